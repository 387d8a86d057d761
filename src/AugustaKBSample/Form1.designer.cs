namespace AugustaKBSample
{
    partial class Form1
    {
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPOS;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblPOSAddlFields;
        private System.Windows.Forms.Button btnPOSSubmit;
        private System.Windows.Forms.Label slash;
        private System.Windows.Forms.TextBox txtPOSExpYear;
        private System.Windows.Forms.TextBox txtPOSExpMonth;
        private System.Windows.Forms.Label lblExpDate;
        private System.Windows.Forms.TextBox txtPOSCardNumber;
        private System.Windows.Forms.Label lblCardNumber;
        private System.Windows.Forms.TextBox txtPOSAmount;
        private System.Windows.Forms.Label lblAamount;
        private System.Windows.Forms.TabPage tabWeb;
        private System.Windows.Forms.Label lblBrowserControl;
        private System.Windows.Forms.WebBrowser webBrowserControl;
        private System.Windows.Forms.TabPage tabXML;
        private System.Windows.Forms.TextBox txtXMLInstructions;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblXMLUserName;
        private System.Windows.Forms.Button btnXMLSubmit;
        private System.Windows.Forms.TextBox txtXMLPostfix;
        private System.Windows.Forms.TextBox txtXMLTrackData;
        private System.Windows.Forms.Label lblXMLTrackDataPostFix;
        private System.Windows.Forms.Label lblXMLTrackDataPrefix;
        private System.Windows.Forms.TextBox txtXMLAmount;
        private System.Windows.Forms.Label lblAmountPostfix;
        private System.Windows.Forms.Label lblAmountPrefix;
        private System.Windows.Forms.TextBox txtXMLPrefix;
        private System.Windows.Forms.TabPage tabJSON;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnJSONSubmit;
        private System.Windows.Forms.TextBox txtJSONPostFix;
        private System.Windows.Forms.TextBox txtJSONTrackData;
        private System.Windows.Forms.Label lblJSONTrackData;
        private System.Windows.Forms.TextBox txtJSONAmount;
        private System.Windows.Forms.Label lblJSONAmount;
        private System.Windows.Forms.TextBox txtJSONPrefix;
        private System.Windows.Forms.TabPage tabReceipt;
        private System.Windows.Forms.TextBox txtJSONInstructions;
        private System.Windows.Forms.RichTextBox rtbReceipt;
        private System.Windows.Forms.CheckBox chkAsXML;
        private System.Windows.Forms.Button btnGetEMVReceipt;
        private System.Windows.Forms.Button btnGetReceipt;
        private System.Windows.Forms.TextBox txtGateID;
        private System.Windows.Forms.Label lblGateID;
        private System.Windows.Forms.TextBox txtPOSInstructions;
        private System.Windows.Forms.Button backButton;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtPOSRedInstructions;
        private System.Windows.Forms.TextBox txtXMLRedInstructions;
        private System.Windows.Forms.TextBox txtJSONRedInstructions;
        private System.Windows.Forms.TabPage tabDOTNET;
        private System.Windows.Forms.TextBox txtDOTNETRedInstructions;
        private System.Windows.Forms.TextBox txtDOTNETInstructions;
        private System.Windows.Forms.Button btnDOTNETSubmit;
        private System.Windows.Forms.TextBox txtDOTNETPostfix;
        private System.Windows.Forms.TextBox txtDOTNETTrackData;
        private System.Windows.Forms.Label lblDOTNETTrackData;
        private System.Windows.Forms.TextBox txtDOTNETAmount;
        private System.Windows.Forms.Label lblDOTNETAmount;
        private System.Windows.Forms.TextBox txtDOTNETPrefix;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lblPOSError;
        private System.Windows.Forms.Panel panel1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPOS = new System.Windows.Forms.TabPage();
            this.lblPOSError = new System.Windows.Forms.Label();
            this.txtPOSRedInstructions = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtPOSInstructions = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblPOSAddlFields = new System.Windows.Forms.Label();
            this.btnPOSSubmit = new System.Windows.Forms.Button();
            this.slash = new System.Windows.Forms.Label();
            this.txtPOSExpYear = new System.Windows.Forms.TextBox();
            this.txtPOSExpMonth = new System.Windows.Forms.TextBox();
            this.lblExpDate = new System.Windows.Forms.Label();
            this.txtPOSCardNumber = new System.Windows.Forms.TextBox();
            this.lblCardNumber = new System.Windows.Forms.Label();
            this.txtPOSAmount = new System.Windows.Forms.TextBox();
            this.lblAamount = new System.Windows.Forms.Label();
            this.tabWeb = new System.Windows.Forms.TabPage();
            this.backButton = new System.Windows.Forms.Button();
            this.lblBrowserControl = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.webBrowserControl = new System.Windows.Forms.WebBrowser();
            this.tabDOTNET = new System.Windows.Forms.TabPage();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txtDOTNETRedInstructions = new System.Windows.Forms.TextBox();
            this.txtDOTNETInstructions = new System.Windows.Forms.TextBox();
            this.btnDOTNETSubmit = new System.Windows.Forms.Button();
            this.txtDOTNETPostfix = new System.Windows.Forms.TextBox();
            this.txtDOTNETTrackData = new System.Windows.Forms.TextBox();
            this.lblDOTNETTrackData = new System.Windows.Forms.Label();
            this.txtDOTNETAmount = new System.Windows.Forms.TextBox();
            this.lblDOTNETAmount = new System.Windows.Forms.Label();
            this.txtDOTNETPrefix = new System.Windows.Forms.TextBox();
            this.tabXML = new System.Windows.Forms.TabPage();
            this.txtXMLRedInstructions = new System.Windows.Forms.TextBox();
            this.txtXMLInstructions = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblXMLUserName = new System.Windows.Forms.Label();
            this.btnXMLSubmit = new System.Windows.Forms.Button();
            this.txtXMLPostfix = new System.Windows.Forms.TextBox();
            this.txtXMLTrackData = new System.Windows.Forms.TextBox();
            this.lblXMLTrackDataPostFix = new System.Windows.Forms.Label();
            this.lblXMLTrackDataPrefix = new System.Windows.Forms.Label();
            this.txtXMLAmount = new System.Windows.Forms.TextBox();
            this.lblAmountPostfix = new System.Windows.Forms.Label();
            this.lblAmountPrefix = new System.Windows.Forms.Label();
            this.txtXMLPrefix = new System.Windows.Forms.TextBox();
            this.tabJSON = new System.Windows.Forms.TabPage();
            this.txtJSONRedInstructions = new System.Windows.Forms.TextBox();
            this.txtJSONInstructions = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.btnJSONSubmit = new System.Windows.Forms.Button();
            this.txtJSONPostFix = new System.Windows.Forms.TextBox();
            this.txtJSONTrackData = new System.Windows.Forms.TextBox();
            this.lblJSONTrackData = new System.Windows.Forms.Label();
            this.txtJSONAmount = new System.Windows.Forms.TextBox();
            this.lblJSONAmount = new System.Windows.Forms.Label();
            this.txtJSONPrefix = new System.Windows.Forms.TextBox();
            this.tabReceipt = new System.Windows.Forms.TabPage();
            this.rtbReceipt = new System.Windows.Forms.RichTextBox();
            this.chkAsXML = new System.Windows.Forms.CheckBox();
            this.btnGetEMVReceipt = new System.Windows.Forms.Button();
            this.btnGetReceipt = new System.Windows.Forms.Button();
            this.txtGateID = new System.Windows.Forms.TextBox();
            this.lblGateID = new System.Windows.Forms.Label();
            this.tabControl1.SuspendLayout();
            this.tabPOS.SuspendLayout();
            this.tabWeb.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabDOTNET.SuspendLayout();
            this.tabXML.SuspendLayout();
            this.tabJSON.SuspendLayout();
            this.tabReceipt.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPOS);
            this.tabControl1.Controls.Add(this.tabWeb);
            this.tabControl1.Controls.Add(this.tabDOTNET);
            this.tabControl1.Controls.Add(this.tabXML);
            this.tabControl1.Controls.Add(this.tabJSON);
            this.tabControl1.Controls.Add(this.tabReceipt);
            this.tabControl1.Location = new System.Drawing.Point(28, 36);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(715, 537);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPOS
            // 
            this.tabPOS.Controls.Add(this.lblPOSError);
            this.tabPOS.Controls.Add(this.txtPOSRedInstructions);
            this.tabPOS.Controls.Add(this.label5);
            this.tabPOS.Controls.Add(this.txtPOSInstructions);
            this.tabPOS.Controls.Add(this.label1);
            this.tabPOS.Controls.Add(this.lblPOSAddlFields);
            this.tabPOS.Controls.Add(this.btnPOSSubmit);
            this.tabPOS.Controls.Add(this.slash);
            this.tabPOS.Controls.Add(this.txtPOSExpYear);
            this.tabPOS.Controls.Add(this.txtPOSExpMonth);
            this.tabPOS.Controls.Add(this.lblExpDate);
            this.tabPOS.Controls.Add(this.txtPOSCardNumber);
            this.tabPOS.Controls.Add(this.lblCardNumber);
            this.tabPOS.Controls.Add(this.txtPOSAmount);
            this.tabPOS.Controls.Add(this.lblAamount);
            this.tabPOS.Location = new System.Drawing.Point(4, 22);
            this.tabPOS.Name = "tabPOS";
            this.tabPOS.Padding = new System.Windows.Forms.Padding(3);
            this.tabPOS.Size = new System.Drawing.Size(707, 511);
            this.tabPOS.TabIndex = 0;
            this.tabPOS.Text = "POS Interface";
            this.tabPOS.UseVisualStyleBackColor = true;
            // 
            // lblPOSError
            // 
            this.lblPOSError.AutoSize = true;
            this.lblPOSError.ForeColor = System.Drawing.Color.Red;
            this.lblPOSError.Location = new System.Drawing.Point(86, 49);
            this.lblPOSError.Name = "lblPOSError";
            this.lblPOSError.Size = new System.Drawing.Size(0, 13);
            this.lblPOSError.TabIndex = 25;
            // 
            // txtPOSRedInstructions
            // 
            this.txtPOSRedInstructions.BackColor = System.Drawing.SystemColors.Window;
            this.txtPOSRedInstructions.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPOSRedInstructions.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPOSRedInstructions.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txtPOSRedInstructions.Location = new System.Drawing.Point(53, 236);
            this.txtPOSRedInstructions.Multiline = true;
            this.txtPOSRedInstructions.Name = "txtPOSRedInstructions";
            this.txtPOSRedInstructions.ReadOnly = true;
            this.txtPOSRedInstructions.Size = new System.Drawing.Size(601, 93);
            this.txtPOSRedInstructions.TabIndex = 24;
            this.txtPOSRedInstructions.Text = resources.GetString("txtPOSRedInstructions.Text");
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(530, 81);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(145, 13);
            this.label5.TabIndex = 23;
            this.label5.Text = "Insert, Swipe or type the card";
            // 
            // txtPOSInstructions
            // 
            this.txtPOSInstructions.BackColor = System.Drawing.SystemColors.Window;
            this.txtPOSInstructions.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPOSInstructions.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPOSInstructions.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.txtPOSInstructions.Location = new System.Drawing.Point(54, 336);
            this.txtPOSInstructions.Multiline = true;
            this.txtPOSInstructions.Name = "txtPOSInstructions";
            this.txtPOSInstructions.ReadOnly = true;
            this.txtPOSInstructions.Size = new System.Drawing.Size(600, 170);
            this.txtPOSInstructions.TabIndex = 22;
            this.txtPOSInstructions.Text = resources.GetString("txtPOSInstructions.Text");
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(32, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(244, 13);
            this.label1.TabIndex = 10;
            this.label1.Text = "... Merchant\'s credentials are stored by the POS ...";
            // 
            // lblPOSAddlFields
            // 
            this.lblPOSAddlFields.AutoSize = true;
            this.lblPOSAddlFields.Location = new System.Drawing.Point(77, 156);
            this.lblPOSAddlFields.Name = "lblPOSAddlFields";
            this.lblPOSAddlFields.Size = new System.Drawing.Size(276, 13);
            this.lblPOSAddlFields.TabIndex = 9;
            this.lblPOSAddlFields.Text = "... Additional Data Fields here for cardholder or industry ...";
            // 
            // btnPOSSubmit
            // 
            this.btnPOSSubmit.Location = new System.Drawing.Point(78, 190);
            this.btnPOSSubmit.Name = "btnPOSSubmit";
            this.btnPOSSubmit.Size = new System.Drawing.Size(234, 23);
            this.btnPOSSubmit.TabIndex = 8;
            this.btnPOSSubmit.Text = "Submit, using the SLIMCD library";
            this.btnPOSSubmit.UseVisualStyleBackColor = true;
            this.btnPOSSubmit.Click += new System.EventHandler(this.btnPOSSubmit_Click);
            // 
            // slash
            // 
            this.slash.AutoSize = true;
            this.slash.Location = new System.Drawing.Point(119, 127);
            this.slash.Name = "slash";
            this.slash.Size = new System.Drawing.Size(12, 13);
            this.slash.TabIndex = 7;
            this.slash.Text = "/";
            // 
            // txtPOSExpYear
            // 
            this.txtPOSExpYear.Location = new System.Drawing.Point(131, 123);
            this.txtPOSExpYear.Name = "txtPOSExpYear";
            this.txtPOSExpYear.Size = new System.Drawing.Size(39, 20);
            this.txtPOSExpYear.TabIndex = 6;
            // 
            // txtPOSExpMonth
            // 
            this.txtPOSExpMonth.Location = new System.Drawing.Point(80, 123);
            this.txtPOSExpMonth.Name = "txtPOSExpMonth";
            this.txtPOSExpMonth.Size = new System.Drawing.Size(39, 20);
            this.txtPOSExpMonth.TabIndex = 5;
            // 
            // lblExpDate
            // 
            this.lblExpDate.AutoSize = true;
            this.lblExpDate.Location = new System.Drawing.Point(26, 126);
            this.lblExpDate.Name = "lblExpDate";
            this.lblExpDate.Size = new System.Drawing.Size(54, 13);
            this.lblExpDate.TabIndex = 4;
            this.lblExpDate.Text = "Exp Date:";
            // 
            // txtPOSCardNumber
            // 
            this.txtPOSCardNumber.Location = new System.Drawing.Point(80, 97);
            this.txtPOSCardNumber.Name = "txtPOSCardNumber";
            this.txtPOSCardNumber.Size = new System.Drawing.Size(595, 20);
            this.txtPOSCardNumber.TabIndex = 3;
            this.txtPOSCardNumber.TextChanged += new System.EventHandler(this.txtPOSCardNumber_TextChanged);
            this.txtPOSCardNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPOSCardNumber_KeyPress);
            // 
            // lblCardNumber
            // 
            this.lblCardNumber.AutoSize = true;
            this.lblCardNumber.Location = new System.Drawing.Point(8, 100);
            this.lblCardNumber.Name = "lblCardNumber";
            this.lblCardNumber.Size = new System.Drawing.Size(72, 13);
            this.lblCardNumber.TabIndex = 2;
            this.lblCardNumber.Text = "Card Number:";
            // 
            // txtPOSAmount
            // 
            this.txtPOSAmount.Location = new System.Drawing.Point(82, 70);
            this.txtPOSAmount.Name = "txtPOSAmount";
            this.txtPOSAmount.Size = new System.Drawing.Size(100, 20);
            this.txtPOSAmount.TabIndex = 1;
            this.txtPOSAmount.Text = "10.00";
            // 
            // lblAamount
            // 
            this.lblAamount.AutoSize = true;
            this.lblAamount.Location = new System.Drawing.Point(34, 73);
            this.lblAamount.Name = "lblAamount";
            this.lblAamount.Size = new System.Drawing.Size(46, 13);
            this.lblAamount.TabIndex = 0;
            this.lblAamount.Text = "Amount:";
            // 
            // tabWeb
            // 
            this.tabWeb.Controls.Add(this.backButton);
            this.tabWeb.Controls.Add(this.lblBrowserControl);
            this.tabWeb.Controls.Add(this.panel1);
            this.tabWeb.Location = new System.Drawing.Point(4, 22);
            this.tabWeb.Name = "tabWeb";
            this.tabWeb.Padding = new System.Windows.Forms.Padding(3);
            this.tabWeb.Size = new System.Drawing.Size(707, 511);
            this.tabWeb.TabIndex = 1;
            this.tabWeb.Text = "Website";
            this.tabWeb.UseVisualStyleBackColor = true;
            // 
            // backButton
            // 
            this.backButton.Location = new System.Drawing.Point(16, 22);
            this.backButton.Name = "backButton";
            this.backButton.Size = new System.Drawing.Size(59, 23);
            this.backButton.TabIndex = 2;
            this.backButton.Text = "Back";
            this.backButton.UseVisualStyleBackColor = true;
            this.backButton.Click += new System.EventHandler(this.backButton_Click);
            // 
            // lblBrowserControl
            // 
            this.lblBrowserControl.AutoSize = true;
            this.lblBrowserControl.Location = new System.Drawing.Point(127, 27);
            this.lblBrowserControl.Name = "lblBrowserControl";
            this.lblBrowserControl.Size = new System.Drawing.Size(385, 13);
            this.lblBrowserControl.TabIndex = 1;
            this.lblBrowserControl.Text = "Embedded web browser to show that HTML/WEB pages can do the same thing";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.webBrowserControl);
            this.panel1.Location = new System.Drawing.Point(16, 62);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(670, 436);
            this.panel1.TabIndex = 3;
            // 
            // webBrowserControl
            // 
            this.webBrowserControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowserControl.Location = new System.Drawing.Point(0, 0);
            this.webBrowserControl.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowserControl.Name = "webBrowserControl";
            this.webBrowserControl.Size = new System.Drawing.Size(668, 434);
            this.webBrowserControl.TabIndex = 0;
            this.webBrowserControl.Url = new System.Uri("https://stats.slimcd.com/soft/augustasample.asp", System.UriKind.Absolute);
            this.webBrowserControl.LocationChanged += new System.EventHandler(this.webBrowserControl_LocationChanged);
            // 
            // tabDOTNET
            // 
            this.tabDOTNET.Controls.Add(this.label9);
            this.tabDOTNET.Controls.Add(this.label8);
            this.tabDOTNET.Controls.Add(this.txtDOTNETRedInstructions);
            this.tabDOTNET.Controls.Add(this.txtDOTNETInstructions);
            this.tabDOTNET.Controls.Add(this.btnDOTNETSubmit);
            this.tabDOTNET.Controls.Add(this.txtDOTNETPostfix);
            this.tabDOTNET.Controls.Add(this.txtDOTNETTrackData);
            this.tabDOTNET.Controls.Add(this.lblDOTNETTrackData);
            this.tabDOTNET.Controls.Add(this.txtDOTNETAmount);
            this.tabDOTNET.Controls.Add(this.lblDOTNETAmount);
            this.tabDOTNET.Controls.Add(this.txtDOTNETPrefix);
            this.tabDOTNET.Location = new System.Drawing.Point(4, 22);
            this.tabDOTNET.Name = "tabDOTNET";
            this.tabDOTNET.Padding = new System.Windows.Forms.Padding(3);
            this.tabDOTNET.Size = new System.Drawing.Size(707, 511);
            this.tabDOTNET.TabIndex = 5;
            this.tabDOTNET.Text = ".NET DLL";
            this.tabDOTNET.UseVisualStyleBackColor = true;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(600, 235);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(10, 13);
            this.label9.TabIndex = 39;
            this.label9.Text = ";";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(208, 213);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(10, 13);
            this.label8.TabIndex = 38;
            this.label8.Text = ";";
            // 
            // txtDOTNETRedInstructions
            // 
            this.txtDOTNETRedInstructions.BackColor = System.Drawing.SystemColors.Window;
            this.txtDOTNETRedInstructions.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDOTNETRedInstructions.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDOTNETRedInstructions.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txtDOTNETRedInstructions.Location = new System.Drawing.Point(32, 383);
            this.txtDOTNETRedInstructions.Multiline = true;
            this.txtDOTNETRedInstructions.Name = "txtDOTNETRedInstructions";
            this.txtDOTNETRedInstructions.ReadOnly = true;
            this.txtDOTNETRedInstructions.Size = new System.Drawing.Size(643, 48);
            this.txtDOTNETRedInstructions.TabIndex = 37;
            this.txtDOTNETRedInstructions.Text = "Instructions: Click on the request.trackdata field and use the Augusta to read a " +
    "card\r\nClick Perform transact.ProcessTransaction to process the transaction";
            // 
            // txtDOTNETInstructions
            // 
            this.txtDOTNETInstructions.BackColor = System.Drawing.SystemColors.Window;
            this.txtDOTNETInstructions.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDOTNETInstructions.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDOTNETInstructions.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.txtDOTNETInstructions.Location = new System.Drawing.Point(32, 442);
            this.txtDOTNETInstructions.Multiline = true;
            this.txtDOTNETInstructions.Name = "txtDOTNETInstructions";
            this.txtDOTNETInstructions.ReadOnly = true;
            this.txtDOTNETInstructions.Size = new System.Drawing.Size(643, 50);
            this.txtDOTNETInstructions.TabIndex = 36;
            this.txtDOTNETInstructions.Text = "Note that additional data fields can be added to the request object for industry" +
    "-specific fields (see the SLIM CD docs for more)";
            // 
            // btnDOTNETSubmit
            // 
            this.btnDOTNETSubmit.Location = new System.Drawing.Point(46, 333);
            this.btnDOTNETSubmit.Name = "btnDOTNETSubmit";
            this.btnDOTNETSubmit.Size = new System.Drawing.Size(588, 23);
            this.btnDOTNETSubmit.TabIndex = 35;
            this.btnDOTNETSubmit.Text = "Perform reply=transact.ProcessTransaction(request)";
            this.btnDOTNETSubmit.UseVisualStyleBackColor = true;
            this.btnDOTNETSubmit.Click += new System.EventHandler(this.btnDOTNETSubmit_Click);
            // 
            // txtDOTNETPostfix
            // 
            this.txtDOTNETPostfix.BackColor = System.Drawing.SystemColors.Window;
            this.txtDOTNETPostfix.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDOTNETPostfix.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDOTNETPostfix.Location = new System.Drawing.Point(37, 261);
            this.txtDOTNETPostfix.Multiline = true;
            this.txtDOTNETPostfix.Name = "txtDOTNETPostfix";
            this.txtDOTNETPostfix.ReadOnly = true;
            this.txtDOTNETPostfix.Size = new System.Drawing.Size(602, 53);
            this.txtDOTNETPostfix.TabIndex = 34;
            this.txtDOTNETPostfix.Text = "SlimCD.Transact trans = new SlimCD.Transact();\r\n\r\nSlimCD.Transact.ProcessTransactio" +
    "nReply reply = trans.ProcessTransaction(request);";
            // 
            // txtDOTNETTrackData
            // 
            this.txtDOTNETTrackData.Location = new System.Drawing.Point(152, 231);
            this.txtDOTNETTrackData.Name = "txtDOTNETTrackData";
            this.txtDOTNETTrackData.Size = new System.Drawing.Size(447, 20);
            this.txtDOTNETTrackData.TabIndex = 33;
            // 
            // lblDOTNETTrackData
            // 
            this.lblDOTNETTrackData.AutoSize = true;
            this.lblDOTNETTrackData.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDOTNETTrackData.Location = new System.Drawing.Point(33, 232);
            this.lblDOTNETTrackData.Name = "lblDOTNETTrackData";
            this.lblDOTNETTrackData.Size = new System.Drawing.Size(125, 16);
            this.lblDOTNETTrackData.TabIndex = 32;
            this.lblDOTNETTrackData.Text = "request.trackdata = ";
            // 
            // txtDOTNETAmount
            // 
            this.txtDOTNETAmount.Location = new System.Drawing.Point(143, 209);
            this.txtDOTNETAmount.Name = "txtDOTNETAmount";
            this.txtDOTNETAmount.Size = new System.Drawing.Size(65, 20);
            this.txtDOTNETAmount.TabIndex = 31;
            this.txtDOTNETAmount.Text = "10.00";
            // 
            // lblDOTNETAmount
            // 
            this.lblDOTNETAmount.AutoSize = true;
            this.lblDOTNETAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDOTNETAmount.Location = new System.Drawing.Point(33, 210);
            this.lblDOTNETAmount.Name = "lblDOTNETAmount";
            this.lblDOTNETAmount.Size = new System.Drawing.Size(113, 16);
            this.lblDOTNETAmount.TabIndex = 30;
            this.lblDOTNETAmount.Text = "request.amount = ";
            // 
            // txtDOTNETPrefix
            // 
            this.txtDOTNETPrefix.BackColor = System.Drawing.SystemColors.Window;
            this.txtDOTNETPrefix.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDOTNETPrefix.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDOTNETPrefix.Location = new System.Drawing.Point(37, 16);
            this.txtDOTNETPrefix.Multiline = true;
            this.txtDOTNETPrefix.Name = "txtDOTNETPrefix";
            this.txtDOTNETPrefix.ReadOnly = true;
            this.txtDOTNETPrefix.Size = new System.Drawing.Size(348, 194);
            this.txtDOTNETPrefix.TabIndex = 29;
            this.txtDOTNETPrefix.Text = resources.GetString("txtDOTNETPrefix.Text");
            // 
            // tabXML
            // 
            this.tabXML.Controls.Add(this.txtXMLRedInstructions);
            this.tabXML.Controls.Add(this.txtXMLInstructions);
            this.tabXML.Controls.Add(this.label3);
            this.tabXML.Controls.Add(this.label2);
            this.tabXML.Controls.Add(this.lblXMLUserName);
            this.tabXML.Controls.Add(this.btnXMLSubmit);
            this.tabXML.Controls.Add(this.txtXMLPostfix);
            this.tabXML.Controls.Add(this.txtXMLTrackData);
            this.tabXML.Controls.Add(this.lblXMLTrackDataPostFix);
            this.tabXML.Controls.Add(this.lblXMLTrackDataPrefix);
            this.tabXML.Controls.Add(this.txtXMLAmount);
            this.tabXML.Controls.Add(this.lblAmountPostfix);
            this.tabXML.Controls.Add(this.lblAmountPrefix);
            this.tabXML.Controls.Add(this.txtXMLPrefix);
            this.tabXML.Location = new System.Drawing.Point(4, 22);
            this.tabXML.Name = "tabXML";
            this.tabXML.Padding = new System.Windows.Forms.Padding(3);
            this.tabXML.Size = new System.Drawing.Size(707, 511);
            this.tabXML.TabIndex = 2;
            this.tabXML.Text = "XML";
            this.tabXML.UseVisualStyleBackColor = true;
            // 
            // txtXMLRedInstructions
            // 
            this.txtXMLRedInstructions.BackColor = System.Drawing.SystemColors.Window;
            this.txtXMLRedInstructions.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtXMLRedInstructions.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtXMLRedInstructions.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txtXMLRedInstructions.Location = new System.Drawing.Point(53, 387);
            this.txtXMLRedInstructions.Multiline = true;
            this.txtXMLRedInstructions.Name = "txtXMLRedInstructions";
            this.txtXMLRedInstructions.ReadOnly = true;
            this.txtXMLRedInstructions.Size = new System.Drawing.Size(648, 42);
            this.txtXMLRedInstructions.TabIndex = 22;
            this.txtXMLRedInstructions.Text = "Instructions: Click on the TrackData field and use the Augusta to read a card\r\nC" +
    "lick Perform HTTP POST to process the transaction";
            // 
            // txtXMLInstructions
            // 
            this.txtXMLInstructions.BackColor = System.Drawing.SystemColors.Window;
            this.txtXMLInstructions.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtXMLInstructions.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtXMLInstructions.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.txtXMLInstructions.Location = new System.Drawing.Point(53, 432);
            this.txtXMLInstructions.Multiline = true;
            this.txtXMLInstructions.Name = "txtXMLInstructions";
            this.txtXMLInstructions.ReadOnly = true;
            this.txtXMLInstructions.Size = new System.Drawing.Size(648, 73);
            this.txtXMLInstructions.TabIndex = 21;
            this.txtXMLInstructions.Text = "Note that additional data fields can be added to the <request> for industry-specific" +
    " fields (see the SLIM CD docs for more)\r\n\r\nAdditional note:  This sample formats XML" +
    " and sends it to the webservice.";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(28, 46);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(79, 16);
            this.label3.TabIndex = 20;
            this.label3.Text = "&&XMLData=";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(28, 30);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(125, 16);
            this.label2.TabIndex = 19;
            this.label2.Text = "&&password=YOUR_PASSWORD";
            // 
            // lblXMLUserName
            // 
            this.lblXMLUserName.AutoSize = true;
            this.lblXMLUserName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblXMLUserName.Location = new System.Drawing.Point(28, 13);
            this.lblXMLUserName.Name = "lblXMLUserName";
            this.lblXMLUserName.Size = new System.Drawing.Size(109, 16);
            this.lblXMLUserName.TabIndex = 18;
            this.lblXMLUserName.Text = "UserName=YOUR_USERNAME";
            // 
            // btnXMLSubmit
            // 
            this.btnXMLSubmit.Location = new System.Drawing.Point(113, 339);
            this.btnXMLSubmit.Name = "btnXMLSubmit";
            this.btnXMLSubmit.Size = new System.Drawing.Size(451, 23);
            this.btnXMLSubmit.TabIndex = 17;
            this.btnXMLSubmit.Text = "Perform HTTP POST with ContentType=application/x-www-form-urlencoded";
            this.btnXMLSubmit.UseVisualStyleBackColor = true;
            this.btnXMLSubmit.Click += new System.EventHandler(this.btnXMLSubmit_Click);
            // 
            // txtXMLPostfix
            // 
            this.txtXMLPostfix.BackColor = System.Drawing.SystemColors.Window;
            this.txtXMLPostfix.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtXMLPostfix.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtXMLPostfix.Location = new System.Drawing.Point(96, 263);
            this.txtXMLPostfix.Multiline = true;
            this.txtXMLPostfix.Name = "txtXMLPostfix";
            this.txtXMLPostfix.ReadOnly = true;
            this.txtXMLPostfix.Size = new System.Drawing.Size(451, 23);
            this.txtXMLPostfix.TabIndex = 16;
            this.txtXMLPostfix.Text = "</request>";
            // 
            // txtXMLTrackData
            // 
            this.txtXMLTrackData.Location = new System.Drawing.Point(178, 220);
            this.txtXMLTrackData.Name = "txtXMLTrackData";
            this.txtXMLTrackData.Size = new System.Drawing.Size(386, 20);
            this.txtXMLTrackData.TabIndex = 15;
            // 
            // lblXMLTrackDataPostFix
            // 
            this.lblXMLTrackDataPostFix.AutoSize = true;
            this.lblXMLTrackDataPostFix.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblXMLTrackDataPostFix.Location = new System.Drawing.Point(165, 243);
            this.lblXMLTrackDataPostFix.Name = "lblXMLTrackDataPostFix";
            this.lblXMLTrackDataPostFix.Size = new System.Drawing.Size(82, 16);
            this.lblXMLTrackDataPostFix.TabIndex = 14;
            this.lblXMLTrackDataPostFix.Text = "</trackdata>";
            // 
            // lblXMLTrackDataPrefix
            // 
            this.lblXMLTrackDataPrefix.AutoSize = true;
            this.lblXMLTrackDataPrefix.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblXMLTrackDataPrefix.Location = new System.Drawing.Point(165, 201);
            this.lblXMLTrackDataPrefix.Name = "lblXMLTrackDataPrefix";
            this.lblXMLTrackDataPrefix.Size = new System.Drawing.Size(78, 16);
            this.lblXMLTrackDataPrefix.TabIndex = 13;
            this.lblXMLTrackDataPrefix.Text = "<trackdata>";
            // 
            // txtXMLAmount
            // 
            this.txtXMLAmount.Location = new System.Drawing.Point(237, 180);
            this.txtXMLAmount.Name = "txtXMLAmount";
            this.txtXMLAmount.Size = new System.Drawing.Size(65, 20);
            this.txtXMLAmount.TabIndex = 12;
            this.txtXMLAmount.Text = "10.00";
            // 
            // lblAmountPostfix
            // 
            this.lblAmountPostfix.AutoSize = true;
            this.lblAmountPostfix.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAmountPostfix.Location = new System.Drawing.Point(308, 183);
            this.lblAmountPostfix.Name = "lblAmountPostfix";
            this.lblAmountPostfix.Size = new System.Drawing.Size(70, 16);
            this.lblAmountPostfix.TabIndex = 11;
            this.lblAmountPostfix.Text = "</amount>";
            // 
            // lblAmountPrefix
            // 
            this.lblAmountPrefix.AutoSize = true;
            this.lblAmountPrefix.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAmountPrefix.Location = new System.Drawing.Point(165, 181);
            this.lblAmountPrefix.Name = "lblAmountPrefix";
            this.lblAmountPrefix.Size = new System.Drawing.Size(66, 16);
            this.lblAmountPrefix.TabIndex = 10;
            this.lblAmountPrefix.Text = "<amount>";
            // 
            // txtXMLPrefix
            // 
            this.txtXMLPrefix.BackColor = System.Drawing.SystemColors.Window;
            this.txtXMLPrefix.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtXMLPrefix.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtXMLPrefix.Location = new System.Drawing.Point(106, 46);
            this.txtXMLPrefix.Multiline = true;
            this.txtXMLPrefix.Name = "txtXMLPrefix";
            this.txtXMLPrefix.ReadOnly = true;
            this.txtXMLPrefix.Size = new System.Drawing.Size(348, 148);
            this.txtXMLPrefix.TabIndex = 9;
            this.txtXMLPrefix.Text = resources.GetString("txtXMLPrefix.Text");
            // 
            // tabJSON
            // 
            this.tabJSON.Controls.Add(this.txtJSONRedInstructions);
            this.tabJSON.Controls.Add(this.txtJSONInstructions);
            this.tabJSON.Controls.Add(this.label4);
            this.tabJSON.Controls.Add(this.btnJSONSubmit);
            this.tabJSON.Controls.Add(this.txtJSONPostFix);
            this.tabJSON.Controls.Add(this.txtJSONTrackData);
            this.tabJSON.Controls.Add(this.lblJSONTrackData);
            this.tabJSON.Controls.Add(this.txtJSONAmount);
            this.tabJSON.Controls.Add(this.lblJSONAmount);
            this.tabJSON.Controls.Add(this.txtJSONPrefix);
            this.tabJSON.Location = new System.Drawing.Point(4, 22);
            this.tabJSON.Name = "tabJSON";
            this.tabJSON.Padding = new System.Windows.Forms.Padding(3);
            this.tabJSON.Size = new System.Drawing.Size(707, 511);
            this.tabJSON.TabIndex = 3;
            this.tabJSON.Text = "JSON";
            this.tabJSON.UseVisualStyleBackColor = true;
            // 
            // txtJSONRedInstructions
            // 
            this.txtJSONRedInstructions.BackColor = System.Drawing.SystemColors.Window;
            this.txtJSONRedInstructions.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtJSONRedInstructions.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtJSONRedInstructions.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txtJSONRedInstructions.Location = new System.Drawing.Point(39, 364);
            this.txtJSONRedInstructions.Multiline = true;
            this.txtJSONRedInstructions.Name = "txtJSONRedInstructions";
            this.txtJSONRedInstructions.ReadOnly = true;
            this.txtJSONRedInstructions.Size = new System.Drawing.Size(643, 48);
            this.txtJSONRedInstructions.TabIndex = 28;
            this.txtJSONRedInstructions.Text = "Instructions: Click on the TrackData field and use the Augusta to read a card\r\nC" +
    "lick Perform HTTP POST to process the transaction";
            // 
            // txtJSONInstructions
            // 
            this.txtJSONInstructions.BackColor = System.Drawing.SystemColors.Window;
            this.txtJSONInstructions.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtJSONInstructions.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtJSONInstructions.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.txtJSONInstructions.Location = new System.Drawing.Point(39, 414);
            this.txtJSONInstructions.Multiline = true;
            this.txtJSONInstructions.Name = "txtJSONInstructions";
            this.txtJSONInstructions.ReadOnly = true;
            this.txtJSONInstructions.Size = new System.Drawing.Size(643, 86);
            this.txtJSONInstructions.TabIndex = 27;
            this.txtJSONInstructions.Text = resources.GetString("txtJSONInstructions.Text");
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(637, 229);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(12, 13);
            this.label4.TabIndex = 26;
            this.label4.Text = "\"";
            // 
            // btnJSONSubmit
            // 
            this.btnJSONSubmit.Location = new System.Drawing.Point(44, 303);
            this.btnJSONSubmit.Name = "btnJSONSubmit";
            this.btnJSONSubmit.Size = new System.Drawing.Size(588, 23);
            this.btnJSONSubmit.TabIndex = 25;
            this.btnJSONSubmit.Text = "Perform HTTP POST with ContentType=application/json";
            this.btnJSONSubmit.UseVisualStyleBackColor = true;
            this.btnJSONSubmit.Click += new System.EventHandler(this.btnJSONSubmit_Click);
            // 
            // txtJSONPostFix
            // 
            this.txtJSONPostFix.BackColor = System.Drawing.SystemColors.Window;
            this.txtJSONPostFix.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtJSONPostFix.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtJSONPostFix.Location = new System.Drawing.Point(39, 251);
            this.txtJSONPostFix.Multiline = true;
            this.txtJSONPostFix.Name = "txtJSONPostFix";
            this.txtJSONPostFix.ReadOnly = true;
            this.txtJSONPostFix.Size = new System.Drawing.Size(451, 33);
            this.txtJSONPostFix.TabIndex = 24;
            this.txtJSONPostFix.Text = "        }\r\n}";
            // 
            // txtJSONTrackData
            // 
            this.txtJSONTrackData.Location = new System.Drawing.Point(190, 227);
            this.txtJSONTrackData.Name = "txtJSONTrackData";
            this.txtJSONTrackData.Size = new System.Drawing.Size(447, 20);
            this.txtJSONTrackData.TabIndex = 23;
            // 
            // lblJSONTrackData
            // 
            this.lblJSONTrackData.AutoSize = true;
            this.lblJSONTrackData.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblJSONTrackData.Location = new System.Drawing.Point(108, 227);
            this.lblJSONTrackData.Name = "lblJSONTrackData";
            this.lblJSONTrackData.Size = new System.Drawing.Size(85, 16);
            this.lblJSONTrackData.TabIndex = 21;
            this.lblJSONTrackData.Text = "\"trackdata\": \"";
            // 
            // txtJSONAmount
            // 
            this.txtJSONAmount.Location = new System.Drawing.Point(180, 204);
            this.txtJSONAmount.Name = "txtJSONAmount";
            this.txtJSONAmount.Size = new System.Drawing.Size(65, 20);
            this.txtJSONAmount.TabIndex = 20;
            this.txtJSONAmount.Text = "10.00";
            // 
            // lblJSONAmount
            // 
            this.lblJSONAmount.AutoSize = true;
            this.lblJSONAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblJSONAmount.Location = new System.Drawing.Point(108, 205);
            this.lblJSONAmount.Name = "lblJSONAmount";
            this.lblJSONAmount.Size = new System.Drawing.Size(68, 16);
            this.lblJSONAmount.TabIndex = 18;
            this.lblJSONAmount.Text = "\"amount\" :";
            // 
            // txtJSONPrefix
            // 
            this.txtJSONPrefix.BackColor = System.Drawing.SystemColors.Window;
            this.txtJSONPrefix.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtJSONPrefix.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtJSONPrefix.Location = new System.Drawing.Point(44, 22);
            this.txtJSONPrefix.Multiline = true;
            this.txtJSONPrefix.Name = "txtJSONPrefix";
            this.txtJSONPrefix.ReadOnly = true;
            this.txtJSONPrefix.Size = new System.Drawing.Size(348, 176);
            this.txtJSONPrefix.TabIndex = 10;
            this.txtJSONPrefix.Text = resources.GetString("txtJSONPrefix.Text");
            // 
            // tabReceipt
            // 
            this.tabReceipt.Controls.Add(this.rtbReceipt);
            this.tabReceipt.Controls.Add(this.chkAsXML);
            this.tabReceipt.Controls.Add(this.btnGetEMVReceipt);
            this.tabReceipt.Controls.Add(this.btnGetReceipt);
            this.tabReceipt.Controls.Add(this.txtGateID);
            this.tabReceipt.Controls.Add(this.lblGateID);
            this.tabReceipt.Location = new System.Drawing.Point(4, 22);
            this.tabReceipt.Name = "tabReceipt";
            this.tabReceipt.Padding = new System.Windows.Forms.Padding(3);
            this.tabReceipt.Size = new System.Drawing.Size(707, 511);
            this.tabReceipt.TabIndex = 4;
            this.tabReceipt.Text = "Receipt Data";
            this.tabReceipt.UseVisualStyleBackColor = true;
            // 
            // rtbReceipt
            // 
            this.rtbReceipt.Location = new System.Drawing.Point(211, 113);
            this.rtbReceipt.Name = "rtbReceipt";
            this.rtbReceipt.Size = new System.Drawing.Size(291, 375);
            this.rtbReceipt.TabIndex = 68;
            this.rtbReceipt.Text = "";
            // 
            // chkAsXML
            // 
            this.chkAsXML.AutoSize = true;
            this.chkAsXML.Location = new System.Drawing.Point(365, 90);
            this.chkAsXML.Name = "chkAsXML";
            this.chkAsXML.Size = new System.Drawing.Size(63, 17);
            this.chkAsXML.TabIndex = 67;
            this.chkAsXML.Text = "As XML";
            this.chkAsXML.UseVisualStyleBackColor = true;
            // 
            // btnGetEMVReceipt
            // 
            this.btnGetEMVReceipt.Enabled = false;
            this.btnGetEMVReceipt.Location = new System.Drawing.Point(365, 61);
            this.btnGetEMVReceipt.Name = "btnGetEMVReceipt";
            this.btnGetEMVReceipt.Size = new System.Drawing.Size(137, 23);
            this.btnGetEMVReceipt.TabIndex = 66;
            this.btnGetEMVReceipt.Text = "Get EMV Receipt Tags";
            this.btnGetEMVReceipt.UseVisualStyleBackColor = true;
            this.btnGetEMVReceipt.Click += new System.EventHandler(this.btnGetEMVReceipt_Click);
            // 
            // btnGetReceipt
            // 
            this.btnGetReceipt.Enabled = false;
            this.btnGetReceipt.Location = new System.Drawing.Point(228, 61);
            this.btnGetReceipt.Name = "btnGetReceipt";
            this.btnGetReceipt.Size = new System.Drawing.Size(75, 23);
            this.btnGetReceipt.TabIndex = 65;
            this.btnGetReceipt.Text = "GetReceipt";
            this.btnGetReceipt.UseVisualStyleBackColor = true;
            this.btnGetReceipt.Click += new System.EventHandler(this.btnGetReceipt_Click);
            // 
            // txtGateID
            // 
            this.txtGateID.Location = new System.Drawing.Point(227, 30);
            this.txtGateID.Name = "txtGateID";
            this.txtGateID.Size = new System.Drawing.Size(128, 20);
            this.txtGateID.TabIndex = 64;
            this.txtGateID.TextChanged += new System.EventHandler(this.txtGateID_TextChanged);
            // 
            // lblGateID
            // 
            this.lblGateID.AutoSize = true;
            this.lblGateID.Location = new System.Drawing.Point(225, 12);
            this.lblGateID.Name = "lblGateID";
            this.lblGateID.Size = new System.Drawing.Size(83, 13);
            this.lblGateID.TabIndex = 63;
            this.lblGateID.Text = "GateID/Ticket#";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(755, 585);
            this.Controls.Add(this.tabControl1);
            this.Name = "Form1";
            this.Text = "IDTech Augusta in Keyboard Emulation, with SLIMCD.COM";
            this.Activated += new System.EventHandler(this.Form1_Activated);
            this.tabControl1.ResumeLayout(false);
            this.tabPOS.ResumeLayout(false);
            this.tabPOS.PerformLayout();
            this.tabWeb.ResumeLayout(false);
            this.tabWeb.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.tabDOTNET.ResumeLayout(false);
            this.tabDOTNET.PerformLayout();
            this.tabXML.ResumeLayout(false);
            this.tabXML.PerformLayout();
            this.tabJSON.ResumeLayout(false);
            this.tabJSON.PerformLayout();
            this.tabReceipt.ResumeLayout(false);
            this.tabReceipt.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
