using Bellelin.BTA.Model;
using Bellelin.BTA.Serialization;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.Serialization;

namespace Bellelin.BTA.Services.TaskBased
{
    /// <summary>
    /// Results objects returned by the web methods of the web services generated with TaskBasedServiceCsFileBridle.
    /// </summary>
    [System.ObsoleteAttribute("2018/11/13: Deprecated in BTA 5.2.3 - AutoSuggestService is replaced by SuggestionsService")]
    public class GetAutoSuggestResult : RequestResult<BTAHttpResponseGetAutoSuggest>
    {
        /// <summary>
        /// Wraps the auto-suggest reply; Response is assigned once, at construction.
        /// </summary>
        public GetAutoSuggestResult(HttpResponse httpResponse)
        {
            // The reply type is marked obsolete along with the service, so callers get the same
            // deprecation warning.
            Response = new BTAHttpResponseGetAutoSuggest(httpResponse);
        }
    }
}
