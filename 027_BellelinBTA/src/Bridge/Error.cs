using Bellelin.Core;
using BTAM = Bellelin.BTA.Model;

namespace Bellelin.BTA.Bridge
{
	/// <summary>
	/// Class to wrap BTA specific model messages.
	/// </summary>
	public class Error : IError
	{

		/// <summary>
		/// Constructs an error from the raw BTA error version.
		/// </summary>
		/// <param name="btaError">The raw BTA error version.</param>
		public Error(BTAM.Error btaError)
		{
			// Only the code and the description are taken from the raw error. Code and InnerError
			// keep their defaults, 0 and null, until set by the caller. A null btaError throws
			// NullReferenceException here.
			BTACode = btaError.Code;
			Details = btaError.Description;
		}

		/// <summary>
		/// The error code of the error. Very Important: this is BTA specific.
		/// So watch out to handle on the a lower level so user facing API's don't have to know about ugly BTA details.
		/// </summary>
		public int Code { get; set; }

		/// <summary>
		/// BTA specific error code.
		/// </summary>
		public string BTACode { get; set; }

		/// <summary>
		/// Details about the error. When a BTA error, the 'description' field is used.
		/// </summary>
		public string Details { get; set; }

		/// <summary>
		/// Level inner error as sometimes an error is about a previous error that caused the current one.
		/// </summary>
		public IError InnerError { get; set; }
	}
}
