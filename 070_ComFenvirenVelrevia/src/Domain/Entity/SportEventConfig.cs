/*
 * Wraps the Java SportEventConfig object, a subtype of EventConfig that holds five string
 * identifiers, so .NET code can create one and read its values back. The public constructor turns
 * each .NET string into a temporary Java string. It then builds the Java object through JNI in two
 * steps and frees those strings. Each property getter calls the matching Java getter and turns its
 * result back into a .NET string. Every call goes through the shared _members table, keyed by the
 * Java class name and the JNI signature.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.Domain.Entity {
	/// <summary>
	///   <para>Configuration for sport event used by EventProvider</para>
	/// </summary>
	/// <java-name>com/fenviren/velrevia/domain/entity/SportEventConfig</java-name>
	[global::Android.Runtime.Register ("com/fenviren/velrevia/domain/entity/SportEventConfig", DoNotGenerateAcw=true)]
	public sealed partial class SportEventConfig : global::Com.Fenviren.Velrevia.Domain.Entity.EventConfig {
		/// <summary>
		/// Per-class table of JNI members for the Java class named here. The constructor, every
		/// getter and class_ref resolve their Java methods through it, so the class name must match
		/// the Java side exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/domain/entity/SportEventConfig", typeof (SportEventConfig));

		/// <summary>
		/// Handle of the Java class itself, not of any instance. The new modifier hides the base
		/// type's class_ref, so each wrapper reports its own class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// .NET type this wrapper stands for. The runtime compares them with the actual instance
		/// type when it chooses how to dispatch calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SportEventConfig); }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one. The runtime uses it when a Java
		/// reference of this class needs a .NET peer, and transfer says who owns that reference.
		/// </summary>
		internal SportEventConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity']/class[@name='SportEventConfig']/constructor[@name='SportEventConfig' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe SportEventConfig (string homeTeamId, string awayTeamId, string gameId, string competitionId, string eventId) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already attached to this instance, return at once so a second
			// Java object is never created for the same wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// Each .NET string becomes a JNI local reference to a Java string. These locals are
			// valid only for this call and are released in the finally block below.
			IntPtr native_homeTeamId = JNIEnv.NewString (homeTeamId);
			IntPtr native_awayTeamId = JNIEnv.NewString (awayTeamId);
			IntPtr native_gameId = JNIEnv.NewString (gameId);
			IntPtr native_competitionId = JNIEnv.NewString (competitionId);
			IntPtr native_eventId = JNIEnv.NewString (eventId);
			try {
				// The argument array lives on the stack, in the same order as the JNI signature:
				// home team, away team, game, competition, event. All five are strings, so
				// swapping two would still compile but would pass the values to the wrong Java
				// constructor parameters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_homeTeamId);
				__args [1] = new JniArgumentValue (native_awayTeamId);
				__args [2] = new JniArgumentValue (native_gameId);
				__args [3] = new JniArgumentValue (native_competitionId);
				__args [4] = new JniArgumentValue (native_eventId);
				// Creation is split in two. StartCreateInstance obtains the Java object for this
				// runtime type, and SetHandle binds it to this wrapper and takes over the local
				// reference. FinishCreateInstance then completes construction with the same
				// arguments, so the peer is already bound before construction finishes.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				// Runs whether or not creation threw, so the five temporary strings never outlive
				// the call. Deleting a local reference only drops this call's handle, not a Java
				// string that the new object stores.
				JNIEnv.DeleteLocalRef (native_homeTeamId);
				JNIEnv.DeleteLocalRef (native_awayTeamId);
				JNIEnv.DeleteLocalRef (native_gameId);
				JNIEnv.DeleteLocalRef (native_competitionId);
				JNIEnv.DeleteLocalRef (native_eventId);
			}
		}

		public unsafe string AwayTeamId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity']/class[@name='SportEventConfig']/method[@name='getAwayTeamId' and count(parameter)=0]"
			[Register ("getAwayTeamId", "()Ljava/lang/String;", "")]
			get {
				// Calls getAwayTeamId directly on this Java class. GetString then builds a .NET
				// string from the result and, under TransferLocalRef, releases the returned local
				// reference. Each read crosses JNI again, so cache the value if it is read in a
				// loop; the other getters below follow the same path.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getAwayTeamId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string CompetitionId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity']/class[@name='SportEventConfig']/method[@name='getCompetitionId' and count(parameter)=0]"
			[Register ("getCompetitionId", "()Ljava/lang/String;", "")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getCompetitionId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string EventId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity']/class[@name='SportEventConfig']/method[@name='getEventId' and count(parameter)=0]"
			[Register ("getEventId", "()Ljava/lang/String;", "")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getEventId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string GameId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity']/class[@name='SportEventConfig']/method[@name='getGameId' and count(parameter)=0]"
			[Register ("getGameId", "()Ljava/lang/String;", "")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getGameId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string HomeTeamId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity']/class[@name='SportEventConfig']/method[@name='getHomeTeamId' and count(parameter)=0]"
			[Register ("getHomeTeamId", "()Ljava/lang/String;", "")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getHomeTeamId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
