#pragma warning disable 1591

namespace SentinelLib.Database.SentinelLokal
{
	using System.Data.Linq;

	public partial class FasteTabellerContext : System.Data.Linq.DataContext
	{
	    /// <summary>Query(SynkGodkendtTidspunkt, SynkGodkendtRegel, Ydernr, Cpr) [SW]</summary>
	    public System.Linq.IQueryable<Haendelse> QHaendelse_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_SW(System.Linq.IQueryable<Haendelse> q, System.DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr)
	    {
	        // Narrows the caller's query q rather than the table. Because q is passed through as
	        // is, the result stays bound to whatever context or source produced q, and this
	        // instance is not used. Arguments go in declared order: time, rule, ydernr, cpr.
	        // ydernr and cpr are both strings, so swapping them still compiles but filters the
	        // wrong columns.
	        return Haendelse.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_SW(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr, cpr);
	    }

	    /// <summary>Query(SynkGodkendtTidspunkt, SynkGodkendtRegel, Ydernr, Cpr) [SW]</summary>
	    public System.Linq.IQueryable<Haendelse> QHaendelse_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_SW(System.DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr)
	    {
	        // Starts from this context's full Haendelse table. Enumerating the result runs the
	        // query on this context's connection. Wrapping the result in another Haendelse filter
	        // is the same as calling that filter's q overload.
	        return Haendelse.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_SW(this.GetTable<Haendelse>(), synkgodkendttidspunkt, synkgodkendtregel, ydernr, cpr);
	    }

	    /// <summary>Query(SynkGodkendtTidspunkt, SynkGodkendtRegel, Ydernr, Cpr, Opdateret)</summary>
	    public System.Linq.IQueryable<Haendelse> QHaendelse_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret(System.Linq.IQueryable<Haendelse> q, System.DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr, System.DateTime opdateret)
	    {
	        // Adds an exact Opdateret DateTime to the four keys of the SW variant above. It passes
	        // a single point in time, so rows match only if the stored value is equal under the
	        // entity method's comparison.
	        return Haendelse.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr, cpr, opdateret);
	    }

	    /// <summary>Query(SynkGodkendtTidspunkt, SynkGodkendtRegel, Ydernr, Cpr, Opdateret)</summary>
	    public System.Linq.IQueryable<Haendelse> QHaendelse_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret(System.DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr, System.DateTime opdateret)
	    {
	        // Table-rooted form of the five-key Opdateret filter. It is useful as the first link
	        // when more filters from this file follow, e.g.
	        // QHaendelse_HaendelsesKode(QHaendelse_..._Opdateret(t, r, y, c, o), k).
	        return Haendelse.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret(this.GetTable<Haendelse>(), synkgodkendttidspunkt, synkgodkendtregel, ydernr, cpr, opdateret);
	    }

	    /// <summary>Query(SynkGodkendtTidspunkt, SynkGodkendtRegel, Ydernr, Cpr, Opdateret) [B]</summary>
	    public System.Linq.IQueryable<Haendelse> QHaendelse_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret_B(System.Linq.IQueryable<Haendelse> q, System.DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr, System.DateTime from_opdateret, System.DateTime to_opdateret)
	    {
	        // In this B form the first four keys stay single values and only the last key,
	        // Opdateret, becomes a from_opdateret/to_opdateret pair. That makes seven arguments,
	        // passed in the same order to the entity method.
	        return Haendelse.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret_B(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr, cpr, from_opdateret, to_opdateret);
	    }

	    /// <summary>Query(SynkGodkendtTidspunkt, SynkGodkendtRegel, Ydernr, Cpr, Opdateret) [B]</summary>
	    public System.Linq.IQueryable<Haendelse> QHaendelse_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret_B(System.DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr, System.DateTime from_opdateret, System.DateTime to_opdateret)
	    {
	        // Same range query rooted at GetTable<Haendelse>(). Both bounds are non-nullable
	        // DateTime, so a caller cannot leave either end open through this signature. How the
	        // bounds are compared is decided by the entity method.
	        return Haendelse.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret_B(this.GetTable<Haendelse>(), synkgodkendttidspunkt, synkgodkendtregel, ydernr, cpr, from_opdateret, to_opdateret);
	    }

	    /// <summary>Query(SynkGodkendtTidspunkt, SynkGodkendtRegel, Ydernr, Cpr, Opdateret, HaendelsesKode)</summary>
	    public System.Linq.IQueryable<Haendelse> QHaendelse_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret_HaendelsesKode(System.Linq.IQueryable<Haendelse> q, System.DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr, System.DateTime opdateret, string haendelseskode)
	    {
	        // Six-key exact filter on a supplied query. The last two arguments are opdateret and
	        // haendelseskode, in that order. Each argument maps one to one onto the parameter of
	        // the same name in the entity method.
	        return Haendelse.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret_HaendelsesKode(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr, cpr, opdateret, haendelseskode);
	    }

	    /// <summary>Query(SynkGodkendtTidspunkt, SynkGodkendtRegel, Ydernr, Cpr, Opdateret, HaendelsesKode)</summary>
	    public System.Linq.IQueryable<Haendelse> QHaendelse_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret_HaendelsesKode(System.DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr, System.DateTime opdateret, string haendelseskode)
	    {
	        // Table-rooted six-key exact filter. Each call builds a fresh query expression.
	        // Nothing is cached here, so repeated calls with equal arguments each produce a
	        // separate query.
	        return Haendelse.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret_HaendelsesKode(this.GetTable<Haendelse>(), synkgodkendttidspunkt, synkgodkendtregel, ydernr, cpr, opdateret, haendelseskode);
	    }

	    /// <summary>Query(SynkGodkendtTidspunkt, SynkGodkendtRegel, Ydernr, Cpr, Opdateret, HaendelsesKode) [B]</summary>
	    public System.Linq.IQueryable<Haendelse> QHaendelse_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret_HaendelsesKode_B(System.Linq.IQueryable<Haendelse> q, System.DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr, System.DateTime opdateret, string from_haendelseskode, string to_haendelseskode)
	    {
	        // In this B form Opdateret stays a single DateTime and only HaendelsesKode becomes a
	        // range. The pair is from_haendelseskode and to_haendelseskode, so the argument count
	        // grows from seven to eight.
	        return Haendelse.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret_HaendelsesKode_B(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr, cpr, opdateret, from_haendelseskode, to_haendelseskode);
	    }

	    /// <summary>Query(SynkGodkendtTidspunkt, SynkGodkendtRegel, Ydernr, Cpr, Opdateret, HaendelsesKode) [B]</summary>
	    public System.Linq.IQueryable<Haendelse> QHaendelse_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret_HaendelsesKode_B(System.DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr, System.DateTime opdateret, string from_haendelseskode, string to_haendelseskode)
	    {
	        // Table-rooted form of the HaendelsesKode range. Both bounds are strings, so whatever
	        // ordering the entity method applies to them is string ordering, not numeric ordering.
	        return Haendelse.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret_HaendelsesKode_B(this.GetTable<Haendelse>(), synkgodkendttidspunkt, synkgodkendtregel, ydernr, cpr, opdateret, from_haendelseskode, to_haendelseskode);
	    }

	    /// <summary>Query(SynkGodkendtTidspunkt, SynkGodkendtRegel, Ydernr, Cpr, Opdateret, HaendelsesKode) [SW]</summary>
	    public System.Linq.IQueryable<Haendelse> QHaendelse_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret_HaendelsesKode_SW(System.Linq.IQueryable<Haendelse> q, System.DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr, System.DateTime opdateret, string haendelseskode)
	    {
	        // SW counterpart of the six-key filter. It takes exactly the same parameter list as
	        // the exact variant, so only the method name chooses which entity method receives the
	        // arguments.
	        return Haendelse.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret_HaendelsesKode_SW(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr, cpr, opdateret, haendelseskode);
	    }

	    /// <summary>Query(SynkGodkendtTidspunkt, SynkGodkendtRegel, Ydernr, Cpr, Opdateret, HaendelsesKode) [SW]</summary>
	    public System.Linq.IQueryable<Haendelse> QHaendelse_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret_HaendelsesKode_SW(System.DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr, System.DateTime opdateret, string haendelseskode)
	    {
	        // Table-rooted SW six-key filter. Like its siblings, it adds no logic of its own
	        // beyond supplying GetTable<Haendelse>() as the source.
	        return Haendelse.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret_HaendelsesKode_SW(this.GetTable<Haendelse>(), synkgodkendttidspunkt, synkgodkendtregel, ydernr, cpr, opdateret, haendelseskode);
	    }

	    /// <summary>Query(HaendelsesKode)</summary>
	    public System.Linq.IQueryable<Haendelse> QHaendelse_HaendelsesKode(System.Linq.IQueryable<Haendelse> q, string haendelseskode)
	    {
	        // Single-key filter on a supplied query. It is handy as a last step after a broader
	        // filter, e.g. QHaendelse_HaendelsesKode(QHaendelse_Ydernr(y), k) for rows matching
	        // both.
	        return Haendelse.Query_HaendelsesKode(q, haendelseskode);
	    }

	    /// <summary>Query(HaendelsesKode)</summary>
	    public System.Linq.IQueryable<Haendelse> QHaendelse_HaendelsesKode(string haendelseskode)
	    {
	        // Table-rooted HaendelsesKode filter. The query stays unexecuted until it is
	        // enumerated, for example with ToList, First or Count.
	        return Haendelse.Query_HaendelsesKode(this.GetTable<Haendelse>(), haendelseskode);
	    }

	    /// <summary>Query(HaendelsesKode) [B]</summary>
	    public System.Linq.IQueryable<Haendelse> QHaendelse_HaendelsesKode_B(System.Linq.IQueryable<Haendelse> q, string from_haendelseskode, string to_haendelseskode)
	    {
	        // Range over HaendelsesKode alone. The argument order is from and then to. Both are
	        // strings, so passing them in reverse compiles but may match nothing, depending on the
	        // entity method.
	        return Haendelse.Query_HaendelsesKode_B(q, from_haendelseskode, to_haendelseskode);
	    }

	    /// <summary>Query(HaendelsesKode) [B]</summary>
	    public System.Linq.IQueryable<Haendelse> QHaendelse_HaendelsesKode_B(string from_haendelseskode, string to_haendelseskode)
	    {
	        // Table-rooted HaendelsesKode range.
	        return Haendelse.Query_HaendelsesKode_B(this.GetTable<Haendelse>(), from_haendelseskode, to_haendelseskode);
	    }

	    /// <summary>Query(HaendelsesKode) [SW]</summary>
	    public System.Linq.IQueryable<Haendelse> QHaendelse_HaendelsesKode_SW(System.Linq.IQueryable<Haendelse> q, string haendelseskode)
	    {
	        // SW form of the HaendelsesKode filter on a supplied query. It takes the same single
	        // string as the exact form.
	        return Haendelse.Query_HaendelsesKode_SW(q, haendelseskode);
	    }

	    /// <summary>Query(HaendelsesKode) [SW]</summary>
	    public System.Linq.IQueryable<Haendelse> QHaendelse_HaendelsesKode_SW(string haendelseskode)
	    {
	        // Table-rooted SW HaendelsesKode filter.
	        return Haendelse.Query_HaendelsesKode_SW(this.GetTable<Haendelse>(), haendelseskode);
	    }

	    /// <summary>Query(HaendelsesKode, Ydernr)</summary>
	    public System.Linq.IQueryable<Haendelse> QHaendelse_HaendelsesKode_Ydernr(System.Linq.IQueryable<Haendelse> q, string haendelseskode, string ydernr)
	    {
	        // Two-key filter in the order haendelseskode, ydernr. Both keys are strings, so the
	        // order of the arguments matters to the result even though the compiler cannot check
	        // it.
	        return Haendelse.Query_HaendelsesKode_Ydernr(q, haendelseskode, ydernr);
	    }

	    /// <summary>Query(HaendelsesKode, Ydernr)</summary>
	    public System.Linq.IQueryable<Haendelse> QHaendelse_HaendelsesKode_Ydernr(string haendelseskode, string ydernr)
	    {
	        // Table-rooted HaendelsesKode plus Ydernr filter.
	        return Haendelse.Query_HaendelsesKode_Ydernr(this.GetTable<Haendelse>(), haendelseskode, ydernr);
	    }

	    /// <summary>Query(HaendelsesKode, Ydernr) [B]</summary>
	    public System.Linq.IQueryable<Haendelse> QHaendelse_HaendelsesKode_Ydernr_B(System.Linq.IQueryable<Haendelse> q, string haendelseskode, string from_ydernr, string to_ydernr)
	    {
	        // HaendelsesKode stays a single value and Ydernr becomes a range, from_ydernr then
	        // to_ydernr. This follows the file's rule that only the last listed key turns into a
	        // range.
	        return Haendelse.Query_HaendelsesKode_Ydernr_B(q, haendelseskode, from_ydernr, to_ydernr);
	    }

	    /// <summary>Query(HaendelsesKode, Ydernr) [B]</summary>
	    public System.Linq.IQueryable<Haendelse> QHaendelse_HaendelsesKode_Ydernr_B(string haendelseskode, string from_ydernr, string to_ydernr)
	    {
	        // Table-rooted form of the Ydernr range under a fixed HaendelsesKode.
	        return Haendelse.Query_HaendelsesKode_Ydernr_B(this.GetTable<Haendelse>(), haendelseskode, from_ydernr, to_ydernr);
	    }

	    /// <summary>Query(HaendelsesKode, Ydernr) [SW]</summary>
	    public System.Linq.IQueryable<Haendelse> QHaendelse_HaendelsesKode_Ydernr_SW(System.Linq.IQueryable<Haendelse> q, string haendelseskode, string ydernr)
	    {
	        // SW form of the two-key filter. Its parameter list matches the exact two-key
	        // overload.
	        return Haendelse.Query_HaendelsesKode_Ydernr_SW(q, haendelseskode, ydernr);
	    }

	    /// <summary>Query(HaendelsesKode, Ydernr) [SW]</summary>
	    public System.Linq.IQueryable<Haendelse> QHaendelse_HaendelsesKode_Ydernr_SW(string haendelseskode, string ydernr)
	    {
	        // Table-rooted SW HaendelsesKode plus Ydernr filter.
	        return Haendelse.Query_HaendelsesKode_Ydernr_SW(this.GetTable<Haendelse>(), haendelseskode, ydernr);
	    }

	    /// <summary>Query(HaendelsesKode, Ydernr, Cpr)</summary>
	    public System.Linq.IQueryable<Haendelse> QHaendelse_HaendelsesKode_Ydernr_Cpr(System.Linq.IQueryable<Haendelse> q, string haendelseskode, string ydernr, string cpr)
	    {
	        // Three-key exact filter on a supplied query. All three keys are strings passed
	        // positionally as haendelseskode, ydernr, cpr.
	        return Haendelse.Query_HaendelsesKode_Ydernr_Cpr(q, haendelseskode, ydernr, cpr);
	    }

	    /// <summary>Query(HaendelsesKode, Ydernr, Cpr)</summary>
	    public System.Linq.IQueryable<Haendelse> QHaendelse_HaendelsesKode_Ydernr_Cpr(string haendelseskode, string ydernr, string cpr)
	    {
	        // Table-rooted three-key filter. Composing QHaendelse_HaendelsesKode_Ydernr with a
	        // further cpr filter through the q overloads gives a query of the same shape.
	        return Haendelse.Query_HaendelsesKode_Ydernr_Cpr(this.GetTable<Haendelse>(), haendelseskode, ydernr, cpr);
	    }

	    /// <summary>Query(HaendelsesKode, Ydernr, Cpr) [B]</summary>
	    public System.Linq.IQueryable<Haendelse> QHaendelse_HaendelsesKode_Ydernr_Cpr_B(System.Linq.IQueryable<Haendelse> q, string haendelseskode, string ydernr, string from_cpr, string to_cpr)
	    {
	        // Only Cpr becomes a range here, from_cpr then to_cpr. HaendelsesKode and Ydernr stay
	        // exact, so the method takes five arguments in total.
	        return Haendelse.Query_HaendelsesKode_Ydernr_Cpr_B(q, haendelseskode, ydernr, from_cpr, to_cpr);
	    }

	    /// <summary>Query(HaendelsesKode, Ydernr, Cpr) [B]</summary>
	    public System.Linq.IQueryable<Haendelse> QHaendelse_HaendelsesKode_Ydernr_Cpr_B(string haendelseskode, string ydernr, string from_cpr, string to_cpr)
	    {
	        // Table-rooted form of the Cpr range.
	        return Haendelse.Query_HaendelsesKode_Ydernr_Cpr_B(this.GetTable<Haendelse>(), haendelseskode, ydernr, from_cpr, to_cpr);
	    }

	    /// <summary>Query(HaendelsesKode, Ydernr, Cpr) [SW]</summary>
	    public System.Linq.IQueryable<Haendelse> QHaendelse_HaendelsesKode_Ydernr_Cpr_SW(System.Linq.IQueryable<Haendelse> q, string haendelseskode, string ydernr, string cpr)
	    {
	        // SW form of the three-key filter, with the same three string arguments as the exact
	        // form.
	        return Haendelse.Query_HaendelsesKode_Ydernr_Cpr_SW(q, haendelseskode, ydernr, cpr);
	    }

	    /// <summary>Query(HaendelsesKode, Ydernr, Cpr) [SW]</summary>
	    public System.Linq.IQueryable<Haendelse> QHaendelse_HaendelsesKode_Ydernr_Cpr_SW(string haendelseskode, string ydernr, string cpr)
	    {
	        // Table-rooted SW three-key filter.
	        return Haendelse.Query_HaendelsesKode_Ydernr_Cpr_SW(this.GetTable<Haendelse>(), haendelseskode, ydernr, cpr);
	    }

	    /// <summary>Query(Ydernr)</summary>
	    public System.Linq.IQueryable<Haendelse> QHaendelse_Ydernr(System.Linq.IQueryable<Haendelse> q, string ydernr)
	    {
	        // Single Ydernr filter on a supplied query. It can narrow a query already filtered by
	        // HaendelsesKode or LokalId from this file.
	        return Haendelse.Query_Ydernr(q, ydernr);
	    }

	    /// <summary>Query(Ydernr)</summary>
	    public System.Linq.IQueryable<Haendelse> QHaendelse_Ydernr(string ydernr)
	    {
	        // Table-rooted Ydernr filter over all Haendelse rows.
	        return Haendelse.Query_Ydernr(this.GetTable<Haendelse>(), ydernr);
	    }

	    /// <summary>Query(Ydernr) [B]</summary>
	    public System.Linq.IQueryable<Haendelse> QHaendelse_Ydernr_B(System.Linq.IQueryable<Haendelse> q, string from_ydernr, string to_ydernr)
	    {
	        // Ydernr range on a supplied query. Both bounds are strings, compared as the entity
	        // method defines.
	        return Haendelse.Query_Ydernr_B(q, from_ydernr, to_ydernr);
	    }

	    /// <summary>Query(Ydernr) [B]</summary>
	    public System.Linq.IQueryable<Haendelse> QHaendelse_Ydernr_B(string from_ydernr, string to_ydernr)
	    {
	        // Table-rooted Ydernr range.
	        return Haendelse.Query_Ydernr_B(this.GetTable<Haendelse>(), from_ydernr, to_ydernr);
	    }

	    /// <summary>Query(Ydernr) [SW]</summary>
	    public System.Linq.IQueryable<Haendelse> QHaendelse_Ydernr_SW(System.Linq.IQueryable<Haendelse> q, string ydernr)
	    {
	        // SW Ydernr filter on a supplied query.
	        return Haendelse.Query_Ydernr_SW(q, ydernr);
	    }

	    /// <summary>Query(Ydernr) [SW]</summary>
	    public System.Linq.IQueryable<Haendelse> QHaendelse_Ydernr_SW(string ydernr)
	    {
	        // Table-rooted SW Ydernr filter.
	        return Haendelse.Query_Ydernr_SW(this.GetTable<Haendelse>(), ydernr);
	    }

	    /// <summary>Query(Ydernr, Cpr)</summary>
	    public System.Linq.IQueryable<Haendelse> QHaendelse_Ydernr_Cpr(System.Linq.IQueryable<Haendelse> q, string ydernr, string cpr)
	    {
	        // Ydernr plus Cpr exact filter. Arguments go in the order ydernr, cpr.
	        return Haendelse.Query_Ydernr_Cpr(q, ydernr, cpr);
	    }

	    /// <summary>Query(Ydernr, Cpr)</summary>
	    public System.Linq.IQueryable<Haendelse> QHaendelse_Ydernr_Cpr(string ydernr, string cpr)
	    {
	        // Table-rooted Ydernr plus Cpr filter.
	        return Haendelse.Query_Ydernr_Cpr(this.GetTable<Haendelse>(), ydernr, cpr);
	    }

	    /// <summary>Query(Ydernr, Cpr) [B]</summary>
	    public System.Linq.IQueryable<Haendelse> QHaendelse_Ydernr_Cpr_B(System.Linq.IQueryable<Haendelse> q, string ydernr, string from_cpr, string to_cpr)
	    {
	        // Ydernr stays exact and Cpr becomes the from_cpr/to_cpr range.
	        return Haendelse.Query_Ydernr_Cpr_B(q, ydernr, from_cpr, to_cpr);
	    }

	    /// <summary>Query(Ydernr, Cpr) [B]</summary>
	    public System.Linq.IQueryable<Haendelse> QHaendelse_Ydernr_Cpr_B(string ydernr, string from_cpr, string to_cpr)
	    {
	        // Table-rooted form of the Cpr range under a fixed Ydernr.
	        return Haendelse.Query_Ydernr_Cpr_B(this.GetTable<Haendelse>(), ydernr, from_cpr, to_cpr);
	    }

	    /// <summary>Query(Ydernr, Cpr) [SW]</summary>
	    public System.Linq.IQueryable<Haendelse> QHaendelse_Ydernr_Cpr_SW(System.Linq.IQueryable<Haendelse> q, string ydernr, string cpr)
	    {
	        // SW form of the Ydernr plus Cpr filter, with the same two strings.
	        return Haendelse.Query_Ydernr_Cpr_SW(q, ydernr, cpr);
	    }

	    /// <summary>Query(Ydernr, Cpr) [SW]</summary>
	    public System.Linq.IQueryable<Haendelse> QHaendelse_Ydernr_Cpr_SW(string ydernr, string cpr)
	    {
	        // Table-rooted SW Ydernr plus Cpr filter.
	        return Haendelse.Query_Ydernr_Cpr_SW(this.GetTable<Haendelse>(), ydernr, cpr);
	    }

	    /// <summary>Query(Ydernr, Cpr, Opdateret)</summary>
	    public System.Linq.IQueryable<Haendelse> QHaendelse_Ydernr_Cpr_Opdateret(System.Linq.IQueryable<Haendelse> q, string ydernr, string cpr, System.DateTime opdateret)
	    {
	        // Adds an exact Opdateret DateTime after the two string keys.
	        return Haendelse.Query_Ydernr_Cpr_Opdateret(q, ydernr, cpr, opdateret);
	    }

	    /// <summary>Query(Ydernr, Cpr, Opdateret)</summary>
	    public System.Linq.IQueryable<Haendelse> QHaendelse_Ydernr_Cpr_Opdateret(string ydernr, string cpr, System.DateTime opdateret)
	    {
	        // Table-rooted Ydernr, Cpr and Opdateret filter.
	        return Haendelse.Query_Ydernr_Cpr_Opdateret(this.GetTable<Haendelse>(), ydernr, cpr, opdateret);
	    }

	    /// <summary>Query(Ydernr, Cpr, Opdateret) [B]</summary>
	    public System.Linq.IQueryable<Haendelse> QHaendelse_Ydernr_Cpr_Opdateret_B(System.Linq.IQueryable<Haendelse> q, string ydernr, string cpr, System.DateTime from_opdateret, System.DateTime to_opdateret)
	    {
	        // Ydernr and Cpr stay exact while Opdateret becomes a DateTime range, from_opdateret
	        // then to_opdateret.
	        return Haendelse.Query_Ydernr_Cpr_Opdateret_B(q, ydernr, cpr, from_opdateret, to_opdateret);
	    }

	    /// <summary>Query(Ydernr, Cpr, Opdateret) [B]</summary>
	    public System.Linq.IQueryable<Haendelse> QHaendelse_Ydernr_Cpr_Opdateret_B(string ydernr, string cpr, System.DateTime from_opdateret, System.DateTime to_opdateret)
	    {
	        // Table-rooted form of the Opdateret range.
	        return Haendelse.Query_Ydernr_Cpr_Opdateret_B(this.GetTable<Haendelse>(), ydernr, cpr, from_opdateret, to_opdateret);
	    }

	    /// <summary>Query(LokalId)</summary>
	    public System.Linq.IQueryable<Haendelse> QHaendelse_LokalId(System.Linq.IQueryable<Haendelse> q, string lokalid)
	    {
	        // Exact LokalId filter on a supplied query. The match is done by the entity method on
	        // the string key.
	        return Haendelse.Query_LokalId(q, lokalid);
	    }

	    /// <summary>Query(LokalId)</summary>
	    public System.Linq.IQueryable<Haendelse> QHaendelse_LokalId(string lokalid)
	    {
	        // Table-rooted LokalId filter. The result is still a query, not a single row, even if
	        // the key picks out at most one row.
	        return Haendelse.Query_LokalId(this.GetTable<Haendelse>(), lokalid);
	    }

	    /// <summary>Query(LokalId) [B]</summary>
	    public System.Linq.IQueryable<Haendelse> QHaendelse_LokalId_B(System.Linq.IQueryable<Haendelse> q, string from_lokalid, string to_lokalid)
	    {
	        // LokalId range on a supplied query, from then to.
	        return Haendelse.Query_LokalId_B(q, from_lokalid, to_lokalid);
	    }

	    /// <summary>Query(LokalId) [B]</summary>
	    public System.Linq.IQueryable<Haendelse> QHaendelse_LokalId_B(string from_lokalid, string to_lokalid)
	    {
	        // Table-rooted LokalId range.
	        return Haendelse.Query_LokalId_B(this.GetTable<Haendelse>(), from_lokalid, to_lokalid);
	    }

	    /// <summary>Query(LokalId) [SW]</summary>
	    public System.Linq.IQueryable<Haendelse> QHaendelse_LokalId_SW(System.Linq.IQueryable<Haendelse> q, string lokalid)
	    {
	        // SW LokalId filter on a supplied query.
	        return Haendelse.Query_LokalId_SW(q, lokalid);
	    }

	    /// <summary>Query(LokalId) [SW]</summary>
	    public System.Linq.IQueryable<Haendelse> QHaendelse_LokalId_SW(string lokalid)
	    {
	        // Table-rooted SW LokalId filter.
	        return Haendelse.Query_LokalId_SW(this.GetTable<Haendelse>(), lokalid);
	    }

	    /// <summary>Query(DB_Id, Brev_Id)</summary>
	    public System.Linq.IQueryable<Haendelse> QHaendelse_DB_Id_Brev_Id(System.Linq.IQueryable<Haendelse> q, string db_id, int brev_id)
	    {
	        // Mixed-type key: db_id is a string and brev_id is an int. These are passed in that
	        // order.
	        return Haendelse.Query_DB_Id_Brev_Id(q, db_id, brev_id);
	    }

	    /// <summary>Query(DB_Id, Brev_Id)</summary>
	    public System.Linq.IQueryable<Haendelse> QHaendelse_DB_Id_Brev_Id(string db_id, int brev_id)
	    {
	        // Table-rooted DB_Id plus Brev_Id filter.
	        return Haendelse.Query_DB_Id_Brev_Id(this.GetTable<Haendelse>(), db_id, brev_id);
	    }

	    /// <summary>Query(DB_Id, Brev_Id) [B]</summary>
	    public System.Linq.IQueryable<Haendelse> QHaendelse_DB_Id_Brev_Id_B(System.Linq.IQueryable<Haendelse> q, string db_id, int from_brev_id, int to_brev_id)
	    {
	        // DB_Id stays exact while Brev_Id becomes an int range, from_brev_id then to_brev_id.
	        // For example, ("x", 1, 10) asks the entity method for Brev_Id bounded by 1 and 10
	        // under DB_Id "x".
	        return Haendelse.Query_DB_Id_Brev_Id_B(q, db_id, from_brev_id, to_brev_id);
	    }

	    /// <summary>Query(DB_Id, Brev_Id) [B]</summary>
	    public System.Linq.IQueryable<Haendelse> QHaendelse_DB_Id_Brev_Id_B(string db_id, int from_brev_id, int to_brev_id)
	    {
	        // Table-rooted form of the Brev_Id range.
	        return Haendelse.Query_DB_Id_Brev_Id_B(this.GetTable<Haendelse>(), db_id, from_brev_id, to_brev_id);
	    }

	    /// <summary>Query(DB_Id, Brev_Id, LokalId)</summary>
	    public System.Linq.IQueryable<Haendelse> QHaendelse_DB_Id_Brev_Id_LokalId(System.Linq.IQueryable<Haendelse> q, string db_id, int brev_id, string lokalid)
	    {
	        // Three-key exact filter: string db_id, int brev_id, string lokalid.
	        return Haendelse.Query_DB_Id_Brev_Id_LokalId(q, db_id, brev_id, lokalid);
	    }

	    /// <summary>Query(DB_Id, Brev_Id, LokalId)</summary>
	    public System.Linq.IQueryable<Haendelse> QHaendelse_DB_Id_Brev_Id_LokalId(string db_id, int brev_id, string lokalid)
	    {
	        // Table-rooted DB_Id, Brev_Id and LokalId filter.
	        return Haendelse.Query_DB_Id_Brev_Id_LokalId(this.GetTable<Haendelse>(), db_id, brev_id, lokalid);
	    }

	    /// <summary>Query(DB_Id, Brev_Id, LokalId) [B]</summary>
	    public System.Linq.IQueryable<Haendelse> QHaendelse_DB_Id_Brev_Id_LokalId_B(System.Linq.IQueryable<Haendelse> q, string db_id, int brev_id, string from_lokalid, string to_lokalid)
	    {
	        // DB_Id and Brev_Id stay exact and LokalId becomes the string range, from_lokalid then
	        // to_lokalid.
	        return Haendelse.Query_DB_Id_Brev_Id_LokalId_B(q, db_id, brev_id, from_lokalid, to_lokalid);
	    }

	    /// <summary>Query(DB_Id, Brev_Id, LokalId) [B]</summary>
	    public System.Linq.IQueryable<Haendelse> QHaendelse_DB_Id_Brev_Id_LokalId_B(string db_id, int brev_id, string from_lokalid, string to_lokalid)
	    {
	        // Table-rooted form of the LokalId range.
	        return Haendelse.Query_DB_Id_Brev_Id_LokalId_B(this.GetTable<Haendelse>(), db_id, brev_id, from_lokalid, to_lokalid);
	    }

	    /// <summary>Query(DB_Id, Brev_Id, LokalId) [SW]</summary>
	    public System.Linq.IQueryable<Haendelse> QHaendelse_DB_Id_Brev_Id_LokalId_SW(System.Linq.IQueryable<Haendelse> q, string db_id, int brev_id, string lokalid)
	    {
	        // SW form of the three-key filter, with the same argument list as the exact form.
	        return Haendelse.Query_DB_Id_Brev_Id_LokalId_SW(q, db_id, brev_id, lokalid);
	    }

	    /// <summary>Query(DB_Id, Brev_Id, LokalId) [SW]</summary>
	    public System.Linq.IQueryable<Haendelse> QHaendelse_DB_Id_Brev_Id_LokalId_SW(string db_id, int brev_id, string lokalid)
	    {
	        // Table-rooted SW DB_Id, Brev_Id and LokalId filter, which ends the Haendelse section.
	        return Haendelse.Query_DB_Id_Brev_Id_LokalId_SW(this.GetTable<Haendelse>(), db_id, brev_id, lokalid);
	    }

	    /// <summary>Query(DB_Id)</summary>
	    public System.Linq.IQueryable<ElektroniskPost> QElektroniskPost_DB_Id(System.Linq.IQueryable<ElektroniskPost> q, string db_id)
	    {
	        // The ElektroniskPost section starts here. It follows the same two-overload pattern
	        // but delegates to ElektroniskPost's static Query_ methods. Its q must be an
	        // IQueryable<ElektroniskPost>, so Haendelse queries cannot be passed in by mistake.
	        return ElektroniskPost.Query_DB_Id(q, db_id);
	    }

	    /// <summary>Query(DB_Id)</summary>
	    public System.Linq.IQueryable<ElektroniskPost> QElektroniskPost_DB_Id(string db_id)
	    {
	        // Table-rooted ElektroniskPost DB_Id filter, using GetTable<ElektroniskPost>() as the
	        // source.
	        return ElektroniskPost.Query_DB_Id(this.GetTable<ElektroniskPost>(), db_id);
	    }

	    /// <summary>Query(DB_Id) [B]</summary>
	    public System.Linq.IQueryable<ElektroniskPost> QElektroniskPost_DB_Id_B(System.Linq.IQueryable<ElektroniskPost> q, string from_db_id, string to_db_id)
	    {
	        // DB_Id range on a supplied query. Both bounds are strings, passed from then to.
	        return ElektroniskPost.Query_DB_Id_B(q, from_db_id, to_db_id);
	    }

	    /// <summary>Query(DB_Id) [B]</summary>
	    public System.Linq.IQueryable<ElektroniskPost> QElektroniskPost_DB_Id_B(string from_db_id, string to_db_id)
	    {
	        // Table-rooted DB_Id range.
	        return ElektroniskPost.Query_DB_Id_B(this.GetTable<ElektroniskPost>(), from_db_id, to_db_id);
	    }

	    /// <summary>Query(DB_Id) [SW]</summary>
	    public System.Linq.IQueryable<ElektroniskPost> QElektroniskPost_DB_Id_SW(System.Linq.IQueryable<ElektroniskPost> q, string db_id)
	    {
	        // SW DB_Id filter on a supplied query.
	        return ElektroniskPost.Query_DB_Id_SW(q, db_id);
	    }

	    /// <summary>Query(DB_Id) [SW]</summary>
	    public System.Linq.IQueryable<ElektroniskPost> QElektroniskPost_DB_Id_SW(string db_id)
	    {
	        // Table-rooted SW DB_Id filter.
	        return ElektroniskPost.Query_DB_Id_SW(this.GetTable<ElektroniskPost>(), db_id);
	    }

	    /// <summary>Query(DB_Id, S_Id)</summary>
	    public System.Linq.IQueryable<ElektroniskPost> QElektroniskPost_DB_Id_S_Id(System.Linq.IQueryable<ElektroniskPost> q, string db_id, int s_id)
	    {
	        // DB_Id plus S_Id filter, where S_Id is an int.
	        return ElektroniskPost.Query_DB_Id_S_Id(q, db_id, s_id);
	    }

	    /// <summary>Query(DB_Id, S_Id)</summary>
	    public System.Linq.IQueryable<ElektroniskPost> QElektroniskPost_DB_Id_S_Id(string db_id, int s_id)
	    {
	        // Table-rooted DB_Id plus S_Id filter.
	        return ElektroniskPost.Query_DB_Id_S_Id(this.GetTable<ElektroniskPost>(), db_id, s_id);
	    }

	    /// <summary>Query(DB_Id, S_Id) [B]</summary>
	    public System.Linq.IQueryable<ElektroniskPost> QElektroniskPost_DB_Id_S_Id_B(System.Linq.IQueryable<ElektroniskPost> q, string db_id, int from_s_id, int to_s_id)
	    {
	        // DB_Id stays exact while S_Id becomes the int range, from_s_id then to_s_id.
	        return ElektroniskPost.Query_DB_Id_S_Id_B(q, db_id, from_s_id, to_s_id);
	    }

	    /// <summary>Query(DB_Id, S_Id) [B]</summary>
	    public System.Linq.IQueryable<ElektroniskPost> QElektroniskPost_DB_Id_S_Id_B(string db_id, int from_s_id, int to_s_id)
	    {
	        // Table-rooted form of the S_Id range.
	        return ElektroniskPost.Query_DB_Id_S_Id_B(this.GetTable<ElektroniskPost>(), db_id, from_s_id, to_s_id);
	    }

	    /// <summary>Query(Opdateret)</summary>
	    public System.Linq.IQueryable<ElektroniskPost> QElektroniskPost_Opdateret(System.Linq.IQueryable<ElektroniskPost> q, System.DateTime opdateret)
	    {
	        // Exact Opdateret filter on a supplied query. It passes a single DateTime value.
	        return ElektroniskPost.Query_Opdateret(q, opdateret);
	    }

	    /// <summary>Query(Opdateret)</summary>
	    public System.Linq.IQueryable<ElektroniskPost> QElektroniskPost_Opdateret(System.DateTime opdateret)
	    {
	        // Table-rooted Opdateret filter.
	        return ElektroniskPost.Query_Opdateret(this.GetTable<ElektroniskPost>(), opdateret);
	    }

	    /// <summary>Query(Opdateret) [B]</summary>
	    public System.Linq.IQueryable<ElektroniskPost> QElektroniskPost_Opdateret_B(System.Linq.IQueryable<ElektroniskPost> q, System.DateTime from_opdateret, System.DateTime to_opdateret)
	    {
	        // Opdateret range on a supplied query. Both bounds are non-nullable DateTime.
	        return ElektroniskPost.Query_Opdateret_B(q, from_opdateret, to_opdateret);
	    }

	    /// <summary>Query(Opdateret) [B]</summary>
	    public System.Linq.IQueryable<ElektroniskPost> QElektroniskPost_Opdateret_B(System.DateTime from_opdateret, System.DateTime to_opdateret)
	    {
	        // Table-rooted Opdateret range.
	        return ElektroniskPost.Query_Opdateret_B(this.GetTable<ElektroniskPost>(), from_opdateret, to_opdateret);
	    }

	    /// <summary>Query(Opdateret, SynkGodkendtRegel)</summary>
	    public System.Linq.IQueryable<ElektroniskPost> QElektroniskPost_Opdateret_SynkGodkendtRegel(System.Linq.IQueryable<ElektroniskPost> q, System.DateTime opdateret, int synkgodkendtregel)
	    {
	        // Opdateret plus SynkGodkendtRegel filter. The rule value is an int.
	        return ElektroniskPost.Query_Opdateret_SynkGodkendtRegel(q, opdateret, synkgodkendtregel);
	    }

	    /// <summary>Query(Opdateret, SynkGodkendtRegel)</summary>
	    public System.Linq.IQueryable<ElektroniskPost> QElektroniskPost_Opdateret_SynkGodkendtRegel(System.DateTime opdateret, int synkgodkendtregel)
	    {
	        // Table-rooted Opdateret plus SynkGodkendtRegel filter.
	        return ElektroniskPost.Query_Opdateret_SynkGodkendtRegel(this.GetTable<ElektroniskPost>(), opdateret, synkgodkendtregel);
	    }

	    /// <summary>Query(Opdateret, SynkGodkendtRegel) [B]</summary>
	    public System.Linq.IQueryable<ElektroniskPost> QElektroniskPost_Opdateret_SynkGodkendtRegel_B(System.Linq.IQueryable<ElektroniskPost> q, System.DateTime opdateret, int from_synkgodkendtregel, int to_synkgodkendtregel)
	    {
	        // Opdateret stays exact and SynkGodkendtRegel becomes the int range, from then to.
	        return ElektroniskPost.Query_Opdateret_SynkGodkendtRegel_B(q, opdateret, from_synkgodkendtregel, to_synkgodkendtregel);
	    }

	    /// <summary>Query(Opdateret, SynkGodkendtRegel) [B]</summary>
	    public System.Linq.IQueryable<ElektroniskPost> QElektroniskPost_Opdateret_SynkGodkendtRegel_B(System.DateTime opdateret, int from_synkgodkendtregel, int to_synkgodkendtregel)
	    {
	        // Table-rooted form of the SynkGodkendtRegel range.
	        return ElektroniskPost.Query_Opdateret_SynkGodkendtRegel_B(this.GetTable<ElektroniskPost>(), opdateret, from_synkgodkendtregel, to_synkgodkendtregel);
	    }

	    /// <summary>Query(Opdateret, SynkGodkendtRegel, Ydernr)</summary>
	    public System.Linq.IQueryable<ElektroniskPost> QElektroniskPost_Opdateret_SynkGodkendtRegel_Ydernr(System.Linq.IQueryable<ElektroniskPost> q, System.DateTime opdateret, int synkgodkendtregel, string ydernr)
	    {
	        // Three-key filter: DateTime opdateret, int synkgodkendtregel, string ydernr.
	        return ElektroniskPost.Query_Opdateret_SynkGodkendtRegel_Ydernr(q, opdateret, synkgodkendtregel, ydernr);
	    }

	    /// <summary>Query(Opdateret, SynkGodkendtRegel, Ydernr)</summary>
	    public System.Linq.IQueryable<ElektroniskPost> QElektroniskPost_Opdateret_SynkGodkendtRegel_Ydernr(System.DateTime opdateret, int synkgodkendtregel, string ydernr)
	    {
	        // Table-rooted three-key ElektroniskPost filter.
	        return ElektroniskPost.Query_Opdateret_SynkGodkendtRegel_Ydernr(this.GetTable<ElektroniskPost>(), opdateret, synkgodkendtregel, ydernr);
	    }

	    /// <summary>Query(Opdateret, SynkGodkendtRegel, Ydernr) [B]</summary>
	    public System.Linq.IQueryable<ElektroniskPost> QElektroniskPost_Opdateret_SynkGodkendtRegel_Ydernr_B(System.Linq.IQueryable<ElektroniskPost> q, System.DateTime opdateret, int synkgodkendtregel, string from_ydernr, string to_ydernr)
	    {
	        // The first two keys stay exact and Ydernr becomes the string range, from_ydernr then
	        // to_ydernr.
	        return ElektroniskPost.Query_Opdateret_SynkGodkendtRegel_Ydernr_B(q, opdateret, synkgodkendtregel, from_ydernr, to_ydernr);
	    }

	    /// <summary>Query(Opdateret, SynkGodkendtRegel, Ydernr) [B]</summary>
	    public System.Linq.IQueryable<ElektroniskPost> QElektroniskPost_Opdateret_SynkGodkendtRegel_Ydernr_B(System.DateTime opdateret, int synkgodkendtregel, string from_ydernr, string to_ydernr)
	    {
	        // Table-rooted form of the Ydernr range.
	        return ElektroniskPost.Query_Opdateret_SynkGodkendtRegel_Ydernr_B(this.GetTable<ElektroniskPost>(), opdateret, synkgodkendtregel, from_ydernr, to_ydernr);
	    }

	    /// <summary>Query(Opdateret, SynkGodkendtRegel, Ydernr) [SW]</summary>
	    public System.Linq.IQueryable<ElektroniskPost> QElektroniskPost_Opdateret_SynkGodkendtRegel_Ydernr_SW(System.Linq.IQueryable<ElektroniskPost> q, System.DateTime opdateret, int synkgodkendtregel, string ydernr)
	    {
	        // SW form of the three-key filter, with the same argument list as the exact form.
	        return ElektroniskPost.Query_Opdateret_SynkGodkendtRegel_Ydernr_SW(q, opdateret, synkgodkendtregel, ydernr);
	    }

	    /// <summary>Query(Opdateret, SynkGodkendtRegel, Ydernr) [SW]</summary>
	    public System.Linq.IQueryable<ElektroniskPost> QElektroniskPost_Opdateret_SynkGodkendtRegel_Ydernr_SW(System.DateTime opdateret, int synkgodkendtregel, string ydernr)
	    {
	        // Table-rooted SW three-key filter.
	        return ElektroniskPost.Query_Opdateret_SynkGodkendtRegel_Ydernr_SW(this.GetTable<ElektroniskPost>(), opdateret, synkgodkendtregel, ydernr);
	    }

	    /// <summary>Query(SynkGodkendtTidspunkt)</summary>
	    public System.Linq.IQueryable<ElektroniskPost> QElektroniskPost_SynkGodkendtTidspunkt(System.Linq.IQueryable<ElektroniskPost> q, System.DateTime synkgodkendttidspunkt)
	    {
	        // Exact SynkGodkendtTidspunkt filter on a supplied query, taking a single DateTime.
	        return ElektroniskPost.Query_SynkGodkendtTidspunkt(q, synkgodkendttidspunkt);
	    }

	    /// <summary>Query(SynkGodkendtTidspunkt)</summary>
	    public System.Linq.IQueryable<ElektroniskPost> QElektroniskPost_SynkGodkendtTidspunkt(System.DateTime synkgodkendttidspunkt)
	    {
	        // Table-rooted SynkGodkendtTidspunkt filter.
	        return ElektroniskPost.Query_SynkGodkendtTidspunkt(this.GetTable<ElektroniskPost>(), synkgodkendttidspunkt);
	    }

	    /// <summary>Query(SynkGodkendtTidspunkt) [B]</summary>
	    public System.Linq.IQueryable<ElektroniskPost> QElektroniskPost_SynkGodkendtTidspunkt_B(System.Linq.IQueryable<ElektroniskPost> q, System.DateTime from_synkgodkendttidspunkt, System.DateTime to_synkgodkendttidspunkt)
	    {
	        // SynkGodkendtTidspunkt range on a supplied query, from then to.
	        return ElektroniskPost.Query_SynkGodkendtTidspunkt_B(q, from_synkgodkendttidspunkt, to_synkgodkendttidspunkt);
	    }

	    /// <summary>Query(SynkGodkendtTidspunkt) [B]</summary>
	    public System.Linq.IQueryable<ElektroniskPost> QElektroniskPost_SynkGodkendtTidspunkt_B(System.DateTime from_synkgodkendttidspunkt, System.DateTime to_synkgodkendttidspunkt)
	    {
	        // Table-rooted SynkGodkendtTidspunkt range. Like every method here, it returns an
	        // unexecuted query bound to this context.
	        return ElektroniskPost.Query_SynkGodkendtTidspunkt_B(this.GetTable<ElektroniskPost>(), from_synkgodkendttidspunkt, to_synkgodkendttidspunkt);
	    }
	}
}
#pragma warning restore 1591
