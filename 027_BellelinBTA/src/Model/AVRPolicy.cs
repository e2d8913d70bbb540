/*
 * Defines a closed set of AVR policy values (none, simple, detailed) as shared instances made
 * through a private constructor. The static constructor gathers them into one list, and Values
 * hands out copies of it.
 */
using System.Collections.Generic;
using System.Linq;
using Selberio.Core;
using System.Xml.Serialization;

namespace Bellelin.BTA.Model
{
	/// <summary>Master list for AVRPolicy.</summary>
	public sealed class AVRPolicy : BaseEnumeration
	{
		/// <summary>
		/// Undefined is a plain null, so it never appears in Values and testing for it is a null
		/// check.
		/// </summary>
		public static readonly AVRPolicy Undefined = null;

		public static readonly AVRPolicy None = new AVRPolicy("none");
		public static readonly AVRPolicy Simple = new AVRPolicy("simple");
		public static readonly AVRPolicy Detailed = new AVRPolicy("detailed");

		private static List<AVRPolicy> _Values = null;
		private static object _Lock;

		/// <summary>
		/// Static field initializers run before this body, so None, Simple and Detailed already
		/// exist when added here, in that order.
		/// </summary>
		static AVRPolicy()
		{
			_Lock = new object();
			lock (_Lock)
			{
				if (_Values == null)
				{
					_Values = new List<AVRPolicy>();
					_Values.Add(None);
					_Values.Add(Simple);
					_Values.Add(Detailed);
				}
			}
		}

		public static IEnumerable<AVRPolicy> Values
		{
			get
			{
				// Returns a new array on each call, so callers cannot change the shared list.
				return _Values.ToArray();
			}
		}

		private AVRPolicy(string name)
			: base(name)
		{
		}
	}
}
