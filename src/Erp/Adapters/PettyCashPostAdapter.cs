/*
 * Connects to the petty cash posting process service and keeps the parameter dataset that the
 * process screen binds to and sends back to the server. BOConnect must succeed before any other
 * call, because the service proxy stays unset until then, and a repeat call returns at once.
 * Parameter loads replace the dataset's contents through Clear and Merge. Run, submit, save and
 * task-definition calls pass the same dataset to the proxy. Every call rethrows any failure, so a
 * returned bool is always true.
 */
using System;
using Ice.Lib.Framework;
using System.Data;
using Ice.UI.FormFunctions;
using Ice.Utilities;
using Erp.Proc;
using Erp.Proxy.Proc;
using Ice.Core;

namespace Erp.Adapters
{
    public class PettyCashPostAdapter
    {
        /// <summary>
        /// Service proxy; null until BOConnect succeeds.
        /// </summary>
        private Erp.Proxy.Proc.PettyCashPostImpl procBO;
        /// <summary>
        /// Created once in the constructor and never reassigned, so loads clear and refill this
        /// same dataset rather than replace it.
        /// </summary>
        private Erp.Proc.PettyCashPostDataSet procData;
        private object sender;
        private bool isConnected;
        public PettyCashPostAdapter(object Sender)
        {
            procData = new Erp.Proc.PettyCashPostDataSet();
            sender = Sender;
            isConnected = false;
        }

        public Erp.Proc.PettyCashPostDataSet ProcData
        {
            get
            {
                return procData;
            }
        }

        public object Sender
        {
            get
            {
                return sender;
            }
        }

        public void clearData()
        {
            procData.Clear();
        }

        /// <summary>
        /// The sender must implement an interface named ILaunch, looked up by name through
        /// reflection, and must carry a non-null Session; otherwise an ApplicationException with a
        /// localized message is thrown. isConnected is set only after the proxy is created, so a
        /// failed attempt can be retried.
        /// </summary>
        public bool BOConnect()
        {
            if (isConnected)
            {
                return true;
            }
            bool bResult = true;
            try
            {
                if (sender != null && sender.GetType().GetInterface("ILaunch") != null && ((ILaunch)sender).Session != null)
                {
                    Session session = (Session)((ILaunch)sender).Session;
                    procBO = WCFServiceSupport.CreateImpl<Erp.Proxy.Proc.PettyCashPostImpl>(session, Epicor.ServiceModel.Channels.ImplBase<Erp.Contracts.PettyCashPostSvcContract>.UriPath);
                }
                else
                {
                    throw new System.ApplicationException(EpiString.GetString("invalidSender"));
                }
                isConnected = true;
            }
            catch(Exception ex)
            {
                bResult = false;
                throw ex;
            }
            return bResult;
        }
        public bool GetNewParameters()
        {
            Erp.Proc.PettyCashPostDataSet tmpDs;
            bool bResult = true;
            try
            {
                // Clearing before the merge makes the new parameters replace the old rows instead
                // of adding to them; if the server call then fails, the dataset is left empty.
                procData.Clear();
                tmpDs = procBO.GetNewParameters();
                // With preserveChanges false, incoming values overwrite local ones, and
                // MissingSchemaAction.Ignore drops tables or columns that the local schema lacks.
                procData.Merge(tmpDs, false, System.Data.MissingSchemaAction.Ignore);
            }
            catch
            {
                bResult = false;
                throw;
            }
            return bResult;
        }

        /// <summary>
        /// Unlike GetNewParameters, nothing is cleared until the fetch succeeds, so a failed call
        /// leaves the current parameters in place.
        /// </summary>
        public bool GetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            Erp.Proc.PettyCashPostDataSet tmpDs;
            bool bResult = true;
            try
            {
                tmpDs = procBO.GetParamsFromAgent(agentID, agentSchedNum, agentTaskNum);
                // Fetched agent parameters replace the current ones only when the task returns a
                // parameter row. Otherwise the local data stays as it is.
                if (tmpDs.PettyCashPostProcess.Count > 0)
                {
                    procData.Clear();
                    procData.Merge(tmpDs, false, System.Data.MissingSchemaAction.Ignore);
                }
            }
            catch
            {
                bResult = false;
                throw;
            }
            return bResult;
        }

        public string GetTokenList(string tokenDataType)
        {
            string tokenList = "";
            try
            {
                tokenList = procBO.GetTokenList(tokenDataType);
            }
            catch
            {
                throw;
            }
            return tokenList;
        }

        public bool RunDirect()
        {
            bool bResult = true;
            try
            {
                procBO.RunDirect(procData);
            }
            catch
            {
                bResult = false;
                throw;
            }
            return bResult;
        }

        public bool SubmitToAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            bool bResult = true;
            try
            {
                // The process name string here matches the one SaveProcessTask passes.
                procBO.SubmitToAgent(procData, agentID, agentSchedNum, agentTaskNum, "Erp.UIProc.PettyCashPost");
            }
            catch
            {
                bResult = false;
                throw;
            }
            return bResult;
        }

        public bool SaveProcessTask()
        {
            bool bResult = true;
            try
            {
                procBO.SaveProcessTask("Erp.UIProc.PettyCashPost", procData);
            }
            catch
            {
                bResult = false;
                throw;
            }
            return bResult;
        }

        public bool GetParamTaskDef()
        {
            bool bResult = true;
            try
            {
                procBO.GetParamTaskDef(procData);
            }
            catch
            {
                bResult = false;
                throw;
            }
            return bResult;
        }
    }
}
