/*
 * Plays the POS against BProxyForm. Each test starts the form in a fresh temporary folder, writes
 * commands to command.rq in its bopos exchange folder and checks result.res, on-screen text,
 * message boxes and buttons. A result begins with 0 for success or 1 for failure, followed by the
 * receipt when there is one.
 */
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
            // NewFolder also makes the new folder the working directory, so the relative bopos
            // path resolves inside it.
            string folder = Path.Combine(FormThread.NewFolder(), "bopos");
            Directory.CreateDirectory(folder);
            return new FormThread(folder, () => new BProxyForm());
        }

        [Fact]
        public void Purchase_and_cashback_are_approved_with_the_receipt_and_the_terminal_texts_are_shown()
        {
            using (FormThread bproxy = Start())
            {
                bproxy.Send("OverfBel;250;250", true);
                // Waits for the terminal text on screen before taking the result, so both checks
                // belong to the same purchase.
                bproxy.WaitFor("OutputBox", output => output.Text.Contains("BELØP: 250"));
                string purchase = bproxy.Result();
                Assert.StartsWith("0;KJØP\r\n", purchase);
                Assert.Contains("BELØP: 250", purchase);

                // With 100;350 the test expects 350 as the amount and 350 - 100 = 250 as cashback,
                // which turns the purchase into KJØP MED UTTAK.
                string cashback = bproxy.Run("OverfBel;100;350", true);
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
                // Both a third field and a pair of zero amounts are expected to be refused with a
                // bare 1 and no receipt.
                Assert.Equal("1", bproxy.Run("OverfBel;1;2;3", true));
                Assert.Equal("1", bproxy.Run("OverfBel;0;0", true));
            }
        }

        [Fact]
        public void A_result_file_the_POS_has_not_taken_is_kept_with_its_command()
        {
            using (FormThread bproxy = Start())
            {
                string res = Path.Combine(bproxy.Folder, "result.res");
                File.WriteAllText(res, "0;KJØP");
                bproxy.Send("OverfBel;250;250", true);
                // The leftover result.res makes BProxy warn; OK dismisses the warning and No at
                // the exit question keeps BProxy running.
                bproxy.Answer(DialogResult.OK);   // "Result file already exists, out of sync!"
                bproxy.Answer(DialogResult.No);   // "Avslutte likevel?": BProxy stays
                // Once OutputBox is empty, the old result must still be unchanged and command.rq
                // must still be present.
                bproxy.WaitFor("OutputBox", output => output.Text == "");
                Assert.Equal("0;KJØP", File.ReadAllText(res));
                Assert.True(File.Exists(Path.Combine(bproxy.Folder, "command.rq")));
            }
        }

        [Fact]
        public void A_purchase_the_terminal_rejects_gives_1_with_its_receipt()
        {
            using (FormThread bproxy = Start())
            {
                string rejected = bproxy.Run("OverfBel;100;0", true);
                Assert.StartsWith("1;KJØP\r\n", rejected);
                Assert.Contains("AVVIST", rejected);
            }
        }

        [Fact]
        public void Reconciliation_reports_the_purchases_before_it()
        {
            using (FormThread bproxy = Start())
            {
                bproxy.Run("OverfBel;200;200", true);
                // 0;400 is expected to count as a second purchase, so the report shows 2 purchases
                // summing 200 + 400 = 600.
                bproxy.Run("OverfBel;0;400", true);
                string report = bproxy.Run("Avstemming", true);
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
                // btLukk becomes visible once the Admin command has opened the admin buttons;
                // clicking it should answer 0.
                bproxy.WaitFor("btLukk", gjem => gjem.Visible);
                bproxy.Click("btLukk");
                Assert.Equal("0", bproxy.Result());
            }
        }
    }
}
