/*
 * Exposes a Java class's build constants as C# compile-time constants and binds that class as a
 * managed peer of Java.Lang.Object. One static JniPeerMembers instance, built from the JNI class
 * name, supplies the class handle, the managed type and the instance-method helpers that the
 * properties and the parameterless constructor use. The public constructor creates the Java object
 * through JNI only when no handle is present yet, then takes over the returned local reference.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

	namespace Com.Zentemex.Zenrotra.Lib6 {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.zentemex.zenrotra.lib6']/class[@name='BuildConfig']"
		[global::Android.Runtime.Register ("com/zentemex/zenrotra/lib6/BuildConfig", DoNotGenerateAcw=true)]
		public sealed partial class BuildConfig : global::Java.Lang.Object {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zentemex.zenrotra.lib6']/class[@name='BuildConfig']/field[@name='BUILD_TYPE']"
			[Register ("BUILD_TYPE")]
			public const string BuildType = (string) "release";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zentemex.zenrotra.lib6']/class[@name='BuildConfig']/field[@name='DEBUG']"
			[Register ("DEBUG")]
			public const bool Debug = (bool) false;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zentemex.zenrotra.lib6']/class[@name='BuildConfig']/field[@name='LIBRARY_PACKAGE_NAME']"
			[Register ("LIBRARY_PACKAGE_NAME")]
			public const string LibraryPackageName = (string) "com.zentemex.zenrotra.lib6";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zentemex.zenrotra.lib6']/class[@name='BuildConfig']/field[@name='VERSION_CODE']"
			[Register ("VERSION_CODE")]
			public const int VersionCode = (int) 6007053;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zentemex.zenrotra.lib6']/class[@name='BuildConfig']/field[@name='VERSION_NAME']"
			[Register ("VERSION_NAME")]
			public const string VersionName = (string) "6.7.53";

			/// <summary>
			/// Raw JNI handle of the Java class, read from the shared peer-members instance; it is
			/// the same value that ThresholdClass returns.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Returns the one static descriptor rather than a per-instance one, so every
				// instance shares a single class lookup.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// The class handle here and the managed type below both come from _members, so
				// they stay paired with the JNI name given there.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java reference; transfer decides whether this wrapper takes over
			/// that reference or leaves it with the caller.
			/// </summary>
			internal BuildConfig (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Built once for the type from the JNI class name, and every member above reads from
			/// it, so this name must match the one in the Register attribute on the class.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/zentemex/zenrotra/lib6/BuildConfig", typeof (BuildConfig));

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zentemex.zenrotra.lib6']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe BuildConfig () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				// If a handle is already present, the Java instance exists, so the constructor
				// returns without creating a second one.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				// "()V" is the JNI signature of a constructor with no parameters and a void
				// return, which is why the argument list is null.
				global::Java.Interop.JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// TransferLocalRef makes the wrapper take over the local reference returned above,
				// so the caller does not free it.
				SetHandle (peerReference.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				// Completes the two-step creation begun above with the same signature and
				// arguments; it runs after SetHandle, so the wrapper already holds the handle at
				// that point.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

		}
	}

#pragma warning restore 1591
