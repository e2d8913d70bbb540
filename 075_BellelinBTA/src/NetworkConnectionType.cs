namespace Bellelin.BTA
{
    /// <summary>
    /// Kind of network link the client runs over.
    /// </summary>
    public enum NetworkConnectionType
    {
        Internet,
        ManagedNetwork,
        // No network connection (the device is offline); read by 087 SearchResultReplacer.
        None,
    }
}
