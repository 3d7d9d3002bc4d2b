/*
 * Exports the rows of the NagInw table to a text output through a small dialog that shows only a
 * record counter. Run builds the execution control, subscribes to the field update events, opens
 * the text output at the parent's path and shows the dialog. InitializeForm then opens the table
 * and walks its rows from 0, loading each into tableNagInw and appending its 31 formatted fields
 * in RowFinalize. Keystrokes reach a shared buffer through ProcessCmdKey and KeyDown, and
 * ProcessKeys drains it, reacting to close, exit, cancel, refresh and field-navigation events.
 * Terminate runs once: it flushes any pending record, unsubscribes the handlers, closes the form
 * and generates the output.
 */
using KMPRuntime;
using System;
using ZenteNor.Main_Program;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using RalsaDex;
using System.Data;
using ZenteNor;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using KMPRuntime.UI;
using Keyboard = KMPRuntime.Lang.Keyboard;
namespace ZenteNor.iExport_150_211
{
	public class Export_NagInw : Form
	{
		/// <summary>
		/// Holds the mode flags, focus tracking and callbacks for this form. It is created only in
		/// Run, and nearly every other method dereferences it, so Run must come first.
		/// </summary>
		public ExecutionControl executionControl;

		/// <summary>
		/// Field registry filled by RegisterFields with all 31 table fields.
		/// </summary>
		public FieldStack reflect;

		/// <summary>
		/// Text output opened in Run at the parent's trimmed path. RowFinalize appends one record
		/// per row, and Terminate calls Generate and then drops the reference.
		/// </summary>
		public TextOutputEngine IOExport_NagInw;

		[ParentProgram(false, true)]
		public iExport_150_211 parent;

		/// <summary>
		/// Row source built by InitDatabase; it may be null, which DataInitialize treats as "no
		/// row", and Terminate clears it.
		/// </summary>
		public DataEngine DataSourcetableNagInw;

		private Report_Export_NagInw_Export_NagInw textDataExport_NagInw_Export_NagInw;

		/// <summary>
		/// Designer container, disposed in Dispose when non-null.
		/// </summary>
		private IContainer components;

		/// <summary>
		/// Record buffer for the current row, created inline so the constructors can register its
		/// fields.
		/// </summary>
		public TableNagInw tableNagInw = new TableNagInw();

		/// <summary>
		/// Read-only, non-tab-stop box beside the "Rekord:" label; BindControls writes the counter
		/// into it.
		/// </summary>
		public NumberEditor EditEmpty_Name;

		public WideLabel LabelRekord;

		/// <summary>
		/// Parking controls placed at -500,-500, off the visible client area. recordInitControl is
		/// handed to CanAcceptKeys and hidden per row; recordFinalizeControl's TabIndex 33 is what
		/// PerformGUI checks for.
		/// </summary>
		public CursorParkControl recordInitControl;

		public CursorParkControl recordFinalizeControl;

		public Export_NagInw()
		{
			InitializeComponent();
			RegisterFields();
		}

		/// <summary>
		/// Use this constructor for a real run: Run reads parent.P_Sciezka, and the parameterless
		/// constructor leaves parent null.
		/// </summary>
		public Export_NagInw(iExport_150_211 parentControl)
		{
			InitializeComponent();
			parent = parentControl;
			RegisterFields();
		}

		/// <summary>
		/// Subscribes BindControls to the update event of each of the 31 table fields, so any field
		/// change refreshes the counter. The list must match UnregisterUpdateHandlers one for one;
		/// a field subscribed twice would call BindControls twice per change.
		/// </summary>
		private void RegisterUpdateHandlers()
		{
			tableNagInw.Rok.eventUpdate_Rok += BindControls;
			tableNagInw.Mies.eventUpdate_Miesiac += BindControls;
			tableNagInw.SyRoInw.eventUpdate_SySlownik += BindControls;
			tableNagInw.SyPoSpis.eventUpdate_SySlownik += BindControls;
			tableNagInw.NaPoSpis.eventUpdate_Nazwa += BindControls;
			tableNagInw.Opis1.eventUpdate_S_Opis += BindControls;
			tableNagInw.Opis2.eventUpdate_S_Opis += BindControls;
			tableNagInw.eventUpdate_DzSpisu += BindControls;
			tableNagInw.eventUpdate_DzKsieg += BindControls;
			tableNagInw.eventUpdate_DzRozp += BindControls;
			tableNagInw.DzZak.eventUpdate_Data += BindControls;
			tableNagInw.eventUpdate_GodzRozp += BindControls;
			tableNagInw.eventUpdate_GodzZak += BindControls;
			tableNagInw.SposPrzepr.eventUpdate_Tresc += BindControls;
			tableNagInw.JestArkusz.eventUpdate_Tak_Nie_P += BindControls;
			tableNagInw.Przewod.eventUpdate_nazwa_1 += BindControls;
			tableNagInw.Czl1.eventUpdate_nazwa_1 += BindControls;
			tableNagInw.Czl2.eventUpdate_nazwa_1 += BindControls;
			tableNagInw.Czl3.eventUpdate_nazwa_1 += BindControls;
			tableNagInw.Czl4.eventUpdate_nazwa_1 += BindControls;
			tableNagInw.Czl5.eventUpdate_nazwa_1 += BindControls;
			tableNagInw.Czl6.eventUpdate_nazwa_1 += BindControls;
			tableNagInw.Wycenil.eventUpdate_nazwa_1 += BindControls;
			tableNagInw.Sprawdzil.eventUpdate_nazwa_1 += BindControls;
			tableNagInw.Koment.eventUpdate_S_Opis += BindControls;
			tableNagInw.PrzeTran.eventUpdate_Tak_Nie_P += BindControls;
			tableNagInw.eventUpdate_IloPust += BindControls;
			tableNagInw.Podkresl.eventUpdate_Tak_Nie_P += BindControls;
			tableNagInw.eventUpdate_ZnakPodkr += BindControls;
			tableNagInw.Roznice.eventUpdate_Tak_Nie_P += BindControls;
			tableNagInw.eventUpdate_Podmiot += BindControls;
		}

		/// <summary>
		/// Mirror of RegisterUpdateHandlers. DataInitialize calls it before filling the fields so
		/// that loading a row does not fire 31 refreshes, and Terminate calls it before teardown.
		/// </summary>
		private void UnregisterUpdateHandlers()
		{
			tableNagInw.Rok.eventUpdate_Rok -= BindControls;
			tableNagInw.Mies.eventUpdate_Miesiac -= BindControls;
			tableNagInw.SyRoInw.eventUpdate_SySlownik -= BindControls;
			tableNagInw.SyPoSpis.eventUpdate_SySlownik -= BindControls;
			tableNagInw.NaPoSpis.eventUpdate_Nazwa -= BindControls;
			tableNagInw.Opis1.eventUpdate_S_Opis -= BindControls;
			tableNagInw.Opis2.eventUpdate_S_Opis -= BindControls;
			tableNagInw.eventUpdate_DzSpisu -= BindControls;
			tableNagInw.eventUpdate_DzKsieg -= BindControls;
			tableNagInw.eventUpdate_DzRozp -= BindControls;
			tableNagInw.DzZak.eventUpdate_Data -= BindControls;
			tableNagInw.eventUpdate_GodzRozp -= BindControls;
			tableNagInw.eventUpdate_GodzZak -= BindControls;
			tableNagInw.SposPrzepr.eventUpdate_Tresc -= BindControls;
			tableNagInw.JestArkusz.eventUpdate_Tak_Nie_P -= BindControls;
			tableNagInw.Przewod.eventUpdate_nazwa_1 -= BindControls;
			tableNagInw.Czl1.eventUpdate_nazwa_1 -= BindControls;
			tableNagInw.Czl2.eventUpdate_nazwa_1 -= BindControls;
			tableNagInw.Czl3.eventUpdate_nazwa_1 -= BindControls;
			tableNagInw.Czl4.eventUpdate_nazwa_1 -= BindControls;
			tableNagInw.Czl5.eventUpdate_nazwa_1 -= BindControls;
			tableNagInw.Czl6.eventUpdate_nazwa_1 -= BindControls;
			tableNagInw.Wycenil.eventUpdate_nazwa_1 -= BindControls;
			tableNagInw.Sprawdzil.eventUpdate_nazwa_1 -= BindControls;
			tableNagInw.Koment.eventUpdate_S_Opis -= BindControls;
			tableNagInw.PrzeTran.eventUpdate_Tak_Nie_P -= BindControls;
			tableNagInw.eventUpdate_IloPust -= BindControls;
			tableNagInw.Podkresl.eventUpdate_Tak_Nie_P -= BindControls;
			tableNagInw.eventUpdate_ZnakPodkr -= BindControls;
			tableNagInw.Roznice.eventUpdate_Tak_Nie_P -= BindControls;
			tableNagInw.eventUpdate_Podmiot -= BindControls;
		}

		/// <summary>
		/// Creates a fresh FieldStack for this form and registers the table fields in column order;
		/// both constructors call it after InitializeComponent.
		/// </summary>
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			tableNagInw.RegisterRok(reflect);
			tableNagInw.RegisterMies(reflect);
			tableNagInw.RegisterSyRoInw(reflect);
			tableNagInw.RegisterSyPoSpis(reflect);
			tableNagInw.RegisterNaPoSpis(reflect);
			tableNagInw.RegisterOpis1(reflect);
			tableNagInw.RegisterOpis2(reflect);
			tableNagInw.RegisterDzSpisu(reflect);
			tableNagInw.RegisterDzKsieg(reflect);
			tableNagInw.RegisterDzRozp(reflect);
			tableNagInw.RegisterDzZak(reflect);
			tableNagInw.RegisterGodzRozp(reflect);
			tableNagInw.RegisterGodzZak(reflect);
			tableNagInw.RegisterSposPrzepr(reflect);
			tableNagInw.RegisterJestArkusz(reflect);
			tableNagInw.RegisterPrzewod(reflect);
			tableNagInw.RegisterCzl1(reflect);
			tableNagInw.RegisterCzl2(reflect);
			tableNagInw.RegisterCzl3(reflect);
			tableNagInw.RegisterCzl4(reflect);
			tableNagInw.RegisterCzl5(reflect);
			tableNagInw.RegisterCzl6(reflect);
			tableNagInw.RegisterWycenil(reflect);
			tableNagInw.RegisterSprawdzil(reflect);
			tableNagInw.RegisterKoment(reflect);
			tableNagInw.RegisterPrzeTran(reflect);
			tableNagInw.RegisterIloPust(reflect);
			tableNagInw.RegisterPodkresl(reflect);
			tableNagInw.RegisterZnakPodkr(reflect);
			tableNagInw.RegisterRoznice(reflect);
			tableNagInw.RegisterPodmiot(reflect);
		}

		private void ResetDirty()
		{
			tableNagInw.ResetDirty();
		}

		/// <summary>
		/// Factory that forwards to the parent constructor.
		/// </summary>
		public static Export_NagInw Provide(iExport_150_211 parentControl)
		{
			return new Export_NagInw(parentControl);
		}

		/// <summary>
		/// Clears IsActive only when it is set; Terminate calls this and then clears IsActive again
		/// anyway.
		/// </summary>
		public virtual void TaskFinalize()
		{
			if (executionControl.IsActive)
			{
				executionControl.IsActive = false;
			}
		}

		/// <summary>
		/// Hides the init parking control and clears FinalizeRecord, which arms RowFinalize to
		/// write this row once.
		/// </summary>
		public virtual void RowInitialize()
		{
			recordInitControl.Visible = false;
			executionControl.FinalizeRecord = false;
			// Handles any keys already buffered, resending unhandled ones to the form.
			ProcessKeys(sendKeyBack: true);
		}

		public virtual void RowContent()
		{
			ProcessKeys(sendKeyBack: true);
		}

		/// <summary>
		/// FinalizeRecord makes the write happen at most once per row. InitializeForm sets it true
		/// before the loop, and RowInitialize clears it per row, so a Terminate arriving after a
		/// finished row, or before any row, appends nothing extra.
		/// </summary>
		public virtual void RowFinalize()
		{
			if (!executionControl.FinalizeRecord)
			{
				executionControl.FinalizeRecord = true;
				// Formats every column with Language.Str and its picture string; yes/no fields and
				// Podmiot also pass their range. The same 31 values go in as the first and second
				// arrays, followed by an empty third array.
				IOExport_NagInw.Append(typeof(Report_Export_NagInw_Export_NagInw), new object[31]
				{
					Language.Str(tableNagInw.Rok.Rok, "####"),
					Language.Str(tableNagInw.Mies.Miesiac, "##"),
					Language.Str(tableNagInw.SyRoInw.SySlownik, "UUUUUU"),
					Language.Str(tableNagInw.SyPoSpis.SySlownik, "UUUUUU"),
					Language.Str(tableNagInw.NaPoSpis.Nazwa, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
					Language.Str(tableNagInw.Opis1.S_Opis, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
					Language.Str(tableNagInw.Opis2.S_Opis, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
					Language.Str(tableNagInw.DzSpisu, "YYYY/MM/DDZ"),
					Language.Str(tableNagInw.DzKsieg, "YYYY/MM/DDZ"),
					Language.Str(tableNagInw.DzRozp, "YYYY/MM/DDZ"),
					Language.Str(tableNagInw.DzZak.Data, "DD/MM/YYYYZ"),
					Language.Str(tableNagInw.GodzRozp, "HH:MM:SSZ"),
					Language.Str(tableNagInw.GodzZak, "HH:MM:SSZ"),
					Language.Str(tableNagInw.SposPrzepr.Tresc, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
					Language.Str(tableNagInw.JestArkusz.Tak_Nie_P, "X", tableNagInw.JestArkusz.range_Tak_Nie_P),
					Language.Str(tableNagInw.Przewod.nazwa_1, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
					Language.Str(tableNagInw.Czl1.nazwa_1, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
					Language.Str(tableNagInw.Czl2.nazwa_1, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
					Language.Str(tableNagInw.Czl3.nazwa_1, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
					Language.Str(tableNagInw.Czl4.nazwa_1, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
					Language.Str(tableNagInw.Czl5.nazwa_1, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
					Language.Str(tableNagInw.Czl6.nazwa_1, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
					Language.Str(tableNagInw.Wycenil.nazwa_1, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
					Language.Str(tableNagInw.Sprawdzil.nazwa_1, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
					Language.Str(tableNagInw.Koment.S_Opis, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
					Language.Str(tableNagInw.PrzeTran.Tak_Nie_P, "X", tableNagInw.PrzeTran.range_Tak_Nie_P),
					Language.Str(tableNagInw.IloPust, "##"),
					Language.Str(tableNagInw.Podkresl.Tak_Nie_P, "X", tableNagInw.Podkresl.range_Tak_Nie_P),
					Language.Str(tableNagInw.ZnakPodkr, "X"),
					Language.Str(tableNagInw.Roznice.Tak_Nie_P, "X", tableNagInw.Roznice.range_Tak_Nie_P),
					Language.Str(tableNagInw.Podmiot, "U", tableNagInw.range_Podmiot)
				}, new object[31]
				{
					Language.Str(tableNagInw.Rok.Rok, "####"),
					Language.Str(tableNagInw.Mies.Miesiac, "##"),
					Language.Str(tableNagInw.SyRoInw.SySlownik, "UUUUUU"),
					Language.Str(tableNagInw.SyPoSpis.SySlownik, "UUUUUU"),
					Language.Str(tableNagInw.NaPoSpis.Nazwa, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
					Language.Str(tableNagInw.Opis1.S_Opis, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
					Language.Str(tableNagInw.Opis2.S_Opis, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
					Language.Str(tableNagInw.DzSpisu, "YYYY/MM/DDZ"),
					Language.Str(tableNagInw.DzKsieg, "YYYY/MM/DDZ"),
					Language.Str(tableNagInw.DzRozp, "YYYY/MM/DDZ"),
					Language.Str(tableNagInw.DzZak.Data, "DD/MM/YYYYZ"),
					Language.Str(tableNagInw.GodzRozp, "HH:MM:SSZ"),
					Language.Str(tableNagInw.GodzZak, "HH:MM:SSZ"),
					Language.Str(tableNagInw.SposPrzepr.Tresc, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
					Language.Str(tableNagInw.JestArkusz.Tak_Nie_P, "X", tableNagInw.JestArkusz.range_Tak_Nie_P),
					Language.Str(tableNagInw.Przewod.nazwa_1, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
					Language.Str(tableNagInw.Czl1.nazwa_1, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
					Language.Str(tableNagInw.Czl2.nazwa_1, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
					Language.Str(tableNagInw.Czl3.nazwa_1, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
					Language.Str(tableNagInw.Czl4.nazwa_1, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
					Language.Str(tableNagInw.Czl5.nazwa_1, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
					Language.Str(tableNagInw.Czl6.nazwa_1, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
					Language.Str(tableNagInw.Wycenil.nazwa_1, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
					Language.Str(tableNagInw.Sprawdzil.nazwa_1, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
					Language.Str(tableNagInw.Koment.S_Opis, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
					Language.Str(tableNagInw.PrzeTran.Tak_Nie_P, "X", tableNagInw.PrzeTran.range_Tak_Nie_P),
					Language.Str(tableNagInw.IloPust, "##"),
					Language.Str(tableNagInw.Podkresl.Tak_Nie_P, "X", tableNagInw.Podkresl.range_Tak_Nie_P),
					Language.Str(tableNagInw.ZnakPodkr, "X"),
					Language.Str(tableNagInw.Roznice.Tak_Nie_P, "X", tableNagInw.Roznice.range_Tak_Nie_P),
					Language.Str(tableNagInw.Podmiot, "U", tableNagInw.range_Podmiot)
				}, new object[0]);
				// Processes keys buffered while the record was written.
				ProcessKeys(sendKeyBack: true);
			}
		}

		/// <summary>
		/// Restores the saved mode, declares the 31 columns, creates the table with no filter and
		/// orders it by key 1 unless a custom sort is set. InitSource runs only when GetSource
		/// returned a source. Cancel and refresh call this again before reloading row 0.
		/// </summary>
		private void InitDatabase()
		{
			executionControl.RestoreCurrentMode();
			tableNagInw.SetFields("Rok,Mies,SyRoInw,SyPoSpis,NaPoSpis,Opis1,Opis2,DzSpisu,DzKsieg,DzRozp,DzZak,GodzRozp,GodzZak,SposPrzepr,JestArkusz,Przewod,Czl1,Czl2,Czl3,Czl4,Czl5,Czl6,Wycenil,Sprawdzil,Koment,PrzeTran,IloPust,Podkresl,ZnakPodkr,Roznice,Podmiot");
			tableNagInw.CreateTable();
			tableNagInw.SetWhereFilter("");
			tableNagInw.SetOrder((!executionControl.IsCustomSort) ? tableNagInw.GetKey(1, true) : executionControl.CustomSort);
			DataSourcetableNagInw = tableNagInw.GetSource();
			if (DataSourcetableNagInw != null)
			{
				DataSourcetableNagInw.InitSource();
			}
		}

		public virtual void Run()
		{
			// Creates the controller and wires PerformGUI, InitializeForm and Terminate as its
			// flow, init and terminate callbacks.
			executionControl = new ExecutionControl('Q', true, true, true, true);
			executionControl.Flow = PerformGUI;
			executionControl.FormInitMethod = InitializeForm;
			executionControl.TerminateMethod = Terminate;
			RegisterUpdateHandlers();
			// The output engine and report object must exist before ShowDialog, because records
			// are appended while the dialog is running.
			IOExport_NagInw = new TextOutputEngine(this, Strings.STrim(parent.P_Sciezka), noSort: false, creationMode: true);
			textDataExport_NagInw_Export_NagInw = new Report_Export_NagInw_Export_NagInw(this);
			executionControl.ShowDialog(this);
		}

		/// <summary>
		/// IsTerminating makes this run only once, even when both the row loop and OnClosed reach
		/// it. RowFinalize comes first so that a row interrupted mid-way is still written. Generate
		/// runs last, after every append.
		/// </summary>
		public virtual void Terminate()
		{
			if (!executionControl.IsTerminating)
			{
				executionControl.IsTerminating = true;
				RowFinalize();
				TaskFinalize();
				executionControl.IsActive = false;
				UnregisterUpdateHandlers();
				CloseForm();
				DataSourcetableNagInw = null;
				tableNagInw.ResetIdentity();
				if (IOExport_NagInw != null)
				{
					IOExport_NagInw.Generate();
				}
				IOExport_NagInw = null;
				textDataExport_NagInw_Export_NagInw = null;
			}
		}

		protected override void OnClosed(EventArgs e)
		{
			// Setting IsOnClosed before Terminate stops CloseForm from calling Close again from
			// inside the close event.
			executionControl.IsOnClosed = true;
			Terminate();
			Runtime.FocusParent(this);
			base.OnClosed(e);
		}

		public virtual void CloseForm()
		{
			if (Visible && !executionControl.IsOnClosed)
			{
				Close();
			}
		}

		/// <summary>
		/// Clicking the form while it is active returns focus to the current control.
		/// </summary>
		private void Export_NagInw_Click(object sender, EventArgs e)
		{
			if (executionControl.IsActive)
			{
				executionControl.FocusCurrent();
			}
		}

		/// <summary>
		/// Keys and binding are switched off while DataInitialize fills the buffer, then binding is
		/// switched back on. On success it binds, clears dirty flags, re-enables keys and binds
		/// again. On failure it only clears dirty flags and re-enables keys, and the false result
		/// ends the row loop. CurrentDataRow is set in both cases.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			executionControl.BindControls = false;
			bool flag = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			bool stop = false;
			executionControl.BindControls = true;
			if (flag)
			{
				if (!stop)
				{
					BindControls();
					ResetDirty();
					executionControl.DisableKeys = false;
					BindControls();
					return true;
				}
			}
			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}

		/// <summary>
		/// Returns false without touching the fields when there is no source or no row at
		/// RowNumber, and every exit path re-subscribes the handlers. In create mode no row is
		/// read: all fields are reset to zero, empty, InitialDate, zero time or false, and it
		/// returns true.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			UnregisterUpdateHandlers();
			if (!executionControl.IsCreateMode)
			{
				tableNagInw.ResetIdentity();
				if (DataSourcetableNagInw == null)
				{
					RegisterUpdateHandlers();
					return false;
				}
				if (!DataSourcetableNagInw.HasRow(RowNumber))
				{
					RegisterUpdateHandlers();
					return false;
				}
				// Identity is read before the columns, in the same order as SetFields.
				DataRowView dataRowView = DataSourcetableNagInw.ReadRow(RowNumber);
				tableNagInw.ReadIdentity(dataRowView);
				tableNagInw.ReadRok(dataRowView);
				tableNagInw.ReadMies(dataRowView);
				tableNagInw.ReadSyRoInw(dataRowView);
				tableNagInw.ReadSyPoSpis(dataRowView);
				tableNagInw.ReadNaPoSpis(dataRowView);
				tableNagInw.ReadOpis1(dataRowView);
				tableNagInw.ReadOpis2(dataRowView);
				tableNagInw.ReadDzSpisu(dataRowView);
				tableNagInw.ReadDzKsieg(dataRowView);
				tableNagInw.ReadDzRozp(dataRowView);
				tableNagInw.ReadDzZak(dataRowView);
				tableNagInw.ReadGodzRozp(dataRowView);
				tableNagInw.ReadGodzZak(dataRowView);
				tableNagInw.ReadSposPrzepr(dataRowView);
				tableNagInw.ReadJestArkusz(dataRowView);
				tableNagInw.ReadPrzewod(dataRowView);
				tableNagInw.ReadCzl1(dataRowView);
				tableNagInw.ReadCzl2(dataRowView);
				tableNagInw.ReadCzl3(dataRowView);
				tableNagInw.ReadCzl4(dataRowView);
				tableNagInw.ReadCzl5(dataRowView);
				tableNagInw.ReadCzl6(dataRowView);
				tableNagInw.ReadWycenil(dataRowView);
				tableNagInw.ReadSprawdzil(dataRowView);
				tableNagInw.ReadKoment(dataRowView);
				tableNagInw.ReadPrzeTran(dataRowView);
				tableNagInw.ReadIloPust(dataRowView);
				tableNagInw.ReadPodkresl(dataRowView);
				tableNagInw.ReadZnakPodkr(dataRowView);
				tableNagInw.ReadRoznice(dataRowView);
				tableNagInw.ReadPodmiot(dataRowView);
			}
			else
			{
				tableNagInw.ResetIdentity();
				tableNagInw.Rok.Rok = 0;
				tableNagInw.Mies.Miesiac = 0;
				tableNagInw.SyRoInw.SySlownik = "";
				tableNagInw.SyPoSpis.SySlownik = "";
				tableNagInw.NaPoSpis.Nazwa = "";
				tableNagInw.Opis1.S_Opis = "";
				tableNagInw.Opis2.S_Opis = "";
				tableNagInw.DzSpisu = Dates.InitialDate;
				tableNagInw.DzKsieg = Dates.InitialDate;
				tableNagInw.DzRozp = Dates.InitialDate;
				tableNagInw.DzZak.Data = Dates.InitialDate;
				tableNagInw.GodzRozp = default(TimeSpan);
				tableNagInw.GodzZak = default(TimeSpan);
				tableNagInw.SposPrzepr.Tresc = "";
				tableNagInw.JestArkusz.Tak_Nie_P = false;
				tableNagInw.Przewod.nazwa_1 = "";
				tableNagInw.Czl1.nazwa_1 = "";
				tableNagInw.Czl2.nazwa_1 = "";
				tableNagInw.Czl3.nazwa_1 = "";
				tableNagInw.Czl4.nazwa_1 = "";
				tableNagInw.Czl5.nazwa_1 = "";
				tableNagInw.Czl6.nazwa_1 = "";
				tableNagInw.Wycenil.nazwa_1 = "";
				tableNagInw.Sprawdzil.nazwa_1 = "";
				tableNagInw.Koment.S_Opis = "";
				tableNagInw.PrzeTran.Tak_Nie_P = false;
				tableNagInw.IloPust = 0;
				tableNagInw.Podkresl.Tak_Nie_P = false;
				tableNagInw.ZnakPodkr = "";
				tableNagInw.Roznice.Tak_Nie_P = false;
				tableNagInw.Podmiot = "";
			}
			RegisterUpdateHandlers();
			return true;
		}

		/// <summary>
		/// Drains the shared key buffer one key per call and recurses after each key until the
		/// buffer is empty, or until CanAcceptKeys refuses, which clears the buffer. A key is taken
		/// by the main program or by the first matching event, and setting text to null marks it
		/// handled. Returns true only for a next-field key that moved focus when sendKeyBack is
		/// false, so ProcessCmdKey can swallow it.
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
				executionControl.DisableKeys = true;
				string text = Keyboard.PeekKeyBuffer();
				if (string.IsNullOrEmpty(text))
				{
					return false;
				}
				text = Keyboard.PoolKeyBuffer();
				if (Main_Program.Main_Program.This.ProcessKeys(text, this))
				{
					text = null;
				}
				// Close and Exit both terminate.
				if (Keyboard.IsEventKey(text, EventDefs.EventClose))
				{
					Terminate();
					text = null;
				}
				// Cancel and ViewRefresh rebuild the source and reload row 0, and terminate when
				// row 0 cannot be loaded.
				if (Keyboard.IsEventKey(text, EventDefs.EventCancel))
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
					text = null;
				}
				if (Keyboard.IsEventKey(text, EventDefs.EventExit))
				{
					Terminate();
					text = null;
				}
				if (Keyboard.IsEventKey(text, EventDefs.EventViewRefresh))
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
					text = null;
				}
				// Shift+Tab is sent only when the active control does not take the key itself.
				if (Keyboard.IsEventKey(text, EventDefs.EventPreviousField))
				{
					if (!Keyboard.AcceptsKey(text, ActiveControl))
					{
						Keyboard.SendShiftTabKey();
					}
					text = null;
				}
				if (Keyboard.IsEventKey(text, EventDefs.EventNextField))
				{
					if (!Keyboard.AcceptsKey(text, ActiveControl) && SelectNextControl(ActiveControl, forward: true, tabStopOnly: true, nested: true, wrap: true) && !sendKeyBack)
					{
						return true;
					}
					text = null;
				}
				// Unhandled keys go through the global handler, and what is left is sent back to
				// the form only when sendKeyBack is true.
				text = GlobalEventHandler.HandleGlobalEvents(text);
				if (sendKeyBack && text != null)
				{
					Keyboard.SendKeys(text);
				}
			}
			finally
			{
				// Keys are re-enabled on every path, including the early returns and exceptions.
				executionControl.DisableKeys = false;
			}
			ProcessKeys(sendKeyBack);
			return false;
		}

		/// <summary>
		/// Main loop, run with the controller on FormStack. Row numbers start at 0 and stop at the
		/// first row RowLoadData cannot load. Each row runs init, content and finalize (which
		/// writes it), then Insert, Update or Delete according to the active mode flags, and
		/// ApplicationEvents is called between rows. The form then terminates, leaves the stack and
		/// closes if it is still visible.
		/// </summary>
		private void InitializeForm()
		{
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			executionControl.FinalizeRecord = true;
			int num = 0;
			while (RowLoadData(num))
			{
				RowInitialize();
				RowContent();
				RowFinalize();
				if (executionControl.IsCreateMode)
				{
					tableNagInw.Insert();
				}
				if (executionControl.IsUpdateMode)
				{
					tableNagInw.Update();
				}
				if (executionControl.IsDeleteMode)
				{
					tableNagInw.Delete();
				}
				executionControl.ApplicationEvents();
				num++;
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
			if (IOExport_NagInw != null)
			{
				IOExport_NagInw.Generate();
			}
			IOExport_NagInw = null;
			textDataExport_NagInw_Export_NagInw = null;
			executionControl.IsActive = false;
			if (Visible)
			{
				Close();
			}
		}

		private void Export_NagInw_Shown(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// When tabbing reaches recordFinalizeControl (TabIndex 33), it runs the flow for index 0
		/// and moves focus forward, wrapping to the first tab stop. Every other index does nothing,
		/// and the result is always true.
		/// </summary>
		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
		{
			if (tabIndex == recordFinalizeControl.TabIndex)
			{
				PerformGUI(0, direction: true, keyboard: true);
				SelectNextControl(this, forward: true, tabStopOnly: true, nested: true, wrap: true);
			}
			return true;
		}

		/// <summary>
		/// Queues the key and processes it without resending, so it is not fed back into the form.
		/// </summary>
		private void Export_NagInw_KeyDown(object sender, KeyEventArgs e)
		{
			Keyboard.KeyPut(e.KeyData);
			ProcessKeys(sendKeyBack: false);
		}

		public virtual void BindControls(object sender, EventArgs e)
		{
			BindControls();
		}

		/// <summary>
		/// Does nothing before Run creates the controller or while RowLoadData has binding switched
		/// off. Otherwise it shows the value Runtime.IterCount returns for this form in the counter
		/// box.
		/// </summary>
		private void BindControls()
		{
			if (executionControl != null && executionControl.BindControls)
			{
				decimal value = (decimal)Runtime.IterCount(this, 0);
				EditEmpty_Name.SetValueIfDifferent(value);
				Runtime.UpdateActiveControl(this);
			}
		}

		/// <summary>
		/// The status message is cleared only when focus moved to a different control.
		/// </summary>
		private void EditEmpty_Name_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Records the counter box as the previous control before running the flow towards the
		/// newly active control.
		/// </summary>
		private void EditEmpty_Name_Validated(object sender, EventArgs e)
		{
			executionControl.PreviousControl = EditEmpty_Name;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		/// <summary>
		/// The flow runs only when this control was not already the previous one, so repeated
		/// validation of the parking control does not re-run it.
		/// </summary>
		private void recordInitControl_Validated(object sender, EventArgs e)
		{
			if (executionControl.PreviousControl != (Control)sender)
			{
				executionControl.PreviousControl = (Control)sender;
				executionControl.CurrentControl = ActiveControl;
				executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
			}
		}

		private void recordFinalizeControl_Enter(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Keys that Keyboard says to ignore go straight to the base handler. Others are buffered
		/// and processed, and a true result from ProcessKeys consumes the key.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			if (Keyboard.IgnoreNextKey(keyData))
			{
				return base.ProcessCmdKey(ref msg, keyData);
			}
			Keyboard.KeyPress(keyData);
			if (ProcessKeys(sendKeyBack: false))
			{
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the counter box, its label and the two off-screen parking controls, wires their
		/// Enter and Validated handlers, and sets KeyPreview so the form sees keys before its
		/// controls.
		/// </summary>
		private void InitializeComponent()
		{
			EditEmpty_Name = new KMPRuntime.UI.NumberEditor();
			LabelRekord = new KMPRuntime.UI.WideLabel();
			recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
			recordInitControl = new KMPRuntime.UI.CursorParkControl();
			SuspendLayout();
			EditEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
			EditEmpty_Name.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
			EditEmpty_Name.Enabled = false;
			EditEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
			EditEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
			EditEmpty_Name.Location = new System.Drawing.Point(75, 26);
			EditEmpty_Name.Maximum = new decimal(new int[4]
			{
				1410065407,
				2,
				0,
				0
			});
			EditEmpty_Name.Minimum = new decimal(new int[4]);
			EditEmpty_Name.Name = "EditEmpty_Name";
			EditEmpty_Name.ReadOnly = true;
			EditEmpty_Name.Size = new System.Drawing.Size(96, 16);
			EditEmpty_Name.TabStop = false;
			EditEmpty_Name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			EditEmpty_Name.Enter += new System.EventHandler(EditEmpty_Name_Enter);
			EditEmpty_Name.Validated += new System.EventHandler(EditEmpty_Name_Validated);
			LabelRekord.AllowBreak = true;
			LabelRekord.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelRekord.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
			LabelRekord.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelRekord.Location = new System.Drawing.Point(25, 26);
			LabelRekord.Name = "LabelRekord";
			LabelRekord.Size = new System.Drawing.Size(42, 13);
			LabelRekord.TabIndex = 0;
			LabelRekord.TabStop = false;
			LabelRekord.Text = "Rekord:";
			recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
			recordFinalizeControl.Name = "recordFinalizeControl";
			recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
			recordFinalizeControl.TabIndex = 33;
			recordFinalizeControl.Enter += new System.EventHandler(recordFinalizeControl_Enter);
			recordInitControl.Location = new System.Drawing.Point(-500, -500);
			recordInitControl.Name = "recordInitControl";
			recordInitControl.Size = new System.Drawing.Size(10, 20);
			recordInitControl.TabIndex = 0;
			AutoScroll = true;
			BackColor = System.Drawing.SystemColors.ButtonFace;
			base.ClientSize = new System.Drawing.Size(200, 68);
			base.Controls.Add(LabelRekord);
			base.Controls.Add(EditEmpty_Name);
			base.Controls.Add(recordFinalizeControl);
			base.Controls.Add(recordInitControl);
			ForeColor = System.Drawing.SystemColors.WindowText;
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			KeyPreview = true;
			base.Location = new System.Drawing.Point(0, 0);
			base.MinimumSize = new System.Drawing.Size(1, 1);
			base.Name = "Export_NagInw";
			base.ShowInTaskbar = false;
			base.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			Text = "Export - NagInw";
			base.Click += new System.EventHandler(Export_NagInw_Click);
			base.Shown += new System.EventHandler(Export_NagInw_Shown);
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
