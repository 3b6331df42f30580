/*
 * Maps one row of the SynkProjekt table, keyed by the pair of rule id and project name, so LINQ to
 * SQL can load, track and save it and DataContract serialization can carry it. Every setter raises
 * PropertyChanging before and PropertyChanged after it stores a new value, which is how a tracking
 * DataContext sees edits. The static Query_ methods narrow an IQueryable by rule, by rule range,
 * or by project name (exact, range or prefix), all built on Query_Regel_Id. The instance Q_
 * methods forward to them, and their parameterless forms fill in this record's own key.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using SentinelLib.Database.SentinelCentral;

#pragma warning disable 1591

namespace SentinelLib.Database.SentinelLokal
{
	[global::System.Data.Linq.Mapping.TableAttribute]
    [System.Runtime.Serialization.DataContractAttribute]
	public class SynkProjekt : INotifyPropertyChanging, INotifyPropertyChanged, ISynkProjekt_Local, ISynkProjekt_Common
	{
		private int _Regel_Id;
		private string _ProjektNavn;
		private System.Nullable<bool> _Slettet;
		private System.Nullable<System.DateTime> _Opdateret;

		public const string TableName = "SynkProjekt";

		public const string Field_Regel_Id = "Regel_Id";
		public const string Field_ProjektNavn = "ProjektNavn";
		public const string Field_Slettet = "Slettet";
		public const string Field_Opdateret = "Opdateret";

		public SynkProjekt()
		{
			this.Initialize();
		}
			
		/// <summary>
		/// With ProjektNavn this makes the composite primary key, so a rule can list many projects
		/// but each project only once.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Regel_Id", DbType="int", IsPrimaryKey=true)]
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int Regel_Id
		{
			get
			{
				return this._Regel_Id;
			}
			set
			{
				// Assigning the value already held raises no events, so the record is not marked
				// as changed; the other setters follow the same rule.
				if ((this._Regel_Id != value))
				{
					this.SendPropertyChanging();
					this._Regel_Id = value;
					this.SendPropertyChanged(Field_Regel_Id);
				}
			}
		}
		
		/// <summary>
		/// Key part that may not be null, stored in at most 50 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjektNavn", DbType="varchar(50)", CanBeNull=false, IsPrimaryKey=true)]
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public string ProjektNavn
		{
			get
			{
				return this._ProjektNavn;
			}
			set
			{
				if ((this._ProjektNavn != value))
				{
					this.SendPropertyChanging();
					this._ProjektNavn = value;
					this.SendPropertyChanged(Field_ProjektNavn);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Slettet", DbType="int")]
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public System.Nullable<bool> Slettet
		{
			get
			{
				return this._Slettet;
			}
			set
			{
				if ((this._Slettet != value))
				{
					this.SendPropertyChanging();
					this._Slettet = value;
					this.SendPropertyChanged(Field_Slettet);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Opdateret", DbType="datetime")]
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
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
					this.SendPropertyChanged(Field_Opdateret);
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// A DataContext tracking this record snapshots its original values on this event, so it
		/// has to fire before the field is written, as every setter does.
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
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		private void Initialize()
		{
		}

		/// <summary>
		/// DataContract deserialization skips the constructor, so this hook runs Initialize instead
		/// to keep both ways of creating a record alike.
		/// </summary>
		[global::System.Runtime.Serialization.OnDeserializingAttribute]
		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public void OnDeserializing(global::System.Runtime.Serialization.StreamingContext context)
		{
			Initialize();
		}
		
					
		public static IQueryable<SynkProjekt> Query_Regel_Id(IQueryable<SynkProjekt> q, int regel_id)
		{
			return q.Where(r => r.Regel_Id == regel_id);
		}
		public IQueryable<SynkProjekt> Q_Regel_Id(IQueryable<SynkProjekt> q, int regel_id)
		{
			return Query_Regel_Id( q, regel_id);
		}
		/// <summary>
		/// Uses this record's own Regel_Id, giving every row stored under the same rule.
		/// </summary>
		public IQueryable<SynkProjekt> Q_Regel_Id(IQueryable<SynkProjekt> q)
		{
			return Query_Regel_Id( q, Regel_Id);
		}
					
		/// <summary>
		/// Both bounds are exclusive: from 3 to 7 yields rule ids 4, 5 and 6.
		/// </summary>
		public static IQueryable<SynkProjekt> Query_Regel_Id_B(IQueryable<SynkProjekt> q, int from_regel_id, int to_regel_id)
		{
			return q.Where(r => from_regel_id < r.Regel_Id && r.Regel_Id < to_regel_id);
		}
		public IQueryable<SynkProjekt> Q_Regel_Id_B(IQueryable<SynkProjekt> q, int from_regel_id, int to_regel_id)
		{
			return Query_Regel_Id_B( q, from_regel_id, to_regel_id);
		}
		
		public static IQueryable<SynkProjekt> Query_Regel_Id_ProjektNavn(IQueryable<SynkProjekt> q, int regel_id, string projektnavn)
		{
				return Query_Regel_Id(q,regel_id)
			.Where(r => r.ProjektNavn == projektnavn);
		}
		public IQueryable<SynkProjekt> Q_Regel_Id_ProjektNavn(IQueryable<SynkProjekt> q, int regel_id, string projektnavn)
		{
			return Query_Regel_Id_ProjektNavn( q, regel_id, projektnavn);
		}
		/// <summary>
		/// Uses this record's own full key, so the result is its stored row or nothing.
		/// </summary>
		public IQueryable<SynkProjekt> Q_Regel_Id_ProjektNavn(IQueryable<SynkProjekt> q)
		{
			return Query_Regel_Id_ProjektNavn( q, Regel_Id,ProjektNavn);
		}
					
		/// <summary>
		/// Lower bound exclusive, upper inclusive: from "A" to "C" keeps "Ab", "B" and "C" but not
		/// "A"; when q comes from a DataContext the comparison runs in the database, so its
		/// collation sets the order.
		/// </summary>
		public static IQueryable<SynkProjekt> Query_Regel_Id_ProjektNavn_B(IQueryable<SynkProjekt> q, int regel_id, string from_projektnavn, string to_projektnavn)
		{
				return Query_Regel_Id(q,regel_id)
			.Where(r => r.ProjektNavn.CompareTo(from_projektnavn) > 0 && r.ProjektNavn.CompareTo(to_projektnavn) <= 0);
		}
		public IQueryable<SynkProjekt> Q_Regel_Id_ProjektNavn_B(IQueryable<SynkProjekt> q, int regel_id, string from_projektnavn, string to_projektnavn)
		{
			return Query_Regel_Id_ProjektNavn_B( q, regel_id, from_projektnavn, to_projektnavn);
		}
				/// <summary>
				/// Prefix match within one rule, for example "Pro" matches "Projekt1".
				/// </summary>
				public static IQueryable<SynkProjekt> Query_Regel_Id_ProjektNavn_SW(IQueryable<SynkProjekt> q, int regel_id, string projektnavn)
		{
				return Query_Regel_Id(q,regel_id)
			.Where(r => r.ProjektNavn.StartsWith(projektnavn));
		}
		public IQueryable<SynkProjekt> Q_Regel_Id_ProjektNavn_SW(IQueryable<SynkProjekt> q, int regel_id, string projektnavn)
		{
			return Query_Regel_Id_ProjektNavn_SW( q, regel_id, projektnavn);
		}

		/// <summary>
		/// Shared by all instances because it carries no per-change data.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	}
}
#pragma warning restore 1591
