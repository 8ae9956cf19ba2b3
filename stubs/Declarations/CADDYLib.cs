/*
 * Stands in for the host's CADDYLib type library declarations: the application object that the
 * add-in reaches the host's managers through, and the interface through which the host calls an
 * add-in's start class when it loads and unloads it. Only the members that are called.
 */
namespace CADDYLib
{
    public interface ICADdy
    {
        object get_Manager(string name);
        object ModelManager { get; }
        object FrameManager { get; }
        object UIManager { get; }
        string HomeDirectory { get; }
    }

    public interface ICADdyAddIn
    {
        void OnLoad(ICADdy theCADdy);
        void OnUnload();
    }
}
