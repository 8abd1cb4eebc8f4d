/*
 * Checks how the IDC4 reader builds folder and file paths from the InstallDir and DataDir values,
 * each getter appending upper-case names to one of the two roots. Common and product-line getters
 * insert one more folder, COMMON, CAR, TRUCK, BIKE, AGRI or MARINE, before the same tails. Without
 * DataDir the data-based getters give null while the install-based ones keep working.
 */
using Xunit;

namespace BrandyManager.Tests
{
    public class FolderTests
    {
        [Fact]
        public void ReadsTheInstallAndDataFoldersAndFiles()
        {
            BrandyIDC4Mgr mgr = BrandFile.Idc4("InstallDir=/opt/brand", "DataDir=/srv/brand");

            Assert.Equal("/opt/brand", mgr.Get_InstallDir());
            Assert.Equal("/opt/brand/BIN", mgr.Get_InstallDir_Bin());
            Assert.Equal("/opt/brand/CONF", mgr.Get_InstallDir_Conf());
            Assert.Equal("/opt/brand/DATA", mgr.Get_InstallDir_Data());
            Assert.Equal("/opt/brand/LANG", mgr.Get_InstallDir_Lang());
            Assert.Equal("/srv/brand", mgr.Get_DataDir());
            Assert.Equal("/srv/brand/BIN", mgr.Get_DataDir_Bin());
            Assert.Equal("/srv/brand/CONF", mgr.Get_DataDir_Conf());
            Assert.Equal("/srv/brand/DATA", mgr.Get_DataDir_Data());
            Assert.Equal("/srv/brand/LOG", mgr.Get_DataDir_Log());
            Assert.Equal("/srv/brand/TEMP", mgr.Get_DataDir_Temp());
            Assert.Equal("/srv/brand/LANG", mgr.Get_DataDir_Lang());
            // The common config and wizard files sit at the data root itself, while DATA.XML sits
            // under its DATA folder.
            Assert.Equal("/srv/brand/COMMONCONFIG.XML", mgr.Get_CommonConfig());
            Assert.Equal("/srv/brand/CONFWIZARD.XML", mgr.Get_ConfWizardXml());
            Assert.Equal("/srv/brand/DATA/DATA.XML", mgr.Get_DataXml());
        }

        [Fact]
        public void ReadsTheCommonFolders()
        {
            BrandyIDC4Mgr mgr = BrandFile.Idc4("InstallDir=/opt/brand", "DataDir=/srv/brand");

            // Here /opt/brand becomes /opt/brand/COMMON, and each common subfolder or file adds
            // the same tail as the plain getter, so BIN gives /opt/brand/COMMON/BIN.
            Assert.Equal("/opt/brand/COMMON", mgr.Get_InstallDir_Common());
            Assert.Equal("/opt/brand/COMMON/BIN", mgr.Get_InstallDir_Common_Bin());
            Assert.Equal("/opt/brand/COMMON/CONF", mgr.Get_InstallDir_Common_Conf());
            Assert.Equal("/opt/brand/COMMON/DATA", mgr.Get_InstallDir_Common_Data());
            Assert.Equal("/opt/brand/COMMON/LANG", mgr.Get_InstallDir_Common_Lang());
            Assert.Equal("/srv/brand/COMMON", mgr.Get_DataDir_Common());
            Assert.Equal("/srv/brand/COMMON/BIN", mgr.Get_DataDir_Common_Bin());
            Assert.Equal("/srv/brand/COMMON/CONF", mgr.Get_DataDir_Common_Conf());
            Assert.Equal("/srv/brand/COMMON/DATA", mgr.Get_DataDir_Common_Data());
            Assert.Equal("/srv/brand/COMMON/LOG", mgr.Get_DataDir_Common_Log());
            Assert.Equal("/srv/brand/COMMON/TEMP", mgr.Get_DataDir_Common_Temp());
            Assert.Equal("/srv/brand/COMMON/LANG", mgr.Get_DataDir_Common_Lang());
            // The common config file lands in the COMMON folder itself, not in its CONF folder,
            // matching the root case.
            Assert.Equal("/srv/brand/COMMON/COMMONCONFIG.XML", mgr.Get_CommonConfig_Common());
            Assert.Equal("/srv/brand/COMMON/CONFWIZARD.XML", mgr.Get_ConfWizardXml_Common());
            Assert.Equal("/srv/brand/COMMON/DATA/DATA.XML", mgr.Get_DataXml_Common());
        }

        [Fact]
        public void EachProductLineReadsItsOwnFolders()
        {
            BrandyIDC4Mgr mgr = BrandFile.Idc4("InstallDir=/opt/brand", "DataDir=/srv/brand");

            // Only a sample of getters per product line is checked, mixing install and data roots,
            // folders and files.
            Assert.Equal("/opt/brand/CAR/BIN", mgr.Get_InstallDir_Car_Bin());
            Assert.Equal("/srv/brand/CAR/DATA/DATA.XML", mgr.Get_DataXml_Car());
            Assert.Equal("/opt/brand/TRUCK/CONF", mgr.Get_InstallDir_Truck_Conf());
            Assert.Equal("/srv/brand/TRUCK/LOG", mgr.Get_DataDir_Truck_Log());
            Assert.Equal("/opt/brand/BIKE/LANG", mgr.Get_InstallDir_Bike_Lang());
            Assert.Equal("/srv/brand/BIKE/CONFWIZARD.XML", mgr.Get_ConfWizardXml_Bike());
            // Getters named Ohw use the AGRI folder: /opt/brand gives /opt/brand/AGRI.
            Assert.Equal("/opt/brand/AGRI", mgr.Get_InstallDir_Ohw());
            Assert.Equal("/opt/brand/AGRI/DATA", mgr.Get_InstallDir_Ohw_Data());
            Assert.Equal("/srv/brand/AGRI/TEMP", mgr.Get_DataDir_Ohw_Temp());
            Assert.Equal("/srv/brand/AGRI/COMMONCONFIG.XML", mgr.Get_CommonConfig_Ohw());
            Assert.Equal("/opt/brand/MARINE/BIN", mgr.Get_InstallDir_Marine_Bin());
            Assert.Equal("/srv/brand/MARINE/LANG", mgr.Get_DataDir_Marine_Lang());
        }

        [Fact]
        public void WithoutADataDirTheDataGettersGiveNull()
        {
            BrandyIDC4Mgr mgr = BrandFile.Idc4("InstallDir=/opt/brand");

            // With no DataDir line, the root and every data getter checked here give null rather
            // than a path under an empty root.
            Assert.Null(mgr.Get_DataDir());
            Assert.Null(mgr.Get_DataDir_Data());
            Assert.Null(mgr.Get_DataXml());
            Assert.Null(mgr.Get_DataDir_Truck_Log());
            // The install side still resolves, so the two roots are looked up independently.
            Assert.Equal("/opt/brand/DATA", mgr.Get_InstallDir_Data());
        }
    }
}
