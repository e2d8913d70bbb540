/*
 * Builds an ExternalContentArticle from a manually scheduled CMS item by combining three injected
 * converters: card type to article type, image DTO to image content, and scheduler link to the
 * article's content source. Id and title are copied as they are, and the description becomes the
 * intro. The parameterless constructor takes all three converters from SingletonFactory.
 */
using System;
using System.Collections.Generic;
using Bellelin.Core.Conversion;
using Bellelin.TV.Client.FactoryPattern;
using Bellelin.TV.Client.Models;
using Bellelin.TV.Sylatro.CMS.SDK.Model;
using IRestriction = Bellelin.TV.Client.Models.IRestriction;

namespace Bellelin.TV.Client.Converters
{
    internal class ManualSchedulerItemConverter : BaseConverter<ManualSchedulerItemDto, ExternalContentArticle>
    {
        public ManualSchedulerItemConverter()
            : this(imageToDataModelConverter: SingletonFactory.SchedulerItemImageDtoToImageConverter, linkToDataModelConverter: SingletonFactory.SchedulerLinkDtoToLinkConverter, cardTypeToDataModelConverter: SingletonFactory.CardTypeToArticleTypeConverter)
        {
        }

        public ManualSchedulerItemConverter(IConverter<SchedulerItemImageDto, ImageContent> imageToDataModelConverter, IConverter<SchedulerLinkDto, Link> linkToDataModelConverter, IConverter<ManualSchedulerItemCardType, ExternalContentArticleType> cardTypeToDataModelConverter)
        {
            // Each dependency is checked once here, so Convert can call all three converters
            // without null checks.
            _ImageToDataModelConverter = imageToDataModelConverter ?? throw new ArgumentNullException(nameof(imageToDataModelConverter));
            _LinkToDataModelConverter = linkToDataModelConverter ?? throw new ArgumentNullException(nameof(linkToDataModelConverter));
            _CardTypeToDataModelConverter = cardTypeToDataModelConverter ?? throw new ArgumentNullException(nameof(cardTypeToDataModelConverter));
        }

        protected override ExternalContentArticle Convert(ManualSchedulerItemDto source)
        {
            if (source == null) { throw new ArgumentNullException(nameof(source)); }

            // Restrictions always start as a new empty list. Image and Link are passed as they
            // are, so their null handling rests with the sub-converters; LinkConverter, for
            // example, throws ArgumentNullException for a null scheduler link.
            return new ExternalContentArticle(id: source.Id, cardType: _CardTypeToDataModelConverter.Convert(source: source.CardType), title: source.Title, intro: source.Description, image: _ImageToDataModelConverter.Convert(source: source.Image), contentSource: _LinkToDataModelConverter.Convert(source: source.Link), restrictions: new List<IRestriction>());
        }

        #region Private Members

        private readonly IConverter<SchedulerItemImageDto, ImageContent> _ImageToDataModelConverter;
        private readonly IConverter<SchedulerLinkDto, Link> _LinkToDataModelConverter;
        private readonly IConverter<ManualSchedulerItemCardType, ExternalContentArticleType> _CardTypeToDataModelConverter;

        #endregion
    }
}
