using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Threading.Tasks;
using System.Xml.Linq;
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.Client.Models;
using DrabeTec.Droid;
using Microsoft.AspNetCore.Http;
using Selberio.Core;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The home screen's hub: the hub answer (getNte2Hub, here the back-end stand-in's) holds swimlane definitions,
    /// each for one UI language, and access points that list their swimlanes by reference. The app's converters (as
    /// the application's container composes them) give each access point the swimlanes it names in the viewer's
    /// language, in the access point's order; the first access point is the home page, the others the category
    /// filters.
    /// </summary>
    [Collection(nameof(StartTests))]
    public class HubJobTests
    {
        [Fact]
        public async Task EachAccessPointGetsTheSwimlanesItNamesInTheViewersLanguage()
        {
            Environment.SetEnvironmentVariable("BELLELIN_BOOT_URL", "http://localhost:9/boot/config.xml");
            Android.Content.PM.PackageManager.Installed ??= new Android.Content.PM.InstalledPackageManager("BellelinTV", "1.0.0.0");
            var application = new DrabeTecAndroidApplication();
            application.OnCreate();
            var ioc = application.IocService;

            var data = JsonDocument.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "data.json"))).RootElement;
            var context = new DefaultHttpContext();
            context.Request.Path = "/bta/broker/bta/getNte2Hub";
            context.Response.Body = new MemoryStream();
            await new Backend.Store(data).Handle(context);
            var answer = new BTAResponseGetNte2Hub();
            answer.Parse(XDocument.Parse(System.Text.Encoding.UTF8.GetString(((MemoryStream)context.Response.Body).ToArray())));

            var accessPointData = ioc.ResolveToInstance<IConverter<T_Accesspoint, AccessPointData>>();
            var swimLaneData = ioc.ResolveToInstance<IConverter<T_SwimlaneDef, SwimLaneData>>();
            var hub = new HubData(answer.Accesspoints.OrderBy(a => a.ListSort).Select(accessPointData.Convert).ToList(),
                                  answer.Swimlanes.Select(swimLaneData.Convert).ToList());
            var accessPoints = ioc.ResolveToInstance<IConverter<Tuple<HubData, Language>, IList<IAccessPoint>>>()
                .Convert(Tuple.Create(hub, Language.Dutch));

            Assert.Equal(new[] { "AP-home", "C-movies", "C-series" }, accessPoints.Select(a => a.Id));
            Assert.Equal(new[] { "SL-now", "SL-movies", "SL-series" }, accessPoints[0].SwimLanes.Select(l => l.Id));
            Assert.Equal(new[] { "C-series" }, accessPoints[2].SwimLanes.Select(l => l.Id));
        }
    }
}
