// The download-to-go service of the back-end stand-in (host side, not the app), at /d2go/ as the boot document names it:
// the URL provider (where a rented, downloadable title is fetched from, for how long it may be kept and played, and the
// reservation made for it), the file itself, and the usage tracker (the reservations a device or account holds and their
// status). A title may be downloaded when data.json gives it "download" terms; the account must rent it first.
using System.Collections.Concurrent;
using System.Globalization;
using System.Text.Json;
using System.Text.RegularExpressions;

namespace Backend
{
    public partial class Store
    {
        public record Reservation(string Id, string OwnerType, string OwnerId, string DeviceId, Title Title, DateTime Since, TimeSpan Persistence)
        {
            public string WatchStatus { get; set; } = "NOT_WATCHED";
            public string ContentStatus { get; set; } = "CONTENT_DOWNLOADING";
        }

        readonly ConcurrentDictionary<string, Reservation> _Reservations = new();
        int _NextReservation = 700;

        JsonElement? DownloadTerms(string titleId)
        {
            foreach (var m in _Data.GetProperty("vod").EnumerateArray())
                if (m.GetProperty("id").GetString() == titleId && m.TryGetProperty("download", out var d))
                    return d;
            return null;
        }

        async Task D2Go(HttpContext ctx, string path, string body, string baseUrl)
        {
            var req = ctx.Request;
            Match m;
            if (path == "urlprovider" && req.Method == "POST")
            {
                using var json = JsonDocument.Parse(string.IsNullOrWhiteSpace(body) ? "{}" : body);
                string S(string key) => json.RootElement.TryGetProperty(key, out var v) ? v.ToString() : null;
                var title = _Titles.FirstOrDefault(t => t.Id == S("itemId"));
                var terms = title == null ? null : DownloadTerms(title.Id);
                if (terms == null)
                {
                    await SendJson(ctx, 404, new { reason = "ITEM_NOT_FOUND", message = "No download for item " + S("itemId") });
                    return;
                }
                if (!_Rentals.Values.Any(r => r.Title.Id == title.Id && r.End > DateTime.UtcNow))
                {
                    await SendJson(ctx, 432, new { reason = "ITEM_NOT_RENTED", message = "Item not rented" });
                    return;
                }
                var t = terms.Value;
                var deviceId = req.Headers["deviceId"].FirstOrDefault() ?? S("deviceId") ?? "";
                var reservation = new Reservation("RES-" + Interlocked.Increment(ref _NextReservation), S("ownerType") ?? "HOUSEHOLD",
                    S("ownerId") ?? "", deviceId, title, DateTime.UtcNow, TimeSpan.FromDays(t.GetProperty("persistenceDays").GetInt32()));
                _Reservations[reservation.Id] = reservation;
                await SendJson(ctx, 200, new Dictionary<string, object>
                {
                    ["url"] = $"{baseUrl}d2go/content/{title.Id}/manifest.mpd",
                    ["mtp"] = "DASH_D2GO",
                    ["persistenceDurationInSecs"] = (long)reservation.Persistence.TotalSeconds,
                    ["playoutDurationInSecs"] = t.GetProperty("playoutHours").GetInt32() * 3600,
                    ["urlValidityInSecs"] = 300,
                    ["reservationId"] = reservation.Id,
                    ["drm"] = new Dictionary<string, object>
                    {
                        ["systemId"] = "VMX_MULTIRIGHTS",
                        ["clientId"] = deviceId,
                        ["licenseAcqUrls"] = new[] { new { url = baseUrl + "drm/widevine/license", protocol = "Widevine" } }
                    }
                });
            }
            else if ((m = Regex.Match(path, "^content/(?<id>[^/]+)/manifest.mpd$")).Success && req.Method == "GET")
            {
                // The title's stream for download: only while a reservation for it is held.
                var title = _Titles.FirstOrDefault(x => x.Id == m.Groups["id"].Value);
                if (title == null || !_Reservations.Values.Any(r => r.Title.Id == title.Id))
                {
                    await Send(ctx, 404, "text/plain", "no reservation for " + m.Groups["id"].Value);
                    return;
                }
                await Send(ctx, 200, "application/dash+xml", $"<?xml version=\"1.0\"?><MPD xmlns=\"urn:mpeg:dash:schema:mpd:2011\" type=\"static\" " +
                    $"mediaPresentationDuration=\"PT{title.Minutes}M\"><Period id=\"{title.Id}\"/></MPD>");
            }
            else if ((m = Regex.Match(path, "^usagetracker/owner-type/(?<type>[^/]+)/owner-id/(?<owner>[^/]+)(?:/device-id/(?<device>[^/]+))?/reservations$")).Success)
            {
                var owner = m.Groups["owner"].Value;
                var device = m.Groups["device"].Success ? m.Groups["device"].Value : null;
                if (req.Method == "PATCH")
                {
                    // Each status reported for a reservation of this owner and device is kept; an unknown one fails.
                    using var json = JsonDocument.Parse(string.IsNullOrWhiteSpace(body) ? "[]" : body);
                    var statuses = json.RootElement.ValueKind == JsonValueKind.Array ? json.RootElement.EnumerateArray().ToList()
                        : json.RootElement.EnumerateObject().SelectMany(p => p.Value.ValueKind == JsonValueKind.Array ? p.Value.EnumerateArray() : Enumerable.Empty<JsonElement>()).ToList();
                    var results = statuses.Select(s =>
                    {
                        var id = s.GetProperty("reservationId").GetString();
                        var known = _Reservations.TryGetValue(id, out var r) && r.OwnerId == owner;
                        if (known)
                        {
                            if (s.TryGetProperty("watchStatus", out var w)) r.WatchStatus = w.GetString();
                            if (s.TryGetProperty("contentStatus", out var c)) r.ContentStatus = c.GetString();
                        }
                        return new { reservationId = id, result = known ? "SUCCESS" : "FAILURE" };
                    }).ToList();
                    await SendJson(ctx, 200, results);
                }
                else
                {
                    var list = _Reservations.Values.Where(r => r.OwnerId == owner && (device == null || r.DeviceId == device))
                        .Select(r => new Dictionary<string, object>
                        {
                            ["reservationId"] = r.Id, ["ownerType"] = r.OwnerType, ["ownerId"] = r.OwnerId, ["itemType"] = "VOD",
                            ["itemId"] = r.Title.Id, ["itemTitle"] = r.Title.Name, ["deviceId"] = r.DeviceId, ["deviceName"] = r.DeviceId,
                            ["deviceType"] = "ANDROID", ["osType"] = "ANDROID", ["tvssid"] = "", ["reservationDurationInSecs"] = (long)r.Persistence.TotalSeconds,
                            ["usedSince"] = r.Since.ToString("yyyy-MM-dd'T'HH:mm:ss'Z'", CultureInfo.InvariantCulture), ["globalReservationActive"] = true,
                            ["watchStatus"] = r.WatchStatus, ["contentStatus"] = r.ContentStatus
                        }).ToList();
                    await SendJson(ctx, 200, list);
                }
            }
            else
                await Send(ctx, 404, "text/plain", "not served by the back-end stand-in: /d2go/" + path);
        }
    }
}
