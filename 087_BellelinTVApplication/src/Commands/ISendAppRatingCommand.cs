namespace Bellelin.TV.Application.Commands
{
    using System;
    using System.Threading;
    using System.Threading.Tasks;
    using Bellelin.Core.Conversion;
    using Bellelin.DeviceManagement;
    using Bellelin.Core.Providers.TaskBased;
    using Bellelin.TV.Application.UseCases;
    using static Bellelin.TV.Application.UseCases.SendAppRatingForUser;
    using Bellelin.TV.DomainModel;
    using Bellelin.TV.DomainModelServices;
    using AppRating = Bellelin.TV.DomainModel.AppRating;

    /// <summary>
    /// What <see cref="SendAppRatingCommand"/> offers its callers (they resolve it by this interface).
    /// </summary>
    public interface ISendAppRatingCommand : global::Bellelin.Core.Commands.ICommand<RequestModel, Task<ResponseModel>>
    {
    }
}
