/*
 * Turns a service data type into a data-usage-type HTTP header. The value is the lowercase
 * singular name, so Events gives "event" and Metrics gives "metric".
 */
using Bellelin.Core.Conversion;
using Bellelin.Core.HTTP1_1;

using ServiceDataType = Bellelin.TV.DataCollection.Services.DataType;

namespace Bellelin.TV.DataCollection.Converters
{
    public class ServiceDataTypeToHttpHeaderConverter : IConverter<ServiceDataType, HttpHeader>
    {
        public const string DataTypeHttpHeaderFieldName = "data-usage-type";

        protected virtual HttpHeader Convert(ServiceDataType source)
        {
            string value = null;
            switch (source)
            {
                case (ServiceDataType.Events):
                    {
                        value = "event";
                        break;
                    }
                case (ServiceDataType.Metrics):
                    {
                        value = "metric";
                        break;
                    }
                // Reached only for values outside Events and Metrics, such as an integer cast to
                // the enum. The base GetDefaultHeaderValue throws, so a header is built here only
                // when an override returns a value, and that value is used as given.
                default:
                    {
                        value = value = GetDefaultHeaderValue(source);
                        break;
                    }
            }

            return new HttpHeader(DataTypeHttpHeaderFieldName, value);
        }

        protected virtual string GetDefaultHeaderValue(ServiceDataType source)
        {
            throw new System.ArgumentOutOfRangeException("source");
        }

        HttpHeader IConverter<ServiceDataType, HttpHeader>.Convert(ServiceDataType source)
        {
            return Convert(source);
        }
    }
}
