using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;

using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core.BridgePattern.TaskBased;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.Providers.TaskBased;

namespace Bellelin.BTA.Bridge.TaskBased
{
	/// <summary>
	/// <seealso cref="BaseHttpServiceBridge{TBridgedComponent}"/> that provides
	/// the arsenal to specify different method to instantiate the bridged service.
	/// </summary>
	public abstract class BaseBridge<TBridgedComponent>
		: BaseHttpServiceBridge<TBridgedComponent>
	{
		/// <summary>
		/// Instantiates the bridged service.
		/// </summary>
		/// <param name="httpClient">The <see cref="IHttpClient"/> the service uses to execute HTTP-Requests</param>
		/// <param name="baseUri">The base <see cref="Uri"/> any request paths are resolved against</param>
		/// <exception cref="ArgumentNullException">If parameter is NULL</exception>
		[Obsolete("2018/12/06: Use InstantiateService(IValueProvider<IHttpClient> httpClientProvider, IValueProvider<Uri> baseUriProvider) instead.")]
		protected abstract TBridgedComponent InstantiateService(IHttpClient httpClient, Uri baseUri);

		/// <summary>
		/// Instantiates the bridged service.
		/// </summary>
		/// <param name="httpClientProvider">Provider for the <see cref="IHttpClient"/> the service uses to execute HTTP-Requests. MUST NOT be NULL.</param>
		/// <param name="baseUriProvider">Provider for the base <see cref="Uri"/> any request paths are resolved against. MUST NOT be NULL.</param>
		/// <exception cref="ArgumentNullException">If any parameter is NULL</exception>
		protected abstract TBridgedComponent InstantiateService(IValueProvider<IHttpClient> httpClientProvider, IValueProvider<Uri> baseUriProvider);

		/// <summary>
		/// Instantiates a new <see cref="BaseBridge{TBridgedComponent}"/> instance.
		/// </summary>
		/// <param name="httpClientProvider">Provider for the <see cref="IHttpClient"/> this service uses to execute HTTP-Requests</param>
		/// <param name="baseUriProvider">Provider for the base <see cref="Uri"/> any request paths are resolved against</param>
		/// <exception cref="ArgumentNullException">If parameter is NULL</exception>
		public BaseBridge(IValueProvider<IHttpClient> httpClientProvider, IValueProvider<Uri> baseUriProvider)
			: base(httpClientProvider, baseUriProvider)
		{
		}

		/// <summary>
		/// Executes a method of the bridged service.
		/// </summary>
		/// <param name="methodToExecute">A lambda/methodname of a method of the bridged service to invoke</param>
		/// <param name="token">Optional cancellation token for the service-instantiation. If not specified - no Cancellation takes place</param>
		/// <remarks>
		/// <para>
		/// For more information see also <see cref="BaseServiceBridge{TBridgedComponent}.ExecuteMethodOnBridgedService{TResult}(ServiceMethod{TResult}, Nullable{CancellationToken})"/>
		/// </para>
		/// 
		/// <para>
		/// <![CDATA[How do such a statement look like?]]>
		/// </para>
		/// 
		/// <source lang="C#">
		/// 
		/// Task<GetWishListResult> IWishListService.GetWishList(GetWishListRequestParameters requestParameters) =>
		///		GetServiceAndExecuteMethod(service => service.GetWishList(requestParameters), new CancellationToken());
		///		
		/// </source>
		/// 
		/// <para>
		/// To help the type inference: GetServiceAndExecuteMethod(service => service.GetWishList(requestParameters)
		/// </para>
		/// 
		/// <para>
		/// To help lambda/func.ToString() ==> here "service" is chosen as the name.
		/// Therefore, if you name something "service" in the lambda paramter, you are starting standard with "service.".
		/// This is still legal but makes it harder to understand the following: service => service.GetWishList(requestParameters) 
		/// </para>
		/// </remarks>
		protected Task<TResult> GetServiceAndExecuteMethod<TResult>(ServiceMethod<TResult> methodToExecute, CancellationToken? token)
			=> ExecuteMethodOnBridgedService(methodToExecute, token);

		/// <summary>
		/// Gets the bridged service on its own.
		/// </summary>
		protected Task<TBridgedComponent> Service => GetBridgedService(null);

		/// <seealso cref="BaseHttpServiceBridge{TBridgedComponent}.InstantiateBridgedService(IValueProvider{IHttpClient}, IValueProvider{Uri}, CancellationToken?)"/>
		protected override async Task<TBridgedComponent> InstantiateBridgedService(IValueProvider<IHttpClient> httpClientProvider, 
																					IValueProvider<Uri> baseUriProvider, 
																					CancellationToken? token)
			=> InstantiateService(httpClientProvider, baseUriProvider);
	}
}
