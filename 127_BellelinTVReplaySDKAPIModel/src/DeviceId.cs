/*
 * Wraps a device identifier string; the base constructor rejects a null value.
 */
namespace Bellelin.TV.Replay.SDK.API.Model
{
    public class DeviceId : ValueObject<string>
    {
        public DeviceId(string value) : base(value)
        {

        }
    }
}
