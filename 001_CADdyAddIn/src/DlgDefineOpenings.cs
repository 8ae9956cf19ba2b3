namespace CADdyAddIn
{
    /// <summary>
    /// dialog of ActDefineOpenings: floor and top of the openings above the wall's floor, and
    /// whether the selected symbols become openings or stop being openings
    /// </summary>
    class DlgDefineOpenings : DlgDefineWalls
    {
        public DlgDefineOpenings() : base("Define openings", "Floor", "Top", "The selected symbols are openings")
        {
        }
    }
}
