using System;
using System.Collections.Generic;
using System.Linq;

namespace Bellelin.Core.HTTP1_1
{
    /// <summary>
    /// Specifies the media type of the field value's content.
    /// </summary>
    public class ContentTypeHeader : HttpHeader
    {
        /// <summary>
        /// The name of the <see cref="ContentTypeHeader"/>.
        /// </summary>
        public const string Name = "Content-Type";

        /// <summary>
        /// Holds the parsed form. FieldValue is read and written only through it.
        /// </summary>
        private MediaType _MediaType;

        /// <summary>
        /// Specifies the media type of the field value's content.
        /// </summary>
        public ContentTypeHeader()
            : base(Name)
        {
        }

        /// <summary>
        /// Specifies the media type of the field value's content.
        /// </summary>
        public ContentTypeHeader(string fieldValue)
            : base(Name, fieldValue)
        {
        }

        /// <summary>
        /// Gets the media type.
        /// </summary>
        public virtual MediaType MediaType
        {
            // Created lazily with a null value, so an unset header reports Type, SubType and Value
            // as null.
            get { return _MediaType ?? (_MediaType = new MediaType(null)); }
        }

        /// <summary>
        /// Gets the field value with lowercase letters and no optional white space.
        /// </summary>
        public override string FieldValue
        {
            // Reads back the normalized form: lowercase type and subtype, with parameters joined
            // by ";" and no spaces.
            get { return MediaType.Value; }
            // Each assignment reparses from scratch and discards the previous MediaType.
            set { _MediaType = new MediaType(value); }
        }
    }

    /// <summary>
    /// Represents an Internet Media Type ("MIME Type").
    /// </summary>
    public class MediaType
    {
        private string _Type;
        private string _SubType;
        private List<Tuple<string, string>> _Parameters;

        /// <summary>
        /// Creates an instance of <see cref="MediaType"/>.
        /// </summary>
        /// <param name="value">A media type string that conforms with the syntax described in the RFC.</param>
        public MediaType(string value)
        {
            // Holds the raw input only until parsing sets Type, SubType and Parameters. Each of
            // those setters rebuilds Value in normalized form.
            Value = value;

            ParseValue();
        }

        /// <summary>
        /// Gets the full media type string (with lowercase letters and no optional white space).
        /// </summary>
        public virtual string Value { get; private set; }

        /// <summary>
        /// Gets or sets the type part (with lowercase letters) of the media-type.
        /// </summary>
        public virtual string Type
        {
            get
            {
                return _Type == null ? null : _Type.ToLowerInvariant();
            }
            set
            {
                // Stored as given. Casing is folded only when read and when Value is rebuilt.
                _Type = value;
                SetValue();
            }
        }

        /// <summary>
        /// Gets or sets the sub-type part (with lowercase letters) of the media-type.
        /// </summary>
        public virtual string SubType
        {
            get
            {
                return _SubType == null ? null : _SubType.ToLowerInvariant();
            }
            set
            {
                _SubType = value;
                SetValue();
            }
        }

        /// <summary>
        /// Gets or sets the parameters following the media-type.
        /// </summary>
        public virtual List<Tuple<string, string>> Parameters
        {
            get
            {
                if (_Parameters == null)
                {
                    return null;
                }

                // Returns a copy, so adding to the returned list does not change Value. Assign the
                // property to apply changes.
                List<Tuple<string, string>> newInstance =
                    new List<Tuple<string, string>>(_Parameters.Count());
                newInstance.AddRange(_Parameters);
                return newInstance;
            }
            set
            {
                _Parameters = value;
                SetValue();
            }
        }

        private void SetValue()
        {
            List<Tuple<string, string>> parameters = _Parameters;
            // For example, type "Text", subtype "HTML" and parameter ("charset","UTF-8") give
            // "text/html;charset=UTF-8".
            Value = string.Format("{0}/{1}{2}",
                                     Type,
                                     SubType,
                                     parameters == null ? string.Empty : string.Concat(parameters
                                                                                        .Select(item => string.Format(";{0}={1}"
                                                                                                                      , item.Item1
                                                                                                                      , item.Item2)).ToList()));
        }

        /// <summary>
        /// Splits "type/subtype;name=value;..." into its parts. A value with no '/' before the
        /// first ';' leaves the subtype null.
        /// </summary>
        private void ParseValue()
        {
            var value = Value;
            if (value == null)
            {
                return;
            }

            var valueParts = value.Split(';');

            var innerType = valueParts[0].Split('/');
            // Setting Type and SubType each rebuilds Value. That intermediate value is replaced
            // when Parameters is set below.
            Type = innerType[0];
            SubType = innerType.Length > 1 ? innerType[1] : null;

            var parameters = new List<Tuple<string, string>>(valueParts.Length - 1);
            for (int i = 1; i < valueParts.Length; i++)
            {
                // Spaces around each parameter are trimmed, so "; charset=utf-8" becomes
                // "charset=utf-8". Spaces next to '=' are kept. A parameter without '=' gets a
                // null value.
                valueParts[i] = valueParts[i].Trim();
                var innerParameter = valueParts[i].Split(new[] { '=' }, 2);

                parameters.Add(new Tuple<string, string>(innerParameter[0],
                                                                innerParameter.Count() > 1 ? innerParameter[1] : null));
            }

            // Assigned last so the final Value includes the parameters. An input without ';'
            // yields an empty list, not null.
            Parameters = parameters;
        }
    }
}
