/*
 * Checks the amounts of one document operation against the stored totals row it belongs to and
 * starts a report for every rule that fails. Run creates an execution control, has InitDatabase
 * set up filtered sources for four tables, and loops on RowLoadData, which lets DataInitialize
 * fill the buffers at most once per pass. DataInitialize looks up the document row and one
 * opening-balance row by the year, group and number in parent.parent.tablePrzekazywanie, and the
 * totals row and a second opening row by keys from parent.tableAMDokOper. RowInitialize then
 * projects each total with the document's amounts added when PAR_PrzekazWycof is "P" or removed
 * when it is "W", and calls Link_Create_Raport_1 with a code and message for each failed rule.
 * After the checks, the tables are updated once for each active mode.
 */
namespace ZenteNor.SolraNix_dokumentow_PR_MILARO {
  using System;
  using System.Collections.Generic;
  using System.Runtime.CompilerServices;
  using KMPRuntime.Flow;
  using KMPRuntime.Lang;
  using KMPRuntime.Attribute;
  using KMPRuntime.Database;
  using RalsaDex;
  using global::System.Data;

  /// <summary>
  /// Holds four table buffers, their data sources, one flag field and the last report link for a
  /// single pass. The flags it reads (PAR_PrzekazWycof, tablePrzekazywanie, v_PnB, v_brutto0) come
  /// from parent.parent, and the keys for the totals and second opening lookups come from
  /// parent.tableAMDokOper. Both DataInitialize and RowInitialize dereference parent, so parent
  /// must be set before Run.
  /// </summary>
  public  class 
Kwoty_przrozch {

    /// <summary>
    /// Created fresh on every Run call and pushed onto FormStack.Stack for the length of the loop.
    /// RowLoadData reads and writes its CurrentDataRow and DisableKeys, and the loop asks it which
    /// modes are active.
    /// </summary>
    public ExecutionControl executionControl;

    /// <summary>
    /// Field registry built in RegisterFields. Each registered table field and the v-jest KASTRA
    /// flag is reachable through it by name, with a getter, setters and a dirty probe.
    /// </summary>
    public FieldStack reflect;


    /// <summary>
    /// Backing value of v_jest_KASTRA. The raw setter passed to FieldStack in RegisterFields writes
    /// here directly, which skips both the change event and the dirty flag.
    /// </summary>
    public bool field_v_jest_KASTRA;
    /// <summary>
    /// Set only by the v_jest_KASTRA setter, and only when the value actually changes. ResetDirty
    /// clears it after each load, so a change made by DataInitialize itself does not stay dirty.
    /// </summary>
    public bool isDirty_v_jest_KASTRA;

    /// <summary>
    /// Passed to both Language.Str and Language.ValBool, so text read from and written to
    /// v_jest_KASTRA_String goes through the same format.
    /// </summary>
    private const string format_v_jest_KASTRA = "X";

    /// <summary>
    /// Raised with null as its EventArgs after each real change of v_jest_KASTRA. Setting the flag
    /// to the value it already holds does not raise it.
    /// </summary>
    public event System.EventHandler eventUpdate_v_jest_KASTRA;

    /// <summary>
    /// Owning Dokument. Through parent.tableAMDokOper it supplies the keys for the totals lookup
    /// and the second KaOpis lookup. Through parent.parent it supplies the mode string, the
    /// tablePrzekazywanie indicators and keys, v_PnB and v_brutto0.
    /// </summary>
    [ParentProgram(false, true)]
    public Dokument parent;

    /// <summary>
    /// Buffer for the document operation row. Its filter matches RokS, GrpNum and NR_dokumentu
    /// taken from tablePrzekazywanie, and its amounts are the ones the checks add or remove.
    /// </summary>
    public TableAMDokOper tableAMDokOperLink0 = new TableAMDokOper();
    /// <summary>
    /// Null until InitDatabase assigns it. While it is null, DataInitialize skips both the query
    /// and the zero fill for this table.
    /// </summary>
    private DataEngine DataSource0tableAMDokOper = null;
    /// <summary>
    /// Buffer for the stored totals row, matched on Rok, Miesiac, KRST and NrInw from
    /// parent.tableAMDokOper. Its RR fields feed the yearly checks and its MM fields the monthly
    /// ones.
    /// </summary>
    public TableAMNKaSTra tableAMNKaSTraLink28 = new TableAMNKaSTra();
    private DataEngine DataSource28tableAMNKaSTra = null;
    /// <summary>
    /// Opening-balance row found by year, group and document number. Reports 35 and 37 use its
    /// DotacNKUPBO and UlgaBO amounts only when WskPrzychCa is set.
    /// </summary>
    public TableKaOpis tableKaOpisLink81 = new TableKaOpis();
    private DataEngine DataSource81tableKaOpis = null;
    /// <summary>
    /// Second KaOpis buffer, found by year, KRST and NrInw instead. Reports 35 and 37 take their
    /// opening amounts from it whenever WskPrzychCa is false.
    /// </summary>
    public TableKaOpis tableKaOpisLink94 = new TableKaOpis();
    private DataEngine DataSource94tableKaOpis = null;

    /// <summary>
    /// Latest report task created by RowInitialize, null until the first failing rule. Each failed
    /// check overwrites it with a new instance, so Terminate, CloseForm and ProcessKeys reach only
    /// the one created last.
    /// </summary>
    public Link_Create_Raport_1 TaskLink_Create_Raport_1;


    /// <summary>
    /// Leaves parent null. DataInitialize and RowInitialize dereference parent, so an instance
    /// built this way needs parent assigned before Run.
    /// </summary>
    public Kwoty_przrozch() {
      RegisterFields();
    }

    /// <summary>
    /// Stores the owner and then builds the field registry, so reflect is ready as soon as
    /// construction returns.
    /// </summary>
    public Kwoty_przrozch(Dokument parentControl) {
      this.parent = parentControl;
      RegisterFields();
    }

    /// <summary>
    /// Exposes the constant format. v_jest_KASTRA_String reads the constant directly, not this
    /// property, so an override here does not change that conversion.
    /// </summary>
    public virtual string Formatv_jest_KASTRA
    {
      get
      {
        return format_v_jest_KASTRA;
      }
    }

    
    
    /// <summary>
    /// True when DataInitialize found a totals row for the current lookup keys. False when it fell
    /// back to zeroes.
    /// </summary>
    public virtual bool v_jest_KASTRA
    {
      get
      {
        return field_v_jest_KASTRA;
      }
      set
      {
        #pragma warning disable 0472
        // Only a real change marks the field dirty and notifies listeners. For example, setting
        // true twice in a row raises the event once.
        if (field_v_jest_KASTRA != value)
        {
          field_v_jest_KASTRA = value;
          this.isDirty_v_jest_KASTRA = true;
          if (this.eventUpdate_v_jest_KASTRA != null)
            this.eventUpdate_v_jest_KASTRA(this, null);
        }
      }
    }

    /// <summary>
    /// Text view of the flag. The getter formats through Language.Str. The setter parses through
    /// Language.ValBool and then goes through the v_jest_KASTRA setter, so the change event and
    /// dirty flag still apply.
    /// </summary>
    public virtual string v_jest_KASTRA_String
    {
      get
      {
        return Language.Str(v_jest_KASTRA, format_v_jest_KASTRA);
      }
      set
      {
        v_jest_KASTRA = Language.ValBool(value, format_v_jest_KASTRA);
      }
    }

    /// <summary>
    /// Builds the registry and registers every field of the four tables plus the local flag. For
    /// each table, the registration calls list the same columns as its SetFields string in
    /// InitDatabase.
    /// </summary>
    private void RegisterFields() {
      reflect = new FieldStack(this, false);
      this.tableAMDokOperLink0.RegisterRokS(reflect);
      this.tableAMDokOperLink0.RegisterGrpNum(reflect);
      this.tableAMDokOperLink0.RegisterNR_dokumentu(reflect);
      this.tableAMDokOperLink0.RegisterWPBrutto(reflect);
      this.tableAMDokOperLink0.RegisterUmNarast(reflect);
      this.tableAMDokOperLink0.RegisterUmPrzych(reflect);
      this.tableAMDokOperLink0.RegisterUmRozch(reflect);
      this.tableAMDokOperLink0.RegisterUmBiez(reflect);
      this.tableAMDokOperLink0.RegisterUmKor(reflect);
      this.tableAMDokOperLink0.RegisterAmBilBiez(reflect);
      this.tableAMDokOperLink0.RegisterAmBilKor(reflect);
      this.tableAMDokOperLink0.RegisterAmPodBiez(reflect);
      this.tableAMDokOperLink0.RegisterAmPodKor(reflect);
      this.tableAMDokOperLink0.RegisterAmNKUP(reflect);
      this.tableAMDokOperLink0.RegisterDotacjaNKUP(reflect);
      this.tableAMDokOperLink0.RegisterUlgaInw(reflect);
      this.tableAMDokOperLink0.RegisterAmPodRozch(reflect);
      this.tableAMDokOperLink0.RegisterAmPodNarast(reflect);
      this.tableAMDokOperLink0.RegisterRok(reflect);
      this.tableAMDokOperLink0.RegisterMies(reflect);
      this.tableAMDokOperLink0.RegisterSyDok(reflect);
      this.tableAMDokOperLink0.RegisterKRST(reflect);
      this.tableAMDokOperLink0.RegisterNrInw(reflect);
      // The flag is registered under a name with a hyphen and a space. The lambdas supply a
      // getter, a setter that goes through the property (event and dirty flag), a raw setter that
      // writes the field directly, and a dirty probe.
      reflect.Register("v-jest KASTRA", null, typeof(bool), () => v_jest_KASTRA, val => v_jest_KASTRA = (bool)val, val => field_v_jest_KASTRA = (bool)val, () => isDirty_v_jest_KASTRA);
      this.tableAMNKaSTraLink28.RegisterRok(reflect);
      this.tableAMNKaSTraLink28.RegisterMiesiac(reflect);
      this.tableAMNKaSTraLink28.RegisterKRST(reflect);
      this.tableAMNKaSTraLink28.RegisterNrInw(reflect);
      this.tableAMNKaSTraLink28.RegisterWPBrutto(reflect);
      this.tableAMNKaSTraLink28.RegisterWPBORR(reflect);
      this.tableAMNKaSTraLink28.RegisterWPBOMM(reflect);
      this.tableAMNKaSTraLink28.RegisterWPPrzychMM(reflect);
      this.tableAMNKaSTraLink28.RegisterWPRozCzMM(reflect);
      this.tableAMNKaSTraLink28.RegisterWPPrzychRR(reflect);
      this.tableAMNKaSTraLink28.RegisterWPRozCzRR(reflect);
      this.tableAMNKaSTraLink28.RegisterUmNarast(reflect);
      this.tableAMNKaSTraLink28.RegisterUmBORR(reflect);
      this.tableAMNKaSTraLink28.RegisterUmBOMM(reflect);
      this.tableAMNKaSTraLink28.RegisterUmPrzychRR(reflect);
      this.tableAMNKaSTraLink28.RegisterUmPrzychMM(reflect);
      this.tableAMNKaSTraLink28.RegisterUmRozCzRR(reflect);
      this.tableAMNKaSTraLink28.RegisterUmRozCzMM(reflect);
      this.tableAMNKaSTraLink28.RegisterUmBiezRR(reflect);
      this.tableAMNKaSTraLink28.RegisterUmBiezMM(reflect);
      this.tableAMNKaSTraLink28.RegisterUmKorRR(reflect);
      this.tableAMNKaSTraLink28.RegisterUmKorMM(reflect);
      this.tableAMNKaSTraLink28.RegisterWPRozOgRR(reflect);
      this.tableAMNKaSTraLink28.RegisterWPRozOgMM(reflect);
      this.tableAMNKaSTraLink28.RegisterUmRozOgRR(reflect);
      this.tableAMNKaSTraLink28.RegisterUmRozOgMM(reflect);
      this.tableAMNKaSTraLink28.RegisterAmBilBiezRR(reflect);
      this.tableAMNKaSTraLink28.RegisterAmBilBiezMM(reflect);
      this.tableAMNKaSTraLink28.RegisterAmBilKorRR(reflect);
      this.tableAMNKaSTraLink28.RegisterAmBilKorMM(reflect);
      this.tableAMNKaSTraLink28.RegisterAmPodBiezRR(reflect);
      this.tableAMNKaSTraLink28.RegisterAmPodBiezMM(reflect);
      this.tableAMNKaSTraLink28.RegisterAmPodKorRR(reflect);
      this.tableAMNKaSTraLink28.RegisterAmPodKorMM(reflect);
      this.tableAMNKaSTraLink28.RegisterAmNKUPRR(reflect);
      this.tableAMNKaSTraLink28.RegisterAmNKUPMM(reflect);
      this.tableAMNKaSTraLink28.RegisterDotacNKUPNarast(reflect);
      this.tableAMNKaSTraLink28.RegisterDotacNKUPRR(reflect);
      this.tableAMNKaSTraLink28.RegisterDotacNRozCzRR(reflect);
      this.tableAMNKaSTraLink28.RegisterUlgaInwNarast(reflect);
      this.tableAMNKaSTraLink28.RegisterUlgaInwRR(reflect);
      this.tableAMNKaSTraLink28.RegisterUlgaInwRozCzRR(reflect);
      this.tableAMNKaSTraLink28.RegisterAmPodBORR(reflect);
      this.tableAMNKaSTraLink28.RegisterAmPodBOMM(reflect);
      this.tableAMNKaSTraLink28.RegisterAmPodRozCzRR(reflect);
      this.tableAMNKaSTraLink28.RegisterAmPodRozCzMM(reflect);
      this.tableAMNKaSTraLink28.RegisterAmPodNarast(reflect);
      this.tableAMNKaSTraLink28.RegisterAmPodRozOgRR(reflect);
      this.tableAMNKaSTraLink28.RegisterAmPodRozOgMM(reflect);
      // The first KaOpis buffer registers GrNum and NrDok, the columns its lookup matches on. The
      // second, registered next, has neither because its filter uses KRST and NrInw.
      this.tableKaOpisLink81.RegisterRokS(reflect);
      this.tableKaOpisLink81.RegisterGrNum(reflect);
      this.tableKaOpisLink81.RegisterNrDok(reflect);
      this.tableKaOpisLink81.RegisterDotacNKUPBO(reflect);
      this.tableKaOpisLink81.RegisterUlgaBO(reflect);
      this.tableKaOpisLink81.RegisterKRST(reflect);
      this.tableKaOpisLink81.RegisterNrInw(reflect);
      this.tableKaOpisLink81.RegisterSyZak(reflect);
      this.tableKaOpisLink81.RegisterSyStan(reflect);
      this.tableKaOpisLink81.RegisterSyMod(reflect);
      this.tableKaOpisLink94.RegisterRokS(reflect);
      this.tableKaOpisLink94.RegisterKRST(reflect);
      this.tableKaOpisLink94.RegisterNrInw(reflect);
      this.tableKaOpisLink94.RegisterDotacNKUPBO(reflect);
      this.tableKaOpisLink94.RegisterUlgaBO(reflect);
      this.tableKaOpisLink94.RegisterSyZak(reflect);
      this.tableKaOpisLink94.RegisterSyStan(reflect);
      this.tableKaOpisLink94.RegisterSyMod(reflect);
    } 

    /// <summary>
    /// Clears the local dirty flag and each table buffer's own flags. RowLoadData calls this right
    /// after DataInitialize, so values just loaded, including v_jest_KASTRA, start out clean.
    /// </summary>
    private void 
    ResetDirty() {
      this.isDirty_v_jest_KASTRA = false;
      this.tableAMDokOperLink0.ResetDirty();
      this.tableAMNKaSTraLink28.ResetDirty();
      this.tableKaOpisLink81.ResetDirty();
      this.tableKaOpisLink94.ResetDirty();
    } 

    /// <summary>
    /// Static factory equivalent to the parent-taking constructor.
    /// </summary>
    public static Kwoty_przrozch 
    Provide(Dokument parentControl) {
      return new Kwoty_przrozch(parentControl);
    } 

    /// <summary>
    /// Runs the validation rules for the loaded row. Each block recomputes a balance from
    /// tableAMNKaSTraLink28 (stored totals) and tableAMDokOperLink0 (this document) and starts a
    /// report with the rule's code when the rule fails. The usual contribution is +amount for
    /// WskPrzychCa or WskPrzychCz, otherwise -amount for WskRozchCz, otherwise 0; income indicators
    /// win when both kinds are set. Any other PAR_PrzekazWycof value runs no check, and every
    /// failing rule is reported, not just the first.
    /// </summary>
    private void RowInitialize() {

      if (Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "P")) {
         // Report 1, yearly value balance: the projected gross value must equal opening RR plus
         // yearly income minus yearly partial disposals, each including the document. Example with
         // WskRozchCz only: WPBrutto 1000, document 300, WPBORR 1000, WPPrzychRR 0, WPRozCzRR 0.
         // Left is 1000 - 300 = 700 and right is 1000 + 0 + 0 - (0 + 300) = 700, so no report.
         if (this.tableAMNKaSTraLink28.WPBrutto + (parent.parent.tablePrzekazywanie.WskPrzychCa || parent.parent.tablePrzekazywanie.WskPrzychCz ? this.tableAMDokOperLink0.WPBrutto : (parent.parent.tablePrzekazywanie.WskRozchCz ? (- this.tableAMDokOperLink0.WPBrutto) : 0m)) != this.tableAMNKaSTraLink28.WPBORR + this.tableAMNKaSTraLink28.WPPrzychRR + (parent.parent.tablePrzekazywanie.WskPrzychCa || parent.parent.tablePrzekazywanie.WskPrzychCz ? this.tableAMDokOperLink0.WPBrutto : 0m) - (this.tableAMNKaSTraLink28.WPRozCzRR + (parent.parent.tablePrzekazywanie.WskRozchCz ? this.tableAMDokOperLink0.WPBrutto : 0m))) {
           // A new task object is created for each failed rule, and Run receives the rule code and
           // its message. The field keeps only this latest instance.
           this.TaskLink_Create_Raport_1 = Link_Create_Raport_1.Provide(this);
           this.TaskLink_Create_Raport_1.Run(1, "Wartość obiektu <> B.O.+Obroty roczne");
         }
       }
       if (Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "P")) {
         // Report 2 checks the same balance against the monthly opening and turnover (MM fields).
         // It is skipped while WPBOMM is zero or negative, so a totals row without a monthly
         // opening value never raises it.
         if (this.tableAMNKaSTraLink28.WPBrutto + (parent.parent.tablePrzekazywanie.WskPrzychCa || parent.parent.tablePrzekazywanie.WskPrzychCz ? this.tableAMDokOperLink0.WPBrutto : (parent.parent.tablePrzekazywanie.WskRozchCz ? (- this.tableAMDokOperLink0.WPBrutto) : 0m)) != this.tableAMNKaSTraLink28.WPBOMM + this.tableAMNKaSTraLink28.WPPrzychMM + (parent.parent.tablePrzekazywanie.WskPrzychCa || parent.parent.tablePrzekazywanie.WskPrzychCz ? this.tableAMDokOperLink0.WPBrutto : 0m) - (this.tableAMNKaSTraLink28.WPRozCzMM + (parent.parent.tablePrzekazywanie.WskRozchCz ? this.tableAMDokOperLink0.WPBrutto : 0m)) && this.tableAMNKaSTraLink28.WPBOMM > 0) {
           this.TaskLink_Create_Raport_1 = Link_Create_Raport_1.Provide(this);
           this.TaskLink_Create_Raport_1.Run(2, "Wartość obiektu <> B.O.+Obroty miesięczne");
         }
       }
       if (Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "P")) {
         // Report 3. Because && binds tighter than ||, this reads: projected < 0, or projected ==
         // 0 while v_brutto0 is false. Example: WPBrutto 0 with a document carrying no indicators
         // gives 0, which is reported unless v_brutto0 is true.
         if (this.tableAMNKaSTraLink28.WPBrutto + (parent.parent.tablePrzekazywanie.WskPrzychCa || parent.parent.tablePrzekazywanie.WskPrzychCz ? this.tableAMDokOperLink0.WPBrutto : (parent.parent.tablePrzekazywanie.WskRozchCz ? (- this.tableAMDokOperLink0.WPBrutto) : 0m)) < 0 || this.tableAMNKaSTraLink28.WPBrutto + (parent.parent.tablePrzekazywanie.WskPrzychCa || parent.parent.tablePrzekazywanie.WskPrzychCz ? this.tableAMDokOperLink0.WPBrutto : (parent.parent.tablePrzekazywanie.WskRozchCz ? (- this.tableAMDokOperLink0.WPBrutto) : 0m)) == 0 && !parent.parent.v_brutto0) {
           this.TaskLink_Create_Raport_1 = Link_Create_Raport_1.Provide(this);
           this.TaskLink_Create_Raport_1.Run(3, "Wartość obiektu <=0");
         }
       }
       if (Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "P")) {
         // Report 4 checks accumulated depreciation against opening RR plus yearly turnover. The
         // left document term is UmNarast for income, -UmRozch + UmKor for WskRozchCz, and UmKor
         // with no indicator; on the right, UmKor is added unconditionally. Example, WskPrzychCa:
         // stored UmNarast 500; document UmNarast 100, UmPrzych 60, UmBiez 40, UmKor 0; UmBORR
         // 300, UmPrzychRR 100, UmBiezRR 100, rest 0. Left 600, right 300 + 100 + 60 + 100 + 40 =
         // 600, so no report.
         if (this.tableAMNKaSTraLink28.UmNarast + (parent.parent.tablePrzekazywanie.WskPrzychCa || parent.parent.tablePrzekazywanie.WskPrzychCz ? this.tableAMDokOperLink0.UmNarast : (parent.parent.tablePrzekazywanie.WskRozchCz ? (- this.tableAMDokOperLink0.UmRozch) + this.tableAMDokOperLink0.UmKor : this.tableAMDokOperLink0.UmKor)) != this.tableAMNKaSTraLink28.UmBORR + this.tableAMNKaSTraLink28.UmPrzychRR + (parent.parent.tablePrzekazywanie.WskPrzychCa || parent.parent.tablePrzekazywanie.WskPrzychCz ? this.tableAMDokOperLink0.UmPrzych : 0m) - (this.tableAMNKaSTraLink28.UmRozCzRR + (parent.parent.tablePrzekazywanie.WskRozchCz ? this.tableAMDokOperLink0.UmRozch : 0m)) + this.tableAMNKaSTraLink28.UmBiezRR + (parent.parent.tablePrzekazywanie.WskPrzychCa || parent.parent.tablePrzekazywanie.WskPrzychCz ? this.tableAMDokOperLink0.UmBiez : 0m) + this.tableAMNKaSTraLink28.UmKorRR + this.tableAMDokOperLink0.UmKor) {
           this.TaskLink_Create_Raport_1 = Link_Create_Raport_1.Provide(this);
           this.TaskLink_Create_Raport_1.Run(4, "Umorzenie narastające <> B.O.+Obroty roczne");
         }
       }
       if (Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "P")) {
         // Report 5 is the monthly form of report 4 on the MM fields. It is checked only when
         // UmBOMM is positive.
         if (this.tableAMNKaSTraLink28.UmNarast + (parent.parent.tablePrzekazywanie.WskPrzychCa || parent.parent.tablePrzekazywanie.WskPrzychCz ? this.tableAMDokOperLink0.UmNarast : (parent.parent.tablePrzekazywanie.WskRozchCz ? (- this.tableAMDokOperLink0.UmRozch) + this.tableAMDokOperLink0.UmKor : this.tableAMDokOperLink0.UmKor)) != this.tableAMNKaSTraLink28.UmBOMM + this.tableAMNKaSTraLink28.UmPrzychMM + (parent.parent.tablePrzekazywanie.WskPrzychCa || parent.parent.tablePrzekazywanie.WskPrzychCz ? this.tableAMDokOperLink0.UmPrzych : 0m) - (this.tableAMNKaSTraLink28.UmRozCzMM + (parent.parent.tablePrzekazywanie.WskRozchCz ? this.tableAMDokOperLink0.UmRozch : 0m)) + this.tableAMNKaSTraLink28.UmBiezMM + (parent.parent.tablePrzekazywanie.WskPrzychCa || parent.parent.tablePrzekazywanie.WskPrzychCz ? this.tableAMDokOperLink0.UmBiez : 0m) + this.tableAMNKaSTraLink28.UmKorMM + this.tableAMDokOperLink0.UmKor && this.tableAMNKaSTraLink28.UmBOMM > 0) {
           this.TaskLink_Create_Raport_1 = Link_Create_Raport_1.Provide(this);
           this.TaskLink_Create_Raport_1.Run(5, "Umorzenie narastające <> B.O.+Obroty miesięczne");
         }
       }
       if (Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "P")) {
         // Report 6: projected accumulated depreciation must not be negative. A WskRozchCz
         // document subtracts its UmNarast here, not UmRozch, and with no indicator UmKor is
         // added. Example: stored 100, no indicators, UmKor -150 gives -50, which is reported.
         if (this.tableAMNKaSTraLink28.UmNarast + (parent.parent.tablePrzekazywanie.WskPrzychCa || parent.parent.tablePrzekazywanie.WskPrzychCz ? this.tableAMDokOperLink0.UmNarast : (parent.parent.tablePrzekazywanie.WskRozchCz ? (- this.tableAMDokOperLink0.UmNarast) : this.tableAMDokOperLink0.UmKor)) < 0) {
           this.TaskLink_Create_Raport_1 = Link_Create_Raport_1.Provide(this);
           this.TaskLink_Create_Raport_1.Run(6, "Umorzenie narastające < 0");
         }
       }
       if (Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "P")) {
         // Report 7: yearly total disposals must not fall below partial disposals. The total side
         // takes the document value for WskRozchCa or WskRozchCz, the partial side only for
         // WskRozchCz. Example: both stored 0 and a document of 300 with WskRozchCa only gives 300
         // < 0, which is false; with WskRozchCz, both sides get 300 and stay equal.
         if (this.tableAMNKaSTraLink28.WPRozOgRR + (parent.parent.tablePrzekazywanie.WskRozchCa || parent.parent.tablePrzekazywanie.WskRozchCz ? this.tableAMDokOperLink0.WPBrutto : 0m) < this.tableAMNKaSTraLink28.WPRozCzRR + (parent.parent.tablePrzekazywanie.WskRozchCz ? this.tableAMDokOperLink0.WPBrutto : 0m)) {
           this.TaskLink_Create_Raport_1 = Link_Create_Raport_1.Provide(this);
           this.TaskLink_Create_Raport_1.Run(7, "Rozchody roczne ogółem < częściowych");
         }
       }
       if (Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "P")) {
         // Report 8 checks the same total alone for a negative result. Income indicators have no
         // effect on it.
         if (this.tableAMNKaSTraLink28.WPRozOgRR + (parent.parent.tablePrzekazywanie.WskRozchCa || parent.parent.tablePrzekazywanie.WskRozchCz ? this.tableAMDokOperLink0.WPBrutto : 0m) < 0) {
           this.TaskLink_Create_Raport_1 = Link_Create_Raport_1.Provide(this);
           this.TaskLink_Create_Raport_1.Run(8, "Rozchody roczne ogółem < 0");
         }
       }
       if (Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "P")) {
         // Reports 9 and 10 repeat 7 and 8 on WPRozOgMM and WPRozCzMM, using the same indicator
         // rules.
         if (this.tableAMNKaSTraLink28.WPRozOgMM + (parent.parent.tablePrzekazywanie.WskRozchCa || parent.parent.tablePrzekazywanie.WskRozchCz ? this.tableAMDokOperLink0.WPBrutto : 0m) < this.tableAMNKaSTraLink28.WPRozCzMM + (parent.parent.tablePrzekazywanie.WskRozchCz ? this.tableAMDokOperLink0.WPBrutto : 0m)) {
           this.TaskLink_Create_Raport_1 = Link_Create_Raport_1.Provide(this);
           this.TaskLink_Create_Raport_1.Run(9, "Rozchody miesięczne ogółem < częściowych");
         }
       }
       if (Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "P")) {
         if (this.tableAMNKaSTraLink28.WPRozOgMM + (parent.parent.tablePrzekazywanie.WskRozchCa || parent.parent.tablePrzekazywanie.WskRozchCz ? this.tableAMDokOperLink0.WPBrutto : 0m) < 0) {
           this.TaskLink_Create_Raport_1 = Link_Create_Raport_1.Provide(this);
           this.TaskLink_Create_Raport_1.Run(10, "Rozchody miesięczne ogółem < 0");
         }
       }
       if (Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "P")) {
         // Reports 11 to 14 repeat the disposal rules of 7 to 10 for depreciation on disposal.
         // They use the document's UmRozch in place of WPBrutto and the UmRozOg/UmRozCz fields in
         // place of WPRozOg/WPRozCz.
         if (this.tableAMNKaSTraLink28.UmRozOgRR + (parent.parent.tablePrzekazywanie.WskRozchCa || parent.parent.tablePrzekazywanie.WskRozchCz ? this.tableAMDokOperLink0.UmRozch : 0m) < this.tableAMNKaSTraLink28.UmRozCzRR + (parent.parent.tablePrzekazywanie.WskRozchCz ? this.tableAMDokOperLink0.UmRozch : 0m)) {
           this.TaskLink_Create_Raport_1 = Link_Create_Raport_1.Provide(this);
           this.TaskLink_Create_Raport_1.Run(11, "Umorzenie rozch.ogółem roczne<umorzenia rozch.częściowego");
         }
       }
       if (Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "P")) {
         if (this.tableAMNKaSTraLink28.UmRozOgRR + (parent.parent.tablePrzekazywanie.WskRozchCa || parent.parent.tablePrzekazywanie.WskRozchCz ? this.tableAMDokOperLink0.UmRozch : 0m) < 0) {
           this.TaskLink_Create_Raport_1 = Link_Create_Raport_1.Provide(this);
           this.TaskLink_Create_Raport_1.Run(12, "Umorzenie rozch.ogółem roczne<0");
         }
       }
       if (Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "P")) {
         // Monthly form: UmRozOgMM is compared with UmRozCzMM, and the document's UmRozch is added
         // to each side under the same conditions as report 11.
         if (this.tableAMNKaSTraLink28.UmRozOgMM + (parent.parent.tablePrzekazywanie.WskRozchCa || parent.parent.tablePrzekazywanie.WskRozchCz ? this.tableAMDokOperLink0.UmRozch : 0m) < this.tableAMNKaSTraLink28.UmRozCzMM + (parent.parent.tablePrzekazywanie.WskRozchCz ? this.tableAMDokOperLink0.UmRozch : 0m)) {
           this.TaskLink_Create_Raport_1 = Link_Create_Raport_1.Provide(this);
           this.TaskLink_Create_Raport_1.Run(13, "Umorz.rozch.ogółem miesięczne < umorz.rozch.częściowego");
         }
       }
       if (Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "P")) {
         if (this.tableAMNKaSTraLink28.UmRozOgMM + (parent.parent.tablePrzekazywanie.WskRozchCa || parent.parent.tablePrzekazywanie.WskRozchCz ? this.tableAMDokOperLink0.UmRozch : 0m) < 0) {
           this.TaskLink_Create_Raport_1 = Link_Create_Raport_1.Provide(this);
           this.TaskLink_Create_Raport_1.Run(14, "Umorz.rozch.ogółem miesięczne < 0");
         }
       }
       if (Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "P")) {
         // Report 15 fires when yearly current depreciation (UmBiezRR plus the document's UmBiez
         // on income) is below yearly current balance-sheet amortisation (AmBilBiezRR plus
         // AmBilBiez on income). Disposal-only documents add nothing to either side. Example:
         // UmBiezRR 90 and AmBilBiezRR 100 with no indicators gives 90 < 100, which is reported.
         if (this.tableAMNKaSTraLink28.UmBiezRR + (parent.parent.tablePrzekazywanie.WskPrzychCa || parent.parent.tablePrzekazywanie.WskPrzychCz ? this.tableAMDokOperLink0.UmBiez : 0m) < this.tableAMNKaSTraLink28.AmBilBiezRR + (parent.parent.tablePrzekazywanie.WskPrzychCa || parent.parent.tablePrzekazywanie.WskPrzychCz ? this.tableAMDokOperLink0.AmBilBiez : 0m)) {
           this.TaskLink_Create_Raport_1 = Link_Create_Raport_1.Provide(this);
           this.TaskLink_Create_Raport_1.Run(15, "Umorzenie bieżące roczne>amortyzacji bilans.");
         }
       }
       if (Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "P")) {
         // Report 16: the same yearly current depreciation must not be negative.
         if (this.tableAMNKaSTraLink28.UmBiezRR + (parent.parent.tablePrzekazywanie.WskPrzychCa || parent.parent.tablePrzekazywanie.WskPrzychCz ? this.tableAMDokOperLink0.UmBiez : 0m) < 0) {
           this.TaskLink_Create_Raport_1 = Link_Create_Raport_1.Provide(this);
           this.TaskLink_Create_Raport_1.Run(16, "Umorzenie bieżące roczne<0");
         }
       }
       if (Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "P")) {
         // Reports 17 and 18 are the monthly counterparts of 15 and 16, on UmBiezMM and
         // AmBilBiezMM.
         if (this.tableAMNKaSTraLink28.UmBiezMM + (parent.parent.tablePrzekazywanie.WskPrzychCa || parent.parent.tablePrzekazywanie.WskPrzychCz ? this.tableAMDokOperLink0.UmBiez : 0m) < this.tableAMNKaSTraLink28.AmBilBiezMM + (parent.parent.tablePrzekazywanie.WskPrzychCa || parent.parent.tablePrzekazywanie.WskPrzychCz ? this.tableAMDokOperLink0.AmBilBiez : 0m)) {
           this.TaskLink_Create_Raport_1 = Link_Create_Raport_1.Provide(this);
           this.TaskLink_Create_Raport_1.Run(17, "Umorzenie bież.miesięczne> amortyz.bilans.");
         }
       }
       if (Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "P")) {
         if (this.tableAMNKaSTraLink28.UmBiezMM + (parent.parent.tablePrzekazywanie.WskPrzychCa || parent.parent.tablePrzekazywanie.WskPrzychCz ? this.tableAMDokOperLink0.UmBiez : 0m) < 0) {
           this.TaskLink_Create_Raport_1 = Link_Create_Raport_1.Provide(this);
           this.TaskLink_Create_Raport_1.Run(18, "Umorzenie bież.miesięczne<0");
         }
       }
       if (Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "P")) {
         // Report 19: the document's UmKor and AmBilKor count whatever the indicators are, so a
         // correction applies even on a document without income or disposal flags. Example:
         // UmKorRR 0 + UmKor 10 against AmBilKorRR 0 + AmBilKor 20 gives 10 < 20 and a report.
         if (this.tableAMNKaSTraLink28.UmKorRR + this.tableAMDokOperLink0.UmKor < this.tableAMNKaSTraLink28.AmBilKorRR + this.tableAMDokOperLink0.AmBilKor) {
           this.TaskLink_Create_Raport_1 = Link_Create_Raport_1.Provide(this);
           this.TaskLink_Create_Raport_1.Run(19, "Umorz.skoryg.roczne<amortyz.bilans.skoryg.");
         }
       }
       if (Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "P")) {
         // Report 20 combines the terms of reports 16 and 19: current plus corrected yearly
         // depreciation must not be negative.
         if (this.tableAMNKaSTraLink28.UmBiezRR + (parent.parent.tablePrzekazywanie.WskPrzychCa || parent.parent.tablePrzekazywanie.WskPrzychCz ? this.tableAMDokOperLink0.UmBiez : 0m) + this.tableAMNKaSTraLink28.UmKorRR + this.tableAMDokOperLink0.UmKor < 0) {
           this.TaskLink_Create_Raport_1 = Link_Create_Raport_1.Provide(this);
           this.TaskLink_Create_Raport_1.Run(20, "Umozenie (bież.+skorygowane) roczne<0");
         }
       }
       if (Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "P")) {
         // Report 21 is the monthly form of report 19 on UmKorMM and AmBilKorMM. The document's
         // corrections again count unconditionally.
         if (this.tableAMNKaSTraLink28.UmKorMM + this.tableAMDokOperLink0.UmKor < this.tableAMNKaSTraLink28.AmBilKorMM + this.tableAMDokOperLink0.AmBilKor) {
           this.TaskLink_Create_Raport_1 = Link_Create_Raport_1.Provide(this);
           this.TaskLink_Create_Raport_1.Run(21, "Umorz.skoryg.mies.<amortyz.bilans.skoryg.");
         }
       }
       if (Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "P")) {
         // Report 22: projected accumulated depreciation must not exceed projected gross value.
         // Both sides use the plain contribution rule, so a document with no indicator adds
         // nothing here. Example: stored UmNarast 900 and WPBrutto 1000, with an income document
         // of UmNarast 200 and WPBrutto 50, gives 1100 > 1050, which is reported.
         if (this.tableAMNKaSTraLink28.UmNarast + (parent.parent.tablePrzekazywanie.WskPrzychCa || parent.parent.tablePrzekazywanie.WskPrzychCz ? this.tableAMDokOperLink0.UmNarast : (parent.parent.tablePrzekazywanie.WskRozchCz ? (- this.tableAMDokOperLink0.UmNarast) : 0m)) > this.tableAMNKaSTraLink28.WPBrutto + (parent.parent.tablePrzekazywanie.WskPrzychCa || parent.parent.tablePrzekazywanie.WskPrzychCz ? this.tableAMDokOperLink0.WPBrutto : (parent.parent.tablePrzekazywanie.WskRozchCz ? (- this.tableAMDokOperLink0.WPBrutto) : 0m))) {
           this.TaskLink_Create_Raport_1 = Link_Create_Raport_1.Provide(this);
           this.TaskLink_Create_Raport_1.Run(22, "Umorzenie narast.>wartości początkowej");
         }
       }
       if (Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "P")) {
         // Report 23 fires when yearly current balance-sheet amortisation is below the current tax
         // amount, but only while v_PnB is false. Income indicators bring in the document's
         // AmBilBiez and AmPodBiez.
         if (this.tableAMNKaSTraLink28.AmBilBiezRR + (parent.parent.tablePrzekazywanie.WskPrzychCa || parent.parent.tablePrzekazywanie.WskPrzychCz ? this.tableAMDokOperLink0.AmBilBiez : 0m) < this.tableAMNKaSTraLink28.AmPodBiezRR + (parent.parent.tablePrzekazywanie.WskPrzychCa || parent.parent.tablePrzekazywanie.WskPrzychCz ? this.tableAMDokOperLink0.AmPodBiez : 0m) && !parent.parent.v_PnB) {
           this.TaskLink_Create_Raport_1 = Link_Create_Raport_1.Provide(this);
           this.TaskLink_Create_Raport_1.Run(23, "Amort.bil.bieżąca roczna< amortyz.bieżącej podatkowej");
         }
       }
       if (Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "P")) {
         // Report 24: the yearly current balance-sheet amount alone must not be negative. Unlike
         // report 23, it does not depend on v_PnB.
         if (this.tableAMNKaSTraLink28.AmBilBiezRR + (parent.parent.tablePrzekazywanie.WskPrzychCa || parent.parent.tablePrzekazywanie.WskPrzychCz ? this.tableAMDokOperLink0.AmBilBiez : 0m) < 0) {
           this.TaskLink_Create_Raport_1 = Link_Create_Raport_1.Provide(this);
           this.TaskLink_Create_Raport_1.Run(24, "Amort.bil.bieżąca roczna <0");
         }
       }
       if (Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "P")) {
         // Reports 25 and 26 repeat 23 and 24 on the monthly MM fields; v_PnB again suppresses 25.
         if (this.tableAMNKaSTraLink28.AmBilBiezMM + (parent.parent.tablePrzekazywanie.WskPrzychCa || parent.parent.tablePrzekazywanie.WskPrzychCz ? this.tableAMDokOperLink0.AmBilBiez : 0m) < this.tableAMNKaSTraLink28.AmPodBiezMM + (parent.parent.tablePrzekazywanie.WskPrzychCa || parent.parent.tablePrzekazywanie.WskPrzychCz ? this.tableAMDokOperLink0.AmPodBiez : 0m) && !parent.parent.v_PnB) {
           this.TaskLink_Create_Raport_1 = Link_Create_Raport_1.Provide(this);
           this.TaskLink_Create_Raport_1.Run(25, "Amort.bil.bieżąca mies.< amortyz.bieżącej podatkowej");
         }
       }
       if (Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "P")) {
         if (this.tableAMNKaSTraLink28.AmBilBiezMM + (parent.parent.tablePrzekazywanie.WskPrzychCa || parent.parent.tablePrzekazywanie.WskPrzychCz ? this.tableAMDokOperLink0.AmBilBiez : 0m) < 0) {
           this.TaskLink_Create_Raport_1 = Link_Create_Raport_1.Provide(this);
           this.TaskLink_Create_Raport_1.Run(26, "Amort.bil.bieżąca miesięczna <0");
         }
       }
       if (Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "P")) {
         // Report 27 compares magnitudes, so signs are ignored. With a corrected balance-sheet
         // total of -50 and a corrected tax total of 80, 50 < 80 is reported when v_PnB is false.
         // The document's corrections count regardless of indicators. A tax total of exactly zero
         // never reports, since a magnitude cannot be below zero.
         if (Math.Abs(this.tableAMNKaSTraLink28.AmBilKorRR + this.tableAMDokOperLink0.AmBilKor) < Math.Abs(this.tableAMNKaSTraLink28.AmPodKorRR + this.tableAMDokOperLink0.AmPodKor) && this.tableAMNKaSTraLink28.AmPodKorRR + this.tableAMDokOperLink0.AmPodKor != 0 && !parent.parent.v_PnB) {
           this.TaskLink_Create_Raport_1 = Link_Create_Raport_1.Provide(this);
           this.TaskLink_Create_Raport_1.Run(27, "Amort.bilans.skorygowana roczna<amortyz.skor.podatkowej");
         }
       }
       if (Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "P")) {
         // Report 28: current plus corrected yearly balance-sheet amortisation must not be
         // negative. The current document amount enters only on income; the correction always
         // enters.
         if (this.tableAMNKaSTraLink28.AmBilBiezRR + (parent.parent.tablePrzekazywanie.WskPrzychCa || parent.parent.tablePrzekazywanie.WskPrzychCz ? this.tableAMDokOperLink0.AmBilBiez : 0m) + this.tableAMNKaSTraLink28.AmBilKorRR + this.tableAMDokOperLink0.AmBilKor < 0) {
           this.TaskLink_Create_Raport_1 = Link_Create_Raport_1.Provide(this);
           this.TaskLink_Create_Raport_1.Run(28, "Amortyzacja bilansowa(bieżąca+skorygowana) roczna<0");
         }
       }
       if (Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "P")) {
         // Report 29 is the monthly form of report 27, with the same absolute-value comparison,
         // nonzero tax total and v_PnB condition.
         if (Math.Abs(this.tableAMNKaSTraLink28.AmBilKorMM + this.tableAMDokOperLink0.AmBilKor) < Math.Abs(this.tableAMNKaSTraLink28.AmPodKorMM + this.tableAMDokOperLink0.AmPodKor) && this.tableAMNKaSTraLink28.AmPodKorMM + this.tableAMDokOperLink0.AmPodKor != 0 && !parent.parent.v_PnB) {
           this.TaskLink_Create_Raport_1 = Link_Create_Raport_1.Provide(this);
           this.TaskLink_Create_Raport_1.Run(29, "Amort.bilans.skorygowana miesięczna < Amortyzacji podatkowe");
         }
       }
       if (Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "P")) {
         // Report 30: current plus corrected yearly tax amortisation must not be negative. The
         // document's AmPodBiez counts only on income, while AmPodKor always counts.
         if (this.tableAMNKaSTraLink28.AmPodBiezRR + (parent.parent.tablePrzekazywanie.WskPrzychCa || parent.parent.tablePrzekazywanie.WskPrzychCz ? this.tableAMDokOperLink0.AmPodBiez : 0m) + this.tableAMNKaSTraLink28.AmPodKorRR + this.tableAMDokOperLink0.AmPodKor < 0) {
           this.TaskLink_Create_Raport_1 = Link_Create_Raport_1.Provide(this);
           this.TaskLink_Create_Raport_1.Run(30, "Amortyz.podatkowa(bież.+skorygowana) roczna<0");
         }
       }
       if (Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "P")) {
         // Report 35 checks accumulated subsidy against opening plus yearly turnover. The opening
         // amount comes from tableKaOpisLink81 when WskPrzychCa is set, otherwise from
         // tableKaOpisLink94. Example with WskPrzychCa: DotacNKUPNarast 0, document DotacjaNKUP
         // 50, opening and yearly stored amounts 0. Left is 0 + 50 = 50 and right is 0 + 0 + 50 -
         // (0 + 0) = 50, so no report.
         if (this.tableAMNKaSTraLink28.DotacNKUPNarast + (parent.parent.tablePrzekazywanie.WskPrzychCa || parent.parent.tablePrzekazywanie.WskPrzychCz ? this.tableAMDokOperLink0.DotacjaNKUP : (parent.parent.tablePrzekazywanie.WskRozchCz ? (- this.tableAMDokOperLink0.DotacjaNKUP) : 0m)) != (parent.parent.tablePrzekazywanie.WskPrzychCa ? this.tableKaOpisLink81.DotacNKUPBO.S_Kwota : this.tableKaOpisLink94.DotacNKUPBO.S_Kwota) + this.tableAMNKaSTraLink28.DotacNKUPRR + (parent.parent.tablePrzekazywanie.WskPrzychCa || parent.parent.tablePrzekazywanie.WskPrzychCz ? this.tableAMDokOperLink0.DotacjaNKUP : 0m) - (this.tableAMNKaSTraLink28.DotacNRozCzRR + (parent.parent.tablePrzekazywanie.WskRozchCz ? this.tableAMDokOperLink0.DotacjaNKUP : 0m))) {
           this.TaskLink_Create_Raport_1 = Link_Create_Raport_1.Provide(this);
           this.TaskLink_Create_Raport_1.Run(35, "Błędne dofinansowanie narastające");
         }
       }
       if (Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "P")) {
         // Report 36: projected accumulated subsidy, under the same contribution rule, must not be
         // negative.
         if (this.tableAMNKaSTraLink28.DotacNKUPNarast + (parent.parent.tablePrzekazywanie.WskPrzychCa || parent.parent.tablePrzekazywanie.WskPrzychCz ? this.tableAMDokOperLink0.DotacjaNKUP : (parent.parent.tablePrzekazywanie.WskRozchCz ? (- this.tableAMDokOperLink0.DotacjaNKUP) : 0m)) < 0) {
           this.TaskLink_Create_Raport_1 = Link_Create_Raport_1.Provide(this);
           this.TaskLink_Create_Raport_1.Run(36, "Dofinansowanie narastające < 0");
         }
       }
       if (Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "P")) {
         // Report 37 has the same structure as report 35 but for the relief amounts. UlgaBO is the
         // opening amount and UlgaInw the document amount.
         if (this.tableAMNKaSTraLink28.UlgaInwNarast + (parent.parent.tablePrzekazywanie.WskPrzychCa || parent.parent.tablePrzekazywanie.WskPrzychCz ? this.tableAMDokOperLink0.UlgaInw : (parent.parent.tablePrzekazywanie.WskRozchCz ? (- this.tableAMDokOperLink0.UlgaInw) : 0m)) != (parent.parent.tablePrzekazywanie.WskPrzychCa ? this.tableKaOpisLink81.UlgaBO.S_Kwota : this.tableKaOpisLink94.UlgaBO.S_Kwota) + this.tableAMNKaSTraLink28.UlgaInwRR + (parent.parent.tablePrzekazywanie.WskPrzychCa || parent.parent.tablePrzekazywanie.WskPrzychCz ? this.tableAMDokOperLink0.UlgaInw : 0m) - (this.tableAMNKaSTraLink28.UlgaInwRozCzRR + (parent.parent.tablePrzekazywanie.WskRozchCz ? this.tableAMDokOperLink0.UlgaInw : 0m))) {
           this.TaskLink_Create_Raport_1 = Link_Create_Raport_1.Provide(this);
           this.TaskLink_Create_Raport_1.Run(37, "Błędna ulga inwestycyjna narastająca");
         }
       }
       if (Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "P")) {
         // Report 38: projected accumulated relief must not be negative.
         if (this.tableAMNKaSTraLink28.UlgaInwNarast + (parent.parent.tablePrzekazywanie.WskPrzychCa || parent.parent.tablePrzekazywanie.WskPrzychCz ? this.tableAMDokOperLink0.UlgaInw : (parent.parent.tablePrzekazywanie.WskRozchCz ? (- this.tableAMDokOperLink0.UlgaInw) : 0m)) < 0) {
           this.TaskLink_Create_Raport_1 = Link_Create_Raport_1.Provide(this);
           this.TaskLink_Create_Raport_1.Run(38, "Ulga inwestycyjna narastająca <0");
         }
       }
       if (Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "P")) {
         // Report 41 looks only at the document's own amounts. For income, it compares current
         // plus corrected balance-sheet amortisation with current plus corrected tax amortisation.
         // For WskRozchCa or WskRozchCz, only the corrections are compared; with no indicator,
         // both sides are 0 and it cannot fire. Example: income document with AmBilBiez 30,
         // AmPodBiez 40 and zero corrections gives 30 < 40, reported when v_PnB is false.
         if (Math.Abs((parent.parent.tablePrzekazywanie.WskPrzychCa || parent.parent.tablePrzekazywanie.WskPrzychCz ? this.tableAMDokOperLink0.AmBilBiez + this.tableAMDokOperLink0.AmBilKor : (parent.parent.tablePrzekazywanie.WskRozchCa || parent.parent.tablePrzekazywanie.WskRozchCz ? this.tableAMDokOperLink0.AmBilKor : 0m))) < Math.Abs((parent.parent.tablePrzekazywanie.WskPrzychCa || parent.parent.tablePrzekazywanie.WskPrzychCz ? this.tableAMDokOperLink0.AmPodBiez + this.tableAMDokOperLink0.AmPodKor : (parent.parent.tablePrzekazywanie.WskRozchCa || parent.parent.tablePrzekazywanie.WskRozchCz ? this.tableAMDokOperLink0.AmPodKor : 0m))) && !parent.parent.v_PnB) {
           this.TaskLink_Create_Raport_1 = Link_Create_Raport_1.Provide(this);
           this.TaskLink_Create_Raport_1.Run(41, "Amortyzacja bilansowa w rozdzielniku mniejsza niż podatkowa");
         }
       }
       if (Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "P")) {
         // Reports 42 to 48 run only when v_PnB is true. This is the opposite of the guard on
         // reports 23, 25, 27, 29 and 41.
         if (parent.parent.v_PnB) {
           // Report 42 checks the accumulated tax amortisation balance. Left: stored AmPodNarast
           // plus the document's AmPodNarast on income, -AmPodRozch + AmPodKor for WskRozchCz, or
           // AmPodKor otherwise. Right: AmPodBORR plus UmPrzychRR and, on income, the document's
           // UmPrzych; minus partial tax disposals; plus current and corrected tax amounts, with
           // the document correction always included.
           if (this.tableAMNKaSTraLink28.AmPodNarast + (parent.parent.tablePrzekazywanie.WskPrzychCa || parent.parent.tablePrzekazywanie.WskPrzychCz ? this.tableAMDokOperLink0.AmPodNarast : (parent.parent.tablePrzekazywanie.WskRozchCz ? (- this.tableAMDokOperLink0.AmPodRozch) + this.tableAMDokOperLink0.AmPodKor : this.tableAMDokOperLink0.AmPodKor)) != this.tableAMNKaSTraLink28.AmPodBORR + this.tableAMNKaSTraLink28.UmPrzychRR + (parent.parent.tablePrzekazywanie.WskPrzychCa || parent.parent.tablePrzekazywanie.WskPrzychCz ? this.tableAMDokOperLink0.UmPrzych : 0m) - (this.tableAMNKaSTraLink28.AmPodRozCzRR + (parent.parent.tablePrzekazywanie.WskRozchCz ? this.tableAMDokOperLink0.AmPodRozch : 0m)) + this.tableAMNKaSTraLink28.AmPodBiezRR + (parent.parent.tablePrzekazywanie.WskPrzychCa || parent.parent.tablePrzekazywanie.WskPrzychCz ? this.tableAMDokOperLink0.AmPodBiez : 0m) + this.tableAMNKaSTraLink28.AmPodKorRR + this.tableAMDokOperLink0.AmPodKor) {
             this.TaskLink_Create_Raport_1 = Link_Create_Raport_1.Provide(this);
             this.TaskLink_Create_Raport_1.Run(42, "Amortyzacja podatkowa narastająca<>B.O.RR + Obroty roczne");
           }
         }
       }
       if (Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "P")) {
         if (parent.parent.v_PnB) {
           // Report 43 is the monthly version of report 42 using the MM fields. It is checked only
           // when AmPodBOMM is positive.
           if (this.tableAMNKaSTraLink28.AmPodNarast + (parent.parent.tablePrzekazywanie.WskPrzychCa || parent.parent.tablePrzekazywanie.WskPrzychCz ? this.tableAMDokOperLink0.AmPodNarast : (parent.parent.tablePrzekazywanie.WskRozchCz ? (- this.tableAMDokOperLink0.AmPodRozch) + this.tableAMDokOperLink0.AmPodKor : this.tableAMDokOperLink0.AmPodKor)) != this.tableAMNKaSTraLink28.AmPodBOMM + this.tableAMNKaSTraLink28.UmPrzychMM + (parent.parent.tablePrzekazywanie.WskPrzychCa || parent.parent.tablePrzekazywanie.WskPrzychCz ? this.tableAMDokOperLink0.UmPrzych : 0m) - (this.tableAMNKaSTraLink28.AmPodRozCzMM + (parent.parent.tablePrzekazywanie.WskRozchCz ? this.tableAMDokOperLink0.AmPodRozch : 0m)) + this.tableAMNKaSTraLink28.AmPodBiezMM + (parent.parent.tablePrzekazywanie.WskPrzychCa || parent.parent.tablePrzekazywanie.WskPrzychCz ? this.tableAMDokOperLink0.AmPodBiez : 0m) + this.tableAMNKaSTraLink28.AmPodKorMM + this.tableAMDokOperLink0.AmPodKor && this.tableAMNKaSTraLink28.AmPodBOMM > 0) {
             this.TaskLink_Create_Raport_1 = Link_Create_Raport_1.Provide(this);
             this.TaskLink_Create_Raport_1.Run(43, "Amortyzacja podatkowa narastająca<>B.O.MM + Obroty miesięczne");
           }
         }
       }
       if (Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "P")) {
         if (parent.parent.v_PnB) {
           // Report 44 keys its disposal case on WskRozchCa. Income adds AmPodNarast, WskRozchCa
           // adds AmPodKor, and any other case, including no indicator at all, subtracts
           // AmPodNarast. Example: stored 100 with no indicators and a document AmPodNarast of 150
           // gives -50 and a report.
           if (this.tableAMNKaSTraLink28.AmPodNarast + (parent.parent.tablePrzekazywanie.WskPrzychCa || parent.parent.tablePrzekazywanie.WskPrzychCz ? this.tableAMDokOperLink0.AmPodNarast : (parent.parent.tablePrzekazywanie.WskRozchCa ? this.tableAMDokOperLink0.AmPodKor : (- this.tableAMDokOperLink0.AmPodNarast))) < 0) {
             this.TaskLink_Create_Raport_1 = Link_Create_Raport_1.Provide(this);
             this.TaskLink_Create_Raport_1.Run(44, "Amortyzacja podatkowa narastająca < 0");
           }
         }
       }
       if (Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "P")) {
         if (parent.parent.v_PnB) {
           // Report 45 adds the document's AmPodRozch to both sides under the same
           // WskRozchCz-or-WskRozchCa condition. The document amount therefore shifts both sides
           // equally, and the comparison comes down to the stored yearly totals.
           if (this.tableAMNKaSTraLink28.AmPodRozOgRR + (parent.parent.tablePrzekazywanie.WskRozchCz || parent.parent.tablePrzekazywanie.WskRozchCa ? this.tableAMDokOperLink0.AmPodRozch : 0m) < this.tableAMNKaSTraLink28.AmPodRozCzRR + (parent.parent.tablePrzekazywanie.WskRozchCz || parent.parent.tablePrzekazywanie.WskRozchCa ? this.tableAMDokOperLink0.AmPodRozch : 0m)) {
             this.TaskLink_Create_Raport_1 = Link_Create_Raport_1.Provide(this);
             this.TaskLink_Create_Raport_1.Run(45, "Amortyzacja podatkowa rozch.ogółem roczna < Amorty.Podatk.");
           }
         }
       }
       if (Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "P")) {
         if (parent.parent.v_PnB) {
           // Report 46: yearly total tax amortisation on disposal must not be negative. It
           // includes the document's AmPodRozch for either disposal indicator.
           if (this.tableAMNKaSTraLink28.AmPodRozOgRR + (parent.parent.tablePrzekazywanie.WskRozchCz || parent.parent.tablePrzekazywanie.WskRozchCa ? this.tableAMDokOperLink0.AmPodRozch : 0m) < 0) {
             this.TaskLink_Create_Raport_1 = Link_Create_Raport_1.Provide(this);
             this.TaskLink_Create_Raport_1.Run(46, "Amortyzacja podatkowa rozch.ogółem roczna < 0");
           }
         }
       }
       if (Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "P")) {
         if (parent.parent.v_PnB) {
           // Report 47 is the monthly form of report 45. Again, the same document amount goes on
           // both sides.
           if (this.tableAMNKaSTraLink28.AmPodRozOgMM + (parent.parent.tablePrzekazywanie.WskRozchCz || parent.parent.tablePrzekazywanie.WskRozchCa ? this.tableAMDokOperLink0.AmPodRozch : 0m) < this.tableAMNKaSTraLink28.AmPodRozCzMM + (parent.parent.tablePrzekazywanie.WskRozchCz || parent.parent.tablePrzekazywanie.WskRozchCa ? this.tableAMDokOperLink0.AmPodRozch : 0m)) {
             this.TaskLink_Create_Raport_1 = Link_Create_Raport_1.Provide(this);
             this.TaskLink_Create_Raport_1.Run(47, "Amortyzacja podatkowa rozch.ogółem miesięczna<>Amortyzacja podatkowej rozch.częściowo");
           }
         }
       }
       if (Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "P")) {
         if (parent.parent.v_PnB) {
           // Report 48: unlike report 46, only WskRozchCz brings in the document's AmPodRozch. A
           // WskRozchCa document leaves the stored monthly total as it is.
           if (this.tableAMNKaSTraLink28.AmPodRozOgMM + (parent.parent.tablePrzekazywanie.WskRozchCz ? this.tableAMDokOperLink0.AmPodRozch : 0m) < 0) {
             this.TaskLink_Create_Raport_1 = Link_Create_Raport_1.Provide(this);
             this.TaskLink_Create_Raport_1.Run(48, "Amortyzacja podatkowa rozch.ogółem miesięczna < 0");
           }
         }
       }

       // Mode "W" mirrors reports 1 to 48 with the document's contribution removed from the stored
       // totals. Each + document term of the "P" form becomes -, including those inside the
       // partial-disposal parentheses. Codes and messages are the same as in mode "P", so a report
       // does not show which mode raised it.
       if (Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "W")) {
         // Example with WskRozchCz: WPBrutto 700, document 300, WPBORR 1000, WPPrzychRR 0,
         // WPRozCzRR 300. Left is 700 - (-300) = 1000 and right is 1000 + 0 - 0 - (300 - 300) =
         // 1000, so no report. With WskPrzychCa, a document of 200, WPBrutto 1200, WPBORR 1000 and
         // WPPrzychRR 200 gives 1000 on both sides.
         if (this.tableAMNKaSTraLink28.WPBrutto - (parent.parent.tablePrzekazywanie.WskPrzychCa || parent.parent.tablePrzekazywanie.WskPrzychCz ? this.tableAMDokOperLink0.WPBrutto : (parent.parent.tablePrzekazywanie.WskRozchCz ? (- this.tableAMDokOperLink0.WPBrutto) : 0m)) != this.tableAMNKaSTraLink28.WPBORR + this.tableAMNKaSTraLink28.WPPrzychRR - (parent.parent.tablePrzekazywanie.WskPrzychCa || parent.parent.tablePrzekazywanie.WskPrzychCz ? this.tableAMDokOperLink0.WPBrutto : 0m) - (this.tableAMNKaSTraLink28.WPRozCzRR - (parent.parent.tablePrzekazywanie.WskRozchCz ? this.tableAMDokOperLink0.WPBrutto : 0m))) {
           this.TaskLink_Create_Raport_1 = Link_Create_Raport_1.Provide(this);
           this.TaskLink_Create_Raport_1.Run(1, "Wartość obiektu <> B.O.+Obroty roczne");
         }
       }
       if (Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "W")) {
         // Report 2 in mode "W". As in mode "P", it is checked only when WPBOMM is positive.
         if (this.tableAMNKaSTraLink28.WPBrutto - (parent.parent.tablePrzekazywanie.WskPrzychCa || parent.parent.tablePrzekazywanie.WskPrzychCz ? this.tableAMDokOperLink0.WPBrutto : (parent.parent.tablePrzekazywanie.WskRozchCz ? (- this.tableAMDokOperLink0.WPBrutto) : 0m)) != this.tableAMNKaSTraLink28.WPBOMM + this.tableAMNKaSTraLink28.WPPrzychMM - (parent.parent.tablePrzekazywanie.WskPrzychCa || parent.parent.tablePrzekazywanie.WskPrzychCz ? this.tableAMDokOperLink0.WPBrutto : 0m) - (this.tableAMNKaSTraLink28.WPRozCzMM - (parent.parent.tablePrzekazywanie.WskRozchCz ? this.tableAMDokOperLink0.WPBrutto : 0m)) && this.tableAMNKaSTraLink28.WPBOMM > 0) {
           this.TaskLink_Create_Raport_1 = Link_Create_Raport_1.Provide(this);
           this.TaskLink_Create_Raport_1.Run(2, "Wartość obiektu <> B.O.+Obroty miesięczne");
         }
       }
       if (Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "W")) {
         // Unlike mode "P", a projected value of exactly zero is not reported here, and v_brutto0
         // plays no part. Only a negative result raises report 3.
         if (this.tableAMNKaSTraLink28.WPBrutto - (parent.parent.tablePrzekazywanie.WskPrzychCa || parent.parent.tablePrzekazywanie.WskPrzychCz ? this.tableAMDokOperLink0.WPBrutto : (parent.parent.tablePrzekazywanie.WskRozchCz ? (- this.tableAMDokOperLink0.WPBrutto) : 0m)) < 0) {
           this.TaskLink_Create_Raport_1 = Link_Create_Raport_1.Provide(this);
           this.TaskLink_Create_Raport_1.Run(3, "Wartość obiektu <=0");
         }
       }
       if (Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "W")) {
         // Report 4 in removal form. The document's UmPrzych, UmBiez and (on the right) UmKor are
         // subtracted, and the partial-disposal term becomes UmRozCzRR minus the document's
         // UmRozch for WskRozchCz.
         if (this.tableAMNKaSTraLink28.UmNarast - (parent.parent.tablePrzekazywanie.WskPrzychCa || parent.parent.tablePrzekazywanie.WskPrzychCz ? this.tableAMDokOperLink0.UmNarast : (parent.parent.tablePrzekazywanie.WskRozchCz ? (- this.tableAMDokOperLink0.UmRozch) + this.tableAMDokOperLink0.UmKor : this.tableAMDokOperLink0.UmKor)) != this.tableAMNKaSTraLink28.UmBORR + this.tableAMNKaSTraLink28.UmPrzychRR - (parent.parent.tablePrzekazywanie.WskPrzychCa || parent.parent.tablePrzekazywanie.WskPrzychCz ? this.tableAMDokOperLink0.UmPrzych : 0m) - (this.tableAMNKaSTraLink28.UmRozCzRR - (parent.parent.tablePrzekazywanie.WskRozchCz ? this.tableAMDokOperLink0.UmRozch : 0m)) + this.tableAMNKaSTraLink28.UmBiezRR - (parent.parent.tablePrzekazywanie.WskPrzychCa || parent.parent.tablePrzekazywanie.WskPrzychCz ? this.tableAMDokOperLink0.UmBiez : 0m) + this.tableAMNKaSTraLink28.UmKorRR - this.tableAMDokOperLink0.UmKor) {
           this.TaskLink_Create_Raport_1 = Link_Create_Raport_1.Provide(this);
           this.TaskLink_Create_Raport_1.Run(4, "Umorzenie narastające <> B.O.+Obroty roczne");
         }
       }
       if (Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "W")) {
         // Monthly removal form of report 5. Like its "P" counterpart, it is checked only when
         // UmBOMM > 0.
         if (this.tableAMNKaSTraLink28.UmNarast - (parent.parent.tablePrzekazywanie.WskPrzychCa || parent.parent.tablePrzekazywanie.WskPrzychCz ? this.tableAMDokOperLink0.UmNarast : (parent.parent.tablePrzekazywanie.WskRozchCz ? (- this.tableAMDokOperLink0.UmRozch) + this.tableAMDokOperLink0.UmKor : this.tableAMDokOperLink0.UmKor)) != this.tableAMNKaSTraLink28.UmBOMM + this.tableAMNKaSTraLink28.UmPrzychMM - (parent.parent.tablePrzekazywanie.WskPrzychCa || parent.parent.tablePrzekazywanie.WskPrzychCz ? this.tableAMDokOperLink0.UmPrzych : 0m) - (this.tableAMNKaSTraLink28.UmRozCzMM - (parent.parent.tablePrzekazywanie.WskRozchCz ? this.tableAMDokOperLink0.UmRozch : 0m)) + this.tableAMNKaSTraLink28.UmBiezMM - (parent.parent.tablePrzekazywanie.WskPrzychCa || parent.parent.tablePrzekazywanie.WskPrzychCz ? this.tableAMDokOperLink0.UmBiez : 0m) + this.tableAMNKaSTraLink28.UmKorMM - this.tableAMDokOperLink0.UmKor && this.tableAMNKaSTraLink28.UmBOMM > 0) {
           this.TaskLink_Create_Raport_1 = Link_Create_Raport_1.Provide(this);
           this.TaskLink_Create_Raport_1.Run(5, "Umorzenie narastające <> B.O.+Obroty miesięczne");
         }
       }
       if (Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "W")) {
         // Report 6 in mode "W" adds a condition absent from mode "P": it fires only when the
         // document's UmKor is zero or positive. Example: stored 100, no indicators, UmKor 150
         // gives 100 - 150 = -50, which is reported. With UmKor -150, the result is 250, which is
         // not negative.
         if (this.tableAMNKaSTraLink28.UmNarast - (parent.parent.tablePrzekazywanie.WskPrzychCa || parent.parent.tablePrzekazywanie.WskPrzychCz ? this.tableAMDokOperLink0.UmNarast : (parent.parent.tablePrzekazywanie.WskRozchCz ? (- this.tableAMDokOperLink0.UmNarast) : this.tableAMDokOperLink0.UmKor)) < 0 && this.tableAMDokOperLink0.UmKor >= 0) {
           this.TaskLink_Create_Raport_1 = Link_Create_Raport_1.Provide(this);
           this.TaskLink_Create_Raport_1.Run(6, "Umorzenie narastające < 0");
         }
       }
       if (Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "W")) {
         // Report 7 in removal form. Total disposals lose the document value for WskRozchCa or
         // WskRozchCz; partial disposals lose it only for WskRozchCz.
         if (this.tableAMNKaSTraLink28.WPRozOgRR - (parent.parent.tablePrzekazywanie.WskRozchCa || parent.parent.tablePrzekazywanie.WskRozchCz ? this.tableAMDokOperLink0.WPBrutto : 0m) < this.tableAMNKaSTraLink28.WPRozCzRR - (parent.parent.tablePrzekazywanie.WskRozchCz ? this.tableAMDokOperLink0.WPBrutto : 0m)) {
           this.TaskLink_Create_Raport_1 = Link_Create_Raport_1.Provide(this);
           this.TaskLink_Create_Raport_1.Run(7, "Rozchody roczne ogółem < częściowych");
         }
       }
       if (Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "W")) {
         // Reports 8 to 14 below follow the same subtraction pattern on the remaining disposal
         // totals: value first, then depreciation on disposal.
         if (this.tableAMNKaSTraLink28.WPRozOgRR - (parent.parent.tablePrzekazywanie.WskRozchCa || parent.parent.tablePrzekazywanie.WskRozchCz ? this.tableAMDokOperLink0.WPBrutto : 0m) < 0) {
           this.TaskLink_Create_Raport_1 = Link_Create_Raport_1.Provide(this);
           this.TaskLink_Create_Raport_1.Run(8, "Rozchody roczne ogółem < 0");
         }
       }
       if (Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "W")) {
         if (this.tableAMNKaSTraLink28.WPRozOgMM - (parent.parent.tablePrzekazywanie.WskRozchCa || parent.parent.tablePrzekazywanie.WskRozchCz ? this.tableAMDokOperLink0.WPBrutto : 0m) < this.tableAMNKaSTraLink28.WPRozCzMM - (parent.parent.tablePrzekazywanie.WskRozchCz ? this.tableAMDokOperLink0.WPBrutto : 0m)) {
           this.TaskLink_Create_Raport_1 = Link_Create_Raport_1.Provide(this);
           this.TaskLink_Create_Raport_1.Run(9, "Rozchody miesięczne ogółem < częściowych");
         }
       }
       if (Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "W")) {
         if (this.tableAMNKaSTraLink28.WPRozOgMM - (parent.parent.tablePrzekazywanie.WskRozchCa || parent.parent.tablePrzekazywanie.WskRozchCz ? this.tableAMDokOperLink0.WPBrutto : 0m) < 0) {
           this.TaskLink_Create_Raport_1 = Link_Create_Raport_1.Provide(this);
           this.TaskLink_Create_Raport_1.Run(10, "Rozchody miesięczne ogółem < 0");
         }
       }
       if (Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "W")) {
         if (this.tableAMNKaSTraLink28.UmRozOgRR - (parent.parent.tablePrzekazywanie.WskRozchCa || parent.parent.tablePrzekazywanie.WskRozchCz ? this.tableAMDokOperLink0.UmRozch : 0m) < this.tableAMNKaSTraLink28.UmRozCzRR - (parent.parent.tablePrzekazywanie.WskRozchCz ? this.tableAMDokOperLink0.UmRozch : 0m)) {
           this.TaskLink_Create_Raport_1 = Link_Create_Raport_1.Provide(this);
           this.TaskLink_Create_Raport_1.Run(11, "Umorzenie rozch.ogółem roczne<umorzenia rozch.częściowego");
         }
       }
       if (Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "W")) {
         if (this.tableAMNKaSTraLink28.UmRozOgRR - (parent.parent.tablePrzekazywanie.WskRozchCa || parent.parent.tablePrzekazywanie.WskRozchCz ? this.tableAMDokOperLink0.UmRozch : 0m) < 0) {
           this.TaskLink_Create_Raport_1 = Link_Create_Raport_1.Provide(this);
           this.TaskLink_Create_Raport_1.Run(12, "Umorzenie rozch.ogółem roczne<0");
         }
       }
       if (Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "W")) {
         if (this.tableAMNKaSTraLink28.UmRozOgMM - (parent.parent.tablePrzekazywanie.WskRozchCa || parent.parent.tablePrzekazywanie.WskRozchCz ? this.tableAMDokOperLink0.UmRozch : 0m) < this.tableAMNKaSTraLink28.UmRozCzMM - (parent.parent.tablePrzekazywanie.WskRozchCz ? this.tableAMDokOperLink0.UmRozch : 0m)) {
           this.TaskLink_Create_Raport_1 = Link_Create_Raport_1.Provide(this);
           this.TaskLink_Create_Raport_1.Run(13, "Umorz.rozch.ogółem miesięczne < umorz.rozch.częściowego");
         }
       }
       if (Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "W")) {
         if (this.tableAMNKaSTraLink28.UmRozOgMM - (parent.parent.tablePrzekazywanie.WskRozchCa || parent.parent.tablePrzekazywanie.WskRozchCz ? this.tableAMDokOperLink0.UmRozch : 0m) < 0) {
           this.TaskLink_Create_Raport_1 = Link_Create_Raport_1.Provide(this);
           this.TaskLink_Create_Raport_1.Run(14, "Umorz.rozch.ogółem miesięczne < 0");
         }
       }
       if (Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "W")) {
         // Report 15 in removal form. The document's UmBiez and AmBilBiez come off only for income
         // documents, so WskRozchCz alone leaves both sides at their stored values.
         if (this.tableAMNKaSTraLink28.UmBiezRR - (parent.parent.tablePrzekazywanie.WskPrzychCa || parent.parent.tablePrzekazywanie.WskPrzychCz ? this.tableAMDokOperLink0.UmBiez : 0m) < this.tableAMNKaSTraLink28.AmBilBiezRR - (parent.parent.tablePrzekazywanie.WskPrzychCa || parent.parent.tablePrzekazywanie.WskPrzychCz ? this.tableAMDokOperLink0.AmBilBiez : 0m)) {
           this.TaskLink_Create_Raport_1 = Link_Create_Raport_1.Provide(this);
           this.TaskLink_Create_Raport_1.Run(15, "Umorzenie bieżące roczne>amortyzacji bilans.");
         }
       }
       if (Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "W")) {
         if (this.tableAMNKaSTraLink28.UmBiezRR - (parent.parent.tablePrzekazywanie.WskPrzychCa || parent.parent.tablePrzekazywanie.WskPrzychCz ? this.tableAMDokOperLink0.UmBiez : 0m) < 0) {
           this.TaskLink_Create_Raport_1 = Link_Create_Raport_1.Provide(this);
           this.TaskLink_Create_Raport_1.Run(16, "Umorzenie bieżące roczne<0");
         }
       }
       if (Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "W")) {
         if (this.tableAMNKaSTraLink28.UmBiezMM - (parent.parent.tablePrzekazywanie.WskPrzychCa || parent.parent.tablePrzekazywanie.WskPrzychCz ? this.tableAMDokOperLink0.UmBiez : 0m) < this.tableAMNKaSTraLink28.AmBilBiezMM - (parent.parent.tablePrzekazywanie.WskPrzychCa || parent.parent.tablePrzekazywanie.WskPrzychCz ? this.tableAMDokOperLink0.AmBilBiez : 0m)) {
           this.TaskLink_Create_Raport_1 = Link_Create_Raport_1.Provide(this);
           this.TaskLink_Create_Raport_1.Run(17, "Umorzenie bież.miesięczne> amortyz.bilans.");
         }
       }
       if (Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "W")) {
         if (this.tableAMNKaSTraLink28.UmBiezMM - (parent.parent.tablePrzekazywanie.WskPrzychCa || parent.parent.tablePrzekazywanie.WskPrzychCz ? this.tableAMDokOperLink0.UmBiez : 0m) < 0) {
           this.TaskLink_Create_Raport_1 = Link_Create_Raport_1.Provide(this);
           this.TaskLink_Create_Raport_1.Run(18, "Umorzenie bież.miesięczne<0");
         }
       }
       if (Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "W")) {
         // Report 19: the document corrections are subtracted unconditionally, mirroring their
         // unconditional addition in mode "P".
         if (this.tableAMNKaSTraLink28.UmKorRR - this.tableAMDokOperLink0.UmKor < this.tableAMNKaSTraLink28.AmBilKorRR - this.tableAMDokOperLink0.AmBilKor) {
           this.TaskLink_Create_Raport_1 = Link_Create_Raport_1.Provide(this);
           this.TaskLink_Create_Raport_1.Run(19, "Umorz.skoryg.roczne<amortyz.bilans.skoryg.");
         }
       }
       if (Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "W")) {
         // Report 20: UmBiezRR less the document's UmBiez on income, plus UmKorRR less UmKor, must
         // not be negative.
         if (this.tableAMNKaSTraLink28.UmBiezRR - (parent.parent.tablePrzekazywanie.WskPrzychCa || parent.parent.tablePrzekazywanie.WskPrzychCz ? this.tableAMDokOperLink0.UmBiez : 0m) + this.tableAMNKaSTraLink28.UmKorRR - this.tableAMDokOperLink0.UmKor < 0) {
           this.TaskLink_Create_Raport_1 = Link_Create_Raport_1.Provide(this);
           this.TaskLink_Create_Raport_1.Run(20, "Umozenie (bież.+skorygowane) roczne<0");
         }
       }
       if (Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "W")) {
         if (this.tableAMNKaSTraLink28.UmKorMM - this.tableAMDokOperLink0.UmKor < this.tableAMNKaSTraLink28.AmBilKorMM - this.tableAMDokOperLink0.AmBilKor) {
           this.TaskLink_Create_Raport_1 = Link_Create_Raport_1.Provide(this);
           this.TaskLink_Create_Raport_1.Run(21, "Umorz.skoryg.mies.<amortyz.bilans.skoryg.");
         }
       }
       if (Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "W")) {
         // Report 22 in removal form. With no indicator, both document terms are 0 and only stored
         // values are compared.
         if (this.tableAMNKaSTraLink28.UmNarast - (parent.parent.tablePrzekazywanie.WskPrzychCa || parent.parent.tablePrzekazywanie.WskPrzychCz ? this.tableAMDokOperLink0.UmNarast : (parent.parent.tablePrzekazywanie.WskRozchCz ? (- this.tableAMDokOperLink0.UmNarast) : 0m)) > this.tableAMNKaSTraLink28.WPBrutto - (parent.parent.tablePrzekazywanie.WskPrzychCa || parent.parent.tablePrzekazywanie.WskPrzychCz ? this.tableAMDokOperLink0.WPBrutto : (parent.parent.tablePrzekazywanie.WskRozchCz ? (- this.tableAMDokOperLink0.WPBrutto) : 0m))) {
           this.TaskLink_Create_Raport_1 = Link_Create_Raport_1.Provide(this);
           this.TaskLink_Create_Raport_1.Run(22, "Umorzenie narast.>wartości początkowej");
         }
       }
       if (Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "W")) {
         // Report 23 fires only when v_PnB is false. Reports 24 to 26 below follow the same
         // removal pattern for the current balance-sheet amounts.
         if (this.tableAMNKaSTraLink28.AmBilBiezRR - (parent.parent.tablePrzekazywanie.WskPrzychCa || parent.parent.tablePrzekazywanie.WskPrzychCz ? this.tableAMDokOperLink0.AmBilBiez : 0m) < this.tableAMNKaSTraLink28.AmPodBiezRR - (parent.parent.tablePrzekazywanie.WskPrzychCa || parent.parent.tablePrzekazywanie.WskPrzychCz ? this.tableAMDokOperLink0.AmPodBiez : 0m) && !parent.parent.v_PnB) {
           this.TaskLink_Create_Raport_1 = Link_Create_Raport_1.Provide(this);
           this.TaskLink_Create_Raport_1.Run(23, "Amort.bil.bieżąca roczna< amortyz.bieżącej podatkowej");
         }
       }
       if (Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "W")) {
         if (this.tableAMNKaSTraLink28.AmBilBiezRR - (parent.parent.tablePrzekazywanie.WskPrzychCa || parent.parent.tablePrzekazywanie.WskPrzychCz ? this.tableAMDokOperLink0.AmBilBiez : 0m) < 0) {
           this.TaskLink_Create_Raport_1 = Link_Create_Raport_1.Provide(this);
           this.TaskLink_Create_Raport_1.Run(24, "Amort.bil.bieżąca roczna <0");
         }
       }
       if (Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "W")) {
         if (this.tableAMNKaSTraLink28.AmBilBiezMM - (parent.parent.tablePrzekazywanie.WskPrzychCa || parent.parent.tablePrzekazywanie.WskPrzychCz ? this.tableAMDokOperLink0.AmBilBiez : 0m) < this.tableAMNKaSTraLink28.AmPodBiezMM - (parent.parent.tablePrzekazywanie.WskPrzychCa || parent.parent.tablePrzekazywanie.WskPrzychCz ? this.tableAMDokOperLink0.AmPodBiez : 0m) && !parent.parent.v_PnB) {
           this.TaskLink_Create_Raport_1 = Link_Create_Raport_1.Provide(this);
           this.TaskLink_Create_Raport_1.Run(25, "Amort.bil.bieżąca mies.< amortyz.bieżącej podatkowej");
         }
       }
       if (Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "W")) {
         if (this.tableAMNKaSTraLink28.AmBilBiezMM - (parent.parent.tablePrzekazywanie.WskPrzychCa || parent.parent.tablePrzekazywanie.WskPrzychCz ? this.tableAMDokOperLink0.AmBilBiez : 0m) < 0) {
           this.TaskLink_Create_Raport_1 = Link_Create_Raport_1.Provide(this);
           this.TaskLink_Create_Raport_1.Run(26, "Amort.bil.bieżąca miesięczna <0");
         }
       }
       if (Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "W")) {
         // Report 27 here works on differences instead of sums. It is still an absolute-value
         // comparison, with a nonzero tax correction and v_PnB false.
         if (Math.Abs(this.tableAMNKaSTraLink28.AmBilKorRR - this.tableAMDokOperLink0.AmBilKor) < Math.Abs(this.tableAMNKaSTraLink28.AmPodKorRR - this.tableAMDokOperLink0.AmPodKor) && this.tableAMNKaSTraLink28.AmPodKorRR - this.tableAMDokOperLink0.AmPodKor != 0 && !parent.parent.v_PnB) {
           this.TaskLink_Create_Raport_1 = Link_Create_Raport_1.Provide(this);
           this.TaskLink_Create_Raport_1.Run(27, "Amort.bilans.skorygowana roczna<amortyz.skor.podatkowej");
         }
       }
       if (Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "W")) {
         if (this.tableAMNKaSTraLink28.AmBilBiezRR - (parent.parent.tablePrzekazywanie.WskPrzychCa || parent.parent.tablePrzekazywanie.WskPrzychCz ? this.tableAMDokOperLink0.AmBilBiez : 0m) + this.tableAMNKaSTraLink28.AmBilKorRR - this.tableAMDokOperLink0.AmBilKor < 0) {
           this.TaskLink_Create_Raport_1 = Link_Create_Raport_1.Provide(this);
           this.TaskLink_Create_Raport_1.Run(28, "Amortyzacja bilansowa(bieżąca+skorygowana) roczna<0");
         }
       }
       if (Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "W")) {
         if (Math.Abs(this.tableAMNKaSTraLink28.AmBilKorMM - this.tableAMDokOperLink0.AmBilKor) < Math.Abs(this.tableAMNKaSTraLink28.AmPodKorMM - this.tableAMDokOperLink0.AmPodKor) && this.tableAMNKaSTraLink28.AmPodKorMM - this.tableAMDokOperLink0.AmPodKor != 0 && !parent.parent.v_PnB) {
           this.TaskLink_Create_Raport_1 = Link_Create_Raport_1.Provide(this);
           this.TaskLink_Create_Raport_1.Run(29, "Amort.bilans.skorygowana miesięczna < Amortyzacji podatkowe");
         }
       }
       if (Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "W")) {
         if (this.tableAMNKaSTraLink28.AmPodBiezRR - (parent.parent.tablePrzekazywanie.WskPrzychCa || parent.parent.tablePrzekazywanie.WskPrzychCz ? this.tableAMDokOperLink0.AmPodBiez : 0m) + this.tableAMNKaSTraLink28.AmPodKorRR - this.tableAMDokOperLink0.AmPodKor < 0) {
           this.TaskLink_Create_Raport_1 = Link_Create_Raport_1.Provide(this);
           this.TaskLink_Create_Raport_1.Run(30, "Amortyz.podatkowa(bież.+skorygowana) roczna<0");
         }
       }
       if (Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "W")) {
         // Example with WskPrzychCa: DotacNKUPNarast 50, document 50, opening 0, DotacNKUPRR 50.
         // Left is 50 - 50 = 0 and right is 0 + 50 - 50 - (0 - 0) = 0, so no report.
         if (this.tableAMNKaSTraLink28.DotacNKUPNarast - (parent.parent.tablePrzekazywanie.WskPrzychCa || parent.parent.tablePrzekazywanie.WskPrzychCz ? this.tableAMDokOperLink0.DotacjaNKUP : (parent.parent.tablePrzekazywanie.WskRozchCz ? (- this.tableAMDokOperLink0.DotacjaNKUP) : 0m)) != (parent.parent.tablePrzekazywanie.WskPrzychCa ? this.tableKaOpisLink81.DotacNKUPBO.S_Kwota : this.tableKaOpisLink94.DotacNKUPBO.S_Kwota) + this.tableAMNKaSTraLink28.DotacNKUPRR - (parent.parent.tablePrzekazywanie.WskPrzychCa || parent.parent.tablePrzekazywanie.WskPrzychCz ? this.tableAMDokOperLink0.DotacjaNKUP : 0m) - (this.tableAMNKaSTraLink28.DotacNRozCzRR - (parent.parent.tablePrzekazywanie.WskRozchCz ? this.tableAMDokOperLink0.DotacjaNKUP : 0m))) {
           this.TaskLink_Create_Raport_1 = Link_Create_Raport_1.Provide(this);
           this.TaskLink_Create_Raport_1.Run(35, "Błędne dofinansowanie narastające");
         }
       }
       if (Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "W")) {
         if (this.tableAMNKaSTraLink28.DotacNKUPNarast - (parent.parent.tablePrzekazywanie.WskPrzychCa || parent.parent.tablePrzekazywanie.WskPrzychCz ? this.tableAMDokOperLink0.DotacjaNKUP : (parent.parent.tablePrzekazywanie.WskRozchCz ? (- this.tableAMDokOperLink0.DotacjaNKUP) : 0m)) < 0) {
           this.TaskLink_Create_Raport_1 = Link_Create_Raport_1.Provide(this);
           this.TaskLink_Create_Raport_1.Run(36, "Dofinansowanie narastające < 0");
         }
       }
       // Withdrawal form of report 37. The opening relief amount enters with its own sign here, as
       // the opening subsidy amount does in report 35.
       if (Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "W")) {
         if (this.tableAMNKaSTraLink28.UlgaInwNarast - (parent.parent.tablePrzekazywanie.WskPrzychCa || parent.parent.tablePrzekazywanie.WskPrzychCz ? this.tableAMDokOperLink0.UlgaInw : (parent.parent.tablePrzekazywanie.WskRozchCz ? (- this.tableAMDokOperLink0.UlgaInw) : 0m)) != (parent.parent.tablePrzekazywanie.WskPrzychCa ? this.tableKaOpisLink81.UlgaBO.S_Kwota : this.tableKaOpisLink94.UlgaBO.S_Kwota) + this.tableAMNKaSTraLink28.UlgaInwRR - (parent.parent.tablePrzekazywanie.WskPrzychCa || parent.parent.tablePrzekazywanie.WskPrzychCz ? this.tableAMDokOperLink0.UlgaInw : 0m) - (this.tableAMNKaSTraLink28.UlgaInwRozCzRR - (parent.parent.tablePrzekazywanie.WskRozchCz ? this.tableAMDokOperLink0.UlgaInw : 0m))) {
           this.TaskLink_Create_Raport_1 = Link_Create_Raport_1.Provide(this);
           this.TaskLink_Create_Raport_1.Run(37, "Błędna ulga inwestycyjna narastająca");
         }
       }
       if (Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "W")) {
         // Report 38 in removal form. An income document's UlgaInw is taken off the stored
         // accumulated relief, while a WskRozchCz document's amount is added back.
         if (this.tableAMNKaSTraLink28.UlgaInwNarast - (parent.parent.tablePrzekazywanie.WskPrzychCa || parent.parent.tablePrzekazywanie.WskPrzychCz ? this.tableAMDokOperLink0.UlgaInw : (parent.parent.tablePrzekazywanie.WskRozchCz ? (- this.tableAMDokOperLink0.UlgaInw) : 0m)) < 0) {
           this.TaskLink_Create_Raport_1 = Link_Create_Raport_1.Provide(this);
           this.TaskLink_Create_Raport_1.Run(38, "Ulga inwestycyjna narastająca <0");
         }
       }
       if (Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "W")) {
         // Report 41 is identical in both modes. It uses only the document's own amounts, which do
         // not depend on the add or remove direction.
         if (Math.Abs((parent.parent.tablePrzekazywanie.WskPrzychCa || parent.parent.tablePrzekazywanie.WskPrzychCz ? this.tableAMDokOperLink0.AmBilBiez + this.tableAMDokOperLink0.AmBilKor : (parent.parent.tablePrzekazywanie.WskRozchCa || parent.parent.tablePrzekazywanie.WskRozchCz ? this.tableAMDokOperLink0.AmBilKor : 0m))) < Math.Abs((parent.parent.tablePrzekazywanie.WskPrzychCa || parent.parent.tablePrzekazywanie.WskPrzychCz ? this.tableAMDokOperLink0.AmPodBiez + this.tableAMDokOperLink0.AmPodKor : (parent.parent.tablePrzekazywanie.WskRozchCa || parent.parent.tablePrzekazywanie.WskRozchCz ? this.tableAMDokOperLink0.AmPodKor : 0m))) && !parent.parent.v_PnB) {
           this.TaskLink_Create_Raport_1 = Link_Create_Raport_1.Provide(this);
           this.TaskLink_Create_Raport_1.Run(41, "Amortyzacja bilansowa w rozdzielniku mniejsza niż podatkowa");
         }
       }
       if (Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "W")) {
         if (parent.parent.v_PnB) {
           // Report 42 in removal form. As in mode "P", the right side uses UmPrzychRR and the
           // document's UmPrzych for the income term.
           if (this.tableAMNKaSTraLink28.AmPodNarast - (parent.parent.tablePrzekazywanie.WskPrzychCa || parent.parent.tablePrzekazywanie.WskPrzychCz ? this.tableAMDokOperLink0.AmPodNarast : (parent.parent.tablePrzekazywanie.WskRozchCz ? (- this.tableAMDokOperLink0.AmPodRozch) + this.tableAMDokOperLink0.AmPodKor : this.tableAMDokOperLink0.AmPodKor)) != this.tableAMNKaSTraLink28.AmPodBORR + this.tableAMNKaSTraLink28.UmPrzychRR - (parent.parent.tablePrzekazywanie.WskPrzychCa || parent.parent.tablePrzekazywanie.WskPrzychCz ? this.tableAMDokOperLink0.UmPrzych : 0m) - (this.tableAMNKaSTraLink28.AmPodRozCzRR - (parent.parent.tablePrzekazywanie.WskRozchCz ? this.tableAMDokOperLink0.AmPodRozch : 0m)) + this.tableAMNKaSTraLink28.AmPodBiezRR - (parent.parent.tablePrzekazywanie.WskPrzychCa || parent.parent.tablePrzekazywanie.WskPrzychCz ? this.tableAMDokOperLink0.AmPodBiez : 0m) + this.tableAMNKaSTraLink28.AmPodKorRR - this.tableAMDokOperLink0.AmPodKor) {
             this.TaskLink_Create_Raport_1 = Link_Create_Raport_1.Provide(this);
             this.TaskLink_Create_Raport_1.Run(42, "Amortyzacja podatkowa narastająca<>B.O.RR + Obroty roczne");
           }
         }
       }
       if (Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "W")) {
         if (parent.parent.v_PnB) {
           if (this.tableAMNKaSTraLink28.AmPodNarast - (parent.parent.tablePrzekazywanie.WskPrzychCa || parent.parent.tablePrzekazywanie.WskPrzychCz ? this.tableAMDokOperLink0.AmPodNarast : (parent.parent.tablePrzekazywanie.WskRozchCz ? (- this.tableAMDokOperLink0.AmPodRozch) + this.tableAMDokOperLink0.AmPodKor : this.tableAMDokOperLink0.AmPodKor)) != this.tableAMNKaSTraLink28.AmPodBOMM + this.tableAMNKaSTraLink28.UmPrzychMM - (parent.parent.tablePrzekazywanie.WskPrzychCa || parent.parent.tablePrzekazywanie.WskPrzychCz ? this.tableAMDokOperLink0.UmPrzych : 0m) - (this.tableAMNKaSTraLink28.AmPodRozCzMM - (parent.parent.tablePrzekazywanie.WskRozchCz ? this.tableAMDokOperLink0.AmPodRozch : 0m)) + this.tableAMNKaSTraLink28.AmPodBiezMM - (parent.parent.tablePrzekazywanie.WskPrzychCa || parent.parent.tablePrzekazywanie.WskPrzychCz ? this.tableAMDokOperLink0.AmPodBiez : 0m) + this.tableAMNKaSTraLink28.AmPodKorMM - this.tableAMDokOperLink0.AmPodKor && this.tableAMNKaSTraLink28.AmPodBOMM > 0) {
             this.TaskLink_Create_Raport_1 = Link_Create_Raport_1.Provide(this);
             this.TaskLink_Create_Raport_1.Run(43, "Amortyzacja podatkowa narastająca<>B.O.MM + Obroty miesięczne");
           }
         }
       }
       if (Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "W")) {
         if (parent.parent.v_PnB) {
           // Report 44 in removal form. It uses the same WskRozchCa-keyed document term as mode
           // "P", but subtracted, so with no indicator it becomes stored AmPodNarast plus the
           // document's AmPodNarast.
           if (this.tableAMNKaSTraLink28.AmPodNarast - (parent.parent.tablePrzekazywanie.WskPrzychCa || parent.parent.tablePrzekazywanie.WskPrzychCz ? this.tableAMDokOperLink0.AmPodNarast : (parent.parent.tablePrzekazywanie.WskRozchCa ? this.tableAMDokOperLink0.AmPodKor : (- this.tableAMDokOperLink0.AmPodNarast))) < 0) {
             this.TaskLink_Create_Raport_1 = Link_Create_Raport_1.Provide(this);
             this.TaskLink_Create_Raport_1.Run(44, "Amortyzacja podatkowa narastająca < 0");
           }
         }
       }
       if (Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "W")) {
         if (parent.parent.v_PnB) {
           // Report 45: as in mode "P", the same document amount is taken from both sides.
           if (this.tableAMNKaSTraLink28.AmPodRozOgRR - (parent.parent.tablePrzekazywanie.WskRozchCz || parent.parent.tablePrzekazywanie.WskRozchCa ? this.tableAMDokOperLink0.AmPodRozch : 0m) < this.tableAMNKaSTraLink28.AmPodRozCzRR - (parent.parent.tablePrzekazywanie.WskRozchCz || parent.parent.tablePrzekazywanie.WskRozchCa ? this.tableAMDokOperLink0.AmPodRozch : 0m)) {
             this.TaskLink_Create_Raport_1 = Link_Create_Raport_1.Provide(this);
             this.TaskLink_Create_Raport_1.Run(45, "Amortyzacja podatkowa rozch.ogółem roczna < Amorty.Podatk.");
           }
         }
       }
       if (Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "W")) {
         if (parent.parent.v_PnB) {
           if (this.tableAMNKaSTraLink28.AmPodRozOgRR - (parent.parent.tablePrzekazywanie.WskRozchCz || parent.parent.tablePrzekazywanie.WskRozchCa ? this.tableAMDokOperLink0.AmPodRozch : 0m) < 0) {
             this.TaskLink_Create_Raport_1 = Link_Create_Raport_1.Provide(this);
             this.TaskLink_Create_Raport_1.Run(46, "Amortyzacja podatkowa rozch.ogółem roczna < 0");
           }
         }
       }
       if (Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "W")) {
         if (parent.parent.v_PnB) {
           if (this.tableAMNKaSTraLink28.AmPodRozOgMM - (parent.parent.tablePrzekazywanie.WskRozchCz || parent.parent.tablePrzekazywanie.WskRozchCa ? this.tableAMDokOperLink0.AmPodRozch : 0m) < this.tableAMNKaSTraLink28.AmPodRozCzMM - (parent.parent.tablePrzekazywanie.WskRozchCz || parent.parent.tablePrzekazywanie.WskRozchCa ? this.tableAMDokOperLink0.AmPodRozch : 0m)) {
             this.TaskLink_Create_Raport_1 = Link_Create_Raport_1.Provide(this);
             this.TaskLink_Create_Raport_1.Run(47, "Amortyzacja podatkowa rozch.ogółem miesięczna<>Amortyzacja podatkowej rozch.częściowo");
           }
         }
       }
       if (Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "W")) {
         if (parent.parent.v_PnB) {
           // Report 48: as in its "P" form, only WskRozchCz removes the document's AmPodRozch.
           if (this.tableAMNKaSTraLink28.AmPodRozOgMM - (parent.parent.tablePrzekazywanie.WskRozchCz ? this.tableAMDokOperLink0.AmPodRozch : 0m) < 0) {
             this.TaskLink_Create_Raport_1 = Link_Create_Raport_1.Provide(this);
             this.TaskLink_Create_Raport_1.Run(48, "Amortyzacja podatkowa rozch.ogółem miesięczna < 0");
           }
         }
       }
    } 

    /// <summary>
    /// Configures each table buffer once per Run, always in the same order: column list, table
    /// creation, an equality filter on the key columns, row order, then the data source that
    /// DataInitialize queries. The filters name only the ...Min parameters, although DataInitialize
    /// also supplies ...Max values with the same content.
    /// </summary>
    private void InitDatabase() {
      // The column list matches the fields read and zero-filled for this table in DataInitialize.
      this.tableAMDokOperLink0.SetFields("RokS,GrpNum,NR_dokumentu,WPBrutto,UmNarast,UmPrzych,UmRozch,UmBiez,UmKor,AmBilBiez,AmBilKor,AmPodBiez,AmPodKor,AmNKUP,DotacjaNKUP,UlgaInw,AmPodRozch,AmPodNarast,Rok,Mies,SyDok,KRST,NrInw");
      this.tableAMDokOperLink0.CreateTable();
      this.tableAMDokOperLink0.SetWhereFilter("(RokS = @RokSMin) AND (GrpNum = @GrpNumMin) AND (NR_dokumentu = @NR_dokumentuMin)");
      // Only row 0 of the result is read, so this ordering decides which row is used if the filter
      // matches more than one.
      this.tableAMDokOperLink0.SetOrder(this.tableAMDokOperLink0.GetKey(4, true));
      // Once the source is stored, DataInitialize queries this table instead of skipping it.
      this.DataSource0tableAMDokOper = this.tableAMDokOperLink0.GetSource();
      this.tableAMNKaSTraLink28.SetFields("Rok,Miesiac,KRST,NrInw,WPBrutto,WPBORR,WPBOMM,WPPrzychMM,WPRozCzMM,WPPrzychRR,WPRozCzRR,UmNarast,UmBORR,UmBOMM,UmPrzychRR,UmPrzychMM,UmRozCzRR,UmRozCzMM,UmBiezRR,UmBiezMM,UmKorRR,UmKorMM,WPRozOgRR,WPRozOgMM,UmRozOgRR,UmRozOgMM,AmBilBiezRR,AmBilBiezMM,AmBilKorRR,AmBilKorMM,AmPodBiezRR,AmPodBiezMM,AmPodKorRR,AmPodKorMM,AmNKUPRR,AmNKUPMM,DotacNKUPNarast,DotacNKUPRR,DotacNRozCzRR,UlgaInwNarast,UlgaInwRR,UlgaInwRozCzRR,AmPodBORR,AmPodBOMM,AmPodRozCzRR,AmPodRozCzMM,AmPodNarast,AmPodRozOgRR,AmPodRozOgMM");
      this.tableAMNKaSTraLink28.CreateTable();
      // Totals are keyed by Rok, Miesiac, KRST and NrInw; DataInitialize takes all four values
      // from parent.tableAMDokOper.
      this.tableAMNKaSTraLink28.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
      this.tableAMNKaSTraLink28.SetOrder(this.tableAMNKaSTraLink28.GetKey(1, true));
      this.DataSource28tableAMNKaSTra = this.tableAMNKaSTraLink28.GetSource();
      this.tableKaOpisLink81.SetFields("RokS,GrNum,NrDok,DotacNKUPBO,UlgaBO,KRST,NrInw,SyZak,SyStan,SyMod");
      this.tableKaOpisLink81.CreateTable();
      // The first opening-balance lookup uses the same three keys as the document operation
      // filter, under the column names GrNum and NrDok.
      this.tableKaOpisLink81.SetWhereFilter("(RokS = @RokSMin) AND (GrNum = @GrNumMin) AND (NrDok = @NrDokMin)");
      this.tableKaOpisLink81.SetOrder(this.tableKaOpisLink81.GetKey(6, true));
      this.DataSource81tableKaOpis = this.tableKaOpisLink81.GetSource();
      this.tableKaOpisLink94.SetFields("RokS,KRST,NrInw,DotacNKUPBO,UlgaBO,SyZak,SyStan,SyMod");
      this.tableKaOpisLink94.CreateTable();
      // The second lookup drops the document keys and matches RokS with KRST and NrInw instead.
      this.tableKaOpisLink94.SetWhereFilter("(RokS = @RokSMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
      this.tableKaOpisLink94.SetOrder(this.tableKaOpisLink94.GetKey(1, true));
      this.DataSource94tableKaOpis = this.tableKaOpisLink94.GetSource();
    }

    /// <summary>
    /// Entry point for one pass, and the order of steps matters. The execution control must exist
    /// before RowLoadData reads it, and InitDatabase must assign the data sources before
    /// DataInitialize, or every lookup is skipped.
    /// </summary>
    public virtual void 
    Run() {

      // Each Run builds a new control, so state such as CurrentDataRow does not carry over from an
      // earlier call.
      executionControl = new ExecutionControl('M', true, true, true, true);
      // Registered on the shared FormStack while the loop runs, and removed after Terminate.
      FormStack.Stack.Add(executionControl);
      InitDatabase();

      // The loop has no bound of its own and ends only when RowLoadData returns false. Because of
      // the CurrentDataRow test in RowLoadData, the body runs at most once.
      for (int i = 0; true; i++) {
       if (!RowLoadData(i)) {
        break;
       }
       // The checks run before any Update, so reports reflect the values as loaded.
       RowInitialize();
       // Each mode that reports true triggers the same four Update calls. A row in more than one
       // mode is therefore written more than once.
       if (executionControl.IsCreateMode) {
        tableAMDokOperLink0.Update();
        tableAMNKaSTraLink28.Update();
        tableKaOpisLink81.Update();
        tableKaOpisLink94.Update();
       }

       if (executionControl.IsUpdateMode) {
        tableAMDokOperLink0.Update();
        tableAMNKaSTraLink28.Update();
        tableKaOpisLink81.Update();
        tableKaOpisLink94.Update();
       }

       if (executionControl.IsDeleteMode) {
        tableAMDokOperLink0.Update();
        tableAMNKaSTraLink28.Update();
        tableKaOpisLink81.Update();
        tableKaOpisLink94.Update();
       }
       // Called once per processed row, after any updates.
       executionControl.ApplicationEvents();
      }
      // Stops the last report task, if any, before the control leaves the stack.
      Terminate();
      FormStack.Stack.Remove(executionControl);
    } 

    /// <summary>
    /// Forwards to the report task created last. Earlier tasks from the same pass are not reached
    /// through this field.
    /// </summary>
    public virtual void 
    Terminate() {
       if (TaskLink_Create_Raport_1 != null) TaskLink_Create_Raport_1.Terminate();
    } 

    /// <summary>
    /// Closes the latest report form, if one was started.
    /// </summary>
    public virtual void CloseForm() {
      if (TaskLink_Create_Raport_1 != null) TaskLink_Create_Raport_1.CloseForm();
    }

    /// <summary>
    /// Loads the data for RowNumber and returns whether the loop should process it. Keys are
    /// disabled during loading and re-enabled on every exit path. Since DataInitialize returns true
    /// on every path, CurrentDataRow decides the result: -1 lets the load run and then stores
    /// RowNumber, and any other value returns false at once.
    /// </summary>
    public virtual bool RowLoadData(int RowNumber) {
      executionControl.DisableKeys = true;
      bool result;
      bool skipFirstIteration = true;
      // skipFirstIteration is set true just above, so the inner test always passes and any
      // CurrentDataRow other than -1 ends the loop. Example: a first call with -1 loads and stores
      // 0, and the second call sees 0 and returns false.
      if (executionControl.CurrentDataRow != -1) 
        if (skipFirstIteration) {
          executionControl.DisableKeys = false;
          return false;
        }
      result = DataInitialize(RowNumber);
      // Recorded whatever the load returned; the next call tests this value.
      executionControl.CurrentDataRow = RowNumber;
      if (result) {
        // Cleared after loading so the values just read count as unchanged.
        ResetDirty();
        executionControl.DisableKeys = false;
        return true;
      } else {
        ResetDirty();
        executionControl.DisableKeys = false;
        return false;
      }
    }

    /// <summary>
    /// Fills all four buffers for the current keys and returns true on every path. Each table
    /// follows the same steps: bind the filter parameters, refresh the source, then read row 0. If
    /// there is no row, every field is zeroed so nothing survives from an earlier load.
    /// </summary>
    private bool DataInitialize(int RowNumber) {
      // ResetIdentity runs on all four tables before any query. A table whose source is still null
      // gets this reset but neither a read nor a zero fill.
      this.tableAMDokOperLink0.ResetIdentity();
      this.tableAMNKaSTraLink28.ResetIdentity();
      this.tableKaOpisLink81.ResetIdentity();
      this.tableKaOpisLink94.ResetIdentity();
      if (this.DataSource0tableAMDokOper != null) {
        // Min and Max receive the same value, so the lookup is an exact match on year, group and
        // document number from tablePrzekazywanie.
        DataSource0tableAMDokOper.AddQuery("RokSMin", tableAMDokOperLink0.PrepareRokS(parent.parent.tablePrzekazywanie.RokS.Rok));
        DataSource0tableAMDokOper.AddQuery("RokSMax", tableAMDokOperLink0.PrepareRokS(parent.parent.tablePrzekazywanie.RokS.Rok));
        DataSource0tableAMDokOper.AddQuery("GrpNumMin", tableAMDokOperLink0.PrepareGrpNum(parent.parent.tablePrzekazywanie.GrNum));
        DataSource0tableAMDokOper.AddQuery("GrpNumMax", tableAMDokOperLink0.PrepareGrpNum(parent.parent.tablePrzekazywanie.GrNum));
        DataSource0tableAMDokOper.AddQuery("NR_dokumentuMin", tableAMDokOperLink0.PrepareNR_dokumentu(parent.parent.tablePrzekazywanie.NrDok.NR_dokumentu));
        DataSource0tableAMDokOper.AddQuery("NR_dokumentuMax", tableAMDokOperLink0.PrepareNR_dokumentu(parent.parent.tablePrzekazywanie.NrDok.NR_dokumentu));
        // Called after all parameters are added and before HasRow reads the result.
        DataSource0tableAMDokOper.ReinitSource();
      }
      if ((this.DataSource0tableAMDokOper != null)) {
        // Only the first matching row is used.
        if (this.DataSource0tableAMDokOper.HasRow(0)) {
          DataRowView row = this.DataSource0tableAMDokOper.ReadRow(0);
          this.tableAMDokOperLink0.ReadIdentity(row);
          this.tableAMDokOperLink0.ReadRokS(row);
          this.tableAMDokOperLink0.ReadGrpNum(row);
          this.tableAMDokOperLink0.ReadNR_dokumentu(row);
          this.tableAMDokOperLink0.ReadWPBrutto(row);
          this.tableAMDokOperLink0.ReadUmNarast(row);
          this.tableAMDokOperLink0.ReadUmPrzych(row);
          this.tableAMDokOperLink0.ReadUmRozch(row);
          this.tableAMDokOperLink0.ReadUmBiez(row);
          this.tableAMDokOperLink0.ReadUmKor(row);
          this.tableAMDokOperLink0.ReadAmBilBiez(row);
          this.tableAMDokOperLink0.ReadAmBilKor(row);
          this.tableAMDokOperLink0.ReadAmPodBiez(row);
          this.tableAMDokOperLink0.ReadAmPodKor(row);
          this.tableAMDokOperLink0.ReadAmNKUP(row);
          this.tableAMDokOperLink0.ReadDotacjaNKUP(row);
          this.tableAMDokOperLink0.ReadUlgaInw(row);
          this.tableAMDokOperLink0.ReadAmPodRozch(row);
          this.tableAMDokOperLink0.ReadAmPodNarast(row);
          this.tableAMDokOperLink0.ReadRok(row);
          this.tableAMDokOperLink0.ReadMies(row);
          this.tableAMDokOperLink0.ReadSyDok(row);
          this.tableAMDokOperLink0.ReadKRST(row);
          this.tableAMDokOperLink0.ReadNrInw(row);
        } else {
          // No document row: every field is zeroed or emptied, so all the document terms in
          // RowInitialize become 0.
          this.tableAMDokOperLink0.ResetIdentity();
          this.tableAMDokOperLink0.RokS = 0;
          this.tableAMDokOperLink0.GrpNum = "";
          this.tableAMDokOperLink0.NR_dokumentu = 0;
          this.tableAMDokOperLink0.WPBrutto = 0;
          this.tableAMDokOperLink0.UmNarast = 0;
          this.tableAMDokOperLink0.UmPrzych = 0;
          this.tableAMDokOperLink0.UmRozch = 0;
          this.tableAMDokOperLink0.UmBiez = 0;
          this.tableAMDokOperLink0.UmKor = 0;
          this.tableAMDokOperLink0.AmBilBiez = 0;
          this.tableAMDokOperLink0.AmBilKor = 0;
          this.tableAMDokOperLink0.AmPodBiez = 0;
          this.tableAMDokOperLink0.AmPodKor = 0;
          this.tableAMDokOperLink0.AmNKUP = 0;
          this.tableAMDokOperLink0.DotacjaNKUP = 0;
          this.tableAMDokOperLink0.UlgaInw = 0;
          this.tableAMDokOperLink0.AmPodRozch = 0;
          this.tableAMDokOperLink0.AmPodNarast = 0;
          this.tableAMDokOperLink0.Rok = 0;
          this.tableAMDokOperLink0.Mies = 0;
          this.tableAMDokOperLink0.SyDok = "";
          this.tableAMDokOperLink0.KRST = 0;
          this.tableAMDokOperLink0.NrInw = "";
        }
      }
      if (this.DataSource28tableAMNKaSTra != null) {
        // The keys come from parent.tableAMDokOper, not from tableAMDokOperLink0 just read above.
        // This lookup therefore does not depend on whether the document row was found.
        DataSource28tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink28.PrepareRok(parent.tableAMDokOper.Rok));
        DataSource28tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink28.PrepareRok(parent.tableAMDokOper.Rok));
        DataSource28tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink28.PrepareMiesiac(parent.tableAMDokOper.Mies));
        DataSource28tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink28.PrepareMiesiac(parent.tableAMDokOper.Mies));
        DataSource28tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink28.PrepareKRST(parent.tableAMDokOper.KRST));
        DataSource28tableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTraLink28.PrepareKRST(parent.tableAMDokOper.KRST));
        DataSource28tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink28.PrepareNrInw(parent.tableAMDokOper.NrInw));
        DataSource28tableAMNKaSTra.AddQuery("NrInwMax", tableAMNKaSTraLink28.PrepareNrInw(parent.tableAMDokOper.NrInw));
        DataSource28tableAMNKaSTra.ReinitSource();
      }
      if ((this.DataSource28tableAMNKaSTra != null)) {
        if (this.DataSource28tableAMNKaSTra.HasRow(0)) {
          DataRowView row = this.DataSource28tableAMNKaSTra.ReadRow(0);
          this.tableAMNKaSTraLink28.ReadIdentity(row);
          this.tableAMNKaSTraLink28.ReadRok(row);
          this.tableAMNKaSTraLink28.ReadMiesiac(row);
          this.tableAMNKaSTraLink28.ReadKRST(row);
          this.tableAMNKaSTraLink28.ReadNrInw(row);
          this.tableAMNKaSTraLink28.ReadWPBrutto(row);
          this.tableAMNKaSTraLink28.ReadWPBORR(row);
          this.tableAMNKaSTraLink28.ReadWPBOMM(row);
          this.tableAMNKaSTraLink28.ReadWPPrzychMM(row);
          this.tableAMNKaSTraLink28.ReadWPRozCzMM(row);
          this.tableAMNKaSTraLink28.ReadWPPrzychRR(row);
          this.tableAMNKaSTraLink28.ReadWPRozCzRR(row);
          this.tableAMNKaSTraLink28.ReadUmNarast(row);
          this.tableAMNKaSTraLink28.ReadUmBORR(row);
          this.tableAMNKaSTraLink28.ReadUmBOMM(row);
          this.tableAMNKaSTraLink28.ReadUmPrzychRR(row);
          this.tableAMNKaSTraLink28.ReadUmPrzychMM(row);
          this.tableAMNKaSTraLink28.ReadUmRozCzRR(row);
          this.tableAMNKaSTraLink28.ReadUmRozCzMM(row);
          this.tableAMNKaSTraLink28.ReadUmBiezRR(row);
          this.tableAMNKaSTraLink28.ReadUmBiezMM(row);
          this.tableAMNKaSTraLink28.ReadUmKorRR(row);
          this.tableAMNKaSTraLink28.ReadUmKorMM(row);
          this.tableAMNKaSTraLink28.ReadWPRozOgRR(row);
          this.tableAMNKaSTraLink28.ReadWPRozOgMM(row);
          this.tableAMNKaSTraLink28.ReadUmRozOgRR(row);
          this.tableAMNKaSTraLink28.ReadUmRozOgMM(row);
          this.tableAMNKaSTraLink28.ReadAmBilBiezRR(row);
          this.tableAMNKaSTraLink28.ReadAmBilBiezMM(row);
          this.tableAMNKaSTraLink28.ReadAmBilKorRR(row);
          this.tableAMNKaSTraLink28.ReadAmBilKorMM(row);
          this.tableAMNKaSTraLink28.ReadAmPodBiezRR(row);
          this.tableAMNKaSTraLink28.ReadAmPodBiezMM(row);
          this.tableAMNKaSTraLink28.ReadAmPodKorRR(row);
          this.tableAMNKaSTraLink28.ReadAmPodKorMM(row);
          this.tableAMNKaSTraLink28.ReadAmNKUPRR(row);
          this.tableAMNKaSTraLink28.ReadAmNKUPMM(row);
          this.tableAMNKaSTraLink28.ReadDotacNKUPNarast(row);
          this.tableAMNKaSTraLink28.ReadDotacNKUPRR(row);
          this.tableAMNKaSTraLink28.ReadDotacNRozCzRR(row);
          this.tableAMNKaSTraLink28.ReadUlgaInwNarast(row);
          this.tableAMNKaSTraLink28.ReadUlgaInwRR(row);
          this.tableAMNKaSTraLink28.ReadUlgaInwRozCzRR(row);
          this.tableAMNKaSTraLink28.ReadAmPodBORR(row);
          this.tableAMNKaSTraLink28.ReadAmPodBOMM(row);
          this.tableAMNKaSTraLink28.ReadAmPodRozCzRR(row);
          this.tableAMNKaSTraLink28.ReadAmPodRozCzMM(row);
          this.tableAMNKaSTraLink28.ReadAmPodNarast(row);
          this.tableAMNKaSTraLink28.ReadAmPodRozOgRR(row);
          this.tableAMNKaSTraLink28.ReadAmPodRozOgMM(row);
          // Set through the property, so the change event fires when the flag flips. ResetDirty in
          // RowLoadData clears the dirty mark afterwards.
          this.v_jest_KASTRA = true;
        } else {
          this.tableAMNKaSTraLink28.ResetIdentity();
          this.tableAMNKaSTraLink28.Rok = 0;
          this.tableAMNKaSTraLink28.Miesiac = 0;
          this.tableAMNKaSTraLink28.KRST = 0;
          this.tableAMNKaSTraLink28.NrInw = "";
          this.tableAMNKaSTraLink28.WPBrutto = 0;
          this.tableAMNKaSTraLink28.WPBORR = 0;
          this.tableAMNKaSTraLink28.WPBOMM = 0;
          this.tableAMNKaSTraLink28.WPPrzychMM = 0;
          this.tableAMNKaSTraLink28.WPRozCzMM = 0;
          this.tableAMNKaSTraLink28.WPPrzychRR = 0;
          this.tableAMNKaSTraLink28.WPRozCzRR = 0;
          this.tableAMNKaSTraLink28.UmNarast = 0;
          this.tableAMNKaSTraLink28.UmBORR = 0;
          this.tableAMNKaSTraLink28.UmBOMM = 0;
          this.tableAMNKaSTraLink28.UmPrzychRR = 0;
          this.tableAMNKaSTraLink28.UmPrzychMM = 0;
          this.tableAMNKaSTraLink28.UmRozCzRR = 0;
          this.tableAMNKaSTraLink28.UmRozCzMM = 0;
          this.tableAMNKaSTraLink28.UmBiezRR = 0;
          this.tableAMNKaSTraLink28.UmBiezMM = 0;
          this.tableAMNKaSTraLink28.UmKorRR = 0;
          this.tableAMNKaSTraLink28.UmKorMM = 0;
          this.tableAMNKaSTraLink28.WPRozOgRR = 0;
          this.tableAMNKaSTraLink28.WPRozOgMM = 0;
          this.tableAMNKaSTraLink28.UmRozOgRR = 0;
          this.tableAMNKaSTraLink28.UmRozOgMM = 0;
          this.tableAMNKaSTraLink28.AmBilBiezRR = 0;
          this.tableAMNKaSTraLink28.AmBilBiezMM = 0;
          this.tableAMNKaSTraLink28.AmBilKorRR = 0;
          this.tableAMNKaSTraLink28.AmBilKorMM = 0;
          this.tableAMNKaSTraLink28.AmPodBiezRR = 0;
          this.tableAMNKaSTraLink28.AmPodBiezMM = 0;
          this.tableAMNKaSTraLink28.AmPodKorRR = 0;
          this.tableAMNKaSTraLink28.AmPodKorMM = 0;
          this.tableAMNKaSTraLink28.AmNKUPRR = 0;
          this.tableAMNKaSTraLink28.AmNKUPMM = 0;
          this.tableAMNKaSTraLink28.DotacNKUPNarast = 0;
          this.tableAMNKaSTraLink28.DotacNKUPRR = 0;
          this.tableAMNKaSTraLink28.DotacNRozCzRR = 0;
          this.tableAMNKaSTraLink28.UlgaInwNarast = 0;
          this.tableAMNKaSTraLink28.UlgaInwRR = 0;
          this.tableAMNKaSTraLink28.UlgaInwRozCzRR = 0;
          this.tableAMNKaSTraLink28.AmPodBORR = 0;
          this.tableAMNKaSTraLink28.AmPodBOMM = 0;
          this.tableAMNKaSTraLink28.AmPodRozCzRR = 0;
          this.tableAMNKaSTraLink28.AmPodRozCzMM = 0;
          this.tableAMNKaSTraLink28.AmPodNarast = 0;
          this.tableAMNKaSTraLink28.AmPodRozOgRR = 0;
          this.tableAMNKaSTraLink28.AmPodRozOgMM = 0;
          // No totals row: all stored amounts become 0 and the flag false, so the checks run
          // against the document amounts alone.
          this.v_jest_KASTRA = false;
        }
      }
      if (this.DataSource81tableKaOpis != null) {
        // Same three key values as the document operation lookup.
        DataSource81tableKaOpis.AddQuery("RokSMin", tableKaOpisLink81.PrepareRokS(parent.parent.tablePrzekazywanie.RokS.Rok));
        DataSource81tableKaOpis.AddQuery("RokSMax", tableKaOpisLink81.PrepareRokS(parent.parent.tablePrzekazywanie.RokS.Rok));
        DataSource81tableKaOpis.AddQuery("GrNumMin", tableKaOpisLink81.PrepareGrNum(parent.parent.tablePrzekazywanie.GrNum));
        DataSource81tableKaOpis.AddQuery("GrNumMax", tableKaOpisLink81.PrepareGrNum(parent.parent.tablePrzekazywanie.GrNum));
        DataSource81tableKaOpis.AddQuery("NrDokMin", tableKaOpisLink81.PrepareNrDok(parent.parent.tablePrzekazywanie.NrDok.NR_dokumentu));
        DataSource81tableKaOpis.AddQuery("NrDokMax", tableKaOpisLink81.PrepareNrDok(parent.parent.tablePrzekazywanie.NrDok.NR_dokumentu));
        DataSource81tableKaOpis.ReinitSource();
      }
      if ((this.DataSource81tableKaOpis != null)) {
        if (this.DataSource81tableKaOpis.HasRow(0)) {
          DataRowView row = this.DataSource81tableKaOpis.ReadRow(0);
          this.tableKaOpisLink81.ReadIdentity(row);
          this.tableKaOpisLink81.ReadRokS(row);
          this.tableKaOpisLink81.ReadGrNum(row);
          this.tableKaOpisLink81.ReadNrDok(row);
          this.tableKaOpisLink81.ReadDotacNKUPBO(row);
          this.tableKaOpisLink81.ReadUlgaBO(row);
          this.tableKaOpisLink81.ReadKRST(row);
          this.tableKaOpisLink81.ReadNrInw(row);
          this.tableKaOpisLink81.ReadSyZak(row);
          this.tableKaOpisLink81.ReadSyStan(row);
          this.tableKaOpisLink81.ReadSyMod(row);
        } else {
          this.tableKaOpisLink81.ResetIdentity();
          // These fields are set through sub-members (RokS.Rok, DotacNKUPBO.S_Kwota and so on).
          // When reports 35 and 37 select this table and no row was found, they use these zeros as
          // the opening amount.
          this.tableKaOpisLink81.RokS.Rok = 0;
          this.tableKaOpisLink81.GrNum = "";
          this.tableKaOpisLink81.NrDok.NR_dokumentu = 0;
          this.tableKaOpisLink81.DotacNKUPBO.S_Kwota = 0;
          this.tableKaOpisLink81.UlgaBO.S_Kwota = 0;
          this.tableKaOpisLink81.KRST.KRST = 0;
          this.tableKaOpisLink81.NrInw.S_Indeks = "";
          this.tableKaOpisLink81.SyZak.SY_zakladu_Z = 0;
          this.tableKaOpisLink81.SyStan.Konto_anal_ = 0;
          this.tableKaOpisLink81.SyMod.Konto_anal_ = 0;
        }
      }
      if (this.DataSource94tableKaOpis != null) {
        DataSource94tableKaOpis.AddQuery("RokSMin", tableKaOpisLink94.PrepareRokS(parent.parent.tablePrzekazywanie.RokS.Rok));
        DataSource94tableKaOpis.AddQuery("RokSMax", tableKaOpisLink94.PrepareRokS(parent.parent.tablePrzekazywanie.RokS.Rok));
        // KRST and NrInw come from parent.tableAMDokOper, as in the totals lookup.
        DataSource94tableKaOpis.AddQuery("KRSTMin", tableKaOpisLink94.PrepareKRST(parent.tableAMDokOper.KRST));
        DataSource94tableKaOpis.AddQuery("KRSTMax", tableKaOpisLink94.PrepareKRST(parent.tableAMDokOper.KRST));
        DataSource94tableKaOpis.AddQuery("NrInwMin", tableKaOpisLink94.PrepareNrInw(parent.tableAMDokOper.NrInw));
        DataSource94tableKaOpis.AddQuery("NrInwMax", tableKaOpisLink94.PrepareNrInw(parent.tableAMDokOper.NrInw));
        DataSource94tableKaOpis.ReinitSource();
      }
      if ((this.DataSource94tableKaOpis != null)) {
        if (this.DataSource94tableKaOpis.HasRow(0)) {
          DataRowView row = this.DataSource94tableKaOpis.ReadRow(0);
          this.tableKaOpisLink94.ReadIdentity(row);
          this.tableKaOpisLink94.ReadRokS(row);
          this.tableKaOpisLink94.ReadKRST(row);
          this.tableKaOpisLink94.ReadNrInw(row);
          this.tableKaOpisLink94.ReadDotacNKUPBO(row);
          this.tableKaOpisLink94.ReadUlgaBO(row);
          this.tableKaOpisLink94.ReadSyZak(row);
          this.tableKaOpisLink94.ReadSyStan(row);
          this.tableKaOpisLink94.ReadSyMod(row);
        } else {
          this.tableKaOpisLink94.ResetIdentity();
          this.tableKaOpisLink94.RokS.Rok = 0;
          this.tableKaOpisLink94.KRST.KRST = 0;
          this.tableKaOpisLink94.NrInw.S_Indeks = "";
          this.tableKaOpisLink94.DotacNKUPBO.S_Kwota = 0;
          this.tableKaOpisLink94.UlgaBO.S_Kwota = 0;
          this.tableKaOpisLink94.SyZak.SY_zakladu_Z = 0;
          this.tableKaOpisLink94.SyStan.Konto_anal_ = 0;
          this.tableKaOpisLink94.SyMod.Konto_anal_ = 0;
        }
      }
      // The result does not reflect whether any row was found. Missing rows show up only as zero
      // values and a false v_jest_KASTRA.
      return true;
    }

    /// <summary>
    /// Passes the key flag to the latest report task, if any. Returns false whatever that task
    /// does.
    /// </summary>
    public virtual bool ProcessKeys(bool sendKeyBack) {
      if (this.TaskLink_Create_Raport_1 != null) this.TaskLink_Create_Raport_1.ProcessKeys(sendKeyBack);
      return false;
    }
  } 
}
