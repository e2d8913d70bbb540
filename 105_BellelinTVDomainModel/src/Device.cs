/*
 * Describes a device by name, type and string id; equality with a string compares only the id.
 */
using System;
using System.ComponentModel;

using Bellelin.TV.DomainModel.EnumTypes;

namespace Bellelin.TV.DomainModel
{
    public class Device : IDevice
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public string Name { get; set; }
        
        public DeviceType DeviceType { get; set; }
        // IIdentifiable<string>
        public string Id { get; set; }

        // IEquatable<string>
        bool IEquatable<string>.Equals(string other)
        {
            // A null Id yields false instead of throwing, even when other is also null.
            return Id?.Equals(other) ?? false;
        }
    }
}
