// Stand-in for the client framework's Epi controls, panels and base form: only the members that
// the designers set. The base form shows each bound control's column of its view's current row
// and routes EpiButton clicks to the transaction.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Appearance = Infragistics.Win.Appearance;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinMaskedEdit;

namespace Ice.Lib.Framework
{
    public class EpiTextBox : TextBox, ISupportInitialize
    {
        public string DBColumn { get; set; }
        public string EpiBinding { get; set; }
        public string EpiGuid { get; set; }
        public string EpiLabel { get; set; }
        public Appearance Appearance { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>
    /// A date field: Value is a DateTime or null, shown as a short date.
    /// </summary>
    public class EpiDateTimeEditor : EpiTextBox
    {
        private object value;

        public AutoFillDate AutoFillDate { get; set; }

        public object Value
        {
            get { return value; }
            set
            {
                this.value = value;
                Text = value is DateTime ? ((DateTime)value).ToShortDateString() : "";
            }
        }
    }

    public class EpiLabel : Label
    {
        public string EpiGuid { get; set; }
        public Appearance Appearance { get; set; }
    }

    public class EpiGroupBox : GroupBox, ISupportInitialize
    {
        public string EpiGuid { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class EpiButton : Button
    {
        public string EpiBinding { get; set; }
    }

    public class EpiBasePanel : UserControl
    {
        public string EpiGuid { get; set; }
        public UltraDockManager TabDockManager { get; set; }
    }

    public class EpiDockManagerPanel : UserControl
    {
        protected UltraDockManager baseDockManager = new UltraDockManager();
        public string EpiSelectedSheet { get; set; }
    }

    public class EpiBaseForm : Form
    {
        private readonly EpiTransaction trans;

        public EpiBaseForm(EpiTransaction trans)
        {
            this.trans = trans;
        }

        /// <summary>
        /// Binds once the transaction has loaded its views: each view's notification rereads the
        /// bound controls, and a first notification applies the rules and shows the current row.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            foreach (Control control in AllControls(this))
            {
                EpiButton button = control as EpiButton;
                if (button != null)
                {
                    button.Click += delegate { trans.ButtonClick(button.EpiBinding); };
                }
            }
            foreach (EpiDataView view in trans.EpiDataViews.Values)
            {
                view.EpiViewNotification += OnViewNotification;
                view.Notify(new EpiNotifyArgs(this, view.Row, EpiTransaction.NotifyType.Initialize));
            }
            base.OnLoad(e);
        }

        private void OnViewNotification(object sender, EpiNotifyArgs args)
        {
            EpiDataView view = (EpiDataView)sender;
            foreach (Control control in AllControls(this))
            {
                EpiTextBox field = control as EpiTextBox;
                string[] binding = field == null || field.EpiBinding == null ? null : field.EpiBinding.Split('.');
                if (binding == null || binding[0] != view.ViewName)
                {
                    continue;
                }
                object value = view.HasRow ? view.dataView[view.Row][binding[1]] : null;
                if (field is EpiDateTimeEditor)
                {
                    ((EpiDateTimeEditor)field).Value = value is DBNull ? null : value;
                }
                else
                {
                    field.Text = Convert.ToString(value);
                }
                field.Enabled = !view.DisabledColumns.Contains(binding[1]);
            }
        }

        private static IEnumerable<Control> AllControls(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                yield return control;
                foreach (Control child in AllControls(control))
                {
                    yield return child;
                }
            }
        }
    }
}
