/*
 * Adapts a BTA model error to the IError shape, copying its code into BTACode and its description
 * into Details.
 */
using Bellelin.Core;
using M = Bellelin.BTA.Model;

namespace Bellelin.BTA.Bridge
{
	public class Error : IError
	{
		public Error(M.Error btaError)
		{
			BTACode = btaError.Code;
			Details = btaError.Description;
		}

		public int Code { get; set; }
		public string BTACode { get; set; }
		public string Details { get; set; }
		public IError InnerError { get; set; }

	}
}
