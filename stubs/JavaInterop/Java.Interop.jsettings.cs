// Stand-in for the constants of a Java enum (host): a Kotlin/Java enum's static fields (LogoutState.SUCCESS,
// ErrorType.PIN_INVALID, ...) are read through JniStaticFields.GetObjectValue; with no Java VM they would be null, so
// each constant gets one peer of its class, kept, carrying its name (Name(), ToString()).
using System;
using System.Collections.Concurrent;
using System.Reflection;
using Android.Runtime;

namespace Java.Interop
{
	public partial class JniPeerMembers
	{
		public sealed partial class JniStaticFields
		{
			static readonly ConcurrentDictionary<string, Java.Lang.Enum> heldConstants = new ();

			// "NAME.Lpackage/Type;": a field of the enum's own type is one of its constants.
			JniObjectReference HeldConstant (string encodedMember)
			{
				var dot = encodedMember.IndexOf ('.');
				var type = Members.ManagedPeerType;
				if (dot <= 0 || encodedMember.Substring (dot + 1) != $"L{Members.JniPeerTypeName};" || !typeof (Java.Lang.Enum).IsAssignableFrom (type) || type.IsAbstract)
					return default;
				var name = encodedMember.Substring (0, dot);
				var constant = heldConstants.GetOrAdd (Members.JniPeerTypeName + "." + name, _ => {
					var peer = (Java.Lang.Enum) Activator.CreateInstance (type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
						new object[] { IntPtr.Zero, JniHandleOwnership.DoNotTransfer }, null)!;
					peer.heldName = name;
					return peer;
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
		internal string? heldName;

		public override string? ToString () => heldName ?? base.ToString ();
	}
}
