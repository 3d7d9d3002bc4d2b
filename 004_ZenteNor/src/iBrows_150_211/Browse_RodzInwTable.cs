/*
 * A scrolling grid control that shows a fixed window of row controls over a filtered data source,
 * where the vertical scroll bar's Value is the selected data position. InitializeTable binds the
 * data source and builds the filter, registers fields and search getters, and then hands its own
 * callbacks to a TableHandler that drives the first view. SetupRowsPosition slides the visible
 * window so the selected position stays inside it, asks the parent task to load that record and
 * refills the row controls. The wheel, the scroll bar and the navigation methods all change
 * DataScroll.Value and rerun SetupRowsPosition, which terminates the parent task when loading
 * fails.
 */
using RalsaDex;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZenteNor.iBrows_150_211
{
	/// <summary>
	/// Outside the designer it holds 14 row controls, each 20 pixels tall, below a header of column
	/// labels.
	/// </summary>
	public class Browse_RodzInwTable: UserControl
	{
		/// <summary>
		/// Rebuilt over parentTask on each RegisterFields call, and the record's fields are
		/// registered into it.
		/// </summary>
		public KMPRuntime.Lang.FieldStack reflect;

		/// <summary>
		/// Maps scroll positions to data row numbers through Index, and Index returns -1 for a
		/// position with no data. It is null until InitializeData creates it, and ResetData clears
		/// it so it is rebuilt.
		/// </summary>
		private KMPRuntime.Database.DataFilter dataFilter;

		/// <summary>
		/// Owning task, which supplies executionControl, the data source, RowLoadData and
		/// Terminate.
		/// </summary>
		[ParentProgram(false, false)]
		public Browse_RodzInw parentTask;

		private Panel DataPanel;

		private VScrollBar DataScroll;

		/// <summary>
		/// Starts empty, so code that runs before or without the constructor's loop sees zero rows.
		/// </summary>
		private Browse_RodzInwTableRow[] Rows = new Browse_RodzInwTableRow[0];

		/// <summary>
		/// Set by SetupRowsPosition to the row whose position equals DataScroll.Value.
		/// </summary>
		public Browse_RodzInwTableRow SelectedRow;

		public KMPRuntime.Flow.TableHandler tableHandler;

		/// <summary>
		/// Scroll position shown in Rows[0], so the window covers dataScrollPosition through
		/// dataScrollPosition + Rows.Length - 1.
		/// </summary>
		private int dataScrollPosition = 0;

		/// <summary>
		/// Copied from parentTask by InitializeData whenever dbInit is set.
		/// </summary>
		public KMPRuntime.Database.DataEngine DataSourcetableRodzInw;

		private Label borderLabel27;

		private Label borderLabel28;

		private Label borderLabel29;

		private Label borderLabel30;

		private Label borderLabel31;

		private Label borderLabel32;

		private Label borderLabel33;

		private Label borderLabel34;

		private Label borderLabel35;

		private Label borderLabel36;

		private Label borderLabel37;

		private Label borderLabel38;

		private Label borderLabel39;

		public WideLabel LabelRok;

		public WideLabel LabelSyRoInw;

		public WideLabel LabelNaRoInw;

		public WideLabel LabelOpis1;

		public WideLabel LabelOpis2;

		public WideLabel LabelDzPlan;

		public WideLabel LabelDzInw;

		public WideLabel LabelJestAkrusz;

		public WideLabel LabelX1;

		public WideLabel LabelX2;

		public WideLabel LabelX3;

		public WideLabel LabelX4;

		public WideLabel LabelX5;

		/// <summary>
		/// Shared record buffer: DataInitialize fills it, and the search getters read it at call
		/// time.
		/// </summary>
		public TableRodzInw tableRodzInw = new TableRodzInw();

		/// <summary>
		/// When true, the next InitializeData replaces the record and rebinds the data source.
		/// </summary>
		public bool dbInit = true;

		/// <summary>
		/// Data row currently held in tableRodzInw, or the not-loaded marker, so DataInitialize can
		/// skip reloading it.
		/// </summary>
		private int TableDataRow = KMPRuntime.Flow.TableHandler.TABLE_ROW_NOT_LOADED;

		public Browse_RodzInwTable()
		{
			this.InitializeComponent();
			// In the designer no row controls are created.
			if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
			{
				this.Rows = new Browse_RodzInwTableRow[0];
				return;
			}
			this.SuspendLayout();
			this.Rows = new Browse_RodzInwTableRow[14];
			for (int i = 0; i < this.Rows.Length; i++)
			{
				this.Rows[i] = new Browse_RodzInwTableRow();
				this.Rows[i].Table = this;
				this.Rows[i].RowNumber = i;
				this.Rows[i].Location = new Point(0, i * 20);
				this.Rows[i].Visible = i == 0;
				this.DataPanel.Controls.Add(this.Rows[i]);
			}
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		public virtual void UnregisterUpdateHandlers()
		{
		}

		private void RegisterFields()
		{
			if (this.parentTask == null)
			{
				return;
			}
			// Replaces any earlier FieldStack before the fields are registered.
			this.reflect = new KMPRuntime.Lang.FieldStack(this.parentTask, false);
			this.tableRodzInw.RegisterRok(this.reflect);
			this.tableRodzInw.RegisterSyRoInw(this.reflect);
			this.tableRodzInw.RegisterNaRoInw(this.reflect);
			this.tableRodzInw.RegisterOpis1(this.reflect);
			this.tableRodzInw.RegisterOpis2(this.reflect);
			this.tableRodzInw.RegisterDzPlan(this.reflect);
			this.tableRodzInw.RegisterDzInw(this.reflect);
			this.tableRodzInw.RegisterJestAkrusz(this.reflect);
			this.tableRodzInw.RegisterX1(this.reflect);
			this.tableRodzInw.RegisterX2(this.reflect);
			this.tableRodzInw.RegisterX3(this.reflect);
			this.tableRodzInw.RegisterX4(this.reflect);
			this.tableRodzInw.RegisterX5(this.reflect);
		}

		public virtual bool DataInitialize(int RowNumber)
		{
			// The row is already in the buffer, so the record is left as it is.
			if (RowNumber == this.TableDataRow)
			{
				return true;
			}
			// Cleared first, so a false return below leaves the buffer marked not loaded.
			this.TableDataRow = KMPRuntime.Flow.TableHandler.TABLE_ROW_NOT_LOADED;
			this.UnregisterUpdateHandlers();
			// In create mode row 0 is a new blank record, so defaults are set instead of being
			// read from the source.
			if (this.parentTask.executionControl.IsCreateMode && RowNumber == 0)
			{
				this.tableRodzInw.ResetIdentity();
				this.tableRodzInw.Rok.Rok = 0;
				this.tableRodzInw.SyRoInw.SySlownik = "";
				this.tableRodzInw.NaRoInw.Nazwa = "";
				this.tableRodzInw.Opis1.S_Opis = "";
				this.tableRodzInw.Opis2.S_Opis = "";
				this.tableRodzInw.DzPlan = KMPRuntime.Lang.Dates.InitialDate;
				this.tableRodzInw.DzInw = KMPRuntime.Lang.Dates.InitialDate;
				this.tableRodzInw.JestAkrusz.Tak_Nie_P = false;
				this.tableRodzInw.X1.S_Opis = "";
				this.tableRodzInw.X2 = KMPRuntime.Lang.Dates.InitialDate;
				this.tableRodzInw.X3 = KMPRuntime.Lang.Dates.InitialDate;
				this.tableRodzInw.X4.Tak_Nie_P = false;
				this.tableRodzInw.X5.Tak_Nie_P = false;
			}
			else
			{
				this.tableRodzInw.ResetIdentity();
				// With no source or no such row, it returns false with the identity reset and no
				// row cached.
				if (this.DataSourcetableRodzInw == null)
				{
					return false;
				}
				if (!this.DataSourcetableRodzInw.HasRow(RowNumber))
				{
					return false;
				}
				System.Data.DataRowView d = this.DataSourcetableRodzInw.ReadRow(RowNumber);
				this.tableRodzInw.ReadIdentity(d);
				this.tableRodzInw.ReadRok(d);
				this.tableRodzInw.ReadSyRoInw(d);
				this.tableRodzInw.ReadNaRoInw(d);
				this.tableRodzInw.ReadOpis1(d);
				this.tableRodzInw.ReadOpis2(d);
				this.tableRodzInw.ReadDzPlan(d);
				this.tableRodzInw.ReadDzInw(d);
				this.tableRodzInw.ReadJestAkrusz(d);
				this.tableRodzInw.ReadX1(d);
				this.tableRodzInw.ReadX2(d);
				this.tableRodzInw.ReadX3(d);
				this.tableRodzInw.ReadX4(d);
				this.tableRodzInw.ReadX5(d);
			}
			this.TableDataRow = RowNumber;
			return true;
		}

		private void InitializeData()
		{
			if (this.parentTask == null)
			{
				return;
			}
			// Runs after construction or after ResetData.
			if (this.dbInit)
			{
				this.TableDataRow = KMPRuntime.Flow.TableHandler.TABLE_ROW_NOT_LOADED;
				this.tableRodzInw = new TableRodzInw();
				this.DataSourcetableRodzInw = null;
				this.DataSourcetableRodzInw = this.parentTask.DataSourcetableRodzInw;
				this.dbInit = false;
			}
			if (this.dataFilter == null)
			{
				// RowCount is called on the bound source here, so parentTask must have its source
				// set by this point.
				this.dataFilter = new KMPRuntime.Database.DataFilter(this.DataSourcetableRodzInw.RowCount());
			}
		}

		public virtual bool FetchData()
		{
			if (!this.SetupRowsPosition())
			{
				return false;
			}
			// True only when the filter has at least one position.
			return this.dataFilter.IndexSize() > 0;
		}

		private bool Range()
		{
			return true;
		}

		private bool Locate()
		{
			return true;
		}

		private void Browse_RodzInwTable_Wheel(object sender, MouseEventArgs e)
		{
			// TableWheelLock is held during the move so that a wheel event arriving meanwhile is
			// ignored.
			if (this.parentTask.executionControl == null || this.parentTask.executionControl.TableWheelLock || this.parentTask.executionControl.DisableKeys)
			{
				return;
			}
			this.parentTask.executionControl.TableWheelLock = true;
			// A negative Delta (wheel turned toward the user) moves down one row, and a positive
			// Delta moves up one.
			this.ChangeRow((e.Delta < 0 ? 1 : -1));
			this.parentTask.executionControl.TableWheelLock = false;
		}

		public virtual bool InitializeTable(bool findRow)
		{
			this.InitializeData();
			this.RegisterFields();
			this.UnregisterUpdateHandlers();
			this.RegisterSearchableControls();
			bool ok = true;
			if (this.dataFilter != null)
			{
				// Range and Locate always return true. The current dataScrollPosition is passed in
				// and read back after InitializeView, so the window position carries over across
				// reinitialisation.
				this.tableHandler = new KMPRuntime.Flow.TableHandler(this.parentTask.executionControl, this.DataScroll, this.dataFilter, this.DataSourcetableRodzInw, new KMPRuntime.Flow.TableHandler.BoolDelegate(this.Range), new KMPRuntime.Flow.TableHandler.BoolDelegate(this.Locate), new KMPRuntime.Flow.TableHandler.BoolDelegate(this.SetupRowsPosition), new KMPRuntime.Flow.TableHandler.BoolDelegateInt(this.DataInitialize), new KMPRuntime.Flow.TableHandler.DelegateIntInt(this.InitializeRow), this.Rows.Length, this.dataScrollPosition);
				ok = this.tableHandler.InitializeView(findRow);
				this.dataScrollPosition = this.tableHandler.dataScrollPosition;
			}
			return ok;
		}

		public virtual void TerminateTable()
		{
			this.UnregisterUpdateHandlers();
		}

		public virtual void InitializeRow(int row, int data)
		{
			this.Rows[row].InitializeData(data);
		}

		private void DataScroll_Scroll(object sender, ScrollEventArgs e)
		{
			this.InitializeData();
			// The scroll bar has already moved, so only the window and the record need to catch
			// up.
			if (!this.SetupRowsPosition() && this.parentTask != null)
			{
				this.parentTask.Terminate();
			}
		}

		public virtual void TaskRecordInitialize(int row)
		{
			// With dataScrollPosition 10 and row 3, the target is 13. It is applied only if
			// IndexSize exceeds 13 and Value is not already 13.
			if (row + this.dataScrollPosition < this.dataFilter.IndexSize() && row + this.dataScrollPosition != this.DataScroll.Value)
			{
				this.DataScroll.Value = row + this.dataScrollPosition;
				if (!this.SetupRowsPosition() && this.parentTask != null)
				{
					this.parentTask.Terminate();
				}
			}
		}

		private bool SetupRowsPosition()
		{
			if (this.dataFilter == null)
			{
				return true;
			}
			bool ok = true;
			int oldPosition = this.dataScrollPosition;
			// Scrolling above the window moves its top to the selected position.
			if (this.DataScroll.Value < this.dataScrollPosition)
			{
				this.dataScrollPosition = this.DataScroll.Value;
			}
			// Scrolling below the window puts the selection on the last row. With 14 rows, a
			// position of 0 and a Value of 20, the new top is 20 - 14 + 1 = 7, so the window
			// covers 7 to 20.
			if (this.DataScroll.Value >= this.dataScrollPosition + this.Rows.Length)
			{
				this.dataScrollPosition = this.DataScroll.Value - this.Rows.Length;
				this.dataScrollPosition = this.dataScrollPosition + 1;
			}
			for (int cnt = 0; cnt < this.Rows.Length; cnt++)
			{
				if (cnt + this.dataScrollPosition == this.DataScroll.Value)
				{
					this.Rows[cnt].SelectRow(true);
					this.SelectedRow = this.Rows[cnt];
				}
				else
				{
					this.Rows[cnt].SelectRow(false);
				}
			}
			// A record is loaded only when the parent is active and its current data row differs
			// from the selected one, and any pending row find is cancelled first.
			if (this.parentTask != null && this.parentTask.executionControl.IsActive && (this.DataScroll.Value >= 0 && this.parentTask.executionControl.CurrentDataRow != this.dataFilter.Index(this.DataScroll.Value)))
			{
				if (this.tableHandler != null)
				{
					this.tableHandler.CancelRowFind();
				}
				ok = this.parentTask.RowLoadData(this.dataFilter.Index(this.DataScroll.Value));
			}
			// If the window did not move, only the selected row is refreshed and positions without
			// data are cleared. Otherwise every row is refilled.
			if (oldPosition == this.dataScrollPosition)
			{
				this.Rows[this.DataScroll.Value - this.dataScrollPosition].InitializeData(this.dataFilter.Index(this.DataScroll.Value));
				for (int cnt = 0; cnt < this.Rows.Length; cnt++)
				{
					if (this.dataFilter.Index(cnt + this.dataScrollPosition) == -1)
					{
						this.Rows[cnt].InitializeData(-1);
					}
				}
			}
			else
			{
				for (int cnt = 0; cnt < this.Rows.Length; cnt++)
				{
					this.Rows[cnt].InitializeData(this.dataFilter.Index(cnt + this.dataScrollPosition));
				}
			}
			return ok;
		}

		private void ChangeRow(int delta)
		{
			// TableRowChange computes the target from the current Value, the delta and Maximum,
			// and nothing happens when the target is unchanged.
			if (KMPRuntime.Lang.Common.TableRowChange(this.DataScroll.Value, delta, this.DataScroll.Maximum) != this.DataScroll.Value)
			{
				this.DataScroll.Value = KMPRuntime.Lang.Common.TableRowChange(this.DataScroll.Value, delta, this.DataScroll.Maximum);
				if (!this.SetupRowsPosition() && this.parentTask != null)
				{
					this.parentTask.Terminate();
				}
			}
		}

		public virtual void NextRow()
		{
			this.ChangeRow(1);
		}

		public virtual void PreviousRow()
		{
			this.ChangeRow(-1);
		}

		public virtual void NextScreen()
		{
			// Pages by the number of row controls.
			this.ChangeRow(this.Rows.Length);
		}

		public virtual void PreviousScreen()
		{
			this.ChangeRow(-this.Rows.Length);
		}

		public virtual void LastRow()
		{
			// The delta Maximum - Value makes the target Maximum, just as FirstRow's -Value makes
			// it 0.
			this.ChangeRow(this.DataScroll.Maximum - this.DataScroll.Value);
		}

		public virtual void FirstRow()
		{
			this.ChangeRow(-this.DataScroll.Value);
		}

		public virtual void LoadData()
		{
		}

		public virtual void ResetData()
		{
			// Dropping the filter and setting dbInit forces the next InitializeData to rebind and
			// recount.
			this.LoadData();
			this.dataFilter = null;
			this.dbInit = true;
		}

		public virtual bool ViewRefresh()
		{
			this.ResetData();
			this.InitializeTable(false);
			// Setting -1 makes the following SetupRowsPosition see a different row and reload the
			// selected record.
			this.parentTask.executionControl.CurrentDataRow = -1;
			this.SetupRowsPosition();
			return this.dataFilter.IndexSize() > 0;
		}

		private void RegisterSearchableControls()
		{
			if (this.parentTask == null)
			{
				return;
			}
			// The list is cleared first, so repeated initialisation does not duplicate the
			// getters, which are added in header column order.
			this.parentTask.executionControl.ClearSearchableValues();
			this.parentTask.executionControl.AddSearchableValue(delegate()
			{
				return this.tableRodzInw.Rok.Rok_String;
			});
			this.parentTask.executionControl.AddSearchableValue(delegate()
			{
				return this.tableRodzInw.SyRoInw.SySlownik;
			});
			this.parentTask.executionControl.AddSearchableValue(delegate()
			{
				return this.tableRodzInw.NaRoInw.Nazwa;
			});
			this.parentTask.executionControl.AddSearchableValue(delegate()
			{
				return this.tableRodzInw.Opis1.S_Opis;
			});
			this.parentTask.executionControl.AddSearchableValue(delegate()
			{
				return this.tableRodzInw.Opis2.S_Opis;
			});
			this.parentTask.executionControl.AddSearchableValue(delegate()
			{
				return this.tableRodzInw.DzPlan_String;
			});
			this.parentTask.executionControl.AddSearchableValue(delegate()
			{
				return this.tableRodzInw.DzInw_String;
			});
			this.parentTask.executionControl.AddSearchableValue(delegate()
			{
				return this.tableRodzInw.JestAkrusz.Tak_Nie_P_String;
			});
			this.parentTask.executionControl.AddSearchableValue(delegate()
			{
				return this.tableRodzInw.X1.S_Opis;
			});
			this.parentTask.executionControl.AddSearchableValue(delegate()
			{
				return this.tableRodzInw.X2_String;
			});
			this.parentTask.executionControl.AddSearchableValue(delegate()
			{
				return this.tableRodzInw.X3_String;
			});
			this.parentTask.executionControl.AddSearchableValue(delegate()
			{
				return this.tableRodzInw.X4.Tak_Nie_P_String;
			});
			this.parentTask.executionControl.AddSearchableValue(delegate()
			{
				return this.tableRodzInw.X5.Tak_Nie_P_String;
			});
		}

		/// <summary>
		/// Builds the header labels, 2-pixel 3D border labels at the column edges, the data panel
		/// below the 18-pixel header and the scroll bar docked right inside it. The Scroll and
		/// MouseWheel handlers are attached last.
		/// </summary>
		private void InitializeComponent()
		{
			this.LabelX5 = new KMPRuntime.UI.WideLabel();
			this.LabelX4 = new KMPRuntime.UI.WideLabel();
			this.LabelX3 = new KMPRuntime.UI.WideLabel();
			this.LabelX2 = new KMPRuntime.UI.WideLabel();
			this.LabelX1 = new KMPRuntime.UI.WideLabel();
			this.LabelJestAkrusz = new KMPRuntime.UI.WideLabel();
			this.LabelDzInw = new KMPRuntime.UI.WideLabel();
			this.LabelDzPlan = new KMPRuntime.UI.WideLabel();
			this.LabelOpis2 = new KMPRuntime.UI.WideLabel();
			this.LabelOpis1 = new KMPRuntime.UI.WideLabel();
			this.LabelNaRoInw = new KMPRuntime.UI.WideLabel();
			this.LabelSyRoInw = new KMPRuntime.UI.WideLabel();
			this.LabelRok = new KMPRuntime.UI.WideLabel();
			this.DataPanel = new Panel();
			this.DataScroll = new VScrollBar();
			base.SuspendLayout();
			this.borderLabel27 = new Label();
			this.borderLabel27.Name = "borderLabel27";
			this.borderLabel27.AutoSize = false;
			this.borderLabel27.Text = "";
			this.borderLabel27.Location = new Point(0, 0);
			this.borderLabel27.Size = new System.Drawing.Size(2, 18);
			this.borderLabel27.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel27);
			this.borderLabel28 = new Label();
			this.borderLabel28.Name = "borderLabel28";
			this.borderLabel28.AutoSize = false;
			this.borderLabel28.Text = "";
			this.borderLabel28.Location = new Point(42, 0);
			this.borderLabel28.Size = new System.Drawing.Size(2, 18);
			this.borderLabel28.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel28);
			this.borderLabel29 = new Label();
			this.borderLabel29.Name = "borderLabel29";
			this.borderLabel29.AutoSize = false;
			this.borderLabel29.Text = "";
			this.borderLabel29.Location = new Point(105, 0);
			this.borderLabel29.Size = new System.Drawing.Size(2, 18);
			this.borderLabel29.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel29);
			this.borderLabel30 = new Label();
			this.borderLabel30.Name = "borderLabel30";
			this.borderLabel30.AutoSize = false;
			this.borderLabel30.Text = "";
			this.borderLabel30.Location = new Point(330, 0);
			this.borderLabel30.Size = new System.Drawing.Size(2, 18);
			this.borderLabel30.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel30);
			this.borderLabel31 = new Label();
			this.borderLabel31.Name = "borderLabel31";
			this.borderLabel31.AutoSize = false;
			this.borderLabel31.Text = "";
			this.borderLabel31.Location = new Point(765, 0);
			this.borderLabel31.Size = new System.Drawing.Size(2, 18);
			this.borderLabel31.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel31);
			this.borderLabel32 = new Label();
			this.borderLabel32.Name = "borderLabel32";
			this.borderLabel32.AutoSize = false;
			this.borderLabel32.Text = "";
			this.borderLabel32.Location = new Point(1200, 0);
			this.borderLabel32.Size = new System.Drawing.Size(2, 18);
			this.borderLabel32.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel32);
			this.borderLabel33 = new Label();
			this.borderLabel33.Name = "borderLabel33";
			this.borderLabel33.AutoSize = false;
			this.borderLabel33.Text = "";
			this.borderLabel33.Location = new Point(1288, 0);
			this.borderLabel33.Size = new System.Drawing.Size(2, 18);
			this.borderLabel33.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel33);
			this.borderLabel34 = new Label();
			this.borderLabel34.Name = "borderLabel34";
			this.borderLabel34.AutoSize = false;
			this.borderLabel34.Text = "";
			this.borderLabel34.Location = new Point(1375, 0);
			this.borderLabel34.Size = new System.Drawing.Size(2, 18);
			this.borderLabel34.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel34);
			this.borderLabel35 = new Label();
			this.borderLabel35.Name = "borderLabel35";
			this.borderLabel35.AutoSize = false;
			this.borderLabel35.Text = "";
			this.borderLabel35.Location = new Point(1441, 0);
			this.borderLabel35.Size = new System.Drawing.Size(2, 18);
			this.borderLabel35.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel35);
			this.borderLabel36 = new Label();
			this.borderLabel36.Name = "borderLabel36";
			this.borderLabel36.AutoSize = false;
			this.borderLabel36.Text = "";
			this.borderLabel36.Location = new Point(1876, 0);
			this.borderLabel36.Size = new System.Drawing.Size(2, 18);
			this.borderLabel36.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel36);
			this.borderLabel37 = new Label();
			this.borderLabel37.Name = "borderLabel37";
			this.borderLabel37.AutoSize = false;
			this.borderLabel37.Text = "";
			this.borderLabel37.Location = new Point(1964, 0);
			this.borderLabel37.Size = new System.Drawing.Size(2, 18);
			this.borderLabel37.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel37);
			this.borderLabel38 = new Label();
			this.borderLabel38.Name = "borderLabel38";
			this.borderLabel38.AutoSize = false;
			this.borderLabel38.Text = "";
			this.borderLabel38.Location = new Point(2051, 0);
			this.borderLabel38.Size = new System.Drawing.Size(2, 18);
			this.borderLabel38.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel38);
			this.borderLabel39 = new Label();
			this.borderLabel39.Name = "borderLabel39";
			this.borderLabel39.AutoSize = false;
			this.borderLabel39.Text = "";
			this.borderLabel39.Location = new Point(2079, 0);
			this.borderLabel39.Size = new System.Drawing.Size(2, 18);
			this.borderLabel39.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel39);
			this.LabelX5.AllowBreak = true;
			this.LabelX5.BackColor = SystemColors.ButtonFace;
			this.LabelX5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.LabelX5.ForeColor = SystemColors.WindowText;
			this.LabelX5.Location = new Point(2084, 3);
			this.LabelX5.Name = "LabelX5";
			this.LabelX5.Size = new System.Drawing.Size(18, 13);
			this.LabelX5.TabIndex = 0;
			this.LabelX5.TabStop = false;
			this.LabelX5.Text = "X5";
			this.LabelX4.AllowBreak = true;
			this.LabelX4.BackColor = SystemColors.ButtonFace;
			this.LabelX4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.LabelX4.ForeColor = SystemColors.WindowText;
			this.LabelX4.Location = new Point(2056, 3);
			this.LabelX4.Name = "LabelX4";
			this.LabelX4.Size = new System.Drawing.Size(18, 13);
			this.LabelX4.TabIndex = 0;
			this.LabelX4.TabStop = false;
			this.LabelX4.Text = "X4";
			this.LabelX3.AllowBreak = true;
			this.LabelX3.BackColor = SystemColors.ButtonFace;
			this.LabelX3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.LabelX3.ForeColor = SystemColors.WindowText;
			this.LabelX3.Location = new Point(1969, 3);
			this.LabelX3.Name = "LabelX3";
			this.LabelX3.Size = new System.Drawing.Size(18, 13);
			this.LabelX3.TabIndex = 0;
			this.LabelX3.TabStop = false;
			this.LabelX3.Text = "X3";
			this.LabelX2.AllowBreak = true;
			this.LabelX2.BackColor = SystemColors.ButtonFace;
			this.LabelX2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.LabelX2.ForeColor = SystemColors.WindowText;
			this.LabelX2.Location = new Point(1881, 3);
			this.LabelX2.Name = "LabelX2";
			this.LabelX2.Size = new System.Drawing.Size(18, 13);
			this.LabelX2.TabIndex = 0;
			this.LabelX2.TabStop = false;
			this.LabelX2.Text = "X2";
			this.LabelX1.AllowBreak = true;
			this.LabelX1.BackColor = SystemColors.ButtonFace;
			this.LabelX1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.LabelX1.ForeColor = SystemColors.WindowText;
			this.LabelX1.Location = new Point(1446, 3);
			this.LabelX1.Name = "LabelX1";
			this.LabelX1.Size = new System.Drawing.Size(18, 13);
			this.LabelX1.TabIndex = 0;
			this.LabelX1.TabStop = false;
			this.LabelX1.Text = "X1";
			this.LabelJestAkrusz.AllowBreak = true;
			this.LabelJestAkrusz.BackColor = SystemColors.ButtonFace;
			this.LabelJestAkrusz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.LabelJestAkrusz.ForeColor = SystemColors.WindowText;
			this.LabelJestAkrusz.Location = new Point(1380, 3);
			this.LabelJestAkrusz.Name = "LabelJestAkrusz";
			this.LabelJestAkrusz.Size = new System.Drawing.Size(56, 13);
			this.LabelJestAkrusz.TabIndex = 0;
			this.LabelJestAkrusz.TabStop = false;
			this.LabelJestAkrusz.Text = "JestAkrusz";
			this.LabelDzInw.AllowBreak = true;
			this.LabelDzInw.BackColor = SystemColors.ButtonFace;
			this.LabelDzInw.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.LabelDzInw.ForeColor = SystemColors.WindowText;
			this.LabelDzInw.Location = new Point(1292, 3);
			this.LabelDzInw.Name = "LabelDzInw";
			this.LabelDzInw.Size = new System.Drawing.Size(35, 13);
			this.LabelDzInw.TabIndex = 0;
			this.LabelDzInw.TabStop = false;
			this.LabelDzInw.Text = "DzInw";
			this.LabelDzPlan.AllowBreak = true;
			this.LabelDzPlan.BackColor = SystemColors.ButtonFace;
			this.LabelDzPlan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.LabelDzPlan.ForeColor = SystemColors.WindowText;
			this.LabelDzPlan.Location = new Point(1205, 3);
			this.LabelDzPlan.Name = "LabelDzPlan";
			this.LabelDzPlan.Size = new System.Drawing.Size(39, 13);
			this.LabelDzPlan.TabIndex = 0;
			this.LabelDzPlan.TabStop = false;
			this.LabelDzPlan.Text = "DzPlan";
			this.LabelOpis2.AllowBreak = true;
			this.LabelOpis2.BackColor = SystemColors.ButtonFace;
			this.LabelOpis2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.LabelOpis2.ForeColor = SystemColors.WindowText;
			this.LabelOpis2.Location = new Point(770, 3);
			this.LabelOpis2.Name = "LabelOpis2";
			this.LabelOpis2.Size = new System.Drawing.Size(32, 13);
			this.LabelOpis2.TabIndex = 0;
			this.LabelOpis2.TabStop = false;
			this.LabelOpis2.Text = "Opis2";
			this.LabelOpis1.AllowBreak = true;
			this.LabelOpis1.BackColor = SystemColors.ButtonFace;
			this.LabelOpis1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.LabelOpis1.ForeColor = SystemColors.WindowText;
			this.LabelOpis1.Location = new Point(335, 3);
			this.LabelOpis1.Name = "LabelOpis1";
			this.LabelOpis1.Size = new System.Drawing.Size(32, 13);
			this.LabelOpis1.TabIndex = 0;
			this.LabelOpis1.TabStop = false;
			this.LabelOpis1.Text = "Opis1";
			this.LabelNaRoInw.AllowBreak = true;
			this.LabelNaRoInw.BackColor = SystemColors.ButtonFace;
			this.LabelNaRoInw.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.LabelNaRoInw.ForeColor = SystemColors.WindowText;
			this.LabelNaRoInw.Location = new Point(110, 3);
			this.LabelNaRoInw.Name = "LabelNaRoInw";
			this.LabelNaRoInw.Size = new System.Drawing.Size(50, 13);
			this.LabelNaRoInw.TabIndex = 0;
			this.LabelNaRoInw.TabStop = false;
			this.LabelNaRoInw.Text = "NaRoInw";
			this.LabelSyRoInw.AllowBreak = true;
			this.LabelSyRoInw.BackColor = SystemColors.ButtonFace;
			this.LabelSyRoInw.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.LabelSyRoInw.ForeColor = SystemColors.WindowText;
			this.LabelSyRoInw.Location = new Point(48, 3);
			this.LabelSyRoInw.Name = "LabelSyRoInw";
			this.LabelSyRoInw.Size = new System.Drawing.Size(48, 13);
			this.LabelSyRoInw.TabIndex = 0;
			this.LabelSyRoInw.TabStop = false;
			this.LabelSyRoInw.Text = "SyRoInw";
			this.LabelRok.AllowBreak = true;
			this.LabelRok.BackColor = SystemColors.ButtonFace;
			this.LabelRok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.LabelRok.ForeColor = SystemColors.WindowText;
			this.LabelRok.Location = new Point(5, 3);
			this.LabelRok.Name = "LabelRok";
			this.LabelRok.Size = new System.Drawing.Size(25, 13);
			this.LabelRok.TabIndex = 0;
			this.LabelRok.TabStop = false;
			this.LabelRok.Text = "Rok";
			this.DataPanel.Name = "DataPanel";
			this.DataPanel.Location = new Point(0, 18);
			this.DataPanel.Size = new System.Drawing.Size(2124, 272);
			this.DataScroll.Name = "DataScroll";
			this.DataScroll.Minimum = 0;
			this.DataScroll.Maximum = 1;
			this.DataScroll.Size = new System.Drawing.Size(20, 50);
			this.DataScroll.LargeChange = 1;
			this.DataScroll.Dock = DockStyle.Right;
			this.Controls.Add(this.LabelRok);
			this.Controls.Add(this.LabelSyRoInw);
			this.Controls.Add(this.LabelNaRoInw);
			this.Controls.Add(this.LabelOpis1);
			this.Controls.Add(this.LabelOpis2);
			this.Controls.Add(this.LabelDzPlan);
			this.Controls.Add(this.LabelDzInw);
			this.Controls.Add(this.LabelJestAkrusz);
			this.Controls.Add(this.LabelX1);
			this.Controls.Add(this.LabelX2);
			this.Controls.Add(this.LabelX3);
			this.Controls.Add(this.LabelX4);
			this.Controls.Add(this.LabelX5);
			this.Controls.Add(this.DataPanel);
			this.DataPanel.Controls.Add(this.DataScroll);
			this.Location = new Point(5, 13);
			this.Size = new System.Drawing.Size(2128, 294);
			this.DataScroll.Scroll += new ScrollEventHandler(this.DataScroll_Scroll);
			this.MouseWheel += new MouseEventHandler(this.Browse_RodzInwTable_Wheel);
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
