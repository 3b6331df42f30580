using System.Linq;

namespace SentinelLib.Database.SentinelLokal
{
  /// <summary>
  /// The QISynch* helpers of FasteTabellerContext call the ISynch*RequiresApproval&lt;Entity&gt;
  /// query members in a generic form, Q_X&lt;Entity&gt;(q, ...). These are those generic forms; each
  /// forwards to the interface member of the same name.
  /// </summary>
  public static class SynchRequiresApprovalExtensions
  {
    public static IQueryable<Entity> Q_Opdateret<Entity>(this ISynchPatientRequiresApproval<Entity> e, IQueryable<Entity> q, System.DateTime opdateret)
    {
      return e.Q_Opdateret(q, opdateret);
    }

    public static IQueryable<Entity> Q_Opdateret_B<Entity>(this ISynchPatientRequiresApproval<Entity> e, IQueryable<Entity> q, System.DateTime from_opdateret, System.DateTime to_opdateret)
    {
      return e.Q_Opdateret_B(q, from_opdateret, to_opdateret);
    }

    public static IQueryable<Entity> Q_Opdateret_SynkGodkendtRegel<Entity>(this ISynchPatientRequiresApproval<Entity> e, IQueryable<Entity> q, System.DateTime opdateret, int synkgodkendtregel)
    {
      return e.Q_Opdateret_SynkGodkendtRegel(q, opdateret, synkgodkendtregel);
    }

    public static IQueryable<Entity> Q_Opdateret_SynkGodkendtRegel_B<Entity>(this ISynchPatientRequiresApproval<Entity> e, IQueryable<Entity> q, System.DateTime opdateret, int from_synkgodkendtregel, int to_synkgodkendtregel)
    {
      return e.Q_Opdateret_SynkGodkendtRegel_B(q, opdateret, from_synkgodkendtregel, to_synkgodkendtregel);
    }

    public static IQueryable<Entity> Q_Opdateret_SynkGodkendtRegel_Ydernr<Entity>(this ISynchPatientRequiresApproval<Entity> e, IQueryable<Entity> q, System.DateTime opdateret, int synkgodkendtregel, string ydernr)
    {
      return e.Q_Opdateret_SynkGodkendtRegel_Ydernr(q, opdateret, synkgodkendtregel, ydernr);
    }

    public static IQueryable<Entity> Q_Opdateret_SynkGodkendtRegel_Ydernr_B<Entity>(this ISynchPatientRequiresApproval<Entity> e, IQueryable<Entity> q, System.DateTime opdateret, int synkgodkendtregel, string from_ydernr, string to_ydernr)
    {
      return e.Q_Opdateret_SynkGodkendtRegel_Ydernr_B(q, opdateret, synkgodkendtregel, from_ydernr, to_ydernr);
    }

    public static IQueryable<Entity> Q_Opdateret_SynkGodkendtRegel_Ydernr_Cpr<Entity>(this ISynchPatientRequiresApproval<Entity> e, IQueryable<Entity> q, System.DateTime opdateret, int synkgodkendtregel, string ydernr, string cpr)
    {
      return e.Q_Opdateret_SynkGodkendtRegel_Ydernr_Cpr(q, opdateret, synkgodkendtregel, ydernr, cpr);
    }

    public static IQueryable<Entity> Q_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_B<Entity>(this ISynchPatientRequiresApproval<Entity> e, IQueryable<Entity> q, System.DateTime opdateret, int synkgodkendtregel, string ydernr, string from_cpr, string to_cpr)
    {
      return e.Q_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_B(q, opdateret, synkgodkendtregel, ydernr, from_cpr, to_cpr);
    }

    public static IQueryable<Entity> Q_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_SW<Entity>(this ISynchPatientRequiresApproval<Entity> e, IQueryable<Entity> q, System.DateTime opdateret, int synkgodkendtregel, string ydernr, string cpr)
    {
      return e.Q_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_SW(q, opdateret, synkgodkendtregel, ydernr, cpr);
    }

    public static IQueryable<Entity> Q_Opdateret_SynkGodkendtRegel_Ydernr_SW<Entity>(this ISynchPatientRequiresApproval<Entity> e, IQueryable<Entity> q, System.DateTime opdateret, int synkgodkendtregel, string ydernr)
    {
      return e.Q_Opdateret_SynkGodkendtRegel_Ydernr_SW(q, opdateret, synkgodkendtregel, ydernr);
    }

    public static IQueryable<Entity> Q_SynkGodkendtTidspunkt<Entity>(this ISynchPatientRequiresApproval<Entity> e, IQueryable<Entity> q, System.DateTime synkgodkendttidspunkt)
    {
      return e.Q_SynkGodkendtTidspunkt(q, synkgodkendttidspunkt);
    }

    public static IQueryable<Entity> Q_SynkGodkendtTidspunkt_B<Entity>(this ISynchPatientRequiresApproval<Entity> e, IQueryable<Entity> q, System.DateTime from_synkgodkendttidspunkt, System.DateTime to_synkgodkendttidspunkt)
    {
      return e.Q_SynkGodkendtTidspunkt_B(q, from_synkgodkendttidspunkt, to_synkgodkendttidspunkt);
    }

    public static IQueryable<Entity> Q_SynkGodkendtTidspunkt_SynkGodkendtRegel<Entity>(this ISynchPatientRequiresApproval<Entity> e, IQueryable<Entity> q, System.DateTime synkgodkendttidspunkt, int synkgodkendtregel)
    {
      return e.Q_SynkGodkendtTidspunkt_SynkGodkendtRegel(q, synkgodkendttidspunkt, synkgodkendtregel);
    }

    public static IQueryable<Entity> Q_SynkGodkendtTidspunkt_SynkGodkendtRegel_B<Entity>(this ISynchPatientRequiresApproval<Entity> e, IQueryable<Entity> q, System.DateTime synkgodkendttidspunkt, int from_synkgodkendtregel, int to_synkgodkendtregel)
    {
      return e.Q_SynkGodkendtTidspunkt_SynkGodkendtRegel_B(q, synkgodkendttidspunkt, from_synkgodkendtregel, to_synkgodkendtregel);
    }

    public static IQueryable<Entity> Q_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr<Entity>(this ISynchPatientRequiresApproval<Entity> e, IQueryable<Entity> q, System.DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr)
    {
      return e.Q_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr);
    }

    public static IQueryable<Entity> Q_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_B<Entity>(this ISynchPatientRequiresApproval<Entity> e, IQueryable<Entity> q, System.DateTime synkgodkendttidspunkt, int synkgodkendtregel, string from_ydernr, string to_ydernr)
    {
      return e.Q_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_B(q, synkgodkendttidspunkt, synkgodkendtregel, from_ydernr, to_ydernr);
    }

    public static IQueryable<Entity> Q_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr<Entity>(this ISynchPatientRequiresApproval<Entity> e, IQueryable<Entity> q, System.DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr)
    {
      return e.Q_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr, cpr);
    }

    public static IQueryable<Entity> Q_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_B<Entity>(this ISynchPatientRequiresApproval<Entity> e, IQueryable<Entity> q, System.DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string from_cpr, string to_cpr)
    {
      return e.Q_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_B(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr, from_cpr, to_cpr);
    }

    public static IQueryable<Entity> Q_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_SW<Entity>(this ISynchPatientRequiresApproval<Entity> e, IQueryable<Entity> q, System.DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr)
    {
      return e.Q_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_SW(q, synkgodkendttidspunkt, synkgodkendtregel, ydernr);
    }

    public static IQueryable<Entity> Q_Opdateret<Entity>(this ISynchYderRequiresApproval<Entity> e, IQueryable<Entity> q, System.DateTime opdateret)
    {
      return e.Q_Opdateret(q, opdateret);
    }

    public static IQueryable<Entity> Q_Opdateret_B<Entity>(this ISynchYderRequiresApproval<Entity> e, IQueryable<Entity> q, System.DateTime from_opdateret, System.DateTime to_opdateret)
    {
      return e.Q_Opdateret_B(q, from_opdateret, to_opdateret);
    }

    public static IQueryable<Entity> Q_Opdateret_SynkGodkendtRegel<Entity>(this ISynchYderRequiresApproval<Entity> e, IQueryable<Entity> q, System.DateTime opdateret, int synkgodkendtregel)
    {
      return e.Q_Opdateret_SynkGodkendtRegel(q, opdateret, synkgodkendtregel);
    }

    public static IQueryable<Entity> Q_Opdateret_SynkGodkendtRegel_B<Entity>(this ISynchYderRequiresApproval<Entity> e, IQueryable<Entity> q, System.DateTime opdateret, int from_synkgodkendtregel, int to_synkgodkendtregel)
    {
      return e.Q_Opdateret_SynkGodkendtRegel_B(q, opdateret, from_synkgodkendtregel, to_synkgodkendtregel);
    }

    public static IQueryable<Entity> Q_Opdateret_SynkGodkendtRegel_Ydernr<Entity>(this ISynchYderRequiresApproval<Entity> e, IQueryable<Entity> q, System.DateTime opdateret, int synkgodkendtregel, string ydernr)
    {
      return e.Q_Opdateret_SynkGodkendtRegel_Ydernr(q, opdateret, synkgodkendtregel, ydernr);
    }

    public static IQueryable<Entity> Q_Opdateret_SynkGodkendtRegel_Ydernr_B<Entity>(this ISynchYderRequiresApproval<Entity> e, IQueryable<Entity> q, System.DateTime opdateret, int synkgodkendtregel, string from_ydernr, string to_ydernr)
    {
      return e.Q_Opdateret_SynkGodkendtRegel_Ydernr_B(q, opdateret, synkgodkendtregel, from_ydernr, to_ydernr);
    }

    public static IQueryable<Entity> Q_Opdateret_SynkGodkendtRegel_Ydernr_SW<Entity>(this ISynchYderRequiresApproval<Entity> e, IQueryable<Entity> q, System.DateTime opdateret, int synkgodkendtregel, string ydernr)
    {
      return e.Q_Opdateret_SynkGodkendtRegel_Ydernr_SW(q, opdateret, synkgodkendtregel, ydernr);
    }
  }
}
