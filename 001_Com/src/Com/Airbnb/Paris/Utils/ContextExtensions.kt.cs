/*
 * Exposes the Java ContextExtensionsKt class, whose static getFont takes a context and an integer
 * ID and returns a Typeface. The call goes through one static peer-members table for the class,
 * and the context wrapper stays reachable until the Java call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Airbnb.Paris.Utils {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.airbnb.paris.utils']/class[@name='ContextExtensionsKt']"
	[global::Android.Runtime.Register ("com/airbnb/paris/utils/ContextExtensionsKt", DoNotGenerateAcw=true)]
	public sealed class ContextExtensionsKt : global::Java.Lang.Object {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.airbnb.paris.utils']/class[@name='ContextExtensionsKt']/method[@name='getFont' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int']]"
		[Register ("getFont", "(Landroid/content/Context;I)Landroid/graphics/Typeface;", "")]
		public static unsafe global::Android.Graphics.Typeface GetFont(global::Android.Content.Context? obj, int id) {
			const string __id = "getFont.(Landroid/content/Context;I)Landroid/graphics/Typeface;";
			try {
				// A null context is sent as a null Java reference; the ID is passed as a Java int.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				__args [1] = new JniArgumentValue (id);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The new wrapper takes ownership of the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (obj);
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/airbnb/paris/utils/ContextExtensionsKt", typeof (ContextExtensionsKt));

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
		/// Wraps an existing Java reference; no public constructor is exposed.
		/// </summary>
		internal ContextExtensionsKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{}
	}
}
