/*
 * Binds a generic Java consumer that accepts one Input value per call and returns nothing.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Object = Java.Lang.Object;

namespace Com.Syrelor.Kmm.Gaba.Base.Store
{
    [Register("com/syrelor/kmm/gaba/base/store/InputConsumer", "", "Com.Syrelor.Kmm.Gaba.Base.Store.IInputConsumerInvoker")]
    [global::Java.Interop.JavaTypeParameters(new string[] { "Input" })]
    public interface IInputConsumer : IJavaObject
    {
        // Input is erased to Object, so any Java object passes the C# type check.
        [Register("proceed", "(Ljava/lang/Object;)V", "GetProceed_Ljava_lang_Object_Handler:Com.Syrelor.Kmm.Gaba.Base.Store.IInputConsumerInvoker, VelreVia.Shared.Bindings")]
        void Proceed(Object input);
    }
}
