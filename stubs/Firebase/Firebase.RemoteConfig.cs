// Stand-in for the Firebase Remote Config SDK (Xamarin.Firebase.Config binding; host): no remote values are fetched here,
// so the values are the defaults the app hands to SetDefaultsAsync (its XML resource, shipped beside the build output).
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using System.Xml.Linq;
using ResourceConstant = _Microsoft.Android.Resource.Designer.ResourceConstant;

namespace Firebase.RemoteConfig
{
	public partial class FirebaseRemoteConfig : Java.Lang.Object
	{
		// The app's XML resources by the ids the designer stand-in names, as files under the build output.
		private static readonly Dictionary<int, string> XmlResources = new Dictionary<int, string>
		{
			{ ResourceConstant.Xml.remote_config_defaults, "Resources/xml/remote_config_defaults.xml" },
		};

		private readonly Dictionary<string, string> _Defaults = new Dictionary<string, string>();

		public static FirebaseRemoteConfig Instance { get; } = new FirebaseRemoteConfig();
		public virtual Task SetConfigSettingsAsync(FirebaseRemoteConfigSettings settings) => Task.CompletedTask;

		public virtual Task SetDefaultsAsync(int resourceId)
		{
			var path = Path.Combine(System.AppContext.BaseDirectory, XmlResources[resourceId]);
			foreach (var entry in XDocument.Load(path).Root!.Elements("entry"))
				_Defaults[(string)entry.Element("key")!] = (string?)entry.Element("value") ?? string.Empty;
			return Task.CompletedTask;
		}

		public virtual Task FetchAsync() => Task.CompletedTask;
		public virtual bool Activate() => false;
		public virtual bool GetBoolean(string key) => _Defaults.TryGetValue(key, out var value) && bool.TryParse(value, out var result) && result;
		public virtual string GetString(string key) => _Defaults.TryGetValue(key, out var value) ? value : null;
	}

	public partial class FirebaseRemoteConfigSettings : Java.Lang.Object
	{
		public partial class Builder : Java.Lang.Object
		{
			public virtual FirebaseRemoteConfigSettings Build() => new FirebaseRemoteConfigSettings();
		}
	}
}
