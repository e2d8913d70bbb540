/*
 * Holds a hash kind as a T_SoftwareHashType, a digest string and a size. The uint size ranges up
 * to 4,294,967,295 and reads 0 when unset.
 */
using System;

namespace Bellelin.BTA.Model
{
    public class T_SoftwareHash
    {
        internal const string PropertyType = "Type";
        internal const string PropertyDigest = "Digest";
        internal const string PropertySoftwareSizeInBytes = "SoftwareSizeInBytes";

        [IncomingMandatory]
        public T_SoftwareHashType Type { get; set; }

        [IncomingMandatory]
        public string Digest { get; set; }

        [IncomingConditional]
        public uint SoftwareSizeInBytes { get; set; }
    }
}
