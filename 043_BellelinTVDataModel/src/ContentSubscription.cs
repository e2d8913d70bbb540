/*
 * Adds image sources to the base subscription. Its private Serialize passes the base result
 * through unchanged. Its private Deserialize lets the base read the value, then throws
 * InvalidOperationException on a null or non-object value.
 */
using System.Collections.Generic;

namespace Bellelin.TV.DataModel
{
	using SELTEREL.JSON;
	using Bellelin.API;
	using System;

	public class ContentSubscription : Subscription, IContentSubscription
    {

        //Constructors
        public ContentSubscription(string id) : base (id) { }

        //Properties
        public ICollection<ImageSource> ImageSources { get; set; }

		private IJsonValue Serialize() {

			return base.Serialize() as JsonObject;

		}

		private void Deserialize(IJsonValue value) {

			base.Deserialize(value);

			JsonObject jsonObject = value == null ? null : value.GetObject();

			if (jsonObject == null) {
				throw new InvalidOperationException();
			}

		}
    }
}
