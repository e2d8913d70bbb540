/*
 * Registers and resolves instances by type, optionally keyed by a resolution name. Registration
 * comes in three shapes: a ready instance, a retrieval delegate, or a delegate registered as a
 * singleton. Each operation has an unnamed overload and one that takes a resolution name string,
 * and resolution is generic over the requested type.
 */
using System;

namespace Bellelin.Core.InversionOfControl
{
    public interface IIoCService
    {
        T                                   ResolveToInstance<T>();
        T                                   ResolveToInstance<T>(string resolutionName);

        void                                RegisterInstance<T>(T instance);
        void                                RegisterInstance<T>(T instance, string resolutionName);

        void                                Register<T>(Func<T> retrievalDelegate);
        void                                Register<T>(Func<T> retrievalDelegate, string resolutionName);

        void                                RegisterSingleton<T>(Func<T> retrievalDelegate);
        void                                RegisterSingleton<T>(Func<T> retrievalDelegate, string resolutionName);
    }
}
