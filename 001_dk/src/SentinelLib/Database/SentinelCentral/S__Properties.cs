/*
 * Maps one row of a settings table with a three-part text key and several optional typed value
 * columns, for LINQ to SQL and data-contract serialization, and supplies composable query filters
 * over that key. Every property setter compares the new value with the stored one. Only on a
 * change does it raise PropertyChanging before the write and PropertyChanged after it, which lets
 * a data context track edits. The static Query_ methods build Where clauses, each deeper key level
 * reusing the level above it, and the instance Q_ methods forward to them so callers can filter
 * through the interface. No query runs until the returned IQueryable is enumerated.
 */
#pragma warning disable 1591, 1570, 1574

namespace SentinelLib.Database.SentinelCentral
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	using System.Runtime.Serialization;

	/// <summary>
	/// Exposes the key columns and the filter helpers, so code holding a row through this interface
	/// can read or set its key and build queries by exact key, by key range or by key prefix.
	/// </summary>
	public interface IS__Properties_Local
	{
		string PropertyId { get; set; }
		string SubPropertyId { get; set; }
		string SubSubPropertyId { get; set; }

		IQueryable<S__Properties> Q_PropertyId(IQueryable<S__Properties> q, string propertyid);
		/// <summary>
		/// Overloads without a key argument filter by the key values currently held by the instance
		/// they are called on.
		/// </summary>
		IQueryable<S__Properties> Q_PropertyId(IQueryable<S__Properties> q);
		/// <summary>
		/// Range filters exclude the lower bound and include the upper bound; see
		/// Query_PropertyId_B for a worked case.
		/// </summary>
		IQueryable<S__Properties> Q_PropertyId_B(IQueryable<S__Properties> q, string from_propertyid, string to_propertyid);
		IQueryable<S__Properties> Q_PropertyId_SW(IQueryable<S__Properties> q, string propertyid);

		IQueryable<S__Properties> Q_PropertyId_SubPropertyId(IQueryable<S__Properties> q, string propertyid, string subpropertyid);
		IQueryable<S__Properties> Q_PropertyId_SubPropertyId(IQueryable<S__Properties> q);
		IQueryable<S__Properties> Q_PropertyId_SubPropertyId_B(IQueryable<S__Properties> q, string propertyid, string from_subpropertyid, string to_subpropertyid);
		IQueryable<S__Properties> Q_PropertyId_SubPropertyId_SW(IQueryable<S__Properties> q, string propertyid, string subpropertyid);

		IQueryable<S__Properties> Q_PropertyId_SubPropertyId_SubSubPropertyId(IQueryable<S__Properties> q, string propertyid, string subpropertyid, string subsubpropertyid);
		IQueryable<S__Properties> Q_PropertyId_SubPropertyId_SubSubPropertyId(IQueryable<S__Properties> q);
		IQueryable<S__Properties> Q_PropertyId_SubPropertyId_SubSubPropertyId_B(IQueryable<S__Properties> q, string propertyid, string subpropertyid, string from_subsubpropertyid, string to_subsubpropertyid);
		IQueryable<S__Properties> Q_PropertyId_SubPropertyId_SubSubPropertyId_SW(IQueryable<S__Properties> q, string propertyid, string subpropertyid, string subsubpropertyid);


	}

	/// <summary>
	/// TableAttribute gives no name, so the table name is taken from the class name. The three key
	/// properties together form the composite primary key.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute()]
	[global::System.Runtime.Serialization.DataContractAttribute()]
	public class S__Properties : System.ComponentModel.INotifyPropertyChanging, global::System.ComponentModel.INotifyPropertyChanged, IS__Properties_Local, IS__Properties_Common
	{
        /// <summary>
        /// Table and column names as string constants, matching the mapped names, for code that
        /// needs them as text.
        /// </summary>
        public const string TableName = "S__Properties";
#pragma warning disable 0169
        public const string Field_PropertyId = "PropertyId";
        public const string Field_SubPropertyId = "SubPropertyId";
        public const string Field_SubSubPropertyId = "SubSubPropertyId";
        public const string Field_Opdateret = "Opdateret";
        public const string Field_IntVaerdi = "IntVaerdi";
        public const string Field_FloatVaerdi = "FloatVaerdi";
        public const string Field_DatoVaerdi = "DatoVaerdi";
        public const string Field_StrVaerdi = "StrVaerdi";
        public const string Field_TextVaerdi = "TextVaerdi";
#pragma warning restore 0169

		/// <summary>
		/// One shared args instance is passed for every changing event. Raising it allocates
		/// nothing, but it also tells handlers nothing about which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private string _PropertyId;

		private string _SubPropertyId;

		private string _SubSubPropertyId;

		private System.Nullable<System.DateTime> _Opdateret;

		private System.Nullable<int> _IntVaerdi;

		private System.Nullable<double> _FloatVaerdi;

		private System.Nullable<System.DateTime> _DatoVaerdi;

		private string _StrVaerdi;

		private string _TextVaerdi;

		/// <summary>
		/// Initialize is also run from OnDeserializing, so any setup placed there applies to both
		/// new and deserialized rows.
		/// </summary>
		public S__Properties()
		{
			this.Initialize();
		}

		/// <summary>
		/// Each key part is a required varchar(50). DataMember Order fixes each member's position
		/// in serialized output, from 1 to 9.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PropertyId", DbType="varchar(50)", CanBeNull=false, IsPrimaryKey=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
		public string PropertyId
		{
			get
			{
				return this._PropertyId;
			}
			set
			{
				// String inequality here compares contents, so assigning an equal string raises no
				// events and leaves the row unmodified in change tracking.
				if ((this._PropertyId != value))
				{
					// Changing must fire before the field is written so a listener can still see
					// the old value; Changed fires after, with the property name.
					this.SendPropertyChanging();
					this._PropertyId = value;
					this.SendPropertyChanged("PropertyId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubPropertyId", DbType="varchar(50)", CanBeNull=false, IsPrimaryKey=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
		public string SubPropertyId
		{
			get
			{
				return this._SubPropertyId;
			}
			set
			{
				if ((this._SubPropertyId != value))
				{
					this.SendPropertyChanging();
					this._SubPropertyId = value;
					this.SendPropertyChanged("SubPropertyId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubSubPropertyId", DbType="varchar(50)", CanBeNull=false, IsPrimaryKey=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
		public string SubSubPropertyId
		{
			get
			{
				return this._SubSubPropertyId;
			}
			set
			{
				if ((this._SubSubPropertyId != value))
				{
					this.SendPropertyChanging();
					this._SubSubPropertyId = value;
					this.SendPropertyChanged("SubSubPropertyId");
				}
			}
		}

		/// <summary>
		/// The lifted != on a nullable treats two nulls as equal and null against any value as a
		/// change. Setting null over 5 raises both events, while setting null over null raises
		/// none.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Opdateret", DbType="datetime")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
		public System.Nullable<System.DateTime> Opdateret
		{
			get
			{
				return this._Opdateret;
			}
			set
			{
				if ((this._Opdateret != value))
				{
					this.SendPropertyChanging();
					this._Opdateret = value;
					this.SendPropertyChanged("Opdateret");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IntVaerdi", DbType="int")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=5)]
		public System.Nullable<int> IntVaerdi
		{
			get
			{
				return this._IntVaerdi;
			}
			set
			{
				if ((this._IntVaerdi != value))
				{
					this.SendPropertyChanging();
					this._IntVaerdi = value;
					this.SendPropertyChanged("IntVaerdi");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FloatVaerdi", DbType="float")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=6)]
		public System.Nullable<double> FloatVaerdi
		{
			get
			{
				return this._FloatVaerdi;
			}
			set
			{
				if ((this._FloatVaerdi != value))
				{
					this.SendPropertyChanging();
					this._FloatVaerdi = value;
					this.SendPropertyChanged("FloatVaerdi");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DatoVaerdi", DbType="datetime")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=7)]
		public System.Nullable<System.DateTime> DatoVaerdi
		{
			get
			{
				return this._DatoVaerdi;
			}
			set
			{
				if ((this._DatoVaerdi != value))
				{
					this.SendPropertyChanging();
					this._DatoVaerdi = value;
					this.SendPropertyChanged("DatoVaerdi");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StrVaerdi", DbType="varchar(250)")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=8)]
		public string StrVaerdi
		{
			get
			{
				return this._StrVaerdi;
			}
			set
			{
				if ((this._StrVaerdi != value))
				{
					this.SendPropertyChanging();
					this._StrVaerdi = value;
					this.SendPropertyChanged("StrVaerdi");
				}
			}
		}

		/// <summary>
		/// UpdateCheck.Never leaves this text column out of the optimistic concurrency check, so an
		/// update compares only the other columns' original values.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TextVaerdi", DbType="text", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=9)]
		public string TextVaerdi
		{
			get
			{
				return this._TextVaerdi;
			}
			set
			{
				if ((this._TextVaerdi != value))
				{
					this.SendPropertyChanging();
					this._TextVaerdi = value;
					this.SendPropertyChanged("TextVaerdi");
				}
			}
		}

		/// <summary>
		/// Both events are null while nobody has subscribed, and the Send methods check for that
		/// before raising.
		/// </summary>
		public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;

		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Virtual, so a subclass can change how notifications are raised; every setter goes
		/// through these two methods.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Unlike SendPropertyChanging, this allocates a new args object carrying the property name
		/// on every change.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Currently empty; it is called from both the constructor and the deserialization hook.
		/// </summary>
		private void Initialize()
		{
		}

		/// <summary>
		/// Data-contract deserialization creates the object without running its constructor, so
		/// this hook runs Initialize in its place before members are filled. It is hidden from
		/// editor member lists.
		/// </summary>
		[global::System.Runtime.Serialization.OnDeserializingAttribute()]
		[global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public void OnDeserializing(StreamingContext context)
		{
			this.Initialize();
		}

		/// <summary>
		/// Matches the first key part exactly. The filter is added to q and is only translated and
		/// run when the result is enumerated.
		/// </summary>
		public static IQueryable<S__Properties> Query_PropertyId(IQueryable<S__Properties> q, string propertyid)
        {
            return q.Where(r => r.PropertyId == propertyid);
        }

        public IQueryable<S__Properties> Q_PropertyId(IQueryable<S__Properties> q, string propertyid)
        {
            return Query_PropertyId(q, propertyid);
        }

        /// <summary>
        /// Uses this row's own PropertyId, so it finds every row that shares that first key part.
        /// </summary>
        public IQueryable<S__Properties> Q_PropertyId(IQueryable<S__Properties> q)
        {
            return Query_PropertyId(q, this.PropertyId);
        }

		/// <summary>
		/// Half-open range: rows with from &lt; PropertyId &lt;= to. For from "B" and to "D", key
		/// "B" is excluded, "C" and "D" are included, and "D1" is excluded because it sorts after
		/// "D".
		/// </summary>
		public static IQueryable<S__Properties> Query_PropertyId_B(IQueryable<S__Properties> q, string from_propertyid, string to_propertyid)
        {
            return q.Where(r => String.Compare(r.PropertyId, from_propertyid) > 0 && String.Compare(r.PropertyId, to_propertyid) <= 0);
        }

        public IQueryable<S__Properties> Q_PropertyId_B(IQueryable<S__Properties> q, string from_propertyid, string to_propertyid)
        {
            return Query_PropertyId_B(q, from_propertyid, to_propertyid);
        }

        /// <summary>
        /// Prefix match, which LINQ to SQL turns into a LIKE pattern. "Mail" matches "Mail" and
        /// "MailServer" but not "SMail".
        /// </summary>
        public static IQueryable<S__Properties> Query_PropertyId_SW(IQueryable<S__Properties> q, string propertyid)
        {
            return q.Where(r => r.PropertyId.StartsWith(propertyid));
        }

        public IQueryable<S__Properties> Q_PropertyId_SW(IQueryable<S__Properties> q, string propertyid)
        {
            return Query_PropertyId_SW(q, propertyid);
        }


        /// <summary>
        /// Builds on the first-level filter and adds an exact SubPropertyId match, so both
        /// conditions must hold.
        /// </summary>
        public static IQueryable<S__Properties> Query_PropertyId_SubPropertyId(IQueryable<S__Properties> q, string propertyid, string subpropertyid)
        {
            return Query_PropertyId(q, propertyid).Where(r => r.SubPropertyId == subpropertyid);
        }

        public IQueryable<S__Properties> Q_PropertyId_SubPropertyId(IQueryable<S__Properties> q, string propertyid, string subpropertyid)
        {
            return Query_PropertyId_SubPropertyId(q, propertyid, subpropertyid);
        }

        /// <summary>
        /// Filters by this row's PropertyId and SubPropertyId, giving all rows that share its first
        /// two key parts.
        /// </summary>
        public IQueryable<S__Properties> Q_PropertyId_SubPropertyId(IQueryable<S__Properties> q)
        {
            return Query_PropertyId_SubPropertyId(q, this.PropertyId, this.SubPropertyId);
        }

		/// <summary>
		/// Fixes PropertyId exactly and applies the same half-open range, excluding from and
		/// including to, to SubPropertyId only.
		/// </summary>
		public static IQueryable<S__Properties> Query_PropertyId_SubPropertyId_B(IQueryable<S__Properties> q, string propertyid, string from_subpropertyid, string to_subpropertyid)
        {
            return Query_PropertyId(q, propertyid).Where(r => String.Compare(r.SubPropertyId, from_subpropertyid) > 0 && String.Compare(r.SubPropertyId, to_subpropertyid) <= 0);
        }

        public IQueryable<S__Properties> Q_PropertyId_SubPropertyId_B(IQueryable<S__Properties> q, string propertyid, string from_subpropertyid, string to_subpropertyid)
        {
            return Query_PropertyId_SubPropertyId_B(q, propertyid, from_subpropertyid, to_subpropertyid);
        }

        /// <summary>
        /// PropertyId must match exactly; only SubPropertyId is matched by prefix.
        /// </summary>
        public static IQueryable<S__Properties> Query_PropertyId_SubPropertyId_SW(IQueryable<S__Properties> q, string propertyid, string subpropertyid)
        {
            return Query_PropertyId(q, propertyid).Where(r => r.SubPropertyId.StartsWith(subpropertyid));
        }

        public IQueryable<S__Properties> Q_PropertyId_SubPropertyId_SW(IQueryable<S__Properties> q, string propertyid, string subpropertyid)
        {
            return Query_PropertyId_SubPropertyId_SW(q, propertyid, subpropertyid);
        }


        /// <summary>
        /// Matches all three key parts exactly. Together they are the primary key, so the query
        /// finds at most one row.
        /// </summary>
        public static IQueryable<S__Properties> Query_PropertyId_SubPropertyId_SubSubPropertyId(IQueryable<S__Properties> q, string propertyid, string subpropertyid, string subsubpropertyid)
        {
            return Query_PropertyId_SubPropertyId(q, propertyid, subpropertyid).Where(r => r.SubSubPropertyId == subsubpropertyid);
        }

        public IQueryable<S__Properties> Q_PropertyId_SubPropertyId_SubSubPropertyId(IQueryable<S__Properties> q, string propertyid, string subpropertyid, string subsubpropertyid)
        {
            return Query_PropertyId_SubPropertyId_SubSubPropertyId(q, propertyid, subpropertyid, subsubpropertyid);
        }

        /// <summary>
        /// Uses all three of this row's key values, so the query targets the stored row with the
        /// same key.
        /// </summary>
        public IQueryable<S__Properties> Q_PropertyId_SubPropertyId_SubSubPropertyId(IQueryable<S__Properties> q)
        {
            return Query_PropertyId_SubPropertyId_SubSubPropertyId(q, this.PropertyId, this.SubPropertyId, this.SubSubPropertyId);
        }

		/// <summary>
		/// The first two key parts must match exactly, and SubSubPropertyId must be greater than
		/// from and at most to.
		/// </summary>
		public static IQueryable<S__Properties> Query_PropertyId_SubPropertyId_SubSubPropertyId_B(IQueryable<S__Properties> q, string propertyid, string subpropertyid, string from_subsubpropertyid, string to_subsubpropertyid)
        {
            return Query_PropertyId_SubPropertyId(q, propertyid, subpropertyid).Where(r => String.Compare(r.SubSubPropertyId, from_subsubpropertyid) > 0 && String.Compare(r.SubSubPropertyId, to_subsubpropertyid) <= 0);
        }

        public IQueryable<S__Properties> Q_PropertyId_SubPropertyId_SubSubPropertyId_B(IQueryable<S__Properties> q, string propertyid, string subpropertyid, string from_subsubpropertyid, string to_subsubpropertyid)
        {
            return Query_PropertyId_SubPropertyId_SubSubPropertyId_B(q, propertyid, subpropertyid, from_subsubpropertyid, to_subsubpropertyid);
        }

        /// <summary>
        /// The first two key parts must match exactly, and SubSubPropertyId is matched by prefix.
        /// This lists the entries beneath one sub-property whose last key part begins with the
        /// given text.
        /// </summary>
        public static IQueryable<S__Properties> Query_PropertyId_SubPropertyId_SubSubPropertyId_SW(IQueryable<S__Properties> q, string propertyid, string subpropertyid, string subsubpropertyid)
        {
            return Query_PropertyId_SubPropertyId(q, propertyid, subpropertyid).Where(r => r.SubSubPropertyId.StartsWith(subsubpropertyid));
        }

        public IQueryable<S__Properties> Q_PropertyId_SubPropertyId_SubSubPropertyId_SW(IQueryable<S__Properties> q, string propertyid, string subpropertyid, string subsubpropertyid)
        {
            return Query_PropertyId_SubPropertyId_SubSubPropertyId_SW(q, propertyid, subpropertyid, subsubpropertyid);
        }


    }
}
#pragma warning restore 1591
