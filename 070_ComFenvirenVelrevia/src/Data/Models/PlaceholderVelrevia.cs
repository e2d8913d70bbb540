/*
 * Wraps a Java object holding two strings, text and poster, that managed code can create and read
 * back over JNI. The public constructor turns both strings into Java local references, creates the
 * Java object with them and then deletes those references. The internal constructor wraps a Java
 * reference that already exists. Both properties call their Java getter through the static
 * _members table and copy the result into a managed string.
 */
using Android.Runtime;
using Java.Interop;
using System;
namespace Com.Fenviren.Velrevia.Data.Models
{
	/// <java-name>
	/// com/fenviren/velrevia/data/models/PlaceholderVelrevia
	/// </java-name>
	[global::Android.Runtime.Register("com/fenviren/velrevia/data/models/PlaceholderVelrevia", DoNotGenerateAcw=true)]
	public sealed class PlaceholderVelrevia : global::Java.Lang.Object {
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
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
		/// Wraps an existing Java reference; transfer decides whether this peer owns it.
		/// </summary>
		internal PlaceholderVelrevia (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe PlaceholderVelrevia (string text, string poster)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java instance is already attached to this peer, the constructor stops without
			// creating another.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_text = global::Android.Runtime.JNIEnv.NewString (text);
			IntPtr native_poster = global::Android.Runtime.JNIEnv.NewString (poster);
			try {
				// There are two slots, in the order of the (String, String) signature: text first,
				// then poster.
				var __a = stackalloc global::Java.Interop.JniArgumentValue [2];
				__a [0] = new global::Java.Interop.JniArgumentValue (native_text);
				__a [1] = new global::Java.Interop.JniArgumentValue (native_poster);
				// The local reference from StartCreateInstance is handed to this peer by SetHandle
				// before FinishCreateInstance completes construction with the same signature.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", GetType (), __a);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", this, __a);
			} finally {
			// Both string local references are freed here whether or not construction succeeded.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_text);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_poster);
			}
		}

		public unsafe string Poster {
			[global::Android.Runtime.Register ("getPoster", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getPoster.()Ljava/lang/String;";
				// GetString copies the returned Java string and releases its local reference
				// through TransferLocalRef.
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string Text {
			[global::Android.Runtime.Register ("getText", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getText.()Ljava/lang/String;";
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// A static table keyed by the Java class path and the managed type, shared by every member
		/// of this class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/data/models/PlaceholderVelrevia", typeof (PlaceholderVelrevia));
	}
}
