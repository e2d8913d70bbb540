/*
 * Abstract base for broker responses. Its Parse only rejects a null document with
 * ArgumentNullException, leaving all element reading to overrides.
 */
#region Using Directives

using System;
using System.Xml.Linq;

#endregion

namespace Bellelin.BTA.Model
{
	/// <summary>
	/// This class represents Base BrokerResponse.
	/// </summary>
	public abstract class BaseBrokerResponse
	{
		public virtual void Parse(XDocument document)
		{
			if (document == null)
			{
				throw new ArgumentNullException("document");
			}
		}

		public const string TypeName = "BrokerResponse";
	}

}
