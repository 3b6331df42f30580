/*
 * Yields a System.Version. It is built from up to three operands, or fetched from the
 * ISentinelCommonService in the script context when there are none. Operands are converted with
 * XInt.ConvertToInt, and a missing minor or build part counts as 0.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections;

namespace dk.dalvilix.Script.XmlScript {
    public class XVersion : XFunction {
        public XVersion() {
        }
        public XVersion(object major, object minor=null, object build=null) {
            // Operands are added only as an unbroken prefix. A null major adds nothing, and
            // XVersion(4, null, 7) adds only 4, giving 4.0.0, because build is dropped when minor
            // is null.
            if (major!=null) {
                AddOperands(major);
                if (minor != null) {
                    AddOperands(minor);
                    if (build != null) AddOperands(build);
                }
            }
        }
        public override string getoperandname(int i) {
            switch (i) {
                case 0: return "major";
                case 1: return "minor";
                case 2: return "build";
                default: return null;
            }
        }
        protected virtual bool hasVersion() {
            return this.Operands.Count > 0;
        }
        protected virtual int getMajor(IDictionary context) {
            if (Operands.Count == 0) return -1;
            return XInt.ConvertToInt(this[0].Get(context));
        }
        protected virtual int getMinor(IDictionary context) {
            if (Operands.Count < 2) return 0;
            return XInt.ConvertToInt(this[1].Get(context));
        }
        protected virtual int getBuild(IDictionary context) {
            if (Operands.Count < 3) return 0;
            return XInt.ConvertToInt(this[2].Get(context));
        }
        protected override object getvalue(IDictionary context) {
            // Version rejects negative parts with ArgumentOutOfRangeException, so an operand that
            // converts below 0 throws here.
            if (hasVersion()) return new Version(getMajor(context), getMinor(context), getBuild(context));
            ISentinelCommonService sql = ContextHelper.AsContext(context).GetService<ISentinelCommonService>();
            if (sql == null) throw new Exception("XVersion can't retrieve ISentinelCommonService");
            return sql.GetVersion();
        }
        internal override void AsString(IndentedTextWriter w, ToStringOptions options, IDictionary context) {
            w.WriteLine("XVersion not implemented");
        }
    }
}
