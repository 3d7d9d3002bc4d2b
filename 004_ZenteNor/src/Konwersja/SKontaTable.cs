/*
 * A WinForms grid control lists records from the parent task's tableSKont data source and shows,
 * for each record, a vJest flag. vJest is true when a TableAMKonwersja row has Rok equal to the
 * parent's vRok and KontoOld equal to the record's Konto. InitializeTable builds the linked query
 * once while dbInit is set, registers fields and the Konto update handler, and hands its
 * positioning and loading methods to a TableHandler. Scrolling, the mouse wheel and the navigation
 * methods change DataScroll.Value, and SetupRowsPosition turns that value into a visible window
 * and reloads rows through DataInitialize. ResetData clears dataFilter and sets dbInit, which
 * forces a full rebuild on the next InitializeData.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RalsaDex;
using KMPRuntime;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;

namespace ZenteNor.Konwersja
{
public class SKontaTable: UserControl
{
	public FieldStack reflect;
	[ ParentProgram( false, false)]
	public SKonta parentTask;
	private Panel DataPanel;
	private DataFilter dataFilter;
	private VScrollBar DataScroll;
	/// <summary>
	/// Visible row controls. At run time the array holds one element and in the designer it holds
	/// none. Its Length sets the window size used by SetupRowsPosition and by screen paging.
	/// </summary>
	SKontaTableRow[] Rows;
	public SKontaTableRow SelectedRow;
	public TableHandler tableHandler;
	/// <summary>
	/// Filter index of the first visible row. SetupRowsPosition keeps DataScroll.Value -
	/// dataScrollPosition within 0..Rows.Length-1.
	/// </summary>
	int dataScrollPosition = 0;
	public TableSKont tableSKont = new TableSKont();
	public DataEngine DataSourcetableSKont;
	public TableAMKonwersja tableAMKonwersjaLink5 = new TableAMKonwersja();
	private DataEngine DataSource5tableAMKonwersja;
	private DataTak_Nie_P data_vJest = new DataTak_Nie_P();
	/// <summary>
	/// While true, InitializeData recreates both tables and their data sources. It is cleared after
	/// one build and set again by ResetData.
	/// </summary>
	public bool dbInit = true;
	private Label borderLabel7;
	private Label borderLabel8;
	private Label borderLabel9;
	public WideLabel LabelvJest;
	public WideLabel LabelRok;
	public WideLabel LabelKonto;
	/// <summary>
	/// Data row last loaded by DataInitialize, so a repeated request for the same row returns at
	/// once.
	/// </summary>
	int TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
	public SKontaTable(): base()
	{
		this.InitializeComponent();
		// In design mode no rows are created. Rows is still an empty array rather than null, so
		// loops over Rows.Length stay valid.
		if ( LicenseManager.UsageMode == LicenseUsageMode.Designtime)
		{
			Rows=new SKontaTableRow[0];
			return;
		}
		this.SuspendLayout();
		Rows=new SKontaTableRow[1];
		for(int Counter = 0; Counter < Rows.Length; Counter++)
		{
			Rows[Counter]=new SKontaTableRow();
			Rows[Counter].Table = this;
			Rows[Counter].RowNumber = Counter;
			Rows[Counter].Location = new Point(0, Counter*20);
			Rows[Counter].Visible = Counter==0;
			DataPanel.Controls.Add( Rows[Counter]);
		}
		this.ResumeLayout( false);
		this.PerformLayout();
	}
	[ DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden)]
	public virtual DataTak_Nie_P vJest
	{
		get
		{
			return this.data_vJest;
		}
	}
	/// <summary>
	/// Raised by tableSKont when Konto changes, so the linked lookup and vJest follow edits of the
	/// account.
	/// </summary>
	void Update_KontoTableSKont( Object sender, EventArgs e)
	{
		LoadTableRow5tableAMKonwersja();
	}
	/// <summary>
	/// Min and Max parameters receive the same value, although the where filter set in
	/// InitializeData reads only the Min ones. For example, vRok 2020 and Konto "201" select rows
	/// with Rok 2020 and KontoOld "201". The first such row is copied and vJest becomes true; with
	/// no match the linked fields are blanked and vJest becomes false.
	/// </summary>
	void LoadTableRow5tableAMKonwersja()
	{
		if ( DataSource5tableAMKonwersja != null)
		{
			DataSource5tableAMKonwersja.AddQuery( "RokMin", this.tableAMKonwersjaLink5.PrepareRok( this.parentTask.parent.vRok));
			DataSource5tableAMKonwersja.AddQuery( "RokMax", this.tableAMKonwersjaLink5.PrepareRok( this.parentTask.parent.vRok));
			DataSource5tableAMKonwersja.AddQuery( "KontoOldMin", this.tableAMKonwersjaLink5.PrepareKontoOld( this.tableSKont.Konto));
			DataSource5tableAMKonwersja.AddQuery( "KontoOldMax", this.tableAMKonwersjaLink5.PrepareKontoOld( this.tableSKont.Konto));
			DataSource5tableAMKonwersja.ReinitSource();
		}
		if ( DataSource5tableAMKonwersja != null)
		{
			if ( DataSource5tableAMKonwersja.HasRow( 0))
			{
				System.Data.DataRowView data = DataSource5tableAMKonwersja.ReadRow( 0);
				this.tableAMKonwersjaLink5.ReadIdentity( data);
				this.tableAMKonwersjaLink5.ReadRok( data);
				this.tableAMKonwersjaLink5.ReadKontoOld( data);
				this.tableAMKonwersjaLink5.ReadKonto( data);
				this.vJest.Tak_Nie_P = true;
				return;
			}
			this.tableAMKonwersjaLink5.ResetIdentity();
			this.tableAMKonwersjaLink5.Rok = 0;
			this.tableAMKonwersjaLink5.KontoOld = "";
			this.tableAMKonwersjaLink5.Konto = "";
			this.vJest.Tak_Nie_P = false;
		}
	}
	/// <summary>
	/// Removing a delegate for the same target and method detaches this handler. InitializeTable
	/// therefore unregisters before registering, which avoids a double subscription.
	/// </summary>
	void RegisterUpdateHandlers()
	{
		tableSKont.eventUpdate_Konto += new EventHandler( Update_KontoTableSKont);
	}
	public virtual void UnregisterUpdateHandlers()
	{
		tableSKont.eventUpdate_Konto -= new EventHandler( Update_KontoTableSKont);
	}
	//procedura RegisterFields 
	private void RegisterFields()
	{
		if ( parentTask == null)
		{
			return;
		}
		// A fresh FieldStack is built on every call. The vJest, tableSKont and linked-table fields
		// are then registered into it.
		reflect = new FieldStack( parentTask, false);
		data_vJest.Register( this.reflect, "vJest");
		tableSKont.RegisterRok( this.reflect);
		tableSKont.RegisterKonto( this.reflect);
		this.tableAMKonwersjaLink5.RegisterRok( this.reflect);
		this.tableAMKonwersjaLink5.RegisterKontoOld( this.reflect);
		this.tableAMKonwersjaLink5.RegisterKonto( this.reflect);
	}
	/// <summary>
	/// Loads filter row RowNumber into tableSKont and refreshes the linked lookup. The Konto
	/// handler is detached for the whole load, so any update event raised while fields are read
	/// reaches no handler. When there is no source or no such row, it returns false with
	/// TableDataRow left not loaded and the handler reattached.
	/// </summary>
	public virtual bool DataInitialize(int RowNumber)
	{
		bool result = false;
		if ( RowNumber == TableDataRow)
		{
			return true;
		}
		TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
		UnregisterUpdateHandlers();
		// Create mode reads no stored row. It blanks Rok and Konto and still runs the lookup with
		// the empty account.
		if( ! parentTask.executionControl.IsCreateMode)
		{
			tableSKont.ResetIdentity();
			this.tableAMKonwersjaLink5.ResetIdentity();
			if ( DataSourcetableSKont == null)
			{
				RegisterUpdateHandlers();
				return false;
			}
			if ( ! DataSourcetableSKont.HasRow( RowNumber))
			{
				RegisterUpdateHandlers();
				return false;
			}
			System.Data.DataRowView data = this.DataSourcetableSKont.ReadRow( RowNumber);
			this.tableSKont.ReadIdentity( data);
			this.tableSKont.ReadRok( data);
			this.tableSKont.ReadKonto( data);
			if ( DataSource5tableAMKonwersja != null)
			{
				DataSource5tableAMKonwersja.AddQuery( "RokMin", this.tableAMKonwersjaLink5.PrepareRok( this.parentTask.parent.vRok));
				DataSource5tableAMKonwersja.AddQuery( "RokMax", this.tableAMKonwersjaLink5.PrepareRok( this.parentTask.parent.vRok));
				DataSource5tableAMKonwersja.AddQuery( "KontoOldMin", this.tableAMKonwersjaLink5.PrepareKontoOld( this.tableSKont.Konto));
				DataSource5tableAMKonwersja.AddQuery( "KontoOldMax", this.tableAMKonwersjaLink5.PrepareKontoOld( this.tableSKont.Konto));
				DataSource5tableAMKonwersja.ReinitSource();
			}
			if ( DataSource5tableAMKonwersja != null)
			{
				if ( DataSource5tableAMKonwersja.HasRow( 0))
				{
					System.Data.DataRowView data0 = DataSource5tableAMKonwersja.ReadRow( 0);
					this.tableAMKonwersjaLink5.ReadIdentity( data0);
					this.tableAMKonwersjaLink5.ReadRok( data0);
					this.tableAMKonwersjaLink5.ReadKontoOld( data0);
					this.tableAMKonwersjaLink5.ReadKonto( data0);
					this.vJest.Tak_Nie_P = true;
				}
				else
				{
					this.tableAMKonwersjaLink5.ResetIdentity();
					this.tableAMKonwersjaLink5.Rok = 0;
					this.tableAMKonwersjaLink5.KontoOld = "";
					this.tableAMKonwersjaLink5.Konto = "";
					this.vJest.Tak_Nie_P = false;
				}
			}
		}
		else
		{
			tableSKont.ResetIdentity();
			this.tableAMKonwersjaLink5.ResetIdentity();
			this.tableSKont.Rok.Rok = 0;
			this.tableSKont.Konto = "";
			if ( DataSource5tableAMKonwersja != null)
			{
				DataSource5tableAMKonwersja.AddQuery( "RokMin", this.tableAMKonwersjaLink5.PrepareRok( this.parentTask.parent.vRok));
				DataSource5tableAMKonwersja.AddQuery( "RokMax", this.tableAMKonwersjaLink5.PrepareRok( this.parentTask.parent.vRok));
				DataSource5tableAMKonwersja.AddQuery( "KontoOldMin", this.tableAMKonwersjaLink5.PrepareKontoOld( this.tableSKont.Konto));
				DataSource5tableAMKonwersja.AddQuery( "KontoOldMax", this.tableAMKonwersjaLink5.PrepareKontoOld( this.tableSKont.Konto));
				DataSource5tableAMKonwersja.ReinitSource();
			}
			if ( DataSource5tableAMKonwersja != null)
			{
				if ( DataSource5tableAMKonwersja.HasRow( 0))
				{
					System.Data.DataRowView data1 = DataSource5tableAMKonwersja.ReadRow( 0);
					this.tableAMKonwersjaLink5.ReadIdentity( data1);
					this.tableAMKonwersjaLink5.ReadRok( data1);
					this.tableAMKonwersjaLink5.ReadKontoOld( data1);
					this.tableAMKonwersjaLink5.ReadKonto( data1);
					this.vJest.Tak_Nie_P = true;
				}
				else
				{
					this.tableAMKonwersjaLink5.ResetIdentity();
					this.tableAMKonwersjaLink5.Rok = 0;
					this.tableAMKonwersjaLink5.KontoOld = "";
					this.tableAMKonwersjaLink5.Konto = "";
					this.vJest.Tak_Nie_P = false;
				}
			}
		}
		// The row is cached only after a completed load, so a failed load is retried on the next
		// call.
		TableDataRow = RowNumber;
		RegisterUpdateHandlers();
		result = true;
		return result;
	}
	// procedura InitializeData 
	private void InitializeData()
	{
		if ( parentTask == null)
		{
			return;
		}
		if ( dbInit)
		{
			TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
			this.tableSKont = new TableSKont();
			this.tableAMKonwersjaLink5 = new TableAMKonwersja();
			this.DataSourcetableSKont = null;
			this.DataSource5tableAMKonwersja = null;
			this.DataSourcetableSKont = parentTask.DataSourcetableSKont;
			this.tableAMKonwersjaLink5.SetFields( "Rok,KontoOld,Konto,Synt,Subs,Anal,GrZd,Zdarz");
			this.tableAMKonwersjaLink5.CreateTable();
			// Only rows matching both the year and the old account are read. DataInitialize and
			// LoadTableRow5tableAMKonwersja use just the first of them.
			this.tableAMKonwersjaLink5.SetWhereFilter( "(Rok = @RokMin) AND (KontoOld = @KontoOldMin)");
			this.tableAMKonwersjaLink5.SetOrder( this.tableAMKonwersjaLink5.GetKey( 1, true));
			this.DataSource5tableAMKonwersja = this.tableAMKonwersjaLink5.GetSource();
			dbInit = false;
		}
		if ( dataFilter == null)
		{
			dataFilter = new DataFilter( DataSourcetableSKont.RowCount());
		}
	}
	//funkcja FetchData 
	public virtual bool FetchData()
	{
		if( ! SetupRowsPosition()) return false;
		return this.dataFilter.IndexSize() > 0;
	}
	/// <summary>
	/// Range and Locate return true for every call. They are passed to TableHandler as its range
	/// and locate checks.
	/// </summary>
	bool Range()
	{
		return true;
	}
	bool Locate()
	{
		return true;
	}
	/// <summary>
	/// A negative Delta moves one row forward and a positive one moves one row back. TableWheelLock
	/// is held around ChangeRow, so a wheel event arriving during the reload is ignored.
	/// </summary>
	void SKontaTable_Wheel(Object sender, MouseEventArgs e)
	{
		if ( (parentTask.executionControl == null) || ( ((parentTask.executionControl.TableWheelLock) || (parentTask.executionControl.DisableKeys)))) return;
		parentTask.executionControl.TableWheelLock = true;
		ChangeRow( (e.Delta < 0? 1 : -1));
		parentTask.executionControl.TableWheelLock = false;
	}
	/// <summary>
	/// The order matters. Data and fields must exist before the handler is attached and searchable
	/// values are registered, and TableHandler is built only when InitializeData produced a filter.
	/// </summary>
	public virtual bool InitializeTable(bool findRow)
	{
		bool result = false;
		InitializeData();
		RegisterFields();
		UnregisterUpdateHandlers();
		RegisterUpdateHandlers();
		RegisterSearchableControls();
		result = true;
		if ( dataFilter != null)
		{
			tableHandler = new TableHandler( parentTask.executionControl, DataScroll, dataFilter, DataSourcetableSKont, new TableHandler.BoolDelegate( Range), new TableHandler.BoolDelegate( Locate), new TableHandler.BoolDelegate( SetupRowsPosition), new TableHandler.BoolDelegateInt( DataInitialize), new TableHandler.DelegateIntInt( InitializeRow), Rows.Length, dataScrollPosition);
			result = tableHandler.InitializeView( findRow);
			// The handler may move the window while initializing, so its position is copied back.
			dataScrollPosition = tableHandler.dataScrollPosition;
		}
		return result;
	}
	public virtual void TerminateTable()
	{
		UnregisterUpdateHandlers();
	}
	public virtual void InitializeRow( int row, int data)
	{
		Rows[row].InitializeData( data);
	}
	/// <summary>
	/// InitializeData runs first so that a filter cleared by ResetData is rebuilt before
	/// positioning. A failed load terminates the parent task.
	/// </summary>
	void DataScroll_Scroll(Object Sender, ScrollEventArgs e)
	{
		InitializeData();
		if( ! SetupRowsPosition())
		{
			if ( parentTask != null) parentTask.Terminate();
		}
	}
	/// <summary>
	/// Selects visible row row. The move happens only when that index lies inside the filter and
	/// differs from the current scroll value.
	/// </summary>
	public virtual void TaskRecordInitialize(int row)
	{
		if ( (row + dataScrollPosition < dataFilter.IndexSize()) && ( (row + dataScrollPosition != DataScroll.Value)))
		{
			DataScroll.Value = row + dataScrollPosition;
			if( ! SetupRowsPosition())
			{
				if ( parentTask != null) parentTask.Terminate();
			}
		}
	}
	/// <summary>
	/// Shifts the window so the scroll value stays visible. With ten rows, position 0 and Value 12,
	/// position becomes 12-10+1=3, so the selection sits in the last row. Moving to Value 2 from
	/// position 3 sets position to 2.
	/// </summary>
	bool SetupRowsPosition()
	{
		bool result = false;
		if ( dataFilter == null)
		{
			return true;
		}
		result = true;
		int newDataScrollPosition = dataScrollPosition;
		if ( DataScroll.Value < dataScrollPosition)
		{
			dataScrollPosition = DataScroll.Value;
		}
		if ( DataScroll.Value >= dataScrollPosition + Rows.Length)
		{
			dataScrollPosition = DataScroll.Value - Rows.Length;
			dataScrollPosition ++;
		}
		for(int counter = 0; counter < Rows.Length; counter++)
		{
			if ( counter + dataScrollPosition == DataScroll.Value)
			{
				Rows[counter].SelectRow( true);
				SelectedRow = Rows[counter];
			}
			else
			{
				Rows[counter].SelectRow( false);
			}
		}
		// The record is loaded into the parent only when the task is active and the filter index
		// differs from CurrentDataRow. A pending row search is cancelled before that load.
		if ( (parentTask != null) && ( parentTask.executionControl.IsActive) && ( DataScroll.Value >= 0 && parentTask.executionControl.CurrentDataRow != dataFilter.Index( DataScroll.Value)))
		{
			if ( tableHandler != null) tableHandler.CancelRowFind();
			if( ! parentTask.RowLoadData( dataFilter.Index( DataScroll.Value))) result = false;
		}
		// If the window did not move, only the selected row is refreshed, plus any row whose
		// filter index is -1, which is cleared. A moved window reloads every row.
		if ( newDataScrollPosition == dataScrollPosition)
		{
			Rows[DataScroll.Value - dataScrollPosition].InitializeData( dataFilter.Index( DataScroll.Value));
			for(int counter0 = 0; counter0 < Rows.Length; counter0++)
			{
				if ( dataFilter.Index( counter0 + dataScrollPosition) == - 1)
				{
					Rows[counter0].InitializeData( -1);
				}
			}
		}
		else
		{
			for(int counter1 = 0; counter1 < Rows.Length; counter1++)
			{
				Rows[counter1].InitializeData( dataFilter.Index( counter1 + dataScrollPosition));
			}
		}
		return result;
	}
	void ChangeRow(int delta)
	{
		// Common.TableRowChange computes the target from the current value, delta and Maximum.
		// When it returns the current value, nothing is reloaded.
		if ( Common.TableRowChange( DataScroll.Value, delta, DataScroll.Maximum) != DataScroll.Value)
		{
			DataScroll.Value = Common.TableRowChange( DataScroll.Value, delta, DataScroll.Maximum);
			if( ! SetupRowsPosition())
			{
				if ( parentTask != null) parentTask.Terminate();
			}
		}
	}
	public virtual void NextRow()
	{
		ChangeRow( 1);
	}
	public virtual void PreviousRow()
	{
		ChangeRow( - 1);
	}
	public virtual void NextScreen()
	{
		ChangeRow( Rows.Length);
	}
	public virtual void PreviousScreen()
	{
		ChangeRow( - Rows.Length);
	}
	public virtual void LastRow()
	{
		// The delta Maximum - Value lands on Maximum, and -Value in FirstRow lands on 0.
		ChangeRow( DataScroll.Maximum - DataScroll.Value);
	}
	public virtual void FirstRow()
	{
		ChangeRow( - DataScroll.Value);
	}
	public virtual void LoadData()
	{
		// Copies the parent task's vJest value into the control's field.
		vJest.field_Tak_Nie_P = parentTask.vJest.Tak_Nie_P;
	}
	public virtual void ResetData()
	{
		LoadData();
		dataFilter = null;
		dbInit = true;
	}
	/// <summary>
	/// Setting CurrentDataRow to -1 makes the check in SetupRowsPosition see a different row, so
	/// the current record is loaded into the parent again unless its filter index is -1.
	/// </summary>
	public virtual bool ViewRefresh()
	{
		ResetData();
		InitializeTable( false);
		parentTask.executionControl.CurrentDataRow = - 1;
		SetupRowsPosition();
		return dataFilter.IndexSize() > 0;
	}
	/// <summary>
	/// Each delegate reads the current value when a search runs, not when it is registered. The
	/// list is cleared before the three readers are added.
	/// </summary>
	void RegisterSearchableControls()
	{
		if ( parentTask == null)
		{
			return;
		}
		parentTask.executionControl.ClearSearchableValues();
		parentTask.executionControl.AddSearchableValue( new ExecutionControl.SearchValue( delegate()
		{
			return vJest.Tak_Nie_P_String;
		}));
		parentTask.executionControl.AddSearchableValue( new ExecutionControl.SearchValue( delegate()
		{
			return tableSKont.Rok.Rok_String;
		}));
		parentTask.executionControl.AddSearchableValue( new ExecutionControl.SearchValue( delegate()
		{
			return tableSKont.Konto;
		}));
	}
	/// <summary>
	/// Header labels sit at x 5, 45 and 88, with 3D border labels at x 0, 40 and 82. DataPanel
	/// starts below the header at y 18 and holds the right-docked DataScroll. The scroll and wheel
	/// handlers are attached at the end.
	/// </summary>
	private void InitializeComponent()
	{
		this.LabelKonto = new WideLabel();
		this.LabelRok = new WideLabel();
		this.LabelvJest = new WideLabel();
		this.DataPanel = new Panel();
		this.DataScroll = new VScrollBar();
		this.SuspendLayout();
		this.borderLabel7 = new Label();
		this.borderLabel7.Name = "borderLabel7";
		this.borderLabel7.AutoSize = false;
		this.borderLabel7.Text = "";
		this.borderLabel7.Location = new Point(0, 0);
		this.borderLabel7.Size = new Size(2, 18);
		this.borderLabel7.BorderStyle = BorderStyle.Fixed3D;
		this.Controls.Add( this.borderLabel7);
		this.borderLabel8 = new Label();
		this.borderLabel8.Name = "borderLabel8";
		this.borderLabel8.AutoSize = false;
		this.borderLabel8.Text = "";
		this.borderLabel8.Location = new Point(40, 0);
		this.borderLabel8.Size = new Size(2, 18);
		this.borderLabel8.BorderStyle = BorderStyle.Fixed3D;
		this.Controls.Add( this.borderLabel8);
		this.borderLabel9 = new Label();
		this.borderLabel9.Name = "borderLabel9";
		this.borderLabel9.AutoSize = false;
		this.borderLabel9.Text = "";
		this.borderLabel9.Location = new Point(82, 0);
		this.borderLabel9.Size = new Size(2, 18);
		this.borderLabel9.BorderStyle = BorderStyle.Fixed3D;
		this.Controls.Add( this.borderLabel9);
		this.LabelKonto.AllowBreak = true;
		this.LabelKonto.BackColor = SystemColors.ButtonFace;
		this.LabelKonto.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.LabelKonto.ForeColor = SystemColors.WindowText;
		this.LabelKonto.Location = new Point(88, 3);
		this.LabelKonto.Name = "LabelKonto";
		this.LabelKonto.Size = new Size(32, 13);
		this.LabelKonto.TabIndex = 0;
		this.LabelKonto.TabStop = false;
		this.LabelKonto.Text = "Konto";
		this.LabelRok.AllowBreak = true;
		this.LabelRok.BackColor = SystemColors.ButtonFace;
		this.LabelRok.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.LabelRok.ForeColor = SystemColors.WindowText;
		this.LabelRok.Location = new Point(45, 3);
		this.LabelRok.Name = "LabelRok";
		this.LabelRok.Size = new Size(25, 13);
		this.LabelRok.TabIndex = 0;
		this.LabelRok.TabStop = false;
		this.LabelRok.Text = "Rok";
		this.LabelvJest.AllowBreak = true;
		this.LabelvJest.BackColor = SystemColors.ButtonFace;
		this.LabelvJest.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.LabelvJest.ForeColor = SystemColors.WindowText;
		this.LabelvJest.Location = new Point(5, 3);
		this.LabelvJest.Name = "LabelvJest";
		this.LabelvJest.Size = new Size(30, 13);
		this.LabelvJest.TabIndex = 0;
		this.LabelvJest.TabStop = false;
		this.LabelvJest.Text = "vJest";
		this.DataPanel.Name = "DataPanel";
		this.DataPanel.Location = new Point(0, 18);
		this.DataPanel.Size = new Size(321, 25);
		this.DataScroll.Name = "DataScroll";
		this.DataScroll.Minimum = 0;
		this.DataScroll.Maximum = 1;
		this.DataScroll.Size = new Size(20, 50);
		this.DataScroll.LargeChange = 1;
		this.DataScroll.Dock = DockStyle.Right;
		this.Controls.Add( this.LabelvJest);
		this.Controls.Add( this.LabelRok);
		this.Controls.Add( this.LabelKonto);
		this.Controls.Add( this.DataPanel);
		this.DataPanel.Controls.Add( this.DataScroll);
		this.Location = new Point(5, 13);
		this.Size = new Size(325, 47);
		this.DataScroll.Scroll += new ScrollEventHandler( DataScroll_Scroll);
		this.MouseWheel += new MouseEventHandler( SKontaTable_Wheel);
		this.ResumeLayout( false);
		this.PerformLayout();
	}
}
}
