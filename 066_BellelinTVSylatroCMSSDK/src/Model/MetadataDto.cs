/*
 * Immutable key/value string pair; both must be non-null, though empty strings and duplicate keys
 * across a list are not rejected here.
 */
using System;

namespace Bellelin.TV.Sylatro.CMS.SDK.Model
{
    public class MetadataDto
    {
        public MetadataDto(string key, string value)
        {
            Key = key ?? throw new ArgumentNullException(nameof(key));
            Value = value ?? throw new ArgumentNullException(nameof(value));
        }

        public string Key { get; }

        public string Value { get; }
    }
}
