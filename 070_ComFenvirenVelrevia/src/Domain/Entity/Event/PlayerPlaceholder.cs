/*
 * Wraps a Java object holding two strings, text and image, so managed code can create one, read
 * both back and ask the Java side for a copy with new values. Construction turns both strings into
 * local Java references, creates the Java object in two steps and then frees those references. The
 * getters, the component methods and Copy each call the same-named Java method nonvirtually
 * through the static _members table. No value is stored in managed fields, so every read crosses
 * into Java.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Fenviren.Velrevia.Domain.Entity.Event
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='PlayerPlaceholder']"
	[global::Android.Runtime.Register("com/fenviren/velrevia/domain/entity/event/PlayerPlaceholder", DoNotGenerateAcw=true)]
	public sealed partial class PlayerPlaceholder : global::Java.Lang.Object
	{
		/// <summary>
		/// The Java class handle from _members, shared with the ThresholdClass override.
		/// </summary>
		internal static new IntPtr class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		protected override IntPtr ThresholdClass
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Adopts an existing Java reference, for example one wrapped by
		/// PlayerConfiguration.Placeholder or by Copy.
		/// </summary>
		internal PlayerPlaceholder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/fenviren/velrevia/domain/entity/event/PlayerPlaceholder", typeof (PlayerPlaceholder));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='PlayerPlaceholder']/constructor[@name='PlayerPlaceholder' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe PlayerPlaceholder (string text, string image) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already attached when the body runs, the object is already bound,
			// so no second Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			// Both strings become local references owned by this constructor; the finally deletes
			// them after creation has used them, even if it throws.
			IntPtr native_text = JNIEnv.NewString (text);
			IntPtr native_image = JNIEnv.NewString (image);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_text);
				__args [1] = new JniArgumentValue (native_image);
				// Creation is split in two: the start call returns the new object's local
				// reference, SetHandle binds this peer to it and takes it over, and the finish
				// call completes creation with the same signature and arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_text);
				JNIEnv.DeleteLocalRef (native_image);
			}
		}

		/// <summary>
		/// Reads the Java getter on each access and converts the returned Java string, releasing
		/// its local reference.
		/// </summary>
		public unsafe string Image {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='PlayerPlaceholder']/method[@name='getImage' and count(parameter)=0]"
			[Register ("getImage", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getImage.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Same as Image but calls getText.
		/// </summary>
		public unsafe string Text {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='PlayerPlaceholder']/method[@name='getText' and count(parameter)=0]"
			[Register ("getText", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getText.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='PlayerPlaceholder']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Ljava/lang/String;", "")]
		public unsafe string Component1 ()
		{
			// Calls the Java component1 method by name and converts its string result; which value
			// it returns is decided on the Java side.
			const string __id = "component1.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='PlayerPlaceholder']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()Ljava/lang/String;", "")]
		public unsafe string Component2 ()
		{
			// Same mechanism as Component1, calling component2.
			const string __id = "component2.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.event']/class[@name='PlayerPlaceholder']/method[@name='copy' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("copy", "(Ljava/lang/String;Ljava/lang/String;)Lcom/fenviren/velrevia/domain/entity/event/PlayerPlaceholder;", "")]
		public unsafe global::Com.Fenviren.Velrevia.Domain.Entity.Event.PlayerPlaceholder Copy (string text, string image)
		{
			// The arguments go across as new local strings, and the finally deletes them. The
			// result is wrapped as a separate PlayerPlaceholder peer that takes over the returned
			// reference, so this instance's own handle is not replaced.
			const string __id = "copy.(Ljava/lang/String;Ljava/lang/String;)Lcom/fenviren/velrevia/domain/entity/event/PlayerPlaceholder;";
			IntPtr native_text = JNIEnv.NewString (text);
			IntPtr native_image = JNIEnv.NewString (image);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_text);
				__args [1] = new JniArgumentValue (native_image);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Event.PlayerPlaceholder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_text);
				JNIEnv.DeleteLocalRef (native_image);
			}
		}

	}
}
