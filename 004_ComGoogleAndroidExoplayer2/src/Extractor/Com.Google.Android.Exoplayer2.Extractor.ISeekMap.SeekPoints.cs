/*
 * Wraps the Java class SeekMap$SeekPoints as a managed object holding a pair of SeekPoint values,
 * the result a seek map gives for a requested time. Each property read or write goes through JNI
 * field access on the shared static _members table. Each constructor asks the Java side to create
 * the object and then binds the returned handle to this managed instance. Managed arguments are
 * turned into raw JNI handles for the call and kept alive until the call has returned.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Android.Exoplayer2.Extractor {
	public partial interface ISeekMap : IJavaObject, IDisposable, IJavaPeerable {

		/// <summary>
		/// <para>The result of <see cref="M:Com.Google.Android.Exoplayer2.Extractor.ISeekMap.GetSeekPoints(System.Int64)" /> .</para>
		/// </summary>
		/// <java-name>com/google/android/exoplayer2/extractor/SeekMap$SeekPoints</java-name>
		[global::Android.Runtime.Register ("com/google/android/exoplayer2/extractor/SeekMap$SeekPoints", DoNotGenerateAcw=true)]
		public sealed class SeekPoints : global::Java.Lang.Object {

			/// <summary>
			/// <para>The primary seek point.</para>
			/// </summary>
			/// <java-name>first</java-name>
			[Register ("first")]
			public global::Com.Google.Android.Exoplayer2.Extractor.SeekPoint First {
				// Reads the Java field "first" by its name and JNI type signature.
				// TransferLocalRef hands the returned local reference to GetObject, which takes
				// ownership of it and returns the managed wrapper for that Java object.
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Extractor.SeekPoint> (_members.InstanceFields.GetObjectValue ("first.Lcom/google/android/exoplayer2/extractor/SeekPoint;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				// Makes a local JNI reference for value and stores it into the Java field. The
				// finally deletes that local reference even if the store throws, and the stored
				// field keeps the object reachable on the Java side.
				set {
					var __dest = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("first.Lcom/google/android/exoplayer2/extractor/SeekPoint;", this, new JniObjectReference (__dest));
					} finally {
						JNIEnv.DeleteLocalRef (__dest);
					}
				}
			}

			/// <summary>
			/// <para>The secondary seek point.</para>
			/// </summary>
			/// <java-name>second</java-name>
			[Register ("second")]
			public global::Com.Google.Android.Exoplayer2.Extractor.SeekPoint Second {
				// Works the same way as First, but uses the Java field "second".
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Extractor.SeekPoint> (_members.InstanceFields.GetObjectValue ("second.Lcom/google/android/exoplayer2/extractor/SeekPoint;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					var __dest = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("second.Lcom/google/android/exoplayer2/extractor/SeekPoint;", this, new JniObjectReference (__dest));
					} finally {
						JNIEnv.DeleteLocalRef (__dest);
					}
				}
			}

			/// <summary>
			/// <para>Constructs an instance with <c>(first == second)</c> .</para>
			/// </summary>
			/// <param name="point">The single seek point.</param>
			/// <java-name>&lt;init&gt;</java-name>
			[Register (".ctor", "(Lcom/google/android/exoplayer2/extractor/SeekPoint;)V", "")]
			public unsafe SeekPoints (global::Com.Google.Android.Exoplayer2.Extractor.SeekPoint point) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A handle already exists when this wrapper is being created around an existing
				// Java object, so no new Java object is built.
				if (Handle != IntPtr.Zero)
					return;

				try {
					const string __id = "(Lcom/google/android/exoplayer2/extractor/SeekPoint;)V";
					var __args = stackalloc JniArgumentValue [1];
					// A null point is passed to Java as a null reference (IntPtr.Zero) rather than
					// being dereferenced.
					__args [0] = new JniArgumentValue (point == null ? IntPtr.Zero : ((global::Java.Lang.Object) point).Handle);
					// SetHandle runs between StartCreateInstance and FinishCreateInstance, so this
					// wrapper already owns the new Java reference when FinishCreateInstance is
					// called with this.
					var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Keeps point from being collected, which would release its Java handle, until
					// the JNI calls that used its raw handle have finished.
					GC.KeepAlive (point);
				}
			}

			/// <summary>
			/// <para>Constructs an instance with the specified seek points.</para>
			/// </summary>
			/// <param name="first">The first seek point.</param>
			/// <param name="second">The second seek point.</param>
			/// <java-name>&lt;init&gt;</java-name>
			[Register (".ctor", "(Lcom/google/android/exoplayer2/extractor/SeekPoint;Lcom/google/android/exoplayer2/extractor/SeekPoint;)V", "")]
			public unsafe SeekPoints (global::Com.Google.Android.Exoplayer2.Extractor.SeekPoint first, global::Com.Google.Android.Exoplayer2.Extractor.SeekPoint second) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				try {
					const string __id = "(Lcom/google/android/exoplayer2/extractor/SeekPoint;Lcom/google/android/exoplayer2/extractor/SeekPoint;)V";
					var __args = stackalloc JniArgumentValue [2];
					// Each argument is handled like the single-point constructor, so either one
					// may be null.
					__args [0] = new JniArgumentValue (first == null ? IntPtr.Zero : ((global::Java.Lang.Object) first).Handle);
					__args [1] = new JniArgumentValue (second == null ? IntPtr.Zero : ((global::Java.Lang.Object) second).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Both arguments must stay alive until the constructor calls return, because
					// only their raw handles were passed.
					GC.KeepAlive (first);
					GC.KeepAlive (second);
				}
			}

			/// <summary>
			/// This table is shared by all instances. It is keyed by the JNI class name and is used
			/// to look up field and constructor IDs.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/exoplayer2/extractor/SeekMap$SeekPoints", typeof (SeekPoints));

			internal static new IntPtr class_ref {
				get => _members.JniPeerType.PeerReference.Handle;
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType => _members.ManagedPeerType;

			/// <summary>
			/// Wraps an existing Java reference. transfer states whether this wrapper takes
			/// ownership of that reference.
			/// </summary>
			internal SeekPoints (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		}
	}
}
