/*
 * Wraps the Java VideoEventConfig object, a subtype of EventConfig that holds a video id, a video
 * URL and a vendor video id. It lets .NET code create one and read the values back. The
 * constructor converts the three strings into temporary Java strings for a two-step JNI
 * construction and frees them afterwards. Each getter fetches one value from its Java getter as a
 * .NET string.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.Domain.Entity {
	/// <summary>
	///   <para>Configuration for video event used by EventProvider</para>
	/// </summary>
	/// <java-name>com/fenviren/velrevia/domain/entity/VideoEventConfig</java-name>
	[global::Android.Runtime.Register ("com/fenviren/velrevia/domain/entity/VideoEventConfig", DoNotGenerateAcw=true)]
	public sealed partial class VideoEventConfig : global::Com.Fenviren.Velrevia.Domain.Entity.EventConfig {
		/// <summary>
		/// Member lookup table keyed by the Java class name, shared by the constructor and the
		/// three getters.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/domain/entity/VideoEventConfig", typeof (VideoEventConfig));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (VideoEventConfig); }
		}

		/// <summary>
		/// Lets the runtime wrap a VideoEventConfig reference coming from Java without building a
		/// new Java object.
		/// </summary>
		internal VideoEventConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity']/class[@name='VideoEventConfig']/constructor[@name='VideoEventConfig' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe VideoEventConfig (string videoId, string videoUrl, string vendorVideoId) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation if a Java object is already bound to this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// Order matters: videoId, videoUrl and vendorVideoId fill slots 0 to 2 below. All
			// three are strings, so a swap would compile and run but would pass values to the
			// wrong Java parameters.
			IntPtr native_videoId = JNIEnv.NewString (videoId);
			IntPtr native_videoUrl = JNIEnv.NewString (videoUrl);
			IntPtr native_vendorVideoId = JNIEnv.NewString (vendorVideoId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_videoId);
				__args [1] = new JniArgumentValue (native_videoUrl);
				__args [2] = new JniArgumentValue (native_vendorVideoId);
				// SetHandle binds the Java object to this wrapper before FinishCreateInstance
				// completes construction with the three strings.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				// Frees the three local strings on every path, including when construction throws.
				JNIEnv.DeleteLocalRef (native_videoId);
				JNIEnv.DeleteLocalRef (native_videoUrl);
				JNIEnv.DeleteLocalRef (native_vendorVideoId);
			}
		}

		public unsafe string VendorVideoId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity']/class[@name='VideoEventConfig']/method[@name='getVendorVideoId' and count(parameter)=0]"
			[Register ("getVendorVideoId", "()Ljava/lang/String;", "")]
			get {
				// Each getter makes a fresh JNI call and converts the returned Java string.
				// VideoUrl is likewise returned as a plain string and is not parsed into a Uri.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getVendorVideoId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string VideoId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity']/class[@name='VideoEventConfig']/method[@name='getVideoId' and count(parameter)=0]"
			[Register ("getVideoId", "()Ljava/lang/String;", "")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getVideoId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string VideoUrl {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity']/class[@name='VideoEventConfig']/method[@name='getVideoUrl' and count(parameter)=0]"
			[Register ("getVideoUrl", "()Ljava/lang/String;", "")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getVideoUrl.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
