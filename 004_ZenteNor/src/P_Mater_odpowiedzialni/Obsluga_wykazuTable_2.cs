/*
 * A scrolling list control shows records from the parent task's main data source in fifteen
 * reusable row controls. For the current record it also loads one matching record from each of two
 * lookup tables, keyed on the parent's year and the record's SyZak and SyStan. InitializeTable
 * rebuilds buffers and sources through InitializeData, registers fields and update handlers, then
 * passes Range, Locate, SetupRowsPosition, DataInitialize and InitializeRow as delegates to a
 * TableHandler. The scroll bar's Value is the selected absolute position and dataScrollPosition is
 * the first visible one; SetupRowsPosition reconciles them and asks the parent to load the
 * selected record. ResetData clears dataFilter and sets dbInit so the next InitializeData rebuilds
 * everything.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.UI;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using RalsaDex;

namespace ZenteNor.P_Mater_odpowiedzialni
{
	public class Obsluga_wykazuTable_2 : UserControl
	{
		#region Internal variables
		/// <summary>
		/// Rebuilt over parentTask on every RegisterFields call; every buffer field and the summary
		/// flag register into it.
		/// </summary>
		public FieldStack reflect;
		/// <summary>
		/// The three record buffers are replaced by new instances whenever InitializeData runs with
		/// dbInit set, so any reference taken before a reset still points to the old instance.
		/// </summary>
		public TableAMSMOd tableAMSMOd = new TableAMSMOd();
		public TableAMStanKosz tableAMStanKoszLink7 = new TableAMStanKosz();
		public TableAMSZakl tableAMSZaklLink15 = new TableAMSZakl();
		/// <summary>
		/// Null until InitializeData creates it and again after ResetData; it maps absolute
		/// positions to data row indexes, and Index returning -1 is treated as "no row here".
		/// </summary>
		private KMPRuntime.Database.DataFilter dataFilter;
		[KMPRuntime.Attribute.ParentProgram(false, false)]
		public Obsluga_wykazu parentTask;
		private System.Windows.Forms.Panel DataPanel;
		private System.Windows.Forms.VScrollBar DataScroll;
		private Obsluga_wykazuTable_2Row[] Rows;
		public Obsluga_wykazuTable_2Row SelectedRow;
		public KMPRuntime.Flow.TableHandler tableHandler;
		/// <summary>
		/// Absolute position shown by Rows[0]; screen row i always displays position i +
		/// dataScrollPosition.
		/// </summary>
		private int dataScrollPosition = 0;
		private DataTak_Nie_P data_v_sa_rekordy = new DataTak_Nie_P();
		public Boolean dbInit = true;
		/// <summary>
		/// Data row whose values are currently in the buffers, so DataInitialize can skip a reload
		/// when asked for the same row again.
		/// </summary>
		private int TableDataRow = KMPRuntime.Flow.TableHandler.TABLE_ROW_NOT_LOADED;
		public KMPRuntime.Database.DataEngine DataSourcetableAMSMOd;
		private KMPRuntime.Database.DataEngine DataSource7tableAMStanKosz;
		private KMPRuntime.Database.DataEngine DataSource15tableAMSZakl;
		private System.Windows.Forms.Label borderLabel31;
		private System.Windows.Forms.Label borderLabel32;
		private System.Windows.Forms.Label borderLabel33;
		private System.Windows.Forms.Label borderLabel34;
		public KMPRuntime.UI.WideLabel LabelZak;
		public KMPRuntime.UI.WideLabel LabelStanow_kosz_;
		public KMPRuntime.UI.WideLabel LabelMat_odp_;
		public KMPRuntime.UI.WideLabel LabelNazwa_1;
		#endregion

		#region Constructor
		/// <summary>
		/// At design time no rows are built, so the designer never touches parentTask or data.
		/// </summary>
		public Obsluga_wykazuTable_2()
		{
			InitializeComponent();

			if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
			{
				Rows = new Obsluga_wykazuTable_2Row[0];
				return;
			}

			// Layout is suspended while the fifteen rows are added so the panel lays out once
			// instead of fifteen times.
			this.SuspendLayout();

			// Rows sit 23 pixels apart, so 15 rows take 345 pixels of the 354-pixel DataPanel;
			// only row 0 starts visible.
			Rows = new Obsluga_wykazuTable_2Row[15];
			for (int i = 0; i < Rows.Length; i++)
			{
				Rows[i] = new Obsluga_wykazuTable_2Row();
				Rows[i].Table = this;
				Rows[i].RowNumber = i;
				Rows[i].Location = new System.Drawing.Point(0, i * 23);
				Rows[i].Visible = (i == 0);
				DataPanel.Controls.Add(Rows[i]);
			}

			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		#region Summary data
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
		public virtual DataTak_Nie_P v_sa_rekordy
		{
			get { return data_v_sa_rekordy; }
		}
		#endregion

		#region User update handlers
		/// <summary>
		/// Both lookups filter on SyZak, so a change to the main record's SyZak reloads both.
		/// </summary>
		private void Update_SyZakTableAMSMOd(object sender, EventArgs e)
		{
			LoadTableRow7tableAMStanKosz();
			LoadTableRow15tableAMSZakl();
		}

		/// <summary>
		/// Only the AMStanKosz lookup filters on SyStan, so the AMSZakl record is left as it is.
		/// </summary>
		private void Update_SyStanTableAMSMOd(object sender, EventArgs e)
		{
			LoadTableRow7tableAMStanKosz();
		}

		/// <summary>
		/// Min and Max parameters get the same value, and the where filter set in InitializeData
		/// compares for equality; for a record with SyZak 3 and SyStan 12 the query becomes Rok =
		/// parent year, SyZak = 3, SyStan = 12.
		/// </summary>
		private void LoadTableRow7tableAMStanKosz()
		{
			if (DataSource7tableAMStanKosz != null)
			{
				DataSource7tableAMStanKosz.AddQuery("RokMin", tableAMStanKoszLink7.PrepareRok(parentTask.parent.v0_Rok.Rok));
				DataSource7tableAMStanKosz.AddQuery("RokMax", tableAMStanKoszLink7.PrepareRok(parentTask.parent.v0_Rok.Rok));
				DataSource7tableAMStanKosz.AddQuery("SyZakMin", tableAMStanKoszLink7.PrepareSyZak(tableAMSMOd.SyZak));
				DataSource7tableAMStanKosz.AddQuery("SyZakMax", tableAMStanKoszLink7.PrepareSyZak(tableAMSMOd.SyZak));
				DataSource7tableAMStanKosz.AddQuery("SyStanMin", tableAMStanKoszLink7.PrepareSyStan(tableAMSMOd.SyStan));
				DataSource7tableAMStanKosz.AddQuery("SyStanMax", tableAMStanKoszLink7.PrepareSyStan(tableAMSMOd.SyStan));
				DataSource7tableAMStanKosz.ReinitSource();
			}

			// Only the first matching row is read; with no match the buffer is zeroed and blanked
			// so the previous record's lookup values do not linger.
			if (DataSource7tableAMStanKosz != null)
			{
				if (DataSource7tableAMStanKosz.HasRow(0))
				{
					System.Data.DataRowView tableRow7tableAMStanKosz = DataSource7tableAMStanKosz.ReadRow(0);
					tableAMStanKoszLink7.ReadIdentity(tableRow7tableAMStanKosz);
					tableAMStanKoszLink7.ReadRok(tableRow7tableAMStanKosz);
					tableAMStanKoszLink7.ReadSyZak(tableRow7tableAMStanKosz);
					tableAMStanKoszLink7.ReadSyStan(tableRow7tableAMStanKosz);
					tableAMStanKoszLink7.ReadNaStan(tableRow7tableAMStanKosz);
					tableAMStanKoszLink7.ReadAdStan(tableRow7tableAMStanKosz);
				}
				else
				{
					tableAMStanKoszLink7.ResetIdentity();
					tableAMStanKoszLink7.Rok = 0;
					tableAMStanKoszLink7.SyZak = 0;
					tableAMStanKoszLink7.SyStan = 0;
					tableAMStanKoszLink7.NaStan = "";
					tableAMStanKoszLink7.AdStan = "";
				}
			}
		}

		/// <summary>
		/// Same pattern as LoadTableRow7tableAMStanKosz, but keyed on year and SyZak only.
		/// </summary>
		private void LoadTableRow15tableAMSZakl()
		{
			if (DataSource15tableAMSZakl != null)
			{
				DataSource15tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink15.PrepareRok(parentTask.parent.v0_Rok.Rok));
				DataSource15tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink15.PrepareRok(parentTask.parent.v0_Rok.Rok));
				DataSource15tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink15.PrepareSyZak(tableAMSMOd.SyZak));
				DataSource15tableAMSZakl.AddQuery("SyZakMax", tableAMSZaklLink15.PrepareSyZak(tableAMSMOd.SyZak));
				DataSource15tableAMSZakl.ReinitSource();
			}

			if (DataSource15tableAMSZakl != null)
			{
				if (DataSource15tableAMSZakl.HasRow(0))
				{
					System.Data.DataRowView tableRow15tableAMSZakl = DataSource15tableAMSZakl.ReadRow(0);
					tableAMSZaklLink15.ReadIdentity(tableRow15tableAMSZakl);
					tableAMSZaklLink15.ReadRok(tableRow15tableAMSZakl);
					tableAMSZaklLink15.ReadSyZak(tableRow15tableAMSZakl);
					tableAMSZaklLink15.ReadNaZak(tableRow15tableAMSZakl);
					tableAMSZaklLink15.ReadAdZakUlica(tableRow15tableAMSZakl);
				}
				else
				{
					tableAMSZaklLink15.ResetIdentity();
					tableAMSZaklLink15.Rok = 0;
					tableAMSZaklLink15.SyZak = 0;
					tableAMSZaklLink15.NaZak = "";
					tableAMSZaklLink15.AdZakUlica = "";
				}
			}
		}
		#endregion

		#region Register handlers
		/// <summary>
		/// C# events add a delegate once per +=, so callers pair this with UnregisterUpdateHandlers
		/// to avoid double reloads.
		/// </summary>
		private void RegisterUpdateHandlers()
		{
			tableAMSMOd.eventUpdate_SyZak += Update_SyZakTableAMSMOd;
			tableAMSMOd.eventUpdate_SyStan += Update_SyStanTableAMSMOd;
		}
		#endregion

		#region Unregister handlers
		public virtual void UnregisterUpdateHandlers()
		{
			tableAMSMOd.eventUpdate_SyZak -= Update_SyZakTableAMSMOd;
			tableAMSMOd.eventUpdate_SyStan -= Update_SyStanTableAMSMOd;
		}
		#endregion

		#region Register fields
		private void RegisterFields()
		{
			if (parentTask == null)
			{
				return;
			}
			reflect = new FieldStack(parentTask, false);
			tableAMSMOd.RegisterRok(reflect);
			tableAMSMOd.RegisterSyZak(reflect);
			tableAMSMOd.RegisterSyStan(reflect);
			tableAMSMOd.RegisterSyMOd(reflect);
			tableAMSMOd.RegisterNaMOd(reflect);
			tableAMSMOd.RegisterOpis(reflect);
			tableAMStanKoszLink7.RegisterRok(reflect);
			tableAMStanKoszLink7.RegisterSyZak(reflect);
			tableAMStanKoszLink7.RegisterSyStan(reflect);
			tableAMStanKoszLink7.RegisterNaStan(reflect);
			tableAMStanKoszLink7.RegisterAdStan(reflect);
			tableAMSZaklLink15.RegisterRok(reflect);
			tableAMSZaklLink15.RegisterSyZak(reflect);
			tableAMSZaklLink15.RegisterNaZak(reflect);
			tableAMSZaklLink15.RegisterAdZakUlica(reflect);
			// The summary flag is registered under this name in the same field stack as the buffer
			// fields.
			data_v_sa_rekordy.Register(reflect, "v-są rekordy");
		}
		#endregion

		#region Data initialize
		/// <summary>
		/// Fills the buffers for data row RowNumber and its two lookups; it returns false when
		/// there is no main source or no such row, and true otherwise.
		/// </summary>
		public virtual Boolean DataInitialize(int RowNumber)
		{
			if (RowNumber == TableDataRow)
			{
				return true;
			}
			// Marked as not loaded during the fill, so a failed load records no row and a later
			// call with the same number tries again.
			TableDataRow = KMPRuntime.Flow.TableHandler.TABLE_ROW_NOT_LOADED;

			// Handlers are off while the buffers are filled so an update event raised by the fill
			// cannot start a second lookup reload; each path below that returns re-registers them.
			UnregisterUpdateHandlers();
			// In create mode row 0 is a blank new record instead of a stored one; every other case
			// reads from the main source.
			if (!(parentTask.executionControl.IsCreateMode && (RowNumber == 0)))
			{
				tableAMSMOd.ResetIdentity();
				tableAMStanKoszLink7.ResetIdentity();
				tableAMSZaklLink15.ResetIdentity();
				// On these failures the buffers have already been reset, so callers see empty
				// identities along with the false result.
				if (DataSourcetableAMSMOd == null)
				{
					RegisterUpdateHandlers();
					return false;
				}
				if (!DataSourcetableAMSMOd.HasRow(RowNumber))
				{
					RegisterUpdateHandlers();
					return false;
				}

				System.Data.DataRowView tableRowtableAMSMOd = DataSourcetableAMSMOd.ReadRow(RowNumber);
				tableAMSMOd.ReadIdentity(tableRowtableAMSMOd);
				tableAMSMOd.ReadRok(tableRowtableAMSMOd);
				tableAMSMOd.ReadSyZak(tableRowtableAMSMOd);
				tableAMSMOd.ReadSyStan(tableRowtableAMSMOd);
				tableAMSMOd.ReadSyMOd(tableRowtableAMSMOd);
				tableAMSMOd.ReadNaMOd(tableRowtableAMSMOd);
				tableAMSMOd.ReadOpis(tableRowtableAMSMOd);

				// The lookup loads repeat LoadTableRow7tableAMStanKosz and
				// LoadTableRow15tableAMSZakl inline, now keyed on the freshly read SyZak and
				// SyStan.
				if (DataSource7tableAMStanKosz != null)
				{
					DataSource7tableAMStanKosz.AddQuery("RokMin", tableAMStanKoszLink7.PrepareRok(parentTask.parent.v0_Rok.Rok));
					DataSource7tableAMStanKosz.AddQuery("RokMax", tableAMStanKoszLink7.PrepareRok(parentTask.parent.v0_Rok.Rok));
					DataSource7tableAMStanKosz.AddQuery("SyZakMin", tableAMStanKoszLink7.PrepareSyZak(tableAMSMOd.SyZak));
					DataSource7tableAMStanKosz.AddQuery("SyZakMax", tableAMStanKoszLink7.PrepareSyZak(tableAMSMOd.SyZak));
					DataSource7tableAMStanKosz.AddQuery("SyStanMin", tableAMStanKoszLink7.PrepareSyStan(tableAMSMOd.SyStan));
					DataSource7tableAMStanKosz.AddQuery("SyStanMax", tableAMStanKoszLink7.PrepareSyStan(tableAMSMOd.SyStan));
					DataSource7tableAMStanKosz.ReinitSource();
				}

				if (DataSource7tableAMStanKosz != null)
				{
					if (DataSource7tableAMStanKosz.HasRow(0))
					{
						System.Data.DataRowView tableRow7tableAMStanKosz = DataSource7tableAMStanKosz.ReadRow(0);
						tableAMStanKoszLink7.ReadIdentity(tableRow7tableAMStanKosz);
						tableAMStanKoszLink7.ReadRok(tableRow7tableAMStanKosz);
						tableAMStanKoszLink7.ReadSyZak(tableRow7tableAMStanKosz);
						tableAMStanKoszLink7.ReadSyStan(tableRow7tableAMStanKosz);
						tableAMStanKoszLink7.ReadNaStan(tableRow7tableAMStanKosz);
						tableAMStanKoszLink7.ReadAdStan(tableRow7tableAMStanKosz);
					}
					else
					{
						tableAMStanKoszLink7.ResetIdentity();
						tableAMStanKoszLink7.Rok = 0;
						tableAMStanKoszLink7.SyZak = 0;
						tableAMStanKoszLink7.SyStan = 0;
						tableAMStanKoszLink7.NaStan = "";
						tableAMStanKoszLink7.AdStan = "";
					}
				}
				if (DataSource15tableAMSZakl != null)
				{
					DataSource15tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink15.PrepareRok(parentTask.parent.v0_Rok.Rok));
					DataSource15tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink15.PrepareRok(parentTask.parent.v0_Rok.Rok));
					DataSource15tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink15.PrepareSyZak(tableAMSMOd.SyZak));
					DataSource15tableAMSZakl.AddQuery("SyZakMax", tableAMSZaklLink15.PrepareSyZak(tableAMSMOd.SyZak));
					DataSource15tableAMSZakl.ReinitSource();
				}

				if (DataSource15tableAMSZakl != null)
				{
					if (DataSource15tableAMSZakl.HasRow(0))
					{
						System.Data.DataRowView tableRow15tableAMSZakl = DataSource15tableAMSZakl.ReadRow(0);
						tableAMSZaklLink15.ReadIdentity(tableRow15tableAMSZakl);
						tableAMSZaklLink15.ReadRok(tableRow15tableAMSZakl);
						tableAMSZaklLink15.ReadSyZak(tableRow15tableAMSZakl);
						tableAMSZaklLink15.ReadNaZak(tableRow15tableAMSZakl);
						tableAMSZaklLink15.ReadAdZakUlica(tableRow15tableAMSZakl);
					}
					else
					{
						tableAMSZaklLink15.ResetIdentity();
						tableAMSZaklLink15.Rok = 0;
						tableAMSZaklLink15.SyZak = 0;
						tableAMSZaklLink15.NaZak = "";
						tableAMSZaklLink15.AdZakUlica = "";
					}
				}
			}
			else
			{
				// For the blank record the keys are zero, so the lookups below query SyZak 0 and
				// SyStan 0 and usually land in the blank branch.
				tableAMSMOd.ResetIdentity();
				tableAMStanKoszLink7.ResetIdentity();
				tableAMSZaklLink15.ResetIdentity();
				tableAMSMOd.Rok = 0;
				tableAMSMOd.SyZak = 0;
				tableAMSMOd.SyStan = 0;
				tableAMSMOd.SyMOd = 0;
				tableAMSMOd.NaMOd = "";
				tableAMSMOd.Opis = "";

				if (DataSource7tableAMStanKosz != null)
				{
					DataSource7tableAMStanKosz.AddQuery("RokMin", tableAMStanKoszLink7.PrepareRok(parentTask.parent.v0_Rok.Rok));
					DataSource7tableAMStanKosz.AddQuery("RokMax", tableAMStanKoszLink7.PrepareRok(parentTask.parent.v0_Rok.Rok));
					DataSource7tableAMStanKosz.AddQuery("SyZakMin", tableAMStanKoszLink7.PrepareSyZak(tableAMSMOd.SyZak));
					DataSource7tableAMStanKosz.AddQuery("SyZakMax", tableAMStanKoszLink7.PrepareSyZak(tableAMSMOd.SyZak));
					DataSource7tableAMStanKosz.AddQuery("SyStanMin", tableAMStanKoszLink7.PrepareSyStan(tableAMSMOd.SyStan));
					DataSource7tableAMStanKosz.AddQuery("SyStanMax", tableAMStanKoszLink7.PrepareSyStan(tableAMSMOd.SyStan));
					DataSource7tableAMStanKosz.ReinitSource();
				}

				if (DataSource7tableAMStanKosz != null)
				{
					if (DataSource7tableAMStanKosz.HasRow(0))
					{
						System.Data.DataRowView tableRow7tableAMStanKosz = DataSource7tableAMStanKosz.ReadRow(0);
						tableAMStanKoszLink7.ReadIdentity(tableRow7tableAMStanKosz);
						tableAMStanKoszLink7.ReadRok(tableRow7tableAMStanKosz);
						tableAMStanKoszLink7.ReadSyZak(tableRow7tableAMStanKosz);
						tableAMStanKoszLink7.ReadSyStan(tableRow7tableAMStanKosz);
						tableAMStanKoszLink7.ReadNaStan(tableRow7tableAMStanKosz);
						tableAMStanKoszLink7.ReadAdStan(tableRow7tableAMStanKosz);
					}
					else
					{
						tableAMStanKoszLink7.ResetIdentity();
						tableAMStanKoszLink7.Rok = 0;
						tableAMStanKoszLink7.SyZak = 0;
						tableAMStanKoszLink7.SyStan = 0;
						tableAMStanKoszLink7.NaStan = "";
						tableAMStanKoszLink7.AdStan = "";
					}
				}
				if (DataSource15tableAMSZakl != null)
				{
					DataSource15tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink15.PrepareRok(parentTask.parent.v0_Rok.Rok));
					DataSource15tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink15.PrepareRok(parentTask.parent.v0_Rok.Rok));
					DataSource15tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink15.PrepareSyZak(tableAMSMOd.SyZak));
					DataSource15tableAMSZakl.AddQuery("SyZakMax", tableAMSZaklLink15.PrepareSyZak(tableAMSMOd.SyZak));
					DataSource15tableAMSZakl.ReinitSource();
				}

				if (DataSource15tableAMSZakl != null)
				{
					if (DataSource15tableAMSZakl.HasRow(0))
					{
						System.Data.DataRowView tableRow15tableAMSZakl = DataSource15tableAMSZakl.ReadRow(0);
						tableAMSZaklLink15.ReadIdentity(tableRow15tableAMSZakl);
						tableAMSZaklLink15.ReadRok(tableRow15tableAMSZakl);
						tableAMSZaklLink15.ReadSyZak(tableRow15tableAMSZakl);
						tableAMSZaklLink15.ReadNaZak(tableRow15tableAMSZakl);
						tableAMSZaklLink15.ReadAdZakUlica(tableRow15tableAMSZakl);
					}
					else
					{
						tableAMSZaklLink15.ResetIdentity();
						tableAMSZaklLink15.Rok = 0;
						tableAMSZaklLink15.SyZak = 0;
						tableAMSZaklLink15.NaZak = "";
						tableAMSZaklLink15.AdZakUlica = "";
					}
				}
			}

			// Recorded only after a complete fill, which is what lets the early return at the top
			// skip repeat loads.
			TableDataRow = RowNumber;
			RegisterUpdateHandlers();
			return true;
		}
		#endregion

		#region Initialize data
		/// <summary>
		/// Does nothing without parentTask; otherwise it rebuilds sources only when dbInit is set,
		/// and it creates dataFilter once per reset.
		/// </summary>
		private void InitializeData()
		{
			if (parentTask == null)
			{
				return;
			}
			// A reset (dbInit) rebuilds the record buffers, takes the main data source from the
			// parent and builds the two lookup sources (cost centre and plant of the person).
			if (dbInit)
			{
				// Clearing the loaded row forces DataInitialize to reload after the buffers are
				// replaced.
				TableDataRow = KMPRuntime.Flow.TableHandler.TABLE_ROW_NOT_LOADED;
				tableAMSMOd = new TableAMSMOd();
				tableAMStanKoszLink7 = new TableAMStanKosz();
				tableAMSZaklLink15 = new TableAMSZakl();
				DataSourcetableAMSMOd = null;
				DataSource7tableAMStanKosz = null;
				DataSource15tableAMSZakl = null;

				// The main source is shared with the parent rather than built here, so the
				// parent's source decides which records the list shows.
				DataSourcetableAMSMOd = parentTask.DataSourcetableAMSMOd;
				tableAMStanKoszLink7.SetFields("Rok,SyZak,SyStan,NaStan,AdStan");
				tableAMStanKoszLink7.CreateTable();
				tableAMStanKoszLink7.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin) AND (SyStan = @SyStanMin)");
				tableAMStanKoszLink7.SetOrder(tableAMStanKoszLink7.GetKey(1, true));
				DataSource7tableAMStanKosz = tableAMStanKoszLink7.GetSource();
				tableAMSZaklLink15.SetFields("Rok,SyZak,NaZak,AdZakUlica");
				tableAMSZaklLink15.CreateTable();
				tableAMSZaklLink15.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin)");
				tableAMSZaklLink15.SetOrder(tableAMSZaklLink15.GetKey(1, true));
				DataSource15tableAMSZakl = tableAMSZaklLink15.GetSource();

				dbInit = false;
			}
			// The filter is sized from the main source's row count at creation and is kept until
			// ResetData; here parentTask.DataSourcetableAMSMOd must be non-null.
			if (dataFilter == null)
			{
				dataFilter = new DataFilter(DataSourcetableAMSMOd.RowCount());
			}
		}
		#endregion

		#region Fetch data
		/// <summary>
		/// True only when the rows could be positioned and the filter holds at least one entry.
		/// </summary>
		public virtual Boolean FetchData()
		{
			if (!SetupRowsPosition())
			{
				return false;
			}
			return dataFilter.IndexSize() > 0;
		}
		#endregion

		#region Range variables
		/// <summary>
		/// No range restriction applies, so every record passes.
		/// </summary>
		private Boolean Range()
		{
			return true;
		}
		#endregion

		#region Locate variables
		/// <summary>
		/// A record fails while one of its key fields compares below the parent's search value;
		/// SyZak, SyStan and SyMOd are checked under v0_Klucz == 1, NaMOd under v0_Klucz == 2, and
		/// any check whose value comes back null is skipped.
		/// </summary>
		private Boolean Locate()
		{
			object valSyZak = Language.CondValue(parentTask.parent.v0_Klucz == 1, parentTask.parent.v0_SyZak.SY_zakladu_Z);
			if (valSyZak != null)
			{
				if (Language.ObjLess(tableAMSMOd.SyZak, valSyZak))
				{
					return false;
				}
			}
			object valSyStan = Language.CondValue(parentTask.parent.v0_Klucz == 1, parentTask.parent.v0_SyStan.Konto_anal_);
			if (valSyStan != null)
			{
				if (Language.ObjLess(tableAMSMOd.SyStan, valSyStan))
				{
					return false;
				}
			}
			object valSyMOd = Language.CondValue(parentTask.parent.v0_Klucz == 1, parentTask.parent.v0_SyMod.Konto_anal_);
			if (valSyMOd != null)
			{
				if (Language.ObjLess(tableAMSMOd.SyMOd, valSyMOd))
				{
					return false;
				}
			}
			object valNaMOd = Language.CondValue(parentTask.parent.v0_Klucz == 2, parentTask.parent.v0_NaMod.nazwa_1);
			if (valNaMOd != null)
			{
				if (Language.ObjLess(tableAMSMOd.NaMOd, valNaMOd))
				{
					return false;
				}
			}
			return true;
		}
		#endregion

		#region Mouse wheel handler
		private void Obsluga_wykazuTable_2_Wheel(object sender, MouseEventArgs e)
		{
			// Does nothing without execution control, while keys are disabled, or while a previous
			// wheel step is still being handled.
			if ((parentTask.executionControl == null) || parentTask.executionControl.TableWheelLock || parentTask.executionControl.DisableKeys)
			{
				return;
			}

			// The lock is held around ChangeRow so a wheel event arriving during the record load
			// is ignored instead of nesting.
			parentTask.executionControl.TableWheelLock = true;
			// A negative Delta moves one row down and a positive Delta one row up.
			ChangeRow((e.Delta < 0) ? (1) : (-1));
			parentTask.executionControl.TableWheelLock = false;
		}
		#endregion

		#region Initialize table
		/// <summary>
		/// Order matters: InitializeData may replace the buffers, so fields and handlers are
		/// registered afterwards on the current instances, and the unregister first keeps a repeat
		/// call from subscribing twice.
		/// </summary>
		public virtual Boolean InitializeTable(Boolean findRow)
		{
			InitializeData();
			RegisterFields();
			UnregisterUpdateHandlers();
			RegisterUpdateHandlers();
			RegisterSearchableControls();

			// Without a filter (for example no parentTask) no handler is built and the call
			// reports success.
			Boolean resultCode = true;
			if (dataFilter != null)
			{
				tableHandler = new KMPRuntime.Flow.TableHandler(parentTask.executionControl, DataScroll, dataFilter, DataSourcetableAMSMOd,
					(KMPRuntime.Flow.TableHandler.BoolDelegate)Range,
					(KMPRuntime.Flow.TableHandler.BoolDelegate)Locate,
					(KMPRuntime.Flow.TableHandler.BoolDelegate)SetupRowsPosition,
					(KMPRuntime.Flow.TableHandler.BoolDelegateInt)DataInitialize,
					(KMPRuntime.Flow.TableHandler.DelegateIntInt)InitializeRow,
					Rows.Length, dataScrollPosition);
				
				resultCode = tableHandler.InitializeView(findRow);
				// The handler may have moved the window to show the found row, so its first
				// visible position is kept.
				dataScrollPosition = tableHandler.dataScrollPosition;
			}
			return resultCode;
		}
		#endregion

		#region Terminate table
		public virtual void TerminateTable()
		{
			UnregisterUpdateHandlers();
		}
		#endregion

		#region Initialize row
		/// <summary>
		/// row is the screen index 0 to 14 and data the data row index, with -1 for an empty line.
		/// </summary>
		public virtual void InitializeRow(int row, int data)
		{
			Rows[row].InitializeData(data);
		}
		#endregion

		#region Data scroll
		private void DataScroll_Scroll(object sender, ScrollEventArgs e)
		{
			InitializeData();
			// A failed record load ends the parent task.
			if (!SetupRowsPosition())
			{
				if (parentTask != null)
				{
					parentTask.Terminate();
				}
			}
		}
		#endregion

		#region Initialize task record
		/// <summary>
		/// Moves the selection to screen row row; with dataScrollPosition 10 and row 3 the scroll
		/// value becomes 13, provided 13 is within the filter and not already selected.
		/// </summary>
		public virtual void TaskRecordInitialize(int row)
		{
			if ((row + dataScrollPosition < dataFilter.IndexSize()) && (row + dataScrollPosition != DataScroll.Value))
			{
				DataScroll.Value = row + dataScrollPosition;
				if (!SetupRowsPosition())
				{
					if (parentTask != null)
					{
						parentTask.Terminate();
					}
				}
			}
		}
		#endregion

		#region Setup rows position
		/// <summary>
		/// Slides the visible window so the selected position stays on screen, marks the selected
		/// row, loads its record into the parent, then repaints rows; without a filter it does
		/// nothing and reports success.
		/// </summary>
		private Boolean SetupRowsPosition()
		{
			if (dataFilter == null)
			{
				return true;
			}

			Boolean resultCode = true;
			int TableScrollOld = dataScrollPosition;
			// Selection above the window: it becomes the first visible row, e.g. window at 6 and
			// Value 4 gives window 4 with Rows[0] selected.
			if (DataScroll.Value < dataScrollPosition)
			{
				dataScrollPosition = DataScroll.Value;
			}

			// Selection below the window: it becomes the last visible row, e.g. window 0 and Value
			// 20 gives 20 - 15 + 1 = 6, showing positions 6 to 20 with Rows[14] selected.
			if (DataScroll.Value >= dataScrollPosition + Rows.Length)
			{
				dataScrollPosition = DataScroll.Value - Rows.Length;
				dataScrollPosition += 1;
			}

			for (int i = 0; i < Rows.Length; i++)
			{
				if (i + dataScrollPosition == DataScroll.Value)
				{
					Rows[i].SelectRow(true);
					SelectedRow = Rows[i];
				}
				else
				{
					Rows[i].SelectRow(false);
				}
			}

			// The record is reloaded only when the task is active and the selected data row
			// differs from the one the parent already holds; a pending row search is cancelled
			// first.
			if ((parentTask != null) && parentTask.executionControl.IsActive && DataScroll.Value >= 0 && (parentTask.executionControl.CurrentDataRow != dataFilter.Index(DataScroll.Value)))
			{
				if (tableHandler != null)
				{
					tableHandler.CancelRowFind();
				}
				resultCode = parentTask.RowLoadData(dataFilter.Index(DataScroll.Value));
			}

			// If the window did not move, only the selected row is refreshed and rows with no data
			// are blanked; a moved window repaints all fifteen rows.
			if (TableScrollOld == dataScrollPosition)
			{
				Rows[DataScroll.Value - dataScrollPosition].InitializeData(dataFilter.Index(DataScroll.Value));
				for (int i = 0; i < Rows.Length; i++)
				{
					if (dataFilter.Index(i + dataScrollPosition) == -1)
					{
						Rows[i].InitializeData(-1);
					}
				}
			}
			else
			{
				for (int i = 0; i < Rows.Length; i++)
				{
					Rows[i].InitializeData(dataFilter.Index(i + dataScrollPosition));
				}
			}
			return resultCode;
		}
		#endregion

		#region Change row
		/// <summary>
		/// The target position comes from Common.TableRowChange given the current value, delta and
		/// scroll maximum; if it equals the current value nothing is reloaded.
		/// </summary>
		private void ChangeRow(int delta)
		{
			if (Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum) != DataScroll.Value)
			{
				DataScroll.Value = Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum);
				if (!SetupRowsPosition())
				{
					if (parentTask != null)
					{
						parentTask.Terminate();
					}
				}
			}
		}
		#endregion

		#region Next row
		public virtual void NextRow()
		{
			ChangeRow(1);
		}
		#endregion

		#region Previous row
		public virtual void PreviousRow()
		{
			ChangeRow(-1);
		}
		#endregion

		#region Next screen
		/// <summary>
		/// Moves by a full screen of fifteen rows.
		/// </summary>
		public virtual void NextScreen()
		{
			ChangeRow(Rows.Length);
		}
		#endregion

		#region Previous screen
		public virtual void PreviousScreen()
		{
			ChangeRow(-Rows.Length);
		}
		#endregion

		#region Last row
		public virtual void LastRow()
		{
			// The delta lands on the maximum, e.g. Value 3 and Maximum 40 give +37.
			ChangeRow(DataScroll.Maximum - DataScroll.Value);
		}
		#endregion

		#region First row
		public virtual void FirstRow()
		{
			// The delta lands on position 0, e.g. Value 12 gives -12.
			ChangeRow(-DataScroll.Value);
		}
		#endregion

		#region Load summary data
		public virtual void LoadData()
		{
			// Copies the parent's summary flag into this control's copy.
			v_sa_rekordy.field_Tak_Nie_P = parentTask.v_sa_rekordy.Tak_Nie_P;
		}
		#endregion

		#region Reset data
		/// <summary>
		/// Only marks state; the rebuild happens on the next InitializeData.
		/// </summary>
		public virtual void ResetData()
		{
			LoadData();
			dataFilter = null;
			dbInit = true;
		}
		#endregion

		#region View refresh
		public virtual Boolean ViewRefresh()
		{
			ResetData();
			InitializeTable(false);
			// SetupRowsPosition loads a record only when CurrentDataRow differs from the selected
			// data row, so -1 forces the selected record to be reloaded after the rebuild.
			parentTask.executionControl.CurrentDataRow = -1;
			SetupRowsPosition();
			return dataFilter.IndexSize() > 0;
		}
		#endregion

		#region Register searchable controls
		private void RegisterSearchableControls()
		{
			if (parentTask == null)
			{
				return;
			}

			// The list is cleared first so repeated InitializeTable calls do not stack getters;
			// each getter reads this.tableAMSMOd when called, so it follows buffer replacement.
			parentTask.executionControl.ClearSearchableValues();
			parentTask.executionControl.AddSearchableValue(delegate() { return tableAMSMOd.SyZak_String; });
			parentTask.executionControl.AddSearchableValue(delegate() { return tableAMSMOd.SyStan_String; });
			parentTask.executionControl.AddSearchableValue(delegate() { return tableAMSMOd.SyMOd_String; });
			parentTask.executionControl.AddSearchableValue(delegate() { return tableAMSMOd.NaMOd; });
		}
		#endregion

		#region Initialize
		/// <summary>
		/// Header captions sit at x 4, 48, 112 and 178 with separator lines at 0, 44, 109 and 174;
		/// the data panel starts below them at y 20 and the scroll bar is docked right inside it.
		/// </summary>
		private void InitializeComponent()
		{
			LabelNazwa_1 = new KMPRuntime.UI.WideLabel();
			LabelMat_odp_ = new KMPRuntime.UI.WideLabel();
			LabelStanow_kosz_ = new KMPRuntime.UI.WideLabel();
			LabelZak = new KMPRuntime.UI.WideLabel();
			DataPanel = new System.Windows.Forms.Panel();
			DataScroll = new System.Windows.Forms.VScrollBar();
			this.SuspendLayout();
			borderLabel31 = new System.Windows.Forms.Label();
			borderLabel31.Name = "borderLabel31";
			borderLabel31.AutoSize = false;
			borderLabel31.Text = "";
			borderLabel31.Location = new System.Drawing.Point(0, 0);
			borderLabel31.Size = new System.Drawing.Size(2, 20);
			borderLabel31.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel31);
			borderLabel32 = new System.Windows.Forms.Label();
			borderLabel32.Name = "borderLabel32";
			borderLabel32.AutoSize = false;
			borderLabel32.Text = "";
			borderLabel32.Location = new System.Drawing.Point(44, 0);
			borderLabel32.Size = new System.Drawing.Size(2, 20);
			borderLabel32.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel32);
			borderLabel33 = new System.Windows.Forms.Label();
			borderLabel33.Name = "borderLabel33";
			borderLabel33.AutoSize = false;
			borderLabel33.Text = "";
			borderLabel33.Location = new System.Drawing.Point(109, 0);
			borderLabel33.Size = new System.Drawing.Size(2, 20);
			borderLabel33.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel33);
			borderLabel34 = new System.Windows.Forms.Label();
			borderLabel34.Name = "borderLabel34";
			borderLabel34.AutoSize = false;
			borderLabel34.Text = "";
			borderLabel34.Location = new System.Drawing.Point(174, 0);
			borderLabel34.Size = new System.Drawing.Size(2, 20);
			borderLabel34.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel34);
			LabelNazwa_1.AllowBreak = true;
			LabelNazwa_1.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelNazwa_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			LabelNazwa_1.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelNazwa_1.Location = new System.Drawing.Point(178, 3);
			LabelNazwa_1.Name = "LabelNazwa_1";
			LabelNazwa_1.Size = new System.Drawing.Size(42, 13);
			LabelNazwa_1.TabIndex = 0;
			LabelNazwa_1.TabStop = false;
			LabelNazwa_1.Text = "Nazwa";
			LabelMat_odp_.AllowBreak = true;
			LabelMat_odp_.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelMat_odp_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			LabelMat_odp_.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelMat_odp_.Location = new System.Drawing.Point(112, 3);
			LabelMat_odp_.Name = "LabelMat_odp_";
			LabelMat_odp_.Size = new System.Drawing.Size(55, 13);
			LabelMat_odp_.TabIndex = 0;
			LabelMat_odp_.TabStop = false;
			LabelMat_odp_.Text = "Mat.odp.";
			LabelStanow_kosz_.AllowBreak = true;
			LabelStanow_kosz_.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelStanow_kosz_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			LabelStanow_kosz_.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelStanow_kosz_.Location = new System.Drawing.Point(48, 3);
			LabelStanow_kosz_.Name = "LabelStanow_kosz_";
			LabelStanow_kosz_.Size = new System.Drawing.Size(60, 13);
			LabelStanow_kosz_.TabIndex = 0;
			LabelStanow_kosz_.TabStop = false;
			LabelStanow_kosz_.Text = "Stanow.kosz.";
			LabelZak.AllowBreak = true;
			LabelZak.BackColor = System.Drawing.SystemColors.ButtonFace;
			LabelZak.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			LabelZak.ForeColor = System.Drawing.SystemColors.WindowText;
			LabelZak.Location = new System.Drawing.Point(4, 3);
			LabelZak.Name = "LabelZak";
			LabelZak.Size = new System.Drawing.Size(36, 13);
			LabelZak.TabIndex = 0;
			LabelZak.TabStop = false;
			LabelZak.Text = "Zak";
			DataPanel.Name = "DataPanel";
			DataPanel.Location = new System.Drawing.Point(0, 20);
			DataPanel.Size = new System.Drawing.Size(414, 354);
			DataScroll.Name = "DataScroll";
			DataScroll.Minimum = 0;
			DataScroll.Maximum = 1;
			DataScroll.Size = new System.Drawing.Size(20, 50);
			DataScroll.LargeChange = 1;
			DataScroll.Dock = System.Windows.Forms.DockStyle.Right;
			this.Controls.Add(LabelZak);
			this.Controls.Add(LabelStanow_kosz_);
			this.Controls.Add(LabelMat_odp_);
			this.Controls.Add(LabelNazwa_1);
			this.Controls.Add(DataPanel);
			DataPanel.Controls.Add(DataScroll);
			this.Location = new System.Drawing.Point(15, 13);
			this.Size = new System.Drawing.Size(418, 377);
			DataScroll.Scroll += new System.Windows.Forms.ScrollEventHandler(this.DataScroll_Scroll);
			this.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.Obsluga_wykazuTable_2_Wheel);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
