// Stand-in for the SlimCD .NET client library, written from the calls in Form1.cs: the sale request.
using System;
using System.Collections.Specialized;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace SlimCD
{
    public class Transact
    {
        public bool UsePreconfigProxy;
        public bool debug;
        public string transURL;
        public string statsURL;

        public class ProcessTransactionRequest
        {
            public string username;
            public string password;
            public Int32 clientid;
            public Int32 siteid;
            public Int32 priceid;
            public string key;
            public string product;
            public string version;
            public string transtype;
            public string amount;
            public string allow_duplicates;
            public string trackdata;
            public string emvtags;
            public string cardnumber;
            public string expmonth;
            public string expyear;
        }

        public class ProcessTransactionReply
        {
            public string recvdata;
            public Int32 gateid;
        }

        public ProcessTransactionReply ProcessTransaction(ProcessTransactionRequest request, int timeoutSeconds)
        {
            XElement xmldata = new XElement("request");
            foreach (FieldInfo field in typeof(ProcessTransactionRequest).GetFields())
            {
                string value = Convert.ToString(field.GetValue(request));
                if (!string.IsNullOrEmpty(value))
                    xmldata.Add(new XElement(field.Name == "version" ? "ver" : field.Name, value));
            }
            NameValueCollection fields = new NameValueCollection();
            fields["UserName"] = request.username;
            fields["password"] = request.password;
            fields["XMLData"] = xmldata.ToString(SaveOptions.DisableFormatting);
            if (this.debug)
                Console.WriteLine("SlimCD request: " + fields["XMLData"]);

            ProcessTransactionReply reply = new ProcessTransactionReply();
            reply.recvdata = Http.Post(this.transURL + "/wswebservices/transact.asmx/ProcessTransaction", fields, this.UsePreconfigProxy, timeoutSeconds);
            if (this.debug)
                Console.WriteLine("SlimCD reply: " + reply.recvdata);
            Match gateid = Regex.Match(reply.recvdata, "<gateid>(\\d+)</gateid>");
            if (gateid.Success)
                reply.gateid = Int32.Parse(gateid.Groups[1].Value);
            return reply;
        }
    }
}
