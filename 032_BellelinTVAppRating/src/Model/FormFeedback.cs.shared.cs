/*
 * Holds the feedback form's subject, message, contact address and technical details, serialized as
 * XML through the shared base. Validate requires a non-empty subject and message plus valid
 * technical details; the email may be empty.
 */
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;

namespace Bellelin.TV.AppRating.Model
{
    using Selberio.Core;

    [DataContract]
    public class FormFeedback : SerializableBase<FormFeedback>, IValidatable
    {
        /// <summary>
        /// Written as the xsi:noNamespaceSchemaLocation attribute on the root element, naming the
        /// form's schema file.
        /// </summary>
        [XmlAttribute(AttributeName = "noNamespaceSchemaLocation", Namespace = "http://www.w3.org/2001/XMLSchema-instance")]
        public string Schema = "FormFeedback.xsd";

        public string Subject { get; set; }

        public string Message { get; set; }

        public string Email { get; set; }

        public TechnicalInfo TechnicalInfo { get; set; }

        public override void Deserialize(XDocument serialized)
        {
            // The helper returns null when deserialization fails; the current values are then kept,
            // as LogAppRatingMessage keeps its form.
            FormFeedback formFeedback = this.DeserializeFromXDocument(serialized);
            if (formFeedback == null)
                return;
            Subject = formFeedback.Subject;
            Message = formFeedback.Message;
            Email = formFeedback.Email;
            TechnicalInfo = formFeedback.TechnicalInfo;
        }

        public bool Validate()
        {
            // Short-circuits, so TechnicalInfo.Validate runs only when TechnicalInfo is set.
            return !string.IsNullOrEmpty(Message) && !string.IsNullOrEmpty(Subject) && TechnicalInfo != null && TechnicalInfo.Validate();
        }
    }
}
