/*
 * Exposes the Java PeriodInfoProvider interface to C# through JNI. IPeriodInfoProvider has one
 * method, GetPeriodInfo, which maps an ExoPlayer Timeline.Period to a PeriodInfo, a Java object
 * holding a single isAd flag. IPeriodInfoProviderInvoker forwards C# calls to a Java
 * implementation, while its handler getter and n_ method carry Java calls into a C#
 * implementation. PeriodInfo and the invoker each look up Java members through their own static
 * JniPeerMembers.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Com.Google.Android.Exoplayer2;
using Com.Google.Android.Exoplayer2.Source;
using Com.Google.Android.Exoplayer2.Metadata;
using Com.Google.Android.Exoplayer2.Offline;
using Com.Google.Android.Exoplayer2.Trackselection;
using Com.Google.Android.Exoplayer2.Upstream.Crypto;
using Java.Interop;
using Java.IO;
using Object = Java.Lang.Object;
using Com.Solralor.Android.Player;
using Com.Google.Android.Exoplayer2.Text.Dvb;
using Com.Google.Android.Exoplayer2.Text;
using Com.Google.Android.Exoplayer2.Text.Pgs;
using Com.Google.Android.Exoplayer2.Text.Cea;
using Com.Google.Android.Exoplayer2.Text.Ttml;
using Com.Google.Android.Exoplayer2.Text.Tx3G;
namespace Com.Solralor.Android.Player {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='PeriodInfoProvider']"
	[global::Android.Runtime.Register ("com/solralor/android/player/PeriodInfoProvider", "", "Com.Solralor.Android.Player.IPeriodInfoProviderInvoker")]
	public partial interface IPeriodInfoProvider : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// Java passes a period and gets back a PeriodInfo. The handler named here is the invoker
		/// getter through which Java calls reach a C# implementation.
		/// </summary>
		[global::Android.Runtime.Register ("getPeriodInfo", "(Lcom/google/android/exoplayer2/Timeline$Period;)Lcom/solralor/android/player/PeriodInfoProvider$PeriodInfo;", "GetGetPeriodInfo_Lcom_google_android_exoplayer2_Timeline_Period_Handler:Com.Solralor.Android.Player.IPeriodInfoProviderInvoker, SolraLor.Bindings")]
		IPeriodInfoProvider.PeriodInfo GetPeriodInfo (global::Com.Google.Android.Exoplayer2.Timeline.Period p0);

		// Metadata.xml XPath class reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='PeriodInfoProvider']/class[@name='PeriodInfo']"
		[global::Android.Runtime.Register ("com/solralor/android/player/PeriodInfoProvider$PeriodInfo", DoNotGenerateAcw=true)]
		public partial class PeriodInfo : global::Java.Lang.Object {

			/// <summary>
			/// Member cache for the Java PeriodInfo class; the isAd field and the constructor are
			/// looked up here.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/solralor/android/player/PeriodInfoProvider$PeriodInfo", typeof (PeriodInfo));

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='PeriodInfoProvider']/class[@name='PeriodInfo']/field[@name='isAd']"
			[Register ("isAd")]
			public bool IsAd {
				get {
					// Z is the JNI signature for boolean. The flag is read and written as a
					// primitive, so there are no references to release.
					const string __id = "isAd.Z";
					return _members.InstanceFields.GetBooleanValue (__id, this);
				}
				set {
					const string __id = "isAd.Z";
					_members.InstanceFields.SetValue (__id, this, value);
				}
			}
			/// <summary>
			/// Handle of PeriodInfo's Java class; new hides the base class's class_ref.
			/// </summary>
			internal static new IntPtr
			class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Wraps a Java PeriodInfo that already exists, taking over or leaving javaReference
			/// according to transfer.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1016:ConstructorsShouldHaveOneOrMoreArgumentsFlagAnalyzer", Justification = "<Pending>")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1040:TransferOwnershipFlagAnalyzer", Justification = "<Pending>")]
			protected PeriodInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}


			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
				// Reports PeriodInfo's Java class and, below, its managed type to the base class's
				// peer machinery.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}


			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='PeriodInfoProvider']/class[@name='PeriodInfo']/constructor[@name='PeriodInfo' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register (".ctor", "(Z)V", "")]
			public unsafe PeriodInfo (bool isAd) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A handle that is already set means this peer is bound to a Java object, so
				// creation is skipped.
				if (Handle != IntPtr.Zero)
					return;

				const string __id = "(Z)V";
				var __args = stackalloc JniArgumentValue [1];
				// The boolean is passed by value, so unlike the string constructors there is no
				// local reference to delete. SetHandle binds the peer between starting and
				// finishing creation.
				__args [0] = new JniArgumentValue (isAd);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			}

		}

	}

	[global::Android.Runtime.Register ("com/solralor/android/player/PeriodInfoProvider", DoNotGenerateAcw=true)]
	internal partial class IPeriodInfoProviderInvoker : global::Java.Lang.Object, IPeriodInfoProvider {

		/// <summary>
		/// Wraps a Java object that implements PeriodInfoProvider so that C# can call GetPeriodInfo
		/// on it. Members are looked up under the interface's Java name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solralor/android/player/PeriodInfoProvider", typeof (IPeriodInfoProviderInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Local reference to the interface's Java class, taken only when the runtime type is
		/// exactly the invoker.
		/// </summary>
		IntPtr class_ref;

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1040:TransferOwnershipFlagAnalyzer", Justification = "<Pending>")]
		public IPeriodInfoProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
			// Subclasses of the invoker return before class_ref is set.
			if (((object) this).GetType () != typeof (IPeriodInfoProviderInvoker))
				return;

			class_ref = JNIEnv.NewLocalRef (_members.JniPeerType.PeerReference.Handle);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='PeriodInfoProvider']/method[@name='getPeriodInfo' and count(parameter)=1 and parameter[1][@type='com.google.android.exoplayer2.Timeline.Period']]"
		[Register ("getPeriodInfo", "(Lcom/google/android/exoplayer2/Timeline$Period;)Lcom/solralor/android/player/PeriodInfoProvider$PeriodInfo;", "GetGetPeriodInfo_Lcom_google_android_exoplayer2_Timeline_Period_Handler:Com.Solralor.Android.Player.IPeriodInfoProviderInvoker, SolraLor.Bindings")]
		public unsafe global::Com.Solralor.Android.Player.IPeriodInfoProvider.PeriodInfo GetPeriodInfo (global::Com.Google.Android.Exoplayer2.Timeline.Period p0)
		{
			const string __id = "getPeriodInfo.(Lcom/google/android/exoplayer2/Timeline$Period;)Lcom/solralor/android/player/PeriodInfoProvider$PeriodInfo;";
			var __args = stackalloc JniArgumentValue [1];
			// A null period is passed to Java as a null reference, even though the parameter is
			// not declared nullable. The argument is an existing handle, so nothing needs deleting
			// afterwards.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			try {
				// Abstract dispatch reaches the Java implementation, and GetObject takes over the
				// local reference to the returned PeriodInfo.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.IPeriodInfoProvider.PeriodInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-C# getPeriodInfo calls, built on first request by the getter
		/// below.
		/// </summary>
		static Delegate? cb_getPeriodInfo_Lcom_google_android_exoplayer2_Timeline_Period_;
		static Delegate GetGetPeriodInfo_Lcom_google_android_exoplayer2_Timeline_Period_Handler ()
		{
			if (cb_getPeriodInfo_Lcom_google_android_exoplayer2_Timeline_Period_ == null)
				cb_getPeriodInfo_Lcom_google_android_exoplayer2_Timeline_Period_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetPeriodInfo_Lcom_google_android_exoplayer2_Timeline_Period_);
			return cb_getPeriodInfo_Lcom_google_android_exoplayer2_Timeline_Period_;
		}

		static IntPtr n_GetPeriodInfo_Lcom_google_android_exoplayer2_Timeline_Period_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// The receiver and the period are wrapped without taking their references, which
			// belong to the JNI frame.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.IPeriodInfoProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Google.Android.Exoplayer2.Timeline.Period? p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Timeline.Period> (native_p0, JniHandleOwnership.DoNotTransfer);
			// p0! only silences the nullable check, so a null Java period still reaches
			// GetPeriodInfo as null. The result returns to Java as a new local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetPeriodInfo (p0!));
			return __ret;
		}

	}
}
