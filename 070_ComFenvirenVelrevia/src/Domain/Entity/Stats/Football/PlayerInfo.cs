/*
 * Creates and reads a Java player record that holds four strings (id, name, firstName, nickName),
 * a shirt number, two float positions, a goal count and five flags. The constructor converts the
 * strings to JNI local references and fills a thirteen-slot argument array in the order of the
 * Java signature. It then creates the Java object and deletes the string references. Each getter
 * makes one nonvirtual call to the matching Java method through the static _members table. Strings
 * are converted with JNIEnv.GetString, and ints, floats and booleans are returned as they come. No
 * value is stored on the managed side.
 */
using System;
using System.Text;

using Android.Runtime;
using Java.Interop;
using Java.Lang;



namespace Com.Fenviren.Velrevia.Domain.Entity.Stats.Football {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='PlayerInfo']"
	[global::Android.Runtime.Register ("com/fenviren/velrevia/domain/entity/stats/football/PlayerInfo", DoNotGenerateAcw=true)]
	public sealed partial class PlayerInfo : global::Java.Lang.Object {
		/// <summary>
		/// JNI class handle for this Java class, resolved through _members.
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
		/// ThresholdClass and ThresholdType name this exact class; since PlayerInfo is sealed,
		/// GetType() of any instance always matches them.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether the wrapper takes
		/// ownership of the reference.
		/// </summary>
		internal PlayerInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='PlayerInfo']/constructor[@name='PlayerInfo' and count(parameter)=13 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='int'] and parameter[6][@type='float'] and parameter[7][@type='float'] and parameter[8][@type='int'] and parameter[9][@type='boolean'] and parameter[10][@type='boolean'] and parameter[11][@type='boolean'] and parameter[12][@type='boolean'] and parameter[13][@type='boolean']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;IFFIZZZZZ)V", "")]
		public unsafe PlayerInfo (string id, string name, string firstName, string nickName, int numShirt, float xPos, float yPos, int goals, bool isCaptain, bool yellowCards, bool redCards, bool substitutedIn, bool substitutedOut)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the runtime already bound this wrapper to a Java object, so
			// no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			// Each string becomes a new Java string local reference; a null argument gives a zero
			// handle, which Java receives as null.
			IntPtr native_id = JNIEnv.NewString (id);
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_firstName = JNIEnv.NewString (firstName);
			IntPtr native_nickName = JNIEnv.NewString (nickName);
			try {
				// Thirteen slots, one per Java constructor parameter; the order must match the
				// signature string exactly, since JNI passes arguments by position and a swap such
				// as xPos with yPos, both floats, would not be detected.
				JniArgumentValue* __args = stackalloc JniArgumentValue [13];
				__args [0] = new JniArgumentValue (native_id);
				__args [1] = new JniArgumentValue (native_name);
				__args [2] = new JniArgumentValue (native_firstName);
				__args [3] = new JniArgumentValue (native_nickName);
				// numShirt and goals are Java ints (I), and xPos and yPos Java floats (F),
				// matching the IFFI run in the signature.
				__args [4] = new JniArgumentValue (numShirt);
				__args [5] = new JniArgumentValue (xPos);
				__args [6] = new JniArgumentValue (yPos);
				__args [7] = new JniArgumentValue (goals);
				// The five booleans fill slots 8 to 12, matching the trailing ZZZZZ.
				__args [8] = new JniArgumentValue (isCaptain);
				__args [9] = new JniArgumentValue (yellowCards);
				__args [10] = new JniArgumentValue (redCards);
				__args [11] = new JniArgumentValue (substitutedIn);
				__args [12] = new JniArgumentValue (substitutedOut);
				// The start/finish pair creates the Java object and runs its constructor, and
				// SetHandle binds this wrapper in between.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;IFFIZZZZZ)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;IFFIZZZZZ)V", this, __args);
			} finally {
				// Runs whether or not creation throws, so none of the four local references is
				// left in the thread's local reference table.
				JNIEnv.DeleteLocalRef (native_id);
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_firstName);
				JNIEnv.DeleteLocalRef (native_nickName);
			}
		}

		public unsafe string FirstName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='PlayerInfo']/method[@name='getFirstName' and count(parameter)=0]"
			[Register ("getFirstName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getFirstName.()Ljava/lang/String;";
			
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetString converts the Java string to a managed string and releases the local
				// reference; a null Java string gives null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe int Goals {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='PlayerInfo']/method[@name='getGoals' and count(parameter)=0]"
			[Register ("getGoals", "()I", "")]
			get {
				const string __id = "getGoals.()I";
			
				// Every read is a JNI call, so code that reads it repeatedly pays that cost each
				// time.
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		public unsafe string Id {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='PlayerInfo']/method[@name='getId' and count(parameter)=0]"
			[Register ("getId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getId.()Ljava/lang/String;";
			
				// Calls PlayerInfo's own getId, because the key is looked up in this class's
				// _members, not in RoundInfo's.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe bool IsCaptain {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='PlayerInfo']/method[@name='isCaptain' and count(parameter)=0]"
			[Register ("isCaptain", "()Z", "")]
			get {
				const string __id = "isCaptain.()Z";
			
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		public unsafe string Name {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='PlayerInfo']/method[@name='getName' and count(parameter)=0]"
			[Register ("getName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getName.()Ljava/lang/String;";
			
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string NickName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='PlayerInfo']/method[@name='getNickName' and count(parameter)=0]"
			[Register ("getNickName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getNickName.()Ljava/lang/String;";
			
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe int NumShirt {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='PlayerInfo']/method[@name='getNumShirt' and count(parameter)=0]"
			[Register ("getNumShirt", "()I", "")]
			get {
				const string __id = "getNumShirt.()I";
			
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		public unsafe bool RedCards {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='PlayerInfo']/method[@name='getRedCards' and count(parameter)=0]"
			[Register ("getRedCards", "()Z", "")]
			get {
				const string __id = "getRedCards.()Z";
			
				// RedCards and YellowCards are booleans here, giving exactly what the Java getter
				// returns as Z.
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		public unsafe bool SubstitutedIn {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='PlayerInfo']/method[@name='getSubstitutedIn' and count(parameter)=0]"
			[Register ("getSubstitutedIn", "()Z", "")]
			get {
				const string __id = "getSubstitutedIn.()Z";
			
				// SubstitutedIn and SubstitutedOut are separate flags read by separate calls;
				// nothing in this class ties one to the other.
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		public unsafe bool SubstitutedOut {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='PlayerInfo']/method[@name='getSubstitutedOut' and count(parameter)=0]"
			[Register ("getSubstitutedOut", "()Z", "")]
			get {
				const string __id = "getSubstitutedOut.()Z";
			
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		public unsafe float XPos {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='PlayerInfo']/method[@name='getXPos' and count(parameter)=0]"
			[Register ("getXPos", "()F", "")]
			get {
				const string __id = "getXPos.()F";
			
				// InvokeNonvirtualSingleMethod matches the Java float (F) return; the value is
				// passed through unchanged, with no scaling here.
				var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
				return __rm;
			}
		}

		public unsafe float YPos {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='PlayerInfo']/method[@name='getYPos' and count(parameter)=0]"
			[Register ("getYPos", "()F", "")]
			get {
				const string __id = "getYPos.()F";
			
				// Read on its own call, separately from XPos, so one position costs two JNI calls.
				var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
				return __rm;
			}
		}

		public unsafe bool YellowCards {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='PlayerInfo']/method[@name='getYellowCards' and count(parameter)=0]"
			[Register ("getYellowCards", "()Z", "")]
			get {
				const string __id = "getYellowCards.()Z";
			
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Static table for this Java class; method keys such as getXPos.()F must match the Java
		/// class's names and signatures, or the lookup fails at the first call.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/domain/entity/stats/football/PlayerInfo", typeof (PlayerInfo));
	}
}
