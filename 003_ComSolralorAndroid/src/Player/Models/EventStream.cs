/*
 * Wraps a Java event-stream model object and its Java builder so C# code can create and read them
 * through JNI. The EventStream constructor turns its strings and lists into JNI local references,
 * has the Java side build the instance, and binds the new handle to this managed peer. The
 * read-only properties and Id call Java getters and convert their results back to .NET types.
 * Builder forwards its Add, Timescale and Get calls to the Java builder. Its static n_ methods,
 * with lazily cached delegates, let Java call into managed overrides of those virtual methods.
 * Each class keeps one static peer-members table that resolves Java class and method IDs from
 * signature strings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
#nullable enable
namespace Com.Solralor.Android.Player.Models {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solralor.android.player.models']/class[@name='EventStream']"
	[global::Android.Runtime.Register ("com/solralor/android/player/models/EventStream", DoNotGenerateAcw=true)]
	public sealed class EventStream : global::Java.Lang.Object {

		/// <summary>
		/// Hands out the raw JNI class handle held by the shared peer-members table, for code that
		/// needs the Java class reference directly.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the shared static table, so the base Java.Lang.Object machinery resolves every
		/// member lookup against this Java class and not a base class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class handle that this binding covers to the base class; it comes from
		/// the same table as class_ref.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type registered in the table together with the Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists; transfer says whether
		/// this peer takes over the given reference or leaves it to the caller.
		/// </summary>
		internal EventStream (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solralor.android.player.models']/class[@name='EventStream']/constructor[@name='EventStream' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='long'] and parameter[4][@type='java.util.List&lt;java.lang.Long&gt;'] and parameter[5][@type='java.util.List&lt;com.solralor.android.player.models.EventMessage&gt;']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;JLjava/util/List;Ljava/util/List;)V", "")]
		public unsafe EventStream (string? schemeIdUri, string? value, long timescale, global::System.Collections.Generic.IList<global::Java.Lang.Long?>? presentationTimesUs, global::System.Collections.Generic.IList<global::Com.Solralor.Android.Player.Models.EventMessage?>? events) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java instance is already bound to this peer, so building a
			// second one here would leave one of them unbound; the constructor returns early
			// instead.
			if (Handle != IntPtr.Zero)
				return;

			// Each conversion below creates a JNI local reference; the finally block deletes all
			// four whether construction succeeds or throws.
			IntPtr native_schemeIdUri = JNIEnv.NewString (schemeIdUri);
			IntPtr native_value = JNIEnv.NewString (value);
			// Converts the .NET list into a Java list and returns a local reference to it, which
			// is what the java.util.List parameter needs.
			IntPtr native_presentationTimesUs = JavaList<global::Java.Lang.Long>.ToLocalJniHandle (presentationTimesUs);
			IntPtr native_events = JavaList<global::Com.Solralor.Android.Player.Models.EventMessage>.ToLocalJniHandle (events);
			try {
				// The five slots must follow the JNI signature order: String, String, long (J),
				// List, List. Changing the order or a type means changing the signature string in
				// both create calls too.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_schemeIdUri);
				__args [1] = new JniArgumentValue (native_value);
				__args [2] = new JniArgumentValue (timescale);
				__args [3] = new JniArgumentValue (native_presentationTimesUs);
				__args [4] = new JniArgumentValue (native_events);
				// Creation is split into two calls around SetHandle, so the managed peer is bound
				// to the new Java handle before construction completes; the signature string picks
				// which Java constructor runs.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;JLjava/util/List;Ljava/util/List;)V", this.GetType (), __args);
				// TransferLocalRef hands the local reference to this peer, so this method must not
				// delete __r itself.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;JLjava/util/List;Ljava/util/List;)V", this, __args);
			} finally {
				// Local references are limited per native frame, so the temporary argument
				// references are released as soon as the call returns or fails.
				JNIEnv.DeleteLocalRef (native_schemeIdUri);
				JNIEnv.DeleteLocalRef (native_value);
				JNIEnv.DeleteLocalRef (native_presentationTimesUs);
				JNIEnv.DeleteLocalRef (native_events);
				// Only JNI handles reached Java, so KeepAlive keeps the managed lists reachable
				// until after the call and the finally block.
				global::System.GC.KeepAlive (presentationTimesUs);
				global::System.GC.KeepAlive (events);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player.models']/class[@name='EventStream']/method[@name='getEvents' and count(parameter)=0]"
		public global::System.Collections.Generic.IList<global::Com.Solralor.Android.Player.Models.EventMessage?> Events {
			[Register ("getEvents", "()Ljava/util/List;", "")]
			get {
				// The key joins the Java method name and its JNI signature; the table uses it to
				// find and cache the method ID.
				const string __id = "getEvents.()Ljava/util/List;";
				
				// Dispatches getEvents on the Java object and receives a local reference to the
				// returned java.util.List.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Wraps the Java list as an IList; TransferLocalRef gives the local reference to
				// the wrapper, so nothing is left to delete here.
				return global::Android.Runtime.JavaList<global::Com.Solralor.Android.Player.Models.EventMessage>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player.models']/class[@name='EventStream']/method[@name='getPresentationTimesUs' and count(parameter)=0]"
		public global::System.Collections.Generic.IList<global::Java.Lang.Long?> PresentationTimesUs {
			[Register ("getPresentationTimesUs", "()Ljava/util/List;", "")]
			get {
				// Same lookup pattern as Events, with getPresentationTimesUs as the method.
				const string __id = "getPresentationTimesUs.()Ljava/util/List;";
				
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Elements are boxed java.lang.Long objects, not primitive longs, so an entry can
				// be null.
				return global::Android.Runtime.JavaList<global::Java.Lang.Long>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player.models']/class[@name='EventStream']/method[@name='getSchemeIdUri' and count(parameter)=0]"
		public  string? SchemeIdUri {
			[Register ("getSchemeIdUri", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getSchemeIdUri.()Ljava/lang/String;";
				
				// Receives a local reference to a java.lang.String.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// GetString turns the Java string into a .NET string and takes ownership of the
				// local reference through TransferLocalRef.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player.models']/class[@name='EventStream']/method[@name='getTimescale' and count(parameter)=0]"
		public long Timescale {
			[Register ("getTimescale", "()J", "")]
			get {
				const string __id = "getTimescale.()J";
				
				// The Int64 invoke variant is used because the Java getter returns a primitive
				// long (J); no reference is involved, so nothing needs releasing.
				var __rm = _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player.models']/class[@name='EventStream']/method[@name='getValue' and count(parameter)=0]"
		public  string? Value {
			[Register ("getValue", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getValue.()Ljava/lang/String;";
				
				// Converted below in the same way as SchemeIdUri.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player.models']/class[@name='EventStream']/method[@name='id' and count(parameter)=0]"
		[Register ("id", "()Ljava/lang/String;", "")]
		public  string? Id ()
		{
			// Calls the Java id() method, which has no get prefix and is bound here as a method;
			// the string result is converted the same way as SchemeIdUri.
			const string __id = "id.()Ljava/lang/String;";
			
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Binds EventStream to its JNI class name; every member above resolves its class and
		/// method IDs through this single table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solralor/android/player/models/EventStream", typeof (EventStream));

		// Metadata.xml XPath class reference: path="/api/package[@name='com.solralor.android.player.models']/class[@name='EventStream.Builder']"
		[global::Android.Runtime.Register ("com/solralor/android/player/models/EventStream$Builder", DoNotGenerateAcw=true)]
		public class Builder : global::Java.Lang.Object {

			/// <summary>
			/// Like EventStream.class_ref, but for the nested Java class whose JNI name carries the
			/// $Builder suffix.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Returns Builder's own table, so method lookups resolve against the nested Java class
			/// and not the outer one.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java builder. Builder is not sealed and this constructor is
			/// protected, so managed subclasses can also be wrapped this way.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solralor.android.player.models']/class[@name='EventStream.Builder']/constructor[@name='EventStream.Builder' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
			[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
			public unsafe Builder (string? schemeIdUri, string? value) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same early return as EventStream's constructor: a handle that is already bound
				// means the Java instance exists.
				if (Handle != IntPtr.Zero)
					return;

				IntPtr native_schemeIdUri = JNIEnv.NewString (schemeIdUri);
				IntPtr native_value = JNIEnv.NewString (value);
				// Both string references are deleted in the finally block even if the Java
				// constructor throws.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_schemeIdUri);
					__args [1] = new JniArgumentValue (native_value);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", this.GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_schemeIdUri);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Caches the callback delegate so JNINativeWrapper.CreateDelegate runs only once; it
			/// stays null until the handler is first requested.
			/// </summary>
			static Delegate? cb_addEvents_arrayLcom_solralor_android_player_models_EventMessage_;
#pragma warning disable 0169
			/// <summary>
			/// This handler is named in the Register attribute on AddEvents; the runtime asks for
			/// it when it registers native methods for a managed subclass that overrides AddEvents.
			/// </summary>
			static Delegate GetAddEvents_arrayLcom_solralor_android_player_models_EventMessage_Handler ()
			{
				if (cb_addEvents_arrayLcom_solralor_android_player_models_EventMessage_ == null)
					cb_addEvents_arrayLcom_solralor_android_player_models_EventMessage_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AddEvents_arrayLcom_solralor_android_player_models_EventMessage_);
				return cb_addEvents_arrayLcom_solralor_android_player_models_EventMessage_;
			}

			/// <summary>
			/// Entry point when Java calls addEvents on a managed subclass. It finds the managed
			/// Builder for the native this and turns the Java array into a managed array. It then
			/// calls the virtual AddEvents and returns its result as a new local reference.
			/// </summary>
			static IntPtr n_AddEvents_arrayLcom_solralor_android_player_models_EventMessage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_events)
			{
				global::Com.Solralor.Android.Player.Models.EventStream.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.Models.EventStream.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// DoNotTransfer is used because the Java caller still owns both incoming
				// references.
				global::Com.Solralor.Android.Player.Models.EventMessage [] events = (global::Com.Solralor.Android.Player.Models.EventMessage[]) JNIEnv.GetArray (native_events, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Solralor.Android.Player.Models.EventMessage));
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddEvents (events));
				// Writes the managed array back into the Java array, so element changes made by
				// the override reach the Java caller; skipped when Java passed no array.
				if (events != null)
					JNIEnv.CopyArray (events, native_events);
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player.models']/class[@name='EventStream.Builder']/method[@name='addEvents' and count(parameter)=1 and parameter[1][@type='com.solralor.android.player.models.EventMessage[]']]"
			[Register ("addEvents", "([Lcom/solralor/android/player/models/EventMessage;)Lcom/solralor/android/player/models/EventStream$Builder;", "GetAddEvents_arrayLcom_solralor_android_player_models_EventMessage_Handler")]
			public virtual unsafe global::Com.Solralor.Android.Player.Models.EventStream.Builder? AddEvents (global::Com.Solralor.Android.Player.Models.EventMessage?[]? events)
			{
				const string __id = "addEvents.([Lcom/solralor/android/player/models/EventMessage;)Lcom/solralor/android/player/models/EventStream$Builder;";
				// Builds a Java array from the managed array and returns a local reference to it.
				IntPtr native_events = JNIEnv.NewArray (events);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_events);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.Models.EventStream.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// The Java array is copied back into the managed array after the call, so
					// changes made on the Java side reach the C# caller. Copying and deleting run
					// only when an array was passed in.
					if (events != null) {
						JNIEnv.CopyArray (native_events, events);
						JNIEnv.DeleteLocalRef (native_events);
					}
					global::System.GC.KeepAlive (events);
				}
			}

			/// <summary>
			/// Cached delegate for the Collection overload, filled lazily on the same pattern as
			/// the array overload.
			/// </summary>
			static Delegate? cb_addEvents_Ljava_util_Collection_;
#pragma warning disable 0169
			static Delegate GetAddEvents_Ljava_util_Collection_Handler ()
			{
				if (cb_addEvents_Ljava_util_Collection_ == null)
					cb_addEvents_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AddEvents_Ljava_util_Collection_);
				return cb_addEvents_Ljava_util_Collection_;
			}

			/// <summary>
			/// Unlike the array callback, this one has no copy-back step, because the collection is
			/// wrapped and not converted into a managed array.
			/// </summary>
			static IntPtr n_AddEvents_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_events)
			{
				global::Com.Solralor.Android.Player.Models.EventStream.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.Models.EventStream.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::System.Collections.Generic.ICollection<global::Com.Solralor.Android.Player.Models.EventMessage?>? events = global::Android.Runtime.JavaCollection<global::Com.Solralor.Android.Player.Models.EventMessage>.FromJniHandle (native_events, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddEvents (events));
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player.models']/class[@name='EventStream.Builder']/method[@name='addEvents' and count(parameter)=1 and parameter[1][@type='java.util.Collection&lt;com.solralor.android.player.models.EventMessage&gt;']]"
			[Register ("addEvents", "(Ljava/util/Collection;)Lcom/solralor/android/player/models/EventStream$Builder;", "GetAddEvents_Ljava_util_Collection_Handler")]
			public virtual unsafe global::Com.Solralor.Android.Player.Models.EventStream.Builder? AddEvents (global::System.Collections.Generic.ICollection<global::Com.Solralor.Android.Player.Models.EventMessage?>? events)
			{
				const string __id = "addEvents.(Ljava/util/Collection;)Lcom/solralor/android/player/models/EventStream$Builder;";
				// Converts the .NET collection into a Java collection and returns a local
				// reference to pass as the argument.
				IntPtr native_events = global::Android.Runtime.JavaCollection<global::Com.Solralor.Android.Player.Models.EventMessage>.ToLocalJniHandle (events);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_events);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.Models.EventStream.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// The local reference is deleted without a null check here, unlike the array
					// overload, which deletes only when an array was passed.
					JNIEnv.DeleteLocalRef (native_events);
					global::System.GC.KeepAlive (events);
				}
			}

			/// <summary>
			/// Cached delegate for the boxed-Long array overload of AddPresentationTimesUs.
			/// </summary>
			static Delegate? cb_addPresentationTimesUs_arrayLjava_lang_Long_;
#pragma warning disable 0169
			static Delegate GetAddPresentationTimesUs_arrayLjava_lang_Long_Handler ()
			{
				if (cb_addPresentationTimesUs_arrayLjava_lang_Long_ == null)
					cb_addPresentationTimesUs_arrayLjava_lang_Long_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AddPresentationTimesUs_arrayLjava_lang_Long_);
				return cb_addPresentationTimesUs_arrayLjava_lang_Long_;
			}

			/// <summary>
			/// Same flow as the EventMessage array callback: convert the Java Long[] into a managed
			/// array, call the override, then copy its elements back.
			/// </summary>
			static IntPtr n_AddPresentationTimesUs_arrayLjava_lang_Long_ (IntPtr jnienv, IntPtr native__this, IntPtr native_presentationTimes)
			{
				global::Com.Solralor.Android.Player.Models.EventStream.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.Models.EventStream.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Both the array and its elements can be null, since Java passes boxed Long
				// objects and may pass no array at all.
				global::Java.Lang.Long? []? presentationTimes = (global::Java.Lang.Long? []?) JNIEnv.GetArray (native_presentationTimes, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Long));
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddPresentationTimesUs (presentationTimes));
				if (presentationTimes != null)
					JNIEnv.CopyArray (presentationTimes, native_presentationTimes);
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player.models']/class[@name='EventStream.Builder']/method[@name='addPresentationTimesUs' and count(parameter)=1 and parameter[1][@type='java.lang.Long[]']]"
			[Register ("addPresentationTimesUs", "([Ljava/lang/Long;)Lcom/solralor/android/player/models/EventStream$Builder;", "GetAddPresentationTimesUs_arrayLjava_lang_Long_Handler")]
			public virtual unsafe global::Com.Solralor.Android.Player.Models.EventStream.Builder? AddPresentationTimesUs (global::Java.Lang.Long?[]? presentationTimes)
			{
				const string __id = "addPresentationTimesUs.([Ljava/lang/Long;)Lcom/solralor/android/player/models/EventStream$Builder;";
				// Converts the managed Long array into a Java Long[] for the ([Ljava/lang/Long;)
				// signature.
				IntPtr native_presentationTimes = JNIEnv.NewArray (presentationTimes);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_presentationTimes);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.Models.EventStream.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// After the call, the Java array is copied back into the managed array and
					// then deleted, only when an array was supplied.
					if (presentationTimes != null) {
						JNIEnv.CopyArray (native_presentationTimes, presentationTimes);
						JNIEnv.DeleteLocalRef (native_presentationTimes);
					}
					global::System.GC.KeepAlive (presentationTimes);
				}
			}

			/// <summary>
			/// Cached delegate for the Collection overload of AddPresentationTimesUs.
			/// </summary>
			static Delegate? cb_addPresentationTimesUs_Ljava_util_Collection_;
#pragma warning disable 0169
			static Delegate GetAddPresentationTimesUs_Ljava_util_Collection_Handler ()
			{
				if (cb_addPresentationTimesUs_Ljava_util_Collection_ == null)
					cb_addPresentationTimesUs_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AddPresentationTimesUs_Ljava_util_Collection_);
				return cb_addPresentationTimesUs_Ljava_util_Collection_;
			}

			static IntPtr n_AddPresentationTimesUs_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_presentationTimes)
			{
				global::Com.Solralor.Android.Player.Models.EventStream.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.Models.EventStream.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Wraps the incoming Java collection without taking ownership, since the Java
				// caller still holds it.
				global::System.Collections.Generic.ICollection<global::Java.Lang.Long?>? presentationTimes = global::Android.Runtime.JavaCollection<global::Java.Lang.Long>.FromJniHandle (native_presentationTimes, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddPresentationTimesUs (presentationTimes));
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player.models']/class[@name='EventStream.Builder']/method[@name='addPresentationTimesUs' and count(parameter)=1 and parameter[1][@type='java.util.Collection&lt;java.lang.Long&gt;']]"
			[Register ("addPresentationTimesUs", "(Ljava/util/Collection;)Lcom/solralor/android/player/models/EventStream$Builder;", "GetAddPresentationTimesUs_Ljava_util_Collection_Handler")]
			public virtual unsafe global::Com.Solralor.Android.Player.Models.EventStream.Builder? AddPresentationTimesUs (global::System.Collections.Generic.ICollection<global::Java.Lang.Long?>? presentationTimes)
			{
				const string __id = "addPresentationTimesUs.(Ljava/util/Collection;)Lcom/solralor/android/player/models/EventStream$Builder;";
				// Converts the .NET collection of boxed Longs into a Java collection and returns a
				// local reference to it.
				IntPtr native_presentationTimes = global::Android.Runtime.JavaCollection<global::Java.Lang.Long>.ToLocalJniHandle (presentationTimes);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_presentationTimes);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.Models.EventStream.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Released unconditionally, matching the other Collection overload.
					JNIEnv.DeleteLocalRef (native_presentationTimes);
					global::System.GC.KeepAlive (presentationTimes);
				}
			}

			/// <summary>
			/// Cached delegate for get(), the builder's final step.
			/// </summary>
			static Delegate? cb_get;
#pragma warning disable 0169
			static Delegate GetGetHandler ()
			{
				if (cb_get == null)
					cb_get = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Get);
				return cb_get;
			}

			/// <summary>
			/// Callback for Java calls to get() on a managed subclass; the EventStream returned by
			/// the override goes back to Java as a local reference.
			/// </summary>
			static IntPtr n_Get (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Solralor.Android.Player.Models.EventStream.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.Models.EventStream.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.Get ());
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player.models']/class[@name='EventStream.Builder']/method[@name='get' and count(parameter)=0]"
			[Register ("get", "()Lcom/solralor/android/player/models/EventStream;", "GetGetHandler")]
			public virtual unsafe global::Com.Solralor.Android.Player.Models.EventStream? Get ()
			{
				const string __id = "get.()Lcom/solralor/android/player/models/EventStream;";
				
				// Calls the Java builder's get(), which returns the assembled EventStream as a
				// local reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetObject takes that reference and returns the managed EventStream peer for the
				// Java object.
				return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.Models.EventStream> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// The delegate type here takes a primitive long argument (J), unlike the
			/// reference-taking delegates above.
			/// </summary>
			static Delegate? cb_timescale_J;
#pragma warning disable 0169
			static Delegate GetTimescale_JHandler ()
			{
				if (cb_timescale_J == null)
					cb_timescale_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_L) n_Timescale_J);
				return cb_timescale_J;
			}

			/// <summary>
			/// Receives the timescale as a primitive long, so no conversion or ownership step is
			/// needed before calling the override.
			/// </summary>
			static IntPtr n_Timescale_J (IntPtr jnienv, IntPtr native__this, long timescale)
			{
				global::Com.Solralor.Android.Player.Models.EventStream.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.Models.EventStream.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.Timescale (timescale));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player.models']/class[@name='EventStream.Builder']/method[@name='timescale' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("timescale", "(J)Lcom/solralor/android/player/models/EventStream$Builder;", "GetTimescale_JHandler")]
			public virtual unsafe global::Com.Solralor.Android.Player.Models.EventStream.Builder? Timescale (long timescale)
			{
				const string __id = "timescale.(J)Lcom/solralor/android/player/models/EventStream$Builder;";
				
				// A primitive long goes straight into the argument slot; no local reference is
				// created, so this method needs no try/finally cleanup.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (timescale);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Returns the Builder that Java's timescale() hands back, so calls can be chained.
				return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.Models.EventStream.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Binds Builder to the nested Java class name with the $ separator; all Builder
			/// lookups and create calls go through this table, not EventStream's.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/solralor/android/player/models/EventStream$Builder", typeof (Builder));
		}
	}
}
