/*
 * Script function that formats operand 0 with string.Format, using the remaining operands as
 * arguments. Optional startseq and endseq attributes replace the braces as placeholder delimiters,
 * so literal braces can stay in the text. Format hides literal braces behind marker characters,
 * turns the custom sequences into braces, formats, and then turns the markers back into braces.
 * The attributes are read in internalRead and written back in GetHardCodedOperands.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;

namespace dk.dalvilix.Script.XmlScript
{
	/// <summary>
	/// Summary description for XFormat.
	/// </summary>
	public class XFormat : XFunction
	{
        /// <summary>
        /// Alternative opening and closing delimiters. Null or empty means the ordinary braces are
        /// used.
        /// </summary>
        public string startseq;
        public string endseq;
        private const char formatstart = '{';
        private const char formatend = '}';
        /// <summary>
        /// Markers used while delimiters are swapped. When the matching sequence is in use, a
        /// marker that already appears in the format also ends up as a brace.
        /// </summary>
        private const char tempformatstart = '翿';
        private const char tempformatend = '翾';
        private const char tempnonstart = '翽';
        private const char tempnonend = '翼';

        public XFormat()
		{
		}

		public XFormat(object format, params object[] args)
        {
            AddOperands(format);
            AddOperands(args);
        }

		/// <summary>
		/// operand navne
		/// </summary>
		/// <param name="i">operand nummeret</param>
		/// <returns>operand navnet (som string)</returns>
		public override string getoperandname(int i)
		{
			// Første operand er format
			if(i == 0)
				return "format";
			else
				return "arg"+(i-1);
		}

        protected override void internalRead(XmlNode node, IDictionary context)
        {
            // The delimiter attributes are taken before the base reads the rest of the node.
            startseq = attvalue("startseq");
            endseq = attvalue("endseq");
            base.internalRead(node, context);
        }


        /// <summary>
        /// get the format of the string
        /// </summary>
        /// <param name="context">globale variabler</param>
        /// <returns>the format</returns>
        protected virtual string GetFormat(IDictionary context)
		{

			// operands - [0] format
			if (this.Operands.Count<1) throw new Exception("XFormat skal have et format som 1. argument");
			
			// Get  strname from cache/evaluation
			return XStr.ConvertToString(this[0].Get(context));
		}

        /// <summary>
        /// number of first parameter
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>

        protected virtual int getparamstart(IDictionary context)
        {
            // Can be overridden so a subclass can move the point where the arguments begin.
            return 1;
        }

        /// <summary>
        /// get the parameters of the format
        /// </summary>
        /// <param name="context">globale variabler</param>
        /// <returns>en array med parameterene</returns>
        protected virtual object[] getparameters(IDictionary context)
        {
            // operands - [1..n] parameters
            ArrayList paramlist = new ArrayList();
            // Operands are evaluated in order from getparamstart on. With operands [format, x, y],
            // the array is [value of x, value of y].
            for (int i = getparamstart(context); i < this.Operands.Count; i++)
            {
                // Get  strname from cache/evaluation
                paramlist.Add(this[i].Get(context));
            }
            return paramlist.ToArray();
        }

        public static string Format(string format, string startseq, string endseq, params object[] args)
        {
            
            // A sequence equal to the brace itself counts as absent, because swapping a brace for
            // itself would change nothing.
            bool hasstartseq = !(string.IsNullOrEmpty(startseq) || formatstart.ToString().Equals(startseq));
            bool hasendseq = !(string.IsNullOrEmpty(endseq) || formatend.ToString().Equals(endseq));

            if (hasstartseq)
            {
                // The custom sequence becomes a marker, each literal '{' becomes another marker so
                // that string.Format ignores it, and then the first marker becomes '{'. Example:
                // with startseq "[", endseq "]" and argument "a", the format "{x} [0]" reaches
                // string.Format as hidden braces around x followed by "{0}", and ends as "{x} a".
                format = format.Replace(startseq, tempformatstart.ToString()).Replace(formatstart, tempnonstart).Replace(tempformatstart, formatstart);
            }
            if (hasendseq)
            {
                format = format.Replace(endseq, tempformatend.ToString()).Replace(formatend, tempnonend).Replace(tempformatend, formatend);
            }

            // When only one sequence is set, the other brace keeps its usual meaning for
            // string.Format.
            string ret = string.Format(format, args);

            // The hidden literal braces are restored only after formatting, so string.Format never
            // sees them.
            if (hasstartseq) ret = ret.Replace(tempnonstart, formatstart);
            if (hasendseq) ret = ret.Replace(tempnonend, formatend);
            
            return ret;
        }

		protected override object getvalue(IDictionary context)
		{
			string format = GetFormat(context);
			object[] parameters = getparameters(context);
            return Format(format, startseq, endseq, parameters);
		}

        /// <summary>
        /// The two sequences are written out as attributes, so that reading the element again
        /// restores them.
        /// </summary>
        protected override IEnumerable<object> GetHardCodedOperands()
        {
            if (!string.IsNullOrEmpty(startseq)) yield return new XAttribute("startseq", startseq);
            if (!string.IsNullOrEmpty(endseq)) yield return new XAttribute("endseq", endseq);
        }

        internal override void AsString(IndentedTextWriter w, ToStringOptions options, IDictionary context)
        {
            w.WriteLine("XFormat not implemented");
        }
    }
}
