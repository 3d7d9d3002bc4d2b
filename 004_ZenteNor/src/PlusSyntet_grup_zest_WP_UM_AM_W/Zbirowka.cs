/*
 * Builds a printed summary from ROBZbiorowka rows filtered by P_SyZak and P_SyStan. Each row
 * prints a group line. A subtotal prints whenever the WNP flag changes between consecutive rows,
 * and a grand total prints at the end. The layout is wide or narrow, chosen by P_Szeroki on the
 * grandparent program. Run drives the order: InitDatabase opens the sources, then each row goes
 * through RowLoadData, the WNP change check, ResetDirty and RowInitialize; the last group's
 * subtotal and TaskFinalize follow. Per row, group names come from one of two lookup tables keyed
 * by year and group code, and a shared line counter on the grandparent triggers page starts
 * through Pocz_STRONY_1.
 */
using System;
using KMPRuntime.Flow;
using KMPRuntime.Database;
using KMPRuntime.Report;
using KMPRuntime.Attribute;
using KMPRuntime.Lang;
using RalsaDex;
namespace ZenteNor.PlusSyntet_grup_zest_WP_UM_AM_W
{
   /// <summary>
   /// Holds the current row, the two lookup rows, the per-group (_WNPST) and overall (_Og) amount
   /// holders and the print line buffers. It reaches shared report state through parent,
   /// parent.parent and parent.parent.parent, so the parent passed to the constructor must be set
   /// before Run.
   /// </summary>
   public class Zbirowka
   {
       /// <summary>
       /// The main table whose filtered rows drive the loop in Run; its WNP field decides group
       /// breaks and its amounts feed each printed line.
       /// </summary>
       public TableROBZbiorowka tableROBZbiorowka = new TableROBZbiorowka();
      /// <summary>
      /// Lookup table for the group name used on rows whose WNP flag is set; it is refreshed for
      /// every row from the year and SyGrpWNPST code.
      /// </summary>
      public TableAMSGrpWNP tableAMSGrpWNPLink22 = new TableAMSGrpWNP();
      /// <summary>
      /// Lookup table for the group name used on rows whose WNP flag is clear; it is queried with
      /// the numeric value of the same SyGrpWNPST code.
      /// </summary>
      public TableSGrup tableSGrupLink28 = new TableSGrup();
      /// <summary>
      /// Created fresh in each Run call and pushed onto FormStack for the loop's duration; its
      /// modes select insert, update or delete per row and its CurrentDataRow tells Run whether any
      /// row was read.
      /// </summary>
      public ExecutionControl executionControl;
      /// <summary>
      /// Field registry built in RegisterFields; Run uses it to undo, redo and memorize record data
      /// around each row.
      /// </summary>
      public FieldStack reflect;
      /// <summary>
      /// Stays null until InitDatabase assigns it. DataInitialize returns false while it is null,
      /// so the row loop then reads nothing.
      /// </summary>
      public DataEngine DataSourcetableROBZbiorowka = null;
      
      /// <summary>
      /// Set in InitDatabase; every query against it is guarded by a null check, and a null source
      /// leaves the lookup row untouched.
      /// </summary>
      DataEngine DataSource22tableAMSGrpWNP = null;
      DataEngine DataSource28tableSGrup = null;
      
      /// <summary>
      /// The six report objects are created at the start of Run and set back to null at its end;
      /// printing itself goes through Append with the report type.
      /// </summary>
      Report_Zbirowka_Grupa_szeroki textDataZbirowka_Grupa_szeroki = null;
      Report_Zbirowka_Grupa_waski textDataZbirowka_Grupa_waski = null;
      Report_Zbirowka_WNPST_szeroki textDataZbirowka_WNPST_szeroki = null;
      Report_Zbirowka_WNPST_waski textDataZbirowka_WNPST_waski = null;
      Report_Zbirowka_Ogolem_szeroki textDataZbirowka_Ogolem_szeroki = null;
      Report_Zbirowka_Ogolem_waski textDataZbirowka_Ogolem_waski = null;
      
      /// <summary>
      /// Mask used when formatting the dash line, whose length comes from P_szerokosc_wydruku on
      /// the grandparent.
      /// </summary>
      private const string format_dash_line = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
      
      /// <summary>
      /// Selection parameter matched against the SyZak column; its value also decides the
      /// "S"/"Z"/"O" mode passed to the page-start task.
      /// </summary>
      private RalsaDex.DataSY_zakladu_Z data_P_SyZak = new RalsaDex.DataSY_zakladu_Z();
      
      private RalsaDex.DataKonto_anal_ data_P_SyStan = new RalsaDex.DataKonto_anal_();
      
      /// <summary>
      /// Mask for v_linijka_1. The setter pads or cuts incoming text through Language.ZeroStr with
      /// this mask, so stored values follow its width.
      /// </summary>
      private const  string format_v_linijka_1 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
      
      /// <summary>
      /// Starts as the empty string normalized through the same mask, so the first comparison in
      /// the setter is against a normalized value.
      /// </summary>
      public string field_v_linijka_1 = Language.ZeroStr("", format_v_linijka_1);
      
      /// <summary>
      /// Set by the setter only when the normalized value differs; cleared in ResetDirty and
      /// exposed to the field registry.
      /// </summary>
      public bool isDirty_v_linijka_1  = false;
      private const  string format_v_linijka_2 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
      
      public string field_v_linijka_2 = Language.ZeroStr("", format_v_linijka_2);
      
      public bool isDirty_v_linijka_2  = false;
      private const  string format_v_byly_st = "X";
      
      /// <summary>
      /// Becomes true once any row with a clear WNP flag has been printed; stays true for the rest
      /// of the run, because RowInitialize only ORs into it.
      /// </summary>
      public bool field_v_byly_st = false;
      
      public bool isDirty_v_byly_st  = false;
      private const  string format_v_bylu_WNP = "X";
      
      /// <summary>
      /// Becomes true once any row with a set WNP flag has been printed; like v_byly_st it is only
      /// ORed in, so it never returns to false during a run.
      /// </summary>
      public bool field_v_bylu_WNP = false;
      
      public bool isDirty_v_bylu_WNP  = false;
      
      /// <summary>
      /// Per-group amount holders (_WNPST). ChangeInitialize_field_WNPPREFIX zeroes all eleven at
      /// the first row and at each WNP change, and ChangeFinalize_field_WNPSUFIX prints them.
      /// </summary>
      private RalsaDex.DataS_Kwota data_v_Brutto_WNPST = new RalsaDex.DataS_Kwota();
      
      private RalsaDex.DataS_Kwota data_v_Netto_WNPST = new RalsaDex.DataS_Kwota();
      
      private RalsaDex.DataS_Kwota data_v_Umorz_WNPST = new RalsaDex.DataS_Kwota();
      
      private RalsaDex.DataS_Kwota data_v_UmBiez_m_WNPST = new RalsaDex.DataS_Kwota();
      
      private RalsaDex.DataS_Kwota data_v_UmBiez_r_WNPST = new RalsaDex.DataS_Kwota();
      
      private RalsaDex.DataS_Kwota data_v_AmBil_m_WNPST = new RalsaDex.DataS_Kwota();
      
      private RalsaDex.DataS_Kwota data_v_AmBil_r_WNPST = new RalsaDex.DataS_Kwota();
      
      private RalsaDex.DataS_Kwota data_v_AmPod_m_WNPST = new RalsaDex.DataS_Kwota();
      
      private RalsaDex.DataS_Kwota data_v_AmPod_r_WNPST = new RalsaDex.DataS_Kwota();
      
      private RalsaDex.DataS_Kwota data_v_AmNKUP_m_WNPST = new RalsaDex.DataS_Kwota();
      
      private RalsaDex.DataS_Kwota data_v_AmNKUP_r_WNPST = new RalsaDex.DataS_Kwota();
      
      /// <summary>
      /// Overall amount holders (_Og) printed by TaskFinalize. This class only reads them;
      /// TaskSumuj receives this instance once per row.
      /// </summary>
      private RalsaDex.DataS_Kwota data_v_Brutto_Og = new RalsaDex.DataS_Kwota();
      
      private RalsaDex.DataS_Kwota data_v_Netto_Og = new RalsaDex.DataS_Kwota();
      
      private RalsaDex.DataS_Kwota data_v_Umorz_Og = new RalsaDex.DataS_Kwota();
      
      private RalsaDex.DataS_Kwota data_v_UmBiez_m_Og = new RalsaDex.DataS_Kwota();
      
      private RalsaDex.DataS_Kwota data_v_UmBiez_r_Og = new RalsaDex.DataS_Kwota();
      
      private RalsaDex.DataS_Kwota data_v_AmBil_m_Og = new RalsaDex.DataS_Kwota();
      
      private RalsaDex.DataS_Kwota data_v_AmBil_r_Og = new RalsaDex.DataS_Kwota();
      
      private RalsaDex.DataS_Kwota data_v_AmPod_m_Og = new RalsaDex.DataS_Kwota();
      
      private RalsaDex.DataS_Kwota data_v_AmPod_r_Og = new RalsaDex.DataS_Kwota();
      
      private RalsaDex.DataS_Kwota data_v_AmNKUP_m_Og = new RalsaDex.DataS_Kwota();
      
      private RalsaDex.DataS_Kwota data_v_AmNKUP_r_Og = new RalsaDex.DataS_Kwota();
      
      
      /// <summary>
      /// Back reference to the owning program; the code walks parent.parent and
      /// parent.parent.parent to reach the output channel, line counter, page settings and error
      /// flag.
      /// </summary>
      [ParentProgramAttribute(false, true)]
      public ZakPlusStan parent;
      /// <summary>
      /// Replaced by a new Sumuj for every printed row. Terminate, CloseForm and ProcessKeys act on
      /// the last instance only.
      /// </summary>
      public Sumuj TaskSumuj;
      /// <summary>
      /// Assigned only when a page break is needed; it stays null if no page start happened, which
      /// is why the forwarding methods check for null.
      /// </summary>
      public Pocz_STRONY_1 TaskPocz_STRONY_1;
      
      /// <summary>
      /// Parent stays null with this constructor, so Run would fail at the first access to parent;
      /// only field registration happens here.
      /// </summary>
      public Zbirowka()
      {
         RegisterFields();
      }
      
      
      /// <summary>
      /// Used by Provide; registers fields after the parent is stored.
      /// </summary>
      public Zbirowka(ZakPlusStan parentControl)
      {
         parent = parentControl;
         RegisterFields();
      }
      
      
      public virtual RalsaDex.DataSY_zakladu_Z P_SyZak
      {
         get
         {
            return data_P_SyZak;
         }
      }
      
      
      public virtual RalsaDex.DataKonto_anal_ P_SyStan
      {
         get
         {
            return data_P_SyStan;
         }
      }
      
      
      public virtual string Formatv_linijka_1
      {
         get
         {
            return format_v_linijka_1;
         }
      }
      
      
      /// <summary>
      /// Backing value for the first print line; the getter returns the normalized stored text.
      /// </summary>
      public virtual string v_linijka_1
      {
         get
         {
            return field_v_linijka_1;
         }
         set
         {
            // Compares after normalization, so assigning a value that only differs beyond the mask
            // width, for example, does not mark the field dirty or raise the event.
            if (field_v_linijka_1 != Language.ZeroStr(value, format_v_linijka_1))
            {
               field_v_linijka_1 = Language.ZeroStr(value, format_v_linijka_1);
               isDirty_v_linijka_1 = true;
               if (eventUpdate_v_linijka_1 != null) eventUpdate_v_linijka_1(this, null);
            }
         }
      }
      
      public virtual string Formatv_linijka_2
      {
         get
         {
            return format_v_linijka_2;
         }
      }
      
      
      public virtual string v_linijka_2
      {
         get
         {
            return field_v_linijka_2;
         }
         set
         {
            if (field_v_linijka_2 != Language.ZeroStr(value, format_v_linijka_2))
            {
               field_v_linijka_2 = Language.ZeroStr(value, format_v_linijka_2);
               isDirty_v_linijka_2 = true;
               if (eventUpdate_v_linijka_2 != null) eventUpdate_v_linijka_2(this, null);
            }
         }
      }
      
      public virtual string Formatv_byly_st
      {
         get
         {
            return format_v_byly_st;
         }
      }
      
      
      /// <summary>
      /// Flag with change tracking: only a real change from false to true (or back) sets
      /// isDirty_v_byly_st and raises eventUpdate_v_byly_st.
      /// </summary>
      public virtual bool v_byly_st
      {
         get
         {
            return field_v_byly_st;
         }
         set
         {
            if (field_v_byly_st != value)
            {
               field_v_byly_st = value;
               isDirty_v_byly_st = true;
               if (eventUpdate_v_byly_st != null) eventUpdate_v_byly_st(this, null);
            }
         }
      }
      
      /// <summary>
      /// String view of v_byly_st formatted with its one-character mask; writing it parses through
      /// Language.ValBool with default false and goes through the tracked setter.
      /// </summary>
      public virtual string v_byly_st_String
      {
         get
         {
            return Language.Str(v_byly_st, format_v_byly_st);
         }
         set
         {
            // Parsing result is assigned through the property, so the dirty flag and event follow
            // the same change rule.
            v_byly_st = Language.ValBool(value, format_v_byly_st, null, false);
         }
      }
      
      public virtual string Formatv_bylu_WNP
      {
         get
         {
            return format_v_bylu_WNP;
         }
      }
      
      
      public virtual bool v_bylu_WNP
      {
         get
         {
            return field_v_bylu_WNP;
         }
         set
         {
            if (field_v_bylu_WNP != value)
            {
               field_v_bylu_WNP = value;
               isDirty_v_bylu_WNP = true;
               if (eventUpdate_v_bylu_WNP != null) eventUpdate_v_bylu_WNP(this, null);
            }
         }
      }
      
      public virtual string v_bylu_WNP_String
      {
         get
         {
            return Language.Str(v_bylu_WNP, format_v_bylu_WNP);
         }
         set
         {
            v_bylu_WNP = Language.ValBool(value, format_v_bylu_WNP, null, false);
         }
      }
      
      public virtual RalsaDex.DataS_Kwota v_Brutto_WNPST
      {
         get
         {
            return data_v_Brutto_WNPST;
         }
      }
      
      
      public virtual RalsaDex.DataS_Kwota v_Netto_WNPST
      {
         get
         {
            return data_v_Netto_WNPST;
         }
      }
      
      
      public virtual RalsaDex.DataS_Kwota v_Umorz_WNPST
      {
         get
         {
            return data_v_Umorz_WNPST;
         }
      }
      
      
      public virtual RalsaDex.DataS_Kwota v_UmBiez_m_WNPST
      {
         get
         {
            return data_v_UmBiez_m_WNPST;
         }
      }
      
      
      public virtual RalsaDex.DataS_Kwota v_UmBiez_r_WNPST
      {
         get
         {
            return data_v_UmBiez_r_WNPST;
         }
      }
      
      
      public virtual RalsaDex.DataS_Kwota v_AmBil_m_WNPST
      {
         get
         {
            return data_v_AmBil_m_WNPST;
         }
      }
      
      
      public virtual RalsaDex.DataS_Kwota v_AmBil_r_WNPST
      {
         get
         {
            return data_v_AmBil_r_WNPST;
         }
      }
      
      
      public virtual RalsaDex.DataS_Kwota v_AmPod_m_WNPST
      {
         get
         {
            return data_v_AmPod_m_WNPST;
         }
      }
      
      
      public virtual RalsaDex.DataS_Kwota v_AmPod_r_WNPST
      {
         get
         {
            return data_v_AmPod_r_WNPST;
         }
      }
      
      
      public virtual RalsaDex.DataS_Kwota v_AmNKUP_m_WNPST
      {
         get
         {
            return data_v_AmNKUP_m_WNPST;
         }
      }
      
      
      public virtual RalsaDex.DataS_Kwota v_AmNKUP_r_WNPST
      {
         get
         {
            return data_v_AmNKUP_r_WNPST;
         }
      }
      
      
      public virtual RalsaDex.DataS_Kwota v_Brutto_Og
      {
         get
         {
            return data_v_Brutto_Og;
         }
      }
      
      
      public virtual RalsaDex.DataS_Kwota v_Netto_Og
      {
         get
         {
            return data_v_Netto_Og;
         }
      }
      
      
      public virtual RalsaDex.DataS_Kwota v_Umorz_Og
      {
         get
         {
            return data_v_Umorz_Og;
         }
      }
      
      
      public virtual RalsaDex.DataS_Kwota v_UmBiez_m_Og
      {
         get
         {
            return data_v_UmBiez_m_Og;
         }
      }
      
      
      public virtual RalsaDex.DataS_Kwota v_UmBiez_r_Og
      {
         get
         {
            return data_v_UmBiez_r_Og;
         }
      }
      
      
      public virtual RalsaDex.DataS_Kwota v_AmBil_m_Og
      {
         get
         {
            return data_v_AmBil_m_Og;
         }
      }
      
      
      public virtual RalsaDex.DataS_Kwota v_AmBil_r_Og
      {
         get
         {
            return data_v_AmBil_r_Og;
         }
      }
      
      
      public virtual RalsaDex.DataS_Kwota v_AmPod_m_Og
      {
         get
         {
            return data_v_AmPod_m_Og;
         }
      }
      
      
      public virtual RalsaDex.DataS_Kwota v_AmPod_r_Og
      {
         get
         {
            return data_v_AmPod_r_Og;
         }
      }
      
      
      public virtual RalsaDex.DataS_Kwota v_AmNKUP_m_Og
      {
         get
         {
            return data_v_AmNKUP_m_Og;
         }
      }
      
      
      public virtual RalsaDex.DataS_Kwota v_AmNKUP_r_Og
      {
         get
         {
            return data_v_AmNKUP_r_Og;
         }
      }
      
      /// <summary>
      /// Raised by the matching setters with a null EventArgs and this instance as sender, only
      /// when the stored value actually changes.
      /// </summary>
      public event EventHandler eventUpdate_v_linijka_1;
      public event EventHandler eventUpdate_v_linijka_2;
      public event EventHandler eventUpdate_v_byly_st;
      public event EventHandler eventUpdate_v_bylu_WNP;
      /// <summary>
      /// Handler for changes of the group code on the current row; it reloads both lookup rows so
      /// the printed group name matches the new code.
      /// </summary>
      private void Update_SyGrpWNPSTTableROBZbiorowka(Object sender, EventArgs e)
      {
         
         LoadTableRow22tableAMSGrpWNP();
         LoadTableRow28tableSGrup();
         
      }
      
      /// <summary>
      /// Queries AMSGrpWNP for the grandparent's year and the row's group code, then copies the
      /// first match into tableAMSGrpWNPLink22 or resets it when nothing matches.
      /// </summary>
      private void LoadTableRow22tableAMSGrpWNP()
      {
         if (DataSource22tableAMSGrpWNP != null) 
         {
            // Min and Max get the same value, giving an exact match; the filter set in
            // InitDatabase uses only the Min parameters.
            DataSource22tableAMSGrpWNP.AddQuery("RokMin", tableAMSGrpWNPLink22.PrepareRok(parent.parent.parent.v0_rok.Rok));
            DataSource22tableAMSGrpWNP.AddQuery("RokMax", tableAMSGrpWNPLink22.PrepareRok(parent.parent.parent.v0_rok.Rok));
            DataSource22tableAMSGrpWNP.AddQuery("SyGrWNPMin", tableAMSGrpWNPLink22.PrepareSyGrWNP(tableROBZbiorowka.SyGrpWNPST.SySlownik));
            DataSource22tableAMSGrpWNP.AddQuery("SyGrWNPMax", tableAMSGrpWNPLink22.PrepareSyGrWNP(tableROBZbiorowka.SyGrpWNPST.SySlownik));
            DataSource22tableAMSGrpWNP.ReinitSource();
         }
         // Reading is separate from querying so a null source skips both; only row 0 is used, so
         // with several matches the first in key order wins.
         if (DataSource22tableAMSGrpWNP != null) 
         {
            if (DataSource22tableAMSGrpWNP.HasRow(0))
            {
               System.Data.DataRowView row = DataSource22tableAMSGrpWNP.ReadRow(0);
               tableAMSGrpWNPLink22.ReadIdentity(row);
               tableAMSGrpWNPLink22.ReadRok(row);
               tableAMSGrpWNPLink22.ReadSyGrWNP(row);
               tableAMSGrpWNPLink22.ReadNaGrWNP(row);
            }
            else
            {
               // No match leaves the year 0 and empty code and name, so a WNP row with an unknown
               // code prints an empty group name.
               tableAMSGrpWNPLink22.ResetIdentity();
               tableAMSGrpWNPLink22.Rok = 0;
               tableAMSGrpWNPLink22.SyGrWNP = "";
               tableAMSGrpWNPLink22.NaGrWNP = "";
            }
         }
         
      }
      
      /// <summary>
      /// Same pattern as the WNP lookup but against SGrup, keyed by year and the numeric group
      /// number.
      /// </summary>
      private void LoadTableRow28tableSGrup()
      {
         
         if (DataSource28tableSGrup != null) 
         {
            DataSource28tableSGrup.AddQuery("RokMin", tableSGrupLink28.PrepareRok(parent.parent.parent.v0_rok.Rok));
            DataSource28tableSGrup.AddQuery("RokMax", tableSGrupLink28.PrepareRok(parent.parent.parent.v0_rok.Rok));
            // The text code is converted with Language.Val and mask "#" before preparing the
            // parameter, since SyGrupy is compared as a number here.
            DataSource28tableSGrup.AddQuery("SyGrupyMin", tableSGrupLink28.PrepareSyGrupy(Language.Val(tableROBZbiorowka.SyGrpWNPST.SySlownik, "#")));
            DataSource28tableSGrup.AddQuery("SyGrupyMax", tableSGrupLink28.PrepareSyGrupy(Language.Val(tableROBZbiorowka.SyGrpWNPST.SySlownik, "#")));
            DataSource28tableSGrup.ReinitSource();
         }
         if (DataSource28tableSGrup != null) 
         {
            if (DataSource28tableSGrup.HasRow(0))
            {
               System.Data.DataRowView row = DataSource28tableSGrup.ReadRow(0);
               tableSGrupLink28.ReadIdentity(row);
               tableSGrupLink28.ReadRok(row);
               tableSGrupLink28.ReadSyGrupy(row);
               tableSGrupLink28.ReadNazwa(row);
            }
            else
            {
               // No match clears identity, year, number and name, so the printed name of a non-WNP
               // row becomes empty.
               tableSGrupLink28.ResetIdentity();
               tableSGrupLink28.Rok.Rok = 0;
               tableSGrupLink28.SyGrupy.SyGrupy = 0;
               tableSGrupLink28.Nazwa.S_Opis = "";
            }
         }
         
      }
      /// <summary>
      /// Subscribes the lookup reload to changes of SyGrpWNPST.SySlownik. DataInitialize removes it
      /// while reading a row and adds it back on every return path, so the handler does not run
      /// during the load.
      /// </summary>
      private void RegisterUpdateHandlers()
      {
         tableROBZbiorowka.SyGrpWNPST.eventUpdate_SySlownik += new EventHandler(Update_SyGrpWNPSTTableROBZbiorowka);
         
      }
      
      /// <summary>
      /// Removal uses a new delegate of the same method and target, which matches the one added, so
      /// the pair stays balanced.
      /// </summary>
      private void UnregisterUpdateHandlers()
      {
         
         tableROBZbiorowka.SyGrpWNPST.eventUpdate_SySlownik -= new EventHandler(Update_SyGrpWNPSTTableROBZbiorowka);
         
      }
      
      /// <summary>
      /// Builds the registry and registers every persisted field: the two parameters, each
      /// ROBZbiorowka column, the print lines, both lookup tables, the seen-flags and all
      /// twenty-two amount holders.
      /// </summary>
      private void RegisterFields()
      {
         // A new FieldStack bound to this instance; everything after this line registers into it,
         // so it must run first.
         reflect = new FieldStack(this, false);
         data_P_SyZak.Register(reflect, "P SyZak");
         data_P_SyStan.Register(reflect, "P SyStan");
         tableROBZbiorowka.RegisterSyZak(reflect);
         tableROBZbiorowka.RegisterStanKosz(reflect);
         
         tableROBZbiorowka.RegisterWNP(reflect);
         tableROBZbiorowka.RegisterSyGrpWNPST(reflect);
         tableROBZbiorowka.RegisterBrutto(reflect);
         tableROBZbiorowka.RegisterNetto(reflect);
         tableROBZbiorowka.RegisterUmorzenie(reflect);
         tableROBZbiorowka.RegisterUmBiezmc(reflect);
         tableROBZbiorowka.RegisterUmBiezrok(reflect);
         tableROBZbiorowka.RegisterAmBilmc(reflect);
         tableROBZbiorowka.RegisterAmBilrok(reflect);
         tableROBZbiorowka.RegisterAmPodmc(reflect);
         tableROBZbiorowka.RegisterAmPodrok(reflect);
         tableROBZbiorowka.RegisterAmNKUPmc(reflect);
         tableROBZbiorowka.RegisterAmNKUProk(reflect);
         // Each hand-registered field supplies four delegates: read through the property, write
         // through the property (raising its event), write straight to the backing field without
         // events, and read the dirty flag.
         reflect.Register("v-linijka 1", null, typeof(string), 
                        delegate() { return v_linijka_1; }, 
                        delegate(Object val) { v_linijka_1 = (string)val; }, 
                        delegate(Object val) { field_v_linijka_1 = (string)val; }, 
                        delegate() { return isDirty_v_linijka_1; }); 
         reflect.Register("v-linijka 2", null, typeof(string), 
                        delegate() { return v_linijka_2; }, 
                        delegate(Object val) { v_linijka_2 = (string)val; }, 
                        delegate(Object val) { field_v_linijka_2 = (string)val; }, 
                        delegate() { return isDirty_v_linijka_2; }); 
         
         tableAMSGrpWNPLink22.RegisterRok(reflect);
         tableAMSGrpWNPLink22.RegisterSyGrWNP(reflect);
         tableAMSGrpWNPLink22.RegisterNaGrWNP(reflect);
         tableSGrupLink28.RegisterRok(reflect);
         tableSGrupLink28.RegisterSyGrupy(reflect);
         tableSGrupLink28.RegisterNazwa(reflect);
         reflect.Register("v-byly st", null, typeof(bool), 
                        delegate() { return v_byly_st; }, 
                        delegate(Object val) { v_byly_st = (bool)val; }, 
                        delegate(Object val) { field_v_byly_st = (bool)val; }, 
                        delegate() { return isDirty_v_byly_st; }); 
         reflect.Register("v-bylu WNP", null, typeof(bool), 
                        delegate() { return v_bylu_WNP; }, 
                        delegate(Object val) { v_bylu_WNP = (bool)val; }, 
                        delegate(Object val) { field_v_bylu_WNP = (bool)val; }, 
                        delegate() { return isDirty_v_bylu_WNP; }); 
         // Amount holders register themselves with a display name; the names are kept exactly as
         // shown, spacing included.
         data_v_Brutto_WNPST.Register(reflect, "v-Brutto   WNP/ST");
         data_v_Netto_WNPST.Register(reflect, "v-Netto    WNP/ST");
         data_v_Umorz_WNPST.Register(reflect, "v-Umorz    WNP/ST");
         data_v_UmBiez_m_WNPST.Register(reflect, "v-UmBiez m WNP/ST");
         data_v_UmBiez_r_WNPST.Register(reflect, "v-UmBiez r WNP/ST");
         data_v_AmBil_m_WNPST.Register(reflect, "v-AmBil  m WNP/ST");
         data_v_AmBil_r_WNPST.Register(reflect, "v-AmBil  r WNP/ST");
         data_v_AmPod_m_WNPST.Register(reflect, "v-AmPod  m WNP/ST");
         data_v_AmPod_r_WNPST.Register(reflect, "v-AmPod  r WNP/ST");
         data_v_AmNKUP_m_WNPST.Register(reflect, "v-AmNKUP m WNP/ST");
         data_v_AmNKUP_r_WNPST.Register(reflect, "v-AmNKUP r WNP/ST");
         data_v_Brutto_Og.Register(reflect, "v-Brutto   Og");
         data_v_Netto_Og.Register(reflect, "v-Netto    Og");
         data_v_Umorz_Og.Register(reflect, "v-Umorz    Og");
         data_v_UmBiez_m_Og.Register(reflect, "v-UmBiez m Og");
         data_v_UmBiez_r_Og.Register(reflect, "v-UmBiez r Og");
         data_v_AmBil_m_Og.Register(reflect, "v-AmBil  m Og");
         data_v_AmBil_r_Og.Register(reflect, "v-AmBil  r Og");
         data_v_AmPod_m_Og.Register(reflect, "v-AmPod  m Og");
         data_v_AmPod_r_Og.Register(reflect, "v-AmPod  r Og");
         data_v_AmNKUP_m_Og.Register(reflect, "v-AmNKUP m Og");
         data_v_AmNKUP_r_Og.Register(reflect, "v-AmNKUP r Og");
      }
      
      /// <summary>
      /// Clears every dirty flag of this class and of the three tables. Run calls it after the WNP
      /// change check, so isDirty_WNP still carries the change from loading the new row when it is
      /// tested.
      /// </summary>
      private void ResetDirty()
      {
         
         P_SyZak.isDirty_SY_zakladu_Z = false;
         P_SyStan.isDirty_Konto_anal_ = false;
         isDirty_v_linijka_1 = false;
         isDirty_v_linijka_2 = false;
         isDirty_v_byly_st = false;
         isDirty_v_bylu_WNP = false;
         v_Brutto_WNPST.isDirty_S_Kwota = false;
         v_Netto_WNPST.isDirty_S_Kwota = false;
         v_Umorz_WNPST.isDirty_S_Kwota = false;
         v_UmBiez_m_WNPST.isDirty_S_Kwota = false;
         v_UmBiez_r_WNPST.isDirty_S_Kwota = false;
         v_AmBil_m_WNPST.isDirty_S_Kwota = false;
         v_AmBil_r_WNPST.isDirty_S_Kwota = false;
         v_AmPod_m_WNPST.isDirty_S_Kwota = false;
         v_AmPod_r_WNPST.isDirty_S_Kwota = false;
         v_AmNKUP_m_WNPST.isDirty_S_Kwota = false;
         v_AmNKUP_r_WNPST.isDirty_S_Kwota = false;
         v_Brutto_Og.isDirty_S_Kwota = false;
         v_Netto_Og.isDirty_S_Kwota = false;
         v_Umorz_Og.isDirty_S_Kwota = false;
         v_UmBiez_m_Og.isDirty_S_Kwota = false;
         v_UmBiez_r_Og.isDirty_S_Kwota = false;
         v_AmBil_m_Og.isDirty_S_Kwota = false;
         v_AmBil_r_Og.isDirty_S_Kwota = false;
         v_AmPod_m_Og.isDirty_S_Kwota = false;
         v_AmPod_r_Og.isDirty_S_Kwota = false;
         v_AmNKUP_m_Og.isDirty_S_Kwota = false;
         v_AmNKUP_r_Og.isDirty_S_Kwota = false;
         
         // The tables clear their own column flags, including isDirty_WNP, which the next row's
         // load must set again for a group break.
         tableROBZbiorowka.ResetDirty();
         tableAMSGrpWNPLink22.ResetDirty();
         tableSGrupLink28.ResetDirty();
         
      }
      
      
      /// <summary>
      /// Factory used by the parent program; it simply wraps the parent-taking constructor.
      /// </summary>
      public static Zbirowka Provide(ZakPlusStan parentControl)
      {
         return new Zbirowka(parentControl);
      }
      
      
      /// <summary>
      /// Prints the grand total from the _Og holders. It prints only when both WNP and non-WNP rows
      /// were seen, so a report with a single kind of row, or with no rows, gets no grand total.
      /// </summary>
      private void TaskFinalize()
      {
         // Example: rows with WNP = true, true, false set both flags by the third row, so the
         // total prints; rows all true leave v_byly_st false and skip it.
         if (v_bylu_WNP && v_byly_st)
         {
            // Wide layout builds one line; when P_Amortyzacja is "2" it begins with four amounts,
            // then appends check digits. Example: Brutto 1000, Umorz 300, Netto 690 gives 700 ≠
            // 690 and appends "3".
            if (parent.parent.parent.P_Szeroki.Tak_Nie_P)
            {
               v_linijka_1 = (Strings.StrEquals(parent.parent.parent.P_Amortyzacja, "2") ? Language.Str(v_AmPod_m_Og.S_Kwota, "N#9.2C") + " " + Language.Str(v_AmPod_r_Og.S_Kwota, "N#9.2C") + " " + Language.Str(v_AmNKUP_m_Og.S_Kwota, "N#9.2C") + " " + Language.Str(v_AmNKUP_r_Og.S_Kwota, "N#9.2C") + " " : "") + (v_AmBil_m_Og.S_Kwota - v_AmPod_m_Og.S_Kwota != v_AmNKUP_m_Og.S_Kwota ? "1" : "") + (v_AmBil_r_Og.S_Kwota - v_AmPod_r_Og.S_Kwota != v_AmNKUP_r_Og.S_Kwota ? "2" : "") + (v_Brutto_Og.S_Kwota - v_Umorz_Og.S_Kwota != v_Netto_Og.S_Kwota ? "3" : "");
            }
            if (!parent.parent.parent.P_Szeroki.Tak_Nie_P)
            {
               v_linijka_1 = (Strings.StrEquals(parent.parent.parent.P_Amortyzacja, "2") ? Language.Str(v_AmPod_m_Og.S_Kwota, "N#9.2C") + " " + Language.Str(v_AmNKUP_m_Og.S_Kwota, "N#9.2C") + " " : "") + (v_AmBil_m_Og.S_Kwota - v_AmPod_m_Og.S_Kwota != v_AmNKUP_m_Og.S_Kwota ? "1" : "") + (v_AmBil_r_Og.S_Kwota - v_AmPod_r_Og.S_Kwota != v_AmNKUP_r_Og.S_Kwota ? "2" : "") + (v_Brutto_Og.S_Kwota - v_Umorz_Og.S_Kwota != v_Netto_Og.S_Kwota ? "3" : "");
            }
            if (!parent.parent.parent.P_Szeroki.Tak_Nie_P)
            {
               v_linijka_2 = (Strings.StrEquals(parent.parent.parent.P_Amortyzacja, "2") ? Language.Str(v_AmPod_r_Og.S_Kwota, "N#9.2C") + " " + Language.Str(v_AmNKUP_r_Og.S_Kwota, "N#9.2C") + " " : "");
            }
            // Totals need one more line than they add to the counter: wide adds 2 and checks +3,
            // narrow adds 3 and checks +4. Example: counter 57, wide, page length 60 gives 57 + 3
            // ≥ 60, so a new page starts first.
            if (parent.parent.parent.v_NR_Lini + (parent.parent.parent.P_Szeroki.Tak_Nie_P ? 3 : 4) >= parent.parent.parent.P_DL_strony.DL_strony_wydruku)
            {
               TaskPocz_STRONY_1 = Pocz_STRONY_1.Provide(this);
               // The first argument asks for a header when headers go on every page or none has
               // been printed yet. The second is "S" when both selection parameters are non-zero,
               // "Z" when only P_SyZak is, otherwise "O".
               TaskPocz_STRONY_1.Run(parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P || !parent.parent.parent.Czy_byl_NAGL_wydruku, P_SyZak.SY_zakladu_Z != 0 && P_SyStan.Konto_anal_ != 0 ? "S" : P_SyZak.SY_zakladu_Z != 0 ? "Z" : "O");
            }
            // The dash line is a run of "-" as long as P_szerokosc_wydruku, formatted through
            // format_dash_line.
            if (parent.parent.parent.P_Szeroki.Tak_Nie_P)
            {
               parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Zbirowka_Ogolem_szeroki), new object[] {
                           Language.Str(v_Brutto_Og.S_Kwota, "N#########.##C"), 
                           Language.Str(v_Netto_Og.S_Kwota, "N#########.##C"), 
                           Language.Str(v_Umorz_Og.S_Kwota, "N#########.##C"), 
                           Language.Str(v_UmBiez_m_Og.S_Kwota, "N#########.##C"), 
                           Language.Str(v_UmBiez_r_Og.S_Kwota, "N#########.##C"), 
                           Language.Str(v_AmBil_m_Og.S_Kwota, "N#########.##C"), 
                           Language.Str(v_AmBil_r_Og.S_Kwota, "N#########.##C"), 
                           Language.Str(v_linijka_1, Formatv_linijka_1), 
                           Language.Str(Strings.Repeat("-", parent.parent.parent.P_szerokosc_wydruku), format_dash_line) }, 
                           new object[0], new object[0]);
            }
            if (!parent.parent.parent.P_Szeroki.Tak_Nie_P)
            {
               parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Zbirowka_Ogolem_waski), new object[] {
                           Language.Str(v_Brutto_Og.S_Kwota, "N#########.##C"), 
                           Language.Str(v_Umorz_Og.S_Kwota, "N#########.##C"), 
                           Language.Str(v_UmBiez_m_Og.S_Kwota, "N#########.##C"), 
                           Language.Str(v_AmBil_m_Og.S_Kwota, "N#########.##C"), 
                           Language.Str(v_linijka_1, Formatv_linijka_1), 
                           Language.Str(v_Netto_Og.S_Kwota, "N#########.##C"), 
                           Language.Str(v_UmBiez_r_Og.S_Kwota, "N#########.##C"), 
                           Language.Str(v_AmBil_r_Og.S_Kwota, "N#########.##C"), 
                           Language.Str(v_linijka_2, Formatv_linijka_2) }, 
                           new object[0], new object[0]);
            }
            // Advances the shared line counter by the lines this block used, which must match the
            // look-ahead used in the page-break test above.
            parent.parent.parent.v_NR_Lini = parent.parent.parent.v_NR_Lini + (parent.parent.parent.P_Szeroki.Tak_Nie_P ? 2 : 3);
         }
         
      }
      
      /// <summary>
      /// Zeroes the eleven per-group holders before a new WNP group starts; the _Og holders are
      /// left alone so they keep running across groups.
      /// </summary>
      private void ChangeInitialize_field_WNPPREFIX()
      {
         v_Brutto_WNPST.S_Kwota = 0M;
         v_Netto_WNPST.S_Kwota = 0M;
         v_Umorz_WNPST.S_Kwota = 0M;
         v_UmBiez_m_WNPST.S_Kwota = 0M;
         v_UmBiez_r_WNPST.S_Kwota = 0M;
         v_AmBil_m_WNPST.S_Kwota = 0M;
         v_AmBil_r_WNPST.S_Kwota = 0M;
         v_AmPod_m_WNPST.S_Kwota = 0M;
         v_AmPod_r_WNPST.S_Kwota = 0M;
         v_AmNKUP_m_WNPST.S_Kwota = 0M;
         v_AmNKUP_r_WNPST.S_Kwota = 0M;
         
      }
      
      /// <summary>
      /// Prints the subtotal of the group that just ended. It runs from Run before the next row's
      /// values replace the current ones, and once more after the loop for the last group.
      /// </summary>
      private void ChangeFinalize_field_WNPSUFIX()
      {
         
         // Prints only if the seen-flag for the group's kind is set: a WNP group needs v_bylu_WNP,
         // a non-WNP group needs v_byly_st. A group with no printed rows therefore gets no
         // subtotal.
         if (v_bylu_WNP && tableROBZbiorowka.WNP || v_byly_st && !tableROBZbiorowka.WNP)
         {
            if (parent.parent.parent.P_Szeroki.Tak_Nie_P)
            {
               // Same check-digit rule as the row and total lines but over the _WNPST holders: "1"
               // when monthly AmBil − AmPod ≠ AmNKUP, "2" for the yearly trio, "3" when Brutto −
               // Umorz ≠ Netto. Example: 50 − 40 = 10 equals AmNKUP 10, so no "1".
               v_linijka_1 = (Strings.StrEquals(parent.parent.parent.P_Amortyzacja, "2") ? Language.Str(v_AmPod_m_WNPST.S_Kwota, "N#9.2C") + " " + Language.Str(v_AmPod_r_WNPST.S_Kwota, "N#9.2C") + " " + Language.Str(v_AmNKUP_m_WNPST.S_Kwota, "N#9.2C") + " " + Language.Str(v_AmNKUP_r_WNPST.S_Kwota, "N#9.2C") + " " : "") + (v_AmBil_m_WNPST.S_Kwota - v_AmPod_m_WNPST.S_Kwota != v_AmNKUP_m_WNPST.S_Kwota ? "1" : "") + (v_AmBil_r_WNPST.S_Kwota - v_AmPod_r_WNPST.S_Kwota != v_AmNKUP_r_WNPST.S_Kwota ? "2" : "") + (v_Brutto_WNPST.S_Kwota - v_Umorz_WNPST.S_Kwota != v_Netto_WNPST.S_Kwota ? "3" : "");
            }
            if (!parent.parent.parent.P_Szeroki.Tak_Nie_P)
            {
               v_linijka_1 = (Strings.StrEquals(parent.parent.parent.P_Amortyzacja, "2") ? Language.Str(v_AmPod_m_WNPST.S_Kwota, "N#9.2C") + " " + Language.Str(v_AmNKUP_m_WNPST.S_Kwota, "N#9.2C") + " " : "") + (v_AmBil_m_WNPST.S_Kwota - v_AmPod_m_WNPST.S_Kwota != v_AmNKUP_m_WNPST.S_Kwota ? "1" : "") + (v_AmBil_r_WNPST.S_Kwota - v_AmPod_r_WNPST.S_Kwota != v_AmNKUP_r_WNPST.S_Kwota ? "2" : "") + (v_Brutto_WNPST.S_Kwota - v_Umorz_WNPST.S_Kwota != v_Netto_WNPST.S_Kwota ? "3" : "");
            }
            if (!parent.parent.parent.P_Szeroki.Tak_Nie_P)
            {
               v_linijka_2 = (Strings.StrEquals(parent.parent.parent.P_Amortyzacja, "2") ? Language.Str(v_AmPod_r_WNPST.S_Kwota, "N#9.2C") + " " + Language.Str(v_AmNKUP_r_WNPST.S_Kwota, "N#9.2C") + " " : "");
            }
            // Same look-ahead as the grand total: +3 wide or +4 narrow against the page length
            // before the subtotal block.
            if (parent.parent.parent.v_NR_Lini + (parent.parent.parent.P_Szeroki.Tak_Nie_P ? 3 : 4) >= parent.parent.parent.P_DL_strony.DL_strony_wydruku)
            {
               TaskPocz_STRONY_1 = Pocz_STRONY_1.Provide(this);
               TaskPocz_STRONY_1.Run(parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P || !parent.parent.parent.Czy_byl_NAGL_wydruku, P_SyZak.SY_zakladu_Z != 0 && P_SyStan.Konto_anal_ != 0 ? "S" : P_SyZak.SY_zakladu_Z != 0 ? "Z" : "O");
            }
            if (parent.parent.parent.P_Szeroki.Tak_Nie_P)
            {
               // The label is "WNP" or "ST" from the current tableROBZbiorowka.WNP, which is why
               // Run calls this between UndoRecordData and RedoRecordData.
               parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Zbirowka_WNPST_szeroki), new object[] {
                           Language.Str(tableROBZbiorowka.WNP ? "WNP" : "ST", "XXX"), 
                           Language.Str(v_Brutto_WNPST.S_Kwota, "N#########.##C"), 
                           Language.Str(v_Netto_WNPST.S_Kwota, "N#########.##C"), 
                           Language.Str(v_Umorz_WNPST.S_Kwota, "N#########.##C"), 
                           Language.Str(v_UmBiez_m_WNPST.S_Kwota, "N#########.##C"), 
                           Language.Str(v_UmBiez_r_WNPST.S_Kwota, "N#########.##C"), 
                           Language.Str(v_AmBil_m_WNPST.S_Kwota, "N#########.##C"), 
                           Language.Str(v_AmBil_r_WNPST.S_Kwota, "N#########.##C"), 
                           Language.Str(v_linijka_1, Formatv_linijka_1), 
                           Language.Str(Strings.Repeat("-", parent.parent.parent.P_szerokosc_wydruku), format_dash_line) }, 
                           new object[0], new object[0]);
            }
            if (!parent.parent.parent.P_Szeroki.Tak_Nie_P)
            {
               // Unlike the wide grand total, the narrow subtotal block also ends with the dash
               // line.
               parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Zbirowka_WNPST_waski), new object[] {
                           Language.Str(tableROBZbiorowka.WNP ? "WNP" : "ST", "XXX"), 
                           Language.Str(v_Brutto_WNPST.S_Kwota, "N#########.##C"), 
                           Language.Str(v_Umorz_WNPST.S_Kwota, "N#########.##C"), 
                           Language.Str(v_UmBiez_m_WNPST.S_Kwota, "N#########.##C"), 
                           Language.Str(v_AmBil_m_WNPST.S_Kwota, "N#########.##C"), 
                           Language.Str(v_linijka_1, Formatv_linijka_1), 
                           Language.Str(v_Netto_WNPST.S_Kwota, "N#########.##C"), 
                           Language.Str(v_UmBiez_r_WNPST.S_Kwota, "N#########.##C"), 
                           Language.Str(v_AmBil_r_WNPST.S_Kwota, "N#########.##C"), 
                           Language.Str(v_linijka_2, Formatv_linijka_2), 
                           Language.Str(Strings.Repeat("-", parent.parent.parent.P_szerokosc_wydruku), format_dash_line) }, 
                           new object[0], new object[0]);
            }
            // Subtotal blocks add 2 lines wide or 3 narrow to the shared counter.
            parent.parent.parent.v_NR_Lini = parent.parent.parent.v_NR_Lini + (parent.parent.parent.P_Szeroki.Tak_Nie_P ? 2 : 3);
         }
         
      }
      
      /// <summary>
      /// Prints one group line for the current row, updates the seen-flags, runs Sumuj and folds
      /// this row's checks into the shared error flag. The order matters: the page check uses the
      /// counter before this row is added.
      /// </summary>
      private void RowInitialize()
      {
         if (parent.parent.parent.P_Szeroki.Tak_Nie_P)
         {
            // Row version of the wide line: optional four AmPod/AmNKUP amounts when P_Amortyzacja
            // is "2", then the "1", "2", "3" check digits over this row's columns.
            v_linijka_1 = (Strings.StrEquals(parent.parent.parent.P_Amortyzacja, "2") ? Language.Str(tableROBZbiorowka.AmPodmc.S_Kwota, "N#9.2C") + " " + Language.Str(tableROBZbiorowka.AmPodrok.S_Kwota, "N#9.2C") + " " + Language.Str(tableROBZbiorowka.AmNKUPmc.S_Kwota, "N#9.2C") + " " + Language.Str(tableROBZbiorowka.AmNKUProk.S_Kwota, "N#9.2C") + " " : "") + (tableROBZbiorowka.AmBilmc.S_Kwota - tableROBZbiorowka.AmPodmc.S_Kwota != tableROBZbiorowka.AmNKUPmc.S_Kwota ? "1" : "") + (tableROBZbiorowka.AmBilrok.S_Kwota - tableROBZbiorowka.AmPodrok.S_Kwota != tableROBZbiorowka.AmNKUProk.S_Kwota ? "2" : "") + (tableROBZbiorowka.Brutto.S_Kwota - tableROBZbiorowka.Umorzenie.S_Kwota != tableROBZbiorowka.Netto.S_Kwota ? "3" : "");
         }
         if (!parent.parent.parent.P_Szeroki.Tak_Nie_P)
         {
            v_linijka_1 = (Strings.StrEquals(parent.parent.parent.P_Amortyzacja, "2") ? Language.Str(tableROBZbiorowka.AmPodmc.S_Kwota, "N#9.2C") + " " + Language.Str(tableROBZbiorowka.AmNKUPmc.S_Kwota, "N#9.2C") + " " : "") + (tableROBZbiorowka.AmBilmc.S_Kwota - tableROBZbiorowka.AmPodmc.S_Kwota != tableROBZbiorowka.AmNKUPmc.S_Kwota ? "1" : "") + (tableROBZbiorowka.AmBilrok.S_Kwota - tableROBZbiorowka.AmPodrok.S_Kwota != tableROBZbiorowka.AmNKUProk.S_Kwota ? "2" : "") + (tableROBZbiorowka.Brutto.S_Kwota - tableROBZbiorowka.Umorzenie.S_Kwota != tableROBZbiorowka.Netto.S_Kwota ? "3" : "");
         }
         if (!parent.parent.parent.P_Szeroki.Tak_Nie_P)
         {
            v_linijka_2 = (Strings.StrEquals(parent.parent.parent.P_Amortyzacja, "2") ? Language.Str(tableROBZbiorowka.AmPodrok.S_Kwota, "N#9.2C") + " " + Language.Str(tableROBZbiorowka.AmNKUProk.S_Kwota, "N#9.2C") : "");
         }
         // A row uses 1 line wide or 2 narrow, so the look-ahead is one more. Example: counter 58,
         // narrow, page length 60 gives 58 + 3 ≥ 60, so a page starts before the row.
         if (parent.parent.parent.v_NR_Lini + (parent.parent.parent.P_Szeroki.Tak_Nie_P ? 2 : 3) >= parent.parent.parent.P_DL_strony.DL_strony_wydruku)
         {
            TaskPocz_STRONY_1 = Pocz_STRONY_1.Provide(this);
            TaskPocz_STRONY_1.Run(parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P || !parent.parent.parent.Czy_byl_NAGL_wydruku, P_SyZak.SY_zakladu_Z != 0 && P_SyStan.Konto_anal_ != 0 ? "S" : P_SyZak.SY_zakladu_Z != 0 ? "Z" : "O");
         }
         if (parent.parent.parent.P_Szeroki.Tak_Nie_P)
         {
            // The first column is the trimmed group code with leading spaces to centre it in six
            // characters: the space count is Numbers.div(6 − trimmed length, 2) cast to int. The
            // name comes from the WNP lookup for WNP rows and from SGrup otherwise.
            parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Zbirowka_Grupa_szeroki), new object[] {
                        Language.Str(Strings.Repeat(" ", (int)Numbers.div(6 - Strings.SLength(Strings.STrim(tableROBZbiorowka.SyGrpWNPST.SySlownik)), 2)) + Strings.STrim(tableROBZbiorowka.SyGrpWNPST.SySlownik), "XXXXXX"), 
                        Language.Str(tableROBZbiorowka.WNP ? tableAMSGrpWNPLink22.NaGrWNP : tableSGrupLink28.Nazwa.S_Opis, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), 
                        Language.Str(tableROBZbiorowka.Brutto.S_Kwota, "N#########.##C"), 
                        Language.Str(tableROBZbiorowka.Netto.S_Kwota, "N#########.##C"), 
                        Language.Str(tableROBZbiorowka.Umorzenie.S_Kwota, "N#########.##C"), 
                        Language.Str(tableROBZbiorowka.UmBiezmc.S_Kwota, "N#########.##C"), 
                        Language.Str(tableROBZbiorowka.UmBiezrok.S_Kwota, "N#########.##C"), 
                        Language.Str(tableROBZbiorowka.AmBilmc.S_Kwota, "N#########.##C"), 
                        Language.Str(tableROBZbiorowka.AmBilrok.S_Kwota, "N#########.##C"), 
                        Language.Str(v_linijka_1, Formatv_linijka_1) }, 
                        new object[0], new object[0]);
         }
         if (!parent.parent.parent.P_Szeroki.Tak_Nie_P)
         {
            parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Zbirowka_Grupa_waski), new object[] {
                        Language.Str(Strings.Repeat(" ", (int)Numbers.div(6 - Strings.SLength(Strings.STrim(tableROBZbiorowka.SyGrpWNPST.SySlownik)), 2)) + Strings.STrim(tableROBZbiorowka.SyGrpWNPST.SySlownik), "XXXXXX"), 
                        Language.Str(tableROBZbiorowka.WNP ? tableAMSGrpWNPLink22.NaGrWNP : tableSGrupLink28.Nazwa.S_Opis, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), 
                        Language.Str(tableROBZbiorowka.Brutto.S_Kwota, "N#########.##C"), 
                        Language.Str(tableROBZbiorowka.Umorzenie.S_Kwota, "N#########.##C"), 
                        Language.Str(tableROBZbiorowka.UmBiezmc.S_Kwota, "N#########.##C"), 
                        Language.Str(tableROBZbiorowka.AmBilmc.S_Kwota, "N#########.##C"), 
                        Language.Str(v_linijka_1, Formatv_linijka_1), 
                        Language.Str(tableROBZbiorowka.Netto.S_Kwota, "N#########.##C"), 
                        Language.Str(tableROBZbiorowka.UmBiezrok.S_Kwota, "N#########.##C"), 
                        Language.Str(tableROBZbiorowka.AmBilrok.S_Kwota, "N#########.##C"), 
                        Language.Str(v_linijka_2, Formatv_linijka_2) }, 
                        new object[0], new object[0]);
         }
         // Adds this row's lines to the shared counter after printing, matching the widths used by
         // the page test.
         parent.parent.parent.v_NR_Lini = parent.parent.parent.v_NR_Lini + (parent.parent.parent.P_Szeroki.Tak_Nie_P ? 1 : 2);
         // Clears a flag on the direct parent once a row has been printed; nothing else in this
         // class reads it.
         parent.v_rozp_od_n_str_ = false;
         // The flags are updated after printing, so the subtotal test in
         // ChangeFinalize_field_WNPSUFIX sees them set once the group has at least one printed
         // row.
         v_byly_st = v_byly_st || !tableROBZbiorowka.WNP;
         v_bylu_WNP = v_bylu_WNP || tableROBZbiorowka.WNP;
         // A new Sumuj is made for each row and receives this instance, giving it access to the
         // current row and the amount holders.
         TaskSumuj = Sumuj.Provide(this);
         TaskSumuj.Run();
         // Sets the shared error flag when any of the three identities fails on this row; once
         // true it stays true, since the old value is ORed in.
         parent.parent.vs_byly_bledy = parent.parent.vs_byly_bledy || (tableROBZbiorowka.Brutto.S_Kwota - tableROBZbiorowka.Umorzenie.S_Kwota != tableROBZbiorowka.Netto.S_Kwota || tableROBZbiorowka.AmBilmc.S_Kwota - tableROBZbiorowka.AmPodmc.S_Kwota != tableROBZbiorowka.AmNKUPmc.S_Kwota || tableROBZbiorowka.AmBilrok.S_Kwota - tableROBZbiorowka.AmPodrok.S_Kwota != tableROBZbiorowka.AmNKUProk.S_Kwota);
      }
      
      /// <summary>
      /// Defines the columns, filter and order of the main source and binds its parameters to
      /// P_SyZak and P_SyStan. It only prepares the two lookup sources, whose parameters are filled
      /// per row.
      /// </summary>
      private void InitDatabase()
      {
         // Restores the execution mode before the sources are built.
         executionControl.RestoreCurrentMode();
         // The bracketed column name contains a slash, so it is quoted for the query.
         tableROBZbiorowka.SetFields("SyZak,StanKosz,WNP,[SyGrp_WNP/ST],Brutto,Netto,Umorzenie,UmBiezmc,UmBiezrok,AmBilmc,AmBilrok,AmPodmc,AmPodrok,AmNKUPmc,AmNKUProk");
         tableROBZbiorowka.CreateTable();
         // Only the Min parameters appear in the filter, so equality on both selection values
         // decides which rows are read.
         tableROBZbiorowka.SetWhereFilter("(SyZak = @SyZakMin) AND (StanKosz = @StanKoszMin)");
         // A custom sort from executionControl overrides the table's first key. The WNP group
         // breaks depend on this order, since a change is detected only between consecutive rows.
         tableROBZbiorowka.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableROBZbiorowka.GetKey(1, true));
         // GetSource may give null; DataInitialize then reads no rows and the loop ends at once.
         DataSourcetableROBZbiorowka = tableROBZbiorowka.GetSource();
         if (DataSourcetableROBZbiorowka != null) 
         {
            // Min and Max both take the same parameter value; InitSource runs only after all four
            // are added.
            DataSourcetableROBZbiorowka.AddQuery("SyZakMin", tableROBZbiorowka.PrepareSyZak(P_SyZak.SY_zakladu_Z));
            DataSourcetableROBZbiorowka.AddQuery("SyZakMax", tableROBZbiorowka.PrepareSyZak(P_SyZak.SY_zakladu_Z));
            DataSourcetableROBZbiorowka.AddQuery("StanKoszMin", tableROBZbiorowka.PrepareStanKosz(P_SyStan.Konto_anal_));
            DataSourcetableROBZbiorowka.AddQuery("StanKoszMax", tableROBZbiorowka.PrepareStanKosz(P_SyStan.Konto_anal_));
            DataSourcetableROBZbiorowka.InitSource();
         }
         
         // The lookup tables get their fields, filter and order here, but their parameters are
         // added and the source reinitialized per row in DataInitialize and in the update handler.
         tableAMSGrpWNPLink22.SetFields("Rok,SyGrWNP,NaGrWNP");
         tableAMSGrpWNPLink22.CreateTable();
         tableAMSGrpWNPLink22.SetWhereFilter("(Rok = @RokMin) AND (SyGrWNP = @SyGrWNPMin)");
         tableAMSGrpWNPLink22.SetOrder(tableAMSGrpWNPLink22.GetKey(1, true));
         DataSource22tableAMSGrpWNP = tableAMSGrpWNPLink22.GetSource();
         // SGrup is filtered on the numeric group number, matching the Language.Val conversion
         // used when its parameter is prepared.
         tableSGrupLink28.SetFields("Rok,SyGrupy,Nazwa");
         tableSGrupLink28.CreateTable();
         tableSGrupLink28.SetWhereFilter("(Rok = @RokMin) AND (SyGrupy = @SyGrupyMin)");
         tableSGrupLink28.SetOrder(tableSGrupLink28.GetKey(1, true));
         DataSource28tableSGrup = tableSGrupLink28.GetSource();
      }
      
      /// <summary>
      /// Runs the whole report: set up control and handlers, open data, loop over rows with
      /// group-break handling, print the last subtotal and the grand total, then tear down in
      /// reverse.
      /// </summary>
      public virtual void Run()
      {
         // A new control object is made on each call, so modes and CurrentDataRow start fresh.
         executionControl = new ExecutionControl('M', true, true, true, true);
         // Handlers are registered before the first load; DataInitialize removes and re-adds them
         // around each row read.
         RegisterUpdateHandlers();
         textDataZbirowka_Grupa_szeroki = new Report_Zbirowka_Grupa_szeroki(this);
         textDataZbirowka_Grupa_waski = new Report_Zbirowka_Grupa_waski(this);
         textDataZbirowka_WNPST_szeroki = new Report_Zbirowka_WNPST_szeroki(this);
         textDataZbirowka_WNPST_waski = new Report_Zbirowka_WNPST_waski(this);
         textDataZbirowka_Ogolem_szeroki = new Report_Zbirowka_Ogolem_szeroki(this);
         textDataZbirowka_Ogolem_waski = new Report_Zbirowka_Ogolem_waski(this);
         // Pushed before database setup and removed after Terminate, so it is on the stack for the
         // whole loop.
         FormStack.Stack.Add(executionControl);
         InitDatabase();
         // RowLoadData both loads the row and ends the loop when no row exists at this index.
         for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
         {
            // The group break for the previous row is evaluated between UndoRecordData and
            // RedoRecordData, so the subtotal's "WNP"/"ST" label and seen-flag test see
            // tableROBZbiorowka.WNP in that state.
            reflect.UndoRecordData();
            // Row 0 has no previous group. From then on, isDirty_WNP set by loading the new row
            // marks a change; ResetDirty from the previous pass cleared it, so an unchanged WNP
            // value leaves it false.
            if (RowNumber != 0 && tableROBZbiorowka.isDirty_WNP)
            {
               ChangeFinalize_field_WNPSUFIX();
            }
            // The new row's data is restored before the per-group holders are zeroed and the row
            // is printed.
            reflect.RedoRecordData();
            // The holders are zeroed at the start of every group: always for row 0 and again
            // whenever WNP changed on load.
            if (RowNumber == 0 || tableROBZbiorowka.isDirty_WNP)
            {
               ChangeInitialize_field_WNPPREFIX();
            }
            // Must come after both WNP tests and before RowInitialize, so the next row's load is
            // the only source of isDirty_WNP for its check.
            ResetDirty();
            RowInitialize();
            // Stores the state after printing, which the next pass uses in its Undo/Redo step.
            reflect.MemorizeRecordData();
            // Each mode branch applies the matching action to the main row and calls Update on
            // both lookup tables; the checks are independent ifs, not else-ifs.
            if (executionControl.IsCreateMode)
            {
            tableROBZbiorowka.Insert();
            tableAMSGrpWNPLink22.Update();
            tableSGrupLink28.Update();
            }
            if (executionControl.IsUpdateMode)
            {
            tableROBZbiorowka.Update();
            tableAMSGrpWNPLink22.Update();
            tableSGrupLink28.Update();
            }
            if (executionControl.IsDeleteMode)
            {
            tableROBZbiorowka.Delete();
            tableAMSGrpWNPLink22.Update();
            tableSGrupLink28.Update();
            }
            // Lets the runtime handle pending application events between rows.
            executionControl.ApplicationEvents();
         }
         // CurrentDataRow holds the index of the failing load, which equals the number of rows
         // read: with three rows it is 3, so the last group's subtotal prints; with none it is 0
         // and no subtotal prints.
         if (executionControl.CurrentDataRow > 0)
         {
            ChangeFinalize_field_WNPSUFIX();
         }
         // Runs even with no rows, but prints nothing then, because both seen-flags are still
         // false.
         TaskFinalize();
         // Terminate ends any subtasks and removes the update handler before the control leaves
         // the stack.
         Terminate();
         FormStack.Stack.Remove(executionControl);
         // Report objects are released after the run; they are recreated on the next Run.
         textDataZbirowka_Grupa_szeroki = null;
         textDataZbirowka_Grupa_waski = null;
         textDataZbirowka_WNPST_szeroki = null;
         textDataZbirowka_WNPST_waski = null;
         textDataZbirowka_Ogolem_szeroki = null;
         textDataZbirowka_Ogolem_waski = null;
         
      }
      
      /// <summary>
      /// Lets a caller set the selection values before running; a null argument keeps the value
      /// already held.
      /// </summary>
      public virtual void Run(int? ParamP_SyZak, int? ParamP_SyStan)
      {
         // Writes field_SY_zakladu_Z and field_Konto_anal_ directly rather than through a
         // property.
         if (ParamP_SyZak != null) P_SyZak.field_SY_zakladu_Z = ParamP_SyZak.Value;
         if (ParamP_SyStan != null) P_SyStan.field_Konto_anal_ = ParamP_SyStan.Value;
         Run();
      }
      
      /// <summary>
      /// Calls Terminate on the latest Sumuj and page-start task, if they exist, then detaches the
      /// group-code handler. Run calls it after printing, so it must not be called before the final
      /// subtotal and total.
      /// </summary>
      public virtual void Terminate()
      {
         if (TaskSumuj != null) TaskSumuj.Terminate();
         if (TaskPocz_STRONY_1 != null) TaskPocz_STRONY_1.Terminate();
         // Removal runs even when the handler is not attached; removing a missing delegate from a
         // C# event does nothing.
         UnregisterUpdateHandlers();
      }
      
      /// <summary>
      /// Forwards form closing to whichever subtasks were created; it does not touch the update
      /// handlers.
      /// </summary>
      public virtual void CloseForm()
      {
         if (TaskSumuj != null) TaskSumuj.CloseForm();
         if (TaskPocz_STRONY_1 != null) TaskPocz_STRONY_1.CloseForm();
      }
      
      /// <summary>
      /// Loads the row at RowNumber with key handling disabled and records the index in
      /// CurrentDataRow, whether or not the load succeeds.
      /// </summary>
      public virtual bool RowLoadData(int RowNumber)
      {
         // Keys stay disabled while the row and its lookups are read, and are re-enabled on both
         // return paths.
         executionControl.DisableKeys = true;
         bool result = DataInitialize(RowNumber);
         // Set before the result check, so a failed load leaves CurrentDataRow equal to the
         // attempted index, which Run uses as the row count.
         executionControl.CurrentDataRow = RowNumber;
         bool isEof = false;
         // isEof is false and never changes here, so the outcome follows DataInitialize alone.
         if (result && !isEof)
         {
            executionControl.DisableKeys = false;
            return true;
         }
         executionControl.DisableKeys = false;
         return false;
      }
      
      /// <summary>
      /// Fills the three tables for one row: from the main source at RowNumber outside create mode,
      /// or with zeros and empty strings in create mode. It then queries both lookups for the row's
      /// group code and returns true when a row was set up.
      /// </summary>
      private bool DataInitialize(int RowNumber)
      {
         // Detached first so that ReadSyGrpWNPST does not trigger the lookup reload; the lookups
         // are queried explicitly further down instead.
         UnregisterUpdateHandlers();
         // Outside create mode a real row must exist; in create mode a blank row is built and the
         // method returns true.
         if (!executionControl.IsCreateMode)
         {
            tableROBZbiorowka.ResetIdentity();
            tableAMSGrpWNPLink22.ResetIdentity();
            tableSGrupLink28.ResetIdentity();
            // Both early returns re-attach the handler, keeping the attach/detach pair balanced
            // for the next call.
            if (DataSourcetableROBZbiorowka == null) {RegisterUpdateHandlers(); return false;}
            if (!DataSourcetableROBZbiorowka.HasRow(RowNumber)) {RegisterUpdateHandlers(); return false;}
            // Columns are read in the order of the field list; WNP and the group code must be in
            // place before the lookup queries that use them.
            System.Data.DataRowView row = DataSourcetableROBZbiorowka.ReadRow(RowNumber);
            tableROBZbiorowka.ReadIdentity(row);
            tableROBZbiorowka.ReadSyZak(row);
            tableROBZbiorowka.ReadStanKosz(row);
            tableROBZbiorowka.ReadWNP(row);
            tableROBZbiorowka.ReadSyGrpWNPST(row);
            tableROBZbiorowka.ReadBrutto(row);
            tableROBZbiorowka.ReadNetto(row);
            tableROBZbiorowka.ReadUmorzenie(row);
            tableROBZbiorowka.ReadUmBiezmc(row);
            tableROBZbiorowka.ReadUmBiezrok(row);
            tableROBZbiorowka.ReadAmBilmc(row);
            tableROBZbiorowka.ReadAmBilrok(row);
            tableROBZbiorowka.ReadAmPodmc(row);
            tableROBZbiorowka.ReadAmPodrok(row);
            tableROBZbiorowka.ReadAmNKUPmc(row);
            tableROBZbiorowka.ReadAmNKUProk(row);
            // Same query as LoadTableRow22tableAMSGrpWNP, repeated inline because the handler that
            // would call it is detached.
            if (DataSource22tableAMSGrpWNP != null) 
            {
               DataSource22tableAMSGrpWNP.AddQuery("RokMin", tableAMSGrpWNPLink22.PrepareRok(parent.parent.parent.v0_rok.Rok));
               DataSource22tableAMSGrpWNP.AddQuery("RokMax", tableAMSGrpWNPLink22.PrepareRok(parent.parent.parent.v0_rok.Rok));
               DataSource22tableAMSGrpWNP.AddQuery("SyGrWNPMin", tableAMSGrpWNPLink22.PrepareSyGrWNP(tableROBZbiorowka.SyGrpWNPST.SySlownik));
               DataSource22tableAMSGrpWNP.AddQuery("SyGrWNPMax", tableAMSGrpWNPLink22.PrepareSyGrWNP(tableROBZbiorowka.SyGrpWNPST.SySlownik));
               DataSource22tableAMSGrpWNP.ReinitSource();
            }
            // Only the first matching row is taken; no match leaves zero year and empty code and
            // name.
            if (DataSource22tableAMSGrpWNP != null) 
            {
               if (DataSource22tableAMSGrpWNP.HasRow(0)) 
               {
                  System.Data.DataRowView row22 = DataSource22tableAMSGrpWNP.ReadRow(0);
                  tableAMSGrpWNPLink22.ReadIdentity(row22);
                  tableAMSGrpWNPLink22.ReadRok(row22);
                  tableAMSGrpWNPLink22.ReadSyGrWNP(row22);
                  tableAMSGrpWNPLink22.ReadNaGrWNP(row22);
               }
               else
               {
                  tableAMSGrpWNPLink22.ResetIdentity();
                  tableAMSGrpWNPLink22.Rok = 0;
                  tableAMSGrpWNPLink22.SyGrWNP = "";
                  tableAMSGrpWNPLink22.NaGrWNP = "";
               }
            }
            // Same as LoadTableRow28tableSGrup: the group code is converted with Language.Val
            // before it is used as SyGrupy.
            if (DataSource28tableSGrup != null) 
            {
               DataSource28tableSGrup.AddQuery("RokMin", tableSGrupLink28.PrepareRok(parent.parent.parent.v0_rok.Rok));
               DataSource28tableSGrup.AddQuery("RokMax", tableSGrupLink28.PrepareRok(parent.parent.parent.v0_rok.Rok));
               DataSource28tableSGrup.AddQuery("SyGrupyMin", tableSGrupLink28.PrepareSyGrupy(Language.Val(tableROBZbiorowka.SyGrpWNPST.SySlownik, "#")));
               DataSource28tableSGrup.AddQuery("SyGrupyMax", tableSGrupLink28.PrepareSyGrupy(Language.Val(tableROBZbiorowka.SyGrpWNPST.SySlownik, "#")));
               DataSource28tableSGrup.ReinitSource();
            }
            if (DataSource28tableSGrup != null) 
            {
               if (DataSource28tableSGrup.HasRow(0)) 
               {
                  System.Data.DataRowView row28 = DataSource28tableSGrup.ReadRow(0);
                  tableSGrupLink28.ReadIdentity(row28);
                  tableSGrupLink28.ReadRok(row28);
                  tableSGrupLink28.ReadSyGrupy(row28);
                  tableSGrupLink28.ReadNazwa(row28);
               }
               else
               {
                  tableSGrupLink28.ResetIdentity();
                  tableSGrupLink28.Rok.Rok = 0;
                  tableSGrupLink28.SyGrupy.SyGrupy = 0;
                  tableSGrupLink28.Nazwa.S_Opis = "";
               }
            }
         }
         else
         {
            // The create-mode branch clears identities and sets every column to zero, false or
            // empty, so the new row starts blank.
            tableROBZbiorowka.ResetIdentity();
            tableAMSGrpWNPLink22.ResetIdentity();
            tableSGrupLink28.ResetIdentity();
            // With an empty group code the lookups below run against an empty or converted-empty
            // key; whichever branch runs, the name falls back to empty when nothing matches.
            tableROBZbiorowka.SyZak.SY_zakladu_Z = 0;
            tableROBZbiorowka.StanKosz.Konto_anal_ = 0;
            tableROBZbiorowka.WNP = false;
            tableROBZbiorowka.SyGrpWNPST.SySlownik = "";
            tableROBZbiorowka.Brutto.S_Kwota = 0M;
            tableROBZbiorowka.Netto.S_Kwota = 0M;
            tableROBZbiorowka.Umorzenie.S_Kwota = 0M;
            tableROBZbiorowka.UmBiezmc.S_Kwota = 0M;
            tableROBZbiorowka.UmBiezrok.S_Kwota = 0M;
            tableROBZbiorowka.AmBilmc.S_Kwota = 0M;
            tableROBZbiorowka.AmBilrok.S_Kwota = 0M;
            tableROBZbiorowka.AmPodmc.S_Kwota = 0M;
            tableROBZbiorowka.AmPodrok.S_Kwota = 0M;
            tableROBZbiorowka.AmNKUPmc.S_Kwota = 0M;
            tableROBZbiorowka.AmNKUProk.S_Kwota = 0M;
            // The lookups are repeated here so the blank row's lookup tables are consistent with
            // its empty code.
            if (DataSource22tableAMSGrpWNP != null) 
            {
               DataSource22tableAMSGrpWNP.AddQuery("RokMin", tableAMSGrpWNPLink22.PrepareRok(parent.parent.parent.v0_rok.Rok));
               DataSource22tableAMSGrpWNP.AddQuery("RokMax", tableAMSGrpWNPLink22.PrepareRok(parent.parent.parent.v0_rok.Rok));
               DataSource22tableAMSGrpWNP.AddQuery("SyGrWNPMin", tableAMSGrpWNPLink22.PrepareSyGrWNP(tableROBZbiorowka.SyGrpWNPST.SySlownik));
               DataSource22tableAMSGrpWNP.AddQuery("SyGrWNPMax", tableAMSGrpWNPLink22.PrepareSyGrWNP(tableROBZbiorowka.SyGrpWNPST.SySlownik));
               DataSource22tableAMSGrpWNP.ReinitSource();
            }
            if (DataSource22tableAMSGrpWNP != null) 
            {
               if (DataSource22tableAMSGrpWNP.HasRow(0)) 
               {
                  System.Data.DataRowView row22 = DataSource22tableAMSGrpWNP.ReadRow(0);
                  tableAMSGrpWNPLink22.ReadIdentity(row22);
                  tableAMSGrpWNPLink22.ReadRok(row22);
                  tableAMSGrpWNPLink22.ReadSyGrWNP(row22);
                  tableAMSGrpWNPLink22.ReadNaGrWNP(row22);
               }
               else
               {
                  tableAMSGrpWNPLink22.ResetIdentity();
                  tableAMSGrpWNPLink22.Rok = 0;
                  tableAMSGrpWNPLink22.SyGrWNP = "";
                  tableAMSGrpWNPLink22.NaGrWNP = "";
               }
            }
            if (DataSource28tableSGrup != null) 
            {
               DataSource28tableSGrup.AddQuery("RokMin", tableSGrupLink28.PrepareRok(parent.parent.parent.v0_rok.Rok));
               DataSource28tableSGrup.AddQuery("RokMax", tableSGrupLink28.PrepareRok(parent.parent.parent.v0_rok.Rok));
               DataSource28tableSGrup.AddQuery("SyGrupyMin", tableSGrupLink28.PrepareSyGrupy(Language.Val(tableROBZbiorowka.SyGrpWNPST.SySlownik, "#")));
               DataSource28tableSGrup.AddQuery("SyGrupyMax", tableSGrupLink28.PrepareSyGrupy(Language.Val(tableROBZbiorowka.SyGrpWNPST.SySlownik, "#")));
               DataSource28tableSGrup.ReinitSource();
            }
            if (DataSource28tableSGrup != null) 
            {
               if (DataSource28tableSGrup.HasRow(0)) 
               {
                  System.Data.DataRowView row28 = DataSource28tableSGrup.ReadRow(0);
                  tableSGrupLink28.ReadIdentity(row28);
                  tableSGrupLink28.ReadRok(row28);
                  tableSGrupLink28.ReadSyGrupy(row28);
                  tableSGrupLink28.ReadNazwa(row28);
               }
               else
               {
                  tableSGrupLink28.ResetIdentity();
                  tableSGrupLink28.Rok.Rok = 0;
                  tableSGrupLink28.SyGrupy.SyGrupy = 0;
                  tableSGrupLink28.Nazwa.S_Opis = "";
               }
            }
         }
         // Re-attaches the group-code handler after a successful load, so later edits to the code
         // reload both lookups.
         RegisterUpdateHandlers();
         return true;
      }
      
      /// <summary>
      /// Forwards the key flag to the latest Sumuj and page-start task; the result is always false
      /// here, whatever the subtasks return.
      /// </summary>
      public virtual bool ProcessKeys(bool sendKeyBack)
      {
         if (TaskSumuj != null) TaskSumuj.ProcessKeys(sendKeyBack);
         if (TaskPocz_STRONY_1 != null) TaskPocz_STRONY_1.ProcessKeys(sendKeyBack);
         return false;
      }
   }
}
