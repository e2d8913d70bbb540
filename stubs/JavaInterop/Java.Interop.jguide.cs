// Stand-in for Java instance fields whose value the Java object keeps (host): as JniInstanceMethods.HostClasses does for
// methods, a stand-in registered here by JNI class name answers an object field's value (by the field's name); other
// fields keep answering the default. A java.util.Map value is handed over as a held .NET dictionary
// (Android.Runtime.JavaDictionary.FromJniHandle leads back to it).
using System;
using System.Collections.Concurrent;

namespace Java.Interop
{
	public partial class JniPeerMembers
	{
		public sealed partial class JniInstanceFields
		{
			public static readonly ConcurrentDictionary<string, Func<IJavaPeerable, string, object?>> HostClasses = new ();

			JniObjectReference HostField (string encodedMember, IJavaPeerable self)
			{
				if (self == null || !HostClasses.TryGetValue (Members.JniPeerTypeName, out var host))
					return default;
				var value = host (self, encodedMember.Substring (0, Math.Max (0, encodedMember.IndexOf ('.'))));
				return value switch {
					Java.Lang.Object peer => new JniObjectReference (Java.Lang.Object.Hold (peer), JniObjectReferenceType.Local),
					System.Collections.IDictionary map => new JniObjectReference (Java.Lang.Object.Hold (new Android.Runtime.HeldItems (map)), JniObjectReferenceType.Local),
					_ => default,
				};
			}
		}
	}
}
