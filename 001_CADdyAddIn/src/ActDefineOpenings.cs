namespace CADdyAddIn
{
    /// <summary>
    /// Defines openings: as ActDefineWalls, for the selected symbols, with floor and top above
    /// the floor of the wall they lie in; with update3D the walls they overlap are built anew, cut
    /// out, and each opening's 3D object is placed.
    /// </summary>
    class ActDefineOpenings : ActDefineWalls
    {
        public ActDefineOpenings() : base("Select the symbols that become openings, or confirm an empty selection to rebuild all walls.")
        {
        }

        internal ActDefineOpenings(int cmd, int data) : base(cmd, data, 0.0, 2010.0, new DlgDefineOpenings())
        {
        }

        protected override bool Accepts(ValleNix.ICADdyOpObject obj)
        {
            return obj is ValleNix.ICADdyOp2DSymbol;
        }

        protected override void Define(ValleNix.ICADdyOpObject obj)
        {
            WallUtils.SetOpening(obj, _floor, _ceiling);
        }

        protected override string Attribute
        {
            get { return "@3DOpening"; }
        }

        protected override void SetCopyBehavior()
        {
            WallUtils.JSON3DOpening.SetCopyBehavior();
        }
    }
}
