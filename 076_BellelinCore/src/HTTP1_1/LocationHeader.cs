/*
 * Declares the Location header. Only the parameterless constructor marks it as meaningless in
 * requests; the value constructor leaves that flag untouched.
 */
using System;

namespace Bellelin.Core.HTTP1_1
{
    public class LocationHeader : HttpHeader
    {
        public const string Name = "Location";

        public LocationHeader()
            : base(Name)
        {
            HasMeaningInRequestMessage = false;
        }

        public LocationHeader(string value)
            : base(Name, value)
        {
        }

        public virtual Uri Uri { get; set; }
    }
}
