/*
 * Builds the parameters of an auto-config request. The query string is the base query string
 * followed by the subscriber account number. When an AutoConfig document is set, its serialized
 * form becomes the body.
 */
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Services
{
  public class AutoConfigRequestParameters : ApplicationAreaSpecificRequestParameters
  {
    #region Internal Structures
    internal const string PropertySubscriberAccountNum = "SubscriberAccountNum";
    #endregion
    #region Constructors
    public AutoConfigRequestParameters()
    {
    }

    public AutoConfigRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters) : base(networkTypeSpecificRequestParameters)
    {
    }
    #endregion
    #region Properties
    public string SubscriberAccountNum { get; set; }

    public BTADocAutoConfig AutoConfig { get; set; }
    #endregion
    #region Other methods
    /// <summary>
    /// The method is virtual so a subclass can change how or whether the account number is written,
    /// and ToQueryString picks up that change.
    /// </summary>
    protected virtual string AddSubscriberAccountNumToQueryString(string queryString) => queryString.AddValueToQueryString(PropertySubscriberAccountNum, this.SubscriberAccountNum);
    #endregion

    #region Overriden methods
    public override string ToQueryString()
    {
      // Base parameters are added first, so the account number comes after them in the query
      // string.
      string queryString = base.ToQueryString();
      queryString = this.AddSubscriberAccountNumToQueryString(queryString);
      return queryString;
    }

    public override string ToBodyString() => this.AutoConfig == null ? base.ToBodyString() : this.AutoConfig.Serialize(this.AutoConfig).ToString();
    #endregion
  }
}
