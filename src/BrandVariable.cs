/*
 * Holds one brand's settings as a sealed class of public, mutable fields with no logic, so whoever
 * fills it decides which fields get values. Strings start empty, enum fields start at their
 * UNKNOWN members, the logo image starts null, and the theme colors start white and black. Those
 * colors are also what Get_BackColor and Get_ForeColor return when the native clock-color call
 * fails. The IBrandyMgr readers fail in different ways: path getters and Get_Lang return null,
 * while Get_Application and Get_InternalName return an empty string. So a field's state after
 * filling depends on which getter fed it.
 */
using System.Drawing;



namespace BrandyManager
{
	/// <summary>
	/// This structure contains all the information about a Brand.
	/// </summary>
	public sealed class BrandVariable
	{
        // Variable common product
		public string		BRAND_Application					= ""						;
		/// <summary>
		/// Get_CommonConfig resolves native id 0x0108, COMMONCONFIG.XML under the common data dir,
		/// and returns null rather than an empty string when the native call returns zero.
		/// </summary>
		public string		BRAND_CommonConfig					= ""						;
		public string		BRAND_CommonConfig_Common	 		= ""						;
		/// <summary>
		/// Get_ConfWizardXml resolves id 0x0109, CONFWIZARD.XML under the common data dir, with the
		/// same null-on-failure result.
		/// </summary>
		public string		BRAND_ConfWizardXml					= ""						;
		public string		BRAND_ConfWizardXml_Common			= ""						;
		/// <summary>
		/// In the readers, Get_DataDir resolves id 0x0101, the common data dir itself, and every
		/// Get_DataDir_* getter uses the matching 0x01xx id, so these DataDir values all sit under
		/// that common root.
		/// </summary>
		public string		BRAND_DataDir						= ""						;
		public string		BRAND_DataDir_Application_Conf		= ""						;
		public string		BRAND_DataDir_Application_Data		= ""						;
		public string		BRAND_DataDir_Bin					= ""						;
		/// <summary>
		/// The readers' Get_DataDir_Common returns an empty string unconditionally, so a value
		/// copied from it equals this default and never carries a path.
		/// </summary>
		public string		BRAND_DataDir_Common				= ""						;
		public string		BRAND_DataDir_Common_Application_Conf = ""						;
		public string		BRAND_DataDir_Common_Application_Data = ""						;
		public string		BRAND_DataDir_Common_Bin			= ""						;
		public string		BRAND_DataDir_Common_Conf			= ""						;
		/// <summary>
		/// Get_DataDir_Common_Data in the readers also returns an empty string unconditionally.
		/// </summary>
		public string		BRAND_DataDir_Common_Data			= ""						;
		public string		BRAND_DataDir_Common_Lang			= ""						;
		public string		BRAND_DataDir_Common_Log			= ""						;
		public string		BRAND_DataDir_Common_Temp			= ""						;
		public string		BRAND_DataDir_Conf					= ""						;
		public string		BRAND_DataDir_Data					= ""						;
		public string		BRAND_DataDir_Lang					= ""						;
		public string		BRAND_DataDir_Log					= ""						;
		public string		BRAND_DataDir_Temp					= ""						;
        /// <summary>
        /// Get_DataXml resolves id 0x010A, DATA\DATA.XML under the common data dir.
        /// </summary>
        public string		BRAND_DataXml						= ""						;
		public string		BRAND_DataXml_Common 				= ""						;
		/// <summary>
		/// Get_BrandId casts the byte from Get_LogoID, which is 0 when the native GetID call fails,
		/// so a failed read stores whatever BRAND_IDs value 0 maps to, not necessarily this
		/// default.
		/// </summary>
		public BRAND_IDs	BRAND_ID							= BRAND_IDs.BRAND_ID_UNKNOWN;
		/// <summary>
		/// Get_InstallDir resolves id 0x0001 and returns null on native failure, so assigning its
		/// result directly can replace this empty-string default with null.
		/// </summary>
		public string		BRAND_InstallDir					= ""						;
		public string		BRAND_InstallDir_Application_Conf	= ""						;
		public string		BRAND_InstallDir_Application_Data	= ""						;
		public string		BRAND_InstallDir_Bin				= ""						;
		public string		BRAND_InstallDir_Common				= ""						;
		public string		BRAND_InstallDir_Common_Application_Conf = ""						;
		public string		BRAND_InstallDir_Common_Application_Data = ""						;
		/// <summary>
		/// The readers' Get_InstallDir_Common_Bin returns an empty string unconditionally.
		/// </summary>
		public string		BRAND_InstallDir_Common_Bin			= ""						;
		public string		BRAND_InstallDir_Common_Conf		= ""						;
		public string		BRAND_InstallDir_Common_Data		= ""						;
		public string		BRAND_InstallDir_Common_Image		= ""						;
		public string		BRAND_InstallDir_Common_Lang		= ""						;
		public string		BRAND_InstallDir_Conf				= ""						;
		public string		BRAND_InstallDir_Data				= ""						;
		public string		BRAND_InstallDir_Image				= ""						;
		public string		BRAND_InstallDir_Lang				= ""						;
		/// <summary>
		/// Get_InternalName returns an empty string when the native call returns zero, matching
		/// this default, but wraps any thrown exception in BrandyException instead of swallowing
		/// it.
		/// </summary>
		public string		BRAND_InternalName					= ""						;
		/// <summary>
		/// Get_Lang returns null both when the native call returns zero and when it throws, logging
		/// the exception to the console, so this field can end up null.
		/// </summary>
		public string		BRAND_Lang							= ""						;
        public string		BRAND_Layout_LandPort_XML_Landscape = "" ;
        public string		BRAND_Layout_LandPort_XML_Landscape_LTR = "" ;
        public string		BRAND_Layout_LandPort_XML_Landscape_RTL = "" ;
        public string		BRAND_Layout_LandPort_XML_Portrait = "" ;
        public string		BRAND_Layout_LandPort_XML_Portrait_LTR = "" ;
        public string		BRAND_Layout_LandPort_XML_Portrait_RTL = "" ;
        public string		BRAND_Layout_XML				= "" ;
        /// <summary>
        /// Get_LogoID returns 0 when the native GetID call fails, the same as this default, so 0
        /// cannot tell an unfilled field from a failed read.
        /// </summary>
        public byte			BRAND_LogoID						= 0							;
        /// <summary>
        /// Get_LogoPath returns an empty string on native failure, on an exception, or when the
        /// returned path does not exist on disk; it is non-empty only if File.Exists was true at
        /// the moment of the call.
        /// </summary>
        public string		BRAND_LogoPath						= "";
		public string		Description							= ""						;
		/// <summary>
		/// GetInstallProductType returns BRAND_INSTALLTYPE_UNKNOWN when the native call returns
		/// false, the same as this default; otherwise it casts the native int directly, so a number
		/// with no named member is still stored as that number.
		/// </summary>
		public BRAND_InstallProductType InstallProductType		= BRAND_InstallProductType.BRAND_INSTALLTYPE_UNKNOWN;
		public string		LightDescription					= ""						;
		public BRAND_Platforms Platform							= BRAND_Platforms.BRAND_PLATFORM_UNKNOWN;
		public string		PlusDescription						= ""						;
		public BRAND_VehicleFleetType VehicleFleetType			= BRAND_VehicleFleetType.BRAND_VEHICLEFLEET_UNKNOWN;

        // Variable spécifique à un produit

			// Produit Car
			public string		BRAND_InstallDir_Car				= "";
			/// <summary>
			/// This group and the Truck, Bike, Ohw and Marine groups that follow each hold the same
			/// twenty fields with only the product word changed: eight InstallDir paths,
			/// CommonConfig, ConfWizardXml, nine DataDir paths and DataXml. A field added to one
			/// group keeps the groups parallel only if it is added to all five.
			/// </summary>
			public string		BRAND_InstallDir_Car_Application_Conf = "";
			public string		BRAND_InstallDir_Car_Application_Data = "";
			public string		BRAND_InstallDir_Car_Bin			= "";
			public string		BRAND_InstallDir_Car_Conf			= "";
			public string		BRAND_InstallDir_Car_Data			= "";
			public string		BRAND_InstallDir_Car_Image			= "";
			public string		BRAND_InstallDir_Car_Lang			= "";
			public string		BRAND_CommonConfig_Car				= "";
			public string		BRAND_ConfWizardXml_Car				= "";
			public string		BRAND_DataDir_Car					= "";
			public string		BRAND_DataDir_Car_Application_Conf	= "";
			public string		BRAND_DataDir_Car_Application_Data	= "";
			public string		BRAND_DataDir_Car_Bin				= "";
			public string		BRAND_DataDir_Car_Conf				= "";
			public string		BRAND_DataDir_Car_Data				= "";
			public string		BRAND_DataDir_Car_Lang				= "";
			public string		BRAND_DataDir_Car_Log				= "";
			public string		BRAND_DataDir_Car_Temp				= "";
			public string		BRAND_DataXml_Car					= "";

			// Produit Truck
			public string		BRAND_InstallDir_Truck				= "";
			public string		BRAND_InstallDir_Truck_Application_Conf	= "";
			public string		BRAND_InstallDir_Truck_Application_Data	= "";
			public string		BRAND_InstallDir_Truck_Bin			= "";
			public string		BRAND_InstallDir_Truck_Conf			= "";
			public string		BRAND_InstallDir_Truck_Data			= "";
			public string		BRAND_InstallDir_Truck_Image		= "";
			public string		BRAND_InstallDir_Truck_Lang			= "";
			public string		BRAND_CommonConfig_Truck			= "";
			public string		BRAND_ConfWizardXml_Truck			= "";
			public string		BRAND_DataDir_Truck					= "";
			public string		BRAND_DataDir_Truck_Application_Conf = "";
			public string		BRAND_DataDir_Truck_Application_Data = "";
			public string		BRAND_DataDir_Truck_Bin				= "";
			public string		BRAND_DataDir_Truck_Conf			= "";
			public string		BRAND_DataDir_Truck_Data			= "";
			public string		BRAND_DataDir_Truck_Lang			= "";
			public string		BRAND_DataDir_Truck_Log				= "";
			public string		BRAND_DataDir_Truck_Temp			= "";
			public string		BRAND_DataXml_Truck					= "";

			// Produit Bike
			public string		BRAND_InstallDir_Bike				= "";
			public string		BRAND_InstallDir_Bike_Application_Conf = "";
			public string		BRAND_InstallDir_Bike_Application_Data = "";
			public string		BRAND_InstallDir_Bike_Bin			= "";
			public string		BRAND_InstallDir_Bike_Conf			= "";
			public string		BRAND_InstallDir_Bike_Data			= "";
			public string		BRAND_InstallDir_Bike_Image			= "";
			public string		BRAND_InstallDir_Bike_Lang			= "";
			public string		BRAND_CommonConfig_Bike				= "";
			public string		BRAND_ConfWizardXml_Bike			= "";
			public string		BRAND_DataDir_Bike					= "";
			public string		BRAND_DataDir_Bike_Application_Conf	= "";
			public string		BRAND_DataDir_Bike_Application_Data	= "";
			public string		BRAND_DataDir_Bike_Bin				= "";
			public string		BRAND_DataDir_Bike_Conf				= "";
			public string		BRAND_DataDir_Bike_Data				= "";
			public string		BRAND_DataDir_Bike_Lang				= "";
			public string		BRAND_DataDir_Bike_Log				= "";
			public string		BRAND_DataDir_Bike_Temp				= "";
			public string		BRAND_DataXml_Bike					= "";

			// Produit Ohw
			public string		BRAND_InstallDir_Ohw				= "";
			public string		BRAND_InstallDir_Ohw_Application_Conf = "";
			public string		BRAND_InstallDir_Ohw_Application_Data = "";
			public string		BRAND_InstallDir_Ohw_Bin			= "";
			public string		BRAND_InstallDir_Ohw_Conf			= "";
			public string		BRAND_InstallDir_Ohw_Data			= "";
			public string		BRAND_InstallDir_Ohw_Image			= "";
			public string		BRAND_InstallDir_Ohw_Lang			= "";
			public string		BRAND_CommonConfig_Ohw				= "";
			public string		BRAND_ConfWizardXml_Ohw				= "";
			public string		BRAND_DataDir_Ohw					= "";
			public string		BRAND_DataDir_Ohw_Application_Conf	= "";
			public string		BRAND_DataDir_Ohw_Application_Data	= "";
			public string		BRAND_DataDir_Ohw_Bin				= "";
			public string		BRAND_DataDir_Ohw_Conf				= "";
			public string		BRAND_DataDir_Ohw_Data				= "";
			public string		BRAND_DataDir_Ohw_Lang				= "";
			public string		BRAND_DataDir_Ohw_Log				= "";
			public string		BRAND_DataDir_Ohw_Temp				= "";
			public string		BRAND_DataXml_Ohw					= "";

			// Produit Marine
			public string		BRAND_InstallDir_Marine				= "";
			public string		BRAND_InstallDir_Marine_Application_Conf = "";
			public string		BRAND_InstallDir_Marine_Application_Data = "";
			public string		BRAND_InstallDir_Marine_Bin			= "";
			public string		BRAND_InstallDir_Marine_Conf		= "";
			public string		BRAND_InstallDir_Marine_Data		= "";
			public string		BRAND_InstallDir_Marine_Image		= "";
			public string		BRAND_InstallDir_Marine_Lang		= "";
			public string		BRAND_CommonConfig_Marine			= "";
			public string		BRAND_ConfWizardXml_Marine			= "";
			public string		BRAND_DataDir_Marine				= "";
			public string		BRAND_DataDir_Marine_Application_Conf = "";
			public string		BRAND_DataDir_Marine_Application_Data = "";
			public string		BRAND_DataDir_Marine_Bin			= "";
			public string		BRAND_DataDir_Marine_Conf			= "";
			public string		BRAND_DataDir_Marine_Data			= "";
			public string		BRAND_DataDir_Marine_Lang			= "";
			public string		BRAND_DataDir_Marine_Log			= "";
			public string		BRAND_DataDir_Marine_Temp			= "";
			public string		BRAND_DataXml_Marine				= "";


        /// <summary>
        /// Structure that represents a logo image.
        /// </summary>
        public Image BRAND_Logo = null;

        /// <summary>
        /// Background color of the theme.
        /// </summary>
        public Color BRAND_BackColor = Color.White;

        /// <summary>
        /// Foreground color of the theme.
        /// </summary>
        public Color BRAND_ForeColor = Color.Black;

        /// <summary>
        /// Bit-coded mask of components supported in this release; that is, component support that can be enabled by the user.
        /// </summary>
        public BRAND_Components BRAND_Component;
	}
}
