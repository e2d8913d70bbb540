/*
 * Wraps a Java NavigationRequest object so managed code can create one, read its navigation
 * target, optional content id and PlayerDataType, and get a new request with other values through
 * Copy. Every member looks up its Java counterpart through the shared _members table by name plus
 * JNI signature, on the class bound to this type. Constructors first obtain the Java object and
 * attach its handle to this wrapper; the getters and Copy then call Java methods on that handle
 * and wrap each returned reference as a managed object. Managed wrappers are passed as their JNI
 * handles, and strings as temporary local references that are deleted once the call is over.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Navigation {
	/// <summary>
	///  <para>Data class that holds a <c>@[mobi.valrora.bellelin.pxtvui.navigation.NavigationTarget]</c>, and an optional String targetContentId.</para>
	/// </summary>
	/// <java-name>
	/// mobi/valrora/bellelin/pxtvui/navigation/NavigationRequest
	/// </java-name>
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/navigation/NavigationRequest", DoNotGenerateAcw=true)]
	public sealed partial class NavigationRequest : global::Java.Lang.Object {
		/// <summary>
		/// Returns the JNI handle of the Java class that _members is bound to, for code that needs
		/// the class reference rather than an instance.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object this type's own member table, so inherited calls resolve
		/// against the NavigationRequest class and not a base class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType both come from _members, so they name the same Java
		/// class and managed type as every lookup in this file.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, such as a result wrapped by GetObject; transfer
		/// says whether this wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		internal NavigationRequest (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Pairs the Java class name with this managed type; each constructor, getter and Copy
		/// finds its Java member here by the name and JNI signature in its __id, so an __id that
		/// does not match the Java class fails only when that member is called.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/navigation/NavigationRequest", typeof (NavigationRequest));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.navigation']/class[@name='NavigationRequest']/constructor[@name='NavigationRequest' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.navigation.NavigationTarget']]"
		[Register (".ctor", "(Lmobi/valrora/bellelin/pxtvui/navigation/NavigationTarget;)V", "")]
		public unsafe NavigationRequest (global::Mobi.Valrora.Bellelin.Pxtvui.Navigation.NavigationTarget navigationTarget) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When a Java instance is already attached to this wrapper, no second Java object is
			// built and the arguments are ignored.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero) {
				return;
			}
			try {

				const string __id = "(Lmobi/valrora/bellelin/pxtvui/navigation/NavigationTarget;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null target is sent to Java as a null reference (IntPtr.Zero); it is not
				// dereferenced here.
				__args [0] = new JniArgumentValue ((((object) navigationTarget) == null) ? IntPtr.Zero : ((global::Java.Lang.Object) navigationTarget).Handle);
				// Construction runs in this order: StartCreateInstance obtains the Java instance
				// for this signature and runtime type, SetHandle binds its local reference to this
				// wrapper and takes ownership of it, and FinishCreateInstance completes
				// construction with the same signature and arguments; without SetHandle the
				// wrapper would have no Java object to call.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the managed target reachable until the Java call has returned, so the
				// handle read into __args stays valid for the whole call.
				global::System.GC.KeepAlive (navigationTarget);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.navigation']/class[@name='NavigationRequest']/constructor[@name='NavigationRequest' and count(parameter)=2 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.navigation.NavigationTarget'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "(Lmobi/valrora/bellelin/pxtvui/navigation/NavigationTarget;Ljava/lang/String;)V", "")]
		public unsafe NavigationRequest (global::Mobi.Valrora.Bellelin.Pxtvui.Navigation.NavigationTarget navigationTarget, string? targetContentId) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero) {
				return;
			}
			// The string becomes a Java local reference before the try, and the finally block
			// deletes it whether construction succeeds or throws.
			IntPtr native_targetContentId = JNIEnv.NewString (targetContentId);
			try {

				const string __id = "(Lmobi/valrora/bellelin/pxtvui/navigation/NavigationTarget;Ljava/lang/String;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((((object) navigationTarget) == null) ? IntPtr.Zero : ((global::Java.Lang.Object) navigationTarget).Handle);
				__args [1] = new JniArgumentValue (native_targetContentId);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_targetContentId);
				global::System.GC.KeepAlive (navigationTarget);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.navigation']/class[@name='NavigationRequest']/constructor[@name='NavigationRequest' and count(parameter)=3 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.navigation.NavigationTarget'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='mobi.valrora.bellelin.pxtvui.enums.PlayerDataType']]"
		[Register (".ctor", "(Lmobi/valrora/bellelin/pxtvui/navigation/NavigationTarget;Ljava/lang/String;Lmobi/valrora/bellelin/pxtvui/enums/PlayerDataType;)V", "")]
		public unsafe NavigationRequest (global::Mobi.Valrora.Bellelin.Pxtvui.Navigation.NavigationTarget navigationTarget, string? targetContentId, global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerDataType legacyPlayerDataType) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero) {
				return;
			}
			IntPtr native_targetContentId = JNIEnv.NewString (targetContentId);
			try {

				const string __id = "(Lmobi/valrora/bellelin/pxtvui/navigation/NavigationTarget;Ljava/lang/String;Lmobi/valrora/bellelin/pxtvui/enums/PlayerDataType;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((((object) navigationTarget) == null) ? IntPtr.Zero : ((global::Java.Lang.Object) navigationTarget).Handle);
				__args [1] = new JniArgumentValue (native_targetContentId);
				// legacyPlayerDataType is passed the same way as the target: its Java handle, or a
				// Java null when the argument is null.
				__args [2] = new JniArgumentValue ((((object) legacyPlayerDataType) == null) ? IntPtr.Zero : ((global::Java.Lang.Object) legacyPlayerDataType).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_targetContentId);
				global::System.GC.KeepAlive (navigationTarget);
				global::System.GC.KeepAlive (legacyPlayerDataType);
			}
		}

		public global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerDataType LegacyPlayerDataType {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.navigation']/class[@name='NavigationRequest']/method[@name='getLegacyPlayerDataType' and count(parameter)=0]"
			[Register ("getLegacyPlayerDataType", "()Lmobi/valrora/bellelin/pxtvui/enums/PlayerDataType;", "")]
			get {
				const string __id = "getLegacyPlayerDataType.()Lmobi/valrora/bellelin/pxtvui/enums/PlayerDataType;";
				try {
					// A nonvirtual call runs getLegacyPlayerDataType as defined on the bound Java
					// class, with no arguments.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// GetObject wraps the result and takes over its local reference; the trailing
					// ! only quiets nullable analysis, so a null Java result still returns null.
					return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerDataType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		public global::Mobi.Valrora.Bellelin.Pxtvui.Navigation.NavigationTarget NavigationTarget {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.navigation']/class[@name='NavigationRequest']/method[@name='getNavigationTarget' and count(parameter)=0]"
			[Register ("getNavigationTarget", "()Lmobi/valrora/bellelin/pxtvui/navigation/NavigationTarget;", "")]
			get {
				const string __id = "getNavigationTarget.()Lmobi/valrora/bellelin/pxtvui/navigation/NavigationTarget;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// Same pattern as LegacyPlayerDataType: call getNavigationTarget, then wrap
					// the returned reference with GetObject.
					return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Navigation.NavigationTarget> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		public string? TargetContentId {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.navigation']/class[@name='NavigationRequest']/method[@name='getTargetContentId' and count(parameter)=0]"
			[Register ("getTargetContentId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getTargetContentId.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// JNIEnv.GetString turns the Java string into a managed string and releases
					// the local reference; a Java null yields null, matching the string? return
					// type.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.navigation']/class[@name='NavigationRequest']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Lmobi/valrora/bellelin/pxtvui/navigation/NavigationTarget;", "")]
		public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Navigation.NavigationTarget Component1 ()
		{
			const string __id = "component1.()Lmobi/valrora/bellelin/pxtvui/navigation/NavigationTarget;";
			try {
				// Calls the Java method component1 with no arguments and wraps its
				// NavigationTarget result exactly as the NavigationTarget property wraps
				// getNavigationTarget.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Navigation.NavigationTarget> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.navigation']/class[@name='NavigationRequest']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()Ljava/lang/String;", "")]
		public unsafe string? Component2 ()
		{
			const string __id = "component2.()Ljava/lang/String;";
			try {
				// Calls component2 and converts its Java string the same way TargetContentId does,
				// so a Java null comes back as null.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.navigation']/class[@name='NavigationRequest']/method[@name='component3' and count(parameter)=0]"
		[Register ("component3", "()Lmobi/valrora/bellelin/pxtvui/enums/PlayerDataType;", "")]
		public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerDataType Component3 ()
		{
			const string __id = "component3.()Lmobi/valrora/bellelin/pxtvui/enums/PlayerDataType;";
			try {
				// Calls component3 and wraps the returned PlayerDataType with GetObject.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerDataType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.navigation']/class[@name='NavigationRequest']/method[@name='copy' and count(parameter)=3 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.navigation.NavigationTarget'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='mobi.valrora.bellelin.pxtvui.enums.PlayerDataType']]"
		[Register ("copy", "(Lmobi/valrora/bellelin/pxtvui/navigation/NavigationTarget;Ljava/lang/String;Lmobi/valrora/bellelin/pxtvui/enums/PlayerDataType;)Lmobi/valrora/bellelin/pxtvui/navigation/NavigationRequest;", "")]
		public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Navigation.NavigationRequest Copy (global::Mobi.Valrora.Bellelin.Pxtvui.Navigation.NavigationTarget navigationTarget, string? targetContentId, global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerDataType legacyPlayerDataType)
		{
			// Copy builds nothing in managed code: it passes the three values to the Java copy
			// method on this instance and wraps the NavigationRequest that Java returns.
			IntPtr native_targetContentId = JNIEnv.NewString (targetContentId);
			try {
				const string __id = "copy.(Lmobi/valrora/bellelin/pxtvui/navigation/NavigationTarget;Ljava/lang/String;Lmobi/valrora/bellelin/pxtvui/enums/PlayerDataType;)Lmobi/valrora/bellelin/pxtvui/navigation/NavigationRequest;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((((object) navigationTarget) == null) ? IntPtr.Zero : ((global::Java.Lang.Object) navigationTarget).Handle);
				__args [1] = new JniArgumentValue (native_targetContentId);
				__args [2] = new JniArgumentValue ((((object) legacyPlayerDataType) == null) ? IntPtr.Zero : ((global::Java.Lang.Object) legacyPlayerDataType).Handle);
				// Unlike the constructors this is an ordinary call on the existing handle, so
				// there is no SetHandle step; the returned reference is wrapped separately by
				// GetObject.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Navigation.NavigationRequest> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Deletes the temporary string reference and keeps both managed arguments alive
				// until after the Java call, even if it threw.
				JNIEnv.DeleteLocalRef (native_targetContentId);
				global::System.GC.KeepAlive (navigationTarget);
				global::System.GC.KeepAlive (legacyPlayerDataType);
			}
		}

	}
}
