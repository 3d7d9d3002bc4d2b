using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.iPobr_PAR_Wydr_WYDRUK {
/// <summary>
/// Asks where a printout goes before it is made: the destination (E screen, D printer, P file), the
/// print density and the page length, with the caller's values as the proposal (a page of 60 lines
/// where the caller has no length). With OK the choices
/// come back, and RET_Plik_LOS names the file the printout is written to: the file typed for P, a new
/// temporary file otherwise. Esc or closing the window answers R_Czy_naci_ESC true. The width and
/// the printer codes come back as given. Written from its callers (IiPobr_PAR_Wydr_WYDRUK).
/// </summary>
public class iPobr_PAR_Wydr_WYDRUK : IiPobr_PAR_Wydr_WYDRUK {

public ExecutionControl executionControl;
public FieldStack reflect;

private DataPelny_plik data_RET_Plik_LOS = new DataPelny_plik();
private DataGestosc_wydruku data_RET_gestosc_wydruku = new DataGestosc_wydruku();
private DataDL_strony_wydruku data_RET_dlugosc_strony = new DataDL_strony_wydruku();
private DataEkrPrnPlikView data_RET_gdzie_druk_EDP = new DataEkrPrnPlikView();
private DataKody_ster_drukarki data_R_kody_dla_drukarki = new DataKody_ster_drukarki();
public int field_R_szerokosc_wydruku;
public bool field_R_Czy_naci_ESC;

[ParentProgram(true, true)]
public object parent;

private Form form;

public iPobr_PAR_Wydr_WYDRUK() {
reflect = new FieldStack(this, true);
}

public iPobr_PAR_Wydr_WYDRUK(object parentControl) {
parent = parentControl;
reflect = new FieldStack(this, true);
}

public virtual DataPelny_plik RET_Plik_LOS { get { return data_RET_Plik_LOS; } }
public virtual DataGestosc_wydruku RET_gestosc_wydruku { get { return data_RET_gestosc_wydruku; } }
public virtual DataDL_strony_wydruku RET_dlugosc_strony { get { return data_RET_dlugosc_strony; } }
public virtual DataEkrPrnPlikView RET_gdzie_druk_EDP { get { return data_RET_gdzie_druk_EDP; } }
public virtual DataKody_ster_drukarki R_kody_dla_drukarki { get { return data_R_kody_dla_drukarki; } }
public virtual int R_szerokosc_wydruku { get { return field_R_szerokosc_wydruku; } }
public virtual bool R_Czy_naci_ESC { get { return field_R_Czy_naci_ESC; } }

public static iPobr_PAR_Wydr_WYDRUK Provide(object parentControl) {
return new iPobr_PAR_Wydr_WYDRUK(parentControl);
}

public virtual void Run() {
executionControl = new ExecutionControl('M', true, true, true, true);
FormStack.Stack.Add(executionControl);
form = new Form();
form.Text = "Parametry wydruku";
form.FormBorderStyle = FormBorderStyle.FixedDialog;
form.StartPosition = FormStartPosition.CenterScreen;
form.MinimizeBox = false;
form.MaximizeBox = false;
form.ClientSize = new Size(360, 200);
RadioButton ekran = new RadioButton { Text = "Ekran", Location = new Point(12, 12), AutoSize = true };
RadioButton drukarka = new RadioButton { Text = "Drukarka", Location = new Point(12, 36), AutoSize = true };
RadioButton plik = new RadioButton { Text = "Plik", Location = new Point(12, 60), AutoSize = true };
TextBox nazwa = new TextBox { Location = new Point(80, 58), Width = 268 };
Label lGestosc = new Label { Text = "Gęstość", Location = new Point(12, 96), AutoSize = true };
TextBox gestosc = new TextBox { Location = new Point(120, 93), Width = 30, MaxLength = 1 };
Label lDlugosc = new Label { Text = "Długość strony", Location = new Point(12, 124), AutoSize = true };
NumericUpDown dlugosc = new NumericUpDown { Location = new Point(120, 121), Width = 60, Minimum = 0, Maximum = 999 };
Button ok = new Button { Text = "OK", Location = new Point(192, 162), DialogResult = DialogResult.OK };
Button anuluj = new Button { Text = "Anuluj", Location = new Point(273, 162), DialogResult = DialogResult.Cancel };
form.Controls.AddRange(new Control[] { ekran, drukarka, plik, nazwa, lGestosc, gestosc, lDlugosc, dlugosc, ok, anuluj });
form.AcceptButton = ok;
form.CancelButton = anuluj;

string gdzie = Strings.STrim(RET_gdzie_druk_EDP.EkrPrnPlikView);
ekran.Checked = gdzie != "D" && gdzie != "P";
drukarka.Checked = gdzie == "D";
plik.Checked = gdzie == "P";
nazwa.Text = gdzie == "P" ? Strings.STrim(RET_Plik_LOS.Pelny_plik) : "";
gestosc.Text = Strings.STrim(RET_gestosc_wydruku.Gestosc_wydruku);
// A caller without a page length of its own (0) is proposed the 60 lines a page the reports are laid out for.
dlugosc.Value = RET_dlugosc_strony.DL_strony_wydruku > 0 ? Math.Min(999, RET_dlugosc_strony.DL_strony_wydruku) : 60;

field_R_Czy_naci_ESC = form.ShowDialog() != DialogResult.OK;
if(!field_R_Czy_naci_ESC) {
RET_gdzie_druk_EDP.EkrPrnPlikView = drukarka.Checked ? "D" : plik.Checked ? "P" : "E";
RET_gestosc_wydruku.Gestosc_wydruku = gestosc.Text;
RET_dlugosc_strony.DL_strony_wydruku = (int)dlugosc.Value;
RET_Plik_LOS.Pelny_plik = plik.Checked && Strings.STrim(nazwa.Text).Length > 0 ? Strings.STrim(nazwa.Text) : Path.GetTempFileName();
}
Terminate();
FormStack.Stack.Remove(executionControl);
}

public virtual void Run(string ParamRET_Plik_LOS, string ParamRET_gestosc_wydruku, int? ParamRET_dlugosc_strony, string ParamRET_gdzie_druk_EDP, string ParamR_kody_dla_drukarki, int? ParamR_szerokosc_wydruku, bool? ParamR_Czy_naci_ESC) {
RET_Plik_LOS.field_Pelny_plik = Language.ZeroStr(ParamRET_Plik_LOS, RET_Plik_LOS.FormatPelny_plik);
RET_gestosc_wydruku.field_Gestosc_wydruku = Language.ZeroStr(ParamRET_gestosc_wydruku, RET_gestosc_wydruku.FormatGestosc_wydruku);
if(ParamRET_dlugosc_strony.HasValue) {
RET_dlugosc_strony.field_DL_strony_wydruku = ParamRET_dlugosc_strony.Value;
}
RET_gdzie_druk_EDP.field_EkrPrnPlikView = Language.ZeroStr(ParamRET_gdzie_druk_EDP, RET_gdzie_druk_EDP.FormatEkrPrnPlikView);
R_kody_dla_drukarki.field_Kody_ster_drukarki = Language.ZeroStr(ParamR_kody_dla_drukarki, R_kody_dla_drukarki.FormatKody_ster_drukarki);
if(ParamR_szerokosc_wydruku.HasValue) {
field_R_szerokosc_wydruku = ParamR_szerokosc_wydruku.Value;
}
if(ParamR_Czy_naci_ESC.HasValue) {
field_R_Czy_naci_ESC = ParamR_Czy_naci_ESC.Value;
}
Run();
}

public virtual void Terminate() {
CloseForm();
}

public virtual void CloseForm() {
if(form != null) {
form.Dispose();
form = null;
}
}

public virtual bool ProcessKeys(bool sendKeyBack) {
return false;
}

} // class
}
