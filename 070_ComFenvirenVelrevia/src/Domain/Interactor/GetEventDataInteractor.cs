/*
 * Wraps a Java object built from a repository and an account key holder. It also exposes a long
 * constant and a nested Companion wrapper. Only construction is available: the constructor passes
 * both dependencies' Java handles to the Java constructor and keeps them reachable until it
 * returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.Domain.Interactor
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.domain.interactor']/class[@name='GetEventDataInteractor']"
	[global::Android.Runtime.Register ("com/fenviren/velrevia/domain/interactor/GetEventDataInteractor", DoNotGenerateAcw=true)]
	public sealed class GetEventDataInteractor : global::Java.Lang.Object {
		/// <summary>
		/// Register ties this to the Java field LAST_PARENT_MARKER_TIME_OFFSET. As a C# const, its
		/// value is copied into each calling assembly at compile time, so callers see a new value
		/// only after they are rebuilt.
		/// </summary>
		[Register ("LAST_PARENT_MARKER_TIME_OFFSET")]
		public const long LastParentMarkerTimeOffset = 8640000000L;

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/fenviren/velrevia/domain/interactor/GetEventDataInteractor", typeof (GetEventDataInteractor));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal GetEventDataInteractor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.domain.interactor']/class[@name='GetEventDataInteractor']/constructor[@name='GetEventDataInteractor' and count(parameter)=2 and parameter[1][@type='com.fenviren.velrevia.domain.repository.VelreViaRepository'] and parameter[2][@type='com.fenviren.velrevia.domain.util.AccountKeyHolder']]"
		[Register (".ctor", "(Lcom/fenviren/velrevia/domain/repository/VelreViaRepository;Lcom/fenviren/velrevia/domain/util/AccountKeyHolder;)V", "")]
		public unsafe GetEventDataInteractor (global::Com.Fenviren.Velrevia.Domain.Repository.IVelreViaRepository repository, global::Com.Fenviren.Velrevia.Domain.Util.IAccountKeyHolder accountKeyHolder) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the peer is being bound to a Java object that already exists.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Slot order must match the descriptor: repository first. The cast requires the
				// implementation to derive from Java.Lang.Object, and a null argument becomes a
				// Java null.
				__args [0] = new JniArgumentValue ((repository == null) ? IntPtr.Zero : ((global::Java.Lang.Object) repository).Handle);
				// The key holder goes in the second slot, with the same cast requirement and the
				// same null handling.
				__args [1] = new JniArgumentValue ((accountKeyHolder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) accountKeyHolder).Handle);
				// The descriptor lists both parameter types in the order of the argument slots
				// above; a mismatch makes the constructor lookup fail at runtime.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/fenviren/velrevia/domain/repository/VelreViaRepository;Lcom/fenviren/velrevia/domain/util/AccountKeyHolder;)V", GetType (), __args);
				// Takes over the new object's local reference before the second creation step
				// receives this.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/fenviren/velrevia/domain/repository/VelreViaRepository;Lcom/fenviren/velrevia/domain/util/AccountKeyHolder;)V", this, __args);
			} finally {
				// Both dependencies stay reachable until the Java constructor has returned, so
				// neither handle is released partway through the call.
				global::System.GC.KeepAlive (repository);
				global::System.GC.KeepAlive (accountKeyHolder);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.domain.interactor']/class[@name='GetEventDataInteractor.Companion']"
		[global::Android.Runtime.Register ("com/fenviren/velrevia/domain/interactor/GetEventDataInteractor$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// A separate table keyed by the nested Java class name with its dollar-sign suffix. No
			/// companion members are exposed, so this table only backs the inherited plumbing
			/// below.
			/// </summary>
			static readonly JniPeerMembers _members =  new XAPeerMembers ("com/fenviren/velrevia/domain/interactor/GetEventDataInteractor$Companion", typeof (GetEventDataInteractor.Companion));

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Reports the nested Java class, not the outer interactor, as this wrapper's class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// This is the only constructor and it is internal, so managed code cannot create a
			/// Companion and can only receive one wrapped by the runtime.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

		}
	}
}
