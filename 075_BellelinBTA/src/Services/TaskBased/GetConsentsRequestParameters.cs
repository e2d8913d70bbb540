/*
 * Describes the GetConsents request: a list of consent types and an optional context, each written
 * to the query string only when it is not null. ToQueryString extends the base query string with
 * the consent types first and the context second. The nested Context type is a closed enumeration
 * whose Name becomes the query value.
 */
using System.Collections.Generic;
using Selberio.Core;
using Bellelin.Core.HTTP1_1;
using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Xml.Serialization;

namespace Bellelin.BTA.Services.TaskBased
{
    /// <summary>
    /// Represents the Business Tier API Task Based (new) request - GetConsents
    /// Contains all the parameters.
    /// </summary>
    public class GetConsentsRequestParameters : NetworkTypeAwareBTARequestParameters
    {
        #region Constructors
        /// <summary>
        /// Create new GetConsentsRequestParameters instance.
        /// </summary>
        /// <param name="networkTypeSpecificRequestParameters">Instance of the INetworkTypeSpecificRequestParameters to create NetworkTypeSpecificRequestParameters.</param>
        public GetConsentsRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters) : base(networkTypeSpecificRequestParameters)
        {
        }
        #endregion Constructors

        #region Consent
        /// <summary>
        /// A comma separated list of requested consent types
        /// </summary>
        [DataMember(Name = GetConsentsRequestParameters.PropertyConsentTypes)]
        public List<Model.Fc_ConsentTypes> ConsentTypes
        {
            get;
            set;
        }
        /// <summary>
        /// A null list leaves out fc_ConsentTypes. Otherwise the list is cast to
        /// IEnumerable&lt;BaseEnumeration&gt;, which needs Fc_ConsentTypes to derive from
        /// BaseEnumeration, and is joined into one comma-separated value.
        /// </summary>
        protected virtual string AddConsentTypesToQueryString(string queryString)
        {
            if (this.ConsentTypes != null)
            {
                queryString = NetExtensionMethods.AddToQueryString(queryString, PropertyConsentTypes, ExtensionMethods.ToCommaSeparatedString((IEnumerable<BaseEnumeration>)this.ConsentTypes), true);
            }
            return queryString;
        }
        #endregion Consent

        #region Context

        [DataMember(Name = GetConsentsRequestParameters.PropertyContext)]
        public Context ConsentContext
        {
            get;
            set;
        }
        /// <summary>
        /// Writes the enumeration's Name, so Context.Admin adds context with the value "Admin". A
        /// null context leaves the string untouched.
        /// </summary>
        protected virtual string AddContextToQueryString(string queryString)
        {
            if (this.ConsentContext != null)
            {
                queryString = NetExtensionMethods.AddToQueryString(queryString, PropertyContext, this.ConsentContext.Name, true);
            }
            return queryString;
        }
        #endregion context

        #region QueryString
        /// <summary>
        /// Converts the current instance to its equivalent value representation for the query string.
        /// </summary>
        /// <returns>A String value representation of the current instance, which represents the HTTP query string.</returns>
        public override string ToQueryString()
        {
            // Consent types are appended before the context, so when both are set, fc_ConsentTypes
            // comes before context in the query string.
            string queryString = base.ToQueryString();

            queryString = AddConsentTypesToQueryString(queryString);
            queryString = AddContextToQueryString(queryString);
            
            return queryString;
        }
        #endregion QueryString

        #region Enumerations

        /// <summary>
        /// Only Startup and Admin can exist, because the constructor is private and the class is
        /// sealed. Each value passes its literal name to BaseEnumeration.
        /// </summary>
        public sealed class Context : BaseEnumeration
        {
            #region Enumeration values

            public static readonly Context 
                Startup = new Context("Startup"),
                Admin = new Context("Admin");

            #endregion Enumeration values

            private static readonly List<Context> _Values;

            /// <summary>
            /// Static field initializers run before this static constructor body, so Startup and
            /// Admin are already non-null when they are added to _Values.
            /// </summary>
            static Context()
            {
                if (GetConsentsRequestParameters.Context._Values == null)
                {
                    GetConsentsRequestParameters.Context._Values = new List<Context>()
                    {
                        GetConsentsRequestParameters.Context.Startup,
                        GetConsentsRequestParameters.Context.Admin,

                    };
                }
            }    
            private Context(string name)
                : base(name)
            {

            }
        }
        #endregion Enumerations

        #region Properties Names
        /// <summary>
        /// These constants serve as both the DataMember names and the query keys, so changing one
        /// renames the field in both places.
        /// </summary>
        protected const string PropertyConsentTypes = "fc_ConsentTypes";
        protected const string PropertyContext = "context";
        #endregion Properties Names
    }
}
