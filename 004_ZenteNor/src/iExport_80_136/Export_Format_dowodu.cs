/*
 * Exports the rows of the RalsaDex TableFormat_dowodu table into a text output. Run creates the
 * ExecutionControl, the TextOutputEngine aimed at the parent's trimmed P_Sciezka and the report
 * object, then shows the form as a dialog. InitializeForm, handed to the ExecutionControl as its
 * form-init method, opens the table and walks it row by row: RowLoadData copies each row into the
 * shared tableFormat_dowodu fields, and RowFinalize appends those fields, each passed through
 * Language.Str with a picture string, to the output. Terminate can be reached from the end of the
 * loop, from close keys or from OnClosed; it does its work once, appends any pending record, calls
 * Generate and releases the form's state. Field update events are wired to BindControls, which
 * refreshes the one read-only counter display, and keystrokes from ProcessCmdKey and KeyDown go
 * into a shared key buffer that ProcessKeys drains.
 */
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using KMPRuntime.UI;
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using RalsaDex;
using ZenteNor.Main_Program;
namespace ZenteNor.iExport_80_136 {
 public class Export_Format_dowodu : Form  {
  /// <summary>
  /// Holds the values of the row currently loaded. DataInitialize fills it, RowFinalize reads it
  /// for output, and InitializeForm calls Insert, Update or Delete on it, so every step works on
  /// this one shared instance.
  /// </summary>
  public RalsaDex.TableFormat_dowodu tableFormat_dowodu = new RalsaDex.TableFormat_dowodu();
  /// <summary>
  /// Created only in Run, and nearly every method dereferences it, so Run must come before any row,
  /// key or close handling. BindControls is the only method here that checks it for null.
  /// </summary>
  public ExecutionControl executionControl;
  /// <summary>
  /// Built in RegisterFields, which passes it to each column's Register call; it is rebuilt
  /// whenever RegisterFields runs, which means once per constructor.
  /// </summary>
  public FieldStack reflect;
  private Report_Export_Format_dowodu_Export_Format_dowodu textDataExport_Format_dowodu_Export_Format_dowodu;
  /// <summary>
  /// Created in Run and set to null by Terminate once Generate has been called, so any later code
  /// must check it for null before use.
  /// </summary>
  public TextOutputEngine IOExport_Format_dowo;
  /// <summary>
  /// Required by Run, which reads parent.P_Sciezka for the output path, so a form built with the
  /// parameterless constructor needs this field set before Run.
  /// </summary>
  [ParentProgram(false, true)] public iExport_80_136 parent;
  /// <summary>
  /// Stays null when GetSource returns nothing; DataInitialize then reports no row for every row
  /// number, so the load loop ends at once.
  /// </summary>
  public DataEngine DataSourcetableFormat_dowodu;
  private System.ComponentModel.IContainer components;
  public NumberEditor EditEmpty_Name;
  public WideLabel LabelRekord;
  /// <summary>
  /// An off-screen park control. RowInitialize hides it, and ProcessKeys passes it to CanAcceptKeys
  /// when deciding whether buffered keys may be handled.
  /// </summary>
  public CursorParkControl recordInitControl;
  /// <summary>
  /// An off-screen park control whose TabIndex of 47 is the value PerformGUI compares against.
  /// </summary>
  public CursorParkControl recordFinalizeControl;
  /// <summary>
  /// Leaves parent null; use the other constructor or set parent before calling Run.
  /// </summary>
  public Export_Format_dowodu() {
   InitializeComponent();
   RegisterFields();
  }
  /// <summary>
  /// Fields are registered after InitializeComponent, so the controls exist before the FieldStack
  /// is built.
  /// </summary>
  public Export_Format_dowodu(iExport_80_136 parentControl) {
   InitializeComponent();
   parent = parentControl;
   RegisterFields();
  }
  /// <summary>
  /// Subscribes BindControls to the update event of each table column, including the nested
  /// Tak_Nie_P, Data and Obroty members, so any field change refreshes the display. This list must
  /// match UnregisterUpdateHandlers entry for entry. C# events are multicast, so subscribing twice
  /// without unsubscribing makes BindControls run twice per change.
  /// </summary>
  private void RegisterUpdateHandlers() {
   tableFormat_dowodu.eventUpdate_Symbol += BindControls;
   tableFormat_dowodu.eventUpdate_Wzor_formatu += BindControls;
   tableFormat_dowodu.eventUpdate_Cz_1 += BindControls;
   tableFormat_dowodu.eventUpdate_Cz_2 += BindControls;
   tableFormat_dowodu.eventUpdate_Cz_3 += BindControls;
   tableFormat_dowodu.eventUpdate_Cz_4 += BindControls;
   tableFormat_dowodu.eventUpdate_Cz_5 += BindControls;
   tableFormat_dowodu.eventUpdate_Cz_6 += BindControls;
   tableFormat_dowodu.eventUpdate_Cz_7 += BindControls;
   tableFormat_dowodu.eventUpdate_Cz_8 += BindControls;
   tableFormat_dowodu.eventUpdate_Cz_9 += BindControls;
   tableFormat_dowodu.eventUpdate_Cz_10 += BindControls;
   tableFormat_dowodu.eventUpdate_Empty_Name += BindControls;
   tableFormat_dowodu.eventUpdate_Empty_Name_1 += BindControls;
   tableFormat_dowodu.eventUpdate_Empty_Name_2 += BindControls;
   tableFormat_dowodu.eventUpdate_Empty_Name_3 += BindControls;
   tableFormat_dowodu.eventUpdate_Empty_Name_4 += BindControls;
   tableFormat_dowodu.eventUpdate_Empty_Name_5 += BindControls;
   tableFormat_dowodu.eventUpdate_Empty_Name_6 += BindControls;
   tableFormat_dowodu.eventUpdate_Empty_Name_7 += BindControls;
   tableFormat_dowodu.eventUpdate_Empty_Name_8 += BindControls;
   tableFormat_dowodu.eventUpdate_Empty_Name_9 += BindControls;
   tableFormat_dowodu.eventUpdate_Empty_Name_10 += BindControls;
   tableFormat_dowodu.eventUpdate_Empty_Name_11 += BindControls;
   tableFormat_dowodu.eventUpdate_Empty_Name_12 += BindControls;
   tableFormat_dowodu.eventUpdate_Empty_Name_13 += BindControls;
   tableFormat_dowodu.eventUpdate_Empty_Name_14 += BindControls;
   tableFormat_dowodu.eventUpdate_Empty_Name_15 += BindControls;
   tableFormat_dowodu.eventUpdate_Empty_Name_16 += BindControls;
   tableFormat_dowodu.eventUpdate_Empty_Name_17 += BindControls;
   tableFormat_dowodu.eventUpdate_Empty_Name_18 += BindControls;
   tableFormat_dowodu.eventUpdate_Empty_Name_19 += BindControls;
   tableFormat_dowodu.Tak_Nie_P.eventUpdate_Tak_Nie_P += BindControls;
   tableFormat_dowodu.Tak_Nie_P_1.eventUpdate_Tak_Nie_P += BindControls;
   tableFormat_dowodu.Tak_Nie_P_2.eventUpdate_Tak_Nie_P += BindControls;
   tableFormat_dowodu.Tak_Nie_P_3.eventUpdate_Tak_Nie_P += BindControls;
   tableFormat_dowodu.Tak_Nie_P_4.eventUpdate_Tak_Nie_P += BindControls;
   tableFormat_dowodu.Empty_Name_20.eventUpdate_Data += BindControls;
   tableFormat_dowodu.Empty_Name_21.eventUpdate_Data += BindControls;
   tableFormat_dowodu.Empty_Name_22.eventUpdate_Data += BindControls;
   tableFormat_dowodu.Empty_Name_23.eventUpdate_Obroty += BindControls;
   tableFormat_dowodu.Empty_Name_24.eventUpdate_Obroty += BindControls;
   tableFormat_dowodu.Empty_Name_25.eventUpdate_Obroty += BindControls;
   tableFormat_dowodu.Empty_Name_26.eventUpdate_Obroty += BindControls;
   tableFormat_dowodu.Empty_Name_27.eventUpdate_Obroty += BindControls;
  }
  /// <summary>
  /// Mirror of RegisterUpdateHandlers. DataInitialize and Terminate call it so that bulk field
  /// writes do not fire one BindControls call per column.
  /// </summary>
  private void UnregisterUpdateHandlers() {
   tableFormat_dowodu.eventUpdate_Symbol -= BindControls;
   tableFormat_dowodu.eventUpdate_Wzor_formatu -= BindControls;
   tableFormat_dowodu.eventUpdate_Cz_1 -= BindControls;
   tableFormat_dowodu.eventUpdate_Cz_2 -= BindControls;
   tableFormat_dowodu.eventUpdate_Cz_3 -= BindControls;
   tableFormat_dowodu.eventUpdate_Cz_4 -= BindControls;
   tableFormat_dowodu.eventUpdate_Cz_5 -= BindControls;
   tableFormat_dowodu.eventUpdate_Cz_6 -= BindControls;
   tableFormat_dowodu.eventUpdate_Cz_7 -= BindControls;
   tableFormat_dowodu.eventUpdate_Cz_8 -= BindControls;
   tableFormat_dowodu.eventUpdate_Cz_9 -= BindControls;
   tableFormat_dowodu.eventUpdate_Cz_10 -= BindControls;
   tableFormat_dowodu.eventUpdate_Empty_Name -= BindControls;
   tableFormat_dowodu.eventUpdate_Empty_Name_1 -= BindControls;
   tableFormat_dowodu.eventUpdate_Empty_Name_2 -= BindControls;
   tableFormat_dowodu.eventUpdate_Empty_Name_3 -= BindControls;
   tableFormat_dowodu.eventUpdate_Empty_Name_4 -= BindControls;
   tableFormat_dowodu.eventUpdate_Empty_Name_5 -= BindControls;
   tableFormat_dowodu.eventUpdate_Empty_Name_6 -= BindControls;
   tableFormat_dowodu.eventUpdate_Empty_Name_7 -= BindControls;
   tableFormat_dowodu.eventUpdate_Empty_Name_8 -= BindControls;
   tableFormat_dowodu.eventUpdate_Empty_Name_9 -= BindControls;
   tableFormat_dowodu.eventUpdate_Empty_Name_10 -= BindControls;
   tableFormat_dowodu.eventUpdate_Empty_Name_11 -= BindControls;
   tableFormat_dowodu.eventUpdate_Empty_Name_12 -= BindControls;
   tableFormat_dowodu.eventUpdate_Empty_Name_13 -= BindControls;
   tableFormat_dowodu.eventUpdate_Empty_Name_14 -= BindControls;
   tableFormat_dowodu.eventUpdate_Empty_Name_15 -= BindControls;
   tableFormat_dowodu.eventUpdate_Empty_Name_16 -= BindControls;
   tableFormat_dowodu.eventUpdate_Empty_Name_17 -= BindControls;
   tableFormat_dowodu.eventUpdate_Empty_Name_18 -= BindControls;
   tableFormat_dowodu.eventUpdate_Empty_Name_19 -= BindControls;
   tableFormat_dowodu.Tak_Nie_P.eventUpdate_Tak_Nie_P -= BindControls;
   tableFormat_dowodu.Tak_Nie_P_1.eventUpdate_Tak_Nie_P -= BindControls;
   tableFormat_dowodu.Tak_Nie_P_2.eventUpdate_Tak_Nie_P -= BindControls;
   tableFormat_dowodu.Tak_Nie_P_3.eventUpdate_Tak_Nie_P -= BindControls;
   tableFormat_dowodu.Tak_Nie_P_4.eventUpdate_Tak_Nie_P -= BindControls;
   tableFormat_dowodu.Empty_Name_20.eventUpdate_Data -= BindControls;
   tableFormat_dowodu.Empty_Name_21.eventUpdate_Data -= BindControls;
   tableFormat_dowodu.Empty_Name_22.eventUpdate_Data -= BindControls;
   tableFormat_dowodu.Empty_Name_23.eventUpdate_Obroty -= BindControls;
   tableFormat_dowodu.Empty_Name_24.eventUpdate_Obroty -= BindControls;
   tableFormat_dowodu.Empty_Name_25.eventUpdate_Obroty -= BindControls;
   tableFormat_dowodu.Empty_Name_26.eventUpdate_Obroty -= BindControls;
   tableFormat_dowodu.Empty_Name_27.eventUpdate_Obroty -= BindControls;
  }
  /// <summary>
  /// Registers every column, in column order, with a new FieldStack bound to this form. A column
  /// added to the table also needs entries in both handler lists, in SetFields, in the read and
  /// reset branches of DataInitialize and in both arrays of RowFinalize.
  /// </summary>
  private void RegisterFields() {
   reflect = new FieldStack(this, false);
   tableFormat_dowodu.RegisterSymbol(reflect);
   tableFormat_dowodu.RegisterWzor_formatu(reflect);
   tableFormat_dowodu.RegisterCz_1(reflect);
   tableFormat_dowodu.RegisterCz_2(reflect);
   tableFormat_dowodu.RegisterCz_3(reflect);
   tableFormat_dowodu.RegisterCz_4(reflect);
   tableFormat_dowodu.RegisterCz_5(reflect);
   tableFormat_dowodu.RegisterCz_6(reflect);
   tableFormat_dowodu.RegisterCz_7(reflect);
   tableFormat_dowodu.RegisterCz_8(reflect);
   tableFormat_dowodu.RegisterCz_9(reflect);
   tableFormat_dowodu.RegisterCz_10(reflect);
   tableFormat_dowodu.RegisterEmpty_Name(reflect);
   tableFormat_dowodu.RegisterEmpty_Name_1(reflect);
   tableFormat_dowodu.RegisterEmpty_Name_2(reflect);
   tableFormat_dowodu.RegisterEmpty_Name_3(reflect);
   tableFormat_dowodu.RegisterEmpty_Name_4(reflect);
   tableFormat_dowodu.RegisterEmpty_Name_5(reflect);
   tableFormat_dowodu.RegisterEmpty_Name_6(reflect);
   tableFormat_dowodu.RegisterEmpty_Name_7(reflect);
   tableFormat_dowodu.RegisterEmpty_Name_8(reflect);
   tableFormat_dowodu.RegisterEmpty_Name_9(reflect);
   tableFormat_dowodu.RegisterEmpty_Name_10(reflect);
   tableFormat_dowodu.RegisterEmpty_Name_11(reflect);
   tableFormat_dowodu.RegisterEmpty_Name_12(reflect);
   tableFormat_dowodu.RegisterEmpty_Name_13(reflect);
   tableFormat_dowodu.RegisterEmpty_Name_14(reflect);
   tableFormat_dowodu.RegisterEmpty_Name_15(reflect);
   tableFormat_dowodu.RegisterEmpty_Name_16(reflect);
   tableFormat_dowodu.RegisterEmpty_Name_17(reflect);
   tableFormat_dowodu.RegisterEmpty_Name_18(reflect);
   tableFormat_dowodu.RegisterEmpty_Name_19(reflect);
   tableFormat_dowodu.RegisterTak_Nie_P(reflect);
   tableFormat_dowodu.RegisterTak_Nie_P_1(reflect);
   tableFormat_dowodu.RegisterTak_Nie_P_2(reflect);
   tableFormat_dowodu.RegisterTak_Nie_P_3(reflect);
   tableFormat_dowodu.RegisterTak_Nie_P_4(reflect);
   tableFormat_dowodu.RegisterEmpty_Name_20(reflect);
   tableFormat_dowodu.RegisterEmpty_Name_21(reflect);
   tableFormat_dowodu.RegisterEmpty_Name_22(reflect);
   tableFormat_dowodu.RegisterEmpty_Name_23(reflect);
   tableFormat_dowodu.RegisterEmpty_Name_24(reflect);
   tableFormat_dowodu.RegisterEmpty_Name_25(reflect);
   tableFormat_dowodu.RegisterEmpty_Name_26(reflect);
   tableFormat_dowodu.RegisterEmpty_Name_27(reflect);
  }
  /// <summary>
  /// Called after each load in RowLoadData, so the values just read count as the row's starting
  /// state rather than as edits.
  /// </summary>
  private void ResetDirty() {
   tableFormat_dowodu.ResetDirty();
  }
  /// <summary>
  /// Factory that builds the form already bound to its parent program.
  /// </summary>
  public static Export_Format_dowodu Provide(iExport_80_136 parentControl) {
   return new Export_Format_dowodu(parentControl);
  }
  /// <summary>
  /// Clears IsActive only once; a second call finds it false and returns.
  /// </summary>
  public virtual void TaskFinalize() {
   if (!executionControl.IsActive) return;
   executionControl.IsActive = false;
  }
  /// <summary>
  /// Clearing FinalizeRecord arms RowFinalize, so the row now being started is appended exactly
  /// once. Buffered keys are then drained.
  /// </summary>
  public virtual void RowInitialize() {
   recordInitControl.Visible = false;
   executionControl.FinalizeRecord = false;
   ProcessKeys(true);
  }
  public virtual void RowContent() {
   ProcessKeys(true);
  }
  /// <summary>
  /// FinalizeRecord guards against a double append. RowFinalize is called from the loop and from
  /// Terminate, and for each armed row only the first call writes. The record type is passed to
  /// Append with two arrays built the same way and an empty third array, all in the same column
  /// order as SetFields after id_num.
  /// </summary>
  public virtual void RowFinalize() {
   if (executionControl.FinalizeRecord) return;
   executionControl.FinalizeRecord = true;
   IOExport_Format_dowo.Append(typeof(Report_Export_Format_dowodu_Export_Format_dowodu), new object[] {
    Language.Str(tableFormat_dowodu.Symbol, "XXXXXX"),
    Language.Str(tableFormat_dowodu.Wzor_formatu, "UUUUUUUUUU"),
    Language.Str(tableFormat_dowodu.Cz_1, "N#####"),
    Language.Str(tableFormat_dowodu.Cz_2, "N#####"),
    Language.Str(tableFormat_dowodu.Cz_3, "N#####"),
    Language.Str(tableFormat_dowodu.Cz_4, "N#####"),
    Language.Str(tableFormat_dowodu.Cz_5, "N#####"),
    Language.Str(tableFormat_dowodu.Cz_6, "N#####"),
    Language.Str(tableFormat_dowodu.Cz_7, "N#####"),
    Language.Str(tableFormat_dowodu.Cz_8, "N#####"),
    Language.Str(tableFormat_dowodu.Cz_9, "N#####"),
    Language.Str(tableFormat_dowodu.Cz_10, "N#####"),
    Language.Str(tableFormat_dowodu.Empty_Name, "X"),
    Language.Str(tableFormat_dowodu.Empty_Name_1, "X"),
    Language.Str(tableFormat_dowodu.Empty_Name_2, "X"),
    Language.Str(tableFormat_dowodu.Empty_Name_3, "X"),
    Language.Str(tableFormat_dowodu.Empty_Name_4, "X"),
    Language.Str(tableFormat_dowodu.Empty_Name_5, "XXXXX"),
    Language.Str(tableFormat_dowodu.Empty_Name_6, "XXXXX"),
    Language.Str(tableFormat_dowodu.Empty_Name_7, "XXXXX"),
    Language.Str(tableFormat_dowodu.Empty_Name_8, "XXXXX"),
    Language.Str(tableFormat_dowodu.Empty_Name_9, "XXXXX"),
    Language.Str(tableFormat_dowodu.Empty_Name_10, "XXXXXXXXXXXXXXXXXXXX"),
    Language.Str(tableFormat_dowodu.Empty_Name_11, "XXXXXXXXXXXXXXXXXXXX"),
    Language.Str(tableFormat_dowodu.Empty_Name_12, "XXXXXXXXXXXXXXXXXXXX"),
    Language.Str(tableFormat_dowodu.Empty_Name_13, "XXXXXXXXXXXXXXXXXXXX"),
    Language.Str(tableFormat_dowodu.Empty_Name_14, "XXXXXXXXXXXXXXXXXXXX"),
    Language.Str(tableFormat_dowodu.Empty_Name_15, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
    Language.Str(tableFormat_dowodu.Empty_Name_16, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
    Language.Str(tableFormat_dowodu.Empty_Name_17, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
    Language.Str(tableFormat_dowodu.Empty_Name_18, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
    Language.Str(tableFormat_dowodu.Empty_Name_19, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
    Language.Str(tableFormat_dowodu.Tak_Nie_P.Tak_Nie_P, "X", tableFormat_dowodu.Tak_Nie_P.range_Tak_Nie_P),
    Language.Str(tableFormat_dowodu.Tak_Nie_P_1.Tak_Nie_P, "X", tableFormat_dowodu.Tak_Nie_P_1.range_Tak_Nie_P),
    Language.Str(tableFormat_dowodu.Tak_Nie_P_2.Tak_Nie_P, "X", tableFormat_dowodu.Tak_Nie_P_2.range_Tak_Nie_P),
    Language.Str(tableFormat_dowodu.Tak_Nie_P_3.Tak_Nie_P, "X", tableFormat_dowodu.Tak_Nie_P_3.range_Tak_Nie_P),
    Language.Str(tableFormat_dowodu.Tak_Nie_P_4.Tak_Nie_P, "X", tableFormat_dowodu.Tak_Nie_P_4.range_Tak_Nie_P),
    Language.Str(tableFormat_dowodu.Empty_Name_20.Data, "DD/MM/YYYYZ"),
    Language.Str(tableFormat_dowodu.Empty_Name_21.Data, "DD/MM/YYYYZ"),
    Language.Str(tableFormat_dowodu.Empty_Name_22.Data, "DD/MM/YYYYZ"),
    Language.Str(tableFormat_dowodu.Empty_Name_23.Obroty, "N################.##C"),
    Language.Str(tableFormat_dowodu.Empty_Name_24.Obroty, "N################.##C"),
    Language.Str(tableFormat_dowodu.Empty_Name_25.Obroty, "N################.##C"),
    Language.Str(tableFormat_dowodu.Empty_Name_26.Obroty, "N################.##C"),
    Language.Str(tableFormat_dowodu.Empty_Name_27.Obroty, "N################.##C")},
    new object[] {
    Language.Str(tableFormat_dowodu.Symbol, "XXXXXX"),
    Language.Str(tableFormat_dowodu.Wzor_formatu, "UUUUUUUUUU"),
    Language.Str(tableFormat_dowodu.Cz_1, "N#####"),
    Language.Str(tableFormat_dowodu.Cz_2, "N#####"),
    Language.Str(tableFormat_dowodu.Cz_3, "N#####"),
    Language.Str(tableFormat_dowodu.Cz_4, "N#####"),
    Language.Str(tableFormat_dowodu.Cz_5, "N#####"),
    Language.Str(tableFormat_dowodu.Cz_6, "N#####"),
    Language.Str(tableFormat_dowodu.Cz_7, "N#####"),
    Language.Str(tableFormat_dowodu.Cz_8, "N#####"),
    Language.Str(tableFormat_dowodu.Cz_9, "N#####"),
    Language.Str(tableFormat_dowodu.Cz_10, "N#####"),
    Language.Str(tableFormat_dowodu.Empty_Name, "X"),
    Language.Str(tableFormat_dowodu.Empty_Name_1, "X"),
    Language.Str(tableFormat_dowodu.Empty_Name_2, "X"),
    Language.Str(tableFormat_dowodu.Empty_Name_3, "X"),
    Language.Str(tableFormat_dowodu.Empty_Name_4, "X"),
    Language.Str(tableFormat_dowodu.Empty_Name_5, "XXXXX"),
    Language.Str(tableFormat_dowodu.Empty_Name_6, "XXXXX"),
    Language.Str(tableFormat_dowodu.Empty_Name_7, "XXXXX"),
    Language.Str(tableFormat_dowodu.Empty_Name_8, "XXXXX"),
    Language.Str(tableFormat_dowodu.Empty_Name_9, "XXXXX"),
    Language.Str(tableFormat_dowodu.Empty_Name_10, "XXXXXXXXXXXXXXXXXXXX"),
    Language.Str(tableFormat_dowodu.Empty_Name_11, "XXXXXXXXXXXXXXXXXXXX"),
    Language.Str(tableFormat_dowodu.Empty_Name_12, "XXXXXXXXXXXXXXXXXXXX"),
    Language.Str(tableFormat_dowodu.Empty_Name_13, "XXXXXXXXXXXXXXXXXXXX"),
    Language.Str(tableFormat_dowodu.Empty_Name_14, "XXXXXXXXXXXXXXXXXXXX"),
    Language.Str(tableFormat_dowodu.Empty_Name_15, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
    Language.Str(tableFormat_dowodu.Empty_Name_16, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
    Language.Str(tableFormat_dowodu.Empty_Name_17, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
    Language.Str(tableFormat_dowodu.Empty_Name_18, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
    Language.Str(tableFormat_dowodu.Empty_Name_19, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
    Language.Str(tableFormat_dowodu.Tak_Nie_P.Tak_Nie_P, "X", tableFormat_dowodu.Tak_Nie_P.range_Tak_Nie_P),
    Language.Str(tableFormat_dowodu.Tak_Nie_P_1.Tak_Nie_P, "X", tableFormat_dowodu.Tak_Nie_P_1.range_Tak_Nie_P),
    Language.Str(tableFormat_dowodu.Tak_Nie_P_2.Tak_Nie_P, "X", tableFormat_dowodu.Tak_Nie_P_2.range_Tak_Nie_P),
    Language.Str(tableFormat_dowodu.Tak_Nie_P_3.Tak_Nie_P, "X", tableFormat_dowodu.Tak_Nie_P_3.range_Tak_Nie_P),
    Language.Str(tableFormat_dowodu.Tak_Nie_P_4.Tak_Nie_P, "X", tableFormat_dowodu.Tak_Nie_P_4.range_Tak_Nie_P),
    Language.Str(tableFormat_dowodu.Empty_Name_20.Data, "DD/MM/YYYYZ"),
    Language.Str(tableFormat_dowodu.Empty_Name_21.Data, "DD/MM/YYYYZ"),
    Language.Str(tableFormat_dowodu.Empty_Name_22.Data, "DD/MM/YYYYZ"),
    Language.Str(tableFormat_dowodu.Empty_Name_23.Obroty, "N################.##C"),
    Language.Str(tableFormat_dowodu.Empty_Name_24.Obroty, "N################.##C"),
    Language.Str(tableFormat_dowodu.Empty_Name_25.Obroty, "N################.##C"),
    Language.Str(tableFormat_dowodu.Empty_Name_26.Obroty, "N################.##C"),
    Language.Str(tableFormat_dowodu.Empty_Name_27.Obroty, "N################.##C")},
    new object[0]);
   // After the record is queued, any keys typed meanwhile are handled before the loop moves on.
   ProcessKeys(true);
  }
  /// <summary>
  /// Reopens the table from scratch, which makes it usable both at start-up and for the cancel and
  /// refresh keys.
  /// </summary>
  private void InitDatabase() {
   executionControl.RestoreCurrentMode();
   // The list begins with id_num, which ReadIdentity reads. The other names follow the column
   // order used everywhere else, and some differ from the property names, for example Wzorformatu
   // against Wzor_formatu and TakNieP against Tak_Nie_P.
   tableFormat_dowodu.SetFields("id_num,Symbol,Wzorformatu,Cz1,Cz2,Cz3,Cz4,Cz5,Cz6,Cz7,Cz8,Cz9,Cz10,Empty_Name,Empty_Name_1,Empty_Name_2,Empty_Name_3,Empty_Name_4,Empty_Name_5,Empty_Name_6,Empty_Name_7,Empty_Name_8,Empty_Name_9,Empty_Name_10,Empty_Name_11,Empty_Name_12,Empty_Name_13,Empty_Name_14,Empty_Name_15,Empty_Name_16,Empty_Name_17,Empty_Name_18,Empty_Name_19,TakNieP,TakNieP_1,TakNieP_2,TakNieP_3,TakNieP_4,Empty_Name_20,Empty_Name_21,Empty_Name_22,Empty_Name_23,Empty_Name_24,Empty_Name_25,Empty_Name_26,Empty_Name_27");
   tableFormat_dowodu.CreateTable();
   // An empty filter is passed, so all rows of the table are selected.
   tableFormat_dowodu.SetWhereFilter("");
   // Uses the caller's custom sort when IsCustomSort is set; otherwise it orders by the key
   // returned from GetKey(1, true).
   tableFormat_dowodu.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableFormat_dowodu.GetKey(1, true));
   DataSourcetableFormat_dowodu = tableFormat_dowodu.GetSource();
   // With no source there is nothing to initialise, and DataInitialize then treats every row as
   // missing.
   if(DataSourcetableFormat_dowodu != null) {
    DataSourcetableFormat_dowodu.InitSource();
   }
  }
  /// <summary>
  /// Steps must run in this order: the callbacks are set on executionControl, handlers are
  /// registered, and the output engine and report object are created before ShowDialog.
  /// InitializeForm, run through executionControl, needs all of them.
  /// </summary>
  public virtual void Run() {
   executionControl = new ExecutionControl('Q', true, true, true, true);
   executionControl.Flow = this.PerformGUI;
   executionControl.FormInitMethod = this.InitializeForm;
   executionControl.TerminateMethod = this.Terminate;
   RegisterUpdateHandlers();
   // The path comes from the parent's P_Sciezka with surrounding blanks removed by Strings.STrim.
   IOExport_Format_dowo = new TextOutputEngine(this, Strings.STrim(parent.P_Sciezka), false, true);
   textDataExport_Format_dowodu_Export_Format_dowodu = new Report_Export_Format_dowodu_Export_Format_dowodu(this);
   executionControl.ShowDialog(this);
  }
  /// <summary>
  /// IsTerminating makes the body run once even when Terminate is re-entered through CloseForm,
  /// OnClosed or a close key. RowFinalize comes first so that a row still armed is appended before
  /// Generate writes the output. Handlers are removed before the row identity is reset.
  /// </summary>
  public virtual void Terminate() {
   if(executionControl.IsTerminating) return;
   executionControl.IsTerminating = true;
   RowFinalize();
   TaskFinalize();
   executionControl.IsActive = false;
   UnregisterUpdateHandlers();
   CloseForm();
   DataSourcetableFormat_dowodu = null;
   tableFormat_dowodu.ResetIdentity();
   if(IOExport_Format_dowo != null) {
    IOExport_Format_dowo.Generate();
   }
   IOExport_Format_dowo = null;
   textDataExport_Format_dowodu_Export_Format_dowodu = null;
  }
  /// <summary>
  /// IsOnClosed is set before Terminate so that CloseForm does not call Close again on a form that
  /// is already closing.
  /// </summary>
  protected override void OnClosed(EventArgs e) {
   executionControl.IsOnClosed = true;
   Terminate();
   Runtime.FocusParent(this);
   base.OnClosed(e);
  }
  /// <summary>
  /// Closes only a visible form that is not already in OnClosed, which prevents Close from
  /// re-entering itself.
  /// </summary>
  public virtual void CloseForm() {
   if(Visible && !executionControl.IsOnClosed) {
    Close();
   }
  }
  /// <summary>
  /// Clicking the form's background puts focus back on the current control while the task is
  /// active.
  /// </summary>
  private void Export_Format_dowodu_Click(object sender, EventArgs e) {
   if(!executionControl.IsActive) return;
   executionControl.FocusCurrent();
  }
  /// <summary>
  /// Display binding is switched off while DataInitialize overwrites the fields, and keys are held
  /// off until the load is done. CurrentDataRow is set whether or not the load succeeds. On success
  /// BindControls runs once with keys still disabled and once after, and ResetDirty marks the
  /// loaded values as clean. A false return ends the loop in InitializeForm.
  /// </summary>
  public virtual bool RowLoadData(int RowNumber) {
   executionControl.DisableKeys = true;
   executionControl.BindControls = false;
   bool result = DataInitialize(RowNumber);
   executionControl.CurrentDataRow = RowNumber;
   bool forceFinish = false;
   executionControl.BindControls = true;
   if(result && !forceFinish) {
    BindControls();
    ResetDirty();
    executionControl.DisableKeys = false;
    BindControls();
    return true;
   } else {
    ResetDirty();
    executionControl.DisableKeys = false;
    return false;
   }
  }
  /// <summary>
  /// Returns true when the row was filled and false when there is no source or no row at RowNumber.
  /// Update handlers are removed at entry and added back on every exit path; without that, later
  /// field changes would stop refreshing the display. Create mode returns true for any row number
  /// and resets every field to its empty value, so in that mode RowLoadData never ends the loop by
  /// itself.
  /// </summary>
  private bool DataInitialize(int RowNumber) {
   UnregisterUpdateHandlers();
   if(!executionControl.IsCreateMode) {
    tableFormat_dowodu.ResetIdentity();
    if(DataSourcetableFormat_dowodu == null) {
     RegisterUpdateHandlers();
     return false;
    }
    // Past the last row this returns false. For a source with 3 rows, RowLoadData(3) stops the
    // loop after rows 0, 1 and 2.
    if(!DataSourcetableFormat_dowodu.HasRow(RowNumber)) {
     RegisterUpdateHandlers();
     return false;
    }
    System.Data.DataRowView row = DataSourcetableFormat_dowodu.ReadRow(RowNumber);
    tableFormat_dowodu.ReadIdentity(row);
    tableFormat_dowodu.ReadSymbol(row);
    tableFormat_dowodu.ReadWzor_formatu(row);
    tableFormat_dowodu.ReadCz_1(row);
    tableFormat_dowodu.ReadCz_2(row);
    tableFormat_dowodu.ReadCz_3(row);
    tableFormat_dowodu.ReadCz_4(row);
    tableFormat_dowodu.ReadCz_5(row);
    tableFormat_dowodu.ReadCz_6(row);
    tableFormat_dowodu.ReadCz_7(row);
    tableFormat_dowodu.ReadCz_8(row);
    tableFormat_dowodu.ReadCz_9(row);
    tableFormat_dowodu.ReadCz_10(row);
    tableFormat_dowodu.ReadEmpty_Name(row);
    tableFormat_dowodu.ReadEmpty_Name_1(row);
    tableFormat_dowodu.ReadEmpty_Name_2(row);
    tableFormat_dowodu.ReadEmpty_Name_3(row);
    tableFormat_dowodu.ReadEmpty_Name_4(row);
    tableFormat_dowodu.ReadEmpty_Name_5(row);
    tableFormat_dowodu.ReadEmpty_Name_6(row);
    tableFormat_dowodu.ReadEmpty_Name_7(row);
    tableFormat_dowodu.ReadEmpty_Name_8(row);
    tableFormat_dowodu.ReadEmpty_Name_9(row);
    tableFormat_dowodu.ReadEmpty_Name_10(row);
    tableFormat_dowodu.ReadEmpty_Name_11(row);
    tableFormat_dowodu.ReadEmpty_Name_12(row);
    tableFormat_dowodu.ReadEmpty_Name_13(row);
    tableFormat_dowodu.ReadEmpty_Name_14(row);
    tableFormat_dowodu.ReadEmpty_Name_15(row);
    tableFormat_dowodu.ReadEmpty_Name_16(row);
    tableFormat_dowodu.ReadEmpty_Name_17(row);
    tableFormat_dowodu.ReadEmpty_Name_18(row);
    tableFormat_dowodu.ReadEmpty_Name_19(row);
    tableFormat_dowodu.ReadTak_Nie_P(row);
    tableFormat_dowodu.ReadTak_Nie_P_1(row);
    tableFormat_dowodu.ReadTak_Nie_P_2(row);
    tableFormat_dowodu.ReadTak_Nie_P_3(row);
    tableFormat_dowodu.ReadTak_Nie_P_4(row);
    tableFormat_dowodu.ReadEmpty_Name_20(row);
    tableFormat_dowodu.ReadEmpty_Name_21(row);
    tableFormat_dowodu.ReadEmpty_Name_22(row);
    tableFormat_dowodu.ReadEmpty_Name_23(row);
    tableFormat_dowodu.ReadEmpty_Name_24(row);
    tableFormat_dowodu.ReadEmpty_Name_25(row);
    tableFormat_dowodu.ReadEmpty_Name_26(row);
    tableFormat_dowodu.ReadEmpty_Name_27(row);
   } else {
    // Create-mode defaults: strings become empty, numbers zero, flags false and dates
    // Dates.InitialDate.
    tableFormat_dowodu.ResetIdentity();
    tableFormat_dowodu.Symbol = "";
    tableFormat_dowodu.Wzor_formatu = "";
    tableFormat_dowodu.Cz_1 = 0;
    tableFormat_dowodu.Cz_2 = 0;
    tableFormat_dowodu.Cz_3 = 0;
    tableFormat_dowodu.Cz_4 = 0;
    tableFormat_dowodu.Cz_5 = 0;
    tableFormat_dowodu.Cz_6 = 0;
    tableFormat_dowodu.Cz_7 = 0;
    tableFormat_dowodu.Cz_8 = 0;
    tableFormat_dowodu.Cz_9 = 0;
    tableFormat_dowodu.Cz_10 = 0;
    tableFormat_dowodu.Empty_Name = "";
    tableFormat_dowodu.Empty_Name_1 = "";
    tableFormat_dowodu.Empty_Name_2 = "";
    tableFormat_dowodu.Empty_Name_3 = "";
    tableFormat_dowodu.Empty_Name_4 = "";
    tableFormat_dowodu.Empty_Name_5 = "";
    tableFormat_dowodu.Empty_Name_6 = "";
    tableFormat_dowodu.Empty_Name_7 = "";
    tableFormat_dowodu.Empty_Name_8 = "";
    tableFormat_dowodu.Empty_Name_9 = "";
    tableFormat_dowodu.Empty_Name_10 = "";
    tableFormat_dowodu.Empty_Name_11 = "";
    tableFormat_dowodu.Empty_Name_12 = "";
    tableFormat_dowodu.Empty_Name_13 = "";
    tableFormat_dowodu.Empty_Name_14 = "";
    tableFormat_dowodu.Empty_Name_15 = "";
    tableFormat_dowodu.Empty_Name_16 = "";
    tableFormat_dowodu.Empty_Name_17 = "";
    tableFormat_dowodu.Empty_Name_18 = "";
    tableFormat_dowodu.Empty_Name_19 = "";
    tableFormat_dowodu.Tak_Nie_P.Tak_Nie_P = false;
    tableFormat_dowodu.Tak_Nie_P_1.Tak_Nie_P = false;
    tableFormat_dowodu.Tak_Nie_P_2.Tak_Nie_P = false;
    tableFormat_dowodu.Tak_Nie_P_3.Tak_Nie_P = false;
    tableFormat_dowodu.Tak_Nie_P_4.Tak_Nie_P = false;
    tableFormat_dowodu.Empty_Name_20.Data = Dates.InitialDate;
    tableFormat_dowodu.Empty_Name_21.Data = Dates.InitialDate;
    tableFormat_dowodu.Empty_Name_22.Data = Dates.InitialDate;
    tableFormat_dowodu.Empty_Name_23.Obroty = 0M;
    tableFormat_dowodu.Empty_Name_24.Obroty = 0M;
    tableFormat_dowodu.Empty_Name_25.Obroty = 0M;
    tableFormat_dowodu.Empty_Name_26.Obroty = 0M;
    tableFormat_dowodu.Empty_Name_27.Obroty = 0M;
   }
   RegisterUpdateHandlers();
   return true;
  }
  /// <summary>
  /// Handles one buffered key per call and then calls itself, so the buffer is drained until it is
  /// empty or CanAcceptKeys refuses; each queued key adds one level of recursion. Setting keyCode
  /// to null after a key is handled keeps the later checks and the resend from acting on it again.
  /// Only the next-field branch can return true, and only from the call that pops that key, which
  /// tells ProcessCmdKey the key was consumed.
  /// </summary>
  public virtual bool ProcessKeys(bool sendKeyBack) {
   try {
    // When keys cannot be accepted now, the whole buffer is cleared rather than kept for later.
    if(!executionControl.CanAcceptKeys(this, recordInitControl)) {
     Keyboard.KeyClear();
     return false;
    }
    executionControl.DisableKeys = true;
    // The buffer is peeked before it is popped, so an empty buffer ends the recursion without
    // removing anything.
    string keyCode = Keyboard.PeekKeyBuffer();
    if(string.IsNullOrEmpty(keyCode)) return false;
    keyCode = Keyboard.PoolKeyBuffer();
    // The main program gets the key first; a key it handles is not seen by any of the checks
    // below.
    if(ZenteNor.Main_Program.Main_Program.This.ProcessKeys(keyCode, this)) {
     keyCode = null;
    }
    if(Keyboard.IsEventKey(keyCode, EventDefs.EventClose)) {
     Terminate();
     keyCode = null;
    }
    // Cancel and view refresh both reopen the table and reload from row 0; if row 0 cannot be
    // loaded, the form terminates.
    if(Keyboard.IsEventKey(keyCode, EventDefs.EventCancel)) {
     InitDatabase();
     if(RowLoadData(0)) {
      BindControls();
     } else {
      Terminate();
     }
     keyCode = null;
    }
    if(Keyboard.IsEventKey(keyCode, EventDefs.EventExit)) {
     Terminate();
     keyCode = null;
    }
    if(Keyboard.IsEventKey(keyCode, EventDefs.EventViewRefresh)) {
     InitDatabase();
     if(RowLoadData(0)) {
      BindControls();
     } else {
      Terminate();
     }
     keyCode = null;
    }
    if(Keyboard.IsEventKey(keyCode, EventDefs.EventPreviousField)) {
     // When the focused control does not take the previous-field key itself, focus is moved back
     // with a Shift+Tab.
     if(!Keyboard.AcceptsKey(keyCode, this.ActiveControl)) {
      Keyboard.SendShiftTabKey();
     }
     keyCode = null;
    }
    if(Keyboard.IsEventKey(keyCode, EventDefs.EventNextField)) {
     // The early true return needs three things: the control does not take the key, focus actually
     // moved forward, and the caller asked not to have keys sent back, as ProcessCmdKey and
     // KeyDown do.
     if(!Keyboard.AcceptsKey(keyCode, this.ActiveControl) && this.SelectNextControl(this.ActiveControl, true, true, true, true) && !sendKeyBack) {
      return true;
     }
     keyCode = null;
    }
    // What the global handler leaves is resent to the form only when sendKeyBack is true, which is
    // the case for the row-cycle callers.
    keyCode = GlobalEventHandler.HandleGlobalEvents(keyCode);
    if(sendKeyBack && keyCode != null) {
     Keyboard.SendKeys(keyCode);
    }
   } finally {
    // Runs on every exit from the try, including the early returns, so a key pass never leaves
    // keys disabled.
    executionControl.DisableKeys = false;
   }

   ProcessKeys(sendKeyBack);
   return false;
  }
  /// <summary>
  /// The form's control stays on FormStack for the whole loop. For each loaded row the loop runs
  /// init, content and finalize, then applies the insert, update or delete that matches the mode,
  /// then lets pending application events run.
  /// </summary>
  private void InitializeForm() {
   FormStack.Stack.Add(executionControl);
   InitDatabase();
   // No row is loaded yet, so Terminate's RowFinalize must not append a record until
   // RowInitialize runs.
   executionControl.FinalizeRecord = true;
   // The loop ends when RowLoadData returns false. The last row's RowFinalize has then already set
   // FinalizeRecord, so the RowFinalize inside the following Terminate appends nothing.
   for(int RowNumber = 0; RowLoadData(RowNumber); RowNumber++) {
    RowInitialize();
    RowContent();
    RowFinalize();
    if(executionControl.IsCreateMode) {
     tableFormat_dowodu.Insert();
    }
    if(executionControl.IsUpdateMode) {
     tableFormat_dowodu.Update();
    }
    if(executionControl.IsDeleteMode) {
     tableFormat_dowodu.Delete();
    }
    executionControl.ApplicationEvents();
   }
   // Terminate has already called Generate and set the output fields to null by the time the lines
   // below run.
   Terminate();
   FormStack.Stack.Remove(executionControl);
   if(IOExport_Format_dowo != null) {
    IOExport_Format_dowo.Generate();
   }
   IOExport_Format_dowo = null;
   textDataExport_Format_dowodu_Export_Format_dowodu = null;
   executionControl.IsActive = false;
   if(this.Visible) {
    Close();
   }
  }
  private void Export_Format_dowodu_Shown(object sender, EventArgs e) {

  }
  /// <summary>
  /// Always returns true. When tabIndex is 47, the TabIndex of recordFinalizeControl, it calls
  /// itself with 0, which matches nothing and returns, and then moves focus to the first control in
  /// tab order, wrapping the cycle.
  /// </summary>
  public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard) {
   if(tabIndex == recordFinalizeControl.TabIndex) {
    PerformGUI(0, true, true);
    this.SelectNextControl(this, true, true, true, true);
   }
   return true;
  }
  /// <summary>
  /// KeyPreview is true, so the form sees the key before its controls do; the key is queued and the
  /// buffer is drained without resending keys.
  /// </summary>
  private void Export_Format_dowodu_KeyDown(object sender, KeyEventArgs e) {
   Keyboard.KeyPut(e.KeyData);
   ProcessKeys(false);
  }
  /// <summary>
  /// Matches the EventHandler signature so that the parameterless BindControls can be subscribed to
  /// the table's update events.
  /// </summary>
  public virtual void BindControls(object sender, EventArgs e) {
   BindControls();
  }
  /// <summary>
  /// Does nothing until Run has created executionControl, or while RowLoadData has binding switched
  /// off. Otherwise it writes Runtime.IterCount(this, 0) into the read-only editor beside the
  /// "Rekord:" label, and only when that value differs from what is shown.
  /// </summary>
  private void BindControls() {
   if(executionControl == null || !executionControl.BindControls) return;
   decimal Empty_Name = Runtime.IterCount(this, 0);
   EditEmpty_Name.SetValueIfDifferent(Empty_Name);
   Runtime.UpdateActiveControl(this);
  }
  /// <summary>
  /// Records the newly focused control; the status message is cleared only when HasControlChanged
  /// reports a change.
  /// </summary>
  private void EditEmpty_Name_Enter(object sender, EventArgs e) {
   executionControl.CurrentControl = (Control)sender;
   if(executionControl.HasControlChanged()) {
    FormStack.Stack.MainHandlers.SetStatusMessage("");
   }
  }
  /// <summary>
  /// Marks the editor as the control being left and runs the flow toward whatever now has focus.
  /// </summary>
  private void EditEmpty_Name_Validated(object sender, EventArgs e) {
   executionControl.PreviousControl = EditEmpty_Name;
   executionControl.CurrentControl = this.ActiveControl;
   executionControl.ExecuteFlow(this, sender, this.ActiveControl);
  }
  /// <summary>
  /// The flow runs only the first time focus leaves the park control in a row, because
  /// PreviousControl is set to the sender.
  /// </summary>
  private void recordInitControl_Validated(object sender, EventArgs e) {
   if(executionControl.PreviousControl!=sender) {
    executionControl.PreviousControl = (Control)sender;
    executionControl.CurrentControl = this.ActiveControl;
    executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
   }
  }
  private void recordFinalizeControl_Enter(object sender, EventArgs e) {

  }
  /// <summary>
  /// A key marked by IgnoreNextKey is left to the base handler. Any other key is queued, and a true
  /// result from ProcessKeys stops the base handler from also acting on it.
  /// </summary>
  protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
   if(Keyboard.IgnoreNextKey(keyData)) {
    return base.ProcessCmdKey(ref msg, keyData);
   }
   Keyboard.KeyPress(keyData);
   if(ProcessKeys(false)) return true;
   return base.ProcessCmdKey(ref msg, keyData);
  }
  /// <summary>
  /// Releases designer components only on an explicit dispose, which is the standard Windows Forms
  /// pattern.
  /// </summary>
  protected override void Dispose(bool disposing) {
   if(disposing && (components != null)) {
    components.Dispose();
   }
   base.Dispose(disposing);
  }
  /// <summary>
  /// Lays out a small dialog with a "Rekord:" label and a disabled, read-only editor that has no
  /// tab stop. The two park controls sit at (-500, -500), so they can take focus in the tab cycle
  /// without being seen. The TabIndex of recordFinalizeControl is the value PerformGUI tests, and
  /// layout is suspended until all controls are added.
  /// </summary>
  private void InitializeComponent() {
   this.EditEmpty_Name = new KMPRuntime.UI.NumberEditor();
   this.LabelRekord = new KMPRuntime.UI.WideLabel();
   this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
   this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
   this.SuspendLayout();
   this.EditEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
   this.EditEmpty_Name.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
   this.EditEmpty_Name.Enabled = false;
   this.EditEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
        ((byte)(177)));
   this.EditEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
   this.EditEmpty_Name.Location = new System.Drawing.Point(75, 26);
   this.EditEmpty_Name.Maximum = new decimal(new int[] {
        1410065407,
        2,
        0,
        0});
   this.EditEmpty_Name.Minimum = new decimal(new int[] {
        0,
        0,
        0,
        0});
   this.EditEmpty_Name.Name = "EditEmpty_Name";
   this.EditEmpty_Name.ReadOnly = true;
   this.EditEmpty_Name.Size = new System.Drawing.Size(96, 16);
   this.EditEmpty_Name.TabStop = false;
   this.EditEmpty_Name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
   this.EditEmpty_Name.Enter += new System.EventHandler(this.EditEmpty_Name_Enter);
   this.EditEmpty_Name.Validated += new System.EventHandler(this.EditEmpty_Name_Validated);

   this.LabelRekord.AllowBreak = true;
   this.LabelRekord.BackColor = System.Drawing.SystemColors.ButtonFace;
   this.LabelRekord.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
        ((byte)(177)));
   this.LabelRekord.ForeColor = System.Drawing.SystemColors.WindowText;
   this.LabelRekord.Location = new System.Drawing.Point(25, 26);
   this.LabelRekord.Name = "LabelRekord";
   this.LabelRekord.Size = new System.Drawing.Size(42, 13);
   this.LabelRekord.TabIndex = 0;
   this.LabelRekord.TabStop = false;
   this.LabelRekord.Text = "Rekord:";

   this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
   this.recordFinalizeControl.Name = "recordFinalizeControl";
   this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
   this.recordFinalizeControl.TabIndex = 47;
   this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);

   this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
   this.recordInitControl.Name = "recordInitControl";
   this.recordInitControl.Size = new System.Drawing.Size(10, 20);
   this.recordInitControl.TabIndex = 0;

   this.AutoScroll = true;
   this.BackColor = System.Drawing.SystemColors.ButtonFace;
   this.ClientSize = new System.Drawing.Size(200, 68);
   this.Controls.Add(this.LabelRekord);
   this.Controls.Add(this.EditEmpty_Name);
   this.Controls.Add(this.recordFinalizeControl);
   this.Controls.Add(this.recordInitControl);
   this.ForeColor = System.Drawing.SystemColors.WindowText;
   this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
   this.KeyPreview = true;
   this.Location = new System.Drawing.Point(0, 0);
   this.MinimumSize = new System.Drawing.Size(1, 1);
   this.Name = "Export_Format_dowodu";
   this.ShowInTaskbar = false;
   this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
   this.Text = "Export - Format dowodu";
   this.Click += new System.EventHandler(this.Export_Format_dowodu_Click);
   this.Shown += new System.EventHandler(this.Export_Format_dowodu_Shown);
   this.ResumeLayout(false);
   this.PerformLayout();
  }
 }
}
