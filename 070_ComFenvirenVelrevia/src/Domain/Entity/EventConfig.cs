/*
 * Wraps an abstract Java class in two parts. EventConfig is the managed abstract type.
 * EventConfigInvoker is a concrete subclass registered to the same Java name, so the runtime has a
 * type it can instantiate when it must wrap a Java EventConfig object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.Domain.Entity
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity']/class[@name='EventConfig']"
	[global::Android.Runtime.Register ("com/fenviren/velrevia/domain/entity/EventConfig", DoNotGenerateAcw=true)]
	public abstract class EventConfig : global::Java.Lang.Object {
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/fenviren/velrevia/domain/entity/EventConfig", typeof (EventConfig));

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
		/// Protected, so only subclasses such as the invoker can wrap an existing Java reference.
		/// </summary>
		protected EventConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity']/class[@name='EventConfig']"
	[global::Android.Runtime.Register ("com/fenviren/velrevia/domain/entity/EventConfig", DoNotGenerateAcw=true)]
	internal class EventConfigInvoker : EventConfig {

		/// <summary>
		/// Wraps a Java EventConfig reference when no more specific managed type is known, taking
		/// ownership as transfer says.
		/// </summary>
		public EventConfigInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Has its own member table typed to the invoker, so ThresholdType reports the invoker
		/// rather than the abstract base.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/fenviren/velrevia/domain/entity/EventConfig", typeof (EventConfigInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	}

}
