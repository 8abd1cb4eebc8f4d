/*
 * Declares, for this partial class, the integer selectors that pick a directory or file location,
 * and the P/Invoke entry points into a native library that reports brand, language, product,
 * platform and vehicle-fleet details. The managed getters of the same class use them in two ways.
 * Some pass one of these selectors to GetBrandPath. Others hand a StringBuilder and its capacity
 * to a string import. Either way they then read the byte result, treating zero as failure and any
 * other value as success. Every import uses CharSet.Unicode, so strings cross as UTF-16 and
 * lengths count characters. No managed state is kept here.
 */
using System.Runtime.InteropServices;
using System.Text;

namespace BrandyManager
{
    public sealed partial class BrandyIDC4Mgr
    {
        /// <summary>
        /// The install selectors follow one layout. The low hex digit picks the location kind: 1
        /// base folder, 2 BIN, 3 CONF, 4 DATA, 5 LANG, 6 SKININI, 7 SKINIMAGES, 8 SKINXML. The
        /// digit above it picks the group, which is 0 for this base group. ROOT at 0x0000 stands
        /// apart from that scheme. Values must stay distinct, because GetBrandPath receives only
        /// the integer.
        /// </summary>
        public const int CSIDL_BRAND_INSTALLDIR_ROOT = 0x0000;
        public const int CSIDL_BRAND_INSTALLDIR = 0x0001;
        public const int CSIDL_BRAND_INSTALLDIR_BIN = 0x0002;
        public const int CSIDL_BRAND_INSTALLDIR_CONF = 0x0003;
        public const int CSIDL_BRAND_INSTALLDIR_DATA = 0x0004;
        public const int CSIDL_BRAND_INSTALLDIR_LANG = 0x0005;
        public const int CSIDL_BRAND_INSTALLDIR_SKININI = 0x0006;
        public const int CSIDL_BRAND_INSTALLDIR_SKINIMAGES = 0x0007;
        public const int CSIDL_BRAND_INSTALLDIR_SKINXML = 0x0008;

        // common components
        public const int CSIDL_BRAND_INSTALLDIR_COMMON = 0x0011;
        /// <summary>
        /// The common-component group puts 1 in the group digit, so COMMON_CONF is 0x10 + 0x03 =
        /// 0x0013. A new kind should reuse the same low digit in every group so the pattern holds.
        /// </summary>
        public const int CSIDL_BRAND_INSTALLDIR_COMMON_BIN = 0x0012;
        public const int CSIDL_BRAND_INSTALLDIR_COMMON_CONF = 0x0013;
        public const int CSIDL_BRAND_INSTALLDIR_COMMON_DATA = 0x0014;
        public const int CSIDL_BRAND_INSTALLDIR_COMMON_LANG = 0x0015;
        public const int CSIDL_BRAND_INSTALLDIR_COMMON_SKININI = 0x0016;
        public const int CSIDL_BRAND_INSTALLDIR_COMMON_SKINIMAGES = 0x0017;
        public const int CSIDL_BRAND_INSTALLDIR_COMMON_SKINXML = 0x0018;

        // cars
        public const int CSIDL_BRAND_INSTALLDIR_CAR = 0x0021;
        /// <summary>
        /// The car group is 0x20 plus the kind digit; for example, CAR_DATA is 0x20 + 0x04 =
        /// 0x0024.
        /// </summary>
        public const int CSIDL_BRAND_INSTALLDIR_CAR_BIN = 0x0022;
        public const int CSIDL_BRAND_INSTALLDIR_CAR_CONF = 0x0023;
        public const int CSIDL_BRAND_INSTALLDIR_CAR_DATA = 0x0024;
        public const int CSIDL_BRAND_INSTALLDIR_CAR_LANG = 0x0025;
        public const int CSIDL_BRAND_INSTALLDIR_CAR_SKININI = 0x0026;
        public const int CSIDL_BRAND_INSTALLDIR_CAR_SKINIMAGES = 0x0027;
        public const int CSIDL_BRAND_INSTALLDIR_CAR_SKINXML = 0x0028;

        // trucks
        public const int CSIDL_BRAND_INSTALLDIR_TRUCK = 0x0031;
        /// <summary>
        /// The truck group is 0x30 plus the kind digit; for example, TRUCK_LANG is 0x30 + 0x05 =
        /// 0x0035.
        /// </summary>
        public const int CSIDL_BRAND_INSTALLDIR_TRUCK_BIN = 0x0032;
        public const int CSIDL_BRAND_INSTALLDIR_TRUCK_CONF = 0x0033;
        public const int CSIDL_BRAND_INSTALLDIR_TRUCK_DATA = 0x0034;
        public const int CSIDL_BRAND_INSTALLDIR_TRUCK_LANG = 0x0035;
        public const int CSIDL_BRAND_INSTALLDIR_TRUCK_SKININI = 0x0036;
        public const int CSIDL_BRAND_INSTALLDIR_TRUCK_SKINIMAGES = 0x0037;
        public const int CSIDL_BRAND_INSTALLDIR_TRUCK_SKINXML = 0x0038;

        // bikes
        public const int CSIDL_BRAND_INSTALLDIR_BIKE = 0x0041;
        /// <summary>
        /// The bike group is 0x40 plus the kind digit, from 0x0042 for BIN to 0x0048 for SKINXML.
        /// </summary>
        public const int CSIDL_BRAND_INSTALLDIR_BIKE_BIN = 0x0042;
        public const int CSIDL_BRAND_INSTALLDIR_BIKE_CONF = 0x0043;
        public const int CSIDL_BRAND_INSTALLDIR_BIKE_DATA = 0x0044;
        public const int CSIDL_BRAND_INSTALLDIR_BIKE_LANG = 0x0045;
        public const int CSIDL_BRAND_INSTALLDIR_BIKE_SKININI = 0x0046;
        public const int CSIDL_BRAND_INSTALLDIR_BIKE_SKINIMAGES = 0x0047;
        public const int CSIDL_BRAND_INSTALLDIR_BIKE_SKINXML = 0x0048;

        // agri
        public const int CSIDL_BRAND_INSTALLDIR_AGRI = 0x0051;
        /// <summary>
        /// The AGRI group is 0x50 plus the kind digit; the getters named Ohw in the class pass
        /// these values.
        /// </summary>
        public const int CSIDL_BRAND_INSTALLDIR_AGRI_BIN = 0x0052;
        public const int CSIDL_BRAND_INSTALLDIR_AGRI_CONF = 0x0053;
        public const int CSIDL_BRAND_INSTALLDIR_AGRI_DATA = 0x0054;
        public const int CSIDL_BRAND_INSTALLDIR_AGRI_LANG = 0x0055;
        public const int CSIDL_BRAND_INSTALLDIR_AGRI_SKININI = 0x0056;
        public const int CSIDL_BRAND_INSTALLDIR_AGRI_SKINIMAGES = 0x0057;
        public const int CSIDL_BRAND_INSTALLDIR_AGRI_SKINXML = 0x0058;

        // marine
        public const int CSIDL_BRAND_INSTALLDIR_MARINE = 0x0061;
        /// <summary>
        /// The marine group is 0x60 plus the kind digit, from 0x0062 for BIN to 0x0068 for SKINXML.
        /// </summary>
        public const int CSIDL_BRAND_INSTALLDIR_MARINE_BIN = 0x0062;
        public const int CSIDL_BRAND_INSTALLDIR_MARINE_CONF = 0x0063;
        public const int CSIDL_BRAND_INSTALLDIR_MARINE_DATA = 0x0064;
        public const int CSIDL_BRAND_INSTALLDIR_MARINE_LANG = 0x0065;
        public const int CSIDL_BRAND_INSTALLDIR_MARINE_SKININI = 0x0066;
        public const int CSIDL_BRAND_INSTALLDIR_MARINE_SKINIMAGES = 0x0067;
        public const int CSIDL_BRAND_INSTALLDIR_MARINE_SKINXML = 0x0068;

        /// <summary>
        /// The data selectors add 0x0100 to the install layout and use their own kind digits: 1
        /// base, 2 BIN, 3 CONF, 4 DATA, 5 LOG, 6 TEMP, 7 LANG, 8 COMMONCONFIGXML, 9 CONFWIZARDXML,
        /// A DATAXML, B REGXML. For example, TRUCK_LOG is 0x0100 + 0x30 + 0x05 = 0x0135.
        /// </summary>
        public const int CSIDL_BRAND_COMMONDATADIR = 0x0101;
        public const int CSIDL_BRAND_COMMONDATADIR_BIN = 0x0102;
        public const int CSIDL_BRAND_COMMONDATADIR_CONF = 0x0103;
        public const int CSIDL_BRAND_COMMONDATADIR_DATA = 0x0104;
        public const int CSIDL_BRAND_COMMONDATADIR_LOG = 0x0105;
        public const int CSIDL_BRAND_COMMONDATADIR_TEMP = 0x0106;
        public const int CSIDL_BRAND_COMMONDATADIR_LANG = 0x0107;
        public const int CSIDL_BRAND_COMMONDATADIR_COMMONCONFIGXML = 0x0108;
        public const int CSIDL_BRAND_COMMONDATADIR_CONFWIZARDXML = 0x0109;
        public const int CSIDL_BRAND_COMMONDATADIR_DATAXML = 0x010A;
        public const int CSIDL_BRAND_COMMONDATADIR_REGXML = 0x010B;

        // common components
        public const int CSIDL_BRAND_COMMONDATADIR_COMMON = 0x0111;
        /// <summary>
        /// In the data range the common group is 0x0110 plus the kind digit, so COMMON_DATAXML is
        /// 0x0110 + 0x0A = 0x011A.
        /// </summary>
        public const int CSIDL_BRAND_COMMONDATADIR_COMMON_BIN = 0x0112;
        public const int CSIDL_BRAND_COMMONDATADIR_COMMON_CONF = 0x0113;
        public const int CSIDL_BRAND_COMMONDATADIR_COMMON_DATA = 0x0114;
        public const int CSIDL_BRAND_COMMONDATADIR_COMMON_LOG = 0x0115;
        public const int CSIDL_BRAND_COMMONDATADIR_COMMON_TEMP = 0x0116;
        public const int CSIDL_BRAND_COMMONDATADIR_COMMON_LANG = 0x0117;
        public const int CSIDL_BRAND_COMMONDATADIR_COMMON_COMMONCONFIGXML = 0x0118;
        public const int CSIDL_BRAND_COMMONDATADIR_COMMON_CONFWIZARDXML = 0x0119;
        public const int CSIDL_BRAND_COMMONDATADIR_COMMON_DATAXML = 0x011A;
        public const int CSIDL_BRAND_COMMONDATADIR_COMMON_REGXML = 0x011B;

        // cars
        public const int CSIDL_BRAND_COMMONDATADIR_CAR = 0x0121;
        /// <summary>
        /// The car data selectors run from 0x0122 to 0x012B, keeping the same kind digits as the
        /// base data group.
        /// </summary>
        public const int CSIDL_BRAND_COMMONDATADIR_CAR_BIN = 0x0122;
        public const int CSIDL_BRAND_COMMONDATADIR_CAR_CONF = 0x0123;
        public const int CSIDL_BRAND_COMMONDATADIR_CAR_DATA = 0x0124;
        public const int CSIDL_BRAND_COMMONDATADIR_CAR_LOG = 0x0125;
        public const int CSIDL_BRAND_COMMONDATADIR_CAR_TEMP = 0x0126;
        public const int CSIDL_BRAND_COMMONDATADIR_CAR_LANG = 0x0127;
        public const int CSIDL_BRAND_COMMONDATADIR_CAR_COMMONCONFIGXML = 0x0128;
        public const int CSIDL_BRAND_COMMONDATADIR_CAR_CONFWIZARDXML = 0x0129;
        public const int CSIDL_BRAND_COMMONDATADIR_CAR_DATAXML = 0x012A;
        public const int CSIDL_BRAND_COMMONDATADIR_CAR_REGXML = 0x012B;

        // trucks
        public const int CSIDL_BRAND_COMMONDATADIR_TRUCK = 0x0131;
        public const int CSIDL_BRAND_COMMONDATADIR_TRUCK_BIN = 0x0132;
        public const int CSIDL_BRAND_COMMONDATADIR_TRUCK_CONF = 0x0133;
        public const int CSIDL_BRAND_COMMONDATADIR_TRUCK_DATA = 0x0134;
        public const int CSIDL_BRAND_COMMONDATADIR_TRUCK_LOG = 0x0135;
        public const int CSIDL_BRAND_COMMONDATADIR_TRUCK_TEMP = 0x0136;
        public const int CSIDL_BRAND_COMMONDATADIR_TRUCK_LANG = 0x0137;
        public const int CSIDL_BRAND_COMMONDATADIR_TRUCK_COMMONCONFIGXML = 0x0138;
        public const int CSIDL_BRAND_COMMONDATADIR_TRUCK_CONFWIZARDXML = 0x0139;
        public const int CSIDL_BRAND_COMMONDATADIR_TRUCK_DATAXML = 0x013A;
        public const int CSIDL_BRAND_COMMONDATADIR_TRUCK_REGXML = 0x013B;

        // bikes
        public const int CSIDL_BRAND_COMMONDATADIR_BIKE = 0x0141;
        public const int CSIDL_BRAND_COMMONDATADIR_BIKE_BIN = 0x0142;
        public const int CSIDL_BRAND_COMMONDATADIR_BIKE_CONF = 0x0143;
        public const int CSIDL_BRAND_COMMONDATADIR_BIKE_DATA = 0x0144;
        public const int CSIDL_BRAND_COMMONDATADIR_BIKE_LOG = 0x0145;
        public const int CSIDL_BRAND_COMMONDATADIR_BIKE_TEMP = 0x0146;
        public const int CSIDL_BRAND_COMMONDATADIR_BIKE_LANG = 0x0147;
        public const int CSIDL_BRAND_COMMONDATADIR_BIKE_COMMONCONFIGXML = 0x0148;
        public const int CSIDL_BRAND_COMMONDATADIR_BIKE_CONFWIZARDXML = 0x0149;
        public const int CSIDL_BRAND_COMMONDATADIR_BIKE_DATAXML = 0x014A;
        public const int CSIDL_BRAND_COMMONDATADIR_BIKE_REGXML = 0x014B;

        // agri
        public const int CSIDL_BRAND_COMMONDATADIR_AGRI = 0x0151;
        public const int CSIDL_BRAND_COMMONDATADIR_AGRI_BIN = 0x0152;
        public const int CSIDL_BRAND_COMMONDATADIR_AGRI_CONF = 0x0153;
        public const int CSIDL_BRAND_COMMONDATADIR_AGRI_DATA = 0x0154;
        public const int CSIDL_BRAND_COMMONDATADIR_AGRI_LOG = 0x0155;
        public const int CSIDL_BRAND_COMMONDATADIR_AGRI_TEMP = 0x0156;
        public const int CSIDL_BRAND_COMMONDATADIR_AGRI_LANG = 0x0157;
        public const int CSIDL_BRAND_COMMONDATADIR_AGRI_COMMONCONFIGXML = 0x0158;
        public const int CSIDL_BRAND_COMMONDATADIR_AGRI_CONFWIZARDXML = 0x0159;
        public const int CSIDL_BRAND_COMMONDATADIR_AGRI_DATAXML = 0x015A;
        public const int CSIDL_BRAND_COMMONDATADIR_AGRI_REGXML = 0x015B;

        // marine
        public const int CSIDL_BRAND_COMMONDATADIR_MARINE = 0x0161;
        public const int CSIDL_BRAND_COMMONDATADIR_MARINE_BIN = 0x0162;
        public const int CSIDL_BRAND_COMMONDATADIR_MARINE_CONF = 0x0163;
        public const int CSIDL_BRAND_COMMONDATADIR_MARINE_DATA = 0x0164;
        public const int CSIDL_BRAND_COMMONDATADIR_MARINE_LOG = 0x0165;
        public const int CSIDL_BRAND_COMMONDATADIR_MARINE_TEMP = 0x0166;
        public const int CSIDL_BRAND_COMMONDATADIR_MARINE_LANG = 0x0167;
        public const int CSIDL_BRAND_COMMONDATADIR_MARINE_COMMONCONFIGXML = 0x0168;
        public const int CSIDL_BRAND_COMMONDATADIR_MARINE_CONFWIZARDXML = 0x0169;
        public const int CSIDL_BRAND_COMMONDATADIR_MARINE_DATAXML = 0x016A;
        public const int CSIDL_BRAND_COMMONDATADIR_MARINE_REGXML = 0x016B;


        /// <summary>
        /// GetID writes one byte through the ref argument. The returned byte is a separate success
        /// flag, so id is meaningful only after a non-zero return.
        /// </summary>
        [DllImport("brandyexu-19.0.dll", EntryPoint = "GetID", CharSet = CharSet.Unicode)]
        public static extern byte GetID(ref byte id);
        /// <summary>
        /// For this import and the other StringBuilder imports, the marshaller passes a native
        /// buffer sized from the StringBuilder's capacity and copies the text back afterwards.
        /// Callers in this class pass that same capacity, counted in characters, as len, so the two
        /// agree.
        /// </summary>
        [DllImport("brandyexu-19.0.dll", EntryPoint = "GetInternalName", CharSet = CharSet.Unicode)]
        public static extern byte GetInternalName(StringBuilder str, int len);
        [DllImport("brandyexu-19.0.dll", EntryPoint = "GetDescription", CharSet = CharSet.Unicode)]
        public static extern byte GetDescription(StringBuilder str, int len);
        [DllImport("brandyexu-19.0.dll", EntryPoint = "GetRegistryKey", CharSet = CharSet.Unicode)]
        public static extern byte GetRegistryKey(StringBuilder str, int len);
        /// <summary>
        /// This import is private, unlike its neighbours, so code outside the class reaches it only
        /// through Get_Application.
        /// </summary>
        [DllImport("brandyexu-19.0.dll", EntryPoint = "GetApplication", CharSet = CharSet.Unicode)]
        private static extern byte GetApplication(StringBuilder str, int len);
        [DllImport("brandyexu-19.0.dll", EntryPoint = "GetLogoEx", CharSet = CharSet.Unicode)]
        public static extern byte GetLogoEx(StringBuilder str, int len);
        /// <summary>
        /// Fills two 32-bit colour values, the text colour first and the background second.
        /// Get_BackColor and Get_ForeColor read each one with ColorTranslator.FromWin32, so each is
        /// treated as a Win32 colour.
        /// </summary>
        [DllImport("brandyexu-19.0.dll", EntryPoint = "GetClockColor", CharSet = CharSet.Unicode)]
        public static extern byte GetClockColor(ref uint clrText, ref uint clrBk);
        /// <summary>
        /// Takes no arguments and returns only a byte flag; freeResources turns that flag into a
        /// bool.
        /// </summary>
        [DllImport("brandyexu-19.0.dll", EntryPoint = "FreeResources", CharSet = CharSet.Unicode)]
        public static extern byte FreeResources();
        /// <summary>
        /// instrument and lang are input-only strings, marshalled as null-terminated UTF-16. The
        /// result text goes into destination, whose size is given by lenDestination.
        /// </summary>
        [DllImport("brandyexu-19.0.dll", EntryPoint = "GetInstrumentLangName", CharSet = CharSet.Unicode)]
        public static extern byte GetInstrumentLangName(string instrument, string lang, StringBuilder destination, int lenDestination);
        [DllImport("brandyexu-19.0.dll", EntryPoint = "GetLang", CharSet = CharSet.Unicode)]
        public static extern byte GetLang(StringBuilder str, int len);
        [DllImport("brandyexu-19.0.dll", EntryPoint = "GetFirstLang", CharSet = CharSet.Unicode)]
        public static extern byte GetFirstLang(StringBuilder str, int len);
        /// <summary>
        /// csidlBrand takes one of the selector constants above. The private one-argument
        /// GetBrandPath(int) helper shares this name, and the number of arguments decides which one
        /// a call binds to.
        /// </summary>
        [DllImport("brandyexu-19.0.dll", EntryPoint = "GetBrandPath", CharSet = CharSet.Unicode)]
        public static extern byte GetBrandPath(int csidlBrand, StringBuilder str, int len);
        /// <summary>
        /// component receives a byte, which GetBrandComponent casts to BRAND_Components.
        /// </summary>
        [DllImport("brandyexu-19.0.dll", EntryPoint = "GetComponent", CharSet = CharSet.Unicode)]
        public static extern byte GetComponent(ref byte component);
        [DllImport("brandyexu-19.0.dll", EntryPoint = "GetInstallProductType", CharSet = CharSet.Unicode)]
        public static extern byte GetInstallProductType(ref int type);
        [DllImport("brandyexu-19.0.dll", EntryPoint = "GetPlusDescription", CharSet = CharSet.Unicode)]
        public static extern byte GetPlusDescription(StringBuilder destination, int lenDestination);
        [DllImport("brandyexu-19.0.dll", EntryPoint = "GetLightDescription", CharSet = CharSet.Unicode)]
        public static extern byte GetLightDescription(StringBuilder destination, int lenDestination);
        /// <summary>
        /// The imports ending in Of take the component as a byte, so each wrapper narrows the
        /// BRAND_Components value with a cast.
        /// </summary>
        [DllImport("brandyexu-19.0.dll", EntryPoint = "GetComponentNameOf", CharSet = CharSet.Unicode)]
        public static extern byte GetComponentNameOf(byte component, StringBuilder destination, int lenDestination);
        [DllImport("brandyexu-19.0.dll", EntryPoint = "GetInstallProductTypeOf", CharSet = CharSet.Unicode)]
        public static extern byte GetInstallProductTypeOf(byte component, ref int type);
        [DllImport("brandyexu-19.0.dll", EntryPoint = "GetActiveProductTypeOf", CharSet = CharSet.Unicode)]
        public static extern byte GetActiveProductTypeOf(byte component, ref int type);
        /// <summary>
        /// type is an int here, while GetActiveProductNameOf takes a byte, and the wrappers cast to
        /// match. lang is a StringBuilder, so the wrapper builds one from the Get_Lang result.
        /// </summary>
        [DllImport("brandyexu-19.0.dll", EntryPoint = "GetInstallProductNameOf", CharSet = CharSet.Unicode)]
        public static extern byte GetInstallProductNameOf(int type, StringBuilder lang, StringBuilder destination, int lenDestination);
        [DllImport("brandyexu-19.0.dll", EntryPoint = "GetActiveProductNameOf", CharSet = CharSet.Unicode)]
        public static extern byte GetActiveProductNameOf(byte type, StringBuilder lang, StringBuilder destination, int lenDestination);
        /// <summary>
        /// platform is written through the ref argument. Get_Platform starts it at -1 before the
        /// call.
        /// </summary>
        [DllImport("brandyexu-19.0.dll", EntryPoint = "GetPlatform", CharSet = CharSet.Unicode)]
        public static extern byte GetPlatform(ref int platform);
        /// <summary>
        /// The fleet type comes back as an int through ref, and Get_VehicleFleetType casts it to
        /// BRAND_VehicleFleetType.
        /// </summary>
        [DllImport("brandyexu-19.0.dll", EntryPoint = "GetVehicleFleetType", CharSet = CharSet.Unicode)]
        public static extern byte GetVehicleFleetType(ref int type);
        [DllImport("brandyexu-19.0.dll", EntryPoint = "GetVehicleFleetTypeOf", CharSet = CharSet.Unicode)]
        public static extern byte GetVehicleFleetTypeOf(byte component, ref int type);
        [DllImport("brandyexu-19.0.dll", EntryPoint = "GetVehicleFleetName", CharSet = CharSet.Unicode)]
        public static extern byte GetVehicleFleetName(StringBuilder destination, int lenDestination);
        [DllImport("brandyexu-19.0.dll", EntryPoint = "GetVehicleFleetNameOf", CharSet = CharSet.Unicode)]
        public static extern byte GetVehicleFleetNameOf(byte component, StringBuilder destination, int lenDestination);
        /// <summary>
        /// Returns several values in one call: four ints through ref and a text in destination,
        /// limited by lenDestination. The form below adds the component byte in front.
        /// </summary>
        [DllImport("brandyexu-19.0.dll", EntryPoint = "GetVehicleFleetState", CharSet = CharSet.Unicode)]
        public static extern byte GetVehicleFleetState(ref int visible, ref int enabled, ref int active, ref int type, StringBuilder destination, int lenDestination);
        [DllImport("brandyexu-19.0.dll", EntryPoint = "GetVehicleFleetStateOf", CharSet = CharSet.Unicode)]
        public static extern byte GetVehicleFleetStateOf(byte component, ref int visible, ref int enabled, ref int active, ref int type, StringBuilder destination, int lenDestination);

    }
}
