/*
 * Builds the rows from top to bottom, fills the sort list when the form loads, and lets Display
 * refresh every field from the shared ParaBuildings values. Changes leave as "val.val" value
 * events. The action updates ParaBuildings and calls Display again, so the dialog only mirrors
 * state it does not own.
 */
using System;
using System.Windows.Forms;

namespace CADdyAddIn
{
    /// <summary>
    /// dialog of ActInsertOpenings: the sort of opening (from Openings.ini), its floor and height
    /// (labelled as the sort says), the thickness of the last wall, the rotation step and
    /// whether the 3D walls are updated
    /// </summary>
    class DlgInsertOpening : DlgBase
    {
        private ComboBox cmbSort;
        private Label lblFloor;
        private Label lblHeight;
        private TextBox txtFloor;
        private TextBox txtHeight;
        private TextBox txtThickness;
        private TextBox txtDeltaRotate;
        private CheckBox chkUpdate3D;

        public DlgInsertOpening() : base("Insert opening")
        {
            cmbSort = new ComboBox { Name = "cmbSort", DropDownStyle = ComboBoxStyle.DropDownList };
            // SelectionChangeCommitted fires for choices the user makes, not for the SelectedItem
            // assignment in Display, so redisplaying never sends the sort back.
            cmbSort.SelectionChangeCommitted += (sender, e) =>
                CADdy.FrameManager.SendCommand("val.val sort " + ((Openings.Opening)cmbSort.SelectedItem).Sort);
            AddRow("lblSort", "Sort", cmbSort);
            txtFloor = AddTextBox("lblFloor", "Floor", "txtFloor", "floor", UtilsDlg.InputType.LENGTH);
            // AddTextBox does not return its label, so the label is looked up again by name, to be
            // relabelled in Display.
            lblFloor = (Label)Controls["lblFloor"];
            txtHeight = AddTextBox("lblHeight", "Height", "txtHeight", "height", UtilsDlg.InputType.LENGTH);
            lblHeight = (Label)Controls["lblHeight"];
            txtThickness = AddTextBox("lblThickness", "Wall thickness", "txtThickness", "thickness", UtilsDlg.InputType.LENGTH);
            txtDeltaRotate = AddTextBox("lblDeltaRotate", "Rotation step", "txtDeltaRotate", "deltaRotate", UtilsDlg.InputType.ANGLE);
            chkUpdate3D = AddCheckBox("chkUpdate3D", "Update the 3D walls", "update3D");
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            cmbSort.DataSource = Openings.AsDataSource();
        }

        internal void Display(ParaBuildings para)
        {
            Openings.Opening opening = Openings.Find(para._opening);
            cmbSort.SelectedItem = opening;
            // A sort whose label is empty keeps whatever label is already shown, which may be one
            // that an earlier sort set. An unknown sort clears the selection and leaves both
            // labels unchanged.
            if (opening != null && opening.GetLabel("floor") != "")
                lblFloor.Text = opening.GetLabel("floor");
            if (opening != null && opening.GetLabel("height") != "")
                lblHeight.Text = opening.GetLabel("height");
            txtFloor.Text = UtilsDlg.FormatLength(para._floor);
            txtHeight.Text = UtilsDlg.FormatLength(para._height);
            txtThickness.Text = UtilsDlg.FormatLength(para._thickness);
            txtDeltaRotate.Text = UtilsDlg.FormatAngle(para._deltaRotate);
            chkUpdate3D.Checked = para._update3D;
        }
    }
}
