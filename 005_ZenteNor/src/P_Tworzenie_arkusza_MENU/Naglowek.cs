/*
 * Loads the TableNagInw header record whose Rok, Mies and SyPoSpis match the values held in
 * parent.parent, or builds a blank record carrying those three keys when none exists. It then
 * overwrites a few fields from the same source and writes the record back. Run drives the flow:
 * InitDatabase configures the table and takes its data source, RowLoadData calls DataInitialize to
 * fill tableNagInwLink0, RowInitialize sets the derived fields, and Write stores the result. The
 * table object, its data source and executionControl are shared by these steps, so InitDatabase
 * has to run before any load.
 */
using ZenteNor.AllPrograms;
using RalsaDex;
using KMPRuntime;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using System;
namespace ZenteNor.P_Tworzenie_arkusza_MENU
{
    public class Naglowek
    {
        /// <summary>
        /// Created fresh in each Run and kept on FormStack for the length of the run. RowLoadData
        /// uses its CurrentDataRow to end the loop and sets DisableKeys while a row is loading.
        /// </summary>
        public ExecutionControl executionControl;
        public FieldStack reflect;
        /// <summary>
        /// Its own parent supplies every key and value read in RowInitialize and DataInitialize. It
        /// must be set through the Tworzenie constructor or Provide before Run, because those
        /// methods dereference parent.parent.
        /// </summary>
        [ParentProgram(false, true)]
        public Tworzenie parent;
        /// <summary>
        /// Taken from the table in InitDatabase. While it is null, DataInitialize skips both the
        /// query and the read, so the fields keep only what ResetIdentity left.
        /// </summary>
        DataEngine DataSource0tableNagInw;
        public TableNagInw tableNagInwLink0 = new TableNagInw();
        public Naglowek()
        {
            RegisterFields();
        }
        public Naglowek(Tworzenie parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }
        /// <summary>
        /// Registers the TableNagInw columns in a new FieldStack. The list mirrors the SetFields
        /// string in InitDatabase and the Read calls in DataInitialize, so a column added or
        /// removed in one place should change in all three.
        /// </summary>
        void RegisterFields()
        {
            reflect = new FieldStack(this);
            tableNagInwLink0.RegisterRok(reflect);
            tableNagInwLink0.RegisterMies(reflect);
            tableNagInwLink0.RegisterSyPoSpis(reflect);
            tableNagInwLink0.RegisterSyRoInw(reflect);
            tableNagInwLink0.RegisterNaPoSpis(reflect);
            tableNagInwLink0.RegisterDzSpisu(reflect);
            tableNagInwLink0.RegisterJestArkusz(reflect);
            tableNagInwLink0.RegisterPodmiot(reflect);
            tableNagInwLink0.RegisterOpis1(reflect);
            tableNagInwLink0.RegisterOpis2(reflect);
            tableNagInwLink0.RegisterDzKsieg(reflect);
            tableNagInwLink0.RegisterDzRozp(reflect);
            tableNagInwLink0.RegisterDzZak(reflect);
            tableNagInwLink0.RegisterGodzRozp(reflect);
            tableNagInwLink0.RegisterGodzZak(reflect);
            tableNagInwLink0.RegisterSposPrzepr(reflect);
            tableNagInwLink0.RegisterPrzewod(reflect);
            tableNagInwLink0.RegisterCzl1(reflect);
            tableNagInwLink0.RegisterCzl2(reflect);
            tableNagInwLink0.RegisterCzl3(reflect);
            tableNagInwLink0.RegisterCzl4(reflect);
            tableNagInwLink0.RegisterCzl5(reflect);
            tableNagInwLink0.RegisterCzl6(reflect);
            tableNagInwLink0.RegisterWycenil(reflect);
            tableNagInwLink0.RegisterSprawdzil(reflect);
            tableNagInwLink0.RegisterKoment(reflect);
            tableNagInwLink0.RegisterPrzeTran(reflect);
            tableNagInwLink0.RegisterIloPust(reflect);
            tableNagInwLink0.RegisterPodkresl(reflect);
            tableNagInwLink0.RegisterZnakPodkr(reflect);
            tableNagInwLink0.RegisterRoznice(reflect);
        }
        /// <summary>
        /// Called by RowLoadData after every load, whatever the outcome, so freshly loaded or
        /// defaulted values start with the table's dirty state reset.
        /// </summary>
        void ResetDirty()
        {
            tableNagInwLink0.ResetDirty();
        }
        public static Naglowek Provide(Tworzenie parentControl)
        {
            return new Naglowek(parentControl);
        }
        /// <summary>
        /// Runs after DataInitialize, so these assignments replace whatever was read or defaulted
        /// for SyRoInw, DzSpisu, JestArkusz, NaPoSpis and Podmiot, and JestArkusz always ends up
        /// true. Podmiot depends on PodmArkusz and Klucz: when PodmArkusz is true, Klucz "3" gives
        /// "Z", "4" gives "S" and any other value gives "M"; when PodmArkusz is false, Podmiot is
        /// an empty string. For example, PodmArkusz true with Klucz "4" stores "S".
        /// </summary>
        void RowInitialize()
        {
            tableNagInwLink0.SyRoInw.SySlownik = parent.parent.v0_RodzInw.SySlownik;
            tableNagInwLink0.DzSpisu = parent.parent.v0_Spis_na_Dzien.Data;
            tableNagInwLink0.JestArkusz.Tak_Nie_P = true;
            tableNagInwLink0.NaPoSpis.Nazwa = parent.parent.v0_NaPolSpis.Nazwa;
            tableNagInwLink0.Podmiot = (parent.parent.v0_PodmArkusz.Tak_Nie_P) ? ((Strings.StrEquals(parent.parent.v0_Klucz, @"3")) ? @"Z" : ((Strings.StrEquals(parent.parent.v0_Klucz, @"4")) ? @"S" : @"M")) : @"";
        }
        void InitDatabase()
        {
            // The data source is taken only after the column list, the WHERE filter and the sort
            // key are set. The filter's @RokMin, @MiesMin and @SyPoSpisMin parameters get their
            // values in DataInitialize.
            tableNagInwLink0.SetFields("Rok,Mies,SyPoSpis,SyRoInw,NaPoSpis,DzSpisu,JestArkusz,Podmiot,Opis1,Opis2,DzKsieg,DzRozp,DzZak,GodzRozp,GodzZak,SposPrzepr,Przewod,Czl1,Czl2,Czl3,Czl4,Czl5,Czl6,Wycenil,Sprawdzil,Koment,PrzeTran,IloPust,Podkresl,ZnakPodkr,Roznice");
            tableNagInwLink0.CreateTable();
            tableNagInwLink0.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (SyPoSpis = @SyPoSpisMin)");
            tableNagInwLink0.SetOrder(tableNagInwLink0.GetKey(1, true));
            DataSource0tableNagInw = tableNagInwLink0.GetSource();
        }
        public virtual void Run()
        {
            // Pushed onto FormStack here and removed only after Terminate has run.
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            InitDatabase();
            // RowLoadData controls the loop. DataInitialize always returns true, so if
            // CurrentDataRow starts at -1 the body runs once for RowNumber 0. That call sets
            // CurrentDataRow to 0, so the next call returns false.
            for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
            {
                RowInitialize();
                // Each mode flag is tested separately, so Write is called once for every flag that
                // is set. If no flag is set, the prepared record is not written at all.
                if (executionControl.IsCreateMode)
                {
                    tableNagInwLink0.Write();
                }
                if (executionControl.IsUpdateMode)
                {
                    tableNagInwLink0.Write();
                }
                if (executionControl.IsSelectMode)
                {
                    tableNagInwLink0.Write();
                }
                if (executionControl.IsDeleteMode)
                {
                    tableNagInwLink0.Write();
                }
                executionControl.ApplicationEvents();
            }
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }
        public virtual void Terminate()
        {
        }
        public virtual void CloseForm()
        {
        }
        /// <summary>
        /// Returns false without loading once a row has been recorded, that is, once CurrentDataRow
        /// is not -1. Otherwise it loads row RowNumber, records it as current and returns
        /// DataInitialize's result. DisableKeys stays true while this runs and is cleared on every
        /// return path.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            bool returnFunction;
            bool REPEAT_UNTIL_data_0 = true;
            if (executionControl.CurrentDataRow != -1)
            {
                if (REPEAT_UNTIL_data_0)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            returnFunction = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            if (returnFunction)
            {
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }
            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        }
        /// <summary>
        /// Fills tableNagInwLink0 from the first row matching the current Rok, Mies and SyPoSpis.
        /// When no row matches, it keeps those key values and sets the other fields to empty
        /// strings, zero, false or Dates.InitialDate. Row 0 of the refreshed source is read
        /// whatever RowNumber is, and the method returns true in every case.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            tableNagInwLink0.ResetIdentity();
            if (DataSource0tableNagInw != null)
            {
                // Each key is supplied under both its Min and Max names with the same value, and
                // ReinitSource reruns the query with them. Because the filter uses equality on all
                // three keys, only one Rok, Mies and SyPoSpis combination is selected.
                DataSource0tableNagInw.AddQuery("RokMin", tableNagInwLink0.PrepareRok((decimal)parent.parent.v0_Rok.Rok));
                DataSource0tableNagInw.AddQuery("RokMax", tableNagInwLink0.PrepareRok((decimal)parent.parent.v0_Rok.Rok));
                DataSource0tableNagInw.AddQuery("MiesMin", tableNagInwLink0.PrepareMies((decimal)parent.parent.v0_Mc.Miesiac));
                DataSource0tableNagInw.AddQuery("MiesMax", tableNagInwLink0.PrepareMies((decimal)parent.parent.v0_Mc.Miesiac));
                DataSource0tableNagInw.AddQuery("SyPoSpisMin", tableNagInwLink0.PrepareSyPoSpis(parent.parent.v0_SyPolSpis.SySlownik));
                DataSource0tableNagInw.AddQuery("SyPoSpisMax", tableNagInwLink0.PrepareSyPoSpis(parent.parent.v0_SyPolSpis.SySlownik));
                DataSource0tableNagInw.ReinitSource();
            }
            if (DataSource0tableNagInw != null)
            {
                if (DataSource0tableNagInw.HasRow(0))
                {
                    // Only the first matching row is read, in the order set by InitDatabase, and
                    // its identity is read along with the columns.
                    System.Data.DataRowView REF_data_0 = DataSource0tableNagInw.ReadRow(0);
                    tableNagInwLink0.ReadIdentity(REF_data_0);
                    tableNagInwLink0.ReadRok(REF_data_0);
                    tableNagInwLink0.ReadMies(REF_data_0);
                    tableNagInwLink0.ReadSyPoSpis(REF_data_0);
                    tableNagInwLink0.ReadSyRoInw(REF_data_0);
                    tableNagInwLink0.ReadNaPoSpis(REF_data_0);
                    tableNagInwLink0.ReadDzSpisu(REF_data_0);
                    tableNagInwLink0.ReadJestArkusz(REF_data_0);
                    tableNagInwLink0.ReadPodmiot(REF_data_0);
                    tableNagInwLink0.ReadOpis1(REF_data_0);
                    tableNagInwLink0.ReadOpis2(REF_data_0);
                    tableNagInwLink0.ReadDzKsieg(REF_data_0);
                    tableNagInwLink0.ReadDzRozp(REF_data_0);
                    tableNagInwLink0.ReadDzZak(REF_data_0);
                    tableNagInwLink0.ReadGodzRozp(REF_data_0);
                    tableNagInwLink0.ReadGodzZak(REF_data_0);
                    tableNagInwLink0.ReadSposPrzepr(REF_data_0);
                    tableNagInwLink0.ReadPrzewod(REF_data_0);
                    tableNagInwLink0.ReadCzl1(REF_data_0);
                    tableNagInwLink0.ReadCzl2(REF_data_0);
                    tableNagInwLink0.ReadCzl3(REF_data_0);
                    tableNagInwLink0.ReadCzl4(REF_data_0);
                    tableNagInwLink0.ReadCzl5(REF_data_0);
                    tableNagInwLink0.ReadCzl6(REF_data_0);
                    tableNagInwLink0.ReadWycenil(REF_data_0);
                    tableNagInwLink0.ReadSprawdzil(REF_data_0);
                    tableNagInwLink0.ReadKoment(REF_data_0);
                    tableNagInwLink0.ReadPrzeTran(REF_data_0);
                    tableNagInwLink0.ReadIloPust(REF_data_0);
                    tableNagInwLink0.ReadPodkresl(REF_data_0);
                    tableNagInwLink0.ReadZnakPodkr(REF_data_0);
                    tableNagInwLink0.ReadRoznice(REF_data_0);
                }
                else
                {
                    // No stored header exists for this key. The three key values are kept so the
                    // record written in Run carries them, and everything else gets a default;
                    // RowInitialize then overwrites five of these defaults.
                    tableNagInwLink0.ResetIdentity();
                    tableNagInwLink0.Rok.Rok = parent.parent.v0_Rok.Rok;
                    tableNagInwLink0.Mies.Miesiac = parent.parent.v0_Mc.Miesiac;
                    tableNagInwLink0.SyPoSpis.SySlownik = parent.parent.v0_SyPolSpis.SySlownik;
                    tableNagInwLink0.SyRoInw.SySlownik = @"";
                    tableNagInwLink0.NaPoSpis.Nazwa = @"";
                    tableNagInwLink0.DzSpisu = Dates.InitialDate;
                    tableNagInwLink0.JestArkusz.Tak_Nie_P = false;
                    tableNagInwLink0.Podmiot = @"";
                    tableNagInwLink0.Opis1.S_Opis = @"";
                    tableNagInwLink0.Opis2.S_Opis = @"";
                    tableNagInwLink0.DzKsieg = Dates.InitialDate;
                    tableNagInwLink0.DzRozp = Dates.InitialDate;
                    tableNagInwLink0.DzZak.Data = Dates.InitialDate;
                    tableNagInwLink0.GodzRozp = new System.TimeSpan(0);
                    tableNagInwLink0.GodzZak = new System.TimeSpan(0);
                    tableNagInwLink0.SposPrzepr.Tresc = @"";
                    tableNagInwLink0.Przewod.nazwa_1 = @"";
                    tableNagInwLink0.Czl1.nazwa_1 = @"";
                    tableNagInwLink0.Czl2.nazwa_1 = @"";
                    tableNagInwLink0.Czl3.nazwa_1 = @"";
                    tableNagInwLink0.Czl4.nazwa_1 = @"";
                    tableNagInwLink0.Czl5.nazwa_1 = @"";
                    tableNagInwLink0.Czl6.nazwa_1 = @"";
                    tableNagInwLink0.Wycenil.nazwa_1 = @"";
                    tableNagInwLink0.Sprawdzil.nazwa_1 = @"";
                    tableNagInwLink0.Koment.S_Opis = @"";
                    tableNagInwLink0.PrzeTran.Tak_Nie_P = false;
                    tableNagInwLink0.IloPust = 0;
                    tableNagInwLink0.Podkresl.Tak_Nie_P = false;
                    tableNagInwLink0.ZnakPodkr = @"";
                    tableNagInwLink0.Roznice.Tak_Nie_P = false;
                }
            }
            return true;
        }
        /// <summary>
        /// Handles no keys and always returns false.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }
    }
}
