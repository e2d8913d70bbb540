/*
 * Turns BEP broadcast identifiers into airing data models. The public overloads pick a poster
 * server matching the requested image quality, then choose a conversion by the identifier's
 * containment mode. Each conversion builds a Model.Airing from the contained BTA program detail
 * plus schedule or airing data. When both a poster server and program detail exist, it also
 * replaces the program's image sources with ones built from the poster file name on that server.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bellelin.API;
using Bellelin.BTA.Model;
using Bellelin.BTA.SDK.Semantics;
using Bellelin.Core.Container;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.DataModel;
using Bellelin.TV.Media;
using Bellelin.TV.Media.BEP;
using Bellelin.TV.Media.Semantics;
using Bellelin.TV.Model;
using Bellelin.TV.Model.BEP;
using Server = Bellelin.BTA.Model.Server;
using Program = Bellelin.TV.CDNIntegration.Model.Program;

namespace Bellelin.TV.BTAIntegration
{
    public static class TVModelExtensionMethods
    {
		public static IAiringDataModel ConvertToDataModel(this BroadcastIdentifier identifier, IEnumerable<Server> servers, ImageQualityServerEnum imageQuality)
		{
			// A null identifier gives null; a non-null one of any type other than
			// BEPBroadcastIdentifier is rejected with ArgumentException.
			if (identifier == null)
			{
				return null;
			}

			if (identifier is BEPBroadcastIdentifier bepBroadcastIdentifier)
			{
				return bepBroadcastIdentifier.ConvertToDataModel(servers, imageQuality);
			}
			else
			{
				throw new ArgumentException("Argument should be of type BEPBroadcastIdentifier", nameof(identifier));
			}
		}

        public static IAiringDataModel ConvertToDataModel(this BEPBroadcastIdentifier identifier, IEnumerable<Server> servers, ImageQualityServerEnum imageQuality)
        {
            if (identifier == null)
            {
                return null;
            }

			// servers must be non-null. With no server of the requested quality, posterServer is
			// null and the airing is built without image updates.
			var posterServer = servers.FirstOrDefault(s => Bellelin.BTA.SDK.Semantics.ServerSemantics.IsTypeOf(s, imageQuality));
            // Only the two tuple containment modes are handled; any other mode throws
            // InvalidOperationException after the server search has already run.
            if (identifier.Containment == BEPBroadcastIdentifier.ContainmentMode.ProgramDetailv2_ScheduleDetailv2)
            {
                return Convert(((IContainer<System.Tuple<ScheduleDetailv2, ProgramDetailv2>>)identifier).ContainedItem, posterServer);
            }
            else if (identifier.Containment == BEPBroadcastIdentifier.ContainmentMode.ProgramDetailv2_Airing)
            {
                return Convert(((IContainer<System.Tuple<BTA.Model.Airing, ProgramDetailv2>>)identifier).ContainedItem, posterServer);
            }
            throw new System.InvalidOperationException();
        }

		private static IAiringDataModel Convert(System.Tuple<ScheduleDetailv2, ProgramDetailv2> btaData, Server posterServer)
		{
			var programDetailResponse = btaData.Item2;
			// The contained tuple holds schedule first and program second, while Model.Airing
			// takes the program first, hence the reordering.
			var airing = new Model.Airing(System.Tuple.Create(btaData.Item2, btaData.Item1));
			if (posterServer != null && programDetailResponse != null)
			{
				UpdateImageResources(airing, programDetailResponse.PosterFileName, posterServer);
			}
			return airing;
		}

        private static IAiringDataModel Convert(System.Tuple<BTA.Model.Airing, ProgramDetailv2> btaData, Server posterServer)
        {
            var programDetailResponse = btaData.Item2;
            var airing = new Model.Airing(System.Tuple.Create(btaData.Item2, btaData.Item1));
            if (posterServer != null && programDetailResponse != null)
            {
                UpdateImageResources(airing, programDetailResponse.PosterFileName, posterServer);
            }

            return airing;
        }

        private static void UpdateImageResources(Model.Airing airing, string image, Server server)
        {
            // Images are set only when the airing's program object is the CDN Program type;
            // otherwise the airing is left as it is.
            if (airing.ProgramObject is Program program)
            {
                // Of the resources returned for the server and file name, only ImageResource
                // instances survive, each mapped to width, height and URL. The resulting list
                // replaces any earlier image sources.
                program.ImageSources = BEPImagingSemantics.GetImageResources(server, image)
                                                      .Select(i => new
                                                      {
                                                          resource = i as ImageResource,
                                                          asset = i
                                                      })
                                                      .Where(a => a.resource != null)
                                                      .Select(a => Convert(a.resource))
                                                      .ToList();
            }
        }

        private static API.ImageSource Convert(ImageResource imageResource)
        {
            if (imageResource == null)
            {
                return null;
            }

            return new API.ImageSource
            {
                Width = imageResource.Width,
                Height = imageResource.Height,
                Url = imageResource.Url,
            };
        }
    }
}
