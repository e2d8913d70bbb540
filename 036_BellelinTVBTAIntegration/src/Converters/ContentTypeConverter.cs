/*
 * Maps a BTA ContentType onto one of the predefined C_ContentType values by matching names. The
 * conversion can only be called through the IConverter interface, and an error converter must be
 * supplied at construction.
 */
using System;
using System.Linq;
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.TV.DataModel;

namespace Bellelin.TV.BTAIntegration.Converters
{
    /// <inheritdoc />
    public class ContentTypeConverter : IConverter<ContentType, C_ContentType>
    {
        /// <inheritdoc />
        public ContentTypeConverter(IConverter<Bellelin.BTA.Model.Error, Bellelin.TV.DataModel.Error> errorConverter)
        {
            // A null error converter fails here, at construction, not later during a conversion.
            ErrorConverter = errorConverter ?? throw new ArgumentNullException(nameof(errorConverter));
        }

        /// <summary>
        /// Gets the error converter.
        /// </summary>
        protected virtual IConverter<Bellelin.BTA.Model.Error, Bellelin.TV.DataModel.Error> ErrorConverter { get; }

        #region IConverter<ContentType,C_ContentType> Members
        C_ContentType IConverter<ContentType, C_ContentType>.Convert(ContentType source)
        {
            if (source == null)
            {
                return null;
            }

            // The name comparison is exact and ordinal. A name with no matching entry yields null,
            // just as a null source does, and no exception is thrown.
            return C_ContentType.Values.FirstOrDefault(x => x.Name == source.Name);
        }
        #endregion
    }
}
