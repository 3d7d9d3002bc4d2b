/*
 * Lays out fixed-width text bands for a summary report and reads the printed values back into the
 * program's variables, and adds printed amounts into per-iteration running totals. Each of the
 * four form classes places values from an OutputRecord's Data array at fixed column and row
 * positions in Generate, and its Read takes text from those same positions and stores it through
 * the owning Ogolem object's parent. In every band, the amount columns start at 85, 101, 117, 133
 * and 149 and are 15 characters wide. Sumuj_Op runs a row loop on a pushed ExecutionControl and
 * adds nine amounts from its Wydruk parent into a block of nine reflected fields for each
 * iteration.
 */
using System;
using System.Collections.Generic;
using KMPRuntime.Report;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using ZenteNor.PlusAnalitytczn_zest_obr_i_stanW_1;

namespace ZenteNor.PlusAnalitytczn_zest_obr_i_stanW_1 {
/// <summary>
/// Prints the summary band with literal rule lines and headings, five top-row amounts and four
/// lower-row amounts; the lower row leaves the 133 column empty.
/// </summary>
public class Report_Ogolem_StanKt_waski:TextOutputForm {
    /// <summary>
    /// Set only by the one-argument constructor; with the parameterless constructor it stays null,
    /// and Read then fails when it dereferences parent.parent.
    /// </summary>
    private Ogolem parent;
    
public Report_Ogolem_StanKt_waski () {
}
public Report_Ogolem_StanKt_waski(Ogolem parent):base() {
    this.parent=parent;
    
}
/// <summary>
/// Width 273 and height 4, which matches the rows 0 to 3 that Generate writes.
/// </summary>
protected override int[] GetSize() {
    return new int[]{273,4};
    
}
/// <summary>
/// Data indices 0 to 10 fill the slots from left to right and top to bottom, so reordering the Data
/// array moves values between columns. Each value is cast to string, so a non-string element throws
/// InvalidCastException, while a null one prints as empty because it is concatenated onto "".
/// </summary>
protected override void Generate(OutputRecord record) {
    TextField(0,0,166,1,""+"|--------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
    TextField(0,1,13,1,""+"| O G Ó Ł E M");
    TextField(16,1,19,1,""+"S T A N O W I S K O");
    TextField(38,1,13,1,""+"K O S Z T Ó W");
    TextField(85,1,15,1,""+((string)record.Data[0+0]),TextOutputForm.HorizontalAlign.RIGHT);
    TextField(101,1,15,1,""+((string)record.Data[1+0]),TextOutputForm.HorizontalAlign.RIGHT);
    TextField(117,1,15,1,""+((string)record.Data[2+0]),TextOutputForm.HorizontalAlign.RIGHT);
    TextField(133,1,15,1,""+((string)record.Data[3+0]),TextOutputForm.HorizontalAlign.RIGHT);
    TextField(149,1,15,1,""+((string)record.Data[4+0]),TextOutputForm.HorizontalAlign.RIGHT);
    TextField(165,1,1,1,""+"|");
    TextField(0,2,1,1,""+"|");
    // Data[5] is right-aligned in a 7-wide slot at column 16, and Data[6] follows at column 24 in
    // a 30-wide slot.
    TextField(16,2,7,1,""+((string)record.Data[5+0]),TextOutputForm.HorizontalAlign.RIGHT);
    TextField(24,2,30,1,""+((string)record.Data[6+0]));
    TextField(85,2,15,1,""+((string)record.Data[7+0]),TextOutputForm.HorizontalAlign.RIGHT);
    TextField(101,2,15,1,""+((string)record.Data[8+0]),TextOutputForm.HorizontalAlign.RIGHT);
    TextField(117,2,15,1,""+((string)record.Data[9+0]),TextOutputForm.HorizontalAlign.RIGHT);
    TextField(149,2,15,1,""+((string)record.Data[10+0]),TextOutputForm.HorizontalAlign.RIGHT);
    TextField(165,2,1,1,""+"|");
    TextField(0,3,166,1,""+"|--------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
    
}
/// <summary>
/// Every TextRead uses the same position and size as the matching TextField in Generate, so a
/// change to one must be mirrored in the other, or values land in the wrong variables.
/// </summary>
public override void Read() {
    parent.parent.v_S_WP_BO_Stan.S_Kwota_String=TextRead(85,1,15,1);
    parent.parent.v_S_WP_Milaro_Stan.S_Kwota_String=TextRead(101,1,15,1);
    parent.parent.v_S_WP_Roz_Stan.S_Kwota_String=TextRead(117,1,15,1);
    parent.parent.v_S_UB_Okr_Stan.S_Kwota_String=TextRead(133,1,15,1);
    parent.parent.v_S_WP_BZ_Stan.S_Kwota_String=TextRead(149,1,15,1);
    // Account text is stored as a string; only the 30-wide field below is parsed with
    // Language.ValStr, using that table's own format.
    parent.parent.tableROB_KASTRA.SyStan.Konto_anal__String=TextRead(16,2,7,1);
    parent.parent.tableAMStanKoszLink72.NaStan=Language.ValStr(TextRead(24,2,30,1),parent.parent.tableAMStanKoszLink72.FormatNaStan);
    parent.parent.v_S_Um_BO_Stan.S_Kwota_String=TextRead(85,2,15,1);
    parent.parent.v_S_Um_Milaro_Stan.S_Kwota_String=TextRead(101,2,15,1);
    parent.parent.v_S_Um_Roz_Stan.S_Kwota_String=TextRead(117,2,15,1);
    parent.parent.v_S_Um_BZ_Stan.S_Kwota_String=TextRead(149,2,15,1);
    
}


}

/// <summary>
/// Group band: Data[0] and Data[12] are printed across the full 272-column width on the first and
/// last rows, with group amounts and a 60-wide description at column 2 between them.
/// </summary>
public class Report_Ogolem_Grupa_waski:TextOutputForm {
    private Ogolem parent;
    
public Report_Ogolem_Grupa_waski () {
}
public Report_Ogolem_Grupa_waski(Ogolem parent):base() {
    this.parent=parent;
    
}
protected override int[] GetSize() {
    return new int[]{273,4};
    
}
protected override void Generate(OutputRecord record) {
    TextField(0,0,272,1,""+((string)record.Data[0+0]));
    TextField(2,1,11,1,""+"O G Ó Ł E M");
    TextField(16,1,9,1,""+"G R U P A");
    // The 6-wide slot at column 27 is printed, but Read does not read it back.
    TextField(27,1,6,1,""+((string)record.Data[1+0]));
    TextField(85,1,15,1,""+((string)record.Data[2+0]),TextOutputForm.HorizontalAlign.RIGHT);
    TextField(101,1,15,1,""+((string)record.Data[3+0]),TextOutputForm.HorizontalAlign.RIGHT);
    TextField(117,1,15,1,""+((string)record.Data[4+0]),TextOutputForm.HorizontalAlign.RIGHT);
    TextField(133,1,15,1,""+((string)record.Data[5+0]),TextOutputForm.HorizontalAlign.RIGHT);
    TextField(149,1,15,1,""+((string)record.Data[6+0]),TextOutputForm.HorizontalAlign.RIGHT);
    TextField(2,2,60,1,""+((string)record.Data[7+0]));
    TextField(85,2,15,1,""+((string)record.Data[8+0]),TextOutputForm.HorizontalAlign.RIGHT);
    TextField(101,2,15,1,""+((string)record.Data[9+0]),TextOutputForm.HorizontalAlign.RIGHT);
    TextField(117,2,15,1,""+((string)record.Data[10+0]),TextOutputForm.HorizontalAlign.RIGHT);
    TextField(149,2,15,1,""+((string)record.Data[11+0]),TextOutputForm.HorizontalAlign.RIGHT);
    TextField(0,3,272,1,""+((string)record.Data[12+0]));
    
}
/// <summary>
/// Only the nine amount slots are read back; the full-width rows, the group value and the
/// description stay write-only.
/// </summary>
public override void Read() {
    parent.parent.v_S_WP_BO_Grp.S_Kwota_String=TextRead(85,1,15,1);
    parent.parent.v_S_WP_Milaro_Grp.S_Kwota_String=TextRead(101,1,15,1);
    parent.parent.v_S_WP_Roz_Grp.S_Kwota_String=TextRead(117,1,15,1);
    parent.parent.v_S_UB_Okr_Grp.S_Kwota_String=TextRead(133,1,15,1);
    parent.parent.v_S_WP_BZ_Grp.S_Kwota_String=TextRead(149,1,15,1);
    parent.parent.v_S_Um_BO_Grp.S_Kwota_String=TextRead(85,2,15,1);
    parent.parent.v_S_Um_Milaro_Grp.S_Kwota_String=TextRead(101,2,15,1);
    parent.parent.v_S_Um_Roz_Grp.S_Kwota_String=TextRead(117,2,15,1);
    parent.parent.v_S_Um_BZ_Grp.S_Kwota_String=TextRead(149,2,15,1);
    
}


}

/// <summary>
/// Subgroup band: three rows instead of four, with the amounts starting on row 0, not row 1.
/// </summary>
public class Report_Ogolem_PodGrp_waski:TextOutputForm {
    private Ogolem parent;
    
public Report_Ogolem_PodGrp_waski () {
}
public Report_Ogolem_PodGrp_waski(Ogolem parent):base() {
    this.parent=parent;
    
}
protected override int[] GetSize() {
    return new int[]{273,3};
    
}
protected override void Generate(OutputRecord record) {
    TextField(2,0,11,1,""+"O G Ó Ł E M");
    TextField(16,0,8,1,""+"PODGRUPA");
    // Right-aligned in 2 characters, so a longer value does not fit the slot.
    TextField(26,0,2,1,""+((string)record.Data[0+0]),TextOutputForm.HorizontalAlign.RIGHT);
    TextField(85,0,15,1,""+((string)record.Data[1+0]),TextOutputForm.HorizontalAlign.RIGHT);
    TextField(101,0,15,1,""+((string)record.Data[2+0]),TextOutputForm.HorizontalAlign.RIGHT);
    TextField(117,0,15,1,""+((string)record.Data[3+0]),TextOutputForm.HorizontalAlign.RIGHT);
    TextField(133,0,15,1,""+((string)record.Data[4+0]),TextOutputForm.HorizontalAlign.RIGHT);
    TextField(149,0,15,1,""+((string)record.Data[5+0]),TextOutputForm.HorizontalAlign.RIGHT);
    TextField(2,1,60,1,""+((string)record.Data[6+0]));
    TextField(85,1,15,1,""+((string)record.Data[7+0]),TextOutputForm.HorizontalAlign.RIGHT);
    TextField(101,1,15,1,""+((string)record.Data[8+0]),TextOutputForm.HorizontalAlign.RIGHT);
    TextField(117,1,15,1,""+((string)record.Data[9+0]),TextOutputForm.HorizontalAlign.RIGHT);
    TextField(149,1,15,1,""+((string)record.Data[10+0]),TextOutputForm.HorizontalAlign.RIGHT);
    // Data[11] takes the full width on the last row.
    TextField(0,2,272,1,""+((string)record.Data[11+0]));
    
}
/// <summary>
/// Amounts go into parent.parent, but the description is parsed into the parent's own
/// tableSPodGrLink8 with that field's FormatS_Opis.
/// </summary>
public override void Read() {
    parent.parent.v_S_WP_BO_PodGrp.S_Kwota_String=TextRead(85,0,15,1);
    parent.parent.v_S_WP_Milaro_PodGrp.S_Kwota_String=TextRead(101,0,15,1);
    parent.parent.v_S_WP_Roz_PodGrp.S_Kwota_String=TextRead(117,0,15,1);
    parent.parent.v_S_UB_Okr_PodGrp.S_Kwota_String=TextRead(133,0,15,1);
    parent.parent.v_S_WP_BZ_PodGrp.S_Kwota_String=TextRead(149,0,15,1);
    parent.tableSPodGrLink8.Nazwa.S_Opis=Language.ValStr(TextRead(2,1,60,1),parent.tableSPodGrLink8.Nazwa.FormatS_Opis);
    parent.parent.v_S_Um_BO_PodGrp.S_Kwota_String=TextRead(85,1,15,1);
    parent.parent.v_S_Um_Milaro_PodGrp.S_Kwota_String=TextRead(101,1,15,1);
    parent.parent.v_S_Um_Roz_PodGrp.S_Kwota_String=TextRead(117,1,15,1);
    parent.parent.v_S_Um_BZ_PodGrp.S_Kwota_String=TextRead(149,1,15,1);
    
}


}

/// <summary>
/// Same three-row layout as the subgroup band, but the heading at column 16 comes from Data[0]
/// instead of being literal text.
/// </summary>
public class Report_Ogolem_KRST_waski:TextOutputForm {
    private Ogolem parent;
    
public Report_Ogolem_KRST_waski () {
}
public Report_Ogolem_KRST_waski(Ogolem parent):base() {
    this.parent=parent;
    
}
protected override int[] GetSize() {
    return new int[]{273,3};
    
}
protected override void Generate(OutputRecord record) {
    TextField(2,0,11,1,""+"O G Ó Ł E M");
    TextField(16,0,8,1,""+((string)record.Data[0+0]));
    TextField(26,0,6,1,""+((string)record.Data[1+0]));
    TextField(85,0,15,1,""+((string)record.Data[2+0]),TextOutputForm.HorizontalAlign.RIGHT);
    TextField(101,0,15,1,""+((string)record.Data[3+0]),TextOutputForm.HorizontalAlign.RIGHT);
    TextField(117,0,15,1,""+((string)record.Data[4+0]),TextOutputForm.HorizontalAlign.RIGHT);
    TextField(133,0,15,1,""+((string)record.Data[5+0]),TextOutputForm.HorizontalAlign.RIGHT);
    TextField(149,0,15,1,""+((string)record.Data[6+0]),TextOutputForm.HorizontalAlign.RIGHT);
    TextField(2,1,60,1,""+((string)record.Data[7+0]));
    TextField(85,1,15,1,""+((string)record.Data[8+0]),TextOutputForm.HorizontalAlign.RIGHT);
    TextField(101,1,15,1,""+((string)record.Data[9+0]),TextOutputForm.HorizontalAlign.RIGHT);
    TextField(117,1,15,1,""+((string)record.Data[10+0]),TextOutputForm.HorizontalAlign.RIGHT);
    TextField(149,1,15,1,""+((string)record.Data[11+0]),TextOutputForm.HorizontalAlign.RIGHT);
    TextField(0,2,272,1,""+((string)record.Data[12+0]));
    
}
public override void Read() {
    parent.parent.v_S_WP_BO_KRST.S_Kwota_String=TextRead(85,0,15,1);
    parent.parent.v_S_WP_Milaro_KRST.S_Kwota_String=TextRead(101,0,15,1);
    parent.parent.v_S_WP_Roz_KRST.S_Kwota_String=TextRead(117,0,15,1);
    parent.parent.v_S_UB_Okr_KRST.S_Kwota_String=TextRead(133,0,15,1);
    parent.parent.v_S_WP_BZ_KRST.S_Kwota_String=TextRead(149,0,15,1);
    // As in the subgroup band, the 60-wide description is parsed with Language.ValStr into a table
    // held directly on parent, not on parent.parent.
    parent.tableAMSKRSTLink14.Nazwa1=Language.ValStr(TextRead(2,1,60,1),parent.tableAMSKRSTLink14.FormatNazwa1);
    parent.parent.v_S_Um_BO_KRST.S_Kwota_String=TextRead(85,1,15,1);
    parent.parent.v_S_Um_Milaro_KRST.S_Kwota_String=TextRead(101,1,15,1);
    parent.parent.v_S_Um_Roz_KRST.S_Kwota_String=TextRead(117,1,15,1);
    parent.parent.v_S_Um_BZ_KRST.S_Kwota_String=TextRead(149,1,15,1);
    
}


}

/// <summary>
/// Runs a row loop that adds nine amounts from the parent Wydruk into field blocks chosen by the
/// current iteration count.
/// </summary>
public class Sumuj_Op {

    public ExecutionControl executionControl;
    /// <summary>
    /// Built in RegisterFields by each constructor; RowInitialize addresses fields through it by
    /// number.
    /// </summary>
    public FieldStack reflect;

    [ParentProgram(false, true)]
    public Wydruk parent;


public Sumuj_Op() {
    this.RegisterFields();
    
}
public Sumuj_Op(Wydruk parentControl):base() {
    this.parent=parentControl;
    this.RegisterFields();
    
}
/// <summary>
/// Both constructors call this, so reflect exists before Run; the parameterless constructor still
/// leaves parent null, and RowInitialize then fails.
/// </summary>
private void RegisterFields() {
    this.reflect=new FieldStack(this,false);
    
}
/// <summary>
/// Factory that returns a new instance bound to the given parent.
/// </summary>
public static Sumuj_Op Provide(Wydruk parentControl) {
    return new Sumuj_Op(parentControl);
    
}
/// <summary>
/// For each of nine parent amounts, reads the current field, adds the amount with Language.AddObj
/// and writes the sum back. The target is FieldNum(168 to 176) plus (IterCount - 1) * 9, so each
/// iteration count has its own consecutive block of nine. For example, with IterCount 1 the offset
/// is 0; with IterCount 3 it is 18, so FieldNum(168)+18 collects parent.v_WP_BO.S_Kwota.
/// </summary>
private void RowInitialize() {
    reflect.FieldSetCurr(reflect.FieldNum(168)+(Runtime.IterCount(this,0)-1)*9,Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(168)+(Runtime.IterCount(this,0)-1)*9),parent.v_WP_BO.S_Kwota));
    reflect.FieldSetCurr(reflect.FieldNum(169)+(Runtime.IterCount(this,0)-1)*9,Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(169)+(Runtime.IterCount(this,0)-1)*9),parent.v_Um_BO.S_Kwota));
    reflect.FieldSetCurr(reflect.FieldNum(170)+(Runtime.IterCount(this,0)-1)*9,Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(170)+(Runtime.IterCount(this,0)-1)*9),parent.v_WP_Przych.S_Kwota));
    reflect.FieldSetCurr(reflect.FieldNum(171)+(Runtime.IterCount(this,0)-1)*9,Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(171)+(Runtime.IterCount(this,0)-1)*9),parent.v_Um_Przych.S_Kwota));
    reflect.FieldSetCurr(reflect.FieldNum(172)+(Runtime.IterCount(this,0)-1)*9,Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(172)+(Runtime.IterCount(this,0)-1)*9),parent.v_WP_Rozch.S_Kwota));
    reflect.FieldSetCurr(reflect.FieldNum(173)+(Runtime.IterCount(this,0)-1)*9,Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(173)+(Runtime.IterCount(this,0)-1)*9),parent.v_Um_Rozch.S_Kwota));
    reflect.FieldSetCurr(reflect.FieldNum(174)+(Runtime.IterCount(this,0)-1)*9,Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(174)+(Runtime.IterCount(this,0)-1)*9),parent.v_UmBiezZaOkres.S_Kwota));
    reflect.FieldSetCurr(reflect.FieldNum(175)+(Runtime.IterCount(this,0)-1)*9,Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(175)+(Runtime.IterCount(this,0)-1)*9),parent.v_Wartosc_na_wydr.S_Kwota));
    // The ninth slot, 176, closes the block, so slot 168 of the next iteration count is exactly
    // nine fields further on.
    reflect.FieldSetCurr(reflect.FieldNum(176)+(Runtime.IterCount(this,0)-1)*9,Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(176)+(Runtime.IterCount(this,0)-1)*9),parent.v_Um_BZ.S_Kwota));
    
}
/// <summary>
/// Pushes the control onto FormStack before the loop and removes it after Terminate, so it stays on
/// the stack during every RowInitialize and ApplicationEvents call.
/// </summary>
public virtual void Run() {
    executionControl=new ExecutionControl('M',true,true,true,true);
    FormStack.Stack.Add(executionControl);
    // The loop stops only when RowLoadData returns false, and the current code returns false only
    // through the EOF branch.
    for (int RowNum=0; RowLoadData(RowNum); RowNum++) {
        RowInitialize();
        executionControl.ApplicationEvents();
        
    }
    this.Terminate();
    FormStack.Stack.Remove(executionControl);
    
}
public virtual void Terminate() {
    
}
public virtual void CloseForm() {
    
}
/// <summary>
/// Keys are disabled while a row loads and turned back on before each of the three returns.
/// </summary>
public virtual bool RowLoadData(int RowNumber) {
    bool ReadCurrentRecord;
    bool EOF;
    
    executionControl.DisableKeys=true;
    // EOF is true once Runtime.IterCount(this,0) reaches 6.
    EOF=Runtime.IterCount(this,0)>=6;
    // EOF is only honored when CurrentDataRow is not -1.
    if (executionControl.CurrentDataRow!=-1) {
        if (EOF) {
            executionControl.DisableKeys=false;
            return false;
            
        }
        
    }
    // DataInitialize always returns true here, so this path always marks RowNumber current and
    // continues the loop.
    ReadCurrentRecord=DataInitialize(RowNumber);
    executionControl.CurrentDataRow=RowNumber;
    if (ReadCurrentRecord) {
        executionControl.DisableKeys=false;
        return true;
        
    }
    executionControl.DisableKeys=false;
    return false;
    
}
private bool DataInitialize(int RowNumber) {
    
    return true;
    
}
/// <summary>
/// Always returns false, whatever sendKeyBack is.
/// </summary>
public virtual bool ProcessKeys(bool sendKeyBack) {
    
    return false;
    
}



}


}
