/*
 * Exposes a Java parameter collection type, io/ktor/http/Parameters, to .NET over JNI. The
 * IParameters interface nests two wrappers, Companion and DefaultImpls. Each forwards its calls to
 * Java methods through its own static JniPeerMembers table. IParametersInvoker wraps a Java object
 * of that type: it keeps a global reference to the object's class and looks up each method ID on
 * first use. Calls from .NET turn string arguments into JNI local references, make the call, then
 * delete those references. The n_* callbacks go the other way: they turn incoming JNI handles into
 * managed objects and call the matching managed member. The abstract Parameters class has no
 * members, and its only constructor is internal.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace IO.Ktor.Http {

	/// <summary>
	/// Registered under the same Java name as the interface, with DoNotGenerateAcw set so no Java
	/// callable wrapper is produced for this class.
	/// </summary>
	[global::Android.Runtime.Register ("io/ktor/http/Parameters", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("Use the 'IO.Ktor.Http.IParameters' type. This class will be removed in a future release.")]
	public abstract class Parameters : Java.Lang.Object {
		/// <summary>
		/// Because this is the only constructor and it is internal, only code in this assembly can
		/// derive from the class.
		/// </summary>
		internal Parameters ()
		{
		}

	}

	/// <summary>
	///  Represents a read-only parameter collection.
	/// </summary>
	[global::Android.Runtime.Register ("io/ktor/http/Parameters", "", "IO.Ktor.Http.IParametersInvoker")]
	public unsafe interface IParameters : global::IO.Ktor.Util.IStringValues {
		/// <summary>
		/// Peer-member table keyed to the Java interface name; the trailing true marks the
		/// described type as an interface.
		/// </summary>
		private static readonly JniPeerMembers _members = new XAPeerMembers ("io/ktor/http/Parameters", typeof (IParameters), true);

		/// <summary>
		/// Wraps the Java nested class Parameters$Companion; its only constructor is internal and
		/// takes an existing Java handle, so instances come from Java references rather than being
		/// created fresh in .NET.
		/// </summary>
		[global::Android.Runtime.Register ("io/ktor/http/Parameters$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : Java.Lang.Object {
			/// <summary>
			/// Returns the JNI class handle held by this class's own peer-member table; within
			/// Companion, _members resolves to the nested static field, not to the interface's
			/// table.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Hands the base Java.Lang.Object this class's table, so member lookups made through
			/// the base resolve against Parameters$Companion.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Types preserved by [Register]")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Types preserved by [Register]")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Together with ThresholdType, tells the base Java.Lang.Object which Java class
				// and managed type this wrapper stands for.
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// One table shared by every Companion instance; class_ref, ThresholdType and both
			/// methods below all read from it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("io/ktor/http/Parameters$Companion", typeof (IParameters.Companion));

			/// <summary>
			/// The transfer flag decides whether the new wrapper takes over the given reference or
			/// leaves the caller's reference alone.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

#pragma warning disable MA0099
			/// <summary>
			/// Calls Java getEmpty non-virtually on this instance; the ! asserts a non-null result
			/// even though the conversion itself could yield null.
			/// </summary>
			public unsafe IParameters Empty {
				[Register ("getEmpty", "()Lio/ktor/http/Parameters;", "")]
				get {
					const string __id = "getEmpty.()Lio/ktor/http/Parameters;";
					// Passes null for the argument pointer because getEmpty takes no parameters.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// TransferLocalRef hands the returned local reference to the wrapper, so no
					// explicit DeleteLocalRef follows.
					return global::Java.Lang.Object.GetObject<IParameters> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}
#pragma warning restore MA0099

			/// <summary>
			/// Passes the builder's Java handle to build, or IntPtr.Zero as a JNI null when builder
			/// is null; unlike Empty, the result is returned as nullable.
			/// </summary>
			[Register ("build", "(Lkotlin/jvm/functions/Function1;)Lio/ktor/http/Parameters;", "")]
			public unsafe IParameters? Build (global::Kotlin.Jvm.Functions.IFunction1? builder)
			{
				const string __id = "build.(Lkotlin/jvm/functions/Function1;)Lio/ktor/http/Parameters;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (builder == null ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<IParameters> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the builder's managed wrapper reachable until the Java call has
					// returned, so its handle cannot be released while Java still uses it.
					GC.KeepAlive (builder);
				}
			}

		}

		/// <summary>
		/// Kotlin stores default interface method bodies as static methods of a nested DefaultImpls
		/// class, with the receiver as the first argument; each helper here passes this_ in that
		/// position.
		/// </summary>
		[global::Android.Runtime.Register ("io/ktor/http/Parameters$DefaultImpls", DoNotGenerateAcw=true)]
		public sealed class DefaultImpls : Java.Lang.Object {
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Types preserved by [Register]")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Types preserved by [Register]")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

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
			/// Table for the DefaultImpls Java class; every helper below calls through its
			/// StaticMethods.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("io/ktor/http/Parameters$DefaultImpls", typeof (IParameters.DefaultImpls));

			internal DefaultImpls (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Creates a Java string for name, calls the static contains with the receiver and
			/// name, and deletes the string in finally, so it is freed even if the call throws.
			/// </summary>
			[Register ("contains", "(Lio/ktor/http/Parameters;Ljava/lang/String;)Z", "")]
			public static unsafe bool Contains (IParameters? this_, string? name)
			{
				const string __id = "contains.(Lio/ktor/http/Parameters;Ljava/lang/String;)Z";
				var native_name = JNIEnv.NewString (name);
				try {
					// Slot 0 is the receiver handle, or zero when this_ is null; slot 1 is the
					// name string.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (this_ == null ? IntPtr.Zero : ((global::Java.Lang.Object) this_).Handle);
					__args [1] = new JniArgumentValue (native_name);
					var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
					return __rm;
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
					GC.KeepAlive (this_);
				}
			}

			/// <summary>
			/// Same pattern with three arguments; for example, Contains(p, "a", "1") sends [p's
			/// handle, "a", "1"], and both strings are deleted in finally.
			/// </summary>
			[Register ("contains", "(Lio/ktor/http/Parameters;Ljava/lang/String;Ljava/lang/String;)Z", "")]
			public static unsafe bool Contains (IParameters? this_, string? name, string? value)
			{
				const string __id = "contains.(Lio/ktor/http/Parameters;Ljava/lang/String;Ljava/lang/String;)Z";
				var native_name = JNIEnv.NewString (name);
				var native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (this_ == null ? IntPtr.Zero : ((global::Java.Lang.Object) this_).Handle);
					__args [1] = new JniArgumentValue (native_name);
					__args [2] = new JniArgumentValue (native_value);
					var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
					return __rm;
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					GC.KeepAlive (this_);
				}
			}

			/// <summary>
			/// No string arguments are created here, so the finally block only keeps both managed
			/// wrappers alive until the call ends.
			/// </summary>
			[Register ("forEach", "(Lio/ktor/http/Parameters;Lkotlin/jvm/functions/Function2;)V", "")]
			public static unsafe void ForEach (IParameters? this_, global::Kotlin.Jvm.Functions.IFunction2? body)
			{
				const string __id = "forEach.(Lio/ktor/http/Parameters;Lkotlin/jvm/functions/Function2;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (this_ == null ? IntPtr.Zero : ((global::Java.Lang.Object) this_).Handle);
					__args [1] = new JniArgumentValue (body == null ? IntPtr.Zero : ((global::Java.Lang.Object) body).Handle);
					_members.StaticMethods.InvokeVoidMethod (__id, __args);
				} finally {
					GC.KeepAlive (this_);
					GC.KeepAlive (body);
				}
			}

			/// <summary>
			/// The Java result is converted to a .NET string, and TransferLocalRef lets GetString
			/// release the returned local reference; only the name argument is deleted explicitly.
			/// </summary>
			[Register ("get", "(Lio/ktor/http/Parameters;Ljava/lang/String;)Ljava/lang/String;", "")]
			public static unsafe string? Get (IParameters? this_, string? name)
			{
				const string __id = "get.(Lio/ktor/http/Parameters;Ljava/lang/String;)Ljava/lang/String;";
				var native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (this_ == null ? IntPtr.Zero : ((global::Java.Lang.Object) this_).Handle);
					__args [1] = new JniArgumentValue (native_name);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
					GC.KeepAlive (this_);
				}
			}

		}

	}

	[global::Android.Runtime.Register ("io/ktor/http/Parameters", DoNotGenerateAcw=true)]
	internal class IParametersInvoker : global::Java.Lang.Object, IParameters {

		/// <summary>
		/// Global reference to the wrapped object's concrete runtime class, not to the interface;
		/// every method ID below is looked up against it. It is created in the constructor and
		/// released in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The interface class itself, used only by Validate for the instance-of check.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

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

		static readonly JniPeerMembers _members = new XAPeerMembers ("io/ktor/http/Parameters", typeof (IParametersInvoker));

		/// <summary>
		/// Maps a raw handle to a managed IParameters wrapper, following the given transfer rule.
		/// </summary>
		public static global::IO.Ktor.Http.IParameters? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::IO.Ktor.Http.IParameters> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor, so a handle whose object does not
		/// implement Parameters throws InvalidCastException before the base constructor runs; the
		/// message names the object's actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.ktor.http.Parameters"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference and then zeroes it, so a second Dispose skips the
		/// delete; the base call afterwards handles the object's own handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Fetches the object's class as a local reference and promotes it to a global one so it
		/// stays valid beyond the current JNI frame. The local reference is then deleted so the
		/// local-reference slot is not held.
		/// </summary>
		public IParametersInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			var local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Each cb_ field caches one delegate per process: the matching Get…Handler builds it with
		/// JNINativeWrapper on first request and returns that same delegate on every later request.
		/// </summary>
		static Delegate? cb_getCaseInsensitiveName;
#pragma warning disable MA0099
		static Delegate GetGetCaseInsensitiveNameHandler ()
		{
			if (cb_getCaseInsensitiveName == null)
				cb_getCaseInsensitiveName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetCaseInsensitiveName);
			return cb_getCaseInsensitiveName;
		}

		/// <summary>
		/// Looks up the managed peer for the Java this with DoNotTransfer, because the reference
		/// belongs to the JNI caller, and returns the managed property.
		/// </summary>
		static bool n_GetCaseInsensitiveName (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Ktor.Http.IParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CaseInsensitiveName;
		}
#pragma warning restore MA0099

		/// <summary>
		/// Per-instance method-ID cache; zero means the ID has not yet been looked up. Because
		/// class_ref is the concrete class, the ID is resolved against that class.
		/// </summary>
		IntPtr id_getCaseInsensitiveName;
		public bool CaseInsensitiveName {
			get {
				if (id_getCaseInsensitiveName == IntPtr.Zero)
					id_getCaseInsensitiveName = JNIEnv.GetMethodID (class_ref, "getCaseInsensitiveName", "()Z");
				// Virtual JNI call on the wrapped object; no arguments, so there is nothing to
				// release afterwards.
				return JNIEnv.CallBooleanMethod (Handle, id_getCaseInsensitiveName);
			}
		}

		static Delegate? cb_isEmpty;
#pragma warning disable MA0099
		static Delegate GetIsEmptyHandler ()
		{
			if (cb_isEmpty == null)
				cb_isEmpty = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsEmpty);
			return cb_isEmpty;
		}

		/// <summary>
		/// Same shape as n_GetCaseInsensitiveName, forwarding to the managed IsEmpty property.
		/// </summary>
		static bool n_IsEmpty (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Ktor.Http.IParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsEmpty;
		}
#pragma warning restore MA0099

		IntPtr id_isEmpty;
		/// <summary>
		/// Looks up isEmpty with signature ()Z on first use, then returns the Java boolean
		/// unchanged.
		/// </summary>
		public bool IsEmpty {
			get {
				if (id_isEmpty == IntPtr.Zero)
					id_isEmpty = JNIEnv.GetMethodID (class_ref, "isEmpty", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isEmpty);
			}
		}

		static Delegate? cb_contains_Ljava_lang_String_;
#pragma warning disable MA0099
		static Delegate GetContains_Ljava_lang_String_Handler ()
		{
			if (cb_contains_Ljava_lang_String_ == null)
				cb_contains_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Contains_Ljava_lang_String_);
			return cb_contains_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the incoming Java string without taking ownership and asserts it non-null
		/// before calling the managed one-argument Contains.
		/// </summary>
		static bool n_Contains_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Ktor.Http.IParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer)!;
			return __this.Contains (name);
		}
#pragma warning restore MA0099

		IntPtr id_contains_Ljava_lang_String_;
		/// <summary>
		/// For example, Contains("id") resolves contains(Ljava/lang/String;)Z once, sends one
		/// JValue holding a new Java string "id", then deletes that string after the call returns.
		/// </summary>
		public unsafe bool Contains (string? name)
		{
			if (id_contains_Ljava_lang_String_ == IntPtr.Zero)
				id_contains_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "contains", "(Ljava/lang/String;)Z");
			IntPtr native_name = JNIEnv.NewString (name);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_name);
			bool __ret = JNIEnv.CallBooleanMethod (Handle, id_contains_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_name);
			return __ret;
		}

		static Delegate? cb_contains_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable MA0099
		static Delegate GetContains_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_contains_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_contains_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_Contains_Ljava_lang_String_Ljava_lang_String_);
			return cb_contains_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts both incoming strings without taking ownership, then calls the managed
		/// two-argument overload.
		/// </summary>
		static bool n_Contains_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name, IntPtr native_value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Ktor.Http.IParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer)!;
			var value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer)!;
			return __this.Contains (name, value);
		}
#pragma warning restore MA0099

		IntPtr id_contains_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Creates two Java strings and passes them in order as name and value; both are deleted
		/// once the boolean result is in hand.
		/// </summary>
		public unsafe bool Contains (string? name, string? value)
		{
			if (id_contains_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_contains_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "contains", "(Ljava/lang/String;Ljava/lang/String;)Z");
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_value = JNIEnv.NewString (value);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_name);
			__args [1] = new JValue (native_value);
			bool __ret = JNIEnv.CallBooleanMethod (Handle, id_contains_Ljava_lang_String_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_name);
			JNIEnv.DeleteLocalRef (native_value);
			return __ret;
		}

		static Delegate? cb_entries;
#pragma warning disable MA0099
		static Delegate GetEntriesHandler ()
		{
			if (cb_entries == null)
				cb_entries = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Entries);
			return cb_entries;
		}

		/// <summary>
		/// Converts the managed collection into a Java Set local reference, which is returned to
		/// the JNI caller.
		/// </summary>
		static IntPtr n_Entries (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Ktor.Http.IParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JavaSet<Java.Util.IMapEntry>.ToLocalJniHandle (__this.Entries ());
		}
#pragma warning restore MA0099

		IntPtr id_entries;
		/// <summary>
		/// Java entries returns a java.util.Set; JavaSet wraps it as an ICollection and takes over
		/// the returned local reference.
		/// </summary>
		public System.Collections.Generic.ICollection<Java.Util.IMapEntry> Entries ()
		{
			if (id_entries == IntPtr.Zero)
				id_entries = JNIEnv.GetMethodID (class_ref, "entries", "()Ljava/util/Set;");
			return JavaSet<Java.Util.IMapEntry>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_entries), JniHandleOwnership.TransferLocalRef)!;
		}

		static Delegate? cb_forEach_Lkotlin_jvm_functions_Function2_;
#pragma warning disable MA0099
		static Delegate GetForEach_Lkotlin_jvm_functions_Function2_Handler ()
		{
			if (cb_forEach_Lkotlin_jvm_functions_Function2_ == null)
				cb_forEach_Lkotlin_jvm_functions_Function2_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ForEach_Lkotlin_jvm_functions_Function2_);
			return cb_forEach_Lkotlin_jvm_functions_Function2_;
		}

		/// <summary>
		/// Wraps the incoming function handle without taking ownership and forwards it to the
		/// managed ForEach.
		/// </summary>
		static void n_ForEach_Lkotlin_jvm_functions_Function2_ (IntPtr jnienv, IntPtr native__this, IntPtr native_body)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Ktor.Http.IParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var body = global::Java.Lang.Object.GetObject<global::Kotlin.Jvm.Functions.IFunction2> (native_body, JniHandleOwnership.DoNotTransfer)!;
			__this.ForEach (body);
		}
#pragma warning restore MA0099

		IntPtr id_forEach_Lkotlin_jvm_functions_Function2_;
		/// <summary>
		/// A null body is passed as a zero handle; since no local references are created here,
		/// nothing needs cleanup after the call.
		/// </summary>
		public unsafe void ForEach (global::Kotlin.Jvm.Functions.IFunction2? body)
		{
			if (id_forEach_Lkotlin_jvm_functions_Function2_ == IntPtr.Zero)
				id_forEach_Lkotlin_jvm_functions_Function2_ = JNIEnv.GetMethodID (class_ref, "forEach", "(Lkotlin/jvm/functions/Function2;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (body == null ? IntPtr.Zero : ((global::Java.Lang.Object) body).Handle);
			JNIEnv.CallVoidMethod (Handle, id_forEach_Lkotlin_jvm_functions_Function2_, __args);
		}

		static Delegate? cb_get_Ljava_lang_String_;
#pragma warning disable MA0099
		static Delegate GetGet_Ljava_lang_String_Handler ()
		{
			if (cb_get_Ljava_lang_String_ == null)
				cb_get_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Get_Ljava_lang_String_);
			return cb_get_Ljava_lang_String_;
		}

		/// <summary>
		/// The managed result is turned into a new Java string local reference, which is returned
		/// to the JNI caller.
		/// </summary>
		static IntPtr n_Get_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Ktor.Http.IParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Get (name));
		}
#pragma warning restore MA0099

		IntPtr id_get_Ljava_lang_String_;
		/// <summary>
		/// GetString consumes the returned local reference via TransferLocalRef; only the name
		/// argument is deleted here, after the result has been converted.
		/// </summary>
		public unsafe string? Get (string? name)
		{
			if (id_get_Ljava_lang_String_ == IntPtr.Zero)
				id_get_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "get", "(Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_name = JNIEnv.NewString (name);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_name);
			var __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_get_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_name);
			return __ret;
		}

		static Delegate? cb_getAll_Ljava_lang_String_;
#pragma warning disable MA0099
		static Delegate GetGetAll_Ljava_lang_String_Handler ()
		{
			if (cb_getAll_Ljava_lang_String_ == null)
				cb_getAll_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetAll_Ljava_lang_String_);
			return cb_getAll_Ljava_lang_String_;
		}

		/// <summary>
		/// Wraps the managed list as a Java List local reference for the JNI caller.
		/// </summary>
		static IntPtr n_GetAll_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Ktor.Http.IParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer)!;
			return JavaList<string>.ToLocalJniHandle (__this.GetAll (name));
		}
#pragma warning restore MA0099

		IntPtr id_getAll_Ljava_lang_String_;
		/// <summary>
		/// Java getAll returns a java.util.List, which JavaList wraps as an IList&lt;string&gt;
		/// while taking over the returned local reference; the name string is deleted afterwards.
		/// </summary>
		public unsafe System.Collections.Generic.IList<string>? GetAll (string? name)
		{
			if (id_getAll_Ljava_lang_String_ == IntPtr.Zero)
				id_getAll_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getAll", "(Ljava/lang/String;)Ljava/util/List;");
			IntPtr native_name = JNIEnv.NewString (name);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_name);
			var __ret = JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getAll_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef)!;
			JNIEnv.DeleteLocalRef (native_name);
			return __ret;
		}

		static Delegate? cb_names;
#pragma warning disable MA0099
		static Delegate GetNamesHandler ()
		{
			if (cb_names == null)
				cb_names = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Names);
			return cb_names;
		}

		/// <summary>
		/// Converts the managed name set into a Java Set local reference for the JNI caller.
		/// </summary>
		static IntPtr n_Names (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Ktor.Http.IParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JavaSet<string>.ToLocalJniHandle (__this.Names ());
		}
#pragma warning restore MA0099

		IntPtr id_names;
		/// <summary>
		/// Java names returns a java.util.Set, which JavaSet wraps as an ICollection&lt;string&gt;;
		/// no arguments are created, so nothing is deleted afterwards.
		/// </summary>
		public System.Collections.Generic.ICollection<string> Names ()
		{
			if (id_names == IntPtr.Zero)
				id_names = JNIEnv.GetMethodID (class_ref, "names", "()Ljava/util/Set;");
			return JavaSet<string>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_names), JniHandleOwnership.TransferLocalRef)!;
		}

	}
}
