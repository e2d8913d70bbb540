/*
 * Wraps one VOD together with one of its variants, so a single object acts as that variant,
 * through the DecoratingVODVariant base it passes the variant to, and also as the VOD. The variant
 * list, the identity and equality by id are all read from the wrapped VOD.
 */
using System;
using System.Collections.Generic;
using Bellelin.Core;
using Bellelin.Core.Extensions;
using Bellelin.Core.DecoratorPattern;
using Bellelin.TV.VODCatalog.API;
using Bellelin.Core.Identification;

namespace Bellelin.TV.Application.Services.VODCatalog
{
	public class VODAndVODVariant : DecoratingVODVariant, IVOD, IIdentifiable<IVODId>, IEquatable<IVODId>, IDecorator<IVOD>
	{
		protected virtual IVOD VOD { get; }

		protected virtual IVODVariant VODVariant { get; }

		public VODAndVODVariant(IVOD vod, IVODVariant vodVariant) : base(vodVariant)
		{
			VOD = vod ?? throw new ArgumentNullException(nameof(vod));
		}

		#region IDecorator<IVOD>

		IVOD IDecorator<IVOD>.DecoratedObject => VOD;
		#endregion

		#region IVOD

		IEnumerable<IVODVariant> IVOD.Variants => VOD.Variants;
		#endregion

		#region IIdentifiable<IVODId>

		IVODId IIdentifiable<IVODId>.Id => Id;

		protected virtual IVODId Id => ((IIdentifiable<IVODId>)VOD).Id;
		#endregion

		#region IEquatable<IVODId>

		/// <summary>
		/// Equality uses the VOD's id, not the variant's. A null id gives false.
		/// </summary>
		bool IEquatable<IVODId>.Equals(IVODId other) => ((IEquatable<IVODId>)Id)?.Equals(other) ?? false;
		#endregion
	}
}
