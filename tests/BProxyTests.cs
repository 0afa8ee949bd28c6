using System.IO;
using System.Windows.Forms;
using BProxy;
using Xunit;

namespace Bankterminal.Tests
{
    public class BProxyTests
    {
        // BProxy reads its exchange folder from App.config: "bopos" in a temporary working folder.
        static FormThread Start()
        {
            string folder = Path.Combine(FormThread.NewFolder(), "bopos");
            Directory.CreateDirectory(folder);
            return new FormThread(folder, () => new BProxyForm());
        }

        string Run(FormThread bproxy, string command)
        {
            bproxy.Send(command, true);
            return bproxy.Result();
        }

        [Fact]
        public void Purchase_and_cashback_are_approved_with_the_receipt_and_the_terminal_texts_are_shown()
        {
            using (FormThread bproxy = Start())
            {
                bproxy.Send("OverfBel;250;250", true);
                Control output = bproxy.Find("OutputBox");
                bproxy.WaitFor(() => bproxy.On(() => output.Text).Contains("BELØP: 250"), "the amount in the window");
                string purchase = bproxy.Result();
                Assert.StartsWith("0;KJØP\r\n", purchase);
                Assert.Contains("BELØP: 250", purchase);

                string cashback = Run(bproxy, "OverfBel;100;350");
                Assert.StartsWith("0;KJØP MED UTTAK", cashback);
                Assert.Contains("UTTAK: 250", cashback);
                Assert.Contains("BELØP: 350", cashback);
            }
        }

        [Fact]
        public void A_malformed_command_or_no_amount_gives_1_without_the_terminal()
        {
            using (FormThread bproxy = Start())
            {
                Assert.Equal("1", Run(bproxy, "OverfBel;1;2;3"));
                Assert.Equal("1", Run(bproxy, "OverfBel;0;0"));
            }
        }

        [Fact]
        public void A_purchase_the_terminal_rejects_gives_1_with_its_receipt()
        {
            using (FormThread bproxy = Start())
            {
                string rejected = Run(bproxy, "OverfBel;100;0");
                Assert.StartsWith("1;KJØP\r\n", rejected);
                Assert.Contains("AVVIST", rejected);
            }
        }

        [Fact]
        public void Reconciliation_reports_the_purchases_before_it()
        {
            using (FormThread bproxy = Start())
            {
                Run(bproxy, "OverfBel;200;200");
                Run(bproxy, "OverfBel;0;400");
                string report = Run(bproxy, "Avstemming");
                Assert.StartsWith("0;AVSTEMMING", report);
                Assert.Contains("ANTALL: 2", report);
                Assert.Contains("SUM: 600", report);
            }
        }

        [Fact]
        public void Admin_shows_its_buttons_and_Gjem_ends_it_with_0()
        {
            using (FormThread bproxy = Start())
            {
                bproxy.Send("Admin", true);
                Control gjem = bproxy.Find("btLukk");
                bproxy.WaitFor(() => bproxy.On(() => gjem.Visible), "the Gjem button");
                bproxy.Click("btLukk");
                Assert.Equal("0", bproxy.Result());
            }
        }
    }
}
