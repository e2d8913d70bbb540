/*
 * Gives managed code a peer for a Java Parcelable class whose state is read and written through
 * nine boolean property pairs, plus a boolean query, describeContents, writeToParcel and the
 * static CREATOR field. Each managed call builds a method key from a name and a JNI signature and
 * hands it to the shared static _members table, which resolves the Java method and invokes it on
 * this object's handle. In the other direction, each Java method is registered with a handler
 * getter. That getter lazily builds a delegate to a static n_ callback, which finds the managed
 * wrapper for the Java object and calls the virtual member, so an override in a managed subclass
 * can be reached from Java. A constructor must run StartCreateInstance, SetHandle and
 * FinishCreateInstance in that order before any member is used, because every call relies on a
 * valid handle.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Models.Vod {
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/models/vod/VodMetadataVisibility", DoNotGenerateAcw=true)]
	public partial class VodMetadataVisibility : global::Java.Lang.Object, global::Android.OS.IParcelable {
		
		/// <summary>
		/// Returns the raw JNI handle of the Java class that _members resolved from the class name
		/// it was built with.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base object the same member table this class uses, so lookups made through the
		/// base type resolve against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the base object which Java class and managed type
		/// this wrapper level corresponds to; both read from _members, so they stay consistent with
		/// each other.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference instead of creating a new Java object; transfer decides
		/// whether the wrapper takes over that reference or leaves its ownership with the caller.
		/// </summary>
		protected VodMetadataVisibility (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe VodMetadataVisibility () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Key of the no-argument Java constructor, written as a method name plus JNI
			// signature; ()V means no parameters and a void return.
			const string __id = "()V";

			// A handle that is already set means the Java object exists, for example because a
			// derived constructor or the runtime created it, so a second instance must not be
			// made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// GetType() is passed rather than this class so that, for a managed subclass, the Java
			// object created matches that subclass's own Java class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// TransferLocalRef hands the local reference from the creation step to the wrapper,
			// which takes ownership of it so the reference is neither leaked nor released twice.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the allocated object; it must come after SetHandle
			// because it works through this wrapper's handle.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		[Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		protected unsafe VodMetadataVisibility (global::Android.OS.Parcel? @in) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Key of the constructor that takes one android.os.Parcel argument and returns void.
			const string __id = "(Landroid/os/Parcel;)V";

			// Skips creation when a handle is already present, for the same reason as in the
			// no-argument constructor.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// One argument slot on the stack; stackalloc needs no cleanup and the slot lives
				// only for this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null parcel is passed to Java as a null reference (IntPtr.Zero) instead of
				// causing a managed exception here.
				__args [0] = new JniArgumentValue ((@in == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @in).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the managed parcel wrapper reachable until the JNI call has finished, so
				// it cannot be finalized and its handle released while Java is still using it.
				global::System.GC.KeepAlive (@in);
			}
		}

		/// <summary>
		/// Cached delegate for the Java isShowActors callback; it stays null until the handler
		/// getter first runs.
		/// </summary>
		static Delegate? cb_isShowActors;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the ShowActors getter; it builds the delegate once
		/// and returns that same instance on later calls.
		/// </summary>
		static Delegate GetIsShowActorsHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_IsShowActors so that a managed exception
			// thrown inside it is handled by the runtime instead of escaping across the JNI
			// boundary.
			if (cb_isShowActors == null)
				cb_isShowActors = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsShowActors);
			return cb_isShowActors;
		}

		/// <summary>
		/// Entry point when Java calls isShowActors on an object backed by a managed wrapper: it
		/// finds the wrapper for native__this and reads the virtual property, so an override
		/// supplies the answer.
		/// </summary>
		static bool n_IsShowActors (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the reference owned by the JNI caller; the trailing ! asserts
			// that a wrapper is found, and a null would throw on the next line.
			Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMetadataVisibility? __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMetadataVisibility> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ShowActors;
		}
#pragma warning restore 0169

		static Delegate? cb_setShowActors_Z;
#pragma warning disable 0169
		static Delegate GetSetShowActors_ZHandler ()
		{
			if (cb_setShowActors_Z == null)
				cb_setShowActors_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetShowActors_Z);
			return cb_setShowActors_Z;
		}

		/// <summary>
		/// Counterpart for setShowActors: the JNI boolean arrives already converted and is assigned
		/// to the virtual property on the wrapper.
		/// </summary>
		static void n_SetShowActors_Z (IntPtr jnienv, IntPtr native__this, bool showActors)
		{
			Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMetadataVisibility? __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMetadataVisibility> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ShowActors = showActors;
		}
#pragma warning restore 0169

		/// <summary>
		/// Each access goes to the Java object and nothing is cached on the managed side, so a
		/// value set from Java is seen on the next read.
		/// </summary>
		public virtual unsafe bool ShowActors {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='VodMetadataVisibility']/method[@name='isShowActors' and count(parameter)=0]"
			[Register ("isShowActors", "()Z", "GetIsShowActorsHandler")]
			get {
				// Key of isShowActors with signature ()Z: no parameters and a boolean result.
				const string __id = "isShowActors.()Z";
			
				// A null argument pointer is passed because the getter takes no arguments; the
				// boolean returned by Java comes back unchanged.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='VodMetadataVisibility']/method[@name='setShowActors' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setShowActors", "(Z)V", "GetSetShowActors_ZHandler")]
			set {
				// Key of setShowActors with signature (Z)V: one boolean parameter and a void
				// result.
				const string __id = "setShowActors.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The boolean is packed as the single JNI argument; the call returns nothing, so
				// the Java-side effect is seen only through the getter.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_isShowDescription;
#pragma warning disable 0169
		/// <summary>
		/// Uses the same lazy caching as the actors handler, here for isShowDescription.
		/// </summary>
		static Delegate GetIsShowDescriptionHandler ()
		{
			if (cb_isShowDescription == null)
				cb_isShowDescription = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsShowDescription);
			return cb_isShowDescription;
		}

		/// <summary>
		/// Routes a Java isShowDescription call to the ShowDescription property of the managed
		/// wrapper.
		/// </summary>
		static bool n_IsShowDescription (IntPtr jnienv, IntPtr native__this)
		{
			Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMetadataVisibility? __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMetadataVisibility> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ShowDescription;
		}
#pragma warning restore 0169

		static Delegate? cb_setShowDescription_Z;
#pragma warning disable 0169
		static Delegate GetSetShowDescription_ZHandler ()
		{
			if (cb_setShowDescription_Z == null)
				cb_setShowDescription_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetShowDescription_Z);
			return cb_setShowDescription_Z;
		}

		/// <summary>
		/// Forwards a Java setShowDescription call to the managed setter, so a subclass override
		/// receives the value.
		/// </summary>
		static void n_SetShowDescription_Z (IntPtr jnienv, IntPtr native__this, bool showDescription)
		{
			Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMetadataVisibility? __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMetadataVisibility> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ShowDescription = showDescription;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads go through isShowDescription and writes through setShowDescription on the Java
		/// object, following the same pattern as ShowActors.
		/// </summary>
		public virtual unsafe bool ShowDescription {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='VodMetadataVisibility']/method[@name='isShowDescription' and count(parameter)=0]"
			[Register ("isShowDescription", "()Z", "GetIsShowDescriptionHandler")]
			get {
				const string __id = "isShowDescription.()Z";
			
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='VodMetadataVisibility']/method[@name='setShowDescription' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setShowDescription", "(Z)V", "GetSetShowDescription_ZHandler")]
			set {
				const string __id = "setShowDescription.(Z)V";
				// A single stack slot holds the new value for the duration of the JNI call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Delegate cache for isShowDirectors, filled on first request.
		/// </summary>
		static Delegate? cb_isShowDirectors;
#pragma warning disable 0169
		static Delegate GetIsShowDirectorsHandler ()
		{
			if (cb_isShowDirectors == null)
				cb_isShowDirectors = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsShowDirectors);
			return cb_isShowDirectors;
		}

		static bool n_IsShowDirectors (IntPtr jnienv, IntPtr native__this)
		{
			Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMetadataVisibility? __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMetadataVisibility> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ShowDirectors;
		}
#pragma warning restore 0169

		static Delegate? cb_setShowDirectors_Z;
#pragma warning disable 0169
		static Delegate GetSetShowDirectors_ZHandler ()
		{
			if (cb_setShowDirectors_Z == null)
				cb_setShowDirectors_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetShowDirectors_Z);
			return cb_setShowDirectors_Z;
		}

		/// <summary>
		/// Assigns the value Java passed to setShowDirectors through the managed property, so an
		/// override in a subclass runs.
		/// </summary>
		static void n_SetShowDirectors_Z (IntPtr jnienv, IntPtr native__this, bool showDirectors)
		{
			Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMetadataVisibility? __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMetadataVisibility> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ShowDirectors = showDirectors;
		}
#pragma warning restore 0169

		/// <summary>
		/// Boolean switch kept on the Java object; the getter calls isShowDirectors and the setter
		/// calls setShowDirectors.
		/// </summary>
		public virtual unsafe bool ShowDirectors {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='VodMetadataVisibility']/method[@name='isShowDirectors' and count(parameter)=0]"
			[Register ("isShowDirectors", "()Z", "GetIsShowDirectorsHandler")]
			get {
				const string __id = "isShowDirectors.()Z";
			
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='VodMetadataVisibility']/method[@name='setShowDirectors' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setShowDirectors", "(Z)V", "GetSetShowDirectors_ZHandler")]
			set {
				const string __id = "setShowDirectors.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_isShowDuration;
#pragma warning disable 0169
		static Delegate GetIsShowDurationHandler ()
		{
			if (cb_isShowDuration == null)
				cb_isShowDuration = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsShowDuration);
			return cb_isShowDuration;
		}

		/// <summary>
		/// Java-to-managed bridge for isShowDuration; it resolves the wrapper without taking
		/// ownership of the reference.
		/// </summary>
		static bool n_IsShowDuration (IntPtr jnienv, IntPtr native__this)
		{
			Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMetadataVisibility? __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMetadataVisibility> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ShowDuration;
		}
#pragma warning restore 0169

		static Delegate? cb_setShowDuration_Z;
#pragma warning disable 0169
		static Delegate GetSetShowDuration_ZHandler ()
		{
			if (cb_setShowDuration_Z == null)
				cb_setShowDuration_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetShowDuration_Z);
			return cb_setShowDuration_Z;
		}

		static void n_SetShowDuration_Z (IntPtr jnienv, IntPtr native__this, bool showDuration)
		{
			Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMetadataVisibility? __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMetadataVisibility> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ShowDuration = showDuration;
		}
#pragma warning restore 0169

		/// <summary>
		/// Backed by isShowDuration and setShowDuration on the Java object; true and false pass
		/// through without conversion.
		/// </summary>
		public virtual unsafe bool ShowDuration {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='VodMetadataVisibility']/method[@name='isShowDuration' and count(parameter)=0]"
			[Register ("isShowDuration", "()Z", "GetIsShowDurationHandler")]
			get {
				const string __id = "isShowDuration.()Z";
			
				// InvokeVirtualBooleanMethod resolves the method by __id through _members and
				// returns the JNI boolean as a bool.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='VodMetadataVisibility']/method[@name='setShowDuration' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setShowDuration", "(Z)V", "GetSetShowDuration_ZHandler")]
			set {
				const string __id = "setShowDuration.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_isShowGenre;
#pragma warning disable 0169
		static Delegate GetIsShowGenreHandler ()
		{
			if (cb_isShowGenre == null)
				cb_isShowGenre = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsShowGenre);
			return cb_isShowGenre;
		}

		/// <summary>
		/// Forwards a Java isShowGenre call to the managed ShowGenre getter.
		/// </summary>
		static bool n_IsShowGenre (IntPtr jnienv, IntPtr native__this)
		{
			Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMetadataVisibility? __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMetadataVisibility> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ShowGenre;
		}
#pragma warning restore 0169

		static Delegate? cb_setShowGenre_Z;
#pragma warning disable 0169
		static Delegate GetSetShowGenre_ZHandler ()
		{
			if (cb_setShowGenre_Z == null)
				cb_setShowGenre_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetShowGenre_Z);
			return cb_setShowGenre_Z;
		}

		/// <summary>
		/// Forwards a Java setShowGenre call to the managed ShowGenre setter.
		/// </summary>
		static void n_SetShowGenre_Z (IntPtr jnienv, IntPtr native__this, bool showGenre)
		{
			Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMetadataVisibility? __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMetadataVisibility> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ShowGenre = showGenre;
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter and setter call isShowGenre and setShowGenre on the Java object, with keys built
		/// from the name plus signature.
		/// </summary>
		public virtual unsafe bool ShowGenre {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='VodMetadataVisibility']/method[@name='isShowGenre' and count(parameter)=0]"
			[Register ("isShowGenre", "()Z", "GetIsShowGenreHandler")]
			get {
				const string __id = "isShowGenre.()Z";
			
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='VodMetadataVisibility']/method[@name='setShowGenre' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setShowGenre", "(Z)V", "GetSetShowGenre_ZHandler")]
			set {
				const string __id = "setShowGenre.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_isShowImages;
#pragma warning disable 0169
		static Delegate GetIsShowImagesHandler ()
		{
			if (cb_isShowImages == null)
				cb_isShowImages = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsShowImages);
			return cb_isShowImages;
		}

		/// <summary>
		/// Java call into the managed ShowImages getter, through the same lookup as the other n_
		/// callbacks.
		/// </summary>
		static bool n_IsShowImages (IntPtr jnienv, IntPtr native__this)
		{
			Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMetadataVisibility? __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMetadataVisibility> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ShowImages;
		}
#pragma warning restore 0169

		static Delegate? cb_setShowImages_Z;
#pragma warning disable 0169
		static Delegate GetSetShowImages_ZHandler ()
		{
			if (cb_setShowImages_Z == null)
				cb_setShowImages_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetShowImages_Z);
			return cb_setShowImages_Z;
		}

		static void n_SetShowImages_Z (IntPtr jnienv, IntPtr native__this, bool showImages)
		{
			Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMetadataVisibility? __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMetadataVisibility> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ShowImages = showImages;
		}
#pragma warning restore 0169

		/// <summary>
		/// Stored on the Java side; reading it calls isShowImages and writing it calls
		/// setShowImages.
		/// </summary>
		public virtual unsafe bool ShowImages {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='VodMetadataVisibility']/method[@name='isShowImages' and count(parameter)=0]"
			[Register ("isShowImages", "()Z", "GetIsShowImagesHandler")]
			get {
				const string __id = "isShowImages.()Z";
			
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='VodMetadataVisibility']/method[@name='setShowImages' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setShowImages", "(Z)V", "GetSetShowImages_ZHandler")]
			set {
				const string __id = "setShowImages.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// Void JNI call; setting the same value twice simply makes two Java calls.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_isShowPlot;
#pragma warning disable 0169
		static Delegate GetIsShowPlotHandler ()
		{
			if (cb_isShowPlot == null)
				cb_isShowPlot = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsShowPlot);
			return cb_isShowPlot;
		}

		/// <summary>
		/// Lets Java's isShowPlot reach a managed override of ShowPlot.
		/// </summary>
		static bool n_IsShowPlot (IntPtr jnienv, IntPtr native__this)
		{
			Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMetadataVisibility? __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMetadataVisibility> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ShowPlot;
		}
#pragma warning restore 0169

		static Delegate? cb_setShowPlot_Z;
#pragma warning disable 0169
		static Delegate GetSetShowPlot_ZHandler ()
		{
			if (cb_setShowPlot_Z == null)
				cb_setShowPlot_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetShowPlot_Z);
			return cb_setShowPlot_Z;
		}

		static void n_SetShowPlot_Z (IntPtr jnienv, IntPtr native__this, bool showPlot)
		{
			Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMetadataVisibility? __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMetadataVisibility> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ShowPlot = showPlot;
		}
#pragma warning restore 0169

		/// <summary>
		/// Pair of JNI calls, isShowPlot and setShowPlot, with no managed storage in between.
		/// </summary>
		public virtual unsafe bool ShowPlot {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='VodMetadataVisibility']/method[@name='isShowPlot' and count(parameter)=0]"
			[Register ("isShowPlot", "()Z", "GetIsShowPlotHandler")]
			get {
				const string __id = "isShowPlot.()Z";
			
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='VodMetadataVisibility']/method[@name='setShowPlot' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setShowPlot", "(Z)V", "GetSetShowPlot_ZHandler")]
			set {
				const string __id = "setShowPlot.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_isShowStream;
#pragma warning disable 0169
		static Delegate GetIsShowStreamHandler ()
		{
			if (cb_isShowStream == null)
				cb_isShowStream = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsShowStream);
			return cb_isShowStream;
		}

		/// <summary>
		/// Bridge from Java's isShowStream to the managed ShowStream getter.
		/// </summary>
		static bool n_IsShowStream (IntPtr jnienv, IntPtr native__this)
		{
			Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMetadataVisibility? __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMetadataVisibility> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ShowStream;
		}
#pragma warning restore 0169

		static Delegate? cb_setShowStream_Z;
#pragma warning disable 0169
		static Delegate GetSetShowStream_ZHandler ()
		{
			if (cb_setShowStream_Z == null)
				cb_setShowStream_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetShowStream_Z);
			return cb_setShowStream_Z;
		}

		static void n_SetShowStream_Z (IntPtr jnienv, IntPtr native__this, bool showStream)
		{
			Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMetadataVisibility? __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMetadataVisibility> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ShowStream = showStream;
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter calls isShowStream and setter calls setShowStream; the value is whatever the Java
		/// object currently holds.
		/// </summary>
		public virtual unsafe bool ShowStream {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='VodMetadataVisibility']/method[@name='isShowStream' and count(parameter)=0]"
			[Register ("isShowStream", "()Z", "GetIsShowStreamHandler")]
			get {
				const string __id = "isShowStream.()Z";
			
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='VodMetadataVisibility']/method[@name='setShowStream' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setShowStream", "(Z)V", "GetSetShowStream_ZHandler")]
			set {
				const string __id = "setShowStream.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_isShowTitle;
#pragma warning disable 0169
		static Delegate GetIsShowTitleHandler ()
		{
			if (cb_isShowTitle == null)
				cb_isShowTitle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsShowTitle);
			return cb_isShowTitle;
		}

		/// <summary>
		/// Bridge from Java's isShowTitle to the managed ShowTitle getter.
		/// </summary>
		static bool n_IsShowTitle (IntPtr jnienv, IntPtr native__this)
		{
			Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMetadataVisibility? __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMetadataVisibility> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ShowTitle;
		}
#pragma warning restore 0169

		static Delegate? cb_setShowTitle_Z;
#pragma warning disable 0169
		static Delegate GetSetShowTitle_ZHandler ()
		{
			if (cb_setShowTitle_Z == null)
				cb_setShowTitle_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetShowTitle_Z);
			return cb_setShowTitle_Z;
		}

		static void n_SetShowTitle_Z (IntPtr jnienv, IntPtr native__this, bool showTitle)
		{
			Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMetadataVisibility? __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMetadataVisibility> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ShowTitle = showTitle;
		}
#pragma warning restore 0169

		/// <summary>
		/// Last of the boolean switches; it reads through isShowTitle and writes through
		/// setShowTitle on the Java object.
		/// </summary>
		public virtual unsafe bool ShowTitle {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='VodMetadataVisibility']/method[@name='isShowTitle' and count(parameter)=0]"
			[Register ("isShowTitle", "()Z", "GetIsShowTitleHandler")]
			get {
				const string __id = "isShowTitle.()Z";
			
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='VodMetadataVisibility']/method[@name='setShowTitle' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setShowTitle", "(Z)V", "GetSetShowTitle_ZHandler")]
			set {
				const string __id = "setShowTitle.(Z)V";
				// The new title flag is the only argument passed to setShowTitle.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cached delegate for describeContents; its shape, _JniMarshal_PP_I, takes the JNI
		/// environment and the object and returns an int.
		/// </summary>
		static Delegate? cb_describeContents;
#pragma warning disable 0169
		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents == null)
				cb_describeContents = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_DescribeContents);
			return cb_describeContents;
		}

		/// <summary>
		/// Lets a managed override of DescribeContents answer when Java calls describeContents.
		/// </summary>
		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMetadataVisibility? __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMetadataVisibility> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DescribeContents ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='VodMetadataVisibility']/method[@name='describeContents' and count(parameter)=0]"
		[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual unsafe int DescribeContents ()
		{
			// Part of the Parcelable contract; it returns the int reported by the Java
			// implementation, with no interpretation on the managed side.
			const string __id = "describeContents.()I";
		
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}

		static Delegate? cb_shouldShowParentalBlockPopup;
#pragma warning disable 0169
		static Delegate GetShouldShowParentalBlockPopupHandler ()
		{
			if (cb_shouldShowParentalBlockPopup == null)
				cb_shouldShowParentalBlockPopup = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_ShouldShowParentalBlockPopup);
			return cb_shouldShowParentalBlockPopup;
		}

		/// <summary>
		/// Java calls to shouldShowParentalBlockPopup arrive here and are forwarded to the virtual
		/// managed method.
		/// </summary>
		static bool n_ShouldShowParentalBlockPopup (IntPtr jnienv, IntPtr native__this)
		{
			Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMetadataVisibility? __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMetadataVisibility> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ShouldShowParentalBlockPopup ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='VodMetadataVisibility']/method[@name='shouldShowParentalBlockPopup' and count(parameter)=0]"
		[Register ("shouldShowParentalBlockPopup", "()Z", "GetShouldShowParentalBlockPopupHandler")]
		public virtual unsafe bool ShouldShowParentalBlockPopup ()
		{
			// Takes no arguments and returns the Java boolean as is; the decision is made by the
			// Java method, and this wrapper adds no logic of its own.
			const string __id = "shouldShowParentalBlockPopup.()Z";
		
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Cached delegate whose shape, _JniMarshal_PPLI_V, carries the environment, the object,
		/// one reference argument and one int.
		/// </summary>
		static Delegate? cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		/// <summary>
		/// Turns the raw parcel handle into a Parcel wrapper without taking ownership and casts the
		/// int flags back to ParcelableWriteFlags before calling the virtual WriteToParcel; a zero
		/// handle yields a null dest.
		/// </summary>
		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_dest, int native_flags)
		{
			Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMetadataVisibility? __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMetadataVisibility> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.OS.Parcel? dest = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_dest, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.ParcelableWriteFlags flags = (global::Android.OS.ParcelableWriteFlags) native_flags;
			__this.WriteToParcel (dest, flags);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.models.vod']/class[@name='VodMetadataVisibility']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe void WriteToParcel (global::Android.OS.Parcel? dest, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
		{
			// Key of writeToParcel: a Parcel and an int as parameters, with a void result.
			const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null dest becomes a Java null, and the Java method decides how to handle it.
				__args [0] = new JniArgumentValue ((dest == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dest).Handle);
				// Flags go to Java as their underlying int value, the reverse of the cast in
				// n_WriteToParcel_Landroid_os_Parcel_I.
				__args [1] = new JniArgumentValue ((int) flags);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps dest alive until Java has finished writing into it.
				global::System.GC.KeepAlive (dest);
			}
		}

		/// <summary>
		/// Reads the Java static CREATOR field on every access. GetObjectValue returns a local
		/// reference that TransferLocalRef hands to the returned wrapper, and the ! asserts that
		/// the field is not null.
		/// </summary>
		[Register ("CREATOR")]
		public static unsafe global::Android.OS.IParcelableCreator Creator {
			get {
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		
		/// <summary>
		/// Single member table for this class: it maps the Java class name to this managed type and
		/// caches the class and method lookups that every member above goes through.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/models/vod/VodMetadataVisibility", typeof (VodMetadataVisibility));
	}
}
