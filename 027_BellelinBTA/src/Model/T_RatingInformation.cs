/*
 * Writes a rating as a Rating element with RatingCode and RatingType children, after checking that
 * both are set.
 */
namespace Bellelin.BTA.Model
{
    using Selberio.Core;

    using System;
    using System.Linq.Expressions;
    using System.Runtime.Serialization;
    using System.Xml.Linq;

    public partial class T_RatingInformation : ISerializable<XElement>
    {
        #region Constants

        public const string PropertyRatingInformation = "Rating";
        public const string PropertyRatingCode = "RatingCode";
        public const string PropertyRatingType = "RatingType";

        #endregion

        #region Public and overriden properties

        [DataMember(Name = "RatingCode")]
        public string RatingCode { get; set; }

        [DataMember(Name = "RatingType")]
        public T_RatingType RatingType { get; set; }

        #endregion Public and overriden properties

        /// <summary>
        /// Validate must pass first, because a null RatingType would fail at RatingType.Name. The
        /// type is written by its Name, so code "12" gives
        /// &lt;Rating&gt;&lt;RatingCode&gt;12&lt;/RatingCode&gt;&lt;RatingType&gt;name&lt;/RatingType&gt;&lt;/Rating&gt;.
        /// </summary>
        public XElement Serialize()
        {
            if (!this.Validate())
            {
                throw new InvalidOperationException("Validate failed.");
            }
            return new XElement(
                PropertyRatingInformation,
                new XElement(PropertyRatingCode, this.RatingCode),
                new XElement(PropertyRatingType, this.RatingType.Name));
        }

        protected bool Validate()
        {
            return this.RatingCode != null && this.RatingType != null;
        }
    }
}
