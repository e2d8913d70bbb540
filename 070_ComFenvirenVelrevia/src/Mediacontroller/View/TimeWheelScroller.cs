/*
 * Wraps a Java angle scroller that managed code creates with a Context and, optionally, an
 * Interpolator. Motion is started with Fling or StartScroll, advanced with ComputeScrollOffset,
 * and read back as current, start and final angle, velocity, duration, finished state and elapsed
 * time. Each member forwards to the same-named Java method through the shared peer table, passing
 * primitives directly in JNI slots. Only the constructors pass object handles, and they keep their
 * arguments alive until the call returns. The nested Companion wraps TimeWheelScroller$Companion
 * and has no callable members.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.Mediacontroller.View {

	[Register ("com/fenviren/velrevia/mediacontroller/view/TimeWheelScroller", DoNotGenerateAcw=true)]
	public sealed class TimeWheelScroller : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/mediacontroller/view/TimeWheelScroller", typeof (TimeWheelScroller));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal TimeWheelScroller (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe TimeWheelScroller (global::Android.Content.Context context)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// This constructor descriptor is also the key for both create steps, so it must match
			// a Java constructor exactly.
			const string __id = "(Landroid/content/Context;)V";

			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context passes a zero handle and reaches Java as null.
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		[Register (".ctor", "(Landroid/content/Context;Landroid/view/animation/Interpolator;)V", "")]
		public unsafe TimeWheelScroller (global::Android.Content.Context context, global::Android.Views.Animations.IInterpolator interpolator)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;Landroid/view/animation/Interpolator;)V";

			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// The interpolator must be implemented by a Java.Lang.Object subclass, or the cast
				// throws InvalidCastException; null passes as a zero handle.
				__args [1] = new JniArgumentValue (interpolator == null ? IntPtr.Zero : ((global::Java.Lang.Object) interpolator).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (interpolator);
			}
		}

		/// <summary>
		/// Angle and velocity getters return the JNI float (F) as is; the managed side does no
		/// conversion and keeps no cached value, so each read calls Java again.
		/// </summary>
		public unsafe float CurrAngle {
			[Register ("getCurrAngle", "()F", "")]
			get { return _members.InstanceMethods.InvokeNonvirtualSingleMethod ("getCurrAngle.()F", this, null); }
		}

		public unsafe float CurrVelocity {
			[Register ("getCurrVelocity", "()F", "")]
			get { return _members.InstanceMethods.InvokeNonvirtualSingleMethod ("getCurrVelocity.()F", this, null); }
		}

		/// <summary>
		/// Duration comes back as a JNI int (I), while TimePassed below returns a long (J).
		/// </summary>
		public unsafe int Duration {
			[Register ("getDuration", "()I", "")]
			get { return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getDuration.()I", this, null); }
		}

		public unsafe float FinalAngle {
			[Register ("getFinalAngle", "()F", "")]
			get { return _members.InstanceMethods.InvokeNonvirtualSingleMethod ("getFinalAngle.()F", this, null); }
			// The setter passes value as the single float slot of setFinalAngle.
			[Register ("setFinalAngle", "(F)V", "")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setFinalAngle.(F)V", this, __args);
			}
		}

		/// <summary>
		/// This property maps to isFinished rather than a get-prefixed name, so its key must use
		/// that exact Java name.
		/// </summary>
		public unsafe bool IsFinished {
			[Register ("isFinished", "()Z", "")]
			get { return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isFinished.()Z", this, null); }
		}

		public unsafe float StartAngle {
			[Register ("getStartAngle", "()F", "")]
			get { return _members.InstanceMethods.InvokeNonvirtualSingleMethod ("getStartAngle.()F", this, null); }
		}

		[Register ("abortAnimation", "()V", "")]
		public unsafe void AbortAnimation ()
		{
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("abortAnimation.()V", this, null);
		}

		/// <summary>
		/// Returns the Java boolean directly; the wrapper stores nothing, so the getters above must
		/// be read after this call to see its effect.
		/// </summary>
		[Register ("computeScrollOffset", "()Z", "")]
		public unsafe bool ComputeScrollOffset ()
		{
			return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("computeScrollOffset.()Z", this, null);
		}

		/// <summary>
		/// Five float slots in descriptor order: start angle, x velocity, y velocity, minimum
		/// angle, maximum angle. Swapping velocityX and velocityY would still compile but send the
		/// values to the wrong parameters.
		/// </summary>
		[Register ("fling", "(FFFFF)V", "")]
		public unsafe void Fling (float startAngle, float velocityX, float velocityY, float minAngle, float maxAngle)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (startAngle);
			__args [1] = new JniArgumentValue (velocityX);
			__args [2] = new JniArgumentValue (velocityY);
			__args [3] = new JniArgumentValue (minAngle);
			__args [4] = new JniArgumentValue (maxAngle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("fling.(FFFFF)V", this, __args);
		}

		[Register ("forceFinished", "(Z)V", "")]
		public unsafe void ForceFinished (bool finished)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (finished);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("forceFinished.(Z)V", this, __args);
		}

		/// <summary>
		/// Slots follow (FFI): start and delta angles as floats, then duration as a 32-bit int.
		/// </summary>
		[Register ("startScroll", "(FFI)V", "")]
		public unsafe void StartScroll (float startAngle, float deltaAngle, int duration)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (startAngle);
			__args [1] = new JniArgumentValue (deltaAngle);
			__args [2] = new JniArgumentValue (duration);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("startScroll.(FFI)V", this, __args);
		}

		/// <summary>
		/// Returns the Java long as a 64-bit value.
		/// </summary>
		[Register ("timePassed", "()J", "")]
		public unsafe long TimePassed ()
		{
			return _members.InstanceMethods.InvokeNonvirtualInt64Method ("timePassed.()J", this, null);
		}

		/// <summary>
		/// Nested class mapped to the Java binary name ending in $Companion; it has its own peer
		/// table and only the handle constructor, so it can only wrap an existing Java object.
		/// </summary>
		[Register ("com/fenviren/velrevia/mediacontroller/view/TimeWheelScroller$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {

			static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/mediacontroller/view/TimeWheelScroller$Companion", typeof (Companion));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}
	}
}
