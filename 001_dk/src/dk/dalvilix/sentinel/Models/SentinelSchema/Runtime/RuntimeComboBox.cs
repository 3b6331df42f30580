using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace dk.dalvilix.sentinel.Models.SentinelSchema.Runtime
{
	public class RuntimeComboBox  : RuntimeControl<ComboBox>
  {
    public RuntimeComboBox(XControlType TheType, System.Collections.IDictionary RuntimeContext) : base(TheType, RuntimeContext) { }

    protected override Control CreateControl() { return new ComboBox(); }

    /// <summary>
    /// Items are loaded before the base properties so that a SelectedIndex given in the definition
    /// has entries to point at.
    /// </summary>
    protected override void SetCtrlProperties()
    {
      SetCtrlItems();
      base.SetCtrlProperties();
    }

    /// <summary>
    /// Pairs the stored value with the shown text; ToString returns Text, which is what the
    /// drop-down shows.
    /// </summary>
    public class ComboBoxItem
    {
      public string Value { get; private set; }
      public string Text { get; private set; }
      public ComboBoxItem(string val, string text) { Value = val; Text = text; }
      public override string ToString() { return Text; }
    }

    static string[] propnames = new string[] { "SelectedIndex" , "DropDownStyle", "DropDownWidth", "MaxDropDownItems" };
    
    protected override IEnumerable<string> GetCtrlPropNames() { return base.GetCtrlPropNames().Union(propnames); }

    protected override void AttachCtrlEvents()
    {
      base.AttachCtrlEvents();
      // Both events raise OnValueChanged, so one selection change can notify twice.
      TheCtrl.SelectedIndexChanged += TheCtrl_SelectedIndexChanged;
      TheCtrl.SelectedValueChanged += TheCtrl_SelectedValueChanged;
    }

    void TheCtrl_SelectedValueChanged(object sender, EventArgs e)
    {
      OnValueChanged(sender, e);
    }

    void TheCtrl_SelectedIndexChanged(object sender, EventArgs e)
    {
      OnValueChanged(sender, e);
    }

    protected override void DoUpdateData(bool toControl)
    {
      if (toControl)
      {
        string val = DataElmValue.asstring;

        // Stays -1 when no item matches, and then the current selection is left as it is. With
        // duplicate values the last match wins.
        int toset = -1;
        int counter = 0;
        foreach (var c in TheCtrl.Items)
        {
          if (((ComboBoxItem)c).Value == val) toset = counter;
          counter++;
        }

        if (toset != -1)
          TheCtrl.SelectedIndex = toset;

      }
      else
      {
        // With nothing selected the data element keeps its old value.
        var item= ((ComboBoxItem)TheCtrl.SelectedItem);
        if (item!=null)
          DataElmValue.asstring = item.Value;

      }
    }


    /// <summary>
    /// Reads Items/Item children. Text falls back to Value and Value to Text, so an item with only
    /// one of them shows and stores the same string.
    /// </summary>
    private void SetCtrlItems()
    {
      var Items = dk.dalvilix.Util.XmlUtil.Elements(TheType.Node, "Items/Item");
      if (Items != null)
        foreach (var item in Items)
        {
          string text = dk.dalvilix.Util.XmlUtil.Value(item, "Text", (string)null, RuntimeContext);
          string value = dk.dalvilix.Util.XmlUtil.Value(item, "Value", (string)null, RuntimeContext);
          if (text == null) text = value;
          if (value == null) value = text;
          TheCtrl.Items.Add(new ComboBoxItem(value, text));
        }
    }

    protected override void Clear()
    {
      TheCtrl.SelectedIndex = -1;
    }

  }
}
