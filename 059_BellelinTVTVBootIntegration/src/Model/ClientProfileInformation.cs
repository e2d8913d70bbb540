/*
 * Describes a calling client by whether it is on a managed network and by its ClientType.
 * ClientType is a closed set of EnumerationValue<string> instances; its protected constructor
 * limits new values to subclasses, and each value's name and value are the same text.
 */
using Bellelin.Core.Enumeration;

namespace Bellelin.TV.TVBootIntegration.Model
{
    public class ClientProfileInformation
    {
        public bool IsManagedNetwork { get; set; }
        public ClientType ClientType { get; set; }
    }

    public class ClientType : EnumerationValue<string>
    {
        protected ClientType(string name, string value) : base(name, value)
        {
        }

        public static ClientType V7 = new ClientType("V7", nameof(V7));
        public static ClientType Android = new ClientType("Android", nameof(Android));
        public static ClientType iOS = new ClientType("iOS", nameof(iOS));
        public static ClientType TVOS = new ClientType("TVOS", nameof(TVOS));
        public static ClientType Web = new ClientType("Web", nameof(Web));
    }
}
