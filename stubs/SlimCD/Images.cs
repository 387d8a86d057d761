// Stand-in for the SlimCD .NET client library, written from the calls in Form1.cs: the receipts.
using System;
using System.Collections.Specialized;

namespace SlimCD
{
    public class Images
    {
        public bool UsePreconfigProxy;
        public string transURL;
        public string statsURL;

        public class GetReceiptRequest
        {
            public string username;
            public string password;
            public Int32 gateid;
        }

        public class GetReceiptReply
        {
            public string receipttext;
        }

        public class GetEMVReceiptDataRequest
        {
            public string username;
            public string password;
            public Int32 gateid;
            public string xml;
        }

        public class GetEMVReceiptDataReply
        {
            public string receipttext;
        }

        public GetReceiptReply GetReceipt(GetReceiptRequest request, int timeoutSeconds)
        {
            NameValueCollection fields = new NameValueCollection();
            fields["username"] = request.username;
            fields["password"] = request.password;
            fields["gateid"] = request.gateid.ToString();
            GetReceiptReply reply = new GetReceiptReply();
            reply.receipttext = Http.Post(this.statsURL + "/wswebservices/GetReceipt.asp", fields, this.UsePreconfigProxy, timeoutSeconds);
            return reply;
        }

        public GetEMVReceiptDataReply GetEMVReceiptData(GetEMVReceiptDataRequest request, int timeoutSeconds)
        {
            NameValueCollection fields = new NameValueCollection();
            fields["username"] = request.username;
            fields["password"] = request.password;
            fields["gateid"] = request.gateid.ToString();
            fields["xml"] = request.xml;
            GetEMVReceiptDataReply reply = new GetEMVReceiptDataReply();
            reply.receipttext = Http.Post(this.statsURL + "/wswebservices/GetEMVReceiptData.asp", fields, this.UsePreconfigProxy, timeoutSeconds);
            return reply;
        }
    }
}
