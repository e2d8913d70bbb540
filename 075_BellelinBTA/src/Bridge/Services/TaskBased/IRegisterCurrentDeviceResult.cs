/*
 * Reports only whether registering the current device succeeded.
 */
namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    public interface IRegisterCurrentDeviceResult
    {
        bool Succeeded { get; }
    }
}
