/*
 * A data holder for one user-defined field in which every member is a list, so the field can carry
 * several entries under each element name.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
	public class UserDefinedField
	{
		public const string PropertyListItemName = "name";

		public const string PropertyListItemDisplayDescription = "displaydescription";

		public const string PropertyListItemValue = "value";

		public const string PropertyListItemUsage = "usage";

		public const string PropertyListItemUdfRule = "udfrule";

		public const string PropertyListItemUdfAllowedValues = "udfallowedvalues";

		/// <summary>
		/// This class keeps no link between positions in these lists; index i in Names need not
		/// match index i in Values.
		/// </summary>
		[DataMember(Name="name")]
		public List<string> Names
		{
			get;
			set;
		}

		[DataMember(Name="displaydescription")]
		public List<string> DisplayDescriptions
		{
			get;
			set;
		}

		[DataMember(Name="value")]
		public List<string> Values
		{
			get;
			set;
		}

		[DataMember(Name="usage")]
		public List<Usage> Usages
		{
			get;
			set;
		}

		/// <summary>
		/// UdfRules and Usages hold nested objects, and every list here is null until set.
		/// </summary>
		[DataMember(Name="udfrule")]
		public List<UdfRule> UdfRules
		{
			get;
			set;
		}

		[DataMember(Name="udfallowedvalues")]
		public List<string> UdfAllowedValues
		{
			get;
			set;
		}

		public UserDefinedField()
		{
		}
	}
}
