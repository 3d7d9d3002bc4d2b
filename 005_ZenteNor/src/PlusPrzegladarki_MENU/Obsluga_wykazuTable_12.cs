/*
 * Shows records from a data source in a scrollable grid of 14 row controls, with a vertical scroll
 * bar marking the selected record. InitializeTable is the entry point: InitializeData binds the
 * parent task's data source and sizes a DataFilter, RegisterFields exposes the caption fields to a
 * FieldStack, and a TableHandler is built around the Range, Locate, SetupRowsPosition,
 * DataInitialize and InitializeRow callbacks. DataInitialize copies one source row into the
 * tablePrzegladarki buffer and fills the key captions, caching the loaded row number in
 * TableDataRow. Wheel, scroll-bar and Next/Previous/First/Last moves go through SetupRowsPosition,
 * which slides the visible window, highlights the selected row and asks the parent to load that
 * record. When SetupRowsPosition returns false after a scroll-bar or ChangeRow move, the parent
 * task is terminated.
 */
using KMPRuntime.Attribute;
using KMPRuntime.UI;
using RalsaDex;
using System.ComponentModel;
using KMPRuntime.Flow;
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using KMPRuntime.Lang;
using KMPRuntime.Database;

namespace ZenteNor.PlusPrzegladarki_MENU
{
	public class Obsluga_wykazuTable_12 : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Owning task, which supplies the data source, execution control and captions; it must be
		/// set before DataInitialize, Locate, LoadData or the wheel handler run, since those use it
		/// without a null check.
		/// </summary>
		[KMPRuntime.Attribute.ParentProgram(false,false)]
		public Obsluga_wykazu parentTask;
	
		#region reflection support
		/// <summary>
		/// Rebuilt by every RegisterFields call, so registrations from an earlier call are not
		/// carried over.
		/// </summary>
		public KMPRuntime.Lang.FieldStack reflect;
		/// <summary>
		/// Buffer holding the currently loaded record; InitializeData replaces it while dbInit is
		/// true, and RegisterFields runs after that in InitializeTable so registrations target the
		/// new instance.
		/// </summary>
		public RalsaDex.TablePrzegladarki tablePrzegladarki = new RalsaDex.TablePrzegladarki();
		/// <summary>
		/// Each caption field is kept normalised by Language.ZeroStr against its format constant,
		/// both at initialisation and in the setter.
		/// </summary>
		const string format_KL_usun = "XXXXXXX";
		public string field_KL_usun = KMPRuntime.Lang.Language.ZeroStr("", format_KL_usun);
		/// <summary>
		/// Set by the setter when the normalised value changes and not cleared in this control;
		/// read through the FieldStack dirty callback.
		/// </summary>
		public bool isDirty_KL_usun;
		const string format_KL_dopisz = "XXXXXXXXX";
		public string field_KL_dopisz = KMPRuntime.Lang.Language.ZeroStr("", format_KL_dopisz);
		public bool isDirty_KL_dopisz;
		const string format_KL_modyfikuj = "XXXXXXX";
		public string field_KL_modyfikuj = KMPRuntime.Lang.Language.ZeroStr("", format_KL_modyfikuj);
		public bool isDirty_KL_modyfikuj;
		const string format_KL_Enter = "XXXXXXXXXXXXXXXXXXXX";
		public string field_KL_Enter = KMPRuntime.Lang.Language.ZeroStr("", format_KL_Enter);
		public bool isDirty_KL_Enter;
		const string format_KL_TAB = "XXXXXXXXXXXXX";
		public string field_KL_TAB = KMPRuntime.Lang.Language.ZeroStr("", format_KL_TAB);
		public bool isDirty_KL_TAB;
		/// <summary>
		/// Registered as "V Są rekordy"; LoadData overwrites its value from the parent task.
		/// </summary>
		RalsaDex.DataTak_Nie_P data_V_Sa_rekordy = new RalsaDex.DataTak_Nie_P();
		#endregion
	
		#region data fields
		/// <summary>
		/// While true, the next InitializeData rebinds the data source and replaces the record
		/// buffer; ResetData sets it again.
		/// </summary>
		public bool dbInit = true;
		/// <summary>
		/// Null until InitializeData creates it; SetupRowsPosition treats null as success, while
		/// FetchData, TaskRecordInitialize and ViewRefresh read it directly.
		/// </summary>
		private KMPRuntime.Database.DataFilter dataFilter;
		#endregion

		#region table handling support
		/// <summary>
		/// Data row currently copied into the buffer, or TABLE_ROW_NOT_LOADED when none is cached.
		/// </summary>
		private int TableDataRow = KMPRuntime.Flow.TableHandler.TABLE_ROW_NOT_LOADED;
		#endregion

		#region UI Table Support
		private System.Windows.Forms.Panel DataPanel;
		private System.Windows.Forms.VScrollBar DataScroll;
		private Obsluga_wykazuTable_12Row[] Rows;
		/// <summary>
		/// Set by SetupRowsPosition to the row control showing DataScroll.Value.
		/// </summary>
		public Obsluga_wykazuTable_12Row SelectedRow;
		#endregion

		public Obsluga_wykazuTable_12()
		{
			InitializeComponent();

			// At design time no row controls are built, so Rows stays empty.
			if (System.ComponentModel.LicenseManager.UsageMode == LicenseUsageMode.Designtime)
			{
				Rows = new Obsluga_wykazuTable_12Row[] {};
				return;
			}

			// create table rows
			this.SuspendLayout();
			// Rows are 23 px apart, so row 0 sits at y 0 and row 13 at y 299 inside the 328 px
			// panel.
			Rows = new Obsluga_wykazuTable_12Row[14];
			for (int i = 0; i < Rows.Length; i++)
			{
				Rows[i] = new Obsluga_wykazuTable_12Row();
				Rows[i].Table = this;
				Rows[i].RowNumber = i;
				Rows[i].Location = new System.Drawing.Point(0, i * 23);
				Rows[i].Visible = (i == 0);
				DataPanel.Controls.Add(Rows[i]);
			}

			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#region variable support
		public virtual string FormatKL_usun { get { return format_KL_usun; } }

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string KL_usun 
		{
			get { return field_KL_usun; }
			set 
			{ 
				// Comparing against the normalised value means an equivalent assignment neither
				// marks the field dirty nor raises the update event.
				if (field_KL_usun != KMPRuntime.Lang.Language.ZeroStr(value, format_KL_usun))
				{
					field_KL_usun = KMPRuntime.Lang.Language.ZeroStr(value, format_KL_usun);
					isDirty_KL_usun = true;
					// Subscribers receive null EventArgs.
					if (eventUpdate_KL_usun != null) { 
						eventUpdate_KL_usun(this, null);
					}
				}
			}
		}
		
		public virtual string FormatKL_dopisz { get { return format_KL_dopisz; } }

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string KL_dopisz 
		{
			get { return field_KL_dopisz; }
			set 
			{ 
				if (field_KL_dopisz != KMPRuntime.Lang.Language.ZeroStr(value, format_KL_dopisz))
				{
					field_KL_dopisz = KMPRuntime.Lang.Language.ZeroStr(value, format_KL_dopisz);
					isDirty_KL_dopisz = true;
					if (eventUpdate_KL_dopisz != null) { 
						eventUpdate_KL_dopisz(this, null);
					}
				}
			}
		}
		
		public virtual string FormatKL_modyfikuj { get { return format_KL_modyfikuj; } }

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string KL_modyfikuj 
		{
			get { return field_KL_modyfikuj; }
			set 
			{ 
				if (field_KL_modyfikuj != KMPRuntime.Lang.Language.ZeroStr(value, format_KL_modyfikuj))
				{
					field_KL_modyfikuj = KMPRuntime.Lang.Language.ZeroStr(value, format_KL_modyfikuj);
					isDirty_KL_modyfikuj = true;
					if (eventUpdate_KL_modyfikuj != null) { 
						eventUpdate_KL_modyfikuj(this, null);
					}
				}
			}
		}
		
		public virtual string FormatKL_Enter { get { return format_KL_Enter; } }

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string KL_Enter 
		{
			get { return field_KL_Enter; }
			set 
			{ 
				if (field_KL_Enter != KMPRuntime.Lang.Language.ZeroStr(value, format_KL_Enter))
				{
					field_KL_Enter = KMPRuntime.Lang.Language.ZeroStr(value, format_KL_Enter);
					isDirty_KL_Enter = true;
					if (eventUpdate_KL_Enter != null) { 
						eventUpdate_KL_Enter(this, null);
					}
				}
			}
		}
		
		public virtual string FormatKL_TAB { get { return format_KL_TAB; } }

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string KL_TAB 
		{
			get { return field_KL_TAB; }
			set 
			{ 
				if (field_KL_TAB != KMPRuntime.Lang.Language.ZeroStr(value, format_KL_TAB))
				{
					field_KL_TAB = KMPRuntime.Lang.Language.ZeroStr(value, format_KL_TAB);
					isDirty_KL_TAB = true;
					if (eventUpdate_KL_TAB != null) { 
						eventUpdate_KL_TAB(this, null);
					}
				}
			}
		}
		
		
		/// <summary>
		/// Read-only reference; LoadData changes its content through field_Tak_Nie_P instead.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P V_Sa_rekordy 
		{
			get { return data_V_Sa_rekordy; }
		}
		
		
		#endregion

		#region variable event handling support
		public event System.EventHandler eventUpdate_KL_usun;
		public event System.EventHandler eventUpdate_KL_dopisz;
		public event System.EventHandler eventUpdate_KL_modyfikuj;
		public event System.EventHandler eventUpdate_KL_Enter;
		public event System.EventHandler eventUpdate_KL_TAB;
		#endregion

		/// <summary>
		/// Copied from the parent task in InitializeData; when null, DataInitialize reports that no
		/// row can be loaded.
		/// </summary>
		public KMPRuntime.Database.DataEngine DataSourcetablePrzegladarki;
		
		#region event handling
		/// <summary>
		/// Attached and detached through the register pair below; it has an empty body.
		/// </summary>
		private void Update_KL_Enter(object sender, System.EventArgs e) { 
		}
		
		/// <summary>
		/// DataInitialize detaches this handler before writing the captions and re-attaches it on
		/// each of its exit paths, so its own caption assignments do not reach Update_KL_Enter.
		/// </summary>
		private void RegisterUpdateHandlers() {
			eventUpdate_KL_Enter += new EventHandler(Update_KL_Enter);
		}
		
		public virtual void UnregisterUpdateHandlers()
		{
			eventUpdate_KL_Enter -= new EventHandler(Update_KL_Enter);
		}
		#endregion

		#region local functions
		/// <summary>
		/// Exposes the buffer columns and the five captions to the parent's FieldStack; each
		/// caption setter casts the incoming object to string and goes through the property setter,
		/// so dirty flags and events behave as for a direct assignment.
		/// </summary>
		private void RegisterFields() {
			if (parentTask == null)
				return;
			
			reflect = new KMPRuntime.Lang.FieldStack(parentTask, false);

			tablePrzegladarki.RegisterBaza(reflect);
			tablePrzegladarki.RegisterSymbol(reflect);
			tablePrzegladarki.RegisterOperator(reflect);
			tablePrzegladarki.RegisterOpis(reflect);
			reflect.Register("KL-usuń", null, typeof(string), 
				delegate() { return KL_usun; },
				delegate(object val) { 
					KL_usun = (string)val;
				},
				delegate() { return isDirty_KL_usun; }
				);
			reflect.Register("KL-dopisz", null, typeof(string), 
				delegate() { return KL_dopisz; },
				delegate(object val) { 
					KL_dopisz = (string)val;
				},
				delegate() { return isDirty_KL_dopisz; }
				);
			reflect.Register("KL-modyfikuj", null, typeof(string), 
				delegate() { return KL_modyfikuj; },
				delegate(object val) { 
					KL_modyfikuj = (string)val;
				},
				delegate() { return isDirty_KL_modyfikuj; }
				);
			reflect.Register("KL-Enter", null, typeof(string), 
				delegate() { return KL_Enter; },
				delegate(object val) { 
					KL_Enter = (string)val;
				},
				delegate() { return isDirty_KL_Enter; }
				);
			reflect.Register("KL-TAB", null, typeof(string), 
				delegate() { return KL_TAB; },
				delegate(object val) { 
					KL_TAB = (string)val;
				},
				delegate() { return isDirty_KL_TAB; }
				);
			

			data_V_Sa_rekordy.Register(reflect, "V Są rekordy");

		}
		
		/// <summary>
		/// Loads data row RowNumber into the buffer for the TableHandler and returns true, or
		/// returns false when there is no source or no such row; a request for the row already
		/// cached returns true at once.
		/// </summary>
		public virtual bool DataInitialize(int RowNumber) {

			#region return conditions
			if (RowNumber == TableDataRow) {

				// data already loaded 
				return true;
			}

			// The cache is cleared before loading, so a failed load leaves no stale row number
			// behind.
			TableDataRow = KMPRuntime.Flow.TableHandler.TABLE_ROW_NOT_LOADED;

			UnregisterUpdateHandlers();




			#endregion

			#region database fetch
			// In create mode, row 0 gets a blank record instead of a read from the data source.
			if (!((parentTask.executionControl.IsCreateMode && RowNumber == 0)))
			{
				tablePrzegladarki.ResetIdentity();
				if (DataSourcetablePrzegladarki == null) {
					RegisterUpdateHandlers();
					return false;
				}
				if (DataSourcetablePrzegladarki.HasRow(RowNumber) == false) {

					RegisterUpdateHandlers();
					return false;
				}

				DataRowView row = DataSourcetablePrzegladarki.ReadRow(RowNumber);


				tablePrzegladarki.ReadIdentity(row);
				tablePrzegladarki.ReadBaza(row);
				tablePrzegladarki.ReadSymbol(row);
				tablePrzegladarki.ReadOperator(row);
				tablePrzegladarki.ReadOpis(row);
				KL_usun = "F3 Usuń"; //  KL-usuń
				KL_dopisz = "F4 Dopisz"; //  KL-dopisz
				KL_modyfikuj = "F5 Mod."; //  KL-modyfikuj
				KL_Enter = "ENTER Uruchom"; //  KL-Enter
				// The TAB caption shows "TAB Wszystkie" when the parent's v_wszystkieoperator is
				// false and "TAB Operatora" when it is true.
				KL_TAB = "TAB " + (!parentTask.parent.v_wszystkieoperator ? "Wszystkie" : "Operatora"); //  KL-TAB

			}
			else
			{
				// Blank record for create mode; the captions are set exactly as in the read
				// branch.
				tablePrzegladarki.ResetIdentity();
				tablePrzegladarki.Baza.SySlownik = ""; //  field BAZA
				tablePrzegladarki.Symbol.Operator = ""; //  field SYMBOL
				tablePrzegladarki.Operator.Operator = ""; //  field OPERATOR
				tablePrzegladarki.Opis.S_Opis = ""; //  field OPIS
				KL_usun = "F3 Usuń"; //  KL-usuń
				KL_dopisz = "F4 Dopisz"; //  KL-dopisz
				KL_modyfikuj = "F5 Mod."; //  KL-modyfikuj
				KL_Enter = "ENTER Uruchom"; //  KL-Enter
				KL_TAB = "TAB " + (!parentTask.parent.v_wszystkieoperator ? "Wszystkie" : "Operatora"); //  KL-TAB

			}
			#endregion

			// The row number is cached only after a successful load or blank fill.
			TableDataRow = RowNumber;
			RegisterUpdateHandlers();
			
			return true;
		}
		
		/// <summary>
		/// Returns early without a parent task; otherwise binds the source once per dbInit cycle
		/// and creates the filter sized by the source's RowCount when it is missing.
		/// </summary>
		private void InitializeData()
		{
			if (parentTask == null) return;
			
			#region new table
			if (dbInit)
			{
				TableDataRow = KMPRuntime.Flow.TableHandler.TABLE_ROW_NOT_LOADED;
				tablePrzegladarki = new RalsaDex.TablePrzegladarki();
				DataSourcetablePrzegladarki = null;
				DataSourcetablePrzegladarki = parentTask.DataSourcetablePrzegladarki;
				dbInit = false;
			}
			#endregion
			#region init locate filter
			if (dataFilter == null)
			{
				dataFilter = new KMPRuntime.Database.DataFilter(DataSourcetablePrzegladarki.RowCount());
			}
			#endregion
		}
		#endregion
		
		#region TableHandler support
		/// <summary>
		/// Repositions rows first, then reports whether the filter holds any entries.
		/// </summary>
		public virtual bool FetchData()
		{
			if (!SetupRowsPosition()) {
				return false;
			}
				
			return dataFilter.IndexSize() > 0;
		}
				
		#region database filters

		/// <summary>
		/// Range callback for the TableHandler; accepts every record.
		/// </summary>
		private bool Range()
		{
			return true;
		}
		
		/// <summary>
		/// Locate callback: rejects the buffered record when Language.ObjLess holds for its Baza
		/// against the parent's v_baza, then likewise for Symbol against v_symbol; the Symbol check
		/// runs only if Baza passes.
		/// </summary>
		private bool Locate()
		{
			string locate_V_Baza = parentTask.parent.v_baza.SySlownik;
			if (KMPRuntime.Lang.Language.ObjLess(tablePrzegladarki.Baza.SySlownik, locate_V_Baza)) return false; 
			string locate_V_Symbol = parentTask.parent.v_symbol.Operator;
			if (KMPRuntime.Lang.Language.ObjLess(tablePrzegladarki.Symbol.Operator, locate_V_Symbol)) return false; 
			return true;
		}
		
		#endregion


		#region TableHandler
		
		/// <summary>
		/// TableWheelLock stays set while ChangeRow runs, so a wheel event arriving during that
		/// move returns without acting.
		/// </summary>
		private void Obsluga_wykazuTable_12_Wheel(object sender, MouseEventArgs e)
		{
			// parentTask.executionControl == null task already terminated
			if (parentTask.executionControl == null || parentTask.executionControl.TableWheelLock || parentTask.executionControl.DisableKeys)
				return;

			parentTask.executionControl.TableWheelLock = true;
			// A negative Delta (wheel rolled toward the user) moves one row down, a positive one
			// moves one row up.
			ChangeRow((e.Delta < 0) ? 1 : -1);
			parentTask.executionControl.TableWheelLock = false;
		}

		public TableHandler tableHandler;
		/// <summary>
		/// Data index shown in Rows[0]; it is passed to the TableHandler and read back from it.
		/// </summary>
		private int dataScrollPosition = 0;

		/// <summary>
		/// Order matters: the source and filter must exist before fields, handlers and search
		/// values are registered and the TableHandler is built.
		/// </summary>
		public virtual bool InitializeTable(bool findRow)
		{
			InitializeData();
			RegisterFields();
			// Detaching first keeps Update_KL_Enter attached exactly once across repeated calls.
			UnregisterUpdateHandlers();
			RegisterUpdateHandlers();
			RegisterSearchableControls();
			bool result = true;
			
			// Without a filter no handler is built and the result stays true.
			if (dataFilter != null)
			{
				tableHandler = new TableHandler(parentTask.executionControl, DataScroll, dataFilter, 
				DataSourcetablePrzegladarki, Range, Locate, SetupRowsPosition, DataInitialize, InitializeRow,
				Rows.Length,dataScrollPosition);
				result = tableHandler.InitializeView(findRow);
				dataScrollPosition = tableHandler.dataScrollPosition;
			}
			return result;
		}

		public virtual void TerminateTable()
		{
			UnregisterUpdateHandlers();

		}

		/// <summary>
		/// row is the index of the row control; data is the data index it should display.
		/// </summary>
		public virtual void InitializeRow(int row, int data)
		{
			Rows[row].InitializeData(data);
		}
		#endregion
		#region event handlers
		#region DataPanel
		#endregion
		#region DataScroll
		/// <summary>
		/// InitializeData runs first so a filter exists after a ResetData.
		/// </summary>
		private void DataScroll_Scroll(object sender, ScrollEventArgs e)
		{
			InitializeData();
			
			if (!SetupRowsPosition() && parentTask != null) 
				parentTask.Terminate();
		}
		
		/// <summary>
		/// Selects a row relative to the window; e.g. with dataScrollPosition 10 and row 3 the
		/// scroll bar moves to 13, but only if the filter holds more than 13 entries and 13 is not
		/// already selected.
		/// </summary>
		public virtual void TaskRecordInitialize(int row)
		{
			if (row + dataScrollPosition < dataFilter.IndexSize())
			{
				if (row + dataScrollPosition != DataScroll.Value)
				{
					DataScroll.Value = row + dataScrollPosition;
					if (!SetupRowsPosition() && parentTask != null) 
						parentTask.Terminate();
				}
			}
		}
		
		/// <summary>
		/// Keeps DataScroll.Value inside the 14-row window; e.g. with window start 0 and Value 20,
		/// 20 &gt;= 14 gives a new start of 20 - 14 + 1 = 7, so records 7 to 20 show and Rows[13]
		/// is highlighted.
		/// </summary>
		private bool SetupRowsPosition()
		{
			if (dataFilter == null)
				return true;

			bool result = true;

			int originalDataScrollPosition = dataScrollPosition;
			
			if (DataScroll.Value < dataScrollPosition) 
				dataScrollPosition = DataScroll.Value;
			if (DataScroll.Value >= dataScrollPosition + Rows.Length)
			{
				dataScrollPosition = DataScroll.Value - Rows.Length; dataScrollPosition++;
			}

			// row range highlight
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

			// The parent loads the selected record only while active and only when it differs from
			// its current row; a pending row find is cancelled first, and the load result becomes
			// this method's result.
			if (parentTask != null && parentTask.executionControl.IsActive && DataScroll.Value >= 0)
			{
				if (parentTask.executionControl.CurrentDataRow != dataFilter.Index(DataScroll.Value))
				{
					if (tableHandler != null)
						tableHandler.CancelRowFind();
					result = parentTask.RowLoadData(dataFilter.Index(DataScroll.Value));
				}
			}

			// With an unchanged window, only the selected row and rows whose filter index is -1
			// are refreshed; a moved window reloads all 14 rows.
			if (originalDataScrollPosition == dataScrollPosition)
			{
				Rows[DataScroll.Value - dataScrollPosition].InitializeData(dataFilter.Index(DataScroll.Value));
				for (var i = 0; i < Rows.Length; i++)
					if (dataFilter.Index(i + dataScrollPosition) == -1)
						Rows[i].InitializeData(-1);
			}
			else
			{
				for (var i = 0; i < Rows.Length; i++)
					Rows[i].InitializeData(dataFilter.Index(i + dataScrollPosition));
			}

			return result;
		}

		
		/// <summary>
		/// Applies the target computed by Common.TableRowChange from the current value, the delta
		/// and the scroll maximum, and does nothing when the target equals the current value.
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
		
		/// <summary>
		/// Moves by the row count, 14, in either direction.
		/// </summary>
		public virtual void NextScreen()
		{
			ChangeRow( Rows.Length);
		}
		
		public virtual void PreviousScreen()
		{
			ChangeRow(- Rows.Length);
		}

		/// <summary>
		/// The delta Maximum - Value targets the scroll maximum; FirstRow's delta -Value targets 0.
		/// </summary>
		public virtual void LastRow()
		{
			ChangeRow(DataScroll.Maximum - DataScroll.Value);
		}
		
		public virtual void FirstRow()
		{
			ChangeRow(- DataScroll.Value);
		}

		/// <summary>
		/// Writes the backing fields directly, so no dirty flag is set and no update event fires.
		/// </summary>
		public virtual void LoadData()
		{
			V_Sa_rekordy.field_Tak_Nie_P = parentTask.V_Sa_rekordy.Tak_Nie_P;
			field_KL_usun = parentTask.KL_usun;
			field_KL_dopisz = parentTask.KL_dopisz;
			field_KL_modyfikuj = parentTask.KL_modyfikuj;
			field_KL_Enter = parentTask.KL_Enter;
			field_KL_TAB = parentTask.KL_TAB;
		}

		/// <summary>
		/// Forces the next InitializeData to rebind the source, replace the buffer and rebuild the
		/// filter.
		/// </summary>
		public virtual void ResetData()
		{
			LoadData();

			dataFilter = null;
			dbInit = true;
		}
		
		/// <summary>
		/// Setting CurrentDataRow to -1 makes it differ from any non-negative filter index, so
		/// SetupRowsPosition reloads the selected record in the parent.
		/// </summary>
		public virtual bool ViewRefresh()
		{
			ResetData();
			InitializeTable(false);
			parentTask.executionControl.CurrentDataRow = -1;
			SetupRowsPosition();

			return dataFilter.IndexSize() > 0;
		}

		/// <summary>
		/// Replaces the parent's searchable values with getters for Baza, Symbol and Opis; each
		/// getter reads the buffer at search time, not at registration.
		/// </summary>
		private void RegisterSearchableControls()
		{
			if (parentTask == null) return;
			parentTask.executionControl.ClearSearchableValues();
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue( delegate() { 
				return tablePrzegladarki.Baza.SySlownik; 
			} ));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue( delegate() { 
				return tablePrzegladarki.Symbol.Operator; 
			} ));
			parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue( delegate() { 
				return tablePrzegladarki.Opis.S_Opis; 
			} ));
		}

		#endregion
		#endregion
		#endregion

		private System.Windows.Forms.Label borderLabel14;
		private System.Windows.Forms.Label borderLabel15;
		private System.Windows.Forms.Label borderLabel16;
		public KMPRuntime.UI.WideLabel LabelBaza;
		public KMPRuntime.UI.WideLabel LabelSymbol;
		public KMPRuntime.UI.WideLabel LabelOpis;

		/// <summary>
		/// Builds a header of three captions and separators above the row panel, which starts at y
		/// 20; the scroll bar is docked right inside the panel, starts with Maximum 1, and both the
		/// Scroll and MouseWheel handlers are attached here.
		/// </summary>
		private void InitializeComponent()
		{
			this.LabelOpis = new KMPRuntime.UI.WideLabel();
			this.LabelSymbol = new KMPRuntime.UI.WideLabel();
			this.LabelBaza = new KMPRuntime.UI.WideLabel();
			this.DataPanel = new System.Windows.Forms.Panel();
			this.DataScroll = new System.Windows.Forms.VScrollBar();
			this.SuspendLayout();
			//
			// borderLabel14
			//
			this.borderLabel14 = new System.Windows.Forms.Label();
			this.borderLabel14.Name = "borderLabel14";
			this.borderLabel14.AutoSize = false;
			this.borderLabel14.Text = "";
			this.borderLabel14.Location = new System.Drawing.Point(0, 0);
			this.borderLabel14.Size = new System.Drawing.Size(2, 20);
			this.borderLabel14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel14);
			//
			// borderLabel15
			//
			this.borderLabel15 = new System.Windows.Forms.Label();
			this.borderLabel15.Name = "borderLabel15";
			this.borderLabel15.AutoSize = false;
			this.borderLabel15.Text = "";
			this.borderLabel15.Location = new System.Drawing.Point(59, 0);
			this.borderLabel15.Size = new System.Drawing.Size(2, 20);
			this.borderLabel15.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel15);
			//
			// borderLabel16
			//
			this.borderLabel16 = new System.Windows.Forms.Label();
			this.borderLabel16.Name = "borderLabel16";
			this.borderLabel16.AutoSize = false;
			this.borderLabel16.Text = "";
			this.borderLabel16.Location = new System.Drawing.Point(145, 0);
			this.borderLabel16.Size = new System.Drawing.Size(2, 20);
			this.borderLabel16.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel16);
			//
			// LabelOpis
			//
			this.LabelOpis.AllowBreak = true;
			this.LabelOpis.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelOpis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.LabelOpis.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelOpis.Location = new System.Drawing.Point(149, 3);
			this.LabelOpis.Name = "LabelOpis";
			this.LabelOpis.Size = new System.Drawing.Size(26, 13);
			this.LabelOpis.TabIndex = 0;
			this.LabelOpis.TabStop = false;
			this.LabelOpis.Text = "Opis";
			//
			// LabelSymbol
			//
			this.LabelSymbol.AllowBreak = true;
			this.LabelSymbol.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSymbol.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.LabelSymbol.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelSymbol.Location = new System.Drawing.Point(62, 3);
			this.LabelSymbol.Name = "LabelSymbol";
			this.LabelSymbol.Size = new System.Drawing.Size(39, 13);
			this.LabelSymbol.TabIndex = 0;
			this.LabelSymbol.TabStop = false;
			this.LabelSymbol.Text = "Symbol";
			//
			// LabelBaza
			//
			this.LabelBaza.AllowBreak = true;
			this.LabelBaza.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelBaza.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.LabelBaza.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelBaza.Location = new System.Drawing.Point(4, 3);
			this.LabelBaza.Name = "LabelBaza";
			this.LabelBaza.Size = new System.Drawing.Size(29, 13);
			this.LabelBaza.TabIndex = 0;
			this.LabelBaza.TabStop = false;
			this.LabelBaza.Text = "Baza";
			//
			// DataPanel
			//
			this.DataPanel.Name = "DataPanel";
			this.DataPanel.Location = new System.Drawing.Point(0, 20);
			this.DataPanel.Size = new System.Drawing.Size(595, 328);
			//
			// DataScroll
			//
			this.DataScroll.Name = "DataScroll";
			this.DataScroll.Minimum = 0;
			this.DataScroll.Maximum = 1;
			this.DataScroll.Size = new System.Drawing.Size(20, 50);
			this.DataScroll.LargeChange = 1;
			this.DataScroll.Dock = System.Windows.Forms.DockStyle.Right;
			// 
			// Obsluga_wykazuTable_12
			// 
			this.Controls.Add(this.LabelBaza);
			this.Controls.Add(this.LabelSymbol);
			this.Controls.Add(this.LabelOpis);
			this.Controls.Add(this.DataPanel);
			this.DataPanel.Controls.Add(this.DataScroll);
			this.Location = new System.Drawing.Point(20, 39);
			this.Size = new System.Drawing.Size(599, 351);
			this.DataScroll.Scroll += new System.Windows.Forms.ScrollEventHandler(this.DataScroll_Scroll);
			this.MouseWheel += new MouseEventHandler(Obsluga_wykazuTable_12_Wheel);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
