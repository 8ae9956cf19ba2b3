namespace CADdyAddIn
{
    /// <summary>
    /// base class of the add-in's actions
    /// </summary>
    class ActionBase
    {
    }
}
