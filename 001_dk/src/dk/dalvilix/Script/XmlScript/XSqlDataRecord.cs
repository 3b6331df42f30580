/*
 * Picks one DataRecord out of a DataRecords collection by index. Get returns that record; Set
 * copies the values of a given record into it, so the record already held by the collection is
 * kept and updated rather than replaced.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using dk.dalvilix.Popup;
using System.Collections;

namespace dk.dalvilix.Script.XmlScript {
  ///<summary>
  /// Ekstra script funktion som kan bruges til at direkte at hente en DataRecord fra databasen
  ///</summary>
  public class XSqlDataRecord : XFunction {
    public XSqlDataRecord() {
    }
    public XSqlDataRecord(object datarecords,
                         object index) {
      AddOperands(datarecords,index);
    }
    public override string getoperandname(int i) {
      switch (i) {
        case 0: return "datarecords";
        case 1: return "index";
        default: return null;
      }
    }

    protected virtual DataRecords getDataRecords(System.Collections.IDictionary context) {
      if (Operands.Count < 1)
        throw new Exception("SqlDataRecord skal have datarecords som første argument");

      return (DataRecords)this[0].Get(context);

    }

    /// <summary>
    /// The index is converted with XInt.ConvertToInt rather than cast.
    /// </summary>
    protected virtual int getIndex(System.Collections.IDictionary context) {
      if (Operands.Count < 2)
        throw new Exception("SqlDataRecord skal have et index som andet argument");
      return XInt.ConvertToInt(this[1].Get(context));
    }

    //hent det andsociede værdi objekt. 
    DataRecord getDataRecord(IDictionary context) {
      // The collection is evaluated before the index, and both are evaluated again on every Get or
      // Set.
      return getDataRecords(context).getDataRecord(getIndex(context));
    }

    protected override object getvalue(System.Collections.IDictionary context) {
      return getDataRecord(context);

    }

    protected override object setvalue(object o, System.Collections.IDictionary context) {
      // A value that is not a DataRecord makes this cast throw before the target record is looked
      // up.
      DataRecord rec = (DataRecord)o;
      DataRecord myrecord=getDataRecord(context);

      myrecord.CopyValuesFrom(rec);

      // Returns the updated target record, not the argument.
      return myrecord;

    }



    internal override void AsString(System.CodeDom.Compiler.IndentedTextWriter w, XFunction.ToStringOptions options, System.Collections.IDictionary context) {
      w.WriteLine("XSqlDataRecord not implemented");
    }
  }
}
