/*
 * Exports the rows of the KaOpis table to a text output through a small status form that shows
 * only a record counter. Run builds the ExecutionControl, hooks its init and terminate callbacks,
 * creates the output engine for the parent's path and shows the dialog. InitializeForm then opens
 * the table and loads rows from index 0 until RowLoadData fails. Each row goes through
 * RowInitialize, RowContent and RowFinalize, which appends the row's 47 formatted columns once.
 * Terminate finishes the pending record, unhooks the field events, closes the form and generates
 * the output. Between steps, ProcessKeys drains the runtime key buffer so close, exit, cancel and
 * refresh keys can act while the loop runs.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using KMPRuntime.Database;
using KMPRuntime.Report;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;

namespace ZenteNor.iExport_150_211
{
	/// <summary>
	/// The form doubles as the export driver: its load loop, not user input, produces the output.
	/// </summary>
	public class Export_KaOpis : System.Windows.Forms.Form
	{
		/// <summary>
		/// Created fresh in Run and holds the shared run state: mode, IsActive, IsTerminating,
		/// IsOnClosed, FinalizeRecord, DisableKeys, BindControls and the current and previous
		/// controls. Every other method dereferences it, so nothing here may be called before Run.
		/// </summary>
		public ExecutionControl executionControl;
		/// <summary>
		/// Built in RegisterFields and filled with one registration per table column, in the same
		/// order as the SetFields list in InitDatabase.
		/// </summary>
		public FieldStack reflect;

		/// <summary>
		/// Created in Run with the trimmed parent path; RowFinalize appends to it, and Terminate
		/// calls Generate once before setting it to null, so it is null after termination.
		/// </summary>
		public TextOutputEngine IOExport_KaOpis;

		[ParentProgram(false, true)]
		public iExport_150_211 parent;
		/// <summary>
		/// Null until InitDatabase gets a source from the table, and set back to null by Terminate;
		/// DataInitialize treats null as "no more rows", which is what stops the load loop after an
		/// early Terminate.
		/// </summary>
		public DataEngine DataSourcetableKaOpis;
		/// <summary>
		/// Created in Run alongside the output engine and released with it at the end of Terminate.
		/// </summary>
		private Report_Export_KaOpis_Export_KaOpis textDataExport_KaOpis_Export_KaOpis;

		/// <summary>
		/// Holds the current row's column values; DataInitialize overwrites them for each row and
		/// RowFinalize formats them for output.
		/// </summary>
		public RalsaDex.TableKaOpis tableKaOpis = new RalsaDex.TableKaOpis();

		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Read-only counter next to the "Rekord:" label; only BindControls writes to it.
		/// </summary>
		public NumberEditor EditEmpty_Name;
		public WideLabel LabelRekord;
		/// <summary>
		/// Both parked controls sit off-screen; recordInitControl is passed to CanAcceptKeys and
		/// hidden per row, and recordFinalizeControl's tab index is what PerformGUI checks.
		/// </summary>
		public CursorParkControl recordInitControl;
		public CursorParkControl recordFinalizeControl;

		/// <summary>
		/// Leaves parent null, so this instance can be built but Run cannot use it; Provide uses
		/// the other constructor.
		/// </summary>
		public Export_KaOpis()
		{
			InitializeComponent();
			RegisterFields();
		}

		/// <summary>
		/// parent is set between InitializeComponent and RegisterFields, before anything reads it.
		/// </summary>
		public Export_KaOpis(iExport_150_211 parentControl)
		{
			InitializeComponent();
			parent = parentControl;
			RegisterFields();
		}

		/// <summary>
		/// Subscribes BindControls to the change event of each of the 47 columns, so any field
		/// update refreshes the counter. Calls must alternate with UnregisterUpdateHandlers: Run
		/// registers once, DataInitialize removes and restores the handlers around each row read,
		/// and Terminate removes them. Registering twice in a row would make each update rebind
		/// twice.
		/// </summary>
		private void RegisterUpdateHandlers()
		{
			tableKaOpis.RokS.eventUpdate_Rok += new System.EventHandler(this.BindControls);
			tableKaOpis.KRST.eventUpdate_KRST += new System.EventHandler(this.BindControls);
			tableKaOpis.DSP.eventUpdate_DSP += new System.EventHandler(this.BindControls);
			tableKaOpis.NrInw.eventUpdate_S_Indeks += new System.EventHandler(this.BindControls);
			tableKaOpis.Nazwa.eventUpdate_NZ_asortymentu += new System.EventHandler(this.BindControls);
			tableKaOpis.SyZak.eventUpdate_SY_zakladu_Z += new System.EventHandler(this.BindControls);
			tableKaOpis.SyStan.eventUpdate_Konto_anal_ += new System.EventHandler(this.BindControls);
			tableKaOpis.SyMod.eventUpdate_Konto_anal_ += new System.EventHandler(this.BindControls);
			tableKaOpis.Opis1.eventUpdate_S_Opis += new System.EventHandler(this.BindControls);
			tableKaOpis.Opis2.eventUpdate_S_Opis += new System.EventHandler(this.BindControls);
			tableKaOpis.Opis3.eventUpdate_S_Opis += new System.EventHandler(this.BindControls);
			tableKaOpis.SyDostaw.eventUpdate_Konto_anal_ += new System.EventHandler(this.BindControls);
			tableKaOpis.Wymiar.eventUpdate_S_Opis += new System.EventHandler(this.BindControls);
			tableKaOpis.Konstrukcja.eventUpdate_S_Opis += new System.EventHandler(this.BindControls);
			tableKaOpis.Inwent.eventUpdate_S_Opis += new System.EventHandler(this.BindControls);
			tableKaOpis.Wyposaz1.eventUpdate_S_Opis += new System.EventHandler(this.BindControls);
			tableKaOpis.Wyposaz2.eventUpdate_S_Opis += new System.EventHandler(this.BindControls);
			tableKaOpis.eventUpdate_DzInw += new System.EventHandler(this.BindControls);
			tableKaOpis.eventUpdate_DzPrzec += new System.EventHandler(this.BindControls);
			tableKaOpis.eventUpdate_WPPrzedPrzec += new System.EventHandler(this.BindControls);
			tableKaOpis.eventUpdate_UDPrzedPrzec += new System.EventHandler(this.BindControls);
			tableKaOpis.DotacNKUPBO.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
			tableKaOpis.UlgaBO.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
			tableKaOpis.WarUlepszenia.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
			tableKaOpis.eventUpdate_Pow += new System.EventHandler(this.BindControls);
			tableKaOpis.eventUpdate_Kub += new System.EventHandler(this.BindControls);
			tableKaOpis.eventUpdate_Pojemnosc += new System.EventHandler(this.BindControls);
			tableKaOpis.Pojazd.eventUpdate_Tak_Nie_P += new System.EventHandler(this.BindControls);
			tableKaOpis.Ubezp.eventUpdate_Tak_Nie_P += new System.EventHandler(this.BindControls);
			tableKaOpis.WskPrzychCa.eventUpdate_Tak_Nie_P += new System.EventHandler(this.BindControls);
			tableKaOpis.WskPrzychCz.eventUpdate_Tak_Nie_P += new System.EventHandler(this.BindControls);
			tableKaOpis.WskRozchCa.eventUpdate_Tak_Nie_P += new System.EventHandler(this.BindControls);
			tableKaOpis.WskRozchCz.eventUpdate_Tak_Nie_P += new System.EventHandler(this.BindControls);
			tableKaOpis.WskPrzeceny.eventUpdate_Tak_Nie_P += new System.EventHandler(this.BindControls);
			tableKaOpis.WskZmianKRST.eventUpdate_Tak_Nie_P += new System.EventHandler(this.BindControls);
			tableKaOpis.WskUzywania.eventUpdate_Tak_Nie_P += new System.EventHandler(this.BindControls);
			tableKaOpis.WskUlepszenia.eventUpdate_Tak_Nie_P += new System.EventHandler(this.BindControls);
			tableKaOpis.WskWNP.eventUpdate_Tak_Nie_P += new System.EventHandler(this.BindControls);
			tableKaOpis.RokPlanUm.eventUpdate_Rok += new System.EventHandler(this.BindControls);
			tableKaOpis.MiesPlanUm.eventUpdate_Miesiac += new System.EventHandler(this.BindControls);
			tableKaOpis.RokFaktUm.eventUpdate_Rok += new System.EventHandler(this.BindControls);
			tableKaOpis.MiesFaktUm.eventUpdate_Miesiac += new System.EventHandler(this.BindControls);
			tableKaOpis.RokProd.eventUpdate_Rok += new System.EventHandler(this.BindControls);
			tableKaOpis.MiesProd.eventUpdate_Miesiac += new System.EventHandler(this.BindControls);
			tableKaOpis.eventUpdate_GrNum += new System.EventHandler(this.BindControls);
			tableKaOpis.NrDok.eventUpdate_NR_dokumentu += new System.EventHandler(this.BindControls);
			tableKaOpis.eventUpdate_Notatki += new System.EventHandler(this.BindControls);
		}

		/// <summary>
		/// Mirrors RegisterUpdateHandlers line for line. Removal with a new delegate works because
		/// delegates compare equal by target and method, so this form's BindControls is taken out
		/// of each event.
		/// </summary>
		private void UnregisterUpdateHandlers()
		{
			tableKaOpis.RokS.eventUpdate_Rok -= new System.EventHandler(this.BindControls);
			tableKaOpis.KRST.eventUpdate_KRST -= new System.EventHandler(this.BindControls);
			tableKaOpis.DSP.eventUpdate_DSP -= new System.EventHandler(this.BindControls);
			tableKaOpis.NrInw.eventUpdate_S_Indeks -= new System.EventHandler(this.BindControls);
			tableKaOpis.Nazwa.eventUpdate_NZ_asortymentu -= new System.EventHandler(this.BindControls);
			tableKaOpis.SyZak.eventUpdate_SY_zakladu_Z -= new System.EventHandler(this.BindControls);
			tableKaOpis.SyStan.eventUpdate_Konto_anal_ -= new System.EventHandler(this.BindControls);
			tableKaOpis.SyMod.eventUpdate_Konto_anal_ -= new System.EventHandler(this.BindControls);
			tableKaOpis.Opis1.eventUpdate_S_Opis -= new System.EventHandler(this.BindControls);
			tableKaOpis.Opis2.eventUpdate_S_Opis -= new System.EventHandler(this.BindControls);
			tableKaOpis.Opis3.eventUpdate_S_Opis -= new System.EventHandler(this.BindControls);
			tableKaOpis.SyDostaw.eventUpdate_Konto_anal_ -= new System.EventHandler(this.BindControls);
			tableKaOpis.Wymiar.eventUpdate_S_Opis -= new System.EventHandler(this.BindControls);
			tableKaOpis.Konstrukcja.eventUpdate_S_Opis -= new System.EventHandler(this.BindControls);
			tableKaOpis.Inwent.eventUpdate_S_Opis -= new System.EventHandler(this.BindControls);
			tableKaOpis.Wyposaz1.eventUpdate_S_Opis -= new System.EventHandler(this.BindControls);
			tableKaOpis.Wyposaz2.eventUpdate_S_Opis -= new System.EventHandler(this.BindControls);
			tableKaOpis.eventUpdate_DzInw -= new System.EventHandler(this.BindControls);
			tableKaOpis.eventUpdate_DzPrzec -= new System.EventHandler(this.BindControls);
			tableKaOpis.eventUpdate_WPPrzedPrzec -= new System.EventHandler(this.BindControls);
			tableKaOpis.eventUpdate_UDPrzedPrzec -= new System.EventHandler(this.BindControls);
			tableKaOpis.DotacNKUPBO.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
			tableKaOpis.UlgaBO.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
			tableKaOpis.WarUlepszenia.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
			tableKaOpis.eventUpdate_Pow -= new System.EventHandler(this.BindControls);
			tableKaOpis.eventUpdate_Kub -= new System.EventHandler(this.BindControls);
			tableKaOpis.eventUpdate_Pojemnosc -= new System.EventHandler(this.BindControls);
			tableKaOpis.Pojazd.eventUpdate_Tak_Nie_P -= new System.EventHandler(this.BindControls);
			tableKaOpis.Ubezp.eventUpdate_Tak_Nie_P -= new System.EventHandler(this.BindControls);
			tableKaOpis.WskPrzychCa.eventUpdate_Tak_Nie_P -= new System.EventHandler(this.BindControls);
			tableKaOpis.WskPrzychCz.eventUpdate_Tak_Nie_P -= new System.EventHandler(this.BindControls);
			tableKaOpis.WskRozchCa.eventUpdate_Tak_Nie_P -= new System.EventHandler(this.BindControls);
			tableKaOpis.WskRozchCz.eventUpdate_Tak_Nie_P -= new System.EventHandler(this.BindControls);
			tableKaOpis.WskPrzeceny.eventUpdate_Tak_Nie_P -= new System.EventHandler(this.BindControls);
			tableKaOpis.WskZmianKRST.eventUpdate_Tak_Nie_P -= new System.EventHandler(this.BindControls);
			tableKaOpis.WskUzywania.eventUpdate_Tak_Nie_P -= new System.EventHandler(this.BindControls);
			tableKaOpis.WskUlepszenia.eventUpdate_Tak_Nie_P -= new System.EventHandler(this.BindControls);
			tableKaOpis.WskWNP.eventUpdate_Tak_Nie_P -= new System.EventHandler(this.BindControls);
			tableKaOpis.RokPlanUm.eventUpdate_Rok -= new System.EventHandler(this.BindControls);
			tableKaOpis.MiesPlanUm.eventUpdate_Miesiac -= new System.EventHandler(this.BindControls);
			tableKaOpis.RokFaktUm.eventUpdate_Rok -= new System.EventHandler(this.BindControls);
			tableKaOpis.MiesFaktUm.eventUpdate_Miesiac -= new System.EventHandler(this.BindControls);
			tableKaOpis.RokProd.eventUpdate_Rok -= new System.EventHandler(this.BindControls);
			tableKaOpis.MiesProd.eventUpdate_Miesiac -= new System.EventHandler(this.BindControls);
			tableKaOpis.eventUpdate_GrNum -= new System.EventHandler(this.BindControls);
			tableKaOpis.NrDok.eventUpdate_NR_dokumentu -= new System.EventHandler(this.BindControls);
			tableKaOpis.eventUpdate_Notatki -= new System.EventHandler(this.BindControls);
		}

		/// <summary>
		/// A new FieldStack replaces any earlier one, then each column registers itself with it.
		/// The 47 calls follow the same column order as the field list in InitDatabase.
		/// </summary>
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			tableKaOpis.RegisterRokS(reflect);
			tableKaOpis.RegisterKRST(reflect);
			tableKaOpis.RegisterDSP(reflect);
			tableKaOpis.RegisterNrInw(reflect);
			tableKaOpis.RegisterNazwa(reflect);
			tableKaOpis.RegisterSyZak(reflect);
			tableKaOpis.RegisterSyStan(reflect);
			tableKaOpis.RegisterSyMod(reflect);
			tableKaOpis.RegisterOpis1(reflect);
			tableKaOpis.RegisterOpis2(reflect);
			tableKaOpis.RegisterOpis3(reflect);
			tableKaOpis.RegisterSyDostaw(reflect);
			tableKaOpis.RegisterWymiar(reflect);
			tableKaOpis.RegisterKonstrukcja(reflect);
			tableKaOpis.RegisterInwent(reflect);
			tableKaOpis.RegisterWyposaz1(reflect);
			tableKaOpis.RegisterWyposaz2(reflect);
			tableKaOpis.RegisterDzInw(reflect);
			tableKaOpis.RegisterDzPrzec(reflect);
			tableKaOpis.RegisterWPPrzedPrzec(reflect);
			tableKaOpis.RegisterUDPrzedPrzec(reflect);
			tableKaOpis.RegisterDotacNKUPBO(reflect);
			tableKaOpis.RegisterUlgaBO(reflect);
			tableKaOpis.RegisterWarUlepszenia(reflect);
			tableKaOpis.RegisterPow(reflect);
			tableKaOpis.RegisterKub(reflect);
			tableKaOpis.RegisterPojemnosc(reflect);
			tableKaOpis.RegisterPojazd(reflect);
			tableKaOpis.RegisterUbezp(reflect);
			tableKaOpis.RegisterWskPrzychCa(reflect);
			tableKaOpis.RegisterWskPrzychCz(reflect);
			tableKaOpis.RegisterWskRozchCa(reflect);
			tableKaOpis.RegisterWskRozchCz(reflect);
			tableKaOpis.RegisterWskPrzeceny(reflect);
			tableKaOpis.RegisterWskZmianKRST(reflect);
			tableKaOpis.RegisterWskUzywania(reflect);
			tableKaOpis.RegisterWskUlepszenia(reflect);
			tableKaOpis.RegisterWskWNP(reflect);
			tableKaOpis.RegisterRokPlanUm(reflect);
			tableKaOpis.RegisterMiesPlanUm(reflect);
			tableKaOpis.RegisterRokFaktUm(reflect);
			tableKaOpis.RegisterMiesFaktUm(reflect);
			tableKaOpis.RegisterRokProd(reflect);
			tableKaOpis.RegisterMiesProd(reflect);
			tableKaOpis.RegisterGrNum(reflect);
			tableKaOpis.RegisterNrDok(reflect);
			tableKaOpis.RegisterNotatki(reflect);
		}

		/// <summary>
		/// Clears the table's change tracking after a row load, so values read from the source are
		/// not counted as edits.
		/// </summary>
		private void ResetDirty()
		{
			tableKaOpis.ResetDirty();
		}

		/// <summary>
		/// Factory used in place of the constructor; it always attaches the given parent.
		/// </summary>
		public static Export_KaOpis Provide(iExport_150_211 parentControl)
		{
			return new Export_KaOpis(parentControl);
		}

		/// <summary>
		/// Clears IsActive only when it is set; Terminate clears it again unconditionally right
		/// after calling this.
		/// </summary>
		public virtual void TaskFinalize()
		{
			if (!executionControl.IsActive)
			{
				return;
			}
			executionControl.IsActive = false;
		}

		/// <summary>
		/// Clearing FinalizeRecord arms RowFinalize for this row, so exactly one append happens per
		/// loaded row even though Terminate also calls RowFinalize.
		/// </summary>
		public virtual void RowInitialize()
		{
			recordInitControl.Visible = false;
			executionControl.FinalizeRecord = false;
			ProcessKeys(true);
		}

		/// <summary>
		/// Runs between initialization and finalization only to let pending keys act, for example
		/// an exit request that terminates the export mid-row.
		/// </summary>
		public virtual void RowContent()
		{
			ProcessKeys(true);
		}

		/// <summary>
		/// The FinalizeRecord flag makes this idempotent: the first call for a row appends it, and
		/// later calls, such as the one from Terminate, return at once. InitializeForm sets the
		/// flag before the loop, so with zero rows Terminate appends nothing.
		/// </summary>
		public virtual void RowFinalize()
		{
			if (executionControl.FinalizeRecord)
			{
				return;
			}
			// The flag is set before the append, so a Terminate triggered from the ProcessKeys
			// call below cannot append the same row a second time.
			executionControl.FinalizeRecord = true;
			// Each column is turned into text by Language.Str with its own picture string; the
			// yes/no columns also pass their range. Two identical arrays of the formatted values
			// and an empty array go to the report type's Append. Adding or reordering a column
			// means changing both arrays, SetFields, RegisterFields, both handler lists and both
			// branches of DataInitialize together.
			IOExport_KaOpis.Append(typeof(Report_Export_KaOpis_Export_KaOpis), new object[]
			{
				Language.Str(tableKaOpis.RokS.Rok, "####"),
				Language.Str(tableKaOpis.KRST.KRST, "###Z0"),
				Language.Str(tableKaOpis.DSP.DSP, "UUUU"),
				Language.Str(tableKaOpis.NrInw.S_Indeks, "UUUUUUUUUU"),
				Language.Str(tableKaOpis.Nazwa.NZ_asortymentu, "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUU"),
				Language.Str(tableKaOpis.SyZak.SY_zakladu_Z, "###P0Z0"),
				Language.Str(tableKaOpis.SyStan.Konto_anal_, "#######P0Z0"),
				Language.Str(tableKaOpis.SyMod.Konto_anal_, "#######P0Z0"),
				Language.Str(tableKaOpis.Opis1.S_Opis, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
				Language.Str(tableKaOpis.Opis2.S_Opis, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
				Language.Str(tableKaOpis.Opis3.S_Opis, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
				Language.Str(tableKaOpis.SyDostaw.Konto_anal_, "#######P0Z0"),
				Language.Str(tableKaOpis.Wymiar.S_Opis, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
				Language.Str(tableKaOpis.Konstrukcja.S_Opis, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
				Language.Str(tableKaOpis.Inwent.S_Opis, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
				Language.Str(tableKaOpis.Wyposaz1.S_Opis, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
				Language.Str(tableKaOpis.Wyposaz2.S_Opis, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
				Language.Str((object)tableKaOpis.DzInw, "YYYY/MM/DDZ"),
				Language.Str((object)tableKaOpis.DzPrzec, "YYYY/MM/DDZ"),
				Language.Str(tableKaOpis.WPPrzedPrzec, "N#########.##C"),
				Language.Str(tableKaOpis.UDPrzedPrzec, "N#########.##C"),
				Language.Str(tableKaOpis.DotacNKUPBO.S_Kwota, "N#########.##C"),
				Language.Str(tableKaOpis.UlgaBO.S_Kwota, "N#########.##C"),
				Language.Str(tableKaOpis.WarUlepszenia.S_Kwota, "N#########.##C"),
				Language.Str(tableKaOpis.Pow, "########.###"),
				Language.Str(tableKaOpis.Kub, "########.###"),
				Language.Str(tableKaOpis.Pojemnosc, "########.###"),
				Language.Str(tableKaOpis.Pojazd.Tak_Nie_P, "X", tableKaOpis.Pojazd.range_Tak_Nie_P),
				Language.Str(tableKaOpis.Ubezp.Tak_Nie_P, "X", tableKaOpis.Ubezp.range_Tak_Nie_P),
				Language.Str(tableKaOpis.WskPrzychCa.Tak_Nie_P, "X", tableKaOpis.WskPrzychCa.range_Tak_Nie_P),
				Language.Str(tableKaOpis.WskPrzychCz.Tak_Nie_P, "X", tableKaOpis.WskPrzychCz.range_Tak_Nie_P),
				Language.Str(tableKaOpis.WskRozchCa.Tak_Nie_P, "X", tableKaOpis.WskRozchCa.range_Tak_Nie_P),
				Language.Str(tableKaOpis.WskRozchCz.Tak_Nie_P, "X", tableKaOpis.WskRozchCz.range_Tak_Nie_P),
				Language.Str(tableKaOpis.WskPrzeceny.Tak_Nie_P, "X", tableKaOpis.WskPrzeceny.range_Tak_Nie_P),
				Language.Str(tableKaOpis.WskZmianKRST.Tak_Nie_P, "X", tableKaOpis.WskZmianKRST.range_Tak_Nie_P),
				Language.Str(tableKaOpis.WskUzywania.Tak_Nie_P, "X", tableKaOpis.WskUzywania.range_Tak_Nie_P),
				Language.Str(tableKaOpis.WskUlepszenia.Tak_Nie_P, "X", tableKaOpis.WskUlepszenia.range_Tak_Nie_P),
				Language.Str(tableKaOpis.WskWNP.Tak_Nie_P, "X", tableKaOpis.WskWNP.range_Tak_Nie_P),
				Language.Str(tableKaOpis.RokPlanUm.Rok, "####"),
				Language.Str(tableKaOpis.MiesPlanUm.Miesiac, "##"),
				Language.Str(tableKaOpis.RokFaktUm.Rok, "####"),
				Language.Str(tableKaOpis.MiesFaktUm.Miesiac, "##"),
				Language.Str(tableKaOpis.RokProd.Rok, "####"),
				Language.Str(tableKaOpis.MiesProd.Miesiac, "##"),
				Language.Str(tableKaOpis.GrNum, "UUU"),
				Language.Str(tableKaOpis.NrDok.NR_dokumentu, "######"),
				Language.Str(tableKaOpis.Notatki, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
			},
			new object[]
			{
				Language.Str(tableKaOpis.RokS.Rok, "####"),
				Language.Str(tableKaOpis.KRST.KRST, "###Z0"),
				Language.Str(tableKaOpis.DSP.DSP, "UUUU"),
				Language.Str(tableKaOpis.NrInw.S_Indeks, "UUUUUUUUUU"),
				Language.Str(tableKaOpis.Nazwa.NZ_asortymentu, "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUU"),
				Language.Str(tableKaOpis.SyZak.SY_zakladu_Z, "###P0Z0"),
				Language.Str(tableKaOpis.SyStan.Konto_anal_, "#######P0Z0"),
				Language.Str(tableKaOpis.SyMod.Konto_anal_, "#######P0Z0"),
				Language.Str(tableKaOpis.Opis1.S_Opis, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
				Language.Str(tableKaOpis.Opis2.S_Opis, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
				Language.Str(tableKaOpis.Opis3.S_Opis, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
				Language.Str(tableKaOpis.SyDostaw.Konto_anal_, "#######P0Z0"),
				Language.Str(tableKaOpis.Wymiar.S_Opis, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
				Language.Str(tableKaOpis.Konstrukcja.S_Opis, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
				Language.Str(tableKaOpis.Inwent.S_Opis, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
				Language.Str(tableKaOpis.Wyposaz1.S_Opis, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
				Language.Str(tableKaOpis.Wyposaz2.S_Opis, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
				Language.Str((object)tableKaOpis.DzInw, "YYYY/MM/DDZ"),
				Language.Str((object)tableKaOpis.DzPrzec, "YYYY/MM/DDZ"),
				Language.Str(tableKaOpis.WPPrzedPrzec, "N#########.##C"),
				Language.Str(tableKaOpis.UDPrzedPrzec, "N#########.##C"),
				Language.Str(tableKaOpis.DotacNKUPBO.S_Kwota, "N#########.##C"),
				Language.Str(tableKaOpis.UlgaBO.S_Kwota, "N#########.##C"),
				Language.Str(tableKaOpis.WarUlepszenia.S_Kwota, "N#########.##C"),
				Language.Str(tableKaOpis.Pow, "########.###"),
				Language.Str(tableKaOpis.Kub, "########.###"),
				Language.Str(tableKaOpis.Pojemnosc, "########.###"),
				Language.Str(tableKaOpis.Pojazd.Tak_Nie_P, "X", tableKaOpis.Pojazd.range_Tak_Nie_P),
				Language.Str(tableKaOpis.Ubezp.Tak_Nie_P, "X", tableKaOpis.Ubezp.range_Tak_Nie_P),
				Language.Str(tableKaOpis.WskPrzychCa.Tak_Nie_P, "X", tableKaOpis.WskPrzychCa.range_Tak_Nie_P),
				Language.Str(tableKaOpis.WskPrzychCz.Tak_Nie_P, "X", tableKaOpis.WskPrzychCz.range_Tak_Nie_P),
				Language.Str(tableKaOpis.WskRozchCa.Tak_Nie_P, "X", tableKaOpis.WskRozchCa.range_Tak_Nie_P),
				Language.Str(tableKaOpis.WskRozchCz.Tak_Nie_P, "X", tableKaOpis.WskRozchCz.range_Tak_Nie_P),
				Language.Str(tableKaOpis.WskPrzeceny.Tak_Nie_P, "X", tableKaOpis.WskPrzeceny.range_Tak_Nie_P),
				Language.Str(tableKaOpis.WskZmianKRST.Tak_Nie_P, "X", tableKaOpis.WskZmianKRST.range_Tak_Nie_P),
				Language.Str(tableKaOpis.WskUzywania.Tak_Nie_P, "X", tableKaOpis.WskUzywania.range_Tak_Nie_P),
				Language.Str(tableKaOpis.WskUlepszenia.Tak_Nie_P, "X", tableKaOpis.WskUlepszenia.range_Tak_Nie_P),
				Language.Str(tableKaOpis.WskWNP.Tak_Nie_P, "X", tableKaOpis.WskWNP.range_Tak_Nie_P),
				Language.Str(tableKaOpis.RokPlanUm.Rok, "####"),
				Language.Str(tableKaOpis.MiesPlanUm.Miesiac, "##"),
				Language.Str(tableKaOpis.RokFaktUm.Rok, "####"),
				Language.Str(tableKaOpis.MiesFaktUm.Miesiac, "##"),
				Language.Str(tableKaOpis.RokProd.Rok, "####"),
				Language.Str(tableKaOpis.MiesProd.Miesiac, "##"),
				Language.Str(tableKaOpis.GrNum, "UUU"),
				Language.Str(tableKaOpis.NrDok.NR_dokumentu, "######"),
				Language.Str(tableKaOpis.Notatki, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
			},
			new object[0]);
			// Gives keys queued during the row a chance to act before the loop moves on.
			ProcessKeys(true);
		}

		/// <summary>
		/// RestoreCurrentMode comes first so the mode checks in DataInitialize and the loop see the
		/// restored mode. The 47 names in SetFields match the registered columns. The filter is
		/// empty, so every row is selected, ordered by the custom sort when one is set and
		/// otherwise by GetKey(1, true). A null source is left null; the first RowLoadData then
		/// returns false and nothing is exported.
		/// </summary>
		private void InitDatabase()
		{
			executionControl.RestoreCurrentMode();
			tableKaOpis.SetFields("RokS,KRST,DSP,NrInw,Nazwa,SyZak,SyStan,SyMod,Opis1,Opis2,Opis3,SyDostaw,Wymiar,Konstrukcja,Inwent,Wyposaz1,Wyposaz2,DzInw,DzPrzec,WPPrzedPrzec,UDPrzedPrzec,DotacNKUPBO,UlgaBO,WarUlepszenia,Pow,Kub,Pojemnosc,Pojazd,Ubezp,WskPrzychCa,WskPrzychCz,WskRozchCa,WskRozchCz,WskPrzeceny,WskZmianKRST,WskUzywania,WskUlepszenia,WskWNP,RokPlanUm,MiesPlanUm,RokFaktUm,MiesFaktUm,RokProd,MiesProd,GrNum,NrDok,Notatki");
			tableKaOpis.CreateTable();
			tableKaOpis.SetWhereFilter("");
			tableKaOpis.SetOrder((executionControl.IsCustomSort ? executionControl.CustomSort : tableKaOpis.GetKey(1, true)));
			DataSourcetableKaOpis = tableKaOpis.GetSource();
			if (DataSourcetableKaOpis != null)
			{
				DataSourcetableKaOpis.InitSource();
			}
		}

		/// <summary>
		/// Setup order matters: the delegates must be in place before ShowDialog, because showing
		/// the dialog is what leads to InitializeForm and Terminate running. The handlers are
		/// registered before any row is read, since DataInitialize starts by unregistering them.
		/// </summary>
		public virtual void Run()
		{
			this.executionControl = new ExecutionControl('Q', true, true, true, true);
			this.executionControl.Flow = new GUIFlowControl(this.PerformGUI);
			this.executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(this.InitializeForm);
			this.executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(this.Terminate);
			this.RegisterUpdateHandlers();
			// The parent's P_Sciezka, trimmed with STrim, is the output target; the two trailing
			// flags go to the engine unchanged.
			this.IOExport_KaOpis = new TextOutputEngine(this, Strings.STrim(this.parent.P_Sciezka), false, true);
			this.textDataExport_KaOpis_Export_KaOpis = new Report_Export_KaOpis_Export_KaOpis(this);
			this.executionControl.ShowDialog(this);
		}

		/// <summary>
		/// IsTerminating makes this run once; nested calls, such as the one from OnClosed when
		/// CloseForm closes the window, return immediately. RowFinalize runs first so a row whose
		/// output is still pending is appended before the engine is generated and dropped. Nulling
		/// the data source also ends the row loop, because the next DataInitialize outside create
		/// mode returns false.
		/// </summary>
		public virtual void Terminate()
		{
			if (executionControl.IsTerminating)
			{
				return;
			}
			executionControl.IsTerminating = true;
			RowFinalize();
			TaskFinalize();
			executionControl.IsActive = false;
			UnregisterUpdateHandlers();
			CloseForm();
			DataSourcetableKaOpis = null;
			tableKaOpis.ResetIdentity();
			if (IOExport_KaOpis != null)
			{
				IOExport_KaOpis.Generate();
			}
			IOExport_KaOpis = null;
			textDataExport_KaOpis_Export_KaOpis = null;
		}

		/// <summary>
		/// IsOnClosed is set before Terminate so that Terminate's CloseForm does not call Close on
		/// a window that is already closing.
		/// </summary>
		protected override void OnClosed(System.EventArgs e)
		{
			executionControl.IsOnClosed = true;
			Terminate();
			Runtime.FocusParent(this);
			base.OnClosed(e);
		}

		/// <summary>
		/// Closes only a visible form that is not already inside OnClosed, which avoids closing
		/// twice.
		/// </summary>
		public virtual void CloseForm()
		{
			if (this.Visible && !executionControl.IsOnClosed)
			{
				Close();
			}
		}

		/// <summary>
		/// A click on the form's background gives focus back to the current control while the task
		/// is active.
		/// </summary>
		private void Export_KaOpis_Click(object sender, System.EventArgs e)
		{
			if (executionControl.IsActive)
			{
				executionControl.FocusCurrent();
			}
		}

		/// <summary>
		/// Keys and binding are switched off while DataInitialize fills the fields, so the counter
		/// is not refreshed once per field. CurrentDataRow is recorded even when the load fails. On
		/// success the counter is bound once while keys are still disabled and again after they are
		/// re-enabled; in both cases dirty flags are cleared so the freshly read values do not
		/// count as changes. The boolean result drives the loop in InitializeForm.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			executionControl.BindControls = false;
			bool result = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			bool isDetailEmpty = false;

			executionControl.BindControls = true;
			if (result && !isDetailEmpty)
			{
				BindControls();
				ResetDirty();
				executionControl.DisableKeys = false;
				BindControls();
				return true;
			}
			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}

		/// <summary>
		/// Handlers are removed first so the 47 field writes below do not each trigger
		/// BindControls. Every exit path restores them. Outside create mode, a null source or a
		/// missing row returns false, which ends the load loop. In create mode no source is read
		/// and the fields are set to empty values, so this returns true for every row number.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			UnregisterUpdateHandlers();
			if (!executionControl.IsCreateMode)
			{
				tableKaOpis.ResetIdentity();
				if (DataSourcetableKaOpis == null)
				{
					RegisterUpdateHandlers();
					return false;
				}
				if (!DataSourcetableKaOpis.HasRow(RowNumber))
				{
					RegisterUpdateHandlers();
					return false;
				}
				// Identity is read before the columns, in the same order as the field list.
				System.Data.DataRowView DataRow = DataSourcetableKaOpis.ReadRow(RowNumber);
				tableKaOpis.ReadIdentity(DataRow);
				tableKaOpis.ReadRokS(DataRow);
				tableKaOpis.ReadKRST(DataRow);
				tableKaOpis.ReadDSP(DataRow);
				tableKaOpis.ReadNrInw(DataRow);
				tableKaOpis.ReadNazwa(DataRow);
				tableKaOpis.ReadSyZak(DataRow);
				tableKaOpis.ReadSyStan(DataRow);
				tableKaOpis.ReadSyMod(DataRow);
				tableKaOpis.ReadOpis1(DataRow);
				tableKaOpis.ReadOpis2(DataRow);
				tableKaOpis.ReadOpis3(DataRow);
				tableKaOpis.ReadSyDostaw(DataRow);
				tableKaOpis.ReadWymiar(DataRow);
				tableKaOpis.ReadKonstrukcja(DataRow);
				tableKaOpis.ReadInwent(DataRow);
				tableKaOpis.ReadWyposaz1(DataRow);
				tableKaOpis.ReadWyposaz2(DataRow);
				tableKaOpis.ReadDzInw(DataRow);
				tableKaOpis.ReadDzPrzec(DataRow);
				tableKaOpis.ReadWPPrzedPrzec(DataRow);
				tableKaOpis.ReadUDPrzedPrzec(DataRow);
				tableKaOpis.ReadDotacNKUPBO(DataRow);
				tableKaOpis.ReadUlgaBO(DataRow);
				tableKaOpis.ReadWarUlepszenia(DataRow);
				tableKaOpis.ReadPow(DataRow);
				tableKaOpis.ReadKub(DataRow);
				tableKaOpis.ReadPojemnosc(DataRow);
				tableKaOpis.ReadPojazd(DataRow);
				tableKaOpis.ReadUbezp(DataRow);
				tableKaOpis.ReadWskPrzychCa(DataRow);
				tableKaOpis.ReadWskPrzychCz(DataRow);
				tableKaOpis.ReadWskRozchCa(DataRow);
				tableKaOpis.ReadWskRozchCz(DataRow);
				tableKaOpis.ReadWskPrzeceny(DataRow);
				tableKaOpis.ReadWskZmianKRST(DataRow);
				tableKaOpis.ReadWskUzywania(DataRow);
				tableKaOpis.ReadWskUlepszenia(DataRow);
				tableKaOpis.ReadWskWNP(DataRow);
				tableKaOpis.ReadRokPlanUm(DataRow);
				tableKaOpis.ReadMiesPlanUm(DataRow);
				tableKaOpis.ReadRokFaktUm(DataRow);
				tableKaOpis.ReadMiesFaktUm(DataRow);
				tableKaOpis.ReadRokProd(DataRow);
				tableKaOpis.ReadMiesProd(DataRow);
				tableKaOpis.ReadGrNum(DataRow);
				tableKaOpis.ReadNrDok(DataRow);
				tableKaOpis.ReadNotatki(DataRow);
			}
			else
			{
				// Defaults here are 0 for numbers, empty strings for text, Dates.InitialDate for
				// dates and false for yes/no flags. This gives a blank row for insertion.
				tableKaOpis.ResetIdentity();
				tableKaOpis.RokS.Rok = 0;
				tableKaOpis.KRST.KRST = 0;
				tableKaOpis.DSP.DSP = "";
				tableKaOpis.NrInw.S_Indeks = "";
				tableKaOpis.Nazwa.NZ_asortymentu = "";
				tableKaOpis.SyZak.SY_zakladu_Z = 0;
				tableKaOpis.SyStan.Konto_anal_ = 0;
				tableKaOpis.SyMod.Konto_anal_ = 0;
				tableKaOpis.Opis1.S_Opis = "";
				tableKaOpis.Opis2.S_Opis = "";
				tableKaOpis.Opis3.S_Opis = "";
				tableKaOpis.SyDostaw.Konto_anal_ = 0;
				tableKaOpis.Wymiar.S_Opis = "";
				tableKaOpis.Konstrukcja.S_Opis = "";
				tableKaOpis.Inwent.S_Opis = "";
				tableKaOpis.Wyposaz1.S_Opis = "";
				tableKaOpis.Wyposaz2.S_Opis = "";
				tableKaOpis.DzInw = Dates.InitialDate;
				tableKaOpis.DzPrzec = Dates.InitialDate;
				tableKaOpis.WPPrzedPrzec = (decimal)0;
				tableKaOpis.UDPrzedPrzec = (decimal)0;
				tableKaOpis.DotacNKUPBO.S_Kwota = (decimal)0;
				tableKaOpis.UlgaBO.S_Kwota = (decimal)0;
				tableKaOpis.WarUlepszenia.S_Kwota = (decimal)0;
				tableKaOpis.Pow = (decimal)0;
				tableKaOpis.Kub = (decimal)0;
				tableKaOpis.Pojemnosc = (decimal)0;
				tableKaOpis.Pojazd.Tak_Nie_P = false;
				tableKaOpis.Ubezp.Tak_Nie_P = false;
				tableKaOpis.WskPrzychCa.Tak_Nie_P = false;
				tableKaOpis.WskPrzychCz.Tak_Nie_P = false;
				tableKaOpis.WskRozchCa.Tak_Nie_P = false;
				tableKaOpis.WskRozchCz.Tak_Nie_P = false;
				tableKaOpis.WskPrzeceny.Tak_Nie_P = false;
				tableKaOpis.WskZmianKRST.Tak_Nie_P = false;
				tableKaOpis.WskUzywania.Tak_Nie_P = false;
				tableKaOpis.WskUlepszenia.Tak_Nie_P = false;
				tableKaOpis.WskWNP.Tak_Nie_P = false;
				tableKaOpis.RokPlanUm.Rok = 0;
				tableKaOpis.MiesPlanUm.Miesiac = 0;
				tableKaOpis.RokFaktUm.Rok = 0;
				tableKaOpis.MiesFaktUm.Miesiac = 0;
				tableKaOpis.RokProd.Rok = 0;
				tableKaOpis.MiesProd.Miesiac = 0;
				tableKaOpis.GrNum = "";
				tableKaOpis.NrDok.NR_dokumentu = 0;
				tableKaOpis.Notatki = "";

			}
			RegisterUpdateHandlers();
			return true;
		}

		/// <summary>
		/// Handles one key from the runtime buffer per call, then calls itself to handle the next
		/// one. It stops when CanAcceptKeys refuses (the buffer is cleared) or when the buffer is
		/// empty. A return inside the try skips the recursive call. The main program gets the first
		/// chance at each key. Each branch that handles a key clears theKey, so the final
		/// send-back, which needs a non-null key, skips it. With sendKeyBack true, unhandled keys
		/// are sent back as keystrokes; with false they are dropped.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			try
			{
				if (!executionControl.CanAcceptKeys(this, recordInitControl))
				{
					Keyboard.KeyClear();
					return false;
				}
				// DisableKeys stays set while a key is being handled, and the finally block clears
				// it on every path, including the early returns.
				executionControl.DisableKeys = true;
				// Peek first so that an empty buffer ends the recursion without removing anything;
				// PoolKeyBuffer then takes the key.
				string theKey = Keyboard.PeekKeyBuffer();
				if (string.IsNullOrEmpty(theKey))
				{
					return false;
				}
				theKey = Keyboard.PoolKeyBuffer();
				if (Main_Program.Main_Program.This.ProcessKeys(theKey, this))
				{
					theKey = null;
				}
				if (Keyboard.IsEventKey(theKey, EventDefs.EventClose))
				{
					Terminate();
					theKey = null;
				}
				// Cancel and refresh both reopen the table and reload from row 0. If no row can be
				// loaded, the form terminates instead of staying open on an empty view.
				if (Keyboard.IsEventKey(theKey, EventDefs.EventCancel))
				{
					InitDatabase();
					if (RowLoadData(0))
					{
						BindControls();
					}
					else
					{
						Terminate();
					}
					theKey = null;
				}
				if (Keyboard.IsEventKey(theKey, EventDefs.EventExit))
				{
					Terminate();
					theKey = null;
				}
				if (Keyboard.IsEventKey(theKey, EventDefs.EventViewRefresh))
				{
					InitDatabase();
					if (RowLoadData(0))
					{
						BindControls();
					}
					else
					{
						Terminate();
					}
					theKey = null;
				}
				// When the active control does not use the key itself, focus moves back with a
				// simulated Shift+Tab.
				if (Keyboard.IsEventKey(theKey, EventDefs.EventPreviousField))
				{
					if (!Keyboard.AcceptsKey(theKey, this.ActiveControl))
					{
						Keyboard.SendShiftTabKey();
					}
					theKey = null;
				}
				// Returning true here is how ProcessCmdKey learns the key was used: the key is not
				// accepted by the active control, focus moved forward, and the caller passed
				// sendKeyBack false. With sendKeyBack true, the key is only cleared.
				if (Keyboard.IsEventKey(theKey, EventDefs.EventNextField))
				{
					if (!Keyboard.AcceptsKey(theKey, this.ActiveControl) && this.SelectNextControl(this.ActiveControl, true, true, true, true) && !sendKeyBack)
					{
						return true;
					}
					theKey = null;
				}
				// Keys left unhandled go through the global handler, whose result decides whether
				// anything is left to send back.
				theKey = GlobalEventHandler.HandleGlobalEvents(theKey);
				if (sendKeyBack && theKey != null)
				{
					Keyboard.SendKeys(theKey);
				}
			}
			finally
			{
				executionControl.DisableKeys = false;
			}
			// Recursion depth equals the number of keys handled in one pass, one frame per
			// buffered key.
			ProcessKeys(sendKeyBack);
			return false;
		}

		/// <summary>
		/// Entry point for the export, run through the FormInitMethod delegate set in Run. The
		/// control is pushed onto FormStack for the duration of the export. FinalizeRecord is set
		/// before the loop so that, with zero rows, Terminate does not append a blank record. The
		/// loop ends at the first row index RowLoadData cannot load. In create, update or delete
		/// mode each row is also inserted, updated or deleted after it is appended.
		/// ApplicationEvents lets the UI run between rows. Terminate has already generated and
		/// released the output, so the later null check finds nothing to generate.
		/// </summary>
		private void InitializeForm()
		{
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			executionControl.FinalizeRecord = true;
			for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
			{
				RowInitialize();
				RowContent();
				RowFinalize();
				if (executionControl.IsCreateMode)
				{
					tableKaOpis.Insert();
				}
				if (executionControl.IsUpdateMode)
				{
					tableKaOpis.Update();
				}
				if (executionControl.IsDeleteMode)
				{
					tableKaOpis.Delete();
				}
				executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
			if (IOExport_KaOpis != null)
			{
				IOExport_KaOpis.Generate();
			}
			IOExport_KaOpis = null;
			textDataExport_KaOpis_Export_KaOpis = null;
			executionControl.IsActive = false;
			if (this.Visible)
			{
				Close();
			}
		}

		private void Export_KaOpis_Shown(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Tabbing onto the parked finalize control (tab index 49) wraps focus: the nested call
		/// with index 0 does nothing further, then focus moves to the first control from the form's
		/// start. Always reports success.
		/// </summary>
		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
		{
			if (tabIndex == recordFinalizeControl.TabIndex)
			{
				PerformGUI(0, true, true);
				this.SelectNextControl(this, true, true, true, true);
			}
			return true;
		}

		/// <summary>
		/// Keys reaching KeyDown are queued and processed at once; sendKeyBack false keeps them
		/// from being re-sent to the form.
		/// </summary>
		private void Export_KaOpis_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			Keyboard.KeyPut(e.KeyData);
			ProcessKeys(false);
		}

		/// <summary>
		/// Event-signature wrapper so column change events can drive the binding.
		/// </summary>
		public virtual void BindControls(object sender, System.EventArgs e)
		{
			BindControls();
		}

		/// <summary>
		/// Does nothing until Run has created the ExecutionControl or while RowLoadData has binding
		/// switched off. Otherwise it shows the value of Runtime.IterCount for this form in the
		/// counter, writing it only when it differs, and then lets the runtime refresh the active
		/// control.
		/// </summary>
		private void BindControls()
		{
			if (executionControl == null || !executionControl.BindControls)
			{
				return;
			}
			decimal iterCount = (decimal)Runtime.IterCount(this, 0);
			EditEmpty_Name.SetValueIfDifferent(iterCount);
			Runtime.UpdateActiveControl(this);
		}

		/// <summary>
		/// Records the editor as current and clears the status line only when focus came from a
		/// different control.
		/// </summary>
		private void EditEmpty_Name_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// After validation, the editor becomes the previous control and the active control the
		/// current one, and the flow runs from the editor to wherever focus went.
		/// </summary>
		private void EditEmpty_Name_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = (System.Windows.Forms.Control)this.EditEmpty_Name;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}

		/// <summary>
		/// The check keeps the flow from running again while the parked init control is already
		/// recorded as the previous control.
		/// </summary>
		private void recordInitControl_Validated(object sender, System.EventArgs e)
		{
			if (executionControl.PreviousControl != (System.Windows.Forms.Control)sender)
			{
				executionControl.PreviousControl = (System.Windows.Forms.Control)sender;
				executionControl.CurrentControl = this.ActiveControl;
				executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
			}
		}

		private void recordFinalizeControl_Enter(object sender, System.EventArgs e)
		{

		}

		/// <summary>
		/// IgnoreNextKey lets selected keys pass straight to the standard handling. Other keys are
		/// recorded and processed without being sent back, and the key counts as consumed only when
		/// ProcessKeys returns true, which happens in the next-field case.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			if (Keyboard.IgnoreNextKey(keyData))
			{
				return base.ProcessCmdKey(ref msg, keyData);
			}
			Keyboard.KeyPress(keyData);
			if (ProcessKeys(false))
			{
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		/// <summary>
		/// Only the designer container is disposed here; the output engine and the table are
		/// released by Terminate.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. The counter editor is disabled, read-only and not a tab stop. Its
		/// Maximum, built from the parts {1410065407, 2, 0, 0}, equals 2 × 2^32 + 1410065407 =
		/// 9,999,999,999, with Minimum 0. The two parked controls sit at (-500, -500), outside the
		/// visible area, with tab indexes 0 and 49. KeyPreview is on so the form sees keys before
		/// its controls do.
		/// </summary>
		private void InitializeComponent()
		{
			this.EditEmpty_Name = new KMPRuntime.UI.NumberEditor();
			this.LabelRekord = new KMPRuntime.UI.WideLabel();
			this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
			this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
			this.SuspendLayout();
			// 
			// EditEmpty_Name
			// 
			this.EditEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditEmpty_Name.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
			this.EditEmpty_Name.Enabled = false;
			this.EditEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EditEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditEmpty_Name.Location = new System.Drawing.Point(75, 26);
			this.EditEmpty_Name.Maximum = new decimal(new int[] {1410065407, 2, 0, 0});
			this.EditEmpty_Name.Minimum = new decimal(new int[] {0, 0, 0, 0});
			this.EditEmpty_Name.Name = "EditEmpty_Name";
			this.EditEmpty_Name.ReadOnly = true;
			this.EditEmpty_Name.Size = new System.Drawing.Size(96, 16);
			this.EditEmpty_Name.TabStop = false;
			this.EditEmpty_Name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.EditEmpty_Name.Enter += new System.EventHandler(this.EditEmpty_Name_Enter);
			this.EditEmpty_Name.Validated += new System.EventHandler(this.EditEmpty_Name_Validated);
			// 
			// LabelRekord
			// 
			this.LabelRekord.AllowBreak = true;
			this.LabelRekord.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelRekord.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelRekord.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelRekord.Location = new System.Drawing.Point(25, 26);
			this.LabelRekord.Name = "LabelRekord";
			this.LabelRekord.Size = new System.Drawing.Size(42, 13);
			this.LabelRekord.TabIndex = 0;
			this.LabelRekord.TabStop = false;
			this.LabelRekord.Text = "Rekord:";
			// 
			// recordFinalizeControl
			// 
			this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
			this.recordFinalizeControl.Name = "recordFinalizeControl";
			this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
			this.recordFinalizeControl.TabIndex = 49;
			this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
			// 
			// recordInitControl
			// 
			this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
			this.recordInitControl.Name = "recordInitControl";
			this.recordInitControl.Size = new System.Drawing.Size(10, 20);
			this.recordInitControl.TabIndex = 0;
			// 
			// Export_KaOpis
			// 
			this.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.AutoScroll = true;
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
			this.Name = "Export_KaOpis";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Export - KaOpis";
			this.Click += new System.EventHandler(this.Export_KaOpis_Click);
			this.Shown += new System.EventHandler(this.Export_KaOpis_Shown);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
