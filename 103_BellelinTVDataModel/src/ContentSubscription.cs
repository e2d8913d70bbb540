/*
 * Extends Subscription with image sources but adds no JSON keys of its own, so its serialized form
 * is whatever the base produces.
 */
using SELTEREL.JSON;
using Bellelin.API;
using System;
using System.Collections.Generic;

namespace Bellelin.TV.DataModel
{
    /// <summary>
    /// Subscription for a content product
    /// </summary>
    public class ContentSubscription : Subscription, IContentSubscription
    {
        public ContentSubscription(string id) : base(id)
        { }

        /// <summary>
        /// ImageSources is neither written nor read by the JSON methods below.
        /// </summary>
        public ICollection<ImageSource> ImageSources { get; set; }

        public override IJsonValue Serialize()
        {
            var baseValue = base.Serialize() as JsonObject;

            return baseValue;
        }

        public override void Deserialize(IJsonValue value)
        {
            base.Deserialize(value);

            // Null or non-object input throws only after the base has already processed it.
            var jsonObject = value?.GetObject();
            if (jsonObject == null)
            {
                throw new InvalidOperationException();
            }
        }
    }

}
