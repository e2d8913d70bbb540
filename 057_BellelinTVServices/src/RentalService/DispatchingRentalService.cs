/*
 * Rental service that forwards every request to the one online read-only rental service given to
 * its constructor, fixing its own language to Dutch. Before forwarding, it copies the session it
 * received onto the target when that target is itself a BaseRentalService, then calls the target's
 * parameterless method, which reads that session; a target of another type is called with no
 * session hand-off.
 */
using Selberio.Core;
using Bellelin.Core.SessionManagement;
using System;
using System.Threading.Tasks;

namespace Bellelin.TV.Services.RentalService
{
    public class DispatchingRentalService : BaseRentalService
    {
        /// <summary>
        /// gets the online read-only rental service
        /// </summary>
        protected IReadOnlyRentalService OnlineReadOnlyRentalService { get; private set; }

        public DispatchingRentalService(IReadOnlyRentalService onlineReadOnlyRentalService)
            : base(Language.Dutch)
        {
            if (onlineReadOnlyRentalService == null)
                throw new ArgumentNullException("onlineReadOnlyRentalService");
            OnlineReadOnlyRentalService = onlineReadOnlyRentalService;
        }

        protected override Task<IGetRentalsResult> GetRentalsAsync(ISession session)
        {
            // There is a single target, so both request kinds go to the same service.
            var dispatchedService = OnlineReadOnlyRentalService;
            return GetRentalsAsync_Dispatched(dispatchedService, session);
        }

        private Task<IGetRentalsResult> GetRentalsAsync_Dispatched(IReadOnlyRentalService dispatchedService, ISession session)
        {
            // The target keeps this session after the call returns, because it is stored on the
            // target rather than passed with the request.
            var dispatchedServiceAsBaseRentalService = dispatchedService as BaseRentalService;
            if (dispatchedServiceAsBaseRentalService != null)
                dispatchedServiceAsBaseRentalService.Session = session;

            return dispatchedService.GetRentalsAsync();
        }

        protected override Task<IGetRentalResult> GetRentalAsync(ISession session, string id)
        {
            var dispatchedService = OnlineReadOnlyRentalService;
            return GetRentalAsync_Dispatched(dispatchedService, session, id);
        }

        private Task<IGetRentalResult> GetRentalAsync_Dispatched(IReadOnlyRentalService dispatchedService, ISession session, string id)
        {
            var dispatchedServiceAsBaseRentalService = dispatchedService as BaseRentalService;
            if (dispatchedServiceAsBaseRentalService != null)
                dispatchedServiceAsBaseRentalService.Session = session;

            return dispatchedService.GetRentalAsync(id);
        }
    }
}
