/*
 * Bridges the Java DataSource interface and managed code in both directions. Going outward, an
 * IDataSourceInvoker wraps a Java object. The constructor checks the handle against the interface
 * class and keeps a global reference to the object's own class. Each public method then looks up
 * its JNI method ID on that class on first use, packs its arguments into a stack array of JValue
 * and makes a void call. Going inward, each static n_ method receives raw handles from Java, finds
 * or creates managed wrappers without taking ownership of those handles, and forwards to the
 * same-named IDataSource method; a matching Get...Handler method builds the delegate around it on
 * first request and caches it in a static field. All twelve bound methods return void, and the
 * class reference must stay alive until Dispose releases it.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource {
	/// <summary>
	/// Binds this class to the Java type named in the attribute; DoNotGenerateAcw=true means no
	/// Java callable wrapper is produced for it, so it serves only to wrap Java objects that
	/// already exist.
	/// </summary>
	[global::Android.Runtime.Register ("com/zentemex/zenrotra/lib6/persistence/datasource/DataSource", DoNotGenerateAcw=true)]
	internal class IDataSourceInvoker : global::Java.Lang.Object, global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IDataSource {

		/// <summary>
		/// Shared by all instances: it resolves the Java interface class by name once and pairs it
		/// with this managed type. Both java_class_ref and the JniPeerMembers override read from
		/// it, so the interface class is not looked up again per object.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zentemex/zenrotra/lib6/persistence/datasource/DataSource", typeof (IDataSourceInvoker));

		/// <summary>
		/// Handle of the interface class itself, not of the wrapped object's class; it is used only
		/// for the instance check in Validate, where any implementing class passes.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the shared static member table to the base class, so its member lookups use this
		/// interface's peer data instead of a table of its own.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the concrete class captured by the constructor, so base machinery that consults
		/// ThresholdClass works against the runtime class of the wrapped object; after Dispose this
		/// reads IntPtr.Zero.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, set in the constructor and
		/// released in Dispose. Every GetMethodID call in this class goes through it, so methods
		/// are resolved on the implementing class rather than on the interface.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed IDataSource for a Java handle, reusing a wrapper the runtime already
		/// has for that object where one exists. The transfer argument decides whether the caller's
		/// reference is handed over or left with the caller; the nullable return allows for no
		/// object.
		/// </summary>
		public static global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IDataSource? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IDataSource> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor call, so the check finishes before the base
		/// class adopts the handle. If the object does not implement the Java interface, an
		/// InvalidCastException naming the object's actual Java class is thrown and nothing is
		/// wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'com.zentemex.zenrotra.lib6.persistence.datasource.DataSource'.");
			// Passing the handle back unchanged is what lets the check sit inline in the base(...)
			// call.
			return handle;
		}

		/// <summary>
		/// Releases this wrapper's global class reference, then lets the base class release the
		/// object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// The guard plus the zeroing on the next line make Dispose repeatable: a second call
			// sees IntPtr.Zero and skips the delete, so the global reference is deleted at most
			// once.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			// Base disposal runs whether or not a class reference was held, so the object handle
			// is still released when the constructor never got as far as setting class_ref.
			base.Dispose (disposing);
		}

		/// <summary>
		/// Wraps an existing Java object. Validate rejects a handle of the wrong type first, then
		/// the base stores it under the given ownership, and only after that is Handle readable for
		/// the class lookup below.
		/// </summary>
		public IDataSourceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass gives back a local reference, valid only within the current JNI
			// frame, so it cannot be kept in a field for later calls.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// Promoting it to a global reference keeps the class alive as long as this wrapper;
			// the method ID fields are later filled by lookups against it.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// Once the global reference exists the local one is redundant; deleting it keeps the
			// thread's limited local reference table from filling when many wrappers are built.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for the one-listener deleteAll callback; null until the getter below
		/// first runs, then reused on each later request.
		/// </summary>
		static Delegate? cb_deleteAll_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate around n_DeleteAll on first request and returns the cached one
		/// afterwards. JNINativeWrapper.CreateDelegate wraps the method so a managed exception
		/// thrown in the callback is handled at the JNI boundary rather than unwinding through Java
		/// frames.
		/// </summary>
		static Delegate GetDeleteAll_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Handler ()
		{
			if (cb_deleteAll_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_ == null)
				cb_deleteAll_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_DeleteAll_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_);
			return cb_deleteAll_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_;
		}

		/// <summary>
		/// Entry point Java reaches through the delegate: it turns the receiver handle and the
		/// listener handle into managed objects and calls DeleteAll on the managed implementation.
		/// </summary>
		static void n_DeleteAll_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer because the handle belongs to the calling Java frame; the wrapper
			// found or made here must not delete it. The trailing ! only quiets the nullability
			// warning and adds no check.
			global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IDataSource __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IDataSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null listener handle from Java yields null here, and that null is passed on
			// unchanged.
			global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQuerySuccessListener? p0 = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQuerySuccessListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DeleteAll (p0!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the method ID for deleteAll with one listener; IntPtr.Zero means
		/// it has not been looked up yet.
		/// </summary>
		IntPtr id_deleteAll_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_;
		/// <summary>
		/// Calls the Java deleteAll with one listener on the wrapped object. The listener is sent
		/// by its existing handle, so it has to be a Java.Lang.Object; any other
		/// IQuerySuccessListener implementation makes the cast throw InvalidCastException.
		/// </summary>
		public unsafe void DeleteAll (global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQuerySuccessListener p0)
		{
			// The lookup runs once per wrapper, on the first call. The descriptor must match the
			// Java declaration exactly, one listener parameter and V for a void return, or
			// GetMethodID finds nothing.
			if (id_deleteAll_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_ == IntPtr.Zero)
				id_deleteAll_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_ = JNIEnv.GetMethodID (class_ref, "deleteAll", "(Lcom/zentemex/zenrotra/lib6/persistence/datasource/QuerySuccessListener;)V");
			// One JValue slot per Java parameter; stackalloc memory lasts only for this call,
			// which is as long as CallVoidMethod needs it.
			JValue* __args = stackalloc JValue [1];
			// A null listener becomes IntPtr.Zero, which Java receives as null. No new reference
			// is created here, so nothing has to be deleted after the call.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Invokes the method on this wrapper's own Handle; the call is synchronous and returns
			// nothing.
			JNIEnv.CallVoidMethod (Handle, id_deleteAll_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_, __args);
		}

		/// <summary>
		/// Cached delegate for the deleteAll overload taking both a success and an unsuccess
		/// listener, kept apart from the one-listener cache because the Java overloads have
		/// different descriptors.
		/// </summary>
		static Delegate? cb_deleteAll_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QueryUnsuccessListener_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy build-and-cache step as the one-listener getter, but the cast names the
		/// delegate type fitting n_DeleteAll's four IntPtr parameters.
		/// </summary>
		static Delegate GetDeleteAll_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QueryUnsuccessListener_Handler ()
		{
			if (cb_deleteAll_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QueryUnsuccessListener_ == null)
				cb_deleteAll_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QueryUnsuccessListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_DeleteAll_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QueryUnsuccessListener_);
			return cb_deleteAll_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QueryUnsuccessListener_;
		}

		/// <summary>
		/// Receives the receiver and two listener handles from Java and calls the two-argument
		/// DeleteAll on the managed object.
		/// </summary>
		static void n_DeleteAll_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QueryUnsuccessListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IDataSource __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IDataSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQuerySuccessListener? p0 = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQuerySuccessListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Each listener is resolved on its own, so either may be null while the other is set;
			// nulls are forwarded as they are.
			global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQueryUnsuccessListener? p1 = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQueryUnsuccessListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.DeleteAll (p0!, p1!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for the two-listener deleteAll; a separate field from the one-listener
		/// overload since each overload has its own ID.
		/// </summary>
		IntPtr id_deleteAll_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QueryUnsuccessListener_;
		/// <summary>
		/// Two-listener deleteAll: both listeners go by their existing handles, in the order of the
		/// Java signature, with null mapping to Java null.
		/// </summary>
		public unsafe void DeleteAll (global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQuerySuccessListener p0, global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQueryUnsuccessListener p1)
		{
			// A two-parameter descriptor lists its types in call order, here success listener then
			// unsuccess listener, followed by V.
			if (id_deleteAll_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QueryUnsuccessListener_ == IntPtr.Zero)
				id_deleteAll_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QueryUnsuccessListener_ = JNIEnv.GetMethodID (class_ref, "deleteAll", "(Lcom/zentemex/zenrotra/lib6/persistence/datasource/QuerySuccessListener;Lcom/zentemex/zenrotra/lib6/persistence/datasource/QueryUnsuccessListener;)V");
			// Two slots, one per parameter in the descriptor; the slot count and order have to
			// agree with it for the arguments to land in the right places.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// Slot 0 carries the success listener and slot 1 the unsuccess listener, matching the
			// descriptor order.
			JNIEnv.CallVoidMethod (Handle, id_deleteAll_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QueryUnsuccessListener_, __args);
		}

		/// <summary>
		/// Cached delegate for the deleteElement callback that takes an element and a success
		/// listener.
		/// </summary>
		static Delegate? cb_deleteElement_Ljava_lang_Object_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the delegate around n_DeleteElement's two-argument form and keeps it in
		/// the static field for later requests.
		/// </summary>
		static Delegate GetDeleteElement_Ljava_lang_Object_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Handler ()
		{
			if (cb_deleteElement_Ljava_lang_Object_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_ == null)
				cb_deleteElement_Ljava_lang_Object_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_DeleteElement_Ljava_lang_Object_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_);
			return cb_deleteElement_Ljava_lang_Object_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_;
		}

		/// <summary>
		/// Forwards a Java deleteElement call: the element arrives as an arbitrary Java object and
		/// is wrapped as Java.Lang.Object, then handed with the listener to the managed
		/// DeleteElement.
		/// </summary>
		static void n_DeleteElement_Ljava_lang_Object_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IDataSource __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IDataSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetObject returns a managed peer for the element; with DoNotTransfer the Java caller
			// keeps ownership of its reference.
			global::Java.Lang.Object? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQuerySuccessListener? p1 = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQuerySuccessListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.DeleteElement (p0!, p1!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for deleteElement(Object, QuerySuccessListener), filled on this
		/// wrapper's first call to it.
		/// </summary>
		IntPtr id_deleteElement_Ljava_lang_Object_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_;
		/// <summary>
		/// Deletes one element through the Java object. Unlike the listener, the element is given
		/// its own fresh local reference, created before the call and deleted after it.
		/// </summary>
		public unsafe void DeleteElement (global::Java.Lang.Object p0, global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQuerySuccessListener p1)
		{
			if (id_deleteElement_Ljava_lang_Object_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_ == IntPtr.Zero)
				id_deleteElement_Ljava_lang_Object_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_ = JNIEnv.GetMethodID (class_ref, "deleteElement", "(Ljava/lang/Object;Lcom/zentemex/zenrotra/lib6/persistence/datasource/QuerySuccessListener;)V");
			// ToLocalJniHandle creates a new local reference for p0, or IntPtr.Zero when p0 is
			// null; this method owns that reference.
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [2];
			// Slot 0 is the element, matching the leading Ljava/lang/Object; in the descriptor.
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod (Handle, id_deleteElement_Ljava_lang_Object_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_, __args);
			// Deleting the local reference right after the call keeps repeated calls from piling
			// up local references on a thread that stays in managed code.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Cached delegate for the three-argument deleteElement callback: element, success
		/// listener, unsuccess listener.
		/// </summary>
		static Delegate? cb_deleteElement_Ljava_lang_Object_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QueryUnsuccessListener_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate for n_DeleteElement's five IntPtr parameters on first use and
		/// returns the cached instance afterwards.
		/// </summary>
		static Delegate GetDeleteElement_Ljava_lang_Object_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QueryUnsuccessListener_Handler ()
		{
			if (cb_deleteElement_Ljava_lang_Object_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QueryUnsuccessListener_ == null)
				cb_deleteElement_Ljava_lang_Object_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QueryUnsuccessListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_DeleteElement_Ljava_lang_Object_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QueryUnsuccessListener_);
			return cb_deleteElement_Ljava_lang_Object_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QueryUnsuccessListener_;
		}

		/// <summary>
		/// Java-to-managed entry for the three-argument deleteElement: element and both listeners
		/// are resolved from their handles and forwarded in the same order.
		/// </summary>
		static void n_DeleteElement_Ljava_lang_Object_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QueryUnsuccessListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IDataSource __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IDataSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The element is wrapped without taking ownership, as with the listeners on the next
			// two lines.
			global::Java.Lang.Object? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQuerySuccessListener? p1 = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQuerySuccessListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQueryUnsuccessListener? p2 = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQueryUnsuccessListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.DeleteElement (p0!, p1!, p2!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for the three-argument deleteElement, separate from the two-argument one
		/// above.
		/// </summary>
		IntPtr id_deleteElement_Ljava_lang_Object_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QueryUnsuccessListener_;
		/// <summary>
		/// Three-argument deleteElement. Only the element in slot 0 gets its own local reference;
		/// both listeners reuse their wrappers' handles.
		/// </summary>
		public unsafe void DeleteElement (global::Java.Lang.Object p0, global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQuerySuccessListener p1, global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQueryUnsuccessListener p2)
		{
			// The descriptor lists Object, then the success listener, then the unsuccess listener,
			// matching the slot order below.
			if (id_deleteElement_Ljava_lang_Object_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QueryUnsuccessListener_ == IntPtr.Zero)
				id_deleteElement_Ljava_lang_Object_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QueryUnsuccessListener_ = JNIEnv.GetMethodID (class_ref, "deleteElement", "(Ljava/lang/Object;Lcom/zentemex/zenrotra/lib6/persistence/datasource/QuerySuccessListener;Lcom/zentemex/zenrotra/lib6/persistence/datasource/QueryUnsuccessListener;)V");
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			// Three slots, one for each parameter in the descriptor.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			JNIEnv.CallVoidMethod (Handle, id_deleteElement_Ljava_lang_Object_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QueryUnsuccessListener_, __args);
			// Only native_p0 is released; the listener handles belong to their wrappers and are
			// left alone.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Cached delegate for the getAll callback that takes a single success listener.
		/// </summary>
		static Delegate? cb_getAll_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_;
#pragma warning disable 0169
		/// <summary>
		/// First call creates the delegate around n_GetAll's one-listener form; later calls return
		/// that same object.
		/// </summary>
		static Delegate GetGetAll_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Handler ()
		{
			if (cb_getAll_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_ == null)
				cb_getAll_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_GetAll_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_);
			return cb_getAll_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_;
		}

		/// <summary>
		/// Java calling getAll on a managed implementation lands here; the listener handle is
		/// wrapped and passed to GetAll.
		/// </summary>
		static void n_GetAll_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IDataSource __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IDataSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQuerySuccessListener? p0 = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQuerySuccessListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GetAll (p0!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for getAll with one listener, looked up on the wrapper's first call.
		/// </summary>
		IntPtr id_getAll_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_;
		/// <summary>
		/// Calls getAll on the Java object. The descriptor marks it void, so no value comes back
		/// from the call itself; p0 is the only object passed for it to report to.
		/// </summary>
		public unsafe void GetAll (global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQuerySuccessListener p0)
		{
			// The lookup uses class_ref, the object's own class, with the one-listener getAll
			// descriptor.
			if (id_getAll_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_ == IntPtr.Zero)
				id_getAll_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_ = JNIEnv.GetMethodID (class_ref, "getAll", "(Lcom/zentemex/zenrotra/lib6/persistence/datasource/QuerySuccessListener;)V");
			JValue* __args = stackalloc JValue [1];
			// The listener goes by its existing handle, or as Java null.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_getAll_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_, __args);
		}

		/// <summary>
		/// Cached delegate for the getAll callback taking both listener kinds.
		/// </summary>
		static Delegate? cb_getAll_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QueryUnsuccessListener_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the two-listener getAll delegate; the cast's delegate type has to fit
		/// n_GetAll's four IntPtr parameters.
		/// </summary>
		static Delegate GetGetAll_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QueryUnsuccessListener_Handler ()
		{
			if (cb_getAll_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QueryUnsuccessListener_ == null)
				cb_getAll_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QueryUnsuccessListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_GetAll_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QueryUnsuccessListener_);
			return cb_getAll_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QueryUnsuccessListener_;
		}

		/// <summary>
		/// Turns a Java getAll call with two listeners into a call on the managed IDataSource.
		/// </summary>
		static void n_GetAll_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QueryUnsuccessListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IDataSource __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IDataSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQuerySuccessListener? p0 = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQuerySuccessListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The unsuccess listener is resolved separately from the success one and may be null
			// on its own.
			global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQueryUnsuccessListener? p1 = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQueryUnsuccessListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.GetAll (p0!, p1!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for the two-listener getAll.
		/// </summary>
		IntPtr id_getAll_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QueryUnsuccessListener_;
		/// <summary>
		/// Two-listener getAll, with the success listener in the first parameter and the unsuccess
		/// listener in the second.
		/// </summary>
		public unsafe void GetAll (global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQuerySuccessListener p0, global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQueryUnsuccessListener p1)
		{
			if (id_getAll_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QueryUnsuccessListener_ == IntPtr.Zero)
				id_getAll_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QueryUnsuccessListener_ = JNIEnv.GetMethodID (class_ref, "getAll", "(Lcom/zentemex/zenrotra/lib6/persistence/datasource/QuerySuccessListener;Lcom/zentemex/zenrotra/lib6/persistence/datasource/QueryUnsuccessListener;)V");
			// Two slots in the same order as the descriptor's parameters.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod (Handle, id_getAll_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QueryUnsuccessListener_, __args);
		}

		/// <summary>
		/// Cached delegate for the getElement callback with one listener; this overload passes no
		/// element or key, only the listener.
		/// </summary>
		static Delegate? cb_getElement_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the one-listener getElement delegate on first request and returns the stored one
		/// on later requests.
		/// </summary>
		static Delegate GetGetElement_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Handler ()
		{
			if (cb_getElement_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_ == null)
				cb_getElement_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_GetElement_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_);
			return cb_getElement_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_;
		}

		/// <summary>
		/// Forwards a Java getElement call that carries just a success listener to the managed
		/// GetElement.
		/// </summary>
		static void n_GetElement_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IDataSource __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IDataSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQuerySuccessListener? p0 = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQuerySuccessListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GetElement (p0!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for getElement with a single listener.
		/// </summary>
		IntPtr id_getElement_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_;
		/// <summary>
		/// Calls the Java getElement with only a listener; whatever the element is, the Java side
		/// picks it, as no argument names one.
		/// </summary>
		public unsafe void GetElement (global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQuerySuccessListener p0)
		{
			if (id_getElement_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_ == IntPtr.Zero)
				id_getElement_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_ = JNIEnv.GetMethodID (class_ref, "getElement", "(Lcom/zentemex/zenrotra/lib6/persistence/datasource/QuerySuccessListener;)V");
			// A single slot, as the descriptor has one parameter.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_getElement_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_, __args);
		}

		/// <summary>
		/// Cached delegate for the two-listener getElement callback.
		/// </summary>
		static Delegate? cb_getElement_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QueryUnsuccessListener_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate around the two-listener n_GetElement once and then keeps returning
		/// it.
		/// </summary>
		static Delegate GetGetElement_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QueryUnsuccessListener_Handler ()
		{
			if (cb_getElement_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QueryUnsuccessListener_ == null)
				cb_getElement_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QueryUnsuccessListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_GetElement_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QueryUnsuccessListener_);
			return cb_getElement_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QueryUnsuccessListener_;
		}

		/// <summary>
		/// Java-to-managed entry for getElement with both listeners; both are wrapped without
		/// ownership and passed in order.
		/// </summary>
		static void n_GetElement_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QueryUnsuccessListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IDataSource __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IDataSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQuerySuccessListener? p0 = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQuerySuccessListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQueryUnsuccessListener? p1 = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQueryUnsuccessListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.GetElement (p0!, p1!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for the two-listener getElement, filled on first use.
		/// </summary>
		IntPtr id_getElement_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QueryUnsuccessListener_;
		/// <summary>
		/// Two-listener getElement: both listeners are sent by existing handle and neither needs
		/// cleanup afterwards.
		/// </summary>
		public unsafe void GetElement (global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQuerySuccessListener p0, global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQueryUnsuccessListener p1)
		{
			if (id_getElement_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QueryUnsuccessListener_ == IntPtr.Zero)
				id_getElement_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QueryUnsuccessListener_ = JNIEnv.GetMethodID (class_ref, "getElement", "(Lcom/zentemex/zenrotra/lib6/persistence/datasource/QuerySuccessListener;Lcom/zentemex/zenrotra/lib6/persistence/datasource/QueryUnsuccessListener;)V");
			// Slot 0 for the success listener, slot 1 for the unsuccess listener.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod (Handle, id_getElement_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QueryUnsuccessListener_, __args);
		}

		/// <summary>
		/// Cached delegate for the insertElements callback taking a list and a success listener.
		/// </summary>
		static Delegate? cb_insertElements_Ljava_util_List_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_;
#pragma warning disable 0169
		/// <summary>
		/// On first request wraps n_InsertElements's two-argument form in a delegate and stores it
		/// for reuse.
		/// </summary>
		static Delegate GetInsertElements_Ljava_util_List_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Handler ()
		{
			if (cb_insertElements_Ljava_util_List_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_ == null)
				cb_insertElements_Ljava_util_List_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_InsertElements_Ljava_util_List_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_);
			return cb_insertElements_Ljava_util_List_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_;
		}

		/// <summary>
		/// Forwards a Java insertElements call: the java.util.List handle becomes a managed IList
		/// and is passed with the listener to InsertElements.
		/// </summary>
		static void n_InsertElements_Ljava_util_List_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IDataSource __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IDataSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// JavaList.FromJniHandle wraps the incoming java.util.List as a JavaList, cast here to
			// IList; with DoNotTransfer the caller's reference stays with the caller.
			global::System.Collections.IList? p0 = (global::System.Collections.IList?) global::Android.Runtime.JavaList.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQuerySuccessListener? p1 = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQuerySuccessListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.InsertElements (p0!, p1!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for insertElements(List, QuerySuccessListener).
		/// </summary>
		IntPtr id_insertElements_Ljava_util_List_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_;
		/// <summary>
		/// Inserts a list of elements through the Java object. The list is converted to a Java list
		/// reference that this method owns; the listener goes by its existing handle.
		/// </summary>
		public unsafe void InsertElements (global::System.Collections.IList p0, global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQuerySuccessListener p1)
		{
			if (id_insertElements_Ljava_util_List_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_ == IntPtr.Zero)
				id_insertElements_Ljava_util_List_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_ = JNIEnv.GetMethodID (class_ref, "insertElements", "(Ljava/util/List;Lcom/zentemex/zenrotra/lib6/persistence/datasource/QuerySuccessListener;)V");
			// JavaList.ToLocalJniHandle yields a local reference to a java.util.List for p0, which
			// must be deleted once the call is done.
			IntPtr native_p0 = global::Android.Runtime.JavaList.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [2];
			// Slot 0 is the list, matching Ljava/util/List; at the start of the descriptor.
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod (Handle, id_insertElements_Ljava_util_List_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_, __args);
			// Frees the list's local reference after the call; the listener's handle is not
			// touched.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Cached delegate for the three-argument insertElements callback: list, success listener,
		/// unsuccess listener.
		/// </summary>
		static Delegate? cb_insertElements_Ljava_util_List_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QueryUnsuccessListener_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the three-argument insertElements delegate once, for n_InsertElements's five
		/// IntPtr parameters, then reuses it.
		/// </summary>
		static Delegate GetInsertElements_Ljava_util_List_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QueryUnsuccessListener_Handler ()
		{
			if (cb_insertElements_Ljava_util_List_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QueryUnsuccessListener_ == null)
				cb_insertElements_Ljava_util_List_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QueryUnsuccessListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_InsertElements_Ljava_util_List_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QueryUnsuccessListener_);
			return cb_insertElements_Ljava_util_List_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QueryUnsuccessListener_;
		}

		/// <summary>
		/// Receives the list and both listener handles from Java and calls the three-argument
		/// InsertElements on the managed implementation.
		/// </summary>
		static void n_InsertElements_Ljava_util_List_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QueryUnsuccessListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IDataSource __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IDataSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The list is wrapped, not taken over, so the Java caller's reference stays valid
			// after this returns.
			global::System.Collections.IList? p0 = (global::System.Collections.IList?) global::Android.Runtime.JavaList.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQuerySuccessListener? p1 = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQuerySuccessListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQueryUnsuccessListener? p2 = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQueryUnsuccessListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.InsertElements (p0!, p1!, p2!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for the three-argument insertElements.
		/// </summary>
		IntPtr id_insertElements_Ljava_util_List_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QueryUnsuccessListener_;
		/// <summary>
		/// Three-argument insertElements: the list gets its own local reference in slot 0, while
		/// both listeners reuse their wrappers' handles.
		/// </summary>
		public unsafe void InsertElements (global::System.Collections.IList p0, global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQuerySuccessListener p1, global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQueryUnsuccessListener p2)
		{
			if (id_insertElements_Ljava_util_List_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QueryUnsuccessListener_ == IntPtr.Zero)
				id_insertElements_Ljava_util_List_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QueryUnsuccessListener_ = JNIEnv.GetMethodID (class_ref, "insertElements", "(Ljava/util/List;Lcom/zentemex/zenrotra/lib6/persistence/datasource/QuerySuccessListener;Lcom/zentemex/zenrotra/lib6/persistence/datasource/QueryUnsuccessListener;)V");
			// Converts p0 into a java.util.List local reference before filling the slots, so slot
			// 0 can point at it.
			IntPtr native_p0 = global::Android.Runtime.JavaList.ToLocalJniHandle (p0);
			// Three slots, one for each descriptor parameter, in declaration order.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			JNIEnv.CallVoidMethod (Handle, id_insertElements_Ljava_util_List_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QueryUnsuccessListener_, __args);
			// Only the list reference made above is deleted; listener handles remain owned by
			// their wrappers.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Cached delegate for the insertNewElement callback taking an element and a success
		/// listener.
		/// </summary>
		static Delegate? cb_insertNewElement_Ljava_lang_Object_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily wraps the two-argument n_InsertNewElement in a delegate and keeps it for
		/// subsequent requests.
		/// </summary>
		static Delegate GetInsertNewElement_Ljava_lang_Object_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Handler ()
		{
			if (cb_insertNewElement_Ljava_lang_Object_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_ == null)
				cb_insertNewElement_Ljava_lang_Object_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_InsertNewElement_Ljava_lang_Object_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_);
			return cb_insertNewElement_Ljava_lang_Object_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_;
		}

		/// <summary>
		/// Forwards a Java insertNewElement call: the element is wrapped as Java.Lang.Object and
		/// handed with the listener to InsertNewElement.
		/// </summary>
		static void n_InsertNewElement_Ljava_lang_Object_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IDataSource __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IDataSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The element handle stays owned by the Java caller because of DoNotTransfer.
			global::Java.Lang.Object? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQuerySuccessListener? p1 = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQuerySuccessListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.InsertNewElement (p0!, p1!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for insertNewElement(Object, QuerySuccessListener).
		/// </summary>
		IntPtr id_insertNewElement_Ljava_lang_Object_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_;
		/// <summary>
		/// Inserts one element through the Java object; like DeleteElement, the element gets a
		/// fresh local reference that is freed after the call.
		/// </summary>
		public unsafe void InsertNewElement (global::Java.Lang.Object p0, global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQuerySuccessListener p1)
		{
			if (id_insertNewElement_Ljava_lang_Object_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_ == IntPtr.Zero)
				id_insertNewElement_Ljava_lang_Object_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_ = JNIEnv.GetMethodID (class_ref, "insertNewElement", "(Ljava/lang/Object;Lcom/zentemex/zenrotra/lib6/persistence/datasource/QuerySuccessListener;)V");
			// A null p0 gives IntPtr.Zero here, so Java receives null for the element.
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod (Handle, id_insertNewElement_Ljava_lang_Object_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_, __args);
			// Releases the element's local reference once the Java method has returned.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Cached delegate for the three-argument insertNewElement callback.
		/// </summary>
		static Delegate? cb_insertNewElement_Ljava_lang_Object_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QueryUnsuccessListener_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate for n_InsertNewElement's five IntPtr parameters on first use and
		/// returns the cached copy after that.
		/// </summary>
		static Delegate GetInsertNewElement_Ljava_lang_Object_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QueryUnsuccessListener_Handler ()
		{
			if (cb_insertNewElement_Ljava_lang_Object_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QueryUnsuccessListener_ == null)
				cb_insertNewElement_Ljava_lang_Object_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QueryUnsuccessListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_InsertNewElement_Ljava_lang_Object_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QueryUnsuccessListener_);
			return cb_insertNewElement_Ljava_lang_Object_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QueryUnsuccessListener_;
		}

		/// <summary>
		/// Java-to-managed entry for insertNewElement with both listeners: element and listeners
		/// are wrapped and passed on in order.
		/// </summary>
		static void n_InsertNewElement_Ljava_lang_Object_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QueryUnsuccessListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IDataSource __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IDataSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQuerySuccessListener? p1 = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQuerySuccessListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The unsuccess listener is resolved independently and may be null while the others
			// are set.
			global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQueryUnsuccessListener? p2 = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQueryUnsuccessListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.InsertNewElement (p0!, p1!, p2!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for the three-argument insertNewElement, separate from the two-argument
		/// overload.
		/// </summary>
		IntPtr id_insertNewElement_Ljava_lang_Object_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QueryUnsuccessListener_;
		/// <summary>
		/// Three-argument insertNewElement: the element in slot 0 gets its own local reference; the
		/// two listeners follow in slots 1 and 2 by their existing handles.
		/// </summary>
		public unsafe void InsertNewElement (global::Java.Lang.Object p0, global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQuerySuccessListener p1, global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQueryUnsuccessListener p2)
		{
			if (id_insertNewElement_Ljava_lang_Object_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QueryUnsuccessListener_ == IntPtr.Zero)
				id_insertNewElement_Ljava_lang_Object_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QueryUnsuccessListener_ = JNIEnv.GetMethodID (class_ref, "insertNewElement", "(Ljava/lang/Object;Lcom/zentemex/zenrotra/lib6/persistence/datasource/QuerySuccessListener;Lcom/zentemex/zenrotra/lib6/persistence/datasource/QueryUnsuccessListener;)V");
			// Creates the element's local reference before the array is filled, so slot 0 holds a
			// reference this method owns.
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			// Three slots matching the Object, success listener and unsuccess listener in the
			// descriptor.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			JNIEnv.CallVoidMethod (Handle, id_insertNewElement_Ljava_lang_Object_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QueryUnsuccessListener_, __args);
			// Deletes only the element's local reference, leaving listener handles to their
			// wrappers.
			JNIEnv.DeleteLocalRef (native_p0);
		}

	}
}
