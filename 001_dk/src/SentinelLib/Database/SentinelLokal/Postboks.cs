/*
 * Maps one row of the Postboks table for LINQ to SQL and data-contract serialization, in the form of
 * Forloeb: setters raise PropertyChanging before and PropertyChanged after a new value is stored, and the
 * static Query_ methods add Where clauses to any IQueryable<Postboks>: exact, _B (from/to range on the last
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
	[Table]
	[DataContract]
	public class Postboks : INotifyPropertyChanging, INotifyPropertyChanged, IDBRelated, ISupportDBHistory
		, IClinicRelated, IPostboks_Local, IPostboks_Common
	{
		public const string TableName = "Postboks";

		public const string Field_DB_Id = "DB_Id";
		public const string Field_Id = "Id";
		public const string Field_Opdateret = "Opdateret";
		public const string Field_Ydernr = "Ydernr";
		public const string Field_Fra = "Fra";
		public const string Field_Til = "Til";
		public const string Field_Post = "Post";
		public const string Field_Modtaget = "Modtaget";

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private string _DB_Id;
		private string _Id;
		private DateTime? _Opdateret;
		private string _Ydernr;
		private string _Fra;
		private string _Til;
		private string _Post;
		private DateTime? _Modtaget;

		public Postboks()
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

		[Column(Storage = "_Id", DbType = "varchar(70)", CanBeNull = false, IsPrimaryKey = true)]
		[DataMember(Order = 2)]
		public string Id
		{
			get { return _Id; }
			set
			{
				if (_Id != value)
				{
					SendPropertyChanging();
					_Id = value;
					SendPropertyChanged(Field_Id);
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

		[Column(Storage = "_Ydernr", DbType = "varchar(30)")]
		[DataMember(Order = 4)]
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

		[Column(Storage = "_Fra", DbType = "varchar(70)")]
		[DataMember(Order = 5)]
		public string Fra
		{
			get { return _Fra; }
			set
			{
				if (_Fra != value)
				{
					SendPropertyChanging();
					_Fra = value;
					SendPropertyChanged(Field_Fra);
				}
			}
		}

		[Column(Storage = "_Til", DbType = "varchar(250)")]
		[DataMember(Order = 6)]
		public string Til
		{
			get { return _Til; }
			set
			{
				if (_Til != value)
				{
					SendPropertyChanging();
					_Til = value;
					SendPropertyChanged(Field_Til);
				}
			}
		}

		[Column(Storage = "_Post", DbType = "text", UpdateCheck = UpdateCheck.Never)]
		[DataMember(Order = 7)]
		public string Post
		{
			get { return _Post; }
			set
			{
				if (_Post != value)
				{
					SendPropertyChanging();
					_Post = value;
					SendPropertyChanged(Field_Post);
				}
			}
		}

		[Column(Storage = "_Modtaget", DbType = "datetime")]
		[DataMember(Order = 8)]
		public DateTime? Modtaget
		{
			get { return _Modtaget; }
			set
			{
				if (_Modtaget != value)
				{
					SendPropertyChanging();
					_Modtaget = value;
					SendPropertyChanged(Field_Modtaget);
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

		public static IQueryable<Postboks> Query_DB_Id(IQueryable<Postboks> q, string db_id)
		{
			return ( from r in q
				where r.DB_Id == db_id
				select r );
		}

		public static IQueryable<Postboks> Query_DB_Id_B(IQueryable<Postboks> q, string from_db_id, string to_db_id)
		{
			return ( from r in q
				where r.DB_Id.CompareTo(from_db_id) > 0
				   && r.DB_Id.CompareTo(to_db_id) <= 0
				select r );
		}

		public static IQueryable<Postboks> Query_DB_Id_SW(IQueryable<Postboks> q, string db_id)
		{
			return ( from r in q
				where r.DB_Id.StartsWith(db_id)
				select r );
		}

		public static IQueryable<Postboks> Query_DB_Id_Id(IQueryable<Postboks> q, string db_id, string id)
		{
			return ( from r in Query_DB_Id(q, db_id)
				where r.Id == id
				select r );
		}

		public static IQueryable<Postboks> Query_DB_Id_Id_B(IQueryable<Postboks> q, string db_id, string from_id, string to_id)
		{
			return ( from r in Query_DB_Id(q, db_id)
				where r.Id.CompareTo(from_id) > 0
				   && r.Id.CompareTo(to_id) <= 0
				select r );
		}

		public static IQueryable<Postboks> Query_DB_Id_Id_SW(IQueryable<Postboks> q, string db_id, string id)
		{
			return ( from r in Query_DB_Id(q, db_id)
				where r.Id.StartsWith(id)
				select r );
		}

		#endregion
	}
}
#pragma warning restore 1591
