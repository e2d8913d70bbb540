/*
 * Picks the server entry with the exact name in DefaultPosterServerForAdeleCPD from a server-list
 * response and builds an absolute base URI for poster images. The URI comes from that server's
 * address and its "posterPort" and "posterPath" attributes. Convert returns null when the
 * response, its list or a matching server is missing. The URI assembly sits in the overridable
 * RetrieveUri.
 */
using System;
using System.Linq;
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;

namespace Bellelin.TV.Renting.Implementation
{
    [Obsolete("2020/04/02: Will be removed in the near future.")]
    public class BTAResponseGetServerListToMoviePosterServerUriConverter : IConverter<BTAResponseGetServerList, Uri>
    {
        public const string DefaultPosterServerForAdeleCPD = "Poster-Default-Adele_CPD";

        Uri IConverter<BTAResponseGetServerList, Uri>.Convert(BTAResponseGetServerList source)
        {
            Uri uri = null;

            if (source?.ServerList != null)
            {
                // Only the first server whose name matches exactly, with case counted, is used;
                // when none matches, item is null and RetrieveUri returns null.
                Server item = source?.ServerList?.FirstOrDefault(s => s.Name == DefaultPosterServerForAdeleCPD);
                uri = RetrieveUri(item);
            }

            return uri;
        }

        protected virtual Uri RetrieveUri(Server item)
        {
            Uri hyperlinkReference = null;

            if (item != null)
            {
                string protocol = "http://";

                string url = item.Address;
                string port = item.Attributes.FirstOrDefault(a => a.Name == "posterPort")?.Value;
                string relativePath = item.Attributes.FirstOrDefault(a => a.Name == "posterPath")?.Value;

                // Port "443" switches the scheme to https, but the port is still written into the
                // URI.
                if (port == "443")
                {
                    protocol = "https://";
                }

                hyperlinkReference = new Uri(protocol + url + (port == null ? String.Empty : ":" + port) + (relativePath == null ? String.Empty : "/" + relativePath) + "/", UriKind.Absolute);
            }

            return hyperlinkReference;
        }

    }
}
