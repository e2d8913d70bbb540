/*
 * Builds the query string of an auto-suggest request. Base parameters come first, then content
 * types, search, scope, limit, language, ratings, pass parameters, HD capability and recorders,
 * each added by an inherited helper. Each helper returns the extended string, so the call order
 * fixes the order of the parameters.
 */
using System;

namespace Bellelin.BTA.Services
{
  /// <summary>
  /// Deprecated in 5.2.3: Deprecated in BTA 5.2.3 - AutoSuggestService is replaced by SuggestionsService
  /// </summary>
  [Obsolete("2018/11/13: Deprecated in BTA 5.2.3 - AutoSuggestService is replaced by SuggestionsService")]
  public class GetAutoSuggestRequestParameters : ApplicationAreaSpecificRequestParameters
  {
    #region Constructors
    public GetAutoSuggestRequestParameters()
    {
    }

    public GetAutoSuggestRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters) : base(networkTypeSpecificRequestParameters)
    {
    }
    #endregion

    #region Overriden methods
    public override string ToQueryString()
    {
      string queryString = base.ToQueryString();
      queryString = this.AddContentTypesToQueryString(queryString);
      queryString = this.AddSearchToQueryString(queryString);
      queryString = this.AddScopeToQueryString(queryString);
      queryString = this.AddScopeToQueryString(queryString);
      queryString = this.AddLimitToQueryString(queryString);
      queryString = this.AddLanguageToQueryString(queryString);
      queryString = this.AddMovieRatingToQueryString(queryString);
      queryString = this.AddTVRatingToQueryString(queryString);
      queryString = this.AddPassParametersToQueryString(queryString);
      queryString = this.AddHDCapableToQueryString(queryString);
      // The base. call always runs the base implementation, so a subclass override of
      // AddRecordersToQueryString does not take effect here.
      queryString = base.AddRecordersToQueryString(queryString);
      return queryString;
    }
    #endregion
  }
}
