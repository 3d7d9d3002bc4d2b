/*
 * A Windows Forms control that lists records from the RozKoszDodZd data source in two stacked row
 * controls with a vertical scroll bar. For each record it looks up two AMKonwersja rows that match
 * the parent's year and one of the record's two account fields. InitializeTable builds the data
 * sources through InitializeData, registers fields and update handlers, and passes the scroll and
 * row callbacks to a TableHandler. The wheel, the scroll bar and the navigation methods all move
 * DataScroll.Value, and SetupRowsPosition then works out the visible window, marks the selected
 * slot, asks the parent task to load that record and refreshes the slots. DataInitialize reads one
 * record and repeats both lookups, setting vJest1 and vJest2 to whether each lookup found a row.
 */
using System;

using System.ComponentModel;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using System.Data;

using KMPRuntime.Database;
using KMPRuntime.UI;
using KMPRuntime.Flow;


namespace ZenteNor.Konwersja
{
	/// <summary>
	/// Its state is shared with parentTask: the year filter comes from parentTask.parent.vRok, and
	/// record loading goes through parentTask.RowLoadData and executionControl.
	/// </summary>
	public class RozKDodTable : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Built again on every RegisterFields call and bound to parentTask. Each field wrapper
		/// registers itself into it under a name.
		/// </summary>
		public FieldStack reflect;
		/// <summary>
		/// Maps scroll positions to data row indexes. It is created lazily in InitializeData from
		/// the source's row count, and ResetData sets it back to null to force a rebuild. While it
		/// is null, SetupRowsPosition does nothing and returns true.
		/// </summary>
		private DataFilter dataFilter;
		[ParentProgram(false, false)]
		public RozKDod parentTask;
		private System.Windows.Forms.Panel DataPanel;
		private System.Windows.Forms.VScrollBar DataScroll;
		/// <summary>
		/// The visible row slots: two at run time, none in the designer.
		/// </summary>
		private RozKDodTableRow[] Rows;
		public RozKDodTableRow SelectedRow;
		public TableHandler tableHandler;
		/// <summary>
		/// Data position shown in Rows[0]. SetupRowsPosition keeps DataScroll.Value -
		/// dataScrollPosition within 0..Rows.Length-1.
		/// </summary>
		private int dataScrollPosition;
		public DataEngine DataSourcetableRozKoszDodZd;
		/// <summary>
		/// Lookup source matched on KontoMPKSKUP. The one below is matched on KontoMPKNSKUP. Both
		/// stay null until InitializeData runs with a parent task.
		/// </summary>
		private DataEngine DataSource7tableAMKonwersja;
		private DataEngine DataSource13tableAMKonwersja;
		private System.Windows.Forms.Label borderLabel7;
		private System.Windows.Forms.Label borderLabel8;
		private System.Windows.Forms.Label borderLabel9;

		public RalsaDex.TableRozKoszDodZd tableRozKoszDodZd = new RalsaDex.TableRozKoszDodZd();
		public RalsaDex.TableAMKonwersja tableAMKonwersjaLink7 = new RalsaDex.TableAMKonwersja();
		public RalsaDex.TableAMKonwersja tableAMKonwersjaLink13 = new RalsaDex.TableAMKonwersja();
		/// <summary>
		/// Set true when the KontoMPKSKUP lookup finds a row and false when it does not.
		/// data_vJest2 does the same for KontoMPKNSKUP.
		/// </summary>
		private RalsaDex.DataTak_Nie_P data_vJest1 = new RalsaDex.DataTak_Nie_P();
		private RalsaDex.DataTak_Nie_P data_vJest2 = new RalsaDex.DataTak_Nie_P();
		public WideLabel LabelRok;
		public WideLabel LabelKontoMPKSKUP;
		public WideLabel LabelKontoMPKNSKUP;

		public RozKDodTable()
		{
			InitializeComponent();
			// In the designer there is no task or data, so the control gets an empty slot array
			// and stops here.
			if (System.ComponentModel.LicenseManager.UsageMode == System.ComponentModel.LicenseUsageMode.Designtime) {
				this.Rows = new RozKDodTableRow[0];
				return;
			}			
			this.SuspendLayout();
			// Two slots placed 20 pixels apart. Only the first starts visible, and each slot knows
			// its table and its slot number.
			this.Rows = new RozKDodTableRow[2];
			for (int i = 0; i < this.Rows.Length; i++)
			{
				this.Rows[i] = new RozKDodTableRow();
				this.Rows[i].Table = this;
				this.Rows[i].RowNumber = i;
				this.Rows[i].Location = new System.Drawing.Point(0, (i * 20));
				this.Rows[i].Visible = (i == 0);
				this.DataPanel.Controls.Add(this.Rows[i]);
			}
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P vJest1
		{
			get
			{
				return this.data_vJest1;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P vJest2
		{
			get
			{
				return this.data_vJest2;
			}
		}

		#region Update_ tables handlers
		/// <summary>
		/// Runs when tableRozKoszDodZd raises its KontoMPKSKUP update event. It re-runs only the
		/// lookup keyed on that account.
		/// </summary>
		private void Update_KontoMPKSKUPTableRozKoszDodZd(object sender, EventArgs e) {
			LoadTableRow7tableAMKonwersja();
			// Load table "tableAMKonwersja"
		}

		private void Update_KontoMPKNSKUPTableRozKoszDodZd(object sender, EventArgs e) {
			LoadTableRow13tableAMKonwersja();
			// Load table "tableAMKonwersja"
		}
		#endregion
				#region Load methods
		private void LoadTableRow7tableAMKonwersja() {
			// Load with possible filter: (Rok = RokMin) AND (KontoOld = KontoOldMin)
			if (this.DataSource7tableAMKonwersja != null) {
				this.DataSource7tableAMKonwersja.AddQuery("RokMin", this.tableAMKonwersjaLink7.PrepareRok((decimal)this.parentTask.parent.vRok));
				this.DataSource7tableAMKonwersja.AddQuery("RokMax", this.tableAMKonwersjaLink7.PrepareRok((decimal)this.parentTask.parent.vRok));
				this.DataSource7tableAMKonwersja.AddQuery("KontoOldMin", this.tableAMKonwersjaLink7.PrepareKontoOld(this.tableRozKoszDodZd.KontoMPKSKUP));
				this.DataSource7tableAMKonwersja.AddQuery("KontoOldMax", this.tableAMKonwersjaLink7.PrepareKontoOld(this.tableRozKoszDodZd.KontoMPKSKUP));
				this.DataSource7tableAMKonwersja.ReinitSource();
			}
			// Create query and read single table row
			if (this.DataSource7tableAMKonwersja != null) {
				if (this.DataSource7tableAMKonwersja.HasRow(0)) {
					System.Data.DataRowView rowView = this.DataSource7tableAMKonwersja.ReadRow(0);
					this.tableAMKonwersjaLink7.ReadIdentity(rowView);
					this.tableAMKonwersjaLink7.ReadRok(rowView);
					this.tableAMKonwersjaLink7.ReadKontoOld(rowView);
					this.tableAMKonwersjaLink7.ReadKonto(rowView);
					this.vJest1.Tak_Nie_P = true;
				} else {
					this.tableAMKonwersjaLink7.ResetIdentity();
					this.tableAMKonwersjaLink7.Rok = 0;
					this.tableAMKonwersjaLink7.KontoOld = "";
					this.tableAMKonwersjaLink7.Konto = "";
					this.vJest1.Tak_Nie_P = false;
				}
			}
		}

		/// <summary>
		/// Same as the KontoMPKSKUP lookup, but it uses the KontoMPKNSKUP account, the link13 table
		/// and the vJest2 flag.
		/// </summary>
		private void LoadTableRow13tableAMKonwersja() {
			// Load with possible filter: (Rok = RokMin) AND (KontoOld = KontoOldMin)
			if (this.DataSource13tableAMKonwersja != null) {
				this.DataSource13tableAMKonwersja.AddQuery("RokMin", this.tableAMKonwersjaLink13.PrepareRok((decimal)this.parentTask.parent.vRok));
				this.DataSource13tableAMKonwersja.AddQuery("RokMax", this.tableAMKonwersjaLink13.PrepareRok((decimal)this.parentTask.parent.vRok));
				this.DataSource13tableAMKonwersja.AddQuery("KontoOldMin", this.tableAMKonwersjaLink13.PrepareKontoOld(this.tableRozKoszDodZd.KontoMPKNSKUP));
				this.DataSource13tableAMKonwersja.AddQuery("KontoOldMax", this.tableAMKonwersjaLink13.PrepareKontoOld(this.tableRozKoszDodZd.KontoMPKNSKUP));
				this.DataSource13tableAMKonwersja.ReinitSource();
			}
			// Create query and read single table row
			if (this.DataSource13tableAMKonwersja != null) {
				if (this.DataSource13tableAMKonwersja.HasRow(0)) {
					System.Data.DataRowView rowView = this.DataSource13tableAMKonwersja.ReadRow(0);
					this.tableAMKonwersjaLink13.ReadIdentity(rowView);
					this.tableAMKonwersjaLink13.ReadRok(rowView);
					this.tableAMKonwersjaLink13.ReadKontoOld(rowView);
					this.tableAMKonwersjaLink13.ReadKonto(rowView);
					this.vJest2.Tak_Nie_P = true;
				} else {
					this.tableAMKonwersjaLink13.ResetIdentity();
					this.tableAMKonwersjaLink13.Rok = 0;
					this.tableAMKonwersjaLink13.KontoOld = "";
					this.tableAMKonwersjaLink13.Konto = "";
					this.vJest2.Tak_Nie_P = false;
				}
			}
		}

		#endregion
				#region Update handlers registration
		/// <summary>
		/// Subscribing twice would run each lookup twice per change, so callers pair this with
		/// UnregisterUpdateHandlers.
		/// </summary>
		private void RegisterUpdateHandlers()
		{
			this.tableRozKoszDodZd.eventUpdate_KontoMPKSKUP += new System.EventHandler(this.Update_KontoMPKSKUPTableRozKoszDodZd);
			this.tableRozKoszDodZd.eventUpdate_KontoMPKNSKUP += new System.EventHandler(this.Update_KontoMPKNSKUPTableRozKoszDodZd);
		}

		/// <summary>
		/// Removing a delegate that was never added does nothing, so this is safe to call before
		/// any registration.
		/// </summary>
		public virtual void UnregisterUpdateHandlers()
		{
			this.tableRozKoszDodZd.eventUpdate_KontoMPKSKUP -= new System.EventHandler(this.Update_KontoMPKSKUPTableRozKoszDodZd);
			this.tableRozKoszDodZd.eventUpdate_KontoMPKNSKUP -= new System.EventHandler(this.Update_KontoMPKNSKUPTableRozKoszDodZd);
		}
		#endregion

		/// <summary>
		/// Without a parent task there is nothing to bind the FieldStack to. It must run after
		/// InitializeData, because that method may replace the table objects registered here.
		/// </summary>
		private void RegisterFields() {
			// Register automatic properties through reflection
			if (this.parentTask == null) {
				return;
			}
			this.reflect = new FieldStack(parentTask, false);
			this.data_vJest1.Register(this.reflect, "vJest1");
			this.data_vJest2.Register(this.reflect, "vJest2");
			this.tableRozKoszDodZd.RegisterRok(this.reflect);
			this.tableRozKoszDodZd.RegisterKontoMPKSKUP(this.reflect);
			this.tableRozKoszDodZd.RegisterKontoMPKNSKUP(this.reflect);
			this.tableAMKonwersjaLink7.RegisterRok(this.reflect);
			this.tableAMKonwersjaLink7.RegisterKontoOld(this.reflect);
			this.tableAMKonwersjaLink7.RegisterKonto(this.reflect);
			this.tableAMKonwersjaLink13.RegisterRok(this.reflect);
			this.tableAMKonwersjaLink13.RegisterKontoOld(this.reflect);
			this.tableAMKonwersjaLink13.RegisterKonto(this.reflect);
		}


		public bool dbInit = true;
		/// <summary>
		/// Data row currently read into the table objects, or the not-loaded sentinel. It lets
		/// DataInitialize skip rereading the same row.
		/// </summary>
		private int TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
		/// <summary>
		/// Returns false when no source exists or the source has no row at RowNumber. In that case
		/// TableDataRow stays not loaded, so the next call tries again.
		/// </summary>
		public virtual bool DataInitialize(int RowNumber)
		{
			// Check if data is already loaded and table "tableRozKoszDodZd" need not be reloaded
			if (RowNumber == this.TableDataRow) {
				return true;
			}
			this.TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;

			// Handlers are detached so that any update events raised while fields are assigned do
			// not start lookups partway through. Every exit path below attaches them again.
			this.UnregisterUpdateHandlers();

			// Read values from currently active record in the memorized query
			if (!this.parentTask.executionControl.IsCreateMode) {
				this.tableRozKoszDodZd.ResetIdentity();
				this.tableAMKonwersjaLink7.ResetIdentity();
				this.tableAMKonwersjaLink13.ResetIdentity();
				if (this.DataSourcetableRozKoszDodZd == null) {
					this.RegisterUpdateHandlers();
					return false;
				}
				if (!this.DataSourcetableRozKoszDodZd.HasRow(RowNumber)) {
					this.RegisterUpdateHandlers();
					return false;
				}
				System.Data.DataRowView rowView = this.DataSourcetableRozKoszDodZd.ReadRow(RowNumber);
				this.tableRozKoszDodZd.ReadIdentity(rowView);
				this.tableRozKoszDodZd.ReadRok(rowView);
				this.tableRozKoszDodZd.ReadKontoMPKSKUP(rowView);
				this.tableRozKoszDodZd.ReadKontoMPKNSKUP(rowView);
				// Read single related table row by set expression
				if (this.DataSource7tableAMKonwersja != null) {
					this.DataSource7tableAMKonwersja.AddQuery("RokMin", this.tableAMKonwersjaLink7.PrepareRok((decimal)this.parentTask.parent.vRok));
				this.DataSource7tableAMKonwersja.AddQuery("RokMax", this.tableAMKonwersjaLink7.PrepareRok((decimal)this.parentTask.parent.vRok));
				this.DataSource7tableAMKonwersja.AddQuery("KontoOldMin", this.tableAMKonwersjaLink7.PrepareKontoOld(this.tableRozKoszDodZd.KontoMPKSKUP));
				this.DataSource7tableAMKonwersja.AddQuery("KontoOldMax", this.tableAMKonwersjaLink7.PrepareKontoOld(this.tableRozKoszDodZd.KontoMPKSKUP));
					this.DataSource7tableAMKonwersja.ReinitSource();
				}
				if (this.DataSource7tableAMKonwersja != null) {
					if (this.DataSource7tableAMKonwersja.HasRow(0)) {
						System.Data.DataRowView rowVieww = this.DataSource7tableAMKonwersja.ReadRow(0);
						this.tableAMKonwersjaLink7.ReadIdentity(rowVieww);
						this.tableAMKonwersjaLink7.ReadRok(rowVieww);
						this.tableAMKonwersjaLink7.ReadKontoOld(rowVieww);
						this.tableAMKonwersjaLink7.ReadKonto(rowVieww);
						this.vJest1.Tak_Nie_P = true;
					} else {
						this.tableAMKonwersjaLink7.ResetIdentity();
						this.tableAMKonwersjaLink7.Rok = 0;
						this.tableAMKonwersjaLink7.KontoOld = "";
						this.tableAMKonwersjaLink7.Konto = "";
						this.vJest1.Tak_Nie_P = false;
					}
				}
				// Read single related table row by set expression
				if (this.DataSource13tableAMKonwersja != null) {
					this.DataSource13tableAMKonwersja.AddQuery("RokMin", this.tableAMKonwersjaLink13.PrepareRok((decimal)this.parentTask.parent.vRok));
				this.DataSource13tableAMKonwersja.AddQuery("RokMax", this.tableAMKonwersjaLink13.PrepareRok((decimal)this.parentTask.parent.vRok));
				this.DataSource13tableAMKonwersja.AddQuery("KontoOldMin", this.tableAMKonwersjaLink13.PrepareKontoOld(this.tableRozKoszDodZd.KontoMPKNSKUP));
				this.DataSource13tableAMKonwersja.AddQuery("KontoOldMax", this.tableAMKonwersjaLink13.PrepareKontoOld(this.tableRozKoszDodZd.KontoMPKNSKUP));
					this.DataSource13tableAMKonwersja.ReinitSource();
				}
				if (this.DataSource13tableAMKonwersja != null) {
					if (this.DataSource13tableAMKonwersja.HasRow(0)) {
						System.Data.DataRowView rowVieww = this.DataSource13tableAMKonwersja.ReadRow(0);
						this.tableAMKonwersjaLink13.ReadIdentity(rowVieww);
						this.tableAMKonwersjaLink13.ReadRok(rowVieww);
						this.tableAMKonwersjaLink13.ReadKontoOld(rowVieww);
						this.tableAMKonwersjaLink13.ReadKonto(rowVieww);
						this.vJest2.Tak_Nie_P = true;
					} else {
						this.tableAMKonwersjaLink13.ResetIdentity();
						this.tableAMKonwersjaLink13.Rok = 0;
						this.tableAMKonwersjaLink13.KontoOld = "";
						this.tableAMKonwersjaLink13.Konto = "";
						this.vJest2.Tak_Nie_P = false;
					}
				}
			} else {
				// In create mode there is no record to read. Key fields are cleared to 0 and "",
				// and the lookups run with empty account strings.
				this.tableRozKoszDodZd.ResetIdentity();
				this.tableAMKonwersjaLink7.ResetIdentity();
				this.tableAMKonwersjaLink13.ResetIdentity();
				this.tableRozKoszDodZd.Rok.Rok = 0;
				this.tableRozKoszDodZd.KontoMPKSKUP = "";
				this.tableRozKoszDodZd.KontoMPKNSKUP = "";
				// Read single related table row by set expression
				if (this.DataSource7tableAMKonwersja != null) {
					this.DataSource7tableAMKonwersja.AddQuery("RokMin", this.tableAMKonwersjaLink7.PrepareRok((decimal)this.parentTask.parent.vRok));
				this.DataSource7tableAMKonwersja.AddQuery("RokMax", this.tableAMKonwersjaLink7.PrepareRok((decimal)this.parentTask.parent.vRok));
				this.DataSource7tableAMKonwersja.AddQuery("KontoOldMin", this.tableAMKonwersjaLink7.PrepareKontoOld(this.tableRozKoszDodZd.KontoMPKSKUP));
				this.DataSource7tableAMKonwersja.AddQuery("KontoOldMax", this.tableAMKonwersjaLink7.PrepareKontoOld(this.tableRozKoszDodZd.KontoMPKSKUP));
					this.DataSource7tableAMKonwersja.ReinitSource();
				}
				if (this.DataSource7tableAMKonwersja != null) {
					if (this.DataSource7tableAMKonwersja.HasRow(0)) {
						System.Data.DataRowView rowView = this.DataSource7tableAMKonwersja.ReadRow(0);
						this.tableAMKonwersjaLink7.ReadIdentity(rowView);
						this.tableAMKonwersjaLink7.ReadRok(rowView);
						this.tableAMKonwersjaLink7.ReadKontoOld(rowView);
						this.tableAMKonwersjaLink7.ReadKonto(rowView);
						this.vJest1.Tak_Nie_P = true;
					} else {
						this.tableAMKonwersjaLink7.ResetIdentity();
						this.tableAMKonwersjaLink7.Rok = 0;
						this.tableAMKonwersjaLink7.KontoOld = "";
						this.tableAMKonwersjaLink7.Konto = "";
						this.vJest1.Tak_Nie_P = false;
					}
				}
				// Read single related table row by set expression
				if (this.DataSource13tableAMKonwersja != null) {
					this.DataSource13tableAMKonwersja.AddQuery("RokMin", this.tableAMKonwersjaLink13.PrepareRok((decimal)this.parentTask.parent.vRok));
				this.DataSource13tableAMKonwersja.AddQuery("RokMax", this.tableAMKonwersjaLink13.PrepareRok((decimal)this.parentTask.parent.vRok));
				this.DataSource13tableAMKonwersja.AddQuery("KontoOldMin", this.tableAMKonwersjaLink13.PrepareKontoOld(this.tableRozKoszDodZd.KontoMPKNSKUP));
				this.DataSource13tableAMKonwersja.AddQuery("KontoOldMax", this.tableAMKonwersjaLink13.PrepareKontoOld(this.tableRozKoszDodZd.KontoMPKNSKUP));
					this.DataSource13tableAMKonwersja.ReinitSource();
				}
				if (this.DataSource13tableAMKonwersja != null) {
					if (this.DataSource13tableAMKonwersja.HasRow(0)) {
						System.Data.DataRowView rowView = this.DataSource13tableAMKonwersja.ReadRow(0);
						this.tableAMKonwersjaLink13.ReadIdentity(rowView);
						this.tableAMKonwersjaLink13.ReadRok(rowView);
						this.tableAMKonwersjaLink13.ReadKontoOld(rowView);
						this.tableAMKonwersjaLink13.ReadKonto(rowView);
						this.vJest2.Tak_Nie_P = true;
					} else {
						this.tableAMKonwersjaLink13.ResetIdentity();
						this.tableAMKonwersjaLink13.Rok = 0;
						this.tableAMKonwersjaLink13.KontoOld = "";
						this.tableAMKonwersjaLink13.Konto = "";
						this.vJest2.Tak_Nie_P = false;
					}
				}
			} 

			// Recorded only on success, so a later call with the same RowNumber returns true at
			// once.
			this.TableDataRow = RowNumber;
			this.RegisterUpdateHandlers();
			return true;
		}









		/// <summary>
		/// Returns early without a parent task, which leaves dataFilter null. dbInit limits the
		/// rebuild to the first call after construction or after ResetData, even though every
		/// scroll calls this method.
		/// </summary>
		private void InitializeData()
		{
			if (parentTask == null) {
				return;
			}
			if (this.dbInit) {
				this.TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;

				// The table objects are replaced. Fields and handlers must be registered against
				// the new instances, which InitializeTable does next.
				this.tableRozKoszDodZd = new RalsaDex.TableRozKoszDodZd();
				this.tableAMKonwersjaLink7 = new RalsaDex.TableAMKonwersja();
				this.tableAMKonwersjaLink13 = new RalsaDex.TableAMKonwersja();
				this.DataSourcetableRozKoszDodZd = null;
				this.DataSource7tableAMKonwersja = null;
				this.DataSource13tableAMKonwersja = null;
				this.DataSourcetableRozKoszDodZd = this.parentTask.DataSourcetableRozKoszDodZd;
				// Both lookups request the same columns and the same parameterized filter. The
				// @RokMin and @KontoOldMin values are filled in through AddQuery before each
				// ReinitSource.
				this.tableAMKonwersjaLink7.SetFields("Rok,KontoOld,Konto,Synt,Subs,Anal,GrZd,Zdarz");
				this.tableAMKonwersjaLink7.CreateTable();
				this.tableAMKonwersjaLink7.SetWhereFilter("(Rok = @RokMin) AND (KontoOld = @KontoOldMin)");
				this.tableAMKonwersjaLink7.SetOrder(tableAMKonwersjaLink7.GetKey(1, true));
				this.DataSource7tableAMKonwersja = tableAMKonwersjaLink7.GetSource();
				this.tableAMKonwersjaLink13.SetFields("Rok,KontoOld,Konto,Synt,Subs,Anal,GrZd,Zdarz");
				this.tableAMKonwersjaLink13.CreateTable();
				this.tableAMKonwersjaLink13.SetWhereFilter("(Rok = @RokMin) AND (KontoOld = @KontoOldMin)");
				this.tableAMKonwersjaLink13.SetOrder(tableAMKonwersjaLink13.GetKey(1, true));
				this.DataSource13tableAMKonwersja = tableAMKonwersjaLink13.GetSource();
				this.dbInit = false;
			}
			// The filter is sized from the row count at this moment. It is only rebuilt after
			// ResetData nulls it.
			if (this.dataFilter == null)
				dataFilter = new DataFilter(this.DataSourcetableRozKoszDodZd.RowCount());

		}

		/// <summary>
		/// True when positioning succeeded and the filter holds at least one row.
		/// </summary>
		public virtual bool FetchData()
		{
			if (!this.SetupRowsPosition()) {
				return false;
			}
			return dataFilter.IndexSize() > 0;
		}
		#region Handlery filtracji danych
		/// <summary>
		/// Both return true unconditionally. They are passed to TableHandler as its range and
		/// locate callbacks.
		/// </summary>
		private bool Range()
		{
			return true;
		}

		private bool Locate()
		{
			return true;
		}
		#endregion

		/// <summary>
		/// TableWheelLock is held during the row change, so a wheel event arriving in the middle of
		/// it is ignored. A negative Delta (wheel turned toward the user) moves to the next row,
		/// and a positive one moves to the previous row.
		/// </summary>
		private void RozKDodTable_Wheel(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (this.parentTask.executionControl == null || 
				this.parentTask.executionControl.TableWheelLock || 
				this.parentTask.executionControl.DisableKeys) {
				return;
			}
			this.parentTask.executionControl.TableWheelLock = true;
			this.ChangeRow(e.Delta < 0 ? 1 : -1);
			this.parentTask.executionControl.TableWheelLock = false;
		}

		/// <summary>
		/// Order matters: data sources first, then field registration on the new objects, then
		/// handlers and search values. TableHandler is built only when dataFilter exists, which
		/// needs a parent task.
		/// </summary>
		public virtual bool InitializeTable(bool findRow)
		{
			this.InitializeData();
			//Register fields
			RegisterFields();
	
			// Removing before adding leaves exactly one subscription per event, however many times
			// the table is initialized.
			this.UnregisterUpdateHandlers();
			this.RegisterUpdateHandlers();
			this.RegisterSearchableControls();

			bool retValue = true;
			if (dataFilter != null) {
				tableHandler = new TableHandler(parentTask.executionControl, DataScroll, 
					   dataFilter, DataSourcetableRozKoszDodZd, 
					   new TableHandler.BoolDelegate(Range), 
					   new TableHandler.BoolDelegate(Locate), 
					   new TableHandler.BoolDelegate(SetupRowsPosition), 
					   new TableHandler.BoolDelegateInt(DataInitialize), 
					   new TableHandler.DelegateIntInt(InitializeRow), 
					   Rows.Length, dataScrollPosition);
				retValue = tableHandler.InitializeView(findRow);
				// The handler may have moved the window, so its position is copied back for
				// SetupRowsPosition.
				dataScrollPosition = tableHandler.dataScrollPosition;
			}
			return retValue;
		}

		public virtual void TerminateTable()
		{
			this.UnregisterUpdateHandlers();
		}

		/// <summary>
		/// row is a slot index from 0 to Rows.Length-1; data is a data row index, where -1 marks an
		/// empty slot.
		/// </summary>
		public virtual void InitializeRow(int row, int data)
		{
			Rows[row].InitializeData(data);
		}

		/// <summary>
		/// A false result from SetupRowsPosition ends the parent task.
		/// </summary>
		private void DataScroll_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
		{
			this.InitializeData();
			//2003.01.27 SetupRowsPosition should always return true, if we get otherwise, there was some kind of serious error, better is to terminate the task
			if (!this.SetupRowsPosition() && parentTask != null) {
				parentTask.Terminate();
			}
		}

		/// <summary>
		/// row is relative to the first visible slot. The scroll bar moves only when the target is
		/// inside the filter and differs from the current value. For example, with position 4 and
		/// row 1, Value becomes 5.
		/// </summary>
		public virtual void TaskRecordInitialize(int row)
		{
			if ((row + this.dataScrollPosition < this.dataFilter.IndexSize()) && row + this.dataScrollPosition != this.DataScroll.Value) {
				this.DataScroll.Value = row + this.dataScrollPosition;
				//2003.01.27 SetupRowsPosition should always return true, if we get otherwise, there was some kind of serious error, better is to terminate the task
				if (!this.SetupRowsPosition() && parentTask != null) {
					parentTask.Terminate();
				}
			}
		}

        /// <summary>
        /// Moves the window so the selected Value is visible. Example with 2 slots: position 0 and
        /// Value 3 gives 3 &gt;= 0+2, so position = 3-2+1 = 2, slots show rows 2 and 3, and slot 1
        /// is selected. If Value then drops to 1, position becomes 1 and slot 0 is selected.
        /// </summary>
        private bool SetupRowsPosition()
		{
			bool retVal = true;
			if (dataFilter == null)
				return true;
			int oldScrollPosition = this.dataScrollPosition;
			if (this.DataScroll.Value < this.dataScrollPosition)
				this.dataScrollPosition = this.DataScroll.Value;
			if (this.DataScroll.Value >= dataScrollPosition + Rows.Length) {
				this.dataScrollPosition = this.DataScroll.Value - this.Rows.Length;
				this.dataScrollPosition++;
			}
			for (int i = 0; i < this.Rows.Length; i++) {
				if (i + this.dataScrollPosition == this.DataScroll.Value) {
					this.Rows[i].SelectRow(true);
					this.SelectedRow = this.Rows[i];
				} else {
					this.Rows[i].SelectRow(false);
				}
			}
            // The record is loaded into the parent task only when the task is active and the
            // selected data row differs from the current one. Its result becomes the return value.
            if (this.parentTask != null && this.parentTask.executionControl.IsActive && DataScroll.Value >= 0 && this.parentTask.executionControl.CurrentDataRow != this.dataFilter.Index(DataScroll.Value)) {
				if (this.tableHandler != null)
					this.tableHandler.CancelRowFind();
				retVal = this.parentTask.RowLoadData(dataFilter.Index(DataScroll.Value));
			}
			// If the window did not move, only the selected slot is refreshed, and slots past the
			// end of the data (Index returns -1) are blanked. If it moved, every slot is reloaded.
			if (oldScrollPosition == this.dataScrollPosition) {
				Rows[this.DataScroll.Value - this.dataScrollPosition].InitializeData(dataFilter.Index(this.DataScroll.Value));
				for (int i = 0; i < Rows.Length; i++) {
					if (dataFilter.Index(i + this.dataScrollPosition) == -1)
						Rows[i].InitializeData(-1);
				}
			} else {
				for (int i = 0; i < this.Rows.Length; i++) {
					this.Rows[i].InitializeData(dataFilter.Index(i + this.dataScrollPosition));
				}
			}
			return retVal;
		}

		/// <summary>
		/// The target position comes from Common.TableRowChange with the current value, the delta
		/// and the scroll maximum. Nothing happens when it equals the current value.
		/// </summary>
		private void ChangeRow(int delta)
		{
			if (Common.TableRowChange(this.DataScroll.Value, delta, DataScroll.Maximum) != this.DataScroll.Value) {
				this.DataScroll.Value = Common.TableRowChange(this.DataScroll.Value, delta, DataScroll.Maximum);
				//2003.01.27 SetupRowsPosition should always return true, if we get otherwise, there was some kind of serious error, better is to terminate the task
				if (!this.SetupRowsPosition() && parentTask != null) {
					parentTask.Terminate();
				}
			}
		}

		public virtual void NextRow()
		{
			ChangeRow(1);
		}

		public virtual void PreviousRow()
		{
			ChangeRow(-1);
		}

		/// <summary>
		/// Moves by a whole screen: two rows with the current slot count.
		/// </summary>
		public virtual void NextScreen()
		{
			this.ChangeRow(this.Rows.Length);
		}

		public virtual void PreviousScreen()
		{
			this.ChangeRow(-this.Rows.Length);
		}

		/// <summary>
		/// The delta equals the distance to the maximum. For example, Value 3 and Maximum 10 gives
		/// a delta of 7.
		/// </summary>
		public virtual void LastRow()
		{
			this.ChangeRow(DataScroll.Maximum - DataScroll.Value);
		}

		/// <summary>
		/// The negative of the current value leads toward position 0.
		/// </summary>
		public virtual void FirstRow()
		{
			this.ChangeRow(-DataScroll.Value);
		}

		/// <summary>
		/// Copies the parent task's two flag values into this table's vJest1 and vJest2 through
		/// their field_Tak_Nie_P members.
		/// </summary>
		public virtual void LoadData()
		{
			this.vJest1.field_Tak_Nie_P = this.parentTask.vJest1.Tak_Nie_P;
			this.vJest2.field_Tak_Nie_P = this.parentTask.vJest2.Tak_Nie_P;
		}

		/// <summary>
		/// Dropping the filter and setting dbInit makes the next InitializeData rebuild the sources
		/// and the filter from the current data.
		/// </summary>
		public virtual void ResetData()
		{
			this.LoadData();
			this.dataFilter = null;
			this.dbInit = true;
		}

		/// <summary>
		/// CurrentDataRow is set to -1 so the comparison in SetupRowsPosition differs and the
		/// selected record is loaded again. Returns whether any rows remain.
		/// </summary>
		public virtual bool ViewRefresh()
		{
			this.ResetData();
	
			this.InitializeTable(false);
			this.parentTask.executionControl.CurrentDataRow = -1;
			this.SetupRowsPosition();

			return dataFilter.IndexSize() > 0;
		}

		/// <summary>
		/// The list is cleared first so repeated initializations do not pile up entries. Each
		/// delegate reads the field when a search runs, not when it is registered.
		/// </summary>
		private void RegisterSearchableControls()
		{
			if (parentTask == null) {
				return;
			}
			this.parentTask.executionControl.ClearSearchableValues();
			this.parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate(){ return this.tableRozKoszDodZd.Rok.Rok_String; }));
			this.parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate(){ return this.tableRozKoszDodZd.KontoMPKSKUP; }));
			this.parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate(){ return this.tableRozKoszDodZd.KontoMPKNSKUP; }));
		}



		/// <summary>
		/// Lays out a header strip with three labels and three 3D separator lines above the row
		/// panel. The scroll bar starts with Maximum 1 and LargeChange 1, and the scroll and
		/// mouse-wheel handlers are wired at the end.
		/// </summary>
		private void InitializeComponent()
		{
			this.LabelKontoMPKNSKUP = new KMPRuntime.UI.WideLabel();
			this.LabelKontoMPKSKUP = new KMPRuntime.UI.WideLabel();
			this.LabelRok = new KMPRuntime.UI.WideLabel();
			this.DataPanel = new System.Windows.Forms.Panel();
			this.DataScroll = new System.Windows.Forms.VScrollBar();
			this.SuspendLayout();
			// 
			// DataPanel
			// 
			this.DataPanel.Location = new System.Drawing.Point(0, 18);
			this.DataPanel.Name = "DataPanel";
			this.DataPanel.Size = new System.Drawing.Size(506, 38);
			// 
			// DataScroll
			// 
			this.DataScroll.Dock = System.Windows.Forms.DockStyle.Right;
			this.DataScroll.LargeChange = 1;
			this.DataScroll.Maximum = 1;
			this.DataScroll.Minimum = 0;
			this.DataScroll.Name = "DataScroll";
			this.DataScroll.Size = new System.Drawing.Size(20, 50);
			// 
			// borderLabel7
			// 
			this.borderLabel7 = new System.Windows.Forms.Label();
			this.borderLabel7.Name="borderLabel7";
			this.borderLabel7.AutoSize=false;
			this.borderLabel7.Text="";
			this.borderLabel7.Location=new System.Drawing.Point(0, 0);
			this.borderLabel7.Size = new System.Drawing.Size(2, 18);
			this.borderLabel7.BorderStyle= System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel7);
			// 
			// borderLabel8
			// 
			this.borderLabel8 = new System.Windows.Forms.Label();
			this.borderLabel8.Name="borderLabel8";
			this.borderLabel8.AutoSize=false;
			this.borderLabel8.Text="";
			this.borderLabel8.Location=new System.Drawing.Point(42, 0);
			this.borderLabel8.Size = new System.Drawing.Size(2, 18);
			this.borderLabel8.BorderStyle= System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel8);
			// 
			// borderLabel9
			// 
			this.borderLabel9 = new System.Windows.Forms.Label();
			this.borderLabel9.Name="borderLabel9";
			this.borderLabel9.AutoSize=false;
			this.borderLabel9.Text="";
			this.borderLabel9.Location=new System.Drawing.Point(268, 0);
			this.borderLabel9.Size = new System.Drawing.Size(2, 18);
			this.borderLabel9.BorderStyle= System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel9);
			// 
			// LabelKontoMPKNSKUP
			// 
			this.LabelKontoMPKNSKUP.AllowBreak = true;
			this.LabelKontoMPKNSKUP.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelKontoMPKNSKUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelKontoMPKNSKUP.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelKontoMPKNSKUP.Location = new System.Drawing.Point(272, 3);
			this.LabelKontoMPKNSKUP.Name = "LabelKontoMPKNSKUP";
			this.LabelKontoMPKNSKUP.Size = new System.Drawing.Size(92, 13);
			this.LabelKontoMPKNSKUP.TabIndex = 0;
			this.LabelKontoMPKNSKUP.TabStop = false;
			this.LabelKontoMPKNSKUP.Text = "KontoMPKNSKUP";
			// 
			// LabelKontoMPKSKUP
			// 
			this.LabelKontoMPKSKUP.AllowBreak = true;
			this.LabelKontoMPKSKUP.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelKontoMPKSKUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelKontoMPKSKUP.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelKontoMPKSKUP.Location = new System.Drawing.Point(48, 3);
			this.LabelKontoMPKSKUP.Name = "LabelKontoMPKSKUP";
			this.LabelKontoMPKSKUP.Size = new System.Drawing.Size(85, 13);
			this.LabelKontoMPKSKUP.TabIndex = 0;
			this.LabelKontoMPKSKUP.TabStop = false;
			this.LabelKontoMPKSKUP.Text = "KontoMPKSKUP";
			// 
			// LabelRok
			// 
			this.LabelRok.AllowBreak = true;
			this.LabelRok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelRok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelRok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelRok.Location = new System.Drawing.Point(5, 3);
			this.LabelRok.Name = "LabelRok";
			this.LabelRok.Size = new System.Drawing.Size(25, 13);
			this.LabelRok.TabIndex = 0;
			this.LabelRok.TabStop = false;
			this.LabelRok.Text = "Rok";
			// 
			// RozKDodTable
			// 
			this.Controls.Add(this.LabelRok);
			this.Controls.Add(this.LabelKontoMPKSKUP);
			this.Controls.Add(this.LabelKontoMPKNSKUP);
			this.Controls.Add(this.DataPanel);
			this.DataPanel.Controls.Add(this.DataScroll);
			this.Location = new System.Drawing.Point(5, 13);
			this.Size = new System.Drawing.Size(510, 60);
			this.DataScroll.Scroll += new System.Windows.Forms.ScrollEventHandler(this.DataScroll_Scroll);
			this.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.RozKDodTable_Wheel);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
