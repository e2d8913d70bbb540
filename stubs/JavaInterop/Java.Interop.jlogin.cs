// Stand-in for Java instance methods whose Java object must keep what it is given (host): as JniStaticMethods.HostClasses
// does for static methods, a stand-in registered here by JNI class name carries out a class's non-virtual instance
// methods; it gets the object, the method's name and its arguments' raw values. Other calls keep answering the default.
// A Java enum's constants (static fields of the enum's own type) are one object each, the same on every read, that
// knows its name (Enum.name()/toString()), so the app's comparisons and switches over them work.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Reflection;

namespace Java.Interop
{
	public partial class JniPeerMembers
	{
		public sealed partial class JniInstanceMethods
		{
			public static readonly ConcurrentDictionary<string, Func<IJavaPeerable, string, long[], object?>> HostClasses = new ();

			unsafe object? Host (string encodedMember, IJavaPeerable self, JniArgumentValuePtr? parameters)
			{
				var host = HostClasses.TryGetValue (Members.JniPeerTypeName, out var registered) ? registered : ModelHost (Members.JniPeerTypeName);
				if (self == null || host == null)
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
				return host (self, encodedMember.Substring (0, dot), args.ToArray ());
			}
		}

		public sealed partial class JniStaticFields
		{
			static readonly ConcurrentDictionary<(Type, string), Java.Lang.Enum> constants = new ();

			JniObjectReference EnumConstant (string encodedMember)
			{
				var dot = encodedMember.IndexOf ('.');
				var type = Members.ManagedPeerType;
				if (dot < 0 || encodedMember.Substring (dot + 1) != $"L{Members.JniPeerTypeName};" || !typeof (Java.Lang.Enum).IsAssignableFrom (type) || type.IsAbstract)
					return default;
				var name = encodedMember.Substring (0, dot);
				var constant = constants.GetOrAdd ((type, name), key => {
					var value = (Java.Lang.Enum) Activator.CreateInstance (key.Item1, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
						new object [] { IntPtr.Zero, Android.Runtime.JniHandleOwnership.DoNotTransfer }, null)!;
					value.ConstantName = key.Item2;
					value.KeepOwnHandle ();
					return value;
				});
				return new JniObjectReference (Java.Lang.Object.Hold (constant), JniObjectReferenceType.Local);
			}
		}
	}
}

namespace Java.Lang
{
	public abstract partial class Enum
	{
		internal string? ConstantName { get; set; }

		public override string? ToString () => ConstantName ?? base.ToString ();
	}
}
