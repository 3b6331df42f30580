/*
 * Maps one row of the S__ProjektBaseTabel table for LINQ to SQL and data-contract serialization, in the form of
 * Forloeb: setters raise PropertyChanging before and PropertyChanged after a new value is stored, and the
 * static Query_ methods add Where clauses to any IQueryable<S__ProjektBaseTabel>: exact, _B (from/to range on the last
 * column) and _SW (starts with). Longer chains call the shorter chain first.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using System.Runtime.Serialization;
using Sentinel.Database.Common.Interfaces;

#pragma warning disable 1591

namespace SentinelLib.Database.SentinelLokal
{
	public partial interface IS__ProjektBaseTabel_Local : IS__ProjektBaseTabel_Common
	{
	}

	[Table]
	[DataContract]
	public class S__ProjektBaseTabel : INotifyPropertyChanging, INotifyPropertyChanged, IPatientRelated, IPatientRel
		, IPatientInfo, IPatientRelatedSyncInfo, IClinicRelatedSyncInfo, ISyncronizeableInfo
		, ISynchronizeable, ISynchronizeable<int>, IHasSimpleUniqueId<int>, IHasSimpleUniqueId
		, IDBRelated, ISupportDBHistory, IClinicRelated, IPractitionerRelated
		, IPractitionerClinicRelated, ISynchPatientRequiresApproval<S__ProjektBaseTabel>, ISynchPatientRequiresApproval, IS__ProjektBaseTabel_Local
		, IS__ProjektBaseTabel_Common
	{
		public const string TableName = "S__ProjektBaseTabel";

		public const string Field_DB_Id = "DB_Id";
		public const string Field_S_Id = "S_Id";
		public const string Field_Opdateret = "Opdateret";
		public const string Field_SynkGodkendtRegel = "SynkGodkendtRegel";
		public const string Field_SynkGodkendtTidspunkt = "SynkGodkendtTidspunkt";
		public const string Field_Ydernr = "Ydernr";
		public const string Field_Initialer = "Initialer";
		public const string Field_EgenLaegeYdernr = "EgenLaegeYdernr";
		public const string Field_EgenLaegeInitialer = "EgenLaegeInitialer";
		public const string Field_Cpr = "Cpr";
		public const string Field_Trigget = "Trigget";
		public const string Field_Besvaret = "Besvaret";

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private string _DB_Id;
		private int _S_Id;
		private DateTime? _Opdateret;
		private int? _SynkGodkendtRegel;
		private DateTime? _SynkGodkendtTidspunkt;
		private string _Ydernr;
		private string _Initialer;
		private string _EgenLaegeYdernr;
		private string _EgenLaegeInitialer;
		private string _Cpr;
		private DateTime? _Trigget;
		private int? _Besvaret;

		public S__ProjektBaseTabel()
		{
		}

		[Column(Storage = "_DB_Id", DbType = "varchar(40)", CanBeNull = false, IsPrimaryKey = true)]
		[DataMember(Order = 1)]
		public string DB_Id
		{
			get { return _DB_Id; }
			set
			{
				if (_DB_Id != value)
				{
					SendPropertyChanging();
					_DB_Id = value;
					SendPropertyChanged(Field_DB_Id);
				}
			}
		}

		[Column(Storage = "_S_Id", AutoSync = AutoSync.OnInsert, DbType = "int", IsPrimaryKey = true, IsDbGenerated = true)]
		[DataMember(Order = 2)]
		public int S_Id
		{
			get { return _S_Id; }
			set
			{
				if (_S_Id != value)
				{
					SendPropertyChanging();
					_S_Id = value;
					SendPropertyChanged(Field_S_Id);
				}
			}
		}

		[Column(Storage = "_Opdateret", DbType = "datetime")]
		[DataMember(Order = 3)]
		public DateTime? Opdateret
		{
			get { return _Opdateret; }
			set
			{
				if (_Opdateret != value)
				{
					SendPropertyChanging();
					_Opdateret = value;
					SendPropertyChanged(Field_Opdateret);
				}
			}
		}

		[Column(Storage = "_SynkGodkendtRegel", DbType = "int")]
		[DataMember(Order = 4)]
		public int? SynkGodkendtRegel
		{
			get { return _SynkGodkendtRegel; }
			set
			{
				if (_SynkGodkendtRegel != value)
				{
					SendPropertyChanging();
					_SynkGodkendtRegel = value;
					SendPropertyChanged(Field_SynkGodkendtRegel);
				}
			}
		}

		[Column(Storage = "_SynkGodkendtTidspunkt", DbType = "datetime")]
		[DataMember(Order = 5)]
		public DateTime? SynkGodkendtTidspunkt
		{
			get { return _SynkGodkendtTidspunkt; }
			set
			{
				if (_SynkGodkendtTidspunkt != value)
				{
					SendPropertyChanging();
					_SynkGodkendtTidspunkt = value;
					SendPropertyChanged(Field_SynkGodkendtTidspunkt);
				}
			}
		}

		[Column(Storage = "_Ydernr", DbType = "varchar(30)")]
		[DataMember(Order = 6)]
		public string Ydernr
		{
			get { return _Ydernr; }
			set
			{
				if (_Ydernr != value)
				{
					SendPropertyChanging();
					_Ydernr = value;
					SendPropertyChanged(Field_Ydernr);
				}
			}
		}

		[Column(Storage = "_Initialer", DbType = "varchar(10)")]
		[DataMember(Order = 7)]
		public string Initialer
		{
			get { return _Initialer; }
			set
			{
				if (_Initialer != value)
				{
					SendPropertyChanging();
					_Initialer = value;
					SendPropertyChanged(Field_Initialer);
				}
			}
		}

		[Column(Storage = "_EgenLaegeYdernr", DbType = "varchar(30)")]
		[DataMember(Order = 8)]
		public string EgenLaegeYdernr
		{
			get { return _EgenLaegeYdernr; }
			set
			{
				if (_EgenLaegeYdernr != value)
				{
					SendPropertyChanging();
					_EgenLaegeYdernr = value;
					SendPropertyChanged(Field_EgenLaegeYdernr);
				}
			}
		}

		[Column(Storage = "_EgenLaegeInitialer", DbType = "varchar(30)")]
		[DataMember(Order = 9)]
		public string EgenLaegeInitialer
		{
			get { return _EgenLaegeInitialer; }
			set
			{
				if (_EgenLaegeInitialer != value)
				{
					SendPropertyChanging();
					_EgenLaegeInitialer = value;
					SendPropertyChanged(Field_EgenLaegeInitialer);
				}
			}
		}

		[Column(Storage = "_Cpr", DbType = "varchar(20)")]
		[DataMember(Order = 10)]
		public string Cpr
		{
			get { return _Cpr; }
			set
			{
				if (_Cpr != value)
				{
					SendPropertyChanging();
					_Cpr = value;
					SendPropertyChanged(Field_Cpr);
				}
			}
		}

		[Column(Storage = "_Trigget", DbType = "datetime")]
		[DataMember(Order = 11)]
		public DateTime? Trigget
		{
			get { return _Trigget; }
			set
			{
				if (_Trigget != value)
				{
					SendPropertyChanging();
					_Trigget = value;
					SendPropertyChanged(Field_Trigget);
				}
			}
		}

		[Column(Storage = "_Besvaret", DbType = "int")]
		[DataMember(Order = 12)]
		public int? Besvaret
		{
			get { return _Besvaret; }
			set
			{
				if (_Besvaret != value)
				{
					SendPropertyChanging();
					_Besvaret = value;
					SendPropertyChanged(Field_Besvaret);
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanging()
		{
			if (PropertyChanging != null)
				PropertyChanging(this, emptyChangingEventArgs);
		}

		protected virtual void SendPropertyChanged(string propertyName)
		{
			if (PropertyChanged != null)
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}

		#region Queryable Methods

		public static IQueryable<S__ProjektBaseTabel> Query_Cpr(IQueryable<S__ProjektBaseTabel> q, string cpr)
		{
			return ( from r in q
				where r.Cpr == cpr
				select r );
		}

		public static IQueryable<S__ProjektBaseTabel> Query_Cpr_B(IQueryable<S__ProjektBaseTabel> q, string from_cpr, string to_cpr)
		{
			return ( from r in q
				where r.Cpr.CompareTo(from_cpr) > 0
				   && r.Cpr.CompareTo(to_cpr) <= 0
				select r );
		}

		public static IQueryable<S__ProjektBaseTabel> Query_Cpr_SW(IQueryable<S__ProjektBaseTabel> q, string cpr)
		{
			return ( from r in q
				where r.Cpr.StartsWith(cpr)
				select r );
		}

		public static IQueryable<S__ProjektBaseTabel> Query_Cpr_Trigget(IQueryable<S__ProjektBaseTabel> q, string cpr, DateTime trigget)
		{
			return ( from r in Query_Cpr(q, cpr)
				where r.Trigget == trigget
				select r );
		}

		public static IQueryable<S__ProjektBaseTabel> Query_Cpr_Trigget_B(IQueryable<S__ProjektBaseTabel> q, string cpr, DateTime from_trigget, DateTime to_trigget)
		{
			return ( from r in Query_Cpr(q, cpr)
				where r.Trigget > from_trigget
				   && r.Trigget < to_trigget
				select r );
		}

		public static IQueryable<S__ProjektBaseTabel> Query_DB_Id(IQueryable<S__ProjektBaseTabel> q, string db_id)
		{
			return ( from r in q
				where r.DB_Id == db_id
				select r );
		}

		public static IQueryable<S__ProjektBaseTabel> Query_DB_Id_B(IQueryable<S__ProjektBaseTabel> q, string from_db_id, string to_db_id)
		{
			return ( from r in q
				where r.DB_Id.CompareTo(from_db_id) > 0
				   && r.DB_Id.CompareTo(to_db_id) <= 0
				select r );
		}

		public static IQueryable<S__ProjektBaseTabel> Query_DB_Id_SW(IQueryable<S__ProjektBaseTabel> q, string db_id)
		{
			return ( from r in q
				where r.DB_Id.StartsWith(db_id)
				select r );
		}

		public static IQueryable<S__ProjektBaseTabel> Query_DB_Id_S_Id(IQueryable<S__ProjektBaseTabel> q, string db_id, int s_id)
		{
			return ( from r in Query_DB_Id(q, db_id)
				where r.S_Id == s_id
				select r );
		}

		public static IQueryable<S__ProjektBaseTabel> Query_DB_Id_S_Id_B(IQueryable<S__ProjektBaseTabel> q, string db_id, int from_s_id, int to_s_id)
		{
			return ( from r in Query_DB_Id(q, db_id)
				where r.S_Id > from_s_id
				   && r.S_Id < to_s_id
				select r );
		}

		public static IQueryable<S__ProjektBaseTabel> Query_Opdateret(IQueryable<S__ProjektBaseTabel> q, DateTime opdateret)
		{
			return ( from r in q
				where r.Opdateret == opdateret
				select r );
		}

		public IQueryable<S__ProjektBaseTabel> Q_Opdateret(IQueryable<S__ProjektBaseTabel> q, DateTime opdateret)
		{
			return Query_Opdateret(q, opdateret);
		}

		public static IQueryable<S__ProjektBaseTabel> Query_Opdateret_B(IQueryable<S__ProjektBaseTabel> q, DateTime from_opdateret, DateTime to_opdateret)
		{
			return ( from r in q
				where r.Opdateret > from_opdateret
				   && r.Opdateret < to_opdateret
				select r );
		}

		public IQueryable<S__ProjektBaseTabel> Q_Opdateret_B(IQueryable<S__ProjektBaseTabel> q, DateTime from_opdateret, DateTime to_opdateret)
		{
			return Query_Opdateret_B(q, from_opdateret, to_opdateret);
		}

		public static IQueryable<S__ProjektBaseTabel> Query_Opdateret_SynkGodkendtRegel(IQueryable<S__ProjektBaseTabel> q, DateTime opdateret, int synkgodkendtregel)
		{
			return ( from r in Query_Opdateret(q, opdateret)
				where r.SynkGodkendtRegel == synkgodkendtregel
				select r );
		}

		public IQueryable<S__ProjektBaseTabel> Q_Opdateret_SynkGodkendtRegel(IQueryable<S__ProjektBaseTabel> q, DateTime opdateret, int synkgodkendtregel)
		{
			return Query_Opdateret_SynkGodkendtRegel(q, opdateret, synkgodkendtregel);
		}

		public static IQueryable<S__ProjektBaseTabel> Query_Opdateret_SynkGodkendtRegel_B(IQueryable<S__ProjektBaseTabel> q, DateTime opdateret, int from_synkgodkendtregel, int to_synkgodkendtregel)
		{
			return ( from r in Query_Opdateret(q, opdateret)
				where r.SynkGodkendtRegel > from_synkgodkendtregel
				   && r.SynkGodkendtRegel < to_synkgodkendtregel
				select r );
		}

		public IQueryable<S__ProjektBaseTabel> Q_Opdateret_SynkGodkendtRegel_B(IQueryable<S__ProjektBaseTabel> q, DateTime opdateret, int from_synkgodkendtregel, int to_synkgodkendtregel)
		{
			return Query_Opdateret_SynkGodkendtRegel_B(q, opdateret, from_synkgodkendtregel, to_synkgodkendtregel);
		}

		public static IQueryable<S__ProjektBaseTabel> Query_Opdateret_SynkGodkendtRegel_Ydernr(IQueryable<S__ProjektBaseTabel> q, DateTime opdateret, int synkgodkendtregel, string ydernr)
		{
			return ( from r in Query_Opdateret_SynkGodkendtRegel(q, opdateret, synkgodkendtregel)
				where r.Ydernr == ydernr
				select r );
		}

		public IQueryable<S__ProjektBaseTabel> Q_Opdateret_SynkGodkendtRegel_Ydernr(IQueryable<S__ProjektBaseTabel> q, DateTime opdateret, int synkgodkendtregel, string ydernr)
		{
			return Query_Opdateret_SynkGodkendtRegel_Ydernr(q, opdateret, synkgodkendtregel, ydernr);
		}

		public static IQueryable<S__ProjektBaseTabel> Query_Opdateret_SynkGodkendtRegel_Ydernr_B(IQueryable<S__ProjektBaseTabel> q, DateTime opdateret, int synkgodkendtregel, string from_ydernr, string to_ydernr)
		{
			return ( from r in Query_Opdateret_SynkGodkendtRegel(q, opdateret, synkgodkendtregel)
				where r.Ydernr.CompareTo(from_ydernr) > 0
				   && r.Ydernr.CompareTo(to_ydernr) <= 0
				select r );
		}

		public IQueryable<S__ProjektBaseTabel> Q_Opdateret_SynkGodkendtRegel_Ydernr_B(IQueryable<S__ProjektBaseTabel> q, DateTime opdateret, int synkgodkendtregel, string from_ydernr, string to_ydernr)
		{
			return Query_Opdateret_SynkGodkendtRegel_Ydernr_B(q, opdateret, synkgodkendtregel, from_ydernr, to_ydernr);
		}

		public static IQueryable<S__ProjektBaseTabel> Query_Opdateret_SynkGodkendtRegel_Ydernr_SW(IQueryable<S__ProjektBaseTabel> q, DateTime opdateret, int synkgodkendtregel, string ydernr)
		{
			return ( from r in Query_Opdateret_SynkGodkendtRegel(q, opdateret, synkgodkendtregel)
				where r.Ydernr.StartsWith(ydernr)
				select r );
		}

		public IQueryable<S__ProjektBaseTabel> Q_Opdateret_SynkGodkendtRegel_Ydernr_SW(IQueryable<S__ProjektBaseTabel> q, DateTime opdateret, int synkgodkendtregel, string ydernr)
		{
			return Query_Opdateret_SynkGodkendtRegel_Ydernr_SW(q, opdateret, synkgodkendtregel, ydernr);
		}

		public static IQueryable<S__ProjektBaseTabel> Query_Opdateret_SynkGodkendtRegel_Ydernr_Cpr(IQueryable<S__ProjektBaseTabel> q, DateTime opdateret, int synkgodkendtregel, string ydernr, string cpr)
		{
			return ( from r in Query_Opdateret_SynkGodkendtRegel_Ydernr(q, opdateret, synkgodkendtregel, ydernr)
				where r.Cpr == cpr
				select r );
		}

		public IQueryable<S__ProjektBaseTabel> Q_Opdateret_SynkGodkendtRegel_Ydernr_Cpr(IQueryable<S__ProjektBaseTabel> q, DateTime opdateret, int synkgodkendtregel, string ydernr, string cpr)
		{
			return Query_Opdateret_SynkGodkendtRegel_Ydernr_Cpr(q, opdateret, synkgodkendtregel, ydernr, cpr);
		}

		public static IQueryable<S__ProjektBaseTabel> Query_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_B(IQueryable<S__ProjektBaseTabel> q, DateTime opdateret, int synkgodkendtregel, string ydernr, string from_cpr, string to_cpr)
		{
			return ( from r in Query_Opdateret_SynkGodkendtRegel_Ydernr(q, opdateret, synkgodkendtregel, ydernr)
				where r.Cpr.CompareTo(from_cpr) > 0
				   && r.Cpr.CompareTo(to_cpr) <= 0
				select r );
		}

		public IQueryable<S__ProjektBaseTabel> Q_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_B(IQueryable<S__ProjektBaseTabel> q, DateTime opdateret, int synkgodkendtregel, string ydernr, string from_cpr, string to_cpr)
		{
			return Query_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_B(q, opdateret, synkgodkendtregel, ydernr, from_cpr, to_cpr);
		}

		public static IQueryable<S__ProjektBaseTabel> Query_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_SW(IQueryable<S__ProjektBaseTabel> q, DateTime opdateret, int synkgodkendtregel, string ydernr, string cpr)
		{
			return ( from r in Query_Opdateret_SynkGodkendtRegel_Ydernr(q, opdateret, synkgodkendtregel, ydernr)
				where r.Cpr.StartsWith(cpr)
				select r );
		}

		public IQueryable<S__ProjektBaseTabel> Q_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_SW(IQueryable<S__ProjektBaseTabel> q, DateTime opdateret, int synkgodkendtregel, string ydernr, string cpr)
		{
			return Query_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_SW(q, opdateret, synkgodkendtregel, ydernr, cpr);
		}

		public static IQueryable<S__ProjektBaseTabel> Query_SynkGodkendtTidspunkt(IQueryable<S__ProjektBaseTabel> q, DateTime synkgodkendttidspunkt)
		{
			return ( from r in q
				where r.SynkGodkendtTidspunkt == synkgodkendttidspunkt
				select r );
		}

		public IQueryable<S__ProjektBaseTabel> Q_SynkGodkendtTidspunkt(IQueryable<S__ProjektBaseTabel> q, DateTime synkgodkendttidspunkt)
		{
			return Query_SynkGodkendtTidspunkt(q, synkgodkendttidspunkt);
		}

		public static IQueryable<S__ProjektBaseTabel> Query_SynkGodkendtTidspunkt_B(IQueryable<S__ProjektBaseTabel> q, DateTime from_synkgodkendttidspunkt, DateTime to_synkgodkendttidspunkt)
		{
			return ( from r in q
				where r.SynkGodkendtTidspunkt > from_synkgodkendttidspunkt
				   && r.SynkGodkendtTidspunkt < to_synkgodkendttidspunkt
				select r );
		}

		public IQueryable<S__ProjektBaseTabel> Q_SynkGodkendtTidspunkt_B(IQueryable<S__ProjektBaseTabel> q, DateTime from_synkgodkendttidspunkt, DateTime to_synkgodkendttidspunkt)
		{
			return Query_SynkGodkendtTidspunkt_B(q, from_synkgodkendttidspunkt, to_synkgodkendttidspunkt);
		}

		public static IQueryable<S__ProjektBaseTabel> Query_SynkGodkendtTidspunkt_SynkGodkendtRegel(IQueryable<S__ProjektBaseTabel> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel)
		{
			return ( from r in Query_SynkGodkendtTidspunkt(q, synkgodkendttidspunkt)
				where r.SynkGodkendtRegel == synkgodkendtregel
				select r );
		}

		public IQueryable<S__ProjektBaseTabel> Q_SynkGodkendtTidspunkt_SynkGodkendtRegel(IQueryable<S__ProjektBaseTabel> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel)
		{
			return Query_SynkGodkendtTidspunkt_SynkGodkendtRegel(q, synkgodkendttidspunkt, synkgodkendtregel);
		}

		public static IQueryable<S__ProjektBaseTabel> Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_B(IQueryable<S__ProjektBaseTabel> q, DateTime synkgodkendttidspunkt, int from_synkgodkendtregel, int to_synkgodkendtregel)
		{
			return ( from r in Query_SynkGodkendtTidspunkt(q, synkgodkendttidspunkt)
				where r.SynkGodkendtRegel > from_synkgodkendtregel
				   && r.SynkGodkendtRegel < to_synkgodkendtregel
				select r );
		}

		public IQueryable<S__ProjektBaseTabel> Q_SynkGodkendtTidspunkt_SynkGodkendtRegel_B(IQueryable<S__ProjektBaseTabel> q, DateTime synkgodkendttidspunkt, int from_synkgodkendtregel, int to_synkgodkendtregel)
		{
			return Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_B(q, synkgodkendttidspunkt, from_synkgodkendtregel, to_synkgodkendtregel);
		}

		public static IQueryable<S__ProjektBaseTabel> Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr(IQueryable<S__ProjektBaseTabel> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr)
		{
			return ( from r in Query_SynkGodkendtTidspunkt_SynkGodkendtRegel(q, synkgodkendttidspunkt, synkgodkendtregel)
				where r.Ydernr == ydernr
				select r );
		}

		public IQueryable<S__ProjektBaseTabel> Q_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr(IQueryable<S__ProjektBaseTabel> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr)
		{
			return Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr);
		}

		public static IQueryable<S__ProjektBaseTabel> Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_B(IQueryable<S__ProjektBaseTabel> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string from_ydernr, string to_ydernr)
		{
			return ( from r in Query_SynkGodkendtTidspunkt_SynkGodkendtRegel(q, synkgodkendttidspunkt, synkgodkendtregel)
				where r.Ydernr.CompareTo(from_ydernr) > 0
				   && r.Ydernr.CompareTo(to_ydernr) <= 0
				select r );
		}

		public IQueryable<S__ProjektBaseTabel> Q_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_B(IQueryable<S__ProjektBaseTabel> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string from_ydernr, string to_ydernr)
		{
			return Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_B(q, synkgodkendttidspunkt, synkgodkendtregel, from_ydernr, to_ydernr);
		}

		public static IQueryable<S__ProjektBaseTabel> Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_SW(IQueryable<S__ProjektBaseTabel> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr)
		{
			return ( from r in Query_SynkGodkendtTidspunkt_SynkGodkendtRegel(q, synkgodkendttidspunkt, synkgodkendtregel)
				where r.Ydernr.StartsWith(ydernr)
				select r );
		}

		public IQueryable<S__ProjektBaseTabel> Q_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_SW(IQueryable<S__ProjektBaseTabel> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr)
		{
			return Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_SW(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr);
		}

		public static IQueryable<S__ProjektBaseTabel> Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr(IQueryable<S__ProjektBaseTabel> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr)
		{
			return ( from r in Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr)
				where r.Cpr == cpr
				select r );
		}

		public IQueryable<S__ProjektBaseTabel> Q_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr(IQueryable<S__ProjektBaseTabel> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr)
		{
			return Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr, cpr);
		}

		public static IQueryable<S__ProjektBaseTabel> Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_B(IQueryable<S__ProjektBaseTabel> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string from_cpr, string to_cpr)
		{
			return ( from r in Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr)
				where r.Cpr.CompareTo(from_cpr) > 0
				   && r.Cpr.CompareTo(to_cpr) <= 0
				select r );
		}

		public IQueryable<S__ProjektBaseTabel> Q_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_B(IQueryable<S__ProjektBaseTabel> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string from_cpr, string to_cpr)
		{
			return Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_B(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr, from_cpr, to_cpr);
		}

		public static IQueryable<S__ProjektBaseTabel> Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_SW(IQueryable<S__ProjektBaseTabel> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr)
		{
			return ( from r in Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr)
				where r.Cpr.StartsWith(cpr)
				select r );
		}

		public IQueryable<S__ProjektBaseTabel> Q_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_SW(IQueryable<S__ProjektBaseTabel> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr)
		{
			return Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_SW(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr, cpr);
		}

		public static IQueryable<S__ProjektBaseTabel> Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret(IQueryable<S__ProjektBaseTabel> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr, DateTime opdateret)
		{
			return ( from r in Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr, cpr)
				where r.Opdateret == opdateret
				select r );
		}

		public IQueryable<S__ProjektBaseTabel> Q_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret(IQueryable<S__ProjektBaseTabel> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr, DateTime opdateret)
		{
			return Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr, cpr, opdateret);
		}

		public static IQueryable<S__ProjektBaseTabel> Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret_B(IQueryable<S__ProjektBaseTabel> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr, DateTime from_opdateret, DateTime to_opdateret)
		{
			return ( from r in Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr, cpr)
				where r.Opdateret > from_opdateret
				   && r.Opdateret < to_opdateret
				select r );
		}

		public IQueryable<S__ProjektBaseTabel> Q_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret_B(IQueryable<S__ProjektBaseTabel> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr, DateTime from_opdateret, DateTime to_opdateret)
		{
			return Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret_B(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr, cpr, from_opdateret, to_opdateret);
		}

		public static IQueryable<S__ProjektBaseTabel> Query_Ydernr(IQueryable<S__ProjektBaseTabel> q, string ydernr)
		{
			return ( from r in q
				where r.Ydernr == ydernr
				select r );
		}

		public static IQueryable<S__ProjektBaseTabel> Query_Ydernr_B(IQueryable<S__ProjektBaseTabel> q, string from_ydernr, string to_ydernr)
		{
			return ( from r in q
				where r.Ydernr.CompareTo(from_ydernr) > 0
				   && r.Ydernr.CompareTo(to_ydernr) <= 0
				select r );
		}

		public static IQueryable<S__ProjektBaseTabel> Query_Ydernr_SW(IQueryable<S__ProjektBaseTabel> q, string ydernr)
		{
			return ( from r in q
				where r.Ydernr.StartsWith(ydernr)
				select r );
		}

		public static IQueryable<S__ProjektBaseTabel> Query_Ydernr_Cpr(IQueryable<S__ProjektBaseTabel> q, string ydernr, string cpr)
		{
			return ( from r in Query_Ydernr(q, ydernr)
				where r.Cpr == cpr
				select r );
		}

		public static IQueryable<S__ProjektBaseTabel> Query_Ydernr_Cpr_B(IQueryable<S__ProjektBaseTabel> q, string ydernr, string from_cpr, string to_cpr)
		{
			return ( from r in Query_Ydernr(q, ydernr)
				where r.Cpr.CompareTo(from_cpr) > 0
				   && r.Cpr.CompareTo(to_cpr) <= 0
				select r );
		}

		public static IQueryable<S__ProjektBaseTabel> Query_Ydernr_Cpr_SW(IQueryable<S__ProjektBaseTabel> q, string ydernr, string cpr)
		{
			return ( from r in Query_Ydernr(q, ydernr)
				where r.Cpr.StartsWith(cpr)
				select r );
		}

		public static IQueryable<S__ProjektBaseTabel> Query_Ydernr_Cpr_Opdateret(IQueryable<S__ProjektBaseTabel> q, string ydernr, string cpr, DateTime opdateret)
		{
			return ( from r in Query_Ydernr_Cpr(q, ydernr, cpr)
				where r.Opdateret == opdateret
				select r );
		}

		public static IQueryable<S__ProjektBaseTabel> Query_Ydernr_Cpr_Opdateret_B(IQueryable<S__ProjektBaseTabel> q, string ydernr, string cpr, DateTime from_opdateret, DateTime to_opdateret)
		{
			return ( from r in Query_Ydernr_Cpr(q, ydernr, cpr)
				where r.Opdateret > from_opdateret
				   && r.Opdateret < to_opdateret
				select r );
		}

		#endregion
	}
}
#pragma warning restore 1591
