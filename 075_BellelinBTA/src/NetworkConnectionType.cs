namespace Bellelin.BTA
{
    /// <summary>
    /// Kind of network link the client runs over.
    /// </summary>
    public enum NetworkConnectionType
    {
        Internet,
        ManagedNetwork,
    }
}
