// Stand-in for the state the UI library's state holders keep on the Java side (host, Kotlin: the cast player state
// holder). For a class named in StateHolders, each no-argument LiveData getter (playingItem, videoLength, ...) hands
// out one LiveData per object and getter, and each setter of a boolean or an int (setVideoLength, ...) posts its
// value to the LiveData of the getter it names. Objects passed to a setter do not cross (no Java handle leads back
// to them), so those LiveData keep their last value.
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
			public static readonly ConcurrentDictionary<string, bool> StateHolders = new ();

			static readonly ConditionalWeakTable<IJavaPeerable, Dictionary<string, AndroidX.Lifecycle.MutableLiveData>> heldState = new ();

			AndroidX.Lifecycle.MutableLiveData? State (IJavaPeerable self, string getter)
			{
				if (self == null || !StateHolders.ContainsKey (Members.JniPeerTypeName))
					return null;
				var held = heldState.GetOrCreateValue (self);
				lock (held) {
					if (!held.TryGetValue (getter, out var liveData))
						held [getter] = liveData = new AndroidX.Lifecycle.MutableLiveData ();
					return liveData;
				}
			}

			JniObjectReference HeldState (string encodedMember, IJavaPeerable self)
			{
				if (!StateHolders.ContainsKey (Members.JniPeerTypeName) || !encodedMember.EndsWith (".()Landroidx/lifecycle/LiveData;", StringComparison.Ordinal))
					return default;
				var liveData = State (self, encodedMember.Substring (0, encodedMember.IndexOf ('.')));
				return liveData == null ? default : new JniObjectReference (Java.Lang.Object.Hold (liveData), JniObjectReferenceType.Local);
			}

			unsafe void HeldStateSetter (string encodedMember, IJavaPeerable self, JniArgumentValuePtr? parameters)
			{
				if (!StateHolders.ContainsKey (Members.JniPeerTypeName) || !parameters.HasValue
				    || !encodedMember.StartsWith ("set", StringComparison.Ordinal) || encodedMember.IndexOf ('.') < 4)
					return;
				var name = encodedMember.Substring (3, encodedMember.IndexOf ('.') - 3);
				var getter = char.ToLowerInvariant (name [0]) + name.Substring (1);
				Java.Lang.Object? value = encodedMember.Substring (encodedMember.IndexOf ('.') + 1) switch {
					"(Z)V" => new Java.Lang.Boolean (parameters.Value.Pointer [0].Raw != 0),
					"(I)V" => new Java.Lang.Integer ((int) parameters.Value.Pointer [0].Raw),
					_ => null,
				};
				if (value != null)
					State (self, getter)?.PostValue (value);
			}
		}
	}
}
