/*
 * Wraps a Java audio track object that extends Track. The public constructor builds the Java
 * object from an id, label, language, channel count, sample rate and a parameter map. The getters
 * read those values back. Construction turns each reference argument into a local JNI reference,
 * creates the Java instance, binds it to this wrapper and then releases every local reference. The
 * getters call the Java getters non-virtually; the class is sealed, so no managed override can
 * exist.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Dioptra.Core
{
	/// <summary>
	/// <para>Audio track </para>
	/// </summary>
	/// <java-name>com/fenviren/dioptra/core/AudioTrack</java-name>
	[global::Android.Runtime.Register ("com/fenviren/dioptra/core/AudioTrack", DoNotGenerateAcw=true)]
	public sealed class AudioTrack : global::Com.Fenviren.Dioptra.Core.Track {
		/// <summary>
		/// Returns the JNI class handle from _members. It hides the same-named member of Track.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// All constructor and getter lookups in this class resolve through this table, keyed by
		/// the Java class path.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/fenviren/dioptra/core/AudioTrack", typeof (AudioTrack));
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
		/// Wraps an existing Java AudioTrack reference instead of creating a new one.
		/// </summary>
		internal AudioTrack (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.dioptra.core']/class[@name='AudioTrack']/constructor[@name='AudioTrack' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;IILjava/util/Map;)V", "")]
		public unsafe AudioTrack (string id, string label, string lang, int channelCount, int sampleRate, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> @params)  : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor is given a zero handle. A non-zero handle here means a Java
			// object is already bound, so a second one is not created.
			if (Handle != IntPtr.Zero)
				return;

			// Each string becomes a separate Java string local reference. All of them are deleted
			// in the finally block.
			IntPtr native_id = global::Android.Runtime.JNIEnv.NewString (id);
			IntPtr native_label = global::Android.Runtime.JNIEnv.NewString (label);
			IntPtr native_lang = global::Android.Runtime.JNIEnv.NewString (lang);
			// Converts the managed dictionary into a local reference to a java.util.Map, the type
			// the Java constructor expects.
			IntPtr native_params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (@params);

			try {
				// There are six slots in signature order: three strings, two ints and the map.
				// Reordering them would pass values to the wrong Java parameters.
				var __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_id);
				__args [1] = new JniArgumentValue (native_label);
				__args [2] = new JniArgumentValue (native_lang);
				__args [3] = new JniArgumentValue (channelCount);
				__args [4] = new JniArgumentValue (sampleRate);
				__args [5] = new JniArgumentValue (native_params);
				// Starts creating the Java instance for the runtime type of this object, using the
				// constructor descriptor.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;IILjava/util/Map;)V", ((object) this).GetType (), __args);
				// The new handle is bound to this wrapper before FinishCreateInstance runs. That
				// way this object owns the Java instance during the second step.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;IILjava/util/Map;)V", this, __args);
			} finally {
				// Runs even if creation throws, so none of the four argument references leak.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_id);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_label);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_lang);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_params);
				// Keeps the managed dictionary reachable until the Java call has finished with the
				// converted map.
				global::System.GC.KeepAlive (@params);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.dioptra.core']/class[@name='AudioTrack']/method[@name='getChannelCount' and count(parameter)=0]"
		public unsafe int ChannelCount {
			[Register ("getChannelCount", "()I", "")]
			get {
				const string __id = "getChannelCount.()I";
				// The int comes back as a primitive value, so there is no reference to release.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.dioptra.core']/class[@name='AudioTrack']/method[@name='getLabel' and count(parameter)=0]"
		public unsafe string Label {
			[Register ("getLabel", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getLabel.()Ljava/lang/String;";
				// getLabel returns a local reference to a Java string. GetString copies it into a
				// managed string and TransferLocalRef frees the Java reference.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.dioptra.core']/class[@name='AudioTrack']/method[@name='getLang' and count(parameter)=0]"
		public unsafe string Lang {
			[Register ("getLang", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getLang.()Ljava/lang/String;";
				// Reads the language the same way Label reads the label.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.dioptra.core']/class[@name='AudioTrack']/method[@name='getSampleRate' and count(parameter)=0]"
		public unsafe int SampleRate {
			[Register ("getSampleRate", "()I", "")]
			get {
				const string __id = "getSampleRate.()I";
				// Reads the sample rate that was passed to the constructor, returned as a
				// primitive int.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
		}

	}
}
