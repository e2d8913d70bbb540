/*
 * Exposes a Java key-value preference store to .NET, with a getter and a setter for each of four
 * value kinds: booleans, ints, strings and string sets. Keys are Java strings, and each call
 * crosses JNI to the Java object behind the interface, so reads and writes land in whatever
 * storage that object uses. Each getter takes a default alongside the key. The nested DefaultImpls
 * class binds the Java helper class of the same name through a cached peer-members object.
 */
using Android.Runtime;
using Java.Interop;

namespace Com.Syrelor.Velrevia.Domain.Preferences
{
	/// <summary>
	/// A simple key-value storage interface for storing preferences.
	/// </summary>
	/// <remarks>
	///   This interface lays out methods to read and write booleans, integers, strings and string sets by key,
	///   with a default value returned when a key is not present.
	/// </remarks>
	[global::Android.Runtime.Register("com/syrelor/velrevia/domain/preferences/PreferenceStorage", "", "Com.Syrelor.Velrevia.Domain.Preferences.IPreferenceStorageInvoker")]
	public interface IPreferenceStorage : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		/// <summary>
		/// The signature (Ljava/lang/String;Z)Z shows a Java boolean default and result, which map
		/// directly to bool; the connector string names the handler Java.Interop binds when a
		/// managed class implements this method.
		/// </summary>
		[global::Android.Runtime.Register ("getBool", "(Ljava/lang/String;Z)Z", "GetGetBool_Ljava_lang_String_ZHandler:Com.Syrelor.Velrevia.Domain.Preferences.IPreferenceStorageInvoker, VelreVia.Shared.Bindings")]
		bool GetBool (string key, bool @default);

		/// <summary>
		/// A Java int is 32 bits, as a C# int is, so values pass unchanged in both directions,
		/// including negative ones.
		/// </summary>
		[global::Android.Runtime.Register ("getInt", "(Ljava/lang/String;I)I", "GetGetInt_Ljava_lang_String_IHandler:Com.Syrelor.Velrevia.Domain.Preferences.IPreferenceStorageInvoker, VelreVia.Shared.Bindings")]
		int GetInt (string key, int @default);

		/// <summary>
		/// The result is declared nullable even when a non-null default is passed, so callers must
		/// still handle null.
		/// </summary>
		[global::Android.Runtime.Register ("getString", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetGetString_Ljava_lang_String_Ljava_lang_String_Handler:Com.Syrelor.Velrevia.Domain.Preferences.IPreferenceStorageInvoker, VelreVia.Shared.Bindings")]
		string? GetString (string key, string? @default);

		/// <summary>
		/// A Java Set appears as ICollection&lt;string&gt;, so this type does not enforce unique
		/// elements; a null default is allowed and the result may be null.
		/// </summary>
		[global::Android.Runtime.Register ("getStringSet", "(Ljava/lang/String;Ljava/util/Set;)Ljava/util/Set;", "GetGetStringSet_Ljava_lang_String_Ljava_util_Set_Handler:Com.Syrelor.Velrevia.Domain.Preferences.IPreferenceStorageInvoker, VelreVia.Shared.Bindings")]
		global::System.Collections.Generic.ICollection<string>? GetStringSet (string key, global::System.Collections.Generic.ICollection<string>? @default);

		[global::Android.Runtime.Register ("setBool", "(Ljava/lang/String;Z)V", "GetSetBool_Ljava_lang_String_ZHandler:Com.Syrelor.Velrevia.Domain.Preferences.IPreferenceStorageInvoker, VelreVia.Shared.Bindings")]
		void SetBool (string key, bool value);

		[global::Android.Runtime.Register ("setInt", "(Ljava/lang/String;I)V", "GetSetInt_Ljava_lang_String_IHandler:Com.Syrelor.Velrevia.Domain.Preferences.IPreferenceStorageInvoker, VelreVia.Shared.Bindings")]
		void SetInt (string key, int value);

		[global::Android.Runtime.Register ("setString", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSetString_Ljava_lang_String_Ljava_lang_String_Handler:Com.Syrelor.Velrevia.Domain.Preferences.IPreferenceStorageInvoker, VelreVia.Shared.Bindings")]
		void SetString (string key, string? value);

		/// <summary>
		/// The signature allows a null set; how a null is stored depends on the implementation
		/// behind the interface.
		/// </summary>
		[global::Android.Runtime.Register ("setStringSet", "(Ljava/lang/String;Ljava/util/Set;)V", "GetSetStringSet_Ljava_lang_String_Ljava_util_Set_Handler:Com.Syrelor.Velrevia.Domain.Preferences.IPreferenceStorageInvoker, VelreVia.Shared.Bindings")]
		void SetStringSet (string key, global::System.Collections.Generic.ICollection<string>? set);

		/// <summary>
		/// Binds the Java PreferenceStorage$DefaultImpls class without making a Java-side wrapper,
		/// since the class already exists on the Java side.
		/// </summary>
		[global::Android.Runtime.Register ("com/syrelor/velrevia/domain/preferences/PreferenceStorage$DefaultImpls", DoNotGenerateAcw=true)]
		public sealed class DefaultImpls : global::Java.Lang.Object {
			/// <summary>
			/// Caches the JNI class lookup by name; class_ref, JniPeerMembers, ThresholdClass and
			/// ThresholdType all read from this one instance.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/domain/preferences/PreferenceStorage$DefaultImpls", typeof (DefaultImpls));

			internal static new nint class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override nint ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps a Java instance that is already held by reference, with transfer saying who
			/// owns that reference afterwards.
			/// </summary>
			internal DefaultImpls (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

		}
	}
}
