/*
 * Exposes the Java class StatsUrlBuilder to managed code through JNI. Callers set a
 * SportEventConfig through EventConfig and a string through StatsUrl, and both can be read back.
 * They can then request four url strings through BuildGameUrl, BuildLatestResultsUrl,
 * BuildLineupUrl and BuildStandingsUrl, or call Reset. How those strings depend on the values set
 * earlier is decided by the Java methods. The wrapper itself holds no state beyond its handle, so
 * every read and every build is a fresh JNI call.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.Data.Repository {
	[global::Android.Runtime.Register ("com/fenviren/velrevia/data/repository/StatsUrlBuilder", DoNotGenerateAcw=true)]
	public sealed class StatsUrlBuilder : global::Java.Lang.Object {
		/// <summary>
		/// Caches the JNI class and method lookups for StatsUrlBuilder. Every property accessor and
		/// method resolves its Java target here by a "name.signature" string.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/data/repository/StatsUrlBuilder", typeof (StatsUrlBuilder));
		
		
		/// <summary>
		/// Raw JNI handle of the Java class, for other binding code in the same assembly.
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
		/// ThresholdClass and ThresholdType report the Java class and managed type this wrapper
		/// binds to.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		 /// <summary>
		 /// Used by the runtime to wrap an existing Java instance, with transfer deciding whether
		 /// the reference is taken over.
		 /// </summary>
		 internal StatsUrlBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.data.repository']/class[@name='StatsUrlBuilder']/constructor[@name='StatsUrlBuilder' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public StatsUrlBuilder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When a handle is already set, the Java instance exists and construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			// Obtains the Java instance, gives its local reference to SetHandle, and then finishes
			// construction with the same no-argument signature.
			SetHandle (_members.InstanceMethods.StartCreateInstance ("()V", GetType (), null).Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		public unsafe global::Com.Fenviren.Velrevia.Domain.Entity.SportEventConfig EventConfig {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.data.repository']/class[@name='StatsUrlBuilder']/method[@name='getEventConfig' and count(parameter)=0]"
			[Register ("getEventConfig", "()Lcom/fenviren/velrevia/domain/entity/SportEventConfig;", "")]
			get {
				// Each read calls getEventConfig again, so it reflects the current Java value and
				// not a cached copy. A null Java result becomes null.
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.SportEventConfig> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getEventConfig.()Lcom/fenviren/velrevia/domain/entity/SportEventConfig;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.data.repository']/class[@name='StatsUrlBuilder']/method[@name='setEventConfig' and count(parameter)=1 and parameter[1][@type='com.fenviren.velrevia.domain.entity.SportEventConfig']]"
			[Register ("setEventConfig", "(Lcom/fenviren/velrevia/domain/entity/SportEventConfig;)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent to Java as a null reference.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setEventConfig.(Lcom/fenviren/velrevia/domain/entity/SportEventConfig;)V", this, __args);
				} finally {
					// Holds the value's wrapper alive until setEventConfig returns, so its handle
					// stays valid during the call.
					GC.KeepAlive (value);
				}
			}
		}

		public unsafe string StatsUrl {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.data.repository']/class[@name='StatsUrlBuilder']/method[@name='getStatsUrl' and count(parameter)=0]"
			[Register ("getStatsUrl", "()Ljava/lang/String;", "")]
			get {
				// GetString turns the returned Java string into a managed string and, because of
				// TransferLocalRef, releases the local reference. A null Java string gives null.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getStatsUrl.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.data.repository']/class[@name='StatsUrlBuilder']/method[@name='setStatsUrl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setStatsUrl", "(Ljava/lang/String;)V", "")]
			set {
				// The value is copied into a new Java string. Its local reference is freed in
				// finally whether or not the setter call throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setStatsUrl.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.data.repository']/class[@name='StatsUrlBuilder']/method[@name='buildGameUrl' and count(parameter)=0]"
		[Register ("buildGameUrl", "()Ljava/lang/String;", "")]
		public unsafe string BuildGameUrl ()
		{
			// Returns whatever string the Java buildGameUrl produces, converted with GetString and
			// with the local reference released.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("buildGameUrl.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.data.repository']/class[@name='StatsUrlBuilder']/method[@name='buildLatestResultsUrl' and count(parameter)=0]"
		[Register ("buildLatestResultsUrl", "()Ljava/lang/String;", "")]
		public unsafe string BuildLatestResultsUrl ()
		{
			// Same conversion as BuildGameUrl, forwarding to buildLatestResultsUrl.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("buildLatestResultsUrl.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.data.repository']/class[@name='StatsUrlBuilder']/method[@name='buildLineupUrl' and count(parameter)=0]"
		[Register ("buildLineupUrl", "()Ljava/lang/String;", "")]
		public unsafe string BuildLineupUrl ()
		{
			// Same conversion as BuildGameUrl, forwarding to buildLineupUrl.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("buildLineupUrl.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.data.repository']/class[@name='StatsUrlBuilder']/method[@name='buildStandingsUrl' and count(parameter)=0]"
		[Register ("buildStandingsUrl", "()Ljava/lang/String;", "")]
		public unsafe string BuildStandingsUrl ()
		{
			// Same conversion as BuildGameUrl, forwarding to buildStandingsUrl.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("buildStandingsUrl.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.data.repository']/class[@name='StatsUrlBuilder']/method[@name='reset' and count(parameter)=0]"
		[Register ("reset", "()V", "")]
		public unsafe void Reset ()
		{
			// Non-virtual call with no arguments. Which fields are affected is decided by the Java
			// reset method.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("reset.()V", this, null);
		}
		
	}
}
