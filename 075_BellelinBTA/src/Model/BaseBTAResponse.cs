#region Using Directives

using System;
using System.Xml.Linq;

#endregion

namespace Bellelin.BTA.Model
{
	/// <summary>
	/// This class represents Base BTA Response.
	/// </summary>
	public abstract class BaseBTAResponse
	{

		/// <summary>
		/// Overrides must call this first so that a null document is rejected before Root is read.
		/// </summary>
		public virtual void Parse(XDocument document)
		{
			if (document == null)
			{
				throw new ArgumentNullException("document");
			}
		}

		internal const string TypeName = "BTAResponse";
    }

}
