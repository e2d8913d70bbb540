/*
 * Maps the API's data type instances onto the service enum by reference: Event becomes Events and
 * Metric becomes Metrics. Any other input, including null as in DataType.Undefined, goes to
 * GetDefaultValue. That method throws ArgumentOutOfRangeException unless a subclass overrides it
 * to return a fallback.
 */
using Bellelin.Core.Conversion;

using ApiDataType = Bellelin.TV.DataCollection.API.DataType;
using ServiceDataType = Bellelin.TV.DataCollection.Services.DataType;

namespace Bellelin.TV.DataCollection.Converters
{
    public class ApiDataTypeToServiceDataTypeConverter : IConverter<ApiDataType, ServiceDataType>
    {
        protected virtual ServiceDataType Convert(ApiDataType source)
        {
            return
                ReferenceEquals(source, ApiDataType.Event)
                ? ServiceDataType.Events
                : ReferenceEquals(source, ApiDataType.Metric)
                    ? ServiceDataType.Metrics
                    : GetDefaultValue(source);
        }

        protected virtual ServiceDataType GetDefaultValue(ApiDataType source)
        {
            throw new System.ArgumentOutOfRangeException("source");
        }

        ServiceDataType IConverter<ApiDataType, ServiceDataType>.Convert(ApiDataType source)
        {
            return Convert(source);
        }
    }
}
