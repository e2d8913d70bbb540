/*
 * Wraps a stream identifier string; the base constructor rejects a null value.
 */
namespace Bellelin.TV.Replay.SDK.API.Model
{
    public class StreamId : ValueObject<string>
    {
        public StreamId(string value) : base(value)
        {
        }
    }
}
