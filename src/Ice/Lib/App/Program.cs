/*
 * Creates the petty cash posting transaction first, then hands it to the posting form this
 * launcher opens.
 */
using System.Windows.Forms;
using Ice.Lib.Framework;
using Ice.Lib.Libraries;

namespace Ice.Lib.App
{
	public class Launch : EpiBaseLaunch
	{
		protected override void InitializeLaunch()
		{
			lTrans = new Erp.UI.Proc.PettyCashPost.Transaction(this);
			// The form constructor takes the concrete transaction type, so lTrans is cast back to
			// it.
			lForm = new Erp.UI.Proc.PettyCashPost.PettyCashPostForm((Erp.UI.Proc.PettyCashPost.Transaction)lTrans);
		}
	}
}
