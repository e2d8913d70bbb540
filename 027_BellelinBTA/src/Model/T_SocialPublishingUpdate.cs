/*
 * Publishing settings for recommendations, ratings and check-ins. Each setting is an optional
 * T_SocialNetworkStatus. Serialize emits a child element only for each setting that is set. It is
 * used by both the Facebook and the Twitter user updates.
 */
using System;
using System.Xml.Linq;
using Selberio.Core;
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
    [Obsolete("2018/11/14 - Deprecated in v5.2.2")]
    public class T_SocialPublishingUpdate : IValidatable, ISerializer<T_SocialPublishingUpdate, XElement>, ISerializer
    {
        public const string TypeName = "T_SocialPublishingUpdate";

        public const string PropertyReco = "Reco";
        public const string PropertyRating = "Rating";
        public const string PropertyCheckin = "Checkin";

        [DataMember(Name = PropertyReco)]
        public T_SocialNetworkStatus Reco { get; set; }

        [DataMember(Name = PropertyRating)]
        public T_SocialNetworkStatus Rating { get; set; }

        [DataMember(Name = PropertyCheckin)]
        public T_SocialNetworkStatus Checkin { get; set; }

        public bool Validate()
        {
            // Valid when at least one of the three statuses is set.
            return Reco != null || Rating != null || Checkin != null;
        }

        public XElement Serialize(T_SocialPublishingUpdate typedObject)
        {
            // A null argument returns null. Serialize does not call Validate, so an object with
            // all three statuses null produces an empty T_SocialPublishingUpdate element.
            if (typedObject == null)
                return null;
            // The status objects are passed as plain content, so LINQ to XML writes their string
            // conversion as the element text. Unset statuses are left out because null content is
            // ignored.
            return new XElement(TypeName,
                                new[]
				                    {typedObject.Reco != null ? new XElement(PropertyReco, typedObject.Reco) : null,
				                        typedObject.Rating != null ? new XElement(PropertyRating, typedObject.Rating) : null,
				                        typedObject.Checkin != null ? new XElement(PropertyCheckin, typedObject.Checkin) : null});
        }

        public T_SocialPublishingUpdate Deserialize(XElement serialized)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// A wrong-typed object becomes null and therefore returns null.
        /// </summary>
        public object Serialize(object typedObject)
        {
            return Serialize(typedObject as T_SocialPublishingUpdate);
        }

        public object Deserialize(object serialized)
        {
            return Deserialize(serialized as XElement);
        }
    }
}
