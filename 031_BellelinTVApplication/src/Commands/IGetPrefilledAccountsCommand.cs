/*
 * Obsolete command interface that yields a GetPrefilledAccountsResponseModel and carries a
 * settable Accounts collection. The obsolete notice points to ICommandWithResult of that response
 * model.
 */
using Bellelin.Core.Commands;
using Bellelin.TV.Application.ResponseModels;
using Bellelin.TV.DomainModel;
using System;
using System.Collections.Generic;

namespace Bellelin.TV.Application.Commands
{
    #region Infrastructure

    /// <remarks> 2018/08/08 use <see cref="ICommandWithResult{TResult}"/> </remarks>
    [Obsolete("2018/08/08 use ICommandWithResult<ResponseModels.GetPrefilledAccountsResponseModel> instead")]
    public interface IGetPrefilledAccountsCommand : ICommandWithResult<GetPrefilledAccountsResponseModel>
    {
        /// <summary>
        /// Has a setter, so the whole collection instance can be replaced as well as its items
        /// changed.
        /// </summary>
        ICollection<IAccount> Accounts { get; set; }
    }

    #endregion
}
