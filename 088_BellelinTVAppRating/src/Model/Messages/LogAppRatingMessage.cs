/*
 * Wraps one FormFeedback as the message sent when logging a rating, and converts it to and from
 * XML. Serialize refuses an incomplete form by throwing. Because the request body is built from
 * it, an invalid form stops a submission before any request is made. Deserialize replaces the form
 * only when deserialization succeeds.
 */
using System;
using Selberio.Core;
using System.Xml.Linq;
using Bellelin.TV.AppRating.Model;

namespace Bellelin.TV.AppRating.Model.Messages
{
    public class LogAppRatingMessage : ISerializable<XDocument>
    {
        #region Constructors
        private FormFeedback _FormFeedback;

        /// <summary>
        /// The parameterless constructor starts with an empty form, which fails validation until it
        /// is filled in.
        /// </summary>
        public LogAppRatingMessage()
        {
            _FormFeedback = new Model.FormFeedback();
        }

        public LogAppRatingMessage(FormFeedback formFeedback)
        {
            _FormFeedback = formFeedback ?? throw new ArgumentNullException("formFeedback");
        }

        public virtual FormFeedback   FormFeedback                  { get { return _FormFeedback; } }
        
        void ISerializable<XDocument>.  Deserialize(XDocument serialized){ Deserialize(serialized); }
        public virtual void             Deserialize(XDocument serialized)
        {
            // Prepare.
            var formFeedback = ObjectExtensions.DeserializeFromXDocument(_FormFeedback, serialized);
            
            // A failed deserialization keeps the current form.
            if (formFeedback != null)
                _FormFeedback = formFeedback;
        }
        
        XDocument ISerializable<XDocument>.Serialize() { return Serialize(); }

        /// <summary>
        /// ToString calls this method too, so it also throws for an invalid form.
        /// </summary>
        public virtual XDocument        Serialize()
        { 
            return 
                _FormFeedback.Validate() 
                ? _FormFeedback.SerializeToXDocument()
                : throw new InvalidOperationException("_FormFeedback validation failed.");
        }
        #endregion

        /// <summary> Friendly String conversion which returns a string of the serialized type of this class if it's successfully serilaized. </summary>
        public override string          ToString()                          { return Serialize().ToString(); }
    }
}
