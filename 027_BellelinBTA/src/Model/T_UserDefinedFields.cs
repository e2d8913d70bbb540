/*
 * Wraps the list of user-defined fields, each stored under the repeated element name "field".
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
	public class T_UserDefinedFields
	{
		public const string PropertyListItemField = "field";

		[DataMember(Name="field")]
		public List<UserDefinedField> Fields
		{
			get;
			set;
		}

		public T_UserDefinedFields()
		{
		}
	}
}
