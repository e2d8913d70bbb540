/*
 * Declares the managed view of the Java SeekMap interface: stream duration in microseconds,
 * whether seeking is supported, and the SeekPoints for a time. It also wraps the Java class
 * SeekMap$Unseekable, which implements that interface. When managed code calls a member of
 * Unseekable, the call goes to Java through InvokeVirtual* methods on the static _members table.
 * When Java calls the object, the call comes in through the static n_* callbacks, whose delegates
 * are built on first use by the Get*Handler methods named in the Register attributes. Each
 * callback finds the managed wrapper for the Java object and forwards to the virtual member, so a
 * managed override serves calls from both sides.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Android.Exoplayer2.Extractor {
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/extractor/SeekMap", "", "Com.Google.Android.Exoplayer2.Extractor.ISeekMapInvoker")]
	public partial interface ISeekMap : IJavaObject, IDisposable, IJavaPeerable {

		/// <summary>
		/// <para>Returns the duration of the stream in microseconds, or <see cref="F:C.TIME_UNSET" />  if the duration is not known.</para>
		/// </summary>
		/// <returns>duration of the stream, in microseconds, or <see cref="F:C.TIME_UNSET" />  if unknown.</returns>
		/// <java-name>getDurationUs</java-name>
		long DurationUs {
			// Names the Java method getDurationUs, its JNI signature ()J (no arguments, returns a
			// Java long), and the handler and assembly used to route Java calls to a managed
			// implementation.
			[global::Android.Runtime.Register ("getDurationUs", "()J", "GetGetDurationUsHandler:Com.Google.Android.Exoplayer2.Extractor.ISeekMapInvoker, SolraLor.Exo.Core.Bindings")]
			get;
		}

		/// <summary>
		/// <para>Returns whether the underlying data source is seekable; that is, whether seeking is supported AND the underlying data source supports arbitrary seeks.</para>
		/// </summary>
		/// <returns>whether the underlying data source is seekable.</returns>
		/// <java-name>isSeekable</java-name>
		bool IsSeekable {
			[global::Android.Runtime.Register ("isSeekable", "()Z", "GetIsSeekableHandler:Com.Google.Android.Exoplayer2.Extractor.ISeekMapInvoker, SolraLor.Exo.Core.Bindings")]
			get;
		}

		/// <summary>
		/// The signature (J) takes one Java long, p0, and returns a SeekMap$SeekPoints. The
		/// interface gives no further meaning to p0.
		/// </summary>
		[global::Android.Runtime.Register ("getSeekPoints", "(J)Lcom/google/android/exoplayer2/extractor/SeekMap$SeekPoints;", "GetGetSeekPoints_JHandler:Com.Google.Android.Exoplayer2.Extractor.ISeekMapInvoker, SolraLor.Exo.Core.Bindings")]
		global::Com.Google.Android.Exoplayer2.Extractor.ISeekMap.SeekPoints GetSeekPoints (long p0);

		/// <summary>
		/// <para>A <see cref="T:Com.Google.Android.Exoplayer2.Extractor.ISeekMap" />  that represents unseekable streams.</para>
		/// </summary>
		/// <java-name>com/google/android/exoplayer2/extractor/SeekMap$Unseekable</java-name>
		[global::Android.Runtime.Register ("com/google/android/exoplayer2/extractor/SeekMap$Unseekable", DoNotGenerateAcw=true)]
		public class Unseekable : global::Java.Lang.Object, global::Com.Google.Android.Exoplayer2.Extractor.ISeekMap {
			/// <summary>
			/// Caches the delegate so every request returns the same instance, and the static field
			/// keeps it from being collected while native code may still call it.
			/// </summary>
			static Delegate? cb_getDurationUs;
#pragma warning disable 0169
			static Delegate GetGetDurationUsHandler ()
			{
				if (cb_getDurationUs is null)
					cb_getDurationUs = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetDurationUs);
				return cb_getDurationUs;
			}

			/// <summary>
			/// Java calls this entry point with raw JNI pointers. DoNotTransfer is used because the
			/// this reference belongs to the JNI call frame and must not be released by the
			/// wrapper.
			/// </summary>
			static global::System.Int64 n_GetDurationUs (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Extractor.ISeekMap.Unseekable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Dispatches through the virtual property, so a managed subclass override answers
				// the Java call.
				return __this.DurationUs;
			}
#pragma warning restore 0169


			/// <summary>
			/// The base getter makes a virtual call to Java's getDurationUs and returns the Java
			/// long unchanged.
			/// </summary>
			public virtual unsafe long DurationUs {
				[global::Android.Runtime.Register ("getDurationUs", "()J", "GetGetDurationUsHandler")]
				get {
					const string __id = "getDurationUs.()J";

					// null stands for an empty argument list.
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				}
			}

			static Delegate? cb_isSeekable;
#pragma warning disable 0169
			/// <summary>
			/// Lazily built and cached in the same way as GetGetDurationUsHandler.
			/// </summary>
			static Delegate GetIsSeekableHandler ()
			{
				if (cb_isSeekable is null)
					cb_isSeekable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsSeekable);
				return cb_isSeekable;
			}

			static bool n_IsSeekable (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Extractor.ISeekMap.Unseekable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Java's boolean is returned as a managed bool through the virtual IsSeekable.
				return __this.IsSeekable;
			}
#pragma warning restore 0169


			public virtual unsafe bool IsSeekable {
				[global::Android.Runtime.Register ("isSeekable", "()Z", "GetIsSeekableHandler")]
				get {
					const string __id = "isSeekable.()Z";

					// Calls Java's isSeekable with no arguments.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				}
			}

			static Delegate? cb_getSeekPoints_J;
#pragma warning disable 0169
			static Delegate GetGetSeekPoints_JHandler ()
			{
				if (cb_getSeekPoints_J is null)
					cb_getSeekPoints_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_L) n_GetSeekPoints_J);
				return cb_getSeekPoints_J;
			}

			/// <summary>
			/// timeUs arrives as a Java long. The managed result is converted to a new local JNI
			/// reference, which becomes Java's return value.
			/// </summary>
			static IntPtr n_GetSeekPoints_J (IntPtr jnienv, IntPtr native__this, long timeUs)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Extractor.ISeekMap.Unseekable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.GetSeekPoints (timeUs));
			}
#pragma warning restore 0169


			[global::Android.Runtime.Register ("getSeekPoints", "(J)Lcom/google/android/exoplayer2/extractor/SeekMap$SeekPoints;", "GetGetSeekPoints_JHandler")]
			public virtual unsafe global::Com.Google.Android.Exoplayer2.Extractor.ISeekMap.SeekPoints GetSeekPoints (long timeUs)
			{
				const string __id = "getSeekPoints.(J)Lcom/google/android/exoplayer2/extractor/SeekMap$SeekPoints;";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (timeUs);
				// The Java method returns a local reference, and TransferLocalRef passes ownership
				// of it to GetObject.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Extractor.ISeekMap.SeekPoints> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// <para>Constructs an instance that represents an unseekable stream of known duration.</para>
			/// </summary>
			/// <param name="durationUs">the duration of the output stream in microseconds.</param>
			/// <java-name>&lt;init&gt;</java-name>
			[Register (".ctor", "(J)V", "")]
			public unsafe Unseekable (long durationUs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when a Java object is already attached, just as the SeekPoints
				// constructors do.
				if (Handle != IntPtr.Zero)
					return;

				// The signature "(J)V" selects the Java constructor that takes one long. Both
				// arguments are primitives, so there is no handle to keep alive and no
				// try/finally.
				const string __id = "(J)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (durationUs);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			}

			/// <summary>
			/// <para>Constructs an instance that represents an unseekable stream of known duration.</para>
			/// </summary>
			/// <param name="durationUs">the duration of the output stream in microseconds.</param>
			/// <param name="startPosition">the position from which playback should start (must be &gt;= 0 and &lt;= {@code durationUs}).</param>
			/// <java-name>&lt;init&gt;</java-name>
			[Register (".ctor", "(JJ)V", "")]
			public unsafe Unseekable (long durationUs, long startPosition) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// The signature "(JJ)V" selects the two-long constructor. No range check is made
				// on startPosition here, and the value goes to Java as is.
				const string __id = "(JJ)V";
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (durationUs);
				__args [1] = new JniArgumentValue (startPosition);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			}

			/// <summary>
			/// Holds the method and constructor IDs for SeekMap$Unseekable and is shared by all
			/// instances.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/exoplayer2/extractor/SeekMap$Unseekable", typeof (Unseekable));

			/// <summary>
			/// Exposes the JNI class handle resolved through _members.
			/// </summary>
			internal static new IntPtr class_ref {
				get => _members.JniPeerType.PeerReference.Handle;
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

			/// <summary>
			/// Report the JNI class and the managed type of this wrapper to the Java.Lang.Object
			/// base class.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType => _members.ManagedPeerType;

			/// <summary>
			/// Protected so that subclasses and the runtime can wrap an existing Java reference
			/// without creating a new Java object.
			/// </summary>
			protected Unseekable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		}
	}
}
