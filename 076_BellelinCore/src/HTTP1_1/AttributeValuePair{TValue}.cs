/*
 * Wraps an attribute-value pair so reading Value casts it back to TValue for callers.
 */
using SELTEREL.JSON;


namespace Bellelin.Core.HTTP1_1
{
	public class AttributeValuePair<TValue>
		: AttributeValuePair
	{
		public AttributeValuePair(string name, TValue value)
			: base(name, value)
		{

		}
		public new TValue Value
		{
			get
			{
				return (TValue)base.Value;
			}
		}
	}
}
