using System;
using System.Drawing;
using System.Windows.Forms;

namespace CADdyAddIn
{
    /// <summary>
    /// base of the actions' modeless dialogs: a column of labelled fields. It is translated by the
    /// message pool, keeps its bounds in the host's aux windows, and hands each field's value to
    /// the running action as "val.val NAME VALUE".
    /// </summary>
    class DlgBase : Form
    {
        private const int RowHeight = 28;

        protected DlgBase(string title)
        {
            Text = title;
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            ClientSize = new Size(300, 8);
        }

        /// <summary>
        /// adds a row: a label and its field
        /// </summary>
        protected Label AddRow(string labelName, string labelText, Control field)
        {
            int y = ClientSize.Height;
            Label label = new Label { Name = labelName, Text = labelText, Location = new Point(8, y + 4), Size = new Size(150, 20) };
            field.Location = new Point(160, y);
            field.Width = 132;
            Controls.Add(label);
            Controls.Add(field);
            ClientSize = new Size(ClientSize.Width, y + RowHeight);
            return label;
        }

        /// <summary>
        /// a text field whose value is sent on Enter, or when it loses the focus after a key
        /// </summary>
        protected TextBox AddTextBox(string labelName, string labelText, string name, string valueName, UtilsDlg.InputType type)
        {
            TextBox box = new TextBox { Name = name };
            box.KeyPress += (sender, e) =>
            {
                if (!UtilsDlg.HandleTabOrder(this, sender, e, type != UtilsDlg.InputType.SIMPLE))
                    UtilsDlg.SendValueEvent(sender, e, valueName, type);
            };
            box.Leave += (sender, e) => UtilsDlg.SendValueEvent(sender, null, valueName, type);
            AddRow(labelName, labelText, box);
            return box;
        }

        protected CheckBox AddCheckBox(string name, string text, string valueName)
        {
            int y = ClientSize.Height;
            CheckBox box = new CheckBox { Name = name, Text = text, Location = new Point(8, y), Size = new Size(284, 24) };
            box.Click += (sender, e) => CADdy.FrameManager.SendCommand("val.val " + valueName + " " + (box.Checked ? "true" : "false"));
            Controls.Add(box);
            ClientSize = new Size(ClientSize.Width, y + RowHeight);
            return box;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            MessagePoolBase.TranslateForm(this);
            UtilsDlg.LoadAuxWindow(GetType().Name, this);
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            UtilsDlg.SaveAuxWindow(GetType().Name, this);
            base.OnFormClosing(e);
        }
    }
}
