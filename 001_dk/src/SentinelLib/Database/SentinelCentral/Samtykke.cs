/*
 * Maps one row of the "Samtykke" table for LINQ to SQL and for DataContract serialization, keyed
 * jointly by DB_Id and S_Id. Every setter raises PropertyChanging before it stores a new value and
 * PropertyChanged after, and does nothing when the value is unchanged. The Queries region builds
 * filters on an IQueryable of these rows, and the combined filters reuse the single-column ones.
 * Each static Query_ method has an instance Q_ wrapper; some Q_ overloads take their arguments
 * from the current row's own values.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using System.Runtime.Serialization;

namespace SentinelLib.Database.SentinelCentral
{
	/// <Table Name="Samtykke" Type="SentinelLib.Database.SentinelCentral.Samtykke" />
    [Table]
    [DataContract]
    public class Samtykke : INotifyPropertyChanging, INotifyPropertyChanged, ISamtykke_Local, ISamtykke_Common, IPatientRelated
	{
		/// <summary>
		/// Same text as the Table mapping name, so callers can refer to the table without repeating
		/// the literal.
		/// </summary>
		public const string TableName = "Samtykke";

		/// <summary>
		/// Initialize is empty, so the constructor does no setup beyond default field values.
		/// </summary>
		public Samtykke()
		{
			this.Initialize();
		}

		/// <summary>
		/// DataContractSerializer does not run constructors, so this hook calls the same Initialize
		/// that a constructed object would get.
		/// </summary>
		[OnDeserializing]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OnDeserializing(StreamingContext context)	{ this.Initialize();	}
		
		#region Columns

		/// <summary>
		/// Each Field_ constant equals its property name and is passed to SendPropertyChanged, so
		/// listeners receive the property name.
		/// </summary>
		public const string Field_DB_Id = "DB_Id";
		private string _DB_Id;
		[Column(Storage = "_DB_Id", DbType = "varchar(40)", IsPrimaryKey = true, CanBeNull = false)]
		[DataMember(Order = 1)]
		public string DB_Id
		{
			get { return this._DB_Id; }
			set
			{
				// The check skips notification when the same value is set again; PropertyChanging
				// fires before the assignment so a change tracker can still read the old value.
				if (this._DB_Id != value)
				{
					this.SendPropertyChanging();
					this._DB_Id = value;
					this.SendPropertyChanged(Field_DB_Id);
				}
			}
		}

		public const string Field_S_Id = "S_Id";
		private int _S_Id;
		/// <summary>
		/// Second half of the composite key with DB_Id; as a plain int it reads 0 until assigned.
		/// </summary>
		[Column(Storage = "_S_Id", DbType = "int", IsPrimaryKey = true)]
		[DataMember(Order = 2)]
		public int S_Id
		{
			get { return this._S_Id; }
			set
			{
				if (this._S_Id != value)
				{
					this.SendPropertyChanging();
					this._S_Id = value;
					this.SendPropertyChanged(Field_S_Id);
				}
			}
		}

		public const string Field_Modtaget = "Modtaget";
		private System.Nullable<System.DateTime> _Modtaget;
		[Column(Storage = "_Modtaget", DbType = "datetime")]
		[DataMember(Order = 3)]
		public System.Nullable<System.DateTime> Modtaget
		{
			get { return this._Modtaget; }
			set
			{
				// The lifted != on nullable values treats null and a date as different and two
				// nulls as equal, so setting null twice raises no events.
				if (this._Modtaget != value)
				{
					this.SendPropertyChanging();
					this._Modtaget = value;
					this.SendPropertyChanged(Field_Modtaget);
				}
			}
		}

		public const string Field_Opdateret = "Opdateret";
		private System.Nullable<System.DateTime> _Opdateret;
		[Column(Storage = "_Opdateret", DbType = "datetime")]
		[DataMember(Order = 4)]
		public System.Nullable<System.DateTime> Opdateret
		{
			get { return this._Opdateret; }
			set
			{
				if (this._Opdateret != value)
				{
					this.SendPropertyChanging();
					this._Opdateret = value;
					this.SendPropertyChanged(Field_Opdateret);
				}
			}
		}

		public const string Field_SynkGodkendtRegel = "SynkGodkendtRegel";
		private System.Nullable<int> _SynkGodkendtRegel;
		[Column(Storage = "_SynkGodkendtRegel", DbType = "int")]
		[DataMember(Order = 5)]
		public System.Nullable<int> SynkGodkendtRegel
		{
			get { return this._SynkGodkendtRegel; }
			set
			{
				if (this._SynkGodkendtRegel != value)
				{
					this.SendPropertyChanging();
					this._SynkGodkendtRegel = value;
					this.SendPropertyChanged(Field_SynkGodkendtRegel);
				}
			}
		}

		public const string Field_SynkGodkendtTidspunkt = "SynkGodkendtTidspunkt";
		private System.Nullable<System.DateTime> _SynkGodkendtTidspunkt;
		[Column(Storage = "_SynkGodkendtTidspunkt", DbType = "datetime")]
		[DataMember(Order = 6)]
		public System.Nullable<System.DateTime> SynkGodkendtTidspunkt
		{
			get { return this._SynkGodkendtTidspunkt; }
			set
			{
				if (this._SynkGodkendtTidspunkt != value)
				{
					this.SendPropertyChanging();
					this._SynkGodkendtTidspunkt = value;
					this.SendPropertyChanged(Field_SynkGodkendtTidspunkt);
				}
			}
		}

		public const string Field_Ydernr = "Ydernr";
		private string _Ydernr;
		[Column(Storage = "_Ydernr", DbType = "varchar(30)")]
		[DataMember(Order = 7)]
		public string Ydernr
		{
			get { return this._Ydernr; }
			set
			{
				if (this._Ydernr != value)
				{
					this.SendPropertyChanging();
					this._Ydernr = value;
					this.SendPropertyChanged(Field_Ydernr);
				}
			}
		}

		public const string Field_Initialer = "Initialer";
		private string _Initialer;
		[Column(Storage = "_Initialer", DbType = "varchar(10)")]
		[DataMember(Order = 8)]
		public string Initialer
		{
			get { return this._Initialer; }
			set
			{
				if (this._Initialer != value)
				{
					this.SendPropertyChanging();
					this._Initialer = value;
					this.SendPropertyChanged(Field_Initialer);
				}
			}
		}

		public const string Field_Cpr = "Cpr";
		/// <summary>
		/// Nullable, so rows may have no value; the Q_ overloads below that read Cpr.Value throw
		/// InvalidOperationException when it is null.
		/// </summary>
		private System.Nullable<int> _Cpr;
		[Column(Storage = "_Cpr", DbType = "int")]
		[DataMember(Order = 9)]
		public System.Nullable<int> Cpr
		{
			get { return this._Cpr; }
			set
			{
				if (this._Cpr != value)
				{
					this.SendPropertyChanging();
					this._Cpr = value;
					this.SendPropertyChanged(Field_Cpr);
				}
			}
		}

		public const string Field_SamtykkeNavn = "SamtykkeNavn";
		private string _SamtykkeNavn;
		[Column(Storage = "_SamtykkeNavn", DbType = "varchar(50)")]
		[DataMember(Order = 10)]
		public string SamtykkeNavn
		{
			get { return this._SamtykkeNavn; }
			set
			{
				if (this._SamtykkeNavn != value)
				{
					this.SendPropertyChanging();
					this._SamtykkeNavn = value;
					this.SendPropertyChanged(Field_SamtykkeNavn);
				}
			}
		}

		/// <summary>
		/// The constant holds the column name "Samtykke", but the property is Samtykke_, so the
		/// setter passes the literal "Samtykke_" rather than this constant.
		/// </summary>
		public const string Field_Samtykke_ = "Samtykke";
		private System.Nullable<bool> _Samtykke_;
		/// <summary>
		/// A bool? property stored in an int column through an explicit column Name, because the
		/// property cannot share the class name.
		/// </summary>
		[Column(Name = "Samtykke", Storage = "_Samtykke_", DbType = "int")]
		[DataMember(Order = 11)]
		public System.Nullable<bool> Samtykke_
		{
			get { return this._Samtykke_; }
			set
			{
				if (this._Samtykke_ != value)
				{
					this.SendPropertyChanging();
					this._Samtykke_ = value;
					this.SendPropertyChanged("Samtykke_");
				}
			}
		}

		#endregion

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Reuses one shared event-args instance with an empty property name instead of allocating
		/// one for each change.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Unlike the changing event, this one allocates new args carrying the actual property name
		/// on each call.
		/// </summary>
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

		#region Queries

		/// <summary>
		/// One static instance shared by all rows; the empty name does not identify a particular
		/// property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

		/// <summary>
		/// Returns a deferred query; nothing runs until the caller enumerates it, so further Where
		/// clauses can still be appended.
		/// </summary>
		public static IQueryable<Samtykke> Query_DB_Id(IQueryable<Samtykke> q, string db_id)
		{
			return q
				.Where(r => r.DB_Id == db_id);
		}

		public IQueryable<Samtykke> Q_DB_Id(IQueryable<Samtykke> q, string db_id)
		{
			return Query_DB_Id(q, db_id);
		}

		/// <summary>
		/// Filters by this row's own DB_Id, which finds the rows sharing the first key part.
		/// </summary>
		public IQueryable<Samtykke> Q_DB_Id(IQueryable<Samtykke> q)
		{
			return Query_DB_Id(q, DB_Id);
		}

		/// <summary>
		/// The lower bound is exclusive and the upper inclusive, e.g. from "A" to "C" keeps "B" and
		/// "C" but not "A".
		/// </summary>
		public static IQueryable<Samtykke> Query_DB_Id_B(IQueryable<Samtykke> q, string from_db_id, string to_db_id)
		{
			return q
				.Where(r => r.DB_Id.CompareTo(from_db_id) > 0 && r.DB_Id.CompareTo(to_db_id) <= 0);
		}

		public IQueryable<Samtykke> Q_DB_Id_B(IQueryable<Samtykke> q, string from_db_id, string to_db_id)
		{
			return Query_DB_Id_B(q, from_db_id, to_db_id);
		}

		/// <summary>
		/// Prefix match: a db_id of "AB" keeps "AB" and "ABC" but not "XAB".
		/// </summary>
		public static IQueryable<Samtykke> Query_DB_Id_SW(IQueryable<Samtykke> q, string db_id)
		{
			return q
				.Where(r => r.DB_Id.StartsWith(db_id));
		}

		public IQueryable<Samtykke> Q_DB_Id_SW(IQueryable<Samtykke> q, string db_id)
		{
			return Query_DB_Id_SW(q, db_id);
		}

		/// <summary>
		/// Builds on Query_DB_Id and adds the S_Id condition, so both key parts must match.
		/// </summary>
		public static IQueryable<Samtykke> Query_DB_Id_S_Id(IQueryable<Samtykke> q, string db_id, int s_id)
		{
			return Query_DB_Id(q, db_id)
				.Where(r => r.S_Id == s_id);
		}

		public IQueryable<Samtykke> Q_DB_Id_S_Id(IQueryable<Samtykke> q, string db_id, int s_id)
		{
			return Query_DB_Id_S_Id(q, db_id, s_id);
		}

		public IQueryable<Samtykke> Q_DB_Id_S_Id(IQueryable<Samtykke> q)
		{
			// Uses both key values of this row, so it selects this row's own record.
			return Query_DB_Id_S_Id(q, DB_Id, S_Id);
		}

		/// <summary>
		/// Both bounds are exclusive here, unlike the string _B filters: from 1 to 5 keeps S_Id 2,
		/// 3 and 4.
		/// </summary>
		public static IQueryable<Samtykke> Query_DB_Id_S_Id_B(IQueryable<Samtykke> q, string db_id, int from_s_id, int to_s_id)
		{
			return Query_DB_Id(q, db_id)
				.Where(r => from_s_id < r.S_Id && r.S_Id < to_s_id);
		}

		public IQueryable<Samtykke> Q_DB_Id_S_Id_B(IQueryable<Samtykke> q, string db_id, int from_s_id, int to_s_id)
		{
			return Query_DB_Id_S_Id_B(q, db_id, from_s_id, to_s_id);
		}

		public static IQueryable<Samtykke> Query_Ydernr(IQueryable<Samtykke> q, string ydernr)
		{
			return q
				.Where(r => r.Ydernr == ydernr);
		}

		public IQueryable<Samtykke> Q_Ydernr(IQueryable<Samtykke> q, string ydernr)
		{
			return Query_Ydernr(q, ydernr);
		}

		public IQueryable<Samtykke> Q_Ydernr(IQueryable<Samtykke> q)
		{
			return Query_Ydernr(q, Ydernr);
		}

		/// <summary>
		/// Same bounds rule as the DB_Id range: exclusive below, inclusive above.
		/// </summary>
		public static IQueryable<Samtykke> Query_Ydernr_B(IQueryable<Samtykke> q, string from_ydernr, string to_ydernr)
		{
			return q
				.Where(r => r.Ydernr.CompareTo(from_ydernr) > 0 && r.Ydernr.CompareTo(to_ydernr) <= 0);
		}

		public IQueryable<Samtykke> Q_Ydernr_B(IQueryable<Samtykke> q, string from_ydernr, string to_ydernr)
		{
			return Query_Ydernr_B(q, from_ydernr, to_ydernr);
		}

		/// <summary>
		/// Prefix match on Ydernr, like Query_DB_Id_SW.
		/// </summary>
		public static IQueryable<Samtykke> Query_Ydernr_SW(IQueryable<Samtykke> q, string ydernr)
		{
			return q
				.Where(r => r.Ydernr.StartsWith(ydernr));
		}

		public IQueryable<Samtykke> Q_Ydernr_SW(IQueryable<Samtykke> q, string ydernr)
		{
			return Query_Ydernr_SW(q, ydernr);
		}

		/// <summary>
		/// Adds an exact Cpr match to the Ydernr filter; rows with a null Cpr never equal the given
		/// int.
		/// </summary>
		public static IQueryable<Samtykke> Query_Ydernr_Cpr(IQueryable<Samtykke> q, string ydernr, int cpr)
		{
			return Query_Ydernr(q, ydernr)
				.Where(r => r.Cpr == cpr);
		}

		public IQueryable<Samtykke> Q_Ydernr_Cpr(IQueryable<Samtykke> q, string ydernr, int cpr)
		{
			return Query_Ydernr_Cpr(q, ydernr, cpr);
		}

		public IQueryable<Samtykke> Q_Ydernr_Cpr(IQueryable<Samtykke> q)
		{
			// Cpr.Value throws if this row has no Cpr, before any query is built.
			return Query_Ydernr_Cpr(q, Ydernr, Cpr.Value);
		}

		/// <summary>
		/// Both bounds exclusive: from 100 to 103 keeps 101 and 102, and null Cpr rows fail both
		/// comparisons.
		/// </summary>
		public static IQueryable<Samtykke> Query_Ydernr_Cpr_B(IQueryable<Samtykke> q, string ydernr, int from_cpr, int to_cpr)
		{
			return Query_Ydernr(q, ydernr)
				.Where(r => from_cpr < r.Cpr && r.Cpr < to_cpr);
		}

		public IQueryable<Samtykke> Q_Ydernr_Cpr_B(IQueryable<Samtykke> q, string ydernr, int from_cpr, int to_cpr)
		{
			return Query_Ydernr_Cpr_B(q, ydernr, from_cpr, to_cpr);
		}

		/// <summary>
		/// Three-level filter that chains Query_Ydernr_Cpr, so all three values must match.
		/// </summary>
		public static IQueryable<Samtykke> Query_Ydernr_Cpr_SamtykkeNavn(IQueryable<Samtykke> q, string ydernr, int cpr, string samtykkenavn)
		{
			return Query_Ydernr_Cpr(q, ydernr, cpr)
				.Where(r => r.SamtykkeNavn == samtykkenavn);
		}

		public IQueryable<Samtykke> Q_Ydernr_Cpr_SamtykkeNavn(IQueryable<Samtykke> q, string ydernr, int cpr, string samtykkenavn)
		{
			return Query_Ydernr_Cpr_SamtykkeNavn(q, ydernr, cpr, samtykkenavn);
		}

		public IQueryable<Samtykke> Q_Ydernr_Cpr_SamtykkeNavn(IQueryable<Samtykke> q)
		{
			// Takes all three values from this row and also needs Cpr to be set.
			return Query_Ydernr_Cpr_SamtykkeNavn(q, Ydernr, Cpr.Value, SamtykkeNavn);
		}

		/// <summary>
		/// Name range inside one Ydernr and Cpr, with an exclusive lower bound and an inclusive
		/// upper bound.
		/// </summary>
		public static IQueryable<Samtykke> Query_Ydernr_Cpr_SamtykkeNavn_B(IQueryable<Samtykke> q, string ydernr, int cpr, string from_samtykkenavn, string to_samtykkenavn)
		{
			return Query_Ydernr_Cpr(q, ydernr, cpr)
				.Where(r => r.SamtykkeNavn.CompareTo(from_samtykkenavn) > 0 && r.SamtykkeNavn.CompareTo(to_samtykkenavn) <= 0);
		}

		public IQueryable<Samtykke> Q_Ydernr_Cpr_SamtykkeNavn_B(IQueryable<Samtykke> q, string ydernr, int cpr, string from_samtykkenavn, string to_samtykkenavn)
		{
			return Query_Ydernr_Cpr_SamtykkeNavn_B(q, ydernr, cpr, from_samtykkenavn, to_samtykkenavn);
		}

		/// <summary>
		/// Prefix match on SamtykkeNavn inside one Ydernr and Cpr pair.
		/// </summary>
		public static IQueryable<Samtykke> Query_Ydernr_Cpr_SamtykkeNavn_SW(IQueryable<Samtykke> q, string ydernr, int cpr, string samtykkenavn)
		{
			return Query_Ydernr_Cpr(q, ydernr, cpr)
				.Where(r => r.SamtykkeNavn.StartsWith(samtykkenavn));
		}

		public IQueryable<Samtykke> Q_Ydernr_Cpr_SamtykkeNavn_SW(IQueryable<Samtykke> q, string ydernr, int cpr, string samtykkenavn)
		{
			return Query_Ydernr_Cpr_SamtykkeNavn_SW(q, ydernr, cpr, samtykkenavn);
		}

		#endregion
	}
}
#pragma warning restore 1591
