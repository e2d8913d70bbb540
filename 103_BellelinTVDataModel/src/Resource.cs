/*
 * Models a named, typed resource with text or binary content and an identifier, calling
 * NotifyPropertyChanged whenever a property actually changes value. It also answers the identity
 * and equality queries of its interfaces by delegating to Id.
 */
using System;
using Bellelin.TV.Core;

namespace Bellelin.TV.DataModel
{
    public class Resource : BaseNotifyPropertyChanged, IResource
    {
        private String _Name;
        private String _Type;

        private String _Content;

        private Byte[] _DigitalContent;

        private String _Id;

        public Resource() : base(true)
        {
        }

        public String Name
        {
            get
            {
                return _Name;
            }

            set
            {
                if (_Name != value)
                {
                    _Name = value;
                    NotifyPropertyChanged("Name");
                }
            }
        }

        public String Type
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

        public String Content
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

        public Byte[] DigitalContent
        {
            get
            {
                return _DigitalContent;
            }

            set
            {
                // Arrays compare by reference, so a new array with identical bytes still notifies,
                // while changing bytes inside the current array does not.
                if (_DigitalContent != value)
                {
                    _DigitalContent = value;
                    NotifyPropertyChanged("DigitalContent");
                }
            }
        }

        public String Id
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
                    NotifyPropertyChanged("Id");
                }
            }
        }

        /// <summary>
        /// This explicit member is reached only through an interface reference; it exposes the same
        /// settable Id.
        /// </summary>
        String Bellelin.Core.Identification.IIdentifiable<String>.Id
        {
            get
            {
                return Id;
            }
        }

        Boolean IEquatable<String>.Equals(String other)
        {
            // A null Id yields false for any input, even null; otherwise the comparison is ordinal
            // and case-sensitive, so Id "ab" equals "ab" but not "AB".
            return Id?.Equals(other) ?? false;
        }


    }
}
