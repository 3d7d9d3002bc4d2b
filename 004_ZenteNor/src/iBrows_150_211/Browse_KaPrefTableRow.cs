/*
 * Displays one record of the KaPref data as a single row of 25 editors in a browse grid, copies
 * user edits back into the parent task's record, and hands each focus change to the task's flow
 * engine. The row reads through the Table it is given: InitializeData fills the editors from
 * Table.tableKaPref and shows or hides the row, and each editor's Validated handler writes to
 * parentTask.tableKaPref and then calls ExecuteFlow. Enter and Validated handlers share the task's
 * executionControl, keeping its CurrentControl and PreviousControl up to date as focus moves.
 * SelectRow only changes the border labels' style and, when the task holds focus, moves focus into
 * the row. Table must be assigned before any handler runs or data is loaded, because every path
 * reaches the task through it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace ZenteNor.iBrows_150_211
{
    /// <summary>
    /// A UserControl, so the owning table can host many instances, one per visible row. The row
    /// holds no copy of the data beyond its editors' contents. Values shown come from
    /// Table.tableKaPref, and edits go to parentTask.tableKaPref.
    /// </summary>
    public class Browse_KaPrefTableRow : UserControl
    {
		
		/// <summary>
		/// The row's index within the table, read by the row's Enter handler when it asks the table
		/// to initialize the task record. InitializeData takes a parameter with the same name that
		/// hides this field, so calling InitializeData does not change it; the owner must set it
		/// separately.
		/// </summary>
		public int RowNumber;
		
		/// <summary>
		/// After construction Table is still null, so no handler that reaches parentTask can
		/// succeed until the owner assigns Table.
		/// </summary>
		public Browse_KaPrefTableRow()
		{
			// Builds every editor and border label and wires the Enter and Validated handlers;
			// editors start read-only until InitializeData sets ReadOnly from the task's mode.
			InitializeComponent();
		}

		/// <summary>
		/// Backing store for Table; null until the owning table assigns it.
		/// </summary>
		private Browse_KaPrefTable parentTable;
		/// <summary>
		/// Virtual so a derived row can supply its table differently. Nothing caches the result:
		/// parentTask and every handler resolve through this property on each call, so reassigning
		/// it rebinds the whole row at once.
		/// </summary>
		public virtual Browse_KaPrefTable Table
		{
			get { return parentTable; }
			set { parentTable = value; }
		}
		
		/// <summary>
		/// Resolves the task through Table on every access rather than storing it, so a row moved
		/// to another table follows that table's task. It throws if Table has not been set.
		/// </summary>
		private Browse_KaPref parentTask
		{
			get { return Table.parentTask; }
		}

		/// <summary>
		/// Year editor: whole numbers 0 to 9999 with no decimal places, per InitializeComponent.
		/// </summary>
		public KMPRuntime.UI.NumberEditor EdittableKaPref_Rok_Rok;
		/// <summary>
		/// Records the newly focused editor on the shared execution control. Every other editor's
		/// Enter handler in this row repeats these same steps.
		/// </summary>
		private void EdittableKaPref_Rok_Rok_Enter(object sender, System.EventArgs e)
		{
			// CurrentControl is updated before HasControlChanged is asked, so the check runs
			// against the editor just entered.
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				// Clears the status bar through the form stack's main handlers, but only when the
				// execution control reports a change, so the message survives otherwise.
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Runs after focus leaves the editor and validation has passed. The value is written to
		/// the record first, and only then does the flow engine run, so flow logic sees the new
		/// value. Every other Validated handler here follows this order.
		/// </summary>
		private void EdittableKaPref_Rok_Rok_Validated(object sender, System.EventArgs e)
		{
			// When binding is switched off, nothing is written to the record, but the focus
			// bookkeeping and ExecuteFlow below still run.
			if (parentTask.executionControl.BindControls)
			{
				// All three tests must hold. A disabled editor, a read-only one (InitializeData
				// sets ReadOnly in select mode), or one whose IsUserModified is false is never
				// copied back.
				if (EdittableKaPref_Rok_Rok.Enabled && !EdittableKaPref_Rok_Rok.ReadOnly && EdittableKaPref_Rok_Rok.IsUserModified)
				{
					// The cast truncates toward zero, but with no decimal places and a 0..9999
					// range the editor holds whole numbers, so 2024 is stored as 2024.
					parentTask.tableKaPref.Rok.Rok = ((int)(EdittableKaPref_Rok_Rok.Value));
				}

			}
			// The editor losing focus becomes PreviousControl, and the row's ActiveControl, where
			// focus went, becomes CurrentControl. ActiveControl can be null when focus has left
			// the row entirely.
			parentTask.executionControl.PreviousControl = EdittableKaPref_Rok_Rok;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			// Passes the task, the editor just left and the destination control, so the flow
			// engine can act on the transition between fields.
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);

	}
		/// <summary>
		/// Integer editor limited to 0..999; the handlers below follow the year editor's pattern.
		/// </summary>
		public KMPRuntime.UI.NumberEditor EdittableKaPref_KRST_KRST;
		private void EdittableKaPref_KRST_KRST_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableKaPref_KRST_KRST_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls)
			{
				if (EdittableKaPref_KRST_KRST.Enabled && !EdittableKaPref_KRST_KRST.ReadOnly && EdittableKaPref_KRST_KRST.IsUserModified)
				{
					parentTask.tableKaPref.KRST.KRST = ((int)(EdittableKaPref_KRST_KRST.Value));
				}

			}
			parentTask.executionControl.PreviousControl = EdittableKaPref_KRST_KRST;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);

	}
		/// <summary>
		/// Text editor whose mask is ten U characters; the typed text goes to NrInw.S_Indeks
		/// unchanged.
		/// </summary>
		public KMPRuntime.UI.TextEditor EdittableKaPref_NrInw_S_Indeks;
		private void EdittableKaPref_NrInw_S_Indeks_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableKaPref_NrInw_S_Indeks_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls)
			{
				if (EdittableKaPref_NrInw_S_Indeks.Enabled && !EdittableKaPref_NrInw_S_Indeks.ReadOnly && EdittableKaPref_NrInw_S_Indeks.IsUserModified)
				{
					// Text is copied as-is; no range lookup or trimming happens in this handler.
					parentTask.tableKaPref.NrInw.S_Indeks = EdittableKaPref_NrInw_S_Indeks.Text;
				}

			}
			parentTask.executionControl.PreviousControl = EdittableKaPref_NrInw_S_Indeks;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);

	}
		/// <summary>
		/// Year editor with the same 0..9999 integer range as the first column, writing to
		/// RokPref.Rok.
		/// </summary>
		public KMPRuntime.UI.NumberEditor EdittableKaPref_RokPref_Rok;
		private void EdittableKaPref_RokPref_Rok_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableKaPref_RokPref_Rok_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls)
			{
				if (EdittableKaPref_RokPref_Rok.Enabled && !EdittableKaPref_RokPref_Rok.ReadOnly && EdittableKaPref_RokPref_Rok.IsUserModified)
				{
					parentTask.tableKaPref.RokPref.Rok = ((int)(EdittableKaPref_RokPref_Rok.Value));
				}

			}
			parentTask.executionControl.PreviousControl = EdittableKaPref_RokPref_Rok;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);

	}
		/// <summary>
		/// Month editor limited to 0..99, two digits wide; the int cast stores whole numbers only.
		/// </summary>
		public KMPRuntime.UI.NumberEditor EdittableKaPref_McPref_Miesiac;
		private void EdittableKaPref_McPref_Miesiac_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableKaPref_McPref_Miesiac_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls)
			{
				if (EdittableKaPref_McPref_Miesiac.Enabled && !EdittableKaPref_McPref_Miesiac.ReadOnly && EdittableKaPref_McPref_Miesiac.IsUserModified)
				{
					parentTask.tableKaPref.McPref.Miesiac = ((int)(EdittableKaPref_McPref_Miesiac.Value));
				}

			}
			parentTask.executionControl.PreviousControl = EdittableKaPref_McPref_Miesiac;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);

	}
		/// <summary>
		/// Percentage editor with two decimal places. Its Maximum is built from decimal bits: 99999
		/// with scale 2 in the fourth element (131072 is 2 shifted left 16), which is 999.99.
		/// </summary>
		public KMPRuntime.UI.NumberEditor EdittableKaPref_StopaBilPref_S_Procent;
		private void EdittableKaPref_StopaBilPref_S_Procent_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableKaPref_StopaBilPref_S_Procent_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls)
			{
				if (EdittableKaPref_StopaBilPref_S_Procent.Enabled && !EdittableKaPref_StopaBilPref_S_Procent.ReadOnly && EdittableKaPref_StopaBilPref_S_Procent.IsUserModified)
				{
					// Assigned as a decimal without a cast, so the fractional part is kept: 12.50
					// stays 12.50, unlike the year and month columns.
					parentTask.tableKaPref.StopaBilPref.S_Procent = EdittableKaPref_StopaBilPref_S_Procent.Value;
				}

			}
			parentTask.executionControl.PreviousControl = EdittableKaPref_StopaBilPref_S_Procent;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);

	}
		/// <summary>
		/// Second percentage column, configured like StopaBilPref (two decimal places, 0 to
		/// 999.99).
		/// </summary>
		public KMPRuntime.UI.NumberEditor EdittableKaPref_StopaPodPref_S_Procent;
		private void EdittableKaPref_StopaPodPref_S_Procent_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableKaPref_StopaPodPref_S_Procent_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls)
			{
				if (EdittableKaPref_StopaPodPref_S_Procent.Enabled && !EdittableKaPref_StopaPodPref_S_Procent.ReadOnly && EdittableKaPref_StopaPodPref_S_Procent.IsUserModified)
				{
					parentTask.tableKaPref.StopaPodPref.S_Procent = EdittableKaPref_StopaPodPref_S_Procent.Value;
				}

			}
			parentTask.executionControl.PreviousControl = EdittableKaPref_StopaPodPref_S_Procent;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);

	}
		/// <summary>
		/// Amount editor with thousands separators and two decimal places. Its Maximum bits give 23
		/// × 2^32 + 1215752191 = 99,999,999,999 at scale 2, which is 999,999,999.99. The Minimum
		/// uses the same magnitude with the sign bit set, so negative amounts are accepted.
		/// </summary>
		public KMPRuntime.UI.NumberEditor EdittableKaPref_OdpisBilPref_S_Kwota;
		private void EdittableKaPref_OdpisBilPref_S_Kwota_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableKaPref_OdpisBilPref_S_Kwota_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls)
			{
				if (EdittableKaPref_OdpisBilPref_S_Kwota.Enabled && !EdittableKaPref_OdpisBilPref_S_Kwota.ReadOnly && EdittableKaPref_OdpisBilPref_S_Kwota.IsUserModified)
				{
					// Stored as a decimal, so the cents entered in the editor are kept.
					parentTask.tableKaPref.OdpisBilPref.S_Kwota = EdittableKaPref_OdpisBilPref_S_Kwota.Value;
				}

			}
			parentTask.executionControl.PreviousControl = EdittableKaPref_OdpisBilPref_S_Kwota;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);

	}
		/// <summary>
		/// Second amount column with the same signed range and formatting as OdpisBilPref.
		/// </summary>
		public KMPRuntime.UI.NumberEditor EdittableKaPref_OdpisPodPref_S_Kwota;
		private void EdittableKaPref_OdpisPodPref_S_Kwota_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableKaPref_OdpisPodPref_S_Kwota_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls)
			{
				if (EdittableKaPref_OdpisPodPref_S_Kwota.Enabled && !EdittableKaPref_OdpisPodPref_S_Kwota.ReadOnly && EdittableKaPref_OdpisPodPref_S_Kwota.IsUserModified)
				{
					parentTask.tableKaPref.OdpisPodPref.S_Kwota = EdittableKaPref_OdpisPodPref_S_Kwota.Value;
				}

			}
			parentTask.executionControl.PreviousControl = EdittableKaPref_OdpisPodPref_S_Kwota;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);

	}
		/// <summary>
		/// Single-character text editor (mask "X") whose value is checked against a range list
		/// before it is stored.
		/// </summary>
		public KMPRuntime.UI.TextEditor EdittableKaPref_Blokada_Tak_Nie_P;
		private void EdittableKaPref_Blokada_Tak_Nie_P_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableKaPref_Blokada_Tak_Nie_P_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls)
			{
				// Uses the same three guards as the other editors, so the range lookup only runs
				// for a real user edit.
				if (EdittableKaPref_Blokada_Tak_Nie_P.Enabled && !EdittableKaPref_Blokada_Tak_Nie_P.ReadOnly && EdittableKaPref_Blokada_Tak_Nie_P.IsUserModified)
				{
					// FindRangedText receives the typed text, the value currently stored and the
					// record's range_Tak_Nie_P list; whatever it returns becomes the new stored
					// value.
					String temp = KMPRuntime.Lang.Common.FindRangedText(EdittableKaPref_Blokada_Tak_Nie_P.Text, parentTask.tableKaPref.Blokada.Tak_Nie_P_String, parentTask.tableKaPref.Blokada.range_Tak_Nie_P);
					// The record keeps the string form. InitializeData reads the same
					// Tak_Nie_P_String member back into this editor.
					parentTask.tableKaPref.Blokada.Tak_Nie_P_String = temp;
					// Writing the result back into the editor keeps the display equal to what the
					// record now holds, even when the lookup returned something other than what
					// was typed.
					EdittableKaPref_Blokada_Tak_Nie_P.Text = temp;
				}

			}
			parentTask.executionControl.PreviousControl = EdittableKaPref_Blokada_Tak_Nie_P;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);

	}
		/// <summary>
		/// Three-character text editor (mask "UUU") bound to SyDok.SY_dokumentu_Z.
		/// </summary>
		public KMPRuntime.UI.TextEditor EdittableKaPref_SyDok_SY_dokumentu_Z;
		private void EdittableKaPref_SyDok_SY_dokumentu_Z_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableKaPref_SyDok_SY_dokumentu_Z_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls)
			{
				if (EdittableKaPref_SyDok_SY_dokumentu_Z.Enabled && !EdittableKaPref_SyDok_SY_dokumentu_Z.ReadOnly && EdittableKaPref_SyDok_SY_dokumentu_Z.IsUserModified)
				{
					parentTask.tableKaPref.SyDok.SY_dokumentu_Z = EdittableKaPref_SyDok_SY_dokumentu_Z.Text;
				}

			}
			parentTask.executionControl.PreviousControl = EdittableKaPref_SyDok_SY_dokumentu_Z;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);

	}
		/// <summary>
		/// Year editor with the 0..9999 integer range, writing to RokS.Rok.
		/// </summary>
		public KMPRuntime.UI.NumberEditor EdittableKaPref_RokS_Rok;
		private void EdittableKaPref_RokS_Rok_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableKaPref_RokS_Rok_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls)
			{
				if (EdittableKaPref_RokS_Rok.Enabled && !EdittableKaPref_RokS_Rok.ReadOnly && EdittableKaPref_RokS_Rok.IsUserModified)
				{
					parentTask.tableKaPref.RokS.Rok = ((int)(EdittableKaPref_RokS_Rok.Value));
				}

			}
			parentTask.executionControl.PreviousControl = EdittableKaPref_RokS_Rok;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);

	}
		/// <summary>
		/// Also a three-character "UUU" editor. It writes to a member named SY_dokumentu_Z, but on
		/// GrNum rather than SyDok, so the two columns stay separate.
		/// </summary>
		public KMPRuntime.UI.TextEditor EdittableKaPref_GrNum_SY_dokumentu_Z;
		private void EdittableKaPref_GrNum_SY_dokumentu_Z_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableKaPref_GrNum_SY_dokumentu_Z_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls)
			{
				if (EdittableKaPref_GrNum_SY_dokumentu_Z.Enabled && !EdittableKaPref_GrNum_SY_dokumentu_Z.ReadOnly && EdittableKaPref_GrNum_SY_dokumentu_Z.IsUserModified)
				{
					parentTask.tableKaPref.GrNum.SY_dokumentu_Z = EdittableKaPref_GrNum_SY_dokumentu_Z.Text;
				}

			}
			parentTask.executionControl.PreviousControl = EdittableKaPref_GrNum_SY_dokumentu_Z;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);

	}
		/// <summary>
		/// Integer editor limited to 0..999999, six digits, written to NrDok.NR_dokumentu through
		/// an int cast.
		/// </summary>
		public KMPRuntime.UI.NumberEditor EdittableKaPref_NrDok_NR_dokumentu;
		private void EdittableKaPref_NrDok_NR_dokumentu_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableKaPref_NrDok_NR_dokumentu_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls)
			{
				if (EdittableKaPref_NrDok_NR_dokumentu.Enabled && !EdittableKaPref_NrDok_NR_dokumentu.ReadOnly && EdittableKaPref_NrDok_NR_dokumentu.IsUserModified)
				{
					parentTask.tableKaPref.NrDok.NR_dokumentu = ((int)(EdittableKaPref_NrDok_NR_dokumentu.Value));
				}

			}
			parentTask.executionControl.PreviousControl = EdittableKaPref_NrDok_NR_dokumentu;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);

	}
		/// <summary>
		/// Five-character text editor (mask "XXXXX") that writes Log1_String directly on the
		/// record, with no nested member and no range lookup, unlike Blokada.
		/// </summary>
		public KMPRuntime.UI.TextEditor EdittableKaPref_Log1;
		private void EdittableKaPref_Log1_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableKaPref_Log1_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls)
			{
				if (EdittableKaPref_Log1.Enabled && !EdittableKaPref_Log1.ReadOnly && EdittableKaPref_Log1.IsUserModified)
				{
					parentTask.tableKaPref.Log1_String = EdittableKaPref_Log1.Text;
				}

			}
			parentTask.executionControl.PreviousControl = EdittableKaPref_Log1;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);

	}
		/// <summary>
		/// Same layout and binding as Log1, targeting Log2_String.
		/// </summary>
		public KMPRuntime.UI.TextEditor EdittableKaPref_Log2;
		private void EdittableKaPref_Log2_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableKaPref_Log2_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls)
			{
				if (EdittableKaPref_Log2.Enabled && !EdittableKaPref_Log2.ReadOnly && EdittableKaPref_Log2.IsUserModified)
				{
					parentTask.tableKaPref.Log2_String = EdittableKaPref_Log2.Text;
				}

			}
			parentTask.executionControl.PreviousControl = EdittableKaPref_Log2;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);

	}
		/// <summary>
		/// Same layout and binding as Log1, targeting Log3_String.
		/// </summary>
		public KMPRuntime.UI.TextEditor EdittableKaPref_Log3;
		private void EdittableKaPref_Log3_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableKaPref_Log3_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls)
			{
				if (EdittableKaPref_Log3.Enabled && !EdittableKaPref_Log3.ReadOnly && EdittableKaPref_Log3.IsUserModified)
				{
					parentTask.tableKaPref.Log3_String = EdittableKaPref_Log3.Text;
				}

			}
			parentTask.executionControl.PreviousControl = EdittableKaPref_Log3;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);

	}
		/// <summary>
		/// Decimal editor with two places and thousands separators. Its Minimum is zero, so unlike
		/// the two amount columns it accepts no negative values.
		/// </summary>
		public KMPRuntime.UI.NumberEditor EdittableKaPref_Num1;
		private void EdittableKaPref_Num1_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableKaPref_Num1_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls)
			{
				if (EdittableKaPref_Num1.Enabled && !EdittableKaPref_Num1.ReadOnly && EdittableKaPref_Num1.IsUserModified)
				{
					// Stored as a decimal with no cast, keeping both places.
					parentTask.tableKaPref.Num1 = EdittableKaPref_Num1.Value;
				}

			}
			parentTask.executionControl.PreviousControl = EdittableKaPref_Num1;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);

	}
		/// <summary>
		/// Configured like Num1; writes Num2.
		/// </summary>
		public KMPRuntime.UI.NumberEditor EdittableKaPref_Num2;
		private void EdittableKaPref_Num2_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableKaPref_Num2_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls)
			{
				if (EdittableKaPref_Num2.Enabled && !EdittableKaPref_Num2.ReadOnly && EdittableKaPref_Num2.IsUserModified)
				{
					parentTask.tableKaPref.Num2 = EdittableKaPref_Num2.Value;
				}

			}
			parentTask.executionControl.PreviousControl = EdittableKaPref_Num2;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);

	}
		/// <summary>
		/// Configured like Num1; writes Num3.
		/// </summary>
		public KMPRuntime.UI.NumberEditor EdittableKaPref_Num3;
		private void EdittableKaPref_Num3_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableKaPref_Num3_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls)
			{
				if (EdittableKaPref_Num3.Enabled && !EdittableKaPref_Num3.ReadOnly && EdittableKaPref_Num3.IsUserModified)
				{
					parentTask.tableKaPref.Num3 = EdittableKaPref_Num3.Value;
				}

			}
			parentTask.executionControl.PreviousControl = EdittableKaPref_Num3;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);

	}
		/// <summary>
		/// The widest column, 425 pixels, a free-text editor with a long X mask, written to Opis1
		/// as-is.
		/// </summary>
		public KMPRuntime.UI.TextEditor EdittableKaPref_Opis1;
		private void EdittableKaPref_Opis1_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableKaPref_Opis1_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls)
			{
				if (EdittableKaPref_Opis1.Enabled && !EdittableKaPref_Opis1.ReadOnly && EdittableKaPref_Opis1.IsUserModified)
				{
					parentTask.tableKaPref.Opis1 = EdittableKaPref_Opis1.Text;
				}

			}
			parentTask.executionControl.PreviousControl = EdittableKaPref_Opis1;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);

	}
		/// <summary>
		/// Year editor with the 0..9999 integer range, writing to RokDok.Rok.
		/// </summary>
		public KMPRuntime.UI.NumberEditor EdittableKaPref_RokDok_Rok;
		private void EdittableKaPref_RokDok_Rok_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableKaPref_RokDok_Rok_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls)
			{
				if (EdittableKaPref_RokDok_Rok.Enabled && !EdittableKaPref_RokDok_Rok.ReadOnly && EdittableKaPref_RokDok_Rok.IsUserModified)
				{
					parentTask.tableKaPref.RokDok.Rok = ((int)(EdittableKaPref_RokDok_Rok.Value));
				}

			}
			parentTask.executionControl.PreviousControl = EdittableKaPref_RokDok_Rok;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);

	}
		/// <summary>
		/// Month editor limited to 0..99, writing to MiesDok.Miesiac.
		/// </summary>
		public KMPRuntime.UI.NumberEditor EdittableKaPref_MiesDok_Miesiac;
		private void EdittableKaPref_MiesDok_Miesiac_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableKaPref_MiesDok_Miesiac_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls)
			{
				if (EdittableKaPref_MiesDok_Miesiac.Enabled && !EdittableKaPref_MiesDok_Miesiac.ReadOnly && EdittableKaPref_MiesDok_Miesiac.IsUserModified)
				{
					parentTask.tableKaPref.MiesDok.Miesiac = ((int)(EdittableKaPref_MiesDok_Miesiac.Value));
				}

			}
			parentTask.executionControl.PreviousControl = EdittableKaPref_MiesDok_Miesiac;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);

	}
		/// <summary>
		/// Percentage editor with two places, range 0 to 999.99 as decoded for StopaBilPref.
		/// </summary>
		public KMPRuntime.UI.NumberEditor EdittableKaPref_StopaBil2_S_Procent;
		private void EdittableKaPref_StopaBil2_S_Procent_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableKaPref_StopaBil2_S_Procent_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls)
			{
				if (EdittableKaPref_StopaBil2_S_Procent.Enabled && !EdittableKaPref_StopaBil2_S_Procent.ReadOnly && EdittableKaPref_StopaBil2_S_Procent.IsUserModified)
				{
					parentTask.tableKaPref.StopaBil2.S_Procent = EdittableKaPref_StopaBil2_S_Procent.Value;
				}

			}
			parentTask.executionControl.PreviousControl = EdittableKaPref_StopaBil2_S_Procent;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);

	}
		/// <summary>
		/// Percentage editor configured like StopaBil2, the rightmost editor in the row.
		/// </summary>
		public KMPRuntime.UI.NumberEditor EdittableKaPref_StopaPod2_S_Procent;
		private void EdittableKaPref_StopaPod2_S_Procent_Enter(object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableKaPref_StopaPod2_S_Procent_Validated(object sender, System.EventArgs e)
		{
			if (parentTask.executionControl.BindControls)
			{
				if (EdittableKaPref_StopaPod2_S_Procent.Enabled && !EdittableKaPref_StopaPod2_S_Procent.ReadOnly && EdittableKaPref_StopaPod2_S_Procent.IsUserModified)
				{
					parentTask.tableKaPref.StopaPod2.S_Procent = EdittableKaPref_StopaPod2_S_Procent.Value;
				}

			}
			parentTask.executionControl.PreviousControl = EdittableKaPref_StopaPod2_S_Procent;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);

	}
		/// <summary>
		/// Loads one record into the row. It asks the table to prepare the record for the given row
		/// number, then copies each field into its editor, or hides the row when the table reports
		/// no record. The editors are not cleared on the hide path, so a hidden row still holds its
		/// last values until the next successful load.
		/// </summary>
		public virtual void InitializeData(int RowNumber)
		{
			// The table decides whether the row has data. The parameter, not the RowNumber field,
			// is passed, so callers can load any index into this row.
			if (Table.DataInitialize(RowNumber))
			{
				{
					// ReadOnly follows select mode on every load. The Validated guards test
					// ReadOnly, so in select mode no edit reaches the record.
					EdittableKaPref_Rok_Rok.ReadOnly = parentTask.executionControl.IsSelectMode;
					// Integer record fields widen implicitly to decimal for the NumberEditor.
					// SetValueIfDifferent is used instead of plain assignment so an unchanged
					// value is not set again.
					decimal val = (Table.tableKaPref.Rok.Rok);
					EdittableKaPref_Rok_Rok.SetValueIfDifferent(val);
				}
				{
					EdittableKaPref_KRST_KRST.ReadOnly = parentTask.executionControl.IsSelectMode;
					decimal val = (Table.tableKaPref.KRST.KRST);
					EdittableKaPref_KRST_KRST.SetValueIfDifferent(val);
				}
				{
					EdittableKaPref_NrInw_S_Indeks.ReadOnly = parentTask.executionControl.IsSelectMode;
					// Text fields go through SetTextIfDifferent, the text-editor counterpart of
					// SetValueIfDifferent.
					String val = (Table.tableKaPref.NrInw.S_Indeks);
					EdittableKaPref_NrInw_S_Indeks.SetTextIfDifferent(val);
				}
				{
					EdittableKaPref_RokPref_Rok.ReadOnly = parentTask.executionControl.IsSelectMode;
					decimal val = (Table.tableKaPref.RokPref.Rok);
					EdittableKaPref_RokPref_Rok.SetValueIfDifferent(val);
				}
				{
					EdittableKaPref_McPref_Miesiac.ReadOnly = parentTask.executionControl.IsSelectMode;
					decimal val = (Table.tableKaPref.McPref.Miesiac);
					EdittableKaPref_McPref_Miesiac.SetValueIfDifferent(val);
				}
				{
					EdittableKaPref_StopaBilPref_S_Procent.ReadOnly = parentTask.executionControl.IsSelectMode;
					decimal val = (Table.tableKaPref.StopaBilPref.S_Procent);
					EdittableKaPref_StopaBilPref_S_Procent.SetValueIfDifferent(val);
				}
				{
					EdittableKaPref_StopaPodPref_S_Procent.ReadOnly = parentTask.executionControl.IsSelectMode;
					decimal val = (Table.tableKaPref.StopaPodPref.S_Procent);
					EdittableKaPref_StopaPodPref_S_Procent.SetValueIfDifferent(val);
				}
				{
					EdittableKaPref_OdpisBilPref_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
					decimal val = (Table.tableKaPref.OdpisBilPref.S_Kwota);
					EdittableKaPref_OdpisBilPref_S_Kwota.SetValueIfDifferent(val);
				}
				{
					EdittableKaPref_OdpisPodPref_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
					decimal val = (Table.tableKaPref.OdpisPodPref.S_Kwota);
					EdittableKaPref_OdpisPodPref_S_Kwota.SetValueIfDifferent(val);
				}
				{
					EdittableKaPref_Blokada_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
					// Shows the string form of Blokada, the same member the Validated handler
					// writes after the range lookup.
					String val = (Table.tableKaPref.Blokada.Tak_Nie_P_String);
					EdittableKaPref_Blokada_Tak_Nie_P.SetTextIfDifferent(val);
				}
				{
					EdittableKaPref_SyDok_SY_dokumentu_Z.ReadOnly = parentTask.executionControl.IsSelectMode;
					String val = (Table.tableKaPref.SyDok.SY_dokumentu_Z);
					EdittableKaPref_SyDok_SY_dokumentu_Z.SetTextIfDifferent(val);
				}
				{
					EdittableKaPref_RokS_Rok.ReadOnly = parentTask.executionControl.IsSelectMode;
					decimal val = (Table.tableKaPref.RokS.Rok);
					EdittableKaPref_RokS_Rok.SetValueIfDifferent(val);
				}
				{
					EdittableKaPref_GrNum_SY_dokumentu_Z.ReadOnly = parentTask.executionControl.IsSelectMode;
					String val = (Table.tableKaPref.GrNum.SY_dokumentu_Z);
					EdittableKaPref_GrNum_SY_dokumentu_Z.SetTextIfDifferent(val);
				}
				{
					EdittableKaPref_NrDok_NR_dokumentu.ReadOnly = parentTask.executionControl.IsSelectMode;
					decimal val = (Table.tableKaPref.NrDok.NR_dokumentu);
					EdittableKaPref_NrDok_NR_dokumentu.SetValueIfDifferent(val);
				}
				{
					EdittableKaPref_Log1.ReadOnly = parentTask.executionControl.IsSelectMode;
					// The Log columns read the record's *_String members, matching what their
					// Validated handlers write.
					String val = (Table.tableKaPref.Log1_String);
					EdittableKaPref_Log1.SetTextIfDifferent(val);
				}
				{
					EdittableKaPref_Log2.ReadOnly = parentTask.executionControl.IsSelectMode;
					String val = (Table.tableKaPref.Log2_String);
					EdittableKaPref_Log2.SetTextIfDifferent(val);
				}
				{
					EdittableKaPref_Log3.ReadOnly = parentTask.executionControl.IsSelectMode;
					String val = (Table.tableKaPref.Log3_String);
					EdittableKaPref_Log3.SetTextIfDifferent(val);
				}
				{
					EdittableKaPref_Num1.ReadOnly = parentTask.executionControl.IsSelectMode;
					decimal val = (Table.tableKaPref.Num1);
					EdittableKaPref_Num1.SetValueIfDifferent(val);
				}
				{
					EdittableKaPref_Num2.ReadOnly = parentTask.executionControl.IsSelectMode;
					decimal val = (Table.tableKaPref.Num2);
					EdittableKaPref_Num2.SetValueIfDifferent(val);
				}
				{
					EdittableKaPref_Num3.ReadOnly = parentTask.executionControl.IsSelectMode;
					decimal val = (Table.tableKaPref.Num3);
					EdittableKaPref_Num3.SetValueIfDifferent(val);
				}
				{
					EdittableKaPref_Opis1.ReadOnly = parentTask.executionControl.IsSelectMode;
					String val = (Table.tableKaPref.Opis1);
					EdittableKaPref_Opis1.SetTextIfDifferent(val);
				}
				{
					EdittableKaPref_RokDok_Rok.ReadOnly = parentTask.executionControl.IsSelectMode;
					decimal val = (Table.tableKaPref.RokDok.Rok);
					EdittableKaPref_RokDok_Rok.SetValueIfDifferent(val);
				}
				{
					EdittableKaPref_MiesDok_Miesiac.ReadOnly = parentTask.executionControl.IsSelectMode;
					decimal val = (Table.tableKaPref.MiesDok.Miesiac);
					EdittableKaPref_MiesDok_Miesiac.SetValueIfDifferent(val);
				}
				{
					EdittableKaPref_StopaBil2_S_Procent.ReadOnly = parentTask.executionControl.IsSelectMode;
					decimal val = (Table.tableKaPref.StopaBil2.S_Procent);
					EdittableKaPref_StopaBil2_S_Procent.SetValueIfDifferent(val);
				}
				{
					EdittableKaPref_StopaPod2_S_Procent.ReadOnly = parentTask.executionControl.IsSelectMode;
					decimal val = (Table.tableKaPref.StopaPod2.S_Procent);
					EdittableKaPref_StopaPod2_S_Procent.SetValueIfDifferent(val);
				}
				// The row is shown only after every editor holds the new record's values.
				this.Visible = true;
			}
			else
			{
				// Hidden rather than emptied; the editors keep whatever they last displayed.
				this.Visible = false; 
			}
		}

		/// <summary>
		/// Marks the row as selected or not by switching all 27 border labels between FixedSingle
		/// and Fixed3D. When selecting while the task has focus, it also shows the row and moves
		/// focus into it.
		/// </summary>
		public virtual void SelectRow(bool selected)
		{
			if (selected)
			{
				// Focus is moved only when the task already contains focus, so selecting a row in
				// an inactive task does not take focus from elsewhere.
				if (parentTask.ContainsFocus)
				{
					this.Visible = true;
					KMPRuntime.Lang.Runtime.Focus(this);
				}
				{
					// This is a plain nested block, not an else branch, so the selected border
					// style is applied whether or not the focus step above ran.
					borderLabelTop.BorderStyle = BorderStyle.FixedSingle;
					borderLabelBottom.BorderStyle = BorderStyle.FixedSingle;
					borderLabel51.BorderStyle = BorderStyle.FixedSingle;
					borderLabel52.BorderStyle = BorderStyle.FixedSingle;
					borderLabel53.BorderStyle = BorderStyle.FixedSingle;
					borderLabel54.BorderStyle = BorderStyle.FixedSingle;
					borderLabel55.BorderStyle = BorderStyle.FixedSingle;
					borderLabel56.BorderStyle = BorderStyle.FixedSingle;
					borderLabel57.BorderStyle = BorderStyle.FixedSingle;
					borderLabel58.BorderStyle = BorderStyle.FixedSingle;
					borderLabel59.BorderStyle = BorderStyle.FixedSingle;
					borderLabel60.BorderStyle = BorderStyle.FixedSingle;
					borderLabel61.BorderStyle = BorderStyle.FixedSingle;
					borderLabel62.BorderStyle = BorderStyle.FixedSingle;
					borderLabel63.BorderStyle = BorderStyle.FixedSingle;
					borderLabel64.BorderStyle = BorderStyle.FixedSingle;
					borderLabel65.BorderStyle = BorderStyle.FixedSingle;
					borderLabel66.BorderStyle = BorderStyle.FixedSingle;
					borderLabel67.BorderStyle = BorderStyle.FixedSingle;
					borderLabel68.BorderStyle = BorderStyle.FixedSingle;
					borderLabel69.BorderStyle = BorderStyle.FixedSingle;
					borderLabel70.BorderStyle = BorderStyle.FixedSingle;
					borderLabel71.BorderStyle = BorderStyle.FixedSingle;
					borderLabel72.BorderStyle = BorderStyle.FixedSingle;
					borderLabel73.BorderStyle = BorderStyle.FixedSingle;
					borderLabel74.BorderStyle = BorderStyle.FixedSingle;
					borderLabel75.BorderStyle = BorderStyle.FixedSingle;
			}
		}
		else
		{
				// Fixed3D is the style InitializeComponent gives every border label, so
				// deselecting restores the initial look.
				borderLabelTop.BorderStyle = BorderStyle.Fixed3D;
				borderLabelBottom.BorderStyle = BorderStyle.Fixed3D;
				borderLabel51.BorderStyle = BorderStyle.Fixed3D;
				borderLabel52.BorderStyle = BorderStyle.Fixed3D;
				borderLabel53.BorderStyle = BorderStyle.Fixed3D;
				borderLabel54.BorderStyle = BorderStyle.Fixed3D;
				borderLabel55.BorderStyle = BorderStyle.Fixed3D;
				borderLabel56.BorderStyle = BorderStyle.Fixed3D;
				borderLabel57.BorderStyle = BorderStyle.Fixed3D;
				borderLabel58.BorderStyle = BorderStyle.Fixed3D;
				borderLabel59.BorderStyle = BorderStyle.Fixed3D;
				borderLabel60.BorderStyle = BorderStyle.Fixed3D;
				borderLabel61.BorderStyle = BorderStyle.Fixed3D;
				borderLabel62.BorderStyle = BorderStyle.Fixed3D;
				borderLabel63.BorderStyle = BorderStyle.Fixed3D;
				borderLabel64.BorderStyle = BorderStyle.Fixed3D;
				borderLabel65.BorderStyle = BorderStyle.Fixed3D;
				borderLabel66.BorderStyle = BorderStyle.Fixed3D;
				borderLabel67.BorderStyle = BorderStyle.Fixed3D;
				borderLabel68.BorderStyle = BorderStyle.Fixed3D;
				borderLabel69.BorderStyle = BorderStyle.Fixed3D;
				borderLabel70.BorderStyle = BorderStyle.Fixed3D;
				borderLabel71.BorderStyle = BorderStyle.Fixed3D;
				borderLabel72.BorderStyle = BorderStyle.Fixed3D;
				borderLabel73.BorderStyle = BorderStyle.Fixed3D;
				borderLabel74.BorderStyle = BorderStyle.Fixed3D;
				borderLabel75.BorderStyle = BorderStyle.Fixed3D;
			}
		}

		/// <summary>
		/// Runs when focus enters the row. If the table's database state is not yet initialized and
		/// the task holds focus, it asks the table to set up the task record for this row's
		/// RowNumber field.
		/// </summary>
		private void Browse_KaPrefTableRow_Enter(object sender, System.EventArgs e)
		{
			// When dbInit is already true, entering a row does nothing here.
			if (!Table.dbInit)
			{
				if (parentTask.ContainsFocus)
				{
					// Uses the RowNumber field, so the owner must have set it for the right record
					// to be initialized.
					Table.TaskRecordInitialize(RowNumber);
				}
			}
		}

		/// <summary>
		/// Focuses the row as a whole; sender and e are ignored, so any label can share this
		/// handler.
		/// </summary>
		private void borderLabel_Click(object sender, System.EventArgs e)
		{
			KMPRuntime.Lang.Runtime.Focus(this);

		}

		/// <summary>
		/// Two-pixel horizontal line across the full 2044-pixel width at the top of the row;
		/// SelectRow toggles its style with the others.
		/// </summary>
		private System.Windows.Forms.Label borderLabelTop;
		/// <summary>
		/// Matching horizontal line at y = 19, the row's bottom edge (the row is 20 pixels high).
		/// </summary>
		private System.Windows.Forms.Label borderLabelBottom;
		/// <summary>
		/// The first of 25 vertical separators (51 to 75), each 2 by 20 pixels, placed at the left
		/// edge and between editor columns. Here x = 0 and the first editor starts at x = 5.
		/// </summary>
		private System.Windows.Forms.Label borderLabel51;
		private System.Windows.Forms.Label borderLabel52;
		private System.Windows.Forms.Label borderLabel53;
		private System.Windows.Forms.Label borderLabel54;
		private System.Windows.Forms.Label borderLabel55;
		private System.Windows.Forms.Label borderLabel56;
		private System.Windows.Forms.Label borderLabel57;
		private System.Windows.Forms.Label borderLabel58;
		private System.Windows.Forms.Label borderLabel59;
		private System.Windows.Forms.Label borderLabel60;
		private System.Windows.Forms.Label borderLabel61;
		private System.Windows.Forms.Label borderLabel62;
		private System.Windows.Forms.Label borderLabel63;
		private System.Windows.Forms.Label borderLabel64;
		private System.Windows.Forms.Label borderLabel65;
		private System.Windows.Forms.Label borderLabel66;
		private System.Windows.Forms.Label borderLabel67;
		private System.Windows.Forms.Label borderLabel68;
		private System.Windows.Forms.Label borderLabel69;
		private System.Windows.Forms.Label borderLabel70;
		private System.Windows.Forms.Label borderLabel71;
		private System.Windows.Forms.Label borderLabel72;
		private System.Windows.Forms.Label borderLabel73;
		private System.Windows.Forms.Label borderLabel74;
		private System.Windows.Forms.Label borderLabel75;

		/// <summary>
		/// Creates the controls inside a SuspendLayout/ResumeLayout pair. Every editor starts
		/// read-only with a flat border and gets a TabIndex from 1 to 25 following its
		/// left-to-right position. The border labels are added to Controls before the editors, and
		/// the row's own Enter handler is attached last. Number editors take their ranges from
		/// decimal bit arrays, where the fourth element holds the scale (131072 means two decimal
		/// places) and, when set, the sign bit.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.EdittableKaPref_Rok_Rok = new KMPRuntime.UI.NumberEditor();
			this.EdittableKaPref_Rok_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKaPref_Rok_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKaPref_Rok_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableKaPref_Rok_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKaPref_Rok_Rok.Location = new System.Drawing.Point(5, 3);
			this.EdittableKaPref_Rok_Rok.Maximum = (new decimal(new int[] {
			9999,
			0,
			0,
			0}));
			this.EdittableKaPref_Rok_Rok.Minimum = (new decimal(new int[] {
			0,
			0,
			0,
			0}));
			this.EdittableKaPref_Rok_Rok.Name = "EdittableKaPref_Rok_Rok";
			this.EdittableKaPref_Rok_Rok.ReadOnly = true;
			this.EdittableKaPref_Rok_Rok.Size = new System.Drawing.Size(32, 13);
			this.EdittableKaPref_Rok_Rok.TabIndex = 1;
			this.EdittableKaPref_Rok_Rok.TabStop = true;
			this.EdittableKaPref_Rok_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableKaPref_Rok_Rok.Enter += new System.EventHandler(EdittableKaPref_Rok_Rok_Enter);
			this.EdittableKaPref_Rok_Rok.Validated += new System.EventHandler(EdittableKaPref_Rok_Rok_Validated);
			this.EdittableKaPref_KRST_KRST = new KMPRuntime.UI.NumberEditor();
			this.EdittableKaPref_KRST_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKaPref_KRST_KRST.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKaPref_KRST_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableKaPref_KRST_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKaPref_KRST_KRST.Location = new System.Drawing.Point(48, 3);
			this.EdittableKaPref_KRST_KRST.Maximum = (new decimal(new int[] {
			999,
			0,
			0,
			0}));
			this.EdittableKaPref_KRST_KRST.Minimum = (new decimal(new int[] {
			0,
			0,
			0,
			0}));
			this.EdittableKaPref_KRST_KRST.Name = "EdittableKaPref_KRST_KRST";
			this.EdittableKaPref_KRST_KRST.ReadOnly = true;
			this.EdittableKaPref_KRST_KRST.Size = new System.Drawing.Size(26, 13);
			this.EdittableKaPref_KRST_KRST.TabIndex = 2;
			this.EdittableKaPref_KRST_KRST.TabStop = true;
			this.EdittableKaPref_KRST_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableKaPref_KRST_KRST.Enter += new System.EventHandler(EdittableKaPref_KRST_KRST_Enter);
			this.EdittableKaPref_KRST_KRST.Validated += new System.EventHandler(EdittableKaPref_KRST_KRST_Validated);
			this.EdittableKaPref_NrInw_S_Indeks = new KMPRuntime.UI.TextEditor();
			this.EdittableKaPref_NrInw_S_Indeks.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKaPref_NrInw_S_Indeks.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKaPref_NrInw_S_Indeks.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableKaPref_NrInw_S_Indeks.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKaPref_NrInw_S_Indeks.Location = new System.Drawing.Point(91, 3);
			this.EdittableKaPref_NrInw_S_Indeks.Mask = "UUUUUUUUUU";
			this.EdittableKaPref_NrInw_S_Indeks.Name = "EdittableKaPref_NrInw_S_Indeks";
			this.EdittableKaPref_NrInw_S_Indeks.ReadOnly = true;
			this.EdittableKaPref_NrInw_S_Indeks.Size = new System.Drawing.Size(85, 13);
			this.EdittableKaPref_NrInw_S_Indeks.TabIndex = 3;
			this.EdittableKaPref_NrInw_S_Indeks.TabStop = true;
			this.EdittableKaPref_NrInw_S_Indeks.Enter += new System.EventHandler(EdittableKaPref_NrInw_S_Indeks_Enter);
			this.EdittableKaPref_NrInw_S_Indeks.Validated += new System.EventHandler(EdittableKaPref_NrInw_S_Indeks_Validated);
			this.EdittableKaPref_RokPref_Rok = new KMPRuntime.UI.NumberEditor();
			this.EdittableKaPref_RokPref_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKaPref_RokPref_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKaPref_RokPref_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableKaPref_RokPref_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKaPref_RokPref_Rok.Location = new System.Drawing.Point(186, 3);
			this.EdittableKaPref_RokPref_Rok.Maximum = (new decimal(new int[] {
			9999,
			0,
			0,
			0}));
			this.EdittableKaPref_RokPref_Rok.Minimum = (new decimal(new int[] {
			0,
			0,
			0,
			0}));
			this.EdittableKaPref_RokPref_Rok.Name = "EdittableKaPref_RokPref_Rok";
			this.EdittableKaPref_RokPref_Rok.ReadOnly = true;
			this.EdittableKaPref_RokPref_Rok.Size = new System.Drawing.Size(32, 13);
			this.EdittableKaPref_RokPref_Rok.TabIndex = 4;
			this.EdittableKaPref_RokPref_Rok.TabStop = true;
			this.EdittableKaPref_RokPref_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableKaPref_RokPref_Rok.Enter += new System.EventHandler(EdittableKaPref_RokPref_Rok_Enter);
			this.EdittableKaPref_RokPref_Rok.Validated += new System.EventHandler(EdittableKaPref_RokPref_Rok_Validated);
			this.EdittableKaPref_McPref_Miesiac = new KMPRuntime.UI.NumberEditor();
			this.EdittableKaPref_McPref_Miesiac.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKaPref_McPref_Miesiac.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKaPref_McPref_Miesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableKaPref_McPref_Miesiac.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKaPref_McPref_Miesiac.Location = new System.Drawing.Point(240, 3);
			this.EdittableKaPref_McPref_Miesiac.Maximum = (new decimal(new int[] {
			99,
			0,
			0,
			0}));
			this.EdittableKaPref_McPref_Miesiac.Minimum = (new decimal(new int[] {
			0,
			0,
			0,
			0}));
			this.EdittableKaPref_McPref_Miesiac.Name = "EdittableKaPref_McPref_Miesiac";
			this.EdittableKaPref_McPref_Miesiac.ReadOnly = true;
			this.EdittableKaPref_McPref_Miesiac.Size = new System.Drawing.Size(19, 13);
			this.EdittableKaPref_McPref_Miesiac.TabIndex = 5;
			this.EdittableKaPref_McPref_Miesiac.TabStop = true;
			this.EdittableKaPref_McPref_Miesiac.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableKaPref_McPref_Miesiac.Enter += new System.EventHandler(EdittableKaPref_McPref_Miesiac_Enter);
			this.EdittableKaPref_McPref_Miesiac.Validated += new System.EventHandler(EdittableKaPref_McPref_Miesiac_Validated);
			this.EdittableKaPref_StopaBilPref_S_Procent = new KMPRuntime.UI.NumberEditor();
			this.EdittableKaPref_StopaBilPref_S_Procent.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKaPref_StopaBilPref_S_Procent.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKaPref_StopaBilPref_S_Procent.DecimalPlaces = 2;
			this.EdittableKaPref_StopaBilPref_S_Procent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableKaPref_StopaBilPref_S_Procent.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKaPref_StopaBilPref_S_Procent.Location = new System.Drawing.Point(289, 3);
			this.EdittableKaPref_StopaBilPref_S_Procent.Maximum = (new decimal(new int[] {
			99999,
			0,
			0,
			131072}));
			this.EdittableKaPref_StopaBilPref_S_Procent.Minimum = (new decimal(new int[] {
			0,
			0,
			0,
			0}));
			this.EdittableKaPref_StopaBilPref_S_Procent.Name = "EdittableKaPref_StopaBilPref_S_Procent";
			this.EdittableKaPref_StopaBilPref_S_Procent.ReadOnly = true;
			this.EdittableKaPref_StopaBilPref_S_Procent.Size = new System.Drawing.Size(42, 13);
			this.EdittableKaPref_StopaBilPref_S_Procent.TabIndex = 6;
			this.EdittableKaPref_StopaBilPref_S_Procent.TabStop = true;
			this.EdittableKaPref_StopaBilPref_S_Procent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableKaPref_StopaBilPref_S_Procent.Enter += new System.EventHandler(EdittableKaPref_StopaBilPref_S_Procent_Enter);
			this.EdittableKaPref_StopaBilPref_S_Procent.Validated += new System.EventHandler(EdittableKaPref_StopaBilPref_S_Procent_Validated);
			this.EdittableKaPref_StopaPodPref_S_Procent = new KMPRuntime.UI.NumberEditor();
			this.EdittableKaPref_StopaPodPref_S_Procent.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKaPref_StopaPodPref_S_Procent.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKaPref_StopaPodPref_S_Procent.DecimalPlaces = 2;
			this.EdittableKaPref_StopaPodPref_S_Procent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableKaPref_StopaPodPref_S_Procent.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKaPref_StopaPodPref_S_Procent.Location = new System.Drawing.Point(361, 3);
			this.EdittableKaPref_StopaPodPref_S_Procent.Maximum = (new decimal(new int[] {
			99999,
			0,
			0,
			131072}));
			this.EdittableKaPref_StopaPodPref_S_Procent.Minimum = (new decimal(new int[] {
			0,
			0,
			0,
			0}));
			this.EdittableKaPref_StopaPodPref_S_Procent.Name = "EdittableKaPref_StopaPodPref_S_Procent";
			this.EdittableKaPref_StopaPodPref_S_Procent.ReadOnly = true;
			this.EdittableKaPref_StopaPodPref_S_Procent.Size = new System.Drawing.Size(42, 13);
			this.EdittableKaPref_StopaPodPref_S_Procent.TabIndex = 7;
			this.EdittableKaPref_StopaPodPref_S_Procent.TabStop = true;
			this.EdittableKaPref_StopaPodPref_S_Procent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableKaPref_StopaPodPref_S_Procent.Enter += new System.EventHandler(EdittableKaPref_StopaPodPref_S_Procent_Enter);
			this.EdittableKaPref_StopaPodPref_S_Procent.Validated += new System.EventHandler(EdittableKaPref_StopaPodPref_S_Procent_Validated);
			this.EdittableKaPref_OdpisBilPref_S_Kwota = new KMPRuntime.UI.NumberEditor();
			this.EdittableKaPref_OdpisBilPref_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKaPref_OdpisBilPref_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKaPref_OdpisBilPref_S_Kwota.DecimalPlaces = 2;
			this.EdittableKaPref_OdpisBilPref_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableKaPref_OdpisBilPref_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKaPref_OdpisBilPref_S_Kwota.Location = new System.Drawing.Point(442, 3);
			this.EdittableKaPref_OdpisBilPref_S_Kwota.Maximum = (new decimal(new int[] {
			1215752191,
			23,
			0,
			131072}));
			this.EdittableKaPref_OdpisBilPref_S_Kwota.Minimum = (new decimal(new int[] {
			1215752191,
			23,
			0,
			-2147352576}));
			this.EdittableKaPref_OdpisBilPref_S_Kwota.Name = "EdittableKaPref_OdpisBilPref_S_Kwota";
			this.EdittableKaPref_OdpisBilPref_S_Kwota.ReadOnly = true;
			this.EdittableKaPref_OdpisBilPref_S_Kwota.Size = new System.Drawing.Size(94, 13);
			this.EdittableKaPref_OdpisBilPref_S_Kwota.TabIndex = 8;
			this.EdittableKaPref_OdpisBilPref_S_Kwota.TabStop = true;
			this.EdittableKaPref_OdpisBilPref_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableKaPref_OdpisBilPref_S_Kwota.ThousandsSeparator = true;
			this.EdittableKaPref_OdpisBilPref_S_Kwota.Enter += new System.EventHandler(EdittableKaPref_OdpisBilPref_S_Kwota_Enter);
			this.EdittableKaPref_OdpisBilPref_S_Kwota.Validated += new System.EventHandler(EdittableKaPref_OdpisBilPref_S_Kwota_Validated);
			this.EdittableKaPref_OdpisPodPref_S_Kwota = new KMPRuntime.UI.NumberEditor();
			this.EdittableKaPref_OdpisPodPref_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKaPref_OdpisPodPref_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKaPref_OdpisPodPref_S_Kwota.DecimalPlaces = 2;
			this.EdittableKaPref_OdpisPodPref_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableKaPref_OdpisPodPref_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKaPref_OdpisPodPref_S_Kwota.Location = new System.Drawing.Point(546, 3);
			this.EdittableKaPref_OdpisPodPref_S_Kwota.Maximum = (new decimal(new int[] {
			1215752191,
			23,
			0,
			131072}));
			this.EdittableKaPref_OdpisPodPref_S_Kwota.Minimum = (new decimal(new int[] {
			1215752191,
			23,
			0,
			-2147352576}));
			this.EdittableKaPref_OdpisPodPref_S_Kwota.Name = "EdittableKaPref_OdpisPodPref_S_Kwota";
			this.EdittableKaPref_OdpisPodPref_S_Kwota.ReadOnly = true;
			this.EdittableKaPref_OdpisPodPref_S_Kwota.Size = new System.Drawing.Size(94, 13);
			this.EdittableKaPref_OdpisPodPref_S_Kwota.TabIndex = 9;
			this.EdittableKaPref_OdpisPodPref_S_Kwota.TabStop = true;
			this.EdittableKaPref_OdpisPodPref_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableKaPref_OdpisPodPref_S_Kwota.ThousandsSeparator = true;
			this.EdittableKaPref_OdpisPodPref_S_Kwota.Enter += new System.EventHandler(EdittableKaPref_OdpisPodPref_S_Kwota_Enter);
			this.EdittableKaPref_OdpisPodPref_S_Kwota.Validated += new System.EventHandler(EdittableKaPref_OdpisPodPref_S_Kwota_Validated);
			this.EdittableKaPref_Blokada_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			this.EdittableKaPref_Blokada_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKaPref_Blokada_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKaPref_Blokada_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableKaPref_Blokada_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKaPref_Blokada_Tak_Nie_P.Location = new System.Drawing.Point(650, 3);
			this.EdittableKaPref_Blokada_Tak_Nie_P.Mask = "X";
			this.EdittableKaPref_Blokada_Tak_Nie_P.Name = "EdittableKaPref_Blokada_Tak_Nie_P";
			this.EdittableKaPref_Blokada_Tak_Nie_P.ReadOnly = true;
			this.EdittableKaPref_Blokada_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			this.EdittableKaPref_Blokada_Tak_Nie_P.TabIndex = 10;
			this.EdittableKaPref_Blokada_Tak_Nie_P.TabStop = true;
			this.EdittableKaPref_Blokada_Tak_Nie_P.Enter += new System.EventHandler(EdittableKaPref_Blokada_Tak_Nie_P_Enter);
			this.EdittableKaPref_Blokada_Tak_Nie_P.Validated += new System.EventHandler(EdittableKaPref_Blokada_Tak_Nie_P_Validated);
			this.EdittableKaPref_SyDok_SY_dokumentu_Z = new KMPRuntime.UI.TextEditor();
			this.EdittableKaPref_SyDok_SY_dokumentu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKaPref_SyDok_SY_dokumentu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKaPref_SyDok_SY_dokumentu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableKaPref_SyDok_SY_dokumentu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKaPref_SyDok_SY_dokumentu_Z.Location = new System.Drawing.Point(704, 3);
			this.EdittableKaPref_SyDok_SY_dokumentu_Z.Mask = "UUU";
			this.EdittableKaPref_SyDok_SY_dokumentu_Z.Name = "EdittableKaPref_SyDok_SY_dokumentu_Z";
			this.EdittableKaPref_SyDok_SY_dokumentu_Z.ReadOnly = true;
			this.EdittableKaPref_SyDok_SY_dokumentu_Z.Size = new System.Drawing.Size(29, 13);
			this.EdittableKaPref_SyDok_SY_dokumentu_Z.TabIndex = 11;
			this.EdittableKaPref_SyDok_SY_dokumentu_Z.TabStop = true;
			this.EdittableKaPref_SyDok_SY_dokumentu_Z.Enter += new System.EventHandler(EdittableKaPref_SyDok_SY_dokumentu_Z_Enter);
			this.EdittableKaPref_SyDok_SY_dokumentu_Z.Validated += new System.EventHandler(EdittableKaPref_SyDok_SY_dokumentu_Z_Validated);
			this.EdittableKaPref_RokS_Rok = new KMPRuntime.UI.NumberEditor();
			this.EdittableKaPref_RokS_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKaPref_RokS_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKaPref_RokS_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableKaPref_RokS_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKaPref_RokS_Rok.Location = new System.Drawing.Point(751, 3);
			this.EdittableKaPref_RokS_Rok.Maximum = (new decimal(new int[] {
			9999,
			0,
			0,
			0}));
			this.EdittableKaPref_RokS_Rok.Minimum = (new decimal(new int[] {
			0,
			0,
			0,
			0}));
			this.EdittableKaPref_RokS_Rok.Name = "EdittableKaPref_RokS_Rok";
			this.EdittableKaPref_RokS_Rok.ReadOnly = true;
			this.EdittableKaPref_RokS_Rok.Size = new System.Drawing.Size(32, 13);
			this.EdittableKaPref_RokS_Rok.TabIndex = 12;
			this.EdittableKaPref_RokS_Rok.TabStop = true;
			this.EdittableKaPref_RokS_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableKaPref_RokS_Rok.Enter += new System.EventHandler(EdittableKaPref_RokS_Rok_Enter);
			this.EdittableKaPref_RokS_Rok.Validated += new System.EventHandler(EdittableKaPref_RokS_Rok_Validated);
			this.EdittableKaPref_GrNum_SY_dokumentu_Z = new KMPRuntime.UI.TextEditor();
			this.EdittableKaPref_GrNum_SY_dokumentu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKaPref_GrNum_SY_dokumentu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKaPref_GrNum_SY_dokumentu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableKaPref_GrNum_SY_dokumentu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKaPref_GrNum_SY_dokumentu_Z.Location = new System.Drawing.Point(794, 3);
			this.EdittableKaPref_GrNum_SY_dokumentu_Z.Mask = "UUU";
			this.EdittableKaPref_GrNum_SY_dokumentu_Z.Name = "EdittableKaPref_GrNum_SY_dokumentu_Z";
			this.EdittableKaPref_GrNum_SY_dokumentu_Z.ReadOnly = true;
			this.EdittableKaPref_GrNum_SY_dokumentu_Z.Size = new System.Drawing.Size(29, 13);
			this.EdittableKaPref_GrNum_SY_dokumentu_Z.TabIndex = 13;
			this.EdittableKaPref_GrNum_SY_dokumentu_Z.TabStop = true;
			this.EdittableKaPref_GrNum_SY_dokumentu_Z.Enter += new System.EventHandler(EdittableKaPref_GrNum_SY_dokumentu_Z_Enter);
			this.EdittableKaPref_GrNum_SY_dokumentu_Z.Validated += new System.EventHandler(EdittableKaPref_GrNum_SY_dokumentu_Z_Validated);
			this.EdittableKaPref_NrDok_NR_dokumentu = new KMPRuntime.UI.NumberEditor();
			this.EdittableKaPref_NrDok_NR_dokumentu.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKaPref_NrDok_NR_dokumentu.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKaPref_NrDok_NR_dokumentu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableKaPref_NrDok_NR_dokumentu.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKaPref_NrDok_NR_dokumentu.Location = new System.Drawing.Point(841, 3);
			this.EdittableKaPref_NrDok_NR_dokumentu.Maximum = (new decimal(new int[] {
			999999,
			0,
			0,
			0}));
			this.EdittableKaPref_NrDok_NR_dokumentu.Minimum = (new decimal(new int[] {
			0,
			0,
			0,
			0}));
			this.EdittableKaPref_NrDok_NR_dokumentu.Name = "EdittableKaPref_NrDok_NR_dokumentu";
			this.EdittableKaPref_NrDok_NR_dokumentu.ReadOnly = true;
			this.EdittableKaPref_NrDok_NR_dokumentu.Size = new System.Drawing.Size(48, 13);
			this.EdittableKaPref_NrDok_NR_dokumentu.TabIndex = 14;
			this.EdittableKaPref_NrDok_NR_dokumentu.TabStop = true;
			this.EdittableKaPref_NrDok_NR_dokumentu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableKaPref_NrDok_NR_dokumentu.Enter += new System.EventHandler(EdittableKaPref_NrDok_NR_dokumentu_Enter);
			this.EdittableKaPref_NrDok_NR_dokumentu.Validated += new System.EventHandler(EdittableKaPref_NrDok_NR_dokumentu_Validated);
			this.EdittableKaPref_Log1 = new KMPRuntime.UI.TextEditor();
			this.EdittableKaPref_Log1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKaPref_Log1.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKaPref_Log1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableKaPref_Log1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKaPref_Log1.Location = new System.Drawing.Point(899, 3);
			this.EdittableKaPref_Log1.Mask = "XXXXX";
			this.EdittableKaPref_Log1.Name = "EdittableKaPref_Log1";
			this.EdittableKaPref_Log1.ReadOnly = true;
			this.EdittableKaPref_Log1.Size = new System.Drawing.Size(40, 13);
			this.EdittableKaPref_Log1.TabIndex = 15;
			this.EdittableKaPref_Log1.TabStop = true;
			this.EdittableKaPref_Log1.Enter += new System.EventHandler(EdittableKaPref_Log1_Enter);
			this.EdittableKaPref_Log1.Validated += new System.EventHandler(EdittableKaPref_Log1_Validated);
			this.EdittableKaPref_Log2 = new KMPRuntime.UI.TextEditor();
			this.EdittableKaPref_Log2.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKaPref_Log2.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKaPref_Log2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableKaPref_Log2.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKaPref_Log2.Location = new System.Drawing.Point(949, 3);
			this.EdittableKaPref_Log2.Mask = "XXXXX";
			this.EdittableKaPref_Log2.Name = "EdittableKaPref_Log2";
			this.EdittableKaPref_Log2.ReadOnly = true;
			this.EdittableKaPref_Log2.Size = new System.Drawing.Size(40, 13);
			this.EdittableKaPref_Log2.TabIndex = 16;
			this.EdittableKaPref_Log2.TabStop = true;
			this.EdittableKaPref_Log2.Enter += new System.EventHandler(EdittableKaPref_Log2_Enter);
			this.EdittableKaPref_Log2.Validated += new System.EventHandler(EdittableKaPref_Log2_Validated);
			this.EdittableKaPref_Log3 = new KMPRuntime.UI.TextEditor();
			this.EdittableKaPref_Log3.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKaPref_Log3.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKaPref_Log3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableKaPref_Log3.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKaPref_Log3.Location = new System.Drawing.Point(999, 3);
			this.EdittableKaPref_Log3.Mask = "XXXXX";
			this.EdittableKaPref_Log3.Name = "EdittableKaPref_Log3";
			this.EdittableKaPref_Log3.ReadOnly = true;
			this.EdittableKaPref_Log3.Size = new System.Drawing.Size(40, 13);
			this.EdittableKaPref_Log3.TabIndex = 17;
			this.EdittableKaPref_Log3.TabStop = true;
			this.EdittableKaPref_Log3.Enter += new System.EventHandler(EdittableKaPref_Log3_Enter);
			this.EdittableKaPref_Log3.Validated += new System.EventHandler(EdittableKaPref_Log3_Validated);
			this.EdittableKaPref_Num1 = new KMPRuntime.UI.NumberEditor();
			this.EdittableKaPref_Num1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKaPref_Num1.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKaPref_Num1.DecimalPlaces = 2;
			this.EdittableKaPref_Num1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableKaPref_Num1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKaPref_Num1.Location = new System.Drawing.Point(1049, 3);
			this.EdittableKaPref_Num1.Maximum = (new decimal(new int[] {
			1215752191,
			23,
			0,
			131072}));
			this.EdittableKaPref_Num1.Minimum = (new decimal(new int[] {
			0,
			0,
			0,
			0}));
			this.EdittableKaPref_Num1.Name = "EdittableKaPref_Num1";
			this.EdittableKaPref_Num1.ReadOnly = true;
			this.EdittableKaPref_Num1.Size = new System.Drawing.Size(91, 13);
			this.EdittableKaPref_Num1.TabIndex = 18;
			this.EdittableKaPref_Num1.TabStop = true;
			this.EdittableKaPref_Num1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableKaPref_Num1.ThousandsSeparator = true;
			this.EdittableKaPref_Num1.Enter += new System.EventHandler(EdittableKaPref_Num1_Enter);
			this.EdittableKaPref_Num1.Validated += new System.EventHandler(EdittableKaPref_Num1_Validated);
			this.EdittableKaPref_Num2 = new KMPRuntime.UI.NumberEditor();
			this.EdittableKaPref_Num2.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKaPref_Num2.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKaPref_Num2.DecimalPlaces = 2;
			this.EdittableKaPref_Num2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableKaPref_Num2.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKaPref_Num2.Location = new System.Drawing.Point(1150, 3);
			this.EdittableKaPref_Num2.Maximum = (new decimal(new int[] {
			1215752191,
			23,
			0,
			131072}));
			this.EdittableKaPref_Num2.Minimum = (new decimal(new int[] {
			0,
			0,
			0,
			0}));
			this.EdittableKaPref_Num2.Name = "EdittableKaPref_Num2";
			this.EdittableKaPref_Num2.ReadOnly = true;
			this.EdittableKaPref_Num2.Size = new System.Drawing.Size(91, 13);
			this.EdittableKaPref_Num2.TabIndex = 19;
			this.EdittableKaPref_Num2.TabStop = true;
			this.EdittableKaPref_Num2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableKaPref_Num2.ThousandsSeparator = true;
			this.EdittableKaPref_Num2.Enter += new System.EventHandler(EdittableKaPref_Num2_Enter);
			this.EdittableKaPref_Num2.Validated += new System.EventHandler(EdittableKaPref_Num2_Validated);
			this.EdittableKaPref_Num3 = new KMPRuntime.UI.NumberEditor();
			this.EdittableKaPref_Num3.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKaPref_Num3.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKaPref_Num3.DecimalPlaces = 2;
			this.EdittableKaPref_Num3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableKaPref_Num3.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKaPref_Num3.Location = new System.Drawing.Point(1251, 3);
			this.EdittableKaPref_Num3.Maximum = (new decimal(new int[] {
			1215752191,
			23,
			0,
			131072}));
			this.EdittableKaPref_Num3.Minimum = (new decimal(new int[] {
			0,
			0,
			0,
			0}));
			this.EdittableKaPref_Num3.Name = "EdittableKaPref_Num3";
			this.EdittableKaPref_Num3.ReadOnly = true;
			this.EdittableKaPref_Num3.Size = new System.Drawing.Size(91, 13);
			this.EdittableKaPref_Num3.TabIndex = 20;
			this.EdittableKaPref_Num3.TabStop = true;
			this.EdittableKaPref_Num3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableKaPref_Num3.ThousandsSeparator = true;
			this.EdittableKaPref_Num3.Enter += new System.EventHandler(EdittableKaPref_Num3_Enter);
			this.EdittableKaPref_Num3.Validated += new System.EventHandler(EdittableKaPref_Num3_Validated);
			this.EdittableKaPref_Opis1 = new KMPRuntime.UI.TextEditor();
			this.EdittableKaPref_Opis1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKaPref_Opis1.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKaPref_Opis1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableKaPref_Opis1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKaPref_Opis1.Location = new System.Drawing.Point(1352, 3);
			this.EdittableKaPref_Opis1.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.EdittableKaPref_Opis1.Name = "EdittableKaPref_Opis1";
			this.EdittableKaPref_Opis1.ReadOnly = true;
			this.EdittableKaPref_Opis1.Size = new System.Drawing.Size(425, 13);
			this.EdittableKaPref_Opis1.TabIndex = 21;
			this.EdittableKaPref_Opis1.TabStop = true;
			this.EdittableKaPref_Opis1.Enter += new System.EventHandler(EdittableKaPref_Opis1_Enter);
			this.EdittableKaPref_Opis1.Validated += new System.EventHandler(EdittableKaPref_Opis1_Validated);
			this.EdittableKaPref_RokDok_Rok = new KMPRuntime.UI.NumberEditor();
			this.EdittableKaPref_RokDok_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKaPref_RokDok_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKaPref_RokDok_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableKaPref_RokDok_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKaPref_RokDok_Rok.Location = new System.Drawing.Point(1788, 3);
			this.EdittableKaPref_RokDok_Rok.Maximum = (new decimal(new int[] {
			9999,
			0,
			0,
			0}));
			this.EdittableKaPref_RokDok_Rok.Minimum = (new decimal(new int[] {
			0,
			0,
			0,
			0}));
			this.EdittableKaPref_RokDok_Rok.Name = "EdittableKaPref_RokDok_Rok";
			this.EdittableKaPref_RokDok_Rok.ReadOnly = true;
			this.EdittableKaPref_RokDok_Rok.Size = new System.Drawing.Size(32, 13);
			this.EdittableKaPref_RokDok_Rok.TabIndex = 22;
			this.EdittableKaPref_RokDok_Rok.TabStop = true;
			this.EdittableKaPref_RokDok_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableKaPref_RokDok_Rok.Enter += new System.EventHandler(EdittableKaPref_RokDok_Rok_Enter);
			this.EdittableKaPref_RokDok_Rok.Validated += new System.EventHandler(EdittableKaPref_RokDok_Rok_Validated);
			this.EdittableKaPref_MiesDok_Miesiac = new KMPRuntime.UI.NumberEditor();
			this.EdittableKaPref_MiesDok_Miesiac.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKaPref_MiesDok_Miesiac.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKaPref_MiesDok_Miesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableKaPref_MiesDok_Miesiac.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKaPref_MiesDok_Miesiac.Location = new System.Drawing.Point(1842, 3);
			this.EdittableKaPref_MiesDok_Miesiac.Maximum = (new decimal(new int[] {
			99,
			0,
			0,
			0}));
			this.EdittableKaPref_MiesDok_Miesiac.Minimum = (new decimal(new int[] {
			0,
			0,
			0,
			0}));
			this.EdittableKaPref_MiesDok_Miesiac.Name = "EdittableKaPref_MiesDok_Miesiac";
			this.EdittableKaPref_MiesDok_Miesiac.ReadOnly = true;
			this.EdittableKaPref_MiesDok_Miesiac.Size = new System.Drawing.Size(19, 13);
			this.EdittableKaPref_MiesDok_Miesiac.TabIndex = 23;
			this.EdittableKaPref_MiesDok_Miesiac.TabStop = true;
			this.EdittableKaPref_MiesDok_Miesiac.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableKaPref_MiesDok_Miesiac.Enter += new System.EventHandler(EdittableKaPref_MiesDok_Miesiac_Enter);
			this.EdittableKaPref_MiesDok_Miesiac.Validated += new System.EventHandler(EdittableKaPref_MiesDok_Miesiac_Validated);
			this.EdittableKaPref_StopaBil2_S_Procent = new KMPRuntime.UI.NumberEditor();
			this.EdittableKaPref_StopaBil2_S_Procent.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKaPref_StopaBil2_S_Procent.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKaPref_StopaBil2_S_Procent.DecimalPlaces = 2;
			this.EdittableKaPref_StopaBil2_S_Procent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableKaPref_StopaBil2_S_Procent.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKaPref_StopaBil2_S_Procent.Location = new System.Drawing.Point(1900, 3);
			this.EdittableKaPref_StopaBil2_S_Procent.Maximum = (new decimal(new int[] {
			99999,
			0,
			0,
			131072}));
			this.EdittableKaPref_StopaBil2_S_Procent.Minimum = (new decimal(new int[] {
			0,
			0,
			0,
			0}));
			this.EdittableKaPref_StopaBil2_S_Procent.Name = "EdittableKaPref_StopaBil2_S_Procent";
			this.EdittableKaPref_StopaBil2_S_Procent.ReadOnly = true;
			this.EdittableKaPref_StopaBil2_S_Procent.Size = new System.Drawing.Size(42, 13);
			this.EdittableKaPref_StopaBil2_S_Procent.TabIndex = 24;
			this.EdittableKaPref_StopaBil2_S_Procent.TabStop = true;
			this.EdittableKaPref_StopaBil2_S_Procent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableKaPref_StopaBil2_S_Procent.Enter += new System.EventHandler(EdittableKaPref_StopaBil2_S_Procent_Enter);
			this.EdittableKaPref_StopaBil2_S_Procent.Validated += new System.EventHandler(EdittableKaPref_StopaBil2_S_Procent_Validated);
			this.EdittableKaPref_StopaPod2_S_Procent = new KMPRuntime.UI.NumberEditor();
			this.EdittableKaPref_StopaPod2_S_Procent.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKaPref_StopaPod2_S_Procent.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKaPref_StopaPod2_S_Procent.DecimalPlaces = 2;
			this.EdittableKaPref_StopaPod2_S_Procent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableKaPref_StopaPod2_S_Procent.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKaPref_StopaPod2_S_Procent.Location = new System.Drawing.Point(1960, 3);
			this.EdittableKaPref_StopaPod2_S_Procent.Maximum = (new decimal(new int[] {
			99999,
			0,
			0,
			131072}));
			this.EdittableKaPref_StopaPod2_S_Procent.Minimum = (new decimal(new int[] {
			0,
			0,
			0,
			0}));
			this.EdittableKaPref_StopaPod2_S_Procent.Name = "EdittableKaPref_StopaPod2_S_Procent";
			this.EdittableKaPref_StopaPod2_S_Procent.ReadOnly = true;
			this.EdittableKaPref_StopaPod2_S_Procent.Size = new System.Drawing.Size(42, 13);
			this.EdittableKaPref_StopaPod2_S_Procent.TabIndex = 25;
			this.EdittableKaPref_StopaPod2_S_Procent.TabStop = true;
			this.EdittableKaPref_StopaPod2_S_Procent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableKaPref_StopaPod2_S_Procent.Enter += new System.EventHandler(EdittableKaPref_StopaPod2_S_Procent_Enter);
			this.EdittableKaPref_StopaPod2_S_Procent.Validated += new System.EventHandler(EdittableKaPref_StopaPod2_S_Procent_Validated);
			this.borderLabelTop = new System.Windows.Forms.Label();
			this.borderLabelTop.Name = "borderLabelTop";
			this.borderLabelTop.Text = "";
			this.borderLabelTop.Location = new System.Drawing.Point(0, -1);
			this.borderLabelTop.Size = new System.Drawing.Size(2044, 2);
			this.borderLabelTop.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabelTop);
			this.borderLabelBottom = new System.Windows.Forms.Label();
			this.borderLabelBottom.Name = "borderLabelBottom";
			this.borderLabelBottom.Text = "";
			this.borderLabelBottom.Location = new System.Drawing.Point(0, 19);
			this.borderLabelBottom.Size = new System.Drawing.Size(2044, 2);
			this.borderLabelBottom.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabelBottom);
			this.borderLabel51 = new System.Windows.Forms.Label();
			this.borderLabel51.Name = "borderLabel51";
			this.borderLabel51.AutoSize = false;
			this.borderLabel51.Text = "";
			this.borderLabel51.Location = new System.Drawing.Point(0, 0);
			this.borderLabel51.Size = new System.Drawing.Size(2, 20);
			this.borderLabel51.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel51);
			this.borderLabel52 = new System.Windows.Forms.Label();
			this.borderLabel52.Name = "borderLabel52";
			this.borderLabel52.AutoSize = false;
			this.borderLabel52.Text = "";
			this.borderLabel52.Location = new System.Drawing.Point(42, 0);
			this.borderLabel52.Size = new System.Drawing.Size(2, 20);
			this.borderLabel52.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel52);
			this.borderLabel53 = new System.Windows.Forms.Label();
			this.borderLabel53.Name = "borderLabel53";
			this.borderLabel53.AutoSize = false;
			this.borderLabel53.Text = "";
			this.borderLabel53.Location = new System.Drawing.Point(86, 0);
			this.borderLabel53.Size = new System.Drawing.Size(2, 20);
			this.borderLabel53.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel53);
			this.borderLabel54 = new System.Windows.Forms.Label();
			this.borderLabel54.Name = "borderLabel54";
			this.borderLabel54.AutoSize = false;
			this.borderLabel54.Text = "";
			this.borderLabel54.Location = new System.Drawing.Point(181, 0);
			this.borderLabel54.Size = new System.Drawing.Size(2, 20);
			this.borderLabel54.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel54);
			this.borderLabel55 = new System.Windows.Forms.Label();
			this.borderLabel55.Name = "borderLabel55";
			this.borderLabel55.AutoSize = false;
			this.borderLabel55.Text = "";
			this.borderLabel55.Location = new System.Drawing.Point(235, 0);
			this.borderLabel55.Size = new System.Drawing.Size(2, 20);
			this.borderLabel55.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel55);
			this.borderLabel56 = new System.Windows.Forms.Label();
			this.borderLabel56.Name = "borderLabel56";
			this.borderLabel56.AutoSize = false;
			this.borderLabel56.Text = "";
			this.borderLabel56.Location = new System.Drawing.Point(284, 0);
			this.borderLabel56.Size = new System.Drawing.Size(2, 20);
			this.borderLabel56.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel56);
			this.borderLabel57 = new System.Windows.Forms.Label();
			this.borderLabel57.Name = "borderLabel57";
			this.borderLabel57.AutoSize = false;
			this.borderLabel57.Text = "";
			this.borderLabel57.Location = new System.Drawing.Point(356, 0);
			this.borderLabel57.Size = new System.Drawing.Size(2, 20);
			this.borderLabel57.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel57);
			this.borderLabel58 = new System.Windows.Forms.Label();
			this.borderLabel58.Name = "borderLabel58";
			this.borderLabel58.AutoSize = false;
			this.borderLabel58.Text = "";
			this.borderLabel58.Location = new System.Drawing.Point(438, 0);
			this.borderLabel58.Size = new System.Drawing.Size(2, 20);
			this.borderLabel58.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel58);
			this.borderLabel59 = new System.Windows.Forms.Label();
			this.borderLabel59.Name = "borderLabel59";
			this.borderLabel59.AutoSize = false;
			this.borderLabel59.Text = "";
			this.borderLabel59.Location = new System.Drawing.Point(541, 0);
			this.borderLabel59.Size = new System.Drawing.Size(2, 20);
			this.borderLabel59.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel59);
			this.borderLabel60 = new System.Windows.Forms.Label();
			this.borderLabel60.Name = "borderLabel60";
			this.borderLabel60.AutoSize = false;
			this.borderLabel60.Text = "";
			this.borderLabel60.Location = new System.Drawing.Point(645, 0);
			this.borderLabel60.Size = new System.Drawing.Size(2, 20);
			this.borderLabel60.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel60);
			this.borderLabel61 = new System.Windows.Forms.Label();
			this.borderLabel61.Name = "borderLabel61";
			this.borderLabel61.AutoSize = false;
			this.borderLabel61.Text = "";
			this.borderLabel61.Location = new System.Drawing.Point(699, 0);
			this.borderLabel61.Size = new System.Drawing.Size(2, 20);
			this.borderLabel61.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel61);
			this.borderLabel62 = new System.Windows.Forms.Label();
			this.borderLabel62.Name = "borderLabel62";
			this.borderLabel62.AutoSize = false;
			this.borderLabel62.Text = "";
			this.borderLabel62.Location = new System.Drawing.Point(746, 0);
			this.borderLabel62.Size = new System.Drawing.Size(2, 20);
			this.borderLabel62.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel62);
			this.borderLabel63 = new System.Windows.Forms.Label();
			this.borderLabel63.Name = "borderLabel63";
			this.borderLabel63.AutoSize = false;
			this.borderLabel63.Text = "";
			this.borderLabel63.Location = new System.Drawing.Point(789, 0);
			this.borderLabel63.Size = new System.Drawing.Size(2, 20);
			this.borderLabel63.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel63);
			this.borderLabel64 = new System.Windows.Forms.Label();
			this.borderLabel64.Name = "borderLabel64";
			this.borderLabel64.AutoSize = false;
			this.borderLabel64.Text = "";
			this.borderLabel64.Location = new System.Drawing.Point(836, 0);
			this.borderLabel64.Size = new System.Drawing.Size(2, 20);
			this.borderLabel64.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel64);
			this.borderLabel65 = new System.Windows.Forms.Label();
			this.borderLabel65.Name = "borderLabel65";
			this.borderLabel65.AutoSize = false;
			this.borderLabel65.Text = "";
			this.borderLabel65.Location = new System.Drawing.Point(894, 0);
			this.borderLabel65.Size = new System.Drawing.Size(2, 20);
			this.borderLabel65.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel65);
			this.borderLabel66 = new System.Windows.Forms.Label();
			this.borderLabel66.Name = "borderLabel66";
			this.borderLabel66.AutoSize = false;
			this.borderLabel66.Text = "";
			this.borderLabel66.Location = new System.Drawing.Point(944, 0);
			this.borderLabel66.Size = new System.Drawing.Size(2, 20);
			this.borderLabel66.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel66);
			this.borderLabel67 = new System.Windows.Forms.Label();
			this.borderLabel67.Name = "borderLabel67";
			this.borderLabel67.AutoSize = false;
			this.borderLabel67.Text = "";
			this.borderLabel67.Location = new System.Drawing.Point(994, 0);
			this.borderLabel67.Size = new System.Drawing.Size(2, 20);
			this.borderLabel67.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel67);
			this.borderLabel68 = new System.Windows.Forms.Label();
			this.borderLabel68.Name = "borderLabel68";
			this.borderLabel68.AutoSize = false;
			this.borderLabel68.Text = "";
			this.borderLabel68.Location = new System.Drawing.Point(1044, 0);
			this.borderLabel68.Size = new System.Drawing.Size(2, 20);
			this.borderLabel68.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel68);
			this.borderLabel69 = new System.Windows.Forms.Label();
			this.borderLabel69.Name = "borderLabel69";
			this.borderLabel69.AutoSize = false;
			this.borderLabel69.Text = "";
			this.borderLabel69.Location = new System.Drawing.Point(1145, 0);
			this.borderLabel69.Size = new System.Drawing.Size(2, 20);
			this.borderLabel69.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel69);
			this.borderLabel70 = new System.Windows.Forms.Label();
			this.borderLabel70.Name = "borderLabel70";
			this.borderLabel70.AutoSize = false;
			this.borderLabel70.Text = "";
			this.borderLabel70.Location = new System.Drawing.Point(1246, 0);
			this.borderLabel70.Size = new System.Drawing.Size(2, 20);
			this.borderLabel70.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel70);
			this.borderLabel71 = new System.Windows.Forms.Label();
			this.borderLabel71.Name = "borderLabel71";
			this.borderLabel71.AutoSize = false;
			this.borderLabel71.Text = "";
			this.borderLabel71.Location = new System.Drawing.Point(1348, 0);
			this.borderLabel71.Size = new System.Drawing.Size(2, 20);
			this.borderLabel71.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel71);
			this.borderLabel72 = new System.Windows.Forms.Label();
			this.borderLabel72.Name = "borderLabel72";
			this.borderLabel72.AutoSize = false;
			this.borderLabel72.Text = "";
			this.borderLabel72.Location = new System.Drawing.Point(1782, 0);
			this.borderLabel72.Size = new System.Drawing.Size(2, 20);
			this.borderLabel72.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel72);
			this.borderLabel73 = new System.Windows.Forms.Label();
			this.borderLabel73.Name = "borderLabel73";
			this.borderLabel73.AutoSize = false;
			this.borderLabel73.Text = "";
			this.borderLabel73.Location = new System.Drawing.Point(1838, 0);
			this.borderLabel73.Size = new System.Drawing.Size(2, 20);
			this.borderLabel73.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel73);
			this.borderLabel74 = new System.Windows.Forms.Label();
			this.borderLabel74.Name = "borderLabel74";
			this.borderLabel74.AutoSize = false;
			this.borderLabel74.Text = "";
			this.borderLabel74.Location = new System.Drawing.Point(1895, 0);
			this.borderLabel74.Size = new System.Drawing.Size(2, 20);
			this.borderLabel74.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel74);
			this.borderLabel75 = new System.Windows.Forms.Label();
			this.borderLabel75.Name = "borderLabel75";
			this.borderLabel75.AutoSize = false;
			this.borderLabel75.Text = "";
			this.borderLabel75.Location = new System.Drawing.Point(1955, 0);
			this.borderLabel75.Size = new System.Drawing.Size(2, 20);
			this.borderLabel75.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel75);
			this.Controls.Add(this.EdittableKaPref_Rok_Rok);
			this.Controls.Add(this.EdittableKaPref_KRST_KRST);
			this.Controls.Add(this.EdittableKaPref_NrInw_S_Indeks);
			this.Controls.Add(this.EdittableKaPref_RokPref_Rok);
			this.Controls.Add(this.EdittableKaPref_McPref_Miesiac);
			this.Controls.Add(this.EdittableKaPref_StopaBilPref_S_Procent);
			this.Controls.Add(this.EdittableKaPref_StopaPodPref_S_Procent);
			this.Controls.Add(this.EdittableKaPref_OdpisBilPref_S_Kwota);
			this.Controls.Add(this.EdittableKaPref_OdpisPodPref_S_Kwota);
			this.Controls.Add(this.EdittableKaPref_Blokada_Tak_Nie_P);
			this.Controls.Add(this.EdittableKaPref_SyDok_SY_dokumentu_Z);
			this.Controls.Add(this.EdittableKaPref_RokS_Rok);
			this.Controls.Add(this.EdittableKaPref_GrNum_SY_dokumentu_Z);
			this.Controls.Add(this.EdittableKaPref_NrDok_NR_dokumentu);
			this.Controls.Add(this.EdittableKaPref_Log1);
			this.Controls.Add(this.EdittableKaPref_Log2);
			this.Controls.Add(this.EdittableKaPref_Log3);
			this.Controls.Add(this.EdittableKaPref_Num1);
			this.Controls.Add(this.EdittableKaPref_Num2);
			this.Controls.Add(this.EdittableKaPref_Num3);
			this.Controls.Add(this.EdittableKaPref_Opis1);
			this.Controls.Add(this.EdittableKaPref_RokDok_Rok);
			this.Controls.Add(this.EdittableKaPref_MiesDok_Miesiac);
			this.Controls.Add(this.EdittableKaPref_StopaBil2_S_Procent);
			this.Controls.Add(this.EdittableKaPref_StopaPod2_S_Procent);
			this.Size = new System.Drawing.Size(2044, 20);
			this.Enter += new System.EventHandler(this.Browse_KaPrefTableRow_Enter);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

	}
}
