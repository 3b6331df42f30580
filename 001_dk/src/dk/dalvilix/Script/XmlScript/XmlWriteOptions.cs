/*
 * Bit flags for writing XML: No is 0 and MakeAttributes is 0x0001.
 */
using System;

namespace dk.dalvilix.Script.XmlScript
{
  [Flags()]
  public enum XmlWriteOptions
  {
    No =              0x0000,
    MakeAttributes =  0x0001
  }
}
