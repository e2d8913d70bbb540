/*
 * Builds the part of a BTA query string that every request parameter set shares. ToQueryString
 * starts from an empty string and appends the MAC address, acting UID, interface version, device
 * ID, network connection and network location in that fixed order. Each step goes through a
 * virtual helper, so a derived class can change one parameter without rewriting the sequence, and
 * ToBodyString supplies an empty body unless overridden.
 */
using Bellelin.Core;
using Bellelin.Core.Serialization;
using System.Linq;
using System.Security;

namespace Bellelin.BTA.Services
{
    /// <summary>
    /// The base class for BTA RequestClasses.
    /// </summary>
    public class BTARequestParametersBase : IParameters
    {
        internal const string PropertyActingUid = "acting_UID";
        internal const string PropertyInterfaceVersion = "InterfaceVersion";
        internal const string PropertyDeviceId = "DeviceID";
        internal const string PropertyMacAddress = "MAC";
        internal const string PropertyNetworkConnection = "fn_NwType";
        internal const string PropertyNetworkLocation = "fn_AtHome";

        /// <summary>
        /// Initializes a new instance of the <see cref="BTARequestParametersBase"/> class.
        /// </summary>
        public BTARequestParametersBase()
        {
            //SDKs from version 0.4.1 and higher must always use BTA version 5.7.4
            InterfaceVersion = "5.7.4";
        }
        public string ActingUid { get; set; }
        /// <summary>
        /// The constructor sets this to "5.7.4", and that value is sent on every request unless a
        /// caller overwrites it.
        /// </summary>
        public string InterfaceVersion { get; set; }
        public string DeviceId { get; set; }
        public string MacAddress { get; set; }
        public Model.NetworkConnection NetworkConnection { get; set; }
        public Model.NetworkLocation NetworkLocation { get; set; }
        protected virtual string AddActingUidToQueryString(string queryString) => queryString.AddValueToQueryString(PropertyActingUid, ActingUid);
        protected virtual string AddInterfaceVersionToQueryString(string queryString) => queryString.AddValueToQueryString(PropertyInterfaceVersion, InterfaceVersion);
        protected virtual string AddDeviceIdToQueryString(string queryString) => queryString.AddValueToQueryString(PropertyDeviceId, DeviceId);
        protected virtual string AddMacAddressToQueryString(string queryString) => queryString.AddValueToQueryString(PropertyMacAddress, MacAddress);
        /// <summary>
        /// The network options are sent by their Name, unlike the typed options in
        /// BTARequestParameters, which send Value; a null option passes null.
        /// </summary>
        protected virtual string AddNetworkConnectionToQueryString(string queryString) => queryString.AddValueToQueryString(PropertyNetworkConnection, NetworkConnection?.Name);
        protected virtual string AddNetworkLocationToQueryString(string queryString) => queryString.AddValueToQueryString(PropertyNetworkLocation, NetworkLocation?.Name);

        public virtual string ToQueryString()
        { 
            // Because the string starts empty, the MAC address pair, when written, comes first.
            string queryString = string.Empty;
            queryString = AddMacAddressToQueryString(queryString);
            queryString = AddActingUidToQueryString(queryString);
            queryString = AddInterfaceVersionToQueryString(queryString);
            queryString = AddDeviceIdToQueryString(queryString);
            queryString = AddNetworkConnectionToQueryString(queryString);
            queryString = AddNetworkLocationToQueryString(queryString);

            return queryString;
        }
        public virtual string ToBodyString()
        {
            return string.Empty;
        }
    }
}
