using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Windows.Forms;

using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.iObsluga_wydrukow_WYDRUK {
/// <summary>
/// Hands a finished print file to the destination iPobr_PAR_Wydr_WYDRUK chose: E shows it on the
/// screen (its lines in a window the user closes), D sends it to the default printer,
/// P leaves it in its file and says where. A form feed in the file starts a new page; the density
/// picks the font size ("1" 10 pt, "3" 6 pt, any other 8 pt). Written from its callers
/// (IiObsluga_wydrukow_WYDRUK).
/// </summary>
public class iObsluga_wydrukow_WYDRUK : IiObsluga_wydrukow_WYDRUK {

public ExecutionControl executionControl;
public FieldStack reflect;

private DataPelny_plik data_P_plik_los = new DataPelny_plik();
private DataEkrPrnPlikView data_P_gdzie_wydruk = new DataEkrPrnPlikView();
private DataGestosc_wydruku data_P_gestosc_wydruku = new DataGestosc_wydruku();

[ParentProgram(true, true)]
public object parent;

private List<string> lines;
private int nextLine;

public iObsluga_wydrukow_WYDRUK() {
reflect = new FieldStack(this, true);
}

public iObsluga_wydrukow_WYDRUK(object parentControl) {
parent = parentControl;
reflect = new FieldStack(this, true);
}

public virtual DataPelny_plik P_plik_los { get { return data_P_plik_los; } }
public virtual DataEkrPrnPlikView P_gdzie_wydruk { get { return data_P_gdzie_wydruk; } }
public virtual DataGestosc_wydruku P_gestosc_wydruku { get { return data_P_gestosc_wydruku; } }

public static iObsluga_wydrukow_WYDRUK Provide(object parentControl) {
return new iObsluga_wydrukow_WYDRUK(parentControl);
}

public virtual void Run() {
executionControl = new ExecutionControl('Q', true, true, true, true);
FormStack.Stack.Add(executionControl);
string file = Strings.STrim(P_plik_los.Pelny_plik);
string gdzie = Strings.STrim(P_gdzie_wydruk.EkrPrnPlikView);
if(gdzie == "P") {
MessageBox.Show(Form.ActiveForm, "Wydruk zapisany w pliku" + Environment.NewLine + file, "Wydruk");
} else if(File.Exists(file)) {
lines = new List<string>(File.ReadAllText(file, Encoding.Default).Replace("\r", "").Split('\n'));
string gestosc = Strings.STrim(P_gestosc_wydruku.Gestosc_wydruku);
using(Font font = new Font(FontFamily.GenericMonospace, gestosc == "1" ? 10f : gestosc == "3" ? 6f : 8f)) {
if(gdzie == "D") {
using(PrintDocument document = new PrintDocument()) {
document.DocumentName = Path.GetFileName(file);
document.BeginPrint += delegate { nextLine = 0; };
document.PrintPage += delegate(object sender, PrintPageEventArgs e) { PrintPage(e, font); };
document.Print();
}
} else {
Pokaz(Path.GetFileName(file), font);
}
}
}
Terminate();
FormStack.Stack.Remove(executionControl);
}

/// <summary>
/// Shows the file's lines in a window of their own until the user closes it (no printer is
/// needed); a form feed starts the next page on a new line.
/// </summary>
private void Pokaz(string tytul, Font font) {
KMPRuntime.Report.GUIOutputEngine.ShowText(null, tytul, string.Join(Environment.NewLine, lines).Replace("\f", Environment.NewLine), font);
}

/// <summary>
/// Puts lines on the page until it is full or a form feed ends it.
/// </summary>
private void PrintPage(PrintPageEventArgs e, Font font) {
float y = e.MarginBounds.Top;
float height = font.GetHeight(e.Graphics);
while(nextLine < lines.Count && y + height <= e.MarginBounds.Bottom) {
string line = lines[nextLine];
int feed = line.IndexOf('\f');
if(feed >= 0) {
lines[nextLine] = line.Substring(feed + 1);
line = line.Substring(0, feed);
e.Graphics.DrawString(line, font, Brushes.Black, e.MarginBounds.Left, y);
break;
}
e.Graphics.DrawString(line, font, Brushes.Black, e.MarginBounds.Left, y);
y += height;
nextLine++;
}
e.HasMorePages = nextLine < lines.Count;
}

public virtual void Run(string ParamP_plik_los, string ParamP_gdzie_wydruk, string ParamP_gestosc_wydruku) {
P_plik_los.field_Pelny_plik = Language.ZeroStr(ParamP_plik_los, P_plik_los.FormatPelny_plik);
P_gdzie_wydruk.field_EkrPrnPlikView = Language.ZeroStr(ParamP_gdzie_wydruk, P_gdzie_wydruk.FormatEkrPrnPlikView);
P_gestosc_wydruku.field_Gestosc_wydruku = Language.ZeroStr(ParamP_gestosc_wydruku, P_gestosc_wydruku.FormatGestosc_wydruku);
Run();
}

public virtual void Terminate() {
}

public virtual void CloseForm() {
}

public virtual bool ProcessKeys(bool sendKeyBack) {
return false;
}

} // class
}
