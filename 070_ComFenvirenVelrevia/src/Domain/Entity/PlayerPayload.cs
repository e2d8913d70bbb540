/*
 * Wraps a Java data object holding two base URL strings and a map from integer keys to module
 * objects. The constructor turns all three values into Java local references, runs the Java
 * constructor with them, and frees them afterwards. The three properties read the values back
 * through the Java getters. Each read crosses JNI and converts the result again, so repeated reads
 * repeat that work.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.Domain.Entity
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity']/class[@name='PlayerPayload']"
	[global::Android.Runtime.Register ("com/fenviren/velrevia/domain/entity/PlayerPayload", DoNotGenerateAcw=true)]
	public sealed class PlayerPayload : global::Java.Lang.Object {
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public unsafe string AssetsBaseUrl {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity']/class[@name='PlayerPayload']/method[@name='getAssetsBaseUrl' and count(parameter)=0]"
			[Register ("getAssetsBaseUrl", "()Ljava/lang/String;", "")]
			get {
				// Calls the Java getter by name and descriptor on each read; this class stores no
				// copy of the value.
				const string __id = "getAssetsBaseUrl.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Converts the Java string into a .NET string and releases the local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, global::Com.Fenviren.Velrevia.Domain.Entity.Event.VelreViaModule> Modules {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity']/class[@name='PlayerPayload']/method[@name='getModules' and count(parameter)=0]"
			[Register ("getModules", "()Ljava/util/Map;", "")]
			get {
				// The descriptor says the getter returns a java.util.Map; the key and value types
				// are applied only by the managed wrapper below.
				const string __id = "getModules.()Ljava/util/Map;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Keys stay Java.Lang.Integer objects, so lookups must pass one, for example new
				// Java.Lang.Integer(3) rather than the int 3.
				return global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, global::Com.Fenviren.Velrevia.Domain.Entity.Event.VelreViaModule>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string StreamBaseUrl {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity']/class[@name='PlayerPayload']/method[@name='getStreamBaseUrl' and count(parameter)=0]"
			[Register ("getStreamBaseUrl", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getStreamBaseUrl.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Same path as AssetsBaseUrl, but through the stream URL getter.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/fenviren/velrevia/domain/entity/PlayerPayload", typeof (PlayerPayload));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Lets the runtime wrap an existing Java payload; transfer says whether the wrapper owns
		/// the reference.
		/// </summary>
		internal PlayerPayload (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity']/class[@name='PlayerPayload']/constructor[@name='PlayerPayload' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.Map&lt;java.lang.Integer, com.fenviren.velrevia.domain.entity.event.VelreViaModule&gt;']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)V", "")]
		public unsafe PlayerPayload (string assetsBaseUrl, string streamBaseUrl, global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, global::Com.Fenviren.Velrevia.Domain.Entity.Event.VelreViaModule> modules) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when this peer is already bound to an existing Java object.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_assetsBaseUrl = JNIEnv.NewString (assetsBaseUrl);
			IntPtr native_streamBaseUrl = JNIEnv.NewString (streamBaseUrl);
			// Produces a local Java Map reference for the dictionary; like the two strings, it is
			// deleted in finally.
			IntPtr native_modules = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, global::Com.Fenviren.Velrevia.Domain.Entity.Event.VelreViaModule>.ToLocalJniHandle (modules);
			try {
				// Three argument slots, in the order of the Java constructor descriptor: assets
				// URL, stream URL, then the modules map.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_assetsBaseUrl);
				__args [1] = new JniArgumentValue (native_streamBaseUrl);
				__args [2] = new JniArgumentValue (native_modules);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)V", GetType (), __args);
				// Takes over the new object's own reference; this is separate from the three
				// argument references freed below.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)V", this, __args);
			} finally {
				// All three argument references are deleted whether or not the Java constructor
				// throws.
				JNIEnv.DeleteLocalRef (native_assetsBaseUrl);
				JNIEnv.DeleteLocalRef (native_streamBaseUrl);
				JNIEnv.DeleteLocalRef (native_modules);
				// Keeps the managed dictionary reachable until the Java constructor has returned,
				// since the map reference passed in may belong to it.
				global::System.GC.KeepAlive (modules);
			}
		}

	}
}
