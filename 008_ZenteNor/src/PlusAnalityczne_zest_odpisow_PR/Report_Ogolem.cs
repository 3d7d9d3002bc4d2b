/*
 * Fixed-width text layouts for the overall total lines of a wide report, plus two small tasks run
 * under Wydruk that add up amounts and print a column legend. Each Report_* class draws one block
 * in Generate from the values in an OutputRecord. In Read it parses the same cells back into
 * fields reached through its parent, so the cell positions in both methods must stay identical.
 * Every total block places seven right-aligned 15-character amounts at columns 117 through 213.
 * Sumuj_Op adds seven parent amounts into a block of fields numbered by its iteration count, and
 * Legenda appends the legend form to parent.parent.IODrukarkaEkranPlik after its row loop.
 */
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using Report = KMPRuntime.Report;
namespace ZenteNor.PlusAnalityczne_zest_odpisow_PR {
/// <summary>
/// Three-row total block: a dashed rule, then a label line with a code from Data[0], a name from
/// Data[1] and the seven amounts from Data[2] to Data[8], then another rule.
/// </summary>
public class Report_Ogolem_zaklad_szeroki_5 : Report.TextOutputForm {
  /// <summary>
  /// Set only by the one-argument constructor; Read dereferences parent.parent, so it needs an
  /// instance built that way.
  /// </summary>
  private Ogolem parent;
  public Report_Ogolem_zaklad_szeroki_5() {}
  public Report_Ogolem_zaklad_szeroki_5(Ogolem parent) {
    this.parent = parent;
  }
  /// <summary>
  /// Width 273 by 3 rows; the drawn content ends at column 228, so the rest of the width stays
  /// blank.
  /// </summary>
  protected override int[] GetSize() {
    return new int[]{273,3};
  }
  protected override void Generate(Report.OutputRecord record) {
    // The 229-character rule spans from column 0 to the closing bar at column 228.
    TextField(0,0,229,1,"|-----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
    TextField(0,1,13,1,"| O G Ó Ł E M");
    TextField(16,1,11,1,"Z A K Ł A D");
    // Right-aligned in 3 characters; Read takes the same 3-character cell back as text.
    TextField(29,1,3,1,(string)record.Data[0],Report.TextOutputForm.HorizontalAlign.Right);
    TextField(34,1,30,1,(string)record.Data[1]);
    // Amount cells start every 16 columns (117, 133, … 213), are 15 wide and leave one blank
    // separator; the last ends at 227, just before the bar.
    TextField(117,1,15,1,(string)record.Data[2],Report.TextOutputForm.HorizontalAlign.Right);
    TextField(133,1,15,1,(string)record.Data[3],Report.TextOutputForm.HorizontalAlign.Right);
    TextField(149,1,15,1,(string)record.Data[4],Report.TextOutputForm.HorizontalAlign.Right);
    TextField(165,1,15,1,(string)record.Data[5],Report.TextOutputForm.HorizontalAlign.Right);
    TextField(181,1,15,1,(string)record.Data[6],Report.TextOutputForm.HorizontalAlign.Right);
    TextField(197,1,15,1,(string)record.Data[7],Report.TextOutputForm.HorizontalAlign.Right);
    TextField(213,1,15,1,(string)record.Data[8],Report.TextOutputForm.HorizontalAlign.Right);
    TextField(228,1,1,1,"|");
    TextField(0,2,229,1,"|-----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
  }
  public override void Read() {
    // Each TextRead uses the same column, row, width and height as the matching TextField in
    // Generate, so a layout change must be made in both methods.
    parent.parent.tableROB_KASTRA.SyZak.SY_zakladu_Z_String = TextRead(29,1,3,1);
    // The name goes through Language.ValStr with the target's own format instead of being assigned
    // as raw text, unlike the code and amount cells that go into *_String properties.
    parent.parent.tableAMSZaklLink85.NaZak = Language.ValStr(TextRead(34,1,30,1),parent.parent.tableAMSZaklLink85.FormatNaZak);
    parent.parent.v_S_16_Zakl.S_Kwota_String = TextRead(117,1,15,1);
    parent.parent.v_S_17_Zakl.S_Kwota_String = TextRead(133,1,15,1);
    parent.parent.v_S_18_Zakl.S_Kwota_String = TextRead(149,1,15,1);
    parent.parent.v_S_19_Zakl.S_Kwota_String = TextRead(165,1,15,1);
    parent.parent.v_S_20_Zakl.S_Kwota_String = TextRead(181,1,15,1);
    parent.parent.v_S_21_Zakl.S_Kwota_String = TextRead(197,1,15,1);
    parent.parent.v_S_22_Zakl.S_Kwota_String = TextRead(213,1,15,1);
  }
}
/// <summary>
/// Same frame as the block above but with no code or name cells, so the seven amounts come from
/// Data[0] to Data[6] and are read back into the _Przeds variables.
/// </summary>
public class Report_Ogolem_wydruk_szeroki_5 : Report.TextOutputForm {
  private Ogolem parent;
  public Report_Ogolem_wydruk_szeroki_5() {}
  public Report_Ogolem_wydruk_szeroki_5(Ogolem parent) {
    this.parent = parent;
  }
  protected override int[] GetSize() {
    return new int[]{273,3};
  }
  protected override void Generate(Report.OutputRecord record) {
    TextField(0,0,229,1,"|-----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
    TextField(0,1,13,1,"| O G Ó Ł E M");
    TextField(16,1,11,1,"W Y D R U K");
    // Data indexes are two lower than in the block above because no code and name precede the
    // amounts.
    TextField(117,1,15,1,(string)record.Data[0],Report.TextOutputForm.HorizontalAlign.Right);
    TextField(133,1,15,1,(string)record.Data[1],Report.TextOutputForm.HorizontalAlign.Right);
    TextField(149,1,15,1,(string)record.Data[2],Report.TextOutputForm.HorizontalAlign.Right);
    TextField(165,1,15,1,(string)record.Data[3],Report.TextOutputForm.HorizontalAlign.Right);
    TextField(181,1,15,1,(string)record.Data[4],Report.TextOutputForm.HorizontalAlign.Right);
    TextField(197,1,15,1,(string)record.Data[5],Report.TextOutputForm.HorizontalAlign.Right);
    TextField(213,1,15,1,(string)record.Data[6],Report.TextOutputForm.HorizontalAlign.Right);
    TextField(228,1,1,1,"|");
    TextField(0,2,229,1,"|-----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
  }
  public override void Read() {
    parent.parent.v_S_16_Przeds.S_Kwota_String = TextRead(117,1,15,1);
    parent.parent.v_S_17_Przeds.S_Kwota_String = TextRead(133,1,15,1);
    parent.parent.v_S_18_Przeds.S_Kwota_String = TextRead(149,1,15,1);
    parent.parent.v_S_19_Przeds.S_Kwota_String = TextRead(165,1,15,1);
    parent.parent.v_S_20_Przeds.S_Kwota_String = TextRead(181,1,15,1);
    parent.parent.v_S_21_Przeds.S_Kwota_String = TextRead(197,1,15,1);
    parent.parent.v_S_22_Przeds.S_Kwota_String = TextRead(213,1,15,1);
  }
}
/// <summary>
/// Total block with two label literals, a 7-character code from Data[0] at column 52, a
/// 30-character name at column 60 and amounts from Data[2] to Data[8].
/// </summary>
public class Report_Ogolem_StanKt_szeroki_4 : Report.TextOutputForm {
  private Ogolem parent;
  public Report_Ogolem_StanKt_szeroki_4() {}
  public Report_Ogolem_StanKt_szeroki_4(Ogolem parent) {
    this.parent = parent;
  }
  protected override int[] GetSize() {
    return new int[]{273,3};
  }
  protected override void Generate(Report.OutputRecord record) {
    TextField(0,0,229,1,"|-----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
    TextField(0,1,13,1,"| O G Ó Ł E M");
    TextField(16,1,19,1,"S T A N O W I S K O");
    TextField(38,1,13,1,"K O S Z T Ó W");
    TextField(52,1,7,1,(string)record.Data[0],Report.TextOutputForm.HorizontalAlign.Right);
    TextField(60,1,30,1,(string)record.Data[1]);
    TextField(117,1,15,1,(string)record.Data[2],Report.TextOutputForm.HorizontalAlign.Right);
    TextField(133,1,15,1,(string)record.Data[3],Report.TextOutputForm.HorizontalAlign.Right);
    TextField(149,1,15,1,(string)record.Data[4],Report.TextOutputForm.HorizontalAlign.Right);
    TextField(165,1,15,1,(string)record.Data[5],Report.TextOutputForm.HorizontalAlign.Right);
    TextField(181,1,15,1,(string)record.Data[6],Report.TextOutputForm.HorizontalAlign.Right);
    TextField(197,1,15,1,(string)record.Data[7],Report.TextOutputForm.HorizontalAlign.Right);
    TextField(213,1,15,1,(string)record.Data[8],Report.TextOutputForm.HorizontalAlign.Right);
    TextField(228,1,1,1,"|");
    TextField(0,2,229,1,"|-----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
  }
  public override void Read() {
    // Code goes to SyStan.Konto_anal__String, the name through ValStr into tableAMStanKoszLink91,
    // and the amounts to the _Stan variables.
    parent.parent.tableROB_KASTRA.SyStan.Konto_anal__String = TextRead(52,1,7,1);
    parent.parent.tableAMStanKoszLink91.NaStan = Language.ValStr(TextRead(60,1,30,1),parent.parent.tableAMStanKoszLink91.FormatNaStan);
    parent.parent.v_S_16_Stan.S_Kwota_String = TextRead(117,1,15,1);
    parent.parent.v_S_17_Stan.S_Kwota_String = TextRead(133,1,15,1);
    parent.parent.v_S_18_Stan.S_Kwota_String = TextRead(149,1,15,1);
    parent.parent.v_S_19_Stan.S_Kwota_String = TextRead(165,1,15,1);
    parent.parent.v_S_20_Stan.S_Kwota_String = TextRead(181,1,15,1);
    parent.parent.v_S_21_Stan.S_Kwota_String = TextRead(197,1,15,1);
    parent.parent.v_S_22_Stan.S_Kwota_String = TextRead(213,1,15,1);
  }
}
/// <summary>
/// The top and bottom lines here are not fixed rules but 272-character strings from Data[0] and
/// Data[10], and the label starts at column 1 with no leading bar. Data[1] and Data[2] fill the
/// code and name cells, and Data[3] to Data[9] hold the amounts.
/// </summary>
public class Report_Ogolem_Grupa_szeroki_5 : Report.TextOutputForm {
  private Ogolem parent;
  public Report_Ogolem_Grupa_szeroki_5() {}
  public Report_Ogolem_Grupa_szeroki_5(Ogolem parent) {
    this.parent = parent;
  }
  protected override int[] GetSize() {
    return new int[]{273,3};
  }
  protected override void Generate(Report.OutputRecord record) {
    TextField(0,0,272,1,(string)record.Data[0]);
    TextField(1,1,11,1,"O G Ó Ł E M");
    TextField(14,1,9,1,"G R U P A");
    TextField(24,1,6,1,(string)record.Data[1]);
    TextField(31,1,60,1,(string)record.Data[2]);
    TextField(117,1,15,1,(string)record.Data[3],Report.TextOutputForm.HorizontalAlign.Right);
    TextField(133,1,15,1,(string)record.Data[4],Report.TextOutputForm.HorizontalAlign.Right);
    TextField(149,1,15,1,(string)record.Data[5],Report.TextOutputForm.HorizontalAlign.Right);
    TextField(165,1,15,1,(string)record.Data[6],Report.TextOutputForm.HorizontalAlign.Right);
    TextField(181,1,15,1,(string)record.Data[7],Report.TextOutputForm.HorizontalAlign.Right);
    TextField(197,1,15,1,(string)record.Data[8],Report.TextOutputForm.HorizontalAlign.Right);
    TextField(213,1,15,1,(string)record.Data[9],Report.TextOutputForm.HorizontalAlign.Right);
    TextField(0,2,272,1,(string)record.Data[10]);
  }
  /// <summary>
  /// Only the seven amounts are read back; the code and name cells drawn at columns 24 and 31 have
  /// no matching TextRead.
  /// </summary>
  public override void Read() {
    parent.parent.v_S_16_Grp.S_Kwota_String = TextRead(117,1,15,1);
    parent.parent.v_S_17_Grp.S_Kwota_String = TextRead(133,1,15,1);
    parent.parent.v_S_18_Grp.S_Kwota_String = TextRead(149,1,15,1);
    parent.parent.v_S_19_Grp.S_Kwota_String = TextRead(165,1,15,1);
    parent.parent.v_S_20_Grp.S_Kwota_String = TextRead(181,1,15,1);
    parent.parent.v_S_21_Grp.S_Kwota_String = TextRead(197,1,15,1);
    parent.parent.v_S_22_Grp.S_Kwota_String = TextRead(213,1,15,1);
  }
}
/// <summary>
/// Two-row block: the label line is on row 0 with no top line, and row 1 is a 272-character line
/// from Data[9]. The code is right-aligned in 2 characters at column 24, and the amounts come from
/// Data[2] to Data[8].
/// </summary>
public class Report_Ogolem_PodGrp_szeroki_4 : Report.TextOutputForm {
  private Ogolem parent;
  public Report_Ogolem_PodGrp_szeroki_4() {}
  public Report_Ogolem_PodGrp_szeroki_4(Ogolem parent) {
    this.parent = parent;
  }
  protected override int[] GetSize() {
    // Height is 2 rather than 3 because no top rule is drawn.
    return new int[]{273,2};
  }
  protected override void Generate(Report.OutputRecord record) {
    TextField(1,0,11,1,"O G Ó Ł E M");
    TextField(14,0,8,1,"PODGRUPA");
    TextField(24,0,2,1,(string)record.Data[0],Report.TextOutputForm.HorizontalAlign.Right);
    TextField(31,0,60,1,(string)record.Data[1]);
    TextField(117,0,15,1,(string)record.Data[2],Report.TextOutputForm.HorizontalAlign.Right);
    TextField(133,0,15,1,(string)record.Data[3],Report.TextOutputForm.HorizontalAlign.Right);
    TextField(149,0,15,1,(string)record.Data[4],Report.TextOutputForm.HorizontalAlign.Right);
    TextField(165,0,15,1,(string)record.Data[5],Report.TextOutputForm.HorizontalAlign.Right);
    TextField(181,0,15,1,(string)record.Data[6],Report.TextOutputForm.HorizontalAlign.Right);
    TextField(197,0,15,1,(string)record.Data[7],Report.TextOutputForm.HorizontalAlign.Right);
    TextField(213,0,15,1,(string)record.Data[8],Report.TextOutputForm.HorizontalAlign.Right);
    TextField(0,1,272,1,(string)record.Data[9]);
  }
  public override void Read() {
    // The description goes to parent.tableSPodGrLink8, one level up, while the amounts go two
    // levels up to parent.parent; every read uses row 0 to match Generate.
    parent.tableSPodGrLink8.Nazwa.S_Opis = Language.ValStr(TextRead(31,0,60,1),parent.tableSPodGrLink8.Nazwa.FormatS_Opis);
    parent.parent.v_S_16_PodGrp.S_Kwota_String = TextRead(117,0,15,1);
    parent.parent.v_S_17_PodGrp.S_Kwota_String = TextRead(133,0,15,1);
    parent.parent.v_S_18_PodGrp.S_Kwota_String = TextRead(149,0,15,1);
    parent.parent.v_S_19_PodGrp.S_Kwota_String = TextRead(165,0,15,1);
    parent.parent.v_S_20_PodGrp.S_Kwota_String = TextRead(181,0,15,1);
    parent.parent.v_S_21_PodGrp.S_Kwota_String = TextRead(197,0,15,1);
    parent.parent.v_S_22_PodGrp.S_Kwota_String = TextRead(213,0,15,1);
  }
}
/// <summary>
/// Like the two-row block above, but the second label is data (Data[0], 8 characters at column 14)
/// rather than a literal. It also has a 6-character code from Data[1], a 60-character name from
/// Data[2], amounts from Data[3] to Data[9] and a closing line from Data[10].
/// </summary>
public class Report_Ogolem_KRST_szeroki_4 : Report.TextOutputForm {
  private Ogolem parent;
  public Report_Ogolem_KRST_szeroki_4() {}
  public Report_Ogolem_KRST_szeroki_4(Ogolem parent) {
    this.parent = parent;
  }
  protected override int[] GetSize() {
    return new int[]{273,2};
  }
  protected override void Generate(Report.OutputRecord record) {
    TextField(1,0,11,1,"O G Ó Ł E M");
    TextField(14,0,8,1,(string)record.Data[0]);
    TextField(24,0,6,1,(string)record.Data[1]);
    TextField(31,0,60,1,(string)record.Data[2]);
    TextField(117,0,15,1,(string)record.Data[3],Report.TextOutputForm.HorizontalAlign.Right);
    TextField(133,0,15,1,(string)record.Data[4],Report.TextOutputForm.HorizontalAlign.Right);
    TextField(149,0,15,1,(string)record.Data[5],Report.TextOutputForm.HorizontalAlign.Right);
    TextField(165,0,15,1,(string)record.Data[6],Report.TextOutputForm.HorizontalAlign.Right);
    TextField(181,0,15,1,(string)record.Data[7],Report.TextOutputForm.HorizontalAlign.Right);
    TextField(197,0,15,1,(string)record.Data[8],Report.TextOutputForm.HorizontalAlign.Right);
    TextField(213,0,15,1,(string)record.Data[9],Report.TextOutputForm.HorizontalAlign.Right);
    TextField(0,1,272,1,(string)record.Data[10]);
  }
  public override void Read() {
    // The name is stored through ValStr into parent.tableAMSKRSTLink14.Nazwa1 using FormatNazwa1;
    // the amounts go to the _KRST variables two levels up.
    parent.tableAMSKRSTLink14.Nazwa1 = Language.ValStr(TextRead(31,0,60,1),parent.tableAMSKRSTLink14.FormatNazwa1);
    parent.parent.v_S_16_KRST.S_Kwota_String = TextRead(117,0,15,1);
    parent.parent.v_S_17_KRST.S_Kwota_String = TextRead(133,0,15,1);
    parent.parent.v_S_18_KRST.S_Kwota_String = TextRead(149,0,15,1);
    parent.parent.v_S_19_KRST.S_Kwota_String = TextRead(165,0,15,1);
    parent.parent.v_S_20_KRST.S_Kwota_String = TextRead(181,0,15,1);
    parent.parent.v_S_21_KRST.S_Kwota_String = TextRead(197,0,15,1);
    parent.parent.v_S_22_KRST.S_Kwota_String = TextRead(213,0,15,1);
  }
}
/// <summary>
/// Flow task under Wydruk that, on each pass, adds the parent's v_K_16 to v_K_22 amounts into seven
/// fields addressed by number through reflect.
/// </summary>
public class Sumuj_Op {
  public KMPRuntime.Flow.ExecutionControl executionControl;
  /// <summary>
  /// Field registry over this object; RowInitialize reads and writes fields through it by computed
  /// field number.
  /// </summary>
  public FieldStack reflect;
  [ParentProgram(false,true)]
  public Wydruk parent;
  public Sumuj_Op() {
    RegisterFields();
  }
  public Sumuj_Op(Wydruk parentControl) {
    parent = parentControl;
    RegisterFields();
  }
  /// <summary>
  /// Both constructors call this, so reflect exists before Run or RowInitialize touch it.
  /// </summary>
  private void RegisterFields() {
    reflect = new FieldStack(this,false);
  }
  public static Sumuj_Op Provide(Wydruk parentControl) {
    return new Sumuj_Op(parentControl);
  }
  /// <summary>
  /// Each line targets FieldNum(n) plus (IterCount - 1) * 7, so each pass moves seven field numbers
  /// further on. For example, when Runtime.IterCount(this,0) returns 1 the offset is 0 and the sums
  /// land at FieldNum(184) through FieldNum(190); when it returns 3 the offset is 14. Each target
  /// is read, combined with the parent amount by Language.AddObj and written back, so it
  /// accumulates onto the value the field already holds.
  /// </summary>
  private void RowInitialize() {
    reflect.FieldSetCurr(reflect.FieldNum(184)+(Runtime.IterCount(this,0)-1)*7,Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(184)+(Runtime.IterCount(this,0)-1)*7),parent.v_K_16.S_Kwota));
    reflect.FieldSetCurr(reflect.FieldNum(185)+(Runtime.IterCount(this,0)-1)*7,Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(185)+(Runtime.IterCount(this,0)-1)*7),parent.v_K_17.S_Kwota));
    reflect.FieldSetCurr(reflect.FieldNum(186)+(Runtime.IterCount(this,0)-1)*7,Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(186)+(Runtime.IterCount(this,0)-1)*7),parent.v_K_18.S_Kwota));
    reflect.FieldSetCurr(reflect.FieldNum(187)+(Runtime.IterCount(this,0)-1)*7,Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(187)+(Runtime.IterCount(this,0)-1)*7),parent.v_K_19.S_Kwota));
    reflect.FieldSetCurr(reflect.FieldNum(188)+(Runtime.IterCount(this,0)-1)*7,Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(188)+(Runtime.IterCount(this,0)-1)*7),parent.v_K_20.S_Kwota));
    reflect.FieldSetCurr(reflect.FieldNum(189)+(Runtime.IterCount(this,0)-1)*7,Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(189)+(Runtime.IterCount(this,0)-1)*7),parent.v_K_21.S_Kwota));
    reflect.FieldSetCurr(reflect.FieldNum(190)+(Runtime.IterCount(this,0)-1)*7,Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(190)+(Runtime.IterCount(this,0)-1)*7),parent.v_K_22.S_Kwota));
  }
  /// <summary>
  /// The execution control sits on the shared FormStack only while the loop runs. On every row
  /// RowInitialize runs before ApplicationEvents, and Terminate, which is empty here, runs after
  /// the loop and before the control is removed.
  /// </summary>
  public virtual void Run() {
    executionControl = new KMPRuntime.Flow.ExecutionControl('M',true,true,true,true);
    KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
    for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber ++ ) {
      RowInitialize();
      executionControl.ApplicationEvents();
    }
    Terminate();
    KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
  }
  public virtual void Terminate() {
  }
  public virtual void CloseForm() {
  }
  /// <summary>
  /// DataInitialize always returns true, so stopping depends only on the iteration count. The loop
  /// ends when CurrentDataRow is not -1 and Runtime.IterCount(this,0) is at least 6; while
  /// CurrentDataRow is -1 the count is not checked. DisableKeys is set on entry and cleared on
  /// every return path.
  /// </summary>
  public virtual bool RowLoadData(int RowNumber) {
    executionControl.DisableKeys = true;
    bool iterationsDone = Runtime.IterCount(this,0) >= 6;
    if (executionControl.CurrentDataRow != -1) {
      if (iterationsDone) {
        executionControl.DisableKeys = false;return false;
      }
    }
    // CurrentDataRow is updated only after the count check, so that check sees the previous row's
    // value.
    bool doed = DataInitialize(RowNumber);
    executionControl.CurrentDataRow = RowNumber;
    if (doed) {
      executionControl.DisableKeys = false;return true;
    } else {
      executionControl.DisableKeys = false;return false;
    }
  }
  private bool DataInitialize(int RowNumber) {
    return true;
  }
  public virtual bool ProcessKeys(bool sendKeyBack) {
    return false;
  }
}
/// <summary>
/// Flow task under Wydruk whose output is the legend form appended in TaskFinalize after its row
/// loop.
/// </summary>
public class Legenda {
  public KMPRuntime.Flow.ExecutionControl executionControl;
  public FieldStack reflect;
  [ParentProgram(false,true)]
  public Wydruk parent;
  /// <summary>
  /// Created at the start of Run and set back to null at its end.
  /// </summary>
  private Report_Legenda_Legenda_1 textDataLegenda_Legenda_1;
  public Legenda() {
    RegisterFields();
  }
  public Legenda(Wydruk parentControl) {
    parent = parentControl;
    RegisterFields();
  }
  private void RegisterFields() {
    reflect = new FieldStack(this,false);
  }
  public static Legenda Provide(Wydruk parentControl) {
    return new Legenda(parentControl);
  }
  /// <summary>
  /// Adds the legend form by type with three empty object arrays; the legend's Generate uses no
  /// record data.
  /// </summary>
  private void TaskFinalize() {
    parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Legenda_Legenda_1),new object[0],new object[0],new object[0]);
  }
  /// <summary>
  /// Steps run in this order: the form object is created, the control is pushed, the loop runs,
  /// TaskFinalize appends the legend, and Terminate calls CloseForm. Only then is the control
  /// popped and the form reference dropped.
  /// </summary>
  public virtual void Run() {
    executionControl = new KMPRuntime.Flow.ExecutionControl('M',true,true,true,true);
    textDataLegenda_Legenda_1 = new Report_Legenda_Legenda_1(this);
    KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
    for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber ++ ) {
      executionControl.ApplicationEvents();
    }
    TaskFinalize();
    Terminate();
    KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
    textDataLegenda_Legenda_1 = null;
  }
  public virtual void Terminate() {
    CloseForm();
  }
  public virtual void CloseForm() {
  }
  /// <summary>
  /// kmccd is fixed to true, so doed &amp;&amp; !kmccd is false and this returns false. Run's loop
  /// body therefore does not execute, and the legend is emitted once, by TaskFinalize.
  /// </summary>
  public virtual bool RowLoadData(int RowNumber) {
    executionControl.DisableKeys = true;
    bool doed = DataInitialize(RowNumber);
    executionControl.CurrentDataRow = RowNumber;
    bool kmccd = true;
    if (doed && !kmccd) {
      executionControl.DisableKeys = false;return true;
    } else {
      executionControl.DisableKeys = false;return false;
    }
  }
  private bool DataInitialize(int RowNumber) {
    return true;
  }
  public virtual bool ProcessKeys(bool sendKeyBack) {
    return false;
  }
}
/// <summary>
/// Eleven-row legend explaining report columns 2 and 7 through 15. Row 0 is left blank as spacing,
/// and rows 1 to 10 each hold one entry.
/// </summary>
public class Report_Legenda_Legenda_1 : Report.TextOutputForm {
  private Legenda parent;
  public Report_Legenda_Legenda_1() {}
  public Report_Legenda_Legenda_1(Legenda parent) {
    this.parent = parent;
  }
  protected override int[] GetSize() {
    return new int[]{273,11};
  }
  protected override void Generate(Report.OutputRecord record) {
    TextField(0,1,13,1,"Legenda: kol.");
    TextField(15,1,39,1,"2 = Klasyfikacja rodzajowa śr. trwałego");
    // For columns 7 to 9, "kol." sits at column 9 and the entry text at column 15, lining up under
    // the first entry. From column 10 on, each entry is one string starting at column 9.
    TextField(9,2,4,1,"kol.");
    TextField(15,2,91,1,"7 = Współczynnik podwyższenia stopy bilansowej z tytułu warunków odmiennych od przeciętnych");
    TextField(9,3,4,1,"kol.");
    TextField(15,3,91,1,"8 = Współczynnik podwyższenia stopy podatkowej z tytułu warunków odmiennych od przeciętnych");
    TextField(9,4,4,1,"kol.");
    TextField(15,4,78,1,"9 = Wskażnik liczenia: U - Umorzenia, A - Amortyzacji, NN - bez liczenia U i A");
    TextField(9,5,58,1,"kol. 10 = Metoda liczenia odpisów dla rachunku bilansowego");
    TextField(9,6,58,1,"kol. 11 = Metoda liczenia odpisów dla rachunku podatkowego");
    TextField(9,7,45,1,"kol. 12 = Blokada liczenia odpisu bilansowego");
    TextField(9,8,45,1,"kol. 13 = Blokada liczenia odpisu podatkowego");
    TextField(9,9,33,1,"kol. 14 = Obiekt używany sezonowo");
    TextField(9,10,69,1,"kol. 15 = Współczynnik podziału amortuzacji podatkowej na SKUP i NKUP");
  }
  /// <summary>
  /// Nothing is read back because the legend holds only fixed text.
  /// </summary>
  public override void Read() {}
}
}
