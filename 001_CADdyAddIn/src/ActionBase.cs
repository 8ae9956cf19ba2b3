using System.Collections.Generic;
using CADDYFRAMELib;

namespace CADdyAddIn
{
    /// <summary>
    /// base class of the add-in's actions and their sink for the host's action events. An action's
    /// parameterless constructor adds its messages to the pool (MessagePoolBase.AddActionMessages);
    /// the constructor taking the command's values makes it the host's running action. An event
    /// handler returns ACTIONEVENT_STOP to end the action; the host then calls ActionDestroy.
    /// </summary>
    abstract class ActionBase : ICADdyActionEventSink
    {
        protected const int CONTINUE = (int)tagACTIONEVENTRETURN.ACTIONEVENT_CONTINUE;
        protected const int STOP = (int)tagACTIONEVENTRETURN.ACTIONEVENT_STOP;

        protected ActionBase()
        {
            AddMessage(WallUtils.Error.ERROR_CREATE_WALL.ToString(), "A wall could not be built.");
            AddMessage(WallUtils.Error.ERROR_PLACE_3DOBJECT.ToString(), "The 3D object of an opening could not be placed.");
            AddMessage(WallUtils.Error.ERROR_MIRRORED_SYMBOL.ToString(), "A mirrored symbol cannot be placed in 3D.");
        }

        protected ActionBase(int cmd, int data)
        {
            CADdy.FrameManager.CreateAction(cmd, data, this);
        }

        /// <summary>
        /// adds a message of this action, keyed by the action's class name
        /// </summary>
        protected void AddMessage(string key, string text)
        {
            MessagePoolBase.ThePool.AddMessage(GetType().Name + "." + key, text);
        }

        /// <summary>
        /// shows a message of this action in the host's prompt
        /// </summary>
        protected void Prompt(string key)
        {
            CADdy.FrameManager.Prompt.Push(MessagePoolBase.ThePool.GetMessage(GetType().Name + "." + key));
        }

        protected void ShowErrors(LinkedList<WallUtils.Error> errors)
        {
            foreach (WallUtils.Error error in errors)
                Prompt(error.ToString());
        }

        protected virtual void OnDestroy() { }
        protected virtual int OnSelection(ValleNix.CADdyOpObjectList selection) { return CONTINUE; }
        protected virtual int OnPoint2D(CADDYDATATYPESLib.CADdy2DPosition position) { return CONTINUE; }
        protected virtual int OnValue(string name, string value) { return CONTINUE; }

        public int ActionDestroy()
        {
            OnDestroy();
            return CONTINUE;
        }

        public int ActionBreak(ICADdyBreakEvent pICADdyBreakEvent)
        {
            return STOP;
        }

        /// <summary>
        /// the selection is the content of the host's global selection list
        /// </summary>
        public int ActionSelection(ICADdySelectionEvent pICADdySelectionEvent)
        {
            ValleNix.CADdyOpObjectList selection = CADdy.ModelManager.CreateOpObjectList();
            foreach (ValleNix.ICADdyOpObject obj in CADdy.FrameManager.GlobalSelectionList)
                selection.Add(obj);
            return OnSelection(selection);
        }

        public int ActionPoint2D(ICADdyPoint2DEvent pICADdyPoint2DEvent)
        {
            return OnPoint2D(pICADdyPoint2DEvent.Position2D);
        }

        /// <summary>
        /// a value arrives as "NAME VALUE"; a value that failed to parse in a dialog is empty
        /// </summary>
        public int ActionValue(ICADdyValueEvent pICADdyValueEvent)
        {
            string[] parts = UtilsDlg.ScanCommandLine(pICADdyValueEvent.Value);
            return OnValue(parts[0], parts.Length > 1 ? parts[1] : "");
        }

        public int ActionCommand(ICADdyCommandEvent pICADdyCommandEvent) { return CONTINUE; }
        public int ActionDynamic2D(ICADdyDynamic2DEvent pICADdyDynamic2DEvent) { return CONTINUE; }
        public int ActionDynamic3D(ICADdyDynamic3DEvent pICADdyDynamic3DEvent) { return CONTINUE; }
        public int ActionGeneric(ICADdyGenericEvent pICADdyGenericEvent) { return CONTINUE; }
        public int ActionPoint3D(ICADdyPoint3DEvent pICADdyPoint3DEvent) { return CONTINUE; }
        public int ActionSketchBoardChange(ICADdySketchBoardChangeEvent pICADdySketchBoardChangeEvent) { return CONTINUE; }
        public int ActionCondition2D(ICADdyCondition2DEvent pICADdyCondition2DEvent) { return CONTINUE; }
    }
}
