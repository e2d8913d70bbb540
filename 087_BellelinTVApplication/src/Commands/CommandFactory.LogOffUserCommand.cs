using Bellelin.Core;
using Bellelin.Core.CommandPattern;
using Bellelin.Core.CommandPattern.TaskBased;
using Bellelin.Core.Conversion;
using Bellelin.Core.InversionOfControl;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Storage.TaskBased;
using Bellelin.TV.Application.Configurations;
using Bellelin.TV.Application.Model;
using Bellelin.TV.Application.Providers.UserProfile;
using Bellelin.TV.Application.UseCases.Configurations;
using Bellelin.TV.Application.UseCases.LogOffUser;
using Bellelin.TV.Connectivity.Australis;
using Bellelin.TV.Core;
using Bellelin.TV.Core.PublishSubscribePattern.TaskBased;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModel.iQFramework;
using Bellelin.TV.DomainModelDefinition.BellelinModel;
using Bellelin.TV.DomainModelDefinition.QPVRModel;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.DomainModelServices.DevicesManagement;
using Bellelin.TV.DomainModelServices.IPTVHubSMService;
using Bellelin.TV.DomainModelServices.PreferredLanguages;
using Bellelin.TV.DomainModelServices.SmartActivity;
using Bellelin.TV.ErrorHandling;
using Bellelin.TV.Instrumentation;
using Bellelin.TV.Instrumentation.Reporting;
using Bellelin.TV.Model;
using Bellelin.TV.Model.BEP;
using Bellelin.TV.Userprofile;
using Bellelin.TV.ServiceDefinition;
using Bellelin.TV.ServiceDefinition.PorxyTvApp;
using Services = Bellelin.TV.ServiceDefinition.UserProfileManagement;

namespace Bellelin.TV.Application.Commands
{
	partial class CommandFactory
	{
		protected virtual void RegisterLogOffUserCommand(IIoCService iocService)
		{
			// All three registrations return the same lazily created instance, so the unnamed,
			// named and IExecutionCapable lookups share one command.
			iocService.Register<ICommand<ResponseModel>>(() => _LazyLogoffUserCommand.Value);
			// The named registration lets callers pick this command by name among other
			// ICommand<ResponseModel> registrations.
			iocService.Register<ICommand<ResponseModel>>(() => _LazyLogoffUserCommand.Value, LogOffUserCommand);
			iocService.Register<IExecutionCapable>(() => _LazyLogoffUserCommand.Value, LogOffUserCommand);
		}

		/// <summary>
		/// Resolves every dependency at the moment it is called, so all of them must already be
		/// registered in the container by then.
		/// </summary>
		private static LogOffUserCommand GetConcreteInstanceLogOffUserCommand(IIoCService iocService)
		{
			var accessTokenManager = iocService.ResolveToInstance<TV.IAMIntegration.Application.OAuth2AccessTokenManager>();
			var lineNumberStorage = iocService.ResolveToInstance<IValueStorage<LineNumber>>();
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
