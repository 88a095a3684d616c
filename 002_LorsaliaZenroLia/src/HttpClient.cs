/*
 * Wraps System.Net.Http in fire-and-forget helpers that each send one POST or GET request and hand
 * the reply to a callback, either as raw text or deserialized with Json.NET into T. Every helper
 * builds its own client with a fixed or caller-given timeout, so calls share no connection state.
 * Request bodies vary: plain text, JSON, raw bytes, URL-encoded forms or multipart forms carrying
 * streams. The void generic helpers and the string GetAsync catch only failures that ErrorCode
 * maps to 404 or 500 and pass that number to the error action, while GetAsyncTask returns a Task
 * and leaves failures to its caller.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading.Tasks;

namespace Lorsalia.ZenroLia
{
    public class HttpClient
    {
        public const string NerworkError = "请检查网络连接是否可用";

        /// <summary>
        /// Sends query as a plain StringContent body, which .NET labels text/plain with UTF-8, and
        /// deserializes the reply into T. The status code is not checked, so an error page is
        /// parsed like any reply, and if it is not valid JSON the JsonException becomes error(500).
        /// An empty reply calls neither callback nor error. A timeout after timeOut seconds gives
        /// error(404).
        /// </summary>
        public static async void PostAsync<T>(string url, string query, Callback<T> callback, Action<Int32> error = null, Int32 timeOut = 25)
        {
            try
            {
                System.Net.Http.HttpClient client = new System.Net.Http.HttpClient() { Timeout = TimeSpan.FromSeconds(timeOut) };

                System.Net.Http.StringContent content = new System.Net.Http.StringContent(query);

                var responseMessage = await client.PostAsync(url, content);

                var s = await responseMessage.Content.ReadAsStringAsync();

                if (!string.IsNullOrEmpty(s))
                {
                    var t = JsonConvert.DeserializeObject<T>(s);

                    if (callback != null)
                    {
                        callback(t);
                    }
                }
            }
            catch (Exception e) when (ErrorCode(e) != null)
            {
                if (error != null)
                {
                    // The filter already proved ErrorCode non-null for this exception, so .Value
                    // cannot throw here; when error is null the failure ends the call with no
                    // notice.
                    error(ErrorCode(e).Value);
                }
            }
        }


        /// <summary>
        /// Posts query as application/json and hands back the reply text unparsed, whatever its
        /// status. Only TaskCanceledException, which is raised when the 25-second timeout passes,
        /// is handled here; other failures, such as no connection, are not caught.
        /// </summary>
        public static async void PostAsync(string url, string query, Callback<string> callback, bool isEnbelTimeOut = false, Action timeouc=null)
        {
            try
            {
                System.Net.Http.HttpClient client = new System.Net.Http.HttpClient() { Timeout = TimeSpan.FromSeconds(25) };
                System.Net.Http.StringContent content = new System.Net.Http.StringContent(query, Encoding.UTF8, "application/json");
                var responseMessage = await client.PostAsync(url, content);
                var s = await responseMessage.Content.ReadAsStringAsync();
                if (callback != null)
                {
                    callback(s);
                }
            }
            catch (TaskCanceledException)
            {
                // The request ran past its 25 seconds.
                if (isEnbelTimeOut && timeouc != null)
                {
                    // Runs only when the caller both opted in with isEnbelTimeOut and passed an
                    // action; otherwise a timeout ends the call without any callback.
                    timeouc();
                }
            }
        }

        /// <summary>
        /// Builds a two-part multipart form: the image stream under field name "file" with
        /// image.FileName as its filename, then query as the text field "type". The stream is read
        /// while the request is sent, from its current position, so it must stay open until then.
        /// No exception is caught, and the reply text goes to callback unparsed.
        /// </summary>
        public static async void PostAsync(string url, ImageContent image, string query, Callback<string> callback, bool isEnbelTimeOut = false, Action timeouc = null)
        {
            System.Net.Http.HttpClient client = new System.Net.Http.HttpClient() { Timeout = TimeSpan.FromSeconds(25) };
            System.Net.Http.MultipartFormDataContent content = new System.Net.Http.MultipartFormDataContent();
            System.Net.Http.StringContent typestring = new System.Net.Http.StringContent(query);
            System.Net.Http.StreamContent imagestring = new System.Net.Http.StreamContent(image.Filestream);
            content.Add(imagestring, "file", image.FileName);
            content.Add(typestring, "type");
            var responseMessage = await client.PostAsync(url, content);
            var s = await responseMessage.Content.ReadAsStringAsync();
            if (callback != null)
            {
                callback(s);
            }
        }

        /// <summary>
        /// Sends the whole array unchanged with Content-Type application/octet-stream and returns
        /// the reply text without checking its status.
        /// </summary>
        public static async void PostAsync(string url, byte[] filebyte, Callback<string> callback)
        {
            System.Net.Http.HttpClient client = new System.Net.Http.HttpClient() { Timeout = TimeSpan.FromSeconds(25) };
            var content = new System.Net.Http.ByteArrayContent(filebyte);
            content.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue("application/octet-stream");
            var responseMessage = await client.PostAsync(url, content);
            var s = await responseMessage.Content.ReadAsStringAsync();
            if (callback != null)
            {
                callback(s);
            }
        }



        public static async void PostImageAsync(string url,
             List<ImageContent> imglist,
             List<Tuple<string, string>> stringlist,
             Callback<string> callback)
        {


            System.Net.Http.HttpClient client = new System.Net.Http.HttpClient() { Timeout = TimeSpan.FromSeconds(25) };
            System.Net.Http.MultipartFormDataContent content = new System.Net.Http.MultipartFormDataContent();
            // Text fields are added first, one part per tuple with Item1 as field name and Item2
            // as value, then each image as its own part under the shared name "file". For example,
            // two images and one ("type","avatar") tuple give three parts in the order type, file,
            // file. Both lists are enumerated, so neither may be null, though either may be empty.
            foreach (var item in stringlist)
            {
                System.Net.Http.StringContent typestring = new System.Net.Http.StringContent(item.Item2);
                content.Add(typestring, item.Item1);
            }

            foreach (var item in imglist)
            {
                System.Net.Http.StreamContent imagestring = new System.Net.Http.StreamContent(item.Filestream);
                content.Add(imagestring, "file", item.FileName);
            }


            var responseMessage = await client.PostAsync(url, content);
            var s = await responseMessage.Content.ReadAsStringAsync();
            if (callback != null)
            {
                callback(s);
            }

        }


        /// <summary>
        /// Works like the list-based multipart helper but takes dictionaries: each param entry
        /// becomes a text field, and each file entry becomes a stream part named by its key, always
        /// with the filename "test.jpg" whatever the stream holds. The reply is deserialized into
        /// T, and timeouts or connection failures give error(404) while unparsable replies give
        /// error(500).
        /// </summary>
        public static async void PostImageAsync<T>(string url, Dictionary<string,string> param,
            Dictionary<string, System.IO.Stream> file,
            Callback<T> callback, Action<Int32> error = null)
        {
            try
            {
                System.Net.Http.HttpClient client = new System.Net.Http.HttpClient() { Timeout = TimeSpan.FromSeconds(25) };
                System.Net.Http.MultipartFormDataContent content = new System.Net.Http.MultipartFormDataContent();

                foreach (var kvp in param)
                {
                    System.Net.Http.StringContent typestring = new System.Net.Http.StringContent(kvp.Value);
                    content.Add(typestring, kvp.Key);
                }

                foreach (var kvp in file )
                {
                    System.Net.Http.StreamContent streamcontent = new System.Net.Http.StreamContent(kvp.Value);
                    content.Add(streamcontent, kvp.Key, "test.jpg");
                }

                var responseMessage = await client.PostAsync(url, content);
                var s = await responseMessage.Content.ReadAsStringAsync();

                var t = JsonConvert.DeserializeObject<T>(s);

                if (callback != null)
                {
                    callback(t);
                }
            }
            catch (Exception e) when (ErrorCode(e) != null)
            {
                if (error != null)
                {
                    error(ErrorCode(e).Value);
                }
            }
        }

        /// <summary>
        /// Sends param as an application/x-www-form-urlencoded body; for example {"a":"1","b":"x
        /// y"} goes out as a=1&amp;b=x+y. The pairs are copied in the dictionary's enumeration
        /// order, which fixes the field order in the body. Reply handling and error codes match the
        /// text-body PostAsync&lt;T&gt;, except that an empty reply is not skipped before
        /// deserializing.
        /// </summary>
        public static async void PostAsync<T>(string url, Dictionary<string, string> param, Callback<T> callback, Action<Int32> error = null, Int32 timeOut = 25)
        {
            try
            {
                System.Net.Http.HttpClient client = new System.Net.Http.HttpClient() { Timeout = TimeSpan.FromSeconds(timeOut) };

                var paramList = new List<KeyValuePair<string, string>> { };
                foreach (var kvp in param)
                {
                    paramList.Add(new KeyValuePair<string, string>(kvp.Key, kvp.Value));
                }
                System.Net.Http.FormUrlEncodedContent content = new System.Net.Http.FormUrlEncodedContent(paramList);

                var responseMessage = await client.PostAsync(url, content);
                var s = await responseMessage.Content.ReadAsStringAsync();

                var t = JsonConvert.DeserializeObject<T>(s);

                if (callback != null)
                {
                    callback(t);
                }
            }
            catch (Exception e) when (ErrorCode(e) != null)
            {
                if (error != null)
                {
                    error(ErrorCode(e).Value);
                }
            }
        }

        /// <summary>
        /// The only helper that returns a Task. Nothing is caught, so a timeout, a connection
        /// failure, a non-success status (GetStringAsync throws for those) or bad JSON faults the
        /// Task for the awaiting caller.
        /// </summary>
        public async static Task GetAsyncTask<T>(string url, Callback<T> callback, Action<Int32> error = null, Int32 timeOut = 15)
        {
            var client = new System.Net.Http.HttpClient() { Timeout = TimeSpan.FromSeconds(timeOut) };

            var queryString = await client.GetStringAsync(url);

            var t = JsonConvert.DeserializeObject<T>(queryString);

            if (callback != null)
            {
                callback(t);
            }
        }

        /// <summary>
        /// Unlike the POST helpers, GetStringAsync throws for a non-success status. A 503 reply,
        /// for instance, surfaces as an HttpRequestException carrying a StatusCode and reaches
        /// error as 500, while a timeout, after 15 seconds by default, gives 404.
        /// </summary>
        public static async void GetAsync<T>(string url, Callback<T> callback, Action<Int32> error = null, Int32 timeOut = 15)
        {
            try
            {
                var client = new System.Net.Http.HttpClient() { Timeout = TimeSpan.FromSeconds(timeOut) };

                var queryString = await client.GetStringAsync(url);

                var t = JsonConvert.DeserializeObject<T>(queryString);

                if (callback != null)
                {
                    callback(t);
                }
            }
            catch (Exception e) when (ErrorCode(e) != null)
            {
                if (error != null)
                {
                    error(ErrorCode(e).Value);
                }
            }
        }

        /// <summary>
        /// Uses the same request and error mapping as GetAsync&lt;T&gt;, but the reply text goes to
        /// callback unparsed, so a non-JSON body is not an error here.
        /// </summary>
        public  static async void GetAsync (string url, Callback<string> callback, Action<Int32> error = null, Int32 timeOut = 15)
        {
            try
            {
                var client = new System.Net.Http.HttpClient() { Timeout = TimeSpan.FromSeconds(timeOut) };

                var queryString = await client.GetStringAsync(url);

                if (callback != null)
                {
                    callback(queryString);
                }
            }
            catch (Exception e) when (ErrorCode(e) != null)
            {
                if (error != null)
                {
                    error(ErrorCode(e).Value);
                }
            }
        }

        /// <summary>
        /// The code an error callback is given for a failed request: 404 when no reply came (no
        /// connection, or the timeout passed), 500 when the server answered with an error status
        /// or with a reply that is not the expected JSON. Null for any other exception, such as
        /// one thrown by the callback itself, which is not caught.
        /// </summary>
        static Int32? ErrorCode(Exception e)
        {
            var request = e as System.Net.Http.HttpRequestException;
            if (e is TaskCanceledException || (request != null && request.StatusCode == null))
            {
                return 404;
            }
            // This test is reached only after the 404 test has failed, so any HttpRequestException
            // that gets here carries a status code from a reply.
            if (request != null || e is JsonException)
            {
                return 500;
            }
            return null;
        }

    }
}
