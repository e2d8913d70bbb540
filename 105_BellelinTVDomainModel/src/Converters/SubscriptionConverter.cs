/*
 * Converts subscriptions between the data model and the domain model, for single items and for
 * collections. Data-to-domain conversion dispatches on the runtime type. Feature subscriptions get
 * their replay, LTC and NPVR enums mapped through three injected converters, while content
 * subscriptions copy only the base fields. Collection conversions run each item through the
 * matching single-item conversion on this same instance and return a new List. Domain-to-data
 * conversions are handed to the ConvertDecorating extension.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Bellelin.Core.Conversion;
using Bellelin.TV.Core;
using Bellelin.TV.DataModel;
using NPVRTypeDataModel = Bellelin.TV.DataModel.EnumTypes.NPVRType;
using NPVRTypeDomainModel = Bellelin.TV.DomainModel.EnumTypes.NPVRType;
using ReplayTypeDataModel = Bellelin.TV.DataModel.EnumTypes.ReplayType;
using ReplayTypeDomainModel = Bellelin.TV.DomainModel.EnumTypes.ReplayType;

namespace Bellelin.TV.DomainModel.Converters
{
	using ISubscription = Bellelin.TV.DataModel.ISubscription;
	using IFeatureSubscription = Bellelin.TV.DataModel.IFeatureSubscription;
	using IContentSubscription = Bellelin.TV.DataModel.IContentSubscription;
	using LTCType = Bellelin.TV.DataModel.LTCType;

	/// <summary>
	/// Each of the ten converter interfaces is implemented explicitly, so a conversion is reached
	/// by casting this instance to the wanted IConverter; the casts inside the methods below choose
	/// which overload runs. There is no collection converter for content subscriptions.
	/// </summary>
	public class SubscriptionConverter: IConverter<ISubscription, Bellelin.TV.DomainModel.ISubscription>, IConverter<Bellelin.TV.DomainModel.ISubscription, ISubscription>,
										IConverter<IFeatureSubscription, Bellelin.TV.DomainModel.IFeatureSubscription>, IConverter<Bellelin.TV.DomainModel.IFeatureSubscription, IFeatureSubscription>,
										IConverter<IContentSubscription, Bellelin.TV.DomainModel.IContentSubscription>, IConverter<Bellelin.TV.DomainModel.IContentSubscription, IContentSubscription>,
										IConverter<ICollection<ISubscription>, ICollection<Bellelin.TV.DomainModel.ISubscription>>, IConverter<ICollection<Bellelin.TV.DomainModel.ISubscription>, ICollection<ISubscription>>,
										IConverter<ICollection<IFeatureSubscription>, ICollection<Bellelin.TV.DomainModel.IFeatureSubscription>>, IConverter<ICollection<Bellelin.TV.DomainModel.IFeatureSubscription>, ICollection<IFeatureSubscription>>
	{
		/// <summary>
		/// Converters for the three feature-subscription enums; only the feature path uses them.
		/// </summary>
		private readonly IConverter<LTCType, Bellelin.TV.DomainModel.LTCType> _LTCTypeToDomainModelConverter;
		private readonly IConverter<ReplayTypeDataModel, ReplayTypeDomainModel> _ReplayTypeToDomainModelConverter;
		private readonly IConverter<NPVRTypeDataModel, NPVRTypeDomainModel> _NVPRTypeToDomainModelConverter;

		/// <summary>
		/// All three enum converters are required; a null argument throws ArgumentNullException.
		/// </summary>
		public SubscriptionConverter(IConverter<LTCType, Bellelin.TV.DomainModel.LTCType> ltcTypeToDomainModelConverter, IConverter<ReplayTypeDataModel, ReplayTypeDomainModel> replayTypeToDomainModelConverter, IConverter<NPVRTypeDataModel, NPVRTypeDomainModel> nvprTypeToDomainModelConverter)
		{
			this._LTCTypeToDomainModelConverter = ltcTypeToDomainModelConverter ?? throw new ArgumentNullException(nameof(ltcTypeToDomainModelConverter));
			this._ReplayTypeToDomainModelConverter = replayTypeToDomainModelConverter ?? throw new ArgumentNullException(nameof(replayTypeToDomainModelConverter));
			this._NVPRTypeToDomainModelConverter = nvprTypeToDomainModelConverter ?? throw new ArgumentNullException(nameof(nvprTypeToDomainModelConverter));
		}

		/// <summary>
		/// If a source implements both IFeatureSubscription and IContentSubscription, the feature
		/// check wins because it runs first. A source of neither kind, or a null source, yields
		/// null, since a null reference matches no type pattern.
		/// </summary>
		Bellelin.TV.DomainModel.ISubscription IConverter<ISubscription, Bellelin.TV.DomainModel.ISubscription>.Convert(ISubscription source)
		{
			if (source is IFeatureSubscription featureSubscription)
				return ((IConverter<IFeatureSubscription, Bellelin.TV.DomainModel.IFeatureSubscription>)this).Convert(featureSubscription);
			if (source is IContentSubscription contentSubscription)
				return ((IConverter<IContentSubscription, Bellelin.TV.DomainModel.IContentSubscription>)this).Convert(contentSubscription);

			return null;
		}
		/// <summary>
		/// The reverse direction for the base type is handled entirely by ConvertDecorating, with
		/// the domain type as source and the data type as target.
		/// </summary>
		ISubscription IConverter<Bellelin.TV.DomainModel.ISubscription, ISubscription>.Convert(Bellelin.TV.DomainModel.ISubscription source)
		{
			return source.ConvertDecorating<Bellelin.TV.DomainModel.ISubscription, ISubscription>();
		}
		
		/// <summary>
		/// A null source returns null. Otherwise the source itself is passed to the
		/// FeatureSubscription constructor, and the initializer then copies Start and End into
		/// StartedAt and EndAt and maps each enum through its injected converter.
		/// </summary>
		Bellelin.TV.DomainModel.IFeatureSubscription IConverter<IFeatureSubscription, Bellelin.TV.DomainModel.IFeatureSubscription>.Convert(IFeatureSubscription source)
		{
			if (source == null) return null;
			return new Bellelin.TV.DomainModel.FeatureSubscription(source)
			{
				// 1. set base properties
				Id		= source.Id,
				Name	= source.Name,
				StartedAt = source.Start,
				EndAt	= source.End,
				// 2. set custom properties
				Icon = source.Icon,
				Replay = this._ReplayTypeToDomainModelConverter.Convert(source.Replay),
				LTC = this._LTCTypeToDomainModelConverter.Convert(source.LTC),
				NPVR = this._NVPRTypeToDomainModelConverter.Convert(source.NPVR)
			};
		}
		IFeatureSubscription IConverter<Bellelin.TV.DomainModel.IFeatureSubscription, IFeatureSubscription>.Convert(Bellelin.TV.DomainModel.IFeatureSubscription source)
		{
			return source.ConvertDecorating<Bellelin.TV.DomainModel.IFeatureSubscription, IFeatureSubscription>();
		}
		
		/// <summary>
		/// Each item goes through the single-item dispatcher above, so the result keeps the count
		/// and order of the source, and items of neither subscription kind become null entries. The
		/// source collection must not be null, because Select is called on it directly.
		/// </summary>
		ICollection<Bellelin.TV.DomainModel.ISubscription> IConverter<ICollection<ISubscription>, ICollection<Bellelin.TV.DomainModel.ISubscription>>.Convert(ICollection<ISubscription> source)
		{
			return source.Select<ISubscription, Bellelin.TV.DomainModel.ISubscription>(item => ((IConverter<ISubscription, Bellelin.TV.DomainModel.ISubscription>)this).Convert(item)).ToList();
		}
		ICollection<ISubscription> IConverter<ICollection<Bellelin.TV.DomainModel.ISubscription>, ICollection<ISubscription>>.Convert(ICollection<Bellelin.TV.DomainModel.ISubscription> source)
		{
			return source.Select<Bellelin.TV.DomainModel.ISubscription, ISubscription>(item => ((IConverter<Bellelin.TV.DomainModel.ISubscription, ISubscription>)this).Convert(item)).ToList();
		}

		/// <summary>
		/// Uses the same per-item pattern for feature subscriptions; a null item becomes a null
		/// entry because the single-item converter returns null for it.
		/// </summary>
		ICollection<Bellelin.TV.DomainModel.IFeatureSubscription> IConverter<ICollection<IFeatureSubscription>, ICollection<Bellelin.TV.DomainModel.IFeatureSubscription>>.Convert(ICollection<IFeatureSubscription> source)
		{
			return source.Select<IFeatureSubscription, Bellelin.TV.DomainModel.IFeatureSubscription>(item => ((IConverter<IFeatureSubscription, Bellelin.TV.DomainModel.IFeatureSubscription>)this).Convert(item)).ToList();
		}
		ICollection<IFeatureSubscription> IConverter<ICollection<Bellelin.TV.DomainModel.IFeatureSubscription>, ICollection<IFeatureSubscription>>.Convert(ICollection<Bellelin.TV.DomainModel.IFeatureSubscription> source)
		{
			return source.Select<Bellelin.TV.DomainModel.IFeatureSubscription, IFeatureSubscription>(item => ((IConverter<Bellelin.TV.DomainModel.IFeatureSubscription, IFeatureSubscription>)this).Convert(item)).ToList();
		}
		
		/// <summary>
		/// A null source returns null. Content subscriptions copy only the base fields, and the
		/// source is also passed to the ContentSubscription constructor.
		/// </summary>
		Bellelin.TV.DomainModel.IContentSubscription IConverter<IContentSubscription, Bellelin.TV.DomainModel.IContentSubscription>.Convert(IContentSubscription source)
		{
			if (source == null) return null;
			return new Bellelin.TV.DomainModel.ContentSubscription(source)
			{
				Id		= source.Id,
				Name	= source.Name,
				StartedAt = source.Start,
				EndAt	= source.End
			};
		}
		/// <summary>
		/// Handed to ConvertDecorating like the other domain-to-data conversions.
		/// </summary>
		IContentSubscription IConverter<Bellelin.TV.DomainModel.IContentSubscription, IContentSubscription>.Convert(Bellelin.TV.DomainModel.IContentSubscription source)
		{
			return source.ConvertDecorating<Bellelin.TV.DomainModel.IContentSubscription, IContentSubscription>();
		}
	}
}
