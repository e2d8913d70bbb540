/*
 * Wraps one non-null item as a restriction; for a non-nullable value type T the null check can
 * never throw.
 */
using System;

namespace Bellelin.TV.Client.Models
{
	public class Restriction<T> : IRestriction<T>
	{
		public Restriction(T containedItem)
		{
			if(containedItem == null)
			{
				throw new ArgumentNullException(nameof(containedItem));
			}

			this.ContainedItem = containedItem;
		}

		public T ContainedItem { get; }
	}
}
