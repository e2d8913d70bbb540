/*
 * Holds the request parameters common to every request and turns them into a query string and a
 * request body. ToQueryString starts from an empty string and passes it through one virtual Add
 * step per property; each step appends a name and value pair only when its value is set.
 * Subclasses can override single steps, or call base.ToQueryString and append more. The same
 * constants serve as DataMember names and as query-string keys. ToBodyString gives an empty body
 * unless a subclass overrides it.
 */
using Selberio.Core;
using Bellelin.BTA.Model;
using Bellelin.Core;
using System.Runtime.Serialization;

namespace Bellelin.BTA.Services
{
  public class BTARequestParametersBase : IParameters
  {

    [DataMember(Name = PropertyActingUid)]
    public string ActingUid { get; set; }

    /// <summary>
    /// A null ActingUid leaves the string unchanged. An empty string is not null, so an empty value
    /// is still appended under acting_UID.
    /// </summary>
    protected virtual string AddActingUidToQueryString(string queryString)
    {
      if (ActingUid != null)
      {
        return queryString.AddToQueryString(PropertyActingUid, ActingUid, true);
      }
      else {
        return queryString;
      }
    }

    [DataMember(Name = PropertyInterfaceVersion)]
    public string InterfaceVersion { get; set; }

    protected virtual string AddInterfaceVersionToQueryString(string queryString)
    {
      if (InterfaceVersion != null)
      {
        return queryString.AddToQueryString(PropertyInterfaceVersion, InterfaceVersion, true);
      }
      else
      {
        return queryString;
      }
    }

    [DataMember(Name = PropertyDeviceId)]
    public string DeviceId { get; set; }

    protected virtual string AddDeviceIdToQueryString(string queryString)
    {
      if (DeviceId != null)
      {
        return queryString.AddToQueryString(PropertyDeviceId, DeviceId, true);
      }
      else
      {
        return queryString;
      }
    }

    [DataMember(Name = PropertyMacAddress)]
    public string MacAddress { get; set; }

    protected virtual string AddMacAddressToQueryString(string queryString)
    {
      if (MacAddress != null)
      {
        return queryString.AddToQueryString(PropertyMacAddress, MacAddress, true);
      }
      else
      {
        return queryString;
      }
    }

    /// <summary>
    /// Protected internal, so other types in this assembly can read the key as well as subclasses.
    /// </summary>
    protected internal const string PropertyNetworkConnection = "fn_NwType";
    [DataMember(Name = PropertyNetworkConnection)]
    public NetworkConnection NetworkConnection { get; set; }

    /// <summary>
    /// NetworkConnection.Undefined counts as unset; any other value is written by its Name, not by
    /// its type.
    /// </summary>
    protected virtual string AddNetworkConnectionToQueryString(string queryString)
    {
      //For Get requests it should be a query string property
      if (NetworkConnection != NetworkConnection.Undefined)
      {
        return queryString.AddToQueryString(PropertyNetworkConnection, NetworkConnection.Name, true);
      }
      else
      {
        return queryString;
      }
    }

    protected internal const string PropertyNetworkLocation = "fn_AtHome";
    [DataMember(Name = PropertyNetworkLocation)]
    public NetworkLocation NetworkLocation { get; set; }

    /// <summary>
    /// Works like the connection step: NetworkLocation.Undefined is skipped, and any other value is
    /// written by its Name under fn_AtHome.
    /// </summary>
    protected virtual string AddNetworkLocationToQueryString(string queryString)
    {
      //For Get requests it should be a query string property
      if (NetworkLocation != NetworkLocation.Undefined)
      {
        return queryString.AddToQueryString(PropertyNetworkLocation, NetworkLocation.Name, true);
      }
      else
      {
        return queryString;
      }
    }

    protected const string PropertyActingUid = "acting_UID";
    protected const string PropertyInterfaceVersion = "InterfaceVersion";
    protected const string PropertyDeviceId = "DeviceID";
    protected const string PropertyMacAddress = "MAC";


    /// <summary>
    /// Every new instance starts with InterfaceVersion 5.3.1. Set it to null to leave that key out
    /// of the query string.
    /// </summary>
    public BTARequestParametersBase()
    {
      InterfaceVersion = "5.3.1";
    }

    /// <summary>
    /// Keys come out in call order: MAC, acting_UID, InterfaceVersion, DeviceID, fn_NwType,
    /// fn_AtHome. Reordering these lines reorders the pairs in the result.
    /// </summary>
    public virtual string ToQueryString()
    {
      var queryString = string.Empty;

      queryString = AddMacAddressToQueryString(queryString);
      queryString = AddActingUidToQueryString(queryString);
      queryString = AddInterfaceVersionToQueryString(queryString);
      queryString = AddDeviceIdToQueryString(queryString);
      queryString = AddNetworkConnectionToQueryString(queryString);
      queryString = AddNetworkLocationToQueryString(queryString);

      return queryString;

    }

    /// <summary>
    /// The base body is empty. Subclasses that carry a document override this to return its
    /// serialized text.
    /// </summary>
    virtual public string ToBodyString()
    {
      return string.Empty;
    }

  }
}
