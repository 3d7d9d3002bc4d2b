/*
 * Walks the rows of tableCzSklaDok_KOP and writes each one as a formatted record to a text output
 * engine, while a small dialog shows a record counter. Run builds the ExecutionControl, gives it
 * InitializeForm, Terminate and PerformGUI as callbacks, subscribes the field update handlers,
 * opens the output at the trimmed parent P_Sciezka path, and shows the dialog. InitializeForm
 * opens the data source and loops RowLoadData, RowInitialize, RowContent and RowFinalize until no
 * row loads, then calls Terminate. Terminate tears the form down and generates the output. Flags
 * on executionControl (FinalizeRecord, IsTerminating, IsOnClosed, DisableKeys, BindControls) make
 * these steps run once and in order, and ProcessKeys handles keyboard events.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using ZenteNor.Main_Program;
using RalsaDex;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Database;
using KMPRuntime.Report;
using KMPRuntime.Attribute;
using KMPRuntime.UI;
namespace ZenteNor.iExport_150_211
{
   	/// <summary>
   	/// Dialog that drives the export. Its only visible data is the "Rekord:" label and a read-only
   	/// counter, and the export itself runs inside InitializeForm.
   	/// </summary>
   	public class Export_CzSklaDok_KOP : Form
	{
		/// <summary>
		/// Single record buffer shared by every method. DataInitialize fills its column fields from
		/// the current source row, and RowFinalize reads them back for output.
		/// </summary>
		public RalsaDex.TableCzSklaDok_KOP tableCzSklaDok_KOP = new RalsaDex.TableCzSklaDok_KOP();
		/// <summary>
		/// Created only in Run, so it is null before Run. Most methods dereference it without a
		/// check, and only BindControls guards against null.
		/// </summary>
		public ExecutionControl executionControl;
		public FieldStack reflect;
		/// <summary>
		/// Output engine opened in Run. Terminate calls Generate on it and then sets it to null, so
		/// the output is produced once.
		/// </summary>
		public TextOutputEngine IOExport_CzSklaDok;
		[ParentProgram(false, true)]
		public iExport_150_211 parent;
		/// <summary>
		/// Row source built by InitDatabase. It stays null when GetSource returns null, and
		/// DataInitialize then reports that no row exists.
		/// </summary>
		public DataEngine DataSourcetableCzSklaDok_KOP;
		/// <summary>
		/// Report object created in Run and released in Terminate. RowFinalize names its type when
		/// appending, so that type decides how each record is laid out.
		/// </summary>
		private Report_Export_CzSklaDok_KOP_Export_CzSklaDok_KOP textDataExport_CzSklaDok_KOP_Export_CzSklaDok_KOP;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Read-only, disabled counter that BindControls refreshes from Runtime.IterCount.
		/// </summary>
		public NumberEditor EditEmpty_Name;
		public WideLabel LabelRekord;
		/// <summary>
		/// Off-screen park control at TabIndex 0. ProcessKeys passes it to CanAcceptKeys, and
		/// RowInitialize hides it for each record.
		/// </summary>
		public CursorParkControl recordInitControl;
		/// <summary>
		/// Off-screen park control at TabIndex 28. PerformGUI compares the incoming tab index
		/// against its TabIndex.
		/// </summary>
		public CursorParkControl recordFinalizeControl;

		/// <summary>
		/// RegisterFields must follow InitializeComponent. With this constructor, parent stays
		/// null, so Run would fail when it reads parent.P_Sciezka.
		/// </summary>
		public Export_CzSklaDok_KOP()
		{
			InitializeComponent();
			RegisterFields();
		}

		public Export_CzSklaDok_KOP(iExport_150_211 parentControl)
		{
			InitializeComponent();
			parent = parentControl;
			RegisterFields();
		}

		/// <summary>
		/// Subscribes BindControls to the update event of each of the 26 columns, so any field
		/// change refreshes the counter. C# events accept duplicate handlers, so each call must be
		/// matched by UnregisterUpdateHandlers, or BindControls would fire several times per
		/// change.
		/// </summary>
		private void RegisterUpdateHandlers()
		{
			tableCzSklaDok_KOP.Rok.eventUpdate_Rok += BindControls;
			tableCzSklaDok_KOP.Miesiac.eventUpdate_Miesiac += BindControls;
			tableCzSklaDok_KOP.KRST.eventUpdate_KRST += BindControls;
			tableCzSklaDok_KOP.DSP.eventUpdate_DSP += BindControls;
			tableCzSklaDok_KOP.NrInw.eventUpdate_S_Indeks += BindControls;
			tableCzSklaDok_KOP.SyDok.eventUpdate_SY_dokumentu_Z += BindControls;
			tableCzSklaDok_KOP.RokS.eventUpdate_Rok += BindControls;
			tableCzSklaDok_KOP.eventUpdate_GrNum += BindControls;
			tableCzSklaDok_KOP.NrDok.eventUpdate_NR_dokumentu += BindControls;
			tableCzSklaDok_KOP.NrCzSkl.eventUpdate_NrCzSkl += BindControls;
			tableCzSklaDok_KOP.Nazwa.eventUpdate_NZ_asortymentu += BindControls;
			tableCzSklaDok_KOP.eventUpdate_Ilo += BindControls;
			tableCzSklaDok_KOP.Cena.eventUpdate_Cena += BindControls;
			tableCzSklaDok_KOP.WPBrutto.eventUpdate_wartosc += BindControls;
			tableCzSklaDok_KOP.UmNarast.eventUpdate_wartosc += BindControls;
			tableCzSklaDok_KOP.SDostaw.eventUpdate_Konto_anal_ += BindControls;
			tableCzSklaDok_KOP.WskRozchCalk.eventUpdate_Tak_Nie_P += BindControls;
			tableCzSklaDok_KOP.eventUpdate_DzZakup += BindControls;
			tableCzSklaDok_KOP.eventUpdate_DzPrzych += BindControls;
			tableCzSklaDok_KOP.eventUpdate_DzRozch += BindControls;
			tableCzSklaDok_KOP.eventUpdate_DzEkspl += BindControls;
			tableCzSklaDok_KOP.RokProd.eventUpdate_Rok += BindControls;
			tableCzSklaDok_KOP.McProd.eventUpdate_Miesiac += BindControls;
			tableCzSklaDok_KOP.NrFabr.eventUpdate_NrFabr += BindControls;
			tableCzSklaDok_KOP.Opis1.eventUpdate_S_Opis += BindControls;
			tableCzSklaDok_KOP.Opis2.eventUpdate_S_Opis += BindControls;
		}

		/// <summary>
		/// Mirror of RegisterUpdateHandlers, with the same events in the same order. Any column
		/// added to one list must be added to the other.
		/// </summary>
		private void UnregisterUpdateHandlers()
		{
			tableCzSklaDok_KOP.Rok.eventUpdate_Rok -= BindControls;
			tableCzSklaDok_KOP.Miesiac.eventUpdate_Miesiac -= BindControls;
			tableCzSklaDok_KOP.KRST.eventUpdate_KRST -= BindControls;
			tableCzSklaDok_KOP.DSP.eventUpdate_DSP -= BindControls;
			tableCzSklaDok_KOP.NrInw.eventUpdate_S_Indeks -= BindControls;
			tableCzSklaDok_KOP.SyDok.eventUpdate_SY_dokumentu_Z -= BindControls;
			tableCzSklaDok_KOP.RokS.eventUpdate_Rok -= BindControls;
			tableCzSklaDok_KOP.eventUpdate_GrNum -= BindControls;
			tableCzSklaDok_KOP.NrDok.eventUpdate_NR_dokumentu -= BindControls;
			tableCzSklaDok_KOP.NrCzSkl.eventUpdate_NrCzSkl -= BindControls;
			tableCzSklaDok_KOP.Nazwa.eventUpdate_NZ_asortymentu -= BindControls;
			tableCzSklaDok_KOP.eventUpdate_Ilo -= BindControls;
			tableCzSklaDok_KOP.Cena.eventUpdate_Cena -= BindControls;
			tableCzSklaDok_KOP.WPBrutto.eventUpdate_wartosc -= BindControls;
			tableCzSklaDok_KOP.UmNarast.eventUpdate_wartosc -= BindControls;
			tableCzSklaDok_KOP.SDostaw.eventUpdate_Konto_anal_ -= BindControls;
			tableCzSklaDok_KOP.WskRozchCalk.eventUpdate_Tak_Nie_P -= BindControls;
			tableCzSklaDok_KOP.eventUpdate_DzZakup -= BindControls;
			tableCzSklaDok_KOP.eventUpdate_DzPrzych -= BindControls;
			tableCzSklaDok_KOP.eventUpdate_DzRozch -= BindControls;
			tableCzSklaDok_KOP.eventUpdate_DzEkspl -= BindControls;
			tableCzSklaDok_KOP.RokProd.eventUpdate_Rok -= BindControls;
			tableCzSklaDok_KOP.McProd.eventUpdate_Miesiac -= BindControls;
			tableCzSklaDok_KOP.NrFabr.eventUpdate_NrFabr -= BindControls;
			tableCzSklaDok_KOP.Opis1.eventUpdate_S_Opis -= BindControls;
			tableCzSklaDok_KOP.Opis2.eventUpdate_S_Opis -= BindControls;
		}

		/// <summary>
		/// Creates the FieldStack over this form and registers each column with it. The column
		/// order matches the SetFields list in InitDatabase and the value order in RowFinalize.
		/// </summary>
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			tableCzSklaDok_KOP.RegisterRok(reflect);
			tableCzSklaDok_KOP.RegisterMiesiac(reflect);
			tableCzSklaDok_KOP.RegisterKRST(reflect);
			tableCzSklaDok_KOP.RegisterDSP(reflect);
			tableCzSklaDok_KOP.RegisterNrInw(reflect);
			tableCzSklaDok_KOP.RegisterSyDok(reflect);
			tableCzSklaDok_KOP.RegisterRokS(reflect);
			tableCzSklaDok_KOP.RegisterGrNum(reflect);
			tableCzSklaDok_KOP.RegisterNrDok(reflect);
			tableCzSklaDok_KOP.RegisterNrCzSkl(reflect);
			tableCzSklaDok_KOP.RegisterNazwa(reflect);
			tableCzSklaDok_KOP.RegisterIlo(reflect);
			tableCzSklaDok_KOP.RegisterCena(reflect);
			tableCzSklaDok_KOP.RegisterWPBrutto(reflect);
			tableCzSklaDok_KOP.RegisterUmNarast(reflect);
			tableCzSklaDok_KOP.RegisterSDostaw(reflect);
			tableCzSklaDok_KOP.RegisterWskRozchCalk(reflect);
			tableCzSklaDok_KOP.RegisterDzZakup(reflect);
			tableCzSklaDok_KOP.RegisterDzPrzych(reflect);
			tableCzSklaDok_KOP.RegisterDzRozch(reflect);
			tableCzSklaDok_KOP.RegisterDzEkspl(reflect);
			tableCzSklaDok_KOP.RegisterRokProd(reflect);
			tableCzSklaDok_KOP.RegisterMcProd(reflect);
			tableCzSklaDok_KOP.RegisterNrFabr(reflect);
			tableCzSklaDok_KOP.RegisterOpis1(reflect);
			tableCzSklaDok_KOP.RegisterOpis2(reflect);
		}

		private void ResetDirty()
		{
			tableCzSklaDok_KOP.ResetDirty();
		}

		public static Export_CzSklaDok_KOP Provide(iExport_150_211 parentControl)
		{
			return new Export_CzSklaDok_KOP(parentControl);
		}

		/// <summary>
		/// Idempotent: only the first call clears IsActive, and later calls return at once.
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
		/// Starts a record. Clearing FinalizeRecord arms RowFinalize so that the record is written
		/// exactly once.
		/// </summary>
		public virtual void RowInitialize()
		{
			recordInitControl.Visible = false;
			executionControl.FinalizeRecord = false;
			ProcessKeys(true);
		}

		public virtual void RowContent()
		{
			ProcessKeys(true);
		}

		/// <summary>
		/// Appends the current record unless FinalizeRecord is already set. The flag is set before
		/// the append, so the later call from Terminate cannot write the last row a second time.
		/// The 26 values follow the SetFields column order, and WskRozchCalk also passes its
		/// range_Tak_Nie_P table to Language.Str. The same value array is built twice and passed
		/// with an empty third array.
		/// </summary>
		public virtual void RowFinalize()
		{
			if (executionControl.FinalizeRecord)
			{
				return;
			}
			executionControl.FinalizeRecord = true;
			IOExport_CzSklaDok.Append(typeof(Report_Export_CzSklaDok_KOP_Export_CzSklaDok_KOP), new object[]{Language.Str(tableCzSklaDok_KOP.Rok.Rok, "####"), Language.Str(tableCzSklaDok_KOP.Miesiac.Miesiac, "##"), Language.Str(tableCzSklaDok_KOP.KRST.KRST, "###Z0"), Language.Str(tableCzSklaDok_KOP.DSP.DSP, "UUUU"), Language.Str(tableCzSklaDok_KOP.NrInw.S_Indeks, "UUUUUUUUUU"), Language.Str(tableCzSklaDok_KOP.SyDok.SY_dokumentu_Z, "UUU"), Language.Str(tableCzSklaDok_KOP.RokS.Rok, "####"), Language.Str(tableCzSklaDok_KOP.GrNum, "UUU"), Language.Str(tableCzSklaDok_KOP.NrDok.NR_dokumentu, "######"), Language.Str(tableCzSklaDok_KOP.NrCzSkl.NrCzSkl, "###"), Language.Str(tableCzSklaDok_KOP.Nazwa.NZ_asortymentu, "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUU"), Language.Str(tableCzSklaDok_KOP.Ilo, "#####"), Language.Str(tableCzSklaDok_KOP.Cena.Cena, "#########.##C"), Language.Str(tableCzSklaDok_KOP.WPBrutto.wartosc, "N############.##C"), Language.Str(tableCzSklaDok_KOP.UmNarast.wartosc, "N############.##C"), Language.Str(tableCzSklaDok_KOP.SDostaw.Konto_anal_, "#######P0Z0"), Language.Str(tableCzSklaDok_KOP.WskRozchCalk.Tak_Nie_P, "X", tableCzSklaDok_KOP.WskRozchCalk.range_Tak_Nie_P), Language.Str(tableCzSklaDok_KOP.DzZakup, "YYYY/MM/DDZ"), Language.Str(tableCzSklaDok_KOP.DzPrzych, "YYYY/MM/DDZ"), Language.Str(tableCzSklaDok_KOP.DzRozch, "YYYY/MM/DDZ"), Language.Str(tableCzSklaDok_KOP.DzEkspl, "YYYY/MM/DDZ"), Language.Str(tableCzSklaDok_KOP.RokProd.Rok, "####"), Language.Str(tableCzSklaDok_KOP.McProd.Miesiac, "##"), Language.Str(tableCzSklaDok_KOP.NrFabr.NrFabr, "XXXXXXXXXXXXXXXXXXXX"), Language.Str(tableCzSklaDok_KOP.Opis1.S_Opis, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(tableCzSklaDok_KOP.Opis2.S_Opis, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[]{Language.Str(tableCzSklaDok_KOP.Rok.Rok, "####"), Language.Str(tableCzSklaDok_KOP.Miesiac.Miesiac, "##"), Language.Str(tableCzSklaDok_KOP.KRST.KRST, "###Z0"), Language.Str(tableCzSklaDok_KOP.DSP.DSP, "UUUU"), Language.Str(tableCzSklaDok_KOP.NrInw.S_Indeks, "UUUUUUUUUU"), Language.Str(tableCzSklaDok_KOP.SyDok.SY_dokumentu_Z, "UUU"), Language.Str(tableCzSklaDok_KOP.RokS.Rok, "####"), Language.Str(tableCzSklaDok_KOP.GrNum, "UUU"), Language.Str(tableCzSklaDok_KOP.NrDok.NR_dokumentu, "######"), Language.Str(tableCzSklaDok_KOP.NrCzSkl.NrCzSkl, "###"), Language.Str(tableCzSklaDok_KOP.Nazwa.NZ_asortymentu, "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUU"), Language.Str(tableCzSklaDok_KOP.Ilo, "#####"), Language.Str(tableCzSklaDok_KOP.Cena.Cena, "#########.##C"), Language.Str(tableCzSklaDok_KOP.WPBrutto.wartosc, "N############.##C"), Language.Str(tableCzSklaDok_KOP.UmNarast.wartosc, "N############.##C"), Language.Str(tableCzSklaDok_KOP.SDostaw.Konto_anal_, "#######P0Z0"), Language.Str(tableCzSklaDok_KOP.WskRozchCalk.Tak_Nie_P, "X", tableCzSklaDok_KOP.WskRozchCalk.range_Tak_Nie_P), Language.Str(tableCzSklaDok_KOP.DzZakup, "YYYY/MM/DDZ"), Language.Str(tableCzSklaDok_KOP.DzPrzych, "YYYY/MM/DDZ"), Language.Str(tableCzSklaDok_KOP.DzRozch, "YYYY/MM/DDZ"), Language.Str(tableCzSklaDok_KOP.DzEkspl, "YYYY/MM/DDZ"), Language.Str(tableCzSklaDok_KOP.RokProd.Rok, "####"), Language.Str(tableCzSklaDok_KOP.McProd.Miesiac, "##"), Language.Str(tableCzSklaDok_KOP.NrFabr.NrFabr, "XXXXXXXXXXXXXXXXXXXX"), Language.Str(tableCzSklaDok_KOP.Opis1.S_Opis, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(tableCzSklaDok_KOP.Opis2.S_Opis, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0]{});
			ProcessKeys(true);
		}

		/// <summary>
		/// Rebuilds the row source. It restores the mode, declares the 26 columns, creates the
		/// table, clears the filter, and sorts by CustomSort when IsCustomSort is set, otherwise by
		/// GetKey(1, true). InitializeForm calls it, and so do the Cancel and ViewRefresh keys,
		/// which then reload row 0.
		/// </summary>
		private void InitDatabase()
		{
			executionControl.RestoreCurrentMode();
			tableCzSklaDok_KOP.SetFields("Rok,Miesiac,KRST,DSP,NrInw,SyDok,RokS,GrNum,NrDok,NrCzSkl,Nazwa,Ilo,Cena,WPBrutto,UmNarast,SDostaw,WskRozchCalk,DzZakup,DzPrzych,DzRozch,DzEkspl,RokProd,McProd,NrFabr,Opis1,Opis2");
			tableCzSklaDok_KOP.CreateTable();
			tableCzSklaDok_KOP.SetWhereFilter("");
			tableCzSklaDok_KOP.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableCzSklaDok_KOP.GetKey(1, true));
			DataSourcetableCzSklaDok_KOP = tableCzSklaDok_KOP.GetSource();
			if (DataSourcetableCzSklaDok_KOP != null)
			{
				DataSourcetableCzSklaDok_KOP.InitSource();
			}
		}

		/// <summary>
		/// Entry point. The order matters: the callbacks and handlers must exist and the output and
		/// report objects must be created before ShowDialog hands control to executionControl.
		/// </summary>
		public virtual void Run()
		{
			executionControl = new ExecutionControl('Q', true, true, true, true);
			executionControl.Flow = PerformGUI;
			executionControl.FormInitMethod = InitializeForm;
			executionControl.TerminateMethod = Terminate;
			RegisterUpdateHandlers();
			// STrim removes the surrounding blanks from the parent path before the output engine
			// uses it.
			IOExport_CzSklaDok = new TextOutputEngine(this, Strings.STrim(parent.P_Sciezka), false, true);
			textDataExport_CzSklaDok_KOP_Export_CzSklaDok_KOP = new Report_Export_CzSklaDok_KOP_Export_CzSklaDok_KOP(this);
			executionControl.ShowDialog(this);
		}

		/// <summary>
		/// Guarded by IsTerminating, so a second call (for example from OnClosed after
		/// InitializeForm has already terminated) returns at once. RowFinalize runs first so that a
		/// record that is still pending is written. Handlers are removed before CloseForm, and
		/// Generate runs last, after the form and source are released.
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
			DataSourcetableCzSklaDok_KOP = null;
			tableCzSklaDok_KOP.ResetIdentity();
			if (IOExport_CzSklaDok != null)
			{
				IOExport_CzSklaDok.Generate();
			}
			IOExport_CzSklaDok = null;
			textDataExport_CzSklaDok_KOP_Export_CzSklaDok_KOP = null;
		}

		/// <summary>
		/// IsOnClosed is set before Terminate, so CloseForm sees it and does not call Close again
		/// while the form is already closing.
		/// </summary>
		protected override void OnClosed(EventArgs e)
		{
			executionControl.IsOnClosed = true;
			Terminate();
			Runtime.FocusParent(this);
			base.OnClosed(e);
		}

		/// <summary>
		/// Closes only a visible form that is not already inside OnClosed, which avoids re-entering
		/// Close.
		/// </summary>
		public virtual void CloseForm()
		{
			if (this.Visible && !executionControl.IsOnClosed)
			{
				Close();
			}
		}

		private void Export_CzSklaDok_KOP_Click(object sender, EventArgs e)
		{
			if (executionControl.IsActive)
			{
				executionControl.FocusCurrent();
			}
		}

		/// <summary>
		/// Loads row RowNumber into the buffer. Keys and control binding are off while
		/// DataInitialize runs, and CurrentDataRow is stored even when the load fails. On success,
		/// controls are bound, the dirty flags are cleared so the load itself does not count as an
		/// edit, and controls are bound again once keys are re-enabled. Returning false ends the
		/// InitializeForm loop.
		/// </summary>
		public virtual bool RowLoadData(Int32 RowNumber)
		{
			executionControl.DisableKeys = true;
			executionControl.BindControls = false;
			bool result = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			bool error = false;
			executionControl.BindControls = true;
			if (result && !error)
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
		/// Handlers are removed first, so the 26 field assignments do not each trigger
		/// BindControls, and every exit path subscribes them again. Outside create mode it returns
		/// false when there is no source or no row RowNumber, otherwise it copies the identity and
		/// every column. In create mode it never consults the source: it sets zero, empty, false or
		/// Dates.InitialDate defaults and returns true for any RowNumber.
		/// </summary>
		private bool DataInitialize(Int32 RowNumber)
		{
			UnregisterUpdateHandlers();
			if (!executionControl.IsCreateMode)
			{
				tableCzSklaDok_KOP.ResetIdentity();
				if (DataSourcetableCzSklaDok_KOP == null)
				{
					RegisterUpdateHandlers();
					return false;
				}
				if (!(DataSourcetableCzSklaDok_KOP.HasRow(RowNumber)))
				{
					RegisterUpdateHandlers();
					return false;
				}
				DataRowView source = DataSourcetableCzSklaDok_KOP.ReadRow(RowNumber);
				tableCzSklaDok_KOP.ReadIdentity(source);
				tableCzSklaDok_KOP.ReadRok(source);
				tableCzSklaDok_KOP.ReadMiesiac(source);
				tableCzSklaDok_KOP.ReadKRST(source);
				tableCzSklaDok_KOP.ReadDSP(source);
				tableCzSklaDok_KOP.ReadNrInw(source);
				tableCzSklaDok_KOP.ReadSyDok(source);
				tableCzSklaDok_KOP.ReadRokS(source);
				tableCzSklaDok_KOP.ReadGrNum(source);
				tableCzSklaDok_KOP.ReadNrDok(source);
				tableCzSklaDok_KOP.ReadNrCzSkl(source);
				tableCzSklaDok_KOP.ReadNazwa(source);
				tableCzSklaDok_KOP.ReadIlo(source);
				tableCzSklaDok_KOP.ReadCena(source);
				tableCzSklaDok_KOP.ReadWPBrutto(source);
				tableCzSklaDok_KOP.ReadUmNarast(source);
				tableCzSklaDok_KOP.ReadSDostaw(source);
				tableCzSklaDok_KOP.ReadWskRozchCalk(source);
				tableCzSklaDok_KOP.ReadDzZakup(source);
				tableCzSklaDok_KOP.ReadDzPrzych(source);
				tableCzSklaDok_KOP.ReadDzRozch(source);
				tableCzSklaDok_KOP.ReadDzEkspl(source);
				tableCzSklaDok_KOP.ReadRokProd(source);
				tableCzSklaDok_KOP.ReadMcProd(source);
				tableCzSklaDok_KOP.ReadNrFabr(source);
				tableCzSklaDok_KOP.ReadOpis1(source);
				tableCzSklaDok_KOP.ReadOpis2(source);
			}
			else
			{
				tableCzSklaDok_KOP.ResetIdentity();
				tableCzSklaDok_KOP.Rok.Rok = 0;
				tableCzSklaDok_KOP.Miesiac.Miesiac = 0;
				tableCzSklaDok_KOP.KRST.KRST = 0;
				tableCzSklaDok_KOP.DSP.DSP = "";
				tableCzSklaDok_KOP.NrInw.S_Indeks = "";
				tableCzSklaDok_KOP.SyDok.SY_dokumentu_Z = "";
				tableCzSklaDok_KOP.RokS.Rok = 0;
				tableCzSklaDok_KOP.GrNum = "";
				tableCzSklaDok_KOP.NrDok.NR_dokumentu = 0;
				tableCzSklaDok_KOP.NrCzSkl.NrCzSkl = 0;
				tableCzSklaDok_KOP.Nazwa.NZ_asortymentu = "";
				tableCzSklaDok_KOP.Ilo = 0;
				tableCzSklaDok_KOP.Cena.Cena = 0m;
				tableCzSklaDok_KOP.WPBrutto.wartosc = 0m;
				tableCzSklaDok_KOP.UmNarast.wartosc = 0m;
				tableCzSklaDok_KOP.SDostaw.Konto_anal_ = 0;
				tableCzSklaDok_KOP.WskRozchCalk.Tak_Nie_P = false;
				tableCzSklaDok_KOP.DzZakup = Dates.InitialDate;
				tableCzSklaDok_KOP.DzPrzych = Dates.InitialDate;
				tableCzSklaDok_KOP.DzRozch = Dates.InitialDate;
				tableCzSklaDok_KOP.DzEkspl = Dates.InitialDate;
				tableCzSklaDok_KOP.RokProd.Rok = 0;
				tableCzSklaDok_KOP.McProd.Miesiac = 0;
				tableCzSklaDok_KOP.NrFabr.NrFabr = "";
				tableCzSklaDok_KOP.Opis1.S_Opis = "";
				tableCzSklaDok_KOP.Opis2.S_Opis = "";
			}
			RegisterUpdateHandlers();
			return true;
		}

		/// <summary>
		/// Handles one buffered key and then calls itself to handle the next, stopping when the
		/// buffer is empty. The main program gets the key first. Setting key to null marks it as
		/// consumed, so later checks skip it. Close and Exit terminate the form. Cancel and
		/// ViewRefresh reload from row 0, or terminate if that row is missing. A key that is still
		/// unhandled is sent back only when sendKeyBack is true. The finally block re-enables keys
		/// on every path, including the early returns.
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
				string key = Keyboard.PeekKeyBuffer();
				if (String.IsNullOrEmpty(key))
				{
					return false;
				}
				key = Keyboard.PoolKeyBuffer();
				if (ZenteNor.Main_Program.Main_Program.This.ProcessKeys(key, this))
				{
					key = null;
				}
				if (Keyboard.IsEventKey(key, EventDefs.EventClose))
				{
					Terminate();
					key = null;
				}
				if (Keyboard.IsEventKey(key, EventDefs.EventCancel))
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
					{
						BindControls();
					}
					else
					{
						Terminate();
					}
					key = null;
				}
				if (Keyboard.IsEventKey(key, EventDefs.EventPreviousField))
				{
					if (!Keyboard.AcceptsKey(key, this.ActiveControl))
					{
						Keyboard.SendShiftTabKey();
					}
					key = null;
				}
				if (Keyboard.IsEventKey(key, EventDefs.EventNextField))
				{
					if (!Keyboard.AcceptsKey(key, this.ActiveControl))
					{
						// Returns true only for callers that pass sendKeyBack false (ProcessCmdKey
						// and KeyDown), and only when focus actually moved. This tells
						// ProcessCmdKey that the key was handled.
						if (this.SelectNextControl(this.ActiveControl, true, true, true, true) && !sendKeyBack)
						{
							return true;
						}
					}
					key = null;
				}
				key = KMPRuntime.Flow.GlobalEventHandler.HandleGlobalEvents(key);
				if (sendKeyBack && key != null)
				{
					Keyboard.SendKeys(key);
				}
			}
			finally
			{
				executionControl.DisableKeys = false;
			}
			// The result of the recursive call is discarded, so this path always returns false.
			ProcessKeys(sendKeyBack);
			return false;
		}

		/// <summary>
		/// The export loop. FinalizeRecord is set before the first row, so a Terminate that runs
		/// before any row is loaded appends nothing. For each loaded row, the record is written and
		/// then inserted, updated or deleted according to the current mode, and ApplicationEvents
		/// keeps the UI responsive. Because Terminate already nulls IOExport_CzSklaDok, the
		/// Generate check afterwards finds null.
		/// </summary>
		private void InitializeForm()
		{
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			executionControl.FinalizeRecord = true;
			for (int I = 0; RowLoadData(I); I++)
			{
				RowInitialize();
				RowContent();
				RowFinalize();
				if (executionControl.IsCreateMode)
				{
					tableCzSklaDok_KOP.Insert();
				}
				if (executionControl.IsUpdateMode)
				{
					tableCzSklaDok_KOP.Update();
				}
				if (executionControl.IsDeleteMode)
				{
					tableCzSklaDok_KOP.Delete();
				}
				executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
			if (IOExport_CzSklaDok != null)
			{
				IOExport_CzSklaDok.Generate();
			}
			IOExport_CzSklaDok = null;
			textDataExport_CzSklaDok_KOP_Export_CzSklaDok_KOP = null;
			executionControl.IsActive = false;
			if (this.Visible)
			{
				Close();
			}
		}

		private void Export_CzSklaDok_KOP_Shown(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// When focus reaches the finalize park control (TabIndex 28), it calls itself with index
		/// 0, which does not match, and selects the first control of the form. It always returns
		/// true.
		/// </summary>
		public virtual bool PerformGUI(Int32 tabIndex, bool direction, bool keyboard)
		{
			if (tabIndex == recordFinalizeControl.TabIndex)
			{
				PerformGUI(0, true, true);
				this.SelectNextControl(this, true, true, true, true);
			}
			return true;
		}

		/// <summary>
		/// Queues the key and handles it at once without sending it back.
		/// </summary>
		private void Export_CzSklaDok_KOP_KeyDown(object sender, KeyEventArgs e)
		{
			Keyboard.KeyPut(e.KeyData);
			ProcessKeys(false);
		}

		public virtual void BindControls(Object sender, EventArgs e)
		{
			BindControls();
		}
		
		/// <summary>
		/// Does nothing until Run has created executionControl and while RowLoadData has binding
		/// turned off. SetValueIfDifferent skips the update when the counter already shows the
		/// value.
		/// </summary>
		private void BindControls()
		{
			if (executionControl == null || !executionControl.BindControls)
			{
				return;
			}
			decimal decimalValue;
			decimalValue = Runtime.IterCount(this, 0);
			EditEmpty_Name.SetValueIfDifferent(decimalValue);
			Runtime.UpdateActiveControl(this);
		}

		/// <summary>
		/// Records the focused control and clears the status bar text only when focus moved to a
		/// different control.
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
		/// Marks this editor as the previous control before ExecuteFlow runs from the validated
		/// control to the one now active.
		/// </summary>
		private void EditEmpty_Name_Validated(object sender, EventArgs e)
		{
			executionControl.PreviousControl = EditEmpty_Name;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}

		/// <summary>
		/// Runs the flow only when the park control was not already the previous control, so
		/// repeated validations do not run it twice. It passes null as the source control.
		/// </summary>
		private void recordInitControl_Validated(object sender, EventArgs e)
		{
			if (executionControl.PreviousControl != sender)
			{
				executionControl.PreviousControl = (Control)sender;
				executionControl.CurrentControl = this.ActiveControl;
				executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
			}
		}

		private void recordFinalizeControl_Enter(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Keys that Keyboard.IgnoreNextKey flags go straight to the base handler. All other keys
		/// are buffered and handled, and a true result from ProcessKeys stops the base form from
		/// handling the key.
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

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the four controls. Both park controls sit at (-500, -500), outside the visible
		/// area, and KeyPreview lets the form see keys before its controls.
		/// </summary>
		private void InitializeComponent()
		{
			EditEmpty_Name = new KMPRuntime.UI.NumberEditor();
			LabelRekord = new KMPRuntime.UI.WideLabel();
			recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
			recordInitControl = new KMPRuntime.UI.CursorParkControl();
			SuspendLayout();
			//
			//EditEmpty_Name
			//
			EditEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
			EditEmpty_Name.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
			EditEmpty_Name.Enabled = false;
			EditEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (177)));
			EditEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
			EditEmpty_Name.Location = new System.Drawing.Point(75, 26);
			EditEmpty_Name.Maximum = new decimal(new int[]{1410065407, 2, 0, 0});
			EditEmpty_Name.Minimum = new decimal(new int[]{0, 0, 0, 0});
			EditEmpty_Name.Name = "EditEmpty_Name";
			EditEmpty_Name.ReadOnly = true;
			EditEmpty_Name.Size = new System.Drawing.Size(96, 16);
			EditEmpty_Name.TabStop = false;
			EditEmpty_Name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			EditEmpty_Name.Enter += EditEmpty_Name_Enter;
			EditEmpty_Name.Validated += EditEmpty_Name_Validated;
			//
			//LabelRekord
			//
			LabelRekord.AllowBreak = true;
			LabelRekord.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelRekord.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (177)));
			LabelRekord.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelRekord.Location = new System.Drawing.Point(25, 26);
			LabelRekord.Name = "LabelRekord";
			LabelRekord.Size = new System.Drawing.Size(42, 13);
			LabelRekord.TabIndex = 0;
			LabelRekord.TabStop = false;
			LabelRekord.Text = "Rekord:";
			//
			//recordFinalizeControl
			//
			recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
			recordFinalizeControl.Name = "recordFinalizeControl";
			recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
			recordFinalizeControl.TabIndex = 28;
			recordFinalizeControl.Enter += recordFinalizeControl_Enter;
			//
			//recordInitControl
			//
			recordInitControl.Location = new System.Drawing.Point(-500, -500);
			recordInitControl.Name = "recordInitControl";
			recordInitControl.Size = new System.Drawing.Size(10, 20);
			recordInitControl.TabIndex = 0;
			//
			//Export_CzSklaDok_KOP
			//
			AutoScroll = true;
			BackColor = System.Drawing.SystemColors.ButtonFace;
			ClientSize = new System.Drawing.Size(200, 68);
			Controls.Add(LabelRekord);
			Controls.Add(EditEmpty_Name);
			Controls.Add(recordFinalizeControl);
			Controls.Add(recordInitControl);
			ForeColor = System.Drawing.SystemColors.WindowText;
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			KeyPreview = true;
			Location = new System.Drawing.Point(0, 0);
			MinimumSize = new System.Drawing.Size(1, 1);
			Name = "Export_CzSklaDok_KOP";
			ShowInTaskbar = false;
			StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			Text = "Export - CzSklaDok        KOP";
			Click += Export_CzSklaDok_KOP_Click;
			Shown += Export_CzSklaDok_KOP_Shown;
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
