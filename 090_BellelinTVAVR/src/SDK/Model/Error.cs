using System;
using Bellelin.Core;

namespace Bellelin.TV.AVR.SDK.Model
{
	/// <summary>
	/// Contains information about an error. This may be propagated
	/// upwards through nested calls.
	/// </summary>
	public class Error :
		IError
	{
		/// <summary>
		/// The type of the error. Defines error code.
		/// </summary>
		public ErrorType Type
		{
			get;
			set;
		}

		/// <summary>
		/// Provides an error code. Use this when you need to use switch statements.
		/// </summary>
		public int Code
		{
			get
			{
				// The value is just the numeric value of Type, so changing the enum's numbering
				// changes every code callers switch on.
				return (int)Type;
			}
		}

		/// <summary>
		/// Details about the error.
		/// </summary>
		public String Details
		{
			get;
			set;
		}

		/// <summary>
		/// Optional reference to the nested error which triggered this error
		/// or null if this error is the cause.
		/// </summary>
		public IError InnerError
		{
			get;
			set;
		}
	}
}
