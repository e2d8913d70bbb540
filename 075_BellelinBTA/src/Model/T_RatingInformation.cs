/*
 * Pairs a rating code string with a T_RatingType and serializes the pair as an XML element.
 * IsValid requires both to be non-null. Serialize checks IsValid first and throws if it fails.
 * Otherwise it builds a Rating element with RatingCode and RatingType children, taking the rating
 * type's internal Value as the text.
 */
namespace Bellelin.BTA.Model
{
    using System;
    using System.Xml.Linq;
    using Selberio.Core;

    /// <summary></summary>
    public class T_RatingInformation : ISerializable<XElement>, Bellelin.Core.Validation.IValidatable
    {
        /// <summary></summary>
        internal const string PropertyRatingInformation = "Rating";
        /// <summary></summary>
        internal const string PropertyRatingCode = "RatingCode";
        /// <summary></summary>
        internal const string PropertyRatingType = "RatingType";

        /// <summary></summary>
        public string RatingCode { get; set; }

        /// <summary></summary>
        public T_RatingType RatingType { get; set; }

        /// <summary></summary>
        public XElement Serialize()
        {
            // This check runs before RatingType.Value is read below, so a null RatingType gives
            // InvalidOperationException rather than NullReferenceException.
            if (!this.IsValid())
            {
                throw new InvalidOperationException("Validate failed.");
            }

            // Example: RatingCode "12" with T_RatingType.PEGI gives
            // <Rating><RatingCode>12</RatingCode><RatingType>PEGI</RatingType></Rating>.
            return new XElement(
                PropertyRatingInformation,
                new XElement(PropertyRatingCode, this.RatingCode), 
                new XElement(PropertyRatingType, this.RatingType.Value));
        }

        /// <summary></summary>
        [Obsolete("2021/08/24 (JDX): Deprecated, use IsValid instead")]
        protected bool Validate()
        {
            return this.IsValid();
        }

        /// <summary></summary>
        public void Deserialize(XElement serialized)
        {
            throw new NotImplementedException();
        }

        /// <summary></summary>
        public bool IsValid()
        {
            // An empty RatingCode still passes, because only null is rejected.
            return this.RatingCode != null && this.RatingType != null;
        }
    }
}
