/*
 * A 14-row scrolling grid control that shows records of a DKon2018 table for its parent
 * Import_DKon2018 task. InitializeTable wires it up: InitializeData binds the parent's data source
 * and a DataFilter, fields are registered with a FieldStack, and a TableHandler is handed
 * callbacks into this class. Every scroll, wheel or navigation call moves DataScroll.Value, the
 * absolute filtered row. SetupRowsPosition then slides the 14-row window, selects the current row,
 * asks the parent to load that record and repaints rows. DataInitialize fills tableDKon2018 from
 * one source row and caches which row it holds.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

namespace ZenteNor.Import_DKon2018
{
	/// <summary>
	/// Rows are laid out 16 pixels apart, so 14 rows fill the 230-pixel-high DataPanel.
	/// </summary>
	public class Import_DKon2018Table: UserControl
	{
		private const string format_vPath = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		
		/// <summary>
		/// Set by the vPath setter whenever the normalized value changes; it is exposed to the
		/// FieldStack as the field's dirty test.
		/// </summary>
		public bool isDirty_vPath;
		public FieldStack reflect;
		
		private DataFilter dataFilter = null;
		[ParentProgram(false, false)]
		public Import_DKon2018 parentTask = null;
		private Panel DataPanel;
		private VScrollBar DataScroll;
		private Import_DKon2018TableRow[] Rows;
		public Import_DKon2018TableRow SelectedRow = null;
		public TableHandler tableHandler = null;
		/// <summary>
		/// Absolute filtered-row index shown in Rows[0]; DataScroll.Value minus this gives the
		/// selected row's slot.
		/// </summary>
		private int dataScrollPosition = 0;
		public DataEngine DataSourcetableDKon2018 = null;
		private EventHandler handlerUpdate_vPath;
		public RalsaDex.TableDKon2018 tableDKon2018 = new RalsaDex.TableDKon2018();
		private Label borderLabel7;
		private Label borderLabel8;
		private Label borderLabel9;
		private Label borderLabel10;
		private Label borderLabel11;
		private Label borderLabel12;
		public string field_vPath = Language.ZeroStr("", format_vPath);
		public bool dbInit = true;
		/// <summary>
		/// Index of the source row currently held in tableDKon2018, so DataInitialize can skip
		/// rereading it.
		/// </summary>
		private int TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
		
		public Import_DKon2018Table() :  base()
		{
			InitializeComponent();
			// In the designer no rows are built, so Rows is empty rather than null.
			if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
			{
				Rows = new Import_DKon2018TableRow[0];
				return ;
			}
			SuspendLayout();
			Rows = new Import_DKon2018TableRow[14];
			for (int a = 0; a < Rows.Length; a = a + 1)
			{
				Rows[a] = new Import_DKon2018TableRow();
				Rows[a].Table = this;
				Rows[a].RowNumber = a;
				Rows[a].Location = new Point(0, a * 16);
				Rows[a].Visible = (a == 0);
				DataPanel.Controls.Add((Control)Rows[a]);
			}
			ResumeLayout(false);
			PerformLayout();
		}
		
		public virtual string FormatvPath
		{
			get
			{
				return format_vPath;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vPath
		{
			get
			{
				return field_vPath;
			}
			set
			{
				// Both sides are normalized through Language.ZeroStr with the same format, so a
				// value that normalizes to the current one raises no change, dirty flag or event.
				if (field_vPath != Language.ZeroStr(value, format_vPath))
				{
					field_vPath = Language.ZeroStr(value, format_vPath);
					isDirty_vPath = true;
					if (handlerUpdate_vPath != null)
					{
						handlerUpdate_vPath(this, null);
					}
				}
			}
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
			reflect = new FieldStack(parentTask, true);
			reflect.Register("vPath", null, typeof (string), delegate()
			{
				return vPath;
			}, delegate(object val)
			{
				vPath = (string)val;
			}, delegate()
			{
				return isDirty_vPath;
			});
			// The six table fields are registered on the same FieldStack as vPath.
			tableDKon2018.RegisterKRSTOld(reflect);
			tableDKon2018.RegisterIloscNowych(reflect);
			tableDKon2018.RegisterKRSTNew1(reflect);
			tableDKon2018.RegisterKRSTNew2(reflect);
			tableDKon2018.RegisterKRSTNew3(reflect);
			tableDKon2018.RegisterKRSTNew4(reflect);
		}
		
		public virtual bool DataInitialize(int RowNumber)
		{
			// A hit on the cached row returns at once without touching tableDKon2018.
			if (RowNumber == TableDataRow)
			{
				return true;
			}
			// The cache is cleared before reading, so a failed read below leaves no row marked as
			// loaded.
			TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
			UnregisterUpdateHandlers();
			if (parentTask.executionControl.IsCreateMode == false)
			{
				tableDKon2018.ResetIdentity();
				if (DataSourcetableDKon2018 == null)
				{
					return false;
				}
				if (DataSourcetableDKon2018.HasRow(RowNumber) == false)
				{
					return false;
				}
				DataRowView row_ = DataSourcetableDKon2018.ReadRow(RowNumber);
				tableDKon2018.ReadIdentity(row_);
				tableDKon2018.ReadKRSTOld(row_);
				tableDKon2018.ReadIloscNowych(row_);
				tableDKon2018.ReadKRSTNew1(row_);
				tableDKon2018.ReadKRSTNew2(row_);
				tableDKon2018.ReadKRSTNew3(row_);
				tableDKon2018.ReadKRSTNew4(row_);
			}
			else
			{
				// In create mode no source row is read; the identity is reset and every field is
				// zeroed.
				tableDKon2018.ResetIdentity();
				tableDKon2018.KRSTOld = 0;
				tableDKon2018.IloscNowych = 0;
				tableDKon2018.KRSTNew1 = 0;
				tableDKon2018.KRSTNew2 = 0;
				tableDKon2018.KRSTNew3 = 0;
				tableDKon2018.KRSTNew4 = 0;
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
			// dbInit is true on first use and after ResetData; a fresh record object and the
			// parent's current data source are taken then. If parentTask is null, dataFilter stays
			// null and InitializeTable builds no TableHandler.
			if (dbInit)
			{
				TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
				tableDKon2018 = new RalsaDex.TableDKon2018();
				DataSourcetableDKon2018 = parentTask.DataSourcetableDKon2018;
				dbInit = false;
			}
			if (dataFilter == null)
			{
				dataFilter = new DataFilter(DataSourcetableDKon2018.RowCount());
			}
		}
		
		public virtual bool FetchData()
		{
			if (!(SetupRowsPosition()))
			{
				return false;
			}
			return dataFilter.IndexSize() > 0;
		}
		
		private bool Range()
		{
			return true;
		}
		
		private bool Locate()
		{
			return true;
		}
		
		private void Import_DKon2018Table_Wheel(object sender, MouseEventArgs e)
		{
			// TableWheelLock is held during the change, so another wheel event arriving meanwhile
			// is ignored.
			if (parentTask.executionControl == null || parentTask.executionControl.TableWheelLock || parentTask.executionControl.DisableKeys)
			{
				return;
			}
			parentTask.executionControl.TableWheelLock = true;
			// A negative delta (wheel turned toward the user) moves one row forward, a positive
			// one moves one row back.
			ChangeRow(e.Delta < 0 ? 1 : -1);
			parentTask.executionControl.TableWheelLock = false;
		}
		
		public virtual bool InitializeTable(bool findRow)
		{
			// InitializeData must run first, since the TableHandler below is given the data source
			// and filter that it sets.
			InitializeData();
			RegisterFields();
			UnregisterUpdateHandlers();
			RegisterSearchableControls();
			bool result_ = true;
			if (dataFilter != null)
			{
				tableHandler = new TableHandler(parentTask.executionControl, DataScroll, dataFilter, DataSourcetableDKon2018, new TableHandler.BoolDelegate(Range), new TableHandler.BoolDelegate(Locate), new TableHandler.BoolDelegate(SetupRowsPosition), new TableHandler.BoolDelegateInt(DataInitialize), new TableHandler.DelegateIntInt(InitializeRow), Rows.Length, dataScrollPosition);
				result_ = tableHandler.InitializeView(findRow);
				// The handler may move the window while finding the start row, so its position is
				// copied back.
				dataScrollPosition = tableHandler.dataScrollPosition;
			}
			return result_;
		}
		
		public virtual void TerminateTable()
		{
			UnregisterUpdateHandlers();
		}
		
		public virtual void InitializeRow(int row, int data)
		{
			Rows[row].InitializeData(data);
		}
		
		private void DataScroll_Scroll(object sender, ScrollEventArgs e)
		{
			InitializeData();
			if (SetupRowsPosition() == false && parentTask != null)
			{
				parentTask.Terminate();
			}
		}
		
		public virtual void TaskRecordInitialize(int row)
		{
			// row is a slot within the visible window; it is turned into an absolute index and
			// applied only when it lies inside the filter and differs from the current value.
			if (row + dataScrollPosition < dataFilter.IndexSize() && row + dataScrollPosition != DataScroll.Value)
			{
				DataScroll.Value = row + dataScrollPosition;
				if (SetupRowsPosition() == false && parentTask != null)
				{
					parentTask.Terminate();
				}
			}
		}
		
		private bool SetupRowsPosition()
		{
			if (dataFilter == null)
			{
				return true;
			}
			bool result_ = true;
			int dataScrollPosition_ = dataScrollPosition;
			// The window slides just enough to keep the current row visible. With 14 rows, window
			// start 0 and Value 20, the start becomes 20 - 14 + 1 = 7, so the row sits in slot 13.
			// With start 7 and Value 3, the start becomes 3, slot 0.
			if (DataScroll.Value < dataScrollPosition)
			{
				dataScrollPosition = DataScroll.Value;
			}
			if (DataScroll.Value >= dataScrollPosition + Rows.Length)
			{
				dataScrollPosition = DataScroll.Value - Rows.Length;
				dataScrollPosition = dataScrollPosition + 1;
			}
			for (int a = 0; a < Rows.Length; a = a + 1)
			{
				if (a + dataScrollPosition == DataScroll.Value)
				{
					Rows[a].SelectRow(true);
					SelectedRow = Rows[a];
				}
				else
				{
					Rows[a].SelectRow(false);
				}
			}
			// The parent reloads only when the filtered index differs from its current record; any
			// pending row find in the TableHandler is cancelled first.
			if (parentTask != null && parentTask.executionControl.IsActive && DataScroll.Value >= 0 && parentTask.executionControl.CurrentDataRow != dataFilter.Index(DataScroll.Value))
			{
				if (tableHandler != null)
				{
					tableHandler.CancelRowFind();
				}
				result_ = parentTask.RowLoadData(dataFilter.Index(DataScroll.Value));
			}
			// If the window did not move, only the selected slot is redrawn, and slots past the
			// end of the filter (index -1) are cleared. Otherwise every slot is redrawn from its
			// new index.
			if (dataScrollPosition_ == dataScrollPosition)
			{
				Rows[DataScroll.Value - dataScrollPosition].InitializeData(dataFilter.Index(DataScroll.Value));
				for (int a = 0; a < Rows.Length; a = a + 1)
				{
					if (dataFilter.Index(a + dataScrollPosition) == -1)
					{
						Rows[a].InitializeData(-1);
					}
				}
			}
			else
			{
				for (int a = 0; a < Rows.Length; a = a + 1)
				{
					Rows[a].InitializeData(dataFilter.Index(a + dataScrollPosition));
				}
			}
			return result_;
		}
		
		private void ChangeRow(int delta)
		{
			// The target is computed by Common.TableRowChange from the current value, delta and
			// maximum; nothing happens when it equals the current value.
			if (Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum) != DataScroll.Value)
			{
				DataScroll.Value = Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum);
				if (SetupRowsPosition() == false && parentTask != null)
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
			ChangeRow(Rows.Length);
		}
		
		public virtual void PreviousScreen()
		{
			ChangeRow(-Rows.Length);
		}
		
		public virtual void LastRow()
		{
			// The delta is the distance to DataScroll.Maximum, e.g. Value 3 and Maximum 10 give
			// +7.
			ChangeRow(DataScroll.Maximum - DataScroll.Value);
		}
		
		public virtual void FirstRow()
		{
			ChangeRow(-DataScroll.Value);
		}
		
		public virtual void LoadData()
		{
			// Writes the field directly, so unlike the setter it neither sets isDirty_vPath nor
			// raises eventUpdate_vPath.
			field_vPath = parentTask.vPath;
		}
		
		public virtual void ResetData()
		{
			LoadData();
			// Dropping the filter and setting dbInit makes the next InitializeData rebind the
			// source and build a new filter from its current row count.
			dataFilter = null;
			dbInit = true;
		}
		
		public virtual bool ViewRefresh()
		{
			ResetData();
			InitializeTable(false);
			// Clearing the parent's current row makes the comparison in SetupRowsPosition differ,
			// so an active task reloads the selected record.
			parentTask.executionControl.CurrentDataRow = -1;
			SetupRowsPosition();
			return dataFilter.IndexSize() > 0;
		}
		
		private void RegisterSearchableControls()
		{
			if (parentTask == null)
			{
				return;
			}
			parentTask.executionControl.ClearSearchableValues();
			// Each lambda reads the tableDKon2018 field when it is called, so search sees
			// whichever record object is current.
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
			{
				return tableDKon2018.KRSTOld_String;
			}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
			{
				return tableDKon2018.IloscNowych_String;
			}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
			{
				return tableDKon2018.KRSTNew1_String;
			}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
			{
				return tableDKon2018.KRSTNew2_String;
			}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
			{
				return tableDKon2018.KRSTNew3_String;
			}));
			parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() =>
			{
				return tableDKon2018.KRSTNew4_String;
			}));
		}
		
		public event EventHandler eventUpdate_vPath
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				handlerUpdate_vPath += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				handlerUpdate_vPath -= value;
			}
		}
		
		/// <summary>
		/// Builds the row panel with a hidden, right-docked one-step scrollbar and six Fixed3D
		/// labels at x offsets 0, 30, 78, 135, 180 and 225, then hooks up the scroll and
		/// mouse-wheel handlers.
		/// </summary>
		private void InitializeComponent()
		{
			DataPanel = new Panel();
			DataScroll = new VScrollBar();
			SuspendLayout();
			borderLabel7 = new Label();
			borderLabel7.Name = "borderLabel7";
			borderLabel7.AutoSize = false;
			borderLabel7.Text = "";
			borderLabel7.Location = new Point(0, 0);
			borderLabel7.Size = new Size(2, 0);
			borderLabel7.BorderStyle = BorderStyle.Fixed3D;
			Controls.Add(borderLabel7);
			borderLabel8 = new Label();
			borderLabel8.Name = "borderLabel8";
			borderLabel8.AutoSize = false;
			borderLabel8.Text = "";
			borderLabel8.Location = new Point(30, 0);
			borderLabel8.Size = new Size(2, 0);
			borderLabel8.BorderStyle = BorderStyle.Fixed3D;
			Controls.Add(borderLabel8);
			borderLabel9 = new Label();
			borderLabel9.Name = "borderLabel9";
			borderLabel9.AutoSize = false;
			borderLabel9.Text = "";
			borderLabel9.Location = new Point(78, 0);
			borderLabel9.Size = new Size(2, 0);
			borderLabel9.BorderStyle = BorderStyle.Fixed3D;
			Controls.Add(borderLabel9);
			borderLabel10 = new Label();
			borderLabel10.Name = "borderLabel10";
			borderLabel10.AutoSize = false;
			borderLabel10.Text = "";
			borderLabel10.Location = new Point(135, 0);
			borderLabel10.Size = new Size(2, 0);
			borderLabel10.BorderStyle = BorderStyle.Fixed3D;
			Controls.Add(borderLabel10);
			borderLabel11 = new Label();
			borderLabel11.Name = "borderLabel11";
			borderLabel11.AutoSize = false;
			borderLabel11.Text = "";
			borderLabel11.Location = new Point(180, 0);
			borderLabel11.Size = new Size(2, 0);
			borderLabel11.BorderStyle = BorderStyle.Fixed3D;
			Controls.Add(borderLabel11);
			borderLabel12 = new Label();
			borderLabel12.Name = "borderLabel12";
			borderLabel12.AutoSize = false;
			borderLabel12.Text = "";
			borderLabel12.Location = new Point(225, 0);
			borderLabel12.Size = new Size(2, 0);
			borderLabel12.BorderStyle = BorderStyle.Fixed3D;
			Controls.Add(borderLabel12);
			DataPanel.Name = "DataPanel";
			DataPanel.Location = new Point(0, 0);
			DataPanel.Size = new Size(386, 230);
			DataScroll.Name = "DataScroll";
			DataScroll.Minimum = 0;
			DataScroll.Maximum = 1;
			DataScroll.Size = new Size(20, 50);
			DataScroll.LargeChange = 1;
			DataScroll.Visible = false;
			DataScroll.Dock = DockStyle.Right;
			Controls.Add(DataPanel);
			DataPanel.Controls.Add(DataScroll);
			Location = new Point(0, 37);
			Size = new Size(390, 234);
			DataScroll.Scroll += DataScroll_Scroll;
			MouseWheel += Import_DKon2018Table_Wheel;
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
