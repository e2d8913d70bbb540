/*
 * Implements the container interface explicitly and forwards every interface call to a protected
 * abstract member of the same shape. Subclasses therefore supply the registration and resolution
 * behaviour, while outside callers reach it only through IIoCService. Each operation comes in an
 * unnamed and a named form.
 */
using System;
using Bellelin.Core.DecoratorPattern;


namespace Bellelin.Core.InversionOfControl
{
	public abstract class BaseIoCService : IIoCService
	{
		/// <summary>
		/// Explicit implementation keeps these members off the class's own public surface, so
		/// callers must hold the object as IIoCService to use them.
		/// </summary>
		void IIoCService.Register<T>(Func<T> retrievalDelegate)
		{
			Register(retrievalDelegate);
		}

		void IIoCService.Register<T>(Func<T> retrievalDelegate, string resolutionName)
		{
			Register(retrievalDelegate, resolutionName);
		}

		void IIoCService.RegisterInstance<T>(T instance)
		{
			RegisterInstance(instance);
		}

		void IIoCService.RegisterInstance<T>(T instance, string resolutionName)
		{
			RegisterInstance(instance, resolutionName);
		}

		void IIoCService.RegisterSingleton<T>(Func<T> retrievalDelegate)
		{
			RegisterSingleton(retrievalDelegate);
		}

		void IIoCService.RegisterSingleton<T>(Func<T> retrievalDelegate, string resolutionName)
		{
			RegisterSingleton(retrievalDelegate, resolutionName);
		}

		T IIoCService.ResolveToInstance<T>()
		{
			return ResolveToInstance<T>();
		}

		T IIoCService.ResolveToInstance<T>(string resolutionName)
		{
			return ResolveToInstance<T>(resolutionName);
		}



		/// <summary>
		/// Each interface overload above routes to the matching overload here, so a subclass must
		/// implement both the unnamed and the named form of every operation.
		/// </summary>
		protected abstract void Register<T>(Func<T> retrievalDelegate);
		protected abstract void Register<T>(Func<T> retrievalDelegate, string resolutionName);

		protected abstract void									RegisterInstance<T>(T instance);
		protected abstract void									RegisterInstance<T>(T instance, string resolutionName);

		protected abstract void									RegisterSingleton<T>(Func<T> retrievalDelegate);
		protected abstract void									RegisterSingleton<T>(Func<T> retrievalDelegate, string resolutionName);

		protected abstract T									ResolveToInstance<T>();
		protected abstract T									ResolveToInstance<T>(string resolutionName);
	}
}
