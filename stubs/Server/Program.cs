// Stands in for the app's backend, the server at UrlBind's addresses (AccountApi, DdlinterApi,
// MerchantApi, ...): an ASP.NET Core minimal API on 127.0.0.1 that does the work with the data of
// Store, seeded from seed.json.
//
//   dotnet run --project stubs/Server -- --port 5080 [--seed path/to/seed.json]
//
// The port comes from --port, else the STUB_PORT environment variable, else 5080 (0 picks a free
// one). The first line written is "StubServer listening on http://127.0.0.1:PORT".
// Requests are read the way the app sends them: the query string, plus a form (urlencoded or
// multipart) or a text body "a=1&b=2" taken as it is (nothing is URL-decoded, '+' stays '+').
// Paths match case-insensitively; every handled call answers HTTP 200 (JSON, or plain text where
// the app shows the reply as it is). Unknown paths answer 404 and are logged.
// For tests only (served on loopback): GET /stub/sms?phone=... gives the last SMS code sent to that
// phone, GET /stub/imagecode[?token=...] the text of the last (or that) captcha; each code is also
// logged as "SMS code for PHONE: CODE" / "Image code TOKEN: CODE". Nothing is really sent.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;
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

        /// <summary>The logged-in account: the user, or for a salesperson the employer.</summary>
        public Account User
        {
            get { return Session == null ? null : Store.User(Session.UserId); }
        }

        public Sales Sale
        {
            get { return Session == null || Session.SaleId == 0 ? null : Store.Sales.FirstOrDefault(s => s.Id == Session.SaleId); }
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
        /// <summary>ServiceBaseModel: IsSuccess, Error, StatusCode, Data.</summary>
        public static object Ok(object data = null, int statusCode = 0)
        {
            return new { IsSuccess = true, Error = string.Empty, StatusCode = statusCode, Data = data };
        }

        public static object Fail(string error, int statusCode = 0)
        {
            return new { IsSuccess = false, Error = error, StatusCode = statusCode, Data = (object)null };
        }

        /// <summary>PublicModel: status, msg, payInfo, totalprice.</summary>
        public static object Pm(int status, string msg, decimal totalprice = 0, string payInfo = "")
        {
            return new { status, msg, payInfo, totalprice };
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
        /// Builds the server (not started): routes of every endpoint file, the picture and test
        /// routes, data from the seed file.
        /// </summary>
        public static WebApplication Build(string[] args)
        {
            var builder = WebApplication.CreateBuilder(args);
            builder.Logging.SetMinimumLevel(LogLevel.Warning);
            var port = builder.Configuration["port"] ?? Environment.GetEnvironmentVariable("STUB_PORT") ?? "5080";
            var seed = builder.Configuration["seed"] ?? Path.Combine(AppContext.BaseDirectory, "seed.json");
            var store = Store.Load(seed);

            var routes = new Dictionary<string, Func<Call, object>>(StringComparer.OrdinalIgnoreCase);
            AccountApi.Map(routes);
            HomeApi.Map(routes);

            var app = builder.Build();
            app.Urls.Add("http://127.0.0.1:" + port);
            app.Lifetime.ApplicationStarted.Register(() =>
                Console.WriteLine("StubServer listening on " + string.Join(", ", app.Urls)));

            app.MapGet("/images/{file}", (string file) => Results.Bytes(Png.Plain(file), "image/png"));
            app.MapGet("/stub/sms", (HttpContext ctx, string phone) =>
            {
                if (!System.Net.IPAddress.IsLoopback(ctx.Connection.RemoteIpAddress)) return Results.NotFound();
                lock (store)
                {
                    var c = store.SmsCodes.LastOrDefault(s => s.Key == phone);
                    return Results.Text(c == null ? string.Empty : c.Code);
                }
            });
            app.MapGet("/stub/imagecode", (HttpContext ctx, string token) =>
            {
                if (!System.Net.IPAddress.IsLoopback(ctx.Connection.RemoteIpAddress)) return Results.NotFound();
                lock (store)
                {
                    var c = store.ImageCodes.LastOrDefault(s => string.IsNullOrEmpty(token) || s.Key == token);
                    return Results.Text(c == null ? string.Empty : c.Code);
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
        /// Query string plus body. A form is read as a form; a body starting with '{' as a JSON
        /// object; any other body as "a=1&b=2" pairs, raw (empty pairs skipped, later keys win).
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
                var form = await request.ReadFormAsync();
                foreach (var f in form)
                {
                    p[f.Key] = f.Value.ToString();
                }
                return p;
            }
            var body = await new StreamReader(request.Body, Encoding.UTF8).ReadToEndAsync();
            if (body.TrimStart().StartsWith("{"))
            {
                using var doc = JsonDocument.Parse(body);
                foreach (var prop in doc.RootElement.EnumerateObject())
                {
                    p[prop.Name] = prop.Value.ValueKind == JsonValueKind.String ? prop.Value.GetString() : prop.Value.GetRawText();
                }
                return p;
            }
            foreach (var pair in body.Split('&'))
            {
                int eq = pair.IndexOf('=');
                var key = eq < 0 ? pair : pair.Substring(0, eq);
                if (key.Length > 0)
                {
                    p[key] = eq < 0 ? string.Empty : pair.Substring(eq + 1);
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
