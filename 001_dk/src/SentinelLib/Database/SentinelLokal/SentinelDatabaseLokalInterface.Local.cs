namespace SentinelLib.Database.SentinelLokal
{
	/// <summary>
	/// The local sides of the tables whose columns are all in the _Common interface. The local
	/// database adds no column to these, so each only extends its _Common interface, as
	/// IForloeb_Local does.
	/// </summary>
	public interface IS__Abonnement_Local : IS__Abonnement_Common
	{
	}

	public interface IS__AbonnementYdernr_Local : IS__AbonnementYdernr_Common
	{
	}

	public interface IS__ProjektBrugerRettighed_Local : IS__ProjektBrugerRettighed_Common
	{
	}

	public interface IS__ProjektDefinition_Local : IS__ProjektDefinition_Common
	{
	}

	public interface IS__TabelDefinition_Local : IS__TabelDefinition_Common
	{
	}

	public interface IS__Properties_Local : IS__Properties_Common
	{
	}

	public interface ISamtykke_Local : ISamtykke_Common
	{
	}

	public interface ISynkFilter_Local : ISynkFilter_Common
	{
	}

	public interface ISynkPatient_Local : ISynkPatient_Common
	{
	}

	public interface ISynkProjekt_Local : ISynkProjekt_Common
	{
	}
}
