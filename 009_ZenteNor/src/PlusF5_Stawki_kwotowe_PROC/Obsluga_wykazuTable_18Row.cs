/*
 * Displays one record as a table row: a month in Roman numerals, a Tak/Nie flag, two prices and a
 * non-negative difference between them, inside a row whose frame is drawn by thin border labels.
 * InitializeData fills the editors from Table.tableROBStawkiWar when Table.DataInitialize accepts
 * the row number, and hides the row otherwise. SelectRow marks selection by switching the frame
 * labels' border style. Every editor's Enter and Validated handlers report focus moves to
 * parentTask.executionControl, and the two price editors can also write an edited value back to
 * parentTask.tableROBStawkiWar. Table must be assigned before any handler runs, because parentTask
 * is reached through it.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

namespace ZenteNor.PlusF5_Stawki_kwotowe_PROC
{
	public partial class Obsluga_wykazuTable_18Row : UserControl
	{
		//===================== User Code Start\AMor\F5_Stawki_kwotowe\Obsluga_wykazu\UserVariables.cs ============================
		//===================== User Code End =====================
		public int RowNumber;

		/// <summary>
		/// Form Constructor.  Instantiates a new instance of the 
		/// <see cref="Obsluga_wykazuTable_18Row"/> class.
		/// </summary>
		public Obsluga_wykazuTable_18Row()
		{	//===================== User Code Start\AMor\F5_Stawki_kwotowe\Obsluga_wykazu\Row18Constructor.cs ============================
			//===================== User Code End =====================

			InitializeComponent();		
		}

		/// <summary>
		/// Set through Table. parentTask reads parentTable.parentTask, so touching parentTask while
		/// this is null throws a NullReferenceException.
		/// </summary>
		Obsluga_wykazuTable_18 parentTable;

		public virtual Obsluga_wykazuTable_18 Table
		{ 
			set 
			{ 
				//===================== User Code Start\AMor\F5_Stawki_kwotowe\Obsluga_wykazu\Row18TableSetBegin.cs ============================
				//===================== User Code End =====================

				parentTable = value; 
				
				//===================== User Code Start\AMor\F5_Stawki_kwotowe\Obsluga_wykazu\Row18TableSetEnd.cs ============================
				//===================== User Code End =====================
			} 
			get 
			{
				//===================== User Code Start\AMor\F5_Stawki_kwotowe\Obsluga_wykazu\Row18TableGetBegin.cs ============================
				//===================== User Code End =====================
				return parentTable;
			}
		}
		private Obsluga_wykazu parentTask
		{	
			get { return parentTable.parentTask; }
		}

		/// <summary>
		/// When the row gains focus, the task holds focus and the table's dbInit is false, the
		/// table is asked to initialize the task record for this row's RowNumber field.
		/// </summary>
		private void Obsluga_wykazuTable_18Row_Enter(object sender, System.EventArgs e)
		{	//===================== User Code Start\AMor\F5_Stawki_kwotowe\Obsluga_wykazu\Row18OnEnter.cs ============================
			//===================== User Code End =====================

			if (!Table.dbInit && parentTask.ContainsFocus)
			{
				Table.TaskRecordInitialize(RowNumber);
			}
		}

		/// <summary>
		/// A click on a frame label moves focus to the row as a whole rather than to the label.
		/// </summary>
		private void borderLabel_Click(object sender, System.EventArgs e)
		{
			Runtime.Focus(this);
		}
		
		/// <summary>
		/// Initializes the row with data from database.
		/// </summary>
		public virtual void InitializeData(int RowNumber)
		{	//===================== User Code Start\AMor\F5_Stawki_kwotowe\Obsluga_wykazu\Row18InitializeDataBegin.cs ============================
			//===================== User Code End =====================

			if (Table.DataInitialize(RowNumber)) 
			{
				
				// Runs only when Table.DataInitialize accepted the row number. The parameter
				// shadows the RowNumber field, which this method leaves unchanged. Months 1 to 12
				// map to Roman numerals, so 4 gives "IV"; any other value gives an empty string.
				// The four-character mask of EditEmpty_Name_1 fits the longest numeral, "VIII".
				string s1 = 
					Table.tableROBStawkiWar.Mc.Miesiac == 1 ? "I" : 
					Table.tableROBStawkiWar.Mc.Miesiac == 2 ? "II" : 
					Table.tableROBStawkiWar.Mc.Miesiac == 3 ? "III" : 
					Table.tableROBStawkiWar.Mc.Miesiac == 4 ? "IV" : 
					Table.tableROBStawkiWar.Mc.Miesiac == 5 ? "V" : 
					Table.tableROBStawkiWar.Mc.Miesiac == 6 ? "VI" : 
					Table.tableROBStawkiWar.Mc.Miesiac == 7 ? "VII" : 
					Table.tableROBStawkiWar.Mc.Miesiac == 8 ? "VIII" : 
					Table.tableROBStawkiWar.Mc.Miesiac == 9 ? "IX" : 
					Table.tableROBStawkiWar.Mc.Miesiac == 10 ? "X" : 
					Table.tableROBStawkiWar.Mc.Miesiac == 11 ? "XI" : 
					Table.tableROBStawkiWar.Mc.Miesiac == 12 ? "XII" : "";
				EditEmpty_Name_1.SetTextIfDifferent(s1);

				// A true Czynny.Tak_Nie_P shows "Tak" and false shows "Nie"; both fit the
				// three-character mask of EditEmpty_Name_2.
				string s2 =
					Table.tableROBStawkiWar.Czynny.Tak_Nie_P ? "Tak" : "Nie";
				EditEmpty_Name_2.SetTextIfDifferent(s2);


				// In select mode both price editors become read-only. Their Validated handlers
				// require ReadOnly to be false, so this also stops them from writing values back.
				EdittableROBStawkiWar_AmBil_Cena.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal v3 = Table.tableROBStawkiWar.AmBil.Cena;
				EdittableROBStawkiWar_AmBil_Cena.SetValueIfDifferent( v3 );
				
				EdittableROBStawkiWar_AmPod_Cena.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal v4 = Table.tableROBStawkiWar.AmPod.Cena;
				EdittableROBStawkiWar_AmPod_Cena.SetValueIfDifferent( v4 );

				// The shown amount is AmBil.Cena minus AmPod.Cena, compared with 0m through
				// Numbers.Max. For example, 120.50 and 100.00 give 20.50, while 80.00 and 100.00
				// give -20.00 against the 0m floor.
				decimal v5 = 
					Numbers.Max( Table.tableROBStawkiWar.AmBil.Cena - Table.tableROBStawkiWar.AmPod.Cena, 0m );
				EditEmpty_Name_3.SetValueIfDifferent( v5 );

				// TABLE ROW INITIALIZEDATA
				//===================== User Code Start\AMor\F5_Stawki_kwotowe\Obsluga_wykazu\Row18InitializeDataEnd.cs ============================
				//===================== User Code End =====================
				this.Visible = true;
			}
			else
			{
				// A row with no record is hidden but not cleared, so its editors keep their
				// earlier values.
				this.Visible = false;
			}
		}

		/// <summary>
		/// Selects the row and makes the information to become visible.
		/// </summary>
		/// <param name="selected">if set to <b>true</b> [selected].</param>
		public virtual void SelectRow( bool selected )
		{
			// TABLE ON ROW SELECT BEGIN
			//===================== User Code Start\AMor\F5_Stawki_kwotowe\Obsluga_wykazu\Row18OnRowSelectBegin.cs ============================
			//===================== User Code End =====================

			if( selected )
			{
				// Showing and focusing the row happen only while the task holds focus; the border
				// change below happens either way.
				if (parentTask.ContainsFocus)
				{
					this.Visible = true;
					Runtime.Focus(this);
				}

				// A selected row gets single-line borders on all seven frame labels; an unselected
				// row returns to the Fixed3D style that the designer sets.
				borderLabelTop.BorderStyle = BorderStyle.FixedSingle;
				borderLabelBottom.BorderStyle = BorderStyle.FixedSingle;
				borderLabel24.BorderStyle = BorderStyle.FixedSingle;
				borderLabel25.BorderStyle = BorderStyle.FixedSingle;
				borderLabel26.BorderStyle = BorderStyle.FixedSingle;
				borderLabel27.BorderStyle = BorderStyle.FixedSingle;
				borderLabel28.BorderStyle = BorderStyle.FixedSingle;
			}
			else
			{
				borderLabelTop.BorderStyle = BorderStyle.Fixed3D;
				borderLabelBottom.BorderStyle = BorderStyle.Fixed3D;
				borderLabel24.BorderStyle = BorderStyle.Fixed3D;
				borderLabel25.BorderStyle = BorderStyle.Fixed3D;
				borderLabel26.BorderStyle = BorderStyle.Fixed3D;
				borderLabel27.BorderStyle = BorderStyle.Fixed3D;
				borderLabel28.BorderStyle = BorderStyle.Fixed3D;
			}	
			// TABLE ON ROW SELECT END
			//===================== User Code Start\AMor\F5_Stawki_kwotowe\Obsluga_wykazu\Row18OnRowSelectEnd.cs ============================
			//===================== User Code End =====================
		}

		/// <summary>
		/// Each Enter handler records the entered editor as the current control. The status line is
		/// cleared only when executionControl reports that the control has changed.
		/// </summary>
		private void EditEmpty_Name_1_Enter(object sender, System.EventArgs e) 
		{
			
			parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// When focus leaves a display-only editor, that editor becomes PreviousControl and the
		/// row's ActiveControl becomes CurrentControl. ExecuteFlow is then called with the same
		/// pair.
		/// </summary>
		private void EditEmpty_Name_1_Validated(object sender, System.EventArgs e)
		{
			
			parentTask.executionControl.PreviousControl = this.EditEmpty_Name_1;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask,(System.Windows.Forms.Control) sender, this.ActiveControl);
		}

		private void EditEmpty_Name_2_Enter(object sender, System.EventArgs e) 
		{
			
			parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EditEmpty_Name_2_Validated(object sender, System.EventArgs e)
		{
			
			parentTask.executionControl.PreviousControl = this.EditEmpty_Name_2;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask,(System.Windows.Forms.Control) sender, this.ActiveControl);
		}

		private void EdittableROBStawkiWar_AmBil_Cena_Enter(object sender, System.EventArgs e) 
		{
			
			parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableROBStawkiWar_AmBil_Cena_Validated(object sender, System.EventArgs e)
		{
			// The edited price is copied into parentTask.tableROBStawkiWar only when controls are
			// bound and the editor is enabled, writable and changed by the user. The display
			// itself was filled from Table.tableROBStawkiWar.
			if (parentTask.executionControl.BindControls && this.EdittableROBStawkiWar_AmBil_Cena.Enabled &&
				!this.EdittableROBStawkiWar_AmBil_Cena.ReadOnly && this.EdittableROBStawkiWar_AmBil_Cena.IsUserModified) 
			{
				parentTask.tableROBStawkiWar.AmBil.Cena = EdittableROBStawkiWar_AmBil_Cena.Value;
			}
			
			// PreviousControl and CurrentControl are updated before ExecuteFlow is called with the
			// same pair as its arguments.
			parentTask.executionControl.PreviousControl = this.EdittableROBStawkiWar_AmBil_Cena;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask,(System.Windows.Forms.Control) sender, this.ActiveControl);
		}

		private void EdittableROBStawkiWar_AmPod_Cena_Enter(object sender, System.EventArgs e) 
		{
			
			parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableROBStawkiWar_AmPod_Cena_Validated(object sender, System.EventArgs e)
		{
			// This uses the same write-back rule as the other price. Because the designer leaves
			// this editor disabled, the copy can happen only after something enables it.
			if (parentTask.executionControl.BindControls && this.EdittableROBStawkiWar_AmPod_Cena.Enabled &&
				!this.EdittableROBStawkiWar_AmPod_Cena.ReadOnly && this.EdittableROBStawkiWar_AmPod_Cena.IsUserModified) 
			{
				parentTask.tableROBStawkiWar.AmPod.Cena = EdittableROBStawkiWar_AmPod_Cena.Value;
			}
			
			parentTask.executionControl.PreviousControl = this.EdittableROBStawkiWar_AmPod_Cena;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask,(System.Windows.Forms.Control) sender, this.ActiveControl);
		}

		/// <summary>
		/// The difference editor has no write-back. Its value is computed in InitializeData, and
		/// here it only takes part in focus tracking.
		/// </summary>
		private void EditEmpty_Name_3_Enter(object sender, System.EventArgs e) 
		{
			
			parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control) sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EditEmpty_Name_3_Validated(object sender, System.EventArgs e)
		{
			
			parentTask.executionControl.PreviousControl = this.EditEmpty_Name_3;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask,(System.Windows.Forms.Control) sender, this.ActiveControl);
		}
	}
}
