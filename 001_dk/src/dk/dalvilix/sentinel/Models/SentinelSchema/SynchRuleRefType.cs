/*
 * Reads a reference to a synchronisation rule, made of an integer id and a description, from an
 * XML element through the shared XmlElmReadType factory.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Xml;
using dk.dalvilix.Script.XmlScript;
using dk.dalvilix.Util;

namespace dk.dalvilix.sentinel.Models.SentinelSchema
{
    public class SynchRuleRefType:XmlElmReadType
    {
        public static SynchRuleRefType Create(XmlElement elm, IDictionary context)
        {
            return XmlElmReadType.Create<SynchRuleRefType>(elm, context);
        }
        
        public int S_Id { get; private set; }
        public String Description { get; set; }
        
        protected override void internalRead()
        {
            base.internalRead();

            // S_Id is read as an int and Description as a string, from child nodes of the same
            // names; each call is given its own default argument, -1 and an empty string.
            S_Id = XmlUtil.Value(Node, "S_Id", -1 , ReadContext);
            Description = XmlUtil.Value(Node, "Description", "", ReadContext);
        }
    }
}
