/*
 * Runs a modal form that steps through the rows of tableAMNKaSTra chosen by bounds read from
 * parent.parent, shows five of their values, and hands each row that passes further checks to a
 * TaskLW run. InitDatabase builds the three queries, and InitializeForm then loops RowLoadData,
 * RowInitialize, RowContent and RowFinalize until no row is left or a confirmed Esc stops it. For
 * each main row, DataInitialize looks up one row of tableDokPrzerzLink31 by year, month and NrInw,
 * and one row of tableROB_OpcjeLink42 by KRST and NrInw. The first can replace the three codes
 * tested in RowInitialize, and the second sets v_jest_w_opcji. Update handlers keep the editors in
 * step with the table objects and are detached while rows are read. Keys pass from ProcessCmdKey
 * into ProcessKeys, which also serves child programs and can terminate the form or reload from the
 * first row.
 */
using System;
using System.Data;
using System.Collections;
#region CAB Using Artifacts
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
#endregion
using ZenteNor.AllPrograms;
using RalsaDex;

namespace ZenteNor.PlusWydruk_nowy_Odzyskany
{
   /// <summary>
   /// Form whose whole run is driven by executionControl. Run creates that control, passes it
   /// InitializeForm as FormInitMethod and Terminate as TerminateMethod, and shows the form as a
   /// dialog. All per-row work happens inside InitializeForm's loop, and most methods read
   /// parent.parent, so they need a Selekcja parent.
   /// </summary>
   public class ROB: System.Windows.Forms.Form
   {
      /// <summary>
      /// Format string that v_jest_w_opcji_String uses both when it formats the flag and when it
      /// parses it back; the same constant is returned by Formatv_jest_w_opcji.
      /// </summary>
      private const string format_v_jest_w_opcji = "XXXXXXXXXXXXXXX";
      /* dictionary */
      public KMPRuntime.Flow.ExecutionControl executionControl = null;
      /// <summary>
      /// Created in RegisterFields. Every column of the three table objects, the option flag and
      /// the three data_v objects are registered in it under their names, so code outside this form
      /// can read or set them through it.
      /// </summary>
      public KMPRuntime.Lang.FieldStack reflect = null;
      /* fields */
      public bool field_v_jest_w_opcji = false;
      /// <summary>
      /// Set only by the v_jest_w_opcji setter when the value really changes, cleared by ResetDirty
      /// after each row load, and reported through the last delegate registered in RegisterFields.
      /// </summary>
      public bool isDirty_v_jest_w_opcji = false;
      /* selects */
      [ParentProgram(false, true)]
      public Selekcja parent = null;
      /* tables */
      public KMPRuntime.Database.DataEngine DataSourcetableAMNKaSTra = null;
      /* tables */
      public RalsaDex.TableAMNKaSTra tableAMNKaSTra = new RalsaDex.TableAMNKaSTra();
      /// <summary>
      /// Null until InitDatabase assigns it and set back to null in Terminate. Both lookups of this
      /// table check for null, so before InitDatabase they leave tableDokPrzerzLink31 untouched.
      /// </summary>
      private KMPRuntime.Database.DataEngine DataSource31tableDokPrzerz = null;
      /// <summary>
      /// Holds the one row of this table that matches the current main row, or zeros and empty text
      /// when none matches. RowInitialize reads its NrKol and Part values from here.
      /// </summary>
      public RalsaDex.TableDokPrzerz tableDokPrzerzLink31 = new RalsaDex.TableDokPrzerz();
      /// <summary>
      /// Same life cycle as DataSource31tableDokPrzerz: assigned in InitDatabase, cleared in
      /// Terminate, and checked for null before each lookup.
      /// </summary>
      private KMPRuntime.Database.DataEngine DataSource42tableROB_Opcje = null;
      /// <summary>
      /// Holds the row matched by KRST and NrInw. Whether a match was found is recorded in
      /// v_jest_w_opcji, not kept here.
      /// </summary>
      public RalsaDex.TableROB_Opcje tableROB_OpcjeLink42 = new RalsaDex.TableROB_Opcje();
      /* views */
      public LW TaskLW = null;
      /// <summary>
      /// Created only in RowFinalize, and only when the last key was Esc. Terminate, CloseForm and
      /// ProcessKeys check it for null, because on most runs it is never created.
      /// </summary>
      public ZenteNor.AllPrograms.IiTN_decyzja ProgiTN_decyzja = null;
      /* events */
      private System.EventHandler handlerUpdate_v_jest_w_opcji;
      private System.ComponentModel.IContainer components;
      public KMPRuntime.UI.WideLabel Label_Zakl_;
      /// <summary>
      /// The five editors are read-only by default. BindControls copies tableAMNKaSTra values into
      /// them, and their Validated handlers copy user edits back only when the editor is enabled
      /// and writable.
      /// </summary>
      public KMPRuntime.UI.NumberEditor EdittableAMNKaSTra_SyZak;
      public KMPRuntime.UI.WideLabel Label_Stan_;
      public KMPRuntime.UI.NumberEditor EdittableAMNKaSTra_SyStan;
      public KMPRuntime.UI.WideLabel Label_Mat_odp_;
      public KMPRuntime.UI.NumberEditor EdittableAMNKaSTra_SyMod;
      public KMPRuntime.UI.WideLabel Label_KRST;
      public KMPRuntime.UI.NumberEditor EdittableAMNKaSTra_KRST;
      public KMPRuntime.UI.WideLabel Label_Nr_inw_;
      public KMPRuntime.UI.TextEditor EdittableAMNKaSTra_NrInw;
      /// <summary>
      /// Parked off-screen at tab index 0 before the editors. RowInitialize hides it, ProcessKeys
      /// passes it to CanAcceptKeys, and its Validated handler runs the flow when focus leaves it.
      /// </summary>
      public KMPRuntime.UI.CursorParkControl recordInitControl;
      /// <summary>
      /// Parked off-screen at tab index 52, after every editor. When PerformGUI sees this tab index
      /// it sends focus back to the first control.
      /// </summary>
      public KMPRuntime.UI.CursorParkControl recordFinalizeControl;
      /// <summary>
      /// Code chosen per row by RowInitialize: the tableDokPrzerzLink31 part value when that row
      /// has a nonzero NrKol, otherwise the tableAMNKaSTra value. It is then tested against the
      /// parent's bounds and registered in reflect as "v-SyZak".
      /// </summary>
      private RalsaDex.DataSY_zakladu_Z data_v_SyZak = new RalsaDex.DataSY_zakladu_Z();
      /// <summary>
      /// Chosen the same way as data_v_SyZak, from PartSyStan or SyStan, and checked against the
      /// P_StanKosz_od to P_StanKosz_do bounds.
      /// </summary>
      private RalsaDex.DataKonto_anal_ data_v_SyStan = new RalsaDex.DataKonto_anal_();
      /// <summary>
      /// Chosen the same way, from PartSyMod or SyMod, and checked against the P_MatOdp_od to
      /// P_MatOdp_do bounds.
      /// </summary>
      private RalsaDex.DataKonto_anal_ data_v_SyMod = new RalsaDex.DataKonto_anal_();
      /// <summary>
      /// Leaves parent null. RegisterFields runs after InitializeComponent, so the form's controls
      /// exist before the field registry is built.
      /// </summary>
      public ROB()
      {
         InitializeComponent();
         RegisterFields();
      }
      /// <summary>
      /// parent is assigned before RegisterFields. Nearly every data method later reads
      /// parent.parent for its bounds and flags.
      /// </summary>
      public ROB(Selekcja parentControl)
      {
         InitializeComponent();
         parent = parentControl;
         RegisterFields();
      }
      /* properties of menu items */
      public virtual string Formatv_jest_w_opcji
      {
         get
         {
            return format_v_jest_w_opcji;
         }
      }
      /// <summary>
      /// Option flag for the current row: true when DataInitialize found a tableROB_OpcjeLink42 row
      /// for its KRST and NrInw, false otherwise. RowInitialize reads it when the parent's
      /// v_Czy_Opcja is set.
      /// </summary>
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual bool v_jest_w_opcji
      {
         get
         {
            return field_v_jest_w_opcji;
         }

         set
         {
            // Acts only on a real change. For example, false to true stores the value, marks it
            // dirty and raises the handler, which calls BindControls once RegisterUpdateHandlers
            // has run. Setting true again does nothing, so it neither marks the flag dirty nor
            // triggers a repaint.
            if (field_v_jest_w_opcji != value)
            {
               field_v_jest_w_opcji = value;
               isDirty_v_jest_w_opcji = true;
               if (handlerUpdate_v_jest_w_opcji != null)
                  handlerUpdate_v_jest_w_opcji(this, null);
            }
         }
      }
      /// <summary>
      /// Text view of the flag, converted with format_v_jest_w_opcji. Assigning it goes through the
      /// v_jest_w_opcji setter, so a change still marks the flag dirty and raises the update event.
      /// </summary>
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual string v_jest_w_opcji_String
      {
         get
         {
            return Language.Str(v_jest_w_opcji, format_v_jest_w_opcji);
         }

         set
         {
            v_jest_w_opcji = Language.ValBool(value, format_v_jest_w_opcji, null, false);
         }
      }
      /// <summary>
      /// Returns data_v_SyZak. RegisterUpdateHandlers and ResetDirty reach its change event and its
      /// dirty flag through this property.
      /// </summary>
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual RalsaDex.DataSY_zakladu_Z v_SyZak
      {
         get
         {
            return data_v_SyZak;
         }
      }
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual RalsaDex.DataKonto_anal_ v_SyStan
      {
         get
         {
            return data_v_SyStan;
         }
      }
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual RalsaDex.DataKonto_anal_ v_SyMod
      {
         get
         {
            return data_v_SyMod;
         }
      }
      /* events of menu items */
      public event System.EventHandler eventUpdate_v_jest_w_opcji
      {
         // Synchronized makes add and remove lock on the form instance, so concurrent subscribers
         // cannot lose each other's delegates. RegisterUpdateHandlers adds to the backing field
         // directly and does not take this lock.
         [MethodImpl(MethodImplOptions.Synchronized)]
         add
         {
            handlerUpdate_v_jest_w_opcji += value;
         }

         [MethodImpl(MethodImplOptions.Synchronized)]
         remove
         {
            handlerUpdate_v_jest_w_opcji -= value;
         }
      }
      /// <summary>
      /// Runs when tableAMNKaSTra.KRST changes. The option lookup depends on KRST, so it is redone
      /// before the editors are refreshed.
      /// </summary>
      void Update_KRSTTableAMNKaSTra(object sender, System.EventArgs e)
      {
         /* default branch */ LoadTableRow42tableROB_Opcje();
         BindControls();
      }
      /// <summary>
      /// Runs when tableAMNKaSTra.NrInw changes. Both lookups use NrInw, so both are redone, the
      /// tableDokPrzerz one first, and then the editors are refreshed.
      /// </summary>
      void Update_NrInwTableAMNKaSTra(object sender, System.EventArgs e)
      {
         /* default branch */ LoadTableRow31tableDokPrzerz();
         /* default branch */ LoadTableRow42tableROB_Opcje();
         BindControls();
      }
      /// <summary>
      /// Looks up the tableROB_OpcjeLink42 row for the current KRST and NrInw and records in
      /// v_jest_w_opcji whether it exists. DataInitialize repeats this same code inline.
      /// </summary>
      void LoadTableRow42tableROB_Opcje()
      {
         // Min and Max get the same value. The filter set in InitDatabase uses only the Min
         // parameters, as equality tests, so this is an exact-match lookup.
         if (DataSource42tableROB_Opcje != null)
         {
            /* default branch */ DataSource42tableROB_Opcje.AddQuery("KRSTMin", (System.Object )/* default branch */ tableROB_OpcjeLink42.PrepareKRST(tableAMNKaSTra.KRST));
            /* default branch */ DataSource42tableROB_Opcje.AddQuery("KRSTMax", (System.Object )/* default branch */ tableROB_OpcjeLink42.PrepareKRST(tableAMNKaSTra.KRST));
            /* default branch */ DataSource42tableROB_Opcje.AddQuery("NrInwMin", (System.Object )/* default branch */ tableROB_OpcjeLink42.PrepareNrInw(tableAMNKaSTra.NrInw));
            /* default branch */ DataSource42tableROB_Opcje.AddQuery("NrInwMax", (System.Object )/* default branch */ tableROB_OpcjeLink42.PrepareNrInw(tableAMNKaSTra.NrInw));
            /* default branch */ DataSource42tableROB_Opcje.ReinitSource();
         }
         // Only row 0 is read. If several rows match, the rest are ignored.
         if (DataSource42tableROB_Opcje != null)
         {
            if (DataSource42tableROB_Opcje.HasRow(0))
            {
               DataRowView row42tableROB_Opcje0 = DataSource42tableROB_Opcje.ReadRow(0);
               /* default branch */ tableROB_OpcjeLink42.ReadIdentity(row42tableROB_Opcje0);
               /* default branch */ tableROB_OpcjeLink42.ReadKRST(row42tableROB_Opcje0);
               /* default branch */ tableROB_OpcjeLink42.ReadNrInw(row42tableROB_Opcje0);

               // This assignment raises the option-flag event, so BindControls runs here when
               // handlers are attached.
               v_jest_w_opcji = true;
            }
            else
            {
               /* default branch */ tableROB_OpcjeLink42.ResetIdentity();
               // No match: the row object is cleared to 0 and empty text, so no values from the
               // previous main row stay behind.
               tableROB_OpcjeLink42.KRST.KRST = 0;
               tableROB_OpcjeLink42.NrInw.S_Indeks = "";

               v_jest_w_opcji = false;
            }
         }
      }
      /// <summary>
      /// Looks up the tableDokPrzerzLink31 row for the parent's year and month and the current
      /// NrInw. DataInitialize repeats this same code inline for each row.
      /// </summary>
      void LoadTableRow31tableDokPrzerz()
      {
         if (DataSource31tableDokPrzerz != null)
         {
            /* default branch */ DataSource31tableDokPrzerz.AddQuery("RokMin", (System.Object )/* default branch */ tableDokPrzerzLink31.PrepareRok(parent.parent.P_rok.Rok));
            /* default branch */ DataSource31tableDokPrzerz.AddQuery("RokMax", (System.Object )/* default branch */ tableDokPrzerzLink31.PrepareRok(parent.parent.P_rok.Rok));
            /* default branch */ DataSource31tableDokPrzerz.AddQuery("McMin", (System.Object )/* default branch */ tableDokPrzerzLink31.PrepareMc(parent.parent.P_mc.Miesiac));
            /* default branch */ DataSource31tableDokPrzerz.AddQuery("McMax", (System.Object )/* default branch */ tableDokPrzerzLink31.PrepareMc(parent.parent.P_mc.Miesiac));
            /* default branch */ DataSource31tableDokPrzerz.AddQuery("NrInwMin", (System.Object )/* default branch */ tableDokPrzerzLink31.PrepareNrInw(tableAMNKaSTra.NrInw));
            /* default branch */ DataSource31tableDokPrzerz.AddQuery("NrInwMax", (System.Object )/* default branch */ tableDokPrzerzLink31.PrepareNrInw(tableAMNKaSTra.NrInw));
            /* default branch */ DataSource31tableDokPrzerz.ReinitSource();
         }
         // As with the option lookup, only the first matching row is used.
         if (DataSource31tableDokPrzerz != null)
         {
            if (DataSource31tableDokPrzerz.HasRow(0))
            {
               DataRowView row31tableDokPrzerz0 = DataSource31tableDokPrzerz.ReadRow(0);
               /* default branch */ tableDokPrzerzLink31.ReadIdentity(row31tableDokPrzerz0);
               /* default branch */ tableDokPrzerzLink31.ReadRok(row31tableDokPrzerz0);
               /* default branch */ tableDokPrzerzLink31.ReadMc(row31tableDokPrzerz0);
               /* default branch */ tableDokPrzerzLink31.ReadNrInw(row31tableDokPrzerz0);
               /* default branch */ tableDokPrzerzLink31.ReadNrKol(row31tableDokPrzerz0);
               /* default branch */ tableDokPrzerzLink31.ReadPartSyZak(row31tableDokPrzerz0);
               /* default branch */ tableDokPrzerzLink31.ReadPartSyStan(row31tableDokPrzerz0);
               /* default branch */ tableDokPrzerzLink31.ReadPartSyMod(row31tableDokPrzerz0);
            }
            else
            {
               /* default branch */ tableDokPrzerzLink31.ResetIdentity();
               // No match leaves NrKol at 0. That makes RowInitialize fall back to the
               // tableAMNKaSTra codes instead of the Part values.
               tableDokPrzerzLink31.Rok.Rok = 0;
               tableDokPrzerzLink31.Mc.Miesiac = 0;
               tableDokPrzerzLink31.NrInw.S_Indeks = "";
               tableDokPrzerzLink31.NrKol.Nr_kolejny = 0;
               tableDokPrzerzLink31.PartSyZak.SY_zakladu_Z = 0;
               tableDokPrzerzLink31.PartSyStan.Konto_anal_ = 0;
               tableDokPrzerzLink31.PartSyMod.Konto_anal_ = 0;
            }
         }
      }
      /// <summary>
      /// Subscribes the form to every change event of the three table objects, the option flag and
      /// the three data_v objects. Called once from Run and again at the end of each
      /// DataInitialize, so it must stay paired with UnregisterUpdateHandlers.
      /// </summary>
      void RegisterUpdateHandlers()
      {
         // Most columns only need a repaint, so their events go straight to BindControls.
         tableAMNKaSTra.eventUpdate_Rok += new EventHandler(BindControls);
         tableAMNKaSTra.eventUpdate_Miesiac += new EventHandler(BindControls);
         // KRST and NrInw are the two columns that drive the secondary lookups, so their events go
         // to handlers that reload those rows before repainting.
         tableAMNKaSTra.eventUpdate_KRST += new EventHandler(Update_KRSTTableAMNKaSTra);
         tableAMNKaSTra.eventUpdate_NrInw += new EventHandler(Update_NrInwTableAMNKaSTra);
         tableAMNKaSTra.eventUpdate_SyZak += new EventHandler(BindControls);
         tableAMNKaSTra.eventUpdate_SyStan += new EventHandler(BindControls);
         tableAMNKaSTra.eventUpdate_SyMod += new EventHandler(BindControls);
         tableAMNKaSTra.eventUpdate_SyGrRoMaj += new EventHandler(BindControls);
         tableAMNKaSTra.eventUpdate_SyRoMaj += new EventHandler(BindControls);
         tableAMNKaSTra.eventUpdate_SyGoWy += new EventHandler(BindControls);
         tableAMNKaSTra.eventUpdate_SyRodzDz += new EventHandler(BindControls);
         tableAMNKaSTra.eventUpdate_SyTyp += new EventHandler(BindControls);
         tableAMNKaSTra.eventUpdate_DzEkspl += new EventHandler(BindControls);
         tableAMNKaSTra.eventUpdate_Nazwa += new EventHandler(BindControls);
         tableAMNKaSTra.eventUpdate_WPBrutto += new EventHandler(BindControls);
         tableAMNKaSTra.eventUpdate_WskRozchCa += new EventHandler(BindControls);
         tableAMNKaSTra.eventUpdate_WPBOMM += new EventHandler(BindControls);
         tableAMNKaSTra.eventUpdate_WPPrzychMM += new EventHandler(BindControls);
         tableAMNKaSTra.eventUpdate_UmNarast += new EventHandler(BindControls);
         tableAMNKaSTra.eventUpdate_AmPodNarast += new EventHandler(BindControls);
         tableAMNKaSTra.eventUpdate_WskWNP += new EventHandler(BindControls);
         tableAMNKaSTra.eventUpdate_OdpisBil += new EventHandler(BindControls);
         tableAMNKaSTra.eventUpdate_OdpisPod += new EventHandler(BindControls);
         tableAMNKaSTra.eventUpdate_AmPodBiezRR += new EventHandler(BindControls);
         tableAMNKaSTra.eventUpdate_AmPodKorRR += new EventHandler(BindControls);
         tableAMNKaSTra.eventUpdate_AmBilBiezRR += new EventHandler(BindControls);
         tableAMNKaSTra.eventUpdate_AmBilKorRR += new EventHandler(BindControls);
         tableAMNKaSTra.eventUpdate_AmPodBORR += new EventHandler(BindControls);
         tableAMNKaSTra.eventUpdate_UmBORR += new EventHandler(BindControls);
         // Changes on the linked row's parts also repaint the form. None of these parts is shown
         // directly, but RowInitialize uses their values.
         tableDokPrzerzLink31.Rok.eventUpdate_Rok += new EventHandler(BindControls);
         tableDokPrzerzLink31.Mc.eventUpdate_Miesiac += new EventHandler(BindControls);
         tableDokPrzerzLink31.NrInw.eventUpdate_S_Indeks += new EventHandler(BindControls);
         tableDokPrzerzLink31.NrKol.eventUpdate_Nr_kolejny += new EventHandler(BindControls);
         tableDokPrzerzLink31.PartSyZak.eventUpdate_SY_zakladu_Z += new EventHandler(BindControls);
         tableDokPrzerzLink31.PartSyStan.eventUpdate_Konto_anal_ += new EventHandler(BindControls);
         tableDokPrzerzLink31.PartSyMod.eventUpdate_Konto_anal_ += new EventHandler(BindControls);
         // handlerUpdate_v_jest_w_opcji is the backing field of eventUpdate_v_jest_w_opcji, so
         // changes to the option flag repaint the form as well.
         handlerUpdate_v_jest_w_opcji += new System.EventHandler(BindControls);
         // The option row's KRST and NrInw parts only repaint the form.
         tableROB_OpcjeLink42.KRST.eventUpdate_KRST += new EventHandler(BindControls);
         tableROB_OpcjeLink42.NrInw.eventUpdate_S_Indeks += new EventHandler(BindControls);
         // Changes to the three data_v codes, which are made in RowInitialize, repaint the form
         // too.
         v_SyZak.eventUpdate_SY_zakladu_Z += new EventHandler(BindControls);
         v_SyStan.eventUpdate_Konto_anal_ += new EventHandler(BindControls);
         v_SyMod.eventUpdate_Konto_anal_ += new EventHandler(BindControls);
      }
      /// <summary>
      /// Mirror of RegisterUpdateHandlers, line for line. Removing with a new delegate works
      /// because delegates to the same method on the same target compare equal. A handler added
      /// there but not removed here would be attached twice after the next DataInitialize.
      /// </summary>
      void UnregisterUpdateHandlers()
      {
         tableAMNKaSTra.eventUpdate_Rok -= new EventHandler(BindControls);
         tableAMNKaSTra.eventUpdate_Miesiac -= new EventHandler(BindControls);
         tableAMNKaSTra.eventUpdate_KRST -= new EventHandler(Update_KRSTTableAMNKaSTra);
         tableAMNKaSTra.eventUpdate_NrInw -= new EventHandler(Update_NrInwTableAMNKaSTra);
         tableAMNKaSTra.eventUpdate_SyZak -= new EventHandler(BindControls);
         tableAMNKaSTra.eventUpdate_SyStan -= new EventHandler(BindControls);
         tableAMNKaSTra.eventUpdate_SyMod -= new EventHandler(BindControls);
         tableAMNKaSTra.eventUpdate_SyGrRoMaj -= new EventHandler(BindControls);
         tableAMNKaSTra.eventUpdate_SyRoMaj -= new EventHandler(BindControls);
         tableAMNKaSTra.eventUpdate_SyGoWy -= new EventHandler(BindControls);
         tableAMNKaSTra.eventUpdate_SyRodzDz -= new EventHandler(BindControls);
         tableAMNKaSTra.eventUpdate_SyTyp -= new EventHandler(BindControls);
         tableAMNKaSTra.eventUpdate_DzEkspl -= new EventHandler(BindControls);
         tableAMNKaSTra.eventUpdate_Nazwa -= new EventHandler(BindControls);
         tableAMNKaSTra.eventUpdate_WPBrutto -= new EventHandler(BindControls);
         tableAMNKaSTra.eventUpdate_WskRozchCa -= new EventHandler(BindControls);
         tableAMNKaSTra.eventUpdate_WPBOMM -= new EventHandler(BindControls);
         tableAMNKaSTra.eventUpdate_WPPrzychMM -= new EventHandler(BindControls);
         tableAMNKaSTra.eventUpdate_UmNarast -= new EventHandler(BindControls);
         tableAMNKaSTra.eventUpdate_AmPodNarast -= new EventHandler(BindControls);
         tableAMNKaSTra.eventUpdate_WskWNP -= new EventHandler(BindControls);
         tableAMNKaSTra.eventUpdate_OdpisBil -= new EventHandler(BindControls);
         tableAMNKaSTra.eventUpdate_OdpisPod -= new EventHandler(BindControls);
         tableAMNKaSTra.eventUpdate_AmPodBiezRR -= new EventHandler(BindControls);
         tableAMNKaSTra.eventUpdate_AmPodKorRR -= new EventHandler(BindControls);
         tableAMNKaSTra.eventUpdate_AmBilBiezRR -= new EventHandler(BindControls);
         tableAMNKaSTra.eventUpdate_AmBilKorRR -= new EventHandler(BindControls);
         tableAMNKaSTra.eventUpdate_AmPodBORR -= new EventHandler(BindControls);
         tableAMNKaSTra.eventUpdate_UmBORR -= new EventHandler(BindControls);
         tableDokPrzerzLink31.Rok.eventUpdate_Rok -= new EventHandler(BindControls);
         tableDokPrzerzLink31.Mc.eventUpdate_Miesiac -= new EventHandler(BindControls);
         tableDokPrzerzLink31.NrInw.eventUpdate_S_Indeks -= new EventHandler(BindControls);
         tableDokPrzerzLink31.NrKol.eventUpdate_Nr_kolejny -= new EventHandler(BindControls);
         tableDokPrzerzLink31.PartSyZak.eventUpdate_SY_zakladu_Z -= new EventHandler(BindControls);
         tableDokPrzerzLink31.PartSyStan.eventUpdate_Konto_anal_ -= new EventHandler(BindControls);
         tableDokPrzerzLink31.PartSyMod.eventUpdate_Konto_anal_ -= new EventHandler(BindControls);
         handlerUpdate_v_jest_w_opcji -= new System.EventHandler(BindControls);
         tableROB_OpcjeLink42.KRST.eventUpdate_KRST -= new EventHandler(BindControls);
         tableROB_OpcjeLink42.NrInw.eventUpdate_S_Indeks -= new EventHandler(BindControls);
         v_SyZak.eventUpdate_SY_zakladu_Z -= new EventHandler(BindControls);
         v_SyStan.eventUpdate_Konto_anal_ -= new EventHandler(BindControls);
         v_SyMod.eventUpdate_Konto_anal_ -= new EventHandler(BindControls);
      }
      /// <summary>
      /// Builds reflect and registers every column of the three table objects, the option flag and
      /// the three data_v objects. The constructors call it once, after the controls exist.
      /// </summary>
      void RegisterFields()
      {
         reflect = new FieldStack(this, false);
         /* default branch */ tableAMNKaSTra.RegisterRok(reflect);
         /* default branch */ tableAMNKaSTra.RegisterMiesiac(reflect);
         /* default branch */ tableAMNKaSTra.RegisterKRST(reflect);
         /* default branch */ tableAMNKaSTra.RegisterNrInw(reflect);
         /* default branch */ tableAMNKaSTra.RegisterSyZak(reflect);
         /* default branch */ tableAMNKaSTra.RegisterSyStan(reflect);
         /* default branch */ tableAMNKaSTra.RegisterSyMod(reflect);
         /* default branch */ tableAMNKaSTra.RegisterSyGrRoMaj(reflect);
         /* default branch */ tableAMNKaSTra.RegisterSyRoMaj(reflect);
         /* default branch */ tableAMNKaSTra.RegisterSyGoWy(reflect);
         /* default branch */ tableAMNKaSTra.RegisterSyRodzDz(reflect);
         /* default branch */ tableAMNKaSTra.RegisterSyTyp(reflect);
         /* default branch */ tableAMNKaSTra.RegisterDzEkspl(reflect);
         /* default branch */ tableAMNKaSTra.RegisterNazwa(reflect);
         /* default branch */ tableAMNKaSTra.RegisterWPBrutto(reflect);
         /* default branch */ tableAMNKaSTra.RegisterWskRozchCa(reflect);
         /* default branch */ tableAMNKaSTra.RegisterWPBOMM(reflect);
         /* default branch */ tableAMNKaSTra.RegisterWPPrzychMM(reflect);
         /* default branch */ tableAMNKaSTra.RegisterUmNarast(reflect);
         /* default branch */ tableAMNKaSTra.RegisterAmPodNarast(reflect);
         /* default branch */ tableAMNKaSTra.RegisterWskWNP(reflect);
         /* default branch */ tableAMNKaSTra.RegisterOdpisBil(reflect);
         /* default branch */ tableAMNKaSTra.RegisterOdpisPod(reflect);
         /* default branch */ tableAMNKaSTra.RegisterAmPodBiezRR(reflect);
         /* default branch */ tableAMNKaSTra.RegisterAmPodKorRR(reflect);
         /* default branch */ tableAMNKaSTra.RegisterAmBilBiezRR(reflect);
         /* default branch */ tableAMNKaSTra.RegisterAmBilKorRR(reflect);
         /* default branch */ tableAMNKaSTra.RegisterAmPodBORR(reflect);
         /* default branch */ tableAMNKaSTra.RegisterUmBORR(reflect);
         /* default branch */ tableDokPrzerzLink31.RegisterRok(reflect);
         /* default branch */ tableDokPrzerzLink31.RegisterMc(reflect);
         /* default branch */ tableDokPrzerzLink31.RegisterNrInw(reflect);
         /* default branch */ tableDokPrzerzLink31.RegisterNrKol(reflect);
         /* default branch */ tableDokPrzerzLink31.RegisterPartSyZak(reflect);
         /* default branch */ tableDokPrzerzLink31.RegisterPartSyStan(reflect);
         /* default branch */ tableDokPrzerzLink31.RegisterPartSyMod(reflect);
         // Registers the option flag with four accessors: a getter; a setter that goes through the
         // property and so raises the event and marks the flag dirty; a raw setter that writes the
         // field without either; and a dirty-flag getter.
         reflect.Register("v-jest w opcji",
            null, typeof(bool),
            delegate  { return v_jest_w_opcji; },
            delegate (Object val)  { v_jest_w_opcji = (bool )val; },
            delegate (Object val)  { field_v_jest_w_opcji = (bool )val; },
            delegate  { return isDirty_v_jest_w_opcji; }
         );
         /* default branch */ tableROB_OpcjeLink42.RegisterKRST(reflect);
         /* default branch */ tableROB_OpcjeLink42.RegisterNrInw(reflect);
         /* default branch */ data_v_SyZak.Register(reflect, "v-SyZak");
         /* default branch */ data_v_SyStan.Register(reflect, "v-SyStan");
         /* default branch */ data_v_SyMod.Register(reflect, "v-SyMod");
      }
      /// <summary>
      /// Clears every dirty flag right after a row is loaded, so values that came from the database
      /// are not reported as edits.
      /// </summary>
      void ResetDirty()
      {
         isDirty_v_jest_w_opcji = false;
         v_SyZak.isDirty_SY_zakladu_Z = false;
         v_SyStan.isDirty_Konto_anal_ = false;
         v_SyMod.isDirty_Konto_anal_ = false;
         /* tables */
         /* default branch */ tableAMNKaSTra.ResetDirty();
         /* default branch */ tableDokPrzerzLink31.ResetDirty();
         /* default branch */ tableROB_OpcjeLink42.ResetDirty();
      }
      /// <summary>
      /// Factory used to create this form for a given Selekcja parent. It simply calls the parent
      /// constructor.
      /// </summary>
      public static ROB Provide(Selekcja parentControl)
      {
         ROB newControl;
         newControl = new ROB(parentControl);
         return newControl;
      }
      /* code of contextual tasks */
      public virtual void TaskFinalize()
      {
         // Guard so that repeated calls, for example from Terminate after InitializeForm has
         // already ended, change nothing.
         if (!executionControl.IsActive)
            return;
         executionControl.IsActive = false;
      }
      /// <summary>
      /// Per-row check. It chooses the three codes, tests them and the row's other values against
      /// the parent's settings, and starts a TaskLW run only for rows that pass.
      /// </summary>
      public virtual void RowInitialize()
      {
         // Resets the flag so that RowFinalize runs its body once for this row.
         executionControl.FinalizeRecord = false;
         /* default branch */ recordInitControl.Visible = false;
         // When P_Tylko_bilpod is set, a row goes on only if one of four pairs differs. Example:
         // OdpisBil 100 and OdpisPod 100, AmPodNarast 500 and UmNarast 500, 30+0 against 20+10,
         // AmPodBORR 70 and UmBORR 70. All pairs match, so the row is skipped; with UmBORR 60 it
         // would go on. When P_Tylko_bilpod is clear, the block always runs.
         if (!parent.parent.P_Tylko_bilpod.Tak_Nie_P || (parent.parent.P_Tylko_bilpod.Tak_Nie_P && (tableAMNKaSTra.OdpisBil != tableAMNKaSTra.OdpisPod || tableAMNKaSTra.AmPodNarast != tableAMNKaSTra.UmNarast || tableAMNKaSTra.AmPodBiezRR + tableAMNKaSTra.AmPodKorRR != tableAMNKaSTra.AmBilBiezRR + tableAMNKaSTra.AmBilKorRR || tableAMNKaSTra.AmPodBORR != tableAMNKaSTra.UmBORR)))
         {
            /* default branch */ v_SyZak.SY_zakladu_Z = (int)(tableDokPrzerzLink31.NrKol.Nr_kolejny != 0 ? tableDokPrzerzLink31.PartSyZak.SY_zakladu_Z : tableAMNKaSTra.SyZak);
            /* default branch */ v_SyStan.Konto_anal_ = (int)(tableDokPrzerzLink31.NrKol.Nr_kolejny != 0 ? tableDokPrzerzLink31.PartSyStan.Konto_anal_ : tableAMNKaSTra.SyStan);
            /* default branch */ v_SyMod.Konto_anal_ = (int)(tableDokPrzerzLink31.NrKol.Nr_kolejny != 0 ? tableDokPrzerzLink31.PartSyMod.Konto_anal_ : tableAMNKaSTra.SyMod);
            // Conjunction of tests. The three codes must lie within the parent's bounds. The P_ST
            // and P_WNP clause: both set admits any row; only P_ST admits rows with WskWNP false;
            // only P_WNP admits rows with WskWNP true; neither admits no row. Without
            // P_Zamort_Calkowicie, rows where WPBrutto equals both UmNarast and AmPodNarast (say
            // all 1000) fail. With v_Czy_Opcja set, v_jest_w_opcji must be true.
            if (Numbers.IsInRange(v_SyZak.SY_zakladu_Z, parent.parent.P_zakl_od.SY_zakladu_Z, parent.parent.P_zakl_do.SY_zakladu_Z) && Numbers.IsInRange(v_SyStan.Konto_anal_, parent.parent.P_StanKosz_od.Konto_anal_, parent.parent.P_StanKosz_do.Konto_anal_) && Numbers.IsInRange(v_SyMod.Konto_anal_, parent.parent.P_MatOdp_od.Konto_anal_, parent.parent.P_MatOdp_do.Konto_anal_)
               && (parent.parent.P_ST.Tak_Nie_P && parent.parent.P_WNP.Tak_Nie_P || (parent.parent.P_ST.Tak_Nie_P && !tableAMNKaSTra.WskWNP || parent.parent.P_WNP.Tak_Nie_P && tableAMNKaSTra.WskWNP)) && (parent.parent.P_Zamort_Calkowicie.Tak_Nie_P || (!parent.parent.P_Zamort_Calkowicie.Tak_Nie_P && (!(tableAMNKaSTra.WPBrutto == tableAMNKaSTra.UmNarast) || !(tableAMNKaSTra.WPBrutto == tableAMNKaSTra.AmPodNarast)))) && (!parent.parent.v_Czy_Opcja || parent.parent.v_Czy_Opcja && v_jest_w_opcji) && (parent.parent.P_Rozch_biez.Tak_Nie_P || (!parent.parent.P_Rozch_biez.Tak_Nie_P && (!tableAMNKaSTra.WskRozchCa || !(tableAMNKaSTra.WPBOMM > 0) || !(tableAMNKaSTra.WPPrzychMM != 0)))) && (parent.parent.P_Rozch_pop.Tak_Nie_P || !parent.parent.P_Rozch_pop.Tak_Nie_P && (!tableAMNKaSTra.WskRozchCa || !(tableAMNKaSTra.WPBOMM == 0))))
            {
               /* default branch */ TaskLW = LW.Provide(this);
               // A new TaskLW is created and run for every row that passes, with this form as its
               // owner. Terminate and CloseForm act only on the last one created.
               TaskLW.Run();
               /* default branch */ ProcessKeys(true);
            }
         }
         /* default branch */ ProcessKeys(true);
      }
      public virtual void RowContent()
      {
         /* default branch */ ProcessKeys(true);
      }
      /// <summary>
      /// End-of-row step, also called from Terminate. The FinalizeRecord flag keeps it from running
      /// twice for the same row, so Esc is asked about at most once per row.
      /// </summary>
      public virtual void RowFinalize()
      {
         if (executionControl.FinalizeRecord)
            return;
         executionControl.FinalizeRecord = true;
         // Only an Esc as the last key leads to the question. The answer is stored in
         // parent.parent.v_Czy_nacis_ESC, and the next RowLoadData reads that flag and ends the
         // row loop when it is true.
         if (Strings.StrEquals(Keyboard.GetLastKey(), "<Esc>"))
         {
            /* default branch */ ProgiTN_decyzja = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IiTN_decyzja>(this);
            // The parent's current flag is passed in, and its new value is read back from
            // Odpowiedz on the next line.
            ProgiTN_decyzja.Run("Czy chcesz przerwać wydruk ?", parent.parent.v_Czy_nacis_ESC, false, true);
            parent.parent.v_Czy_nacis_ESC = ProgiTN_decyzja.Odpowiedz;
            /* default branch */ ProcessKeys(true);
         }
         /* default branch */ ProcessKeys(true);
      }
      /// <summary>
      /// Builds the three queries. The main one is bound to the parent's bounds and opened with
      /// InitSource; the two lookups are only prepared here and get their parameters per row. It is
      /// called from InitializeForm and again on cancel or refresh keys.
      /// </summary>
      void InitDatabase()
      {
         /* default branch */ executionControl.RestoreCurrentMode();
         /* default branch */ tableAMNKaSTra.SetFields("Rok,Miesiac,KRST,NrInw,SyZak,SyStan,SyMod,SyGrRoMaj,SyRoMaj,SyGoWy,SyRodzDz,SyTyp,DzEkspl,Nazwa,WPBrutto,WskRozchCa,WPBOMM,WPPrzychMM,UmNarast,AmPodNarast,WskWNP,OdpisBil,OdpisPod,AmPodBiezRR,AmPodKorRR,AmBilBiezRR,AmBilKorRR,AmPodBORR,UmBORR");
         /* default branch */ tableAMNKaSTra.CreateTable();
         /* default branch */ tableAMNKaSTra.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST >= @KRSTMin) AND (KRST <= @KRSTMax) AND ((@NrInwMinOption = 1) OR ((NrInw >= @NrInwMin))) AND ((@NrInwMaxOption = 1) OR ((NrInw <= @NrInwMax))) AND ((@SyGrRoMajMinOption = 1) OR ((SyGrRoMaj >= @SyGrRoMajMin))) AND ((@SyGrRoMajMaxOption = 1) OR ((SyGrRoMaj <= @SyGrRoMajMax))) AND ((@SyRoMajMinOption = 1) OR ((SyRoMaj >= @SyRoMajMin))) AND ((@SyRoMajMaxOption = 1) OR ((SyRoMaj <= @SyRoMajMax))) AND ((@SyGoWyMinOption = 1) OR ((SyGoWy >= @SyGoWyMin))) AND ((@SyGoWyMaxOption = 1) OR ((SyGoWy <= @SyGoWyMax))) AND ((@SyRodzDzMinOption = 1) OR ((SyRodzDz >= @SyRodzDzMin))) AND ((@SyRodzDzMaxOption = 1) OR ((SyRodzDz <= @SyRodzDzMax))) AND ((@SyTypMinOption = 1) OR ((SyTyp >= @SyTypMin))) AND ((@SyTypMaxOption = 1) OR ((SyTyp <= @SyTypMax))) AND (DzEkspl >= @DzEksplMin) AND (DzEkspl <= @DzEksplMax) AND (WPBrutto >= @WPBruttoMin) AND (WPBrutto <= @WPBruttoMax)");
         /* default branch */ tableAMNKaSTra.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMNKaSTra.GetKey(7, true));
         // GetSource may give null, and every later use of this source checks for that.
         // DataInitialize then returns false, which ends the row loop at once.
         DataSourcetableAMNKaSTra = tableAMNKaSTra.GetSource();
         // Bounds added with AddQuery are always applied by the filter. Those added with AddOption
         // (NrInw, SyGrRoMaj, SyRoMaj, SyGoWy, SyRodzDz and SyTyp) belong to filter terms that can
         // be bypassed through their matching Option parameter.
         if (DataSourcetableAMNKaSTra != null)
         {
            /* default branch */ DataSourcetableAMNKaSTra.AddQuery("RokMin", (System.Object )/* default branch */ tableAMNKaSTra.PrepareRok(parent.parent.P_rok.Rok));
            /* default branch */ DataSourcetableAMNKaSTra.AddQuery("RokMax", (System.Object )/* default branch */ tableAMNKaSTra.PrepareRok(parent.parent.P_rok.Rok));
            /* default branch */ DataSourcetableAMNKaSTra.AddQuery("MiesiacMin", (System.Object )/* default branch */ tableAMNKaSTra.PrepareMiesiac(parent.parent.P_mc.Miesiac));
            /* default branch */ DataSourcetableAMNKaSTra.AddQuery("MiesiacMax", (System.Object )/* default branch */ tableAMNKaSTra.PrepareMiesiac(parent.parent.P_mc.Miesiac));
            /* default branch */ DataSourcetableAMNKaSTra.AddQuery("KRSTMin", (System.Object )/* default branch */ tableAMNKaSTra.PrepareKRST(parent.parent.P_KRST_od));
            /* default branch */ DataSourcetableAMNKaSTra.AddQuery("KRSTMax", (System.Object )/* default branch */ tableAMNKaSTra.PrepareKRST(parent.parent.P_KRST_do));
            /* default branch */ DataSourcetableAMNKaSTra.AddOption("NrInwMin", (System.Object )/* default branch */ tableAMNKaSTra.PrepareNrInw(parent.parent.P_NrInw_od.S_Indeks));
            /* default branch */ DataSourcetableAMNKaSTra.AddOption("NrInwMax", (System.Object )/* default branch */ tableAMNKaSTra.PrepareNrInw(parent.parent.P_NrInw_do.S_Indeks));
            /* default branch */ DataSourcetableAMNKaSTra.AddOption("SyGrRoMajMin", (System.Object )/* default branch */ tableAMNKaSTra.PrepareSyGrRoMaj(parent.parent.P_GrMaj_od.SySlownik));
            /* default branch */ DataSourcetableAMNKaSTra.AddOption("SyGrRoMajMax", (System.Object )/* default branch */ tableAMNKaSTra.PrepareSyGrRoMaj(parent.parent.P_GrMaj_do.SySlownik));
            /* default branch */ DataSourcetableAMNKaSTra.AddOption("SyRoMajMin", (System.Object )/* default branch */ tableAMNKaSTra.PrepareSyRoMaj(parent.parent.P_RoMaj_od.SySlownik));
            /* default branch */ DataSourcetableAMNKaSTra.AddOption("SyRoMajMax", (System.Object )/* default branch */ tableAMNKaSTra.PrepareSyRoMaj(parent.parent.P_RoMaj_do.SySlownik));
            /* default branch */ DataSourcetableAMNKaSTra.AddOption("SyGoWyMin", (System.Object )/* default branch */ tableAMNKaSTra.PrepareSyGoWy(parent.parent.P_SSGW_od.SySlownik));
            /* default branch */ DataSourcetableAMNKaSTra.AddOption("SyGoWyMax", (System.Object )/* default branch */ tableAMNKaSTra.PrepareSyGoWy(parent.parent.P_SSGW_do.SySlownik));
            /* default branch */ DataSourcetableAMNKaSTra.AddOption("SyRodzDzMin", (System.Object )/* default branch */ tableAMNKaSTra.PrepareSyRodzDz(parent.parent.P_RodzDz_od.SySlownik));
            /* default branch */ DataSourcetableAMNKaSTra.AddOption("SyRodzDzMax", (System.Object )/* default branch */ tableAMNKaSTra.PrepareSyRodzDz(parent.parent.P_RodzDz_do.SySlownik));
            /* default branch */ DataSourcetableAMNKaSTra.AddOption("SyTypMin", (System.Object )/* default branch */ tableAMNKaSTra.PrepareSyTyp(parent.parent.P_Typ_od.SySlownik));
            /* default branch */ DataSourcetableAMNKaSTra.AddOption("SyTypMax", (System.Object )/* default branch */ tableAMNKaSTra.PrepareSyTyp(parent.parent.P_Typ_do.SySlownik));
            /* default branch */ DataSourcetableAMNKaSTra.AddQuery("DzEksplMin", (System.Object )/* default branch */ tableAMNKaSTra.PrepareDzEkspl(parent.parent.P_DzEkspl_od.Data));
            /* default branch */ DataSourcetableAMNKaSTra.AddQuery("DzEksplMax", (System.Object )/* default branch */ tableAMNKaSTra.PrepareDzEkspl(parent.parent.P_DzEkspl_do.Data));
            /* default branch */ DataSourcetableAMNKaSTra.AddQuery("WPBruttoMin", (System.Object )/* default branch */ tableAMNKaSTra.PrepareWPBrutto(parent.parent.v_WPBrutto_od.S_Podsumowanie));
            /* default branch */ DataSourcetableAMNKaSTra.AddQuery("WPBruttoMax", (System.Object )/* default branch */ tableAMNKaSTra.PrepareWPBrutto(parent.parent.v_WPBrutto_do.S_Podsumowanie));
            /* default branch */ DataSourcetableAMNKaSTra.InitSource();
         }
         /* default branch */ tableDokPrzerzLink31.SetFields("Rok,Mc,NrInw,NrKol,PartSyZak,PartSyStan,PartSyMod");
         /* default branch */ tableDokPrzerzLink31.CreateTable();
         /* default branch */ tableDokPrzerzLink31.SetWhereFilter("(Rok = @RokMin) AND (Mc = @McMin) AND (NrInw = @NrInwMin)");
         /* default branch */ tableDokPrzerzLink31.SetOrder(tableDokPrzerzLink31.GetKey(1, false));
         // Only the filter and order are set here. Parameters and ReinitSource come per row in
         // DataInitialize or LoadTableRow31tableDokPrzerz.
         DataSource31tableDokPrzerz = tableDokPrzerzLink31.GetSource();
         /* default branch */ tableROB_OpcjeLink42.SetFields("KRST,NrInw");
         /* default branch */ tableROB_OpcjeLink42.CreateTable();
         /* default branch */ tableROB_OpcjeLink42.SetWhereFilter("(KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
         /* default branch */ tableROB_OpcjeLink42.SetOrder(tableROB_OpcjeLink42.GetKey(1, true));
         // Same for the option table: it is queried per row by exact KRST and NrInw.
         DataSource42tableROB_Opcje = tableROB_OpcjeLink42.GetSource();
      }
      /// <summary>
      /// Entry point. It sets up the execution control, attaches update handlers and shows the form
      /// as a dialog. The handlers must be attached before ShowDialog, because data starts changing
      /// once the form is running.
      /// </summary>
      public virtual void Run()
      {
         /* default branch */ executionControl = new ExecutionControl('Q', true, true, true, true);
         // Tab moves are routed to PerformGUI, and form start-up and shutdown to InitializeForm
         // and Terminate.
         executionControl.Flow = new GUIFlowControl(PerformGUI);
         executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(InitializeForm);
         executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(Terminate);
         /* default branch */ RegisterUpdateHandlers();
         /* default branch */ executionControl.ShowDialog(this);
      }
      /// <summary>
      /// Shuts the run down once. It finalizes the current row, ends the child programs, detaches
      /// handlers, closes the form, and drops the data sources and row identities.
      /// </summary>
      public virtual void Terminate()
      {
         // Guard against re-entry. CloseForm can call Close, and Close leads to OnClosed, which
         // calls Terminate again.
         if (executionControl.IsTerminating)
            return;
         executionControl.IsTerminating = true;
         // Runs before the sources are dropped, so the current row is still loaded if the Esc
         // prompt appears.
         RowFinalize();
         /* default branch */ TaskFinalize();
         // Each child is terminated only if it was created.
         if (TaskLW != null)
            TaskLW.Terminate();
         if (ProgiTN_decyzja != null)
            ProgiTN_decyzja.Terminate();
         executionControl.IsActive = false;
         // Handlers are detached before CloseForm, so closing and resetting the table objects
         // cannot start repaints.
         UnregisterUpdateHandlers();
         // Closing comes before the sources are set to null and the identities reset.
         CloseForm();
         DataSourcetableAMNKaSTra = null;
         tableAMNKaSTra.ResetIdentity();
         DataSource31tableDokPrzerz = null;
         tableDokPrzerzLink31.ResetIdentity();
         DataSource42tableROB_Opcje = null;
         tableROB_OpcjeLink42.ResetIdentity();
      }
      /// <summary>
      /// Marks the close as in progress before calling Terminate, so CloseForm does not call Close
      /// a second time, and then gives focus back to the parent.
      /// </summary>
      protected override void OnClosed(System.EventArgs e)
      {
         executionControl.IsOnClosed = true;
         /* default branch */ Terminate();
         /* default branch */ Runtime.FocusParent(this);
         base.OnClosed(e);
      }
      /// <summary>
      /// Closes the child programs' forms first, then this form, unless it is hidden or already
      /// inside OnClosed.
      /// </summary>
      public virtual void CloseForm()
      {
         if (TaskLW != null)
            TaskLW.CloseForm();
         if (ProgiTN_decyzja != null)
            ProgiTN_decyzja.CloseForm();
         if (Visible && !executionControl.IsOnClosed)
            Close();
      }
      /// <summary>
      /// A click on the form body sends focus back to the control the execution control considers
      /// current, but only while the run is active.
      /// </summary>
      void ROB_Click(object sender, System.EventArgs e)
      {
         if (executionControl.IsActive)
            executionControl.FocusCurrent();
      }
      /// <summary>
      /// Loads row RowNumber and reports whether the row loop should go on. It returns false when
      /// there is no such row or the Esc answer in parent.parent.v_Czy_nacis_ESC is set.
      /// </summary>
      public virtual bool RowLoadData(int RowNumber)
      {
         // Keys and binding are switched off while DataInitialize reads the row, so partial values
         // are neither shown nor acted on.
         executionControl.DisableKeys = true;
         executionControl.BindControls = false;
         bool result = DataInitialize(RowNumber);
         executionControl.CurrentDataRow = RowNumber;
         // The Esc answer is read after the data load and overrides a successful load.
         bool forceEndShowForm = parent.parent.v_Czy_nacis_ESC;
         executionControl.BindControls = true;
         // On success, ResetDirty runs between two BindControls calls. The second call runs after
         // keys are enabled again, so the active control is updated last.
         if (result && !forceEndShowForm)
         {
            /* default branch */ BindControls();
            /* default branch */ ResetDirty();
            executionControl.DisableKeys = false;
            /* default branch */ BindControls();
            return true;
         }
         else
         {
            /* default branch */ ResetDirty();
            executionControl.DisableKeys = false;
            return false;
         }
      }
      /// <summary>
      /// Reads row RowNumber of the main source into tableAMNKaSTra and redoes both lookups for it.
      /// In create mode it fills blank values instead. It returns false only when the source is
      /// missing or has no such row.
      /// </summary>
      bool DataInitialize(int RowNumber)
      {
         // Handlers are detached first, so each Read call below does not set off BindControls or
         // an extra lookup. Every exit path attaches them again.
         UnregisterUpdateHandlers();
         // In create mode nothing is read from the main source and the result is always true, so
         // the row loop then ends only through the Esc flag.
         if (!executionControl.IsCreateMode)
         {
            /* default branch */ tableAMNKaSTra.ResetIdentity();
            /* default branch */ tableDokPrzerzLink31.ResetIdentity();
            /* default branch */ tableROB_OpcjeLink42.ResetIdentity();
            // Both early exits attach the handlers again before returning false, keeping them
            // balanced with the detach above.
            if (DataSourcetableAMNKaSTra == null)
            {
               RegisterUpdateHandlers();
               return false;
            }
            else if (!DataSourcetableAMNKaSTra.HasRow(RowNumber))
            {
               RegisterUpdateHandlers();
               return false;
            }
            // The main row is read first, because both lookups below are keyed on its NrInw and
            // KRST.
            DataRowView row44tableAMNKaSTra0 = DataSourcetableAMNKaSTra.ReadRow(RowNumber);
            /* default branch */ tableAMNKaSTra.ReadIdentity(row44tableAMNKaSTra0);
            /* default branch */ tableAMNKaSTra.ReadRok(row44tableAMNKaSTra0);
            /* default branch */ tableAMNKaSTra.ReadMiesiac(row44tableAMNKaSTra0);
            /* default branch */ tableAMNKaSTra.ReadKRST(row44tableAMNKaSTra0);
            /* default branch */ tableAMNKaSTra.ReadNrInw(row44tableAMNKaSTra0);
            /* default branch */ tableAMNKaSTra.ReadSyZak(row44tableAMNKaSTra0);
            /* default branch */ tableAMNKaSTra.ReadSyStan(row44tableAMNKaSTra0);
            /* default branch */ tableAMNKaSTra.ReadSyMod(row44tableAMNKaSTra0);
            /* default branch */ tableAMNKaSTra.ReadSyGrRoMaj(row44tableAMNKaSTra0);
            /* default branch */ tableAMNKaSTra.ReadSyRoMaj(row44tableAMNKaSTra0);
            /* default branch */ tableAMNKaSTra.ReadSyGoWy(row44tableAMNKaSTra0);
            /* default branch */ tableAMNKaSTra.ReadSyRodzDz(row44tableAMNKaSTra0);
            /* default branch */ tableAMNKaSTra.ReadSyTyp(row44tableAMNKaSTra0);
            /* default branch */ tableAMNKaSTra.ReadDzEkspl(row44tableAMNKaSTra0);
            /* default branch */ tableAMNKaSTra.ReadNazwa(row44tableAMNKaSTra0);
            /* default branch */ tableAMNKaSTra.ReadWPBrutto(row44tableAMNKaSTra0);
            /* default branch */ tableAMNKaSTra.ReadWskRozchCa(row44tableAMNKaSTra0);
            /* default branch */ tableAMNKaSTra.ReadWPBOMM(row44tableAMNKaSTra0);
            /* default branch */ tableAMNKaSTra.ReadWPPrzychMM(row44tableAMNKaSTra0);
            /* default branch */ tableAMNKaSTra.ReadUmNarast(row44tableAMNKaSTra0);
            /* default branch */ tableAMNKaSTra.ReadAmPodNarast(row44tableAMNKaSTra0);
            /* default branch */ tableAMNKaSTra.ReadWskWNP(row44tableAMNKaSTra0);
            /* default branch */ tableAMNKaSTra.ReadOdpisBil(row44tableAMNKaSTra0);
            /* default branch */ tableAMNKaSTra.ReadOdpisPod(row44tableAMNKaSTra0);
            /* default branch */ tableAMNKaSTra.ReadAmPodBiezRR(row44tableAMNKaSTra0);
            /* default branch */ tableAMNKaSTra.ReadAmPodKorRR(row44tableAMNKaSTra0);
            /* default branch */ tableAMNKaSTra.ReadAmBilBiezRR(row44tableAMNKaSTra0);
            /* default branch */ tableAMNKaSTra.ReadAmBilKorRR(row44tableAMNKaSTra0);
            /* default branch */ tableAMNKaSTra.ReadAmPodBORR(row44tableAMNKaSTra0);
            /* default branch */ tableAMNKaSTra.ReadUmBORR(row44tableAMNKaSTra0);
            /* tables */
            /* default branch */ if (DataSource31tableDokPrzerz != null)
            {
               /* default branch */ DataSource31tableDokPrzerz.AddQuery("RokMin", (System.Object )/* default branch */ tableDokPrzerzLink31.PrepareRok(parent.parent.P_rok.Rok));
               /* default branch */ DataSource31tableDokPrzerz.AddQuery("RokMax", (System.Object )/* default branch */ tableDokPrzerzLink31.PrepareRok(parent.parent.P_rok.Rok));
               /* default branch */ DataSource31tableDokPrzerz.AddQuery("McMin", (System.Object )/* default branch */ tableDokPrzerzLink31.PrepareMc(parent.parent.P_mc.Miesiac));
               /* default branch */ DataSource31tableDokPrzerz.AddQuery("McMax", (System.Object )/* default branch */ tableDokPrzerzLink31.PrepareMc(parent.parent.P_mc.Miesiac));
               /* default branch */ DataSource31tableDokPrzerz.AddQuery("NrInwMin", (System.Object )/* default branch */ tableDokPrzerzLink31.PrepareNrInw(tableAMNKaSTra.NrInw));
               /* default branch */ DataSource31tableDokPrzerz.AddQuery("NrInwMax", (System.Object )/* default branch */ tableDokPrzerzLink31.PrepareNrInw(tableAMNKaSTra.NrInw));
               /* default branch */ DataSource31tableDokPrzerz.ReinitSource();
            }
            /* default branch */ if (DataSource31tableDokPrzerz != null)
            {
               /* default branch */ if (DataSource31tableDokPrzerz.HasRow(0))
               {
                  // Same row handling as LoadTableRow31tableDokPrzerz: the first match is taken,
                  // and when none is found everything is cleared to zero so NrKol is 0.
                  DataRowView row31tableDokPrzerz0 = DataSource31tableDokPrzerz.ReadRow(0);
                  /* default branch */ tableDokPrzerzLink31.ReadIdentity(row31tableDokPrzerz0);
                  /* default branch */ tableDokPrzerzLink31.ReadRok(row31tableDokPrzerz0);
                  /* default branch */ tableDokPrzerzLink31.ReadMc(row31tableDokPrzerz0);
                  /* default branch */ tableDokPrzerzLink31.ReadNrInw(row31tableDokPrzerz0);
                  /* default branch */ tableDokPrzerzLink31.ReadNrKol(row31tableDokPrzerz0);
                  /* default branch */ tableDokPrzerzLink31.ReadPartSyZak(row31tableDokPrzerz0);
                  /* default branch */ tableDokPrzerzLink31.ReadPartSyStan(row31tableDokPrzerz0);
                  /* default branch */ tableDokPrzerzLink31.ReadPartSyMod(row31tableDokPrzerz0);
               }
               else
               {
                  /* default branch */ tableDokPrzerzLink31.ResetIdentity();
                  tableDokPrzerzLink31.Rok.Rok = 0;
                  tableDokPrzerzLink31.Mc.Miesiac = 0;
                  tableDokPrzerzLink31.NrInw.S_Indeks = "";
                  tableDokPrzerzLink31.NrKol.Nr_kolejny = 0;
                  tableDokPrzerzLink31.PartSyZak.SY_zakladu_Z = 0;
                  tableDokPrzerzLink31.PartSyStan.Konto_anal_ = 0;
                  tableDokPrzerzLink31.PartSyMod.Konto_anal_ = 0;
               }
            }
            /* default branch */ if (DataSource42tableROB_Opcje != null)
            {
               /* default branch */ DataSource42tableROB_Opcje.AddQuery("KRSTMin", (System.Object )/* default branch */ tableROB_OpcjeLink42.PrepareKRST(tableAMNKaSTra.KRST));
               /* default branch */ DataSource42tableROB_Opcje.AddQuery("KRSTMax", (System.Object )/* default branch */ tableROB_OpcjeLink42.PrepareKRST(tableAMNKaSTra.KRST));
               /* default branch */ DataSource42tableROB_Opcje.AddQuery("NrInwMin", (System.Object )/* default branch */ tableROB_OpcjeLink42.PrepareNrInw(tableAMNKaSTra.NrInw));
               /* default branch */ DataSource42tableROB_Opcje.AddQuery("NrInwMax", (System.Object )/* default branch */ tableROB_OpcjeLink42.PrepareNrInw(tableAMNKaSTra.NrInw));
               /* default branch */ DataSource42tableROB_Opcje.ReinitSource();
            }
            /* default branch */ if (DataSource42tableROB_Opcje != null)
            {
               /* default branch */ if (DataSource42tableROB_Opcje.HasRow(0))
               {
                  DataRowView row42tableROB_Opcje0 = DataSource42tableROB_Opcje.ReadRow(0);
                  /* default branch */ tableROB_OpcjeLink42.ReadIdentity(row42tableROB_Opcje0);
                  /* default branch */ tableROB_OpcjeLink42.ReadKRST(row42tableROB_Opcje0);
                  /* default branch */ tableROB_OpcjeLink42.ReadNrInw(row42tableROB_Opcje0);

                  // The handlers are detached at this point, so this change marks the flag dirty
                  // but does not repaint. RowLoadData repaints afterwards and then clears the
                  // dirty flags.
                  v_jest_w_opcji = true;
               }
               else
               {
                  /* default branch */ tableROB_OpcjeLink42.ResetIdentity();
                  tableROB_OpcjeLink42.KRST.KRST = 0;
                  tableROB_OpcjeLink42.NrInw.S_Indeks = "";

                  v_jest_w_opcji = false;
               }
            }
         }
         else
         {
            /* default branch */ tableAMNKaSTra.ResetIdentity();
            /* default branch */ tableDokPrzerzLink31.ResetIdentity();
            /* default branch */ tableROB_OpcjeLink42.ResetIdentity();
            // Create mode: every column gets a blank value (0, empty text, false, or
            // Dates.InitialDate), and the lookups below then run with KRST 0 and empty NrInw.
            tableAMNKaSTra.Rok = 0;
            tableAMNKaSTra.Miesiac = 0;
            tableAMNKaSTra.KRST = 0;
            tableAMNKaSTra.NrInw = "";
            tableAMNKaSTra.SyZak = 0;
            tableAMNKaSTra.SyStan = 0;
            tableAMNKaSTra.SyMod = 0;
            tableAMNKaSTra.SyGrRoMaj = "";
            tableAMNKaSTra.SyRoMaj = "";
            tableAMNKaSTra.SyGoWy = "";
            tableAMNKaSTra.SyRodzDz = "";
            tableAMNKaSTra.SyTyp = "";
            tableAMNKaSTra.DzEkspl = Dates.InitialDate;
            tableAMNKaSTra.Nazwa = "";
            tableAMNKaSTra.WPBrutto = 0;
            tableAMNKaSTra.WskRozchCa = false;
            tableAMNKaSTra.WPBOMM = 0;
            tableAMNKaSTra.WPPrzychMM = 0;
            tableAMNKaSTra.UmNarast = 0;
            tableAMNKaSTra.AmPodNarast = 0;
            tableAMNKaSTra.WskWNP = false;
            tableAMNKaSTra.OdpisBil = 0;
            tableAMNKaSTra.OdpisPod = 0;
            tableAMNKaSTra.AmPodBiezRR = 0;
            tableAMNKaSTra.AmPodKorRR = 0;
            tableAMNKaSTra.AmBilBiezRR = 0;
            tableAMNKaSTra.AmBilKorRR = 0;
            tableAMNKaSTra.AmPodBORR = 0;
            tableAMNKaSTra.UmBORR = 0;
            /* tables */
            /* default branch */ if (DataSource31tableDokPrzerz != null)
            {
               /* default branch */ DataSource31tableDokPrzerz.AddQuery("RokMin", (System.Object )/* default branch */ tableDokPrzerzLink31.PrepareRok(parent.parent.P_rok.Rok));
               /* default branch */ DataSource31tableDokPrzerz.AddQuery("RokMax", (System.Object )/* default branch */ tableDokPrzerzLink31.PrepareRok(parent.parent.P_rok.Rok));
               /* default branch */ DataSource31tableDokPrzerz.AddQuery("McMin", (System.Object )/* default branch */ tableDokPrzerzLink31.PrepareMc(parent.parent.P_mc.Miesiac));
               /* default branch */ DataSource31tableDokPrzerz.AddQuery("McMax", (System.Object )/* default branch */ tableDokPrzerzLink31.PrepareMc(parent.parent.P_mc.Miesiac));
               /* default branch */ DataSource31tableDokPrzerz.AddQuery("NrInwMin", (System.Object )/* default branch */ tableDokPrzerzLink31.PrepareNrInw(tableAMNKaSTra.NrInw));
               /* default branch */ DataSource31tableDokPrzerz.AddQuery("NrInwMax", (System.Object )/* default branch */ tableDokPrzerzLink31.PrepareNrInw(tableAMNKaSTra.NrInw));
               /* default branch */ DataSource31tableDokPrzerz.ReinitSource();
            }
            /* default branch */ if (DataSource31tableDokPrzerz != null)
            {
               /* default branch */ if (DataSource31tableDokPrzerz.HasRow(0))
               {
                  DataRowView row31tableDokPrzerz0 = DataSource31tableDokPrzerz.ReadRow(0);
                  /* default branch */ tableDokPrzerzLink31.ReadIdentity(row31tableDokPrzerz0);
                  /* default branch */ tableDokPrzerzLink31.ReadRok(row31tableDokPrzerz0);
                  /* default branch */ tableDokPrzerzLink31.ReadMc(row31tableDokPrzerz0);
                  /* default branch */ tableDokPrzerzLink31.ReadNrInw(row31tableDokPrzerz0);
                  /* default branch */ tableDokPrzerzLink31.ReadNrKol(row31tableDokPrzerz0);
                  /* default branch */ tableDokPrzerzLink31.ReadPartSyZak(row31tableDokPrzerz0);
                  /* default branch */ tableDokPrzerzLink31.ReadPartSyStan(row31tableDokPrzerz0);
                  /* default branch */ tableDokPrzerzLink31.ReadPartSyMod(row31tableDokPrzerz0);
               }
               else
               {
                  /* default branch */ tableDokPrzerzLink31.ResetIdentity();
                  tableDokPrzerzLink31.Rok.Rok = 0;
                  tableDokPrzerzLink31.Mc.Miesiac = 0;
                  tableDokPrzerzLink31.NrInw.S_Indeks = "";
                  tableDokPrzerzLink31.NrKol.Nr_kolejny = 0;
                  tableDokPrzerzLink31.PartSyZak.SY_zakladu_Z = 0;
                  tableDokPrzerzLink31.PartSyStan.Konto_anal_ = 0;
                  tableDokPrzerzLink31.PartSyMod.Konto_anal_ = 0;
               }
            }
            /* default branch */ if (DataSource42tableROB_Opcje != null)
            {
               /* default branch */ DataSource42tableROB_Opcje.AddQuery("KRSTMin", (System.Object )/* default branch */ tableROB_OpcjeLink42.PrepareKRST(tableAMNKaSTra.KRST));
               /* default branch */ DataSource42tableROB_Opcje.AddQuery("KRSTMax", (System.Object )/* default branch */ tableROB_OpcjeLink42.PrepareKRST(tableAMNKaSTra.KRST));
               /* default branch */ DataSource42tableROB_Opcje.AddQuery("NrInwMin", (System.Object )/* default branch */ tableROB_OpcjeLink42.PrepareNrInw(tableAMNKaSTra.NrInw));
               /* default branch */ DataSource42tableROB_Opcje.AddQuery("NrInwMax", (System.Object )/* default branch */ tableROB_OpcjeLink42.PrepareNrInw(tableAMNKaSTra.NrInw));
               /* default branch */ DataSource42tableROB_Opcje.ReinitSource();
            }
            /* default branch */ if (DataSource42tableROB_Opcje != null)
            {
               /* default branch */ if (DataSource42tableROB_Opcje.HasRow(0))
               {
                  DataRowView row42tableROB_Opcje0 = DataSource42tableROB_Opcje.ReadRow(0);
                  /* default branch */ tableROB_OpcjeLink42.ReadIdentity(row42tableROB_Opcje0);
                  /* default branch */ tableROB_OpcjeLink42.ReadKRST(row42tableROB_Opcje0);
                  /* default branch */ tableROB_OpcjeLink42.ReadNrInw(row42tableROB_Opcje0);

                  v_jest_w_opcji = true;
               }
               else
               {
                  /* default branch */ tableROB_OpcjeLink42.ResetIdentity();
                  tableROB_OpcjeLink42.KRST.KRST = 0;
                  tableROB_OpcjeLink42.NrInw.S_Indeks = "";

                  v_jest_w_opcji = false;
               }
            }
         }
         // Handlers are attached again after all values are in place, so later edits by the user
         // or by RowInitialize refresh the form.
         RegisterUpdateHandlers();
         return true;
      }
      /* control keys */
      public virtual bool ProcessKeys(bool sendKeyBack)
      {
         // Handles one buffered key and then calls itself again for the next one. It returns true
         // only when a next-field key moved focus and sendKeyBack is false; ProcessCmdKey treats
         // that as handled.
         try
         {
            // Child programs get their turn with the key buffer first.
            if (TaskLW != null)
               TaskLW.ProcessKeys(sendKeyBack);
            if (ProgiTN_decyzja != null)
               ProgiTN_decyzja.ProcessKeys(sendKeyBack);
            // If the execution control refuses keys for now, the buffer is cleared rather than
            // left for later.
            if (!executionControl.CanAcceptKeys(this, recordInitControl))
            {
               /* default branch */ Keyboard.KeyClear();
               return false;
            }
            executionControl.DisableKeys = true;
            string s;
            // Peeking first means an empty buffer ends the call without removing anything; the
            // recursion stops here.
            s = Keyboard.PeekKeyBuffer();
            if (String.IsNullOrEmpty(s))
               return false;
            // From here on the key has been taken from the buffer. Each block sets s to null once
            // it has handled the key, so later checks do not act on it again.
            s = Keyboard.PoolKeyBuffer();
            // The main program may consume the key first.
            if (ZenteNor.Main_Program.Main_Program.This.ProcessKeys(s, this))
               s = null;
            // A close key ends the form.
            if (Keyboard.IsEventKey(s, EventDefs.EventClose))
            {
               /* default branch */ Terminate();
               s = null;
            }
            // A cancel key rebuilds the queries and reloads from row 0. If there is no first row,
            // the form terminates.
            if (Keyboard.IsEventKey(s, EventDefs.EventCancel))
            {
               /* default branch */ InitDatabase();
               if (RowLoadData(0))
                  BindControls();
               else
                  /* default branch */ Terminate();
               s = null;
            }
            // An exit key also ends the form.
            if (Keyboard.IsEventKey(s, EventDefs.EventExit))
            {
               /* default branch */ Terminate();
               s = null;
            }
            // A refresh key does the same as cancel: it rebuilds the queries, reloads row 0, and
            // terminates when that row is missing.
            if (Keyboard.IsEventKey(s, EventDefs.EventViewRefresh))
            {
               /* default branch */ InitDatabase();
               if (RowLoadData(0))
                  BindControls();
               else
                  /* default branch */ Terminate();
               s = null;
            }
            // Previous field: if the active control does not take the key itself, a Shift+Tab is
            // sent.
            if (Keyboard.IsEventKey(s, EventDefs.EventPreviousField))
            {
               if (!Keyboard.AcceptsKey(s, ActiveControl))
                  /* default branch */ Keyboard.SendShiftTabKey();
               s = null;
            }
            if (Keyboard.IsEventKey(s, EventDefs.EventNextField))
            {
               // Next field: if the control does not take the key and focus moves, the method
               // returns true at once when keys are not sent back. That return skips the recursive
               // call below.
               if (!Keyboard.AcceptsKey(s, ActiveControl) && SelectNextControl(ActiveControl, true, true, true, true) && !sendKeyBack)
                  return true;
               s = null;
            }
            // Whatever key is still unhandled goes to the global handler. When sendKeyBack is
            // true, anything left after that is sent back as keystrokes.
            s = GlobalEventHandler.HandleGlobalEvents(s);
            if (sendKeyBack && s != null)
               /* default branch */ Keyboard.SendKeys(s);
         }
         finally
         {
            // Keys are enabled again even on an early return. The recursive call after this block
            // repeats the pass for the next buffered key.
            executionControl.DisableKeys = false;
         }
         /* default branch */ ProcessKeys(sendKeyBack);
         return false;
      }
      /// <summary>
      /// Body of the run. It registers the control on FormStack, builds the queries and walks the
      /// rows in order, then shuts down and closes the form.
      /// </summary>
      void InitializeForm()
      {
         /* default branch */ FormStack.Stack.Add(executionControl);
         /* default branch */ InitDatabase();
         // The loop ends at the first RowNumber for which RowLoadData returns false. For example,
         // with three matching rows it processes rows 0, 1 and 2 and stops at 3, or earlier once
         // the Esc answer is set.
         for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
         {
            /* default branch */ RowInitialize();
            /* default branch */ RowContent();
            /* default branch */ RowFinalize();
            // What is written back depends on the mode. Create inserts the main row and Delete
            // deletes it, while all modes call Update on both lookup tables.
            if (executionControl.IsCreateMode)
            {
               /* default branch */ tableAMNKaSTra.Insert();
               /* default branch */ tableDokPrzerzLink31.Update();
               /* default branch */ tableROB_OpcjeLink42.Update();
            }
            if (executionControl.IsUpdateMode)
            {
               /* default branch */ tableAMNKaSTra.Update();
               /* default branch */ tableDokPrzerzLink31.Update();
               /* default branch */ tableROB_OpcjeLink42.Update();
            }
            if (executionControl.IsDeleteMode)
            {
               /* default branch */ tableAMNKaSTra.Delete();
               /* default branch */ tableDokPrzerzLink31.Update();
               /* default branch */ tableROB_OpcjeLink42.Update();
            }
            // Called once per row, after the row's writes.
            executionControl.ApplicationEvents();
         }
         /* default branch */ Terminate();
         /* default branch */ FormStack.Stack.Remove(executionControl);
         executionControl.IsActive = false;
         // Terminate may already have closed the form, so Close is called only if it is still
         // visible.
         if (Visible)
            Close();
      }
      void ROB_Shown(object sender, System.EventArgs e)
      {

      }
      /// <summary>
      /// Tab hook. When focus reaches recordFinalizeControl (tab index 52), focus goes back to the
      /// first control of the form. The inner call with index 0 does not match that check, so it
      /// does not recurse further.
      /// </summary>
      public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
      {
         if (tabIndex == recordFinalizeControl.TabIndex)
         {
            PerformGUI(0, true, true);
            SelectNextControl(this, true, true, true, true);
         }

         return true;
      }
      /// <summary>
      /// A key is queued and handled at once, without being sent back.
      /// </summary>
      void ROB_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
      {
         /* default branch */ Keyboard.KeyPut(e.KeyData);
         /* default branch */ ProcessKeys(false);
      }
      /// <summary>
      /// EventHandler-shaped wrapper, so that change events can be pointed straight at
      /// BindControls.
      /// </summary>
      public virtual void BindControls(object sender, System.EventArgs e)
      {
         BindControls();
      }
      /// <summary>
      /// Copies the current tableAMNKaSTra values into the five editors.
      /// </summary>
      void BindControls()
      {
         // Does nothing before Run creates executionControl, or while RowLoadData has binding
         // turned off, so loading a row does not repaint it piece by piece.
         if (executionControl == null || !executionControl.BindControls)
            return;
         ControlBox = false;
         // In select mode the editors are read-only; other modes allow edits, which the Validated
         // handlers then write back.
         EdittableAMNKaSTra_SyZak.ReadOnly = executionControl.IsSelectMode;
         decimal valuetableAMNKaSTra_SyZak = tableAMNKaSTra.SyZak;
         EdittableAMNKaSTra_SyZak.SetValueIfDifferent(valuetableAMNKaSTra_SyZak);
         EdittableAMNKaSTra_SyStan.ReadOnly = executionControl.IsSelectMode;
         decimal valuetableAMNKaSTra_SyStan = tableAMNKaSTra.SyStan;
         EdittableAMNKaSTra_SyStan.SetValueIfDifferent(valuetableAMNKaSTra_SyStan);
         EdittableAMNKaSTra_SyMod.ReadOnly = executionControl.IsSelectMode;
         decimal valuetableAMNKaSTra_SyMod = tableAMNKaSTra.SyMod;
         EdittableAMNKaSTra_SyMod.SetValueIfDifferent(valuetableAMNKaSTra_SyMod);
         EdittableAMNKaSTra_KRST.ReadOnly = executionControl.IsSelectMode;
         decimal valuetableAMNKaSTra_KRST = tableAMNKaSTra.KRST;
         EdittableAMNKaSTra_KRST.SetValueIfDifferent(valuetableAMNKaSTra_KRST);
         // The NrInw mask is set from the parent's WzorNrInw on every bind, trimmed with STrim,
         // and replaces the mask set in InitializeComponent.
         EdittableAMNKaSTra_NrInw.Mask = Strings.STrim(parent.parent.tableAMParAmorLink78.WzorNrInw);
         EdittableAMNKaSTra_NrInw.ReadOnly = executionControl.IsSelectMode;
         string valuetableAMNKaSTra_NrInw = tableAMNKaSTra.NrInw;
         EdittableAMNKaSTra_NrInw.SetTextIfDifferent(valuetableAMNKaSTra_NrInw);
         Runtime.UpdateActiveControl(this);
      }
      /// <summary>
      /// Records the entered editor as current and clears the status message when the current
      /// control has changed.
      /// </summary>
      void EdittableAMNKaSTra_SyZak_Enter(object sender, System.EventArgs e)
      {
         executionControl.CurrentControl = (Control)sender;
         if (executionControl.HasControlChanged())
         {
            /* default branch */ FormStack.Stack.MainHandlers.SetStatusMessage("");
         }
      }
      /// <summary>
      /// Writes the edited value back to tableAMNKaSTra.SyZak only when binding is on, the editor
      /// is enabled and writable, and the user changed it. Then it records the focus move and runs
      /// the flow.
      /// </summary>
      void EdittableAMNKaSTra_SyZak_Validated(object sender, System.EventArgs e)
      {
         if (executionControl.BindControls && EdittableAMNKaSTra_SyZak.Enabled && !EdittableAMNKaSTra_SyZak.ReadOnly && EdittableAMNKaSTra_SyZak.IsUserModified)
         {
            // The decimal value is truncated to long. The designer limits this editor to the range
            // 0 to 999.
            tableAMNKaSTra.SyZak = (long)EdittableAMNKaSTra_SyZak.Value;
         }
         executionControl.PreviousControl = (Control)EdittableAMNKaSTra_SyZak;
         executionControl.CurrentControl = ActiveControl;
         // The flow runs even when nothing was written back, so focus-driven logic still takes
         // place.
         executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
      }
      /// <summary>
      /// Same enter handling as for SyZak.
      /// </summary>
      void EdittableAMNKaSTra_SyStan_Enter(object sender, System.EventArgs e)
      {
         executionControl.CurrentControl = (Control)sender;
         if (executionControl.HasControlChanged())
         {
            /* default branch */ FormStack.Stack.MainHandlers.SetStatusMessage("");
         }
      }
      /// <summary>
      /// Same write-back rule as for SyZak, into SyStan; the designer limit is 0 to 9999999.
      /// </summary>
      void EdittableAMNKaSTra_SyStan_Validated(object sender, System.EventArgs e)
      {
         if (executionControl.BindControls && EdittableAMNKaSTra_SyStan.Enabled && !EdittableAMNKaSTra_SyStan.ReadOnly && EdittableAMNKaSTra_SyStan.IsUserModified)
         {
            tableAMNKaSTra.SyStan = (long)EdittableAMNKaSTra_SyStan.Value;
         }
         executionControl.PreviousControl = (Control)EdittableAMNKaSTra_SyStan;
         executionControl.CurrentControl = ActiveControl;
         executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
      }
      /// <summary>
      /// Same enter handling as for SyZak.
      /// </summary>
      void EdittableAMNKaSTra_SyMod_Enter(object sender, System.EventArgs e)
      {
         executionControl.CurrentControl = (Control)sender;
         if (executionControl.HasControlChanged())
         {
            /* default branch */ FormStack.Stack.MainHandlers.SetStatusMessage("");
         }
      }
      /// <summary>
      /// Same write-back rule, into SyMod, with the same 0 to 9999999 limit as SyStan.
      /// </summary>
      void EdittableAMNKaSTra_SyMod_Validated(object sender, System.EventArgs e)
      {
         if (executionControl.BindControls && EdittableAMNKaSTra_SyMod.Enabled && !EdittableAMNKaSTra_SyMod.ReadOnly && EdittableAMNKaSTra_SyMod.IsUserModified)
         {
            tableAMNKaSTra.SyMod = (long)EdittableAMNKaSTra_SyMod.Value;
         }
         executionControl.PreviousControl = (Control)EdittableAMNKaSTra_SyMod;
         executionControl.CurrentControl = ActiveControl;
         executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
      }
      /// <summary>
      /// Same enter handling as for SyZak.
      /// </summary>
      void EdittableAMNKaSTra_KRST_Enter(object sender, System.EventArgs e)
      {
         executionControl.CurrentControl = (Control)sender;
         if (executionControl.HasControlChanged())
         {
            /* default branch */ FormStack.Stack.MainHandlers.SetStatusMessage("");
         }
      }
      /// <summary>
      /// Same write-back rule, into KRST. The write raises eventUpdate_KRST, which redoes the
      /// option lookup while handlers are attached.
      /// </summary>
      void EdittableAMNKaSTra_KRST_Validated(object sender, System.EventArgs e)
      {
         if (executionControl.BindControls && EdittableAMNKaSTra_KRST.Enabled && !EdittableAMNKaSTra_KRST.ReadOnly && EdittableAMNKaSTra_KRST.IsUserModified)
         {
            tableAMNKaSTra.KRST = (long)EdittableAMNKaSTra_KRST.Value;
         }
         executionControl.PreviousControl = (Control)EdittableAMNKaSTra_KRST;
         executionControl.CurrentControl = ActiveControl;
         executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
      }
      /// <summary>
      /// Same enter handling as for SyZak.
      /// </summary>
      void EdittableAMNKaSTra_NrInw_Enter(object sender, System.EventArgs e)
      {
         executionControl.CurrentControl = (Control)sender;
         if (executionControl.HasControlChanged())
         {
            /* default branch */ FormStack.Stack.MainHandlers.SetStatusMessage("");
         }
      }
      /// <summary>
      /// Writes the text rather than a number. The change raises eventUpdate_NrInw, which reloads
      /// both lookup rows.
      /// </summary>
      void EdittableAMNKaSTra_NrInw_Validated(object sender, System.EventArgs e)
      {
         if (executionControl.BindControls && EdittableAMNKaSTra_NrInw.Enabled && !EdittableAMNKaSTra_NrInw.ReadOnly && EdittableAMNKaSTra_NrInw.IsUserModified)
         {
            tableAMNKaSTra.NrInw = EdittableAMNKaSTra_NrInw.Text;
         }
         executionControl.PreviousControl = (Control)EdittableAMNKaSTra_NrInw;
         executionControl.CurrentControl = ActiveControl;
         executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
      }
      /// <summary>
      /// Runs the flow when focus leaves the record-start park control. The check on
      /// PreviousControl keeps it from running twice for the same exit.
      /// </summary>
      void recordInitControl_Validated(object sender, System.EventArgs e)
      {
         if (executionControl.PreviousControl != sender)
         {
            executionControl.PreviousControl = (Control)sender;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
         }
      }
      void recordFinalizeControl_Enter(object sender, System.EventArgs e)
      {

      }
      /// <summary>
      /// Form-level key hook. Keys that the keyboard layer says to ignore go straight to the base
      /// class; others are recorded and passed through ProcessKeys, and a true result means they
      /// are consumed.
      /// </summary>
      protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
      {
         if (Keyboard.IgnoreNextKey(keyData))
            return base.ProcessCmdKey(ref msg, keyData);
         Keyboard.KeyPress(keyData);
         if (ProcessKeys(false))
            return true;
         return base.ProcessCmdKey(ref msg, keyData);
      }
      /// <summary>
      /// Disposes the components container, if it exists, before the base form.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         if (disposing && components != null)
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }
      /// <summary>
      /// Creates the five labelled editors in one row, each read-only with a range or mask, and two
      /// park controls placed off-screen at tab indices 0 and 52 so they bracket the editors'
      /// indices 3 to 7. The form uses KeyPreview so the form-level key handling also sees keys
      /// meant for the editors.
      /// </summary>
      void InitializeComponent()
      {
         this.Label_Zakl_ = new KMPRuntime.UI.WideLabel();
         this.EdittableAMNKaSTra_SyZak = new KMPRuntime.UI.NumberEditor();
         this.Label_Stan_ = new KMPRuntime.UI.WideLabel();
         this.EdittableAMNKaSTra_SyStan = new KMPRuntime.UI.NumberEditor();
         this.Label_Mat_odp_ = new KMPRuntime.UI.WideLabel();
         this.EdittableAMNKaSTra_SyMod = new KMPRuntime.UI.NumberEditor();
         this.Label_KRST = new KMPRuntime.UI.WideLabel();
         this.EdittableAMNKaSTra_KRST = new KMPRuntime.UI.NumberEditor();
         this.Label_Nr_inw_ = new KMPRuntime.UI.WideLabel();
         this.EdittableAMNKaSTra_NrInw = new KMPRuntime.UI.TextEditor();
         this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
         this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
         this.SuspendLayout();
         // 
         // Label_Zakl_
         // 
         this.Label_Zakl_.AllowBreak = true;
         this.Label_Zakl_.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.Label_Zakl_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
         this.Label_Zakl_.ForeColor = System.Drawing.SystemColors.WindowText;
         this.Label_Zakl_.Location = new System.Drawing.Point(10, 13);
         this.Label_Zakl_.Name = "Label_Zakl_";
         this.Label_Zakl_.Size = new System.Drawing.Size(34, 13);
         this.Label_Zakl_.TabIndex = 0;
         this.Label_Zakl_.TabStop = false;
         this.Label_Zakl_.Text = " Zakł.";
         // 
         // EdittableAMNKaSTra_SyZak
         // 
         this.EdittableAMNKaSTra_SyZak.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.EdittableAMNKaSTra_SyZak.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
         this.EdittableAMNKaSTra_SyZak.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
         this.EdittableAMNKaSTra_SyZak.ForeColor = System.Drawing.SystemColors.WindowText;
         this.EdittableAMNKaSTra_SyZak.HasPadding = true;
         this.EdittableAMNKaSTra_SyZak.Location = new System.Drawing.Point(45, 13);
         this.EdittableAMNKaSTra_SyZak.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
         this.EdittableAMNKaSTra_SyZak.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
         this.EdittableAMNKaSTra_SyZak.Name = "EdittableAMNKaSTra_SyZak";
         this.EdittableAMNKaSTra_SyZak.ReadOnly = true;
         this.EdittableAMNKaSTra_SyZak.Size = new System.Drawing.Size(28, 15);
         this.EdittableAMNKaSTra_SyZak.TabIndex = 5;
         this.EdittableAMNKaSTra_SyZak.TabStop = true;
         this.EdittableAMNKaSTra_SyZak.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.EdittableAMNKaSTra_SyZak.Enter += new System.EventHandler(this.EdittableAMNKaSTra_SyZak_Enter);
         this.EdittableAMNKaSTra_SyZak.Validated += new System.EventHandler(this.EdittableAMNKaSTra_SyZak_Validated);
         // 
         // Label_Stan_
         // 
         this.Label_Stan_.AllowBreak = true;
         this.Label_Stan_.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.Label_Stan_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
         this.Label_Stan_.ForeColor = System.Drawing.SystemColors.WindowText;
         this.Label_Stan_.Location = new System.Drawing.Point(95, 13);
         this.Label_Stan_.Name = "Label_Stan_";
         this.Label_Stan_.Size = new System.Drawing.Size(32, 13);
         this.Label_Stan_.TabIndex = 0;
         this.Label_Stan_.TabStop = false;
         this.Label_Stan_.Text = " Stan.";
         // 
         // EdittableAMNKaSTra_SyStan
         // 
         this.EdittableAMNKaSTra_SyStan.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.EdittableAMNKaSTra_SyStan.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
         this.EdittableAMNKaSTra_SyStan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
         this.EdittableAMNKaSTra_SyStan.ForeColor = System.Drawing.SystemColors.WindowText;
         this.EdittableAMNKaSTra_SyStan.HasPadding = true;
         this.EdittableAMNKaSTra_SyStan.Location = new System.Drawing.Point(130, 13);
         this.EdittableAMNKaSTra_SyStan.Maximum = new decimal(new int[] { 9999999, 0, 0, 0 });
         this.EdittableAMNKaSTra_SyStan.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
         this.EdittableAMNKaSTra_SyStan.Name = "EdittableAMNKaSTra_SyStan";
         this.EdittableAMNKaSTra_SyStan.ReadOnly = true;
         this.EdittableAMNKaSTra_SyStan.Size = new System.Drawing.Size(56, 15);
         this.EdittableAMNKaSTra_SyStan.TabIndex = 6;
         this.EdittableAMNKaSTra_SyStan.TabStop = true;
         this.EdittableAMNKaSTra_SyStan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.EdittableAMNKaSTra_SyStan.Enter += new System.EventHandler(this.EdittableAMNKaSTra_SyStan_Enter);
         this.EdittableAMNKaSTra_SyStan.Validated += new System.EventHandler(this.EdittableAMNKaSTra_SyStan_Validated);
         // 
         // Label_Mat_odp_
         // 
         this.Label_Mat_odp_.AllowBreak = true;
         this.Label_Mat_odp_.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.Label_Mat_odp_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
         this.Label_Mat_odp_.ForeColor = System.Drawing.SystemColors.WindowText;
         this.Label_Mat_odp_.Location = new System.Drawing.Point(205, 13);
         this.Label_Mat_odp_.Name = "Label_Mat_odp_";
         this.Label_Mat_odp_.Size = new System.Drawing.Size(50, 13);
         this.Label_Mat_odp_.TabIndex = 0;
         this.Label_Mat_odp_.TabStop = false;
         this.Label_Mat_odp_.Text = " Mat.odp.";
         // 
         // EdittableAMNKaSTra_SyMod
         // 
         this.EdittableAMNKaSTra_SyMod.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.EdittableAMNKaSTra_SyMod.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
         this.EdittableAMNKaSTra_SyMod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
         this.EdittableAMNKaSTra_SyMod.ForeColor = System.Drawing.SystemColors.WindowText;
         this.EdittableAMNKaSTra_SyMod.HasPadding = true;
         this.EdittableAMNKaSTra_SyMod.Location = new System.Drawing.Point(255, 13);
         this.EdittableAMNKaSTra_SyMod.Maximum = new decimal(new int[] { 9999999, 0, 0, 0 });
         this.EdittableAMNKaSTra_SyMod.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
         this.EdittableAMNKaSTra_SyMod.Name = "EdittableAMNKaSTra_SyMod";
         this.EdittableAMNKaSTra_SyMod.ReadOnly = true;
         this.EdittableAMNKaSTra_SyMod.Size = new System.Drawing.Size(56, 15);
         this.EdittableAMNKaSTra_SyMod.TabIndex = 7;
         this.EdittableAMNKaSTra_SyMod.TabStop = true;
         this.EdittableAMNKaSTra_SyMod.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.EdittableAMNKaSTra_SyMod.Enter += new System.EventHandler(this.EdittableAMNKaSTra_SyMod_Enter);
         this.EdittableAMNKaSTra_SyMod.Validated += new System.EventHandler(this.EdittableAMNKaSTra_SyMod_Validated);
         // 
         // Label_KRST
         // 
         this.Label_KRST.AllowBreak = true;
         this.Label_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.Label_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
         this.Label_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
         this.Label_KRST.Location = new System.Drawing.Point(335, 13);
         this.Label_KRST.Name = "Label_KRST";
         this.Label_KRST.Size = new System.Drawing.Size(32, 13);
         this.Label_KRST.TabIndex = 0;
         this.Label_KRST.TabStop = false;
         this.Label_KRST.Text = " KRŚT";
         // 
         // EdittableAMNKaSTra_KRST
         // 
         this.EdittableAMNKaSTra_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.EdittableAMNKaSTra_KRST.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
         this.EdittableAMNKaSTra_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
         this.EdittableAMNKaSTra_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
         this.EdittableAMNKaSTra_KRST.Location = new System.Drawing.Point(375, 13);
         this.EdittableAMNKaSTra_KRST.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
         this.EdittableAMNKaSTra_KRST.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
         this.EdittableAMNKaSTra_KRST.Name = "EdittableAMNKaSTra_KRST";
         this.EdittableAMNKaSTra_KRST.ReadOnly = true;
         this.EdittableAMNKaSTra_KRST.Size = new System.Drawing.Size(28, 15);
         this.EdittableAMNKaSTra_KRST.TabIndex = 3;
         this.EdittableAMNKaSTra_KRST.TabStop = true;
         this.EdittableAMNKaSTra_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.EdittableAMNKaSTra_KRST.Enter += new System.EventHandler(this.EdittableAMNKaSTra_KRST_Enter);
         this.EdittableAMNKaSTra_KRST.Validated += new System.EventHandler(this.EdittableAMNKaSTra_KRST_Validated);
         // 
         // Label_Nr_inw_
         // 
         this.Label_Nr_inw_.AllowBreak = true;
         this.Label_Nr_inw_.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.Label_Nr_inw_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
         this.Label_Nr_inw_.ForeColor = System.Drawing.SystemColors.WindowText;
         this.Label_Nr_inw_.Location = new System.Drawing.Point(425, 13);
         this.Label_Nr_inw_.Name = "Label_Nr_inw_";
         this.Label_Nr_inw_.Size = new System.Drawing.Size(41, 13);
         this.Label_Nr_inw_.TabIndex = 0;
         this.Label_Nr_inw_.TabStop = false;
         this.Label_Nr_inw_.Text = " Nr inw.";
         // 
         // EdittableAMNKaSTra_NrInw
         // 
         this.EdittableAMNKaSTra_NrInw.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.EdittableAMNKaSTra_NrInw.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
         this.EdittableAMNKaSTra_NrInw.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
         this.EdittableAMNKaSTra_NrInw.ForeColor = System.Drawing.SystemColors.WindowText;
         this.EdittableAMNKaSTra_NrInw.Location = new System.Drawing.Point(465, 13);
         this.EdittableAMNKaSTra_NrInw.Mask = "UUUUUUUUUUUU";
         this.EdittableAMNKaSTra_NrInw.Name = "EdittableAMNKaSTra_NrInw";
         this.EdittableAMNKaSTra_NrInw.ReadOnly = true;
         this.EdittableAMNKaSTra_NrInw.Size = new System.Drawing.Size(91, 15);
         this.EdittableAMNKaSTra_NrInw.TabIndex = 4;
         this.EdittableAMNKaSTra_NrInw.TabStop = true;
         this.EdittableAMNKaSTra_NrInw.Enter += new System.EventHandler(this.EdittableAMNKaSTra_NrInw_Enter);
         this.EdittableAMNKaSTra_NrInw.Validated += new System.EventHandler(this.EdittableAMNKaSTra_NrInw_Validated);
         // 
         // recordFinalizeControl
         // 
         this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
         this.recordFinalizeControl.Name = "recordFinalizeControl";
         this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
         this.recordFinalizeControl.TabIndex = 52;
         this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
         // 
         // recordInitControl
         // 
         this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
         this.recordInitControl.Name = "recordInitControl";
         this.recordInitControl.Size = new System.Drawing.Size(10, 20);
         this.recordInitControl.TabIndex = 0;
         // 
         // ROB
         // 
         this.AutoScroll = true;
         this.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.ClientSize = new System.Drawing.Size(576, 37);
         this.Controls.Add(this.EdittableAMNKaSTra_NrInw);
         this.Controls.Add(this.Label_Nr_inw_);
         this.Controls.Add(this.EdittableAMNKaSTra_KRST);
         this.Controls.Add(this.Label_KRST);
         this.Controls.Add(this.EdittableAMNKaSTra_SyMod);
         this.Controls.Add(this.Label_Mat_odp_);
         this.Controls.Add(this.EdittableAMNKaSTra_SyStan);
         this.Controls.Add(this.Label_Stan_);
         this.Controls.Add(this.EdittableAMNKaSTra_SyZak);
         this.Controls.Add(this.Label_Zakl_);
         this.Controls.Add(this.recordFinalizeControl);
         this.Controls.Add(this.recordInitControl);
         this.ForeColor = System.Drawing.SystemColors.WindowText;
         this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
         this.KeyPreview = true;
         this.Location = new System.Drawing.Point(45, 299);
         this.MaximizeBox = false;
         this.MinimizeBox = false;
         this.MinimumSize = new System.Drawing.Size(1, 1);
         this.Name = "ROB";
         this.ShowInTaskbar = false;
         this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
         this.Text = "DRUKUJE";
         this.Click += new System.EventHandler(this.ROB_Click);
         this.Shown += new System.EventHandler(this.ROB_Shown);
         this.ResumeLayout(false);
         this.PerformLayout();
      }
   }
}
