/*
 * Wraps the JVM class korlibs/time/TimezoneNames, built from and exposing a map of string names to
 * TimeSpan values, together with its nested Companion class. Every constructor follows the same
 * sequence: convert the managed arguments to JNI references, start the Java instance, bind its
 * handle to this object, run the Java constructor, then release the temporary references in a
 * finally block. NamesToOffsets, Component1, Copy and Plus call Java instance methods nonvirtually
 * and convert the returned references into managed dictionaries or TimezoneNames wrappers.
 * Companion reaches the DEFAULT value through an instance getter, so a Companion wrapper is needed
 * first.
 */
namespace Korlibs.Time {
	// Metadata.xml XPath class reference: path="/api/package[@name='korlibs.time']/class[@name='TimezoneNames']"
	[global::Android.Runtime.Register ("korlibs/time/TimezoneNames", DoNotGenerateAcw=true)]
	public sealed class TimezoneNames : global::Java.Lang.Object, global::Java.IO.ISerializable {
		/// <summary>
		/// _members resolves korlibs/time/TimezoneNames and its methods. Both constructors and
		/// every instance call below go through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("korlibs/time/TimezoneNames", typeof (TimezoneNames));
		/// <summary>
		/// class_ref gives code in this assembly the JNI class handle, read from the same peer type
		/// that _members uses.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		/// <summary>
		/// Returning the static _members lets the base class reach this type's Java methods. The
		/// attributes only hide the member from debuggers and editors.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and the managed type this wrapper
		/// stands for, both taken from _members.
		/// </summary>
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
		/// This constructor wraps an existing Java reference, and transfer states who owns that
		/// reference. It is used when a returned handle has to become a managed object rather than
		/// a newly built one.
		/// </summary>
		internal TimezoneNames (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='korlibs.time']/class[@name='TimezoneNames']/constructor[@name='TimezoneNames' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, korlibs.time.TimeSpan&gt;']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/util/Map;)V", "")]
		public unsafe TimezoneNames (global::System.Collections.Generic.IDictionary<string, global::Korlibs.Time.TimeSpan>? namesToOffsets) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer is already attached to this object. In that case
			// the constructor returns without creating a second Java object.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			// The managed dictionary becomes a local Java Map reference. This method owns that
			// reference and deletes it in the finally block.
			global::System.IntPtr native_namesToOffsets = global::Android.Runtime.JavaDictionary<string, global::Korlibs.Time.TimeSpan>.ToLocalJniHandle (namesToOffsets);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_namesToOffsets);
				// StartCreateInstance allocates the Java object for the runtime type of this.
				// Because the class is sealed, that type is always TimezoneNames.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/Map;)V", ((object) this).GetType (), __args);
				// The handle is bound before FinishCreateInstance runs the Java constructor, so
				// this managed object is already registered as the peer while that constructor
				// executes.
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/Map;)V", this, __args);
			} finally {
				// DeleteLocalRef runs even if construction throws, so the temporary Map reference
				// is always released. KeepAlive then keeps the managed dictionary reachable until
				// this point.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_namesToOffsets);
				global::System.GC.KeepAlive (namesToOffsets);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='korlibs.time']/class[@name='TimezoneNames']/constructor[@name='TimezoneNames' and count(parameter)=1 and parameter[1][@type='kotlin.Pair...']]"
		[global::Android.Runtime.Register (".ctor", "([Lkotlin/Pair;)V", "")]
		public unsafe TimezoneNames (params global::Kotlin.Pair[] tz) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			// NewArray builds a Java Pair[] from the managed params array for the varargs Java
			// constructor.
			global::System.IntPtr native_tz = global::Android.Runtime.JNIEnv.NewArray (tz);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_tz);
				var __r = _members.InstanceMethods.StartCreateInstance ("([Lkotlin/Pair;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("([Lkotlin/Pair;)V", this, __args);
			} finally {
				// When tz is non-null, CopyArray copies the Java array's elements back into tz, so
				// any change the Java constructor made to the array is visible to the caller, and
				// then the local array reference is deleted. When tz is null, both the copy and
				// the delete are skipped.
				if (tz != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_tz, tz);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_tz);
				}
				global::System.GC.KeepAlive (tz);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='TimezoneNames']/method[@name='getNamesToOffsets' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IDictionary<string, global::Korlibs.Time.TimeSpan> NamesToOffsets {
			[global::Android.Runtime.Register ("getNamesToOffsets", "()Ljava/util/Map;", "")]
			get {
				// The getter takes no arguments, so null is passed in place of an argument array.
				const string __id = "getNamesToOffsets.()Ljava/util/Map;";
				// InvokeNonvirtualObjectMethod calls TimezoneNames.getNamesToOffsets itself and
				// never an override, with this as the target.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// FromJniHandle converts the returned Map reference into an IDictionary and takes
				// over the local reference.
				return global::Android.Runtime.JavaDictionary<string, global::Korlibs.Time.TimeSpan>.FromJniHandle (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef) ;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='TimezoneNames']/method[@name='component1' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component1", "()Ljava/util/Map;", "")]
		public unsafe global::System.Collections.Generic.IDictionary<string, global::Korlibs.Time.TimeSpan> Component1 ()
		{
			// component1 has the same ()Ljava/util/Map; signature as getNamesToOffsets, and its
			// result is converted in the same way.
			const string __id = "component1.()Ljava/util/Map;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaDictionary<string, global::Korlibs.Time.TimeSpan>.FromJniHandle (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef) ;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='TimezoneNames']/method[@name='copy' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, korlibs.time.TimeSpan&gt;']]"
		[global::Android.Runtime.Register ("copy", "(Ljava/util/Map;)Lkorlibs/time/TimezoneNames;", "")]
		public unsafe global::Korlibs.Time.TimezoneNames? Copy (global::System.Collections.Generic.IDictionary<string, global::Korlibs.Time.TimeSpan>? namesToOffsets)
		{
			const string __id = "copy.(Ljava/util/Map;)Lkorlibs/time/TimezoneNames;";
			// The map argument is converted to a local Map reference, which the finally block
			// deletes after the call.
			global::System.IntPtr native_namesToOffsets = global::Android.Runtime.JavaDictionary<string, global::Korlibs.Time.TimeSpan>.ToLocalJniHandle (namesToOffsets);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_namesToOffsets);
				// This calls Java copy on this instance, with the new map as its only argument.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// GetObject wraps the returned reference as a TimezoneNames and takes over the
				// local reference. The nullable return type allows a null result.
				return global::Java.Lang.Object.GetObject<global::Korlibs.Time.TimezoneNames> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_namesToOffsets);
				global::System.GC.KeepAlive (namesToOffsets);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='TimezoneNames']/method[@name='plus' and count(parameter)=1 and parameter[1][@type='korlibs.time.TimezoneNames']]"
		[global::Android.Runtime.Register ("plus", "(Lkorlibs/time/TimezoneNames;)Lkorlibs/time/TimezoneNames;", "")]
		public unsafe global::Korlibs.Time.TimezoneNames? Plus (global::Korlibs.Time.TimezoneNames? other)
		{
			const string __id = "plus.(Lkorlibs/time/TimezoneNames;)Lkorlibs/time/TimezoneNames;";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null other is sent as a zero handle, which Java receives as null. Otherwise
				// the handle of other's Java peer is passed.
				__args [0] = new global::Java.Interop.JniArgumentValue ((other == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) other).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Korlibs.Time.TimezoneNames> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// KeepAlive keeps other reachable until the Java call has returned, so its handle
				// stays valid for the whole call.
				global::System.GC.KeepAlive (other);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='korlibs.time']/class[@name='TimezoneNames$Companion']"
		[global::Android.Runtime.Register ("korlibs/time/TimezoneNames$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {
			/// <summary>
			/// The nested Companion has its own _members bound to
			/// korlibs/time/TimezoneNames$Companion. It is separate from the outer class's lookup.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("korlibs/time/TimezoneNames$Companion", typeof (Companion));
			internal static new nint class_ref {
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
			protected override nint ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}
			/// <summary>
			/// This constructor wraps an existing Companion reference without creating a new Java
			/// object.
			/// </summary>
			internal Companion (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='korlibs.time']/class[@name='TimezoneNames$Companion']/constructor[@name='TimezoneNames.Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
			[global::Android.Runtime.Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				// As in the outer constructors, an attached peer means the constructor returns
				// without creating another Java object.
				if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
					return;

				try {
					var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					// A null marker is sent as a zero handle, which is Java null. Otherwise the
					// marker's Java handle is passed to the constructor.
					__args [0] = new global::Java.Interop.JniArgumentValue ((_constructor_marker == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", ((object) this).GetType (), __args);
					SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
				} finally {
					// KeepAlive keeps the marker reachable until construction has finished,
					// including when construction throws.
					global::System.GC.KeepAlive (_constructor_marker);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='TimezoneNames$Companion']/method[@name='getDEFAULT' and count(parameter)=0]"
			public unsafe global::Korlibs.Time.TimezoneNames DEFAULT {
				[global::Android.Runtime.Register ("getDEFAULT", "()Lkorlibs/time/TimezoneNames;", "")]
				get {
					const string __id = "getDEFAULT.()Lkorlibs/time/TimezoneNames;";
					// DEFAULT is read through a Companion instance, not through a static call. It
					// invokes getDEFAULT nonvirtually with this Companion as the target.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// The returned reference is wrapped as a TimezoneNames, and GetObject takes
					// over the local reference.
					return global::Java.Lang.Object.GetObject<global::Korlibs.Time.TimezoneNames> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}
		}
	}
}
