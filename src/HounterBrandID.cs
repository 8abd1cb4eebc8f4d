/*
 * Declares three independent sets of brand constants: numeric brand identifiers, vehicle fleet
 * acronym strings, and numeric fleet regions. Nothing in these declarations maps one set to
 * another, so any link between a brand, its acronym and its region has to come from code that uses
 * them. The acronyms are string constants rather than enum members, which lets them carry codes
 * such as "N11" or "B14".
 */
namespace BrandyManager
{
    public enum BRAND_IDs
    {
        /// <summary>
        /// Unknown is 0xFF rather than 0, so default(BRAND_IDs) or an unset field holds 0, which
        /// matches no named member.
        /// </summary>
        BRAND_ID_UNKNOWN = 0xFF,
        BRAND_ID_JALVEFEN = 0x1,
        BRAND_ID_JALDAVAN = 0x2,
        BRAND_ID_WELRAVIO = 0x3,
        BRAND_ID_EVSALIA = 0x4,
        BRAND_ID_SIEMENS = 0x5,
        BRAND_ID_BRADAREN = 0x6,
        BRAND_ID_SOLNENIX = 0x7,
        BRAND_ID_LANRERIX = 0x8,
        BRAND_ID_JALDAVANBYTEXA = 0x9,
        BRAND_ID_BRISATOR = 0xA,
        BRAND_ID_EVLELIX = 0xB,
        BRAND_ID_MILEZA = 0xC,
        BRAND_ID_EVROVO = 0xD,
        BRAND_ID_VALROTIX = 0xE,
        /// <summary>
        /// Shares 0x9 with BRAND_ID_JALDAVANBYTEXA, so casting 9 to BRAND_IDs cannot tell these two
        /// apart.
        /// </summary>
        BRAND_ID_LANDETO = 0x9,
        BRAND_ID_SOLDEVIA = 0x10,
        BRAND_ID_DRARITRA = 0x11,
    }

    /// <summary>
    /// Being const, each string is copied into calling assemblies at compile time, so a change here
    /// reaches those callers only when they are rebuilt.
    /// </summary>
    public static class BRAND_VehicleFleetAcronyms
    {
        public const string BRAND_VEHICLEFLEET_UNDEF = "ND";
        public const string BRAND_VEHICLEFLEET_EUROPE_CAR = "N1";
        public const string BRAND_VEHICLEFLEET_EUROPE_TRUCK = "N2";
        public const string BRAND_VEHICLEFLEET_EUROPE_BIKE = "N3";
        public const string BRAND_VEHICLEFLEET_EUROPE_AGRI = "N4";
        public const string BRAND_VEHICLEFLEET_BRASIL_CAR = "N5";
        public const string BRAND_VEHICLEFLEET_BRASIL_TRUCK = "N6";
        public const string BRAND_VEHICLEFLEET_BRASIL_BIKE = "N7";
        public const string BRAND_VEHICLEFLEET_BRASIL_AGRI = "N8";
        public const string BRAND_VEHICLEFLEET_SOUTHAMERICA_CAR = "N11";
        public const string BRAND_VEHICLEFLEET_SOUTHAMERICA_TRUCK = "N12";
        public const string BRAND_VEHICLEFLEET_SOUTHAMERICA_BIKE = "N13";
        public const string BRAND_VEHICLEFLEET_SOUTHAMERICA_AGRI = "N14";
        /// <summary>
        /// North America codes do not rise with vehicle kind (car N24, truck N22, bike N25, agri
        /// N28), so a code cannot be computed from region and kind.
        /// </summary>
        public const string BRAND_VEHICLEFLEET_NORTHAMERICA_CAR = "N24";
        public const string BRAND_VEHICLEFLEET_NORTHAMERICA_TRUCK = "N22";
        public const string BRAND_VEHICLEFLEET_NORTHAMERICA_BIKE = "N25";
        public const string BRAND_VEHICLEFLEET_NORTHAMERICA_AGRI = "N28";
        public const string BRAND_VEHICLEFLEET_BRASIL_MARINE = "N17";
        public const string BRAND_VEHICLEFLEET_SOUTHAMERICA_MARINE = "N15";
        public const string BRAND_VEHICLEFLEET_NORTHAMERICA_MARINE = "N26";
        public const string BRAND_VEHICLEFLEET_EUROPE_MARINE = "N18";
        public const string BRAND_VEHICLEFLEET_CALVINEX_MARINE = "N30";
        public const string BRAND_VEHICLEFLEET_VALROTIX = "B14";
        public const string BRAND_VEHICLEFLEET_SOLDEVIA = "B18";
        public const string BRAND_VEHICLEFLEET_EVLELIX = "B11";
        public const string BRAND_VEHICLEFLEET_WELRAVIO = "B3";
        public const string BRAND_VEHICLEFLEET_EVSALIA = "B4";
        public const string BRAND_VEHICLEFLEET_BRADAREN = "B6";
        public const string BRAND_VEHICLEFLEET_LANRERIX = "B8";
        public const string BRAND_VEHICLEFLEET_EVROVO = "B13";
        public const string BRAND_VEHICLEFLEET_DRARITRA_BIKE = "N27";
    }

    public enum BRAND_VehicleFleetType
    {
        /// <summary>
        /// As with brand IDs, unknown is 0x1F and not 0, so a default value of 0 names no region;
        /// the named regions run from 1 to 5.
        /// </summary>
        BRAND_VEHICLEFLEET_UNKNOWN = 0x1F,
        BRAND_VEHICLEFLEET_EUROPE = 0x1,
        BRAND_VEHICLEFLEET_BRASIL = 0x2,
        BRAND_VEHICLEFLEET_SOUTHAMERICA = 0x3,
        BRAND_VEHICLEFLEET_NORTHAMERICA = 0x4,
        BRAND_VEHICLEFLEET_CALVINEX = 0x5
    }
}
