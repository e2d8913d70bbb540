/*
 * Keeps an Obsolete play-match entry point whose Execute returns an already completed task holding
 * a null response, so callers must handle null. Parameters bundle the player and the match, and
 * the response model adds a user and an account to an IResult payload.
 */
using System;
using System.Threading.Tasks;
using Bellelin.Core;
using Bellelin.Player;
using Bellelin.TV.Application.ResponseModels;
using Bellelin.TV.DomainModel;
using Bellelin.Sports.Application.Models;

namespace Bellelin.TV.Application.UseCases
{
  [Obsolete("2019/05/10 No longer supported.")]
  public sealed class PlayMatchForUser
  {
    public Task<ResponseModel> Execute(Parameters parameters)
    {
      return Task.FromResult((ResponseModel)null);
    }

    public class ResponseModel : BaseResponseModel<IResult>
    {
      public IUser User;
      public IAccount Account;
    }

    public class Parameters : IParameters
    {
      public global::Bellelin.Player.Player Player { get; set; }
      public Match Match { get; set; }
    }
  }
}
