using Ice.Lib.Framework;

namespace Erp.UI.Proc.PettyCashPost
{
    public partial class PettyCashPostForm : EpiBaseForm
    {
        /// <summary>
        /// Shows the parameters of the transaction's ProcParam view, with a Submit button.
        /// </summary>
        public PettyCashPostForm(Transaction trans) : base(trans)
        {
            InitializeComponent();
        }
    }
}
