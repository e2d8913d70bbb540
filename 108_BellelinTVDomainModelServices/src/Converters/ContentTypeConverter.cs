using Bellelin.Core.Conversion;
using System.Linq;

namespace Bellelin.TV.DomainModelServices.Converters
{
    /// <summary>
    /// Maps a domain content type to the data-model content type of the same name (both sets hold
    /// the same members); Undefined (null), or a name the data model lacks, gives Undefined.
    /// </summary>
    public class ContentTypeConverter : IConverter<DomainModel.ContentType, DataModel.ContentType>
    {
        DataModel.ContentType IConverter<DomainModel.ContentType, DataModel.ContentType>.Convert(DomainModel.ContentType source)
        {
            if (source == DomainModel.ContentType.Undefined)
                return DataModel.ContentType.Undefined;

            return DataModel.ContentType.Values.FirstOrDefault(x => x.Name == source.Name) ?? DataModel.ContentType.Undefined;
        }
    }
}
