namespace BrandyManager {
    /// <summary>
    /// Enum for Brand ActivationLevel
    /// </summary>
    public enum BRAND_ActivationTypes {
        // INVALID
        BRAND_ACTIVETYPE_UNKNOWN = 255,

        // FLEET ACTIVATIONS
        BRAND_ACTIVETYPE_BASIC = 8,
        /// <summary>
        /// Activation values are not in tier order; compare levels by name, never by numeric size.
        /// </summary>
        BRAND_ACTIVETYPE_LIGHT = 1,
        BRAND_ACTIVETYPE_PLUSINFO = 5,
        BRAND_ACTIVETYPE_PLUSINFOMATRIX = 6,

        /// <summary>
        /// Plus is 0, so a default-initialised field reads as Plus rather than unknown.
        /// </summary>
        BRAND_ACTIVETYPE_PLUS = 0,
        BRAND_ACTIVETYPE_PREMIUM = 7,

        BRAND_ACTIVETYPE_MATRIX = 2,
        BRAND_ACTIVETYPE_MATRIXPLUS = 4,

        // SERVICE ACTIVATIONS
        BRAND_ACTIVETYPE_SERVICE_TIRE = 3,                   // SINGLE TIRE SERVICE
        /// <summary>
        /// Service activations 9 and 10 follow Basic at 8; 3 sits among the fleet values.
        /// </summary>
        BRAND_ACTIVETYPE_SERVICE_FAST_FIT = 9,
        BRAND_ACTIVETYPE_SERVICE_PTI = 10,
    }

    /// <summary>
    /// Enum for Brand Components
    /// </summary>
    public enum BRAND_Components {
        // UNKNOWN
        BRAND_COMPONENT_UNKNOWN = 0,

        // GENERAL
        BRAND_COMPONENT_COMMON,

        // VEHICLES
        BRAND_COMPONENT_CAR,
        /// <summary>
        /// Implicit values follow Unknown at 0, so inserting a member renumbers all later ones.
        /// </summary>
        BRAND_COMPONENT_TRUCK,
        BRAND_COMPONENT_BIKE,
        BRAND_COMPONENT_AGRI,
        BRAND_COMPONENT_MARINE
    }

    /// <summary>
    /// Only 3 and 4 are defined; other values fall outside the named types.
    /// </summary>
    public enum BRAND_InstallProductType {
        // UNKNOWN
        BRAND_INSTALLTYPE_UNKNOWN = -1,

        // SERVICE
        BRAND_INSTALLTYPE_SERVICE = 3,

        // UNIQUE
        BRAND_INSTALLTYPE_UNIQUE = 4
    }

    /// <summary>
    /// Unknown is -1 so the first platform takes 0; adding members anywhere but the end renumbers
    /// the rest.
    /// </summary>
    public enum BRAND_Platforms {
        // UNKNOWN
        BRAND_PLATFORM_UNKNOWN = -1,

        // AXONE 3 MOBILE
        BRAND_PLATFORM_AXONE3_MOBILE,

        // PEGASO MOBILE
        BRAND_PLATFORM_PEGASOMOBILE,

        // PC
        BRAND_PLATFORM_PC,

        // PEGASO EXPANDER
        BRAND_PLATFORM_PEGASOEXPANDER,

        // MULTIPEGASO
        BRAND_PLATFORM_MULTIPEGASO,

        // AXONE4
        BRAND_PLATFORM_AXONE4,

        // MULTIPEGASO2
        BRAND_PLATFORM_MULTIPEGASO2
    }
}
