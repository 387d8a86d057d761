using System;
using System.Collections.Specialized;
using SlimCDGateway;
using Xunit;

namespace AugustaKBSample.Tests
{
    public class GatewayTests
    {
        private readonly Gateway gateway = new Gateway();

        internal static NameValueCollection Keyed(string cardnumber, DateTime expiry)
        {
            NameValueCollection request = new NameValueCollection();
            request["username"] = "merchant";
            request["password"] = "secret";
            request["transtype"] = "SALE";
            request["amount"] = "12.50";
            request["cardnumber"] = cardnumber;
            request["expmonth"] = expiry.Month.ToString("00");
            request["expyear"] = expiry.Year.ToString();
            return request;
        }

        [Theory]
        [InlineData("password", "")]
        [InlineData("transtype", "RETURN")]
        [InlineData("amount", "0")]
        [InlineData("cardnumber", "")]
        public void ErrorsAreAnsweredWithoutAGateidAndNotKept(string field, string value)
        {
            NameValueCollection request = Keyed("4111111111111111", DateTime.Now);
            request[field] = value;
            Sale error = this.gateway.Sell(request);
            Assert.Equal("Error", error.Response);
            Assert.Equal(0, error.GateId);
            Sale sale = this.gateway.Sell(Keyed("4111111111111111", DateTime.Now));
            Assert.Equal("Success", sale.Response);
            Assert.Equal(1, sale.GateId);
        }

        [Theory]
        [InlineData("4111111111111112", 0, "Invalid card number")]
        [InlineData("4111111111111111", -1, "Expired card")]
        public void DeclinesAreKeptWithAGateid(string cardnumber, int months, string description)
        {
            Sale declined = this.gateway.Sell(Keyed(cardnumber, DateTime.Now.AddMonths(months)));
            Assert.Equal("FAIL", declined.Response);
            Assert.Equal(description, declined.Description);
            Assert.Equal("", declined.AuthCode);
            Assert.Equal(1, declined.GateId);
        }

        [Theory]
        [InlineData("cardnumber", "6011111111111117", "DISC", "1117", "KEYED")]
        [InlineData("emvtags", "FFEE018112570C5454545454545454DYY121019F390105", "MC", "5454", "CHIP")]
        public void ReadsTheCard(string field, string value, string cardType, string last4, string entryMode)
        {
            NameValueCollection request = Keyed("", DateTime.Now);
            request["expyear"] = Form1Tests.YY;
            request[field] = value.Replace("YY", Form1Tests.YY);
            Sale sale = this.gateway.Sell(request);
            Assert.Equal("Success", sale.Response);
            Assert.Equal(6, sale.AuthCode.Length);
            Assert.Equal(cardType, sale.CardType);
            Assert.Equal(last4, sale.Last4);
            Assert.Equal(entryMode, sale.EntryMode);
        }
    }
}
