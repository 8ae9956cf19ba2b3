/*
 * Part of the host stand-in: stands in for the host's application object (CADDYLib.ICADdy),
 * through which the add-in reaches the home directory and the managers, and for the parts and
 * dimension managers, which the add-in only keeps.
 */
using System;
using System.IO;
using CADDYDIMENSIONLib;
using CADDYLib;
using CADDYPARTSLib;

namespace HostStandIn
{
    public class App : ICADdy
    {
        public App(string home, Action<string> print)
        {
            string full = Path.GetFullPath(home);
            HomeDirectory = full.EndsWith(Path.DirectorySeparatorChar.ToString()) ? full : full + Path.DirectorySeparatorChar;
            Print = print;
            Model = new ModelManager(HomeDirectory);
            Frame = new FrameManager(this);
        }

        public string HomeDirectory { get; }
        public Action<string> Print { get; }
        public ModelManager Model { get; }
        public FrameManager Frame { get; }
        public UIManager UI { get; } = new UIManager();
        public DataTypesManager DataTypes { get; } = new DataTypesManager();
        public AcisManager Acis { get; } = new AcisManager();
        public AcisHelper AcisHelper { get; } = new AcisHelper();
        public PartManager Parts { get; } = new PartManager();
        public DimensionManager Dimensions { get; } = new DimensionManager();

        object ICADdy.ModelManager => Model;
        object ICADdy.FrameManager => Frame;
        object ICADdy.UIManager => UI;

        // A manager by its name; null for an unknown name.
        public object get_Manager(string name)
        {
            switch (name)
            {
                case "CADdyDataTypes.CADdyDataTypesManager": return DataTypes;
                case "CADdy.CADdyPartManager": return Parts;
                case "CADdy.CADdyDimensionManager": return Dimensions;
                case "CADdy.CADdyAcisManager": return Acis;
                case "CADdy.CADdyAcisHelper": return AcisHelper;
                default: return null;
            }
        }
    }

    public class PartManager : ICADdyPartManager
    {
    }

    public class DimensionManager : ICADdyDimensionManager
    {
    }
}
