/*
 * Turns a request naming channels and a time range into a push stream of airing collections for
 * the authenticated user. The public Execute validates the request, then builds a Subject whose
 * delegate runs the retrieval use case, waits on its task and relays results, completion and
 * errors from the use case's Airings stream. The explicit interface Execute wraps that stream in a
 * second Subject that unwraps each result to its collection and returns it inside a domain-model
 * result.
 */
using Bellelin.Core.Commands;
using Bellelin.Core.Observer;
using Bellelin.TV.Commands.Airing;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.DomainModelServices.Observable;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Commands
{
    public class GetAiringsCommand : IGetAiringsCommand
    {
        private readonly IReadOnlyUserProvider _UserProvider;
        private readonly IAiringService _AiringService;

        public GetAiringsCommand(IReadOnlyUserProvider userProvider, IAiringService airingService)
        {
            _UserProvider = userProvider ?? throw new ArgumentNullException(nameof(userProvider));
            _AiringService = airingService ?? throw new ArgumentNullException(nameof(airingService));
        }

        protected virtual IReadOnlyUserProvider UserProvider => _UserProvider;

        protected virtual IAiringService AiringService => _AiringService;

        /// <summary>
        /// True only for a non-null request with at least one channel and a time range; for
        /// example, an empty channel list returns false.
        /// </summary>
        public bool CanExecute(GetAiringsParameters parameter)
        {
            return parameter != null
                && parameter.Channels != null && parameter.Channels.Count > 0
                && parameter.DateTimeRange != null;
        }

        async Task<IDomainModelResult<IObservable<ICollection<IAiring>>>> Bellelin.Core.Commands.ICommand<GetAiringsParameters, Task<IDomainModelResult<IObservable<ICollection<IAiring>>>>>.Execute(GetAiringsParameters parameter)
        {
            // Declared null first so the delegate below can refer to the Subject it is being
            // passed to.
            Subject<ICollection<IAiring>> result = null;
            result = new Subject<ICollection<IAiring>>(
                () =>
                {
                    // Because the public Execute is called inside the delegate, an invalid
                    // parameter throws NotSupportedException when the delegate runs, not when this
                    // method returns.
                    Execute(parameter)
                        .Subscribe(new Bellelin.Core.Observer.Observer<IDomainModelResult<ICollection<IAiring>>>(
                            r =>
                            {
                                // Only the collection is forwarded; the rest of each domain-model
                                // result is dropped.
                                result.PushNext(r.Result);
                            },
                            () =>
                            {
                                result.PushCompleted();
                            },
                            ex =>
                            {
                                result.PushError(ex);
                            })
                        );
                }
            );

            // The await on Task.FromResult completes at once, so the stream is handed back inside
            // a DomainModelResult without waiting for any data.
            return await Task.FromResult(new DomainModelResult<IObservable<ICollection<IAiring>>>(result));
        }

        public IObservable<IDomainModelResult<ICollection<IAiring>>> Execute(GetAiringsParameters parameter)
        {
            // Unlike the interface method, this checks the request up front and throws before any
            // Subject exists.
            if (!CanExecute(parameter)) throw new NotSupportedException("can not execute with parameter");

            Subject<IDomainModelResult<ICollection<IAiring>>> result = null;

            result = new Subject<IDomainModelResult<ICollection<IAiring>>>(
                () =>
                {
                    // The use case has its own parameter type; only the channels and the range are
                    // copied across.
                    var task
                        = new UseCases.RetrieveAiringsForAuthenticatedUser(UserProvider, AiringService)
                        .Execute(
                            new UseCases.GetAiringsParameters
                            {
                                Channels = parameter.Channels,
                                DateTimeRange = parameter.DateTimeRange
                            });

                    task.ContinueWith(tResult =>
                    {
                        // A faulted task pushes its AggregateException and then completion, so
                        // subscribers get both signals.
                        if (tResult.IsFaulted)
                        {
                            result.PushError(tResult.Exception);
                            result.PushCompleted();
                            return;
                        }

                        // A cancellation is reported as a new OperationCanceledException followed
                        // by completion, in the same way as a fault.
                        if (tResult.IsCanceled)
                        {
                            result.PushError(new OperationCanceledException());
                            result.PushCompleted();
                            return;
                        }

                        // On success the inner Airings stream is relayed item by item, and its
                        // completion and errors pass straight to this Subject.
                        tResult.Result.Airings
                            .Subscribe(
                                new Core.Observer.Observer<IDomainModelResult<ICollection<IAiring>>>(
                                    r =>
                                    {
                                        result.PushNext(r);
                                    },
                                    () =>
                                    {
                                        result.PushCompleted();
                                    },
                                    r =>
                                    {
                                        result.PushError(r);
                                    })
                            );
                    });
                }
            );

            return result;
        }
    }
}
