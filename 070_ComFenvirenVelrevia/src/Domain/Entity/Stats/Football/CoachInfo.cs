/*
 * Wraps the Java CoachInfo object, which holds a name and a first name, so .NET code can build
 * one, read both values and request a copy with new values. The constructor and Copy both turn
 * their .NET strings into temporary Java strings, make the JNI call and delete those strings in a
 * finally block. The getters and the Component methods each call one Java method and convert the
 * returned Java string into a .NET string.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.Domain.Entity.Stats.Football {
	/// <summary>
	///   <para>Info about football coach.</para>
	/// </summary>
	/// <java-name>com/fenviren/velrevia/domain/entity/stats/football/CoachInfo</java-name>
	[global::Android.Runtime.Register ("com/fenviren/velrevia/domain/entity/stats/football/CoachInfo", DoNotGenerateAcw=true)]
	public sealed partial class CoachInfo : global::Java.Lang.Object {
		/// <summary>
		/// Member lookup table for the Java CoachInfo class. Every JNI call in this type resolves
		/// its method through it by name and signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/domain/entity/stats/football/CoachInfo", typeof (CoachInfo));

		/// <summary>
		/// Java class handle taken from the member table; it hides the base class_ref.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class and .NET type this wrapper represents, for the base class's
		/// dispatch check.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CoachInfo); }
		}

		/// <summary>
		/// Used by the runtime to wrap a CoachInfo reference that comes back from Java, such as the
		/// result of Copy, without constructing a new Java object.
		/// </summary>
		internal CoachInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='CoachInfo']/constructor[@name='CoachInfo' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe CoachInfo (string name, string firstName) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already attached, so one wrapper never gets two
			// peers.
			if (Handle != IntPtr.Zero)
				return;

			// Argument order is name, then firstName, matching the signature. Both are local
			// references that the finally block frees.
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_firstName = JNIEnv.NewString (firstName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (native_firstName);
				// Obtains the Java object and binds it to this wrapper through SetHandle before
				// FinishCreateInstance completes construction with the two strings.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_firstName);
			}
		}

		/// <summary>
		/// Each read calls getFirstName through JNI and converts the returned string, so repeated
		/// reads cost one round trip each.
		/// </summary>
		public unsafe string FirstName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='CoachInfo']/method[@name='getFirstName' and count(parameter)=0]"
			[Register ("getFirstName", "()Ljava/lang/String;", "")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getFirstName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string Name {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='CoachInfo']/method[@name='getName' and count(parameter)=0]"
			[Register ("getName", "()Ljava/lang/String;", "")]
			get {
				// Same path as FirstName, through getName.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='CoachInfo']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Ljava/lang/String;", "")]
		public unsafe string Component1 ()
		{
			// Uses the same marshalling as the getters: the Java string from component1 becomes a
			// .NET string and its local reference is released.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component1.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='CoachInfo']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()Ljava/lang/String;", "")]
		public unsafe string Component2 ()
		{
			// Same as Component1, but calls the Java component2 method.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component2.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='CoachInfo']/method[@name='copy' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("copy", "(Ljava/lang/String;Ljava/lang/String;)Lcom/fenviren/velrevia/domain/entity/stats/football/CoachInfo;", "")]
		public unsafe global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.CoachInfo Copy (string name, string firstName)
		{
			// Both arguments become local Java strings, and the finally block frees them even if
			// the Java call throws.
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_firstName = JNIEnv.NewString (firstName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (native_firstName);
				// InvokeNonvirtualObjectMethod calls copy exactly as this Java class defines it.
				// GetObject then wraps the returned reference as a CoachInfo and takes ownership
				// of the local reference, using the internal constructor above when no wrapper
				// exists yet.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy.(Ljava/lang/String;Ljava/lang/String;)Lcom/fenviren/velrevia/domain/entity/stats/football/CoachInfo;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.CoachInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_firstName);
			}
		}

	}
}
