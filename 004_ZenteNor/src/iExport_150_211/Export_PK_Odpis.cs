/*
 * Shows a small dialog that walks every row of the PK_Odpis table and appends one formatted text
 * line per row to an output engine aimed at the parent program's path. Run creates the
 * ExecutionControl and output objects and shows the dialog. InitializeForm opens the data source
 * and loops RowLoadData, RowInitialize, RowContent and RowFinalize row by row, and Terminate
 * produces the output and closes the form. The ExecutionControl flags FinalizeRecord,
 * BindControls, DisableKeys, IsActive and IsTerminating are the shared state that keeps these
 * steps from repeating or re-entering one another. While each row loads, the table's update events
 * are detached so field assignments do not refresh the controls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using KMPRuntime.UI;
using ZenteNor.Main_Program;
using RalsaDex;

namespace ZenteNor.iExport_150_211
{
	/// <summary>
	/// Implements program Export_PK_Odpis.
	/// </summary>
	public class Export_PK_Odpis : Form
	{
		/// <summary>
		/// Holds the run's mode and state flags; it is created in Run, so every method that reads
		/// it must run after Run.
		/// </summary>
		public ExecutionControl executionControl;
		/// <summary>
		/// Field registry built in RegisterFields, into which each table column registers itself.
		/// </summary>
		public FieldStack reflect;
		/// <summary>
		/// Text output that collects one line per finalized row; it is created in Run and set to
		/// null in Terminate after Generate.
		/// </summary>
		public TextOutputEngine IOExport_PK_Odpis;
		/// <summary>
		/// Owning program, whose P_Sciezka value gives the output path; the parameterless
		/// constructor leaves it null.
		/// </summary>
		[ParentProgram(false, true)]
		public iExport_150_211 parent;
		private IContainer components;
		/// <summary>
		/// Row source returned by GetSource in InitDatabase; null makes DataInitialize report no
		/// row, which ends the export loop.
		/// </summary>
		public DataEngine DataSourcetablePK_Odpis;
		/// <summary>
		/// Current-row buffer: DataInitialize fills its fields, and RowFinalize formats them into
		/// the output line.
		/// </summary>
		public TablePK_Odpis tablePK_Odpis = new TablePK_Odpis();
		/// <summary>
		/// Report object created in Run; its type, not this instance, is what RowFinalize passes to
		/// Append.
		/// </summary>
		private Report_Export_PK_Odpis_Export_PK_Odpis textDataExport_PK_Odpis_Export_PK_Odpis;
		/// <summary>
		/// Read-only number box beside the "Rekord:" label, refreshed by BindControls.
		/// </summary>
		public NumberEditor EditEmpty_Name;
		public WideLabel LabelRekord;
		/// <summary>
		/// Off-screen cursor-parking controls at tab index 0 and 37 that mark the start and end of
		/// a record in the tab order.
		/// </summary>
		public CursorParkControl recordInitControl;
		public CursorParkControl recordFinalizeControl;

		/// <summary>
		/// Initializes the runtime environment.
		/// </summary>
		public Export_PK_Odpis()
		{
			// Leaves parent null, and Run reads parent.P_Sciezka, so an instance that will be run
			// must come from the other constructor or Provide.
			InitializeComponent();
			RegisterFields();
		}

		/// <summary>
		/// Initializes the runtime environment.
		/// </summary>
		/// <param name="parentControl">A parent program instance.</param>
		public Export_PK_Odpis(iExport_150_211 parentControl)
		{
			// parent is set before RegisterFields, so it is available from then on.
			InitializeComponent();
			this.parent = parentControl;
			RegisterFields();
		}

		#region UPDATE_HANDLERS
		/// <summary>
		/// Attaches BindControls to the update event of each of the 35 exported columns, so a
		/// change to any of them refreshes the form; the list must stay in step with
		/// UnregisterUpdateHandlers.
		/// </summary>
		private void RegisterUpdateHandlers()
		{
			tablePK_Odpis.Rok.eventUpdate_Rok += BindControls;
			tablePK_Odpis.Mies.eventUpdate_Miesiac += BindControls;
			tablePK_Odpis.eventUpdate_Przedmiot += BindControls;
			tablePK_Odpis.StrKonta.eventUpdate_Strona_Ksiegowa += BindControls;
			tablePK_Odpis.eventUpdate_DodKlucz += BindControls;
			tablePK_Odpis.SyZak.eventUpdate_SY_zakladu_Z += BindControls;
			tablePK_Odpis.SyStan.eventUpdate_Konto_anal_ += BindControls;
			tablePK_Odpis.SySlow.eventUpdate_SySlownik += BindControls;
			tablePK_Odpis.NrInw.eventUpdate_S_Indeks += BindControls;
			tablePK_Odpis.AmBil.eventUpdate_S_Kwota += BindControls;
			tablePK_Odpis.AmPod.eventUpdate_S_Kwota += BindControls;
			tablePK_Odpis.AmNKUP.eventUpdate_S_Kwota += BindControls;
			tablePK_Odpis.SumKontr.eventUpdate_S_Kwota += BindControls;
			tablePK_Odpis.FKAmBil.eventUpdate_S_Kwota += BindControls;
			tablePK_Odpis.FKAmPod.eventUpdate_S_Kwota += BindControls;
			tablePK_Odpis.FKAmNKUP.eventUpdate_S_Kwota += BindControls;
			tablePK_Odpis.POMFKAmBil.eventUpdate_S_Kwota += BindControls;
			tablePK_Odpis.POMFKAmPod.eventUpdate_S_Kwota += BindControls;
			tablePK_Odpis.POMFKAmNKUP.eventUpdate_S_Kwota += BindControls;
			tablePK_Odpis.eventUpdate_STAN += BindControls;
			tablePK_Odpis.eventUpdate_AmBilMa += BindControls;
			tablePK_Odpis.eventUpdate_AmPodWn += BindControls;
			tablePK_Odpis.eventUpdate_AmNKUPWn += BindControls;
			tablePK_Odpis.GrZdAmBilMa.eventUpdate_Symb_GRZ += BindControls;
			tablePK_Odpis.SyZdAmBilMa.eventUpdate_SYMB_Zdarzenia += BindControls;
			tablePK_Odpis.GrZdAmPodWn.eventUpdate_Symb_GRZ += BindControls;
			tablePK_Odpis.SyZdAmPodWn.eventUpdate_SYMB_Zdarzenia += BindControls;
			tablePK_Odpis.GrZdAmNKUPWn.eventUpdate_Symb_GRZ += BindControls;
			tablePK_Odpis.SyZdAmNKUPWn.eventUpdate_SYMB_Zdarzenia += BindControls;
			tablePK_Odpis.RDAnalBil.eventUpdate_RD_analityk_P += BindControls;
			tablePK_Odpis.RDAnalPod.eventUpdate_RD_analityk_P += BindControls;
			tablePK_Odpis.RDAnalNKUP.eventUpdate_RD_analityk_P += BindControls;
			tablePK_Odpis.eventUpdate_LiczFK += BindControls;
			tablePK_Odpis.NrDowFK.eventUpdate_Nr_dokumentu_1 += BindControls;
			tablePK_Odpis.Koment.eventUpdate_Komentarz += BindControls;
		}

		/// <summary>
		/// Removes exactly the handlers added by RegisterUpdateHandlers; DataInitialize calls it so
		/// that loading a row does not fire BindControls once for each column.
		/// </summary>
		private void UnregisterUpdateHandlers()
		{
			tablePK_Odpis.Rok.eventUpdate_Rok -= BindControls;
			tablePK_Odpis.Mies.eventUpdate_Miesiac -= BindControls;
			tablePK_Odpis.eventUpdate_Przedmiot -= BindControls;
			tablePK_Odpis.StrKonta.eventUpdate_Strona_Ksiegowa -= BindControls;
			tablePK_Odpis.eventUpdate_DodKlucz -= BindControls;
			tablePK_Odpis.SyZak.eventUpdate_SY_zakladu_Z -= BindControls;
			tablePK_Odpis.SyStan.eventUpdate_Konto_anal_ -= BindControls;
			tablePK_Odpis.SySlow.eventUpdate_SySlownik -= BindControls;
			tablePK_Odpis.NrInw.eventUpdate_S_Indeks -= BindControls;
			tablePK_Odpis.AmBil.eventUpdate_S_Kwota -= BindControls;
			tablePK_Odpis.AmPod.eventUpdate_S_Kwota -= BindControls;
			tablePK_Odpis.AmNKUP.eventUpdate_S_Kwota -= BindControls;
			tablePK_Odpis.SumKontr.eventUpdate_S_Kwota -= BindControls;
			tablePK_Odpis.FKAmBil.eventUpdate_S_Kwota -= BindControls;
			tablePK_Odpis.FKAmPod.eventUpdate_S_Kwota -= BindControls;
			tablePK_Odpis.FKAmNKUP.eventUpdate_S_Kwota -= BindControls;
			tablePK_Odpis.POMFKAmBil.eventUpdate_S_Kwota -= BindControls;
			tablePK_Odpis.POMFKAmPod.eventUpdate_S_Kwota -= BindControls;
			tablePK_Odpis.POMFKAmNKUP.eventUpdate_S_Kwota -= BindControls;
			tablePK_Odpis.eventUpdate_STAN -= BindControls;
			tablePK_Odpis.eventUpdate_AmBilMa -= BindControls;
			tablePK_Odpis.eventUpdate_AmPodWn -= BindControls;
			tablePK_Odpis.eventUpdate_AmNKUPWn -= BindControls;
			tablePK_Odpis.GrZdAmBilMa.eventUpdate_Symb_GRZ -= BindControls;
			tablePK_Odpis.SyZdAmBilMa.eventUpdate_SYMB_Zdarzenia -= BindControls;
			tablePK_Odpis.GrZdAmPodWn.eventUpdate_Symb_GRZ -= BindControls;
			tablePK_Odpis.SyZdAmPodWn.eventUpdate_SYMB_Zdarzenia -= BindControls;
			tablePK_Odpis.GrZdAmNKUPWn.eventUpdate_Symb_GRZ -= BindControls;
			tablePK_Odpis.SyZdAmNKUPWn.eventUpdate_SYMB_Zdarzenia -= BindControls;
			tablePK_Odpis.RDAnalBil.eventUpdate_RD_analityk_P -= BindControls;
			tablePK_Odpis.RDAnalPod.eventUpdate_RD_analityk_P -= BindControls;
			tablePK_Odpis.RDAnalNKUP.eventUpdate_RD_analityk_P -= BindControls;
			tablePK_Odpis.eventUpdate_LiczFK -= BindControls;
			tablePK_Odpis.NrDowFK.eventUpdate_Nr_dokumentu_1 -= BindControls;
			tablePK_Odpis.Koment.eventUpdate_Komentarz -= BindControls;
		}
		#endregion UPDATE_HANDLERS

		/// <summary>
		/// Register the fields used in the program/program.
		/// </summary>
		private void RegisterFields()
		{
			// A new registry is made on every call, and all 35 columns register into it in the
			// same order as the SetFields list.
			this.reflect = new FieldStack(this, false);
			tablePK_Odpis.RegisterRok(reflect);
			tablePK_Odpis.RegisterMies(reflect);
			tablePK_Odpis.RegisterPrzedmiot(reflect);
			tablePK_Odpis.RegisterStrKonta(reflect);
			tablePK_Odpis.RegisterDodKlucz(reflect);
			tablePK_Odpis.RegisterSyZak(reflect);
			tablePK_Odpis.RegisterSyStan(reflect);
			tablePK_Odpis.RegisterSySlow(reflect);
			tablePK_Odpis.RegisterNrInw(reflect);
			tablePK_Odpis.RegisterAmBil(reflect);
			tablePK_Odpis.RegisterAmPod(reflect);
			tablePK_Odpis.RegisterAmNKUP(reflect);
			tablePK_Odpis.RegisterSumKontr(reflect);
			tablePK_Odpis.RegisterFKAmBil(reflect);
			tablePK_Odpis.RegisterFKAmPod(reflect);
			tablePK_Odpis.RegisterFKAmNKUP(reflect);
			tablePK_Odpis.RegisterPOMFKAmBil(reflect);
			tablePK_Odpis.RegisterPOMFKAmPod(reflect);
			tablePK_Odpis.RegisterPOMFKAmNKUP(reflect);
			tablePK_Odpis.RegisterSTAN(reflect);
			tablePK_Odpis.RegisterAmBilMa(reflect);
			tablePK_Odpis.RegisterAmPodWn(reflect);
			tablePK_Odpis.RegisterAmNKUPWn(reflect);
			tablePK_Odpis.RegisterGrZdAmBilMa(reflect);
			tablePK_Odpis.RegisterSyZdAmBilMa(reflect);
			tablePK_Odpis.RegisterGrZdAmPodWn(reflect);
			tablePK_Odpis.RegisterSyZdAmPodWn(reflect);
			tablePK_Odpis.RegisterGrZdAmNKUPWn(reflect);
			tablePK_Odpis.RegisterSyZdAmNKUPWn(reflect);
			tablePK_Odpis.RegisterRDAnalBil(reflect);
			tablePK_Odpis.RegisterRDAnalPod(reflect);
			tablePK_Odpis.RegisterRDAnalNKUP(reflect);
			tablePK_Odpis.RegisterLiczFK(reflect);
			tablePK_Odpis.RegisterNrDowFK(reflect);
			tablePK_Odpis.RegisterKoment(reflect);
		}

		/// <summary>
		/// Called after a row is loaded so the freshly read values do not count as user changes.
		/// </summary>
		private void ResetDirty()
		{
			tablePK_Odpis.ResetDirty();
		}

		/// <summary>
		/// Provides a new instance of 'Export_PK_Odpis'.
		/// </summary>
		public static Export_PK_Odpis Provide(iExport_150_211 parentControl)
		{
			// Factory used to build the form together with its parent program.
			return new Export_PK_Odpis(parentControl);
		}

		/// <summary>
		/// Implements rule 'TaskFinalize'.
		/// </summary>
		public virtual void TaskFinalize()
		{
			// Guarding on IsActive makes a repeated call, such as the one in Terminate after the
			// loop has already ended, do nothing.
			if (!this.executionControl.IsActive)
				return;

			this.executionControl.IsActive = false;
		}

		/// <summary>
		/// Implements rule 'RowInitialize'.
		/// </summary>
		public virtual void RowInitialize()
		{
			// Hides the start-of-record parking control and clears FinalizeRecord, which lets
			// RowFinalize write this row.
			this.recordInitControl.Visible = false;
			this.executionControl.FinalizeRecord = false;
			ProcessKeys(true);
		}

		/// <summary>
		/// Implements rule 'RowContent'.
		/// </summary>
		public virtual void RowContent()
		{
			// Drains any keys buffered while the row was being processed.
			ProcessKeys(true);
		}

		/// <summary>
		/// Implements rule 'RowFinalize'.
		/// </summary>
		public virtual void RowFinalize()
		{
			// FinalizeRecord makes each row write at most one line; InitializeForm sets it true
			// before the loop, so Terminate's own RowFinalize call adds nothing when no row was
			// loaded or the last row was already written.
			if (this.executionControl.FinalizeRecord)
				return;

			this.executionControl.FinalizeRecord = true;
			// The 35 values are formatted with Language.Str using each column's picture string,
			// plus range lists for Przedmiot and Strona_Ksiegowa, in the same order as the
			// SetFields list; the same array is given twice and followed by an empty array, so a
			// column change must be made in both arrays.
			IOExport_PK_Odpis.Append(typeof(Report_Export_PK_Odpis_Export_PK_Odpis), new object[] { Language.Str(tablePK_Odpis.Rok.Rok, "####"), Language.Str(tablePK_Odpis.Mies.Miesiac, "##"), Language.Str(tablePK_Odpis.Przedmiot, "U", tablePK_Odpis.range_Przedmiot), Language.Str(tablePK_Odpis.StrKonta.Strona_Ksiegowa, "UA", tablePK_Odpis.StrKonta.range_Strona_Ksiegowa), Language.Str(tablePK_Odpis.DodKlucz, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(tablePK_Odpis.SyZak.SY_zakladu_Z, "###P0Z0"), Language.Str(tablePK_Odpis.SyStan.Konto_anal_, "#######P0Z0"), Language.Str(tablePK_Odpis.SySlow.SySlownik, "UUUUUU"), Language.Str(tablePK_Odpis.NrInw.S_Indeks, "UUUUUUUUUU"), Language.Str(tablePK_Odpis.AmBil.S_Kwota, "N#########.##C"), Language.Str(tablePK_Odpis.AmPod.S_Kwota, "N#########.##C"), Language.Str(tablePK_Odpis.AmNKUP.S_Kwota, "N#########.##C"), Language.Str(tablePK_Odpis.SumKontr.S_Kwota, "N#########.##C"), Language.Str(tablePK_Odpis.FKAmBil.S_Kwota, "N#########.##C"), Language.Str(tablePK_Odpis.FKAmPod.S_Kwota, "N#########.##C"), Language.Str(tablePK_Odpis.FKAmNKUP.S_Kwota, "N#########.##C"), Language.Str(tablePK_Odpis.POMFKAmBil.S_Kwota, "N#########.##C"), Language.Str(tablePK_Odpis.POMFKAmPod.S_Kwota, "N#########.##C"), Language.Str(tablePK_Odpis.POMFKAmNKUP.S_Kwota, "N#########.##C"), Language.Str(tablePK_Odpis.STAN, "X"), Language.Str(tablePK_Odpis.AmBilMa, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(tablePK_Odpis.AmPodWn, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(tablePK_Odpis.AmNKUPWn, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(tablePK_Odpis.GrZdAmBilMa.Symb_GRZ, "UUU"), Language.Str(tablePK_Odpis.SyZdAmBilMa.SYMB_Zdarzenia, "UUUUUUUUUUUUUUU"), Language.Str(tablePK_Odpis.GrZdAmPodWn.Symb_GRZ, "UUU"), Language.Str(tablePK_Odpis.SyZdAmPodWn.SYMB_Zdarzenia, "UUUUUUUUUUUUUUU"), Language.Str(tablePK_Odpis.GrZdAmNKUPWn.Symb_GRZ, "UUU"), Language.Str(tablePK_Odpis.SyZdAmNKUPWn.SYMB_Zdarzenia, "UUUUUUUUUUUUUUU"), Language.Str(tablePK_Odpis.RDAnalBil.RD_analityk_P, "U"), Language.Str(tablePK_Odpis.RDAnalPod.RD_analityk_P, "U"), Language.Str(tablePK_Odpis.RDAnalNKUP.RD_analityk_P, "U"), Language.Str(tablePK_Odpis.LiczFK, "##"), Language.Str(tablePK_Odpis.NrDowFK.Nr_dokumentu_1, "XXXXXXXXXXXXXXX"), Language.Str(tablePK_Odpis.Koment.Komentarz, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[] { Language.Str(tablePK_Odpis.Rok.Rok, "####"), Language.Str(tablePK_Odpis.Mies.Miesiac, "##"), Language.Str(tablePK_Odpis.Przedmiot, "U", tablePK_Odpis.range_Przedmiot), Language.Str(tablePK_Odpis.StrKonta.Strona_Ksiegowa, "UA", tablePK_Odpis.StrKonta.range_Strona_Ksiegowa), Language.Str(tablePK_Odpis.DodKlucz, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(tablePK_Odpis.SyZak.SY_zakladu_Z, "###P0Z0"), Language.Str(tablePK_Odpis.SyStan.Konto_anal_, "#######P0Z0"), Language.Str(tablePK_Odpis.SySlow.SySlownik, "UUUUUU"), Language.Str(tablePK_Odpis.NrInw.S_Indeks, "UUUUUUUUUU"), Language.Str(tablePK_Odpis.AmBil.S_Kwota, "N#########.##C"), Language.Str(tablePK_Odpis.AmPod.S_Kwota, "N#########.##C"), Language.Str(tablePK_Odpis.AmNKUP.S_Kwota, "N#########.##C"), Language.Str(tablePK_Odpis.SumKontr.S_Kwota, "N#########.##C"), Language.Str(tablePK_Odpis.FKAmBil.S_Kwota, "N#########.##C"), Language.Str(tablePK_Odpis.FKAmPod.S_Kwota, "N#########.##C"), Language.Str(tablePK_Odpis.FKAmNKUP.S_Kwota, "N#########.##C"), Language.Str(tablePK_Odpis.POMFKAmBil.S_Kwota, "N#########.##C"), Language.Str(tablePK_Odpis.POMFKAmPod.S_Kwota, "N#########.##C"), Language.Str(tablePK_Odpis.POMFKAmNKUP.S_Kwota, "N#########.##C"), Language.Str(tablePK_Odpis.STAN, "X"), Language.Str(tablePK_Odpis.AmBilMa, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(tablePK_Odpis.AmPodWn, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(tablePK_Odpis.AmNKUPWn, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(tablePK_Odpis.GrZdAmBilMa.Symb_GRZ, "UUU"), Language.Str(tablePK_Odpis.SyZdAmBilMa.SYMB_Zdarzenia, "UUUUUUUUUUUUUUU"), Language.Str(tablePK_Odpis.GrZdAmPodWn.Symb_GRZ, "UUU"), Language.Str(tablePK_Odpis.SyZdAmPodWn.SYMB_Zdarzenia, "UUUUUUUUUUUUUUU"), Language.Str(tablePK_Odpis.GrZdAmNKUPWn.Symb_GRZ, "UUU"), Language.Str(tablePK_Odpis.SyZdAmNKUPWn.SYMB_Zdarzenia, "UUUUUUUUUUUUUUU"), Language.Str(tablePK_Odpis.RDAnalBil.RD_analityk_P, "U"), Language.Str(tablePK_Odpis.RDAnalPod.RD_analityk_P, "U"), Language.Str(tablePK_Odpis.RDAnalNKUP.RD_analityk_P, "U"), Language.Str(tablePK_Odpis.LiczFK, "##"), Language.Str(tablePK_Odpis.NrDowFK.Nr_dokumentu_1, "XXXXXXXXXXXXXXX"), Language.Str(tablePK_Odpis.Koment.Komentarz, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0]);
			// Handles keys queued while the row was written before the next row starts.
			ProcessKeys(true);
		}

		private void InitDatabase()
		{
			// Restores the current mode before the source is rebuilt; InitDatabase also runs on
			// Cancel and on view refresh.
			executionControl.RestoreCurrentMode();

			// Column list for the query; its order matches the Read calls in DataInitialize and
			// the output arrays in RowFinalize.
			tablePK_Odpis.SetFields("Rok,Mies,Przedmiot,StrKonta,DodKlucz,SyZak,SyStan,SySlow,NrInw,AmBil,AmPod,AmNKUP,SumKontr,FKAmBil,FKAmPod,FKAmNKUP,POMFKAmBil,POMFKAmPod,POMFKAmNKUP,STAN,AmBilMa,AmPodWn,AmNKUPWn,GrZdAmBilMa,SyZdAmBilMa,GrZdAmPodWn,SyZdAmPodWn,GrZdAmNKUPWn,SyZdAmNKUPWn,RDAnalBil,RDAnalPod,RDAnalNKUP,LiczFK,NrDowFK,Koment");
			tablePK_Odpis.CreateTable();
			tablePK_Odpis.SetWhereFilter("");
			// Uses the custom sort when one is set, otherwise the result of GetKey(1, true), so
			// rows are exported in key order by default.
			tablePK_Odpis.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tablePK_Odpis.GetKey(1, true));
			// GetSource may return null, and then no source is initialized.
			DataSourcetablePK_Odpis = tablePK_Odpis.GetSource();
			if (DataSourcetablePK_Odpis != null)
				DataSourcetablePK_Odpis.InitSource();
		}

		/// <summary>
		/// Starts the program and begins a session.
		/// </summary>
		public virtual void Run()
		{
			// A new ExecutionControl on every Run replaces all flags from an earlier run.
			executionControl = new ExecutionControl('Q', true, true, true, true);

			// The form-init and terminate delegates are set before ShowDialog so the runtime can
			// call InitializeForm and Terminate for this form.
			executionControl.Flow = new GUIFlowControl(PerformGUI);
			executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(InitializeForm);
			executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(Terminate);
			RegisterUpdateHandlers();
			// The output path is parent.P_Sciezka with STrim applied, which needs a non-null
			// parent.
			IOExport_PK_Odpis = new TextOutputEngine(this, Strings.STrim(parent.P_Sciezka), false, true);
			textDataExport_PK_Odpis_Export_PK_Odpis = new Report_Export_PK_Odpis_Export_PK_Odpis(this);
			// Shows the dialog modally with this form.
			this.executionControl.ShowDialog(this);
		}

		/// <summary>
		/// Terminates the current session and clears any data or settings.
		/// </summary>
		public virtual void Terminate()
		{
			// IsTerminating makes Terminate run once, even though InitializeForm, OnClosed and the
			// close and exit keys all call it.
			if (this.executionControl.IsTerminating)
				return;

			this.executionControl.IsTerminating = true;
			// Writes the pending row, if any, before the task ends and the output is produced.
			RowFinalize();
			TaskFinalize();
			this.executionControl.IsActive = false;
			// Detached before CloseForm so field events no longer reach a closing form.
			UnregisterUpdateHandlers();
			CloseForm();
			DataSourcetablePK_Odpis = null;
			tablePK_Odpis.ResetIdentity();
			// Produces the output, then drops the output and report references so a second pass
			// cannot produce them again.
			if (IOExport_PK_Odpis != null)
				IOExport_PK_Odpis.Generate();

			IOExport_PK_Odpis = null;
			textDataExport_PK_Odpis_Export_PK_Odpis = null;
		}

		/// <summary>
		/// Setting IsOnClosed first stops CloseForm, reached through Terminate, from calling Close
		/// again on a form that is already closing.
		/// </summary>
		protected override void OnClosed(EventArgs e)
		{
			this.executionControl.IsOnClosed = true;
			// If Terminate has already run, this call returns at once, and focus then goes back to
			// the parent.
			Terminate();
			Runtime.FocusParent(this);
			base.OnClosed(e);
		}

		/// <summary>
		/// Closes the FORM.
		/// </summary>
		public virtual void CloseForm()
		{
			// Closes only a visible form that is not already inside OnClosed.
			if (this.Visible && !this.executionControl.IsOnClosed)
				this.Close();
		}

		/// <summary>
		/// A click on the form background returns focus to the current control while the task is
		/// active.
		/// </summary>
		private void Export_PK_Odpis_Click(object sender, EventArgs e)
		{
			if (this.executionControl.IsActive)
				this.executionControl.FocusCurrent();
		}

		/// <summary>
		/// Loads and verifies data for current row.
		/// </summary>
		/// <param name="RowNumber">The current record number.</param>
		public virtual bool RowLoadData(int RowNumber)
		{
			// Keys and control binding stay off during the load, so field assignments cannot start
			// key handling or refresh the controls halfway through.
			this.executionControl.DisableKeys = true;
			this.executionControl.BindControls = false;
			// DataInitialize returns false when there is no source or no row at RowNumber, which
			// is how InitializeForm's loop finds the end.
			bool recordOk = DataInitialize(RowNumber);
			this.executionControl.CurrentDataRow = RowNumber;
			bool skipRecord = false;
			this.executionControl.BindControls = true;

			if (recordOk && !skipRecord)
			{
				// Binds once while keys are still disabled, resets dirty flags, then binds again
				// with keys enabled.
				BindControls();
				ResetDirty();
				this.executionControl.DisableKeys = false;
				BindControls();

				return true;
			}

			// On failure the dirty flags are still reset and keys re-enabled, so the form is not
			// left locked.
			ResetDirty();
			this.executionControl.DisableKeys = false;

			return false;
		}

		private bool DataInitialize(int RowNumber)
		{
			// Handlers are detached for the whole load, and every return path below attaches them
			// again.
			UnregisterUpdateHandlers();

			// Outside create mode the row is read from the source; in create mode the buffer is
			// blanked instead.
			if (!this.executionControl.IsCreateMode)
			{
				tablePK_Odpis.ResetIdentity();

				// A missing source or a row index past the end both return false, which ends the
				// export loop.
				if (DataSourcetablePK_Odpis == null)
				{
					RegisterUpdateHandlers();

					return false;
				}

				if (!DataSourcetablePK_Odpis.HasRow(RowNumber))
				{
					RegisterUpdateHandlers();

					return false;
				}

				// ReadIdentity runs first, then each column is read in the order of the SetFields
				// list.
				DataRowView dataRow = DataSourcetablePK_Odpis.ReadRow(RowNumber);
				tablePK_Odpis.ReadIdentity(dataRow);
				tablePK_Odpis.ReadRok(dataRow);
				tablePK_Odpis.ReadMies(dataRow);
				tablePK_Odpis.ReadPrzedmiot(dataRow);
				tablePK_Odpis.ReadStrKonta(dataRow);
				tablePK_Odpis.ReadDodKlucz(dataRow);
				tablePK_Odpis.ReadSyZak(dataRow);
				tablePK_Odpis.ReadSyStan(dataRow);
				tablePK_Odpis.ReadSySlow(dataRow);
				tablePK_Odpis.ReadNrInw(dataRow);
				tablePK_Odpis.ReadAmBil(dataRow);
				tablePK_Odpis.ReadAmPod(dataRow);
				tablePK_Odpis.ReadAmNKUP(dataRow);
				tablePK_Odpis.ReadSumKontr(dataRow);
				tablePK_Odpis.ReadFKAmBil(dataRow);
				tablePK_Odpis.ReadFKAmPod(dataRow);
				tablePK_Odpis.ReadFKAmNKUP(dataRow);
				tablePK_Odpis.ReadPOMFKAmBil(dataRow);
				tablePK_Odpis.ReadPOMFKAmPod(dataRow);
				tablePK_Odpis.ReadPOMFKAmNKUP(dataRow);
				tablePK_Odpis.ReadSTAN(dataRow);
				tablePK_Odpis.ReadAmBilMa(dataRow);
				tablePK_Odpis.ReadAmPodWn(dataRow);
				tablePK_Odpis.ReadAmNKUPWn(dataRow);
				tablePK_Odpis.ReadGrZdAmBilMa(dataRow);
				tablePK_Odpis.ReadSyZdAmBilMa(dataRow);
				tablePK_Odpis.ReadGrZdAmPodWn(dataRow);
				tablePK_Odpis.ReadSyZdAmPodWn(dataRow);
				tablePK_Odpis.ReadGrZdAmNKUPWn(dataRow);
				tablePK_Odpis.ReadSyZdAmNKUPWn(dataRow);
				tablePK_Odpis.ReadRDAnalBil(dataRow);
				tablePK_Odpis.ReadRDAnalPod(dataRow);
				tablePK_Odpis.ReadRDAnalNKUP(dataRow);
				tablePK_Odpis.ReadLiczFK(dataRow);
				tablePK_Odpis.ReadNrDowFK(dataRow);
				tablePK_Odpis.ReadKoment(dataRow);
			}
			else
			{
				// Create mode sets numeric columns to 0 and text columns to empty before the row
				// is processed.
				tablePK_Odpis.ResetIdentity();
				tablePK_Odpis.Rok.Rok = 0;
				tablePK_Odpis.Mies.Miesiac = 0;
				tablePK_Odpis.Przedmiot = "";
				tablePK_Odpis.StrKonta.Strona_Ksiegowa = "";
				tablePK_Odpis.DodKlucz = "";
				tablePK_Odpis.SyZak.SY_zakladu_Z = 0;
				tablePK_Odpis.SyStan.Konto_anal_ = 0;
				tablePK_Odpis.SySlow.SySlownik = "";
				tablePK_Odpis.NrInw.S_Indeks = "";
				tablePK_Odpis.AmBil.S_Kwota = 0;
				tablePK_Odpis.AmPod.S_Kwota = 0;
				tablePK_Odpis.AmNKUP.S_Kwota = 0;
				tablePK_Odpis.SumKontr.S_Kwota = 0;
				tablePK_Odpis.FKAmBil.S_Kwota = 0;
				tablePK_Odpis.FKAmPod.S_Kwota = 0;
				tablePK_Odpis.FKAmNKUP.S_Kwota = 0;
				tablePK_Odpis.POMFKAmBil.S_Kwota = 0;
				tablePK_Odpis.POMFKAmPod.S_Kwota = 0;
				tablePK_Odpis.POMFKAmNKUP.S_Kwota = 0;
				tablePK_Odpis.STAN = "";
				tablePK_Odpis.AmBilMa = "";
				tablePK_Odpis.AmPodWn = "";
				tablePK_Odpis.AmNKUPWn = "";
				tablePK_Odpis.GrZdAmBilMa.Symb_GRZ = "";
				tablePK_Odpis.SyZdAmBilMa.SYMB_Zdarzenia = "";
				tablePK_Odpis.GrZdAmPodWn.Symb_GRZ = "";
				tablePK_Odpis.SyZdAmPodWn.SYMB_Zdarzenia = "";
				tablePK_Odpis.GrZdAmNKUPWn.Symb_GRZ = "";
				tablePK_Odpis.SyZdAmNKUPWn.SYMB_Zdarzenia = "";
				tablePK_Odpis.RDAnalBil.RD_analityk_P = "";
				tablePK_Odpis.RDAnalPod.RD_analityk_P = "";
				tablePK_Odpis.RDAnalNKUP.RD_analityk_P = "";
				tablePK_Odpis.LiczFK = 0;
				tablePK_Odpis.NrDowFK.Nr_dokumentu_1 = "";
				tablePK_Odpis.Koment.Komentarz = "";
			}

			// Reached on both the read and the create path, so handlers are always attached again
			// after a successful load.
			RegisterUpdateHandlers();

			return true;
		}

		/// <summary>
		/// Receives and processes keystrokes.
		/// Returns 'true' if a keystroke was handled.
		/// </summary>
		/// <param name="sendKeyBack">If 'true', sends back unprocessed keystrokes.</param>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			try
			{
				// When keys cannot be accepted, the whole key buffer is cleared rather than kept.
				if (!this.executionControl.CanAcceptKeys(this, this.recordInitControl))
				{
					Keyboard.KeyClear();

					return false;
				}

				this.executionControl.DisableKeys = true;
				// Peeks first so that an empty buffer ends the method without removing anything;
				// PoolKeyBuffer then takes the key.
				string key = Keyboard.PeekKeyBuffer();

				if (string.IsNullOrEmpty(key))
					return false;

				key = Keyboard.PoolKeyBuffer();

				// The main program sees each key first; if it handles the key, key becomes null
				// and is not sent back at the end.
				if (Main_Program.Main_Program.This.ProcessKeys(key, this))
					key = null;

				if (Keyboard.IsEventKey(key, EventDefs.EventClose))
				{
					Terminate();
					key = null;
				}

				// Cancel and view refresh both rebuild the source and reload row 0; with no rows
				// the form is terminated.
				if (Keyboard.IsEventKey(key, EventDefs.EventCancel))
				{
					InitDatabase();

					if (RowLoadData(0))
						BindControls();
					else
						Terminate();
					key = null;
				}

				if (Keyboard.IsEventKey(key, EventDefs.EventExit))
				{
					Terminate();
					key = null;
				}

				if (Keyboard.IsEventKey(key, EventDefs.EventViewRefresh))
				{
					InitDatabase();

					if (RowLoadData(0))
						BindControls();
					else
						Terminate();
					key = null;
				}

				// Previous-field sends Shift+Tab only when the active control does not take the
				// key itself.
				if (Keyboard.IsEventKey(key, EventDefs.EventPreviousField))
				{
					if (!Keyboard.AcceptsKey(key, this.ActiveControl))
						Keyboard.SendShiftTabKey();

					key = null;
				}

				if (Keyboard.IsEventKey(key, EventDefs.EventNextField))
				{
					// Returns true, meaning the key was handled, only when focus moved and
					// sendKeyBack is false, as with calls from ProcessCmdKey.
					if (!Keyboard.AcceptsKey(key, this.ActiveControl) && this.SelectNextControl(this.ActiveControl, true, true, true, true))
						if (!sendKeyBack)
							return true;

					key = null;
				}

				// Any key not yet consumed goes to the global handler, and whatever it returns is
				// sent back when sendKeyBack is true.
				key = GlobalEventHandler.HandleGlobalEvents(key);

				if (sendKeyBack && key != null)
					Keyboard.SendKeys(key);
			}
			finally
			{
				// DisableKeys is cleared even if a handler throws, so the early returns above
				// cannot leave keys blocked.
				this.executionControl.DisableKeys = false;
			}

			// Calls itself for the next buffered key, so the buffer drains one key per level until
			// it is empty or keys cannot be accepted; this path itself always returns false.
			ProcessKeys(sendKeyBack);

			return false;
		}

		/// <summary>
		/// Runs the main program function.
		/// </summary>
		private void InitializeForm()
		{
			// Pushes this form's control onto the shared form stack for the whole loop and removes
			// it after Terminate.
			FormStack.Stack.Add(this.executionControl);
			InitDatabase();
			// Starting with FinalizeRecord true means an empty table produces no output line.
			this.executionControl.FinalizeRecord = true;

			// RowNumber counts up from 0 until RowLoadData fails; for a 3-row source rows 0, 1 and
			// 2 are exported and the call for row 3 ends the loop.
			for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
			{
				RowInitialize();
				RowContent();
				RowFinalize();

				// After the line is written, the row is inserted, updated or deleted according to
				// the active mode flags.
				if (this.executionControl.IsCreateMode)
				{
					tablePK_Odpis.Insert();
				}

				if (this.executionControl.IsUpdateMode)
				{
					tablePK_Odpis.Update();
				}

				if (this.executionControl.IsDeleteMode)
				{
					tablePK_Odpis.Delete();
				}

				// Lets the runtime handle pending application events between rows.
				this.executionControl.ApplicationEvents();
			}

			// Terminate writes any pending row, produces the output and closes the form; the steps
			// after it then run with the references it has already cleared.
			Terminate();
			FormStack.Stack.Remove(this.executionControl);
			if (IOExport_PK_Odpis != null)
				IOExport_PK_Odpis.Generate();

			IOExport_PK_Odpis = null;
			textDataExport_PK_Odpis_Export_PK_Odpis = null;
			this.executionControl.IsActive = false;
			if (this.Visible)
				Close();
		}

		private void Export_PK_Odpis_Shown(object sender, EventArgs e)
		{
		}

		#region GUI_FLOW
		/// <summary>
		/// Turns appropriate controls on/off and moves focus as needed.
		/// </summary>
		/// <param name="tabIndex">The index of the control being activated/deactivated.</param>
		/// <param name="direction">If 'true' moves forward, otherwise bakwards.</param>
		/// <param name="keyboard">If '0' maneuver was initiated by the keyboard.</param>
		/// <returns>False if GUI process has been aborted.</returns>
		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
		{
			// Reaching the end-of-record parking control (tab index 37) wraps focus back to the
			// first control of the form.
			if (tabIndex == this.recordFinalizeControl.TabIndex)
			{
				PerformGUI(0, true, true);
				SelectNextControl(this, true, true, true, true);
			}

			// Always reports success, so the GUI flow is never aborted here.
			return true;
		}
		#endregion GUI_FLOW

		#region EVENTS
		/// <summary>
		/// Buffers the pressed key and processes it without sending unhandled keys back.
		/// </summary>
		private void Export_PK_Odpis_KeyDown(object sender, KeyEventArgs e)
		{
			Keyboard.KeyPut(e.KeyData);
			ProcessKeys(false);
		}

		/// <summary>
		/// EVENT - called when view data should be bound to controls.
		/// </summary>
		public virtual void BindControls(object sender, EventArgs e)
		{
			BindControls();
		}

		/// <summary>
		/// Returns early when there is no ExecutionControl yet or while RowLoadData has binding
		/// switched off.
		/// </summary>
		private void BindControls()
		{
			if (this.executionControl == null || !this.executionControl.BindControls)
				return;

			// SetValueIfDifferent changes the box only when the value from Runtime.IterCount
			// differs, so unchanged values cause no update.
			decimal _EditEmpty_Name = Runtime.IterCount(this, 0);
			EditEmpty_Name.SetValueIfDifferent(_EditEmpty_Name);

			Runtime.UpdateActiveControl(this);
		}

		/// <summary>
		/// EVENT - Execute when control receives focus.
		/// </summary>
		private void EditEmpty_Name_Enter(object sender, EventArgs e)
		{
			// The status message is cleared only when focus actually moves to a different control.
			this.executionControl.CurrentControl = (Control) sender;
			if (this.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// EVENT - Execute when input passes validation.
		/// </summary>
		private void EditEmpty_Name_Validated(object sender, EventArgs e)
		{
			// Records this box as the previous control and runs the flow from it to the newly
			// active control.
			this.executionControl.PreviousControl = EditEmpty_Name;
			this.executionControl.CurrentControl = ActiveControl;

			this.executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
		}

		/// <summary>
		/// EVENT - Execute when input passes validation.
		/// </summary>
		private void recordInitControl_Validated(object sender, EventArgs e)
		{
			// The flow runs only when the previous control is a different one, so validating the
			// parking control again does not repeat it.
			if (this.executionControl.PreviousControl != sender)
			{
				this.executionControl.PreviousControl = (Control) sender;
				this.executionControl.CurrentControl = ActiveControl;

				this.executionControl.ExecuteFlow(this, null, this.executionControl.CurrentControl);
			}
		}

		/// <summary>
		/// EVENT - Execute when control receives focus.
		/// </summary>
		private void recordFinalizeControl_Enter(object sender, EventArgs e)
		{
		}
		#endregion EVENTS

		#region CMDPROCESSKEY
		/// <summary>
		/// Command keys are recorded and handled here before normal form processing.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// Keys marked to be ignored go straight to the base handling without being buffered.
			if (Keyboard.IgnoreNextKey(keyData))
				return base.ProcessCmdKey(ref msg, keyData);

			Keyboard.KeyPress(keyData);

			// When ProcessKeys reports the key as handled, true is returned so the base class does
			// not process it again.
			if (ProcessKeys(false))
				return true;

			return base.ProcessCmdKey(ref msg, keyData);
		}
		#endregion CMDPROCESSKEY

		#region GENERATED_CODE
		/// <summary>
		/// Disposes the designer component container, if one exists, before the base form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The two parking controls sit at (-500, -500), out of view; the record box is disabled,
		/// read-only and out of the tab order, and KeyPreview lets the form see keys before its
		/// controls do.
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
			this.EditEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular,
					System.Drawing.GraphicsUnit.Point, ((byte) (177)));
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
			// 
			// LabelRekord
			// 
			this.LabelRekord.AllowBreak = true;
			this.LabelRekord.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelRekord.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular,
					System.Drawing.GraphicsUnit.Point, ((byte) (177)));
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
			this.recordFinalizeControl.Location = new System.Drawing.Point(- 500, - 500);
			this.recordFinalizeControl.Name = "recordFinalizeControl";
			this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
			this.recordFinalizeControl.TabIndex = 37;
			this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
			// 
			// recordInitControl
			// 
			this.recordInitControl.Location = new System.Drawing.Point(- 500, - 500);
			this.recordInitControl.Name = "recordInitControl";
			this.recordInitControl.Size = new System.Drawing.Size(10, 20);
			this.recordInitControl.TabIndex = 0;
			// 
			// Export_PK_Odpis
			// 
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
			this.Name = "Export_PK_Odpis";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Export - PK Odpis";
			this.Click += new System.EventHandler(this.Export_PK_Odpis_Click);
			this.Shown += new System.EventHandler(this.Export_PK_Odpis_Shown);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion GENERATED_CODE
	} // Export_PK_Odpis
} // AMor.iExport_150_211
