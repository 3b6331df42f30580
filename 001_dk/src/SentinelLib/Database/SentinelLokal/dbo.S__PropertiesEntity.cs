/*
 * Maps one row of a settings table, keyed by three strings, to a LINQ to SQL entity that also
 * serializes as a WCF data contract. Every property setter writes only when the new value differs
 * from the stored one. It raises PropertyChanging before the write and PropertyChanged after it,
 * so change tracking and data binding both see the edit. The static Query_ methods build
 * composable IQueryable filters, and the instance Q_ methods forward to them. Filters on deeper
 * key levels always narrow first by exact match on the shallower levels.
 */
using System.Linq;

namespace SentinelLib.Database.SentinelLokal {
	
	
	[global::System.Data.Linq.Mapping.TableAttribute()]
	[global::System.Runtime.Serialization.DataContractAttribute()]
	public class S__Properties : System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged, IS__Properties_Local, IS__Properties_Common
	{
		
		/// <summary>
		/// Together with _SubPropertyId and _SubSubPropertyId this forms the composite primary key,
		/// so a row is identified only by all three strings.
		/// </summary>
		private string _PropertyId;
		
		private string _SubPropertyId;
		
		private string _SubSubPropertyId;
		
		private System.Nullable<System.DateTime> _Opdateret;
		
		/// <summary>
		/// The value fields are independent nullables, and nothing in this class limits a row to
		/// one of them, so several may be filled or all may be null.
		/// </summary>
		private System.Nullable<int> _IntVaerdi;
		
		private System.Nullable<double> _FloatVaerdi;
		
		private System.Nullable<System.DateTime> _DatoVaerdi;
		
		private string _StrVaerdi;
		
		private string _TextVaerdi;

		/// <summary>
		/// The Field_ constants equal the property names and are passed to SendPropertyChanged, so
		/// a renamed property must keep its constant in step or bound controls will not refresh.
		/// </summary>
		public const string TableName = "S__Properties";
		
		public const string Field_PropertyId = "PropertyId";
		
		public const string Field_SubPropertyId = "SubPropertyId";
		
		public const string Field_SubSubPropertyId = "SubSubPropertyId";
		
		public const string Field_Opdateret = "Opdateret";
		
		public const string Field_IntVaerdi = "IntVaerdi";
		
		public const string Field_FloatVaerdi = "FloatVaerdi";
		
		public const string Field_DatoVaerdi = "DatoVaerdi";
		
		public const string Field_StrVaerdi = "StrVaerdi";
		
		public const string Field_TextVaerdi = "TextVaerdi";
		
		/// <summary>
		/// Calls the same Initialize as OnDeserializing, because DataContractSerializer creates
		/// instances without running constructors.
		/// </summary>
		public S__Properties() {
			this.Initialize();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PropertyId", DbType="varchar(50)", CanBeNull=false, IsPrimaryKey=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
		public string PropertyId {
			get {
				return this._PropertyId;
			}
			set {
				// String != compares values, not references, so assigning "A" over an existing "A"
				// raises no events and does not mark the row as changed.
				if ((this._PropertyId != value)) {
					// Raised before the field is overwritten so a listener can still read the old
					// value.
					this.SendPropertyChanging();
					this._PropertyId = value;
					this.SendPropertyChanged(Field_PropertyId);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubPropertyId", DbType="varchar(50)", CanBeNull=false, IsPrimaryKey=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
		public string SubPropertyId {
			get {
				return this._SubPropertyId;
			}
			set {
				if ((this._SubPropertyId != value)) {
					this.SendPropertyChanging();
					this._SubPropertyId = value;
					this.SendPropertyChanged(Field_SubPropertyId);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubSubPropertyId", DbType="varchar(50)", CanBeNull=false, IsPrimaryKey=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
		public string SubSubPropertyId {
			get {
				return this._SubSubPropertyId;
			}
			set {
				if ((this._SubSubPropertyId != value)) {
					this.SendPropertyChanging();
					this._SubSubPropertyId = value;
					this.SendPropertyChanged(Field_SubSubPropertyId);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Opdateret", DbType="datetime")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
		public System.Nullable<System.DateTime> Opdateret {
			get {
				return this._Opdateret;
			}
			set {
				// Lifted != on nullables treats null versus a value as different and null versus
				// null as equal, so clearing an already-null timestamp raises nothing.
				if ((this._Opdateret != value)) {
					this.SendPropertyChanging();
					this._Opdateret = value;
					this.SendPropertyChanged(Field_Opdateret);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IntVaerdi", DbType="int")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=5)]
		public System.Nullable<int> IntVaerdi {
			get {
				return this._IntVaerdi;
			}
			set {
				if ((this._IntVaerdi != value)) {
					this.SendPropertyChanging();
					this._IntVaerdi = value;
					this.SendPropertyChanged(Field_IntVaerdi);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FloatVaerdi", DbType="float")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=6)]
		public System.Nullable<double> FloatVaerdi {
			get {
				return this._FloatVaerdi;
			}
			set {
				// With doubles, NaN != NaN is true, so assigning NaN over a stored NaN raises both
				// events every time.
				if ((this._FloatVaerdi != value)) {
					this.SendPropertyChanging();
					this._FloatVaerdi = value;
					this.SendPropertyChanged(Field_FloatVaerdi);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DatoVaerdi", DbType="datetime")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=7)]
		public System.Nullable<System.DateTime> DatoVaerdi {
			get {
				return this._DatoVaerdi;
			}
			set {
				if ((this._DatoVaerdi != value)) {
					this.SendPropertyChanging();
					this._DatoVaerdi = value;
					this.SendPropertyChanged(Field_DatoVaerdi);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StrVaerdi", DbType="varchar(250)")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=8)]
		public string StrVaerdi {
			get {
				return this._StrVaerdi;
			}
			set {
				if ((this._StrVaerdi != value)) {
					this.SendPropertyChanging();
					this._StrVaerdi = value;
					this.SendPropertyChanged(Field_StrVaerdi);
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves this text column out of the optimistic-concurrency comparison
		/// in generated UPDATE statements, while the other non-key columns keep their default
		/// checks.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TextVaerdi", DbType="text", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=9)]
		public string TextVaerdi {
			get {
				return this._TextVaerdi;
			}
			set {
				if ((this._TextVaerdi != value)) {
					this.SendPropertyChanging();
					this._TextVaerdi = value;
					this.SendPropertyChanged(Field_TextVaerdi);
				}
			}
		}
		
		public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
		
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Reuses one shared args object with an empty name instead of allocating on each call.
		/// Listeners therefore learn only that something is about to change, not which property.
		/// </summary>
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, this builds new args carrying the Field_ name, so listeners
		/// can tell which property changed.
		/// </summary>
		protected virtual void SendPropertyChanged(string propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}


		/// <summary>
		/// Has an empty body, so neither construction nor deserialization sets defaults, and every
		/// field starts as null.
		/// </summary>
		private void Initialize() {
		}

		/// <summary>
		/// Runs before the serializer fills the data members, so anything Initialize assigned would
		/// be overwritten by incoming values.
		/// </summary>
		[global::System.Runtime.Serialization.OnDeserializing()]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public void OnDeserializing(global::System.Runtime.Serialization.StreamingContext context) {
			Initialize();
		}

		/// <summary>
		/// A static shared instance; PropertyChangingEventArgs exposes no setter for its name, so
		/// sharing it across all rows and threads does not alter what listeners read.
		/// </summary>
		static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(string.Empty);

		/// <summary>
		/// Only composes a Where clause onto q. Nothing runs until the result is enumerated, so
		/// further filters or ordering can still be chained.
		/// </summary>
		public static System.Linq.IQueryable<S__Properties> Query_PropertyId(System.Linq.IQueryable<S__Properties> q, string propertyid)
		{
			return q.Where(r => r.PropertyId == propertyid);
		}

		public System.Linq.IQueryable<S__Properties> Q_PropertyId(System.Linq.IQueryable<S__Properties> q, string propertyid)
		{
			return Query_PropertyId(q, propertyid);
		}

		/// <summary>
		/// Filters by this instance's own PropertyId, for example to find every stored row in the
		/// same top-level group.
		/// </summary>
		public System.Linq.IQueryable<S__Properties> Q_PropertyId(System.Linq.IQueryable<S__Properties> q)
		{
			return Query_PropertyId(q, this.PropertyId);
		}

		public static System.Linq.IQueryable<S__Properties> Query_PropertyId_B(System.Linq.IQueryable<S__Properties> q, string from_propertyid, string to_propertyid)
		{
			// The range excludes the lower bound and includes the upper. For example, from "A" to
			// "C" matches "B", "Bx" and "C" but not "A". When translated to SQL, the database
			// collation decides the ordering.
			return q.Where(r => r.PropertyId.CompareTo(from_propertyid) > 0 && r.PropertyId.CompareTo(to_propertyid) <= 0);
		}

		public System.Linq.IQueryable<S__Properties> Q_PropertyId_B(System.Linq.IQueryable<S__Properties> q, string from_propertyid, string to_propertyid)
		{
			return Query_PropertyId_B(q, from_propertyid, to_propertyid);
		}

		public static System.Linq.IQueryable<S__Properties> Query_PropertyId_SW(System.Linq.IQueryable<S__Properties> q, string propertyid)
		{
			// Prefix match, so "Mail" matches both "Mail" and "MailServer".
			return q.Where(r => r.PropertyId.StartsWith(propertyid));
		}

		public System.Linq.IQueryable<S__Properties> Q_PropertyId_SW(System.Linq.IQueryable<S__Properties> q, string propertyid)
		{
			return Query_PropertyId_SW(q, propertyid);
		}

		public static System.Linq.IQueryable<S__Properties> Query_PropertyId_SubPropertyId(System.Linq.IQueryable<S__Properties> q, string propertyid, string subpropertyid)
		{
			// Reuses the exact PropertyId filter and then adds a second Where, which LINQ combines
			// as AND.
			return Query_PropertyId(q, propertyid).Where(r => r.SubPropertyId == subpropertyid);
		}

		public System.Linq.IQueryable<S__Properties> Q_PropertyId_SubPropertyId(System.Linq.IQueryable<S__Properties> q, string propertyid, string subpropertyid)
		{
			return Query_PropertyId_SubPropertyId(q, propertyid, subpropertyid);
		}

		/// <summary>
		/// Uses this row's first two key parts, returning all siblings that differ only in
		/// SubSubPropertyId.
		/// </summary>
		public System.Linq.IQueryable<S__Properties> Q_PropertyId_SubPropertyId(System.Linq.IQueryable<S__Properties> q)
		{
			return Query_PropertyId_SubPropertyId(q, this.PropertyId, this.SubPropertyId);
		}

		public static System.Linq.IQueryable<S__Properties> Query_PropertyId_SubPropertyId_B(System.Linq.IQueryable<S__Properties> q, string propertyid, string from_subpropertyid, string to_subpropertyid)
		{
			// Range on SubPropertyId within one exact PropertyId, with the same exclusive-lower,
			// inclusive-upper bounds as Query_PropertyId_B.
			return Query_PropertyId(q, propertyid).Where(r => r.SubPropertyId.CompareTo(from_subpropertyid) > 0 && r.SubPropertyId.CompareTo(to_subpropertyid) <= 0);
		}

		public System.Linq.IQueryable<S__Properties> Q_PropertyId_SubPropertyId_B(System.Linq.IQueryable<S__Properties> q, string propertyid, string from_subpropertyid, string to_subpropertyid)
		{
			return Query_PropertyId_SubPropertyId_B(q, propertyid, from_subpropertyid, to_subpropertyid);
		}

		public static System.Linq.IQueryable<S__Properties> Query_PropertyId_SubPropertyId_SW(System.Linq.IQueryable<S__Properties> q, string propertyid, string subpropertyid)
		{
			// Prefix match on SubPropertyId only inside the given exact PropertyId; PropertyId
			// itself is never prefix-matched here.
			return Query_PropertyId(q, propertyid).Where(r => r.SubPropertyId.StartsWith(subpropertyid));
		}

		public System.Linq.IQueryable<S__Properties> Q_PropertyId_SubPropertyId_SW(System.Linq.IQueryable<S__Properties> q, string propertyid, string subpropertyid)
		{
			return Query_PropertyId_SubPropertyId_SW(q, propertyid, subpropertyid);
		}

		public static System.Linq.IQueryable<S__Properties> Query_PropertyId_SubPropertyId_SubSubPropertyId(System.Linq.IQueryable<S__Properties> q, string propertyid, string subpropertyid, string subsubpropertyid)
		{
			// Matches all three key columns exactly. Since they form the primary key, the result
			// holds at most one row.
			return Query_PropertyId_SubPropertyId(q, propertyid, subpropertyid).Where(r => r.SubSubPropertyId == subsubpropertyid);
		}

		public System.Linq.IQueryable<S__Properties> Q_PropertyId_SubPropertyId_SubSubPropertyId(System.Linq.IQueryable<S__Properties> q, string propertyid, string subpropertyid, string subsubpropertyid)
		{
			return Query_PropertyId_SubPropertyId_SubSubPropertyId(q, propertyid, subpropertyid, subsubpropertyid);
		}

		/// <summary>
		/// Builds the lookup for this row's own stored counterpart, and yields nothing if its key
		/// has not been saved.
		/// </summary>
		public System.Linq.IQueryable<S__Properties> Q_PropertyId_SubPropertyId_SubSubPropertyId(System.Linq.IQueryable<S__Properties> q)
		{
			return Query_PropertyId_SubPropertyId_SubSubPropertyId(q, this.PropertyId, this.SubPropertyId, this.SubSubPropertyId);
		}

		public static System.Linq.IQueryable<S__Properties> Query_PropertyId_SubPropertyId_SubSubPropertyId_B(System.Linq.IQueryable<S__Properties> q, string propertyid, string subpropertyid, string from_subsubpropertyid, string to_subsubpropertyid)
		{
			// Range on the third key level, inside an exact match on the first two, with the lower
			// bound excluded and the upper included.
			return Query_PropertyId_SubPropertyId(q, propertyid, subpropertyid).Where(r => r.SubSubPropertyId.CompareTo(from_subsubpropertyid) > 0 && r.SubSubPropertyId.CompareTo(to_subsubpropertyid) <= 0);
		}

		public System.Linq.IQueryable<S__Properties> Q_PropertyId_SubPropertyId_SubSubPropertyId_B(System.Linq.IQueryable<S__Properties> q, string propertyid, string subpropertyid, string from_subsubpropertyid, string to_subsubpropertyid)
		{
			return Query_PropertyId_SubPropertyId_SubSubPropertyId_B(q, propertyid, subpropertyid, from_subsubpropertyid, to_subsubpropertyid);
		}

		public static System.Linq.IQueryable<S__Properties> Query_PropertyId_SubPropertyId_SubSubPropertyId_SW(System.Linq.IQueryable<S__Properties> q, string propertyid, string subpropertyid, string subsubpropertyid)
		{
			// Prefix match on SubSubPropertyId inside exact first and second key parts, for
			// example every third-level entry starting with "Port" under one group.
			return Query_PropertyId_SubPropertyId(q, propertyid, subpropertyid).Where(r => r.SubSubPropertyId.StartsWith(subsubpropertyid));
		}

		public System.Linq.IQueryable<S__Properties> Q_PropertyId_SubPropertyId_SubSubPropertyId_SW(System.Linq.IQueryable<S__Properties> q, string propertyid, string subpropertyid, string subsubpropertyid)
		{
			return Query_PropertyId_SubPropertyId_SubSubPropertyId_SW(q, propertyid, subpropertyid, subsubpropertyid);
		}

	}
}
