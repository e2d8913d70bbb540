namespace Bellelin.TV.Replay.SDK.API.Model
{
    /// <summary>
    /// What IReplayService.GetReplay returns: one of the Response subclasses (Response200 carries the
    /// stream, Response403 the refusal reason); callers type-test it or cast it to Response for the
    /// code.
    /// </summary>
    public interface IReplayResponse
    {
    }
}
