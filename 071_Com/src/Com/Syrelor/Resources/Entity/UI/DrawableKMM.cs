/*
 * Managed wrappers for a Java class family of drawables: an abstract base with three concrete
 * kinds, Gradient, Image and Solid, plus the gradient helpers ColorStop, Direction (with a
 * Companion exposing preset directions) and DirectionPoint. Each wrapper keeps a static
 * JniPeerMembers table tied to its Java class name, and every constructor, getter and method
 * resolves its Java member through that table. Constructors create the Java object in three steps,
 * StartCreateInstance, then SetHandle, then FinishCreateInstance, and only do so when the wrapper
 * is not already bound. Managed arguments go to Java as their JNI handles, with null sent as
 * IntPtr.Zero, and GC.KeepAlive holds them until the call returns. Lists and arrays become
 * temporary local JNI references that are released in finally blocks.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Syrelor.Resources.Entity.UI
{
    /// <summary>
    /// Binds this managed type to the named Java class. DoNotGenerateAcw tells the Android build
    /// not to emit a Java callable wrapper, because the Java class already exists and is only
    /// wrapped here.
    /// </summary>
    [global::Android.Runtime.Register ("com/syrelor/resources/entity/ui/DrawableKMM", DoNotGenerateAcw = true)]
public abstract class DrawableKMM : global::Java.Lang.Object {
		/// <summary>
		/// Hides the inherited class_ref so code that goes through this type gets this Java class
		/// handle, read from _members, rather than the base Java.Lang.Object class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this type's own member table, so inherited runtime code resolves method and
		/// constructor IDs against this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The Java class handle that this wrapper binds, taken from the same _members table as
		/// class_ref.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type this wrapper binds. It is paired with ThresholdClass so the runtime
		/// knows which Java class and managed type belong together for this level of the hierarchy.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The transfer value decides whether this wrapper
		/// takes over javaReference or leaves it with the caller.
		/// </summary>
		protected DrawableKMM (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Maps to the Java constructor that takes a Kotlin DefaultConstructorMarker. A null marker
		/// is passed to Java as a JNI null.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
		public unsafe DrawableKMM (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means this wrapper was bound to a Java object before this body
			// ran, so creating a second Java instance is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One argument slot on the stack, used only for the duration of this constructor
				// call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((object) _constructor_marker) is null ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
				// Passes the runtime type of this object rather than DrawableKMM, so a subclass
				// that reaches this constructor creates its own Java class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", ((object) this).GetType (), __args);
				// Binds the new Java object to this wrapper and takes over the returned local
				// reference. This must happen before FinishCreateInstance so the Java constructor
				// runs on an object already linked to this peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
			} finally {
				// Keeps the marker wrapper and its Java reference reachable until the JNI calls
				// above have used its handle.
				global::System.GC.KeepAlive (_constructor_marker);
			}
		}

		/// <summary>
		/// Per-class cache of the Java class and of method and constructor IDs for this Java name.
		/// It is shared by every instance, and all members of this class read it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/resources/entity/ui/DrawableKMM", typeof (DrawableKMM));
		[global::Android.Runtime.Register ("com/syrelor/resources/entity/ui/DrawableKMM$Gradient", DoNotGenerateAcw = true)]
		public sealed class Gradient : global::Com.Syrelor.Resources.Entity.UI.DrawableKMM {
			/// <summary>
			/// Hides DrawableKMM.class_ref so that Gradient.class_ref yields the Gradient Java
			/// class, not the abstract base.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used when a Java Gradient returned from a call, for example from Copy, is wrapped as
			/// a managed object.
			/// </summary>
			internal Gradient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[global::Android.Runtime.Register (".ctor", "(Lcom/syrelor/resources/entity/ColorKMM;Lcom/syrelor/resources/entity/ColorKMM;Lcom/syrelor/resources/entity/ui/DrawableKMM$Gradient$Direction;)V", "")]
			public unsafe Gradient (global::Com.Syrelor.Resources.Entity.ColorKMM? c1, global::Com.Syrelor.Resources.Entity.ColorKMM? c2, global::Com.Syrelor.Resources.Entity.UI.DrawableKMM.Gradient.Direction? direction)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The same already-bound guard as in the base constructor. It keeps a wrapper
				// activated from Java from creating another Java object.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (((object) c1) is null ? IntPtr.Zero : ((global::Java.Lang.Object) c1).Handle);
					__args [1] = new JniArgumentValue (((object) c2) is null ? IntPtr.Zero : ((global::Java.Lang.Object) c2).Handle);
					__args [2] = new JniArgumentValue (((object) direction) is null ? IntPtr.Zero : ((global::Java.Lang.Object) direction).Handle);
					// Because Gradient is sealed, GetType here is always Gradient, so the Gradient
					// Java class is the one instantiated.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/syrelor/resources/entity/ColorKMM;Lcom/syrelor/resources/entity/ColorKMM;Lcom/syrelor/resources/entity/ui/DrawableKMM$Gradient$Direction;)V", ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lcom/syrelor/resources/entity/ColorKMM;Lcom/syrelor/resources/entity/ColorKMM;Lcom/syrelor/resources/entity/ui/DrawableKMM$Gradient$Direction;)V", this, __args);
				} finally {
					// All three arguments are kept alive until the constructor calls are done,
					// since only their raw handles were placed in the argument slots.
					global::System.GC.KeepAlive (c1);
					global::System.GC.KeepAlive (c2);
					global::System.GC.KeepAlive (direction);
				}
			}

			[global::Android.Runtime.Register (".ctor", "(Ljava/util/List;Lcom/syrelor/resources/entity/ui/DrawableKMM$Gradient$Direction;)V", "")]
			public unsafe Gradient (global::System.Collections.Generic.IList<global::Com.Syrelor.Resources.Entity.UI.DrawableKMM.Gradient.ColorStop?> colors, global::Com.Syrelor.Resources.Entity.UI.DrawableKMM.Gradient.Direction? direction)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// Produces a local JNI reference to a Java list for colors. It is made before the
				// try, so if this step throws, nothing needs deleting.
				var native_colors = global::Android.Runtime.JavaList<global::Com.Syrelor.Resources.Entity.UI.DrawableKMM.Gradient.ColorStop?>.ToLocalJniHandle (colors);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_colors);
					__args [1] = new JniArgumentValue (((object) direction) is null ? IntPtr.Zero : ((global::Java.Lang.Object) direction).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/List;Lcom/syrelor/resources/entity/ui/DrawableKMM$Gradient$Direction;)V", ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/List;Lcom/syrelor/resources/entity/ui/DrawableKMM$Gradient$Direction;)V", this, __args);
				} finally {
					// Releases the temporary list reference once the Java constructor has used it.
					// Without this, local references pile up in the current JNI frame, and that
					// table is limited in size.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_colors);
					global::System.GC.KeepAlive (colors);
					global::System.GC.KeepAlive (direction);
				}
			}

			[global::Android.Runtime.Register (".ctor", "([Lkotlin/Pair;Lcom/syrelor/resources/entity/ui/DrawableKMM$Gradient$Direction;)V", "")]
			public unsafe Gradient (global::Kotlin.Pair?[]? stops, global::Com.Syrelor.Resources.Entity.UI.DrawableKMM.Gradient.Direction? direction)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// Builds a Java array from stops. For a null stops array, the finally block below
				// skips both the copy-back and the delete.
				var native_stops = global::Android.Runtime.JNIEnv.NewArray (stops);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_stops);
					__args [1] = new JniArgumentValue (((object) direction) is null ? IntPtr.Zero : ((global::Java.Lang.Object) direction).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance ("([Lkotlin/Pair;Lcom/syrelor/resources/entity/ui/DrawableKMM$Gradient$Direction;)V", ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("([Lkotlin/Pair;Lcom/syrelor/resources/entity/ui/DrawableKMM$Gradient$Direction;)V", this, __args);
				} finally {
					if (stops != null) {
						// Copies the Java array's elements back into the managed stops array, so
						// the caller sees any element the Java constructor replaced. The temporary
						// array reference is then freed.
						global::Android.Runtime.JNIEnv.CopyArray (native_stops, stops);
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_stops);
					}
					global::System.GC.KeepAlive (stops);
					global::System.GC.KeepAlive (direction);
				}
			}

			/// <summary>
			/// Calls getColors on the Gradient class without virtual dispatch and wraps the
			/// returned list. The wrapper takes over the returned local reference, so the caller
			/// does not free it.
			/// </summary>
			public unsafe global::System.Collections.Generic.IList<global::Com.Syrelor.Resources.Entity.UI.DrawableKMM.Gradient.ColorStop?>? Colors {
				[global::Android.Runtime.Register ("getColors", "()Ljava/util/List;", "")]
				get {
					const string __id = "getColors.()Ljava/util/List;";
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JavaList<global::Com.Syrelor.Resources.Entity.UI.DrawableKMM.Gradient.ColorStop?>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("component1", "()Ljava/util/List;", "")]
			public unsafe global::System.Collections.Generic.IList<global::Com.Syrelor.Resources.Entity.UI.DrawableKMM.Gradient.ColorStop?>? Component1 ()
			{
				const string __id = "component1.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<global::Com.Syrelor.Resources.Entity.UI.DrawableKMM.Gradient.ColorStop?>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[global::Android.Runtime.Register ("component2", "()Lcom/syrelor/resources/entity/ui/DrawableKMM$Gradient$Direction;", "")]
			public unsafe global::Com.Syrelor.Resources.Entity.UI.DrawableKMM.Gradient.Direction? Component2 ()
			{
				const string __id = "component2.()Lcom/syrelor/resources/entity/ui/DrawableKMM$Gradient$Direction;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.DrawableKMM.Gradient.Direction> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[global::Android.Runtime.Register ("copy", "(Ljava/util/List;Lcom/syrelor/resources/entity/ui/DrawableKMM$Gradient$Direction;)Lcom/syrelor/resources/entity/ui/DrawableKMM$Gradient;", "")]
			public unsafe global::Com.Syrelor.Resources.Entity.UI.DrawableKMM.Gradient Copy (global::System.Collections.Generic.IList<global::Com.Syrelor.Resources.Entity.UI.DrawableKMM.Gradient.ColorStop?> colors, global::Com.Syrelor.Resources.Entity.UI.DrawableKMM.Gradient.Direction? direction)
			{
				// The list is marshalled the same way as in the list constructor. Because the
				// return sits inside the try, the finally block still deletes the list reference
				// after the result has been wrapped.
				var native_colors = global::Android.Runtime.JavaList<global::Com.Syrelor.Resources.Entity.UI.DrawableKMM.Gradient.ColorStop?>.ToLocalJniHandle (colors);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_colors);
					__args [1] = new JniArgumentValue (((object) direction) is null ? IntPtr.Zero : ((global::Java.Lang.Object) direction).Handle);
					const string __id = "copy.(Ljava/util/List;Lcom/syrelor/resources/entity/ui/DrawableKMM$Gradient$Direction;)Lcom/syrelor/resources/entity/ui/DrawableKMM$Gradient;";
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.DrawableKMM.Gradient> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_colors);
					global::System.GC.KeepAlive (colors);
					global::System.GC.KeepAlive (direction);
				}
			}

			[global::Android.Runtime.Register ("getDirection", "()Lcom/syrelor/resources/entity/ui/DrawableKMM$Gradient$Direction;", "")]
			public unsafe global::Com.Syrelor.Resources.Entity.UI.DrawableKMM.Gradient.Direction? GetDirection ()
			{
				const string __id = "getDirection.()Lcom/syrelor/resources/entity/ui/DrawableKMM$Gradient$Direction;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.DrawableKMM.Gradient.Direction> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Gradient's own table, which hides DrawableKMM._members inside this class. Every call
			/// above therefore resolves its IDs on the Gradient Java class, not the abstract base.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/resources/entity/ui/DrawableKMM$Gradient", typeof (global::Com.Syrelor.Resources.Entity.UI.DrawableKMM.Gradient));
			[global::Android.Runtime.Register ("com/syrelor/resources/entity/ui/DrawableKMM$Gradient$ColorStop", DoNotGenerateAcw = true)]
			public sealed class ColorStop : global::Java.Lang.Object {
				internal static new IntPtr class_ref {
					get {
						return _members.JniPeerType.PeerReference.Handle;
					}
				}

				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					get { return _members; }
				}

				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				protected override IntPtr ThresholdClass {
					get { return _members.JniPeerType.PeerReference.Handle; }
				}

				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				protected override global::System.Type ThresholdType {
					get { return _members.ManagedPeerType; }
				}

				internal ColorStop (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

				[global::Android.Runtime.Register (".ctor", "(Lcom/syrelor/resources/entity/ColorKMM;F)V", "")]
				public unsafe ColorStop (global::Com.Syrelor.Resources.Entity.ColorKMM? color, float stop)
					: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					if (Handle != IntPtr.Zero)
						return;

					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [2];
						__args [0] = new JniArgumentValue (((object) color) is null ? IntPtr.Zero : ((global::Java.Lang.Object) color).Handle);
						__args [1] = new JniArgumentValue (stop);
						var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/syrelor/resources/entity/ColorKMM;F)V", ((object) this).GetType (), __args);
						SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
						_members.InstanceMethods.FinishCreateInstance ("(Lcom/syrelor/resources/entity/ColorKMM;F)V", this, __args);
					} finally {
						global::System.GC.KeepAlive (color);
					}
				}

				/// <summary>
				/// Reads the color through getColor and wraps the returned reference as a ColorKMM.
				/// </summary>
				public unsafe global::Com.Syrelor.Resources.Entity.ColorKMM? Color {
					[global::Android.Runtime.Register ("getColor", "()Lcom/syrelor/resources/entity/ColorKMM;", "")]
					get {
						const string __id = "getColor.()Lcom/syrelor/resources/entity/ColorKMM;";
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				/// <summary>
				/// Float results come back directly from InvokeNonvirtualSingleMethod, so there is
				/// no handle to wrap or release.
				/// </summary>
				public unsafe float Stop {
					[global::Android.Runtime.Register ("getStop", "()F", "")]
					get {
						const string __id = "getStop.()F";
						return _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
					}
				}

				[global::Android.Runtime.Register ("component1", "()Lcom/syrelor/resources/entity/ColorKMM;", "")]
				public unsafe global::Com.Syrelor.Resources.Entity.ColorKMM? Component1 ()
				{
					const string __id = "component1.()Lcom/syrelor/resources/entity/ColorKMM;";
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}

				[global::Android.Runtime.Register ("component2", "()F", "")]
				public unsafe float Component2 ()
				{
					const string __id = "component2.()F";
					return _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
				}

				[global::Android.Runtime.Register ("copy", "(Lcom/syrelor/resources/entity/ColorKMM;F)Lcom/syrelor/resources/entity/ui/DrawableKMM$Gradient$ColorStop;", "")]
				public unsafe global::Com.Syrelor.Resources.Entity.UI.DrawableKMM.Gradient.ColorStop? Copy (global::Com.Syrelor.Resources.Entity.ColorKMM? color, float stop)
				{
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [2];
						__args [0] = new JniArgumentValue (((object) color) is null ? IntPtr.Zero : ((global::Java.Lang.Object) color).Handle);
						__args [1] = new JniArgumentValue (stop);
						const string __id = "copy.(Lcom/syrelor/resources/entity/ColorKMM;F)Lcom/syrelor/resources/entity/ui/DrawableKMM$Gradient$ColorStop;";
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
						return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.DrawableKMM.Gradient.ColorStop> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
						global::System.GC.KeepAlive (color);
					}
				}

				/// <summary>
				/// ColorStop's member table, keyed by the nested Java name
				/// DrawableKMM$Gradient$ColorStop.
				/// </summary>
				static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/resources/entity/ui/DrawableKMM$Gradient$ColorStop", typeof (global::Com.Syrelor.Resources.Entity.UI.DrawableKMM.Gradient.ColorStop));
			}

			[global::Android.Runtime.Register ("com/syrelor/resources/entity/ui/DrawableKMM$Gradient$Direction", DoNotGenerateAcw = true)]
			public sealed class Direction : global::Java.Lang.Object {
				internal static new IntPtr class_ref {
					get {
						return _members.JniPeerType.PeerReference.Handle;
					}
				}

				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					get { return _members; }
				}

				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				protected override IntPtr ThresholdClass {
					get { return _members.JniPeerType.PeerReference.Handle; }
				}

				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				protected override global::System.Type ThresholdType {
					get { return _members.ManagedPeerType; }
				}

				internal Direction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

				[global::Android.Runtime.Register (".ctor", "(Lcom/syrelor/resources/entity/ui/DrawableKMM$Gradient$DirectionPoint;Lcom/syrelor/resources/entity/ui/DrawableKMM$Gradient$DirectionPoint;)V", "")]
				public unsafe Direction (global::Com.Syrelor.Resources.Entity.UI.DrawableKMM.Gradient.DirectionPoint? start, global::Com.Syrelor.Resources.Entity.UI.DrawableKMM.Gradient.DirectionPoint? end)
					: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					if (Handle != IntPtr.Zero)
						return;

					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [2];
						__args [0] = new JniArgumentValue (((object) start) is null ? IntPtr.Zero : ((global::Java.Lang.Object) start).Handle);
						__args [1] = new JniArgumentValue (((object) end) is null ? IntPtr.Zero : ((global::Java.Lang.Object) end).Handle);
						var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/syrelor/resources/entity/ui/DrawableKMM$Gradient$DirectionPoint;Lcom/syrelor/resources/entity/ui/DrawableKMM$Gradient$DirectionPoint;)V", ((object) this).GetType (), __args);
						SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
						_members.InstanceMethods.FinishCreateInstance ("(Lcom/syrelor/resources/entity/ui/DrawableKMM$Gradient$DirectionPoint;Lcom/syrelor/resources/entity/ui/DrawableKMM$Gradient$DirectionPoint;)V", this, __args);
					} finally {
						global::System.GC.KeepAlive (start);
						global::System.GC.KeepAlive (end);
					}
				}

				[global::Android.Runtime.Register (".ctor", "(Lkotlin/Pair;Lkotlin/Pair;)V", "")]
				public unsafe Direction (global::Kotlin.Pair? start, global::Kotlin.Pair? end)
					: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					if (Handle != IntPtr.Zero)
						return;

					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [2];
						__args [0] = new JniArgumentValue (((object) start) is null ? IntPtr.Zero : ((global::Java.Lang.Object) start).Handle);
						__args [1] = new JniArgumentValue (((object) end) is null ? IntPtr.Zero : ((global::Java.Lang.Object) end).Handle);
						var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/Pair;Lkotlin/Pair;)V", ((object) this).GetType (), __args);
						SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
						_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/Pair;Lkotlin/Pair;)V", this, __args);
					} finally {
						global::System.GC.KeepAlive (start);
						global::System.GC.KeepAlive (end);
					}
				}

				/// <summary>
				/// Reads the end point through getEnd. A new JNI call is made on every access.
				/// </summary>
				public unsafe global::Com.Syrelor.Resources.Entity.UI.DrawableKMM.Gradient.DirectionPoint? End {
					[global::Android.Runtime.Register ("getEnd", "()Lcom/syrelor/resources/entity/ui/DrawableKMM$Gradient$DirectionPoint;", "")]
					get {
						const string __id = "getEnd.()Lcom/syrelor/resources/entity/ui/DrawableKMM$Gradient$DirectionPoint;";
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.DrawableKMM.Gradient.DirectionPoint> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				/// <summary>
				/// Reads the start point through getStart, wrapped the same way as End.
				/// </summary>
				public unsafe global::Com.Syrelor.Resources.Entity.UI.DrawableKMM.Gradient.DirectionPoint? Start {
					[global::Android.Runtime.Register ("getStart", "()Lcom/syrelor/resources/entity/ui/DrawableKMM$Gradient$DirectionPoint;", "")]
					get {
						const string __id = "getStart.()Lcom/syrelor/resources/entity/ui/DrawableKMM$Gradient$DirectionPoint;";
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.DrawableKMM.Gradient.DirectionPoint> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				[global::Android.Runtime.Register ("component1", "()Lcom/syrelor/resources/entity/ui/DrawableKMM$Gradient$DirectionPoint;", "")]
				public unsafe global::Com.Syrelor.Resources.Entity.UI.DrawableKMM.Gradient.DirectionPoint? Component1 ()
				{
					const string __id = "component1.()Lcom/syrelor/resources/entity/ui/DrawableKMM$Gradient$DirectionPoint;";
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.DrawableKMM.Gradient.DirectionPoint> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}

				[global::Android.Runtime.Register ("component2", "()Lcom/syrelor/resources/entity/ui/DrawableKMM$Gradient$DirectionPoint;", "")]
				public unsafe global::Com.Syrelor.Resources.Entity.UI.DrawableKMM.Gradient.DirectionPoint? Component2 ()
				{
					const string __id = "component2.()Lcom/syrelor/resources/entity/ui/DrawableKMM$Gradient$DirectionPoint;";
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.DrawableKMM.Gradient.DirectionPoint> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}

				[global::Android.Runtime.Register ("copy", "(Lcom/syrelor/resources/entity/ui/DrawableKMM$Gradient$DirectionPoint;Lcom/syrelor/resources/entity/ui/DrawableKMM$Gradient$DirectionPoint;)Lcom/syrelor/resources/entity/ui/DrawableKMM$Gradient$Direction;", "")]
				public unsafe global::Com.Syrelor.Resources.Entity.UI.DrawableKMM.Gradient.Direction? Copy (global::Com.Syrelor.Resources.Entity.UI.DrawableKMM.Gradient.DirectionPoint? start, global::Com.Syrelor.Resources.Entity.UI.DrawableKMM.Gradient.DirectionPoint? end)
				{
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [2];
						__args [0] = new JniArgumentValue (((object) start) is null ? IntPtr.Zero : ((global::Java.Lang.Object) start).Handle);
						__args [1] = new JniArgumentValue (((object) end) is null ? IntPtr.Zero : ((global::Java.Lang.Object) end).Handle);
						const string __id = "copy.(Lcom/syrelor/resources/entity/ui/DrawableKMM$Gradient$DirectionPoint;Lcom/syrelor/resources/entity/ui/DrawableKMM$Gradient$DirectionPoint;)Lcom/syrelor/resources/entity/ui/DrawableKMM$Gradient$Direction;";
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
						return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.DrawableKMM.Gradient.Direction> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
						global::System.GC.KeepAlive (start);
						global::System.GC.KeepAlive (end);
					}
				}

				/// <summary>
				/// Direction's member table. Start, End, the component accessors and Copy all
				/// resolve against the Direction Java class through it.
				/// </summary>
				static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/resources/entity/ui/DrawableKMM$Gradient$Direction", typeof (global::Com.Syrelor.Resources.Entity.UI.DrawableKMM.Gradient.Direction));

				[global::Android.Runtime.Register ("com/syrelor/resources/entity/ui/DrawableKMM$Gradient$Direction$Companion", DoNotGenerateAcw = true)]
				public sealed class Companion : global::Java.Lang.Object {
					internal static new IntPtr class_ref {
						get {
							return _members.JniPeerType.PeerReference.Handle;
						}
					}

					[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
					[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
					public override global::Java.Interop.JniPeerMembers JniPeerMembers {
						get { return _members; }
					}

					[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
					[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
					protected override IntPtr ThresholdClass {
						get { return _members.JniPeerType.PeerReference.Handle; }
					}

					[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
					[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
					protected override global::System.Type ThresholdType {
						get { return _members.ManagedPeerType; }
					}

					internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

					[global::Android.Runtime.Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
					public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker)
						: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
					{
						if (Handle != IntPtr.Zero)
							return;

						try {
							JniArgumentValue* __args = stackalloc JniArgumentValue [1];
							__args [0] = new JniArgumentValue (((object) _constructor_marker) is null ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
							var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", ((object) this).GetType (), __args);
							SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
							_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
						} finally {
							global::System.GC.KeepAlive (_constructor_marker);
						}
					}

					/// <summary>
					/// Instance getter, so it needs a Companion wrapper bound to a Java object. The
					/// points that make up the returned Direction are decided on the Java side.
					/// </summary>
					public unsafe global::Com.Syrelor.Resources.Entity.UI.DrawableKMM.Gradient.Direction? BottomToTop {
						[global::Android.Runtime.Register ("getBottomToTop", "()Lcom/syrelor/resources/entity/ui/DrawableKMM$Gradient$Direction;", "")]
						get {
							const string __id = "getBottomToTop.()Lcom/syrelor/resources/entity/ui/DrawableKMM$Gradient$Direction;";
							var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
							return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.DrawableKMM.Gradient.Direction> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
						}
					}

					/// <summary>
					/// Another preset. Like the others, it is fetched by a nonvirtual call and
					/// wrapped with GetObject, which takes over the returned local reference.
					/// </summary>
					public unsafe global::Com.Syrelor.Resources.Entity.UI.DrawableKMM.Gradient.Direction? EndToStart {
						[global::Android.Runtime.Register ("getEndToStart", "()Lcom/syrelor/resources/entity/ui/DrawableKMM$Gradient$Direction;", "")]
						get {
							const string __id = "getEndToStart.()Lcom/syrelor/resources/entity/ui/DrawableKMM$Gradient$Direction;";
							var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
							return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.DrawableKMM.Gradient.Direction> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
						}
					}

					/// <summary>
					/// Preset fetched from Java on each access. Nothing is cached on the managed
					/// side.
					/// </summary>
					public unsafe global::Com.Syrelor.Resources.Entity.UI.DrawableKMM.Gradient.Direction? StartToEnd {
						[global::Android.Runtime.Register ("getStartToEnd", "()Lcom/syrelor/resources/entity/ui/DrawableKMM$Gradient$Direction;", "")]
						get {
							const string __id = "getStartToEnd.()Lcom/syrelor/resources/entity/ui/DrawableKMM$Gradient$Direction;";
							var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
							return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.DrawableKMM.Gradient.Direction> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
						}
					}

					/// <summary>
					/// Last of the four presets, read the same way as the other three.
					/// </summary>
					public unsafe global::Com.Syrelor.Resources.Entity.UI.DrawableKMM.Gradient.Direction? TopToBottom {
						[global::Android.Runtime.Register ("getTopToBottom", "()Lcom/syrelor/resources/entity/ui/DrawableKMM$Gradient$Direction;", "")]
						get {
							const string __id = "getTopToBottom.()Lcom/syrelor/resources/entity/ui/DrawableKMM$Gradient$Direction;";
							var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
							return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.DrawableKMM.Gradient.Direction> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
						}
					}

					/// <summary>
					/// Member table for the companion's own Java class, separate from Direction's
					/// table.
					/// </summary>
					static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/resources/entity/ui/DrawableKMM$Gradient$Direction$Companion", typeof (global::Com.Syrelor.Resources.Entity.UI.DrawableKMM.Gradient.Direction.Companion));
				}
			}

			[global::Android.Runtime.Register ("com/syrelor/resources/entity/ui/DrawableKMM$Gradient$DirectionPoint", DoNotGenerateAcw = true)]
			public sealed class DirectionPoint : global::Java.Lang.Object {
				internal static new IntPtr class_ref {
					get {
						return _members.JniPeerType.PeerReference.Handle;
					}
				}

				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					get { return _members; }
				}

				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				protected override IntPtr ThresholdClass {
					get { return _members.JniPeerType.PeerReference.Handle; }
				}

				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				protected override global::System.Type ThresholdType {
					get { return _members.ManagedPeerType; }
				}

				internal DirectionPoint (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

				[global::Android.Runtime.Register (".ctor", "(FF)V", "")]
				public unsafe DirectionPoint (float x, float y)
					: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					if (Handle != IntPtr.Zero)
						return;

					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (x);
					__args [1] = new JniArgumentValue (y);
					var __r = _members.InstanceMethods.StartCreateInstance ("(FF)V", ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(FF)V", this, __args);
				}

				[global::Android.Runtime.Register ("component1", "()F", "")]
				public unsafe float Component1 ()
				{
					const string __id = "component1.()F";
					return _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
				}

				[global::Android.Runtime.Register ("component2", "()F", "")]
				public unsafe float Component2 ()
				{
					const string __id = "component2.()F";
					return _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
				}

				[global::Android.Runtime.Register ("copy", "(FF)Lcom/syrelor/resources/entity/ui/DrawableKMM$Gradient$DirectionPoint;", "")]
				public unsafe global::Com.Syrelor.Resources.Entity.UI.DrawableKMM.Gradient.DirectionPoint? Copy (float x, float y)
				{
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (x);
					__args [1] = new JniArgumentValue (y);
					const string __id = "copy.(FF)Lcom/syrelor/resources/entity/ui/DrawableKMM$Gradient$DirectionPoint;";
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.DrawableKMM.Gradient.DirectionPoint> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}

				[global::Android.Runtime.Register ("getX", "()F", "")]
				public unsafe float GetX ()
				{
					const string __id = "getX.()F";
					return _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
				}

				[global::Android.Runtime.Register ("getY", "()F", "")]
				public unsafe float GetY ()
				{
					const string __id = "getY.()F";
					return _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
				}

				/// <summary>
				/// DirectionPoint's member table, used by its constructor and its float getters.
				/// </summary>
				static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/resources/entity/ui/DrawableKMM$Gradient$DirectionPoint", typeof (global::Com.Syrelor.Resources.Entity.UI.DrawableKMM.Gradient.DirectionPoint));
			}
		}

		[global::Android.Runtime.Register ("com/syrelor/resources/entity/ui/DrawableKMM$Image", DoNotGenerateAcw = true)]
		public sealed class Image : global::Com.Syrelor.Resources.Entity.UI.DrawableKMM {
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal Image (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[global::Android.Runtime.Register (".ctor", "(Lcom/syrelor/resources/entity/ImageKMM;)V", "")]
			public unsafe Image (global::Com.Syrelor.Resources.Entity.ImageKMM? imageKMM)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (((object) imageKMM) is null ? IntPtr.Zero : ((global::Java.Lang.Object) imageKMM).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/syrelor/resources/entity/ImageKMM;)V", ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lcom/syrelor/resources/entity/ImageKMM;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (imageKMM);
				}
			}

			/// <summary>
			/// Reads the wrapped image through getImageKMM. The returned local reference is taken
			/// over by the new wrapper.
			/// </summary>
			public unsafe global::Com.Syrelor.Resources.Entity.ImageKMM? ImageKMM {
				[global::Android.Runtime.Register ("getImageKMM", "()Lcom/syrelor/resources/entity/ImageKMM;", "")]
				get {
					const string __id = "getImageKMM.()Lcom/syrelor/resources/entity/ImageKMM;";
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ImageKMM> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("component1", "()Lcom/syrelor/resources/entity/ImageKMM;", "")]
			public unsafe global::Com.Syrelor.Resources.Entity.ImageKMM? Component1 ()
			{
				const string __id = "component1.()Lcom/syrelor/resources/entity/ImageKMM;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ImageKMM> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[global::Android.Runtime.Register ("copy", "(Lcom/syrelor/resources/entity/ImageKMM;)Lcom/syrelor/resources/entity/ui/DrawableKMM$Image;", "")]
			public unsafe global::Com.Syrelor.Resources.Entity.UI.DrawableKMM.Image? Copy (global::Com.Syrelor.Resources.Entity.ImageKMM? imageKMM)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (((object) imageKMM) is null ? IntPtr.Zero : ((global::Java.Lang.Object) imageKMM).Handle);
					const string __id = "copy.(Lcom/syrelor/resources/entity/ImageKMM;)Lcom/syrelor/resources/entity/ui/DrawableKMM$Image;";
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.DrawableKMM.Image> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (imageKMM);
				}
			}

			/// <summary>
			/// Image's member table, which hides DrawableKMM._members inside this class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/resources/entity/ui/DrawableKMM$Image", typeof (global::Com.Syrelor.Resources.Entity.UI.DrawableKMM.Image));
		}

		[global::Android.Runtime.Register ("com/syrelor/resources/entity/ui/DrawableKMM$Solid", DoNotGenerateAcw = true)]
		public sealed class Solid : global::Com.Syrelor.Resources.Entity.UI.DrawableKMM {
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal Solid (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[global::Android.Runtime.Register (".ctor", "(Lcom/syrelor/resources/entity/ColorKMM;)V", "")]
			public unsafe Solid (global::Com.Syrelor.Resources.Entity.ColorKMM? color)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (((object) color) is null ? IntPtr.Zero : ((global::Java.Lang.Object) color).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/syrelor/resources/entity/ColorKMM;)V", ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lcom/syrelor/resources/entity/ColorKMM;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (color);
				}
			}

			/// <summary>
			/// Reads the color through getColor on the Solid class and wraps the result.
			/// </summary>
			public unsafe global::Com.Syrelor.Resources.Entity.ColorKMM? Color {
				[global::Android.Runtime.Register ("getColor", "()Lcom/syrelor/resources/entity/ColorKMM;", "")]
				get {
					const string __id = "getColor.()Lcom/syrelor/resources/entity/ColorKMM;";
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("component1", "()Lcom/syrelor/resources/entity/ColorKMM;", "")]
			public unsafe global::Com.Syrelor.Resources.Entity.ColorKMM? Component1 ()
			{
				const string __id = "component1.()Lcom/syrelor/resources/entity/ColorKMM;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[global::Android.Runtime.Register ("copy", "(Lcom/syrelor/resources/entity/ColorKMM;)Lcom/syrelor/resources/entity/ui/DrawableKMM$Solid;", "")]
			public unsafe global::Com.Syrelor.Resources.Entity.UI.DrawableKMM.Solid? Copy (global::Com.Syrelor.Resources.Entity.ColorKMM? color)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (((object) color) is null ? IntPtr.Zero : ((global::Java.Lang.Object) color).Handle);
					const string __id = "copy.(Lcom/syrelor/resources/entity/ColorKMM;)Lcom/syrelor/resources/entity/ui/DrawableKMM$Solid;";
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.DrawableKMM.Solid> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (color);
				}
			}

			/// <summary>
			/// Solid's member table, so its getColor call resolves on the Solid Java class rather
			/// than on ColorStop's getColor.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/resources/entity/ui/DrawableKMM$Solid", typeof (global::Com.Syrelor.Resources.Entity.UI.DrawableKMM.Solid));
		}
	}
}
