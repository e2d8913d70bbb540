/*
 * Wraps one FormFeedback as the body sent to the rating service and exposes it as XML.
 * Serialization refuses an invalid form, so building a request body fails before anything is sent.
 */
using System;
using System.Xml.Linq;
using Bellelin.Core;
using Bellelin.Framework;
using Bellelin.TV.AppRating.Model.Responses;

namespace Bellelin.TV.AppRating.Model.Messages
{
    public class LogAppRatingMessage : Selberio.Core.ISerializable<XDocument>
    {
        FormFeedback _FormFeedback;

        public LogAppRatingMessage()
            : this(new FormFeedback())
        {
        }

        public LogAppRatingMessage(FormFeedback formFeedback)
        {
            _FormFeedback = formFeedback ?? throw new ArgumentNullException(nameof(formFeedback));
        }

        public virtual FormFeedback FormFeedback => _FormFeedback;

        /// <summary>
        /// Explicit interface members forward to the public virtual methods, so overrides in
        /// subclasses also apply when the message is used through the interface.
        /// </summary>
        void Selberio.Core.ISerializable<XDocument>.Deserialize(XDocument serialized)
        {
            Deserialize(serialized);
        }

        public virtual void Deserialize(XDocument serialized)
        {
            // This replaces the held form with a new instance, and keeps the current one when
            // deserialization fails.
            FormFeedback formFeedback = _FormFeedback.DeserializeFromXDocument(serialized);
            if (formFeedback != null)
                _FormFeedback = formFeedback;
        }

        XDocument Selberio.Core.ISerializable<XDocument>.Serialize()
        {
            return Serialize();
        }

        public virtual XDocument Serialize()
        {
            // An invalid form raises InvalidOperationException instead of producing XML; ToString
            // goes through this method, so it throws for an invalid form too.
            if (_FormFeedback.Validate())
            {
                return _FormFeedback.SerializeToXDocument();
            }
            else
                throw new InvalidOperationException($"{nameof(_FormFeedback)} validation failed.");
        }

        public override string ToString()
        {
            return Serialize().ToString();
        }
    }
}
