/*
 * Holds a name and an untyped value, both set once at construction and read-only afterwards.
 */
using System;

namespace Bellelin.Core.HTTP1_1
{
	public class AttributeValuePair
	{

		public AttributeValuePair(string name, Object value) {
			Name = name;
			Value = value;
		}

		public virtual string Name { get; }

		public virtual Object Value { get; }
	}
}
