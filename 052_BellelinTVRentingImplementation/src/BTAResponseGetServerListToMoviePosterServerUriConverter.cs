/*
 * Picks the poster server by its fixed name from a server list and builds an absolute base URI
 * from its address and its posterPort and posterPath attributes; a missing list or a missing
 * server yields null.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using System;
using System.Linq;

namespace Bellelin.TV.Renting.Implementation
{
    public class BTAResponseGetServerListToMoviePosterServerUriConverter : 
        IConverter<BTAResponseGetServerList, Uri>
    {
        public const string DefaultPosterServerForAdeleCPD = "Poster-Default-Adele_CPD";

        Uri IConverter<BTAResponseGetServerList, Uri>.Convert(BTAResponseGetServerList source)
        {
            Uri result = null;

            if (source?.ServerList != null)
            {
                // The name match is exact and case-sensitive, and the first match wins.
                var item = source?.ServerList?.FirstOrDefault(s => s.Name == DefaultPosterServerForAdeleCPD);

                result = RetrieveUri(item);
            }

            return result;
        }

        protected virtual Uri RetrieveUri(Server item)
        {
            Uri result = null;

            if (item != null)
            {
                var httpProtocol = "http://";
                var address = item.Address;
                var port = item.Attributes.FirstOrDefault(a => a.Name == "posterPort")?.Value;
                var path = item.Attributes.FirstOrDefault(a => a.Name == "posterPath")?.Value;

                // Only the exact port string 443 switches the scheme to https.
                if (port == "443")
                {
                    httpProtocol = "https://";
                }

                // With port 443 and path posters the result is the https scheme, the address,
                // :443, then /posters/; with neither attribute it is the http scheme, the address
                // and a slash. The trailing slash keeps the last path segment when file names are
                // resolved against this base.
                result = new Uri(httpProtocol + address
                    + (port == null ? string.Empty : string.Format(":{0}", port))
                    + (path == null ? string.Empty : string.Format("/{0}", path))
                    + "/", UriKind.Absolute);
            }

            return result;
        }
    }
}
