/*
 * Maps one sign-up record, linking a user to a quality project, onto a LINQ to SQL table and makes
 * it serializable with DataContractSerializer. Each property setter raises PropertyChanging before
 * and PropertyChanged after writing its backing field, so a listening DataContext can track edits.
 * Loading from the database writes the backing fields named by Storage directly. The static Query_
 * methods take an IQueryable and add Where clauses, and the compound ones build on shorter ones. A
 * caller passes a table or an already filtered query and gets back a deferred query that runs only
 * when enumerated. The instance Q_ methods forward to the static ones, and their one-argument
 * overloads take the filter values from the record's own properties.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using System.Runtime.Serialization;

namespace SentinelLib.Database.SentinelCentral
{
  #region Tables
  /// <summary>
  /// Beskriver tilmeldingerne til Sentinel kvalitetsprojekter
  /// </summary>
  [Table]
  [DataContract]
  public class ProjektBrugerTilmeldt : INotifyPropertyChanging, INotifyPropertyChanged, IProjektBrugerTilmeldt_Local, IProjektBrugerTilmeldt_Common
  {
    /// <summary>
    /// Holds the same text as the class name, which is also the table name LINQ to SQL maps to,
    /// because the Table attribute gives no Name.
    /// </summary>
    public const string TableName = "ProjektBrugerTilmeldt";

    public ProjektBrugerTilmeldt()
    {
      // Calls the same Initialize as OnDeserializing, so any setup added there runs for new and
      // deserialized records alike.
      Initialize();
    }

    #region Properties

    /// <summary>
    /// LINQ to SQL writes this backing field directly when it loads a row, as the Column Storage
    /// setting names it, so loading raises no change events; the DataMember Order numbers fix the
    /// order of the serialized members.
    /// </summary>
    private string _DB_Id;

    /// <summary>
    /// Each Field_ constant equals its property's name and is the name sent with PropertyChanged,
    /// so listeners that match by name miss the change if a property is renamed without its
    /// constant.
    /// </summary>
    public const string Field_DB_Id = "DB_Id";

    /// <summary>
    /// Objectets DB_Id
    /// </summary>
    [Column(Storage = "_DB_Id", DbType = "varchar(40)", IsPrimaryKey = true, CanBeNull = false)]
    [DataMember(Order = 1)]
    public string DB_Id
    {
      get { return _DB_Id; }
      set
      {
        // Setting the value already held raises no events, so a tracking DataContext sees no
        // change; string != compares ordinally and case-sensitively, so "ab" and "AB" count as
        // different.
        if (_DB_Id != value)
        {
          // Raised before the field is overwritten so that a tracking DataContext can keep the
          // original values; raising it after the assignment would make the new value look
          // original.
          SendPropertyChanging();
          _DB_Id = value;
          // Raised only after the write, so a listener reading the property sees the new value.
          SendPropertyChanged(Field_DB_Id);
        }
      }
    }

    /// <summary>
    /// ProjektNavn is one of five primary key columns, with DB_Id, Ydernr, Initialer and StartDato;
    /// only the combination must be unique, so one DB_Id can hold many sign-ups.
    /// </summary>
    private string _ProjektNavn;

    public const string Field_ProjektNavn = "ProjektNavn";

    /// <summary>
    /// Kvalitetsprojektets navn.
    /// </summary>
    [Column(Storage = "_ProjektNavn", DbType = "varchar(50)", IsPrimaryKey = true, CanBeNull = false)]
    [DataMember(Order = 2)]
    public string ProjektNavn
    {
      get { return _ProjektNavn; }
      set
      {
        if (_ProjektNavn != value)
        {
          SendPropertyChanging();
          _ProjektNavn = value;
          SendPropertyChanged(Field_ProjektNavn);
        }
      }
    }

    /// <summary>
    /// Third key column; the varchar(30) column holds at most 30 characters and cannot be null.
    /// </summary>
    private string _Ydernr;

    public const string Field_Ydernr = "Ydernr";

    /// <summary>
    /// Ydernr for den praktiserende læges kode eller Sentinel klinikkens kode.
    /// </summary>
    [Column(Storage = "_Ydernr", DbType = "varchar(30)", IsPrimaryKey = true, CanBeNull = false)]
    [DataMember(Order = 3)]
    public string Ydernr
    {
      get { return _Ydernr; }
      set
      {
        if (_Ydernr != value)
        {
          SendPropertyChanging();
          _Ydernr = value;
          SendPropertyChanged(Field_Ydernr);
        }
      }
    }

    /// <summary>
    /// Not part of the key and may be null; the varchar(3) column holds at most three characters.
    /// </summary>
    private string _Speciale;

    public const string Field_Speciale = "Speciale";

    /// <summary>
    /// Den praktiserende læges speciale eller Sentinel klinikkens speciale.
    /// </summary>
    [Column(Storage = "_Speciale", DbType = "varchar(3)")]
    [DataMember(Order = 4)]
    public string Speciale
    {
      get { return _Speciale; }
      set
      {
        if (_Speciale != value)
        {
          SendPropertyChanging();
          _Speciale = value;
          SendPropertyChanged(Field_Speciale);
        }
      }
    }

    /// <summary>
    /// Fourth key column, at most ten characters and not nullable.
    /// </summary>
    private string _Initialer;

    public const string Field_Initialer = "Initialer";

    /// <summary>
    /// Brugerens initialer (Log-ind)
    /// </summary>
    [Column(Storage = "_Initialer", DbType = "varchar(10)", IsPrimaryKey = true, CanBeNull = false)]
    [DataMember(Order = 5)]
    public string Initialer
    {
      get { return _Initialer; }
      set
      {
        if (_Initialer != value)
        {
          SendPropertyChanging();
          _Initialer = value;
          SendPropertyChanged(Field_Initialer);
        }
      }
    }

    private System.Nullable<System.DateTime> _Opdateret;

    public const string Field_Opdateret = "Opdateret";

    /// <summary>
    /// Angiver hvornår klinikkens bruger sidst har ændret sig i tilmeldingerne.
    /// </summary>
    [Column(Storage = "_Opdateret", DbType = "datetime")]
    [DataMember(Order = 6)]
    public System.Nullable<System.DateTime> Opdateret
    {
      get { return _Opdateret; }
      set
      {
        // For nullable dates the lifted != treats two nulls as equal and a null and a date as
        // different, so clearing an already empty date raises no events.
        if (_Opdateret != value)
        {
          SendPropertyChanging();
          _Opdateret = value;
          SendPropertyChanged(Field_Opdateret);
        }
      }
    }

    private System.Nullable<System.DateTime> _Modtaget;

    public const string Field_Modtaget = "Modtaget";

    /// <summary>
    /// Angiver hvornår serveren har modtaget brugerens ændring i tilmeldingerne.
    /// </summary>
    [Column(Storage = "_Modtaget", DbType = "datetime")]
    [DataMember(Order = 7)]
    public System.Nullable<System.DateTime> Modtaget
    {
      get { return _Modtaget; }
      set
      {
        if (_Modtaget != value)
        {
          SendPropertyChanging();
          _Modtaget = value;
          SendPropertyChanged(Field_Modtaget);
        }
      }
    }

    /// <summary>
    /// A value type, so a new record holds DateTime.MinValue until it is set; as the last key
    /// column it lets the same user sign up to the same project more than once with different start
    /// dates.
    /// </summary>
    private System.DateTime _StartDato;

    public const string Field_StartDato = "StartDato";

    /// <summary>
    /// Angiver dato for hvornår brugeren kan begynde at indsamle data.
    /// </summary>
    [Column(Storage = "_StartDato", DbType = "datetime", IsPrimaryKey = true)]
    [DataMember(Order = 8)]
    public System.DateTime StartDato
    {
      get { return _StartDato; }
      set
      {
        if (_StartDato != value)
        {
          SendPropertyChanging();
          _StartDato = value;
          SendPropertyChanged(Field_StartDato);
        }
      }
    }

    /// <summary>
    /// A null end date is stored as is; nothing in this class compares it with StartDato.
    /// </summary>
    private System.Nullable<System.DateTime> _SlutDato;

    public const string Field_SlutDato = "SlutDato";

    /// <summary>
    /// Angiver dato for hvornår brugeren ikke længere kan indsamle data.
    /// </summary>
    [Column(Storage = "_SlutDato", DbType = "datetime")]
    [DataMember(Order = 9)]
    public System.Nullable<System.DateTime> SlutDato
    {
      get { return _SlutDato; }
      set
      {
        if (_SlutDato != value)
        {
          SendPropertyChanging();
          _SlutDato = value;
          SendPropertyChanged(Field_SlutDato);
        }
      }
    }

    /// <summary>
    /// Nullable, so a record can carry no sign-up state at all; the equality and range filters
    /// below never match such rows, and the one-argument Q_ overloads that cast it throw
    /// InvalidOperationException when it is null.
    /// </summary>
    private System.Nullable<int> _Tilmeldt;

    public const string Field_Tilmeldt = "Tilmeldt";

    /// <summary>
    /// Angiver hvorvidt brugeren er tilmeldt. 0 = IKKE tilmeldt, 1 = Tilmeldt
    /// </summary>
    [Column(Storage = "_Tilmeldt", DbType = "int")]
    [DataMember(Order = 10)]
    public System.Nullable<int> Tilmeldt
    {
      get { return _Tilmeldt; }
      set
      {
        if (_Tilmeldt != value)
        {
          SendPropertyChanging();
          _Tilmeldt = value;
          SendPropertyChanged(Field_Tilmeldt);
        }
      }
    }

    private string _Version;

    public const string Field_Version = "Version";

    /// <summary>
    /// Versionsnummer for programmet der har opdateret feltet Opdateret
    /// </summary>
    [Column(Storage = "_Version", DbType = "varchar(50)")]
    [DataMember(Order = 11)]
    public string Version
    {
      get { return _Version; }
      set
      {
        if (_Version != value)
        {
          SendPropertyChanging();
          _Version = value;
          SendPropertyChanged(Field_Version);
        }
      }
    }
    #endregion

    #region Change Support
    /// <summary>
    /// LINQ to SQL and other listeners subscribe here to hear of a coming change.
    /// </summary>
    public event PropertyChangingEventHandler PropertyChanging;
    protected virtual void SendPropertyChanging()
    {
      // The event is null when nobody subscribes, so the check skips the call instead of throwing.
      if ((PropertyChanging != null))
      {
        // Passes one shared argument object with an empty property name, so a listener learns that
        // some property is about to change but not which one.
        PropertyChanging(this, emptyChangingEventArgs);
      }
    }

    public event PropertyChangedEventHandler PropertyChanged;
    /// <summary>
    /// Creates new event arguments on each change, naming the property passed in by the setter.
    /// </summary>
    protected virtual void SendPropertyChanged(String propertyName)
    {
      if (PropertyChanged != null)
      {
        PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
      }
    }

    /// <summary>
    /// Empty, but called from both the constructor and OnDeserializing, so it is the one place for
    /// field setup that must also happen on deserialized records.
    /// </summary>
    void Initialize()
    {
    }

    /// <summary>
    /// DataContractSerializer creates objects without running their constructor, so this callback
    /// runs before the members are filled in and takes over the constructor's call to Initialize;
    /// it is hidden from editor completion.
    /// </summary>
    [global::System.Runtime.Serialization.OnDeserializing]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public void OnDeserializing(StreamingContext context)
    {
      Initialize();
    }
    #endregion

    #region Queries
    /// <summary>
    /// Denne query henter alt ud for den givne DB_Id
    /// </summary>
    public static IQueryable<ProjektBrugerTilmeldt> Query_DB_Id(IQueryable<ProjektBrugerTilmeldt> q, string db_id)
    {
      // Adds a Where clause without running it; the query runs against whatever source q is only
      // when the result is enumerated, and gives an empty result, not null, when nothing matches.
      return q.Where(r => r.DB_Id == db_id);
    }

    public IQueryable<ProjektBrugerTilmeldt> Q_DB_Id(IQueryable<ProjektBrugerTilmeldt> q, string db_id)
    {
      // Instance wrappers with explicit arguments only forward to the static query and ignore the
      // record's own values.
      return Query_DB_Id(q, db_id);
    }

    public IQueryable<ProjektBrugerTilmeldt> Q_DB_Id(IQueryable<ProjektBrugerTilmeldt> q)
    {
      // Takes the filter value from this record, so it finds every row that shares this record's
      // DB_Id, including the record's own stored row.
      return Query_DB_Id(q, DB_Id);
    }

    /// <summary>
    /// Denne query henter under range from_db_id to to_db_id
    /// </summary>
    public static IQueryable<ProjektBrugerTilmeldt> Query_DB_Id_B(IQueryable<ProjektBrugerTilmeldt> q, string from_db_id, string to_db_id)
    {
      // String ranges exclude the lower bound and include the upper: with from "A" and to "C",
      // rows "B" and "C" match but "A" does not. Under LINQ to SQL, CompareTo becomes a SQL
      // comparison ordered by the database collation, and if from is not below to, nothing
      // matches.
      return q.Where(r => r.DB_Id.CompareTo(from_db_id) > 0 && r.DB_Id.CompareTo(to_db_id) <= 0);
    }

    public IQueryable<ProjektBrugerTilmeldt> Q_DB_Id_B(IQueryable<ProjektBrugerTilmeldt> q, string from_db_id, string to_db_id)
    {
      return Query_DB_Id_B(q, from_db_id, to_db_id);
    }

    /// <summary>
    /// Denne query henter som starter med db_id
    /// </summary>
    public static IQueryable<ProjektBrugerTilmeldt> Query_DB_Id_SW(IQueryable<ProjektBrugerTilmeldt> q, string db_id)
    {
      // LINQ to SQL turns StartsWith into a LIKE prefix match; an empty prefix keeps every row,
      // because the column cannot be null.
      return q.Where(r => r.DB_Id.StartsWith(db_id));
    }

    public IQueryable<ProjektBrugerTilmeldt> Q_DB_Id_SW(IQueryable<ProjektBrugerTilmeldt> q, string db_id)
    {
      return Query_DB_Id_SW(q, db_id);
    }

    /// <summary>
    /// Denne query henter alt ud for den givne DB_Id og ProjektNavn
    /// </summary>
    public static IQueryable<ProjektBrugerTilmeldt> Query_DB_Id_ProjektNavn(IQueryable<ProjektBrugerTilmeldt> q, string db_id, string projektnavn)
    {
      // Compound filters reuse the shorter query and add one condition, so the result is the
      // intersection of both, and a change to Query_DB_Id changes every query built on it.
      return Query_DB_Id(q, db_id).Where(r => r.ProjektNavn == projektnavn);
    }

    public IQueryable<ProjektBrugerTilmeldt> Q_DB_Id_ProjektNavn(IQueryable<ProjektBrugerTilmeldt> q, string db_id, string projektnavn)
    {
      return Query_DB_Id_ProjektNavn(q, db_id, projektnavn);
    }

    public IQueryable<ProjektBrugerTilmeldt> Q_DB_Id_ProjektNavn(IQueryable<ProjektBrugerTilmeldt> q)
    {
      // Uses this record's DB_Id and ProjektNavn, so it returns every row in the same project
      // under the same DB_Id, whatever their Ydernr, Initialer and StartDato.
      return Query_DB_Id_ProjektNavn(q, DB_Id, ProjektNavn);
    }

    /// <summary>
    /// Denne query henter alt ud for den givne DB_Id og under range from_projektnavn til to_projektnavn
    /// </summary>
    public static IQueryable<ProjektBrugerTilmeldt> Query_DB_Id_ProjektNavn_B(IQueryable<ProjektBrugerTilmeldt> q, string db_id, string from_projektnavn, string to_projektnavn)
    {
      // Applies the same half-open string range as Query_DB_Id_B to ProjektNavn, within one DB_Id.
      return Query_DB_Id(q, db_id).Where(r => r.ProjektNavn.CompareTo(from_projektnavn) > 0 && r.ProjektNavn.CompareTo(to_projektnavn) <= 0);
    }

    public IQueryable<ProjektBrugerTilmeldt> Q_DB_Id_ProjektNavn_B(IQueryable<ProjektBrugerTilmeldt> q, string db_id, string from_projektnavn, string to_projektnavn)
    {
      return Query_DB_Id_ProjektNavn_B(q, db_id, from_projektnavn, to_projektnavn);
    }

    /// <summary>
    /// Denne query henter alt ud for den givne DB_Id og ProjektNavn som starter med projektnavn
    /// </summary>
    public static IQueryable<ProjektBrugerTilmeldt> Query_DB_Id_ProjektNavn_SW(IQueryable<ProjektBrugerTilmeldt> q, string db_id, string projektnavn)
    {
      // The prefix test applies only to ProjektNavn; DB_Id must still match exactly.
      return Query_DB_Id(q, db_id).Where(r => r.ProjektNavn.StartsWith(projektnavn));
    }

    public IQueryable<ProjektBrugerTilmeldt> Q_DB_Id_ProjektNavn_SW(IQueryable<ProjektBrugerTilmeldt> q, string db_id, string projektnavn)
    {
      return Query_DB_Id_ProjektNavn_SW(q, db_id, projektnavn);
    }

    /// <summary>
    /// Denne query henter alt ud for den givne DB_Id, ProjektNavn og Ydernr
    /// </summary>
    public static IQueryable<ProjektBrugerTilmeldt> Query_DB_Id_ProjektNavn_Ydernr(IQueryable<ProjektBrugerTilmeldt> q, string db_id, string projektnavn, string ydernr)
    {
      return Query_DB_Id_ProjektNavn(q, db_id, projektnavn).Where(r => r.Ydernr == ydernr);
    }

    public IQueryable<ProjektBrugerTilmeldt> Q_DB_Id_ProjektNavn_Ydernr(IQueryable<ProjektBrugerTilmeldt> q, string db_id, string projektnavn, string ydernr)
    {
      return Query_DB_Id_ProjektNavn_Ydernr(q, db_id, projektnavn, ydernr);
    }

    public IQueryable<ProjektBrugerTilmeldt> Q_DB_Id_ProjektNavn_Ydernr(IQueryable<ProjektBrugerTilmeldt> q)
    {
      // this.Ydernr and the bare property names read the same record, so the prefix makes no
      // difference.
      return Query_DB_Id_ProjektNavn_Ydernr(q, DB_Id, ProjektNavn, this.Ydernr);
    }

    /// <summary>
    /// Denne query henter alt ud for den givne DB_Id, ProjektNavn og under range from_ydernr til to_ydernr
    /// </summary>
    public static IQueryable<ProjektBrugerTilmeldt> Query_DB_Id_ProjektNavn_Ydernr_B(IQueryable<ProjektBrugerTilmeldt> q, string db_id, string projektnavn, string from_ydernr, string to_ydernr)
    {
      // Provider numbers compare as text, not numbers: from "100" to "200" keeps "150" and "200",
      // and also "1000", because "1000" sorts between them.
      return Query_DB_Id_ProjektNavn(q, db_id, projektnavn).Where(r => r.Ydernr.CompareTo(from_ydernr) > 0 && r.Ydernr.CompareTo(to_ydernr) <= 0);
    }

    public IQueryable<ProjektBrugerTilmeldt> Q_DB_Id_ProjektNavn_Ydernr_B(IQueryable<ProjektBrugerTilmeldt> q, string db_id, string projektnavn, string from_ydernr, string to_ydernr)
    {
      return Query_DB_Id_ProjektNavn_Ydernr_B(q, db_id, projektnavn, from_ydernr, to_ydernr);
    }

    /// <summary>
    /// Denne query henter alt ud for den givne DB_Id, ProjektNavn og Ydernr som starter med ydernr
    /// </summary>
    public static IQueryable<ProjektBrugerTilmeldt> Query_DB_Id_ProjektNavn_Ydernr_SW(IQueryable<ProjektBrugerTilmeldt> q, string db_id, string projektnavn, string ydernr)
    {
      return Query_DB_Id_ProjektNavn(q, db_id, projektnavn).Where(r => r.Ydernr.StartsWith(ydernr));
    }

    public IQueryable<ProjektBrugerTilmeldt> Q_DB_Id_ProjektNavn_Ydernr_SW(IQueryable<ProjektBrugerTilmeldt> q, string db_id, string projektnavn, string ydernr)
    {
      return Query_DB_Id_ProjektNavn_Ydernr_SW(q, db_id, projektnavn, ydernr);
    }

    /// <summary>
    /// Denne query henter alt ud for givne DB_Id, ProjektNavn, Ydernr og Initialer
    /// </summary>
    public static IQueryable<ProjektBrugerTilmeldt> Query_DB_Id_ProjektNavn_Ydernr_Initialer(IQueryable<ProjektBrugerTilmeldt> q, string db_id, string projektnavn, string ydernr, string initialer)
    {
      // Pins four of the five key columns and leaves only StartDato free, so the result holds this
      // user's sign-ups in one project, one row per start date.
      return Query_DB_Id_ProjektNavn_Ydernr(q, db_id, projektnavn, ydernr).Where(r => r.Initialer == initialer);
    }

    public IQueryable<ProjektBrugerTilmeldt> Q_DB_Id_ProjektNavn_Ydernr_Initialer(IQueryable<ProjektBrugerTilmeldt> q, string db_id, string projektnavn, string ydernr, string initialer)
    {
      return Query_DB_Id_ProjektNavn_Ydernr_Initialer(q, db_id, projektnavn, ydernr, initialer);
    }

    public IQueryable<ProjektBrugerTilmeldt> Q_DB_Id_ProjektNavn_Ydernr_Initialer(IQueryable<ProjektBrugerTilmeldt> q)
    {
      return Query_DB_Id_ProjektNavn_Ydernr_Initialer(q, DB_Id, ProjektNavn, this.Ydernr, Initialer);
    }

    /// <summary>
    /// Denne query henter alt ud for candidate mellem de givne DB_Id, ProjektNavn, Ydernr og under range from_initialer til to_initialer
    /// </summary>
    public static IQueryable<ProjektBrugerTilmeldt> Query_DB_Id_ProjektNavn_Ydernr_Initialer_B(IQueryable<ProjektBrugerTilmeldt> q, string db_id, string projektnavn, string ydernr, string from_initialer, string to_initialer)
    {
      // With from "AB" and to "AD", initials "AC" and "AD" pass, while "AB" itself is left out by
      // the exclusive lower bound.
      return Query_DB_Id_ProjektNavn_Ydernr(q, db_id, projektnavn, ydernr).Where(r => r.Initialer.CompareTo(from_initialer) > 0 && r.Initialer.CompareTo(to_initialer) <= 0);
    }

    public IQueryable<ProjektBrugerTilmeldt> Q_DB_Id_ProjektNavn_Ydernr_Initialer_B(IQueryable<ProjektBrugerTilmeldt> q, string db_id, string projektnavn, string ydernr, string from_initialer, string to_initialer)
    {
      return Query_DB_Id_ProjektNavn_Ydernr_Initialer_B(q, db_id, projektnavn, ydernr, from_initialer, to_initialer);
    }

    /// <summary>
    /// Denne query henter alt ud for DB_Id, ProjektNavn, Ydernr og Initialer som starter med initialer
    /// </summary>
    public static IQueryable<ProjektBrugerTilmeldt> Query_DB_Id_ProjektNavn_Ydernr_Initialer_SW(IQueryable<ProjektBrugerTilmeldt> q, string db_id, string projektnavn, string ydernr, string initialer)
    {
      return Query_DB_Id_ProjektNavn_Ydernr(q, db_id, projektnavn, ydernr).Where(r => r.Initialer.StartsWith(initialer));
    }

    public IQueryable<ProjektBrugerTilmeldt> Q_DB_Id_ProjektNavn_Ydernr_Initialer_SW(IQueryable<ProjektBrugerTilmeldt> q, string db_id, string projektnavn, string ydernr, string initialer)
    {
      return Query_DB_Id_ProjektNavn_Ydernr_Initialer_SW(q, db_id, projektnavn, ydernr, initialer);
    }

    /// <summary>
    /// Denne query henter alt ud for candidate mellem de givne DB_Id, ProjektNavn, Ydernr, Initialer og StartDato
    /// </summary>
    public static IQueryable<ProjektBrugerTilmeldt> Query_DB_Id_ProjektNavn_Ydernr_Initialer_StartDato(IQueryable<ProjektBrugerTilmeldt> q, string db_id, string projektnavn, string ydernr, string initialer, System.DateTime startdato)
    {
      // Pins all five primary key columns, so at most one row can match.
      return Query_DB_Id_ProjektNavn_Ydernr_Initialer(q, db_id, projektnavn, ydernr, initialer).Where(r => r.StartDato == startdato);
    }

    public IQueryable<ProjektBrugerTilmeldt> Q_DB_Id_ProjektNavn_Ydernr_Initialer_StartDato(IQueryable<ProjektBrugerTilmeldt> q, string db_id, string projektnavn, string ydernr, string initialer, System.DateTime startdato)
    {
      return Query_DB_Id_ProjektNavn_Ydernr_Initialer_StartDato(q, db_id, projektnavn, ydernr, initialer, startdato);
    }

    public IQueryable<ProjektBrugerTilmeldt> Q_DB_Id_ProjektNavn_Ydernr_Initialer_StartDato(IQueryable<ProjektBrugerTilmeldt> q)
    {
      // Looks up the stored row that has this record's full key, so a non-empty result means a row
      // with this key already exists.
      return Query_DB_Id_ProjektNavn_Ydernr_Initialer_StartDato(q, DB_Id, ProjektNavn, this.Ydernr, Initialer, StartDato);
    }

    /// <summary>
    /// Denne query henter alt ud for candidate mellem de givne DB_Id, ProjektNavn, Ydernr, Initialer og under range from_startdato til to_startdato
    /// </summary>
    public static IQueryable<ProjektBrugerTilmeldt> Query_DB_Id_ProjektNavn_Ydernr_Initialer_StartDato_B(IQueryable<ProjektBrugerTilmeldt> q, string db_id, string projektnavn, string ydernr, string initialer, System.DateTime from_startdato, System.DateTime to_startdato)
    {
      // Unlike the string ranges, both date bounds are exclusive, so a row whose StartDato equals
      // either bound is left out, and passing the same value twice returns nothing.
      return Query_DB_Id_ProjektNavn_Ydernr_Initialer(q, db_id, projektnavn, ydernr, initialer).Where(r => from_startdato < r.StartDato && r.StartDato < to_startdato);
    }

    public IQueryable<ProjektBrugerTilmeldt> Q_DB_Id_ProjektNavn_Ydernr_Initialer_StartDato_B(IQueryable<ProjektBrugerTilmeldt> q, string db_id, string projektnavn, string ydernr, string initialer, System.DateTime from_startdato, System.DateTime to_startdato)
    {
      return Query_DB_Id_ProjektNavn_Ydernr_Initialer_StartDato_B(q, db_id, projektnavn, ydernr, initialer, from_startdato, to_startdato);
    }

    /// <summary>
    /// Denne query henter alt ud for den givne Tilmeldt
    /// </summary>
    public static IQueryable<ProjektBrugerTilmeldt> Query_Tilmeldt(IQueryable<ProjektBrugerTilmeldt> q, System.Int32 tilmeldt)
    {
      // The int argument is lifted to compare with the nullable column, so rows whose Tilmeldt is
      // null never match, whatever value is passed.
      return q.Where(r => r.Tilmeldt == tilmeldt);
    }

    public IQueryable<ProjektBrugerTilmeldt> Q_Tilmeldt(IQueryable<ProjektBrugerTilmeldt> q, System.Int32 tilmeldt)
    {
      return Query_Tilmeldt(q, tilmeldt);
    }

    public IQueryable<ProjektBrugerTilmeldt> Q_Tilmeldt(IQueryable<ProjektBrugerTilmeldt> q)
    {
      // Casting the nullable Tilmeldt throws InvalidOperationException before any query is built
      // when this record's Tilmeldt is null.
      return Query_Tilmeldt(q, (int)Tilmeldt);
    }

    /// <summary>
    /// Denne query henter alt ud under range from_tilmeldt til to_tilmeldt
    /// </summary>
    public static IQueryable<ProjektBrugerTilmeldt> Query_Tilmeldt_B(IQueryable<ProjektBrugerTilmeldt> q, System.Int32 from_tilmeldt, System.Int32 to_tilmeldt)
    {
      // Both bounds are exclusive: from 0 to 2 keeps only rows with Tilmeldt 1, from 0 to 1 keeps
      // none, and null rows never match.
      return q.Where(r => from_tilmeldt < r.Tilmeldt && r.Tilmeldt < to_tilmeldt);
    }

    public IQueryable<ProjektBrugerTilmeldt> Q_Tilmeldt_B(IQueryable<ProjektBrugerTilmeldt> q, System.Int32 from_tilmeldt, System.Int32 to_tilmeldt)
    {
      return Query_Tilmeldt_B(q, from_tilmeldt, to_tilmeldt);
    }

    /// <summary>
    /// Denne query henter alt ud for givne Tilmeldt og ProjektNavn
    /// </summary>
    public static IQueryable<ProjektBrugerTilmeldt> Query_Tilmeldt_ProjektNavn(IQueryable<ProjektBrugerTilmeldt> q, System.Int32 tilmeldt, string projektnavn)
    {
      // Filters on the sign-up state first, then narrows to one project; with tilmeldt 1 it lists
      // the project's rows marked as signed up.
      return Query_Tilmeldt(q, tilmeldt).Where(r => r.ProjektNavn == projektnavn);
    }

    public IQueryable<ProjektBrugerTilmeldt> Q_Tilmeldt_ProjektNavn(IQueryable<ProjektBrugerTilmeldt> q, System.Int32 tilmeldt, string projektnavn)
    {
      return Query_Tilmeldt_ProjektNavn(q, tilmeldt, projektnavn);
    }

    public IQueryable<ProjektBrugerTilmeldt> Q_Tilmeldt_ProjektNavn(IQueryable<ProjektBrugerTilmeldt> q)
    {
      // Throws InvalidOperationException, as Q_Tilmeldt does, when this record's Tilmeldt is null.
      return Query_Tilmeldt_ProjektNavn(q, (int)Tilmeldt, ProjektNavn);
    }

    /// <summary>
    /// Denne query henter alt ud for den givne Tilmeldt og under range from_projektnavn til to_projektnavn
    /// </summary>
    public static IQueryable<ProjektBrugerTilmeldt> Query_Tilmeldt_ProjektNavn_B(IQueryable<ProjektBrugerTilmeldt> q, System.Int32 tilmeldt, string from_projektnavn, string to_projektnavn)
    {
      // Uses the same half-open string range on ProjektNavn, after the exact match on the sign-up
      // state.
      return Query_Tilmeldt(q, tilmeldt).Where(r => r.ProjektNavn.CompareTo(from_projektnavn) > 0 && r.ProjektNavn.CompareTo(to_projektnavn) <= 0);
    }

    public IQueryable<ProjektBrugerTilmeldt> Q_Tilmeldt_ProjektNavn_B(IQueryable<ProjektBrugerTilmeldt> q, System.Int32 tilmeldt, string from_projektnavn, string to_projektnavn)
    {
      return Query_Tilmeldt_ProjektNavn_B(q, tilmeldt, from_projektnavn, to_projektnavn);
    }

    /// <summary>
    /// Denne query henter alt ud for den givne Tilmeldt og med ProjektNavn som starter med projektnavn
    /// </summary>
    public static IQueryable<ProjektBrugerTilmeldt> Query_Tilmeldt_ProjektNavn_SW(IQueryable<ProjektBrugerTilmeldt> q, System.Int32 tilmeldt, string projektnavn)
    {
      return Query_Tilmeldt(q, tilmeldt).Where(r => r.ProjektNavn.StartsWith(projektnavn));
    }

    public IQueryable<ProjektBrugerTilmeldt> Q_Tilmeldt_ProjektNavn_SW(IQueryable<ProjektBrugerTilmeldt> q, System.Int32 tilmeldt, string projektnavn)
    {
      return Query_Tilmeldt_ProjektNavn_SW(q, tilmeldt, projektnavn);
    }

    /// <summary>
    /// Denne query henter alt ud for givne ProjektNavn
    /// </summary>
    public static IQueryable<ProjektBrugerTilmeldt> Query_ProjektNavn(IQueryable<ProjektBrugerTilmeldt> q, string projektnavn)
    {
      // Base of the ProjektNavn family below, which, unlike the DB_Id family, places no condition
      // on DB_Id and so spans all of its values.
      return q.Where(r => r.ProjektNavn == projektnavn);
    }

    public IQueryable<ProjektBrugerTilmeldt> Q_ProjektNavn(IQueryable<ProjektBrugerTilmeldt> q, string projektnavn)
    {
      return Query_ProjektNavn(q, projektnavn);
    }

    public IQueryable<ProjektBrugerTilmeldt> Q_ProjektNavn(IQueryable<ProjektBrugerTilmeldt> q)
    {
      // Uses this record's project name, so it returns every sign-up to the same project.
      return Query_ProjektNavn(q, ProjektNavn);
    }

    /// <summary>
    /// Denne query henter alt ud under range from_projektnavn til to_projektnavn
    /// </summary>
    public static IQueryable<ProjektBrugerTilmeldt> Query_ProjektNavn_B(IQueryable<ProjektBrugerTilmeldt> q, string from_projektnavn, string to_projektnavn)
    {
      // Half-open: from "A" to "C" keeps names above "A" up to and including "C".
      return q.Where(r => r.ProjektNavn.CompareTo(from_projektnavn) > 0 && r.ProjektNavn.CompareTo(to_projektnavn) <= 0);
    }

    public IQueryable<ProjektBrugerTilmeldt> Q_ProjektNavn_B(IQueryable<ProjektBrugerTilmeldt> q, string from_projektnavn, string to_projektnavn)
    {
      return Query_ProjektNavn_B(q, from_projektnavn, to_projektnavn);
    }

    /// <summary>
    /// Denne query henter alt ud for der startes med projektnavn
    /// </summary>
    public static IQueryable<ProjektBrugerTilmeldt> Query_ProjektNavn_SW(IQueryable<ProjektBrugerTilmeldt> q, string projektnavn)
    {
      // An empty prefix keeps every row, since ProjektNavn cannot be null.
      return q.Where(r => r.ProjektNavn.StartsWith(projektnavn));
    }

    public IQueryable<ProjektBrugerTilmeldt> Q_ProjektNavn_SW(IQueryable<ProjektBrugerTilmeldt> q, string projektnavn)
    {
      return Query_ProjektNavn_SW(q, projektnavn);
    }

    /// <summary>
    /// Denne query henter alt ud for givne ProjektNavn og Ydernr
    /// </summary>
    public static IQueryable<ProjektBrugerTilmeldt> Query_ProjektNavn_Ydernr(IQueryable<ProjektBrugerTilmeldt> q, string projektnavn, string ydernr)
    {
      // Narrows one project to a single provider number by exact, case-sensitive match when run in
      // memory; in the database the collation decides.
      return Query_ProjektNavn(q, projektnavn).Where(r => r.Ydernr == ydernr);
    }

    public IQueryable<ProjektBrugerTilmeldt> Q_ProjektNavn_Ydernr(IQueryable<ProjektBrugerTilmeldt> q, string projektnavn, string ydernr)
    {
      return Query_ProjektNavn_Ydernr(q, projektnavn, ydernr);
    }

    public IQueryable<ProjektBrugerTilmeldt> Q_ProjektNavn_Ydernr(IQueryable<ProjektBrugerTilmeldt> q)
    {
      return Query_ProjektNavn_Ydernr(q, ProjektNavn, this.Ydernr);
    }

    /// <summary>
    /// Denne query henter alt ud for den givne ProjektNavn og under range from_ydernr til to_ydernr
    /// </summary>
    public static IQueryable<ProjektBrugerTilmeldt> Query_ProjektNavn_Ydernr_B(IQueryable<ProjektBrugerTilmeldt> q, string projektnavn, string from_ydernr, string to_ydernr)
    {
      // Applies the half-open text range to Ydernr within one project, so numeric-looking values
      // sort as strings.
      return Query_ProjektNavn(q, projektnavn).Where(r => r.Ydernr.CompareTo(from_ydernr) > 0 && r.Ydernr.CompareTo(to_ydernr) <= 0);
    }

    public IQueryable<ProjektBrugerTilmeldt> Q_ProjektNavn_Ydernr_B(IQueryable<ProjektBrugerTilmeldt> q, string projektnavn, string from_ydernr, string to_ydernr)
    {
      return Query_ProjektNavn_Ydernr_B(q, projektnavn, from_ydernr, to_ydernr);
    }

    /// <summary>
    /// Denne query henter alt ud for givne ProjektNavn og med Ydernr som starter med ydernr
    /// </summary>
    public static IQueryable<ProjektBrugerTilmeldt> Query_ProjektNavn_Ydernr_SW(IQueryable<ProjektBrugerTilmeldt> q, string projektnavn, string ydernr)
    {
      return Query_ProjektNavn(q, projektnavn).Where(r => r.Ydernr.StartsWith(ydernr));
    }

    public IQueryable<ProjektBrugerTilmeldt> Q_ProjektNavn_Ydernr_SW(IQueryable<ProjektBrugerTilmeldt> q, string projektnavn, string ydernr)
    {
      return Query_ProjektNavn_Ydernr_SW(q, projektnavn, ydernr);
    }

    /// <summary>
    /// Denne query henter alt ud for givne ProjektNavn, Ydernr og Initialer
    /// </summary>
    public static IQueryable<ProjektBrugerTilmeldt> Query_ProjektNavn_Ydernr_Initialer(IQueryable<ProjektBrugerTilmeldt> q, string projektnavn, string ydernr, string initialer)
    {
      // Matches one user's sign-ups in a project regardless of DB_Id and StartDato, so several
      // rows may come back.
      return Query_ProjektNavn_Ydernr(q, projektnavn, ydernr).Where(r => r.Initialer == initialer);
    }

    public IQueryable<ProjektBrugerTilmeldt> Q_ProjektNavn_Ydernr_Initialer(IQueryable<ProjektBrugerTilmeldt> q, string projektnavn, string ydernr, string initialer)
    {
      return Query_ProjektNavn_Ydernr_Initialer(q, projektnavn, ydernr, initialer);
    }

    public IQueryable<ProjektBrugerTilmeldt> Q_ProjektNavn_Ydernr_Initialer(IQueryable<ProjektBrugerTilmeldt> q)
    {
      return Query_ProjektNavn_Ydernr_Initialer(q, ProjektNavn, this.Ydernr, Initialer);
    }

    /// <summary>
    /// Denne query henter alt ud for givne ProjektNavn, Ydernr og under range from_initialer til to_intialer
    /// </summary>
    public static IQueryable<ProjektBrugerTilmeldt> Query_ProjektNavn_Ydernr_Initialer_B(IQueryable<ProjektBrugerTilmeldt> q, string projektnavn, string ydernr, string from_initialer, string to_initialer)
    {
      return Query_ProjektNavn_Ydernr(q, projektnavn, ydernr).Where(r => r.Initialer.CompareTo(from_initialer) > 0 && r.Initialer.CompareTo(to_initialer) <= 0);
    }

    public IQueryable<ProjektBrugerTilmeldt> Q_ProjektNavn_Ydernr_Initialer_B(IQueryable<ProjektBrugerTilmeldt> q, string projektnavn, string ydernr, string from_initialer, string to_initialer)
    {
      return Query_ProjektNavn_Ydernr_Initialer_B(q, projektnavn, ydernr, from_initialer, to_initialer);
    }

    /// <summary>
    /// Denne query henter alt ud for givne ProjektNavn, Ydernr og med Initialer som starter med initialer
    /// </summary>
    public static IQueryable<ProjektBrugerTilmeldt> Query_ProjektNavn_Ydernr_Initialer_SW(IQueryable<ProjektBrugerTilmeldt> q, string projektnavn, string ydernr, string initialer)
    {
      return Query_ProjektNavn_Ydernr(q, projektnavn, ydernr).Where(r => r.Initialer.StartsWith(initialer));
    }

    public IQueryable<ProjektBrugerTilmeldt> Q_ProjektNavn_Ydernr_Initialer_SW(IQueryable<ProjektBrugerTilmeldt> q, string projektnavn, string ydernr, string initialer)
    {
      return Query_ProjektNavn_Ydernr_Initialer_SW(q, projektnavn, ydernr, initialer);
    }

    /// <summary>
    /// Denne query henter alt ud for givne ProjektNavn, Ydernr, Initialer og Tilmeldt
    /// </summary>
    public static IQueryable<ProjektBrugerTilmeldt> Query_ProjektNavn_Ydernr_Initialer_Tilmeldt(IQueryable<ProjektBrugerTilmeldt> q, string projektnavn, string ydernr, string initialer, int tilmeldt)
    {
      // Adds the sign-up state to the user match; tilmeldt 1 keeps only the rows marked as signed
      // up, and null states never match.
      return Query_ProjektNavn_Ydernr_Initialer(q, projektnavn, ydernr, initialer).Where(r => r.Tilmeldt == tilmeldt);
    }

    public IQueryable<ProjektBrugerTilmeldt> Q_ProjektNavn_Ydernr_Initialer_Tilmeldt(IQueryable<ProjektBrugerTilmeldt> q, string projektnavn, string ydernr, string initialer, int tilmeldt)
    {
      return Query_ProjektNavn_Ydernr_Initialer_Tilmeldt(q, projektnavn, ydernr, initialer, tilmeldt);
    }

    public IQueryable<ProjektBrugerTilmeldt> Q_ProjektNavn_Ydernr_Initialer_Tilmeldt(IQueryable<ProjektBrugerTilmeldt> q)
    {
      // The cast throws InvalidOperationException when this record's Tilmeldt is null, before any
      // filter is applied.
      return Query_ProjektNavn_Ydernr_Initialer_Tilmeldt(q, ProjektNavn, this.Ydernr, Initialer, (int)Tilmeldt);
    }

    /// <summary>
    /// Denne query henter alt ud for givne ProjektNavn, Ydernr, Initialer og under Tilmeldt rang from_tilmeldt til to_tilmeldt
    /// </summary>
    public static IQueryable<ProjektBrugerTilmeldt> Query_ProjektNavn_Ydernr_Initialer_Tilmeldt_B(IQueryable<ProjektBrugerTilmeldt> q, string projektnavn, string ydernr, string initialer, int from_tilmeldt, int to_tilmeldt)
    {
      // Exclusive at both ends, like Query_Tilmeldt_B, so from 0 to 2 lets only state 1 through
      // for this user in this project.
      return Query_ProjektNavn_Ydernr_Initialer(q, projektnavn, ydernr, initialer).Where(r => from_tilmeldt < r.Tilmeldt && r.Tilmeldt < to_tilmeldt);
    }

    public IQueryable<ProjektBrugerTilmeldt> Q_ProjektNavn_Ydernr_Initialer_Tilmeldt_B(IQueryable<ProjektBrugerTilmeldt> q, string projektnavn, string ydernr, string initialer, int from_tilmeldt, int to_tilmeldt)
    {
      return Query_ProjektNavn_Ydernr_Initialer_Tilmeldt_B(q, projektnavn, ydernr, initialer, from_tilmeldt, to_tilmeldt);
    }
    /// <summary>
    /// Created once and reused by every SendPropertyChanging call. The empty name means the notice
    /// is not tied to one property. As a static initializer it runs before the class is first used,
    /// so it is set before any setter runs.
    /// </summary>
    static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
    #endregion
  }
  #endregion

}
