/*
 * Converts subscriptions between the data model and the domain model, both singly and as
 * collections. Going to the domain model, a general subscription is sent by runtime type to the
 * feature or content converter, which builds a new domain object and copies fields. Feature
 * subscriptions also pass their replay, LTC and NPVR values through three injected enum
 * converters. Going back to the data model, each case delegates to the ConvertDecorating extension
 * instead of copying fields. The collection overloads call the single-item conversions through
 * this instance's own interfaces, so they follow the same rules item by item.
 */
using System.Collections.Generic;
using System.Linq;
using Bellelin.Core.Conversion;
using Bellelin.TV.DataModel;
using Bellelin.TV.DataModel.EnumTypes;
using Bellelin.TV.DomainModel.EnumTypes;

namespace Bellelin.TV.DomainModel.Converters
{
    public class SubscriptionConverter :
        IConverter<Bellelin.TV.DataModel.ISubscription, ISubscription>,
        IConverter<ISubscription, Bellelin.TV.DataModel.ISubscription>,
        IConverter<Bellelin.TV.DataModel.IFeatureSubscription, IFeatureSubscription>,
        IConverter<IFeatureSubscription, Bellelin.TV.DataModel.IFeatureSubscription>,
        IConverter<Bellelin.TV.DataModel.IContentSubscription, IContentSubscription>,
        IConverter<IContentSubscription, Bellelin.TV.DataModel.IContentSubscription>,
        IConverter<ICollection<Bellelin.TV.DataModel.ISubscription>, ICollection<ISubscription>>,
        IConverter<ICollection<ISubscription>, ICollection<Bellelin.TV.DataModel.ISubscription>>,
        IConverter<ICollection<Bellelin.TV.DataModel.IFeatureSubscription>, ICollection<IFeatureSubscription>>,
        IConverter<ICollection<IFeatureSubscription>, ICollection<Bellelin.TV.DataModel.IFeatureSubscription>>
    {
        /// <summary>
        /// The three injected enum converters are used only when building a domain feature
        /// subscription. Content subscriptions carry none of these values.
        /// </summary>
        private readonly IConverter<Bellelin.TV.DataModel.LTCType, LTCType> _LTCTypeToDomainModelConverter;
        private readonly IConverter<Bellelin.TV.DataModel.EnumTypes.ReplayType, Bellelin.TV.DomainModel.EnumTypes.ReplayType> _ReplayTypeToDomainModelConverter;
        private readonly IConverter<Bellelin.TV.DataModel.EnumTypes.NPVRType, Bellelin.TV.DomainModel.EnumTypes.NPVRType> _NVPRTypeToDomainModelConverter;

        public SubscriptionConverter(
            IConverter<Bellelin.TV.DataModel.LTCType, LTCType> ltcTypeToDomainModelConverter, 
            IConverter<Bellelin.TV.DataModel.EnumTypes.ReplayType, Bellelin.TV.DomainModel.EnumTypes.ReplayType> replayTypeToDomainModelConverter,
            IConverter<Bellelin.TV.DataModel.EnumTypes.NPVRType, Bellelin.TV.DomainModel.EnumTypes.NPVRType> nvprTypeToDomainModelConverter)
        {
            // Null checks run at construction, so the feature conversion can call each converter
            // without checking it again.
            _LTCTypeToDomainModelConverter = ltcTypeToDomainModelConverter ?? throw new System.ArgumentNullException(nameof(ltcTypeToDomainModelConverter));
            _ReplayTypeToDomainModelConverter = replayTypeToDomainModelConverter ?? throw new System.ArgumentNullException(nameof(replayTypeToDomainModelConverter));
            _NVPRTypeToDomainModelConverter = nvprTypeToDomainModelConverter ?? throw new System.ArgumentNullException(nameof(nvprTypeToDomainModelConverter));
        }

        /// <summary>
        /// Dispatches on the runtime type of the data-model subscription. The feature check runs
        /// first, so an object that implements both interfaces is converted as a feature
        /// subscription.
        /// </summary>
        ISubscription IConverter<Bellelin.TV.DataModel.ISubscription, ISubscription>.Convert(Bellelin.TV.DataModel.ISubscription source)
        {
            if (source is Bellelin.TV.DataModel.IFeatureSubscription feature)
                return ((IConverter<Bellelin.TV.DataModel.IFeatureSubscription, IFeatureSubscription>)this).Convert(feature);
            else if (source is Bellelin.TV.DataModel.IContentSubscription content)
                return ((IConverter<Bellelin.TV.DataModel.IContentSubscription, IContentSubscription>)this).Convert(content);

            // Reached for a null source, because the is-patterns fail on null, and for any
            // subscription type other than feature or content.
            return null;
        }

        /// <summary>
        /// The reverse conversions for the general, feature and content types all hand the work to
        /// ConvertDecorating. They differ only in the type arguments they pass.
        /// </summary>
        Bellelin.TV.DataModel.ISubscription IConverter<ISubscription, Bellelin.TV.DataModel.ISubscription>.Convert(ISubscription source)
        {
            return source.ConvertDecorating<ISubscription, Bellelin.TV.DataModel.ISubscription>();
        }

        /// <summary>
        /// Null in gives null out, so collection conversions can hold null entries instead of
        /// throwing.
        /// </summary>
        IFeatureSubscription IConverter<Bellelin.TV.DataModel.IFeatureSubscription, IFeatureSubscription>.Convert(Bellelin.TV.DataModel.IFeatureSubscription source)
        {
            if (source == null)
                return null;

            // The source is passed to the constructor and also copied field by field. Start and
            // End are renamed to StartedAt and EndAt, and the three type fields are translated by
            // the injected converters.
            return new FeatureSubscription(source)
            {
                Id = source.Id,
                Name = source.Name,
                StartedAt = source.Start,
                EndAt = source.End,
                Icon = source.Icon,
                Replay = _ReplayTypeToDomainModelConverter.Convert(source.Replay),
                LTC = _LTCTypeToDomainModelConverter.Convert(source.LTC),
                NPVR = _NVPRTypeToDomainModelConverter.Convert(source.NPVR)
            };
        }

        Bellelin.TV.DataModel.IFeatureSubscription IConverter<IFeatureSubscription, Bellelin.TV.DataModel.IFeatureSubscription>.Convert(IFeatureSubscription source)
        {
            return source.ConvertDecorating<IFeatureSubscription, Bellelin.TV.DataModel.IFeatureSubscription>();
        }

        /// <summary>
        /// Each item goes through the type-dispatching single-item converter, so the result list
        /// keeps the input's order and count. Items that are null or of an unknown type become null
        /// entries. A null collection throws from LINQ's Select.
        /// </summary>
        ICollection<ISubscription> IConverter<ICollection<Bellelin.TV.DataModel.ISubscription>, ICollection<ISubscription>>.Convert(ICollection<Bellelin.TV.DataModel.ISubscription> source)
        {
            return source.Select(item => ((IConverter<Bellelin.TV.DataModel.ISubscription, ISubscription>)this).Convert(item)).ToList();
        }

        /// <summary>
        /// Same item-by-item pattern in the reverse direction: a new list is built in input order
        /// through the single-item ConvertDecorating path.
        /// </summary>
        ICollection<Bellelin.TV.DataModel.ISubscription> IConverter<ICollection<ISubscription>, ICollection<Bellelin.TV.DataModel.ISubscription>>.Convert(ICollection<ISubscription> source)
        {
            return source.Select(item => ((IConverter<ISubscription, Bellelin.TV.DataModel.ISubscription>)this).Convert(item)).ToList();
        }

        /// <summary>
        /// Feature-only list conversion. Null items stay as null entries, because the single-item
        /// feature conversion returns null for them.
        /// </summary>
        ICollection<IFeatureSubscription> IConverter<ICollection<Bellelin.TV.DataModel.IFeatureSubscription>, ICollection<IFeatureSubscription>>.Convert(ICollection<Bellelin.TV.DataModel.IFeatureSubscription> source)
        {
            return source.Select(item => ((IConverter<Bellelin.TV.DataModel.IFeatureSubscription, IFeatureSubscription>)this).Convert(item)).ToList();
        }

        ICollection<Bellelin.TV.DataModel.IFeatureSubscription> IConverter<ICollection<IFeatureSubscription>, ICollection<Bellelin.TV.DataModel.IFeatureSubscription>>.Convert(ICollection<IFeatureSubscription> source)
        {
            return source.Select(item => ((IConverter<IFeatureSubscription, Bellelin.TV.DataModel.IFeatureSubscription>)this).Convert(item)).ToList();
        }


        /// <summary>
        /// Null in gives null out, as with features.
        /// </summary>
        IContentSubscription IConverter<Bellelin.TV.DataModel.IContentSubscription, IContentSubscription>.Convert(Bellelin.TV.DataModel.IContentSubscription source)
        {
            if (source == null)
                return null;

            // Only Id, Name and the renamed start and end times are copied, because content
            // subscriptions have no replay, LTC or NPVR values to translate.
            return new ContentSubscription(source)
            {
                Id = source.Id,
                Name = source.Name,
                StartedAt = source.Start,
                EndAt = source.End,
            };
        }

        Bellelin.TV.DataModel.IContentSubscription IConverter<IContentSubscription, Bellelin.TV.DataModel.IContentSubscription>.Convert(IContentSubscription source)
        {
            return source.ConvertDecorating<IContentSubscription, Bellelin.TV.DataModel.IContentSubscription>();
        }
    }
}
