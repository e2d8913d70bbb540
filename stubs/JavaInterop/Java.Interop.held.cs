// Stand-in for what the Java side holds (host). The Kotlin BaseViewModel keeps one LiveData per getter
// (requestLogin, requestTargetActivity, ...) and hands out the same one each time: with no Java VM the generated
// getters would answer null, so this keeps one per view model and getter. The UI library's static helpers that
// must keep what they are given are carried out by their stand-ins (HostClasses). Java strings and objects
// handed across get handles that lead back to them.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Java.Interop
{
	public partial class JniPeerMembers
	{
		public sealed partial class JniInstanceMethods
		{
			static readonly ConditionalWeakTable<IJavaPeerable, Dictionary<string, Java.Lang.Object>> heldLiveData = new ();

			static JniObjectReference HeldLiveData (string encodedMember, IJavaPeerable self)
			{
				if (self == null || !encodedMember.StartsWith ("get", StringComparison.Ordinal))
					return default;
				// A read-only LiveData getter (getX) hands out the MutableLiveData behind it (getMutableX), as Kotlin's
				// backing properties do.
				if (encodedMember.EndsWith (".()Landroidx/lifecycle/LiveData;", StringComparison.Ordinal))
					encodedMember = "getMutable" + encodedMember.Substring (3, encodedMember.IndexOf ('.') - 3) + ".()Landroidx/lifecycle/MutableLiveData;";
				Func<Java.Lang.Object>? create = encodedMember.Substring (encodedMember.IndexOf (')') + 1) switch {
					"Lmobi/valrora/bellelin/pxtvui/utils/livedata/SingleLiveEvent;" => () => new Mobi.Valrora.Bellelin.Pxtvui.Utils.Livedata.SingleLiveEvent (),
					"Landroidx/lifecycle/MutableLiveData;" => () => new AndroidX.Lifecycle.MutableLiveData (),
					_ => null,
				};
				if (create == null || !encodedMember.Contains (".()", StringComparison.Ordinal))
					return default;
				var held = heldLiveData.GetOrCreateValue (self);
				Java.Lang.Object value;
				lock (held) {
					if (!held.TryGetValue (encodedMember, out value!))
						held [encodedMember] = value = create ();
				}
				return new JniObjectReference (Java.Lang.Object.Hold (value), JniObjectReferenceType.Local);
			}
		}

		public sealed partial class JniStaticMethods
		{
			// The stand-ins that carry out a Java class's static methods, by JNI class name: they get the
			// method's name and its arguments' raw values.
			public static readonly ConcurrentDictionary<string, Func<string, long[], object?>> HostClasses = new ();

			unsafe object? Host (string encodedMember, JniArgumentValuePtr? parameters)
			{
				if (!HostClasses.TryGetValue (Members.JniPeerTypeName, out var host))
					return null;
				var dot = encodedMember.IndexOf ('.');
				var signature = encodedMember.Substring (dot + 2, encodedMember.IndexOf (')') - dot - 2);
				var args = new List<long> ();
				for (int i = 0; i < signature.Length; i++) {
					while (signature [i] == '[')
						i++;
					if (signature [i] == 'L')
						i = signature.IndexOf (';', i);
					args.Add (parameters.HasValue ? parameters.Value.Pointer [args.Count].Raw : 0);
				}
				return host (encodedMember.Substring (0, dot), args.ToArray ());
			}

			static JniObjectReference ToReference (object? value) => value switch {
				string text => new JniObjectReference (Android.Runtime.JNIEnv.NewString (text), JniObjectReferenceType.Local),
				Java.Lang.Object peer => new JniObjectReference (Java.Lang.Object.Hold (peer), JniObjectReferenceType.Local),
				_ => default,
			};
		}
	}
}

namespace Java.Lang
{
	public partial class Object
	{
		static readonly ConcurrentDictionary<IntPtr, Object> heldPeers = new ();
		static readonly ConditionalWeakTable<Object, object> heldHandles = new ();
		static long lastHeldHandle;

		internal static IntPtr NewHandle () => (IntPtr) System.Threading.Interlocked.Increment (ref lastHeldHandle);

		// The handle that leads GetObject back to this peer.
		internal static IntPtr Hold (Object peer)
		{
			var handle = (IntPtr) heldHandles.GetValue (peer, p => {
				var h = NewHandle ();
				heldPeers [h] = p;
				return h;
			});
			return handle;
		}

		static T? Held<T> (IntPtr handle) where T : class => heldPeers.TryGetValue (handle, out var peer) ? peer as T : null;
	}
}

namespace Java.Interop
{
	public partial struct JniArgumentValue
	{
		internal long Raw => value;
	}
}

namespace Android.Runtime
{
	public static partial class JNIEnv
	{
		static readonly ConcurrentDictionary<IntPtr, string> heldStrings = new ();

		static IntPtr HoldString (string? text)
		{
			if (text == null)
				return IntPtr.Zero;
			var handle = Java.Lang.Object.NewHandle ();
			heldStrings [handle] = text;
			return handle;
		}

		static string? HeldString (IntPtr handle, JniHandleOwnership transfer) =>
			transfer == JniHandleOwnership.TransferLocalRef ? (heldStrings.TryRemove (handle, out var text) ? text : null)
				: heldStrings.TryGetValue (handle, out var kept) ? kept : null;
	}
}
