/*
 * Tests SteriaApp against SteriaPayApiClass. Each test writes Steria.ini into a fresh working
 * folder whose path is also the command area. It then starts the form and plays the POS through
 * command.rq and result.res without touching the file time. A started run waits 2000 ms in 100 ms
 * steps for a cancel. It then approves with result 32, or returns 33 when cancelled. The last test
 * calls SECode's decoders directly, without a form.
 */
using System;
using System.IO;
using SteriaApp;
using Xunit;

namespace Bankterminal.Tests
{
    public class SteriaAppTests
    {
        // SteriaApp reads Steria.ini from its working folder; <COMMAREA> points at a temporary command area.
        static FormThread Start(params string[] staleFiles)
        {
            string area = FormThread.NewFolder();
            // The command area gets a trailing slash; the same folder holds Steria.ini and the
            // exchange files.
            File.WriteAllText("Steria.ini", "<PRINT>          :40\r\n<COMMAREA>       :" + area + "/\r\n");
            foreach (string stale in staleFiles) File.WriteAllText(stale, "");
            // global:: is needed because SteriaApp names both the namespace and the form class.
            return new FormThread(area, () => new global::SteriaApp.SteriaApp());
        }

        static void OpenAdmin(FormThread steria)
        {
            steria.Send("Admin", false);
            steria.WaitFor("uxBettermverktoy", tools => tools.Visible && tools.FindForm().TopMost);   // shown by the command
        }

        [Fact]
        public void Start_reads_Steria_ini_and_clears_old_exchange_files()
        {
            using (FormThread steria = Start("command.tmp", "result.res"))
            {
                // The stale files were written before the form started, so their absence shows
                // that startup removed them.
                Assert.False(File.Exists("command.tmp"));
                Assert.False(File.Exists("result.res"));
                Assert.Contains(steria.Folder + "/", File.ReadAllText("Steria.ini"));
            }
        }

        [Fact]
        public void Purchase_is_approved_with_the_receipt_and_a_malformed_one_is_refused()
        {
            using (FormThread steria = Start())
            {
                // The KJØP receipt comes from transaction type 48, which also adds 1 to antall and
                // 250 to sum when approved.
                string purchase = steria.Run("OverfBel;0;250", false);
                Assert.StartsWith("0;KJØP\r\n", purchase);
                Assert.Contains("BELØP: 250", purchase);
                Assert.Contains("GODKJENT", steria.Text("memo"));

                Assert.Equal("1;feil i overfør", steria.Run("OverfBel;250", false));
            }
        }

        [Fact]
        public void A_start_error_is_shown_with_its_description()
        {
            using (FormThread steria = Start())
            {
                // SteriaPayApiClass refuses a negative amount with 113 before any thread starts;
                // the memo is expected to show the code with its description.
                steria.Send("OverfBel;0;-5", false);
                steria.WaitFor("memo", memo => memo.Text.Contains("113:Illegal amount"));
            }
        }

        [Fact]
        public void Avstemming_reports_the_purchases_before_it()
        {
            using (FormThread steria = Start())
            {
                steria.Run("OverfBel;0;250", false);
                string report = steria.Run("Avstemming", false);
                Assert.StartsWith("0;AVSTEMMING", report);
                // After one 250 purchase, AVSTEMMING (admin code 12592) reports 1 and 250 and then
                // resets both counters to 0.
                Assert.Contains("ANTALL KJØP: 1", report);
                Assert.Contains("SUM: 250", report);
            }
        }

        [Fact]
        public void Admin_then_Gjem_admin_gives_0()
        {
            using (FormThread steria = Start())
            {
                OpenAdmin(steria);
                steria.Click("uxLukk");
                Assert.Equal("0", steria.Result());
            }
        }

        [Fact]
        public void Avbryt_during_a_purchase_ends_it_rejected()
        {
            using (FormThread steria = Start())
            {
                steria.Send("OverfBel;0;300", false);
                // The click must land within the 2000 ms wait; after that the purchase is approved
                // instead.
                steria.WaitFor("uxLukk", lukk => lukk.Text == "&Avbryt");
                steria.Click("uxLukk");
                string result = steria.Result();
                Assert.StartsWith("1;", result);
                // A cancelled run gives result 33 and a receipt ending AVBRUTT AV BRUKER.
                Assert.Contains("AVBRUTT", result);
            }
        }

        [Fact]
        public void Test_communication_writes_its_answer_in_the_memo()
        {
            using (FormThread steria = Start())
            {
                OpenAdmin(steria);
                steria.Click("bTestComm");
                // startTestCom returns 0, which Error2Descr decodes as Returned: OK.
                Assert.Contains("--- Test : 0 > Returned: OK", steria.Text("memo"));
            }
        }

        [Fact]
        public void SECode_decodes_errors_results_and_receipts()
        {
            Assert.Equal("Returned: OK", SECode.Error2Descr(0));
            Assert.Equal("Returned: OK", SECode.Error2Descr(-3));
            // 111 and 128 are the codes SteriaPayApiClass returns for an illegal transaction type
            // and for a cancel outside bank mode.
            Assert.Equal("Illegal transaction type", SECode.Error2Descr(111));
            Assert.Equal("Cancel called when not in bank mode", SECode.Error2Descr(128));
            Assert.Equal("Unknown errorcode", SECode.Error2Descr(129));
            // 32 and 33 are the results SteriaPayApiClass sets for an approved run and for a
            // cancelled one.
            Assert.Equal("Transaction approved", SECode.Result2Descr(32));
            Assert.Equal("Transaction rejected", SECode.Result2Descr(33));
            Assert.Equal("Incorrect use of a function (Result2Descr)", SECode.Result2Descr(48));
            Assert.Equal("Approved online", SECode.Accum2Descr(32));
            Assert.Equal("Approved offline", SECode.Accum2Descr(33));
            Assert.Equal("Rejected for financial transaction, ok for administrative transaction", SECode.Accum2Descr(48));
            Assert.Equal("Incorrect use of a function (Accum2Descr)", SECode.Accum2Descr(0));
            Assert.Equal(123, SECode.DecodePrintNormal("KVITTERING 123"));
            // A receipt text with no number gives -1.
            Assert.Equal(-1, SECode.DecodePrintNormal("GODKJENT"));
        }
    }
}
