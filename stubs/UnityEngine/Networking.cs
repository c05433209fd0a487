// Stand-in for the Unity engine: web requests (UnityWebRequest, UnityWebRequestTexture, download and upload handlers,
// the older WWW and WWWForm). Requests are real HTTP through the framework's HttpClient and run in the background;
// isDone turns true when the reply is in. A URL that is not an absolute http(s) address (a blank one too) fails at
// once with an error, as a malformed URL does.
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace UnityEngine.Networking
{
    /// <summary>
    /// Every send in the stub goes through WebTransfer.Send, which shares one static HttpClient for
    /// all requests. The callback writes the status, body and error before the background task
    /// completes. So when isDone reads true, UnityWebRequest and WWW already hold their reply. A
    /// texture reply is decoded on its first read and cached, and rows are flipped so that row 0 is
    /// the image's bottom row.
    /// </summary>
    public class DownloadHandler
    {
        public byte[] data { get; internal set; }
        public string text { get { return data == null ? "" : Encoding.UTF8.GetString(data); } }
    }

    public class DownloadHandlerBuffer : DownloadHandler
    {
    }

    public class DownloadHandlerTexture : DownloadHandler
    {
        Texture2D decoded;

        /// <summary>The reply decoded as an image (PNG, JPG, BMP, TGA, GIF), or null when it is none.</summary>
        public Texture2D texture
        {
            get
            {
                if (decoded == null && data != null) decoded = WebTransfer.DecodeImage(data);
                return decoded;
            }
        }
    }

    public class UploadHandler
    {
        public byte[] data { get; internal set; }
        public string contentType { get; internal set; }

        internal UploadHandler(byte[] data, string contentType)
        {
            this.data = data;
            this.contentType = contentType;
        }
    }

    /// <summary>
    /// Unlike Unity's UnityWebRequest, this class does not implement IDisposable, so a using
    /// statement around it does not compile. It also lacks members Unity has, such as Get, Dispose
    /// and result.
    /// </summary>
    public class UnityWebRequest
    {
        Task task;

        public string url { get; set; }
        public string method { get; set; }
        public DownloadHandler downloadHandler { get; set; }
        public UploadHandler uploadHandler { get; set; }
        public string error { get; private set; }
        public long responseCode { get; private set; }
        public bool isDone { get { return task != null && task.IsCompleted; } }

        readonly Dictionary<string, string> headers = new Dictionary<string, string>();

        public void SetRequestHeader(string name, string value)
        {
            if (string.IsNullOrEmpty(name)) throw new ArgumentException("Cannot set a request header with a null or empty name");
            headers[name] = value;
        }

        public UnityWebRequest(string url)
        {
            this.url = url;
            method = "GET";
        }

        public static UnityWebRequest Put(string uri, byte[] bodyData)
        {
            UnityWebRequest request = new UnityWebRequest(uri);
            request.method = "PUT";
            request.uploadHandler = new UploadHandler(bodyData, "application/octet-stream");
            request.downloadHandler = new DownloadHandlerBuffer();
            return request;
        }

        public static UnityWebRequest Post(string uri, WWWForm formData)
        {
            UnityWebRequest request = new UnityWebRequest(uri);
            request.method = "POST";
            request.uploadHandler = new UploadHandler(formData.data, "application/x-www-form-urlencoded");
            request.downloadHandler = new DownloadHandlerBuffer();
            return request;
        }

        /// <summary>
        /// This returns nothing, while Unity's SendWebRequest returns a
        /// UnityWebRequestAsyncOperation that a coroutine can yield on, so callers here must poll
        /// isDone. A request built without a download handler gets a DownloadHandlerBuffer here,
        /// whereas Unity leaves downloadHandler null and discards the body.
        /// </summary>
        public void SendWebRequest()
        {
            if (downloadHandler == null) downloadHandler = new DownloadHandlerBuffer();
            UploadHandler upload = uploadHandler;
            task = WebTransfer.Send(method, url, upload == null ? null : upload.data, upload == null ? null : upload.contentType, headers, (code, body, err) =>
            {
                responseCode = code;
                downloadHandler.data = body;
                error = err;
            });
        }
    }

    public static class UnityWebRequestTexture
    {
        public static UnityWebRequest GetTexture(string uri)
        {
            UnityWebRequest request = new UnityWebRequest(uri);
            request.downloadHandler = new DownloadHandlerTexture();
            return request;
        }
    }

    internal static class WebTransfer
    {
        static readonly HttpClient client = new HttpClient();

        /// <summary>Runs one request in the background and hands its status, body and error (null when none) to done.</summary>
        internal static Task Send(string method, string url, byte[] body, string contentType, Dictionary<string, string> headers, Action<long, byte[], string> done)
        {
            Uri uri;
            if (string.IsNullOrEmpty(url) || !Uri.TryCreate(url, UriKind.Absolute, out uri) || (uri.Scheme != "http" && uri.Scheme != "https"))
            {
                done(0, new byte[0], "Malformed URL");
                return Task.CompletedTask;
            }
            return Task.Run(async () =>
            {
                try
                {
                    HttpRequestMessage message = new HttpRequestMessage(new HttpMethod(method), uri);
                    if (headers != null)
                    {
                        foreach (KeyValuePair<string, string> header in headers) message.Headers.TryAddWithoutValidation(header.Key, header.Value);
                    }
                    if (body != null)
                    {
                        message.Content = new ByteArrayContent(body);
                        message.Content.Headers.TryAddWithoutValidation("Content-Type", contentType);
                    }
                    using (HttpResponseMessage response = await client.SendAsync(message))
                    {
                        byte[] reply = await response.Content.ReadAsByteArrayAsync();
                        int code = (int)response.StatusCode;
                        done(code, reply, code >= 400 ? "HTTP/1.1 " + code + " " + response.ReasonPhrase : null);
                    }
                }
                catch (Exception e)
                {
                    done(0, new byte[0], e is HttpRequestException ? "Cannot connect to destination host" : e.Message);
                }
            });
        }

        internal static Texture2D DecodeImage(byte[] data)
        {
            StbImageSharp.ImageResult image;
            try
            {
                image = StbImageSharp.ImageResult.FromMemory(data, StbImageSharp.ColorComponents.RedGreenBlueAlpha);
            }
            catch (Exception)
            {
                return null;
            }
            Texture2D texture = new Texture2D(image.Width, image.Height);
            // The image's rows run top-down; a texture's first row is its bottom one.
            for (int y = 0; y < image.Height; y++)
            {
                for (int x = 0; x < image.Width; x++)
                {
                    int i = ((image.Height - 1 - y) * image.Width + x) * 4;
                    texture.SetPixel(x, y, new Color32(image.Data[i], image.Data[i + 1], image.Data[i + 2], image.Data[i + 3]));
                }
            }
            return texture;
        }
    }
}

namespace UnityEngine
{
    public class WWWForm
    {
        readonly List<KeyValuePair<string, string>> fields = new List<KeyValuePair<string, string>>();

        public void AddField(string fieldName, string value)
        {
            fields.Add(new KeyValuePair<string, string>(fieldName, value));
        }

        /// <summary>The fields URL-encoded as a form body (name=value&amp;...).</summary>
        public byte[] data
        {
            get
            {
                StringBuilder body = new StringBuilder();
                foreach (KeyValuePair<string, string> pair in fields)
                {
                    if (body.Length > 0) body.Append('&');
                    body.Append(Uri.EscapeDataString(pair.Key ?? "")).Append('=').Append(Uri.EscapeDataString(pair.Value ?? ""));
                }
                return Encoding.UTF8.GetBytes(body.ToString());
            }
        }
    }

    public class WWW
    {
        readonly Task task;
        readonly Networking.DownloadHandlerTexture reply = new Networking.DownloadHandlerTexture();
        string failure;

        public string url { get; private set; }
        public bool isDone { get { return task.IsCompleted; } }
        public byte[] bytes { get { return reply.data; } }
        public string text { get { return reply.text; } }
        public Texture2D texture { get { return reply.texture; } }
        public string error { get { return failure; } }

        public WWW(string url) : this(url, "GET", null, null) { }
        public WWW(string url, byte[] postData) : this(url, "POST", postData, "application/octet-stream") { }
        public WWW(string url, WWWForm form) : this(url, "POST", form.data, "application/x-www-form-urlencoded") { }

        WWW(string url, string method, byte[] body, string contentType)
        {
            this.url = url;
            task = Networking.WebTransfer.Send(method, url, body, contentType, null, (code, data, err) =>
            {
                reply.data = data;
                failure = err;
            });
        }
    }
}
