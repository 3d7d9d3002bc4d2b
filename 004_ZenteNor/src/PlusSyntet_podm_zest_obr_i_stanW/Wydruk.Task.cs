/*
 * Prints the asset statement record by record, with a subtotal block per plant and a grand total
 * at the end. InitializeForm drives the run: TaskInitialize writes the header and centres the
 * title, InitDatabase queries the asset table with the owner's ranges, and the loop reads each
 * row, closing one plant and opening the next when SyZak changes. Every report line is appended to
 * the output engine held by Selekcja. Page position is kept in the owner's v_NR_Lini, which each
 * block checks against the page length before writing. Terminate writes the final totals or the
 * break notice through TaskFinalize, stops every child and detaches the change handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using KMPRuntime;
using KMPRuntime.Attribute;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.UI;
using System.Drawing;
using System.Windows.Forms;
using ZenteNor.Main_Program;
using ZenteNor.PlusSyntet_podm_zest_obr_i_stanW;
using RalsaDex;
using Keyboard = KMPRuntime.Lang.Keyboard;

namespace ZenteNor {
  namespace PlusSyntet_podm_zest_obr_i_stanW {
    /// <summary>
    /// A form that shows the current record's plant, SyStan, KRST and NrInw while its
    /// InitializeForm loop writes the report; parent is Selekcja, and parent.parent is the owner
    /// program with the ranges and page state.
    /// </summary>
    public class Wydruk : Form {
      public ExecutionControl executionControl;
      public FieldStack reflect;
      [ParentProgram(false, true)]
      public Selekcja parent;
      /// <summary>
      /// Query result over the asset table. It is null until InitDatabase, stays null when
      /// GetSource returns null, and is cleared in Terminate. DataInitialize reads rows from it by
      /// number.
      /// </summary>
      public KMPRuntime.Database.DataEngine DataSourcetableAMNKaSTra;
      /// <summary>
      /// Report line objects are built in Run and set to null both in Terminate and at the end of
      /// InitializeForm.
      /// </summary>
      private Report_Wydruk_Naglowek_STR_pelny_szeroki_20 textDataWydruk_Naglowek_STR_pelny_szeroki_20;
      private Report_Wydruk_Naglowek_STR_pelny_waski_16 textDataWydruk_Naglowek_STR_pelny_waski_16;
      private Report_Wydruk_Koniec_STR_25 textDataWydruk_Koniec_STR_25;
      private Report_Wydruk_Naglowek_STR_krot_szeroki_20 textDataWydruk_Naglowek_STR_krot_szeroki_20;
      private Report_Wydruk_Naglowek_STR_krot_waski_16 textDataWydruk_Naglowek_STR_krot_waski_16;
      private Report_Wydruk_Kreska__4 textDataWydruk_Kreska__4;
      private Report_Wydruk_Kreska__5 textDataWydruk_Kreska__5;
      /// <summary>
      /// Child tasks and programs; each non-null one is terminated, closed and given keys in the
      /// same fixed order by Terminate, CloseForm and ProcessKeys.
      /// </summary>
      public LQ_SZakl TaskLQ_SZakl;
      public Opcje_wydruku TaskOpcje_wydruku;
      public Pocz_STRONY TaskPocz_STRONY;
      public Ogolem TaskOgolem;
      public Suma TaskSuma;
      public ZenteNor.AllPrograms.IPlusiNaglowek_wydruku_WYDRUK ProgPlusiNaglowek_wydruku_WYDRUK;
      public ZenteNor.AllPrograms.IPlusCentruj_tekst_PROC ProgPlusCentruj_tekst_PROC;
      public ZenteNor.AllPrograms.IPlusStopka_wydruku_ZENREREX ProgPlusStopka_wydruku_ZENREREX;
      public ZenteNor.AllPrograms.IiTN_decyzja ProgiTN_decyzja;
      private IContainer components;
      /// <summary>
      /// Read-only editors for the current record; BindControls fills them and the Validated
      /// handlers write user edits back to tableAMNKaSTra.
      /// </summary>
      public WideLabel Label_Zakl_;
      public NumberEditor EdittableAMNKaSTra_SyZak;
      public WideLabel Label_Stan_;
      public NumberEditor EdittableAMNKaSTra_SyStan;
      public WideLabel Label_KRST;
      public NumberEditor EdittableAMNKaSTra_KRST;
      public WideLabel Label_Nr_inw_;
      public TextEditor EdittableAMNKaSTra_NrInw;
      /// <summary>
      /// Off-screen focus markers: recordInitControl (tab index 0) is the record start and
      /// recordFinalizeControl (tab index 127) the record end that PerformGUI reacts to.
      /// </summary>
      public CursorParkControl recordInitControl;
      public CursorParkControl recordFinalizeControl;
      /// <summary>
      /// Buffer for the current asset row; DataInitialize fills it from the query, and its change
      /// events drive the derived amounts below.
      /// </summary>
      public TableAMNKaSTra tableAMNKaSTra = new TableAMNKaSTra();
      /// <summary>
      /// Per-record derived values: UmBiez+UmKor, gross, accumulated depreciation, net and the
      /// depreciation percentage, recomputed from the table's MM amounts whenever one of them
      /// changes.
      /// </summary>
      private DataS_Kwota data_v_UmBiezPlusUmKor = new DataS_Kwota();
      private DataS_Kwota data_v_Brutto = new DataS_Kwota();
      private DataS_Kwota data_v_UmNarast = new DataS_Kwota();
      private DataS_Kwota data_v_Netto = new DataS_Kwota();
      private DataS_Procent data_v_Umorzenia = new DataS_Procent();
      private DataS_Kwota data_v_UmBiezZaOkres = new DataS_Kwota();
      private DataS_Kwota data_v_WB_BZ = new DataS_Kwota();
      private DataS_Kwota data_v_Um_BZ = new DataS_Kwota();
      /// <summary>
      /// Set through the v_Kontrola properties; this class only registers them, resets their dirty
      /// flags and rebinds when they change.
      /// </summary>
      private DataS_Kwota data_v_Kontrola_1 = new DataS_Kwota();
      private DataS_Kwota data_v_Kontrola_2 = new DataS_Kwota();
      private DataSY_zakladu_Z data_vs_Zaklad = new DataSY_zakladu_Z();
      private DataSY_zakladu_Z data_v_SyZak = new DataSY_zakladu_Z();
      private Datanazwa_1 data_v_NaZak = new Datanazwa_1();
      private DataGrZakl data_v_GrZak = new DataGrZakl();
      /// <summary>
      /// Per-plant totals, grouped as WNP, ST and both together. ChangeInitialize_field_SyZakPREFIX
      /// zeroes them when a plant starts, and ChangeFinalize_field_SyZakSUFIX turns UmNarast and
      /// Brutto into the percentages. In this class they are only reset and used for these
      /// percentages, not added up.
      /// </summary>
      private DataS_Kwota data_v_ZAK_WNP_WP_BO = new DataS_Kwota();
      private DataS_Kwota data_v_ZAK_WNP_Um_BO = new DataS_Kwota();
      private DataS_Kwota data_v_ZAK_WNP_WP_Milaro = new DataS_Kwota();
      private DataS_Kwota data_v_ZAK_WNP_Um_Milaro = new DataS_Kwota();
      private DataS_Kwota data_v_ZAK_WNP_WP_Roz = new DataS_Kwota();
      private DataS_Kwota data_v_ZAK_WNP_Um_Roz = new DataS_Kwota();
      private DataS_Kwota data_v_ZAK_WNP_UmBiez = new DataS_Kwota();
      private DataS_Kwota data_v_ZAK_WNP_Brutto = new DataS_Kwota();
      private DataS_Kwota data_v_ZAK_WNP_UmNarast = new DataS_Kwota();
      private DataS_Kwota data_v_ZAK_WNP_Netto = new DataS_Kwota();
      private DataS_Procent data_v_ZAK_WNP_Um = new DataS_Procent();
      private DataS_Kwota data_v_ZAK_ST_WP_BO = new DataS_Kwota();
      private DataS_Kwota data_v_ZAK_ST_Um_BO = new DataS_Kwota();
      private DataS_Kwota data_v_ZAK_ST_WP_Milaro = new DataS_Kwota();
      private DataS_Kwota data_v_ZAK_ST_Um_Milaro = new DataS_Kwota();
      private DataS_Kwota data_v_ZAK_ST_WP_Roz = new DataS_Kwota();
      private DataS_Kwota data_v_ZAK_ST_Um_Roz = new DataS_Kwota();
      private DataS_Kwota data_v_ZAK_ST_UmBiez = new DataS_Kwota();
      private DataS_Kwota data_v_ZAK_ST_Brutto = new DataS_Kwota();
      private DataS_Kwota data_v_ZAK_ST_UmNarast = new DataS_Kwota();
      private DataS_Kwota data_v_ZAK_ST_Netto = new DataS_Kwota();
      private DataS_Procent data_v_ZAK_ST_Um = new DataS_Procent();
      private DataS_Kwota data_v_ZAK_WP_BO = new DataS_Kwota();
      private DataS_Kwota data_v_ZAK_Um_BO = new DataS_Kwota();
      private DataS_Kwota data_v_ZAK_WP_Milaro = new DataS_Kwota();
      private DataS_Kwota data_v_ZAK_Um_Milaro = new DataS_Kwota();
      private DataS_Kwota data_v_ZAK_WP_Roz = new DataS_Kwota();
      private DataS_Kwota data_v_ZAK_Um_Roz = new DataS_Kwota();
      private DataS_Kwota data_v_ZAK_UmBiez = new DataS_Kwota();
      private DataS_Kwota data_v_ZAK_Brutto = new DataS_Kwota();
      private DataS_Kwota data_v_ZAK_UmNarast = new DataS_Kwota();
      private DataS_Kwota data_v_ZAK_Netto = new DataS_Kwota();
      private DataS_Procent data_v_ZAK_Um = new DataS_Procent();
      /// <summary>
      /// Grand totals in the same WNP, ST and both grouping. TaskFinalize derives their percentages
      /// before Ogolem prints them with "O".
      /// </summary>
      private DataS_Kwota data_v_OG_WNP_WP_BO = new DataS_Kwota();
      private DataS_Kwota data_v_OG_WNP_Um_BO = new DataS_Kwota();
      private DataS_Kwota data_v_OG_WNP_WP_Milaro = new DataS_Kwota();
      private DataS_Kwota data_v_OG_WNP_Um_Milaro = new DataS_Kwota();
      private DataS_Kwota data_v_OG_WNP_WP_Roz = new DataS_Kwota();
      private DataS_Kwota data_v_OG_WNP_Um_Roz = new DataS_Kwota();
      private DataS_Kwota data_v_OG_WNP_UmBiez = new DataS_Kwota();
      private DataS_Kwota data_v_OG_WNP_Brutto = new DataS_Kwota();
      private DataS_Kwota data_v_OG_WNP_UmNarast = new DataS_Kwota();
      private DataS_Kwota data_v_OG_WNP_Netto = new DataS_Kwota();
      private DataS_Procent data_v_OG_WNP_Um = new DataS_Procent();
      private DataS_Kwota data_v_OG_ST_WP_BO = new DataS_Kwota();
      private DataS_Kwota data_v_OG_ST_Um_BO = new DataS_Kwota();
      private DataS_Kwota data_v_OG_ST_WP_Milaro = new DataS_Kwota();
      private DataS_Kwota data_v_OG_ST_Um_Milaro = new DataS_Kwota();
      private DataS_Kwota data_v_OG_ST_WP_Roz = new DataS_Kwota();
      private DataS_Kwota data_v_OG_ST_Um_Roz = new DataS_Kwota();
      private DataS_Kwota data_v_OG_ST_UmBiez = new DataS_Kwota();
      private DataS_Kwota data_v_OG_ST_Brutto = new DataS_Kwota();
      private DataS_Kwota data_v_OG_ST_UmNarast = new DataS_Kwota();
      private DataS_Kwota data_v_OG_ST_Netto = new DataS_Kwota();
      private DataS_Procent data_v_OG_ST_Um = new DataS_Procent();
      private DataS_Kwota data_v_OG_WP_BO = new DataS_Kwota();
      private DataS_Kwota data_v_OG_Um_BO = new DataS_Kwota();
      private DataS_Kwota data_v_OG_WP_Milaro = new DataS_Kwota();
      private DataS_Kwota data_v_OG_Um_Milaro = new DataS_Kwota();
      private DataS_Kwota data_v_OG_WP_Roz = new DataS_Kwota();
      private DataS_Kwota data_v_OG_Um_Roz = new DataS_Kwota();
      private DataS_Kwota data_v_OG_UmBiez = new DataS_Kwota();
      private DataS_Kwota data_v_OG_Brutto = new DataS_Kwota();
      private DataS_Kwota data_v_OG_UmNarast = new DataS_Kwota();
      private DataS_Kwota data_v_OG_Netto = new DataS_Kwota();
      private DataS_Procent data_v_OG_Um = new DataS_Procent();
      /// <summary>
      /// The parameterless constructor leaves parent null; any method that reaches parent.parent
      /// then needs parent to be set first.
      /// </summary>
      public Wydruk() {
        InitializeComponent();
        RegisterFields();
      }
      
      /// <summary>
      /// Controls are built before RegisterFields, so reflect exists before Run attaches handlers.
      /// </summary>
      public Wydruk(Selekcja parentControl) {
        InitializeComponent();
        parent = parentControl;
        RegisterFields();
      }
      
      /// <summary>
      /// Read-only access to the per-record derived amounts. The designer attribute keeps these
      /// properties out of form serialization; callers change the value inside, not the object.
      /// </summary>
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataS_Kwota v_UmBiezPlusUmKor {
        get { return data_v_UmBiezPlusUmKor; }
      }

      
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataS_Kwota v_Brutto {
        get { return data_v_Brutto; }
      }

      
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataS_Kwota v_UmNarast {
        get { return data_v_UmNarast; }
      }

      
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataS_Kwota v_Netto {
        get { return data_v_Netto; }
      }

      
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataS_Procent v_Umorzenia {
        get { return data_v_Umorzenia; }
      }

      
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataS_Kwota v_UmBiezZaOkres {
        get { return data_v_UmBiezZaOkres; }
      }

      
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataS_Kwota v_WB_BZ {
        get { return data_v_WB_BZ; }
      }

      
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataS_Kwota v_Um_BZ {
        get { return data_v_Um_BZ; }
      }

      
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataS_Kwota v_Kontrola_1 {
        get { return data_v_Kontrola_1; }
      }

      
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataS_Kwota v_Kontrola_2 {
        get { return data_v_Kontrola_2; }
      }

      
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataSY_zakladu_Z vs_Zaklad {
        get { return data_vs_Zaklad; }
      }

      
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataSY_zakladu_Z v_SyZak {
        get { return data_v_SyZak; }
      }

      
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual Datanazwa_1 v_NaZak {
        get { return data_v_NaZak; }
      }

      
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataGrZakl v_GrZak {
        get { return data_v_GrZak; }
      }

      
      /// <summary>
      /// Per-plant totals exposed through the form, so code holding the Wydruk can read and add to
      /// them.
      /// </summary>
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataS_Kwota v_ZAK_WNP_WP_BO {
        get { return data_v_ZAK_WNP_WP_BO; }
      }

      
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataS_Kwota v_ZAK_WNP_Um_BO {
        get { return data_v_ZAK_WNP_Um_BO; }
      }

      
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataS_Kwota v_ZAK_WNP_WP_Milaro {
        get { return data_v_ZAK_WNP_WP_Milaro; }
      }

      
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataS_Kwota v_ZAK_WNP_Um_Milaro {
        get { return data_v_ZAK_WNP_Um_Milaro; }
      }

      
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataS_Kwota v_ZAK_WNP_WP_Roz {
        get { return data_v_ZAK_WNP_WP_Roz; }
      }

      
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataS_Kwota v_ZAK_WNP_Um_Roz {
        get { return data_v_ZAK_WNP_Um_Roz; }
      }

      
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataS_Kwota v_ZAK_WNP_UmBiez {
        get { return data_v_ZAK_WNP_UmBiez; }
      }

      
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataS_Kwota v_ZAK_WNP_Brutto {
        get { return data_v_ZAK_WNP_Brutto; }
      }

      
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataS_Kwota v_ZAK_WNP_UmNarast {
        get { return data_v_ZAK_WNP_UmNarast; }
      }

      
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataS_Kwota v_ZAK_WNP_Netto {
        get { return data_v_ZAK_WNP_Netto; }
      }

      
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataS_Procent v_ZAK_WNP_Um {
        get { return data_v_ZAK_WNP_Um; }
      }

      
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataS_Kwota v_ZAK_ST_WP_BO {
        get { return data_v_ZAK_ST_WP_BO; }
      }

      
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataS_Kwota v_ZAK_ST_Um_BO {
        get { return data_v_ZAK_ST_Um_BO; }
      }

      
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataS_Kwota v_ZAK_ST_WP_Milaro {
        get { return data_v_ZAK_ST_WP_Milaro; }
      }

      
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataS_Kwota v_ZAK_ST_Um_Milaro {
        get { return data_v_ZAK_ST_Um_Milaro; }
      }

      
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataS_Kwota v_ZAK_ST_WP_Roz {
        get { return data_v_ZAK_ST_WP_Roz; }
      }

      
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataS_Kwota v_ZAK_ST_Um_Roz {
        get { return data_v_ZAK_ST_Um_Roz; }
      }

      
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataS_Kwota v_ZAK_ST_UmBiez {
        get { return data_v_ZAK_ST_UmBiez; }
      }

      
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataS_Kwota v_ZAK_ST_Brutto {
        get { return data_v_ZAK_ST_Brutto; }
      }

      
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataS_Kwota v_ZAK_ST_UmNarast {
        get { return data_v_ZAK_ST_UmNarast; }
      }

      
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataS_Kwota v_ZAK_ST_Netto {
        get { return data_v_ZAK_ST_Netto; }
      }

      
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataS_Procent v_ZAK_ST_Um {
        get { return data_v_ZAK_ST_Um; }
      }

      
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataS_Kwota v_ZAK_WP_BO {
        get { return data_v_ZAK_WP_BO; }
      }

      
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataS_Kwota v_ZAK_Um_BO {
        get { return data_v_ZAK_Um_BO; }
      }

      
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataS_Kwota v_ZAK_WP_Milaro {
        get { return data_v_ZAK_WP_Milaro; }
      }

      
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataS_Kwota v_ZAK_Um_Milaro {
        get { return data_v_ZAK_Um_Milaro; }
      }

      
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataS_Kwota v_ZAK_WP_Roz {
        get { return data_v_ZAK_WP_Roz; }
      }

      
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataS_Kwota v_ZAK_Um_Roz {
        get { return data_v_ZAK_Um_Roz; }
      }

      
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataS_Kwota v_ZAK_UmBiez {
        get { return data_v_ZAK_UmBiez; }
      }

      
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataS_Kwota v_ZAK_Brutto {
        get { return data_v_ZAK_Brutto; }
      }

      
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataS_Kwota v_ZAK_UmNarast {
        get { return data_v_ZAK_UmNarast; }
      }

      
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataS_Kwota v_ZAK_Netto {
        get { return data_v_ZAK_Netto; }
      }

      
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataS_Procent v_ZAK_Um {
        get { return data_v_ZAK_Um; }
      }

      
      /// <summary>
      /// Grand totals exposed the same way; TaskFinalize reads UmNarast and Brutto from here for
      /// each percentage.
      /// </summary>
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataS_Kwota v_OG_WNP_WP_BO {
        get { return data_v_OG_WNP_WP_BO; }
      }

      
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataS_Kwota v_OG_WNP_Um_BO {
        get { return data_v_OG_WNP_Um_BO; }
      }

      
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataS_Kwota v_OG_WNP_WP_Milaro {
        get { return data_v_OG_WNP_WP_Milaro; }
      }

      
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataS_Kwota v_OG_WNP_Um_Milaro {
        get { return data_v_OG_WNP_Um_Milaro; }
      }

      
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataS_Kwota v_OG_WNP_WP_Roz {
        get { return data_v_OG_WNP_WP_Roz; }
      }

      
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataS_Kwota v_OG_WNP_Um_Roz {
        get { return data_v_OG_WNP_Um_Roz; }
      }

      
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataS_Kwota v_OG_WNP_UmBiez {
        get { return data_v_OG_WNP_UmBiez; }
      }

      
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataS_Kwota v_OG_WNP_Brutto {
        get { return data_v_OG_WNP_Brutto; }
      }

      
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataS_Kwota v_OG_WNP_UmNarast {
        get { return data_v_OG_WNP_UmNarast; }
      }

      
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataS_Kwota v_OG_WNP_Netto {
        get { return data_v_OG_WNP_Netto; }
      }

      
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataS_Procent v_OG_WNP_Um {
        get { return data_v_OG_WNP_Um; }
      }

      
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataS_Kwota v_OG_ST_WP_BO {
        get { return data_v_OG_ST_WP_BO; }
      }

      
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataS_Kwota v_OG_ST_Um_BO {
        get { return data_v_OG_ST_Um_BO; }
      }

      
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataS_Kwota v_OG_ST_WP_Milaro {
        get { return data_v_OG_ST_WP_Milaro; }
      }

      
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataS_Kwota v_OG_ST_Um_Milaro {
        get { return data_v_OG_ST_Um_Milaro; }
      }

      
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataS_Kwota v_OG_ST_WP_Roz {
        get { return data_v_OG_ST_WP_Roz; }
      }

      
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataS_Kwota v_OG_ST_Um_Roz {
        get { return data_v_OG_ST_Um_Roz; }
      }

      
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataS_Kwota v_OG_ST_UmBiez {
        get { return data_v_OG_ST_UmBiez; }
      }

      
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataS_Kwota v_OG_ST_Brutto {
        get { return data_v_OG_ST_Brutto; }
      }

      
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataS_Kwota v_OG_ST_UmNarast {
        get { return data_v_OG_ST_UmNarast; }
      }

      
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataS_Kwota v_OG_ST_Netto {
        get { return data_v_OG_ST_Netto; }
      }

      
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataS_Procent v_OG_ST_Um {
        get { return data_v_OG_ST_Um; }
      }

      
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataS_Kwota v_OG_WP_BO {
        get { return data_v_OG_WP_BO; }
      }

      
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataS_Kwota v_OG_Um_BO {
        get { return data_v_OG_Um_BO; }
      }

      
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataS_Kwota v_OG_WP_Milaro {
        get { return data_v_OG_WP_Milaro; }
      }

      
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataS_Kwota v_OG_Um_Milaro {
        get { return data_v_OG_Um_Milaro; }
      }

      
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataS_Kwota v_OG_WP_Roz {
        get { return data_v_OG_WP_Roz; }
      }

      
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataS_Kwota v_OG_Um_Roz {
        get { return data_v_OG_Um_Roz; }
      }

      
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataS_Kwota v_OG_UmBiez {
        get { return data_v_OG_UmBiez; }
      }

      
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataS_Kwota v_OG_Brutto {
        get { return data_v_OG_Brutto; }
      }

      
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataS_Kwota v_OG_UmNarast {
        get { return data_v_OG_UmNarast; }
      }

      
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataS_Kwota v_OG_Netto {
        get { return data_v_OG_Netto; }
      }

      
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataS_Procent v_OG_Um {
        get { return data_v_OG_Um; }
      }

      /// <summary>
      /// Keeps vs_Zaklad equal to SyZak when SyZak changes while handlers are attached.
      /// DataInitialize sets it directly, because it reads with handlers detached.
      /// </summary>
      private void Update_SyZakTableAMNKaSTra(Object sender, EventArgs e) {
        vs_Zaklad.SY_zakladu_Z =  (int)tableAMNKaSTra.SyZak;
        BindControls();
      }

      /// <summary>
      /// Gross = WPBOMM + WPPrzychMM - WPRozOgMM. Accumulated depreciation = UmBOMM + UmPrzychMM -
      /// UmRozOgMM + UmBiezMM + UmKorMM, and net = gross - depreciation. Example: 1000+200-100 =
      /// 1100 gross; 300+50-20+40-10 = 360 depreciation; net 740; percentage 360*100/1100, about
      /// 32.73.
      /// </summary>
      private void Update_WPBOMMTableAMNKaSTra(Object sender, EventArgs e) {
        v_Brutto.S_Kwota =  tableAMNKaSTra.WPBOMM + tableAMNKaSTra.WPPrzychMM - tableAMNKaSTra.WPRozOgMM;
        v_Netto.S_Kwota =  tableAMNKaSTra.WPBOMM + tableAMNKaSTra.WPPrzychMM - tableAMNKaSTra.WPRozOgMM - (tableAMNKaSTra.UmBOMM + tableAMNKaSTra.UmPrzychMM - tableAMNKaSTra.UmRozOgMM + (tableAMNKaSTra.UmBiezMM + tableAMNKaSTra.UmKorMM));
        v_Umorzenia.S_Procent =  Numbers.div((tableAMNKaSTra.UmBOMM + tableAMNKaSTra.UmPrzychMM - tableAMNKaSTra.UmRozOgMM + (tableAMNKaSTra.UmBiezMM + tableAMNKaSTra.UmKorMM)) * 100, tableAMNKaSTra.WPBOMM + tableAMNKaSTra.WPPrzychMM - tableAMNKaSTra.WPRozOgMM);
        BindControls();
      }

      /// <summary>
      /// A depreciation input changed, so gross cannot move; only UmNarast, Netto and the
      /// percentage are recomputed.
      /// </summary>
      private void Update_UmBOMMTableAMNKaSTra(Object sender, EventArgs e) {
        v_UmNarast.S_Kwota =  tableAMNKaSTra.UmBOMM + tableAMNKaSTra.UmPrzychMM - tableAMNKaSTra.UmRozOgMM + (tableAMNKaSTra.UmBiezMM + tableAMNKaSTra.UmKorMM);
        v_Netto.S_Kwota =  tableAMNKaSTra.WPBOMM + tableAMNKaSTra.WPPrzychMM - tableAMNKaSTra.WPRozOgMM - (tableAMNKaSTra.UmBOMM + tableAMNKaSTra.UmPrzychMM - tableAMNKaSTra.UmRozOgMM + (tableAMNKaSTra.UmBiezMM + tableAMNKaSTra.UmKorMM));
        v_Umorzenia.S_Procent =  Numbers.div((tableAMNKaSTra.UmBOMM + tableAMNKaSTra.UmPrzychMM - tableAMNKaSTra.UmRozOgMM + (tableAMNKaSTra.UmBiezMM + tableAMNKaSTra.UmKorMM)) * 100, tableAMNKaSTra.WPBOMM + tableAMNKaSTra.WPPrzychMM - tableAMNKaSTra.WPRozOgMM);
        BindControls();
      }

      /// <summary>
      /// Same recomputation as for WPBOMM, because WPPrzychMM also feeds gross, net and the
      /// percentage.
      /// </summary>
      private void Update_WPPrzychMMTableAMNKaSTra(Object sender, EventArgs e) {
        v_Brutto.S_Kwota =  tableAMNKaSTra.WPBOMM + tableAMNKaSTra.WPPrzychMM - tableAMNKaSTra.WPRozOgMM;
        v_Netto.S_Kwota =  tableAMNKaSTra.WPBOMM + tableAMNKaSTra.WPPrzychMM - tableAMNKaSTra.WPRozOgMM - (tableAMNKaSTra.UmBOMM + tableAMNKaSTra.UmPrzychMM - tableAMNKaSTra.UmRozOgMM + (tableAMNKaSTra.UmBiezMM + tableAMNKaSTra.UmKorMM));
        v_Umorzenia.S_Procent =  Numbers.div((tableAMNKaSTra.UmBOMM + tableAMNKaSTra.UmPrzychMM - tableAMNKaSTra.UmRozOgMM + (tableAMNKaSTra.UmBiezMM + tableAMNKaSTra.UmKorMM)) * 100, tableAMNKaSTra.WPBOMM + tableAMNKaSTra.WPPrzychMM - tableAMNKaSTra.WPRozOgMM);
        BindControls();
      }

      /// <summary>
      /// Same set as for UmBOMM.
      /// </summary>
      private void Update_UmPrzychMMTableAMNKaSTra(Object sender, EventArgs e) {
        v_UmNarast.S_Kwota =  tableAMNKaSTra.UmBOMM + tableAMNKaSTra.UmPrzychMM - tableAMNKaSTra.UmRozOgMM + (tableAMNKaSTra.UmBiezMM + tableAMNKaSTra.UmKorMM);
        v_Netto.S_Kwota =  tableAMNKaSTra.WPBOMM + tableAMNKaSTra.WPPrzychMM - tableAMNKaSTra.WPRozOgMM - (tableAMNKaSTra.UmBOMM + tableAMNKaSTra.UmPrzychMM - tableAMNKaSTra.UmRozOgMM + (tableAMNKaSTra.UmBiezMM + tableAMNKaSTra.UmKorMM));
        v_Umorzenia.S_Procent =  Numbers.div((tableAMNKaSTra.UmBOMM + tableAMNKaSTra.UmPrzychMM - tableAMNKaSTra.UmRozOgMM + (tableAMNKaSTra.UmBiezMM + tableAMNKaSTra.UmKorMM)) * 100, tableAMNKaSTra.WPBOMM + tableAMNKaSTra.WPPrzychMM - tableAMNKaSTra.WPRozOgMM);
        BindControls();
      }

      /// <summary>
      /// A disposal of value lowers gross, so gross, net and the percentage are all recomputed.
      /// </summary>
      private void Update_WPRozOgMMTableAMNKaSTra(Object sender, EventArgs e) {
        v_Brutto.S_Kwota =  tableAMNKaSTra.WPBOMM + tableAMNKaSTra.WPPrzychMM - tableAMNKaSTra.WPRozOgMM;
        v_Netto.S_Kwota =  tableAMNKaSTra.WPBOMM + tableAMNKaSTra.WPPrzychMM - tableAMNKaSTra.WPRozOgMM - (tableAMNKaSTra.UmBOMM + tableAMNKaSTra.UmPrzychMM - tableAMNKaSTra.UmRozOgMM + (tableAMNKaSTra.UmBiezMM + tableAMNKaSTra.UmKorMM));
        v_Umorzenia.S_Procent =  Numbers.div((tableAMNKaSTra.UmBOMM + tableAMNKaSTra.UmPrzychMM - tableAMNKaSTra.UmRozOgMM + (tableAMNKaSTra.UmBiezMM + tableAMNKaSTra.UmKorMM)) * 100, tableAMNKaSTra.WPBOMM + tableAMNKaSTra.WPPrzychMM - tableAMNKaSTra.WPRozOgMM);
        BindControls();
      }

      /// <summary>
      /// Same set as for UmBOMM; a larger UmRozOgMM lowers depreciation and raises net.
      /// </summary>
      private void Update_UmRozOgMMTableAMNKaSTra(Object sender, EventArgs e) {
        v_UmNarast.S_Kwota =  tableAMNKaSTra.UmBOMM + tableAMNKaSTra.UmPrzychMM - tableAMNKaSTra.UmRozOgMM + (tableAMNKaSTra.UmBiezMM + tableAMNKaSTra.UmKorMM);
        v_Netto.S_Kwota =  tableAMNKaSTra.WPBOMM + tableAMNKaSTra.WPPrzychMM - tableAMNKaSTra.WPRozOgMM - (tableAMNKaSTra.UmBOMM + tableAMNKaSTra.UmPrzychMM - tableAMNKaSTra.UmRozOgMM + (tableAMNKaSTra.UmBiezMM + tableAMNKaSTra.UmKorMM));
        v_Umorzenia.S_Procent =  Numbers.div((tableAMNKaSTra.UmBOMM + tableAMNKaSTra.UmPrzychMM - tableAMNKaSTra.UmRozOgMM + (tableAMNKaSTra.UmBiezMM + tableAMNKaSTra.UmKorMM)) * 100, tableAMNKaSTra.WPBOMM + tableAMNKaSTra.WPPrzychMM - tableAMNKaSTra.WPRozOgMM);
        BindControls();
      }

      /// <summary>
      /// Current and corrective depreciation also form v_UmBiezPlusUmKor, so that sum is refreshed
      /// along with depreciation, net and the percentage.
      /// </summary>
      private void Update_UmBiezMMTableAMNKaSTra(Object sender, EventArgs e) {
        v_UmBiezPlusUmKor.S_Kwota =  tableAMNKaSTra.UmBiezMM + tableAMNKaSTra.UmKorMM;
        v_UmNarast.S_Kwota =  tableAMNKaSTra.UmBOMM + tableAMNKaSTra.UmPrzychMM - tableAMNKaSTra.UmRozOgMM + (tableAMNKaSTra.UmBiezMM + tableAMNKaSTra.UmKorMM);
        v_Netto.S_Kwota =  tableAMNKaSTra.WPBOMM + tableAMNKaSTra.WPPrzychMM - tableAMNKaSTra.WPRozOgMM - (tableAMNKaSTra.UmBOMM + tableAMNKaSTra.UmPrzychMM - tableAMNKaSTra.UmRozOgMM + (tableAMNKaSTra.UmBiezMM + tableAMNKaSTra.UmKorMM));
        v_Umorzenia.S_Procent =  Numbers.div((tableAMNKaSTra.UmBOMM + tableAMNKaSTra.UmPrzychMM - tableAMNKaSTra.UmRozOgMM + (tableAMNKaSTra.UmBiezMM + tableAMNKaSTra.UmKorMM)) * 100, tableAMNKaSTra.WPBOMM + tableAMNKaSTra.WPPrzychMM - tableAMNKaSTra.WPRozOgMM);
        BindControls();
      }

      /// <summary>
      /// Mirrors the UmBiezMM handler, since both feed the same sums.
      /// </summary>
      private void Update_UmKorMMTableAMNKaSTra(Object sender, EventArgs e) {
        v_UmBiezPlusUmKor.S_Kwota =  tableAMNKaSTra.UmBiezMM + tableAMNKaSTra.UmKorMM;
        v_UmNarast.S_Kwota =  tableAMNKaSTra.UmBOMM + tableAMNKaSTra.UmPrzychMM - tableAMNKaSTra.UmRozOgMM + (tableAMNKaSTra.UmBiezMM + tableAMNKaSTra.UmKorMM);
        v_Netto.S_Kwota =  tableAMNKaSTra.WPBOMM + tableAMNKaSTra.WPPrzychMM - tableAMNKaSTra.WPRozOgMM - (tableAMNKaSTra.UmBOMM + tableAMNKaSTra.UmPrzychMM - tableAMNKaSTra.UmRozOgMM + (tableAMNKaSTra.UmBiezMM + tableAMNKaSTra.UmKorMM));
        v_Umorzenia.S_Procent =  Numbers.div((tableAMNKaSTra.UmBOMM + tableAMNKaSTra.UmPrzychMM - tableAMNKaSTra.UmRozOgMM + (tableAMNKaSTra.UmBiezMM + tableAMNKaSTra.UmKorMM)) * 100, tableAMNKaSTra.WPBOMM + tableAMNKaSTra.WPPrzychMM - tableAMNKaSTra.WPRozOgMM);
        BindControls();
      }

      /// <summary>
      /// Attaches the recompute handlers to the MM amount events and BindControls to every other
      /// field event. DataInitialize detaches all of them before reading a row and attaches them
      /// again afterward, so reading does not fire a recompute for each column.
      /// </summary>
      private void RegisterUpdateHandlers() {
        tableAMNKaSTra.eventUpdate_Rok += new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_Miesiac += new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_SyZak += new EventHandler(Update_SyZakTableAMNKaSTra);
        tableAMNKaSTra.eventUpdate_SyStan += new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_KRST += new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_DSP += new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_SyRodzWNP += new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_NrInw += new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_SyGrRoMaj += new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_SyRoMaj += new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_SyGoWy += new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_SyRodzDz += new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_SyTyp += new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_DzEkspl += new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_WskWNP += new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_SyGrWNP += new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_Nazwa += new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_StopaBil += new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_WspPodwBil += new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_LiczUmAm += new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_MetodaBil += new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_BlokadaBil += new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_Sezon += new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_WPBOMM += new EventHandler(Update_WPBOMMTableAMNKaSTra);
        tableAMNKaSTra.eventUpdate_UmBOMM += new EventHandler(Update_UmBOMMTableAMNKaSTra);
        tableAMNKaSTra.eventUpdate_WPPrzychMM += new EventHandler(Update_WPPrzychMMTableAMNKaSTra);
        tableAMNKaSTra.eventUpdate_UmPrzychMM += new EventHandler(Update_UmPrzychMMTableAMNKaSTra);
        tableAMNKaSTra.eventUpdate_WPRozOgMM += new EventHandler(Update_WPRozOgMMTableAMNKaSTra);
        tableAMNKaSTra.eventUpdate_UmRozOgMM += new EventHandler(Update_UmRozOgMMTableAMNKaSTra);
        // Changes to the derived values only rebind the form; they never trigger further
        // recomputation, so the handlers cannot loop.
        data_v_UmBiezPlusUmKor.eventUpdate_S_Kwota += new EventHandler(BindControls);
        data_v_Brutto.eventUpdate_S_Kwota += new EventHandler(BindControls);
        data_v_UmNarast.eventUpdate_S_Kwota += new EventHandler(BindControls);
        data_v_Netto.eventUpdate_S_Kwota += new EventHandler(BindControls);
        data_v_Umorzenia.eventUpdate_S_Procent += new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_UmBiezMM += new EventHandler(Update_UmBiezMMTableAMNKaSTra);
        tableAMNKaSTra.eventUpdate_UmKorMM += new EventHandler(Update_UmKorMMTableAMNKaSTra);
        tableAMNKaSTra.eventUpdate_WPBrutto += new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_UmNarast += new EventHandler(BindControls);
        data_v_UmBiezZaOkres.eventUpdate_S_Kwota += new EventHandler(BindControls);
        data_v_WB_BZ.eventUpdate_S_Kwota += new EventHandler(BindControls);
        data_v_Um_BZ.eventUpdate_S_Kwota += new EventHandler(BindControls);
        data_v_Kontrola_1.eventUpdate_S_Kwota += new EventHandler(BindControls);
        data_v_Kontrola_2.eventUpdate_S_Kwota += new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_WskRozchCa += new EventHandler(BindControls);
        data_vs_Zaklad.eventUpdate_SY_zakladu_Z += new EventHandler(BindControls);
        data_v_SyZak.eventUpdate_SY_zakladu_Z += new EventHandler(BindControls);
        data_v_NaZak.eventUpdate_nazwa_1 += new EventHandler(BindControls);
        data_v_GrZak.eventUpdate_GrZakl += new EventHandler(BindControls);
        data_v_ZAK_WNP_WP_BO.eventUpdate_S_Kwota += new EventHandler(BindControls);
        data_v_ZAK_WNP_Um_BO.eventUpdate_S_Kwota += new EventHandler(BindControls);
        data_v_ZAK_WNP_WP_Milaro.eventUpdate_S_Kwota += new EventHandler(BindControls);
        data_v_ZAK_WNP_Um_Milaro.eventUpdate_S_Kwota += new EventHandler(BindControls);
        data_v_ZAK_WNP_WP_Roz.eventUpdate_S_Kwota += new EventHandler(BindControls);
        data_v_ZAK_WNP_Um_Roz.eventUpdate_S_Kwota += new EventHandler(BindControls);
        data_v_ZAK_WNP_UmBiez.eventUpdate_S_Kwota += new EventHandler(BindControls);
        data_v_ZAK_WNP_Brutto.eventUpdate_S_Kwota += new EventHandler(BindControls);
        data_v_ZAK_WNP_UmNarast.eventUpdate_S_Kwota += new EventHandler(BindControls);
        data_v_ZAK_WNP_Netto.eventUpdate_S_Kwota += new EventHandler(BindControls);
        data_v_ZAK_WNP_Um.eventUpdate_S_Procent += new EventHandler(BindControls);
        data_v_ZAK_ST_WP_BO.eventUpdate_S_Kwota += new EventHandler(BindControls);
        data_v_ZAK_ST_Um_BO.eventUpdate_S_Kwota += new EventHandler(BindControls);
        data_v_ZAK_ST_WP_Milaro.eventUpdate_S_Kwota += new EventHandler(BindControls);
        data_v_ZAK_ST_Um_Milaro.eventUpdate_S_Kwota += new EventHandler(BindControls);
        data_v_ZAK_ST_WP_Roz.eventUpdate_S_Kwota += new EventHandler(BindControls);
        data_v_ZAK_ST_Um_Roz.eventUpdate_S_Kwota += new EventHandler(BindControls);
        data_v_ZAK_ST_UmBiez.eventUpdate_S_Kwota += new EventHandler(BindControls);
        data_v_ZAK_ST_Brutto.eventUpdate_S_Kwota += new EventHandler(BindControls);
        data_v_ZAK_ST_UmNarast.eventUpdate_S_Kwota += new EventHandler(BindControls);
        data_v_ZAK_ST_Netto.eventUpdate_S_Kwota += new EventHandler(BindControls);
        data_v_ZAK_ST_Um.eventUpdate_S_Procent += new EventHandler(BindControls);
        data_v_ZAK_WP_BO.eventUpdate_S_Kwota += new EventHandler(BindControls);
        data_v_ZAK_Um_BO.eventUpdate_S_Kwota += new EventHandler(BindControls);
        data_v_ZAK_WP_Milaro.eventUpdate_S_Kwota += new EventHandler(BindControls);
        data_v_ZAK_Um_Milaro.eventUpdate_S_Kwota += new EventHandler(BindControls);
        data_v_ZAK_WP_Roz.eventUpdate_S_Kwota += new EventHandler(BindControls);
        data_v_ZAK_Um_Roz.eventUpdate_S_Kwota += new EventHandler(BindControls);
        data_v_ZAK_UmBiez.eventUpdate_S_Kwota += new EventHandler(BindControls);
        data_v_ZAK_Brutto.eventUpdate_S_Kwota += new EventHandler(BindControls);
        data_v_ZAK_UmNarast.eventUpdate_S_Kwota += new EventHandler(BindControls);
        data_v_ZAK_Netto.eventUpdate_S_Kwota += new EventHandler(BindControls);
        data_v_ZAK_Um.eventUpdate_S_Procent += new EventHandler(BindControls);
        data_v_OG_WNP_WP_BO.eventUpdate_S_Kwota += new EventHandler(BindControls);
        data_v_OG_WNP_Um_BO.eventUpdate_S_Kwota += new EventHandler(BindControls);
        data_v_OG_WNP_WP_Milaro.eventUpdate_S_Kwota += new EventHandler(BindControls);
        data_v_OG_WNP_Um_Milaro.eventUpdate_S_Kwota += new EventHandler(BindControls);
        data_v_OG_WNP_WP_Roz.eventUpdate_S_Kwota += new EventHandler(BindControls);
        data_v_OG_WNP_Um_Roz.eventUpdate_S_Kwota += new EventHandler(BindControls);
        data_v_OG_WNP_UmBiez.eventUpdate_S_Kwota += new EventHandler(BindControls);
        data_v_OG_WNP_Brutto.eventUpdate_S_Kwota += new EventHandler(BindControls);
        data_v_OG_WNP_UmNarast.eventUpdate_S_Kwota += new EventHandler(BindControls);
        data_v_OG_WNP_Netto.eventUpdate_S_Kwota += new EventHandler(BindControls);
        data_v_OG_WNP_Um.eventUpdate_S_Procent += new EventHandler(BindControls);
        data_v_OG_ST_WP_BO.eventUpdate_S_Kwota += new EventHandler(BindControls);
        data_v_OG_ST_Um_BO.eventUpdate_S_Kwota += new EventHandler(BindControls);
        data_v_OG_ST_WP_Milaro.eventUpdate_S_Kwota += new EventHandler(BindControls);
        data_v_OG_ST_Um_Milaro.eventUpdate_S_Kwota += new EventHandler(BindControls);
        data_v_OG_ST_WP_Roz.eventUpdate_S_Kwota += new EventHandler(BindControls);
        data_v_OG_ST_Um_Roz.eventUpdate_S_Kwota += new EventHandler(BindControls);
        data_v_OG_ST_UmBiez.eventUpdate_S_Kwota += new EventHandler(BindControls);
        data_v_OG_ST_Brutto.eventUpdate_S_Kwota += new EventHandler(BindControls);
        data_v_OG_ST_UmNarast.eventUpdate_S_Kwota += new EventHandler(BindControls);
        data_v_OG_ST_Netto.eventUpdate_S_Kwota += new EventHandler(BindControls);
        data_v_OG_ST_Um.eventUpdate_S_Procent += new EventHandler(BindControls);
        data_v_OG_WP_BO.eventUpdate_S_Kwota += new EventHandler(BindControls);
        data_v_OG_Um_BO.eventUpdate_S_Kwota += new EventHandler(BindControls);
        data_v_OG_WP_Milaro.eventUpdate_S_Kwota += new EventHandler(BindControls);
        data_v_OG_Um_Milaro.eventUpdate_S_Kwota += new EventHandler(BindControls);
        data_v_OG_WP_Roz.eventUpdate_S_Kwota += new EventHandler(BindControls);
        data_v_OG_Um_Roz.eventUpdate_S_Kwota += new EventHandler(BindControls);
        data_v_OG_UmBiez.eventUpdate_S_Kwota += new EventHandler(BindControls);
        data_v_OG_Brutto.eventUpdate_S_Kwota += new EventHandler(BindControls);
        data_v_OG_UmNarast.eventUpdate_S_Kwota += new EventHandler(BindControls);
        data_v_OG_Netto.eventUpdate_S_Kwota += new EventHandler(BindControls);
        data_v_OG_Um.eventUpdate_S_Procent += new EventHandler(BindControls);
      }

      
      /// <summary>
      /// Must match RegisterUpdateHandlers entry for entry. A -= removes a handler only when it
      /// names the same method on this form, and anything missed would stay attached after
      /// Terminate.
      /// </summary>
      private void UnregisterUpdateHandlers() {
        tableAMNKaSTra.eventUpdate_Rok -= new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_Miesiac -= new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_SyZak -= new EventHandler(Update_SyZakTableAMNKaSTra);
        tableAMNKaSTra.eventUpdate_SyStan -= new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_KRST -= new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_DSP -= new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_SyRodzWNP -= new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_NrInw -= new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_SyGrRoMaj -= new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_SyRoMaj -= new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_SyGoWy -= new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_SyRodzDz -= new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_SyTyp -= new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_DzEkspl -= new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_WskWNP -= new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_SyGrWNP -= new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_Nazwa -= new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_StopaBil -= new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_WspPodwBil -= new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_LiczUmAm -= new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_MetodaBil -= new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_BlokadaBil -= new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_Sezon -= new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_WPBOMM -= new EventHandler(Update_WPBOMMTableAMNKaSTra);
        tableAMNKaSTra.eventUpdate_UmBOMM -= new EventHandler(Update_UmBOMMTableAMNKaSTra);
        tableAMNKaSTra.eventUpdate_WPPrzychMM -= new EventHandler(Update_WPPrzychMMTableAMNKaSTra);
        tableAMNKaSTra.eventUpdate_UmPrzychMM -= new EventHandler(Update_UmPrzychMMTableAMNKaSTra);
        tableAMNKaSTra.eventUpdate_WPRozOgMM -= new EventHandler(Update_WPRozOgMMTableAMNKaSTra);
        tableAMNKaSTra.eventUpdate_UmRozOgMM -= new EventHandler(Update_UmRozOgMMTableAMNKaSTra);
        data_v_UmBiezPlusUmKor.eventUpdate_S_Kwota -= new EventHandler(BindControls);
        data_v_Brutto.eventUpdate_S_Kwota -= new EventHandler(BindControls);
        data_v_UmNarast.eventUpdate_S_Kwota -= new EventHandler(BindControls);
        data_v_Netto.eventUpdate_S_Kwota -= new EventHandler(BindControls);
        data_v_Umorzenia.eventUpdate_S_Procent -= new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_UmBiezMM -= new EventHandler(Update_UmBiezMMTableAMNKaSTra);
        tableAMNKaSTra.eventUpdate_UmKorMM -= new EventHandler(Update_UmKorMMTableAMNKaSTra);
        tableAMNKaSTra.eventUpdate_WPBrutto -= new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_UmNarast -= new EventHandler(BindControls);
        data_v_UmBiezZaOkres.eventUpdate_S_Kwota -= new EventHandler(BindControls);
        data_v_WB_BZ.eventUpdate_S_Kwota -= new EventHandler(BindControls);
        data_v_Um_BZ.eventUpdate_S_Kwota -= new EventHandler(BindControls);
        data_v_Kontrola_1.eventUpdate_S_Kwota -= new EventHandler(BindControls);
        data_v_Kontrola_2.eventUpdate_S_Kwota -= new EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_WskRozchCa -= new EventHandler(BindControls);
        data_vs_Zaklad.eventUpdate_SY_zakladu_Z -= new EventHandler(BindControls);
        data_v_SyZak.eventUpdate_SY_zakladu_Z -= new EventHandler(BindControls);
        data_v_NaZak.eventUpdate_nazwa_1 -= new EventHandler(BindControls);
        data_v_GrZak.eventUpdate_GrZakl -= new EventHandler(BindControls);
        data_v_ZAK_WNP_WP_BO.eventUpdate_S_Kwota -= new EventHandler(BindControls);
        data_v_ZAK_WNP_Um_BO.eventUpdate_S_Kwota -= new EventHandler(BindControls);
        data_v_ZAK_WNP_WP_Milaro.eventUpdate_S_Kwota -= new EventHandler(BindControls);
        data_v_ZAK_WNP_Um_Milaro.eventUpdate_S_Kwota -= new EventHandler(BindControls);
        data_v_ZAK_WNP_WP_Roz.eventUpdate_S_Kwota -= new EventHandler(BindControls);
        data_v_ZAK_WNP_Um_Roz.eventUpdate_S_Kwota -= new EventHandler(BindControls);
        data_v_ZAK_WNP_UmBiez.eventUpdate_S_Kwota -= new EventHandler(BindControls);
        data_v_ZAK_WNP_Brutto.eventUpdate_S_Kwota -= new EventHandler(BindControls);
        data_v_ZAK_WNP_UmNarast.eventUpdate_S_Kwota -= new EventHandler(BindControls);
        data_v_ZAK_WNP_Netto.eventUpdate_S_Kwota -= new EventHandler(BindControls);
        data_v_ZAK_WNP_Um.eventUpdate_S_Procent -= new EventHandler(BindControls);
        data_v_ZAK_ST_WP_BO.eventUpdate_S_Kwota -= new EventHandler(BindControls);
        data_v_ZAK_ST_Um_BO.eventUpdate_S_Kwota -= new EventHandler(BindControls);
        data_v_ZAK_ST_WP_Milaro.eventUpdate_S_Kwota -= new EventHandler(BindControls);
        data_v_ZAK_ST_Um_Milaro.eventUpdate_S_Kwota -= new EventHandler(BindControls);
        data_v_ZAK_ST_WP_Roz.eventUpdate_S_Kwota -= new EventHandler(BindControls);
        data_v_ZAK_ST_Um_Roz.eventUpdate_S_Kwota -= new EventHandler(BindControls);
        data_v_ZAK_ST_UmBiez.eventUpdate_S_Kwota -= new EventHandler(BindControls);
        data_v_ZAK_ST_Brutto.eventUpdate_S_Kwota -= new EventHandler(BindControls);
        data_v_ZAK_ST_UmNarast.eventUpdate_S_Kwota -= new EventHandler(BindControls);
        data_v_ZAK_ST_Netto.eventUpdate_S_Kwota -= new EventHandler(BindControls);
        data_v_ZAK_ST_Um.eventUpdate_S_Procent -= new EventHandler(BindControls);
        data_v_ZAK_WP_BO.eventUpdate_S_Kwota -= new EventHandler(BindControls);
        data_v_ZAK_Um_BO.eventUpdate_S_Kwota -= new EventHandler(BindControls);
        data_v_ZAK_WP_Milaro.eventUpdate_S_Kwota -= new EventHandler(BindControls);
        data_v_ZAK_Um_Milaro.eventUpdate_S_Kwota -= new EventHandler(BindControls);
        data_v_ZAK_WP_Roz.eventUpdate_S_Kwota -= new EventHandler(BindControls);
        data_v_ZAK_Um_Roz.eventUpdate_S_Kwota -= new EventHandler(BindControls);
        data_v_ZAK_UmBiez.eventUpdate_S_Kwota -= new EventHandler(BindControls);
        data_v_ZAK_Brutto.eventUpdate_S_Kwota -= new EventHandler(BindControls);
        data_v_ZAK_UmNarast.eventUpdate_S_Kwota -= new EventHandler(BindControls);
        data_v_ZAK_Netto.eventUpdate_S_Kwota -= new EventHandler(BindControls);
        data_v_ZAK_Um.eventUpdate_S_Procent -= new EventHandler(BindControls);
        data_v_OG_WNP_WP_BO.eventUpdate_S_Kwota -= new EventHandler(BindControls);
        data_v_OG_WNP_Um_BO.eventUpdate_S_Kwota -= new EventHandler(BindControls);
        data_v_OG_WNP_WP_Milaro.eventUpdate_S_Kwota -= new EventHandler(BindControls);
        data_v_OG_WNP_Um_Milaro.eventUpdate_S_Kwota -= new EventHandler(BindControls);
        data_v_OG_WNP_WP_Roz.eventUpdate_S_Kwota -= new EventHandler(BindControls);
        data_v_OG_WNP_Um_Roz.eventUpdate_S_Kwota -= new EventHandler(BindControls);
        data_v_OG_WNP_UmBiez.eventUpdate_S_Kwota -= new EventHandler(BindControls);
        data_v_OG_WNP_Brutto.eventUpdate_S_Kwota -= new EventHandler(BindControls);
        data_v_OG_WNP_UmNarast.eventUpdate_S_Kwota -= new EventHandler(BindControls);
        data_v_OG_WNP_Netto.eventUpdate_S_Kwota -= new EventHandler(BindControls);
        data_v_OG_WNP_Um.eventUpdate_S_Procent -= new EventHandler(BindControls);
        data_v_OG_ST_WP_BO.eventUpdate_S_Kwota -= new EventHandler(BindControls);
        data_v_OG_ST_Um_BO.eventUpdate_S_Kwota -= new EventHandler(BindControls);
        data_v_OG_ST_WP_Milaro.eventUpdate_S_Kwota -= new EventHandler(BindControls);
        data_v_OG_ST_Um_Milaro.eventUpdate_S_Kwota -= new EventHandler(BindControls);
        data_v_OG_ST_WP_Roz.eventUpdate_S_Kwota -= new EventHandler(BindControls);
        data_v_OG_ST_Um_Roz.eventUpdate_S_Kwota -= new EventHandler(BindControls);
        data_v_OG_ST_UmBiez.eventUpdate_S_Kwota -= new EventHandler(BindControls);
        data_v_OG_ST_Brutto.eventUpdate_S_Kwota -= new EventHandler(BindControls);
        data_v_OG_ST_UmNarast.eventUpdate_S_Kwota -= new EventHandler(BindControls);
        data_v_OG_ST_Netto.eventUpdate_S_Kwota -= new EventHandler(BindControls);
        data_v_OG_ST_Um.eventUpdate_S_Procent -= new EventHandler(BindControls);
        data_v_OG_WP_BO.eventUpdate_S_Kwota -= new EventHandler(BindControls);
        data_v_OG_Um_BO.eventUpdate_S_Kwota -= new EventHandler(BindControls);
        data_v_OG_WP_Milaro.eventUpdate_S_Kwota -= new EventHandler(BindControls);
        data_v_OG_Um_Milaro.eventUpdate_S_Kwota -= new EventHandler(BindControls);
        data_v_OG_WP_Roz.eventUpdate_S_Kwota -= new EventHandler(BindControls);
        data_v_OG_Um_Roz.eventUpdate_S_Kwota -= new EventHandler(BindControls);
        data_v_OG_UmBiez.eventUpdate_S_Kwota -= new EventHandler(BindControls);
        data_v_OG_Brutto.eventUpdate_S_Kwota -= new EventHandler(BindControls);
        data_v_OG_UmNarast.eventUpdate_S_Kwota -= new EventHandler(BindControls);
        data_v_OG_Netto.eventUpdate_S_Kwota -= new EventHandler(BindControls);
        data_v_OG_Um.eventUpdate_S_Procent -= new EventHandler(BindControls);
      }
      
      /// <summary>
      /// Registers table columns and variables with reflect under the names given. InitializeForm's
      /// UndoRecordData, RedoRecordData and MemorizeRecordData work on what is registered here.
      /// </summary>
      private void RegisterFields() {
        reflect = new FieldStack(this, false);
        tableAMNKaSTra.RegisterRok(reflect);
        tableAMNKaSTra.RegisterMiesiac(reflect);
        tableAMNKaSTra.RegisterSyZak(reflect);
        tableAMNKaSTra.RegisterSyStan(reflect);
        tableAMNKaSTra.RegisterKRST(reflect);
        tableAMNKaSTra.RegisterDSP(reflect);
        tableAMNKaSTra.RegisterSyRodzWNP(reflect);
        tableAMNKaSTra.RegisterNrInw(reflect);
        tableAMNKaSTra.RegisterSyGrRoMaj(reflect);
        tableAMNKaSTra.RegisterSyRoMaj(reflect);
        tableAMNKaSTra.RegisterSyGoWy(reflect);
        tableAMNKaSTra.RegisterSyRodzDz(reflect);
        tableAMNKaSTra.RegisterSyTyp(reflect);
        tableAMNKaSTra.RegisterDzEkspl(reflect);
        tableAMNKaSTra.RegisterWskWNP(reflect);
        tableAMNKaSTra.RegisterSyGrWNP(reflect);
        tableAMNKaSTra.RegisterNazwa(reflect);
        tableAMNKaSTra.RegisterStopaBil(reflect);
        tableAMNKaSTra.RegisterWspPodwBil(reflect);
        tableAMNKaSTra.RegisterLiczUmAm(reflect);
        tableAMNKaSTra.RegisterMetodaBil(reflect);
        tableAMNKaSTra.RegisterBlokadaBil(reflect);
        tableAMNKaSTra.RegisterSezon(reflect);
        tableAMNKaSTra.RegisterWPBOMM(reflect);
        tableAMNKaSTra.RegisterUmBOMM(reflect);
        tableAMNKaSTra.RegisterWPPrzychMM(reflect);
        tableAMNKaSTra.RegisterUmPrzychMM(reflect);
        tableAMNKaSTra.RegisterWPRozOgMM(reflect);
        tableAMNKaSTra.RegisterUmRozOgMM(reflect);
        data_v_UmBiezPlusUmKor.Register(reflect, "v-UmBiez+UmKor");
        data_v_Brutto.Register(reflect, "v-Brutto");
        data_v_UmNarast.Register(reflect, "v-UmNarast");
        data_v_Netto.Register(reflect, "v-Netto");
        data_v_Umorzenia.Register(reflect, "v-%Umorzenia");
        tableAMNKaSTra.RegisterUmBiezMM(reflect);
        tableAMNKaSTra.RegisterUmKorMM(reflect);
        tableAMNKaSTra.RegisterWPBrutto(reflect);
        tableAMNKaSTra.RegisterUmNarast(reflect);
        data_v_UmBiezZaOkres.Register(reflect, "v-UmBiezZaOkres");
        data_v_WB_BZ.Register(reflect, "v-WB BZ");
        data_v_Um_BZ.Register(reflect, "v-Um BZ");
        data_v_Kontrola_1.Register(reflect, "v-Kontrola 1");
        data_v_Kontrola_2.Register(reflect, "v-Kontrola 2");
        tableAMNKaSTra.RegisterWskRozchCa(reflect);
        data_vs_Zaklad.Register(reflect, "vs-Zaklad");
        data_v_SyZak.Register(reflect, "v-SyZak");
        data_v_NaZak.Register(reflect, "v-NaZak");
        data_v_GrZak.Register(reflect, "v-GrZak");
        data_v_ZAK_WNP_WP_BO.Register(reflect, "v-ZAK WNP WP BO");
        data_v_ZAK_WNP_Um_BO.Register(reflect, "v-ZAK WNP Um BO");
        data_v_ZAK_WNP_WP_Milaro.Register(reflect, "v-ZAK WNP WP Milaro");
        data_v_ZAK_WNP_Um_Milaro.Register(reflect, "v-ZAK WNP Um Milaro");
        data_v_ZAK_WNP_WP_Roz.Register(reflect, "v-ZAK WNP WP Roz");
        data_v_ZAK_WNP_Um_Roz.Register(reflect, "v-ZAK WNP Um Roz");
        data_v_ZAK_WNP_UmBiez.Register(reflect, "v-ZAK WNP UmBiez");
        data_v_ZAK_WNP_Brutto.Register(reflect, "v-ZAK WNP Brutto");
        data_v_ZAK_WNP_UmNarast.Register(reflect, "v-ZAK WNP UmNarast");
        data_v_ZAK_WNP_Netto.Register(reflect, "v-ZAK WNP Netto");
        data_v_ZAK_WNP_Um.Register(reflect, "v-ZAK WNP %Um");
        data_v_ZAK_ST_WP_BO.Register(reflect, "v-ZAK ST WP BO");
        data_v_ZAK_ST_Um_BO.Register(reflect, "v-ZAK ST Um BO");
        data_v_ZAK_ST_WP_Milaro.Register(reflect, "v-ZAK ST WP Milaro");
        data_v_ZAK_ST_Um_Milaro.Register(reflect, "v-ZAK ST Um Milaro");
        data_v_ZAK_ST_WP_Roz.Register(reflect, "v-ZAK ST WP Roz");
        data_v_ZAK_ST_Um_Roz.Register(reflect, "v-ZAK ST Um Roz");
        data_v_ZAK_ST_UmBiez.Register(reflect, "v-ZAK ST UmBiez");
        data_v_ZAK_ST_Brutto.Register(reflect, "v-ZAK ST Brutto");
        data_v_ZAK_ST_UmNarast.Register(reflect, "v-ZAK ST UmNarast");
        data_v_ZAK_ST_Netto.Register(reflect, "v-ZAK ST Netto");
        data_v_ZAK_ST_Um.Register(reflect, "v-ZAK ST %Um");
        data_v_ZAK_WP_BO.Register(reflect, "v-ZAK    WP BO");
        data_v_ZAK_Um_BO.Register(reflect, "v-ZAK    Um BO");
        data_v_ZAK_WP_Milaro.Register(reflect, "v-ZAK    WP Milaro");
        data_v_ZAK_Um_Milaro.Register(reflect, "v-ZAK    Um Milaro");
        data_v_ZAK_WP_Roz.Register(reflect, "v-ZAK    WP Roz");
        data_v_ZAK_Um_Roz.Register(reflect, "v-ZAK    Um Roz");
        data_v_ZAK_UmBiez.Register(reflect, "v-ZAK    UmBiez");
        data_v_ZAK_Brutto.Register(reflect, "v-ZAK    Brutto");
        data_v_ZAK_UmNarast.Register(reflect, "v-ZAK    UmNarast");
        data_v_ZAK_Netto.Register(reflect, "v-ZAK    Netto");
        data_v_ZAK_Um.Register(reflect, "v-ZAK    %Um");
        data_v_OG_WNP_WP_BO.Register(reflect, "v-OG WNP WP BO");
        data_v_OG_WNP_Um_BO.Register(reflect, "v-OG WNP Um BO");
        data_v_OG_WNP_WP_Milaro.Register(reflect, "v-OG WNP WP Milaro");
        data_v_OG_WNP_Um_Milaro.Register(reflect, "v-OG WNP Um Milaro");
        data_v_OG_WNP_WP_Roz.Register(reflect, "v-OG WNP WP Roz");
        data_v_OG_WNP_Um_Roz.Register(reflect, "v-OG WNP Um Roz");
        data_v_OG_WNP_UmBiez.Register(reflect, "v-OG WNP UmBiez");
        data_v_OG_WNP_Brutto.Register(reflect, "v-OG WNP Brutto");
        data_v_OG_WNP_UmNarast.Register(reflect, "v-OG WNP UmNarast");
        data_v_OG_WNP_Netto.Register(reflect, "v-OG WNP Netto");
        data_v_OG_WNP_Um.Register(reflect, "v-OG WNP %Um");
        data_v_OG_ST_WP_BO.Register(reflect, "v-OG ST WP BO");
        data_v_OG_ST_Um_BO.Register(reflect, "v-OG ST Um BO");
        data_v_OG_ST_WP_Milaro.Register(reflect, "v-OG ST WP Milaro");
        data_v_OG_ST_Um_Milaro.Register(reflect, "v-OG ST Um Milaro");
        data_v_OG_ST_WP_Roz.Register(reflect, "v-OG ST WP Roz");
        data_v_OG_ST_Um_Roz.Register(reflect, "v-OG ST Um Roz");
        data_v_OG_ST_UmBiez.Register(reflect, "v-OG ST UmBiez");
        data_v_OG_ST_Brutto.Register(reflect, "v-OG ST Brutto");
        data_v_OG_ST_UmNarast.Register(reflect, "v-OG ST UmNarast");
        data_v_OG_ST_Netto.Register(reflect, "v-OG ST Netto");
        data_v_OG_ST_Um.Register(reflect, "v-OG ST %Um");
        data_v_OG_WP_BO.Register(reflect, "v-OG    WP BO");
        data_v_OG_Um_BO.Register(reflect, "v-OG    Um BO");
        data_v_OG_WP_Milaro.Register(reflect, "v-OG    WP Milaro");
        data_v_OG_Um_Milaro.Register(reflect, "v-OG    Um Milaro");
        data_v_OG_WP_Roz.Register(reflect, "v-OG    WP Roz");
        data_v_OG_Um_Roz.Register(reflect, "v-OG    Um Roz");
        data_v_OG_UmBiez.Register(reflect, "v-OG    UmBiez");
        data_v_OG_Brutto.Register(reflect, "v-OG    Brutto");
        data_v_OG_UmNarast.Register(reflect, "v-OG    UmNarast");
        data_v_OG_Netto.Register(reflect, "v-OG    Netto");
        data_v_OG_Um.Register(reflect, "v-OG    %Um");
      }

      /// <summary>
      /// Clears the variables' dirty flags and the table's own flags on every record. Because of
      /// this, isDirty_SyZak on the next read tells InitializeForm whether a new plant has started.
      /// </summary>
      private void ResetDirty() {
        data_v_UmBiezPlusUmKor.isDirty_S_Kwota = false;
        data_v_Brutto.isDirty_S_Kwota = false;
        data_v_UmNarast.isDirty_S_Kwota = false;
        data_v_Netto.isDirty_S_Kwota = false;
        data_v_Umorzenia.isDirty_S_Procent = false;
        data_v_UmBiezZaOkres.isDirty_S_Kwota = false;
        data_v_WB_BZ.isDirty_S_Kwota = false;
        data_v_Um_BZ.isDirty_S_Kwota = false;
        data_v_Kontrola_1.isDirty_S_Kwota = false;
        data_v_Kontrola_2.isDirty_S_Kwota = false;
        data_vs_Zaklad.isDirty_SY_zakladu_Z = false;
        data_v_SyZak.isDirty_SY_zakladu_Z = false;
        data_v_NaZak.isDirty_nazwa_1 = false;
        data_v_GrZak.isDirty_GrZakl = false;
        data_v_ZAK_WNP_WP_BO.isDirty_S_Kwota = false;
        data_v_ZAK_WNP_Um_BO.isDirty_S_Kwota = false;
        data_v_ZAK_WNP_WP_Milaro.isDirty_S_Kwota = false;
        data_v_ZAK_WNP_Um_Milaro.isDirty_S_Kwota = false;
        data_v_ZAK_WNP_WP_Roz.isDirty_S_Kwota = false;
        data_v_ZAK_WNP_Um_Roz.isDirty_S_Kwota = false;
        data_v_ZAK_WNP_UmBiez.isDirty_S_Kwota = false;
        data_v_ZAK_WNP_Brutto.isDirty_S_Kwota = false;
        data_v_ZAK_WNP_UmNarast.isDirty_S_Kwota = false;
        data_v_ZAK_WNP_Netto.isDirty_S_Kwota = false;
        data_v_ZAK_WNP_Um.isDirty_S_Procent = false;
        data_v_ZAK_ST_WP_BO.isDirty_S_Kwota = false;
        data_v_ZAK_ST_Um_BO.isDirty_S_Kwota = false;
        data_v_ZAK_ST_WP_Milaro.isDirty_S_Kwota = false;
        data_v_ZAK_ST_Um_Milaro.isDirty_S_Kwota = false;
        data_v_ZAK_ST_WP_Roz.isDirty_S_Kwota = false;
        data_v_ZAK_ST_Um_Roz.isDirty_S_Kwota = false;
        data_v_ZAK_ST_UmBiez.isDirty_S_Kwota = false;
        data_v_ZAK_ST_Brutto.isDirty_S_Kwota = false;
        data_v_ZAK_ST_UmNarast.isDirty_S_Kwota = false;
        data_v_ZAK_ST_Netto.isDirty_S_Kwota = false;
        data_v_ZAK_ST_Um.isDirty_S_Procent = false;
        data_v_ZAK_WP_BO.isDirty_S_Kwota = false;
        data_v_ZAK_Um_BO.isDirty_S_Kwota = false;
        data_v_ZAK_WP_Milaro.isDirty_S_Kwota = false;
        data_v_ZAK_Um_Milaro.isDirty_S_Kwota = false;
        data_v_ZAK_WP_Roz.isDirty_S_Kwota = false;
        data_v_ZAK_Um_Roz.isDirty_S_Kwota = false;
        data_v_ZAK_UmBiez.isDirty_S_Kwota = false;
        data_v_ZAK_Brutto.isDirty_S_Kwota = false;
        data_v_ZAK_UmNarast.isDirty_S_Kwota = false;
        data_v_ZAK_Netto.isDirty_S_Kwota = false;
        data_v_ZAK_Um.isDirty_S_Procent = false;
        data_v_OG_WNP_WP_BO.isDirty_S_Kwota = false;
        data_v_OG_WNP_Um_BO.isDirty_S_Kwota = false;
        data_v_OG_WNP_WP_Milaro.isDirty_S_Kwota = false;
        data_v_OG_WNP_Um_Milaro.isDirty_S_Kwota = false;
        data_v_OG_WNP_WP_Roz.isDirty_S_Kwota = false;
        data_v_OG_WNP_Um_Roz.isDirty_S_Kwota = false;
        data_v_OG_WNP_UmBiez.isDirty_S_Kwota = false;
        data_v_OG_WNP_Brutto.isDirty_S_Kwota = false;
        data_v_OG_WNP_UmNarast.isDirty_S_Kwota = false;
        data_v_OG_WNP_Netto.isDirty_S_Kwota = false;
        data_v_OG_WNP_Um.isDirty_S_Procent = false;
        data_v_OG_ST_WP_BO.isDirty_S_Kwota = false;
        data_v_OG_ST_Um_BO.isDirty_S_Kwota = false;
        data_v_OG_ST_WP_Milaro.isDirty_S_Kwota = false;
        data_v_OG_ST_Um_Milaro.isDirty_S_Kwota = false;
        data_v_OG_ST_WP_Roz.isDirty_S_Kwota = false;
        data_v_OG_ST_Um_Roz.isDirty_S_Kwota = false;
        data_v_OG_ST_UmBiez.isDirty_S_Kwota = false;
        data_v_OG_ST_Brutto.isDirty_S_Kwota = false;
        data_v_OG_ST_UmNarast.isDirty_S_Kwota = false;
        data_v_OG_ST_Netto.isDirty_S_Kwota = false;
        data_v_OG_ST_Um.isDirty_S_Procent = false;
        data_v_OG_WP_BO.isDirty_S_Kwota = false;
        data_v_OG_Um_BO.isDirty_S_Kwota = false;
        data_v_OG_WP_Milaro.isDirty_S_Kwota = false;
        data_v_OG_Um_Milaro.isDirty_S_Kwota = false;
        data_v_OG_WP_Roz.isDirty_S_Kwota = false;
        data_v_OG_Um_Roz.isDirty_S_Kwota = false;
        data_v_OG_UmBiez.isDirty_S_Kwota = false;
        data_v_OG_Brutto.isDirty_S_Kwota = false;
        data_v_OG_UmNarast.isDirty_S_Kwota = false;
        data_v_OG_Netto.isDirty_S_Kwota = false;
        data_v_OG_Um.isDirty_S_Procent = false;
        tableAMNKaSTra.ResetDirty();
      }

      public static Wydruk Provide(Selekcja parentControl) {
        return new Wydruk(parentControl);
      }
      
      /// <summary>
      /// Writes the page header and centres the title before any record is read. BindControls stays
      /// off meanwhile, so the many owner field changes do not refresh the form.
      /// </summary>
      private void TaskInitialize() {
        executionControl.BindControls = false;
        // The owner's v_LP starts from 0 for this printout.
        parent.parent.v_LP =  0;
        ProgPlusiNaglowek_wydruku_WYDRUK = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiNaglowek_wydruku_WYDRUK>(this);
        // The header program gets the width, printer codes, current line count, time and L1 to L6,
        // and hands all of them back through its RET fields, which the next lines copy to the
        // owner.
        ProgPlusiNaglowek_wydruku_WYDRUK.Run(parent.parent.P_szerokosc_wydruku,  parent.parent.P_kody_dla_drukarki.Kody_ster_drukarki,  (int)parent.parent.v_NR_Lini,  parent.parent.v_CzasData.CzasData_wydruk,  parent.parent.L1.Linia_wydruku,  parent.parent.L2.Linia_wydruku,  parent.parent.L3.Linia_wydruku,  parent.parent.L4.Linia_wydruku,  parent.parent.L5.Linia_wydruku,  parent.parent.L6.Linia_wydruku);
        parent.parent.P_szerokosc_wydruku =  ProgPlusiNaglowek_wydruku_WYDRUK.P_szer_wydruku;
        parent.parent.P_kody_dla_drukarki.Kody_ster_drukarki =  ProgPlusiNaglowek_wydruku_WYDRUK.P_kod_ster_druk_.Kody_ster_drukarki;
        parent.parent.v_NR_Lini =  ProgPlusiNaglowek_wydruku_WYDRUK.RET_ilosc_wierszy;
        parent.parent.v_CzasData.CzasData_wydruk =  ProgPlusiNaglowek_wydruku_WYDRUK.RET_CzasData;
        parent.parent.L1.Linia_wydruku =  ProgPlusiNaglowek_wydruku_WYDRUK.RET_L1.Linia_wydruku;
        parent.parent.L2.Linia_wydruku =  ProgPlusiNaglowek_wydruku_WYDRUK.RET_L2.Linia_wydruku;
        parent.parent.L3.Linia_wydruku =  ProgPlusiNaglowek_wydruku_WYDRUK.RET_L3.Linia_wydruku;
        parent.parent.L4.Linia_wydruku =  ProgPlusiNaglowek_wydruku_WYDRUK.RET_L4.Linia_wydruku;
        parent.parent.L5.Linia_wydruku =  ProgPlusiNaglowek_wydruku_WYDRUK.RET_L5.Linia_wydruku;
        parent.parent.L6.Linia_wydruku =  ProgPlusiNaglowek_wydruku_WYDRUK.RET_L6.Linia_wydruku;
        // Each child call is followed by ProcessKeys, so keys left over from that child are
        // handled before printing continues.
        ProcessKeys(true);
        // RET_ilosc_wierszy plus v_dl_nagl_PELNEGO is the line where printing continues.
        parent.parent.v_NR_Lini =  parent.parent.v_NR_Lini + parent.parent.v_dl_nagl_PELNEGO;
        // L1 to L4 are always printed. The second argument of Language.Str is the picture for that
        // field.
        parent.IOuDrukarkaEkranPlik.Append( typeof(Report_PlusSyntet_podm_zest_obr_i_stanW_L1),  new Object[]{Language.Str(parent.parent.L1.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")},  new Object[]{},  new Object[]{});
        parent.IOuDrukarkaEkranPlik.Append( typeof(Report_PlusSyntet_podm_zest_obr_i_stanW_L2),  new Object[]{Language.Str(parent.parent.L2.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")},  new Object[]{},  new Object[]{});
        parent.IOuDrukarkaEkranPlik.Append( typeof(Report_PlusSyntet_podm_zest_obr_i_stanW_L3),  new Object[]{Language.Str(parent.parent.L3.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")},  new Object[]{},  new Object[]{});
        parent.IOuDrukarkaEkranPlik.Append( typeof(Report_PlusSyntet_podm_zest_obr_i_stanW_L4),  new Object[]{Language.Str(parent.parent.L4.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")},  new Object[]{},  new Object[]{});
        // After the addition above, the difference equals RET_ilosc_wierszy. L5 is printed only
        // when the header returned at least 5 lines and L6 only with 6; for example, 5 lines print
        // L5 but not L6.
        if  ( parent.parent.v_NR_Lini - parent.parent.v_dl_nagl_PELNEGO > 4) {
          parent.IOuDrukarkaEkranPlik.Append( typeof(Report_PlusSyntet_podm_zest_obr_i_stanW_L5),  new Object[]{Language.Str(parent.parent.L5.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")},  new Object[]{},  new Object[]{});
        }
        if  ( parent.parent.v_NR_Lini - parent.parent.v_dl_nagl_PELNEGO > 5) {
          parent.IOuDrukarkaEkranPlik.Append( typeof(Report_PlusSyntet_podm_zest_obr_i_stanW_L6),  new Object[]{Language.Str(parent.parent.L6.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")},  new Object[]{},  new Object[]{});
        }
        // Printing options come after the header lines and before the title is centred.
        TaskOpcje_wydruku = Opcje_wydruku.Provide(this);
        TaskOpcje_wydruku.Run();
        ProcessKeys(true);
        ProgPlusCentruj_tekst_PROC = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusCentruj_tekst_PROC>(this);
        // The centring program receives the title and half the print width; the int cast drops any
        // fraction, so a width of 137 passes 68.
        ProgPlusCentruj_tekst_PROC.Run(parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku,  (int)Numbers.div(parent.parent.P_szerokosc_wydruku, 2));
        parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku =  ProgPlusCentruj_tekst_PROC.RET_Tekst;
        ProcessKeys(true);
        // From here on, changes to the table and variables rebind the form.
        executionControl.BindControls = true;
      }

      
      /// <summary>
      /// Called by Terminate, so it runs on a normal end and on an early close alike.
      /// </summary>
      public virtual void TaskFinalize() {
        // Setting IsActive to false at the end makes any later call return here, so the closing
        // lines are written only once.
        if  (  executionControl.IsActive==false) {
          return;
        }
        if  (  parent.parent.v_Czy_nacis_ESC==false) {
          // Grand-total percentages are derived only now, from the final sums. Example: UmNarast
          // 500 and Brutto 2000 give 25.
          v_OG_WNP_Um.S_Procent =  Numbers.div(v_OG_WNP_UmNarast.S_Kwota * 100, v_OG_WNP_Brutto.S_Kwota);
          v_OG_ST_Um.S_Procent =  Numbers.div(v_OG_ST_UmNarast.S_Kwota * 100, v_OG_ST_Brutto.S_Kwota);
          v_OG_Um.S_Procent =  Numbers.div(v_OG_UmNarast.S_Kwota * 100, v_OG_Brutto.S_Kwota);
          TaskOgolem = Ogolem.Provide(this);
          // "O" asks Ogolem for the grand-total block; the per-plant block uses "Z".
          TaskOgolem.Run( "O");
          ProcessKeys(true);
          // A new page starts first when the current line plus two would pass the page length.
          if  ( parent.parent.v_NR_Lini + 2 > parent.parent.P_DL_strony.DL_strony_wydruku) {
            TaskPocz_STRONY = Pocz_STRONY.Provide(this);
            TaskPocz_STRONY.Run();
            ProcessKeys(true);
          }
          ProgPlusStopka_wydruku_ZENREREX = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusStopka_wydruku_ZENREREX>(this);
          // The footer program may change the width and returns the closing line, which goes into
          // v_Linia_nagl_strony.
          ProgPlusStopka_wydruku_ZENREREX.Run(parent.parent.P_szerokosc_wydruku,  parent.parent.v_Linia_nagl_strony.Linia_wydruku);
          parent.parent.P_szerokosc_wydruku =  ProgPlusStopka_wydruku_ZENREREX.P_szer_wydruku;
          parent.parent.v_Linia_nagl_strony.Linia_wydruku =  ProgPlusStopka_wydruku_ZENREREX.RET_Linia_1;
          ProcessKeys(true);
          // The closing line is a row of dashes as wide as the print, followed by the footer line.
          parent.IOuDrukarkaEkranPlik.Append( typeof(Report_PlusSyntet_podm_zest_obr_i_stanW_KONIEC),  new Object[]{Language.Str(Strings.Repeat("-", parent.parent.P_szerokosc_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.v_Linia_nagl_strony.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new Object[]{}, new Object[]{});
        }
        // The flag is tested on its own, so exactly one of the two endings is written: totals and
        // footer, or the break notice.
        if  (  parent.parent.v_Czy_nacis_ESC) {
          // L1 and L2 are reused for the break notice, a row of '!' as wide as the print above and
          // below the message.
          parent.parent.L1.Linia_wydruku =  Strings.Repeat("!", parent.parent.P_szerokosc_wydruku);
          parent.parent.L2.Linia_wydruku =  "Przewano wydruk";
          // The message is padded on the left by half the spare width. Example: width 80 and a
          // 15-character trimmed text give (80-15)/2 = 32.5, so 32 spaces.
          parent.IOuDrukarkaEkranPlik.Append( typeof(Report_PlusSyntet_podm_zest_obr_i_stanW_Przerwanie_wydruku),  new Object[]{Language.Str(parent.parent.L1.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(Strings.Repeat(" ", (int)Numbers.div(parent.parent.P_szerokosc_wydruku - Strings.SLength(Strings.STrim(parent.parent.L2.Linia_wydruku)), 2)) + Strings.STrim(parent.parent.L2.Linia_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.L1.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")},  new Object[]{},  new Object[]{});
        }
        executionControl.IsActive = false;
      }

      /// <summary>
      /// Opens a plant: runs LQ_SZakl, writes the first page header once per printout, then zeroes
      /// every per-plant total so the new plant starts from 0.
      /// </summary>
      public virtual void ChangeInitialize_field_SyZakPREFIX() {
        TaskLQ_SZakl = LQ_SZakl.Provide(this);
        TaskLQ_SZakl.Run();
        ProcessKeys(true);
        // Czy_byl_NAGL_wydruku makes sure the first plant, and only that one, starts the page
        // header here.
        if  ( parent.parent.Czy_byl_NAGL_wydruku==false) {
          TaskPocz_STRONY = Pocz_STRONY.Provide(this);
          TaskPocz_STRONY.Run();
          ProcessKeys(true);
          parent.parent.Czy_byl_NAGL_wydruku = true;
        }
        v_ZAK_WNP_WP_BO.S_Kwota =  0;
        v_ZAK_WNP_Um_BO.S_Kwota =  0;
        v_ZAK_WNP_WP_Milaro.S_Kwota =  0;
        v_ZAK_WNP_Um_Milaro.S_Kwota =  0;
        v_ZAK_WNP_WP_Roz.S_Kwota =  0;
        v_ZAK_WNP_Um_Roz.S_Kwota =  0;
        v_ZAK_WNP_UmBiez.S_Kwota =  0;
        v_ZAK_WNP_Brutto.S_Kwota =  0;
        v_ZAK_WNP_UmNarast.S_Kwota =  0;
        v_ZAK_WNP_Netto.S_Kwota =  0;
        v_ZAK_WNP_Um.S_Procent =  0;
        v_ZAK_ST_WP_BO.S_Kwota =  0;
        v_ZAK_ST_Um_BO.S_Kwota =  0;
        v_ZAK_ST_WP_Milaro.S_Kwota =  0;
        v_ZAK_ST_Um_Milaro.S_Kwota =  0;
        v_ZAK_ST_WP_Roz.S_Kwota =  0;
        v_ZAK_ST_Um_Roz.S_Kwota =  0;
        v_ZAK_ST_UmBiez.S_Kwota =  0;
        v_ZAK_ST_Brutto.S_Kwota =  0;
        v_ZAK_ST_UmNarast.S_Kwota =  0;
        v_ZAK_ST_Netto.S_Kwota =  0;
        v_ZAK_ST_Um.S_Procent =  0;
        v_ZAK_WP_BO.S_Kwota =  0;
        v_ZAK_Um_BO.S_Kwota =  0;
        v_ZAK_WP_Milaro.S_Kwota =  0;
        v_ZAK_Um_Milaro.S_Kwota =  0;
        v_ZAK_WP_Roz.S_Kwota =  0;
        v_ZAK_Um_Roz.S_Kwota =  0;
        v_ZAK_UmBiez.S_Kwota =  0;
        v_ZAK_Brutto.S_Kwota =  0;
        v_ZAK_UmNarast.S_Kwota =  0;
        v_ZAK_Netto.S_Kwota =  0;
        v_ZAK_Um.S_Procent =  0;
        ProcessKeys(true);
      }

      /// <summary>
      /// Closes a plant: derives its three percentages, prints its block with Ogolem "Z" and
      /// advances the line count.
      /// </summary>
      public virtual void ChangeFinalize_field_SyZakSUFIX() {
        v_ZAK_WNP_Um.S_Procent =  Numbers.div(v_ZAK_WNP_UmNarast.S_Kwota * 100, v_ZAK_WNP_Brutto.S_Kwota);
        v_ZAK_ST_Um.S_Procent =  Numbers.div(v_ZAK_ST_UmNarast.S_Kwota * 100, v_ZAK_ST_Brutto.S_Kwota);
        v_ZAK_Um.S_Procent =  Numbers.div(v_ZAK_UmNarast.S_Kwota * 100, v_ZAK_Brutto.S_Kwota);
        // A new page starts when the block would reach the page end. Example: page 60, v_NR_Lini
        // 57, v_dl_linii 3 gives 60 >= 60, so Pocz_STRONY runs first; at 54 it would not.
        if  ( parent.parent.v_dl_linii + parent.parent.v_NR_Lini >= parent.parent.P_DL_strony.DL_strony_wydruku) {
          TaskPocz_STRONY = Pocz_STRONY.Provide(this);
          TaskPocz_STRONY.Run();
          ProcessKeys(true);
        }
        TaskOgolem = Ogolem.Provide(this);
        TaskOgolem.Run( "Z");
        ProcessKeys(true);
        // The block takes v_dl_linii lines. Example: 54 + 3 = 57.
        parent.parent.v_NR_Lini =  parent.parent.v_NR_Lini + parent.parent.v_dl_linii;
        if  ( parent.parent.v_NR_Lini + 2 < parent.parent.P_DL_strony.DL_strony_wydruku) {
          parent.IOuDrukarkaEkranPlik.Append( typeof(Report_Wydruk_Kreska__4),  new Object[]{Language.Str(Strings.Repeat("-", parent.parent.P_szerokosc_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new Object[]{}, new Object[]{});
        }
        // The same test as above, so the separator is counted only when it was printed: 57 becomes
        // 58.
        if  ( parent.parent.v_NR_Lini + 2 < parent.parent.P_DL_strony.DL_strony_wydruku) {
          parent.parent.v_NR_Lini =  parent.parent.v_NR_Lini + 1;
        }
        ProcessKeys(true);
      }

      /// <summary>
      /// FinalizeRecord is cleared here, so RowFinalize does its work once for this record.
      /// </summary>
      public virtual void RowInitialize() {
        executionControl.FinalizeRecord = false;
        TaskSuma = Suma.Provide(this);
        // Suma runs once for each record.
        TaskSuma.Run();
        recordInitControl.Visible = false;
        ProcessKeys(true);
        ProcessKeys(true);
      }

      public virtual void RowContent() {
        ProcessKeys(true);
      }

      /// <summary>
      /// The FinalizeRecord guard stops a second run when Terminate calls RowFinalize after the
      /// loop has already done so.
      /// </summary>
      public virtual void RowFinalize() {
        if  (  executionControl.FinalizeRecord) {
          return;
        }
        executionControl.FinalizeRecord = true;
        // Esc as the last key asks whether to stop. The answer goes into v_Czy_nacis_ESC, which
        // makes RowLoadData return false for the next record and TaskFinalize print the break
        // notice.
        if  ( Strings.StrEquals(Keyboard.GetLastKey(), "<Esc>")) {
          ProgiTN_decyzja = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IiTN_decyzja>(this);
          ProgiTN_decyzja.Run( "Czy chcesz przerwać wydruk?",  parent.parent.v_Czy_nacis_ESC,  false,  true);
          parent.parent.v_Czy_nacis_ESC =  ProgiTN_decyzja.Odpowiedz;
          ProcessKeys(true);
        }
        ProcessKeys(true);
      }

      private void InitDatabase() {
        executionControl.RestoreCurrentMode();
        // The column list fixes which fields the query returns; DataInitialize reads the same
        // columns.
        tableAMNKaSTra.SetFields("Rok,Miesiac,SyZak,SyStan,KRST,DSP,SyRodzWNP,NrInw,SyGrRoMaj,SyRoMaj,SyGoWy,SyRodzDz,SyTyp,DzEkspl,WskWNP,SyGrWNP,Nazwa,StopaBil,WspPodwBil,LiczUmAm,MetodaBil,BlokadaBil,Sezon,WPBOMM,UmBOMM,WPPrzychMM,UmPrzychMM,WPRozOgMM,UmRozOgMM,UmBiezMM,UmKorMM,WPBrutto,UmNarast,WskRozchCa");
        tableAMNKaSTra.CreateTable();
        // Year and month must match exactly, and SyZak, SyStan, KRST and WskWNP must lie within
        // their ranges. Each bound passed with AddOption has a matching @…Option parameter, and
        // when that equals 1 the bound is skipped. For WNP rows a non-blank P_GrWNP must equal
        // SyGrWNP; a blank P_GrpZakl lets every row through the plant-group test. With the
        // fully-depreciated flag set, only rows with WPBrutto = UmNarast are kept.
        tableAMNKaSTra.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (SyZak >= @SyZakMin) AND (SyZak <= @SyZakMax) AND (SyStan >= @SyStanMin) AND (SyStan <= @SyStanMax) AND (KRST >= @KRSTMin) AND (KRST <= @KRSTMax) AND ((@NrInwMinOption = 1) OR ((NrInw >= @NrInwMin))) AND ((@NrInwMaxOption = 1) OR ((NrInw <= @NrInwMax))) AND ((@SyGrRoMajMinOption = 1) OR ((SyGrRoMaj >= @SyGrRoMajMin))) AND ((@SyGrRoMajMaxOption = 1) OR ((SyGrRoMaj <= @SyGrRoMajMax))) AND ((@SyRoMajMinOption = 1) OR ((SyRoMaj >= @SyRoMajMin))) AND ((@SyRoMajMaxOption = 1) OR ((SyRoMaj <= @SyRoMajMax))) AND ((@SyGoWyMinOption = 1) OR ((SyGoWy >= @SyGoWyMin))) AND ((@SyGoWyMaxOption = 1) OR ((SyGoWy <= @SyGoWyMax))) AND ((@SyRodzDzMinOption = 1) OR ((SyRodzDz >= @SyRodzDzMin))) AND ((@SyRodzDzMaxOption = 1) OR ((SyRodzDz <= @SyRodzDzMax))) AND ((@SyTypMinOption = 1) OR ((SyTyp >= @SyTypMin))) AND ((@SyTypMaxOption = 1) OR ((SyTyp <= @SyTypMax))) AND ((@DzEksplMinOption = 1) OR ((DzEkspl >= @DzEksplMin))) AND ((@DzEksplMaxOption = 1) OR ((DzEkspl <= @DzEksplMax))) AND (WskWNP >= @WskWNPMin) AND (WskWNP <= @WskWNPMax) AND ((((case when ((WskWNP = 1) AND (ltrim(rtrim(@parent_parent_P_GrWNP_SySlownik)) <> '')) then (case when (@parent_parent_P_GrWNP_SySlownik = SyGrWNP) then 1 else 0 end) else 1 end) = 1) AND ((ltrim(rtrim(@parent_parent_P_GrpZakl_GrZakl)) = '') OR (ltrim(rtrim(@parent_parent_P_GrpZakl_GrZakl)) = @v_GrZak_GrZakl))) AND (not ((@parent_parent_P_Tylko_calk_umorz__Tak_Nie_P = 1)) OR ((@parent_parent_P_Tylko_calk_umorz__Tak_Nie_P = 1) AND (WPBrutto = UmNarast))))");
        // The plant subtotals in InitializeForm assume rows with the same SyZak arrive together,
        // so this order decides how the blocks split.
        tableAMNKaSTra.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMNKaSTra.GetKey(3, true));

        // When no source is returned no parameters are set, DataInitialize returns false at row 0,
        // and the loop prints no records.
        DataSourcetableAMNKaSTra = tableAMNKaSTra.GetSource();
        if(DataSourcetableAMNKaSTra != null) {
          // Only the Min parameters of year and month appear in the filter, so both are matched
          // exactly.
          DataSourcetableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTra.PrepareRok((decimal)parent.parent.P_rok.Rok));
          DataSourcetableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTra.PrepareRok((decimal)parent.parent.P_rok.Rok));
          DataSourcetableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTra.PrepareMiesiac((decimal)parent.parent.P_mc.Miesiac));
          DataSourcetableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTra.PrepareMiesiac((decimal)parent.parent.P_mc.Miesiac));
          DataSourcetableAMNKaSTra.AddQuery("SyZakMin", tableAMNKaSTra.PrepareSyZak((decimal)parent.parent.P_zakl_od.SY_zakladu_Z));
          DataSourcetableAMNKaSTra.AddQuery("SyZakMax", tableAMNKaSTra.PrepareSyZak((decimal)parent.parent.P_zakl_do.SY_zakladu_Z));
          DataSourcetableAMNKaSTra.AddQuery("SyStanMin", tableAMNKaSTra.PrepareSyStan((decimal)parent.parent.P_StanKosz_od.Konto_anal_));
          DataSourcetableAMNKaSTra.AddQuery("SyStanMax", tableAMNKaSTra.PrepareSyStan((decimal)parent.parent.P_StanKosz_do.Konto_anal_));
          DataSourcetableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTra.PrepareKRST((decimal)parent.parent.P_KRST_od));
          DataSourcetableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTra.PrepareKRST((decimal)parent.parent.P_KRST_do));
          // The lower bound is passed through CondValue only when the entry is non-empty; the
          // upper bound is passed as entered. The same pattern repeats for the other text ranges.
          DataSourcetableAMNKaSTra.AddOption("NrInwMin", tableAMNKaSTra.PrepareNrInw(Language.CondValue( (Strings.StrEquals(parent.parent.P_NrInw_od.S_Indeks,
          "")==false), parent.parent.P_NrInw_od.S_Indeks)));
          DataSourcetableAMNKaSTra.AddOption("NrInwMax", tableAMNKaSTra.PrepareNrInw(parent.parent.P_NrInw_do.S_Indeks));
          DataSourcetableAMNKaSTra.AddOption("SyGrRoMajMin", tableAMNKaSTra.PrepareSyGrRoMaj(Language.CondValue( (Strings.StrEquals(parent.parent.P_GrMaj_od.SySlownik,
          "")==false), parent.parent.P_GrMaj_od.SySlownik)));
          DataSourcetableAMNKaSTra.AddOption("SyGrRoMajMax", tableAMNKaSTra.PrepareSyGrRoMaj(parent.parent.P_GrMaj_do.SySlownik));
          DataSourcetableAMNKaSTra.AddOption("SyRoMajMin", tableAMNKaSTra.PrepareSyRoMaj(Language.CondValue( (Strings.StrEquals(parent.parent.P_RoMaj_od.SySlownik,
          "")==false), parent.parent.P_RoMaj_od.SySlownik)));
          DataSourcetableAMNKaSTra.AddOption("SyRoMajMax", tableAMNKaSTra.PrepareSyRoMaj(parent.parent.P_RoMaj_do.SySlownik));
          DataSourcetableAMNKaSTra.AddOption("SyGoWyMin", tableAMNKaSTra.PrepareSyGoWy(Language.CondValue( (Strings.StrEquals(parent.parent.P_SSGW_od.SySlownik,
          "")==false), parent.parent.P_SSGW_od.SySlownik)));
          DataSourcetableAMNKaSTra.AddOption("SyGoWyMax", tableAMNKaSTra.PrepareSyGoWy(parent.parent.P_SSGW_do.SySlownik));
          DataSourcetableAMNKaSTra.AddOption("SyRodzDzMin", tableAMNKaSTra.PrepareSyRodzDz(Language.CondValue( (Strings.StrEquals(parent.parent.P_RodzDz_od.SySlownik,
          "")==false), parent.parent.P_RodzDz_od.SySlownik)));
          DataSourcetableAMNKaSTra.AddOption("SyRodzDzMax", tableAMNKaSTra.PrepareSyRodzDz(parent.parent.P_RodzDz_do.SySlownik));
          DataSourcetableAMNKaSTra.AddOption("SyTypMin", tableAMNKaSTra.PrepareSyTyp(Language.CondValue( (Strings.StrEquals(parent.parent.P_Typ_od.SySlownik,
          "")==false), parent.parent.P_Typ_od.SySlownik)));
          DataSourcetableAMNKaSTra.AddOption("SyTypMax", tableAMNKaSTra.PrepareSyTyp(parent.parent.P_Typ_do.SySlownik));
          // A DateTime of 0 counts as "no date" for both ends of the start-of-use range.
          DataSourcetableAMNKaSTra.AddOption("DzEksplMin", tableAMNKaSTra.PrepareDzEkspl(Language.CondValue( parent.parent.P_DzEkspl_od.Data != new DateTime(0),  (object)parent.parent.P_DzEkspl_od.Data)));
          DataSourcetableAMNKaSTra.AddOption("DzEksplMax", tableAMNKaSTra.PrepareDzEkspl(Language.CondValue( parent.parent.P_DzEkspl_do.Data != new DateTime(0),  (object)parent.parent.P_DzEkspl_do.Data)));
          // WskWNP bounds come from the two flags. ST only gives 0..0, WNP only gives 1..1, both
          // give 0..1, and neither gives 1..0, which matches no row.
          DataSourcetableAMNKaSTra.AddQuery("WskWNPMin", tableAMNKaSTra.PrepareWskWNP((parent.parent.P_ST.Tak_Nie_P ? 0 : 1) == 1));
          DataSourcetableAMNKaSTra.AddQuery("WskWNPMax", tableAMNKaSTra.PrepareWskWNP((parent.parent.P_WNP.Tak_Nie_P ? 1 : 0) == 1));
          // These four are raw parameters used inside the filter's case and equality tests.
          DataSourcetableAMNKaSTra.Add("parent_parent_P_GrWNP_SySlownik", parent.parent.P_GrWNP.SySlownik);
          DataSourcetableAMNKaSTra.Add("parent_parent_P_GrpZakl_GrZakl", parent.parent.P_GrpZakl.GrZakl);
          DataSourcetableAMNKaSTra.Add("v_GrZak_GrZakl", data_v_GrZak.GrZakl);
          DataSourcetableAMNKaSTra.Add("parent_parent_P_Tylko_calk_umorz__Tak_Nie_P", parent.parent.P_Tylko_calk_umorz_.Tak_Nie_P);
          DataSourcetableAMNKaSTra.InitSource();
        }

      }
      
      public virtual void Run() {
        // Flow, form start and terminate hooks point at PerformGUI, InitializeForm and Terminate.
        // Handlers and report line objects are set up before ShowDialog.
        executionControl = new ExecutionControl('Q', true, true, true, true);
        executionControl.Flow = new GUIFlowControl(PerformGUI);
        executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(InitializeForm);
        executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(Terminate);
        RegisterUpdateHandlers();
        textDataWydruk_Naglowek_STR_pelny_szeroki_20 = new Report_Wydruk_Naglowek_STR_pelny_szeroki_20(this);
        textDataWydruk_Naglowek_STR_pelny_waski_16 = new Report_Wydruk_Naglowek_STR_pelny_waski_16(this);
        textDataWydruk_Koniec_STR_25 = new Report_Wydruk_Koniec_STR_25(this);
        textDataWydruk_Naglowek_STR_krot_szeroki_20 = new Report_Wydruk_Naglowek_STR_krot_szeroki_20(this);
        textDataWydruk_Naglowek_STR_krot_waski_16 = new Report_Wydruk_Naglowek_STR_krot_waski_16(this);
        textDataWydruk_Kreska__4 = new Report_Wydruk_Kreska__4(this);
        textDataWydruk_Kreska__5 = new Report_Wydruk_Kreska__5(this);
        executionControl.ShowDialog(this);
      }
      
      /// <summary>
      /// IsTerminating makes this run once, even though OnClosed, ProcessKeys and the end of
      /// InitializeForm all call it.
      /// </summary>
      public virtual void Terminate() {
        if  (  executionControl.IsTerminating) {
          return;
        }
        executionControl.IsTerminating = true;
        // RowFinalize and TaskFinalize run before the children are stopped, so the Esc question
        // and the closing lines still use them.
        RowFinalize();
        TaskFinalize();
        if  ( TaskLQ_SZakl!=null) {
          TaskLQ_SZakl.Terminate();
        }
        if  ( TaskOpcje_wydruku!=null) {
          TaskOpcje_wydruku.Terminate();
        }
        if  ( TaskPocz_STRONY!=null) {
          TaskPocz_STRONY.Terminate();
        }
        if  ( TaskOgolem!=null) {
          TaskOgolem.Terminate();
        }
        if  ( TaskSuma!=null) {
          TaskSuma.Terminate();
        }
        if  ( ProgPlusiNaglowek_wydruku_WYDRUK!=null) {
          ProgPlusiNaglowek_wydruku_WYDRUK.Terminate();
        }
        if  ( ProgPlusCentruj_tekst_PROC!=null) {
          ProgPlusCentruj_tekst_PROC.Terminate();
        }
        if  ( ProgPlusStopka_wydruku_ZENREREX!=null) {
          ProgPlusStopka_wydruku_ZENREREX.Terminate();
        }
        if  ( ProgiTN_decyzja!=null) {
          ProgiTN_decyzja.Terminate();
        }
        // IsActive is cleared before the handlers are detached and the form is closed.
        executionControl.IsActive = false;
        UnregisterUpdateHandlers();
        CloseForm();
        DataSourcetableAMNKaSTra = null;
        // The query source and the row identity are dropped, so a later InitDatabase starts clean.
        tableAMNKaSTra.ResetIdentity();
        textDataWydruk_Naglowek_STR_pelny_szeroki_20 = null;
        textDataWydruk_Naglowek_STR_pelny_waski_16 = null;
        textDataWydruk_Koniec_STR_25 = null;
        textDataWydruk_Naglowek_STR_krot_szeroki_20 = null;
        textDataWydruk_Naglowek_STR_krot_waski_16 = null;
        textDataWydruk_Kreska__4 = null;
        textDataWydruk_Kreska__5 = null;
      }
      
      /// <summary>
      /// IsOnClosed is set before Terminate, so CloseForm does not call Close again on a form that
      /// is already closing.
      /// </summary>
      protected override void OnClosed(EventArgs e) {
        executionControl.IsOnClosed = true;
        Terminate();
        Runtime.FocusParent(this);
        base.OnClosed(e);
      }
      
      /// <summary>
      /// Closes child forms in the same order Terminate stops them, then closes this form only when
      /// it is visible and not already in OnClosed.
      /// </summary>
      public virtual void CloseForm() {
        if  ( TaskLQ_SZakl!=null) {
          TaskLQ_SZakl.CloseForm();
        }
        if  ( TaskOpcje_wydruku!=null) {
          TaskOpcje_wydruku.CloseForm();
        }
        if  ( TaskPocz_STRONY!=null) {
          TaskPocz_STRONY.CloseForm();
        }
        if  ( TaskOgolem!=null) {
          TaskOgolem.CloseForm();
        }
        if  ( TaskSuma!=null) {
          TaskSuma.CloseForm();
        }
        if  ( ProgPlusiNaglowek_wydruku_WYDRUK!=null) {
          ProgPlusiNaglowek_wydruku_WYDRUK.CloseForm();
        }
        if  ( ProgPlusCentruj_tekst_PROC!=null) {
          ProgPlusCentruj_tekst_PROC.CloseForm();
        }
        if  ( ProgPlusStopka_wydruku_ZENREREX!=null) {
          ProgPlusStopka_wydruku_ZENREREX.CloseForm();
        }
        if  ( ProgiTN_decyzja!=null) {
          ProgiTN_decyzja.CloseForm();
        }
        if  ( Visible && !executionControl.IsOnClosed) {
          Close();
        }
      }
      
      private void Wydruk_Click(Object sender, EventArgs e) {
        if  (  executionControl.IsActive==true) {
          executionControl.FocusCurrent();
        }
      }
      
      /// <summary>
      /// Keys and binding stay off during the read, so handler-driven changes do not refresh the
      /// form mid-row.
      /// </summary>
      public virtual bool RowLoadData(int RowNumber) {
        executionControl.DisableKeys = true;
        executionControl.BindControls = false;
        var success = DataInitialize(RowNumber);
        // CurrentDataRow takes RowNumber even when the read fails. InitializeForm relies on this
        // after the loop: with 3 rows it ends at 3, and with none at 0.
        executionControl.CurrentDataRow =  RowNumber;
        // A row read after the user chose to stop is treated like the end of data.
        var cancelled =  parent.parent.v_Czy_nacis_ESC;
        executionControl.BindControls = true;
        if (success && !cancelled) {
          BindControls();
          executionControl.DisableKeys = false;
          BindControls();
          return true;
        } else {
          executionControl.DisableKeys = false;
          return false;
        }
      }

      /// <summary>
      /// Handlers are detached during the read and attached again on every path, so the Read calls
      /// set fields without firing recomputes.
      /// </summary>
      private bool DataInitialize(int RowNumber) {
        UnregisterUpdateHandlers();
        if  (  executionControl.IsCreateMode==false) {
          tableAMNKaSTra.ResetIdentity();
          // No source or no row ends the records; handlers are attached again before returning.
          if  ( DataSourcetableAMNKaSTra == null) {
            RegisterUpdateHandlers();
            return false;
          }
          if  (  DataSourcetableAMNKaSTra.HasRow( RowNumber)==false) {
            RegisterUpdateHandlers();
            return false;
          }
          var dataRow =  DataSourcetableAMNKaSTra.ReadRow(RowNumber);
          tableAMNKaSTra.ReadIdentity(dataRow);
          tableAMNKaSTra.ReadRok(dataRow);
          tableAMNKaSTra.ReadMiesiac(dataRow);
          tableAMNKaSTra.ReadSyZak(dataRow);
          tableAMNKaSTra.ReadSyStan(dataRow);
          tableAMNKaSTra.ReadKRST(dataRow);
          tableAMNKaSTra.ReadDSP(dataRow);
          tableAMNKaSTra.ReadSyRodzWNP(dataRow);
          tableAMNKaSTra.ReadNrInw(dataRow);
          tableAMNKaSTra.ReadSyGrRoMaj(dataRow);
          tableAMNKaSTra.ReadSyRoMaj(dataRow);
          tableAMNKaSTra.ReadSyGoWy(dataRow);
          tableAMNKaSTra.ReadSyRodzDz(dataRow);
          tableAMNKaSTra.ReadSyTyp(dataRow);
          tableAMNKaSTra.ReadDzEkspl(dataRow);
          tableAMNKaSTra.ReadWskWNP(dataRow);
          tableAMNKaSTra.ReadSyGrWNP(dataRow);
          tableAMNKaSTra.ReadNazwa(dataRow);
          tableAMNKaSTra.ReadStopaBil(dataRow);
          tableAMNKaSTra.ReadWspPodwBil(dataRow);
          tableAMNKaSTra.ReadLiczUmAm(dataRow);
          tableAMNKaSTra.ReadMetodaBil(dataRow);
          tableAMNKaSTra.ReadBlokadaBil(dataRow);
          tableAMNKaSTra.ReadSezon(dataRow);
          tableAMNKaSTra.ReadWPBOMM(dataRow);
          tableAMNKaSTra.ReadUmBOMM(dataRow);
          tableAMNKaSTra.ReadWPPrzychMM(dataRow);
          tableAMNKaSTra.ReadUmPrzychMM(dataRow);
          tableAMNKaSTra.ReadWPRozOgMM(dataRow);
          tableAMNKaSTra.ReadUmRozOgMM(dataRow);
          tableAMNKaSTra.ReadUmBiezMM(dataRow);
          tableAMNKaSTra.ReadUmKorMM(dataRow);
          tableAMNKaSTra.ReadWPBrutto(dataRow);
          tableAMNKaSTra.ReadUmNarast(dataRow);
          tableAMNKaSTra.ReadWskRozchCa(dataRow);
          // The derived values are computed once here, using the same formulas as the update
          // handlers.
          data_v_UmBiezPlusUmKor.S_Kwota =  tableAMNKaSTra.UmBiezMM + tableAMNKaSTra.UmKorMM;
          data_v_Brutto.S_Kwota =  tableAMNKaSTra.WPBOMM + tableAMNKaSTra.WPPrzychMM - tableAMNKaSTra.WPRozOgMM;
          data_v_UmNarast.S_Kwota =  tableAMNKaSTra.UmBOMM + tableAMNKaSTra.UmPrzychMM - tableAMNKaSTra.UmRozOgMM + (tableAMNKaSTra.UmBiezMM + tableAMNKaSTra.UmKorMM);
          data_v_Netto.S_Kwota =  tableAMNKaSTra.WPBOMM + tableAMNKaSTra.WPPrzychMM - tableAMNKaSTra.WPRozOgMM - (tableAMNKaSTra.UmBOMM + tableAMNKaSTra.UmPrzychMM - tableAMNKaSTra.UmRozOgMM + (tableAMNKaSTra.UmBiezMM + tableAMNKaSTra.UmKorMM));
          data_v_Umorzenia.S_Procent =  Numbers.div((tableAMNKaSTra.UmBOMM + tableAMNKaSTra.UmPrzychMM - tableAMNKaSTra.UmRozOgMM + (tableAMNKaSTra.UmBiezMM + tableAMNKaSTra.UmKorMM)) * 100, tableAMNKaSTra.WPBOMM + tableAMNKaSTra.WPPrzychMM - tableAMNKaSTra.WPRozOgMM);
          vs_Zaklad.SY_zakladu_Z =  (int)tableAMNKaSTra.SyZak;
        }
        else {
          tableAMNKaSTra.ResetIdentity();
          tableAMNKaSTra.Rok =  0;
          tableAMNKaSTra.Miesiac =  0;
          tableAMNKaSTra.SyZak =  0;
          tableAMNKaSTra.SyStan =  0;
          tableAMNKaSTra.KRST =  0;
          tableAMNKaSTra.DSP =  "";
          tableAMNKaSTra.SyRodzWNP =  "";
          tableAMNKaSTra.NrInw =  "";
          tableAMNKaSTra.SyGrRoMaj =  "";
          tableAMNKaSTra.SyRoMaj =  "";
          tableAMNKaSTra.SyGoWy =  "";
          tableAMNKaSTra.SyRodzDz =  "";
          tableAMNKaSTra.SyTyp =  "";
          tableAMNKaSTra.DzEkspl =  Dates.InitialDate;
          tableAMNKaSTra.WskWNP =  false;
          tableAMNKaSTra.SyGrWNP =  "";
          tableAMNKaSTra.Nazwa =  "";
          tableAMNKaSTra.StopaBil =  0;
          tableAMNKaSTra.WspPodwBil =  0;
          tableAMNKaSTra.LiczUmAm =  "";
          tableAMNKaSTra.MetodaBil =  "";
          tableAMNKaSTra.BlokadaBil =  false;
          tableAMNKaSTra.Sezon =  false;
          tableAMNKaSTra.WPBOMM =  0;
          tableAMNKaSTra.UmBOMM =  0;
          tableAMNKaSTra.WPPrzychMM =  0;
          tableAMNKaSTra.UmPrzychMM =  0;
          tableAMNKaSTra.WPRozOgMM =  0;
          tableAMNKaSTra.UmRozOgMM =  0;
          tableAMNKaSTra.UmBiezMM =  0;
          tableAMNKaSTra.UmKorMM =  0;
          tableAMNKaSTra.WPBrutto =  0;
          tableAMNKaSTra.UmNarast =  0;
          tableAMNKaSTra.WskRozchCa =  false;
          data_v_UmBiezPlusUmKor.S_Kwota =  tableAMNKaSTra.UmBiezMM + tableAMNKaSTra.UmKorMM;
          data_v_Brutto.S_Kwota =  tableAMNKaSTra.WPBOMM + tableAMNKaSTra.WPPrzychMM - tableAMNKaSTra.WPRozOgMM;
          data_v_UmNarast.S_Kwota =  tableAMNKaSTra.UmBOMM + tableAMNKaSTra.UmPrzychMM - tableAMNKaSTra.UmRozOgMM + (tableAMNKaSTra.UmBiezMM + tableAMNKaSTra.UmKorMM);
          data_v_Netto.S_Kwota =  tableAMNKaSTra.WPBOMM + tableAMNKaSTra.WPPrzychMM - tableAMNKaSTra.WPRozOgMM - (tableAMNKaSTra.UmBOMM + tableAMNKaSTra.UmPrzychMM - tableAMNKaSTra.UmRozOgMM + (tableAMNKaSTra.UmBiezMM + tableAMNKaSTra.UmKorMM));
          data_v_Umorzenia.S_Procent =  Numbers.div((tableAMNKaSTra.UmBOMM + tableAMNKaSTra.UmPrzychMM - tableAMNKaSTra.UmRozOgMM + (tableAMNKaSTra.UmBiezMM + tableAMNKaSTra.UmKorMM)) * 100, tableAMNKaSTra.WPBOMM + tableAMNKaSTra.WPPrzychMM - tableAMNKaSTra.WPRozOgMM);
          vs_Zaklad.SY_zakladu_Z =  (int)tableAMNKaSTra.SyZak;
        }
        RegisterUpdateHandlers();
        return true;
      }

      /// <summary>
      /// Forwards keys to each child, then handles one buffered key for this form. The main program
      /// gets it first. Close and Exit terminate; Cancel and ViewRefresh rerun the query from row
      /// 0, or terminate if it is empty.
      /// </summary>
      public virtual bool ProcessKeys(bool sendKeyBack) {
        try {
          if  ( TaskLQ_SZakl!=null) {
            TaskLQ_SZakl.ProcessKeys(sendKeyBack);
          }
          if  ( TaskOpcje_wydruku!=null) {
            TaskOpcje_wydruku.ProcessKeys(sendKeyBack);
          }
          if  ( TaskPocz_STRONY!=null) {
            TaskPocz_STRONY.ProcessKeys(sendKeyBack);
          }
          if  ( TaskOgolem!=null) {
            TaskOgolem.ProcessKeys(sendKeyBack);
          }
          if  ( TaskSuma!=null) {
            TaskSuma.ProcessKeys(sendKeyBack);
          }
          if  ( ProgPlusiNaglowek_wydruku_WYDRUK!=null) {
            ProgPlusiNaglowek_wydruku_WYDRUK.ProcessKeys(sendKeyBack);
          }
          if  ( ProgPlusCentruj_tekst_PROC!=null) {
            ProgPlusCentruj_tekst_PROC.ProcessKeys(sendKeyBack);
          }
          if  ( ProgPlusStopka_wydruku_ZENREREX!=null) {
            ProgPlusStopka_wydruku_ZENREREX.ProcessKeys(sendKeyBack);
          }
          if  ( ProgiTN_decyzja!=null) {
            ProgiTN_decyzja.ProcessKeys(sendKeyBack);
          }
          // When this form cannot take keys, the whole buffer is cleared and nothing is handled.
          if  (  executionControl.CanAcceptKeys( this, recordInitControl)==false) {
            Keyboard.KeyClear();
            return false;
          }
          executionControl.DisableKeys = true;
          // Peek first: an empty buffer returns before a key is taken out.
          var curKey =  Keyboard.PeekKeyBuffer();
          if  ( string.IsNullOrEmpty(curKey)) {
            return false;
          }
          curKey =  Keyboard.PoolKeyBuffer();
          // Setting curKey to null marks the key as used, so no later branch or resend sees it.
          if  (  Main_Program.Main_Program.This.ProcessKeys(curKey, this)) {
            curKey = null;
          }
          if  ( Keyboard.IsEventKey(curKey, EventDefs.EventClose)) {
            Terminate();
            curKey = null;
          }
          if  ( Keyboard.IsEventKey(curKey, EventDefs.EventCancel)) {
            InitDatabase();
            if (RowLoadData(0)) {
              BindControls();
            } else {
              Terminate();
            }
            curKey = null;
          }
          if  ( Keyboard.IsEventKey(curKey, EventDefs.EventExit)) {
            Terminate();
            curKey = null;
          }
          if  ( Keyboard.IsEventKey(curKey, EventDefs.EventViewRefresh)) {
            InitDatabase();
            if (RowLoadData(0)) {
              BindControls();
            } else {
              Terminate();
            }
            curKey = null;
          }
          if  ( Keyboard.IsEventKey(curKey, EventDefs.EventPreviousField)) {
            if  ( !Keyboard.AcceptsKey(curKey, ActiveControl)) {
              Keyboard.SendShiftTabKey();
            }
            curKey = null;
          }
          if  ( Keyboard.IsEventKey(curKey, EventDefs.EventNextField)) {
            if  ( !Keyboard.AcceptsKey(curKey, ActiveControl)) {
              // Returns true only when focus moved and sendKeyBack is false, which lets
              // ProcessCmdKey report the key as handled.
              if (SelectNextControl(ActiveControl, true, true, true, true)) {
               if (!sendKeyBack) return true;
              }
            }
            curKey = null;
          }
          // Keys not used here go to the global handler; what it leaves is sent back to the buffer
          // when sendKeyBack is true.
          curKey =  GlobalEventHandler.HandleGlobalEvents(curKey);
          if  ( sendKeyBack && null!=curKey) {
            Keyboard.SendKeys(curKey);
          }
        }
        finally {
          executionControl.DisableKeys = false;
        }
        ProcessKeys(sendKeyBack);
        return false;
      }

      /// <summary>
      /// The per-record loop. At row 0 the first plant is opened. When SyZak changes, the old plant
      /// is closed and the new one opened. Then the record runs Suma and the Esc check, and is
      /// remembered. Example with SyZak 1,1,2: row 0 opens 1, row 2 closes 1 and opens 2, and after
      /// the loop plant 2 is closed.
      /// </summary>
      private void InitializeForm() {
        FormStack.Stack.Add(executionControl);
        TaskInitialize();
        InitDatabase();
        for (var q = 0; RowLoadData(q); q++) {
          // The plant is closed while the record data is undone and opened after it is redone;
          // MemorizeRecordData at the end of each pass supplies the next undo.
          reflect.UndoRecordData();
          if (((q)!=0)&&(tableAMNKaSTra.isDirty_SyZak==true)) {
            ChangeFinalize_field_SyZakSUFIX();
          }
          reflect.RedoRecordData();
          if (( (q) == 0) || ((tableAMNKaSTra.isDirty_SyZak==true))) {
            ChangeInitialize_field_SyZakPREFIX();
          }
          ResetDirty();
          RowInitialize();
          RowContent();
          RowFinalize();
          reflect.MemorizeRecordData();
          // Each mode test is separate; the row is written back only when the matching mode of
          // executionControl is on.
          if  ( executionControl.IsCreateMode ) {
            tableAMNKaSTra.Insert();
          }
          if  ( executionControl.IsUpdateMode ) {
            tableAMNKaSTra.Update();
          }
          if  ( executionControl.IsDeleteMode ) {
            tableAMNKaSTra.Delete();
          }
          executionControl.ApplicationEvents();
        }
        // The last plant is closed only when at least one row was read; with no rows
        // CurrentDataRow stays 0 and no block is printed.
        if (executionControl.CurrentDataRow > 0) {
          ChangeFinalize_field_SyZakSUFIX();
        }
        // Terminate writes the closing lines and stops the children before the form leaves
        // FormStack.
        Terminate();
        FormStack.Stack.Remove(executionControl);
        textDataWydruk_Naglowek_STR_pelny_szeroki_20 = null;
        textDataWydruk_Naglowek_STR_pelny_waski_16 = null;
        textDataWydruk_Koniec_STR_25 = null;
        textDataWydruk_Naglowek_STR_krot_szeroki_20 = null;
        textDataWydruk_Naglowek_STR_krot_waski_16 = null;
        textDataWydruk_Kreska__4 = null;
        textDataWydruk_Kreska__5 = null;
        executionControl.IsActive = false;
        if (Visible) Close();
      }

      private void Wydruk_Shown(Object sender, EventArgs e) {
      }
      
      /// <summary>
      /// Leaving NrInw (tab index 9) handles pending keys. Reaching recordFinalizeControl ends the
      /// record: the call with 0 handles that index, and focus wraps to the first control.
      /// </summary>
      public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard) {
        if  (  (tabIndex) == (EdittableAMNKaSTra_NrInw.TabIndex+1)) {
          ProcessKeys(true);
        }
        if  (  tabIndex == recordFinalizeControl.TabIndex) {
          PerformGUI( 0,  true,  true);
          SelectNextControl(this, true, true, true, true);
        }
        return true;
      }

      /// <summary>
      /// The key goes into the runtime buffer and is handled without being sent back.
      /// </summary>
      private void Wydruk_KeyDown(Object sender, KeyEventArgs e) {
        Keyboard.KeyPut(e.KeyData);
        ProcessKeys(false);
      }

      public virtual void BindControls(Object sender, EventArgs e) {
        BindControls();
      }

      /// <summary>
      /// Nothing happens before Run creates executionControl or while binding is off. The editors
      /// are read-only in select mode and are updated only when the value differs.
      /// </summary>
      private void BindControls() {
        if(executionControl == null || !executionControl.BindControls) return;
        ControlBox = false;
        EdittableAMNKaSTra_SyZak.ReadOnly = executionControl.IsSelectMode;
        var EdittableAMNKaSTra_SyZakValue =  (decimal)(tableAMNKaSTra.SyZak);
        EdittableAMNKaSTra_SyZak.SetValueIfDifferent(EdittableAMNKaSTra_SyZakValue);
        EdittableAMNKaSTra_SyStan.ReadOnly = executionControl.IsSelectMode;
        var EdittableAMNKaSTra_SyStanValue =  (decimal)(tableAMNKaSTra.SyStan);
        EdittableAMNKaSTra_SyStan.SetValueIfDifferent(EdittableAMNKaSTra_SyStanValue);
        EdittableAMNKaSTra_KRST.ReadOnly = executionControl.IsSelectMode;
        var EdittableAMNKaSTra_KRSTValue =  (decimal)(tableAMNKaSTra.KRST);
        EdittableAMNKaSTra_KRST.SetValueIfDifferent(EdittableAMNKaSTra_KRSTValue);
        // The NrInw mask comes from the owner's WzorNrInw and replaces the designer mask on every
        // bind.
        EdittableAMNKaSTra_NrInw.Mask =  Strings.STrim(parent.parent.tableAMParAmorLink68.WzorNrInw);
        EdittableAMNKaSTra_NrInw.ReadOnly = executionControl.IsSelectMode;
        var EdittableAMNKaSTra_NrInwValue =  (tableAMNKaSTra.NrInw);
        EdittableAMNKaSTra_NrInw.SetTextIfDifferent(EdittableAMNKaSTra_NrInwValue);

        Runtime.UpdateActiveControl(this);
      }

      private void EdittableAMNKaSTra_SyZak_Enter(Object sender, EventArgs e) {
        executionControl.CurrentControl = (Control)sender;
        if (executionControl.HasControlChanged()) {
          FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
      }

      /// <summary>
      /// A value is written back only when binding is on and the editor is enabled, editable and
      /// changed by the user; the flow step runs in every case. The other Validated handlers follow
      /// the same rule.
      /// </summary>
      private void EdittableAMNKaSTra_SyZak_Validated(Object sender, EventArgs e) {
        if  ( executionControl.BindControls && EdittableAMNKaSTra_SyZak.Enabled && !EdittableAMNKaSTra_SyZak.ReadOnly && EdittableAMNKaSTra_SyZak.IsUserModified) {
          tableAMNKaSTra.SyZak =  (long)(EdittableAMNKaSTra_SyZak.Value);
        }
        executionControl.PreviousControl = (Control)EdittableAMNKaSTra_SyZak;
        executionControl.CurrentControl = ActiveControl;
        executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
      }

      private void EdittableAMNKaSTra_SyStan_Enter(Object sender, EventArgs e) {
        executionControl.CurrentControl = (Control)sender;
        if (executionControl.HasControlChanged()) {
          FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
      }

      private void EdittableAMNKaSTra_SyStan_Validated(Object sender, EventArgs e) {
        if  ( executionControl.BindControls && EdittableAMNKaSTra_SyStan.Enabled && !EdittableAMNKaSTra_SyStan.ReadOnly && EdittableAMNKaSTra_SyStan.IsUserModified) {
          tableAMNKaSTra.SyStan =  (long)(EdittableAMNKaSTra_SyStan.Value);
        }
        executionControl.PreviousControl = (Control)EdittableAMNKaSTra_SyStan;
        executionControl.CurrentControl = ActiveControl;
        executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
      }

      private void EdittableAMNKaSTra_KRST_Enter(Object sender, EventArgs e) {
        executionControl.CurrentControl = (Control)sender;
        if (executionControl.HasControlChanged()) {
          FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
      }

      private void EdittableAMNKaSTra_KRST_Validated(Object sender, EventArgs e) {
        if  ( executionControl.BindControls && EdittableAMNKaSTra_KRST.Enabled && !EdittableAMNKaSTra_KRST.ReadOnly && EdittableAMNKaSTra_KRST.IsUserModified) {
          tableAMNKaSTra.KRST =  (long)(EdittableAMNKaSTra_KRST.Value);
        }
        executionControl.PreviousControl = (Control)EdittableAMNKaSTra_KRST;
        executionControl.CurrentControl = ActiveControl;
        executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
      }

      private void EdittableAMNKaSTra_NrInw_Enter(Object sender, EventArgs e) {
        executionControl.CurrentControl = (Control)sender;
        if (executionControl.HasControlChanged()) {
          FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
      }

      private void EdittableAMNKaSTra_NrInw_Validated(Object sender, EventArgs e) {
        if  ( executionControl.BindControls && EdittableAMNKaSTra_NrInw.Enabled && !EdittableAMNKaSTra_NrInw.ReadOnly && EdittableAMNKaSTra_NrInw.IsUserModified) {
          tableAMNKaSTra.NrInw =  EdittableAMNKaSTra_NrInw.Text;
        }
        executionControl.PreviousControl = (Control)EdittableAMNKaSTra_NrInw;
        executionControl.CurrentControl = ActiveControl;
        executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
      }

      /// <summary>
      /// The flow is run only when focus arrives from another control, so revisiting the marker
      /// does not repeat it.
      /// </summary>
      private void recordInitControl_Validated(Object sender, EventArgs e) {
        if  ( executionControl.PreviousControl != sender) {
          executionControl.PreviousControl = (Control)sender;
          executionControl.CurrentControl = ActiveControl;
          executionControl.ExecuteFlow( this,  null,  executionControl.CurrentControl);
        }
      }

      private void recordFinalizeControl_Enter(Object sender, EventArgs e) {
      }

      /// <summary>
      /// Keys the runtime marks to ignore go straight to the base class. The rest are queued and
      /// handled, and they count as handled only when ProcessKeys returns true.
      /// </summary>
      protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
        if  ( Keyboard.IgnoreNextKey(keyData)) {
          return base.ProcessCmdKey(ref msg, keyData);
        }
        Keyboard.KeyPress(keyData);
        if (ProcessKeys(false)) return true;
        return base.ProcessCmdKey(ref msg, keyData);
      }

      protected override void Dispose(bool disposing) {
        if ( disposing && (components != null) ) {
          components.Dispose();
        }
        base.Dispose(disposing);
      }

      /// <summary>
      /// Four labelled, read-only editors in one row, for plant (0 to 999), SyStan (0 to 9999999),
      /// KRST (0 to 999) and NrInw. The two focus markers sit off-screen at -500,-500, and
      /// KeyPreview sends keys to the form first.
      /// </summary>
      private void InitializeComponent() {
        this.Label_Zakl_ = new WideLabel();
        this.EdittableAMNKaSTra_SyZak = new NumberEditor();
        this.Label_Stan_ = new WideLabel();
        this.EdittableAMNKaSTra_SyStan = new NumberEditor();
        this.Label_KRST = new WideLabel();
        this.EdittableAMNKaSTra_KRST = new NumberEditor();
        this.Label_Nr_inw_ = new WideLabel();
        this.EdittableAMNKaSTra_NrInw = new TextEditor();
        this.recordFinalizeControl = new CursorParkControl();
        this.recordInitControl = new CursorParkControl();
        this.SuspendLayout();
        this.Label_Zakl_.AllowBreak = true;
        this.Label_Zakl_.BackColor = SystemColors.ButtonFace;
        this.Label_Zakl_.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
        this.Label_Zakl_.ForeColor = SystemColors.WindowText;
        this.Label_Zakl_.Location = new Point(5, 13);
        this.Label_Zakl_.Name = "Label_Zakl_";
        this.Label_Zakl_.Size = new Size(32, 13);
        this.Label_Zakl_.TabIndex = 0;
        this.Label_Zakl_.TabStop = false;
        this.Label_Zakl_.Text = " Zakł.";
        this.EdittableAMNKaSTra_SyZak.BackColor = SystemColors.ButtonFace;
        this.EdittableAMNKaSTra_SyZak.Border3DStyle = Border3DStyle.SunkenOuter;
        this.EdittableAMNKaSTra_SyZak.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
        this.EdittableAMNKaSTra_SyZak.ForeColor = SystemColors.WindowText;
        this.EdittableAMNKaSTra_SyZak.HasPadding = true;
        this.EdittableAMNKaSTra_SyZak.Location = new Point(35, 13);
        this.EdittableAMNKaSTra_SyZak.Maximum = new decimal(new int[]{999, 0, 0, 0});
        this.EdittableAMNKaSTra_SyZak.Minimum = new decimal(new int[]{0, 0, 0, 0});
        this.EdittableAMNKaSTra_SyZak.Name = "EdittableAMNKaSTra_SyZak";
        this.EdittableAMNKaSTra_SyZak.ReadOnly = true;
        this.EdittableAMNKaSTra_SyZak.Size = new Size(28, 15);
        this.EdittableAMNKaSTra_SyZak.TabIndex = 3;
        this.EdittableAMNKaSTra_SyZak.TabStop = true;
        this.EdittableAMNKaSTra_SyZak.TextAlign = ContentAlignment.MiddleRight;
        this.EdittableAMNKaSTra_SyZak.Enter += new EventHandler(EdittableAMNKaSTra_SyZak_Enter);
        this.EdittableAMNKaSTra_SyZak.Validated += new EventHandler(EdittableAMNKaSTra_SyZak_Validated);
        this.Label_Stan_.AllowBreak = true;
        this.Label_Stan_.BackColor = SystemColors.ButtonFace;
        this.Label_Stan_.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
        this.Label_Stan_.ForeColor = SystemColors.WindowText;
        this.Label_Stan_.Location = new Point(75, 13);
        this.Label_Stan_.Name = "Label_Stan_";
        this.Label_Stan_.Size = new Size(32, 13);
        this.Label_Stan_.TabIndex = 0;
        this.Label_Stan_.TabStop = false;
        this.Label_Stan_.Text = " Stan.";
        this.EdittableAMNKaSTra_SyStan.BackColor = SystemColors.ButtonFace;
        this.EdittableAMNKaSTra_SyStan.Border3DStyle = Border3DStyle.SunkenOuter;
        this.EdittableAMNKaSTra_SyStan.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
        this.EdittableAMNKaSTra_SyStan.ForeColor = SystemColors.WindowText;
        this.EdittableAMNKaSTra_SyStan.HasPadding = true;
        this.EdittableAMNKaSTra_SyStan.Location = new Point(110, 13);
        this.EdittableAMNKaSTra_SyStan.Maximum = new decimal(new int[]{9999999, 0, 0, 0});
        this.EdittableAMNKaSTra_SyStan.Minimum = new decimal(new int[]{0, 0, 0, 0});
        this.EdittableAMNKaSTra_SyStan.Name = "EdittableAMNKaSTra_SyStan";
        this.EdittableAMNKaSTra_SyStan.ReadOnly = true;
        this.EdittableAMNKaSTra_SyStan.Size = new Size(56, 15);
        this.EdittableAMNKaSTra_SyStan.TabIndex = 4;
        this.EdittableAMNKaSTra_SyStan.TabStop = true;
        this.EdittableAMNKaSTra_SyStan.TextAlign = ContentAlignment.MiddleRight;
        this.EdittableAMNKaSTra_SyStan.Enter += new EventHandler(EdittableAMNKaSTra_SyStan_Enter);
        this.EdittableAMNKaSTra_SyStan.Validated += new EventHandler(EdittableAMNKaSTra_SyStan_Validated);
        this.Label_KRST.AllowBreak = true;
        this.Label_KRST.BackColor = SystemColors.ButtonFace;
        this.Label_KRST.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
        this.Label_KRST.ForeColor = SystemColors.WindowText;
        this.Label_KRST.Location = new Point(185, 13);
        this.Label_KRST.Name = "Label_KRST";
        this.Label_KRST.Size = new Size(32, 13);
        this.Label_KRST.TabIndex = 0;
        this.Label_KRST.TabStop = false;
        this.Label_KRST.Text = " KRŚT";
        this.EdittableAMNKaSTra_KRST.BackColor = SystemColors.ButtonFace;
        this.EdittableAMNKaSTra_KRST.Border3DStyle = Border3DStyle.SunkenOuter;
        this.EdittableAMNKaSTra_KRST.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
        this.EdittableAMNKaSTra_KRST.ForeColor = SystemColors.WindowText;
        this.EdittableAMNKaSTra_KRST.Location = new Point(220, 13);
        this.EdittableAMNKaSTra_KRST.Maximum = new decimal(new int[]{999, 0, 0, 0});
        this.EdittableAMNKaSTra_KRST.Minimum = new decimal(new int[]{0, 0, 0, 0});
        this.EdittableAMNKaSTra_KRST.Name = "EdittableAMNKaSTra_KRST";
        this.EdittableAMNKaSTra_KRST.ReadOnly = true;
        this.EdittableAMNKaSTra_KRST.Size = new Size(28, 15);
        this.EdittableAMNKaSTra_KRST.TabIndex = 5;
        this.EdittableAMNKaSTra_KRST.TabStop = true;
        this.EdittableAMNKaSTra_KRST.TextAlign = ContentAlignment.MiddleRight;
        this.EdittableAMNKaSTra_KRST.Enter += new EventHandler(EdittableAMNKaSTra_KRST_Enter);
        this.EdittableAMNKaSTra_KRST.Validated += new EventHandler(EdittableAMNKaSTra_KRST_Validated);
        this.Label_Nr_inw_.AllowBreak = true;
        this.Label_Nr_inw_.BackColor = SystemColors.ButtonFace;
        this.Label_Nr_inw_.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
        this.Label_Nr_inw_.ForeColor = SystemColors.WindowText;
        this.Label_Nr_inw_.Location = new Point(260, 13);
        this.Label_Nr_inw_.Name = "Label_Nr_inw_";
        this.Label_Nr_inw_.Size = new Size(41, 13);
        this.Label_Nr_inw_.TabIndex = 0;
        this.Label_Nr_inw_.TabStop = false;
        this.Label_Nr_inw_.Text = " Nr inw.";
        this.EdittableAMNKaSTra_NrInw.BackColor = SystemColors.ButtonFace;
        this.EdittableAMNKaSTra_NrInw.Border3DStyle = Border3DStyle.SunkenOuter;
        this.EdittableAMNKaSTra_NrInw.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
        this.EdittableAMNKaSTra_NrInw.ForeColor = SystemColors.WindowText;
        this.EdittableAMNKaSTra_NrInw.Location = new Point(300, 13);
        this.EdittableAMNKaSTra_NrInw.Mask = "UUUUUUUUUUUU";
        this.EdittableAMNKaSTra_NrInw.Name = "EdittableAMNKaSTra_NrInw";
        this.EdittableAMNKaSTra_NrInw.ReadOnly = true;
        this.EdittableAMNKaSTra_NrInw.Size = new Size(91, 15);
        this.EdittableAMNKaSTra_NrInw.TabIndex = 8;
        this.EdittableAMNKaSTra_NrInw.TabStop = true;
        this.EdittableAMNKaSTra_NrInw.Enter += new EventHandler(EdittableAMNKaSTra_NrInw_Enter);
        this.EdittableAMNKaSTra_NrInw.Validated += new EventHandler(EdittableAMNKaSTra_NrInw_Validated);
        this.recordFinalizeControl.Location = new Point(-500, -500);
        this.recordFinalizeControl.Name = "recordFinalizeControl";
        this.recordFinalizeControl.Size = new Size(10, 20);
        this.recordFinalizeControl.TabIndex = 127;
        this.recordFinalizeControl.Enter += new EventHandler(recordFinalizeControl_Enter);
        this.recordInitControl.Location = new Point(-500, -500);
        this.recordInitControl.Name = "recordInitControl";
        this.recordInitControl.Size = new Size(10, 20);
        this.recordInitControl.TabIndex = 0;
        this.AutoScroll = true;
        this.BackColor = SystemColors.ButtonFace;
        this.ClientSize = new Size(404, 41);
        this.Controls.Add(this.EdittableAMNKaSTra_NrInw);
        this.Controls.Add(this.Label_Nr_inw_);
        this.Controls.Add(this.EdittableAMNKaSTra_KRST);
        this.Controls.Add(this.Label_KRST);
        this.Controls.Add(this.EdittableAMNKaSTra_SyStan);
        this.Controls.Add(this.Label_Stan_);
        this.Controls.Add(this.EdittableAMNKaSTra_SyZak);
        this.Controls.Add(this.Label_Zakl_);
        this.Controls.Add(this.recordFinalizeControl);
        this.Controls.Add(this.recordInitControl);
        this.ForeColor = SystemColors.WindowText;
        this.FormBorderStyle = FormBorderStyle.Sizable;
        this.KeyPreview = true;
        this.Location = new Point(132, 228);
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.MinimumSize = new Size(1, 1);
        this.Name = "Wydruk";
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.Manual;
        this.Text = "DRUKUJE";
        this.Click += new EventHandler(Wydruk_Click);
        this.Shown += new EventHandler(Wydruk_Shown);
        this.ResumeLayout(false);
        this.PerformLayout();
      }
    }
  }
}
