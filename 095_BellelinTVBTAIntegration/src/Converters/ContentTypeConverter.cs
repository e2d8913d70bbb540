/*
 * Maps BTA content type values onto C_ContentType one to one. A null source returns null, and an
 * unrecognised value returns Undefined.
 */
using System;

using Bellelin.Core.Conversion;
using Bellelin.BTA.Model;
using Bellelin.TV.DataModel;


namespace Bellelin.TV.BTAIntegration.Converters
{
    public class ContentTypeConverter : IConverter<ContentType, C_ContentType>
    {
        /// <summary>
        /// A null error converter is rejected with ArgumentNullException, and the virtual
        /// ErrorConverter property lets subclasses supply their own.
        /// </summary>
        public ContentTypeConverter(IConverter<BTA.Model.Error, TV.DataModel.Error> errorConverter)
        {
            this.ErrorConverter = errorConverter ?? throw new ArgumentNullException(nameof(errorConverter));
        }

        protected virtual IConverter<BTA.Model.Error, TV.DataModel.Error> ErrorConverter { get; }

        #region IConverter<ContentType, C_ContentType> members

        /// <summary>
        /// The checks run in a fixed order and return at the first match; for example
        /// ContentType.CUTV yields C_ContentType.Cutv.
        /// </summary>
        C_ContentType IConverter<ContentType, C_ContentType>.Convert(ContentType source)
        {
            if (source is null) 
                return null;

            if (source == ContentType.APP)
                return C_ContentType.APP;

            if (source == ContentType.CoD)
                return C_ContentType.Cod;

            if (source == ContentType.CPVRSHDW)
                return C_ContentType.Cpvrshdw;

            if (source == ContentType.CUTV)
                return C_ContentType.Cutv;

            if (source == ContentType.EPG)
                return C_ContentType.Epg;

            if (source == ContentType.NPVR)
                return C_ContentType.Npvr;

            if (source == ContentType.PURVOD)
                return C_ContentType.Purvod;

            if (source == ContentType.SVOD)
                return C_ContentType.Svod;

            if (source == ContentType.TV)
                return C_ContentType.Tv;

            if (source == ContentType.WG)
                return C_ContentType.WG;

            return C_ContentType.Undefined;
        }

        #endregion
    }
}
