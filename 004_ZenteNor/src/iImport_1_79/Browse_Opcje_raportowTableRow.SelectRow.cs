/*
 * Runs one row control of a report-options browse grid: it draws the row's selection state and
 * copies edits from the row's fields back into the parent task's tableOpcje_raportow record.
 * SelectRow switches 65 border labels (top, bottom and 127 through 189) between a single-line
 * border when selected and a 3D border when not, and moves focus to the row only while the parent
 * task holds focus. Each editable field has an Enter handler that records it as
 * parentTask.executionControl.CurrentControl, and a Validated handler that writes the field back,
 * updates PreviousControl and CurrentControl, then calls ExecuteFlow. The Tak_Nie_P fields pass
 * their text through Common.FindRangedText before storing it. The Operator and NaOpcji fields
 * store their text unchanged.
 */
namespace ZenteNor.iImport_1_79
{
	using System;
	using System.Collections;
	using System.Windows.Forms;
	using KMPRuntime.Lang;
	using KMPRuntime.Flow;

	public partial class Browse_Opcje_raportowTableRow : System.Windows.Forms.UserControl
	{

		//invoked during selection/deselection of the row :
		public virtual void SelectRow(bool selected)
		{
			// Selecting and deselecting change the same 65 labels, so the two branches below must
			// stay in step. A label listed in only one branch would keep whichever border it last
			// received.
			if(selected == true)
			{
				// Focus moves only when the parent task already contains focus, so selecting a row
				// from code while the user works elsewhere does not pull focus into this row.
				if(parentTask.ContainsFocus)
				{
					// The row is made visible before it is focused, because a hidden WinForms
					// control cannot receive focus.
					this.Visible = true;
					Runtime.Focus(this);
				}
				// The borders change whether or not focus moved, so the row still looks selected
				// when the parent task has no focus.
				borderLabelTop.BorderStyle = BorderStyle.FixedSingle;
				borderLabelBottom.BorderStyle = BorderStyle.FixedSingle;
				borderLabel127.BorderStyle = BorderStyle.FixedSingle;
				borderLabel128.BorderStyle = BorderStyle.FixedSingle;
				borderLabel129.BorderStyle = BorderStyle.FixedSingle;
				borderLabel130.BorderStyle = BorderStyle.FixedSingle;
				borderLabel131.BorderStyle = BorderStyle.FixedSingle;
				borderLabel132.BorderStyle = BorderStyle.FixedSingle;
				borderLabel133.BorderStyle = BorderStyle.FixedSingle;
				borderLabel134.BorderStyle = BorderStyle.FixedSingle;
				borderLabel135.BorderStyle = BorderStyle.FixedSingle;
				borderLabel136.BorderStyle = BorderStyle.FixedSingle;
				borderLabel137.BorderStyle = BorderStyle.FixedSingle;
				borderLabel138.BorderStyle = BorderStyle.FixedSingle;
				borderLabel139.BorderStyle = BorderStyle.FixedSingle;
				borderLabel140.BorderStyle = BorderStyle.FixedSingle;
				borderLabel141.BorderStyle = BorderStyle.FixedSingle;
				borderLabel142.BorderStyle = BorderStyle.FixedSingle;
				borderLabel143.BorderStyle = BorderStyle.FixedSingle;
				borderLabel144.BorderStyle = BorderStyle.FixedSingle;
				borderLabel145.BorderStyle = BorderStyle.FixedSingle;
				borderLabel146.BorderStyle = BorderStyle.FixedSingle;
				borderLabel147.BorderStyle = BorderStyle.FixedSingle;
				borderLabel148.BorderStyle = BorderStyle.FixedSingle;
				borderLabel149.BorderStyle = BorderStyle.FixedSingle;
				borderLabel150.BorderStyle = BorderStyle.FixedSingle;
				borderLabel151.BorderStyle = BorderStyle.FixedSingle;
				borderLabel152.BorderStyle = BorderStyle.FixedSingle;
				borderLabel153.BorderStyle = BorderStyle.FixedSingle;
				borderLabel154.BorderStyle = BorderStyle.FixedSingle;
				borderLabel155.BorderStyle = BorderStyle.FixedSingle;
				borderLabel156.BorderStyle = BorderStyle.FixedSingle;
				borderLabel157.BorderStyle = BorderStyle.FixedSingle;
				borderLabel158.BorderStyle = BorderStyle.FixedSingle;
				borderLabel159.BorderStyle = BorderStyle.FixedSingle;
				borderLabel160.BorderStyle = BorderStyle.FixedSingle;
				borderLabel161.BorderStyle = BorderStyle.FixedSingle;
				borderLabel162.BorderStyle = BorderStyle.FixedSingle;
				borderLabel163.BorderStyle = BorderStyle.FixedSingle;
				borderLabel164.BorderStyle = BorderStyle.FixedSingle;
				borderLabel165.BorderStyle = BorderStyle.FixedSingle;
				borderLabel166.BorderStyle = BorderStyle.FixedSingle;
				borderLabel167.BorderStyle = BorderStyle.FixedSingle;
				borderLabel168.BorderStyle = BorderStyle.FixedSingle;
				borderLabel169.BorderStyle = BorderStyle.FixedSingle;
				borderLabel170.BorderStyle = BorderStyle.FixedSingle;
				borderLabel171.BorderStyle = BorderStyle.FixedSingle;
				borderLabel172.BorderStyle = BorderStyle.FixedSingle;
				borderLabel173.BorderStyle = BorderStyle.FixedSingle;
				borderLabel174.BorderStyle = BorderStyle.FixedSingle;
				borderLabel175.BorderStyle = BorderStyle.FixedSingle;
				borderLabel176.BorderStyle = BorderStyle.FixedSingle;
				borderLabel177.BorderStyle = BorderStyle.FixedSingle;
				borderLabel178.BorderStyle = BorderStyle.FixedSingle;
				borderLabel179.BorderStyle = BorderStyle.FixedSingle;
				borderLabel180.BorderStyle = BorderStyle.FixedSingle;
				borderLabel181.BorderStyle = BorderStyle.FixedSingle;
				borderLabel182.BorderStyle = BorderStyle.FixedSingle;
				borderLabel183.BorderStyle = BorderStyle.FixedSingle;
				borderLabel184.BorderStyle = BorderStyle.FixedSingle;
				borderLabel185.BorderStyle = BorderStyle.FixedSingle;
				borderLabel186.BorderStyle = BorderStyle.FixedSingle;
				borderLabel187.BorderStyle = BorderStyle.FixedSingle;
				borderLabel188.BorderStyle = BorderStyle.FixedSingle;
				borderLabel189.BorderStyle = BorderStyle.FixedSingle;
			}
			else
			{
				// Deselection only restores the 3D borders. It does not touch Visible or focus, so
				// a row shown by an earlier selection stays visible.
				borderLabelTop.BorderStyle = BorderStyle.Fixed3D;
				borderLabelBottom.BorderStyle = BorderStyle.Fixed3D;
				borderLabel127.BorderStyle = BorderStyle.Fixed3D;
				borderLabel128.BorderStyle = BorderStyle.Fixed3D;
				borderLabel129.BorderStyle = BorderStyle.Fixed3D;
				borderLabel130.BorderStyle = BorderStyle.Fixed3D;
				borderLabel131.BorderStyle = BorderStyle.Fixed3D;
				borderLabel132.BorderStyle = BorderStyle.Fixed3D;
				borderLabel133.BorderStyle = BorderStyle.Fixed3D;
				borderLabel134.BorderStyle = BorderStyle.Fixed3D;
				borderLabel135.BorderStyle = BorderStyle.Fixed3D;
				borderLabel136.BorderStyle = BorderStyle.Fixed3D;
				borderLabel137.BorderStyle = BorderStyle.Fixed3D;
				borderLabel138.BorderStyle = BorderStyle.Fixed3D;
				borderLabel139.BorderStyle = BorderStyle.Fixed3D;
				borderLabel140.BorderStyle = BorderStyle.Fixed3D;
				borderLabel141.BorderStyle = BorderStyle.Fixed3D;
				borderLabel142.BorderStyle = BorderStyle.Fixed3D;
				borderLabel143.BorderStyle = BorderStyle.Fixed3D;
				borderLabel144.BorderStyle = BorderStyle.Fixed3D;
				borderLabel145.BorderStyle = BorderStyle.Fixed3D;
				borderLabel146.BorderStyle = BorderStyle.Fixed3D;
				borderLabel147.BorderStyle = BorderStyle.Fixed3D;
				borderLabel148.BorderStyle = BorderStyle.Fixed3D;
				borderLabel149.BorderStyle = BorderStyle.Fixed3D;
				borderLabel150.BorderStyle = BorderStyle.Fixed3D;
				borderLabel151.BorderStyle = BorderStyle.Fixed3D;
				borderLabel152.BorderStyle = BorderStyle.Fixed3D;
				borderLabel153.BorderStyle = BorderStyle.Fixed3D;
				borderLabel154.BorderStyle = BorderStyle.Fixed3D;
				borderLabel155.BorderStyle = BorderStyle.Fixed3D;
				borderLabel156.BorderStyle = BorderStyle.Fixed3D;
				borderLabel157.BorderStyle = BorderStyle.Fixed3D;
				borderLabel158.BorderStyle = BorderStyle.Fixed3D;
				borderLabel159.BorderStyle = BorderStyle.Fixed3D;
				borderLabel160.BorderStyle = BorderStyle.Fixed3D;
				borderLabel161.BorderStyle = BorderStyle.Fixed3D;
				borderLabel162.BorderStyle = BorderStyle.Fixed3D;
				borderLabel163.BorderStyle = BorderStyle.Fixed3D;
				borderLabel164.BorderStyle = BorderStyle.Fixed3D;
				borderLabel165.BorderStyle = BorderStyle.Fixed3D;
				borderLabel166.BorderStyle = BorderStyle.Fixed3D;
				borderLabel167.BorderStyle = BorderStyle.Fixed3D;
				borderLabel168.BorderStyle = BorderStyle.Fixed3D;
				borderLabel169.BorderStyle = BorderStyle.Fixed3D;
				borderLabel170.BorderStyle = BorderStyle.Fixed3D;
				borderLabel171.BorderStyle = BorderStyle.Fixed3D;
				borderLabel172.BorderStyle = BorderStyle.Fixed3D;
				borderLabel173.BorderStyle = BorderStyle.Fixed3D;
				borderLabel174.BorderStyle = BorderStyle.Fixed3D;
				borderLabel175.BorderStyle = BorderStyle.Fixed3D;
				borderLabel176.BorderStyle = BorderStyle.Fixed3D;
				borderLabel177.BorderStyle = BorderStyle.Fixed3D;
				borderLabel178.BorderStyle = BorderStyle.Fixed3D;
				borderLabel179.BorderStyle = BorderStyle.Fixed3D;
				borderLabel180.BorderStyle = BorderStyle.Fixed3D;
				borderLabel181.BorderStyle = BorderStyle.Fixed3D;
				borderLabel182.BorderStyle = BorderStyle.Fixed3D;
				borderLabel183.BorderStyle = BorderStyle.Fixed3D;
				borderLabel184.BorderStyle = BorderStyle.Fixed3D;
				borderLabel185.BorderStyle = BorderStyle.Fixed3D;
				borderLabel186.BorderStyle = BorderStyle.Fixed3D;
				borderLabel187.BorderStyle = BorderStyle.Fixed3D;
				borderLabel188.BorderStyle = BorderStyle.Fixed3D;
				borderLabel189.BorderStyle = BorderStyle.Fixed3D;
			}
		}

		/// <summary>
		/// Enter handlers record which control the user has just entered. The matching Validated
		/// handler reads that state when the user leaves the field.
		/// </summary>
		private void EdittableOpcje_raportow_Operator_Operator_Enter(object sender, System.EventArgs e)
		{
			// CurrentControl is set before HasControlChanged is called, so the check sees the
			// control just entered. The status line is cleared only when a change is reported and
			// is otherwise left as it was.
			parentTask.executionControl.CurrentControl = (Control)sender;
			if(parentTask.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Validated handlers first copy the field into the table, then pass control to the flow
		/// engine, always in that order. The write happens only when binding is on and the field is
		/// enabled, writable and changed by the user. Otherwise the table is left as it was, but
		/// the flow still runs.
		/// </summary>
		private void EdittableOpcje_raportow_Operator_Operator_Validated(object sender, System.EventArgs e)
		{
			// The operator text is stored exactly as typed, with no range lookup, unlike the
			// Tak_Nie_P fields further down.
			if(parentTask.executionControl.BindControls && EdittableOpcje_raportow_Operator_Operator.Enabled && !EdittableOpcje_raportow_Operator_Operator.ReadOnly && EdittableOpcje_raportow_Operator_Operator.IsUserModified)
				parentTask.tableOpcje_raportow.Operator.Operator = EdittableOpcje_raportow_Operator_Operator.Text;
			// PreviousControl names this field directly rather than using sender. CurrentControl
			// becomes the row's ActiveControl, the control inside this row that focus has moved
			// to.
			parentTask.executionControl.PreviousControl = EdittableOpcje_raportow_Operator_Operator;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			// ExecuteFlow receives the control being left and the control being entered. It runs
			// after the table write, so flow logic sees the newly stored value.
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		/// <summary>
		/// Same Enter pattern as the operator field: record the control, then clear the status line
		/// only on a reported change.
		/// </summary>
		private void EdittableOpcje_raportow_NaOpcji_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if(parentTask.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// The NaOpcji text goes into the table unchanged, under the same four conditions as the
		/// operator field.
		/// </summary>
		private void EdittableOpcje_raportow_NaOpcji_Validated(object sender, System.EventArgs e)
		{
			if(parentTask.executionControl.BindControls && EdittableOpcje_raportow_NaOpcji.Enabled && !EdittableOpcje_raportow_NaOpcji.ReadOnly && EdittableOpcje_raportow_NaOpcji.IsUserModified)
				parentTask.tableOpcje_raportow.NaOpcji = EdittableOpcje_raportow_NaOpcji.Text;
			// The same bookkeeping order as the other fields: previous control first, then
			// current, then the flow call.
			parentTask.executionControl.PreviousControl = EdittableOpcje_raportow_NaOpcji;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		/// <summary>
		/// Enter for the Domyslna yes/no field. It shares the same executionControl state as every
		/// other field in the row.
		/// </summary>
		private void EdittableOpcje_raportow_Domyslna_Tak_Nie_P_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if(parentTask.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// The Tak_Nie_P fields differ from the plain text fields only inside the guarded block,
		/// where the typed text is resolved against a range before it is stored.
		/// </summary>
		private void EdittableOpcje_raportow_Domyslna_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{
			if(parentTask.executionControl.BindControls && EdittableOpcje_raportow_Domyslna_Tak_Nie_P.Enabled && !EdittableOpcje_raportow_Domyslna_Tak_Nie_P.ReadOnly && EdittableOpcje_raportow_Domyslna_Tak_Nie_P.IsUserModified)
			{
				// FindRangedText receives the typed text, the currently stored string and the
				// field's range_Tak_Nie_P. Its result s is the only value written anywhere, so the
				// table and the control can never disagree.
				String s = Common.FindRangedText(EdittableOpcje_raportow_Domyslna_Tak_Nie_P.Text, parentTask.tableOpcje_raportow.Domyslna.Tak_Nie_P_String, parentTask.tableOpcje_raportow.Domyslna.range_Tak_Nie_P);
				parentTask.tableOpcje_raportow.Domyslna.Tak_Nie_P_String = s;
				// The resolved value is written back into the control, so the field shows the
				// stored value rather than the raw typed text.
				EdittableOpcje_raportow_Domyslna_Tak_Nie_P.Text = s;
			}
			// The flow bookkeeping runs even when the guard fails, so a read-only or unchanged
			// field still triggers ExecuteFlow.
			parentTask.executionControl.PreviousControl = EdittableOpcje_raportow_Domyslna_Tak_Nie_P;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		/// <summary>
		/// Enter for the LiczUmAmUA yes/no field, the same pattern as the other Enter handlers.
		/// </summary>
		private void EdittableOpcje_raportow_LiczUmAmUA_Tak_Nie_P_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if(parentTask.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Resolves and stores LiczUmAmUA through its own range_Tak_Nie_P. Each field passes its
		/// own table member and range, so a copy that reused the wrong member would write to
		/// another option.
		/// </summary>
		private void EdittableOpcje_raportow_LiczUmAmUA_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{
			if(parentTask.executionControl.BindControls && EdittableOpcje_raportow_LiczUmAmUA_Tak_Nie_P.Enabled && !EdittableOpcje_raportow_LiczUmAmUA_Tak_Nie_P.ReadOnly && EdittableOpcje_raportow_LiczUmAmUA_Tak_Nie_P.IsUserModified)
			{
				// The stored string and the range both come from LiczUmAmUA, the same member that
				// receives the result on the next line.
				String s = Common.FindRangedText(EdittableOpcje_raportow_LiczUmAmUA_Tak_Nie_P.Text, parentTask.tableOpcje_raportow.LiczUmAmUA.Tak_Nie_P_String, parentTask.tableOpcje_raportow.LiczUmAmUA.range_Tak_Nie_P);
				parentTask.tableOpcje_raportow.LiczUmAmUA.Tak_Nie_P_String = s;
				EdittableOpcje_raportow_LiczUmAmUA_Tak_Nie_P.Text = s;
			}
			parentTask.executionControl.PreviousControl = EdittableOpcje_raportow_LiczUmAmUA_Tak_Nie_P;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		/// <summary>
		/// Enter for the LiczUmAmU field. Its name differs from LiczUmAmUA by one letter, so check
		/// that the handler is wired to the right control.
		/// </summary>
		private void EdittableOpcje_raportow_LiczUmAmU_Tak_Nie_P_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if(parentTask.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Same resolve-and-store sequence for LiczUmAmU, followed by the flow call.
		/// </summary>
		private void EdittableOpcje_raportow_LiczUmAmU_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{
			if(parentTask.executionControl.BindControls && EdittableOpcje_raportow_LiczUmAmU_Tak_Nie_P.Enabled && !EdittableOpcje_raportow_LiczUmAmU_Tak_Nie_P.ReadOnly && EdittableOpcje_raportow_LiczUmAmU_Tak_Nie_P.IsUserModified)
			{
				// The lookup uses the LiczUmAmU member, not LiczUmAmUA, for both the stored string
				// and the range.
				String s = Common.FindRangedText(EdittableOpcje_raportow_LiczUmAmU_Tak_Nie_P.Text, parentTask.tableOpcje_raportow.LiczUmAmU.Tak_Nie_P_String, parentTask.tableOpcje_raportow.LiczUmAmU.range_Tak_Nie_P);
				parentTask.tableOpcje_raportow.LiczUmAmU.Tak_Nie_P_String = s;
				EdittableOpcje_raportow_LiczUmAmU_Tak_Nie_P.Text = s;
			}
			parentTask.executionControl.PreviousControl = EdittableOpcje_raportow_LiczUmAmU_Tak_Nie_P;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		/// <summary>
		/// Enter for the LiczUmAmNN field.
		/// </summary>
		private void EdittableOpcje_raportow_LiczUmAmNN_Tak_Nie_P_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if(parentTask.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Same resolve-and-store sequence for LiczUmAmNN. The control's Text is reassigned only
		/// inside the guard.
		/// </summary>
		private void EdittableOpcje_raportow_LiczUmAmNN_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{
			if(parentTask.executionControl.BindControls && EdittableOpcje_raportow_LiczUmAmNN_Tak_Nie_P.Enabled && !EdittableOpcje_raportow_LiczUmAmNN_Tak_Nie_P.ReadOnly && EdittableOpcje_raportow_LiczUmAmNN_Tak_Nie_P.IsUserModified)
			{
				String s = Common.FindRangedText(EdittableOpcje_raportow_LiczUmAmNN_Tak_Nie_P.Text, parentTask.tableOpcje_raportow.LiczUmAmNN.Tak_Nie_P_String, parentTask.tableOpcje_raportow.LiczUmAmNN.range_Tak_Nie_P);
				parentTask.tableOpcje_raportow.LiczUmAmNN.Tak_Nie_P_String = s;
				EdittableOpcje_raportow_LiczUmAmNN_Tak_Nie_P.Text = s;
			}
			parentTask.executionControl.PreviousControl = EdittableOpcje_raportow_LiczUmAmNN_Tak_Nie_P;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		/// <summary>
		/// Enter for the MetodaBilL field, the first of five MetodaBil fields that share one shape.
		/// </summary>
		private void EdittableOpcje_raportow_MetodaBilL_Tak_Nie_P_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if(parentTask.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Stores the resolved MetodaBilL value. Each MetodaBil field resolves only its own table
		/// member, and none of the handlers checks or changes the others.
		/// </summary>
		private void EdittableOpcje_raportow_MetodaBilL_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{
			if(parentTask.executionControl.BindControls && EdittableOpcje_raportow_MetodaBilL_Tak_Nie_P.Enabled && !EdittableOpcje_raportow_MetodaBilL_Tak_Nie_P.ReadOnly && EdittableOpcje_raportow_MetodaBilL_Tak_Nie_P.IsUserModified)
			{
				String s = Common.FindRangedText(EdittableOpcje_raportow_MetodaBilL_Tak_Nie_P.Text, parentTask.tableOpcje_raportow.MetodaBilL.Tak_Nie_P_String, parentTask.tableOpcje_raportow.MetodaBilL.range_Tak_Nie_P);
				parentTask.tableOpcje_raportow.MetodaBilL.Tak_Nie_P_String = s;
				EdittableOpcje_raportow_MetodaBilL_Tak_Nie_P.Text = s;
			}
			parentTask.executionControl.PreviousControl = EdittableOpcje_raportow_MetodaBilL_Tak_Nie_P;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		/// <summary>
		/// Enter for the MetodaBilD field.
		/// </summary>
		private void EdittableOpcje_raportow_MetodaBilD_Tak_Nie_P_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if(parentTask.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Same resolve-and-store sequence for MetodaBilD. PreviousControl names this field and is
		/// set before CurrentControl.
		/// </summary>
		private void EdittableOpcje_raportow_MetodaBilD_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{
			if(parentTask.executionControl.BindControls && EdittableOpcje_raportow_MetodaBilD_Tak_Nie_P.Enabled && !EdittableOpcje_raportow_MetodaBilD_Tak_Nie_P.ReadOnly && EdittableOpcje_raportow_MetodaBilD_Tak_Nie_P.IsUserModified)
			{
				String s = Common.FindRangedText(EdittableOpcje_raportow_MetodaBilD_Tak_Nie_P.Text, parentTask.tableOpcje_raportow.MetodaBilD.Tak_Nie_P_String, parentTask.tableOpcje_raportow.MetodaBilD.range_Tak_Nie_P);
				parentTask.tableOpcje_raportow.MetodaBilD.Tak_Nie_P_String = s;
				EdittableOpcje_raportow_MetodaBilD_Tak_Nie_P.Text = s;
			}
			parentTask.executionControl.PreviousControl = EdittableOpcje_raportow_MetodaBilD_Tak_Nie_P;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		/// <summary>
		/// Enter for the MetodaBilLD field. It is separate from both MetodaBilL and MetodaBilD.
		/// </summary>
		private void EdittableOpcje_raportow_MetodaBilLD_Tak_Nie_P_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if(parentTask.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Same resolve-and-store sequence for MetodaBilLD, using the MetodaBilLD member for the
		/// stored string, the range and the result.
		/// </summary>
		private void EdittableOpcje_raportow_MetodaBilLD_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{
			if(parentTask.executionControl.BindControls && EdittableOpcje_raportow_MetodaBilLD_Tak_Nie_P.Enabled && !EdittableOpcje_raportow_MetodaBilLD_Tak_Nie_P.ReadOnly && EdittableOpcje_raportow_MetodaBilLD_Tak_Nie_P.IsUserModified)
			{
				String s = Common.FindRangedText(EdittableOpcje_raportow_MetodaBilLD_Tak_Nie_P.Text, parentTask.tableOpcje_raportow.MetodaBilLD.Tak_Nie_P_String, parentTask.tableOpcje_raportow.MetodaBilLD.range_Tak_Nie_P);
				parentTask.tableOpcje_raportow.MetodaBilLD.Tak_Nie_P_String = s;
				EdittableOpcje_raportow_MetodaBilLD_Tak_Nie_P.Text = s;
			}
			parentTask.executionControl.PreviousControl = EdittableOpcje_raportow_MetodaBilLD_Tak_Nie_P;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		/// <summary>
		/// Enter for the MetodaBilS field.
		/// </summary>
		private void EdittableOpcje_raportow_MetodaBilS_Tak_Nie_P_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if(parentTask.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Same resolve-and-store sequence for MetodaBilS.
		/// </summary>
		private void EdittableOpcje_raportow_MetodaBilS_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{
			if(parentTask.executionControl.BindControls && EdittableOpcje_raportow_MetodaBilS_Tak_Nie_P.Enabled && !EdittableOpcje_raportow_MetodaBilS_Tak_Nie_P.ReadOnly && EdittableOpcje_raportow_MetodaBilS_Tak_Nie_P.IsUserModified)
			{
				String s = Common.FindRangedText(EdittableOpcje_raportow_MetodaBilS_Tak_Nie_P.Text, parentTask.tableOpcje_raportow.MetodaBilS.Tak_Nie_P_String, parentTask.tableOpcje_raportow.MetodaBilS.range_Tak_Nie_P);
				parentTask.tableOpcje_raportow.MetodaBilS.Tak_Nie_P_String = s;
				EdittableOpcje_raportow_MetodaBilS_Tak_Nie_P.Text = s;
			}
			parentTask.executionControl.PreviousControl = EdittableOpcje_raportow_MetodaBilS_Tak_Nie_P;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		/// <summary>
		/// Enter for the MetodaBilP field, the last editable field handled in this row.
		/// </summary>
		private void EdittableOpcje_raportow_MetodaBilP_Tak_Nie_P_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if(parentTask.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Same resolve-and-store sequence for MetodaBilP. As in every Validated handler here,
		/// ExecuteFlow is the final step, after all table and control writes.
		/// </summary>
		private void EdittableOpcje_raportow_MetodaBilP_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{
			if(parentTask.executionControl.BindControls && EdittableOpcje_raportow_MetodaBilP_Tak_Nie_P.Enabled && !EdittableOpcje_raportow_MetodaBilP_Tak_Nie_P.ReadOnly && EdittableOpcje_raportow_MetodaBilP_Tak_Nie_P.IsUserModified)
			{
				String s = Common.FindRangedText(EdittableOpcje_raportow_MetodaBilP_Tak_Nie_P.Text, parentTask.tableOpcje_raportow.MetodaBilP.Tak_Nie_P_String, parentTask.tableOpcje_raportow.MetodaBilP.range_Tak_Nie_P);
				parentTask.tableOpcje_raportow.MetodaBilP.Tak_Nie_P_String = s;
				EdittableOpcje_raportow_MetodaBilP_Tak_Nie_P.Text = s;
			}
			parentTask.executionControl.PreviousControl = EdittableOpcje_raportow_MetodaBilP_Tak_Nie_P;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}
	}
}
