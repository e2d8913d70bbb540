// Stand-in for the Firebase Remote Config SDK (Xamarin.Firebase.Config binding; host): no remote values are fetched here.
using System.Threading.Tasks;

namespace Firebase.RemoteConfig
{
	public partial class FirebaseRemoteConfig : Java.Lang.Object
	{
		public static FirebaseRemoteConfig Instance { get; } = new FirebaseRemoteConfig();
		public virtual Task SetConfigSettingsAsync(FirebaseRemoteConfigSettings settings) => Task.CompletedTask;
		public virtual Task SetDefaultsAsync(int resourceId) => Task.CompletedTask;
		public virtual Task FetchAsync() => Task.CompletedTask;
		public virtual bool Activate() => false;
		public virtual bool GetBoolean(string key) => false;
		public virtual string GetString(string key) => null;
	}

	public partial class FirebaseRemoteConfigSettings : Java.Lang.Object
	{
		public partial class Builder : Java.Lang.Object
		{
			public virtual FirebaseRemoteConfigSettings Build() => new FirebaseRemoteConfigSettings();
		}
	}
}
