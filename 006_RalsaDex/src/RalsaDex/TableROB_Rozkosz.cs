using KMPRuntime.Database;

namespace RalsaDex
{
    /**
     * <summary>Auto generated object for accessing <c>a_rob27b</c> table.</summary>
     */
    public class TableROB_Rozkosz : ISqlTable
    {
        /// <summary>Version string for format storage for column 10. Changes in the version format will not alter current data.</summary>
        /// <remarks>This string indicates the format to be used for formating and parsing the data to the database.</remarks>
        private const string format_MPKKlucz = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";

        /// <summary>Version string for format storage for column 11. Changes in the version format will not alter current data.</summary>
        /// <remarks>This string indicates the format to be used for formating and parsing the data to the database.</remarks>
        private const string format_GrZdZdarzKlucz = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";

        /// <summary>Version string for format storage for column 12. Changes in the version format will not alter current data.</summary>
        /// <remarks>This string indicates the format to be used for formating and parsing the data to the database.</remarks>
        private const string format_MPKNSKUP = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";

        /// <summary>Version string for format storage for column 18. Changes in the version format will not alter current data.</summary>
        /// <remarks>This string indicates the format to be used for formating and parsing the data to the database.</remarks>
        private const string format_SaBledy = "X";

        /// <summary>Static database name for this table.</summary>
        private static string databaseName = "INFRA_ROB";

        /// <summary>Source name for this table.</summary>
        private static string origSourceName = "a_rob27b";

        /// <summary>Temporary storage for alternate source names in case the default is not to be used. Use SetSource() to modify this stack.</summary>
        private static System.Collections.Generic.List<string> tempSourceName = new System.Collections.Generic.List<string>();

        /// <summary>Where filter to use when reading from the source, if empty no additional filtering will be applied.</summary>
        private string whereFilter = null;

        /// <summary>Fields to select when reading from the source, if empty all fields of the source will be selected.</summary>
        private string fields = null;

        /// <summary>Order to use when reading from the source, if empty the key order will be used by default.</summary>
        private string order = null;

        /// <summary>Database view for places that need to loop over rows.</summary>
        private System.Data.DataRowView dataRowView = null;

        /// <summary>Optional identity storage variable for value "SyZak".</summary>
        private System.Nullable<int> identitySyZak = null;

        /// <summary>Optional identity storage variable for value "SyStan".</summary>
        private System.Nullable<int> identitySyStan = null;

        /// <summary>Optional identity storage variable for value "MPK1Klucz".</summary>
        private string identityMPKKlucz = null;

        /// <summary>Optional identity storage variable for value "GrZdZdarzKlucz".</summary>
        private string identityGrZdZdarzKlucz = null;

        /// <summary>Optional identity storage variable for value "KRST".</summary>
        private System.Nullable<int> identityKRST = null;

        /// <summary>Optional identity storage variable for value "NrInw".</summary>
        private string identityNrInw = null;

        #region Public data access objects which provide fixed format and source access.

        /// <summary>Data access object <c>KRST</c> for column #1.</summary>
        private DataKRST data_KRST = new DataKRST();

        /// <summary>Data access object <c>NrInw</c> for column #2.</summary>
        private DataS_Indeks data_NrInw = new DataS_Indeks();

        /// <summary>Data access object <c>NrKol</c> for column #3.</summary>
        private DataNumer data_NrKol = new DataNumer();

        /// <summary>Data access object <c>SyZak</c> for column #4.</summary>
        private DataSY_zakladu_Z data_SyZak = new DataSY_zakladu_Z();

        /// <summary>Data access object <c>SyStan</c> for column #5.</summary>
        private DataKonto_anal_ data_SyStan = new DataKonto_anal_();

        /// <summary>Data access object <c>SyMod</c> for column #6.</summary>
        private DataKonto_anal_ data_SyMod = new DataKonto_anal_();

        /// <summary>Data access object <c>AmBil</c> for column #7.</summary>
        private DataS_Kwota data_AmBil = new DataS_Kwota();

        /// <summary>Data access object <c>AmPod</c> for column #8.</summary>
        private DataS_Kwota data_AmPod = new DataS_Kwota();

        /// <summary>Data access object <c>AmNKUP</c> for column #9.</summary>
        private DataS_Kwota data_AmNKUP = new DataS_Kwota();

        /// <summary>Data access object <c>MPKKlucz</c> for column #10.</summary>
        public string field_MPKKlucz = KMPRuntime.Lang.Language.ZeroStr("", TableROB_Rozkosz.format_MPKKlucz);

        /// <summary>Data access object <c>GrZdZdarzKlucz</c> for column #11.</summary>
        public string field_GrZdZdarzKlucz = KMPRuntime.Lang.Language.ZeroStr("", TableROB_Rozkosz.format_GrZdZdarzKlucz);

        /// <summary>Data access object <c>MPKNSKUP</c> for column #12.</summary>
        public string field_MPKNSKUP = KMPRuntime.Lang.Language.ZeroStr("", TableROB_Rozkosz.format_MPKNSKUP);

        /// <summary>Data access object <c>GrZdNSKUP</c> for column #13.</summary>
        private DataSymb_GRZ data_GrZdNSKUP = new DataSymb_GRZ();

        /// <summary>Data access object <c>SyZdarzNSKUP</c> for column #14.</summary>
        private DataSYMB_Zdarzenia data_SyZdarzNSKUP = new DataSYMB_Zdarzenia();

        /// <summary>Data access object <c>WNP</c> for column #15.</summary>
        private DataTak_Nie_P data_WNP = new DataTak_Nie_P();

        /// <summary>Data access object <c>SyGrWNP</c> for column #16.</summary>
        private DataSySlownik data_SyGrWNP = new DataSySlownik();

        /// <summary>Data access object <c>Nazwa</c> for column #17.</summary>
        private DataNZ_asortymentu data_Nazwa = new DataNZ_asortymentu();

        /// <summary>Data access object <c>SaBledy</c> for column #18.</summary>
        public bool field_SaBledy = false;

        /// <summary>Data access object <c>Kol8</c> for column #19.</summary>
        private DataS_Kwota data_Kol8 = new DataS_Kwota();

        /// <summary>Data access object <c>Kol9</c> for column #20.</summary>
        private DataS_Kwota data_Kol9 = new DataS_Kwota();

        /// <summary>Data access object <c>WartPolis</c> for column #21.</summary>
        private DataS_Kwota data_WartPolis = new DataS_Kwota();

        #endregion

        #region Public dirty flags

        /// <summary>Dirty flag for column #10.</summary>
        public bool isDirty_MPKKlucz = false;

        /// <summary>Dirty flag for column #11.</summary>
        public bool isDirty_GrZdZdarzKlucz = false;

        /// <summary>Dirty flag for column #12.</summary>
        public bool isDirty_MPKNSKUP = false;

        /// <summary>Dirty flag for column #18.</summary>
        public bool isDirty_SaBledy = false;

        #endregion

        #region Public data change event listeners.

        /// <summary>Event listener for when field 10 is modified by code.</summary> 
        public event System.EventHandler eventUpdate_MPKKlucz;

        /// <summary>Event listener for when field 11 is modified by code.</summary> 
        public event System.EventHandler eventUpdate_GrZdZdarzKlucz;

        /// <summary>Event listener for when field 12 is modified by code.</summary> 
        public event System.EventHandler eventUpdate_MPKNSKUP;

        /// <summary>Event listener for when field 18 is modified by code.</summary> 
        public event System.EventHandler eventUpdate_SaBledy;

        #endregion

        #region Public column properties

        /// <summary>Data access for column <c>KRST</c>.</summary>
        public virtual DataKRST KRST
        {
            get { return data_KRST; }
        }

        /// <summary>Data access for column <c>NrInw</c>.</summary>
        public virtual DataS_Indeks NrInw
        {
            get { return data_NrInw; }
        }

        /// <summary>Data access for column <c>NrKol</c>.</summary>
        public virtual DataNumer NrKol
        {
            get { return data_NrKol; }
        }

        /// <summary>Data access for column <c>SyZak</c>.</summary>
        public virtual DataSY_zakladu_Z SyZak
        {
            get { return data_SyZak; }
        }

        /// <summary>Data access for column <c>SyStan</c>.</summary>
        public virtual DataKonto_anal_ SyStan
        {
            get { return data_SyStan; }
        }

        /// <summary>Data access for column <c>SyMod</c>.</summary>
        public virtual DataKonto_anal_ SyMod
        {
            get { return data_SyMod; }
        }

        /// <summary>Data access for column <c>AmBil</c>.</summary>
        public virtual DataS_Kwota AmBil
        {
            get { return data_AmBil; }
        }

        /// <summary>Data access for column <c>AmPod</c>.</summary>
        public virtual DataS_Kwota AmPod
        {
            get { return data_AmPod; }
        }

        /// <summary>Data access for column <c>AmNKUP</c>.</summary>
        public virtual DataS_Kwota AmNKUP
        {
            get { return data_AmNKUP; }
        }

        /// <summary>Format string for column <c>MPKKlucz</c>.</summary>
        public virtual string FormatMPKKlucz
        {
            get { return format_MPKKlucz; }
        }

        /// <summary>Value of column <c>MPKKlucz</c>; setting a changed value marks it dirty and raises the update event.</summary>
        public virtual string MPKKlucz
        {
            get { return field_MPKKlucz; }
            set
            {
                // The value is normalised with ZeroStr before the comparison, so assigning the
                // same text in a different form does not mark the field dirty or raise the event.
                if (field_MPKKlucz != KMPRuntime.Lang.Language.ZeroStr(value, format_MPKKlucz)) {
                    // Only the normalised form is stored, so the field always holds text in the
                    // format of format_MPKKlucz.
                    field_MPKKlucz = KMPRuntime.Lang.Language.ZeroStr(value, format_MPKKlucz);
                    isDirty_MPKKlucz = true;
                    // The event fires only on a real change, after the dirty flag is set, so
                    // handlers see the field already marked dirty.
                    if (eventUpdate_MPKKlucz != null) {
                        eventUpdate_MPKKlucz(this, null);
                    }
                }
            }
        }

        /// <summary>Format string for column <c>GrZdZdarzKlucz</c>.</summary>
        public virtual string FormatGrZdZdarzKlucz
        {
            get { return format_GrZdZdarzKlucz; }
        }

        /// <summary>Value of column <c>GrZdZdarzKlucz</c>; setting a changed value marks it dirty and raises the update event.</summary>
        public virtual string GrZdZdarzKlucz
        {
            get { return field_GrZdZdarzKlucz; }
            set
            {
                // The value is normalised with ZeroStr before the comparison, like MPKKlucz, so a
                // change only in form is ignored.
                if (field_GrZdZdarzKlucz != KMPRuntime.Lang.Language.ZeroStr(value, format_GrZdZdarzKlucz)) {
                    field_GrZdZdarzKlucz = KMPRuntime.Lang.Language.ZeroStr(value, format_GrZdZdarzKlucz);
                    isDirty_GrZdZdarzKlucz = true;
                    if (eventUpdate_GrZdZdarzKlucz != null) {
                        eventUpdate_GrZdZdarzKlucz(this, null);
                    }
                }
            }
        }

        /// <summary>Format string for column <c>MPKNSKUP</c>.</summary>
        public virtual string FormatMPKNSKUP
        {
            get { return format_MPKNSKUP; }
        }

        /// <summary>Value of column <c>MPKNSKUP</c>; setting a changed value marks it dirty and raises the update event.</summary>
        public virtual string MPKNSKUP
        {
            get { return field_MPKNSKUP; }
            set
            {
                // The value is normalised with ZeroStr before the comparison, so a change only in
                // form is ignored.
                if (field_MPKNSKUP != KMPRuntime.Lang.Language.ZeroStr(value, format_MPKNSKUP)) {
                    field_MPKNSKUP = KMPRuntime.Lang.Language.ZeroStr(value, format_MPKNSKUP);
                    isDirty_MPKNSKUP = true;
                    if (eventUpdate_MPKNSKUP != null) {
                        eventUpdate_MPKNSKUP(this, null);
                    }
                }
            }
        }

        /// <summary>Data access for column <c>GrZdNSKUP</c>.</summary>
        public virtual DataSymb_GRZ GrZdNSKUP
        {
            get { return data_GrZdNSKUP; }
        }

        /// <summary>Data access for column <c>SyZdarzNSKUP</c>.</summary>
        public virtual DataSYMB_Zdarzenia SyZdarzNSKUP
        {
            get { return data_SyZdarzNSKUP; }
        }

        /// <summary>Data access for column <c>WNP</c>.</summary>
        public virtual DataTak_Nie_P WNP
        {
            get { return data_WNP; }
        }

        /// <summary>Data access for column <c>SyGrWNP</c>.</summary>
        public virtual DataSySlownik SyGrWNP
        {
            get { return data_SyGrWNP; }
        }

        /// <summary>Data access for column <c>Nazwa</c>.</summary>
        public virtual DataNZ_asortymentu Nazwa
        {
            get { return data_Nazwa; }
        }

        /// <summary>Format string for column <c>SaBledy</c>.</summary>
        public virtual string FormatSaBledy
        {
            get { return format_SaBledy; }
        }

        /// <summary>Value of column <c>SaBledy</c>; setting a changed value marks it dirty and raises the update event.</summary>
        public virtual bool SaBledy
        {
            get { return field_SaBledy; }
            set
            {
                // A bool needs no normalising, so a plain inequality decides whether the field is
                // dirty.
                if (field_SaBledy != value) {
                    field_SaBledy = value;
                    isDirty_SaBledy = true;
                    if (eventUpdate_SaBledy != null) {
                        eventUpdate_SaBledy(this, null);
                    }
                }
            }
        }

        /// <summary>Formatted text access for column <c>SaBledy</c>.</summary>
        public virtual string SaBledy_String
        {
            get { return KMPRuntime.Lang.Language.Str(SaBledy, format_SaBledy); }
            // The text is parsed using format_SaBledy and then goes through the SaBledy setter, so
            // the dirty flag and event work the same way as a direct assignment.
            set { SaBledy = KMPRuntime.Lang.Language.ValBool(value, format_SaBledy, null, false); }
        }

        /// <summary>Data access for column <c>Kol8</c>.</summary>
        public virtual DataS_Kwota Kol8
        {
            get { return data_Kol8; }
        }

        /// <summary>Data access for column <c>Kol9</c>.</summary>
        public virtual DataS_Kwota Kol9
        {
            get { return data_Kol9; }
        }

        /// <summary>Data access for column <c>WartPolis</c>.</summary>
        public virtual DataS_Kwota WartPolis
        {
            get { return data_WartPolis; }
        }

        #endregion

        #region Data access functions

        /// <summary>Clears idententy information.</summary>
        public virtual void ResetIdentity()
        {
            // Clearing the identity makes HasIdentity true, so the next Write inserts a new row.
            dataRowView           = null;
            identitySyZak         = null;
            identitySyStan        = null;
            identityMPKKlucz      = null;
            identityGrZdZdarzKlucz = null;
            identityKRST          = null;
            identityNrInw         = null;
        }

        /// <summary>Reads identity based on the current view.</summary>
        /// <param name="dataRowView">Data view to use for reading key column values.</param>
        public virtual void ReadIdentity(System.Data.DataRowView dataRowView)
        {
            // The view is kept so that Update can write changed values back into it.
            this.dataRowView      = dataRowView;
            // The SQL column MPK1Klucz fills identityMPKKlucz. Property and column names differ
            // for this key only.
            identitySyZak         = KMPRuntime.Database.Storage.DbIntegerToInt   (dataRowView[ "SyZak"         ]);
            identitySyStan        = KMPRuntime.Database.Storage.DbIntegerToInt   (dataRowView[ "SyStan"        ]);
            identityMPKKlucz      = KMPRuntime.Database.Storage.DbStringToString (dataRowView[ "MPK1Klucz"     ]);
            identityGrZdZdarzKlucz = KMPRuntime.Database.Storage.DbStringToString (dataRowView[ "GrZdZdarzKlucz" ]);
            identityKRST          = KMPRuntime.Database.Storage.DbIntegerToInt   (dataRowView[ "KRST"          ]);
            identityNrInw         = KMPRuntime.Database.Storage.DbStringToString (dataRowView[ "NrInw"         ]);
        }

        /// <summary>Based on code set values, updates the current identity value to match.</summary>
        private void UpdateIdentity()
        {
            // The identity is copied from the raw fields rather than the properties. This is the
            // same storage the key columns were written from.
            identitySyZak          = SyZak     .field_SY_zakladu_Z;
            identitySyStan         = SyStan    .field_Konto_anal_;
            identityMPKKlucz       = field_MPKKlucz;
            identityGrZdZdarzKlucz = field_GrZdZdarzKlucz;
            identityKRST           = KRST      .field_KRST;
            identityNrInw          = NrInw     .field_S_Indeks;
        }

        #region Column read functions

        /// <summary>Typed variable access read for column <c>KRST</c> in view row.</summary>
        /// <remarks>KRST: ROB Rozkosz</remarks>
        /// <param name="dataRowView">View target role to read from.</param>
        public virtual void ReadKRST(System.Data.DataRowView dataRowView)
        {
            KRST.KRST                     = KMPRuntime.Database.Storage.DbIntegerToInt    (dataRowView[ "KRST"          ]);
        }

        /// <summary>Typed variable access read for column <c>NrInw</c> in view row.</summary>
        /// <remarks>NrInw: ROB Rozkosz</remarks>
        /// <param name="dataRowView">View target role to read from.</param>
        public virtual void ReadNrInw(System.Data.DataRowView dataRowView)
        {
            NrInw.S_Indeks                = KMPRuntime.Database.Storage.DbStringToString  (dataRowView[ "NrInw"         ]);
        }

        /// <summary>Typed variable access read for column <c>NrKol</c> in view row.</summary>
        /// <remarks>NrKol: ROB Rozkosz</remarks>
        /// <param name="dataRowView">View target role to read from.</param>
        public virtual void ReadNrKol(System.Data.DataRowView dataRowView)
        {
            NrKol.Numer                   = KMPRuntime.Database.Storage.DbIntegerToInt    (dataRowView[ "NrKol"         ]);
        }

        /// <summary>Typed variable access read for column <c>SyZak</c> in view row.</summary>
        /// <remarks>SyZak: ROB Rozkosz</remarks>
        /// <param name="dataRowView">View target role to read from.</param>
        public virtual void ReadSyZak(System.Data.DataRowView dataRowView)
        {
            SyZak.SY_zakladu_Z            = KMPRuntime.Database.Storage.DbIntegerToInt    (dataRowView[ "SyZak"         ]);
        }

        /// <summary>Typed variable access read for column <c>SyStan</c> in view row.</summary>
        /// <remarks>SyStan: ROB Rozkosz</remarks>
        /// <param name="dataRowView">View target role to read from.</param>
        public virtual void ReadSyStan(System.Data.DataRowView dataRowView)
        {
            SyStan.Konto_anal_            = KMPRuntime.Database.Storage.DbIntegerToInt    (dataRowView[ "SyStan"        ]);
        }

        /// <summary>Typed variable access read for column <c>SyMod</c> in view row.</summary>
        /// <remarks>SyMod: ROB Rozkosz</remarks>
        /// <param name="dataRowView">View target role to read from.</param>
        public virtual void ReadSyMod(System.Data.DataRowView dataRowView)
        {
            SyMod.Konto_anal_             = KMPRuntime.Database.Storage.DbIntegerToInt    (dataRowView[ "SyMod"         ]);
        }

        /// <summary>Typed variable access read for column <c>AmBil</c> in view row.</summary>
        /// <remarks>AmBil: ROB Rozkosz</remarks>
        /// <param name="dataRowView">View target role to read from.</param>
        public virtual void ReadAmBil(System.Data.DataRowView dataRowView)
        {
            AmBil.S_Kwota                 = KMPRuntime.Database.Storage.DbNumberToDecimal (dataRowView[ "AmBil"         ]);
        }

        /// <summary>Typed variable access read for column <c>AmPod</c> in view row.</summary>
        /// <remarks>AmPod: ROB Rozkosz</remarks>
        /// <param name="dataRowView">View target role to read from.</param>
        public virtual void ReadAmPod(System.Data.DataRowView dataRowView)
        {
            AmPod.S_Kwota                 = KMPRuntime.Database.Storage.DbNumberToDecimal (dataRowView[ "AmPod"         ]);
        }

        /// <summary>Typed variable access read for column <c>AmNKUP</c> in view row.</summary>
        /// <remarks>AmNKUP: ROB Rozkosz</remarks>
        /// <param name="dataRowView">View target role to read from.</param>
        public virtual void ReadAmNKUP(System.Data.DataRowView dataRowView)
        {
            AmNKUP.S_Kwota                = KMPRuntime.Database.Storage.DbNumberToDecimal (dataRowView[ "AmNKUP"        ]);
        }

        /// <summary>Typed variable access read for column <c>MPKKlucz</c> in view row.</summary>
        /// <remarks>MPKKlucz: ROB Rozkosz</remarks>
        /// <param name="dataRowView">View target role to read from.</param>
        public virtual void ReadMPKKlucz(System.Data.DataRowView dataRowView)
        {
            // This goes through the property setter, so reading a row marks MPKKlucz dirty when
            // the value differs from the current one. ResetDirty is needed after loading if only
            // real edits should count.
            MPKKlucz                      = KMPRuntime.Database.Storage.DbStringToString  (dataRowView[ "MPK1Klucz"    ]);
        }

        /// <summary>Typed variable access read for column <c>GrZdZdarzKlucz</c> in view row.</summary>
        /// <remarks>GrZdZdarzKlucz: ROB Rozkosz</remarks>
        /// <param name="dataRowView">View target role to read from.</param>
        public virtual void ReadGrZdZdarzKlucz(System.Data.DataRowView dataRowView)
        {
            GrZdZdarzKlucz                = KMPRuntime.Database.Storage.DbStringToString  (dataRowView[ "GrZdZdarzKlucz"]);
        }

        /// <summary>Typed variable access read for column <c>MPKNSKUP</c> in view row.</summary>
        /// <remarks>MPKNSKUP: ROB Rozkosz</remarks>
        /// <param name="dataRowView">View target role to read from.</param>
        public virtual void ReadMPKNSKUP(System.Data.DataRowView dataRowView)
        {
            // The SQL column here is MPK1NSKUP. The value goes through the setter, so it is
            // normalised and may be marked dirty.
            MPKNSKUP                      = KMPRuntime.Database.Storage.DbStringToString  (dataRowView[ "MPK1NSKUP"    ]);
        }

        /// <summary>Typed variable access read for column <c>GrZdNSKUP</c> in view row.</summary>
        /// <remarks>GrZdNSKUP: ROB Rozkosz</remarks>
        /// <param name="dataRowView">View target role to read from.</param>
        public virtual void ReadGrZdNSKUP(System.Data.DataRowView dataRowView)
        {
            GrZdNSKUP.Symb_GRZ            = KMPRuntime.Database.Storage.DbStringToString  (dataRowView[ "GrZdNSKUP"    ]);
        }

        /// <summary>Typed variable access read for column <c>SyZdarzNSKUP</c> in view row.</summary>
        /// <remarks>SyZdarzNSKUP: ROB Rozkosz</remarks>
        /// <param name="dataRowView">View target role to read from.</param>
        public virtual void ReadSyZdarzNSKUP(System.Data.DataRowView dataRowView)
        {
            SyZdarzNSKUP.SYMB_Zdarzenia   = KMPRuntime.Database.Storage.DbStringToString  (dataRowView[ "SyZdarzNSKUP" ]);
        }

        /// <summary>Typed variable access read for column <c>WNP</c> in view row.</summary>
        /// <remarks>WNP: ROB Rozkosz</remarks>
        /// <param name="dataRowView">View target role to read from.</param>
        public virtual void ReadWNP(System.Data.DataRowView dataRowView)
        {
            WNP.Tak_Nie_P                 = KMPRuntime.Database.Storage.DbBoolToBoolean   (dataRowView[ "WNP"          ]);
        }

        /// <summary>Typed variable access read for column <c>SyGrWNP</c> in view row.</summary>
        /// <remarks>SyGrWNP: ROB Rozkosz</remarks>
        /// <param name="dataRowView">View target role to read from.</param>
        public virtual void ReadSyGrWNP(System.Data.DataRowView dataRowView)
        {
            SyGrWNP.SySlownik             = KMPRuntime.Database.Storage.DbStringToString  (dataRowView[ "SyGrWNP"      ]);
        }

        /// <summary>Typed variable access read for column <c>Nazwa</c> in view row.</summary>
        /// <remarks>Nazwa: ROB Rozkosz</remarks>
        /// <param name="dataRowView">View target role to read from.</param>
        public virtual void ReadNazwa(System.Data.DataRowView dataRowView)
        {
            Nazwa.NZ_asortymentu          = KMPRuntime.Database.Storage.DbStringToString  (dataRowView[ "Nazwa"        ]);
        }

        /// <summary>Typed variable access read for column <c>SaBledy</c> in view row.</summary>
        /// <remarks>SaBledy: ROB Rozkosz</remarks>
        /// <param name="dataRowView">View target role to read from.</param>
        public virtual void ReadSaBledy(System.Data.DataRowView dataRowView)
        {
            // This goes through the setter, so a loaded value that differs from the current one
            // marks SaBledy dirty.
            SaBledy                       = KMPRuntime.Database.Storage.DbBoolToBoolean   (dataRowView[ "SaBledy"      ]);
        }

        /// <summary>Typed variable access read for column <c>Kol8</c> in view row.</summary>
        /// <remarks>Kol8: ROB Rozkosz</remarks>
        /// <param name="dataRowView">View target role to read from.</param>
        public virtual void ReadKol8(System.Data.DataRowView dataRowView)
        {
            Kol8.S_Kwota                  = KMPRuntime.Database.Storage.DbNumberToDecimal (dataRowView[ "Kol8"         ]);
        }

        /// <summary>Typed variable access read for column <c>Kol9</c> in view row.</summary>
        /// <remarks>Kol9: ROB Rozkosz</remarks>
        /// <param name="dataRowView">View target role to read from.</param>
        public virtual void ReadKol9(System.Data.DataRowView dataRowView)
        {
            Kol9.S_Kwota                  = KMPRuntime.Database.Storage.DbNumberToDecimal (dataRowView[ "Kol9"         ]);
        }

        /// <summary>Typed variable access read for column <c>WartPolis</c> in view row.</summary>
        /// <remarks>WartPolis: ROB Rozkosz</remarks>
        /// <param name="dataRowView">View target role to read from.</param>
        public virtual void ReadWartPolis(System.Data.DataRowView dataRowView)
        {
            WartPolis.S_Kwota             = KMPRuntime.Database.Storage.DbNumberToDecimal (dataRowView[ "WartPolis"    ]);
        }

        #endregion

        #region Value sanitization and application application functions

        /// <summary>Performs input parameter sanitization for column 1, Then stores in the database format.</summary>
        /// <remarks>KRST: ROB Rozkosz</remarks>
        /// <param name="val">Parameter prepared for sanitization</param>
        /// <return>Prepared and sanitized value to be written to the database</return>
        public virtual object PrepareKRST(decimal val)
        {
            // The cast to int drops the fractional part toward zero, for example 12.9 becomes 12
            // and -3.7 becomes -3. A value outside the int range throws OverflowException.
            return (int) val;
        }

        /// <summary>Performs input parameter sanitization for column 1, Then stores in the database format.</summary>
        /// <remarks>KRST: ROB Rozkosz</remarks>
        /// <param name="val">Parameter prepared for sanitization</param>
        /// <return>Prepared and sanitized value to be written to the database</return>
        public virtual object PrepareKRST(object val)
        {
            // A null value yields null and is never converted to zero.
            if (val == null)
            {
                return null;
            }

            // Any numeric input is first widened to decimal and then narrowed by the typed
            // overload, so every input is rounded the same way.
            return PrepareKRST(KMPRuntime.Database.Storage.NumberToDecimal(val));
        }

        /// <summary>Performs input parameter sanitization for column 2, Then stores in the database format.</summary>
        /// <remarks>NrInw: ROB Rozkosz</remarks>
        /// <param name="val">Parameter prepared for sanitization</param>
        /// <return>Prepared and sanitized value to be written to the database</return>
        public virtual object PrepareNrInw(string val)
        {
            return KMPRuntime.Database.Storage.StringToDbString(val);
        }

        /// <summary>Performs input parameter sanitization for column 2, Then stores in the database format.</summary>
        /// <remarks>NrInw: ROB Rozkosz</remarks>
        /// <param name="val">Parameter prepared for sanitization</param>
        /// <return>Prepared and sanitized value to be written to the database</return>
        public virtual object PrepareNrInw(object val)
        {
            if (val == null)
            {
                return null;
            }

            // A non-string value fails this cast with InvalidCastException. Only null is handled
            // before the cast.
            return PrepareNrInw((string) val);
        }

        /// <summary>Performs input parameter sanitization for column 3, Then stores in the database format.</summary>
        /// <remarks>NrKol: ROB Rozkosz</remarks>
        /// <param name="val">Parameter prepared for sanitization</param>
        /// <return>Prepared and sanitized value to be written to the database</return>
        public virtual object PrepareNrKol(decimal val)
        {
            // The cast to int drops the fractional part toward zero. A value outside the int range
            // throws OverflowException.
            return (int) val;
        }

        /// <summary>Performs input parameter sanitization for column 3, Then stores in the database format.</summary>
        /// <remarks>NrKol: ROB Rozkosz</remarks>
        /// <param name="val">Parameter prepared for sanitization</param>
        /// <return>Prepared and sanitized value to be written to the database</return>
        public virtual object PrepareNrKol(object val)
        {
            if (val == null)
            {
                return null;
            }

            return PrepareNrKol(KMPRuntime.Database.Storage.NumberToDecimal(val));
        }

        /// <summary>Performs input parameter sanitization for column 4, Then stores in the database format.</summary>
        /// <remarks>SyZak: ROB Rozkosz</remarks>
        /// <param name="val">Parameter prepared for sanitization</param>
        /// <return>Prepared and sanitized value to be written to the database</return>
        public virtual object PrepareSyZak(decimal val)
        {
            return (int) val;
        }

        /// <summary>Performs input parameter sanitization for column 4, Then stores in the database format.</summary>
        /// <remarks>SyZak: ROB Rozkosz</remarks>
        /// <param name="val">Parameter prepared for sanitization</param>
        /// <return>Prepared and sanitized value to be written to the database</return>
        public virtual object PrepareSyZak(object val)
        {
            if (val == null)
            {
                return null;
            }

            return PrepareSyZak(KMPRuntime.Database.Storage.NumberToDecimal(val));
        }

        /// <summary>Performs input parameter sanitization for column 5, Then stores in the database format.</summary>
        /// <remarks>SyStan: ROB Rozkosz</remarks>
        /// <param name="val">Parameter prepared for sanitization</param>
        /// <return>Prepared and sanitized value to be written to the database</return>
        public virtual object PrepareSyStan(decimal val)
        {
            return (int) val;
        }

        /// <summary>Performs input parameter sanitization for column 5, Then stores in the database format.</summary>
        /// <remarks>SyStan: ROB Rozkosz</remarks>
        /// <param name="val">Parameter prepared for sanitization</param>
        /// <return>Prepared and sanitized value to be written to the database</return>
        public virtual object PrepareSyStan(object val)
        {
            if (val == null)
            {
                return null;
            }

            return PrepareSyStan(KMPRuntime.Database.Storage.NumberToDecimal(val));
        }

        /// <summary>Performs input parameter sanitization for column 6, Then stores in the database format.</summary>
        /// <remarks>SyMod: ROB Rozkosz</remarks>
        /// <param name="val">Parameter prepared for sanitization</param>
        /// <return>Prepared and sanitized value to be written to the database</return>
        public virtual object PrepareSyMod(decimal val)
        {
            return (int) val;
        }

        /// <summary>Performs input parameter sanitization for column 6, Then stores in the database format.</summary>
        /// <remarks>SyMod: ROB Rozkosz</remarks>
        /// <param name="val">Parameter prepared for sanitization</param>
        /// <return>Prepared and sanitized value to be written to the database</return>
        public virtual object PrepareSyMod(object val)
        {
            if (val == null)
            {
                return null;
            }

            return PrepareSyMod(KMPRuntime.Database.Storage.NumberToDecimal(val));
        }

        /// <summary>Performs input parameter sanitization for column 7, Then stores in the database format.</summary>
        /// <remarks>AmBil: ROB Rozkosz</remarks>
        /// <param name="val">Parameter prepared for sanitization</param>
        /// <return>Prepared and sanitized value to be written to the database</return>
        public virtual object PrepareAmBil(decimal val)
        {
            // Amounts are passed through unchanged. Rounding to the two decimals of the
            // decimal(11,2) column happens in the database.
            return val;
        }

        /// <summary>Performs input parameter sanitization for column 7, Then stores in the database format.</summary>
        /// <remarks>AmBil: ROB Rozkosz</remarks>
        /// <param name="val">Parameter prepared for sanitization</param>
        /// <return>Prepared and sanitized value to be written to the database</return>
        public virtual object PrepareAmBil(object val)
        {
            if (val == null)
            {
                return null;
            }

            return PrepareAmBil(KMPRuntime.Database.Storage.NumberToDecimal(val));
        }

        /// <summary>Performs input parameter sanitization for column 8, Then stores in the database format.</summary>
        /// <remarks>AmPod: ROB Rozkosz</remarks>
        /// <param name="val">Parameter prepared for sanitization</param>
        /// <return>Prepared and sanitized value to be written to the database</return>
        public virtual object PrepareAmPod(decimal val)
        {
            return val;
        }

        /// <summary>Performs input parameter sanitization for column 8, Then stores in the database format.</summary>
        /// <remarks>AmPod: ROB Rozkosz</remarks>
        /// <param name="val">Parameter prepared for sanitization</param>
        /// <return>Prepared and sanitized value to be written to the database</return>
        public virtual object PrepareAmPod(object val)
        {
            if (val == null)
            {
                return null;
            }

            return PrepareAmPod(KMPRuntime.Database.Storage.NumberToDecimal(val));
        }

        /// <summary>Performs input parameter sanitization for column 9, Then stores in the database format.</summary>
        /// <remarks>AmNKUP: ROB Rozkosz</remarks>
        /// <param name="val">Parameter prepared for sanitization</param>
        /// <return>Prepared and sanitized value to be written to the database</return>
        public virtual object PrepareAmNKUP(decimal val)
        {
            return val;
        }

        /// <summary>Performs input parameter sanitization for column 9, Then stores in the database format.</summary>
        /// <remarks>AmNKUP: ROB Rozkosz</remarks>
        /// <param name="val">Parameter prepared for sanitization</param>
        /// <return>Prepared and sanitized value to be written to the database</return>
        public virtual object PrepareAmNKUP(object val)
        {
            if (val == null)
            {
                return null;
            }

            return PrepareAmNKUP(KMPRuntime.Database.Storage.NumberToDecimal(val));
        }

        /// <summary>Performs input parameter sanitization for column 10, Then stores in the database format.</summary>
        /// <remarks>MPKKlucz: ROB Rozkosz</remarks>
        /// <param name="val">Parameter prepared for sanitization</param>
        /// <return>Prepared and sanitized value to be written to the database</return>
        public virtual object PrepareMPKKlucz(string val)
        {
            return KMPRuntime.Database.Storage.StringToDbString(val);
        }

        /// <summary>Performs input parameter sanitization for column 10, Then stores in the database format.</summary>
        /// <remarks>MPKKlucz: ROB Rozkosz</remarks>
        /// <param name="val">Parameter prepared for sanitization</param>
        /// <return>Prepared and sanitized value to be written to the database</return>
        public virtual object PrepareMPKKlucz(object val)
        {
            if (val == null)
            {
                return null;
            }

            return PrepareMPKKlucz((string) val);
        }

        /// <summary>Performs input parameter sanitization for column 11, Then stores in the database format.</summary>
        /// <remarks>GrZdZdarzKlucz: ROB Rozkosz</remarks>
        /// <param name="val">Parameter prepared for sanitization</param>
        /// <return>Prepared and sanitized value to be written to the database</return>
        public virtual object PrepareGrZdZdarzKlucz(string val)
        {
            return KMPRuntime.Database.Storage.StringToDbString(val);
        }

        /// <summary>Performs input parameter sanitization for column 11, Then stores in the database format.</summary>
        /// <remarks>GrZdZdarzKlucz: ROB Rozkosz</remarks>
        /// <param name="val">Parameter prepared for sanitization</param>
        /// <return>Prepared and sanitized value to be written to the database</return>
        public virtual object PrepareGrZdZdarzKlucz(object val)
        {
            if (val == null)
            {
                return null;
            }

            return PrepareGrZdZdarzKlucz((string) val);
        }

        /// <summary>Performs input parameter sanitization for column 12, Then stores in the database format.</summary>
        /// <remarks>MPKNSKUP: ROB Rozkosz</remarks>
        /// <param name="val">Parameter prepared for sanitization</param>
        /// <return>Prepared and sanitized value to be written to the database</return>
        public virtual object PrepareMPKNSKUP(string val)
        {
            return KMPRuntime.Database.Storage.StringToDbString(val);
        }

        /// <summary>Performs input parameter sanitization for column 12, Then stores in the database format.</summary>
        /// <remarks>MPKNSKUP: ROB Rozkosz</remarks>
        /// <param name="val">Parameter prepared for sanitization</param>
        /// <return>Prepared and sanitized value to be written to the database</return>
        public virtual object PrepareMPKNSKUP(object val)
        {
            if (val == null)
            {
                return null;
            }

            return PrepareMPKNSKUP((string) val);
        }

        /// <summary>Performs input parameter sanitization for column 13, Then stores in the database format.</summary>
        /// <remarks>GrZdNSKUP: ROB Rozkosz</remarks>
        /// <param name="val">Parameter prepared for sanitization</param>
        /// <return>Prepared and sanitized value to be written to the database</return>
        public virtual object PrepareGrZdNSKUP(string val)
        {
            return KMPRuntime.Database.Storage.StringToDbString(val);
        }

        /// <summary>Performs input parameter sanitization for column 13, Then stores in the database format.</summary>
        /// <remarks>GrZdNSKUP: ROB Rozkosz</remarks>
        /// <param name="val">Parameter prepared for sanitization</param>
        /// <return>Prepared and sanitized value to be written to the database</return>
        public virtual object PrepareGrZdNSKUP(object val)
        {
            if (val == null)
            {
                return null;
            }

            return PrepareGrZdNSKUP((string) val);
        }

        /// <summary>Performs input parameter sanitization for column 14, Then stores in the database format.</summary>
        /// <remarks>SyZdarzNSKUP: ROB Rozkosz</remarks>
        /// <param name="val">Parameter prepared for sanitization</param>
        /// <return>Prepared and sanitized value to be written to the database</return>
        public virtual object PrepareSyZdarzNSKUP(string val)
        {
            return KMPRuntime.Database.Storage.StringToDbString(val);
        }

        /// <summary>Performs input parameter sanitization for column 14, Then stores in the database format.</summary>
        /// <remarks>SyZdarzNSKUP: ROB Rozkosz</remarks>
        /// <param name="val">Parameter prepared for sanitization</param>
        /// <return>Prepared and sanitized value to be written to the database</return>
        public virtual object PrepareSyZdarzNSKUP(object val)
        {
            if (val == null)
            {
                return null;
            }

            return PrepareSyZdarzNSKUP((string) val);
        }

        /// <summary>Performs input parameter sanitization for column 15, Then stores in the database format.</summary>
        /// <remarks>WNP: ROB Rozkosz</remarks>
        /// <param name="val">Parameter prepared for sanitization</param>
        /// <return>Prepared and sanitized value to be written to the database</return>
        public virtual object PrepareWNP(bool val)
        {
            return KMPRuntime.Database.Storage.BooleanToDbBit(val);
        }

        /// <summary>Performs input parameter sanitization for column 15, Then stores in the database format.</summary>
        /// <remarks>WNP: ROB Rozkosz</remarks>
        /// <param name="val">Parameter prepared for sanitization</param>
        /// <return>Prepared and sanitized value to be written to the database</return>
        public virtual object PrepareWNP(object val)
        {
            if (val == null)
            {
                return null;
            }

            // Unboxing accepts only a boxed bool. Other types throw InvalidCastException.
            return PrepareWNP((bool) val);
        }

        /// <summary>Performs input parameter sanitization for column 16, Then stores in the database format.</summary>
        /// <remarks>SyGrWNP: ROB Rozkosz</remarks>
        /// <param name="val">Parameter prepared for sanitization</param>
        /// <return>Prepared and sanitized value to be written to the database</return>
        public virtual object PrepareSyGrWNP(string val)
        {
            return KMPRuntime.Database.Storage.StringToDbString(val);
        }

        /// <summary>Performs input parameter sanitization for column 16, Then stores in the database format.</summary>
        /// <remarks>SyGrWNP: ROB Rozkosz</remarks>
        /// <param name="val">Parameter prepared for sanitization</param>
        /// <return>Prepared and sanitized value to be written to the database</return>
        public virtual object PrepareSyGrWNP(object val)
        {
            if (val == null)
            {
                return null;
            }

            return PrepareSyGrWNP((string) val);
        }

        /// <summary>Performs input parameter sanitization for column 17, Then stores in the database format.</summary>
        /// <remarks>Nazwa: ROB Rozkosz</remarks>
        /// <param name="val">Parameter prepared for sanitization</param>
        /// <return>Prepared and sanitized value to be written to the database</return>
        public virtual object PrepareNazwa(string val)
        {
            return KMPRuntime.Database.Storage.StringToDbString(val);
        }

        /// <summary>Performs input parameter sanitization for column 17, Then stores in the database format.</summary>
        /// <remarks>Nazwa: ROB Rozkosz</remarks>
        /// <param name="val">Parameter prepared for sanitization</param>
        /// <return>Prepared and sanitized value to be written to the database</return>
        public virtual object PrepareNazwa(object val)
        {
            if (val == null)
            {
                return null;
            }

            return PrepareNazwa((string) val);
        }

        /// <summary>Performs input parameter sanitization for column 18, Then stores in the database format.</summary>
        /// <remarks>SaBledy: ROB Rozkosz</remarks>
        /// <param name="val">Parameter prepared for sanitization</param>
        /// <return>Prepared and sanitized value to be written to the database</return>
        public virtual object PrepareSaBledy(bool val)
        {
            return KMPRuntime.Database.Storage.BooleanToDbBit(val);
        }

        /// <summary>Performs input parameter sanitization for column 18, Then stores in the database format.</summary>
        /// <remarks>SaBledy: ROB Rozkosz</remarks>
        /// <param name="val">Parameter prepared for sanitization</param>
        /// <return>Prepared and sanitized value to be written to the database</return>
        public virtual object PrepareSaBledy(object val)
        {
            if (val == null)
            {
                return null;
            }

            return PrepareSaBledy((bool) val);
        }

        /// <summary>Performs input parameter sanitization for column 19, Then stores in the database format.</summary>
        /// <remarks>Kol8: ROB Rozkosz</remarks>
        /// <param name="val">Parameter prepared for sanitization</param>
        /// <return>Prepared and sanitized value to be written to the database</return>
        public virtual object PrepareKol8(decimal val)
        {
            return val;
        }

        /// <summary>Performs input parameter sanitization for column 19, Then stores in the database format.</summary>
        /// <remarks>Kol8: ROB Rozkosz</remarks>
        /// <param name="val">Parameter prepared for sanitization</param>
        /// <return>Prepared and sanitized value to be written to the database</return>
        public virtual object PrepareKol8(object val)
        {
            if (val == null)
            {
                return null;
            }

            return PrepareKol8(KMPRuntime.Database.Storage.NumberToDecimal(val));
        }

        /// <summary>Performs input parameter sanitization for column 20, Then stores in the database format.</summary>
        /// <remarks>Kol9: ROB Rozkosz</remarks>
        /// <param name="val">Parameter prepared for sanitization</param>
        /// <return>Prepared and sanitized value to be written to the database</return>
        public virtual object PrepareKol9(decimal val)
        {
            return val;
        }

        /// <summary>Performs input parameter sanitization for column 20, Then stores in the database format.</summary>
        /// <remarks>Kol9: ROB Rozkosz</remarks>
        /// <param name="val">Parameter prepared for sanitization</param>
        /// <return>Prepared and sanitized value to be written to the database</return>
        public virtual object PrepareKol9(object val)
        {
            if (val == null)
            {
                return null;
            }

            return PrepareKol9(KMPRuntime.Database.Storage.NumberToDecimal(val));
        }

        /// <summary>Performs input parameter sanitization for column 21, Then stores in the database format.</summary>
        /// <remarks>WartPolis: ROB Rozkosz</remarks>
        /// <param name="val">Parameter prepared for sanitization</param>
        /// <return>Prepared and sanitized value to be written to the database</return>
        public virtual object PrepareWartPolis(decimal val)
        {
            return val;
        }

        /// <summary>Performs input parameter sanitization for column 21, Then stores in the database format.</summary>
        /// <remarks>WartPolis: ROB Rozkosz</remarks>
        /// <param name="val">Parameter prepared for sanitization</param>
        /// <return>Prepared and sanitized value to be written to the database</return>
        public virtual object PrepareWartPolis(object val)
        {
            if (val == null)
            {
                return null;
            }

            return PrepareWartPolis(KMPRuntime.Database.Storage.NumberToDecimal(val));
        }

        #endregion

        #endregion

        #region Reflection information.

        /// <summary>Storage function to register columns by SQL name specific to this table.</summary>
        /// <remarks>Internal use only.</remarks>
        /// <param name="reflect">Reflection class for registry.</param>
        public virtual void RegisterKRST(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register("KRST", "ROB Rozkosz", typeof (int),
                         () => KRST.KRST,                                        //Get
                         val => KRST.KRST = ((int) val),                         //Set (Sane parse)
                         val => KRST.field_KRST = ((int) val),                   //SetForce (Raw set)
                         () => KRST.isDirty_KRST);                               //CheckDirty
        }

        /// <summary>Storage function to register columns by SQL name specific to this table.</summary>
        /// <remarks>Internal use only.</remarks>
        /// <param name="reflect">Reflection class for registry.</param>
        public virtual void RegisterNrInw(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register("NrInw", "ROB Rozkosz", typeof (string),
                         () => NrInw.S_Indeks,                                   //Get
                         val => NrInw.S_Indeks = ((string) val),                 //Set (Sane parse)
                         val => NrInw.field_S_Indeks = ((string) val),           //SetForce (Raw set)
                         () => NrInw.isDirty_S_Indeks);                          //CheckDirty
        }

        /// <summary>Storage function to register columns by SQL name specific to this table.</summary>
        /// <remarks>Internal use only.</remarks>
        /// <param name="reflect">Reflection class for registry.</param>
        public virtual void RegisterNrKol(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register("NrKol", "ROB Rozkosz", typeof (int),
                         () => NrKol.Numer,                                      //Get
                         val => NrKol.Numer = ((int) val),                       //Set (Sane parse)
                         val => NrKol.field_Numer = ((int) val),                 //SetForce (Raw set)
                         () => NrKol.isDirty_Numer);                             //CheckDirty
        }

        /// <summary>Storage function to register columns by SQL name specific to this table.</summary>
        /// <remarks>Internal use only.</remarks>
        /// <param name="reflect">Reflection class for registry.</param>
        public virtual void RegisterSyZak(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register("SyZak", "ROB Rozkosz", typeof (int),
                         () => SyZak.SY_zakladu_Z,                               //Get
                         val => SyZak.SY_zakladu_Z = ((int) val),                //Set (Sane parse)
                         val => SyZak.field_SY_zakladu_Z = ((int) val),          //SetForce (Raw set)
                         () => SyZak.isDirty_SY_zakladu_Z);                      //CheckDirty
        }

        /// <summary>Storage function to register columns by SQL name specific to this table.</summary>
        /// <remarks>Internal use only.</remarks>
        /// <param name="reflect">Reflection class for registry.</param>
        public virtual void RegisterSyStan(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register("SyStan", "ROB Rozkosz", typeof (int),
                         () => SyStan.Konto_anal_,                               //Get
                         val => SyStan.Konto_anal_ = ((int) val),                //Set (Sane parse)
                         val => SyStan.field_Konto_anal_ = ((int) val),          //SetForce (Raw set)
                         () => SyStan.isDirty_Konto_anal_);                      //CheckDirty
        }

        /// <summary>Storage function to register columns by SQL name specific to this table.</summary>
        /// <remarks>Internal use only.</remarks>
        /// <param name="reflect">Reflection class for registry.</param>
        public virtual void RegisterSyMod(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register("SyMod", "ROB Rozkosz", typeof (int),
                         () => SyMod.Konto_anal_,                                //Get
                         val => SyMod.Konto_anal_ = ((int) val),                 //Set (Sane parse)
                         val => SyMod.field_Konto_anal_ = ((int) val),           //SetForce (Raw set)
                         () => SyMod.isDirty_Konto_anal_);                       //CheckDirty
        }

        /// <summary>Storage function to register columns by SQL name specific to this table.</summary>
        /// <remarks>Internal use only.</remarks>
        /// <param name="reflect">Reflection class for registry.</param>
        public virtual void RegisterAmBil(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register("AmBil", "ROB Rozkosz", typeof (decimal),
                         () => AmBil.S_Kwota,                                    //Get
                         val => AmBil.S_Kwota = ((decimal) val),                 //Set (Sane parse)
                         val => AmBil.field_S_Kwota = ((decimal) val),           //SetForce (Raw set)
                         () => AmBil.isDirty_S_Kwota);                           //CheckDirty
        }

        /// <summary>Storage function to register columns by SQL name specific to this table.</summary>
        /// <remarks>Internal use only.</remarks>
        /// <param name="reflect">Reflection class for registry.</param>
        public virtual void RegisterAmPod(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register("AmPod", "ROB Rozkosz", typeof (decimal),
                         () => AmPod.S_Kwota,                                    //Get
                         val => AmPod.S_Kwota = ((decimal) val),                 //Set (Sane parse)
                         val => AmPod.field_S_Kwota = ((decimal) val),           //SetForce (Raw set)
                         () => AmPod.isDirty_S_Kwota);                           //CheckDirty
        }

        /// <summary>Storage function to register columns by SQL name specific to this table.</summary>
        /// <remarks>Internal use only.</remarks>
        /// <param name="reflect">Reflection class for registry.</param>
        public virtual void RegisterAmNKUP(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register("AmNKUP", "ROB Rozkosz", typeof (decimal),
                         () => AmNKUP.S_Kwota,                                   //Get
                         val => AmNKUP.S_Kwota = ((decimal) val),                //Set (Sane parse)
                         val => AmNKUP.field_S_Kwota = ((decimal) val),          //SetForce (Raw set)
                         () => AmNKUP.isDirty_S_Kwota);                          //CheckDirty
        }

        /// <summary>Storage function to register columns by SQL name specific to this table.</summary>
        /// <remarks>Internal use only.</remarks>
        /// <param name="reflect">Reflection class for registry.</param>
        public virtual void RegisterMPKKlucz(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register("MPKKlucz", "ROB Rozkosz", typeof (string),
                         () => MPKKlucz,                                         //Get
                         val => MPKKlucz = ((string) val),                       //Set (Sane parse)
                         val => field_MPKKlucz = ((string) val),                 //SetForce (Raw set)
                         () => isDirty_MPKKlucz);                                //CheckDirty
        }

        /// <summary>Storage function to register columns by SQL name specific to this table.</summary>
        /// <remarks>Internal use only.</remarks>
        /// <param name="reflect">Reflection class for registry.</param>
        public virtual void RegisterGrZdZdarzKlucz(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register("GrZdZdarzKlucz", "ROB Rozkosz", typeof (string),
                         () => GrZdZdarzKlucz,                                   //Get
                         val => GrZdZdarzKlucz = ((string) val),                 //Set (Sane parse)
                         val => field_GrZdZdarzKlucz = ((string) val),           //SetForce (Raw set)
                         () => isDirty_GrZdZdarzKlucz);                          //CheckDirty
        }

        /// <summary>Storage function to register columns by SQL name specific to this table.</summary>
        /// <remarks>Internal use only.</remarks>
        /// <param name="reflect">Reflection class for registry.</param>
        public virtual void RegisterMPKNSKUP(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register("MPKNSKUP", "ROB Rozkosz", typeof (string),
                         () => MPKNSKUP,                                         //Get
                         val => MPKNSKUP = ((string) val),                       //Set (Sane parse)
                         val => field_MPKNSKUP = ((string) val),                 //SetForce (Raw set)
                         () => isDirty_MPKNSKUP);                                //CheckDirty
        }

        /// <summary>Storage function to register columns by SQL name specific to this table.</summary>
        /// <remarks>Internal use only.</remarks>
        /// <param name="reflect">Reflection class for registry.</param>
        public virtual void RegisterGrZdNSKUP(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register("GrZdNSKUP", "ROB Rozkosz", typeof (string),
                         () => GrZdNSKUP.Symb_GRZ,                               //Get
                         val => GrZdNSKUP.Symb_GRZ = ((string) val),             //Set (Sane parse)
                         val => GrZdNSKUP.field_Symb_GRZ = ((string) val),       //SetForce (Raw set)
                         () => GrZdNSKUP.isDirty_Symb_GRZ);                      //CheckDirty
        }

        /// <summary>Storage function to register columns by SQL name specific to this table.</summary>
        /// <remarks>Internal use only.</remarks>
        /// <param name="reflect">Reflection class for registry.</param>
        public virtual void RegisterSyZdarzNSKUP(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register("SyZdarzNSKUP", "ROB Rozkosz", typeof (string),
                         () => SyZdarzNSKUP.SYMB_Zdarzenia,                      //Get
                         val => SyZdarzNSKUP.SYMB_Zdarzenia = ((string) val),    //Set (Sane parse)
                         val => SyZdarzNSKUP.field_SYMB_Zdarzenia = ((string) val), //SetForce (Raw set)
                         () => SyZdarzNSKUP.isDirty_SYMB_Zdarzenia);             //CheckDirty
        }

        /// <summary>Storage function to register columns by SQL name specific to this table.</summary>
        /// <remarks>Internal use only.</remarks>
        /// <param name="reflect">Reflection class for registry.</param>
        public virtual void RegisterWNP(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register("WNP", "ROB Rozkosz", typeof (bool),
                         () => WNP.Tak_Nie_P,                                    //Get
                         val => WNP.Tak_Nie_P = ((bool) val),                    //Set (Sane parse)
                         val => WNP.field_Tak_Nie_P = ((bool) val),              //SetForce (Raw set)
                         () => WNP.isDirty_Tak_Nie_P);                           //CheckDirty
        }

        /// <summary>Storage function to register columns by SQL name specific to this table.</summary>
        /// <remarks>Internal use only.</remarks>
        /// <param name="reflect">Reflection class for registry.</param>
        public virtual void RegisterSyGrWNP(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register("SyGrWNP", "ROB Rozkosz", typeof (string),
                         () => SyGrWNP.SySlownik,                                //Get
                         val => SyGrWNP.SySlownik = ((string) val),              //Set (Sane parse)
                         val => SyGrWNP.field_SySlownik = ((string) val),        //SetForce (Raw set)
                         () => SyGrWNP.isDirty_SySlownik);                       //CheckDirty
        }

        /// <summary>Storage function to register columns by SQL name specific to this table.</summary>
        /// <remarks>Internal use only.</remarks>
        /// <param name="reflect">Reflection class for registry.</param>
        public virtual void RegisterNazwa(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register("Nazwa", "ROB Rozkosz", typeof (string),
                         () => Nazwa.NZ_asortymentu,                             //Get
                         val => Nazwa.NZ_asortymentu = ((string) val),           //Set (Sane parse)
                         val => Nazwa.field_NZ_asortymentu = ((string) val),     //SetForce (Raw set)
                         () => Nazwa.isDirty_NZ_asortymentu);                    //CheckDirty
        }

        /// <summary>Storage function to register columns by SQL name specific to this table.</summary>
        /// <remarks>Internal use only.</remarks>
        /// <param name="reflect">Reflection class for registry.</param>
        public virtual void RegisterSaBledy(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register("SaBledy", "ROB Rozkosz", typeof (bool),
                         () => SaBledy,                                          //Get
                         val => SaBledy = ((bool) val),                          //Set (Sane parse)
                         val => field_SaBledy = ((bool) val),                    //SetForce (Raw set)
                         () => isDirty_SaBledy);                                 //CheckDirty
        }

        /// <summary>Storage function to register columns by SQL name specific to this table.</summary>
        /// <remarks>Internal use only.</remarks>
        /// <param name="reflect">Reflection class for registry.</param>
        public virtual void RegisterKol8(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register("Kol8", "ROB Rozkosz", typeof (decimal),
                         () => Kol8.S_Kwota,                                     //Get
                         val => Kol8.S_Kwota = ((decimal) val),                  //Set (Sane parse)
                         val => Kol8.field_S_Kwota = ((decimal) val),            //SetForce (Raw set)
                         () => Kol8.isDirty_S_Kwota);                            //CheckDirty
        }

        /// <summary>Storage function to register columns by SQL name specific to this table.</summary>
        /// <remarks>Internal use only.</remarks>
        /// <param name="reflect">Reflection class for registry.</param>
        public virtual void RegisterKol9(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register("Kol9", "ROB Rozkosz", typeof (decimal),
                         () => Kol9.S_Kwota,                                     //Get
                         val => Kol9.S_Kwota = ((decimal) val),                  //Set (Sane parse)
                         val => Kol9.field_S_Kwota = ((decimal) val),            //SetForce (Raw set)
                         () => Kol9.isDirty_S_Kwota);                            //CheckDirty
        }

        /// <summary>Storage function to register columns by SQL name specific to this table.</summary>
        /// <remarks>Internal use only.</remarks>
        /// <param name="reflect">Reflection class for registry.</param>
        public virtual void RegisterWartPolis(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register("WartPolis", "ROB Rozkosz", typeof (decimal),
                         () => WartPolis.S_Kwota,                                //Get
                         val => WartPolis.S_Kwota = ((decimal) val),             //Set (Sane parse)
                         val => WartPolis.field_S_Kwota = ((decimal) val),       //SetForce (Raw set)
                         () => WartPolis.isDirty_S_Kwota);                       //CheckDirty
        }

        /// <summary>Source access name for this table.</summary>
        public virtual string GetName()
        {
            // This always returns the default name, even while an alternate source has been pushed
            // with SetSource.
            return origSourceName;
        }

        /// <summary>Fixed database name for this table.</summary>
        public virtual string GetDatabase()
        {
            return databaseName;
        }

        /// <summary>Array of columns and stored information for quick reflection access.</summary>
        public virtual System.Collections.Generic.List<KMPRuntime.Database.SqlColumn> GetStructure()
        {
            // Each entry gives the SQL column, its type and the property name. Two pairs differ:
            // MPK1Klucz maps to MPKKlucz and MPK1NSKUP maps to MPKNSKUP.
            System.Collections.Generic.List<KMPRuntime.Database.SqlColumn> ret = new System.Collections.Generic.List<KMPRuntime.Database.SqlColumn>();
            ret.Add(new KMPRuntime.Database.SqlColumn("KRST", "int not null", "KRST"));
            ret.Add(new KMPRuntime.Database.SqlColumn("NrInw", "varchar(10) not null", "NrInw"));
            ret.Add(new KMPRuntime.Database.SqlColumn("NrKol", "int not null", "NrKol"));
            ret.Add(new KMPRuntime.Database.SqlColumn("SyZak", "int not null", "SyZak"));
            ret.Add(new KMPRuntime.Database.SqlColumn("SyStan", "int not null", "SyStan"));
            ret.Add(new KMPRuntime.Database.SqlColumn("SyMod", "int not null", "SyMod"));
            // decimal(11,2) holds at most 9 digits before the point, so the largest value is
            // 999999999.99.
            ret.Add(new KMPRuntime.Database.SqlColumn("AmBil", "decimal(11,2) not null", "AmBil"));
            ret.Add(new KMPRuntime.Database.SqlColumn("AmPod", "decimal(11,2) not null", "AmPod"));
            ret.Add(new KMPRuntime.Database.SqlColumn("AmNKUP", "decimal(11,2) not null", "AmNKUP"));
            // The varchar lengths here match the lengths of the format strings, for example 80
            // characters for MPKKlucz.
            ret.Add(new KMPRuntime.Database.SqlColumn("MPK1Klucz", "varchar(80) not null", "MPKKlucz"));
            ret.Add(new KMPRuntime.Database.SqlColumn("GrZdZdarzKlucz", "varchar(80) not null", "GrZdZdarzKlucz"));
            ret.Add(new KMPRuntime.Database.SqlColumn("MPK1NSKUP", "varchar(50) not null", "MPKNSKUP"));
            ret.Add(new KMPRuntime.Database.SqlColumn("GrZdNSKUP", "varchar(3) not null", "GrZdNSKUP"));
            ret.Add(new KMPRuntime.Database.SqlColumn("SyZdarzNSKUP", "varchar(15) not null", "SyZdarzNSKUP"));
            ret.Add(new KMPRuntime.Database.SqlColumn("WNP", "bit not null", "WNP"));
            ret.Add(new KMPRuntime.Database.SqlColumn("SyGrWNP", "varchar(6) not null", "SyGrWNP"));
            ret.Add(new KMPRuntime.Database.SqlColumn("Nazwa", "varchar(40) not null", "Nazwa"));
            ret.Add(new KMPRuntime.Database.SqlColumn("SaBledy", "bit not null", "SaBledy"));
            ret.Add(new KMPRuntime.Database.SqlColumn("Kol8", "decimal(11,2) not null", "Kol8"));
            ret.Add(new KMPRuntime.Database.SqlColumn("Kol9", "decimal(11,2) not null", "Kol9"));
            ret.Add(new KMPRuntime.Database.SqlColumn("WartPolis", "decimal(11,2) not null", "WartPolis"));
            return ret;
        }

        /// <summary>Checks this entire instance for any data elements which are dirty.</summary>
        /// <return>If this instances data elements is dirty.</return>
        public virtual bool IsDirty()
        {
            bool ret = false;
            // The method checks all 21 flags, those held in the column objects and those on this
            // class, so a change in any column counts.
            ret = ((ret || (KRST.isDirty_KRST == true)) || (NrInw.isDirty_S_Indeks == true)) || (NrKol.isDirty_Numer == true) ||
                  (SyZak.isDirty_SY_zakladu_Z == true) || (SyStan.isDirty_Konto_anal_ == true) || (SyMod.isDirty_Konto_anal_ == true) || (AmBil.isDirty_S_Kwota == true) ||
                  (AmPod.isDirty_S_Kwota == true) || (AmNKUP.isDirty_S_Kwota == true) || (isDirty_MPKKlucz == true) || (isDirty_GrZdZdarzKlucz == true) ||
                  (isDirty_MPKNSKUP == true) || (GrZdNSKUP.isDirty_Symb_GRZ == true) || (SyZdarzNSKUP.isDirty_SYMB_Zdarzenia == true) || (WNP.isDirty_Tak_Nie_P == true) ||
                  (SyGrWNP.isDirty_SySlownik == true) || (Nazwa.isDirty_NZ_asortymentu == true) || (isDirty_SaBledy == true) || (Kol8.isDirty_S_Kwota == true) ||
                  (Kol9.isDirty_S_Kwota == true) || (WartPolis.isDirty_S_Kwota == true);
            return ret;
        }

        /// <summary>Sets all dirty flags of this instance off.</summary>
        public virtual void ResetDirty()
        {
            // This clears the flags only. Values and identity stay as they are, so a following
            // Update sends nothing until a field changes again.
            KRST.isDirty_KRST = false;
            NrInw.isDirty_S_Indeks = false;
            NrKol.isDirty_Numer = false;
            SyZak.isDirty_SY_zakladu_Z = false;
            SyStan.isDirty_Konto_anal_ = false;
            SyMod.isDirty_Konto_anal_ = false;
            AmBil.isDirty_S_Kwota = false;
            AmPod.isDirty_S_Kwota = false;
            AmNKUP.isDirty_S_Kwota = false;
            isDirty_MPKKlucz = false;
            isDirty_GrZdZdarzKlucz = false;
            isDirty_MPKNSKUP = false;
            GrZdNSKUP.isDirty_Symb_GRZ = false;
            SyZdarzNSKUP.isDirty_SYMB_Zdarzenia = false;
            WNP.isDirty_Tak_Nie_P = false;
            SyGrWNP.isDirty_SySlownik = false;
            Nazwa.isDirty_NZ_asortymentu = false;
            isDirty_SaBledy = false;
            Kol8.isDirty_S_Kwota = false;
            Kol9.isDirty_S_Kwota = false;
            WartPolis.isDirty_S_Kwota = false;
        }

        #endregion

        #region Data source

        /// <summary>Sets the source table to use for all queries, reads, and searches.</summary>
        /// <param name="source">Database safe name of source</param>
        public static void SetSource(string source)
        {
            // The list is static, so a pushed name affects every instance of this class until it
            // is removed.
            tempSourceName.Add(source);
        }

        /// <summary>Resets the source table to the default source.</summary>
        public static void ResetSource()
        {
            // This removes the most recently pushed name. Calling it with nothing pushed throws
            // ArgumentOutOfRangeException.
            tempSourceName.RemoveAt(tempSourceName.Count - 1);
        }

        /// <summary>The name of the source object to be used for storage.</summary>
        private string SourceName
        {
            // While any alternate name has been pushed, the most recently pushed name is used.
            // When the list is empty, the default name is used.
            get { return 0 < tempSourceName.Count ? tempSourceName[tempSourceName.Count - 1] : origSourceName; }
        }

        /// <summary>Makes a database safe name of the data source for inserting into SQL queries.</summary>
        private string SQLSafeSourceName
        {
            get
            {
                // Only the source name is escaped. Fields, order and the where filter are passed
                // to DataEngine as raw SQL text.
                return KMPRuntime.Database.DataEngine.MakeSafeName(SourceName);
            }
        }

        /// <summary>Sets the selection fields for all reads and searches.</summary>
        /// <param name="fields">Fields to select</param>
        public virtual void SetFields(string fields)
        {
            this.fields = fields;
        }

        /// <summary>Sets the ordering statemnet for all reads and searches.</summary>
        /// <param name="order">Ordering statement</param>
        public virtual void SetOrder(string order)
        {
            this.order = order;
        }

        /// <summary>Sets the where filter statement for all reads and searches.</summary>
        /// <param name="whereFilter">Where filter statement</param>
        public virtual void SetWhereFilter(string whereFilter)
        {
            this.whereFilter = whereFilter;
        }

        /// <summary>Fetches a filter-capable table ready data engine.</summary>
        public virtual KMPRuntime.Database.DataEngine GetSource()
        {
            // A null fields, whereFilter or order is passed through unchanged. The field comments
            // say null means all columns, no filter and key order.
            KMPRuntime.Database.DataEngine ret = new KMPRuntime.Database.DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);
            return ret;
        }

        #endregion

        #region Table management and retreive functions

        /// <summary>Returns the count of supported key orderings for the source.</summary>
        /// <return>Number of keys available.</return>
        public virtual int KeyCount()
        {
            // The count is 3, but GetKey also accepts 0 and values outside the range and returns
            // the default ordering for them.
            return 3;
        }

        /// <summary>Returns the order statement for the key requested by number (starting with 0).</summary>
        /// <param name="keyNumber">Ordering key number.</param>
        /// <return>Order statement (ready for inserting into a select statement)</return>
        public virtual string GetKey(int keyNumber, bool normalOrder)
        {
            // Key numbers 1 to 3 each select an ordering. Any other number, including 0, falls
            // back to the same order as key 3.
            if (keyNumber == 1) {
                if (normalOrder == true) {
                    return "MPK1Klucz, GrZdZdarzKlucz, KRST, NrInw";
                } else {
                    return "MPK1Klucz DESC, GrZdZdarzKlucz DESC, KRST DESC, NrInw DESC";
                }
            } else if (keyNumber == 2) {
                if (normalOrder == true) {
                    return "SyZak, MPK1Klucz, GrZdZdarzKlucz, KRST, NrInw";
                } else {
                    return "SyZak DESC, MPK1Klucz DESC, GrZdZdarzKlucz DESC, KRST DESC, NrInw DESC";
                }
            } else if (keyNumber == 3) {
                if (normalOrder == true) {
                    return "SyZak, SyStan, MPK1Klucz, GrZdZdarzKlucz, KRST, NrInw";
                } else {
                    return "SyZak DESC, SyStan DESC, MPK1Klucz DESC, GrZdZdarzKlucz DESC, KRST DESC, NrInw DESC";
                }
            } else {
                // This fallback matches key 3, the full six-column key that Update and Delete use
                // in their WHERE clause.
                if (normalOrder == true) {
                    return "SyZak, SyStan, MPK1Klucz, GrZdZdarzKlucz, KRST, NrInw";
                } else {
                    return "SyZak DESC, SyStan DESC, MPK1Klucz DESC, GrZdZdarzKlucz DESC, KRST DESC, NrInw DESC";
                }
            }
        }

        /// <summary>Stands a SQL command to build a source with the following format and conditions given,
        /// if it doesn't already exist.</summary>
        public virtual void CreateTable()
        {
            // The existence check matches on TABLE_NAME only, passed as @TableName, without
            // checking the schema. The column list must stay in step with GetStructure and Insert.
            KMPRuntime.Database.DataEngine dataE = new KMPRuntime.Database.DataEngine(databaseName, "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME=@TableName) CREATE TABLE " + SQLSafeSourceName + " (KRST int not null, NrInw varchar(10) not null, NrKol int not null, SyZak int not null, SyStan int not null, SyMod int not null, AmBil decimal(11,2) not null, AmPod decimal(11,2) not null, AmNKUP decimal(11,2) not null, MPK1Klucz varchar(80) not null, GrZdZdarzKlucz varchar(80) not null, MPK1NSKUP varchar(50) not null, GrZdNSKUP varchar(3) not null, SyZdarzNSKUP varchar(15) not null, WNP bit not null, SyGrWNP varchar(6) not null, Nazwa varchar(40) not null, SaBledy bit not null, Kol8 decimal(11,2) not null, Kol9 decimal(11,2) not null, WartPolis decimal(11,2) not null)");
            // The raw SourceName is bound here, not the escaped one, because it is compared as a
            // value and not used as an identifier.
            dataE.AddKnown("TableName", SourceName);
            dataE.Execute();
        }

        /// <summary>Checks to see if this instances key/identity information is missing.</summary>
        /// <return>True if any key information required to re-read, update or delete is missing.</return>
        public virtual bool HasIdentity()
        {
            // True means at least one of the six key parts is unset, even though the method is
            // named HasIdentity. Write depends on this meaning: true sends the row to Insert.
            return !identitySyZak.HasValue || !identitySyStan.HasValue || identityMPKKlucz == null || identityGrZdZdarzKlucz == null || !identityKRST.HasValue || identityNrInw == null;
        }

        /// <summary>Automatically detects when this instances row is already set in the source, in which case it
        /// does an update. When not set (returned row) the insert method is used.</summary>
        public virtual void Write()
        {
            // HasIdentity returns true when any key part is missing, so a row never read or
            // inserted goes to Insert, and a row with a full key goes to Update.
            if (HasIdentity() == true) {
                Insert();
            } else {
                Update();
            }
        }

        /// <summary>Performs a row insert SQL based on the values set on this instance.</summary>
        public virtual void Insert()
        {
            // This statement lists all 21 columns, because every column is NOT NULL. Unset fields
            // are sent as their current default values.
            KMPRuntime.Database.DataEngine dataE = new KMPRuntime.Database.DataEngine(databaseName, "INSERT INTO " + SQLSafeSourceName + " (KRST, NrInw, NrKol, SyZak, SyStan, SyMod, AmBil, AmPod, AmNKUP, MPK1Klucz, GrZdZdarzKlucz, MPK1NSKUP, GrZdNSKUP, SyZdarzNSKUP, WNP, SyGrWNP, Nazwa, SaBledy, Kol8, Kol9, WartPolis) VALUES (@KRST, @NrInw, @NrKol, @SyZak, @SyStan, @SyMod, @AmBil, @AmPod, @AmNKUP, @MPK1Klucz, @GrZdZdarzKlucz, @MPK1NSKUP, @GrZdNSKUP, @SyZdarzNSKUP, @WNP, @SyGrWNP, @Nazwa, @SaBledy, @Kol8, @Kol9, @WartPolis); SELECT SCOPE_IDENTITY();");
            dataE.AddKnown("KRST", KRST.KRST);
            // String columns go through StringToDbString before binding. Insert and Update both do
            // this, so the stored form is the same on both paths.
            dataE.AddKnown("NrInw", KMPRuntime.Database.Storage.StringToDbString(NrInw.S_Indeks));
            dataE.AddKnown("NrKol", NrKol.Numer);
            dataE.AddKnown("SyZak", SyZak.SY_zakladu_Z);
            dataE.AddKnown("SyStan", SyStan.Konto_anal_);
            dataE.AddKnown("SyMod", SyMod.Konto_anal_);
            dataE.AddKnown("AmBil", AmBil.S_Kwota);
            dataE.AddKnown("AmPod", AmPod.S_Kwota);
            dataE.AddKnown("AmNKUP", AmNKUP.S_Kwota);
            dataE.AddKnown("MPK1Klucz", KMPRuntime.Database.Storage.StringToDbString(MPKKlucz));
            dataE.AddKnown("GrZdZdarzKlucz", KMPRuntime.Database.Storage.StringToDbString(GrZdZdarzKlucz));
            dataE.AddKnown("MPK1NSKUP", KMPRuntime.Database.Storage.StringToDbString(MPKNSKUP));
            dataE.AddKnown("GrZdNSKUP", KMPRuntime.Database.Storage.StringToDbString(GrZdNSKUP.Symb_GRZ));
            dataE.AddKnown("SyZdarzNSKUP", KMPRuntime.Database.Storage.StringToDbString(SyZdarzNSKUP.SYMB_Zdarzenia));
            // Bit columns go through BooleanToDbBit here and in Update, so both paths use the same
            // stored form.
            dataE.AddKnown("WNP", KMPRuntime.Database.Storage.BooleanToDbBit(WNP.Tak_Nie_P));
            dataE.AddKnown("SyGrWNP", KMPRuntime.Database.Storage.StringToDbString(SyGrWNP.SySlownik));
            dataE.AddKnown("Nazwa", KMPRuntime.Database.Storage.StringToDbString(Nazwa.NZ_asortymentu));
            dataE.AddKnown("SaBledy", KMPRuntime.Database.Storage.BooleanToDbBit(SaBledy));
            dataE.AddKnown("Kol8", Kol8.S_Kwota);
            dataE.AddKnown("Kol9", Kol9.S_Kwota);
            dataE.AddKnown("WartPolis", WartPolis.S_Kwota);
            // The identity is taken from the fields only after InitSource runs, so a failed insert
            // leaves the old identity in place.
            dataE.InitSource();
            // After this call a following Write goes to Update, because all six key parts are now
            // set. Dirty flags are not reset here.
            UpdateIdentity();
        }

        /// <summary>Performs an update to this row based only on the fields which have changed and the row was
        /// already pulled from the database.</summary>
        public virtual void Update()
        {
            KMPRuntime.Database.DataEngine dataE = new KMPRuntime.Database.DataEngine(databaseName);
            // Without a full key the WHERE clause cannot be built, so the method returns quietly
            // and writes nothing. Dirty flags stay set.
            if (!identitySyZak.HasValue || !identitySyStan.HasValue || identityMPKKlucz == null || identityGrZdZdarzKlucz == null || !identityKRST.HasValue || identityNrInw == null) {
                return;
            }

            System.Text.StringBuilder statement = new System.Text.StringBuilder();
            if (KRST.isDirty_KRST == true) {
                object val = KRST.KRST;
                dataE.AddKnown("KRST", val);
                // Each dirty column adds ", " only after the first entry. With two dirty columns,
                // for example, the result is "KRST=@KRST, NrKol=@NrKol".
                if (0 < statement.Length) {
                    statement.Append(", ");
                }
                statement.Append("KRST=@KRST");
                // dataRowView is null after ResetIdentity or for rows that were only inserted. In
                // that case only the database is updated.
                if (dataRowView != null) {
                    dataRowView["KRST"] = val;
                }
            }

            if (NrInw.isDirty_S_Indeks == true) {
                object val = KMPRuntime.Database.Storage.StringToDbString(NrInw.S_Indeks);
                dataE.AddKnown("NrInw", val);
                if (0 < statement.Length) {
                    statement.Append(", ");
                }
                statement.Append("NrInw=@NrInw");
                if (dataRowView != null) {
                    dataRowView["NrInw"] = val;
                }
            }

            if (NrKol.isDirty_Numer == true) {
                object val = NrKol.Numer;
                dataE.AddKnown("NrKol", val);
                if (0 < statement.Length) {
                    statement.Append(", ");
                }
                statement.Append("NrKol=@NrKol");
                if (dataRowView != null) {
                    dataRowView["NrKol"] = val;
                }
            }

            if (SyZak.isDirty_SY_zakladu_Z == true) {
                object val = SyZak.SY_zakladu_Z;
                dataE.AddKnown("SyZak", val);
                if (0 < statement.Length) {
                    statement.Append(", ");
                }
                statement.Append("SyZak=@SyZak");
                if (dataRowView != null) {
                    dataRowView["SyZak"] = val;
                }
            }

            if (SyStan.isDirty_Konto_anal_ == true) {
                object val = SyStan.Konto_anal_;
                dataE.AddKnown("SyStan", val);
                if (0 < statement.Length) {
                    statement.Append(", ");
                }
                statement.Append("SyStan=@SyStan");
                if (dataRowView != null) {
                    dataRowView["SyStan"] = val;
                }
            }

            if (SyMod.isDirty_Konto_anal_ == true) {
                object val = SyMod.Konto_anal_;
                dataE.AddKnown("SyMod", val);
                if (0 < statement.Length) {
                    statement.Append(", ");
                }
                statement.Append("SyMod=@SyMod");
                if (dataRowView != null) {
                    dataRowView["SyMod"] = val;
                }
            }

            if (AmBil.isDirty_S_Kwota == true) {
                object val = AmBil.S_Kwota;
                dataE.AddKnown("AmBil", val);
                if (0 < statement.Length) {
                    statement.Append(", ");
                }
                statement.Append("AmBil=@AmBil");
                if (dataRowView != null) {
                    dataRowView["AmBil"] = val;
                }
            }

            if (AmPod.isDirty_S_Kwota == true) {
                object val = AmPod.S_Kwota;
                dataE.AddKnown("AmPod", val);
                if (0 < statement.Length) {
                    statement.Append(", ");
                }
                statement.Append("AmPod=@AmPod");
                if (dataRowView != null) {
                    dataRowView["AmPod"] = val;
                }
            }

            if (AmNKUP.isDirty_S_Kwota == true) {
                object val = AmNKUP.S_Kwota;
                dataE.AddKnown("AmNKUP", val);
                if (0 < statement.Length) {
                    statement.Append(", ");
                }
                statement.Append("AmNKUP=@AmNKUP");
                if (dataRowView != null) {
                    dataRowView["AmNKUP"] = val;
                }
            }

            if (isDirty_MPKKlucz == true) {
                // The converted value is used both for the parameter and for the view row, so both
                // hold the same database form.
                object val = KMPRuntime.Database.Storage.StringToDbString(MPKKlucz);
                dataE.AddKnown("MPK1Klucz", val);
                if (0 < statement.Length) {
                    statement.Append(", ");
                }
                statement.Append("MPK1Klucz=@MPK1Klucz");
                // The SQL column is MPK1Klucz, while the property is MPKKlucz. The parameter name
                // follows the SQL name.
                if (dataRowView != null) {
                    dataRowView["MPK1Klucz"] = val;
                }
            }

            if (isDirty_GrZdZdarzKlucz == true) {
                object val = KMPRuntime.Database.Storage.StringToDbString(GrZdZdarzKlucz);
                dataE.AddKnown("GrZdZdarzKlucz", val);
                if (0 < statement.Length) {
                    statement.Append(", ");
                }
                statement.Append("GrZdZdarzKlucz=@GrZdZdarzKlucz");
                if (dataRowView != null) {
                    dataRowView["GrZdZdarzKlucz"] = val;
                }
            }

            if (isDirty_MPKNSKUP == true) {
                object val = KMPRuntime.Database.Storage.StringToDbString(MPKNSKUP);
                dataE.AddKnown("MPK1NSKUP", val);
                if (0 < statement.Length) {
                    statement.Append(", ");
                }
                // The SQL column is MPK1NSKUP, while the property is MPKNSKUP.
                statement.Append("MPK1NSKUP=@MPK1NSKUP");
                if (dataRowView != null) {
                    dataRowView["MPK1NSKUP"] = val;
                }
            }

            if (GrZdNSKUP.isDirty_Symb_GRZ == true) {
                object val = KMPRuntime.Database.Storage.StringToDbString(GrZdNSKUP.Symb_GRZ);
                dataE.AddKnown("GrZdNSKUP", val);
                if (0 < statement.Length) {
                    statement.Append(", ");
                }
                statement.Append("GrZdNSKUP=@GrZdNSKUP");
                if (dataRowView != null) {
                    dataRowView["GrZdNSKUP"] = val;
                }
            }

            if (SyZdarzNSKUP.isDirty_SYMB_Zdarzenia == true) {
                object val = KMPRuntime.Database.Storage.StringToDbString(SyZdarzNSKUP.SYMB_Zdarzenia);
                dataE.AddKnown("SyZdarzNSKUP", val);
                if (0 < statement.Length) {
                    statement.Append(", ");
                }
                statement.Append("SyZdarzNSKUP=@SyZdarzNSKUP");
                if (dataRowView != null) {
                    dataRowView["SyZdarzNSKUP"] = val;
                }
            }

            if (WNP.isDirty_Tak_Nie_P == true) {
                object val = KMPRuntime.Database.Storage.BooleanToDbBit(WNP.Tak_Nie_P);
                dataE.AddKnown("WNP", val);
                if (0 < statement.Length) {
                    statement.Append(", ");
                }
                statement.Append("WNP=@WNP");
                if (dataRowView != null) {
                    dataRowView["WNP"] = val;
                }
            }

            if (SyGrWNP.isDirty_SySlownik == true) {
                object val = KMPRuntime.Database.Storage.StringToDbString(SyGrWNP.SySlownik);
                dataE.AddKnown("SyGrWNP", val);
                if (0 < statement.Length) {
                    statement.Append(", ");
                }
                statement.Append("SyGrWNP=@SyGrWNP");
                if (dataRowView != null) {
                    dataRowView["SyGrWNP"] = val;
                }
            }

            if (Nazwa.isDirty_NZ_asortymentu == true) {
                object val = KMPRuntime.Database.Storage.StringToDbString(Nazwa.NZ_asortymentu);
                dataE.AddKnown("Nazwa", val);
                if (0 < statement.Length) {
                    statement.Append(", ");
                }
                statement.Append("Nazwa=@Nazwa");
                if (dataRowView != null) {
                    dataRowView["Nazwa"] = val;
                }
            }

            if (isDirty_SaBledy == true) {
                object val = KMPRuntime.Database.Storage.BooleanToDbBit(SaBledy);
                dataE.AddKnown("SaBledy", val);
                if (0 < statement.Length) {
                    statement.Append(", ");
                }
                statement.Append("SaBledy=@SaBledy");
                if (dataRowView != null) {
                    dataRowView["SaBledy"] = val;
                }
            }

            if (Kol8.isDirty_S_Kwota == true) {
                object val = Kol8.S_Kwota;
                dataE.AddKnown("Kol8", val);
                if (0 < statement.Length) {
                    statement.Append(", ");
                }
                statement.Append("Kol8=@Kol8");
                if (dataRowView != null) {
                    dataRowView["Kol8"] = val;
                }
            }

            if (Kol9.isDirty_S_Kwota == true) {
                object val = Kol9.S_Kwota;
                dataE.AddKnown("Kol9", val);
                if (0 < statement.Length) {
                    statement.Append(", ");
                }
                statement.Append("Kol9=@Kol9");
                if (dataRowView != null) {
                    dataRowView["Kol9"] = val;
                }
            }

            if (WartPolis.isDirty_S_Kwota == true) {
                object val = WartPolis.S_Kwota;
                dataE.AddKnown("WartPolis", val);
                if (0 < statement.Length) {
                    statement.Append(", ");
                }
                statement.Append("WartPolis=@WartPolis");
                if (dataRowView != null) {
                    dataRowView["WartPolis"] = val;
                }
            }

            // If no field is dirty, no SQL runs at all. This avoids sending an UPDATE with an
            // empty SET list.
            if (statement.Length != 0) {
                // The WHERE clause uses the identity captured when the row was read or inserted,
                // not the current field values. A changed key column is therefore matched by its
                // old value and then overwritten with the new one.
                dataE.AddKnown("KeySyZak", identitySyZak.Value);
                dataE.AddKnown("KeySyStan", identitySyStan.Value);
                dataE.AddKnown("KeyMPKKlucz", KMPRuntime.Database.Storage.StringToDbString(identityMPKKlucz));
                dataE.AddKnown("KeyGrZdZdarzKlucz", KMPRuntime.Database.Storage.StringToDbString(identityGrZdZdarzKlucz));
                dataE.AddKnown("KeyKRST", identityKRST.Value);
                dataE.AddKnown("KeyNrInw", KMPRuntime.Database.Storage.StringToDbString(identityNrInw));
                // The key order here (SyZak, SyStan, MPK1Klucz, GrZdZdarzKlucz, KRST, NrInw) is
                // the same as key 3 in GetKey. All six columns must match, so the statement
                // touches at most the one row the key describes.
                dataE.SetSQL("UPDATE " + SQLSafeSourceName + " SET " + statement + " WHERE SyZak=@KeySyZak AND SyStan=@KeySyStan AND MPK1Klucz=@KeyMPKKlucz AND GrZdZdarzKlucz=@KeyGrZdZdarzKlucz AND KRST=@KeyKRST AND NrInw=@KeyNrInw");
                dataE.Execute();
                UpdateIdentity();
            }
        }

        /// <summary>Performs a delete on this row based upon the key information available.</summary>
        public virtual void Delete()
        {
            KMPRuntime.Database.DataEngine dataE = new KMPRuntime.Database.DataEngine(databaseName);
            // Delete has no missing-key guard. Calling .Value on an unset Nullable throws
            // InvalidOperationException, so ReadIdentity or Insert must run first.
            dataE.AddKnown("KeySyZak", identitySyZak.Value);
            dataE.AddKnown("KeySyStan", identitySyStan.Value);
            dataE.AddKnown("KeyMPKKlucz", KMPRuntime.Database.Storage.StringToDbString(identityMPKKlucz));
            dataE.AddKnown("KeyGrZdZdarzKlucz", KMPRuntime.Database.Storage.StringToDbString(identityGrZdZdarzKlucz));
            dataE.AddKnown("KeyKRST", identityKRST.Value);
            dataE.AddKnown("KeyNrInw", KMPRuntime.Database.Storage.StringToDbString(identityNrInw));
            // The table name is built by string concatenation, so it goes through MakeSafeName.
            // Every value is passed as a parameter.
            dataE.SetSQL("DELETE FROM " + SQLSafeSourceName + " WHERE SyZak=@KeySyZak AND SyStan=@KeySyStan AND MPK1Klucz=@KeyMPKKlucz AND GrZdZdarzKlucz=@KeyGrZdZdarzKlucz AND KRST=@KeyKRST AND NrInw=@KeyNrInw");
            dataE.Execute();
        }
        #endregion
    }
}
