/*
 * Wraps the raw HTTP response of an auto-suggest call by building a BTAHttpResponseGetAutoSuggest
 * from it. The class is marked obsolete, so the compiler warns at every use.
 */
using System;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
  /// <summary>
  /// Deprecated in 5.2.3: Deprecated in BTA 5.2.3 - AutoSuggestService is replaced by SuggestionsService
  /// </summary>
  [Obsolete("2018/11/13: Deprecated in BTA 5.2.3 - AutoSuggestService is replaced by SuggestionsService")]
  public class GetAutoSuggestResult : RequestResult<BTAHttpResponseGetAutoSuggest>
  {
    #region Constructors
    public GetAutoSuggestResult(HttpResponse httpResponse) : base(httpResponse)
    {
    }
    #endregion

    /// <summary>
    /// Each result builds its own typed response from the raw HTTP response.
    /// </summary>
    protected override BTAHttpResponseGetAutoSuggest GetBTAHttpResponse(HttpResponse httpResponse) => new BTAHttpResponseGetAutoSuggest(httpResponse);
  }
}
