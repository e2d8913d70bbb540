/*
 * Wraps a Java object holding eleven values: an id string, a date Label, a separator ColorKMM, a
 * team placeholder ImageKMM, a score dash Label, and for each of the home and away sides a name
 * Label, a score Label and a logo string. One shared static JniPeerMembers maps each Java member
 * to its JNI signature. The eleven-argument constructor creates the Java object, the getters and
 * Component1 to Component11 read values back, and Copy asks Java for another instance. Strings
 * cross as newly created Java string local references, and the other arguments as the handles of
 * their wrappers; finally blocks free the temporary references.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Syrelor.Velrevia.Feature.Stats.Football.Results {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.results']/class[@name='FootballMatchResultUi']"
	[Register ("com/syrelor/velrevia/feature/stats/football/results/FootballMatchResultUi", DoNotGenerateAcw=true)]
	public sealed partial class FootballMatchResultUi : global::Java.Lang.Object {
		/// <summary>
		/// Single static lookup table for this Java class, shared by every constructor, getter and
		/// method below. The path must name the Java class for member lookups to resolve.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/feature/stats/football/results/FootballMatchResultUi", typeof (FootballMatchResultUi));

		/// <summary>
		/// JNI class handle for this type, taken from the shared table. The new modifier hides the
		/// inherited member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the shared static table, so all instances resolve members through the same
		/// lookups.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType pass this binding's Java class and managed type to the
		/// Java.Lang.Object base.
		/// </summary>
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
		/// Wraps an existing Java reference without running a Java constructor;
		/// GetObject&lt;FootballMatchResultUi&gt; in Copy builds its result this way.
		/// </summary>
		internal FootballMatchResultUi (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.results']/class[@name='FootballMatchResultUi']/constructor[@name='FootballMatchResultUi' and count(parameter)=11 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.syrelor.resources.entity.ui.Label'] and parameter[3][@type='com.syrelor.resources.entity.ColorKMM'] and parameter[4][@type='com.syrelor.resources.entity.ImageKMM'] and parameter[5][@type='com.syrelor.resources.entity.ui.Label'] and parameter[6][@type='com.syrelor.resources.entity.ui.Label'] and parameter[7][@type='com.syrelor.resources.entity.ui.Label'] and parameter[8][@type='java.lang.String'] and parameter[9][@type='com.syrelor.resources.entity.ui.Label'] and parameter[10][@type='com.syrelor.resources.entity.ui.Label'] and parameter[11][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ColorKMM;Lcom/syrelor/resources/entity/ImageKMM;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/Label;Ljava/lang/String;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/Label;Ljava/lang/String;)V", "")]
		public unsafe FootballMatchResultUi (string id, global::Com.Syrelor.Resources.Entity.UI.Label date, global::Com.Syrelor.Resources.Entity.ColorKMM separator, global::Com.Syrelor.Resources.Entity.ImageKMM teamPlaceholder, global::Com.Syrelor.Resources.Entity.UI.Label scoreDash, global::Com.Syrelor.Resources.Entity.UI.Label homeTeamName, global::Com.Syrelor.Resources.Entity.UI.Label homeTeamScore, string homeTeamLogo, global::Com.Syrelor.Resources.Entity.UI.Label awayTeamName, global::Com.Syrelor.Resources.Entity.UI.Label awayTeamScore, string awayTeamLogo) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer is already bound to this wrapper. Returning
			// keeps a second Java object from being created for it.
			if (Handle != IntPtr.Zero)
				return;

			// Only these three .NET strings need new Java string local references. The Label,
			// ColorKMM and ImageKMM arguments already have handles, so only these three are
			// deleted in the finally block.
			var native_id = JNIEnv.NewString (id);
			var native_homeTeamLogo = JNIEnv.NewString (homeTeamLogo);
			var native_awayTeamLogo = JNIEnv.NewString (awayTeamLogo);
			// The signature lists the eleven parameter types in order, then V for void: String,
			// Label, ColorKMM, ImageKMM, three Labels, String, two Labels, String. It selects the
			// Java constructor overload.
			const string __id = "(Ljava/lang/String;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ColorKMM;Lcom/syrelor/resources/entity/ImageKMM;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/Label;Ljava/lang/String;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/Label;Ljava/lang/String;)V";
			try {
				// Eleven slots filled in that signature order. Swapping two Label arguments would
				// still match the signature, so these positions alone keep home values apart from
				// away values: homeTeamName goes in slot 5 and awayTeamName in slot 8.
				JniArgumentValue* __args = stackalloc JniArgumentValue [11];
				__args [0] = new JniArgumentValue (native_id);
				// Each wrapper argument is passed by its Handle. A null one becomes IntPtr.Zero,
				// which Java receives as null.
				__args [1] = new JniArgumentValue (date == null ? IntPtr.Zero : ((global::Java.Lang.Object) date).Handle);
				__args [2] = new JniArgumentValue (separator == null ? IntPtr.Zero : ((global::Java.Lang.Object) separator).Handle);
				__args [3] = new JniArgumentValue (teamPlaceholder == null ? IntPtr.Zero : ((global::Java.Lang.Object) teamPlaceholder).Handle);
				__args [4] = new JniArgumentValue (scoreDash == null ? IntPtr.Zero : ((global::Java.Lang.Object) scoreDash).Handle);
				__args [5] = new JniArgumentValue (homeTeamName == null ? IntPtr.Zero : ((global::Java.Lang.Object) homeTeamName).Handle);
				__args [6] = new JniArgumentValue (homeTeamScore == null ? IntPtr.Zero : ((global::Java.Lang.Object) homeTeamScore).Handle);
				// The logo slots, 7 and 10, take the string references created above rather than
				// object handles.
				__args [7] = new JniArgumentValue (native_homeTeamLogo);
				__args [8] = new JniArgumentValue (awayTeamName == null ? IntPtr.Zero : ((global::Java.Lang.Object) awayTeamName).Handle);
				__args [9] = new JniArgumentValue (awayTeamScore == null ? IntPtr.Zero : ((global::Java.Lang.Object) awayTeamScore).Handle);
				__args [10] = new JniArgumentValue (native_awayTeamLogo);
				// SetHandle sits between the two creation steps so that this wrapper owns the new
				// reference before FinishCreateInstance completes construction. TransferLocalRef
				// lets the wrapper take over the local reference.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Runs even if construction throws. The three string references are deleted, and
				// KeepAlive holds the eight wrapper arguments until the JNI call has returned so
				// their handles stay valid. The .NET strings need no KeepAlive because their Java
				// strings were already created.
				JNIEnv.DeleteLocalRef (native_id);
				JNIEnv.DeleteLocalRef (native_homeTeamLogo);
				JNIEnv.DeleteLocalRef (native_awayTeamLogo);
				GC.KeepAlive (date);
				GC.KeepAlive (separator);
				GC.KeepAlive (teamPlaceholder);
				GC.KeepAlive (scoreDash);
				GC.KeepAlive (homeTeamName);
				GC.KeepAlive (homeTeamScore);
				GC.KeepAlive (awayTeamName);
				GC.KeepAlive (awayTeamScore);
			}
		}

		/// <summary>
		/// JNIEnv.GetString turns the returned java.lang.String into a .NET string and, with
		/// TransferLocalRef, frees the local reference. The ! adds no null check.
		/// </summary>
		public unsafe string AwayTeamLogo {
			[Register ("getAwayTeamLogo", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getAwayTeamLogo.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Calls the Java getter without virtual dispatch and wraps the result with GetObject,
		/// which takes over and releases the local reference.
		/// </summary>
		public unsafe global::Com.Syrelor.Resources.Entity.UI.Label AwayTeamName {
			[Register ("getAwayTeamName", "()Lcom/syrelor/resources/entity/ui/Label;", "")]
			get {
				const string __id = "getAwayTeamName.()Lcom/syrelor/resources/entity/ui/Label;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.Label> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Returns the score as a Label object, not as a numeric value.
		/// </summary>
		public unsafe global::Com.Syrelor.Resources.Entity.UI.Label AwayTeamScore {
			[Register ("getAwayTeamScore", "()Lcom/syrelor/resources/entity/ui/Label;", "")]
			get {
				const string __id = "getAwayTeamScore.()Lcom/syrelor/resources/entity/ui/Label;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.Label> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Like every property here, this reads through a new JNI call each time. Nothing is cached
		/// on the managed side, so each read repeats the call.
		/// </summary>
		public unsafe global::Com.Syrelor.Resources.Entity.UI.Label Date {
			[Register ("getDate", "()Lcom/syrelor/resources/entity/ui/Label;", "")]
			get {
				const string __id = "getDate.()Lcom/syrelor/resources/entity/ui/Label;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.Label> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Counterpart of AwayTeamLogo through getHomeTeamLogo. Both logos are plain strings, while
		/// the team names are Labels.
		/// </summary>
		public unsafe string HomeTeamLogo {
			[Register ("getHomeTeamLogo", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getHomeTeamLogo.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Reads the home name Label the same way AwayTeamName reads the away one.
		/// </summary>
		public unsafe global::Com.Syrelor.Resources.Entity.UI.Label HomeTeamName {
			[Register ("getHomeTeamName", "()Lcom/syrelor/resources/entity/ui/Label;", "")]
			get {
				const string __id = "getHomeTeamName.()Lcom/syrelor/resources/entity/ui/Label;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.Label> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Home counterpart of AwayTeamScore, also returned as a Label.
		/// </summary>
		public unsafe global::Com.Syrelor.Resources.Entity.UI.Label HomeTeamScore {
			[Register ("getHomeTeamScore", "()Lcom/syrelor/resources/entity/ui/Label;", "")]
			get {
				const string __id = "getHomeTeamScore.()Lcom/syrelor/resources/entity/ui/Label;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.Label> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// The value is a plain string converted by GetString. The __id constant is the JNI member
		/// key, not the value returned.
		/// </summary>
		public unsafe string Id {
			[Register ("getId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Returns a Label through getScoreDash, wrapped like the other Label getters.
		/// </summary>
		public unsafe global::Com.Syrelor.Resources.Entity.UI.Label ScoreDash {
			[Register ("getScoreDash", "()Lcom/syrelor/resources/entity/ui/Label;", "")]
			get {
				const string __id = "getScoreDash.()Lcom/syrelor/resources/entity/ui/Label;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.Label> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// The only getter returning a ColorKMM, wrapped by GetObject in the same way as the
		/// Labels.
		/// </summary>
		public unsafe global::Com.Syrelor.Resources.Entity.ColorKMM Separator {
			[Register ("getSeparator", "()Lcom/syrelor/resources/entity/ColorKMM;", "")]
			get {
				const string __id = "getSeparator.()Lcom/syrelor/resources/entity/ColorKMM;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// The only getter returning an ImageKMM, read through getTeamPlaceholder.
		/// </summary>
		public unsafe global::Com.Syrelor.Resources.Entity.ImageKMM TeamPlaceholder {
			[Register ("getTeamPlaceholder", "()Lcom/syrelor/resources/entity/ImageKMM;", "")]
			get {
				const string __id = "getTeamPlaceholder.()Lcom/syrelor/resources/entity/ImageKMM;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ImageKMM> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.results']/class[@name='FootballMatchResultUi']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Ljava/lang/String;", "")]
		public unsafe string Component1 ()
		{
			// Returns a String, the type of the first constructor parameter and the same type as
			// Id.
			const string __id = "component1.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.results']/class[@name='FootballMatchResultUi']/method[@name='component10' and count(parameter)=0]"
		[Register ("component10", "()Lcom/syrelor/resources/entity/ui/Label;", "")]
		public unsafe global::Com.Syrelor.Resources.Entity.UI.Label Component10 ()
		{
			// The componentN methods appear in text order 1, 10, 11, 2 … 9. Each one's return type
			// matches the Nth constructor parameter; here the tenth, a Label.
			const string __id = "component10.()Lcom/syrelor/resources/entity/ui/Label;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.Label> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.results']/class[@name='FootballMatchResultUi']/method[@name='component11' and count(parameter)=0]"
		[Register ("component11", "()Ljava/lang/String;", "")]
		public unsafe string Component11 ()
		{
			// Returns a String, the type of the eleventh and last constructor parameter.
			const string __id = "component11.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.results']/class[@name='FootballMatchResultUi']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()Lcom/syrelor/resources/entity/ui/Label;", "")]
		public unsafe global::Com.Syrelor.Resources.Entity.UI.Label Component2 ()
		{
			// Returns a Label, the type of the second constructor parameter.
			const string __id = "component2.()Lcom/syrelor/resources/entity/ui/Label;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.Label> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.results']/class[@name='FootballMatchResultUi']/method[@name='component3' and count(parameter)=0]"
		[Register ("component3", "()Lcom/syrelor/resources/entity/ColorKMM;", "")]
		public unsafe global::Com.Syrelor.Resources.Entity.ColorKMM Component3 ()
		{
			// Returns a ColorKMM, the only componentN of that type, matching the third constructor
			// parameter.
			const string __id = "component3.()Lcom/syrelor/resources/entity/ColorKMM;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.results']/class[@name='FootballMatchResultUi']/method[@name='component4' and count(parameter)=0]"
		[Register ("component4", "()Lcom/syrelor/resources/entity/ImageKMM;", "")]
		public unsafe global::Com.Syrelor.Resources.Entity.ImageKMM Component4 ()
		{
			// Returns an ImageKMM, matching the fourth constructor parameter and the type of
			// TeamPlaceholder.
			const string __id = "component4.()Lcom/syrelor/resources/entity/ImageKMM;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ImageKMM> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.results']/class[@name='FootballMatchResultUi']/method[@name='component5' and count(parameter)=0]"
		[Register ("component5", "()Lcom/syrelor/resources/entity/ui/Label;", "")]
		public unsafe global::Com.Syrelor.Resources.Entity.UI.Label Component5 ()
		{
			// Returns a Label, the type of the fifth constructor parameter; components 5 to 7 are
			// all Labels.
			const string __id = "component5.()Lcom/syrelor/resources/entity/ui/Label;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.Label> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.results']/class[@name='FootballMatchResultUi']/method[@name='component6' and count(parameter)=0]"
		[Register ("component6", "()Lcom/syrelor/resources/entity/ui/Label;", "")]
		public unsafe global::Com.Syrelor.Resources.Entity.UI.Label Component6 ()
		{
			// Returns a Label, the type of the sixth constructor parameter.
			const string __id = "component6.()Lcom/syrelor/resources/entity/ui/Label;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.Label> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.results']/class[@name='FootballMatchResultUi']/method[@name='component7' and count(parameter)=0]"
		[Register ("component7", "()Lcom/syrelor/resources/entity/ui/Label;", "")]
		public unsafe global::Com.Syrelor.Resources.Entity.UI.Label Component7 ()
		{
			// Returns a Label, the type of the seventh constructor parameter.
			const string __id = "component7.()Lcom/syrelor/resources/entity/ui/Label;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.Label> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.results']/class[@name='FootballMatchResultUi']/method[@name='component8' and count(parameter)=0]"
		[Register ("component8", "()Ljava/lang/String;", "")]
		public unsafe string Component8 ()
		{
			// Returns a String converted by GetString, the type of the eighth constructor
			// parameter.
			const string __id = "component8.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.results']/class[@name='FootballMatchResultUi']/method[@name='component9' and count(parameter)=0]"
		[Register ("component9", "()Lcom/syrelor/resources/entity/ui/Label;", "")]
		public unsafe global::Com.Syrelor.Resources.Entity.UI.Label Component9 ()
		{
			// Returns a Label, the type of the ninth constructor parameter.
			const string __id = "component9.()Lcom/syrelor/resources/entity/ui/Label;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.Label> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.results']/class[@name='FootballMatchResultUi']/method[@name='copy' and count(parameter)=11 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.syrelor.resources.entity.ui.Label'] and parameter[3][@type='com.syrelor.resources.entity.ColorKMM'] and parameter[4][@type='com.syrelor.resources.entity.ImageKMM'] and parameter[5][@type='com.syrelor.resources.entity.ui.Label'] and parameter[6][@type='com.syrelor.resources.entity.ui.Label'] and parameter[7][@type='com.syrelor.resources.entity.ui.Label'] and parameter[8][@type='java.lang.String'] and parameter[9][@type='com.syrelor.resources.entity.ui.Label'] and parameter[10][@type='com.syrelor.resources.entity.ui.Label'] and parameter[11][@type='java.lang.String']]"
		[Register ("copy", "(Ljava/lang/String;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ColorKMM;Lcom/syrelor/resources/entity/ImageKMM;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/Label;Ljava/lang/String;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/Label;Ljava/lang/String;)Lcom/syrelor/velrevia/feature/stats/football/results/FootballMatchResultUi;", "")]
		public unsafe global::Com.Syrelor.Velrevia.Feature.Stats.Football.Results.FootballMatchResultUi Copy (string id, global::Com.Syrelor.Resources.Entity.UI.Label date, global::Com.Syrelor.Resources.Entity.ColorKMM separator, global::Com.Syrelor.Resources.Entity.ImageKMM teamPlaceholder, global::Com.Syrelor.Resources.Entity.UI.Label scoreDash, global::Com.Syrelor.Resources.Entity.UI.Label homeTeamName, global::Com.Syrelor.Resources.Entity.UI.Label homeTeamScore, string homeTeamLogo, global::Com.Syrelor.Resources.Entity.UI.Label awayTeamName, global::Com.Syrelor.Resources.Entity.UI.Label awayTeamScore, string awayTeamLogo)
		{
			// Marshals arguments exactly as the constructor does. The difference is that Java's
			// copy is called on this existing instance and its result is wrapped as a new
			// FootballMatchResultUi; this wrapper's own Handle is not touched.
			var native_id = JNIEnv.NewString (id);
			var native_homeTeamLogo = JNIEnv.NewString (homeTeamLogo);
			var native_awayTeamLogo = JNIEnv.NewString (awayTeamLogo);
			const string __id = "copy.(Ljava/lang/String;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ColorKMM;Lcom/syrelor/resources/entity/ImageKMM;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/Label;Ljava/lang/String;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/Label;Ljava/lang/String;)Lcom/syrelor/velrevia/feature/stats/football/results/FootballMatchResultUi;";
			try {
				// Eleven slots in the copy signature's order, which matches the constructor's
				// parameter order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [11];
				__args [0] = new JniArgumentValue (native_id);
				// A null argument here is passed as Java null, as in the constructor.
				__args [1] = new JniArgumentValue (date == null ? IntPtr.Zero : ((global::Java.Lang.Object) date).Handle);
				__args [2] = new JniArgumentValue (separator == null ? IntPtr.Zero : ((global::Java.Lang.Object) separator).Handle);
				__args [3] = new JniArgumentValue (teamPlaceholder == null ? IntPtr.Zero : ((global::Java.Lang.Object) teamPlaceholder).Handle);
				__args [4] = new JniArgumentValue (scoreDash == null ? IntPtr.Zero : ((global::Java.Lang.Object) scoreDash).Handle);
				__args [5] = new JniArgumentValue (homeTeamName == null ? IntPtr.Zero : ((global::Java.Lang.Object) homeTeamName).Handle);
				__args [6] = new JniArgumentValue (homeTeamScore == null ? IntPtr.Zero : ((global::Java.Lang.Object) homeTeamScore).Handle);
				__args [7] = new JniArgumentValue (native_homeTeamLogo);
				__args [8] = new JniArgumentValue (awayTeamName == null ? IntPtr.Zero : ((global::Java.Lang.Object) awayTeamName).Handle);
				__args [9] = new JniArgumentValue (awayTeamScore == null ? IntPtr.Zero : ((global::Java.Lang.Object) awayTeamScore).Handle);
				__args [10] = new JniArgumentValue (native_awayTeamLogo);
				// Called without virtual dispatch against this class's copy method.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// GetObject wraps the returned reference through the (IntPtr, JniHandleOwnership)
				// constructor and takes over the local reference. The ! adds no runtime null
				// check.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Feature.Stats.Football.Results.FootballMatchResultUi> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Same cleanup as the constructor, run even if the call throws: the three string
				// references are deleted and the eight wrapper arguments stay reachable until the
				// call has returned.
				JNIEnv.DeleteLocalRef (native_id);
				JNIEnv.DeleteLocalRef (native_homeTeamLogo);
				JNIEnv.DeleteLocalRef (native_awayTeamLogo);
				GC.KeepAlive (date);
				GC.KeepAlive (separator);
				GC.KeepAlive (teamPlaceholder);
				GC.KeepAlive (scoreDash);
				GC.KeepAlive (homeTeamName);
				GC.KeepAlive (homeTeamScore);
				GC.KeepAlive (awayTeamName);
				GC.KeepAlive (awayTeamScore);
			}
		}
		
	}
}
