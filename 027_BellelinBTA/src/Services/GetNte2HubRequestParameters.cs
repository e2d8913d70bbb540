/*
 * Adds a screen value to the inherited request parameters. ToQueryString takes the base query and
 * appends screen, only when Screen is non-null. The same constant supplies both the query key and
 * the DataMember name.
 */
using System;
using System.Runtime.Serialization;
using Selberio.Core;
using Bellelin.BTA.Model;
using Bellelin.Core;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class GetNte2HubRequestParameters : NetworkTypeAwareBTARequestParameters
    {
        protected const String PropertyScreen = "screen";

        /// <summary>
        /// The DataMember name and the query key share PropertyScreen, so changing the constant
        /// renames the value in both places.
        /// </summary>
        [DataMember(Name=PropertyScreen)]
        public String Screen { get; set; }

       
        protected virtual string AddScreenToQueryString(string queryString)
        {
            // When Screen is null, the query string is returned unchanged and no screen key is
            // added.
            if (Screen != null)
            {
                return queryString.AddToQueryString(PropertyScreen, Screen, true);
            }
            return queryString;
        }

        public override string ToQueryString()
        {

            var queryString = base.ToQueryString();

            queryString = AddScreenToQueryString(queryString);

            return queryString;
        }

       public GetNte2HubRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters) : base(networkTypeSpecificRequestParameters)
       {
       }
   }
}
