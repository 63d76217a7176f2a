// Stand-in for the company's NETUtils form base: a form with an OK/Cancel/help panel at the
// bottom. Shown from the host example, it plays the user's part from the inputs: it writes the
// rows of its grids to the console, performs each click=NAME input (a menu item, button or
// editor of the form, by field name) until click=close or the inputs run out, then closes with OK.
// A click whose handler fails shows the failure as the host's error and the form stays open.
using System;
using System.Reflection;
using System.Windows.Forms;
using Netcad.Interop;

namespace NETUtils.GUI.Basic
{
    public class UsrCtrlOKCancelHelpPanel : UserControl
    {
        readonly Button buttonOK = new Button { Text = "OK" };
        readonly Button buttonCancel = new Button { Text = "Cancel" };

        public UsrCtrlOKCancelHelpPanel()
        {
            buttonCancel.Dock = DockStyle.Right;
            buttonOK.Dock = DockStyle.Right;
            Controls.Add(buttonOK);
            Controls.Add(buttonCancel);
            buttonOK.Click += (s, e) => { if (OKEvent != null) OKEvent(this, e); };
            buttonCancel.Click += (s, e) => { if (CancelEvent != null) CancelEvent(this, e); };
        }

        public event EventHandler OKEvent;
        public event EventHandler CancelEvent;
        public Button ButtonOK { get { return buttonOK; } }
        public Button ButtonCancel { get { return buttonCancel; } }
    }

    public class FormWithPanel : Form
    {
        protected UsrCtrlOKCancelHelpPanel usrCtrlOKCancelHelpPanel;

        public FormWithPanel()
        {
            usrCtrlOKCancelHelpPanel = new UsrCtrlOKCancelHelpPanel { Dock = DockStyle.Bottom, Height = 38 };
            Controls.Add(usrCtrlOKCancelHelpPanel);
        }

        public string PrintingHeaderText { get; set; }

        public DialogResult ShowDialog_WithNetcadMainFormHandle()
        {
            Shown += PlayInputs;
            return ShowDialog(NetcadApplication.MainWindow);
        }

        void PlayInputs(object sender, EventArgs e)
        {
            Shown -= PlayInputs;
            BeginInvoke((MethodInvoker)delegate
            {
                HostScript.Write("form", Text + " opened");
                WriteGrids(this);
                string name;
                while (HostScript.TryNext("click", out name) && name != "close")
                {
                    HostScript.Write("click", Text + ": " + name);
                    PerformClick(name);
                    WriteGrids(this);
                }
                HostScript.Write("form", Text + " closed");
                if (DialogResult == DialogResult.None)
                    DialogResult = DialogResult.OK;
            });
        }

        void PerformClick(string name)
        {
            for (Type t = GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
                if (f == null)
                    continue;
                object target = f.GetValue(this);
                MethodInfo m = target == null ? null : target.GetType().GetMethod("PerformClick", Type.EmptyTypes);
                if (m != null)
                {
                    try
                    {
                        m.Invoke(target, null);
                    }
                    catch (TargetInvocationException e)
                    {
                        HostScript.Message(Netcad.Interop.Extensions.StringLi.NC_MessageType.Error, e.InnerException.Message);
                    }
                    return;
                }
            }
            HostScript.Write("click", "no control " + name);
        }

        static void WriteGrids(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                DataGridView grid = c as DataGridView;
                if (grid != null)
                {
                    HostScript.Write("grid", grid.Name + ": " + grid.Rows.Count + " rows");
                    foreach (DataGridViewRow row in grid.Rows)
                    {
                        var cells = new System.Collections.Generic.List<string>();
                        foreach (DataGridViewCell cell in row.Cells)
                            if (cell.OwningColumn.Visible && !(cell is DataGridViewButtonCell))
                                cells.Add(cell.OwningColumn.HeaderText + "=" + cell.FormattedValue);
                        HostScript.Write("row", string.Join(" | ", cells));
                    }
                }
                WriteGrids(c);
            }
        }
    }
}
