/*
 * Implements IError with a settable ErrorType whose numeric value is exposed as Code, plus details
 * and an optional nested error.
 */
#region

using System;
using Bellelin.Core;

#endregion

namespace Bellelin.TV.AVR.SDK.Model
{
    public class Error : IError
    {
        public ErrorType Type { get; set; }

        #region IError Members

        public int Code
        {
            get { return (int) Type; }
        }

        public string Details { get; set; }

        public IError InnerError { get; set; }

        #endregion
    }
}
