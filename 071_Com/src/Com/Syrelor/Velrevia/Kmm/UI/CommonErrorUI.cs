/*
 * Binds the Java class com/syrelor/velrevia/kmm/ui/CommonErrorUI, which holds a String id and a
 * Label text. The constructor creates the Java object from those two values. Id, Text, Component1,
 * Component2 and Copy each call the matching Java method nonvirtually and wrap the returned local
 * reference, which the wrapper then owns. The id string is passed through a local reference that
 * is freed after each call, while the Label is passed by its existing handle and kept alive
 * instead.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Syrelor.Velrevia.Kmm.UI {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.syrelor.velrevia.kmm.ui']/class[@name='CommonErrorUI']"
	[global::Android.Runtime.Register ("com/syrelor/velrevia/kmm/ui/CommonErrorUI", DoNotGenerateAcw=true)]
	public sealed partial class CommonErrorUI : global::Java.Lang.Object {
		/// <summary>
		/// Peer table for the Java class; every member below looks up its Java method through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/kmm/ui/CommonErrorUI", typeof (global::Com.Syrelor.Velrevia.Kmm.UI.CommonErrorUI));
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

		/// <summary>
		/// Wraps an existing Java object for the runtime; outside code creates new objects through
		/// the public constructor.
		/// </summary>
		internal CommonErrorUI (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.syrelor.velrevia.kmm.ui']/class[@name='CommonErrorUI']/constructor[@name='CommonErrorUI' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.syrelor.resources.entity.ui.Label']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Lcom/syrelor/resources/entity/ui/Label;)V", "")]
		public unsafe CommonErrorUI (string? id, global::Com.Syrelor.Resources.Entity.UI.Label? text) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the peer is already bound to a Java object, so no second
			// object is created.
			if (Handle != IntPtr.Zero)
				return;

			// Only id needs a new local reference; text is passed by its own handle, so finally
			// deletes nothing for it.
			IntPtr local_id = JNIEnv.NewString (id);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (local_id);
				// A null Label becomes a null JNI reference; otherwise its existing handle is used
				// as is.
				__args [1] = new JniArgumentValue ((text == null) ? IntPtr.Zero : ((global::Java.Lang.Object) text).Handle);
				// "(Ljava/lang/String;Lcom/syrelor/resources/entity/ui/Label;)V" means a String
				// and then a Label, with a void return, the same order as the two argument slots.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Lcom/syrelor/resources/entity/ui/Label;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Lcom/syrelor/resources/entity/ui/Label;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (local_id);
				// text went to Java only as a raw handle, so its peer is kept reachable until the
				// call has finished.
				GC.KeepAlive (text);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.kmm.ui']/class[@name='CommonErrorUI']/method[@name='getId' and count(parameter)=0]"
		[Register ("getId", "()Ljava/lang/String;", "")]
		public unsafe string Id {
			get {
				const string __id = "getId.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetString copies the id and frees the returned local reference; a null result
				// would still come back as null despite the !.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.kmm.ui']/class[@name='CommonErrorUI']/method[@name='getText' and count(parameter)=0]"
		[Register ("getText", "()Lcom/syrelor/resources/entity/ui/Label;", "")]
		public unsafe global::Com.Syrelor.Resources.Entity.UI.Label Text {
			get {
				const string __id = "getText.()Lcom/syrelor/resources/entity/ui/Label;";

				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetObject wraps the returned Label and takes over its local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.Label> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.kmm.ui']/class[@name='CommonErrorUI']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Ljava/lang/String;", "")]
		public unsafe string Component1 ()
		{
			// First constructor value, the id, by Kotlin's data-class convention.
			const string __id = "component1.()Ljava/lang/String;";

			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.kmm.ui']/class[@name='CommonErrorUI']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()Lcom/syrelor/resources/entity/ui/Label;", "")]
		public unsafe global::Com.Syrelor.Resources.Entity.UI.Label Component2 ()
		{
			// Second constructor value, the Label text.
			const string __id = "component2.()Lcom/syrelor/resources/entity/ui/Label;";

			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.Label> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.kmm.ui']/class[@name='CommonErrorUI']/method[@name='copy' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.syrelor.resources.entity.ui.Label']]"
		[Register ("copy", "(Ljava/lang/String;Lcom/syrelor/resources/entity/ui/Label;)Lcom/syrelor/velrevia/kmm/ui/CommonErrorUI;", "")]
		public unsafe global::Com.Syrelor.Velrevia.Kmm.UI.CommonErrorUI Copy (string? id, global::Com.Syrelor.Resources.Entity.UI.Label? text)
		{
			// Asks Java for a new CommonErrorUI built from both values; there are no defaults, so
			// an unchanged id or text must be passed again.
			const string __id = "copy.(Ljava/lang/String;Lcom/syrelor/resources/entity/ui/Label;)Lcom/syrelor/velrevia/kmm/ui/CommonErrorUI;";

			IntPtr local_id = JNIEnv.NewString (id);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (local_id);
				__args [1] = new JniArgumentValue ((text == null) ? IntPtr.Zero : ((global::Java.Lang.Object) text).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The new wrapper takes ownership of the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Kmm.UI.CommonErrorUI> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (local_id);
				GC.KeepAlive (text);
			}
		}

	}
}
