/*
 * Maps a collection of streaming types to the mime types of their clear variants, for use by the
 * clear-client converter.
 */
using System.Collections.Generic;
using Bellelin.Core.Conversion;
using Bellelin.TV.DataModel;

namespace Bellelin.TV.BTAIntegration.Converters
{
    internal class ClearClientMimeTypesConverter : BaseConverter<ICollection<StreamingType>, IList<MimeType>>
    {
        protected override IList<MimeType> Convert(ICollection<StreamingType> streamingTypes)
        {
            var mimeTypes = new List<MimeType>();
            // Only HLS_Clear, MSS_Clear and Dash_Clear produce entries, and every other value is
            // skipped. Duplicate inputs give duplicate mime types, and an empty input gives an
            // empty list.
            foreach (var streamingType in streamingTypes)
            {
                if (streamingType == StreamingType.HLS_Clear)
                {
                    mimeTypes.Add(MimeType.HLS);
                }
                else if (streamingType == StreamingType.MSS_Clear)
                {
                    mimeTypes.Add(MimeType.MSS);
                }
                else if (streamingType == StreamingType.Dash_Clear)
                {
                    mimeTypes.Add(MimeType.Dash);
                }
            }
            return mimeTypes;
        }
    }
}
