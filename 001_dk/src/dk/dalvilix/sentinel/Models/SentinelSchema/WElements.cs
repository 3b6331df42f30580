using dk.dalvilix.Util;


using dk.dalvilix.Script.XmlScript;

using System.Windows.Forms;


using dk.dalvilix.Sentinel.Views;
using dk.dalvilix.DBKit;
using dk.dalvilix.Sentinel.WinEditorControls;
using dk.dalvilix.Sentinel.WinEditors;

namespace dk.dalvilix.sentinel.Models.SentinelSchema
{
    public class WElements
    {
        public DRecord DataRecord { get; private set; }

        public WElements(DRecord dRecord)
        {
            this.DataRecord = dRecord;
        }
    }
}
