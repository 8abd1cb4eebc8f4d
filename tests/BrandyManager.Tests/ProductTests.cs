/*
 * Checks the IDC4 reader's product values: the brand's own component and install type, the
 * per-component values keyed by a component's number, and product names keyed by a number and the
 * brand's language. It also checks the platform and vehicle fleet, and that missing entries read
 * as the UNKNOWN values or as empty names.
 */
using Xunit;

namespace BrandyManager.Tests
{
    public class ComponentTests
    {
        private const BRAND_Components Truck = BRAND_Components.BRAND_COMPONENT_TRUCK;

        [Fact]
        public void ReadsTheComponentsAndProductsInTheBrandsLanguage()
        {
            // Component=3 makes the brand a truck, so the ".3" keys are the ones read for Truck
            // below; Lang=fr selects names whose key ends in ".fr".
            BrandyIDC4Mgr mgr = BrandFile.Idc4(
                "Lang=fr", "Component=3", "InstallProductType=4",
                "ComponentName.3=Camion", "InstallProductType.3=3", "ActiveProductType.3=7",
                "InstallProductName.3.fr=Diagnostic service", "ActiveProductName.7.fr=Premium");

            Assert.Equal(Truck, mgr.GetBrandComponent());
            Assert.Equal(BRAND_InstallProductType.BRAND_INSTALLTYPE_UNIQUE, mgr.GetInstallProductType());
            Assert.Equal("Camion", mgr.Get_ComponentNameOf(Truck));
            Assert.Equal(BRAND_InstallProductType.BRAND_INSTALLTYPE_SERVICE, mgr.Get_InstallProductTypeOf(Truck));
            Assert.Equal(BRAND_ActivationTypes.BRAND_ACTIVETYPE_PREMIUM, mgr.Get_ActiveProductTypeOf(Truck));
            Assert.Equal("Diagnostic service", mgr.Get_InstallProductNameOf(Truck));
            // The active name key uses 7, the active type read for the truck, not the component
            // number 3.
            Assert.Equal("Premium", mgr.Get_ActiveProductNameOf(Truck));
        }

        [Fact]
        public void ProductNamesAreEmptyWithoutTheLanguage()
        {
            // Names keyed with an empty language are expected to be ignored when no Lang line is
            // present.
            BrandyIDC4Mgr mgr = BrandFile.Idc4("Component=3", "InstallProductType.3=3", "ActiveProductType.3=7",
                "InstallProductName.3.=Never", "ActiveProductName.7.=Never");

            Assert.Equal("", mgr.Get_InstallProductNameOf(Truck));
            Assert.Equal("", mgr.Get_ActiveProductNameOf(Truck));
        }

        [Fact]
        public void MissingTypesReadUnknownAndTheirNamesAreEmpty()
        {
            // Names are written under other numbers so the test shows unknown types pick up none
            // of them.
            BrandyIDC4Mgr mgr = BrandFile.Idc4("Lang=fr", "InstallProductName.-1.fr=Never", "ActiveProductName.255.fr=Never");

            Assert.Equal(BRAND_Components.BRAND_COMPONENT_UNKNOWN, mgr.GetBrandComponent());
            Assert.Equal(BRAND_InstallProductType.BRAND_INSTALLTYPE_UNKNOWN, mgr.GetInstallProductType());
            Assert.Equal("", mgr.Get_ComponentNameOf(Truck));
            Assert.Equal(BRAND_InstallProductType.BRAND_INSTALLTYPE_UNKNOWN, mgr.Get_InstallProductTypeOf(Truck));
            Assert.Equal(BRAND_ActivationTypes.BRAND_ACTIVETYPE_UNKNOWN, mgr.Get_ActiveProductTypeOf(Truck));
            Assert.Equal("", mgr.Get_InstallProductNameOf(Truck));
            Assert.Equal("", mgr.Get_ActiveProductNameOf(Truck));
        }
    }

    public class PlatformTests
    {
        [Fact]
        public void ReadsThePlatformAndTheVehicleFleet()
        {
            BrandyIDC4Mgr mgr = BrandFile.Idc4("Platform=2", "VehicleFleetType=4", "VehicleFleetType.2=1");

            Assert.Equal(BRAND_Platforms.BRAND_PLATFORM_PC, mgr.Get_Platform());
            Assert.Equal(BRAND_VehicleFleetType.BRAND_VEHICLEFLEET_NORTHAMERICA, mgr.Get_VehicleFleetType());
            // The ".2" key is what the car component reads, independent of the brand-wide
            // VehicleFleetType value.
            Assert.Equal(BRAND_VehicleFleetType.BRAND_VEHICLEFLEET_EUROPE, mgr.Get_VehicleFleetTypeOf(BRAND_Components.BRAND_COMPONENT_CAR));
        }

        [Fact]
        public void WithoutThemTheyReadUnknown()
        {
            BrandyIDC4Mgr mgr = BrandFile.Idc4("ID=5");

            Assert.Equal(BRAND_Platforms.BRAND_PLATFORM_UNKNOWN, mgr.Get_Platform());
            Assert.Equal(BRAND_VehicleFleetType.BRAND_VEHICLEFLEET_UNKNOWN, mgr.Get_VehicleFleetType());
            // Both the brand-wide and the per-component fleet read unknown when no fleet line
            // exists.
            Assert.Equal(BRAND_VehicleFleetType.BRAND_VEHICLEFLEET_UNKNOWN, mgr.Get_VehicleFleetTypeOf(BRAND_Components.BRAND_COMPONENT_CAR));
        }
    }
}
