using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Content;
using Android.Graphics;
using Android.Media;
using Android.OS;
using Android.Util;
using Android.Views.Animations;

namespace Com.Evdanix.Korlibs.Klock.Bindings
{
	public class Resource : global::_Microsoft.Android.Resource.Designer.Resource
	{
	}
}
