/*
 * Streaming device of the user. Name and the current-device flag raise property-changed
 * notifications when they change, while the other properties are plain. Equality and hashing both
 * use the settable Id, and a copy constructor duplicates an existing device.
 */
using System;
using Bellelin.Core.Identification;
using Bellelin.TV.Core;
using Bellelin.TV.DataModel.EnumTypes;

namespace Bellelin.TV.DataModel
{
    public class StreamingDevice : BaseNotifyPropertyChanged, IStreamingDeviceDataModel
    {
        public StreamingDevice()
            : base(useDispatcher: true)
        {
        }

        /// <summary>
        /// Copies five properties through their setters, so Name and IsCurrentStreamingDevice raise
        /// notifications when the source values are non-null; DeviceType is not copied and keeps
        /// its default. The source must not be null.
        /// </summary>
        public StreamingDevice(StreamingDevice source)
            : base(useDispatcher: true)
        {
            Id = source.Id;
            EarliestDeregistrationDate = source.EarliestDeregistrationDate;
            IsCurrentStreamingDevice = source.IsCurrentStreamingDevice;
            Name = source.Name;
            RegistrationDate = source.RegistrationDate;
        }

        #region IStreamingDevice Members
        public string Id { get; set; }

        private string _Name;
        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                if (value != _Name)
                {
                    _Name = value;
                    NotifyPropertyChanged("Name");
                }
            }
        }

        public DateTime RegistrationDate { get; set; }

        public DateTime EarliestDeregistrationDate { get; set; }

        private bool? _IsCurrentStreamingDevice;
        public bool? IsCurrentStreamingDevice
        {
            get
            {
                return _IsCurrentStreamingDevice;
            }

            set
            {
                if (_IsCurrentStreamingDevice != value)
                {
                    _IsCurrentStreamingDevice = value;
                    NotifyPropertyChanged("IsCurrentStreamingDevice");
                }
            }
        }

        public bool? IsEligibleForDeregistration
        {
            get
            {
                DateTime date = EarliestDeregistrationDate;

                // MinValue or MaxValue count as having no usable date and give null; otherwise the
                // date is compared with local now, e.g. yesterday gives true and tomorrow false.
                return (date == DateTime.MinValue || date == DateTime.MaxValue) ? null : (bool?)(date < DateTime.Now);
            }
        }

        public DeviceType DeviceType { get; set; }
        #endregion

        string IIdentifiable<string>.Id
        {
            get
            {
                return Id;
            }
        }

        public override int GetHashCode()
        {
            // Needs a non-null Id; changing Id while the device sits in a hash-based collection
            // changes its hash.
            return Id.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            IStreamingDeviceDataModel device = obj as IStreamingDeviceDataModel;

            // Compares ids with string ==, so any IStreamingDeviceDataModel with the same id
            // matches, and two devices with null ids are equal.
            return device != null ? Id == device.Id : false;
        }

        bool IEquatable<string>.Equals(string other)
        {
            return Id?.Equals(other) ?? false;
        }
    }
}
