using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Xml.Linq;
using dk.dalvilix.Popup;
using System.Collections;

namespace dk.dalvilix.Script.XmlScript {
  //XSqlDataField implementere xfunction actor klassen til at hente en DataRecord
  public class XSqlDataField : XFunction {
    public XSqlDataField() {
    }

    public XSqlDataField(object datarecord,
                         object fieldname,
                         object fromdata,
                         object fromwhere)
                         {
      AddOperands( datarecord, fieldname, fromdata, fromwhere);
    }
    /// <summary>
    /// Næste version hvor vi også skriver
    /// </summary>
    /// <param name="datarecord"></param>
    /// <param name="fieldname"></param>
    /// <param name="fromdata"></param>
    /// <param name="fromwhere"></param>
    /// <param name="value"></param>
    public XSqlDataField(object datarecord,
                         object fieldname,
                         object fromdata,
                         object fromwhere,
                         object value)
      : this( datarecord, fieldname,fromdata,fromwhere) {
      //Da ALT er en XFunction kan value også være det -hvilket vi håber
      AddOperands( value);
    }

    public override string getoperandname(int i) {
      switch (i) {
        case 0: return "datarecord";
        case 1: return "fieldname";
        case 2: return "fromdata";
        case 3: return "fromwhere";
        case 4: return "value";
        default: return null;
      }
    }

    protected virtual DataRecord getDataRecord(System.Collections.IDictionary context) {
      if (Operands.Count < 1)
        throw new Exception("DataField skal have en datarecord som første argument");

      return (DataRecord)this[0].Get(context);

    }

    protected virtual string getFieldName(System.Collections.IDictionary context) {
      if (Operands.Count < 2)
        throw new Exception("DataField skal have et fieldname som andet argument");
      return (string)this[1].Get(context);
    }

    //hent det andsociede værdi objekt. 
    DataElementValue GetDataElementValue(IDictionary context) { 
      try {
        DataRecord rec = getDataRecord(context);
        string name = getFieldName(context);
        return rec.getData(name);
      } catch(Exception e) {
        return null;
      }
    }

    DataElementValue GetWhereElementValue(IDictionary context) {
      try {
        DataRecord rec = getDataRecord(context);
        string name = getFieldName(context);
        return rec.getWhere(name);
      } catch (Exception e) {
        return null;
      }
    }

    /// <summary>
    /// Each section is searched only if its flag allows it. Where is tried only when data gave
    /// null. When neither has the field, it throws.
    /// </summary>
    DataElementValue GetAssociatedValue(IDictionary context) {
      //DataElementValue is used.
      DataElementValue val = null;
      //Vi prøver først med Data, hvis det ikke findes prøver vi med where
      if (fromDataElements(context)) val = GetDataElementValue(context);
      if (val == null && fromWhereElements(context)) val = GetWhereElementValue(context);
      if (val == null)
        throw new Exception("DataField kunne ikke finde feltet i data eller where sektionen");
      return val;
    }
    //fromData angiver om vi skal hente i data sektionen. default true (hvis operand ikke er sat)
    bool fromDataElements(IDictionary context) {
      return (Operands.Count <= 2 || XBool.ConvertValue(this[2].Get(context)));
    }
    //fromWhere angiver om vi skal hente i where sektionen. default true i absentia
    bool fromWhereElements(IDictionary context) {
      return (Operands.Count <= 3 || XBool.ConvertValue(this[3].Get(context)));
    }

    /// <summary>
    /// When a fifth operand is present, the field is set to its value before it is read, and the
    /// read returns the new value.
    /// </summary>
    protected override object getvalue(System.Collections.IDictionary context) {
      //DataElementValue is used.
      DataElementValue val = GetAssociatedValue(context);

      //hvis simpel form redigering er slået til sættes værditen først til det der angives i '"value" 
      
      if (Operands.Count > 4) {
        val.setValue(this[4].Get(context));
      }

      //retrieve the approperite value.
      return val.asobject;

    }

    /// <summary>
    /// Returns the value that was passed in, not the field's converted value.
    /// </summary>
    protected override object setvalue(object o, System.Collections.IDictionary context) {
      //DataElementValue is used.
      DataElementValue val = GetAssociatedValue(context);
      val.setValue(o);
      return o;

    }



    internal override void AsString(System.CodeDom.Compiler.IndentedTextWriter w, XFunction.ToStringOptions options, System.Collections.IDictionary context) {
      w.WriteLine("XDataField not implemented");
    }

    /// <summary>
    /// Generere XTag der kalder SqlDataField med den oplyste information.
    /// </summary>
    /// <param name="fieldname">Navnet på feltet der skal trækkes ud af DataRecorden</param>
    /// <param name="datarecord">DataRecord man skal hente informationen fra. Default $Record</param>
    /// <param name="fromdata">True (default på direkte data elementer) False angiver at værdierne skal hentes i where.</param>
    /// <param name="fromwhere">True(default)/false for at angive om data skal hentes fra where</param>
    /// <param name="value">Hvis der angives en værdi forventes det at det er en værdi som feltet skal ændres til. </param>
    /// <param name="makeValueRef">Hvis true og value angiver en streng forventes den at indeholde en rvalue dvs en ReferenceStr</param>
    /// <returns></returns>
    public static XElement XF(string fieldname,object datarecord,
                          bool fromdata=true,
                          bool fromwhere=true,
                          object value=null,
                          bool makeValueRef=false) {
       XElement ret = XFunction.XFunc("SqlDataField", XFunction.XNamedOpOrOperand("datarecord", datarecord, true),
                                                      XFunction.XNamedOp("fieldname", fieldname, false),
                                                      XFunction.XNamedOp("fromdata", fromdata, false),
                                                      XFunction.XNamedOp("fromwhere", fromwhere, false)
                                         );
       if (value != null)
         ret.Add(XFunction.XNamedOpOrOperand("value", value, makeValueRef));

       return ret;
    }

    /// <summary>
    /// Laver XTAG udfra antagelsen om at der altid kaldes $Record og at den  typisk er en tekst, der tvinges op som rvalue
    /// </summary>
    /// <param name="fieldname"></param>
    /// <param name="datarecord"></param>
    /// <param name="value"></param>
    /// <returns></returns>
    public static XElement XF(string fieldname,string datarecord="$Record",object value=null,bool makeValueRef=false) {
      return XF(fieldname, datarecord, true, true, value, makeValueRef);
    }
  }
}
