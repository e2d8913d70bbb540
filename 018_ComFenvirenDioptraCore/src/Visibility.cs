/*
 * Wraps an abstract Java Visibility class that carries a visible flag, plus its two concrete
 * subclasses, FORCE and SOFT, each built from a boolean. VisibilityInvoker supplies a concrete
 * managed type so an existing Java Visibility reference can be wrapped even though Visibility
 * itself is abstract. Each class keeps its own static _members table keyed by its JNI name.
 * IsVisible is resolved against the base Visibility table, so FORCE and SOFT share that one
 * lookup.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;


namespace Com.Fenviren.Dioptra.Core {
	[global::Android.Runtime.Register ("com/fenviren/dioptra/core/Visibility", DoNotGenerateAcw=true)]
	internal class VisibilityInvoker : global::Com.Fenviren.Dioptra.Core.Visibility {
		/// <summary>
		/// Takes an existing handle only; this type offers no way to create a new Java object.
		/// </summary>
		public VisibilityInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Keyed to the invoker's managed type, while the Java name stays that of Visibility.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/dioptra/core/Visibility", typeof (VisibilityInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.dioptra.core']/class[@name='Visibility']"
	[global::Android.Runtime.Register ("com/fenviren/dioptra/core/Visibility", DoNotGenerateAcw=true)]
	public abstract class Visibility : global::Java.Lang.Object {
		/// <summary>
		/// Raw jclass of Visibility, read from _members on each access.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return Com.Fenviren.Dioptra.Core.Visibility._members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the Java.Lang.Object base at this class's member table instead of its own.
		/// </summary>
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
		/// Protected, so managed code reaches a Visibility only through its nested subclasses, the
		/// invoker, or an existing Java reference.
		/// </summary>
		protected Visibility (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/dioptra/core/Visibility", typeof (Visibility));

		/// <summary>
		/// Calls isVisible nonvirtually through Visibility's own method table; the key
		/// "isVisible.()Z" means no arguments and a boolean result.
		/// </summary>
		public unsafe bool IsVisible {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.dioptra.core']/class[@name='Visibility']/method[@name='isVisible' and count(parameter)=0]"
			[Register ("isVisible", "()Z", "")]
			get {
				const string __id = "isVisible.()Z";
				
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.dioptra.core']/class[@name='Visibility.FORCE']"
		[global::Android.Runtime.Register ("com/fenviren/dioptra/core/Visibility$FORCE", DoNotGenerateAcw=true)]
		public sealed class FORCE : global::Com.Fenviren.Dioptra.Core.Visibility {
			/// <summary>
			/// Hides the base class_ref so the handle returned is that of Visibility$FORCE.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return Com.Fenviren.Dioptra.Core.Visibility.FORCE._members.JniPeerType.PeerReference.Handle;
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
			/// Wraps an existing Java FORCE; transfer decides ownership of the reference.
			/// </summary>
			internal FORCE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Builds a Java Visibility$FORCE through its one-argument boolean constructor, in the
			/// same create, bind handle, construct order as VideoTrack.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "(Z)V", "")]
			public unsafe FORCE (bool isVisible)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when a Java object is already attached.
				if (Handle != IntPtr.Zero)
					return;

				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The single argument slot holds isVisible, marshalled as a JNI boolean.
				__args [0] = new JniArgumentValue (isVisible);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Z)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Z)V", this, __args);
			}

			/// <summary>
			/// Separate from the base table, so lookups made through it resolve against
			/// Visibility$FORCE.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/dioptra/core/Visibility$FORCE", typeof (Visibility.FORCE));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.dioptra.core']/class[@name='Visibility.SOFT']"
		[global::Android.Runtime.Register ("com/fenviren/dioptra/core/Visibility$SOFT", DoNotGenerateAcw=true)]
		public sealed class SOFT : global::Com.Fenviren.Dioptra.Core.Visibility {
			/// <summary>
			/// SOFT mirrors FORCE member for member and differs only in the JNI class name
			/// Visibility$SOFT.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return Com.Fenviren.Dioptra.Core.Visibility.SOFT._members.JniPeerType.PeerReference.Handle;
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

			internal SOFT (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Same boolean constructor as FORCE, with isVisible as the only argument.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "(Z)V", "")]
			public unsafe SOFT (bool isVisible)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns early if a Java object is already attached, as FORCE does.
				if (Handle != IntPtr.Zero)
					return;

				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (isVisible);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Z)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Z)V", this, __args);
			}

			/// <summary>
			/// Per-class table naming Visibility$SOFT with the dollar sign, the JNI form of a
			/// nested class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/dioptra/core/Visibility$SOFT", typeof (Visibility.SOFT));
		}


	}
}
