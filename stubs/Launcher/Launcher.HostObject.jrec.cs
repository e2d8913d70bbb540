// Stand-in for a host object a screen hands to its view model (for example the UI library's player view, which the
// player screen passes to ConfigurePlayer): an argument typed as an interface gets this object, named by the typed
// word. It keeps and prints each call the app makes on it (the player's Load gets the stream URL), keeps one
// LiveData per getter that hands one out, and answers other calls with their type's default.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Launcher
{
	public class HostObject : DispatchProxy
	{
		public static readonly ConcurrentQueue<string> Calls = new ();
		string name = "";
		readonly ConcurrentDictionary<string, object> liveData = new ();

		public static object Create (Type type, string name)
		{
			var host = (HostObject) DispatchProxy.Create (type, typeof (HostObject));
			host.name = name;
			return host;
		}

		protected override object? Invoke (MethodInfo? method, object?[]? args)
		{
			if (method == null)
				return null;
			var type = method.ReturnType;
			if (typeof (AndroidX.Lifecycle.LiveData).IsAssignableFrom (type) && !type.IsAbstract)
				return liveData.GetOrAdd (method.Name, _ => Activator.CreateInstance (type)!);
			if (method.DeclaringType?.Namespace?.StartsWith ("Java.Interop") != true && method.DeclaringType?.Namespace?.StartsWith ("Android.Runtime") != true
				&& method.DeclaringType != typeof (IDisposable) && !method.Name.StartsWith ("get_")) {
				var call = $"{method.Name} ({string.Join (", ", (args ?? Array.Empty<object?> ()).Select (a => a?.ToString () ?? "null"))})";
				Calls.Enqueue (call);
				Console.WriteLine ($"  host {name}: {call}");
			}
			return type.IsValueType && type != typeof (void) ? Activator.CreateInstance (type) : null;
		}
	}
}
