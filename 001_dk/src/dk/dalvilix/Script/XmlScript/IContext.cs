/*
 * Script context that is a non-generic dictionary and a service provider, with an added typed
 * GetService<T>.
 */
using System;
using System.Collections.Generic;

namespace dk.dalvilix.Script.XmlScript
{
  public interface IContext : System.Collections.IDictionary, System.Collections.ICollection, System.Collections.IEnumerable, System.IServiceProvider
  {
    T GetService<T>();
  }

}
