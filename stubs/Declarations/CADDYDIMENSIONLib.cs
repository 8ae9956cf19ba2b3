/*
 * Stands in for the host's CADDYDIMENSIONLib type library declarations: the add-in only keeps a
 * reference to the dimension manager and calls none of its members.
 */
namespace CADDYDIMENSIONLib
{
    public interface ICADdyDimensionManager
    {
    }
}
