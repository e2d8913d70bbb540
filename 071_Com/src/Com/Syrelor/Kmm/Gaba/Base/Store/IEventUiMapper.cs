/*
 * Binds a generic Java mapper that converts one value of type FROM into a value of type TO.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Object = Java.Lang.Object;

namespace Com.Syrelor.Kmm.Gaba.Base.Store
{
    [Register("com/syrelor/kmm/gaba/base/store/EventUiMapper", "", "Com.Syrelor.Kmm.Gaba.Base.Store.IEventUiMapperInvoker")]
    [global::Java.Interop.JavaTypeParameters(new string[] { "FROM", "TO" })]
    public interface IEventUiMapper : IJavaObject
    {
        // Both type parameters are erased to Object here, so callers cast the result themselves.
        [Register("mapFrom", "(Ljava/lang/Object;)Ljava/lang/Object;", "GetMapFrom_Ljava_lang_Object_Handler:Com.Syrelor.Kmm.Gaba.Base.Store.IEventUiMapperInvoker, VelreVia.Shared.Bindings")]
        Object? MapFrom(Object e);
    }
}
