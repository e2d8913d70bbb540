using System;
using System.Diagnostics.CodeAnalysis;
using System.Net.Http;
using System.Threading.Tasks;

using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
	/*
		NOTE: If you add or remove a method to IUserInformationManagementService, please adjust the methods in this class
	*/
	/// <summary>
	/// <see cref="IUserInformationManagementService"/> that wraps the results of functions of
	/// an instance of such a service in a <see cref="ICanForceHandlerForHttpResponse"/>-object, which
	/// allows a user of this service to specify, who to handle a <see cref="RequestResult"/>-result.
	/// </summary>
	public class ResponseHandlingUserInformationManagementService : IDecoratorPattern<IUserInformationManagementService>, IUserInformationManagementService
	{
		/// <summary>
		/// Gets the decorated object of this instance
		/// </summary>
		public virtual IUserInformationManagementService DecoratedObject { get; private set; }

		/// <summary>
		/// Gets the handler injector to use for handling
		/// any <see cref="RequestResult"/>-object resulting from
		/// a method invocation of this instance. 
		/// </summary>
		public virtual IHandlerInjector HandlerInjector { get; private set; }

		/// <summary>
		/// Instantiates a new <see cref="ResponseHandlingUserInformationManagementService"/> 
		/// given the service to decorate and the <see cref="IHandlerInjector"/> to use
		/// for allowing a user of this service to specify, who handles any result of its
		/// <see cref="RequestResult"/>-object.
		/// </summary>
		/// <param name="decoratedObject">Object to decorate. MUST NOT be NULL.</param>
		/// <param name="handlerInjector">Mechanism for allowing users of this service to specify result handling. MUST NOT be NULL.</param>
		/// <exception cref="ArgumentNullException">
		/// If any parameter is NULL.
		/// </exception>
		public ResponseHandlingUserInformationManagementService(IUserInformationManagementService decoratedObject,
																IHandlerInjector handlerInjector)
		{
			// Construction fails fast with ArgumentNullException so the account info call never
			// meets a null decorated service or injector.
			DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
			// The injector is fixed for this instance's lifetime because the setter is private.
			HandlerInjector = handlerInjector ?? throw new ArgumentNullException(nameof(handlerInjector));
		}

		/// <seealso cref="IUserInformationManagementService.GetUserAccountInfo(GetUserAccountInfoRequestParameters)"/>
		Task<GetUserAccountInfoResult> IUserInformationManagementService.GetUserAccountInfo(GetUserAccountInfoRequestParameters requestParameters)
			=> HandlerInjector.StartAndInjectHandler<GetUserAccountInfoResult, GetUserAccountInfoRequestParameters, BTAHttpResponseGetUserAccountInfo>(
			DecoratedObject.GetUserAccountInfo, requestParameters);
	}
}
