/*
 * Binds a generic Java dispatcher whose single operation is a Kotlin suspend function taking one
 * input.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Kotlin.Coroutines;
using Object = Java.Lang.Object;

namespace Com.Syrelor.Kmm.Gaba.Base.Cmd
{
    [Register("com/syrelor/kmm/gaba/base/cmd/ResultDispatcher", "", "Com.Syrelor.Kmm.Gaba.Base.Cmd.IResultDispatcherInvoker")]
    [global::Java.Interop.JavaTypeParameters(new string[] { "Input" })]
    public interface IResultDispatcher : IJavaObject
    {
        // The Continuation resumes the caller if the call suspends, and in that case the returned
        // Object is the suspension marker rather than a result.
        [Register("invoke", "(Ljava/lang/Object;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetInvoke_Ljava_lang_Object_Lkotlin_coroutines_Continuation_Handler:Com.Syrelor.Kmm.Gaba.Base.Cmd.IResultDispatcherInvoker, VelreVia.Shared.Bindings")]
        Object? Invoke(Object input, IContinuation? p1);
    }
}
