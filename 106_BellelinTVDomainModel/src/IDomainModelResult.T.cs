using System;

namespace Bellelin.TV.DomainModel
{
    /// <summary>
    /// A domain model result that carries a value (DomainModelResult&lt;T&gt; implements it): the legacy
    /// error of <see cref="IDomainModelResult"/> and the Result of Bellelin.API.IResult&lt;T&gt;.
    /// </summary>
    [Obsolete("2018/09/16 Use Bellelin.API.IResult instead.")]
    public interface IDomainModelResult<out T> : IDomainModelResult, Bellelin.API.IResult<T>
    {
    }
}
