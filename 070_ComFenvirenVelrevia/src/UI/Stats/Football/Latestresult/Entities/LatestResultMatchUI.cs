/*
 * Wraps a Java object that holds one match result (a date, plus a name, a score and a logo string
 * for each of the home and away sides) so managed code can build, read and copy it over JNI. Every
 * member goes through the shared _members table, which is bound to the Java class by its JNI name
 * and looks up each method by a "name.signature" string. The public constructor and Copy both turn
 * the six strings into JNI local references and pass them with the date's handle in a seven-slot
 * argument array. They release those references in a finally block. Each getter makes one
 * nonvirtual Java call and converts the returned reference into a managed string or Date.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;
using Java.Util;

#pragma warning disable 1591

namespace Com.Fenviren.Velrevia.UI.Stats.Football.Latestresult.Entities
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.football.latestresult.entities']/class[@name='LatestResultMatchUI']"
	[global::Android.Runtime.Register ("com/fenviren/velrevia/ui/stats/football/latestresult/entities/LatestResultMatchUI", DoNotGenerateAcw=true)]
	public sealed partial class LatestResultMatchUI : global::Java.Lang.Object {
		/// <summary>
		/// Per-class peer table: it holds the Java class for the JNI name given here and resolves
		/// method and constructor IDs from the id strings used below. Those strings must match the
		/// Java signatures exactly, including argument order, or the lookup fails when the call is
		/// made rather than at build time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/ui/stats/football/latestresult/entities/LatestResultMatchUI", typeof (LatestResultMatchUI));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the same table. It hides the base class_ref
		/// so that code asking this type for its class gets LatestResultMatchUI rather than
		/// java.lang.Object.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this type's table makes the Java.Lang.Object base resolve members against this
		/// Java class and not its own.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Paired with ThresholdType below: the Java class handle and the managed type this wrapper
		/// is bound to, which the Java.Lang.Object base reads for this peer.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java instance without running any Java constructor; transfer decides
		/// whether the wrapper takes over javaReference or leaves it with the caller. GetObject in
		/// Copy builds its result through this path when no wrapper exists yet.
		/// </summary>
		internal LatestResultMatchUI (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.football.latestresult.entities']/class[@name='LatestResultMatchUI']/constructor[@name='LatestResultMatchUI' and count(parameter)=7 and parameter[1][@name='date' and @type='java.util.Date'] and parameter[2][@name='homeTeamName' and @type='java.lang.String'] and parameter[3][@name='homeTeamScore' and @type='java.lang.String'] and parameter[4][@name='homeTeamLogo' and @type='java.lang.String'] and parameter[5][@name='awayTeamName' and @type='java.lang.String'] and parameter[6][@name='awayTeamScore' and @type='java.lang.String'] and parameter[7][@name='awayTeamLogo' and @type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/util/Date;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe LatestResultMatchUI (global::Java.Util.Date date, string homeTeamName, string homeTeamScore, string homeTeamLogo, string awayTeamName, string awayTeamScore, string awayTeamLogo) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call starts with no Java object attached. A non-zero handle here means a
			// Java peer is already attached to this instance, so a second one is not created.
			if (Handle != IntPtr.Zero)
				return;

			// Each string becomes a JNI local reference owned by this method; the finally block
			// below deletes all six once the constructor call is done.
			IntPtr native_homeTeamName = global::Android.Runtime.JNIEnv.NewString (homeTeamName);
			IntPtr native_homeTeamScore = global::Android.Runtime.JNIEnv.NewString (homeTeamScore);
			IntPtr native_homeTeamLogo = global::Android.Runtime.JNIEnv.NewString (homeTeamLogo);
			IntPtr native_awayTeamName = global::Android.Runtime.JNIEnv.NewString (awayTeamName);
			IntPtr native_awayTeamScore = global::Android.Runtime.JNIEnv.NewString (awayTeamScore);
			IntPtr native_awayTeamLogo = global::Android.Runtime.JNIEnv.NewString (awayTeamLogo);
			try {
				 			// Seven slots in the exact order of the JNI signature: date first,
				 			// then home name, score and logo, then away name, score and logo.
				 			// Swapping two string slots would still satisfy the signature, so JNI
				 			// would not notice that a score had gone into a name field.
				 			JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				// A null date is sent as a null Java reference rather than dereferenced; otherwise
				// the handle of the Date wrapper is passed.
				__args [0] = new JniArgumentValue (date == null ? IntPtr.Zero : ((global::Java.Lang.Object) date).Handle);
				__args [1] = new JniArgumentValue (native_homeTeamName);
				__args [2] = new JniArgumentValue (native_homeTeamScore);
				__args [3] = new JniArgumentValue (native_homeTeamLogo);
				__args [4] = new JniArgumentValue (native_awayTeamName);
				__args [5] = new JniArgumentValue (native_awayTeamScore);
				__args [6] = new JniArgumentValue (native_awayTeamLogo);
				// StartCreateInstance and FinishCreateInstance split Java object creation around
				// SetHandle, so the wrapper already holds the new handle before creation
				// completes; both calls must name the same signature.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/Date;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", GetType (), __args);
				// TransferLocalRef: the wrapper takes over the returned local reference as its own
				// handle, so unlike the string references it is not deleted in the finally block.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/Date;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				// Runs even if creation throws, so none of the six string references outlive this
				// call. Deleting a local reference only drops this method's hold on it, so strings
				// the Java object stored stay alive.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_homeTeamName);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_homeTeamScore);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_homeTeamLogo);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_awayTeamName);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_awayTeamScore);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_awayTeamLogo);
			// Keeps the managed Date wrapper reachable until here, so its handle stays valid for
			// as long as the raw pointer sits in the argument array.
			global::System.GC.KeepAlive (date);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.football.latestresult.entities']/class[@name='LatestResultMatchUI']/method[@name='getAwayTeamLogo' and count(parameter)=0]"
		public unsafe string AwayTeamLogo {
			[global::Android.Runtime.Register ("getAwayTeamLogo", "()Ljava/lang/String;", "")]
			get {
				// Key for the method ID: the Java method name, a dot, then its JNI signature. A
				// typo here fails only when the getter is first called.
				const string __id = "getAwayTeamLogo.()Ljava/lang/String;";
				try {
					// Nonvirtual call, so the getter of this exact Java class runs; the null
					// argument array matches the empty parameter list.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// GetString copies the Java string into a managed string and, because of
					// TransferLocalRef, frees the returned local reference.
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.football.latestresult.entities']/class[@name='LatestResultMatchUI']/method[@name='getAwayTeamName' and count(parameter)=0]"
		public unsafe string AwayTeamName {
			[global::Android.Runtime.Register ("getAwayTeamName", "()Ljava/lang/String;", "")]
			get {
				// Same call pattern as AwayTeamLogo, returning the away side's name as a fresh
				// managed string on each read.
				const string __id = "getAwayTeamName.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.football.latestresult.entities']/class[@name='LatestResultMatchUI']/method[@name='getAwayTeamScore' and count(parameter)=0]"
		public unsafe string AwayTeamScore {
			[global::Android.Runtime.Register ("getAwayTeamScore", "()Ljava/lang/String;", "")]
			get {
				// The score comes back as the string stored on the Java side. Nothing here parses
				// it, so values such as "2" and "02" stay distinct.
				const string __id = "getAwayTeamScore.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.football.latestresult.entities']/class[@name='LatestResultMatchUI']/method[@name='getDate' and count(parameter)=0]"
		public unsafe global::Java.Util.Date Date {
			[global::Android.Runtime.Register ("getDate", "()Ljava/util/Date;", "")]
			get {
				// Unlike the string getters, the return type in this signature is java.util.Date,
				// so the result is wrapped rather than copied.
				const string __id = "getDate.()Ljava/util/Date;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// GetObject returns a managed Date wrapper for the returned reference and
					// takes over its local reference; the wrapper and the Java object refer to the
					// same Java Date.
					return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.football.latestresult.entities']/class[@name='LatestResultMatchUI']/method[@name='getHomeTeamLogo' and count(parameter)=0]"
		public unsafe string HomeTeamLogo {
			[global::Android.Runtime.Register ("getHomeTeamLogo", "()Ljava/lang/String;", "")]
			get {
				// Home-side counterpart of AwayTeamLogo, with the same key format and the same
				// release of the local reference.
				const string __id = "getHomeTeamLogo.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.football.latestresult.entities']/class[@name='LatestResultMatchUI']/method[@name='getHomeTeamName' and count(parameter)=0]"
		public unsafe string HomeTeamName {
			[global::Android.Runtime.Register ("getHomeTeamName", "()Ljava/lang/String;", "")]
			get {
				// Each read makes a new JNI call; nothing is cached on the managed side, so a
				// caller that reads the name often pays for each call.
				const string __id = "getHomeTeamName.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.football.latestresult.entities']/class[@name='LatestResultMatchUI']/method[@name='getHomeTeamScore' and count(parameter)=0]"
		public unsafe string HomeTeamScore {
			[global::Android.Runtime.Register ("getHomeTeamScore", "()Ljava/lang/String;", "")]
			get {
				// Returns the home score as a string, exactly as the Java getter gives it, with no
				// parsing.
				const string __id = "getHomeTeamScore.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.football.latestresult.entities']/class[@name='LatestResultMatchUI']/method[@name='component1' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component1", "()Ljava/util/Date;", "")]
		public unsafe global::Java.Util.Date Component1 ()
		{
			// component1 returns a Date, like getDate. Across the seven componentN methods the
			// return types follow the constructor's parameter types in order: one Date, then six
			// Strings.
			const string __id = "component1.()Ljava/util/Date;";
			try {
				// The same nonvirtual, argument-free call as the getters; only the Java method
				// name in the key differs.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.football.latestresult.entities']/class[@name='LatestResultMatchUI']/method[@name='component2' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component2", "()Ljava/lang/String;", "")]
		public unsafe string Component2 ()
		{
			// component2 through component7 all return String. Each one copies the value out and
			// frees the local reference in the same way as the string getters.
			const string __id = "component2.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.football.latestresult.entities']/class[@name='LatestResultMatchUI']/method[@name='component3' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component3", "()Ljava/lang/String;", "")]
		public unsafe string Component3 ()
		{
			// The return value comes from the Java component3 method; this wrapper adds no logic
			// of its own.
			const string __id = "component3.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.football.latestresult.entities']/class[@name='LatestResultMatchUI']/method[@name='component4' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component4", "()Ljava/lang/String;", "")]
		public unsafe string Component4 ()
		{
			// Same form as Component2, keyed by component4's name and signature.
			const string __id = "component4.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.football.latestresult.entities']/class[@name='LatestResultMatchUI']/method[@name='component5' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component5", "()Ljava/lang/String;", "")]
		public unsafe string Component5 ()
		{
			// Same form, keyed by component5; the method ID is looked up from this string on the
			// first call.
			const string __id = "component5.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.football.latestresult.entities']/class[@name='LatestResultMatchUI']/method[@name='component6' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component6", "()Ljava/lang/String;", "")]
		public unsafe string Component6 ()
		{
			// Same form, keyed by component6.
			const string __id = "component6.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.football.latestresult.entities']/class[@name='LatestResultMatchUI']/method[@name='component7' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component7", "()Ljava/lang/String;", "")]
		public unsafe string Component7 ()
		{
			// Same form, keyed by component7, the last of the seven.
			const string __id = "component7.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.stats.football.latestresult.entities']/class[@name='LatestResultMatchUI']/method[@name='copy' and count(parameter)=7 and parameter[1][@name='date' and @type='java.util.Date'] and parameter[2][@name='homeTeamName' and @type='java.lang.String'] and parameter[3][@name='homeTeamScore' and @type='java.lang.String'] and parameter[4][@name='homeTeamLogo' and @type='java.lang.String'] and parameter[5][@name='awayTeamName' and @type='java.lang.String'] and parameter[6][@name='awayTeamScore' and @type='java.lang.String'] and parameter[7][@name='awayTeamLogo' and @type='java.lang.String']]"
		[global::Android.Runtime.Register ("copy", "(Ljava/util/Date;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/fenviren/velrevia/ui/stats/football/latestresult/entities/LatestResultMatchUI;", "")]
		public unsafe global::Com.Fenviren.Velrevia.UI.Stats.Football.Latestresult.Entities.LatestResultMatchUI Copy (global::Java.Util.Date date, string homeTeamName, string homeTeamScore, string homeTeamLogo, string awayTeamName, string awayTeamScore, string awayTeamLogo)
		{
			// Copy marshals its arguments exactly as the constructor does, but it calls the Java
			// copy method on this existing instance instead of creating an object directly.
			IntPtr native_homeTeamName = global::Android.Runtime.JNIEnv.NewString (homeTeamName);
			IntPtr native_homeTeamScore = global::Android.Runtime.JNIEnv.NewString (homeTeamScore);
			IntPtr native_homeTeamLogo = global::Android.Runtime.JNIEnv.NewString (homeTeamLogo);
			IntPtr native_awayTeamName = global::Android.Runtime.JNIEnv.NewString (awayTeamName);
			IntPtr native_awayTeamScore = global::Android.Runtime.JNIEnv.NewString (awayTeamScore);
			IntPtr native_awayTeamLogo = global::Android.Runtime.JNIEnv.NewString (awayTeamLogo);
			// The return type in this signature is LatestResultMatchUI itself, which is why the
			// result below is wrapped with GetObject.
			const string __id = "copy.(Ljava/util/Date;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/fenviren/velrevia/ui/stats/football/latestresult/entities/LatestResultMatchUI;";
			try {
				// Same seven-slot layout and order as the constructor: date, then the three home
				// strings, then the three away strings.
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (date == null ? IntPtr.Zero : ((global::Java.Lang.Object) date).Handle);
				__args [1] = new JniArgumentValue (native_homeTeamName);
				__args [2] = new JniArgumentValue (native_homeTeamScore);
				__args [3] = new JniArgumentValue (native_homeTeamLogo);
				__args [4] = new JniArgumentValue (native_awayTeamName);
				__args [5] = new JniArgumentValue (native_awayTeamScore);
				__args [6] = new JniArgumentValue (native_awayTeamLogo);
				// Nonvirtual call on this instance with all seven arguments; the Java method
				// returns a LatestResultMatchUI reference.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// GetObject wraps the returned reference, creating the wrapper through the
				// internal constructor when none exists yet, and takes over the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.UI.Stats.Football.Latestresult.Entities.LatestResultMatchUI> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The string references are dropped even if the call throws; the returned object
				// keeps whatever Java references it holds.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_homeTeamName);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_homeTeamScore);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_homeTeamLogo);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_awayTeamName);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_awayTeamScore);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_awayTeamLogo);
			// Keeps the date wrapper alive until the Java call has finished using its handle.
			global::System.GC.KeepAlive (date);
			}
		}

	}
}
