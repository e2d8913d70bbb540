/*
 * Wraps three Java classes, StatsCardsUI, StatsGeneraUI and StatsPossessionUI, as managed peers
 * holding the values that the GameStatsUI constructor takes. Each constructor converts its .NET
 * strings to Java strings, allocates the Java object, binds its handle to the wrapper and then
 * runs the Java constructor, deleting the temporary Java strings afterwards. Properties and the
 * ComponentN methods call a Java method by its name-and-signature string and convert the returned
 * java.lang.String back to a .NET string. The Copy methods pass new strings to the Java copy
 * method and wrap the object it returns. Each class keeps its own static _members table, and no
 * instance data is stored on the managed side.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.UI.Stats.Football.Gamestats.Entities
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.football.gamestats.entities']/class[@name='StatsCardsUI']"
	[global::Android.Runtime.Register("com/fenviren/velrevia/ui/stats/football/gamestats/entities/StatsCardsUI", DoNotGenerateAcw = true)]
	public sealed class StatsCardsUI : global::Java.Lang.Object
	{
		/// <summary>
		/// One table for this class. It resolves the StatsCardsUI Java class by its JNI name and
		/// caches method lookups keyed by the id strings below, so an id that does not match a Java
		/// method fails when that member is first called.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/ui/stats/football/gamestats/entities/StatsCardsUI", typeof (StatsCardsUI));

		/// <summary>
		/// Handle of the Java class, the same for every instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Routes the base class's JNI calls through this class's member table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// With ThresholdType, names the exact Java class and managed type of this wrapper for the
		/// Java.Lang.Object base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java StatsCardsUI, for example one returned by GameStatsUI.CardsUI or
		/// by Copy. The transfer value says whether the given reference becomes the wrapper's.
		/// </summary>
		internal StatsCardsUI (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.football.gamestats.entities']/class[@name='StatsCardsUI']/constructor[@name='StatsCardsUI' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
		[global::Android.Runtime.Register(".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe StatsCardsUI(string homeRed, string homeYellow, string awayRed, string awayYellow) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle bound before the body runs means the Java object already exists, so another
			// must not be made.
			if (Handle != IntPtr.Zero)
				return;

			// Each NewString makes a Java string held by a local reference. Local references are a
			// limited per-thread resource, so the finally block frees all four whether or not
			// construction succeeds.
			IntPtr native_homeRed = JNIEnv.NewString (homeRed);
			IntPtr native_homeYellow = JNIEnv.NewString (homeYellow);
			IntPtr native_awayRed = JNIEnv.NewString (awayRed);
			IntPtr native_awayYellow = JNIEnv.NewString (awayYellow);
			try {
				// The four strings are positional: 0 home red, 1 home yellow, 2 away red, 3 away
				// yellow. All share one type, so passing them in another order compiles and swaps
				// the values.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_homeRed);
				__args [1] = new JniArgumentValue (native_homeYellow);
				__args [2] = new JniArgumentValue (native_awayRed);
				__args [3] = new JniArgumentValue (native_awayYellow);
				// Allocates the Java object for this runtime type without running its constructor,
				// and returns a local reference.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", ((object) this).GetType (), __args);
				// Binding first lets any callback made during the Java constructor find this
				// wrapper. TransferLocalRef lets the wrapper take the local reference over.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the four strings. If it throws, the finally block
				// still frees them.
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				// The Java object keeps its own references to the strings it stored, so only these
				// temporary local ones are released here.
				JNIEnv.DeleteLocalRef (native_homeRed);
				JNIEnv.DeleteLocalRef (native_homeYellow);
				JNIEnv.DeleteLocalRef (native_awayRed);
				JNIEnv.DeleteLocalRef (native_awayYellow);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.football.gamestats.entities']/class[@name='StatsCardsUI']/method[@name='getAwayRed' and count(parameter)=0]"
		public unsafe string AwayRed {
			[global::Android.Runtime.Register("getAwayRed", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getAwayRed.()Ljava/lang/String;";
				// Reads the value from the Java object on every access; nothing is cached here.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetString converts the returned Java string and frees its local reference. A
				// null result becomes a null .NET string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.football.gamestats.entities']/class[@name='StatsCardsUI']/method[@name='getAwayYellow' and count(parameter)=0]"
		public unsafe string AwayYellow {
			[global::Android.Runtime.Register("getAwayYellow", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getAwayYellow.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.football.gamestats.entities']/class[@name='StatsCardsUI']/method[@name='getHomeRed' and count(parameter)=0]"
		public unsafe string HomeRed {
			[global::Android.Runtime.Register("getHomeRed", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getHomeRed.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.football.gamestats.entities']/class[@name='StatsCardsUI']/method[@name='getHomeYellow' and count(parameter)=0]"
		public unsafe string HomeYellow {
			[global::Android.Runtime.Register("getHomeYellow", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getHomeYellow.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.football.gamestats.entities']/class[@name='StatsCardsUI']/method[@name='component1' and count(parameter)=0]"
		[global::Android.Runtime.Register("component1", "()Ljava/lang/String;", "")]
		public unsafe string Component1 ()
		{
			// Calls the Java method component1 by name and signature and returns its String result
			// the same way the properties do. Component2 to Component4 differ only in the method
			// name.
			const string __id = "component1.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.football.gamestats.entities']/class[@name='StatsCardsUI']/method[@name='component2' and count(parameter)=0]"
		[global::Android.Runtime.Register("component2", "()Ljava/lang/String;", "")]
		public unsafe string Component2 ()
		{
			const string __id = "component2.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.football.gamestats.entities']/class[@name='StatsCardsUI']/method[@name='component3' and count(parameter)=0]"
		[global::Android.Runtime.Register("component3", "()Ljava/lang/String;", "")]
		public unsafe string Component3 ()
		{
			const string __id = "component3.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.football.gamestats.entities']/class[@name='StatsCardsUI']/method[@name='component4' and count(parameter)=0]"
		[global::Android.Runtime.Register("component4", "()Ljava/lang/String;", "")]
		public unsafe string Component4 ()
		{
			const string __id = "component4.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.football.gamestats.entities']/class[@name='StatsCardsUI']/method[@name='copy' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
		[global::Android.Runtime.Register("copy", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/fenviren/velrevia/ui/stats/football/gamestats/entities/StatsCardsUI;", "")]
		public unsafe global::Com.Fenviren.Velrevia.UI.Stats.Football.Gamestats.Entities.StatsCardsUI Copy (string homeRed, string homeYellow, string awayRed, string awayYellow)
		{
			// Copy uses the same four positional strings as the constructor, converts them the
			// same way, and frees them in the finally block.
			IntPtr native_homeRed = JNIEnv.NewString (homeRed);
			IntPtr native_homeYellow = JNIEnv.NewString (homeYellow);
			IntPtr native_awayRed = JNIEnv.NewString (awayRed);
			IntPtr native_awayYellow = JNIEnv.NewString (awayYellow);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_homeRed);
				__args [1] = new JniArgumentValue (native_homeYellow);
				__args [2] = new JniArgumentValue (native_awayRed);
				__args [3] = new JniArgumentValue (native_awayYellow);
				const string __id = "copy.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/fenviren/velrevia/ui/stats/football/gamestats/entities/StatsCardsUI;";
				// Calls the Java copy method on this wrapper's Java instance, passing the four new
				// strings.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The result is whatever StatsCardsUI the Java method returns, wrapped through
				// GetObject. GetObject reuses an existing wrapper for that Java object if there is
				// one, and returns null for a null result.
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.UI.Stats.Football.Gamestats.Entities.StatsCardsUI> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs after the return value has been wrapped, so freeing the argument strings
				// does not touch the result.
				JNIEnv.DeleteLocalRef (native_homeRed);
				JNIEnv.DeleteLocalRef (native_homeYellow);
				JNIEnv.DeleteLocalRef (native_awayRed);
				JNIEnv.DeleteLocalRef (native_awayYellow);
			}
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.football.gamestats.entities']/class[@name='StatsGeneraUI']"
	[global::Android.Runtime.Register("com/fenviren/velrevia/ui/stats/football/gamestats/entities/StatsGeneraUI", DoNotGenerateAcw = true)]
	public sealed class StatsGeneraUI : global::Java.Lang.Object
	{
		/// <summary>
		/// Member table for StatsGeneraUI. GameStatsUI takes this one type for four different
		/// arguments, and all of their instances share this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/ui/stats/football/gamestats/entities/StatsGeneraUI", typeof (StatsGeneraUI));

		internal static IntPtr class_ref {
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
		/// Wraps an existing Java StatsGeneraUI, such as one returned by the GameStatsUI getters.
		/// </summary>
		internal StatsGeneraUI (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.football.gamestats.entities']/class[@name='StatsGeneraUI']/constructor[@name='StatsGeneraUI' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register(".ctor", "(Ljava/lang/String;Ljava/lang/String;I)V", "")]
		public unsafe StatsGeneraUI(string home, string away, int label) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already bound to this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// Only the two strings need Java references; the int label is passed by value and
			// needs no cleanup.
			IntPtr native_home = JNIEnv.NewString (home);
			IntPtr native_away = JNIEnv.NewString (away);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_home);
				__args [1] = new JniArgumentValue (native_away);
				__args [2] = new JniArgumentValue (label);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;I)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;I)V", this, __args);
			} finally {
				// Frees only the two string references, since the int argument holds none.
				JNIEnv.DeleteLocalRef (native_home);
				JNIEnv.DeleteLocalRef (native_away);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.football.gamestats.entities']/class[@name='StatsGeneraUI']/method[@name='getAway' and count(parameter)=0]"
		public unsafe string Away {
			[global::Android.Runtime.Register("getAway", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getAway.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.football.gamestats.entities']/class[@name='StatsGeneraUI']/method[@name='getHome' and count(parameter)=0]"
		public unsafe string Home {
			[global::Android.Runtime.Register("getHome", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getHome.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.football.gamestats.entities']/class[@name='StatsGeneraUI']/method[@name='getLabel' and count(parameter)=0]"
		public unsafe int Label {
			[global::Android.Runtime.Register("getLabel", "()I", "")]
			get {
				const string __id = "getLabel.()I";
				// The int comes back directly by value, so unlike the string properties there is
				// no reference to free.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.football.gamestats.entities']/class[@name='StatsPossessionUI']"
	[global::Android.Runtime.Register("com/fenviren/velrevia/ui/stats/football/gamestats/entities/StatsPossessionUI", DoNotGenerateAcw = true)]
	public sealed class StatsPossessionUI : global::Java.Lang.Object
	{
		/// <summary>
		/// Member table for StatsPossessionUI, resolved by its JNI class name and shared by every
		/// instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/ui/stats/football/gamestats/entities/StatsPossessionUI", typeof (StatsPossessionUI));

		internal static IntPtr class_ref {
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
		/// Wraps an existing Java StatsPossessionUI, such as the one GameStatsUI.PossessionUI
		/// returns.
		/// </summary>
		internal StatsPossessionUI (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.football.gamestats.entities']/class[@name='StatsPossessionUI']/constructor[@name='StatsPossessionUI' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register(".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe StatsPossessionUI(string home, string away) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already bound to this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// home and away become Java strings held by local references until the finally block
			// frees them.
			IntPtr native_home = JNIEnv.NewString (home);
			IntPtr native_away = JNIEnv.NewString (away);
			try {
				// Slot 0 is home and slot 1 is away. Both are strings, so swapping the arguments
				// compiles and reverses them.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_home);
				__args [1] = new JniArgumentValue (native_away);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_home);
				JNIEnv.DeleteLocalRef (native_away);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.football.gamestats.entities']/class[@name='StatsPossessionUI']/method[@name='getAway' and count(parameter)=0]"
		public unsafe string Away {
			[global::Android.Runtime.Register("getAway", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getAway.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.football.gamestats.entities']/class[@name='StatsPossessionUI']/method[@name='getHome' and count(parameter)=0]"
		public unsafe string Home {
			[global::Android.Runtime.Register("getHome", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getHome.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.football.gamestats.entities']/class[@name='StatsPossessionUI']/method[@name='component1' and count(parameter)=0]"
		[global::Android.Runtime.Register("component1", "()Ljava/lang/String;", "")]
		public unsafe string Component1 ()
		{
			// Same call pattern as the properties: invokes Java component1 and converts the String
			// result. Component2 differs only in the method name.
			const string __id = "component1.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.football.gamestats.entities']/class[@name='StatsPossessionUI']/method[@name='component2' and count(parameter)=0]"
		[global::Android.Runtime.Register("component2", "()Ljava/lang/String;", "")]
		public unsafe string Component2 ()
		{
			const string __id = "component2.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.football.gamestats.entities']/class[@name='StatsPossessionUI']/method[@name='copy' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register("copy", "(Ljava/lang/String;Ljava/lang/String;)Lcom/fenviren/velrevia/ui/stats/football/gamestats/entities/StatsPossessionUI;", "")]
		public unsafe global::Com.Fenviren.Velrevia.UI.Stats.Football.Gamestats.Entities.StatsPossessionUI Copy (string home, string away)
		{
			// Converts the two strings for the Java copy method and frees them in the finally
			// block, as the constructor does.
			IntPtr native_home = JNIEnv.NewString (home);
			IntPtr native_away = JNIEnv.NewString (away);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_home);
				__args [1] = new JniArgumentValue (native_away);
				const string __id = "copy.(Ljava/lang/String;Ljava/lang/String;)Lcom/fenviren/velrevia/ui/stats/football/gamestats/entities/StatsPossessionUI;";
				// Invokes copy on this wrapper's Java object, and GetObject wraps the returned
				// object or gives null.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.UI.Stats.Football.Gamestats.Entities.StatsPossessionUI> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_home);
				JNIEnv.DeleteLocalRef (native_away);
			}
		}
	}
}
