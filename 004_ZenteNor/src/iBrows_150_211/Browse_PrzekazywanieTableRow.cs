/*
 * Shows one record of the Przekazywanie browse as a single editable row of 18 editors separated by
 * thin border labels. The owning table calls InitializeData with a row index. The table positions
 * on that record, the row copies each field into its editor and sets every editor to read only in
 * select mode, and the row hides itself when no data comes back. When an editor loses focus after
 * a user edit, its Validated handler writes the value back into parentTask.tablePrzekazywanie and
 * then runs the execution-control flow. SelectRow highlights the row by switching the style of all
 * its border labels. All handlers share parentTask.executionControl and go through Table, so Table
 * must be assigned before any data call or focus event reaches the row.
 */
namespace ZenteNor.iBrows_150_211
{
    #pragma warning disable 1591

	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using KMPRuntime;
	using KMPRuntime.Lang;
	using KMPRuntime.UI;
	using KMPRuntime.Flow;
	using System.Collections.Generic;
	
	/// <summary>
	/// Editors are created read only, and nothing here lets a user edit until InitializeData has
	/// run against an assigned Table.
	/// </summary>
	public class Browse_PrzekazywanieTableRow : UserControl
	{
	    /// <summary>
	    /// Row index passed to TaskRecordInitialize when focus enters the row. InitializeData takes
	    /// a parameter of the same name that shadows this field and does not assign it.
	    /// </summary>
	    public int RowNumber;
	    /// <summary>
	    /// Backing store for Table. It is null after construction, and parentTask and every event
	    /// handler dereference it.
	    /// </summary>
	    private Browse_PrzekazywanieTable parentTable;
		/// <summary>
		/// Each editor is bound by name to one field of the record. NumberEditor values are cast to
		/// int on write-back, and TextEditor values are copied as text.
		/// </summary>
		public NumberEditor EdittablePrzekazywanie_RokS_Rok;
		public TextEditor EdittablePrzekazywanie_GrNum;
		public NumberEditor EdittablePrzekazywanie_NrDok_NR_dokumentu;
		public TextEditor EdittablePrzekazywanie_WskPrzychCa;
		public TextEditor EdittablePrzekazywanie_WskPrzychCz;
		public TextEditor EdittablePrzekazywanie_WskRozchCa;
		public TextEditor EdittablePrzekazywanie_WskRozchCz;
		public TextEditor EdittablePrzekazywanie_WskZmianyOdpisu;
		public TextEditor EdittablePrzekazywanie_SyDok_SY_dokumentu_Z;
		public NumberEditor EdittablePrzekazywanie_SyZak_SY_zakladu_Z;
		public NumberEditor EdittablePrzekazywanie_SyStan_Konto_anal_;
		public NumberEditor EdittablePrzekazywanie_KRST_KRST;
		public TextEditor EdittablePrzekazywanie_NrInw_S_Indeks;
		public NumberEditor EdittablePrzekazywanie_Rok_Rok;
		public NumberEditor EdittablePrzekazywanie_Mc_Miesiac;
		public TextEditor EdittablePrzekazywanie_Komentarz_Komentarz;
		public TextEditor EdittablePrzekazywanie_KontrolaOk;
		public TextEditor EdittablePrzekazywanie_PrzeTran;
	    
		/// <summary>
		/// Builds and wires all child controls. Table is still unset at this point.
		/// </summary>
		public Browse_PrzekazywanieTableRow()
		{
		    InitializeComponent();
		}
		
		/// <summary>
		/// Virtual, so a derived row can change where the table reference comes from. The
		/// parentTask lookup below follows whatever this returns.
		/// </summary>
		public virtual Browse_PrzekazywanieTable Table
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
		/// Resolved through Table on every access rather than cached, so the row follows a table
		/// whose parentTask changes. It throws if Table is null.
		/// </summary>
		private Browse_Przekazywanie parentTask
		{
		    get
		    {
		        return Table.parentTask;
		    }
		}
	
	
	    /// <summary>
	    /// Runs when focus enters any part of the row. The record for RowNumber is initialised only
	    /// when the table is not already doing a database initialisation and the task form holds
	    /// focus. Focus arriving while the form is inactive therefore loads nothing.
	    /// </summary>
	    private void Browse_PrzekazywanieTableRow_Enter(object sender, EventArgs e)
		{
			if (   !Table.dbInit
			    && parentTask.ContainsFocus)
			{
			    Table.TaskRecordInitialize(RowNumber);
			}		
		}
		
		/// <summary>
		/// Moves focus to the row itself through Runtime.Focus rather than to a particular editor.
		/// </summary>
		private void borderLabel_Click(object sender, EventArgs e)
		{
			Runtime.Focus(this);
		}
	    
	    /// <summary>
	    /// Fills the row from the record at RowNumber. Table.DataInitialize decides whether that
	    /// record exists. On true, each editor first gets its ReadOnly flag from select mode and
	    /// then its value, and the row is shown. On false the row is hidden and the editors keep
	    /// whatever they showed before.
	    /// </summary>
	    public virtual void InitializeData(int RowNumber)
		{
		    if (Table.DataInitialize(RowNumber))
		    {
			    // Select mode makes every editor read only. The Validated handlers also require
			    // !ReadOnly, so no value is written back while selecting.
			    EdittablePrzekazywanie_RokS_Rok.ReadOnly = parentTask.executionControl.IsSelectMode;
			    // Numeric fields go through SetValueIfDifferent and text fields through
			    // SetTextIfDifferent. Each editor reads the same record field that its Validated
			    // handler writes.
			    EdittablePrzekazywanie_RokS_Rok.SetValueIfDifferent(Table.tablePrzekazywanie.RokS.Rok);
			    EdittablePrzekazywanie_GrNum.ReadOnly = parentTask.executionControl.IsSelectMode;
			    EdittablePrzekazywanie_GrNum.SetTextIfDifferent(Table.tablePrzekazywanie.GrNum);
			    EdittablePrzekazywanie_NrDok_NR_dokumentu.ReadOnly = parentTask.executionControl.IsSelectMode;
			    EdittablePrzekazywanie_NrDok_NR_dokumentu.SetValueIfDifferent(Table.tablePrzekazywanie.NrDok.NR_dokumentu);
			    EdittablePrzekazywanie_WskPrzychCa.ReadOnly = parentTask.executionControl.IsSelectMode;
			    // The Wsk flag fields, KontrolaOk and PrzeTran are exchanged through their _String
			    // properties, both here and in the matching Validated handlers.
			    EdittablePrzekazywanie_WskPrzychCa.SetTextIfDifferent(Table.tablePrzekazywanie.WskPrzychCa_String);
			    EdittablePrzekazywanie_WskPrzychCz.ReadOnly = parentTask.executionControl.IsSelectMode;
			    EdittablePrzekazywanie_WskPrzychCz.SetTextIfDifferent(Table.tablePrzekazywanie.WskPrzychCz_String);
			    EdittablePrzekazywanie_WskRozchCa.ReadOnly = parentTask.executionControl.IsSelectMode;
			    EdittablePrzekazywanie_WskRozchCa.SetTextIfDifferent(Table.tablePrzekazywanie.WskRozchCa_String);
			    EdittablePrzekazywanie_WskRozchCz.ReadOnly = parentTask.executionControl.IsSelectMode;
			    EdittablePrzekazywanie_WskRozchCz.SetTextIfDifferent(Table.tablePrzekazywanie.WskRozchCz_String);
			    EdittablePrzekazywanie_WskZmianyOdpisu.ReadOnly = parentTask.executionControl.IsSelectMode;
			    EdittablePrzekazywanie_WskZmianyOdpisu.SetTextIfDifferent(Table.tablePrzekazywanie.WskZmianyOdpisu_String);
			    EdittablePrzekazywanie_SyDok_SY_dokumentu_Z.ReadOnly = parentTask.executionControl.IsSelectMode;
			    EdittablePrzekazywanie_SyDok_SY_dokumentu_Z.SetTextIfDifferent(Table.tablePrzekazywanie.SyDok.SY_dokumentu_Z);
			    EdittablePrzekazywanie_SyZak_SY_zakladu_Z.ReadOnly = parentTask.executionControl.IsSelectMode;
			    EdittablePrzekazywanie_SyZak_SY_zakladu_Z.SetValueIfDifferent(Table.tablePrzekazywanie.SyZak.SY_zakladu_Z);
			    EdittablePrzekazywanie_SyStan_Konto_anal_.ReadOnly = parentTask.executionControl.IsSelectMode;
			    EdittablePrzekazywanie_SyStan_Konto_anal_.SetValueIfDifferent(Table.tablePrzekazywanie.SyStan.Konto_anal_);
			    EdittablePrzekazywanie_KRST_KRST.ReadOnly = parentTask.executionControl.IsSelectMode;
			    EdittablePrzekazywanie_KRST_KRST.SetValueIfDifferent(Table.tablePrzekazywanie.KRST.KRST);
			    EdittablePrzekazywanie_NrInw_S_Indeks.ReadOnly = parentTask.executionControl.IsSelectMode;
			    EdittablePrzekazywanie_NrInw_S_Indeks.SetTextIfDifferent(Table.tablePrzekazywanie.NrInw.S_Indeks);
			    EdittablePrzekazywanie_Rok_Rok.ReadOnly = parentTask.executionControl.IsSelectMode;
			    EdittablePrzekazywanie_Rok_Rok.SetValueIfDifferent(Table.tablePrzekazywanie.Rok.Rok);
			    EdittablePrzekazywanie_Mc_Miesiac.ReadOnly = parentTask.executionControl.IsSelectMode;
			    EdittablePrzekazywanie_Mc_Miesiac.SetValueIfDifferent(Table.tablePrzekazywanie.Mc.Miesiac);
			    EdittablePrzekazywanie_Komentarz_Komentarz.ReadOnly = parentTask.executionControl.IsSelectMode;
			    EdittablePrzekazywanie_Komentarz_Komentarz.SetTextIfDifferent(Table.tablePrzekazywanie.Komentarz.Komentarz);
			    EdittablePrzekazywanie_KontrolaOk.ReadOnly = parentTask.executionControl.IsSelectMode;
			    EdittablePrzekazywanie_KontrolaOk.SetTextIfDifferent(Table.tablePrzekazywanie.KontrolaOk_String);
			    EdittablePrzekazywanie_PrzeTran.ReadOnly = parentTask.executionControl.IsSelectMode;
			    EdittablePrzekazywanie_PrzeTran.SetTextIfDifferent(Table.tablePrzekazywanie.PrzeTran_String);
			    // Made visible only after all 18 editors have been filled.
			    this.Visible = true;
		    }
		    else
		    {
		        // A false result from DataInitialize hides the row. This is how rows beyond the
		        // available records disappear from the grid.
		        this.Visible = false;
		    }		
		}	
	
		/// <summary>
		/// Marks the row as selected or not. When selected, the row also takes focus if the task
		/// form already holds it. The 20 border labels, top, bottom and 37 to 54, switch together
		/// between FixedSingle for selected and Fixed3D for unselected.
		/// </summary>
		public virtual void SelectRow(bool selected)
		{
		    if (selected)
		    {
		        // Visibility and focus change only while the task contains focus, so selecting a
		        // row in an inactive form does not pull focus into it. The border highlight below
		        // is applied either way.
		        if (parentTask.ContainsFocus)
		        {
		            this.Visible = true;
					Runtime.Focus(this); 
				}
				
				// FixedSingle on every separator and on both horizontal lines marks the selected
				// row.
				borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabel37.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabel38.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabel39.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabel40.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabel41.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabel42.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabel43.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabel44.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabel45.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabel46.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabel47.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabel48.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabel49.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabel50.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabel51.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabel52.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabel53.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabel54.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		    }
		    else
			{
				// Fixed3D is also the style InitializeComponent gives every border label, so
				// deselecting returns the row to its initial look.
				borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabel37.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabel38.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabel39.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabel40.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabel41.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabel42.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabel43.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabel44.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabel45.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabel46.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabel47.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabel48.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabel49.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabel50.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabel51.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabel52.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabel53.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabel54.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			}
			
	    }	
	
	#region Control Handlers.
		
		
		/// <summary>
		/// Every editor's Enter handler follows this pattern. The editor is recorded as
		/// CurrentControl before HasControlChanged is asked, so that check already sees this
		/// editor. When the check is true, the status bar message is cleared to an empty string.
		/// </summary>
		private void EdittablePrzekazywanie_RokS_Rok_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		
		/// <summary>
		/// Every editor's Validated handler follows this pattern. The value is written back only
		/// when binding is on, the editor is enabled, not read only and changed by the user. Values
		/// placed by InitializeData are therefore never written back on their own. In every case
		/// the editor becomes PreviousControl, the row's ActiveControl becomes CurrentControl, and
		/// ExecuteFlow runs with the task, the editor leaving focus and the control gaining it.
		/// </summary>
		private void EdittablePrzekazywanie_RokS_Rok_Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls &&
				EdittablePrzekazywanie_RokS_Rok.Enabled &&
				!EdittablePrzekazywanie_RokS_Rok.ReadOnly &&
				EdittablePrzekazywanie_RokS_Rok.IsUserModified)
			{
				// Casting the decimal Value to int truncates any fraction, so a Value of 12.9
				// would store 12. The editor's range of 0 to 9999 fits in an int.
				parentTask.tablePrzekazywanie.RokS.Rok = (int)EdittablePrzekazywanie_RokS_Rok.Value;
			}

			// Both controls are recorded on executionControl before ExecuteFlow runs, and the flow
			// also receives them as arguments.
			parentTask.executionControl.PreviousControl = EdittablePrzekazywanie_RokS_Rok;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow((Control)parentTask, (Control)sender, this.ActiveControl);
		}		
		
		/// <summary>
		/// Three-position mask "UUU". Enter handling matches the first editor's.
		/// </summary>
		private void EdittablePrzekazywanie_GrNum_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		
		private void EdittablePrzekazywanie_GrNum_Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls &&
				EdittablePrzekazywanie_GrNum.Enabled &&
				!EdittablePrzekazywanie_GrNum.ReadOnly &&
				EdittablePrzekazywanie_GrNum.IsUserModified)
			{
				// Text is stored as typed into the GrNum field, with no conversion.
				parentTask.tablePrzekazywanie.GrNum = EdittablePrzekazywanie_GrNum.Text;
			}

			parentTask.executionControl.PreviousControl = EdittablePrzekazywanie_GrNum;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow((Control)parentTask, (Control)sender, this.ActiveControl);
		}		
		
		/// <summary>
		/// Editor range is 0 to 999999.
		/// </summary>
		private void EdittablePrzekazywanie_NrDok_NR_dokumentu_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		
		private void EdittablePrzekazywanie_NrDok_NR_dokumentu_Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls &&
				EdittablePrzekazywanie_NrDok_NR_dokumentu.Enabled &&
				!EdittablePrzekazywanie_NrDok_NR_dokumentu.ReadOnly &&
				EdittablePrzekazywanie_NrDok_NR_dokumentu.IsUserModified)
			{
				// Truncating int cast, like the year editor. 999999 fits in an int.
				parentTask.tablePrzekazywanie.NrDok.NR_dokumentu = (int)EdittablePrzekazywanie_NrDok_NR_dokumentu.Value;
			}

			parentTask.executionControl.PreviousControl = EdittablePrzekazywanie_NrDok_NR_dokumentu;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow((Control)parentTask, (Control)sender, this.ActiveControl);
		}		
		
		/// <summary>
		/// The four Wsk editors and the Wsk change editor each take a single-position "X" mask and
		/// a 12-pixel width.
		/// </summary>
		private void EdittablePrzekazywanie_WskPrzychCa_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		
		private void EdittablePrzekazywanie_WskPrzychCa_Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls &&
				EdittablePrzekazywanie_WskPrzychCa.Enabled &&
				!EdittablePrzekazywanie_WskPrzychCa.ReadOnly &&
				EdittablePrzekazywanie_WskPrzychCa.IsUserModified)
			{
				// Written through the string form of the flag, the same property InitializeData
				// reads.
				parentTask.tablePrzekazywanie.WskPrzychCa_String = EdittablePrzekazywanie_WskPrzychCa.Text;
			}

			parentTask.executionControl.PreviousControl = EdittablePrzekazywanie_WskPrzychCa;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow((Control)parentTask, (Control)sender, this.ActiveControl);
		}		
		
		private void EdittablePrzekazywanie_WskPrzychCz_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		
		private void EdittablePrzekazywanie_WskPrzychCz_Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls &&
				EdittablePrzekazywanie_WskPrzychCz.Enabled &&
				!EdittablePrzekazywanie_WskPrzychCz.ReadOnly &&
				EdittablePrzekazywanie_WskPrzychCz.IsUserModified)
			{
				// Same string-property write-back as WskPrzychCa.
				parentTask.tablePrzekazywanie.WskPrzychCz_String = EdittablePrzekazywanie_WskPrzychCz.Text;
			}

			parentTask.executionControl.PreviousControl = EdittablePrzekazywanie_WskPrzychCz;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow((Control)parentTask, (Control)sender, this.ActiveControl);
		}		
		
		private void EdittablePrzekazywanie_WskRozchCa_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		
		private void EdittablePrzekazywanie_WskRozchCa_Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls &&
				EdittablePrzekazywanie_WskRozchCa.Enabled &&
				!EdittablePrzekazywanie_WskRozchCa.ReadOnly &&
				EdittablePrzekazywanie_WskRozchCa.IsUserModified)
			{
				// Same string-property write-back as the other Wsk flags.
				parentTask.tablePrzekazywanie.WskRozchCa_String = EdittablePrzekazywanie_WskRozchCa.Text;
			}

			parentTask.executionControl.PreviousControl = EdittablePrzekazywanie_WskRozchCa;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow((Control)parentTask, (Control)sender, this.ActiveControl);
		}		
		
		private void EdittablePrzekazywanie_WskRozchCz_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		
		private void EdittablePrzekazywanie_WskRozchCz_Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls &&
				EdittablePrzekazywanie_WskRozchCz.Enabled &&
				!EdittablePrzekazywanie_WskRozchCz.ReadOnly &&
				EdittablePrzekazywanie_WskRozchCz.IsUserModified)
			{
				// Same string-property write-back as the other Wsk flags.
				parentTask.tablePrzekazywanie.WskRozchCz_String = EdittablePrzekazywanie_WskRozchCz.Text;
			}

			parentTask.executionControl.PreviousControl = EdittablePrzekazywanie_WskRozchCz;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow((Control)parentTask, (Control)sender, this.ActiveControl);
		}		
		
		private void EdittablePrzekazywanie_WskZmianyOdpisu_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		
		private void EdittablePrzekazywanie_WskZmianyOdpisu_Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls &&
				EdittablePrzekazywanie_WskZmianyOdpisu.Enabled &&
				!EdittablePrzekazywanie_WskZmianyOdpisu.ReadOnly &&
				EdittablePrzekazywanie_WskZmianyOdpisu.IsUserModified)
			{
				// Same string-property write-back as the other Wsk flags.
				parentTask.tablePrzekazywanie.WskZmianyOdpisu_String = EdittablePrzekazywanie_WskZmianyOdpisu.Text;
			}

			parentTask.executionControl.PreviousControl = EdittablePrzekazywanie_WskZmianyOdpisu;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow((Control)parentTask, (Control)sender, this.ActiveControl);
		}		
		
		/// <summary>
		/// Three-position "UUU" mask, the same as GrNum.
		/// </summary>
		private void EdittablePrzekazywanie_SyDok_SY_dokumentu_Z_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		
		private void EdittablePrzekazywanie_SyDok_SY_dokumentu_Z_Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls &&
				EdittablePrzekazywanie_SyDok_SY_dokumentu_Z.Enabled &&
				!EdittablePrzekazywanie_SyDok_SY_dokumentu_Z.ReadOnly &&
				EdittablePrzekazywanie_SyDok_SY_dokumentu_Z.IsUserModified)
			{
				// Stored as text in SyDok.SY_dokumentu_Z.
				parentTask.tablePrzekazywanie.SyDok.SY_dokumentu_Z = EdittablePrzekazywanie_SyDok_SY_dokumentu_Z.Text;
			}

			parentTask.executionControl.PreviousControl = EdittablePrzekazywanie_SyDok_SY_dokumentu_Z;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow((Control)parentTask, (Control)sender, this.ActiveControl);
		}		
		
		/// <summary>
		/// Range is 0 to 999 with HasPadding set, one of two padded numeric editors here.
		/// </summary>
		private void EdittablePrzekazywanie_SyZak_SY_zakladu_Z_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		
		private void EdittablePrzekazywanie_SyZak_SY_zakladu_Z_Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls &&
				EdittablePrzekazywanie_SyZak_SY_zakladu_Z.Enabled &&
				!EdittablePrzekazywanie_SyZak_SY_zakladu_Z.ReadOnly &&
				EdittablePrzekazywanie_SyZak_SY_zakladu_Z.IsUserModified)
			{
				// Truncating int cast. The maximum of 999 fits.
				parentTask.tablePrzekazywanie.SyZak.SY_zakladu_Z = (int)EdittablePrzekazywanie_SyZak_SY_zakladu_Z.Value;
			}

			parentTask.executionControl.PreviousControl = EdittablePrzekazywanie_SyZak_SY_zakladu_Z;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow((Control)parentTask, (Control)sender, this.ActiveControl);
		}		
		
		/// <summary>
		/// Range is 0 to 9999999 with HasPadding, the widest numeric editor in the row at 54
		/// pixels.
		/// </summary>
		private void EdittablePrzekazywanie_SyStan_Konto_anal__Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		
		private void EdittablePrzekazywanie_SyStan_Konto_anal__Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls &&
				EdittablePrzekazywanie_SyStan_Konto_anal_.Enabled &&
				!EdittablePrzekazywanie_SyStan_Konto_anal_.ReadOnly &&
				EdittablePrzekazywanie_SyStan_Konto_anal_.IsUserModified)
			{
				// The maximum of 9999999 is well within int, so the cast cannot overflow.
				parentTask.tablePrzekazywanie.SyStan.Konto_anal_ = (int)EdittablePrzekazywanie_SyStan_Konto_anal_.Value;
			}

			parentTask.executionControl.PreviousControl = EdittablePrzekazywanie_SyStan_Konto_anal_;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow((Control)parentTask, (Control)sender, this.ActiveControl);
		}		
		
		/// <summary>
		/// Range is 0 to 999 and not padded, unlike SyZak.
		/// </summary>
		private void EdittablePrzekazywanie_KRST_KRST_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		
		private void EdittablePrzekazywanie_KRST_KRST_Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls &&
				EdittablePrzekazywanie_KRST_KRST.Enabled &&
				!EdittablePrzekazywanie_KRST_KRST.ReadOnly &&
				EdittablePrzekazywanie_KRST_KRST.IsUserModified)
			{
				// Truncating int cast into KRST.KRST.
				parentTask.tablePrzekazywanie.KRST.KRST = (int)EdittablePrzekazywanie_KRST_KRST.Value;
			}

			parentTask.executionControl.PreviousControl = EdittablePrzekazywanie_KRST_KRST;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow((Control)parentTask, (Control)sender, this.ActiveControl);
		}		
		
		/// <summary>
		/// Ten-position "UUUUUUUUUU" mask, 85 pixels wide.
		/// </summary>
		private void EdittablePrzekazywanie_NrInw_S_Indeks_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		
		private void EdittablePrzekazywanie_NrInw_S_Indeks_Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls &&
				EdittablePrzekazywanie_NrInw_S_Indeks.Enabled &&
				!EdittablePrzekazywanie_NrInw_S_Indeks.ReadOnly &&
				EdittablePrzekazywanie_NrInw_S_Indeks.IsUserModified)
			{
				// Stored as text into NrInw.S_Indeks.
				parentTask.tablePrzekazywanie.NrInw.S_Indeks = EdittablePrzekazywanie_NrInw_S_Indeks.Text;
			}

			parentTask.executionControl.PreviousControl = EdittablePrzekazywanie_NrInw_S_Indeks;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow((Control)parentTask, (Control)sender, this.ActiveControl);
		}		
		
		/// <summary>
		/// Range is 0 to 9999, like the RokS year editor, but bound to a different record field.
		/// </summary>
		private void EdittablePrzekazywanie_Rok_Rok_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		
		private void EdittablePrzekazywanie_Rok_Rok_Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls &&
				EdittablePrzekazywanie_Rok_Rok.Enabled &&
				!EdittablePrzekazywanie_Rok_Rok.ReadOnly &&
				EdittablePrzekazywanie_Rok_Rok.IsUserModified)
			{
				// Writes Rok.Rok, not RokS.Rok. The two year editors are independent.
				parentTask.tablePrzekazywanie.Rok.Rok = (int)EdittablePrzekazywanie_Rok_Rok.Value;
			}

			parentTask.executionControl.PreviousControl = EdittablePrzekazywanie_Rok_Rok;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow((Control)parentTask, (Control)sender, this.ActiveControl);
		}		
		
		/// <summary>
		/// The editor allows 0 to 99, so it does not limit the value to the twelve months.
		/// </summary>
		private void EdittablePrzekazywanie_Mc_Miesiac_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		
		private void EdittablePrzekazywanie_Mc_Miesiac_Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls &&
				EdittablePrzekazywanie_Mc_Miesiac.Enabled &&
				!EdittablePrzekazywanie_Mc_Miesiac.ReadOnly &&
				EdittablePrzekazywanie_Mc_Miesiac.IsUserModified)
			{
				// Truncating int cast into Mc.Miesiac. Any value up to 99 passes through
				// unchanged.
				parentTask.tablePrzekazywanie.Mc.Miesiac = (int)EdittablePrzekazywanie_Mc_Miesiac.Value;
			}

			parentTask.executionControl.PreviousControl = EdittablePrzekazywanie_Mc_Miesiac;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow((Control)parentTask, (Control)sender, this.ActiveControl);
		}		
		
		/// <summary>
		/// Long "X" mask in a 495-pixel editor, the widest control in the row.
		/// </summary>
		private void EdittablePrzekazywanie_Komentarz_Komentarz_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		
		private void EdittablePrzekazywanie_Komentarz_Komentarz_Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls &&
				EdittablePrzekazywanie_Komentarz_Komentarz.Enabled &&
				!EdittablePrzekazywanie_Komentarz_Komentarz.ReadOnly &&
				EdittablePrzekazywanie_Komentarz_Komentarz.IsUserModified)
			{
				// Stored as text in Komentarz.Komentarz.
				parentTask.tablePrzekazywanie.Komentarz.Komentarz = EdittablePrzekazywanie_Komentarz_Komentarz.Text;
			}

			parentTask.executionControl.PreviousControl = EdittablePrzekazywanie_Komentarz_Komentarz;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow((Control)parentTask, (Control)sender, this.ActiveControl);
		}		
		
		/// <summary>
		/// Single-position "X" mask, placed at x 1455 after the comment column.
		/// </summary>
		private void EdittablePrzekazywanie_KontrolaOk_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		
		private void EdittablePrzekazywanie_KontrolaOk_Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls &&
				EdittablePrzekazywanie_KontrolaOk.Enabled &&
				!EdittablePrzekazywanie_KontrolaOk.ReadOnly &&
				EdittablePrzekazywanie_KontrolaOk.IsUserModified)
			{
				// Written through KontrolaOk_String, matching InitializeData.
				parentTask.tablePrzekazywanie.KontrolaOk_String = EdittablePrzekazywanie_KontrolaOk.Text;
			}

			parentTask.executionControl.PreviousControl = EdittablePrzekazywanie_KontrolaOk;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow((Control)parentTask, (Control)sender, this.ActiveControl);
		}		
		
		/// <summary>
		/// Single-position "X" mask, the last editor, at x 1522.
		/// </summary>
		private void EdittablePrzekazywanie_PrzeTran_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		
		
		private void EdittablePrzekazywanie_PrzeTran_Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls &&
				EdittablePrzekazywanie_PrzeTran.Enabled &&
				!EdittablePrzekazywanie_PrzeTran.ReadOnly &&
				EdittablePrzekazywanie_PrzeTran.IsUserModified)
			{
				// Written through PrzeTran_String, matching InitializeData.
				parentTask.tablePrzekazywanie.PrzeTran_String = EdittablePrzekazywanie_PrzeTran.Text;
			}

			parentTask.executionControl.PreviousControl = EdittablePrzekazywanie_PrzeTran;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			// Because this editor has the highest TabIndex, 18, its flow call usually passes
			// control out toward the next row or the task.
			parentTask.executionControl.ExecuteFlow((Control)parentTask, (Control)sender, this.ActiveControl);
		}		

    #endregion	
	    /// <summary>
	    /// borderLabelTop and borderLabelBottom are 1596 by 2 lines at y -1 and y 19. The others
	    /// are 2 by 20 vertical separators at the column edges. For example, borderLabel38 at x 42
	    /// sits between the year editor, which spans x 5 to 37, and GrNum, which starts at x 48.
	    /// </summary>
	    private System.Windows.Forms.Label borderLabelTop;
	    private System.Windows.Forms.Label borderLabelBottom;
	    private System.Windows.Forms.Label borderLabel37;
	    private System.Windows.Forms.Label borderLabel38;
	    private System.Windows.Forms.Label borderLabel39;
	    private System.Windows.Forms.Label borderLabel40;
	    private System.Windows.Forms.Label borderLabel41;
	    private System.Windows.Forms.Label borderLabel42;
	    private System.Windows.Forms.Label borderLabel43;
	    private System.Windows.Forms.Label borderLabel44;
	    private System.Windows.Forms.Label borderLabel45;
	    private System.Windows.Forms.Label borderLabel46;
	    private System.Windows.Forms.Label borderLabel47;
	    private System.Windows.Forms.Label borderLabel48;
	    private System.Windows.Forms.Label borderLabel49;
	    private System.Windows.Forms.Label borderLabel50;
	    private System.Windows.Forms.Label borderLabel51;
	    private System.Windows.Forms.Label borderLabel52;
	    private System.Windows.Forms.Label borderLabel53;
	    private System.Windows.Forms.Label borderLabel54;

		/// <summary>
		/// Creates the 18 editors with shared styling, ReadOnly true and TabIndex 1 to 18 in
		/// left-to-right order, and wires each editor's Enter and Validated handlers. It then
		/// creates the 20 border labels in the Fixed3D style and adds them to Controls ahead of the
		/// editors. Finally it sizes the row to 1596 by 20 and attaches the row-level Enter
		/// handler. Layout is suspended around the whole build and resumed at the end.
		/// </summary>
		private void InitializeComponent()
		{
			EdittablePrzekazywanie_RokS_Rok = new KMPRuntime.UI.NumberEditor();
			EdittablePrzekazywanie_GrNum = new KMPRuntime.UI.TextEditor();
			EdittablePrzekazywanie_NrDok_NR_dokumentu = new KMPRuntime.UI.NumberEditor();
			EdittablePrzekazywanie_WskPrzychCa = new KMPRuntime.UI.TextEditor();
			EdittablePrzekazywanie_WskPrzychCz = new KMPRuntime.UI.TextEditor();
			EdittablePrzekazywanie_WskRozchCa = new KMPRuntime.UI.TextEditor();
			EdittablePrzekazywanie_WskRozchCz = new KMPRuntime.UI.TextEditor();
			EdittablePrzekazywanie_WskZmianyOdpisu = new KMPRuntime.UI.TextEditor();
			EdittablePrzekazywanie_SyDok_SY_dokumentu_Z = new KMPRuntime.UI.TextEditor();
			EdittablePrzekazywanie_SyZak_SY_zakladu_Z = new KMPRuntime.UI.NumberEditor();
			EdittablePrzekazywanie_SyStan_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
			EdittablePrzekazywanie_KRST_KRST = new KMPRuntime.UI.NumberEditor();
			EdittablePrzekazywanie_NrInw_S_Indeks = new KMPRuntime.UI.TextEditor();
			EdittablePrzekazywanie_Rok_Rok = new KMPRuntime.UI.NumberEditor();
			EdittablePrzekazywanie_Mc_Miesiac = new KMPRuntime.UI.NumberEditor();
			EdittablePrzekazywanie_Komentarz_Komentarz = new KMPRuntime.UI.TextEditor();
			EdittablePrzekazywanie_KontrolaOk = new KMPRuntime.UI.TextEditor();
			EdittablePrzekazywanie_PrzeTran = new KMPRuntime.UI.TextEditor();
			this.SuspendLayout();
			// 
			// EdittablePrzekazywanie_RokS_Rok
			// 
			this.EdittablePrzekazywanie_RokS_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittablePrzekazywanie_RokS_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittablePrzekazywanie_RokS_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittablePrzekazywanie_RokS_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittablePrzekazywanie_RokS_Rok.Location = new System.Drawing.Point(5, 3);
			this.EdittablePrzekazywanie_RokS_Rok.Maximum = new decimal(new int[] {
				9999,
				0,
				0,
				0});
			this.EdittablePrzekazywanie_RokS_Rok.Minimum = new decimal(new int[] {
				0,
				0,
				0,
				0});
			this.EdittablePrzekazywanie_RokS_Rok.Name = "EdittablePrzekazywanie_RokS_Rok";
			this.EdittablePrzekazywanie_RokS_Rok.ReadOnly = true;
			this.EdittablePrzekazywanie_RokS_Rok.Size = new System.Drawing.Size(32, 13);
			this.EdittablePrzekazywanie_RokS_Rok.TabIndex = 1;
			this.EdittablePrzekazywanie_RokS_Rok.TabStop = true;
			this.EdittablePrzekazywanie_RokS_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittablePrzekazywanie_RokS_Rok.Enter += new System.EventHandler(this.EdittablePrzekazywanie_RokS_Rok_Enter);
			this.EdittablePrzekazywanie_RokS_Rok.Validated += new System.EventHandler(this.EdittablePrzekazywanie_RokS_Rok_Validated);
			// 
			// EdittablePrzekazywanie_GrNum
			// 
			this.EdittablePrzekazywanie_GrNum.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittablePrzekazywanie_GrNum.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittablePrzekazywanie_GrNum.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittablePrzekazywanie_GrNum.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittablePrzekazywanie_GrNum.Location = new System.Drawing.Point(48, 3);
			this.EdittablePrzekazywanie_GrNum.Mask = "UUU";
			this.EdittablePrzekazywanie_GrNum.Name = "EdittablePrzekazywanie_GrNum";
			this.EdittablePrzekazywanie_GrNum.ReadOnly = true;
			this.EdittablePrzekazywanie_GrNum.Size = new System.Drawing.Size(29, 13);
			this.EdittablePrzekazywanie_GrNum.TabIndex = 2;
			this.EdittablePrzekazywanie_GrNum.TabStop = true;
			this.EdittablePrzekazywanie_GrNum.Enter += new System.EventHandler(this.EdittablePrzekazywanie_GrNum_Enter);
			this.EdittablePrzekazywanie_GrNum.Validated += new System.EventHandler(this.EdittablePrzekazywanie_GrNum_Validated);
			// 
			// EdittablePrzekazywanie_NrDok_NR_dokumentu
			// 
			this.EdittablePrzekazywanie_NrDok_NR_dokumentu.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittablePrzekazywanie_NrDok_NR_dokumentu.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittablePrzekazywanie_NrDok_NR_dokumentu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittablePrzekazywanie_NrDok_NR_dokumentu.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittablePrzekazywanie_NrDok_NR_dokumentu.Location = new System.Drawing.Point(95, 3);
			this.EdittablePrzekazywanie_NrDok_NR_dokumentu.Maximum = new decimal(new int[] {
				999999,
				0,
				0,
				0});
			this.EdittablePrzekazywanie_NrDok_NR_dokumentu.Minimum = new decimal(new int[] {
				0,
				0,
				0,
				0});
			this.EdittablePrzekazywanie_NrDok_NR_dokumentu.Name = "EdittablePrzekazywanie_NrDok_NR_dokumentu";
			this.EdittablePrzekazywanie_NrDok_NR_dokumentu.ReadOnly = true;
			this.EdittablePrzekazywanie_NrDok_NR_dokumentu.Size = new System.Drawing.Size(48, 13);
			this.EdittablePrzekazywanie_NrDok_NR_dokumentu.TabIndex = 3;
			this.EdittablePrzekazywanie_NrDok_NR_dokumentu.TabStop = true;
			this.EdittablePrzekazywanie_NrDok_NR_dokumentu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittablePrzekazywanie_NrDok_NR_dokumentu.Enter += new System.EventHandler(this.EdittablePrzekazywanie_NrDok_NR_dokumentu_Enter);
			this.EdittablePrzekazywanie_NrDok_NR_dokumentu.Validated += new System.EventHandler(this.EdittablePrzekazywanie_NrDok_NR_dokumentu_Validated);
			// 
			// EdittablePrzekazywanie_WskPrzychCa
			// 
			this.EdittablePrzekazywanie_WskPrzychCa.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittablePrzekazywanie_WskPrzychCa.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittablePrzekazywanie_WskPrzychCa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittablePrzekazywanie_WskPrzychCa.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittablePrzekazywanie_WskPrzychCa.Location = new System.Drawing.Point(152, 3);
			this.EdittablePrzekazywanie_WskPrzychCa.Mask = "X";
			this.EdittablePrzekazywanie_WskPrzychCa.Name = "EdittablePrzekazywanie_WskPrzychCa";
			this.EdittablePrzekazywanie_WskPrzychCa.ReadOnly = true;
			this.EdittablePrzekazywanie_WskPrzychCa.Size = new System.Drawing.Size(12, 13);
			this.EdittablePrzekazywanie_WskPrzychCa.TabIndex = 4;
			this.EdittablePrzekazywanie_WskPrzychCa.TabStop = true;
			this.EdittablePrzekazywanie_WskPrzychCa.Enter += new System.EventHandler(this.EdittablePrzekazywanie_WskPrzychCa_Enter);
			this.EdittablePrzekazywanie_WskPrzychCa.Validated += new System.EventHandler(this.EdittablePrzekazywanie_WskPrzychCa_Validated);
			// 
			// EdittablePrzekazywanie_WskPrzychCz
			// 
			this.EdittablePrzekazywanie_WskPrzychCz.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittablePrzekazywanie_WskPrzychCz.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittablePrzekazywanie_WskPrzychCz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittablePrzekazywanie_WskPrzychCz.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittablePrzekazywanie_WskPrzychCz.Location = new System.Drawing.Point(235, 3);
			this.EdittablePrzekazywanie_WskPrzychCz.Mask = "X";
			this.EdittablePrzekazywanie_WskPrzychCz.Name = "EdittablePrzekazywanie_WskPrzychCz";
			this.EdittablePrzekazywanie_WskPrzychCz.ReadOnly = true;
			this.EdittablePrzekazywanie_WskPrzychCz.Size = new System.Drawing.Size(12, 13);
			this.EdittablePrzekazywanie_WskPrzychCz.TabIndex = 5;
			this.EdittablePrzekazywanie_WskPrzychCz.TabStop = true;
			this.EdittablePrzekazywanie_WskPrzychCz.Enter += new System.EventHandler(this.EdittablePrzekazywanie_WskPrzychCz_Enter);
			this.EdittablePrzekazywanie_WskPrzychCz.Validated += new System.EventHandler(this.EdittablePrzekazywanie_WskPrzychCz_Validated);
			// 
			// EdittablePrzekazywanie_WskRozchCa
			// 
			this.EdittablePrzekazywanie_WskRozchCa.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittablePrzekazywanie_WskRozchCa.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittablePrzekazywanie_WskRozchCa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittablePrzekazywanie_WskRozchCa.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittablePrzekazywanie_WskRozchCa.Location = new System.Drawing.Point(316, 3);
			this.EdittablePrzekazywanie_WskRozchCa.Mask = "X";
			this.EdittablePrzekazywanie_WskRozchCa.Name = "EdittablePrzekazywanie_WskRozchCa";
			this.EdittablePrzekazywanie_WskRozchCa.ReadOnly = true;
			this.EdittablePrzekazywanie_WskRozchCa.Size = new System.Drawing.Size(12, 13);
			this.EdittablePrzekazywanie_WskRozchCa.TabIndex = 6;
			this.EdittablePrzekazywanie_WskRozchCa.TabStop = true;
			this.EdittablePrzekazywanie_WskRozchCa.Enter += new System.EventHandler(this.EdittablePrzekazywanie_WskRozchCa_Enter);
			this.EdittablePrzekazywanie_WskRozchCa.Validated += new System.EventHandler(this.EdittablePrzekazywanie_WskRozchCa_Validated);
			// 
			// EdittablePrzekazywanie_WskRozchCz
			// 
			this.EdittablePrzekazywanie_WskRozchCz.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittablePrzekazywanie_WskRozchCz.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittablePrzekazywanie_WskRozchCz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittablePrzekazywanie_WskRozchCz.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittablePrzekazywanie_WskRozchCz.Location = new System.Drawing.Point(398, 3);
			this.EdittablePrzekazywanie_WskRozchCz.Mask = "X";
			this.EdittablePrzekazywanie_WskRozchCz.Name = "EdittablePrzekazywanie_WskRozchCz";
			this.EdittablePrzekazywanie_WskRozchCz.ReadOnly = true;
			this.EdittablePrzekazywanie_WskRozchCz.Size = new System.Drawing.Size(12, 13);
			this.EdittablePrzekazywanie_WskRozchCz.TabIndex = 7;
			this.EdittablePrzekazywanie_WskRozchCz.TabStop = true;
			this.EdittablePrzekazywanie_WskRozchCz.Enter += new System.EventHandler(this.EdittablePrzekazywanie_WskRozchCz_Enter);
			this.EdittablePrzekazywanie_WskRozchCz.Validated += new System.EventHandler(this.EdittablePrzekazywanie_WskRozchCz_Validated);
			// 
			// EdittablePrzekazywanie_WskZmianyOdpisu
			// 
			this.EdittablePrzekazywanie_WskZmianyOdpisu.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittablePrzekazywanie_WskZmianyOdpisu.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittablePrzekazywanie_WskZmianyOdpisu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittablePrzekazywanie_WskZmianyOdpisu.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittablePrzekazywanie_WskZmianyOdpisu.Location = new System.Drawing.Point(478, 3);
			this.EdittablePrzekazywanie_WskZmianyOdpisu.Mask = "X";
			this.EdittablePrzekazywanie_WskZmianyOdpisu.Name = "EdittablePrzekazywanie_WskZmianyOdpisu";
			this.EdittablePrzekazywanie_WskZmianyOdpisu.ReadOnly = true;
			this.EdittablePrzekazywanie_WskZmianyOdpisu.Size = new System.Drawing.Size(12, 13);
			this.EdittablePrzekazywanie_WskZmianyOdpisu.TabIndex = 8;
			this.EdittablePrzekazywanie_WskZmianyOdpisu.TabStop = true;
			this.EdittablePrzekazywanie_WskZmianyOdpisu.Enter += new System.EventHandler(this.EdittablePrzekazywanie_WskZmianyOdpisu_Enter);
			this.EdittablePrzekazywanie_WskZmianyOdpisu.Validated += new System.EventHandler(this.EdittablePrzekazywanie_WskZmianyOdpisu_Validated);
			// 
			// EdittablePrzekazywanie_SyDok_SY_dokumentu_Z
			// 
			this.EdittablePrzekazywanie_SyDok_SY_dokumentu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittablePrzekazywanie_SyDok_SY_dokumentu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittablePrzekazywanie_SyDok_SY_dokumentu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittablePrzekazywanie_SyDok_SY_dokumentu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittablePrzekazywanie_SyDok_SY_dokumentu_Z.Location = new System.Drawing.Point(581, 3);
			this.EdittablePrzekazywanie_SyDok_SY_dokumentu_Z.Mask = "UUU";
			this.EdittablePrzekazywanie_SyDok_SY_dokumentu_Z.Name = "EdittablePrzekazywanie_SyDok_SY_dokumentu_Z";
			this.EdittablePrzekazywanie_SyDok_SY_dokumentu_Z.ReadOnly = true;
			this.EdittablePrzekazywanie_SyDok_SY_dokumentu_Z.Size = new System.Drawing.Size(29, 13);
			this.EdittablePrzekazywanie_SyDok_SY_dokumentu_Z.TabIndex = 9;
			this.EdittablePrzekazywanie_SyDok_SY_dokumentu_Z.TabStop = true;
			this.EdittablePrzekazywanie_SyDok_SY_dokumentu_Z.Enter += new System.EventHandler(this.EdittablePrzekazywanie_SyDok_SY_dokumentu_Z_Enter);
			this.EdittablePrzekazywanie_SyDok_SY_dokumentu_Z.Validated += new System.EventHandler(this.EdittablePrzekazywanie_SyDok_SY_dokumentu_Z_Validated);
			// 
			// EdittablePrzekazywanie_SyZak_SY_zakladu_Z
			// 
			this.EdittablePrzekazywanie_SyZak_SY_zakladu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittablePrzekazywanie_SyZak_SY_zakladu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittablePrzekazywanie_SyZak_SY_zakladu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittablePrzekazywanie_SyZak_SY_zakladu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittablePrzekazywanie_SyZak_SY_zakladu_Z.HasPadding = true;
			this.EdittablePrzekazywanie_SyZak_SY_zakladu_Z.Location = new System.Drawing.Point(629, 3);
			this.EdittablePrzekazywanie_SyZak_SY_zakladu_Z.Maximum = new decimal(new int[] {
				999,
				0,
				0,
				0});
			this.EdittablePrzekazywanie_SyZak_SY_zakladu_Z.Minimum = new decimal(new int[] {
				0,
				0,
				0,
				0});
			this.EdittablePrzekazywanie_SyZak_SY_zakladu_Z.Name = "EdittablePrzekazywanie_SyZak_SY_zakladu_Z";
			this.EdittablePrzekazywanie_SyZak_SY_zakladu_Z.ReadOnly = true;
			this.EdittablePrzekazywanie_SyZak_SY_zakladu_Z.Size = new System.Drawing.Size(26, 13);
			this.EdittablePrzekazywanie_SyZak_SY_zakladu_Z.TabIndex = 10;
			this.EdittablePrzekazywanie_SyZak_SY_zakladu_Z.TabStop = true;
			this.EdittablePrzekazywanie_SyZak_SY_zakladu_Z.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittablePrzekazywanie_SyZak_SY_zakladu_Z.Enter += new System.EventHandler(this.EdittablePrzekazywanie_SyZak_SY_zakladu_Z_Enter);
			this.EdittablePrzekazywanie_SyZak_SY_zakladu_Z.Validated += new System.EventHandler(this.EdittablePrzekazywanie_SyZak_SY_zakladu_Z_Validated);
			// 
			// EdittablePrzekazywanie_SyStan_Konto_anal_
			// 
			this.EdittablePrzekazywanie_SyStan_Konto_anal_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittablePrzekazywanie_SyStan_Konto_anal_.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittablePrzekazywanie_SyStan_Konto_anal_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittablePrzekazywanie_SyStan_Konto_anal_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittablePrzekazywanie_SyStan_Konto_anal_.HasPadding = true;
			this.EdittablePrzekazywanie_SyStan_Konto_anal_.Location = new System.Drawing.Point(675, 3);
			this.EdittablePrzekazywanie_SyStan_Konto_anal_.Maximum = new decimal(new int[] {
				9999999,
				0,
				0,
				0});
			this.EdittablePrzekazywanie_SyStan_Konto_anal_.Minimum = new decimal(new int[] {
				0,
				0,
				0,
				0});
			this.EdittablePrzekazywanie_SyStan_Konto_anal_.Name = "EdittablePrzekazywanie_SyStan_Konto_anal_";
			this.EdittablePrzekazywanie_SyStan_Konto_anal_.ReadOnly = true;
			this.EdittablePrzekazywanie_SyStan_Konto_anal_.Size = new System.Drawing.Size(54, 13);
			this.EdittablePrzekazywanie_SyStan_Konto_anal_.TabIndex = 11;
			this.EdittablePrzekazywanie_SyStan_Konto_anal_.TabStop = true;
			this.EdittablePrzekazywanie_SyStan_Konto_anal_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittablePrzekazywanie_SyStan_Konto_anal_.Enter += new System.EventHandler(this.EdittablePrzekazywanie_SyStan_Konto_anal__Enter);
			this.EdittablePrzekazywanie_SyStan_Konto_anal_.Validated += new System.EventHandler(this.EdittablePrzekazywanie_SyStan_Konto_anal__Validated);
			// 
			// EdittablePrzekazywanie_KRST_KRST
			// 
			this.EdittablePrzekazywanie_KRST_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittablePrzekazywanie_KRST_KRST.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittablePrzekazywanie_KRST_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittablePrzekazywanie_KRST_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittablePrzekazywanie_KRST_KRST.Location = new System.Drawing.Point(739, 3);
			this.EdittablePrzekazywanie_KRST_KRST.Maximum = new decimal(new int[] {
				999,
				0,
				0,
				0});
			this.EdittablePrzekazywanie_KRST_KRST.Minimum = new decimal(new int[] {
				0,
				0,
				0,
				0});
			this.EdittablePrzekazywanie_KRST_KRST.Name = "EdittablePrzekazywanie_KRST_KRST";
			this.EdittablePrzekazywanie_KRST_KRST.ReadOnly = true;
			this.EdittablePrzekazywanie_KRST_KRST.Size = new System.Drawing.Size(26, 13);
			this.EdittablePrzekazywanie_KRST_KRST.TabIndex = 12;
			this.EdittablePrzekazywanie_KRST_KRST.TabStop = true;
			this.EdittablePrzekazywanie_KRST_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittablePrzekazywanie_KRST_KRST.Enter += new System.EventHandler(this.EdittablePrzekazywanie_KRST_KRST_Enter);
			this.EdittablePrzekazywanie_KRST_KRST.Validated += new System.EventHandler(this.EdittablePrzekazywanie_KRST_KRST_Validated);
			// 
			// EdittablePrzekazywanie_NrInw_S_Indeks
			// 
			this.EdittablePrzekazywanie_NrInw_S_Indeks.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittablePrzekazywanie_NrInw_S_Indeks.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittablePrzekazywanie_NrInw_S_Indeks.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittablePrzekazywanie_NrInw_S_Indeks.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittablePrzekazywanie_NrInw_S_Indeks.Location = new System.Drawing.Point(782, 3);
			this.EdittablePrzekazywanie_NrInw_S_Indeks.Mask = "UUUUUUUUUU";
			this.EdittablePrzekazywanie_NrInw_S_Indeks.Name = "EdittablePrzekazywanie_NrInw_S_Indeks";
			this.EdittablePrzekazywanie_NrInw_S_Indeks.ReadOnly = true;
			this.EdittablePrzekazywanie_NrInw_S_Indeks.Size = new System.Drawing.Size(85, 13);
			this.EdittablePrzekazywanie_NrInw_S_Indeks.TabIndex = 13;
			this.EdittablePrzekazywanie_NrInw_S_Indeks.TabStop = true;
			this.EdittablePrzekazywanie_NrInw_S_Indeks.Enter += new System.EventHandler(this.EdittablePrzekazywanie_NrInw_S_Indeks_Enter);
			this.EdittablePrzekazywanie_NrInw_S_Indeks.Validated += new System.EventHandler(this.EdittablePrzekazywanie_NrInw_S_Indeks_Validated);
			// 
			// EdittablePrzekazywanie_Rok_Rok
			// 
			this.EdittablePrzekazywanie_Rok_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittablePrzekazywanie_Rok_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittablePrzekazywanie_Rok_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittablePrzekazywanie_Rok_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittablePrzekazywanie_Rok_Rok.Location = new System.Drawing.Point(878, 3);
			this.EdittablePrzekazywanie_Rok_Rok.Maximum = new decimal(new int[] {
				9999,
				0,
				0,
				0});
			this.EdittablePrzekazywanie_Rok_Rok.Minimum = new decimal(new int[] {
				0,
				0,
				0,
				0});
			this.EdittablePrzekazywanie_Rok_Rok.Name = "EdittablePrzekazywanie_Rok_Rok";
			this.EdittablePrzekazywanie_Rok_Rok.ReadOnly = true;
			this.EdittablePrzekazywanie_Rok_Rok.Size = new System.Drawing.Size(32, 13);
			this.EdittablePrzekazywanie_Rok_Rok.TabIndex = 14;
			this.EdittablePrzekazywanie_Rok_Rok.TabStop = true;
			this.EdittablePrzekazywanie_Rok_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittablePrzekazywanie_Rok_Rok.Enter += new System.EventHandler(this.EdittablePrzekazywanie_Rok_Rok_Enter);
			this.EdittablePrzekazywanie_Rok_Rok.Validated += new System.EventHandler(this.EdittablePrzekazywanie_Rok_Rok_Validated);
			// 
			// EdittablePrzekazywanie_Mc_Miesiac
			// 
			this.EdittablePrzekazywanie_Mc_Miesiac.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittablePrzekazywanie_Mc_Miesiac.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittablePrzekazywanie_Mc_Miesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittablePrzekazywanie_Mc_Miesiac.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittablePrzekazywanie_Mc_Miesiac.Location = new System.Drawing.Point(920, 3);
			this.EdittablePrzekazywanie_Mc_Miesiac.Maximum = new decimal(new int[] {
				99,
				0,
				0,
				0});
			this.EdittablePrzekazywanie_Mc_Miesiac.Minimum = new decimal(new int[] {
				0,
				0,
				0,
				0});
			this.EdittablePrzekazywanie_Mc_Miesiac.Name = "EdittablePrzekazywanie_Mc_Miesiac";
			this.EdittablePrzekazywanie_Mc_Miesiac.ReadOnly = true;
			this.EdittablePrzekazywanie_Mc_Miesiac.Size = new System.Drawing.Size(19, 13);
			this.EdittablePrzekazywanie_Mc_Miesiac.TabIndex = 15;
			this.EdittablePrzekazywanie_Mc_Miesiac.TabStop = true;
			this.EdittablePrzekazywanie_Mc_Miesiac.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittablePrzekazywanie_Mc_Miesiac.Enter += new System.EventHandler(this.EdittablePrzekazywanie_Mc_Miesiac_Enter);
			this.EdittablePrzekazywanie_Mc_Miesiac.Validated += new System.EventHandler(this.EdittablePrzekazywanie_Mc_Miesiac_Validated);
			// 
			// EdittablePrzekazywanie_Komentarz_Komentarz
			// 
			this.EdittablePrzekazywanie_Komentarz_Komentarz.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittablePrzekazywanie_Komentarz_Komentarz.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittablePrzekazywanie_Komentarz_Komentarz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittablePrzekazywanie_Komentarz_Komentarz.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittablePrzekazywanie_Komentarz_Komentarz.Location = new System.Drawing.Point(950, 3);
			this.EdittablePrzekazywanie_Komentarz_Komentarz.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.EdittablePrzekazywanie_Komentarz_Komentarz.Name = "EdittablePrzekazywanie_Komentarz_Komentarz";
			this.EdittablePrzekazywanie_Komentarz_Komentarz.ReadOnly = true;
			this.EdittablePrzekazywanie_Komentarz_Komentarz.Size = new System.Drawing.Size(495, 13);
			this.EdittablePrzekazywanie_Komentarz_Komentarz.TabIndex = 16;
			this.EdittablePrzekazywanie_Komentarz_Komentarz.TabStop = true;
			this.EdittablePrzekazywanie_Komentarz_Komentarz.Enter += new System.EventHandler(this.EdittablePrzekazywanie_Komentarz_Komentarz_Enter);
			this.EdittablePrzekazywanie_Komentarz_Komentarz.Validated += new System.EventHandler(this.EdittablePrzekazywanie_Komentarz_Komentarz_Validated);
			// 
			// EdittablePrzekazywanie_KontrolaOk
			// 
			this.EdittablePrzekazywanie_KontrolaOk.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittablePrzekazywanie_KontrolaOk.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittablePrzekazywanie_KontrolaOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittablePrzekazywanie_KontrolaOk.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittablePrzekazywanie_KontrolaOk.Location = new System.Drawing.Point(1455, 3);
			this.EdittablePrzekazywanie_KontrolaOk.Mask = "X";
			this.EdittablePrzekazywanie_KontrolaOk.Name = "EdittablePrzekazywanie_KontrolaOk";
			this.EdittablePrzekazywanie_KontrolaOk.ReadOnly = true;
			this.EdittablePrzekazywanie_KontrolaOk.Size = new System.Drawing.Size(12, 13);
			this.EdittablePrzekazywanie_KontrolaOk.TabIndex = 17;
			this.EdittablePrzekazywanie_KontrolaOk.TabStop = true;
			this.EdittablePrzekazywanie_KontrolaOk.Enter += new System.EventHandler(this.EdittablePrzekazywanie_KontrolaOk_Enter);
			this.EdittablePrzekazywanie_KontrolaOk.Validated += new System.EventHandler(this.EdittablePrzekazywanie_KontrolaOk_Validated);
			// 
			// EdittablePrzekazywanie_PrzeTran
			// 
			this.EdittablePrzekazywanie_PrzeTran.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittablePrzekazywanie_PrzeTran.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittablePrzekazywanie_PrzeTran.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittablePrzekazywanie_PrzeTran.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittablePrzekazywanie_PrzeTran.Location = new System.Drawing.Point(1522, 3);
			this.EdittablePrzekazywanie_PrzeTran.Mask = "X";
			this.EdittablePrzekazywanie_PrzeTran.Name = "EdittablePrzekazywanie_PrzeTran";
			this.EdittablePrzekazywanie_PrzeTran.ReadOnly = true;
			this.EdittablePrzekazywanie_PrzeTran.Size = new System.Drawing.Size(12, 13);
			this.EdittablePrzekazywanie_PrzeTran.TabIndex = 18;
			this.EdittablePrzekazywanie_PrzeTran.TabStop = true;
			this.EdittablePrzekazywanie_PrzeTran.Enter += new System.EventHandler(this.EdittablePrzekazywanie_PrzeTran_Enter);
			this.EdittablePrzekazywanie_PrzeTran.Validated += new System.EventHandler(this.EdittablePrzekazywanie_PrzeTran_Validated);


		    borderLabelTop = new System.Windows.Forms.Label();
		    borderLabelBottom = new System.Windows.Forms.Label();
		    borderLabel37 = new System.Windows.Forms.Label();
		    borderLabel38 = new System.Windows.Forms.Label();
		    borderLabel39 = new System.Windows.Forms.Label();
		    borderLabel40 = new System.Windows.Forms.Label();
		    borderLabel41 = new System.Windows.Forms.Label();
		    borderLabel42 = new System.Windows.Forms.Label();
		    borderLabel43 = new System.Windows.Forms.Label();
		    borderLabel44 = new System.Windows.Forms.Label();
		    borderLabel45 = new System.Windows.Forms.Label();
		    borderLabel46 = new System.Windows.Forms.Label();
		    borderLabel47 = new System.Windows.Forms.Label();
		    borderLabel48 = new System.Windows.Forms.Label();
		    borderLabel49 = new System.Windows.Forms.Label();
		    borderLabel50 = new System.Windows.Forms.Label();
		    borderLabel51 = new System.Windows.Forms.Label();
		    borderLabel52 = new System.Windows.Forms.Label();
		    borderLabel53 = new System.Windows.Forms.Label();
		    borderLabel54 = new System.Windows.Forms.Label();
			// 
            // borderLabelTop
            // 
            borderLabelTop.Name = "borderLabelTop";
            borderLabelTop.Text = "";
            borderLabelTop.Location = new System.Drawing.Point(0, -1);
            borderLabelTop.Size = new System.Drawing.Size(1596, 2);
            borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabelTop);
            // 
            // borderLabelBottom
            // 
            borderLabelBottom.Name = "borderLabelBottom";
            borderLabelBottom.Text = "";
            borderLabelBottom.Location = new System.Drawing.Point(0, 19);
            borderLabelBottom.Size = new System.Drawing.Size(1596, 2);
            borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabelBottom);
            // 
            // borderLabel37
            // 
            borderLabel37.Name = "borderLabel37";
            borderLabel37.AutoSize = false;
            borderLabel37.Text = "";
            borderLabel37.Location = new System.Drawing.Point(0, 0);
            borderLabel37.Size = new System.Drawing.Size(2, 20);
            borderLabel37.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel37);
            // 
            // borderLabel38
            // 
            borderLabel38.Name = "borderLabel38";
            borderLabel38.AutoSize = false;
            borderLabel38.Text = "";
            borderLabel38.Location = new System.Drawing.Point(42, 0);
            borderLabel38.Size = new System.Drawing.Size(2, 20);
            borderLabel38.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel38);
            // 
            // borderLabel39
            // 
            borderLabel39.Name = "borderLabel39";
            borderLabel39.AutoSize = false;
            borderLabel39.Text = "";
            borderLabel39.Location = new System.Drawing.Point(90, 0);
            borderLabel39.Size = new System.Drawing.Size(2, 20);
            borderLabel39.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel39);
            // 
            // borderLabel40
            // 
            borderLabel40.Name = "borderLabel40";
            borderLabel40.AutoSize = false;
            borderLabel40.Text = "";
            borderLabel40.Location = new System.Drawing.Point(148, 0);
            borderLabel40.Size = new System.Drawing.Size(2, 20);
            borderLabel40.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel40);
            // 
            // borderLabel41
            // 
            borderLabel41.Name = "borderLabel41";
            borderLabel41.AutoSize = false;
            borderLabel41.Text = "";
            borderLabel41.Location = new System.Drawing.Point(230, 0);
            borderLabel41.Size = new System.Drawing.Size(2, 20);
            borderLabel41.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel41);
            // 
            // borderLabel42
            // 
            borderLabel42.Name = "borderLabel42";
            borderLabel42.AutoSize = false;
            borderLabel42.Text = "";
            borderLabel42.Location = new System.Drawing.Point(311, 0);
            borderLabel42.Size = new System.Drawing.Size(2, 20);
            borderLabel42.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel42);
            // 
            // borderLabel43
            // 
            borderLabel43.Name = "borderLabel43";
            borderLabel43.AutoSize = false;
            borderLabel43.Text = "";
            borderLabel43.Location = new System.Drawing.Point(392, 0);
            borderLabel43.Size = new System.Drawing.Size(2, 20);
            borderLabel43.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel43);
            // 
            // borderLabel44
            // 
            borderLabel44.Name = "borderLabel44";
            borderLabel44.AutoSize = false;
            borderLabel44.Text = "";
            borderLabel44.Location = new System.Drawing.Point(472, 0);
            borderLabel44.Size = new System.Drawing.Size(2, 20);
            borderLabel44.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel44);
            // 
            // borderLabel45
            // 
            borderLabel45.Name = "borderLabel45";
            borderLabel45.AutoSize = false;
            borderLabel45.Text = "";
            borderLabel45.Location = new System.Drawing.Point(576, 0);
            borderLabel45.Size = new System.Drawing.Size(2, 20);
            borderLabel45.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel45);
            // 
            // borderLabel46
            // 
            borderLabel46.Name = "borderLabel46";
            borderLabel46.AutoSize = false;
            borderLabel46.Text = "";
            borderLabel46.Location = new System.Drawing.Point(624, 0);
            borderLabel46.Size = new System.Drawing.Size(2, 20);
            borderLabel46.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel46);
            // 
            // borderLabel47
            // 
            borderLabel47.Name = "borderLabel47";
            borderLabel47.AutoSize = false;
            borderLabel47.Text = "";
            borderLabel47.Location = new System.Drawing.Point(670, 0);
            borderLabel47.Size = new System.Drawing.Size(2, 20);
            borderLabel47.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel47);
            // 
            // borderLabel48
            // 
            borderLabel48.Name = "borderLabel48";
            borderLabel48.AutoSize = false;
            borderLabel48.Text = "";
            borderLabel48.Location = new System.Drawing.Point(734, 0);
            borderLabel48.Size = new System.Drawing.Size(2, 20);
            borderLabel48.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel48);
            // 
            // borderLabel49
            // 
            borderLabel49.Name = "borderLabel49";
            borderLabel49.AutoSize = false;
            borderLabel49.Text = "";
            borderLabel49.Location = new System.Drawing.Point(778, 0);
            borderLabel49.Size = new System.Drawing.Size(2, 20);
            borderLabel49.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel49);
            // 
            // borderLabel50
            // 
            borderLabel50.Name = "borderLabel50";
            borderLabel50.AutoSize = false;
            borderLabel50.Text = "";
            borderLabel50.Location = new System.Drawing.Point(872, 0);
            borderLabel50.Size = new System.Drawing.Size(2, 20);
            borderLabel50.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel50);
            // 
            // borderLabel51
            // 
            borderLabel51.Name = "borderLabel51";
            borderLabel51.AutoSize = false;
            borderLabel51.Text = "";
            borderLabel51.Location = new System.Drawing.Point(915, 0);
            borderLabel51.Size = new System.Drawing.Size(2, 20);
            borderLabel51.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel51);
            // 
            // borderLabel52
            // 
            borderLabel52.Name = "borderLabel52";
            borderLabel52.AutoSize = false;
            borderLabel52.Text = "";
            borderLabel52.Location = new System.Drawing.Point(945, 0);
            borderLabel52.Size = new System.Drawing.Size(2, 20);
            borderLabel52.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel52);
            // 
            // borderLabel53
            // 
            borderLabel53.Name = "borderLabel53";
            borderLabel53.AutoSize = false;
            borderLabel53.Text = "";
            borderLabel53.Location = new System.Drawing.Point(1450, 0);
            borderLabel53.Size = new System.Drawing.Size(2, 20);
            borderLabel53.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel53);
            // 
            // borderLabel54
            // 
            borderLabel54.Name = "borderLabel54";
            borderLabel54.AutoSize = false;
            borderLabel54.Text = "";
            borderLabel54.Location = new System.Drawing.Point(1518, 0);
            borderLabel54.Size = new System.Drawing.Size(2, 20);
            borderLabel54.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel54);
			this.Controls.Add(this.EdittablePrzekazywanie_RokS_Rok);
			this.Controls.Add(this.EdittablePrzekazywanie_GrNum);
			this.Controls.Add(this.EdittablePrzekazywanie_NrDok_NR_dokumentu);
			this.Controls.Add(this.EdittablePrzekazywanie_WskPrzychCa);
			this.Controls.Add(this.EdittablePrzekazywanie_WskPrzychCz);
			this.Controls.Add(this.EdittablePrzekazywanie_WskRozchCa);
			this.Controls.Add(this.EdittablePrzekazywanie_WskRozchCz);
			this.Controls.Add(this.EdittablePrzekazywanie_WskZmianyOdpisu);
			this.Controls.Add(this.EdittablePrzekazywanie_SyDok_SY_dokumentu_Z);
			this.Controls.Add(this.EdittablePrzekazywanie_SyZak_SY_zakladu_Z);
			this.Controls.Add(this.EdittablePrzekazywanie_SyStan_Konto_anal_);
			this.Controls.Add(this.EdittablePrzekazywanie_KRST_KRST);
			this.Controls.Add(this.EdittablePrzekazywanie_NrInw_S_Indeks);
			this.Controls.Add(this.EdittablePrzekazywanie_Rok_Rok);
			this.Controls.Add(this.EdittablePrzekazywanie_Mc_Miesiac);
			this.Controls.Add(this.EdittablePrzekazywanie_Komentarz_Komentarz);
			this.Controls.Add(this.EdittablePrzekazywanie_KontrolaOk);
			this.Controls.Add(this.EdittablePrzekazywanie_PrzeTran);
			this.Size = new System.Drawing.Size(1596, 20);
			this.Enter += new System.EventHandler(this.Browse_PrzekazywanieTableRow_Enter);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
