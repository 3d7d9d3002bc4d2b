/*
 * Prints a grouped summary of amount rows for one value of P_SyZak, with each row, a subtotal line
 * per run of equal WNP values, and a closing total line, all in either a wide or a narrow layout.
 * Run opens the main data source in InitDatabase and then loops over rows with RowLoadData, which
 * reads a row and looks up its name in one of two lookup tables. Each pass closes the previous
 * group with ChangeFinalize_field_WNPSUFIX when WNP changed, zeroes the group amounts with
 * ChangeInitialize_field_WNPPREFIX, then prints the row and runs the Sumuj task in RowInitialize.
 * After the loop the last group and TaskFinalize's totals are printed. Page position is shared
 * through parent.parent.parent.v_NR_Lini, and every print first checks it against the page length.
 */
namespace ZenteNor.Synt_grup_zest_obr_i_stanHF {
  using System;
  using KMPRuntime.Attribute;
  using KMPRuntime.Flow;
  using KMPRuntime.Database;
  using KMPRuntime.Lang;
  using KMPRuntime.Report;
  
  public class Zbiorowka {
    
    /// <summary>
    /// Format mask handed to Language.Str and Language.ValBool when v_byly_st is converted to or
    /// from text; v_bylu_WNP has its own constant with the same literal.
    /// </summary>
    private const string format_v_byly_st = "X";
    private const string format_v_bylu_WNP = "X";
    
    /// <summary>
    /// Backing value for v_byly_st. It starts false and RowInitialize only ever ORs it to true, so
    /// once a row with WNP false has been seen it stays set for the rest of the run.
    /// </summary>
    public bool field_v_byly_st = false;
    /// <summary>
    /// Raised by the v_byly_st setter only when the value actually changes, and cleared for every
    /// row by ResetDirty; the raw setter registered in RegisterFields writes the field without
    /// touching this flag.
    /// </summary>
    public bool isDirty_v_byly_st = false;
    
    /// <summary>
    /// Backing value for v_bylu_WNP; RowInitialize sets it to true on the first row whose WNP is
    /// true and never clears it.
    /// </summary>
    public bool field_v_bylu_WNP = false;
    public bool isDirty_v_bylu_WNP = false;
    
    /// <summary>
    /// Main row source, obtained from tableROBZbiorowka.GetSource in InitDatabase and null until
    /// then; DataInitialize treats a null source as having no rows.
    /// </summary>
    public KMPRuntime.Database.DataEngine DataSourcetableROBZbiorowka;
    
    /// <summary>
    /// Lookup source for the NaRodzWNP name, re-queried with ReinitSource for every row rather than
    /// opened once, because its filter depends on the current row's SySlownik.
    /// </summary>
    private KMPRuntime.Database.DataEngine DataSource17tableAMRodzWNP;
    
    /// <summary>
    /// Lookup source for Nazwa, keyed by the current row's SySlownik after it is converted to a
    /// number; it is re-queried for every row like the other lookup.
    /// </summary>
    private KMPRuntime.Database.DataEngine DataSource23tableSGrup;
    
    /// <summary>
    /// Text output objects created at the start of Run and set to null at its end; the print calls
    /// pass the report type to Append and do not read these fields.
    /// </summary>
    private Report_Zbiorowka_Grupa_szeroki textDataZbiorowka_Grupa_szeroki;
    private Report_Zbiorowka_Grupa_waski textDataZbiorowka_Grupa_waski;
    private Report_Zbiorowka_WNPST_szeroki textDataZbiorowka_WNPST_szeroki;
    private Report_Zbiorowka_WNPST_waski textDataZbiorowka_WNPST_waski;
    private Report_Zbiorowka_Ogolem_szeroki textDataZbiorowka_Ogolem_szeroki;
    private Report_Zbiorowka_Ogolem_waski textDataZbiorowka_Ogolem_waski;
    
    /**component MSelectRows:
    *
    * @field executionControl
    */
    public KMPRuntime.Flow.ExecutionControl executionControl;
    
    /**component MExpEqu:
    *
    * @field reflect
    */
    public KMPRuntime.Lang.FieldStack reflect;
    
    /**component MParent:
    *
    * @field parent
    */
    [ParentProgram(false, true)]
    public ZakPlusStan parent;
    
    /**component MDatabase:
    *
    * @field tableROBZbiorowka
    */
    public RalsaDex.TableROBZbiorowka tableROBZbiorowka =
          new RalsaDex.TableROBZbiorowka();
    
    /**component MDatabase:
    *
    * @field tableAMRodzWNPLink17
    */
    public RalsaDex.TableAMRodzWNP tableAMRodzWNPLink17 =
          new RalsaDex.TableAMRodzWNP();
    
    /**component MDatabase:
    *
    * @field tableSGrupLink23
    */
    public RalsaDex.TableSGrup tableSGrupLink23 =
          new RalsaDex.TableSGrup();
    
    /**component MReport:
    *
    * @gen3 inline textDataZbiorowka_Grupa_szeroki
    * @gen3 typedef Report_Zbiorowka_Grupa_szeroki
    */
    
    /**component MReport:
    *
    * @gen3 inline textDataZbiorowka_Grupa_waski
    * @gen3 typedef Report_Zbiorowka_Grupa_waski
    */
    
    /**component MReport:
    *
    * @gen3 inline textDataZbiorowka_WNPST_szeroki
    * @gen3 typedef Report_Zbiorowka_WNPST_szeroki
    */
    
    /**component MReport:
    *
    * @gen3 inline textDataZbiorowka_WNPST_waski
    * @gen3 typedef Report_Zbiorowka_WNPST_waski
    */
    
    /**component MReport:
    *
    * @gen3 inline textDataZbiorowka_Ogolem_szeroki
    * @gen3 typedef Report_Zbiorowka_Ogolem_szeroki
    */
    
    /**component MReport:
    *
    * @gen3 inline textDataZbiorowka_Ogolem_waski
    * @gen3 typedef Report_Zbiorowka_Ogolem_waski
    */
    
    /**component MData:
    *
    * @field P_SyZak
    */
    private RalsaDex.DataSY_zakladu_Z data_P_SyZak =
          new RalsaDex.DataSY_zakladu_Z();
    
    /**component MData:
    *
    * @field v_WP_Brutto
    */
    private RalsaDex.DataS_Kwota data_v_WP_Brutto =
          new RalsaDex.DataS_Kwota();
    
    /**component MData:
    *
    * @field v_Um_Narast
    */
    private RalsaDex.DataS_Kwota data_v_Um_Narast =
          new RalsaDex.DataS_Kwota();
    
    /**component MData:
    *
    * @field v_WP_Netto
    */
    private RalsaDex.DataS_Kwota data_v_WP_Netto =
          new RalsaDex.DataS_Kwota();
    
    /**component MData:
    *
    * @field v_WP_BO_WNPST
    */
    private RalsaDex.DataS_Kwota data_v_WP_BO_WNPST =
          new RalsaDex.DataS_Kwota();
    
    /**component MData:
    *
    * @field v_Um_BO_WNPST
    */
    private RalsaDex.DataS_Kwota data_v_Um_BO_WNPST =
          new RalsaDex.DataS_Kwota();
    
    /**component MData:
    *
    * @field v_WP_Milaro_WNPST
    */
    private RalsaDex.DataS_Kwota data_v_WP_Milaro_WNPST =
          new RalsaDex.DataS_Kwota();
    
    /**component MData:
    *
    * @field v_Um_Milaro_WNPST
    */
    private RalsaDex.DataS_Kwota data_v_Um_Milaro_WNPST =
          new RalsaDex.DataS_Kwota();
    
    /**component MData:
    *
    * @field v_WP_Roz_WNPST
    */
    private RalsaDex.DataS_Kwota data_v_WP_Roz_WNPST =
          new RalsaDex.DataS_Kwota();
    
    /**component MData:
    *
    * @field v_Um_Roz_WNPST
    */
    private RalsaDex.DataS_Kwota data_v_Um_Roz_WNPST =
          new RalsaDex.DataS_Kwota();
    
    /**component MData:
    *
    * @field v_UmBPlusK_WNPST
    */
    private RalsaDex.DataS_Kwota data_v_UmBPlusK_WNPST =
          new RalsaDex.DataS_Kwota();
    
    /**component MData:
    *
    * @field v_WBrutto_WNPST
    */
    private RalsaDex.DataS_Kwota data_v_WBrutto_WNPST =
          new RalsaDex.DataS_Kwota();
    
    /**component MData:
    *
    * @field v_UmNar_WNPST
    */
    private RalsaDex.DataS_Kwota data_v_UmNar_WNPST =
          new RalsaDex.DataS_Kwota();
    
    /**component MData:
    *
    * @field v_WNetto_WNPST
    */
    private RalsaDex.DataS_Kwota data_v_WNetto_WNPST =
          new RalsaDex.DataS_Kwota();
    
    /**component MData:
    *
    * @field v_WP_BO_Og
    */
    private RalsaDex.DataS_Kwota data_v_WP_BO_Og =
          new RalsaDex.DataS_Kwota();
    
    /**component MData:
    *
    * @field v_Um_BO_Og
    */
    private RalsaDex.DataS_Kwota data_v_Um_BO_Og =
          new RalsaDex.DataS_Kwota();
    
    /**component MData:
    *
    * @field v_WP_Milaro_Og
    */
    private RalsaDex.DataS_Kwota data_v_WP_Milaro_Og =
          new RalsaDex.DataS_Kwota();
    
    /**component MData:
    *
    * @field v_Um_Milaro_Og
    */
    private RalsaDex.DataS_Kwota data_v_Um_Milaro_Og =
          new RalsaDex.DataS_Kwota();
    
    /**component MData:
    *
    * @field v_WP_Roz_Og
    */
    private RalsaDex.DataS_Kwota data_v_WP_Roz_Og =
          new RalsaDex.DataS_Kwota();
    
    /**component MData:
    *
    * @field v_Um_Roz_Og
    */
    private RalsaDex.DataS_Kwota data_v_Um_Roz_Og =
          new RalsaDex.DataS_Kwota();
    
    /**component MData:
    *
    * @field v_UmBPlusK_Og
    */
    private RalsaDex.DataS_Kwota data_v_UmBPlusK_Og =
          new RalsaDex.DataS_Kwota();
    
    /**component MData:
    *
    * @field v_WBrutto_Og
    */
    private RalsaDex.DataS_Kwota data_v_WBrutto_Og =
          new RalsaDex.DataS_Kwota();
    
    /**component MData:
    *
    * @field v_UmNar_Og
    */
    private RalsaDex.DataS_Kwota data_v_UmNar_Og =
          new RalsaDex.DataS_Kwota();
    
    /**component MData:
    *
    * @field v_WNetto_Og
    */
    private RalsaDex.DataS_Kwota data_v_WNetto_Og =
          new RalsaDex.DataS_Kwota();
    
    /**component MController:
    *
    * @task TaskSumuj
    */
    public Sumuj TaskSumuj;
    
    /**component MController:
    *
    * @task TaskPocz_STRONY_1
    */
    public Pocz_STRONY_1 TaskPocz_STRONY_1;
    
    /** Constructor.
     *
     */
    public Zbiorowka() {
      // Leaves parent null, so Run must not be called on an instance built this way until parent
      // is assigned: almost every method reaches parent.parent.parent.
      RegisterFields();
    }
    
    /** Constructor.
     *
     * @param parentControl
     */
    public Zbiorowka(ZakPlusStan parentControl) {
      // parent has to be set before RegisterFields so the instance is complete when the field
      // stack is built.
      this.parent = parentControl;
      RegisterFields();
    }
    
    /**component MData:
    *
    * @field P_SyZak
    */
    public virtual RalsaDex.DataSY_zakladu_Z P_SyZak {
      get {
        return this.data_P_SyZak;
      }
    }

    /**component MData:
    *
    * @field v_WP_Brutto
    */
    public virtual RalsaDex.DataS_Kwota v_WP_Brutto {
      get {
        return this.data_v_WP_Brutto;
      }
    }

    /**component MData:
    *
    * @field v_Um_Narast
    */
    public virtual RalsaDex.DataS_Kwota v_Um_Narast {
      get {
        return this.data_v_Um_Narast;
      }
    }

    /**component MData:
    *
    * @field v_WP_Netto
    */
    public virtual RalsaDex.DataS_Kwota v_WP_Netto {
      get {
        return this.data_v_WP_Netto;
      }
    }

    /**component MField:
    *
    * @field v_byly_st
    */
    public virtual string Formatv_byly_st {
      // Returns the same literal that format_v_byly_st holds; the conversions below use the
      // constant, not this property.
      get { return "X"; }
    }
    
    /**component MField:
    *
    * @field v_byly_st
    */
    public virtual bool v_byly_st {
      get {
        return this.field_v_byly_st;
      }

      set {
        // Assigning the current value again does nothing: no dirty flag and no event. Setting true
        // twice in a row raises eventUpdate_v_byly_st once.
        if (this.field_v_byly_st != value) {
          this.field_v_byly_st = value;
          this.isDirty_v_byly_st = true;
          
          if (eventUpdate_v_byly_st != null) {
            // Handlers receive this instance as sender and null event arguments.
            eventUpdate_v_byly_st(this, null);
          }
        }
      }
    }

    /**component MField:
    *
    * @field v_byly_st
    */
    public virtual string v_byly_st_String {
      get {
        // The text form is produced from the property value through the shared format mask, so
        // readers see the same value as the bool getter.
        return Language.Str(v_byly_st, format_v_byly_st);
      }

      set {
        // Parsing goes through the bool setter, so a parsed value that differs from the current
        // one marks the field dirty and raises the update event.
        v_byly_st = Language.ValBool(value, format_v_byly_st);
      }
    }

    /**component MField:
    *
    * @field v_bylu_WNP
    */
    public virtual string Formatv_bylu_WNP {
      // Same literal as format_v_bylu_WNP; the string property uses the constant.
      get { return "X"; }
    }
    
    /**component MField:
    *
    * @field v_bylu_WNP
    */
    public virtual bool v_bylu_WNP {
      get {
        return this.field_v_bylu_WNP;
      }

      set {
        // Change-only assignment, identical to v_byly_st: equal values leave the dirty flag and
        // subscribers untouched.
        if (this.field_v_bylu_WNP != value) {
          this.field_v_bylu_WNP = value;
          this.isDirty_v_bylu_WNP = true;
          
          if (eventUpdate_v_bylu_WNP != null) {
            eventUpdate_v_bylu_WNP(this, null);
          }
        }
      }
    }

    /**component MField:
    *
    * @field v_bylu_WNP
    */
    public virtual string v_bylu_WNP_String {
      get {
        return Language.Str(v_bylu_WNP, format_v_bylu_WNP);
      }

      set {
        // Routes through the setter, so dirty tracking and the event apply to text input as well.
        v_bylu_WNP = Language.ValBool(value, format_v_bylu_WNP);
      }
    }

    /**component MData:
    *
    * @field v_WP_BO_WNPST
    */
    public virtual RalsaDex.DataS_Kwota v_WP_BO_WNPST {
      get {
        return this.data_v_WP_BO_WNPST;
      }
    }

    /**component MData:
    *
    * @field v_Um_BO_WNPST
    */
    public virtual RalsaDex.DataS_Kwota v_Um_BO_WNPST {
      get {
        return this.data_v_Um_BO_WNPST;
      }
    }

    /**component MData:
    *
    * @field v_WP_Milaro_WNPST
    */
    public virtual RalsaDex.DataS_Kwota v_WP_Milaro_WNPST {
      get {
        return this.data_v_WP_Milaro_WNPST;
      }
    }

    /**component MData:
    *
    * @field v_Um_Milaro_WNPST
    */
    public virtual RalsaDex.DataS_Kwota v_Um_Milaro_WNPST {
      get {
        return this.data_v_Um_Milaro_WNPST;
      }
    }

    /**component MData:
    *
    * @field v_WP_Roz_WNPST
    */
    public virtual RalsaDex.DataS_Kwota v_WP_Roz_WNPST {
      get {
        return this.data_v_WP_Roz_WNPST;
      }
    }

    /**component MData:
    *
    * @field v_Um_Roz_WNPST
    */
    public virtual RalsaDex.DataS_Kwota v_Um_Roz_WNPST {
      get {
        return this.data_v_Um_Roz_WNPST;
      }
    }

    /**component MData:
    *
    * @field v_UmBPlusK_WNPST
    */
    public virtual RalsaDex.DataS_Kwota v_UmBPlusK_WNPST {
      get {
        return this.data_v_UmBPlusK_WNPST;
      }
    }

    /**component MData:
    *
    * @field v_WBrutto_WNPST
    */
    public virtual RalsaDex.DataS_Kwota v_WBrutto_WNPST {
      get {
        return this.data_v_WBrutto_WNPST;
      }
    }

    /**component MData:
    *
    * @field v_UmNar_WNPST
    */
    public virtual RalsaDex.DataS_Kwota v_UmNar_WNPST {
      get {
        return this.data_v_UmNar_WNPST;
      }
    }

    /**component MData:
    *
    * @field v_WNetto_WNPST
    */
    public virtual RalsaDex.DataS_Kwota v_WNetto_WNPST {
      get {
        return this.data_v_WNetto_WNPST;
      }
    }

    /**component MData:
    *
    * @field v_WP_BO_Og
    */
    public virtual RalsaDex.DataS_Kwota v_WP_BO_Og {
      get {
        return this.data_v_WP_BO_Og;
      }
    }

    /**component MData:
    *
    * @field v_Um_BO_Og
    */
    public virtual RalsaDex.DataS_Kwota v_Um_BO_Og {
      get {
        return this.data_v_Um_BO_Og;
      }
    }

    /**component MData:
    *
    * @field v_WP_Milaro_Og
    */
    public virtual RalsaDex.DataS_Kwota v_WP_Milaro_Og {
      get {
        return this.data_v_WP_Milaro_Og;
      }
    }

    /**component MData:
    *
    * @field v_Um_Milaro_Og
    */
    public virtual RalsaDex.DataS_Kwota v_Um_Milaro_Og {
      get {
        return this.data_v_Um_Milaro_Og;
      }
    }

    /**component MData:
    *
    * @field v_WP_Roz_Og
    */
    public virtual RalsaDex.DataS_Kwota v_WP_Roz_Og {
      get {
        return this.data_v_WP_Roz_Og;
      }
    }

    /**component MData:
    *
    * @field v_Um_Roz_Og
    */
    public virtual RalsaDex.DataS_Kwota v_Um_Roz_Og {
      get {
        return this.data_v_Um_Roz_Og;
      }
    }

    /**component MData:
    *
    * @field v_UmBPlusK_Og
    */
    public virtual RalsaDex.DataS_Kwota v_UmBPlusK_Og {
      get {
        return this.data_v_UmBPlusK_Og;
      }
    }

    /**component MData:
    *
    * @field v_WBrutto_Og
    */
    public virtual RalsaDex.DataS_Kwota v_WBrutto_Og {
      get {
        return this.data_v_WBrutto_Og;
      }
    }

    /**component MData:
    *
    * @field v_UmNar_Og
    */
    public virtual RalsaDex.DataS_Kwota v_UmNar_Og {
      get {
        return this.data_v_UmNar_Og;
      }
    }

    /**component MData:
    *
    * @field v_WNetto_Og
    */
    public virtual RalsaDex.DataS_Kwota v_WNetto_Og {
      get {
        return this.data_v_WNetto_Og;
      }
    }

    /**component MEvent:
    *
    * @field v_byly_st
    */
    public event EventHandler eventUpdate_v_byly_st;
    
    /**component MEvent: 
    *  
    * @field v_bylu_WNP 
    */ 
    public event EventHandler eventUpdate_v_bylu_WNP; 

    /**component MCyclicRoutine:
    *
    * @field tableROBZbiorowka
    */
    private void Update_SyGrpWNPSTTableROBZbiorowka(object sender,
        EventArgs e)
    {
      // Handler for eventUpdate_SySlownik on SyGrpWNPST; it refreshes both lookups because the
      // code selects either NaRodzWNP or Nazwa by WNP only at print time.
      LoadTableRow17tableAMRodzWNP();
      LoadTableRow23tableSGrup();
    }
    
    /**component MCyclicRoutine:
    *
    * @field tableROBZbiorowka
    */
    private void LoadTableRow17tableAMRodzWNP() {
      // cyclic datasource update - tableAMRodzWNPLink17
      if (DataSource17tableAMRodzWNP != null)
      {
        // Min and Max are filled with the same year, while the filter set in InitDatabase compares
        // only against @RokMin, so this is an exact-match lookup.
        DataSource17tableAMRodzWNP.AddQuery("RokMin",
            tableAMRodzWNPLink17.PrepareRok(
                (decimal)parent.parent.parent.v0_rok.Rok));
        DataSource17tableAMRodzWNP.AddQuery("RokMax",
            tableAMRodzWNPLink17.PrepareRok(
                (decimal)parent.parent.parent.v0_rok.Rok));
        // The raw SySlownik text is the key here; the other lookup converts the same text to a
        // number first.
        DataSource17tableAMRodzWNP.AddQuery("SyRodzWNPMin",
            tableAMRodzWNPLink17.PrepareSyRodzWNP(
                tableROBZbiorowka.SyGrpWNPST.SySlownik));
        DataSource17tableAMRodzWNP.AddQuery("SyRodzWNPMax",
            tableAMRodzWNPLink17.PrepareSyRodzWNP(
                tableROBZbiorowka.SyGrpWNPST.SySlownik));
        // Must follow all four AddQuery calls so the source is re-queried with the current
        // parameters rather than the previous row's.
        DataSource17tableAMRodzWNP.ReinitSource();
      }
      if (DataSource17tableAMRodzWNP != null) {
        // Only row 0 is read; if the lookup returns more than one match the others are ignored.
        if (DataSource17tableAMRodzWNP.HasRow(0))
        {
          var dataRowViewDataSource17tableAMRodzWNP =
                DataSource17tableAMRodzWNP.ReadRow(0);
          tableAMRodzWNPLink17.ReadIdentity(
              dataRowViewDataSource17tableAMRodzWNP);
          tableAMRodzWNPLink17.ReadRok(dataRowViewDataSource17tableAMRodzWNP);
          tableAMRodzWNPLink17.ReadSyRodzWNP(
              dataRowViewDataSource17tableAMRodzWNP);
          tableAMRodzWNPLink17.ReadNaRodzWNP(
              dataRowViewDataSource17tableAMRodzWNP);
        }
        else
        {
          // No match leaves the linked fields at 0 and empty text, so a row with an unknown code
          // prints a blank name instead of keeping the previous row's.
          tableAMRodzWNPLink17.ResetIdentity();
          tableAMRodzWNPLink17.Rok = 0;
          tableAMRodzWNPLink17.SyRodzWNP = "";
          tableAMRodzWNPLink17.NaRodzWNP = "";
        }
      }
    }
    
    /**component MCyclicRoutine:
    *
    * @field tableROBZbiorowka
    */
    private void LoadTableRow23tableSGrup() {
      // cyclic datasource update - tableSGrupLink23
      if (DataSource23tableSGrup != null)
      {
        DataSource23tableSGrup.AddQuery("RokMin",
            tableSGrupLink23.PrepareRok(
                (decimal)parent.parent.parent.v0_rok.Rok));
        DataSource23tableSGrup.AddQuery("RokMax",
            tableSGrupLink23.PrepareRok(
                (decimal)parent.parent.parent.v0_rok.Rok));
        // Language.Val with the "#" mask turns the SySlownik text into the numeric SyGrupy key;
        // both Min and Max get the same value.
        DataSource23tableSGrup.AddQuery("SyGrupyMin",
            tableSGrupLink23.PrepareSyGrupy(Language.Val(
                tableROBZbiorowka.SyGrpWNPST.SySlownik, "#")));
        DataSource23tableSGrup.AddQuery("SyGrupyMax",
            tableSGrupLink23.PrepareSyGrupy(Language.Val(
                tableROBZbiorowka.SyGrpWNPST.SySlownik, "#")));
        // Re-query after all parameters are set, as in the other lookup.
        DataSource23tableSGrup.ReinitSource();
      }
      if (DataSource23tableSGrup != null) {
        if (DataSource23tableSGrup.HasRow(0))
        {
          var dataRowViewDataSource23tableSGrup =
                DataSource23tableSGrup.ReadRow(0);
          tableSGrupLink23.ReadIdentity(dataRowViewDataSource23tableSGrup);
          tableSGrupLink23.ReadRok(dataRowViewDataSource23tableSGrup);
          tableSGrupLink23.ReadSyGrupy(dataRowViewDataSource23tableSGrup);
          tableSGrupLink23.ReadNazwa(dataRowViewDataSource23tableSGrup);
        }
        else
        {
          tableSGrupLink23.ResetIdentity();
          // These fields are wrapper objects, so the reset writes into their inner members instead
          // of assigning the fields themselves.
          tableSGrupLink23.Rok.Rok = 0;
          tableSGrupLink23.SyGrupy.SyGrupy = 0;
          tableSGrupLink23.Nazwa.S_Opis = "";
        }
      }
    }

    /**component MCyclicRoutine:
    *
    * @field [SyGrp_WNP/ST]
    */
    private void RegisterUpdateHandlers() {
      // A C# event keeps duplicate subscriptions, so every call here must be matched by
      // UnregisterUpdateHandlers before the next one. DataInitialize and Terminate follow that
      // pairing.
      tableROBZbiorowka.SyGrpWNPST.eventUpdate_SySlownik +=
            Update_SyGrpWNPSTTableROBZbiorowka;
    }
    
    /**component MCyclicRoutine:
    *
    * @field [SyGrp_WNP/ST]
    */
    private void UnregisterUpdateHandlers() {
      // Removing a handler that is not subscribed is a no-op for C# events, so calling this twice
      // is harmless.
      tableROBZbiorowka.SyGrpWNPST.eventUpdate_SySlownik -=
            Update_SyGrpWNPSTTableROBZbiorowka;
    }
    
    /**component MField:
    *
    * @field P_SyZak
    */
    private void RegisterFields() {
      // A new FieldStack is created on each call, so everything registered below goes into a fresh
      // stack bound to this instance.
      reflect = new FieldStack(this, false);
      
      // The name is passed verbatim, including spaces; the names given to reflect in this method
      // are the only link between a label and its field.
      data_P_SyZak.Register(reflect, "P SyZak");
      
      // The main table registers only the columns that DataInitialize reads; StanKosz is selected
      // in InitDatabase but not registered.
      tableROBZbiorowka.RegisterSyZak(reflect);
      tableROBZbiorowka.RegisterWNP(reflect);
      tableROBZbiorowka.RegisterSyGrpWNPST(reflect);
      tableROBZbiorowka.RegisterWPBO(reflect);
      tableROBZbiorowka.RegisterUmBO(reflect);
      tableROBZbiorowka.RegisterWPPrzych(reflect);
      tableROBZbiorowka.RegisterUmPrzych(reflect);
      tableROBZbiorowka.RegisterWPRozch(reflect);
      tableROBZbiorowka.RegisterUmRozch(reflect);
      tableROBZbiorowka.RegisterUmBiezUmKor(reflect);
      
      data_v_WP_Brutto.Register(reflect, "v-WP Brutto");
      
      data_v_Um_Narast.Register(reflect, "v-Um Narast");
      
      data_v_WP_Netto.Register(reflect, "v-WP Netto");
      
      // Linked lookup columns are registered so their values are part of what reflect tracks.
      tableAMRodzWNPLink17.RegisterRok(reflect);
      tableAMRodzWNPLink17.RegisterSyRodzWNP(reflect);
      tableAMRodzWNPLink17.RegisterNaRodzWNP(reflect);

      tableSGrupLink23.RegisterRok(reflect);
      tableSGrupLink23.RegisterSyGrupy(reflect);
      tableSGrupLink23.RegisterNazwa(reflect);

      // Four delegates per field: a getter through the property, a setter through the property
      // (dirty flag and event), a raw setter that writes the backing field only, and a dirty-state
      // query.
      reflect.Register("v-byly st", null, typeof(Boolean),
        delegate() {
          return v_byly_st;
        },
        delegate(object val) {
          v_byly_st = (bool)val;
        },
        delegate(object val) {
          // This raw path bypasses change detection, so restoring a value through it neither marks
          // the field dirty nor raises eventUpdate_v_byly_st.
          field_v_byly_st = (bool)val;
        },
        delegate() {
          return isDirty_v_byly_st;
        });
      
      reflect.Register("v-bylu WNP", null, typeof(Boolean),
        delegate() {
          return v_bylu_WNP;
        },
        delegate(object val) {
          v_bylu_WNP = (bool)val;
        },
        delegate(object val) {
          field_v_bylu_WNP = (bool)val;
        },
        delegate() {
          return isDirty_v_bylu_WNP;
        });
      
      // Group amounts are registered with names that keep their internal runs of spaces; they must
      // stay exactly as written.
      data_v_WP_BO_WNPST.Register(reflect, "v-WP BO    WNP/ST");
      
      data_v_Um_BO_WNPST.Register(reflect, "v-Um BO    WNP/ST");
      
      data_v_WP_Milaro_WNPST.Register(reflect, "v-WP Milaro   WNP/ST");
      
      data_v_Um_Milaro_WNPST.Register(reflect, "v-Um Milaro   WNP/ST");
      
      data_v_WP_Roz_WNPST.Register(reflect, "v-WP Roz   WNP/ST");
      
      data_v_Um_Roz_WNPST.Register(reflect, "v-Um Roz   WNP/ST");
      
      data_v_UmBPlusK_WNPST.Register(reflect, "v-UmB+K    WNP/ST");
      
      data_v_WBrutto_WNPST.Register(reflect, "v-WBrutto  WNP/ST");
      
      data_v_UmNar_WNPST.Register(reflect, "v-UmNar    WNP/ST");
      
      data_v_WNetto_WNPST.Register(reflect, "v-WNetto   WNP/ST");
      
      // Grand-total amounts; unlike the group amounts they are never zeroed in this class.
      data_v_WP_BO_Og.Register(reflect, "v-WP BO    Og");
      
      data_v_Um_BO_Og.Register(reflect, "v-Um BO    Og");
      
      data_v_WP_Milaro_Og.Register(reflect, "v-WP Milaro   Og");
      
      data_v_Um_Milaro_Og.Register(reflect, "v-Um Milaro   Og");
      
      data_v_WP_Roz_Og.Register(reflect, "v-WP Roz   Og");
      
      data_v_Um_Roz_Og.Register(reflect, "v-Um Roz   Og");
      
      data_v_UmBPlusK_Og.Register(reflect, "v-UmB+K    Og");
      
      data_v_WBrutto_Og.Register(reflect, "v-WBrutto  Og");
      
      data_v_UmNar_Og.Register(reflect, "v-UmNar    Og");
      
      data_v_WNetto_Og.Register(reflect, "v-WNetto   Og");
    }
    
    // Reset flags indicating changes to the registered fields.
    private void ResetDirty() {
      // Clears the change flags of every registered value; Run calls it after the WNP group-break
      // checks and before RowInitialize, so isDirty_WNP only reflects the change made by loading
      // the current row.
      P_SyZak.isDirty_SY_zakladu_Z = false;
      v_WP_Brutto.isDirty_S_Kwota = false;
      v_Um_Narast.isDirty_S_Kwota = false;
      v_WP_Netto.isDirty_S_Kwota = false;
      isDirty_v_byly_st = false;
      isDirty_v_bylu_WNP = false;
      v_WP_BO_WNPST.isDirty_S_Kwota = false;
      v_Um_BO_WNPST.isDirty_S_Kwota = false;
      v_WP_Milaro_WNPST.isDirty_S_Kwota = false;
      v_Um_Milaro_WNPST.isDirty_S_Kwota = false;
      v_WP_Roz_WNPST.isDirty_S_Kwota = false;
      v_Um_Roz_WNPST.isDirty_S_Kwota = false;
      v_UmBPlusK_WNPST.isDirty_S_Kwota = false;
      v_WBrutto_WNPST.isDirty_S_Kwota = false;
      v_UmNar_WNPST.isDirty_S_Kwota = false;
      v_WNetto_WNPST.isDirty_S_Kwota = false;
      v_WP_BO_Og.isDirty_S_Kwota = false;
      v_Um_BO_Og.isDirty_S_Kwota = false;
      v_WP_Milaro_Og.isDirty_S_Kwota = false;
      v_Um_Milaro_Og.isDirty_S_Kwota = false;
      v_WP_Roz_Og.isDirty_S_Kwota = false;
      v_Um_Roz_Og.isDirty_S_Kwota = false;
      v_UmBPlusK_Og.isDirty_S_Kwota = false;
      v_WBrutto_Og.isDirty_S_Kwota = false;
      v_UmNar_Og.isDirty_S_Kwota = false;
      v_WNetto_Og.isDirty_S_Kwota = false;
      // The table objects clear their own column flags, including isDirty_WNP, which drives the
      // group break in Run.
      tableROBZbiorowka.ResetDirty();
      tableAMRodzWNPLink17.ResetDirty();
      tableSGrupLink23.ResetDirty();
    }

    /**component MController:
    *
    * @task TaskSumuj
    */
    public static Zbiorowka Provide(ZakPlusStan parentControl) {
      // Static factory used by callers in place of the constructor; it wires the parent before
      // fields are registered.
      return new Zbiorowka(parentControl);
    }
    
    /**component MController:
    *
    * @task TaskSumuj
    */
    private void TaskFinalize() {
      // The totals line is printed only when rows with both WNP true and WNP false were seen,
      // because each flag is set by RowInitialize from a row of one kind. A run with only one kind
      // prints its group line and no totals.
      if ((this.v_bylu_WNP && this.v_byly_st)) {
        // Page-break check: the wide layout reserves 3 lines, the narrow one 4. With v_NR_Lini 57,
        // narrow, and a page length of 60, 57 + 4 = 61 >= 60 starts a new page first.
        if (((parent.parent.parent.v_NR_Lini +
              (parent.parent.parent.P_Szeroki.Tak_Nie_P ? 3 : 4)) >=
              parent.parent.parent.P_DL_strony.DL_strony_wydruku)) {
          TaskPocz_STRONY_1 = Pocz_STRONY_1.Provide(this);
          // First argument is true when P_Nagl_na_stron_ is set or Czy_byl_NAGL_wydruku is false;
          // the second is "Z" when P_SyZak is nonzero and "O" otherwise.
          TaskPocz_STRONY_1.Run(parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P ||
              !parent.parent.parent.Czy_byl_NAGL_wydruku,
              P_SyZak.SY_zakladu_Z != 0 ? "Z" : "O");
        }
        if (parent.parent.parent.P_Szeroki.Tak_Nie_P) {
          // Wide totals line. The ratio column is (Um_BO + Um_Milaro - Um_Roz + UmBPlusK) * 100
          // divided by (WP_BO + WP_Milaro - WP_Roz) via Numbers.div; for 400 over 1000 it prints
          // 40. The last column is "1" when that numerator sum exceeds the denominator sum, else
          // empty.
          parent.parent.IODrukarkaEkranPlik.Append(
              typeof(Report_Zbiorowka_Ogolem_szeroki),
              new object[] {Language.Str(v_WP_BO_Og.S_Kwota, "N#########.##C"),
              Language.Str(v_Um_BO_Og.S_Kwota, "N#########.##C"),
              Language.Str(v_WP_Milaro_Og.S_Kwota, "N#########.##C"),
              Language.Str(v_Um_Milaro_Og.S_Kwota, "N#########.##C"),
              Language.Str(v_WP_Roz_Og.S_Kwota, "N#########.##C"),
              Language.Str(v_Um_Roz_Og.S_Kwota, "N#########.##C"),
              Language.Str(v_UmBPlusK_Og.S_Kwota, "N#########.##C"),
              Language.Str(v_WBrutto_Og.S_Kwota, "N#########.##C"),
              Language.Str(v_UmNar_Og.S_Kwota, "N#########.##C"),
              Language.Str(v_WNetto_Og.S_Kwota, "N#########.##C"),
              Language.Str(Numbers.div((v_Um_BO_Og.S_Kwota +
                  v_Um_Milaro_Og.S_Kwota - v_Um_Roz_Og.S_Kwota +
                  v_UmBPlusK_Og.S_Kwota) * (decimal)100, v_WP_BO_Og.S_Kwota +
                  v_WP_Milaro_Og.S_Kwota - v_WP_Roz_Og.S_Kwota), "N###.##"),
              Language.Str(v_Um_BO_Og.S_Kwota + v_Um_Milaro_Og.S_Kwota -
              v_Um_Roz_Og.S_Kwota + v_UmBPlusK_Og.S_Kwota > v_WP_BO_Og.S_Kwota +
              v_WP_Milaro_Og.S_Kwota - v_WP_Roz_Og.S_Kwota ? "1" : "", "X")},
              new object[] {}, new object[] {});
        }
        if (!parent.parent.parent.P_Szeroki.Tak_Nie_P) {
          // Narrow totals line with the same values in a different order: the WP amounts, the
          // ratio and flag, then the Um amounts.
          parent.parent.IODrukarkaEkranPlik.Append(
              typeof(Report_Zbiorowka_Ogolem_waski),
              new object[] {Language.Str(v_WP_BO_Og.S_Kwota, "N#########.##C"),
              Language.Str(v_WP_Milaro_Og.S_Kwota, "N#########.##C"),
              Language.Str(v_WP_Roz_Og.S_Kwota, "N#########.##C"),
              Language.Str(v_UmBPlusK_Og.S_Kwota, "N#########.##C"),
              Language.Str(v_WBrutto_Og.S_Kwota, "N#########.##C"),
              Language.Str(v_WNetto_Og.S_Kwota, "N#########.##C"),
              Language.Str(Numbers.div((v_Um_BO_Og.S_Kwota +
                  v_Um_Milaro_Og.S_Kwota - v_Um_Roz_Og.S_Kwota +
                  v_UmBPlusK_Og.S_Kwota) * (decimal)100, v_WP_BO_Og.S_Kwota +
                  v_WP_Milaro_Og.S_Kwota - v_WP_Roz_Og.S_Kwota), "N###.##"),
              Language.Str(v_Um_BO_Og.S_Kwota + v_Um_Milaro_Og.S_Kwota -
              v_Um_Roz_Og.S_Kwota + v_UmBPlusK_Og.S_Kwota > v_WP_BO_Og.S_Kwota +
              v_WP_Milaro_Og.S_Kwota - v_WP_Roz_Og.S_Kwota ? "1" : "", "X"),
              Language.Str(v_Um_BO_Og.S_Kwota, "N#########.##C"),
              Language.Str(v_Um_Milaro_Og.S_Kwota, "N#########.##C"),
              Language.Str(v_Um_Roz_Og.S_Kwota, "N#########.##C"),
              Language.Str(v_UmNar_Og.S_Kwota, "N#########.##C")},
              new object[] {}, new object[] {});
        }
        // Advances the shared line counter by 2 for wide or 3 for narrow, one less than the space
        // reserved by the check above.
        parent.parent.parent.v_NR_Lini = (parent.parent.parent.v_NR_Lini +
            (parent.parent.parent.P_Szeroki.Tak_Nie_P ? 2 : 3));
      }
    }

    /**component MField:
    *
    * @field v_byly_st
    */
    private void ChangeInitialize_field_WNPPREFIX() {
      // Zeroes only the group accumulators; the grand totals keep accumulating across groups.
      v_WP_BO_WNPST.S_Kwota = (decimal)0;
      v_Um_BO_WNPST.S_Kwota = (decimal)0;
      v_WP_Milaro_WNPST.S_Kwota = (decimal)0;
      v_Um_Milaro_WNPST.S_Kwota = (decimal)0;
      v_WP_Roz_WNPST.S_Kwota = (decimal)0;
      v_Um_Roz_WNPST.S_Kwota = (decimal)0;
      v_UmBPlusK_WNPST.S_Kwota = (decimal)0;
      v_WBrutto_WNPST.S_Kwota = (decimal)0;
      v_UmNar_WNPST.S_Kwota = (decimal)0;
      v_WNetto_WNPST.S_Kwota = (decimal)0;
    }
    
    /**component MField:
    *
    * @field v_byly_st
    */
    private void ChangeFinalize_field_WNPSUFIX() {
      // A group line is printed only if a row of the current kind was seen: v_bylu_WNP when WNP is
      // true, v_byly_st when it is false. Both flags are set in RowInitialize before this runs for
      // a group.
      if (((this.v_bylu_WNP && this.tableROBZbiorowka.WNP) ||
          (this.v_byly_st && !this.tableROBZbiorowka.WNP))) {
        // Reserves 4 lines for wide and 5 for narrow before the group line; if v_NR_Lini plus that
        // reaches the page length, a new page is started first.
        if (((parent.parent.parent.v_NR_Lini + (parent.parent.parent.P_Szeroki.Tak_Nie_P
              ? 4 : 5)) >= parent.parent.parent.P_DL_strony.DL_strony_wydruku)) {
          TaskPocz_STRONY_1 = Pocz_STRONY_1.Provide(this);
          // Same page-start arguments as the detail and totals lines.
          TaskPocz_STRONY_1.Run(parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P ||
              !parent.parent.parent.Czy_byl_NAGL_wydruku,
              P_SyZak.SY_zakladu_Z != 0 ? "Z" : "O");
        }
        
        if (parent.parent.parent.P_Szeroki.Tak_Nie_P) {
          // Wide group line, labelled "WNP" or "ST" from tableROBZbiorowka.WNP at the moment the
          // footer runs, followed by the ten group amounts, the ratio and the over-limit flag
          // computed as in the totals line.
          parent.parent.IODrukarkaEkranPlik.Append(
              typeof(Report_Zbiorowka_WNPST_szeroki),
              new object[] {Language.Str(tableROBZbiorowka.WNP ? "WNP" : "ST",
              "XXX"), Language.Str(v_WP_BO_WNPST.S_Kwota, "N#########.##C"),
              Language.Str(v_Um_BO_WNPST.S_Kwota, "N#########.##C"),
              Language.Str(v_WP_Milaro_WNPST.S_Kwota, "N#########.##C"),
              Language.Str(v_Um_Milaro_WNPST.S_Kwota, "N#########.##C"),
              Language.Str(v_WP_Roz_WNPST.S_Kwota, "N#########.##C"),
              Language.Str(v_Um_Roz_WNPST.S_Kwota, "N#########.##C"),
              Language.Str(v_UmBPlusK_WNPST.S_Kwota, "N#########.##C"),
              Language.Str(v_WBrutto_WNPST.S_Kwota, "N#########.##C"),
              Language.Str(v_UmNar_WNPST.S_Kwota, "N#########.##C"),
              Language.Str(v_WNetto_WNPST.S_Kwota, "N#########.##C"),
              Language.Str(Numbers.div((v_Um_BO_WNPST.S_Kwota +
                  v_Um_Milaro_WNPST.S_Kwota - v_Um_Roz_WNPST.S_Kwota +
                  v_UmBPlusK_WNPST.S_Kwota) * (decimal)100,
                  v_WP_BO_WNPST.S_Kwota + v_WP_Milaro_WNPST.S_Kwota -
                  v_WP_Roz_WNPST.S_Kwota), "N###.##"),
              Language.Str(v_Um_BO_WNPST.S_Kwota + v_Um_Milaro_WNPST.S_Kwota -
              v_Um_Roz_WNPST.S_Kwota + v_UmBPlusK_WNPST.S_Kwota >
              v_WP_BO_WNPST.S_Kwota + v_WP_Milaro_WNPST.S_Kwota -
              v_WP_Roz_WNPST.S_Kwota ? "1" : "", "X")},
              new object[] {}, new object[] {});
        }
        if (!parent.parent.parent.P_Szeroki.Tak_Nie_P) {
          // Narrow group line: label, WP amounts, ratio and flag, then the Um amounts.
          parent.parent.IODrukarkaEkranPlik.Append(
              typeof(Report_Zbiorowka_WNPST_waski),
              new object[] {Language.Str(this.tableROBZbiorowka.WNP
              ? "WNP" : "ST", "XXX"), Language.Str(v_WP_BO_WNPST.S_Kwota,
              "N#########.##C"), Language.Str(v_WP_Milaro_WNPST.S_Kwota,
              "N#########.##C"), Language.Str(v_WP_Roz_WNPST.S_Kwota,
              "N#########.##C"), Language.Str(v_UmBPlusK_WNPST.S_Kwota,
              "N#########.##C"), Language.Str(v_WBrutto_WNPST.S_Kwota,
              "N#########.##C"), Language.Str(v_WNetto_WNPST.S_Kwota,
              "N#########.##C"), Language.Str(Numbers.div((v_Um_BO_WNPST.S_Kwota +
                  v_Um_Milaro_WNPST.S_Kwota - v_Um_Roz_WNPST.S_Kwota +
                  v_UmBPlusK_WNPST.S_Kwota) * (decimal)100,
                  v_WP_BO_WNPST.S_Kwota + v_WP_Milaro_WNPST.S_Kwota -
                  v_WP_Roz_WNPST.S_Kwota), "N###.##"),
              Language.Str(v_Um_BO_WNPST.S_Kwota + v_Um_Milaro_WNPST.S_Kwota -
              v_Um_Roz_WNPST.S_Kwota + v_UmBPlusK_WNPST.S_Kwota >
              v_WP_BO_WNPST.S_Kwota + v_WP_Milaro_WNPST.S_Kwota -
              v_WP_Roz_WNPST.S_Kwota ? "1" : "", "X"),
              Language.Str(v_Um_BO_WNPST.S_Kwota, "N#########.##C"),
              Language.Str(v_Um_Milaro_WNPST.S_Kwota, "N#########.##C"),
              Language.Str(v_Um_Roz_WNPST.S_Kwota, "N#########.##C"),
              Language.Str(v_UmNar_WNPST.S_Kwota, "N#########.##C")},
              new object[] {}, new object[] {});
        }
        // Here wide advances the counter by 3 and narrow by 2.
        parent.parent.parent.v_NR_Lini = (parent.parent.parent.v_NR_Lini +
            (parent.parent.parent.P_Szeroki.Tak_Nie_P ? 3 : 2));
      }
    }

    /**component MRow:
    *
    * @field WP_Brutto
    */
    private void RowInitialize() {
      // Gross value: WPBO + WPPrzych - WPRozch, e.g. 1000 + 200 - 200 = 1000.
      v_WP_Brutto.S_Kwota = tableROBZbiorowka.WPBO.S_Kwota +
          tableROBZbiorowka.WPPrzych.S_Kwota - tableROBZbiorowka.WPRozch.S_Kwota;
      // Um_Narast = UmBO + UmPrzych - UmRozch + UmBiezUmKor, e.g. 300 + 100 - 50 + 50 = 400.
      v_Um_Narast.S_Kwota = tableROBZbiorowka.UmBO.S_Kwota +
          tableROBZbiorowka.UmPrzych.S_Kwota - tableROBZbiorowka.UmRozch.S_Kwota +
          tableROBZbiorowka.UmBiezUmKor.S_Kwota;
      // Net value is the gross expression minus the Um_Narast expression, both recomputed from the
      // row; with the numbers above, 1000 - 400 = 600.
      v_WP_Netto.S_Kwota = tableROBZbiorowka.WPBO.S_Kwota +
          tableROBZbiorowka.WPPrzych.S_Kwota - tableROBZbiorowka.WPRozch.S_Kwota -
          (tableROBZbiorowka.UmBO.S_Kwota + tableROBZbiorowka.UmPrzych.S_Kwota -
          tableROBZbiorowka.UmRozch.S_Kwota + tableROBZbiorowka.UmBiezUmKor.S_Kwota);
      
      // Detail lines reserve 2 lines for wide and 3 for narrow; the page is started before
      // printing when v_NR_Lini plus that reaches the page length.
      if (((parent.parent.parent.v_NR_Lini +
          (parent.parent.parent.P_Szeroki.Tak_Nie_P ? 2 : 3)) >=
          parent.parent.parent.P_DL_strony.DL_strony_wydruku)) {
        TaskPocz_STRONY_1 = Pocz_STRONY_1.Provide(this);
        TaskPocz_STRONY_1.Run(parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P ||
            !parent.parent.parent.Czy_byl_NAGL_wydruku,
            P_SyZak.SY_zakladu_Z != 0 ? "Z" : "O");
      }
      
      if (parent.parent.parent.P_Szeroki.Tak_Nie_P) {
        // The code is trimmed and left-padded with (6 - length) / 2 spaces; the (int) cast drops
        // any fraction. "12" gets 2 spaces, "123" gets 1.
        parent.parent.IODrukarkaEkranPlik.Append(
            typeof(Report_Zbiorowka_Grupa_szeroki),
            new object[] {Language.Str(Strings.Repeat(" ", (int)Numbers.div((6 -
            Strings.SLength(Strings.STrim(
            tableROBZbiorowka.SyGrpWNPST.SySlownik))), 2)) +
            Strings.STrim(tableROBZbiorowka.SyGrpWNPST.SySlownik),
            "XXXXXX"), Language.Str(tableROBZbiorowka.WNP ?
            tableAMRodzWNPLink17.NaRodzWNP : tableSGrupLink23.Nazwa.S_Opis,
            "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
            Language.Str(tableROBZbiorowka.WPBO.S_Kwota, "N#########.##C"),
            Language.Str(tableROBZbiorowka.UmBO.S_Kwota, "N#########.##C"),
            Language.Str(tableROBZbiorowka.WPPrzych.S_Kwota, "N#########.##C"),
            Language.Str(tableROBZbiorowka.UmPrzych.S_Kwota, "N#########.##C"),
            Language.Str(tableROBZbiorowka.WPRozch.S_Kwota, "N#########.##C"),
            Language.Str(tableROBZbiorowka.UmRozch.S_Kwota, "N#########.##C"),
            Language.Str(tableROBZbiorowka.UmBiezUmKor.S_Kwota, "N#########.##C"),
            Language.Str(v_WP_Brutto.S_Kwota, "N#########.##C"),
            Language.Str(v_Um_Narast.S_Kwota, "N#########.##C"),
            Language.Str(v_WP_Netto.S_Kwota, "N#########.##C"),
            Language.Str(Numbers.div((tableROBZbiorowka.UmBO.S_Kwota +
            tableROBZbiorowka.UmPrzych.S_Kwota - tableROBZbiorowka.UmRozch.S_Kwota +
            tableROBZbiorowka.UmBiezUmKor.S_Kwota) * (decimal)100,
            tableROBZbiorowka.WPBO.S_Kwota + tableROBZbiorowka.WPPrzych.S_Kwota -
            tableROBZbiorowka.WPRozch.S_Kwota), "N###.##C"),
            Language.Str(tableROBZbiorowka.UmBO.S_Kwota + tableROBZbiorowka.UmPrzych.S_Kwota - tableROBZbiorowka.UmRozch.S_Kwota +
            tableROBZbiorowka.UmBiezUmKor.S_Kwota >
            tableROBZbiorowka.WPBO.S_Kwota + tableROBZbiorowka.WPPrzych.S_Kwota -
            tableROBZbiorowka.WPRozch.S_Kwota ? "1" : "", "X")},
            new object[] {}, new object[] {});
      }
      if (!parent.parent.parent.P_Szeroki.Tak_Nie_P) {
        // Narrow detail line: code, name, WP columns, correction, gross and net, ratio and flag,
        // then the Um columns and Um_Narast.
        parent.parent.IODrukarkaEkranPlik.Append(
            typeof(Report_Zbiorowka_Grupa_waski),
            new object[] {Language.Str(Strings.Repeat(" ", (int)Numbers.div((6 -
            Strings.SLength(Strings.STrim(tableROBZbiorowka.SyGrpWNPST.SySlownik))),
            2)) + Strings.STrim(tableROBZbiorowka.SyGrpWNPST.SySlownik), "XXXXXX"),
            Language.Str(tableROBZbiorowka.WNP ? tableAMRodzWNPLink17.NaRodzWNP :
            tableSGrupLink23.Nazwa.S_Opis,
            "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
            Language.Str(tableROBZbiorowka.WPBO.S_Kwota, "N#########.##C"),
            Language.Str(tableROBZbiorowka.WPPrzych.S_Kwota, "N#########.##C"),
            Language.Str(tableROBZbiorowka.WPRozch.S_Kwota, "N#########.##C"),
            Language.Str(tableROBZbiorowka.UmBiezUmKor.S_Kwota, "N#########.##C"),
            Language.Str(v_WP_Brutto.S_Kwota, "N#########.##C"),
            Language.Str(v_WP_Netto.S_Kwota, "N#########.##C"),
            Language.Str(Numbers.div((tableROBZbiorowka.UmBO.S_Kwota +
            tableROBZbiorowka.UmPrzych.S_Kwota - tableROBZbiorowka.UmRozch.S_Kwota +
            tableROBZbiorowka.UmBiezUmKor.S_Kwota) * (decimal)100,
            tableROBZbiorowka.WPBO.S_Kwota + tableROBZbiorowka.WPPrzych.S_Kwota -
            tableROBZbiorowka.WPRozch.S_Kwota), "N###.##C"),
            Language.Str(tableROBZbiorowka.UmBO.S_Kwota + tableROBZbiorowka.UmPrzych.S_Kwota - tableROBZbiorowka.UmRozch.S_Kwota +
            tableROBZbiorowka.UmBiezUmKor.S_Kwota >
            tableROBZbiorowka.WPBO.S_Kwota + tableROBZbiorowka.WPPrzych.S_Kwota -
            tableROBZbiorowka.WPRozch.S_Kwota ? "1" : "", "X"),
            Language.Str(tableROBZbiorowka.UmBO.S_Kwota, "N#########.##C"),
            Language.Str(tableROBZbiorowka.UmPrzych.S_Kwota, "N#########.##C"),
            Language.Str(tableROBZbiorowka.UmRozch.S_Kwota, "N#########.##C"),
            Language.Str(v_Um_Narast.S_Kwota, "N#########.##C")},
            new object[] {}, new object[] {});
      }
      // Advances the shared counter by 1 for wide and 2 for narrow after each detail line.
      parent.parent.parent.v_NR_Lini = (parent.parent.parent.v_NR_Lini +
          (parent.parent.parent.P_Szeroki.Tak_Nie_P ? 1 : 2));
      // Cleared on the parent after every printed row.
      parent.v_rozp_od_n_str_ = false;
      // Once any row with WNP false has been printed this stays true; the group footer and
      // TaskFinalize test it.
      v_byly_st = (v_byly_st || !tableROBZbiorowka.WNP);
      // Same for rows with WNP true.
      v_bylu_WNP = (v_bylu_WNP || tableROBZbiorowka.WNP);
      
      // A new Sumuj task is created for every row and replaces the previous reference; Terminate
      // and CloseForm reach only the last one.
      TaskSumuj = Sumuj.Provide(this);
      TaskSumuj.Run();
    }

    /**component MForm:
    *
    * @field tableROBZbiorowka
    * @field tableAMRodzWNPLink17
    * @field tableSGrupLink23
    */
    private void InitDatabaseNames() {
      // Sets the static source name for the table class from the parent's trimmed file path; it
      // must run before InitDatabase, and Run calls ResetSource at the end.
      RalsaDex.TableROBZbiorowka.SetSource(
          Strings.STrim(parent.parent.parent.v_Plik_ROB_Zbiorowka.Pelny_plik));
    }

    /**component MForm:
    *
    * @field tableROBZbiorowka
    * @field tableAMRodzWNPLink17
    * @field tableSGrupLink23
    */
    private void InitDatabase() {
      // Brings the data engine mode into line with executionControl before the table is
      // configured.
      executionControl.RestoreCurrentMode();
      // data engine sql part prepared in executionControl: 'tableROBZbiorowka'
      tableROBZbiorowka.SetFields(
          "SyZak,WNP,[SyGrp_WNP/ST],WPBO,UmBO,WPPrzych,UmPrzych,WPRozch,UmRozch,UmBiezUmKor,StanKosz");
      tableROBZbiorowka.CreateTable();
      // Only @SyZakMin is used by the filter; the Max parameter is set but the row set is an exact
      // match on P_SyZak.
      tableROBZbiorowka.SetWhereFilter("(SyZak = @SyZakMin)");
      // A custom sort on executionControl replaces key 1; the group breaks in Run only follow WNP
      // changes in whatever order results.
      tableROBZbiorowka.SetOrder(executionControl.IsCustomSort ?
          executionControl.CustomSort : tableROBZbiorowka.GetKey(1, true));
      DataSourcetableROBZbiorowka = tableROBZbiorowka.GetSource();
      
      // Initialize the queries for the data source.
      if (DataSourcetableROBZbiorowka != null)
      {
        // P_SyZak must already be set (Run(int?) does this) because its value is captured here
        // once for the whole run.
        DataSourcetableROBZbiorowka.AddQuery("SyZakMin",
            tableROBZbiorowka.PrepareSyZak((decimal)P_SyZak.SY_zakladu_Z));
        DataSourcetableROBZbiorowka.AddQuery("SyZakMax",
            tableROBZbiorowka.PrepareSyZak((decimal)P_SyZak.SY_zakladu_Z));
        // Only the main source is initialized here; the two lookup sources are re-queried per row
        // in DataInitialize.
        DataSourcetableROBZbiorowka.InitSource();
      }
      
      tableAMRodzWNPLink17.SetFields("Rok,SyRodzWNP,NaRodzWNP");
      tableAMRodzWNPLink17.CreateTable();
      // Exact match on year and code; the Max parameters added per row are not referenced by this
      // filter.
      tableAMRodzWNPLink17.SetWhereFilter("(Rok = @RokMin) AND (SyRodzWNP = @SyRodzWNPMin)");
      tableAMRodzWNPLink17.SetOrder(tableAMRodzWNPLink17.GetKey(1, true));
      // Obtained once here and reused with ReinitSource for every row.
      DataSource17tableAMRodzWNP = tableAMRodzWNPLink17.GetSource();

      tableSGrupLink23.SetFields("Rok,SyGrupy,Nazwa");
      tableSGrupLink23.CreateTable();
      tableSGrupLink23.SetWhereFilter("(Rok = @RokMin) AND (SyGrupy = @SyGrupyMin)");
      tableSGrupLink23.SetOrder(tableSGrupLink23.GetKey(1, true));
      DataSource23tableSGrup = tableSGrupLink23.GetSource();
    }

    /**component MForm:
    *
    * @field Zbiorowka
    *
    * @task Sumuj
    */
    public virtual void Run() {
      // Make current data engine mode same as program execution flags.
      executionControl =
          new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
      
      // Register cyclic update handlers.
      RegisterUpdateHandlers();
      
      // Initialize text output objects (inline components) here.
      textDataZbiorowka_Grupa_szeroki = new Report_Zbiorowka_Grupa_szeroki(this);
      textDataZbiorowka_Grupa_waski = new Report_Zbiorowka_Grupa_waski(this);
      textDataZbiorowka_WNPST_szeroki = new Report_Zbiorowka_WNPST_szeroki(this);
      textDataZbiorowka_WNPST_waski = new Report_Zbiorowka_WNPST_waski(this);
      textDataZbiorowka_Ogolem_szeroki = new Report_Zbiorowka_Ogolem_szeroki(this);
      textDataZbiorowka_Ogolem_waski = new Report_Zbiorowka_Ogolem_waski(this);
      
      // Register this form's ExecutionControl.
      KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
      
      // Order matters: the source name must be set before InitDatabase builds the table and
      // source.
      InitDatabaseNames();
      InitDatabase();
      
      // Rows are read by index from 0 until RowLoadData returns false, which for a read mode
      // happens when the source has no row at that index.
      for (int i = 0; RowLoadData(i); i++) {
        // The group footer runs between UndoRecordData and RedoRecordData, and MemorizeRecordData
        // runs after RowInitialize; keep this order so the footer sees the state reflect provides
        // between those calls rather than values set later.
        reflect.UndoRecordData();
        
        // second row onwards
        if (i != 0 && tableROBZbiorowka.isDirty_WNP) {
          // The previous group is closed only from the second row onward and only when loading
          // this row changed WNP.
          ChangeFinalize_field_WNPSUFIX();
        }
        
        // Must come after the footer and before the group amounts are zeroed.
        reflect.RedoRecordData();
        
        // initialize, first row or changed initializer(s)
        if (i == 0 || tableROBZbiorowka.isDirty_WNP) {
          // Group accumulators are zeroed at the first row and at every WNP change, after the
          // previous group has been printed.
          ChangeInitialize_field_WNPPREFIX();
        }
        
        // Flags are cleared after the group checks and before printing, so the next iteration's
        // isDirty_WNP reflects only the next load.
        ResetDirty();
        // Prints the row and runs Sumuj; group and total amounts are expected to change only
        // through that task.
        RowInitialize();
        
        // Modify data if appropriate, based on mode.
        reflect.MemorizeRecordData();
        // Write-back depends on the mode flags; the linked lookup tables get Update in every mode,
        // while the main table gets Insert, Update or Delete.
        if (executionControl.IsCreateMode) {
          tableROBZbiorowka.Insert();
          tableAMRodzWNPLink17.Update();
          tableSGrupLink23.Update();
        }
        if (executionControl.IsUpdateMode) {
          tableROBZbiorowka.Update();
          tableAMRodzWNPLink17.Update();
          tableSGrupLink23.Update();
        }
        if (executionControl.IsDeleteMode) {
          tableROBZbiorowka.Delete();
          tableAMRodzWNPLink17.Update();
          tableSGrupLink23.Update();
        }
        // Called once per row, after any write-back.
        executionControl.ApplicationEvents();
      }
      
      // RowLoadData leaves CurrentDataRow at the index that failed, i.e. the number of rows read:
      // with 3 rows it is 3 and the last group is closed here; with none it is 0 and no group line
      // is printed.
      if (executionControl.CurrentDataRow > 0) {
        ChangeFinalize_field_WNPSUFIX();
      }
      // Totals come after the last group line so they follow all groups on the page.
      TaskFinalize();
      // Stops the sub-tasks and removes the update handler before the form is taken off the stack.
      Terminate();
      
      // Unregister this form's ExecutionControl.
      KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
      
      // Close text output objects (inline components) here.
      textDataZbiorowka_Grupa_szeroki = null;
      textDataZbiorowka_Grupa_waski = null;
      textDataZbiorowka_WNPST_szeroki = null;
      textDataZbiorowka_WNPST_waski = null;
      textDataZbiorowka_Ogolem_szeroki = null;
      textDataZbiorowka_Ogolem_waski = null;
      
      // Release shared data in a static class.
      RalsaDex.TableROBZbiorowka.ResetSource();
    }

    /**component MForm:
    *
    * @field Zbiorowka P_SyZak
    */
    public virtual void Run(int? ParamP_SyZak) {
      if (ParamP_SyZak != null) {
        // Writes the backing field directly, bypassing the P_SyZak dirty flag; a null argument
        // keeps the current value.
        P_SyZak.field_SY_zakladu_Z = (int)ParamP_SyZak;
      }
      // InitDatabase reads P_SyZak, so it must be set before this call.
      Run();
    }

    /**component MForm:
    */
    public virtual void Terminate() {
      // Only the most recent Sumuj and page-start tasks are held, so only those are terminated.
      if (TaskSumuj != null) {
        TaskSumuj.Terminate();
      }
      if (TaskPocz_STRONY_1 != null) {
        TaskPocz_STRONY_1.Terminate();
      }
      // Balances the RegisterUpdateHandlers call made last by DataInitialize.
      UnregisterUpdateHandlers();
    }
    
    /**component MForm:
    */
    public virtual void CloseForm() {
      // Forwards to the same two task references as Terminate.
      if (TaskSumuj != null) {
        TaskSumuj.CloseForm();
      }
      if (TaskPocz_STRONY_1 != null) {
        TaskPocz_STRONY_1.CloseForm();
      }
    }

    /**component MFormRow:
    *
    * @field Zbiorowka
    */
    public virtual bool RowLoadData(int RowNumber) {
      // Keys are disabled while the row loads and re-enabled on both return paths.
      executionControl.DisableKeys = true;
      
      // Initialize the data from the controls or the database.
      bool rowOK = DataInitialize(RowNumber);
      // Set even when the row fails to load; Run relies on this to know how many rows were read.
      executionControl.CurrentDataRow = RowNumber;
      
      bool applyResult = false;
      // applyResult is always false here, so the result is just rowOK.
      if (rowOK && !applyResult) {
        executionControl.DisableKeys = false;
        return true;
      } else {
        executionControl.DisableKeys = false;
        return false;   // Terminate because row is not OK.
      }
    }
    
    /**component MFormRow:
    *
    * @field Zbiorowka
    */
    private bool DataInitialize(int RowNumber) {
      // Unregister cyclic update handlers.
      UnregisterUpdateHandlers();
      
      // In read modes values come from the database row; in create mode the fields are cleared
      // instead.
      if (!executionControl.IsCreateMode) {               // database to controls
        // Identities are reset before reading so that a failed read leaves no identity from the
        // previous row.
        tableROBZbiorowka.ResetIdentity();
        tableAMRodzWNPLink17.ResetIdentity();
        tableSGrupLink23.ResetIdentity();
        // Both early returns re-register the handler so it stays paired with the unregister at the
        // top.
        if (DataSourcetableROBZbiorowka == null) {
          RegisterUpdateHandlers();
          return false;   // Terminate because datasource is null.
        }
        // Running past the last row is the normal way the loop in Run ends.
        if (!DataSourcetableROBZbiorowka.HasRow(RowNumber)) {
          RegisterUpdateHandlers();
          return false;   // Terminate because last row reached.
        }
        // Columns are read in the same order as they are registered in RegisterFields; SyGrpWNPST
        // must be read before the lookups because both use its SySlownik as key.
        var dataRowViewDataSourcetableROBZbiorowka =
              DataSourcetableROBZbiorowka.ReadRow(RowNumber);
        tableROBZbiorowka.ReadIdentity(dataRowViewDataSourcetableROBZbiorowka);
        tableROBZbiorowka.ReadSyZak(dataRowViewDataSourcetableROBZbiorowka);
        tableROBZbiorowka.ReadWNP(dataRowViewDataSourcetableROBZbiorowka);
        tableROBZbiorowka.ReadSyGrpWNPST(dataRowViewDataSourcetableROBZbiorowka);
        tableROBZbiorowka.ReadWPBO(dataRowViewDataSourcetableROBZbiorowka);
        tableROBZbiorowka.ReadUmBO(dataRowViewDataSourcetableROBZbiorowka);
        tableROBZbiorowka.ReadWPPrzych(dataRowViewDataSourcetableROBZbiorowka);
        tableROBZbiorowka.ReadUmPrzych(dataRowViewDataSourcetableROBZbiorowka);
        tableROBZbiorowka.ReadWPRozch(dataRowViewDataSourcetableROBZbiorowka);
        tableROBZbiorowka.ReadUmRozch(dataRowViewDataSourcetableROBZbiorowka);
        tableROBZbiorowka.ReadUmBiezUmKor(dataRowViewDataSourcetableROBZbiorowka);
        
        
        // cyclic datasource update - tableAMRodzWNPLink17
        if (DataSource17tableAMRodzWNP != null)
        {
          // Same lookup as LoadTableRow17tableAMRodzWNP, done inline while the update handler is
          // unregistered, so it runs once per row here.
          DataSource17tableAMRodzWNP.AddQuery("RokMin",
              tableAMRodzWNPLink17.PrepareRok(
                  (decimal)parent.parent.parent.v0_rok.Rok));
          DataSource17tableAMRodzWNP.AddQuery("RokMax",
              tableAMRodzWNPLink17.PrepareRok(
                  (decimal)parent.parent.parent.v0_rok.Rok));
          DataSource17tableAMRodzWNP.AddQuery("SyRodzWNPMin",
              tableAMRodzWNPLink17.PrepareSyRodzWNP(
                  tableROBZbiorowka.SyGrpWNPST.SySlownik));
          DataSource17tableAMRodzWNP.AddQuery("SyRodzWNPMax",
              tableAMRodzWNPLink17.PrepareSyRodzWNP(
                  tableROBZbiorowka.SyGrpWNPST.SySlownik));
          DataSource17tableAMRodzWNP.ReinitSource();
        }
        if (DataSource17tableAMRodzWNP != null) {
          if (DataSource17tableAMRodzWNP.HasRow(0))
          {
            var dataRowViewDataSource17tableAMRodzWNP =
                  DataSource17tableAMRodzWNP.ReadRow(0);
            tableAMRodzWNPLink17.ReadIdentity(dataRowViewDataSource17tableAMRodzWNP);
            tableAMRodzWNPLink17.ReadRok(dataRowViewDataSource17tableAMRodzWNP);
            tableAMRodzWNPLink17.ReadSyRodzWNP(dataRowViewDataSource17tableAMRodzWNP);
            tableAMRodzWNPLink17.ReadNaRodzWNP(dataRowViewDataSource17tableAMRodzWNP);
          } else {
            // Not found: clear the name so the printed row shows blanks instead of a previous
            // row's value.
            tableAMRodzWNPLink17.ResetIdentity();
            tableAMRodzWNPLink17.Rok = 0;
            tableAMRodzWNPLink17.SyRodzWNP = "";
            tableAMRodzWNPLink17.NaRodzWNP = "";
          }
        }

        // cyclic datasource update - tableSGrupLink23
        if (DataSource23tableSGrup != null)
        {
          // Numeric lookup key from SySlownik via Language.Val with "#", same as
          // LoadTableRow23tableSGrup.
          DataSource23tableSGrup.AddQuery("RokMin",
              tableSGrupLink23.PrepareRok(
                  (decimal)parent.parent.parent.v0_rok.Rok));
          DataSource23tableSGrup.AddQuery("RokMax",
              tableSGrupLink23.PrepareRok(
                  (decimal)parent.parent.parent.v0_rok.Rok));
          DataSource23tableSGrup.AddQuery("SyGrupyMin",
              tableSGrupLink23.PrepareSyGrupy(Language.Val(
                  tableROBZbiorowka.SyGrpWNPST.SySlownik, "#")));
          DataSource23tableSGrup.AddQuery("SyGrupyMax",
              tableSGrupLink23.PrepareSyGrupy(Language.Val(
                  tableROBZbiorowka.SyGrpWNPST.SySlownik, "#")));
          DataSource23tableSGrup.ReinitSource();
        }
        if (DataSource23tableSGrup != null) {
          if (DataSource23tableSGrup.HasRow(0))
          {
            var dataRowViewDataSource23tableSGrup =
                  DataSource23tableSGrup.ReadRow(0);
            tableSGrupLink23.ReadIdentity(dataRowViewDataSource23tableSGrup);
            tableSGrupLink23.ReadRok(dataRowViewDataSource23tableSGrup);
            tableSGrupLink23.ReadSyGrupy(dataRowViewDataSource23tableSGrup);
            tableSGrupLink23.ReadNazwa(dataRowViewDataSource23tableSGrup);
          } else {
            // Not found: clear the wrapper values, as in the cyclic routine.
            tableSGrupLink23.ResetIdentity();
            tableSGrupLink23.Rok.Rok = 0;
            tableSGrupLink23.SyGrupy.SyGrupy = 0;
            tableSGrupLink23.Nazwa.S_Opis = "";
          }
        }
      } else {                        // controls to database
        // Create mode: no database read; every column is set to zero, false or empty, so this
        // branch returns true for any row number.
        tableROBZbiorowka.ResetIdentity();
        tableAMRodzWNPLink17.ResetIdentity();
        tableSGrupLink23.ResetIdentity();
        // With SySlownik empty, the lookups below run with an empty text key and its numeric
        // conversion.
        tableROBZbiorowka.SyZak.SY_zakladu_Z = 0;
        tableROBZbiorowka.WNP = false;
        tableROBZbiorowka.SyGrpWNPST.SySlownik = "";
        tableROBZbiorowka.WPBO.S_Kwota = (decimal)0;
        tableROBZbiorowka.UmBO.S_Kwota = (decimal)0;
        tableROBZbiorowka.WPPrzych.S_Kwota = (decimal)0;
        tableROBZbiorowka.UmPrzych.S_Kwota = (decimal)0;
        tableROBZbiorowka.WPRozch.S_Kwota = (decimal)0;
        tableROBZbiorowka.UmRozch.S_Kwota = (decimal)0;
        tableROBZbiorowka.UmBiezUmKor.S_Kwota = (decimal)0;
        
        
        // cyclic datasource update - tableAMRodzWNPLink17
        if (DataSource17tableAMRodzWNP != null)
        {
          // Lookups run even for the cleared row so the linked fields are reset or reloaded
          // consistently.
          DataSource17tableAMRodzWNP.AddQuery("RokMin",
              tableAMRodzWNPLink17.PrepareRok(
                  (decimal)parent.parent.parent.v0_rok.Rok));
          DataSource17tableAMRodzWNP.AddQuery("RokMax",
              tableAMRodzWNPLink17.PrepareRok(
                  (decimal)parent.parent.parent.v0_rok.Rok));
          DataSource17tableAMRodzWNP.AddQuery("SyRodzWNPMin",
              tableAMRodzWNPLink17.PrepareSyRodzWNP(
                  tableROBZbiorowka.SyGrpWNPST.SySlownik));
          DataSource17tableAMRodzWNP.AddQuery("SyRodzWNPMax",
              tableAMRodzWNPLink17.PrepareSyRodzWNP(
                  tableROBZbiorowka.SyGrpWNPST.SySlownik));
          DataSource17tableAMRodzWNP.ReinitSource();
        }
        if (DataSource17tableAMRodzWNP != null) {
          if (DataSource17tableAMRodzWNP.HasRow(0))
          {
            var dataRowViewDataSource17tableAMRodzWNP =
                  DataSource17tableAMRodzWNP.ReadRow(0);
            tableAMRodzWNPLink17.ReadIdentity(dataRowViewDataSource17tableAMRodzWNP);
            tableAMRodzWNPLink17.ReadRok(dataRowViewDataSource17tableAMRodzWNP);
            tableAMRodzWNPLink17.ReadSyRodzWNP(dataRowViewDataSource17tableAMRodzWNP);
            tableAMRodzWNPLink17.ReadNaRodzWNP(dataRowViewDataSource17tableAMRodzWNP);
          } else {
            tableAMRodzWNPLink17.ResetIdentity();
            tableAMRodzWNPLink17.Rok = 0;
            tableAMRodzWNPLink17.SyRodzWNP = "";
            tableAMRodzWNPLink17.NaRodzWNP = "";
          }
        }

        // cyclic datasource update - tableSGrupLink23
        if (DataSource23tableSGrup != null)
        {
          DataSource23tableSGrup.AddQuery("RokMin",
              tableSGrupLink23.PrepareRok(
                  (decimal)parent.parent.parent.v0_rok.Rok));
          DataSource23tableSGrup.AddQuery("RokMax",
              tableSGrupLink23.PrepareRok(
                  (decimal)parent.parent.parent.v0_rok.Rok));
          DataSource23tableSGrup.AddQuery("SyGrupyMin",
              tableSGrupLink23.PrepareSyGrupy(Language.Val(
                  tableROBZbiorowka.SyGrpWNPST.SySlownik, "#")));
          DataSource23tableSGrup.AddQuery("SyGrupyMax",
              tableSGrupLink23.PrepareSyGrupy(Language.Val(
                  tableROBZbiorowka.SyGrpWNPST.SySlownik, "#")));
          DataSource23tableSGrup.ReinitSource();
        }
        if (DataSource23tableSGrup != null) {
          if (DataSource23tableSGrup.HasRow(0))
          {
            var dataRowViewDataSource23tableSGrup =
                  DataSource23tableSGrup.ReadRow(0);
            tableSGrupLink23.ReadIdentity(dataRowViewDataSource23tableSGrup);
            tableSGrupLink23.ReadRok(dataRowViewDataSource23tableSGrup);
            tableSGrupLink23.ReadSyGrupy(dataRowViewDataSource23tableSGrup);
            tableSGrupLink23.ReadNazwa(dataRowViewDataSource23tableSGrup);
          } else {
            tableSGrupLink23.ResetIdentity();
            tableSGrupLink23.Rok.Rok = 0;
            tableSGrupLink23.SyGrupy.SyGrupy = 0;
            tableSGrupLink23.Nazwa.S_Opis = "";
          }
        }
      }
      
      // Register cyclic update handlers.
      RegisterUpdateHandlers();
      // Handler is re-attached before returning so SySlownik changes made after loading refresh
      // the lookups through Update_SyGrpWNPSTTableROBZbiorowka.
      return true;
    }
    
    /**component MFormRow:
    *
    * @field Zbiorowka
    */
    public virtual bool ProcessKeys(bool sendKeyBack) {
      // Keys are passed to the current sub-tasks; the result of their calls is discarded.
      if (TaskSumuj != null) {
        TaskSumuj.ProcessKeys(sendKeyBack);
      }
      if (TaskPocz_STRONY_1 != null) {
        TaskPocz_STRONY_1.ProcessKeys(sendKeyBack);
      }
      // Always reports the keys as not handled by this form.
      return false;
    }
  }
}
