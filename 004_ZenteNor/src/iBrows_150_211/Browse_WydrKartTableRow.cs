/*
 * Shows one record of a table-style browse view as a Windows Forms user control: a row of text
 * editors framed by border labels. The row reaches its table through the Table property and,
 * through the table, the task that owns it; that task's executionControl decides whether the
 * editors are read-only and tracks which control is current. InitializeData asks the table to
 * prepare a row number, then copies each field of the table's tableWydrKart record into its
 * editor, or hides the row when the table reports no data. SelectRow marks the row as selected or
 * not by switching the border style of every frame label, and moves focus to the row only while
 * the task holds focus. Enter handlers pass focus changes back to the table and the task. Table
 * must be assigned before any of these run, because every path goes through it.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using RalsaDex;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;

namespace ZenteNor.iBrows_150_211 {
  public partial class Browse_WydrKartTableRow : UserControl {

    /// <summary>
    /// Row index that the Enter handler passes to Table.TaskRecordInitialize. InitializeData takes
    /// its own parameter of the same name, which shadows this field: that call uses the argument
    /// and leaves this field unchanged, so the caller must set the field separately.
    /// </summary>
    public int RowNumber;
    /// <summary>
    /// Stays null until the Table setter runs. parentTask, InitializeData, SelectRow and every
    /// handler dereference it, so each throws a NullReferenceException if the row is used before a
    /// table is attached.
    /// </summary>
    Browse_WydrKartTable parentTable = null;

    /// <summary>
    /// One editor per displayed field, 43 in all. The first three show plain string members of
    /// tableWydrKart (Operator.Operator, SymbolWydr.Operator and Nazwa.Nazwa). Each of the
    /// remaining forty shows the Tak_Nie_P_String of a record member.
    /// </summary>
    public KMPRuntime.UI.TextEditor EdittableWydrKart_Operator_Operator;
    public KMPRuntime.UI.TextEditor EdittableWydrKart_SymbolWydr_Operator;
    public KMPRuntime.UI.TextEditor EdittableWydrKart_Nazwa_Nazwa;
    /// <summary>
    /// From this field on, each editor mirrors the Tak_Nie_P_String of the tableWydrKart member
    /// that carries the same middle name. The one exception is the Konstr editor, which reads the
    /// member Konstr_.
    /// </summary>
    public KMPRuntime.UI.TextEditor EdittableWydrKart_CzyDomyslny_Tak_Nie_P;
    public KMPRuntime.UI.TextEditor EdittableWydrKart_OpisKart_Tak_Nie_P;
    public KMPRuntime.UI.TextEditor EdittableWydrKart_Wymiar_Tak_Nie_P;
    public KMPRuntime.UI.TextEditor EdittableWydrKart_Konstr_Tak_Nie_P;
    public KMPRuntime.UI.TextEditor EdittableWydrKart_Wyposaz_Tak_Nie_P;
    public KMPRuntime.UI.TextEditor EdittableWydrKart_Inwentaryzacja_Tak_Nie_P;
    public KMPRuntime.UI.TextEditor EdittableWydrKart_Powierzchnia_Tak_Nie_P;
    public KMPRuntime.UI.TextEditor EdittableWydrKart_Kubatura_Tak_Nie_P;
    public KMPRuntime.UI.TextEditor EdittableWydrKart_Pojemnosc_Tak_Nie_P;
    public KMPRuntime.UI.TextEditor EdittableWydrKart_NazwaZakladu_Tak_Nie_P;
    public KMPRuntime.UI.TextEditor EdittableWydrKart_NazwaStankosz_Tak_Nie_P;
    public KMPRuntime.UI.TextEditor EdittableWydrKart_NazwaMatOdp_Tak_Nie_P;
    public KMPRuntime.UI.TextEditor EdittableWydrKart_Dostawca_Tak_Nie_P;
    public KMPRuntime.UI.TextEditor EdittableWydrKart_RodzMaj_Tak_Nie_P;
    public KMPRuntime.UI.TextEditor EdittableWydrKart_GospWyk_Tak_Nie_P;
    public KMPRuntime.UI.TextEditor EdittableWydrKart_Typ_Tak_Nie_P;
    public KMPRuntime.UI.TextEditor EdittableWydrKart_RodzajIGrupaWNP_Tak_Nie_P;
    public KMPRuntime.UI.TextEditor EdittableWydrKart_Sezonowosc_Tak_Nie_P;
    public KMPRuntime.UI.TextEditor EdittableWydrKart_IloscKontMPK_Tak_Nie_P;
    public KMPRuntime.UI.TextEditor EdittableWydrKart_DataZakupu_Tak_Nie_P;
    public KMPRuntime.UI.TextEditor EdittableWydrKart_DataPrzychodu_Tak_Nie_P;
    public KMPRuntime.UI.TextEditor EdittableWydrKart_DataRozchodu_Tak_Nie_P;
    public KMPRuntime.UI.TextEditor EdittableWydrKart_DataPrzyjDoEkspl_Tak_Nie_P;
    public KMPRuntime.UI.TextEditor EdittableWydrKart_DataInwent_Tak_Nie_P;
    public KMPRuntime.UI.TextEditor EdittableWydrKart_DataPrzeceny_Tak_Nie_P;
    public KMPRuntime.UI.TextEditor EdittableWydrKart_WartosciIUmorzenia_Tak_Nie_P;
    public KMPRuntime.UI.TextEditor EdittableWydrKart_OdpisyFaktOgolne_Tak_Nie_P;
    public KMPRuntime.UI.TextEditor EdittableWydrKart_OdpisyFaktMies_Tak_Nie_P;
    public KMPRuntime.UI.TextEditor EdittableWydrKart_ParametryOdp_Tak_Nie_P;
    public KMPRuntime.UI.TextEditor EdittableWydrKart_PotencStawki_Tak_Nie_P;
    public KMPRuntime.UI.TextEditor EdittableWydrKart_DekretKontMPK_Tak_Nie_P;
    public KMPRuntime.UI.TextEditor EdittableWydrKart_CzSklad_Tak_Nie_P;
    public KMPRuntime.UI.TextEditor EdittableWydrKart_OpisCzSklad_Tak_Nie_P;
    public KMPRuntime.UI.TextEditor EdittableWydrKart_DatyCzSklad_Tak_Nie_P;
    public KMPRuntime.UI.TextEditor EdittableWydrKart_DokumentyArch_Tak_Nie_P;
    public KMPRuntime.UI.TextEditor EdittableWydrKart_DokumRokuUb_Tak_Nie_P;
    public KMPRuntime.UI.TextEditor EdittableWydrKart_DokumRokuBiez_Tak_Nie_P;
    public KMPRuntime.UI.TextEditor EdittableWydrKart_Notatnik_Tak_Nie_P;
    public KMPRuntime.UI.TextEditor EdittableWydrKart_OpisPojazdu_Tak_Nie_P;
    public KMPRuntime.UI.TextEditor EdittableWydrKart_OpisUbezp_Tak_Nie_P;

    /// <summary>
    /// Frame of the row: borderLabelTop, borderLabelBottom and borderLabel87 through
    /// borderLabel129, 45 labels in all. SelectRow sets each of them one by one in both branches,
    /// so a label added here has to be added to both lists, or it keeps whatever style it had last.
    /// </summary>
    Label borderLabelTop;
    Label borderLabelBottom;
    Label borderLabel87;
    Label borderLabel88;
    Label borderLabel89;
    Label borderLabel90;
    Label borderLabel91;
    Label borderLabel92;
    Label borderLabel93;
    Label borderLabel94;
    Label borderLabel95;
    Label borderLabel96;
    Label borderLabel97;
    Label borderLabel98;
    Label borderLabel99;
    Label borderLabel100;
    Label borderLabel101;
    Label borderLabel102;
    Label borderLabel103;
    Label borderLabel104;
    Label borderLabel105;
    Label borderLabel106;
    Label borderLabel107;
    Label borderLabel108;
    Label borderLabel109;
    Label borderLabel110;
    Label borderLabel111;
    Label borderLabel112;
    Label borderLabel113;
    Label borderLabel114;
    Label borderLabel115;
    Label borderLabel116;
    Label borderLabel117;
    Label borderLabel118;
    Label borderLabel119;
    Label borderLabel120;
    Label borderLabel121;
    Label borderLabel122;
    Label borderLabel123;
    Label borderLabel124;
    Label borderLabel125;
    Label borderLabel126;
    Label borderLabel127;
    Label borderLabel128;
    Label borderLabel129;

    /// <summary>
    /// Only builds the child controls. RowNumber stays 0 and Table stays null, so the creating code
    /// must set both before the row is shown or given focus.
    /// </summary>
    public Browse_WydrKartTableRow() {
      InitializeComponent();
    }

    /// <summary>
    /// Virtual, so a derived row can supply its table another way. The setter stores the value as
    /// given, null included, without checking it.
    /// </summary>
    public virtual Browse_WydrKartTable Table {
      get {
        return parentTable;
      }
      set {
        parentTable = value;
      }
    }
    /// <summary>
    /// Resolved through Table on every access rather than cached, so it always follows the table
    /// currently assigned. It throws if Table is null.
    /// </summary>
    Browse_WydrKart parentTask {
      get {
        return Table.parentTask;
      }
    }

    /// <summary>
    /// Runs when focus enters the row or one of its children. The record is initialized for this
    /// row only while the table's dbInit flag is false and the task window holds focus; an Enter
    /// that arrives while focus is outside the task does nothing. RowNumber here is the field, not
    /// any value passed to InitializeData.
    /// </summary>
    private void Browse_WydrKartTableRow_Enter(object sender, EventArgs e) {
      if (!Table.dbInit && parentTask.ContainsFocus)
        Table.TaskRecordInitialize(RowNumber);
    }

    /// <summary>
    /// A click on any frame label hands focus to the row control itself rather than leaving it on a
    /// label, so the rest of the focus handling treats the click like entering the row.
    /// </summary>
    private void borderLabel_Click(object sender, EventArgs e) {
      Runtime.Focus(this);
    }

    /// <summary>
    /// Table.DataInitialize decides the outcome. On true, every editor gets its read-only state and
    /// then its text, and the row is shown. On false, the row is hidden and the editors are not
    /// cleared. For example, a row filled earlier and then rejected keeps its old text while it is
    /// hidden, and that text is overwritten on the next successful call.
    /// </summary>
    public virtual void InitializeData(int RowNumber) {
      if (Table.DataInitialize(RowNumber)) {
        // The read-only flag follows the task's select mode. When IsSelectMode is true, every
        // editor in the row refuses edits; otherwise all are editable. The flag is read again for
        // each editor, so every editor sees the same current mode.
        EdittableWydrKart_Operator_Operator.ReadOnly = parentTask.executionControl.IsSelectMode;
        // Values are read only after DataInitialize has returned true, so they come from whatever
        // state that call left in tableWydrKart. Reading them before the call would show the
        // record the table held previously.
        string Value_EdittableWydrKart_Operator_Operator = Table.tableWydrKart.Operator.Operator;
        // Each editor gets the same two steps in turn: set ReadOnly from the mode, then set the
        // text from the record. A new field needs a new editor field, this pair of steps, and the
        // matching member read from tableWydrKart.
        EdittableWydrKart_Operator_Operator.SetTextIfDifferent(Value_EdittableWydrKart_Operator_Operator);

        EdittableWydrKart_SymbolWydr_Operator.ReadOnly = parentTask.executionControl.IsSelectMode;
        string Value_EdittableWydrKart_SymbolWydr_Operator = Table.tableWydrKart.SymbolWydr.Operator;
        EdittableWydrKart_SymbolWydr_Operator.SetTextIfDifferent(Value_EdittableWydrKart_SymbolWydr_Operator);

        EdittableWydrKart_Nazwa_Nazwa.ReadOnly = parentTask.executionControl.IsSelectMode;
        string Value_EdittableWydrKart_Nazwa_Nazwa = Table.tableWydrKart.Nazwa.Nazwa;
        EdittableWydrKart_Nazwa_Nazwa.SetTextIfDifferent(Value_EdittableWydrKart_Nazwa_Nazwa);

        // From here on the text comes from Tak_Nie_P_String rather than from a plain string
        // member. The editor therefore shows that member's string form, not its raw value.
        EdittableWydrKart_CzyDomyslny_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
        string Value_EdittableWydrKart_CzyDomyslny_Tak_Nie_P = Table.tableWydrKart.CzyDomyslny.Tak_Nie_P_String;
        EdittableWydrKart_CzyDomyslny_Tak_Nie_P.SetTextIfDifferent(Value_EdittableWydrKart_CzyDomyslny_Tak_Nie_P);

        EdittableWydrKart_OpisKart_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
        string Value_EdittableWydrKart_OpisKart_Tak_Nie_P = Table.tableWydrKart.OpisKart.Tak_Nie_P_String;
        EdittableWydrKart_OpisKart_Tak_Nie_P.SetTextIfDifferent(Value_EdittableWydrKart_OpisKart_Tak_Nie_P);

        EdittableWydrKart_Wymiar_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
        string Value_EdittableWydrKart_Wymiar_Tak_Nie_P = Table.tableWydrKart.Wymiar.Tak_Nie_P_String;
        EdittableWydrKart_Wymiar_Tak_Nie_P.SetTextIfDifferent(Value_EdittableWydrKart_Wymiar_Tak_Nie_P);

        EdittableWydrKart_Konstr_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
        // The record member is named Konstr_ with a trailing underscore, unlike the editor field.
        // Any rename has to keep the two matched by hand.
        string Value_EdittableWydrKart_Konstr_Tak_Nie_P = Table.tableWydrKart.Konstr_.Tak_Nie_P_String;
        EdittableWydrKart_Konstr_Tak_Nie_P.SetTextIfDifferent(Value_EdittableWydrKart_Konstr_Tak_Nie_P);

        EdittableWydrKart_Wyposaz_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
        string Value_EdittableWydrKart_Wyposaz_Tak_Nie_P = Table.tableWydrKart.Wyposaz.Tak_Nie_P_String;
        EdittableWydrKart_Wyposaz_Tak_Nie_P.SetTextIfDifferent(Value_EdittableWydrKart_Wyposaz_Tak_Nie_P);

        EdittableWydrKart_Inwentaryzacja_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
        string Value_EdittableWydrKart_Inwentaryzacja_Tak_Nie_P = Table.tableWydrKart.Inwentaryzacja.Tak_Nie_P_String;
        EdittableWydrKart_Inwentaryzacja_Tak_Nie_P.SetTextIfDifferent(Value_EdittableWydrKart_Inwentaryzacja_Tak_Nie_P);

        EdittableWydrKart_Powierzchnia_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
        string Value_EdittableWydrKart_Powierzchnia_Tak_Nie_P = Table.tableWydrKart.Powierzchnia.Tak_Nie_P_String;
        EdittableWydrKart_Powierzchnia_Tak_Nie_P.SetTextIfDifferent(Value_EdittableWydrKart_Powierzchnia_Tak_Nie_P);

        EdittableWydrKart_Kubatura_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
        string Value_EdittableWydrKart_Kubatura_Tak_Nie_P = Table.tableWydrKart.Kubatura.Tak_Nie_P_String;
        EdittableWydrKart_Kubatura_Tak_Nie_P.SetTextIfDifferent(Value_EdittableWydrKart_Kubatura_Tak_Nie_P);

        EdittableWydrKart_Pojemnosc_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
        string Value_EdittableWydrKart_Pojemnosc_Tak_Nie_P = Table.tableWydrKart.Pojemnosc.Tak_Nie_P_String;
        EdittableWydrKart_Pojemnosc_Tak_Nie_P.SetTextIfDifferent(Value_EdittableWydrKart_Pojemnosc_Tak_Nie_P);

        EdittableWydrKart_NazwaZakladu_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
        string Value_EdittableWydrKart_NazwaZakladu_Tak_Nie_P = Table.tableWydrKart.NazwaZakladu.Tak_Nie_P_String;
        EdittableWydrKart_NazwaZakladu_Tak_Nie_P.SetTextIfDifferent(Value_EdittableWydrKart_NazwaZakladu_Tak_Nie_P);

        EdittableWydrKart_NazwaStankosz_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
        string Value_EdittableWydrKart_NazwaStankosz_Tak_Nie_P = Table.tableWydrKart.NazwaStankosz.Tak_Nie_P_String;
        EdittableWydrKart_NazwaStankosz_Tak_Nie_P.SetTextIfDifferent(Value_EdittableWydrKart_NazwaStankosz_Tak_Nie_P);

        EdittableWydrKart_NazwaMatOdp_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
        string Value_EdittableWydrKart_NazwaMatOdp_Tak_Nie_P = Table.tableWydrKart.NazwaMatOdp.Tak_Nie_P_String;
        EdittableWydrKart_NazwaMatOdp_Tak_Nie_P.SetTextIfDifferent(Value_EdittableWydrKart_NazwaMatOdp_Tak_Nie_P);

        EdittableWydrKart_Dostawca_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
        string Value_EdittableWydrKart_Dostawca_Tak_Nie_P = Table.tableWydrKart.Dostawca.Tak_Nie_P_String;
        EdittableWydrKart_Dostawca_Tak_Nie_P.SetTextIfDifferent(Value_EdittableWydrKart_Dostawca_Tak_Nie_P);

        EdittableWydrKart_RodzMaj_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
        string Value_EdittableWydrKart_RodzMaj_Tak_Nie_P = Table.tableWydrKart.RodzMaj.Tak_Nie_P_String;
        EdittableWydrKart_RodzMaj_Tak_Nie_P.SetTextIfDifferent(Value_EdittableWydrKart_RodzMaj_Tak_Nie_P);

        EdittableWydrKart_GospWyk_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
        string Value_EdittableWydrKart_GospWyk_Tak_Nie_P = Table.tableWydrKart.GospWyk.Tak_Nie_P_String;
        EdittableWydrKart_GospWyk_Tak_Nie_P.SetTextIfDifferent(Value_EdittableWydrKart_GospWyk_Tak_Nie_P);

        EdittableWydrKart_Typ_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
        string Value_EdittableWydrKart_Typ_Tak_Nie_P = Table.tableWydrKart.Typ.Tak_Nie_P_String;
        EdittableWydrKart_Typ_Tak_Nie_P.SetTextIfDifferent(Value_EdittableWydrKart_Typ_Tak_Nie_P);

        EdittableWydrKart_RodzajIGrupaWNP_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
        string Value_EdittableWydrKart_RodzajIGrupaWNP_Tak_Nie_P = Table.tableWydrKart.RodzajIGrupaWNP.Tak_Nie_P_String;
        EdittableWydrKart_RodzajIGrupaWNP_Tak_Nie_P.SetTextIfDifferent(Value_EdittableWydrKart_RodzajIGrupaWNP_Tak_Nie_P);

        EdittableWydrKart_Sezonowosc_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
        string Value_EdittableWydrKart_Sezonowosc_Tak_Nie_P = Table.tableWydrKart.Sezonowosc.Tak_Nie_P_String;
        EdittableWydrKart_Sezonowosc_Tak_Nie_P.SetTextIfDifferent(Value_EdittableWydrKart_Sezonowosc_Tak_Nie_P);

        EdittableWydrKart_IloscKontMPK_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
        string Value_EdittableWydrKart_IloscKontMPK_Tak_Nie_P = Table.tableWydrKart.IloscKontMPK.Tak_Nie_P_String;
        EdittableWydrKart_IloscKontMPK_Tak_Nie_P.SetTextIfDifferent(Value_EdittableWydrKart_IloscKontMPK_Tak_Nie_P);

        EdittableWydrKart_DataZakupu_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
        string Value_EdittableWydrKart_DataZakupu_Tak_Nie_P = Table.tableWydrKart.DataZakupu.Tak_Nie_P_String;
        EdittableWydrKart_DataZakupu_Tak_Nie_P.SetTextIfDifferent(Value_EdittableWydrKart_DataZakupu_Tak_Nie_P);

        EdittableWydrKart_DataPrzychodu_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
        string Value_EdittableWydrKart_DataPrzychodu_Tak_Nie_P = Table.tableWydrKart.DataPrzychodu.Tak_Nie_P_String;
        EdittableWydrKart_DataPrzychodu_Tak_Nie_P.SetTextIfDifferent(Value_EdittableWydrKart_DataPrzychodu_Tak_Nie_P);

        EdittableWydrKart_DataRozchodu_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
        string Value_EdittableWydrKart_DataRozchodu_Tak_Nie_P = Table.tableWydrKart.DataRozchodu.Tak_Nie_P_String;
        EdittableWydrKart_DataRozchodu_Tak_Nie_P.SetTextIfDifferent(Value_EdittableWydrKart_DataRozchodu_Tak_Nie_P);

        EdittableWydrKart_DataPrzyjDoEkspl_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
        string Value_EdittableWydrKart_DataPrzyjDoEkspl_Tak_Nie_P = Table.tableWydrKart.DataPrzyjDoEkspl.Tak_Nie_P_String;
        EdittableWydrKart_DataPrzyjDoEkspl_Tak_Nie_P.SetTextIfDifferent(Value_EdittableWydrKart_DataPrzyjDoEkspl_Tak_Nie_P);

        EdittableWydrKart_DataInwent_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
        string Value_EdittableWydrKart_DataInwent_Tak_Nie_P = Table.tableWydrKart.DataInwent.Tak_Nie_P_String;
        EdittableWydrKart_DataInwent_Tak_Nie_P.SetTextIfDifferent(Value_EdittableWydrKart_DataInwent_Tak_Nie_P);

        EdittableWydrKart_DataPrzeceny_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
        string Value_EdittableWydrKart_DataPrzeceny_Tak_Nie_P = Table.tableWydrKart.DataPrzeceny.Tak_Nie_P_String;
        EdittableWydrKart_DataPrzeceny_Tak_Nie_P.SetTextIfDifferent(Value_EdittableWydrKart_DataPrzeceny_Tak_Nie_P);

        EdittableWydrKart_WartosciIUmorzenia_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
        string Value_EdittableWydrKart_WartosciIUmorzenia_Tak_Nie_P = Table.tableWydrKart.WartosciIUmorzenia.Tak_Nie_P_String;
        EdittableWydrKart_WartosciIUmorzenia_Tak_Nie_P.SetTextIfDifferent(Value_EdittableWydrKart_WartosciIUmorzenia_Tak_Nie_P);

        EdittableWydrKart_OdpisyFaktOgolne_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
        string Value_EdittableWydrKart_OdpisyFaktOgolne_Tak_Nie_P = Table.tableWydrKart.OdpisyFaktOgolne.Tak_Nie_P_String;
        EdittableWydrKart_OdpisyFaktOgolne_Tak_Nie_P.SetTextIfDifferent(Value_EdittableWydrKart_OdpisyFaktOgolne_Tak_Nie_P);

        EdittableWydrKart_OdpisyFaktMies_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
        string Value_EdittableWydrKart_OdpisyFaktMies_Tak_Nie_P = Table.tableWydrKart.OdpisyFaktMies.Tak_Nie_P_String;
        EdittableWydrKart_OdpisyFaktMies_Tak_Nie_P.SetTextIfDifferent(Value_EdittableWydrKart_OdpisyFaktMies_Tak_Nie_P);

        EdittableWydrKart_ParametryOdp_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
        string Value_EdittableWydrKart_ParametryOdp_Tak_Nie_P = Table.tableWydrKart.ParametryOdp.Tak_Nie_P_String;
        EdittableWydrKart_ParametryOdp_Tak_Nie_P.SetTextIfDifferent(Value_EdittableWydrKart_ParametryOdp_Tak_Nie_P);

        EdittableWydrKart_PotencStawki_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
        string Value_EdittableWydrKart_PotencStawki_Tak_Nie_P = Table.tableWydrKart.PotencStawki.Tak_Nie_P_String;
        EdittableWydrKart_PotencStawki_Tak_Nie_P.SetTextIfDifferent(Value_EdittableWydrKart_PotencStawki_Tak_Nie_P);

        EdittableWydrKart_DekretKontMPK_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
        string Value_EdittableWydrKart_DekretKontMPK_Tak_Nie_P = Table.tableWydrKart.DekretKontMPK.Tak_Nie_P_String;
        EdittableWydrKart_DekretKontMPK_Tak_Nie_P.SetTextIfDifferent(Value_EdittableWydrKart_DekretKontMPK_Tak_Nie_P);

        EdittableWydrKart_CzSklad_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
        string Value_EdittableWydrKart_CzSklad_Tak_Nie_P = Table.tableWydrKart.CzSklad.Tak_Nie_P_String;
        EdittableWydrKart_CzSklad_Tak_Nie_P.SetTextIfDifferent(Value_EdittableWydrKart_CzSklad_Tak_Nie_P);

        EdittableWydrKart_OpisCzSklad_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
        string Value_EdittableWydrKart_OpisCzSklad_Tak_Nie_P = Table.tableWydrKart.OpisCzSklad.Tak_Nie_P_String;
        EdittableWydrKart_OpisCzSklad_Tak_Nie_P.SetTextIfDifferent(Value_EdittableWydrKart_OpisCzSklad_Tak_Nie_P);

        EdittableWydrKart_DatyCzSklad_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
        string Value_EdittableWydrKart_DatyCzSklad_Tak_Nie_P = Table.tableWydrKart.DatyCzSklad.Tak_Nie_P_String;
        EdittableWydrKart_DatyCzSklad_Tak_Nie_P.SetTextIfDifferent(Value_EdittableWydrKart_DatyCzSklad_Tak_Nie_P);

        EdittableWydrKart_DokumentyArch_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
        string Value_EdittableWydrKart_DokumentyArch_Tak_Nie_P = Table.tableWydrKart.DokumentyArch.Tak_Nie_P_String;
        EdittableWydrKart_DokumentyArch_Tak_Nie_P.SetTextIfDifferent(Value_EdittableWydrKart_DokumentyArch_Tak_Nie_P);

        EdittableWydrKart_DokumRokuUb_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
        string Value_EdittableWydrKart_DokumRokuUb_Tak_Nie_P = Table.tableWydrKart.DokumRokuUb.Tak_Nie_P_String;
        EdittableWydrKart_DokumRokuUb_Tak_Nie_P.SetTextIfDifferent(Value_EdittableWydrKart_DokumRokuUb_Tak_Nie_P);

        EdittableWydrKart_DokumRokuBiez_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
        string Value_EdittableWydrKart_DokumRokuBiez_Tak_Nie_P = Table.tableWydrKart.DokumRokuBiez.Tak_Nie_P_String;
        EdittableWydrKart_DokumRokuBiez_Tak_Nie_P.SetTextIfDifferent(Value_EdittableWydrKart_DokumRokuBiez_Tak_Nie_P);

        EdittableWydrKart_Notatnik_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
        string Value_EdittableWydrKart_Notatnik_Tak_Nie_P = Table.tableWydrKart.Notatnik.Tak_Nie_P_String;
        EdittableWydrKart_Notatnik_Tak_Nie_P.SetTextIfDifferent(Value_EdittableWydrKart_Notatnik_Tak_Nie_P);

        EdittableWydrKart_OpisPojazdu_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
        string Value_EdittableWydrKart_OpisPojazdu_Tak_Nie_P = Table.tableWydrKart.OpisPojazdu.Tak_Nie_P_String;
        EdittableWydrKart_OpisPojazdu_Tak_Nie_P.SetTextIfDifferent(Value_EdittableWydrKart_OpisPojazdu_Tak_Nie_P);

        EdittableWydrKart_OpisUbezp_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
        string Value_EdittableWydrKart_OpisUbezp_Tak_Nie_P = Table.tableWydrKart.OpisUbezp.Tak_Nie_P_String;
        EdittableWydrKart_OpisUbezp_Tak_Nie_P.SetTextIfDifferent(Value_EdittableWydrKart_OpisUbezp_Tak_Nie_P);

        // The row becomes visible only after all 43 editors hold the new values, so it is not
        // shown half filled.
        Visible = true;
      } else {
        // Reached whenever DataInitialize returns false. The row disappears but keeps its controls
        // and their old contents.
        Visible = false;
      }
    }

    /// <summary>
    /// Draws the row as selected (FixedSingle borders) or unselected (Fixed3D borders). Focus moves
    /// here only on selection and only while the task holds focus, so selecting a row while the
    /// user works elsewhere does not pull focus into it. The border change is applied in both cases
    /// either way.
    /// </summary>
    public virtual void SelectRow(bool selected) {
      if (selected) {
        // Visible is set before focusing because a hidden Windows Forms control cannot take focus.
        // This path can also bring back a row that InitializeData hid.
        if (parentTask.ContainsFocus) {
          Visible = true;
          Runtime.Focus(this);
        }
        // Applied whether or not focus moved, so the selected look tracks the selection flag even
        // when the task is not focused.
        borderLabelTop.BorderStyle = BorderStyle.FixedSingle;
        borderLabelBottom.BorderStyle = BorderStyle.FixedSingle;
        borderLabel87.BorderStyle = BorderStyle.FixedSingle;
        borderLabel88.BorderStyle = BorderStyle.FixedSingle;
        borderLabel89.BorderStyle = BorderStyle.FixedSingle;
        borderLabel90.BorderStyle = BorderStyle.FixedSingle;
        borderLabel91.BorderStyle = BorderStyle.FixedSingle;
        borderLabel92.BorderStyle = BorderStyle.FixedSingle;
        borderLabel93.BorderStyle = BorderStyle.FixedSingle;
        borderLabel94.BorderStyle = BorderStyle.FixedSingle;
        borderLabel95.BorderStyle = BorderStyle.FixedSingle;
        borderLabel96.BorderStyle = BorderStyle.FixedSingle;
        borderLabel97.BorderStyle = BorderStyle.FixedSingle;
        borderLabel98.BorderStyle = BorderStyle.FixedSingle;
        borderLabel99.BorderStyle = BorderStyle.FixedSingle;
        borderLabel100.BorderStyle = BorderStyle.FixedSingle;
        borderLabel101.BorderStyle = BorderStyle.FixedSingle;
        borderLabel102.BorderStyle = BorderStyle.FixedSingle;
        borderLabel103.BorderStyle = BorderStyle.FixedSingle;
        borderLabel104.BorderStyle = BorderStyle.FixedSingle;
        borderLabel105.BorderStyle = BorderStyle.FixedSingle;
        borderLabel106.BorderStyle = BorderStyle.FixedSingle;
        borderLabel107.BorderStyle = BorderStyle.FixedSingle;
        borderLabel108.BorderStyle = BorderStyle.FixedSingle;
        borderLabel109.BorderStyle = BorderStyle.FixedSingle;
        borderLabel110.BorderStyle = BorderStyle.FixedSingle;
        borderLabel111.BorderStyle = BorderStyle.FixedSingle;
        borderLabel112.BorderStyle = BorderStyle.FixedSingle;
        borderLabel113.BorderStyle = BorderStyle.FixedSingle;
        borderLabel114.BorderStyle = BorderStyle.FixedSingle;
        borderLabel115.BorderStyle = BorderStyle.FixedSingle;
        borderLabel116.BorderStyle = BorderStyle.FixedSingle;
        borderLabel117.BorderStyle = BorderStyle.FixedSingle;
        borderLabel118.BorderStyle = BorderStyle.FixedSingle;
        borderLabel119.BorderStyle = BorderStyle.FixedSingle;
        borderLabel120.BorderStyle = BorderStyle.FixedSingle;
        borderLabel121.BorderStyle = BorderStyle.FixedSingle;
        borderLabel122.BorderStyle = BorderStyle.FixedSingle;
        borderLabel123.BorderStyle = BorderStyle.FixedSingle;
        borderLabel124.BorderStyle = BorderStyle.FixedSingle;
        borderLabel125.BorderStyle = BorderStyle.FixedSingle;
        borderLabel126.BorderStyle = BorderStyle.FixedSingle;
        borderLabel127.BorderStyle = BorderStyle.FixedSingle;
        borderLabel128.BorderStyle = BorderStyle.FixedSingle;
        borderLabel129.BorderStyle = BorderStyle.FixedSingle;
      } else {
        // Deselecting only restores the 3D borders. It neither changes visibility nor moves focus,
        // so a row deselected while hidden stays hidden.
        borderLabelTop.BorderStyle = BorderStyle.Fixed3D;
        borderLabelBottom.BorderStyle = BorderStyle.Fixed3D;
        borderLabel87.BorderStyle = BorderStyle.Fixed3D;
        borderLabel88.BorderStyle = BorderStyle.Fixed3D;
        borderLabel89.BorderStyle = BorderStyle.Fixed3D;
        borderLabel90.BorderStyle = BorderStyle.Fixed3D;
        borderLabel91.BorderStyle = BorderStyle.Fixed3D;
        borderLabel92.BorderStyle = BorderStyle.Fixed3D;
        borderLabel93.BorderStyle = BorderStyle.Fixed3D;
        borderLabel94.BorderStyle = BorderStyle.Fixed3D;
        borderLabel95.BorderStyle = BorderStyle.Fixed3D;
        borderLabel96.BorderStyle = BorderStyle.Fixed3D;
        borderLabel97.BorderStyle = BorderStyle.Fixed3D;
        borderLabel98.BorderStyle = BorderStyle.Fixed3D;
        borderLabel99.BorderStyle = BorderStyle.Fixed3D;
        borderLabel100.BorderStyle = BorderStyle.Fixed3D;
        borderLabel101.BorderStyle = BorderStyle.Fixed3D;
        borderLabel102.BorderStyle = BorderStyle.Fixed3D;
        borderLabel103.BorderStyle = BorderStyle.Fixed3D;
        borderLabel104.BorderStyle = BorderStyle.Fixed3D;
        borderLabel105.BorderStyle = BorderStyle.Fixed3D;
        borderLabel106.BorderStyle = BorderStyle.Fixed3D;
        borderLabel107.BorderStyle = BorderStyle.Fixed3D;
        borderLabel108.BorderStyle = BorderStyle.Fixed3D;
        borderLabel109.BorderStyle = BorderStyle.Fixed3D;
        borderLabel110.BorderStyle = BorderStyle.Fixed3D;
        borderLabel111.BorderStyle = BorderStyle.Fixed3D;
        borderLabel112.BorderStyle = BorderStyle.Fixed3D;
        borderLabel113.BorderStyle = BorderStyle.Fixed3D;
        borderLabel114.BorderStyle = BorderStyle.Fixed3D;
        borderLabel115.BorderStyle = BorderStyle.Fixed3D;
        borderLabel116.BorderStyle = BorderStyle.Fixed3D;
        borderLabel117.BorderStyle = BorderStyle.Fixed3D;
        borderLabel118.BorderStyle = BorderStyle.Fixed3D;
        borderLabel119.BorderStyle = BorderStyle.Fixed3D;
        borderLabel120.BorderStyle = BorderStyle.Fixed3D;
        borderLabel121.BorderStyle = BorderStyle.Fixed3D;
        borderLabel122.BorderStyle = BorderStyle.Fixed3D;
        borderLabel123.BorderStyle = BorderStyle.Fixed3D;
        borderLabel124.BorderStyle = BorderStyle.Fixed3D;
        borderLabel125.BorderStyle = BorderStyle.Fixed3D;
        borderLabel126.BorderStyle = BorderStyle.Fixed3D;
        borderLabel127.BorderStyle = BorderStyle.Fixed3D;
        borderLabel128.BorderStyle = BorderStyle.Fixed3D;
        borderLabel129.BorderStyle = BorderStyle.Fixed3D;
      }
    }

    /// <summary>
    /// Casts sender rather than naming the first editor, so the same handler works for whichever
    /// control it is attached to. A sender that is not a Control throws InvalidCastException. The
    /// current control is recorded before HasControlChanged is asked, so the check sees the control
    /// just entered. When it reports a change, the status message is cleared to an empty string;
    /// re-entering the same control leaves the message as it is.
    /// </summary>
    private void EdittableWydrKart_Operator_Operator_Enter(object sender, EventArgs e) {
      parentTask.executionControl.CurrentControl = (Control)sender;
      if (parentTask.executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
    }
  }
}
