/*
 * Checks the IDC4 reader's identity values and their failure results, and that freeResources makes
 * a rewritten brand file take effect.
 */
using Xunit;

namespace BrandyManager.Tests
{
    public class IdentityTests
    {
        [Fact]
        public void ReadsTheBrandsIdentity()
        {
            BrandyIDC4Mgr mgr = BrandFile.Idc4(
                "ID=5", "InternalName=Brand5", "Description=Véhicule diagnostic",
                "PlusDescription=Brand5 Plus", "LightDescription=Brand5 Light",
                "Application=Diag5", @"RegistryKey=SOFTWARE\Brand5");

            // The single ID line feeds both the logo id and the brand id enum.
            Assert.Equal(5, mgr.Get_LogoID());
            Assert.Equal(BRAND_IDs.BRAND_ID_SIEMENS, mgr.Get_BrandId());
            Assert.Equal("Brand5", mgr.Get_InternalName());
            // The accented text checks that non-ASCII characters in the file come through
            // unchanged.
            Assert.Equal("Véhicule diagnostic", mgr.Get_Description());
            Assert.Equal("Brand5 Plus", mgr.Get_PlusDescription());
            Assert.Equal("Brand5 Light", mgr.Get_LightDescription());
            Assert.Equal("Diag5", mgr.Get_Application());
            Assert.Equal(@"SOFTWARE\Brand5", mgr.Get_RegistryKey());
        }

        [Fact]
        public void MissingOrOversizedValuesGiveTheFailureValues()
        {
            // A 2048-character name is expected to read as empty, like the values absent from the
            // file.
            BrandyIDC4Mgr mgr = BrandFile.Idc4("InternalName=" + new string('x', 2048));

            Assert.Equal(0, mgr.Get_LogoID());
            // Numeric values fall back to zero, and text values to empty strings rather than null.
            Assert.Equal((BRAND_IDs)0, mgr.Get_BrandId());
            Assert.Equal("", mgr.Get_InternalName());
            Assert.Equal("", mgr.Get_Description());
            Assert.Equal("", mgr.Get_PlusDescription());
            Assert.Equal("", mgr.Get_LightDescription());
            Assert.Equal("", mgr.Get_Application());
            Assert.Equal("", mgr.Get_RegistryKey());
        }
    }

    public class FreeResourcesTests
    {
        [Fact]
        public void ABrandFileIsReadAfreshAfterFreeResources()
        {
            BrandyIDC4Mgr mgr = BrandFile.Idc4("InternalName=Before");
            Assert.Equal("Before", mgr.Get_InternalName());

            BrandFile.Write("BRANDYEXU_FILE", "InternalName=After");
            // Rewriting the file alone changes nothing: the reader keeps returning the value it
            // already loaded until freeResources returns true.
            Assert.Equal("Before", mgr.Get_InternalName());
            Assert.True(mgr.freeResources());
            Assert.Equal("After", mgr.Get_InternalName());
        }
    }
}
