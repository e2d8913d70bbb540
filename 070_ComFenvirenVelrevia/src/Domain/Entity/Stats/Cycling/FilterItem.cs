/*
 * Wraps the Java FilterItem, which holds an id, a title and an icon URL as strings; Filter keeps
 * these objects in its item list. The constructor turns the three strings into local Java strings,
 * creates and binds the Java object, then frees the strings. The three properties call the Java
 * getters.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.Domain.Entity.Stats.Cycling {
	[global::Android.Runtime.Register ("com/fenviren/velrevia/domain/entity/stats/cycling/FilterItem", DoNotGenerateAcw=true)]
	public partial class FilterItem : global::Java.Lang.Object {

		internal static IntPtr class_ref {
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
		/// Protected, because the class is not sealed, so subclasses can also wrap existing Java
		/// objects.
		/// </summary>
		protected FilterItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/fenviren/velrevia/domain/entity/stats/cycling/FilterItem", typeof (FilterItem));

		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe FilterItem (string id, string title, string iconUrl) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips Java construction when a Java object is already bound to this peer.
			if (Handle != IntPtr.Zero)
				return;

			var native_id = JNIEnv.NewString (id);
			var native_title = JNIEnv.NewString (title);
			var native_iconUrl = JNIEnv.NewString (iconUrl);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_id);
				__args [1] = new JniArgumentValue (native_title);
				__args [2] = new JniArgumentValue (native_iconUrl);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", GetType (), __args);
				// Binding the handle before FinishCreateInstance means the Java constructor runs
				// against a peer that already has its handle.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				// Each NewString result is a local reference, so all three are freed here even
				// when creation throws.
				JNIEnv.DeleteLocalRef (native_id);
				JNIEnv.DeleteLocalRef (native_title);
				JNIEnv.DeleteLocalRef (native_iconUrl);
			}
		}

		public unsafe string IconUrl {
			[Register ("getIconUrl", "()Ljava/lang/String;", "")]
			get {
				// Nonvirtual call to getIconUrl; GetString converts and releases the returned
				// local reference and gives null for a Java null.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getIconUrl.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string Id {
			[Register ("getId", "()Ljava/lang/String;", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getId.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string Title {
			[Register ("getTitle", "()Ljava/lang/String;", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getTitle.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
