/*
 * Client proxy that forwards each petty-cash post call unchanged to the contract instance handed
 * to its constructor, through ImplBase's ProxyAccessor. It adds no work of its own, so every
 * result and exception a caller sees is the service's.
 */
using Epicor.ServiceModel.Channels;
using Erp.Contracts;
using Erp.Proc;

namespace Erp.Proxy.Proc
{
    /// <summary>
    /// Client proxy of the petty-cash post service: each call goes to the service that the
    /// session reached.
    /// </summary>
    public class PettyCashPostImpl : ImplBase<PettyCashPostSvcContract>
    {
        /// <summary>
        /// The service passed here is kept by ImplBase as ProxyAccessor. Every method below reaches
        /// only this one instance.
        /// </summary>
        public PettyCashPostImpl(PettyCashPostSvcContract service) : base(service)
        {
        }

        public PettyCashPostDataSet GetNewParameters()
        {
            return ProxyAccessor.GetNewParameters();
        }

        public PettyCashPostDataSet GetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            // The returned data set is whatever the service built. The proxy neither copies nor
            // checks it.
            return ProxyAccessor.GetParamsFromAgent(agentID, agentSchedNum, agentTaskNum);
        }

        public string GetTokenList(string tokenDataType)
        {
            return ProxyAccessor.GetTokenList(tokenDataType);
        }

        public void RunDirect(PettyCashPostDataSet ds)
        {
            // The data set is passed through as is. The service may keep it or read it, and the
            // proxy makes no copy first.
            ProxyAccessor.RunDirect(ds);
        }

        public void SubmitToAgent(PettyCashPostDataSet ds, string agentID, long agentSchedNum, int agentTaskNum, string processName)
        {
            ProxyAccessor.SubmitToAgent(ds, agentID, agentSchedNum, agentTaskNum, processName);
        }

        public void SaveProcessTask(string processName, PettyCashPostDataSet ds)
        {
            ProxyAccessor.SaveProcessTask(processName, ds);
        }

        public void GetParamTaskDef(PettyCashPostDataSet ds)
        {
            ProxyAccessor.GetParamTaskDef(ds);
        }
    }
}
