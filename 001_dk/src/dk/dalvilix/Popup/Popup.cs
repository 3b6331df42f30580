/*
 * Two layers of a popup system. The first reads record data from XML: ProjectData holds
 * NamedDataRecords keyed by name, each of those wraps one DataRecords, and each DataRecords holds
 * DataRecord entries that can be found by position or by table name. Values are reached by a
 * dotted path, or registered into a context dictionary under keys built from a prefix. The second
 * layer is a set of Link subclasses, one per WinForms control type. Each creates its control in
 * read_internal, sets m_control before calling base.read_internal, copies its listed properties
 * between the control and XML, moves data to or from its data element value in doUpdateData, and
 * renders HTML.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using dk.dalvilix.Util;
using System.Collections;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Security;
using System.Web.UI;
using Unit = System.Web.UI.WebControls.Unit;
using System.Drawing.Design;
using System.ComponentModel.Design;
using ICSharpCode.SharpZipLib.Zip;

namespace dk.dalvilix.Popup {
    #region Popup support routines

    /// <summary>
    /// Represents a collection of DataRecord...
    /// </summary>
    public class DataRecords : IXmlRead, IIsXmlNodeRelated, ICollection {
        /// <summary>
        /// Filled from the node's Name child in Read; that child is skipped when the records are
        /// built.
        /// </summary>
        public string name;
        #region Consts

        #endregion

        #region Fields (2) 

        /// <summary>
        /// Records in the order their nodes appear; positions here are the indexes used by
        /// getDataRecord(int), getCount and the numeric key segment in registerDataValues.
        /// </summary>
        private ArrayList datarecords = new ArrayList();
        /// <summary>
        /// Looks up records by their tablename. Two records with the same tablename both stay in
        /// the list, but only the later one can be found through this map.
        /// </summary>
        private Hashtable tablename2datarecord = new Hashtable();

        #endregion Fields

        #region Properties (1) 

        public XmlNode Node { get; private set; }

        #endregion Properties

        #region Methods (7) 

        // Public Methods (7) 

        /// <summary>
        /// creates instance and reads from node
        /// </summary>
        /// <param name="node"></param>
        /// <param name="context"></param>
        /// <returns></returns>
        public static DataRecords Create(XmlNode node, IDictionary context) {
            // Builds an empty collection and fills it in one step, so the caller never holds a
            // half-read instance.
            DataRecords inst = new DataRecords();
            inst.Read(node, context);

            return inst;
        }

        /// <summary>
        /// Read info in node
        /// </summary>
        /// <param name="node">XmlNode to read from</param>
        /// <param name="context">context</param>
        public void Read(XmlNode node, IDictionary context) {
            // Node is kept before parsing starts, so it refers to this node even if a child fails
            // to read.
            Node = node;
            try {
                name = XmlUtil.Value(node, "Name", "", context);
                // Iterates every child node of the element, not only element nodes. Each child
                // except one named Name is read as a DataRecord.
                foreach (XmlNode n in node) {
                    if (n.Name == "Name") continue; // read above, not a record
                    DataRecord rec = new DataRecord();

                    rec.Read(n, context);
                    datarecords.Add(rec);
                    // Indexer assignment, so a repeated tablename replaces the earlier entry
                    // instead of throwing as Add would.
                    tablename2datarecord[rec.tablename] = rec;
                }
            }catch(Exception e) {
                throw;
            }finally {
            }
        }
        /// <summary>
        /// writes each datarecord
        /// </summary>
        public void write() {
            foreach (DataRecord rec in datarecords) {
                rec.write();
            }
        }
        /// <summary>
        /// writes each datarecord allowing fields to be null
        /// </summary>
        public void writeAllowNull() {
            foreach (DataRecord rec in datarecords) {
                rec.writeAllowNull();
            }
        }
        /// <summary>
        /// gets datarecord with the specified name, called 'tablename'
        /// </summary>
        /// <param name="tablename">name to look for</param>
        public DataRecord getDataRecord(string tablename) {
            // A Hashtable lookup on a missing key yields null, so an unknown tablename returns
            // null here. getData(tablename, name) and getWhere(tablename, name) then fail when
            // they call into it.
            return ((DataRecord)this.tablename2datarecord[tablename]);
        }
        /// <summary>
        /// returns indexed datarecord
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public DataRecord getDataRecord(int index) {
            // ArrayList indexing throws for an index below 0 or at or beyond Count.
            // ProjectData.getData(path) depends on that throw to fall back to a lookup by table
            // name.
            return ((DataRecord)this.datarecords[index]);
        }

        /// <summary>
        /// get value for the field with the specified 'name', in index'th datarecord
        /// </summary>
        /// <param name="index">index of datarecord</param>
        /// <param name="name">name of field/column</param>
        public DataElementValue getData(int index, string name) {
            try {
                // Resolves the record by position and then asks it for the named field. A bad
                // index throws before the field lookup runs.
                return getDataRecord(index).getData(name);
            }finally{
            }
        }
        /// <summary>
        /// get value for the query field with the specified 'name', in index'th datarecord
        /// </summary>
        /// <param name="index">index of datarecord</param>
        /// <param name="name">name of query field/column</param>
        /// <returns></returns>
        public DataElementValue getWhere(int index, string name) {
            try {
                // Same route as getData(int, string), but reads the record's query value instead
                // of its field value.
                return getDataRecord(index).getWhere(name);
            }finally{
            }
        }
        /// <summary>
        /// Table-name version of getData. An unknown tablename yields a null record, so the call
        /// fails instead of returning null.
        /// </summary>
        public DataElementValue getData(string tablename, string name) {
            try {
                return getDataRecord(tablename).getData(name);
            }finally{
            }
        }
        /// <summary>
        /// Table-name version of getWhere, with the same failure on an unknown tablename.
        /// </summary>
        public DataElementValue getWhere(string tablename, string name) {
            try {
                return getDataRecord(tablename).getWhere(name);
            }finally{
            }
        }
        /// <summary>
        /// gets amount of datarecords in this
        /// </summary>
        /// <returns>amount of datarecords</returns>
        public int getCount() {
            // Same value as the Count property. Both read the list size.
            return datarecords.Count;
        }
        /// <summary>
        /// registers dataelement value of each datarecord
        /// IF a context is provided, then the dataelementvalues are stored
        /// into that context with a key being assembled from the path
        /// of name staring with prefix
        /// </summary>
        /// <param name="prefix"></param>
        /// <param name="context">may be null</param>
        public void registerDataValues(string prefix, IDictionary context) {
            for(int index = 0; index < datarecords.Count; ++index) {
                // Adds the record's position and a dot to the prefix. For example, prefix
                // "Form1.ProjectData.ProjectAnswer." and index 0 pass
                // "Form1.ProjectData.ProjectAnswer.0." to the record.
                getDataRecord(index).registerDataValues(prefix + index.ToString() + ".", context);
            }
        }
        /// <summary>
        /// Builds the same prefixes as registerDataValues, so the same keys are removed as long as
        /// the record order has not changed since registering.
        /// </summary>
        public void unregisterDataValues(string prefix, IDictionary context) {
            for(int index = 0; index < datarecords.Count; ++index) {
                getDataRecord(index).unregisterDataValues(prefix + index.ToString() + ".", context);
            }
        }
        #endregion Methods
        
        #region ICollection Members
        #region Properties (3)

        /// <summary>
        /// The ICollection members all forward to the record list, so enumeration yields DataRecord
        /// objects in document order.
        /// </summary>
        public int Count {
            get { return this.datarecords.Count; }
        }
        public bool IsSynchronized {
            get { return this.datarecords.IsSynchronized; }
        }
        public object SyncRoot {
            get { return this.datarecords.SyncRoot; }
        }
        #endregion Properties
        #region Methods (2)

        /// <summary>
        /// Copies the DataRecord references into array starting at index, with ArrayList's usual
        /// bounds checks.
        /// </summary>
        public void CopyTo(Array array, int index) {
            this.datarecords.CopyTo(array, index);
        }

        public IEnumerator GetEnumerator() {
            return this.datarecords.GetEnumerator();
        }
        #endregion Methods
        #endregion
    }
    /// <summary>
    /// wraps DataRecords to support asigning a name to the records
    /// </summary>
    public class NamedDataRecords : IXmlRead, IIsXmlNodeRelated {
        #region Consts

        #endregion

        #region Fields
        /// <summary>
        /// Key under which ProjectData stores this instance, and the path segment used when
        /// registering values.
        /// </summary>
        public string name;
        /// <summary>
        /// Stays null until Read runs. getCount and the register methods check for that; write and
        /// getData do not.
        /// </summary>
        private DataRecords datarecords;
        #endregion Fields

        #region Properties 

        public XmlNode Node { get; private set; }

        #endregion Properties

        #region Methods 
        // Public Methods (7) 

        /// <summary>
        /// Read info in node
        /// </summary>
        /// <param name="node">XmlNode to read from</param>
        /// <param name="context">context</param>
        public void Read(XmlNode node, IDictionary context) {
            Node = node;
            try {
                // The element's own name is passed as the fallback, so a name from a TableName
                // child takes precedence over the element name.
                name = XmlUtil.Value(node, "TableName", node.Name, context);


                // Replaced on each Read, so reading again drops records from an earlier read.
                datarecords = new DataRecords();
                // A node with no DataRecords child (a comment, say) keeps an empty collection.
                XmlNode records = node.SelectSingleNode("DataRecords");
                if (records != null) datarecords.Read(records, context);
            }catch(Exception e) {
                throw;
            }finally {
            }
        }
        /// <summary>
        /// writes each datarecord
        /// </summary>
        public void write() {
            datarecords.write();
        }
        /// <summary>
        /// writes each datarecord allowing fields to be null
        /// </summary>
        public void writeAllowNull() {
            datarecords.writeAllowNull();
        }

        /// <summary>
        /// Gives callers direct access to the wrapped collection. ProjectData.getDataRecord uses it
        /// to reach single records.
        /// </summary>
        public DataRecords getDataRecords(){
            return datarecords;

        }
        /// <summary>
        /// get value for the field with the specified 'name', in index'th datarecord
        /// </summary>
        /// <param name="index">index of datarecord</param>
        /// <param name="name">name of field/column</param>
        public DataElementValue getData(int index, string name) {
            try {
                // Forwards to DataRecords.getData(int, string). It throws if Read has not run or
                // the index is out of range.
                return datarecords.getData(index, name);
            }finally{
            }
        }
        public DataElementValue getData(string tablename, string name) {
            try {
                // Forwards to DataRecords.getData(string, string). It throws for an unknown
                // tablename.
                return datarecords.getData(tablename, name);
            }finally{
            }
        }
        /// <summary>
        /// gets number of datarecords in this
        /// </summary>
        /// <returns></returns>
        public int getCount() {
            // Zero before Read has created the collection, as well as when the DataRecords child
            // is missing or empty.
            if(datarecords != null) {
                return datarecords.getCount();
            }else{
                return 0;
            }
        }
        /// <summary>
        /// registers dataelement value of each datarecord
        /// IF a context is provided, then the dataelementvalues are stored
        /// into that context with a key being assembled from the path
        /// of name staring with prefix
        /// </summary>
        /// <param name="prefix">"name of the object" - me.Value(...) or "name of the object.ProjectData." - me.Value("ProjectData.<data element name>.....")</param>
        /// <param name="context">context used in popupwindow to contain dataelementvalues etc.</param>
        public void registerDataValues(string prefix, IDictionary context) {
            if(datarecords != null) {
                // Adds this instance's name to the prefix. For example, prefix
                // "Form1.ProjectData." and name "ProjectAnswer" give
                // "Form1.ProjectData.ProjectAnswer.", to which DataRecords adds the record index.
                datarecords.registerDataValues(prefix + name + ".", context);
            }
        }
        /// <summary>
        /// Mirrors registerDataValues with the same prefix, so it removes the keys that
        /// registration added.
        /// </summary>
        internal void unregisterDataValues(string prefix, IDictionary context) {
            if(datarecords != null) {
                datarecords.unregisterDataValues(prefix + name + ".", context);
            }
        }

        #endregion Methods
    }
    /// <summary>
    /// container of named datarecords manager
    /// </summary>
    public class ProjectData : IXmlRead, IIsXmlNodeRelated {
        #region Fields (1) 

        /// <summary>
        /// NamedDataRecords keyed by their name. A later child with the same name replaces the
        /// earlier one.
        /// </summary>
        private Hashtable Data = new Hashtable();

        #endregion Fields

        #region Properties (2) 

        public XmlNode Node { get; protected set; }

        /// <summary>
        /// Another name for Node. It is the ProjectData element read in Read.
        /// </summary>
        public XmlNode ProjectDataNode {
            get{
                return Node;
            }
        }

        #endregion Properties

        #region Methods (12) 

        // Public Methods (12) 



        public void Read(XmlNode node, IDictionary context) {
            Node = node;
            try {
                // Every child node, comments and whitespace included, is read as a
                // NamedDataRecords and stored under the name it reports.
                foreach(XmlNode child in node.ChildNodes) {
                    /*
                     * 	<ProjectData>
                     <ProjectAnswer>
                     <DataRecords>
                     <DataRecord>

                     */
                    NamedDataRecords nrec = new NamedDataRecords();
                    nrec.Read(child, context);
                    Data[nrec.name] = nrec;
                }
                // Runs only after all children are read, so a failing child leaves the context
                // untouched. context must not be null here.
                context["ProjectData"] = this;		// put it into the context, so the context knows about the projectdata
            }catch (Exception e){
                throw;
            }finally {
            }
        }

        public NamedDataRecords getNamedDataRecords(string dataname) {
            // Returns null for an unknown dataname, so the chained getData and getDataRecord calls
            // below fail with an exception in that case.
            return ((NamedDataRecords)Data[dataname]);
        }
        /// <summary>
        /// gets the value of the 'name'th field/column in the indexth datarecord with the datathat name 'dataname'
        /// </summary>
        /// <param name="dataname">name of the data section, within projectdata...project - Data</param>
        /// <param name="index">index of datarecords</param>
        /// <param name="name">name of field/column</param>
        public DataElementValue getData(string dataname, int index, string name) {
            // Three-level lookup: the named section, then the record at index, then the field.
            return getNamedDataRecords(dataname).getData(index, name);
        }

        /// <summary>
        /// gets the value of the 'name'th field/column in the 'tablename'th datarecord with the datathat name 'dataname'
        /// </summary>
        /// <param name="dataname">name of the data section, within projectdata...project - Data</param>
        /// <param name="tablename">name of the table? in projectdata</param>
        /// <param name="name">name of field/column</param>
        /// <returns></returns>
        public DataElementValue getData(string dataname, string tablename, string name) {
            return getNamedDataRecords(dataname).getData(tablename, name);
        }

        /// <summary>
        /// gets the indexth datarecord from dataname data
        /// </summary>
        /// <param name="dataname">name of the data section, within projectdata...project - Data</param>
        /// <param name="index">index</param>
        /// <returns>a datarecord</returns>
        public DataRecord getDataRecord(string dataname, int index) {
            // The index must lie within that section's records, or ArrayList throws.
            return getNamedDataRecords(dataname).getDataRecords().getDataRecord(index);
        }

        /// <summary>
        /// gets datarecord with the 'tablename' name, from the dataname NamedDataRecords...
        /// </summary>
        /// <param name="dataname">name of the data section, within projectdata...project - Data</param>
        /// <param name="tablename">table name of a record in the datarecords</param>
        /// <returns>a datarecord</returns>
        public DataRecord getDataRecord(string dataname, string tablename) {
            // Returns null when the section exists but has no record with that tablename.
            return getNamedDataRecords(dataname).getDataRecords().getDataRecord(tablename);
        }

        /// <summary>
        /// Gets value at path
        /// a path has one of the following forms: 1: 'projectdataname'.'tablename'.'name'
        ///                                        2: 'projectdataname'.'index'.'name'
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public DataElementValue getData(string path) {
            // Stays null only until a lookup succeeds. Any failure leaves this method by the throw
            // below.
            DataElementValue v = null;
            try {
                // Only the last three segments count, so a longer path such as
                // "Form1.ProjectData.ProjectAnswer.0.Amount" resolves the same way as
                // "ProjectAnswer.0.Amount".
                string[] parts = path.Split(new char[]{'.'});
                int size = parts.Length;
                // The last segment is always the field name. Missing earlier segments default to
                // record "0" in section "ProjectAnswer". So "Amount" reads field Amount of the
                // first ProjectAnswer record, and "Customer.Amount" reads it from the
                // ProjectAnswer record whose tablename is Customer.
                String name        = parts[size - 1];
                String tablename   = "0";
                String dataname    = "ProjectAnswer";
                if(size > 1) {
                    tablename = parts[size - 2];
                }
                if(size > 2) {
                    dataname  = parts[size - 3];
                }
                try {
                    try {
                        // A numeric segment is first tried as a position. If parsing fails, or the
                        // lookup by position throws, the same text is tried as a table name. So
                        // "0" can still reach a record whose tablename is "0".
                        int index = Int32.Parse(tablename);
                        v = getData(dataname, index, name);
                    }catch {
                        v = getData(dataname, tablename, name);
                    }
                }catch {
                    // Any failure in either lookup is replaced by a plain Exception whose message
                    // ends with the full path, so the original exception type is lost.
                    throw new Exception("Kan ikke finde værdien: "+path);
                }
            }catch(Exception e) {
                throw;
            }finally {
            }
            return v;
        }
        /// <summary>
        /// gets value in path, see getData for description of path structure
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public object getValue(string path) {
            // Takes the boxed value from the element found by getData(path), so lookup failures
            // arrive as that method's Exception.
            return getData(path).asobject;
        }
        /// <summary>
        /// same as getValue but with all exceptions suppressed/ignored
        /// if no value is found, an empty string is returned
        /// </summary>
        /// <param name="path"></param>
        /// <returns>empty string if nothing was found</returns>
        public string Value(string path) {
            // Starts as the empty string returned on failure. Any exception from path lookup or
            // from ToString leaves it unchanged.
            string o = "";
            try {
                o = getValue(path).ToString();
            }catch (Exception) {	// ignore
            }
            return o;
        }
        /// <summary>
        /// gets number of datarecords in datarecords with name dataname
        /// </summary>
        /// <param name="dataname"></param>
        /// <returns></returns>
        public int getCount(string dataname) {
            // Zero for an unknown dataname, unlike the getData overloads, which throw.
            NamedDataRecords ndr = getNamedDataRecords(dataname);
            if(ndr != null) {
                return ndr.getCount();
            }else{
                return 0;
            }
        }
        /// <summary>
        /// register dataelementvalues in the context, using
        /// the path
        /// </summary>
        /// <param name="prefix">"name of the object" - me.Value(...) or "name of the object.ProjectData." - me.Value("ProjectData.<data element name>.....")</param>
        /// <param name="context">context used in popupwindow to contain dataelementvalues etc.</param>
        public void registerDataValues(string prefix, IDictionary context) {
            // Every section registers under prefix + "ProjectData.". For example, prefix "Form1."
            // gives keys that start with "Form1.ProjectData.ProjectAnswer.0.". Hashtable order is
            // unspecified, so the sections are visited in no set order.
            foreach(NamedDataRecords ndr in this.Data.Values) {
                ndr.registerDataValues(prefix + "ProjectData.", context);
            }

        }
        /// <summary>
        /// Uses the same prefix scheme as registerDataValues, so the same keys are removed.
        /// </summary>
        public void unregisterDataValues(string prefix, IDictionary context) {
            foreach(NamedDataRecords ndr in this.Data.Values) {
                ndr.unregisterDataValues(prefix + "ProjectData.", context);
            }
        }

        #endregion Methods
    }

    #endregion

    /// <summary>
    /// Link for a Button. It carries no bound data, so doUpdateData and clear do nothing, and its
    /// value is the button text.
    /// </summary>
    public class ButtonLink : Link {
        #region Constructors (1)

        public ButtonLink() {
        }

        #endregion Constructors

        #region Data members (6) 

        /// <summary>
        /// Button properties copied from XML in read_internal and written back in write, in
        /// addition to whatever the base Link handles.
        /// </summary>
        static private string[] propnames = new string[]{"ImageAlign",
                                                        "Image",	
                                                        "ImageIndex",	
                                                        "ImageList"};

        #endregion Data members

        #region Properties (17) 

        /// <summary>
        /// The System.Windows.Forms.Button control wrapped by this link.
        /// </summary>
        private Button Ctrl {
            // The as cast yields null until read_internal has set a Button as m_control, so the
            // properties below throw if used before reading.
            get {
                return control as Button;
            }
        }

        [Browsable(true)]
        public ContentAlignment ImageAlign {
            get {
                return this.Ctrl.ImageAlign;
            }
            set {
                // Each image setter changes the control first and then writes only that one
                // property back to Node, when UpdateChangesToNode is set.
                this.Ctrl.ImageAlign = value; ImageAlignChanged();
            }
        }
        [Browsable(true)]
        public Image Image {
            get {
                return this.Ctrl.Image;
            }
            set {
                this.Ctrl.Image = value; ImageChanged();
            }
        }
        [Browsable(true)]
        public int ImageIndex {
            get {
                return this.Ctrl.ImageIndex;
            }
            set {
                this.Ctrl.ImageIndex = value; ImageIndexChanged();
            }
        }
        [Browsable(true)]
        public ImageList ImageList {
            get {
                return this.Ctrl.ImageList;
            }
            set {
                this.Ctrl.ImageList = value; ImageListChanged();
            }
        }

        #endregion Properties

        #region Methods (16) 

        // Protected Methods (7) 

        protected override object getValue() {
            // The button caption serves as the value.
            return Ctrl.Text;
        }

        protected override void read_internal(XmlNode n, IDictionary context) {
            Button ctrl = new Button();
            // m_control must be set before base.read_internal so the base reading works on this
            // Button. Reading the listed properties afterwards lets values from the node override
            // whatever the base applied.
            this.m_control = ctrl;
            base.read_internal(n, context);
            ObjectUtil.readproperties(ctrl, n, propnames, context);
        }
        public override void write(XmlNode control) {
            // The ControlType tag is set before the base writes its part, then the Button-specific
            // properties are added.
            XmlUtil.FindOrCreateChild(control, "ControlType").InnerText = "Button";
            base.write(control);

            ObjectUtil.writeproperties(this.m_control, control, propnames);
        }

        protected override void doUpdateData(Boolean tofield) {
        }
        public override void clear() {
        }
        protected override void DoSetAttributes(HtmlTextWriter htw, IDictionary context) {

            // Centered text is added ahead of the shared attributes from the base method, which
            // then adds the rest of the style.
            htw.AddStyleAttribute(HtmlTextWriterStyle.TextAlign, "center");
            base.DoSetAttributes(htw, context);
        }
        /// <summary>
        /// No control events are hooked, because image changes are persisted from the property
        /// setters instead.
        /// </summary>
        protected override void HookUpDesignTimeControlEvents(bool hook) {
        }

        private void ImageAlignChanged() {
            // Each of these helpers writes a single named property back to Node, and only when
            // UpdateChangesToNode is set.
            if(UpdateChangesToNode) ObjectUtil.writeproperties(this.control, Node, new string[] {"ImageAlign"});
        }
        private void ImageChanged() {
            if(UpdateChangesToNode) ObjectUtil.writeproperties(this.control, Node, new string[] {"Image"});
        }
        private void ImageIndexChanged() {
            if(UpdateChangesToNode) ObjectUtil.writeproperties(this.control, Node, new string[] {"ImageIndex"});
        }
        private void ImageListChanged() {
            if(UpdateChangesToNode) ObjectUtil.writeproperties(this.control, Node, new string[] {"ImageList"});
        }

        #endregion Methods
        #region Static Test Methods
        #endregion
    }

    /// <summary>
    /// Link for a CheckBox, bound to a data element value as a bool.
    /// </summary>
    public class CheckBoxLink : Link {
        #region Constructors 

        public CheckBoxLink() {
        }

        #endregion

        #region Data members 

        /// <summary>
        /// Only Checked is copied between the control and XML in addition to the base properties.
        /// </summary>
        static string[] propnames = new string[] {"Checked"};

        #endregion Data members

        #region Properties 

        /// <summary>
        /// The System.Windows.Forms.CheckBox control wrapped by this link.
        /// </summary>
        private CheckBox Ctrl {
            get {
                return control as CheckBox;
            }
        }

        /// <summary>
        /// The setter does not persist anything itself. Persistence comes from Ctrl_CheckedChanged
        /// once design-time events are hooked.
        /// </summary>
        [Browsable(true)]
        public bool Checked {
            get {
                return Ctrl.Checked;
            }
            set {
                Ctrl.Checked = value;
            }
        }

        #endregion Properties

        #region Methods 

        // Protected Methods (3) 

        protected override object getValue() {
            // Returns the checked state boxed as a bool, not as text.
            return Ctrl.Checked;
        }

        protected override void read_internal(XmlNode n, IDictionary context) {
            CheckBox ctrl = new CheckBox();
            this.m_control = ctrl;
            base.read_internal(n, context);
            // Checked is read from XML before the value-changed handler is attached, so loading
            // the stored state does not raise OnValueChanged.
            ObjectUtil.readproperties(ctrl, n, propnames, context);
            ctrl.CheckedChanged += new EventHandler(this.OnValueChanged);
            // Copies the bound data element value into the box after loading. This does nothing
            // when no data element value is set.
            doUpdateData(false); // update to field
        }
        public override void write(XmlNode control) {
            XmlUtil.FindOrCreateChild(control, "ControlType").InnerText = "CheckBox";
            base.write(control);

            ObjectUtil.writeproperties(this.m_control, control, propnames);
        }
        protected override void doUpdateData(Boolean tofield) {
            // Without a bound data element value, neither direction does anything.
            if(m_dataelementvalue != null) {
                if(tofield) {
                    // tofield true copies the control state into the data. false copies the data
                    // into the control.
                    m_dataelementvalue.asbool = Ctrl.Checked;
                }else{
                    Ctrl.Checked = m_dataelementvalue.asbool; // update to field
                }
            }
        }
        public override void clear() {
            CheckBox ctrl = (CheckBox)m_control;
            // Clearing means unchecking. A box that is already unchecked is left alone.
            if(ctrl.Checked) ctrl.Checked = false;
        }
        protected override void doRenderHtml(HtmlTextWriter htw, IDictionary context) {
            // Output is a div holding a checkbox input and the caption text, with the link's
            // attributes on the outer div.
            this.DoSetAttributes(htw, context);

            htw.RenderBeginTag(HtmlTextWriterTag.Div);

            htw.AddAttribute(HtmlTextWriterAttribute.Type, "checkbox");
            if(!this.control.Enabled) {
                htw.AddAttribute(HtmlTextWriterAttribute.Disabled, "disabled");
            }
            // The click and keydown handlers both return false, so the rendered box shows its
            // state but cannot be toggled in the browser.
            htw.AddAttribute(HtmlTextWriterAttribute.Onclick, "return false");
            htw.AddAttribute("onkeydown", "return false");
            // The checked attribute mirrors the control's state at render time.
            if(this.Checked) {
                htw.AddAttribute(HtmlTextWriterAttribute.Checked, "checked");
            }
            htw.RenderBeginTag(HtmlTextWriterTag.Input);
            htw.RenderEndTag();

            htw.Write(this.Text);

            htw.RenderEndTag();
        }

        protected override void HookUpDesignTimeControlEvents(bool hook) {
            // hook true attaches the persistence handler, and false detaches it. Removal matches
            // by target and method, so a fresh delegate instance works.
            if(hook) {
                Ctrl.CheckedChanged += new System.EventHandler(this.Ctrl_CheckedChanged);
            }else{
                Ctrl.CheckedChanged -= new System.EventHandler(this.Ctrl_CheckedChanged);
            }
        }

        private void Ctrl_CheckedChanged(object sender, System.EventArgs e) {
            // Writes Checked back to Node when UpdateChangesToNode is set.
            if(UpdateChangesToNode) ObjectUtil.writeproperties(this.control, Node, new string[]{"Checked"});
        }

        #endregion Methods

        #region Static Methods (1)

        #endregion Static Methods

        #region Static Test Methods

        #endregion
    }

    /// <summary>
    /// Link for a ComboBox whose items carry a stored value separate from the displayed text. It is
    /// bound to a data element value by that stored value.
    /// </summary>
    public class ComboBoxLink : Link {
        /// <summary>
        /// Holds one item's stored value and display text. ToString returns the text, so the
        /// ComboBox displays the text while lookups use Value.
        /// </summary>
        public class ComboBoxItem {
            private string val;
            private string text;

            public ComboBoxItem(string val, string text) {
                this.val = val;
                this.text = text;
            }

            public string Value{get{return this.val;}}
            public string Text{get{return this.text;}}

            public override string ToString() {
                return this.Text;
            }
        }

        #region Constructors 

        public ComboBoxLink() {
        }

        #endregion

        #region Data members 

        /// <summary>
        /// Read after the items are loaded, so a stored SelectedIndex refers to the items already
        /// present.
        /// </summary>
        static private string[] propnames = new string[]{"SelectedIndex",
                                                        "DropDownStyle",
                                                        "DropDownWidth",
                                                        "MaxDropDownItems"};

        #endregion Data members

        #region Properties 

        /// <summary>
        /// Its setter does not persist. Ctrl_SelectedIndexChanged writes SelectedIndex to Node when
        /// design-time events are hooked.
        /// </summary>
        [Browsable(true)]
        public int SelectedIndex {
            get {
                return this.Ctrl.SelectedIndex;
            }
            set {
                this.Ctrl.SelectedIndex = value;
            }
        }

        /// <summary>
        /// The System.Windows.Forms.ComboBox control wrapped by this link.
        /// </summary>
        private ComboBox Ctrl {
            get {
                return control as ComboBox;
            }
        }
        [Browsable(true)]
        public ComboBoxStyle DropDownStyle {
            get {
                return this.Ctrl.DropDownStyle;
            }
            set {
                this.Ctrl.DropDownStyle = value; DropDownWidthChanged();
            }
        }
        [Browsable(true)]
        public int DropDownWidth {
            get {
                return this.Ctrl.DropDownWidth;
            }
            set {
                this.Ctrl.DropDownWidth = value; 
            }
        }
        [Browsable(true)]
        public int MaxDropDownItems {
            get {
                return this.Ctrl.MaxDropDownItems;
            }
            set {
                this.Ctrl.MaxDropDownItems = value; 
            }
        }

        #endregion properties

        #region Methods 

        // Protected Methods (7) 

        protected override object getValue() {
            // Returns a boxed int 0 when nothing is selected, and the selected item's string Value
            // otherwise, so callers receive different types.
            Object o = 0;
            // Direct cast, so any selected item that is not a ComboBoxItem throws.
            ComboBoxItem cbitem = (ComboBoxItem)Ctrl.SelectedItem;
            if(cbitem != null) {
                o = cbitem.Value;
            }
            return o;
        }

        protected override void read_internal(XmlNode n, IDictionary context) {
            ComboBox ctrl = new ComboBox();
            this.m_control = ctrl;
            base.read_internal(n, context);
            // Each Items/Item node becomes one entry. Text and Value come from child nodes, with a
            // fixed fallback text passed to the reader.
            XmlNodeList nodes = XmlUtil.Nodes(n, "Items/Item");
            if(nodes != null) {
                foreach(XmlNode node in nodes) {
                    XmlNode textnode = XmlUtil.Node(node, "Text");
                    XmlNode valnode  = XmlUtil.Node(node, "Value");
                    string  txt = null;
                    string  val = null;
                    if(textnode != null) {
                        txt = XmlUtil.Value(textnode, "Der er sket en fejl", context);
                    }
                    if(valnode != null) {
                        val = XmlUtil.Value(valnode, "Der er sket en fejl", context);
                    }
                    // A missing side takes the other's content. For example,
                    // <Item><Value>DK</Value></Item> yields text "DK" and value "DK". An item with
                    // neither child is added with both null.
                    if(txt == null && val != null) {
                        txt = val;
                    }
                    if(val == null && txt != null) {
                        val = txt;
                    }
                    ctrl.Items.Add(new ComboBoxItem(val, txt));
                }
            }
            ObjectUtil.readproperties(ctrl, n, propnames, context);
            // The handler is attached after the selection is loaded from XML, so that load does
            // not raise OnValueChanged.
            ctrl.SelectedIndexChanged += new System.EventHandler(this.OnValueChanged);
            // Selects the item matching the bound value, if any, after the items exist.
            doUpdateData(false);
        }
        public override void write(XmlNode control) {
            XmlUtil.FindOrCreateChild(control, "ControlType").InnerText = "ComboBox";
            ComboBox ctrl = (ComboBox)m_control;
            base.write(control);

            // Each current item is appended as a new Item element under Items, with Text from
            // ToString. Value is written only for ComboBoxItem entries.
            XmlNode items = XmlUtil.FindOrCreateChild(control, "Items");
            foreach(Object el in ctrl.Items) {
                XmlNode item  = control.OwnerDocument.CreateElement("Item");
                ComboBoxItem cbitem = el as ComboBoxItem;
                XmlUtil.SetValue(item, "Text", el.ToString());
                if (cbitem != null) XmlUtil.SetValue(item, "Value", cbitem.Value);
                items.AppendChild(item);
            }
            ObjectUtil.writeproperties(this.m_control, control, propnames);
        }

        /// <summary>
        /// Binding works through item values, not indexes or texts.
        /// </summary>
        protected override void doUpdateData(Boolean tofield) {
            ComboBox ctrl = (ComboBox)m_control;
            if(m_dataelementvalue != null) {
                if(tofield) {
                    // With no selection the data value is left unchanged.
                    ComboBoxItem cbi = (ComboBoxItem)ctrl.SelectedItem;
                    if(cbi != null) {
                        m_dataelementvalue.asstring = cbi.Value; // update to field
                    }
                }else{
                    string val = m_dataelementvalue.asstring; // as col type
                    int index = -1;
                    int i = 0;
                    // Linear scan with an ordinal, case-sensitive string compare. The last
                    // matching item wins. If none match, the current selection stays. Every item
                    // must be a ComboBoxItem, or the foreach cast throws.
                    foreach(ComboBoxItem cbi in ctrl.Items) {
                        if(cbi.Value == val) {
                            index = i;
                        }
                        ++i;
                    }
                    if(index != -1) ctrl.SelectedIndex = index; // update to field
                }
            }
        }
        /// <summary>
        /// Clearing leaves the selection as it is.
        /// </summary>
        public override void clear() {
        }
        /// <summary>
        /// Attaches or detaches the two handlers that persist DropDownStyle and SelectedIndex while
        /// designing.
        /// </summary>
        protected override void HookUpDesignTimeControlEvents(bool hook) {
            if(hook) {
                Ctrl.DropDownStyleChanged += new System.EventHandler(this.Ctrl_DropDownStyleChanged);
                Ctrl.SelectedIndexChanged += new System.EventHandler(this.Ctrl_SelectedIndexChanged);
            }else{
                Ctrl.DropDownStyleChanged -= new System.EventHandler(this.Ctrl_DropDownStyleChanged);
                Ctrl.SelectedIndexChanged -= new System.EventHandler(this.Ctrl_SelectedIndexChanged);
            }
        }

        private void Ctrl_DropDownStyleChanged(object sender, System.EventArgs e) {
            if(UpdateChangesToNode) ObjectUtil.writeproperties(this.control, Node, new string[]{"DropDownStyle"});
        }

        /// <summary>
        /// Writes SelectedIndex to Node when UpdateChangesToNode is set.
        /// </summary>
        private void Ctrl_SelectedIndexChanged(object sender, System.EventArgs e) {
            if(UpdateChangesToNode) ObjectUtil.writeproperties(this.control, Node, new string[]{"SelectedIndex"});
        }

        private void DropDownWidthChanged() {
            if(UpdateChangesToNode) ObjectUtil.writeproperties(this.control, Node, new string[]{"DropDownWidth"});
        }
        private void MaxDropDownItemsChanged() {
            if(UpdateChangesToNode) ObjectUtil.writeproperties(this.control, Node, new string[]{"MaxDropDownItems"});
        }

        #endregion Methods
    }

    /// <summary>
    /// Link for a top-level Form. It has no bound data of its own, and it renders a header, a body
    /// holding the child links, and a status strip.
    /// </summary>
    public class FormLink : Link {
        #region Constructors 

        public FormLink() {
        }

        #endregion

        #region Data members 

        /// <summary>
        /// Form properties copied between the control and XML in addition to the base ones.
        /// </summary>
        static string[] propnames = new string[] {"TopMost",
                                                  "TransparencyKey",
                                                  "Icon"};

        #endregion Data members

        #region Properties 

        /// <summary>
        /// The System.Windows.Forms.Form control wrapped by this link.
        /// </summary>
        private Form Ctrl {
            get {
                return control as Form;
            }
        }

        /// <summary>
        /// The ReadOnly attribute makes property grids show TopMost without allowing edits there.
        /// Code can still set it.
        /// </summary>
        [Browsable(true), ReadOnly(true)]
        public bool TopMost {
            get {
                return this.Ctrl.TopMost;
            }
            set {
                this.Ctrl.TopMost = value; TopMostChanged();
            }
        }
        [Browsable(true)]
        public Color TransparencyKey {
            get {
                return this.Ctrl.TransparencyKey;
            }
            set {
                this.Ctrl.TransparencyKey = value; TransparencyKeyChanged();
            }
        }
        [Browsable(true)]
        public Icon Icon {
            get {
                return this.Ctrl.Icon;
            }
            set {
                this.Ctrl.Icon = value; IconChanged();
            }
        }

        #endregion properties

        #region Methods 

        // Protected Methods (9) 

        protected override object getValue() {
            // The form caption serves as the value.
            return Ctrl.Text;
        }

        protected override void read_internal(XmlNode n, IDictionary context) {
            Form ctrl = new Form();
            this.m_control = ctrl;
            base.read_internal(n, context);
            ObjectUtil.readproperties(m_control, n, propnames, context);
        }
        public override void write(XmlNode control) {
            XmlUtil.FindOrCreateChild(control, "ControlType").InnerText = "Form";
            base.write(control);

            ObjectUtil.writeproperties(this.m_control, control, propnames);
        }

        protected override void doUpdateData(Boolean tofield) {
        }
        /// <summary>
        /// Clearing a form clears each child link in turn. The form itself holds nothing to clear.
        /// </summary>
        public override void clear() {
            foreach(Link l in this.m_childlinks) {
                l.clear();
            }
        }
        protected override void doRenderHtml(HtmlTextWriter htw, IDictionary context) {
            // Works in form-local coordinates. The bounds are moved to (0,0) and made 20 px taller
            // to leave room for the status strip drawn at the bottom.
            Rectangle totalbounds = control.Bounds;
            totalbounds.Offset(-totalbounds.Left, -totalbounds.Top);
            totalbounds.Height   += 20;
            Padding marginpadding = control.Margin;
            Rectangle bounds = new Rectangle(marginpadding.Left, marginpadding.Top, 
                                             totalbounds.Width - marginpadding.Horizontal, 
                                             totalbounds.Height - marginpadding.Vertical);
            // Header height is the space not covered by the client area or the status strip. For
            // example, total height 200+20=220 with margins 3 on each side gives inner height 214,
            // and a DisplayRectangle height of 170 leaves 214-170-20 = 24 px for the header.
            int formheaderheight = bounds.Height - control.DisplayRectangle.Height - 20;
            int formheaderwidth  = bounds.Width;

            Rectangle formheaderbounds = new Rectangle(0, 0, 
                                                       formheaderwidth, 
                                                       formheaderheight);
            int formstatusbarwidth  = bounds.Width;

            DoSetAttributes(htw, context, false);
            DoSetPositionAndSizeAttributes(htw, totalbounds, DockStyle.None, true);

            htw.RenderBeginTag(HtmlTextWriterTag.Div);

            #region FormHeader
            htw.AddAttribute(HtmlTextWriterAttribute.Class, "CONTROL FORM_HEADER");
            DoSetPositionAndSizeAttributes(htw, formheaderbounds, DockStyle.None);
            htw.RenderBeginTag(HtmlTextWriterTag.Div);

            // The form icon is turned into a PNG and inlined as a base64 data URI, so the HTML
            // needs no separate image file. The Form must have an Icon here.
            MemoryStream ms = new MemoryStream();

            Form fc = control as Form;
            fc.Icon.ToBitmap().Save(ms, System.Drawing.Imaging.ImageFormat.Png);
            string base64 = Convert.ToBase64String(ms.GetBuffer());
            htw.AddStyleAttribute(HtmlTextWriterStyle.Height, 16.ToString()+"px");
            htw.AddStyleAttribute(HtmlTextWriterStyle.Width,  16.ToString()+"px");
            htw.AddAttribute(HtmlTextWriterAttribute.Src, "data:image/png;base64,"+base64);
            htw.RenderBeginTag(HtmlTextWriterTag.Img);
            htw.RenderEndTag();
            htw.Write(Text);
            htw.RenderEndTag();
            #endregion FormHeader

            #region FormBody
            htw.AddAttribute(HtmlTextWriterAttribute.Class, "CONTROL FORM_BODY");
            // The body uses the client area moved right by 4 and down by the header height.
            // Children are laid out inside it by renderBorderLayout against the unmoved client
            // rectangle.
            Rectangle formbodybounds = control.DisplayRectangle;
            formbodybounds.Offset(4, formheaderheight);
            DoSetPositionAndSizeAttributes(htw, formbodybounds, DockStyle.None);
            htw.RenderBeginTag(HtmlTextWriterTag.Div);
            renderBorderLayout(htw, context, control.DisplayRectangle);
            htw.RenderEndTag();
            #endregion FormBody

            #region FormStatusBar
            // The status strip is 20 px tall and starts at the bottom of the body, which matches
            // the 20 px added to the total height above.
            htw.AddAttribute(HtmlTextWriterAttribute.Class, "CONTROL FORM_STATUS");
            DoSetPositionAndSizeAttributes(htw, new Rectangle(0, formbodybounds.Bottom, 
                                                              formstatusbarwidth, 20), DockStyle.None);

            htw.RenderBeginTag(HtmlTextWriterTag.Div);
            htw.RenderEndTag();
            #endregion FormStatusBar

            // Closes the outer div that holds the header, body and status strip.
            htw.RenderEndTag();
        }
        protected override void HookUpDesignTimeControlEvents(bool hook) {
        }

        private void TopMostChanged() {
            if(UpdateChangesToNode) ObjectUtil.writeproperties(this.control, Node, new string[]{"TopMost"});
        }
        private void TransparencyKeyChanged() {
            if(UpdateChangesToNode) ObjectUtil.writeproperties(this.control, Node, new string[]{"TransparencyKey"});
        }
        private void IconChanged() {
            if(UpdateChangesToNode) ObjectUtil.writeproperties(this.control, Node, new string[]{"Icon"});
        }

        #endregion Methods
    }

    /// <summary>
    /// Link for a GroupBox. It has no bound data, and its HTML is a frame plus a caption laid over
    /// the frame's top edge.
    /// </summary>
    public class GroupBoxLink : Link {
        #region Constructors 

        public GroupBoxLink() {
        }

        #endregion

        #region Data members 

        /// <summary>
        /// Empty, so this link reads and writes no properties beyond those of the base.
        /// </summary>
        static string[] propnames = new string[] {};

        #endregion Data members

        #region Properties 

        /// <summary>
        /// The System.Windows.Forms.GroupBox control wrapped by this link.
        /// </summary>
        private GroupBox Ctrl {
            get {
                return control as GroupBox;
            }
        }

        #endregion Properties

        #region Methods 

        // Protected Methods (3) 

        protected override object getValue() {
            // The group caption serves as the value.
            return Ctrl.Text;
        }

        protected override void read_internal(XmlNode n, IDictionary context) {
            GroupBox ctrl = new GroupBox();
            this.m_control = ctrl;
            base.read_internal(n, context);
            ObjectUtil.readproperties(ctrl, n, propnames, context);
        }
        public override void write(XmlNode control) {
            XmlUtil.FindOrCreateChild(control, "ControlType").InnerText = "GroupBox";
            base.write(control);

            ObjectUtil.writeproperties(this.m_control, control, propnames);
        }

        protected override void doUpdateData(Boolean tofield) {
        }
        /// <summary>
        /// Clearing a group clears each child link.
        /// </summary>
        public override void clear() {
            foreach(Link l in this.m_childlinks) {
                l.clear();
            }
        }
        protected override void doRenderHtml(HtmlTextWriter htw, IDictionary context) {
            this.revertChildren();

            DoSetAttributes(htw, context);
            htw.RenderBeginTag(HtmlTextWriterTag.Div);

            // The frame starts 5 px below the top and is 5 px shorter, so the caption div drawn
            // later can sit across its top border.
            htw.AddAttribute(HtmlTextWriterAttribute.Class, "CONTROL GROUPBOX_FRAME");
            DoSetVisibilityAttributes(htw, true);
            this.DoSetColorAttributes(htw);
            this.DoSetFontAttributes(htw, control.Font);
            Rectangle bounds = new Rectangle(0, 5, control.Bounds.Width, control.Bounds.Height - 5);
            DoSetPositionAndSizeAttributes(htw, bounds, DockStyle.None);

            htw.RenderBeginTag(HtmlTextWriterTag.Div);
            htw.RenderEndTag();

            // Child links are laid out against the full size of the group box, not the frame.
            this.renderBorderLayout(htw, context, new Rectangle(0, 0, control.Width, control.Height));

            // The caption is drawn last with the control's back color so it hides the frame line
            // behind its text.
            htw.AddStyleAttribute(HtmlTextWriterStyle.BackgroundColor, Link.ColorToHexString(control.BackColor));
            htw.AddStyleAttribute(HtmlTextWriterStyle.Position, "absolute");
            htw.AddStyleAttribute(HtmlTextWriterStyle.Top, "0px");
            htw.AddStyleAttribute(HtmlTextWriterStyle.Left, "10px");	// should really depend on text caption width
            htw.RenderBeginTag(HtmlTextWriterTag.Div);
            htw.Write(this.Text);
            htw.RenderEndTag();	// header div

            htw.RenderEndTag();	// primary div
        }

        #endregion Methods

        #region Static Methods (1)

        #endregion Static Methods

        #region Static Test Methods

        #endregion
    }

    /// <summary>
    /// Link for a Label. It shows the bound data element value formatted as text, and it is never
    /// written back.
    /// </summary>
    public class LabelLink : Link {
        #region Constructors 

        public LabelLink() {
        }

        #endregion

        #region Data members 

        /// <summary>
        /// Only BorderStyle is copied between the control and XML in addition to the base
        /// properties.
        /// </summary>
        static string[] propnames = new string[] {"BorderStyle"};

        #endregion Data members

        #region Properties (2) 

        /// <summary>
        /// The System.Windows.Forms.Label control wrapped by this link.
        /// </summary>
        private Label Ctrl {
            get {
                return control as Label;
            }
        }

        [Browsable(true)]
        public BorderStyle BorderStyle {
            get {
                return this.Ctrl.BorderStyle;
            }
            set {
                // The setter writes BorderStyle back to Node when UpdateChangesToNode is set.
                this.Ctrl.BorderStyle = value; BorderStyleChanged();
            }
        }

        #endregion Properties

        #region Methods (8) 

        // Protected Methods (7) 

        protected override object getValue() {
            // The displayed text serves as the value.
            return Ctrl.Text;
        }

        protected override void read_internal(XmlNode n, IDictionary context) {
            Label ctrl = new Label();
            this.m_control = ctrl;
            base.read_internal(n, context);
            ObjectUtil.readproperties(ctrl, n, propnames, context);
            // Fills the label text from the bound value as soon as it has been read.
            doUpdateData(false);	// update to control
        }
        public override void write(XmlNode control) {
            XmlUtil.FindOrCreateChild(control, "ControlType").InnerText = "Label";
            base.write(control);

            ObjectUtil.writeproperties(this.m_control, control, propnames);
        }

        protected override void doUpdateData(Boolean tofield) {
            Label r = (Label)(m_control) as Label;
            // Only the direction from data to control does anything, formatting the value with
            // m_format. A call with tofield true changes nothing.
            if(this.m_dataelementvalue != null && !tofield) {
                r.Text = m_dataelementvalue.getasstring(m_format);
            }
        }
        public override void clear() {
        }
        /// <summary>
        /// Replaces the base attributes entirely, without calling base: visibility, pixel size,
        /// font, colors, position and CSS class are all set here.
        /// </summary>
        protected override void DoSetAttributes(HtmlTextWriter htw, IDictionary context) {
            NumberFormatInfo nfi = NumberFormatInfo.InvariantInfo;

            if(!GetVisibleState()) {
                htw.AddStyleAttribute(HtmlTextWriterStyle.Visibility, "hidden");
            }
            htw.AddStyleAttribute(HtmlTextWriterStyle.Height, 
                                  Unit.Pixel(control.Height).ToString());
            htw.AddStyleAttribute(HtmlTextWriterStyle.Width, 
                                  Unit.Pixel(control.Width).ToString());
            this.DoSetFontAttributes(htw, control.Font);

            Color back = control.BackColor;
            htw.AddStyleAttribute(HtmlTextWriterStyle.BackgroundColor, Link.ColorToHexString(control.BackColor));
            // A foreground color is written only when it differs from
            // PopupControl.CSS_CONTROL_Color, so labels using that color take it from the
            // stylesheet.
            if(control.ForeColor.ToArgb() != PopupControl.CSS_CONTROL_Color.ToArgb()) {
                htw.AddStyleAttribute(HtmlTextWriterStyle.Color, Link.ColorToHexString(control.ForeColor));
            }

            // Docked labels get no position styles. Only undocked ones are placed absolutely at
            // their Left and Top.
            if(!control.Dock.Equals(DockStyle.None)) {
                /* CSS_Label, handles this*/
            }else{
                htw.AddStyleAttribute(HtmlTextWriterStyle.Position, "absolute");
                htw.AddStyleAttribute(HtmlTextWriterStyle.Left, 
                                      Unit.Pixel(control.Left).ToString());
                htw.AddStyleAttribute(HtmlTextWriterStyle.Top, 
                                      Unit.Pixel(control.Top).ToString());
            }
            // The class combines CONTROL with the upper-cased control type name, for example
            // "CONTROL LABEL" for a Label.
            htw.AddAttribute(HtmlTextWriterAttribute.Class, "CONTROL "+control.GetType().Name.ToUpper());
        }

        protected override void HookUpDesignTimeControlEvents(bool hook) {
        }

        private void BorderStyleChanged() {
            if(UpdateChangesToNode) ObjectUtil.writeproperties(this.control, Node, new string[]{"BorderStyle"});
        }

        #endregion Methods
    }
}
