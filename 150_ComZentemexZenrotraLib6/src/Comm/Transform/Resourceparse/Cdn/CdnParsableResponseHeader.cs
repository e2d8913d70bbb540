/*
 * Wraps a Java object that pairs an Element value with a header name and a regex pattern, and also
 * wraps the nested Element enum. Instances are created from all three values through the
 * three-argument constructor. After that, HeaderName and RegexPattern read and write the Java
 * instance fields directly through JNI field access, without going through Java methods. Element
 * exposes the Java enum constants as static properties, along with the enum's values and valueOf
 * lookups. CdnConfig.AddParser accepts instances of this class, and CdnConfig.Parsers returns
 * them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.Cdn {

	/// <summary>
	/// <para>Class that holds the information about where we want to look for a specific CDN value, using a Regex to determine whether we have to read.</para>
	/// </summary>
	/// <java-name>com/zentemex/zenrotra/lib6/comm/transform/resourceparse/cdn/CdnParsableResponseHeader</java-name>
	[global::Android.Runtime.Register ("com/zentemex/zenrotra/lib6/comm/transform/resourceparse/cdn/CdnParsableResponseHeader", DoNotGenerateAcw=true)]
	public class CdnParsableResponseHeader : global::Java.Lang.Object {
		/// <summary>
		/// <para>Enum that represents the possible different elements/headers from parent or current manifests we want to read informations from.</para>
		/// </summary>
		/// <java-name>com/zentemex/zenrotra/lib6/comm/transform/resourceparse/cdn/CdnParsableResponseHeader$Element</java-name>
		[global::Android.Runtime.Register ("com/zentemex/zenrotra/lib6/comm/transform/resourceparse/cdn/CdnParsableResponseHeader$Element", DoNotGenerateAcw=true)]
		public sealed class Element : global::Java.Lang.Enum {

			/// <java-name>Host</java-name>
			[global::Android.Runtime.Register ("Host")]
			public static global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.Cdn.CdnParsableResponseHeader.Element Host {
				// Every access reads the Java static field Host through JNI rather than caching a
				// wrapper. The '!' asserts a non-null result, which Java enum constants satisfy.
				get {
					const string __id = "Host.Lcom/zentemex/zenrotra/lib6/comm/transform/resourceparse/cdn/CdnParsableResponseHeader$Element;";
					try {
						// StaticFields looks the field up by name and type signature and returns a
						// local reference, which GetObject then takes over.
						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.Cdn.CdnParsableResponseHeader.Element> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
					} finally {
					}
				}
			}

			/// <java-name>HostAndType</java-name>
			[global::Android.Runtime.Register ("HostAndType")]
			public static global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.Cdn.CdnParsableResponseHeader.Element HostAndType {
				// Same pattern as Host. HostAndType and TypeAndHost are separate Java constants,
				// so the order of the two words selects different values.
				get {
					const string __id = "HostAndType.Lcom/zentemex/zenrotra/lib6/comm/transform/resourceparse/cdn/CdnParsableResponseHeader$Element;";
					try {
						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.Cdn.CdnParsableResponseHeader.Element> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
					} finally {
					}
				}
			}

			/// <java-name>Name</java-name>
			[global::Android.Runtime.Register ("Name")]
			public static global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.Cdn.CdnParsableResponseHeader.Element ElementName {
				// The Java constant Name is exposed as ElementName. The field key still uses
				// "Name", so the property's name does not change which constant is read.
				get {
					const string __id = "Name.Lcom/zentemex/zenrotra/lib6/comm/transform/resourceparse/cdn/CdnParsableResponseHeader$Element;";
					try {
						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.Cdn.CdnParsableResponseHeader.Element> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
					} finally {
					}
				}
			}

			/// <java-name>Type</java-name>
			[global::Android.Runtime.Register ("Type")]
			public static global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.Cdn.CdnParsableResponseHeader.Element Type {
				// Same pattern as Host, for the Java constant Type.
				get {
					const string __id = "Type.Lcom/zentemex/zenrotra/lib6/comm/transform/resourceparse/cdn/CdnParsableResponseHeader$Element;";
					try {
						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.Cdn.CdnParsableResponseHeader.Element> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
					} finally {
					}
				}
			}

			/// <java-name>TypeAndHost</java-name>
			[global::Android.Runtime.Register ("TypeAndHost")]
			public static global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.Cdn.CdnParsableResponseHeader.Element TypeAndHost {
				// Same pattern as Host, for TypeAndHost; compare HostAndType above.
				get {
					const string __id = "TypeAndHost.Lcom/zentemex/zenrotra/lib6/comm/transform/resourceparse/cdn/CdnParsableResponseHeader$Element;";
					try {
						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.Cdn.CdnParsableResponseHeader.Element> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
					} finally {
					}
				}
			}

			/// <summary>
			/// JNI handle of the nested Java enum class, taken from Element's own member cache
			/// rather than the outer class's cache.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Member cache for the nested Java class, named in the '$' form that JNI uses for
			/// nested classes. The static properties and methods of Element all read through it.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/zentemex/zenrotra/lib6/comm/transform/resourceparse/cdn/CdnParsableResponseHeader$Element", typeof (Element));

			/// <summary>
			/// Hands Element's cache to the Java.Lang.Enum base so members resolve against the
			/// nested Java class.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Together with ThresholdType, names the Java class and managed type this enum wrapper
			/// binds.
			/// </summary>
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
			/// The constructor is internal, so code outside this assembly cannot construct Element
			/// values. Code inside the assembly wraps them from Java handles, via the constants,
			/// Values and ValueOf.
			/// </summary>
			internal Element (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.comm.transform.resourceparse.cdn']/class[@name='CdnParsableResponseHeader']/class[@name='Element']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/zentemex/zenrotra/lib6/comm/transform/resourceparse/cdn/CdnParsableResponseHeader$Element;", "")]
			public static unsafe global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.Cdn.CdnParsableResponseHeader.Element? ValueOf (string? name)
			{
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/zentemex/zenrotra/lib6/comm/transform/resourceparse/cdn/CdnParsableResponseHeader$Element;";
				// Calls the Java enum's static valueOf. The name must match a constant exactly,
				// such as "Host" or "Name" (not "ElementName"); under Java enum rules, any other
				// name throws IllegalArgumentException, which reaches the caller as an exception.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// This is a static call, so no instance is passed. The result is a local
					// reference that GetObject takes over.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.Cdn.CdnParsableResponseHeader.Element> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the name's local reference whether or not valueOf throws.
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.comm.transform.resourceparse.cdn']/class[@name='CdnParsableResponseHeader']/class[@name='Element']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/zentemex/zenrotra/lib6/comm/transform/resourceparse/cdn/CdnParsableResponseHeader$Element;", "")]
			public static unsafe global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.Cdn.CdnParsableResponseHeader.Element? []? Values ()
			{
				const string __id = "values.()[Lcom/zentemex/zenrotra/lib6/comm/transform/resourceparse/cdn/CdnParsableResponseHeader$Element;";
				try {
					// Java's values returns the constants in declaration order.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// GetArray builds a new managed array and wraps each Java constant. Reordering
					// or replacing items in that array leaves the Java enum untouched.
					return (global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.Cdn.CdnParsableResponseHeader.Element[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.Cdn.CdnParsableResponseHeader.Element));
				} finally {
				}
			}

		}

		/// <summary>
		/// Bound to the Java instance field headerName, so reads and writes go straight to the
		/// field with no Java method in between.
		/// </summary>
		[global::Android.Runtime.Register ("headerName")]
		public string? HeaderName {
			get {
				const string __id = "headerName.Ljava/lang/String;";
				// GetObjectValue returns a local reference to the field's current string;
				// GetString converts it and frees that reference.
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "headerName.Ljava/lang/String;";
				// Creates a Java string, stores it in the field, and then deletes only the local
				// reference. The field holds its own reference, so the stored value stays valid.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same direct field access as HeaderName, for regexPattern. The pattern text is stored as
		/// given and is not compiled or checked here.
		/// </summary>
		[global::Android.Runtime.Register ("regexPattern")]
		public string? RegexPattern {
			get {
				const string __id = "regexPattern.Ljava/lang/String;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "regexPattern.Ljava/lang/String;";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// JNI handle of the outer Java class, from this class's member cache.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Member cache for the outer Java class, shared by all instances and used by the field
		/// accessors and the constructor.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/zentemex/zenrotra/lib6/comm/transform/resourceparse/cdn/CdnParsableResponseHeader", typeof (CdnParsableResponseHeader));

		/// <summary>
		/// Hands the cache to the Java.Lang.Object base so members resolve against this Java class.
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

		/// <summary>
		/// The managed type from the cache, which is CdnParsableResponseHeader because of the
		/// typeof in the initializer above.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java instance already exists and needs a managed wrapper; transfer decides
		/// ownership of the given reference.
		/// </summary>
		protected CdnParsableResponseHeader (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.comm.transform.resourceparse.cdn']/class[@name='CdnParsableResponseHeader']/constructor[@name='CdnParsableResponseHeader' and count(parameter)=3 and parameter[1][@type='com.zentemex.zenrotra.lib6.comm.transform.resourceparse.cdn.CdnParsableResponseHeader.Element'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register (".ctor", "(Lcom/zentemex/zenrotra/lib6/comm/transform/resourceparse/cdn/CdnParsableResponseHeader$Element;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe CdnParsableResponseHeader (global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.Cdn.CdnParsableResponseHeader.Element? element, string? headerName, string? regexPattern) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java object is bound to this instance, so no
			// new one is built.
			if (Handle != IntPtr.Zero)
				return;

			// Both strings are turned into local references before the try, and the finally block
			// frees them after construction.
			IntPtr native_headerName = JNIEnv.NewString (headerName);
			IntPtr native_regexPattern = JNIEnv.NewString (regexPattern);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// element is passed by its own handle, or as a Java null when element is null. The
				// slot order element, headerName, regexPattern must match the constructor
				// signature.
				__args [0] = new JniArgumentValue ((element == null) ? IntPtr.Zero : ((global::Java.Lang.Object) element).Handle);
				__args [1] = new JniArgumentValue (native_headerName);
				__args [2] = new JniArgumentValue (native_regexPattern);
				// StartCreateInstance, SetHandle and FinishCreateInstance must run in this order
				// with the same signature, as in CdnConfig's constructors.
				var __id = _members.InstanceMethods.StartCreateInstance ("(Lcom/zentemex/zenrotra/lib6/comm/transform/resourceparse/cdn/CdnParsableResponseHeader$Element;Ljava/lang/String;Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/zentemex/zenrotra/lib6/comm/transform/resourceparse/cdn/CdnParsableResponseHeader$Element;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_headerName);
				JNIEnv.DeleteLocalRef (native_regexPattern);
				// Keeps element reachable until construction ends so its handle stays valid during
				// the JNI call. The strings need no such call because only local references to
				// them were passed.
				GC.KeepAlive (element);
			}
		}

	}
}
