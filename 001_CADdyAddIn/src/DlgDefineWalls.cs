/*
 * Builds two length fields and a checkbox through DlgBase, in row order. Display pushes the
 * action's current values back into them, and edits leave only as value events named floor,
 * ceiling and define.
 */
using System.Windows.Forms;

namespace CADdyAddIn
{
    /// <summary>
    /// dialog of ActDefineWalls: floor and ceiling, and whether the selected faces become walls
    /// or stop being walls
    /// </summary>
    class DlgDefineWalls : DlgBase
    {
        private TextBox txtFloor;
        private TextBox txtCeiling;
        private CheckBox chkDefine;

        public DlgDefineWalls() : this("Define walls", "Floor", "Ceiling", "The selected faces are walls")
        {
        }

        /// <summary>
        /// The labels are parameters, so DlgDefineOpenings can reuse this layout and call the
        /// ceiling Top.
        /// </summary>
        protected DlgDefineWalls(string title, string floor, string ceiling, string define) : base(title)
        {
            txtFloor = AddTextBox("lblFloor", floor, "txtFloor", "floor", UtilsDlg.InputType.LENGTH);
            txtCeiling = AddTextBox("lblCeiling", ceiling, "txtCeiling", "ceiling", UtilsDlg.InputType.LENGTH);
            chkDefine = AddCheckBox("chkDefine", define, "define");
        }

        internal void Display(double floor, double ceiling, bool define)
        {
            txtFloor.Text = UtilsDlg.FormatLength(floor);
            txtCeiling.Text = UtilsDlg.FormatLength(ceiling);
            chkDefine.Checked = define;
        }
    }
}
