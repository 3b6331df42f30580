/*
 * Provides the dictionaries that scripts run in. Context wraps any IDictionary and keeps its
 * service provider inside that same dictionary under a ContextProp key, so every wrapper over one
 * dictionary sees the same services. ContextProp gives typed access to one fixed key of any
 * dictionary. SubContext layers local variables over a parent: declared local keys are read and
 * written locally, all others pass through to the parent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Xml.Linq;
using System.Collections;

namespace dk.dalvilix.Script.XmlScript {
  /// <summary>
  /// Extension form of Context.AsContext, so script functions can write context.AsContext() on any
  /// IDictionary.
  /// </summary>
  public static class ContextHelper {
		public static IContext AsContext(this IDictionary dict) {
			return Context.AsContext(dict);
		}
  }

  /// <summary>
  /// IContext giver mulighed for at sende kontroludtryk ind i Context dictionarien.
  /// Og dermed ændre ved scriptets opførsel.
  /// Forholdet mellem brugen og forskellene på brug af flere kontroludtryk er ikke afklaret endnu.
  /// Men vi forventer at f.eks. kunne sende både en UI client og en server client ind i scriptet
  /// og scriptet udfra hvilket kontroludtryk der blev brugt skulle opføre sig på den måde
  /// det gjorde på den side hvor det var kørt fra.
  /// </summary>
  public class Context : IContext {

		/// <summary>
		/// Stored under the key __IServiceProvider__, built from the type name, so the provider
		/// lives in the wrapped dictionary rather than in a field.
		/// </summary>
		public static readonly ContextProp<IServiceProvider> ServiceProvider = new ContextProp<IServiceProvider>();

		IDictionary context;
		public Context() {
			context = new Hashtable();
		}
		/// <summary>
		/// A null dictionary is replaced by an empty Hashtable, so later members never check for
		/// null.
		/// </summary>
		public Context(IDictionary context) {
			this.context = context;
			if (context==null) {
				this.context = new Hashtable();
			}
		}

		/// <summary>
		/// A null provider is not stored; GetServiceProvider then creates one on first use.
		/// </summary>
		public Context(IServiceProvider provider) : this() {
			if (provider != null) {
				ServiceProvider[this] = provider;
			}
		}

		protected IServiceProvider GetServiceProvider() {
			var provider = ServiceProvider[this];
			// Created lazily and written back, so later calls, and other wrappers over the same
			// dictionary, reuse this one container.
			if (provider==null) { 
				//hmm jeg bruger faktisk ServiceContainer til at implementere serviceprovider. Spørgsmålet er om det ikke bare er smartere at kreare en egen Service Provider.
				provider=new System.ComponentModel.Design.ServiceContainer();
				ServiceProvider[this]=provider;
			}
			return provider;
		}

		protected System.ComponentModel.Design.IServiceContainer GetServiceContainer() {

			var provider = GetServiceProvider();

			var asContainer = provider as System.ComponentModel.Design.IServiceContainer;
			// A provider that cannot take registrations is wrapped in a new ServiceContainer with
			// it as parent, and the wrapper replaces it in the dictionary; services not registered
			// here still resolve through the original provider.
			if (asContainer==null) {
				asContainer=new System.ComponentModel.Design.ServiceContainer(provider);
				ServiceProvider[this]=asContainer;
			}
			return asContainer;
		}


		/// <summary>
		/// Returns the argument itself when it already is a Context; otherwise a new wrapper
		/// sharing the given dictionary, so everything written through it, services included, lands
		/// in the caller's dictionary.
		/// </summary>
		public static Context AsContext(IDictionary context) {
			Context ctx = context as Context;
			if (ctx == null) {
				ctx = new Context(context);
			}
			return ctx;
		}


		#region IDictionary Members

		public void Add(object key, object value) {
			context.Add(key, value);
		}

		public void Clear() {
			context.Clear();
		}

		public bool Contains(object key) {
			return context.Contains(key);
		}

		public IDictionaryEnumerator GetEnumerator() {
			return context.GetEnumerator();
		}

		public bool IsFixedSize {
			get { return context.IsFixedSize; }
		}

		public bool IsReadOnly {
			get { return context.IsReadOnly; }
		}

		public ICollection Keys {
			get { return context.Keys; }
		}

		public void Remove(object key) {
			context.Remove(key);
		}

		public ICollection Values {
			get { return context.Values; }
		}

		public object this[object key] {
			get {
				return context[key];
			}
			set {
				context[key] = value;
			}
		}

		#endregion


		#region ICollection Members

		public void CopyTo(Array array, int index) {
			context.CopyTo(array, index);
		}

		public int Count {
			get { return context.Count; }
		}

		public bool IsSynchronized {
			get { return context.IsSynchronized; }
		}

		public object SyncRoot {
			get { return context.SyncRoot; }
		}

		#endregion


		#region IEnumerable Members

		IEnumerator IEnumerable.GetEnumerator() {
			return context.GetEnumerator();
		}

		#endregion


		#region IServiceProvider Members

		public T GetService<T>() {
			return (T)GetService(typeof(T));
		}

		/// <summary>
		/// Goes through GetServiceProvider, so asking a context with no provider for a service
		/// first creates and stores an empty container.
		/// </summary>
		public object GetService(Type serviceType) {
			return GetServiceProvider().GetService(serviceType);
		}

		#endregion

		#region IServiceContainer Members

		public void AddService(Type serviceType, System.ComponentModel.Design.ServiceCreatorCallback callback, bool promote) {
			GetServiceContainer().AddService(serviceType, callback, promote);
		}

		public void AddService(Type serviceType, System.ComponentModel.Design.ServiceCreatorCallback callback) {
			GetServiceContainer().AddService(serviceType, callback);
		}

		public void AddService(Type serviceType, object serviceInstance, bool promote) {
			GetServiceContainer().AddService(serviceType, serviceInstance, promote);
		}

		public void AddService(Type serviceType, object serviceInstance) {
			GetServiceContainer().AddService(serviceType, serviceInstance);
		}

		public void RemoveService(Type serviceType, bool promote) {
			GetServiceContainer().RemoveService(serviceType, promote);
		}

		public void RemoveService(Type serviceType) {
			GetServiceContainer().RemoveService(serviceType);
		}

		#endregion
	}

	/// <summary>
	/// En typestærk egenskab der gemmes i en Context dictionary under en fast nøgle.
	/// </summary>
	public class ContextProp<T> {
		string id;

		/// <summary>
		/// The key is the type's short name wrapped in double underscores, so props for two types
		/// with the same Name share one key.
		/// </summary>
		public ContextProp() {
			id = "__" + typeof(T).Name + "__";
		}

		public ContextProp(string id) {
			this.id = "__" + id + "__";
		}

		/// <summary>
		/// A missing key yields default(T), and a stored value of another type makes the cast
		/// throw; on a SubContext both the check and the read fall back to the parent.
		/// </summary>
		public T this[IDictionary c] {
			get {
				if (c.Contains(id)) {
					return (T)c[id];
				}
				return default(T);
			}
			set {
				c[id] = value;
			}
		}
	}

	/// <summary>
	/// En context med lokale variable. Nøgler der ikke er lokale læses fra og skrives til parent.
	/// </summary>
	public class SubContext : IDictionary {
		public IDictionary Parent { get; private set; }
		public bool AllwaysWriteToLocal { get; private set; }

		IDictionary localVars = new Hashtable();
		public IDictionary LocalVars {
			get { return localVars; }
		}

		/// <summary>
		/// Each listed key is entered locally with null, which is what marks it local; with
		/// AllwaysWriteToLocal every write stays local, even for keys never listed.
		/// </summary>
		public SubContext(object[] keys, IDictionary parent, bool AllwaysWriteToLocal = false) {
			Parent = parent;
			this.AllwaysWriteToLocal = AllwaysWriteToLocal;
			if (keys != null) {
				foreach (object key in keys) {
					localVars[key] = null;
				}
			}
		}

		public SubContext(IDictionary parent, params object[] keys)
			: this(keys, parent, false) {
		}

		/// <summary>
		/// Makes the key local even if it was not listed at construction.
		/// </summary>
		public void AddAsLocal(object key, object value) {
			localVars[key] = value;
		}

		internal object GetLocal(string key) {
			return localVars[key];
		}

		#region IDictionary Members

		/// <summary>
		/// Routed like the indexer setter: local keys, or every key when AllwaysWriteToLocal is
		/// set, go to localVars, all others are added to the parent.
		/// </summary>
		public void Add(object key, object value) {
			if (AllwaysWriteToLocal || localVars.Contains(key)) {
				localVars[key] = value;
			} else {
				Parent.Add(key, value);
			}
		}

		/// <summary>
		/// Clear, Remove, Count, Keys, Values and enumeration see only the locals; removing a key
		/// makes it non-local again, so later writes to it reach the parent.
		/// </summary>
		public void Clear() {
			localVars.Clear();
		}

		/// <summary>
		/// Checks the parent too, so a key can be contained here yet be absent from Keys and Count.
		/// </summary>
		public bool Contains(object key) {
			return localVars.Contains(key) || Parent.Contains(key);
		}

		public IDictionaryEnumerator GetEnumerator() {
			return localVars.GetEnumerator();
		}

		public bool IsFixedSize {
			get { return true; }
		}

		public bool IsReadOnly {
			get { return false; }
		}

		public ICollection Keys {
			get { return localVars.Keys; }
		}

		public void Remove(object key) {
			localVars.Remove(key);
		}

		public ICollection Values {
			get { return localVars.Values; }
		}

		/// <summary>
		/// Example: with i declared local, reading i gives the local value; n is not local, so
		/// reading it returns Parent[n] and setting it writes Parent[n] unless AllwaysWriteToLocal
		/// is set.
		/// </summary>
		public object this[object key] {
			get {
				if (localVars.Contains(key)) {
					return localVars[key];
				}
				return Parent[key];
			}
			set {
				if (AllwaysWriteToLocal || localVars.Contains(key)) {
					localVars[key] = value;
				} else {
					Parent[key] = value;
				}
			}
		}

		#endregion


		#region ICollection Members

		public void CopyTo(Array array, int index) {
			localVars.CopyTo(array, index);
		}

		public int Count {
			get { return localVars.Count; }
		}

		public bool IsSynchronized {
			get { return false; }
		}

		public object SyncRoot {
			get { return localVars.SyncRoot; }
		}

		#endregion


		#region IEnumerable Members

		IEnumerator IEnumerable.GetEnumerator() {
			return localVars.GetEnumerator();
		}

		#endregion
	}
}
