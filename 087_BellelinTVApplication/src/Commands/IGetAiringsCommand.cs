namespace Bellelin.TV.Application.Commands
{
    using System;
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;
    using Bellelin.Core.Commands;
    using Bellelin.Core.CommandPattern;
    using Bellelin.Core.Observer;
    using Bellelin.Core.Providers.TaskBased;
    using Bellelin.Core.Range;
    using Bellelin.TV.Commands.Airing;
    using Bellelin.TV.DomainModel;
    using Bellelin.TV.DomainModelServices.Observable;
    using Application_UseCases_RAFAU = Bellelin.TV.Application.UseCases.RetrieveAiringsForAuthenticatedUser;
    using Application_UseCases = Bellelin.TV.Application.UseCases;
    using DomainModel = Bellelin.TV.DomainModel;

    /// <summary>
    /// What <see cref="GetAiringsCommand"/> offers its callers (they resolve it by this interface).
    /// </summary>
    public interface IGetAiringsCommand : ICommand<GetAiringsParameters, IObservable<IDomainModelResult<ICollection<IAiring>>>>
    {
    }
}
