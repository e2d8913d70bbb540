/*
 * Exposes the Java player callback interface ExternalSourceSelector to C# through JNI, in both
 * directions. IExternalSourceSelector declares OnError and OnRestart. When Java holds an
 * implementation, IExternalSourceSelectorInvoker forwards C# calls to it. When C# implements the
 * interface, the static handler getters give Java delegates whose n_ methods unwrap the JNI
 * arguments and call the managed implementation. SourceData wraps a Java object carrying a
 * manifest URL and a SwitchType, and SwitchType wraps a Java enum with AUTO and RESTART constants;
 * each type resolves its Java members through its own static JniPeerMembers, keyed by the Java
 * class name.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Com.Solralor.Android.Player;
using Com.Google.Android.Exoplayer2;
using Com.Google.Android.Exoplayer2.Metadata;
using Com.Google.Android.Exoplayer2.Offline;
using Com.Google.Android.Exoplayer2.Source;
using Com.Google.Android.Exoplayer2.Trackselection;
using Com.Google.Android.Exoplayer2.Upstream.Crypto;
using Java.Interop;
using Java.IO;
using Object = Java.Lang.Object;
namespace Com.Solralor.Android.Player
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='ExternalSourceSelector']"
	[global::Android.Runtime.Register ("com/solralor/android/player/ExternalSourceSelector", "", "Com.Solralor.Android.Player.IExternalSourceSelectorInvoker")]
	public partial interface IExternalSourceSelector : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// Java passes a string and a Java exception and gets back a SourceData, which may be null.
		/// The third Register argument names the invoker's handler getter and assembly; the runtime
		/// uses it to route Java calls to a C# implementation of this method.
		/// </summary>
		[global::Android.Runtime.Register ("onError", "(Ljava/lang/String;Ljava/lang/Exception;)Lcom/solralor/android/player/ExternalSourceSelector$SourceData;", "GetOnError_Ljava_lang_String_Ljava_lang_Exception_Handler:Com.Solralor.Android.Player.IExternalSourceSelectorInvoker, SolraLor.Bindings")]
		IExternalSourceSelector.SourceData? OnError (string? p0, Java.Lang.Exception? p1);

		/// <summary>
		/// Takes a string and a PlayerConfig and returns a PlayerConfig, possibly null. Java calls
		/// to a C# implementation reach it through the onRestart handler getter named in the
		/// attribute.
		/// </summary>
		[global::Android.Runtime.Register ("onRestart", "(Ljava/lang/String;Lcom/solralor/android/player/PlayerConfig;)Lcom/solralor/android/player/PlayerConfig;", "GetOnRestart_Ljava_lang_String_Lcom_solralor_android_player_PlayerConfig_Handler:Com.Solralor.Android.Player.IExternalSourceSelectorInvoker, SolraLor.Bindings")]
		PlayerConfig? OnRestart (string? p0, PlayerConfig? p1);

		// Metadata.xml XPath class reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='ExternalSourceSelector']/class[@name='SourceData']"
		[global::Android.Runtime.Register ("com/solralor/android/player/ExternalSourceSelector$SourceData", DoNotGenerateAcw=true)]
		public partial class SourceData : global::Java.Lang.Object {

			/// <summary>
			/// Caches the JNI class, field and method IDs for the Java SourceData class. Every
			/// field access, constructor and method call below looks members up here by a
			/// "name.signature" string, so the id text must match the Java declaration exactly.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/solralor/android/player/ExternalSourceSelector$SourceData", typeof (SourceData));

			/// <summary>
			/// Delegate that lets Java's convert call reach n_Convert. It is built lazily, and
			/// being static it is created once and stays reachable for as long as Java may call it.
			/// </summary>
			static Delegate? cb_convert;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='ExternalSourceSelector']/class[@name='SourceData']/field[@name='manifestUrl']"
			[Register ("manifestUrl")]
			public unsafe string? ManifestUrl {
				get {
					const string __id = "manifestUrl.Ljava/lang/String;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
					// TransferLocalRef lets GetString free the local reference from the field read
					// after it has copied the text into a managed string.
					return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					const string __id = "manifestUrl.Ljava/lang/String;";
					// A new local Java string is made for the value. The Java field keeps its own
					// reference once it is set, so the local reference is deleted in finally, even
					// when SetValue throws.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='ExternalSourceSelector']/class[@name='SourceData']/field[@name='switchType']"
			[Register ("switchType")]
			public unsafe global::Com.Solralor.Android.Player.IExternalSourceSelector.SwitchType? SwitchType {
				get {
					const string __id = "switchType.Lcom/solralor/android/player/ExternalSourceSelector$SwitchType;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
					// GetObject returns the managed wrapper for this Java enum constant and takes
					// ownership of the local reference returned by the field read.
					return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.IExternalSourceSelector.SwitchType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					const string __id = "switchType.Lcom/solralor/android/player/ExternalSourceSelector$SwitchType;";
					// ToLocalJniHandle gives a fresh local reference to the Java object behind
					// value. It is released after the store, so each set leaves no local reference
					// behind.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}
			/// <summary>
			/// Handle of SourceData's Java class as resolved by the member cache. The new modifier
			/// hides the base class's class_ref, so code in this type gets SourceData's class.
			/// </summary>
			internal static new IntPtr
			class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Wraps a Java object that already exists. The transfer argument says whether this
			/// peer takes over javaReference or leaves it with the caller. The runtime uses this
			/// constructor when a Java SourceData crosses into C#.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1016:ConstructorsShouldHaveOneOrMoreArgumentsFlagAnalyzer", Justification = "<Pending>")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1040:TransferOwnershipFlagAnalyzer", Justification = "<Pending>")]
			protected SourceData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Hands the base Java.Lang.Object this type's member cache in place of its own.
				get { return _members; }
			}


			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
				// ThresholdClass and ThresholdType report SourceData's Java class and managed type
				// to the base class's peer machinery.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}


			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='ExternalSourceSelector']/class[@name='SourceData']/constructor[@name='SourceData' and count(parameter)=2 and parameter[1][@type='com.solralor.android.player.ExternalSourceSelector.SwitchType'] and parameter[2][@type='java.lang.String']]"
			[Register (".ctor", "(Lcom/solralor/android/player/ExternalSourceSelector$SwitchType;Ljava/lang/String;)V", "")]
			public unsafe SourceData (global::Com.Solralor.Android.Player.IExternalSourceSelector.SwitchType? switchType, string? manifestUrl) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A handle that is already set means a Java object exists and this peer is bound
				// to it, so no second Java instance is created.
				if (Handle != IntPtr.Zero)
					return;

				// The manifest URL becomes a local Java string that the constructor arguments
				// refer to. It is deleted in finally once the Java constructor has run or thrown.
				IntPtr native_manifestUrl = JNIEnv.NewString (manifestUrl);
				const string __id = "(Lcom/solralor/android/player/ExternalSourceSelector$SwitchType;Ljava/lang/String;)V";
				try {
					var __args = stackalloc JniArgumentValue [2];
					// A null switchType goes to Java as a null reference.
					__args [0] = new JniArgumentValue (switchType == null ? IntPtr.Zero : ((global::Java.Lang.Object) switchType).Handle);
					__args [1] = new JniArgumentValue (native_manifestUrl);
					// StartCreateInstance is given the runtime type so that a C# subclass gets its
					// own Java counterpart. SetHandle binds the new Java object to this peer
					// before FinishCreateInstance runs the constructor, so the peer is registered
					// by the time construction completes.
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_manifestUrl);
					// Keeps the switchType wrapper reachable until the Java call has finished, so
					// its handle cannot be released while Java is still reading the argument.
					GC.KeepAlive (switchType);
				}
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='ExternalSourceSelector']/class[@name='SourceData']/constructor[@name='SourceData' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register (".ctor", "(Ljava/lang/String;)V", "")]
			public unsafe SourceData (string? manifestUrl) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Uses the same binding check and creation sequence as the two-argument
				// constructor, but passes only the manifest URL and no switch type.
				if (Handle != IntPtr.Zero)
					return;

				IntPtr native_manifestUrl = JNIEnv.NewString (manifestUrl);
				const string __id = "(Ljava/lang/String;)V";
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_manifestUrl);
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_manifestUrl);
				}
			}

			/// <summary>
			/// Returns the cached convert delegate, building it on first use. This is the handler
			/// named in Convert's Register attribute, which the runtime asks for when a C# subclass
			/// overrides Convert.
			/// </summary>
			static Delegate GetConvertHandler ()
			{
				if (cb_convert == null)
					cb_convert = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Convert);
				return cb_convert;
			}

			/// <summary>
			/// Entry point for Java calls to convert on an object that has a C# override. It finds
			/// the managed peer for native__this without taking its reference, calls Convert, and
			/// returns a new local reference to the result for Java to own.
			/// </summary>
			static IntPtr n_Convert (IntPtr jnienv, IntPtr native__this)
			{
				return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.IExternalSourceSelector.SourceData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Convert ());
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='ExternalSourceSelector']/class[@name='SourceData']/method[@name='convert' and count(parameter)=0]"
			[Register ("convert", "()Lcom/google/android/exoplayer2/source/MediaSource$SourceErrorListener$SourceData;", "GetConvertHandler")]
			public virtual unsafe global::Com.Google.Android.Exoplayer2.Source.IMediaSource.ISourceErrorListener.SourceData? Convert ()
			{
				// Invoked virtually, so a Java subclass's convert runs. The local reference to the
				// result is passed to GetObject, which wraps it as an ExoPlayer
				// SourceErrorListener.SourceData.
				const string __id = "convert.()Lcom/google/android/exoplayer2/source/MediaSource$SourceErrorListener$SourceData;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.IMediaSource.ISourceErrorListener.SourceData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='ExternalSourceSelector']/class[@name='SwitchType']"
		[global::Android.Runtime.Register ("com/solralor/android/player/ExternalSourceSelector$SwitchType", DoNotGenerateAcw=true)]
		public sealed partial class SwitchType : global::Java.Lang.Enum {

			/// <summary>
			/// Member cache for the Java enum class. It is used for the AUTO and RESTART static
			/// fields and for the valueOf and values static methods.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/solralor/android/player/ExternalSourceSelector$SwitchType", typeof (SwitchType));

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='ExternalSourceSelector']/class[@name='SwitchType']/field[@name='AUTO']"
			[Register ("AUTO")]
			public static global::Com.Solralor.Android.Player.IExternalSourceSelector.SwitchType Auto {
				get {
					const string __id = "AUTO.Lcom/solralor/android/player/ExternalSourceSelector$SwitchType;";
				// Each read fetches the static field again and maps it to its managed wrapper,
				// taking ownership of the local reference. The trailing ! declares that the
				// constant is not null.
				var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.IExternalSourceSelector.SwitchType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='ExternalSourceSelector']/class[@name='SwitchType']/field[@name='RESTART']"
			[Register ("RESTART")]
			public static global::Com.Solralor.Android.Player.IExternalSourceSelector.SwitchType Restart {
				get {
					const string __id = "RESTART.Lcom/solralor/android/player/ExternalSourceSelector$SwitchType;";
				// Same lookup as Auto, for the RESTART constant.
				var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.IExternalSourceSelector.SwitchType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}
			/// <summary>
			/// Handle of the enum's Java class; new hides the base Enum's class_ref.
			/// </summary>
			internal static new IntPtr
			class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Wraps an existing Java enum constant. Because it is internal, code outside this
			/// assembly gets instances only from Auto, Restart, ValueOf, Values or the runtime.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1040:TransferOwnershipFlagAnalyzer", Justification = "<Pending>")]
			
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:UnusedParameter", Justification = "<Pending>")]
		internal SwitchType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}




			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}


			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
				// Reports the enum's Java class and managed type, the same way SourceData's
				// overrides do.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}


			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='ExternalSourceSelector']/class[@name='SwitchType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/solralor/android/player/ExternalSourceSelector$SwitchType;", "")]
			public static unsafe global::Com.Solralor.Android.Player.IExternalSourceSelector.SwitchType? ValueOf (string? name)
			{
				// The name goes to Java as a local string that is deleted in finally. Java's enum
				// valueOf throws IllegalArgumentException when no constant has exactly that name,
				// and the call then surfaces as a thrown Java exception instead of a null return.
				IntPtr native_name = JNIEnv.NewString (name);
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/solralor/android/player/ExternalSourceSelector$SwitchType;";
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.IExternalSourceSelector.SwitchType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='ExternalSourceSelector']/class[@name='SwitchType']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/solralor/android/player/ExternalSourceSelector$SwitchType;", "")]
			public static unsafe global::Com.Solralor.Android.Player.IExternalSourceSelector.SwitchType [] Values ()
			{
				const string __id = "values.()[Lcom/solralor/android/player/ExternalSourceSelector$SwitchType;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray copies the Java array into a managed SwitchType array of wrappers and frees
			// the local reference to the Java array.
			return (global::Com.Solralor.Android.Player.IExternalSourceSelector.SwitchType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Solralor.Android.Player.IExternalSourceSelector.SwitchType));
			}
		}

	}

	[global::Android.Runtime.Register ("com/solralor/android/player/ExternalSourceSelector", DoNotGenerateAcw=true)]
	internal partial class IExternalSourceSelectorInvoker : global::Java.Lang.Object, IExternalSourceSelector {

		/// <summary>
		/// Wraps a Java object that implements ExternalSourceSelector so that C# can call it
		/// through IExternalSourceSelector. This cache is keyed by the interface's own Java name,
		/// and onError and onRestart are looked up in it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solralor/android/player/ExternalSourceSelector", typeof (IExternalSourceSelectorInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle of the interface, read from the member cache.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Per-instance local reference to the interface's Java class, set only by the constructor
		/// below.
		/// </summary>
		IntPtr class_ref;

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1040:TransferOwnershipFlagAnalyzer", Justification = "<Pending>")]
		public IExternalSourceSelectorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
			// Subclasses of the invoker return here, so class_ref is taken only for an exact
			// IExternalSourceSelectorInvoker.
			if (((object) this).GetType () != typeof (IExternalSourceSelectorInvoker))
				return;

			class_ref = JNIEnv.NewLocalRef (_members.JniPeerType.PeerReference.Handle);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='ExternalSourceSelector']/method[@name='onError' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Exception']]"
		[Register ("onError", "(Ljava/lang/String;Ljava/lang/Exception;)Lcom/solralor/android/player/ExternalSourceSelector$SourceData;", "GetOnError_Ljava_lang_String_Ljava_lang_Exception_Handler:Com.Solralor.Android.Player.IExternalSourceSelectorInvoker, SolraLor.Bindings")]
		public unsafe global::Com.Solralor.Android.Player.IExternalSourceSelector.SourceData? OnError (string? p0, global::Java.Lang.Exception? p1)
		{
			const string __id = "onError.(Ljava/lang/String;Ljava/lang/Exception;)Lcom/solralor/android/player/ExternalSourceSelector$SourceData;";
			// p0 is marshalled as a new local string, and p1 is passed by its existing handle,
			// with null becoming a null reference. Only the string belongs to this method, and
			// finally deletes it even if Java throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Throwable) p1).Handle);
				// Abstract dispatch calls the interface method on the Java object's own class. The
				// result's local reference passes to GetObject, which returns null for a null Java
				// result.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.IExternalSourceSelector.SourceData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='ExternalSourceSelector']/method[@name='onRestart' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.solralor.android.player.PlayerConfig']]"
		[Register ("onRestart", "(Ljava/lang/String;Lcom/solralor/android/player/PlayerConfig;)Lcom/solralor/android/player/PlayerConfig;", "GetOnRestart_Ljava_lang_String_Lcom_solralor_android_player_PlayerConfig_Handler:Com.Solralor.Android.Player.IExternalSourceSelectorInvoker, SolraLor.Bindings")]
		public unsafe global::Com.Solralor.Android.Player.PlayerConfig? OnRestart (string? p0, global::Com.Solralor.Android.Player.PlayerConfig? p1)
		{
			const string __id = "onRestart.(Ljava/lang/String;Lcom/solralor/android/player/PlayerConfig;)Lcom/solralor/android/player/PlayerConfig;";
			// Same marshalling as OnError: p0 becomes a local string that is deleted in finally,
			// and p1 is passed by its existing handle or as a null reference.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-C# onError calls, built once by the getter below.
		/// </summary>
		static Delegate? cb_onError_Ljava_lang_String_Ljava_lang_Exception_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by the onError Register attribute on the interface. The runtime calls it
		/// when binding a C# implementation's native methods, and it returns the cached delegate.
		/// </summary>
		static Delegate GetOnError_Ljava_lang_String_Ljava_lang_Exception_Handler ()
		{
			if (cb_onError_Ljava_lang_String_Ljava_lang_Exception_ == null)
				cb_onError_Ljava_lang_String_Ljava_lang_Exception_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnError_Ljava_lang_String_Ljava_lang_Exception_);
			return cb_onError_Ljava_lang_String_Ljava_lang_Exception_;
		}

		static IntPtr n_OnError_Ljava_lang_String_Ljava_lang_Exception_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// Runs when Java calls onError on a C# implementation. The receiver and both arguments
			// are wrapped with DoNotTransfer because their references belong to the calling JNI
			// frame.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.IExternalSourceSelector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Exception? p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The SourceData returned by OnError goes back to Java as a new local reference, or as
			// a null reference when the result is null.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.OnError (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for Java-to-C# onRestart calls.
		/// </summary>
		static Delegate? cb_onRestart_Ljava_lang_String_Lcom_solralor_android_player_PlayerConfig_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by the onRestart Register attribute. It builds the delegate on first use
		/// and reuses it after that.
		/// </summary>
		static Delegate GetOnRestart_Ljava_lang_String_Lcom_solralor_android_player_PlayerConfig_Handler ()
		{
			if (cb_onRestart_Ljava_lang_String_Lcom_solralor_android_player_PlayerConfig_ == null)
				cb_onRestart_Ljava_lang_String_Lcom_solralor_android_player_PlayerConfig_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnRestart_Ljava_lang_String_Lcom_solralor_android_player_PlayerConfig_);
			return cb_onRestart_Ljava_lang_String_Lcom_solralor_android_player_PlayerConfig_;
		}

		static IntPtr n_OnRestart_Ljava_lang_String_Lcom_solralor_android_player_PlayerConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// Same unwrapping as the onError callback. The receiver, string and PlayerConfig stay
			// owned by the JNI frame, and the returned PlayerConfig is handed back as a new local
			// reference.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.IExternalSourceSelector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Solralor.Android.Player.PlayerConfig? p1 = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerConfig> (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.OnRestart (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

	}
}
