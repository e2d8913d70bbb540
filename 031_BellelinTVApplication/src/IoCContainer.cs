/*
 * Keeps an older public entry point on top of UnityIocService. Every member forwards to the
 * protected base implementation, making it public and adding defaults of a null key and
 * throwOnError false. The constructor passes only the container, so the nested-types resolver is
 * always the base class default. Because the base implements the service interface explicitly,
 * calls through the interface and through these public methods reach the same protected virtuals.
 */
namespace Bellelin.TV.Application
{
    //! Default IocService using Unity library.
    [System.Obsolete("2019/04/25 use the UnityIocService instead.")]
    public class IoCContainer : UnityIocService
    {
        /// <summary>
        /// A null container lets the base create its own Unity container.
        /// </summary>
        public IoCContainer(Microsoft.Practices.Unity.UnityContainer unityContainer = null) : base(unityContainer: unityContainer) { }

        /// <summary>
        /// Hides the protected base method to make it public; it still checks the nested resolver
        /// before the Unity container.
        /// </summary>
        public new bool IsRegistered(System.Type type)
        {
            return base.IsRegistered(type);
        }

        /// <summary>
        /// Overloads with a params array take the key and flag before it, so those arguments have
        /// no defaults; the single-concrete-type overloads make both optional.
        /// </summary>
        public void RegisterSingletonType(System.Type abstractType, string key, bool throwOnError, params System.Type[] types)
        {
            base.RegisterSingletonType(abstractType, key, throwOnError, types);
        }

        public void RegisterSingletonType(System.Type abstractType, System.Type concreteType, string key = null, bool throwOnError = false)
        {
            base.RegisterSingletonType(abstractType, concreteType, key, throwOnError);
        }

        public void RegisterSingletonType(System.Type[] abstractTypes, string key, bool throwOnError, params System.Type[] types)
        {
            base.RegisterSingletonType(abstractTypes, key, throwOnError, types);
        }

        public void RegisterSingletonType(System.Type[] abstractTypes, System.Type concreteType, string key = null, bool throwOnError = false)
        {
            base.RegisterSingletonType(abstractTypes, concreteType, key, throwOnError);
        }

        public void RegisterInstance(System.Type abstractType, object instance, string key = null, bool throwOnError = false)
        {
            base.RegisterInstance(abstractType, instance, key, throwOnError);
        }

        public void RegisterInstance(System.Type[] abstractTypes, object instance, string key = null, bool throwOnError = false)
        {
            base.RegisterInstance(abstractTypes, instance, key, throwOnError);
        }

        public void RegisterType(System.Type abstractType, string key, bool throwOnError, params System.Type[] types)
        {
            base.RegisterType(abstractType, key, throwOnError, types);
        }

        public void RegisterType(System.Type abstractType, System.Type concreteType, string key = null, bool throwOnError = false)
        {
            base.RegisterType(abstractType, concreteType, key, throwOnError);
        }

        public void RegisterType(System.Type[] abstractTypes, string key, bool throwOnError, params System.Type[] types)
        {
            base.RegisterType(abstractTypes, key, throwOnError, types);
        }

        public void RegisterType(System.Type[] abstractTypes, System.Type concreteType, string key = null, bool throwOnError = false)
        {
            base.RegisterType(abstractTypes, concreteType, key, throwOnError);
        }

        /// <summary>
        /// Because the base swallows resolution failures, this returns null instead of throwing
        /// unless throwOnError is true.
        /// </summary>
        public new object Resolve(System.Type type, string key = null, bool throwOnError = false)
        {
            return base.Resolve(type, key, throwOnError);
        }
    }

}
