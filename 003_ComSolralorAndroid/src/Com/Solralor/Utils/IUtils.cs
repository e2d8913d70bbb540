/*
 * Declares two Java-backed interfaces, each member tied to its Java method by name and JNI
 * signature: a converter mapping one Java object to another, and a disposable with dispose and
 * keep calls.
 */
namespace Com.Solralor.Utils
{
	[global::Android.Runtime.Register ("com/solralor/utils/Converter", "", "Com.Solralor.Utils.IConverterInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] { "S", "T" })]
	public interface IConverter : global::Android.Runtime.IJavaObject {

		[global::Android.Runtime.Register ("convert", "(Ljava/lang/Object;)Ljava/lang/Object;", "GetConvert_Ljava_lang_Object_Handler:Com.Solralor.Utils.IConverterInvoker, SolraLor.Bindings")]
		global::Java.Lang.Object Convert (global::Java.Lang.Object p0);
	}

	[global::Android.Runtime.Register ("com/solralor/utils/Disposable", "", "Com.Solralor.Utils.IDisposableInvoker")]
	public interface IDisposable : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// IJavaObject already brings System.IDisposable.Dispose; new hides it, so this member is
		/// the one bound to Java dispose.
		/// </summary>
		[global::Android.Runtime.Register ("dispose", "()V", "GetDisposeHandler:Com.Solralor.Utils.IDisposableInvoker, SolraLor.Bindings")]
		new void Dispose ();

		[global::Android.Runtime.Register ("keep", "()V", "GetKeepHandler:Com.Solralor.Utils.IDisposableInvoker, SolraLor.Bindings")]
		void Keep ();
	}
}
