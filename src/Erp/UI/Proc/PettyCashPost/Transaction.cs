/*
 * Drives the petty cash posting process screen through PettyCashPostAdapter. TransactionLoad
 * creates the adapter and binds its PettyCashPostProcess table as the ProcParam view that
 * DetailPanel's fields use. It then connects, fetches new parameters and adds a rule that disables
 * the three filter columns. The typed properties read and write columns of the current ProcParam
 * row. The adapter overrides forward the base class's hooks to the matching adapter methods, and
 * adapter failures propagate except when clearing datasets.
 */
using System;
using Ice.Lib.Framework;
using Ice.Lib.Customization;
using Ice.Lib.ExtendedProps;
using Ice.Core;

namespace Erp.UI.Proc.PettyCashPost
{
    public class Transaction : EpiProcedureTrans
    {
        /// <summary>
        /// Set in TransactionLoad; the adapter overrides dereference it, so they depend on that
        /// having run.
        /// </summary>
        private Erp.Adapters.PettyCashPostAdapter adapter;

        /// <summary>
        /// With no current row the getter returns an empty string and the setter does nothing. A
        /// set wraps the write in BeginEdit and EndEdit, then notifies the view with Initialize for
        /// that row. The other three properties follow the same pattern.
        /// </summary>
        public string CashDeskID
        {
            get
            {
                if (ReportParmsView.HasRow)
                    return ReportParmsView.dataView[ReportParmsView.Row]["CashDeskID"].ToString();
                else
                    return "";
            }
            set
            {
                if (ReportParmsView.HasRow)
                {
                    ReportParmsView.dataView[ReportParmsView.Row].BeginEdit();
                    ReportParmsView.dataView[ReportParmsView.Row]["CashDeskID"] = value;
                    ReportParmsView.dataView[ReportParmsView.Row].EndEdit();
                    ReportParmsView.Notify(new EpiNotifyArgs(this, ReportParmsView.Row, EpiTransaction.NotifyType.Initialize));
                }
            }
        }

        public string CurActType
        {
            get
            {
                if (ReportParmsView.HasRow)
                    return ReportParmsView.dataView[ReportParmsView.Row]["ActType"].ToString();
                else
                    return "";
            }
            set
            {
                if (ReportParmsView.HasRow)
                {
                    ReportParmsView.dataView[ReportParmsView.Row].BeginEdit();
                    ReportParmsView.dataView[ReportParmsView.Row]["ActType"] = value;
                    ReportParmsView.dataView[ReportParmsView.Row].EndEdit();
                    ReportParmsView.Notify(new EpiNotifyArgs(this, ReportParmsView.Row, EpiTransaction.NotifyType.Initialize));
                }
            }
        }

        public int ReferenceNum
        {
            get
            {
                if (ReportParmsView.HasRow)
                    return (int)ReportParmsView.dataView[ReportParmsView.Row]["ReferenceNum"];
                else
                    return -1;
            }
            set
            {
                if (ReportParmsView.HasRow)
                {
                    ReportParmsView.dataView[ReportParmsView.Row].BeginEdit();
                    ReportParmsView.dataView[ReportParmsView.Row]["ReferenceNum"] = value;
                    ReportParmsView.dataView[ReportParmsView.Row].EndEdit();
                    ReportParmsView.Notify(new EpiNotifyArgs(this, ReportParmsView.Row, EpiTransaction.NotifyType.Initialize));
                }
            }
        }

        public System.DateTime BatchDate
        {
            get
            {
                if (ReportParmsView.HasRow)
                    return (System.DateTime)ReportParmsView.dataView[ReportParmsView.Row]["BatchDate"];
                else
                    return System.DateTime.Today;
            }
            set
            {
                if (ReportParmsView.HasRow)
                {
                    ReportParmsView.dataView[ReportParmsView.Row].BeginEdit();
                    ReportParmsView.dataView[ReportParmsView.Row]["BatchDate"] = value;
                    ReportParmsView.dataView[ReportParmsView.Row].EndEdit();
                    ReportParmsView.Notify(new EpiNotifyArgs(this, ReportParmsView.Row, EpiTransaction.NotifyType.Initialize));
                }
            }
        }

        public Transaction(Object Sender) : base(Sender)
        {
        }

        public override void TransactionLoad()
        {
            // The transaction passes itself as the sender, so BOConnect accepts it only if this
            // object implements ILaunch with a non-null Session.
            adapter = new Erp.Adapters.PettyCashPostAdapter(this);
            
            PreTransactionLoad(this);
            // The view name ProcParam matches the EpiBinding prefix on DetailPanel's text and date
            // fields, and the bound table is the adapter's own ProcData table.
            loadEpiDataView(ReportParmsView, "ProcParam", adapter.ProcData.PettyCashPostProcess, false);
            
            // Connecting must come before any adapter call that reaches the proxy, which stays
            // null until BOConnect succeeds.
            adapter.BOConnect();
            GetNewParameters();

            // With true on both sides of an Equals condition, the rule does not depend on row
            // data; its action disables CashDeskID, ReferenceNum and BatchDate in the ProcParam
            // view.
            RowRule DisableLogic = new RowRule(true, RuleCondition.Equals, true);
            DisableLogic.AddAction(RuleAction.DisableColumns(this, ReportParmsView.ViewName, new string[]{"CashDeskID"
            ,"ReferenceNum"
            ,"BatchDate"}));
            this.ReportParmsView.AddRowRule(DisableLogic);
        }

        /// <summary>
        /// Only the Submit button binding starts a run; clicks on any other binding are ignored
        /// here.
        /// </summary>
        protected override void OnButtonClick(string EpiBinding)
        {
            if (EpiBinding == "ReportParam.Submit")
                RunDirect("Submit");
        }

        protected override string adapterGetTokenList(string tokenDataType)
        {
            return adapter.GetTokenList(tokenDataType);
        }

        protected override void adapterRunDirect()
        {
            adapter.RunDirect();
        }

        protected override void adapterSubmitToAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            adapter.SubmitToAgent(agentID, agentSchedNum, agentTaskNum);
        }

        protected override void adapterGetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            adapter.GetParamsFromAgent(agentID, agentSchedNum, agentTaskNum);
        }

        public override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
        /// <summary>
        /// Unlike the other hooks, a failure while clearing is shown to the user in an exception
        /// box and not rethrown.
        /// </summary>
        protected override void adapterClearDataSets()
        {
            try
            {
                adapter.clearData();
            }
            catch (Exception ex)
            {
                Ice.Lib.ExceptionBox.Show(ex);
            }
        }
        /// <summary>
        /// Passes on the adapter's result, which is true whenever the call returns, because
        /// failures are rethrown.
        /// </summary>
        protected override bool adapterGetNewParameters()
        {
            return adapter.GetNewParameters();
        }
        protected override void adapterGetParamTaskDef()
        {
            adapter.GetParamTaskDef();
        }
        protected override void adapterSaveProcessTask()
        {
            adapter.SaveProcessTask();
        }
    }
}
