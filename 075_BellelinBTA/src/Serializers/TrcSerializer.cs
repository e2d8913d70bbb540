/*
 * Converts T_TRC objects to and from XML. Writing produces a T_TRC element that has only a code
 * attribute. The private constructor leaves the static Instance as the single object.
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
	/// \class TrcSerializer
	///
	/// Serializer class for Trc class
	///
	////////////////////////////////////////////////////////////////////////////////
	/// 
	class TrcSerializer : BaseSerializer<T_TRC, XElement>
	{
		private readonly IParser<XElement, T_TRC> _TrcParser = ParserFactory.TrcParser;

		private TrcSerializer() { }

		protected override T_TRC Deserialize(XElement serialized)
		{
			return _TrcParser.Parse(serialized);
		}

		protected override XElement Serialize(T_TRC instance)
		{
			XElement element = null;

			if (instance != null)
			{
				// For a null instance this is skipped and null is returned. Otherwise Code is
				// written with no null test.
				element = new XElement("T_TRC"
					, new XAttribute("code", instance.Code));
			}

			return element;
		}

		public static readonly TrcSerializer Instance = new TrcSerializer();
	}
}
