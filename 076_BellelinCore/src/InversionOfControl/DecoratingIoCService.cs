/*
 * Base for wrappers around another container. Every registration and resolution goes straight to
 * the wrapped IIoCService, so a subclass overrides only the calls it wants to change and inherits
 * forwarding for the rest.
 */
using System;
using Bellelin.Core.DecoratorPattern;


namespace Bellelin.Core.InversionOfControl
{
	public abstract class DecoratingIoCService : BaseIoCService, IDecorator<IIoCService>
	{
		protected DecoratingIoCService(IIoCService componentToDecorate)
		{
			// A null component is rejected here, so the forwarding members can use DecoratedObject
			// without a check.
			DecoratedObject = componentToDecorate ?? throw new ArgumentNullException(nameof(componentToDecorate));
		}

		protected IIoCService DecoratedObject
		{
			get;
		}


		protected override void Register<T>(Func<T> retrievalDelegate)
		{
			// The call goes through the interface, so it lands on the inner container's explicit
			// implementation and, from there, on that container's protected override.
			DecoratedObject.Register(retrievalDelegate);
		}

		protected override void Register<T>(Func<T> retrievalDelegate, string resolutionName)
		{
			DecoratedObject.Register(retrievalDelegate, resolutionName);
		}

		protected override void RegisterInstance<T>(T instance)
		{
			DecoratedObject.RegisterInstance(instance);
		}

		protected override void RegisterInstance<T>(T instance, string resolutionName)
		{
			DecoratedObject.RegisterInstance(instance, resolutionName);
		}

		protected override void RegisterSingleton<T>(Func<T> retrievalDelegate)
		{
			DecoratedObject.RegisterSingleton(retrievalDelegate);
		}

		protected override void RegisterSingleton<T>(Func<T> retrievalDelegate, string resolutionName)
		{
			DecoratedObject.RegisterSingleton(retrievalDelegate, resolutionName);
		}

		protected override T ResolveToInstance<T>()
		{
			return DecoratedObject.ResolveToInstance<T>();
		}

		protected override T ResolveToInstance<T>(string resolutionName)
		{
			return DecoratedObject.ResolveToInstance<T>(resolutionName);
		}



		/// <summary>
		/// Exposes the wrapped container through IDecorator only, so outside code can reach the
		/// inner container while the property stays protected on the class itself.
		/// </summary>
		IIoCService							IDecorator<IIoCService>.DecoratedObject			=> DecoratedObject;
	}
}
