using System;

namespace CADdyAddIn
{
    /// <summary>
    /// Inserts openings: a point inside a wall gives the wall's direction and thickness; the
    /// chosen sort's symbol for that thickness is inserted there, made an opening from floor to
    /// floor plus height and, with update3D, built in 3D. The values are those of Buildings.ini
    /// (ParaBuildings), written back as they change.
    /// </summary>
    class ActInsertOpenings : ActionBase
    {
        private DlgInsertOpening _dlg;

        public ActInsertOpenings()
        {
            AddMessage("Prompt", "Click a point inside a wall to insert the opening there.");
            AddMessage("NoSort", "Choose a sort of opening first.");
            AddMessage("NoWall", "The point lies in no wall; nothing was inserted.");
        }

        internal ActInsertOpenings(int cmd, int data) : base(cmd, data)
        {
            ParaBuildings.Read();
            Openings.Read();
            _dlg = new DlgInsertOpening();
            _dlg.Show(new CADdyMainWindow());
            _dlg.Display(ParaBuildings.Current());
            Prompt("Prompt");
        }

        /// <summary>
        /// a new sort brings its defaults for floor and height
        /// </summary>
        protected override int OnValue(string name, string value)
        {
            ParaBuildings para = ParaBuildings.Current();
            double number;
            bool isNumber = UtilsDlg.ParseDouble(value, out number);
            if (name == "sort" && Openings.Find(value) != null)
            {
                para._opening = value;
                Openings.Find(value).GetDefault("floor", out para._floor);
                Openings.Find(value).GetDefault("height", out para._height);
            }
            else if (name == "update3D")
                para._update3D = value != "false";
            else if (name == "floor" && isNumber)
                para._floor = number;
            else if (name == "height" && isNumber)
                para._height = number;
            else if (name == "thickness" && isNumber)
                para._thickness = number;
            else if (name == "deltaRotate" && isNumber)
                para._deltaRotate = number;
            ParaBuildings.Write();
            _dlg.Display(para);
            return CONTINUE;
        }

        protected override int OnPoint2D(CADDYDATATYPESLib.CADdy2DPosition position)
        {
            ParaBuildings para = ParaBuildings.Current();
            Openings.Opening opening = Openings.Find(para._opening);
            if (opening == null)
            {
                Prompt("NoSort");
                return CONTINUE;
            }
            CADDYDATATYPESLib.CADdyAngleRel angle = CADdy.DataTypesManager.CreateAngleRel(0.0);
            double thickness = para._thickness;
            if (!WallUtils.FindWallProperties(CADdy.TargetManager.TargetOp2DDraft as ValleNix.ICADdyParent, position, ref angle, ref thickness))
            {
                Prompt("NoWall");
                return CONTINUE;
            }
            para._thickness = thickness;

            // the sort's symbol of the nearest thickness
            double symbolThickness = opening.Thicknesses[0];
            foreach (double t in opening.Thicknesses)
                if (Math.Abs(t - thickness) < Math.Abs(symbolThickness - thickness))
                    symbolThickness = t;

            // before any changes to the database are made
            WallUtils.JSON3DOpening.SetCopyBehavior();
            ValleNix.ICADdyOp2DSymbol symbol = UtilsSymbols.insertSymbol(opening.Library, opening.Symbol(symbolThickness));
            UtilsSymbols.placeSymbol(symbol, position, angle, 1.0, 1.0);
            WallUtils.SetOpening(symbol as ValleNix.ICADdyOpObject, para._floor, para._floor + para._height);
            if (para._update3D)
            {
                ValleNix.CADdyOpObjectList list = CADdy.ModelManager.CreateOpObjectList();
                list.Add(symbol as ValleNix.ICADdyOpObject);
                ShowErrors(WallUtils.UpdateWalls(list));
            }
            ParaBuildings.Write();
            _dlg.Display(para);
            return CONTINUE;
        }

        protected override void OnDestroy()
        {
            _dlg.Close();
        }
    }
}
