/*
 * The scanning half of the finders in WallUtils and Place3DTool: each one walks the tree below its
 * _parent through the host's tree scan, which hands every child back to the finder as the scan's
 * event sink, and the finder passes the child on to its DoCollect.
 */
namespace CADdyAddIn
{
    internal partial class WallUtils
    {
        private partial class WallAreaFinder : ValleNix.ICADdyScanTreeEventSink
        {
            /// <summary>
            /// DoCollect casts every child to a face, so only faces are scanned.
            /// </summary>
            private void DoScan()
            {
                _parent.ScanTreeKindOf(this, CADdy.ModelManager.FindClassByName("XOpFace2"));
            }

            public void OnScanTree(ValleNix.ICADdyChild child)
            {
                DoCollect(child);
            }
        }

        private partial class OpeningFinder : ValleNix.ICADdyScanTreeEventSink
        {
            private void DoScan()
            {
                _parent.ScanTree(this);
            }

            public void OnScanTree(ValleNix.ICADdyChild child)
            {
                DoCollect(child);
            }
        }

        private partial class WallFinder : ValleNix.ICADdyScanTreeEventSink
        {
            private void DoScan()
            {
                _parent.ScanTree(this);
            }

            public void OnScanTree(ValleNix.ICADdyChild child)
            {
                DoCollect(child);
            }
        }

        private partial class FaceFinder : ValleNix.ICADdyScanTreeEventSink
        {
            private void DoScan()
            {
                _parent.ScanTree(this);
            }

            public void OnScanTree(ValleNix.ICADdyChild child)
            {
                DoCollect(child);
            }
        }
    }

    internal partial class Place3DTool
    {
        internal partial class PlacingsFinder : ValleNix.ICADdyScanTreeEventSink
        {
            private void DoScan()
            {
                _parent.ScanTree(this);
            }

            public void OnScanTree(ValleNix.ICADdyChild child)
            {
                DoCollect(child);
            }
        }
    }
}
