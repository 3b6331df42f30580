/*
 * Maps one project-definition row to the local database for LINQ to SQL and serialises it for data
 * transfer. Each column setter stores the new value only when it differs, raising PropertyChanging
 * before the assignment and PropertyChanged after it, so change tracking can act on the values in
 * between. Static Query_ methods compose a filter onto the IQueryable they are given and never run
 * it themselves. The instance Q_ wrappers forward to these, which lets them be called through an
 * object reference.
 */
namespace SentinelLib.Database.SentinelLokal
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Linq;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	using System.Runtime.Serialization;

	/// <summary>
	/// Tabellens navn er 'S__ProjektDefinition'
	/// 
	/// Tabellen indeholder definition af projektet.
	/// </summary>
	[Table()]
	[DataContract]
	public class S__ProjektDefinition : INotifyPropertyChanging, INotifyPropertyChanged, global::SentinelLib.Database.SentinelLokal.IS__ProjektDefinition_Local, global::SentinelLib.Database.SentinelLokal.IS__ProjektDefinition_Common, Sentinel.Database.Common.Interfaces.IProjectRelated, Sentinel.Database.Common.Interfaces.ITableRelated
	{
		/// <summary>
		/// One shared instance carrying an empty property name is passed on every PropertyChanging,
		/// so listeners learn only that some property is about to change, not which one.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		public const string TableName = "S__ProjektDefinition";

		private string _ProjektNavn;

		private string _Projekt;

		private System.Nullable<System.DateTime> _Opdateret;

		private System.Nullable<System.DateTime> _ProjektOpdateret;

		private System.Nullable<System.DateTime> _ProjektStart;

		private System.Nullable<System.DateTime> _ProjektSlut;
        #region ************************************************************* Columns ************** 

		/// <summary>
		/// The primary key, which cannot be null. Changing it on a tracked row changes the row's
		/// identity, and TabelNavn writes through to it as well.
		/// </summary>
		[Column(Storage = "_ProjektNavn", DbType = "varchar(50)", CanBeNull = false, IsPrimaryKey = true)]
		[DataMember(Order = 1)]
		public string ProjektNavn
		{
			get
			{
				return this._ProjektNavn;
			}
			set
			{
				// String != compares ordinally, so a value that differs only in letter case still
				// counts as a change and raises both events.
				if ((this._ProjektNavn != value))
				{
					this.SendPropertyChanging();
					this._ProjektNavn = value;
					this.SendPropertyChanged(Field_ProjektNavn);
				}
			}
		}

		public const string Field_ProjektNavn = "ProjektNavn";

		/// <summary>
		/// With UpdateCheck.Never, this text column is left out of the conflict check that LINQ to
		/// SQL adds when it updates the row, so a concurrent edit here is not detected.
		/// </summary>
		[Column(Storage = "_Projekt", DbType = "text", UpdateCheck = UpdateCheck.Never)]
		[DataMember(Order = 2)]
		public string Projekt
		{
			get
			{
				return this._Projekt;
			}
			set
			{
				if ((this._Projekt != value))
				{
					this.SendPropertyChanging();
					this._Projekt = value;
					this.SendPropertyChanged(Field_Projekt);
				}
			}
		}

		public const string Field_Projekt = "Projekt";

		[Column(Storage = "_Opdateret", DbType = "datetime")]
		[DataMember(Order = 3)]
		public System.Nullable<System.DateTime> Opdateret
		{
			get
			{
				return this._Opdateret;
			}
			set
			{
				// Nullable comparison is lifted: null against null counts as equal, so assigning
				// null to a column that is already null raises no events.
				if ((this._Opdateret != value))
				{
					this.SendPropertyChanging();
					this._Opdateret = value;
					this.SendPropertyChanged(Field_Opdateret);
				}
			}
		}

		public const string Field_Opdateret = "Opdateret";

		[Column(Storage = "_ProjektOpdateret", DbType = "datetime")]
		[DataMember(Order = 4)]
		public System.Nullable<System.DateTime> ProjektOpdateret
		{
			get
			{
				return this._ProjektOpdateret;
			}
			set
			{
				if ((this._ProjektOpdateret != value))
				{
					this.SendPropertyChanging();
					this._ProjektOpdateret = value;
					this.SendPropertyChanged(Field_ProjektOpdateret);
				}
			}
		}

		public const string Field_ProjektOpdateret = "ProjektOpdateret";

		[Column(Storage = "_ProjektStart", DbType = "datetime")]
		[DataMember(Order = 5)]
		public System.Nullable<System.DateTime> ProjektStart
		{
			get
			{
				return this._ProjektStart;
			}
			set
			{
				if ((this._ProjektStart != value))
				{
					this.SendPropertyChanging();
					this._ProjektStart = value;
					this.SendPropertyChanged(Field_ProjektStart);
				}
			}
		}

		public const string Field_ProjektStart = "ProjektStart";

		[Column(Storage = "_ProjektSlut", DbType = "datetime")]
		[DataMember(Order = 6)]
		public System.Nullable<System.DateTime> ProjektSlut
		{
			get
			{
				return this._ProjektSlut;
			}
			set
			{
				if ((this._ProjektSlut != value))
				{
					this.SendPropertyChanging();
					this._ProjektSlut = value;
					this.SendPropertyChanged(Field_ProjektSlut);
				}
			}
		}

		public const string Field_ProjektSlut = "ProjektSlut";

		#endregion
		#region ************************************************************** Ctor *****************

		/// <summary>
		/// The constructor and OnDeserializing both call Initialize, so any setup placed there also
		/// runs when the data contract serialiser builds an object without calling this
		/// constructor.
		/// </summary>
		public S__ProjektDefinition()
		{
			this.Initialize();
		}

		#endregion
		#region ************************************************************* HANDLERS **************

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// This must run before the field is assigned, because a listener may need to read the old
		/// value when it receives the event.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// A new event-args object is allocated for every change and carries the column's
				// Field_ constant as the property name.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		private void Initialize()
		{
		}

		[global::System.Runtime.Serialization.OnDeserializingAttribute()]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public void OnDeserializing(StreamingContext context)
		{
			this.Initialize();
		}

		#endregion
		#region **************************************************** Queries and overloads **********

		public static global::System.Linq.IQueryable<global::SentinelLib.Database.SentinelLokal.S__ProjektDefinition> Query_ProjektNavn(global::System.Linq.IQueryable<global::SentinelLib.Database.SentinelLokal.S__ProjektDefinition> q, string projektnavn)
		{
			// Only adds an equality filter to q. Nothing runs until the result is enumerated, and
			// because ProjektNavn is the key, the result holds at most one row.
			return q.Where(r => (r.ProjektNavn == projektnavn));
		}

		public global::System.Linq.IQueryable<global::SentinelLib.Database.SentinelLokal.S__ProjektDefinition> Q_ProjektNavn(global::System.Linq.IQueryable<global::SentinelLib.Database.SentinelLokal.S__ProjektDefinition> q, string projektnavn)
		{
			return Query_ProjektNavn(q, projektnavn);
		}

		public global::System.Linq.IQueryable<global::SentinelLib.Database.SentinelLokal.S__ProjektDefinition> Q_ProjektNavn(global::System.Linq.IQueryable<global::SentinelLib.Database.SentinelLokal.S__ProjektDefinition> q)
		{
			// Filters on this object's current ProjektNavn, read at call time, so a later change
			// to the key does not affect a query that has already been built.
			return Query_ProjektNavn(q, this.ProjektNavn);
		}

		public static global::System.Linq.IQueryable<global::SentinelLib.Database.SentinelLokal.S__ProjektDefinition> Query_ProjektNavn_B(global::System.Linq.IQueryable<global::SentinelLib.Database.SentinelLokal.S__ProjektDefinition> q, string from_projektnavn, string to_projektnavn)
		{
			// The lower bound is exclusive and the upper bound inclusive. With from "A" and to
			// "C", "A" is left out, "B" and "C" are kept, and "Ca" is left out because it sorts
			// after "C". Once the query is translated to SQL, the database's collation decides
			// this order.
			return q.Where(r => (r.ProjektNavn.CompareTo(from_projektnavn) > 0) && (r.ProjektNavn.CompareTo(to_projektnavn) <= 0));
		}

		public global::System.Linq.IQueryable<global::SentinelLib.Database.SentinelLokal.S__ProjektDefinition> Q_ProjektNavn_B(global::System.Linq.IQueryable<global::SentinelLib.Database.SentinelLokal.S__ProjektDefinition> q, string from_projektnavn, string to_projektnavn)
		{
			return Query_ProjektNavn_B(q, from_projektnavn, to_projektnavn);
		}

		public static global::System.Linq.IQueryable<global::SentinelLib.Database.SentinelLokal.S__ProjektDefinition> Query_ProjektNavn_SW(global::System.Linq.IQueryable<global::SentinelLib.Database.SentinelLokal.S__ProjektDefinition> q, string projektnavn)
		{
			// Matches names that begin with projektnavn. In translated queries this becomes a
			// prefix pattern on the column.
			return q.Where(r => (r.ProjektNavn.StartsWith(projektnavn)));
		}

		public global::System.Linq.IQueryable<global::SentinelLib.Database.SentinelLokal.S__ProjektDefinition> Q_ProjektNavn_SW(global::System.Linq.IQueryable<global::SentinelLib.Database.SentinelLokal.S__ProjektDefinition> q, string projektnavn)
		{
			return Query_ProjektNavn_SW(q, projektnavn);
		}

		#endregion
		#region ************************************************* TABEL NAVN ********************

		public string TabelNavn
		{
			// TabelNavn holds no value of its own. It reads and writes ProjektNavn, so setting it
			// changes the primary key and raises the events under the name ProjektNavn.
			get { return this.ProjektNavn; }
			set { this.ProjektNavn = value; }
		}

		#endregion
	}
}
