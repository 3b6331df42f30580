/*
 * Gives the LINQ to SQL FasteTabellerContext named query entry points for the Ydelse and Status
 * tables, each a one-line forward to the static Query_ method of the same name on the entity
 * class. Every query comes as a pair of overloads. One takes an IQueryable q and passes it on, so
 * a caller can feed one query's result into the next. The other starts from GetTable<T>(), the
 * table this context maps. The wrappers keep no state and enumerate nothing; when the database is
 * hit depends on what the Query_ method returns and when the caller enumerates it.
 */
using System;
using System.Linq;
using System.Data.Linq;

namespace SentinelLib.Database.SentinelLokal
{
    public partial class FasteTabellerContext : DataContext
    {

    //Autogenereret på Ydelse

    #region Ydelse (generated)

    public IQueryable<Ydelse> QYdelse_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr(IQueryable<Ydelse> q, DateTime synkgodkendttidspunkt, Int32 synkgodkendtregel, string ydernr, string cpr)
	{
		// This q overload never reads this context. It returns whatever
		// Ydelse.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr builds on q, so the
		// result stays bound to whichever source q came from, not necessarily this instance.
		return Ydelse.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr, cpr);
	}

	/// <summary>
	/// This is the table-rooted twin, with the same four keys in the same order; only the starting
	/// source differs. Use it to start a query, and the q overload to continue one.
	/// </summary>
	public IQueryable<Ydelse> QYdelse_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr(DateTime synkgodkendttidspunkt, Int32 synkgodkendtregel, string ydernr, string cpr)
	{
		// GetTable<Ydelse>() returns this DataContext's Table<Ydelse>, so the query is tied to
		// this instance. In LINQ to SQL, enumerating it after the context is disposed throws
		// rather than returning rows.
		return Ydelse.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr(GetTable<Ydelse>(), synkgodkendttidspunkt, synkgodkendtregel, ydernr, cpr);
	}

	/// <summary>
	/// The _B form replaces the trailing key, cpr, with a from_cpr/to_cpr pair, while
	/// synkgodkendttidspunkt, synkgodkendtregel and ydernr stay single values. Across this file,
	/// every _B variant puts its pair on the last key in the name.
	/// </summary>
	public IQueryable<Ydelse> QYdelse_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_B(IQueryable<Ydelse> q, DateTime synkgodkendttidspunkt, Int32 synkgodkendtregel, string ydernr, string from_cpr, string to_cpr)
	{
		// No check is made here that from_cpr and to_cpr are ordered or non-null. The pair goes on
		// unchanged in from-then-to order, so any handling of reversed or null bounds happens in
		// Ydelse.Query_..._B.
		return Ydelse.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_B(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr, from_cpr, to_cpr);
	}

	public IQueryable<Ydelse> QYdelse_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_B(DateTime synkgodkendttidspunkt, Int32 synkgodkendtregel, string ydernr, string from_cpr, string to_cpr)
	{
		// This passes the same arguments as the q overload above, rooted at this context's table
		// instead.
		return Ydelse.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_B(GetTable<Ydelse>(), synkgodkendttidspunkt, synkgodkendtregel, ydernr, from_cpr, to_cpr);
	}

	/// <summary>
	/// The _SW form has the same signature as the plain query but calls Query_..._SW. The two
	/// differ only in what the entity class builds for the trailing string key, cpr.
	/// </summary>
	public IQueryable<Ydelse> QYdelse_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_SW(IQueryable<Ydelse> q, DateTime synkgodkendttidspunkt, Int32 synkgodkendtregel, string ydernr, string cpr)
	{
		return Ydelse.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_SW(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr, cpr);
	}

	public IQueryable<Ydelse> QYdelse_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_SW(DateTime synkgodkendttidspunkt, Int32 synkgodkendtregel, string ydernr, string cpr)
	{
		// This is the table-rooted _SW form, with arguments forwarded in declaration order.
		return Ydelse.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_SW(GetTable<Ydelse>(), synkgodkendttidspunkt, synkgodkendtregel, ydernr, cpr);
	}

	/// <summary>
	/// This adds the DateTime opdateret as a fifth key after the four shared ones. Argument order
	/// must match the Ydelse method exactly, because swapping the same-typed ydernr and cpr would
	/// still compile and silently query the wrong fields.
	/// </summary>
	public IQueryable<Ydelse> QYdelse_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret(IQueryable<Ydelse> q, DateTime synkgodkendttidspunkt, Int32 synkgodkendtregel, string ydernr, string cpr, DateTime opdateret)
	{
		return Ydelse.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr, cpr, opdateret);
	}

	public IQueryable<Ydelse> QYdelse_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret(DateTime synkgodkendttidspunkt, Int32 synkgodkendtregel, string ydernr, string cpr, DateTime opdateret)
	{
		return Ydelse.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret(GetTable<Ydelse>(), synkgodkendttidspunkt, synkgodkendtregel, ydernr, cpr, opdateret);
	}

	/// <summary>
	/// Here the pair is from_opdateret/to_opdateret on the trailing key, so cpr stays a single
	/// string. There is no _SW for this key set, and in this file _SW only appears where the
	/// trailing key is a string.
	/// </summary>
	public IQueryable<Ydelse> QYdelse_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret_B(IQueryable<Ydelse> q, DateTime synkgodkendttidspunkt, Int32 synkgodkendtregel, string ydernr, string cpr, DateTime from_opdateret, DateTime to_opdateret)
	{
		return Ydelse.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret_B(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr, cpr, from_opdateret, to_opdateret);
	}

	public IQueryable<Ydelse> QYdelse_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret_B(DateTime synkgodkendttidspunkt, Int32 synkgodkendtregel, string ydernr, string cpr, DateTime from_opdateret, DateTime to_opdateret)
	{
		// This is the table-rooted range form; the two DateTime bounds are passed as given, with
		// no conversion of their Kind here.
		return Ydelse.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret_B(GetTable<Ydelse>(), synkgodkendttidspunkt, synkgodkendtregel, ydernr, cpr, from_opdateret, to_opdateret);
	}

	/// <summary>
	/// Chaining example: QYdelse_Cpr(QYdelse_Ydernr(y), c) passes the Ydernr query as q, so
	/// Query_Cpr builds on it. Any Ydelse query here can feed any other, because input and output
	/// are both IQueryable&lt;Ydelse&gt;.
	/// </summary>
	public IQueryable<Ydelse> QYdelse_Cpr(IQueryable<Ydelse> q, string cpr)
	{
		return Ydelse.Query_Cpr(q, cpr);
	}

	public IQueryable<Ydelse> QYdelse_Cpr(string cpr)
	{
		// This is the one-key query on cpr, started from the whole Ydelse table of this context.
		return Ydelse.Query_Cpr(GetTable<Ydelse>(), cpr);
	}

	/// <summary>
	/// This gives a range over cpr with no other keys. Calling it on a q already narrowed by ydernr
	/// gives the same combination as QYdelse_Ydernr_Cpr_B, provided the entity methods compose that
	/// way.
	/// </summary>
	public IQueryable<Ydelse> QYdelse_Cpr_B(IQueryable<Ydelse> q, string from_cpr, string to_cpr)
	{
		return Ydelse.Query_Cpr_B(q, from_cpr, to_cpr);
	}

	public IQueryable<Ydelse> QYdelse_Cpr_B(string from_cpr, string to_cpr)
	{
		return Ydelse.Query_Cpr_B(GetTable<Ydelse>(), from_cpr, to_cpr);
	}

	/// <summary>
	/// This is the _SW counterpart of QYdelse_Cpr with an identical parameter list. Calls that pick
	/// between the two by name alone are easy to confuse, since both take a single string.
	/// </summary>
	public IQueryable<Ydelse> QYdelse_Cpr_SW(IQueryable<Ydelse> q, string cpr)
	{
		return Ydelse.Query_Cpr_SW(q, cpr);
	}

	public IQueryable<Ydelse> QYdelse_Cpr_SW(string cpr)
	{
		return Ydelse.Query_Cpr_SW(GetTable<Ydelse>(), cpr);
	}

	/// <summary>
	/// Key order in the name is part of the method's identity: Cpr_YdelsesKode and
	/// YdelsesKode_Ydernr_Cpr are separate Ydelse methods. Because cpr and ydelseskode are both
	/// strings, passing them in the wrong order compiles without warning.
	/// </summary>
	public IQueryable<Ydelse> QYdelse_Cpr_YdelsesKode(IQueryable<Ydelse> q, string cpr, string ydelseskode)
	{
		return Ydelse.Query_Cpr_YdelsesKode(q, cpr, ydelseskode);
	}

	public IQueryable<Ydelse> QYdelse_Cpr_YdelsesKode(string cpr, string ydelseskode)
	{
		return Ydelse.Query_Cpr_YdelsesKode(GetTable<Ydelse>(), cpr, ydelseskode);
	}

	/// <summary>
	/// The range here is on ydelseskode, the trailing key, while cpr stays a single value. To range
	/// over cpr with a fixed code, chain QYdelse_YdelsesKode into QYdelse_Cpr_B instead.
	/// </summary>
	public IQueryable<Ydelse> QYdelse_Cpr_YdelsesKode_B(IQueryable<Ydelse> q, string cpr, string from_ydelseskode, string to_ydelseskode)
	{
		return Ydelse.Query_Cpr_YdelsesKode_B(q, cpr, from_ydelseskode, to_ydelseskode);
	}

	public IQueryable<Ydelse> QYdelse_Cpr_YdelsesKode_B(string cpr, string from_ydelseskode, string to_ydelseskode)
	{
		return Ydelse.Query_Cpr_YdelsesKode_B(GetTable<Ydelse>(), cpr, from_ydelseskode, to_ydelseskode);
	}

	/// <summary>
	/// This is the _SW form on the trailing ydelseskode; cpr is passed through as a plain single
	/// value.
	/// </summary>
	public IQueryable<Ydelse> QYdelse_Cpr_YdelsesKode_SW(IQueryable<Ydelse> q, string cpr, string ydelseskode)
	{
		return Ydelse.Query_Cpr_YdelsesKode_SW(q, cpr, ydelseskode);
	}

	public IQueryable<Ydelse> QYdelse_Cpr_YdelsesKode_SW(string cpr, string ydelseskode)
	{
		return Ydelse.Query_Cpr_YdelsesKode_SW(GetTable<Ydelse>(), cpr, ydelseskode);
	}

	/// <summary>
	/// This is the one-key query on ydelseskode. The q overload lets it narrow a query built
	/// elsewhere, for example one rooted at another method's result.
	/// </summary>
	public IQueryable<Ydelse> QYdelse_YdelsesKode(IQueryable<Ydelse> q, string ydelseskode)
	{
		return Ydelse.Query_YdelsesKode(q, ydelseskode);
	}

	public IQueryable<Ydelse> QYdelse_YdelsesKode(string ydelseskode)
	{
		return Ydelse.Query_YdelsesKode(GetTable<Ydelse>(), ydelseskode);
	}

	/// <summary>
	/// This gives a from_ydelseskode/to_ydelseskode pair on the single key, forwarded unchanged.
	/// </summary>
	public IQueryable<Ydelse> QYdelse_YdelsesKode_B(IQueryable<Ydelse> q, string from_ydelseskode, string to_ydelseskode)
	{
		return Ydelse.Query_YdelsesKode_B(q, from_ydelseskode, to_ydelseskode);
	}

	public IQueryable<Ydelse> QYdelse_YdelsesKode_B(string from_ydelseskode, string to_ydelseskode)
	{
		return Ydelse.Query_YdelsesKode_B(GetTable<Ydelse>(), from_ydelseskode, to_ydelseskode);
	}

	/// <summary>
	/// This is the _SW form of the one-key ydelseskode query.
	/// </summary>
	public IQueryable<Ydelse> QYdelse_YdelsesKode_SW(IQueryable<Ydelse> q, string ydelseskode)
	{
		return Ydelse.Query_YdelsesKode_SW(q, ydelseskode);
	}

	public IQueryable<Ydelse> QYdelse_YdelsesKode_SW(string ydelseskode)
	{
		return Ydelse.Query_YdelsesKode_SW(GetTable<Ydelse>(), ydelseskode);
	}

	/// <summary>
	/// This pairs ydelseskode with ydernr in that order. QYdelse_Ydernr below has the opposite
	/// focus and takes only ydernr.
	/// </summary>
	public IQueryable<Ydelse> QYdelse_YdelsesKode_Ydernr(IQueryable<Ydelse> q, string ydelseskode, string ydernr)
	{
		return Ydelse.Query_YdelsesKode_Ydernr(q, ydelseskode, ydernr);
	}

	public IQueryable<Ydelse> QYdelse_YdelsesKode_Ydernr(string ydelseskode, string ydernr)
	{
		return Ydelse.Query_YdelsesKode_Ydernr(GetTable<Ydelse>(), ydelseskode, ydernr);
	}

	/// <summary>
	/// The range sits on ydernr, the trailing key, and ydelseskode stays exact.
	/// </summary>
	public IQueryable<Ydelse> QYdelse_YdelsesKode_Ydernr_B(IQueryable<Ydelse> q, string ydelseskode, string from_ydernr, string to_ydernr)
	{
		return Ydelse.Query_YdelsesKode_Ydernr_B(q, ydelseskode, from_ydernr, to_ydernr);
	}

	public IQueryable<Ydelse> QYdelse_YdelsesKode_Ydernr_B(string ydelseskode, string from_ydernr, string to_ydernr)
	{
		return Ydelse.Query_YdelsesKode_Ydernr_B(GetTable<Ydelse>(), ydelseskode, from_ydernr, to_ydernr);
	}

	public IQueryable<Ydelse> QYdelse_YdelsesKode_Ydernr_SW(IQueryable<Ydelse> q, string ydelseskode, string ydernr)
	{
		return Ydelse.Query_YdelsesKode_Ydernr_SW(q, ydelseskode, ydernr);
	}

	public IQueryable<Ydelse> QYdelse_YdelsesKode_Ydernr_SW(string ydelseskode, string ydernr)
	{
		return Ydelse.Query_YdelsesKode_Ydernr_SW(GetTable<Ydelse>(), ydelseskode, ydernr);
	}

	/// <summary>
	/// This uses three string keys in the order ydelseskode, ydernr, cpr. As all three are strings,
	/// the compiler cannot catch a reordering at the call site.
	/// </summary>
	public IQueryable<Ydelse> QYdelse_YdelsesKode_Ydernr_Cpr(IQueryable<Ydelse> q, string ydelseskode, string ydernr, string cpr)
	{
		return Ydelse.Query_YdelsesKode_Ydernr_Cpr(q, ydelseskode, ydernr, cpr);
	}

	public IQueryable<Ydelse> QYdelse_YdelsesKode_Ydernr_Cpr(string ydelseskode, string ydernr, string cpr)
	{
		return Ydelse.Query_YdelsesKode_Ydernr_Cpr(GetTable<Ydelse>(), ydelseskode, ydernr, cpr);
	}

	/// <summary>
	/// The range is on cpr only; ydelseskode and ydernr remain single values passed first.
	/// </summary>
	public IQueryable<Ydelse> QYdelse_YdelsesKode_Ydernr_Cpr_B(IQueryable<Ydelse> q, string ydelseskode, string ydernr, string from_cpr, string to_cpr)
	{
		return Ydelse.Query_YdelsesKode_Ydernr_Cpr_B(q, ydelseskode, ydernr, from_cpr, to_cpr);
	}

	public IQueryable<Ydelse> QYdelse_YdelsesKode_Ydernr_Cpr_B(string ydelseskode, string ydernr, string from_cpr, string to_cpr)
	{
		return Ydelse.Query_YdelsesKode_Ydernr_Cpr_B(GetTable<Ydelse>(), ydelseskode, ydernr, from_cpr, to_cpr);
	}

	public IQueryable<Ydelse> QYdelse_YdelsesKode_Ydernr_Cpr_SW(IQueryable<Ydelse> q, string ydelseskode, string ydernr, string cpr)
	{
		return Ydelse.Query_YdelsesKode_Ydernr_Cpr_SW(q, ydelseskode, ydernr, cpr);
	}

	public IQueryable<Ydelse> QYdelse_YdelsesKode_Ydernr_Cpr_SW(string ydelseskode, string ydernr, string cpr)
	{
		return Ydelse.Query_YdelsesKode_Ydernr_Cpr_SW(GetTable<Ydelse>(), ydelseskode, ydernr, cpr);
	}

	/// <summary>
	/// This is the one-key query on ydernr. The Ydernr_Cpr and Ydernr_Cpr_Opdateret forms below
	/// extend it with further trailing keys.
	/// </summary>
	public IQueryable<Ydelse> QYdelse_Ydernr(IQueryable<Ydelse> q, string ydernr)
	{
		return Ydelse.Query_Ydernr(q, ydernr);
	}

	public IQueryable<Ydelse> QYdelse_Ydernr(string ydernr)
	{
		return Ydelse.Query_Ydernr(GetTable<Ydelse>(), ydernr);
	}

	/// <summary>
	/// This gives a from_ydernr/to_ydernr pair, forwarded in that order.
	/// </summary>
	public IQueryable<Ydelse> QYdelse_Ydernr_B(IQueryable<Ydelse> q, string from_ydernr, string to_ydernr)
	{
		return Ydelse.Query_Ydernr_B(q, from_ydernr, to_ydernr);
	}

	public IQueryable<Ydelse> QYdelse_Ydernr_B(string from_ydernr, string to_ydernr)
	{
		return Ydelse.Query_Ydernr_B(GetTable<Ydelse>(), from_ydernr, to_ydernr);
	}

	public IQueryable<Ydelse> QYdelse_Ydernr_SW(IQueryable<Ydelse> q, string ydernr)
	{
		return Ydelse.Query_Ydernr_SW(q, ydernr);
	}

	public IQueryable<Ydelse> QYdelse_Ydernr_SW(string ydernr)
	{
		return Ydelse.Query_Ydernr_SW(GetTable<Ydelse>(), ydernr);
	}

	/// <summary>
	/// The keys here are ydernr then cpr. It has the same string-string shape as Cpr_YdelsesKode,
	/// so the method name, not the argument types, decides which fields are used.
	/// </summary>
	public IQueryable<Ydelse> QYdelse_Ydernr_Cpr(IQueryable<Ydelse> q, string ydernr, string cpr)
	{
		return Ydelse.Query_Ydernr_Cpr(q, ydernr, cpr);
	}

	public IQueryable<Ydelse> QYdelse_Ydernr_Cpr(string ydernr, string cpr)
	{
		return Ydelse.Query_Ydernr_Cpr(GetTable<Ydelse>(), ydernr, cpr);
	}

	public IQueryable<Ydelse> QYdelse_Ydernr_Cpr_B(IQueryable<Ydelse> q, string ydernr, string from_cpr, string to_cpr)
	{
		return Ydelse.Query_Ydernr_Cpr_B(q, ydernr, from_cpr, to_cpr);
	}

	public IQueryable<Ydelse> QYdelse_Ydernr_Cpr_B(string ydernr, string from_cpr, string to_cpr)
	{
		return Ydelse.Query_Ydernr_Cpr_B(GetTable<Ydelse>(), ydernr, from_cpr, to_cpr);
	}

	public IQueryable<Ydelse> QYdelse_Ydernr_Cpr_SW(IQueryable<Ydelse> q, string ydernr, string cpr)
	{
		return Ydelse.Query_Ydernr_Cpr_SW(q, ydernr, cpr);
	}

	public IQueryable<Ydelse> QYdelse_Ydernr_Cpr_SW(string ydernr, string cpr)
	{
		return Ydelse.Query_Ydernr_Cpr_SW(GetTable<Ydelse>(), ydernr, cpr);
	}

	/// <summary>
	/// This adds DateTime opdateret after ydernr and cpr. Unlike the cpr-ending forms, it has a _B
	/// but no _SW companion.
	/// </summary>
	public IQueryable<Ydelse> QYdelse_Ydernr_Cpr_Opdateret(IQueryable<Ydelse> q, string ydernr, string cpr, DateTime opdateret)
	{
		return Ydelse.Query_Ydernr_Cpr_Opdateret(q, ydernr, cpr, opdateret);
	}

	public IQueryable<Ydelse> QYdelse_Ydernr_Cpr_Opdateret(string ydernr, string cpr, DateTime opdateret)
	{
		return Ydelse.Query_Ydernr_Cpr_Opdateret(GetTable<Ydelse>(), ydernr, cpr, opdateret);
	}

	/// <summary>
	/// The from_opdateret/to_opdateret pair is on the trailing DateTime, while ydernr and cpr stay
	/// exact.
	/// </summary>
	public IQueryable<Ydelse> QYdelse_Ydernr_Cpr_Opdateret_B(IQueryable<Ydelse> q, string ydernr, string cpr, DateTime from_opdateret, DateTime to_opdateret)
	{
		return Ydelse.Query_Ydernr_Cpr_Opdateret_B(q, ydernr, cpr, from_opdateret, to_opdateret);
	}

	public IQueryable<Ydelse> QYdelse_Ydernr_Cpr_Opdateret_B(string ydernr, string cpr, DateTime from_opdateret, DateTime to_opdateret)
	{
		return Ydelse.Query_Ydernr_Cpr_Opdateret_B(GetTable<Ydelse>(), ydernr, cpr, from_opdateret, to_opdateret);
	}

	/// <summary>
	/// This is the one-key query on lokalid, started from q. The LokalId_Slettet family below
	/// always puts lokalid first.
	/// </summary>
	public IQueryable<Ydelse> QYdelse_LokalId(IQueryable<Ydelse> q, string lokalid)
	{
		return Ydelse.Query_LokalId(q, lokalid);
	}

	public IQueryable<Ydelse> QYdelse_LokalId(string lokalid)
	{
		return Ydelse.Query_LokalId(GetTable<Ydelse>(), lokalid);
	}

	public IQueryable<Ydelse> QYdelse_LokalId_B(IQueryable<Ydelse> q, string from_lokalid, string to_lokalid)
	{
		return Ydelse.Query_LokalId_B(q, from_lokalid, to_lokalid);
	}

	public IQueryable<Ydelse> QYdelse_LokalId_B(string from_lokalid, string to_lokalid)
	{
		return Ydelse.Query_LokalId_B(GetTable<Ydelse>(), from_lokalid, to_lokalid);
	}

	public IQueryable<Ydelse> QYdelse_LokalId_SW(IQueryable<Ydelse> q, string lokalid)
	{
		return Ydelse.Query_LokalId_SW(q, lokalid);
	}

	public IQueryable<Ydelse> QYdelse_LokalId_SW(string lokalid)
	{
		return Ydelse.Query_LokalId_SW(GetTable<Ydelse>(), lokalid);
	}

	/// <summary>
	/// This adds the Boolean slettet as the second key. LokalId_Slettet is the only query in this
	/// file with neither a _B nor an _SW companion.
	/// </summary>
	public IQueryable<Ydelse> QYdelse_LokalId_Slettet(IQueryable<Ydelse> q, string lokalid, Boolean slettet)
	{
		return Ydelse.Query_LokalId_Slettet(q, lokalid, slettet);
	}

	public IQueryable<Ydelse> QYdelse_LokalId_Slettet(string lokalid, Boolean slettet)
	{
		return Ydelse.Query_LokalId_Slettet(GetTable<Ydelse>(), lokalid, slettet);
	}

	/// <summary>
	/// In every longer LokalId_Slettet query, slettet stays a single Boolean; only the trailing
	/// ydernr or cpr gets a _B or _SW form.
	/// </summary>
	public IQueryable<Ydelse> QYdelse_LokalId_Slettet_Ydernr(IQueryable<Ydelse> q, string lokalid, Boolean slettet, string ydernr)
	{
		return Ydelse.Query_LokalId_Slettet_Ydernr(q, lokalid, slettet, ydernr);
	}

	public IQueryable<Ydelse> QYdelse_LokalId_Slettet_Ydernr(string lokalid, Boolean slettet, string ydernr)
	{
		return Ydelse.Query_LokalId_Slettet_Ydernr(GetTable<Ydelse>(), lokalid, slettet, ydernr);
	}

	/// <summary>
	/// The range is on ydernr, the trailing key; lokalid and slettet are passed first as single
	/// values.
	/// </summary>
	public IQueryable<Ydelse> QYdelse_LokalId_Slettet_Ydernr_B(IQueryable<Ydelse> q, string lokalid, Boolean slettet, string from_ydernr, string to_ydernr)
	{
		return Ydelse.Query_LokalId_Slettet_Ydernr_B(q, lokalid, slettet, from_ydernr, to_ydernr);
	}

	public IQueryable<Ydelse> QYdelse_LokalId_Slettet_Ydernr_B(string lokalid, Boolean slettet, string from_ydernr, string to_ydernr)
	{
		return Ydelse.Query_LokalId_Slettet_Ydernr_B(GetTable<Ydelse>(), lokalid, slettet, from_ydernr, to_ydernr);
	}

	public IQueryable<Ydelse> QYdelse_LokalId_Slettet_Ydernr_SW(IQueryable<Ydelse> q, string lokalid, Boolean slettet, string ydernr)
	{
		return Ydelse.Query_LokalId_Slettet_Ydernr_SW(q, lokalid, slettet, ydernr);
	}

	public IQueryable<Ydelse> QYdelse_LokalId_Slettet_Ydernr_SW(string lokalid, Boolean slettet, string ydernr)
	{
		return Ydelse.Query_LokalId_Slettet_Ydernr_SW(GetTable<Ydelse>(), lokalid, slettet, ydernr);
	}

	/// <summary>
	/// This takes four keys in the order lokalid, slettet, ydernr, cpr. The Boolean slettet breaks
	/// up the run of strings, but ydernr and cpr can still be swapped without a compile error.
	/// </summary>
	public IQueryable<Ydelse> QYdelse_LokalId_Slettet_Ydernr_Cpr(IQueryable<Ydelse> q, string lokalid, Boolean slettet, string ydernr, string cpr)
	{
		return Ydelse.Query_LokalId_Slettet_Ydernr_Cpr(q, lokalid, slettet, ydernr, cpr);
	}

	public IQueryable<Ydelse> QYdelse_LokalId_Slettet_Ydernr_Cpr(string lokalid, Boolean slettet, string ydernr, string cpr)
	{
		return Ydelse.Query_LokalId_Slettet_Ydernr_Cpr(GetTable<Ydelse>(), lokalid, slettet, ydernr, cpr);
	}

	/// <summary>
	/// The from_cpr/to_cpr pair replaces the trailing cpr; the three leading keys are unchanged.
	/// </summary>
	public IQueryable<Ydelse> QYdelse_LokalId_Slettet_Ydernr_Cpr_B(IQueryable<Ydelse> q, string lokalid, Boolean slettet, string ydernr, string from_cpr, string to_cpr)
	{
		return Ydelse.Query_LokalId_Slettet_Ydernr_Cpr_B(q, lokalid, slettet, ydernr, from_cpr, to_cpr);
	}

	public IQueryable<Ydelse> QYdelse_LokalId_Slettet_Ydernr_Cpr_B(string lokalid, Boolean slettet, string ydernr, string from_cpr, string to_cpr)
	{
		return Ydelse.Query_LokalId_Slettet_Ydernr_Cpr_B(GetTable<Ydelse>(), lokalid, slettet, ydernr, from_cpr, to_cpr);
	}

	public IQueryable<Ydelse> QYdelse_LokalId_Slettet_Ydernr_Cpr_SW(IQueryable<Ydelse> q, string lokalid, Boolean slettet, string ydernr, string cpr)
	{
		return Ydelse.Query_LokalId_Slettet_Ydernr_Cpr_SW(q, lokalid, slettet, ydernr, cpr);
	}

	public IQueryable<Ydelse> QYdelse_LokalId_Slettet_Ydernr_Cpr_SW(string lokalid, Boolean slettet, string ydernr, string cpr)
	{
		return Ydelse.Query_LokalId_Slettet_Ydernr_Cpr_SW(GetTable<Ydelse>(), lokalid, slettet, ydernr, cpr);
	}

	/// <summary>
	/// This mixes a string db_id with an Int32 brev_id. Its _B form gives an Int32 range on
	/// brev_id, and there is no _SW because the trailing key is not a string.
	/// </summary>
	public IQueryable<Ydelse> QYdelse_DB_Id_Brev_Id(IQueryable<Ydelse> q, string db_id, Int32 brev_id)
	{
		return Ydelse.Query_DB_Id_Brev_Id(q, db_id, brev_id);
	}

	public IQueryable<Ydelse> QYdelse_DB_Id_Brev_Id(string db_id, Int32 brev_id)
	{
		return Ydelse.Query_DB_Id_Brev_Id(GetTable<Ydelse>(), db_id, brev_id);
	}

	/// <summary>
	/// from_brev_id and to_brev_id are Int32 values forwarded as given; nothing here checks their
	/// order.
	/// </summary>
	public IQueryable<Ydelse> QYdelse_DB_Id_Brev_Id_B(IQueryable<Ydelse> q, string db_id, Int32 from_brev_id, Int32 to_brev_id)
	{
		return Ydelse.Query_DB_Id_Brev_Id_B(q, db_id, from_brev_id, to_brev_id);
	}

	public IQueryable<Ydelse> QYdelse_DB_Id_Brev_Id_B(string db_id, Int32 from_brev_id, Int32 to_brev_id)
	{
		return Ydelse.Query_DB_Id_Brev_Id_B(GetTable<Ydelse>(), db_id, from_brev_id, to_brev_id);
	}

	/// <summary>
	/// Adding lokalid as a trailing string key brings back the full set of plain, _B and _SW forms
	/// for this key set.
	/// </summary>
	public IQueryable<Ydelse> QYdelse_DB_Id_Brev_Id_LokalId(IQueryable<Ydelse> q, string db_id, Int32 brev_id, string lokalid)
	{
		return Ydelse.Query_DB_Id_Brev_Id_LokalId(q, db_id, brev_id, lokalid);
	}

	public IQueryable<Ydelse> QYdelse_DB_Id_Brev_Id_LokalId(string db_id, Int32 brev_id, string lokalid)
	{
		return Ydelse.Query_DB_Id_Brev_Id_LokalId(GetTable<Ydelse>(), db_id, brev_id, lokalid);
	}

	public IQueryable<Ydelse> QYdelse_DB_Id_Brev_Id_LokalId_B(IQueryable<Ydelse> q, string db_id, Int32 brev_id, string from_lokalid, string to_lokalid)
	{
		return Ydelse.Query_DB_Id_Brev_Id_LokalId_B(q, db_id, brev_id, from_lokalid, to_lokalid);
	}

	public IQueryable<Ydelse> QYdelse_DB_Id_Brev_Id_LokalId_B(string db_id, Int32 brev_id, string from_lokalid, string to_lokalid)
	{
		return Ydelse.Query_DB_Id_Brev_Id_LokalId_B(GetTable<Ydelse>(), db_id, brev_id, from_lokalid, to_lokalid);
	}

	/// <summary>
	/// This is the _SW form on lokalid, with db_id and brev_id passed through as single values.
	/// </summary>
	public IQueryable<Ydelse> QYdelse_DB_Id_Brev_Id_LokalId_SW(IQueryable<Ydelse> q, string db_id, Int32 brev_id, string lokalid)
	{
		return Ydelse.Query_DB_Id_Brev_Id_LokalId_SW(q, db_id, brev_id, lokalid);
	}

	public IQueryable<Ydelse> QYdelse_DB_Id_Brev_Id_LokalId_SW(string db_id, Int32 brev_id, string lokalid)
	{
		return Ydelse.Query_DB_Id_Brev_Id_LokalId_SW(GetTable<Ydelse>(), db_id, brev_id, lokalid);
	}

	#endregion Ydelse (generated)
	//Autogenereret på Status

    #region Status (generated)

    public IQueryable<Status> QStatus_DB_Id(IQueryable<Status> q, string db_id)
	{
		// The Status wrappers follow the same pattern against Status's static Query_ methods. This
		// q overload returns what Status.Query_DB_Id builds on q.
		return Status.Query_DB_Id(q, db_id);
	}

	public IQueryable<Status> QStatus_DB_Id(string db_id)
	{
		// GetTable<Status>() roots the query at this context's Status table, so it shares this
		// instance's connection and lifetime.
		return Status.Query_DB_Id(GetTable<Status>(), db_id);
	}

	/// <summary>
	/// This gives a from_db_id/to_db_id pair on the single key db_id.
	/// </summary>
	public IQueryable<Status> QStatus_DB_Id_B(IQueryable<Status> q, string from_db_id, string to_db_id)
	{
		return Status.Query_DB_Id_B(q, from_db_id, to_db_id);
	}

	public IQueryable<Status> QStatus_DB_Id_B(string from_db_id, string to_db_id)
	{
		return Status.Query_DB_Id_B(GetTable<Status>(), from_db_id, to_db_id);
	}

	public IQueryable<Status> QStatus_DB_Id_SW(IQueryable<Status> q, string db_id)
	{
		return Status.Query_DB_Id_SW(q, db_id);
	}

	public IQueryable<Status> QStatus_DB_Id_SW(string db_id)
	{
		return Status.Query_DB_Id_SW(GetTable<Status>(), db_id);
	}

	/// <summary>
	/// This pairs db_id with an Int32 s_id, the same string-then-Int32 shape as the Ydelse
	/// DB_Id_Brev_Id query, and likewise has a _B but no _SW.
	/// </summary>
	public IQueryable<Status> QStatus_DB_Id_S_Id(IQueryable<Status> q, string db_id, Int32 s_id)
	{
		return Status.Query_DB_Id_S_Id(q, db_id, s_id);
	}

	public IQueryable<Status> QStatus_DB_Id_S_Id(string db_id, Int32 s_id)
	{
		return Status.Query_DB_Id_S_Id(GetTable<Status>(), db_id, s_id);
	}

	/// <summary>
	/// The Int32 range is on s_id, the trailing key, while db_id stays exact.
	/// </summary>
	public IQueryable<Status> QStatus_DB_Id_S_Id_B(IQueryable<Status> q, string db_id, Int32 from_s_id, Int32 to_s_id)
	{
		return Status.Query_DB_Id_S_Id_B(q, db_id, from_s_id, to_s_id);
	}

	public IQueryable<Status> QStatus_DB_Id_S_Id_B(string db_id, Int32 from_s_id, Int32 to_s_id)
	{
		return Status.Query_DB_Id_S_Id_B(GetTable<Status>(), db_id, from_s_id, to_s_id);
	}

	/// <summary>
	/// This is the one-key query on the DateTime opdateret, passed through unconverted; only a _B
	/// form accompanies it.
	/// </summary>
	public IQueryable<Status> QStatus_Opdateret(IQueryable<Status> q, DateTime opdateret)
	{
		return Status.Query_Opdateret(q, opdateret);
	}

	public IQueryable<Status> QStatus_Opdateret(DateTime opdateret)
	{
		return Status.Query_Opdateret(GetTable<Status>(), opdateret);
	}

	/// <summary>
	/// This gives a from_opdateret/to_opdateret pair of DateTime bounds, forwarded in that order.
	/// </summary>
	public IQueryable<Status> QStatus_Opdateret_B(IQueryable<Status> q, DateTime from_opdateret, DateTime to_opdateret)
	{
		return Status.Query_Opdateret_B(q, from_opdateret, to_opdateret);
	}

	public IQueryable<Status> QStatus_Opdateret_B(DateTime from_opdateret, DateTime to_opdateret)
	{
		return Status.Query_Opdateret_B(GetTable<Status>(), from_opdateret, to_opdateret);
	}

	/// <summary>
	/// This is the one-key query on the string statustype, which has the full set of plain, _B and
	/// _SW forms.
	/// </summary>
	public IQueryable<Status> QStatus_Statustype(IQueryable<Status> q, string statustype)
	{
		return Status.Query_Statustype(q, statustype);
	}

	public IQueryable<Status> QStatus_Statustype(string statustype)
	{
		return Status.Query_Statustype(GetTable<Status>(), statustype);
	}

	public IQueryable<Status> QStatus_Statustype_B(IQueryable<Status> q, string from_statustype, string to_statustype)
	{
		return Status.Query_Statustype_B(q, from_statustype, to_statustype);
	}

	public IQueryable<Status> QStatus_Statustype_B(string from_statustype, string to_statustype)
	{
		return Status.Query_Statustype_B(GetTable<Status>(), from_statustype, to_statustype);
	}

	public IQueryable<Status> QStatus_Statustype_SW(IQueryable<Status> q, string statustype)
	{
		return Status.Query_Statustype_SW(q, statustype);
	}

	public IQueryable<Status> QStatus_Statustype_SW(string statustype)
	{
		// This is the table-rooted _SW form on statustype, the last Status query in this context.
		return Status.Query_Statustype_SW(GetTable<Status>(), statustype);
	}
	#endregion Status (generated)

	}
}
