/*
 * Reads a named property, given a default value and a target Type.
 */
using System;

namespace dk.dalvilix.Util
{
  public interface IPropReader
  {

    object Get(string name, object def, Type type);

  }
}
