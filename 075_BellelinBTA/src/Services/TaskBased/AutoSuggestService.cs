using System;
using System.Threading.Tasks;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.BTA.SDK.HTTP;

namespace Bellelin.BTA.Services.TaskBased
{
#pragma warning disable 0618 // Disable warning about deprecation in this file. Deprecation is reported at a different level.

  /// <summary>
  /// Implements BTA AutoSuggestService service.
  /// </summary>
  [Obsolete("2018/11/13: Deprecated in BTA 5.2.3 - AutoSuggestService is replaced by SuggestionsService", error: false)]
  internal class AutoSuggestService : BTABaseService
  {
    /// <summary>
    /// Obsolete warnings are silenced for this whole file, so using the obsolete type here raises
    /// no warnings.
    /// </summary>
    public AutoSuggestService(HttpClient httpClient, IValueProvider<Uri> baseUriProvider, IRequestFactory requestFactory)
      : base(httpClient, baseUriProvider, requestFactory)
    { }

    /// <summary>
    /// Retrieves a valid BTA address based on a potentially incomplete address
    /// </summary>
    /// <param name="requestParameters">
    ///   Request parameters for the AutoSuggest.
    /// </param>
    /// <returns>A task representing the asynchronous operation.</returns>
    [System.Obsolete("2021/06/28 (XYZ): Deprecated since 5.2.3 - Replaced by SuggestionService methods", false)]
    public virtual Task<GetAutoSuggestResult> GetAutoSuggest(GetAutoSuggestRequestParameters requestParameters)
    {
      // Marked obsolete and also always throws, so callers get an exception even when they ignore
      // the warning.
      throw new NotImplementedException(NoLongerImplementedExceptionMessage);
    }
  }

#pragma warning restore 0618
}
