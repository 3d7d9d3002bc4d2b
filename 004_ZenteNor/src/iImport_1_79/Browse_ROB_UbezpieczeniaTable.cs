/*
 * A Windows Forms control that shows records from a data source owned by its parent task as a
 * scrolling grid. It reuses a fixed pool of 14 row controls, stacked 20 pixels apart in a panel,
 * with a vertical scroll bar beside them. DataScroll.Value is the absolute index of the selected
 * record, and dataScrollPosition is the index shown in the first row. SetupRowsPosition keeps the
 * two consistent, highlights the selected row, has the parent task load that record and refills
 * the rows. InitializeTable must run first, because it binds the data source and hands the paging
 * callbacks to a TableHandler.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using KMPRuntime.Database;

namespace ZenteNor.iImport_1_79
{
public class Browse_ROB_UbezpieczeniaTable : System.Windows.Forms.UserControl
{


	/// <summary>
	/// Rebuilt over parentTask on every RegisterFields call, with each of the 11 columns registered
	/// into it.
	/// </summary>
	public FieldStack reflect;
	
	/// <summary>
	/// Stays null until InitializeData sizes it from the source's RowCount, and ResetData clears it
	/// again. Index(n) maps a scroll position to a data row, and -1 means no row.
	/// </summary>
	DataFilter dataFilter;
	
[KMPRuntime.Attribute.ParentProgram(false, false)]	public ZenteNor.iImport_1_79.Browse_ROB_Ubezpieczenia parentTask;
	
	private System.Windows.Forms.Panel DataPanel;
	private System.Windows.Forms.VScrollBar DataScroll;
	/// <summary>
	/// Holds 14 rows at run time and none in the designer, so every loop over it is bounded by
	/// Rows.Length.
	/// </summary>
	private Browse_ROB_UbezpieczeniaTableRow[] Rows;
	public Browse_ROB_UbezpieczeniaTableRow SelectedRow;
	
	/// <summary>
	/// Holds one record's column values. DataInitialize fills it, and InitializeData replaces it
	/// when dbInit is set.
	/// </summary>
	public RalsaDex.TableROB_Ubezpieczenia tableROB_Ubezpieczenia = new RalsaDex.TableROB_Ubezpieczenia();
	public TableHandler tableHandler;
	/// <summary>
	/// When true, the next InitializeData rebinds the data source and discards the record buffer.
	/// </summary>
	public bool dbInit = true;
	/// <summary>
	/// Data index shown in Rows[0], so the visible window covers dataScrollPosition to
	/// dataScrollPosition + Rows.Length - 1.
	/// </summary>
	private int dataScrollPosition;
	/// <summary>
	/// Index of the record currently in the buffer, which lets DataInitialize skip a reload of the
	/// same row.
	/// </summary>
	private int TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
	public DataEngine DataSourcetableROB_Ubezpieczenia;
	
	
	private System.Windows.Forms.Label borderLabel23;
	private System.Windows.Forms.Label borderLabel24;
	private System.Windows.Forms.Label borderLabel25;
	private System.Windows.Forms.Label borderLabel26;
	private System.Windows.Forms.Label borderLabel27;
	private System.Windows.Forms.Label borderLabel28;
	private System.Windows.Forms.Label borderLabel29;
	private System.Windows.Forms.Label borderLabel30;
	private System.Windows.Forms.Label borderLabel31;
	private System.Windows.Forms.Label borderLabel32;
	private System.Windows.Forms.Label borderLabel33;
	
	public WideLabel LabelSyZak;
	public WideLabel LabelSyStan;
	public WideLabel LabelSyMod;
	public WideLabel LabelKRST;
	public WideLabel LabelNrInw;
	public WideLabel LabelStatusUb;
	public WideLabel LabelSyRoUb;
	public WideLabel LabelSyGrUb;
	public WideLabel LabelStatPolisy;
	public WideLabel LabelStatCesji;
	public WideLabel LabelRodzCesji;
	
	public Browse_ROB_UbezpieczeniaTable()
	{
		InitializeComponent();
		// No row pool is built at design time, so Rows is left empty.
		if (System.ComponentModel.LicenseManager.UsageMode == System.ComponentModel.LicenseUsageMode.Designtime)
		{
			Rows = new Browse_ROB_UbezpieczeniaTableRow[0];
			return;
		}
		
		this.SuspendLayout();
		Rows = new Browse_ROB_UbezpieczeniaTableRow[14];
		for (int i = 0; i < Rows.Length; i++)
		{
			Rows[i] = new Browse_ROB_UbezpieczeniaTableRow();
			Rows[i].Table = this;
			Rows[i].RowNumber = i;
			Rows[i].Location = new Point(0, (20 * i));
			Rows[i].Visible = (i == 0);
			DataPanel.Controls.Add(Rows[i]);
		}
		this.ResumeLayout(false);
		this.PerformLayout();
		
	}
	
	public virtual void UnregisterUpdateHandlers()
	{
	}

	private void RegisterFields()
	{
		if (parentTask == null)
		{
			return;
		}
		reflect = new KMPRuntime.Lang.FieldStack(parentTask, false);
		tableROB_Ubezpieczenia.RegisterSyZak(reflect);
		tableROB_Ubezpieczenia.RegisterSyStan(reflect);
		tableROB_Ubezpieczenia.RegisterSyMod(reflect);
		tableROB_Ubezpieczenia.RegisterKRST(reflect);
		tableROB_Ubezpieczenia.RegisterNrInw(reflect);
		tableROB_Ubezpieczenia.RegisterStatusUb(reflect);
		tableROB_Ubezpieczenia.RegisterSyRoUb(reflect);
		tableROB_Ubezpieczenia.RegisterSyGrUb(reflect);
		tableROB_Ubezpieczenia.RegisterStatPolisy(reflect);
		tableROB_Ubezpieczenia.RegisterStatCesji(reflect);
		tableROB_Ubezpieczenia.RegisterRodzCesji(reflect);
	}




	/// <summary>
	/// Returns true at once if RowNumber is already loaded. In create mode, row 0 is filled with
	/// zeros and empty strings instead of being read. It returns false when there is no data source
	/// or no such row.
	/// </summary>
	public virtual bool DataInitialize(int RowNumber)
	{
		if (RowNumber == TableDataRow)
		{
			return true;
		}
		// The loaded index is cleared before reading, so a failed read leaves no stale index and
		// the next call tries again.
		TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
		UnregisterUpdateHandlers();

		if (!(parentTask.executionControl.IsCreateMode && RowNumber == 0))
		{
			tableROB_Ubezpieczenia.ResetIdentity();
			if (DataSourcetableROB_Ubezpieczenia == null)
			{
				return false;
			}
			if (!DataSourcetableROB_Ubezpieczenia.HasRow(RowNumber))
			{
				return false;
			}
			System.Data.DataRowView dataRow = DataSourcetableROB_Ubezpieczenia.ReadRow(RowNumber);
			tableROB_Ubezpieczenia.ReadIdentity(dataRow);
			tableROB_Ubezpieczenia.ReadSyZak(dataRow);
			tableROB_Ubezpieczenia.ReadSyStan(dataRow);
			tableROB_Ubezpieczenia.ReadSyMod(dataRow);
			tableROB_Ubezpieczenia.ReadKRST(dataRow);
			tableROB_Ubezpieczenia.ReadNrInw(dataRow);
			tableROB_Ubezpieczenia.ReadStatusUb(dataRow);
			tableROB_Ubezpieczenia.ReadSyRoUb(dataRow);
			tableROB_Ubezpieczenia.ReadSyGrUb(dataRow);
			tableROB_Ubezpieczenia.ReadStatPolisy(dataRow);
			tableROB_Ubezpieczenia.ReadStatCesji(dataRow);
			tableROB_Ubezpieczenia.ReadRodzCesji(dataRow);

		}
		else
		{
			tableROB_Ubezpieczenia.ResetIdentity();
			tableROB_Ubezpieczenia.SyZak.Konto_synt_ = 0;
			tableROB_Ubezpieczenia.SyStan.Konto_anal_ = 0;
			tableROB_Ubezpieczenia.SyMod.Konto_anal_ = 0;
			tableROB_Ubezpieczenia.KRST.KRST = 0;
			tableROB_Ubezpieczenia.NrInw.S_Indeks = "";
			tableROB_Ubezpieczenia.StatusUb = "";
			tableROB_Ubezpieczenia.SyRoUb.SySlownik = "";
			tableROB_Ubezpieczenia.SyGrUb.SySlownik = "";
			tableROB_Ubezpieczenia.StatPolisy = "";
			tableROB_Ubezpieczenia.StatCesji = "";
			tableROB_Ubezpieczenia.RodzCesji.SySlownik = "";
		}
		TableDataRow = RowNumber;
		return true;
	}
	
	private void InitializeData()
	{
		if (parentTask == null)
		{
			return;
		}
		if (dbInit)
		{
			TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
			tableROB_Ubezpieczenia = new RalsaDex.TableROB_Ubezpieczenia();
			DataSourcetableROB_Ubezpieczenia = null;
			DataSourcetableROB_Ubezpieczenia = parentTask.DataSourcetableROB_Ubezpieczenia;
			dbInit = false;
		}
		// Created only once per binding. DataSourcetableROB_Ubezpieczenia must already be set
		// here, because RowCount is called on it.
		if (dataFilter == null)
		{
			dataFilter = new DataFilter(DataSourcetableROB_Ubezpieczenia.RowCount());
		}
		
	}
	
	
	public virtual bool FetchData()
	{
		if (!SetupRowsPosition())
		{
			return false;
		}
		// True only when the filter holds at least one record.
		return (dataFilter.IndexSize() > 0);
	}
	
	private bool Range()
	{
		return true;
	}
	
	private bool Locate()
	{
		return true;
	}

	private void Browse_ROB_UbezpieczeniaTable_Wheel(object sender, MouseEventArgs e)
	{
		// TableWheelLock stops a new wheel event from starting while ChangeRow is still running.
		// Turning the wheel down (negative Delta) moves one row forward.
		if (parentTask.executionControl == null || parentTask.executionControl.TableWheelLock || parentTask.executionControl.DisableKeys)
		{
			return;
		}
		parentTask.executionControl.TableWheelLock = true;
		ChangeRow( (e.Delta < 0) ? 1 : -1);
		parentTask.executionControl.TableWheelLock = false;
	}

	public virtual bool InitializeTable(bool findRow)
	{
		InitializeData();
		RegisterFields();
		UnregisterUpdateHandlers();
		RegisterSearchableControls();
		bool result = true;
		if (dataFilter != null)
		{
			// Range and Locate always return true. The handler drives paging through
			// SetupRowsPosition, DataInitialize and InitializeRow.
			tableHandler = new TableHandler(parentTask.executionControl, DataScroll, dataFilter, DataSourcetableROB_Ubezpieczenia,
				new TableHandler.BoolDelegate(Range),
				new TableHandler.BoolDelegate( Locate),
				new TableHandler.BoolDelegate(SetupRowsPosition),
				new TableHandler.BoolDelegateInt(DataInitialize),
				new TableHandler.DelegateIntInt(InitializeRow),
				Rows.Length, dataScrollPosition);

			result = tableHandler.InitializeView(findRow);
			// The handler may move the window, so its position is copied back.
			dataScrollPosition = tableHandler.dataScrollPosition;
		}
		return result;
	}
	
	public virtual void TerminateTable()
	{
		UnregisterUpdateHandlers();
	}

	public virtual void InitializeRow(int row, int data)
	{
		Rows[row].InitializeData(data);
	}
	
	void DataScroll_Scroll(object sender, ScrollEventArgs e)
	{
		InitializeData();
		if (!SetupRowsPosition() && parentTask != null)
		{
			parentTask.Terminate();
		}
	}
	
	public virtual void TaskRecordInitialize(int row)
	{
		// row is a screen row, so the absolute index is row + dataScrollPosition. For example,
		// with position 10 and row 3, Value becomes 13, but only if 13 < IndexSize and it is not
		// already selected.
		if ((row + dataScrollPosition < dataFilter.IndexSize()) && (row + dataScrollPosition != DataScroll.Value))
		{
			DataScroll.Value = row + dataScrollPosition;
			if (!SetupRowsPosition() && parentTask != null)
			{
				parentTask.Terminate();
			}
		}
		
	}
	
	/// <summary>
	/// Slides the window just enough to contain Value. With 14 rows, position 0 and Value 20, the
	/// new position is 20 - 14 + 1 = 7 and Rows[13] is selected. Value 5 with position 7 gives
	/// position 5.
	/// </summary>
	private bool SetupRowsPosition()
	{
		if (dataFilter == null)
		{
			return true;
		}
		bool loadData = true;

		int oldDataScrollPosition = dataScrollPosition;

		if (DataScroll.Value < dataScrollPosition)
		{
			dataScrollPosition = DataScroll.Value;
		}
		if (DataScroll.Value >= (dataScrollPosition + Rows.Length))
		{
			dataScrollPosition = (DataScroll.Value - Rows.Length);
			dataScrollPosition++;
		}
		for (int i = 0; i < Rows.Length; i++)
		{
			if ((i + dataScrollPosition) == DataScroll.Value)
			{
				Rows[i].SelectRow(true);
				SelectedRow = Rows[i];
			}
			else
			{
				Rows[i].SelectRow(false);
			}
		}

		// The parent reloads the record only when the task is active and its current row differs
		// from the selection. Any pending row find is cancelled first.
		if (parentTask != null
			&& parentTask.executionControl.IsActive &&
			DataScroll.Value >= 0 && parentTask.executionControl.CurrentDataRow != dataFilter.Index(DataScroll.Value))
		{
			if (tableHandler != null)
			{
				tableHandler.CancelRowFind();
			}
			loadData = parentTask.RowLoadData(dataFilter.Index(DataScroll.Value));
		}
		
		// If the window has not moved, only the selected row is refreshed and rows past the end of
		// the data are cleared. If it has moved, every row is refilled.
		if (oldDataScrollPosition == dataScrollPosition) 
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

		return loadData;
	}
	
	void ChangeRow(int delta)
	{
		// Nothing happens when TableRowChange returns the current value, so repeated presses at a
		// boundary cause no reload.
		if (KMPRuntime.Lang.Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum) != DataScroll.Value)
		{
			DataScroll.Value = KMPRuntime.Lang.Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum);
			if (!SetupRowsPosition() && parentTask != null)
			{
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
	
	public virtual void NextScreen()
	{
		ChangeRow( Rows.Length);
	}
	
	public virtual void PreviousScreen()
	{
		ChangeRow( -Rows.Length);
	}
	
	public virtual void LastRow()
	{
		// The delta is the distance to Maximum. For example, with Value 3 and Maximum 10, the
		// delta is 7.
		ChangeRow( (DataScroll.Maximum- DataScroll.Value));
	}
	
	public virtual void FirstRow()
	{
		// The delta is the negative of Value, so Value 7 gives -7 and lands on 0.
		ChangeRow( -DataScroll.Value);
	}

	public virtual void LoadData()
	{
	}
	
	/// <summary>
	/// Sets state so that the next InitializeTable rebinds the source and rebuilds the filter.
	/// </summary>
	public virtual void ResetData()
	{
		LoadData();
		dataFilter = null;
		dbInit = true;
	}
	
	public virtual bool ViewRefresh()
	{
		ResetData();

		InitializeTable(false);
		// -1 differs from every valid data index, which makes SetupRowsPosition reload the
		// selected record.
		parentTask.executionControl.CurrentDataRow = -1;
		SetupRowsPosition();
		return dataFilter.IndexSize() > 0;
	}

	/// <summary>
	/// Each delegate reads the buffer when it is called, so searches see whichever record was
	/// loaded last.
	/// </summary>
	void RegisterSearchableControls()
	{
		if (parentTask == null)
		{
			return;
		}
		parentTask.executionControl.ClearSearchableValues();
		parentTask.executionControl.AddSearchableValue(delegate() { return tableROB_Ubezpieczenia.SyZak.Konto_synt__String; });
		parentTask.executionControl.AddSearchableValue(delegate() { return tableROB_Ubezpieczenia.SyStan.Konto_anal__String; });
		parentTask.executionControl.AddSearchableValue(delegate() { return tableROB_Ubezpieczenia.SyMod.Konto_anal__String; });
		parentTask.executionControl.AddSearchableValue(delegate() { return tableROB_Ubezpieczenia.KRST.KRST_String; });
		parentTask.executionControl.AddSearchableValue(delegate() { return tableROB_Ubezpieczenia.NrInw.S_Indeks; });
		parentTask.executionControl.AddSearchableValue(delegate() { return tableROB_Ubezpieczenia.StatusUb; });
		parentTask.executionControl.AddSearchableValue(delegate() { return tableROB_Ubezpieczenia.SyRoUb.SySlownik; });
		parentTask.executionControl.AddSearchableValue(delegate() { return tableROB_Ubezpieczenia.SyGrUb.SySlownik; });
		parentTask.executionControl.AddSearchableValue(delegate() { return tableROB_Ubezpieczenia.StatPolisy; });
		parentTask.executionControl.AddSearchableValue(delegate() { return tableROB_Ubezpieczenia.StatCesji; });
		parentTask.executionControl.AddSearchableValue(delegate() { return tableROB_Ubezpieczenia.RodzCesji.SySlownik; });
	}

	/// <summary>
	/// Column headers and 3D separators run along the top 18 pixels. DataPanel starts below them,
	/// with the scroll bar docked to its right. The scroll range starts at 0–1 with LargeChange 1,
	/// so one scroll step moves one record.
	/// </summary>
	private void InitializeComponent()
	{
		LabelRodzCesji = new KMPRuntime.UI.WideLabel();
		LabelStatCesji = new KMPRuntime.UI.WideLabel();
		LabelStatPolisy = new KMPRuntime.UI.WideLabel();
		LabelSyGrUb = new KMPRuntime.UI.WideLabel();
		LabelSyRoUb = new KMPRuntime.UI.WideLabel();
		LabelStatusUb = new KMPRuntime.UI.WideLabel();
		LabelNrInw = new KMPRuntime.UI.WideLabel();
		LabelKRST = new KMPRuntime.UI.WideLabel();
		LabelSyMod = new KMPRuntime.UI.WideLabel();
		LabelSyStan = new KMPRuntime.UI.WideLabel();
		LabelSyZak = new KMPRuntime.UI.WideLabel();
		DataPanel = new System.Windows.Forms.Panel();
		DataScroll = new System.Windows.Forms.VScrollBar();
		this.SuspendLayout();
		// 
		// borderLabel23
		// 
		this.borderLabel23 = new System.Windows.Forms.Label();
		this.borderLabel23.Name = "borderLabel23";
		this.borderLabel23.AutoSize = false;
		this.borderLabel23.Text = "";
		this.borderLabel23.Location = new System.Drawing.Point(0, 0);
		this.borderLabel23.Size = new System.Drawing.Size(2, 18);
		this.borderLabel23.BorderStyle = BorderStyle.Fixed3D;
		this.Controls.Add(this.borderLabel23);
		// 
		// borderLabel24
		// 
		this.borderLabel24 = new System.Windows.Forms.Label();
		this.borderLabel24.Name = "borderLabel24";
		this.borderLabel24.AutoSize = false;
		this.borderLabel24.Text = "";
		this.borderLabel24.Location = new System.Drawing.Point(46, 0);
		this.borderLabel24.Size = new System.Drawing.Size(2, 18);
		this.borderLabel24.BorderStyle = BorderStyle.Fixed3D;
		this.Controls.Add(this.borderLabel24);
		// 
		// borderLabel25
		// 
		this.borderLabel25 = new System.Windows.Forms.Label();
		this.borderLabel25.Name = "borderLabel25";
		this.borderLabel25.AutoSize = false;
		this.borderLabel25.Text = "";
		this.borderLabel25.Location = new System.Drawing.Point(110, 0);
		this.borderLabel25.Size = new System.Drawing.Size(2, 18);
		this.borderLabel25.BorderStyle = BorderStyle.Fixed3D;
		this.Controls.Add(this.borderLabel25);
		// 
		// borderLabel26
		// 
		this.borderLabel26 = new System.Windows.Forms.Label();
		this.borderLabel26.Name = "borderLabel26";
		this.borderLabel26.AutoSize = false;
		this.borderLabel26.Text = "";
		this.borderLabel26.Location = new System.Drawing.Point(174, 0);
		this.borderLabel26.Size = new System.Drawing.Size(2, 18);
		this.borderLabel26.BorderStyle = BorderStyle.Fixed3D;
		this.Controls.Add(this.borderLabel26);
		// 
		// borderLabel27
		// 
		this.borderLabel27 = new System.Windows.Forms.Label();
		this.borderLabel27.Name = "borderLabel27";
		this.borderLabel27.AutoSize = false;
		this.borderLabel27.Text = "";
		this.borderLabel27.Location = new System.Drawing.Point(218, 0);
		this.borderLabel27.Size = new System.Drawing.Size(2, 18);
		this.borderLabel27.BorderStyle = BorderStyle.Fixed3D;
		this.Controls.Add(this.borderLabel27);
		// 
		// borderLabel28
		// 
		this.borderLabel28 = new System.Windows.Forms.Label();
		this.borderLabel28.Name = "borderLabel28";
		this.borderLabel28.AutoSize = false;
		this.borderLabel28.Text = "";
		this.borderLabel28.Location = new System.Drawing.Point(312, 0);
		this.borderLabel28.Size = new System.Drawing.Size(2, 18);
		this.borderLabel28.BorderStyle = BorderStyle.Fixed3D;
		this.Controls.Add(this.borderLabel28);
		// 
		// borderLabel29
		// 
		this.borderLabel29 = new System.Windows.Forms.Label();
		this.borderLabel29.Name = "borderLabel29";
		this.borderLabel29.AutoSize = false;
		this.borderLabel29.Text = "";
		this.borderLabel29.Location = new System.Drawing.Point(371, 0);
		this.borderLabel29.Size = new System.Drawing.Size(2, 18);
		this.borderLabel29.BorderStyle = BorderStyle.Fixed3D;
		this.Controls.Add(this.borderLabel29);
		// 
		// borderLabel30
		// 
		this.borderLabel30 = new System.Windows.Forms.Label();
		this.borderLabel30.Name = "borderLabel30";
		this.borderLabel30.AutoSize = false;
		this.borderLabel30.Text = "";
		this.borderLabel30.Location = new System.Drawing.Point(434, 0);
		this.borderLabel30.Size = new System.Drawing.Size(2, 18);
		this.borderLabel30.BorderStyle = BorderStyle.Fixed3D;
		this.Controls.Add(this.borderLabel30);
		// 
		// borderLabel31
		// 
		this.borderLabel31 = new System.Windows.Forms.Label();
		this.borderLabel31.Name = "borderLabel31";
		this.borderLabel31.AutoSize = false;
		this.borderLabel31.Text = "";
		this.borderLabel31.Location = new System.Drawing.Point(496, 0);
		this.borderLabel31.Size = new System.Drawing.Size(2, 18);
		this.borderLabel31.BorderStyle = BorderStyle.Fixed3D;
		this.Controls.Add(this.borderLabel31);
		// 
		// borderLabel32
		// 
		this.borderLabel32 = new System.Windows.Forms.Label();
		this.borderLabel32.Name = "borderLabel32";
		this.borderLabel32.AutoSize = false;
		this.borderLabel32.Text = "";
		this.borderLabel32.Location = new System.Drawing.Point(558, 0);
		this.borderLabel32.Size = new System.Drawing.Size(2, 18);
		this.borderLabel32.BorderStyle = BorderStyle.Fixed3D;
		this.Controls.Add(this.borderLabel32);
		// 
		// borderLabel33
		// 
		this.borderLabel33 = new System.Windows.Forms.Label();
		this.borderLabel33.Name = "borderLabel33";
		this.borderLabel33.AutoSize = false;
		this.borderLabel33.Text = "";
		this.borderLabel33.Location = new System.Drawing.Point(614, 0);
		this.borderLabel33.Size = new System.Drawing.Size(2, 18);
		this.borderLabel33.BorderStyle = BorderStyle.Fixed3D;
		this.Controls.Add(this.borderLabel33);
		// 
		// LabelRodzCesji
		// 
		LabelRodzCesji.AllowBreak = true;
		LabelRodzCesji.BackColor = System.Drawing.SystemColors.ButtonFace;
		LabelRodzCesji.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
		LabelRodzCesji.ForeColor = System.Drawing.SystemColors.WindowText;
		LabelRodzCesji.Location = new System.Drawing.Point(619, 3);
		LabelRodzCesji.Name = "LabelRodzCesji";
		LabelRodzCesji.Size = new System.Drawing.Size(52, 13);
		LabelRodzCesji.TabIndex = 0;
		LabelRodzCesji.TabStop = false;
		LabelRodzCesji.Text = "RodzCesji";
		// 
		// LabelStatCesji
		// 
		LabelStatCesji.AllowBreak = true;
		LabelStatCesji.BackColor = System.Drawing.SystemColors.ButtonFace;
		LabelStatCesji.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
		LabelStatCesji.ForeColor = System.Drawing.SystemColors.WindowText;
		LabelStatCesji.Location = new System.Drawing.Point(562, 3);
		LabelStatCesji.Name = "LabelStatCesji";
		LabelStatCesji.Size = new System.Drawing.Size(46, 13);
		LabelStatCesji.TabIndex = 0;
		LabelStatCesji.TabStop = false;
		LabelStatCesji.Text = "StatCesji";
		// 
		// LabelStatPolisy
		// 
		LabelStatPolisy.AllowBreak = true;
		LabelStatPolisy.BackColor = System.Drawing.SystemColors.ButtonFace;
		LabelStatPolisy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
		LabelStatPolisy.ForeColor = System.Drawing.SystemColors.WindowText;
		LabelStatPolisy.Location = new System.Drawing.Point(501, 3);
		LabelStatPolisy.Name = "LabelStatPolisy";
		LabelStatPolisy.Size = new System.Drawing.Size(51, 13);
		LabelStatPolisy.TabIndex = 0;
		LabelStatPolisy.TabStop = false;
		LabelStatPolisy.Text = "StatPolisy";
		// 
		// LabelSyGrUb
		// 
		LabelSyGrUb.AllowBreak = true;
		LabelSyGrUb.BackColor = System.Drawing.SystemColors.ButtonFace;
		LabelSyGrUb.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
		LabelSyGrUb.ForeColor = System.Drawing.SystemColors.WindowText;
		LabelSyGrUb.Location = new System.Drawing.Point(439, 3);
		LabelSyGrUb.Name = "LabelSyGrUb";
		LabelSyGrUb.Size = new System.Drawing.Size(42, 13);
		LabelSyGrUb.TabIndex = 0;
		LabelSyGrUb.TabStop = false;
		LabelSyGrUb.Text = "SyGrUb";
		// 
		// LabelSyRoUb
		// 
		LabelSyRoUb.AllowBreak = true;
		LabelSyRoUb.BackColor = System.Drawing.SystemColors.ButtonFace;
		LabelSyRoUb.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
		LabelSyRoUb.ForeColor = System.Drawing.SystemColors.WindowText;
		LabelSyRoUb.Location = new System.Drawing.Point(376, 3);
		LabelSyRoUb.Name = "LabelSyRoUb";
		LabelSyRoUb.Size = new System.Drawing.Size(45, 13);
		LabelSyRoUb.TabIndex = 0;
		LabelSyRoUb.TabStop = false;
		LabelSyRoUb.Text = "SyRoUb";
		// 
		// LabelStatusUb
		// 
		LabelStatusUb.AllowBreak = true;
		LabelStatusUb.BackColor = System.Drawing.SystemColors.ButtonFace;
		LabelStatusUb.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
		LabelStatusUb.ForeColor = System.Drawing.SystemColors.WindowText;
		LabelStatusUb.Location = new System.Drawing.Point(318, 3);
		LabelStatusUb.Name = "LabelStatusUb";
		LabelStatusUb.Size = new System.Drawing.Size(49, 13);
		LabelStatusUb.TabIndex = 0;
		LabelStatusUb.TabStop = false;
		LabelStatusUb.Text = "StatusUb";
		// 
		// LabelNrInw
		// 
		LabelNrInw.AllowBreak = true;
		LabelNrInw.BackColor = System.Drawing.SystemColors.ButtonFace;
		LabelNrInw.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
		LabelNrInw.ForeColor = System.Drawing.SystemColors.WindowText;
		LabelNrInw.Location = new System.Drawing.Point(222, 3);
		LabelNrInw.Name = "LabelNrInw";
		LabelNrInw.Size = new System.Drawing.Size(32, 13);
		LabelNrInw.TabIndex = 0;
		LabelNrInw.TabStop = false;
		LabelNrInw.Text = "NrInw";
		// 
		// LabelKRST
		// 
		LabelKRST.AllowBreak = true;
		LabelKRST.BackColor = System.Drawing.SystemColors.ButtonFace;
		LabelKRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
		LabelKRST.ForeColor = System.Drawing.SystemColors.WindowText;
		LabelKRST.Location = new System.Drawing.Point(179, 3);
		LabelKRST.Name = "LabelKRST";
		LabelKRST.Size = new System.Drawing.Size(34, 13);
		LabelKRST.TabIndex = 0;
		LabelKRST.TabStop = false;
		LabelKRST.Text = "KRST";
		// 
		// LabelSyMod
		// 
		LabelSyMod.AllowBreak = true;
		LabelSyMod.BackColor = System.Drawing.SystemColors.ButtonFace;
		LabelSyMod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
		LabelSyMod.ForeColor = System.Drawing.SystemColors.WindowText;
		LabelSyMod.Location = new System.Drawing.Point(115, 3);
		LabelSyMod.Name = "LabelSyMod";
		LabelSyMod.Size = new System.Drawing.Size(38, 13);
		LabelSyMod.TabIndex = 0;
		LabelSyMod.TabStop = false;
		LabelSyMod.Text = "SyMod";
		// 
		// LabelSyStan
		// 
		LabelSyStan.AllowBreak = true;
		LabelSyStan.BackColor = System.Drawing.SystemColors.ButtonFace;
		LabelSyStan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
		LabelSyStan.ForeColor = System.Drawing.SystemColors.WindowText;
		LabelSyStan.Location = new System.Drawing.Point(51, 3);
		LabelSyStan.Name = "LabelSyStan";
		LabelSyStan.Size = new System.Drawing.Size(39, 13);
		LabelSyStan.TabIndex = 0;
		LabelSyStan.TabStop = false;
		LabelSyStan.Text = "SyStan";
		// 
		// LabelSyZak
		// 
		LabelSyZak.AllowBreak = true;
		LabelSyZak.BackColor = System.Drawing.SystemColors.ButtonFace;
		LabelSyZak.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
		LabelSyZak.ForeColor = System.Drawing.SystemColors.WindowText;
		LabelSyZak.Location = new System.Drawing.Point(5, 3);
		LabelSyZak.Name = "LabelSyZak";
		LabelSyZak.Size = new System.Drawing.Size(36, 13);
		LabelSyZak.TabIndex = 0;
		LabelSyZak.TabStop = false;
		LabelSyZak.Text = "SyZak";
		// 
		// DataPanel
		// 
		DataPanel.Name = "DataPanel";
		DataPanel.Location = new Point(0, 18);
		DataPanel.Size = new Size(694, 272);
		// 
		// DataScroll
		// 
		DataScroll.Name = "DataScroll";
		DataScroll.Minimum = 0;
		DataScroll.Maximum = 1;
		DataScroll.Size = new Size(20, 50);
		DataScroll.LargeChange = 1;
		DataScroll.Dock = System.Windows.Forms.DockStyle.Right;
		
		this.Controls.Add(LabelSyZak);
		this.Controls.Add(LabelSyStan);
		this.Controls.Add(LabelSyMod);
		this.Controls.Add(LabelKRST);
		this.Controls.Add(LabelNrInw);
		this.Controls.Add(LabelStatusUb);
		this.Controls.Add(LabelSyRoUb);
		this.Controls.Add(LabelSyGrUb);
		this.Controls.Add(LabelStatPolisy);
		this.Controls.Add(LabelStatCesji);
		this.Controls.Add(LabelRodzCesji);
		this.Controls.Add(DataPanel);
		DataPanel.Controls.Add(DataScroll);
		this.Location = new Point(5, 13);
		this.Size = new Size(698, 294);
		DataScroll.Scroll += new System.Windows.Forms.ScrollEventHandler(DataScroll_Scroll);
		this.MouseWheel += new System.Windows.Forms.MouseEventHandler(Browse_ROB_UbezpieczeniaTable_Wheel);
		
		this.ResumeLayout(false);
		this.PerformLayout();
	}
}
}
