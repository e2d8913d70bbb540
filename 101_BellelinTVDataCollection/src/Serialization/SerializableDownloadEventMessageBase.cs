/*
 * Adds download handling results to the event JSON: the handling type, its result, its duration
 * and a failure cause. The failure cause text depends on which kind of handling parameter the
 * download carries.
 */
using SELTEREL.JSON;
using Bellelin.TV.DataCollection.Messages;

namespace Bellelin.TV.DataCollection.Serialization
{
    internal abstract class SerializableDownloadEventMessageBase : SerializableEventMessageBase
    {
        protected SerializableDownloadEventMessageBase(DownloadEventMessageBase itemToContain) : base(itemToContain)
        {
        }

        protected override IJsonValue Serialize()
        {
            var serialized = base.Serialize().GetObject();

            if (ContainedItem is DownloadEventMessageBase typed)
            {
                var data = typed.DownloadData.HandlingParameter;
                var type = data.Type;

                // handling, handling_result and handling_duration are always written; a null
                // Duration becomes 0 milliseconds, and the fraction of TotalMilliseconds is kept,
                // not floored.
                serialized.Properties["handling"] = JsonValue.CreateStringValue(type.Value);
                serialized.Properties["handling_result"] = JsonValue.CreateStringValue(data.ResultType.Value);
                serialized.Properties["handling_duration"] = JsonValue.CreateNumberValue(data.Duration?.TotalMilliseconds ?? default);

                // The first matching type wins, so a parameter class deriving from an earlier one
                // in this chain takes that earlier branch; a type matching none leaves
                // handling_failure_cause out.
                if (data is DownloadToGo.SuccessHandlingParameter)
                {
                    serialized.Properties["handling_failure_cause"] = JsonValue.CreateStringValue("NONE");
                }
                else if (data is DownloadToGo.FailureCauseErrorHandlingParameter withUnknownFailure)
                {
                    var failureCause = withUnknownFailure.FailureCauseType;

                    serialized.Properties["handling_failure_cause"] = JsonValue.CreateStringValue(failureCause.Value);
                }
                else if (data is DownloadToGo.HttpErrorHandlingParameter withHttpResponse)
                {
                    // The numeric HTTP status code is sent as text, so 404 becomes "404".
                    string errorCode = withHttpResponse.HttpResponse.StatusCode.Code.ToString();

                    serialized.Properties["handling_failure_cause"] = JsonValue.CreateStringValue(errorCode);
                }
                else if (data is DownloadToGo.RefreshLicenseErrorHandlingParameter withErrorCodeAsString)
                {
                    var componentType = withErrorCodeAsString.ComponentType;
                    var errorCode = withErrorCodeAsString.ErrorCode;

                    // Component value and error code are joined with no separator; for example,
                    // "AB" and "34" give "AB34".
                    string fullErrorCode = componentType.Value + errorCode;
                    serialized.Properties["handling_failure_cause"] = JsonValue.CreateStringValue(fullErrorCode);
                }
                else if (data is DownloadToGo.ExceptionErrorHandlingParameter withException)
                {
                    // The exception's message text is sent as the failure cause.
                    string exceptionMessage = withException.Exception.Message;

                    serialized.Properties["handling_failure_cause"] = JsonValue.CreateStringValue(exceptionMessage);
                }
            }

            return serialized;
        }
    }
}
