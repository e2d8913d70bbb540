/*
 * Error with a typed ErrorCode; through IError the same code is exposed as its integer value, cast
 * on each read.
 */
using Bellelin.Core;

namespace Bellelin.TV.Renting.Implementation
{
    public class Error : IError
    {
		public ErrorCode Code { get; set; }

        int IError.Code
        {
            get
            {
                return (int)Code;
            }
        }

		public string Details { get; set; }

		public IError InnerError { get; set; }
	}
}
