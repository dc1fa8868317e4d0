/*
 * Panel holding the cash desk, reference number and batch date filter fields.
 */
using System.Windows.Forms;
using Ice.Lib.Framework;

namespace Erp.UI.Proc.PettyCashPost
{
    public partial class DetailPanel : EpiBasePanel
    {
        public DetailPanel()
        {
            InitializeComponent();
        }
    }
}
