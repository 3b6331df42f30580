/*
 * Registers an event through the ISentinelClientService taken from the context. Eight operands, in
 * the order that getoperandname names them, are each evaluated to a string and passed positionally
 * to registrerHaendelse4, whose result becomes the node's value. Each operand has its own getter,
 * which checks that the operand exists before evaluating it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using dk.dalvilix.Popup;
using System.Collections;

namespace dk.dalvilix.Script.XmlScript {
  public class XRegistrerHaendelse : XFunction {
    public XRegistrerHaendelse() {
    }

    /// <summary>
    /// Operands are stored in parameter order; nothing is evaluated until Get.
    /// </summary>
    public XRegistrerHaendelse(object haendelsestidspunkt, 
                               object ydernr, 
                               object initaler,
                               object egenlaegeydernr,
                               object egenlaegeinitialer,
                               object cpr,
                               object haendelseskode,
                               object haendelsesdata) {
      AddOperands(haendelsestidspunkt,
                              ydernr,
                              initaler,
                              egenlaegeydernr,
                              egenlaegeinitialer,
                              cpr,
                              haendelseskode,
                              haendelsesdata);
    }
    /// <summary>
    /// Names of the operand positions, matching the constructor's parameter order and the indexes
    /// the getters read.
    /// </summary>
    public override string getoperandname(int i) {
      switch (i) {
        case 0: return "haendelsestidspunkt";
        case 1: return "ydernr";
        case 2: return "initialer";
        case 3: return "egenlaegeydernr";
        case 4: return "egenlaegeinitialer";
        case 5: return "cpr";
        case 6: return "haendelseskode";
        case 7: return "haendelsesdata";
        default: return null;
      }
    }
    /// <summary>
    /// The service check comes first, so a missing service throws before any operand is evaluated.
    /// </summary>
    protected override object getvalue(System.Collections.IDictionary context) {
      //Sentinel client til at udføre arbejdet
      var client = context.AsContext().GetService<ISentinelClientService>();

      if (client == null)
        throw new System.Exception("XRegistrerHaendelse can't retrieve ISqlService");

      // C# evaluates these arguments left to right, so operands are evaluated first to eighth;
      // with only five operands the first five Get calls run, with any side effects, before getCpr
      // throws.
      return client.registrerHaendelse4(getHaendelsestidspunkt(context),
                                       getYdernr(context),
                                       getInitialer(context),
                                       getEgenlaegeydernr(context),
                                       getEgenlaegeinitialer(context),
                                       getCpr(context), getHaendelsesKode(context), getHaendelsesData(context));

    }

    /// <summary>
    /// Each getter casts the evaluated value with (string): null passes through, while a value of
    /// any other type throws InvalidCastException instead of being converted.
    /// </summary>
    string getHaendelsesData(IDictionary context) {
      if (Operands.Count < 8)
        throw new Exception("XRegistrerHaendelse skal have  haendelsesdata som 8. argument");
      return (string)this[7].Get(context);
    }

    string getHaendelsesKode(IDictionary context) {
      if (Operands.Count < 7)
        throw new Exception("XRegistrerHaendelse skal have haendelseskode som 7. argument");
      return (string)this[6].Get(context);
    }
    string getCpr(IDictionary context) {
      if (Operands.Count < 6)
        throw new Exception("XRegistrerHaendelse skal have et cpr som 6. argument");
      return (string)this[5].Get(context);
    }

    string getEgenlaegeinitialer(IDictionary context) {
      if (Operands.Count < 5)
        throw new Exception("XRegistrerHaendelse skal have et egenlaegeinitialer som 5. argument");
      return (string)this[4].Get(context);
    }
    string getEgenlaegeydernr(IDictionary context) {
      if (Operands.Count < 4)
        throw new Exception("XRegistrerHaendelse skal have et egenlaegeydernr som 4. argument");
      return (string)this[3].Get(context);
    }
    string getInitialer(IDictionary context) {
      if (Operands.Count < 3)
        throw new Exception("XRegistrerHaendelse skal have et initialer som 3. argument");
      return (string)this[2].Get(context);
    }
    
    string getYdernr(IDictionary context) {
      if (Operands.Count < 2)
        throw new Exception("XRegistrerHaendelse skal have et ydernr som 2. argument");
      return (string)this[1].Get(context);
    }
    /// <summary>
    /// Each getter requires Count to reach the operand's 1-based position, here 1 for index 0, and
    /// otherwise throws with that position named.
    /// </summary>
    string getHaendelsestidspunkt(IDictionary context) {
      if (Operands.Count < 1)
        throw new Exception("XRegistrerHaendelse skal have et haendelsestidspunkt som 1. argument");
      return (string)this[0].Get(context);
    }

    internal override void AsString(System.CodeDom.Compiler.IndentedTextWriter w, XFunction.ToStringOptions options, System.Collections.IDictionary context) {
      w.WriteLine("XSqlCreate not implemented");
    }
  }
}
