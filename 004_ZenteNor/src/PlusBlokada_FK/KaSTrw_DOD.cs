/*
 * Runs a modal form that walks through the rows of one table filtered by the parent's year, month
 * and SyZak range, and for each row reads one linked record keyed by year, month, KRST and NrInw.
 * Run sets up the ExecutionControl and opens the dialog. Its form-init callback runs a preparation
 * program, opens both data sources, then loads rows one by one, calling RowInitialize, RowContent
 * and RowFinalize and writing both tables according to the current mode. RowInitialize puts the
 * upper-cased current user name into the linked record's Komentarz, or, if a different name is
 * already there, clears parent.PAR_OK and runs Link_Create_1. Key handling, control events and
 * Terminate coordinate through the flags held in executionControl.
 */
using KMPRuntime.Attribute;
using KMPRuntime.Auth;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenteNor.AllPrograms;
using RalsaDex;

namespace ZenteNor.PlusBlokada_FK
{
	public class KaSTrw_DOD : Form
	{
		/// <summary>
		/// Owning program. InitDatabase, TaskInitialize and the linked-row lookups read its PAR_
		/// fields, so it must be set before Run.
		/// </summary>
		[ParentProgram(nullstate: false, parentonly: true)]
		public PlusBlokada_FK parent;

		/// <summary>
		/// Created in Run. It holds the mode, the BindControls, DisableKeys and FinalizeRecord
		/// flags, and the terminate and close guards shared by every method here.
		/// </summary>
		public ExecutionControl executionControl;

		/// <summary>
		/// Main row buffer. InitializeForm iterates its rows, and the two editors show its KRST and
		/// NrInw.
		/// </summary>
		public TableRozKoszDodZd tableRozKoszDodZd = new TableRozKoszDodZd();

		public DataEngine DataSourcetableRozKoszDodZd;

		/// <summary>
		/// Linked record buffer. It is re-queried whenever the main row's KRST or NrInw changes,
		/// and it is written back once for every processed main row.
		/// </summary>
		public TableAMNKaSTra tableAMNKaSTraLink6 = new TableAMNKaSTra();

		/// <summary>
		/// Set up in InitDatabase without parameters. Each lookup adds the key values and calls
		/// ReinitSource before reading row 0.
		/// </summary>
		private DataEngine DataSource6tableAMNKaSTra;

		/// <summary>
		/// Created only in RowInitialize, when Komentarz holds another name, so it stays null until
		/// then.
		/// </summary>
		public Link_Create_1 TaskLink_Create_1;

		/// <summary>
		/// Created and run in TaskInitialize. Terminate, CloseForm and ProcessKeys forward to it
		/// only when it is non-null.
		/// </summary>
		public IP_Zapis_kroku_dokumentTRANS ProgP_Zapis_kroku_dokumentTRANS;

		public FieldStack reflect;

		private IContainer components;

		public NumberEditor EdittableRozKoszDodZd_KRST_KRST;

		public TextEditor EdittableRozKoszDodZd_NrInw_S_Indeks;

		public CursorParkControl recordInitControl;

		public CursorParkControl recordFinalizeControl;

		/// <summary>
		/// Leaves parent null, so this instance cannot pass TaskInitialize or InitDatabase until
		/// parent is assigned.
		/// </summary>
		public KaSTrw_DOD()
		{
			InitializeComponent();
			RegisterFields();
		}

		public KaSTrw_DOD(PlusBlokada_FK parentControl)
		{
			InitializeComponent();
			parent = parentControl;
			RegisterFields();
		}

		/// <summary>
		/// KRST is part of the linked record's key, so a change reloads that record before
		/// rebinding the editors.
		/// </summary>
		private void Update_KRSTTableRozKoszDodZd(object sender, EventArgs e)
		{
			LoadTableRow6tableAMNKaSTra();
			BindControls();
		}

		private void Update_NrInwTableRozKoszDodZd(object sender, EventArgs e)
		{
			LoadTableRow6tableAMNKaSTra();
			BindControls();
		}

		/// <summary>
		/// Queries the linked table with the parent's year and month plus the current main row's
		/// KRST and NrInw. Each Min/Max pair gets the same value, and the filter from InitDatabase
		/// reads the Min names. When nothing matches, the buffer is reset to zero and empty values
		/// so that no earlier row's data remains.
		/// </summary>
		private void LoadTableRow6tableAMNKaSTra()
		{
			if (DataSource6tableAMNKaSTra != null)
			{
				DataSource6tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink6.PrepareRok(parent.PAR_Rok.Rok));
				DataSource6tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink6.PrepareRok(parent.PAR_Rok.Rok));
				DataSource6tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink6.PrepareMiesiac(parent.PAR_Mc.Miesiac));
				DataSource6tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink6.PrepareMiesiac(parent.PAR_Mc.Miesiac));
				DataSource6tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink6.PrepareKRST(tableRozKoszDodZd.KRST.KRST));
				DataSource6tableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTraLink6.PrepareKRST(tableRozKoszDodZd.KRST.KRST));
				DataSource6tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink6.PrepareNrInw(tableRozKoszDodZd.NrInw.S_Indeks));
				DataSource6tableAMNKaSTra.AddQuery("NrInwMax", tableAMNKaSTraLink6.PrepareNrInw(tableRozKoszDodZd.NrInw.S_Indeks));
				DataSource6tableAMNKaSTra.ReinitSource();
			}
			if (DataSource6tableAMNKaSTra != null)
			{
				if (DataSource6tableAMNKaSTra.HasRow(0))
				{
					DataRowView dataRowView = DataSource6tableAMNKaSTra.ReadRow(0);
					tableAMNKaSTraLink6.ReadIdentity(dataRowView);
					tableAMNKaSTraLink6.ReadRok(dataRowView);
					tableAMNKaSTraLink6.ReadMiesiac(dataRowView);
					tableAMNKaSTraLink6.ReadKRST(dataRowView);
					tableAMNKaSTraLink6.ReadNrInw(dataRowView);
					tableAMNKaSTraLink6.ReadKomentarz(dataRowView);
				}
				else
				{
					tableAMNKaSTraLink6.ResetIdentity();
					tableAMNKaSTraLink6.Rok = 0L;
					tableAMNKaSTraLink6.Miesiac = 0L;
					tableAMNKaSTraLink6.KRST = 0L;
					tableAMNKaSTraLink6.NrInw = "";
					tableAMNKaSTraLink6.Komentarz = "";
				}
			}
		}

		/// <summary>
		/// Only KRST and NrInw on the main table trigger a linked-row reload; every other field
		/// change just rebinds. This must stay an exact mirror of UnregisterUpdateHandlers, because
		/// subscribing twice would run each handler twice.
		/// </summary>
		private void RegisterUpdateHandlers()
		{
			tableRozKoszDodZd.Rok.eventUpdate_Rok += BindControls;
			tableRozKoszDodZd.Miesiac.eventUpdate_Miesiac += BindControls;
			tableRozKoszDodZd.KRST.eventUpdate_KRST += Update_KRSTTableRozKoszDodZd;
			tableRozKoszDodZd.NrInw.eventUpdate_S_Indeks += Update_NrInwTableRozKoszDodZd;
			tableRozKoszDodZd.SyZak.eventUpdate_SY_zakladu_Z += BindControls;
			tableAMNKaSTraLink6.eventUpdate_Rok += BindControls;
			tableAMNKaSTraLink6.eventUpdate_Miesiac += BindControls;
			tableAMNKaSTraLink6.eventUpdate_KRST += BindControls;
			tableAMNKaSTraLink6.eventUpdate_NrInw += BindControls;
			tableAMNKaSTraLink6.eventUpdate_Komentarz += BindControls;
		}

		private void UnregisterUpdateHandlers()
		{
			tableRozKoszDodZd.Rok.eventUpdate_Rok -= BindControls;
			tableRozKoszDodZd.Miesiac.eventUpdate_Miesiac -= BindControls;
			tableRozKoszDodZd.KRST.eventUpdate_KRST -= Update_KRSTTableRozKoszDodZd;
			tableRozKoszDodZd.NrInw.eventUpdate_S_Indeks -= Update_NrInwTableRozKoszDodZd;
			tableRozKoszDodZd.SyZak.eventUpdate_SY_zakladu_Z -= BindControls;
			tableAMNKaSTraLink6.eventUpdate_Rok -= BindControls;
			tableAMNKaSTraLink6.eventUpdate_Miesiac -= BindControls;
			tableAMNKaSTraLink6.eventUpdate_KRST -= BindControls;
			tableAMNKaSTraLink6.eventUpdate_NrInw -= BindControls;
			tableAMNKaSTraLink6.eventUpdate_Komentarz -= BindControls;
		}

		/// <summary>
		/// Builds the FieldStack and enrolls the five fields of each table in it. Both constructors
		/// call it after InitializeComponent.
		/// </summary>
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			tableRozKoszDodZd.RegisterRok(reflect);
			tableRozKoszDodZd.RegisterMiesiac(reflect);
			tableRozKoszDodZd.RegisterKRST(reflect);
			tableRozKoszDodZd.RegisterNrInw(reflect);
			tableRozKoszDodZd.RegisterSyZak(reflect);
			tableAMNKaSTraLink6.RegisterRok(reflect);
			tableAMNKaSTraLink6.RegisterMiesiac(reflect);
			tableAMNKaSTraLink6.RegisterKRST(reflect);
			tableAMNKaSTraLink6.RegisterNrInw(reflect);
			tableAMNKaSTraLink6.RegisterKomentarz(reflect);
		}

		private void ResetDirty()
		{
			tableRozKoszDodZd.ResetDirty();
			tableAMNKaSTraLink6.ResetDirty();
		}

		public static KaSTrw_DOD Provide(PlusBlokada_FK parentControl)
		{
			return new KaSTrw_DOD(parentControl);
		}

		/// <summary>
		/// Binding is switched off while the preparation program runs and is restored at the end.
		/// The program receives the trimmed PAR_Symb followed by the year and month formatted with
		/// the masks "#4" and "#2". PAR_OK is set to true here and can be cleared later by
		/// RowInitialize.
		/// </summary>
		private void TaskInitialize()
		{
			executionControl.BindControls = false;
			ProgP_Zapis_kroku_dokumentTRANS = ClassRepository.Repository.Provide<IP_Zapis_kroku_dokumentTRANS>(this);
			ProgP_Zapis_kroku_dokumentTRANS.Run(Strings.STrim(parent.PAR_Symb) + Language.Str(parent.PAR_Rok.Rok, "#4") + Language.Str(parent.PAR_Mc.Miesiac, "#2"));
			ProcessKeys(sendKeyBack: true);
			parent.PAR_OK = true;
			executionControl.BindControls = true;
		}

		/// <summary>
		/// Runs at most once: after the first call IsActive is false and later calls return at
		/// once.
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
		/// Resets FinalizeRecord so that RowFinalize runs again for this row. Example: if
		/// Users.User(0) is "abc", an empty or "ABC" Komentarz becomes "ABC" and the second branch
		/// is skipped. A Komentarz of "XYZ" is left as it is, PAR_OK becomes false, and
		/// Link_Create_1 runs.
		/// </summary>
		public virtual void RowInitialize()
		{
			executionControl.FinalizeRecord = false;
			if (Strings.StrEquals(Strings.STrim(tableAMNKaSTraLink6.Komentarz), "") || Strings.StrEquals(Strings.STrim(tableAMNKaSTraLink6.Komentarz), Users.User(0).ToUpper()))
			{
				tableAMNKaSTraLink6.Komentarz = Users.User(0).ToUpper();
			}
			recordInitControl.Visible = false;
			if (!Strings.StrEquals(Strings.STrim(tableAMNKaSTraLink6.Komentarz), "") && !Strings.StrEquals(Strings.STrim(tableAMNKaSTraLink6.Komentarz), Users.User(0).ToUpper()))
			{
				parent.PAR_OK = false;
				TaskLink_Create_1 = Link_Create_1.Provide(this);
				TaskLink_Create_1.Run();
				ProcessKeys(sendKeyBack: true);
			}
			ProcessKeys(sendKeyBack: true);
		}

		public virtual void RowContent()
		{
			ProcessKeys(sendKeyBack: true);
		}

		/// <summary>
		/// FinalizeRecord ensures finalization happens once per row. The call from Terminate after
		/// the loop has already finalized the row therefore does nothing.
		/// </summary>
		public virtual void RowFinalize()
		{
			if (executionControl.FinalizeRecord)
			{
				return;
			}
			executionControl.FinalizeRecord = true;
			ProcessKeys(sendKeyBack: true);
		}

		/// <summary>
		/// Restores the saved mode and then opens the main source. It filters on the exact year and
		/// month from the parent and on SyZak between PAR_Zakl_od and PAR_Zakl_do. Order comes from
		/// a custom sort when one is set, otherwise from key 3. The linked table gets only its
		/// filter and order here, because its parameters depend on each main row.
		/// </summary>
		private void InitDatabase()
		{
			executionControl.RestoreCurrentMode();
			tableRozKoszDodZd.SetFields("Rok,Miesiac,KRST,NrInw,SyZak,SyStan,NrKol");
			tableRozKoszDodZd.CreateTable();
			tableRozKoszDodZd.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (SyZak >= @SyZakMin) AND (SyZak <= @SyZakMax)");
			tableRozKoszDodZd.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableRozKoszDodZd.GetKey(3, true));
			DataSourcetableRozKoszDodZd = tableRozKoszDodZd.GetSource();
			if (DataSourcetableRozKoszDodZd != null)
			{
				DataSourcetableRozKoszDodZd.AddQuery("RokMin", tableRozKoszDodZd.PrepareRok(parent.PAR_Rok.Rok));
				DataSourcetableRozKoszDodZd.AddQuery("RokMax", tableRozKoszDodZd.PrepareRok(parent.PAR_Rok.Rok));
				DataSourcetableRozKoszDodZd.AddQuery("MiesiacMin", tableRozKoszDodZd.PrepareMiesiac(parent.PAR_Mc.Miesiac));
				DataSourcetableRozKoszDodZd.AddQuery("MiesiacMax", tableRozKoszDodZd.PrepareMiesiac(parent.PAR_Mc.Miesiac));
				DataSourcetableRozKoszDodZd.AddQuery("SyZakMin", tableRozKoszDodZd.PrepareSyZak(parent.PAR_Zakl_od.SY_zakladu_Z));
				DataSourcetableRozKoszDodZd.AddQuery("SyZakMax", tableRozKoszDodZd.PrepareSyZak(parent.PAR_Zakl_do.SY_zakladu_Z));
				DataSourcetableRozKoszDodZd.InitSource();
			}
			tableAMNKaSTraLink6.SetFields("Rok,Miesiac,KRST,NrInw,Komentarz");
			tableAMNKaSTraLink6.CreateTable();
			tableAMNKaSTraLink6.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
			tableAMNKaSTraLink6.SetOrder(tableAMNKaSTraLink6.GetKey(1, true));
			DataSource6tableAMNKaSTra = tableAMNKaSTraLink6.GetSource();
		}

		/// <summary>
		/// Handlers are registered before ShowDialog because reading rows in InitializeForm, which
		/// the dialog invokes through FormInitMethod, relies on them being paired with the
		/// unregister calls in DataInitialize.
		/// </summary>
		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			executionControl.Flow = PerformGUI;
			executionControl.FormInitMethod = InitializeForm;
			executionControl.TerminateMethod = Terminate;
			RegisterUpdateHandlers();
			executionControl.ShowDialog(this);
		}

		/// <summary>
		/// The IsTerminating guard stops re-entry. CloseForm can close the form, which leads to
		/// OnClosed and then back here. The order is: finalize the row and task, stop the child
		/// programs, drop the handlers, close, then release the sources and identities.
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
			if (TaskLink_Create_1 != null)
			{
				TaskLink_Create_1.Terminate();
			}
			if (ProgP_Zapis_kroku_dokumentTRANS != null)
			{
				ProgP_Zapis_kroku_dokumentTRANS.Terminate();
			}
			executionControl.IsActive = false;
			UnregisterUpdateHandlers();
			CloseForm();
			DataSourcetableRozKoszDodZd = null;
			tableRozKoszDodZd.ResetIdentity();
			DataSource6tableAMNKaSTra = null;
			tableAMNKaSTraLink6.ResetIdentity();
		}

		/// <summary>
		/// IsOnClosed is set first so that CloseForm, reached through Terminate, does not call
		/// Close again on a form that is already closing.
		/// </summary>
		protected override void OnClosed(EventArgs e)
		{
			executionControl.IsOnClosed = true;
			Terminate();
			Runtime.FocusParent(this);
			base.OnClosed(e);
		}

		public virtual void CloseForm()
		{
			if (TaskLink_Create_1 != null)
			{
				TaskLink_Create_1.CloseForm();
			}
			if (ProgP_Zapis_kroku_dokumentTRANS != null)
			{
				ProgP_Zapis_kroku_dokumentTRANS.CloseForm();
			}
			// Close runs only for a visible form that did not arrive here from OnClosed.
			if (base.Visible && !executionControl.IsOnClosed)
			{
				Close();
			}
		}

		private void KaSTrw_DOD_Click(object sender, EventArgs e)
		{
			if (executionControl.IsActive)
			{
				executionControl.FocusCurrent();
			}
		}

		/// <summary>
		/// Keys and binding are suspended while DataInitialize fills the buffers, so field writes
		/// do not reach the editors halfway through. ResetDirty clears both tables' dirty state
		/// right after the load. The method returns false when there is no row at RowNumber, which
		/// ends the loop in InitializeForm.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			executionControl.BindControls = false;
			bool dataLoaded = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			bool flag = false;
			executionControl.BindControls = true;
			if (dataLoaded && !flag)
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
		/// Handlers are detached while the buffers are filled so that reading KRST or NrInw does
		/// not fire a nested linked-row reload. They are reattached on every exit path. In create
		/// mode the main fields are zeroed, and the linked lookup then runs with those zero or
		/// empty keys.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			UnregisterUpdateHandlers();
			if (!executionControl.IsCreateMode)
			{
				tableRozKoszDodZd.ResetIdentity();
				tableAMNKaSTraLink6.ResetIdentity();
				// A missing source or a row past the end both report no data. Handlers are
				// restored before returning.
				if (DataSourcetableRozKoszDodZd == null)
				{
					RegisterUpdateHandlers();
					return false;
				}
				if (!DataSourcetableRozKoszDodZd.HasRow(RowNumber))
				{
					RegisterUpdateHandlers();
					return false;
				}
				DataRowView dataRowView = DataSourcetableRozKoszDodZd.ReadRow(RowNumber);
				tableRozKoszDodZd.ReadIdentity(dataRowView);
				tableRozKoszDodZd.ReadRok(dataRowView);
				tableRozKoszDodZd.ReadMiesiac(dataRowView);
				tableRozKoszDodZd.ReadKRST(dataRowView);
				tableRozKoszDodZd.ReadNrInw(dataRowView);
				tableRozKoszDodZd.ReadSyZak(dataRowView);
				if (DataSource6tableAMNKaSTra != null)
				{
					DataSource6tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink6.PrepareRok(parent.PAR_Rok.Rok));
					DataSource6tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink6.PrepareRok(parent.PAR_Rok.Rok));
					DataSource6tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink6.PrepareMiesiac(parent.PAR_Mc.Miesiac));
					DataSource6tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink6.PrepareMiesiac(parent.PAR_Mc.Miesiac));
					DataSource6tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink6.PrepareKRST(tableRozKoszDodZd.KRST.KRST));
					DataSource6tableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTraLink6.PrepareKRST(tableRozKoszDodZd.KRST.KRST));
					DataSource6tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink6.PrepareNrInw(tableRozKoszDodZd.NrInw.S_Indeks));
					DataSource6tableAMNKaSTra.AddQuery("NrInwMax", tableAMNKaSTraLink6.PrepareNrInw(tableRozKoszDodZd.NrInw.S_Indeks));
					DataSource6tableAMNKaSTra.ReinitSource();
				}
				if (DataSource6tableAMNKaSTra != null)
				{
					if (DataSource6tableAMNKaSTra.HasRow(0))
					{
						DataRowView dataRowView2 = DataSource6tableAMNKaSTra.ReadRow(0);
						tableAMNKaSTraLink6.ReadIdentity(dataRowView2);
						tableAMNKaSTraLink6.ReadRok(dataRowView2);
						tableAMNKaSTraLink6.ReadMiesiac(dataRowView2);
						tableAMNKaSTraLink6.ReadKRST(dataRowView2);
						tableAMNKaSTraLink6.ReadNrInw(dataRowView2);
						tableAMNKaSTraLink6.ReadKomentarz(dataRowView2);
					}
					else
					{
						tableAMNKaSTraLink6.ResetIdentity();
						tableAMNKaSTraLink6.Rok = 0L;
						tableAMNKaSTraLink6.Miesiac = 0L;
						tableAMNKaSTraLink6.KRST = 0L;
						tableAMNKaSTraLink6.NrInw = "";
						tableAMNKaSTraLink6.Komentarz = "";
					}
				}
			}
			else
			{
				tableRozKoszDodZd.ResetIdentity();
				tableAMNKaSTraLink6.ResetIdentity();
				tableRozKoszDodZd.Rok.Rok = 0;
				tableRozKoszDodZd.Miesiac.Miesiac = 0;
				tableRozKoszDodZd.KRST.KRST = 0;
				tableRozKoszDodZd.NrInw.S_Indeks = "";
				tableRozKoszDodZd.SyZak.SY_zakladu_Z = 0;
				if (DataSource6tableAMNKaSTra != null)
				{
					DataSource6tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink6.PrepareRok(parent.PAR_Rok.Rok));
					DataSource6tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink6.PrepareRok(parent.PAR_Rok.Rok));
					DataSource6tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink6.PrepareMiesiac(parent.PAR_Mc.Miesiac));
					DataSource6tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink6.PrepareMiesiac(parent.PAR_Mc.Miesiac));
					DataSource6tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink6.PrepareKRST(tableRozKoszDodZd.KRST.KRST));
					DataSource6tableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTraLink6.PrepareKRST(tableRozKoszDodZd.KRST.KRST));
					DataSource6tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink6.PrepareNrInw(tableRozKoszDodZd.NrInw.S_Indeks));
					DataSource6tableAMNKaSTra.AddQuery("NrInwMax", tableAMNKaSTraLink6.PrepareNrInw(tableRozKoszDodZd.NrInw.S_Indeks));
					DataSource6tableAMNKaSTra.ReinitSource();
				}
				if (DataSource6tableAMNKaSTra != null)
				{
					if (DataSource6tableAMNKaSTra.HasRow(0))
					{
						DataRowView dataRowView3 = DataSource6tableAMNKaSTra.ReadRow(0);
						tableAMNKaSTraLink6.ReadIdentity(dataRowView3);
						tableAMNKaSTraLink6.ReadRok(dataRowView3);
						tableAMNKaSTraLink6.ReadMiesiac(dataRowView3);
						tableAMNKaSTraLink6.ReadKRST(dataRowView3);
						tableAMNKaSTraLink6.ReadNrInw(dataRowView3);
						tableAMNKaSTraLink6.ReadKomentarz(dataRowView3);
					}
					else
					{
						tableAMNKaSTraLink6.ResetIdentity();
						tableAMNKaSTraLink6.Rok = 0L;
						tableAMNKaSTraLink6.Miesiac = 0L;
						tableAMNKaSTraLink6.KRST = 0L;
						tableAMNKaSTraLink6.NrInw = "";
						tableAMNKaSTraLink6.Komentarz = "";
					}
				}
			}
			RegisterUpdateHandlers();
			return true;
		}

		/// <summary>
		/// Gives the child programs the first chance at keys, then takes one key from the buffer.
		/// Each branch that handles the key sets text to null, so later branches and the global
		/// handler skip it. A key nobody handled is queued again only when sendKeyBack is true.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			try
			{
				if (TaskLink_Create_1 != null)
				{
					TaskLink_Create_1.ProcessKeys(sendKeyBack);
				}
				if (ProgP_Zapis_kroku_dokumentTRANS != null)
				{
					ProgP_Zapis_kroku_dokumentTRANS.ProcessKeys(sendKeyBack);
				}
				// When the form cannot take keys, the buffer is cleared and the method returns
				// false.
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
				// Main_Program handles global keys first; if it consumes the key, nothing below
				// sees it.
				if (Main_Program.Main_Program.This.ProcessKeys(text, this))
				{
					text = null;
				}
				if (Keyboard.IsEventKey(text, EventDefs.EventClose))
				{
					Terminate();
					text = null;
				}
				if (Keyboard.IsEventKey(text, EventDefs.EventCancel))
				{
					// Cancel and refresh both reopen the sources and restart at row 0, and they
					// close the form when the result is empty.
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
				if (Keyboard.IsEventKey(text, EventDefs.EventPreviousField))
				{
					if (!Keyboard.AcceptsKey(text, base.ActiveControl))
					{
						Keyboard.SendShiftTabKey();
					}
					text = null;
				}
				if (Keyboard.IsEventKey(text, EventDefs.EventNextField))
				{
					// Returns true only when focus actually moved and the caller is not re-sending
					// keys. ProcessCmdKey then reports the key as handled.
					if (!Keyboard.AcceptsKey(text, base.ActiveControl) && SelectNextControl(base.ActiveControl, forward: true, tabStopOnly: true, nested: true, wrap: true) && !sendKeyBack)
					{
						return true;
					}
					text = null;
				}
				text = GlobalEventHandler.HandleGlobalEvents(text);
				if (sendKeyBack && text != null)
				{
					Keyboard.SendKeys(text);
				}
			}
			finally
			{
				// DisableKeys is reset on every path, including early returns and exceptions.
				executionControl.DisableKeys = false;
			}
			// Reached only after a key has been taken from the buffer. The recursion drains the
			// remaining keys and stops when the buffer is empty or keys are refused.
			ProcessKeys(sendKeyBack);
			return false;
		}

		/// <summary>
		/// Runs as the dialog's FormInitMethod. The order matters: the preparation program first,
		/// then the sources, then the row loop. Each row is written according to whichever of the
		/// create, update and delete modes is active, and the linked record is updated in all
		/// three. ApplicationEvents lets the UI process messages between rows.
		/// </summary>
		private void InitializeForm()
		{
			FormStack.Stack.Add(executionControl);
			TaskInitialize();
			InitDatabase();
			int num = 0;
			while (RowLoadData(num))
			{
				RowInitialize();
				RowContent();
				RowFinalize();
				if (executionControl.IsCreateMode)
				{
					tableRozKoszDodZd.Insert();
					tableAMNKaSTraLink6.Update();
				}
				if (executionControl.IsUpdateMode)
				{
					tableRozKoszDodZd.Update();
					tableAMNKaSTraLink6.Update();
				}
				if (executionControl.IsDeleteMode)
				{
					tableRozKoszDodZd.Delete();
					tableAMNKaSTraLink6.Update();
				}
				executionControl.ApplicationEvents();
				num++;
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
			executionControl.IsActive = false;
			if (base.Visible)
			{
				Close();
			}
		}

		private void KaSTrw_DOD_Shown(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Flow callback. Tabbing onto recordFinalizeControl (TabIndex 15) ends the row: focus
		/// wraps to recordInitControl and the next row loads. When no row is left, the form
		/// terminates.
		/// </summary>
		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
		{
			if (tabIndex == recordFinalizeControl.TabIndex)
			{
				recordInitControl.Visible = true;
				executionControl.CurrentControl = recordInitControl;
				SelectNextControl(this, forward: true, tabStopOnly: true, nested: true, wrap: true);
				if (!RowLoadData(executionControl.CurrentDataRow + 1))
				{
					Terminate();
				}
			}
			return true;
		}

		/// <summary>
		/// KeyPreview is on, so the form sees keys before its controls. The key is queued and
		/// processed without being sent back.
		/// </summary>
		private void KaSTrw_DOD_KeyDown(object sender, KeyEventArgs e)
		{
			Keyboard.KeyPut(e.KeyData);
			ProcessKeys(sendKeyBack: false);
		}

		public virtual void BindControls(object sender, EventArgs e)
		{
			BindControls();
		}

		/// <summary>
		/// Does nothing until Run has created executionControl and while binding is suspended. The
		/// editors are read-only in select mode. SetValueIfDifferent and SetTextIfDifferent are
		/// used so that unchanged values are not pushed back to the editors.
		/// </summary>
		private void BindControls()
		{
			if (executionControl == null || !executionControl.BindControls)
			{
				return;
			}
			base.ControlBox = false;
			EdittableRozKoszDodZd_KRST_KRST.ReadOnly = executionControl.IsSelectMode;
			decimal krstValue = tableRozKoszDodZd.KRST.KRST;
			EdittableRozKoszDodZd_KRST_KRST.SetValueIfDifferent(krstValue);
			EdittableRozKoszDodZd_NrInw_S_Indeks.ReadOnly = executionControl.IsSelectMode;
			string text = tableRozKoszDodZd.NrInw.S_Indeks;
			EdittableRozKoszDodZd_NrInw_S_Indeks.SetTextIfDifferent(text);
			Runtime.UpdateActiveControl(this);
		}

		private void EdittableRozKoszDodZd_KRST_KRST_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// The value is written back only when binding is on and the user edited an enabled,
		/// writable editor. The write raises the KRST update event, which reloads the linked
		/// record. The editor's range of 0 to 999 keeps the int cast in bounds.
		/// </summary>
		private void EdittableRozKoszDodZd_KRST_KRST_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && EdittableRozKoszDodZd_KRST_KRST.Enabled && !EdittableRozKoszDodZd_KRST_KRST.ReadOnly && EdittableRozKoszDodZd_KRST_KRST.IsUserModified)
			{
				tableRozKoszDodZd.KRST.KRST = (int)EdittableRozKoszDodZd_KRST_KRST.Value;
			}
			executionControl.PreviousControl = EdittableRozKoszDodZd_KRST_KRST;
			executionControl.CurrentControl = base.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, base.ActiveControl);
		}

		private void EdittableRozKoszDodZd_NrInw_S_Indeks_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Same write-back rule as for KRST. Writing NrInw also reloads the linked record through
		/// its update event.
		/// </summary>
		private void EdittableRozKoszDodZd_NrInw_S_Indeks_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && EdittableRozKoszDodZd_NrInw_S_Indeks.Enabled && !EdittableRozKoszDodZd_NrInw_S_Indeks.ReadOnly && EdittableRozKoszDodZd_NrInw_S_Indeks.IsUserModified)
			{
				tableRozKoszDodZd.NrInw.S_Indeks = EdittableRozKoszDodZd_NrInw_S_Indeks.Text;
			}
			executionControl.PreviousControl = EdittableRozKoszDodZd_NrInw_S_Indeks;
			executionControl.CurrentControl = base.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, base.ActiveControl);
		}

		/// <summary>
		/// The flow runs only when the previous control differs from this one, so validating it
		/// again in a row does not run the flow twice.
		/// </summary>
		private void recordInitControl_Validated(object sender, EventArgs e)
		{
			if (executionControl.PreviousControl != (Control)sender)
			{
				executionControl.PreviousControl = (Control)sender;
				executionControl.CurrentControl = base.ActiveControl;
				executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
			}
		}

		private void recordFinalizeControl_Enter(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Keys flagged by IgnoreNextKey go straight to the base handler. Any other key is queued
		/// and processed, and it counts as handled only when ProcessKeys returns true.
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
		/// Tab order runs from recordInitControl (0) through KRST (3) and NrInw (4) to
		/// recordFinalizeControl (15). The two cursor-park controls sit off-screen at -500,-500, so
		/// they only mark the start and end of a row for the tab sequence.
		/// </summary>
		private void InitializeComponent()
		{
			this.EdittableRozKoszDodZd_KRST_KRST = new NumberEditor();
			this.EdittableRozKoszDodZd_NrInw_S_Indeks = new TextEditor();
			this.recordFinalizeControl = new CursorParkControl();
			this.recordInitControl = new CursorParkControl();
			base.SuspendLayout();
			this.EdittableRozKoszDodZd_KRST_KRST.BackColor = SystemColors.ButtonFace;
			this.EdittableRozKoszDodZd_KRST_KRST.Border3DStyle = Border3DStyle.Sunken;
			this.EdittableRozKoszDodZd_KRST_KRST.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
			this.EdittableRozKoszDodZd_KRST_KRST.ForeColor = SystemColors.WindowText;
			this.EdittableRozKoszDodZd_KRST_KRST.Location = new Point(15, 13);
			this.EdittableRozKoszDodZd_KRST_KRST.Maximum = new decimal(new int[]
			{
				999,
				0,
				0,
				0
			});
			this.EdittableRozKoszDodZd_KRST_KRST.Minimum = new decimal(new int[]
			{
				0,
				0,
				0,
				0
			});
			this.EdittableRozKoszDodZd_KRST_KRST.Name = "EdittableRozKoszDodZd_KRST_KRST";
			this.EdittableRozKoszDodZd_KRST_KRST.Size = new Size(28, 15);
			this.EdittableRozKoszDodZd_KRST_KRST.TabIndex = 3;
			this.EdittableRozKoszDodZd_KRST_KRST.TabStop = true;
			this.EdittableRozKoszDodZd_KRST_KRST.TextAlign = ContentAlignment.MiddleRight;
			this.EdittableRozKoszDodZd_KRST_KRST.Enter += this.EdittableRozKoszDodZd_KRST_KRST_Enter;
			this.EdittableRozKoszDodZd_KRST_KRST.Validated += this.EdittableRozKoszDodZd_KRST_KRST_Validated;
			this.EdittableRozKoszDodZd_NrInw_S_Indeks.BackColor = SystemColors.ButtonFace;
			this.EdittableRozKoszDodZd_NrInw_S_Indeks.Border3DStyle = Border3DStyle.Sunken;
			this.EdittableRozKoszDodZd_NrInw_S_Indeks.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
			this.EdittableRozKoszDodZd_NrInw_S_Indeks.ForeColor = SystemColors.WindowText;
			this.EdittableRozKoszDodZd_NrInw_S_Indeks.Location = new Point(50, 13);
			this.EdittableRozKoszDodZd_NrInw_S_Indeks.Mask = "UUUUUUUUUU";
			this.EdittableRozKoszDodZd_NrInw_S_Indeks.Name = "EdittableRozKoszDodZd_NrInw_S_Indeks";
			this.EdittableRozKoszDodZd_NrInw_S_Indeks.Size = new Size(78, 15);
			this.EdittableRozKoszDodZd_NrInw_S_Indeks.TabIndex = 4;
			this.EdittableRozKoszDodZd_NrInw_S_Indeks.TabStop = true;
			this.EdittableRozKoszDodZd_NrInw_S_Indeks.Enter += this.EdittableRozKoszDodZd_NrInw_S_Indeks_Enter;
			this.EdittableRozKoszDodZd_NrInw_S_Indeks.Validated += this.EdittableRozKoszDodZd_NrInw_S_Indeks_Validated;
			this.recordFinalizeControl.Location = new Point(-500, -500);
			this.recordFinalizeControl.Name = "recordFinalizeControl";
			this.recordFinalizeControl.Size = new Size(10, 20);
			this.recordFinalizeControl.TabIndex = 15;
			this.recordFinalizeControl.Enter += this.recordFinalizeControl_Enter;
			this.recordInitControl.Location = new Point(-500, -500);
			this.recordInitControl.Name = "recordInitControl";
			this.recordInitControl.Size = new Size(10, 20);
			this.recordInitControl.TabIndex = 0;
			base.AutoScroll = true;
			this.BackColor = SystemColors.ButtonFace;
			base.ClientSize = new Size(138, 36);
			base.Controls.Add(this.EdittableRozKoszDodZd_NrInw_S_Indeks);
			base.Controls.Add(this.EdittableRozKoszDodZd_KRST_KRST);
			base.Controls.Add(this.recordFinalizeControl);
			base.Controls.Add(this.recordInitControl);
			this.ForeColor = SystemColors.WindowText;
			base.FormBorderStyle = FormBorderStyle.Sizable;
			base.KeyPreview = true;
			base.Location = new Point(305, 299);
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.MinimumSize = new Size(1, 1);
			base.Name = "KaSTrw_DOD";
			base.ShowInTaskbar = false;
			base.StartPosition = FormStartPosition.Manual;
			this.Text = "Proszę czekać";
			base.Click += this.KaSTrw_DOD_Click;
			base.Shown += this.KaSTrw_DOD_Shown;
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
