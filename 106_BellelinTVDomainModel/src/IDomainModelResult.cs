/*
 * Result whose Error is retyped as the domain Error, hiding the base.
 */
using System;

namespace Bellelin.TV.DomainModel
{
    [Obsolete("2018/09/16 Use Bellelin.API.IResult instead.")]
    public interface IDomainModelResult : Bellelin.API.IResult
    {
        new Error Error { get; }
    }
}
