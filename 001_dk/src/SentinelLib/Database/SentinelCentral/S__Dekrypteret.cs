/*
 * Maps a table of integer keys and text data for LINQ to SQL and for data-contract serialization,
 * and builds query filters over it. The static query methods only add a where clause to the
 * IQueryable they are given and do not run it. The instance methods forward to them so a caller
 * holding an entity can use them.
 */
namespace SentinelLib.Database.SentinelCentral
{
	using System;
	using System.Linq;
	using System.Runtime.Serialization;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	[DataContract]
	[Table]
	public class S__Dekrypteret : IS__Dekrypteret_Local, IS__Dekrypteret_Common
	{
		#region Private Fields

		private System.Nullable<int> _S_Id;

		private string _Data;

		#endregion

		#region Constants

		public const string TableName = @"S__Dekrypteret";

		public const string Field_S_Id = @"S_Id";

		public const string Field_Data = @"Data";

		#endregion

		#region Constructors

		public S__Dekrypteret()
		{
		}

		#endregion

		#region Public Properties

		[DataMember(Order = 1)]
		[Column(Storage = "_S_Id", DbType = "int", IsPrimaryKey = true)]
		public System.Nullable<int> S_Id
		{
			get
			{
				return this._S_Id;
			}
			set
			{
				if (this._S_Id != value)
				{
					this._S_Id = value;
				}
			}
		}

		[DataMember(Order = 2)]
		[Column(Storage = "_Data", DbType = "varchar(255)")]
		public string Data
		{
			get
			{
				return this._Data;
			}
			set
			{
				if (this._Data != value)
				{
					this._Data = value;
				}
			}
		}

		#endregion

		public static IQueryable<S__Dekrypteret> Query_S_Id(IQueryable<S__Dekrypteret> q, int s_id)
		{
			return from r in q
				where r.S_Id == s_id
				select r;
		}

		public IQueryable<S__Dekrypteret> Q_S_Id(IQueryable<S__Dekrypteret> q, int s_id)
		{
			return Query_S_Id(q, s_id);
		}

		public IQueryable<S__Dekrypteret> Q_S_Id(IQueryable<S__Dekrypteret> q)
		{
			// Reads S_Id.Value, so calling this while S_Id is null throws
			// InvalidOperationException.
			return Query_S_Id(q, this.S_Id.Value);
		}

		public static IQueryable<S__Dekrypteret> Query_S_Id_B(IQueryable<S__Dekrypteret> q, int from_s_id, int to_s_id)
		{
			// Both bounds are exclusive: with from 10 and to 13, only rows with S_Id 11 and 12
			// match. Rows with a null S_Id never match.
			return from r in q
				where from_s_id < r.S_Id && r.S_Id < to_s_id
				select r;
		}

		public IQueryable<S__Dekrypteret> Q_S_Id_B(IQueryable<S__Dekrypteret> q, int from_s_id, int to_s_id)
		{
			return Query_S_Id_B(q, from_s_id, to_s_id);
		}
	}
}
