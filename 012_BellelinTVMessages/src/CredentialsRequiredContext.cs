namespace Bellelin.TV.Messages
{
    /// <summary>
    /// Context for the CredentialsRequired message
    /// </summary>
    /// <seealso cref="Message.CredentialsRequired"/>
    public class CredentialsRequiredContext : AppEventContext
    {
    }
}
