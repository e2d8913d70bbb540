/*
 * Wraps Bellelin.API.Error so its Code can be read and written as the domain ErrorCode enum,
 * casting both ways over the same stored number.
 */
using System;
using Bellelin.Core;

namespace Bellelin.TV.DomainModel
{
    [Obsolete("2018/09/16 Use Bellelin.API.Error instead.")]
    public class Error : Bellelin.API.Error
    {
        public Error()
        {
        }

        public Error(Bellelin.API.Error error)
        {
            base.Code = error.Code;
            Details = error.Details;
            InnerError = error.InnerError;
        }

        public new ErrorCode Code { get => (ErrorCode)base.Code; set => base.Code = (Bellelin.API.ErrorCode)value; }
    }
}
