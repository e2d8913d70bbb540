using Bellelin.TV.Instrumentation;
using System.Collections.Generic;

namespace Bellelin.TV.MediaConsumption.DownloadToGo.Implementation.Model
	{
		/// <summary>
		/// None is the only invocation point. The private constructor prevents any others.
		/// </summary>
		public sealed class UIInvocationPoint : Bellelin.TV.Instrumentation.UIInvocationPoint
		{
			public static readonly UIInvocationPoint None = new UIInvocationPoint(nameof(None));

			public static readonly IEnumerable<UIInvocationPoint> Values = new List<UIInvocationPoint>
			{
				None
			}.AsReadOnly();

			private UIInvocationPoint(string name)
				: base(name)
			{
			}
		}
	}
