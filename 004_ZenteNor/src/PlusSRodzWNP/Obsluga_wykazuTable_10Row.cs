// The grid of the kinds list Obsluga_wykazu (in no file): written as iBrows_150_211's Browse_RodzWNPTable is, over its columns that the list binds (symbol, name, months, minimal months).
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using ZenteNor.PlusSRodzWNP;

namespace ZenteNor.PlusSRodzWNP
{
	public partial class Obsluga_wykazuTable_10Row : UserControl
	{
		/// listing current row number
		public int RowNumber;

		/// <summary>
		/// Set only through Table. parentTask and every handler below read through it, so a row
		/// must get its table before InitializeData, SelectRow or any Enter or Validated event
		/// runs, or the access throws.
		/// </summary>
		private Obsluga_wykazuTable_10 parentTable;

		public Obsluga_wykazuTable_10Row()
		{
			InitializeComponent();
		}

		/// Sets the associated table
		public virtual Obsluga_wykazuTable_10 Table
		{
			set { parentTable = value; }
			get { return parentTable;}
		}

		/// reference to the task containing the table (Task)
		private Obsluga_wykazu parentTask
		{
			get {return Table.parentTask;}
		}

		/// <summary>
		/// Runs when focus enters any part of the row. It returns early while the table's dbInit
		/// flag is set or the task window doesn't hold focus, so focus moved during loading or from
		/// outside leaves the current record alone. Otherwise the table takes this slot's RowNumber
		/// as its record.
		/// </summary>
		private void Obsluga_wykazuTable_10Row_Enter(object sender, EventArgs e)
		{
			if (this.Table.dbInit||parentTask.ContainsFocus==false){return;}
			// be sure to initalize the CurrentRecord reference in case the user clicks the row
			this.Table.TaskRecordInitialize(this.RowNumber);
		}

		/// <summary>
		/// Puts focus on the row control itself, not on one of its four editors.
		/// </summary>
		private void borderLabel_Click(object sender, EventArgs e)
		{
			Runtime.Focus((Control)this);
		}




		/// (VIRTUAL)
		public virtual void InitializeData(int RowNumber)
		{
			// Table.DataInitialize decides whether this slot has a record. If it does, each
			// editor's ReadOnly follows the task's select mode and its value is read from
			// Table.tableAMRodzWNP. If not, the row is hidden and its editors keep their last
			// values; for example, a slot past the last record shows nothing.
			if (Table.DataInitialize(RowNumber))
			{

					EdittableAMRodzWNP_SyRodzWNP.ReadOnly = parentTask.executionControl.IsSelectMode;

					string ress_1 = Table.tableAMRodzWNP.SyRodzWNP;
					EdittableAMRodzWNP_SyRodzWNP.SetTextIfDifferent(ress_1);
				
					EdittableAMRodzWNP_NaRodzWNP.ReadOnly = parentTask.executionControl.IsSelectMode;

					string ress_2 = Table.tableAMRodzWNP.NaRodzWNP;
					EdittableAMRodzWNP_NaRodzWNP.SetTextIfDifferent(ress_2);
				
					// The numeric editors take decimal values from the record; the Validated
					// handlers store them back as long.
					EdittableAMRodzWNP_IloMies.ReadOnly = parentTask.executionControl.IsSelectMode;

					decimal ress_4 = Table.tableAMRodzWNP.IloMies;
					EdittableAMRodzWNP_IloMies.SetValueIfDifferent(ress_4);

					EdittableAMRodzWNP_MinIloMies.ReadOnly = parentTask.executionControl.IsSelectMode;

					decimal ress_5 = Table.tableAMRodzWNP.MinIloMies;
					EdittableAMRodzWNP_MinIloMies.SetValueIfDifferent(ress_5);
				
				// The row is shown only after all four editors hold the new record's values.
				this.Visible=true;
			}
			else
			{
				this.Visible=false;
			}
		}

		/// (virtual)
		public virtual void SelectRow(bool selected)
		{
			// A selected row draws all seven border labels FixedSingle and an unselected one draws
			// them Fixed3D, so only the chosen slot stands out. Focus moves to the row only while
			// the task window holds focus.
			if (selected)
			{
				if (parentTask.ContainsFocus)
    			{
    				this.Visible=true;
    				Runtime.Focus((Control)this);
    			}
				// Else this slot takes the focus with the window (a list built again stands on the saved row).
				else if (this.Visible)
					this.Table.ActiveControl = this;

				this.borderLabelTop.BorderStyle = BorderStyle.FixedSingle;
				this.borderLabelBottom.BorderStyle = BorderStyle.FixedSingle;
				this.borderLabel15.BorderStyle = BorderStyle.FixedSingle;
				this.borderLabel16.BorderStyle = BorderStyle.FixedSingle;
				this.borderLabel17.BorderStyle = BorderStyle.FixedSingle;
				this.borderLabel18.BorderStyle = BorderStyle.FixedSingle;
				this.borderLabel19.BorderStyle = BorderStyle.FixedSingle;
			}
			else
			{
				// Deselection changes neither focus nor visibility; only the borders change.
				this.borderLabelTop.BorderStyle = BorderStyle.Fixed3D;
				this.borderLabelBottom.BorderStyle = BorderStyle.Fixed3D;
				this.borderLabel15.BorderStyle = BorderStyle.Fixed3D;
				this.borderLabel16.BorderStyle = BorderStyle.Fixed3D;
				this.borderLabel17.BorderStyle = BorderStyle.Fixed3D;
				this.borderLabel18.BorderStyle = BorderStyle.Fixed3D;
				this.borderLabel19.BorderStyle = BorderStyle.Fixed3D;
			}
		}



		/// <summary>
		/// CurrentControl is set before HasControlChanged is asked. The other three editors repeat
		/// the same pattern.
		/// </summary>
		private void EdittableAMRodzWNP_SyRodzWNP_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;


			// reset message to empty unless transitioning between table fields
			if (parentTask.executionControl.HasControlChanged())
			{
				 FormStack.Stack.MainHandlers.SetStatusMessage("");
			}

		}

		/// <summary>
		/// The value goes back to parentTask.tableAMRodzWNP only when binding is on and the editor
		/// is enabled, writable and edited by the user. In select mode the editors are read-only,
		/// so nothing is written. The write comes before ExecuteFlow, so the flow, run from the
		/// editor being left to the row's new ActiveControl, sees the new value.
		/// </summary>
		private void EdittableAMRodzWNP_SyRodzWNP_Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls && this.EdittableAMRodzWNP_SyRodzWNP.Enabled && !this.EdittableAMRodzWNP_SyRodzWNP.ReadOnly && this.EdittableAMRodzWNP_SyRodzWNP.IsUserModified)
			{
				parentTask.tableAMRodzWNP.SyRodzWNP = this.EdittableAMRodzWNP_SyRodzWNP.Text;
			}

			parentTask.executionControl.PreviousControl = this.EdittableAMRodzWNP_SyRodzWNP;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
		   	parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		private void EdittableAMRodzWNP_NaRodzWNP_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;


			// reset message to empty unless transitioning between table fields
			if (parentTask.executionControl.HasControlChanged())
			{
				 FormStack.Stack.MainHandlers.SetStatusMessage("");
			}

		}

		/// <summary>
		/// Follows the same write-back rule as the symbol editor; the name is stored as the
		/// editor's text.
		/// </summary>
		private void EdittableAMRodzWNP_NaRodzWNP_Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls && this.EdittableAMRodzWNP_NaRodzWNP.Enabled && !this.EdittableAMRodzWNP_NaRodzWNP.ReadOnly && this.EdittableAMRodzWNP_NaRodzWNP.IsUserModified)
			{
				parentTask.tableAMRodzWNP.NaRodzWNP = this.EdittableAMRodzWNP_NaRodzWNP.Text;
			}

			parentTask.executionControl.PreviousControl = this.EdittableAMRodzWNP_NaRodzWNP;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
		   	parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}



		private void EdittableAMRodzWNP_IloMies_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;


			// reset message to empty unless transitioning between table fields
			if (parentTask.executionControl.HasControlChanged())
			{
				 FormStack.Stack.MainHandlers.SetStatusMessage("");
			}

		}

		/// <summary>
		/// The (long) cast drops any fraction; for example, 12.7 becomes 12.
		/// </summary>
		private void EdittableAMRodzWNP_IloMies_Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls && this.EdittableAMRodzWNP_IloMies.Enabled && !this.EdittableAMRodzWNP_IloMies.ReadOnly && this.EdittableAMRodzWNP_IloMies.IsUserModified)
			{
				// The designer range is 0..999.
				parentTask.tableAMRodzWNP.IloMies = (long)this.EdittableAMRodzWNP_IloMies.Value;
			}

			parentTask.executionControl.PreviousControl = this.EdittableAMRodzWNP_IloMies;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
		   	parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		private void EdittableAMRodzWNP_MinIloMies_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;


			// reset message to empty unless transitioning between table fields
			if (parentTask.executionControl.HasControlChanged())
			{
				 FormStack.Stack.MainHandlers.SetStatusMessage("");
			}

		}

		/// <summary>
		/// Uses the same write-back rule and fraction-dropping cast as IloMies.
		/// </summary>
		private void EdittableAMRodzWNP_MinIloMies_Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls && this.EdittableAMRodzWNP_MinIloMies.Enabled && !this.EdittableAMRodzWNP_MinIloMies.ReadOnly && this.EdittableAMRodzWNP_MinIloMies.IsUserModified)
			{
				// The designer range is 0..999. Nothing here checks this
				// value against IloMies.
				parentTask.tableAMRodzWNP.MinIloMies = (long)this.EdittableAMRodzWNP_MinIloMies.Value;
			}

			parentTask.executionControl.PreviousControl = this.EdittableAMRodzWNP_MinIloMies;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
		   	parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}



	}
}
