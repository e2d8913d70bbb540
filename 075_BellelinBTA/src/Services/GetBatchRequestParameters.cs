/*
 * Parameters for a batch request: the uids go into the query string, and an optional
 * DocumentGetBatch becomes the body.
 */
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Services
{
  public class GetBatchRequestParameters : ApplicationAreaSpecificRequestParameters
  {
    #region Constructors
    /// <summary>
    /// There is no parameterless constructor, so network-type parameters must always be given.
    /// </summary>
    public GetBatchRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters) : base(networkTypeSpecificRequestParameters)
    {
    }
    #endregion

    #region Properties
    public BTADocGetBatch DocumentGetBatch { get; set; }
    #endregion

    #region Overriden methods
    public override string ToQueryString()
    {
      string queryString = base.ToQueryString();
      queryString = this.AddUidsToQueryString(queryString);
      return queryString;
    }

    /// <summary>
    /// With no document set, the base body is used.
    /// </summary>
    public override string ToBodyString() => this.DocumentGetBatch == null ? base.ToBodyString() : this.DocumentGetBatch.Serialize(this.DocumentGetBatch).ToString();
    #endregion
  }
}
