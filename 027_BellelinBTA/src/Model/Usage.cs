/*
 * A data holder for how a user-defined field may be shown and edited. Five of its settings stay
 * raw strings, while EditByClientAllowed uses T_YesOrNo.
 */
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
	public class Usage
	{
		public const string PropertyConceal = "conceal";

		public const string PropertyDisplay = "display";

		public const string PropertyEdit = "edit";

		public const string PropertyWebtoken = "webtoken";

		public const string PropertySecure = "secure";

		public const string PropertyEditByClientAllowed = "EditByClientAllowed";

		[DataMember(Name="conceal")]
		public string Conceal
		{
			get;
			set;
		}

		[DataMember(Name="display")]
		public string Display
		{
			get;
			set;
		}

		[DataMember(Name="edit")]
		public string Edit
		{
			get;
			set;
		}

		[DataMember(Name="webtoken")]
		public string Webtoken
		{
			get;
			set;
		}

		[DataMember(Name="secure")]
		public string Secure
		{
			get;
			set;
		}

		/// <summary>
		/// Null means T_YesOrNo.Undefined, which is distinct from No.
		/// </summary>
		[DataMember(Name="EditByClientAllowed")]
		public T_YesOrNo EditByClientAllowed
		{
			get;
			set;
		}

		public Usage()
		{
		}
	}
}
