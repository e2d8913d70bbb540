/*
 * Exposes three Java classes to C# as managed peers over JNI: a football stats repository, a
 * cycling stats repository and a preferences object that reads and writes a set of seen tutorial
 * screen names. Each class keeps one static JniPeerMembers cache keyed by its Java class name, and
 * its handle lookups, constructor and method calls go through that cache. Each public constructor
 * builds the Java object in two steps: first it allocates the object and attaches its handle to
 * the managed peer, then it runs the Java constructor with the collaborators passed as JNI
 * arguments. The preferences property forwards each get and set to a Java getter or setter on that
 * object.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.Data.Repository.Stats.Football
{

	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.data.repository.stats.football']/class[@name='VelreViaFootballStatsRepositoryImpl']"
	[global::Android.Runtime.Register ("com/fenviren/velrevia/data/repository/stats/football/VelreViaFootballStatsRepositoryImpl", DoNotGenerateAcw=true)]
	public sealed class VelreViaFootballStatsRepositoryImpl : global::Java.Lang.Object, global::Com.Fenviren.Velrevia.Domain.Repository.Stats.IVelreViaFootballStatsRepository {

		/// <summary>
		/// Returns the JNI handle of the Java class behind this peer, taken from the shared
		/// _members cache. The new modifier hides the base class_ref, so lookups through this type
		/// reach this Java class and not java.lang.Object.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the inherited invocation helpers at this class's member cache, so constructor and
		/// method IDs are resolved on the Java class named in _members.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// managed type this binding stands for. Both are read from _members, so they always
		/// describe the same pair.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The transfer value says whether this peer takes
		/// over the given reference or leaves it with the caller.
		/// </summary>
		internal VelreViaFootballStatsRepositoryImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.data.repository.stats.football']/class[@name='VelreViaFootballStatsRepositoryImpl']/constructor[@name='VelreViaFootballStatsRepositoryImpl' and count(parameter)=7 and parameter[1][@type='com.fenviren.velrevia.data.retrofit.VelreViaFootballStatsService'] and parameter[2][@type='com.fenviren.velrevia.data.repository.StatsUrlBuilder'] and parameter[3][@type='com.fenviren.velrevia.data.repository.EventConfigHolder'] and parameter[4][@type='com.fenviren.velrevia.data.mappers.stats.football.GameStatsMapper'] and parameter[5][@type='com.fenviren.velrevia.data.mappers.stats.football.LatestResultsMapper'] and parameter[6][@type='com.fenviren.velrevia.data.mappers.stats.football.LineupMapper'] and parameter[7][@type='com.fenviren.velrevia.data.mappers.stats.football.StageMapper']]"
		[Register (".ctor", "(Lcom/fenviren/velrevia/data/retrofit/VelreViaFootballStatsService;Lcom/fenviren/velrevia/data/repository/StatsUrlBuilder;Lcom/fenviren/velrevia/data/repository/EventConfigHolder;Lcom/fenviren/velrevia/data/mappers/stats/football/GameStatsMapper;Lcom/fenviren/velrevia/data/mappers/stats/football/LatestResultsMapper;Lcom/fenviren/velrevia/data/mappers/stats/football/LineupMapper;Lcom/fenviren/velrevia/data/mappers/stats/football/StageMapper;)V", "")]
		public unsafe VelreViaFootballStatsRepositoryImpl (global::Com.Fenviren.Velrevia.Data.Retrofit.IVelreViaFootballStatsService statsService, global::Com.Fenviren.Velrevia.Data.Repository.StatsUrlBuilder statsUrlBuilder, global::Com.Fenviren.Velrevia.Data.Repository.EventConfigHolder eventConfigHolder, global::Com.Fenviren.Velrevia.Data.Mappers.Stats.Football.GameStatsMapper gameStatsMapper, global::Com.Fenviren.Velrevia.Data.Mappers.Stats.Football.LatestResultsMapper latestResultsMapper, global::Com.Fenviren.Velrevia.Data.Mappers.Stats.Football.LineupMapper lineupMapper, global::Com.Fenviren.Velrevia.Data.Mappers.Stats.Football.StageMapper stageMapper) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passed IntPtr.Zero, so Handle is normally zero here. If a Java
			// instance is already attached to this peer, the constructor leaves it in place and
			// creates no second one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The buffer has one slot per Java parameter, in the order of the signature
				// string, and lives on the stack only for this call. A null argument becomes
				// IntPtr.Zero, which Java receives as null. The cast to Java.Lang.Object throws
				// InvalidCastException for an argument that implements the interface without being
				// a Java peer.
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue ((statsService == null) ? IntPtr.Zero : ((global::Java.Lang.Object) statsService).Handle);
				__args [1] = new JniArgumentValue ((statsUrlBuilder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) statsUrlBuilder).Handle);
				__args [2] = new JniArgumentValue ((eventConfigHolder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eventConfigHolder).Handle);
				__args [3] = new JniArgumentValue ((gameStatsMapper == null) ? IntPtr.Zero : ((global::Java.Lang.Object) gameStatsMapper).Handle);
				__args [4] = new JniArgumentValue ((latestResultsMapper == null) ? IntPtr.Zero : ((global::Java.Lang.Object) latestResultsMapper).Handle);
				__args [5] = new JniArgumentValue ((lineupMapper == null) ? IntPtr.Zero : ((global::Java.Lang.Object) lineupMapper).Handle);
				__args [6] = new JniArgumentValue ((stageMapper == null) ? IntPtr.Zero : ((global::Java.Lang.Object) stageMapper).Handle);
				// StartCreateInstance allocates the Java object. Because the class is sealed,
				// this.GetType() is always this class. The returned local reference goes to
				// SetHandle with TransferLocalRef, after which this peer owns it.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/fenviren/velrevia/data/retrofit/VelreViaFootballStatsService;Lcom/fenviren/velrevia/data/repository/StatsUrlBuilder;Lcom/fenviren/velrevia/data/repository/EventConfigHolder;Lcom/fenviren/velrevia/data/mappers/stats/football/GameStatsMapper;Lcom/fenviren/velrevia/data/mappers/stats/football/LatestResultsMapper;Lcom/fenviren/velrevia/data/mappers/stats/football/LineupMapper;Lcom/fenviren/velrevia/data/mappers/stats/football/StageMapper;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// FinishCreateInstance must follow SetHandle, because it runs the Java constructor
				// on the object that this now refers to, using the same seven arguments.
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/fenviren/velrevia/data/retrofit/VelreViaFootballStatsService;Lcom/fenviren/velrevia/data/repository/StatsUrlBuilder;Lcom/fenviren/velrevia/data/repository/EventConfigHolder;Lcom/fenviren/velrevia/data/mappers/stats/football/GameStatsMapper;Lcom/fenviren/velrevia/data/mappers/stats/football/LatestResultsMapper;Lcom/fenviren/velrevia/data/mappers/stats/football/LineupMapper;Lcom/fenviren/velrevia/data/mappers/stats/football/StageMapper;)V", this, __args);
			} finally {
				// Keeps the seven managed wrappers reachable until the JNI calls return, so their
				// Java references stay valid while the Java constructor reads them. The finally
				// block makes this hold when a call throws as well.
				GC.KeepAlive (statsService);
				GC.KeepAlive (statsUrlBuilder);
				GC.KeepAlive (eventConfigHolder);
				GC.KeepAlive (gameStatsMapper);
				GC.KeepAlive (latestResultsMapper);
				GC.KeepAlive (lineupMapper);
				GC.KeepAlive (stageMapper);
			}
		}
		/// <summary>
		/// Static cache of this class's Java type and member IDs. The class name string must match
		/// the Register attribute on the class, or every lookup targets a different Java type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/data/repository/stats/football/VelreViaFootballStatsRepositoryImpl", typeof (VelreViaFootballStatsRepositoryImpl));
	}
}

namespace Com.Fenviren.Velrevia.Data.Repository.Stats.Cycling
{

	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.data.repository.stats.cycling']/class[@name='VelreViaCyclingStatsRepositoryImpl']"
	[global::Android.Runtime.Register ("com/fenviren/velrevia/data/repository/stats/cycling/VelreViaCyclingStatsRepositoryImpl", DoNotGenerateAcw=true)]
	public sealed class VelreViaCyclingStatsRepositoryImpl : global::Java.Lang.Object, global::Com.Fenviren.Velrevia.Domain.Repository.Stats.IVelreViaCyclingStatsRepository {

		/// <summary>
		/// Same lookup as the football class, using this class's own _members.
		/// </summary>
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
		/// Adopts an existing Java reference, with ownership decided by transfer.
		/// </summary>
		internal VelreViaCyclingStatsRepositoryImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.data.repository.stats.cycling']/class[@name='VelreViaCyclingStatsRepositoryImpl']/constructor[@name='VelreViaCyclingStatsRepositoryImpl' and count(parameter)=3 and parameter[1][@type='com.fenviren.velrevia.data.retrofit.VelreViaCyclingStatsService'] and parameter[2][@type='com.fenviren.velrevia.data.repository.StatsUrlBuilder'] and parameter[3][@type='com.fenviren.velrevia.data.mappers.stats.cycling.StandingsMapper']]"
		[Register (".ctor", "(Lcom/fenviren/velrevia/data/retrofit/VelreViaCyclingStatsService;Lcom/fenviren/velrevia/data/repository/StatsUrlBuilder;Lcom/fenviren/velrevia/data/mappers/stats/cycling/StandingsMapper;)V", "")]
		public unsafe VelreViaCyclingStatsRepositoryImpl (global::Com.Fenviren.Velrevia.Data.Retrofit.IVelreViaCyclingStatsService statsService, global::Com.Fenviren.Velrevia.Data.Repository.StatsUrlBuilder statsUrlBuilder, global::Com.Fenviren.Velrevia.Data.Mappers.Stats.Cycling.StandingsMapper standingsMapper) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already attached, the constructor returns without allocating
			// another.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Three slots, matching the three parameters of the signature string in order.
				// Null collaborators are passed to Java as null references.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((statsService == null) ? IntPtr.Zero : ((global::Java.Lang.Object) statsService).Handle);
				__args [1] = new JniArgumentValue ((statsUrlBuilder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) statsUrlBuilder).Handle);
				__args [2] = new JniArgumentValue ((standingsMapper == null) ? IntPtr.Zero : ((global::Java.Lang.Object) standingsMapper).Handle);
				// Allocation, handle adoption and the Java constructor call run in that fixed
				// order. Each signature string must stay identical to the one in the Register
				// attribute above.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/fenviren/velrevia/data/retrofit/VelreViaCyclingStatsService;Lcom/fenviren/velrevia/data/repository/StatsUrlBuilder;Lcom/fenviren/velrevia/data/mappers/stats/cycling/StandingsMapper;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/fenviren/velrevia/data/retrofit/VelreViaCyclingStatsService;Lcom/fenviren/velrevia/data/repository/StatsUrlBuilder;Lcom/fenviren/velrevia/data/mappers/stats/cycling/StandingsMapper;)V", this, __args);
			} finally {
				// Keeps the three wrappers alive across both JNI calls, including when an
				// exception is thrown.
				GC.KeepAlive (statsService);
				GC.KeepAlive (statsUrlBuilder);
				GC.KeepAlive (standingsMapper);
			}
		}
		/// <summary>
		/// Member cache keyed by the cycling class's Java name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/data/repository/stats/cycling/VelreViaCyclingStatsRepositoryImpl", typeof (VelreViaCyclingStatsRepositoryImpl));
	}
}

namespace Com.Fenviren.Velrevia.Data.Preferences
{

	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.data.preferences']/class[@name='VelreViaSharedPreferenceImpl']"
	[global::Android.Runtime.Register ("com/fenviren/velrevia/data/preferences/VelreViaSharedPreferenceImpl", DoNotGenerateAcw=true)]
	public sealed class VelreViaSharedPreferenceImpl : global::Java.Lang.Object, global::Com.Fenviren.Velrevia.Domain.Preferences.IVelreViaPreferences {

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
		/// Adopts a Java preferences object created elsewhere.
		/// </summary>
		internal VelreViaSharedPreferenceImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Declared before the constructor, but as a static field it is still set before any
		/// instance member reads it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/data/preferences/VelreViaSharedPreferenceImpl", typeof (VelreViaSharedPreferenceImpl));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.data.preferences']/class[@name='VelreViaSharedPreferenceImpl']/constructor[@name='VelreViaSharedPreferenceImpl' and count(parameter)=1 and parameter[1][@type='android.content.SharedPreferences']]"
		[Register (".ctor", "(Landroid/content/SharedPreferences;)V", "")]
		public unsafe VelreViaSharedPreferenceImpl (global::Android.Content.ISharedPreferences sharedPreferences) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The peer already owns a Java object, so none is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes the Android SharedPreferences peer's handle, or a Java null when
				// sharedPreferences is null.
				__args [0] = new JniArgumentValue ((sharedPreferences == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sharedPreferences).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/SharedPreferences;)V", this.GetType (), __args);
				// The handle must be set before FinishCreateInstance, which runs the Java
				// constructor on this object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/SharedPreferences;)V", this, __args);
			} finally {
				// Keeps sharedPreferences alive until the Java constructor has finished reading
				// its reference.
				GC.KeepAlive (sharedPreferences);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.data.preferences']/class[@name='VelreViaSharedPreferenceImpl']/method[@name='getSeenTutorialScreens' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.ICollection<string> SeenTutorialScreens {
			[Register ("getSeenTutorialScreens", "()Ljava/util/Set;", "")]
			get {
				// The key joins the Java method name and its JNI signature with a dot. _members
				// uses it to find the method ID and cache it for later calls.
				const string __id = "getSeenTutorialScreens.()Ljava/util/Set;";
			
				// The call goes through the Java object's own virtual dispatch, so the instance's
				// implementation runs. The getter takes no arguments, which is why null is passed.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Wraps the returned java.util.Set as a JavaSet<string>, which takes over the
				// local reference returned by the call.
				return global::Android.Runtime.JavaSet<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setSeenTutorialScreens", "(Ljava/util/Set;)V", "")]
			set {
				// The setter uses its own key, built from the setter name and its signature, which
				// takes a Set and returns void.
				const string __id = "setSeenTutorialScreens.(Ljava/util/Set;)V";
				// Converts the managed collection into a JNI local reference to a java.util.Set
				// for the call.
				IntPtr native_value = global::Android.Runtime.JavaSet<string>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// Dispatched on the Java object like the getter, with the set reference as the
					// single argument.
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					// The local reference is deleted whether or not the Java setter throws, so
					// repeated writes do not fill the local reference table. value is kept alive
					// until that point.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					GC.KeepAlive (value);
				}
			}
		}
	}
}
