/*
 * Contract of an IoC container. It can register singletons, per-resolve types or ready instances,
 * each under one abstract type or several, with an optional key and a throwOnError flag.
 * Resolution is by type and optional key, and it returns an untyped object.
 */
using System;
using System.Runtime.CompilerServices;

namespace Bellelin.TV.Application.Services
{
    public interface IIocService
    {
        /// <summary>
        /// The params overloads take several concrete types for one registration, so key and
        /// throwOnError must be passed explicitly.
        /// </summary>
        void RegisterSingletonType(Type abstractType, string key, bool throwOnError, params Type[] types);
        void RegisterSingletonType(Type abstractType, Type concreteType, string key = null, bool throwOnError = false);

        void RegisterSingletonType(Type[] abstractTypes, string key, bool throwOnError, params Type[] types);
        void RegisterSingletonType(Type[] abstractTypes, Type concreteType, string key = null, bool throwOnError = false);

        /// <summary>
        /// The caller creates the instance and hands it over, so the container only returns that
        /// same object.
        /// </summary>
        void RegisterInstance(Type abstractType, Object instance, string key = null, bool throwOnError = false);

        void RegisterInstance(Type[] abstractTypes, Object instance, string key = null, bool throwOnError = false);

        void RegisterType(Type abstractType, string key, bool throwOnError, params Type[] types);
        void RegisterType(Type abstractType, Type concreteType, string key = null, bool throwOnError = false);

        void RegisterType(Type[] abstractTypes, Type concreteType, string key = null, bool throwOnError = false);
        void RegisterType(Type[] abstractTypes, string key, bool throwOnError, params Type[] types);

        bool IsRegistered(Type type);

        /// <summary>
        /// Returns object, so callers must cast. With throwOnError false, a failed lookup does not
        /// throw, and the implementation decides what comes back.
        /// </summary>
        Object Resolve(Type type, string key = null, bool throwOnError = false);
    }
}
