/*
 * Provides a LINQ to SQL DataContext with named filter entry points over its tables, and each
 * entry point forwards to a query method that belongs to the entity type. Most filters come in
 * pairs. One overload takes an existing IQueryable q and narrows it further, and the other starts
 * from this context's own GetTable<T>() table. Variants pass a single value, a from/to pair (the
 * _B forms) or a single value to the _SW forms. The generic ISynchPatientRequiresApproval methods
 * reach their query through a fresh entity instance, while the S__ types are reached through
 * static Query_ methods. Apart from the context itself, no state is kept or shared between calls.
 */
namespace SentinelLib.Database.SentinelLokal
{
#pragma warning disable 1591

    ///<summary>
    ///Provides the runtime functionality of a database.
    ///</summary>
    public partial class FasteTabellerContext : System.Data.Linq.DataContext
    {

        #region Queries

        //dependency

        public System.Linq.IQueryable<Entity> QISynchPatientRequiresApproval_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_B<Entity>(System.DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string from_cpr, string to_cpr) where Entity : class, ISynchPatientRequiresApproval<Entity>, new()
        {
            // The entity is created only so the instance method of the
            // ISynchPatientRequiresApproval<Entity> interface can be called on it, and the new()
            // constraint on Entity is what makes this line compile. Nothing here inserts or
            // attaches it, so it adds no row to the table. Each call to the wrapper allocates one
            // such object.
            Entity entity = new Entity();
            // this.GetTable<Entity>() hands over the context's whole table for Entity as the
            // starting query. from_cpr and to_cpr go through in the order received, so a caller
            // who swaps them also swaps the bounds the entity method sees.
            return entity.Q_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_B(this.GetTable<Entity>(), synkgodkendttidspunkt, synkgodkendtregel, ydernr, from_cpr, to_cpr);
        }

        /// <summary>
        /// This overload lets a caller stack the filter on a query built earlier, for example the
        /// result of another method in this class, instead of starting from the full table.
        /// </summary>
        public System.Linq.IQueryable<Entity> QISynchPatientRequiresApproval_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_SW<Entity>(System.Linq.IQueryable<Entity> q, System.DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr) where Entity : class, ISynchPatientRequiresApproval<Entity>, new()
        {
            Entity entity = new Entity();
            // Arguments are positional. ydernr and cpr are both strings, so if the wrapper's order
            // and the interface method's order ever diverge, the code still compiles and silently
            // swaps the two values.
            return entity.Q_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_SW(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr, cpr);
        }

        public System.Linq.IQueryable<Entity> QISynchPatientRequiresApproval_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_SW<Entity>(System.DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr) where Entity : class, ISynchPatientRequiresApproval<Entity>, new()
        {
            Entity entity = new Entity();
            // Starts from the full Entity table of this context, so only the four values passed
            // here restrict the result.
            return entity.Q_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_SW(this.GetTable<Entity>(), synkgodkendttidspunkt, synkgodkendtregel, ydernr, cpr);
        }

        //dependency


        public System.Linq.IQueryable<Entity> QISynchPatientRequiresApproval_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret<Entity>(System.Linq.IQueryable<Entity> q, System.DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr, System.DateTime opdateret) where Entity : class, ISynchPatientRequiresApproval<Entity>, new()
        {
            // The instance carries no data into the query; only the arguments and q determine what
            // the entity method builds.
            Entity entity = new Entity();
            // opdateret is a DateTime, a value type, so it can never be null here. An unset value
            // arrives as DateTime.MinValue and is still forwarded as a real value.
            return entity.Q_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr, cpr, opdateret);
        }

        /// <summary>
        /// Table-based twin of the method above. It gives the same result as calling that method
        /// with this.GetTable&lt;Entity&gt;() as q.
        /// </summary>
        public System.Linq.IQueryable<Entity> QISynchPatientRequiresApproval_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret<Entity>(System.DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr, System.DateTime opdateret) where Entity : class, ISynchPatientRequiresApproval<Entity>, new()
        {
            Entity entity = new Entity();
            return entity.Q_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret(this.GetTable<Entity>(), synkgodkendttidspunkt, synkgodkendtregel, ydernr, cpr, opdateret);
        }

        /// <summary>
        /// Only the last key, opdateret, gets a from/to pair, while the earlier keys stay single
        /// values. Nothing in this wrapper compares from_opdateret with to_opdateret, so a reversed
        /// pair reaches the entity method unchanged.
        /// </summary>
        public System.Linq.IQueryable<Entity> QISynchPatientRequiresApproval_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret_B<Entity>(System.Linq.IQueryable<Entity> q, System.DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr, System.DateTime from_opdateret, System.DateTime to_opdateret) where Entity : class, ISynchPatientRequiresApproval<Entity>, new()
        {
            Entity entity = new Entity();
            // Seven arguments are forwarded in declaration order. Three of them are DateTime, and
            // swapping any two of those would also compile, so keep their order in line with the
            // interface method.
            return entity.Q_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret_B(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr, cpr, from_opdateret, to_opdateret);
        }

        /// <summary>
        /// Table-based twin of the _B method above, with the same parameter list minus q.
        /// </summary>
        public System.Linq.IQueryable<Entity> QISynchPatientRequiresApproval_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret_B<Entity>(System.DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr, System.DateTime from_opdateret, System.DateTime to_opdateret) where Entity : class, ISynchPatientRequiresApproval<Entity>, new()
        {
            Entity entity = new Entity();
            // Starts from the full Entity table, so the range and the three single keys are the
            // only restrictions applied by this call.
            return entity.Q_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret_B(this.GetTable<Entity>(), synkgodkendttidspunkt, synkgodkendtregel, ydernr, cpr, from_opdateret, to_opdateret);
        }

        //root

        public System.Linq.IQueryable<S__TabelDefinition> QS__TabelDefinition_TabelNavn(System.Linq.IQueryable<S__TabelDefinition> q, string tabelnavn)
        {
            // For S__TabelDefinition the query method is static, so no throwaway instance is
            // needed, unlike the generic ISynchPatientRequiresApproval methods. q is returned as
            // narrowed by Query_TabelNavn.
            return S__TabelDefinition.Query_TabelNavn(q, tabelnavn);
        }

        public System.Linq.IQueryable<S__TabelDefinition> QS__TabelDefinition_TabelNavn(string tabelnavn)
        {
            // GetTable<S__TabelDefinition>() supplies every row of that table as the starting
            // point for Query_TabelNavn.
            return S__TabelDefinition.Query_TabelNavn(this.GetTable<S__TabelDefinition>(), tabelnavn);
        }

        /// <summary>
        /// The two bounds are strings. How they are compared is decided inside Query_TabelNavn_B,
        /// not here.
        /// </summary>
        public System.Linq.IQueryable<S__TabelDefinition> QS__TabelDefinition_TabelNavn_B(System.Linq.IQueryable<S__TabelDefinition> q, string from_tabelnavn, string to_tabelnavn)
        {
            // Forwards from_tabelnavn before to_tabelnavn. Keep that order, since both are strings
            // and a swap would not be caught by the compiler.
            return S__TabelDefinition.Query_TabelNavn_B(q, from_tabelnavn, to_tabelnavn);
        }

        /// <summary>
        /// Table-based twin of the _B overload above.
        /// </summary>
        public System.Linq.IQueryable<S__TabelDefinition> QS__TabelDefinition_TabelNavn_B(string from_tabelnavn, string to_tabelnavn)
        {
            return S__TabelDefinition.Query_TabelNavn_B(this.GetTable<S__TabelDefinition>(), from_tabelnavn, to_tabelnavn);
        }

        /// <summary>
        /// Forwards a single value to the _SW query. What matching it performs is defined by
        /// S__TabelDefinition, not by this wrapper.
        /// </summary>
        public System.Linq.IQueryable<S__TabelDefinition> QS__TabelDefinition_TabelNavn_SW(System.Linq.IQueryable<S__TabelDefinition> q, string tabelnavn)
        {
            return S__TabelDefinition.Query_TabelNavn_SW(q, tabelnavn);
        }

        /// <summary>
        /// Table-based twin of the _SW overload. It starts from the whole S__TabelDefinition table.
        /// </summary>
        public System.Linq.IQueryable<S__TabelDefinition> QS__TabelDefinition_TabelNavn_SW(string tabelnavn)
        {
            return S__TabelDefinition.Query_TabelNavn_SW(this.GetTable<S__TabelDefinition>(), tabelnavn);
        }

        //root

        public System.Linq.IQueryable<S__ProjektDefinition> QS__ProjektDefinition_ProjektNavn(System.Linq.IQueryable<S__ProjektDefinition> q, string projektnavn)
        {
            // S__ProjektDefinition follows the same three-form pattern as S__TabelDefinition:
            // single value, from/to pair, and _SW, each with a q overload and a table overload.
            return S__ProjektDefinition.Query_ProjektNavn(q, projektnavn);
        }

        /// <summary>
        /// Starts from this context's S__ProjektDefinition table, so the single projektnavn value
        /// is the only filter applied here.
        /// </summary>
        public System.Linq.IQueryable<S__ProjektDefinition> QS__ProjektDefinition_ProjektNavn(string projektnavn)
        {
            return S__ProjektDefinition.Query_ProjektNavn(this.GetTable<S__ProjektDefinition>(), projektnavn);
        }

        /// <summary>
        /// The bounds are forwarded unchecked. Whether an empty or null string is accepted as a
        /// bound depends on Query_ProjektNavn_B.
        /// </summary>
        public System.Linq.IQueryable<S__ProjektDefinition> QS__ProjektDefinition_ProjektNavn_B(System.Linq.IQueryable<S__ProjektDefinition> q, string from_projektnavn, string to_projektnavn)
        {
            return S__ProjektDefinition.Query_ProjektNavn_B(q, from_projektnavn, to_projektnavn);
        }

        /// <summary>
        /// Table-based twin of the _B overload. It gives the same result as passing
        /// this.GetTable&lt;S__ProjektDefinition&gt;() as q.
        /// </summary>
        public System.Linq.IQueryable<S__ProjektDefinition> QS__ProjektDefinition_ProjektNavn_B(string from_projektnavn, string to_projektnavn)
        {
            return S__ProjektDefinition.Query_ProjektNavn_B(this.GetTable<S__ProjektDefinition>(), from_projektnavn, to_projektnavn);
        }

        /// <summary>
        /// Narrows an existing S__ProjektDefinition query through the _SW form, using one value.
        /// </summary>
        public System.Linq.IQueryable<S__ProjektDefinition> QS__ProjektDefinition_ProjektNavn_SW(System.Linq.IQueryable<S__ProjektDefinition> q, string projektnavn)
        {
            return S__ProjektDefinition.Query_ProjektNavn_SW(q, projektnavn);
        }

        /// <summary>
        /// Table-based twin of the _SW overload above.
        /// </summary>
        public System.Linq.IQueryable<S__ProjektDefinition> QS__ProjektDefinition_ProjektNavn_SW(string projektnavn)
        {
            return S__ProjektDefinition.Query_ProjektNavn_SW(this.GetTable<S__ProjektDefinition>(), projektnavn);
        }

        //root

        public System.Linq.IQueryable<S__ProjektBrugerRettighed> QS__ProjektBrugerRettighed_ProjektNavn(System.Linq.IQueryable<S__ProjektBrugerRettighed> q, string projektnavn)
        {
            // S__ProjektBrugerRettighed has query families on three nested keys: projektnavn, then
            // projektnavn with ydernr, then both with initialer. Each family repeats the single,
            // _B and _SW forms.
            return S__ProjektBrugerRettighed.Query_ProjektNavn(q, projektnavn);
        }

        public System.Linq.IQueryable<S__ProjektBrugerRettighed> QS__ProjektBrugerRettighed_ProjektNavn(string projektnavn)
        {
            // Starts from this context's S__ProjektBrugerRettighed table and filters on
            // projektnavn alone.
            return S__ProjektBrugerRettighed.Query_ProjektNavn(this.GetTable<S__ProjektBrugerRettighed>(), projektnavn);
        }

        public System.Linq.IQueryable<S__ProjektBrugerRettighed> QS__ProjektBrugerRettighed_ProjektNavn_B(System.Linq.IQueryable<S__ProjektBrugerRettighed> q, string from_projektnavn, string to_projektnavn)
        {
            // Range over projektnavn. The result keeps the element type, so it can be passed back
            // into any q overload for this entity.
            return S__ProjektBrugerRettighed.Query_ProjektNavn_B(q, from_projektnavn, to_projektnavn);
        }

        public System.Linq.IQueryable<S__ProjektBrugerRettighed> QS__ProjektBrugerRettighed_ProjektNavn_B(string from_projektnavn, string to_projektnavn)
        {
            // Table-based twin of the _B overload above.
            return S__ProjektBrugerRettighed.Query_ProjektNavn_B(this.GetTable<S__ProjektBrugerRettighed>(), from_projektnavn, to_projektnavn);
        }

        public System.Linq.IQueryable<S__ProjektBrugerRettighed> QS__ProjektBrugerRettighed_ProjektNavn_SW(System.Linq.IQueryable<S__ProjektBrugerRettighed> q, string projektnavn)
        {
            // The _SW form on projektnavn only. Combine it with other q overloads to add more
            // conditions.
            return S__ProjektBrugerRettighed.Query_ProjektNavn_SW(q, projektnavn);
        }

        public System.Linq.IQueryable<S__ProjektBrugerRettighed> QS__ProjektBrugerRettighed_ProjektNavn_SW(string projektnavn)
        {
            // Table-based twin of the _SW overload above.
            return S__ProjektBrugerRettighed.Query_ProjektNavn_SW(this.GetTable<S__ProjektBrugerRettighed>(), projektnavn);
        }

        //root

        public System.Linq.IQueryable<S__ProjektBrugerRettighed> QS__ProjektBrugerRettighed_ProjektNavn_Ydernr(System.Linq.IQueryable<S__ProjektBrugerRettighed> q, string projektnavn, string ydernr)
        {
            // In the composite families only the last key varies by form, and the earlier keys are
            // always single values passed first. For example, (q, "p", "y") forwards projektnavn
            // "p" and ydernr "y".
            return S__ProjektBrugerRettighed.Query_ProjektNavn_Ydernr(q, projektnavn, ydernr);
        }

        public System.Linq.IQueryable<S__ProjektBrugerRettighed> QS__ProjektBrugerRettighed_ProjektNavn_Ydernr(string projektnavn, string ydernr)
        {
            // Starts from the full table. It is the same as the q overload applied to
            // this.GetTable<S__ProjektBrugerRettighed>().
            return S__ProjektBrugerRettighed.Query_ProjektNavn_Ydernr(this.GetTable<S__ProjektBrugerRettighed>(), projektnavn, ydernr);
        }

        public System.Linq.IQueryable<S__ProjektBrugerRettighed> QS__ProjektBrugerRettighed_ProjektNavn_Ydernr_B(System.Linq.IQueryable<S__ProjektBrugerRettighed> q, string projektnavn, string from_ydernr, string to_ydernr)
        {
            // Worked mapping: (q, "p", "a", "c") forwards projektnavn "p", from_ydernr "a" and
            // to_ydernr "c". The pair applies only to ydernr.
            return S__ProjektBrugerRettighed.Query_ProjektNavn_Ydernr_B(q, projektnavn, from_ydernr, to_ydernr);
        }

        public System.Linq.IQueryable<S__ProjektBrugerRettighed> QS__ProjektBrugerRettighed_ProjektNavn_Ydernr_B(string projektnavn, string from_ydernr, string to_ydernr)
        {
            // Table-based twin of the ydernr range overload.
            return S__ProjektBrugerRettighed.Query_ProjektNavn_Ydernr_B(this.GetTable<S__ProjektBrugerRettighed>(), projektnavn, from_ydernr, to_ydernr);
        }

        public System.Linq.IQueryable<S__ProjektBrugerRettighed> QS__ProjektBrugerRettighed_ProjektNavn_Ydernr_SW(System.Linq.IQueryable<S__ProjektBrugerRettighed> q, string projektnavn, string ydernr)
        {
            // projektnavn stays a single value, and only ydernr goes to the _SW form.
            return S__ProjektBrugerRettighed.Query_ProjektNavn_Ydernr_SW(q, projektnavn, ydernr);
        }

        public System.Linq.IQueryable<S__ProjektBrugerRettighed> QS__ProjektBrugerRettighed_ProjektNavn_Ydernr_SW(string projektnavn, string ydernr)
        {
            // Table-based twin of the ydernr _SW overload.
            return S__ProjektBrugerRettighed.Query_ProjektNavn_Ydernr_SW(this.GetTable<S__ProjektBrugerRettighed>(), projektnavn, ydernr);
        }

        //root

        public System.Linq.IQueryable<S__ProjektBrugerRettighed> QS__ProjektBrugerRettighed_ProjektNavn_Ydernr_Initialer(System.Linq.IQueryable<S__ProjektBrugerRettighed> q, string projektnavn, string ydernr, string initialer)
        {
            // Three keys, all single values, forwarded in the order projektnavn, ydernr,
            // initialer. All three are strings, so keep the order in line with
            // Query_ProjektNavn_Ydernr_Initialer.
            return S__ProjektBrugerRettighed.Query_ProjektNavn_Ydernr_Initialer(q, projektnavn, ydernr, initialer);
        }

        public System.Linq.IQueryable<S__ProjektBrugerRettighed> QS__ProjektBrugerRettighed_ProjektNavn_Ydernr_Initialer(string projektnavn, string ydernr, string initialer)
        {
            // Starts from the whole S__ProjektBrugerRettighed table and applies the three-key
            // filter.
            return S__ProjektBrugerRettighed.Query_ProjektNavn_Ydernr_Initialer(this.GetTable<S__ProjektBrugerRettighed>(), projektnavn, ydernr, initialer);
        }

        public System.Linq.IQueryable<S__ProjektBrugerRettighed> QS__ProjektBrugerRettighed_ProjektNavn_Ydernr_Initialer_B(System.Linq.IQueryable<S__ProjektBrugerRettighed> q, string projektnavn, string ydernr, string from_initialer, string to_initialer)
        {
            // Only initialer gets a from/to pair, while projektnavn and ydernr stay single values.
            return S__ProjektBrugerRettighed.Query_ProjektNavn_Ydernr_Initialer_B(q, projektnavn, ydernr, from_initialer, to_initialer);
        }

        public System.Linq.IQueryable<S__ProjektBrugerRettighed> QS__ProjektBrugerRettighed_ProjektNavn_Ydernr_Initialer_B(string projektnavn, string ydernr, string from_initialer, string to_initialer)
        {
            // Table-based twin of the initialer range overload.
            return S__ProjektBrugerRettighed.Query_ProjektNavn_Ydernr_Initialer_B(this.GetTable<S__ProjektBrugerRettighed>(), projektnavn, ydernr, from_initialer, to_initialer);
        }

        public System.Linq.IQueryable<S__ProjektBrugerRettighed> QS__ProjektBrugerRettighed_ProjektNavn_Ydernr_Initialer_SW(System.Linq.IQueryable<S__ProjektBrugerRettighed> q, string projektnavn, string ydernr, string initialer)
        {
            // The _SW form applies to initialer, after the two single keys.
            return S__ProjektBrugerRettighed.Query_ProjektNavn_Ydernr_Initialer_SW(q, projektnavn, ydernr, initialer);
        }

        public System.Linq.IQueryable<S__ProjektBrugerRettighed> QS__ProjektBrugerRettighed_ProjektNavn_Ydernr_Initialer_SW(string projektnavn, string ydernr, string initialer)
        {
            // Table-based twin of the initialer _SW overload. This is the last
            // S__ProjektBrugerRettighed entry point.
            return S__ProjektBrugerRettighed.Query_ProjektNavn_Ydernr_Initialer_SW(this.GetTable<S__ProjektBrugerRettighed>(), projektnavn, ydernr, initialer);
        }

        //root

        public System.Linq.IQueryable<S__ProjektPatientTrigget> QS__ProjektPatientTrigget_ProjektNavn(System.Linq.IQueryable<S__ProjektPatientTrigget> q, string projektnavn)
        {
            // S__ProjektPatientTrigget has the most query families in this class, keyed on
            // projektnavn, db_id, s_id, opdateret, ydernr, cpr and trigget in various
            // combinations, all reached through static Query_ methods.
            return S__ProjektPatientTrigget.Query_ProjektNavn(q, projektnavn);
        }

        public System.Linq.IQueryable<S__ProjektPatientTrigget> QS__ProjektPatientTrigget_ProjektNavn(string projektnavn)
        {
            // Starts from this context's S__ProjektPatientTrigget table and filters on projektnavn
            // only.
            return S__ProjektPatientTrigget.Query_ProjektNavn(this.GetTable<S__ProjektPatientTrigget>(), projektnavn);
        }

        public System.Linq.IQueryable<S__ProjektPatientTrigget> QS__ProjektPatientTrigget_ProjektNavn_B(System.Linq.IQueryable<S__ProjektPatientTrigget> q, string from_projektnavn, string to_projektnavn)
        {
            // Range over projektnavn. The bounds are forwarded without any check.
            return S__ProjektPatientTrigget.Query_ProjektNavn_B(q, from_projektnavn, to_projektnavn);
        }

        public System.Linq.IQueryable<S__ProjektPatientTrigget> QS__ProjektPatientTrigget_ProjektNavn_B(string from_projektnavn, string to_projektnavn)
        {
            // Table-based twin of the projektnavn range overload.
            return S__ProjektPatientTrigget.Query_ProjektNavn_B(this.GetTable<S__ProjektPatientTrigget>(), from_projektnavn, to_projektnavn);
        }

        public System.Linq.IQueryable<S__ProjektPatientTrigget> QS__ProjektPatientTrigget_ProjektNavn_SW(System.Linq.IQueryable<S__ProjektPatientTrigget> q, string projektnavn)
        {
            // The _SW form on projektnavn.
            return S__ProjektPatientTrigget.Query_ProjektNavn_SW(q, projektnavn);
        }

        public System.Linq.IQueryable<S__ProjektPatientTrigget> QS__ProjektPatientTrigget_ProjektNavn_SW(string projektnavn)
        {
            // Table-based twin of the projektnavn _SW overload.
            return S__ProjektPatientTrigget.Query_ProjektNavn_SW(this.GetTable<S__ProjektPatientTrigget>(), projektnavn);
        }

        //root

        public System.Linq.IQueryable<S__ProjektPatientTrigget> QS__ProjektPatientTrigget_ProjektNavn_DB_Id(System.Linq.IQueryable<S__ProjektPatientTrigget> q, string projektnavn, string db_id)
        {
            // Two string keys. db_id is a string here, while s_id in the next family is an int, so
            // the two cannot be mixed up at compile time.
            return S__ProjektPatientTrigget.Query_ProjektNavn_DB_Id(q, projektnavn, db_id);
        }

        public System.Linq.IQueryable<S__ProjektPatientTrigget> QS__ProjektPatientTrigget_ProjektNavn_DB_Id(string projektnavn, string db_id)
        {
            // Table-based twin. It starts from all S__ProjektPatientTrigget rows.
            return S__ProjektPatientTrigget.Query_ProjektNavn_DB_Id(this.GetTable<S__ProjektPatientTrigget>(), projektnavn, db_id);
        }

        public System.Linq.IQueryable<S__ProjektPatientTrigget> QS__ProjektPatientTrigget_ProjektNavn_DB_Id_B(System.Linq.IQueryable<S__ProjektPatientTrigget> q, string projektnavn, string from_db_id, string to_db_id)
        {
            // Only db_id gets a from/to pair, and projektnavn stays a single value.
            return S__ProjektPatientTrigget.Query_ProjektNavn_DB_Id_B(q, projektnavn, from_db_id, to_db_id);
        }

        public System.Linq.IQueryable<S__ProjektPatientTrigget> QS__ProjektPatientTrigget_ProjektNavn_DB_Id_B(string projektnavn, string from_db_id, string to_db_id)
        {
            // Table-based twin of the db_id range overload.
            return S__ProjektPatientTrigget.Query_ProjektNavn_DB_Id_B(this.GetTable<S__ProjektPatientTrigget>(), projektnavn, from_db_id, to_db_id);
        }

        public System.Linq.IQueryable<S__ProjektPatientTrigget> QS__ProjektPatientTrigget_ProjektNavn_DB_Id_SW(System.Linq.IQueryable<S__ProjektPatientTrigget> q, string projektnavn, string db_id)
        {
            // The _SW form applies to db_id, with projektnavn as a single value.
            return S__ProjektPatientTrigget.Query_ProjektNavn_DB_Id_SW(q, projektnavn, db_id);
        }

        public System.Linq.IQueryable<S__ProjektPatientTrigget> QS__ProjektPatientTrigget_ProjektNavn_DB_Id_SW(string projektnavn, string db_id)
        {
            // Table-based twin of the db_id _SW overload.
            return S__ProjektPatientTrigget.Query_ProjektNavn_DB_Id_SW(this.GetTable<S__ProjektPatientTrigget>(), projektnavn, db_id);
        }

        //root

        public System.Linq.IQueryable<S__ProjektPatientTrigget> QS__ProjektPatientTrigget_ProjektNavn_DB_Id_S_Id(System.Linq.IQueryable<S__ProjektPatientTrigget> q, string projektnavn, string db_id, int s_id)
        {
            // s_id is an int, so callers cannot pass null for it. Zero is still forwarded as a
            // real value.
            return S__ProjektPatientTrigget.Query_ProjektNavn_DB_Id_S_Id(q, projektnavn, db_id, s_id);
        }

        public System.Linq.IQueryable<S__ProjektPatientTrigget> QS__ProjektPatientTrigget_ProjektNavn_DB_Id_S_Id(string projektnavn, string db_id, int s_id)
        {
            // Table-based twin of the three-key overload.
            return S__ProjektPatientTrigget.Query_ProjektNavn_DB_Id_S_Id(this.GetTable<S__ProjektPatientTrigget>(), projektnavn, db_id, s_id);
        }

        public System.Linq.IQueryable<S__ProjektPatientTrigget> QS__ProjektPatientTrigget_ProjektNavn_DB_Id_S_Id_B(System.Linq.IQueryable<S__ProjektPatientTrigget> q, string projektnavn, string db_id, int from_s_id, int to_s_id)
        {
            // Integer range on s_id. Nothing here checks that from_s_id is not greater than
            // to_s_id.
            return S__ProjektPatientTrigget.Query_ProjektNavn_DB_Id_S_Id_B(q, projektnavn, db_id, from_s_id, to_s_id);
        }

        public System.Linq.IQueryable<S__ProjektPatientTrigget> QS__ProjektPatientTrigget_ProjektNavn_DB_Id_S_Id_B(string projektnavn, string db_id, int from_s_id, int to_s_id)
        {
            // Table-based twin of the s_id range overload.
            return S__ProjektPatientTrigget.Query_ProjektNavn_DB_Id_S_Id_B(this.GetTable<S__ProjektPatientTrigget>(), projektnavn, db_id, from_s_id, to_s_id);
        }

        //root

        public System.Linq.IQueryable<S__ProjektPatientTrigget> QS__ProjektPatientTrigget_Opdateret(System.Linq.IQueryable<S__ProjektPatientTrigget> q, System.DateTime opdateret)
        {
            // Filter on opdateret alone, across all projects and providers. Combine it with other
            // q overloads to narrow it.
            return S__ProjektPatientTrigget.Query_Opdateret(q, opdateret);
        }

        public System.Linq.IQueryable<S__ProjektPatientTrigget> QS__ProjektPatientTrigget_Opdateret(System.DateTime opdateret)
        {
            // Table-based twin. For example,
            // QS__ProjektPatientTrigget_Ydernr(QS__ProjektPatientTrigget_Opdateret(t), y) first
            // starts from the table, then narrows it by ydernr.
            return S__ProjektPatientTrigget.Query_Opdateret(this.GetTable<S__ProjektPatientTrigget>(), opdateret);
        }

        public System.Linq.IQueryable<S__ProjektPatientTrigget> QS__ProjektPatientTrigget_Opdateret_B(System.Linq.IQueryable<S__ProjektPatientTrigget> q, System.DateTime from_opdateret, System.DateTime to_opdateret)
        {
            // DateTime range on opdateret. Both bounds are value types, so neither can be null,
            // and they are forwarded as given.
            return S__ProjektPatientTrigget.Query_Opdateret_B(q, from_opdateret, to_opdateret);
        }

        public System.Linq.IQueryable<S__ProjektPatientTrigget> QS__ProjektPatientTrigget_Opdateret_B(System.DateTime from_opdateret, System.DateTime to_opdateret)
        {
            // Table-based twin of the opdateret range overload.
            return S__ProjektPatientTrigget.Query_Opdateret_B(this.GetTable<S__ProjektPatientTrigget>(), from_opdateret, to_opdateret);
        }

        //root

        public System.Linq.IQueryable<S__ProjektPatientTrigget> QS__ProjektPatientTrigget_ProjektNavn_Ydernr(System.Linq.IQueryable<S__ProjektPatientTrigget> q, string projektnavn, string ydernr)
        {
            // projektnavn and ydernr are single string values, forwarded in that order.
            return S__ProjektPatientTrigget.Query_ProjektNavn_Ydernr(q, projektnavn, ydernr);
        }

        public System.Linq.IQueryable<S__ProjektPatientTrigget> QS__ProjektPatientTrigget_ProjektNavn_Ydernr(string projektnavn, string ydernr)
        {
            // Table-based twin. It starts from all S__ProjektPatientTrigget rows.
            return S__ProjektPatientTrigget.Query_ProjektNavn_Ydernr(this.GetTable<S__ProjektPatientTrigget>(), projektnavn, ydernr);
        }

        public System.Linq.IQueryable<S__ProjektPatientTrigget> QS__ProjektPatientTrigget_ProjektNavn_Ydernr_B(System.Linq.IQueryable<S__ProjektPatientTrigget> q, string projektnavn, string from_ydernr, string to_ydernr)
        {
            // Only ydernr gets a from/to pair, and projektnavn stays fixed.
            return S__ProjektPatientTrigget.Query_ProjektNavn_Ydernr_B(q, projektnavn, from_ydernr, to_ydernr);
        }

        public System.Linq.IQueryable<S__ProjektPatientTrigget> QS__ProjektPatientTrigget_ProjektNavn_Ydernr_B(string projektnavn, string from_ydernr, string to_ydernr)
        {
            // Table-based twin of the ydernr range overload.
            return S__ProjektPatientTrigget.Query_ProjektNavn_Ydernr_B(this.GetTable<S__ProjektPatientTrigget>(), projektnavn, from_ydernr, to_ydernr);
        }

        public System.Linq.IQueryable<S__ProjektPatientTrigget> QS__ProjektPatientTrigget_ProjektNavn_Ydernr_SW(System.Linq.IQueryable<S__ProjektPatientTrigget> q, string projektnavn, string ydernr)
        {
            // The _SW form applies to ydernr after the fixed projektnavn.
            return S__ProjektPatientTrigget.Query_ProjektNavn_Ydernr_SW(q, projektnavn, ydernr);
        }

        public System.Linq.IQueryable<S__ProjektPatientTrigget> QS__ProjektPatientTrigget_ProjektNavn_Ydernr_SW(string projektnavn, string ydernr)
        {
            // Table-based twin of the ydernr _SW overload.
            return S__ProjektPatientTrigget.Query_ProjektNavn_Ydernr_SW(this.GetTable<S__ProjektPatientTrigget>(), projektnavn, ydernr);
        }

        //root

        public System.Linq.IQueryable<S__ProjektPatientTrigget> QS__ProjektPatientTrigget_ProjektNavn_Ydernr_Trigget(System.Linq.IQueryable<S__ProjektPatientTrigget> q, string projektnavn, string ydernr, System.DateTime trigget)
        {
            // Adds trigget as a DateTime key after projektnavn and ydernr. As a value type it
            // cannot be null here.
            return S__ProjektPatientTrigget.Query_ProjektNavn_Ydernr_Trigget(q, projektnavn, ydernr, trigget);
        }

        public System.Linq.IQueryable<S__ProjektPatientTrigget> QS__ProjektPatientTrigget_ProjektNavn_Ydernr_Trigget(string projektnavn, string ydernr, System.DateTime trigget)
        {
            // Table-based twin of the trigget overload.
            return S__ProjektPatientTrigget.Query_ProjektNavn_Ydernr_Trigget(this.GetTable<S__ProjektPatientTrigget>(), projektnavn, ydernr, trigget);
        }

        public System.Linq.IQueryable<S__ProjektPatientTrigget> QS__ProjektPatientTrigget_ProjektNavn_Ydernr_Trigget_B(System.Linq.IQueryable<S__ProjektPatientTrigget> q, string projektnavn, string ydernr, System.DateTime from_trigget, System.DateTime to_trigget)
        {
            // Only trigget gets a from/to pair, with projektnavn and ydernr fixed.
            return S__ProjektPatientTrigget.Query_ProjektNavn_Ydernr_Trigget_B(q, projektnavn, ydernr, from_trigget, to_trigget);
        }

        public System.Linq.IQueryable<S__ProjektPatientTrigget> QS__ProjektPatientTrigget_ProjektNavn_Ydernr_Trigget_B(string projektnavn, string ydernr, System.DateTime from_trigget, System.DateTime to_trigget)
        {
            // Table-based twin of the trigget range overload.
            return S__ProjektPatientTrigget.Query_ProjektNavn_Ydernr_Trigget_B(this.GetTable<S__ProjektPatientTrigget>(), projektnavn, ydernr, from_trigget, to_trigget);
        }

        //root

        public System.Linq.IQueryable<S__ProjektPatientTrigget> QS__ProjektPatientTrigget_Ydernr(System.Linq.IQueryable<S__ProjektPatientTrigget> q, string ydernr)
        {
            // Filters on ydernr alone, regardless of projektnavn.
            return S__ProjektPatientTrigget.Query_Ydernr(q, ydernr);
        }

        public System.Linq.IQueryable<S__ProjektPatientTrigget> QS__ProjektPatientTrigget_Ydernr(string ydernr)
        {
            // Table-based twin. It starts from the whole S__ProjektPatientTrigget table.
            return S__ProjektPatientTrigget.Query_Ydernr(this.GetTable<S__ProjektPatientTrigget>(), ydernr);
        }

        public System.Linq.IQueryable<S__ProjektPatientTrigget> QS__ProjektPatientTrigget_Ydernr_B(System.Linq.IQueryable<S__ProjektPatientTrigget> q, string from_ydernr, string to_ydernr)
        {
            // Range over ydernr. The string bounds are forwarded in the order received.
            return S__ProjektPatientTrigget.Query_Ydernr_B(q, from_ydernr, to_ydernr);
        }

        public System.Linq.IQueryable<S__ProjektPatientTrigget> QS__ProjektPatientTrigget_Ydernr_B(string from_ydernr, string to_ydernr)
        {
            // Table-based twin of the ydernr range overload.
            return S__ProjektPatientTrigget.Query_Ydernr_B(this.GetTable<S__ProjektPatientTrigget>(), from_ydernr, to_ydernr);
        }

        public System.Linq.IQueryable<S__ProjektPatientTrigget> QS__ProjektPatientTrigget_Ydernr_SW(System.Linq.IQueryable<S__ProjektPatientTrigget> q, string ydernr)
        {
            // The _SW form on ydernr alone.
            return S__ProjektPatientTrigget.Query_Ydernr_SW(q, ydernr);
        }

        public System.Linq.IQueryable<S__ProjektPatientTrigget> QS__ProjektPatientTrigget_Ydernr_SW(string ydernr)
        {
            // Table-based twin of the ydernr-only _SW overload.
            return S__ProjektPatientTrigget.Query_Ydernr_SW(this.GetTable<S__ProjektPatientTrigget>(), ydernr);
        }

        //root

        public System.Linq.IQueryable<S__ProjektPatientTrigget> QS__ProjektPatientTrigget_Ydernr_Cpr(System.Linq.IQueryable<S__ProjektPatientTrigget> q, string ydernr, string cpr)
        {
            // ydernr comes before cpr. Both are strings, so a swapped call still compiles and
            // filters on the wrong columns.
            return S__ProjektPatientTrigget.Query_Ydernr_Cpr(q, ydernr, cpr);
        }

        public System.Linq.IQueryable<S__ProjektPatientTrigget> QS__ProjektPatientTrigget_Ydernr_Cpr(string ydernr, string cpr)
        {
            // Table-based twin of the ydernr and cpr overload.
            return S__ProjektPatientTrigget.Query_Ydernr_Cpr(this.GetTable<S__ProjektPatientTrigget>(), ydernr, cpr);
        }

        public System.Linq.IQueryable<S__ProjektPatientTrigget> QS__ProjektPatientTrigget_Ydernr_Cpr_B(System.Linq.IQueryable<S__ProjektPatientTrigget> q, string ydernr, string from_cpr, string to_cpr)
        {
            // Only cpr gets a from/to pair, and ydernr stays a single value.
            return S__ProjektPatientTrigget.Query_Ydernr_Cpr_B(q, ydernr, from_cpr, to_cpr);
        }

        public System.Linq.IQueryable<S__ProjektPatientTrigget> QS__ProjektPatientTrigget_Ydernr_Cpr_B(string ydernr, string from_cpr, string to_cpr)
        {
            // Table-based twin of the cpr range overload.
            return S__ProjektPatientTrigget.Query_Ydernr_Cpr_B(this.GetTable<S__ProjektPatientTrigget>(), ydernr, from_cpr, to_cpr);
        }

        public System.Linq.IQueryable<S__ProjektPatientTrigget> QS__ProjektPatientTrigget_Ydernr_Cpr_SW(System.Linq.IQueryable<S__ProjektPatientTrigget> q, string ydernr, string cpr)
        {
            // The _SW form applies to cpr, after the single ydernr value.
            return S__ProjektPatientTrigget.Query_Ydernr_Cpr_SW(q, ydernr, cpr);
        }

        public System.Linq.IQueryable<S__ProjektPatientTrigget> QS__ProjektPatientTrigget_Ydernr_Cpr_SW(string ydernr, string cpr)
        {
            // Table-based twin of the cpr _SW overload.
            return S__ProjektPatientTrigget.Query_Ydernr_Cpr_SW(this.GetTable<S__ProjektPatientTrigget>(), ydernr, cpr);
        }

        //root

        public System.Linq.IQueryable<S__ProjektPatientTrigget> QS__ProjektPatientTrigget_Ydernr_Cpr_Trigget(System.Linq.IQueryable<S__ProjektPatientTrigget> q, string ydernr, string cpr, System.DateTime trigget)
        {
            // Three keys: ydernr, cpr and trigget. The DateTime comes last.
            return S__ProjektPatientTrigget.Query_Ydernr_Cpr_Trigget(q, ydernr, cpr, trigget);
        }

        public System.Linq.IQueryable<S__ProjektPatientTrigget> QS__ProjektPatientTrigget_Ydernr_Cpr_Trigget(string ydernr, string cpr, System.DateTime trigget)
        {
            // Table-based twin. It starts from all rows of this context's S__ProjektPatientTrigget
            // table.
            return S__ProjektPatientTrigget.Query_Ydernr_Cpr_Trigget(this.GetTable<S__ProjektPatientTrigget>(), ydernr, cpr, trigget);
        }

        public System.Linq.IQueryable<S__ProjektPatientTrigget> QS__ProjektPatientTrigget_Ydernr_Cpr_Trigget_B(System.Linq.IQueryable<S__ProjektPatientTrigget> q, string ydernr, string cpr, System.DateTime from_trigget, System.DateTime to_trigget)
        {
            // Only trigget gets a from/to pair, with ydernr and cpr fixed. This overload takes q,
            // so the caller supplies the starting query, for instance
            // this.GetTable<S__ProjektPatientTrigget>().
            return S__ProjektPatientTrigget.Query_Ydernr_Cpr_Trigget_B(q, ydernr, cpr, from_trigget, to_trigget);
        }
        #endregion Queries
    }

#pragma warning restore 1591
}
