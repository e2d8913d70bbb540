namespace Bellelin.TV.UserProfile.OTT.AuthenticatedUser.RetrieveProfiles
{
    /// <summary>
    /// The answer to this call: the success reply or one of the typed error replies, told apart by
    /// their type.
    /// </summary>
    public interface IResponse
    {
    }
}
