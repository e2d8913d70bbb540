/*
 * Wraps a Java object that holds two strings, so .NET code can create it, read it and ask for
 * modified copies over JNI. One static JniPeerMembers table ties the Java class to this type.
 * Every constructor, method and getter looks up its Java counterpart through that table by a
 * name-plus-signature string. Managed strings go in as JNI local references that finally blocks
 * free after each call. Java results come back as local references that the conversion helpers
 * take over and release. No setters exist here, so a changed value is obtained through Copy, which
 * returns another wrapped instance.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;
using IOExceptionClass = Java.IO.IOException;


namespace Com.Syrelor.Velrevia.Domain.Models.Stats.Football {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='CoachInfo']"
	[global::Android.Runtime.Register ("com/syrelor/velrevia/domain/models/stats/football/CoachInfo", DoNotGenerateAcw=true)]
	public sealed partial class CoachInfo : global::Java.Lang.Object {
		/// <summary>
		/// One table for the whole type; the Java class name given here must match the Java side
		/// exactly, or member lookups below cannot be resolved.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/domain/models/stats/football/CoachInfo", typeof (CoachInfo));
		/// <summary>
		/// Raw JNI handle of the bound Java class, taken from the shared members table instead of
		/// being looked up again.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object this type's members table, so JNI calls made through the
		/// base resolve against this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this class's JNI handle and managed type to the
		/// base Object, which uses them when deciding how to dispatch calls.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps an existing Java reference, and transfer says whether this wrapper takes that
		/// reference over; the runtime takes this route when it hands back a CoachInfo, as from
		/// Copy.
		/// </summary>
		internal CoachInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='CoachInfo']/constructor[@name='CoachInfo' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe CoachInfo (string? name, string? firstName) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java instance is already attached, as when the runtime builds this peer for an
			// object created on the Java side, return at once so a second Java object is not made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Each string becomes a JNI local reference that must be freed; the finally block
			// below deletes both, even when construction throws.
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_firstName = JNIEnv.NewString (firstName);
			const string __id = "(Ljava/lang/String;Ljava/lang/String;)V";
			try {
				// The arguments live on the stack only for this call, in the order the two-string
				// signature expects: name first, then firstName.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (native_firstName);
				// Start creates the Java object, SetHandle makes this wrapper own its reference,
				// and Finish completes the binding; Finish works on this wrapper's handle, so
				// SetHandle must come first.
				var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// The local references are only needed during the call; the Java object holds its
				// own references to anything it keeps.
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_firstName);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='CoachInfo']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Ljava/lang/String;", "")]
		public unsafe string? Component1 ()
		{
			// Calls the Java component1 non-virtually and turns the returned string into a managed
			// one; TransferLocalRef lets GetString release the local reference.
			const string __id = "component1.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='CoachInfo']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()Ljava/lang/String;", "")]
		public unsafe string? Component2 ()
		{
			// Same path as Component1, but it calls component2; both share the same string return
			// signature.
			const string __id = "component2.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='CoachInfo']/method[@name='copy' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("copy", "(Ljava/lang/String;Ljava/lang/String;)Lcom/syrelor/velrevia/domain/models/stats/football/CoachInfo;", "")]
		public unsafe global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.CoachInfo Copy (string? name, string? firstName)
		{
			// Converts its arguments exactly as the constructor does, but calls the instance
			// method copy on this object instead of creating an object directly.
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_firstName = JNIEnv.NewString (firstName);
			const string __id = "copy.(Ljava/lang/String;Ljava/lang/String;)Lcom/syrelor/velrevia/domain/models/stats/football/CoachInfo;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (native_firstName);
				// GetObject takes over the returned local reference and yields a .NET wrapper for
				// whatever Java object copy returned.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.CoachInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_firstName);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='CoachInfo']/field[@name='firstName']"
		public unsafe string? FirstName {
			// Read-only: each access calls getFirstName over JNI with nothing cached in .NET, so
			// reading the value twice costs two calls.
			[Register ("getFirstName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getFirstName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='CoachInfo']/field[@name='name']"
		public unsafe string? Name {
			// Like FirstName, this only reads, through getName, and each read is a fresh JNI call.
			[Register ("getName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
