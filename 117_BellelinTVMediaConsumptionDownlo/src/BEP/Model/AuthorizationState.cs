namespace Bellelin.TV.MediaConsumption.DownloadToGo.Implementation.BEP.Model
{
    /// <summary>
    /// Whether the back end authorized the download of a request: Authorized once the request was
    /// accepted with its download, NotAuthorized before that and when it never was.
    /// </summary>
    public enum AuthorizationState
    {
        NotAuthorized,
        Authorized
    }
}
