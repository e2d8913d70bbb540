/*
 * Closed string enumeration of client profiles: the private constructor allows only the two static
 * instances. Undefined is a null reference, not an instance, so it is absent from Values and
 * cannot be used as a real object.
 */
using System.Collections.Generic;
using Task = System.Threading.Tasks.Task;

namespace Bellelin.TV.BTAIntegration.Model
{
    public class ClientProfile : Bellelin.Core.EnumerationValue<string>
    {
        public static readonly ClientProfile Undefined = null;
        public static readonly ClientProfile InternetClient = new ClientProfile("InternetClient", "InternetClient");
        public static readonly ClientProfile ManagedNetworkClient = new ClientProfile("ManagedNetworkClient", "ManagedNetworkClient");

        /// <summary>
        /// Lists only the two real profiles, in declaration order.
        /// </summary>
        protected static readonly List<ClientProfile> Values = new List<ClientProfile>()
        {
            InternetClient, 
            ManagedNetworkClient
        };

        private ClientProfile(string name, string value) : base(name, value)
        { }
    }
}
