/*
 * Wraps an abstract Java VisibilityEvent class and five nested event kinds. ACCEPT_SOFT, KEEP and
 * SOFT_TOGGLE have no public constructor; managed code obtains them through a static Instance
 * property that reads the Java INSTANCE field. FORCE and SOFT are built from a boolean and expose
 * IsVisible, Component1 and Copy. VisibilityEventInvoker gives the abstract base a concrete type
 * for wrapping Java references. Each class resolves its Java members through its own static
 * _members table, keyed by its JNI name, and every call crosses JNI with no managed caching.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;


namespace Com.Fenviren.Dioptra.Core {
	/// <summary>
	/// Registered under the same Java name as VisibilityEvent, so a reference typed as the abstract
	/// base can still be wrapped in a concrete managed object.
	/// </summary>
	[global::Android.Runtime.Register ("com/fenviren/dioptra/core/VisibilityEvent", DoNotGenerateAcw=true)]
	internal class VisibilityEventInvoker : global::Com.Fenviren.Dioptra.Core.VisibilityEvent {
		/// <summary>
		/// Only wraps an existing handle; transfer decides whether the invoker owns the reference.
		/// </summary>
		public VisibilityEventInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Keyed to the invoker's managed type, while the Java name stays that of VisibilityEvent.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/dioptra/core/VisibilityEvent", typeof (VisibilityEventInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.dioptra.core']/class[@name='VisibilityEvent']"
	[global::Android.Runtime.Register ("com/fenviren/dioptra/core/VisibilityEvent", DoNotGenerateAcw=true)]
	public abstract class VisibilityEvent : global::Java.Lang.Object {
		/// <summary>
		/// Raw jclass of VisibilityEvent, read from _members on each access.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return Com.Fenviren.Dioptra.Core.VisibilityEvent._members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Routes the Java.Lang.Object base to this class's member table instead of its own.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and managed type this peer is bound
		/// to.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Protected, so managed code gets a VisibilityEvent only as one of the nested kinds,
		/// through the invoker, or from a Java reference.
		/// </summary>
		protected VisibilityEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Static per-class table, through which every JNI lookup for VisibilityEvent's own members
		/// resolves.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/dioptra/core/VisibilityEvent", typeof (VisibilityEvent));

		// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.dioptra.core']/class[@name='VisibilityEvent.ACCEPT_SOFT']"
		[global::Android.Runtime.Register ("com/fenviren/dioptra/core/VisibilityEvent$ACCEPT_SOFT", DoNotGenerateAcw=true)]
		public sealed class ACCEPT_SOFT : global::Com.Fenviren.Dioptra.Core.VisibilityEvent {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.fenviren.dioptra.core']/class[@name='VisibilityEvent.ACCEPT_SOFT']/field[@name='INSTANCE']"
			[Register ("INSTANCE")]
			public static global::Com.Fenviren.Dioptra.Core.VisibilityEvent.ACCEPT_SOFT Instance {
				// Each read fetches the Java INSTANCE field again and wraps the result; the
				// property itself keeps no cache.
				get {
					// The key is the field name, a dot, and the field's JNI type, which here is
					// the ACCEPT_SOFT class itself.
					const string __id = "INSTANCE.Lcom/fenviren/dioptra/core/VisibilityEvent$ACCEPT_SOFT;";

					// Yields a local reference to the object stored in the static field.
					var __v = _members.StaticFields.GetObjectValue (__id);
					// TransferLocalRef hands that local reference to GetObject, so it is not
					// deleted here.
					return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Dioptra.Core.VisibilityEvent.ACCEPT_SOFT> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Hides the inherited class_ref so this one yields the VisibilityEvent$ACCEPT_SOFT
			/// handle.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return Com.Fenviren.Dioptra.Core.VisibilityEvent.ACCEPT_SOFT._members.JniPeerType.PeerReference.Handle;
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
			/// Internal, so code outside this assembly obtains ACCEPT_SOFT only through Instance.
			/// </summary>
			internal ACCEPT_SOFT (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Must name VisibilityEvent$ACCEPT_SOFT with the dollar sign, the JNI form of a nested
			/// class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/dioptra/core/VisibilityEvent$ACCEPT_SOFT", typeof (VisibilityEvent.ACCEPT_SOFT));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.dioptra.core']/class[@name='VisibilityEvent.FORCE']"
		[global::Android.Runtime.Register ("com/fenviren/dioptra/core/VisibilityEvent$FORCE", DoNotGenerateAcw=true)]
		public sealed class FORCE : global::Com.Fenviren.Dioptra.Core.VisibilityEvent {
			/// <summary>
			/// Returns the handle of VisibilityEvent$FORCE, hiding the base class_ref.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return Com.Fenviren.Dioptra.Core.VisibilityEvent.FORCE._members.JniPeerType.PeerReference.Handle;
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

			internal FORCE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Unlike the singleton kinds, FORCE carries a value and has a public boolean
			/// constructor matching the Java "(Z)V" signature.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "(Z)V", "")]
			public unsafe FORCE (bool isVisible)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// If a Java object is already attached, no second one is created.
				if (Handle != IntPtr.Zero)
					return;

				// The single argument slot holds isVisible, marshalled as a JNI boolean.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (isVisible);
				// StartCreateInstance creates the Java object and SetHandle binds its local
				// reference to this peer. This must happen before FinishCreateInstance, which runs
				// the Java constructor on that handle.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Z)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Z)V", this, __args);
			}

			/// <summary>
			/// FORCE declares its own isVisible, and VisibilityEvent has none, so this getter is
			/// looked up on VisibilityEvent$FORCE.
			/// </summary>
			public unsafe bool IsVisible {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.dioptra.core']/class[@name='VisibilityEvent.FORCE']/method[@name='isVisible' and count(parameter)=0]"
				[Register ("isVisible", "()Z", "")]
				get {
					// The key format is name, dot, JNI signature; "()Z" means no arguments and a
					// boolean result.
					const string __id = "isVisible.()Z";
				
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					return __rm;
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.dioptra.core']/class[@name='VisibilityEvent.FORCE']/method[@name='component1' and count(parameter)=0]"
			[Register ("component1", "()Z", "")]
			public unsafe bool Component1 ()
			{
				// Reads the Java component1 result, which, like IsVisible, is a boolean getter
				// with no arguments invoked nonvirtually.
				const string __id = "component1.()Z";
				
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.dioptra.core']/class[@name='VisibilityEvent.FORCE']/method[@name='copy' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("copy", "(Z)Lcom/fenviren/dioptra/core/VisibilityEvent$FORCE;", "")]
			public unsafe global::Com.Fenviren.Dioptra.Core.VisibilityEvent.FORCE Copy (bool isVisible)
			{
				// The key encodes both the boolean argument and the FORCE return class, so the
				// result is typed FORCE, not the base.
				const string __id = "copy.(Z)Lcom/fenviren/dioptra/core/VisibilityEvent$FORCE;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (isVisible);
				// The returned object comes from Java; this code only passes isVisible and
				// receives a local reference.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// TransferLocalRef gives that reference to the FORCE wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Dioptra.Core.VisibilityEvent.FORCE> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// The keys used by the members above resolve against VisibilityEvent$FORCE through
			/// this table.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/dioptra/core/VisibilityEvent$FORCE", typeof (VisibilityEvent.FORCE));

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.dioptra.core']/class[@name='VisibilityEvent.KEEP']"
		[global::Android.Runtime.Register ("com/fenviren/dioptra/core/VisibilityEvent$KEEP", DoNotGenerateAcw=true)]
		public sealed class KEEP : global::Com.Fenviren.Dioptra.Core.VisibilityEvent {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.fenviren.dioptra.core']/class[@name='VisibilityEvent.KEEP']/field[@name='INSTANCE']"
			[Register ("INSTANCE")]
			public static global::Com.Fenviren.Dioptra.Core.VisibilityEvent.KEEP Instance {
				// Same lookup as ACCEPT_SOFT.Instance, keyed to the KEEP class and its INSTANCE
				// field.
				get {
					const string __id = "INSTANCE.Lcom/fenviren/dioptra/core/VisibilityEvent$KEEP;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					// Wraps the field's local reference and takes over its ownership.
					return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Dioptra.Core.VisibilityEvent.KEEP> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			internal static new IntPtr class_ref {
				get {
					return Com.Fenviren.Dioptra.Core.VisibilityEvent.KEEP._members.JniPeerType.PeerReference.Handle;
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
			/// Internal constructor only, so outside code reaches KEEP through Instance.
			/// </summary>
			internal KEEP (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Names VisibilityEvent$KEEP; a mismatch would make every lookup for KEEP fail.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/dioptra/core/VisibilityEvent$KEEP", typeof (VisibilityEvent.KEEP));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.dioptra.core']/class[@name='VisibilityEvent.SOFT']"
		[global::Android.Runtime.Register ("com/fenviren/dioptra/core/VisibilityEvent$SOFT", DoNotGenerateAcw=true)]
		public sealed class SOFT : global::Com.Fenviren.Dioptra.Core.VisibilityEvent {
			/// <summary>
			/// SOFT repeats FORCE member for member, changing only the JNI class name and the
			/// return type of Copy.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return Com.Fenviren.Dioptra.Core.VisibilityEvent.SOFT._members.JniPeerType.PeerReference.Handle;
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
			/// Boolean constructor with the same create, bind handle, construct order as FORCE.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "(Z)V", "")]
			public unsafe SOFT (bool isVisible)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns early when a Java object is already attached.
				if (Handle != IntPtr.Zero)
					return;

				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (isVisible);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Z)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Z)V", this, __args);
			}

			/// <summary>
			/// Looked up on VisibilityEvent$SOFT, not on FORCE, even though the key string is
			/// identical.
			/// </summary>
			public unsafe bool IsVisible {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.dioptra.core']/class[@name='VisibilityEvent.SOFT']/method[@name='isVisible' and count(parameter)=0]"
				[Register ("isVisible", "()Z", "")]
				get {
					const string __id = "isVisible.()Z";
				
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					return __rm;
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.dioptra.core']/class[@name='VisibilityEvent.SOFT']/method[@name='component1' and count(parameter)=0]"
			[Register ("component1", "()Z", "")]
			public unsafe bool Component1 ()
			{
				const string __id = "component1.()Z";
				
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.dioptra.core']/class[@name='VisibilityEvent.SOFT']/method[@name='copy' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("copy", "(Z)Lcom/fenviren/dioptra/core/VisibilityEvent$SOFT;", "")]
			public unsafe global::Com.Fenviren.Dioptra.Core.VisibilityEvent.SOFT Copy (bool isVisible)
			{
				// Returns a SOFT; the signature's return class differs from FORCE.Copy, so the two
				// keys are not interchangeable.
				const string __id = "copy.(Z)Lcom/fenviren/dioptra/core/VisibilityEvent$SOFT;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (isVisible);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// Wraps the result as SOFT and takes ownership of the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Dioptra.Core.VisibilityEvent.SOFT> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Per-class table for VisibilityEvent$SOFT.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/dioptra/core/VisibilityEvent$SOFT", typeof (VisibilityEvent.SOFT));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.dioptra.core']/class[@name='VisibilityEvent.SOFT_TOGGLE']"
		[global::Android.Runtime.Register ("com/fenviren/dioptra/core/VisibilityEvent$SOFT_TOGGLE", DoNotGenerateAcw=true)]
		public sealed class SOFT_TOGGLE : global::Com.Fenviren.Dioptra.Core.VisibilityEvent {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.fenviren.dioptra.core']/class[@name='VisibilityEvent.SOFT_TOGGLE']/field[@name='INSTANCE']"
			[Register ("INSTANCE")]
			public static global::Com.Fenviren.Dioptra.Core.VisibilityEvent.SOFT_TOGGLE Instance {
				// Reads the SOFT_TOGGLE INSTANCE field afresh on each access, as the other
				// singleton kinds do.
				get {
					const string __id = "INSTANCE.Lcom/fenviren/dioptra/core/VisibilityEvent$SOFT_TOGGLE;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					// Ownership of the field's local reference passes to the wrapper.
					return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Dioptra.Core.VisibilityEvent.SOFT_TOGGLE> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			internal static new IntPtr class_ref {
				get {
					return Com.Fenviren.Dioptra.Core.VisibilityEvent.SOFT_TOGGLE._members.JniPeerType.PeerReference.Handle;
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
			/// Internal, so outside this assembly SOFT_TOGGLE is obtained through Instance.
			/// </summary>
			internal SOFT_TOGGLE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// The last per-class table, naming VisibilityEvent$SOFT_TOGGLE.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/dioptra/core/VisibilityEvent$SOFT_TOGGLE", typeof (VisibilityEvent.SOFT_TOGGLE));
		}


	}
}
