using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using SlimCDGateway;
using Xunit;

namespace AugustaKBSample.Tests
{
    // The one Form1 of the tests, made and shown as Program makes it, then the gateway stand-in on the tests'
    // port. The form comes first: under Mono, once System.Web has run in the test domain, the tests' App.config
    // no longer reads.
    internal static class Shop
    {
        /// <summary>
        /// Static readonly fields are initialized in the order they are written, so the form is
        /// built before the gateway starts, as the class comment requires. Swapping these two lines
        /// would start the gateway first.
        /// </summary>
        internal static readonly Form1 Form = Show(new Form1());
        internal static readonly Gateway Gateway = Start(new Gateway());

        private static Form1 Show(Form1 form)
        {
            form.Show();
            return form;
        }

        private static Gateway Start(Gateway gateway)
        {
            gateway.Start(new Uri(ConfigurationManager.AppSettings["statsURL"]).Port);
            return gateway;
        }
    }

    public class Form1Tests
    {
        // A year of expiry still to come, as the card readers write it.
        internal static readonly string YY = (DateTime.Now.Year % 100 + 3).ToString();

        /// <summary>
        /// Every instance gets the same form, so each test sets the fields it relies on rather than
        /// trusting defaults.
        /// </summary>
        private readonly Form1 form = Shop.Form;

        private T Find<T>(string name) where T : Control
        {
            // Searching with true reaches controls nested inside tab pages. If no control has that
            // name, [0] throws; if the control is another type, the cast throws.
            return (T)this.form.Controls.Find(name, true)[0];
        }

        // Runs the action with the tab selected, until done (if given), and returns the texts of the message
        // boxes shown meanwhile (Mono's MessageBoxForm keeps it in msgbox_text), which it closes as the user would.
        private List<string> Run(string tab, Action action, Func<bool> done = null)
        {
            List<string> shown = new List<string>();
            this.Find<TabControl>("tabControl1").SelectTab(tab);
            using (System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer())
            {
                // A Windows Forms timer ticks on the UI thread, and its ticks still run inside a
                // modal message box's loop. This is how a box is closed while action() is still
                // blocked in the click handler.
                closer.Interval = 100;
                closer.Tick += (sender, e) =>
                {
                    // Any open form other than Form1 is taken to be a message box. ToList copies
                    // the list first, because Close changes OpenForms.
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => !(f is Form1)).ToList())
                    {
                        // On a runtime whose message box lacks this private field, GetField gives
                        // null and GetValue throws.
                        shown.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box));
                        box.Close();
                    }
                };
                closer.Start();
                action();
                // With done given, this pumps messages every 10 ms until done() is true or 10
                // seconds pass. A timeout throws nothing; the test's assertions fail instead.
                // Without done, Run returns as soon as action returns.
                for (DateTime end = DateTime.Now.AddSeconds(10); done != null && !done() && DateTime.Now < end; Thread.Sleep(10))
                    Application.DoEvents();
            }
            return shown;
        }

        private List<string> Submit(string tab, string button)
        {
            // PerformClick raises Click synchronously, so any box the handler shows has been
            // recorded and closed by the time Submit returns.
            return this.Run(tab, () => this.Find<Button>(button).PerformClick());
        }

        // The sale's reply is shown, its gateid goes to txtGateID and the Receipt Data tab opens.
        private string AssertSold(List<string> shown, string response, string cardType, string last4)
        {
            // Exactly one message box must have been shown, holding the reply with its response,
            // cardtype and last4 elements.
            Assert.Single(shown);
            Assert.Contains("<response>" + response + "</response>", shown[0]);
            Assert.Contains("<cardtype>" + cardType + "</cardtype>", shown[0]);
            Assert.Contains("<last4>" + last4 + "</last4>", shown[0]);
            // After an error the form leaves "0" here, as XMLErrorStaysOnItsTab checks, so "0"
            // means no sale.
            Assert.NotEqual("0", this.Find<TextBox>("txtGateID").Text);
            Assert.Contains("<gateid>" + this.Find<TextBox>("txtGateID").Text + "</gateid>", shown[0]);
            Assert.Equal("tabReceipt", this.Find<TabControl>("tabControl1").SelectedTab.Name);
            return shown[0];
        }

        internal static string Hex(string text)
        {
            // Each ASCII byte becomes two uppercase hex digits, so "%B" becomes "2542".
            return string.Concat(Encoding.ASCII.GetBytes(text).Select(b => b.ToString("X2")));
        }

        [Fact]
        public void OpensWithSixTabsAndTheResourceTexts()
        {
            Assert.Equal(6, this.Find<TabControl>("tabControl1").TabPages.Count);
            Assert.StartsWith("<request>", this.Find<TextBox>("txtXMLPrefix").Text);
            Assert.Contains("\"transtype\": \"SALE\",", this.Find<TextBox>("txtJSONPrefix").Text);
            Assert.Contains("request.key = \"YOUR_KEY\";", this.Find<TextBox>("txtDOTNETPrefix").Text);
            Assert.Contains("Card Number", this.Find<TextBox>("txtPOSRedInstructions").Text);
            Assert.Contains("request.emvtags", this.Find<TextBox>("txtPOSInstructions").Text);
            Assert.Contains("JSON", this.Find<TextBox>("txtJSONInstructions").Text);
        }

        [Fact]
        public void POSSellsAKeyedCard()
        {
            this.Find<TextBox>("txtPOSCardNumber").Text = "4111111111111111";
            this.Find<TextBox>("txtPOSExpMonth").Text = "12";
            // The year is given with four digits here. The tracks in other tests carry only two.
            this.Find<TextBox>("txtPOSExpYear").Text = "20" + YY;
            this.AssertSold(this.Submit("tabPOS", "btnPOSSubmit"), "Success", "VISA", "1111");
            // A keyed sale has no EMV tags, so the receipt box stays empty, unlike after the chip
            // sale.
            Assert.Equal("", this.Find<RichTextBox>("rtbReceipt").Text);
        }

        [Fact]
        public void POSSubmitsASwipeByItself()
        {
            TextBox card = this.Find<TextBox>("txtPOSCardNumber");
            // No button is clicked: setting the text alone makes the form submit the swipe. The
            // done check waits until the form clears the card box.
            List<string> shown = this.Run("tabPOS", () => card.Text = "%b4111111111111111^doe/john^" + YY + "12101?;4111111111111111=" + YY + "12101?", () => card.Text == "");
            this.AssertSold(shown, "Success", "VISA", "1111");
        }

        [Fact]
        public void POSSellsAChipCard()
        {
            // The hex text is a card's EMV tags with YY placed in the expiry. The receipt then
            // lists some of those tag values by name.
            this.Find<TextBox>("txtPOSCardNumber").Text = "E13C5A0847617390010100105F2403" + YY + "12314F07A0000000031010500B5649534120435245444954950500000080009B02E8009F26081122334455667788";
            this.AssertSold(this.Submit("tabPOS", "btnPOSSubmit"), "Success", "VISA", "0010");
            // Removing "\r" lets the comparison hold whether lines end in "\r\n" or "\n".
            Assert.Equal("AID: A0000000031010\nAPPLABEL: VISA CREDIT\nTVR: 0000008000\nTSI: E800\nAC: 1122334455667788\n", this.Find<RichTextBox>("rtbReceipt").Text.Replace("\r", ""));
        }

        // A chip error is submitted by the end-of-swipe timer, as is a 12-character DFEE25 status.
        [Theory]
        [InlineData("DFEF6102F220", "Insert Card again")]
        [InlineData("DFEE25025009", "Card Rejected")]
        public void POSShowsTheReadersErrorAndPostsNothing(string read, string message)
        {
            TextBox card = this.Find<TextBox>("txtPOSCardNumber");
            // The gateid is saved so the test can check that no new sale replaced it.
            string gateid = this.Find<TextBox>("txtGateID").Text;
            List<string> shown = this.Run("tabPOS", () => card.Text = read, () => card.Text == "");
            Assert.Equal(message, this.Find<Label>("lblPOSError").Text);
            // No message box means no reply was shown, so nothing was posted.
            Assert.Empty(shown);
            Assert.Equal(gateid, this.Find<TextBox>("txtGateID").Text);
        }

        [Fact]
        public void DOTNETSellsAnEncryptedRead()
        {
            string frame = "02B700801F3C2800" + Hex("%B476173******0010^CARDHOLDER/VISA^" + YY + "12?;476173******0010=" + YY + "12?") + "9C4F1E0A77D2038B03";
            this.Find<TextBox>("txtDOTNETTrackData").Text = frame;
            this.AssertSold(this.Submit("tabDOTNET", "btnDOTNETSubmit"), "Success", "VISA", "0010");
        }

        [Fact]
        public void XMLSellsATrack()
        {
            // This is a track 2 read only. A number starting with 37 gives AMEX.
            this.Find<TextBox>("txtXMLTrackData").Text = ";371449635398431=" + YY + "12101?";
            this.AssertSold(this.Submit("tabXML", "btnXMLSubmit"), "Success", "AMEX", "8431");
        }

        [Fact]
        public void XMLErrorStaysOnItsTab()
        {
            this.Find<TextBox>("txtXMLTrackData").Text = ";3714496353=" + YY + "12101?";
            List<string> shown = this.Submit("tabXML", "btnXMLSubmit");
            Assert.Contains("<response>Error</response>", shown.Single());
            Assert.Equal("0", this.Find<TextBox>("txtGateID").Text);
            Assert.Equal("tabXML", this.Find<TabControl>("tabControl1").SelectedTab.Name);
        }

        [Fact]
        public void JSONSellsATrack()
        {
            this.Find<TextBox>("txtJSONTrackData").Text = "%B5454545454545454^MC/TEST^" + YY + "12101?";
            List<string> shown = this.Submit("tabJSON", "btnJSONSubmit");
            // In the JSON reply the gateid is a bare number followed by a comma.
            Assert.Contains("\"gateid\": " + this.Find<TextBox>("txtGateID").Text + ",", shown.Single());
            Assert.Contains("\"cardtype\": \"MC\"", shown[0]);
            Assert.Equal("tabReceipt", this.Find<TabControl>("tabControl1").SelectedTab.Name);
            // The same reply on one line, without spaces, as a compact JSON reply comes.
            string compact = Regex.Replace(shown[0], "\\s", "");
            // The form's private method is called by reflection on the compact text. Invoke
            // returns an object, so this holds only if that object is the same string as the text
            // box.
            Assert.Equal(this.Find<TextBox>("txtGateID").Text, typeof(Form1).GetMethod("GetGateIDFromJSON", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this.form, new object[] { compact }));
        }
    
        // A sale made at the gateway under the username, for the Receipt Data tab to fetch.
        private string SoldAtTheGateway(string username, string field, string value)
        {
            // Each field goes in as the gateway reads a form post. The field and value chosen
            // decide how the card is read, for example cardnumber for a keyed card or emvtags for
            // a chip. The form is bypassed entirely.
            NameValueCollection request = new NameValueCollection();
            request["username"] = username;
            request["password"] = "secret";
            request["transtype"] = "SALE";
            request["amount"] = "12.50";
            request["expmonth"] = "12";
            request["expyear"] = "20" + YY;
            request[field] = value;
            return Shop.Gateway.Sell(request).GateId.ToString();
        }

        [Fact]
        public void GetReceiptShowsTheReceipt()
        {
            // Changing the last digit of the Luhn-valid 4111111111111111 by one leaves a Luhn sum
            // ending in 1, not 0. That is why the sale is declined as an invalid card number.
            string gateid = this.SoldAtTheGateway("YOUR_USERNAME", "cardnumber", "4111111111111112");
            this.Find<TextBox>("txtGateID").Text = gateid;
            this.Submit("tabReceipt", "btnGetReceipt");
            string[] lines = this.Find<RichTextBox>("rtbReceipt").Text.Replace("\r", "").Split('\n');
            // Skip(1) leaves out the time line, which is checked below. The trailing "" comes from
            // the receipt's final line break.
            Assert.Equal(new[] { "SALE", "VISA ************1112", "KEYED", "AMOUNT: 12.50", "DECLINED: Invalid card number", "GATEID: " + gateid, "" }, lines.Skip(1));
            Assert.True(DateTime.Now - DateTime.Parse(lines[0]) < TimeSpan.FromMinutes(1));
        }

        [Fact]
        public void GetReceiptFindsNoTransactionOfAnotherMerchantOrAnUnknownGateid()
        {
            // Both a sale under another username and a gateid never issued must give the same
            // message.
            foreach (string gateid in new[] { this.SoldAtTheGateway("ANOTHER_USERNAME", "cardnumber", "4111111111111111"), "999999" })
            {
                this.Find<TextBox>("txtGateID").Text = gateid;
                this.Submit("tabReceipt", "btnGetReceipt");
                Assert.Equal("No transaction found for gateid " + gateid, this.Find<RichTextBox>("rtbReceipt").Text.Trim());
            }
        }

        [Fact]
        public void GetEMVReceiptTagsAsXML()
        {
            this.Find<TextBox>("txtGateID").Text = this.SoldAtTheGateway("YOUR_USERNAME", "emvtags", "E11B5A0847617390010100105F2403" + YY + "12319F2608A1B2C3D4E5F60718");
            // The box is cleared again after the submit, because the form is shared and later
            // tests expect the plain receipt.
            this.Find<CheckBox>("chkAsXML").Checked = true;
            this.Submit("tabReceipt", "btnGetEMVReceipt");
            this.Find<CheckBox>("chkAsXML").Checked = false;
            // Whitespace is stripped, so only the elements count, not their layout.
            Assert.Equal("<emvreceiptdata><AC>A1B2C3D4E5F60718</AC></emvreceiptdata>", Regex.Replace(this.Find<RichTextBox>("rtbReceipt").Text, "\\s", ""));
        }

        [Fact]
        public void WebsitePageSells()
        {
            // The private statsURL field is read by reflection, so the page comes from the same
            // host the form uses.
            string page = (string)typeof(Form1).GetField("statsURL", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this.form) + "/soft/augustasample.asp";
            using (WebClient client = new WebClient())
            {
                // A GET must return a form that posts back to the same page.
                Assert.Contains("<form method=\"post\" action=\"/soft/augustasample.asp\">", client.DownloadString(page));
                NameValueCollection sale = new NameValueCollection();
                sale["username"] = "YOUR_USERNAME";
                sale["password"] = "YOUR_PASSWORD";
                sale["transtype"] = "SALE";
                sale["amount"] = "3.00";
                sale["trackdata"] = ";6011111111111117=" + YY + "12101?";
                Assert.Matches("<p>Success: Approved</p><p>GateID: [1-9][0-9]*</p>", Encoding.UTF8.GetString(client.UploadValues(page, sale)));
            }
        }
    }
}
