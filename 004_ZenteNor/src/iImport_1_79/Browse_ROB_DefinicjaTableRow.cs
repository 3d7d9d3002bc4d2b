/*
 * Shows one record of tableROB_Definicja as a single grid row with seven editors, and writes user
 * edits back to the parent task's record. InitializeData pulls values through
 * Table.DataInitialize(RowNumber) and hides the row when that call returns false. Each editor has
 * an Enter/Validated handler pair: Enter registers the editor with parentTask.executionControl,
 * and Validated copies a user-modified value into parentTask.tableROB_Definicja before calling
 * ExecuteFlow. SelectRow only changes how the row looks and where focus is. Table must be assigned
 * before any of these run, because parentTask and every handler reach the task through it.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;


namespace ZenteNor.iImport_1_79
{
	public class Browse_ROB_DefinicjaTableRow : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Row index that the Enter handler passes to Table.TaskRecordInitialize. InitializeData's
		/// parameter of the same name does not assign this field, so it has to be set separately.
		/// </summary>
		public int RowNumber;
		/// <summary>
		/// Backing field for Table; it stays null until the owning table assigns it.
		/// </summary>
		private Browse_ROB_DefinicjaTable parentTable;

		public Browse_ROB_DefinicjaTableRow()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		public virtual Browse_ROB_DefinicjaTable Table
		{
			get
			{
				return parentTable;
			}
			set
			{
				parentTable = value;
			}
		}
		
		/// <summary>
		/// Looks the task up through Table on every access, so it throws NullReferenceException
		/// while Table is unset.
		/// </summary>
		private Browse_ROB_Definicja parentTask {
			get { return Table.parentTask; }
		}	
		
		/// <summary>
		/// Runs when focus enters any part of the row, including its editors.
		/// </summary>
		private void Browse_ROB_DefinicjaTableRow_Enter(object sender, System.EventArgs e)
		{
			// Nothing happens while the table reports dbInit or while focus is outside the parent
			// task. Focus changes during loading, or from another form, therefore do not move the
			// task record.
			if (Table.dbInit || !parentTask.ContainsFocus)
			{
				return;
			}
			Table.TaskRecordInitialize(RowNumber);
		}

		private void borderLabel_Click(object sender, System.EventArgs e)
		{
			KMPRuntime.Lang.Runtime.Focus(this);
		}

		/// <summary>
		/// The RowNumber parameter only selects the record to load. When DataInitialize returns
		/// false, the row is hidden and the editors keep their previous contents.
		/// </summary>
		public virtual void InitializeData(int RowNumber)
		{
			if (!Table.DataInitialize(RowNumber))
			{this.Visible=false; return;}
            {EdittableROB_Definicja_NrKolejny_Nr_kolejny.ReadOnly=parentTask.executionControl.IsSelectMode;
            // NumberEditor takes decimal, so the integer field is widened here. Validated narrows
            // it back with an int cast.
            decimal val1 = ((decimal)Table.tableROB_Definicja.NrKolejny.Nr_kolejny);
            EdittableROB_Definicja_NrKolejny_Nr_kolejny.SetValueIfDifferent(val1);}
            {EdittableROB_Definicja_Nazwa_Nazwa.ReadOnly=parentTask.executionControl.IsSelectMode;
            string val2 = Table.tableROB_Definicja.Nazwa.Nazwa;
            EdittableROB_Definicja_Nazwa_Nazwa.SetTextIfDifferent(val2);}
            {EdittableROB_Definicja_Picturea_Tresc.ReadOnly=parentTask.executionControl.IsSelectMode;
            string val3 = Table.tableROB_Definicja.Picturea.Tresc;
            EdittableROB_Definicja_Picturea_Tresc.SetTextIfDifferent(val3);}
            {EdittableROB_Definicja_Szerokosc_Nr_kolejny.ReadOnly=parentTask.executionControl.IsSelectMode;
            decimal val4 = ((decimal)Table.tableROB_Definicja.Szerokosc.Nr_kolejny);
            EdittableROB_Definicja_Szerokosc_Nr_kolejny.SetValueIfDifferent(val4);}
            {EdittableROB_Definicja_NrZBazy_Nr_kolejny.ReadOnly=parentTask.executionControl.IsSelectMode;
            decimal val5 = ((decimal)Table.tableROB_Definicja.NrZBazy.Nr_kolejny);
            EdittableROB_Definicja_NrZBazy_Nr_kolejny.SetValueIfDifferent(val5);}
            {EdittableROB_Definicja_Atrybut.ReadOnly=parentTask.executionControl.IsSelectMode;
            string val6 = Table.tableROB_Definicja.Atrybut;
            EdittableROB_Definicja_Atrybut.SetTextIfDifferent(val6);}
            {EdittableROB_Definicja_Pomin_Tak_Nie_P.ReadOnly=parentTask.executionControl.IsSelectMode;
            // The Pomin value is shown through its string form, Tak_Nie_P_String. Validated writes
            // to the same property.
            string val7 = Table.tableROB_Definicja.Pomin.Tak_Nie_P_String;
            EdittableROB_Definicja_Pomin_Tak_Nie_P.SetTextIfDifferent(val7);}
            
			// The row becomes visible only after every editor has been filled.
			this.Visible=true;
		}

		/// <summary>
		/// A selected row gets flat single borders and an unselected row gets the designer's
		/// Fixed3D borders. Making the row visible and moving focus to it happen only when the
		/// parent task already contains focus. Focusing the row raises its Enter handler.
		/// </summary>
		public virtual void SelectRow(bool selected)
		{
		  if(selected) {
			if(parentTask.ContainsFocus)
			{
		  	this.Visible=true;
            KMPRuntime.Lang.Runtime.Focus(this);
			}
						// These nine labels are the row's top and bottom lines plus seven vertical
						// column separators.
						borderLabelTop.BorderStyle = BorderStyle.FixedSingle;
			borderLabelBottom.BorderStyle = BorderStyle.FixedSingle;
			borderLabel15.BorderStyle = BorderStyle.FixedSingle;
			borderLabel16.BorderStyle = BorderStyle.FixedSingle;
			borderLabel17.BorderStyle = BorderStyle.FixedSingle;
			borderLabel18.BorderStyle = BorderStyle.FixedSingle;
			borderLabel19.BorderStyle = BorderStyle.FixedSingle;
			borderLabel20.BorderStyle = BorderStyle.FixedSingle;
			borderLabel21.BorderStyle = BorderStyle.FixedSingle;
		  } else {
			borderLabelTop.BorderStyle = BorderStyle.Fixed3D;
			borderLabelBottom.BorderStyle = BorderStyle.Fixed3D;
			borderLabel15.BorderStyle = BorderStyle.Fixed3D;
			borderLabel16.BorderStyle = BorderStyle.Fixed3D;
			borderLabel17.BorderStyle = BorderStyle.Fixed3D;
			borderLabel18.BorderStyle = BorderStyle.Fixed3D;
			borderLabel19.BorderStyle = BorderStyle.Fixed3D;
			borderLabel20.BorderStyle = BorderStyle.Fixed3D;
			borderLabel21.BorderStyle = BorderStyle.Fixed3D;
		  }
		}
		
		/// <summary>
		/// Public editor fields, one per displayed column. The order here matches their tab indices
		/// 1 to 7.
		/// </summary>
		public KMPRuntime.UI.NumberEditor EdittableROB_Definicja_NrKolejny_Nr_kolejny;
		public KMPRuntime.UI.TextEditor EdittableROB_Definicja_Nazwa_Nazwa;
		public KMPRuntime.UI.TextEditor EdittableROB_Definicja_Picturea_Tresc;
		public KMPRuntime.UI.NumberEditor EdittableROB_Definicja_Szerokosc_Nr_kolejny;
		public KMPRuntime.UI.NumberEditor EdittableROB_Definicja_NrZBazy_Nr_kolejny;
		public KMPRuntime.UI.TextEditor EdittableROB_Definicja_Atrybut;
		public KMPRuntime.UI.TextEditor EdittableROB_Definicja_Pomin_Tak_Nie_P;
		private System.Windows.Forms.Label borderLabelTop;
		private System.Windows.Forms.Label borderLabelBottom;
		private System.Windows.Forms.Label borderLabel15;
		private System.Windows.Forms.Label borderLabel16;
		private System.Windows.Forms.Label borderLabel17;
		private System.Windows.Forms.Label borderLabel18;
		private System.Windows.Forms.Label borderLabel19;
		private System.Windows.Forms.Label borderLabel20;
		private System.Windows.Forms.Label borderLabel21;

		/// <summary>
		/// Records the entered editor as the current control. The status message is cleared only
		/// when HasControlChanged reports that a different control now has focus. The other six
		/// Enter handlers below follow this same pattern.
		/// </summary>
		private void EdittableROB_Definicja_NrKolejny_Nr_kolejny_Enter(object sender, System.EventArgs e) {
			parentTask.executionControl.CurrentControl=(Control) sender;
			if (parentTask.executionControl.HasControlChanged()) {
			KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Writes back only when BindControls is on and the editor is enabled, editable and changed
		/// by the user. Otherwise the record keeps its value. The flow bookkeeping below runs in
		/// both cases.
		/// </summary>
		private void EdittableROB_Definicja_NrKolejny_Nr_kolejny_Validated(object sender, System.EventArgs e) {
			if (parentTask.executionControl.BindControls){
			if (EdittableROB_Definicja_NrKolejny_Nr_kolejny.Enabled && (!EdittableROB_Definicja_NrKolejny_Nr_kolejny.ReadOnly) && EdittableROB_Definicja_NrKolejny_Nr_kolejny.IsUserModified)
           {
			// The explicit decimal-to-int cast truncates toward zero, so a value of 12.7 is stored
			// as 12. The designer limits this editor to 0–9999.
			parentTask.tableROB_Definicja.NrKolejny.Nr_kolejny = (int) EdittableROB_Definicja_NrKolejny_Nr_kolejny.Value;}}
			// Sets PreviousControl to the editor being left and CurrentControl to the row's
			// ActiveControl, which is where focus went. ExecuteFlow is then called with both,
			// after any write-back has already happened.
			parentTask.executionControl.PreviousControl=EdittableROB_Definicja_NrKolejny_Nr_kolejny;
			parentTask.executionControl.CurrentControl=this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, this.ActiveControl);
		}

		private void EdittableROB_Definicja_Nazwa_Nazwa_Enter(object sender, System.EventArgs e) {
			parentTask.executionControl.CurrentControl=(Control) sender;
			if (parentTask.executionControl.HasControlChanged()) {
			KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableROB_Definicja_Nazwa_Nazwa_Validated(object sender, System.EventArgs e) {
			if (parentTask.executionControl.BindControls){
			if (EdittableROB_Definicja_Nazwa_Nazwa.Enabled && (!EdittableROB_Definicja_Nazwa_Nazwa.ReadOnly) && EdittableROB_Definicja_Nazwa_Nazwa.IsUserModified)
           {
			// Text editors store their Text directly, without any conversion.
			parentTask.tableROB_Definicja.Nazwa.Nazwa =  EdittableROB_Definicja_Nazwa_Nazwa.Text;}}
			parentTask.executionControl.PreviousControl=EdittableROB_Definicja_Nazwa_Nazwa;
			parentTask.executionControl.CurrentControl=this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, this.ActiveControl);
		}

		private void EdittableROB_Definicja_Picturea_Tresc_Enter(object sender, System.EventArgs e) {
			parentTask.executionControl.CurrentControl=(Control) sender;
			if (parentTask.executionControl.HasControlChanged()) {
			KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableROB_Definicja_Picturea_Tresc_Validated(object sender, System.EventArgs e) {
			if (parentTask.executionControl.BindControls){
			if (EdittableROB_Definicja_Picturea_Tresc.Enabled && (!EdittableROB_Definicja_Picturea_Tresc.ReadOnly) && EdittableROB_Definicja_Picturea_Tresc.IsUserModified)
           {
			parentTask.tableROB_Definicja.Picturea.Tresc =  EdittableROB_Definicja_Picturea_Tresc.Text;}}
			parentTask.executionControl.PreviousControl=EdittableROB_Definicja_Picturea_Tresc;
			parentTask.executionControl.CurrentControl=this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, this.ActiveControl);
		}

		private void EdittableROB_Definicja_Szerokosc_Nr_kolejny_Enter(object sender, System.EventArgs e) {
			parentTask.executionControl.CurrentControl=(Control) sender;
			if (parentTask.executionControl.HasControlChanged()) {
			KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableROB_Definicja_Szerokosc_Nr_kolejny_Validated(object sender, System.EventArgs e) {
			if (parentTask.executionControl.BindControls){
			if (EdittableROB_Definicja_Szerokosc_Nr_kolejny.Enabled && (!EdittableROB_Definicja_Szerokosc_Nr_kolejny.ReadOnly) && EdittableROB_Definicja_Szerokosc_Nr_kolejny.IsUserModified)
           {
			// Same truncating cast and 0–9999 range as the first numeric column.
			parentTask.tableROB_Definicja.Szerokosc.Nr_kolejny = (int) EdittableROB_Definicja_Szerokosc_Nr_kolejny.Value;}}
			parentTask.executionControl.PreviousControl=EdittableROB_Definicja_Szerokosc_Nr_kolejny;
			parentTask.executionControl.CurrentControl=this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, this.ActiveControl);
		}

		private void EdittableROB_Definicja_NrZBazy_Nr_kolejny_Enter(object sender, System.EventArgs e) {
			parentTask.executionControl.CurrentControl=(Control) sender;
			if (parentTask.executionControl.HasControlChanged()) {
			KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableROB_Definicja_NrZBazy_Nr_kolejny_Validated(object sender, System.EventArgs e) {
			if (parentTask.executionControl.BindControls){
			if (EdittableROB_Definicja_NrZBazy_Nr_kolejny.Enabled && (!EdittableROB_Definicja_NrZBazy_Nr_kolejny.ReadOnly) && EdittableROB_Definicja_NrZBazy_Nr_kolejny.IsUserModified)
           {
			// Same truncating cast and 0–9999 range as the other numeric columns.
			parentTask.tableROB_Definicja.NrZBazy.Nr_kolejny = (int) EdittableROB_Definicja_NrZBazy_Nr_kolejny.Value;}}
			parentTask.executionControl.PreviousControl=EdittableROB_Definicja_NrZBazy_Nr_kolejny;
			parentTask.executionControl.CurrentControl=this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, this.ActiveControl);
		}

		private void EdittableROB_Definicja_Atrybut_Enter(object sender, System.EventArgs e) {
			parentTask.executionControl.CurrentControl=(Control) sender;
			if (parentTask.executionControl.HasControlChanged()) {
			KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableROB_Definicja_Atrybut_Validated(object sender, System.EventArgs e) {
			if (parentTask.executionControl.BindControls){
			if (EdittableROB_Definicja_Atrybut.Enabled && (!EdittableROB_Definicja_Atrybut.ReadOnly) && EdittableROB_Definicja_Atrybut.IsUserModified)
           {
			// Atrybut is a one-character field (mask "X", width 12) and is stored as typed.
			parentTask.tableROB_Definicja.Atrybut =  EdittableROB_Definicja_Atrybut.Text;}}
			parentTask.executionControl.PreviousControl=EdittableROB_Definicja_Atrybut;
			parentTask.executionControl.CurrentControl=this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, this.ActiveControl);
		}

		private void EdittableROB_Definicja_Pomin_Tak_Nie_P_Enter(object sender, System.EventArgs e) {
			parentTask.executionControl.CurrentControl=(Control) sender;
			if (parentTask.executionControl.HasControlChanged()) {
			KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableROB_Definicja_Pomin_Tak_Nie_P_Validated(object sender, System.EventArgs e) {
			if (parentTask.executionControl.BindControls){
			if (EdittableROB_Definicja_Pomin_Tak_Nie_P.Enabled && (!EdittableROB_Definicja_Pomin_Tak_Nie_P.ReadOnly) && EdittableROB_Definicja_Pomin_Tak_Nie_P.IsUserModified)
           {
			// FindRangedText takes the typed text, the current value and range_Tak_Nie_P, and its
			// result becomes the stored value.
			string selectedValue = KMPRuntime.Lang.Common.FindRangedText(EdittableROB_Definicja_Pomin_Tak_Nie_P.Text, parentTask.tableROB_Definicja.Pomin.Tak_Nie_P_String, parentTask.tableROB_Definicja.Pomin.range_Tak_Nie_P);
			parentTask.tableROB_Definicja.Pomin.Tak_Nie_P_String = selectedValue;
			// The editor is overwritten with the value that was actually stored, so the text on
			// screen matches the record after validation.
			EdittableROB_Definicja_Pomin_Tak_Nie_P.Text=selectedValue;
           }}
			parentTask.executionControl.PreviousControl=EdittableROB_Definicja_Pomin_Tak_Nie_P;
			parentTask.executionControl.CurrentControl=this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control) sender, this.ActiveControl);
		}

		#region Initialize Control Components

		#region Component Designer generated code

		/// <summary>
		/// Lays out a 744×20 row. The editors sit at x = 5, 65, 290, 515, 580, 636 and 684, and
		/// each one lies just right of a separator at x = 0, 60, 285, 510, 575, 631 or 679. The top
		/// and bottom lines span the full width at y = -1 and y = 19. Every editor starts read-only
		/// and has its Enter and Validated handlers attached here, and the row's own Enter handler
		/// is attached last.
		/// </summary>
		private void InitializeComponent()
		{
			this.EdittableROB_Definicja_NrKolejny_Nr_kolejny = new KMPRuntime.UI.NumberEditor();
			this.EdittableROB_Definicja_Nazwa_Nazwa = new KMPRuntime.UI.TextEditor();
			this.EdittableROB_Definicja_Picturea_Tresc = new KMPRuntime.UI.TextEditor();
			this.EdittableROB_Definicja_Szerokosc_Nr_kolejny = new KMPRuntime.UI.NumberEditor();
			this.EdittableROB_Definicja_NrZBazy_Nr_kolejny = new KMPRuntime.UI.NumberEditor();
			this.EdittableROB_Definicja_Atrybut = new KMPRuntime.UI.TextEditor();
			this.EdittableROB_Definicja_Pomin_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			this.SuspendLayout();
			// 
			// EdittableROB_Definicja_NrKolejny_Nr_kolejny
			// 
			this.EdittableROB_Definicja_NrKolejny_Nr_kolejny.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_Definicja_NrKolejny_Nr_kolejny.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_Definicja_NrKolejny_Nr_kolejny.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableROB_Definicja_NrKolejny_Nr_kolejny.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_Definicja_NrKolejny_Nr_kolejny.Location = new System.Drawing.Point(5, 3);this.EdittableROB_Definicja_NrKolejny_Nr_kolejny.Maximum = new decimal(new int[] {9999,0,0,0});this.EdittableROB_Definicja_NrKolejny_Nr_kolejny.Minimum = new decimal(new int[] {0,0,0,0});this.EdittableROB_Definicja_NrKolejny_Nr_kolejny.Name = "EdittableROB_Definicja_NrKolejny_Nr_kolejny";
			this.EdittableROB_Definicja_NrKolejny_Nr_kolejny.ReadOnly = true;
			this.EdittableROB_Definicja_NrKolejny_Nr_kolejny.Size = new System.Drawing.Size(32, 13);
			this.EdittableROB_Definicja_NrKolejny_Nr_kolejny.TabIndex = 1;
			this.EdittableROB_Definicja_NrKolejny_Nr_kolejny.TabStop = true;
			this.EdittableROB_Definicja_NrKolejny_Nr_kolejny.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableROB_Definicja_NrKolejny_Nr_kolejny.Enter += new System.EventHandler(this.EdittableROB_Definicja_NrKolejny_Nr_kolejny_Enter);this.EdittableROB_Definicja_NrKolejny_Nr_kolejny.Validated += new System.EventHandler(this.EdittableROB_Definicja_NrKolejny_Nr_kolejny_Validated);
			// 
			// EdittableROB_Definicja_Nazwa_Nazwa
			// 
			this.EdittableROB_Definicja_Nazwa_Nazwa.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_Definicja_Nazwa_Nazwa.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_Definicja_Nazwa_Nazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableROB_Definicja_Nazwa_Nazwa.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_Definicja_Nazwa_Nazwa.Location = new System.Drawing.Point(65, 3);
			this.EdittableROB_Definicja_Nazwa_Nazwa.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";this.EdittableROB_Definicja_Nazwa_Nazwa.Name = "EdittableROB_Definicja_Nazwa_Nazwa";
			this.EdittableROB_Definicja_Nazwa_Nazwa.ReadOnly = true;
			this.EdittableROB_Definicja_Nazwa_Nazwa.Size = new System.Drawing.Size(215, 13);
			this.EdittableROB_Definicja_Nazwa_Nazwa.TabIndex = 2;
			this.EdittableROB_Definicja_Nazwa_Nazwa.TabStop = true;
			this.EdittableROB_Definicja_Nazwa_Nazwa.Enter += new System.EventHandler(this.EdittableROB_Definicja_Nazwa_Nazwa_Enter);
			this.EdittableROB_Definicja_Nazwa_Nazwa.Validated += new System.EventHandler(this.EdittableROB_Definicja_Nazwa_Nazwa_Validated);
			// 
			// EdittableROB_Definicja_Picturea_Tresc
			// 
			this.EdittableROB_Definicja_Picturea_Tresc.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_Definicja_Picturea_Tresc.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_Definicja_Picturea_Tresc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableROB_Definicja_Picturea_Tresc.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_Definicja_Picturea_Tresc.Location = new System.Drawing.Point(290, 3);
			this.EdittableROB_Definicja_Picturea_Tresc.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";this.EdittableROB_Definicja_Picturea_Tresc.Name = "EdittableROB_Definicja_Picturea_Tresc";
			this.EdittableROB_Definicja_Picturea_Tresc.ReadOnly = true;
			this.EdittableROB_Definicja_Picturea_Tresc.Size = new System.Drawing.Size(215, 13);
			this.EdittableROB_Definicja_Picturea_Tresc.TabIndex = 3;
			this.EdittableROB_Definicja_Picturea_Tresc.TabStop = true;
			this.EdittableROB_Definicja_Picturea_Tresc.Enter += new System.EventHandler(this.EdittableROB_Definicja_Picturea_Tresc_Enter);
			this.EdittableROB_Definicja_Picturea_Tresc.Validated += new System.EventHandler(this.EdittableROB_Definicja_Picturea_Tresc_Validated);
			// 
			// EdittableROB_Definicja_Szerokosc_Nr_kolejny
			// 
			this.EdittableROB_Definicja_Szerokosc_Nr_kolejny.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_Definicja_Szerokosc_Nr_kolejny.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_Definicja_Szerokosc_Nr_kolejny.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableROB_Definicja_Szerokosc_Nr_kolejny.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_Definicja_Szerokosc_Nr_kolejny.Location = new System.Drawing.Point(515, 3);this.EdittableROB_Definicja_Szerokosc_Nr_kolejny.Maximum = new decimal(new int[] {9999,0,0,0});this.EdittableROB_Definicja_Szerokosc_Nr_kolejny.Minimum = new decimal(new int[] {0,0,0,0});this.EdittableROB_Definicja_Szerokosc_Nr_kolejny.Name = "EdittableROB_Definicja_Szerokosc_Nr_kolejny";
			this.EdittableROB_Definicja_Szerokosc_Nr_kolejny.ReadOnly = true;
			this.EdittableROB_Definicja_Szerokosc_Nr_kolejny.Size = new System.Drawing.Size(32, 13);
			this.EdittableROB_Definicja_Szerokosc_Nr_kolejny.TabIndex = 4;
			this.EdittableROB_Definicja_Szerokosc_Nr_kolejny.TabStop = true;
			this.EdittableROB_Definicja_Szerokosc_Nr_kolejny.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableROB_Definicja_Szerokosc_Nr_kolejny.Enter += new System.EventHandler(this.EdittableROB_Definicja_Szerokosc_Nr_kolejny_Enter);this.EdittableROB_Definicja_Szerokosc_Nr_kolejny.Validated += new System.EventHandler(this.EdittableROB_Definicja_Szerokosc_Nr_kolejny_Validated);
			// 
			// EdittableROB_Definicja_NrZBazy_Nr_kolejny
			// 
			this.EdittableROB_Definicja_NrZBazy_Nr_kolejny.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_Definicja_NrZBazy_Nr_kolejny.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_Definicja_NrZBazy_Nr_kolejny.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableROB_Definicja_NrZBazy_Nr_kolejny.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_Definicja_NrZBazy_Nr_kolejny.Location = new System.Drawing.Point(580, 3);this.EdittableROB_Definicja_NrZBazy_Nr_kolejny.Maximum = new decimal(new int[] {9999,0,0,0});this.EdittableROB_Definicja_NrZBazy_Nr_kolejny.Minimum = new decimal(new int[] {0,0,0,0});this.EdittableROB_Definicja_NrZBazy_Nr_kolejny.Name = "EdittableROB_Definicja_NrZBazy_Nr_kolejny";
			this.EdittableROB_Definicja_NrZBazy_Nr_kolejny.ReadOnly = true;
			this.EdittableROB_Definicja_NrZBazy_Nr_kolejny.Size = new System.Drawing.Size(32, 13);
			this.EdittableROB_Definicja_NrZBazy_Nr_kolejny.TabIndex = 5;
			this.EdittableROB_Definicja_NrZBazy_Nr_kolejny.TabStop = true;
			this.EdittableROB_Definicja_NrZBazy_Nr_kolejny.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableROB_Definicja_NrZBazy_Nr_kolejny.Enter += new System.EventHandler(this.EdittableROB_Definicja_NrZBazy_Nr_kolejny_Enter);this.EdittableROB_Definicja_NrZBazy_Nr_kolejny.Validated += new System.EventHandler(this.EdittableROB_Definicja_NrZBazy_Nr_kolejny_Validated);
			// 
			// EdittableROB_Definicja_Atrybut
			// 
			this.EdittableROB_Definicja_Atrybut.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_Definicja_Atrybut.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_Definicja_Atrybut.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableROB_Definicja_Atrybut.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_Definicja_Atrybut.Location = new System.Drawing.Point(636, 3);
			this.EdittableROB_Definicja_Atrybut.Mask = "X";this.EdittableROB_Definicja_Atrybut.Name = "EdittableROB_Definicja_Atrybut";
			this.EdittableROB_Definicja_Atrybut.ReadOnly = true;
			this.EdittableROB_Definicja_Atrybut.Size = new System.Drawing.Size(12, 13);
			this.EdittableROB_Definicja_Atrybut.TabIndex = 6;
			this.EdittableROB_Definicja_Atrybut.TabStop = true;
			this.EdittableROB_Definicja_Atrybut.Enter += new System.EventHandler(this.EdittableROB_Definicja_Atrybut_Enter);
			this.EdittableROB_Definicja_Atrybut.Validated += new System.EventHandler(this.EdittableROB_Definicja_Atrybut_Validated);
			// 
			// EdittableROB_Definicja_Pomin_Tak_Nie_P
			// 
			this.EdittableROB_Definicja_Pomin_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_Definicja_Pomin_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_Definicja_Pomin_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableROB_Definicja_Pomin_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_Definicja_Pomin_Tak_Nie_P.Location = new System.Drawing.Point(684, 3);
			this.EdittableROB_Definicja_Pomin_Tak_Nie_P.Mask = "X";this.EdittableROB_Definicja_Pomin_Tak_Nie_P.Name = "EdittableROB_Definicja_Pomin_Tak_Nie_P";
			this.EdittableROB_Definicja_Pomin_Tak_Nie_P.ReadOnly = true;
			this.EdittableROB_Definicja_Pomin_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			this.EdittableROB_Definicja_Pomin_Tak_Nie_P.TabIndex = 7;
			this.EdittableROB_Definicja_Pomin_Tak_Nie_P.TabStop = true;
			this.EdittableROB_Definicja_Pomin_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableROB_Definicja_Pomin_Tak_Nie_P_Enter);
			this.EdittableROB_Definicja_Pomin_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableROB_Definicja_Pomin_Tak_Nie_P_Validated);
			// 
			// borderLabelTop
			// 
			this.borderLabelTop = new System.Windows.Forms.Label();
			this.borderLabelTop.Name = "borderLabelTop";
			this.borderLabelTop.Text = "";
			this.borderLabelTop.Location = new System.Drawing.Point(0, -1);
			this.borderLabelTop.Size = new System.Drawing.Size(744, 2);
			this.borderLabelTop.BorderStyle = BorderStyle.Fixed3D;this.Controls.Add(this.borderLabelTop);			
			// 
			// borderLabelBottom
			// 
			this.borderLabelBottom = new System.Windows.Forms.Label();
			this.borderLabelBottom.Name = "borderLabelBottom";
			this.borderLabelBottom.Text = "";
			this.borderLabelBottom.Location = new System.Drawing.Point(0, 19);
			this.borderLabelBottom.Size = new System.Drawing.Size(744, 2);
			this.borderLabelBottom.BorderStyle = BorderStyle.Fixed3D;this.Controls.Add(this.borderLabelBottom);			
			// 
			// borderLabel15
			// 
			this.borderLabel15 = new System.Windows.Forms.Label();
			this.borderLabel15.Name = "borderLabel15";
			this.borderLabel15.AutoSize=false;
			this.borderLabel15.Text = "";
			this.borderLabel15.Location = new System.Drawing.Point(0, 0);
			this.borderLabel15.Size = new System.Drawing.Size(2, 20);
			this.borderLabel15.BorderStyle = BorderStyle.Fixed3D;this.Controls.Add(this.borderLabel15);			
			// 
			// borderLabel16
			// 
			this.borderLabel16 = new System.Windows.Forms.Label();
			this.borderLabel16.Name = "borderLabel16";
			this.borderLabel16.AutoSize=false;
			this.borderLabel16.Text = "";
			this.borderLabel16.Location = new System.Drawing.Point(60, 0);
			this.borderLabel16.Size = new System.Drawing.Size(2, 20);
			this.borderLabel16.BorderStyle = BorderStyle.Fixed3D;this.Controls.Add(this.borderLabel16);			
			// 
			// borderLabel17
			// 
			this.borderLabel17 = new System.Windows.Forms.Label();
			this.borderLabel17.Name = "borderLabel17";
			this.borderLabel17.AutoSize=false;
			this.borderLabel17.Text = " ";
			this.borderLabel17.Location = new System.Drawing.Point(285, 0);
			this.borderLabel17.Size = new System.Drawing.Size(2, 20);
			this.borderLabel17.BorderStyle = BorderStyle.Fixed3D;this.Controls.Add(this.borderLabel17);			
			// 
			// borderLabel18
			// 
			this.borderLabel18 = new System.Windows.Forms.Label();
			this.borderLabel18.Name = "borderLabel18";
			this.borderLabel18.AutoSize=false;
			this.borderLabel18.Text = "";
			this.borderLabel18.Location = new System.Drawing.Point(510, 0);
			this.borderLabel18.Size = new System.Drawing.Size(2, 20);
			this.borderLabel18.BorderStyle = BorderStyle.Fixed3D;this.Controls.Add(this.borderLabel18);			
			// 
			// borderLabel19
			// 
			this.borderLabel19 = new System.Windows.Forms.Label();
			this.borderLabel19.Name = "borderLabel19";
			this.borderLabel19.AutoSize=false;
			this.borderLabel19.Text = "";
			this.borderLabel19.Location = new System.Drawing.Point(575, 0);
			this.borderLabel19.Size = new System.Drawing.Size(2, 20);
			this.borderLabel19.BorderStyle = BorderStyle.Fixed3D;this.Controls.Add(this.borderLabel19);			
			// 
			// borderLabel20
			// 
			this.borderLabel20 = new System.Windows.Forms.Label();
			this.borderLabel20.Name = "borderLabel20";
			this.borderLabel20.AutoSize=false;
			this.borderLabel20.Text = "";
			this.borderLabel20.Location = new System.Drawing.Point(631, 0);
			this.borderLabel20.Size = new System.Drawing.Size(2, 20);
			this.borderLabel20.BorderStyle = BorderStyle.Fixed3D;this.Controls.Add(this.borderLabel20);			
			// 
			// borderLabel21
			// 
			this.borderLabel21 = new System.Windows.Forms.Label();
			this.borderLabel21.Name = "borderLabel21";
			this.borderLabel21.AutoSize=false;
			this.borderLabel21.Text = "";
			this.borderLabel21.Location = new System.Drawing.Point(679, 0);
			this.borderLabel21.Size = new System.Drawing.Size(2, 20);
			this.borderLabel21.BorderStyle = BorderStyle.Fixed3D;this.Controls.Add(this.borderLabel21);			
			// 
			// Browse_ROB_DefinicjaTableRow
			// 
			this.Controls.Add(this.EdittableROB_Definicja_NrKolejny_Nr_kolejny);
			this.Controls.Add(this.EdittableROB_Definicja_Nazwa_Nazwa);
			this.Controls.Add(this.EdittableROB_Definicja_Picturea_Tresc);
			this.Controls.Add(this.EdittableROB_Definicja_Szerokosc_Nr_kolejny);
			this.Controls.Add(this.EdittableROB_Definicja_NrZBazy_Nr_kolejny);
			this.Controls.Add(this.EdittableROB_Definicja_Atrybut);
			this.Controls.Add(this.EdittableROB_Definicja_Pomin_Tak_Nie_P);
			this.Size = new System.Drawing.Size(744, 20);this.Enter += new System.EventHandler(this.Browse_ROB_DefinicjaTableRow_Enter);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
		#endregion
    }
}
