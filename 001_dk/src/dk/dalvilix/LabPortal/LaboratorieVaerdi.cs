/*
 * Maps rows of an ADO.NET DataTable onto LaboratorieVaerdi objects, one object per row, with one
 * private field and one public get/set property per column. The static
 * ConvertLaboratorieVaerdiRows walks a list of rows and calls the DataRow constructor for each.
 * That constructor reads every column by name and turns DBNull into C# null through the helper
 * methods SafeStringFromDb, SafeNullableFromDb and NullableBoolFromNullableInt. The objects hold
 * no link back to their rows, so changing a property later does not touch the DataRow.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace dk.dalvilix.LabPortal
{
    public class LaboratorieVaerdi
    {
        /// <summary>
        /// Filled by a direct cast in the constructor, so the S_Id column must hold a non-null
        /// boxed Int32.
        /// </summary>
        private int _S_Id;
        private string _DB_Id;
        private string _Abnorm;
        /// <summary>
        /// Nullable like the other value-type fields below, so a DBNull in the column becomes null
        /// here instead of a default such as 0.
        /// </summary>
        private int? _Cpr;
        private string _EgenLaegeInitialer;
        private string _EgenLaegeYdernr;
        private string _Enhed;
        private string _Initialer;
        private string _Kode;
        private string _KodeAnsvarlig;
        private string _KodeBetydning;
        private string _LokalId;
        private string _Producent;
        private string _ProducentKode;
        private string _RefFra;
        private string _RefTekst;
        private string _RefTil;
        private string _Speciale;
        private string _Vaerdi;
        private string _Ydernr;
        /// <summary>
        /// Read from an integer column and turned into a bool by NullableBoolFromNullableInt, not
        /// read as a bool directly.
        /// </summary>
        private bool? _Slettet;
        /// <summary>
        /// Backing field for the public property named _Operator, hence the double underscore.
        /// </summary>
        private int? __Operator;
        private int? _Brev_Id;
        private DateTime? _HaendelsesTidspunkt;
        private DateTime? _Modtaget;
        private DateTime? _Opdateret;
        private DateTime? _ProevetagningsTidspunkt;

        /// <summary>
        /// Throws if the row lacks any of the named columns, so the row's table must have them all,
        /// spelled exactly as below.
        /// </summary>
        public LaboratorieVaerdi(DataRow dr)
        {
            // Runs before any column is read, so anything set there is overwritten by the row
            // values that follow.
            Initialize();
            // Unlike the other columns, S_Id and DB_Id are cast without a DBNull check, so a
            // DBNull in either throws InvalidCastException.
            _S_Id = (int)dr["S_Id"];
            _DB_Id = (string)dr["DB_Id"];
            _Abnorm = SafeStringFromDb(dr["Abnorm"]);
            _Cpr = SafeNullableFromDb<int>(dr["Cpr"]);
            _EgenLaegeInitialer = SafeStringFromDb(dr["EgenLaegeInitialer"]);
            _EgenLaegeYdernr = SafeStringFromDb(dr["EgenLaegeYdernr"]);
            _Enhed = SafeStringFromDb(dr["Enhed"]);
            _Initialer = SafeStringFromDb(dr["Initialer"]);
            _Kode = SafeStringFromDb(dr["Kode"]);
            _KodeAnsvarlig = SafeStringFromDb(dr["KodeAnsvarlig"]);
            _KodeBetydning = SafeStringFromDb(dr["KodeBetydning"]);
            _LokalId = SafeStringFromDb(dr["LokalId"]);
            _Producent = SafeStringFromDb(dr["Producent"]);
            _ProducentKode = SafeStringFromDb(dr["ProducentKode"]);
            _RefFra = SafeStringFromDb(dr["RefFra"]);
            _RefTekst = SafeStringFromDb(dr["RefTekst"]);
            _RefTil = SafeStringFromDb(dr["RefTil"]);
            _Speciale = SafeStringFromDb(dr["Speciale"]);
            _Vaerdi = SafeStringFromDb(dr["Vaerdi"]);
            _Ydernr = SafeStringFromDb(dr["Ydernr"]);
            _Brev_Id = SafeNullableFromDb<int>(dr["Brev_Id"]);
            // Goes through the _Operator property setter, which stores the value in __Operator.
            _Operator = SafeNullableFromDb<int>(dr["_Operator"]);
            // The column must hold boxed Int32 values, because the unboxing in
            // SafeNullableFromDb<int> throws for any other type, such as a Boolean.
            _Slettet = NullableBoolFromNullableInt(SafeNullableFromDb<int>(dr["Slettet"]));
            _HaendelsesTidspunkt = SafeNullableFromDb<DateTime>(dr["HaendelsesTidspunkt"]);
            _Modtaget = SafeNullableFromDb<DateTime>(dr["Modtaget"]);
            _Opdateret = SafeNullableFromDb<DateTime>(dr["Opdateret"]);
            _ProevetagningsTidspunkt = SafeNullableFromDb<DateTime>(dr["ProevetagningsTidspunkt"]);

        }

        /// <summary>
        /// Keeps null as null, 0 becomes false, and any other value becomes true, so 1 and -1 both
        /// give true.
        /// </summary>
        private bool? NullableBoolFromNullableInt(int? nint)
        {
            if (!nint.HasValue) return null;
            return nint == 0 ? false : true;
        }

        /// <summary>
        /// C# null passes through as null because Convert.IsDBNull(null) is false; a non-string
        /// value such as a boxed int throws InvalidCastException on the cast.
        /// </summary>
        private string SafeStringFromDb(object obj)
        {
            return Convert.IsDBNull(obj) ? null : (string)obj;
        }
        /// <summary>
        /// Unboxes, so the stored type must be exactly T: a boxed Int32 with T = int gives 5 for 5,
        /// while a boxed Int64 throws InvalidCastException. DBNull and C# null both give null.
        /// </summary>
        public static T? SafeNullableFromDb<T>(object obj) where T : struct
        {
            return obj is DBNull ? null : (T?)obj;
        }

        #region Properties
        /// <summary>
        /// Each setter in this region stores the new value only when it differs from the current
        /// one, using string value equality or lifted nullable comparison, where null equals null
        /// and null differs from any value.
        /// </summary>
        public string DB_Id { get { return _DB_Id; }
            set
            {
                if (_DB_Id != value)
                {
                    _DB_Id = value;
                }
            }
        }

        public int S_Id
        {
            get { return _S_Id; }
            set
            {
                if (_S_Id != value)
                {
                    _S_Id = value;
                }
            }
        }

        public DateTime? Modtaget
        {
            get { return _Modtaget; }
            set
            {
                if (_Modtaget != value)
                {
                    _Modtaget = value;
                }
            }
        }

        public DateTime? Opdateret
        {
            get { return _Opdateret; }
            set
            {
                if (_Opdateret != value)
                {
                    _Opdateret = value;
                }
            }
        }

        public int? Brev_Id
        {
            get { return _Brev_Id; }
            set
            {
                if (_Brev_Id != value)
                {
                    _Brev_Id = value;
                }
            }
        }

        public string LokalId
        {
            get { return _LokalId; }
            set
            {
                if (_LokalId != value)
                {
                    _LokalId = value;
                }
            }
        }

        /// <summary>
        /// Can be set to null as well as true or false, matching the three outcomes of
        /// NullableBoolFromNullableInt.
        /// </summary>
        public bool? Slettet
        {
            get { return _Slettet; }
            set
            {
                if (_Slettet != value)
                {
                    _Slettet = value;
                }
            }
        }

        public DateTime? HaendelsesTidspunkt
        {
            get { return _HaendelsesTidspunkt; }
            set
            {
                if (_HaendelsesTidspunkt != value)
                {
                    _HaendelsesTidspunkt = value;
                }
            }
        }

        public string Ydernr
        {
            get { return _Ydernr; }
            set
            {
                if (_Ydernr != value)
                {
                    _Ydernr = value;
                }
            }
        }

        public string Speciale
        {
            get { return _Speciale; }
            set
            {
                if (_Speciale != value)
                {
                    _Speciale = value;
                }
            }
        }

        public string Initialer
        {
            get { return _Initialer; }
            set
            {
                if (_Initialer != value)
                {
                    _Initialer = value;
                }
            }
        }

        public string EgenLaegeYdernr
        {
            get { return _EgenLaegeYdernr; }
            set
            {
                if (_EgenLaegeYdernr != value)
                {
                    _EgenLaegeYdernr = value;
                }
            }
        }

        public string EgenLaegeInitialer
        {
            get { return _EgenLaegeInitialer; }
            set
            {
                if (_EgenLaegeInitialer != value)
                {
                    _EgenLaegeInitialer = value;
                }
            }
        }

        /// <summary>
        /// Holds the integer read from the Cpr column, or null when the column held DBNull.
        /// </summary>
        public int? Cpr
        {
            get { return _Cpr; }
            set
            {
                if (_Cpr != value)
                {
                    _Cpr = value;
                }
            }
        }

        public string Kode
        {
            get { return _Kode; }
            set
            {
                if (_Kode != value)
                {
                    _Kode = value;
                }
            }
        }

        public string KodeAnsvarlig
        {
            get { return _KodeAnsvarlig; }
            set
            {
                if (_KodeAnsvarlig != value)
                {
                    _KodeAnsvarlig = value;
                }
            }
        }

        public string KodeBetydning
        {
            get { return _KodeBetydning; }
            set
            {
                if (_KodeBetydning != value)
                {
                    _KodeBetydning = value;
                }
            }
        }

        public string ProducentKode
        {
            get { return _ProducentKode; }
            set
            {
                if (_ProducentKode != value)
                {
                    _ProducentKode = value;
                }
            }
        }

        public string Producent
        {
            get { return _Producent; }
            set
            {
                if (_Producent != value)
                {
                    _Producent = value;
                }
            }
        }

        /// <summary>
        /// The property name starts with an underscore, matching the "_Operator" column name used
        /// in the constructor.
        /// </summary>
        public int? _Operator
        {
            get { return __Operator; }
            set
            {
                if (__Operator != value)
                {
                    __Operator = value;
                }
            }
        }

        public string Vaerdi
        {
            get { return _Vaerdi; }
            set
            {
                if (_Vaerdi != value)
                {
                    _Vaerdi = value;
                }
            }
        }

        public string Enhed
        {
            get { return _Enhed; }
            set
            {
                if (_Enhed != value)
                {
                    _Enhed = value;
                }
            }
        }

        public string RefFra
        {
            get { return _RefFra; }
            set
            {
                if (_RefFra != value)
                {
                    _RefFra = value;
                }
            }
        }

        public string RefTil
        {
            get { return _RefTil; }
            set
            {
                if (_RefTil != value)
                {
                    _RefTil = value;
                }
            }
        }

        public string RefTekst
        {
            get { return _RefTekst; }
            set
            {
                if (_RefTekst != value)
                {
                    _RefTekst = value;
                }
            }
        }

        public string Abnorm
        {
            get { return _Abnorm; }
            set
            {
                if (_Abnorm != value)
                {
                    _Abnorm = value;
                }
            }
        }

        /// <summary>
        /// Like the other DateTime? properties, this is null when the column held DBNull, and
        /// otherwise holds the DateTime stored in the row.
        /// </summary>
        public DateTime? ProevetagningsTidspunkt
        {
            get { return _ProevetagningsTidspunkt; }
            set
            {
                if (_ProevetagningsTidspunkt != value)
                {
                    _ProevetagningsTidspunkt = value;
                }
            }
        }
        #endregion


        /// <summary>
        /// Has an empty body and is called once, at the start of the DataRow constructor.
        /// </summary>
        private void Initialize()
        {
        }

        /// <summary>
        /// Keeps input order, so result[i] comes from laboratorieVaerdiRows[i]; an empty list gives
        /// an empty list and a null list throws at the foreach.
        /// </summary>
        public static List<LaboratorieVaerdi> ConvertLaboratorieVaerdiRows(List<DataRow> laboratorieVaerdiRows)
        {
            List<LaboratorieVaerdi> retur = new List<LaboratorieVaerdi>();
            foreach (DataRow dataRow in laboratorieVaerdiRows)
            {
                // If any row fails to convert, the exception leaves the method and the rows
                // converted so far are not returned.
                retur.Add(new LaboratorieVaerdi(dataRow));
            }
            return retur;
        }
    }
}
