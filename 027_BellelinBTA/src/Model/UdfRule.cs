/*
 * A data holder for one rule attached to a user-defined field: its class, error text and
 * parameter, all kept as strings under lower-case element names.
 */
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
	public class UdfRule
	{
		public const string PropertyUdfClass = "udfclass";

		public const string PropertyUdfError = "udferror";

		public const string PropertyUdfParam = "udfparam";

		[DataMember(Name="udfclass")]
		public string UdfClass
		{
			get;
			set;
		}

		[DataMember(Name="udferror")]
		public string UdfError
		{
			get;
			set;
		}

		[DataMember(Name="udfparam")]
		public string UdfParam
		{
			get;
			set;
		}

		public UdfRule()
		{
		}
	}
}
