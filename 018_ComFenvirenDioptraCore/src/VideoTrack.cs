/*
 * Lets managed code build a Java VideoTrack from an id, width, height, bitrate, adaptive flag and
 * string-keyed parameter map, then read width, height and bitrate back. All Java access goes
 * through the static _members table, which finds the Java class by name and resolves each method
 * by a name-plus-signature key. The nested Companion wraps the Java companion object and exposes
 * its AUTO track.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Fenviren.Dioptra.Core
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.dioptra.core']/class[@name='VideoTrack']"
	[global::Android.Runtime.Register ("com/fenviren/dioptra/core/VideoTrack", DoNotGenerateAcw=true)]
	public sealed class VideoTrack : global::Com.Fenviren.Dioptra.Core.Track {
		/// <summary>
		/// Raw jclass handle held by _members, exposed inside the assembly.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return Com.Fenviren.Dioptra.Core.VideoTrack._members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and managed type this peer is
		/// bound to.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether this peer takes ownership of it.
		/// </summary>
		internal VideoTrack (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Slot order must follow the JNI signature: String id, int width, int height, int bitrate,
		/// boolean isAdaptive, Map params. For example, a 1280 by 720 track puts 1280 in slot 1 and
		/// 720 in slot 2.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;IIIZLjava/util/Map;)V", "")]
		public unsafe VideoTrack (string? id, int width, int height, int bitrate, bool isAdaptive, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? @params)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An attached handle means a Java object already exists, so no second one is made.
			if (Handle != IntPtr.Zero)
				return;

			// Both conversions yield JNI local references, and the finally block deletes them even
			// if construction throws.
			IntPtr native_id = JNIEnv.NewString (id);
			IntPtr native_params = JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (@params);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_id);
				__args [1] = new JniArgumentValue (width);
				__args [2] = new JniArgumentValue (height);
				__args [3] = new JniArgumentValue (bitrate);
				__args [4] = new JniArgumentValue (isAdaptive);
				__args [5] = new JniArgumentValue (native_params);
				// FinishCreateInstance runs the Java constructor on this peer, so SetHandle must
				// bind the new object first.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;IIIZLjava/util/Map;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;IIIZLjava/util/Map;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_id);
				JNIEnv.DeleteLocalRef (native_params);
				// Keeps the managed dictionary reachable until the Java call is done with the map
				// made from it.
				GC.KeepAlive (@params);
			}
		}

		/// <summary>
		/// The JNI class name must match the Java class exactly, or every member lookup here fails.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/dioptra/core/VideoTrack", typeof (VideoTrack));

		/// <summary>
		/// Each read calls getBitrate over JNI nonvirtually, with no caching; Height and Width
		/// below work the same way.
		/// </summary>
		public unsafe int Bitrate {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.dioptra.core']/class[@name='VideoTrack']/method[@name='getBitrate' and count(parameter)=0]"
			[Register ("getBitrate", "()I", "")]
			get {
				const string __id = "getBitrate.()I";
				
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		public unsafe int Height {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.dioptra.core']/class[@name='VideoTrack']/method[@name='getHeight' and count(parameter)=0]"
			[Register ("getHeight", "()I", "")]
			get {
				const string __id = "getHeight.()I";
				
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		public unsafe int Width {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.dioptra.core']/class[@name='VideoTrack']/method[@name='getWidth' and count(parameter)=0]"
			[Register ("getWidth", "()I", "")]
			get {
				const string __id = "getWidth.()I";
				
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.dioptra.core']/class[@name='VideoTrack.Companion']"
		[global::Android.Runtime.Register ("com/fenviren/dioptra/core/VideoTrack$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {
			/// <summary>
			/// The new modifier hides the outer class_ref, so this returns the VideoTrack$Companion
			/// handle instead.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return Com.Fenviren.Dioptra.Core.VideoTrack.Companion._members.JniPeerType.PeerReference.Handle;
				}
			}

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
			/// This is the only constructor and it is internal, so Companion instances wrap
			/// existing Java references.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/dioptra/core/VideoTrack$Companion", typeof (VideoTrack.Companion));

			/// <summary>
			/// Calls getAUTO on this companion. TransferLocalRef gives the returned local reference
			/// to the wrapper, and the nullable type allows an absent value.
			/// </summary>
			public unsafe global::Com.Fenviren.Dioptra.Core.VideoTrack? AUTO {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.dioptra.core']/class[@name='VideoTrack.Companion']/method[@name='getAUTO' and count(parameter)=0]"
				[Register ("getAUTO", "()Lcom/fenviren/dioptra/core/VideoTrack;", "")]
				get {
					const string __id = "getAUTO.()Lcom/fenviren/dioptra/core/VideoTrack;";
				
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Dioptra.Core.VideoTrack> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

		}

	}
}
