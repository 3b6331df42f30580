/*
 * Gives the data context named entry points for querying PatientInfoRelation rows. Each method
 * passes its arguments straight to the static Query_ method with the same suffix on
 * PatientInfoRelation and returns that method's IQueryable. Nearly every name comes as a pair: one
 * overload takes an existing query q, and the other roots the same call at this context's table
 * through GetTable<PatientInfoRelation>(). Because every result is again an
 * IQueryable<PatientInfoRelation>, the output of one call can be fed as q to the next, so filters
 * can be stacked. No method here keeps state, checks an argument or reorders arguments, so what
 * each query matches is decided entirely by PatientInfoRelation.
 */
using System;
using System.Linq;
using System.Diagnostics.CodeAnalysis;
using System.Security.Claims;

using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data.Sql;

using System.Data.Linq;

namespace SentinelLib.Database.SentinelLokal
{
	public partial class FasteTabellerContext : DataContext
	{
		/// <summary>
		/// Roots the call at the whole table, so no restriction from an earlier query applies.
		/// from_opdateret and to_opdateret are both DateTime, so swapping them at a call site
		/// compiles without warning and reaches the static method swapped.
		/// </summary>
		public IQueryable<PatientInfoRelation> QPatientInfoRelation_Opdateret_B(DateTime from_opdateret, DateTime to_opdateret)
		{
			return PatientInfoRelation.Query_Opdateret_B(this.GetTable<PatientInfoRelation>(), from_opdateret, to_opdateret);
		}
			
		/// <summary>
		/// q is handed on unchanged as the first argument; the method neither inspects it nor
		/// checks that it came from this context. The output of another wrapper, such as
		/// QPatientInfoRelation_Ydernr("x"), can be passed here as q because the types match.
		/// </summary>
		public IQueryable<PatientInfoRelation> QPatientInfoRelation_Opdateret_SynkGodkendtRegel(IQueryable<PatientInfoRelation> q, DateTime opdateret, int synkgodkendtregel)
		{
			return PatientInfoRelation.Query_Opdateret_SynkGodkendtRegel(q, opdateret, synkgodkendtregel);
		}
		
		/// <summary>
		/// Same static call as the overload above, with GetTable&lt;PatientInfoRelation&gt;() in
		/// place of q. Calling the q overload with that table therefore reaches the static method
		/// with identical arguments.
		/// </summary>
		public IQueryable<PatientInfoRelation> QPatientInfoRelation_Opdateret_SynkGodkendtRegel(DateTime opdateret, int synkgodkendtregel)
		{
			return PatientInfoRelation.Query_Opdateret_SynkGodkendtRegel(this.GetTable<PatientInfoRelation>(), opdateret, synkgodkendtregel);
		}
		
		/// <summary>
		/// The _B form keeps opdateret as a single value and replaces the single synkgodkendtregel
		/// with from_ and to_ values, passed in that order. All three parameters are value types,
		/// so none can be null here, and a reversed int pair such as 9 then 3 is forwarded exactly
		/// as given.
		/// </summary>
		public IQueryable<PatientInfoRelation> QPatientInfoRelation_Opdateret_SynkGodkendtRegel_B(IQueryable<PatientInfoRelation> q, DateTime opdateret, int from_synkgodkendtregel, int to_synkgodkendtregel)
		{
			return PatientInfoRelation.Query_Opdateret_SynkGodkendtRegel_B(q, opdateret, from_synkgodkendtregel, to_synkgodkendtregel);
		}
		
		/// <summary>
		/// Table-rooted twin of the range call above. Any exception from GetTable or from the
		/// static method is not caught and reaches the caller.
		/// </summary>
		public IQueryable<PatientInfoRelation> QPatientInfoRelation_Opdateret_SynkGodkendtRegel_B(DateTime opdateret, int from_synkgodkendtregel, int to_synkgodkendtregel)
		{
			return PatientInfoRelation.Query_Opdateret_SynkGodkendtRegel_B(this.GetTable<PatientInfoRelation>(), opdateret, from_synkgodkendtregel, to_synkgodkendtregel);
		}
		
		/// <summary>
		/// opdateret comes first in every member of this family. In the
		/// SynkGodkendtTidspunkt_..._Opdateret family further down, opdateret comes last instead,
		/// which is worth keeping in mind when moving between the two. ydernr is forwarded as
		/// given, with no trimming or null check.
		/// </summary>
		public IQueryable<PatientInfoRelation> QPatientInfoRelation_Opdateret_SynkGodkendtRegel_Ydernr(IQueryable<PatientInfoRelation> q, DateTime opdateret, int synkgodkendtregel, string ydernr)
		{
			return PatientInfoRelation.Query_Opdateret_SynkGodkendtRegel_Ydernr(q, opdateret, synkgodkendtregel, ydernr);
		}
		
		/// <summary>
		/// Starts from the full table, so the only restrictions are the three values given. Passing
		/// this method's result to another q overload narrows it further only to the extent that
		/// method's static counterpart builds on q.
		/// </summary>
		public IQueryable<PatientInfoRelation> QPatientInfoRelation_Opdateret_SynkGodkendtRegel_Ydernr(DateTime opdateret, int synkgodkendtregel, string ydernr)
		{
			return PatientInfoRelation.Query_Opdateret_SynkGodkendtRegel_Ydernr(this.GetTable<PatientInfoRelation>(), opdateret, synkgodkendtregel, ydernr);
		}
		
		/// <summary>
		/// opdateret and synkgodkendtregel stay single values, and only ydernr becomes a from_/to_
		/// pair. from_ydernr and to_ydernr are both strings, so an accidental swap compiles and is
		/// forwarded as is.
		/// </summary>
		public IQueryable<PatientInfoRelation> QPatientInfoRelation_Opdateret_SynkGodkendtRegel_Ydernr_B(IQueryable<PatientInfoRelation> q, DateTime opdateret, int synkgodkendtregel, string from_ydernr, string to_ydernr)
		{
			return PatientInfoRelation.Query_Opdateret_SynkGodkendtRegel_Ydernr_B(q, opdateret, synkgodkendtregel, from_ydernr, to_ydernr);
		}
		
		/// <summary>
		/// Table-rooted form of the ydernr range call. The wrapper passes null strings through
		/// untouched, so how a null bound behaves is up to the static method.
		/// </summary>
		public IQueryable<PatientInfoRelation> QPatientInfoRelation_Opdateret_SynkGodkendtRegel_Ydernr_B(DateTime opdateret, int synkgodkendtregel, string from_ydernr, string to_ydernr)
		{
			return PatientInfoRelation.Query_Opdateret_SynkGodkendtRegel_Ydernr_B(this.GetTable<PatientInfoRelation>(), opdateret, synkgodkendtregel, from_ydernr, to_ydernr);
		}
		
		/// <summary>
		/// The _SW form has the same parameter list as the plain Opdateret_SynkGodkendtRegel_Ydernr
		/// call; only the static method it reaches differs. Switching a caller between the two
		/// changes which Query_ method runs, not what is passed.
		/// </summary>
		public IQueryable<PatientInfoRelation> QPatientInfoRelation_Opdateret_SynkGodkendtRegel_Ydernr_SW(IQueryable<PatientInfoRelation> q, DateTime opdateret, int synkgodkendtregel, string ydernr)
		{
			return PatientInfoRelation.Query_Opdateret_SynkGodkendtRegel_Ydernr_SW(q, opdateret, synkgodkendtregel, ydernr);
		}
		
		/// <summary>
		/// Table-rooted twin of the _SW call above, with arguments in the same order.
		/// </summary>
		public IQueryable<PatientInfoRelation> QPatientInfoRelation_Opdateret_SynkGodkendtRegel_Ydernr_SW(DateTime opdateret, int synkgodkendtregel, string ydernr)
		{
			return PatientInfoRelation.Query_Opdateret_SynkGodkendtRegel_Ydernr_SW(this.GetTable<PatientInfoRelation>(), opdateret, synkgodkendtregel, ydernr);
		}
		
		/// <summary>
		/// ydernr and cpr are adjacent string parameters. Writing them in the wrong order compiles
		/// and hands the static method the values swapped, and nothing in this method detects it.
		/// </summary>
		public IQueryable<PatientInfoRelation> QPatientInfoRelation_Opdateret_SynkGodkendtRegel_Ydernr_Cpr(IQueryable<PatientInfoRelation> q, DateTime opdateret, int synkgodkendtregel, string ydernr, string cpr)
		{
			return PatientInfoRelation.Query_Opdateret_SynkGodkendtRegel_Ydernr_Cpr(q, opdateret, synkgodkendtregel, ydernr, cpr);
		}
		
		/// <summary>
		/// Same four values as the q overload above, rooted at the table, so the query covers rows
		/// from the whole table rather than a prior selection.
		/// </summary>
		public IQueryable<PatientInfoRelation> QPatientInfoRelation_Opdateret_SynkGodkendtRegel_Ydernr_Cpr(DateTime opdateret, int synkgodkendtregel, string ydernr, string cpr)
		{
			return PatientInfoRelation.Query_Opdateret_SynkGodkendtRegel_Ydernr_Cpr(this.GetTable<PatientInfoRelation>(), opdateret, synkgodkendtregel, ydernr, cpr);
		}
		
		/// <summary>
		/// Only the last field, cpr, becomes a from_/to_ pair; opdateret, synkgodkendtregel and
		/// ydernr stay single values. That follows the pattern of the other _B names here, where
		/// the range always applies to the last field in the name.
		/// </summary>
		public IQueryable<PatientInfoRelation> QPatientInfoRelation_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_B(IQueryable<PatientInfoRelation> q, DateTime opdateret, int synkgodkendtregel, string ydernr, string from_cpr, string to_cpr)
		{
			return PatientInfoRelation.Query_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_B(q, opdateret, synkgodkendtregel, ydernr, from_cpr, to_cpr);
		}
		
		/// <summary>
		/// Table-rooted form of the cpr range call, with the from_cpr and to_cpr order kept as
		/// given.
		/// </summary>
		public IQueryable<PatientInfoRelation> QPatientInfoRelation_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_B(DateTime opdateret, int synkgodkendtregel, string ydernr, string from_cpr, string to_cpr)
		{
			return PatientInfoRelation.Query_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_B(this.GetTable<PatientInfoRelation>(), opdateret, synkgodkendtregel, ydernr, from_cpr, to_cpr);
		}
		
		/// <summary>
		/// Matches the plain Ydernr_Cpr signature exactly, so a call can be switched to the _SW
		/// static method by renaming alone.
		/// </summary>
		public IQueryable<PatientInfoRelation> QPatientInfoRelation_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_SW(IQueryable<PatientInfoRelation> q, DateTime opdateret, int synkgodkendtregel, string ydernr, string cpr)
		{
			return PatientInfoRelation.Query_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_SW(q, opdateret, synkgodkendtregel, ydernr, cpr);
		}
		
		/// <summary>
		/// Table-rooted _SW call; like every wrapper here it is a single return statement with no
		/// branching.
		/// </summary>
		public IQueryable<PatientInfoRelation> QPatientInfoRelation_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_SW(DateTime opdateret, int synkgodkendtregel, string ydernr, string cpr)
		{
			return PatientInfoRelation.Query_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_SW(this.GetTable<PatientInfoRelation>(), opdateret, synkgodkendtregel, ydernr, cpr);
		}
		
		/// <summary>
		/// The SynkGodkendtTidspunkt family takes a DateTime first where the Opdateret family also
		/// takes a DateTime first. Passing an opdateret value here by mistake compiles because the
		/// types match, so the name chosen is the only guard.
		/// </summary>
		public IQueryable<PatientInfoRelation> QPatientInfoRelation_SynkGodkendtTidspunkt(IQueryable<PatientInfoRelation> q, DateTime synkgodkendttidspunkt)
		{
			return PatientInfoRelation.Query_SynkGodkendtTidspunkt(q, synkgodkendttidspunkt);
		}
		
		/// <summary>
		/// Roots the one-field synkgodkendttidspunkt query at the whole table. This is the usual
		/// starting point when q chaining begins from this field.
		/// </summary>
		public IQueryable<PatientInfoRelation> QPatientInfoRelation_SynkGodkendtTidspunkt(DateTime synkgodkendttidspunkt)
		{
			return PatientInfoRelation.Query_SynkGodkendtTidspunkt(this.GetTable<PatientInfoRelation>(), synkgodkendttidspunkt);
		}
		
		/// <summary>
		/// Both bounds are DateTime values and cannot be null. A pair given in reverse order, such
		/// as noon before morning, is forwarded unchanged.
		/// </summary>
		public IQueryable<PatientInfoRelation> QPatientInfoRelation_SynkGodkendtTidspunkt_B(IQueryable<PatientInfoRelation> q, DateTime from_synkgodkendttidspunkt, DateTime to_synkgodkendttidspunkt)
		{
			return PatientInfoRelation.Query_SynkGodkendtTidspunkt_B(q, from_synkgodkendttidspunkt, to_synkgodkendttidspunkt);
		}
		
		/// <summary>
		/// Table-rooted twin of the time range above; GetTable is called afresh on each call.
		/// </summary>
		public IQueryable<PatientInfoRelation> QPatientInfoRelation_SynkGodkendtTidspunkt_B(DateTime from_synkgodkendttidspunkt, DateTime to_synkgodkendttidspunkt)
		{
			return PatientInfoRelation.Query_SynkGodkendtTidspunkt_B(this.GetTable<PatientInfoRelation>(), from_synkgodkendttidspunkt, to_synkgodkendttidspunkt);
		}
		
		/// <summary>
		/// Adds synkgodkendtregel after the time. The pair of overloads follows the same q/table
		/// split as every other name in this class.
		/// </summary>
		public IQueryable<PatientInfoRelation> QPatientInfoRelation_SynkGodkendtTidspunkt_SynkGodkendtRegel(IQueryable<PatientInfoRelation> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel)
		{
			return PatientInfoRelation.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel(q, synkgodkendttidspunkt, synkgodkendtregel);
		}
		
		/// <summary>
		/// Same as above, rooted at the table.
		/// </summary>
		public IQueryable<PatientInfoRelation> QPatientInfoRelation_SynkGodkendtTidspunkt_SynkGodkendtRegel(DateTime synkgodkendttidspunkt, int synkgodkendtregel)
		{
			return PatientInfoRelation.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel(this.GetTable<PatientInfoRelation>(), synkgodkendttidspunkt, synkgodkendtregel);
		}
		
		/// <summary>
		/// The time stays a single value, while synkgodkendtregel becomes an int from_/to_ pair.
		/// Int parameters make null impossible for all three arguments.
		/// </summary>
		public IQueryable<PatientInfoRelation> QPatientInfoRelation_SynkGodkendtTidspunkt_SynkGodkendtRegel_B(IQueryable<PatientInfoRelation> q, DateTime synkgodkendttidspunkt, int from_synkgodkendtregel, int to_synkgodkendtregel)
		{
			return PatientInfoRelation.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_B(q, synkgodkendttidspunkt, from_synkgodkendtregel, to_synkgodkendtregel);
		}
		
		/// <summary>
		/// Table-rooted form of the rule range call.
		/// </summary>
		public IQueryable<PatientInfoRelation> QPatientInfoRelation_SynkGodkendtTidspunkt_SynkGodkendtRegel_B(DateTime synkgodkendttidspunkt, int from_synkgodkendtregel, int to_synkgodkendtregel)
		{
			return PatientInfoRelation.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_B(this.GetTable<PatientInfoRelation>(), synkgodkendttidspunkt, from_synkgodkendtregel, to_synkgodkendtregel);
		}
		
		/// <summary>
		/// ydernr is added as a third filter value. Like every string parameter here it may be
		/// null, and it is forwarded without any check.
		/// </summary>
		public IQueryable<PatientInfoRelation> QPatientInfoRelation_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr(IQueryable<PatientInfoRelation> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr)
		{
			return PatientInfoRelation.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr);
		}
		
		/// <summary>
		/// Table-rooted twin; the argument order matches the q overload minus q.
		/// </summary>
		public IQueryable<PatientInfoRelation> QPatientInfoRelation_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr(DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr)
		{
			return PatientInfoRelation.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr(this.GetTable<PatientInfoRelation>(), synkgodkendttidspunkt, synkgodkendtregel, ydernr);
		}
		
		/// <summary>
		/// Range over ydernr only, with the time and rule held as single values.
		/// </summary>
		public IQueryable<PatientInfoRelation> QPatientInfoRelation_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_B(IQueryable<PatientInfoRelation> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string from_ydernr, string to_ydernr)
		{
			return PatientInfoRelation.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_B(q, synkgodkendttidspunkt, synkgodkendtregel, from_ydernr, to_ydernr);
		}
		
		/// <summary>
		/// Table-rooted form of the ydernr range call.
		/// </summary>
		public IQueryable<PatientInfoRelation> QPatientInfoRelation_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_B(DateTime synkgodkendttidspunkt, int synkgodkendtregel, string from_ydernr, string to_ydernr)
		{
			return PatientInfoRelation.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_B(this.GetTable<PatientInfoRelation>(), synkgodkendttidspunkt, synkgodkendtregel, from_ydernr, to_ydernr);
		}
		
		/// <summary>
		/// The _SW form reuses the plain signature; only the static target differs.
		/// </summary>
		public IQueryable<PatientInfoRelation> QPatientInfoRelation_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_SW(IQueryable<PatientInfoRelation> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr)
		{
			return PatientInfoRelation.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_SW(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr);
		}
		
		/// <summary>
		/// Table-rooted _SW call with the same three values.
		/// </summary>
		public IQueryable<PatientInfoRelation> QPatientInfoRelation_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_SW(DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr)
		{
			return PatientInfoRelation.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_SW(this.GetTable<PatientInfoRelation>(), synkgodkendttidspunkt, synkgodkendtregel, ydernr);
		}
		
		/// <summary>
		/// The string pair ydernr then cpr follows the same order as in the Opdateret family, so
		/// callers moving between the families can keep that part of the argument list unchanged.
		/// </summary>
		public IQueryable<PatientInfoRelation> QPatientInfoRelation_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr(IQueryable<PatientInfoRelation> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr)
		{
			return PatientInfoRelation.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr, cpr);
		}
		
		/// <summary>
		/// Table-rooted form; the four values are the only restrictions applied on top of the full
		/// table.
		/// </summary>
		public IQueryable<PatientInfoRelation> QPatientInfoRelation_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr(DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr)
		{
			return PatientInfoRelation.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr(this.GetTable<PatientInfoRelation>(), synkgodkendttidspunkt, synkgodkendtregel, ydernr, cpr);
		}
		
		/// <summary>
		/// cpr becomes the range; synkgodkendttidspunkt, synkgodkendtregel and ydernr stay single
		/// values.
		/// </summary>
		public IQueryable<PatientInfoRelation> QPatientInfoRelation_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_B(IQueryable<PatientInfoRelation> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string from_cpr, string to_cpr)
		{
			return PatientInfoRelation.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_B(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr, from_cpr, to_cpr);
		}
		
		/// <summary>
		/// Table-rooted twin of the cpr range call.
		/// </summary>
		public IQueryable<PatientInfoRelation> QPatientInfoRelation_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_B(DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string from_cpr, string to_cpr)
		{
			return PatientInfoRelation.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_B(this.GetTable<PatientInfoRelation>(), synkgodkendttidspunkt, synkgodkendtregel, ydernr, from_cpr, to_cpr);
		}
		
		/// <summary>
		/// Same shape as the plain Ydernr_Cpr call in this family, routed to the _SW static method.
		/// </summary>
		public IQueryable<PatientInfoRelation> QPatientInfoRelation_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_SW(IQueryable<PatientInfoRelation> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr)
		{
			return PatientInfoRelation.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_SW(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr, cpr);
		}
		
		/// <summary>
		/// Table-rooted _SW call.
		/// </summary>
		public IQueryable<PatientInfoRelation> QPatientInfoRelation_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_SW(DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr)
		{
			return PatientInfoRelation.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_SW(this.GetTable<PatientInfoRelation>(), synkgodkendttidspunkt, synkgodkendtregel, ydernr, cpr);
		}
		
		/// <summary>
		/// Takes two DateTime values, synkgodkendttidspunkt first and opdateret last, separated by
		/// three other parameters. Giving them in the other order still compiles, so the position
		/// in the argument list is what decides which field each value is matched against.
		/// </summary>
		public IQueryable<PatientInfoRelation> QPatientInfoRelation_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret(IQueryable<PatientInfoRelation> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr, DateTime opdateret)
		{
			return PatientInfoRelation.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr, cpr, opdateret);
		}
		
		/// <summary>
		/// Table-rooted form of the five-value call, with the argument order unchanged.
		/// </summary>
		public IQueryable<PatientInfoRelation> QPatientInfoRelation_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret(DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr, DateTime opdateret)
		{
			return PatientInfoRelation.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret(this.GetTable<PatientInfoRelation>(), synkgodkendttidspunkt, synkgodkendtregel, ydernr, cpr, opdateret);
		}
		
		/// <summary>
		/// Three DateTime parameters appear here: synkgodkendttidspunkt, then from_opdateret and
		/// to_opdateret at the end. The range applies only to opdateret, the last field in the
		/// name.
		/// </summary>
		public IQueryable<PatientInfoRelation> QPatientInfoRelation_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret_B(IQueryable<PatientInfoRelation> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr, DateTime from_opdateret, DateTime to_opdateret)
		{
			return PatientInfoRelation.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret_B(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr, cpr, from_opdateret, to_opdateret);
		}
		
		/// <summary>
		/// Table-rooted twin of the opdateret range call.
		/// </summary>
		public IQueryable<PatientInfoRelation> QPatientInfoRelation_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret_B(DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr, DateTime from_opdateret, DateTime to_opdateret)
		{
			return PatientInfoRelation.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret_B(this.GetTable<PatientInfoRelation>(), synkgodkendttidspunkt, synkgodkendtregel, ydernr, cpr, from_opdateret, to_opdateret);
		}
		
		/// <summary>
		/// The simplest single-field query, and a natural first link in a chain. For example,
		/// QPatientInfoRelation_Ydernr("x") can be passed as q to
		/// QPatientInfoRelation_SynkGodkendtTidspunkt.
		/// </summary>
		public IQueryable<PatientInfoRelation> QPatientInfoRelation_Ydernr(IQueryable<PatientInfoRelation> q, string ydernr)
		{
			return PatientInfoRelation.Query_Ydernr(q, ydernr);
		}
		
		/// <summary>
		/// Starts from the full table with only ydernr given.
		/// </summary>
		public IQueryable<PatientInfoRelation> QPatientInfoRelation_Ydernr(string ydernr)
		{
			return PatientInfoRelation.Query_Ydernr(this.GetTable<PatientInfoRelation>(), ydernr);
		}
		
		/// <summary>
		/// Both bounds are strings and may be null; the wrapper passes them on in the order given.
		/// </summary>
		public IQueryable<PatientInfoRelation> QPatientInfoRelation_Ydernr_B(IQueryable<PatientInfoRelation> q, string from_ydernr, string to_ydernr)
		{
			return PatientInfoRelation.Query_Ydernr_B(q, from_ydernr, to_ydernr);
		}
		
		/// <summary>
		/// Table-rooted form of the ydernr range.
		/// </summary>
		public IQueryable<PatientInfoRelation> QPatientInfoRelation_Ydernr_B(string from_ydernr, string to_ydernr)
		{
			return PatientInfoRelation.Query_Ydernr_B(this.GetTable<PatientInfoRelation>(), from_ydernr, to_ydernr);
		}
		
		/// <summary>
		/// The _SW counterpart of QPatientInfoRelation_Ydernr, with the same single string
		/// argument.
		/// </summary>
		public IQueryable<PatientInfoRelation> QPatientInfoRelation_Ydernr_SW(IQueryable<PatientInfoRelation> q, string ydernr)
		{
			return PatientInfoRelation.Query_Ydernr_SW(q, ydernr);
		}
		
		/// <summary>
		/// Table-rooted _SW call.
		/// </summary>
		public IQueryable<PatientInfoRelation> QPatientInfoRelation_Ydernr_SW(string ydernr)
		{
			return PatientInfoRelation.Query_Ydernr_SW(this.GetTable<PatientInfoRelation>(), ydernr);
		}
		
		/// <summary>
		/// Two string filters, ydernr then cpr. This family has no date or rule values, so the two
		/// can only be told apart by their position in the argument list.
		/// </summary>
		public IQueryable<PatientInfoRelation> QPatientInfoRelation_Ydernr_Cpr(IQueryable<PatientInfoRelation> q, string ydernr, string cpr)
		{
			return PatientInfoRelation.Query_Ydernr_Cpr(q, ydernr, cpr);
		}
		
		/// <summary>
		/// Table-rooted twin of the ydernr and cpr call.
		/// </summary>
		public IQueryable<PatientInfoRelation> QPatientInfoRelation_Ydernr_Cpr(string ydernr, string cpr)
		{
			return PatientInfoRelation.Query_Ydernr_Cpr(this.GetTable<PatientInfoRelation>(), ydernr, cpr);
		}
		
		/// <summary>
		/// ydernr stays a single value while cpr becomes the from_/to_ pair.
		/// </summary>
		public IQueryable<PatientInfoRelation> QPatientInfoRelation_Ydernr_Cpr_B(IQueryable<PatientInfoRelation> q, string ydernr, string from_cpr, string to_cpr)
		{
			return PatientInfoRelation.Query_Ydernr_Cpr_B(q, ydernr, from_cpr, to_cpr);
		}
		
		/// <summary>
		/// Table-rooted form of the cpr range call.
		/// </summary>
		public IQueryable<PatientInfoRelation> QPatientInfoRelation_Ydernr_Cpr_B(string ydernr, string from_cpr, string to_cpr)
		{
			return PatientInfoRelation.Query_Ydernr_Cpr_B(this.GetTable<PatientInfoRelation>(), ydernr, from_cpr, to_cpr);
		}
		
		/// <summary>
		/// The _SW call with the plain Ydernr_Cpr signature.
		/// </summary>
		public IQueryable<PatientInfoRelation> QPatientInfoRelation_Ydernr_Cpr_SW(IQueryable<PatientInfoRelation> q, string ydernr, string cpr)
		{
			return PatientInfoRelation.Query_Ydernr_Cpr_SW(q, ydernr, cpr);
		}
		
		/// <summary>
		/// Table-rooted _SW call.
		/// </summary>
		public IQueryable<PatientInfoRelation> QPatientInfoRelation_Ydernr_Cpr_SW(string ydernr, string cpr)
		{
			return PatientInfoRelation.Query_Ydernr_Cpr_SW(this.GetTable<PatientInfoRelation>(), ydernr, cpr);
		}
		
		/// <summary>
		/// fratabel is a third string after ydernr and cpr. All three can be exchanged by mistake
		/// without a compile error, so the argument order must follow the name.
		/// </summary>
		public IQueryable<PatientInfoRelation> QPatientInfoRelation_Ydernr_Cpr_FraTabel(IQueryable<PatientInfoRelation> q, string ydernr, string cpr, string fratabel)
		{
			return PatientInfoRelation.Query_Ydernr_Cpr_FraTabel(q, ydernr, cpr, fratabel);
		}
		
		/// <summary>
		/// Table-rooted form with the three string values.
		/// </summary>
		public IQueryable<PatientInfoRelation> QPatientInfoRelation_Ydernr_Cpr_FraTabel(string ydernr, string cpr, string fratabel)
		{
			return PatientInfoRelation.Query_Ydernr_Cpr_FraTabel(this.GetTable<PatientInfoRelation>(), ydernr, cpr, fratabel);
		}
		
		/// <summary>
		/// Only fratabel becomes the range; ydernr and cpr stay single values.
		/// </summary>
		public IQueryable<PatientInfoRelation> QPatientInfoRelation_Ydernr_Cpr_FraTabel_B(IQueryable<PatientInfoRelation> q, string ydernr, string cpr, string from_fratabel, string to_fratabel)
		{
			return PatientInfoRelation.Query_Ydernr_Cpr_FraTabel_B(q, ydernr, cpr, from_fratabel, to_fratabel);
		}
		
		/// <summary>
		/// Table-rooted twin of the fratabel range call.
		/// </summary>
		public IQueryable<PatientInfoRelation> QPatientInfoRelation_Ydernr_Cpr_FraTabel_B(string ydernr, string cpr, string from_fratabel, string to_fratabel)
		{
			return PatientInfoRelation.Query_Ydernr_Cpr_FraTabel_B(this.GetTable<PatientInfoRelation>(), ydernr, cpr, from_fratabel, to_fratabel);
		}
		
		/// <summary>
		/// The _SW form of the fratabel call, with the same parameters as the plain one.
		/// </summary>
		public IQueryable<PatientInfoRelation> QPatientInfoRelation_Ydernr_Cpr_FraTabel_SW(IQueryable<PatientInfoRelation> q, string ydernr, string cpr, string fratabel)
		{
			return PatientInfoRelation.Query_Ydernr_Cpr_FraTabel_SW(q, ydernr, cpr, fratabel);
		}
		
		/// <summary>
		/// Table-rooted _SW call.
		/// </summary>
		public IQueryable<PatientInfoRelation> QPatientInfoRelation_Ydernr_Cpr_FraTabel_SW(string ydernr, string cpr, string fratabel)
		{
			return PatientInfoRelation.Query_Ydernr_Cpr_FraTabel_SW(this.GetTable<PatientInfoRelation>(), ydernr, cpr, fratabel);
		}
		
		/// <summary>
		/// fras_id is the first int in this family. Being a value type, it cannot be null, unlike
		/// the three strings before it.
		/// </summary>
		public IQueryable<PatientInfoRelation> QPatientInfoRelation_Ydernr_Cpr_FraTabel_FraS_Id(IQueryable<PatientInfoRelation> q, string ydernr, string cpr, string fratabel, int fras_id)
		{
			return PatientInfoRelation.Query_Ydernr_Cpr_FraTabel_FraS_Id(q, ydernr, cpr, fratabel, fras_id);
		}
		
		/// <summary>
		/// Table-rooted form of the four-value call.
		/// </summary>
		public IQueryable<PatientInfoRelation> QPatientInfoRelation_Ydernr_Cpr_FraTabel_FraS_Id(string ydernr, string cpr, string fratabel, int fras_id)
		{
			return PatientInfoRelation.Query_Ydernr_Cpr_FraTabel_FraS_Id(this.GetTable<PatientInfoRelation>(), ydernr, cpr, fratabel, fras_id);
		}
		
		/// <summary>
		/// from_fras_id and to_fras_id are forwarded in the order given, so a reversed pair such as
		/// 10 then 2 reaches the static method reversed.
		/// </summary>
		public IQueryable<PatientInfoRelation> QPatientInfoRelation_Ydernr_Cpr_FraTabel_FraS_Id_B(IQueryable<PatientInfoRelation> q, string ydernr, string cpr, string fratabel, int from_fras_id, int to_fras_id)
		{
			return PatientInfoRelation.Query_Ydernr_Cpr_FraTabel_FraS_Id_B(q, ydernr, cpr, fratabel, from_fras_id, to_fras_id);
		}
		
		/// <summary>
		/// Table-rooted twin of the fras_id range.
		/// </summary>
		public IQueryable<PatientInfoRelation> QPatientInfoRelation_Ydernr_Cpr_FraTabel_FraS_Id_B(string ydernr, string cpr, string fratabel, int from_fras_id, int to_fras_id)
		{
			return PatientInfoRelation.Query_Ydernr_Cpr_FraTabel_FraS_Id_B(this.GetTable<PatientInfoRelation>(), ydernr, cpr, fratabel, from_fras_id, to_fras_id);
		}
		
		/// <summary>
		/// relationtype is a fourth string. It comes after the int fras_id, so the int separates it
		/// from the other strings in the argument list.
		/// </summary>
		public IQueryable<PatientInfoRelation> QPatientInfoRelation_Ydernr_Cpr_FraTabel_FraS_Id_RelationType(IQueryable<PatientInfoRelation> q, string ydernr, string cpr, string fratabel, int fras_id, string relationtype)
		{
			return PatientInfoRelation.Query_Ydernr_Cpr_FraTabel_FraS_Id_RelationType(q, ydernr, cpr, fratabel, fras_id, relationtype);
		}
		
		/// <summary>
		/// Table-rooted form with five values.
		/// </summary>
		public IQueryable<PatientInfoRelation> QPatientInfoRelation_Ydernr_Cpr_FraTabel_FraS_Id_RelationType(string ydernr, string cpr, string fratabel, int fras_id, string relationtype)
		{
			return PatientInfoRelation.Query_Ydernr_Cpr_FraTabel_FraS_Id_RelationType(this.GetTable<PatientInfoRelation>(), ydernr, cpr, fratabel, fras_id, relationtype);
		}
		
		/// <summary>
		/// The range applies to relationtype only; the four earlier values stay single values.
		/// </summary>
		public IQueryable<PatientInfoRelation> QPatientInfoRelation_Ydernr_Cpr_FraTabel_FraS_Id_RelationType_B(IQueryable<PatientInfoRelation> q, string ydernr, string cpr, string fratabel, int fras_id, string from_relationtype, string to_relationtype)
		{
			return PatientInfoRelation.Query_Ydernr_Cpr_FraTabel_FraS_Id_RelationType_B(q, ydernr, cpr, fratabel, fras_id, from_relationtype, to_relationtype);
		}
		
		/// <summary>
		/// Table-rooted form of the relationtype range call.
		/// </summary>
		public IQueryable<PatientInfoRelation> QPatientInfoRelation_Ydernr_Cpr_FraTabel_FraS_Id_RelationType_B(string ydernr, string cpr, string fratabel, int fras_id, string from_relationtype, string to_relationtype)
		{
			return PatientInfoRelation.Query_Ydernr_Cpr_FraTabel_FraS_Id_RelationType_B(this.GetTable<PatientInfoRelation>(), ydernr, cpr, fratabel, fras_id, from_relationtype, to_relationtype);
		}
		
		/// <summary>
		/// Same parameters as the plain relationtype call, routed to the _SW static method.
		/// </summary>
		public IQueryable<PatientInfoRelation> QPatientInfoRelation_Ydernr_Cpr_FraTabel_FraS_Id_RelationType_SW(IQueryable<PatientInfoRelation> q, string ydernr, string cpr, string fratabel, int fras_id, string relationtype)
		{
			return PatientInfoRelation.Query_Ydernr_Cpr_FraTabel_FraS_Id_RelationType_SW(q, ydernr, cpr, fratabel, fras_id, relationtype);
		}
		
		/// <summary>
		/// Table-rooted _SW call.
		/// </summary>
		public IQueryable<PatientInfoRelation> QPatientInfoRelation_Ydernr_Cpr_FraTabel_FraS_Id_RelationType_SW(string ydernr, string cpr, string fratabel, int fras_id, string relationtype)
		{
			return PatientInfoRelation.Query_Ydernr_Cpr_FraTabel_FraS_Id_RelationType_SW(this.GetTable<PatientInfoRelation>(), ydernr, cpr, fratabel, fras_id, relationtype);
		}
		/// <summary>
		/// The longest filter here, six values ending in relationtype then relationsubtype. These
		/// two are adjacent strings, so their order at the call site is not checked by the
		/// compiler.
		/// </summary>
		public IQueryable<PatientInfoRelation> QPatientInfoRelation_Ydernr_Cpr_FraTabel_FraS_Id_RelationType_RelationSubType(IQueryable<PatientInfoRelation> q, string ydernr, string cpr, string fratabel, int fras_id, string relationtype, string relationsubtype)
		{
			return PatientInfoRelation.Query_Ydernr_Cpr_FraTabel_FraS_Id_RelationType_RelationSubType(q, ydernr, cpr, fratabel, fras_id, relationtype, relationsubtype);
		}
		
		/// <summary>
		/// Table-rooted form of the six-value call. As with every wrapper in this class, the full
		/// table is the starting point and the static method receives the arguments exactly as
		/// given.
		/// </summary>
		public IQueryable<PatientInfoRelation> QPatientInfoRelation_Ydernr_Cpr_FraTabel_FraS_Id_RelationType_RelationSubType(string ydernr, string cpr, string fratabel, int fras_id, string relationtype, string relationsubtype)
		{
			return PatientInfoRelation.Query_Ydernr_Cpr_FraTabel_FraS_Id_RelationType_RelationSubType(this.GetTable<PatientInfoRelation>(), ydernr, cpr, fratabel, fras_id, relationtype, relationsubtype);
		}
	}
}
