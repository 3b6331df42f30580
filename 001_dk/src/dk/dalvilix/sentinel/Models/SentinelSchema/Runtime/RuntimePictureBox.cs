/*
 * Shows a picture from schema settings: it creates a PictureBox and extends the base property list
 * with Image, SizeMode and BorderStyle.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace dk.dalvilix.sentinel.Models.SentinelSchema.Runtime
{
    public class RuntimePictureBox : RuntimeControl
    {
        private static string[] propnames = new string[] { "Image", "SizeMode", "BorderStyle" };

        public RuntimePictureBox(XControlType TheType, IDictionary RuntimeContext)
          : base(TheType, RuntimeContext)
        {
        }

        protected override Control CreateControl()
        {
            return new PictureBox();
        }

        protected override IEnumerable<string> GetCtrlPropNames()
        {
            // Union drops duplicates and appends these three names after the base names.
            return base.GetCtrlPropNames().Union(propnames);
        }

        /// <summary>
        /// No data moves between a bound field and the picture.
        /// </summary>
        protected override void DoUpdateData(bool toControl)
        {
        }
    }
}
