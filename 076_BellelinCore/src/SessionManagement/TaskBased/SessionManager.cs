using Bellelin.Core.DecoratorPattern;
using Bellelin.Core.TaskBased;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;

namespace Bellelin.Core.SessionManagement.TaskBased
{
    /// <summary>
    /// Provides for a standard derivation of the <see cref="ISessionManager"/>.
    /// </summary>
    [Obsolete("[2018/11/09]: No alternative is available yet.")]
    public class SessionManager
        : ISessionManager, IReadOnlySessionProvider
    {

        /// <param name="provider"><inheritdoc cref="SessionManager.Provider" /></param>
        /// <param name="storage"><inheritdoc cref="SessionManager.Storage" /></param>
        /// <param name="service"><inheritdoc cref="SessionManager.Service" /></param>
        /// <exception cref="ArgumentNullException">Any of the arguments provided <c>
        /// null</c>-values.</exception>
        public SessionManager(
            IReadOnlySessionProvider provider, ISessionStorage storage, ISessionService service
        ) {
            Provider = provider ?? throw new ArgumentNullException(nameof(provider));
            Storage = storage ?? throw new ArgumentNullException(nameof(storage));
            Service = service ?? throw new ArgumentNullException(nameof(service));
        }



        /// <summary>
        /// The <see cref="IReadOnlySessionProvider"/> that is assigned to provide the 
        /// stored or recently created <see cref="ISession"/>-instance when no 
        /// revalidation is needed for an invalid one.
        /// </summary>
        protected IReadOnlySessionProvider Provider { get; }


        /// <summary>
        /// The <see cref="ISessionStorage"/> that is assigned for storage of
        /// remote services session information. (e.g. the user session information could 
        /// be stored in a file for future use-cases.)
        /// </summary>
        protected ISessionStorage Storage { get; }


        /// <summary>
        /// Gets the current <see cref="ISessionService"/> for the current <see 
        /// cref="ISession"/> retrieval.
        /// </summary>
        protected ISessionService Service { get; }



        /// <summary>
        /// Revalidates the <see cref="ISession"/> via the current <see 
        /// cref="ISessionService"/> and stores it &ndash; when possible &ndash; via the 
        /// sessionStore (note: via the <see cref="SessionManager.Storage"/>).
        /// </summary>
        /// <param name="invalidSession">The <see cref="ISession" />-instance that was
        /// checked to be invalid.</param>
        /// <returns>The revalidated current <see cref="ISession" />-instance. This value
        /// is <c>null</c> when it wasn't possible to produce an revalidated <see
        /// cref="ISession" />
        /// -instance.</returns>
        protected virtual async Task<ISession> RevalidateSession(ISession invalidSession)
        {

            // The provider is read first so that a session renewed concurrently by another caller
            // is reused instead of being renewed again.
            ISession currentSession = await Provider.GetCurrentSession().ConfigureAwait(false);
            // When the provider already holds a different, non-null session, the invalid one has
            // been replaced and that replacement is returned without contacting the service.
            if (RequiresSessionRefresh(currentSession, invalidSession) is false) return currentSession;

            ISession sessionToWorkWith =
                await Service.RevalidateSession(invalidSession).ConfigureAwait(false);
            // The service result is stored even when it is null, so a failed renewal also clears
            // the stored session.
            await Storage.SetCurrentSession(sessionToWorkWith).ConfigureAwait(false);
            return sessionToWorkWith;
        }


        /// <summary>
        /// A refresh is needed only when no session is current or the current one is the very
        /// instance reported invalid; reference identity is used, not value equality.
        /// </summary>
        protected virtual bool RequiresSessionRefresh(ISession currentSession,
            ISession invalidSession)
        {
            return currentSession is null || ReferenceEquals(invalidSession, currentSession);
        }



        /// <summary>
        /// Clears the current <see cref="ISession"/> -instance when it matches with the <em>
        /// active</em> <see cref="ISession"/>-instance.
        /// </summary>
        protected virtual async Task ClearSession()
        {

            // Read through this object's own provider view, so the session closed is the one
            // callers currently see.
            ISession currentSession = 
                await ((IReadOnlySessionProvider)this).GetCurrentSession().ConfigureAwait(false);

            // Provide for the appropriate stoppage of an ongoing session.
            await Service.CloseSession(currentSession).ConfigureAwait(false);

            // Set the storage (and therewith the intrinsic provider) to null.
            await Storage.SetCurrentSession(null).ConfigureAwait(false);
        }





        #region [Explicit interface implementation(s)]

        /// <summary>
        /// Explicit mappings forward to the protected virtual members so derived classes can
        /// override the behavior without changing the interface surface.
        /// </summary>
        Task<ISession> ISessionManager.RevalidateSession(ISession invalidSession)
        {
            return RevalidateSession(invalidSession);
        }



        Task ISessionManager.ClearSession() { return ClearSession(); }



        Task<ISession> IReadOnlySessionProvider.GetCurrentSession()
        {
            // Reads go straight to the provider and never trigger a renewal.
            return Provider.GetCurrentSession();
        }
        #endregion
    }
}
