using System;
using System.Collections.Generic;

namespace dk.dalvilix.sentinel.Models.SentinelSchema.Runtime
{
	/// <summary>
	/// Base for every runtime object: each gets a fresh Guid and keeps the context passed in.
	/// </summary>
	public abstract class RuntimeObject : SentinelLib.Util.Disposable
  {
    public System.Collections.IDictionary RuntimeContext { get; private set; }
    protected RuntimeObject(System.Collections.IDictionary RuntimeContext) { this.RuntimeContext = RuntimeContext; Id = System.Guid.NewGuid(); }
    public virtual void Initialize() { }
    public Guid Id { get; private set; }
    public override void FreeManaged() {  }
    public override void FreeUnmanaged() {  }


  }

  /// <summary>
  /// Adds the definition object this runtime instance was built from.
  /// </summary>
  public abstract class RuntimeObject<TYPE> : RuntimeObject
  {
    public TYPE TheType { get; private set; }
    protected RuntimeObject(TYPE TheType, System.Collections.IDictionary RuntimeContext) : base(RuntimeContext) { this.TheType = TheType; }

  }
}
