/*
 * Sends a channel-numbering request to the broker and wraps the reply in a result object.
 * SetChannelNumbering first rejects null or invalid parameters. It then has the inherited request
 * factory build an XML-format request for the broker/bta/setChannelNumbering path, relative to the
 * base URI provider. The request is executed through the shared HTTP client. The client, base URI
 * provider and request factory are handed to the base class at construction and reused by every
 * call.
 */
using System;
using System.Threading.Tasks;
using Bellelin.BTA.SDK.HTTP;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.Providers.TaskBased;

namespace Bellelin.BTA.Services.TaskBased
{
    internal class ChannelNumberingService : BTABaseService
    {
        internal ChannelNumberingService(HttpClient httpClient, IValueProvider<Uri> baseUriProvider, IRequestFactory requestFactory)
            : base(httpClient, baseUriProvider, requestFactory)
        {
        }

        /// <summary>Set the Channel Numbering for the BTA.</summary>
        /// <returns>SetChannelNumberingResult</returns>
        public virtual async Task<SetChannelNumberingResult> SetChannelNumbering(SetChannelNumberingRequestParameters requestParameters)
        {
            // Null fails first, so neither validation cast nor the request factory ever sees it.
            if (requestParameters == null) throw new ArgumentNullException(nameof(requestParameters));
            // Two unrelated validation interfaces are checked. A type implementing neither is sent
            // unchecked, and one implementing both must pass both checks, otherwise an
            // ArgumentException is thrown before any request is built.
            if (requestParameters is Core.Validation.IValidatable && !((Core.Validation.IValidatable)requestParameters).IsValid()) throw new ArgumentException("Invalid argument", nameof(requestParameters));
            if (requestParameters is Selberio.Core.IValidatable && !((Selberio.Core.IValidatable)requestParameters).Validate()) throw new ArgumentException("Invalid argument", nameof(requestParameters));

            var httpRequest = await RequestFactory.CreateRequest(ServiceDescription.SetChannelNumbering_Method, BaseUriProvider, "broker/bta/setChannelNumbering", requestParameters, "xml").ConfigureAwait(false);
            var httpResponse = await ((IHttpClient)HttpClient).ExecuteRequest(httpRequest).ConfigureAwait(false);
            // The result is constructed straight from the raw response; no status check happens
            // here.
            var result = new SetChannelNumberingResult(httpResponse);

            return result;
        }

        /// <summary>Delete the Channel Numbering for the BTA.</summary>
        public virtual Task<DeleteChannelNumberingResult> DeleteChannelNumbering(DeleteChannelNumberingRequestParameters requestParameters)
        {
            throw new NotImplementedException(NoLongerImplementedExceptionMessage);
        }
    }
}
