/*
 * Maps one row of a four-column table (ProjektNavn, Ydernr, Initialer and a nullable Opdateret
 * timestamp) for LINQ to SQL and data-contract serialization, and builds filters over an
 * IQueryable of these rows. The static Query_ methods add Where conditions; deeper levels first
 * call the ProjektNavn or ProjektNavn-Ydernr filter, so each level adds one condition on top of
 * its parent's. The instance Q_ methods forward to the static ones, and the overloads taking only
 * the query read the filter values from this object's own properties. Nothing is evaluated until
 * the caller enumerates the returned query.
 */
using System;
using System.Linq;
using SentinelLib;
using SentinelLib.Database.SentinelLokal;

namespace SentinelLib.Database.SentinelLokal
{
	/// <summary>
	/// The Table attribute gives no Name, so LINQ to SQL maps the class to a table of the same
	/// name, which is the value TableName repeats.
	/// </summary>
	[System.Data.Linq.Mapping.Table]
	[System.Runtime.Serialization.DataContract]
	public class S__ProjektBrugerRettighed : IS__ProjektBrugerRettighed_Local, IS__ProjektBrugerRettighed_Common
	{
		/// <summary>
		/// These backing fields are named in each Column attribute's Storage, so LINQ to SQL reads
		/// and writes them directly when loading rows instead of going through the setters.
		/// </summary>
		private string _ProjektNavn;
		private string _Ydernr;
		private string _Initialer;
		private DateTime? _Opdateret;

		/// <summary>
		/// The constants repeat the table and property names as text, so renaming a mapped property
		/// without updating its constant makes the two disagree.
		/// </summary>
		public const string TableName = "S__ProjektBrugerRettighed";
		public const string Field_ProjektNavn = "ProjektNavn";
		public const string Field_Ydernr = "Ydernr";
		public const string Field_Initialer = "Initialer";
		public const string Field_Opdateret = "Opdateret";

		public S__ProjektBrugerRettighed()
		{
		}

		[System.Data.Linq.Mapping.Column(Storage = "_ProjektNavn", DbType = "varchar(50)")]
		[System.Runtime.Serialization.DataMember(Order = 1)]
		public string ProjektNavn
		{
			get { return _ProjektNavn; }
			set
			{
				// The setter raises no change notification, so the inequality check only skips
				// storing a value equal to the current one.
				if (_ProjektNavn != value)
				{
					_ProjektNavn = value;
				}
			}
		}

		[System.Data.Linq.Mapping.Column(Storage = "_Ydernr", DbType = "varchar(30)")]
		[System.Runtime.Serialization.DataMember(Order = 2)]
		public string Ydernr
		{
			get { return _Ydernr; }
			set
			{
				if (_Ydernr != value)
				{
					_Ydernr = value;
				}
			}
		}

		[System.Data.Linq.Mapping.Column(Storage = "_Initialer", DbType = "varchar(10)")]
		[System.Runtime.Serialization.DataMember(Order = 3)]
		public string Initialer
		{
			get { return _Initialer; }
			set
			{
				if (_Initialer != value)
				{
					_Initialer = value;
				}
			}
		}

		[System.Data.Linq.Mapping.Column(Storage = "_Opdateret", DbType = "datetime")]
		[System.Runtime.Serialization.DataMember(Order = 4)]
		public DateTime? Opdateret
		{
			get { return _Opdateret; }
			set
			{
				// Comparison of nullable DateTime values is lifted: two nulls count as equal, and
				// null against a value counts as different, so setting null over a date does store
				// it.
				if (_Opdateret != value)
				{
					_Opdateret = value;
				}
			}
		}

		/// <summary>by ProjektNavn</summary>
		public static System.Linq.IQueryable<S__ProjektBrugerRettighed> Query_ProjektNavn(System.Linq.IQueryable<S__ProjektBrugerRettighed> q, string projektnavn)
		{
			// Where only composes the filter onto q; the comparison runs when the query is
			// executed, either translated to SQL or in memory for a local IQueryable.
			return q.Where(r => r.ProjektNavn == projektnavn);
		}
		public System.Linq.IQueryable<S__ProjektBrugerRettighed> Q_ProjektNavn(System.Linq.IQueryable<S__ProjektBrugerRettighed> q, string projektnavn)
		{
			return Query_ProjektNavn(q, projektnavn);
		}
		public System.Linq.IQueryable<S__ProjektBrugerRettighed> Q_ProjektNavn(System.Linq.IQueryable<S__ProjektBrugerRettighed> q)
		{
			// The current object's ProjektNavn is used as the key, so an instance whose
			// ProjektNavn is "A" selects every row whose ProjektNavn is "A".
			return Query_ProjektNavn(q, this.ProjektNavn);
		}
	
		/// <summary>by ProjektNavn(from_projektnavn - to_projektnavn)</summary>
		public static System.Linq.IQueryable<S__ProjektBrugerRettighed> Query_ProjektNavn_B(System.Linq.IQueryable<S__ProjektBrugerRettighed> q, string from_projektnavn, string to_projektnavn)
		{
			// The range is open at the start and closed at the end: with from "B" and to "D", rows
			// with "B" are excluded, "C" and "D" are included, and "DA" is excluded because it
			// sorts after "D".
			return q.Where(r => r.ProjektNavn.CompareTo(from_projektnavn) > 0 && r.ProjektNavn.CompareTo(to_projektnavn) <= 0);
		}
		public System.Linq.IQueryable<S__ProjektBrugerRettighed> Q_ProjektNavn_B(System.Linq.IQueryable<S__ProjektBrugerRettighed> q, string from_projektnavn, string to_projektnavn)
		{
			return Query_ProjektNavn_B(q, from_projektnavn, to_projektnavn);
		}
	
		/// <summary>by ProjektNavn pattern start with</summary>
		public static System.Linq.IQueryable<S__ProjektBrugerRettighed> Query_ProjektNavn_SW(System.Linq.IQueryable<S__ProjektBrugerRettighed> q, string projektnavn)
		{
			// A row matches when its ProjektNavn begins with the given text, so "Pro" matches
			// "Projekt1" but not "XPro".
			return q.Where(r => r.ProjektNavn.StartsWith(projektnavn));
		}
		public System.Linq.IQueryable<S__ProjektBrugerRettighed> Q_ProjektNavn_SW(System.Linq.IQueryable<S__ProjektBrugerRettighed> q, string projektnavn)
		{
			return Query_ProjektNavn_SW(q, projektnavn);
		}
	
		/// <summary>by ProjektNavn-Ydernr</summary>
		public static System.Linq.IQueryable<S__ProjektBrugerRettighed> Query_ProjektNavn_Ydernr(System.Linq.IQueryable<S__ProjektBrugerRettighed> q, string projektnavn, string ydernr)
		{
			// The Ydernr test is ANDed onto the project filter, so both columns must match
			// exactly.
			return Query_ProjektNavn(q, projektnavn).Where(r => r.Ydernr == ydernr);
		}
		public System.Linq.IQueryable<S__ProjektBrugerRettighed> Q_ProjektNavn_Ydernr(System.Linq.IQueryable<S__ProjektBrugerRettighed> q, string projektnavn, string ydernr)
		{
			return Query_ProjektNavn_Ydernr(q, projektnavn, ydernr);
		}
		public System.Linq.IQueryable<S__ProjektBrugerRettighed> Q_ProjektNavn_Ydernr(System.Linq.IQueryable<S__ProjektBrugerRettighed> q)
		{
			// Both key values come from this object, making it a template for its own project and
			// Ydernr.
			return Query_ProjektNavn_Ydernr(q, this.ProjektNavn, this.Ydernr);
		}
	
		/// <summary>by ProjektNavn-Ydernr(from_ydernr - to_ydernr)</summary>
		public static System.Linq.IQueryable<S__ProjektBrugerRettighed> Query_ProjektNavn_Ydernr_B(System.Linq.IQueryable<S__ProjektBrugerRettighed> q, string projektnavn, string from_ydernr, string to_ydernr)
		{
			// The same open-start, closed-end range applies to Ydernr, but only within the single
			// project given.
			return Query_ProjektNavn(q, projektnavn).Where(r => r.Ydernr.CompareTo(from_ydernr) > 0 && r.Ydernr.CompareTo(to_ydernr) <= 0);
		}
		public System.Linq.IQueryable<S__ProjektBrugerRettighed> Q_ProjektNavn_Ydernr_B(System.Linq.IQueryable<S__ProjektBrugerRettighed> q, string projektnavn, string from_ydernr, string to_ydernr)
		{
			return Query_ProjektNavn_Ydernr_B(q, projektnavn, from_ydernr, to_ydernr);
		}
	
		/// <summary>by ProjektNavn-Ydernr pattern start with</summary>
		public static System.Linq.IQueryable<S__ProjektBrugerRettighed> Query_ProjektNavn_Ydernr_SW(System.Linq.IQueryable<S__ProjektBrugerRettighed> q, string projektnavn, string ydernr)
		{
			// Project is matched exactly while only Ydernr is matched by prefix.
			return Query_ProjektNavn(q, projektnavn).Where(r => r.Ydernr.StartsWith(ydernr));
		}
		public System.Linq.IQueryable<S__ProjektBrugerRettighed> Q_ProjektNavn_Ydernr_SW(System.Linq.IQueryable<S__ProjektBrugerRettighed> q, string projektnavn, string ydernr)
		{
			return Query_ProjektNavn_Ydernr_SW(q, projektnavn, ydernr);
		}
	
		/// <summary>by ProjektNavn-Ydernr-Initialer</summary>
		public static System.Linq.IQueryable<S__ProjektBrugerRettighed> Query_ProjektNavn_Ydernr_Initialer(System.Linq.IQueryable<S__ProjektBrugerRettighed> q, string projektnavn, string ydernr, string initialer)
		{
			// Chaining all three exact tests selects rows matching the full three-column key;
			// Opdateret is not used by any filter.
			return Query_ProjektNavn_Ydernr(q, projektnavn, ydernr).Where(r => r.Initialer == initialer);
		}
		public System.Linq.IQueryable<S__ProjektBrugerRettighed> Q_ProjektNavn_Ydernr_Initialer(System.Linq.IQueryable<S__ProjektBrugerRettighed> q, string projektnavn, string ydernr, string initialer)
		{
			return Query_ProjektNavn_Ydernr_Initialer(q, projektnavn, ydernr, initialer);
		}
		public System.Linq.IQueryable<S__ProjektBrugerRettighed> Q_ProjektNavn_Ydernr_Initialer(System.Linq.IQueryable<S__ProjektBrugerRettighed> q)
		{
			// Taking all three values from this object finds the rows sharing this instance's key,
			// whatever their Opdateret.
			return Query_ProjektNavn_Ydernr_Initialer(q, this.ProjektNavn, this.Ydernr, this.Initialer);
		}
	
		/// <summary>by ProjektNavn-Ydernr-Initialer(from_initialer - to_initialer)</summary>
		public static System.Linq.IQueryable<S__ProjektBrugerRettighed> Query_ProjektNavn_Ydernr_Initialer_B(System.Linq.IQueryable<S__ProjektBrugerRettighed> q, string projektnavn, string ydernr, string from_initialer, string to_initialer)
		{
			// Project and Ydernr must match exactly, and Initialer falls in the range that
			// excludes from_initialer and includes to_initialer.
			return Query_ProjektNavn_Ydernr(q, projektnavn, ydernr).Where(r => r.Initialer.CompareTo(from_initialer) > 0 && r.Initialer.CompareTo(to_initialer) <= 0);
		}
		public System.Linq.IQueryable<S__ProjektBrugerRettighed> Q_ProjektNavn_Ydernr_Initialer_B(System.Linq.IQueryable<S__ProjektBrugerRettighed> q, string projektnavn, string ydernr, string from_initialer, string to_initialer)
		{
			return Query_ProjektNavn_Ydernr_Initialer_B(q, projektnavn, ydernr, from_initialer, to_initialer);
		}
	
		/// <summary>by ProjektNavn-Ydernr-Initialer pattern start with</summary>
		public static System.Linq.IQueryable<S__ProjektBrugerRettighed> Query_ProjektNavn_Ydernr_Initialer_SW(System.Linq.IQueryable<S__ProjektBrugerRettighed> q, string projektnavn, string ydernr, string initialer)
		{
			// Only the last key column is matched by prefix; the first two must match exactly.
			return Query_ProjektNavn_Ydernr(q, projektnavn, ydernr).Where(r => r.Initialer.StartsWith(initialer));
		}
		public System.Linq.IQueryable<S__ProjektBrugerRettighed> Q_ProjektNavn_Ydernr_Initialer_SW(System.Linq.IQueryable<S__ProjektBrugerRettighed> q, string projektnavn, string ydernr, string initialer)
		{
			return Query_ProjektNavn_Ydernr_Initialer_SW(q, projektnavn, ydernr, initialer);
		}
	
	}
}
