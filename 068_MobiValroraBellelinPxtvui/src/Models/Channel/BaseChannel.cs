/*
 * Wraps the Java channel base class so managed code can read and write its id, radio flag, name
 * and small logo URL. Each property getter or setter crosses into Java through the shared _members
 * table using a "name.signature" key, and the calls are virtual, so a Java subclass override is
 * the one that runs. The static n_ methods go the other way: Java calls them, they find the
 * managed peer, and they forward to the same virtual property. Their handlers are created lazily
 * and named in each Register attribute. Because the class is abstract, BaseChannelInvoker provides
 * a concrete type for wrapping Java objects that have no managed binding of their own.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Models.Channel {
	/// <java-name>
	/// mobi/valrora/bellelin/pxtvui/models/channel/BaseChannel
	/// </java-name>
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/models/channel/BaseChannel", DoNotGenerateAcw=true)]
	public abstract class BaseChannel : global::Java.Lang.Object {

		/// <summary>
		/// Returns the JNI class reference for the Java class. The `new` modifier hides the
		/// inherited member of the same name, so code that uses BaseChannel.class_ref gets this
		/// class and not Java.Lang.Object.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Every Invoke call in this class resolves its method IDs through this table, so it has to
		/// point at this class's members.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Like ThresholdType below, this reports the Java class that this binding level stands
		/// for. The runtime compares it with the actual class of an instance.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The transfer argument says whether this wrapper
		/// takes over the given reference or leaves it with the caller.
		/// </summary>
		protected BaseChannel (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// This one table, keyed by the Java class name, is shared by every instance and caches
		/// method lookups for all the property accessors below.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =
			new global::Android.Runtime.XAPeerMembers ("mobi/valrora/bellelin/pxtvui/models/channel/BaseChannel", typeof (BaseChannel));

		/// <summary>
		/// <para>Creates a new BaseChannel.</para>
		/// </summary>
		/// <java-name>
		/// public BaseChannel()
		/// </java-name>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public BaseChannel () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A subclass constructor or the runtime may already have bound a handle. Returning
			// here keeps a second Java object from being created for the same peer.
			if (Handle != IntPtr.Zero)
				return;


			// Passing GetType() means that when the instance is of a managed subclass, the Java
			// object created matches that subclass and not this base.
			global::Java.Interop.JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The peer's handle is bound before FinishCreateInstance runs the Java no-argument
			// constructor, so the object is already linked to its managed peer while that
			// constructor runs.
			SetHandle (peerReference.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);

		}

		/// <summary>
		/// Cached delegate for the Java-to-managed getId callback. It is built at most once, on
		/// first request.
		/// </summary>
		static Delegate cb_getId;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on the Id getter names this connector. Its delegate routes Java
		/// calls to getId into n_GetId.
		/// </summary>
		static Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetId);
			return cb_getId;
		}

		/// <summary>
		/// The peer is looked up with DoNotTransfer because native__this belongs to the Java
		/// caller. Reading Id is a virtual call, so a managed override supplies the value, which is
		/// then handed back as a new Java string reference.
		/// </summary>
		static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.BaseChannel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.BaseChannel> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString (__this.Id);
		}
#pragma warning restore 0169

		static Delegate cb_setId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetId_Ljava_lang_String_Handler ()
		{
			if (cb_setId_Ljava_lang_String_ == null)
				cb_setId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetId_Ljava_lang_String_);
			return cb_setId_Ljava_lang_String_;
		}

		/// <summary>
		/// native_id is read with DoNotTransfer because the argument reference belongs to the
		/// calling Java frame and must not be released here.
		/// </summary>
		static void n_SetId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_id)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.BaseChannel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.BaseChannel> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string id = global::Android.Runtime.JNIEnv.GetString (native_id, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Id = id;
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Returns the Id of this BaseChannel.</para>
		/// </summary>
		/// <returns>
		/// <para>the Id of this BaseChannel.</para>
		/// </returns>
		/// <java-name>
		/// public java.lang.String getId()
		/// </java-name>
		public virtual unsafe string Id {
			[global::Android.Runtime.Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler")]
			get {
				// The call is virtual, so a subclass override of getId runs. TransferLocalRef lets
				// GetString release the returned local reference once the text has been copied
				// into a managed string.
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getId.()Ljava/lang/String;", this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setId", "(Ljava/lang/String;)V", "GetSetId_Ljava_lang_String_Handler")]
			set {
				// Converts the managed string into a Java string local reference for the duration
				// of the call.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setId.(Ljava/lang/String;)V", this, __args);
				} finally {
					// Runs even if the Java call throws, so the local string reference created
					// above is never left behind.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_getIsRadio;
#pragma warning disable 0169
		static Delegate GetGetIsRadioHandler ()
		{
			if (cb_getIsRadio == null)
				cb_getIsRadio = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetIsRadio);
			return cb_getIsRadio;
		}

		/// <summary>
		/// The boolean crosses JNI as a plain value, so no reference ownership is involved here.
		/// </summary>
		static bool n_GetIsRadio (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.BaseChannel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.BaseChannel> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.IsRadio;
		}
#pragma warning restore 0169

		static Delegate cb_setIsRadio_Z;
#pragma warning disable 0169
		static Delegate GetSetIsRadio_ZHandler ()
		{
			if (cb_setIsRadio_Z == null)
				cb_setIsRadio_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetIsRadio_Z);
			return cb_setIsRadio_Z;
		}

		/// <summary>
		/// isRadio arrives as a plain value. Only the this-pointer needs a lookup.
		/// </summary>
		static void n_SetIsRadio_Z (IntPtr jnienv, IntPtr native__this, bool isRadio)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.BaseChannel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.BaseChannel> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.IsRadio = isRadio;
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Returns the IsRadio.</para>
		/// </summary>
		/// <returns>
		/// <para>the IsRadio</para>
		/// </returns>
		/// <java-name>
		/// public boolean getIsRadio()
		/// </java-name>
		public virtual unsafe bool IsRadio {
			[global::Android.Runtime.Register ("getIsRadio", "()Z", "GetGetIsRadioHandler")]
			get {
				// No reference is returned, so there is nothing to release, unlike the string
				// getters.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("getIsRadio.()Z", this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setIsRadio", "(Z)V", "GetSetIsRadio_ZHandler")]
			set {
				// A single boolean argument needs no try/finally because no JNI reference is
				// created.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setIsRadio.(Z)V", this, __args);
			}
		}

		static Delegate cb_getName;
#pragma warning disable 0169
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
			return cb_getName;
		}

		/// <summary>
		/// Same path as n_GetId, but for the Name property.
		/// </summary>
		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.BaseChannel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.BaseChannel> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString (__this.Name);
		}
#pragma warning restore 0169

		static Delegate cb_setName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetName_Ljava_lang_String_Handler ()
		{
			if (cb_setName_Ljava_lang_String_ == null)
				cb_setName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetName_Ljava_lang_String_);
			return cb_setName_Ljava_lang_String_;
		}

		/// <summary>
		/// Forwards to the virtual Name setter, so a managed override receives the value Java sent.
		/// </summary>
		static void n_SetName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.BaseChannel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.BaseChannel> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string name = global::Android.Runtime.JNIEnv.GetString (native_name, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Name = name;
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Returns the Name of this BaseChannel.</para>
		/// </summary>
		/// <returns>
		/// <para>the Name of this BaseChannel.</para>
		/// </returns>
		/// <java-name>
		/// public java.lang.String getName()
		/// </java-name>
		public virtual unsafe string Name {
			[global::Android.Runtime.Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				// The virtual call picks up a subclass getName. The returned local reference is
				// consumed by GetString.
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getName.()Ljava/lang/String;", this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setName", "(Ljava/lang/String;)V", "GetSetName_Ljava_lang_String_Handler")]
			set {
				// Setting Name follows the same create, call and delete sequence as the Id setter.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setName.(Ljava/lang/String;)V", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_getSmallLogoUrl;
#pragma warning disable 0169
		static Delegate GetGetSmallLogoUrlHandler ()
		{
			if (cb_getSmallLogoUrl == null)
				cb_getSmallLogoUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSmallLogoUrl);
			return cb_getSmallLogoUrl;
		}

		/// <summary>
		/// Returns a fresh Java string for SmallLogoUrl. The caller in Java becomes responsible for
		/// that reference.
		/// </summary>
		static IntPtr n_GetSmallLogoUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.BaseChannel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.BaseChannel> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString (__this.SmallLogoUrl);
		}
#pragma warning restore 0169

		static Delegate cb_setSmallLogoUrl_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetSmallLogoUrl_Ljava_lang_String_Handler ()
		{
			if (cb_setSmallLogoUrl_Ljava_lang_String_ == null)
				cb_setSmallLogoUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSmallLogoUrl_Ljava_lang_String_);
			return cb_setSmallLogoUrl_Ljava_lang_String_;
		}

		static void n_SetSmallLogoUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_smallLogoUrl)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.BaseChannel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.BaseChannel> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string smallLogoUrl = global::Android.Runtime.JNIEnv.GetString (native_smallLogoUrl, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SmallLogoUrl = smallLogoUrl;
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Returns the SmallLogoUrl of this BaseChannel.</para>
		/// </summary>
		/// <returns>
		/// <para>A url string pointing to the logo of this BaseChannel</para>
		/// </returns>
		/// <java-name>
		/// public java.lang.String getSmallLogoUrl()
		/// </java-name>
		public virtual unsafe string SmallLogoUrl {
			[global::Android.Runtime.Register ("getSmallLogoUrl", "()Ljava/lang/String;", "GetGetSmallLogoUrlHandler")]
			get {
				// Reads the Java value through virtual dispatch and copies it into a managed
				// string.
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getSmallLogoUrl.()Ljava/lang/String;", this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setSmallLogoUrl", "(Ljava/lang/String;)V", "GetSetSmallLogoUrl_Ljava_lang_String_Handler")]
			set {
				// The local reference made here is deleted in the finally block below, once
				// setSmallLogoUrl returns or fails.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setSmallLogoUrl.(Ljava/lang/String;)V", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}

	/// <summary>
	/// Concrete type used to wrap Java objects of the abstract class, registered under the same
	/// Java name so the runtime can map such objects to it.
	/// </summary>
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/models/channel/BaseChannel", DoNotGenerateAcw=true)]
	internal class BaseChannelInvoker : global::Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.BaseChannel {

		/// <summary>
		/// Only adopts an existing handle. It never creates a Java object.
		/// </summary>
		public BaseChannelInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This table is tied to the invoker type, so ThresholdType reports BaseChannelInvoker for
		/// wrapped instances.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("mobi/valrora/bellelin/pxtvui/models/channel/BaseChannel", typeof (BaseChannelInvoker));
	}
}
