/*
 * Holds the host's automation services in static fields so every helper can reach them without
 * passing references around. InitGlobals fills them from the ICADdy object, partly through
 * properties and partly by looking managers up by name, and reads the model's distance and angle
 * resolution. It has to run before any other helper or CADdyMainWindow touches these fields.
 * DisposeGlobals clears the service references again, and CADdyMainWindow wraps the host's main
 * window handle as an IWin32Window for Windows Forms calls.
 */
using CADDYLib;
using CADDYDATATYPESLib;
using ValleNix;
using System;
using System.Globalization;
using CADDYFRAMELib;
using CADDYPARTSLib;
using CADDYDIMENSIONLib;
using CADDYUILib;
using CADDYACISLib;

namespace CADdyAddIn
{
    /// <summary>
    /// Globals
    /// </summary>
	internal class CADdy
	{
		/// <summary>
		/// All service references stay null until InitGlobals runs and return to null after
		/// DisposeGlobals, so a call through them outside that span throws NullReferenceException.
		/// </summary>
		internal static ICADdy TheCADdy = null;
        internal static ICADdyDataTypesManager DataTypesManager = null;
        internal static ICADdyModelManager ModelManager = null;
        internal static ICADdy2DFactory Factory2D = null;
        internal static ICADdy3DFactory Factory3D = null;
        internal static ICADdyFrameManager FrameManager = null;
        internal static ICADdyTargetManager TargetManager = null;
        internal static ICADdyUndoRedoManager UndoRedoManager = null;
        internal static ICADdyPartManager PartsManager = null;
        internal static ICADdyDimensionManager DimensionManager = null;
        internal static ICADdyUIManager UIManager = null;
        internal static ICADdyGraficRefreshManager GraficRefreshManager = null;

        internal static ICADdyAcisManager AcisManager = null;
        internal static ICADdyAcisHelper AcisHelper = null;

		/// <summary>
		/// A fixed en-US culture is used for number formatting and parsing, so the dot is the
		/// decimal separator whatever the user's regional settings are.
		/// </summary>
		private static CultureInfo _theCultureInfoENUS = CultureInfo.CreateSpecificCulture("en-US");
		internal static CultureInfo CultureInfoENUS
		{
			get { return _theCultureInfoENUS; }
		}

		private static double _theMinDist;
		internal static double MinDist
		{
			get { return _theMinDist; }
		}

		private static double _theMinAngle;
		internal static double MinAngle
		{
			get { return _theMinAngle; }
		}

		internal static void InitGlobals(ICADdy theCADdy)
		{
            TheCADdy = theCADdy;
            // Managers without a dedicated property on ICADdy are fetched by name through
            // get_Manager and cast to their interface.
            DataTypesManager = (ICADdyDataTypesManager)TheCADdy.get_Manager("CADdyDataTypes.CADdyDataTypesManager");
            ModelManager = (ICADdyModelManager)TheCADdy.ModelManager;
            Factory2D = ModelManager.Factory2D;
            Factory3D = ModelManager.Factory3D;
            FrameManager = (ICADdyFrameManager)TheCADdy.FrameManager;
            // These three managers come from the frame manager, so FrameManager must be assigned
            // before them.
            TargetManager = FrameManager.TargetManager;
            UndoRedoManager = FrameManager.UndoRedoManager;
            GraficRefreshManager = FrameManager.GraficRefreshManager;
            PartsManager = (ICADdyPartManager)TheCADdy.get_Manager("CADdy.CADdyPartManager");
            DimensionManager = (ICADdyDimensionManager)TheCADdy.get_Manager("CADdy.CADdyDimensionManager");
            UIManager = (ICADdyUIManager)TheCADdy.UIManager;
            AcisManager = (ICADdyAcisManager)TheCADdy.get_Manager("CADdy.CADdyAcisManager");
            AcisHelper = (ICADdyAcisHelper)TheCADdy.get_Manager("CADdy.CADdyAcisHelper");
            // Both resolution values are read once here, so a later change to the model's global
            // resolution is not seen until InitGlobals runs again.
            _theMinDist = ModelManager.GlobalResolution.ResolutionDistance;
            _theMinAngle = ModelManager.GlobalResolution.ResolutionAngle;
        }

		/// <summary>
		/// Only the service references are cleared; the culture, MinDist and MinAngle keep their
		/// values.
		/// </summary>
		internal static void DisposeGlobals()
		{
            TheCADdy = null;
            DataTypesManager = null;
            ModelManager = null;
            Factory2D = null;
            Factory3D = null;
            FrameManager = null;
            TargetManager = null;
            UndoRedoManager = null;
            GraficRefreshManager = null;
            PartsManager = null;
            DimensionManager = null;
            UIManager = null;
            AcisManager = null;
            AcisHelper = null;
        }
    } // End CADdy

    /// <summary>
    /// Hilfsklasse
    /// Liefert das MainWindow
    /// </summary>
    internal class CADdyMainWindow : System.Windows.Forms.IWin32Window
    {
        /// <summary>
        /// CADdy-Hauptfenster
        /// </summary>
        IntPtr pHWndMain;
        /// <summary>
        /// The handle is read once, when the object is constructed, which needs CADdy.UIManager to
        /// be set by InitGlobals.
        /// </summary>
        public CADdyMainWindow()
		{
			// Das Handle des CADdy-Mainwindows holen
			long hWnd = CADdy.UIManager.MainWindowHandle;
            pHWndMain = new IntPtr(hWnd);
		}
        public IntPtr Handle 
        {
            get { return pHWndMain; }
        }
    }
}
