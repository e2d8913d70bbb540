namespace Selberio.Core
{
    /// <summary>
    /// Undefined is the zero default. Settings treats it as "not yet set" and as the fallback
    /// level.
    /// </summary>
    public enum EnvironmentType
    {
        Undefined,
        PROD,
        UAT,
        ITT,
        DEV,
        Production,
        UserAcceptance,
        Acceptance,
        Integration,
        IntegrationACC,
        Testing,
        Staging,
        Debug,
        Live,
        // Names 087's application providers read (BootConfigurationUriProvider, SharedSecretProviderBase).
        UAT2,
        UAT3,
        Development = DEV,
        UserAcceptanceTesting = UAT,
        // Name 087's AccountPersistentStorage compares with.
        Prod = PROD,
        // Names 146's environment selection screen lists (the names are shown).
        StageA,
        StageB,
        StageC
    }
}
