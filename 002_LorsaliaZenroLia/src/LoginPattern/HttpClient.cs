/*
 * Wraps HTTP GET and form-encoded POST calls that hand their outcome to a callback instead of
 * returning it. Get and Post use the begin/end pattern of HttpWebRequest. The GetAsync and
 * PostAsync overloads create a new System.Net.Http.HttpClient per call and return at the first
 * await. GetAwait and PostAwait block on .Result. Generic overloads pass the body through
 * JsonConvert.DeserializeObject<T>, while string overloads pass the raw text. Failures in the
 * callback-style and async methods arrive as a callback with default(T) or null. GetAwait,
 * PostAwait and the synchronous setup in Get throw to the caller instead.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Text;
using Newtonsoft.Json;
namespace LoginPattern
{
    /// <summary>
    /// Shares its name with System.Net.Http.HttpClient, so the methods below spell that type out in
    /// full to reach it.
    /// </summary>
    public class HttpClient
    {

        public string Result { get; set; }

        /// <summary>
        /// Starts the request and returns at once. The callback runs later on the thread that
        /// completes the response, with the body deserialized into T.
        /// </summary>
        public static void Get<T>(string url, Action<T> callback)
        {
            try
            {
                HttpWebRequest request = (HttpWebRequest)HttpWebRequest.Create(url);
                // The request is passed as async state so that the lambda can recover it for
                // EndGetResponse.
                request.BeginGetResponse(asyncResult =>
                {
                    try
                    {
                        string str = string.Empty;
                        HttpWebRequest httpreq = asyncResult.AsyncState as HttpWebRequest;
                        // EndGetResponse throws WebException for error statuses and network
                        // failures; the catch below turns that into default(T).
                        using (var response = (HttpWebResponse)httpreq.EndGetResponse(asyncResult))
                        {
                            using (var reader = response.GetResponseStream())
                            {
                                using (StreamReader stream = new StreamReader(reader))
                                {
                                    str = stream.ReadToEnd();
                                    if (callback != null)
                                    {
                                        // An exception thrown by the callback is caught by the
                                        // same handler, which then calls the callback again with
                                        // default(T).
                                        callback(JsonConvert.DeserializeObject<T>(str));
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        if (callback != null)
                        {
                            callback(default(T));
                        }
                    }
                }, request);

            }
            catch (Exception ex)
            {
                // Only failures raised before the request starts, such as WebRequest.Create
                // rejecting the url, reach the caller here.
                throw ex;
            }
        }

        /// <summary>
        /// Runs in three asynchronous stages: open the request stream, write query as UTF-8 form
        /// data, then read the response and deserialize it. A failure at any stage, including the
        /// outer synchronous one, reports default(T) to the callback instead of throwing.
        /// </summary>
        public static void Post<T>(string url, string query, Action<T> callback)
        {
            try
            {
                var request = (HttpWebRequest)WebRequest.Create(url);
                request.Method = "POST";
                request.ContentType = "application/x-www-form-urlencoded";
                request.BeginGetRequestStream(requestResult =>
                {
                    try
                    {
                        HttpWebRequest httpreq = requestResult.AsyncState as HttpWebRequest;
                        // Encoding.GetBytes throws ArgumentNullException for a null query, and
                        // this stage's catch turns that into default(T).
                        byte[] byteArray = Encoding.UTF8.GetBytes(query);
                        using (var dataStream = httpreq.EndGetRequestStream(requestResult))
                        {
                            dataStream.Write(byteArray, 0, byteArray.Length);
                        }
                        string str = string.Empty;
                        // Starts only after the using block has closed the request stream, which
                        // completes the request body that HttpWebRequest needs before a response.
                        httpreq.BeginGetResponse(new AsyncCallback(responseResult =>
                        {
                            try
                            {
                                HttpWebRequest httpresp = responseResult.AsyncState as HttpWebRequest;
                                using (var response = (HttpWebResponse)httpresp.EndGetResponse(responseResult))
                                {
                                    using (var dataStream = response.GetResponseStream())
                                    {
                                        using (var reader = new StreamReader(dataStream))
                                        {
                                            str = reader.ReadToEnd();
                                            if (callback != null)
                                            {
                                                callback(JsonConvert.DeserializeObject<T>(str));
                                            }
                                        }
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                if (callback != null)
                                {
                                    callback(default(T));
                                }
                            }
                        }), httpreq);
                    }
                    catch (Exception ex)
                    {
                        if (callback != null)
                        {
                            callback(default(T));
                        }
                    }
                }, request);
            }
            catch (Exception ex)
            {
                if (callback != null)
                {
                    callback(default(T));
                }
            }
        }

        /// <summary>
        /// 异步获取
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="url"></param>
        /// <param name="callback"></param>
        public static async void GetAsync<T>(string url, Action<T> callback)
        {
            try
            {
                // Creates a new client per call and disposes it after the callback returns.
                // Because the method is async void, it returns to the caller at the first await,
                // and the caller has no task to wait on or to observe errors through.
                using (var handler = new System.Net.Http.HttpClient())
                {
                    // GetStringAsync throws for non-success statuses, so those reach the catch and
                    // produce default(T).
                    var strResult = await handler.GetStringAsync(url);
                    if (callback != null)
                    {
                        callback(JsonConvert.DeserializeObject<T>(strResult));
                    }
                }
            }
            catch (Exception ex)
            {
                if (callback != null)
                {
                    callback(default(T));
                }
            }
        }

        /// <summary>
        /// 异步获取
        /// </summary>
        /// <param name="url"></param>
        /// <param name="callback"></param>
        public static async void GetAsync(string url, Action<string> callback)
        {
            try
            {
                // Same flow as the generic GetAsync, but it hands over the raw body, or null on
                // any failure.
                using (var handler = new System.Net.Http.HttpClient())
                {
                    string strResult = await handler.GetStringAsync(url);
                    if (callback != null)
                    {
                        callback(strResult);
                    }
                }
            }
            catch (Exception ex)
            {
                if (callback != null)
                {
                    callback(null);
                }
            }
        }

        /// <summary>
        /// 异步Post
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="url"></param>
        /// <param name="query"></param>
        /// <param name="callback"></param>
        public static async void PostAsync<T>(string url, string query, Action<T> callback)
        {
            try
            {
                using (var httpClient = new
                System.Net.Http.HttpClient())
                {
                    var content = new StringContent(
                    query,
                    Encoding.UTF8,
                    "application/x-www-form-urlencoded");
                    // The response status is not checked, so the body of an error response is read
                    // and passed to the deserializer like any other.
                    var response = await httpClient.PostAsync(url, content);
                    string strResult = await response.Content.ReadAsStringAsync();
                    if (callback != null)
                    {
                        callback(JsonConvert.DeserializeObject<T>(strResult));
                    }
                }
            }
            catch (Exception ex)
            {
                if (callback != null)
                {
                    callback(default(T));
                }
            }
        }

        /// <summary>
        /// 异步Post
        /// </summary>
        /// <param name="url"></param>
        /// <param name="query"></param>
        /// <param name="callback"></param>
        public static async void PostAsync(string url, string query, Action<string> callback)
        {
            try
            {
                using (var httpClient = new
                System.Net.Http.HttpClient())
                {
                    var content = new StringContent(
                    query,
                    Encoding.UTF8,
                    "application/x-www-form-urlencoded");
                    // Same as the generic PostAsync, returning the raw body whatever the status,
                    // or null when sending or reading fails.
                    var response = await httpClient.PostAsync(url, content);
                    string strResult = await response.Content.ReadAsStringAsync();
                    if (callback != null)
                    {
                        callback(strResult);
                    }
                }
            }
            catch (Exception ex)
            {
                if (callback != null)
                {
                    callback(null);
                }
            }
        }

        /// <summary>
        /// 同步获取
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="url"></param>
        /// <param name="callback"></param>
        public static void GetAwait<T>(string url, Action<T> callback)
        {
            try
            {
                // Blocks the calling thread on .Result, and the callback runs on that same thread
                // before the method returns.
                using (var handler = new System.Net.Http.HttpClient())
                {
                    // .Result wraps failures in AggregateException, and the catch rethrows it
                    // instead of calling the callback.
                    string strResult = handler.GetStringAsync(url).Result;
                    if (callback != null)
                    {
                        callback(JsonConvert.DeserializeObject<T>(strResult));
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 同步获取
        /// </summary>
        /// <param name="url"></param>
        /// <param name="callback"></param>
        public static void GetAwait(string url, Action<string> callback)
        {
            try
            {
                using (var handler = new System.Net.Http.HttpClient())
                {
                    string strResult = handler.GetStringAsync(url).Result;
                    if (callback != null)
                    {
                        callback(strResult);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 同步Post
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="url"></param>
        /// <param name="query"></param>
        /// <param name="callback"></param>
        public static void PostAwait<T>(string url, string query, Action<T> callback)
        {
            // Blocks on both the post and the body read, and unlike the async variants it lets
            // every failure propagate to the caller.
            try
            {
                var content = new StringContent(
                    query,
                    Encoding.UTF8,
                    "application/x-www-form-urlencoded");
                using (var httpClient = new System.Net.Http.HttpClient())
                {
                    // As with PostAsync, the status is not checked before the body is
                    // deserialized.
                    var response = httpClient.PostAsync(url, content).Result;
                    string strResult = response.Content.ReadAsStringAsync().Result;
                    if (callback != null)
                    {
                        callback(JsonConvert.DeserializeObject<T>(strResult));
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 同步Post
        /// </summary>
        /// <param name="url"></param>
        /// <param name="query"></param>
        /// <param name="callback"></param>
        public static void PostAwait(string url, string query, Action<string> callback)
        {
            try
            {
                using (var httpClient = new System.Net.Http.HttpClient())
                {
                    var content = new StringContent(
                    query,
                    Encoding.UTF8,
                    "application/x-www-form-urlencoded");
                    // Raw-text counterpart of the generic PostAwait: it blocks the same way, and
                    // failures still throw to the caller.
                    var response = httpClient.PostAsync(url, content).Result;
                    string strResult = response.Content.ReadAsStringAsync().Result;
                    if (callback != null)
                    {
                        callback(strResult);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 异步Post
        /// </summary>
        /// <param name="url"></param>
        /// <param name="filebyte"></param>
        /// <param name="callback"></param>
        public static async void PostAsync(string url, byte[] filebyte, Action<string> callback)
        {
            try
            {
                // Sends the bytes as the raw body with Content-Length set; this code sets no
                // Content-Type header. The callback gets the response text, or null on failure,
                // including when filebyte is null and ByteArrayContent throws.
                using (var httpClient = new System.Net.Http.HttpClient())
                {

                    var content = new ByteArrayContent(filebyte);
                    content.Headers.ContentLength = filebyte.LongLength;
                    var response = await httpClient.PostAsync(url, content);
                    string strResult = await response.Content.ReadAsStringAsync();
                    if (callback != null)
                    {
                        callback(strResult);
                    }
                }
            }
            catch (Exception ex)
            {
                if (callback != null)
                {
                    callback(null);
                }
            }
        }


        /// <summary>
        /// Returns the standard Base64 text of myByte, so {1, 2, 3} becomes "AQID";
        /// Convert.ToBase64String throws for a null array.
        /// </summary>
        public static string GetBase64(byte[] myByte)
        {
            string strs;
            Encoding encode = System.Text.Encoding.GetEncoding("utf-8");
            strs = Convert.ToBase64String(myByte);
            return strs;
        }
    }
}
