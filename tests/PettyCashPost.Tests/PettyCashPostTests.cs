/*
 * Exercises the petty-cash post window, transaction and adapter end to end against an in-memory
 * service. xUnit builds a new class instance for each test, so each test starts the shell on its
 * own fresh PettyCashPostService. It then checks either what that service stored or what the
 * transaction's properties read back. Tests in this assembly run one at a time.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Erp.Adapters;
using Erp.UI.Proc.PettyCashPost;
using Ice.Lib.App;
using Ice.Lib.Framework;
using StandIn.Server;
using StandIn.Shell;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PettyCashPost.Tests
{
    public class PettyCashPostTests
    {
        private readonly PettyCashPostService service = new PettyCashPostService();

        /// <summary>
        /// Starts the shell on this test's service and returns its transaction. With exactly three
        /// args, the shell sets cash desk, reference number and batch date. With any other count,
        /// those values are left as loaded.
        /// </summary>
        private Transaction Start(params string[] args)
        {
            return (Transaction)Shell.Start(service, args).lTrans;
        }

        [Fact]
        public void WindowShowsTheCallersBatchReadOnlyAndSubmitPostsIt()
        {
            Launch launch = Shell.Start(service, new[] { "CD1", "42", "2026-12-01" });
            PettyCashPostForm form = (PettyCashPostForm)launch.lForm;
            DetailPanel detail = form.mainPanel1.detailPanel1;
            // Showing the form raises its Load event, which wires the Submit button and binds the
            // fields before anything is read.
            form.Show();
            try
            {
                // Each label's text comes from DetailPanel's resources. It must be non-empty and
                // match what the panel shows.
                ComponentResourceManager resources = new ComponentResourceManager(typeof(DetailPanel));
                foreach (string label in new[] { "lblCashDeskID", "lblReferenceNum", "lblBatchDate" })
                {
                    Assert.NotEmpty(resources.GetString(label + ".Text"));
                    Assert.Equal(resources.GetString(label + ".Text"), detail.Controls.Find(label, true)[0].Text);
                }
                EpiDateTimeEditor date = (EpiDateTimeEditor)detail.Controls.Find("dteBatchDate", true)[0];
                Assert.Equal("CD1", detail.txtCashDeskID.Text);
                Assert.Equal("42", detail.txtReferenceNum.Text);
                Assert.Equal(new DateTime(2026, 12, 1), date.Value);
                // All three fields are expected to be read-only while the window shows a batch
                // passed in by the caller.
                Assert.False(detail.txtCashDeskID.Enabled || detail.txtReferenceNum.Enabled || date.Enabled);

                ((Transaction)launch.lTrans).CashDeskID = "CD2";
                // A change made through the transaction is expected to reach the bound text box at
                // once, with no reload of the form.
                Assert.Equal("CD2", detail.txtCashDeskID.Text);

                // The click goes to the transaction through the button's EpiBinding. The service
                // should then hold exactly one posted row: the changed cash desk CD2, with the
                // original reference 42 and the original date.
                form.btnSubmit.PerformClick();
                Assert.Equal(1, service.PostedBatches.Rows.Count);
                Assert.Equal("CD2", service.PostedBatches.Rows[0]["CashDeskID"]);
                Assert.Equal(42, service.PostedBatches.Rows[0]["ReferenceNum"]);
                Assert.Equal(new DateTime(2026, 12, 1), service.PostedBatches.Rows[0]["BatchDate"]);
            }
            finally
            {
                // Closing in finally keeps a failed assertion from leaving the window open.
                form.Close();
            }
        }

        [Fact]
        public void WithNoRowGettersFallBackAndSettersDoNothing()
        {
            Transaction trans = Start();
            // After ClearDataSets there is no parameter row, so none of the setters below has
            // anything to write to.
            trans.ClearDataSets();
            trans.CashDeskID = "CD1";
            trans.ReferenceNum = 42;
            trans.BatchDate = new DateTime(2026, 12, 1);
            trans.CurActType = "P";
            // With no row, the getters are expected to return fixed fallbacks: empty strings, -1
            // for the reference number and today's date.
            Assert.Equal("", trans.CashDeskID);
            Assert.Equal(-1, trans.ReferenceNum);
            Assert.Equal(DateTime.Today, trans.BatchDate);
            Assert.Equal("", trans.CurActType);
        }

        [Fact]
        public void ScheduledTaskIsRecalledAndAnEmptyTaskKeepsTheRow()
        {
            Transaction trans = Start("CD1", "42", "2026-12-01");
            trans.CurActType = "P";
            // The service stores a copy under key "AG/5/2" (agent, schedule and task joined by
            // slashes), together with the process name.
            trans.SubmitToAgent("AG", 5, 2);
            Assert.Equal("Erp.UIProc.PettyCashPost", service.AgentTasks[PettyCashPostService.TaskKey("AG", 5, 2)].Item1);

            trans.CashDeskID = "CD2";
            trans.CurActType = "Q";
            // Recalling the task undoes the later CD2 and Q edits, because the service answers
            // from the copy it kept, not from the live data set.
            trans.GetParamsFromAgent("AG", 5, 2);
            Assert.Equal("CD1", trans.CashDeskID);
            Assert.Equal(42, trans.ReferenceNum);
            Assert.Equal("P", trans.CurActType);

            // The cleared, empty data set is submitted as task 3. Recalling task 2 restores CD1.
            // Recalling the empty task 3 is then expected to keep that row rather than empty it.
            trans.ClearDataSets();
            trans.SubmitToAgent("AG", 5, 3);
            trans.GetParamsFromAgent("AG", 5, 2);
            Assert.Equal("CD1", trans.CashDeskID);
            trans.GetParamsFromAgent("AG", 5, 3);
            Assert.Equal("CD1", trans.CashDeskID);
        }

        [Fact]
        public void SavedProcessTaskIsReadBackAsItsDefinition()
        {
            Transaction trans = Start("CD1", "42", "2026-12-01");
            // The service keeps the process name and a copy of the parameters. GetParamTaskDef is
            // expected to replace the current parameters with that copy, undoing the CD2 edit.
            trans.SaveProcessTask();
            Assert.Equal("Erp.UIProc.PettyCashPost", service.SavedProcessName);

            trans.CashDeskID = "CD2";
            trans.GetParamTaskDef();
            Assert.Equal("CD1", trans.CashDeskID);
        }

        [Fact]
        public void TokenListAndNewParametersComeFromTheService()
        {
            Transaction trans = Start("CD1", "42", "2026-12-01");
            // Date tokens come back joined with '~'. An unknown data type gives an empty string
            // rather than an error.
            Assert.Equal(service.GetTokenList("Date"), trans.GetTokenList("Date"));
            Assert.Contains("Today", trans.GetTokenList("Date").Split('~'));
            Assert.Equal("", trans.GetTokenList("None"));

            // New parameters replace CD1/42/2026-12-01 with one row: an empty cash desk, reference
            // 0 and today's date.
            trans.GetNewParameters();
            Assert.Equal("", trans.CashDeskID);
            Assert.Equal(0, trans.ReferenceNum);
            Assert.Equal(DateTime.Today, trans.BatchDate);
        }

        [Fact]
        public void ConnectNeedsALaunchWithASession()
        {
            // With no args the launch keeps the session the shell gave it. BOConnect is called
            // twice to check that a second connect still succeeds.
            Launch launch = Shell.Start(service, new string[0]);
            PettyCashPostAdapter adapter = new PettyCashPostAdapter(launch);
            Assert.True(adapter.BOConnect());
            Assert.True(adapter.BOConnect());
            Assert.True(adapter.GetNewParameters());
            Assert.Equal(1, adapter.ProcData.PettyCashPostProcess.Count);

            // A plain object is not an ILaunch, and a new Launch has a null Session. Both are
            // expected to fail BOConnect with an ApplicationException carrying the invalidSender
            // text.
            foreach (object sender in new object[] { new object(), new Launch() })
            {
                ApplicationException ex = Assert.Throws<ApplicationException>(() => new PettyCashPostAdapter(sender).BOConnect());
                Assert.Equal(EpiString.GetString("invalidSender"), ex.Message);
            }
        }
    }
}
