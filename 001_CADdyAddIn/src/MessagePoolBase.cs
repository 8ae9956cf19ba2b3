using System.Collections.Generic;
using System.Windows.Forms;
using CADDYFRAMELib;

namespace CADdyAddIn
{
  /// <summary>
  /// base class for message pools
  /// </summary>
  class MessagePoolBase
  {
    private static string _poolName;
    private static LinkedList<ICADdyMessage> _messages;
    private static MessagePoolBase _thePool;

    /// <summary>
    /// constructor
    /// </summary>
    /// <param name="sPool"></param>
    public MessagePoolBase(string sPool)
    {
      _poolName = sPool;
      _messages = new LinkedList<ICADdyMessage>();
      _thePool = this;
    }

    public static MessagePoolBase ThePool
    {
      get
      {
        return _thePool;
      }
    }

    /// <summary>
    /// disposes the pool
    /// </summary>
    public static void DisposeAll()
    {
      _thePool.Dispose();
    }

    /// <summary>
    /// adds a message to the pool
    /// </summary>

    public ICADdyMessage AddMessage(string key, string text)
    {
      ICADdyMessage message = CADdy.FrameManager.CreateMessage(_poolName, key, text);
      _messages.AddLast(message);
      return message;
    }

    /// <summary>
    /// resturns a specified message
    /// </summary>
    /// <param name="key"></param>
    /// <returns>the text of the message</returns>
    public string GetMessage(string key)
    {
      return CADdy.FrameManager.GetMessage(_poolName, key);
    }

    /// <summary>
    /// adds the messages of a command pool
    /// </summary>
    /// <param name="sCmdPool"></param>
    public void AddCommandMessages(string sCmdPool)
    {
      CADdyCommandPool root = CADdy.FrameManager.RootCommandPool;
      ICADdyCommandPool pool = root.CommandPools.Find(sCmdPool);
      AddMessage(pool.FullName, sCmdPool);
      CADdyCommands commands = pool.Commands;
      foreach (CADdyCommand command in commands)
      {
        AddMessage(command.FullName, command.FullName);
      }
    }

    /// <summary>
    /// adds the messages of a dialog
    /// </summary>
    /// <param name="formType"></param>
    public void AddFormMessages(string formType)
    {
      try
      {
        System.Type type = System.Type.GetType("CADdyAddIn." + formType);
        Form dialog = (Form)System.Activator.CreateInstance(type);
        AddMessage(formType + ".Title", dialog.Text);
        AddLabelMessages(formType, dialog.Controls);
        dialog.Close();
      }
      catch (System.Exception ex)
      {
        System.Diagnostics.Debug.WriteLine("Exception: " + ex.Message);
      }
    }

    /// <summary>
    /// adds the messages of controls
    /// </summary>
    /// <param name="formType"></param>
    /// <param name="controls"></param>
    private void AddLabelMessages(string formType, Control.ControlCollection controls)
    {
      foreach (Control control in controls)
      {
        if (control.GetType().Name != "TextBox")
          AddMessage(formType + ".Label." + control.Name, control.Text);
        AddMessage(formType + ".ToolTip." + control.Name, "");
        if (control.GetType().Name == "ComboBox")
          AddComboMessages(formType, (ComboBox)control);
        AddLabelMessages(formType, control.Controls);
      }
    }

    /// <summary>
    /// adds the messages of a combo box
    /// </summary>
    /// <param name="formType"></param>
    /// <param name="combo"></param>
    private void AddComboMessages(string formType, ComboBox combo)
    {
      int nItem = 0;
      foreach (string s in combo.Items)
      {
        AddMessage(formType + ".Label." + combo.Name + ".Item" + nItem.ToString(), s);
        nItem += 1;
      }
    }

    /// <summary>
    /// adds the message of an action
    /// </summary>
    /// <param name="actionType"></param>
    public void AddActionMessages(string actionType)
    {
      try
      {
        System.Type type = System.Type.GetType("CADdyAddIn." + actionType);
        ActionBase action = (ActionBase)System.Activator.CreateInstance(type);
      }
      catch (System.Exception ex)
      {
        System.Diagnostics.Debug.WriteLine("Exception: " + ex.Message);
      }
    }

    /// <summary>
    /// merges the messages in all language language files
    /// </summary>
    public void MergeMessages()
    {
      CADdy.FrameManager.ReplaceMessagesInPool(_poolName);
      CADdy.FrameManager.SaveMessagesOfPool(_poolName);
    }

    /// <summary>
    /// disposes the message pool
    /// </summary>
    public virtual void Dispose()
    {
      foreach (ICADdyMessage mes in _messages)
        mes.Delete();
      _poolName = null;
    }

    /// <summary>
    /// substitutes the texts of the controls & command tootips
    /// </summary>
    /// <param name="dlg"></param>
    public static void TranslateForm(Form dlg)
    {
      dlg.Text = CADdy.FrameManager.GetMessage(_poolName, dlg.GetType().Name + ".Title");
      ToolTip toolTip = new ToolTip();
      toolTip.ShowAlways = true;
      dlg.Disposed += (sender, e) => toolTip.Dispose();
      TranslateForm(dlg.GetType().Name, dlg.Controls, toolTip);
    }

    private static void TranslateForm(string formType, Control.ControlCollection controls, ToolTip toolTip)
    {
      foreach (Control control in controls)
      {
        if (control.GetType().Name != "TextBox")
          control.Text = CADdy.FrameManager.GetMessage(_poolName, formType + ".Label." + control.Name);
        if (control.GetType().Name == "ComboBox")
          TranslateComboMessages(formType, (ComboBox)control);
        string toolTipText = CADdy.FrameManager.GetMessage(_poolName, formType + ".ToolTip." + control.Name);
        if (!toolTipText.Equals(""))
          toolTip.SetToolTip(control, toolTipText);
        TranslateForm(formType, control.Controls, toolTip);
      }
    }

    /// <summary>
    /// substitutes the texts of the combo item
    /// </summary>
    /// <param name="formType"></param>
    /// <param name="combo"></param>
    private static void TranslateComboMessages(string formType, ComboBox combo)
    {
      int nItems = combo.Items.Count;
      if (nItems > 0)
      {
        object[] items = new object[combo.Items.Count];
        int i = 0;
        foreach (string s in combo.Items)
        {
          items[i] = CADdy.FrameManager.GetMessage(_poolName, formType + ".Label." + combo.Name + ".Item" + i.ToString());
          i += 1;
        }
        combo.Items.Clear();
        combo.Items.AddRange(items);
      }
    }
  }
}
