namespace Bellelin.TV.Application.Commands
{
    using Bellelin.Core.HTTP1_1;
    using Bellelin.Core.Providers.TaskBased;
    using Bellelin.Core.Storage.TaskBased;
    // using Bellelin.Core.Tagging; // no part declares this namespace; nothing here uses it
    using TV.Instrumentation.Reporting;
    using IAMIntegration.Application;
    using Model;
    using System;
    using System.Threading;
    using System.Threading.Tasks;
    using TV.Application.Providers.UserProfile;
    using static TV.Application.UseCases.LogOffUser;
    using ClientIdentifier = Bellelin.TV.Model.ClientIdentifier;

    /// <summary>
    /// The <see cref="LogOffUserCommand"/>
    /// represents the functionality to log off the currently logged in user.
    /// </summary>
    public class LogOffUserCommand : BaseCommand<ResponseModel>
    {
        private readonly IReportingService _DataCollectionReportingService;
        private readonly IValueProvider<ClientIdentifier> _ClientIdentifierProvider;
        private readonly ClientSessionIdProvider _ClientSessionReset;

        /// <summary>
        /// Only the last three dependencies are null-checked. The token manager, line number
        /// storage and cookie store are stored as given.
        /// </summary>
        public LogOffUserCommand(OAuth2AccessTokenManager authenticationManager,
                                 IValueStorage<global::Bellelin.TV.Application.LineNumber> currentLineNumberStorage,
                                 ICookieStore cookieStore,
                                 IReportingService dataCollectionReportingService,
                                 IValueProvider<ClientIdentifier> clientIdentifierProvider,
                                 ClientSessionIdProvider clientSessionReset)
        {
            AuthenticationManager = authenticationManager;
            CurrentLineNumberStorage = currentLineNumberStorage;
            CookieStore = cookieStore;
            _DataCollectionReportingService = dataCollectionReportingService ?? throw new ArgumentNullException(nameof(dataCollectionReportingService));
            _ClientIdentifierProvider = clientIdentifierProvider ?? throw new ArgumentNullException(nameof(clientIdentifierProvider));
            _ClientSessionReset = clientSessionReset ?? throw new ArgumentNullException(nameof(clientSessionReset));
        }

        protected OAuth2AccessTokenManager AuthenticationManager { get; }

        protected IValueStorage<global::Bellelin.TV.Application.LineNumber> CurrentLineNumberStorage { get; }

        protected ICookieStore CookieStore { get; }

        /// <summary>
        /// Determines if the command can be executed in the current context
        /// </summary>
        protected override bool CanExecute() => true;

        /// <summary>
        /// Executes the command 
        /// </summary>
        /// <param name="cancellationToken"> the optional cancellation token </param>
        /// <returns> a task which contains the result. </returns>
        protected override Task<ResponseModel> Execute(CancellationToken? cancellationToken) =>
            new UseCases.LogOffUser(AuthenticationManager, CurrentLineNumberStorage, CookieStore, _DataCollectionReportingService, _ClientIdentifierProvider, _ClientSessionReset).Execute(cancellationToken);
    }
}
