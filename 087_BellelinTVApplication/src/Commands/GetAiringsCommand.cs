/*
 * Turns a request for airings on a set of channels over a date-time range into an observable
 * stream of airing results. Execute checks the parameters, then returns a Subject whose delegate
 * copies them into the use-case parameter type, runs the retrieve-airings-for-authenticated-user
 * use case and relays that use case's Airings stream into the Subject. The explicit interface
 * members all route to the protected virtual CanExecute and Execute. The task-returning variant
 * wraps the same stream after unwrapping each result.
 */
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

namespace Bellelin.TV.Application.Commands
{
    /// <summary>
    /// Implements five command interfaces over one piece of logic, and only the protected virtual
    /// members hold behavior, so overriding one in a subclass changes every interface at once.
    /// </summary>
    public class GetAiringsCommand : ICommand<GetAiringsParameters, IObservable<IDomainModelResult<ICollection<IAiring>>>>, IGetAiringsCommand, IExecutionCapable<GetAiringsParameters>, IContextualCommand<GetAiringsParameters, IObservable<IDomainModelResult<ICollection<IAiring>>>>, ICommand<GetAiringsParameters, Task<IDomainModelResult<IObservable<ICollection<IAiring>>>>>
    { 
        public GetAiringsCommand(IValueProvider<IUser> userProvider, IAiringService airingService)
        {
            // Both dependencies are required up front and are handed to a new use case instance on
            // each execution rather than being used directly.
            UserProvider = userProvider ?? throw new ArgumentNullException(nameof(userProvider));
            AiringService = airingService ?? throw new ArgumentNullException(nameof(airingService));
        }

        protected virtual IValueProvider<IUser> UserProvider { get; }
        protected virtual IAiringService AiringService { get; }

        protected virtual bool CanExecute(GetAiringsParameters parameter)
        {
            // Valid only when the parameters, a non-null channel collection with at least one
            // channel and a date-time range are all present; for example, an empty Channels
            // collection returns false.
            return parameter != null && parameter.Channels != null && parameter.Channels.Count > 0 && parameter.DateTimeRange != null;
        }

        protected virtual IObservable<IDomainModelResult<ICollection<IAiring>>> Execute(GetAiringsParameters getAiringsParameters)
        {
            // Invalid input fails synchronously with NotSupportedException before any observable
            // is created.
            if (!CanExecute(getAiringsParameters))
            {
                throw new NotSupportedException("can not execute with provided getAiringsParameters");
            }

            // Declared before it is assigned so that the delegate below can refer to the Subject
            // it belongs to.
            Subject<IDomainModelResult<ICollection<IAiring>>> observable = null;
            observable = new Subject<IDomainModelResult<ICollection<IAiring>>>(async () =>
            {
                try
                {
                    var parameterForUseCase = new Application_UseCases.GetAiringsParameters() { Channels = getAiringsParameters.Channels, DateTimeRange = getAiringsParameters.DateTimeRange };
                    // Runs with CancellationToken.None, so this retrieval has no cancellation
                    // path, and ConfigureAwait(false) keeps the continuation off the captured
                    // context.
                    var response = await new Application_UseCases_RAFAU(UserProvider, AiringService).Execute(parameterForUseCase, CancellationToken.None).ConfigureAwait(false);

                    IDisposable disposable = null;
                    // The null-conditional disposals below cover a callback that fires before
                    // Subscribe returns and assigns disposable; in that case the subscription is
                    // not disposed there.
                    disposable = response.Airings.Subscribe(new Observer<IDomainModelResult<ICollection<IAiring>>>(result =>
                    {
                        observable.PushNext(result);
                    }, () =>
                    {
                        disposable?.Dispose();
                        observable.PushCompleted();
                    }, e =>
                    {
                        // An error from the inner stream is forwarded and then followed by a
                        // completion on the Subject.
                        disposable?.Dispose();
                        observable.PushError(e);
                        observable.PushCompleted();
                    }));
                }
                catch (Exception e)
                {
                    // A failure while building the use case, awaiting it or subscribing takes the
                    // same error-then-completed path instead of escaping the async delegate.
                    observable.PushError(e);
                    observable.PushCompleted();
                }
            });

            return observable;
        }

        /// <summary>
        /// These explicit implementations all delegate to the protected members, so the three
        /// CanExecute signatures and the two Execute signatures behave the same.
        /// </summary>
        bool ICommand<GetAiringsParameters, IObservable<IDomainModelResult<ICollection<IAiring>>>>.CanExecute(GetAiringsParameters parameter)
        {
            return CanExecute(parameter);
        }
        bool IExecutionCapable<GetAiringsParameters>.CanExecute(GetAiringsParameters context)
        {
            return CanExecute(context);
        }
        bool ICommand<GetAiringsParameters, Task<IDomainModelResult<IObservable<ICollection<IAiring>>>>>.CanExecute(GetAiringsParameters context)
        {
            return CanExecute(context);
        }

        IObservable<IDomainModelResult<ICollection<IAiring>>> ICommand<GetAiringsParameters, IObservable<IDomainModelResult<ICollection<IAiring>>>>.Execute(GetAiringsParameters parameter)
        {
            return Execute(parameter);
        }
        IObservable<IDomainModelResult<ICollection<IAiring>>> IContextualCommand<GetAiringsParameters, IObservable<IDomainModelResult<ICollection<IAiring>>>>.Execute(GetAiringsParameters context)
        {
            return Execute(context);
        }

        Task<IDomainModelResult<IObservable<ICollection<IAiring>>>> ICommand<GetAiringsParameters, Task<IDomainModelResult<IObservable<ICollection<IAiring>>>>>.Execute(GetAiringsParameters context)
        {
            // Returns an already completed task whose observable is the same Subject mapped so
            // that each result yields its Result, with a null result mapped to null.
            return Task.FromResult((IDomainModelResult<IObservable<ICollection<IAiring>>>)new DomainModelResult<IObservable<ICollection<DomainModel.IAiring>>>(Execute(context).SetupContinuation((result) =>
            {
				if(result == null) {
					return null;
				}
				
                return result.Result;
            })));
        }
    }

    /// <summary>
    /// Carries the channels and date-time range that CanExecute requires; both properties are
    /// settable and are not checked until execution.
    /// </summary>
    public class GetAiringsParameters
    {
        public ICollection<IChannel> Channels { get; set; }
        public IRange<DateTime> DateTimeRange { get; set; }
    }
}
