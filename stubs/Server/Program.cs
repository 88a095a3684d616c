// Stands in for the app's backend, the server at UrlBind's addresses (AccountApi, DdlinterApi,
// MerchantApi, GoodsOrderApi, SalesApi, UsersApi, PayApi, OfflineApi): an ASP.NET Core minimal API
// on 127.0.0.1 that does the work with the data of Store, seeded from seed.json. Each endpoint
// file (AccountApi.cs ... OfflineApi.cs) maps its routes in ServerApp.Build; Call and Reply are
// what they share: a request's parameters and login, and the app's reply envelopes.
//
//   dotnet run --project stubs/Server -- --port 5080
//
// The port comes from --port, else 5080 (0 picks a free one). The first line written is
// "StubServer listening on http://127.0.0.1:PORT".
// Pictures the app uploads are kept in Store and served back under /images/; any other name there
// gets a plain picture (Png), so every picture URL the data carries loads.
// Requests are read the way the app sends them: the query string, plus a form or a text body
// "a=1&b=2" taken as it is (nothing is URL-decoded, '+' stays '+').
// Paths match case-insensitively; every handled call answers HTTP 200 (JSON, or plain text where
// the app shows the reply as it is). Unknown paths answer 404 and are logged.
// Registration codes are not sent: each is logged as "Image code TOKEN: CODE" / "SMS code for
// PHONE: CODE".
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Logging;

namespace StubServer
{
    /// <summary>
    /// One request as a handler sees it: its parameters (keys case-insensitive), the login its
    /// token names (null if none), the store, and the server's own address for picture URLs.
    /// </summary>
    public class Call
    {
        public Dictionary<string, string> P;
        /// <summary>The files of a multipart body, in order.</summary>
        public List<byte[]> Files = new List<byte[]>();
        public Session Session;
        public Store Store;
        public string Base;

        public string this[string key]
        {
            get { return P.TryGetValue(key, out var v) ? v : string.Empty; }
        }

        public int Int(string key, int otherwise = 0)
        {
            return int.TryParse(this[key], out var v) ? v : otherwise;
        }

        public double Double(string key)
        {
            return double.TryParse(this[key], System.Globalization.NumberStyles.Float,
                System.Globalization.CultureInfo.InvariantCulture, out var v) ? v : 0;
        }

        /// <summary>An amount as the app writes it; false when the parameter is none.</summary>
        public bool Decimal(string key, out decimal value)
        {
            return decimal.TryParse(this[key], NumberStyles.Number, CultureInfo.InvariantCulture, out value);
        }

        /// <summary>Whether the parameter is "true" (in any case).</summary>
        public bool Bool(string key)
        {
            return string.Equals(this[key], "true", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>A time as the app writes it (its DateTime.ToString()), null when empty or none.</summary>
        public DateTime? Time(string key)
        {
            var text = this[key];
            return DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out var t)
                || DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces, out t) ? t : null;
        }

        /// <summary>
        /// The region the call names: the deepest known one of circleId, AreaId, CityId and
        /// ProvinceId, or null.
        /// </summary>
        public Region Region()
        {
            return new[] { "circleId", "AreaId", "CityId", "ProvinceId" }
                .Select(k => Store.Region(Int(k))).FirstOrDefault(r => r != null);
        }

        /// <summary>
        /// The call's page of the rows ("page", 1-based, 1 when missing), size rows a page; more
        /// tells whether rows follow it.
        /// </summary>
        public List<T> Page<T>(IEnumerable<T> rows, int size, out bool more)
        {
            var list = rows.Skip((Math.Max(Int("page", 1), 1) - 1) * size).Take(size + 1).ToList();
            more = list.Count > size;
            return list.Take(size).ToList();
        }

        /// <summary>The logged-in account: the user, or for a salesperson the employer.</summary>
        public Account User
        {
            get { return Session == null ? null : Store.User(Session.UserId); }
        }

        /// <summary>The logged-in salesperson, null for a user.</summary>
        public Sales Sale
        {
            get { return Session == null ? null : Store.Sales.FirstOrDefault(s => s.Id == Session.SalesId); }
        }

        public string Image(string file)
        {
            return string.IsNullOrEmpty(file) ? string.Empty : Base + "images/" + file;
        }
    }

    /// <summary>A reply sent as plain text, not JSON.</summary>
    public class Text
    {
        public string Value;
    }

    public static class Reply
    {
        /// <summary>ServiceBaseModel: IsSuccess, Error, Data.</summary>
        public static object Ok(object data = null)
        {
            return new { IsSuccess = true, Error = string.Empty, Data = data };
        }

        /// <summary>
        /// ServiceBaseModel with its StatusCode (a page's: whether more pages follow; a partial
        /// success's: what error says).
        /// </summary>
        public static object Ok(object data, int statusCode, string error = "")
        {
            return new { IsSuccess = true, Error = error, StatusCode = statusCode, Data = data };
        }

        public static object Fail(string error)
        {
            return new { IsSuccess = false, Error = error };
        }

        /// <summary>A time as "/Date(ms)/", milliseconds since 1970 UTC, as pages read dates.</summary>
        public static string JsonDate(DateTime t)
        {
            return "/Date(" + new DateTimeOffset(t).ToUnixTimeMilliseconds() + ")/";
        }

        /// <summary>PublicModel: status, msg.</summary>
        public static object Pm(int status, string msg)
        {
            return new { status, msg };
        }
    }

    public static class ServerApp
    {
        static readonly JsonSerializerOptions Json = new JsonSerializerOptions
        {
            PropertyNamingPolicy = null,
            Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping,
        };

        /// <summary>
        /// Builds the server (not started): routes of every endpoint file, the picture route, data
        /// from the seed file.
        /// </summary>
        public static WebApplication Build(string[] args)
        {
            var builder = WebApplication.CreateBuilder(args);
            builder.Logging.SetMinimumLevel(LogLevel.Warning);
            var port = builder.Configuration["port"] ?? "5080";
            var store = Store.Load(Path.Combine(AppContext.BaseDirectory, "seed.json"));

            var routes = new Dictionary<string, Func<Call, object>>(StringComparer.OrdinalIgnoreCase);
            AccountApi.Map(routes);
            HomeApi.Map(routes);
            CircleApi.Map(routes);
            UserApi.Map(routes);
            SupplierApi.Map(routes);
            GoodsApi.Map(routes);
            CartApi.Map(routes);
            OrderApi.Map(routes);
            ShopApi.Map(routes);
            SalesApi.Map(routes);
            SalesOrderApi.Map(routes);
            PrintApi.Map(routes);
            OfflineApi.Map(routes);

            var app = builder.Build();
            app.Urls.Add("http://127.0.0.1:" + port);
            app.Lifetime.ApplicationStarted.Register(() =>
                Console.WriteLine("StubServer listening on " + string.Join(", ", app.Urls)));

            app.MapGet("/images/{file}", (string file) =>
            {
                lock (store)
                {
                    return store.Uploads.TryGetValue(file, out var picture)
                        ? Results.Bytes(picture, "image/jpeg") : Results.Bytes(Png.Plain(file), "image/png");
                }
            });

            app.Map("/{**path}", async ctx =>
            {
                var path = (ctx.Request.Path.Value ?? string.Empty).Trim('/');
                if (!routes.TryGetValue(path, out var handler))
                {
                    Console.WriteLine("StubServer: no handler for " + ctx.Request.Method + " /" + path);
                    ctx.Response.StatusCode = 404;
                    return;
                }
                var call = new Call
                {
                    P = await ReadParams(ctx.Request),
                    Files = await ReadFiles(ctx.Request),
                    Store = store,
                    Base = "http://" + ctx.Request.Host + "/",
                };
                object result;
                lock (store)
                {
                    store.Sessions.TryGetValue(call["token"], out call.Session);
                    result = handler(call);
                }
                if (result is Text text)
                {
                    ctx.Response.ContentType = "text/plain; charset=utf-8";
                    await ctx.Response.WriteAsync(text.Value ?? string.Empty);
                }
                else
                {
                    ctx.Response.ContentType = "application/json; charset=utf-8";
                    await ctx.Response.WriteAsync(JsonSerializer.Serialize(result, result?.GetType() ?? typeof(object), Json));
                }
            });
            return app;
        }

        /// <summary>
        /// The form of the body. HttpClient sends a multipart body without any part as one empty
        /// section, which ASP.NET refuses; it is read as an empty form.
        /// </summary>
        static async Task<IFormCollection> ReadForm(HttpRequest request)
        {
            try
            {
                return await request.ReadFormAsync();
            }
            catch (InvalidDataException)
            {
                return FormCollection.Empty;
            }
        }

        static async Task<List<byte[]>> ReadFiles(HttpRequest request)
        {
            var files = new List<byte[]>();
            if (request.HasFormContentType)
            {
                foreach (var f in (await ReadForm(request)).Files)
                {
                    var data = new MemoryStream();
                    await f.CopyToAsync(data);
                    files.Add(data.ToArray());
                }
            }
            return files;
        }

        /// <summary>
        /// Query string plus body. A form is read as a form; any other body as "a=1&b=2" pairs
        /// whose %XX escapes are decoded ('+' stays '+'; empty pairs skipped, later keys win).
        /// </summary>
        static async Task<Dictionary<string, string>> ReadParams(HttpRequest request)
        {
            var p = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (var q in request.Query)
            {
                p[q.Key] = q.Value.ToString();
            }
            if (request.HasFormContentType)
            {
                var form = await ReadForm(request);
                foreach (var f in form)
                {
                    p[f.Key] = f.Value.ToString();
                }
                return p;
            }
            var body = await new StreamReader(request.Body, Encoding.UTF8).ReadToEndAsync();
            foreach (var pair in body.Split('&'))
            {
                int eq = pair.IndexOf('=');
                var key = Uri.UnescapeDataString(eq < 0 ? pair : pair.Substring(0, eq));
                if (key.Length > 0)
                {
                    p[key] = eq < 0 ? string.Empty : Uri.UnescapeDataString(pair.Substring(eq + 1));
                }
            }
            return p;
        }
    }

    public static class Program
    {
        public static void Main(string[] args)
        {
            ServerApp.Build(args).Run();
        }
    }
}
