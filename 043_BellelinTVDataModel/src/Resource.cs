/*
 * Resource with a name, type, text content, binary content and id. Each setter stores the value
 * and raises a property-changed notification only when it differs from the current one. A string
 * comparison against the resource uses only its id.
 */
using System;
using Bellelin.Core.Identification;
using Bellelin.TV.Core;

namespace Bellelin.TV.DataModel
{
    public class Resource : BaseNotifyPropertyChanged, IResource
    {
        public Resource()
            : base(true)
        {
        }

        #region IResource Members

        private string _Name;
        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                // String != compares contents, so assigning an equal string raises no
                // notification.
                if (_Name != value)
                {
                    _Name = value;
                    NotifyPropertyChanged("Name");
                }
            }
        }

        private string _Type;
        public string Type
        {
            get
            {
                return _Type;
            }
            set
            {
                if (_Type != value)
                {
                    _Type = value;
                    NotifyPropertyChanged("Type");
                }
            }
        }

        private string _Content;
        public string Content
        {
            get
            {
                return _Content;
            }
            set
            {
                if (_Content != value)
                {
                    _Content = value;
                    NotifyPropertyChanged("Content");
                }
            }
        }

        private byte[] _DigitalContent;
        public byte[] DigitalContent
        {
            get
            {
                return _DigitalContent;
            }
            set
            {
                // Arrays compare by reference: a new array with identical bytes still notifies,
                // while changing bytes inside the current array notifies nothing.
                if (_DigitalContent != value)
                {
                    _DigitalContent = value;
                    NotifyPropertyChanged("DigitalContent");
                }
            }
        }

        private string _Id;
        public string Id
        {
            get
            {
                return _Id;
            }
            set
            {
                if (_Id != value)
                {
                    _Id = value;
                    // A changed Id also changes which strings IEquatable<string>.Equals matches.
                    NotifyPropertyChanged("Id");
                }
            }
        }

        string IIdentifiable<string>.Id
        {
            get
            {
                return Id;
            }
        }

        bool IEquatable<string>.Equals(string other)
        {
            // A null Id matches nothing, not even a null argument.
            return Id?.Equals(other) ?? false;
        }

        #endregion
    }
}
