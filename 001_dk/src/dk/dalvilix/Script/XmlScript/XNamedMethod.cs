/*
 * Method call whose method name is fixed when it is constructed, so the operands become [object,
 * arg1, ..., argN]. XMethod's evaluation runs unchanged through the overridden getmethodname and
 * getparamstart.
 */
using System.Collections;
using System.CodeDom.Compiler;
using System.Xml.Linq;
using System.Windows.Forms;
using System.Collections.Generic;

namespace dk.dalvilix.Script.XmlScript
{
	/// <summary>
	/// Summary description for XNamedMethod.
	/// </summary>
    public class XNamedMethod : XMethod
    {
        public override string getoperandname(int i)
        {
            if (i == 0)
            {
                return "object";
            }
            else
            {
                return "param" + i;
            }
        }
        /// <summary>
        /// Only this constructor sets the name, and nothing changes it afterwards.
        /// </summary>
        internal string Methodname { get; private set; }

		public XNamedMethod(string methodname)
		{
			this.Methodname = methodname;
		}

		protected override string getmethodname(IDictionary context)
		{
			return this.Methodname;
		}

        /// <summary>
        /// Arguments begin right after the object. For example, [obj, 3, "x"] calls the method with
        /// (3, "x").
        /// </summary>
        protected override int getparamstart(IDictionary context)
        {
            return 1;
        }
        protected override IEnumerable<string> GetNames()
        {
            // Written as "Method", which XMethod reads back with the name attribute below.
            yield return "Method";
            yield return "Invoke";
            yield return "NamedMethod";
        }

        /// <summary>
        /// This attribute carries the fixed method name when the function is written out.
        /// </summary>
        protected override IEnumerable<object> GetHardCodedOperands()
        {
            yield return new XAttribute("name", Methodname);
        }
    }
}
