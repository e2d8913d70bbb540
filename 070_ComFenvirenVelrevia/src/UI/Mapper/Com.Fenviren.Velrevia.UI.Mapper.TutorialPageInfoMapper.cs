/*
 * Wraps a Java mapper that turns a TutorialScreen domain value into a TutorialPageInfo. A caller
 * creates it with the no-argument constructor and calls Map, which forwards the screen over JNI
 * and wraps the result. The nested WhenMappings class has only handle plumbing and no callable
 * members, so managed code can hold one only by wrapping an existing Java reference. Each class
 * keeps its own _members lookup keyed by its own Java class path.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.UI.Mapper {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.ui.mapper']/class[@name='TutorialPageInfoMapper']"
	[global::Android.Runtime.Register ("com/fenviren/velrevia/ui/mapper/TutorialPageInfoMapper", DoNotGenerateAcw=true)]
	public sealed class TutorialPageInfoMapper : global::Java.Lang.Object {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.ui.mapper']/class[@name='TutorialPageInfoMapper.WhenMappings']"
		[global::Android.Runtime.Register ("com/fenviren/velrevia/ui/mapper/TutorialPageInfoMapper$WhenMappings", DoNotGenerateAcw=true)]
		public sealed class WhenMappings : global::Java.Lang.Object {


			/// <summary>
			/// Nested Java classes use '$' in the JNI path. This name must match that form, or
			/// lookups for this type fail.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/ui/mapper/TutorialPageInfoMapper$WhenMappings", typeof (WhenMappings));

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
			/// The only constructor takes an existing Java reference, so no managed caller can
			/// create a WhenMappings object.
			/// </summary>
			internal WhenMappings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		/// <summary>
		/// Lookup for the outer class. It is separate from the nested class's _members above.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/ui/mapper/TutorialPageInfoMapper", typeof (TutorialPageInfoMapper));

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

		internal TutorialPageInfoMapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.ui.mapper']/class[@name='TutorialPageInfoMapper']/constructor[@name='TutorialPageInfoMapper' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe TutorialPageInfoMapper ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when this wrapper is already bound to a Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The order matters: the Java object is created, its reference is bound to this
				// wrapper, and only then is construction finished.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.mapper']/class[@name='TutorialPageInfoMapper']/method[@name='map' and count(parameter)=1 and parameter[1][@type='com.fenviren.velrevia.domain.entity.TutorialScreen'] and count(exception)=0]"
		[Register ("map", "(Lcom/fenviren/velrevia/domain/entity/TutorialScreen;)Lcom/fenviren/velrevia/ui/tutorial2/TutorialPageInfo;", "")]
		public unsafe global::Com.Fenviren.Velrevia.UI.Tutorial2.TutorialPageInfo? Map (global::Com.Fenviren.Velrevia.Domain.Entity.TutorialScreen? screen)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null screen becomes IntPtr.Zero and reaches Java as null. Nothing here rejects
				// it.
				__args [0] = new JniArgumentValue ((screen == null) ? IntPtr.Zero : ((global::Java.Lang.Object) screen).Handle);
				// Non-virtual call to map, which takes one TutorialScreen and returns one
				// TutorialPageInfo, as the descriptor spells out.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("map.(Lcom/fenviren/velrevia/domain/entity/TutorialScreen;)Lcom/fenviren/velrevia/ui/tutorial2/TutorialPageInfo;", this, __args);
				// Wraps the result and takes over its local reference. A null Java result gives
				// null.
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.UI.Tutorial2.TutorialPageInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps screen reachable until the Java call has finished with its handle.
				global::System.GC.KeepAlive (screen);
			}
		}
	}
}
