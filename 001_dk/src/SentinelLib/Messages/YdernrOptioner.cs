/*
 * Fills its option properties from the stored node through XmlUtil once Read has run. Each call
 * names an element and passes a default of the matching type. Non-nullable fields use Value.
 * Nullable ones use NullableValue, with a typed default such as DateTime.MinValue, false or
 * double.MinValue. The ydernr string defaults to an empty string, and the two "Af" strings default
 * to null.
 */
using System;
using System.Collections;
using dk.dalvilix.Util;

namespace SentinelLib.Messages
{
    public class YdernrOptioner : VersionSafeMessage
    {
        public String Ydernr { get; set; }

        public bool BenytterSentinel { get; set; }

        public bool ReduceretData { get; set; }

        public DateTime? ReduceretDataSidstAendret { get; set; }

        public String ReduceretDataSidstAendretAf { get; set; }
        public DateTime? LokalDatabaseSidstSlettet { get; set; } = null;
        public String LokalDatabaseSidstSlettetAf { get; set; }
        public bool? LokalDatabaseSidstSlettetUdfoert { get; set; } = null;
        public bool? LokalDatabaseSidstSlettetIgang { get; set; } = null;
        public bool? LokalDatabaseSidstSlettetFejl { get; set; } = null;
        public double? LokalDatabaseSidstSlettetProgress { get; set; } = null;
        public bool? PraksisSamtykke { get; set; } = null;

        protected override void internalRead(IDictionary context)
        {
            // Runs only through Read, because Node is null before Read stores it.
            this.Ydernr = XmlUtil.Value(this.Node, "ydernr", "", context);
            this.BenytterSentinel = XmlUtil.Value(this.Node, "benyttersentinel", false, context);
            this.ReduceretData = XmlUtil.Value(this.Node, "reduceretdata", false, context);
            
            
            this.ReduceretDataSidstAendret = XmlUtil.NullableValue(this.Node, "reduceretdatasidstaendret", DateTime.MinValue, context);
            // The cast gives the null a string type so that the call resolves with string as the
            // value type.
            this.ReduceretDataSidstAendretAf = XmlUtil.Value(this.Node, "reduceretdatasidstaendretaf", (string) null, context);

            this.LokalDatabaseSidstSlettet = XmlUtil.NullableValue(Node, "lokaldatabasesidstslettet", DateTime.MinValue, context);
            this.LokalDatabaseSidstSlettetAf = XmlUtil.Value(Node, "lokaldatabasesidstslettetaf", (string) null, context);
            // This call and the calls below pass null where the earlier calls pass the caller's
            // context.
            this.LokalDatabaseSidstSlettetUdfoert = XmlUtil.NullableValue(Node, "lokaldatabasesidstslettetudfoert", false,null);
            this.LokalDatabaseSidstSlettetIgang = XmlUtil.NullableValue(Node, "lokaldatabasesidstslettetigang", false,null);
            // The property named Fejl is read from an element whose name ends in "error", not
            // "fejl".
            this.LokalDatabaseSidstSlettetFejl = XmlUtil.NullableValue(Node, "lokaldatabasesidstsletteterror", false,null);
            // The progress value is a double, so its default is double.MinValue rather than false.
            this.LokalDatabaseSidstSlettetProgress = XmlUtil.NullableValue(Node, "lokaldatabasesidstslettetprogress", double.MinValue,null);


            this.PraksisSamtykke = XmlUtil.NullableValue(Node, "praksissamtykke", false, null);
        }
    }
}
