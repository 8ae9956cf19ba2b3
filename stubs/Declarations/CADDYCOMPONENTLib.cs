/*
 * Stands in for the host's CADDYCOMPONENTLib type library: only the component interface that the
 * interop classes list. No caller uses its members, so none is declared.
 */
namespace CADDYCOMPONENTLib
{
    public interface ICADdyComponent
    {
    }
}
