/*
 * Declares the per-brand lookup surface: identity, install and data directories, registry key,
 * colours, logo, languages and enum classifications. System.Drawing supplies the Color and Image
 * return types.
 */
using System.Drawing;

namespace BrandyManager
{
    public interface IBrandyMgr
    {
        /// <summary>
        /// Returns a byte, separate from the BRAND_IDs value returned by Get_BrandId.
        /// </summary>
        byte Get_LogoID();

        BRAND_IDs Get_BrandId();

        string Get_InternalName();

        string Get_InstallDir_Data();

        string Get_InstallDir_Lang();

        string Get_Application();

        string Get_RegistryKey();

        string Get_InstallDir_Bin();

        string Get_InstallDir_Conf();

        string Get_DataDir_Lang();

        string Get_DataDir_Conf();

        string Get_DataDir_Log();

        string Get_DataDir_Temp();

        string Get_DataDir_Data();

        string Get_CommonConfig();

        string Get_InstallDir_Common_Bin();

        string Get_DataDir_Common();

        string Get_DataDir_Common_Data();

        string Get_DataXml();

        Color Get_BackColor();

        Color Get_ForeColor();

        /// <summary>
        /// Returns an Image object, whereas Get_LogoPath returns a string.
        /// </summary>
        Image Get_Logo();

        string Get_LogoPath();

        string Get_Lang();

        string Get_FirstLang();

        // tipi enumerativi

        BRAND_Components GetBrandComponent();

        BRAND_InstallProductType GetInstallProductType();

        // metodi particolari

        bool freeResources();
    }
}
