/*
 * Type-based registration and resolution contract layered on IIoCService, so an implementer must
 * provide these members as well as everything IIoCService declares. The interface and each member
 * carry ObsoleteAttribute without the error flag, so using them only produces compiler warnings.
 * Most messages name the generic IIoCService member to use instead.
 */
using System;
using Bellelin.Core.InversionOfControl;

namespace Bellelin.TV.Application.Services
{
    /// <summary>
    /// Old registration contract kept so existing callers still build; new code should use
    /// IIoCService from Bellelin.Core.
    /// </summary>
    [Obsolete("17/06/2020: Use Bellelin.Core.InversionOfControl.IIoCService instead.")]
    public interface IIocService : IIoCService
    {
        #region Singleton registration

        /// <summary>
        /// Overloads with params Type[] types pair abstract types with a list of types and require
        /// both a key and throwOnError. Overloads taking a concreteType make key and throwOnError
        /// optional.
        /// </summary>
        [Obsolete("16/06/2020: UseBellelin.Core.InversionOfControl.IIoCService.RegisterSingleton<T>(Func<T> factoryDelegate, string resolutionName)")]
        void RegisterSingletonType(Type abstractType, string key, bool throwOnError, params Type[] types);

        /// <summary>
        /// Default parameter values come from the declaration the caller compiles against. Calls
        /// through IIocService therefore get null and false, whatever defaults an implementation
        /// declares.
        /// </summary>
        [Obsolete("16/06/2020: Use Bellelin.Core.InversionOfControl.IIoCService.RegisterSingleton<T>(Func<T> factoryDelegate, string resolutionName) or Bellelin.Core.InversionOfControl.IIoCService.RegisterSingleton<T>(Func<T> factoryDelegate)")]
        void RegisterSingletonType(Type abstractType, Type concreteType, string key = null, bool throwOnError = false);
        
        /// <summary>
        /// The array forms take several abstract types in one call.
        /// </summary>
        [Obsolete("16/06/2020: Use Bellelin.Core.InversionOfControl.IIoCService.RegisterSingleton<T>(Func<T> factoryDelegate, string resolutionName)")]
        void RegisterSingletonType(Type[] abstractTypes, string key, bool throwOnError, params Type[] types);
        
        [Obsolete("16/06/2020: Use Bellelin.Core.InversionOfControl.IIoCService.RegisterSingleton<T>(Func<T> factoryDelegate, string resolutionName) or Bellelin.Core.InversionOfControl.IIoCService.RegisterSingleton<T>(Func<T> factoryDelegate)")]
        void RegisterSingletonType(Type[] abstractTypes, Type concreteType, string key = null, bool throwOnError = false);

        #endregion

        #region Instance registration

        /// <summary>
        /// The instance overloads take an object that is already built instead of types.
        /// </summary>
        [Obsolete("16/06/2020: Bellelin.Core.InversionOfControl.IIoCService.RegisterInstance<T>(T instance, string resolutionName) or Bellelin.Core.InversionOfControl.IIoCService.RegisterInstance<T>(T instance)")]
        void RegisterInstance(Type abstractType, object instance, string key = null, bool throwOnError = false);

        [Obsolete("16/06/2020: Use Bellelin.Core.InversionOfControl.IIoCService.RegisterInstance<T>(T instance, string resolutionName) or Bellelin.Core.InversionOfControl.IIoCService.RegisterInstance<T>(T instance)")]
        void RegisterInstance(Type[] abstractTypes, object instance, string key = null, bool throwOnError = false);

        #endregion

        #region Generic type registration

        /// <summary>
        /// RegisterType has the same four parameter lists as RegisterSingletonType.
        /// </summary>
        [Obsolete("16/06/2020: Use Bellelin.Core.InversionOfControl.IIoCService.Register<T>(Func<T> factoryDelegate, string resolutionName)")]
        void RegisterType(Type abstractType, string key, bool throwOnError, params Type[] types);
        
        [Obsolete("16/06/2020: Use Bellelin.Core.InversionOfControl.IIoCService.Register<T>(Func<T> factoryDelegate) or Bellelin.Core.InversionOfControl.IIoCService.Register<T>(Func<T> factoryDelegate, string resolutionName)")]
        void RegisterType(Type abstractType, Type concreteType, string key = null, bool throwOnError = false);

        [Obsolete("16/06/2020: Use Bellelin.Core.InversionOfControl.IIoCService.Register<T>(Func<T> factoryDelegate) or Bellelin.Core.InversionOfControl.IIoCService.Register<T>(Func<T> factoryDelegate, string resolutionName)")]
        void RegisterType(Type[] abstractTypes, Type concreteType, string key = null, bool throwOnError = false);

        [Obsolete("16/06/2020: Use Bellelin.Core.InversionOfControl.IIoCService.Register<T>(Func<T> factoryDelegate, string resolutionName) or Bellelin.Core.InversionOfControl.IIoCService.RegisterInstance<T>(T instance, string resolutionName)")]
        void RegisterType(Type[] abstractTypes, string key, bool throwOnError, params Type[] types);

        #endregion

        /// <summary>
        /// Unlike most other members, its obsolete message names no replacement.
        /// </summary>
        [Obsolete("16/06/2020: This shouldn't be used. Please re-consider how you're using the IoC.")]
        bool IsRegistered(Type type);

        /// <summary>
        /// Resolution is untyped, so callers must cast the returned object. key and throwOnError
        /// default to null and false.
        /// </summary>
        [Obsolete("16/06/2020: Use Bellelin.Core.InversionOfControl.IIoCService.ResolveToInstance<T>() or Bellelin.Core.InversionOfControl.IIoCService.ResolveToInstance<T>(string resolutionName), only after the registrations have been fully migrated to the new API.")]
        object Resolve(Type type, string key = null, bool throwOnError = false);
    }
}
