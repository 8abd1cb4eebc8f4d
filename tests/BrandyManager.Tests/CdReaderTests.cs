/*
 * Checks that each CD reader takes its values from its own brand file, not from the IDC4 reader's
 * file, which is written first with different values.
 */
using Xunit;

namespace BrandyManager.Tests
{
    public class CdReaderTests
    {
        private static void AssertReadsItsOwnBrand(IBrandyMgr mgr)
        {
            // Freeing first makes the reader load the file just written rather than any values it
            // held before.
            mgr.freeResources();

            Assert.Equal(BRAND_IDs.BRAND_ID_EVROVO, mgr.Get_BrandId());
            Assert.Equal("OwnBrand", mgr.Get_InternalName());
            Assert.Equal("/srv/own/LOG", mgr.Get_DataDir_Log());
            Assert.Equal(BRAND_Components.BRAND_COMPONENT_BIKE, mgr.GetBrandComponent());
            // The CD readers are expected to give empty strings, not null, for the common folders.
            Assert.Equal("", mgr.Get_InstallDir_Common_Bin());
            Assert.Equal("", mgr.Get_DataDir_Common());
            Assert.Equal("", mgr.Get_DataDir_Common_Data());
        }

        private static void WriteBrands(string ownVariable)
        {
            BrandFile.Write("BRANDYEXU_FILE", "ID=5", "InternalName=OtherBrand", "DataDir=/srv/other", "Component=2");
            // An IDC4 reader is created and freed over the other file, so a reader that read the
            // wrong file would return OtherBrand.
            new BrandyIDC4Mgr().freeResources();
            BrandFile.Write(ownVariable, "ID=0xD", "InternalName=OwnBrand", "DataDir=/srv/own", "Component=4");
        }

        [Fact]
        public void EllemexReadsItsOwnBrandFile()
        {
            WriteBrands("BRANDYEXNU_FILE");
            AssertReadsItsOwnBrand(new BrandyCDEllemexMgr());
        }

        [Fact]
        public void GarlarelReadsItsOwnBrandFile()
        {
            WriteBrands("BRANDYEXBU_FILE");
            AssertReadsItsOwnBrand(new BrandyCDGarlarelMgr());
        }
    }
}
