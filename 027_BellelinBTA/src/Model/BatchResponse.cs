using System.Linq;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
    /// <summary>
    /// This document describes the messages that are sent by the BTA as a result of a command from the STB.
    /// </summary>
    public class BatchResponse
    {
        /// <summary>
        /// XML name <c>BTAResponse</c>
        /// </summary>
        public const string PropertyBTAResponse = "BTAResponse";

        /// <summary>
        /// XML name <c>BrokerResponse</c>
        /// </summary>
        public const string PropertyBrokerResponse = "BrokerResponse";

        /// <summary>
        /// XML name <c>ref</c>
        /// </summary>
        public const string PropertyReference = "ref";


        /// <summary>Aspect BTAResponse.</summary>
        [DataMember(Name = PropertyBTAResponse)]
        public BTAResponse BTAResponse { get; set; }

        /// <summary>Aspect BrokerResponse.</summary>
        [DataMember(Name = PropertyBrokerResponse)]
        public BrokerResponse BrokerResponse { get; set; }

        /// <summary>Aspect Ref.</summary>
        [DataMember(Name = PropertyReference)]
        public string Reference { get; set; }
    }
}
