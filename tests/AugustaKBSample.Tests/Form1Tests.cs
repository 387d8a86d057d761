using System.Windows.Forms;
using Xunit;

namespace AugustaKBSample.Tests
{
    public class Form1Tests
    {
        private static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        [Fact]
        public void OpensWithSixTabsAndTheResourceTexts()
        {
            using (Form1 form = new Form1())
            {
                form.Show();
                TabControl tabs = Find<TabControl>(form, "tabControl1");
                Assert.Equal(6, tabs.TabPages.Count);
                Assert.StartsWith("<request>", Find<TextBox>(form, "txtXMLPrefix").Text);
                Assert.Contains("\"transtype\": \"SALE\",", Find<TextBox>(form, "txtJSONPrefix").Text);
                Assert.Contains("request.key = \"YOUR_KEY\";", Find<TextBox>(form, "txtDOTNETPrefix").Text);
                Assert.Contains("Card Number", Find<TextBox>(form, "txtPOSRedInstructions").Text);
                Assert.Contains("request.emvtags", Find<TextBox>(form, "txtPOSInstructions").Text);
                Assert.Contains("JSON", Find<TextBox>(form, "txtJSONInstructions").Text);
            }
        }
    }
}
