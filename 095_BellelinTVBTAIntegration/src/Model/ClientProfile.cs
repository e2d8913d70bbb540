/*
 * Declares the two known client profiles as enumeration values whose name and value are the same
 * string; Undefined is null.
 */
using System.Collections.Generic;
using Bellelin.Core;
using Bellelin.Core.Enumeration;

namespace Bellelin.TV.BTAIntegration.Model
{
    public class ClientProfile : EnumerationValue<string>
    {
        public static readonly ClientProfile Undefined = null;
        public static readonly ClientProfile InternetClient = new ClientProfile("InternetClient", "InternetClient");
        public static readonly ClientProfile ManagedNetworkClient = new ClientProfile("ManagedNetworkClient", "ManagedNetworkClient");

        /// <summary>
        /// Static initializers run in textual order, so this list must stay below the fields it
        /// holds, or it would contain nulls.
        /// </summary>
        protected static readonly List<ClientProfile> Values = new List<ClientProfile>
        {
            InternetClient,
            ManagedNetworkClient
        };

        private ClientProfile(string name, string value) : base(name, value) { }
    }
}
