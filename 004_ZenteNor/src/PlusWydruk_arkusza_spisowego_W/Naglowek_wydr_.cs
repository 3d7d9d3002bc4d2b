/*
 * Lays out and fills the header of a printed inventory sheet. Four TextOutputForm bands place
 * fixed text and record values at column and row positions inside a 273-column page, and their
 * Read methods copy printed text back into fields of the owning objects. Naglowek_wydr_ runs as a
 * small program. Run pushes an ExecutionControl onto FormStack and loops rows through RowLoadData.
 * For each row, RowInitialize passes the printer width, control codes, line counter, timestamp and
 * six print lines to a header program from ClassRepository, copies its results back onto
 * parent.parent.parent, then appends lines L1 to L3 to parent.parent.IODrukarkaEkranPlik.
 */
using KMPRuntime.Attribute;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Report;
using ZenteNor.AllPrograms;
using KMPRuntime.Database;
using System.Windows.Forms;
using Control = System.Windows.Forms.Control;
namespace ZenteNor.PlusWydruk_arkusza_spisowego_W 
{
public class Report_Nagl_dalrafen_Linia_1 : TextOutputForm
{
private Nagl_dalrafen_1 parent;

public Report_Nagl_dalrafen_Linia_1()
    : base()
{
}

public Report_Nagl_dalrafen_Linia_1(Nagl_dalrafen_1 parent)
    : base()
{
this.parent = parent;
}

protected override int[] GetSize()
{
// Size is columns first, then rows: here one row of 273 columns.
int[] b = new int[2];
b[0] = 273;
b[1] = 1;
return b;
}

protected override void Generate(OutputRecord record)
{
// Data[0] fills columns 0 to 271 of the single row, so column 272 stays blank.
TextField(0, 0, 272, 1, (string) record.Data[0]);
}

public override void Read()
{
// Reads back the same 272-column span and converts it with the field's own format, so these
// positions must match Generate.
parent.v_linia.Linia_wydruku = Language.ValStr(TextRead(0, 0, 272, 1), parent.v_linia.FormatLinia_wydruku);
}

}
public class Report_Nagl_dalrafen_Sklad_W_1 : TextOutputForm
{
private Nagl_dalrafen_1 parent;

public Report_Nagl_dalrafen_Sklad_W_1()
    : base()
{
}

public Report_Nagl_dalrafen_Sklad_W_1(Nagl_dalrafen_1 parent)
    : base()
{
this.parent = parent;
}

protected override int[] GetSize()
{
int[] b = new int[2];
b[0] = 273;
b[1] = 5;
return b;
}

protected override void Generate(OutputRecord record)
{
// The record needs at least seven Data entries. Even indexes go down the left column: 0 sits on
// row 1 at column 15, beside the 14-wide chairman label, and 2, 4 and 6 sit at column 0 on rows 2
// to 4. Odd indexes 1, 3 and 5 sit at column 85 on rows 1 to 3.
TextField(0, 0, 32, 1, "Skład komisji inwentaryzacyjnej:");
TextField(85, 0, 31, 1, "Inne ososby obecne przy spisie:");
TextField(0, 1, 14, 1, "Przewodniczący");
TextField(15, 1, 30, 1, (string) record.Data[0]);
TextField(85, 1, 30, 1, (string) record.Data[1]);
TextField(0, 2, 30, 1, (string) record.Data[2]);
TextField(85, 2, 30, 1, (string) record.Data[3]);
TextField(0, 3, 30, 1, (string) record.Data[4]);
TextField(85, 3, 30, 1, (string) record.Data[5]);
TextField(0, 4, 30, 1, (string) record.Data[6]);
}

/// <summary>
/// Reads nothing back, so unlike the line band, no field is updated from this band's text.
/// </summary>
public override void Read()
{
}

}
/// <summary>
/// Same layout as Report_Nagl_dalrafen_Sklad_W_1, but the right column starts at 95. Columns 95 to 125
/// still fit inside the 273-wide band.
/// </summary>
public class Report_Nagl_dalrafen_Sklad_PlusW_1 : TextOutputForm
{
private Nagl_dalrafen_1 parent;

public Report_Nagl_dalrafen_Sklad_PlusW_1()
    : base()
{
}

public Report_Nagl_dalrafen_Sklad_PlusW_1(Nagl_dalrafen_1 parent)
    : base()
{
this.parent = parent;
}

protected override int[] GetSize()
{
int[] b = new int[2];
b[0] = 273;
b[1] = 5;
return b;
}

protected override void Generate(OutputRecord record)
{
// Uses the same data indexes and rows as the W variant; only the right column moves from 85 to 95.
TextField(0, 0, 32, 1, "Skład komisji inwentaryzacyjnej:");
TextField(95, 0, 31, 1, "Inne ososby obecne przy spisie:");
TextField(0, 1, 14, 1, "Przewodniczący");
TextField(15, 1, 30, 1, (string) record.Data[0]);
TextField(95, 1, 30, 1, (string) record.Data[1]);
TextField(0, 2, 30, 1, (string) record.Data[2]);
TextField(95, 2, 30, 1, (string) record.Data[3]);
TextField(0, 3, 30, 1, (string) record.Data[4]);
TextField(95, 3, 30, 1, (string) record.Data[5]);
TextField(0, 4, 30, 1, (string) record.Data[6]);
}

public override void Read()
{
}

}
public class Report_Nagl_dalrafen_Daty_Plus_W_1 : TextOutputForm
{
private Nagl_dalrafen_1 parent;

public Report_Nagl_dalrafen_Daty_Plus_W_1()
    : base()
{
}

public Report_Nagl_dalrafen_Daty_Plus_W_1(Nagl_dalrafen_1 parent)
    : base()
{
this.parent = parent;
}

protected override int[] GetSize()
{
int[] b = new int[2];
b[0] = 273;
b[1] = 1;
return b;
}

protected override void Generate(OutputRecord record)
{
// Data[0] and Data[2] are dates in 10-wide fields at columns 21 and 68; Data[1] and Data[3] are
// times in 5-wide fields at columns 40 and 86.
TextField(0, 0, 20, 1, "Spis rozpoczęto dnia");
TextField(21, 0, 10, 1, (string) record.Data[0]);
TextField(32, 0, 7, 1, "o godz.");
TextField(40, 0, 5, 1, (string) record.Data[1]);
TextField(52, 0, 15, 1, "zakończono dnia");
TextField(68, 0, 10, 1, (string) record.Data[2]);
TextField(79, 0, 7, 1, "o godz.");
TextField(86, 0, 5, 1, (string) record.Data[3]);
}

public override void Read()
{
// Each TextRead uses the exact column and width of its Generate field. The end date is written
// through DzZak.Data_String, while the other values use direct string properties.
parent.parent.parent.tableNagInwLink54.DzRozp_String = TextRead(21, 0, 10, 1);
parent.parent.parent.tableNagInwLink54.GodzRozp_String = TextRead(40, 0, 5, 1);
parent.parent.parent.tableNagInwLink54.DzZak.Data_String = TextRead(68, 0, 10, 1);
parent.parent.parent.tableNagInwLink54.GodzZak_String = TextRead(86, 0, 5, 1);
}

}
public class Naglowek_wydr_
{
/// <summary>
/// Created anew on each Run and kept on FormStack only while the row loop runs.
/// </summary>
public ExecutionControl executionControl;
public FieldStack reflect;
/// <summary>
/// RowInitialize reads and writes through parent.parent and parent.parent.parent, so this must be
/// set before Run; the parameterless constructor leaves it unset.
/// </summary>
[ParentProgram(false,true)]
public Wydruk parent;
/// <summary>
/// Stays null until the first RowInitialize, which is why Terminate, CloseForm and ProcessKeys
/// check it first.
/// </summary>
public IPlusiNaglowek_wydruku_WYDRUK ProgPlusiNaglowek_wydruku_WYDRUK;

public Naglowek_wydr_()
    : base()
{
RegisterFields();
}

public Naglowek_wydr_(Wydruk parentControl)
    : base()
{
parent = parentControl;
RegisterFields();
}

private void RegisterFields()
{
reflect = new FieldStack(this, false);
}

public static Naglowek_wydr_ Provide(Wydruk parentControl)
{
return new Naglowek_wydr_(parentControl);
}

private void RowInitialize()
{
// A new header program is obtained for every row and replaces the previous reference.
ProgPlusiNaglowek_wydruku_WYDRUK = ClassRepository.Repository.Provide<IPlusiNaglowek_wydruku_WYDRUK>(this);
// v_NR_Lini is cast to int for the call, and the program's outputs are read only after Run
// returns.
ProgPlusiNaglowek_wydruku_WYDRUK.Run(parent.parent.parent.P_szerokosc_wydruku, parent.parent.parent.P_kody_dla_drukarki.Kody_ster_drukarki, (int) parent.parent.parent.v_NR_Lini, parent.parent.parent.v_CzasData.CzasData_wydruk, parent.parent.parent.L1.Linia_wydruku, parent.parent.parent.L2.Linia_wydruku, parent.parent.parent.L3.Linia_wydruku, parent.parent.parent.L4.Linia_wydruku, parent.parent.parent.L5.Linia_wydruku, parent.parent.parent.L6.Linia_wydruku);
// Every result is copied back, so later code sees the updated width, codes, line count, timestamp
// and all six lines.
parent.parent.parent.P_szerokosc_wydruku =  ProgPlusiNaglowek_wydruku_WYDRUK.P_szer_wydruku;
parent.parent.parent.P_kody_dla_drukarki.Kody_ster_drukarki =  ProgPlusiNaglowek_wydruku_WYDRUK.P_kod_ster_druk_.Kody_ster_drukarki;
parent.parent.parent.v_NR_Lini =  ProgPlusiNaglowek_wydruku_WYDRUK.RET_ilosc_wierszy;
parent.parent.parent.v_CzasData.CzasData_wydruk =  ProgPlusiNaglowek_wydruku_WYDRUK.RET_CzasData;
parent.parent.parent.L1.Linia_wydruku =  ProgPlusiNaglowek_wydruku_WYDRUK.RET_L1.Linia_wydruku;
parent.parent.parent.L2.Linia_wydruku =  ProgPlusiNaglowek_wydruku_WYDRUK.RET_L2.Linia_wydruku;
parent.parent.parent.L3.Linia_wydruku =  ProgPlusiNaglowek_wydruku_WYDRUK.RET_L3.Linia_wydruku;
parent.parent.parent.L4.Linia_wydruku =  ProgPlusiNaglowek_wydruku_WYDRUK.RET_L4.Linia_wydruku;
parent.parent.parent.L5.Linia_wydruku =  ProgPlusiNaglowek_wydruku_WYDRUK.RET_L5.Linia_wydruku;
parent.parent.parent.L6.Linia_wydruku =  ProgPlusiNaglowek_wydruku_WYDRUK.RET_L6.Linia_wydruku;
// Only L1 to L3 are appended, each as its own report type, with the line text formatted through
// the same long mask.
parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusWydruk_arkusza_spisowego_W_L1), new object[]{Language.Str(parent.parent.parent.L1.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]);
parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusWydruk_arkusza_spisowego_W_L2), new object[]{Language.Str(parent.parent.parent.L2.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]);
parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusWydruk_arkusza_spisowego_W_L3), new object[]{Language.Str(parent.parent.parent.L3.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]);
}

public virtual void Run()
{
executionControl = new ExecutionControl('M', true, true, true, true);
FormStack.Stack.Add(executionControl);
// RowNumber starts at 0 and grows until RowLoadData returns false; ApplicationEvents runs after
// each row is initialized.
for( int RowNumber = 0;RowLoadData(RowNumber);RowNumber++)
{
RowInitialize();
executionControl.ApplicationEvents();
}
// Terminate runs before the control is removed from FormStack.
Terminate();
FormStack.Stack.Remove(executionControl);
}

public virtual void Terminate()
{
if( ProgPlusiNaglowek_wydruku_WYDRUK != null )
{
ProgPlusiNaglowek_wydruku_WYDRUK.Terminate();
}
}

public virtual void CloseForm()
{
if( ProgPlusiNaglowek_wydruku_WYDRUK != null )
{
ProgPlusiNaglowek_wydruku_WYDRUK.CloseForm();
}
}

public virtual bool RowLoadData(int RowNumber)
{
// Keys stay disabled while a row loads and are re-enabled on every return path.
executionControl.DisableKeys = true;
bool Result;
bool Koniec = true;
// Koniec is already true, so the || short-circuits and PoolEscKey is not called.
Koniec = Koniec || Keyboard.PoolEscKey();
// Because Koniec is always true, any call made after CurrentDataRow leaves -1 returns false. For
// example, if it starts at -1, call 0 loads row 0 and sets it to 0, and call 1 then ends the loop,
// so exactly one row runs.
if( executionControl.CurrentDataRow != -1 )
{
if( Koniec )
{
executionControl.DisableKeys = false;
return false;
}
}
// DataInitialize always returns true, so once this point is reached the method returns true.
Result = DataInitialize(RowNumber);
executionControl.CurrentDataRow = RowNumber;
if( Result )
{
executionControl.DisableKeys = false;
return true;
}
else

{
executionControl.DisableKeys = false;
return false;
}
}

private bool DataInitialize(int RowNumber)
{
return true;
}

/// <summary>
/// Forwards keys to the header program when one exists, but its result is not used; false is always
/// returned.
/// </summary>
public virtual bool ProcessKeys(bool sendKeyBack)
{
if( ProgPlusiNaglowek_wydruku_WYDRUK != null )
{
ProgPlusiNaglowek_wydruku_WYDRUK.ProcessKeys(sendKeyBack);
}
return false;
}

}
}
