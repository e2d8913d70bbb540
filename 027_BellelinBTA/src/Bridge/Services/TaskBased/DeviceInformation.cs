/*
 * Update-device document extended with an Id that is matched against registered device ids.
 */
namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    using BTA.Model;

    public class DeviceInformation : BTADocUpdateDevice_v51
    {
        public string Id { get; set; }
    }
}
