using System;

namespace Bellelin.TV.DomainModel
{
    /// <summary>
    /// Defines standard interface for result returned from the domain model
    /// </summary>
    [Obsolete("2018/09/16 Use Bellelin.API.IResult instead.")]
    public interface IDomainModelResult : Bellelin.API.IResult
    {
        /// <summary>
        /// Uses the obsolete Error type, whose Code is cast from the API code.
        /// </summary>
        Error Error { get; }
    }
}
