/*
 * Holds three wrappers over Java types. IconButtonKMM pairs an ImageKMM icon with a Function0
 * click action, and PageIndicatorKMM holds two ColorKMM values. IRefreshableInvoker lets managed
 * code call onRefresh on any Java object that implements Refreshable. The two sealed classes share
 * one pattern: a constructor creates and binds the Java object, and each property or method calls
 * its Java counterpart by JNI signature through a static _members table and wraps any returned
 * reference. IRefreshableInvoker instead checks the handle's type on entry, keeps a global
 * reference to the object's runtime class, and looks up the onRefresh method ID on first use.
 */
using System;
using System.Runtime.CompilerServices;
using System.CodeDom.Compiler;
using System.ComponentModel;
using Android.Runtime;
using Java.Interop;
using Kotlin;

namespace Com.Syrelor.Velrevia.Kmm.UI {
	/// <summary>
	/// Binds this type to the existing Java class; no Android callable wrapper is produced for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/syrelor/velrevia/kmm/ui/IconButtonKMM", DoNotGenerateAcw=true)]
	public sealed class IconButtonKMM : global::Java.Lang.Object {
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Field name required to be this value.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never), global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Field name required to be this value.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never), global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Field name required to be this value.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never), global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Static per-type table that resolves the Java class and caches method IDs by their
		/// name-plus-signature keys; shared by every instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/kmm/ui/IconButtonKMM", typeof (IconButtonKMM));

		/// <summary>
		/// Wraps an existing Java object handle; transfer says whether the wrapper owns the passed
		/// reference.
		/// </summary>
		internal IconButtonKMM (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.syrelor.velrevia.kmm.ui']/class[@name='IconButtonKMM']/constructor[@name='IconButtonKMM' and count(parameter)=2 and parameter[1][@type='com.syrelor.resources.entity.ImageKMM'] and parameter[2][@type='kotlin.jvm.functions.Function0']]"
		[Register (".ctor", "(Lcom/syrelor/resources/entity/ImageKMM;Lkotlin/jvm/functions/Function0;)V", "")]
		public unsafe IconButtonKMM (global::Com.Syrelor.Resources.Entity.ImageKMM icon, global::Kotlin.Jvm.Functions.IFunction0 _click) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object is already bound, so one managed instance never
			// creates a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Null icon or null click action is passed to Java as a null reference.
				__args [0] = new JniArgumentValue ((icon == null) ? IntPtr.Zero : ((global::Java.Lang.Object) icon).Handle);
				__args [1] = new JniArgumentValue ((_click == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _click).Handle);
				// Allocation, binding and construction must run in this order:
				// FinishCreateInstance runs the Java constructor on the object this wrapper
				// already holds.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/syrelor/resources/entity/ImageKMM;Lkotlin/jvm/functions/Function0;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/syrelor/resources/entity/ImageKMM;Lkotlin/jvm/functions/Function0;)V", this, __args);
			} finally {
				// Both arguments stay reachable until the Java call ends, so their Java objects
				// are not released while their raw handles are in use.
				global::System.GC.KeepAlive (icon);
				global::System.GC.KeepAlive (_click);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.kmm.ui']/class[@name='IconButtonKMM']/method[@name='getIcon' and count(parameter)=0]"
		public unsafe global::Com.Syrelor.Resources.Entity.ImageKMM Icon {
			// Registered on the getter because the Java side exposes the property as the method
			// getIcon.
			[Register ("getIcon", "()Lcom/syrelor/resources/entity/ImageKMM;", "")]
			get {
				const string __id = "getIcon.()Lcom/syrelor/resources/entity/ImageKMM;";
				// Each read calls into Java again; no value is cached on the managed side, so
				// repeated reads cost one JNI call each.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ImageKMM> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.kmm.ui']/class[@name='IconButtonKMM']/method[@name='click' and count(parameter)=0]"
		[Register ("click", "()V", "")]
		public unsafe void Click ()
		{
			// Invokes the Java click method with no arguments; whatever the stored Function0 does
			// happens on the Java side.
			const string __id = "click.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.kmm.ui']/class[@name='IconButtonKMM']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Lcom/syrelor/resources/entity/ImageKMM;", "")]
		public unsafe global::Com.Syrelor.Resources.Entity.ImageKMM Component1 ()
		{
			// Calls the Java component1 method, which shares getIcon's return type; the call and
			// wrapping are the same as in the Icon getter.
			const string __id = "component1.()Lcom/syrelor/resources/entity/ImageKMM;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ImageKMM> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.kmm.ui']/class[@name='IconButtonKMM']/method[@name='copy' and count(parameter)=2 and parameter[1][@type='com.syrelor.resources.entity.ImageKMM'] and parameter[2][@type='kotlin.jvm.functions.Function0']]"
		[Register ("copy", "(Lcom/syrelor/resources/entity/ImageKMM;Lkotlin/jvm/functions/Function0;)Lcom/syrelor/velrevia/kmm/ui/IconButtonKMM;", "")]
		public unsafe global::Com.Syrelor.Velrevia.Kmm.UI.IconButtonKMM Copy (global::Com.Syrelor.Resources.Entity.ImageKMM icon, global::Kotlin.Jvm.Functions.IFunction0 _click)
		{
			// Cache key for the copy method, combining its name and full JNI signature.
			const string __id = "copy.(Lcom/syrelor/resources/entity/ImageKMM;Lkotlin/jvm/functions/Function0;)Lcom/syrelor/velrevia/kmm/ui/IconButtonKMM;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((icon == null) ? IntPtr.Zero : ((global::Java.Lang.Object) icon).Handle);
				__args [1] = new JniArgumentValue ((_click == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _click).Handle);
				// Passes both new values to Java copy and wraps the IconButtonKMM that Java
				// returns; the managed result is a separate wrapper from this one.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Kmm.UI.IconButtonKMM> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (icon);
				global::System.GC.KeepAlive (_click);
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.syrelor.velrevia.kmm.ui']/class[@name='Refreshable']"
	[Register ("com/syrelor/velrevia/kmm/ui/Refreshable", DoNotGenerateAcw=true)]
	internal class IRefreshableInvoker : global::Java.Lang.Object, IRefreshable {
		/// <summary>
		/// The Refreshable interface class resolved by _members; Validate checks handles against
		/// it, unlike the per-instance class_ref field.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/kmm/ui/Refreshable", typeof (IRefreshableInvoker));

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never), global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never), global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Returns the wrapped object's own runtime class held in class_ref, not the interface
			// class.
			get { return class_ref; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never), global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, created in the constructor and
		/// deleted in Dispose; it must be global to stay valid after the constructor's JNI frame.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for a handle typed as IRefreshable, hiding the base GetObject
		/// so callers get the interface type.
		/// </summary>
		public static new IRefreshable GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IRefreshable> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor initializer, before the base constructor takes the handle,
		/// so a handle that is not a Refreshable throws InvalidCastException naming its actual Java
		/// class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'com.syrelor.velrevia.kmm.ui.Refreshable'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the global class reference once and zeroes it, so a second Dispose skips the
			// delete; the base class then releases the object handle.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IRefreshableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference, which is promoted to a global one, and the
			// local is deleted at once so it does not occupy a slot in the local reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate handed to the runtime so Java can call onRefresh on a managed implementer;
		/// built on first request and reused afterwards.
		/// </summary>
		static Delegate? cb_onRefresh;
#pragma warning disable 0169
		static Delegate GetOnRefreshHandler ()
		{
			// Builds the delegate only on first use; later calls return the same instance.
			if (cb_onRefresh is null)
				cb_onRefresh = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnRefresh);
			return cb_onRefresh;
		}

		/// <summary>
		/// Entry point from Java: finds the managed peer for the Java object without taking over
		/// the caller's reference (DoNotTransfer) and forwards to its OnRefresh.
		/// </summary>
		static void n_OnRefresh (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syrelor.Velrevia.Kmm.UI.IRefreshable __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Kmm.UI.IRefreshable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnRefresh ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onRefresh on this object's class, zero until the first OnRefresh call
		/// looks it up.
		/// </summary>
		IntPtr id_onRefresh;
		public void OnRefresh ()
		{
			// Looks the ID up against class_ref, the object's concrete class, once per invoker
			// instance; later calls reuse it.
			if (id_onRefresh == IntPtr.Zero)
				id_onRefresh = JNIEnv.GetMethodID (class_ref, "onRefresh", "()V");
			// CallVoidMethod dispatches virtually, so the Java implementation's own onRefresh
			// runs.
			JNIEnv.CallVoidMethod (  Handle, id_onRefresh);
		}

	}

	/// <summary>
	/// Binds this type to the existing Java class PageIndicatorKMM; no callable wrapper is
	/// produced.
	/// </summary>
	[global::Android.Runtime.Register ("com/syrelor/velrevia/kmm/ui/PageIndicatorKMM", DoNotGenerateAcw=true)]
	public sealed class PageIndicatorKMM : global::Java.Lang.Object {
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Field name required to be this value.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never), global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Field name required to be this value.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never), global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Field name required to be this value.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never), global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Static per-type table resolving the Java class and caching method IDs for every call
		/// below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/kmm/ui/PageIndicatorKMM", typeof (PageIndicatorKMM));

		/// <summary>
		/// Wraps an existing Java object handle, with transfer deciding ownership of the reference.
		/// </summary>
		internal PageIndicatorKMM (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.syrelor.velrevia.kmm.ui']/class[@name='PageIndicatorKMM']/constructor[@name='PageIndicatorKMM' and count(parameter)=2 and parameter[1][@type='com.syrelor.resources.entity.ColorKMM'] and parameter[2][@type='com.syrelor.resources.entity.ColorKMM']]"
		[Register (".ctor", "(Lcom/syrelor/resources/entity/ColorKMM;Lcom/syrelor/resources/entity/ColorKMM;)V", "")]
		public unsafe PageIndicatorKMM (global::Com.Syrelor.Resources.Entity.ColorKMM unselected, global::Com.Syrelor.Resources.Entity.ColorKMM selected) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already bound to this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Arguments go in Java parameter order, unselected first and selected second; a
				// null color becomes a Java null.
				__args [0] = new JniArgumentValue ((unselected == null) ? IntPtr.Zero : ((global::Java.Lang.Object) unselected).Handle);
				__args [1] = new JniArgumentValue ((selected == null) ? IntPtr.Zero : ((global::Java.Lang.Object) selected).Handle);
				// The Java object is allocated, bound to this wrapper, then constructed, in that
				// order, because FinishCreateInstance receives this.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/syrelor/resources/entity/ColorKMM;Lcom/syrelor/resources/entity/ColorKMM;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/syrelor/resources/entity/ColorKMM;Lcom/syrelor/resources/entity/ColorKMM;)V", this, __args);
			} finally {
				// Keeps both colors reachable until the Java constructor has returned.
				global::System.GC.KeepAlive (unselected);
				global::System.GC.KeepAlive (selected);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.kmm.ui']/class[@name='PageIndicatorKMM']/method[@name='getSelected' and count(parameter)=0]"
		public unsafe global::Com.Syrelor.Resources.Entity.ColorKMM Selected {
			// Getter registered as Java getSelected; each read calls Java and wraps the returned
			// ColorKMM, with no managed caching.
			[Register ("getSelected", "()Lcom/syrelor/resources/entity/ColorKMM;", "")]
			get {
				const string __id = "getSelected.()Lcom/syrelor/resources/entity/ColorKMM;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.kmm.ui']/class[@name='PageIndicatorKMM']/method[@name='getUnselected' and count(parameter)=0]"
		public unsafe global::Com.Syrelor.Resources.Entity.ColorKMM Unselected {
			// Getter registered as Java getUnselected; same call and wrapping as Selected.
			[Register ("getUnselected", "()Lcom/syrelor/resources/entity/ColorKMM;", "")]
			get {
				const string __id = "getUnselected.()Lcom/syrelor/resources/entity/ColorKMM;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.kmm.ui']/class[@name='PageIndicatorKMM']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Lcom/syrelor/resources/entity/ColorKMM;", "")]
		public unsafe global::Com.Syrelor.Resources.Entity.ColorKMM Component1 ()
		{
			// Calls Java component1; only its name and signature differ from the getters.
			const string __id = "component1.()Lcom/syrelor/resources/entity/ColorKMM;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.kmm.ui']/class[@name='PageIndicatorKMM']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()Lcom/syrelor/resources/entity/ColorKMM;", "")]
		public unsafe global::Com.Syrelor.Resources.Entity.ColorKMM Component2 ()
		{
			// Calls Java component2, which also returns a ColorKMM wrapped the same way.
			const string __id = "component2.()Lcom/syrelor/resources/entity/ColorKMM;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.kmm.ui']/class[@name='PageIndicatorKMM']/method[@name='copy' and count(parameter)=2 and parameter[1][@type='com.syrelor.resources.entity.ColorKMM'] and parameter[2][@type='com.syrelor.resources.entity.ColorKMM']]"
		[Register ("copy", "(Lcom/syrelor/resources/entity/ColorKMM;Lcom/syrelor/resources/entity/ColorKMM;)Lcom/syrelor/velrevia/kmm/ui/PageIndicatorKMM;", "")]
		public unsafe global::Com.Syrelor.Velrevia.Kmm.UI.PageIndicatorKMM Copy (global::Com.Syrelor.Resources.Entity.ColorKMM unselected, global::Com.Syrelor.Resources.Entity.ColorKMM selected)
		{
			// Cache key for copy, built from its name and full signature.
			const string __id = "copy.(Lcom/syrelor/resources/entity/ColorKMM;Lcom/syrelor/resources/entity/ColorKMM;)Lcom/syrelor/velrevia/kmm/ui/PageIndicatorKMM;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Same argument order as the constructor: unselected, then selected.
				__args [0] = new JniArgumentValue ((unselected == null) ? IntPtr.Zero : ((global::Java.Lang.Object) unselected).Handle);
				__args [1] = new JniArgumentValue ((selected == null) ? IntPtr.Zero : ((global::Java.Lang.Object) selected).Handle);
				// Java returns a PageIndicatorKMM, which is wrapped as a new managed object that
				// takes ownership of the local reference.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Kmm.UI.PageIndicatorKMM> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps both color wrappers alive until the Java copy call has finished with their
				// handles.
				global::System.GC.KeepAlive (unselected);
				global::System.GC.KeepAlive (selected);
			}
		}

	}
}
