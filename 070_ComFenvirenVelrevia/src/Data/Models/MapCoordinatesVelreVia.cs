/*
 * Wraps a Java object that holds three boxed floats, x, y and r, so managed code can create one
 * and read the values back over JNI. Every member goes through the static _members table, which
 * resolves the Java class and looks up constructor and getter IDs by name and signature string.
 * The public constructor builds a new Java object, and the internal one wraps a reference that
 * already exists.
 */
using Android.Runtime;
using Java.Interop;
using System;
namespace Com.Fenviren.Velrevia.Data.Models
{
	/// <java-name>
	/// com/fenviren/velrevia/data/models/MapCoordinatesVelreVia
	/// </java-name>
	[global::Android.Runtime.Register("com/fenviren/velrevia/data/models/MapCoordinatesVelreVia", DoNotGenerateAcw=true)]
	public sealed class MapCoordinatesVelreVia : global::Java.Lang.Object {
		/// <summary>
		/// Raw JNI handle of the Java class, taken from the shared _members table.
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
		/// Wraps an existing Java reference; transfer says whether this peer takes over that
		/// reference or leaves it with the caller.
		/// </summary>
		internal MapCoordinatesVelreVia (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/Float;Ljava/lang/Float;Ljava/lang/Float;)V", "")]
		public unsafe MapCoordinatesVelreVia (global::Java.Lang.Float x, global::Java.Lang.Float y, global::Java.Lang.Float r)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java instance is already attached to this peer, so no
			// second one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __a = stackalloc global::Java.Interop.JniArgumentValue [3];
				// A null wrapper is passed as a zero handle, which Java receives as null, so any
				// coordinate may be absent.
				__a [0] = new global::Java.Interop.JniArgumentValue ((x == null) ? IntPtr.Zero : ((global::Java.Lang.Object) x).Handle);
				__a [1] = new global::Java.Interop.JniArgumentValue ((y == null) ? IntPtr.Zero : ((global::Java.Lang.Object) y).Handle);
				__a [2] = new global::Java.Interop.JniArgumentValue ((r == null) ? IntPtr.Zero : ((global::Java.Lang.Object) r).Handle);
				// This signature string must match the Java constructor and is repeated in
				// FinishCreateInstance. SetHandle takes the returned local reference before
				// construction finishes.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Float;Ljava/lang/Float;Ljava/lang/Float;)V", GetType (), __a);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Float;Ljava/lang/Float;Ljava/lang/Float;)V", this, __a);
			} finally {
				// Keeps each argument wrapper reachable until the JNI calls end, so its handle
				// stays valid while Java reads it.
				global::System.GC.KeepAlive (x);
				global::System.GC.KeepAlive (y);
				global::System.GC.KeepAlive (r);
			}
		}

		/// <summary>
		/// The getters come in the order r, x, y, but the constructor takes x, y, r.
		/// </summary>
		[global::Android.Runtime.Register ("getR", "()Ljava/lang/Float;", "")]
		public unsafe global::Java.Lang.Float GetR ()
		{
			const string __id = "getR.()Ljava/lang/Float;";
			// TransferLocalRef lets the new Float wrapper take over the local reference that Java
			// returns.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("getX", "()Ljava/lang/Float;", "")]
		public unsafe global::Java.Lang.Float GetX ()
		{
			const string __id = "getX.()Ljava/lang/Float;";
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("getY", "()Ljava/lang/Float;", "")]
		public unsafe global::Java.Lang.Float GetY ()
		{
			const string __id = "getY.()Ljava/lang/Float;";
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/data/models/MapCoordinatesVelreVia", typeof (MapCoordinatesVelreVia));
	}
}
