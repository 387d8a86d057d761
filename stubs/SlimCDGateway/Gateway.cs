// Stand-in for the SlimCD payment gateway, its trans and stats servers: sells by the card data of each
// request and keeps the transactions in memory. Run: mono SlimCDGateway.exe [port], 8085 by default.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Web;
using System.Xml.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace SlimCDGateway
{
    public class Gateway
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly List<Sale> sales = new List<Sale>();
        private readonly Random random = new Random();

        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8085;
            new Gateway().Start(port);
            Console.WriteLine("SlimCD gateway stand-in listening on http://localhost:" + port + "/");
            Thread.Sleep(Timeout.Infinite);
        }

        public void Start(int port)
        {
            this.listener.Prefixes.Add("http://localhost:" + port + "/");
            this.listener.Start();
            this.listener.BeginGetContext(this.Accept, null);
        }

        // Each request is answered on a thread of its own, while the next one is awaited.
        private void Accept(IAsyncResult result)
        {
            HttpListenerContext context = this.listener.EndGetContext(result);
            this.listener.BeginGetContext(this.Accept, null);
            string reply;
            string contentType = "text/plain";
            try
            {
                string body = new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd();
                NameValueCollection form = HttpUtility.ParseQueryString(body);
                switch (context.Request.Url.AbsolutePath.ToLowerInvariant())
                {
                    case "/wswebservices/transact.asmx/processtransaction":
                        contentType = "text/xml";
                        reply = JsonConvert.DeserializeXNode(Reply(this.Sell(XmlRequest(form))).ToString()).ToString();
                        break;
                    case "/soft/json/jsonpayment.asp":
                        contentType = "application/json";
                        reply = Reply(this.Sell(JsonRequest(body))).ToString(Formatting.Indented).Replace(Environment.NewLine, "\r\n");
                        break;
                    case "/wswebservices/getreceipt.asp":
                        reply = this.Receipt(form);
                        break;
                    case "/wswebservices/getemvreceiptdata.asp":
                        reply = this.EMVReceiptData(form);
                        break;
                    case "/soft/augustasample.asp":
                        contentType = "text/html";
                        reply = this.SalePage(context.Request.HttpMethod == "POST" ? this.Sell(form) : null);
                        break;
                    default:
                        context.Response.StatusCode = 404;
                        reply = "Not found";
                        break;
                }
            }
            catch (Exception exception)
            {
                context.Response.StatusCode = 500;
                reply = exception.Message;
            }
            byte[] bytes = Encoding.UTF8.GetBytes(reply);
            context.Response.ContentType = contentType + "; charset=utf-8";
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        // The fields of <request> in XMLData, with the credentials of the form.
        private static NameValueCollection XmlRequest(NameValueCollection form)
        {
            NameValueCollection request = new NameValueCollection();
            foreach (XElement field in XElement.Parse(form["XMLData"]).Elements())
                request[field.Name.LocalName] = field.Value;
            request["username"] = form["UserName"];
            request["password"] = form["password"];
            return request;
        }

        private static NameValueCollection JsonRequest(string body)
        {
            NameValueCollection request = new NameValueCollection();
            foreach (JProperty field in JObject.Parse(body).Properties())
                request[field.Name] = (string)field.Value;
            return request;
        }

        // An error is answered with gateid 0 and is not kept; an approval or a decline is kept.
        public Sale Sell(NameValueCollection request)
        {
            Sale sale = new Sale();
            sale.Username = request["username"] ?? "";
            sale.Amount = request["amount"] ?? "";
            decimal amount;
            Card card = Card.Read(request);
            // Any non-empty username and password get past this check and no account is looked up,
            // unlike the real SlimCD gateway, which rejects unknown credentials.
            if (sale.Username == "" || string.IsNullOrEmpty(request["password"]))
                sale.Description = "Username and password are required";
            else if (!"SALE".Equals(request["transtype"], StringComparison.OrdinalIgnoreCase))
                sale.Description = "Transtype not supported: " + request["transtype"];
            else if (!decimal.TryParse(sale.Amount, NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out amount) || amount <= 0)
                sale.Description = "Invalid amount: " + sale.Amount;
            else if (card == null)
                sale.Description = "No card data that can be read";
            if (sale.Description != "")
                return sale;

            sale.CardType = card.Type;
            sale.Last4 = card.Number.Substring(card.Number.Length - 4);
            sale.EntryMode = card.EntryMode;
            sale.Tags = card.Tags;
            sale.Response = "FAIL";
            if (!card.PassesLuhn)
                sale.Description = "Invalid card number";
            else if (card.Expired)
                sale.Description = "Expired card";
            else
            {
                sale.Response = "Success";
                sale.Description = "Approved";
            }
            lock (this.sales)
            {
                if (sale.Response == "Success")
                    for (int i = 0; i < 6; i++)
                        sale.AuthCode += "ABCDEFGHJKLMNPQRSTUVWXYZ0123456789"[this.random.Next(34)];
                sale.Time = DateTime.Now;
                this.sales.Add(sale);
                sale.GateId = this.sales.Count;
            }
            return sale;
        }

        // The transaction of the request's gateid, if the request's username made it.
        private Sale Find(NameValueCollection request)
        {
            int gateid;
            int.TryParse(request["gateid"], out gateid);
            lock (this.sales)
                return gateid > 0 && gateid <= this.sales.Count && this.sales[gateid - 1].Username == request["username"] ? this.sales[gateid - 1] : null;
        }

        private string Receipt(NameValueCollection request)
        {
            Sale sale = this.Find(request);
            if (sale == null)
                return "No transaction found for gateid " + request["gateid"] + "\r\n";
            return string.Join("\r\n",
                sale.Time.ToString("yyyy-MM-dd HH:mm:ss"),
                "SALE",
                sale.CardType + " ************" + sale.Last4,
                sale.EntryMode,
                "AMOUNT: " + sale.Amount,
                sale.Response == "Success" ? "APPROVED " + sale.AuthCode : "DECLINED: " + sale.Description,
                "GATEID: " + sale.GateId) + "\r\n";
        }

        // The EMV receipt fields of a chip transaction, as NAME: value lines, or as XML with xml=1.
        private string EMVReceiptData(NameValueCollection request)
        {
            Sale sale = this.Find(request);
            XElement data = new XElement("emvreceiptdata");
            Dictionary<string, string> tags = sale != null && sale.Tags != null ? sale.Tags : new Dictionary<string, string>();
            string value;
            if (tags.TryGetValue("4F", out value) || tags.TryGetValue("84", out value))
                data.Add(new XElement("AID", value));
            if (tags.TryGetValue("50", out value))
                data.Add(new XElement("APPLABEL", Encoding.ASCII.GetString(Card.Bytes(value))));
            if (tags.TryGetValue("95", out value))
                data.Add(new XElement("TVR", value));
            if (tags.TryGetValue("9B", out value))
                data.Add(new XElement("TSI", value));
            if (tags.TryGetValue("9F26", out value))
                data.Add(new XElement("AC", value));
            if (request["xml"] == "1")
                return data.ToString();
            return string.Concat(data.Elements().Select(field => field.Name + ": " + field.Value + "\r\n"));
        }

        // The hosted sale page: a form that posts to itself, with the result of the sale it posted.
        private string SalePage(Sale sale)
        {
            string result = sale == null ? "" : "<p>" + sale.Response + ": " + HttpUtility.HtmlEncode(sale.Description) + "</p><p>GateID: " + sale.GateId + "</p>";
            return "<!DOCTYPE html><html><head><title>SlimCD sale</title></head><body><h1>Sale</h1>" + result +
                "<form method=\"post\" action=\"/soft/augustasample.asp\"><input type=\"hidden\" name=\"transtype\" value=\"SALE\">" +
                "<p>Username <input name=\"username\"></p><p>Password <input name=\"password\" type=\"password\"></p>" +
                "<p>Amount <input name=\"amount\" value=\"10.00\"></p><p>Track data <input name=\"trackdata\" size=\"80\" autofocus></p>" +
                "<p><input type=\"submit\" value=\"Sell\"></p></form></body></html>";
        }

        // The reply's fields, answered as JSON, or as XML made from it.
        private static JObject Reply(Sale sale)
        {
            return new JObject(new JProperty("reply", new JObject(
                new JProperty("response", sale.Response),
                new JProperty("responsecode", Array.IndexOf(new[] { "Success", "FAIL", "Error" }, sale.Response).ToString()),
                new JProperty("description", sale.Description),
                new JProperty("datablock", new JObject(
                    new JProperty("gateid", sale.GateId),
                    new JProperty("authcode", sale.AuthCode),
                    new JProperty("approved", sale.Response == "Success" ? "Y" : "N"),
                    new JProperty("cardtype", sale.CardType),
                    new JProperty("last4", sale.Last4),
                    new JProperty("amount", sale.Amount))))));
        }
    }
}
