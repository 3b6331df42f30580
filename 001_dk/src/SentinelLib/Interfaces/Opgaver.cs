/*
 * Pairs a list of Information items with a Uri, both private auto-properties.
 */
using System;
using System.Collections.Generic;
using System.Web;

namespace SentinelLib.Interfaces
{
    public class Opgaver
    {
        List<Information> Informationer { get; set; }
        Uri Popup { get; set; }
    }
}
