/*
 * Prints a report of mobile stocktaking rows, filtered and sorted by settings read from
 * parent.parent. Run creates the output engine and execution control, writes the first-page header
 * built from those settings in TaskInitialize, and then builds the query in InitDatabase. It then
 * loops over rows through RowLoadData and DataInitialize, which copy each data row into
 * tableDalrafenInwWspolny. RowInitialize prints only the rows that pass the differences check.
 * TaskFinalize writes the closing section, and the report is generated only after the execution
 * control leaves FormStack.
 */
using System;
using KMPRuntime.Flow;
using KMPRuntime.Database;
using KMPRuntime.Lang;
namespace ZenteNor.Wyniki_inwentaryzacji_mobilnej
{
    /// <summary>
    /// Prints the mobile stocktaking results, one page line per matching row of tableDalrafenInwWspolny,
    /// with a filter summary in the first-page header and page numbers.
    /// </summary>
    public class Drukuj
    {
        /// <summary>
        /// Created anew in each Run, so it is null until Run starts; RowLoadData, DataInitialize
        /// and InitDatabase all dereference it.
        /// </summary>
        public ExecutionControl executionControl;
        public FieldStack reflect;
        /// <summary>
        /// Report writer for the whole run. It is created in Run before TaskInitialize appends the
        /// header, and is set back to null after Generate.
        /// </summary>
        public KMPRuntime.Report.GUIOutputEngine IOWydruk;
        /// <summary>
        /// Current-row buffer: DataInitialize overwrites its columns for every row, and
        /// RowInitialize and the Insert/Update/Delete calls read from it.
        /// </summary>
        public RalsaDex.TableDalrafenInwWspolny tableDalrafenInwWspolny = new RalsaDex.TableDalrafenInwWspolny();
        private const string format_vLinia = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        public bool isDirty_vLinia;
        /// <summary>
        /// Holds the filter-summary text, normalized through Language.ZeroStr with format_vLinia,
        /// the same format used when it is printed.
        /// </summary>
        public string field_vLinia = Language.ZeroStr("", format_vLinia);
        [KMPRuntime.Attribute.ParentProgram(false, true)]
        public Przegladanie parent;
        /// <summary>
        /// Assigned in InitDatabase and may be null if GetSource returns none; DataInitialize then
        /// reports no rows.
        /// </summary>
        public KMPRuntime.Database.DataEngine DataSourcetableDalrafenInwWspolny;
        public Drukuj()
        {
            RegisterFields();
        }
        /// <summary>
        /// Provide uses this constructor, the one that sets the parent that Run needs.
        /// </summary>
        public Drukuj(Przegladanie parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }
        public virtual string FormatvLinia
        {
            get
            {
                return (format_vLinia);
            }
        }
        public virtual string vLinia 
        {
            get
            {
                return (field_vLinia);
            }
            set
            {
                // The incoming value is normalized before comparing, so a value that normalizes to
                // the current text sets no dirty flag and raises no event.
                if (field_vLinia != Language.ZeroStr(value, format_vLinia))
                {
                    field_vLinia = Language.ZeroStr(value, format_vLinia);
                    isDirty_vLinia = true;
                    if(updateHandler_vLinia != null)
                    {
                        updateHandler_vLinia(this, null);
                    }
                
                }
            }
        }
        private EventHandler updateHandler_vLinia;
        /// <summary>
        /// Subscribers are added and removed under a lock on this instance; the setter invokes the
        /// handler only on a real change.
        /// </summary>
        public event EventHandler eventUpdate_vLinia
        {
            add
            {
                lock(this)
                {
                    updateHandler_vLinia += value;
                }
            }
            remove
            {
                lock(this)
                {
                    updateHandler_vLinia -= value;
                }
            }
        }

        void RegisterFields()
        {
            // Every column registered below, plus vLinia, must match the columns later named in
            // SetFields and read in DataInitialize.
            reflect = new FieldStack(this, false);
            tableDalrafenInwWspolny.RegisterRok(reflect);
            tableDalrafenInwWspolny.RegisterKodKreskowy(reflect);
            tableDalrafenInwWspolny.RegisterKodInwMob(reflect);
            tableDalrafenInwWspolny.RegisterKRST(reflect);
            tableDalrafenInwWspolny.RegisterNrInw(reflect);
            tableDalrafenInwWspolny.RegisterNazwa(reflect);
            tableDalrafenInwWspolny.RegisterIlosc(reflect);
            tableDalrafenInwWspolny.RegisterZakOld(reflect);
            tableDalrafenInwWspolny.RegisterZakNew(reflect);
            tableDalrafenInwWspolny.RegisterUwagi(reflect);
            tableDalrafenInwWspolny.RegisterWskEdycji(reflect);
            tableDalrafenInwWspolny.RegisterSyMod(reflect);
            tableDalrafenInwWspolny.RegisterLokalizacja(reflect);
            tableDalrafenInwWspolny.RegisterLokalizacjaOld(reflect);
            // The delegates are, in order, a getter, a setter through the property (normalizing,
            // marking dirty, raising the event), a raw setter that writes the backing field
            // directly, and a dirty-flag reader.
            reflect.Register("vLinia", null, typeof(System.String), delegate() { return(vLinia); }, delegate(Object val) {vLinia = (System.String)val;}, delegate(Object val) { field_vLinia = (System.String)val;}, delegate() { return isDirty_vLinia;});
        }
        void ResetDirty()
        {
            isDirty_vLinia = false;
            // Clears the table's own dirty flags too, so each row starts clean after it is loaded.
            tableDalrafenInwWspolny.ResetDirty();
        }
        public static Drukuj Provide(Przegladanie parentControl)
        {
            return new Drukuj(parentControl);
        }
        private void TaskInitialize()
        {
            // Built from literal pieces: the edit-filter phrase for "W", for "N", or for anything
            // else, then the optional code and source-plant parts, then the differences note only
            // when vRoznice is "T". The ", " separators stay even when the optional parts are
            // empty.
            vLinia = (Strings.StrEquals(parent.parent.vFiltrEdycja, "W") ? "Wszyskie pozycje (spisane i niespisane)" : Strings.StrEquals(parent.parent.vFiltrEdycja, "N") ? "Pozycje niespisane" : "Pozycje spisane") + ", " + (Strings.SLength(Strings.STrim(parent.parent.vKod)) > 0 ? " dla kodu " + parent.parent.vKod : "") + (parent.parent.vZakOld > 0 ? " dla zakładu " + Language.Str(parent.parent.vZakOld, "###P0Z0") : "") + ", " + (Strings.StrEquals(parent.parent.vRoznice, "T") ? " Tylko pozycje wykazujące różnice" : "");
            vLinia = Strings.STrim(vLinia) + "  " + (parent.parent.vZakNew > 0 ? ", Dla zakładu spisanego " + Language.Str(parent.parent.vZakNew, "###P0Z0") : "");
            // Appended before any row, so the header is the first output of the report; every
            // Append also passes the current page number prefixed with "str. ".
            IOWydruk.Append("AMor.Wyniki_inwentaryzacji_mobilnej", "Report_Drukuj_Naglowek_1_szej_strony", new object[]{Language.Str(vLinia, format_vLinia)}, new object[]{Language.Str("str. " + Language.Str(Language.ReportPage(0,1), "####"), "XXXXXXXXXX")}, new object[]{});
        }
        private void TaskFinalize()
        {
            // Runs after the row loop has ended, whether the data ran out or Esc was pressed.
            IOWydruk.Append("AMor.Wyniki_inwentaryzacji_mobilnej", "Report_Drukuj_Koniec_2", new object[]{}, new object[]{Language.Str("str. " + Language.Str(Language.ReportPage(0,1), "####"), "XXXXXXXXXX")}, new object[]{});
        }
        private void RowInitialize()
        {
            // && binds tighter than ||, so with vRoznice "N" every row prints. With "T" a row
            // prints only when ZakOld differs from ZakNew, or when LokalizacjaOld is above zero
            // and differs from Lokalizacja. Any other value prints nothing. Example: "T" with
            // ZakOld 5, ZakNew 5, LokalizacjaOld 0 and Lokalizacja 3 prints nothing.
            if(Strings.StrEquals(parent.parent.vRoznice, "N") || Strings.StrEquals(parent.parent.vRoznice, "T")  && (tableDalrafenInwWspolny.ZakOld.SY_zakladu_Z != tableDalrafenInwWspolny.ZakNew.SY_zakladu_Z || tableDalrafenInwWspolny.LokalizacjaOld.SY_zakladu_Z > 0 && tableDalrafenInwWspolny.Lokalizacja.SY_zakladu_Z != tableDalrafenInwWspolny.LokalizacjaOld.SY_zakladu_Z))
            {
                IOWydruk.Append("AMor.Wyniki_inwentaryzacji_mobilnej", "Report_Drukuj_Pozycja", new object[]{Language.Str(tableDalrafenInwWspolny.KodInwMob, "XXX"), Language.Str(tableDalrafenInwWspolny.KRST.KRST, "###Z0"), Language.Str(tableDalrafenInwWspolny.ZakOld.SY_zakladu_Z, "###P0Z0"), Language.Str(tableDalrafenInwWspolny.ZakNew.SY_zakladu_Z, "###P0Z0"), Language.Str(tableDalrafenInwWspolny.LokalizacjaOld.SY_zakladu_Z, "###P0Z0"), Language.Str(tableDalrafenInwWspolny.Lokalizacja.SY_zakladu_Z, "###P0Z0"), Language.Str(tableDalrafenInwWspolny.WskEdycji ? "Tak" : "Nie", "XXX"), Language.Str(tableDalrafenInwWspolny.NrInw.S_Indeks, "UUUUUUUUUU"), Language.Str(tableDalrafenInwWspolny.Nazwa.NZ_asortymentu, "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUU"), Language.Str(tableDalrafenInwWspolny.Ilosc, "###"), Language.Str(tableDalrafenInwWspolny.Uwagi, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[]{Language.Str("str. " + Language.Str(Language.ReportPage(0,1), "####"), "XXXXXXXXXX")}, new object[]{});
            }
        }
        void InitDatabase()
        {
            executionControl.RestoreCurrentMode();
            // The column list has to stay in step with the Register calls in RegisterFields and
            // the Read calls in DataInitialize.
            tableDalrafenInwWspolny.SetFields("Rok," + "KodKreskowy," + "KodInwMob," + "KRST," + "NrInw," + "Nazwa," + "Ilosc," + "ZakOld," + "ZakNew," + "Uwagi," + "WskEdycji," + "SyMod," + "Lokalizacja," + "LokalizacjaOld");
            tableDalrafenInwWspolny.CreateTable();
            // The code bounds can be switched off through the @...Option flags; the plant and
            // WskEdycji ranges are always applied, and the parameters set right after supply their
            // bounds.
            tableDalrafenInwWspolny.SetWhereFilter("((@KodInwMobMinOption = 1) OR ((KodInwMob >= @KodInwMobMin))) AND ((@KodInwMobMaxOption = 1) OR ((KodInwMob <= @KodInwMobMax))) AND " + "(ZakOld >= @ZakOldMin) AND " + "(ZakOld <= @ZakOldMax) AND " + "(ZakNew >= @ZakNewMin) AND " + "(ZakNew <= @ZakNewMax) AND " + "(WskEdycji >= @WskEdycjiMin) AND " + "(WskEdycji <= @WskEdycjiMax)");
            // A custom sort set on the execution control takes precedence over the key chosen by
            // parent.parent.vSort.
            tableDalrafenInwWspolny.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableDalrafenInwWspolny.GetKey(parent.parent.vSort, true));
            // A blank vKod gives the code range "000".."zzz", and a non-blank one gives an exact
            // match. A plant of 0 widens to 0..999, and any other value is an exact match.
            // WskEdycji gets min false/max true for "W" (both states), true/true for "T", and
            // false/false for any other value.
            DataSourcetableDalrafenInwWspolny = tableDalrafenInwWspolny.GetSource(); if (DataSourcetableDalrafenInwWspolny != null) { DataSourcetableDalrafenInwWspolny.AddOption("KodInwMobMin", tableDalrafenInwWspolny.PrepareKodInwMob(Strings.SLength(Strings.STrim(parent.parent.vKod)) == 0 ? "000" : parent.parent.vKod)); DataSourcetableDalrafenInwWspolny.AddOption("KodInwMobMax", tableDalrafenInwWspolny.PrepareKodInwMob(Strings.SLength(Strings.STrim(parent.parent.vKod)) == 0 ? "zzz" : parent.parent.vKod)); DataSourcetableDalrafenInwWspolny.AddQuery("ZakOldMin", tableDalrafenInwWspolny.PrepareZakOld((decimal)(parent.parent.vZakOld == 0 ? 0 : parent.parent.vZakOld))); DataSourcetableDalrafenInwWspolny.AddQuery("ZakOldMax", tableDalrafenInwWspolny.PrepareZakOld((decimal)(parent.parent.vZakOld == 0 ? 999 : parent.parent.vZakOld))); DataSourcetableDalrafenInwWspolny.AddQuery("ZakNewMin", tableDalrafenInwWspolny.PrepareZakNew((decimal)(parent.parent.vZakNew == 0 ? 0 : parent.parent.vZakNew))); DataSourcetableDalrafenInwWspolny.AddQuery("ZakNewMax", tableDalrafenInwWspolny.PrepareZakNew((decimal)(parent.parent.vZakNew == 0 ? 999 : parent.parent.vZakNew))); DataSourcetableDalrafenInwWspolny.AddQuery("WskEdycjiMin", tableDalrafenInwWspolny.PrepareWskEdycji(!Strings.StrEquals(parent.parent.vFiltrEdycja, "W") && Strings.StrEquals(parent.parent.vFiltrEdycja, "T"))); DataSourcetableDalrafenInwWspolny.AddQuery("WskEdycjiMax", tableDalrafenInwWspolny.PrepareWskEdycji(Strings.StrEquals(parent.parent.vFiltrEdycja, "W") || Strings.StrEquals(parent.parent.vFiltrEdycja, "T"))); DataSourcetableDalrafenInwWspolny.InitSource(); }
        }
        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            IOWydruk = new KMPRuntime.Report.GUIOutputEngine(this, "AMor.Wyniki_inwentaryzacji_mobilnej", "Report_Drukuj_Naglowek_kolejnej_stronyHeader", null, false, false);
            FormStack.Stack.Add(executionControl);
            // Runs before InitDatabase, so the header text depends only on the parent settings,
            // never on the data.
            TaskInitialize();
            InitDatabase();
            // rn counts rows from zero; the loop stops when RowLoadData returns false.
            for(int rn = 0; RowLoadData(rn); rn++)
            {
                RowInitialize();
                // The mode flags are checked one after another rather than as alternatives, so
                // every flag that is set runs its operation for the same row.
                if(executionControl.IsCreateMode)
                {
                    tableDalrafenInwWspolny.Insert();
                }
                if(executionControl.IsUpdateMode)
                {
                    tableDalrafenInwWspolny.Update();
                }
                if(executionControl.IsDeleteMode)
                {
                    tableDalrafenInwWspolny.Delete();
                }
                executionControl.ApplicationEvents();
            }
            TaskFinalize();
            // Overridable hook with an empty body, called after the closing section and before the
            // report is generated.
            Terminate();
            FormStack.Stack.Remove(executionControl);
            // Generate runs only after the control has left FormStack; IOWydruk is then cleared so
            // that it is not reused.
            if (IOWydruk != null) IOWydruk.Generate();
            IOWydruk = null;
        }
        public virtual void Terminate()
        {
        }
        public virtual void CloseForm()
        {
        }
        public virtual bool RowLoadData(int RowNumber)
        {
            // Keys stay disabled while the row loads and are enabled again on both return paths.
            executionControl.DisableKeys = true;
            bool DataLoad = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            bool escPressed = false;
            // A pending Esc ends the loop even when a row was loaded; that row is not printed.
            escPressed = escPressed || Keyboard.PoolEscKey();
            if(DataLoad && !escPressed)
            {
                ResetDirty();
                executionControl.DisableKeys = false;
                return(true);
            }
            else
            {
                ResetDirty();
                executionControl.DisableKeys = false;
                return(false);
            }
        }
        bool DataInitialize(int RowNumber)
        {
            // Outside create mode a row comes from the data source; in create mode the columns are
            // set to defaults instead, and the method then returns true without checking any data.
            if(!executionControl.IsCreateMode)
            {
                // Clears the identity of the previous row before anything is read, so a failed
                // read leaves no stale identity behind.
                tableDalrafenInwWspolny.ResetIdentity();
                if ((this.DataSourcetableDalrafenInwWspolny == null)) return false;
                // Asking for a row index past the end is what ends the row loop.
                if ((this.DataSourcetableDalrafenInwWspolny.HasRow(RowNumber) == false)) return false;
                System.Data.DataRowView ValueDataRow = this.DataSourcetableDalrafenInwWspolny.ReadRow(RowNumber);
                // The identity is read first, followed by every column registered in
                // RegisterFields.
                tableDalrafenInwWspolny.ReadIdentity(ValueDataRow);
                tableDalrafenInwWspolny.ReadRok(ValueDataRow);
                tableDalrafenInwWspolny.ReadKodKreskowy(ValueDataRow);
                tableDalrafenInwWspolny.ReadKodInwMob(ValueDataRow);
                tableDalrafenInwWspolny.ReadKRST(ValueDataRow);
                tableDalrafenInwWspolny.ReadNrInw(ValueDataRow);
                tableDalrafenInwWspolny.ReadNazwa(ValueDataRow);
                tableDalrafenInwWspolny.ReadIlosc(ValueDataRow);
                tableDalrafenInwWspolny.ReadZakOld(ValueDataRow);
                tableDalrafenInwWspolny.ReadZakNew(ValueDataRow);
                tableDalrafenInwWspolny.ReadUwagi(ValueDataRow);
                tableDalrafenInwWspolny.ReadWskEdycji(ValueDataRow);
                tableDalrafenInwWspolny.ReadSyMod(ValueDataRow);
                tableDalrafenInwWspolny.ReadLokalizacja(ValueDataRow);
                tableDalrafenInwWspolny.ReadLokalizacjaOld(ValueDataRow);
            }
            else
            {
                tableDalrafenInwWspolny.ResetIdentity();
                tableDalrafenInwWspolny.Rok.Rok = 0;
                tableDalrafenInwWspolny.KodKreskowy = "";
                tableDalrafenInwWspolny.KodInwMob = "";
                tableDalrafenInwWspolny.KRST.KRST = 0;
                tableDalrafenInwWspolny.NrInw.S_Indeks = "";
                tableDalrafenInwWspolny.Nazwa.NZ_asortymentu = "";
                tableDalrafenInwWspolny.Ilosc = 0;
                tableDalrafenInwWspolny.ZakOld.SY_zakladu_Z = 0;
                tableDalrafenInwWspolny.ZakNew.SY_zakladu_Z = 0;
                tableDalrafenInwWspolny.Uwagi = "";
                tableDalrafenInwWspolny.WskEdycji = false;
                tableDalrafenInwWspolny.SyMod.Konto_anal_ = 0;
                tableDalrafenInwWspolny.Lokalizacja.SY_zakladu_Z = 0;
                tableDalrafenInwWspolny.LokalizacjaOld.SY_zakladu_Z = 0;
            }
            return(true);
        }
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            // Always returns false, whatever sendKeyBack is.
            return(false);
        }
    }
}
