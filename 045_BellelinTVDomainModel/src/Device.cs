using Bellelin.TV.DomainModel;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Bellelin.TV.DomainModel
{
    /// <summary>
    /// Represents a device of the user.
    /// </summary>
    public class Device : IDevice
    {
        /// <summary>
        /// The name of the device.
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// The type of the device.
        /// </summary>
        public EnumTypes.DeviceType DeviceType { get; set; }

        /// <summary>
        /// Id is the only member used for equality. A null Id never equals anything, including
        /// null.
        /// </summary>
        public string Id { get; set; }

        #region INotifyPropertyChanged
        /// <summary>
        /// No setter in this class raises this event.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion

        #region IEquatable
        bool IEquatable<string>.Equals(string other)
        {
            return Id?.Equals(other) == true;
        }
        #endregion
    }
}
