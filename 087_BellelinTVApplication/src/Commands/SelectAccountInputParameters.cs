using System;
using Bellelin.Core.CommandPattern;
using Bellelin.TV.DomainModel;

namespace Bellelin.TV.Application.Commands
{
    /// <summary>
    /// Carries the account chosen for selection; an account is always present.
    /// </summary>
    public class SelectAccountInputParameters
    {
        /// <summary>
        /// Creates a new instance of one of <see cref="SelectAccountInputParameters"/>.
        /// </summary>
        public SelectAccountInputParameters(IAccount account) => Account = account ?? throw new ArgumentNullException(nameof(account));

        /// <summary>
        /// Gets or sets an instance of one of the <see cref="IAccount"/>s.
        /// </summary>
        public IAccount Account { get; }
    }
}
