using Bellelin.TV.Core.DDD;
using System.Linq.Expressions;

namespace Bellelin.TV.DomainModel.Identifiers
{
    /// <summary>
    /// Airing identifier that represents the identification of an airing outside of the log system.
    /// </summary>
    public class AiringIdentifier : ValueObject<string>
    {
        #region Constructor

        /// <summary>
        /// Value object whose identity is its memento string.
        /// </summary>
        public AiringIdentifier(string memento) : base(memento)
        {
        }

        #endregion
    }
}
