/*
 * Holds the petty-cash post parameters in a DataSet with one table, PettyCashPostProcess, of four
 * typed columns. The constructor adds that table, and the typed property finds it again by the
 * same name. Because a DataTableCollection lookup by an unknown name gives null, renaming the
 * table on one side makes the property return null.
 */
using System;
using System.Data;

namespace Erp.Proc
{
    /// <summary>
    /// Parameters of the petty-cash post process, one row in PettyCashPostProcess.
    /// </summary>
    public class PettyCashPostDataSet : DataSet
    {
        public PettyCashPostDataSet()
        {
            Tables.Add(new PettyCashPostProcessDataTable());
        }

        public PettyCashPostProcessDataTable PettyCashPostProcess
        {
            get
            {
                return (PettyCashPostProcessDataTable)Tables["PettyCashPostProcess"];
            }
        }

        public class PettyCashPostProcessDataTable : DataTable
        {
            public PettyCashPostProcessDataTable() : base("PettyCashPostProcess")
            {
                Columns.Add("CashDeskID", typeof(string));
                Columns.Add("ReferenceNum", typeof(int));
                Columns.Add("BatchDate", typeof(DateTime));
                Columns.Add("ActType", typeof(string));
            }

            /// <summary>
            /// Count is the table's row count, so a freshly built data set gives 0.
            /// </summary>
            public int Count
            {
                get
                {
                    return Rows.Count;
                }
            }
        }
    }
}
