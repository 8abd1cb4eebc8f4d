using System;
using System.Text;
using System.Drawing;
using System.Runtime.InteropServices;
using System.IO;

namespace BrandyManager
{

    /// <summary>
    /// Same reader as BrandyCDGarlarelMgr, bound to brandyexnu instead of brandyexbu; a change to
    /// one class needs the same change in the other.
    /// </summary>
    public class BrandyCDEllemexMgr : IBrandyMgr
    {
        /// <summary>
        /// BRAND : %BRAND_INSTALLDIR%
        /// </summary>
        private const int CsidlBrandInstalldir = 0x0001;
        /// <summary>
        /// BRAND : %BRAND_INSTALLDIR%\BIN
        /// </summary>
        private const int CsidlBrandInstalldirBin = 0x0002;
        /// <summary>
        /// BRAND : %BRAND_INSTALLDIR%\CONF
        /// </summary>
        private const int CsidlBrandInstalldirConf = 0x0003;
        /// <summary>
        /// BRAND : %BRAND_INSTALLDIR%\DATA
        /// </summary>
        private const int CsidlBrandInstalldirData = 0x0004;
        /// <summary>
        /// BRAND : %BRAND_INSTALLDIR%\LANG
        /// </summary>
        private const int CsidlBrandInstalldirLang = 0x0005;
        /// <summary>
        /// BRAND_COMMON : %BRAND_COMMONDATADIR%
        /// </summary>
        private const int CsidlBrandCommondatadir = 0x0101;
        /// <summary>
        /// BRAND_COMMON : %BRAND_COMMONDATADIR%\BIN
        /// </summary>
        private const int CsidlBrandCommondatadirBin = 0x0102;
        /// <summary>
        /// BRAND_COMMON : %BRAND_COMMONDATADIR%\CONF
        /// </summary>
        private const int CsidlBrandCommondatadirConf = 0x0103;
        /// <summary>
        /// BRAND_COMMON : %BRAND_COMMONDATADIR%\DATA
        /// </summary>
        private const int CsidlBrandCommondatadirData = 0x0104;
        /// <summary>
        /// BRAND_COMMON : %BRAND_COMMONDATADIR%\LOG
        /// </summary>
        private const int CsidlBrandCommondatadirLog = 0x0105;
        /// <summary>
        /// BRAND_COMMON : %BRAND_COMMONDATADIR%\TEMP
        /// </summary>
        private const int CsidlBrandCommondatadirTemp = 0x0106;
        /// <summary>
        /// BRAND_COMMON : %BRAND_COMMONDATADIR%\LANG
        /// </summary>
        private const int CsidlBrandCommondatadirLang = 0x0107;
        /// <summary>
        /// BRAND_COMMON : %BRAND_COMMONDATADIR%\COMMONCONFIG.XML
        /// </summary>
        private const int CsidlBrandCommondatadirCommonconfigxml = 0x0108;
        /// <summary>
        /// BRAND_COMMON : %BRAND_COMMONDATADIR%\CONFWIZARD.XML
        /// </summary>
        private const int CsidlBrandCommondatadirConfwizardxml = 0x0109;
        /// <summary>
        /// BRAND_COMMON : %BRAND_COMMONDATADIR%\DATA\DATA.XML
        /// </summary>
        private const int CsidlBrandCommondatadirDataxml = 0x010A;


        /// <summary>
        /// Retrieves the numerical ID of the Brand.
        /// </summary>
        /// <param name="id">Id updated by this method. </param>
        /// <returns>If the function succeeds, the return value is non-zero. </returns>
        [DllImport("brandyexnu-19.0.dll", CharSet = CharSet.Unicode)]
        public static extern byte GetID(ref byte id); 
		
        /// <summary>
        /// Retrieves the Brand's internal name.
        /// </summary>
        /// <param name="str">String updated by this method. </param>
        /// <param name="len">Length of the string passed buffer. </param>
        /// <returns>If the function succeeds, the return value is non-zero. </returns>
        [DllImport("brandyexnu-19.0.dll", CharSet=CharSet.Unicode)]
        public static extern byte GetInternalName(StringBuilder str, int len);

        /// <summary>
        /// Retrieves the Brand's description.
        /// </summary>
        /// <param name="str">String updated by this method. </param>
        /// <param name="len">Length of the string passed buffer. </param>
        /// <returns>If the function succeeds, the return value is non-zero. </returns>
        [DllImport("brandyexnu-19.0.dll", CharSet = CharSet.Unicode)]
        public static extern byte GetDescription(StringBuilder str, int len);

		/// <summary>
        /// Retrieves the string that contains the registry key.
        /// </summary>
        /// <param name="str">String updated by this method. </param>
        /// <param name="len">Length of the string passed buffer. </param>
        /// <returns>If the function succeeds, the return value is non-zero. </returns>      
		[DllImport("brandyexnu-19.0.dll", CharSet=CharSet.Unicode)]
		public static extern byte GetRegistryKey(StringBuilder str, int len);

		/// <summary>
        /// Retrieves the application installed by the Brand.
        /// </summary>
        /// <param name="str">String updated by this method. </param>
        /// <param name="len">Length of the string passed buffer. </param>
        /// <returns>If the function succeeds, the return value is non-zero. </returns>      
        [DllImport("brandyexnu-19.0.dll", CharSet=CharSet.Unicode)]
		private static extern byte GetApplication(StringBuilder str, int len);

		/// <summary>
        /// Retrieves either the file path of the logo associated with the Brand specified by the user or the default path if the Brand's logo has not been specified.
        /// </summary>
        /// <param name="str">String updated by this method. </param>
        /// <param name="len">Length of the string passed buffer. </param>
        /// <returns>If the function succeeds, the return value is non-zero. </returns>      
        [DllImport("brandyexnu-19.0.dll", CharSet=CharSet.Unicode)]
		public static extern byte GetLogoEx(StringBuilder str, int len);

		/// <summary>
        /// Retrieves the clock color set for the Brand.
        /// </summary>
        /// <param name="clrText">Variable that receives the font color. </param>
        /// <param name="clrBk">Variable that receives the background color. </param>
        /// <returns>If the function succeeds, the return value is non-zero. </returns>
        [DllImport("brandyexnu-19.0.dll", CharSet = CharSet.Unicode)]
        public static extern byte GetClockColor(ref uint clrText, ref uint clrBk);

		/// <summary>
        /// Frees the Brand DLL itself and releases any resources the Brand was using.
        /// </summary>
        /// <returns>If successful, this function returns non-zero. </returns>
        [DllImport("brandyexnu-19.0.dll", CharSet=CharSet.Unicode)]
        public static extern byte FreeResources();

		/// <summary>
        /// Retrieves a language-specific string for the instrument specified.
        /// </summary>
        /// <param name="instrument">String for the instrument. </param>
        /// <param name="lang">Language code. </param>
        /// <param name="destination">Buffer that receives the resultant string. </param>
        /// <param name="lenDestination">Size of the buffer load into the destination. </param>
        /// <returns>If the function succeeds, the return value is non-zero. </returns>
		[DllImport("brandyexnu-19.0.dll", CharSet=CharSet.Unicode)]
		public static extern byte GetInstrumentLangName(string instrument, string lang, StringBuilder destination, int lenDestination);

		/// <summary>
        /// Retrieves the language selected when the Brand was last installed.
        /// </summary>
        /// <param name="str">String updated by this method. </param>
        /// <param name="len">Length of the string passed buffer. </param>
        /// <returns>If the function succeeds, the return value is non-zero. </returns>      
		[DllImport("brandyexnu-19.0.dll", CharSet=CharSet.Unicode)]
		public static extern byte GetLang(StringBuilder str, int len);
		
		/// <summary>
        /// Retrieves the language that was selected when the Brand was first installed.
        /// </summary>
        /// <param name="str">String updated by this method. </param>
        /// <param name="len">Length of the string passed buffer. </param>
        /// <returns>If the function succeeds, the return value is non-zero. </returns>      
		[DllImport("brandyexnu-19.0.dll", CharSet=CharSet.Unicode)]
		public static extern byte GetFirstLang(StringBuilder str, int len);

		/// <summary>
        /// Retrieves the optional path argument for the installer. This parameter is expressed as a combination of enumerated CSIDL_BRAND_ constants.
        /// </summary>
        /// <param name="csidlBrand">Brand Constants BRAND_INSTALLDIR, BRAND_INSTALLDIR_BIN, BRAND_INSTALLDIR_CONF,BRAND_INSTALLDIR_DATA, BRAND_INSTALLDIR_LANG, BRAND_COMMONDATADIR, BRAND_COMMONDATADIR_BIN, BRAND_COMMONDATADIR_CONF, BRAND_COMMONDATADIR_DATA, BRAND_COMMONDATADIR_LOG, BRAND_COMMONDATADIR_TEMP, BRAND_COMMONDATADIR_LANG, BRAND_COMMONDATADIR_COMMONCONFIGXML, BRAND_COMMONDATADIR_CONFWIZARDXML, BRAND_COMMONDATADIR_DATAXML </param>
        /// <param name="str">String updated by this method. </param>
        /// <param name="len">Length of the string passed buffer. </param>
        /// <returns>If the function succeeds, the return value is non-zero. </returns>      
		[DllImport("brandyexnu-19.0.dll", CharSet=CharSet.Unicode)]
		public static extern byte GetBrandPath(int csidlBrand, StringBuilder str, int len);

		/// <summary>
        /// Retrieves the bit-coded mask of components supported by the Brand.
        /// </summary>
        /// <param name="component">Component type updated by this method. </param>
        /// <returns>If successful, this function returns non-zero, otherwise the return value is zero. </returns>
		[DllImport("brandyexnu-19.0.dll", CharSet=CharSet.Unicode)]
		public static extern bool GetComponent(ref byte component);

		/// <summary>
        /// Retrieves the type of installation for this brand: Full,Light,Plus.
        /// </summary>
        /// <param name="type">Installation Product Type updated by this method. </param>
        /// <returns>If successful, this function returns non-zero, otherwise the return value is zero. </returns>
		[DllImport("brandyexnu-19.0.dll", CharSet=CharSet.Unicode)]
		public static extern bool GetInstallProductType(ref int type);

		#region IBrandyMgr Membres

		public byte Get_LogoID()
		{
			byte id = 0;

			// A zero return means failure, and the ID then reads as 0, the same as a real ID of 0.
			if (GetID(ref id) == 0)
			{
				return 0;
			}

			return id;
		}
		public BRAND_IDs Get_BrandId()
		{
			try
			{
				// A value with no BRAND_IDs member still passes the cast as a number.
				return (BRAND_IDs)Get_LogoID();
			}
			catch(Exception ex)
			{
				// Only the message and the inner exception are kept; the original stack trace is
				// dropped.
				throw new BrandyException(ex.Message, ex.InnerException);
			}
		}
		public string Get_InternalName() 
		{
			try
			{
				StringBuilder name = new StringBuilder(2048);
				return (GetInternalName(name, name.Capacity) != 0 ) ? name.ToString(): string.Empty;
			}
			catch(Exception ex)
			{
				throw new BrandyException(ex.Message, ex.InnerException);
			}
		}
		/// <summary>
		/// Get Brand installation dir.
		/// </summary>
		/// <returns>The Brand full path to the dir.</returns>
		public string Get_InstallDir()
		{
			// Returns null when the native call fails, where the name and application getters
			// return string.Empty.
			return GetBrandPath(CsidlBrandInstalldir);
		}
		/// <summary>
		/// Get Brand installation bin dir.
		/// </summary>
		/// <returns>The Brand full path to the dir.</returns>
		public string Get_InstallDir_Bin()
		{
			return GetBrandPath(CsidlBrandInstalldirBin);
		}
		/// <summary>
		/// Get Brand installation conf dir.
		/// </summary>
		/// <returns>The Brand full path to the dir.</returns>
		public string Get_InstallDir_Conf()
		{
			return GetBrandPath(CsidlBrandInstalldirConf);
		}
		/// <summary>
		/// Get Brand installation data dir.
		/// </summary>
		/// <returns>The Brand full path to the dir.</returns>
		public string Get_InstallDir_Data()
		{
			return GetBrandPath(CsidlBrandInstalldirData);
		}
		/// <summary>
		/// Get Brand installation Lang dir.
		/// </summary>
		/// <returns>The Brand full path to the dir.</returns>
		public string Get_InstallDir_Lang()
		{
			return GetBrandPath(CsidlBrandInstalldirLang);
		}

		public string Get_Application()
		{
			StringBuilder instPath = new StringBuilder(2048);

			if (GetApplication(instPath, instPath.Capacity) == 0)
			{
				return string.Empty;
			}

			return instPath.ToString();
		}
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
		/// Get common data.
		/// </summary>
		/// <returns>The Brand full path to the common data dir.</returns>
		public string Get_DataDir()
		{
			return GetBrandPath(CsidlBrandCommondatadir);
		}
		/// <summary>
		/// Get common data bin dir.
		/// </summary>
		/// <returns>The Brand full path to the common data bin dir.</returns>
		public string Get_DataDir_Bin()
		{
			return GetBrandPath(CsidlBrandCommondatadirBin);
		}
		/// <summary>
		/// Get common data conf dir.
		/// </summary>
		/// <returns>The Brand full path to the common data conf dir.</returns>
		public string Get_DataDir_Conf()
		{
			return GetBrandPath(CsidlBrandCommondatadirConf);
		}
		/// <summary>
		/// Get common data dd dir.
		/// </summary>
		/// <returns>The Brand full path to the common data dd dir.</returns>
		public string Get_DataDir_Data()
		{
			return GetBrandPath(CsidlBrandCommondatadirData);
		}
		/// <summary>
		/// Get common data log dir.
		/// </summary>
		/// <returns>The Brand full path to the common data log dir.</returns>
		public string Get_DataDir_Log()
		{
			return GetBrandPath(CsidlBrandCommondatadirLog);
		}
		/// <summary>
		/// Get common data temp dir.
		/// </summary>
		/// <returns>The Brand full path to the common data temp dir.</returns>
		public string Get_DataDir_Temp()
		{
			return GetBrandPath(CsidlBrandCommondatadirTemp);
		}
		/// <summary>
		/// Get common data lang dir.
		/// </summary>
		/// <returns>The Brand full path to common the data lang dir.</returns>
		public string Get_DataDir_Lang()
		{
			return GetBrandPath(CsidlBrandCommondatadirLang);
		}

		/// <summary>
		/// Get common data commonconfig.xml file.
		/// </summary>
		/// <returns>The Brand full path to the common data commonconfig.xml file.</returns>
		public string Get_CommonConfig()
		{
			return GetBrandPath(CsidlBrandCommondatadirCommonconfigxml);
		}
		/// <summary>
		/// Get common data confwizard.xml file.
		/// </summary>
		/// <returns>The Brand full path to the common data confwizard.xml file.</returns>
		public string Get_ConfWizardXml()
		{
			return GetBrandPath(CsidlBrandCommondatadirConfwizardxml);
		}
		/// <summary>
		/// Get common data data.xml file.
		/// </summary>
		/// <returns>The Brand full path to the common data data.xml file.</returns>
		public string Get_DataXml()
		{
			return GetBrandPath(CsidlBrandCommondatadirDataxml);
		}


		/// <summary>
		/// Get common installation bin dir.
		/// </summary>
		/// <returns>empty string</returns>
		public string Get_InstallDir_Common_Bin()
		{
			// The three Common getters always return string.Empty for this library.
			return string.Empty;
		}
		/// <summary>
		/// Get common data root dir.
		/// </summary>
		/// <returns>empty string</returns>
		public string Get_DataDir_Common()
		{
			return string.Empty;
		}
		/// <summary>
		/// Get common data dd dir.
		/// </summary>
		/// <returns>empty string</returns>
		public string Get_DataDir_Common_Data()
		{
			return string.Empty;
		}

		/// <summary>
		/// Get the back color string of left clock
		/// </summary>
		/// <returns>a color that is white on error.</returns>
		public Color Get_BackColor()
		{
			uint colorBk = 0;
			uint colorText = 0;
			try
			{
				// One native call returns both colours; only the background one is used here.
				if (GetClockColor(ref colorText, ref colorBk) != 0)
				{
					// The value is read as a Win32 COLORREF in 0x00BBGGRR order.
					return System.Drawing.ColorTranslator.FromWin32((int)colorBk);		  
				}
				Console.WriteLine("GetClockColor(text,bk) return FALSE");
				return System.Drawing.Color.White;
			}
			catch (Exception e)
			{
				Console.WriteLine(e.ToString());
				return System.Drawing.Color.White;
			}
		}
		/// <summary>
		/// Get the fore color string of left clock
		/// </summary>
		/// <returns>a color that is black on error.</returns>
		public Color Get_ForeColor()
		{
			uint colorBk = 0;
			uint colorText = 0;
			try
			{
				if (GetClockColor(ref colorText,ref colorBk) != 0)
				{
					return System.Drawing.ColorTranslator.FromWin32((int)colorText);
				}
				Console.WriteLine("GetClockColor(text,bk) return FALSE");
				return System.Drawing.Color.Black;
			}
			catch (Exception e)
			{
				Console.WriteLine(e.ToString());
				return System.Drawing.Color.Black;
			}
		}
		public Image Get_Logo()
		{
			StringBuilder sb = new StringBuilder(2048);
			try
			{
				if (GetLogoEx(sb, sb.Capacity) != 0)
				{
					// Checking that the file exists keeps a missing file from reaching
					// Image.FromFile; that case returns null.
					if(!File.Exists(sb.ToString()))
					{
						return null;
					}
					// The returned Image keeps the file locked until the caller disposes it.
					Image logo = Image.FromFile(sb.ToString());
					return logo;
				}
				Console.WriteLine("GetLogo() return FALSE");
				return null;
			}
			catch (Exception e)
			{
				Console.WriteLine(e.ToString());
				return null;
			}
		}
		public string Get_LogoPath()
		{
			StringBuilder sb = new StringBuilder(2048);
			try
			{
				if (GetLogoEx(sb, sb.Capacity) != 0)
				{
					// A failed call and a missing file both give "".
					return (File.Exists(sb.ToString())) ? sb.ToString() : "";
				}
				Console.WriteLine("GetLogo() return FALSE");
				return "";
			}
			catch (Exception e)
			{
				Console.WriteLine(e.ToString());
				return "";
			}
		}
		/// <summary>
		/// Get the current language used.
		/// </summary>
		/// <returns>null on error.</returns>
		public string Get_Lang()
		{
			StringBuilder sb = new StringBuilder(2048);
			try
			{ 
				byte retval = GetLang(sb, sb.Capacity);
				if (retval != 0)
				{
					return sb.ToString();
				}
				Console.WriteLine("GetLang() return FALSE");
				return null;
			}
			catch (Exception e)
			{
				Console.WriteLine(e.ToString());
				return null;
			}
		}
		/// <summary>
		/// Get the first language used on install.
		/// </summary>
		/// <returns>null on error.</returns>
		public string Get_FirstLang()
		{
			StringBuilder sb = new StringBuilder(2048);
			try
			{ 
				byte retval = GetFirstLang(sb, sb.Capacity);
				if (retval != 0)
				{
					return sb.ToString();
				}
				Console.WriteLine("GetFirstLang() return FALSE");
				return null;
			}
			catch (Exception e)
			{
				Console.WriteLine(e.ToString());
				return null;
			}
		}

		#endregion

		/// <summary>
		/// Get brand path info.
		/// </summary>
		/// <param name="func">
		/// CSIDL_BRAND_INSTALLDIR, CSIDL_BRAND_INSTALLDIR_BIN, 
		/// CSIDL_BRAND_INSTALLDIR_CONF, CSIDL_BRAND_INSTALLDIR_DATA, 
		/// CSIDL_BRAND_INSTALLDIR_LANG, CSIDL_BRAND_COMMONDATADIR, 
		/// CSIDL_BRAND_COMMONDATADIR_BIN, CSIDL_BRAND_COMMONDATADIR_CONF, 
		/// CSIDL_BRAND_COMMONDATADIR_DATA, CSIDL_BRAND_COMMONDATADIR_LOG,
		/// CSIDL_BRAND_COMMONDATADIR_TEMP, CSIDL_BRAND_COMMONDATADIR_LANG,
		/// CSIDL_BRAND_COMMONDATADIR_COMMONCONFIGXML, CSIDL_BRAND_COMMONDATADIR_CONFWIZARDXML,
		/// CSIDL_BRAND_COMMONDATADIR_DATAXML
		/// </param>
		/// <returns>The Brand full path to the dir.</returns>
		private static string GetBrandPath(int func)
		{
			StringBuilder sb = new StringBuilder(2048);

			if (GetBrandPath(func, sb, sb.Capacity) == 0)
			{
				return null;
			}
			return sb.ToString();
		}

		/// <summary>
		/// Get Brand supported component bitmask.
		/// </summary>
		/// <returns>BRAND_COMPONENT_UNKNOWN on error</returns>
		public BRAND_Components GetBrandComponent()
		{
			byte component = 0;
			// The bool return is marshalled as a 4-byte Win32 BOOL, unlike the byte-returning
			// imports.
			if (!GetComponent(ref component))
			{
				return BRAND_Components.BRAND_COMPONENT_UNKNOWN;
			}
			return (BRAND_Components)component;
		}
		/// <summary>
		/// Get brand installation product type.
		/// </summary>
		/// <returns>BRAND_INSTALLTYPE_UNKNOWN on error</returns>
		public BRAND_InstallProductType GetInstallProductType()
		{
			int installType = 0;
			if (!GetInstallProductType(ref installType))
			{
				return BRAND_InstallProductType.BRAND_INSTALLTYPE_UNKNOWN;
			}
			// A value outside the named install types is cast through unchanged.
			return (BRAND_InstallProductType)installType;
		}

		/// <summary>
		/// Free all library module resources (Brand and language)
		/// </summary>
		/// <return>bool</return>
		public bool freeResources()
		{
			// This releases the brandyexnu resources; later calls depend on whether the native
			// side can still serve them.
			return FreeResources() != 0;
		}
    }
}
