/*
 * Posts a string body, encoded as UTF-8, to a URL and returns the whole response body as text.
 * Post sends form-encoded data and PostJson sends JSON, and both go through Send, which sets the
 * content type and timeout, writes the body, and then reads the reply.
 */
using System.IO;
using System.Net;
using System.Text;

namespace AugustaKBSample
{
    public static class HttpPost
    {
        public static string Post(string url, string postData, int timeoutSeconds)
        {
            return Send(url, postData, "application/x-www-form-urlencoded", timeoutSeconds);
        }

        internal static string Send(string url, string body, string contentType, int timeoutSeconds)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "POST";
            request.ContentType = contentType;
            // Timeout takes milliseconds, so a timeoutSeconds of 30 becomes 30000.
            request.Timeout = timeoutSeconds * 1000;
            byte[] bytes = Encoding.UTF8.GetBytes(body);
            using (Stream stream = request.GetRequestStream())
            {
                stream.Write(bytes, 0, bytes.Length);
            }
            using (WebResponse response = request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream()))
            {
                return reader.ReadToEnd();
            }
        }
    }

    public static class HttpPostJson
    {
        public static string PostJson(string url, string json, int timeoutSeconds)
        {
            return HttpPost.Send(url, json, "application/json", timeoutSeconds);
        }
    }
}
