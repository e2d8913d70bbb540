/*
 * Gives C# access to a static Java accessor that returns a map factory, and to the nested Java
 * interface whose one method maps a `java.util.Map` to another map. The `MapFactory` getter calls
 * the static Java method and wraps the returned object as `IMapFactory`. When that object is a
 * plain Java implementation, `IMapFactoryInvoker` wraps it. The invoker checks the instance type,
 * keeps a global reference to the object's runtime class, and forwards `ForMap` over JNI,
 * converting dictionaries to and from Java maps. `n_ForMap_Ljava_util_Map_` is the reverse path,
 * through which Java calls a C# implementation of the interface.
 */
#pragma warning disable 1591, 0612, 0618
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Protobuf.Nano
{
	/// <java-name>com/google/protobuf/nano/MapFactories</java-name>
	[global::Android.Runtime.Register ("com/google/protobuf/nano/MapFactories", DoNotGenerateAcw=true)]
	public sealed class MapFactories : global::Java.Lang.Object {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/protobuf/nano/MapFactories", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MapFactories); }
		}

		internal MapFactories (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Stays zero until the first read of `MapFactory`, then holds the static method ID for
		/// later reads.
		/// </summary>
		static IntPtr id_getMapFactory;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.protobuf.nano']/class[@name='MapFactories']/method[@name='getMapFactory' and count(parameter)=0]"
		public static unsafe global::Com.Google.Protobuf.Nano.MapFactories.IMapFactory MapFactory {
			[global::Android.Runtime.Register ("getMapFactory", "()Lcom/google/protobuf/nano/MapFactories$MapFactory;", "GetGetMapFactoryHandler")]
			get {
				if (id_getMapFactory == IntPtr.Zero)
					id_getMapFactory = JNIEnv.GetStaticMethodID (class_ref, "getMapFactory", "()Lcom/google/protobuf/nano/MapFactories$MapFactory;");
				// `TransferLocalRef` lets the wrapper take ownership of the local reference
				// returned by the call, so the wrapper frees it and the caller does not.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Protobuf.Nano.MapFactories.IMapFactory> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getMapFactory), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.protobuf.nano']/class[@name='MapFactories.MapFactory']"
		[Register ("com/google/protobuf/nano/MapFactories$MapFactory", DoNotGenerateAcw=true)]
		internal class IMapFactoryInvoker : Java.Lang.Object, global::Com.Google.Protobuf.Nano.MapFactories.IMapFactory {

			/// <summary>
			/// A global reference to the wrapped object's actual class, not the interface class;
			/// the `forMap` method ID is looked up on it. `Dispose` releases it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Resolved once, when the type is first used, and read only by `Validate` to test
			/// instances against the interface.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/protobuf/nano/MapFactories$MapFactory");

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IMapFactoryInvoker); }
			}

			public static new IMapFactory GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Google.Protobuf.Nano.MapFactories.IMapFactory> (handle, transfer);
			}

			/// <summary>
			/// Runs inside the base-constructor argument, so an object that does not implement the
			/// interface is rejected with `InvalidCastException` before the wrapper takes ownership
			/// of its handle.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.google.protobuf.nano.MapFactories.MapFactory"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// The reference is zeroed after deletion, so a second `Dispose` does not delete it
				// again.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IMapFactoryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// `GetObjectClass` returns a local reference, which is only valid in the current
				// JNI frame. It is promoted to a global reference so it can be kept, and the local
				// one is then freed.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_forMap_Ljava_util_Map_;
			#pragma warning disable 0169
			/// <summary>
			/// The `Register` attribute on `IMapFactory.ForMap` names this method, and the runtime
			/// calls it to get the delegate bound to Java's `forMap`. The delegate is built once
			/// and reused.
			/// </summary>
			static Delegate GetForMap_Ljava_util_Map_Handler ()
			{
				if (cb_forMap_Ljava_util_Map_ == null)
					cb_forMap_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ForMap_Ljava_util_Map_);
				return cb_forMap_Ljava_util_Map_;
			}

			/// <summary>
			/// Handles a Java call to `forMap` on a C# implementation. Both handles are wrapped
			/// with `DoNotTransfer`, because the Java caller still owns them. The C# result goes
			/// back to Java as a new local reference.
			/// </summary>
			static IntPtr n_ForMap_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Google.Protobuf.Nano.MapFactories.IMapFactory __this = global::Java.Lang.Object.GetObject<global::Com.Google.Protobuf.Nano.MapFactories.IMapFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::System.Collections.IDictionary p0 = global::Android.Runtime.JavaDictionary.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JavaDictionary.ToLocalJniHandle (__this.ForMap (p0));
				return __ret;
			}
			#pragma warning restore 0169

			/// <summary>
			/// This ID is an instance field because it is looked up against this instance's
			/// `class_ref`, which can differ between wrapped objects.
			/// </summary>
			IntPtr id_forMap_Ljava_util_Map_;
			public unsafe global::System.Collections.IDictionary ForMap (global::System.Collections.IDictionary p0)
			{
				if (id_forMap_Ljava_util_Map_ == IntPtr.Zero)
					id_forMap_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "forMap", "(Ljava/util/Map;)Ljava/util/Map;");
				// Converts the dictionary to a Java map held as a local reference, which is freed
				// once the call returns.
				IntPtr native_p0 = JavaDictionary.ToLocalJniHandle (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::System.Collections.IDictionary __ret = global::Android.Runtime.JavaDictionary.FromJniHandle (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_forMap_Ljava_util_Map_, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_p0);
				return __ret;
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.protobuf.nano']/class[@name='MapFactories.MapFactory']"
		[Register ("com/google/protobuf/nano/MapFactories$MapFactory", "", "Com.Google.Protobuf.Nano.MapFactories/IMapFactoryInvoker")]
		public interface IMapFactory : IJavaObject {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.protobuf.nano']/class[@name='MapFactories.MapFactory']/method[@name='forMap' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;K, V&gt;']]"
			[Register ("forMap", "(Ljava/util/Map;)Ljava/util/Map;", "GetForMap_Ljava_util_Map_Handler:Com.Google.Protobuf.Nano.MapFactories/IMapFactoryInvoker, Eltalio.ProtobufNano.Droid")]
			[JavaTypeParameters (new string[]{"K","V"})]
			global::System.Collections.IDictionary ForMap (global::System.Collections.IDictionary p0);
		}
	}
}
#pragma warning restore 1591
