using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.Core.Providers;
using Geolocation = Bellelin.BTA.Model.Geolocation;

namespace Bellelin.TV.Application.Converters
{
    public partial class GeoLocationConverter
    {
    }
}
