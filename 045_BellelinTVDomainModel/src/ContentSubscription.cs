using Bellelin.API;
using Bellelin.Core;
using Bellelin.SELTEREL.JSON;
using Bellelin.TV.Subscription;
using Bellelin.TV.DataModel;
using System;
using System.Collections.Generic;

namespace Bellelin.TV.DomainModel
{
    /// <summary>
    /// Subscription decorating a DataModel.IContentSubscription and exposing its images.
    /// </summary>
    public class ContentSubscription : Subscription, IContentSubscription, IDecoratorPattern<DataModel.IContentSubscription>
    {
        private readonly DataModel.IContentSubscription _DecoratedObject;

        DataModel.IContentSubscription IDecoratorPattern<DataModel.IContentSubscription>.DecoratedObject => _DecoratedObject;

        /// <summary>
        /// Uses the largest of the image sources; null if there are none.
        /// </summary>
        public Uri ImageUrl => ImageSources?.GetBiggestImage()?.Url;

        public ICollection<ImageSource> ImageSources => _DecoratedObject.ImageSources;

        public ContentSubscription(DataModel.IContentSubscription decoratedObject)
        {
            _DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
        }

        /// <summary>
        /// Serializes the current instance of the <see cref="ContentSubscription"/> class to an instance of
        /// <see cref="JsonObject"/>.
        /// </summary>
        /// <returns>An instance of <see cref="JsonObject"/> representing the current instance.</returns>
        private new IJsonValue Serialize()
        {
            return base.Serialize() as JsonObject;
        }

        /// <summary>
        /// Overwrites all initialized values from the specified JSON.
        /// </summary>
        /// <exception cref="InvalidOperationException">If the required information to complete this operation
        /// is not available.</exception>
        /// <exception cref="NotSupportedException">If the expected data format is different then the actually received data format.</exception>
        /// <param name="value"></param>
        private new void Deserialize(IJsonValue value)
        {
            base.Deserialize(value);

            if (value?.GetObject() == null)
            {
                throw new InvalidOperationException();
            }
        }

    }
}
