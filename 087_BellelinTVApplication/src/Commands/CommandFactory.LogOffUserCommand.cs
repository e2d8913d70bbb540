using Bellelin.Core;
using Bellelin.Core.CommandPattern;
using Bellelin.Core.CommandPattern.TaskBased;
using Bellelin.Core.Conversion;
using Bellelin.Core.InversionOfControl;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Storage.TaskBased;
// using Bellelin.TV.Application.Configurations; // no part declares this namespace; nothing here uses it
using Bellelin.TV.Application.Model;
using Bellelin.TV.Application.Providers.UserProfile;
// using Bellelin.TV.Application.UseCases.Configurations; // no part declares this namespace; nothing here uses it
using static Bellelin.TV.Application.UseCases.LogOffUser;
// using Bellelin.TV.Connectivity.Australis; // no part declares this namespace; nothing here uses it
using Bellelin.TV.Core;
using Bellelin.TV.Core.PublishSubscribePattern.TaskBased;
using Bellelin.TV.DomainModel;
// using Bellelin.TV.DomainModel.iQFramework; // no part declares this namespace; nothing here uses it
// using Bellelin.TV.DomainModelDefinition.BellelinModel; // no part declares this namespace; nothing here uses it
// using Bellelin.TV.DomainModelDefinition.QPVRModel; // no part declares this namespace; nothing here uses it
using Bellelin.TV.DomainModelServices;
// using Bellelin.TV.DomainModelServices.DevicesManagement; // no part declares this namespace; nothing here uses it
// using Bellelin.TV.DomainModelServices.IPTVHubSMService; // no part declares this namespace; nothing here uses it
// using Bellelin.TV.DomainModelServices.PreferredLanguages; // no part declares this namespace; nothing here uses it
// using Bellelin.TV.DomainModelServices.SmartActivity; // no part declares this namespace; nothing here uses it
// using Bellelin.TV.ErrorHandling; // no part declares this namespace; nothing here uses it
using Bellelin.TV.Instrumentation;
using Bellelin.TV.Instrumentation.Reporting;
using Bellelin.TV.Model;
using Bellelin.TV.Model.BEP;
// using Bellelin.TV.Userprofile; // no part declares this namespace; nothing here uses it
using Bellelin.TV.ServiceDefinition;
// using Bellelin.TV.ServiceDefinition.PorxyTvApp; // no part declares this namespace; nothing here uses it
// using Services = Bellelin.TV.ServiceDefinition.UserProfileManagement; // no part declares this namespace; nothing here uses it

namespace Bellelin.TV.Application.Commands
{
	partial class CommandFactory
	{
		protected virtual void RegisterLogOffUserCommand(IIoCService iocService)
		{
			// All three registrations return the same lazily created instance, so the unnamed,
			// named and IExecutionCapable lookups share one command.
			iocService.Register<Bellelin.Core.CommandPattern.TaskBased.ICommand<ResponseModel>>(() => _LazyLogoffUserCommand.Value);
			// The named registration lets callers pick this command by name among other
			// ICommand<ResponseModel> registrations.
			iocService.Register<Bellelin.Core.CommandPattern.TaskBased.ICommand<ResponseModel>>(() => _LazyLogoffUserCommand.Value, LogOffUserCommand);
			iocService.Register<Bellelin.Core.CommandPattern.IExecutionCapable>(() => _LazyLogoffUserCommand.Value, LogOffUserCommand);
		}

		/// <summary>
		/// Resolves every dependency at the moment it is called, so all of them must already be
		/// registered in the container by then.
		/// </summary>
		private static LogOffUserCommand GetConcreteInstanceLogOffUserCommand(IIoCService iocService)
		{
			var accessTokenManager = iocService.ResolveToInstance<TV.IAMIntegration.Application.OAuth2AccessTokenManager>();
			var lineNumberStorage = iocService.ResolveToInstance<IValueStorage<global::Bellelin.TV.Application.LineNumber>>();
			var cookieStore = iocService.ResolveToInstance<Bellelin.Core.HTTP1_1.ICookieStore>();
			var reportingService = iocService.ResolveToInstance<IReportingService>();
			var clientIdentifierProvider = iocService.ResolveToInstance<IValueProvider<ClientIdentifier>>();
			// This provider is resolved by its registration name, not by type alone.
			var clientSessionIdProvider = iocService.ResolveToInstance<ClientSessionIdProvider>("ClientSessionIdentifierProvider");
			var logoffUserCommand = new LogOffUserCommand(accessTokenManager, lineNumberStorage, cookieStore, reportingService, clientIdentifierProvider, clientSessionIdProvider);
			return logoffUserCommand;
		}
	}
}
