/*
 * Exposes the static API of the Java class com.solralor.android.adverts.Adverts to C#. It can read
 * the registered ad-provider list and add or remove a provider. Each member goes through the
 * shared _members table, which finds the Java method by its name and JNI signature and calls it as
 * a static method. Provider objects cross the boundary as raw JNI handles. The managed list is
 * built from the local reference that Java returns.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Solralor.Android.Adverts {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solralor.android.adverts']/class[@name='Adverts']"
	[global::Android.Runtime.Register ("com/solralor/android/adverts/Adverts", DoNotGenerateAcw=true)]
	public class Adverts : global::Java.Lang.Object {

		/// <summary>
		/// Resolves and caches the Java class and its method IDs, keyed by the name and signature
		/// strings used below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solralor/android/adverts/Adverts", typeof (Adverts));

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the peer-members table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java instance; transfer decides whether this wrapper takes over the
		/// reference it is given.
		/// </summary>
		protected Adverts (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public static unsafe global::System.Collections.Generic.IList<global::Com.Solralor.Android.Adverts.IAdProvider> Providers {
			[global::Android.Runtime.Register ("getProviders", "()Ljava/util/List;", "")]
			get {
				// The key joins the Java method name with its JNI signature, so overloads with
				// different signatures stay distinct.
				const string __id = "getProviders.()Ljava/util/List;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// TransferLocalRef hands the local reference from the call to the list
					// wrapper, so it is not released separately here.
					return global::Android.Runtime.JavaList<global::Com.Solralor.Android.Adverts.IAdProvider>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}


		[global::Android.Runtime.Register ("addProvider", "(Lcom/solralor/android/adverts/AdProvider;)V", "")]
		public static unsafe void AddProvider (global::Com.Solralor.Android.Adverts.IAdProvider provider)
		{
			const string __id = "addProvider.(Lcom/solralor/android/adverts/AdProvider;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null provider is passed as a zero handle, which Java sees as null; a non-null
				// provider must be a Java.Lang.Object or the cast throws InvalidCastException.
				__args [0] = new JniArgumentValue ((provider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) provider).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Keeps the managed provider reachable until the Java call returns, so its handle
				// stays valid while it is in use.
				global::System.GC.KeepAlive (provider);
			}
		}

		[global::Android.Runtime.Register ("removeProvider", "(Lcom/solralor/android/adverts/AdProvider;)V", "")]
		public static unsafe void RemoveProvider (global::Com.Solralor.Android.Adverts.IAdProvider provider)
		{
			const string __id = "removeProvider.(Lcom/solralor/android/adverts/AdProvider;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((provider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) provider).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (provider);
			}
		}

	}
}
