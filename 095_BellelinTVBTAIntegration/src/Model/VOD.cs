using System;
using System.Collections.Generic;
using Bellelin.TV.VODCatalog.API;

namespace Bellelin.TV.BTAIntegration.Model
{
	using IVOD = Bellelin.TV.VODCatalog.API.IVOD;
	using IVODId = Bellelin.TV.VODCatalog.API.IVODId;

	/// <summary>
	/// The model for a VOD object, so a collection of variants (i.e. one movie is a collection of VODVariants with the same (grouping) id).
	/// </summary>
	public class VOD : IVOD
	{
		/// <summary>
		/// The list of variants.
		/// </summary>
		public virtual IEnumerable<IVODVariant> Variants { get; set; }

		/// <summary>
		/// The id for this object.
		/// </summary>
		public virtual IVODId Id { get; set; }

		/// <inheritdoc />
		bool IEquatable<IVODId>.Equals(IVODId other)
		{
			// A null Id never equals anything, including another null id.
			return Id?.Equals(other) ?? false;
		}
	}
}
