using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Collections.ObjectModel;

namespace Bellelin.BTA.Model
{
    /// <summary>
    /// Specifies the type of the client user.
    /// </summary>
    /// <remarks>
    /// The <c>RegisteredEndUser</c> is the value corresponding to the text <c>REU</c>.
    /// The <c>PermanentConvergentUser</c> is the value corresponding to the text <c>PCU</c>.
    /// The <c>TemporaryConvergentUser</c> is the value corresponding to the text <c>TCU</c>.
    /// </remarks>
    [DebuggerDisplay("{Name}")]
    public sealed class T_ClientUserType
    {
        /// <summary>
        /// Both strings are required so that ToString and serialization never see null.
        /// </summary>
        private T_ClientUserType(string name, string value)
		{
			Name = name ?? throw new ArgumentNullException(nameof(name));
			Value = value ?? throw new ArgumentNullException(nameof(value));
		}

		/// <summary>
		/// Value holds the short code written to XML, such as REU for RegisteredEndUser.
		/// </summary>
		internal string Value { get; }

		public string Name { get; }

		/// <summary>
		/// Undefined is null, so an unset user type equals Undefined.
		/// </summary>
		public static readonly T_ClientUserType Undefined = null;
		public static readonly T_ClientUserType RegisteredEndUser = new T_ClientUserType("RegisteredEndUser", "REU");
		public static readonly T_ClientUserType PermanentConvergentUser = new T_ClientUserType("PermanentConvergentUser", "PCU");
		public static readonly T_ClientUserType TemporaryConvergentUser = new T_ClientUserType("TemporaryConvergentUser", "TCU");

		/// <summary>
		/// Values lists the three real kinds; Undefined is left out.
		/// </summary>
		public static readonly IEnumerable<T_ClientUserType> Values = new ReadOnlyCollection<T_ClientUserType>(
			new[] { RegisteredEndUser, PermanentConvergentUser, TemporaryConvergentUser });

		public override string ToString()
		{
			return "T_ClientUserType." + Name;
		}
	}
}
