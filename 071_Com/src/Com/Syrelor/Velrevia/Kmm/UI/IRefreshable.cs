/*
 * Binds a Java interface with one callback that asks the implementer to refresh, taking and
 * returning nothing.
 */
using Android.Runtime;

namespace Com.Syrelor.Velrevia.Kmm.UI
{
    [Register("com/syrelor/velrevia/kmm/ui/Refreshable", "", "Com.Syrelor.Velrevia.Kmm.UI.IRefreshableInvoker")]
    public interface IRefreshable : IJavaObject
    {
        [Register("onRefresh", "()V", "GetOnRefreshHandler:Com.Syrelor.Velrevia.Kmm.UI.IRefreshableInvoker, VelreVia.Shared.Bindings")]
        void OnRefresh();
    }
}
