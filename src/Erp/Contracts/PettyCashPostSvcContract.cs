/*
 * Declares the calls a client makes on the petty-cash post service. Parameters travel as a
 * PettyCashPostDataSet, and the agent calls name one task by agent ID, schedule number and task
 * number.
 */
using Erp.Proc;

namespace Erp.Contracts
{
    /// <summary>
    /// Calls of the petty-cash post service on the application server.
    /// </summary>
    public interface PettyCashPostSvcContract
    {
        PettyCashPostDataSet GetNewParameters();
        PettyCashPostDataSet GetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum);
        string GetTokenList(string tokenDataType);
        void RunDirect(PettyCashPostDataSet ds);
        void SubmitToAgent(PettyCashPostDataSet ds, string agentID, long agentSchedNum, int agentTaskNum, string processName);
        void SaveProcessTask(string processName, PettyCashPostDataSet ds);
        void GetParamTaskDef(PettyCashPostDataSet ds);
    }
}
