/*
 * Holds the floor, ceiling and define flag that the dialog edits and the selection uses. The host
 * delivers dialog values through OnValue, which stores them and redisplays them, and the selection
 * through OnSelection, which applies them to each accepted object. The four virtual members are
 * the hooks that ActDefineOpenings overrides.
 */
namespace CADdyAddIn
{
    /// <summary>
    /// Defines walls: the selected 2D faces get the floor and ceiling of the dialog, or stop being
    /// walls, and with update3D their 3D walls are built anew; a selection with nothing in it
    /// rebuilds all walls. ActDefineOpenings does the same for symbols and openings.
    /// </summary>
    class ActDefineWalls : ActionBase
    {
        protected double _floor;
        protected double _ceiling;
        /// <summary>
        /// True gives accepted objects the floor and ceiling, and false removes their Attribute; it
        /// starts true, so the checkbox opens checked.
        /// </summary>
        private bool _define = true;
        private DlgDefineWalls _dlg;

        public ActDefineWalls() : this("Select the faces that become walls, or confirm an empty selection to rebuild all walls.")
        {
        }

        /// <summary>
        /// The prompt's key is prefixed with the runtime class name, so the prompt of
        /// ActDefineOpenings is stored apart from this one.
        /// </summary>
        protected ActDefineWalls(string prompt)
        {
            AddMessage("Prompt", prompt);
        }

        internal ActDefineWalls(int cmd, int data) : this(cmd, data, 0.0, 2500.0, new DlgDefineWalls())
        {
        }

        /// <summary>
        /// The dialog is shown before Display fills its fields, and the prompt is pushed last. The
        /// defaults are 0 and 2500 here, and 0 and 2010 for openings.
        /// </summary>
        protected ActDefineWalls(int cmd, int data, double floor, double ceiling, DlgDefineWalls dlg) : base(cmd, data)
        {
            _floor = floor;
            _ceiling = ceiling;
            _dlg = dlg;
            _dlg.Show(new CADdyMainWindow());
            _dlg.Display(_floor, _ceiling, _define);
            Prompt("Prompt");
        }

        protected virtual bool Accepts(ValleNix.ICADdyOpObject obj)
        {
            return obj is ValleNix.ICADdyOp2DFace;
        }

        protected virtual void Define(ValleNix.ICADdyOpObject obj)
        {
            WallUtils.SetWall(obj, _floor, _ceiling);
        }

        protected virtual string Attribute
        {
            get { return "@3DWall"; }
        }

        protected virtual void SetCopyBehavior()
        {
            WallUtils.JSON3DWall.SetCopyBehavior();
        }

        protected override int OnSelection(ValleNix.CADdyOpObjectList selection)
        {
            // before any changes to the database are made
            SetCopyBehavior();
            // With nothing selected, no attribute changes, and UpdateWalls gets null whatever
            // update3D says.
            if (selection.Count == 0)
            {
                ShowErrors(WallUtils.UpdateWalls(null));
                return CONTINUE;
            }
            foreach (ValleNix.ICADdyOpObject obj in selection)
            {
                if (!Accepts(obj))
                    continue;
                if (_define)
                    Define(obj);
                else
                    UtilsAttributes.RemoveAttribute(obj, Attribute);
            }
            // The whole selection goes to UpdateWalls, rejected objects included.
            if (ParaBuildings.Current()._update3D)
                ShowErrors(WallUtils.UpdateWalls(selection));
            return CONTINUE;
        }

        protected override int OnValue(string name, string value)
        {
            double number;
            // A value that fails to parse leaves the field as it was; this includes the empty
            // value that ActionBase passes on. Any define value other than "false" counts as true.
            if (name == "floor" && UtilsDlg.ParseDouble(value, out number))
                _floor = number;
            else if (name == "ceiling" && UtilsDlg.ParseDouble(value, out number))
                _ceiling = number;
            else if (name == "define")
                _define = value != "false";
            // Redisplaying after every value puts the stored number back into a field whose text
            // was rejected.
            _dlg.Display(_floor, _ceiling, _define);
            return CONTINUE;
        }

        protected override void OnDestroy()
        {
            _dlg.Close();
        }
    }
}
