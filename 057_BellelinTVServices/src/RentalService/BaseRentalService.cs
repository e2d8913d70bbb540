/*
 * Abstract rental service that holds a current session and turns its public parameterless requests
 * into calls to protected abstract overloads taking that session explicitly, so subclasses
 * implement only the session-aware versions. Session is read at call time, so setting it before a
 * call decides which session that request uses. It also defines the rental result types those
 * requests return.
 */
using Selberio.Core;
using SELTEREL.PerformanceMeasure;
using Bellelin.Core;
using Bellelin.Core.SessionManagement;
using Bellelin.TV.DataModel;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Bellelin.TV.Services.RentalService
{
    public abstract class BaseRentalService : BaseTVEverywhereService, IReadOnlyRentalService
    {
        /// <summary>
        /// get and set the session currently used for accessing secured services
        /// </summary>
        public ISession Session { get; set; }

        public Task<IGetRentalsResult> GetRentalsAsync()
        {
            return GetRentalsAsync(Session);
        }

        public Task<IGetRentalResult> GetRentalAsync(string id)
        {
            return GetRentalAsync(Session, id);
        }

        public class GetRentalResult : BaseRequestCompletedEventArgs, IGetRentalResult
        {
            public GetRentalResult(Guid requestId, bool? requestSucceeded, IRental rental, string responseContent, DataOrigin dataOrigin)
                : base(requestId, requestSucceeded, responseContent, dataOrigin)
            {
                // requestSucceeded is a nullable bool: only true stores the rental, so false or
                // null leaves Rental null even when a rental was passed.
                if (requestSucceeded == true)
                {
                    Rental = rental;
                }
            }

            /// <summary>
            /// Error-path constructor: Rental is never set here and stays null.
            /// </summary>
            public GetRentalResult(Guid requestId, IError error, string responseContent, DataOrigin dataOrigin)
                : base(requestId, error, responseContent, dataOrigin)
            {
            }

            public virtual IRental Rental
            {
                get;
                protected set;
            }
        }

        public class GetRentalsResult : BaseRequestCompletedEventArgs, IGetRentalsResult
        {
            public GetRentalsResult(Guid requestId, bool? requestSucceeded, ICollection<IRental> rentals, string responseContent, DataOrigin dataOrigin)
                : base(requestId, requestSucceeded, responseContent, dataOrigin)
            {
                // Same rule as GetRentalResult: rentals are kept only when requestSucceeded is
                // true.
                if (requestSucceeded == true)
                {
                    Rentals = rentals;
                }
            }

            public GetRentalsResult(Guid requestId, IError errorDataModel, string responseContent, DataOrigin dataOrigin)
                : base(requestId, errorDataModel, responseContent, dataOrigin)
            {
            }

            public virtual ICollection<IRental> Rentals
            {
                get;
                protected set;
            }
        }

        /// <summary>
        /// The language goes to the base constructor, which throws for anything other than Dutch,
        /// French, English or null.
        /// </summary>
        public BaseRentalService(Language language)
            : base(language)
        {
        }

        protected abstract Task<IGetRentalsResult> GetRentalsAsync(ISession session);

        protected abstract Task<IGetRentalResult> GetRentalAsync(ISession session, string id);
    }
}
