/*
 * The add-in's start class: the host creates it and calls OnLoad when it loads the add-in and
 * OnUnload when it unloads it. OnLoad fills the globals, registers the "Buildings" command pool
 * with one command per action, then the message pool, which needs those commands.
 */
using CADDYLib;

namespace CADdyAddIn
{
    public class AddIn : ICADdyAddIn
    {
        public void OnLoad(ICADdy theCADdy)
        {
            CADdy.InitGlobals(theCADdy);
            CommandPoolBase pool = new CommandPoolBase("Buildings", null);
            pool.AddCommand("DefineWalls", (cmd, data, command) => { new ActDefineWalls(cmd, data); return 0; });
            pool.AddCommand("DefineOpenings", (cmd, data, command) => { new ActDefineOpenings(cmd, data); return 0; });
            pool.AddCommand("InsertOpenings", (cmd, data, command) => { new ActInsertOpenings(cmd, data); return 0; });
            new MessagePoolBuildings();
        }

        public void OnUnload()
        {
            CommandPoolBase.DisposeAll();
            MessagePoolBase.DisposeAll();
            CADdy.DisposeGlobals();
        }
    }
}
