/*
 * Describes a device with a renamable Name and a read-only DeviceType, whose defined values are
 * STB and OTT.
 */
using Bellelin.Core.Identification;
using Bellelin.TV.DomainModel.EnumTypes;
using System;
using System.ComponentModel;

namespace Bellelin.TV.DomainModel
{
    public interface IDevice : IBaseDomainModel, INotifyPropertyChanged, IIdentifiable, IEquatable<string>
    {
        string Name { get; set; }

        DeviceType DeviceType { get; }
    }
}
