/*
 * Declares a read-only source of an account key string backed by the Java getAccountKey method,
 * with no setter, unlike IAccountKeyHolder.
 */
using System;
using Android.Runtime;

namespace Com.Fenviren.Velrevia.Domain.Util {
	/// <summary>
	/// <para>An interface for getting a provider account key.</para>
	/// </summary>
	/// <java-name>com/fenviren/velrevia/domain/util/AccountKeyProvider</java-name>
	[global::Android.Runtime.Register ("com/fenviren/velrevia/domain/util/AccountKeyProvider", "", "Com.Fenviren.Velrevia.Domain.Util.IAccountKeyProviderInvoker")]
	public interface IAccountKeyProvider : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// The getter is the only member, so code holding this type can read the key but never
		/// replace it.
		/// </summary>
		string AccountKey {
			[Register ("getAccountKey", "()Ljava/lang/String;", "GetGetAccountKeyHandler:Com.Fenviren.Velrevia.Domain.Util.IAccountKeyProviderInvoker, VelreVia.Bindings")] get;
		}
	}
}
