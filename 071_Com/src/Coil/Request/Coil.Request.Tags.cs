/*
 * Wraps the Java class coil/request/Tags and its Companion so managed code can build tag sets and
 * read them. Instances come from the constructor, from the static From, from Companion.From or
 * from the Empty field. The From methods and the constructor turn a managed dictionary into a
 * java.util.Map local reference and free it once the call ends. Reads go back to Java each time:
 * AsMap returns a dictionary view of the Java map, and Tag looks up one entry by its Class key.
 * Every member uses its type's static _members table, and Companion keeps its own table for the
 * Java class coil/request/Tags$Companion.
 */
using System;
using Android.Runtime;
using Kotlin.Jvm.Internal;

namespace Coil.Request {

	/// <summary>
	///  <para>A collection of tags on an <see cref="T:Coil.Request.ImageRequest" />.</para>
	/// </summary>
	/// <java-name>coil/request/Tags</java-name>
	[global::Android.Runtime.Register ("coil/request/Tags", DoNotGenerateAcw=true)]
	public sealed partial class Tags : global::Java.Lang.Object {
		/// <summary>
		/// Binds Tags to coil/request/Tags and caches method and field IDs keyed by the
		/// "name.signature" strings used below.
		/// </summary>
		private static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("coil/request/Tags", typeof (Tags));

		/// <java-name>EMPTY</java-name>
		[global::Android.Runtime.Register ("EMPTY")]
		public static global::Coil.Request.Tags Empty {
			get {
				// Each read fetches the static EMPTY field through JNI and wraps it; the ! asserts
				// that the Java field is never null.
				return global::Java.Lang.Object.GetObject<global::Coil.Request.Tags> (_members.StaticFields.GetObjectValue ("EMPTY.Lcoil/request/Tags;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}
		}

		internal static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference without creating a new Java object.
		/// </summary>
		internal Tags (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='coil.request']/class[@name='Tags']/constructor[@name='Tags' and count(parameter)=2 and parameter[1][@type='java.util.Map'] and parameter[2][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/util/Map;Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
		public unsafe Tags (global::System.Collections.IDictionary? tags, global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, this peer is bound to a Java object and must not create
			// another.
			if (Handle != IntPtr.Zero)
				return;

			// The managed dictionary is converted into a java.util.Map local reference before the
			// call. It is deleted in finally after construction has read it.
			IntPtr native_tags = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (tags);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_tags);
				// The second parameter matches the Kotlin DefaultConstructorMarker slot in the
				// Java signature. Null is passed as IntPtr.Zero, as with the other reference
				// arguments.
				__args [1] = new global::Java.Interop.JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
				// StartCreateInstance produces the Java object, SetHandle binds this peer to it,
				// and FinishCreateInstance completes construction. The bind comes between the two
				// steps because the finish step works on this.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/Map;Lkotlin/jvm/internal/DefaultConstructorMarker;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/Map;Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_tags);
				GC.KeepAlive (tags);
				GC.KeepAlive (_constructor_marker);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='coil.request']/class[@name='Tags']/method[@name='asMap' and count(parameter)=0]"
		[global::Android.Runtime.Register ("asMap", "()Ljava/util/Map;", "")]
		public unsafe global::System.Collections.Generic.IDictionary<global::Java.Lang.Class?, global::Java.Lang.Object?> AsMap ()
		{
			// No arguments are passed. The only work is the instance call on this object's handle.
			const string __id = "asMap.()Ljava/util/Map;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// The returned Map is wrapped as a JavaDictionary, so reads through it go to the Java
			// map rather than to a managed copy.
			return global::Android.Runtime.JavaDictionary<global::Java.Lang.Class, global::Java.Lang.Object>.FromJniHandle (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='coil.request']/class[@name='Tags']/method[@name='from' and count(parameter)=1 and parameter[1][@type='java.util.Map']]"
		[global::Android.Runtime.Register ("from", "(Ljava/util/Map;)Lcoil/request/Tags;", "")]
		public static unsafe global::Coil.Request.Tags? From (global::System.Collections.Generic.IDictionary<global::Java.Lang.Class?, global::Java.Lang.Object?>? tags)
		{
			// The dictionary is converted into a local Map reference. It is deleted in finally
			// after the static from call has used it.
			IntPtr native_tags = global::Android.Runtime.JavaDictionary<global::Java.Lang.Class, global::Java.Lang.Object>.ToLocalJniHandle (tags);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_tags);
				// This is a static call with no receiver; Companion.From below reaches a method of
				// the same name through a Companion instance instead.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("from.(Ljava/util/Map;)Lcoil/request/Tags;", __args);
				return global::Java.Lang.Object.GetObject<global::Coil.Request.Tags> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_tags);
				GC.KeepAlive (tags);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='coil.request']/class[@name='Tags']/method[@name='tag' and count(parameter)=1 and parameter[1][@type='java.lang.Class']]"
		[global::Android.Runtime.Register ("tag", "(Ljava/lang/Class;)Ljava/lang/Object;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public unsafe global::Java.Lang.Object? Tag (global::Java.Lang.Class? type)
		{
			// The Class key is the only argument; no local reference is created here, so finally
			// only keeps it reachable.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				const string __id = "tag.(Ljava/lang/Class;)Ljava/lang/Object;";
				// The Java method is generic in T, but here the result comes back as a plain
				// Java.Lang.Object. Callers convert it to the type named by the Class argument
				// themselves.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (type);
			}
		}

		/// <java-name>coil/request/Tags$Companion</java-name>
		[global::Android.Runtime.Register ("coil/request/Tags$Companion", DoNotGenerateAcw=true)]
		public sealed partial class Companion : global::Java.Lang.Object {
			/// <summary>
			/// Companion has its own table bound to coil/request/Tags$Companion, separate from the
			/// table of the outer Tags class.
			/// </summary>
			private static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("coil/request/Tags$Companion", typeof (Tags.Companion));

			internal static nint class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override nint ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal Companion (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='coil.request']/class[@name='Tags.Companion']/constructor[@name='Tags.Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
			[global::Android.Runtime.Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// An already-bound peer skips creating another Java object.
				if (Handle != IntPtr.Zero)
					return;

				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					// The marker is the constructor's only argument; null is passed as
					// IntPtr.Zero.
					__args [0] = new global::Java.Interop.JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					// The same two-step creation as in Tags: create the Java object, bind this
					// peer with SetHandle, then finish construction.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
				} finally {
					GC.KeepAlive (_constructor_marker);
				}
			}


			// Metadata.xml XPath method reference: path="/api/package[@name='coil.request']/class[@name='Tags.Companion']/method[@name='from' and count(parameter)=1 and parameter[1][@type='java.util.Map']]"
			[global::Android.Runtime.Register ("from", "(Ljava/util/Map;)Lcoil/request/Tags;", "")]
			public unsafe global::Coil.Request.Tags? From (global::System.Collections.Generic.IDictionary<global::Java.Lang.Class?, global::Java.Lang.Object?>? tags)
			{
				// The dictionary is converted into a java.util.Map local reference, which is
				// deleted in finally once from has returned.
				IntPtr native_tags = global::Android.Runtime.JavaDictionary<global::Java.Lang.Class, global::Java.Lang.Object>.ToLocalJniHandle (tags);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_tags);
					// Unlike the static Tags.From, this calls from as an instance method on this
					// Companion's handle, so it needs a bound Companion object.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("from.(Ljava/util/Map;)Lcoil/request/Tags;", this, __args);
					// The returned reference is wrapped as a Tags peer, taking ownership of that
					// local reference.
					return global::Java.Lang.Object.GetObject<global::Coil.Request.Tags> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_tags);
					GC.KeepAlive (tags);
				}
			}

		}

	}
}
