/*
 * Stands in for the host's CADDYUILib type library declarations (main window and auxiliary
 * windows): only the types and members that the add-in uses. It is a project of its own because
 * an auxiliary window is also a ValleNix object.
 */
namespace CADDYUILib
{
    public interface ICADdyUIManager
    {
        long MainWindowHandle { get; }
        CADdyAuxWindows AuxWindows { get; }
    }

    public interface ICADdyAuxWindows
    {
        CADdyAuxWindow Find(string name);
        CADdyAuxWindow Add(string name);
    }
    public interface CADdyAuxWindows : ICADdyAuxWindows { }

    public interface ICADdyWindow
    {
        int InitPosX { get; set; }
        int InitPosY { get; set; }
        int InitWidth { get; set; }
        int InitHeight { get; set; }
    }

    public interface ICADdyAuxWindow { }
    public interface CADdyAuxWindow : ICADdyAuxWindow, ICADdyWindow, ValleNix.ICADdyObject { }
}
