// Stand-in for the client framework's launch, transactions, data views and row rules, session and
// service support: only the members that the petty-cash post code calls, doing that work plainly.
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Ice.Core;
using Ice.Lib.ExtendedProps;
using Server = StandIn.Server.AppServer;

namespace Ice.Core
{
    /// <summary>
    /// A client's connection to the application server that hosts its services.
    /// </summary>
    public class Session
    {
        public Session(Server server)
        {
            AppServer = server;
        }

        public Server AppServer { get; private set; }
    }
}

namespace Epicor.ServiceModel.Channels
{
    /// <summary>
    /// Base of a service proxy: the calls go to the service that the session reached.
    /// </summary>
    public abstract class ImplBase<TContract>
    {
        public static readonly string UriPath = typeof(TContract).FullName.Replace('.', '/');

        protected ImplBase(TContract service)
        {
            ProxyAccessor = service;
        }

        protected TContract ProxyAccessor { get; private set; }
    }
}

namespace Ice.Lib
{
    public static class ExceptionBox
    {
        public static void Show(Exception ex)
        {
            MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}

namespace Ice.Lib.Framework
{
    public interface ILaunch
    {
        object Session { get; }
    }

    public static class WCFServiceSupport
    {
        public static T CreateImpl<T>(Session session, string uriPath)
        {
            return (T)Activator.CreateInstance(typeof(T), session.AppServer.GetService(uriPath));
        }
    }

    public static class EpiString
    {
        private static readonly Dictionary<string, string> strings = new Dictionary<string, string>
        {
            { "invalidSender", "The sender must be a launch that carries a session." }
        };

        public static string GetString(string key)
        {
            return strings[key];
        }
    }

    /// <summary>
    /// Starts a process window: the shell sets the session, then calls Startup.
    /// </summary>
    public abstract class EpiBaseLaunch : ILaunch
    {
        public EpiTransaction lTrans;
        public EpiBaseForm lForm;

        public object Session { get; set; }

        protected abstract void InitializeLaunch();

        public void Startup()
        {
            InitializeLaunch();
            lTrans.TransactionLoad();
        }
    }

    public class EpiNotifyArgs : EventArgs
    {
        public EpiNotifyArgs(object sender, int row, EpiTransaction.NotifyType notifyType)
        {
        }
    }

    /// <summary>
    /// A named view on a table with a current row. Notify applies the row rules to that row and
    /// tells the bound controls to reread it.
    /// </summary>
    public class EpiDataView
    {
        public DataView dataView;
        public string ViewName;
        public int Row = -1;
        public readonly List<string> DisabledColumns = new List<string>();
        private readonly List<RowRule> rowRules = new List<RowRule>();

        public event EventHandler<EpiNotifyArgs> EpiViewNotification;

        public bool HasRow
        {
            get { return dataView != null && Row >= 0 && Row < dataView.Count; }
        }

        public void AddRowRule(RowRule rule)
        {
            rowRules.Add(rule);
        }

        public void Notify(EpiNotifyArgs args)
        {
            DisabledColumns.Clear();
            if (HasRow)
            {
                foreach (RowRule rule in rowRules)
                {
                    rule.Apply();
                }
            }
            if (EpiViewNotification != null)
            {
                EpiViewNotification(this, args);
            }
        }
    }

    public class EpiTransaction : ILaunch
    {
        public enum NotifyType
        {
            Initialize
        }

        public readonly Dictionary<string, EpiDataView> EpiDataViews = new Dictionary<string, EpiDataView>();
        private readonly object sender;

        public EpiTransaction(object Sender)
        {
            sender = Sender;
        }

        /// <summary>
        /// The session of the launch that created this transaction.
        /// </summary>
        public object Session
        {
            get { return sender is ILaunch ? ((ILaunch)sender).Session : null; }
        }

        public virtual void TransactionLoad()
        {
        }

        protected void PreTransactionLoad(object Sender)
        {
        }

        protected void loadEpiDataView(EpiDataView view, string viewName, DataTable table, bool readOnly)
        {
            view.ViewName = viewName;
            view.dataView = new DataView(table);
            EpiDataViews[viewName] = view;
        }

        protected virtual void OnButtonClick(string EpiBinding)
        {
        }

        internal void ButtonClick(string epiBinding)
        {
            OnButtonClick(epiBinding);
        }

        public virtual void Dispose(bool disposing)
        {
        }
    }

    /// <summary>
    /// The process calls that the framework makes; each goes to the transaction's adapter. After a
    /// call that changes the parameters, the first row is current again and bound controls reread it.
    /// </summary>
    public abstract class EpiProcedureTrans : EpiTransaction
    {
        protected EpiDataView ReportParmsView = new EpiDataView();

        protected EpiProcedureTrans(object Sender) : base(Sender)
        {
        }

        public bool GetNewParameters()
        {
            bool bResult = adapterGetNewParameters();
            ReloadRow();
            return bResult;
        }

        public void RunDirect(string actionName)
        {
            adapterRunDirect();
        }

        public void SubmitToAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            adapterSubmitToAgent(agentID, agentSchedNum, agentTaskNum);
        }

        public void GetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            adapterGetParamsFromAgent(agentID, agentSchedNum, agentTaskNum);
            ReloadRow();
        }

        public void SaveProcessTask()
        {
            adapterSaveProcessTask();
        }

        public void GetParamTaskDef()
        {
            adapterGetParamTaskDef();
            ReloadRow();
        }

        public string GetTokenList(string tokenDataType)
        {
            return adapterGetTokenList(tokenDataType);
        }

        public void ClearDataSets()
        {
            adapterClearDataSets();
            ReloadRow();
        }

        private void ReloadRow()
        {
            ReportParmsView.Row = 0;
            ReportParmsView.Notify(new EpiNotifyArgs(this, 0, NotifyType.Initialize));
        }

        protected abstract string adapterGetTokenList(string tokenDataType);
        protected abstract void adapterRunDirect();
        protected abstract void adapterSubmitToAgent(string agentID, long agentSchedNum, int agentTaskNum);
        protected abstract void adapterGetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum);
        protected abstract void adapterClearDataSets();
        protected abstract bool adapterGetNewParameters();
        protected abstract void adapterGetParamTaskDef();
        protected abstract void adapterSaveProcessTask();
    }
}

namespace Ice.Lib.ExtendedProps
{
    public enum RuleCondition
    {
        Equals
    }

    /// <summary>
    /// Runs its actions on the view's current row when its two operands meet the condition.
    /// </summary>
    public class RowRule
    {
        private readonly object left;
        private readonly object right;
        private readonly List<RuleAction> actions = new List<RuleAction>();

        public RowRule(object left, RuleCondition condition, object right)
        {
            this.left = left;
            this.right = right;
        }

        public void AddAction(RuleAction action)
        {
            actions.Add(action);
        }

        internal void Apply()
        {
            if (object.Equals(left, right))
            {
                foreach (RuleAction action in actions)
                {
                    action.Apply();
                }
            }
        }
    }

    public class RuleAction
    {
        private readonly Ice.Lib.Framework.EpiTransaction trans;
        private readonly string viewName;
        private readonly string[] columns;

        private RuleAction(Ice.Lib.Framework.EpiTransaction trans, string viewName, string[] columns)
        {
            this.trans = trans;
            this.viewName = viewName;
            this.columns = columns;
        }

        public static RuleAction DisableColumns(Ice.Lib.Framework.EpiTransaction trans, string viewName, string[] columns)
        {
            return new RuleAction(trans, viewName, columns);
        }

        internal void Apply()
        {
            trans.EpiDataViews[viewName].DisabledColumns.AddRange(columns);
        }
    }
}

namespace Ice.Lib.Customization
{
}

namespace Ice.Lib.Libraries
{
}

namespace Ice.UI.FormFunctions
{
}

namespace Ice.Utilities
{
}
