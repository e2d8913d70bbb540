/*
 * Decorator that presents a VOD as a swim-lane item by forwarding the IVOD and identity members to
 * the wrapped object. Null is rejected at construction.
 */
using System;
using Pr = Bellelin.TV.VODCatalog.API;
using Pc = Bellelin.Core;

namespace Bellelin.TV.Client.Models
{
	public class VODSwimLaneItem : ISwimLaneItem, Pc.IDecoratorPattern<Pr.IVOD>, Pr.IVOD
	{
		private Pr.IVOD _DecoratedObject;

		public VODSwimLaneItem(Pr.IVOD vod)
		{
			_DecoratedObject = vod ?? throw new ArgumentNullException(nameof(vod));
		}

		/// <summary>
		/// Equality is decided entirely by the wrapped VOD's id compared with the given id.
		/// </summary>
		bool IEquatable<Pr.IVODId>.Equals(Pr.IVODId other) => _DecoratedObject.Id.Equals(other);

		Pr.IVOD Pc.IDecoratorPattern<Pr.IVOD>.DecoratedObject => _DecoratedObject;
		System.Collections.Generic.IEnumerable<Pr.IVODVariant> Pr.IVOD.Variants => _DecoratedObject.Variants;
		Pr.IVODId Pc.Identification.IIdentifiable<Pr.IVODId>.Id => _DecoratedObject.Id;
	}
}
