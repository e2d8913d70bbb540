// A stand-in for the operator's back-end (host side, not the app): one small server that answers the app's
// requests in the formats its parsers read, computed from the request and from data.json beside this file.
// Served: the boot configuration (config.xml), IAM (client registration, authorization code, token), the BTA
// broker API (channels, account, line numbers, devices, recordings, VOD catalogue, renting, search, consent,
// server list, global data, home hub and swimlanes, the Explore page, concurrent-stream sessions, DRM clients), the EPG CDN schedules, the broker
// CDN versions, the TV-guide events, app-rating feedback, push registration, the user profiles of a logged-in user and
// the user consents.
// Start: dotnet run --project stubs/Backend [-- port]   (or BACKEND_PORT; default 5080)
using System.Collections.Concurrent;
using System.Globalization;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Xml.Linq;

var port = args.Length > 0 ? args[0] : Environment.GetEnvironmentVariable("BACKEND_PORT") ?? "5080";
var dataPath = Path.Combine(AppContext.BaseDirectory, "data.json");
if (!File.Exists(dataPath)) dataPath = Path.Combine(Directory.GetCurrentDirectory(), "data.json");
var backend = new Backend.Store(JsonDocument.Parse(File.ReadAllText(dataPath)).RootElement);

var builder = WebApplication.CreateBuilder();
builder.Logging.ClearProviders();
// The user profile and push SDKs keep only the host of their address and drop its port: the stand-in also listens on
// port 80 when that port is free and may be taken here.
builder.WebHost.UseUrls(Port80IsFree() && port != "80" ? new[] { $"http://0.0.0.0:{port}", "http://0.0.0.0:80" } : new[] { $"http://0.0.0.0:{port}" });
var app = builder.Build();
app.Use(async (ctx, next) =>
{
    await next();
    Console.WriteLine($"{ctx.Request.Method} {ctx.Request.Path}{ctx.Request.QueryString} -> {ctx.Response.StatusCode}");
});
app.Run(ctx => backend.Handle(ctx));
Console.WriteLine($"Back-end stand-in listening on http://localhost:{port}/ (boot document: http://localhost:{port}/boot/config.xml)");
app.Run();

static bool Port80IsFree()
{
    try
    {
        var probe = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Any, 80);
        probe.Start();
        probe.Stop();
        return true;
    }
    catch (System.Net.Sockets.SocketException)
    {
        return false;
    }
}

namespace Backend
{
    public record Slot(string Time, int Minutes, string Ref, string Title, string Genre, string Description, int? Season, int? Episode);
    public record Channel(int Id, string ExtId, string Name, int Number, string Language, bool Hd, bool Npvr, bool Replay, List<Slot> Slots, string Drm);
    public record Title(string Id, string Name, string Genre, int Year, int Minutes, decimal Price, int RentalHours, string Rating, string Description, string SeriesId, string SeriesTitle, int? Season, int? Episode, string[] Packages);
    public record Airing(Channel Channel, Slot Slot, int SlotIndex, DateTime Start)
    {
        public DateTime End => Start.AddMinutes(Slot.Minutes);
        public ulong TrailId => (ulong)(Start.Date - DateTime.UnixEpoch).TotalDays * 100000UL + (ulong)Channel.Id * 100UL + (ulong)SlotIndex;
        // Without '-': the app's airing id is "<channel>-<programme reference>-<yyyyMMddHHmm>", split at '-'.
        public string ProgramRef => $"{Slot.Ref}.{Start:yyyyMMdd}".Replace('-', '.');
    }
    public record Recording(int Uid, Airing Airing, string Retention, bool Private, DateTime Created);
    public record Rental(string TransactionId, Title Title, DateTime Start, DateTime End, decimal Cost);

    public partial class Store
    {
        readonly JsonElement _Data;
        readonly List<Channel> _Channels;
        readonly List<Title> _Titles = new();
        readonly Dictionary<string, (string Name, List<string> Items)> _Categories = new();
        readonly ConcurrentDictionary<int, Recording> _Recordings = new();
        readonly ConcurrentDictionary<string, Rental> _Rentals = new();
        readonly ConcurrentDictionary<string, string> _Consents = new();
        readonly Dictionary<string, JsonElement> _ConsentTexts = new();
        readonly ConcurrentDictionary<string, (string Id, string Name, string Type, string Mac)> _Devices = new();
        readonly ConcurrentDictionary<string, (string ClientId, string Secret)> _Clients = new();
        readonly ConcurrentDictionary<(string Device, string Instance), XElement> _DrmClients = new();
        readonly ConcurrentDictionary<string, (string ClientId, string User, string RedirectUri)> _Codes = new();
        readonly ConcurrentDictionary<string, string> _AccessTokens = new(), _RefreshTokens = new();
        readonly List<string> _Searches = new();
        readonly ConcurrentDictionary<string, DateTime> _Watches = new();
        string _ParentalPin, _PurchasePin;
        bool _ApplyParentalControls = true, _EnablePurchasePin = true;
        int _NextUid, _NextTransaction = 5000;
        readonly string _Site;

        public Store(JsonElement data)
        {
            _Data = data;
            _Site = data.GetProperty("site").GetString();
            // The clients IAM knows beforehand (the app's own), beside the ones registered later.
            if (data.TryGetProperty("clients", out var clients))
                foreach (var c in clients.EnumerateArray())
                    _Clients[c.GetProperty("id").GetString()] = (c.GetProperty("id").GetString(), c.GetProperty("secret").GetString());
            _Channels = data.GetProperty("channels").EnumerateArray().Select(c => new Channel(
                c.GetProperty("id").GetInt32(), c.GetProperty("extId").GetString(), c.GetProperty("name").GetString(),
                c.GetProperty("number").GetInt32(), c.GetProperty("language").GetString(), c.GetProperty("hd").GetBoolean(),
                c.GetProperty("npvr").GetBoolean(), c.GetProperty("replay").GetBoolean(),
                c.GetProperty("slots").EnumerateArray().Select(s => new Slot(s.GetProperty("time").GetString(), s.GetProperty("minutes").GetInt32(),
                    s.GetProperty("ref").GetString(), s.GetProperty("title").GetString(), s.GetProperty("genre").GetString(),
                    s.GetProperty("description").GetString(), Int(s, "season"), Int(s, "episode"))).ToList(),
                c.TryGetProperty("drm", out var drm) ? drm.GetString() : null)).ToList();
            foreach (var m in data.GetProperty("vod").EnumerateArray())
                _Titles.Add(ReadTitle(m, null, null));
            foreach (var s in data.GetProperty("series").EnumerateArray())
                foreach (var e in s.GetProperty("episodes").EnumerateArray())
                    _Titles.Add(ReadTitle(e, s.GetProperty("id").GetString(), s.GetProperty("title").GetString()) with { Genre = s.GetProperty("genre").GetString() });
            foreach (var c in data.GetProperty("categories").EnumerateArray())
                _Categories[c.GetProperty("id").GetString()] = (c.GetProperty("name").GetString(), c.GetProperty("items").EnumerateArray().Select(i => i.GetString()).ToList());
            // A consent whose value is null has not been answered yet.
            foreach (var c in data.GetProperty("consents").EnumerateArray())
            {
                _Consents[c.GetProperty("type").GetString()] = c.GetProperty("value").ValueKind == JsonValueKind.Null ? null : c.GetProperty("value").GetBoolean() ? "OPTIN" : "OPTOUT";
                _ConsentTexts[c.GetProperty("type").GetString()] = c;
            }
            foreach (var d in data.GetProperty("devices").EnumerateArray())
                _Devices[d.GetProperty("id").GetString()] = (d.GetProperty("id").GetString(), d.GetProperty("name").GetString(), d.GetProperty("type").GetString(), d.GetProperty("mac").GetString());
            var account = data.GetProperty("account");
            _ParentalPin = account.GetProperty("parentalPin").GetString();
            _PurchasePin = account.GetProperty("purchasePin").GetString();
            foreach (var r in data.GetProperty("recordings").EnumerateArray())
            {
                var channel = _Channels.First(c => c.Id == r.GetProperty("channelId").GetInt32());
                var day = DateTime.UtcNow.Date.AddDays(-r.GetProperty("daysAgo").GetInt32());
                var airing = AiringsOn(channel, day).First(a => a.Slot.Ref == r.GetProperty("ref").GetString());
                var uid = Interlocked.Increment(ref _NextUid);
                _Recordings[uid] = new Recording(uid, airing, "S", false, airing.Start.AddHours(-1));
            }
        }

        static int? Int(JsonElement e, string name) => e.TryGetProperty(name, out var v) ? v.GetInt32() : null;

        static Title ReadTitle(JsonElement m, string seriesId, string seriesTitle) => new Title(
            m.GetProperty("id").GetString(), m.GetProperty("title").GetString(), m.TryGetProperty("genre", out var g) ? g.GetString() : null,
            m.TryGetProperty("year", out var y) ? y.GetInt32() : DateTime.UtcNow.Year, m.GetProperty("minutes").GetInt32(),
            m.GetProperty("price").GetDecimal(), m.GetProperty("rentalHours").GetInt32(), m.GetProperty("rating").GetString(),
            m.GetProperty("description").GetString(), seriesId, seriesTitle, Int(m, "season"), Int(m, "episode"),
            m.TryGetProperty("packages", out var p) ? p.EnumerateArray().Select(x => x.GetString()).ToArray() : Array.Empty<string>());

        // ---------------------------------------------------------------- airings (daily slots)

        public IEnumerable<Airing> AiringsOn(Channel channel, DateTime day) =>
            channel.Slots.Select((s, i) => new Airing(channel, s, i, day.Date + TimeSpan.ParseExact(s.Time, @"hh\:mm", CultureInfo.InvariantCulture)));

        public IEnumerable<Airing> AiringsBetween(Channel channel, DateTime from, DateTime to)
        {
            for (var day = from.Date.AddDays(-1); day <= to.Date; day = day.AddDays(1))
                foreach (var a in AiringsOn(channel, day))
                    if (a.End > from && a.Start < to) yield return a;
        }

        Airing FindAiring(string channelExtId, string programRef, DateTime? start, ulong? trailId)
        {
            foreach (var c in _Channels.Where(c => channelExtId == null || c.ExtId == channelExtId || c.Id.ToString() == channelExtId))
            {
                if (trailId != null)
                {
                    var day = DateTime.UnixEpoch.AddDays(trailId.Value / 100000UL);
                    var a = AiringsOn(c, day).FirstOrDefault(x => x.TrailId == trailId);
                    if (a != null) return a;
                }
                if (start != null)
                {
                    var a = AiringsOn(c, start.Value.Date).FirstOrDefault(x => x.Start == start && (programRef == null || x.ProgramRef == programRef || x.Slot.Ref == programRef));
                    if (a != null) return a;
                }
            }
            return null;
        }

        // ---------------------------------------------------------------- dispatch

        public async Task Handle(HttpContext ctx)
        {
            var req = ctx.Request;
            var path = req.Path.Value ?? "/";
            var body = await new StreamReader(req.Body).ReadToEndAsync();
            var baseUrl = $"{req.Scheme}://{req.Host}/";
            try
            {
                if (path.EndsWith("/config.xml") || path == "/boot" || path == "/boot/")
                    await Send(ctx, 200, "text/xml; charset=utf-8", BootDocument(baseUrl, req.Query["minimum-version"]));
                else if (path == "/iam/register" && req.Method == "POST")
                    await Register(ctx, body);
                else if (path == "/iam/authorize")
                    await Authorize(ctx, body);
                else if (path == "/iam/token" && req.Method == "POST")
                    await Token(ctx, body);
                else if (path == "/api/userprofilestv/profiles/authenticateduser")
                    await UserProfiles(ctx, baseUrl);
                else if (Regex.Match(path, "^/bta/owner-type/[^/]+/owner-id/[^/]+/consents(?:/(?<id>[^/]+))?$") is { Success: true } consent)
                    await Consents(ctx, consent.Groups["id"].Success ? consent.Groups["id"].Value : null, body);
                else if (path.StartsWith("/bta/broker/"))
                    await Bta(ctx, path.Substring("/bta/broker/".Length), body, baseUrl);
                else if (path.StartsWith("/epg/"))
                    await Epg(ctx, path.Substring("/epg/".Length));
                else if (path == "/broker/availableBrokerVersions")
                    await Send(ctx, 200, "text/xml; charset=utf-8", BrokerVersions());
                else if (path == "/apprating/appRating/logMessage" && req.Method == "POST")
                    await AppRating(ctx, body);
                else if (Regex.IsMatch(path, "^/pns/application/[^/]+/device/[^/]+$") && req.Method == "PUT")
                    await PushRegistration(ctx, path, body);
                else if (path.StartsWith("/d2go/"))
                    await D2Go(ctx, path.Substring("/d2go/".Length), body, baseUrl);
                else if (path == "/TVGuideEPGExt/event")
                    await GuideEvents(ctx);
                else
                    await Send(ctx, 404, "text/plain", "not served by the back-end stand-in: " + path);
            }
            catch (Exception e)
            {
                await Send(ctx, 500, "text/plain", e.ToString());
            }
        }

        static async Task Send(HttpContext ctx, int status, string contentType, string text)
        {
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = contentType;
            ctx.Response.Headers["Date"] = DateTime.UtcNow.ToString("R");
            await ctx.Response.WriteAsync(text);
        }

        static Task SendJson(HttpContext ctx, int status, object value) =>
            Send(ctx, status, "application/json; charset=utf-8", JsonSerializer.Serialize(value));

        // ---------------------------------------------------------------- boot

        // minimumVersion: the Android minimum version the boot URL asks for (?minimum-version=), else data.json's "update".
        public string BootDocument(string b, string minimumVersion = null)
        {
            var update = _Data.TryGetProperty("update", out var u) ? u : default;
            var rating = _Data.TryGetProperty("appRating", out var r) ? r : default;
            string Text(JsonElement e, string name) => e.ValueKind == JsonValueKind.Object && e.TryGetProperty(name, out var v) ? v.ToString() : null;
            minimumVersion = string.IsNullOrEmpty(minimumVersion) ? Text(update, "androidMinimumVersion") : minimumVersion;
            XElement Iam() => new XElement("IAM",
                new XElement("Audience", b + "iam"),
                new XElement("RedirectUri", "bellelintv://login/"),
                new XElement("Scope", "openid"), new XElement("Scope", "tv"),
                new XElement("ClientRegistrationUri", b + "iam/register"),
                new XElement("TokenEndpointUri", b + "iam/token"),
                new XElement("AuthorizationFlowUri", b + "iam/authorize"),
                new XElement("KeyId", "stand-in-key"));
            var doc = new XElement("configuration",
                new XElement("IAM_BaseURLs",
                    new XElement("BTA", b + "bta/"), new XElement("PNS", b + "pns"), new XElement("AVR", b + "avr/"),
                    new XElement("REPLAY", b + "replay/"), new XElement("USER_CONSENT", b + "bta/")),
                new XElement("epg-base-url", b + "epg/"),
                new XElement("bta-timeout-timer", 30),
                new XElement("pvr-play-enable", "true"), new XElement("pvr-ss-play-enable", "true"), new XElement("vod-play-enable", "true"),
                new XElement("avr-disable", "true"),
                new XElement("max-airing-time", 86400),
                new XElement("csc-stop-after-pause-delay", 600),
                new XElement("FreeRentalCreditLimit", "10"),
                new XElement("ClientProfiles", new[] { "Android", "V7", "iOS", "tvOS", "Web" }.Select(n => new XElement("ClientProfile", new XAttribute("Name", n), Iam()))),
                Iam(),
                new XElement("replay-information",
                    new XElement("bta-fallback-service-enabled", "true"), new XElement("micro-service-enabled", "false"),
                    new XElement("micro-service-endpoint", b + "replay/")),
                // A channel with DRM is not named here: its stream and licence come from BTA getURL (a boot stream carries no licence).
                new XElement("LiveStreaming", _Channels.Where(c => c.Drm == null).Select(c => new XElement("Channel", new XElement("Id", c.ExtId),
                    new XElement("StreamResources", new XElement("StreamResource", new XAttribute("type", "OTT"), new XAttribute("url", b + "live/" + c.ExtId + ".mpd")))))),
                new XElement("user-profile-information", new XElement("up-service-enabled", "true"), new XElement("up-base-url", b + "userprofile")),
                new XElement("d2go-information", new XElement("d2go-service-enabled", "true"), new XElement("d2go-base-url", b + "d2go"),
                    new XElement("urlprovider-endpoint", "/urlprovider"), new XElement("synchronizer-base-path", "/synchronizer"),
                    new XElement("usage-tracker-base-path", "/usagetracker")),
                new XElement("sylatro-cms-information", new XElement("service-url", b + "cms/")),
                new XElement("pns", new XElement("application-id", "stand-in")),
                new XElement("app-rating-base-url", b + "apprating/"),
                minimumVersion == null ? null : new XElement("cpd-mandatory-update", new XElement("android",
                    new XElement("minimum-version", minimumVersion), new XElement("package-name", Text(update, "androidPackageName")))),
                rating.ValueKind != JsonValueKind.Object ? null : new XElement("cpd-app-rating", new XElement("android",
                    new XElement("app-rating-enabled", Text(rating, "androidEnabled")?.ToLowerInvariant()),
                    new XElement("number-of-stream-starts", Text(rating, "numberOfStreamStarts")),
                    new XElement("streaming-time", Text(rating, "streamingTimeSeconds")))));
            return new XDocument(new XDeclaration("1.0", "utf-8", null), doc).Declaration + "\n" + doc;
        }

        // ---------------------------------------------------------------- IAM (OAuth2)

        async Task Register(HttpContext ctx, string body)
        {
            // The body is the client's signed JWT (application/jwt); its claims name the client.
            var parts = body.Trim().Split('.');
            if (parts.Length < 2 || !ctx.Request.ContentType?.Contains("jwt") == true)
            {
                await SendJson(ctx, 400, new { error = "invalid_client_metadata", error_description = "a signed JWT is expected" });
                return;
            }
            string clientName = null;
            try
            {
                var payload = JsonDocument.Parse(Base64Url(parts[1])).RootElement;
                if (payload.TryGetProperty("client_name", out var n)) clientName = n.GetString();
            }
            catch
            {
                await SendJson(ctx, 400, new { error = "invalid_client_metadata", error_description = "the JWT payload is not JSON" });
                return;
            }
            var id = "client-" + RandomToken(8);
            _Clients[id] = (id, RandomToken(16));
            await SendJson(ctx, 201, new { client_id = id, client_secret = _Clients[id].Secret, client_name = clientName ?? "tv-app" });
        }

        static string Base64Url(string s)
        {
            s = s.Replace('-', '+').Replace('_', '/');
            s = s.PadRight(s.Length + (4 - s.Length % 4) % 4, '=');
            return Encoding.UTF8.GetString(Convert.FromBase64String(s));
        }

        async Task Authorize(HttpContext ctx, string body)
        {
            // GET shows the login form; POST (username, password) redirects to redirect_uri with a code.
            var q = ctx.Request.Query;
            var form = ctx.Request.Method == "POST" ? ParseForm(body) : new Dictionary<string, string>();
            string P(string k) => form.TryGetValue(k, out var v) ? v : q[k].FirstOrDefault();
            var redirect = P("redirect_uri");
            if (ctx.Request.Method != "POST")
            {
                await Send(ctx, 200, "text/html; charset=utf-8",
                    $"<html><body><form method='post'>" +
                    string.Concat(q.Select(kv => $"<input type='hidden' name='{kv.Key}' value='{System.Net.WebUtility.HtmlEncode(kv.Value)}'/>")) +
                    "<input name='username'/><input name='password' type='password'/><button>Log in</button></form></body></html>");
                return;
            }
            var user = FindUser(P("username"), P("password"));
            if (user == null)
            {
                await Send(ctx, 401, "text/html; charset=utf-8", "<html><body>Wrong user name or password.</body></html>");
                return;
            }
            var code = RandomToken(12);
            _Codes[code] = (P("client_id"), user, redirect);
            var target = (redirect ?? "bellelintv://login/") + (redirect?.Contains('?') == true ? "&" : "?") + "code=" + code +
                         (P("state") != null ? "&state=" + Uri.EscapeDataString(P("state")) : "");
            ctx.Response.Headers["Location"] = target;
            await Send(ctx, 302, "text/plain", target);
        }

        string FindUser(string username, string password)
        {
            foreach (var u in _Data.GetProperty("users").EnumerateArray())
                if (u.GetProperty("username").GetString() == username && u.GetProperty("password").GetString() == password)
                    return username;
            return null;
        }

        async Task Token(HttpContext ctx, string body)
        {
            var form = ParseForm(body);
            string F(string k) => form.TryGetValue(k, out var v) ? v : null;
            // Client authentication: Basic header with a registered id and secret, or a registered client_id.
            var clientId = F("client_id");
            var auth = ctx.Request.Headers.Authorization.FirstOrDefault();
            if (auth?.StartsWith("Basic ") == true)
            {
                var pair = Encoding.UTF8.GetString(Convert.FromBase64String(auth.Substring(6))).Split(':', 2);
                if (!_Clients.TryGetValue(pair[0], out var c) || c.Secret != pair.ElementAtOrDefault(1))
                {
                    await SendJson(ctx, 400, new { error = "invalid_client" });
                    return;
                }
                clientId = pair[0];
            }
            string user;
            switch (F("grant_type"))
            {
                case "authorization_code":
                    if (F("code") == null || !_Codes.TryRemove(F("code"), out var grant) || (grant.ClientId != null && clientId != null && grant.ClientId != clientId))
                    {
                        await SendJson(ctx, 400, new { error = "invalid_grant", error_description = "unknown or used authorization code" });
                        return;
                    }
                    user = grant.User;
                    break;
                case "password":
                    user = FindUser(F("username"), F("password"));
                    if (user == null)
                    {
                        await SendJson(ctx, 400, new { error = "invalid_grant", error_description = "wrong user name or password" });
                        return;
                    }
                    break;
                case "refresh_token":
                    if (F("refresh_token") == null || !_RefreshTokens.TryRemove(F("refresh_token"), out user))
                    {
                        await SendJson(ctx, 400, new { error = "invalid_grant", error_description = "unknown refresh token" });
                        return;
                    }
                    break;
                case "client_credentials":
                    if (clientId == null || !_Clients.ContainsKey(clientId))
                    {
                        await SendJson(ctx, 400, new { error = "invalid_client" });
                        return;
                    }
                    user = null;
                    break;
                default:
                    await SendJson(ctx, 400, new { error = "unsupported_grant_type" });
                    return;
            }
            var access = RandomToken(24);
            _AccessTokens[access] = user ?? "";
            string refresh = null;
            if (user != null)
            {
                refresh = RandomToken(24);
                _RefreshTokens[refresh] = user;
            }
            var answer = new Dictionary<string, object> { ["access_token"] = access, ["token_type"] = "Bearer", ["expires_in"] = 3600, ["scope"] = F("scope") ?? "openid tv" };
            if (refresh != null) answer["refresh_token"] = refresh;
            await SendJson(ctx, 200, answer);
        }

        // ---------------------------------------------------------------- user profiles

        // The profiles of the user an access token was issued to: one signed profile token per line number of the user,
        // each line a service on the user's platform (BEP, or the older NTVBE). Without a user's token: 401.
        async Task UserProfiles(HttpContext ctx, string baseUrl)
        {
            var auth = ctx.Request.Headers.Authorization.FirstOrDefault();
            if (auth?.StartsWith("Bearer ") != true || !_AccessTokens.TryGetValue(auth.Substring(7), out var user) || user == "")
            {
                await SendJson(ctx, 401, new Dictionary<string, object> { ["objectType"] = "UnauthorizedError", ["detail"] = "a user's access token is expected" });
                return;
            }
            var issuedAt = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
            var entry = _Data.GetProperty("users").EnumerateArray().First(u => u.GetProperty("username").GetString() == user);
            var tokens = entry.GetProperty("lineNumbers").EnumerateArray().Select(line => SignedToken(new Dictionary<string, object>
            {
                ["sub"] = user, ["iss"] = baseUrl + "userprofile", ["iat"] = issuedAt, ["exp"] = issuedAt + 3600, ["aud"] = "tv", ["jti"] = RandomToken(8),
                ["auth"] = new { source_ip = ctx.Connection.RemoteIpAddress?.ToString() },
                ["service"] = new { id = line.GetString(), platform = entry.GetProperty("platform").GetString() },
                ["profile"] = new { upid = "up-" + line.GetString(), preferred_username = user },
                ["role"] = new { app_profile = "TVAPP00001" },
            })).ToList();
            await SendJson(ctx, 200, new { tokens, is_partial = false });
        }

        readonly byte[] _SigningKey = RandomNumberGenerator.GetBytes(32);

        string SignedToken(object claims)
        {
            static string Part(byte[] bytes) => Convert.ToBase64String(bytes).TrimEnd('=').Replace('+', '-').Replace('/', '_');
            var unsigned = Part(JsonSerializer.SerializeToUtf8Bytes(new { alg = "HS256", typ = "JWT" })) + "." + Part(JsonSerializer.SerializeToUtf8Bytes(claims));
            return unsigned + "." + Part(HMACSHA256.HashData(_SigningKey, Encoding.UTF8.GetBytes(unsigned)));
        }

        static Dictionary<string, string> ParseForm(string body) =>
            body.Split('&', StringSplitOptions.RemoveEmptyEntries).Select(p => p.Split('=', 2))
                .GroupBy(p => Uri.UnescapeDataString(p[0].Replace('+', ' ')))
                .ToDictionary(g => g.Key, g => Uri.UnescapeDataString(g.First().ElementAtOrDefault(1)?.Replace('+', ' ') ?? ""));

        static string RandomToken(int bytes) => Convert.ToHexString(RandomNumberGenerator.GetBytes(bytes)).ToLowerInvariant();

        // ---------------------------------------------------------------- BTA broker API (XML)

        static XElement Bool(string name, bool value) => new XElement(name, value ? "true" : "false");
        static long Ms(DateTime t) => (long)(t - DateTime.UnixEpoch).TotalMilliseconds;

        static string BtaDocument(params object[] content) => new XElement("BTAResponse", content).ToString(SaveOptions.DisableFormatting);

        static string BtaError(string code, string description) =>
            BtaDocument(new XElement("ERROR", new XElement("ErrorCode", code), new XElement("ErrorDescription", description)));

        async Task Bta(HttpContext ctx, string operation, string body, string baseUrl)
        {
            // A bearer token, when sent, must be one this server issued.
            var auth = ctx.Request.Headers.Authorization.FirstOrDefault();
            if (auth?.StartsWith("Bearer ") == true && !_AccessTokens.ContainsKey(auth.Substring(7)))
            {
                await Send(ctx, 401, "text/xml; charset=utf-8", BtaError("0xbe100010", "Unauthenticated"));
                return;
            }
            var q = ctx.Request.Query;
            XDocument doc = null;
            if (!string.IsNullOrWhiteSpace(body))
            {
                try { doc = XDocument.Parse(body); } catch { }
            }
            string D(string name) => doc?.Descendants().FirstOrDefault(e => e.Name.LocalName == name)?.Value;
            string answer = operation switch
            {
                "bta/getChannels" => BtaDocument(ChannelsElement(), ChannelSubscriptions()),
                "bta/getTMInfo" or "bta/getServerList" => BtaDocument(ServerList(ctx.Request)),
                // The account's devices, among them the device asking (it asks with its own id on the account's line).
                "bta/getAccountInfo" => BtaDocument(AccountInfo(q), new XElement("RegisteredDevices", RegisteredDevices().Elements(),
                    _Devices.ContainsKey(q["DeviceID"].ToString()) ? null : new XElement("Device", new XElement("DeviceID", q["DeviceID"].ToString()), new XElement("DeviceType", "Personal Device"), new XElement("DeviceMDP", "OTT")))),
                "bta/getUserAccountInfo" => BtaDocument(UserAccountInfos()),
                "bta/updateAccountInfo" => UpdateAccountInfo(doc),
                "bta/getDeviceRegistrations" => BtaDocument(DeviceRegistrations(q)),
                "bta/getDeviceList" => BtaDocument(new XElement("MaxPersonalDevices", _Data.GetProperty("account").GetProperty("maxPersonalDevices").GetInt32()), RegisteredDevices()),
                "bta/registerDevice" => RegisterDevice(q, doc),
                "bta/getDRMClientRegistrations" => BtaDocument(new XElement("DRMClients", _DrmClients.Where(c => c.Key.Device == q["DeviceID"]).Select(c => c.Value))),
                "bta/registerDRMClient" => RegisterDrmClients(q, doc),
                "bta/updateDRMClientRegistration" => UpdateDrmClients(q, doc),
                "bta/unregisterDevice" => UnregisterDevice(q, doc),
                "bta/getRecordingList" => BtaDocument(RecordingHistory(q)),
                "bta/addRecording" => AddRecording(doc),
                "bta/deleteRecordings" => DeleteRecordings(doc),
                "bta/addSeriesRecording" => AddSeriesRecording(doc),
                "bta/getSeriesRecordingList" => BtaDocument(new XElement("SeriesList", new XAttribute("totalSeries", _Series.Count), new XAttribute("count", _Series.Count), _Series.Keys.OrderBy(k => k).Select(SeriesElement))),
                "bta/deleteSeriesRecording" => DeleteSeriesRecording(doc),
                "bta/getRecordingQuota" => BtaDocument(new XElement("RecordingQuota", new XElement("Total", 6000), new XElement("Used", _Recordings.Values.Sum(r => r.Airing.Slot.Minutes)))),
                "bta/getCategories" => BtaDocument(Category(q["fc_CategoryID"].FirstOrDefault() ?? q["fc_RootCategoryID"].FirstOrDefault())),
                "bta/getDetails" => BtaDocument(DisplayList(SelectTitles(q).ToList(), new List<Airing>()), Movies(SelectTitles(q)),
                    q["ac_InvoicePrices"].FirstOrDefault() == "true" ? Pricing(SelectTitles(q)) : null),
                "bta/getRentedItems" => BtaDocument(Rented(), Movies(_Rentals.Values.Where(r => r.End > DateTime.UtcNow).Select(r => r.Title))),
                "bta/itemRental" => ItemRental(doc, D),
                "bta/getURL" when D("VoDExtID") != null => MovieUrl(ctx.Request, D("VoDExtID"), D("Trailer") == "true"),
                "bta/getURL" when D("ChannelExtID") != null && D("StartTime") == null => ChannelUrl(ctx.Request, D("ChannelExtID")),
                "bta/getURL" when D("UserRecordID") != null => RecordingUrl(ctx.Request, D("UserRecordID")),
                "bta/getURL" when D("ProgRefNo") != null => ReplayUrl(ctx.Request, D("ChannelExtID"), D("ProgRefNo"), D("StartTime")),
                "bta/search" or "bta/doSearch" => Search(q),
                "bta/suggestions" => Suggestions(q),
                "bta/getLastSearches" => BtaDocument(new XElement("LastSearches", _Searches.Select(s => new XElement("Search", new XElement("Query", s))))),
                "bta/getConsents" => BtaDocument(new XElement("Consents", new XAttribute("count", _Consents.Count),
                    _Consents.Select(c => new XElement("Consent", new XElement("ConsentType", c.Key), new XElement("ConsentValue", c.Value ?? "OPTOUT"), Bool("ConsentFeedback", c.Value != null))))),
                "bta/setConsent" => SetConsent(q, D),
                "bta/getGlobalData" => BtaDocument(new XElement("MinimumInterfaceVersion", "5.7.4"), new XElement("PCRatingsList"),
                    new XElement("OldIPGDisplay", 0), new XElement("IPGDisplay", 1), new XElement("CUTVwindow", 168), new XElement("ExtCUTVWindow", 168),
                    new XElement("NpvrKeepDays", 60), new XElement("NpvrLtcKeepIndefinite", "false"), new XElement("NpvrLtcKeepMonths", 12),
                    new XElement("MTPList", new XElement("MTP", new XAttribute("id", "DASH_WDV"), new XElement("transport", "HTTP Streaming"),
                        new XElement("MIMEType", "application/dash+xml"), new XElement("encryption", "Widevine"), Bool("active", true)),
                        new XElement("MTP", new XAttribute("id", "DASH_WDV_D2GO"), new XElement("transport", "HTTP Download"), new XElement("MIMEType", "application/dash+xml"),
                            new XElement("encryption", "Widevine"), Bool("active", true), new XElement("BEPDeviceTypeExternalIDs", "ANDROID_WDV"), new XElement("MTPServiceType", "Download")))),
                "bta/getNte2Hub" when q["fc_apGroupID"].Count > 0 => BtaDocument(Explore()),
                "bta/getNte2Hub" => BtaDocument(Hub()),
                "bta/getNte2Swimlane" => Swimlane(q["SwLaneID"].FirstOrDefault() ?? q["ItemQueryName"].FirstOrDefault()),
                "csc/cscStartWatch" => CscStart(D),
                "csc/cscRefreshWatch" => _Watches.ContainsKey(D("CSCUniqueID") ?? q["CSCUniqueID"].FirstOrDefault() ?? "") ? BtaDocument() : BtaError("0xbe100401", "Unknown watch session"),
                "csc/cscStopWatch" => _Watches.TryRemove(D("CSCUniqueID") ?? q["CSCUniqueID"].FirstOrDefault() ?? "", out _) ? BtaDocument() : BtaError("0xbe100401", "Unknown watch session"),
                "csc/cscCheckWatch" => BtaDocument(new XElement("AccountSessionCount", _Watches.Count), new XElement("AccountDeviceSessionCount", _Watches.Count),
                    new XElement("TotalAccountSessionCount", _Watches.Count), new XElement("CSCUniqueID", _Watches.Keys.FirstOrDefault() ?? "")),
                _ => null
            };
            if (answer == null)
                await Send(ctx, 404, "text/xml; charset=utf-8", BtaError("0xbe100001", "Operation not served by the stand-in: " + operation));
            else
                await Send(ctx, 200, "text/xml; charset=utf-8", answer);
        }

        XElement ChannelsElement() => new XElement("Channels", new XAttribute("count", _Channels.Count),
            _Channels.Select(c => new XElement("Channel",
                new XElement("ChannelId", c.Id), new XElement("ExternalID", c.ExtId), new XElement("CallLetters", c.ExtId.ToUpperInvariant()),
                new XElement("DisplayChannelName", c.Name), new XElement("DisplayChannelNumber", c.Number),
                new XElement("ChannelReferenceNumber", c.Id), new XElement("Language", c.Language),
                new XElement("ChannelLogo", c.ExtId + ".png"), new XElement("OttChannelLogo", c.ExtId + ".png"),
                Bool("HDContents", c.Hd), Bool("EnableNPVR", c.Npvr), Bool("EnableNpvrOTTcopy", c.Npvr), Bool("EnableCUTV", c.Replay), Bool("EnableOTTCUTV", c.Replay),
                Bool("EnableNPVRCatchUp", c.Replay), new XElement("OTTCUWindowMaxHours", c.Replay ? 168 : 0),
                new XElement("IPTVCUWindowMaxHours", c.Replay ? 168 : 0),
                // Each channel is delivered OTT (its stream in the boot document, or through getURL when it has DRM).
                new XElement("AvailMDPs", new XElement("MDP", new XAttribute("MDPID", "OTT"))))));

        // The account's subscription to each channel: the basic TV package subscribes it, replay windows as the channel's.
        XElement ChannelSubscriptions()
        {
            var subscribed = _Data.GetProperty("account").GetProperty("packages").EnumerateArray().Any(p => p.GetProperty("externalId").GetString() == "BASICTV");
            return new XElement("ChannelSubscriptions", _Channels.Select(c => new XElement("ChannelSubscription",
                new XElement("ChannelRef", new XAttribute("ref", c.ExtId)), Bool("isSubscribed", subscribed),
                new XElement("AllowedIPTVCUWindowHours", c.Replay ? 168 : 0), new XElement("AllowedOTTCUWindowHours", c.Replay ? 168 : 0))));
        }

        // Servers as the app reads them: the host in Address, port and path in Attribute elements
        // (UBCDN: the broker CDN; Poster-*: the image servers, by name prefix).
        XElement ServerList(HttpRequest req) => new XElement("ServerList",
            Server("UBCDN", "UBCDN", req, "BrokerCDNPort", "BrokerPublishingPath", "/broker"),
            Server("POSTER", "Poster-Default-Adele_CPD", req, "posterPort", "posterPath", "/images/default"),
            Server("POSTER", "Poster-Movie-Adele_CPD", req, "posterPort", "posterPath", "/images/movie"),
            Server("POSTER", "Poster-MovieBG-Adele_CPD", req, "posterPort", "posterPath", "/images/moviebg"),
            Server("POSTER", "Poster-EPG-Adele_CPD", req, "posterPort", "posterPath", "/images/epg"));

        static XElement Server(string type, string name, HttpRequest req, string portName, string pathName, string path) =>
            new XElement("Server", new XAttribute("Type", type), new XAttribute("Name", name), new XAttribute("Address", req.Host.Host),
                new XElement("Attribute", new XAttribute("Name", portName), new XAttribute("Value", req.Host.Port ?? 80)),
                new XElement("Attribute", new XAttribute("Name", pathName), new XAttribute("Value", path)),
                new XElement("Attribute", new XAttribute("Name", "Protocol"), new XAttribute("Value", req.Scheme)));

        // The household is the line the account info is asked for (the app asks BTA with the household id).
        XElement AccountInfo(IQueryCollection q)
        {
            var a = _Data.GetProperty("account");
            string S(string n) => a.GetProperty(n).ToString();
            return new XElement("AccountInfo",
                new XElement("SubscriberID", S("subscriberId")), new XElement("SubscriberAccountNumber", S("accountNumber")),
                new XElement("HouseholdID", q["accountID"].FirstOrDefault() ?? S("householdId")), new XElement("Site", _Site), new XElement("Status", "A"),
                new XElement("City", S("city")), new XElement("PostalCode", S("postalCode")), new XElement("Country", S("country")),
                new XElement("AccountPIN", _ParentalPin), Bool("EnableAccountPIN", true),
                new XElement("PurchasePIN", _PurchasePin), Bool("EnablePurchasePIN", _EnablePurchasePin), Bool("ApplyParentalControls", _ApplyParentalControls),
                new XElement("FreeRentals", Math.Max(0, a.GetProperty("freeRentals").GetInt32() - _Rentals.Count)),
                new XElement("MaxPersonalDevices", S("maxPersonalDevices")),
                new XElement("ItemPackageTypeList", a.GetProperty("packages").EnumerateArray().Select(p => new XElement("ItemPackageType",
                    new XElement("PackageID", p.GetProperty("id").GetString()), new XElement("ExternalID", p.GetProperty("externalId").GetString()),
                    PackageDetails(p)))),
                // The rest of the subscriber record (the app keeps the account info with a download it stores).
                new XElement("ServiceStartDate", Ms(DateTime.Parse(S("serviceStart"), CultureInfo.InvariantCulture))), new XElement("ServiceEndDate", Ms(DateTime.UtcNow.Date.AddYears(10))),
                new XElement("SubscriberSharedSecretCreationTime", Ms(DateTime.Parse(S("serviceStart"), CultureInfo.InvariantCulture))),
                new XElement("LocationID", S("locationId")), new XElement("SubscriberType", S("subscriberType")), new XElement("BilingCycle", S("billingCycle")),
                new XElement("OptIn", S("optIn")), new XElement("IncentiveCounters"), new XElement("ResourceList"));
        }

        // A package's period (dates as yyyy-MM-dd, sent in ms since 1970), the item types and subtypes it grants and its TRC override, as data.json lists them.
        static IEnumerable<XElement> PackageDetails(JsonElement p)
        {
            string T(string n) => p.TryGetProperty(n, out var v) ? v.GetString() : null;
            IEnumerable<string> L(string n) => p.TryGetProperty(n, out var v) ? v.EnumerateArray().Select(x => x.GetString()) : Enumerable.Empty<string>();
            if (T("start") != null) yield return new XElement("PackageStartDate", Ms(DateTime.Parse(T("start"), CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal)));
            if (T("end") != null) yield return new XElement("PackageEndDate", Ms(DateTime.Parse(T("end"), CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal)));
            if (L("itemTypes").Any()) yield return new XElement("ItemTypes", L("itemTypes").Select(t => new XElement("ItemType", t)));
            if (L("itemSubtypes").Any()) yield return new XElement("ItemSubtypes", L("itemSubtypes").Select(t => new XElement("ItemSubtype", t)));
            if (p.TryGetProperty("trcOverride", out var trc)) yield return new XElement("TRC_Override", trc.GetBoolean() ? "true" : "false");
        }

        IEnumerable<XElement> UserAccountInfos()
        {
            var a = _Data.GetProperty("account");
            return a.GetProperty("lineNumbers").EnumerateArray().Select(n => new XElement("UserAccountInfo",
                new XElement("AccountID", n.GetString()), new XElement("AccountNumber", n.GetString()),
                new XElement("SubscriberID", a.GetProperty("subscriberId").GetString()), new XElement("Site", _Site),
                new XElement("Status", "A"), new XElement("UserAccountRelations", new XElement("RelationType", "PBU")), Bool("DeviceRegistered", true),
                new XElement("MaxPersonalDevices", a.GetProperty("maxPersonalDevices").GetInt32()),
                new XElement("NumberOfPersonalDevices", _Devices.Count), new XElement("OptIn", a.GetProperty("optIn").GetString()),
                new XElement("ItemPackageTypeList", a.GetProperty("packages").EnumerateArray().Select(p => new XElement("ItemPackageType",
                    new XElement("PackageID", p.GetProperty("id").GetString()), new XElement("ExternalID", p.GetProperty("externalId").GetString()))))));
        }

        // The app checks a typed PIN against the PINs of the account info (above) and sends the new values here;
        // a PIN that is not four digits is refused.
        string UpdateAccountInfo(XDocument doc)
        {
            string D(string n) => doc?.Descendants().FirstOrDefault(e => e.Name.LocalName == n)?.Value;
            if (doc == null) return BtaError("0xbe100004", "Mandatory parameter missing");
            foreach (var pin in new[] { D("AccountPIN"), D("PurchasePIN") })
                if (pin != null && !Regex.IsMatch(pin, @"^\d{4}$")) return BtaError("0xbe10003b", "A PIN has four digits");
            _ParentalPin = D("AccountPIN") ?? _ParentalPin;
            _PurchasePin = D("PurchasePIN") ?? _PurchasePin;
            if (bool.TryParse(D("ApplyParentalControls"), out var apply)) _ApplyParentalControls = apply;
            if (bool.TryParse(D("EnablePurchasePIN"), out var enable)) _EnablePurchasePin = enable;
            return BtaDocument();
        }

        XElement RegisteredDevices() => new XElement("RegisteredDevices", _Devices.Values.Select(d => new XElement("Device",
            new XElement("DeviceID", d.Id), new XElement("DeviceName", d.Name), new XElement("DeviceType", d.Type), new XElement("MAC", d.Mac),
            new XElement("DeviceMDP", "OTT"))));

        // The accounts the asking device is registered to: the line asked for, as the account info lists this device there.
        object[] DeviceRegistrations(IQueryCollection q)
        {
            var id = q["DeviceID"].ToString();
            var line = q["accountID"].FirstOrDefault() ?? _Data.GetProperty("account").GetProperty("householdId").GetString();
            var device = _Devices.TryGetValue(id, out var d)
                ? new XElement("Device", new XElement("DeviceID", d.Id), new XElement("DeviceName", d.Name), new XElement("DeviceType", d.Type))
                : new XElement("Device", new XElement("DeviceID", id), new XElement("DeviceType", "Personal Device"));
            return new object[] { new XElement("AccountCount", 1), new XElement("RegisteredTo", new XElement("AccountID", line), new XElement("AccountNo", line), device) };
        }

        string RegisterDevice(IQueryCollection q, XDocument doc)
        {
            string D(string n) => doc?.Descendants().FirstOrDefault(e => e.Name.LocalName == n)?.Value ?? q[n].FirstOrDefault();
            var id = D("DeviceID") ?? D("deviceID") ?? ("dev-" + RandomToken(4));
            var max = _Data.GetProperty("account").GetProperty("maxPersonalDevices").GetInt32();
            if (!_Devices.ContainsKey(id) && _Devices.Count >= max) return BtaError("0xbe105305", "Maximum number of devices reached");
            _Devices[id] = (id, D("DeviceName") ?? "TV app", D("DeviceType") ?? "Personal Device", D("MAC") ?? "");
            return BtaDocument(RegisteredDevices());
        }

        // The DRM clients the app registers for the device asking (by instance id), listed back as it sent them; an
        // update changes the device id and MIME types of a client registered before.
        static string Child(XElement e, string name) => e.Elements().FirstOrDefault(c => c.Name.LocalName == name)?.Value;

        string RegisterDrmClients(IQueryCollection q, XDocument doc)
        {
            var clients = doc?.Descendants().Where(e => e.Name.LocalName == "DRMClientCapability").ToList() ?? new List<XElement>();
            if (clients.Count == 0) return BtaError("0xbe100203", "No DRM client to register");
            foreach (var c in clients)
                _DrmClients[(q["DeviceID"], Child(c, "DRMClientInstanceID"))] = new XElement(c);
            return BtaDocument();
        }

        string UpdateDrmClients(IQueryCollection q, XDocument doc)
        {
            foreach (var update in doc?.Descendants().Where(e => e.Name.LocalName == "UpdateDRMClientCapabilityParameters") ?? Enumerable.Empty<XElement>())
            {
                if (!_DrmClients.TryGetValue((q["DeviceID"], Child(update, "DRMClientInstanceID")), out var client))
                    return BtaError("0xbe100204", "Unknown DRM client");
                client.SetElementValue("DRMClientDeviceID", Child(update, "DRMClientDeviceID"));
                client.SetElementValue("MIMETypes", Child(update, "MIMETypes"));
            }
            return BtaDocument();
        }

        string UnregisterDevice(IQueryCollection q, XDocument doc)
        {
            var id = doc?.Descendants().FirstOrDefault(e => e.Name.LocalName == "DeviceID")?.Value ?? q["DeviceID"].FirstOrDefault() ?? q["deviceID"].FirstOrDefault();
            if (id == null || !_Devices.TryRemove(id, out _)) return BtaError("0xbe100202", "Unknown device");
            return BtaDocument(RegisteredDevices());
        }

        XElement RecordingElement(Recording r)
        {
            var a = r.Airing;
            var done = a.End <= DateTime.UtcNow;
            return new XElement("Recording", new XAttribute("userRecordId", r.Uid), new XAttribute("UID", r.Uid),
                new XElement("SystemRecordID", a.TrailId), new XElement("ProgRefNo", a.ProgramRef),
                new XElement("ChannelExtID", a.Channel.ExtId), new XElement("ChannelId", a.Channel.Id),
                new XElement("ProgStartTime", Ms(a.Start)), new XElement("ProgramDuration", a.Slot.Minutes),
                new XElement("SchTrailID", a.TrailId), new XElement("ProgMetainfo", ProgramLine(a)),
                a.Slot.Season != null ? new XElement("SeriesId", a.Slot.Ref) : null,
                new XElement("EPGUpdateStatus", "Complete"), new XElement("ChannelLanguage", a.Channel.Language),
                new XElement("RecordingStartTime", Ms(a.Start)), new XElement("UserStartTimeMarker", 0), new XElement("UserStopTimeMarker", a.Slot.Minutes * 60000L),
                new XElement("AvailMDPs", new XElement("MDP", new XAttribute("MDPID", "OTT"))), new XElement("RecordingDuration", done ? a.Slot.Minutes : Math.Max(0, (int)(DateTime.UtcNow - a.Start).TotalMinutes)),
                new XElement("QuotaDuration", a.Slot.Minutes), Bool("DeleteWhenSpaceNeeded", false),
                new XElement("RetentionReq", r.Retention), new XElement("RetentionAct", r.Retention),
                new XElement("ExpirationTime", Ms(a.Start.AddDays(r.Retention == "L" ? 365 : 60))), Bool("Failed", false), Bool("Private", r.Private),
                new XElement("ContentType", "NPVR"), Bool("HighDefinition", a.Channel.Hd), Bool("EnableNPVRTrickPlay", true));
        }

        XElement RecordingHistory(IQueryCollection q)
        {
            IEnumerable<Recording> list = _Recordings.Values.OrderBy(r => r.Airing.Start);
            var ids = q["fc_UserRecordIDs"].FirstOrDefault();
            if (ids != null) list = list.Where(r => ids.Split(',').Contains(r.Uid.ToString()));
            var status = q["fr_Status"].FirstOrDefault();
            if (status != null)
            {
                var now = DateTime.UtcNow;
                list = list.Where(r => status.Split(',').Any(s => s.Equals("Completed", StringComparison.OrdinalIgnoreCase) ? r.Airing.End <= now
                                                                : s.Equals("Scheduled", StringComparison.OrdinalIgnoreCase) ? r.Airing.Start > now
                                                                : s.Equals("Ongoing", StringComparison.OrdinalIgnoreCase) || s.Equals("InProgress", StringComparison.OrdinalIgnoreCase) ? r.Airing.Start <= now && r.Airing.End > now
                                                                : true));
            }
            var all = list.ToList();
            var start = int.TryParse(q["fc_StartIndex"].FirstOrDefault(), out var si) ? si : 0;
            var howMany = int.TryParse(q["fc_HowMany"].FirstOrDefault(), out var hm) ? hm : all.Count;
            var page = all.Skip(start).Take(howMany).ToList();
            return new XElement("RecordingHistory", new XAttribute("subscriberid", _Data.GetProperty("account").GetProperty("subscriberId").GetString()),
                new XAttribute("totalRecordings", all.Count), new XAttribute("count", page.Count), page.Select(RecordingElement));
        }

        string AddRecording(XDocument doc)
        {
            string D(string n) => doc?.Descendants().FirstOrDefault(e => e.Name.LocalName == n)?.Value;
            if (doc == null) return BtaError("0xbe100004", "Mandatory parameter missing");
            ulong? trail = ulong.TryParse(D("SchTrailID"), out var t) ? t : null;
            DateTime? start = long.TryParse(D("ProgStartTime"), out var ms) ? DateTime.UnixEpoch.AddMilliseconds(ms) : null;
            var airing = FindAiring(D("ChannelExtID"), D("ProgRefNo"), start, trail);
            if (airing == null) return BtaError("0xbe100101", "No such airing");
            if (!airing.Channel.Npvr) return BtaError("0xbe100102", "Recording is not allowed on this channel");
            // Past airings can be recorded only within the channel's replay window (7 days).
            if (airing.End <= DateTime.UtcNow.AddDays(airing.Channel.Replay ? -7 : 0)) return BtaError("0xbe100103", "Airing is too old to record");
            var existing = _Recordings.Values.FirstOrDefault(r => r.Airing.TrailId == airing.TrailId);
            if (existing != null) return BtaDocument(RecordingElement(existing));
            var uid = Interlocked.Increment(ref _NextUid);
            var rec = new Recording(uid, airing, D("RetentionReq") ?? "S", D("Private") == "true", DateTime.UtcNow);
            _Recordings[uid] = rec;
            return BtaDocument(RecordingElement(rec));
        }

        // A series recording: the user's series (a programme with seasons on one channel) whose airings of the coming
        // week are planned as its episodes; listed with the recordings of that programme on that channel.
        // The system series id is a number (the parser reads an integer): the channel id and the programme's slot, e.g. 10104.
        readonly ConcurrentDictionary<int, (string Ref, Channel Channel, string Keep, string Bound)> _Series = new();
        int _NextSeriesUid = 100;

        static int SeriesNo(string programmeRef, Channel channel) => channel.Id * 100 + channel.Slots.FindIndex(s => s.Ref == programmeRef);

        XElement SeriesElement(int id) => new XElement("Series", new XAttribute("id", SeriesNo(_Series[id].Ref, _Series[id].Channel)), new XAttribute("userSeriesId", id),
            new XElement("SeriesRefNo", _Series[id].Ref), new XElement("Title", _Series[id].Channel.Slots.First(s => s.Ref == _Series[id].Ref).Title),
            new XElement("ChannelId", _Series[id].Channel.Id), new XElement("ChannelExtID", _Series[id].Channel.ExtId),
            new XElement("ChannelBound", _Series[id].Bound), new XElement("NrEpisodesToKeep", _Series[id].Keep),
            new XElement("Episodes", _Recordings.Values.Where(r => r.Airing.Slot.Ref == _Series[id].Ref && r.Airing.Channel == _Series[id].Channel)
                .OrderBy(r => r.Airing.Start).Select(RecordingElement)));

        string AddSeriesRecording(XDocument doc)
        {
            string D(string n) => doc?.Descendants().FirstOrDefault(e => e.Name.LocalName == n)?.Value;
            if (doc == null) return BtaError("0xbe100004", "Mandatory parameter missing");
            ulong? trail = ulong.TryParse(D("SchTrailID"), out var t) ? t : null;
            DateTime? start = long.TryParse(D("ProgStartTime"), out var ms) ? DateTime.UnixEpoch.AddMilliseconds(ms) : null;
            var airing = FindAiring(D("ChannelExtID"), D("ProgRefNo"), start, trail);
            if (airing == null) return BtaError("0xbe100101", "No such airing");
            if (!airing.Channel.Npvr) return BtaError("0xbe100102", "Recording is not allowed on this channel");
            if (airing.Slot.Season == null) return BtaError("0xbe100105", "The programme is not a series");
            var id = _Series.FirstOrDefault(x => x.Value.Ref == airing.Slot.Ref && x.Value.Channel == airing.Channel).Key;
            if (id == 0) id = Interlocked.Increment(ref _NextSeriesUid);
            _Series[id] = (airing.Slot.Ref, airing.Channel, D("NrEpisodesToKeep") ?? "99", D("ChannelBound") ?? "true");
            var now = DateTime.UtcNow;
            foreach (var a in AiringsBetween(airing.Channel, now, now.AddDays(7)).Where(a => a.Slot.Ref == airing.Slot.Ref && a.Start > now))
                if (!_Recordings.Values.Any(r => r.Airing.TrailId == a.TrailId))
                {
                    var uid = Interlocked.Increment(ref _NextUid);
                    _Recordings[uid] = new Recording(uid, a, D("RetentionReq") ?? "S", D("Private") == "true", now);
                }
            return BtaDocument(SeriesElement(id));
        }

        // Cancelling a series deletes its planned episodes (and the recorded ones unless KeepRecordings is true).
        string DeleteSeriesRecording(XDocument doc)
        {
            var request = doc?.Descendants().FirstOrDefault(e => e.Attribute("userSeriesID") != null);
            if (request == null || !int.TryParse((string)request.Attribute("userSeriesID"), out var id) || !_Series.TryRemove(id, out var series))
                return BtaError("0xbe100106", "Unknown series recording");
            var keep = request.Descendants().FirstOrDefault(e => e.Name.LocalName == "KeepRecordings")?.Value == "true";
            var deleted = _Recordings.Values.Where(r => r.Airing.Slot.Ref == series.Ref && r.Airing.Channel == series.Channel && (!keep || r.Airing.Start > DateTime.UtcNow))
                .Where(r => _Recordings.TryRemove(r.Uid, out _)).Select(r => new XElement("RecordID", r.Uid)).ToList();
            return BtaDocument(new XElement("Series", new XAttribute("id", SeriesNo(series.Ref, series.Channel)), new XAttribute("userSeriesId", id), new XElement("Episodes", deleted)));
        }

        string DeleteRecordings(XDocument doc)
        {
            var ids = doc?.Descendants().Where(e => e.Name.LocalName == "UserRecordID").Select(e => e.Value).ToList() ?? new List<string>();
            if (ids.Count == 0) return BtaError("0xbe100004", "Mandatory parameter missing");
            var deleted = new List<XElement>();
            foreach (var id in ids)
                if (int.TryParse(id, out var uid) && _Recordings.TryRemove(uid, out _))
                    deleted.Add(new XElement("Recordings", new XElement("UserRecordID", uid)));
            if (deleted.Count == 0) return BtaError("0xbe100104", "Unknown recording");
            return BtaDocument(deleted);
        }

        // The program line the EPG uses (pipe separated, see the EPG CDN below).
        string ProgramLine(Airing a)
        {
            var s = a.Slot;
            var type = s.Genre switch { "News" => "NE", "Movie" => "MV", "Sports" => "SE", "Kids" => "CH", "Game show" => "GS", "Drama" => "NW", "Magazine" => "TS", _ => "OT" };
            return string.Join("|", a.ProgramRef, s.Title, s.Season?.ToString() ?? "", s.Episode?.ToString() ?? "", "", "0", s.Minutes.ToString(),
                s.Season != null ? $"{s.Title} {s.Season}.{s.Episode}" : "", type, s.Genre, "", "", "", "", s.Description,
                "", "", "", "", "", "", "0", "false", "false", "0", s.Ref + ".jpg", "", s.Season != null ? s.Ref : "", "", "false", (!a.Channel.Npvr).ToString().ToLowerInvariant());
        }

        IEnumerable<Title> SelectTitles(IQueryCollection q)
        {
            var ids = (q["fc_ExternalIDs"].FirstOrDefault() ?? q["UIDs"].FirstOrDefault() ?? q["fc_ProgIDs"].FirstOrDefault())?.Split(',');
            var series = q["fc_SeriesID"].FirstOrDefault();
            var category = q["fc_CategoryID"].FirstOrDefault();
            return _Titles.Where(t => (ids == null || ids.Contains(t.Id)) && (series == null || t.SeriesId == series)
                && (category == null || !_Categories.ContainsKey(category) || _Categories[category].Items.Contains(t.Id)));
        }

        XElement Category(string id)
        {
            if (id == null || !_Categories.ContainsKey(id))
                return new XElement("Category", new XAttribute("count", _Categories.Count), new XAttribute("total", _Categories.Count),
                    _Categories.Select(c => new XElement("VOD", new XElement("ExternalCategoryId", c.Key), new XElement("CategoryName", c.Value.Name),
                        Bool("IsLeaf", true), Bool("IsHidden", false))));
            var cat = _Categories[id];
            return new XElement("Category", new XAttribute("count", 1), new XAttribute("total", 1),
                new XElement("VOD", new XElement("ExternalCategoryId", id), new XElement("CategoryName", cat.Name), Bool("IsLeaf", true), Bool("IsHidden", false)));
        }

        XElement Movies(IEnumerable<Title> titles)
        {
            // The full detail level (100, which has no marker element): the level the catalogue, search and swimlanes read.
            var list = titles.ToList();
            return new XElement("Movies", new XAttribute("totalMovies", list.Count), list.Select(t => new XElement("Movie",
                new XAttribute("ref", t.Id), new XAttribute("extref", t.Id),
                new XElement("Title", t.Name), new XElement("ExternalID", t.Id), new XElement("Genre", t.Genre ?? ""),
                t.SeriesId != null ? new XElement("SeriesID", t.SeriesId) : null,
                t.SeriesTitle != null ? new XElement("SeriesTitle", t.SeriesTitle) : null,
                t.Season != null ? new XElement("SeasonNumber", t.Season) : null,
                t.Episode != null ? new XElement("EpisodeNumber", t.Episode) : null,
                new XElement("longDescription", t.Description), new XElement("Runtime", t.Minutes), new XElement("ReleaseYear", t.Year),
                new XElement("MediaDistributionProfiles", new XElement("MediaDistributionProfile", new XAttribute("ExternalID", "ott"),
                    new XElement("MediaTypeProfiles", new XElement("MediaTypeProfile", new XAttribute("ExternalID", "DASH_WDV"))))),
                new XElement("RatingCode", t.Rating), Bool("HDContent", true), Bool("ComingSoonFlag", false),
                new XElement("Subtype", "movie"), new XElement("RatingType", "MPAA"), new XElement("InfoPage", "none"),
                new XElement("VODPackageList", t.Packages.Select(p => new XElement("VODPackage", p))),
                // A title with download terms has an asset in the download media type profile (global data, below).
                DownloadTerms(t.Id) != null ? new XElement("MediaAssets", new XElement("MediaAsset", new XElement("MTP", new XAttribute("ExternalID", "DASH_WDV_D2GO")))) : null,
                DownloadTerms(t.Id) is { } d ? new XElement("D2GOParameters", new XElement("MaxD2GOPersistenceSeconds", d.GetProperty("persistenceDays").GetInt32() * 86400),
                    new XElement("MaxD2GOPlayoutSeconds", d.GetProperty("playoutHours").GetInt32() * 3600)) : null,
                new XElement("LicenseEndDate", Ms(DateTime.UtcNow.Date.AddYears(1))),
                new XElement("RentalItems", new XElement("RentalType", "POD"), new XElement("RentalItem",
                    new XElement("RentalCost", t.Price.ToString(CultureInfo.InvariantCulture)),
                    new XElement("RentalPeriod", t.RentalHours * 60), new XElement("RentalPeriodHours", t.RentalHours),
                    new XElement("RentalPeriodDuration", t.RentalHours * 60),
                    new XElement("RentalPeriodStartDate", Ms(DateTime.UtcNow.Date.AddYears(-1))),
                    new XElement("RentalPeriodEndDate", Ms(DateTime.UtcNow.Date.AddYears(1))))))));
        }

        // The invoice prices asked for (ac_InvoicePrices): each title's rental price at its catalogue price.
        static XElement Pricing(IEnumerable<Title> titles) => new XElement("Pricing", titles.Select(t => new XElement("Price",
            new XElement("MovieRef", new XAttribute("ref", t.Id), new XAttribute("extref", t.Id)),
            new XElement("InvoicePrice", new XElement("ActualPrice", t.Price.ToString(CultureInfo.InvariantCulture)),
                new XElement("PriceDeterminationResult", "OriginalAssetPriceValid")))));

        XElement Rented() => new XElement("Rented",
            new XElement("RentedItems", _Rentals.Values.Where(r => r.End > DateTime.UtcNow).Select(r => new XElement("RentedItem",
                new XElement("RentalTransactionID", r.TransactionId), new XElement("MovieRef", new XAttribute("ref", r.Title.Id), new XAttribute("extref", r.Title.Id)),
                new XElement("StartTime", Ms(r.Start)), new XElement("ExpireTime", Ms(r.End))))),
            new XElement("FreeRentals", Math.Max(0, _Data.GetProperty("account").GetProperty("freeRentals").GetInt32() - _Rentals.Count)));

        string ItemRental(XDocument doc, Func<string, string> D)
        {
            if (doc == null) return BtaError("0xbe100004", "Mandatory parameter missing");
            var id = D("VoDExtID") ?? doc.Descendants().Select(e => (string)e.Attribute("extref") ?? (string)e.Attribute("ref")).FirstOrDefault(v => v != null);
            var title = _Titles.FirstOrDefault(t => t.Id == id);
            if (title == null) return BtaError("0xbe100301", "Unknown title");
            if (decimal.TryParse(D("RentCost"), NumberStyles.Any, CultureInfo.InvariantCulture, out var cost) && cost != title.Price)
                return BtaError("0xbe100302", "The price has changed");
            var existing = _Rentals.Values.FirstOrDefault(r => r.Title.Id == id && r.End > DateTime.UtcNow);
            var rental = existing ?? new Rental(Interlocked.Increment(ref _NextTransaction).ToString(), title, DateTime.UtcNow, DateTime.UtcNow.AddHours(title.RentalHours), title.Price);
            _Rentals[rental.TransactionId] = rental;
            return BtaDocument(new XElement("Rental", new XElement("RentalTransactionID", rental.TransactionId),
                new XElement("StartTime", Ms(rental.Start)), new XElement("ExpireTime", Ms(rental.End)),
                new XElement("RentalAmount", rental.Cost.ToString(CultureInfo.InvariantCulture)), Bool("FreeRentalCreditApplied", false),
                new XElement("FreeRentals", Math.Max(0, _Data.GetProperty("account").GetProperty("freeRentals").GetInt32() - _Rentals.Count))));
        }

        // A VOD title's stream: only while the account rents it (a trailer always), else the BTA refusal.
        string MovieUrl(HttpRequest req, string id, bool trailer)
        {
            if (!_Titles.Any(t => t.Id == id)) return BtaError("0xbe100301", "Unknown title");
            if (!trailer && !_Rentals.Values.Any(r => r.Title.Id == id && r.End > DateTime.UtcNow))
                return BtaError("0xbe104001", "Title not rented");
            return BtaDocument(new XElement("Http", new XElement("URL", $"{req.Scheme}://{req.Host}/vod/{id}{(trailer ? "/trailer" : "")}/manifest.mpd"),
                    new XElement("LicenseAcquisitionInfo", new XElement("LA", new XElement("DRMProtocol", "Widevine"),
                        new XElement("LAURL", $"{req.Scheme}://{req.Host}/drm/widevine/license")))),
                Bool("CSCenabled", false), new XElement("MatchedMTP", new XElement("MTPexternalID", "DASH_WDV"),
                    new XElement("MIMEType", "application/dash+xml"), Bool("IsEncrypted", true)));
        }

        // A live channel's stream with its licence address (DRM as data.json names it), while the basic TV package subscribes it.
        string ChannelUrl(HttpRequest req, string extId)
        {
            var channel = _Channels.FirstOrDefault(c => c.ExtId == extId);
            if (channel == null) return BtaError("0xbe100301", "Unknown channel");
            if (!ChannelSubscriptions().Elements().Any(s => (string)s.Element("ChannelRef").Attribute("ref") == extId && (string)s.Element("isSubscribed") == "true"))
                return BtaError("0xbe104001", "Channel not subscribed");
            return BtaDocument(new XElement("Http", new XElement("URL", $"{req.Scheme}://{req.Host}/live/{extId}.mpd"),
                    channel.Drm == null ? null : new XElement("LicenseAcquisitionInfo", new XElement("LA", new XElement("DRMProtocol", channel.Drm),
                        new XElement("LAURL", $"{req.Scheme}://{req.Host}/drm/{channel.Drm.ToLowerInvariant()}/license")))),
                Bool("CSCenabled", false), new XElement("MatchedMTP", new XElement("MTPexternalID", "DASH_WDV"),
                    new XElement("MIMEType", "application/dash+xml"), Bool("IsEncrypted", channel.Drm != null)));
        }

        // A recording's stream (getURL of a user recording): the recording must be the account's and have started.
        string RecordingUrl(HttpRequest req, string userRecordId)
        {
            if (!int.TryParse(userRecordId, out var uid) || !_Recordings.TryGetValue(uid, out var recording)) return BtaError("0xbe100104", "Unknown recording");
            if (recording.Airing.Start > DateTime.UtcNow) return BtaError("0xbe105500", "Recording has not started");
            return BtaDocument(new XElement("Http", new XElement("URL", $"{req.Scheme}://{req.Host}/npvr/{uid}/manifest.mpd"),
                    new XElement("LicenseAcquisitionInfo", new XElement("LA", new XElement("DRMProtocol", "Widevine"),
                        new XElement("LAURL", $"{req.Scheme}://{req.Host}/drm/widevine/license")))),
                Bool("CSCenabled", false), new XElement("MatchedMTP", new XElement("MTPexternalID", "DASH_WDV"),
                    new XElement("MIMEType", "application/dash+xml"), Bool("IsEncrypted", true)));
        }

        // A past airing's replay stream (catch-up getURL: channel, programme reference, start in ms): the airing must exist,
        // have started, its channel offer replay, the account hold a replay package and the airing have ended less than the
        // replay window (CUTVwindow, 168 hours) ago.
        string ReplayUrl(HttpRequest req, string channelExtId, string programRef, string startMs)
        {
            DateTime? start = long.TryParse(startMs, out var ms) ? DateTime.UnixEpoch.AddMilliseconds(ms) : null;
            var airing = start == null ? null : FindAiring(channelExtId, programRef, start, null);
            var now = DateTime.UtcNow;
            if (airing == null || airing.Start > now) return BtaError("0xbe105500", "Program is not available");
            if (!airing.Channel.Replay) return BtaError("0xbe105502", "Channel is not available");
            if (!_Data.GetProperty("account").GetProperty("packages").EnumerateArray().Any(p => p.GetProperty("externalId").GetString() is "TVREPLAY" or "TVREPLAYPL"))
                return BtaError("0xbe104002", "Not entitled to replay");
            if (airing.End.AddHours(168) <= now) return BtaError("0xbe105500", "Program is not available");
            return BtaDocument(new XElement("Http", new XElement("URL", $"{req.Scheme}://{req.Host}/replay/{airing.Channel.ExtId}/{airing.ProgramRef}/manifest.mpd"),
                    new XElement("LicenseAcquisitionInfo", new XElement("LA", new XElement("DRMProtocol", "Widevine"),
                        new XElement("LAURL", $"{req.Scheme}://{req.Host}/drm/widevine/license")))),
                Bool("CSCenabled", false), new XElement("MatchedMTP", new XElement("MTPexternalID", "DASH_WDV"),
                    new XElement("MIMEType", "application/dash+xml"), Bool("IsEncrypted", true)));
        }

        string Search(IQueryCollection q)
        {
            var term = (q["term"].FirstOrDefault() ?? q["q"].FirstOrDefault() ?? "").Trim();
            if (term.Length == 0) return BtaError("0xbe100004", "Mandatory parameter missing");
            lock (_Searches) { _Searches.Remove(term); _Searches.Insert(0, term); }
            bool Match(string s) => s != null && s.Contains(term, StringComparison.OrdinalIgnoreCase);
            var titles = _Titles.Where(t => Match(t.Name) || Match(t.SeriesTitle) || Match(t.Description) || Match(t.Genre)).ToList();
            var now = DateTime.UtcNow;
            var airings = _Channels.SelectMany(c => AiringsBetween(c, now, now.AddDays(7))).Where(a => Match(a.Slot.Title) || Match(a.Slot.Description)).ToList();
            return BtaDocument(
                DisplayList(titles, airings),
                Movies(titles), ProgramList(airings));
        }

        // Suggestions for what is typed: the titles (VOD, series, this week's airings) holding the term, each once.
        string Suggestions(IQueryCollection q)
        {
            var term = (q["term"].FirstOrDefault() ?? q["q"].FirstOrDefault() ?? "").Trim();
            if (term.Length == 0) return BtaError("0xbe100004", "Mandatory parameter missing");
            var now = DateTime.UtcNow;
            var names = _Titles.SelectMany(t => new[] { t.Name, t.SeriesTitle })
                .Concat(_Channels.SelectMany(c => AiringsBetween(c, now, now.AddDays(7))).Select(a => a.Slot.Title))
                .Where(n => n != null && n.Contains(term, StringComparison.OrdinalIgnoreCase)).Distinct().ToList();
            return BtaDocument(new XElement("Suggestions", new XAttribute("count", names.Count), names.Select(n => new XElement("Suggestion", n))));
        }

        // The home hub: three swimlanes, each filled by getNte2Swimlane from the data, and one swimlane per category
        // (its titles), each defined once per UI language (the app keeps the lanes of its own language); the home access
        // point lists the three (apSwimLanes), and each category is an access point (a category filter) with its lane.
        static readonly (string Id, string Name)[] Swimlanes = { ("SL-now", "Now on TV"), ("SL-movies", "Movies"), ("SL-series", "Series") };
        static readonly string[] UiLanguages = { "en", "nl", "fr" };

        object[] Hub()
        {
            var lanes = Swimlanes.Concat(_Categories.Select(c => (c.Key, c.Value.Name))).ToList();
            XElement AccessPoint(string id, string name, int sort, IEnumerable<string> laneIds) => new XElement("Accesspoint",
                new XElement("Name", name), new XElement("ExternalID", id), new XElement("AccesspointType", "Page"), new XElement("ListSort", sort),
                new XElement("DisplayNames", UiLanguages.Select(lang => new XElement("DisplayName", new XElement("Language", lang), new XElement("Name", name)))),
                new XElement("apSwimLanes", laneIds.Select((l, i) => new XElement("apSwimlane", new XAttribute("ListSort", i + 1), new XAttribute("ref", l)))));
            return new object[]
            {
                new XElement("Swimlanes", UiLanguages.SelectMany(lang => lanes.Select(l => new XElement("Swimlane",
                    new XElement("ExternalID", l.Item1), new XElement("Name", l.Item2),
                    new XElement("DisplayNames", new XElement("DisplayName", new XElement("Language", lang), new XElement("Name", l.Item2))),
                    new XElement("ItemQueryType", "BEP"), new XElement("ItemQueryName", l.Item1), new XElement("PageSize", 20),
                    new XElement("UI_language", lang), Bool("ShowIfEmpty", false), Bool("HandleAsHerobanner", false))))),
                new XElement("Accesspoints", _Categories.Select((c, i) => AccessPoint(c.Key, c.Value.Name, i + 2, new[] { c.Key }))
                    .Prepend(AccessPoint("AP-home", "Home", 1, Swimlanes.Select(l => l.Id)))),
            };
        }

        // The Explore page (asked for by its access point group, fc_apGroupID): one page whose content wall links to a page
        // per category (a static tile naming the category's access point, apExtID), defined once per UI language.
        object[] Explore()
        {
            XElement Names(string lang, string name) => new XElement("DisplayNames", new XElement("DisplayName", new XElement("Language", lang), new XElement("Name", name)));
            return new object[]
            {
                new XElement("Swimlanes", UiLanguages.Select(lang => new XElement("Swimlane",
                    new XElement("ExternalID", "SL-explore"), new XElement("Name", "Categories"), Names(lang, "Categories"),
                    new XElement("ItemQueryType", "Client"), new XElement("ItemQueryName", "UC08PageLink"), new XElement("ClientUIClass", "wrap"),
                    new XElement("StaticTileList", _Categories.Select((c, i) => new XElement("StaticTile", new XElement("ExternalID", c.Key),
                        new XElement("ListSort", i + 1), Names(lang, c.Value.Name), new XElement("ItemQueryParameters", new XElement("Param",
                            new XElement("Name", "apExtID"), new XElement("Responsible", "pageVariable"), new XElement("ValueToken", c.Key), new XElement("ListSort", 1)))))),
                    new XElement("UI_language", lang), Bool("ShowIfEmpty", false), Bool("HandleAsHerobanner", false)))),
                new XElement("Accesspoints", new XElement("Accesspoint", new XElement("Name", "Explore"), new XElement("ExternalID", "AP-explore"),
                    new XElement("AccesspointType", "Page"), new XElement("ListSort", 1),
                    new XElement("DisplayNames", UiLanguages.Select(lang => new XElement("DisplayName", new XElement("Language", lang), new XElement("Name", "Explore")))),
                    new XElement("apSwimLanes", new XElement("apSwimlane", new XAttribute("ListSort", 1), new XAttribute("ref", "SL-explore"))))),
            };
        }

        string Swimlane(string id)
        {
            var now = DateTime.UtcNow;
            switch (id)
            {
                case "SL-now":
                    var airings = _Channels.SelectMany(c => AiringsBetween(c, now, now.AddSeconds(1))).ToList();
                    return BtaDocument(DisplayList(new List<Title>(), airings), ProgramList(airings));
                case "SL-movies":
                case "SL-series":
                    var titles = _Titles.Where(t => (t.SeriesId != null) == (id == "SL-series")).ToList();
                    return BtaDocument(DisplayList(titles, new List<Airing>()), Movies(titles));
                default:
                    if (_Categories.TryGetValue(id ?? "", out var category))
                    {
                        var items = category.Items.Select(i => _Titles.FirstOrDefault(t => t.Id == i)).Where(t => t != null).ToList();
                        return BtaDocument(DisplayList(items, new List<Airing>()), Movies(items));
                    }
                    return BtaError("0xbe100501", "Unknown swimlane");
            }
        }

        string CscStart(Func<string, string> D)
        {
            // At most two streams at once per account.
            if (_Watches.Count >= 2) return BtaError("0xbe100402", "Too many concurrent streams");
            var id = RandomToken(8);
            _Watches[id] = DateTime.UtcNow;
            return BtaDocument(new XElement("CSCUniqueID", id));
        }

        XElement ProgramList(List<Airing> airings) => new XElement("ProgramList", airings.GroupBy(a => a.ProgramRef).Select(g => new XElement("Program",
            new XElement("ProgRefNo", g.Key), new XElement("ProgMetainfo", ProgramLine(g.First())),
            new XElement("Airings", g.Select(a => new XElement("Airing", new XElement("SchTrailID", a.TrailId), new XElement("ChannelExtID", a.Channel.ExtId),
                new XElement("StartDateTime", Ms(a.Start)), new XElement("Duration", a.Slot.Minutes), new XElement("ContentType", "EPG")))))));

        static XElement DisplayList(List<Title> titles, List<Airing> airings) =>
            new XElement("DisplayList", new XAttribute("count", titles.Count + airings.Count), new XAttribute("totalDisplayItems", titles.Count + airings.Count),
                titles.Select(t => new XElement("DisplayItem", new XElement("MovieRef", new XAttribute("ref", t.Id), new XAttribute("extref", t.Id)))),
                airings.Select(a => new XElement("DisplayItem", new XElement("ProgramRef", new XAttribute("ref", a.ProgramRef), new XAttribute("extref", a.ProgramRef)))));

        // The user consent service: the account's consents as JSON, one by its identifier, and a consent's new value
        // (PUT {"value": "OPTIN" | "OPTOUT"}); an unknown consent answers 404, another value 400. The settings scenario
        // (request_scenario=SETTING_SCREEN) lists every consent; a boot scenario only those not answered yet, which
        // go out opted out and without feedback.
        async Task Consents(HttpContext ctx, string id, string body)
        {
            object Entry(string type) => new Dictionary<string, object>
            {
                ["identifier"] = type, ["value"] = _Consents[type] ?? "OPTOUT", ["feedback"] = _Consents[type] != null,
                ["description"] = _ConsentTexts[type].GetProperty("description").GetString(), ["tooltip"] = _ConsentTexts[type].GetProperty("tooltip").GetString(),
                ["introduction"] = _ConsentTexts[type].GetProperty("introduction").GetString(),
            };
            if (id == null)
            {
                var all = (ctx.Request.Query["request_scenario"].FirstOrDefault() ?? "SETTING_SCREEN") == "SETTING_SCREEN";
                await SendJson(ctx, 200, _Consents.Keys.Where(k => all || _Consents[k] == null).OrderBy(k => k).Select(Entry).ToList());
                return;
            }
            if (!_Consents.ContainsKey(id))
            {
                await SendJson(ctx, 404, new { error = "unknown consent" });
                return;
            }
            if (ctx.Request.Method == "PUT")
            {
                string value = null;
                try { value = JsonDocument.Parse(body).RootElement.GetProperty("value").GetString(); } catch { }
                if (value != "OPTIN" && value != "OPTOUT")
                {
                    await SendJson(ctx, 400, new { error = "value must be OPTIN or OPTOUT" });
                    return;
                }
                _Consents[id] = value;
                Console.WriteLine($"consent {id} saved: {value}");
            }
            await SendJson(ctx, 200, Entry(id));
        }

        string SetConsent(IQueryCollection q, Func<string, string> D)
        {
            var type = D("ConsentType") ?? q["ConsentType"].FirstOrDefault();
            var value = D("ConsentValue") ?? q["ConsentValue"].FirstOrDefault();
            if (type == null || (value != "OPTIN" && value != "OPTOUT"))
                return BtaError("0xbe100004", "Mandatory parameter missing");
            _Consents[type] = value;
            return BtaDocument();
        }

        // ---------------------------------------------------------------- EPG CDN (piped schedules)

        static readonly Regex EpgFile = new Regex(@"^(?<site>[^/]+)/PIPEDSCHEDULE_(?<v>[^_]+)_detailLevelEPG-(?<l>[^_]+)_(?<date>\d{4}-\d{2}-\d{2})(?:_(?!\d{2}-\d{2}\.xml)(?<station>[^_.]+?))?(?:_(?<from>\d{2})-(?<to>\d{2}))?\.xml$");
        static readonly Regex AvailableFile = new Regex(@"^(?<site>[^/]+)/CheckAvailableEPG_(?<v>.+)\.xml$");

        async Task Epg(HttpContext ctx, string rest)
        {
            var m = EpgFile.Match(rest);
            if (m.Success)
            {
                var date = DateTime.ParseExact(m.Groups["date"].Value, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal).Date;
                var from = m.Groups["from"].Success ? date.AddHours(int.Parse(m.Groups["from"].Value)) : date;
                var to = m.Groups["to"].Success ? date.AddHours(int.Parse(m.Groups["to"].Value)) : date.AddDays(1);
                var station = m.Groups["station"].Success ? m.Groups["station"].Value : null;
                var channels = _Channels.Where(c => station == null || c.ExtId == station || c.Id.ToString() == station).ToList();
                if (channels.Count == 0) { await Send(ctx, 404, "text/plain", "no such station"); return; }
                var airings = channels.SelectMany(c => AiringsBetween(c, from, to)).OrderBy(a => a.Start).ToList(); // the airings running in the window
                var programs = string.Join("\n", airings.GroupBy(a => a.ProgramRef).Select(g => ProgramLine(g.First())));
                var schedule = "SCHEDULE\n" + string.Join("\n", airings.Select(a => string.Join("|", a.TrailId, a.ProgramRef, Ms(a.Start), a.Slot.Minutes, "FREE", "", a.Channel.ExtId, a.TrailId, "", "", "")));
                var doc = new XElement("EPG", new XElement("AiringList2",
                    new XElement("ParentDocumentUpdate", new XElement("Version", date.ToString("yyyyMMdd"))),
                    new XElement("PipedScheduleDocumentVersion", m.Groups["v"].Value.Replace('_', '.') is var v && decimal.TryParse(v, NumberStyles.Any, CultureInfo.InvariantCulture, out _) ? v : "4.2"),
                    new XElement("ProgramScheduleData",
                        new XElement("Airings", airings.Count), new XElement("Programs", airings.Select(a => a.ProgramRef).Distinct().Count()), new XElement("TotalAirings", airings.Count),
                        new XElement("ProgramData", new XAttribute("detailLevelEPG", m.Groups["l"].Value), new XCData(programs)),
                        new XElement("ScheduleData", new XAttribute("detailLevelEPG", m.Groups["l"].Value), new XCData(schedule)))));
                await Send(ctx, 200, "text/xml; charset=utf-8", doc.ToString(SaveOptions.DisableFormatting));
                return;
            }
            m = AvailableFile.Match(rest);
            if (m.Success)
            {
                var today = DateTime.UtcNow.Date;
                var doc = new XElement("EPG",
                    new XElement("ParentDocumentUpdate", new XElement("Version", today.ToString("yyyyMMdd"))),
                    new XElement("AvailableEPGList", Enumerable.Range(-7, 15).Select(d => today.AddDays(d)).Select(d =>
                        new XElement("AvailableEPG", new XAttribute("date", d.ToString("yyyy-MM-dd")), new XAttribute("checksum", d.ToString("yyyyMMdd") + "-" + _Channels.Count)))));
                await Send(ctx, 200, "text/xml; charset=utf-8", doc.ToString(SaveOptions.DisableFormatting));
                return;
            }
            await Send(ctx, 404, "text/plain", "no such EPG document");
        }

        // ---------------------------------------------------------------- broker CDN

        string BrokerVersions()
        {
            var today = DateTime.UtcNow.Date;
            return new XElement("DocumentUpdate", new XAttribute("version", today.ToString("yyyyMMdd")),
                new XElement("BrokerResponse", new XElement("Versions",
                    new XElement("VersionedContent", new XElement("Name", "epg"), new XElement("Version", today.ToString("yyyyMMdd"))),
                    new XElement("VersionedContent", new XElement("Name", "channels"), new XElement("Version", _Channels.Count))))).ToString();
        }

        // ---------------------------------------------------------------- app rating (feedback) and push registration

        readonly ConcurrentQueue<string> _Feedback = new();
        readonly ConcurrentDictionary<string, string> _PushDevices = new();

        async Task AppRating(HttpContext ctx, string body)
        {
            if (string.IsNullOrWhiteSpace(body)) { await Send(ctx, 400, "text/xml; charset=utf-8", "<AppRatingResponse><Status>EMPTY</Status></AppRatingResponse>"); return; }
            _Feedback.Enqueue(body);
            Console.WriteLine("feedback received: " + body);
            await Send(ctx, 200, "text/xml; charset=utf-8", new XElement("AppRatingResponse", new XElement("Status", "OK"), new XElement("Count", _Feedback.Count)).ToString());
        }

        async Task PushRegistration(HttpContext ctx, string path, string body)
        {
            try { JsonDocument.Parse(body); }
            catch { await Send(ctx, 400, "text/plain", "a JSON body is expected"); return; }
            var created = _PushDevices.TryAdd(path, body);
            if (!created) _PushDevices[path] = body;
            ctx.Response.StatusCode = created ? 201 : 204;
        }

        // ---------------------------------------------------------------- TV guide events (JSON)

        async Task GuideEvents(HttpContext ctx)
        {
            var q = ctx.Request.Query;
            int? channelId = int.TryParse(q["channelId"].FirstOrDefault(), out var c) ? c : null;
            bool? rewind = bool.TryParse(q["velreViaable"].FirstOrDefault(), out var r) ? r : null;
            int? typeId = int.TryParse(q["eventTypeId"].FirstOrDefault(), out var t) ? t : null;
            var now = DateTime.UtcNow;
            var list = new List<object>();
            foreach (var e in _Data.GetProperty("events").EnumerateArray())
            {
                var channel = _Channels.First(x => x.Id == e.GetProperty("channelId").GetInt32());
                if (channelId != null && channel.Id != channelId) continue;
                if (rewind != null && e.GetProperty("rewind").GetBoolean() != rewind) continue;
                if (typeId != null && e.GetProperty("eventTypeId").GetInt32() != typeId) continue;
                foreach (var a in AiringsBetween(channel, now.AddDays(-1), now.AddDays(7)).Where(a => a.Slot.Ref == e.GetProperty("ref").GetString()))
                    list.Add(new
                    {
                        airingId = a.TrailId.ToString(), eventId = "EV-" + a.TrailId, velreViaable = e.GetProperty("rewind").GetBoolean(),
                        eventType = new { id = e.GetProperty("eventTypeId").GetInt32(), name = e.GetProperty("eventTypeName").GetString(), velreViaAccountKey = e.GetProperty("accountKey").GetString() },
                        channel = new { id = channel.Id, name = channel.Name, language = channel.Language, isHD = channel.Hd, provider = "stand-in" },
                        program = new { programKey = a.ProgramRef, duration = a.Slot.Minutes, startTime = a.Start.ToString("yyyy-MM-ddTHH:mm:ssZ") }
                    });
            }
            await SendJson(ctx, 200, list);
        }
    }
}
