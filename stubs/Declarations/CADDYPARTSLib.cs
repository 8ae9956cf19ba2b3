/*
 * Stands in for the host's CADDYPARTSLib type library declarations: the add-in only keeps a
 * reference to the parts manager and calls none of its members.
 */
namespace CADDYPARTSLib
{
    public interface ICADdyPartManager
    {
    }
}
