/*
 * Models consent types as a fixed set of named instances in the manner of a class-based enum. The
 * constructor is protected, so callers use the static fields, and Values lists the two registered
 * instances.
 */
using System.Annotations;
using System.Collections.Generic;

namespace Bellelin.TV.DomainModel
{
	/// <summary>
	/// <para>
	/// EnumType: Uncontained list of values with binding
	/// </para>
	/// </summary>
	public class ConsentType
	{
		/// <summary>
		/// Undefined is a null reference and is not part of Values.
		/// </summary>
		public static readonly ConsentType Undefined = null;

		public static readonly ConsentType GDPR = new ConsentType("TVTA");
		public static readonly ConsentType EPrivacy = new ConsentType("TVReco");

		protected ConsentType(string name)
		{
			this.Name = name;
		}

		private static List<ConsentType> _Values;
		private static object _Lock = new object();
		/// <summary>
		/// Static field initializers run before this body, so GDPR and EPrivacy are already built
		/// when they are added.
		/// </summary>
		static ConsentType()
		{
			lock (ConsentType._Lock)
			{
				if (ConsentType._Values == null)
				{
					ConsentType._Values = new List<ConsentType>();
					ConsentType._Values.Add(ConsentType.GDPR);
					ConsentType._Values.Add(ConsentType.EPrivacy);
				}
			}
		}

		/// <summary>
		/// Returns a fresh array copy on each read, so callers cannot change the registered list.
		/// </summary>
		public static IEnumerable<ConsentType> Values { get { return ConsentType._Values.ToArray(); } }

		/// <summary>
		/// Name of the consent type
		/// </summary>
		public string Name { get; private set; }
	}
}
