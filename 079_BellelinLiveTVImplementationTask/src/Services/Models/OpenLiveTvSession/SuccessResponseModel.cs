/*
 * Successful result of opening a live TV session, holding the session object and returning it
 * through the interface via a protected virtual getter.
 */
using System;
using Bellelin.LiveTV.API.InformationModel;
using Bellelin.LiveTV.API.Service.Models.OpenLiveTvSession;

namespace Bellelin.LiveTV.Implementation.TaskBased.Services.Models.OpenLiveTvSession
{
    public class SuccessResponseModel
    :
    ISuccessResponseModel
    {
        #region Constructors
        public SuccessResponseModel(
            ILiveTvSession liveTvSession)
        {
            // A null session throws ArgumentNullException, so a success result cannot be built
            // without a session.
            LiveTvSession =
                liveTvSession
                ??
                throw new ArgumentNullException(nameof(liveTvSession));
        }
        #endregion
        #region Implementation of interfaces
        protected virtual ILiveTvSession LiveTvSession { get; }
        ILiveTvSession ISuccessResponseModel.LiveTvSession => LiveTvSession;
        #endregion
    }
}
