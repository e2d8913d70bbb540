/*
 * Maps a start/end tile query to a swim-lane item by its name: a picture-in-picture item, grid
 * navigation, or VOD-category navigation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Model = Bellelin.TV.BTAIntegration.Model;
using Bellelin.Core.Conversion;
using Bellelin.TV.Client.Models;

namespace Bellelin.TV.Client.Converters
{
	public class StartEndTileQueryConverter : IConverter<Model.Query, ISwimLaneItem>
	{
		ISwimLaneItem IConverter<Model.Query, ISwimLaneItem>.Convert(Model.Query source)
		{
			// A null source or an unknown name falls through and returns null.
			switch (source?.Name)
			{
				case "PiG":
					return new PIPSwimLaneItem();
				case "goGrid":
					return new NavigationSwimLaneItem(NavigationSwimLaneItemNavigationType.Grid, null);
				case "goVodCategory":
					IList<Model.QueryParameter> @params = source.Parameters;
					// Takes the first CatExtId parameter; a missing list or parameter yields a
					// null category id.
					string catId = @params?.FirstOrDefault(param => param.Name == "CatExtId")?.Value;
					return new NavigationSwimLaneItem(NavigationSwimLaneItemNavigationType.VODCategory, catId);
			}

			return null;
		}
	}
}
