using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Linq;

namespace Bellelin.BTA.Model
{
    using Selberio.Core;

    /// <summary>
    /// Consent sent to the service. ConsentType and ConsentValue are required; ConsentMessage is
    /// optional and left out of the XML when null.
    /// </summary>
    public class T_SetConsent : IValidatable, ISerializer<T_SetConsent, IEnumerable<XElement>>
    {
        public const string PropertyConsentType = "ConsentType";
        public const string PropertyConsentValue = "ConsentValue";
        public const string PropertyConsentMessage = "ConsentMessage";

        // ConsentType Description:
        // Het type consent dat de user geeft, zoals geserialiseerd in NE-logs
        [DataMember(Name = PropertyConsentType)]
        public string ConsentType { get; set; }

        // ConsentValue Description:
        // waarde consent
        [DataMember(Name = PropertyConsentValue)]
        public T_ConsentValue ConsentValue { get; set; }

        // ConsentMessage Description:
        // De tekst die door de app wordt gegeven als de consent value laag/ none is
        // krijgt een waarde gelijk aan de body van de message die getoond is aan de user
        [DataMember(Name = PropertyConsentMessage)]
        public string ConsentMessage { get; set; }

        /// <summary>
        /// Returns false when ConsentType or ConsentValue is null. ConsentMessage is not checked.
        /// </summary>
        public bool Validate()
        {
            if (false
                || ((ConsentType == null))
                || ((ConsentValue == null))
                )
            {
                return false;
            }
            return true;
        }

        // serialization
        public IEnumerable<XElement> Serialize(T_SetConsent typedObject)
        {
            IEnumerable<XElement> reval = null;
            // A null object gives a null result, not an empty list.
            if (typedObject != null)
            {
                // Validation has to come first, because ConsentValue.Name is read on the next
                // lines and would throw on a null ConsentValue.
                if (!typedObject.Validate())
                {
                    throw new InvalidOperationException(@"Validate failed.");
                }
                var serializedMembers = new List<XElement>();
                serializedMembers.Add(new XElement(PropertyConsentType,typedObject.ConsentType));
                serializedMembers.Add(new XElement(PropertyConsentValue,typedObject.ConsentValue.Name));
                // A null ConsentMessage puts a null entry in the list. XElement ignores null
                // content, so the element is simply left out.
                serializedMembers.Add((typedObject.ConsentMessage != null) ? new XElement(PropertyConsentMessage,typedObject.ConsentMessage) : null);
                reval = serializedMembers;
            }
            return reval;
        }

        // deserialization
        public T_SetConsent Deserialize(IEnumerable<XElement> serialized)
        {
            throw new NotImplementedException();
        }

        // ISerializer implementation
        public object Serialize(object typedObject) { return Serialize(typedObject as T_SetConsent); }
        /// <summary>
        /// A wrong type becomes null through "as". Either way this call ends in
        /// NotImplementedException.
        /// </summary>
        public object Deserialize(object serialized) { return Deserialize(serialized as IEnumerable<XElement>); }
    }
}
