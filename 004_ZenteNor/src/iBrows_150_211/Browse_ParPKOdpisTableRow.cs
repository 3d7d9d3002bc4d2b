/*
 * Shows one row of a browse grid as a fixed-layout UserControl with eleven editors separated by
 * border labels, and moves values between those editors and the owning task's record data. The
 * owning Browse_ParPKOdpisTable sets Table and RowNumber. InitializeData then asks the table to
 * load the row and copies its fields into the editors, hiding the row when no data is loaded. Each
 * editor's Enter handler records it as the current control on the task's executionControl, and
 * each Validated handler writes a user-made change back to parentTask.tableParPKOdpis before
 * calling ExecuteFlow. Table must be assigned before any handler runs, because parentTask is read
 * through it.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.UI;
using ZenteNor.iBrows_150_211;

namespace ZenteNor.iBrows_150_211
{
	/// <summary>
	/// A row is 1631 by 20 pixels. The editors sit at y=3 in columns that start just right of the
	/// vertical border labels, and tab order runs left to right from TabIndex 1 to 11.
	/// </summary>
	public class Browse_ParPKOdpisTableRow : UserControl
	{
		/// <summary>
		/// Index passed to the table's TaskRecordInitialize when the row gains focus;
		/// InitializeData takes its own row number argument instead of reading this field.
		/// </summary>
		public int RowNumber;
		
		/// <summary>
		/// Backing field for Table; the constructor leaves it null, so the owner must set it before
		/// loading data or raising any event.
		/// </summary>
		private Browse_ParPKOdpisTable parentTable;
		
		/// <summary>
		/// Editor for Rok.Rok; the designer sets Minimum 0 and Maximum 9999, built as a decimal
		/// from {9999,0,0,0}, which means 9999 with scale 0.
		/// </summary>
		public NumberEditor EdittableParPKOdpis_Rok_Rok;
		/// <summary>
		/// Editor for Mies.Miesiac, with a designer range of 0 to 99.
		/// </summary>
		public NumberEditor EdittableParPKOdpis_Mies_Miesiac;
		/// <summary>
		/// The Przedmiot, StrKonta.Strona_Ksiegowa and Podmiot editors pass typed text through
		/// Common.FindRangedText on validation; the other text editors store their Text unchanged.
		/// </summary>
		public TextEditor EdittableParPKOdpis_Przedmiot;
		public TextEditor EdittableParPKOdpis_StrKonta_Strona_Ksiegowa;
		public TextEditor EdittableParPKOdpis_Podmiot;
		public TextEditor EdittableParPKOdpis_Slownik;
		public TextEditor EdittableParPKOdpis_NrInw_S_Indeks;
		public TextEditor EdittableParPKOdpis_Opis_1_S_Opis;
		public TextEditor EdittableParPKOdpis_Opis_2_S_Opis;
		public TextEditor EdittableParPKOdpis_DodKlucz_NZ_Skrocona;
		/// <summary>
		/// Editor for Rok_S.Rok, with the same 0 to 9999 range as EdittableParPKOdpis_Rok_Rok; it
		/// is the last column, at x=1570.
		/// </summary>
		public NumberEditor EdittableParPKOdpis_Rok_S_Rok;
		
		/// <summary>
		/// Horizontal lines: Top at y=-1 and Bottom at y=19, each spanning the full 1631-pixel
		/// width and 2 pixels high.
		/// </summary>
		private Label borderLabelTop;
		private Label borderLabelBottom;
		/// <summary>
		/// Vertical 2-by-20 separators borderLabel23 to borderLabel33 sit at x = 0, 42, 80, 141,
		/// 198, 250, 345, 440, 875, 1310 and 1565, each just left of one editor; for example, 42
		/// precedes the editor at 48.
		/// </summary>
		private Label borderLabel23;
		private Label borderLabel24;
		private Label borderLabel25;
		private Label borderLabel26;
		private Label borderLabel27;
		private Label borderLabel28;
		private Label borderLabel29;
		private Label borderLabel30;
		private Label borderLabel31;
		private Label borderLabel32;
		private Label borderLabel33;
		
		public Browse_ParPKOdpisTableRow() 
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

        /// <summary>
        /// Plain get and set with no checks; assigning another table reroutes parentTask and every
        /// data read in this row.
        /// </summary>
        virtual public Browse_ParPKOdpisTable Table 
		{
			get { return parentTable; }
			set { parentTable = value; }
		}

		/// <summary>
		/// Resolved through Table on every access, so it follows the current table, and it throws
		/// NullReferenceException while Table is null.
		/// </summary>
		Browse_ParPKOdpis parentTask
		{
			get { return Table.parentTask; } 
		}

		/// <summary>
		/// Runs when focus enters any part of the row. The record for RowNumber is initialized only
		/// while Table.dbInit is false and the task's control contains focus; otherwise entering
		/// the row leaves the record untouched.
		/// </summary>
		void Browse_ParPKOdpisTableRow_Enter(object sender, System.EventArgs e) 
		{
			if (!Table.dbInit && parentTask.ContainsFocus)
		  		Table.TaskRecordInitialize( RowNumber );
		}

		/// <param name="sender"><see cref="Label"/>borderLabel</param>
		void borderLabel_Click(object sender, System.EventArgs e) 
		{
			// Hands focus to the whole row through the runtime rather than leaving it on the
			// clicked label.
			Runtime.Focus(this);
		}
		
        /// <summary>
        /// Fills the row from the table's current record. DataInitialize decides whether row
        /// RowNumber has data. On true, every editor is refreshed and the row is shown. On false,
        /// the row is hidden and the editors keep their previous contents, because nothing clears
        /// them.
        /// </summary>
        virtual public void InitializeData(int RowNumber) 
		{
			if ( Table.DataInitialize( RowNumber ) )
			{
				// ReadOnly follows IsSelectMode for every editor and overrides the designer's
				// ReadOnly = true, so editors become editable only outside select mode.
				EdittableParPKOdpis_Rok_Rok.ReadOnly = parentTask.executionControl.IsSelectMode;
				// Number fields are cast to decimal because NumberEditor values are decimal; this
				// temporary is equivalent to the inline casts used for the other number fields.
				decimal tmpEdittableParPKOdpis_Rok_Rok = (decimal) Table.tableParPKOdpis.Rok.Rok;
				EdittableParPKOdpis_Rok_Rok.SetValueIfDifferent(tmpEdittableParPKOdpis_Rok_Rok);

				EdittableParPKOdpis_Mies_Miesiac.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableParPKOdpis_Mies_Miesiac.SetValueIfDifferent((decimal) Table.tableParPKOdpis.Mies.Miesiac);

				EdittableParPKOdpis_Przedmiot.ReadOnly = parentTask.executionControl.IsSelectMode;
				// Text fields are loaded as they are; the ranged lookup applies only on
				// write-back, not on load.
				EdittableParPKOdpis_Przedmiot.SetTextIfDifferent(Table.tableParPKOdpis.Przedmiot);

				EdittableParPKOdpis_StrKonta_Strona_Ksiegowa.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableParPKOdpis_StrKonta_Strona_Ksiegowa.SetTextIfDifferent(Table.tableParPKOdpis.StrKonta.Strona_Ksiegowa);

				EdittableParPKOdpis_Podmiot.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableParPKOdpis_Podmiot.SetTextIfDifferent(Table.tableParPKOdpis.Podmiot);

				EdittableParPKOdpis_Slownik.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableParPKOdpis_Slownik.SetTextIfDifferent(Table.tableParPKOdpis.Slownik);

				EdittableParPKOdpis_NrInw_S_Indeks.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableParPKOdpis_NrInw_S_Indeks.SetTextIfDifferent(Table.tableParPKOdpis.NrInw.S_Indeks);

				EdittableParPKOdpis_Opis_1_S_Opis.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableParPKOdpis_Opis_1_S_Opis.SetTextIfDifferent(Table.tableParPKOdpis.Opis_1.S_Opis);

				EdittableParPKOdpis_Opis_2_S_Opis.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableParPKOdpis_Opis_2_S_Opis.SetTextIfDifferent(Table.tableParPKOdpis.Opis_2.S_Opis);

				EdittableParPKOdpis_DodKlucz_NZ_Skrocona.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableParPKOdpis_DodKlucz_NZ_Skrocona.SetTextIfDifferent(Table.tableParPKOdpis.DodKlucz.NZ_Skrocona);

				EdittableParPKOdpis_Rok_S_Rok.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableParPKOdpis_Rok_S_Rok.SetValueIfDifferent((decimal) Table.tableParPKOdpis.Rok_S.Rok);

			    // A row hidden earlier by a failed DataInitialize becomes visible again here.
			    this.Visible = true;
			}
			else
				this.Visible = false;
		}
		
        /// <summary>
        /// Marks the row as selected or not. All thirteen border labels switch between FixedSingle
        /// when selected and Fixed3D, the designer default, so an unselected row looks as it was
        /// built.
        /// </summary>
        virtual public void SelectRow(bool selected) 
		{
			if ( selected )
			{
			    // Focus is taken only while the task contains focus, but the border change below
			    // happens either way, so a row can look selected without holding focus.
			    if ( parentTask.ContainsFocus )
			    {
      				// Visible is set first because a hidden control cannot receive focus.
      				this.Visible = true;
      				Runtime.Focus(this);
    			}
    			
				borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabel23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabel24.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabel25.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabel26.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabel27.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabel28.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabel29.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabel30.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabel31.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabel32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				borderLabel33.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			}
  			else
  			{
				borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabel23.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabel24.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabel25.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabel26.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabel27.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabel28.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabel29.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabel30.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabel31.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabel32.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				borderLabel33.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
  			}
		}

		/// <param name="sender"><see cref="NumberEditor"/>EdittableParPKOdpis_Rok_Rok</param>
		void EdittableParPKOdpis_Rok_Rok_Enter(object sender, System.EventArgs e) 
		{
			// This Enter pattern is shared by all eleven editors: it records this editor as the
			// current control, then, when HasControlChanged reports a change, passes an empty
			// message to the main status line.
			parentTask.executionControl.CurrentControl = (Control)sender;
			if ( parentTask.executionControl.HasControlChanged() )
				FormStack.Stack.MainHandlers.SetStatusMessage( "" );
		}

		/// <param name="sender"><see cref="NumberEditor"/>EdittableParPKOdpis_Rok_Rok</param>
		void EdittableParPKOdpis_Rok_Rok_Validated(object sender, System.EventArgs e) 
		{			
			// Write-back needs all four conditions: binding on, editor enabled, not read-only and
			// user-modified. In select mode ReadOnly is true, so nothing is written, but the flow
			// below still runs.
			if(parentTask.executionControl.BindControls && EdittableParPKOdpis_Rok_Rok.Enabled && !EdittableParPKOdpis_Rok_Rok.ReadOnly && EdittableParPKOdpis_Rok_Rok.IsUserModified)
			{
		  		// The decimal-to-int cast truncates toward zero; a Value of 7 stores 7.
		  		parentTask.tableParPKOdpis.Rok.Rok = (int)EdittableParPKOdpis_Rok_Rok.Value;
			}
			
			// PreviousControl becomes this editor and CurrentControl becomes the row's
			// ActiveControl as it stands once focus has moved; ExecuteFlow then receives the same
			// pair as its sender and target arguments.
			parentTask.executionControl.PreviousControl = EdittableParPKOdpis_Rok_Rok; 
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			// The flow runs on every validation, including when nothing was written back.
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		/// <param name="sender"><see cref="NumberEditor"/>EdittableParPKOdpis_Mies_Miesiac</param>
		void EdittableParPKOdpis_Mies_Miesiac_Enter(object sender, System.EventArgs e) 
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if ( parentTask.executionControl.HasControlChanged() )
				FormStack.Stack.MainHandlers.SetStatusMessage( "" );
		}

		/// <param name="sender"><see cref="NumberEditor"/>EdittableParPKOdpis_Mies_Miesiac</param>
		void EdittableParPKOdpis_Mies_Miesiac_Validated(object sender, System.EventArgs e) 
		{			
			if(parentTask.executionControl.BindControls && EdittableParPKOdpis_Mies_Miesiac.Enabled && !EdittableParPKOdpis_Mies_Miesiac.ReadOnly && EdittableParPKOdpis_Mies_Miesiac.IsUserModified)
			{
		  		// Same int cast as EdittableParPKOdpis_Rok_Rok, into Mies.Miesiac.
		  		parentTask.tableParPKOdpis.Mies.Miesiac = (int)EdittableParPKOdpis_Mies_Miesiac.Value;
			}
			
			parentTask.executionControl.PreviousControl = EdittableParPKOdpis_Mies_Miesiac; 
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		/// <param name="sender"><see cref="TextEditor"/>EdittableParPKOdpis_Przedmiot</param>
		void EdittableParPKOdpis_Przedmiot_Enter(object sender, System.EventArgs e) 
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if ( parentTask.executionControl.HasControlChanged() )
				FormStack.Stack.MainHandlers.SetStatusMessage( "" );
		}

		/// <param name="sender"><see cref="TextEditor"/>EdittableParPKOdpis_Przedmiot</param>
		void EdittableParPKOdpis_Przedmiot_Validated(object sender, System.EventArgs e) 
		{			
			if(parentTask.executionControl.BindControls && EdittableParPKOdpis_Przedmiot.Enabled && !EdittableParPKOdpis_Przedmiot.ReadOnly && EdittableParPKOdpis_Przedmiot.IsUserModified)
			{
				// FindRangedText receives the typed text, the stored value (still the old one,
				// since the assignment comes next) and range_Przedmiot. Its result replaces both
				// the stored field and the editor text, so the two match after validation.
				System.String tmpStr = Common.FindRangedText(((Control)EdittableParPKOdpis_Przedmiot).Text, parentTask.tableParPKOdpis.Przedmiot, parentTask.tableParPKOdpis.range_Przedmiot);
				parentTask.tableParPKOdpis.Przedmiot = tmpStr;
				((Control)EdittableParPKOdpis_Przedmiot).Text = tmpStr;
			}
			
			parentTask.executionControl.PreviousControl = EdittableParPKOdpis_Przedmiot; 
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		/// <param name="sender"><see cref="TextEditor"/>EdittableParPKOdpis_StrKonta_Strona_Ksiegowa</param>
		void EdittableParPKOdpis_StrKonta_Strona_Ksiegowa_Enter(object sender, System.EventArgs e) 
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if ( parentTask.executionControl.HasControlChanged() )
				FormStack.Stack.MainHandlers.SetStatusMessage( "" );
		}

		/// <param name="sender"><see cref="TextEditor"/>EdittableParPKOdpis_StrKonta_Strona_Ksiegowa</param>
		void EdittableParPKOdpis_StrKonta_Strona_Ksiegowa_Validated(object sender, System.EventArgs e) 
		{			
			if(parentTask.executionControl.BindControls && EdittableParPKOdpis_StrKonta_Strona_Ksiegowa.Enabled && !EdittableParPKOdpis_StrKonta_Strona_Ksiegowa.ReadOnly && EdittableParPKOdpis_StrKonta_Strona_Ksiegowa.IsUserModified)
			{
				// Same ranged write-back as Przedmiot, using StrKonta.range_Strona_Ksiegowa; this
				// editor is also the only one with AutoSkip set in the designer.
				System.String tmpStr = Common.FindRangedText(((Control)EdittableParPKOdpis_StrKonta_Strona_Ksiegowa).Text, parentTask.tableParPKOdpis.StrKonta.Strona_Ksiegowa, parentTask.tableParPKOdpis.StrKonta.range_Strona_Ksiegowa);
				parentTask.tableParPKOdpis.StrKonta.Strona_Ksiegowa = tmpStr;
				((Control)EdittableParPKOdpis_StrKonta_Strona_Ksiegowa).Text = tmpStr;
			}
			
			parentTask.executionControl.PreviousControl = EdittableParPKOdpis_StrKonta_Strona_Ksiegowa; 
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		/// <param name="sender"><see cref="TextEditor"/>EdittableParPKOdpis_Podmiot</param>
		void EdittableParPKOdpis_Podmiot_Enter(object sender, System.EventArgs e) 
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if ( parentTask.executionControl.HasControlChanged() )
				FormStack.Stack.MainHandlers.SetStatusMessage( "" );
		}

		/// <param name="sender"><see cref="TextEditor"/>EdittableParPKOdpis_Podmiot</param>
		void EdittableParPKOdpis_Podmiot_Validated(object sender, System.EventArgs e) 
		{			
			if(parentTask.executionControl.BindControls && EdittableParPKOdpis_Podmiot.Enabled && !EdittableParPKOdpis_Podmiot.ReadOnly && EdittableParPKOdpis_Podmiot.IsUserModified)
			{
				// Same ranged write-back, using range_Podmiot.
				System.String tmpStr = Common.FindRangedText(((Control)EdittableParPKOdpis_Podmiot).Text, parentTask.tableParPKOdpis.Podmiot, parentTask.tableParPKOdpis.range_Podmiot);
				parentTask.tableParPKOdpis.Podmiot = tmpStr;
				((Control)EdittableParPKOdpis_Podmiot).Text = tmpStr;
			}
			
			parentTask.executionControl.PreviousControl = EdittableParPKOdpis_Podmiot; 
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		/// <param name="sender"><see cref="TextEditor"/>EdittableParPKOdpis_Slownik</param>
		void EdittableParPKOdpis_Slownik_Enter(object sender, System.EventArgs e) 
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if ( parentTask.executionControl.HasControlChanged() )
				FormStack.Stack.MainHandlers.SetStatusMessage( "" );
		}

		/// <param name="sender"><see cref="TextEditor"/>EdittableParPKOdpis_Slownik</param>
		void EdittableParPKOdpis_Slownik_Validated(object sender, System.EventArgs e) 
		{			
			if(parentTask.executionControl.BindControls && EdittableParPKOdpis_Slownik.Enabled && !EdittableParPKOdpis_Slownik.ReadOnly && EdittableParPKOdpis_Slownik.IsUserModified)
			{
		  		// Unranged field: Text is stored exactly as typed, with no range lookup and
		  		// nothing written back to the editor.
		  		parentTask.tableParPKOdpis.Slownik = ((Control)EdittableParPKOdpis_Slownik).Text;
			}
			
			parentTask.executionControl.PreviousControl = EdittableParPKOdpis_Slownik; 
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		/// <param name="sender"><see cref="TextEditor"/>EdittableParPKOdpis_NrInw_S_Indeks</param>
		void EdittableParPKOdpis_NrInw_S_Indeks_Enter(object sender, System.EventArgs e) 
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if ( parentTask.executionControl.HasControlChanged() )
				FormStack.Stack.MainHandlers.SetStatusMessage( "" );
		}

		/// <param name="sender"><see cref="TextEditor"/>EdittableParPKOdpis_NrInw_S_Indeks</param>
		void EdittableParPKOdpis_NrInw_S_Indeks_Validated(object sender, System.EventArgs e) 
		{			
			if(parentTask.executionControl.BindControls && EdittableParPKOdpis_NrInw_S_Indeks.Enabled && !EdittableParPKOdpis_NrInw_S_Indeks.ReadOnly && EdittableParPKOdpis_NrInw_S_Indeks.IsUserModified)
			{
		  		// Stored unchanged, like Slownik.
		  		parentTask.tableParPKOdpis.NrInw.S_Indeks = ((Control)EdittableParPKOdpis_NrInw_S_Indeks).Text;
			}
			
			parentTask.executionControl.PreviousControl = EdittableParPKOdpis_NrInw_S_Indeks; 
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		/// <param name="sender"><see cref="TextEditor"/>EdittableParPKOdpis_Opis_1_S_Opis</param>
		void EdittableParPKOdpis_Opis_1_S_Opis_Enter(object sender, System.EventArgs e) 
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if ( parentTask.executionControl.HasControlChanged() )
				FormStack.Stack.MainHandlers.SetStatusMessage( "" );
		}

		/// <param name="sender"><see cref="TextEditor"/>EdittableParPKOdpis_Opis_1_S_Opis</param>
		void EdittableParPKOdpis_Opis_1_S_Opis_Validated(object sender, System.EventArgs e) 
		{			
			if(parentTask.executionControl.BindControls && EdittableParPKOdpis_Opis_1_S_Opis.Enabled && !EdittableParPKOdpis_Opis_1_S_Opis.ReadOnly && EdittableParPKOdpis_Opis_1_S_Opis.IsUserModified)
			{
		  		// Stored unchanged; Opis_1 and Opis_2 share the same mask and 425-pixel width.
		  		parentTask.tableParPKOdpis.Opis_1.S_Opis = ((Control)EdittableParPKOdpis_Opis_1_S_Opis).Text;
			}
			
			parentTask.executionControl.PreviousControl = EdittableParPKOdpis_Opis_1_S_Opis; 
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		/// <param name="sender"><see cref="TextEditor"/>EdittableParPKOdpis_Opis_2_S_Opis</param>
		void EdittableParPKOdpis_Opis_2_S_Opis_Enter(object sender, System.EventArgs e) 
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if ( parentTask.executionControl.HasControlChanged() )
				FormStack.Stack.MainHandlers.SetStatusMessage( "" );
		}

		/// <param name="sender"><see cref="TextEditor"/>EdittableParPKOdpis_Opis_2_S_Opis</param>
		void EdittableParPKOdpis_Opis_2_S_Opis_Validated(object sender, System.EventArgs e) 
		{			
			if(parentTask.executionControl.BindControls && EdittableParPKOdpis_Opis_2_S_Opis.Enabled && !EdittableParPKOdpis_Opis_2_S_Opis.ReadOnly && EdittableParPKOdpis_Opis_2_S_Opis.IsUserModified)
			{
		  		parentTask.tableParPKOdpis.Opis_2.S_Opis = ((Control)EdittableParPKOdpis_Opis_2_S_Opis).Text;
			}
			
			parentTask.executionControl.PreviousControl = EdittableParPKOdpis_Opis_2_S_Opis; 
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		/// <param name="sender"><see cref="TextEditor"/>EdittableParPKOdpis_DodKlucz_NZ_Skrocona</param>
		void EdittableParPKOdpis_DodKlucz_NZ_Skrocona_Enter(object sender, System.EventArgs e) 
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if ( parentTask.executionControl.HasControlChanged() )
				FormStack.Stack.MainHandlers.SetStatusMessage( "" );
		}

		/// <param name="sender"><see cref="TextEditor"/>EdittableParPKOdpis_DodKlucz_NZ_Skrocona</param>
		void EdittableParPKOdpis_DodKlucz_NZ_Skrocona_Validated(object sender, System.EventArgs e) 
		{			
			if(parentTask.executionControl.BindControls && EdittableParPKOdpis_DodKlucz_NZ_Skrocona.Enabled && !EdittableParPKOdpis_DodKlucz_NZ_Skrocona.ReadOnly && EdittableParPKOdpis_DodKlucz_NZ_Skrocona.IsUserModified)
			{
		  		// Stored unchanged; this is the last text column before Rok_S.
		  		parentTask.tableParPKOdpis.DodKlucz.NZ_Skrocona = ((Control)EdittableParPKOdpis_DodKlucz_NZ_Skrocona).Text;
			}
			
			parentTask.executionControl.PreviousControl = EdittableParPKOdpis_DodKlucz_NZ_Skrocona; 
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		/// <param name="sender"><see cref="NumberEditor"/>EdittableParPKOdpis_Rok_S_Rok</param>
		void EdittableParPKOdpis_Rok_S_Rok_Enter(object sender, System.EventArgs e) 
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if ( parentTask.executionControl.HasControlChanged() )
				FormStack.Stack.MainHandlers.SetStatusMessage( "" );
		}

		/// <param name="sender"><see cref="NumberEditor"/>EdittableParPKOdpis_Rok_S_Rok</param>
		void EdittableParPKOdpis_Rok_S_Rok_Validated(object sender, System.EventArgs e) 
		{			
			if(parentTask.executionControl.BindControls && EdittableParPKOdpis_Rok_S_Rok.Enabled && !EdittableParPKOdpis_Rok_S_Rok.ReadOnly && EdittableParPKOdpis_Rok_S_Rok.IsUserModified)
			{
		  		// Same int cast as EdittableParPKOdpis_Rok_Rok, into Rok_S.Rok.
		  		parentTask.tableParPKOdpis.Rok_S.Rok = (int)EdittableParPKOdpis_Rok_S_Rok.Value;
			}
			
			parentTask.executionControl.PreviousControl = EdittableParPKOdpis_Rok_S_Rok; 
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}		
		#region Windows Form Designer generated code
		/// <summary>
		/// Creates the editors, then gives each its fixed position, mask or range, and initial
		/// ReadOnly = true. It wires each editor's Enter and Validated handlers plus the row's own
		/// Enter. The border labels are added to Controls before the editors. SuspendLayout and
		/// ResumeLayout(false) hold layout while children are added, and PerformLayout applies it
		/// once at the end.
		/// </summary>
		private void InitializeComponent() 
		{
			this.EdittableParPKOdpis_Rok_Rok = new KMPRuntime.UI.NumberEditor();
			this.EdittableParPKOdpis_Mies_Miesiac = new KMPRuntime.UI.NumberEditor();
			this.EdittableParPKOdpis_Przedmiot = new KMPRuntime.UI.TextEditor();
			this.EdittableParPKOdpis_StrKonta_Strona_Ksiegowa = new KMPRuntime.UI.TextEditor();
			this.EdittableParPKOdpis_Podmiot = new KMPRuntime.UI.TextEditor();
			this.EdittableParPKOdpis_Slownik = new KMPRuntime.UI.TextEditor();
			this.EdittableParPKOdpis_NrInw_S_Indeks = new KMPRuntime.UI.TextEditor();
			this.EdittableParPKOdpis_Opis_1_S_Opis = new KMPRuntime.UI.TextEditor();
			this.EdittableParPKOdpis_Opis_2_S_Opis = new KMPRuntime.UI.TextEditor();
			this.EdittableParPKOdpis_DodKlucz_NZ_Skrocona = new KMPRuntime.UI.TextEditor();
			this.EdittableParPKOdpis_Rok_S_Rok = new KMPRuntime.UI.NumberEditor();
			this.SuspendLayout();
			// 
			// EdittableParPKOdpis_Rok_Rok
			// 
			this.EdittableParPKOdpis_Rok_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableParPKOdpis_Rok_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableParPKOdpis_Rok_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", (System.Single)(8.25), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableParPKOdpis_Rok_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableParPKOdpis_Rok_Rok.Location = new System.Drawing.Point(5, 3);
			this.EdittableParPKOdpis_Rok_Rok.Maximum = new decimal(new int[] {
																				 9999,
																				 0,
																				 0,
																				 0});
			this.EdittableParPKOdpis_Rok_Rok.Minimum = new decimal(new int[] {
																				 0,
																				 0,
																				 0,
																				 0});
			this.EdittableParPKOdpis_Rok_Rok.Name = "EdittableParPKOdpis_Rok_Rok";
			this.EdittableParPKOdpis_Rok_Rok.ReadOnly = true;
			this.EdittableParPKOdpis_Rok_Rok.Size = new System.Drawing.Size(32, 13);
			this.EdittableParPKOdpis_Rok_Rok.TabIndex = 1;
			this.EdittableParPKOdpis_Rok_Rok.TabStop = true;
			this.EdittableParPKOdpis_Rok_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableParPKOdpis_Rok_Rok.Enter += new System.EventHandler(this.EdittableParPKOdpis_Rok_Rok_Enter);
			this.EdittableParPKOdpis_Rok_Rok.Validated += new System.EventHandler(this.EdittableParPKOdpis_Rok_Rok_Validated);
			// 
			// EdittableParPKOdpis_Mies_Miesiac
			// 
			this.EdittableParPKOdpis_Mies_Miesiac.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableParPKOdpis_Mies_Miesiac.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableParPKOdpis_Mies_Miesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", (System.Single)(8.25), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableParPKOdpis_Mies_Miesiac.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableParPKOdpis_Mies_Miesiac.Location = new System.Drawing.Point(48, 3);
			this.EdittableParPKOdpis_Mies_Miesiac.Maximum = new decimal(new int[] {
																					  99,
																					  0,
																					  0,
																					  0});
			this.EdittableParPKOdpis_Mies_Miesiac.Minimum = new decimal(new int[] {
																					  0,
																					  0,
																					  0,
																					  0});
			this.EdittableParPKOdpis_Mies_Miesiac.Name = "EdittableParPKOdpis_Mies_Miesiac";
			this.EdittableParPKOdpis_Mies_Miesiac.ReadOnly = true;
			this.EdittableParPKOdpis_Mies_Miesiac.Size = new System.Drawing.Size(19, 13);
			this.EdittableParPKOdpis_Mies_Miesiac.TabIndex = 2;
			this.EdittableParPKOdpis_Mies_Miesiac.TabStop = true;
			this.EdittableParPKOdpis_Mies_Miesiac.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableParPKOdpis_Mies_Miesiac.Enter += new System.EventHandler(this.EdittableParPKOdpis_Mies_Miesiac_Enter);
			this.EdittableParPKOdpis_Mies_Miesiac.Validated += new System.EventHandler(this.EdittableParPKOdpis_Mies_Miesiac_Validated);
			// 
			// EdittableParPKOdpis_Przedmiot
			// 
			this.EdittableParPKOdpis_Przedmiot.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableParPKOdpis_Przedmiot.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableParPKOdpis_Przedmiot.Font = new System.Drawing.Font("Microsoft Sans Serif", (System.Single)(8.25), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableParPKOdpis_Przedmiot.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableParPKOdpis_Przedmiot.Location = new System.Drawing.Point(85, 3);
			this.EdittableParPKOdpis_Przedmiot.Mask = "U";
			this.EdittableParPKOdpis_Przedmiot.Name = "EdittableParPKOdpis_Przedmiot";
			this.EdittableParPKOdpis_Przedmiot.ReadOnly = true;
			this.EdittableParPKOdpis_Przedmiot.Size = new System.Drawing.Size(12, 13);
			this.EdittableParPKOdpis_Przedmiot.TabIndex = 3;
			this.EdittableParPKOdpis_Przedmiot.TabStop = true;
			this.EdittableParPKOdpis_Przedmiot.Enter += new System.EventHandler(this.EdittableParPKOdpis_Przedmiot_Enter);
			this.EdittableParPKOdpis_Przedmiot.Validated += new System.EventHandler(this.EdittableParPKOdpis_Przedmiot_Validated);
			// 
			// EdittableParPKOdpis_StrKonta_Strona_Ksiegowa
			// 
			this.EdittableParPKOdpis_StrKonta_Strona_Ksiegowa.AutoSkip = true;
			this.EdittableParPKOdpis_StrKonta_Strona_Ksiegowa.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableParPKOdpis_StrKonta_Strona_Ksiegowa.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableParPKOdpis_StrKonta_Strona_Ksiegowa.Font = new System.Drawing.Font("Microsoft Sans Serif", (System.Single)(8.25), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableParPKOdpis_StrKonta_Strona_Ksiegowa.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableParPKOdpis_StrKonta_Strona_Ksiegowa.Location = new System.Drawing.Point(146, 3);
			this.EdittableParPKOdpis_StrKonta_Strona_Ksiegowa.Mask = "UA";
			this.EdittableParPKOdpis_StrKonta_Strona_Ksiegowa.Name = "EdittableParPKOdpis_StrKonta_Strona_Ksiegowa";
			this.EdittableParPKOdpis_StrKonta_Strona_Ksiegowa.ReadOnly = true;
			this.EdittableParPKOdpis_StrKonta_Strona_Ksiegowa.Size = new System.Drawing.Size(12, 13);
			this.EdittableParPKOdpis_StrKonta_Strona_Ksiegowa.TabIndex = 4;
			this.EdittableParPKOdpis_StrKonta_Strona_Ksiegowa.TabStop = true;
			this.EdittableParPKOdpis_StrKonta_Strona_Ksiegowa.Enter += new System.EventHandler(this.EdittableParPKOdpis_StrKonta_Strona_Ksiegowa_Enter);
			this.EdittableParPKOdpis_StrKonta_Strona_Ksiegowa.Validated += new System.EventHandler(this.EdittableParPKOdpis_StrKonta_Strona_Ksiegowa_Validated);
			// 
			// EdittableParPKOdpis_Podmiot
			// 
			this.EdittableParPKOdpis_Podmiot.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableParPKOdpis_Podmiot.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableParPKOdpis_Podmiot.Font = new System.Drawing.Font("Microsoft Sans Serif", (System.Single)(8.25), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableParPKOdpis_Podmiot.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableParPKOdpis_Podmiot.Location = new System.Drawing.Point(202, 3);
			this.EdittableParPKOdpis_Podmiot.Mask = "U";
			this.EdittableParPKOdpis_Podmiot.Name = "EdittableParPKOdpis_Podmiot";
			this.EdittableParPKOdpis_Podmiot.ReadOnly = true;
			this.EdittableParPKOdpis_Podmiot.Size = new System.Drawing.Size(12, 13);
			this.EdittableParPKOdpis_Podmiot.TabIndex = 5;
			this.EdittableParPKOdpis_Podmiot.TabStop = true;
			this.EdittableParPKOdpis_Podmiot.Enter += new System.EventHandler(this.EdittableParPKOdpis_Podmiot_Enter);
			this.EdittableParPKOdpis_Podmiot.Validated += new System.EventHandler(this.EdittableParPKOdpis_Podmiot_Validated);
			// 
			// EdittableParPKOdpis_Slownik
			// 
			this.EdittableParPKOdpis_Slownik.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableParPKOdpis_Slownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableParPKOdpis_Slownik.Font = new System.Drawing.Font("Microsoft Sans Serif", (System.Single)(8.25), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableParPKOdpis_Slownik.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableParPKOdpis_Slownik.Location = new System.Drawing.Point(255, 3);
			this.EdittableParPKOdpis_Slownik.Mask = "UUUUUUUUUU";
			this.EdittableParPKOdpis_Slownik.Name = "EdittableParPKOdpis_Slownik";
			this.EdittableParPKOdpis_Slownik.ReadOnly = true;
			this.EdittableParPKOdpis_Slownik.Size = new System.Drawing.Size(85, 13);
			this.EdittableParPKOdpis_Slownik.TabIndex = 6;
			this.EdittableParPKOdpis_Slownik.TabStop = true;
			this.EdittableParPKOdpis_Slownik.Enter += new System.EventHandler(this.EdittableParPKOdpis_Slownik_Enter);
			this.EdittableParPKOdpis_Slownik.Validated += new System.EventHandler(this.EdittableParPKOdpis_Slownik_Validated);
			// 
			// EdittableParPKOdpis_NrInw_S_Indeks
			// 
			this.EdittableParPKOdpis_NrInw_S_Indeks.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableParPKOdpis_NrInw_S_Indeks.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableParPKOdpis_NrInw_S_Indeks.Font = new System.Drawing.Font("Microsoft Sans Serif", (System.Single)(8.25), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableParPKOdpis_NrInw_S_Indeks.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableParPKOdpis_NrInw_S_Indeks.Location = new System.Drawing.Point(350, 3);
			this.EdittableParPKOdpis_NrInw_S_Indeks.Mask = "UUUUUUUUUU";
			this.EdittableParPKOdpis_NrInw_S_Indeks.Name = "EdittableParPKOdpis_NrInw_S_Indeks";
			this.EdittableParPKOdpis_NrInw_S_Indeks.ReadOnly = true;
			this.EdittableParPKOdpis_NrInw_S_Indeks.Size = new System.Drawing.Size(85, 13);
			this.EdittableParPKOdpis_NrInw_S_Indeks.TabIndex = 7;
			this.EdittableParPKOdpis_NrInw_S_Indeks.TabStop = true;
			this.EdittableParPKOdpis_NrInw_S_Indeks.Enter += new System.EventHandler(this.EdittableParPKOdpis_NrInw_S_Indeks_Enter);
			this.EdittableParPKOdpis_NrInw_S_Indeks.Validated += new System.EventHandler(this.EdittableParPKOdpis_NrInw_S_Indeks_Validated);
			// 
			// EdittableParPKOdpis_Opis_1_S_Opis
			// 
			this.EdittableParPKOdpis_Opis_1_S_Opis.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableParPKOdpis_Opis_1_S_Opis.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableParPKOdpis_Opis_1_S_Opis.Font = new System.Drawing.Font("Microsoft Sans Serif", (System.Single)(8.25), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableParPKOdpis_Opis_1_S_Opis.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableParPKOdpis_Opis_1_S_Opis.Location = new System.Drawing.Point(445, 3);
			this.EdittableParPKOdpis_Opis_1_S_Opis.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.EdittableParPKOdpis_Opis_1_S_Opis.Name = "EdittableParPKOdpis_Opis_1_S_Opis";
			this.EdittableParPKOdpis_Opis_1_S_Opis.ReadOnly = true;
			this.EdittableParPKOdpis_Opis_1_S_Opis.Size = new System.Drawing.Size(425, 13);
			this.EdittableParPKOdpis_Opis_1_S_Opis.TabIndex = 8;
			this.EdittableParPKOdpis_Opis_1_S_Opis.TabStop = true;
			this.EdittableParPKOdpis_Opis_1_S_Opis.Enter += new System.EventHandler(this.EdittableParPKOdpis_Opis_1_S_Opis_Enter);
			this.EdittableParPKOdpis_Opis_1_S_Opis.Validated += new System.EventHandler(this.EdittableParPKOdpis_Opis_1_S_Opis_Validated);
			// 
			// EdittableParPKOdpis_Opis_2_S_Opis
			// 
			this.EdittableParPKOdpis_Opis_2_S_Opis.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableParPKOdpis_Opis_2_S_Opis.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableParPKOdpis_Opis_2_S_Opis.Font = new System.Drawing.Font("Microsoft Sans Serif", (System.Single)(8.25), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableParPKOdpis_Opis_2_S_Opis.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableParPKOdpis_Opis_2_S_Opis.Location = new System.Drawing.Point(880, 3);
			this.EdittableParPKOdpis_Opis_2_S_Opis.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.EdittableParPKOdpis_Opis_2_S_Opis.Name = "EdittableParPKOdpis_Opis_2_S_Opis";
			this.EdittableParPKOdpis_Opis_2_S_Opis.ReadOnly = true;
			this.EdittableParPKOdpis_Opis_2_S_Opis.Size = new System.Drawing.Size(425, 13);
			this.EdittableParPKOdpis_Opis_2_S_Opis.TabIndex = 9;
			this.EdittableParPKOdpis_Opis_2_S_Opis.TabStop = true;
			this.EdittableParPKOdpis_Opis_2_S_Opis.Enter += new System.EventHandler(this.EdittableParPKOdpis_Opis_2_S_Opis_Enter);
			this.EdittableParPKOdpis_Opis_2_S_Opis.Validated += new System.EventHandler(this.EdittableParPKOdpis_Opis_2_S_Opis_Validated);
			// 
			// EdittableParPKOdpis_DodKlucz_NZ_Skrocona
			// 
			this.EdittableParPKOdpis_DodKlucz_NZ_Skrocona.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableParPKOdpis_DodKlucz_NZ_Skrocona.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableParPKOdpis_DodKlucz_NZ_Skrocona.Font = new System.Drawing.Font("Microsoft Sans Serif", (System.Single)(8.25), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableParPKOdpis_DodKlucz_NZ_Skrocona.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableParPKOdpis_DodKlucz_NZ_Skrocona.Location = new System.Drawing.Point(1315, 3);
			this.EdittableParPKOdpis_DodKlucz_NZ_Skrocona.Mask = "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUU";
			this.EdittableParPKOdpis_DodKlucz_NZ_Skrocona.Name = "EdittableParPKOdpis_DodKlucz_NZ_Skrocona";
			this.EdittableParPKOdpis_DodKlucz_NZ_Skrocona.ReadOnly = true;
			this.EdittableParPKOdpis_DodKlucz_NZ_Skrocona.Size = new System.Drawing.Size(245, 13);
			this.EdittableParPKOdpis_DodKlucz_NZ_Skrocona.TabIndex = 10;
			this.EdittableParPKOdpis_DodKlucz_NZ_Skrocona.TabStop = true;
			this.EdittableParPKOdpis_DodKlucz_NZ_Skrocona.Enter += new System.EventHandler(this.EdittableParPKOdpis_DodKlucz_NZ_Skrocona_Enter);
			this.EdittableParPKOdpis_DodKlucz_NZ_Skrocona.Validated += new System.EventHandler(this.EdittableParPKOdpis_DodKlucz_NZ_Skrocona_Validated);
			// 
			// EdittableParPKOdpis_Rok_S_Rok
			// 
			this.EdittableParPKOdpis_Rok_S_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableParPKOdpis_Rok_S_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableParPKOdpis_Rok_S_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", (System.Single)(8.25), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableParPKOdpis_Rok_S_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableParPKOdpis_Rok_S_Rok.Location = new System.Drawing.Point(1570, 3);
			this.EdittableParPKOdpis_Rok_S_Rok.Maximum = new decimal(new int[] {
																				   9999,
																				   0,
																				   0,
																				   0});
			this.EdittableParPKOdpis_Rok_S_Rok.Minimum = new decimal(new int[] {
																				   0,
																				   0,
																				   0,
																				   0});
			this.EdittableParPKOdpis_Rok_S_Rok.Name = "EdittableParPKOdpis_Rok_S_Rok";
			this.EdittableParPKOdpis_Rok_S_Rok.ReadOnly = true;
			this.EdittableParPKOdpis_Rok_S_Rok.Size = new System.Drawing.Size(32, 13);
			this.EdittableParPKOdpis_Rok_S_Rok.TabIndex = 11;
			this.EdittableParPKOdpis_Rok_S_Rok.TabStop = true;
			this.EdittableParPKOdpis_Rok_S_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableParPKOdpis_Rok_S_Rok.Enter += new System.EventHandler(this.EdittableParPKOdpis_Rok_S_Rok_Enter);
			this.EdittableParPKOdpis_Rok_S_Rok.Validated += new System.EventHandler(this.EdittableParPKOdpis_Rok_S_Rok_Validated);
			// 
			// borderLabelTop
			// 
			this.borderLabelTop = new System.Windows.Forms.Label();
			this.borderLabelTop.Name = "borderLabelTop";
			this.borderLabelTop.Text = "";
			this.borderLabelTop.Location = new System.Drawing.Point(0, -1);
			this.borderLabelTop.Size = new System.Drawing.Size(1631, 2);
			this.borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabelTop);
			// 
			// borderLabelBottom
			// 
			this.borderLabelBottom = new System.Windows.Forms.Label();
			this.borderLabelBottom.Name = "borderLabelBottom";
			this.borderLabelBottom.Text = "";
			this.borderLabelBottom.Location = new System.Drawing.Point(0, 19);
			this.borderLabelBottom.Size = new System.Drawing.Size(1631, 2);
			this.borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabelBottom);
			// 
			// borderLabel23
			//
			this.borderLabel23 = new System.Windows.Forms.Label();
			this.borderLabel23.Name = "borderLabel23";
			this.borderLabel23.AutoSize = false;
			this.borderLabel23.Text = "";
			this.borderLabel23.Location = new System.Drawing.Point(0, 0);
			this.borderLabel23.Size = new System.Drawing.Size(2, 20);
			this.borderLabel23.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel23);
			// 
			// borderLabel24
			//
			this.borderLabel24 = new System.Windows.Forms.Label();
			this.borderLabel24.Name = "borderLabel24";
			this.borderLabel24.AutoSize = false;
			this.borderLabel24.Text = "";
			this.borderLabel24.Location = new System.Drawing.Point(42, 0);
			this.borderLabel24.Size = new System.Drawing.Size(2, 20);
			this.borderLabel24.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel24);
			// 
			// borderLabel25
			//
			this.borderLabel25 = new System.Windows.Forms.Label();
			this.borderLabel25.Name = "borderLabel25";
			this.borderLabel25.AutoSize = false;
			this.borderLabel25.Text = "";
			this.borderLabel25.Location = new System.Drawing.Point(80, 0);
			this.borderLabel25.Size = new System.Drawing.Size(2, 20);
			this.borderLabel25.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel25);
			// 
			// borderLabel26
			//
			this.borderLabel26 = new System.Windows.Forms.Label();
			this.borderLabel26.Name = "borderLabel26";
			this.borderLabel26.AutoSize = false;
			this.borderLabel26.Text = "";
			this.borderLabel26.Location = new System.Drawing.Point(141, 0);
			this.borderLabel26.Size = new System.Drawing.Size(2, 20);
			this.borderLabel26.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel26);
			// 
			// borderLabel27
			//
			this.borderLabel27 = new System.Windows.Forms.Label();
			this.borderLabel27.Name = "borderLabel27";
			this.borderLabel27.AutoSize = false;
			this.borderLabel27.Text = "";
			this.borderLabel27.Location = new System.Drawing.Point(198, 0);
			this.borderLabel27.Size = new System.Drawing.Size(2, 20);
			this.borderLabel27.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel27);
			// 
			// borderLabel28
			//
			this.borderLabel28 = new System.Windows.Forms.Label();
			this.borderLabel28.Name = "borderLabel28";
			this.borderLabel28.AutoSize = false;
			this.borderLabel28.Text = "";
			this.borderLabel28.Location = new System.Drawing.Point(250, 0);
			this.borderLabel28.Size = new System.Drawing.Size(2, 20);
			this.borderLabel28.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel28);
			// 
			// borderLabel29
			//
			this.borderLabel29 = new System.Windows.Forms.Label();
			this.borderLabel29.Name = "borderLabel29";
			this.borderLabel29.AutoSize = false;
			this.borderLabel29.Text = "";
			this.borderLabel29.Location = new System.Drawing.Point(345, 0);
			this.borderLabel29.Size = new System.Drawing.Size(2, 20);
			this.borderLabel29.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel29);
			// 
			// borderLabel30
			//
			this.borderLabel30 = new System.Windows.Forms.Label();
			this.borderLabel30.Name = "borderLabel30";
			this.borderLabel30.AutoSize = false;
			this.borderLabel30.Text = "";
			this.borderLabel30.Location = new System.Drawing.Point(440, 0);
			this.borderLabel30.Size = new System.Drawing.Size(2, 20);
			this.borderLabel30.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel30);
			// 
			// borderLabel31
			//
			this.borderLabel31 = new System.Windows.Forms.Label();
			this.borderLabel31.Name = "borderLabel31";
			this.borderLabel31.AutoSize = false;
			this.borderLabel31.Text = "";
			this.borderLabel31.Location = new System.Drawing.Point(875, 0);
			this.borderLabel31.Size = new System.Drawing.Size(2, 20);
			this.borderLabel31.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel31);
			// 
			// borderLabel32
			//
			this.borderLabel32 = new System.Windows.Forms.Label();
			this.borderLabel32.Name = "borderLabel32";
			this.borderLabel32.AutoSize = false;
			this.borderLabel32.Text = "";
			this.borderLabel32.Location = new System.Drawing.Point(1310, 0);
			this.borderLabel32.Size = new System.Drawing.Size(2, 20);
			this.borderLabel32.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel32);
			// 
			// borderLabel33
			//
			this.borderLabel33 = new System.Windows.Forms.Label();
			this.borderLabel33.Name = "borderLabel33";
			this.borderLabel33.AutoSize = false;
			this.borderLabel33.Text = "";
			this.borderLabel33.Location = new System.Drawing.Point(1565, 0);
			this.borderLabel33.Size = new System.Drawing.Size(2, 20);
			this.borderLabel33.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel33);
			this.Controls.Add(this.EdittableParPKOdpis_Rok_Rok);
			this.Controls.Add(this.EdittableParPKOdpis_Mies_Miesiac);
			this.Controls.Add(this.EdittableParPKOdpis_Przedmiot);
			this.Controls.Add(this.EdittableParPKOdpis_StrKonta_Strona_Ksiegowa);
			this.Controls.Add(this.EdittableParPKOdpis_Podmiot);
			this.Controls.Add(this.EdittableParPKOdpis_Slownik);
			this.Controls.Add(this.EdittableParPKOdpis_NrInw_S_Indeks);
			this.Controls.Add(this.EdittableParPKOdpis_Opis_1_S_Opis);
			this.Controls.Add(this.EdittableParPKOdpis_Opis_2_S_Opis);
			this.Controls.Add(this.EdittableParPKOdpis_DodKlucz_NZ_Skrocona);
			this.Controls.Add(this.EdittableParPKOdpis_Rok_S_Rok);
			this.Size = new System.Drawing.Size(1631, 20);
			this.Enter += new System.EventHandler(this.Browse_ParPKOdpisTableRow_Enter);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
