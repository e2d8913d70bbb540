/*
 * Wraps a Java team record so C# code can read its id, name, short name and picture URL, and ask
 * the Java side for a copy with new values. The getters, component methods and Copy call their
 * Java methods non-virtually through the static _members cache, which holds the Java class and
 * method IDs under their signature keys. Returned java.lang.String references become .NET strings,
 * while Copy wraps its returned Java object as another TeamInfo. An instance either wraps a Java
 * reference handed over by the runtime, or is built by calling the Java constructor with four
 * strings whose temporary JNI references are released afterwards.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.Domain.Entity.Stats.Football {

	/// <summary>
	/// Binds this managed class to the Java class at this JNI path; DoNotGenerateAcw means no Java
	/// callable wrapper is emitted, so the existing Java class is used as is.
	/// </summary>
	[global::Android.Runtime.Register ("com/fenviren/velrevia/domain/entity/stats/football/TeamInfo", DoNotGenerateAcw=true)]
	public sealed class TeamInfo : global::Java.Lang.Object
	{
		/// <summary>
		/// JNI handle of the Java class, read from the lookup cached in _members, so callers need
		/// not resolve the class again.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the Java.Lang.Object base this class's member cache, so inherited operations
		/// resolve against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report to the base class the Java class and managed
		/// type at which this binding sits.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java TeamInfo reference, such as the one Copy
		/// returns; transfer says whether this wrapper takes over that reference.
		/// </summary>
		internal TeamInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe TeamInfo (string? id, string? name, string? shortName, string? pictureUrl) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already present means the base constructor bound a Java object, so a second
			// one is not created.
			if (Handle != IntPtr.Zero)
				return;

			// Each string becomes a JNI local reference; the finally block deletes all four even
			// if the Java constructor throws.
			var native_id = JNIEnv.NewString (id);
			var native_name = JNIEnv.NewString (name);
			var native_shortName = JNIEnv.NewString (shortName);
			var native_pictureUrl = JNIEnv.NewString (pictureUrl);
			// JNI signature of four java.lang.String parameters returning void (V); it has to
			// match the Java constructor or the lookup fails.
			const string __id = "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V";
			try {
				// Argument slots live on the stack for this call only, in the same order as the
				// signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_id);
				__args [1] = new JniArgumentValue (native_name);
				__args [2] = new JniArgumentValue (native_shortName);
				__args [3] = new JniArgumentValue (native_pictureUrl);
				// StartCreateInstance makes the Java object, SetHandle binds it to this wrapper,
				// and FinishCreateInstance then completes construction on this, so the handle has
				// to be set between the two calls.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_id);
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_shortName);
				JNIEnv.DeleteLocalRef (native_pictureUrl);
			}
		}

		/// <summary>
		/// Shared cache of the Java class and of method IDs keyed by the __id strings used by the
		/// constructor, getters and Copy.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/domain/entity/stats/football/TeamInfo", typeof (TeamInfo));

		/// <summary>
		/// Calls Java getId; GetString turns the result into a .NET string and, with
		/// TransferLocalRef, frees the returned local reference.
		/// </summary>
		public unsafe string? Id {
			[global::Android.Runtime.Register ("getId", "()Ljava/lang/String;", "")]
			get {
				// Key is the Java method name, a dot, then its JNI signature: no parameters,
				// returns java.lang.String.
				const string __id = "getId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string? Name {
			[global::Android.Runtime.Register ("getName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string? PictureUrl {
			[global::Android.Runtime.Register ("getPictureUrl", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getPictureUrl.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string? ShortName {
			[global::Android.Runtime.Register ("getShortName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getShortName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='TeamInfo']/method[@name='component1' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component1", "()Ljava/lang/String;", "")]
		public unsafe string? Component1 ()
		{
			// Calls Java component1, which takes no arguments and returns a java.lang.String,
			// converted the same way as the getters.
			const string __id = "component1.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='TeamInfo']/method[@name='component2' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component2", "()Ljava/lang/String;", "")]
		public unsafe string? Component2 ()
		{
			const string __id = "component2.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='TeamInfo']/method[@name='component3' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component3", "()Ljava/lang/String;", "")]
		public unsafe string? Component3 ()
		{
			const string __id = "component3.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='TeamInfo']/method[@name='component4' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component4", "()Ljava/lang/String;", "")]
		public unsafe string? Component4 ()
		{
			const string __id = "component4.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='TeamInfo']/method[@name='copy' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("copy", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/fenviren/velrevia/domain/entity/stats/football/TeamInfo;", "")]
		public unsafe global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.TeamInfo? Copy (string? id, string? name, string? shortName, string? pictureUrl)
		{
			// Only the four arguments need converting; the receiver is this wrapper's own Java
			// handle.
			var native_id = JNIEnv.NewString (id);
			var native_name = JNIEnv.NewString (name);
			var native_shortName = JNIEnv.NewString (shortName);
			var native_pictureUrl = JNIEnv.NewString (pictureUrl);
			// The signature returns com/fenviren/velrevia/domain/entity/stats/football/TeamInfo,
			// so the result is an object reference, not a string.
			const string __id = "copy.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/fenviren/velrevia/domain/entity/stats/football/TeamInfo;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_id);
				__args [1] = new JniArgumentValue (native_name);
				__args [2] = new JniArgumentValue (native_shortName);
				__args [3] = new JniArgumentValue (native_pictureUrl);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// GetObject<TeamInfo> wraps the returned reference as a managed TeamInfo and takes
				// over its local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.TeamInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Deletes the argument references whether copy returns or throws.
				JNIEnv.DeleteLocalRef (native_id);
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_shortName);
				JNIEnv.DeleteLocalRef (native_pictureUrl);
			}
		}

	}
}
