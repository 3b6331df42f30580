/*
 * Reads, and optionally changes, whether a sign-up exists for a ydernr, initialer and project
 * name, using the ISentinelServerService taken from the context. The three key operands are
 * converted to strings. A fourth operand, when present, gives a wanted boolean state that is
 * applied before the status is read, and Set applies a given value the same way.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Collections;

namespace dk.dalvilix.Script.XmlScript {
  public class XIsSignedUp : XFunction {
    public XIsSignedUp() {
    }

    public XIsSignedUp(object ydernr, object initialer, object projectname, object value = null) {
      AddOperands(ydernr, initialer, projectname);
      if (value != null)
        AddOperands(value);
    }
    public override string getoperandname(int i) {
      switch (i) {
        case 0: return "ydernr";
        case 1: return "initialer";
        case 2: return "projectname";
        case 3: return "value";
        default: return null;
      }
    }

    private bool getval(IDictionary context) {
     

      return XBool.ConvertValue(this[3].Get(context));

     
    }

    private bool hasval(IDictionary context) {
      return (Operands.Count > 3);
    }
    private string getProjectName(IDictionary context) {
      return XStr.ConvertToString(this[2].Get(context));
    }

    private string getInitialer(IDictionary context) {
      return XStr.ConvertToString(this[1].Get(context));
    }

    private string getYdernr(IDictionary context) {
      return XStr.ConvertToString(this[0].Get(context));
    }

    /// <summary>
    /// The service is looked up on every call, and a missing service throws before any operand is
    /// evaluated.
    /// </summary>
    protected override object getvalue(IDictionary context) {
      //Hent Isigned Up
      var comp = context.AsContext().GetService<ISentinelServerService>();

      if (comp == null)
        throw new Exception("XIsSignedUp can't retrieve ISentinelServerService");

      var ydernr = getYdernr(context);
      var initialer = getInitialer(context);
      var projectname = getProjectName(context);
      
      //set den evt først flg regelsættet ChangeSignUp
      if (hasval(context))
        setvalue(ydernr,initialer,projectname,getval(context),context);
      

      // The status is read after any change, so with a fourth operand the result reports the state
      // left by ChangeSignUp.
      return comp.IsSignedUp(ydernr, initialer, projectname);
    }

    protected override object setvalue(object o, IDictionary context) {
      var ydernr = getYdernr(context);
      var initialer = getInitialer(context);
      var projectname = getProjectName(context);
      var value = XBool.ConvertValue(o);
      return setvalue(ydernr, initialer, projectname, value, context);
    }

    protected object setvalue(string ydernr, string initialer, string projectname, bool value, IDictionary context) {
      //Hent Status
      var comp = context.AsContext().GetService<ISentinelServerService>();

      if (comp == null)
        throw new Exception("XIsSignedUp can't retrieve ISentinelServerService");

      // ChangeSignUp runs only when the current state differs from the wanted one, and its result
      // is returned; otherwise false. Example: already signed up with value true gives false and
      // no call.
      if (comp.IsSignedUp(ydernr, initialer, projectname) != value) {
        return comp.ChangeSignUp(ydernr, initialer, projectname, value);
      }

          return false;
    }


    internal override void AsString(System.CodeDom.Compiler.IndentedTextWriter w, XFunction.ToStringOptions options, System.Collections.IDictionary context) {
      w.WriteLine("XIsSignedUp not implemented");
    }
  }
}
