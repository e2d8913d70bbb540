using System;
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    /// <summary>
    /// Wraps a <see cref="HttpResponse"/>.
    /// Includes parsed specific properties in case of a healthy response.
    /// </summary>
    [Obsolete("2018/11/13: Deprecated in BTA 5.2.3 - AutoSuggestService is replaced by SuggestionsService", false)]
    public class BTAHttpResponseGetAutoSuggest : BTABaseHttpResponse<BTAResponseGetAutoSuggest>
    {
        /// <summary>
        /// Creates a new instance of the <see cref="BTAHttpResponseGetAutoSuggest"/> class.
        /// </summary>
        /// <param name="httpResponse">
        /// <see cref="HttpResponse"/> containing the actual results.
        /// </param>
        public BTAHttpResponseGetAutoSuggest(HttpResponse httpResponse) : base(httpResponse)
        {
        }
    }
}
