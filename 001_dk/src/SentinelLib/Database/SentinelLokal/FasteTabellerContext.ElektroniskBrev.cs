namespace SentinelLib.Database.SentinelLokal
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Linq;
	using System.Linq.Expressions;
	using System;
	public partial class FasteTabellerContext : DataContext
	{
		#region 'Views'
		#region QOversaettelse
		// Retrieve rows that have changed (or not attempted) after the given change timestamp, and where OversatMedVersion is LESS than the given argument
		public IQueryable<SentinelLokal.Oversaettelse> QOversaettelse_Opdateret_ForsoegtMedVersion_OversatMedVersion(IQueryable<SentinelLokal.Oversaettelse> q, DateTime opdateret, int forsoegtmedversion, int oversatmedversion)
		{
			return Oversaettelse.Query_Opdateret_ForsoegtMedVersion_OversatMedVersion(q, opdateret, forsoegtmedversion, oversatmedversion);
		}
		// Retrieve rows that have changed (or not attempted) after the given change timestamp, and where OversatMedVersion is LESS than the given argument
		public IQueryable<SentinelLokal.Oversaettelse> QOversaettelse_Opdateret_ForsoegtMedVersion_OversatMedVersion(DateTime opdateret, int forsoegtmedversion, int oversatmedversion)
		{
			return Oversaettelse.Query_Opdateret_ForsoegtMedVersion_OversatMedVersion(this.GetTable<SentinelLokal.Oversaettelse>(), opdateret, forsoegtmedversion, oversatmedversion);
		}
		// Retrieve rows that have changed (or not attempted) after the given change timestamp, and where OversatMedVersion is BETWEEN the given arguments
		public IQueryable<SentinelLokal.Oversaettelse> QOversaettelse_Opdateret_ForsoegtMedVersion_OversatMedVersion_B(IQueryable<SentinelLokal.Oversaettelse> q, DateTime opdateret, int forsoegtmedversion, int from_oversatmedversion, int to_oversatmedversion)
		{
			return Oversaettelse.Query_Opdateret_ForsoegtMedVersion_OversatMedVersion_B(q, opdateret, forsoegtmedversion, from_oversatmedversion, to_oversatmedversion);
		}
		// Retrieve rows that have changed (or not attempted) after the given change timestamp, and where OversatMedVersion is BETWEEN the given arguments
		public IQueryable<SentinelLokal.Oversaettelse> QOversaettelse_Opdateret_ForsoegtMedVersion_OversatMedVersion_B(DateTime opdateret, int forsoegtmedversion, int from_oversatmedversion, int to_oversatmedversion)
		{
			return Oversaettelse.Query_Opdateret_ForsoegtMedVersion_OversatMedVersion_B(this.GetTable<SentinelLokal.Oversaettelse>(), opdateret, forsoegtmedversion, from_oversatmedversion, to_oversatmedversion);
		}
		// Retrieve rows on <DB_Id, Post_Id>
		public IQueryable<SentinelLokal.Oversaettelse> QOversaettelse_DB_Id_Post_Id(IQueryable<SentinelLokal.Oversaettelse> q, string db_id, int post_id)
		{
			return Oversaettelse.Query_DB_Id_Post_Id(q, db_id, post_id);
		}
		// Retrieve rows on <DB_Id, Post_Id>
		public IQueryable<SentinelLokal.Oversaettelse> QOversaettelse_DB_Id_Post_Id(string db_id, int post_id)
		{
			return Oversaettelse.Query_DB_Id_Post_Id(this.GetTable<SentinelLokal.Oversaettelse>(), db_id, post_id);
		}
		// Retrieve rows on <DB_Id>, where column Post_Id has values in specified range <from_post_id:to_post_id>
		public IQueryable<SentinelLokal.Oversaettelse> QOversaettelse_DB_Id_Post_Id_B(IQueryable<SentinelLokal.Oversaettelse> q, string db_id, int from_post_id, int to_post_id)
		{
			return Oversaettelse.Query_DB_Id_Post_Id_B(q, db_id, from_post_id, to_post_id);
		}
		// Retrieve rows on <DB_Id>, where column Post_Id has values in specified range <from_post_id:to_post_id>
		public IQueryable<SentinelLokal.Oversaettelse> QOversaettelse_DB_Id_Post_Id_B(string db_id, int from_post_id, int to_post_id)
		{
			return Oversaettelse.Query_DB_Id_Post_Id_B(this.GetTable<SentinelLokal.Oversaettelse>(), db_id, from_post_id, to_post_id);
		}
		#endregion
		#region QElektroniskBrev
		// Retrieve rows on <DB_Id>
		public IQueryable<SentinelLokal.ElektroniskBrev> QElektroniskBrev_DB_Id(IQueryable<SentinelLokal.ElektroniskBrev> q, string db_id)
		{
			return ElektroniskBrev.Query_DB_Id(q, db_id);
		}
		// Retrieve rows on <DB_Id>
		public IQueryable<SentinelLokal.ElektroniskBrev> QElektroniskBrev_DB_Id(string db_id)
		{
			return ElektroniskBrev.Query_DB_Id(this.GetTable<SentinelLokal.ElektroniskBrev>(), db_id);
		}
		// Retrieve rows where column DB_Id has values in specified range <from_db_id:to_db_id>
		public IQueryable<SentinelLokal.ElektroniskBrev> QElektroniskBrev_DB_Id_B(IQueryable<SentinelLokal.ElektroniskBrev> q, string from_db_id, string to_db_id)
		{
			return ElektroniskBrev.Query_DB_Id_B(q, from_db_id, to_db_id);
		}
		// Retrieve rows where column DB_Id has values in specified range <from_db_id:to_db_id>
		public IQueryable<SentinelLokal.ElektroniskBrev> QElektroniskBrev_DB_Id_B(string from_db_id, string to_db_id)
		{
			return ElektroniskBrev.Query_DB_Id_B(this.GetTable<SentinelLokal.ElektroniskBrev>(), from_db_id, to_db_id);
		}
		// Retrieve rows where column DB_Id starts with $db_id
		public IQueryable<SentinelLokal.ElektroniskBrev> QElektroniskBrev_DB_Id_SW(IQueryable<SentinelLokal.ElektroniskBrev> q, string db_id)
		{
			return ElektroniskBrev.Query_DB_Id_SW(q, db_id);
		}
		// Retrieve rows where column DB_Id starts with $db_id
		public IQueryable<SentinelLokal.ElektroniskBrev> QElektroniskBrev_DB_Id_SW(string db_id)
		{
			return ElektroniskBrev.Query_DB_Id_SW(this.GetTable<SentinelLokal.ElektroniskBrev>(), db_id);
		}
		// Retrieve rows on <DB_Id, S_Id>
		public IQueryable<SentinelLokal.ElektroniskBrev> QElektroniskBrev_DB_Id_S_Id(IQueryable<SentinelLokal.ElektroniskBrev> q, string db_id, int s_id)
		{
			return ElektroniskBrev.Query_DB_Id_S_Id(q, db_id, s_id);
		}
		// Retrieve rows on <DB_Id, S_Id>
		public IQueryable<SentinelLokal.ElektroniskBrev> QElektroniskBrev_DB_Id_S_Id(string db_id, int s_id)
		{
			return ElektroniskBrev.Query_DB_Id_S_Id(this.GetTable<SentinelLokal.ElektroniskBrev>(), db_id, s_id);
		}
		// Retrieve rows on <DB_Id>, where column S_Id has values in specified range <from_s_id:to_s_id>
		public IQueryable<SentinelLokal.ElektroniskBrev> QElektroniskBrev_DB_Id_S_Id_B(IQueryable<SentinelLokal.ElektroniskBrev> q, string db_id, int from_s_id, int to_s_id)
		{
			return ElektroniskBrev.Query_DB_Id_S_Id_B(q, db_id, from_s_id, to_s_id);
		}
		// Retrieve rows on <DB_Id>, where column S_Id has values in specified range <from_s_id:to_s_id>
		public IQueryable<SentinelLokal.ElektroniskBrev> QElektroniskBrev_DB_Id_S_Id_B(string db_id, int from_s_id, int to_s_id)
		{
			return ElektroniskBrev.Query_DB_Id_S_Id_B(this.GetTable<SentinelLokal.ElektroniskBrev>(), db_id, from_s_id, to_s_id);
		}
		// Retrieve rows that have changed (or not attempted) after the given change timestamp
		public IQueryable<SentinelLokal.ElektroniskBrev> QElektroniskBrev_Opdateret(IQueryable<SentinelLokal.ElektroniskBrev> q, DateTime opdateret)
		{
			return ElektroniskBrev.Query_Opdateret(q, opdateret);
		}
		// Retrieve rows that have changed (or not attempted) after the given change timestamp
		public IQueryable<SentinelLokal.ElektroniskBrev> QElektroniskBrev_Opdateret(DateTime opdateret)
		{
			return ElektroniskBrev.Query_Opdateret(this.GetTable<SentinelLokal.ElektroniskBrev>(), opdateret);
		}
		// Retrieve rows where column Opdateret has values in specified range <from_opdateret:to_opdateret>
		public IQueryable<SentinelLokal.ElektroniskBrev> QElektroniskBrev_Opdateret_B(IQueryable<SentinelLokal.ElektroniskBrev> q, DateTime from_opdateret, DateTime to_opdateret)
		{
			return ElektroniskBrev.Query_Opdateret_B(q, from_opdateret, to_opdateret);
		}
		// Retrieve rows where column Opdateret has values in specified range <from_opdateret:to_opdateret>
		public IQueryable<SentinelLokal.ElektroniskBrev> QElektroniskBrev_Opdateret_B(DateTime from_opdateret, DateTime to_opdateret)
		{
			return ElektroniskBrev.Query_Opdateret_B(this.GetTable<SentinelLokal.ElektroniskBrev>(), from_opdateret, to_opdateret);
		}
		// Retrieve rows that have changed (or not attempted) after the given change timestamp, and where SynkGodkendtRegel is less than the given argument
		public IQueryable<SentinelLokal.ElektroniskBrev> QElektroniskBrev_Opdateret_SynkGodkendtRegel(IQueryable<SentinelLokal.ElektroniskBrev> q, DateTime opdateret, int synkgodkendtregel)
		{
			return ElektroniskBrev.Query_Opdateret_SynkGodkendtRegel(q, opdateret, synkgodkendtregel);
		}
		// Retrieve rows that have changed (or not attempted) after the given change timestamp, and where SynkGodkendtRegel is less than the given argument
		public IQueryable<SentinelLokal.ElektroniskBrev> QElektroniskBrev_Opdateret_SynkGodkendtRegel(DateTime opdateret, int synkgodkendtregel)
		{
			return ElektroniskBrev.Query_Opdateret_SynkGodkendtRegel(this.GetTable<SentinelLokal.ElektroniskBrev>(), opdateret, synkgodkendtregel);
		}
		// Retrieve rows that have changed (or not attempted) after the given change timestamp, and where SynkGodkendtRegel is BETWEEN the given arguments
		public IQueryable<SentinelLokal.ElektroniskBrev> QElektroniskBrev_Opdateret_SynkGodkendtRegel_B(IQueryable<SentinelLokal.ElektroniskBrev> q, DateTime opdateret, int from_synkgodkendtregel, int to_synkgodkendtregel)
		{
			return ElektroniskBrev.Query_Opdateret_SynkGodkendtRegel_B(q, opdateret, from_synkgodkendtregel, to_synkgodkendtregel);
		}
		// Retrieve rows that have changed (or not attempted) after the given change timestamp, and where SynkGodkendtRegel is BETWEEN the given arguments
		public IQueryable<SentinelLokal.ElektroniskBrev> QElektroniskBrev_Opdateret_SynkGodkendtRegel_B(DateTime opdateret, int from_synkgodkendtregel, int to_synkgodkendtregel)
		{
			return ElektroniskBrev.Query_Opdateret_SynkGodkendtRegel_B(this.GetTable<SentinelLokal.ElektroniskBrev>(), opdateret, from_synkgodkendtregel, to_synkgodkendtregel);
		}
		// Retrieve rows that have changed (or not attempted) after the given change timestamp, and where SynkGodkendtRegel is less than the given argument, with a given argument for Ydernr
		public IQueryable<SentinelLokal.ElektroniskBrev> QElektroniskBrev_Opdateret_SynkGodkendtRegel_Ydernr(IQueryable<SentinelLokal.ElektroniskBrev> q, DateTime opdateret, int synkgodkendtregel, string ydernr)
		{
			return ElektroniskBrev.Query_Opdateret_SynkGodkendtRegel_Ydernr(q, opdateret, synkgodkendtregel, ydernr);
		}
		// Retrieve rows that have changed (or not attempted) after the given change timestamp, and where SynkGodkendtRegel is less than the given argument, with a given argument for Ydernr
		public IQueryable<SentinelLokal.ElektroniskBrev> QElektroniskBrev_Opdateret_SynkGodkendtRegel_Ydernr(DateTime opdateret, int synkgodkendtregel, string ydernr)
		{
			return ElektroniskBrev.Query_Opdateret_SynkGodkendtRegel_Ydernr(this.GetTable<SentinelLokal.ElektroniskBrev>(), opdateret, synkgodkendtregel, ydernr);
		}
		// Retrieve rows that have changed (or not attempted) after the given change timestamp, and where SynkGodkendtRegel is less than the given argument, with a specified range of values for Ydernr
		public IQueryable<SentinelLokal.ElektroniskBrev> QElektroniskBrev_Opdateret_SynkGodkendtRegel_Ydernr_B(IQueryable<SentinelLokal.ElektroniskBrev> q, DateTime opdateret, int synkgodkendtregel, string from_ydernr, string to_ydernr)
		{
			return ElektroniskBrev.Query_Opdateret_SynkGodkendtRegel_Ydernr_B(q, opdateret, synkgodkendtregel, from_ydernr, to_ydernr);
		}
		// Retrieve rows that have changed (or not attempted) after the given change timestamp, and where SynkGodkendtRegel is less than the given argument, with a specified range of values for Ydernr
		public IQueryable<SentinelLokal.ElektroniskBrev> QElektroniskBrev_Opdateret_SynkGodkendtRegel_Ydernr_B(DateTime opdateret, int synkgodkendtregel, string from_ydernr, string to_ydernr)
		{
			return ElektroniskBrev.Query_Opdateret_SynkGodkendtRegel_Ydernr_B(this.GetTable<SentinelLokal.ElektroniskBrev>(), opdateret, synkgodkendtregel, from_ydernr, to_ydernr);
		}
		// Retrieve rows that have changed (or not attempted) after the given change timestamp, and where SynkGodkendtRegel is less than the given argument, with a given argument for Ydernr that DB value starts with
		public IQueryable<SentinelLokal.ElektroniskBrev> QElektroniskBrev_Opdateret_SynkGodkendtRegel_Ydernr_SW(IQueryable<SentinelLokal.ElektroniskBrev> q, DateTime opdateret, int synkgodkendtregel, string ydernr)
		{
			return ElektroniskBrev.Query_Opdateret_SynkGodkendtRegel_Ydernr_SW(q, opdateret, synkgodkendtregel, ydernr);
		}
		// Retrieve rows that have changed (or not attempted) after the given change timestamp, and where SynkGodkendtRegel is less than the given argument, with a given argument for Ydernr that DB value starts with
		public IQueryable<SentinelLokal.ElektroniskBrev> QElektroniskBrev_Opdateret_SynkGodkendtRegel_Ydernr_SW(DateTime opdateret, int synkgodkendtregel, string ydernr)
		{
			return ElektroniskBrev.Query_Opdateret_SynkGodkendtRegel_Ydernr_SW(this.GetTable<SentinelLokal.ElektroniskBrev>(), opdateret, synkgodkendtregel, ydernr);
		}
		// Retrieve rows that have changed (or not attempted) after the given change timestamp, and where SynkGodkendtRegel is less than the given argument, with a given argument for Ydernr, with a given argument for Cpr
		public IQueryable<SentinelLokal.ElektroniskBrev> QElektroniskBrev_Opdateret_SynkGodkendtRegel_Ydernr_Cpr(IQueryable<SentinelLokal.ElektroniskBrev> q, DateTime opdateret, int synkgodkendtregel, string ydernr, string cpr)
		{
			return ElektroniskBrev.Query_Opdateret_SynkGodkendtRegel_Ydernr_Cpr(q, opdateret, synkgodkendtregel, ydernr, cpr);
		}
		// Retrieve rows that have changed (or not attempted) after the given change timestamp, and where SynkGodkendtRegel is less than the given argument, with a given argument for Ydernr, with a given argument for Cpr
		public IQueryable<SentinelLokal.ElektroniskBrev> QElektroniskBrev_Opdateret_SynkGodkendtRegel_Ydernr_Cpr(DateTime opdateret, int synkgodkendtregel, string ydernr, string cpr)
		{
			return ElektroniskBrev.Query_Opdateret_SynkGodkendtRegel_Ydernr_Cpr(this.GetTable<SentinelLokal.ElektroniskBrev>(), opdateret, synkgodkendtregel, ydernr, cpr);
		}
		// Retrieve rows that have changed (or not attempted) after the given change timestamp, and where SynkGodkendtRegel is less than the given argument, with a given argument for Ydernr, with a specified range of values for Cpr
		public IQueryable<SentinelLokal.ElektroniskBrev> QElektroniskBrev_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_B(IQueryable<SentinelLokal.ElektroniskBrev> q, DateTime opdateret, int synkgodkendtregel, string ydernr, string from_cpr, string to_cpr)
		{
			return ElektroniskBrev.Query_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_B(q, opdateret, synkgodkendtregel, ydernr, from_cpr, to_cpr);
		}
		// Retrieve rows that have changed (or not attempted) after the given change timestamp, and where SynkGodkendtRegel is less than the given argument, with a given argument for Ydernr, with a specified range of values for Cpr
		public IQueryable<SentinelLokal.ElektroniskBrev> QElektroniskBrev_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_B(DateTime opdateret, int synkgodkendtregel, string ydernr, string from_cpr, string to_cpr)
		{
			return ElektroniskBrev.Query_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_B(this.GetTable<SentinelLokal.ElektroniskBrev>(), opdateret, synkgodkendtregel, ydernr, from_cpr, to_cpr);
		}
		// Retrieve rows that have changed (or not attempted) after the given change timestamp, and where SynkGodkendtRegel is less than the given argument, with a given argument for Ydernr, with a given argument for Cpr that DB value starts with
		public IQueryable<SentinelLokal.ElektroniskBrev> QElektroniskBrev_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_SW(IQueryable<SentinelLokal.ElektroniskBrev> q, DateTime opdateret, int synkgodkendtregel, string ydernr, string cpr)
		{
			return ElektroniskBrev.Query_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_SW(q, opdateret, synkgodkendtregel, ydernr, cpr);
		}
		// Retrieve rows that have changed (or not attempted) after the given change timestamp, and where SynkGodkendtRegel is less than the given argument, with a given argument for Ydernr, with a given argument for Cpr that DB value starts with
		public IQueryable<SentinelLokal.ElektroniskBrev> QElektroniskBrev_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_SW(DateTime opdateret, int synkgodkendtregel, string ydernr, string cpr)
		{
			return ElektroniskBrev.Query_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_SW(this.GetTable<SentinelLokal.ElektroniskBrev>(), opdateret, synkgodkendtregel, ydernr, cpr);
		}
		// Retrieve rows where column SynkGodkendtTidspunkt has values before the given query argument
		public IQueryable<SentinelLokal.ElektroniskBrev> QElektroniskBrev_SynkGodkendtTidspunkt(IQueryable<SentinelLokal.ElektroniskBrev> q, DateTime synkgodkendttidspunkt)
		{
			return ElektroniskBrev.Query_SynkGodkendtTidspunkt(q, synkgodkendttidspunkt);
		}
		// Retrieve rows where column SynkGodkendtTidspunkt has values before the given query argument
		public IQueryable<SentinelLokal.ElektroniskBrev> QElektroniskBrev_SynkGodkendtTidspunkt(DateTime synkgodkendttidspunkt)
		{
			return ElektroniskBrev.Query_SynkGodkendtTidspunkt(this.GetTable<SentinelLokal.ElektroniskBrev>(), synkgodkendttidspunkt);
		}
		// Retrieve rows where column SynkGodkendtTidspunkt has values in specified range <from_synkgodkendttidspunkt:to_synkgodkendttidspunkt>
		public IQueryable<SentinelLokal.ElektroniskBrev> QElektroniskBrev_SynkGodkendtTidspunkt_B(IQueryable<SentinelLokal.ElektroniskBrev> q, DateTime from_synkgodkendttidspunkt, DateTime to_synkgodkendttidspunkt)
		{
			return ElektroniskBrev.Query_SynkGodkendtTidspunkt_B(q, from_synkgodkendttidspunkt, to_synkgodkendttidspunkt);
		}
		// Retrieve rows where column SynkGodkendtTidspunkt has values in specified range <from_synkgodkendttidspunkt:to_synkgodkendttidspunkt>
		public IQueryable<SentinelLokal.ElektroniskBrev> QElektroniskBrev_SynkGodkendtTidspunkt_B(DateTime from_synkgodkendttidspunkt, DateTime to_synkgodkendttidspunkt)
		{
			return ElektroniskBrev.Query_SynkGodkendtTidspunkt_B(this.GetTable<SentinelLokal.ElektroniskBrev>(), from_synkgodkendttidspunkt, to_synkgodkendttidspunkt);
		}
		// Retrieve rows where column SynkGodkendtTidspunkt has values before the given query argument, and column SynkGodkendtRegel has values before the given argument
		public IQueryable<SentinelLokal.ElektroniskBrev> QElektroniskBrev_SynkGodkendtTidspunkt_SynkGodkendtRegel(IQueryable<SentinelLokal.ElektroniskBrev> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel)
		{
			return ElektroniskBrev.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel(q, synkgodkendttidspunkt, synkgodkendtregel);
		}
		// Retrieve rows where column SynkGodkendtTidspunkt has values before the given query argument, and column SynkGodkendtRegel has values before the given argument
		public IQueryable<SentinelLokal.ElektroniskBrev> QElektroniskBrev_SynkGodkendtTidspunkt_SynkGodkendtRegel(DateTime synkgodkendttidspunkt, int synkgodkendtregel)
		{
			return ElektroniskBrev.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel(this.GetTable<SentinelLokal.ElektroniskBrev>(), synkgodkendttidspunkt, synkgodkendtregel);
		}
		// Retrieve rows where column SynkGodkendtTidspunkt has values before the given query argument, and column SynkGodkendtRegel has values in specified range <from_synkgodkendtregel:to_synkgodkendtregel>
		public IQueryable<SentinelLokal.ElektroniskBrev> QElektroniskBrev_SynkGodkendtTidspunkt_SynkGodkendtRegel_B(IQueryable<SentinelLokal.ElektroniskBrev> q, DateTime synkgodkendttidspunkt, int from_synkgodkendtregel, int to_synkgodkendtregel)
		{
			return ElektroniskBrev.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_B(q, synkgodkendttidspunkt, from_synkgodkendtregel, to_synkgodkendtregel);
		}
		// Retrieve rows where column SynkGodkendtTidspunkt has values before the given query argument, and column SynkGodkendtRegel has values in specified range <from_synkgodkendtregel:to_synkgodkendtregel>
		public IQueryable<SentinelLokal.ElektroniskBrev> QElektroniskBrev_SynkGodkendtTidspunkt_SynkGodkendtRegel_B(DateTime synkgodkendttidspunkt, int from_synkgodkendtregel, int to_synkgodkendtregel)
		{
			return ElektroniskBrev.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_B(this.GetTable<SentinelLokal.ElektroniskBrev>(), synkgodkendttidspunkt, from_synkgodkendtregel, to_synkgodkendtregel);
		}
		// Retrieve rows where column SynkGodkendtTidspunkt has values before the given query argument, and column SynkGodkendtRegel has values before the given argument, with a given argument for Ydernr
		public IQueryable<SentinelLokal.ElektroniskBrev> QElektroniskBrev_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr(IQueryable<SentinelLokal.ElektroniskBrev> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr)
		{
			return ElektroniskBrev.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr);
		}
		// Retrieve rows where column SynkGodkendtTidspunkt has values before the given query argument, and column SynkGodkendtRegel has values before the given argument, with a given argument for Ydernr
		public IQueryable<SentinelLokal.ElektroniskBrev> QElektroniskBrev_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr(DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr)
		{
			return ElektroniskBrev.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr(this.GetTable<SentinelLokal.ElektroniskBrev>(), synkgodkendttidspunkt, synkgodkendtregel, ydernr);
		}
		// Retrieve rows where column SynkGodkendtTidspunkt has values before the given query argument, and column SynkGodkendtRegel has values before the given argument, with a specified range of values for Ydernr
		public IQueryable<SentinelLokal.ElektroniskBrev> QElektroniskBrev_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_B(IQueryable<SentinelLokal.ElektroniskBrev> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string from_ydernr, string to_ydernr)
		{
			return ElektroniskBrev.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_B(q, synkgodkendttidspunkt, synkgodkendtregel, from_ydernr, to_ydernr);
		}
		// Retrieve rows where column SynkGodkendtTidspunkt has values before the given query argument, and column SynkGodkendtRegel has values before the given argument, with a specified range of values for Ydernr
		public IQueryable<SentinelLokal.ElektroniskBrev> QElektroniskBrev_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_B(DateTime synkgodkendttidspunkt, int synkgodkendtregel, string from_ydernr, string to_ydernr)
		{
			return ElektroniskBrev.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_B(this.GetTable<SentinelLokal.ElektroniskBrev>(), synkgodkendttidspunkt, synkgodkendtregel, from_ydernr, to_ydernr);
		}
		// Retrieve rows where column SynkGodkendtTidspunkt has values before the given query argument, and column SynkGodkendtRegel has values before the given argument, with a given argument for Ydernr that DB value starts with
		public IQueryable<SentinelLokal.ElektroniskBrev> QElektroniskBrev_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_SW(IQueryable<SentinelLokal.ElektroniskBrev> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr)
		{
			return ElektroniskBrev.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_SW(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr);
		}
		// Retrieve rows where column SynkGodkendtTidspunkt has values before the given query argument, and column SynkGodkendtRegel has values before the given argument, with a given argument for Ydernr that DB value starts with
		public IQueryable<SentinelLokal.ElektroniskBrev> QElektroniskBrev_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_SW(DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr)
		{
			return ElektroniskBrev.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_SW(this.GetTable<SentinelLokal.ElektroniskBrev>(), synkgodkendttidspunkt, synkgodkendtregel, ydernr);
		}
		// Retrieve rows where column SynkGodkendtTidspunkt has values before the given query argument, and column SynkGodkendtRegel has values before the given argument, with a given argument for Ydernr, with a given argument for Cpr
		public IQueryable<SentinelLokal.ElektroniskBrev> QElektroniskBrev_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr(IQueryable<SentinelLokal.ElektroniskBrev> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr)
		{
			return ElektroniskBrev.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr, cpr);
		}
		// Retrieve rows where column SynkGodkendtTidspunkt has values before the given query argument, and column SynkGodkendtRegel has values before the given argument, with a given argument for Ydernr, with a given argument for Cpr
		public IQueryable<SentinelLokal.ElektroniskBrev> QElektroniskBrev_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr(DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr)
		{
			return ElektroniskBrev.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr(this.GetTable<SentinelLokal.ElektroniskBrev>(), synkgodkendttidspunkt, synkgodkendtregel, ydernr, cpr);
		}
		// Retrieve rows where column SynkGodkendtTidspunkt has values before the given query argument, and column SynkGodkendtRegel has values before the given argument, with a given argument for Ydernr, with a specified range of values for Cpr
		public IQueryable<SentinelLokal.ElektroniskBrev> QElektroniskBrev_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_B(IQueryable<SentinelLokal.ElektroniskBrev> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string from_cpr, string to_cpr)
		{
			return ElektroniskBrev.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_B(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr, from_cpr, to_cpr);
		}
		// Retrieve rows where column SynkGodkendtTidspunkt has values before the given query argument, and column SynkGodkendtRegel has values before the given argument, with a given argument for Ydernr, with a specified range of values for Cpr
		public IQueryable<SentinelLokal.ElektroniskBrev> QElektroniskBrev_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_B(DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string from_cpr, string to_cpr)
		{
			return ElektroniskBrev.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_B(this.GetTable<SentinelLokal.ElektroniskBrev>(), synkgodkendttidspunkt, synkgodkendtregel, ydernr, from_cpr, to_cpr);
		}
		// Retrieve rows where column SynkGodkendtTidspunkt has values before the given query argument, and column SynkGodkendtRegel has values before the given argument, with a given argument for Ydernr, with a given argument for Cpr that DB value starts with
		public IQueryable<SentinelLokal.ElektroniskBrev> QElektroniskBrev_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_SW(IQueryable<SentinelLokal.ElektroniskBrev> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr)
		{
			return ElektroniskBrev.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_SW(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr, cpr);
		}
		// Retrieve rows where column SynkGodkendtTidspunkt has values before the given query argument, and column SynkGodkendtRegel has values before the given argument, with a given argument for Ydernr, with a given argument for Cpr that DB value starts with
		public IQueryable<SentinelLokal.ElektroniskBrev> QElektroniskBrev_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_SW(DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr)
		{
			return ElektroniskBrev.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_SW(this.GetTable<SentinelLokal.ElektroniskBrev>(), synkgodkendttidspunkt, synkgodkendtregel, ydernr, cpr);
		}
		// Retrieve rows where column SynkGodkendtTidspunkt has values before the given query argument, and column SynkGodkendtRegel has values before the given argument, with a given argument for Ydernr, with a given argument for Cpr, with a given argument for Opdateret
		public IQueryable<SentinelLokal.ElektroniskBrev> QElektroniskBrev_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret(IQueryable<SentinelLokal.ElektroniskBrev> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr, DateTime opdateret)
		{
			return ElektroniskBrev.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr, cpr, opdateret);
		}
		// Retrieve rows where column SynkGodkendtTidspunkt has values before the given query argument, and column SynkGodkendtRegel has values before the given argument, with a given argument for Ydernr, with a given argument for Cpr, with a given argument for Opdateret
		public IQueryable<SentinelLokal.ElektroniskBrev> QElektroniskBrev_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret(DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr, DateTime opdateret)
		{
			return ElektroniskBrev.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret(this.GetTable<SentinelLokal.ElektroniskBrev>(), synkgodkendttidspunkt, synkgodkendtregel, ydernr, cpr, opdateret);
		}
		// Retrieve rows where column SynkGodkendtTidspunkt has values before the given query argument, and column SynkGodkendtRegel has values before the given argument, with a given argument for Ydernr, with a given argument for Cpr, with a specified range of values for Opdateret
		public IQueryable<SentinelLokal.ElektroniskBrev> QElektroniskBrev_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret_B(IQueryable<SentinelLokal.ElektroniskBrev> q, DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr, DateTime from_opdateret, DateTime to_opdateret)
		{
			return ElektroniskBrev.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret_B(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr, cpr, from_opdateret, to_opdateret);
		}
		// Retrieve rows where column SynkGodkendtTidspunkt has values before the given query argument, and column SynkGodkendtRegel has values before the given argument, with a given argument for Ydernr, with a given argument for Cpr, with a specified range of values for Opdateret
		public IQueryable<SentinelLokal.ElektroniskBrev> QElektroniskBrev_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret_B(DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr, DateTime from_opdateret, DateTime to_opdateret)
		{
			return ElektroniskBrev.Query_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret_B(this.GetTable<SentinelLokal.ElektroniskBrev>(), synkgodkendttidspunkt, synkgodkendtregel, ydernr, cpr, from_opdateret, to_opdateret);
		}
		// Retrieve rows on <DB_Id, Post_Id>
		public IQueryable<SentinelLokal.ElektroniskBrev> QElektroniskBrev_DB_Id_Post_Id(IQueryable<SentinelLokal.ElektroniskBrev> q, string db_id, int post_id)
		{
			return ElektroniskBrev.Query_DB_Id_Post_Id(q, db_id, post_id);
		}
		// Retrieve rows on <DB_Id, Post_Id>
		public IQueryable<SentinelLokal.ElektroniskBrev> QElektroniskBrev_DB_Id_Post_Id(string db_id, int post_id)
		{
			return ElektroniskBrev.Query_DB_Id_Post_Id(this.GetTable<SentinelLokal.ElektroniskBrev>(), db_id, post_id);
		}
		// Retrieve rows on <DB_Id>, where column Post_Id has values in specified range <from_post_id:to_post_id>
		public IQueryable<SentinelLokal.ElektroniskBrev> QElektroniskBrev_DB_Id_Post_Id_B(IQueryable<SentinelLokal.ElektroniskBrev> q, string db_id, int from_post_id, int to_post_id)
		{
			return ElektroniskBrev.Query_DB_Id_Post_Id_B(q, db_id, from_post_id, to_post_id);
		}
		// Retrieve rows on <DB_Id>, where column Post_Id has values in specified range <from_post_id:to_post_id>
		public IQueryable<SentinelLokal.ElektroniskBrev> QElektroniskBrev_DB_Id_Post_Id_B(string db_id, int from_post_id, int to_post_id)
		{
			return ElektroniskBrev.Query_DB_Id_Post_Id_B(this.GetTable<SentinelLokal.ElektroniskBrev>(), db_id, from_post_id, to_post_id);
		}
		#endregion
		#region QPatientInfoRelation
		// Retrieve rows on <DB_Id>
		public IQueryable<SentinelLokal.PatientInfoRelation> QPatientInfoRelation_DB_Id(IQueryable<SentinelLokal.PatientInfoRelation> q, string db_id)
		{
			return PatientInfoRelation.Query_DB_Id(q, db_id);
		}
		// Retrieve rows on <DB_Id>
		public IQueryable<SentinelLokal.PatientInfoRelation> QPatientInfoRelation_DB_Id(string db_id)
		{
			return PatientInfoRelation.Query_DB_Id(this.GetTable<SentinelLokal.PatientInfoRelation>(), db_id);
		}
		// Retrieve rows where column DB_Id has values in specified range <from_db_id:to_db_id>
		public IQueryable<SentinelLokal.PatientInfoRelation> QPatientInfoRelation_DB_Id_B(IQueryable<SentinelLokal.PatientInfoRelation> q, string from_db_id, string to_db_id)
		{
			return PatientInfoRelation.Query_DB_Id_B(q, from_db_id, to_db_id);
		}
		// Retrieve rows where column DB_Id has values in specified range <from_db_id:to_db_id>
		public IQueryable<SentinelLokal.PatientInfoRelation> QPatientInfoRelation_DB_Id_B(string from_db_id, string to_db_id)
		{
			return PatientInfoRelation.Query_DB_Id_B(this.GetTable<SentinelLokal.PatientInfoRelation>(), from_db_id, to_db_id);
		}
		// Retrieve rows where column DB_Id starts with $db_id
		public IQueryable<SentinelLokal.PatientInfoRelation> QPatientInfoRelation_DB_Id_SW(IQueryable<SentinelLokal.PatientInfoRelation> q, string db_id)
		{
			return PatientInfoRelation.Query_DB_Id_SW(q, db_id);
		}
		// Retrieve rows where column DB_Id starts with $db_id
		public IQueryable<SentinelLokal.PatientInfoRelation> QPatientInfoRelation_DB_Id_SW(string db_id)
		{
			return PatientInfoRelation.Query_DB_Id_SW(this.GetTable<SentinelLokal.PatientInfoRelation>(), db_id);
		}
		// Retrieve rows on <DB_Id, S_Id>
		public IQueryable<SentinelLokal.PatientInfoRelation> QPatientInfoRelation_DB_Id_S_Id(IQueryable<SentinelLokal.PatientInfoRelation> q, string db_id, int s_id)
		{
			return PatientInfoRelation.Query_DB_Id_S_Id(q, db_id, s_id);
		}
		// Retrieve rows on <DB_Id, S_Id>
		public IQueryable<SentinelLokal.PatientInfoRelation> QPatientInfoRelation_DB_Id_S_Id(string db_id, int s_id)
		{
			return PatientInfoRelation.Query_DB_Id_S_Id(this.GetTable<SentinelLokal.PatientInfoRelation>(), db_id, s_id);
		}
		// Retrieve rows on <DB_Id>, where column S_Id has values in specified range <from_s_id:to_s_id>
		public IQueryable<SentinelLokal.PatientInfoRelation> QPatientInfoRelation_DB_Id_S_Id_B(IQueryable<SentinelLokal.PatientInfoRelation> q, string db_id, int from_s_id, int to_s_id)
		{
			return PatientInfoRelation.Query_DB_Id_S_Id_B(q, db_id, from_s_id, to_s_id);
		}
		// Retrieve rows on <DB_Id>, where column S_Id has values in specified range <from_s_id:to_s_id>
		public IQueryable<SentinelLokal.PatientInfoRelation> QPatientInfoRelation_DB_Id_S_Id_B(string db_id, int from_s_id, int to_s_id)
		{
			return PatientInfoRelation.Query_DB_Id_S_Id_B(this.GetTable<SentinelLokal.PatientInfoRelation>(), db_id, from_s_id, to_s_id);
		}
		// Retrieve rows that have changed (or not attempted) after the given change timestamp
		public IQueryable<SentinelLokal.PatientInfoRelation> QPatientInfoRelation_Opdateret(IQueryable<SentinelLokal.PatientInfoRelation> q, DateTime opdateret)
		{
			return PatientInfoRelation.Query_Opdateret(q, opdateret);
		}
		// Retrieve rows that have changed (or not attempted) after the given change timestamp
		public IQueryable<SentinelLokal.PatientInfoRelation> QPatientInfoRelation_Opdateret(DateTime opdateret)
		{
			return PatientInfoRelation.Query_Opdateret(this.GetTable<SentinelLokal.PatientInfoRelation>(), opdateret);
		}
		// Retrieve rows where column Opdateret has values in specified range <from_opdateret:to_opdateret>
		public IQueryable<SentinelLokal.PatientInfoRelation> QPatientInfoRelation_Opdateret_B(IQueryable<SentinelLokal.PatientInfoRelation> q, DateTime from_opdateret, DateTime to_opdateret)
		{
			return PatientInfoRelation.Query_Opdateret_B(q, from_opdateret, to_opdateret);
		}
		#endregion
		#endregion		
	}
}
#pragma warning restore 1591
