/*
 * Typed response for an auto-suggest call; its body is parsed into a BTAResponseGetAutoSuggest
 * only when the base class does not mark the response as an error.
 */
using Bellelin.BTA.Model;
using Bellelin.BTA.Parsers;
using Bellelin.Core.HTTP1_1;
using System;

namespace Bellelin.BTA.Services
{
  [Obsolete("2018/11/13: Deprecated in BTA 5.2.3 - AutoSuggestService is replaced by SuggestionsService")]
  public class BTAHttpResponseGetAutoSuggest : BTABaseHttpResponse<BTAResponseGetAutoSuggest>
  {
    #region Constructors
    public BTAHttpResponseGetAutoSuggest(HttpResponse httpResponse) : base(httpResponse)
    {
    }
    #endregion
  }
}
