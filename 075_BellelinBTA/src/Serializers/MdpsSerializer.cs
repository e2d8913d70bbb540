/*
 * Converts T_MDPs collections to and from XML. Reading goes to the shared MDPs parser. Writing
 * walks the collection and delegates each entry to MdpSerializer.
 */
namespace Bellelin.BTA.Serializers
{
	using Bellelin.BTA.Model;
	using Bellelin.BTA.Parsers;
	using Bellelin.Core.Serialization;

	using System.Linq;
	using System.Xml.Linq;

	#region using

	#endregion

	////////////////////////////////////////////////////////////////////////////////
	///
	/// \class MdpsSerializer
	///
	/// Serializer class for MDPs class
	///
	////////////////////////////////////////////////////////////////////////////////
	/// 
	class MdpsSerializer : BaseSerializer<T_MDPs, XElement>
	{
		private readonly IParser<XElement, T_MDPs> _MdpsParser = ParserFactory.MDPsParser;
		/// <summary>
		/// The field holds the shared MdpSerializer instance, so each item is written in the same
		/// T_MDP form.
		/// </summary>
		private readonly ISerializer<T_MDP, XElement> _MdpSerializer = MdpSerializer.Instance;

		private MdpsSerializer() { }

		protected override T_MDPs Deserialize(XElement serialized)
		{
			return _MdpsParser.Parse(serialized);
		}

		protected override XElement Serialize(T_MDPs instance)
		{
			XElement element = null;

			if (instance != null)
			{
				// Each entry is serialized by MdpSerializer and then passed to UpdateName with
				// "MDP". ToList runs the projection at this point, and an empty collection gives
				// an empty T_MDPs element.
				element = new XElement("T_MDPs",
					instance.Select(i => _MdpSerializer.Serialize(i).UpdateName("MDP")).ToList());
			}

			return element;
		}

		public static readonly MdpsSerializer Instance = new MdpsSerializer();
	}
}
