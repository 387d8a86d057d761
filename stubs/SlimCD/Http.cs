// Stand-in for the SlimCD .NET client library, written from the calls in Form1.cs: its form POST.
using System;
using System.Collections.Specialized;
using System.Net;
using System.Text;

namespace SlimCD
{
    internal class Http : WebClient
    {
        private int timeoutSeconds;

        internal static string Post(string url, NameValueCollection fields, bool usePreconfigProxy, int timeoutSeconds)
        {
            using (Http client = new Http())
            {
                client.timeoutSeconds = timeoutSeconds;
                client.Proxy = usePreconfigProxy ? WebRequest.GetSystemWebProxy() : null;
                return Encoding.UTF8.GetString(client.UploadValues(url, fields));
            }
        }

        protected override WebRequest GetWebRequest(Uri address)
        {
            WebRequest request = base.GetWebRequest(address);
            request.Timeout = this.timeoutSeconds * 1000;
            return request;
        }
    }
}
