/*
 * A device with a renamable name and a fixed DeviceType.
 */
using Bellelin.TV.DomainModel.EnumTypes;

namespace Bellelin.TV.DomainModel
{
    public interface IDevice : IBaseDomainModel
    {
        string Name { get; set; }        
        DeviceType DeviceType { get; }
    }
}
