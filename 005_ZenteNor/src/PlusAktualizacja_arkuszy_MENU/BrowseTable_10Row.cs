/*
 * Shows one record of a list as a single row of editors: seven fields of the parent table's
 * tableDalrafenInw record plus the task variable v_IloSpis. The owning BrowseTable_10 assigns
 * Table and RowNumber, then calls InitializeData to fill or hide the row and SelectRow to mark it
 * as the current row by restyling its border labels. When the row gets focus, it asks the table to
 * make its record current. When an editor gets focus, it becomes the task's current control. When
 * an editor is left after validation, its value is copied into the task's record and control
 * passes to the task's ExecuteFlow. Every handler reaches the task through Table.parentTask, so
 * Table must be set before the first event fires.
 */
namespace ZenteNor.PlusAktualizacja_arkuszy_MENU
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using RalsaDex;
	using KMPRuntime.UI;
	using KMPRuntime.Lang;
	using KMPRuntime.Flow;

	public class BrowseTable_10Row : UserControl
	{
		/// <summary>
		/// The slot's position in the table, passed to TaskRecordInitialize when the row is
		/// entered. The RowNumber parameter of InitializeData shadows this field and does not
		/// assign it.
		/// </summary>
		public int RowNumber;

		/// <summary>
		/// Only Editv_IloSpis is left enabled with TabStop true by InitializeComponent. The other
		/// seven start disabled and out of the tab order, so in practice they only display values.
		/// </summary>
		public KMPRuntime.UI.NumberEditor EdittableDalrafenInw_NrDalrafen;
		public KMPRuntime.UI.NumberEditor EdittableDalrafenInw_LpDalrafen;
		public KMPRuntime.UI.NumberEditor EdittableDalrafenInw_KRST_KRST;
		public KMPRuntime.UI.TextEditor EdittableDalrafenInw_NrInw_S_Indeks;
		public KMPRuntime.UI.NumberEditor EdittableDalrafenInw_IloKs;
		public KMPRuntime.UI.NumberEditor Editv_IloSpis;
		public KMPRuntime.UI.NumberEditor EdittableDalrafenInw_IloRoznica;
		public KMPRuntime.UI.NumberEditor EdittableDalrafenInw_WarRoznica_S_Kwota;
		/// <summary>
		/// Top and bottom are 2-pixel lines across the 532-pixel row. Labels 50 to 57 are 2-pixel
		/// vertical separators at x 0, 40, 91, 132, 219, 271, 331 and 394, each just left of a
		/// column's editor. SelectRow switches all ten between FixedSingle and Fixed3D.
		/// </summary>
		private System.Windows.Forms.Label borderLabelTop;
		private System.Windows.Forms.Label borderLabelBottom;
		private System.Windows.Forms.Label borderLabel50;
		private System.Windows.Forms.Label borderLabel51;
		private System.Windows.Forms.Label borderLabel52;
		private System.Windows.Forms.Label borderLabel53;
		private System.Windows.Forms.Label borderLabel54;
		private System.Windows.Forms.Label borderLabel55;
		private System.Windows.Forms.Label borderLabel56;
		private System.Windows.Forms.Label borderLabel57;

#region Access To Form structure

		/// <summary>
		/// Every handler dereferences this through parentTask, so a row whose Table was never
		/// assigned throws NullReferenceException on its first event.
		/// </summary>
		private BrowseTable_10 parentTable;
		
		public virtual BrowseTable_10 Table
		{
			get { return parentTable; }
			set { parentTable = value; }
		}
		
		/// <summary>
		/// The task whose record, variables and executionControl all row handlers read and write.
		/// </summary>
		private Browse parentTask
		{
			get { return Table.parentTask; }
		}

#region Form controls attributes

		/// <summary>
		/// Makes this row's record current only when the table is not in its dbInit state and the
		/// task window holds focus. Focus changes made while the table is initialising, or while
		/// the window is inactive, leave the current record unchanged.
		/// </summary>
		private void BrowseTable_10Row_Enter(object sender, EventArgs e)
		{
			if (!Table.dbInit && parentTask.ContainsFocus)
			{
				Table.TaskRecordInitialize(RowNumber);
			}
		}

		/// <summary>
		/// Moves focus onto the row itself, which in turn raises the row's Enter handler.
		/// </summary>
		private void borderLabel_Click(object sender, EventArgs e)
		{
			Runtime.Focus(this);
		}


#endregion

#endregion

		/// <summary>
		/// Builds the controls only; the owner must still assign Table and RowNumber.
		/// </summary>
		public BrowseTable_10Row()
		{
			InitializeComponent();
		}

#region User Handler

		/// <summary>
		/// Table.DataInitialize decides whether this slot has a record. If it does, each editor is
		/// made read-only in select mode and loaded from the table; if not, the whole row is
		/// hidden. For example, if DataInitialize returns false for a slot past the last record,
		/// that slot shows nothing.
		/// </summary>
		public virtual void InitializeData(int RowNumber)
		{
			if (Table.DataInitialize(RowNumber))
			{
				// ReadOnly is reset on every fill, so a switch into or out of select mode takes
				// effect the next time the row is filled.
				EdittableDalrafenInw_NrDalrafen.ReadOnly = (parentTask.executionControl.IsSelectMode);
				decimal EdittableDalrafenInw_NrDalrafen_value = (decimal) Table.tableDalrafenInw.NrDalrafen;
				// SetValueIfDifferent writes only a changed value, so refilling with the same
				// record leaves the editor as it is.
				EdittableDalrafenInw_NrDalrafen.SetValueIfDifferent(EdittableDalrafenInw_NrDalrafen_value);
				EdittableDalrafenInw_LpDalrafen.ReadOnly = (parentTask.executionControl.IsSelectMode);
				decimal EdittableDalrafenInw_LpDalrafen_value = (decimal) Table.tableDalrafenInw.LpDalrafen;
				EdittableDalrafenInw_LpDalrafen.SetValueIfDifferent(EdittableDalrafenInw_LpDalrafen_value);
				EdittableDalrafenInw_KRST_KRST.ReadOnly = (parentTask.executionControl.IsSelectMode);
				decimal EdittableDalrafenInw_KRST_KRST_value = (decimal) Table.tableDalrafenInw.KRST.KRST;
				EdittableDalrafenInw_KRST_KRST.SetValueIfDifferent(EdittableDalrafenInw_KRST_KRST_value);
				EdittableDalrafenInw_NrInw_S_Indeks.ReadOnly = (parentTask.executionControl.IsSelectMode);
				string EdittableDalrafenInw_NrInw_S_Indeks_text = Table.tableDalrafenInw.NrInw.S_Indeks;
				EdittableDalrafenInw_NrInw_S_Indeks.SetTextIfDifferent(EdittableDalrafenInw_NrInw_S_Indeks_text);
				EdittableDalrafenInw_IloKs.ReadOnly = (parentTask.executionControl.IsSelectMode);
				decimal EdittableDalrafenInw_IloKs_value = (decimal) Table.tableDalrafenInw.IloKs;
				EdittableDalrafenInw_IloKs.SetValueIfDifferent(EdittableDalrafenInw_IloKs_value);
				Editv_IloSpis.ReadOnly = (parentTask.executionControl.IsSelectMode);
				// This comes from a task variable on the table, not a record column, unlike the
				// other seven.
				decimal Editv_IloSpis_value = (decimal) Table.v_IloSpis;
				Editv_IloSpis.SetValueIfDifferent(Editv_IloSpis_value);
				EdittableDalrafenInw_IloRoznica.ReadOnly = (parentTask.executionControl.IsSelectMode);
				decimal EdittableDalrafenInw_IloRoznica_value = (decimal) Table.tableDalrafenInw.IloRoznica;
				EdittableDalrafenInw_IloRoznica.SetValueIfDifferent(EdittableDalrafenInw_IloRoznica_value);
				EdittableDalrafenInw_WarRoznica_S_Kwota.ReadOnly = (parentTask.executionControl.IsSelectMode);
				// Needs no cast: the amount converts to decimal directly and keeps its two decimal
				// places.
				decimal EdittableDalrafenInw_WarRoznica_S_Kwota_value = Table.tableDalrafenInw.WarRoznica.S_Kwota;
				EdittableDalrafenInw_WarRoznica_S_Kwota.SetValueIfDifferent(EdittableDalrafenInw_WarRoznica_S_Kwota_value);

				Visible = true;
			}
			else
			{
				Visible = false;
			}
		}
 
		/// <summary>
		/// When selected and the task window has focus, the row is shown and focused. Selected rows
		/// get flat FixedSingle borders and all others get sunken Fixed3D borders, so the current
		/// row stands out.
		/// </summary>
		public virtual void SelectRow(Boolean selected)
		{
			if (selected)
			{
				if (parentTask.ContainsFocus)
				{
					Visible = true;
					Runtime.Focus(this);
				}
				// Else this slot takes the focus with the window (a list built again stands on the line found or saved).
				else if (Visible)
					Table.ActiveControl = this;

				borderLabelTop.BorderStyle = BorderStyle.FixedSingle;
				borderLabelBottom.BorderStyle = BorderStyle.FixedSingle;
				borderLabel50.BorderStyle = BorderStyle.FixedSingle;
				borderLabel51.BorderStyle = BorderStyle.FixedSingle;
				borderLabel52.BorderStyle = BorderStyle.FixedSingle;
				borderLabel53.BorderStyle = BorderStyle.FixedSingle;
				borderLabel54.BorderStyle = BorderStyle.FixedSingle;
				borderLabel55.BorderStyle = BorderStyle.FixedSingle;
				borderLabel56.BorderStyle = BorderStyle.FixedSingle;
				borderLabel57.BorderStyle = BorderStyle.FixedSingle;
			}
			else
			{
				borderLabelTop.BorderStyle = BorderStyle.Fixed3D;
				borderLabelBottom.BorderStyle = BorderStyle.Fixed3D;
				borderLabel50.BorderStyle = BorderStyle.Fixed3D;
				borderLabel51.BorderStyle = BorderStyle.Fixed3D;
				borderLabel52.BorderStyle = BorderStyle.Fixed3D;
				borderLabel53.BorderStyle = BorderStyle.Fixed3D;
				borderLabel54.BorderStyle = BorderStyle.Fixed3D;
				borderLabel55.BorderStyle = BorderStyle.Fixed3D;
				borderLabel56.BorderStyle = BorderStyle.Fixed3D;
				borderLabel57.BorderStyle = BorderStyle.Fixed3D;
			}
		}

		/// <summary>
		/// All eight Enter handlers follow this pattern. The sender becomes the task's
		/// CurrentControl, and the status bar message is cleared only when HasControlChanged
		/// reports a move to a different control.
		/// </summary>
		private void EdittableDalrafenInw_NrDalrafen_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		/// <summary>
		/// All eight Validated handlers follow this pattern. A value is written back only when
		/// BindControls is set and the editor is enabled, editable and changed by the user, so
		/// values loaded by InitializeData are never written back. After that, the previous and
		/// current controls are recorded and ExecuteFlow runs with the control being left and the
		/// control being entered.
		/// </summary>
		private void EdittableDalrafenInw_NrDalrafen_Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls)
			{
				if (EdittableDalrafenInw_NrDalrafen.Enabled && !EdittableDalrafenInw_NrDalrafen.ReadOnly && EdittableDalrafenInw_NrDalrafen.IsUserModified)
				{
					// The cast to int is within range because the editor's Minimum is 0 and its
					// Maximum is 999.
					parentTask.tableDalrafenInw.NrDalrafen = (int) EdittableDalrafenInw_NrDalrafen.Value;
				}
			}
			
			parentTask.executionControl.PreviousControl = EdittableDalrafenInw_NrDalrafen;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, this.ActiveControl);
		}

		private void EdittableDalrafenInw_LpDalrafen_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		private void EdittableDalrafenInw_LpDalrafen_Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls)
			{
				if (EdittableDalrafenInw_LpDalrafen.Enabled && !EdittableDalrafenInw_LpDalrafen.ReadOnly && EdittableDalrafenInw_LpDalrafen.IsUserModified)
				{
					// The editor's range of 0 to 99999 fits in an int.
					parentTask.tableDalrafenInw.LpDalrafen = (int) EdittableDalrafenInw_LpDalrafen.Value;
				}
			}
			
			parentTask.executionControl.PreviousControl = EdittableDalrafenInw_LpDalrafen;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, this.ActiveControl);
		}

		private void EdittableDalrafenInw_KRST_KRST_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		private void EdittableDalrafenInw_KRST_KRST_Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls)
			{
				if (EdittableDalrafenInw_KRST_KRST.Enabled && !EdittableDalrafenInw_KRST_KRST.ReadOnly && EdittableDalrafenInw_KRST_KRST.IsUserModified)
				{
					parentTask.tableDalrafenInw.KRST.KRST = (int) EdittableDalrafenInw_KRST_KRST.Value;
				}
			}
			
			parentTask.executionControl.PreviousControl = EdittableDalrafenInw_KRST_KRST;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, this.ActiveControl);
		}

		private void EdittableDalrafenInw_NrInw_S_Indeks_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		private void EdittableDalrafenInw_NrInw_S_Indeks_Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls)
			{
				if (EdittableDalrafenInw_NrInw_S_Indeks.Enabled && !EdittableDalrafenInw_NrInw_S_Indeks.ReadOnly && EdittableDalrafenInw_NrInw_S_Indeks.IsUserModified)
				{
					// The text is read through Control.Text. The editor's mask "UUUUUUUUUU" has
					// ten positions.
					parentTask.tableDalrafenInw.NrInw.S_Indeks = ((Control)EdittableDalrafenInw_NrInw_S_Indeks).Text;
				}
			}
			
			parentTask.executionControl.PreviousControl = EdittableDalrafenInw_NrInw_S_Indeks;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, this.ActiveControl);
		}

		private void EdittableDalrafenInw_IloKs_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		private void EdittableDalrafenInw_IloKs_Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls)
			{
				if (EdittableDalrafenInw_IloKs.Enabled && !EdittableDalrafenInw_IloKs.ReadOnly && EdittableDalrafenInw_IloKs.IsUserModified)
				{
					// The editor's range of 0 to 9 means at most one digit is written back.
					parentTask.tableDalrafenInw.IloKs = (int) EdittableDalrafenInw_IloKs.Value;
				}
			}
			
			parentTask.executionControl.PreviousControl = EdittableDalrafenInw_IloKs;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, this.ActiveControl);
		}

		private void Editv_IloSpis_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		private void Editv_IloSpis_Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls)
			{
				if (Editv_IloSpis.Enabled && !Editv_IloSpis.ReadOnly && Editv_IloSpis.IsUserModified)
				{
					// Writes to a task variable rather than the record; this is the only editor
					// that starts enabled and is reachable by Tab.
					parentTask.v_IloSpis = (int) Editv_IloSpis.Value;
				}
			}
			
			parentTask.executionControl.PreviousControl = Editv_IloSpis;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, this.ActiveControl);
		}

		private void EdittableDalrafenInw_IloRoznica_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		private void EdittableDalrafenInw_IloRoznica_Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls)
			{
				if (EdittableDalrafenInw_IloRoznica.Enabled && !EdittableDalrafenInw_IloRoznica.ReadOnly && EdittableDalrafenInw_IloRoznica.IsUserModified)
				{
					// Like IloKs, this field is limited to 0 to 9 by the editor.
					parentTask.tableDalrafenInw.IloRoznica = (int) EdittableDalrafenInw_IloRoznica.Value;
				}
			}
			
			parentTask.executionControl.PreviousControl = EdittableDalrafenInw_IloRoznica;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, this.ActiveControl);
		}

		private void EdittableDalrafenInw_WarRoznica_S_Kwota_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		private void EdittableDalrafenInw_WarRoznica_S_Kwota_Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls)
			{
				if (EdittableDalrafenInw_WarRoznica_S_Kwota.Enabled && !EdittableDalrafenInw_WarRoznica_S_Kwota.ReadOnly && EdittableDalrafenInw_WarRoznica_S_Kwota.IsUserModified)
				{
					// Assigned without a cast, so the two decimal places typed by the user are
					// kept.
					parentTask.tableDalrafenInw.WarRoznica.S_Kwota = EdittableDalrafenInw_WarRoznica_S_Kwota.Value;
				}
			}
			
			parentTask.executionControl.PreviousControl = EdittableDalrafenInw_WarRoznica_S_Kwota;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, this.ActiveControl);
		}

#endregion

		/// <summary>
		/// Creates the editors first and adds the ten border labels between SuspendLayout and
		/// ResumeLayout, so the row is laid out once. Each editor sits 3 pixels below the top of
		/// the 23-pixel row, just right of its separator. Each editor is wired to its own Enter and
		/// Validated handler, and the row's Enter event is wired to BrowseTable_10Row_Enter.
		/// </summary>
		private void InitializeComponent()
		{
				this.EdittableDalrafenInw_NrDalrafen = new KMPRuntime.UI.NumberEditor();
				this.EdittableDalrafenInw_LpDalrafen = new KMPRuntime.UI.NumberEditor();
				this.EdittableDalrafenInw_KRST_KRST = new KMPRuntime.UI.NumberEditor();
				this.EdittableDalrafenInw_NrInw_S_Indeks = new KMPRuntime.UI.TextEditor();
				this.EdittableDalrafenInw_IloKs = new KMPRuntime.UI.NumberEditor();
				this.Editv_IloSpis = new KMPRuntime.UI.NumberEditor();
				this.EdittableDalrafenInw_IloRoznica = new KMPRuntime.UI.NumberEditor();
				this.EdittableDalrafenInw_WarRoznica_S_Kwota = new KMPRuntime.UI.NumberEditor();
				this.SuspendLayout();
				this.borderLabelTop = new System.Windows.Forms.Label();
				this.borderLabelTop.Name = "borderLabelTop";
				this.borderLabelTop.Text = "";
				this.borderLabelTop.Location = new System.Drawing.Point(0, -1);
				this.borderLabelTop.Size = new System.Drawing.Size(532, 2);
				this.borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				this.Controls.Add(this.borderLabelTop);
				this.borderLabelBottom = new System.Windows.Forms.Label();
				this.borderLabelBottom.Name = "borderLabelBottom";
				this.borderLabelBottom.Text = "";
				this.borderLabelBottom.Location = new System.Drawing.Point(0, 22);
				this.borderLabelBottom.Size = new System.Drawing.Size(532, 2);
				this.borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				this.Controls.Add(this.borderLabelBottom);
				this.borderLabel50 = new System.Windows.Forms.Label();
				this.borderLabel50.Name = "borderLabel50";
				this.borderLabel50.AutoSize = false;
				this.borderLabel50.Text = "";
				this.borderLabel50.Location = new System.Drawing.Point(0, 0);
				this.borderLabel50.Size = new System.Drawing.Size(2, 23);
				this.borderLabel50.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				this.Controls.Add(this.borderLabel50);
				this.borderLabel51 = new System.Windows.Forms.Label();
				this.borderLabel51.Name = "borderLabel51";
				this.borderLabel51.AutoSize = false;
				this.borderLabel51.Text = "";
				this.borderLabel51.Location = new System.Drawing.Point(40, 0);
				this.borderLabel51.Size = new System.Drawing.Size(2, 23);
				this.borderLabel51.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				this.Controls.Add(this.borderLabel51);
				this.borderLabel52 = new System.Windows.Forms.Label();
				this.borderLabel52.Name = "borderLabel52";
				this.borderLabel52.AutoSize = false;
				this.borderLabel52.Text = "";
				this.borderLabel52.Location = new System.Drawing.Point(91, 0);
				this.borderLabel52.Size = new System.Drawing.Size(2, 23);
				this.borderLabel52.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				this.Controls.Add(this.borderLabel52);
				this.borderLabel53 = new System.Windows.Forms.Label();
				this.borderLabel53.Name = "borderLabel53";
				this.borderLabel53.AutoSize = false;
				this.borderLabel53.Text = "";
				this.borderLabel53.Location = new System.Drawing.Point(132, 0);
				this.borderLabel53.Size = new System.Drawing.Size(2, 23);
				this.borderLabel53.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				this.Controls.Add(this.borderLabel53);
				this.borderLabel54 = new System.Windows.Forms.Label();
				this.borderLabel54.Name = "borderLabel54";
				this.borderLabel54.AutoSize = false;
				this.borderLabel54.Text = "";
				this.borderLabel54.Location = new System.Drawing.Point(219, 0);
				this.borderLabel54.Size = new System.Drawing.Size(2, 23);
				this.borderLabel54.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				this.Controls.Add(this.borderLabel54);
				this.borderLabel55 = new System.Windows.Forms.Label();
				this.borderLabel55.Name = "borderLabel55";
				this.borderLabel55.AutoSize = false;
				this.borderLabel55.Text = "";
				this.borderLabel55.Location = new System.Drawing.Point(271, 0);
				this.borderLabel55.Size = new System.Drawing.Size(2, 23);
				this.borderLabel55.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				this.Controls.Add(this.borderLabel55);
				this.borderLabel56 = new System.Windows.Forms.Label();
				this.borderLabel56.Name = "borderLabel56";
				this.borderLabel56.AutoSize = false;
				this.borderLabel56.Text = "";
				this.borderLabel56.Location = new System.Drawing.Point(331, 0);
				this.borderLabel56.Size = new System.Drawing.Size(2, 23);
				this.borderLabel56.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				this.Controls.Add(this.borderLabel56);
				this.borderLabel57 = new System.Windows.Forms.Label();
				this.borderLabel57.Name = "borderLabel57";
				this.borderLabel57.AutoSize = false;
				this.borderLabel57.Text = "";
				this.borderLabel57.Location = new System.Drawing.Point(394, 0);
				this.borderLabel57.Size = new System.Drawing.Size(2, 23);
				this.borderLabel57.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				this.Controls.Add(this.borderLabel57);

				// 
				// EdittableDalrafenInw_NrDalrafen
				// 
				this.EdittableDalrafenInw_NrDalrafen.BackColor = System.Drawing.SystemColors.ButtonFace;
				this.EdittableDalrafenInw_NrDalrafen.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
				this.EdittableDalrafenInw_NrDalrafen.Enabled = false;
				this.EdittableDalrafenInw_NrDalrafen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
				this.EdittableDalrafenInw_NrDalrafen.ForeColor = System.Drawing.SystemColors.WindowText;
				this.EdittableDalrafenInw_NrDalrafen.Location = new System.Drawing.Point(4, 3);
				this.EdittableDalrafenInw_NrDalrafen.Maximum = new Decimal(new int[] {999, 0, 0, 0});
				this.EdittableDalrafenInw_NrDalrafen.Minimum = new Decimal(new int[] {0, 0, 0, 0});
				this.EdittableDalrafenInw_NrDalrafen.Name = "EdittableDalrafenInw_NrDalrafen";
				this.EdittableDalrafenInw_NrDalrafen.Size = new System.Drawing.Size(30, 16);
				this.EdittableDalrafenInw_NrDalrafen.TabIndex = 4;
				this.EdittableDalrafenInw_NrDalrafen.TabStop = false;
				this.EdittableDalrafenInw_NrDalrafen.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
				this.EdittableDalrafenInw_NrDalrafen.Enter += new System.EventHandler(this.EdittableDalrafenInw_NrDalrafen_Enter);
				this.EdittableDalrafenInw_NrDalrafen.Validated += new System.EventHandler(this.EdittableDalrafenInw_NrDalrafen_Validated);
				// 
				// EdittableDalrafenInw_LpDalrafen
				// 
				this.EdittableDalrafenInw_LpDalrafen.BackColor = System.Drawing.SystemColors.ButtonFace;
				this.EdittableDalrafenInw_LpDalrafen.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
				this.EdittableDalrafenInw_LpDalrafen.Enabled = false;
				this.EdittableDalrafenInw_LpDalrafen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
				this.EdittableDalrafenInw_LpDalrafen.ForeColor = System.Drawing.SystemColors.WindowText;
				this.EdittableDalrafenInw_LpDalrafen.Location = new System.Drawing.Point(44, 3);
				this.EdittableDalrafenInw_LpDalrafen.Maximum = new Decimal(new int[] {99999, 0, 0, 0});
				this.EdittableDalrafenInw_LpDalrafen.Minimum = new Decimal(new int[] {0, 0, 0, 0});
				this.EdittableDalrafenInw_LpDalrafen.Name = "EdittableDalrafenInw_LpDalrafen";
				this.EdittableDalrafenInw_LpDalrafen.Size = new System.Drawing.Size(44, 16);
				this.EdittableDalrafenInw_LpDalrafen.TabIndex = 5;
				this.EdittableDalrafenInw_LpDalrafen.TabStop = false;
				this.EdittableDalrafenInw_LpDalrafen.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
				this.EdittableDalrafenInw_LpDalrafen.Enter += new System.EventHandler(this.EdittableDalrafenInw_LpDalrafen_Enter);
				this.EdittableDalrafenInw_LpDalrafen.Validated += new System.EventHandler(this.EdittableDalrafenInw_LpDalrafen_Validated);
				// 
				// EdittableDalrafenInw_KRST_KRST
				// 
				this.EdittableDalrafenInw_KRST_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
				this.EdittableDalrafenInw_KRST_KRST.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
				this.EdittableDalrafenInw_KRST_KRST.Enabled = false;
				this.EdittableDalrafenInw_KRST_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
				this.EdittableDalrafenInw_KRST_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
				this.EdittableDalrafenInw_KRST_KRST.Location = new System.Drawing.Point(95, 3);
				this.EdittableDalrafenInw_KRST_KRST.Maximum = new Decimal(new int[] {999, 0, 0, 0});
				this.EdittableDalrafenInw_KRST_KRST.Minimum = new Decimal(new int[] {0, 0, 0, 0});
				this.EdittableDalrafenInw_KRST_KRST.Name = "EdittableDalrafenInw_KRST_KRST";
				this.EdittableDalrafenInw_KRST_KRST.Size = new System.Drawing.Size(30, 16);
				this.EdittableDalrafenInw_KRST_KRST.TabIndex = 6;
				this.EdittableDalrafenInw_KRST_KRST.TabStop = false;
				this.EdittableDalrafenInw_KRST_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
				this.EdittableDalrafenInw_KRST_KRST.Enter += new System.EventHandler(this.EdittableDalrafenInw_KRST_KRST_Enter);
				this.EdittableDalrafenInw_KRST_KRST.Validated += new System.EventHandler(this.EdittableDalrafenInw_KRST_KRST_Validated);
				// 
				// EdittableDalrafenInw_NrInw_S_Indeks
				// 
				this.EdittableDalrafenInw_NrInw_S_Indeks.BackColor = System.Drawing.SystemColors.ButtonFace;
				this.EdittableDalrafenInw_NrInw_S_Indeks.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
				this.EdittableDalrafenInw_NrInw_S_Indeks.Enabled = false;
				this.EdittableDalrafenInw_NrInw_S_Indeks.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
				this.EdittableDalrafenInw_NrInw_S_Indeks.ForeColor = System.Drawing.SystemColors.WindowText;
				this.EdittableDalrafenInw_NrInw_S_Indeks.Location = new System.Drawing.Point(136, 3);
				this.EdittableDalrafenInw_NrInw_S_Indeks.Mask = "UUUUUUUUUU";
				this.EdittableDalrafenInw_NrInw_S_Indeks.Name = "EdittableDalrafenInw_NrInw_S_Indeks";
				this.EdittableDalrafenInw_NrInw_S_Indeks.Size = new System.Drawing.Size(79, 16);
				this.EdittableDalrafenInw_NrInw_S_Indeks.TabIndex = 8;
				this.EdittableDalrafenInw_NrInw_S_Indeks.TabStop = false;
				this.EdittableDalrafenInw_NrInw_S_Indeks.Enter += new System.EventHandler(this.EdittableDalrafenInw_NrInw_S_Indeks_Enter);
				this.EdittableDalrafenInw_NrInw_S_Indeks.Validated += new System.EventHandler(this.EdittableDalrafenInw_NrInw_S_Indeks_Validated);
				// 
				// EdittableDalrafenInw_IloKs
				// 
				this.EdittableDalrafenInw_IloKs.BackColor = System.Drawing.SystemColors.ButtonFace;
				this.EdittableDalrafenInw_IloKs.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
				this.EdittableDalrafenInw_IloKs.Enabled = false;
				this.EdittableDalrafenInw_IloKs.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
				this.EdittableDalrafenInw_IloKs.ForeColor = System.Drawing.SystemColors.WindowText;
				this.EdittableDalrafenInw_IloKs.Location = new System.Drawing.Point(222, 3);
				this.EdittableDalrafenInw_IloKs.Maximum = new Decimal(new int[] {9, 0, 0, 0});
				this.EdittableDalrafenInw_IloKs.Minimum = new Decimal(new int[] {0, 0, 0, 0});
				this.EdittableDalrafenInw_IloKs.Name = "EdittableDalrafenInw_IloKs";
				this.EdittableDalrafenInw_IloKs.Size = new System.Drawing.Size(16, 16);
				this.EdittableDalrafenInw_IloKs.TabIndex = 12;
				this.EdittableDalrafenInw_IloKs.TabStop = false;
				this.EdittableDalrafenInw_IloKs.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
				this.EdittableDalrafenInw_IloKs.Enter += new System.EventHandler(this.EdittableDalrafenInw_IloKs_Enter);
				this.EdittableDalrafenInw_IloKs.Validated += new System.EventHandler(this.EdittableDalrafenInw_IloKs_Validated);
				// 
				// Editv_IloSpis
				// 
				this.Editv_IloSpis.BackColor = System.Drawing.SystemColors.ButtonFace;
				this.Editv_IloSpis.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
				this.Editv_IloSpis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
				this.Editv_IloSpis.ForeColor = System.Drawing.SystemColors.WindowText;
				this.Editv_IloSpis.Location = new System.Drawing.Point(285, 3);
				this.Editv_IloSpis.Maximum = new Decimal(new int[] {9, 0, 0, 0});
				this.Editv_IloSpis.Minimum = new Decimal(new int[] {0, 0, 0, 0});
				this.Editv_IloSpis.Name = "Editv_IloSpis";
				this.Editv_IloSpis.Size = new System.Drawing.Size(16, 16);
				this.Editv_IloSpis.TabIndex = 21;
				this.Editv_IloSpis.TabStop = true;
				this.Editv_IloSpis.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
				this.Editv_IloSpis.Enter += new System.EventHandler(this.Editv_IloSpis_Enter);
				this.Editv_IloSpis.Validated += new System.EventHandler(this.Editv_IloSpis_Validated);
				// 
				// EdittableDalrafenInw_IloRoznica
				// 
				this.EdittableDalrafenInw_IloRoznica.BackColor = System.Drawing.SystemColors.ButtonFace;
				this.EdittableDalrafenInw_IloRoznica.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
				this.EdittableDalrafenInw_IloRoznica.Enabled = false;
				this.EdittableDalrafenInw_IloRoznica.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
				this.EdittableDalrafenInw_IloRoznica.ForeColor = System.Drawing.SystemColors.WindowText;
				this.EdittableDalrafenInw_IloRoznica.Location = new System.Drawing.Point(350, 3);
				this.EdittableDalrafenInw_IloRoznica.Maximum = new Decimal(new int[] {9, 0, 0, 0});
				this.EdittableDalrafenInw_IloRoznica.Minimum = new Decimal(new int[] {0, 0, 0, 0});
				this.EdittableDalrafenInw_IloRoznica.Name = "EdittableDalrafenInw_IloRoznica";
				this.EdittableDalrafenInw_IloRoznica.Size = new System.Drawing.Size(16, 16);
				this.EdittableDalrafenInw_IloRoznica.TabIndex = 29;
				this.EdittableDalrafenInw_IloRoznica.TabStop = false;
				this.EdittableDalrafenInw_IloRoznica.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
				this.EdittableDalrafenInw_IloRoznica.Enter += new System.EventHandler(this.EdittableDalrafenInw_IloRoznica_Enter);
				this.EdittableDalrafenInw_IloRoznica.Validated += new System.EventHandler(this.EdittableDalrafenInw_IloRoznica_Validated);
				// 
				// EdittableDalrafenInw_WarRoznica_S_Kwota
				// 
				this.EdittableDalrafenInw_WarRoznica_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
				this.EdittableDalrafenInw_WarRoznica_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
				this.EdittableDalrafenInw_WarRoznica_S_Kwota.DecimalPlaces = 2;
				this.EdittableDalrafenInw_WarRoznica_S_Kwota.Enabled = false;
				this.EdittableDalrafenInw_WarRoznica_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
				this.EdittableDalrafenInw_WarRoznica_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
				this.EdittableDalrafenInw_WarRoznica_S_Kwota.Location = new System.Drawing.Point(405, 3);
				this.EdittableDalrafenInw_WarRoznica_S_Kwota.Maximum = new Decimal(new int[] {1215752191, 23, 0, 131072});
				this.EdittableDalrafenInw_WarRoznica_S_Kwota.Minimum = new Decimal(new int[] {1215752191, 23, 0, -2147352576});
				this.EdittableDalrafenInw_WarRoznica_S_Kwota.Name = "EdittableDalrafenInw_WarRoznica_S_Kwota";
				this.EdittableDalrafenInw_WarRoznica_S_Kwota.Size = new System.Drawing.Size(105, 16);
				this.EdittableDalrafenInw_WarRoznica_S_Kwota.TabIndex = 30;
				this.EdittableDalrafenInw_WarRoznica_S_Kwota.TabStop = false;
				this.EdittableDalrafenInw_WarRoznica_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
				this.EdittableDalrafenInw_WarRoznica_S_Kwota.ThousandsSeparator = true;
				this.EdittableDalrafenInw_WarRoznica_S_Kwota.Enter += new System.EventHandler(this.EdittableDalrafenInw_WarRoznica_S_Kwota_Enter);
				this.EdittableDalrafenInw_WarRoznica_S_Kwota.Validated += new System.EventHandler(this.EdittableDalrafenInw_WarRoznica_S_Kwota_Validated);
				// 
				// BrowseTable_10Row
				// 
				this.Controls.Add(this.EdittableDalrafenInw_NrDalrafen);
				this.Controls.Add(this.EdittableDalrafenInw_LpDalrafen);
				this.Controls.Add(this.EdittableDalrafenInw_KRST_KRST);
				this.Controls.Add(this.EdittableDalrafenInw_NrInw_S_Indeks);
				this.Controls.Add(this.EdittableDalrafenInw_IloKs);
				this.Controls.Add(this.Editv_IloSpis);
				this.Controls.Add(this.EdittableDalrafenInw_IloRoznica);
				this.Controls.Add(this.EdittableDalrafenInw_WarRoznica_S_Kwota);
				this.Size = new System.Drawing.Size(532, 23);
				this.Enter += new System.EventHandler(this.BrowseTable_10Row_Enter);
				this.ResumeLayout(false);
				this.PerformLayout();
		}
	}
}
