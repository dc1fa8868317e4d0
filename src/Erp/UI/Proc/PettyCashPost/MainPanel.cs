/*
 * Docking panel that hosts DetailPanel as its one pane, with no sheet preselected.
 */
using System.Windows.Forms;
using Ice.Lib.Framework;

namespace Erp.UI.Proc.PettyCashPost
{
    public partial class MainPanel : EpiDockManagerPanel
    {
        public MainPanel()
        {
            InitializeComponent();

            this.EpiSelectedSheet = "";
        }
    }
}
