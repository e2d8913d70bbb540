/*
 * Converts T_Counter objects to and from XML. Reading goes through the parser from ParserFactory,
 * and writing produces a Counter element with id and value attributes. The static Instance is the
 * only object of this class.
 */
namespace Bellelin.BTA.Serializers
{
	using Bellelin.BTA.Model;
	using Bellelin.BTA.Parsers;
	using Bellelin.Core.Serialization;

	using System.Xml.Linq;

	#region using

	#endregion

	////////////////////////////////////////////////////////////////////////////////
	///
	/// \class CounterSerializer
	///
	/// Serializer class for T_Counter class
	///
	////////////////////////////////////////////////////////////////////////////////
	/// 
	class CounterSerializer : BaseSerializer<T_Counter, XElement>
	{
		private readonly IParser<XElement, T_Counter> _CounterParser = ParserFactory.CounterParser;

		#region privateConstructors

		private CounterSerializer() { }

		#endregion

		#region Methods

		protected override T_Counter Deserialize(XElement serialized)
		{
			return _CounterParser.Parse(serialized);
		}

		protected override XElement Serialize(T_Counter instance)
		{
			if (instance == null)
			{
				return null;
			}

			// The element is named Counter, not T_Counter. Both attributes are written with no
			// null test, unlike the optional attributes in the reference serializers.
			return new XElement("Counter",
				new XAttribute("id", instance.Id),
				new XAttribute("value", instance.Value)
				);
		}
		#endregion

		#region Public Methods

		public static ISerializer<T_Counter, XElement> Instance = new CounterSerializer();

		#endregion

	}
}
