/*
 * Copies the records of tableRodzUb that match the parent's PAR_Rok_S_Stary.Rok into linked
 * tableRodzUbLink10 records, one row at a time. Each linked record is keyed by PAR_Rok_S_Nowy.Rok
 * and the source row's SyRoUb.SySlownik. Run sets up an ExecutionControl whose form-init callback
 * is InitializeForm. InitializeForm calls InitDatabase once, then loops RowLoadData,
 * RowInitialize, RowContent and RowFinalize, writing each record according to the current mode
 * until no row loads, and then calls Terminate. Update handlers are detached while rows are read,
 * so reading does not trigger BindControls. One instance is shared through Provide.
 */
using ZenteNor.Main_Program;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using System.Drawing;
using RalsaDex;

namespace ZenteNor.Nowa_warstwa
{
	public class RoUb : UserControl
	{
		/// <summary>
		/// Shared instance returned by Provide; OnParentChanged sets it to null when the control is
		/// detached.
		/// </summary>
		private static RoUb singleton;
		/// <summary>
		/// Created in Run; BindControls returns early while it is still null.
		/// </summary>
		public ExecutionControl executionControl;
		/// <summary>
		/// Field registry, rebuilt from scratch on every RegisterFields call.
		/// </summary>
		public FieldStack reflect;
		private IContainer components;
		[ParentProgram(false, true)]
		public Nowa_warstwa parent;
		/// <summary>
		/// Source row set filtered by PAR_Rok_S_Stary.Rok and opened in InitDatabase; null until
		/// then and again after ResetData, when DataInitialize reports no row.
		/// </summary>
		public KMPRuntime.Database.DataEngine DataSourcetableRodzUb;
		/// <summary>
		/// Lookup source for the linked record; it is re-queried for every source row rather than
		/// opened once.
		/// </summary>
		private KMPRuntime.Database.DataEngine DataSource10tableRodzUb;
		/// <summary>
		/// Current source record, filled from DataSourcetableRodzUb at the requested row number.
		/// </summary>
		public TableRodzUb tableRodzUb = new TableRodzUb();
		/// <summary>
		/// Linked record written back on every loop pass in InitializeForm, whatever the mode.
		/// </summary>
		public TableRodzUb tableRodzUbLink10 = new TableRodzUb();
		/// <summary>
		/// Runs when tableRodzUb.SyRoUb.SySlownik changes, so the linked record follows the new key
		/// before controls are refreshed.
		/// </summary>
		private void Update_SyRoUbTableRodzUb(object sender, EventArgs e)
		{
			LoadTableRow10tableRodzUb();
			BindControls();
		}
		/// <summary>
		/// Read-only display of the IterCount value set in BindControls.
		/// </summary>
		public NumberEditor EditEmpty_Name;
		/// <summary>
		/// Off-screen park control at TabIndex 0; CanAcceptKeys is given it, and RowInitialize
		/// hides it.
		/// </summary>
		public CursorParkControl recordInitControl;
		/// <summary>
		/// Off-screen park control at TabIndex 23, which is the value PerformGUI compares against.
		/// </summary>
		public CursorParkControl recordFinalizeControl;
		/// <summary>
		/// Re-queries the link source using the new year and the current SyRoUb key, then loads its
		/// first row. If that row is missing, it fills a blank record that keeps only the year and
		/// key, so later writes still carry them.
		/// </summary>
		private void LoadTableRow10tableRodzUb()
		{
			if (this.DataSource10tableRodzUb != null)
			{
				// Only the Min parameters appear in the filter text set in InitDatabase; the Max
				// values are added alongside them.
				this.DataSource10tableRodzUb.AddQuery("RokSMin", this.tableRodzUbLink10.PrepareRokS((decimal)this.parent.PAR_Rok_S_Nowy.Rok));
				this.DataSource10tableRodzUb.AddQuery("RokSMax", this.tableRodzUbLink10.PrepareRokS((decimal)this.parent.PAR_Rok_S_Nowy.Rok));
				this.DataSource10tableRodzUb.AddQuery("SyRoUbMin", this.tableRodzUbLink10.PrepareSyRoUb(this.tableRodzUb.SyRoUb.SySlownik));
				this.DataSource10tableRodzUb.AddQuery("SyRoUbMax", this.tableRodzUbLink10.PrepareSyRoUb(this.tableRodzUb.SyRoUb.SySlownik));
				this.DataSource10tableRodzUb.ReinitSource();
			}
			if (this.DataSource10tableRodzUb != null)
			{
				if (this.DataSource10tableRodzUb.HasRow(0))
				{
					System.Data.DataRowView row10 = this.DataSource10tableRodzUb.ReadRow(0);
					this.tableRodzUbLink10.ReadIdentity(row10);
					this.tableRodzUbLink10.ReadRokS(row10);
					this.tableRodzUbLink10.ReadSyRoUb(row10);
					this.tableRodzUbLink10.ReadNaRoUb(row10);
					this.tableRodzUbLink10.ReadSyGrUb(row10);
					this.tableRodzUbLink10.ReadOpis1(row10);
					this.tableRodzUbLink10.ReadOpis2(row10);
					this.tableRodzUbLink10.ReadLog1(row10);
					this.tableRodzUbLink10.ReadLog2(row10);
					this.tableRodzUbLink10.ReadLog3(row10);
				}
				else
				{
					// No match: the identity is cleared, so the record no longer points at any
					// earlier row.
					this.tableRodzUbLink10.ResetIdentity();
					this.tableRodzUbLink10.RokS.Rok = this.parent.PAR_Rok_S_Nowy.Rok;
					this.tableRodzUbLink10.SyRoUb.SySlownik = this.tableRodzUb.SyRoUb.SySlownik;
					this.tableRodzUbLink10.NaRoUb.nazwa_1 = "";
					this.tableRodzUbLink10.SyGrUb.SySlownik = "";
					this.tableRodzUbLink10.Opis1.S_Opis = "";
					this.tableRodzUbLink10.Opis2.S_Opis = "";
					this.tableRodzUbLink10.Log1 = false;
					this.tableRodzUbLink10.Log2 = false;
					this.tableRodzUbLink10.Log3 = false;
				}
			}
		}
		/// <summary>
		/// Parameterless form for the designer; parent stays null, so Run and the data methods need
		/// it set before use.
		/// </summary>
		public RoUb() : base()
		{
			this.InitializeComponent();
			this.RegisterFields();
		}
		public RoUb(Nowa_warstwa parentControl) : base()
		{
			this.InitializeComponent();
			this.parent = parentControl;
			this.RegisterFields();
		}
		/// <summary>
		/// Every field on both records refreshes the display; only the source key is hooked to the
		/// re-lookup. UnregisterUpdateHandlers must remove exactly the same set.
		/// </summary>
		private void RegisterUpdateHandlers()
		{
			this.tableRodzUb.RokS.eventUpdate_Rok += this.BindControls;
			this.tableRodzUb.SyRoUb.eventUpdate_SySlownik += this.Update_SyRoUbTableRodzUb;
			this.tableRodzUb.NaRoUb.eventUpdate_nazwa_1 += this.BindControls;
			this.tableRodzUb.SyGrUb.eventUpdate_SySlownik += this.BindControls;
			this.tableRodzUb.Opis1.eventUpdate_S_Opis += this.BindControls;
			this.tableRodzUb.Opis2.eventUpdate_S_Opis += this.BindControls;
			this.tableRodzUb.eventUpdate_Log1 += this.BindControls;
			this.tableRodzUb.eventUpdate_Log2 += this.BindControls;
			this.tableRodzUb.eventUpdate_Log3 += this.BindControls;
			this.tableRodzUbLink10.RokS.eventUpdate_Rok += this.BindControls;
			this.tableRodzUbLink10.SyRoUb.eventUpdate_SySlownik += this.BindControls;
			this.tableRodzUbLink10.NaRoUb.eventUpdate_nazwa_1 += this.BindControls;
			this.tableRodzUbLink10.SyGrUb.eventUpdate_SySlownik += this.BindControls;
			this.tableRodzUbLink10.Opis1.eventUpdate_S_Opis += this.BindControls;
			this.tableRodzUbLink10.Opis2.eventUpdate_S_Opis += this.BindControls;
			this.tableRodzUbLink10.eventUpdate_Log1 += this.BindControls;
			this.tableRodzUbLink10.eventUpdate_Log2 += this.BindControls;
			this.tableRodzUbLink10.eventUpdate_Log3 += this.BindControls;
		}
		private void UnregisterUpdateHandlers()
		{
			this.tableRodzUb.RokS.eventUpdate_Rok -= this.BindControls;
			this.tableRodzUb.SyRoUb.eventUpdate_SySlownik -= this.Update_SyRoUbTableRodzUb;
			this.tableRodzUb.NaRoUb.eventUpdate_nazwa_1 -= this.BindControls;
			this.tableRodzUb.SyGrUb.eventUpdate_SySlownik -= this.BindControls;
			this.tableRodzUb.Opis1.eventUpdate_S_Opis -= this.BindControls;
			this.tableRodzUb.Opis2.eventUpdate_S_Opis -= this.BindControls;
			this.tableRodzUb.eventUpdate_Log1 -= this.BindControls;
			this.tableRodzUb.eventUpdate_Log2 -= this.BindControls;
			this.tableRodzUb.eventUpdate_Log3 -= this.BindControls;
			this.tableRodzUbLink10.RokS.eventUpdate_Rok -= this.BindControls;
			this.tableRodzUbLink10.SyRoUb.eventUpdate_SySlownik -= this.BindControls;
			this.tableRodzUbLink10.NaRoUb.eventUpdate_nazwa_1 -= this.BindControls;
			this.tableRodzUbLink10.SyGrUb.eventUpdate_SySlownik -= this.BindControls;
			this.tableRodzUbLink10.Opis1.eventUpdate_S_Opis -= this.BindControls;
			this.tableRodzUbLink10.Opis2.eventUpdate_S_Opis -= this.BindControls;
			this.tableRodzUbLink10.eventUpdate_Log1 -= this.BindControls;
			this.tableRodzUbLink10.eventUpdate_Log2 -= this.BindControls;
			this.tableRodzUbLink10.eventUpdate_Log3 -= this.BindControls;
		}
		/// <summary>
		/// Adds the fields of both records to a new FieldStack, so it must run again whenever the
		/// records are replaced, as ResetData does.
		/// </summary>
		private void RegisterFields()
		{
			this.reflect = new FieldStack(this, false);
			this.tableRodzUb.RegisterRokS(this.reflect);
			this.tableRodzUb.RegisterSyRoUb(this.reflect);
			this.tableRodzUb.RegisterNaRoUb(this.reflect);
			this.tableRodzUb.RegisterSyGrUb(this.reflect);
			this.tableRodzUb.RegisterOpis1(this.reflect);
			this.tableRodzUb.RegisterOpis2(this.reflect);
			this.tableRodzUb.RegisterLog1(this.reflect);
			this.tableRodzUb.RegisterLog2(this.reflect);
			this.tableRodzUb.RegisterLog3(this.reflect);
			this.tableRodzUbLink10.RegisterRokS(this.reflect);
			this.tableRodzUbLink10.RegisterSyRoUb(this.reflect);
			this.tableRodzUbLink10.RegisterNaRoUb(this.reflect);
			this.tableRodzUbLink10.RegisterSyGrUb(this.reflect);
			this.tableRodzUbLink10.RegisterOpis1(this.reflect);
			this.tableRodzUbLink10.RegisterOpis2(this.reflect);
			this.tableRodzUbLink10.RegisterLog1(this.reflect);
			this.tableRodzUbLink10.RegisterLog2(this.reflect);
			this.tableRodzUbLink10.RegisterLog3(this.reflect);
		}
		private void ResetDirty()
		{
			this.tableRodzUb.ResetDirty();
			this.tableRodzUbLink10.ResetDirty();
		}
		/// <summary>
		/// Creates a new instance when none exists, when Runtime.CheckParent reports true, or when
		/// the current one is hidden. Otherwise it re-enables the shared instance, attaches it to
		/// the new parent and clears it through ResetData.
		/// </summary>
		public static RoUb Provide(Nowa_warstwa parentControl)
		{
			if (RoUb.singleton == null || KMPRuntime.Lang.Runtime.CheckParent(RoUb.singleton, RoUb.singleton.parent, parentControl) || !RoUb.singleton.Visible)
			{
				RoUb.singleton = new RoUb(parentControl);
			}
			else
			{
				RoUb.singleton.Enabled = true;
				RoUb.singleton.parent = parentControl;
				RoUb.singleton.ResetData();
			}
			return RoUb.singleton;
		}
		/// <summary>
		/// Handlers are removed before the records are replaced, so they detach from the old
		/// objects, and are added again afterwards. Both sources are nulled, so InitDatabase must
		/// run before rows can load.
		/// </summary>
		private void ResetData()
		{
			this.recordInitControl.Visible = true;
			this.UnregisterUpdateHandlers();
			this.tableRodzUb = new TableRodzUb();
			this.tableRodzUbLink10 = new TableRodzUb();
			this.DataSourcetableRodzUb = null;
			this.DataSource10tableRodzUb = null;
			this.ResetDirty();
			this.RegisterUpdateHandlers();
			this.RegisterFields();
		}
		public virtual void TaskFinalize()
		{
			if (!this.executionControl.IsActive)
			{
				return;
			}
			this.executionControl.IsActive = false;
		}
		/// <summary>
		/// Copies the descriptive fields of the source row into the link but leaves its RokS and
		/// SyRoUb alone, so the linked record keeps the new year and its own key. It also clears
		/// FinalizeRecord, so RowFinalize will run once for this row.
		/// </summary>
		public virtual void RowInitialize()
		{
			this.executionControl.FinalizeRecord = false;
			this.tableRodzUbLink10.NaRoUb.nazwa_1 = this.tableRodzUb.NaRoUb.nazwa_1;
			this.tableRodzUbLink10.SyGrUb.SySlownik = this.tableRodzUb.SyGrUb.SySlownik;
			this.tableRodzUbLink10.Opis1.S_Opis = this.tableRodzUb.Opis1.S_Opis;
			this.tableRodzUbLink10.Opis2.S_Opis = this.tableRodzUb.Opis2.S_Opis;
			this.tableRodzUbLink10.Log1 = this.tableRodzUb.Log1;
			this.tableRodzUbLink10.Log2 = this.tableRodzUb.Log2;
			this.recordInitControl.Visible = false;
			this.tableRodzUbLink10.Log3 = this.tableRodzUb.Log3;
			this.ProcessKeys(true);
		}
		public virtual void RowContent()
		{
			this.ProcessKeys(true);
		}
		/// <summary>
		/// FinalizeRecord guards against a second run in the same row, for example when Terminate
		/// calls this after the loop already finalized the row.
		/// </summary>
		public virtual void RowFinalize()
		{
			if (this.executionControl.FinalizeRecord)
			{
				return;
			}
			this.executionControl.FinalizeRecord = true;
			this.ProcessKeys(true);
		}
		/// <summary>
		/// Each table is set up in this order: fields, table, filter, sort, source. The main source
		/// is opened at once with the old year. The link source is only created here;
		/// DataInitialize supplies its parameters per row.
		/// </summary>
		private void InitDatabase()
		{
			this.executionControl.RestoreCurrentMode();
			this.tableRodzUb.SetFields("RokS,SyRoUb,NaRoUb,SyGrUb,Opis1,Opis2,Log1,Log2,Log3");
			this.tableRodzUb.CreateTable();
			this.tableRodzUb.SetWhereFilter("(RokS = @RokSMin)");
			// A custom sort, when active, replaces the table's first key.
			this.tableRodzUb.SetOrder((this.executionControl.IsCustomSort ? this.executionControl.CustomSort : this.tableRodzUb.GetKey(1, true)));
			this.DataSourcetableRodzUb = this.tableRodzUb.GetSource();
			if (this.DataSourcetableRodzUb != null)
			{
				this.DataSourcetableRodzUb.AddQuery("RokSMin", this.tableRodzUb.PrepareRokS((decimal)this.parent.PAR_Rok_S_Stary.Rok));
				this.DataSourcetableRodzUb.AddQuery("RokSMax", this.tableRodzUb.PrepareRokS((decimal)this.parent.PAR_Rok_S_Stary.Rok));
				this.DataSourcetableRodzUb.InitSource();
			}
			this.tableRodzUbLink10.SetFields("RokS,SyRoUb,NaRoUb,SyGrUb,Opis1,Opis2,Log1,Log2,Log3");
			this.tableRodzUbLink10.CreateTable();
			this.tableRodzUbLink10.SetWhereFilter("(RokS = @RokSMin) AND (SyRoUb = @SyRoUbMin)");
			this.tableRodzUbLink10.SetOrder(this.tableRodzUbLink10.GetKey(1, true));
			this.DataSource10tableRodzUb = this.tableRodzUbLink10.GetSource();
		}
		/// <summary>
		/// Handlers are registered before ShowControl, which is expected to invoke InitializeForm
		/// through FormInitMethod.
		/// </summary>
		public virtual void Run()
		{
			this.executionControl = new ExecutionControl('M', true, true, true, true);
			this.executionControl.Flow = new GUIFlowControl(this.PerformGUI);
			this.executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(this.InitializeForm);
			this.executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(this.Terminate);
			this.RegisterUpdateHandlers();
			this.executionControl.ShowControl(this, this.parent);
		}
		/// <summary>
		/// IsTerminating makes repeat calls return at once; Terminate is reached from key events,
		/// the load loop and OnParentChanged.
		/// </summary>
		public virtual void Terminate()
		{
			if (this.executionControl.IsTerminating)
			{
				return;
			}
			this.executionControl.IsTerminating = true;
			this.RowFinalize();
			this.TaskFinalize();
			this.executionControl.IsActive = false;
			this.UnregisterUpdateHandlers();
		}
		/// <summary>
		/// A null Parent means the control was removed, as CloseForm does. The shared instance is
		/// then dropped and the task ends.
		/// </summary>
		protected override void OnParentChanged(EventArgs e)
		{
			if (base.Parent == null)
			{
				RoUb.singleton = null;
				this.Terminate();
			}
			base.OnParentChanged(e);
		}
		public virtual void CloseForm()
		{
			if (base.Parent != null)
			{
				this.Visible = false;
				base.Parent.Controls.Remove(this);
			}
		}
		private void RoUb_Click(object sender, EventArgs e)
		{
			if (this.executionControl.IsActive)
			{
				this.executionControl.FocusCurrent();
			}
		}
		/// <summary>
		/// Keys stay disabled and binding stays suspended while data is read. On success, the
		/// display is bound, the dirty flags are cleared so loaded values do not count as edits,
		/// and the display is bound again once keys are re-enabled. A false result ends the loop in
		/// InitializeForm.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			this.executionControl.DisableKeys = true;
			this.executionControl.BindControls = false;
			bool dataLoaded = this.DataInitialize(RowNumber);
			this.executionControl.CurrentDataRow = RowNumber;
			bool eventKey = false;
			this.executionControl.BindControls = true;
			if (dataLoaded && !eventKey)
			{
				this.BindControls();
				this.ResetDirty();
				this.executionControl.DisableKeys = false;
				this.BindControls();
				return true;
			}
			this.ResetDirty();
			this.executionControl.DisableKeys = false;
			return false;
		}
		/// <summary>
		/// Outside create mode, it reads source row RowNumber and returns false if there is no
		/// source or no such row. In create mode it blanks the source record instead and returns
		/// true without reading one. Both paths then look up the linked record, and every exit
		/// re-registers the handlers.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			this.UnregisterUpdateHandlers();
			if (!this.executionControl.IsCreateMode)
			{
				this.tableRodzUb.ResetIdentity();
				this.tableRodzUbLink10.ResetIdentity();
				if (this.DataSourcetableRodzUb == null)
				{
					this.RegisterUpdateHandlers();
					return false;
				}
				if (!this.DataSourcetableRodzUb.HasRow(RowNumber))
				{
					this.RegisterUpdateHandlers();
					return false;
				}
				System.Data.DataRowView row = this.DataSourcetableRodzUb.ReadRow(RowNumber);
				this.tableRodzUb.ReadIdentity(row);
				this.tableRodzUb.ReadRokS(row);
				this.tableRodzUb.ReadSyRoUb(row);
				this.tableRodzUb.ReadNaRoUb(row);
				this.tableRodzUb.ReadSyGrUb(row);
				this.tableRodzUb.ReadOpis1(row);
				this.tableRodzUb.ReadOpis2(row);
				this.tableRodzUb.ReadLog1(row);
				this.tableRodzUb.ReadLog2(row);
				this.tableRodzUb.ReadLog3(row);
				if (this.DataSource10tableRodzUb != null)
				{
					this.DataSource10tableRodzUb.AddQuery("RokSMin", this.tableRodzUbLink10.PrepareRokS((decimal)this.parent.PAR_Rok_S_Nowy.Rok));
					this.DataSource10tableRodzUb.AddQuery("RokSMax", this.tableRodzUbLink10.PrepareRokS((decimal)this.parent.PAR_Rok_S_Nowy.Rok));
					this.DataSource10tableRodzUb.AddQuery("SyRoUbMin", this.tableRodzUbLink10.PrepareSyRoUb(this.tableRodzUb.SyRoUb.SySlownik));
					this.DataSource10tableRodzUb.AddQuery("SyRoUbMax", this.tableRodzUbLink10.PrepareSyRoUb(this.tableRodzUb.SyRoUb.SySlownik));
					this.DataSource10tableRodzUb.ReinitSource();
				}
				if (this.DataSource10tableRodzUb != null)
				{
					if (this.DataSource10tableRodzUb.HasRow(0))
					{
						System.Data.DataRowView row10 = this.DataSource10tableRodzUb.ReadRow(0);
						this.tableRodzUbLink10.ReadIdentity(row10);
						this.tableRodzUbLink10.ReadRokS(row10);
						this.tableRodzUbLink10.ReadSyRoUb(row10);
						this.tableRodzUbLink10.ReadNaRoUb(row10);
						this.tableRodzUbLink10.ReadSyGrUb(row10);
						this.tableRodzUbLink10.ReadOpis1(row10);
						this.tableRodzUbLink10.ReadOpis2(row10);
						this.tableRodzUbLink10.ReadLog1(row10);
						this.tableRodzUbLink10.ReadLog2(row10);
						this.tableRodzUbLink10.ReadLog3(row10);
					}
					else
					{
						this.tableRodzUbLink10.ResetIdentity();
						this.tableRodzUbLink10.RokS.Rok = this.parent.PAR_Rok_S_Nowy.Rok;
						this.tableRodzUbLink10.SyRoUb.SySlownik = this.tableRodzUb.SyRoUb.SySlownik;
						this.tableRodzUbLink10.NaRoUb.nazwa_1 = "";
						this.tableRodzUbLink10.SyGrUb.SySlownik = "";
						this.tableRodzUbLink10.Opis1.S_Opis = "";
						this.tableRodzUbLink10.Opis2.S_Opis = "";
						this.tableRodzUbLink10.Log1 = false;
						this.tableRodzUbLink10.Log2 = false;
						this.tableRodzUbLink10.Log3 = false;
					}
				}
			}
			else
			{
				this.tableRodzUb.ResetIdentity();
				this.tableRodzUbLink10.ResetIdentity();
				// Blank key: the lookup below then searches with an empty SyRoUb.
				this.tableRodzUb.RokS.Rok = 0;
				this.tableRodzUb.SyRoUb.SySlownik = "";
				this.tableRodzUb.NaRoUb.nazwa_1 = "";
				this.tableRodzUb.SyGrUb.SySlownik = "";
				this.tableRodzUb.Opis1.S_Opis = "";
				this.tableRodzUb.Opis2.S_Opis = "";
				this.tableRodzUb.Log1 = false;
				this.tableRodzUb.Log2 = false;
				this.tableRodzUb.Log3 = false;
				if (this.DataSource10tableRodzUb != null)
				{
					this.DataSource10tableRodzUb.AddQuery("RokSMin", this.tableRodzUbLink10.PrepareRokS((decimal)this.parent.PAR_Rok_S_Nowy.Rok));
					this.DataSource10tableRodzUb.AddQuery("RokSMax", this.tableRodzUbLink10.PrepareRokS((decimal)this.parent.PAR_Rok_S_Nowy.Rok));
					this.DataSource10tableRodzUb.AddQuery("SyRoUbMin", this.tableRodzUbLink10.PrepareSyRoUb(this.tableRodzUb.SyRoUb.SySlownik));
					this.DataSource10tableRodzUb.AddQuery("SyRoUbMax", this.tableRodzUbLink10.PrepareSyRoUb(this.tableRodzUb.SyRoUb.SySlownik));
					this.DataSource10tableRodzUb.ReinitSource();
				}
				if (this.DataSource10tableRodzUb != null)
				{
					if (this.DataSource10tableRodzUb.HasRow(0))
					{
						System.Data.DataRowView row10 = this.DataSource10tableRodzUb.ReadRow(0);
						this.tableRodzUbLink10.ReadIdentity(row10);
						this.tableRodzUbLink10.ReadRokS(row10);
						this.tableRodzUbLink10.ReadSyRoUb(row10);
						this.tableRodzUbLink10.ReadNaRoUb(row10);
						this.tableRodzUbLink10.ReadSyGrUb(row10);
						this.tableRodzUbLink10.ReadOpis1(row10);
						this.tableRodzUbLink10.ReadOpis2(row10);
						this.tableRodzUbLink10.ReadLog1(row10);
						this.tableRodzUbLink10.ReadLog2(row10);
						this.tableRodzUbLink10.ReadLog3(row10);
					}
					else
					{
						this.tableRodzUbLink10.ResetIdentity();
						this.tableRodzUbLink10.RokS.Rok = this.parent.PAR_Rok_S_Nowy.Rok;
						this.tableRodzUbLink10.SyRoUb.SySlownik = this.tableRodzUb.SyRoUb.SySlownik;
						this.tableRodzUbLink10.NaRoUb.nazwa_1 = "";
						this.tableRodzUbLink10.SyGrUb.SySlownik = "";
						this.tableRodzUbLink10.Opis1.S_Opis = "";
						this.tableRodzUbLink10.Opis2.S_Opis = "";
						this.tableRodzUbLink10.Log1 = false;
						this.tableRodzUbLink10.Log2 = false;
						this.tableRodzUbLink10.Log3 = false;
					}
				}
			}
			this.RegisterUpdateHandlers();
			return true;
		}
		/// <summary>
		/// Takes one key from the buffer and dispatches it. The main program gets it first; each
		/// branch that handles it sets keyData to null, and anything left over goes to
		/// GlobalEventHandler and is sent back only when sendKeyBack is true. After the finally
		/// block re-enables keys, it calls itself to drain the next buffered key. It stops when
		/// keys are refused or the buffer is empty.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			try
			{
				if (!this.executionControl.CanAcceptKeys(this, this.recordInitControl))
				{
					return false;
				}
				this.executionControl.DisableKeys = true;
				// Peek only tests for a key; PoolKeyBuffer below is what removes it.
				string keyData = KMPRuntime.Lang.Keyboard.PeekKeyBuffer();
				if (string.IsNullOrEmpty(keyData))
				{
					return false;
				}
				keyData = KMPRuntime.Lang.Keyboard.PoolKeyBuffer();
				if (Main_Program.Main_Program.This.ProcessKeys(keyData, this))
				{
					keyData = null;
				}
				if (KMPRuntime.Lang.Keyboard.IsEventKey(keyData, EventDefs.EventClose))
				{
					this.Terminate();
					keyData = null;
				}
				if (KMPRuntime.Lang.Keyboard.IsEventKey(keyData, EventDefs.EventCancel))
				{
					// Cancel and refresh both reopen the sources and reload row 0; if row 0 no
					// longer exists, the task ends.
					this.InitDatabase();
					if (this.RowLoadData(0))
					{
						this.BindControls();
					}
					else
					{
						this.Terminate();
					}
					keyData = null;
				}
				if (KMPRuntime.Lang.Keyboard.IsEventKey(keyData, EventDefs.EventExit))
				{
					this.Terminate();
					keyData = null;
				}
				if (KMPRuntime.Lang.Keyboard.IsEventKey(keyData, EventDefs.EventViewRefresh))
				{
					this.InitDatabase();
					if (this.RowLoadData(0))
					{
						this.BindControls();
					}
					else
					{
						this.Terminate();
					}
					keyData = null;
				}
				if (KMPRuntime.Lang.Keyboard.IsEventKey(keyData, EventDefs.EventPreviousField))
				{
					if (!KMPRuntime.Lang.Keyboard.AcceptsKey(keyData, this.ActiveControl))
					{
						KMPRuntime.Lang.Keyboard.SendShiftTabKey();
					}
					keyData = null;
				}
				if (KMPRuntime.Lang.Keyboard.IsEventKey(keyData, EventDefs.EventNextField))
				{
					// Returns true only when focus actually moved and the key is not to be resent;
					// this skips the recursive drain.
					if (!KMPRuntime.Lang.Keyboard.AcceptsKey(keyData, this.ActiveControl) && this.SelectNextControl(this.ActiveControl, true, true, true, true) && !sendKeyBack)
					{
						return true;
					}
					keyData = null;
				}
				keyData = GlobalEventHandler.HandleGlobalEvents(keyData);
				if (sendKeyBack && keyData != null)
				{
					KMPRuntime.Lang.Keyboard.SendKeys(keyData);
				}
			}
			finally
			{
				executionControl.DisableKeys = false;
			}
			this.ProcessKeys(sendKeyBack);
			return false;
		}
		/// <summary>
		/// Runs only while attached to a parent. Example: with three matching rows, rows 0 to 2 are
		/// processed and written, RowLoadData(3) finds no row and returns false, and Terminate
		/// follows. In every mode the linked record is written; insert, update and delete apply to
		/// the source record according to the mode.
		/// </summary>
		private void InitializeForm()
		{
			if (base.Parent != null)
			{
				FormStack.Stack.Add(this.executionControl);
				this.InitDatabase();
				for (int RowNumber = 0; this.RowLoadData(RowNumber); RowNumber++)
				{
					this.RowInitialize();
					this.RowContent();
					this.RowFinalize();
					if (this.executionControl.IsCreateMode)
					{
						this.tableRodzUb.Insert();
						this.tableRodzUbLink10.Write();
					}
					if (this.executionControl.IsUpdateMode)
					{
						this.tableRodzUb.Update();
						this.tableRodzUbLink10.Write();
					}
					if (this.executionControl.IsSelectMode)
					{
						this.tableRodzUbLink10.Write();
					}
					if (this.executionControl.IsDeleteMode)
					{
						this.tableRodzUb.Delete();
						this.tableRodzUbLink10.Write();
					}
					// Lets pending application events run between rows.
					this.executionControl.ApplicationEvents();
				}
				this.Terminate();
				FormStack.Stack.Remove(this.executionControl);
				this.executionControl.IsActive = false;
			}
		}
		private void RoUb_Load(object sender, EventArgs e)
		{
		}
		/// <summary>
		/// When the tab position reaches the finalize park control, it re-enters with index 0,
		/// which just returns true, and moves focus to the next control. Example: tabIndex 23
		/// matches and wraps; any other index returns true with no action.
		/// </summary>
		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
		{
			if (tabIndex == this.recordFinalizeControl.TabIndex)
			{
				this.PerformGUI(0, true, true);
				this.SelectNextControl(this, true, true, true, true);
			}
			return true;
		}
		/// <summary>
		/// Buffers the pressed key and processes it without resending it, since it came from the
		/// keyboard itself.
		/// </summary>
		private void RoUb_KeyDown(object sender, KeyEventArgs e)
		{
			KMPRuntime.Lang.Keyboard.KeyPut(e.KeyData);
			this.ProcessKeys(false);
		}
		public virtual void BindControls(object sender, EventArgs e)
		{
			this.BindControls();
		}
		/// <summary>
		/// Skipped before Run and while RowLoadData has binding suspended. SetValueIfDifferent
		/// writes the value only when it has changed.
		/// </summary>
		private void BindControls()
		{
			if (this.executionControl == null || !this.executionControl.BindControls)
			{
				return;
			}
			decimal formulaValue;
			formulaValue = (decimal)KMPRuntime.Lang.Runtime.IterCount(this, 0);
			this.EditEmpty_Name.SetValueIfDifferent(formulaValue);
			KMPRuntime.Lang.Runtime.UpdateActiveControl(this);
		}
		/// <summary>
		/// The status message is cleared only when focus has moved to a different control.
		/// </summary>
		private void EditEmpty_Name_Enter(object sender, EventArgs e)
		{
			this.executionControl.CurrentControl = (Control)sender;
			if (this.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EditEmpty_Name_Validated(object sender, EventArgs e)
		{
			this.executionControl.PreviousControl = this.EditEmpty_Name;
			this.executionControl.CurrentControl = this.ActiveControl;
			this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		/// <summary>
		/// Runs the flow only when focus comes from somewhere else; validating the same park
		/// control twice does not run it again.
		/// </summary>
		private void recordInitControl_Validated(object sender, EventArgs e)
		{
			if (this.executionControl.PreviousControl != (Control)sender)
			{
				this.executionControl.PreviousControl = (Control)sender;
				this.executionControl.CurrentControl = this.ActiveControl;
				this.executionControl.ExecuteFlow(this, null, this.executionControl.CurrentControl);
			}
		}
		private void recordFinalizeControl_Enter(object sender, EventArgs e)
		{
		}
		/// <summary>
		/// Disposes the designer container, if one exists, along with the base control.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Builds the read-only, disabled and unfocusable number display, and the two park controls
		/// at -500,-500, outside the visible area. Their TabIndex values of 0 and 23 are the ones
		/// PerformGUI and ProcessKeys rely on.
		/// </summary>
		private void InitializeComponent()
		{
			this.EditEmpty_Name = new KMPRuntime.UI.NumberEditor();
			this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
			this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
			this.SuspendLayout();
			this.EditEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditEmpty_Name.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
			this.EditEmpty_Name.Enabled = false;
			this.EditEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
			this.EditEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditEmpty_Name.Location = new System.Drawing.Point(0, 0);
			int[] maximumBits = new int[4];
			maximumBits[0] = 1410065407;
			maximumBits[1] = 2;
			this.EditEmpty_Name.Maximum = new decimal(maximumBits);
			int[] minimumBits = new int[4];
			this.EditEmpty_Name.Minimum = new decimal(minimumBits);
			this.EditEmpty_Name.Name = "EditEmpty_Name";
			this.EditEmpty_Name.ReadOnly = true;
			this.EditEmpty_Name.Size = new System.Drawing.Size(50, 13);
			this.EditEmpty_Name.TabStop = false;
			this.EditEmpty_Name.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EditEmpty_Name.Enter += new System.EventHandler(this.EditEmpty_Name_Enter);
			this.EditEmpty_Name.Validated += new System.EventHandler(this.EditEmpty_Name_Validated);
			this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
			this.recordFinalizeControl.Name = "recordFinalizeControl";
			this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
			this.recordFinalizeControl.TabIndex = 23;
			this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
			this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
			this.recordInitControl.Name = "recordInitControl";
			this.recordInitControl.Size = new System.Drawing.Size(10, 20);
			this.recordInitControl.TabIndex = 0;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.ClientSize = new System.Drawing.Size(50, 13);
			this.Controls.Add(this.EditEmpty_Name);
			this.Controls.Add(this.recordFinalizeControl);
			this.Controls.Add(this.recordInitControl);
			this.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Location = new System.Drawing.Point(255, 130);
			this.MinimumSize = new System.Drawing.Size(1, 1);
			this.Name = "RoUb";
			this.Text = "RoUb";
			this.Click += new System.EventHandler(this.RoUb_Click);
			base.Load += new System.EventHandler(this.RoUb_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
