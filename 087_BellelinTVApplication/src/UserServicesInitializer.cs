using Bellelin.Core.InversionOfControl;

using System;

using Bellelin.TV.DomainModel;
using Bellelin.TV.Application.Providers;

using Bellelin.Core.Providers.TaskBased;

namespace Bellelin.TV.Application
{
    /// <summary>
    /// Class UserServicesInitializer.
    /// </summary>
    public class UserServicesInitializer
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="UserServicesInitializer"/> class.
        /// </summary>
        /// <param name="iocService">The ioc service.</param>
        /// <exception cref="System.ArgumentNullException">iocService</exception>
        public UserServicesInitializer(IIoCService iocService)
        {
            // Rejects null here so Initialize never runs without a container.
            IocService = iocService ?? throw new ArgumentNullException(nameof(iocService));
        }

        /// <summary>
        /// Gets the ioc service.
        /// </summary>
        /// <value>The ioc service.</value>
        protected IIoCService IocService { get; }

        /// <summary>
        /// Initializes this instance.
        /// </summary>
        public virtual void Initialize()
        {
            // An override of Initialize that skips the base call leaves IValueProvider<IUser>
            // unregistered.
            RegisterUserProvider(IocService);
        }

        /// <summary>
        /// Registers the user provider.
        /// </summary>
        /// <param name="iocService">The ioc service.</param>
        protected virtual void RegisterUserProvider(IIoCService iocService)
        {
            // The method group is passed as the factory, so a subclass override of
            // GetConcreteInstanceOfUserValueProvider decides the instance. The singleton
            // registration means every resolve of IValueProvider<IUser> shares that one provider.
            iocService.RegisterSingleton<IValueProvider<IUser>>(GetConcreteInstanceOfUserValueProvider);
        }

        /// <summary>
        /// Gets the user provider.
        /// </summary>
        /// <returns>Instance of IValueProvider&lt;IUser&gt;.</returns>
        protected virtual IValueProvider<IUser> GetConcreteInstanceOfUserValueProvider()
        {
            // Default supplies no user; subclasses override this to provide a real one.
            return new NullUserProvider();
        }
    }
}
