/*
 * Exposes the library version as a const, which is compiled into each caller.
 */
namespace BrandyManager {
    public sealed class Global {

        public const string BRANDY_LIB_VERSION = "19.0";
    }
}
