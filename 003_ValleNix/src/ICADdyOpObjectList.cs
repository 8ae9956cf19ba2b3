/*
 * A countable, indexable object list with Add; its redeclared GetEnumerator hides IEnumerable's,
 * and one public method satisfies both.
 */
namespace ValleNix {
    
    
    public interface ICADdyOpObjectList : System.Collections.IEnumerable {
        new System.Collections.IEnumerator GetEnumerator();
        void Add(ICADdyOpObject pIOpObject);
        int Count { get; }
        ICADdyOpObject this[int lIndex] { get; }
    }
    
    public interface CADdyOpObjectList : ICADdyOpObjectList {
    }
}
