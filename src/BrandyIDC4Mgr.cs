/*
 * Presents the native brand data through IBrandyMgr as managed values: strings, paths, colours, an
 * image and enum members. Most getters allocate a StringBuilder (2048 characters, or 4096 for
 * install product names) or a local variable, call one import, and turn a zero result into a
 * fallback. The fallback is null, an empty string, an UNKNOWN enum member, white or black. Path
 * getters pass a selector constant to the private GetBrandPath helper. The two product-name
 * getters chain three calls: product type, then Get_Lang, then the native name lookup. Exception
 * handling varies: some getters wrap exceptions in BrandyException, some write to the console and
 * return a default, and the path getters let them propagate.
 */
using System;
using System.Text;
using System.Drawing;
using System.Drawing.Imaging;

namespace BrandyManager
{
    public sealed partial class BrandyIDC4Mgr : IBrandyMgr
    {
        /// <summary>
        /// A failed call and a successful call that reports id 0 both return 0, so callers cannot
        /// tell them apart. There is no catch here, so a missing library or entry point throws
        /// straight to the caller.
        /// </summary>
        public byte Get_LogoID()
        {
            byte id = 0; //init
            if (GetID(ref id) == 0)
            {
                return 0;
            }
            return id;
        }

        /// <summary>
        /// The enum cast cannot throw, even for a byte with no named member, so the catch only sees
        /// exceptions from the native call. The new BrandyException carries the caught message and
        /// the caught exception's InnerException, not the caught exception itself.
        /// </summary>
        public BRAND_IDs Get_BrandId()
        {
            try
            {
                return (BRAND_IDs)Get_LogoID();
            }
            catch (Exception e)
            {
                throw new BrandyException(e.Message, e.InnerException);
            }
        }

        /// <summary>
        /// A zero result gives string.Empty, whereas the path getters give null for the same case.
        /// </summary>
        public string Get_InternalName()
        {
            try
            {
                StringBuilder sb = new StringBuilder(2048);
                return GetInternalName(sb, sb.Capacity) != 0 ? sb.ToString() : string.Empty;
            }
            catch (Exception e)
            {
                throw new BrandyException(e.Message, e.InnerException);
            }
        }

        /// <summary>
        /// Uses CSIDL_BRAND_INSTALLDIR (0x0001) rather than the ROOT selector. It returns null when
        /// the native call reports failure.
        /// </summary>
        public string Get_InstallDir()
        {
            return GetBrandPath(CSIDL_BRAND_INSTALLDIR);
        }

        public string Get_InstallDir_Bin()
        {
            return GetBrandPath(CSIDL_BRAND_INSTALLDIR_BIN);
        }

        public string Get_InstallDir_Conf()
        {
            return GetBrandPath(CSIDL_BRAND_INSTALLDIR_CONF);
        }

        public string Get_InstallDir_Data()
        {
            return GetBrandPath(CSIDL_BRAND_INSTALLDIR_DATA);
        }

        public string Get_InstallDir_Lang()
        {
            return GetBrandPath(CSIDL_BRAND_INSTALLDIR_LANG);
        }

        /// <summary>
        /// This getter and the four after it use the common install selectors, 0x0011 to 0x0015.
        /// </summary>
        public string Get_InstallDir_Common()
        {
            return GetBrandPath(CSIDL_BRAND_INSTALLDIR_COMMON);
        }

        public string Get_InstallDir_Common_Bin()
        {
            return GetBrandPath(CSIDL_BRAND_INSTALLDIR_COMMON_BIN);
        }

        public string Get_InstallDir_Common_Conf()
        {
            return GetBrandPath(CSIDL_BRAND_INSTALLDIR_COMMON_CONF);
        }

        public string Get_InstallDir_Common_Data()
        {
            return GetBrandPath(CSIDL_BRAND_INSTALLDIR_COMMON_DATA);
        }

        public string Get_InstallDir_Common_Lang()
        {
            return GetBrandPath(CSIDL_BRAND_INSTALLDIR_COMMON_LANG);
        }

        /// <summary>
        /// Has no try/catch, so interop exceptions reach the caller unchanged. A zero result gives
        /// string.Empty.
        /// </summary>
        public string Get_Application()
        {
            StringBuilder sb = new StringBuilder(2048);
            if (GetApplication(sb, sb.Capacity) == 0)
            {
                return string.Empty;
            }
            return sb.ToString();
        }

        /// <summary>
        /// Same shape as Get_Application but calls the registry key import: empty on a zero result,
        /// no catch.
        /// </summary>
        public string Get_RegistryKey()
        {
            StringBuilder sb = new StringBuilder(2048);
            if (GetRegistryKey(sb, sb.Capacity) == 0)
            {
                return string.Empty;
            }
            return sb.ToString();
        }

        /// <summary>
        /// The data getters use the 0x01xx selectors and, through GetBrandPath, return null on
        /// failure.
        /// </summary>
        public string Get_DataDir()
        {
            return GetBrandPath(CSIDL_BRAND_COMMONDATADIR);
        }
        
        public string Get_DataDir_Bin()
        {
            return GetBrandPath(CSIDL_BRAND_COMMONDATADIR_BIN);
        }
        
        public string Get_DataDir_Conf()
        {
            return GetBrandPath(CSIDL_BRAND_COMMONDATADIR_CONF);
        }
        
        public string Get_DataDir_Data()
        {
            return GetBrandPath(CSIDL_BRAND_COMMONDATADIR_DATA);
        }
        
        public string Get_DataDir_Log()
        {
            return GetBrandPath(CSIDL_BRAND_COMMONDATADIR_LOG);
        }
        
        public string Get_DataDir_Temp()
        {
            return GetBrandPath(CSIDL_BRAND_COMMONDATADIR_TEMP);
        }
        
        public string Get_DataDir_Lang()
        {
            return GetBrandPath(CSIDL_BRAND_COMMONDATADIR_LANG);
        }
        
        /// <summary>
        /// This getter and the two after it pass the XML selectors 0x0108 to 0x010A through the
        /// same helper, so failure again gives null.
        /// </summary>
        public string Get_CommonConfig()
        {
            return GetBrandPath(CSIDL_BRAND_COMMONDATADIR_COMMONCONFIGXML);
        }
        
        public string Get_ConfWizardXml()
        {
            return GetBrandPath(CSIDL_BRAND_COMMONDATADIR_CONFWIZARDXML);
        }
        
        public string Get_DataXml()
        {
            return GetBrandPath(CSIDL_BRAND_COMMONDATADIR_DATAXML);
        }
        
        /// <summary>
        /// The common data getters use the selectors from 0x0111 upward.
        /// </summary>
        public string Get_DataDir_Common()
        {
            return GetBrandPath(CSIDL_BRAND_COMMONDATADIR_COMMON);
        }
        
        public string Get_DataDir_Common_Bin()
        {
            return GetBrandPath(CSIDL_BRAND_COMMONDATADIR_COMMON_BIN);
        }
        
        public string Get_DataDir_Common_Conf()
        {
            return GetBrandPath(CSIDL_BRAND_COMMONDATADIR_COMMON_CONF);
        }
        
        public string Get_DataDir_Common_Data()
        {
            return GetBrandPath(CSIDL_BRAND_COMMONDATADIR_COMMON_DATA);
        }
        
        public string Get_DataDir_Common_Log()
        {
            return GetBrandPath(CSIDL_BRAND_COMMONDATADIR_COMMON_LOG);
        }
        
        public string Get_DataDir_Common_Temp()
        {
            return GetBrandPath(CSIDL_BRAND_COMMONDATADIR_COMMON_TEMP);
        }
        
        public string Get_DataDir_Common_Lang()
        {
            return GetBrandPath(CSIDL_BRAND_COMMONDATADIR_COMMON_LANG);
        }
        
        public string Get_CommonConfig_Common()
        {
            return GetBrandPath(CSIDL_BRAND_COMMONDATADIR_COMMON_COMMONCONFIGXML);
        }
        
        public string Get_ConfWizardXml_Common()
        {
            return GetBrandPath(CSIDL_BRAND_COMMONDATADIR_COMMON_CONFWIZARDXML);
        }
        
        public string Get_DataXml_Common()
        {
            return GetBrandPath(CSIDL_BRAND_COMMONDATADIR_COMMON_DATAXML);
        }

        /// <summary>
        /// One GetClockColor call fills both values, and only BkColor is used here. In the default
        /// unchecked context the uint-to-int cast keeps the bit pattern. FromWin32 then reads red,
        /// green and blue from the low three bytes, so 0x00FF8000 becomes R=0x00, G=0x80, B=0xFF.
        /// </summary>
        public Color Get_BackColor()
        {
            UInt32 BkColor = 0;
            UInt32 TextColor = 0;
            try
            {
                if (GetClockColor(ref TextColor, ref BkColor) != 0)
                {
                    return ColorTranslator.FromWin32((Int32)BkColor);
                }
                else
                {
                    // A zero result is reported on the console and falls back to white; an
                    // exception does the same after printing it.
                    Console.WriteLine("GetClockColor(text,bk) return FALSE");
                    return Color.White;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                return Color.White;
            }
        }

        /// <summary>
        /// Mirrors Get_BackColor but reads TextColor and falls back to black. Asking for both
        /// colours therefore makes two separate native calls.
        /// </summary>
        public Color Get_ForeColor()
        {
            UInt32 BkColor = 0;
            UInt32 TextColor = 0;
            try
            {
                if (GetClockColor(ref TextColor, ref BkColor) != 0)
                {
                    return ColorTranslator.FromWin32((Int32)TextColor);
                }
                else
                {
                    Console.WriteLine("GetClockColor(text,bk) return FALSE");
                    return Color.Black;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                return Color.Black;
            }
        }

        /// <summary>
        /// Returns null when the call fails, when no file exists at the reported path, or when
        /// loading throws, for example on an unreadable image.
        /// </summary>
        public Image Get_Logo()
        {

            StringBuilder psz = new StringBuilder(2048);
            try
            {
                if (GetLogoEx(psz, psz.Capacity) != 0)
                {
                    if (!System.IO.File.Exists(psz.ToString()))
                        return null;
                    else
                    {
                        // Image.FromFile keeps the file open until the returned Image is disposed,
                        // so the caller owns the image and should dispose it.
                        Image logo = Image.FromFile(psz.ToString());
                        return logo;
                    }
                }
                else
                {
                    Console.WriteLine("GetLogo() return FALSE");
                    return null;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                return null;
            }

        }

        /// <summary>
        /// Returns the Path of the Logo. If the File was not found ""
        /// </summary>
        /// <returns></returns>
        public string Get_LogoPath()
        {
            // Does the same lookup as Get_Logo without loading the image. The path is returned
            // only if a file exists there; native failure and exceptions also give an empty
            // string.
            StringBuilder psz = new StringBuilder(2048);
            try
            {
                if (GetLogoEx(psz, psz.Capacity) != 0)
                {
                    if (!System.IO.File.Exists(psz.ToString()))
                        return "";
                    else
                        return psz.ToString();
                }
                else
                {
                    Console.WriteLine("GetLogo() return FALSE");
                    return "";
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                return "";
            }

        }

        /// <summary>
        /// Returns null, not an empty string, on failure or exception. The product-name getters
        /// test the result with string.IsNullOrEmpty, so both cases stop them.
        /// </summary>
        public string Get_Lang()
        {
            StringBuilder sb = new StringBuilder(2048);
            try
            {
                byte b = GetLang(sb, sb.Capacity);
                if (b != 0)
                {
                    return sb.ToString();
                }
                else
                {
                    Console.WriteLine("GetLang() return FALSE");
                    return null;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                return null;
            }

        }

        /// <summary>
        /// Same handling as Get_Lang, using the GetFirstLang import and its own console message.
        /// </summary>
        public string Get_FirstLang()
        {
            StringBuilder sb = new StringBuilder(2048);
            try
            {
                byte b = GetFirstLang(sb, sb.Capacity);
                if (b != 0)
                {
                    return sb.ToString();
                }
                else
                {
                    Console.WriteLine("GetFirstLang() return FALSE");
                    return null;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                return null;
            }

        }

        #region Private Methods
        /// <summary>
        /// A call with one int binds to this helper, and a call with three arguments binds to the
        /// import. There is no catch, so interop exceptions reach whoever called the path getter.
        /// </summary>
        private static string GetBrandPath(int func)
        {
            StringBuilder Path = new StringBuilder(2048);

            // Path.Capacity is 2048 here, and a zero result returns null before the buffer is
            // read.
            if (GetBrandPath(func, Path, Path.Capacity) == 0)
            {
                return null;
            }

            return Path.ToString();
        }
        #endregion


        /// <summary>
        /// A zero result maps to BRAND_COMPONENT_UNKNOWN. Otherwise the byte is cast as is, so a
        /// value without a named member passes through unchanged.
        /// </summary>
        public BRAND_Components GetBrandComponent()
        {
            byte byComponent = 0;

            if (GetComponent(ref byComponent) == 0)
                return BRAND_Components.BRAND_COMPONENT_UNKNOWN;

            return (BRAND_Components)byComponent;
        }


        /// <summary>
        /// Same pattern with an int type: zero gives BRAND_INSTALLTYPE_UNKNOWN, otherwise a direct
        /// cast. There is no catch.
        /// </summary>
        public BRAND_InstallProductType GetInstallProductType()
        {
            int iType = 0;

            if (GetInstallProductType(ref iType) == 0)
            {
                return BRAND_InstallProductType.BRAND_INSTALLTYPE_UNKNOWN;
            }

            return (BRAND_InstallProductType)iType;
        }

        /// <summary>
        /// A non-zero result from FreeResources becomes true. No managed state of this class
        /// changes.
        /// </summary>
        public bool freeResources()
        {
            return 0 != FreeResources();

        }

        /// <summary>
        /// The three description getters share one shape: a 2048-character buffer, string.Empty on
        /// a zero result, and exceptions rewrapped as BrandyException.
        /// </summary>
        public string Get_Description()
        {
            try
            {
                StringBuilder sb = new StringBuilder(2048);
                return GetDescription(sb, sb.Capacity) != 0 ? sb.ToString() : string.Empty;
            }
            catch (Exception e)
            {
                throw new BrandyException(e.Message, e.InnerException);
            }
        }

        public string Get_PlusDescription()
        {
            try
            {
                StringBuilder sb = new StringBuilder(2048);
                return GetPlusDescription(sb, sb.Capacity) != 0 ? sb.ToString() : string.Empty;
            }
            catch (Exception e)
            {
                throw new BrandyException(e.Message, e.InnerException);
            }
        }

        public string Get_LightDescription()
        {
            try
            {
                StringBuilder sb = new StringBuilder(2048);
                return GetLightDescription(sb, sb.Capacity) != 0 ? sb.ToString() : string.Empty;
            }
            catch (Exception e)
            {
                throw new BrandyException(e.Message, e.InnerException);
            }
        }

        /// <summary>
        /// The component enum is narrowed to byte for the import, and a zero result gives
        /// string.Empty.
        /// </summary>
        public string Get_ComponentNameOf(BRAND_Components component)
        {
            try
            {
                StringBuilder sb = new StringBuilder(2048);
                return GetComponentNameOf((byte)component, sb, sb.Capacity) != 0 ? sb.ToString() : string.Empty;
            }
            catch (Exception e)
            {
                throw new BrandyException(e.Message, e.InnerException);
            }
        }

        /// <summary>
        /// On a zero result iType is ignored, and UNKNOWN is returned whatever the native side left
        /// in it.
        /// </summary>
        public BRAND_InstallProductType Get_InstallProductTypeOf(BRAND_Components component)
        {
            try
            {
                int iType = 0;
                // Get_InstallProductNameOf compares the result against BRAND_INSTALLTYPE_UNKNOWN.
                return GetInstallProductTypeOf((byte)component, ref iType) != 0 ? (BRAND_InstallProductType)iType : BRAND_InstallProductType.BRAND_INSTALLTYPE_UNKNOWN;
            }
            catch (Exception e)
            {
                throw new BrandyException(e.Message, e.InnerException);
            }
        }

        /// <summary>
        /// Same shape as Get_InstallProductTypeOf, producing a BRAND_ActivationTypes value with
        /// BRAND_ACTIVETYPE_UNKNOWN as the fallback.
        /// </summary>
        public BRAND_ActivationTypes Get_ActiveProductTypeOf(BRAND_Components component)
        {
            try
            {
                int iType = 0;
                // Get_ActiveProductNameOf compares the result against BRAND_ACTIVETYPE_UNKNOWN.
                return GetActiveProductTypeOf((byte)component, ref iType) != 0 ? (BRAND_ActivationTypes)iType : BRAND_ActivationTypes.BRAND_ACTIVETYPE_UNKNOWN;
            }
            catch (Exception e)
            {
                throw new BrandyException(e.Message, e.InnerException);
            }
        }

        /// <summary>
        /// Three steps run in order, and each can end the lookup with string.Empty: the component's
        /// install type, the current language, then the name lookup.
        /// </summary>
        public string Get_InstallProductNameOf(BRAND_Components component)
        {
            try
            {
                // Get_InstallProductTypeOf can throw a BrandyException. The catch below wraps it
                // again, keeping its message and its InnerException.
                BRAND_InstallProductType instType = Get_InstallProductTypeOf(component);
                if (instType == BRAND_InstallProductType.BRAND_INSTALLTYPE_UNKNOWN)
                {
                    return string.Empty;
                }

                // Get_Lang handles its own exceptions and returns null, so a language failure
                // shows up here as an empty result, not as an exception.
                string language = Get_Lang();
                if (string.IsNullOrEmpty(language))
                {
                    return string.Empty;
                }

                StringBuilder sb = new StringBuilder(4096);
                // Uses a 4096-character buffer. The language goes in as a new StringBuilder built
                // from the string, and the type is cast to int to match the import.
                return GetInstallProductNameOf((int)instType, new StringBuilder(language), sb, sb.Capacity) != 0 ? sb.ToString() : string.Empty;
            }
            catch (Exception e)
            {
                throw new BrandyException(e.Message, e.InnerException);
            }
        }

        /// <summary>
        /// Follows the same chain as Get_InstallProductNameOf but uses the activation type and a
        /// 2048-character buffer. The type is cast to byte to match GetActiveProductNameOf.
        /// </summary>
        public string Get_ActiveProductNameOf(BRAND_Components component)
        {
            try
            {
                BRAND_ActivationTypes actType = Get_ActiveProductTypeOf(component);
                if (actType == BRAND_ActivationTypes.BRAND_ACTIVETYPE_UNKNOWN)
                {
                    return string.Empty;
                }

                string language = Get_Lang();
                if (string.IsNullOrEmpty(language))
                {
                    return string.Empty;
                }

                StringBuilder sb = new StringBuilder(2048);
                return GetActiveProductNameOf((byte)actType, new StringBuilder(language), sb, sb.Capacity) != 0 ? sb.ToString() : string.Empty;
            }
            catch (Exception e)
            {
                throw new BrandyException(e.Message, e.InnerException);
            }
        }

        public BRAND_Platforms Get_Platform()
        {
            try
            {
                // Starts at -1, BRAND_PLATFORM_UNKNOWN, so that an unset value reads like a failure.
                int platform = -1;
                // On a non-zero result the cast takes whatever value the import wrote; a zero
                // result returns BRAND_PLATFORM_UNKNOWN.
                return GetPlatform(ref platform) != 0 ? (BRAND_Platforms)platform : BRAND_Platforms.BRAND_PLATFORM_UNKNOWN;
            }
            catch (Exception e)
            {
                throw new BrandyException(e.Message, e.InnerException);
            }
        }

        /// <summary>
        /// The fleet type of the installed product; a zero result gives BRAND_VEHICLEFLEET_UNKNOWN.
        /// </summary>
        public BRAND_VehicleFleetType Get_VehicleFleetType()
        {
            try
            {
                int iType = 0;
                return GetVehicleFleetType(ref iType) != 0 ? (BRAND_VehicleFleetType)iType : BRAND_VehicleFleetType.BRAND_VEHICLEFLEET_UNKNOWN;
            }
            catch (Exception e)
            {
                throw new BrandyException(e.Message, e.InnerException);
            }
        }

        /// <summary>
        /// The per-component form: the component is narrowed to byte, with the same UNKNOWN
        /// fallback on a zero result.
        /// </summary>
        public BRAND_VehicleFleetType Get_VehicleFleetTypeOf(BRAND_Components component)
        {
            try
            {
                int fleetType = 0;
                return GetVehicleFleetTypeOf((byte)component, ref fleetType) != 0 ? (BRAND_VehicleFleetType)fleetType : BRAND_VehicleFleetType.BRAND_VEHICLEFLEET_UNKNOWN;
            }
            catch (Exception e)
            {
                throw new BrandyException(e.Message, e.InnerException);
            }
        }

        // Directories

        public string Get_InstallDir_Car()
        {
            // The car getters use install selectors 0x0021 to 0x0025 and data selectors 0x0121 to
            // 0x012A. Each returns null on failure.
            return GetBrandPath(CSIDL_BRAND_INSTALLDIR_CAR);
        }

        public string Get_InstallDir_Car_Bin()
        {
            return GetBrandPath(CSIDL_BRAND_INSTALLDIR_CAR_BIN);
        }

        public string Get_InstallDir_Car_Conf()
        {
            return GetBrandPath(CSIDL_BRAND_INSTALLDIR_CAR_CONF);
        }

        public string Get_InstallDir_Car_Data()
        {
            return GetBrandPath(CSIDL_BRAND_INSTALLDIR_CAR_DATA);
        }

        public string Get_InstallDir_Car_Lang()
        {
            return GetBrandPath(CSIDL_BRAND_INSTALLDIR_CAR_LANG);
        }


        /// <summary>
        /// The car data getters start here, with the base data selector 0x0121.
        /// </summary>
        public string Get_DataDir_Car()
        {
            return GetBrandPath(CSIDL_BRAND_COMMONDATADIR_CAR);
        }

        public string Get_DataDir_Car_Bin()
        {
            return GetBrandPath(CSIDL_BRAND_COMMONDATADIR_CAR_BIN);
        }

        public string Get_DataDir_Car_Conf()
        {
            return GetBrandPath(CSIDL_BRAND_COMMONDATADIR_CAR_CONF);
        }

        public string Get_DataDir_Car_Data()
        {
            return GetBrandPath(CSIDL_BRAND_COMMONDATADIR_CAR_DATA);
        }

        public string Get_DataDir_Car_Log()
        {
            return GetBrandPath(CSIDL_BRAND_COMMONDATADIR_CAR_LOG);
        }

        public string Get_DataDir_Car_Temp()
        {
            return GetBrandPath(CSIDL_BRAND_COMMONDATADIR_CAR_TEMP);
        }

        public string Get_DataDir_Car_Lang()
        {
            return GetBrandPath(CSIDL_BRAND_COMMONDATADIR_CAR_LANG);
        }

        public string Get_CommonConfig_Car()
        {
            return GetBrandPath(CSIDL_BRAND_COMMONDATADIR_CAR_COMMONCONFIGXML);
        }

        public string Get_ConfWizardXml_Car()
        {
            return GetBrandPath(CSIDL_BRAND_COMMONDATADIR_CAR_CONFWIZARDXML);
        }

        public string Get_DataXml_Car()
        {
            return GetBrandPath(CSIDL_BRAND_COMMONDATADIR_CAR_DATAXML);
        }

        /// <summary>
        /// The truck getters use 0x0031 to 0x0035 for install locations and 0x0131 to 0x013A for
        /// data locations.
        /// </summary>
        public string Get_InstallDir_Truck()
        {
            return GetBrandPath(CSIDL_BRAND_INSTALLDIR_TRUCK);
        }

        public string Get_InstallDir_Truck_Bin()
        {
            return GetBrandPath(CSIDL_BRAND_INSTALLDIR_TRUCK_BIN);
        }

        public string Get_InstallDir_Truck_Conf()
        {
            return GetBrandPath(CSIDL_BRAND_INSTALLDIR_TRUCK_CONF);
        }

        public string Get_InstallDir_Truck_Data()
        {
            return GetBrandPath(CSIDL_BRAND_INSTALLDIR_TRUCK_DATA);
        }

        public string Get_InstallDir_Truck_Lang()
        {
            return GetBrandPath(CSIDL_BRAND_INSTALLDIR_TRUCK_LANG);
        }

        public string Get_DataDir_Truck()
        {
            return GetBrandPath(CSIDL_BRAND_COMMONDATADIR_TRUCK);
        }

        public string Get_DataDir_Truck_Bin()
        {
            return GetBrandPath(CSIDL_BRAND_COMMONDATADIR_TRUCK_BIN);
        }

        public string Get_DataDir_Truck_Conf()
        {
            return GetBrandPath(CSIDL_BRAND_COMMONDATADIR_TRUCK_CONF);
        }

        public string Get_DataDir_Truck_Data()
        {
            return GetBrandPath(CSIDL_BRAND_COMMONDATADIR_TRUCK_DATA);
        }

        public string Get_DataDir_Truck_Log()
        {
            return GetBrandPath(CSIDL_BRAND_COMMONDATADIR_TRUCK_LOG);
        }

        public string Get_DataDir_Truck_Temp()
        {
            return GetBrandPath(CSIDL_BRAND_COMMONDATADIR_TRUCK_TEMP);
        }

        public string Get_DataDir_Truck_Lang()
        {
            return GetBrandPath(CSIDL_BRAND_COMMONDATADIR_TRUCK_LANG);
        }

        public string Get_CommonConfig_Truck()
        {
            return GetBrandPath(CSIDL_BRAND_COMMONDATADIR_TRUCK_COMMONCONFIGXML);
        }

        public string Get_ConfWizardXml_Truck()
        {
            return GetBrandPath(CSIDL_BRAND_COMMONDATADIR_TRUCK_CONFWIZARDXML);
        }

        public string Get_DataXml_Truck()
        {
            return GetBrandPath(CSIDL_BRAND_COMMONDATADIR_TRUCK_DATAXML);
        }

        /// <summary>
        /// The bike getters use 0x0041 to 0x0045 for install locations and 0x0141 to 0x014A for
        /// data locations.
        /// </summary>
        public string Get_InstallDir_Bike()
        {
            return GetBrandPath(CSIDL_BRAND_INSTALLDIR_BIKE);
        }

        public string Get_InstallDir_Bike_Bin()
        {
            return GetBrandPath(CSIDL_BRAND_INSTALLDIR_BIKE_BIN);
        }

        public string Get_InstallDir_Bike_Conf()
        {
            return GetBrandPath(CSIDL_BRAND_INSTALLDIR_BIKE_CONF);
        }

        public string Get_InstallDir_Bike_Data()
        {
            return GetBrandPath(CSIDL_BRAND_INSTALLDIR_BIKE_DATA);
        }

        public string Get_InstallDir_Bike_Lang()
        {
            return GetBrandPath(CSIDL_BRAND_INSTALLDIR_BIKE_LANG);
        }

        public string Get_DataDir_Bike()
        {
            return GetBrandPath(CSIDL_BRAND_COMMONDATADIR_BIKE);
        }

        public string Get_DataDir_Bike_Bin()
        {
            return GetBrandPath(CSIDL_BRAND_COMMONDATADIR_BIKE_BIN);
        }

        public string Get_DataDir_Bike_Conf()
        {
            return GetBrandPath(CSIDL_BRAND_COMMONDATADIR_BIKE_CONF);
        }

        public string Get_DataDir_Bike_Data()
        {
            return GetBrandPath(CSIDL_BRAND_COMMONDATADIR_BIKE_DATA);
        }

        public string Get_DataDir_Bike_Log()
        {
            return GetBrandPath(CSIDL_BRAND_COMMONDATADIR_BIKE_LOG);
        }

        public string Get_DataDir_Bike_Temp()
        {
            return GetBrandPath(CSIDL_BRAND_COMMONDATADIR_BIKE_TEMP);
        }

        public string Get_DataDir_Bike_Lang()
        {
            return GetBrandPath(CSIDL_BRAND_COMMONDATADIR_BIKE_LANG);
        }

        public string Get_CommonConfig_Bike()
        {
            return GetBrandPath(CSIDL_BRAND_COMMONDATADIR_BIKE_COMMONCONFIGXML);
        }

        public string Get_ConfWizardXml_Bike()
        {
            return GetBrandPath(CSIDL_BRAND_COMMONDATADIR_BIKE_CONFWIZARDXML);
        }

        public string Get_DataXml_Bike()
        {
            return GetBrandPath(CSIDL_BRAND_COMMONDATADIR_BIKE_DATAXML);
        }

        /// <summary>
        /// The Ohw getters pass the AGRI selectors: 0x0051 to 0x0055 for install locations and
        /// 0x0151 to 0x015A for data locations.
        /// </summary>
        public string Get_InstallDir_Ohw()
        {
            return GetBrandPath(CSIDL_BRAND_INSTALLDIR_AGRI);
        }

        public string Get_InstallDir_Ohw_Bin()
        {
            return GetBrandPath(CSIDL_BRAND_INSTALLDIR_AGRI_BIN);
        }

        public string Get_InstallDir_Ohw_Conf()
        {
            return GetBrandPath(CSIDL_BRAND_INSTALLDIR_AGRI_CONF);
        }

        public string Get_InstallDir_Ohw_Data()
        {
            return GetBrandPath(CSIDL_BRAND_INSTALLDIR_AGRI_DATA);
        }

        public string Get_InstallDir_Ohw_Lang()
        {
            return GetBrandPath(CSIDL_BRAND_INSTALLDIR_AGRI_LANG);
        }

        public string Get_DataDir_Ohw()
        {
            return GetBrandPath(CSIDL_BRAND_COMMONDATADIR_AGRI);
        }

        public string Get_DataDir_Ohw_Bin()
        {
            return GetBrandPath(CSIDL_BRAND_COMMONDATADIR_AGRI_BIN);
        }

        public string Get_DataDir_Ohw_Conf()
        {
            return GetBrandPath(CSIDL_BRAND_COMMONDATADIR_AGRI_CONF);
        }

        public string Get_DataDir_Ohw_Data()
        {
            return GetBrandPath(CSIDL_BRAND_COMMONDATADIR_AGRI_DATA);
        }

        public string Get_DataDir_Ohw_Log()
        {
            return GetBrandPath(CSIDL_BRAND_COMMONDATADIR_AGRI_LOG);
        }

        public string Get_DataDir_Ohw_Temp()
        {
            return GetBrandPath(CSIDL_BRAND_COMMONDATADIR_AGRI_TEMP);
        }

        public string Get_DataDir_Ohw_Lang()
        {
            return GetBrandPath(CSIDL_BRAND_COMMONDATADIR_AGRI_LANG);
        }

        public string Get_CommonConfig_Ohw()
        {
            return GetBrandPath(CSIDL_BRAND_COMMONDATADIR_AGRI_COMMONCONFIGXML);
        }

        public string Get_ConfWizardXml_Ohw()
        {
            return GetBrandPath(CSIDL_BRAND_COMMONDATADIR_AGRI_CONFWIZARDXML);
        }

        public string Get_DataXml_Ohw()
        {
            return GetBrandPath(CSIDL_BRAND_COMMONDATADIR_AGRI_DATAXML);
        }

        /// <summary>
        /// The marine getters use 0x0061 to 0x0065 for install locations and 0x0161 to 0x016A for
        /// data locations.
        /// </summary>
        public string Get_InstallDir_Marine()
        {
            return GetBrandPath(CSIDL_BRAND_INSTALLDIR_MARINE);
        }

        public string Get_InstallDir_Marine_Bin()
        {
            return GetBrandPath(CSIDL_BRAND_INSTALLDIR_MARINE_BIN);
        }

        public string Get_InstallDir_Marine_Conf()
        {
            return GetBrandPath(CSIDL_BRAND_INSTALLDIR_MARINE_CONF);
        }

        public string Get_InstallDir_Marine_Data()
        {
            return GetBrandPath(CSIDL_BRAND_INSTALLDIR_MARINE_DATA);
        }

        public string Get_InstallDir_Marine_Lang()
        {
            return GetBrandPath(CSIDL_BRAND_INSTALLDIR_MARINE_LANG);
        }

        public string Get_DataDir_Marine()
        {
            return GetBrandPath(CSIDL_BRAND_COMMONDATADIR_MARINE);
        }

        public string Get_DataDir_Marine_Bin()
        {
            return GetBrandPath(CSIDL_BRAND_COMMONDATADIR_MARINE_BIN);
        }

        public string Get_DataDir_Marine_Conf()
        {
            return GetBrandPath(CSIDL_BRAND_COMMONDATADIR_MARINE_CONF);
        }

        public string Get_DataDir_Marine_Data()
        {
            return GetBrandPath(CSIDL_BRAND_COMMONDATADIR_MARINE_DATA);
        }

        public string Get_DataDir_Marine_Log()
        {
            return GetBrandPath(CSIDL_BRAND_COMMONDATADIR_MARINE_LOG);
        }

        public string Get_DataDir_Marine_Temp()
        {
            return GetBrandPath(CSIDL_BRAND_COMMONDATADIR_MARINE_TEMP);
        }

        public string Get_DataDir_Marine_Lang()
        {
            return GetBrandPath(CSIDL_BRAND_COMMONDATADIR_MARINE_LANG);
        }

        public string Get_CommonConfig_Marine()
        {
            return GetBrandPath(CSIDL_BRAND_COMMONDATADIR_MARINE_COMMONCONFIGXML);
        }

        public string Get_ConfWizardXml_Marine()
        {
            return GetBrandPath(CSIDL_BRAND_COMMONDATADIR_MARINE_CONFWIZARDXML);
        }

        /// <summary>
        /// The last marine getter passes 0x016A and, like the others, returns null when the native
        /// call fails.
        /// </summary>
        public string Get_DataXml_Marine()
        {
            return GetBrandPath(CSIDL_BRAND_COMMONDATADIR_MARINE_DATAXML);
        }

    }
}
