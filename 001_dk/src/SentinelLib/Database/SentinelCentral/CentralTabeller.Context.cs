/*
 * Adds query entry points to the central tables' data context, plus helpers that store and read
 * encrypted strings and look up patients. The query methods come in pairs. One overload takes an
 * IQueryable the caller has already built and passes it to a static Query_ method on the entity
 * class, so filters can be chained. The other starts from the context's whole table via GetTable
 * and passes that instead. Encrypt and Decrypt share the S__Krypterets table: the S_Id that
 * Encrypt returns is the key Decrypt later takes to get the text back.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using System.Linq.Expressions;
using dk.dalvilix.Cryptography;

namespace SentinelLib.Database.SentinelCentral
{
	public partial class CentralTabellerContext : DataContext
	{
    /// <summary>
    /// Static, so one instance is shared by every context of this class; AttributeMappingSource
    /// builds the table and column mapping from the mapping attributes on the entity classes.
    /// </summary>
    private static MappingSource mappingSource = new AttributeMappingSource();

    /// <summary>
    /// Overload taking q narrows a query the caller already has, so it can be stacked after other
    /// filters; the filtering itself is done by the entity's static Query_Test_Ydernr, which this
    /// method only forwards to.
    /// </summary>
    public IQueryable<S__PJournalIndberetning> QS__PJournalIndberetning_Test_Ydernr(IQueryable<S__PJournalIndberetning> q, int test, String ydernr) 
    { 
        return S__PJournalIndberetning.Query_Test_Ydernr(q, test, ydernr);
    }
    /// <summary>
    /// Same filter, but started from the full S__PJournalIndberetning table that GetTable returns
    /// for this context, so the result is bound to this context rather than to whatever source a
    /// caller's q came from.
    /// </summary>
    public IQueryable<S__PJournalIndberetning> QS__PJournalIndberetning_Test_Ydernr(int test, String ydernr)
    {    
        return S__PJournalIndberetning.Query_Test_Ydernr(GetTable<S__PJournalIndberetning>(), test, ydernr);
    }      
    /// <summary>
    /// _B variants take a from value and a to value in place of a single ydernr; how the two bounds
    /// are compared, and whether either is included, is decided inside Query_Test_Ydernr_B.
    /// </summary>
    public IQueryable<S__PJournalIndberetning> QS__PJournalIndberetning_Test_Ydernr_B(IQueryable<S__PJournalIndberetning> q, int test, String from_ydernr, String to_ydernr) 
    { 
        return S__PJournalIndberetning.Query_Test_Ydernr_B(q, test, from_ydernr, to_ydernr);
    }
    public IQueryable<S__PJournalIndberetning> QS__PJournalIndberetning_Test_Ydernr_B(int test, String from_ydernr, String to_ydernr)
    {    
        return S__PJournalIndberetning.Query_Test_Ydernr_B(GetTable<S__PJournalIndberetning>(), test, from_ydernr, to_ydernr);
    }      
    /// <summary>
    /// _SW variants take the same single ydernr as the plain variant but forward to a separate
    /// Query_ method, so their matching can differ; check Query_Test_Ydernr_SW before using one in
    /// place of the other.
    /// </summary>
    public IQueryable<S__PJournalIndberetning> QS__PJournalIndberetning_Test_Ydernr_SW(IQueryable<S__PJournalIndberetning> q, int test, String ydernr) 
    { 
        return S__PJournalIndberetning.Query_Test_Ydernr_SW(q, test, ydernr);
    }
    public IQueryable<S__PJournalIndberetning> QS__PJournalIndberetning_Test_Ydernr_SW(int test, String ydernr)
    {    
        return S__PJournalIndberetning.Query_Test_Ydernr_SW(GetTable<S__PJournalIndberetning>(), test, ydernr);
    }      
    /// <summary>
    /// cpr is an int in this table's filters, while the SamletPatientPopulation filters below take
    /// Cpr as a String, so a value from one cannot be passed to the other without conversion.
    /// </summary>
    public IQueryable<S__PJournalIndberetning> QS__PJournalIndberetning_Test_Ydernr_Cpr(IQueryable<S__PJournalIndberetning> q, int test, String ydernr, int cpr) 
    { 
        return S__PJournalIndberetning.Query_Test_Ydernr_Cpr(q, test, ydernr, cpr);
    }
    public IQueryable<S__PJournalIndberetning> QS__PJournalIndberetning_Test_Ydernr_Cpr(int test, String ydernr, int cpr)
    {    
        return S__PJournalIndberetning.Query_Test_Ydernr_Cpr(GetTable<S__PJournalIndberetning>(), test, ydernr, cpr);
    }      
    /// <summary>
    /// Only cpr takes a range here; test and ydernr stay single values.
    /// </summary>
    public IQueryable<S__PJournalIndberetning> QS__PJournalIndberetning_Test_Ydernr_Cpr_B(IQueryable<S__PJournalIndberetning> q, int test, String ydernr, int from_cpr, int to_cpr) 
    { 
        return S__PJournalIndberetning.Query_Test_Ydernr_Cpr_B(q, test, ydernr, from_cpr, to_cpr);
    }
    public IQueryable<S__PJournalIndberetning> QS__PJournalIndberetning_Test_Ydernr_Cpr_B(int test, String ydernr, int from_cpr, int to_cpr)
    {    
        return S__PJournalIndberetning.Query_Test_Ydernr_Cpr_B(GetTable<S__PJournalIndberetning>(), test, ydernr, from_cpr, to_cpr);
    }      

    /// <summary>
    /// Ydernr, Speciale and S__GendanData each follow the same plain, _B and _SW pattern on one
    /// String column, without the test argument.
    /// </summary>
    public IQueryable<Ydernr> QYdernr_Ydernr(IQueryable<Ydernr> q, String ydernr) 
    { 
        return Ydernr.Query_Ydernr(q, ydernr);
    }
    public IQueryable<Ydernr> QYdernr_Ydernr(String ydernr)
    {    
        return Ydernr.Query_Ydernr(GetTable<Ydernr>(), ydernr);
    }      
    public IQueryable<Ydernr> QYdernr_Ydernr_B(IQueryable<Ydernr> q, String from_ydernr, String to_ydernr) 
    { 
        return Ydernr.Query_Ydernr_B(q, from_ydernr, to_ydernr);
    }
    public IQueryable<Ydernr> QYdernr_Ydernr_B(String from_ydernr, String to_ydernr)
    {    
        return Ydernr.Query_Ydernr_B(GetTable<Ydernr>(), from_ydernr, to_ydernr);
    }      
    public IQueryable<Ydernr> QYdernr_Ydernr_SW(IQueryable<Ydernr> q, String ydernr) 
    { 
        return Ydernr.Query_Ydernr_SW(q, ydernr);
    }
    public IQueryable<Ydernr> QYdernr_Ydernr_SW(String ydernr)
    {    
        return Ydernr.Query_Ydernr_SW(GetTable<Ydernr>(), ydernr);
    }      

    public IQueryable<Speciale> QSpeciale_Speciale(IQueryable<Speciale> q, String speciale) 
    { 
        return Speciale.Query_Speciale(q, speciale);
    }
    public IQueryable<Speciale> QSpeciale_Speciale(String speciale)
    {    
        return Speciale.Query_Speciale(GetTable<Speciale>(), speciale);
    }      
    public IQueryable<Speciale> QSpeciale_Speciale_B(IQueryable<Speciale> q, String from_speciale, String to_speciale) 
    { 
        return Speciale.Query_Speciale_B(q, from_speciale, to_speciale);
    }
    public IQueryable<Speciale> QSpeciale_Speciale_B(String from_speciale, String to_speciale)
    {    
        return Speciale.Query_Speciale_B(GetTable<Speciale>(), from_speciale, to_speciale);
    }      
    public IQueryable<Speciale> QSpeciale_Speciale_SW(IQueryable<Speciale> q, String speciale) 
    { 
        return Speciale.Query_Speciale_SW(q, speciale);
    }
    public IQueryable<Speciale> QSpeciale_Speciale_SW(String speciale)
    {    
        return Speciale.Query_Speciale_SW(GetTable<Speciale>(), speciale);
    }      

    /// <summary>
    /// SamletPatientPopulation has filters on two columns, S_Id as int and Cpr as String; only the
    /// Cpr filter has an _SW form.
    /// </summary>
    public IQueryable<SamletPatientPopulation> QSamletPatientPopulation_S_Id(IQueryable<SamletPatientPopulation> q, int s_id) 
    { 
        return SamletPatientPopulation.Query_S_Id(q, s_id);
    }
    public IQueryable<SamletPatientPopulation> QSamletPatientPopulation_S_Id(int s_id)
    {    
        return SamletPatientPopulation.Query_S_Id(GetTable<SamletPatientPopulation>(), s_id);
    }      
    public IQueryable<SamletPatientPopulation> QSamletPatientPopulation_S_Id_B(IQueryable<SamletPatientPopulation> q, int from_s_id, int to_s_id) 
    { 
        return SamletPatientPopulation.Query_S_Id_B(q, from_s_id, to_s_id);
    }
    public IQueryable<SamletPatientPopulation> QSamletPatientPopulation_S_Id_B(int from_s_id, int to_s_id)
    {    
        return SamletPatientPopulation.Query_S_Id_B(GetTable<SamletPatientPopulation>(), from_s_id, to_s_id);
    }      
    /// <summary>
    /// Takes Cpr as a String; GetPatient below queries the same column directly and returns one row
    /// instead of a query.
    /// </summary>
    public IQueryable<SamletPatientPopulation> QSamletPatientPopulation_Cpr(IQueryable<SamletPatientPopulation> q, String cpr) 
    { 
        return SamletPatientPopulation.Query_Cpr(q, cpr);
    }
    public IQueryable<SamletPatientPopulation> QSamletPatientPopulation_Cpr(String cpr)
    {    
        return SamletPatientPopulation.Query_Cpr(GetTable<SamletPatientPopulation>(), cpr);
    }      
    public IQueryable<SamletPatientPopulation> QSamletPatientPopulation_Cpr_B(IQueryable<SamletPatientPopulation> q, String from_cpr, String to_cpr) 
    { 
        return SamletPatientPopulation.Query_Cpr_B(q, from_cpr, to_cpr);
    }
    public IQueryable<SamletPatientPopulation> QSamletPatientPopulation_Cpr_B(String from_cpr, String to_cpr)
    {    
        return SamletPatientPopulation.Query_Cpr_B(GetTable<SamletPatientPopulation>(), from_cpr, to_cpr);
    }      
    public IQueryable<SamletPatientPopulation> QSamletPatientPopulation_Cpr_SW(IQueryable<SamletPatientPopulation> q, String cpr) 
    { 
        return SamletPatientPopulation.Query_Cpr_SW(q, cpr);
    }
    public IQueryable<SamletPatientPopulation> QSamletPatientPopulation_Cpr_SW(String cpr)
    {    
        return SamletPatientPopulation.Query_Cpr_SW(GetTable<SamletPatientPopulation>(), cpr);
    }      

    public IQueryable<S__GendanData> QS__GendanData_Ydernr(IQueryable<S__GendanData> q, String ydernr) 
    { 
        return S__GendanData.Query_Ydernr(q, ydernr);
    }
    public IQueryable<S__GendanData> QS__GendanData_Ydernr(String ydernr)
    {    
        return S__GendanData.Query_Ydernr(GetTable<S__GendanData>(), ydernr);
    }      
    public IQueryable<S__GendanData> QS__GendanData_Ydernr_B(IQueryable<S__GendanData> q, String from_ydernr, String to_ydernr) 
    { 
        return S__GendanData.Query_Ydernr_B(q, from_ydernr, to_ydernr);
    }
    public IQueryable<S__GendanData> QS__GendanData_Ydernr_B(String from_ydernr, String to_ydernr)
    {    
        return S__GendanData.Query_Ydernr_B(GetTable<S__GendanData>(), from_ydernr, to_ydernr);
    }      
    public IQueryable<S__GendanData> QS__GendanData_Ydernr_SW(IQueryable<S__GendanData> q, String ydernr) 
    { 
        return S__GendanData.Query_Ydernr_SW(q, ydernr);
    }
    public IQueryable<S__GendanData> QS__GendanData_Ydernr_SW(String ydernr)
    {    
        return S__GendanData.Query_Ydernr_SW(GetTable<S__GendanData>(), ydernr);
    }      

    /// <summary>
    /// SynkRegel offers only the plain and _B filters on S_Id.
    /// </summary>
    public IQueryable<SynkRegel> QSynkRegel_S_Id(IQueryable<SynkRegel> q, int s_id) 
    { 
        return SynkRegel.Query_S_Id(q, s_id);
    }
    public IQueryable<SynkRegel> QSynkRegel_S_Id(int s_id)
    {    
        return SynkRegel.Query_S_Id(GetTable<SynkRegel>(), s_id);
    }      
    public IQueryable<SynkRegel> QSynkRegel_S_Id_B(IQueryable<SynkRegel> q, int from_s_id, int to_s_id) 
    { 
        return SynkRegel.Query_S_Id_B(q, from_s_id, to_s_id);
    }
    public IQueryable<SynkRegel> QSynkRegel_S_Id_B(int from_s_id, int to_s_id)
    {    
        return SynkRegel.Query_S_Id_B(GetTable<SynkRegel>(), from_s_id, to_s_id);
    }      

    /// <summary>
    /// SynkFilter, SynkYdernr and SynkProjekt below are all filtered by regel_id first.
    /// </summary>
    public IQueryable<SynkFilter> QSynkFilter_Regel_Id(IQueryable<SynkFilter> q, int regel_id) 
    { 
        return SynkFilter.Query_Regel_Id(q, regel_id);
    }
    public IQueryable<SynkFilter> QSynkFilter_Regel_Id(int regel_id)
    {    
        return SynkFilter.Query_Regel_Id(GetTable<SynkFilter>(), regel_id);
    }      
    public IQueryable<SynkFilter> QSynkFilter_Regel_Id_B(IQueryable<SynkFilter> q, int from_regel_id, int to_regel_id) 
    { 
        return SynkFilter.Query_Regel_Id_B(q, from_regel_id, to_regel_id);
    }
    public IQueryable<SynkFilter> QSynkFilter_Regel_Id_B(int from_regel_id, int to_regel_id)
    {    
        return SynkFilter.Query_Regel_Id_B(GetTable<SynkFilter>(), from_regel_id, to_regel_id);
    }      
    /// <summary>
    /// Two-key variants keep regel_id a single value and apply the range or _SW form only to the
    /// second key, so results always stay inside one regel_id.
    /// </summary>
    public IQueryable<SynkFilter> QSynkFilter_Regel_Id_Filter_Id(IQueryable<SynkFilter> q, int regel_id, int filter_id) 
    { 
        return SynkFilter.Query_Regel_Id_Filter_Id(q, regel_id, filter_id);
    }
    public IQueryable<SynkFilter> QSynkFilter_Regel_Id_Filter_Id(int regel_id, int filter_id)
    {    
        return SynkFilter.Query_Regel_Id_Filter_Id(GetTable<SynkFilter>(), regel_id, filter_id);
    }      
    public IQueryable<SynkFilter> QSynkFilter_Regel_Id_Filter_Id_B(IQueryable<SynkFilter> q, int regel_id, int from_filter_id, int to_filter_id) 
    { 
        return SynkFilter.Query_Regel_Id_Filter_Id_B(q, regel_id, from_filter_id, to_filter_id);
    }
    public IQueryable<SynkFilter> QSynkFilter_Regel_Id_Filter_Id_B(int regel_id, int from_filter_id, int to_filter_id)
    {    
        return SynkFilter.Query_Regel_Id_Filter_Id_B(GetTable<SynkFilter>(), regel_id, from_filter_id, to_filter_id);
    }      

    /// <summary>
    /// Same regel_id pattern as SynkFilter, with a String ydernr as the second key.
    /// </summary>
    public IQueryable<SynkYdernr> QSynkYdernr_Regel_Id(IQueryable<SynkYdernr> q, int regel_id) 
    { 
        return SynkYdernr.Query_Regel_Id(q, regel_id);
    }
    public IQueryable<SynkYdernr> QSynkYdernr_Regel_Id(int regel_id)
    {    
        return SynkYdernr.Query_Regel_Id(GetTable<SynkYdernr>(), regel_id);
    }      
    public IQueryable<SynkYdernr> QSynkYdernr_Regel_Id_B(IQueryable<SynkYdernr> q, int from_regel_id, int to_regel_id) 
    { 
        return SynkYdernr.Query_Regel_Id_B(q, from_regel_id, to_regel_id);
    }
    public IQueryable<SynkYdernr> QSynkYdernr_Regel_Id_B(int from_regel_id, int to_regel_id)
    {    
        return SynkYdernr.Query_Regel_Id_B(GetTable<SynkYdernr>(), from_regel_id, to_regel_id);
    }      
    public IQueryable<SynkYdernr> QSynkYdernr_Regel_Id_Ydernr(IQueryable<SynkYdernr> q, int regel_id, String ydernr) 
    { 
        return SynkYdernr.Query_Regel_Id_Ydernr(q, regel_id, ydernr);
    }
    public IQueryable<SynkYdernr> QSynkYdernr_Regel_Id_Ydernr(int regel_id, String ydernr)
    {    
        return SynkYdernr.Query_Regel_Id_Ydernr(GetTable<SynkYdernr>(), regel_id, ydernr);
    }      
    public IQueryable<SynkYdernr> QSynkYdernr_Regel_Id_Ydernr_B(IQueryable<SynkYdernr> q, int regel_id, String from_ydernr, String to_ydernr) 
    { 
        return SynkYdernr.Query_Regel_Id_Ydernr_B(q, regel_id, from_ydernr, to_ydernr);
    }
    public IQueryable<SynkYdernr> QSynkYdernr_Regel_Id_Ydernr_B(int regel_id, String from_ydernr, String to_ydernr)
    {    
        return SynkYdernr.Query_Regel_Id_Ydernr_B(GetTable<SynkYdernr>(), regel_id, from_ydernr, to_ydernr);
    }      
    public IQueryable<SynkYdernr> QSynkYdernr_Regel_Id_Ydernr_SW(IQueryable<SynkYdernr> q, int regel_id, String ydernr) 
    { 
        return SynkYdernr.Query_Regel_Id_Ydernr_SW(q, regel_id, ydernr);
    }
    public IQueryable<SynkYdernr> QSynkYdernr_Regel_Id_Ydernr_SW(int regel_id, String ydernr)
    {    
        return SynkYdernr.Query_Regel_Id_Ydernr_SW(GetTable<SynkYdernr>(), regel_id, ydernr);
    }      

    /// <summary>
    /// Same regel_id pattern again, with a String projektnavn as the second key.
    /// </summary>
    public IQueryable<SynkProjekt> QSynkProjekt_Regel_Id(IQueryable<SynkProjekt> q, int regel_id) 
    { 
        return SynkProjekt.Query_Regel_Id(q, regel_id);
    }
    public IQueryable<SynkProjekt> QSynkProjekt_Regel_Id(int regel_id)
    {    
        return SynkProjekt.Query_Regel_Id(GetTable<SynkProjekt>(), regel_id);
    }      
    public IQueryable<SynkProjekt> QSynkProjekt_Regel_Id_B(IQueryable<SynkProjekt> q, int from_regel_id, int to_regel_id) 
    { 
        return SynkProjekt.Query_Regel_Id_B(q, from_regel_id, to_regel_id);
    }
    public IQueryable<SynkProjekt> QSynkProjekt_Regel_Id_B(int from_regel_id, int to_regel_id)
    {    
        return SynkProjekt.Query_Regel_Id_B(GetTable<SynkProjekt>(), from_regel_id, to_regel_id);
    }      
    public IQueryable<SynkProjekt> QSynkProjekt_Regel_Id_ProjektNavn(IQueryable<SynkProjekt> q, int regel_id, String projektnavn) 
    { 
        return SynkProjekt.Query_Regel_Id_ProjektNavn(q, regel_id, projektnavn);
    }
    public IQueryable<SynkProjekt> QSynkProjekt_Regel_Id_ProjektNavn(int regel_id, String projektnavn)
    {    
        return SynkProjekt.Query_Regel_Id_ProjektNavn(GetTable<SynkProjekt>(), regel_id, projektnavn);
    }      
    public IQueryable<SynkProjekt> QSynkProjekt_Regel_Id_ProjektNavn_B(IQueryable<SynkProjekt> q, int regel_id, String from_projektnavn, String to_projektnavn) 
    { 
        return SynkProjekt.Query_Regel_Id_ProjektNavn_B(q, regel_id, from_projektnavn, to_projektnavn);
    }
    public IQueryable<SynkProjekt> QSynkProjekt_Regel_Id_ProjektNavn_B(int regel_id, String from_projektnavn, String to_projektnavn)
    {    
        return SynkProjekt.Query_Regel_Id_ProjektNavn_B(GetTable<SynkProjekt>(), regel_id, from_projektnavn, to_projektnavn);
    }      
    public IQueryable<SynkProjekt> QSynkProjekt_Regel_Id_ProjektNavn_SW(IQueryable<SynkProjekt> q, int regel_id, String projektnavn) 
    { 
        return SynkProjekt.Query_Regel_Id_ProjektNavn_SW(q, regel_id, projektnavn);
    }
    public IQueryable<SynkProjekt> QSynkProjekt_Regel_Id_ProjektNavn_SW(int regel_id, String projektnavn)
    {    
        return SynkProjekt.Query_Regel_Id_ProjektNavn_SW(GetTable<SynkProjekt>(), regel_id, projektnavn);
    }      


    /// <summary>
    /// Looks up the S__Krypteret row whose S_Id is the id returned by Encrypt and runs
    /// CryptUtils.Decrypt on its KrypteretData. Single throws when no row has that id, and also
    /// when more than one does, so an unknown id ends in an exception rather than null.
    /// </summary>
    public String Decrypt(int id)
    {
        return S__Krypterets.Where(k => k.S_Id == id).Select(k => CryptUtils.Decrypt(k.KrypteretData)).Single();    
    }


    /// <summary>
    /// Returns the S_Id of the S__Krypteret row holding the encrypted form of data, adding that
    /// row, and a S__Dekrypteret row with the same S_Id holding the plain data, when none exists
    /// yet. Calling it twice with the same text returns the same id only if CryptUtils.Encrypt
    /// gives the same output for the same input, because the lookup compares encrypted text.
    /// </summary>
    public int Encrypt(string data)
    {
        // -1 is replaced in both branches below, so it is never returned.
        int s_id = -1;
        String krypteretdata = CryptUtils.Encrypt(data);
        // Matching is on the encrypted string; SingleOrDefault gives null when no row matches and
        // throws when more than one row holds the same KrypteretData.
        S__Krypteret krypteret = S__Krypterets.Where(k => k.KrypteretData == krypteretdata).SingleOrDefault();
        if (krypteret == null)
        {
            krypteret = new S__Krypteret();
            krypteret.KrypteretData = krypteretdata;
            S__Krypterets.InsertOnSubmit(krypteret);
            // Submitted before S_Id is read, so the id copied into the S__Dekrypteret row is the
            // one the row has after the insert is stored.
            this.SubmitChanges();
            s_id = krypteret.S_Id;
            S__Dekrypteret dekrypteret = new S__Dekrypteret();            
            dekrypteret.S_Id = s_id;
            dekrypteret.Data = data;
            S__Dekrypterets.InsertOnSubmit(dekrypteret);
            // Second, separate submit; if it fails, the S__Krypteret row from the first submit is
            // already stored, and a later call with the same data takes the else branch and
            // returns that id without adding the S__Dekrypteret row.
            this.SubmitChanges();
        }
        else
        {
            // Existing row found: its id is returned and neither table is written.
            s_id = krypteret.S_Id;
        }

        return s_id;              
    }

    /// <summary>
    /// Matches on the Cpr string; FirstOrDefault returns null when no patient has it, and with
    /// several matches returns the first one the query yields, in no order set here.
    /// </summary>
    public SamletPatientPopulation GetPatient(string cpr)
    {
        return SamletPatientPopulations.Where(p => p.Cpr == cpr).FirstOrDefault();
    }

    /// <summary>
    /// Same lookup by the int Cpr_Id column instead of the Cpr string, with the same null result
    /// when nothing matches.
    /// </summary>
    public SamletPatientPopulation GetPatient(int cpr_id)
    {
        return SamletPatientPopulations.Where(p => p.Cpr_Id == cpr_id).FirstOrDefault();
    }
    }
}
