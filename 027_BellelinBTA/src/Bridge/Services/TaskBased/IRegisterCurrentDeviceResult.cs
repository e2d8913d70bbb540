/*
 * Describes a registration outcome reduced to a single read-only Succeeded flag.
 */
namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    public interface IRegisterCurrentDeviceResult
    {
        bool Succeeded { get; }
    }
}
