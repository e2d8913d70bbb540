/*
 * A list of translations whose items are each named translation.
 */
namespace Bellelin.BTA.Model
{
	using System.Collections.Generic;
	using Selberio.Core;
	using System.Xml.Serialization;
	
		public class Translations : List <Translation>
		{
			public const string PropertyListItem = "translation";
		}
		
}
