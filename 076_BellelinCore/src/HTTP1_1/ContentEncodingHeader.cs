using System;
using System.Linq;

namespace Bellelin.Core.HTTP1_1
{
    /// <summary>
    /// Specifies the encodings that have been applied to the <see cref="HttpResponseMessage.Content"/>.
    /// </summary>
    /// <remarks>
    /// Can also be used to check which content encodings have been applied to a <see cref="HttpResponseMessage.Content"/>.
    /// </remarks>
    public class ContentEncodingHeader : HttpHeader
    {
        /// <summary>
        /// Specifies the name of the header field.
        /// </summary>
        public const string Name = "Content-Encoding";

        /// <summary>
        /// Specifies the encodings that have been applied to the <see cref="HttpResponseMessage.Content"/>.
        /// </summary>
        /// <remarks>
        /// Can also be used to check which content encodings have been applied to a <see cref="HttpResponseMessage.Content"/>.
        /// </remarks>
        public ContentEncodingHeader()
            : base(Name)
        {
        }

        /// <summary>
        /// Specifies the encodings that have been applied to the <see cref="HttpResponseMessage.Content"/>.
        /// </summary>
        /// <param name="value">value that represents a comma-separated list of content encodings</param>
        /// <remarks>
        /// Can also be used to check which content encodings have been applied to a <see cref="HttpResponseMessage.Content"/>.
        /// </remarks>
        public ContentEncodingHeader(string value)
            : base(Name, value)
        {
        }

        /// <summary>
        /// Appends to the end of the comma-separated list, so the last entry is the most recently
        /// applied encoding. For example, "gzip" then "br" gives "gzip, br".
        /// </summary>
        public virtual void AddEncoding(string name)
        {
            if (string.IsNullOrEmpty(FieldValue))
            {
                FieldValue = name;
            }
            else
            {
                FieldValue = FieldValue + string.Format(", {0}", name);
            }
        }

        /// <summary>
        /// Returns the last entry, which is the first one to undo. It keeps its leading space, so
        /// "gzip, br" yields " br". Returns null when the field is empty.
        /// </summary>
        public virtual string GetNextEncoding()
        {
            return string.IsNullOrEmpty(FieldValue) ? null : FieldValue.Split(',').Last();
        }

        /// <summary>
        /// Drops the last encoding and throws InvalidOperationException when none is left.
        /// </summary>
        public virtual void RemoveEncoding()
        {
            string encoding = GetNextEncoding();

            if (string.IsNullOrEmpty(encoding))
            {
                throw new InvalidOperationException();
            }

            // Cuts at the last occurrence of that entry, then at the last comma. So "gzip, br"
            // becomes "gzip", and a single entry becomes empty.
            string fieldValue = FieldValue.Substring(0, FieldValue.LastIndexOf(encoding));

            if (fieldValue.Length > 0)
            {
                fieldValue = fieldValue.Substring(0, fieldValue.LastIndexOf(','));
            }

            FieldValue = fieldValue;
        }
    }
}
