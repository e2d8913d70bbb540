/*
 * Exposes a Java class to managed code over JNI. A static property reads the Java static field
 * INSTANCE, and a static method passes a TextView and a boxed Long to the Java static method
 * millisInMinutes. Every member goes through the shared _members lookup, and the only constructor
 * wraps an existing Java reference rather than creating an object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.UI.Events {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.ui.events']/class[@name='EventBindings']"
	[global::Android.Runtime.Register ("com/fenviren/velrevia/ui/events/EventBindings", DoNotGenerateAcw=true)]
	public sealed class EventBindings : global::Java.Lang.Object {


		/// <summary>
		/// Caches class and member lookups for this Java class path. The string must match the Java
		/// class exactly, or every lookup below fails.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/ui/events/EventBindings", typeof (EventBindings));

		internal static new IntPtr class_ref {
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

		internal EventBindings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenviren.velrevia.ui.events']/class[@name='EventBindings']/field[@name='INSTANCE']"
		[Register ("INSTANCE")]
		public static global::Com.Fenviren.Velrevia.UI.Events.EventBindings Instance {
			get {
				// The key is the field name, a dot, then the JNI type descriptor, so this reads a
				// static field whose type is this same class.
				const string __id = "INSTANCE.Lcom/fenviren/velrevia/ui/events/EventBindings;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// Wraps the returned local reference and takes ownership of it. A null field
				// yields null.
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.UI.Events.EventBindings> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.events']/class[@name='EventBindings']/method[@name='millisInMinutes' and count(parameter)=2 and parameter[1][@type='android.widget.TextView'] and parameter[2][@type='java.lang.Long']]"
		[Register ("millisInMinutes", "(Landroid/widget/TextView;Ljava/lang/Long;)V", "")]
		public static unsafe void MillisInMinutes (global::Android.Widget.TextView? textView, global::Java.Lang.Long? millis)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null argument is sent as IntPtr.Zero, which Java receives as null.
				__args [0] = new JniArgumentValue ((textView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) textView).Handle);
				__args [1] = new JniArgumentValue ((millis == null) ? IntPtr.Zero : ((global::Java.Lang.Object) millis).Handle);
				_members.StaticMethods.InvokeVoidMethod ("millisInMinutes.(Landroid/widget/TextView;Ljava/lang/Long;)V", __args);
			} finally {
				// Keeps both wrappers reachable until the call returns, so their handles stay
				// valid during it.
				global::System.GC.KeepAlive (textView);
				global::System.GC.KeepAlive (millis);
			}
		}
	}
}
