/*
 * Runs a tabbed Windows Forms demo that sends a card sale to a payment gateway in four ways: the
 * POS tab and the .NET tab call the SlimCD Transact library, the XML tab makes a form-encoded
 * post, and the JSON tab posts a JSON body. Every path reads an amount and card data from its tab,
 * clears the card box, shows the raw reply in a message box, and writes the returned gateway ID
 * into the receipt tab's ID box. A non-empty ID other than "0" switches to the receipt tab and
 * clicks the EMV receipt button, which fetches receipt text for that ID. On the POS tab, a
 * two-second timer restarts on each keystroke or text change, and it submits automatically once
 * the input looks like complete device output. The credentials and URL fields below are shared by
 * all paths.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using SlimCD;

namespace AugustaKBSample
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Replaced with a fresh timer on each keystroke or text change in the POS card box, and
        /// its Tick runs pushPOSSubmit. pushPOSSubmit clicks submit only while this field is
        /// non-null, and btnPOSSubmit_Click sets it to null at the start of every submit.
        /// </summary>
        public System.Windows.Forms.Timer POSEndOfSwipeTimer;

        /// <summary>
        /// Taken from appSettings when present, otherwise the literal. Only the XML path posts
        /// here.
        /// </summary>
        string WebservicesURL = System.Configuration.ConfigurationManager.AppSettings["WebservicesURL"] ?? "https://trans.slimcd.com/wswebservices/transact.asmx/ProcessTransaction";
        /// <summary>
        /// Taken from appSettings when present, otherwise the literal. Only the JSON path posts
        /// here.
        /// </summary>
        string JsonURL = System.Configuration.ConfigurationManager.AppSettings["JsonURL"] ?? "https://trans.slimcd.com/soft/json/jsonpayment.asp";

        // these credentials and transact & stats URL items are hardcoded here for testing
        string username = "YOUR_USERNAME";
        /// <summary>
        /// clientid, siteid and priceid go as-is into the library requests and are written as bare
        /// numbers into the XML and JSON bodies.
        /// </summary>
        Int32 clientid = 0;
        Int32 siteid = 0;
        Int32 priceid = 74;
        string password = "YOUR_PASSWORD";
        string key = "YOUR_KEY";
        /// <summary>
        /// Both URLs are handed to every Transact and Images object. statsURL also builds the
        /// browser start page and the direct EMV receipt URL.
        /// </summary>
        string transURL = System.Configuration.ConfigurationManager.AppSettings["transURL"] ?? "https://trans.slimcd.com";
        string statsURL = System.Configuration.ConfigurationManager.AppSettings["statsURL"] ?? "https://stats.slimcd.com";

        /// <summary>
        /// Lets Form1_Activated move focus to the card box on the first activation only, so coming
        /// back to the window later does not take focus away from another field.
        /// </summary>
        bool firsttime = true;

        /// <summary>
        /// The browser URL is set after InitializeComponent, so the page built from statsURL
        /// replaces the fixed address the designer assigns.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
            this.webBrowserControl.Url = new Uri(this.statsURL + "/soft/augustasample.asp");
        }

        private void Form1_Activated(object sender, EventArgs e)
        {
            if (firsttime)
            {
                firsttime = false;
                this.txtPOSCardNumber.Focus();
            }
        }
        /// <summary>
        /// Sorts the card box text into trackdata, emvtags or card number plus expiry, and screens
        /// device status strings before anything is sent. Examples: "%B4111..." goes out as
        /// trackdata; "02...03" goes out as trackdata; "DFEE25025009" gets the error "Card
        /// Rejected" and is not sent; "4111111111111111" goes out as cardnumber together with the
        /// two expiry boxes.
        /// </summary>
        private void btnPOSSubmit_Click(object sender, EventArgs e)
        {
            // Cleared first so that a timer tick during or after this submit cannot click the
            // button a second time through pushPOSSubmit.
            this.POSEndOfSwipeTimer = null;

            SlimCD.Transact.ProcessTransactionRequest request = new Transact.ProcessTransactionRequest();

            request.username = this.username;
            request.password = this.password;
            request.clientid = this.clientid;
            request.siteid = this.siteid;
            request.priceid = this.priceid;
            request.password = this.password;
            request.key = this.key;
            request.product = "YourProductNameHere";
            request.version = "1.0";
            request.transtype = "SALE";
            request.amount = this.txtPOSAmount.Text;
            request.allow_duplicates = "yes";
            // Text of two characters or fewer sets no card field at all, and the request still
            // goes out carrying only the amount.
            if (txtPOSCardNumber.Text.Length > 2)
            {
                // Written back in uppercase so that the hex prefix checks and the value that is
                // sent agree. Assigning Text raises TextChanged, which restarts the timer.
                txtPOSCardNumber.Text = txtPOSCardNumber.Text.ToUpper();
                // A leading "%" or ";" sends the whole text as trackdata.
                if (txtPOSCardNumber.Text.Substring(0, 1) == "%" || txtPOSCardNumber.Text.Substring(0, 1) == ";")
                    request.trackdata = this.txtPOSCardNumber.Text;
                else if (txtPOSCardNumber.Text.Substring(0, 2) == "02" &&
                         txtPOSCardNumber.Text.Substring(txtPOSCardNumber.Text.Length-2,2) == "03")
                    request.trackdata = this.txtPOSCardNumber.Text;
                else if (txtPOSCardNumber.Text.Length > 6 && (txtPOSCardNumber.Text.ToUpper().Substring(0,4) == "9F39" || txtPOSCardNumber.Text.ToUpper().Substring(0,2) == "DF" || txtPOSCardNumber.Text.ToUpper().Substring(0,2) == "E1" || txtPOSCardNumber.Text.ToUpper().Substring(0,6) == "FFEE1F"))
                {
                    // The prefix test above needs a length over 6 because it reads up to six
                    // characters. Texts that match go out as emvtags.
                    request.emvtags = this.txtPOSCardNumber.Text;

                    // Only two shapes are screened: anything starting "DFEF61", or exactly 12
                    // characters starting "DFEE25". These are the same shapes pushPOSSubmit
                    // auto-submits on.
                    if (txtPOSCardNumber.Text.ToUpper().StartsWith("DFEF61") || (txtPOSCardNumber.Text.Length == 12 && txtPOSCardNumber.Text.ToUpper().StartsWith("DFEE25")))
                    {
                        // An empty string from GetAugustaError means there is no error, and the
                        // request continues with emvtags set.
                        String error = GetAugustaError(txtPOSCardNumber.Text);
                        if (error != "")
                        {
                            // On an error the transaction is never sent. The message is shown, and
                            // the box is cleared and refocused for the next read.
                            this.lblPOSError.Text = error;
                            this.txtPOSCardNumber.Text = "";
                            this.txtPOSCardNumber.Focus();
                            return;
                        }
                    }
                }
                else
                {
                    // Anything that matches no device format is treated as a typed card number,
                    // with the expiry taken from the month and year boxes.
                    request.cardnumber = this.txtPOSCardNumber.Text;
                    request.expmonth = this.txtPOSExpMonth.Text;
                    request.expyear = this.txtPOSExpYear.Text;
                }
            }
            // Cleared before the network call. The TextChanged this raises starts a new timer, but
            // pushPOSSubmit finds empty text and does nothing.
            this.txtPOSCardNumber.Text = "";
            this.lblPOSError.Text = "";

            SlimCD.Transact trans = new SlimCD.Transact();
            trans.UsePreconfigProxy = true;
            trans.debug = true;
            trans.transURL = this.transURL;
            trans.statsURL = this.statsURL;
            // This call waits until the gateway replies or the time limit passed as 90 runs out.
            // The other calls in this class pass 60.
            SlimCD.Transact.ProcessTransactionReply reply = trans.ProcessTransaction(request, 90);
            // Modal, so the steps below wait until the user closes the box.
            MessageBox.Show(reply.recvdata);

            // Setting the ID text first matters: its TextChanged handler enables btnGetEMVReceipt,
            // and PerformClick has no effect on a disabled button.
            this.txtGateID.Text = reply.gateid.ToString();
            this.rtbReceipt.Text = "";
            // "0" or an empty ID means there is no transaction to fetch a receipt for, so the form
            // stays on the current tab.
            if (this.txtGateID.Text != "" && this.txtGateID.Text != "0")
            {
                this.tabControl1.SelectTab("tabReceipt");
                this.btnGetEMVReceipt.PerformClick();
            }
        }

        /// <summary>
        /// Turns a device status string into a message for the user, or returns "" when the string
        /// is not a known error. Every input starting "DFEF61" returns a message, falling back to
        /// the generic re-insert text. Inputs starting "FFEE1F" or "DFEE02" are looked up by the
        /// two characters at index 8–9; for example, "DFEE020105" gives "05", which means "The card
        /// must be swiped". Any other input must match one of the listed 12-character strings
        /// exactly.
        /// </summary>
        private string GetAugustaError(string emvtags)
        {
            if (emvtags.ToUpper().StartsWith("DFEF61"))
            {
                if (emvtags.ToUpper().StartsWith("DFEF6102F200"))
                    return "Device not properly configured for this card";
                else if (emvtags.ToUpper().StartsWith("DFEF6102F220"))
                    return "Insert Card again";
                else if (emvtags.ToUpper().StartsWith("DFEF6102F221"))
                    return "Card not configured. Please Swipe";
                else if (emvtags.ToUpper().StartsWith("DFEF6102F222"))
                    return "Retry Counter reached. Please Swipe";
                else
                    return "Cannot Read Chip Card.  Re-insert or swipe the card";
            }
            else if (emvtags.ToUpper().StartsWith("FFEE1F") || emvtags.ToUpper().StartsWith("DFEE02"))
            {
                // Substring(8,2) needs at least 10 characters. A shorter string, or a code that is
                // not listed, returns "".
                if (emvtags.Length >= 10)
                {
                    switch (emvtags.Substring(8,2).ToUpper())
                    {
                        case "04":
                            return "The card must be inserted";
                        case "05":
                            return "The card must be swiped";
                        case "21":
                            return "Present one card at a time";
                        case "22":
                            return "Contactless transaction limit exceeded";
                        case "24":
                            return "Bad card read, try again";
                        case "25":
                            return "Card blocked";
                        case "26":
                            return "Expired card";
                        case "27":
                            return "Card not supported";
                        default:
                            return "";
                    }
                }
                else
                    return "";
            }
            else
            {
                // Exact, case-sensitive match. The POS caller has already uppercased the text.
                switch (emvtags)
                {
                    case "DFEE25025000":
                    case "DFEE25025001":
                        return "Chip Declined";
                    case "DFEE25025009":
                        return "Card Rejected";
                    case "DFEE25025023":
                    case "DFEE25025036":
                        return "Card Blocked by Chip/Terminal";
                    case "DFEE25025005":
                        return "Card not supported or device not configured";
                    case "DFEE25020008":
                    case "DFEE25023012":
                        return "Timeout reading card data, please retry";
                }
                return "";
            }
        }

        /// <summary>
        /// Turns off any previous timer and starts a new 2000 ms one, so the tick comes two seconds
        /// after the latest change. A device that sends a whole read quickly therefore gets exactly
        /// one check at the end.
        /// </summary>
        private void txtPOSCardNumber_TextChanged(object sender, EventArgs e)
        {
            if (POSEndOfSwipeTimer != null)
            {
                POSEndOfSwipeTimer.Enabled = false;
                POSEndOfSwipeTimer = null;
            }

            POSEndOfSwipeTimer = new System.Windows.Forms.Timer();
            POSEndOfSwipeTimer.Interval = 2000;
            POSEndOfSwipeTimer.Tick -= new EventHandler(this.pushPOSSubmit);
            POSEndOfSwipeTimer.Tick += new EventHandler(this.pushPOSSubmit);
            POSEndOfSwipeTimer.Enabled = true;
        }

        /// <summary>
        /// Restarts the same two-second wait on each key press. Keyboard-style device input arrives
        /// as key presses, so this covers reads the TextChanged handler would also see.
        /// </summary>
        private void txtPOSCardNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (POSEndOfSwipeTimer != null)
            {
                POSEndOfSwipeTimer.Enabled = false;
                POSEndOfSwipeTimer = null;
            }

            POSEndOfSwipeTimer = new System.Windows.Forms.Timer();
            POSEndOfSwipeTimer.Interval = 2000;
            POSEndOfSwipeTimer.Tick -= new EventHandler(this.pushPOSSubmit);
            POSEndOfSwipeTimer.Tick += new EventHandler(this.pushPOSSubmit);
            POSEndOfSwipeTimer.Enabled = true;
        }

        /// <summary>
        /// Submits automatically only for input that looks complete: more than 50 characters, a
        /// "DFEF61" status, or a 12-character "DFEE25" status. A typed 16-digit card number never
        /// qualifies and needs the submit button.
        /// </summary>
        public void pushPOSSubmit(object sender, EventArgs e)
        {
            if (this.txtPOSCardNumber.Text.Length > 50 ||
                this.txtPOSCardNumber.Text.ToUpper().StartsWith("DFEF61") ||
                (this.txtPOSCardNumber.Text.Length == 12 && this.txtPOSCardNumber.Text.ToUpper().StartsWith("DFEE25")))
            {
                if (POSEndOfSwipeTimer != null)
                {
                    // The timer is disabled before the click so it does not tick again while the
                    // submit runs.
                    POSEndOfSwipeTimer.Enabled = false;
                    this.btnPOSSubmit.PerformClick();
                }
            }
        }

        private void backButton_Click(object sender, EventArgs e)
        {
            // Moves the embedded browser back one page in its history.
            this.webBrowserControl.GoBack();
        }

        private void webBrowserControl_LocationChanged(object sender, EventArgs e)
        {
            // Control.LocationChanged reports a change in the control's position. This handler
            // shows the HTML of the page currently loaded.
            MessageBox.Show(this.webBrowserControl.DocumentText);
        }

        /// <summary>
        /// Builds the same library request as the POS tab, but sends the box text unchanged as
        /// trackdata, with no format sorting, no product or version, and no error screening.
        /// </summary>
        private void btnDOTNETSubmit_Click(object sender, EventArgs e)
        {
            SlimCD.Transact.ProcessTransactionRequest request = new Transact.ProcessTransactionRequest();

            request.username = this.username;
            request.password = this.password;
            request.clientid = this.clientid;
            request.siteid = this.siteid;
            request.priceid = this.priceid;
            request.password = this.password;
            request.key = this.key;
            request.transtype = "SALE";
            request.amount = this.txtDOTNETAmount.Text;
            request.trackdata = this.txtDOTNETTrackData.Text;
            request.allow_duplicates = "yes";
            // The track data is cleared before sending. The request object already holds its own
            // copy of the string.
            this.txtDOTNETTrackData.Text = "";

            SlimCD.Transact trans = new SlimCD.Transact();
            trans.UsePreconfigProxy = true;
            trans.debug = true;
            trans.transURL = this.transURL;
            trans.statsURL = this.statsURL;
            SlimCD.Transact.ProcessTransactionReply reply = trans.ProcessTransaction(request, 90);
            MessageBox.Show(reply.recvdata);

            this.txtGateID.Text = reply.gateid.ToString();
            this.rtbReceipt.Text = "";
            if (this.txtGateID.Text != "" && this.txtGateID.Text != "0")
            {
                this.tabControl1.SelectTab("tabReceipt");
                this.btnGetEMVReceipt.PerformClick();
            }
        }

        /// <summary>
        /// Writes the XML by plain string concatenation, so the amount and track data go in without
        /// XML escaping. The whole document is then URL-encoded as one form field next to the
        /// username and the URL-encoded password.
        /// </summary>
        private void btnXMLSubmit_Click(object sender, EventArgs e)
        {
            String xmldata = "<request>" +
                             "<clientid>" + this.clientid.ToString() + "</clientid>" +
                             "<siteid>" + this.siteid.ToString() + "</siteid>" +
                             "<priceid>" + this.priceid.ToString() + "</priceid>" +
                             "<key>" + this.key + "</key>" +
                             "<product>YourProductHere</product>" +
                             "<ver>1.0</ver>" +
                             "<transtype>SALE</transtype>" +
                             "<amount>" + this.txtXMLAmount.Text + "</amount>" +
                             "<allow_duplicates>yes</allow_duplicates>" +
                             "<trackdata>" + this.txtXMLTrackData.Text + "</trackdata>" +
                             "</request>";

            string postData = "UserName=" + username + "&password=" + System.Web.HttpUtility.UrlEncode(password);
            postData = postData + "&XMLData=" + System.Web.HttpUtility.UrlEncode(xmldata);
            this.txtXMLTrackData.Text = "";

            // 60 is passed as the time limit for the post. The raw response is searched as text
            // for the gateway ID.
            string response = HttpPost.Post(WebservicesURL, postData, 60);
            MessageBox.Show(response);
            string gateid = GetGateIDFromXML(response);
            this.txtGateID.Text = gateid;
            this.rtbReceipt.Text = "";
            if (gateid != "" && gateid != "0")
            {
                this.tabControl1.SelectTab("tabReceipt");
                this.btnGetEMVReceipt.PerformClick();
            }
        }

        /// <summary>
        /// Returns the text between the first "&lt;gateid&gt;" and the first "&lt;/gateid&gt;", or
        /// "" when the tag is not found. For example,
        /// "&lt;reply&gt;&lt;gateid&gt;1234&lt;/gateid&gt;" gives ix=7, which becomes 15 after
        /// skipping the 8-character tag; ix2=19, so the result is "1234".
        /// </summary>
        private string GetGateIDFromXML(string response)
        {
            string gateid = "";
            int ix = response.IndexOf("<gateid>");
            if (ix > 0)
            {
                int ix2 = response.IndexOf("</gateid>");
                ix = ix + 8;
                gateid = response.Substring(ix, ix2 - ix);
            }
            return gateid;
        }

        /// <summary>
        /// Only the track data is escaped with JavaScriptStringEncode. The credentials and amount
        /// are inserted raw. Unlike the XML path, username and password travel inside the body.
        /// </summary>
        private void btnJSONSubmit_Click(object sender, EventArgs e)
        {
            string jsondata = "{" +
                              "  \"username\": \"" + this.username + "\"," +
                              "  \"clientid\": " + this.clientid.ToString() + "," +
                              "  \"siteid\": " + this.siteid.ToString() + "," +
                              "  \"priceid\": " + this.priceid.ToString() + "," +
                              "  \"password\": \"" + this.password + "\"," +
                              "  \"key\": \"" + this.key + "\"," +
                              "  \"product\": \"YourProductHere\"," +
                              "  \"ver\": \"1.0\"," +
                              "  \"transtype\": \"SALE\"," +
                              "  \"amount\": \"" + this.txtJSONAmount.Text + "\"," +
                              "  \"allow_duplicates\": \"yes\"," +
                              "  \"trackdata\": \"" + System.Web.HttpUtility.JavaScriptStringEncode(this.txtJSONTrackData.Text) + "\" }";
            this.txtJSONTrackData.Text = "";

            string response = HttpPostJson.PostJson(this.JsonURL, jsondata, 60);
            MessageBox.Show(response);
            string gateid = GetGateIDFromJSON(response);
            this.txtGateID.Text = gateid;
            this.rtbReceipt.Text = "";
            if (gateid != "" && gateid != "0")
            {
                this.tabControl1.SelectTab("tabReceipt");
                this.btnGetEMVReceipt.PerformClick();
            }
        }

        /// <summary>
        /// Finds the first "gateid" key, then takes the value from just after its colon up to the
        /// first comma or carriage return, whichever comes first. One space after the colon is
        /// skipped. For example, {"gateid": 1234, ...} gives s=": 1234, ...", so ix goes 0→1→2,
        /// ix1=6, and the result is "1234". A quoted value keeps its quotes.
        /// </summary>
        private string GetGateIDFromJSON(string response)
        {
            string gateid = "";
            int ix = response.IndexOf("\"gateid\"");
            if (ix > 0)
            {
                // 8 is the length of the quoted key "gateid" including both quotes.
                ix = ix + 8;
                string s = response.Substring(ix);
                ix = s.IndexOf(":");
                int ix1 = s.IndexOf(",");
                int ix2 = s.IndexOf("\r");
                if (ix2 >= 0 && (ix1 < 0 || ix2 < ix1))
                    ix1 = ix2;
                ix++;
                if (s.Substring(ix, 1) == " ")
                    ix++;
                gateid = s.Substring(ix, ix1 - ix);
            }
            return gateid;
        }

        /// <summary>
        /// Does nothing for a blank ID. TryParse leaves gateid at 0 for text that is not numeric,
        /// and 0 is what gets sent.
        /// </summary>
        private void btnGetReceipt_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(this.txtGateID.Text))
            {
                int gateid;
                SlimCD.Images images = new SlimCD.Images();
                SlimCD.Images.GetReceiptRequest request = new Images.GetReceiptRequest();
                SlimCD.Images.GetReceiptReply reply = new Images.GetReceiptReply();

                images.transURL = this.transURL;
                images.statsURL = this.statsURL;
                images.UsePreconfigProxy = true;

                request.username = this.username;
                request.password = this.password;
                int.TryParse(this.txtGateID.Text, out gateid);
                request.gateid = gateid;

                reply = images.GetReceipt(request, 60);
                this.rtbReceipt.Text = reply.receipttext;
            }
        }

        /// <summary>
        /// Both receipt buttons are enabled only while the ID box holds non-blank text. The
        /// designer starts them disabled.
        /// </summary>
        private void txtGateID_TextChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(this.txtGateID.Text))
            {
                this.btnGetReceipt.Enabled = true;
                this.btnGetEMVReceipt.Enabled = true;
            }
            else
            {
                this.btnGetReceipt.Enabled = false;
                this.btnGetEMVReceipt.Enabled = false;
            }
        }

        /// <summary>
        /// Asks for the receipt data of the ID in the box. The xml value is "1" when "As XML" is
        /// checked and "" otherwise. The local flag chooses between a direct form post and the
        /// Images library call; set to false as it is here, the library call runs.
        /// </summary>
        private void btnGetEMVReceipt_Click(object sender, EventArgs e)
        {
            bool forcewebservice = false;
            if (!string.IsNullOrWhiteSpace(this.txtGateID.Text))
            {
                int gateid;
                string asxml = "";

                if (this.chkAsXML.Checked)
                    asxml = "1";
                int.TryParse(this.txtGateID.Text, out gateid);

                if (forcewebservice)
                {
                    String URL = this.statsURL + "/wswebservices/GetEMVReceiptData.asp";
                    string postData = "username=" + username + "&password=" + password;
                    postData = postData + "&gateid=" + gateid.ToString() + "&xml=" + asxml;
                    this.rtbReceipt.Text = HttpPost.Post(URL, postData, 60);
                }
                else
                {
                    SlimCD.Images images = new SlimCD.Images();
                    SlimCD.Images.GetEMVReceiptDataRequest request = new Images.GetEMVReceiptDataRequest();
                    SlimCD.Images.GetEMVReceiptDataReply reply = new Images.GetEMVReceiptDataReply();

                    images.transURL = this.transURL;
                    images.statsURL = this.statsURL;
                    images.UsePreconfigProxy = true;

                    request.username = this.username;
                    request.password = this.password;
                    int.TryParse(this.txtGateID.Text, out gateid);
                    request.gateid = gateid;
                    request.xml = asxml;

                    reply = images.GetEMVReceiptData(request, 60);
                    this.rtbReceipt.Text = reply.receipttext;
                }
            }
        }

        /// <summary>
        /// The index order is the order in which the designer adds the tab pages: 0 POS, 1 Website,
        /// 2 .NET DLL, 3 XML, 4 JSON, 5 Receipt. Reordering the tabs means updating these cases.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch(this.tabControl1.SelectedIndex)
            {
                case 0:
                    this.txtPOSCardNumber.Focus();
                    break;
                case 1:
                    this.webBrowserControl.Focus();
                    break;
                case 2:
                    this.txtDOTNETTrackData.Focus();
                    break;
                case 3:
                    this.txtXMLTrackData.Focus();
                    break;
                case 4:
                    this.txtJSONTrackData.Focus();
                    break;
                case 5:
                    this.txtGateID.Focus();
                    break;
            }
        }
    }
}
