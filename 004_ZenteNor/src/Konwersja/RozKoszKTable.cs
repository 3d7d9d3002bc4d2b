/*
 * Shows records from a data source owned by the parent task as a scrolling table, where the
 * vertical scroll bar value picks the current record. For each loaded record it reads Rok, MPKSKUP
 * and MPKNSKUP into tableRozKosz_KOP. It then runs two lookups on AMKonwersja, filtered by the
 * parent's vRok and one of the two account codes, and sets vJest1 or vJest2 to whether a match was
 * found. InitializeTable must run first: it builds the sources and the filter, registers fields
 * and search values, and creates a TableHandler that calls back into SetupRowsPosition,
 * DataInitialize and InitializeRow. Scroll, wheel and navigation calls change DataScroll.Value and
 * then go through SetupRowsPosition, which asks the parent task to load the selected record.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using RalsaDex;

namespace ZenteNor.Konwersja
{
	public class RozKoszKTable : UserControl
	{
		/// <summary>
		/// Built anew by RegisterFields from parentTask on each call, and holds the registrations
		/// of the vJest flags and of all three table objects; it stays null while parentTask is
		/// null.
		/// </summary>
		public FieldStack reflect;
		/// <summary>
		/// Created by InitializeData with the main source's row count, and cleared again by
		/// ResetData. While it is null, SetupRowsPosition does nothing and returns true, and
		/// InitializeTable creates no TableHandler.
		/// </summary>
		private DataFilter dataFilter;

		[ParentProgram(false, false)]
		public RozKoszK parentTask;
		
		/// <summary>
		/// Holds the record currently loaded from the main source; Link7 holds the lookup result
		/// keyed by MPKSKUP and Link13 the one keyed by MPKNSKUP. InitializeData replaces all three
		/// objects whenever dbInit is true.
		/// </summary>
		public TableRozKosz_KOP tableRozKosz_KOP = new TableRozKosz_KOP();
		public TableAMKonwersja tableAMKonwersjaLink7 = new TableAMKonwersja();
		public TableAMKonwersja tableAMKonwersjaLink13 = new TableAMKonwersja();
		private Panel DataPanel;
		private VScrollBar DataScroll;
		/// <summary>
		/// Holds one row control per visible line; the constructor creates exactly one, so paging
		/// by Rows.Length moves a single record.
		/// </summary>
		private RozKoszKTableRow[] Rows;
		public RozKoszKTableRow SelectedRow;
		private Label borderLabel11;
		private Label borderLabel12;
		private Label borderLabel13;
		private Label borderLabel14;
		private Label borderLabel15;

		public TableHandler tableHandler;
		/// <summary>
		/// Data index shown in Rows[0]; the visible window covers dataScrollPosition through
		/// dataScrollPosition + Rows.Length - 1.
		/// </summary>
		private int dataScrollPosition;
		private DataTak_Nie_P data_vJest1 = new DataTak_Nie_P();
		private DataTak_Nie_P data_vJest2 = new DataTak_Nie_P();

		public WideLabel LabelvJest1;
		public WideLabel LabelvJest2;
		public WideLabel LabelRok;
		public WideLabel LabelMPKSKUP;
		public WideLabel LabelMPKNSKUP;

		public DataEngine DataSourcetableRozKosz_KOP;
		private DataEngine DataSource7tableAMKonwersja;
		private DataEngine DataSource13tableAMKonwersja;
		/// <summary>
		/// While true, the next InitializeData call rebuilds the table objects and data sources;
		/// ResetData sets it back to true.
		/// </summary>
		public bool dbInit = true;
		/// <summary>
		/// Row number whose data is now in tableRozKosz_KOP; TABLE_ROW_NOT_LOADED forces the next
		/// DataInitialize call to read again.
		/// </summary>
		int TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;

		public RozKoszKTable()
		{
			InitializeComponent();
			// In the designer the control gets an empty Rows array and no data rows, so no data
			// access is attempted there.
			if (LicenseManager.UsageMode == LicenseUsageMode.Designtime) 
			{
				Rows = new RozKoszKTableRow[0];
				return;
			}

			//Block for suspending table layout.
			this.SuspendLayout();
  
			// Rows   
			Rows = new RozKoszKTableRow[1];
			for (int i = 0; i < Rows.Length; i++)
			{
				Rows[i] = new RozKoszKTableRow();
				Rows[i].Table = this;
				Rows[i].RowNumber = i;
				// Rows are stacked 20 pixels apart and only row 0 is made visible.
				Rows[i].Location = new Point(0, i * 20);
                Rows[i].Visible = i == 0;
				this.DataPanel.Controls.Add(Rows[i]);
			}

			// Block for resuming table layout.
			this.ResumeLayout(false);            
			this.PerformLayout();
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataTak_Nie_P vJest1
		{
			get { return data_vJest1; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataTak_Nie_P vJest2
		{
			get { return data_vJest2; }
		}
		
		/// <summary>
		/// Raised when MPKSKUP changes on tableRozKosz_KOP, and reruns lookup 7 so that vJest1
		/// follows the new code.
		/// </summary>
		private	void Update_MPKSKUPTableRozKosz_KOP(object sender, EventArgs e)
		{
			LoadTableRow7tableAMKonwersja();
		}
				
		private	void Update_MPKNSKUPTableRozKosz_KOP(object sender, EventArgs e)
		{
			LoadTableRow13tableAMKonwersja();
		}
		
		private void LoadTableRow7tableAMKonwersja()
		{
			if (DataSource7tableAMKonwersja!=null)
			{
				DataSource7tableAMKonwersja.AddQuery("RokMin", tableAMKonwersjaLink7.PrepareRok(parentTask.parent.vRok));
				DataSource7tableAMKonwersja.AddQuery("RokMax", tableAMKonwersjaLink7.PrepareRok(parentTask.parent.vRok));
				DataSource7tableAMKonwersja.AddQuery("KontoOldMin", tableAMKonwersjaLink7.PrepareKontoOld(tableRozKosz_KOP.MPKSKUP));
				DataSource7tableAMKonwersja.AddQuery("KontoOldMax", tableAMKonwersjaLink7.PrepareKontoOld(tableRozKosz_KOP.MPKSKUP));
				DataSource7tableAMKonwersja.ReinitSource();
			}
			if (DataSource7tableAMKonwersja!=null)
			{
				if (DataSource7tableAMKonwersja.HasRow(0))
				{
					DataRowView row = DataSource7tableAMKonwersja.ReadRow(0);
					tableAMKonwersjaLink7.ReadIdentity(row);
					tableAMKonwersjaLink7.ReadRok(row);
					tableAMKonwersjaLink7.ReadKontoOld(row);
					tableAMKonwersjaLink7.ReadKonto(row);
					vJest1.Tak_Nie_P = true;
				}
				else
				{
					tableAMKonwersjaLink7.ResetIdentity();
					tableAMKonwersjaLink7.Rok = 0;
					tableAMKonwersjaLink7.KontoOld = "";
					tableAMKonwersjaLink7.Konto = "";
					vJest1.Tak_Nie_P = false;
				}
			}
		}

		/// <summary>
		/// Same as lookup 7, but keyed by MPKNSKUP, filling tableAMKonwersjaLink13 and setting
		/// vJest2.
		/// </summary>
		private void LoadTableRow13tableAMKonwersja()
		{
			if (DataSource13tableAMKonwersja!=null)
			{
				DataSource13tableAMKonwersja.AddQuery("RokMin", tableAMKonwersjaLink13.PrepareRok(parentTask.parent.vRok));
				DataSource13tableAMKonwersja.AddQuery("RokMax", tableAMKonwersjaLink13.PrepareRok(parentTask.parent.vRok));
				DataSource13tableAMKonwersja.AddQuery("KontoOldMin", tableAMKonwersjaLink13.PrepareKontoOld(tableRozKosz_KOP.MPKNSKUP));
				DataSource13tableAMKonwersja.AddQuery("KontoOldMax", tableAMKonwersjaLink13.PrepareKontoOld(tableRozKosz_KOP.MPKNSKUP));
				DataSource13tableAMKonwersja.ReinitSource();
			}
			if (DataSource13tableAMKonwersja!=null)
			{
				if (DataSource13tableAMKonwersja.HasRow(0))
				{
					DataRowView row = DataSource13tableAMKonwersja.ReadRow(0);
					tableAMKonwersjaLink13.ReadIdentity(row);
					tableAMKonwersjaLink13.ReadRok(row);
					tableAMKonwersjaLink13.ReadKontoOld(row);
					tableAMKonwersjaLink13.ReadKonto(row);
					vJest2.Tak_Nie_P = true;
				}
				else
				{
					tableAMKonwersjaLink13.ResetIdentity();
					tableAMKonwersjaLink13.Rok = 0;
					tableAMKonwersjaLink13.KontoOld = "";
					tableAMKonwersjaLink13.Konto = "";
					vJest2.Tak_Nie_P = false;
				}
			}
		}
		
		/// <summary>
		/// A `-=` with a new delegate for the same method removes one matching subscription.
		/// Callers therefore run UnregisterUpdateHandlers before this, so that each event carries
		/// at most one handler.
		/// </summary>
		private	void RegisterUpdateHandlers()
		{
			tableRozKosz_KOP.eventUpdate_MPKSKUP += new EventHandler(Update_MPKSKUPTableRozKosz_KOP);
			tableRozKosz_KOP.eventUpdate_MPKNSKUP += new EventHandler(Update_MPKNSKUPTableRozKosz_KOP);
		}
		
		public virtual void UnregisterUpdateHandlers()
		{
			tableRozKosz_KOP.eventUpdate_MPKSKUP -= new EventHandler(Update_MPKSKUPTableRozKosz_KOP);
			tableRozKosz_KOP.eventUpdate_MPKNSKUP -= new EventHandler(Update_MPKNSKUPTableRozKosz_KOP);
		}
		
		/// <summary>
		/// Without a parent task there is nothing to register against, so no FieldStack is created.
		/// </summary>
		private void RegisterFields()
		{
			if (parentTask == null)
				return;
			reflect=new FieldStack(parentTask, false);
			data_vJest1.Register(reflect,"vJest1");
			data_vJest2.Register(reflect,"vJest2");
			tableRozKosz_KOP.RegisterRok(reflect);
			tableRozKosz_KOP.RegisterMPKSKUP(reflect);
			tableRozKosz_KOP.RegisterMPKNSKUP(reflect);
			tableAMKonwersjaLink7.RegisterRok(reflect);
			tableAMKonwersjaLink7.RegisterKontoOld(reflect);
			tableAMKonwersjaLink7.RegisterKonto(reflect);
			tableAMKonwersjaLink13.RegisterRok(reflect);
			tableAMKonwersjaLink13.RegisterKontoOld(reflect);
			tableAMKonwersjaLink13.RegisterKonto(reflect);
		}

		/// <summary>
		/// TableHandler calls this to load data row RowNumber into the record and both lookups. It
		/// returns true on success or when that row is already loaded. It returns false when the
		/// main source is null or lacks the row, and then TableDataRow stays not loaded so the next
		/// call tries again. Update handlers are detached for the whole load and reattached on
		/// every exit path, so the lookups run only from the explicit steps below.
		/// </summary>
		public virtual bool DataInitialize(int RowNumber)
		{
			if (RowNumber == TableDataRow)
				return true;

			TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;

			UnregisterUpdateHandlers();

			// Outside create mode, the record comes from the main source. In create mode (the else
			// branch), the record is blanked and the lookups run with empty account codes.
			if (!parentTask.executionControl.IsCreateMode) 
			{
				tableRozKosz_KOP.ResetIdentity();
				tableAMKonwersjaLink7.ResetIdentity();
				tableAMKonwersjaLink13.ResetIdentity();
				if (DataSourcetableRozKosz_KOP == null) 
				{
					RegisterUpdateHandlers();
					return false;
				}
				if (!DataSourcetableRozKosz_KOP.HasRow(RowNumber))
				{
					RegisterUpdateHandlers();
					return false;
				}
				DataRowView row = DataSourcetableRozKosz_KOP.ReadRow(RowNumber);
				tableRozKosz_KOP.ReadIdentity(row);
				tableRozKosz_KOP.ReadRok(row);
				tableRozKosz_KOP.ReadMPKSKUP(row);
				tableRozKosz_KOP.ReadMPKNSKUP(row);
				// This repeats LoadTableRow7tableAMKonwersja inline, using the MPKSKUP just read
				// from the row.
				if (DataSource7tableAMKonwersja!=null)
				{
					DataSource7tableAMKonwersja.AddQuery("RokMin", tableAMKonwersjaLink7.PrepareRok(parentTask.parent.vRok));
					DataSource7tableAMKonwersja.AddQuery("RokMax", tableAMKonwersjaLink7.PrepareRok(parentTask.parent.vRok));
					DataSource7tableAMKonwersja.AddQuery("KontoOldMin", tableAMKonwersjaLink7.PrepareKontoOld(tableRozKosz_KOP.MPKSKUP));
					DataSource7tableAMKonwersja.AddQuery("KontoOldMax", tableAMKonwersjaLink7.PrepareKontoOld(tableRozKosz_KOP.MPKSKUP));
					DataSource7tableAMKonwersja.ReinitSource();
				}
				if (DataSource7tableAMKonwersja!=null)
				{
					if (DataSource7tableAMKonwersja.HasRow(0))
					{
						DataRowView rowLink6 = DataSource7tableAMKonwersja.ReadRow(0);
						tableAMKonwersjaLink7.ReadIdentity(rowLink6);
						tableAMKonwersjaLink7.ReadRok(rowLink6);
						tableAMKonwersjaLink7.ReadKontoOld(rowLink6);
						tableAMKonwersjaLink7.ReadKonto(rowLink6);
						vJest1.Tak_Nie_P = true;
					}
					else
					{
						tableAMKonwersjaLink7.ResetIdentity();
						tableAMKonwersjaLink7.Rok = 0;
						tableAMKonwersjaLink7.KontoOld = "";
						tableAMKonwersjaLink7.Konto = "";
						vJest1.Tak_Nie_P = false;
					}
				}
				// This repeats LoadTableRow13tableAMKonwersja inline, using the MPKNSKUP just read
				// from the row.
				if (DataSource13tableAMKonwersja!=null)
				{
					DataSource13tableAMKonwersja.AddQuery("RokMin", tableAMKonwersjaLink13.PrepareRok(parentTask.parent.vRok));
					DataSource13tableAMKonwersja.AddQuery("RokMax", tableAMKonwersjaLink13.PrepareRok(parentTask.parent.vRok));
					DataSource13tableAMKonwersja.AddQuery("KontoOldMin", tableAMKonwersjaLink13.PrepareKontoOld(tableRozKosz_KOP.MPKNSKUP));
					DataSource13tableAMKonwersja.AddQuery("KontoOldMax", tableAMKonwersjaLink13.PrepareKontoOld(tableRozKosz_KOP.MPKNSKUP));
					DataSource13tableAMKonwersja.ReinitSource();
				}
				if (DataSource13tableAMKonwersja!=null)
				{
					if (DataSource13tableAMKonwersja.HasRow(0))
					{
						DataRowView rowLink12 = DataSource13tableAMKonwersja.ReadRow(0);
						tableAMKonwersjaLink13.ReadIdentity(rowLink12);
						tableAMKonwersjaLink13.ReadRok(rowLink12);
						tableAMKonwersjaLink13.ReadKontoOld(rowLink12);
						tableAMKonwersjaLink13.ReadKonto(rowLink12);
						vJest2.Tak_Nie_P = true;
					}
					else
					{
						tableAMKonwersjaLink13.ResetIdentity();
						tableAMKonwersjaLink13.Rok = 0;
						tableAMKonwersjaLink13.KontoOld = "";
						tableAMKonwersjaLink13.Konto = "";
						vJest2.Tak_Nie_P = false;
					}
				}
			}
			else
			{
				// In create mode Rok is 0 and both codes are empty, so the lookups search for
				// KontoOld "" and the vJest flags show whether such a row exists.
				tableRozKosz_KOP.ResetIdentity();
				tableAMKonwersjaLink7.ResetIdentity();
				tableAMKonwersjaLink13.ResetIdentity();
				tableRozKosz_KOP.Rok.Rok = 0;
				tableRozKosz_KOP.MPKSKUP = "";
				tableRozKosz_KOP.MPKNSKUP = "";
				if (DataSource7tableAMKonwersja!=null)
				{
					DataSource7tableAMKonwersja.AddQuery("RokMin", tableAMKonwersjaLink7.PrepareRok(parentTask.parent.vRok));
					DataSource7tableAMKonwersja.AddQuery("RokMax", tableAMKonwersjaLink7.PrepareRok(parentTask.parent.vRok));
					DataSource7tableAMKonwersja.AddQuery("KontoOldMin", tableAMKonwersjaLink7.PrepareKontoOld(tableRozKosz_KOP.MPKSKUP));
					DataSource7tableAMKonwersja.AddQuery("KontoOldMax", tableAMKonwersjaLink7.PrepareKontoOld(tableRozKosz_KOP.MPKSKUP));
					DataSource7tableAMKonwersja.ReinitSource();
				}
				if (DataSource7tableAMKonwersja!=null)
				{
					if (DataSource7tableAMKonwersja.HasRow(0))
					{
						DataRowView rowLink6 = DataSource7tableAMKonwersja.ReadRow(0);
						tableAMKonwersjaLink7.ReadIdentity(rowLink6);
						tableAMKonwersjaLink7.ReadRok(rowLink6);
						tableAMKonwersjaLink7.ReadKontoOld(rowLink6);
						tableAMKonwersjaLink7.ReadKonto(rowLink6);
						vJest1.Tak_Nie_P = true;
					}
					else
					{
						tableAMKonwersjaLink7.ResetIdentity();
						tableAMKonwersjaLink7.Rok = 0;
						tableAMKonwersjaLink7.KontoOld = "";
						tableAMKonwersjaLink7.Konto = "";
						vJest1.Tak_Nie_P = false;
					}
				}
				if (DataSource13tableAMKonwersja!=null)
				{
					DataSource13tableAMKonwersja.AddQuery("RokMin", tableAMKonwersjaLink13.PrepareRok(parentTask.parent.vRok));
					DataSource13tableAMKonwersja.AddQuery("RokMax", tableAMKonwersjaLink13.PrepareRok(parentTask.parent.vRok));
					DataSource13tableAMKonwersja.AddQuery("KontoOldMin", tableAMKonwersjaLink13.PrepareKontoOld(tableRozKosz_KOP.MPKNSKUP));
					DataSource13tableAMKonwersja.AddQuery("KontoOldMax", tableAMKonwersjaLink13.PrepareKontoOld(tableRozKosz_KOP.MPKNSKUP));
					DataSource13tableAMKonwersja.ReinitSource();
				}
				if (DataSource13tableAMKonwersja!=null)
				{
					if (DataSource13tableAMKonwersja.HasRow(0))
					{
						DataRowView rowLink12 = DataSource13tableAMKonwersja.ReadRow(0);
						tableAMKonwersjaLink13.ReadIdentity(rowLink12);
						tableAMKonwersjaLink13.ReadRok(rowLink12);
						tableAMKonwersjaLink13.ReadKontoOld(rowLink12);
						tableAMKonwersjaLink13.ReadKonto(rowLink12);
						vJest2.Tak_Nie_P = true;
					}
					else
					{
						tableAMKonwersjaLink13.ResetIdentity();
						tableAMKonwersjaLink13.Rok = 0;
						tableAMKonwersjaLink13.KontoOld = "";
						tableAMKonwersjaLink13.Konto = "";
						vJest2.Tak_Nie_P = false;
					}
				}
			}
			// The row is recorded as loaded only after every step has succeeded.
			TableDataRow = RowNumber;
			RegisterUpdateHandlers();
			return true;
		}
		
		/// <summary>
		/// Does nothing without a parent task. When dbInit is set, it takes the main source from
		/// the parent and builds fresh link tables restricted to the listed fields, filtered on
		/// year and old account, and ordered by GetKey(1, true). ReadRow(0) in the lookups
		/// therefore returns the first row in that order.
		/// </summary>
		private void InitializeData()
		{
			if (parentTask == null)
				return;
			if (dbInit)
			{
				TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
				tableRozKosz_KOP = new TableRozKosz_KOP();
				tableAMKonwersjaLink7 = new TableAMKonwersja();
				tableAMKonwersjaLink13 = new TableAMKonwersja();
				DataSourcetableRozKosz_KOP = null;
				DataSource7tableAMKonwersja = null;
				DataSource13tableAMKonwersja = null;
				DataSourcetableRozKosz_KOP = parentTask.DataSourcetableRozKosz_KOP;
				tableAMKonwersjaLink7.SetFields("Rok,KontoOld,Konto,Synt,Subs,Anal,GrZd,Zdarz");
				tableAMKonwersjaLink7.CreateTable(); //prepareTableLink
				tableAMKonwersjaLink7.SetWhereFilter("(Rok = @RokMin) AND (KontoOld = @KontoOldMin)");
				tableAMKonwersjaLink7.SetOrder(tableAMKonwersjaLink7.GetKey(1, true));
				DataSource7tableAMKonwersja = tableAMKonwersjaLink7.GetSource();
				tableAMKonwersjaLink13.SetFields("Rok,KontoOld,Konto,Synt,Subs,Anal,GrZd,Zdarz");
				tableAMKonwersjaLink13.CreateTable(); //prepareTableLink
				tableAMKonwersjaLink13.SetWhereFilter("(Rok = @RokMin) AND (KontoOld = @KontoOldMin)");
				tableAMKonwersjaLink13.SetOrder(tableAMKonwersjaLink13.GetKey(1, true));
				DataSource13tableAMKonwersja = tableAMKonwersjaLink13.GetSource();
				dbInit = false;
			}
			// The filter is created only while null, so later changes in row count are picked up
			// only after ResetData clears it.
			if (dataFilter == null)
				dataFilter = new DataFilter(DataSourcetableRozKosz_KOP.RowCount());
		}

		/// <summary>
		/// Returns false when positioning fails to load the selected record, or when the filter
		/// holds no rows.
		/// </summary>
		public virtual bool FetchData()
		{
			if (!SetupRowsPosition())
				return false;
			return (dataFilter.IndexSize() > 0);
		}

		/// <summary>
		/// Passed to TableHandler as the range callback; it always reports success.
		/// </summary>
		private bool Range()
		{
			return true;
		}
		
		/// <summary>
		/// Passed to TableHandler as the locate callback; it always reports success.
		/// </summary>
		private bool Locate()
		{
			return true;
		}
        
		/// <summary>
		/// TableWheelLock blocks re-entry while a wheel step is being processed. A negative Delta
		/// (wheel turned toward the user) moves one record forward, and a positive one moves one
		/// record back.
		/// </summary>
		private void RozKoszKTable_Wheel(object sender, MouseEventArgs e)
		{
			if (parentTask.executionControl == null
			||  parentTask.executionControl.TableWheelLock
			||  parentTask.executionControl.DisableKeys)
				return;
			parentTask.executionControl.TableWheelLock = true;
			ChangeRow((e.Delta < 0) ? 1 : -1);
			parentTask.executionControl.TableWheelLock = false;
		}

		/// <summary>
		/// InitializeData must run first, because the later steps register against the table
		/// objects it may replace. Handlers are detached and then attached so that they are never
		/// subscribed twice. Returns true without building a view when no filter exists.
		/// </summary>
		public virtual bool InitializeTable(bool findRow)
		{
			InitializeData();
			RegisterFields();
			UnregisterUpdateHandlers();
			RegisterUpdateHandlers();
			RegisterSearchableControls();
			bool res = true;
			if (dataFilter != null)
			{
				// TableHandler receives this control's callbacks, the number of visible rows and
				// the current window start. The start it settles on is copied back on the next
				// line.
				tableHandler = new TableHandler(parentTask.executionControl, DataScroll, dataFilter, DataSourcetableRozKosz_KOP, new TableHandler.BoolDelegate(Range), new TableHandler.BoolDelegate(Locate), new TableHandler.BoolDelegate(SetupRowsPosition), new TableHandler.BoolDelegateInt(DataInitialize), new TableHandler.DelegateIntInt(InitializeRow), Rows.Length, dataScrollPosition);
				res = tableHandler.InitializeView(findRow);
				dataScrollPosition = tableHandler.dataScrollPosition;
			}
			return res;
		}
			
		public virtual void TerminateTable()
		{
			UnregisterUpdateHandlers();
		}

		/// <summary>
		/// Row callback for TableHandler: row indexes Rows, and data is a filter index or -1 for an
		/// empty line.
		/// </summary>
		public virtual void InitializeRow(int row, int data) 
		{
			Rows[row].InitializeData(data);
		}

		/// <summary>
		/// After a user scroll, the data is made ready again and the selection is moved. If the
		/// record fails to load, the parent task is terminated.
		/// </summary>
		private void DataScroll_Scroll(object sender, ScrollEventArgs e)
		{
			InitializeData();
			if (!SetupRowsPosition() && parentTask != null)
				parentTask.Terminate();
		}

		/// <summary>
		/// row is relative to the visible window. The scroll bar moves only when the target lies
		/// inside the filter and differs from the current value.
		/// </summary>
		public virtual void TaskRecordInitialize(int row)
		{
			if (row + dataScrollPosition < dataFilter.IndexSize() && row + dataScrollPosition != DataScroll.Value)
			{
				DataScroll.Value = row + dataScrollPosition;
				if (!SetupRowsPosition() && parentTask != null)
					parentTask.Terminate();
			}
		}
		
		/// <summary>
		/// Moves the window so that DataScroll.Value falls inside it. With Rows.Length 10, start 0
		/// and Value 12, the start becomes 12 - 10 + 1 = 3, which puts the selection in the last
		/// row; a Value below the start becomes the new start. The matching row is then marked
		/// selected, and the parent loads the filtered record if it is not already current.
		/// </summary>
		private bool SetupRowsPosition()
		{
			if (dataFilter == null) 
				return true;
			bool res = true;
			int dataScrollPosition0 = dataScrollPosition;
			if (DataScroll.Value < dataScrollPosition)
				dataScrollPosition = DataScroll.Value;
			if (DataScroll.Value >= dataScrollPosition + Rows.Length)
			{
				dataScrollPosition = DataScroll.Value - Rows.Length;
				dataScrollPosition++;
			}
			for(int i = 0; i < Rows.Length; i++)
			{
				if (i + dataScrollPosition == DataScroll.Value)
				{
					Rows[i].SelectRow(true);
					SelectedRow = Rows[i];
				}
				else
					Rows[i].SelectRow(false);
			}
			// The load runs only when the parent is active and the selected index differs from the
			// current data row; any pending row search is cancelled first.
			if (parentTask != null 
			&&  parentTask.executionControl.IsActive
			&& (DataScroll.Value >= 0)
			&&  parentTask.executionControl.CurrentDataRow != dataFilter.Index(DataScroll.Value))
			{
				if (tableHandler != null)
					tableHandler.CancelRowFind();
				res = parentTask.RowLoadData(dataFilter.Index(DataScroll.Value));
			}
			// If the window did not move, only the selected row and the lines past the end of the
			// data (index -1) are redrawn. Otherwise every row is redrawn from the new start.
			if (dataScrollPosition0 == dataScrollPosition)
			{
				Rows[DataScroll.Value - dataScrollPosition].InitializeData(dataFilter.Index(DataScroll.Value));
				for(int i = 0; i < Rows.Length; i++)
				{
					if (dataFilter.Index(i + dataScrollPosition) == -1)
						Rows[i].InitializeData(-1);
				}
			}
			else
			{
				for(int i = 0; i < Rows.Length; i++)
				{
					Rows[i].InitializeData(dataFilter.Index(i + dataScrollPosition));
				}
			}
			return res;
		}

		/// <summary>
		/// Common.TableRowChange computes the target from the current value, delta and maximum.
		/// Nothing happens when the target equals the current value, and a failed load terminates
		/// the parent task.
		/// </summary>
		private void ChangeRow(int delta)
		{
			if (Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum) != DataScroll.Value)
			{
				DataScroll.Value = Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum);
				if (!SetupRowsPosition() && parentTask != null)
					parentTask.Terminate();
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

		public virtual void NextScreen()
		{
			ChangeRow(Rows.Length);
		}

		public virtual void PreviousScreen()
		{
			ChangeRow(-Rows.Length);
		}

		/// <summary>
		/// The delta reaches the maximum exactly, for example Value 4 and Maximum 9 give +5.
		/// </summary>
		public virtual void LastRow()
		{
			ChangeRow(DataScroll.Maximum - DataScroll.Value);
		}

		public virtual void FirstRow()
		{
			// A negative delta of the current value moves back to index 0.
			ChangeRow(-DataScroll.Value);
		}

		/// <summary>
		/// Copies the parent's flags into field_Tak_Nie_P directly rather than through the
		/// Tak_Nie_P property.
		/// </summary>
		public virtual void LoadData()
		{
			vJest1.field_Tak_Nie_P = parentTask.vJest1.Tak_Nie_P;
			vJest2.field_Tak_Nie_P = parentTask.vJest2.Tak_Nie_P;
		}

		/// <summary>
		/// After this call, the next InitializeData rebuilds the tables, the sources and the filter
		/// from scratch.
		/// </summary>
		public virtual void ResetData()
		{
			LoadData();
			dataFilter = null;
			dbInit = true;
		}

		/// <summary>
		/// Setting CurrentDataRow to -1 makes it differ from any valid filter index, so
		/// SetupRowsPosition reloads the selected record after the rebuild.
		/// </summary>
		public virtual bool ViewRefresh()
		{
			ResetData();
			InitializeTable(false);
			parentTask.executionControl.CurrentDataRow = -1;
			SetupRowsPosition();
			return (dataFilter.IndexSize() > 0);
		}

		/// <summary>
		/// Replaces the parent's search values with five getters. Each delegate reads this
		/// control's fields when a search runs, so it follows any later replacement of
		/// tableRozKosz_KOP.
		/// </summary>
		private void RegisterSearchableControls()
		{
			if (parentTask == null)
				return;
			parentTask.executionControl.ClearSearchableValues();
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate () { return vJest1.Tak_Nie_P_String; }));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate () { return vJest2.Tak_Nie_P_String; }));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate () { return tableRozKosz_KOP.Rok.Rok_String; }));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate () { return tableRozKosz_KOP.MPKSKUP; }));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate () { return tableRozKosz_KOP.MPKNSKUP; }));
		}



		/// <summary>
		/// Lays out the header labels and the 3D separator strips at fixed x offsets, and places
		/// DataPanel just below the header. The scroll bar sits inside DataPanel, docked right,
		/// with range 0 to 1 and LargeChange 1. The scroll bar's Scroll event and the control's
		/// MouseWheel event are wired to the handlers above.
		/// </summary>
		private void InitializeComponent()
		{
			this.LabelMPKNSKUP = new WideLabel();
			this.LabelMPKSKUP = new WideLabel();
			this.LabelRok = new WideLabel();
			this.LabelvJest2 = new WideLabel();
			this.LabelvJest1 = new WideLabel();
			this.DataPanel = new Panel();
			this.DataScroll = new VScrollBar();
			this.SuspendLayout();
			// borderLabel11
			this.borderLabel11 = new System.Windows.Forms.Label();
			this.borderLabel11.Name = "borderLabel11";
			this.borderLabel11.AutoSize = false;
			this.borderLabel11.Text = "";
			this.borderLabel11.Location = new System.Drawing.Point(0, 0);
			this.borderLabel11.Size = new System.Drawing.Size(2, 18);
			this.borderLabel11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel11);
			// borderLabel12
			this.borderLabel12 = new System.Windows.Forms.Label();
			this.borderLabel12.Name = "borderLabel12";
			this.borderLabel12.AutoSize = false;
			this.borderLabel12.Text = "";
			this.borderLabel12.Location = new System.Drawing.Point(46, 0);
			this.borderLabel12.Size = new System.Drawing.Size(2, 18);
			this.borderLabel12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel12);
			// borderLabel13
			this.borderLabel13 = new System.Windows.Forms.Label();
			this.borderLabel13.Name = "borderLabel13";
			this.borderLabel13.AutoSize = false;
			this.borderLabel13.Text = "";
			this.borderLabel13.Location = new System.Drawing.Point(92, 0);
			this.borderLabel13.Size = new System.Drawing.Size(2, 18);
			this.borderLabel13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel13);
			// borderLabel14
			this.borderLabel14 = new System.Windows.Forms.Label();
			this.borderLabel14.Name = "borderLabel14";
			this.borderLabel14.AutoSize = false;
			this.borderLabel14.Text = "";
			this.borderLabel14.Location = new System.Drawing.Point(135, 0);
			this.borderLabel14.Size = new System.Drawing.Size(2, 18);
			this.borderLabel14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel14);
			// borderLabel15
			this.borderLabel15 = new System.Windows.Forms.Label();
			this.borderLabel15.Name = "borderLabel15";
			this.borderLabel15.AutoSize = false;
			this.borderLabel15.Text = "";
			this.borderLabel15.Location = new System.Drawing.Point(360, 0);
			this.borderLabel15.Size = new System.Drawing.Size(2, 18);
			this.borderLabel15.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel15);
			// LabelMPKNSKUP
			this.LabelMPKNSKUP.AllowBreak = true;
			this.LabelMPKNSKUP.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelMPKNSKUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.LabelMPKNSKUP.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelMPKNSKUP.Location = new System.Drawing.Point(365, 3);
			this.LabelMPKNSKUP.Name = "LabelMPKNSKUP";
			this.LabelMPKNSKUP.Size = new System.Drawing.Size(65, 13);
			this.LabelMPKNSKUP.TabIndex = 0;
			this.LabelMPKNSKUP.TabStop = false;
			this.LabelMPKNSKUP.Text = "MPKNSKUP";
			// LabelMPKSKUP
			this.LabelMPKSKUP.AllowBreak = true;
			this.LabelMPKSKUP.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelMPKSKUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.LabelMPKSKUP.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelMPKSKUP.Location = new System.Drawing.Point(140, 3);
			this.LabelMPKSKUP.Name = "LabelMPKSKUP";
			this.LabelMPKSKUP.Size = new System.Drawing.Size(58, 13);
			this.LabelMPKSKUP.TabIndex = 0;
			this.LabelMPKSKUP.TabStop = false;
			this.LabelMPKSKUP.Text = "MPKSKUP";
			// LabelRok
			this.LabelRok.AllowBreak = true;
			this.LabelRok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelRok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.LabelRok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelRok.Location = new System.Drawing.Point(98, 3);
			this.LabelRok.Name = "LabelRok";
			this.LabelRok.Size = new System.Drawing.Size(25, 13);
			this.LabelRok.TabIndex = 0;
			this.LabelRok.TabStop = false;
			this.LabelRok.Text = "Rok";
			// LabelvJest2
			this.LabelvJest2.AllowBreak = true;
			this.LabelvJest2.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelvJest2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.LabelvJest2.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelvJest2.Location = new System.Drawing.Point(51, 3);
			this.LabelvJest2.Name = "LabelvJest2";
			this.LabelvJest2.Size = new System.Drawing.Size(36, 13);
			this.LabelvJest2.TabIndex = 0;
			this.LabelvJest2.TabStop = false;
			this.LabelvJest2.Text = "vJest2";
			// LabelvJest1
			this.LabelvJest1.AllowBreak = true;
			this.LabelvJest1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelvJest1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.LabelvJest1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelvJest1.Location = new System.Drawing.Point(5, 3);
			this.LabelvJest1.Name = "LabelvJest1";
			this.LabelvJest1.Size = new System.Drawing.Size(36, 13);
			this.LabelvJest1.TabIndex = 0;
			this.LabelvJest1.TabStop = false;
			this.LabelvJest1.Text = "vJest1";
			// DataPanel
			this.DataPanel.Name = "DataPanel";
			this.DataPanel.Location = new System.Drawing.Point(0, 18);
			this.DataPanel.Size = new System.Drawing.Size(598, 25);
			// DataScroll
			this.DataScroll.Name = "DataScroll";
			this.DataScroll.Minimum = 0;
			this.DataScroll.Maximum = 1;
			this.DataScroll.Size = new System.Drawing.Size(20, 50);
			this.DataScroll.LargeChange = 1;
			this.DataScroll.Dock = System.Windows.Forms.DockStyle.Right;
			this.Controls.Add(this.LabelvJest1);
			this.Controls.Add(this.LabelvJest2);
			this.Controls.Add(this.LabelRok);
			this.Controls.Add(this.LabelMPKSKUP);
			this.Controls.Add(this.LabelMPKNSKUP);
			this.Controls.Add(this.DataPanel);
			this.DataPanel.Controls.Add(this.DataScroll);
			this.Location = new Point(5, 13);
			this.Size = new Size(602, 47);
			
			this.DataScroll.Scroll += new System.Windows.Forms.ScrollEventHandler(this.DataScroll_Scroll);
			this.MouseWheel += new MouseEventHandler(this.RozKoszKTable_Wheel);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

	}
}
