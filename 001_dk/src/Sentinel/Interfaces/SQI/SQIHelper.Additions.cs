/*
 * Builds SQI response messages for a client. These are column-and-row result tables for client
 * properties, project enrolment lists, report menus, report lists and report URLs, plus error and
 * test responses. The class also sorts incoming command and request codes by their parsed token
 * name. Most builders start from CreateResultResponse or a new ResponseType, add ColumnType
 * definitions, then add RowType rows whose FieldType entries carry a ColumnId and one of: a typed
 * value, a command token or a subrequest token. AddColumnFor builds a table one column at a time
 * over one list, pairing row i with element i on every call. The string builders end with
 * Serialize, while the Doc variants return the object.
 */
using dk.dalvilix.Util;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Xml;

namespace Sentinel.Interfaces.SQI {
  public static class SQIHelper {

    /// <summary>
    /// Client properties reported by CreateKlientEgenskaberResponse, one row each in this order.
    /// Each Default serves as the fallback value, and its runtime type is the type a stored value
    /// is converted to. A null Default, as for the socket port, means no fallback and no
    /// conversion.
    /// </summary>
    private static List<Egenskab> klientEgenskaber = new List<Egenskab>() {
      new Egenskab(Constants.localServerHostPropName, "Servernavn", Constants.defaultLocalServerHost),
      new Egenskab(Constants.localServerPortPropName, "Serverport", Constants.defaultLocalServerPort),
      new Egenskab(Constants.UseSocketConnectionName, "Brug socket", Constants.defaultUseSocketConnection),
      new Egenskab(Constants.localServerNewSocketPortPropName, "Socketport", null),
      new Egenskab(Constants.clientPortPropName, "Interfaceport", Constants.defaultClientPort),
      new Egenskab(Constants.SupportCrossClientConsPropName, "Tillad kald fra Service", 0),
      new Egenskab(Constants.minIpAddrPropName, "Min. IP-Adresse", Constants.defaultMinIpAddr),
      new Egenskab(Constants.maxIpAddrPropName, "Max. IP-Adresse", Constants.defaultMaxIpAddr),
      new Egenskab("PopupDelay", "Popup forsinkelse", 0),
      new Egenskab(Constants.ClientIdentifierPropName, "Unikt klient ID", Constants.defaultClientIdentifier)
    };

    /// <summary>
    /// One report as read from the report list rows: id, display name, description, and whether it
    /// was listed for a specific person number.
    /// </summary>
    public class Rapport { 

      public string Id { get; set; }
      public string Navn { get; set; }
      public string Beskrivelse { get; set; }
      public Boolean PatientRelateret { get; set; }
    }
    /// <summary>
    /// Describes one client property: its key in the property store, a display name, and a default
    /// whose type steers conversion of the stored value.
    /// </summary>
    public class Egenskab {

      public string Id { get; set; }
      public string Navn { get; set; }
      public object Default { get; set; }
      public Egenskab(string Id, string Navn, object Default) {
        this.Id = Id;
        this.Navn = Navn;
        this.Default = Default;
      }
    }

    public static string Kommando_VisRapport = "VisRapport";
    public static string Kommando_VisRapport_Param_RapportNavn = "rapportnavn";

    public static string Kommando_TilmeldProjekt = "TilmeldProjekt";
    public static string Kommando_TilmeldProjekt_Param_ProjektNavn = "projektnavn";

    public static string Kommando_FrameldProjekt = "FrameldProjekt";
    public static string Kommando_FrameldProjekt_Param_ProjektNavn = "projektnavn";

    public static string Hent_Projekter = "HentProjekter";
    public static string Hent_Rapport_Menu = "HentRapportMenu";
    public static string Hent_KlientEgenskaber = "HentKlientEgenskaber";
    public static string Hent_Rapport_Liste = "HentRapportListe";
    public static string Hent_Rapport_Info = "HentRapportInfo";

    public static string ResultId_Projekter = "Projekter";
    public static string ResultId_RapportMenu = "RapportMenu";
    public static string ResultId_KlientEgenskaber = "KlientEgenskaber";
    public static string ResultId_RapportListe = "RapportListe";
    public static string ResultId_RapportInfo = "RapportInfo";

    public static string RapportInfo_Url_Column_Id = "RapportInfoUrl";

    public static string RapportListe_RapportNavn_Column_Id = "RapportNavn";
    public static string RapportListe_RapportBeskrivelse_Column_Id = "RapportBeskrivelse";

    public static string Egenskabs_ColumnId_Id = "EgenskabsId";
    public static string Egenskabs_ColumnId_Navn = "EgenskabsNavn";
    public static string Egenskabs_ColumnId_Vaerdi = "EgenskabsVaerdi";
    public static string Egenskabs_ColumnId_StandardVaerdi = "StandardVaerdi";

    /// <summary>
    /// Error codes paired with their texts, used as the errorCode and errorMessage of
    /// CreateErrorResponse and CreateErrorResponseDoc.
    /// </summary>
    public const int ErrorCode_Timeout = 4;
    public const string Error_Timeout = "Timeout";

    public const int ErrorCode_Unknown_Command = 10;
    public const string Error_Unknown_Command = "Ukendt kommando";

    public const int ErrorCode_Unknown_AsynkId = 20;
    public const string Error_Unknown_AsynkId = "Ukendt asynkId";

    public const int ErrorCode_Unknown_Request = 30;
    public static string Error_Unknown_Request = "Ukendt forespørgsel";

    public const int ErrorCode_Unknown_Error = 100;

    #region Create-methods

    /// <summary>
    /// Wraps CreateErrorResponseDoc and serializes its result, so the response gets a fresh GUID as
    /// ResponseId and echoes AsynkId as RequestId.
    /// </summary>
    public static string CreateErrorResponse(string AsynkId, int errorCode, string errorMessage) {
      return CreateErrorResponseDoc(AsynkId, errorCode, errorMessage).Serialize();
    }

    /// <summary>
    /// Token names that IsClientRequest accepts. Hent_KlientEgenskaber is not among them, so a
    /// request with that token name is not classed as a client request here.
    /// </summary>
    private static HashSet<string> KlientForespoergsler = new HashSet<string> {
      Hent_Projekter, Hent_Rapport_Menu, Hent_Rapport_Liste, Hent_Rapport_Info
    };
    /// <summary>
    /// Created empty, and nothing in this class adds to it, so IsServerKommando finds no match for
    /// any parsed token.
    /// </summary>
    private static HashSet<string> ServerKommandoer = new HashSet<string>();
    private static HashSet<string> KlientKommandoer = new HashSet<string> {
      Kommando_VisRapport,
      Kommando_TilmeldProjekt,
      Kommando_FrameldProjekt,
    };
    /// <summary>
    /// Filled on first read of KlientEgenskabId2Egenskab and then reused by every later caller.
    /// </summary>
    private static Dictionary<string, Egenskab> klientEgenskabId2Egenskab = null;
    public static Dictionary<string, Egenskab> KlientEgenskabId2Egenskab {
      get {
        // The lock ensures that only one thread builds the dictionary. ToDictionary throws
        // ArgumentException if two properties in klientEgenskaber share an Id.
        lock(typeof(SQIHelper)) {
          if (klientEgenskabId2Egenskab == null)
            klientEgenskabId2Egenskab = klientEgenskaber.ToDictionary(e => e.Id);          
        }
        return klientEgenskabId2Egenskab;
      }
    }
    /// <summary>
    /// Parses kommandoKode with SQIToken.Parse and matches only the token name against
    /// ServerKommandoer. Any parameters carried in the code play no part in the decision.
    /// </summary>
    public static bool IsServerKommando(string ydernr, string initialer, string egenlaegeydernr, string egenlaegeinitialer, string cpr, string kommandoKode) {
      SQIToken token = SQIToken.Parse(kommandoKode);
      if (ServerKommandoer.Contains(token.TokenName))
        return true;
      return false;
    }
    /// <summary>
    /// Same test as IsServerKommando, but against the three client commands: show report, enrol in
    /// project and leave project.
    /// </summary>
    public static bool IsClientKommando(string ydernr, string initialer, string egenlaegeydernr, string egenlaegeinitialer, string cpr, string kommandoKode) {
      SQIToken token = SQIToken.Parse(kommandoKode);
      if (KlientKommandoer.Contains(token.TokenName))
        return true;
      return false;
    }
    /// <summary>
    /// Parses the request code and returns true only if its token name is one of the four names in
    /// KlientForespoergsler.
    /// </summary>
    public static bool IsClientRequest(string ydernr, string initialer, string egenlaegeydernr, string egenlaegeinitialer, string cpr, string forespoegselsKode) {
      SQIToken token = SQIToken.Parse(forespoegselsKode);
      if (KlientForespoergsler.Contains(token.TokenName)) {
        return true;
      }
      return false;
    }

    public static ColumnType CreateColumnType(ColumnContentTypeType columnContentType, string columnId, string columnName) {
      return new ColumnType {
        ColumnContentType = columnContentType,
        ColumnId = columnId,
        ColumnName = columnName
      };
    }

    /// <summary>
    /// Makes a field whose cell opens a subrequest. The token is stored in its string form, so a
    /// null reguestToken throws here, unlike CreateCommandFieldType.
    /// </summary>
    public static FieldType CreateRequestFieldType(ColumnType column, string text, ResultContentTypeType resultContentType, string resultId, SQIToken reguestToken) {
      return new FieldType() {
        ColumnId = column.ColumnId,
        Text = text,
        SubRequest = new SubRequestType() {
          ResultContentType = resultContentType,
          ResultId = resultId,
          RequestToken = reguestToken.ToString()
        }
      };
    }
    /// <summary>
    /// A null commandToken gives a command with empty CommandId and CommandToken. CreateProjektRow
    /// relies on this for projects with no enrolment state.
    /// </summary>
    public static FieldType CreateCommandFieldType(ColumnType column, string text, SQIToken commandToken) {
      return new FieldType() {
        ColumnId = column.ColumnId,
        Text = text,
        Command = new CommandType() {
          CommandId = commandToken == null ? "" : commandToken.TokenName,
          CommandToken = commandToken == null ? "" : commandToken.ToString()
        }
      };
    }
    /// <summary>
    /// Picks the XML value element from the runtime type of value, then delegates to the overload
    /// that takes an explicit ItemChoiceType.
    /// </summary>
    public static FieldType CreateValueFieldType(ColumnType column, string text, object value) {
      ItemChoiceType valueType = Value2ValueType(value);
      return CreateValueFieldType(column, text, valueType, value);
    }
    /// <summary>
    /// Maps a runtime type to its value element. Null and any unlisted type, such as long or
    /// decimal, fall back to StringValue. A boxed bool? with a value is a bool, so true gives
    /// BooleanValue, while a null bool? arrives as null and gives StringValue.
    /// </summary>
    private static ItemChoiceType Value2ValueType(object value) {
      ItemChoiceType valueType = ItemChoiceType.StringValue;
      if (value != null) {
        if (value is String)
          valueType = ItemChoiceType.StringValue;
        else if (value is int)
          valueType = ItemChoiceType.IntValue;
        else if (value is double)
          valueType = ItemChoiceType.FloatValue;
        else if (value is DateTime)
          valueType = ItemChoiceType.DateTimeValue;
        else if (value is byte[])
          valueType = ItemChoiceType.BinaryValue;
              else if (value is Uri)
          valueType = ItemChoiceType.UrlValue;
        else if (value is bool)
          valueType = ItemChoiceType.BooleanValue;
      }
      return valueType;
    }
    public static FieldType CreateValueFieldType(ColumnType column, string text, ItemChoiceType valueType, object value) {
      return new FieldType {
        ColumnId = column.ColumnId,
        Text = text,
        Value = createValueType(valueType, value)
      };
    }
    /// <summary>
    /// Both RequestId and ResponseId are set to AsynkId. Null columns or rows leave the result
    /// lists unset, so AddColumnFor creates them when it first adds data.
    /// </summary>
    private static ResponseType CreateResultResponse(string AsynkId, ResultContentTypeType resultContentType, string resultId, string resultname,
        IEnumerable<ColumnType> columns, IEnumerable<RowType> rows) {
      ResponseType response = new ResponseType() {
        RequestId = AsynkId,
        ResponseId = AsynkId,
        Result = new ResultType() {
          ResultContentType = resultContentType,
          ResultId = resultId,
          ResultName = resultname
        }
      };
      // ToList copies the sequences into new lists, so later additions to the response do not go
      // back into the caller's collections.
      if (columns != null)
        response.Result.Columns = columns.ToList();
      if (rows != null)
        response.Result.Rows = rows.ToList();
      
      return response;
    }
    /// <summary>
    /// Shortcut that infers the value element via Value2ValueType, as in CreateValueFieldType.
    /// </summary>
    private static ValueType createValueType(object o) {
      return createValueType(Value2ValueType(o), o);
    }
    private static ValueType createValueType(ItemChoiceType valueType, object o) {
      ValueType vt = new ValueType() {
        ItemElementName = valueType,
        Item = o
      };
      return vt;
    }

    /// <summary>Udvider et response med en koloneholdt data, som leveres som et parameter</summary>
    /// <typeparam name="T">typen af de objekter, som indeholdes i collection</typeparam>
    /// <param name="response">respons, som koloneholdt data føjes til</param>
    /// <param name="collection">koloneholdt data</param>
    /// <param name="setColumn">called when a column has been added, append to. The column is new and empty, so set ColumnId, ColumnContentType and other data</param>
    /// <param name="setField">called for each element of the collection with the field of its row. The field is already provided with a value for ColumnId, so modify only the Text/Value/Command/SubRequest properties</param>
    /// <returns></returns>
    public static ResponseType AddColumnFor<T>(this ResponseType response, IList<T> collection, Action<ColumnType> setColumn, Action<T, ColumnType, FieldType> setField) {
      if (response == null)
        response = new ResponseType();
      if (response.Result == null)
        response.Result = new ResultType();
      var result = response.Result;
      if (result.Columns == null)
        result.Columns = new List<ColumnType>();
      var columns = result.Columns;
      // Each call appends exactly one column. setColumn runs before any row is touched, so the
      // ColumnId it sets is already there when it is copied into each field below.
      ColumnType c = new ColumnType();
      columns.Add(c);
      setColumn(c);
      // Element i of collection always fills row i. When columns are added by repeated calls over
      // the same list, the cells of one element therefore end up in the same row.
      for (int i = 0; i < collection.Count(); i++) {
        T t = collection[i];
        // Rows is only created inside the loop. An empty collection adds the column but leaves
        // Rows as it was, possibly null.
        if (response.Result.Rows == null)
          response.Result.Rows = new List<RowType>();
        var rows = response.Result.Rows;
        // Since i rises by one per pass, at most one row is added per element. This extends the
        // table when this collection is longer than earlier ones.
        if (rows.Count() <= i)
          rows.Add(new RowType());
        var row = response.Result.Rows[i];
        if (row.Fields == null)
          row.Fields = new List<FieldType>();
        var fields = row.Fields;
        // Pads the row with blank fields until it has one per column, so the last field belongs to
        // the column just added. For example, on the second call a row holding one field gets one
        // new field; a row created by this call gets as many blanks as there are columns.
        while (row.Fields.Count() < response.Result.Columns.Count()) {
          row.Fields.Add(new FieldType());
        }
        FieldType field = row.Fields.Last();
        field.ColumnId = c.ColumnId;
        setField(t, c, field);
      }
      return response;
    }

    /// <summary>Create a response for a list of client properties</summary>
    /// <param name="asynkId"></param>
    /// <param name="getEgenskab">alternativ egeskabreferencer hvor mulig</param>
    /// <returns>response</returns>
    public static ResponseType CreateKlientEgenskaberResponse(string asynkId, Func<string, object> getEgenskab) {
      if (getEgenskab == null)
        getEgenskab = id => dk.welvelio.Property.Props.Get(id);
      // Reads a property and converts it to the type of its default. For example, a stored "5"
      // with default 0 becomes the int 5. A missing value or a failed read or conversion yields
      // the default. With a null default the raw value is returned unconverted.
      Func<string, object, object> getWithDefault = (id, def) => {
        object result = null;
        try {
          result = getEgenskab(id);
          if (result != null) {
            if (def != null)
              result = Convert.ChangeType(result, def.GetType());
          }
          else
            result = def;
        }
        catch (Exception e) {
          result = def;
        }
        return result;
      };
      var response = CreateResultResponse(
        asynkId, ResultContentTypeType.records, ResultId_KlientEgenskaber, "Klient egenskaber", null, null);
      // All four AddColumnFor calls walk the same list, so row i holds the four cells of property
      // i.
      var egenskaber = klientEgenskaber;
      response.AddColumnFor(egenskaber, // ids:
        c => { c.ColumnContentType = ColumnContentTypeType.value; c.ColumnId = Egenskabs_ColumnId_Id; c.ColumnName = "Id"; },
        (e, c, f) => { f.Text = e.Id; f.Value = createValueType(e.Id); }
      );
      response.AddColumnFor(egenskaber, // navnene på egenskabene
        c => { c.ColumnContentType = ColumnContentTypeType.value; c.ColumnId = Egenskabs_ColumnId_Navn; c.ColumnName = "Navn"; },
        (e, c, f) => { f.Text = e.Navn; f.Value = createValueType(e.Navn); }
      );
      response.AddColumnFor(egenskaber, // egenskabens værdi
        c => { c.ColumnContentType = ColumnContentTypeType.value; c.ColumnId = Egenskabs_ColumnId_Vaerdi; c.ColumnName = "Værdi"; },
        (e, c, f) => { object o = getWithDefault(e.Id, e.Default); f.Text = o == null ? "" : o.ToString(); f.Value = createValueType(o); }
      );
      response.AddColumnFor(egenskaber, // standardvaerdien
        c => { c.ColumnContentType = ColumnContentTypeType.value; c.ColumnId = Egenskabs_ColumnId_StandardVaerdi; c.ColumnName = "Standard værdi"; },
        (e, c, f) => { f.Text = e.Default == null ? "" : e.Default.ToString(); f.Value = createValueType(e.Default); }
      );
      return response;
    }

    /// <summary>
    /// Hjælpemetode til at omdanne en fejlmeddelse til en XML-besked som kan returneres.
    /// </summary>
    /// <param name="errorMessage">Fejlmeddelsen.</param>
    /// <returns>Den genererede XML-server besked. Denne kan direkte returneres som tilbage.</returns>    
    public static ResponseType CreateErrorResponseDoc(string AsynkId, int errorCode, string errorMessage) {
      // Unlike result responses, ResponseId is a new GUID and only RequestId echoes AsynkId.
      ResponseType response = new ResponseType {
        RequestId = AsynkId,
        ResponseId = Guid.NewGuid().ToString(),
        Error = new ErrorType {
          ErrorCode = errorCode,
          ErrorText = errorMessage
        }
      };
      return response;
    }

    /// <summary>
    /// Hjælpemetode til at omdanne en en dummy-besked til en XML-besked som kan returneres.
    /// </summary>
    /// <returns>Den genererede XML-klient besked. Denne kan direkte returneres som tilbage.</returns>
    public static string CreateDummyResponse() {
      return CreateDummyResponseDoc().Serialize();
    }
    /// <summary>
    /// Hjælpemetode til at lave en dummy-besked med testdata.
    /// </summary>
    /// <returns>Den genererede XML-klient besked. Denne kan direkte returneres som tilbage.</returns>    
    public static ResponseType CreateDummyResponseDoc() {
      // c1 to c5 are assigned inside the column list initializer so that the row loop below can
      // copy their ColumnIds into the fields.
      ColumnType c1, c2, c3, c4, c5;
      ResponseType response = new ResponseType {
        RequestId = "",
        ResponseId = Guid.NewGuid().ToString(),
        Result = new ResultType {
          ResultContentType = ResultContentTypeType.records,
          ResultId = "Dummy_Data_Result",
          Columns = new List<ColumnType> {
            (c1 = new ColumnType {
              ColumnContentType = ColumnContentTypeType.value,
              ColumnId = "DummyValue1",
              ColumnName = "DV1"
            }),
            (c2 = new ColumnType {
              ColumnContentType = ColumnContentTypeType.value,
              ColumnId = "DummyValue2",
              ColumnName = "DV2",
            }),
            (c3 = new ColumnType {
              ColumnContentType = ColumnContentTypeType.command,
              ColumnId = "DummyCommand1",
              ColumnName = "DC1",
            }),
            (c4 = new ColumnType {
              ColumnContentType = ColumnContentTypeType.subrequest,
              ColumnId = "DummySubrequest1",
              ColumnName = "DSR1",
            }),
            (c5 = new ColumnType {
              ColumnContentType = ColumnContentTypeType.subrequest,
              ColumnId = "DummySubrequest1",
              ColumnName = "DSR2",
            }),
          },
        }
      };
      List<RowType> rows = new List<RowType>();
      // Generates 10000 identical-shaped test rows, each with two value fields, one command field
      // and two subrequest fields, in column order.
      for (int i = 0; i < 10000; i++) {
        FieldType
              f1 = new FieldType {
                ColumnId = c1.ColumnId,
                Text = "Value_1_" + i.ToString(),
                Value = new ValueType { ItemElementName = ItemChoiceType.DateTimeValue, Item = DateTime.Now }
              },
              f2 = new FieldType {
                ColumnId = c2.ColumnId,
                Text = "Value_2_" + i.ToString(),
                Value = new ValueType { ItemElementName = ItemChoiceType.DateTimeValue, Item = DateTime.Now }
              },
              f3 = new FieldType {
                ColumnId = c3.ColumnId,
                Text = "Command_1_" + i.ToString(),
                Command = new CommandType {
                  CommandId = "Dummy command id1",
                  CommandToken = "VisRapport?rapportnavn=K77"
                }
              },
              f4 = new FieldType {
                ColumnId = c4.ColumnId,
                Text = "SubRequest_1_" + i.ToString(),
                SubRequest = new SubRequestType {
                  ResultContentType = ResultContentTypeType.records,
                  ResultId = ResultId_Projekter,
                  RequestToken = Hent_Projekter
                }
              },
              f5 = new FieldType {
                ColumnId = c5.ColumnId,
                Text = "SubRequest_1_" + i.ToString(),
                SubRequest = new SubRequestType {
                  ResultContentType = ResultContentTypeType.menu,
                  ResultId = "RapportMenu",
                  RequestToken = Hent_Rapport_Menu
                }
              };
        rows.Add(new RowType { Fields = new List<FieldType> { f1, f2, f3, f4, f5 } });
      }
      response.Result.Rows = rows;
      return response;
    }
    /// <summary>
    /// Hjælpemetode til at omdanne projektlisten til en XML-besked som kan returneres.
    /// </summary>
    /// <returns>Den genererede XML-klient besked. Denne kan direkte returneres som tilbage.</returns>
    public static string CreateProjektListe(string requestId, List<XmlElement> muligeProjekter, List<XmlElement> tilmeldteprojekter, List<XmlElement> projekter, string ydernr, string initialer) {
      // Non-empty initials turn on the enrol and leave command columns. CreateProjektRow makes the
      // same test to decide whether to add the matching two fields, which keeps each row's field
      // count equal to the column count.
      bool isTilmeldtProjekter = !String.IsNullOrEmpty(initialer);
      ResponseType response;
      ResultType result;
      ColumnType
        projektnavnColumn, // navn here refer to project name
        projektdescriptionColumn, // description refer to project description
        tilmeldtColumn,
        tilmeldColumn,
        frameldColumn;
      response = new ResponseType() { RequestId = requestId, ResponseId = Guid.NewGuid().ToString() };
      result = new ResultType();
      response.Result = result;
      result.ResultContentType = ResultContentTypeType.records;
      result.ResultId = ResultId_Projekter;
      result.ResultName = "Sentinel projekter";
      result.Columns = new List<ColumnType>() {
        (projektnavnColumn = new ColumnType { ColumnContentType = ColumnContentTypeType.value, ColumnId = "ProjektNavn", ColumnName = "Navn" }),
        (projektdescriptionColumn = new ColumnType { ColumnContentType = ColumnContentTypeType.value, ColumnId = "ProjektBeskrivelse", ColumnName = "Beskrivelse" }),
        (tilmeldtColumn = new ColumnType { ColumnContentType = ColumnContentTypeType.value, ColumnId = "Tilmeldt", ColumnName = "Er tilmeldt" }),
      };
      // The command columns use the command names as ColumnId, so the client can link the cell to
      // Kommando_TilmeldProjekt or Kommando_FrameldProjekt.
      tilmeldColumn = new ColumnType { ColumnContentType = ColumnContentTypeType.command, ColumnId = Kommando_TilmeldProjekt, ColumnName = "Tilmeld" };
      if (isTilmeldtProjekter)
        result.Columns.Add(tilmeldColumn);
      frameldColumn = new ColumnType { ColumnContentType = ColumnContentTypeType.command, ColumnId = Kommando_FrameldProjekt, ColumnName = "Frameld" };
      if (isTilmeldtProjekter)
        result.Columns.Add(frameldColumn);
      result.Rows = new List<RowType>();
      // Rows are listed in list order: possible projects marked not enrolled, then enrolled
      // projects marked enrolled, then the remaining projects with unknown state.
      foreach (XmlElement projekt in muligeProjekter) {
        bool? ertilmeldt = false;
        RowType row = CreateProjektRow(ydernr, initialer, projektnavnColumn, projektdescriptionColumn, tilmeldtColumn, tilmeldColumn, frameldColumn, projekt, ertilmeldt);
        result.Rows.Add(row);
      }
      foreach (XmlElement projekt in tilmeldteprojekter) {
        bool? ertilmeldt = true;
        RowType row = CreateProjektRow(ydernr, initialer, projektnavnColumn, projektdescriptionColumn, tilmeldtColumn, tilmeldColumn, frameldColumn, projekt, ertilmeldt);
        result.Rows.Add(row);
      }
      foreach (XmlElement projekt in projekter) {
        // A null state gives an empty "Er tilmeldt" text and empty commands, so neither enrol nor
        // leave is offered for these projects.
        bool? ertilmeldt = null;
        RowType row = CreateProjektRow(ydernr, initialer, projektnavnColumn, projektdescriptionColumn, tilmeldtColumn, tilmeldColumn, frameldColumn, projekt, ertilmeldt);
        result.Rows.Add(row);
      }
      return response.Serialize();
    }
    // Project Rows
    private static RowType CreateProjektRow(string ydernr, string initialer, ColumnType projektnavnColumn, ColumnType projektdescriptionColumn, ColumnType tilmeldtColumn, ColumnType tilmeldColumn, ColumnType frameldColumn, XmlElement projekt, bool? ertilmeldt) {
      // Must match the test in CreateProjektListe, because the enrol and leave fields are added
      // only when their columns were added.
      bool isTilmeldtProjekter = !String.IsNullOrEmpty(initialer);
      // Reads name, visible name and description from the project XML with defaults. The visible
      // name falls back to the project name, and the other two fall back to an empty string.
      string
              projektnavn = XmlUtil.Value(projekt, "ProjectDefinition/ProjectName", "", null),
              projektvisblename = XmlUtil.Value(projekt, "ProjectDefinition/ProjectVisbleName", projektnavn, null),
              projektdescription = XmlUtil.Value(projekt, "ProjectDefinition/ProjectDescription", "", null);
      // Both tokens carry the project name, provider number and initials as parameters, so the
      // command identifies who acts on which project.
      SQIToken tilmeldtoken = new SQIToken(
        Kommando_TilmeldProjekt,
        new string[] { Kommando_TilmeldProjekt_Param_ProjektNavn, "ydernr", "initialer" },
        new string[] { projektnavn, ydernr, initialer });
      SQIToken frameldtoken = new SQIToken(
       Kommando_FrameldProjekt,
       new string[] { Kommando_FrameldProjekt_Param_ProjektNavn, "ydernr", "initialer" },
       new string[] { projektnavn, ydernr, initialer });
      RowType row = new RowType() { Fields = new List<FieldType>() };
      FieldType f0 = CreateValueFieldType(projektnavnColumn, projektvisblename, projektnavn);
      row.Fields.Add(f0);
      // The displayed text is cut to 256 characters plus an ellipsis, while the field value keeps
      // the full description.
      FieldType f0a = CreateValueFieldType(projektdescriptionColumn, cutstring(projektdescription, 256, ""), projektdescription);
      row.Fields.Add(f0a);
      string
        t = ertilmeldt == null ? "" : (ertilmeldt.Value ? "Ja" : "Nej");
      // ertilmeldt is passed boxed, so true or false becomes a BooleanValue and null becomes a
      // StringValue element with no content.
      FieldType f1 = CreateValueFieldType(tilmeldtColumn, t, ertilmeldt);
      row.Fields.Add(f1);
      FieldType f2 = CreateCommandFieldType(tilmeldColumn, ertilmeldt == null ? "" : "tilmeld", ertilmeldt == null ? null : tilmeldtoken);
      if (isTilmeldtProjekter)
        row.Fields.Add(f2);
      FieldType f3 = CreateCommandFieldType(frameldColumn, ertilmeldt == null ? "" : "frameld", ertilmeldt == null ? null : frameldtoken);
      if (isTilmeldtProjekter)
        row.Fields.Add(f3);

      return row;
    }

    /// <summary>Beregner rapportlisteden som en udputning af de faktiske rapportcsv-felter</summary>
    public static List<Rapport> GetDalviLixRapportListe(string db_id, string ydernr, string initialer, string cpr) {
      List<Rapport> r = new List<Rapport>();
      var csvfelter = dk.dalvilix.Util.DivUtil.GetDalviLixRapportListeCSVFelter(db_id, ydernr, initialer, cpr);
      for (int i = 0; i < csvfelter.Length; i++) {
        if (csvfelter[i].Length >= 3) {
          r.Add(new Rapport { 
            Id = csvfelter[i][0], Navn = csvfelter[i][1], Beskrivelse = csvfelter[i][2], 
            PatientRelateret = !string.IsNullOrEmpty(cpr) 
          });
        }
      }
      return r;
    }
    /// <summary>Lav respons som indeholder de rapporter, der kan hentes (commands)</summary>
    public static string CreateRapportMenuResponse(string requestId, List<Rapport> rapporter) {
      ResponseType response = new ResponseType() { RequestId = requestId, ResponseId = Guid.NewGuid().ToString() };
      ResultType result = new ResultType { ResultContentType = ResultContentTypeType.menu,
        ResultId = ResultId_RapportMenu,
        ResultName = "Sentinel Rapport Menu",
        Columns = new List<ColumnType>(),
        Rows = new List<RowType>()
      };

      ColumnType
        c1 = new ColumnType {
          ColumnContentType = ColumnContentTypeType.menuitem,
          ColumnId = Kommando_VisRapport,
          ColumnName = "Sentinel Rapporter"
        };
          
      result.Columns.Add(c1);
      
      foreach (Rapport rapport in rapporter) {
        RowType row = new RowType() { 
          Fields = new List<FieldType>() 
        };
        FieldType f1 = CreateCommandFieldType(result.Columns[0], rapport.Navn,
                new SQIToken(Kommando_VisRapport,
                  new string[] { Kommando_VisRapport_Param_RapportNavn },
                  new string[] { rapport.Id }));
        row.Fields.Add(f1);
        result.Rows.Add(row);
      }
      response.Result = result;      
      return response.Serialize();
    }

    /// <summary>Lav respons, som indeholder rapportinformationer i form af antal rapporter, deres navne, deres url og title</summary>
    public static string CreateRapportInfosResponse(string requestId, string clientip, string db_id, string ydernr, string initialer, string cpr) {
      var infos = GetDalviLixRapportListe(db_id, ydernr, initialer, cpr);
      var response = CreateResultResponse(requestId, ResultContentTypeType.records, ResultId_RapportListe, "Sentinel Rapporter",
        null,
        null);
      response.AddColumnFor(infos, 
        // navneklolonne:
        c => { c.ColumnContentType = ColumnContentTypeType.value; c.ColumnId = RapportListe_RapportNavn_Column_Id;c.ColumnName = "Navn"; },
        (r, c, f) => { f.Text = r.Navn; 
          f.Value = createValueType(ItemChoiceType.StringValue, r.Navn); }
      );
      response.AddColumnFor(infos, // description column
        c => { c.ColumnContentType = ColumnContentTypeType.value; c.ColumnId = RapportListe_RapportBeskrivelse_Column_Id;c.ColumnName = "Beskrivelse"; },
        (r, c, f) => { f.Text = r.Beskrivelse; f.Value = createValueType(r.Beskrivelse); }
      );
      response.AddColumnFor(infos, // command column
        c => { c.ColumnContentType = ColumnContentTypeType.command; c.ColumnId = Kommando_VisRapport; c.ColumnName = "Vis Rapport"; },
        (r, c, f) => { f.Text = "åben"; f.Command = new CommandType {
            CommandId = Kommando_VisRapport,
            CommandToken = new SQIToken(Kommando_VisRapport, new string[] { Kommando_VisRapport_Param_RapportNavn }, new string[] { r.Id }).ToString()
          }; }
      );
      response.AddColumnFor(infos, // subrequest column
        c => { c.ColumnContentType = ColumnContentTypeType.subrequest; c.ColumnId = Hent_Rapport_Info; c.ColumnName = "Hent Rapport Info"; },
        (r, c, f) => { f.Text = "Info"; f.SubRequest = new SubRequestType {
            ResultContentType = ResultContentTypeType.records,
            ResultId = ResultId_RapportInfo,
            RequestToken = new SQIToken(Hent_Rapport_Info, new string[] { "rapportnavn" }, new string[] { r.Id }).ToString()
          }; }
      );
      return response.Serialize();
    }
    /// <summary>Hjælpemetode til at omdanne rapportinformationen til en XML-besked som kan returneres.</summary>
    public static string CreateRapportInfoResponse(string requestId, string clientip, string db_id, string ydernr, string initialer, string cpr, params string[] rapportaliass) {
      // A null client address is replaced by this machine's own address before any URL is built.
      if (clientip == null)
        clientip = dk.dalvilix.Util.DivUtil.GetOwnIPAdress();
      // Fetched once, so every URL in this response shares the same session id.
      var sessionsid = dk.dalvilix.Util.DivUtil.GetSessionsId();
      var response = CreateResultResponse(requestId, ResultContentTypeType.records, ResultId_RapportInfo, "Sentinel Rapport Info",
        null,
        null);
      response.AddColumnFor(rapportaliass, // url column
        c => { c.ColumnContentType = ColumnContentTypeType.value; c.ColumnId = RapportInfo_Url_Column_Id; c.ColumnName = "Rapport Url"; },
        (ra, c, f) => { f.Text = ra;
          f.Value = createValueType(ItemChoiceType.UrlValue, 
            dk.dalvilix.Util.DivUtil.GetDalviLixRapportUrl(clientip, sessionsid, db_id, ydernr, initialer, cpr, ra)); 
        }
      );
      return response.Serialize();
    }
    #endregion
    #region Utils
    /// <summary>
    /// Returns def for null and cuts strings longer than maxlength. For example, with maxlength 256
    /// a 300-character string becomes its first 256 characters plus "...", 259 in all. Strings of
    /// length 256 or less come back unchanged.
    /// </summary>
    private static String cutstring(String str, int maxlength, String def) {
      if (str == null)
        return def;
      if (str.Length > maxlength)
        return str.Substring(0, maxlength) + "...";
      return str;
    }
    #endregion
  }
}
