// Stand-in for what the Java side holds (host), for the home screen's swimlanes: a Kotlin UI library model made through
// its constructor (mobi/valrora/bellelin/pxtvui/models/..., e.g. Swimlane(id, displayName, contentList, swimlaneType))
// keeps the constructor's arguments as its properties, as a Kotlin class's constructor properties do: the getter named
// after a parameter (getId, getDisplayName, ...) hands it back. The binding's constructor with that many parameters
// names them. A Java enum constant (Java.Interop.jlogin.cs) has its own handle, which leads back to it, so a binding
// that hands it across by its Handle (a constructor's argument, a setter's value) hands the constant itself.
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Reflection;
using Android.Runtime;

namespace Java.Interop
{
	public partial class JniPeerMembers
	{
		public sealed partial class JniInstanceMethods
		{
			static void KeepConstructorArguments (IJavaPeerable self, ConcurrentDictionary<string, Kept> values, long [] args)
			{
				var type = self.GetType ();
				while (type != null && type.GetCustomAttributes<RegisterAttribute> (false).All (r => !r.Name.StartsWith (Models, StringComparison.Ordinal)))
					type = type.BaseType;
				var constructors = type?.GetConstructors (BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)
					.Where (c => c.GetCustomAttribute<RegisterAttribute> () != null && c.GetParameters ().Length == args.Length).ToList ();
				if (constructors?.Count != 1)
					return;
				var parameters = constructors [0].GetParameters ();
				for (int i = 0; i < args.Length; i++) {
					var name = parameters [i].Name!;
					var handle = (IntPtr) args [i];
					values [char.ToUpperInvariant (name [0]) + name.Substring (1)] = new Kept (args [i], JNIEnv.GetString (handle, JniHandleOwnership.DoNotTransfer),
						Java.Lang.Object.GetObject<Java.Lang.Object> (handle, JniHandleOwnership.DoNotTransfer));
				}
			}
		}
	}
}

namespace Java.Lang
{
	public partial class Object
	{
		internal void KeepOwnHandle () => SetHandle (Hold (this), Android.Runtime.JniHandleOwnership.DoNotTransfer);
	}
}
