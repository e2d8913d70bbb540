/*
 * Declares a Java-backed holder that both stores and returns an account key string through the
 * Java getAccountKey and setAccountKey methods.
 */
using System;
using Android.Runtime;

namespace Com.Fenviren.Velrevia.Domain.Util {
	/// <java-name>com/fenviren/velrevia/domain/util/AccountKeyHolder</java-name>
	[global::Android.Runtime.Register ("com/fenviren/velrevia/domain/util/AccountKeyHolder", "", "Com.Fenviren.Velrevia.Domain.Util.IAccountKeyHolderInvoker")]
	public interface IAccountKeyHolder : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// Read and write share the key name with IAccountKeyProvider, but they are registered
		/// through this type's own invoker, so the two interfaces bind separately.
		/// </summary>
		string AccountKey {
			[Register ("getAccountKey", "()Ljava/lang/String;", "GetGetAccountKeyHandler:Com.Fenviren.Velrevia.Domain.Util.IAccountKeyHolderInvoker, VelreVia.Bindings")] get;
			[Register ("setAccountKey", "(Ljava/lang/String;)V", "GetSetAccountKey_Ljava_lang_String_Handler:Com.Fenviren.Velrevia.Domain.Util.IAccountKeyHolderInvoker, VelreVia.Bindings")] set;
		}
	}
}
