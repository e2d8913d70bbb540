/*
 * An immutable category that pairs a numeric id with a name that may not be null.
 */
using System;

namespace Bellelin.TV.Client.Models
{
	public class Category
	{
		public Category(uint id, string name)
		{
			this.Id = id;
			this.Name = name ?? throw new ArgumentNullException(nameof(name));
		}

		public uint Id { get; }
		public string Name { get; }
	}
}
