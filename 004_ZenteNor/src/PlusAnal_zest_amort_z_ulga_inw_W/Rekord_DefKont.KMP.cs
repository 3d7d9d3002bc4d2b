/*
 * Prints the cost-centre split lines for the parent Wydruk's current fixed-asset record and adds
 * their amounts into the parent's running sums. InitDatabase opens a source on DefKontMPK rows
 * that match the parent's Rok, Miesiac, KRST and, as an option, NrInw. Run then walks that source
 * row by row through RowLoadData, DataInitialize and RowInitialize. For each row, a second
 * instance of the same table, tableDefKontMPKLink11, is queried again by the row's NrKol to fetch
 * UdzialProcent. The width of the layout follows P_Szeroki three parents up, and the shared line
 * counter v_NR_Lini there decides when a page header task runs.
 */
#define VS_DESIGN
using System;
using System.Data;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using Language = KMPRuntime.Lang.Language;
using RalsaDex;
namespace ZenteNor.PlusAnal_zest_amort_z_ulga_inw_W
{
/// <summary>
/// One instance serves one parent record: Run builds the data sources from the parent's current
/// tableAMNKaSTra values, so it must be called while the parent sits on the record whose splits
/// should print.
/// </summary>
public class Rekord_DefKont
{
   /// <summary>
   /// Stays null until Run creates it, so RowLoadData, DataInitialize and InitDatabase may only run
   /// from inside Run.
   /// </summary>
   public ExecutionControl executionControl;
   [KMPRuntime.Attribute.ParentProgram(false, true)]
   public Wydruk parent;
   public FieldStack reflect;
   /// <summary>
   /// Main cursor row: filled from DataSourcetableDefKontMPK for each loop step, and its NrKol is
   /// the link key into tableDefKontMPKLink11.
   /// </summary>
   public TableDefKontMPK  tableDefKontMPK = new TableDefKontMPK();
   /// <summary>
   /// Second instance of the same table type, used only as a one-row lookup keyed by Rok, Mies,
   /// KRST, NrInw and NrKol, to supply UdzialProcent for the current main row.
   /// </summary>
   public TableDefKontMPK  tableDefKontMPKLink11 = new TableDefKontMPK();
   public DataEngine DataSourcetableDefKontMPK;
   /// <summary>
   /// Created in InitDatabase with no parameters bound; each lookup binds them with AddQuery and
   /// then calls ReinitSource before reading row 0.
   /// </summary>
   DataEngine DataSource11tableDefKontMPK;
   /// <summary>
   /// Printed in the SKUP amount column and added into the six v_S_SKUP_* sums of the parent; no
   /// code in this class assigns its S_Kwota.
   /// </summary>
   DataS_Kwota data_v_zero = new DataS_Kwota();
   public   virtual     DataS_Kwota v_zero  {
      get { return data_v_zero; }
   }
   /// <summary>
   /// Counterpart of v_zero for the NKUP side: printed in the last amount column and added into the
   /// six v_S_NKUP_* sums.
   /// </summary>
   DataS_Kwota data_v_zero_1 = new DataS_Kwota();
   public   virtual     DataS_Kwota v_zero_1  {
      get { return data_v_zero_1; }
   }
   Report_Rekord_DefKont_Szeroki_z_STWNP textDataRekord_DefKont_Szeroki_z_STWNP;
   Report_Rekord_DefKont_Szeroki_bez_STWNP textDataRekord_DefKont_Szeroki_bez_STWNP;
   Report_Rekord_DefKont_Waski_z_STWNP textDataRekord_DefKont_Waski_z_STWNP;
   Report_Rekord_DefKont_Waski_bez_STWNP textDataRekord_DefKont_Waski_bez_STWNP;
   /// <summary>
   /// Page header task, created in RowInitialize only when the next line would reach the page
   /// length; Terminate, CloseForm and ProcessKeys forward to it only when it exists.
   /// </summary>
   public Pocz_STRONY_2 TaskPocz_STRONY_2;
   /// <summary>
   /// Fires when tableDefKontMPK.NrKol.Numer changes while handlers are registered, so the lookup
   /// row always matches the current NrKol.
   /// </summary>
   void Update_NrKolTableDefKontMPK(object sender, System.EventArgs e)
   {
      LoadTableRow11tableDefKontMPK();
   }
   /// <summary>
   /// Binds all key parameters from the parent's asset record and the current NrKol, then reads
   /// only row 0 of the lookup. The filter in InitDatabase uses only the *Min parameters, so the
   /// *Max values are bound without effect on the match.
   /// </summary>
   void LoadTableRow11tableDefKontMPK()
   {
      if (DataSource11tableDefKontMPK != null)
         {
            DataSource11tableDefKontMPK.AddQuery("RokMin", tableDefKontMPKLink11.PrepareRok((decimal)parent.tableAMNKaSTra.Rok));
            DataSource11tableDefKontMPK.AddQuery("RokMax", tableDefKontMPKLink11.PrepareRok((decimal)parent.tableAMNKaSTra.Rok));
            DataSource11tableDefKontMPK.AddQuery("MiesMin", tableDefKontMPKLink11.PrepareMies((decimal)parent.tableAMNKaSTra.Miesiac));
            DataSource11tableDefKontMPK.AddQuery("MiesMax", tableDefKontMPKLink11.PrepareMies((decimal)parent.tableAMNKaSTra.Miesiac));
            DataSource11tableDefKontMPK.AddQuery("KRSTMin", tableDefKontMPKLink11.PrepareKRST((decimal)parent.tableAMNKaSTra.KRST));
            DataSource11tableDefKontMPK.AddQuery("KRSTMax", tableDefKontMPKLink11.PrepareKRST((decimal)parent.tableAMNKaSTra.KRST));
            DataSource11tableDefKontMPK.AddQuery("NrInwMin", tableDefKontMPKLink11.PrepareNrInw(parent.tableAMNKaSTra.NrInw));
            DataSource11tableDefKontMPK.AddQuery("NrInwMax", tableDefKontMPKLink11.PrepareNrInw(parent.tableAMNKaSTra.NrInw));
            DataSource11tableDefKontMPK.AddQuery("NrKolMin", tableDefKontMPKLink11.PrepareNrKol((decimal)tableDefKontMPK.NrKol.Numer));
            DataSource11tableDefKontMPK.AddQuery("NrKolMax", tableDefKontMPKLink11.PrepareNrKol((decimal)tableDefKontMPK.NrKol.Numer));
            DataSource11tableDefKontMPK.ReinitSource();
         }
      // With no matching row every lookup field is zeroed; otherwise the previous row's
      // UdzialProcent would print on this row. For example, a split with NrKol 3 and no share
      // entry prints a share of 0.
      if (DataSource11tableDefKontMPK != null)
         {
            if (DataSource11tableDefKontMPK.HasRow(0))
            {
               DataRowView dataRow = DataSource11tableDefKontMPK.ReadRow(0);
               tableDefKontMPKLink11.ReadIdentity(dataRow);
               tableDefKontMPKLink11.ReadRok(dataRow);
               tableDefKontMPKLink11.ReadMies(dataRow);
               tableDefKontMPKLink11.ReadKRST(dataRow);
               tableDefKontMPKLink11.ReadNrInw(dataRow);
               tableDefKontMPKLink11.ReadNrKol(dataRow);
               tableDefKontMPKLink11.ReadUdzialProcent(dataRow);
            }
            else
            {
               tableDefKontMPKLink11.ResetIdentity();
               tableDefKontMPKLink11.Rok.Rok = 0;
               tableDefKontMPKLink11.Mies.Miesiac = 0;
               tableDefKontMPKLink11.KRST.KRST = 0;
               tableDefKontMPKLink11.NrInw.S_Indeks = "";
               tableDefKontMPKLink11.NrKol.Numer = 0;
               tableDefKontMPKLink11.UdzialProcent = 0;
            }
         }
   }
   /// <summary>
   /// The handler is detached while DataInitialize reads a row and attached again on each exit from
   /// it, so loading NrKol does not start a second lookup.
   /// </summary>
   void RegisterUpdateHandlers()
   {
      tableDefKontMPK.NrKol.eventUpdate_Numer += new System.EventHandler(Update_NrKolTableDefKontMPK);
   }
   void UnregisterUpdateHandlers()
   {
      tableDefKontMPK.NrKol.eventUpdate_Numer -= new System.EventHandler(Update_NrKolTableDefKontMPK);
   }
   /// <summary>
   /// Builds a new FieldStack and registers the main row's seven columns, the two amounts and the
   /// six lookup columns. Both constructors call it, so reflect exists before Run.
   /// </summary>
   void RegisterFields()
   {
      reflect = new FieldStack(this, false);
      tableDefKontMPK.RegisterRok(reflect);
      tableDefKontMPK.RegisterMies(reflect);
      tableDefKontMPK.RegisterKRST(reflect);
      tableDefKontMPK.RegisterNrInw(reflect);
      tableDefKontMPK.RegisterNrKol(reflect);
      tableDefKontMPK.RegisterMPKSKUP(reflect);
      tableDefKontMPK.RegisterMPKNSKUP(reflect);
      // Both amounts register under the same name "v-zero".
      data_v_zero.Register(reflect, "v-zero");
      data_v_zero_1.Register(reflect, "v-zero");
      tableDefKontMPKLink11.RegisterRok(reflect);
      tableDefKontMPKLink11.RegisterMies(reflect);
      tableDefKontMPKLink11.RegisterKRST(reflect);
      tableDefKontMPKLink11.RegisterNrInw(reflect);
      tableDefKontMPKLink11.RegisterNrKol(reflect);
      tableDefKontMPKLink11.RegisterUdzialProcent(reflect);
   }
   /// <summary>
   /// Clears the change flags on both amounts and both table rows; RowLoadData calls it after every
   /// load attempt, so each row starts out clean.
   /// </summary>
   void ResetDirty()
   {
      v_zero.isDirty_S_Kwota = false;
      v_zero_1.isDirty_S_Kwota = false;
      tableDefKontMPK.ResetDirty();
      tableDefKontMPKLink11.ResetDirty();
   }
   public Rekord_DefKont()
   {
      RegisterFields();
   }
   public Rekord_DefKont(Wydruk parentControl)
   {
      parent = parentControl;
      RegisterFields();
   }
   /// <summary>
   /// Factory used by callers; same as the constructor that takes the parent.
   /// </summary>
   public static Rekord_DefKont Provide(Wydruk parentControl)
   {
      return new Rekord_DefKont(parentControl);
   }
   /// <summary>
   /// Prints one split line, moves the line counter on and adds the amounts into the parent's
   /// totals. Here parent.parent.parent is the object that holds the page state: the line counter,
   /// the wide or narrow switch, the page length and the running LP.
   /// </summary>
   void RowInitialize()
   {
      parent.vs_wydrukowano = true;
      // Breaks the page before printing when there is too little room left: 2 lines are reserved
      // in the wide layout and 3 in the narrow one. For example, with v_NR_Lini 58 in the narrow
      // layout and a page length of 60, 58 + 3 = 61 >= 60, so Pocz_STRONY_2 runs first.
      if (parent.parent.parent.v_NR_Lini + (parent.parent.parent.P_Szeroki.Tak_Nie_P ? 2 : 3) >= parent.parent.parent.P_DL_strony.DL_strony_wydruku)
      {
         TaskPocz_STRONY_2 = Pocz_STRONY_2.Provide(this);
         TaskPocz_STRONY_2.Run();
      }
      // Wide layout. When Runtime.IterCount for this task is 1, the full line carries the asset
      // columns (LP, KRST, type code, NrInw formatted by WzorNrInw, name, rates, method, blocks,
      // season, gross value, write-offs) followed by the split columns. Otherwise only MPKSKUP,
      // the share and both amounts print.
      if (parent.parent.parent.P_Szeroki.Tak_Nie_P){
         if (Runtime.IterCount(this, 0) == 1)
            parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Rekord_DefKont_Szeroki_z_STWNP), new object []{
               Language.Str(parent.parent.parent.v_LP, "#####"),
               Language.Str(parent.tableAMNKaSTra.KRST, "###Z0"),
               Language.Str(parent.tableAMNKaSTra.KRST == 0 ? parent.tableAMNKaSTra.SyRodzWNP : parent.tableAMNKaSTra.DSP, "XXXXXX"),
               Language.Str(parent.tableAMNKaSTra.NrInw, Strings.STrim(parent.parent.parent.tableAMParAmorLink76.WzorNrInw)),
               Language.Str(parent.tableAMNKaSTra.Nazwa, "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUU"),
               Language.Str(parent.tableAMNKaSTra.StopaBil, "###.#"),
               Language.Str(parent.tableAMNKaSTra.WspPodwBil, "##.#"),
               Language.Str(parent.tableAMNKaSTra.LiczUmAm, "XX"),
               Language.Str(parent.tableAMNKaSTra.MetodaBil, "XX"),
               Language.Str(parent.tableAMNKaSTra.BlokadaBil ? "T" : "", "X"),
               Language.Str(parent.tableAMNKaSTra.Sezon ? Language.Str(parent.tableAMSezonLink72.IloMies, "##") : "", "XX"),
               Language.Str(parent.tableAMNKaSTra.WspSkupNskup, "#.##"),
               Language.Str(parent.tableAMNKaSTra.WPBrutto, "N#########.##C"),
               Language.Str(parent.tableAMNKaSTra.UmNarast, "N#########.##C"),
               Language.Str(parent.v_AmBil.S_Kwota, "N########.##C"),
               Language.Str(parent.v_AmPod.S_Kwota, "N########.##C"),
               Language.Str(parent.v_AMNKUP.S_Kwota, "N########.##C"),
               Language.Str(parent.v_Ulga.S_Kwota, "N########.##C"),
               Language.Str(tableDefKontMPK.MPKSKUP, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
               Language.Str(tableDefKontMPKLink11.UdzialProcent, "###.##"),
               Language.Str((v_zero).S_Kwota, "N########.##C"),
               Language.Str((v_zero_1).S_Kwota, "N########.##C"),
               Language.Str(parent.tableAMNKaSTra.StopaPod, "###.##"),
               Language.Str(parent.tableAMNKaSTra.WspPodwPod, "##.#"),
               Language.Str(parent.tableAMNKaSTra.MetodaPod, "XX"),
               Language.Str(parent.tableAMNKaSTra.BlokadaPod ? "T" : "", "X"),
               Language.Str((parent.tableAMNKaSTra.DotacNKUPNarast > 0 ? "D" : "") + (parent.v_AMNKUP.S_Kwota != (parent.parent.parent.P_narast.Tak_Nie_P ? parent.tableAMNKaSTra.AmNKUPRR : parent.tableAMNKaSTra.AmNKUPMM) ? "*" : ""), "XX")}, new object[0], new object[0]);
         if (Runtime.IterCount(this, 0) != 1)
            parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Rekord_DefKont_Szeroki_bez_STWNP), new object []{
               Language.Str(tableDefKontMPK.MPKSKUP, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
               Language.Str(tableDefKontMPKLink11.UdzialProcent, "###.##"),
               Language.Str((v_zero).S_Kwota, "N########.##C"),
               Language.Str((v_zero_1).S_Kwota, "N########.##C")}, new object[0], new object[0]);
         // Inside this branch P_Szeroki is true, so the counter always moves by 1 here; the narrow
         // branch below moves it by 2, one for each printed line of that layout.
         parent.parent.parent.v_NR_Lini = parent.parent.parent.v_NR_Lini + (parent.parent.parent.P_Szeroki.Tak_Nie_P ? 1 : 2);
      }
      // Narrow layout. It holds the same data as the wide one but in a different column order,
      // with the NKUP cost centre MPKNSKUP and the marker also printed on continuation rows.
      if (!parent.parent.parent.P_Szeroki.Tak_Nie_P){
         if (Runtime.IterCount(this, 0) == 1)
            parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Rekord_DefKont_Waski_z_STWNP), new object []{
               Language.Str(parent.parent.parent.v_LP, "#####"),
               Language.Str(parent.tableAMNKaSTra.KRST, "###Z0"),
               Language.Str(parent.tableAMNKaSTra.NrInw, Strings.STrim(parent.parent.parent.tableAMParAmorLink76.WzorNrInw)),
               Language.Str(parent.tableAMNKaSTra.Nazwa, "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUU"),
               Language.Str(parent.tableAMNKaSTra.StopaBil, "###.##"),
               Language.Str(parent.tableAMNKaSTra.WspPodwBil, "##.#"),
               Language.Str(parent.tableAMNKaSTra.LiczUmAm, "XX"),
               Language.Str(parent.tableAMNKaSTra.MetodaBil, "XX"),
               Language.Str(parent.tableAMNKaSTra.BlokadaBil ? "T" : "", "X"),
               Language.Str(parent.tableAMNKaSTra.Sezon ? Language.Str(parent.tableAMSezonLink72.IloMies, "##") : "", "XX"),
               Language.Str(parent.tableAMNKaSTra.WspSkupNskup, "#.##"),
               Language.Str(parent.tableAMNKaSTra.WPBrutto, "N########.##C"),
               Language.Str(parent.v_AmBil.S_Kwota, "N########.##C"),
               Language.Str(parent.v_AMNKUP.S_Kwota, "N########.##C"),
               Language.Str(tableDefKontMPK.MPKSKUP, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
               Language.Str(tableDefKontMPKLink11.UdzialProcent, "###.##"),
               Language.Str((v_zero).S_Kwota, "N########.##C"),
               Language.Str((parent.tableAMNKaSTra.DotacNKUPNarast > 0 ? "D" : "") + (parent.v_AMNKUP.S_Kwota != (parent.parent.parent.P_narast.Tak_Nie_P ? parent.tableAMNKaSTra.AmNKUPRR : parent.tableAMNKaSTra.AmNKUPMM) ? "*" : ""), "XX"),
               Language.Str(parent.tableAMNKaSTra.KRST == 0 ? parent.tableAMNKaSTra.SyRodzWNP : parent.tableAMNKaSTra.DSP, "XXXXXX"),
               Language.Str(parent.tableAMNKaSTra.StopaPod, "###.##"),
               Language.Str(parent.tableAMNKaSTra.WspPodwPod, "##.#"),
               Language.Str(parent.tableAMNKaSTra.UmNarast, "N########.##C"),
               Language.Str(parent.v_AmPod.S_Kwota, "N########.##C"),
               Language.Str(parent.v_Ulga.S_Kwota, "N########.##C"),
               Language.Str(tableDefKontMPK.MPKNSKUP, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
               Language.Str((v_zero_1).S_Kwota, "N########.##C")}, new object[0], new object[0]);
         // Continuation rows in the narrow layout still repeat the marker, which the wide
         // continuation row leaves out.
         if (Runtime.IterCount(this, 0) != 1)
            parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Rekord_DefKont_Waski_bez_STWNP), new object []{
               Language.Str(tableDefKontMPK.MPKSKUP, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
               Language.Str(tableDefKontMPKLink11.UdzialProcent, "###.##"),
               Language.Str((v_zero).S_Kwota, "N########.##C"),
               Language.Str((parent.tableAMNKaSTra.DotacNKUPNarast > 0 ? "D" : "") + (parent.v_AMNKUP.S_Kwota != (parent.parent.parent.P_narast.Tak_Nie_P ? parent.tableAMNKaSTra.AmNKUPRR : parent.tableAMNKaSTra.AmNKUPMM) ? "*" : ""), "XX"),
               Language.Str(tableDefKontMPK.MPKNSKUP, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
               Language.Str((v_zero_1).S_Kwota, "N########.##C")}, new object[0], new object[0]);
         parent.parent.parent.v_NR_Lini = parent.parent.parent.v_NR_Lini + (parent.parent.parent.P_Szeroki.Tak_Nie_P ? 1 : 2);
      }
      // Raises the error flag of the grandparent under the same test that prints the marker. It is
      // only ever ORed, so once set it stays true for the rest of the run.
      parent.parent.v_sa_bledy = parent.parent.v_sa_bledy || parent.tableAMNKaSTra.DotacNKUPNarast > 0 || parent.v_AMNKUP.S_Kwota != (parent.parent.parent.P_narast.Tak_Nie_P ? parent.tableAMNKaSTra.AmNKUPRR : parent.tableAMNKaSTra.AmNKUPMM);
      (parent.v_S_SKUP_Grp).S_Kwota = (parent.v_S_SKUP_Grp).S_Kwota + (v_zero).S_Kwota;
      (parent.v_S_SKUP_PodGrp).S_Kwota = (parent.v_S_SKUP_PodGrp).S_Kwota + (v_zero).S_Kwota;
      (parent.v_S_SKUP_KRST).S_Kwota = (parent.v_S_SKUP_KRST).S_Kwota + (v_zero).S_Kwota;
      (parent.v_S_SKUP_Stan).S_Kwota = (parent.v_S_SKUP_Stan).S_Kwota + (v_zero).S_Kwota;
      (parent.v_S_SKUP_Zak).S_Kwota = (parent.v_S_SKUP_Zak).S_Kwota + (v_zero).S_Kwota;
      (parent.v_S_SKUP_Przed).S_Kwota = (parent.v_S_SKUP_Przed).S_Kwota + (v_zero).S_Kwota;
      (parent.v_S_NKUP_Grp).S_Kwota = (parent.v_S_NKUP_Grp).S_Kwota + (v_zero_1).S_Kwota;
      (parent.v_S_NKUP_PodGrp).S_Kwota = (parent.v_S_NKUP_PodGrp).S_Kwota + (v_zero_1).S_Kwota;
      (parent.v_S_NKUP_KRST).S_Kwota = (parent.v_S_NKUP_KRST).S_Kwota + (v_zero_1).S_Kwota;
      (parent.v_S_NKUP_Stan).S_Kwota = (parent.v_S_NKUP_Stan).S_Kwota + (v_zero_1).S_Kwota;
      (parent.v_S_NKUP_Zak).S_Kwota = (parent.v_S_NKUP_Zak).S_Kwota + (v_zero_1).S_Kwota;
      (parent.v_S_NKUP_Przed).S_Kwota = (parent.v_S_NKUP_Przed).S_Kwota + (v_zero_1).S_Kwota;
   }
   /// <summary>
   /// Prepares both data sources; it must run after executionControl exists because it restores
   /// that object's mode first.
   /// </summary>
   void InitDatabase()
   {
      executionControl.RestoreCurrentMode();

      tableDefKontMPK.SetFields("Rok,Mies,KRST,NrInw,NrKol,MPKSKUP,MPKNSKUP");
      tableDefKontMPK.CreateTable();
      // NrInw is bound with AddOption instead of AddQuery, so the NrInwMinOption test can switch
      // the inventory-number condition off and match every NrInw for the given year, month and
      // KRST.
      tableDefKontMPK.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (KRST = @KRSTMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin)))");
      // A custom sort from the execution control takes precedence; otherwise rows follow key 1 of
      // the table.
      tableDefKontMPK.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableDefKontMPK.GetKey(1, true));
      DataSourcetableDefKontMPK = tableDefKontMPK.GetSource();
      if (DataSourcetableDefKontMPK != null)
         {
            DataSourcetableDefKontMPK.AddQuery("RokMin", tableDefKontMPK.PrepareRok((decimal)parent.tableAMNKaSTra.Rok));
            DataSourcetableDefKontMPK.AddQuery("RokMax", tableDefKontMPK.PrepareRok((decimal)parent.tableAMNKaSTra.Rok));
            DataSourcetableDefKontMPK.AddQuery("MiesMin", tableDefKontMPK.PrepareMies((decimal)parent.tableAMNKaSTra.Miesiac));
            DataSourcetableDefKontMPK.AddQuery("MiesMax", tableDefKontMPK.PrepareMies((decimal)parent.tableAMNKaSTra.Miesiac));
            DataSourcetableDefKontMPK.AddQuery("KRSTMin", tableDefKontMPK.PrepareKRST((decimal)parent.tableAMNKaSTra.KRST));
            DataSourcetableDefKontMPK.AddQuery("KRSTMax", tableDefKontMPK.PrepareKRST((decimal)parent.tableAMNKaSTra.KRST));
            DataSourcetableDefKontMPK.AddOption("NrInwMin", tableDefKontMPK.PrepareNrInw(parent.tableAMNKaSTra.NrInw));
            DataSourcetableDefKontMPK.AddOption("NrInwMax", tableDefKontMPK.PrepareNrInw(parent.tableAMNKaSTra.NrInw));
            // The main source is opened once here, while the lookup source below is opened only at
            // each lookup through ReinitSource.
            DataSourcetableDefKontMPK.InitSource();
         }
      tableDefKontMPKLink11.SetFields("Rok,Mies,KRST,NrInw,NrKol,UdzialProcent");
      tableDefKontMPKLink11.CreateTable();
      // Unlike the main filter, every key here is required, so the lookup matches at most the rows
      // for one exact NrKol, and only row 0 is read.
      tableDefKontMPKLink11.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin) AND (NrKol = @NrKolMin)");
      tableDefKontMPKLink11.SetOrder(tableDefKontMPKLink11.GetKey(1, true));
      DataSource11tableDefKontMPK = tableDefKontMPKLink11.GetSource();
   }
   /// <summary>
   /// Lifecycle: register the handler, create the four report layouts, push executionControl on
   /// FormStack, open the sources, loop over rows, then terminate and pop. The loop ends when
   /// RowLoadData returns false, that is, when the main source has no row at that index.
   /// </summary>
   public virtual void Run()
   {
      // Starts in mode 'M'; the mode flags tested in the loop come from this object.
      executionControl = new ExecutionControl('M', true, true, true, true);
      RegisterUpdateHandlers();
      textDataRekord_DefKont_Szeroki_z_STWNP = new Report_Rekord_DefKont_Szeroki_z_STWNP(this);
      textDataRekord_DefKont_Szeroki_bez_STWNP = new Report_Rekord_DefKont_Szeroki_bez_STWNP(this);
      textDataRekord_DefKont_Waski_z_STWNP = new Report_Rekord_DefKont_Waski_z_STWNP(this);
      textDataRekord_DefKont_Waski_bez_STWNP = new Report_Rekord_DefKont_Waski_bez_STWNP(this);
      FormStack.Stack.Add(executionControl);
      InitDatabase();
      for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++){
         // Printing happens before any write, so the line shows the values as they were loaded.
         RowInitialize();
         if (executionControl.IsCreateMode){
            // The main row is inserted, updated or deleted according to the mode, while the lookup
            // row is only ever updated.
            tableDefKontMPK.Insert();
            tableDefKontMPKLink11.Update();
         }
         if (executionControl.IsUpdateMode){
            tableDefKontMPK.Update();
            tableDefKontMPKLink11.Update();
         }
         if (executionControl.IsDeleteMode){
            tableDefKontMPK.Delete();
            tableDefKontMPKLink11.Update();
         }
         // Lets the runtime handle pending events once for each row.
         executionControl.ApplicationEvents();
      };
      // Terminate detaches the NrKol handler; the report objects are released only after the task
      // leaves FormStack.
      Terminate();
      FormStack.Stack.Remove(executionControl);
      textDataRekord_DefKont_Szeroki_z_STWNP = null;
      textDataRekord_DefKont_Szeroki_bez_STWNP = null;
      textDataRekord_DefKont_Waski_z_STWNP = null;
      textDataRekord_DefKont_Waski_bez_STWNP = null;
   }
   /// <summary>
   /// Stops the page header task if one was started, then detaches the handler that Run attached.
   /// </summary>
   public virtual void Terminate()
   {
      if (TaskPocz_STRONY_2 != null)
         {
            TaskPocz_STRONY_2.Terminate();
         }
      UnregisterUpdateHandlers();
   }
   public virtual void CloseForm()
   {
      if (TaskPocz_STRONY_2 != null)
         {
            TaskPocz_STRONY_2.CloseForm();
         }
   }
   /// <summary>
   /// Keys stay off while a row loads and come back on at both exits. Because loopCondition is the
   /// constant false, the result equals that of DataInitialize, and CurrentDataRow is set even when
   /// loading fails.
   /// </summary>
   public virtual bool RowLoadData(int RowNumber)
   {
      executionControl.DisableKeys = true;
      bool result = DataInitialize(RowNumber);
      executionControl.CurrentDataRow = RowNumber;
      bool loopCondition = false;
      if (result && !loopCondition){
         ResetDirty();
         executionControl.DisableKeys = false;
         return true;
      }
      ResetDirty();
      executionControl.DisableKeys = false;
      return false;
   }
   /// <summary>
   /// Returns false only outside create mode when there is no source or no row at RowNumber;
   /// otherwise it fills the main row, runs the lookup and returns true.
   /// </summary>
   private bool DataInitialize(int RowNumber)
   {
      UnregisterUpdateHandlers();
      if (executionControl.IsCreateMode == false )
         {
            // Clears the identity of both rows before reading, so an end-of-data return leaves no
            // identity from the previous row.
            tableDefKontMPK.ResetIdentity();
            tableDefKontMPKLink11.ResetIdentity();

            if (DataSourcetableDefKontMPK == null || !DataSourcetableDefKontMPK.HasRow(RowNumber))
            {
               // The handler is reattached before this early return as well, keeping register and
               // unregister calls paired.
               RegisterUpdateHandlers();
               return false;
            }
            DataRowView dataRow = DataSourcetableDefKontMPK.ReadRow(RowNumber);
            tableDefKontMPK.ReadIdentity(dataRow);
                tableDefKontMPK.ReadRok(dataRow);
                tableDefKontMPK.ReadMies(dataRow);
                tableDefKontMPK.ReadKRST(dataRow);
                tableDefKontMPK.ReadNrInw(dataRow);
                tableDefKontMPK.ReadNrKol(dataRow);
                tableDefKontMPK.ReadMPKSKUP(dataRow);
                tableDefKontMPK.ReadMPKNSKUP(dataRow);
            // Runs the lookup inline while handlers are detached, since reading NrKol above does
            // not trigger Update_NrKolTableDefKontMPK.
            if (DataSource11tableDefKontMPK != null)
               {
                  DataSource11tableDefKontMPK.AddQuery("RokMin", tableDefKontMPKLink11.PrepareRok((decimal)parent.tableAMNKaSTra.Rok));
                  DataSource11tableDefKontMPK.AddQuery("RokMax", tableDefKontMPKLink11.PrepareRok((decimal)parent.tableAMNKaSTra.Rok));
                  DataSource11tableDefKontMPK.AddQuery("MiesMin", tableDefKontMPKLink11.PrepareMies((decimal)parent.tableAMNKaSTra.Miesiac));
                  DataSource11tableDefKontMPK.AddQuery("MiesMax", tableDefKontMPKLink11.PrepareMies((decimal)parent.tableAMNKaSTra.Miesiac));
                  DataSource11tableDefKontMPK.AddQuery("KRSTMin", tableDefKontMPKLink11.PrepareKRST((decimal)parent.tableAMNKaSTra.KRST));
                  DataSource11tableDefKontMPK.AddQuery("KRSTMax", tableDefKontMPKLink11.PrepareKRST((decimal)parent.tableAMNKaSTra.KRST));
                  DataSource11tableDefKontMPK.AddQuery("NrInwMin", tableDefKontMPKLink11.PrepareNrInw(parent.tableAMNKaSTra.NrInw));
                  DataSource11tableDefKontMPK.AddQuery("NrInwMax", tableDefKontMPKLink11.PrepareNrInw(parent.tableAMNKaSTra.NrInw));
                  DataSource11tableDefKontMPK.AddQuery("NrKolMin", tableDefKontMPKLink11.PrepareNrKol((decimal)tableDefKontMPK.NrKol.Numer));
                  DataSource11tableDefKontMPK.AddQuery("NrKolMax", tableDefKontMPKLink11.PrepareNrKol((decimal)tableDefKontMPK.NrKol.Numer));
                  DataSource11tableDefKontMPK.ReinitSource();
               }
            if (DataSource11tableDefKontMPK != null)
               {
                  if (DataSource11tableDefKontMPK.HasRow(0))
                  {
                     DataRowView _dataRow = DataSource11tableDefKontMPK.ReadRow(0);
                     tableDefKontMPKLink11.ReadIdentity(_dataRow);
                     tableDefKontMPKLink11.ReadRok(_dataRow);
                     tableDefKontMPKLink11.ReadMies(_dataRow);
                     tableDefKontMPKLink11.ReadKRST(_dataRow);
                     tableDefKontMPKLink11.ReadNrInw(_dataRow);
                     tableDefKontMPKLink11.ReadNrKol(_dataRow);
                     tableDefKontMPKLink11.ReadUdzialProcent(_dataRow);
                  }
                  else
                  {
                     tableDefKontMPKLink11.ResetIdentity();
                     tableDefKontMPKLink11.Rok.Rok = 0;
                     tableDefKontMPKLink11.Mies.Miesiac = 0;
                     tableDefKontMPKLink11.KRST.KRST = 0;
                     tableDefKontMPKLink11.NrInw.S_Indeks = "";
                     tableDefKontMPKLink11.NrKol.Numer = 0;
                     tableDefKontMPKLink11.UdzialProcent = 0;
                  }
               }
         }
      else
         {
            tableDefKontMPK.ResetIdentity();
            tableDefKontMPKLink11.ResetIdentity();

            tableDefKontMPK.Rok.Rok = 0;
            tableDefKontMPK.Mies.Miesiac = 0;
            tableDefKontMPK.KRST.KRST = 0;
            tableDefKontMPK.NrInw.S_Indeks = "";
            tableDefKontMPK.NrKol.Numer = 0;
            tableDefKontMPK.MPKSKUP = "";
            tableDefKontMPK.MPKNSKUP = "";
            if (DataSource11tableDefKontMPK != null)
               {
                  DataSource11tableDefKontMPK.AddQuery("RokMin", tableDefKontMPKLink11.PrepareRok((decimal)parent.tableAMNKaSTra.Rok));
                  DataSource11tableDefKontMPK.AddQuery("RokMax", tableDefKontMPKLink11.PrepareRok((decimal)parent.tableAMNKaSTra.Rok));
                  DataSource11tableDefKontMPK.AddQuery("MiesMin", tableDefKontMPKLink11.PrepareMies((decimal)parent.tableAMNKaSTra.Miesiac));
                  DataSource11tableDefKontMPK.AddQuery("MiesMax", tableDefKontMPKLink11.PrepareMies((decimal)parent.tableAMNKaSTra.Miesiac));
                  DataSource11tableDefKontMPK.AddQuery("KRSTMin", tableDefKontMPKLink11.PrepareKRST((decimal)parent.tableAMNKaSTra.KRST));
                  DataSource11tableDefKontMPK.AddQuery("KRSTMax", tableDefKontMPKLink11.PrepareKRST((decimal)parent.tableAMNKaSTra.KRST));
                  DataSource11tableDefKontMPK.AddQuery("NrInwMin", tableDefKontMPKLink11.PrepareNrInw(parent.tableAMNKaSTra.NrInw));
                  DataSource11tableDefKontMPK.AddQuery("NrInwMax", tableDefKontMPKLink11.PrepareNrInw(parent.tableAMNKaSTra.NrInw));
                  DataSource11tableDefKontMPK.AddQuery("NrKolMin", tableDefKontMPKLink11.PrepareNrKol((decimal)tableDefKontMPK.NrKol.Numer));
                  DataSource11tableDefKontMPK.AddQuery("NrKolMax", tableDefKontMPKLink11.PrepareNrKol((decimal)tableDefKontMPK.NrKol.Numer));
                  DataSource11tableDefKontMPK.ReinitSource();
               }
            if (DataSource11tableDefKontMPK != null)
               {
                  if (DataSource11tableDefKontMPK.HasRow(0))
                  {
                     DataRowView _dataRow = DataSource11tableDefKontMPK.ReadRow(0);
                     tableDefKontMPKLink11.ReadIdentity(_dataRow);
                     tableDefKontMPKLink11.ReadRok(_dataRow);
                     tableDefKontMPKLink11.ReadMies(_dataRow);
                     tableDefKontMPKLink11.ReadKRST(_dataRow);
                     tableDefKontMPKLink11.ReadNrInw(_dataRow);
                     tableDefKontMPKLink11.ReadNrKol(_dataRow);
                     tableDefKontMPKLink11.ReadUdzialProcent(_dataRow);
                  }
                  else
                  {
                     tableDefKontMPKLink11.ResetIdentity();
                     tableDefKontMPKLink11.Rok.Rok = 0;
                     tableDefKontMPKLink11.Mies.Miesiac = 0;
                     tableDefKontMPKLink11.KRST.KRST = 0;
                     tableDefKontMPKLink11.NrInw.S_Indeks = "";
                     tableDefKontMPKLink11.NrKol.Numer = 0;
                     tableDefKontMPKLink11.UdzialProcent = 0;
                  }
               }
         }
      // Reached on every successful path, so the handler is attached again before RowInitialize
      // runs.
      RegisterUpdateHandlers();
      return true;
   }
   /// <summary>
   /// Passes keys to the page header task when it exists, ignores its result and always reports
   /// false.
   /// </summary>
   public virtual bool ProcessKeys(bool sendKeyBack)
   {
      if (TaskPocz_STRONY_2 != null)
         {
            TaskPocz_STRONY_2.ProcessKeys(sendKeyBack);
         }
      return false;
   }
}
}
