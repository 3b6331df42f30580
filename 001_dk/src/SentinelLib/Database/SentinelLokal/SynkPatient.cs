/*
 * Maps one row of the SynkPatient table, keyed by rule id, provider number (Ydernr) and personal
 * ID (Cpr) together, so LINQ to SQL can load, track and save it and DataContract serialization can
 * carry it. Setters raise PropertyChanging before and PropertyChanged after a new value is stored,
 * which lets a tracking DataContext see edits. The static Query_ methods narrow an IQueryable step
 * by step: first by rule, then by Ydernr, then by Cpr, with exact, range and prefix forms at each
 * level. The instance Q_ methods forward to them, and their parameterless forms fill in this
 * record's own key values.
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
	public class SynkPatient : INotifyPropertyChanging, INotifyPropertyChanged, ISynkPatient_Local, ISynkPatient_Common
	{
		private int _Regel_Id;
		private string _Ydernr;
		private string _Cpr;
		private System.Nullable<System.DateTime> _Opdateret;

		public const string TableName = "SynkPatient";

		public const string Field_Regel_Id = "Regel_Id";
		public const string Field_Ydernr = "Ydernr";
		public const string Field_Cpr = "Cpr";
		public const string Field_Opdateret = "Opdateret";

		public SynkPatient()
		{
			this.Initialize();
		}
			
		/// <summary>
		/// First of the three key parts; the same rule can hold many provider and patient pairs,
		/// each only once.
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
		/// Key part that may not be null, stored in at most 30 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ydernr", DbType="varchar(30)", CanBeNull=false, IsPrimaryKey=true)]
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public string Ydernr
		{
			get
			{
				return this._Ydernr;
			}
			set
			{
				if ((this._Ydernr != value))
				{
					this.SendPropertyChanging();
					this._Ydernr = value;
					this.SendPropertyChanged(Field_Ydernr);
				}
			}
		}
		
		/// <summary>
		/// Last key part, not null, at most 20 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cpr", DbType="varchar(20)", CanBeNull=false, IsPrimaryKey=true)]
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public string Cpr
		{
			get
			{
				return this._Cpr;
			}
			set
			{
				if ((this._Cpr != value))
				{
					this.SendPropertyChanging();
					this._Cpr = value;
					this.SendPropertyChanged(Field_Cpr);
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
		/// must fire before the field changes, which every setter ensures.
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
		/// DataContract deserialization skips the constructor, so this hook runs Initialize
		/// instead.
		/// </summary>
		[global::System.Runtime.Serialization.OnDeserializingAttribute]
		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public void OnDeserializing(global::System.Runtime.Serialization.StreamingContext context)
		{
			Initialize();
		}
		
					
		public static IQueryable<SynkPatient> Query_Regel_Id(IQueryable<SynkPatient> q, int regel_id)
		{
			return q.Where(r => r.Regel_Id == regel_id);
		}
		public IQueryable<SynkPatient> Q_Regel_Id(IQueryable<SynkPatient> q, int regel_id)
		{
			return Query_Regel_Id( q, regel_id);
		}
		/// <summary>
		/// Uses this record's own Regel_Id, giving every row under the same rule.
		/// </summary>
		public IQueryable<SynkPatient> Q_Regel_Id(IQueryable<SynkPatient> q)
		{
			return Query_Regel_Id( q, Regel_Id);
		}
					
		/// <summary>
		/// Both bounds are exclusive: from 3 to 7 yields rule ids 4, 5 and 6.
		/// </summary>
		public static IQueryable<SynkPatient> Query_Regel_Id_B(IQueryable<SynkPatient> q, int from_regel_id, int to_regel_id)
		{
			return q.Where(r => from_regel_id < r.Regel_Id && r.Regel_Id < to_regel_id);
		}
		public IQueryable<SynkPatient> Q_Regel_Id_B(IQueryable<SynkPatient> q, int from_regel_id, int to_regel_id)
		{
			return Query_Regel_Id_B( q, from_regel_id, to_regel_id);
		}
		
		public static IQueryable<SynkPatient> Query_Regel_Id_Ydernr(IQueryable<SynkPatient> q, int regel_id, string ydernr)
		{
				return Query_Regel_Id(q,regel_id)
			.Where(r => r.Ydernr == ydernr);
		}
		public IQueryable<SynkPatient> Q_Regel_Id_Ydernr(IQueryable<SynkPatient> q, int regel_id, string ydernr)
		{
			return Query_Regel_Id_Ydernr( q, regel_id, ydernr);
		}
		/// <summary>
		/// Uses this record's own rule and Ydernr, giving all patients synchronized for that
		/// provider under that rule.
		/// </summary>
		public IQueryable<SynkPatient> Q_Regel_Id_Ydernr(IQueryable<SynkPatient> q)
		{
			return Query_Regel_Id_Ydernr( q, Regel_Id,Ydernr);
		}
					
		/// <summary>
		/// Lower bound exclusive, upper inclusive: from "100" to "300" keeps "150" and "300" but
		/// not "100"; the strings are compared as text, so "1000" also falls inside, and a
		/// DataContext source compares them with the database collation.
		/// </summary>
		public static IQueryable<SynkPatient> Query_Regel_Id_Ydernr_B(IQueryable<SynkPatient> q, int regel_id, string from_ydernr, string to_ydernr)
		{
				return Query_Regel_Id(q,regel_id)
			.Where(r => r.Ydernr.CompareTo(from_ydernr) > 0 && r.Ydernr.CompareTo(to_ydernr) <= 0);
		}
		public IQueryable<SynkPatient> Q_Regel_Id_Ydernr_B(IQueryable<SynkPatient> q, int regel_id, string from_ydernr, string to_ydernr)
		{
			return Query_Regel_Id_Ydernr_B( q, regel_id, from_ydernr, to_ydernr);
		}
				/// <summary>
				/// Prefix match on Ydernr within one rule, for example "12" matches "12345".
				/// </summary>
				public static IQueryable<SynkPatient> Query_Regel_Id_Ydernr_SW(IQueryable<SynkPatient> q, int regel_id, string ydernr)
		{
				return Query_Regel_Id(q,regel_id)
			.Where(r => r.Ydernr.StartsWith(ydernr));
		}
		public IQueryable<SynkPatient> Q_Regel_Id_Ydernr_SW(IQueryable<SynkPatient> q, int regel_id, string ydernr)
		{
			return Query_Regel_Id_Ydernr_SW( q, regel_id, ydernr);
		}
				/// <summary>
				/// Filters by rule and Ydernr before Cpr, so with a full key the result is at most
				/// one row.
				/// </summary>
				public static IQueryable<SynkPatient> Query_Regel_Id_Ydernr_Cpr(IQueryable<SynkPatient> q, int regel_id, string ydernr,string cpr)
		{
				return Query_Regel_Id_Ydernr(q,regel_id, ydernr)
			.Where(r => r.Cpr == cpr);
		}
		public IQueryable<SynkPatient> Q_Regel_Id_Ydernr_Cpr(IQueryable<SynkPatient> q, int regel_id, string ydernr,string cpr)
		{
			return Query_Regel_Id_Ydernr_Cpr( q, regel_id, ydernr, cpr);
		}
		/// <summary>
		/// Uses this record's whole key, so the result is its stored row or nothing.
		/// </summary>
		public IQueryable<SynkPatient> Q_Regel_Id_Ydernr_Cpr(IQueryable<SynkPatient> q)
		{
			return Query_Regel_Id_Ydernr_Cpr( q, Regel_Id,Ydernr,Cpr);
		}
					
		/// <summary>
		/// Cpr range applied only inside one rule and one provider, with the same bounds as the
		/// Ydernr range: lower exclusive, upper inclusive.
		/// </summary>
		public static IQueryable<SynkPatient> Query_Regel_Id_Ydernr_Cpr_B(IQueryable<SynkPatient> q, int regel_id, string ydernr,string from_cpr, string to_cpr)
		{
				return Query_Regel_Id_Ydernr(q,regel_id, ydernr)
			.Where(r => r.Cpr.CompareTo(from_cpr) > 0 && r.Cpr.CompareTo(to_cpr) <= 0);
		}
		public IQueryable<SynkPatient> Q_Regel_Id_Ydernr_Cpr_B(IQueryable<SynkPatient> q, int regel_id, string ydernr,string from_cpr, string to_cpr)
		{
			return Query_Regel_Id_Ydernr_Cpr_B( q, regel_id, ydernr, from_cpr, to_cpr);
		}
				/// <summary>
				/// Prefix match on Cpr within one rule and provider, for example "0101" matches
				/// every Cpr that begins with those four characters.
				/// </summary>
				public static IQueryable<SynkPatient> Query_Regel_Id_Ydernr_Cpr_SW(IQueryable<SynkPatient> q, int regel_id, string ydernr, string cpr)
		{
				return Query_Regel_Id_Ydernr(q,regel_id, ydernr)
			.Where(r => r.Cpr.StartsWith(cpr));
		}
		public IQueryable<SynkPatient> Q_Regel_Id_Ydernr_Cpr_SW(IQueryable<SynkPatient> q, int regel_id, string ydernr, string cpr)
		{
			return Query_Regel_Id_Ydernr_Cpr_SW( q, regel_id, ydernr, cpr);
		}

		/// <summary>
		/// Shared by all instances because it carries no per-change data.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	}
}
#pragma warning restore 1591
