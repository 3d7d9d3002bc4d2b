/*
 * A one-row table control that shows one DefKontMPK record at a time and, for that record, looks
 * up up to two AMKonwersja rows. The lookups match the parent's vRok plus MPKSKUP (Link7) or
 * MPKNSKUP (Link13), and vJest1/vJest2 record whether each lookup found a row. InitializeTable
 * builds the sources when dbInit is set, registers fields into a FieldStack, attaches change
 * handlers, and gives a TableHandler delegates for loading and positioning rows. Scrolling, the
 * mouse wheel and the navigation methods move DataScroll.Value. SetupRowsPosition maps that value
 * through the DataFilter to a data row, asks the parent task to load it, and repaints the row
 * controls. Editing MPKSKUP or MPKNSKUP raises events that rerun the matching lookup.
 */
using System;
using System.ComponentModel;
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
	public partial class DefKontMPKTable: UserControl
	{
		/// <summary>
		/// Rebuilt by every RegisterFields call while parentTask is set, so it always wraps the
		/// table objects that exist at that moment.
		/// </summary>
		public FieldStack reflect;

		/// <summary>
		/// Created from the main source's row count on the first InitializeData after a reset;
		/// ResetData nulls it so the count is taken again. An Index value of -1 is treated as "no
		/// data row" when rows are repainted.
		/// </summary>
		DataFilter dataFilter;
		[ParentProgram(false, false)]
		public DefKontMPK parentTask;

		private global::System.Windows.Forms.Panel DataPanel;
		private global::System.Windows.Forms.VScrollBar DataScroll;
		/// <summary>
		/// Holds one control at runtime and none in the designer, so Rows.Length drives window
		/// sizes, page steps and the 20 px stacking.
		/// </summary>
		DefKontMPKTableRow[] Rows;
		public DefKontMPKTableRow SelectedRow;
		public TableHandler tableHandler;
		/// <summary>
		/// Scroll value shown by Rows[0]; Rows[i] displays scroll value i + dataScrollPosition.
		/// </summary>
		int dataScrollPosition;

		public TableDefKontMPK tableDefKontMPK = new TableDefKontMPK();
		/// <summary>
		/// Link7 is keyed by the current record's MPKSKUP and Link13 by its MPKNSKUP, both within
		/// the parent's vRok.
		/// </summary>
		public TableAMKonwersja tableAMKonwersjaLink7 = new TableAMKonwersja();
		public TableAMKonwersja tableAMKonwersjaLink13 = new TableAMKonwersja();
		public DataEngine DataSourcetableDefKontMPK;
		DataEngine DataSource7tableAMKonwersja;
		DataEngine DataSource13tableAMKonwersja;

		/// <summary>
		/// Set true when the matching lookup finds a row and false when it does not.
		/// </summary>
		private DataTak_Nie_P data_vJest1 = new DataTak_Nie_P();
		private DataTak_Nie_P data_vJest2 = new DataTak_Nie_P();

		/// <summary>
		/// While true, InitializeData discards and recreates the table objects and sources;
		/// ResetData sets it back to true.
		/// </summary>
		public bool dbInit = true;
		/// <summary>
		/// Data row currently read into tableDefKontMPK, or TABLE_ROW_NOT_LOADED; lets
		/// DataInitialize skip a repeated read of the same row.
		/// </summary>
		int TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
#region Constructor
		public DefKontMPKTable()
		{
			InitializeComponent();

			// In the designer there are no rows, so no runtime row controls are built.
			if(LicenseManager.UsageMode == LicenseUsageMode.Designtime)
			{
				Rows = new DefKontMPKTableRow[0];
				return;
			}

			SuspendLayout();
				Rows = new DefKontMPKTableRow[1];
				for(int i = 0; i < Rows.Length; i++)
				{
					Rows[i] = new DefKontMPKTableRow();
					Rows[i].Table = this;
					Rows[i].RowNumber = i;

					// Rows are stacked 20 px apart inside DataPanel, and only the first one starts
					// visible.
					Rows[i].Location = new Point(0, (i * 20));
					Rows[i].Visible = (i == 0);
					DataPanel.Controls.Add(Rows[i]);
				}
			ResumeLayout(false);
			PerformLayout();
		}
#endregion
#region Properties
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataTak_Nie_P vJest1
		{
			get
			{
				return data_vJest1;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataTak_Nie_P vJest2
		{
			get
			{
				return data_vJest2;
			}
		}
#endregion
#region Event handling
		/// <summary>
		/// Raised when MPKSKUP changes on the current record, so the Link7 lookup follows the new
		/// account.
		/// </summary>
		private void Update_MPKSKUPTableDefKontMPK(object sender, EventArgs e)
		{
			LoadTableRow7tableAMKonwersja();
		}
		private void Update_MPKNSKUPTableDefKontMPK(object sender, EventArgs e)
		{
			LoadTableRow13tableAMKonwersja();
		}
		/// <summary>
		/// Sets the year bounds from the parent's vRok and the account bounds from MPKSKUP, then
		/// reinitialises the source so that row 0 is the first match.
		/// </summary>
		private void LoadTableRow7tableAMKonwersja()
		{
			if(DataSource7tableAMKonwersja != null)
			{
				DataSource7tableAMKonwersja.AddQuery("RokMin", tableAMKonwersjaLink7.PrepareRok((decimal)parentTask.parent.vRok));
				DataSource7tableAMKonwersja.AddQuery("RokMax", tableAMKonwersjaLink7.PrepareRok((decimal)parentTask.parent.vRok));
				DataSource7tableAMKonwersja.AddQuery("KontoOldMin", tableAMKonwersjaLink7.PrepareKontoOld(tableDefKontMPK.MPKSKUP));
				DataSource7tableAMKonwersja.AddQuery("KontoOldMax", tableAMKonwersjaLink7.PrepareKontoOld(tableDefKontMPK.MPKSKUP));
				DataSource7tableAMKonwersja.ReinitSource();
			}

			// On a match, the row is copied into Link7. With no match, Link7 is blanked to
			// identity reset, year 0 and empty strings. With no source, neither branch runs and
			// the previous values stay.
			if(DataSource7tableAMKonwersja != null)
				if(DataSource7tableAMKonwersja.HasRow(0))
				{
					System.Data.DataRowView row = DataSource7tableAMKonwersja.ReadRow(0);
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
		/// <summary>
		/// Same lookup as LoadTableRow7tableAMKonwersja, but keyed by MPKNSKUP and setting vJest2.
		/// </summary>
		private void LoadTableRow13tableAMKonwersja()
		{
			if(DataSource13tableAMKonwersja != null)
			{
				DataSource13tableAMKonwersja.AddQuery("RokMin", tableAMKonwersjaLink13.PrepareRok((decimal)parentTask.parent.vRok));
				DataSource13tableAMKonwersja.AddQuery("RokMax", tableAMKonwersjaLink13.PrepareRok((decimal)parentTask.parent.vRok));
				DataSource13tableAMKonwersja.AddQuery("KontoOldMin", tableAMKonwersjaLink13.PrepareKontoOld(tableDefKontMPK.MPKNSKUP));
				DataSource13tableAMKonwersja.AddQuery("KontoOldMax", tableAMKonwersjaLink13.PrepareKontoOld(tableDefKontMPK.MPKNSKUP));
				DataSource13tableAMKonwersja.ReinitSource();
			}

			if(DataSource13tableAMKonwersja != null)
				if(DataSource13tableAMKonwersja.HasRow(0))
				{
					System.Data.DataRowView row = DataSource13tableAMKonwersja.ReadRow(0);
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

		private void RegisterUpdateHandlers()
		{
			// Must run after InitializeData, because that method can replace tableDefKontMPK and
			// handlers attached to the old instance would no longer fire.
			tableDefKontMPK.eventUpdate_MPKSKUP += new EventHandler(Update_MPKSKUPTableDefKontMPK);
			tableDefKontMPK.eventUpdate_MPKNSKUP += new EventHandler(Update_MPKNSKUPTableDefKontMPK);
		}
		public virtual void UnregisterUpdateHandlers()
		{
			// Removing a newly created delegate works because delegate equality compares the
			// target object and the method.
			tableDefKontMPK.eventUpdate_MPKSKUP -= new EventHandler(Update_MPKSKUPTableDefKontMPK);
			tableDefKontMPK.eventUpdate_MPKNSKUP -= new EventHandler(Update_MPKNSKUPTableDefKontMPK);
		}
#endregion
#region Table data
		private void RegisterFields()
		{
			if(parentTask == null)
				return;
			// Fields are registered against parentTask, so nothing is registered until it is
			// assigned.
			reflect = new FieldStack(parentTask, false);

			data_vJest1.Register(reflect, "vJest1");
			data_vJest2.Register(reflect, "vJest2");

			tableDefKontMPK.RegisterRok(reflect);
			tableDefKontMPK.RegisterMPKSKUP(reflect);
			tableDefKontMPK.RegisterMPKNSKUP(reflect);

			tableAMKonwersjaLink7.RegisterRok(reflect);
			tableAMKonwersjaLink7.RegisterKontoOld(reflect);
			tableAMKonwersjaLink7.RegisterKonto(reflect);

			tableAMKonwersjaLink13.RegisterRok(reflect);
			tableAMKonwersjaLink13.RegisterKontoOld(reflect);
			tableAMKonwersjaLink13.RegisterKonto(reflect);
		}
		/// <summary>
		/// Called by TableHandler for each data row it needs. Example: if row 3 is loaded, asking
		/// for 3 returns true at once. Asking for 5 when the source has no row 5 resets the
		/// identities, leaves TableDataRow unloaded and returns false.
		/// </summary>
		public virtual bool DataInitialize(int RowNumber)
		{
			if(RowNumber ==  TableDataRow)
				return true;
			// The cache is cleared first, so any failed exit below leaves no row marked as loaded.
			TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;

			// Handlers are detached while fields are read or reset, and reattached on every exit
			// path.
			UnregisterUpdateHandlers();
			// Outside create mode the record comes from the source; in create mode a blank record
			// is built instead.
			if(!parentTask.executionControl.IsCreateMode)
			{
				tableDefKontMPK.ResetIdentity();
				tableAMKonwersjaLink7.ResetIdentity();
				tableAMKonwersjaLink13.ResetIdentity();

				if(DataSourcetableDefKontMPK == null)
				{
					RegisterUpdateHandlers();
					return false;
				}
				if(!DataSourcetableDefKontMPK.HasRow(RowNumber))
				{
					RegisterUpdateHandlers();
					return false;
				}

				System.Data.DataRowView row = DataSourcetableDefKontMPK.ReadRow(RowNumber);
				tableDefKontMPK.ReadIdentity(row);
				tableDefKontMPK.ReadRok(row);
				tableDefKontMPK.ReadMPKSKUP(row);
				tableDefKontMPK.ReadMPKNSKUP(row);

				// Repeats the Link7 lookup inline against the record just read.
				if(DataSource7tableAMKonwersja != null)
				{
					DataSource7tableAMKonwersja.AddQuery("RokMin", tableAMKonwersjaLink7.PrepareRok((decimal)parentTask.parent.vRok));
					DataSource7tableAMKonwersja.AddQuery("RokMax", tableAMKonwersjaLink7.PrepareRok((decimal)parentTask.parent.vRok));
					DataSource7tableAMKonwersja.AddQuery("KontoOldMin", tableAMKonwersjaLink7.PrepareKontoOld(tableDefKontMPK.MPKSKUP));
					DataSource7tableAMKonwersja.AddQuery("KontoOldMax", tableAMKonwersjaLink7.PrepareKontoOld(tableDefKontMPK.MPKSKUP));
					DataSource7tableAMKonwersja.ReinitSource();
				}

				if(DataSource7tableAMKonwersja != null)
					if(DataSource7tableAMKonwersja.HasRow(0))
					{
						System.Data.DataRowView row__1 = DataSource7tableAMKonwersja.ReadRow(0);
						tableAMKonwersjaLink7.ReadIdentity(row__1);
						tableAMKonwersjaLink7.ReadRok(row__1);
						tableAMKonwersjaLink7.ReadKontoOld(row__1);
						tableAMKonwersjaLink7.ReadKonto(row__1);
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

				if(DataSource13tableAMKonwersja != null)
				{
					DataSource13tableAMKonwersja.AddQuery("RokMin", tableAMKonwersjaLink13.PrepareRok((decimal)parentTask.parent.vRok));
					DataSource13tableAMKonwersja.AddQuery("RokMax", tableAMKonwersjaLink13.PrepareRok((decimal)parentTask.parent.vRok));
					DataSource13tableAMKonwersja.AddQuery("KontoOldMin", tableAMKonwersjaLink13.PrepareKontoOld(tableDefKontMPK.MPKNSKUP));
					DataSource13tableAMKonwersja.AddQuery("KontoOldMax", tableAMKonwersjaLink13.PrepareKontoOld(tableDefKontMPK.MPKNSKUP));
					DataSource13tableAMKonwersja.ReinitSource();
				}

				if(DataSource13tableAMKonwersja != null)
					if(DataSource13tableAMKonwersja.HasRow(0))
					{
						System.Data.DataRowView row__2 = DataSource13tableAMKonwersja.ReadRow(0);
						tableAMKonwersjaLink13.ReadIdentity(row__2);
						tableAMKonwersjaLink13.ReadRok(row__2);
						tableAMKonwersjaLink13.ReadKontoOld(row__2);
						tableAMKonwersjaLink13.ReadKonto(row__2);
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
			else
			{
				// Create mode: year 0 and empty account keys. The lookups below therefore search
				// for an empty KontoOld in the parent's year.
				tableDefKontMPK.ResetIdentity();
				tableAMKonwersjaLink7.ResetIdentity();
				tableAMKonwersjaLink13.ResetIdentity();

				tableDefKontMPK.Rok.Rok = 0;
				tableDefKontMPK.MPKSKUP = "";
				tableDefKontMPK.MPKNSKUP = "";

				if(DataSource7tableAMKonwersja != null)
				{
					DataSource7tableAMKonwersja.AddQuery("RokMin", tableAMKonwersjaLink7.PrepareRok((decimal)parentTask.parent.vRok));
					DataSource7tableAMKonwersja.AddQuery("RokMax", tableAMKonwersjaLink7.PrepareRok((decimal)parentTask.parent.vRok));
					DataSource7tableAMKonwersja.AddQuery("KontoOldMin", tableAMKonwersjaLink7.PrepareKontoOld(tableDefKontMPK.MPKSKUP));
					DataSource7tableAMKonwersja.AddQuery("KontoOldMax", tableAMKonwersjaLink7.PrepareKontoOld(tableDefKontMPK.MPKSKUP));
					DataSource7tableAMKonwersja.ReinitSource();
				}

				if(DataSource7tableAMKonwersja != null)
					if(DataSource7tableAMKonwersja.HasRow(0))
					{
						System.Data.DataRowView row__3 = DataSource7tableAMKonwersja.ReadRow(0);
						tableAMKonwersjaLink7.ReadIdentity(row__3);
						tableAMKonwersjaLink7.ReadRok(row__3);
						tableAMKonwersjaLink7.ReadKontoOld(row__3);
						tableAMKonwersjaLink7.ReadKonto(row__3);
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

				if(DataSource13tableAMKonwersja != null)
				{
					DataSource13tableAMKonwersja.AddQuery("RokMin", tableAMKonwersjaLink13.PrepareRok((decimal)parentTask.parent.vRok));
					DataSource13tableAMKonwersja.AddQuery("RokMax", tableAMKonwersjaLink13.PrepareRok((decimal)parentTask.parent.vRok));
					DataSource13tableAMKonwersja.AddQuery("KontoOldMin", tableAMKonwersjaLink13.PrepareKontoOld(tableDefKontMPK.MPKNSKUP));
					DataSource13tableAMKonwersja.AddQuery("KontoOldMax", tableAMKonwersjaLink13.PrepareKontoOld(tableDefKontMPK.MPKNSKUP));
					DataSource13tableAMKonwersja.ReinitSource();
				}

				if(DataSource13tableAMKonwersja != null)
					if(DataSource13tableAMKonwersja.HasRow(0))
					{
						System.Data.DataRowView row__4 = DataSource13tableAMKonwersja.ReadRow(0);
						tableAMKonwersjaLink13.ReadIdentity(row__4);
						tableAMKonwersjaLink13.ReadRok(row__4);
						tableAMKonwersjaLink13.ReadKontoOld(row__4);
						tableAMKonwersjaLink13.ReadKonto(row__4);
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
			// The row is cached only after the record and both lookups have been filled.
			TableDataRow = RowNumber;
			RegisterUpdateHandlers();
			return true;
		}
		/// <summary>
		/// Does nothing without parentTask. Otherwise it rebuilds sources only while dbInit is set,
		/// but still creates dataFilter whenever it is null.
		/// </summary>
		private void InitializeData()
		{
			if(parentTask == null)
				return;
			if(dbInit)
			{
				TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
				tableDefKontMPK = new TableDefKontMPK();
				tableAMKonwersjaLink7 = new TableAMKonwersja();
				tableAMKonwersjaLink13 = new TableAMKonwersja();
				DataSourcetableDefKontMPK = null;
				DataSource7tableAMKonwersja = null;
				DataSource13tableAMKonwersja = null;

				// The main source belongs to the parent task; the two lookup sources are built
				// here with the same fields, filter and ordering.
				DataSourcetableDefKontMPK = parentTask.DataSourcetableDefKontMPK;
				tableAMKonwersjaLink7.SetFields("Rok,KontoOld,Konto,Synt,Subs,Anal,GrZd,Zdarz");
				tableAMKonwersjaLink7.CreateTable();
				tableAMKonwersjaLink7.SetWhereFilter("(Rok = @RokMin) AND (KontoOld = @KontoOldMin)");
				tableAMKonwersjaLink7.SetOrder(tableAMKonwersjaLink7.GetKey(1, true));
				DataSource7tableAMKonwersja = tableAMKonwersjaLink7.GetSource();

				tableAMKonwersjaLink13.SetFields("Rok,KontoOld,Konto,Synt,Subs,Anal,GrZd,Zdarz");
				tableAMKonwersjaLink13.CreateTable();
				tableAMKonwersjaLink13.SetWhereFilter("(Rok = @RokMin) AND (KontoOld = @KontoOldMin)");
				tableAMKonwersjaLink13.SetOrder(tableAMKonwersjaLink13.GetKey(1, true));
				DataSource13tableAMKonwersja = tableAMKonwersjaLink13.GetSource();
				dbInit = false;
			}
			if(dataFilter == null)
				dataFilter = new DataFilter(DataSourcetableDefKontMPK.RowCount());
		}
		/// <summary>
		/// Positions the rows, then reports whether the filter holds any rows.
		/// </summary>
		public virtual bool FetchData()
		{
			if(!SetupRowsPosition())
				return false;
			return dataFilter.IndexSize() > 0;
		}
#endregion
#region Searching
		/// <summary>
		/// Both always succeed; they only satisfy TableHandler's delegate signature.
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
#region Control events
		private void DefKontMPKTable_Wheel(object sender, MouseEventArgs e)
		{
			// TableWheelLock prevents re-entry while a wheel-driven row change loads data.
			if(parentTask.executionControl == null || parentTask.executionControl.TableWheelLock || parentTask.executionControl.DisableKeys)
				return;
			parentTask.executionControl.TableWheelLock = true;
			// A negative Delta (wheel toward the user) moves one row forward.
			ChangeRow(e.Delta < 0 ? 1 : -1);
			parentTask.executionControl.TableWheelLock = false;
		}
#endregion
#region Table initialization
		/// <summary>
		/// Order matters: InitializeData may replace the table objects, and the field registration,
		/// handler wiring and search lambdas must all see the new ones. Unregistering first stops a
		/// handler from being attached twice.
		/// </summary>
		public virtual bool InitializeTable(bool findRow)
		{
			InitializeData();
			RegisterFields();
			UnregisterUpdateHandlers();
			RegisterUpdateHandlers();
			RegisterSearchableControls();
			bool result = true;
			// dataFilter stays null when parentTask is null, so no TableHandler is built and true
			// is returned.
			if(dataFilter != null)
			{
				tableHandler = new TableHandler(parentTask.executionControl, DataScroll, dataFilter, DataSourcetableDefKontMPK,
					new TableHandler.BoolDelegate(Range), new TableHandler.BoolDelegate(Locate), new TableHandler.BoolDelegate(SetupRowsPosition),
					new TableHandler.BoolDelegateInt(DataInitialize), new TableHandler.DelegateIntInt(InitializeRow),
					Rows.Length, dataScrollPosition);
				result = tableHandler.InitializeView(findRow);
				// The handler may move the window while finding a row, so its position is copied
				// back.
				dataScrollPosition = tableHandler.dataScrollPosition;
			}
			return result;
		}
		public virtual void TerminateTable()
		{
			UnregisterUpdateHandlers();
		}
		/// <summary>
		/// Delegate for TableHandler: row indexes Rows, and data is a data row index, where -1
		/// means no row.
		/// </summary>
		public virtual void InitializeRow(int row, int data)
		{
			Rows[row].InitializeData(data);
		}
		/// <summary>
		/// A failed load after scrolling ends the parent task.
		/// </summary>
		private void DataScroll_Scroll(object sender, ScrollEventArgs e)
		{
			InitializeData();    
			if(!SetupRowsPosition() && parentTask != null)
				parentTask.Terminate();
		}
		/// <summary>
		/// Example: dataScrollPosition 4, row 0 and IndexSize 10 set the value to 4 unless it is
		/// already 4. Targets past the filter size are ignored.
		/// </summary>
		public virtual void TaskRecordInitialize(int row)
		{
			if(row + dataScrollPosition < dataFilter.IndexSize() && row + dataScrollPosition != DataScroll.Value)
			{
				DataScroll.Value = row + dataScrollPosition;
				if(!SetupRowsPosition() && parentTask != null)
					parentTask.Terminate();
			}
		}
		/// <summary>
		/// Keeps the selected value inside the window. With one row, the value 5 and a start of 2
		/// give a start of 5 - 1 + 1 = 5. A value of 1 with a start of 2 gives 1.
		/// </summary>
		private bool SetupRowsPosition()
		{
			if(dataFilter == null)
				return true;
			bool ok = true;
			int position = dataScrollPosition;
			if(DataScroll.Value < dataScrollPosition)
				dataScrollPosition = DataScroll.Value;
			if(DataScroll.Value >= dataScrollPosition + Rows.Length)
			{
				dataScrollPosition = DataScroll.Value - Rows.Length;
				dataScrollPosition++;
			}

			for(int i = 0; i < Rows.Length; i++)
			{
				if(i + dataScrollPosition == DataScroll.Value)
				{
					Rows[i].SelectRow(true);
					SelectedRow = Rows[i];
				}
				else Rows[i].SelectRow(false);
			}

			// Reloads the parent record only when the task is active and the selected data row
			// differs from the one it holds. Any pending row find is cancelled first.
			if(parentTask != null && parentTask.executionControl.IsActive && DataScroll.Value >= 0 && parentTask.executionControl.CurrentDataRow != dataFilter.Index(DataScroll.Value))
			{
				if(tableHandler != null)
					tableHandler.CancelRowFind();
				ok = parentTask.RowLoadData(dataFilter.Index(DataScroll.Value));
			}

			// Example: an unchanged window repaints the selected row, plus any row whose index is
			// -1.
			if(position == dataScrollPosition) // tylko jedno wiersz zostanie zmienione
			{
				Rows[DataScroll.Value - dataScrollPosition].InitializeData(dataFilter.Index(DataScroll.Value));

				for(int i = 0; i < Rows.Length; i++)
					if(dataFilter.Index(i + dataScrollPosition) == -1)
						Rows[i].InitializeData(-1);
			}
			else // inicjacja wszystkich wierszy
				for(int i = 0; i < Rows.Length; i++)
					Rows[i].InitializeData(dataFilter.Index(i + dataScrollPosition));

			return ok;
		}
#endregion
#region Row selection
		private void ChangeRow(int delta)
		{
			// Common.TableRowChange gives the target value; when it equals the current value,
			// nothing is reloaded.
			if(Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum) != DataScroll.Value)
			{
				DataScroll.Value = Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum);
				if(!SetupRowsPosition() && parentTask != null)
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
			// With a single row, a page step equals a one-row step.
			ChangeRow(Rows.Length);
		}
		public virtual void PreviousScreen()
		{
			ChangeRow(-Rows.Length);
		}
		public virtual void LastRow()
		{
			// Example: value 3 and Maximum 9 give a delta of 6.
			ChangeRow(DataScroll.Maximum - DataScroll.Value);
		}
		public virtual void FirstRow()
		{
			ChangeRow(-DataScroll.Value);
		}
#endregion
#region Data management
		public virtual void LoadData()
		{
			// Copies the parent task's flag values into this control's flags.
			vJest1.field_Tak_Nie_P = parentTask.vJest1.Tak_Nie_P;
			vJest2.field_Tak_Nie_P = parentTask.vJest2.Tak_Nie_P;
		}

		public virtual void ResetData()
		{
			// The next InitializeData then rebuilds the sources and the filter from the current
			// row count.
			LoadData();

			dataFilter = null;
			dbInit = true;
		}
		public virtual bool ViewRefresh()
		{
			ResetData();
			InitializeTable(false);
			// Setting -1 makes the comparison in SetupRowsPosition differ for any valid index, so
			// the current record is reloaded.
			parentTask.executionControl.CurrentDataRow = -1;
			SetupRowsPosition();
			return dataFilter.IndexSize() > 0;
		}
		private void RegisterSearchableControls()
		{
			if(parentTask == null)
				return;
			// Each lambda reads its value at search time through this control, so it follows table
			// objects replaced later by InitializeData.
			parentTask.executionControl.ClearSearchableValues();
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => vJest1.Tak_Nie_P_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => vJest2.Tak_Nie_P_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableDefKontMPK.Rok.Rok_String));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableDefKontMPK.MPKSKUP));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableDefKontMPK.MPKNSKUP));
		}
#endregion
	}
}
