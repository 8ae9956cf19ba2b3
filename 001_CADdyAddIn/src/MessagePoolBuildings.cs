/*
 * Builds the "Buildings" message pool from one command pool, three dialogs and three actions, then
 * merges and saves the collected messages.
 */
namespace CADdyAddIn
{
  /// <summary>
  /// message pool of buildings
  /// </summary>
  class MessagePoolBuildings : MessagePoolBase
  {
    /// <summary>
    /// contructor
    /// </summary>
    public MessagePoolBuildings() : base("Buildings")
    {
      AddCommandMessages("Buildings");
      AddFormMessages("DlgDefineWalls");
      AddFormMessages("DlgDefineOpenings");
      AddFormMessages("DlgInsertOpening");
      AddActionMessages("ActDefineWalls");
      AddActionMessages("ActDefineOpenings");
      AddActionMessages("ActInsertOpenings");
      // Runs last, so that every message added above is included.
      MergeMessages();
    }
  }
}
