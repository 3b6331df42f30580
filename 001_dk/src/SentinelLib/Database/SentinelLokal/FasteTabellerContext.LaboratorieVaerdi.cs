/*
 * Adds filter entry points for LaboratorieVaerdi rows to the LINQ to SQL context
 * FasteTabellerContext, and holds no state of its own. Each method forwards its arguments, in the
 * same order, to the static LaboratorieVaerdi method whose name has the same suffix after Query_,
 * and returns that method's IQueryable. Most filters come as two overloads. One takes an existing
 * IQueryable q as its source, so a caller can narrow a query built elsewhere. The other starts
 * from this context's LaboratorieVaerdi table through GetTable. Names ending in _B take a from and
 * a to value for their last column, and _SW names take a single value.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;


namespace SentinelLib.Database.SentinelLokal
{
		public partial class FasteTabellerContext : DataContext

		{					
								/// <summary>
								/// This family is keyed on opdateret first. Both bounds are
								/// DateTime, so swapping from_opdateret and to_opdateret still
								/// compiles; the caller must pass from first, then to.
								/// </summary>
								public System.Linq.IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_Opdateret_B(System.Linq.IQueryable<LaboratorieVaerdi> q, System.DateTime from_opdateret, System.DateTime to_opdateret)
				{
						// q is forwarded as given and becomes the source Query_Opdateret_B works
						// on. It can be the result of another method here, e.g.
						// QLaboratorieVaerdi_Cpr(cpr), so several filter calls can be nested into
						// one query expression.
						return LaboratorieVaerdi.Query_Opdateret_B(q, from_opdateret, to_opdateret); 
				}
								/// <summary>
								/// Builds the same filter as the overload above, but its source is
								/// this context's whole LaboratorieVaerdi table rather than a
								/// caller-supplied query.
								/// </summary>
								public System.Linq.IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_Opdateret_B(System.DateTime from_opdateret, System.DateTime to_opdateret)
				{
					// GetTable only returns the table object bound to this context and reads no
					// rows. The returned query runs when it is enumerated, and that must happen
					// before this DataContext is disposed, or LINQ to SQL throws
					// ObjectDisposedException.
					return LaboratorieVaerdi.Query_Opdateret_B(this.GetTable<LaboratorieVaerdi>(), from_opdateret, to_opdateret);
				}
								/// <summary>
								/// Parameters follow the name order: opdateret (DateTime), then
								/// synkgodkendtregel (int). The types differ, so a swapped call
								/// fails to compile. The SynkGodkendtRegel_Opdateret methods
								/// further down take the same two values in the opposite order and
								/// forward them to a different Query_ method.
								/// </summary>
								public System.Linq.IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_Opdateret_SynkGodkendtRegel(System.Linq.IQueryable<LaboratorieVaerdi> q, System.DateTime opdateret, int synkgodkendtregel)
				{
						return LaboratorieVaerdi.Query_Opdateret_SynkGodkendtRegel(q, opdateret, synkgodkendtregel); 
				}
								/// <summary>
								/// Table-based form of the filter above. The DateTime keeps any
								/// time-of-day part the caller left in it, and the value reaches
								/// Query_Opdateret_SynkGodkendtRegel unchanged.
								/// </summary>
								public System.Linq.IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_Opdateret_SynkGodkendtRegel(System.DateTime opdateret, int synkgodkendtregel)
				{
					return LaboratorieVaerdi.Query_Opdateret_SynkGodkendtRegel(this.GetTable<LaboratorieVaerdi>(), opdateret, synkgodkendtregel);
				}
								/// <summary>
								/// Range form on the int column with opdateret held to one value,
								/// e.g. opdateret = some date, from 1 to 3. Whether the ends 1 and
								/// 3 are themselves matched is decided inside
								/// Query_Opdateret_SynkGodkendtRegel_B, not here.
								/// </summary>
								public System.Linq.IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_Opdateret_SynkGodkendtRegel_B(System.Linq.IQueryable<LaboratorieVaerdi> q, System.DateTime opdateret, int from_synkgodkendtregel, int to_synkgodkendtregel)
				{
						return LaboratorieVaerdi.Query_Opdateret_SynkGodkendtRegel_B(q, opdateret, from_synkgodkendtregel, to_synkgodkendtregel); 
				}
								/// <summary>
								/// Same range filter started from the full table. Both bounds are
								/// int, so their order is not checked by the compiler.
								/// </summary>
								public System.Linq.IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_Opdateret_SynkGodkendtRegel_B(System.DateTime opdateret, int from_synkgodkendtregel, int to_synkgodkendtregel)
				{
					return LaboratorieVaerdi.Query_Opdateret_SynkGodkendtRegel_B(this.GetTable<LaboratorieVaerdi>(), opdateret, from_synkgodkendtregel, to_synkgodkendtregel);
				}
								/// <summary>
								/// First overload with a string key. ydernr is forwarded untouched,
								/// so a null or empty string reaches the Query_ method exactly as
								/// passed.
								/// </summary>
								public System.Linq.IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_Opdateret_SynkGodkendtRegel_Ydernr(System.Linq.IQueryable<LaboratorieVaerdi> q, System.DateTime opdateret, int synkgodkendtregel, string ydernr)
				{
						return LaboratorieVaerdi.Query_Opdateret_SynkGodkendtRegel_Ydernr(q, opdateret, synkgodkendtregel, ydernr); 
				}
								/// <summary>
								/// Table-based form. It needs all three values, and there is no
								/// default for any of them.
								/// </summary>
								public System.Linq.IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_Opdateret_SynkGodkendtRegel_Ydernr(System.DateTime opdateret, int synkgodkendtregel, string ydernr)
				{
					return LaboratorieVaerdi.Query_Opdateret_SynkGodkendtRegel_Ydernr(this.GetTable<LaboratorieVaerdi>(), opdateret, synkgodkendtregel, ydernr);
				}
								/// <summary>
								/// from_ydernr and to_ydernr are both strings, so the compiler
								/// cannot catch them being swapped. Pass the from value first, as
								/// the name order says.
								/// </summary>
								public System.Linq.IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_Opdateret_SynkGodkendtRegel_Ydernr_B(System.Linq.IQueryable<LaboratorieVaerdi> q, System.DateTime opdateret, int synkgodkendtregel, string from_ydernr, string to_ydernr)
				{
						return LaboratorieVaerdi.Query_Opdateret_SynkGodkendtRegel_Ydernr_B(q, opdateret, synkgodkendtregel, from_ydernr, to_ydernr); 
				}
								public System.Linq.IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_Opdateret_SynkGodkendtRegel_Ydernr_B(System.DateTime opdateret, int synkgodkendtregel, string from_ydernr, string to_ydernr)
				{
					return LaboratorieVaerdi.Query_Opdateret_SynkGodkendtRegel_Ydernr_B(this.GetTable<LaboratorieVaerdi>(), opdateret, synkgodkendtregel, from_ydernr, to_ydernr);
				}
								/// <summary>
								/// The _SW overload has the same parameter list as the plain Ydernr
								/// overload. The two differ only in which LaboratorieVaerdi method
								/// receives the arguments, so choosing the wrong name compiles
								/// silently.
								/// </summary>
								public System.Linq.IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_Opdateret_SynkGodkendtRegel_Ydernr_SW(System.Linq.IQueryable<LaboratorieVaerdi> q, System.DateTime opdateret, int synkgodkendtregel, string ydernr)
				{
						return LaboratorieVaerdi.Query_Opdateret_SynkGodkendtRegel_Ydernr_SW(q, opdateret, synkgodkendtregel, ydernr); 
				}
								/// <summary>
								/// Table-based _SW form. It forwards opdateret, synkgodkendtregel
								/// and ydernr in that order.
								/// </summary>
								public System.Linq.IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_Opdateret_SynkGodkendtRegel_Ydernr_SW(System.DateTime opdateret, int synkgodkendtregel, string ydernr)
				{
					return LaboratorieVaerdi.Query_Opdateret_SynkGodkendtRegel_Ydernr_SW(this.GetTable<LaboratorieVaerdi>(), opdateret, synkgodkendtregel, ydernr);
				}
								/// <summary>
								/// ydernr and cpr are adjacent string parameters. A call such as
								/// QLaboratorieVaerdi_Opdateret_SynkGodkendtRegel_Ydernr_Cpr(d, 2,
								/// cpr, ydernr) compiles but hands each value to the other's
								/// parameter. Keep the order ydernr, then cpr.
								/// </summary>
								public System.Linq.IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_Opdateret_SynkGodkendtRegel_Ydernr_Cpr(System.Linq.IQueryable<LaboratorieVaerdi> q, System.DateTime opdateret, int synkgodkendtregel, string ydernr, string cpr)
				{
						return LaboratorieVaerdi.Query_Opdateret_SynkGodkendtRegel_Ydernr_Cpr(q, opdateret, synkgodkendtregel, ydernr, cpr); 
				}
								/// <summary>
								/// Table-based form of the four-value filter. Each argument is
								/// passed on unchanged.
								/// </summary>
								public System.Linq.IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_Opdateret_SynkGodkendtRegel_Ydernr_Cpr(System.DateTime opdateret, int synkgodkendtregel, string ydernr, string cpr)
				{
					return LaboratorieVaerdi.Query_Opdateret_SynkGodkendtRegel_Ydernr_Cpr(this.GetTable<LaboratorieVaerdi>(), opdateret, synkgodkendtregel, ydernr, cpr);
				}
								/// <summary>
								/// Three string parameters in a row. The single ydernr comes first,
								/// and the cpr range (from_cpr, then to_cpr) comes last.
								/// </summary>
								public System.Linq.IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_B(System.Linq.IQueryable<LaboratorieVaerdi> q, System.DateTime opdateret, int synkgodkendtregel, string ydernr, string from_cpr, string to_cpr)
				{
						return LaboratorieVaerdi.Query_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_B(q, opdateret, synkgodkendtregel, ydernr, from_cpr, to_cpr); 
				}
								/// <summary>
								/// Table-based form of the cpr range filter. The ydernr value is
								/// fixed while cpr varies between the two bounds.
								/// </summary>
								public System.Linq.IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_B(System.DateTime opdateret, int synkgodkendtregel, string ydernr, string from_cpr, string to_cpr)
				{
					return LaboratorieVaerdi.Query_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_B(this.GetTable<LaboratorieVaerdi>(), opdateret, synkgodkendtregel, ydernr, from_cpr, to_cpr);
				}
								/// <summary>
								/// _SW counterpart of the Ydernr_Cpr overload with the same
								/// parameter shape. Only the target Query_ method differs.
								/// </summary>
								public System.Linq.IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_SW(System.Linq.IQueryable<LaboratorieVaerdi> q, System.DateTime opdateret, int synkgodkendtregel, string ydernr, string cpr)
				{
						return LaboratorieVaerdi.Query_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_SW(q, opdateret, synkgodkendtregel, ydernr, cpr); 
				}
								/// <summary>
								/// Table-based _SW form. It passes opdateret, synkgodkendtregel,
								/// ydernr and cpr on in that order.
								/// </summary>
								public System.Linq.IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_SW(System.DateTime opdateret, int synkgodkendtregel, string ydernr, string cpr)
				{
					return LaboratorieVaerdi.Query_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_SW(this.GetTable<LaboratorieVaerdi>(), opdateret, synkgodkendtregel, ydernr, cpr);
				}
								/// <summary>
								/// This family is led by synkgodkendttidspunkt. The single DateTime
								/// is forwarded as is, so how it is compared, including its
								/// time-of-day part, is left to Query_SynkGodkendtTidspunkt.
								/// </summary>
								public System.Linq.IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_SynkGodkendtTidspunkt(System.Linq.IQueryable<LaboratorieVaerdi> q, System.DateTime synkgodkendttidspunkt)
				{
						return LaboratorieVaerdi.Query_SynkGodkendtTidspunkt(q, synkgodkendttidspunkt); 
				}
								/// <summary>
								/// Table-based form. It is the simplest way to start a query on
								/// synkgodkendttidspunkt alone.
								/// </summary>
								public System.Linq.IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_SynkGodkendtTidspunkt(System.DateTime synkgodkendttidspunkt)
				{
					return LaboratorieVaerdi.Query_SynkGodkendtTidspunkt(this.GetTable<LaboratorieVaerdi>(), synkgodkendttidspunkt);
				}
								/// <summary>
								/// Range on synkgodkendttidspunkt. Both bounds are DateTime, so
								/// from_synkgodkendttidspunkt must come before
								/// to_synkgodkendttidspunkt by the caller's own care.
								/// </summary>
								public System.Linq.IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_SynkGodkendtTidspunkt_B(System.Linq.IQueryable<LaboratorieVaerdi> q, System.DateTime from_synkgodkendttidspunkt, System.DateTime to_synkgodkendttidspunkt)
				{
						return LaboratorieVaerdi.Query_SynkGodkendtTidspunkt_B(q, from_synkgodkendttidspunkt, to_synkgodkendttidspunkt); 
				}
								/// <summary>
								/// Table-based range form. It forwards the two DateTime bounds
								/// unchanged.
								/// </summary>
								public System.Linq.IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_SynkGodkendtTidspunkt_B(System.DateTime from_synkgodkendttidspunkt, System.DateTime to_synkgodkendttidspunkt)
				{
					return LaboratorieVaerdi.Query_SynkGodkendtTidspunkt_B(this.GetTable<LaboratorieVaerdi>(), from_synkgodkendttidspunkt, to_synkgodkendttidspunkt);
				}
								/// <summary>
								/// Pairs the single synkgodkendttidspunkt with one
								/// synkgodkendtregel value. DateTime then int, so a swapped call
								/// does not compile.
								/// </summary>
								public System.Linq.IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_SynkGodkendtTidspunkt_SynkGodkendtRegel(System.Linq.IQueryable<LaboratorieVaerdi> q, System.DateTime synkgodkendttidspunkt, int synkgodkendtregel)
				{
						return LaboratorieVaerdi.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel(q, synkgodkendttidspunkt, synkgodkendtregel); 
				}
								/// <summary>
								/// Table-based form. It forwards synkgodkendttidspunkt and
								/// synkgodkendtregel in that order.
								/// </summary>
								public System.Linq.IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_SynkGodkendtTidspunkt_SynkGodkendtRegel(System.DateTime synkgodkendttidspunkt, int synkgodkendtregel)
				{
					return LaboratorieVaerdi.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel(this.GetTable<LaboratorieVaerdi>(), synkgodkendttidspunkt, synkgodkendtregel);
				}
								/// <summary>
								/// Keeps synkgodkendttidspunkt fixed and takes an int range for
								/// synkgodkendtregel, e.g. from 0 to 5. Both bounds are int and
								/// their order is not type-checked.
								/// </summary>
								public System.Linq.IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_SynkGodkendtTidspunkt_SynkGodkendtRegel_B(System.Linq.IQueryable<LaboratorieVaerdi> q, System.DateTime synkgodkendttidspunkt, int from_synkgodkendtregel, int to_synkgodkendtregel)
				{
						return LaboratorieVaerdi.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_B(q, synkgodkendttidspunkt, from_synkgodkendtregel, to_synkgodkendtregel); 
				}
								/// <summary>
								/// Table-based form of the int range filter above.
								/// </summary>
								public System.Linq.IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_SynkGodkendtTidspunkt_SynkGodkendtRegel_B(System.DateTime synkgodkendttidspunkt, int from_synkgodkendtregel, int to_synkgodkendtregel)
				{
					return LaboratorieVaerdi.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_B(this.GetTable<LaboratorieVaerdi>(), synkgodkendttidspunkt, from_synkgodkendtregel, to_synkgodkendtregel);
				}
								/// <summary>
								/// Adds the string ydernr after the DateTime and int values. The
								/// string is passed on without checks.
								/// </summary>
								public System.Linq.IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr(System.Linq.IQueryable<LaboratorieVaerdi> q, System.DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr)
				{
						return LaboratorieVaerdi.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr); 
				}
								/// <summary>
								/// Table-based form. It forwards synkgodkendttidspunkt,
								/// synkgodkendtregel and ydernr.
								/// </summary>
								public System.Linq.IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr(System.DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr)
				{
					return LaboratorieVaerdi.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr(this.GetTable<LaboratorieVaerdi>(), synkgodkendttidspunkt, synkgodkendtregel, ydernr);
				}
								/// <summary>
								/// String range on ydernr. from_ydernr and to_ydernr share a type,
								/// so only the caller keeps them in order.
								/// </summary>
								public System.Linq.IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_B(System.Linq.IQueryable<LaboratorieVaerdi> q, System.DateTime synkgodkendttidspunkt, int synkgodkendtregel, string from_ydernr, string to_ydernr)
				{
						return LaboratorieVaerdi.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_B(q, synkgodkendttidspunkt, synkgodkendtregel, from_ydernr, to_ydernr); 
				}
								/// <summary>
								/// Table-based form of the ydernr range filter.
								/// </summary>
								public System.Linq.IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_B(System.DateTime synkgodkendttidspunkt, int synkgodkendtregel, string from_ydernr, string to_ydernr)
				{
					return LaboratorieVaerdi.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_B(this.GetTable<LaboratorieVaerdi>(), synkgodkendttidspunkt, synkgodkendtregel, from_ydernr, to_ydernr);
				}
								/// <summary>
								/// _SW variant with the same signature as the plain Ydernr overload
								/// above. Only the called Query_ method differs.
								/// </summary>
								public System.Linq.IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_SW(System.Linq.IQueryable<LaboratorieVaerdi> q, System.DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr)
				{
						return LaboratorieVaerdi.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_SW(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr); 
				}
								/// <summary>
								/// Table-based _SW form. Its arguments are forwarded unchanged.
								/// </summary>
								public System.Linq.IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_SW(System.DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr)
				{
					return LaboratorieVaerdi.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_SW(this.GetTable<LaboratorieVaerdi>(), synkgodkendttidspunkt, synkgodkendtregel, ydernr);
				}
								/// <summary>
								/// As with the opdateret-led family, ydernr and cpr are both
								/// strings. Swapping them compiles, so ydernr must come first.
								/// </summary>
								public System.Linq.IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr(System.Linq.IQueryable<LaboratorieVaerdi> q, System.DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr)
				{
						return LaboratorieVaerdi.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr, cpr); 
				}
								/// <summary>
								/// Table-based form of the four-value filter led by
								/// synkgodkendttidspunkt.
								/// </summary>
								public System.Linq.IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr(System.DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr)
				{
					return LaboratorieVaerdi.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr(this.GetTable<LaboratorieVaerdi>(), synkgodkendttidspunkt, synkgodkendtregel, ydernr, cpr);
				}
								/// <summary>
								/// ydernr, from_cpr and to_cpr are three consecutive strings. The
								/// fixed ydernr leads, and the cpr bounds follow in from, to order.
								/// </summary>
								public System.Linq.IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_B(System.Linq.IQueryable<LaboratorieVaerdi> q, System.DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string from_cpr, string to_cpr)
				{
						return LaboratorieVaerdi.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_B(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr, from_cpr, to_cpr); 
				}
								/// <summary>
								/// Table-based form of the cpr range filter.
								/// </summary>
								public System.Linq.IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_B(System.DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string from_cpr, string to_cpr)
				{
					return LaboratorieVaerdi.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_B(this.GetTable<LaboratorieVaerdi>(), synkgodkendttidspunkt, synkgodkendtregel, ydernr, from_cpr, to_cpr);
				}
								/// <summary>
								/// _SW variant on the cpr position. It has the same parameter shape
								/// as the plain Ydernr_Cpr overload above.
								/// </summary>
								public System.Linq.IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_SW(System.Linq.IQueryable<LaboratorieVaerdi> q, System.DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr)
				{
						return LaboratorieVaerdi.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_SW(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr, cpr); 
				}
								/// <summary>
								/// Table-based _SW form. It forwards all four values as given.
								/// </summary>
								public System.Linq.IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_SW(System.DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr)
				{
					return LaboratorieVaerdi.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_SW(this.GetTable<LaboratorieVaerdi>(), synkgodkendttidspunkt, synkgodkendtregel, ydernr, cpr);
				}
								/// <summary>
								/// The longest single-value chain has five arguments. Two are
								/// DateTime, with synkgodkendttidspunkt first and opdateret last,
								/// and two are strings, with ydernr before cpr. Each pair shares a
								/// type, so a swap within a pair compiles unnoticed.
								/// </summary>
								public System.Linq.IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret(System.Linq.IQueryable<LaboratorieVaerdi> q, System.DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr, System.DateTime opdateret)
				{
						return LaboratorieVaerdi.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr, cpr, opdateret); 
				}
								/// <summary>
								/// Table-based form of the five-value filter.
								/// </summary>
								public System.Linq.IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret(System.DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr, System.DateTime opdateret)
				{
					return LaboratorieVaerdi.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret(this.GetTable<LaboratorieVaerdi>(), synkgodkendttidspunkt, synkgodkendtregel, ydernr, cpr, opdateret);
				}
								/// <summary>
								/// Seven parameters, three of them DateTime. Only the last two form
								/// the opdateret range; synkgodkendttidspunkt stays a single value.
								/// </summary>
								public System.Linq.IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret_B(System.Linq.IQueryable<LaboratorieVaerdi> q, System.DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr, System.DateTime from_opdateret, System.DateTime to_opdateret)
				{
						return LaboratorieVaerdi.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret_B(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr, cpr, from_opdateret, to_opdateret); 
				}
								/// <summary>
								/// Table-based form of the seven-parameter filter. It forwards
								/// every argument in declaration order.
								/// </summary>
								public System.Linq.IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret_B(System.DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr, System.DateTime from_opdateret, System.DateTime to_opdateret)
				{
					return LaboratorieVaerdi.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret_B(this.GetTable<LaboratorieVaerdi>(), synkgodkendttidspunkt, synkgodkendtregel, ydernr, cpr, from_opdateret, to_opdateret);
				}
								/// <summary>
								/// The narrowest int filter. Nesting works as elsewhere:
								/// QLaboratorieVaerdi_SynkGodkendtRegel(QLaboratorieVaerdi_Opdateret_B(a,
								/// b), 1) hands the date-filtered query to Query_SynkGodkendtRegel
								/// as its source.
								/// </summary>
								public System.Linq.IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_SynkGodkendtRegel(System.Linq.IQueryable<LaboratorieVaerdi> q, int synkgodkendtregel)
				{
						return LaboratorieVaerdi.Query_SynkGodkendtRegel(q, synkgodkendtregel); 
				}
								/// <summary>
								/// Table-based form. It filters on synkgodkendtregel alone.
								/// </summary>
								public System.Linq.IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_SynkGodkendtRegel(int synkgodkendtregel)
				{
					return LaboratorieVaerdi.Query_SynkGodkendtRegel(this.GetTable<LaboratorieVaerdi>(), synkgodkendtregel);
				}
								/// <summary>
								/// Int range on synkgodkendtregel with no other column involved.
								/// The bounds are forwarded unchanged.
								/// </summary>
								public System.Linq.IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_SynkGodkendtRegel_B(System.Linq.IQueryable<LaboratorieVaerdi> q, int from_synkgodkendtregel, int to_synkgodkendtregel)
				{
						return LaboratorieVaerdi.Query_SynkGodkendtRegel_B(q, from_synkgodkendtregel, to_synkgodkendtregel); 
				}
								/// <summary>
								/// Table-based form of the int range filter.
								/// </summary>
								public System.Linq.IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_SynkGodkendtRegel_B(int from_synkgodkendtregel, int to_synkgodkendtregel)
				{
					return LaboratorieVaerdi.Query_SynkGodkendtRegel_B(this.GetTable<LaboratorieVaerdi>(), from_synkgodkendtregel, to_synkgodkendtregel);
				}
								/// <summary>
								/// Takes the same two values as the Opdateret_SynkGodkendtRegel
								/// methods, but with int first and DateTime second, and forwards
								/// them to a different Query_ method.
								/// </summary>
								public System.Linq.IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_SynkGodkendtRegel_Opdateret(System.Linq.IQueryable<LaboratorieVaerdi> q, int synkgodkendtregel, System.DateTime opdateret)
				{
						return LaboratorieVaerdi.Query_SynkGodkendtRegel_Opdateret(q, synkgodkendtregel, opdateret); 
				}
								/// <summary>
								/// Table-based form. It forwards synkgodkendtregel, then opdateret.
								/// </summary>
								public System.Linq.IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_SynkGodkendtRegel_Opdateret(int synkgodkendtregel, System.DateTime opdateret)
				{
					return LaboratorieVaerdi.Query_SynkGodkendtRegel_Opdateret(this.GetTable<LaboratorieVaerdi>(), synkgodkendtregel, opdateret);
				}
								/// <summary>
								/// Fixed synkgodkendtregel with an opdateret range. The two
								/// DateTime bounds share a type, so from must precede to by
								/// convention only.
								/// </summary>
								public System.Linq.IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_SynkGodkendtRegel_Opdateret_B(System.Linq.IQueryable<LaboratorieVaerdi> q, int synkgodkendtregel, System.DateTime from_opdateret, System.DateTime to_opdateret)
				{
						return LaboratorieVaerdi.Query_SynkGodkendtRegel_Opdateret_B(q, synkgodkendtregel, from_opdateret, to_opdateret); 
				}
								/// <summary>
								/// Table-based form of the opdateret range filter.
								/// </summary>
								public System.Linq.IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_SynkGodkendtRegel_Opdateret_B(int synkgodkendtregel, System.DateTime from_opdateret, System.DateTime to_opdateret)
				{
					return LaboratorieVaerdi.Query_SynkGodkendtRegel_Opdateret_B(this.GetTable<LaboratorieVaerdi>(), synkgodkendtregel, from_opdateret, to_opdateret);
				}
								/// <summary>
								/// Adds ydernr after the int and DateTime values. The string is
								/// forwarded without checks.
								/// </summary>
								public System.Linq.IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_SynkGodkendtRegel_Opdateret_Ydernr(System.Linq.IQueryable<LaboratorieVaerdi> q, int synkgodkendtregel, System.DateTime opdateret, string ydernr)
				{
						return LaboratorieVaerdi.Query_SynkGodkendtRegel_Opdateret_Ydernr(q, synkgodkendtregel, opdateret, ydernr); 
				}
								/// <summary>
								/// Table-based form. It forwards synkgodkendtregel, opdateret and
								/// ydernr.
								/// </summary>
								public System.Linq.IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_SynkGodkendtRegel_Opdateret_Ydernr(int synkgodkendtregel, System.DateTime opdateret, string ydernr)
				{
					return LaboratorieVaerdi.Query_SynkGodkendtRegel_Opdateret_Ydernr(this.GetTable<LaboratorieVaerdi>(), synkgodkendtregel, opdateret, ydernr);
				}
								/// <summary>
								/// ydernr range with synkgodkendtregel and opdateret held to single
								/// values.
								/// </summary>
								public System.Linq.IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_SynkGodkendtRegel_Opdateret_Ydernr_B(System.Linq.IQueryable<LaboratorieVaerdi> q, int synkgodkendtregel, System.DateTime opdateret, string from_ydernr, string to_ydernr)
				{
						return LaboratorieVaerdi.Query_SynkGodkendtRegel_Opdateret_Ydernr_B(q, synkgodkendtregel, opdateret, from_ydernr, to_ydernr); 
				}
								/// <summary>
								/// Table-based form of the ydernr range filter.
								/// </summary>
								public System.Linq.IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_SynkGodkendtRegel_Opdateret_Ydernr_B(int synkgodkendtregel, System.DateTime opdateret, string from_ydernr, string to_ydernr)
				{
					return LaboratorieVaerdi.Query_SynkGodkendtRegel_Opdateret_Ydernr_B(this.GetTable<LaboratorieVaerdi>(), synkgodkendtregel, opdateret, from_ydernr, to_ydernr);
				}
								/// <summary>
								/// _SW variant whose parameter list matches the plain Ydernr
								/// overload. Only the target Query_ method tells them apart.
								/// </summary>
								public System.Linq.IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_SynkGodkendtRegel_Opdateret_Ydernr_SW(System.Linq.IQueryable<LaboratorieVaerdi> q, int synkgodkendtregel, System.DateTime opdateret, string ydernr)
				{
						return LaboratorieVaerdi.Query_SynkGodkendtRegel_Opdateret_Ydernr_SW(q, synkgodkendtregel, opdateret, ydernr); 
				}
								/// <summary>
								/// Table-based _SW form of the same filter.
								/// </summary>
								public System.Linq.IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_SynkGodkendtRegel_Opdateret_Ydernr_SW(int synkgodkendtregel, System.DateTime opdateret, string ydernr)
				{
					return LaboratorieVaerdi.Query_SynkGodkendtRegel_Opdateret_Ydernr_SW(this.GetTable<LaboratorieVaerdi>(), synkgodkendtregel, opdateret, ydernr);
				}
								/// <summary>
								/// ydernr and cpr are adjacent strings here as well. The order
								/// ydernr, cpr is not enforced by the compiler.
								/// </summary>
								public System.Linq.IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_SynkGodkendtRegel_Opdateret_Ydernr_Cpr(System.Linq.IQueryable<LaboratorieVaerdi> q, int synkgodkendtregel, System.DateTime opdateret, string ydernr, string cpr)
				{
						return LaboratorieVaerdi.Query_SynkGodkendtRegel_Opdateret_Ydernr_Cpr(q, synkgodkendtregel, opdateret, ydernr, cpr); 
				}
								/// <summary>
								/// Table-based form of the four-value filter led by
								/// synkgodkendtregel.
								/// </summary>
								public System.Linq.IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_SynkGodkendtRegel_Opdateret_Ydernr_Cpr(int synkgodkendtregel, System.DateTime opdateret, string ydernr, string cpr)
				{
					return LaboratorieVaerdi.Query_SynkGodkendtRegel_Opdateret_Ydernr_Cpr(this.GetTable<LaboratorieVaerdi>(), synkgodkendtregel, opdateret, ydernr, cpr);
				}
								/// <summary>
								/// Three string parameters follow the int and DateTime: the fixed
								/// ydernr, then from_cpr and to_cpr.
								/// </summary>
								public System.Linq.IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_SynkGodkendtRegel_Opdateret_Ydernr_Cpr_B(System.Linq.IQueryable<LaboratorieVaerdi> q, int synkgodkendtregel, System.DateTime opdateret, string ydernr, string from_cpr, string to_cpr)
				{
						return LaboratorieVaerdi.Query_SynkGodkendtRegel_Opdateret_Ydernr_Cpr_B(q, synkgodkendtregel, opdateret, ydernr, from_cpr, to_cpr); 
				}
								/// <summary>
								/// Table-based form of the cpr range filter.
								/// </summary>
								public System.Linq.IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_SynkGodkendtRegel_Opdateret_Ydernr_Cpr_B(int synkgodkendtregel, System.DateTime opdateret, string ydernr, string from_cpr, string to_cpr)
				{
					return LaboratorieVaerdi.Query_SynkGodkendtRegel_Opdateret_Ydernr_Cpr_B(this.GetTable<LaboratorieVaerdi>(), synkgodkendtregel, opdateret, ydernr, from_cpr, to_cpr);
				}
								/// <summary>
								/// _SW variant on cpr, with the same shape as the plain Ydernr_Cpr
								/// overload.
								/// </summary>
								public System.Linq.IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_SynkGodkendtRegel_Opdateret_Ydernr_Cpr_SW(System.Linq.IQueryable<LaboratorieVaerdi> q, int synkgodkendtregel, System.DateTime opdateret, string ydernr, string cpr)
				{
						return LaboratorieVaerdi.Query_SynkGodkendtRegel_Opdateret_Ydernr_Cpr_SW(q, synkgodkendtregel, opdateret, ydernr, cpr); 
				}
								/// <summary>
								/// Table-based _SW form. It forwards all four values unchanged.
								/// </summary>
								public System.Linq.IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_SynkGodkendtRegel_Opdateret_Ydernr_Cpr_SW(int synkgodkendtregel, System.DateTime opdateret, string ydernr, string cpr)
				{
					return LaboratorieVaerdi.Query_SynkGodkendtRegel_Opdateret_Ydernr_Cpr_SW(this.GetTable<LaboratorieVaerdi>(), synkgodkendtregel, opdateret, ydernr, cpr);
				}
								/// <summary>
								/// Filters by cpr alone and is the shortest string-keyed entry
								/// point. Like every string parameter in this class, cpr is passed
								/// on without checks.
								/// </summary>
								public System.Linq.IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_Cpr(System.Linq.IQueryable<LaboratorieVaerdi> q, string cpr)
				{
						return LaboratorieVaerdi.Query_Cpr(q, cpr); 
				}
								/// <summary>
								/// Table-based form. The query starts from the full
								/// LaboratorieVaerdi table.
								/// </summary>
								public System.Linq.IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_Cpr(string cpr)
				{
					return LaboratorieVaerdi.Query_Cpr(this.GetTable<LaboratorieVaerdi>(), cpr);
				}
								/// <summary>
								/// Range on cpr alone. from_cpr and to_cpr are both strings, so
								/// their order rests on the caller.
								/// </summary>
								public System.Linq.IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_Cpr_B(System.Linq.IQueryable<LaboratorieVaerdi> q, string from_cpr, string to_cpr)
				{
						return LaboratorieVaerdi.Query_Cpr_B(q, from_cpr, to_cpr); 
				}
								/// <summary>
								/// Table-based form of the cpr range filter.
								/// </summary>
								public System.Linq.IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_Cpr_B(string from_cpr, string to_cpr)
				{
					return LaboratorieVaerdi.Query_Cpr_B(this.GetTable<LaboratorieVaerdi>(), from_cpr, to_cpr);
				}
								/// <summary>
								/// This form needs a source query. To start from the whole table,
								/// pass this context's GetTable&lt;LaboratorieVaerdi&gt;() as q, as
								/// the table-based overloads above do.
								/// </summary>
								public System.Linq.IQueryable<LaboratorieVaerdi> QLaboratorieVaerdi_Cpr_SW(System.Linq.IQueryable<LaboratorieVaerdi> q, string cpr)
				{
						return LaboratorieVaerdi.Query_Cpr_SW(q, cpr); 
				}
				
		}


	
}
