/*
 * Holds one consent reference read from an XML element: its name, consent type, what it relates
 * to, texts, button labels and a help link. The static Create passes the element and a context
 * dictionary to the generic XmlElmReadType.Create. The internalRead override fills the properties
 * from Node, using the shared ReadContext for each lookup.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using dk.dalvilix.Util;

namespace dk.dalvilix.sentinel.Models.SentinelSchema {
    public class ConsentRefType : XmlElmReadType {

        const string NAME = "Name";
        const string TYPE = "Type";
        const string TEXT = "Text";
        const string DESCRIPTION = "Description";
        const string RELATEDTO = "RelatedTo";

        public string Name { get; set; }
        public ConsentType Type { get; set; }
        public ConsentTypeRelatedTo RelatedTo { get; set; }
        public string Text { get; set; }
        public string Description { get; set; }
        public string TabText { get; set; }
        /// <summary>
        /// Derived rather than stored, so it changes whenever TabText does; both null and "" give
        /// false.
        /// </summary>
        public bool OwnTab { get => !string.IsNullOrEmpty(TabText); }
        public string YesButtonText { get; set; }
        public string NoButtonText { get; set; }
        public string HelpUrl { get; set; }


        protected override void internalRead() {
            // The base class's fields are read before this type's own values.
            base.internalRead();
            Name = XmlUtil.Value(Node, NAME, "", ReadContext);
            // Enum fields use the Enum form of XmlUtil.Value, so the default is cast to Enum and
            // the result is cast back to ConsentType; none is the default passed in.
            Type = (ConsentType)XmlUtil.Value(Node, TYPE, (Enum)ConsentType.none, ReadContext);
            Text = XmlUtil.Value(Node, TEXT, "", ReadContext);
            Name = XmlUtil.Value(Node, NAME, "", ReadContext);
            Description = XmlUtil.Value(Node, DESCRIPTION, "", ReadContext);
            RelatedTo = (ConsentTypeRelatedTo)XmlUtil.Value(Node, RELATEDTO, (Enum)ConsentTypeRelatedTo.none, ReadContext);
            // These four element names are written as literals here rather than as the constants
            // declared above.
            TabText = XmlUtil.Value(Node, "TabText", "", ReadContext);
            YesButtonText = XmlUtil.Value(Node, "YesButtonText", "", ReadContext);
            NoButtonText = XmlUtil.Value(Node, "NoButtonText", "", ReadContext);
            HelpUrl = XmlUtil.Value(Node, "HelpUrl", "", ReadContext);
        }

        /// <summary>
        /// The new keyword hides the base Create, so callers get a typed ConsentRefType without
        /// giving the type argument.
        /// </summary>
        public static new ConsentRefType Create(XmlElement elm, System.Collections.IDictionary context) {
            return XmlElmReadType.Create<ConsentRefType>(elm, context);
        }

    }
}
