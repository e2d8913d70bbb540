using Bellelin.TV.Instrumentation;
using System.Collections.Generic;

namespace Bellelin.TV.MediaConsumption.DownloadToGo.Implementation.Model
	{
		/// <summary>
		/// None and Menu are the only invocation points. The private constructor prevents any others.
		/// </summary>
		public sealed class UIInvocationPoint : Bellelin.TV.Instrumentation.UIInvocationPoint
		{
			public static readonly UIInvocationPoint None = new UIInvocationPoint(nameof(None));
			public static readonly UIInvocationPoint Menu = new UIInvocationPoint(nameof(Menu));

			public static readonly IEnumerable<UIInvocationPoint> Values = new List<UIInvocationPoint>
			{
				None,
				Menu
			}.AsReadOnly();

			private UIInvocationPoint(string name)
				: base(name)
			{
			}
		}
	}
