/*
 * Binds a Java lifecycle interface with two no-argument callbacks, one for appearing and one for
 * disappearing.
 */
using Android.Runtime;

namespace Com.Syrelor.Kmm.Gaba.Base.Store.Lifecycle
{
    [Register("com/syrelor/kmm/gaba/base/store/lifecycle/GabaLifecycle", "", "Com.Syrelor.Kmm.Gaba.Base.Store.Lifecycle.IGabaLifecycleInvoker")]
    public interface IGabaLifecycle : IJavaObject
    {
        /// <summary>
        /// Both callbacks take no arguments and return void, so any state they need must live in
        /// the implementing object.
        /// </summary>
        [Register("onAppear", "()V", "GetOnAppearHandler:Com.Syrelor.Kmm.Gaba.Base.Store.Lifecycle.IGabaLifecycleInvoker, VelreVia.Shared.Bindings")]
        void OnAppear();

        [Register("onDisappear", "()V", "GetOnDisappearHandler:Com.Syrelor.Kmm.Gaba.Base.Store.Lifecycle.IGabaLifecycleInvoker, VelreVia.Shared.Bindings")]
        void OnDisappear();
    }
}
