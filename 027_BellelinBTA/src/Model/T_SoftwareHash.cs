/*
 * Describes a software image hash: the algorithm, the digest text and the image size. The nested
 * HashType is a closed enumeration of its own, separate from T_SoftwareHashType, so values of the
 * two types are not interchangeable.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
	public class T_SoftwareHash
	{
        public const String PropertyType = "Type";
        public const String PropertyDigest = "Digest";
        public const String PropertySoftwareSizeInBytes = "SoftwareSizeInBytes";

        #region Interface
        public class HashType : BaseEnumeration
        {
            /// <summary>
            /// These two are the only instances, because the constructor is private. There is no
            /// Undefined member, so an unset Type is just null.
            /// </summary>
            public static readonly HashType MD5 = new HashType("MD5");
            public static readonly HashType SHA = new HashType("SHA");

            private static List<HashType> _Values = null;

            static HashType()
            {
                if (_Values == null)
                {
                    _Values = new List<HashType>(
                        new HashType[]
                        {
                            HashType.MD5,
                            HashType.SHA
                        });
                }
            }

            public static IEnumerable<HashType> Values
            {
                get
                {
                    // Returns an array copy, so callers cannot change the stored list.
                    return _Values.ToArray();
                }
            }

            private HashType(string name)
                : base(name)
            {
                // Nothing to do.
            }
        }

        [DataMember(Name = PropertyType)]
        public T_SoftwareHash.HashType Type { get; set; }

        [DataMember(Name = PropertyDigest)]
        public String Digest { get; set; }

        /// <summary>
        /// UInt32 caps the size at 4294967295 bytes, just under 4 GiB.
        /// </summary>
        [DataMember(Name = PropertySoftwareSizeInBytes)]
        public UInt32 SoftwareSizeInBytes { get; set; }
        #endregion
    }
}
