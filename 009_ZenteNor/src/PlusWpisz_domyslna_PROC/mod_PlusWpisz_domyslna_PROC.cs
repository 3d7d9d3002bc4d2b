/*
 * Makes sure the current user has a row in the TableWydrKart table with the symbol DOM, creating
 * or rewriting it when needed. PlusWpisz_domyslna_PROC reads the first row for the upper-cased
 * Users.User(0) and sets v_jest to whether such a row exists. It runs Wpisz only when none exists.
 * Wpisz loads or blanks the DOM row, names it, marks it as default, runs _39_TAK, and then writes
 * the row. Each class keeps its own ExecutionControl on the shared FormStack for the length of its
 * Run and forwards Terminate, CloseForm and ProcessKeys to the child it created.
 */
using System;
using System.Data;
using KMPRuntime;
using KMPRuntime.Auth;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusWpisz_domyslna_PROC
{
    public class PlusWpisz_domyslna_PROC : IPlusWpisz_domyslna_PROC
    {
        public ExecutionControl executionControl;
        public FieldStack reflect;
        [KMPRuntime.Attribute.ParentProgram(true, true)]
        public object parent;
        private const string format_v_jest = "X";
        public bool field_v_jest;
        /// <summary>
        /// Set by the v_jest setter on a real change and cleared by ResetDirty, which RowLoadData
        /// calls right after DataInitialize sets v_jest.
        /// </summary>
        public bool isDirty_v_jest;
        public virtual String Formatv_jest { get { return format_v_jest; } }
        public virtual bool v_jest
        {
            get { return field_v_jest; }
            set
            {
                // event 'Update'
                if(field_v_jest != value) {
                    field_v_jest = value;
                    isDirty_v_jest = true;
                    if(eventUpdate_v_jest != null) eventUpdate_v_jest(this, null);
                }
            }
        }
        public virtual String v_jest_String
        {
            get { return Language.Str(v_jest, format_v_jest); }
            set { v_jest = Language.ValBool(value, format_v_jest); }
        }
        public event EventHandler eventUpdate_v_jest;
        /// <summary>
        /// Assigned in InitDatabase. DataInitialize checks it for null before each use, so a null
        /// source runs no query and leaves v_jest unchanged.
        /// </summary>
        private DataEngine DataSource1tableWydrKart;
        /// <summary>
        /// Stays null unless RowInitialize finds v_jest false; Terminate, CloseForm and ProcessKeys
        /// check for null before forwarding.
        /// </summary>
        public Wpisz TaskWpisz;
        public PlusWpisz_domyslna_PROC()
        {
            RegisterFields();
        }
        public PlusWpisz_domyslna_PROC(object parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }
        // --- Link parameters ---
        public TableWydrKart tableWydrKartLink1 = new TableWydrKart();
        // --- /Link parameters ---
        private void RegisterFields()
        {
            reflect=new FieldStack(this, true);
            reflect.Register("v-jest", null, typeof(bool),
                delegate() { return v_jest; },
                delegate(object val) { v_jest=(bool)val; },
                delegate(object val) { field_v_jest=(bool)val; },
                delegate() { return isDirty_v_jest; });
            // Only Operator and SymbolWydr are registered, the same two columns InitDatabase
            // selects.
            tableWydrKartLink1.RegisterOperator(reflect);
            tableWydrKartLink1.RegisterSymbolWydr(reflect);
        }
        private void ResetDirty()
        {
            isDirty_v_jest = false;
            // Also clears the table link's flags, so the values read by DataInitialize are not
            // treated as edits.
            tableWydrKartLink1.ResetDirty();
        }
        public static PlusWpisz_domyslna_PROC Provide(object parentControl)
        {
            return new PlusWpisz_domyslna_PROC(parentControl);
        }
        private void RowInitialize()
        { // first row...
            // v_jest was set by DataInitialize just before this runs. A user who already has any
            // row, DOM or not, skips Wpisz.
            if(!(v_jest)) {
                TaskWpisz=Wpisz.Provide(this);
                TaskWpisz.Run();
            }
        }
        private void InitDatabase()
        {
            // The filter uses only the user column. Any row of that user counts, and the order set
            // on 239 decides which row becomes row 0.
            tableWydrKartLink1.SetFields("Operator,SymbolWydr");
            tableWydrKartLink1.CreateTable();
            tableWydrKartLink1.SetWhereFilter("(Operator = @OperatorMin)");
            tableWydrKartLink1.SetOrder(tableWydrKartLink1.GetKey(1, true));
            DataSource1tableWydrKart=tableWydrKartLink1.GetSource();
        }
        // LOAD/Exit
        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
            // Must run before the loop, because DataInitialize queries the source this sets up.
            InitDatabase();
            for(int RowNumber=0; RowLoadData(RowNumber); RowNumber++) {
                RowInitialize();
                // The link row is saved with Update in create, update or delete mode; select mode
                // saves nothing here.
                if(executionControl.IsCreateMode) tableWydrKartLink1.Update();
                if(executionControl.IsUpdateMode) tableWydrKartLink1.Update();
                if(executionControl.IsDeleteMode) tableWydrKartLink1.Update();
                executionControl.ApplicationEvents();
            }
            Terminate();
            KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
        }
        public virtual void Terminate()
        {
            if(TaskWpisz != null) TaskWpisz.Terminate();
        }
        public virtual void CloseForm()
        {
            if(TaskWpisz != null) TaskWpisz.CloseForm();
        }
        // SELECT/Next...next
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys=true;
            bool _if0;
            // Same one-row gate as in the other Run loops: once CurrentDataRow is not -1, loading
            // stops.
            bool _and0=(executionControl.CurrentDataRow!=-1);
            if(_and0)_and0=(true);
            if(_and0) {
                executionControl.DisableKeys=false;
                return false;
            }
            _if0=DataInitialize(RowNumber);
            executionControl.CurrentDataRow=RowNumber;
            if(_if0) {
//      'RecordSource'
                ResetDirty();
                executionControl.DisableKeys=false;
                return true;
            } else {
//      'RecordSource'
                ResetDirty();
                executionControl.DisableKeys=false;
                return false;
            } // if0
        }
        private bool DataInitialize(int RowNumber)
        { // 'RecordSource'
            // Clears any identity left from an earlier read before the query runs again.
            tableWydrKartLink1.ResetIdentity();
            if(DataSource1tableWydrKart!=null) {
                // OperatorMin and OperatorMax get the same prepared, upper-cased user value, for
                // example abc becomes ABC. The filter names only @OperatorMin. ReinitSource
                // re-runs the query with these values.
                DataSource1tableWydrKart.AddQuery("OperatorMin", tableWydrKartLink1.PrepareOperator(Users.User(0).ToUpper()));
                DataSource1tableWydrKart.AddQuery("OperatorMax", tableWydrKartLink1.PrepareOperator(Users.User(0).ToUpper()));
                DataSource1tableWydrKart.ReinitSource();
            }
            if(DataSource1tableWydrKart!=null) {
                // Only row 0 is read, and its presence alone decides v_jest.
                if(DataSource1tableWydrKart.HasRow(0)) {
                    DataRowView dv = DataSource1tableWydrKart.ReadRow(0);
                    tableWydrKartLink1.ReadIdentity(dv);
                    tableWydrKartLink1.ReadOperator(dv);
                    tableWydrKartLink1.ReadSymbolWydr(dv);
                    // This can raise eventUpdate_v_jest. The dirty flag it leaves is cleared by
                    // ResetDirty in RowLoadData.
                    v_jest=true;
                } else {
                    // When no row is found, the identity is reset and the read fields are blanked.
                    tableWydrKartLink1.ResetIdentity();
                    tableWydrKartLink1.Operator.Operator="";
                    tableWydrKartLink1.SymbolWydr.Operator="";
                    v_jest=false;
                }
            }
            // Returns true in every case, so RowLoadData lets the first row through and the gate
            // ends the loop after it.
            return true;
        }
        // KEYS...
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            if(TaskWpisz != null) TaskWpisz.ProcessKeys(sendKeyBack);
            return false;
        }
    }
    /// <summary>
    /// Loads the user's DOM row with all 43 of its columns, or prepares a new one, then sets the
    /// name and default flag, runs _39_TAK, and writes the row.
    /// </summary>
    public class Wpisz
    {
        public ExecutionControl executionControl;
        public FieldStack reflect;
        [KMPRuntime.Attribute.ParentProgram(false, true)]
        public PlusWpisz_domyslna_PROC parent;
        private DataEngine DataSource0tableWydrKart;
        public _39_TAK Task_39_TAK;
        public Wpisz()
        {
            RegisterFields();
        }
        public Wpisz(PlusWpisz_domyslna_PROC parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }
        // --- Link parameters ---
        public TableWydrKart tableWydrKartLink0 = new TableWydrKart();
        // --- /Link parameters ---
        private void RegisterFields()
        {
            // Fields are registered in the same order as the column list on 406: four key and name
            // columns, then 39 yes/no columns from OpisKart to OpisUbezp.
            reflect=new FieldStack(this, false);
            tableWydrKartLink0.RegisterOperator(reflect);
            tableWydrKartLink0.RegisterSymbolWydr(reflect);
            tableWydrKartLink0.RegisterNazwa(reflect);
            tableWydrKartLink0.RegisterCzyDomyslny(reflect);
            tableWydrKartLink0.RegisterOpisKart(reflect);
            tableWydrKartLink0.RegisterWymiar(reflect);
            tableWydrKartLink0.RegisterKonstr_(reflect);
            tableWydrKartLink0.RegisterWyposaz(reflect);
            tableWydrKartLink0.RegisterInwentaryzacja(reflect);
            tableWydrKartLink0.RegisterPowierzchnia(reflect);
            tableWydrKartLink0.RegisterKubatura(reflect);
            tableWydrKartLink0.RegisterPojemnosc(reflect);
            tableWydrKartLink0.RegisterNazwaZakladu(reflect);
            tableWydrKartLink0.RegisterNazwaStankosz(reflect);
            tableWydrKartLink0.RegisterNazwaMatOdp(reflect);
            tableWydrKartLink0.RegisterDostawca(reflect);
            tableWydrKartLink0.RegisterRodzMaj(reflect);
            tableWydrKartLink0.RegisterGospWyk(reflect);
            tableWydrKartLink0.RegisterTyp(reflect);
            tableWydrKartLink0.RegisterRodzajIGrupaWNP(reflect);
            tableWydrKartLink0.RegisterSezonowosc(reflect);
            tableWydrKartLink0.RegisterIloscKontMPK(reflect);
            tableWydrKartLink0.RegisterDataZakupu(reflect);
            tableWydrKartLink0.RegisterDataPrzychodu(reflect);
            tableWydrKartLink0.RegisterDataRozchodu(reflect);
            tableWydrKartLink0.RegisterDataPrzyjDoEkspl(reflect);
            tableWydrKartLink0.RegisterDataInwent(reflect);
            tableWydrKartLink0.RegisterDataPrzeceny(reflect);
            tableWydrKartLink0.RegisterWartosciIUmorzenia(reflect);
            tableWydrKartLink0.RegisterOdpisyFaktOgolne(reflect);
            tableWydrKartLink0.RegisterOdpisyFaktMies(reflect);
            tableWydrKartLink0.RegisterParametryOdp(reflect);
            tableWydrKartLink0.RegisterPotencStawki(reflect);
            tableWydrKartLink0.RegisterDekretKontMPK(reflect);
            tableWydrKartLink0.RegisterCzSklad(reflect);
            tableWydrKartLink0.RegisterOpisCzSklad(reflect);
            tableWydrKartLink0.RegisterDatyCzSklad(reflect);
            tableWydrKartLink0.RegisterDokumentyArch(reflect);
            tableWydrKartLink0.RegisterDokumRokuUb(reflect);
            tableWydrKartLink0.RegisterDokumRokuBiez(reflect);
            tableWydrKartLink0.RegisterNotatnik(reflect);
            tableWydrKartLink0.RegisterOpisPojazdu(reflect);
            tableWydrKartLink0.RegisterOpisUbezp(reflect);
        }
        private void ResetDirty()
        {
            tableWydrKartLink0.ResetDirty();
        }
        public static Wpisz Provide(PlusWpisz_domyslna_PROC parentControl)
        {
            return new Wpisz(parentControl);
        }
        private void RowInitialize()
        { // first row...
            // These two fields are overwritten whether the row was loaded or blanked, so an
            // existing DOM row is also renamed and marked default. _39_TAK then runs before the
            // write on 420, so its changes are saved too.
            tableWydrKartLink0.Nazwa.Nazwa = "Domyślny";
            tableWydrKartLink0.CzyDomyslny.Tak_Nie_P =  true;
            Task_39_TAK = _39_TAK.Provide(this);
            Task_39_TAK.Run();
        }
        private void InitDatabase()
        {
            // Konstr. is bracketed in SQL because of its dot; in code it is read and written
            // through the Konstr_ members.
            tableWydrKartLink0.SetFields("Operator,SymbolWydr,Nazwa,CzyDomyslny,OpisKart,Wymiar,[Konstr.],Wyposaz,Inwentaryzacja,Powierzchnia,Kubatura,Pojemnosc,NazwaZakladu,NazwaStankosz,NazwaMatOdp,Dostawca,RodzMaj,GospWyk,Typ,RodzajIGrupaWNP,Sezonowosc,IloscKontMPK,DataZakupu,DataPrzychodu,DataRozchodu,DataPrzyjDoEkspl,DataInwent,DataPrzeceny,WartosciIUmorzenia,OdpisyFaktOgolne,OdpisyFaktMies,ParametryOdp,PotencStawki,DekretKontMPK,CzSklad,OpisCzSklad,DatyCzSklad,DokumentyArch,DokumRokuUb,DokumRokuBiez,Notatnik,OpisPojazdu,OpisUbezp");
            tableWydrKartLink0.CreateTable();
            // Both keys must match: the upper-cased user and the symbol DOM supplied on 466–468.
            tableWydrKartLink0.SetWhereFilter("(Operator = @OperatorMin) AND (SymbolWydr = @SymbolWydrMin)");
            tableWydrKartLink0.SetOrder(tableWydrKartLink0.GetKey(1, true));
            DataSource0tableWydrKart=tableWydrKartLink0.GetSource();
        }
        // LOAD/Exit
        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
            InitDatabase();
            for(int RowNumber=0; RowLoadData(RowNumber); RowNumber++) {
                RowInitialize();
                // Write is called in create, update, select and delete mode, so unlike the
                // parent's Update calls, a row that is only selected is still written.
                if(executionControl.IsCreateMode) tableWydrKartLink0.Write();
                if(executionControl.IsUpdateMode) tableWydrKartLink0.Write();
                if(executionControl.IsSelectMode) tableWydrKartLink0.Write();
                if(executionControl.IsDeleteMode) tableWydrKartLink0.Write();
                executionControl.ApplicationEvents();
            }
            Terminate();
            KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
        }
        public virtual void Terminate()
        {
            if(Task_39_TAK != null) Task_39_TAK.Terminate();
        }
        public virtual void CloseForm()
        {
            if(Task_39_TAK != null) Task_39_TAK.CloseForm();
        }
        // SELECT/Next...next
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys=true;
            bool _if0;
            bool _and0=(executionControl.CurrentDataRow!=-1);
            if(_and0)_and0=(true);
            if(_and0) {
                executionControl.DisableKeys=false;
                return false;
            }
            _if0=DataInitialize(RowNumber);
            executionControl.CurrentDataRow=RowNumber;
            if(_if0) {
//      'RecordSource'
                ResetDirty();
                executionControl.DisableKeys=false;
                return true;
            } else {
//      'RecordSource'
                ResetDirty();
                executionControl.DisableKeys=false;
                return false;
            } // if0
        }
        private bool DataInitialize(int RowNumber)
        { //  'RecordSource'
            // Drops any identity left from an earlier row before the query runs again.
            tableWydrKartLink0.ResetIdentity();
            if(DataSource0tableWydrKart!=null) {
                // Min and Max get the same values for each key, and the filter on 408 reads only
                // the Min names.
                DataSource0tableWydrKart.AddQuery("OperatorMin", tableWydrKartLink0.PrepareOperator(Users.User(0).ToUpper()));
                DataSource0tableWydrKart.AddQuery("OperatorMax", tableWydrKartLink0.PrepareOperator(Users.User(0).ToUpper()));
                DataSource0tableWydrKart.AddQuery("SymbolWydrMin", tableWydrKartLink0.PrepareSymbolWydr("DOM"));
                DataSource0tableWydrKart.AddQuery("SymbolWydrMax", tableWydrKartLink0.PrepareSymbolWydr("DOM"));
                DataSource0tableWydrKart.ReinitSource();
            }
            if(DataSource0tableWydrKart!=null) {
                // If the DOM row exists, every column is read from row 0 into the link.
                if(DataSource0tableWydrKart.HasRow(0)) {
                    DataRowView dv = DataSource0tableWydrKart.ReadRow(0);
                    tableWydrKartLink0.ReadIdentity(dv);
                    tableWydrKartLink0.ReadOperator(dv);
                    tableWydrKartLink0.ReadSymbolWydr(dv);
                    tableWydrKartLink0.ReadNazwa(dv);
                    tableWydrKartLink0.ReadCzyDomyslny(dv);
                    tableWydrKartLink0.ReadOpisKart(dv);
                    tableWydrKartLink0.ReadWymiar(dv);
                    tableWydrKartLink0.ReadKonstr_(dv);
                    tableWydrKartLink0.ReadWyposaz(dv);
                    tableWydrKartLink0.ReadInwentaryzacja(dv);
                    tableWydrKartLink0.ReadPowierzchnia(dv);
                    tableWydrKartLink0.ReadKubatura(dv);
                    tableWydrKartLink0.ReadPojemnosc(dv);
                    tableWydrKartLink0.ReadNazwaZakladu(dv);
                    tableWydrKartLink0.ReadNazwaStankosz(dv);
                    tableWydrKartLink0.ReadNazwaMatOdp(dv);
                    tableWydrKartLink0.ReadDostawca(dv);
                    tableWydrKartLink0.ReadRodzMaj(dv);
                    tableWydrKartLink0.ReadGospWyk(dv);
                    tableWydrKartLink0.ReadTyp(dv);
                    tableWydrKartLink0.ReadRodzajIGrupaWNP(dv);
                    tableWydrKartLink0.ReadSezonowosc(dv);
                    tableWydrKartLink0.ReadIloscKontMPK(dv);
                    tableWydrKartLink0.ReadDataZakupu(dv);
                    tableWydrKartLink0.ReadDataPrzychodu(dv);
                    tableWydrKartLink0.ReadDataRozchodu(dv);
                    tableWydrKartLink0.ReadDataPrzyjDoEkspl(dv);
                    tableWydrKartLink0.ReadDataInwent(dv);
                    tableWydrKartLink0.ReadDataPrzeceny(dv);
                    tableWydrKartLink0.ReadWartosciIUmorzenia(dv);
                    tableWydrKartLink0.ReadOdpisyFaktOgolne(dv);
                    tableWydrKartLink0.ReadOdpisyFaktMies(dv);
                    tableWydrKartLink0.ReadParametryOdp(dv);
                    tableWydrKartLink0.ReadPotencStawki(dv);
                    tableWydrKartLink0.ReadDekretKontMPK(dv);
                    tableWydrKartLink0.ReadCzSklad(dv);
                    tableWydrKartLink0.ReadOpisCzSklad(dv);
                    tableWydrKartLink0.ReadDatyCzSklad(dv);
                    tableWydrKartLink0.ReadDokumentyArch(dv);
                    tableWydrKartLink0.ReadDokumRokuUb(dv);
                    tableWydrKartLink0.ReadDokumRokuBiez(dv);
                    tableWydrKartLink0.ReadNotatnik(dv);
                    tableWydrKartLink0.ReadOpisPojazdu(dv);
                    tableWydrKartLink0.ReadOpisUbezp(dv);
                } else {
                    // A new row is keyed by the user and DOM, with DOM written through
                    // SymbolWydr's Operator member. Nazwa is left empty and CzyDomyslny plus the
                    // 39 yes/no columns start false. RowInitialize then sets Nazwa and
                    // CzyDomyslny.
                    tableWydrKartLink0.ResetIdentity();
                    tableWydrKartLink0.Operator.Operator=Users.User(0).ToUpper();
                    tableWydrKartLink0.SymbolWydr.Operator="DOM";
                    tableWydrKartLink0.Nazwa.Nazwa="";
                    tableWydrKartLink0.CzyDomyslny.Tak_Nie_P=false;
                    tableWydrKartLink0.OpisKart.Tak_Nie_P=false;
                    tableWydrKartLink0.Wymiar.Tak_Nie_P=false;
                    tableWydrKartLink0.Konstr_.Tak_Nie_P=false;
                    tableWydrKartLink0.Wyposaz.Tak_Nie_P=false;
                    tableWydrKartLink0.Inwentaryzacja.Tak_Nie_P=false;
                    tableWydrKartLink0.Powierzchnia.Tak_Nie_P=false;
                    tableWydrKartLink0.Kubatura.Tak_Nie_P=false;
                    tableWydrKartLink0.Pojemnosc.Tak_Nie_P=false;
                    tableWydrKartLink0.NazwaZakladu.Tak_Nie_P=false;
                    tableWydrKartLink0.NazwaStankosz.Tak_Nie_P=false;
                    tableWydrKartLink0.NazwaMatOdp.Tak_Nie_P=false;
                    tableWydrKartLink0.Dostawca.Tak_Nie_P=false;
                    tableWydrKartLink0.RodzMaj.Tak_Nie_P=false;
                    tableWydrKartLink0.GospWyk.Tak_Nie_P=false;
                    tableWydrKartLink0.Typ.Tak_Nie_P=false;
                    tableWydrKartLink0.RodzajIGrupaWNP.Tak_Nie_P=false;
                    tableWydrKartLink0.Sezonowosc.Tak_Nie_P=false;
                    tableWydrKartLink0.IloscKontMPK.Tak_Nie_P=false;
                    tableWydrKartLink0.DataZakupu.Tak_Nie_P=false;
                    tableWydrKartLink0.DataPrzychodu.Tak_Nie_P=false;
                    tableWydrKartLink0.DataRozchodu.Tak_Nie_P=false;
                    tableWydrKartLink0.DataPrzyjDoEkspl.Tak_Nie_P=false;
                    tableWydrKartLink0.DataInwent.Tak_Nie_P=false;
                    tableWydrKartLink0.DataPrzeceny.Tak_Nie_P=false;
                    tableWydrKartLink0.WartosciIUmorzenia.Tak_Nie_P=false;
                    tableWydrKartLink0.OdpisyFaktOgolne.Tak_Nie_P=false;
                    tableWydrKartLink0.OdpisyFaktMies.Tak_Nie_P=false;
                    tableWydrKartLink0.ParametryOdp.Tak_Nie_P=false;
                    tableWydrKartLink0.PotencStawki.Tak_Nie_P=false;
                    tableWydrKartLink0.DekretKontMPK.Tak_Nie_P=false;
                    tableWydrKartLink0.CzSklad.Tak_Nie_P=false;
                    tableWydrKartLink0.OpisCzSklad.Tak_Nie_P=false;
                    tableWydrKartLink0.DatyCzSklad.Tak_Nie_P=false;
                    tableWydrKartLink0.DokumentyArch.Tak_Nie_P=false;
                    tableWydrKartLink0.DokumRokuUb.Tak_Nie_P=false;
                    tableWydrKartLink0.DokumRokuBiez.Tak_Nie_P=false;
                    tableWydrKartLink0.Notatnik.Tak_Nie_P=false;
                    tableWydrKartLink0.OpisPojazdu.Tak_Nie_P=false;
                    tableWydrKartLink0.OpisUbezp.Tak_Nie_P=false;
                }
            }
            // Returns true whether or not a row was found, so a missing DOM row still goes through
            // RowInitialize and is written.
            return true;
        }
        // KEYS...
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            if(Task_39_TAK != null) Task_39_TAK.ProcessKeys(sendKeyBack);
            return false;
        }
    }
    /// <summary>
    /// Repeats a row step under its own ExecutionControl until Runtime.IterCount reaches 39,
    /// setting one field per row; it has no table and no fields of its own.
    /// </summary>
    public class _39_TAK
    {
        public ExecutionControl executionControl;
        public FieldStack reflect;
        [KMPRuntime.Attribute.ParentProgram(false, true)]
        public Wpisz parent;
        public _39_TAK()
        {
            RegisterFields();
        }
        public _39_TAK(Wpisz parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }
        private void RegisterFields()
        {
            // No fields are registered; the fields set in RowInitialize are addressed through
            // reflect by number.
            reflect=new FieldStack(this, false);
        }
        public static _39_TAK Provide(Wpisz parentControl)
        {
            return new _39_TAK(parentControl);
        }
        private void RowInitialize()
        { // first row...
            // Index arithmetic: FieldNum(8) plus IterCount minus 1. An IterCount of 1 targets
            // FieldNum(8) and 39 targets FieldNum(8)+38, each set to true. Wpisz registers 39
            // yes/no columns after CzyDomyslny, the same count as this loop's limit.
            reflect.FieldSetCurr(reflect.FieldNum(8) + Runtime.IterCount(this, 0) - 1, true);
        }
        // LOAD/Exit
        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
            for(int RowNumber=0; RowLoadData(RowNumber); RowNumber++) {
                RowInitialize();
                executionControl.ApplicationEvents();
            }
            Terminate();
            KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
        }
        public virtual void Terminate()
        {
        }
        public virtual void CloseForm()
        {
        }
        // SELECT/Next...next
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys=true;
            bool _if0;
            bool _and0=(executionControl.CurrentDataRow != -1);
            // Stops only when a row has already been loaded and IterCount(this, 0) is at least 39.
            // For example, a count of 38 continues and 39 stops. While CurrentDataRow is -1, the
            // first call passes whatever the count.
            bool _and1=(Runtime.IterCount(this, 0) >= 39);
            if(_and0 && _and1) {
                executionControl.DisableKeys=false;
                return false;
            }
            _if0=DataInitialize(RowNumber);
            executionControl.CurrentDataRow=RowNumber;
            // No ResetDirty here, because this class registers no fields.
            if(_if0) {
                executionControl.DisableKeys=false;
                return true;
            } else {
                executionControl.DisableKeys=false;
                return false;
            } // if0
        }
        private bool DataInitialize(int RowNumber)
        { //  'RecordSource'
            return true;
        }
        // KEYS...
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            // Has no children to forward to and consumes no key.
            return false;
        }
    }
}
