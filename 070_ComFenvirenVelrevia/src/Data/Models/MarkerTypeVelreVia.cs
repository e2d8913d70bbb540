/*
 * Wraps a Java object holding marker type data: five strings (id, name, ico, icoDark, sportId), a
 * boolean isMain, and boxed integers for start and end minute. The public constructor turns the
 * strings into Java strings, passes eight JNI arguments and frees its temporary references. The
 * internal constructor wraps an existing reference instead. Each property reads one value back
 * with a single nonvirtual call to the matching Java getter, which is looked up in the static
 * _members table by name and signature.
 */
using Android.Runtime;
using Java.Interop;
using System;
namespace Com.Fenviren.Velrevia.Data.Models
{
	/// <java-name>
	/// com/fenviren/velrevia/data/models/MarkerTypeVelreVia
	/// </java-name>
	[global::Android.Runtime.Register("com/fenviren/velrevia/data/models/MarkerTypeVelreVia", DoNotGenerateAcw=true)]
	public sealed class MarkerTypeVelreVia : global::Java.Lang.Object {
		/// <summary>
		/// JNI handle of the Java class, held by the shared _members table.
		/// </summary>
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
		/// Wraps a Java reference that already exists; transfer decides whether this peer owns it.
		/// </summary>
		internal MarkerTypeVelreVia (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The signature lists the parameter types in order: five String, Z for the boolean, then
		/// two Integer. It must agree with the slot order filled below and with both create calls.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ZLjava/lang/Integer;Ljava/lang/Integer;)V", "")]
		public unsafe MarkerTypeVelreVia (string id, string name, string ico, string icoDark, string sportId, bool isMain, global::Java.Lang.Integer startMinute, global::Java.Lang.Integer endMinute)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java instance is already attached to this peer, the constructor stops here and
			// does not create another.
			if (Handle != IntPtr.Zero)
				return;

			// Each managed string becomes a new Java string local reference. All five are deleted
			// in the finally block, because repeated construction would otherwise fill the JNI
			// local reference table.
			IntPtr native_id = global::Android.Runtime.JNIEnv.NewString (id);
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			IntPtr native_ico = global::Android.Runtime.JNIEnv.NewString (ico);
			IntPtr native_icoDark = global::Android.Runtime.JNIEnv.NewString (icoDark);
			IntPtr native_sportId = global::Android.Runtime.JNIEnv.NewString (sportId);
			try {
				// The eight slots follow signature order. For example, slot 5 carries isMain,
				// which matches Z, the sixth type in the signature.
				var __a = stackalloc global::Java.Interop.JniArgumentValue [8];
				__a [0] = new global::Java.Interop.JniArgumentValue (native_id);
				__a [1] = new global::Java.Interop.JniArgumentValue (native_name);
				__a [2] = new global::Java.Interop.JniArgumentValue (native_ico);
				__a [3] = new global::Java.Interop.JniArgumentValue (native_icoDark);
				__a [4] = new global::Java.Interop.JniArgumentValue (native_sportId);
				__a [5] = new global::Java.Interop.JniArgumentValue (isMain);
				// Boxed Integers let the start and end minute be absent: a null wrapper is sent as
				// a zero handle, which Java sees as null.
				__a [6] = new global::Java.Interop.JniArgumentValue ((startMinute == null) ? IntPtr.Zero : ((global::Java.Lang.Object) startMinute).Handle);
				__a [7] = new global::Java.Interop.JniArgumentValue ((endMinute == null) ? IntPtr.Zero : ((global::Java.Lang.Object) endMinute).Handle);
				// StartCreateInstance returns a local reference to the new object. SetHandle hands
				// it to this peer before FinishCreateInstance completes construction with the same
				// signature and arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ZLjava/lang/Integer;Ljava/lang/Integer;)V", GetType (), __a);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ZLjava/lang/Integer;Ljava/lang/Integer;)V", this, __a);
			} finally {
			// These deletions run whether construction succeeded or threw, after Java has read the
			// strings, so no string local reference is left behind.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_id);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_ico);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_icoDark);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_sportId);
				// The Integer wrappers belong to the caller and are not deleted. KeepAlive only
				// keeps them reachable until the JNI calls are done.
				global::System.GC.KeepAlive (startMinute);
				global::System.GC.KeepAlive (endMinute);
			}
		}

		public unsafe global::Java.Lang.Integer EndMinute {
			[global::Android.Runtime.Register ("getEndMinute", "()Ljava/lang/Integer;", "")]
			get {
				const string __id = "getEndMinute.()Ljava/lang/Integer;";
				// The key has the form name.signature. The returned local reference is handed to a
				// managed Integer wrapper through TransferLocalRef, so nothing is left to delete
				// here.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string Ico {
			[global::Android.Runtime.Register ("getIco", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getIco.()Ljava/lang/String;";
				// GetString copies the Java string into a managed string and, with
				// TransferLocalRef, releases the local reference it was given.
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string IcoDark {
			[global::Android.Runtime.Register ("getIcoDark", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getIcoDark.()Ljava/lang/String;";
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string Id {
			[global::Android.Runtime.Register ("getId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getId.()Ljava/lang/String;";
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe bool IsMain {
			// The Java getter is registered as isMain, not getIsMain, and the key below uses that
			// exact name.
			[global::Android.Runtime.Register ("isMain", "()Z", "")]
			get {
				const string __id = "isMain.()Z";
				// A primitive boolean comes back directly, so there is no reference to release.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
		}

		public unsafe string Name {
			[global::Android.Runtime.Register ("getName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getName.()Ljava/lang/String;";
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string SportId {
			[global::Android.Runtime.Register ("getSportId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getSportId.()Ljava/lang/String;";
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe global::Java.Lang.Integer StartMinute {
			[global::Android.Runtime.Register ("getStartMinute", "()Ljava/lang/Integer;", "")]
			get {
				const string __id = "getStartMinute.()Ljava/lang/Integer;";
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// One static table per class, keyed by the Java class path and the managed type; every
		/// member above reads from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/data/models/MarkerTypeVelreVia", typeof (MarkerTypeVelreVia));
	}
}
