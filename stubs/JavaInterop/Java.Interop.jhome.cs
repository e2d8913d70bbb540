// Stand-in for what the Java side holds (host), for the home, live TV and guide screens: the instance methods of the
// classes registered in JniInstanceMethods.HostClasses (Java.Interop.jlogin.cs) are carried out for virtual
// calls and object, int and long results too; an object handed to Java as an argument gets a handle that leads back
// to it; and the Kotlin UI library's model classes (mobi/valrora/bellelin/pxtvui/models/...) keep what their setters
// are given and hand it back from their getters, as the Kotlin properties do.
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Java.Interop
{
	public partial class JniPeerMembers
	{
		public sealed partial class JniInstanceMethods
		{
			unsafe JniObjectReference HostObject (string encodedMember, IJavaPeerable self, JniArgumentValuePtr? parameters) =>
				(Host (encodedMember, self, parameters) is var result && result is Kept kept ? (object?) kept.Text ?? kept.Peer : result) switch {
					string text => new JniObjectReference (JNIEnv.NewString (text), JniObjectReferenceType.Local),
					Java.Lang.Object peer => new JniObjectReference (Java.Lang.Object.Hold (peer), JniObjectReferenceType.Local),
					_ => HeldLiveData (encodedMember, self),
				};

			unsafe long HostNumber (string encodedMember, IJavaPeerable self, JniArgumentValuePtr? parameters) =>
				Host (encodedMember, self, parameters) is Kept kept ? kept.Raw : default;

			const string Models = "mobi/valrora/bellelin/pxtvui/models/";

			// A model class (by its Java name, as the bindings register it) keeps what its setters are given.
			static Func<IJavaPeerable, string, long[], object?>? ModelHost (string javaName) =>
				javaName.StartsWith (Models, StringComparison.Ordinal) ? Bean : null;

			// A value handed to a setter: its raw value (a primitive) and, where the raw value is a handle, the string
			// or object it leads to (read at once: a string's handle is released after the call).
			public sealed record Kept (long Raw, string? Text, Java.Lang.Object? Peer);

			static readonly ConditionalWeakTable<IJavaPeerable, ConcurrentDictionary<string, Kept>> beans = new ();

			// A model's property: setX(value) keeps the value, getX() hands it back, isX() as a boolean.
			public static object? ModelBean (IJavaPeerable self, string method, long [] args) => Bean (self, method, args);

			static object? Bean (IJavaPeerable self, string method, long [] args)
			{
				var values = beans.GetOrCreateValue (self);
				if (method == "<init>") {
					KeepConstructorArguments (self, values, args);
					return null;
				}
				if (method.StartsWith ("set", StringComparison.Ordinal) && args.Length == 1) {
					var handle = (IntPtr) args [0];
					values [method.Substring (3)] = new Kept (args [0], JNIEnv.GetString (handle, JniHandleOwnership.DoNotTransfer),
						Java.Lang.Object.GetObject<Java.Lang.Object> (handle, JniHandleOwnership.DoNotTransfer));
					return null;
				}
				if (method.StartsWith ("is", StringComparison.Ordinal))
					return values.TryGetValue (method.Substring (2), out var flag) || values.TryGetValue (method, out flag) ? flag.Raw != 0 : null;
				if (method.StartsWith ("get", StringComparison.Ordinal) && values.TryGetValue (method.Substring (3), out var value))
					return value;
				return null;
			}
		}
	}

	public partial struct JniArgumentValue
	{
		// An object the app made itself has no Java handle: it gets one that leads back to it.
		static long HandleOf (IJavaPeerable? value) =>
			value == null ? 0 : value.PeerReference.Handle != IntPtr.Zero ? (long) value.PeerReference.Handle
				: value is Java.Lang.Object peer ? (long) Java.Lang.Object.Hold (peer) : 0;
	}
}

namespace Android.Runtime
{
	// A list handed to Java (JavaList<T>.ToLocalJniHandle): its handle leads back to the list.
	public sealed partial class HeldItems : Java.Lang.Object
	{
		public HeldItems (object items) => Items = items;

		public object Items { get; }
	}
}
