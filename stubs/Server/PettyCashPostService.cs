// Stand-in for the application server's petty-cash post service: keeps, in memory, copies of what
// it is given (posted batches, agent tasks, the saved process task) and answers from them.
using System;
using System.Collections.Generic;
using System.Data;
using Erp.Contracts;
using Erp.Proc;

namespace StandIn.Server
{
    public class PettyCashPostService : PettyCashPostSvcContract
    {
        /// <summary>
        /// Tokens that the service resolves for parameters, by data type.
        /// </summary>
        private static readonly Dictionary<string, string[]> tokens = new Dictionary<string, string[]>
        {
            { "Date", new[] { "Today", "Yesterday", "Tomorrow", "FirstDayOfMonth", "LastDayOfMonth" } }
        };

        public readonly DataTable PostedBatches = new PettyCashPostDataSet().PettyCashPostProcess;
        public readonly Dictionary<string, Tuple<string, PettyCashPostDataSet>> AgentTasks = new Dictionary<string, Tuple<string, PettyCashPostDataSet>>();
        public string SavedProcessName;
        private PettyCashPostDataSet savedTask;

        public PettyCashPostDataSet GetNewParameters()
        {
            PettyCashPostDataSet ds = new PettyCashPostDataSet();
            ds.PettyCashPostProcess.Rows.Add("", 0, DateTime.Today, "");
            return ds;
        }

        public PettyCashPostDataSet GetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            string key = TaskKey(agentID, agentSchedNum, agentTaskNum);
            Tuple<string, PettyCashPostDataSet> task;
            if (!AgentTasks.TryGetValue(key, out task))
            {
                throw new InvalidOperationException("No task " + key + " is scheduled.");
            }
            return Copy(task.Item2);
        }

        public string GetTokenList(string tokenDataType)
        {
            string[] list;
            return tokens.TryGetValue(tokenDataType, out list) ? string.Join("~", list) : "";
        }

        public void RunDirect(PettyCashPostDataSet ds)
        {
            foreach (DataRow row in ds.PettyCashPostProcess.Rows)
            {
                PostedBatches.ImportRow(row);
                Console.WriteLine("Posted petty-cash batch: cash desk {0}, reference {1}, date {2:d}", row["CashDeskID"], row["ReferenceNum"], row["BatchDate"]);
            }
        }

        public void SubmitToAgent(PettyCashPostDataSet ds, string agentID, long agentSchedNum, int agentTaskNum, string processName)
        {
            AgentTasks[TaskKey(agentID, agentSchedNum, agentTaskNum)] = Tuple.Create(processName, Copy(ds));
        }

        public void SaveProcessTask(string processName, PettyCashPostDataSet ds)
        {
            SavedProcessName = processName;
            savedTask = Copy(ds);
        }

        public void GetParamTaskDef(PettyCashPostDataSet ds)
        {
            if (savedTask != null)
            {
                ds.Clear();
                ds.Merge(savedTask);
            }
        }

        public static string TaskKey(string agentID, long agentSchedNum, int agentTaskNum)
        {
            return agentID + "/" + agentSchedNum + "/" + agentTaskNum;
        }

        private static PettyCashPostDataSet Copy(PettyCashPostDataSet ds)
        {
            PettyCashPostDataSet copy = new PettyCashPostDataSet();
            copy.Merge(ds);
            return copy;
        }
    }
}
