#pragma warning disable 1591

namespace SentinelLib.Database.SentinelLokal
{
	using System;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Linq;
	
	
	public partial class FasteTabellerContext : System.Data.Linq.DataContext
	{
        #region Anonymous
        public IQueryable<Medicin> QMedicin_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr(DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr)
        {
            return Medicin.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr(this.GetTable<Medicin>(), synkgodkendttidspunkt, synkgodkendtregel, ydernr);
        }

        public IQueryable<Medicin> QMedicin_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_B(IQueryable<Medicin> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string from_ydernr, string to_ydernr)
        {
            return Medicin.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_B(q, synkgodkendttidspunkt, synkgodkendtregel, from_ydernr, to_ydernr);
        }

        public IQueryable<Medicin> QMedicin_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_B(DateTime synkgodkendttidspunkt, int synkgodkendtregel, string from_ydernr, string to_ydernr)
        {
            return Medicin.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_B(this.GetTable<Medicin>(), synkgodkendttidspunkt, synkgodkendtregel, from_ydernr, to_ydernr);
        }

        public IQueryable<Medicin> QMedicin_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_SW(IQueryable<Medicin> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr)
        {
            return Medicin.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_SW(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr);
        }

        public IQueryable<Medicin> QMedicin_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_SW(DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr)
        {
            return Medicin.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_SW(this.GetTable<Medicin>(), synkgodkendttidspunkt, synkgodkendtregel, ydernr);
        }

        public IQueryable<Medicin> QMedicin_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr(IQueryable<Medicin> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr)
        {
            return Medicin.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr, cpr);
        }

        public IQueryable<Medicin> QMedicin_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr(DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr)
        {
            return Medicin.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr(this.GetTable<Medicin>(), synkgodkendttidspunkt, synkgodkendtregel, ydernr, cpr);
        }

        public IQueryable<Medicin> QMedicin_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_B(IQueryable<Medicin> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string from_cpr, string to_cpr)
        {
            return Medicin.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_B(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr, from_cpr, to_cpr);
        }

        public IQueryable<Medicin> QMedicin_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_B(DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string from_cpr, string to_cpr)
        {
            return Medicin.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_B(this.GetTable<Medicin>(), synkgodkendttidspunkt, synkgodkendtregel, ydernr, from_cpr, to_cpr);
        }

        public IQueryable<Medicin> QMedicin_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_SW(IQueryable<Medicin> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr)
        {
            return Medicin.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_SW(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr, cpr);
        }

        public IQueryable<Medicin> QMedicin_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_SW(DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr)
        {
            return Medicin.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_SW(this.GetTable<Medicin>(), synkgodkendttidspunkt, synkgodkendtregel, ydernr, cpr);
        }

        public IQueryable<Medicin> QMedicin_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret(IQueryable<Medicin> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr, DateTime opdateret)
        {
            return Medicin.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr, cpr, opdateret);
        }

        public IQueryable<Medicin> QMedicin_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret(DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr, DateTime opdateret)
        {
            return Medicin.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret(this.GetTable<Medicin>(), synkgodkendttidspunkt, synkgodkendtregel, ydernr, cpr, opdateret);
        }

        public IQueryable<Medicin> QMedicin_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret_B(IQueryable<Medicin> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr, DateTime from_opdateret, DateTime to_opdateret)
        {
            return Medicin.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret_B(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr, cpr, from_opdateret, to_opdateret);
        }

        public IQueryable<Medicin> QMedicin_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret_B(DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr, DateTime from_opdateret, DateTime to_opdateret)
        {
            return Medicin.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret_B(this.GetTable<Medicin>(), synkgodkendttidspunkt, synkgodkendtregel, ydernr, cpr, from_opdateret, to_opdateret);
        }

        public IQueryable<Medicin> QMedicin_Cpr(IQueryable<Medicin> q, string cpr)
        {
            return Medicin.Query_Cpr(q, cpr);
        }

        public IQueryable<Medicin> QMedicin_Cpr(string cpr)
        {
            return Medicin.Query_Cpr(this.GetTable<Medicin>(), cpr);
        }

        public IQueryable<Medicin> QMedicin_Cpr_B(IQueryable<Medicin> q, string from_cpr, string to_cpr)
        {
            return Medicin.Query_Cpr_B(q, from_cpr, to_cpr);
        }

        public IQueryable<Medicin> QMedicin_Cpr_B(string from_cpr, string to_cpr)
        {
            return Medicin.Query_Cpr_B(this.GetTable<Medicin>(), from_cpr, to_cpr);
        }

        public IQueryable<Medicin> QMedicin_Cpr_SW(IQueryable<Medicin> q, string cpr)
        {
            return Medicin.Query_Cpr_SW(q, cpr);
        }

        public IQueryable<Medicin> QMedicin_Cpr_SW(string cpr)
        {
            return Medicin.Query_Cpr_SW(this.GetTable<Medicin>(), cpr);
        }

        public IQueryable<Medicin> QMedicin_Cpr_AtcKode(IQueryable<Medicin> q, string cpr, string atckode)
        {
            return Medicin.Query_Cpr_AtcKode(q, cpr, atckode);
        }

        public IQueryable<Medicin> QMedicin_Cpr_AtcKode(string cpr, string atckode)
        {
            return Medicin.Query_Cpr_AtcKode(this.GetTable<Medicin>(), cpr, atckode);
        }

        public IQueryable<Medicin> QMedicin_Cpr_AtcKode_B(IQueryable<Medicin> q, string cpr, string from_atckode, string to_atckode)
        {
            return Medicin.Query_Cpr_AtcKode_B(q, cpr, from_atckode, to_atckode);
        }

        public IQueryable<Medicin> QMedicin_Cpr_AtcKode_B(string cpr, string from_atckode, string to_atckode)
        {
            return Medicin.Query_Cpr_AtcKode_B(this.GetTable<Medicin>(), cpr, from_atckode, to_atckode);
        }

        public IQueryable<Medicin> QMedicin_Cpr_AtcKode_SW(IQueryable<Medicin> q, string cpr, string atckode)
        {
            return Medicin.Query_Cpr_AtcKode_SW(q, cpr, atckode);
        }

        public IQueryable<Medicin> QMedicin_Cpr_AtcKode_SW(string cpr, string atckode)
        {
            return Medicin.Query_Cpr_AtcKode_SW(this.GetTable<Medicin>(), cpr, atckode);
        }

        public IQueryable<Medicin> QMedicin_AtcKode(IQueryable<Medicin> q, string atckode)
        {
            return Medicin.Query_AtcKode(q, atckode);
        }

        public IQueryable<Medicin> QMedicin_AtcKode(string atckode)
        {
            return Medicin.Query_AtcKode(this.GetTable<Medicin>(), atckode);
        }

        public IQueryable<Medicin> QMedicin_AtcKode_B(IQueryable<Medicin> q, string from_atckode, string to_atckode)
        {
            return Medicin.Query_AtcKode_B(q, from_atckode, to_atckode);
        }

        public IQueryable<Medicin> QMedicin_AtcKode_B(string from_atckode, string to_atckode)
        {
            return Medicin.Query_AtcKode_B(this.GetTable<Medicin>(), from_atckode, to_atckode);
        }

        public IQueryable<Medicin> QMedicin_AtcKode_SW(IQueryable<Medicin> q, string atckode)
        {
            return Medicin.Query_AtcKode_SW(q, atckode);
        }

        public IQueryable<Medicin> QMedicin_AtcKode_SW(string atckode)
        {
            return Medicin.Query_AtcKode_SW(this.GetTable<Medicin>(), atckode);
        }

        public IQueryable<Medicin> QMedicin_AtcKode_Ydernr(IQueryable<Medicin> q, string atckode, string ydernr)
        {
            return Medicin.Query_AtcKode_Ydernr(q, atckode, ydernr);
        }

        public IQueryable<Medicin> QMedicin_AtcKode_Ydernr(string atckode, string ydernr)
        {
            return Medicin.Query_AtcKode_Ydernr(this.GetTable<Medicin>(), atckode, ydernr);
        }

        public IQueryable<Medicin> QMedicin_AtcKode_Ydernr_B(IQueryable<Medicin> q, string atckode, string from_ydernr, string to_ydernr)
        {
            return Medicin.Query_AtcKode_Ydernr_B(q, atckode, from_ydernr, to_ydernr);
        }

        public IQueryable<Medicin> QMedicin_AtcKode_Ydernr_B(string atckode, string from_ydernr, string to_ydernr)
        {
            return Medicin.Query_AtcKode_Ydernr_B(this.GetTable<Medicin>(), atckode, from_ydernr, to_ydernr);
        }

        public IQueryable<Medicin> QMedicin_AtcKode_Ydernr_SW(IQueryable<Medicin> q, string atckode, string ydernr)
        {
            return Medicin.Query_AtcKode_Ydernr_SW(q, atckode, ydernr);
        }

        public IQueryable<Medicin> QMedicin_AtcKode_Ydernr_SW(string atckode, string ydernr)
        {
            return Medicin.Query_AtcKode_Ydernr_SW(this.GetTable<Medicin>(), atckode, ydernr);
        }

        public IQueryable<Medicin> QMedicin_AtcKode_Ydernr_Cpr(IQueryable<Medicin> q, string atckode, string ydernr, string cpr)
        {
            return Medicin.Query_AtcKode_Ydernr_Cpr(q, atckode, ydernr, cpr);
        }

        public IQueryable<Medicin> QMedicin_AtcKode_Ydernr_Cpr(string atckode, string ydernr, string cpr)
        {
            return Medicin.Query_AtcKode_Ydernr_Cpr(this.GetTable<Medicin>(), atckode, ydernr, cpr);
        }

        public IQueryable<Medicin> QMedicin_AtcKode_Ydernr_Cpr_B(IQueryable<Medicin> q, string atckode, string ydernr, string from_cpr, string to_cpr)
        {
            return Medicin.Query_AtcKode_Ydernr_Cpr_B(q, atckode, ydernr, from_cpr, to_cpr);
        }

        public IQueryable<Medicin> QMedicin_AtcKode_Ydernr_Cpr_B(string atckode, string ydernr, string from_cpr, string to_cpr)
        {
            return Medicin.Query_AtcKode_Ydernr_Cpr_B(this.GetTable<Medicin>(), atckode, ydernr, from_cpr, to_cpr);
        }

        public IQueryable<Medicin> QMedicin_AtcKode_Ydernr_Cpr_SW(IQueryable<Medicin> q, string atckode, string ydernr, string cpr)
        {
            return Medicin.Query_AtcKode_Ydernr_Cpr_SW(q, atckode, ydernr, cpr);
        }

        public IQueryable<Medicin> QMedicin_AtcKode_Ydernr_Cpr_SW(string atckode, string ydernr, string cpr)
        {
            return Medicin.Query_AtcKode_Ydernr_Cpr_SW(this.GetTable<Medicin>(), atckode, ydernr, cpr);
        }

        public IQueryable<Medicin> QMedicin_Ydernr(IQueryable<Medicin> q, string ydernr)
        {
            return Medicin.Query_Ydernr(q, ydernr);
        }

        public IQueryable<Medicin> QMedicin_Ydernr(string ydernr)
        {
            return Medicin.Query_Ydernr(this.GetTable<Medicin>(), ydernr);
        }

        public IQueryable<Medicin> QMedicin_Ydernr_B(IQueryable<Medicin> q, string from_ydernr, string to_ydernr)
        {
            return Medicin.Query_Ydernr_B(q, from_ydernr, to_ydernr);
        }

        public IQueryable<Medicin> QMedicin_Ydernr_B(string from_ydernr, string to_ydernr)
        {
            return Medicin.Query_Ydernr_B(this.GetTable<Medicin>(), from_ydernr, to_ydernr);
        }

        public IQueryable<Medicin> QMedicin_Ydernr_SW(IQueryable<Medicin> q, string ydernr)
        {
            return Medicin.Query_Ydernr_SW(q, ydernr);
        }

        public IQueryable<Medicin> QMedicin_Ydernr_SW(string ydernr)
        {
            return Medicin.Query_Ydernr_SW(this.GetTable<Medicin>(), ydernr);
        }

        public IQueryable<Medicin> QMedicin_Ydernr_Cpr(IQueryable<Medicin> q, string ydernr, string cpr)
        {
            return Medicin.Query_Ydernr_Cpr(q, ydernr, cpr);
        }

        public IQueryable<Medicin> QMedicin_Ydernr_Cpr(string ydernr, string cpr)
        {
            return Medicin.Query_Ydernr_Cpr(this.GetTable<Medicin>(), ydernr, cpr);
        }

        public IQueryable<Medicin> QMedicin_Ydernr_Cpr_B(IQueryable<Medicin> q, string ydernr, string from_cpr, string to_cpr)
        {
            return Medicin.Query_Ydernr_Cpr_B(q, ydernr, from_cpr, to_cpr);
        }

        public IQueryable<Medicin> QMedicin_Ydernr_Cpr_B(string ydernr, string from_cpr, string to_cpr)
        {
            return Medicin.Query_Ydernr_Cpr_B(this.GetTable<Medicin>(), ydernr, from_cpr, to_cpr);
        }

        public IQueryable<Medicin> QMedicin_Ydernr_Cpr_SW(IQueryable<Medicin> q, string ydernr, string cpr)
        {
            return Medicin.Query_Ydernr_Cpr_SW(q, ydernr, cpr);
        }

        public IQueryable<Medicin> QMedicin_Ydernr_Cpr_SW(string ydernr, string cpr)
        {
            return Medicin.Query_Ydernr_Cpr_SW(this.GetTable<Medicin>(), ydernr, cpr);
        }

        public IQueryable<Medicin> QMedicin_Ydernr_Cpr_Opdateret(IQueryable<Medicin> q, string ydernr, string cpr, DateTime opdateret)
        {
            return Medicin.Query_Ydernr_Cpr_Opdateret(q, ydernr, cpr, opdateret);
        }

        public IQueryable<Medicin> QMedicin_Ydernr_Cpr_Opdateret(string ydernr, string cpr, DateTime opdateret)
        {
            return Medicin.Query_Ydernr_Cpr_Opdateret(this.GetTable<Medicin>(), ydernr, cpr, opdateret);
        }

        public IQueryable<Medicin> QMedicin_Ydernr_Cpr_Opdateret_B(IQueryable<Medicin> q, string ydernr, string cpr, DateTime from_opdateret, DateTime to_opdateret)
        {
            return Medicin.Query_Ydernr_Cpr_Opdateret_B(q, ydernr, cpr, from_opdateret, to_opdateret);
        }

        public IQueryable<Medicin> QMedicin_Ydernr_Cpr_Opdateret_B(string ydernr, string cpr, DateTime from_opdateret, DateTime to_opdateret)
        {
            return Medicin.Query_Ydernr_Cpr_Opdateret_B(this.GetTable<Medicin>(), ydernr, cpr, from_opdateret, to_opdateret);
        }

        public IQueryable<Medicin> QMedicin_LokalId(IQueryable<Medicin> q, string lokalid)
        {
            return Medicin.Query_LokalId(q, lokalid);
        }

        public IQueryable<Medicin> QMedicin_LokalId(string lokalid)
        {
            return Medicin.Query_LokalId(this.GetTable<Medicin>(), lokalid);
        }

        public IQueryable<Medicin> QMedicin_LokalId_B(IQueryable<Medicin> q, string from_lokalid, string to_lokalid)
        {
            return Medicin.Query_LokalId_B(q, from_lokalid, to_lokalid);
        }

        public IQueryable<Medicin> QMedicin_LokalId_B(string from_lokalid, string to_lokalid)
        {
            return Medicin.Query_LokalId_B(this.GetTable<Medicin>(), from_lokalid, to_lokalid);
        }

        public IQueryable<Medicin> QMedicin_LokalId_SW(IQueryable<Medicin> q, string lokalid)
        {
            return Medicin.Query_LokalId_SW(q, lokalid);
        }

        public IQueryable<Medicin> QMedicin_LokalId_SW(string lokalid)
        {
            return Medicin.Query_LokalId_SW(this.GetTable<Medicin>(), lokalid);
        }

        public IQueryable<Medicin> QMedicin_LokalId_Slettet(IQueryable<Medicin> q, string lokalid, bool slettet)
        {
            return Medicin.Query_LokalId_Slettet(q, lokalid, slettet);
        }

        public IQueryable<Medicin> QMedicin_LokalId_Slettet(string lokalid, bool slettet)
        {
            return Medicin.Query_LokalId_Slettet(this.GetTable<Medicin>(), lokalid, slettet);
        }

        public IQueryable<Medicin> QMedicin_LokalId_Slettet_Ydernr(IQueryable<Medicin> q, string lokalid, bool slettet, string ydernr)
        {
            return Medicin.Query_LokalId_Slettet_Ydernr(q, lokalid, slettet, ydernr);
        }

        public IQueryable<Medicin> QMedicin_LokalId_Slettet_Ydernr(string lokalid, bool slettet, string ydernr)
        {
            return Medicin.Query_LokalId_Slettet_Ydernr(this.GetTable<Medicin>(), lokalid, slettet, ydernr);
        }

        public IQueryable<Medicin> QMedicin_LokalId_Slettet_Ydernr_B(IQueryable<Medicin> q, string lokalid, bool slettet, string from_ydernr, string to_ydernr)
        {
            return Medicin.Query_LokalId_Slettet_Ydernr_B(q, lokalid, slettet, from_ydernr, to_ydernr);
        }

        public IQueryable<Medicin> QMedicin_LokalId_Slettet_Ydernr_B(string lokalid, bool slettet, string from_ydernr, string to_ydernr)
        {
            return Medicin.Query_LokalId_Slettet_Ydernr_B(this.GetTable<Medicin>(), lokalid, slettet, from_ydernr, to_ydernr);
        }

        public IQueryable<Medicin> QMedicin_LokalId_Slettet_Ydernr_SW(IQueryable<Medicin> q, string lokalid, bool slettet, string ydernr)
        {
            return Medicin.Query_LokalId_Slettet_Ydernr_SW(q, lokalid, slettet, ydernr);
        }

        public IQueryable<Medicin> QMedicin_LokalId_Slettet_Ydernr_SW(string lokalid, bool slettet, string ydernr)
        {
            return Medicin.Query_LokalId_Slettet_Ydernr_SW(this.GetTable<Medicin>(), lokalid, slettet, ydernr);
        }

        public IQueryable<Medicin> QMedicin_LokalId_Slettet_Ydernr_Cpr(IQueryable<Medicin> q, string lokalid, bool slettet, string ydernr, string cpr)
        {
            return Medicin.Query_LokalId_Slettet_Ydernr_Cpr(q, lokalid, slettet, ydernr, cpr);
        }

        public IQueryable<Medicin> QMedicin_LokalId_Slettet_Ydernr_Cpr(string lokalid, bool slettet, string ydernr, string cpr)
        {
            return Medicin.Query_LokalId_Slettet_Ydernr_Cpr(this.GetTable<Medicin>(), lokalid, slettet, ydernr, cpr);
        }

        public IQueryable<Medicin> QMedicin_LokalId_Slettet_Ydernr_Cpr_B(IQueryable<Medicin> q, string lokalid, bool slettet, string ydernr, string from_cpr, string to_cpr)
        {
            return Medicin.Query_LokalId_Slettet_Ydernr_Cpr_B(q, lokalid, slettet, ydernr, from_cpr, to_cpr);
        }

        public IQueryable<Medicin> QMedicin_LokalId_Slettet_Ydernr_Cpr_B(string lokalid, bool slettet, string ydernr, string from_cpr, string to_cpr)
        {
            return Medicin.Query_LokalId_Slettet_Ydernr_Cpr_B(this.GetTable<Medicin>(), lokalid, slettet, ydernr, from_cpr, to_cpr);
        }

        public IQueryable<Medicin> QMedicin_LokalId_Slettet_Ydernr_Cpr_SW(IQueryable<Medicin> q, string lokalid, bool slettet, string ydernr, string cpr)
        {
            return Medicin.Query_LokalId_Slettet_Ydernr_Cpr_SW(q, lokalid, slettet, ydernr, cpr);
        }

        public IQueryable<Medicin> QMedicin_LokalId_Slettet_Ydernr_Cpr_SW(string lokalid, bool slettet, string ydernr, string cpr)
        {
            return Medicin.Query_LokalId_Slettet_Ydernr_Cpr_SW(this.GetTable<Medicin>(), lokalid, slettet, ydernr, cpr);
        }

        public IQueryable<Medicin> QMedicin_DB_Id_Brev_Id(IQueryable<Medicin> q, string db_id, int brev_id)
        {
            return Medicin.Query_DB_Id_Brev_Id(q, db_id, brev_id);
        }

        public IQueryable<Medicin> QMedicin_DB_Id_Brev_Id(string db_id, int brev_id)
        {
            return Medicin.Query_DB_Id_Brev_Id(this.GetTable<Medicin>(), db_id, brev_id);
        }

        public IQueryable<Medicin> QMedicin_DB_Id_Brev_Id_B(IQueryable<Medicin> q, string db_id, int from_brev_id, int to_brev_id)
        {
            return Medicin.Query_DB_Id_Brev_Id_B(q, db_id, from_brev_id, to_brev_id);
        }

        public IQueryable<Medicin> QMedicin_DB_Id_Brev_Id_B(string db_id, int from_brev_id, int to_brev_id)
        {
            return Medicin.Query_DB_Id_Brev_Id_B(this.GetTable<Medicin>(), db_id, from_brev_id, to_brev_id);
        }

        public IQueryable<Medicin> QMedicin_DB_Id_Brev_Id_LokalId(IQueryable<Medicin> q, string db_id, int brev_id, string lokalid)
        {
            return Medicin.Query_DB_Id_Brev_Id_LokalId(q, db_id, brev_id, lokalid);
        }

        public IQueryable<Medicin> QMedicin_DB_Id_Brev_Id_LokalId(string db_id, int brev_id, string lokalid)
        {
            return Medicin.Query_DB_Id_Brev_Id_LokalId(this.GetTable<Medicin>(), db_id, brev_id, lokalid);
        }

        public IQueryable<Medicin> QMedicin_DB_Id_Brev_Id_LokalId_B(IQueryable<Medicin> q, string db_id, int brev_id, string from_lokalid, string to_lokalid)
        {
            return Medicin.Query_DB_Id_Brev_Id_LokalId_B(q, db_id, brev_id, from_lokalid, to_lokalid);
        }

        public IQueryable<Medicin> QMedicin_DB_Id_Brev_Id_LokalId_B(string db_id, int brev_id, string from_lokalid, string to_lokalid)
        {
            return Medicin.Query_DB_Id_Brev_Id_LokalId_B(this.GetTable<Medicin>(), db_id, brev_id, from_lokalid, to_lokalid);
        }

        public IQueryable<Medicin> QMedicin_DB_Id_Brev_Id_LokalId_SW(IQueryable<Medicin> q, string db_id, int brev_id, string lokalid)
        {
            return Medicin.Query_DB_Id_Brev_Id_LokalId_SW(q, db_id, brev_id, lokalid);
        }

        public IQueryable<Medicin> QMedicin_DB_Id_Brev_Id_LokalId_SW(string db_id, int brev_id, string lokalid)
        {
            return Medicin.Query_DB_Id_Brev_Id_LokalId_SW(this.GetTable<Medicin>(), db_id, brev_id, lokalid);
        }

        public IQueryable<Diagnose> QDiagnose_DB_Id(IQueryable<Diagnose> q, string db_id)
        {
            return Diagnose.Query_DB_Id(q, db_id);
        }

        public IQueryable<Diagnose> QDiagnose_DB_Id(string db_id)
        {
            return Diagnose.Query_DB_Id(this.GetTable<Diagnose>(), db_id);
        }

        public IQueryable<Diagnose> QDiagnose_DB_Id_B(IQueryable<Diagnose> q, string from_db_id, string to_db_id)
        {
            return Diagnose.Query_DB_Id_B(q, from_db_id, to_db_id);
        }

        public IQueryable<Diagnose> QDiagnose_DB_Id_B(string from_db_id, string to_db_id)
        {
            return Diagnose.Query_DB_Id_B(this.GetTable<Diagnose>(), from_db_id, to_db_id);
        }

        public IQueryable<Diagnose> QDiagnose_DB_Id_SW(IQueryable<Diagnose> q, string db_id)
        {
            return Diagnose.Query_DB_Id_SW(q, db_id);
        }

        public IQueryable<Diagnose> QDiagnose_DB_Id_SW(string db_id)
        {
            return Diagnose.Query_DB_Id_SW(this.GetTable<Diagnose>(), db_id);
        }

        public IQueryable<Diagnose> QDiagnose_DB_Id_S_Id(IQueryable<Diagnose> q, string db_id, int s_id)
        {
            return Diagnose.Query_DB_Id_S_Id(q, db_id, s_id);
        }

        public IQueryable<Diagnose> QDiagnose_DB_Id_S_Id(string db_id, int s_id)
        {
            return Diagnose.Query_DB_Id_S_Id(this.GetTable<Diagnose>(), db_id, s_id);
        }

        public IQueryable<Diagnose> QDiagnose_DB_Id_S_Id_B(IQueryable<Diagnose> q, string db_id, int from_s_id, int to_s_id)
        {
            return Diagnose.Query_DB_Id_S_Id_B(q, db_id, from_s_id, to_s_id);
        }

        public IQueryable<Diagnose> QDiagnose_DB_Id_S_Id_B(string db_id, int from_s_id, int to_s_id)
        {
            return Diagnose.Query_DB_Id_S_Id_B(this.GetTable<Diagnose>(), db_id, from_s_id, to_s_id);
        }

        public IQueryable<Diagnose> QDiagnose_Opdateret(IQueryable<Diagnose> q, DateTime opdateret)
        {
            return Diagnose.Query_Opdateret(q, opdateret);
        }

        public IQueryable<Diagnose> QDiagnose_Opdateret(DateTime opdateret)
        {
            return Diagnose.Query_Opdateret(this.GetTable<Diagnose>(), opdateret);
        }

        public IQueryable<Diagnose> QDiagnose_Opdateret_B(IQueryable<Diagnose> q, DateTime from_opdateret, DateTime to_opdateret)
        {
            return Diagnose.Query_Opdateret_B(q, from_opdateret, to_opdateret);
        }
        #endregion
    }
}
#pragma warning restore 1591
