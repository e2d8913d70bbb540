/*
 * Converts T_MDP objects to and from XML. Writing produces a T_MDP element that carries only the
 * MDPID attribute. MdpsSerializer uses the static Instance to write each entry of a list.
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
	/// \class MdpSerializer
	///
	/// Serializer class for Mdp class
	///
	////////////////////////////////////////////////////////////////////////////////
	/// 
	class MdpSerializer : BaseSerializer<T_MDP, XElement>
	{
		private readonly IParser<XElement, T_MDP> _MdpParser = ParserFactory.MDPParser;

		private MdpSerializer() { }

		protected override T_MDP Deserialize(XElement serialized)
		{
			return _MdpParser.Parse(serialized);
		}

		protected override XElement Serialize(T_MDP instance)
		{
			XElement element = null;

			if (instance != null)
			{
				// For a null instance this is skipped, so the method returns null instead of an
				// empty element.
				element = new XElement("T_MDP",
					new XAttribute("MDPID", instance.MDPId));
			}

			return element;
		}

		public static readonly MdpSerializer Instance = new MdpSerializer();
	}
}
