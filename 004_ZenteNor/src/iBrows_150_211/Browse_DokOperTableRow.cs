/*
 * Event handlers for one editable row of the AMDokOper table, linking each editor to the parent
 * task's record and to its flow engine. Enter handlers store the entered editor as the
 * executionControl's CurrentControl, then clear the main status message when HasControlChanged
 * reports a change. Validated handlers copy an editor's content into the matching
 * parentTask.tableAMDokOper property, but only when binding is on and the editor is enabled,
 * writable and modified by the user. Indicator fields go through _String setters that take Text,
 * plain text fields take Text directly, and numeric editors hand over their Value cast to long.
 * Every Validated handler then sets PreviousControl to itself, sets CurrentControl to this row's
 * ActiveControl and calls ExecuteFlow, so the shared executionControl state is always updated in
 * the same order before the flow runs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using KMPRuntime.UI;
using KMPRuntime.Flow;

namespace ZenteNor.iBrows_150_211
{
	public partial class Browse_DokOperTableRow : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Copies the editor's Text into tableAMDokOper.SyTyp when all four nested checks pass. A
		/// failed check skips only the write; the bookkeeping and the ExecuteFlow call below still
		/// run. Example: with BindControls false, a typed value is not stored, yet the flow is
		/// still invoked with this editor as the control just left.
		/// </summary>
		private void EdittableAMDokOper_SyTyp_Validated(System.Object sender, System.EventArgs e)
		{
			// BindControls works as a row-wide switch: while it is false, none of the Validated
			// handlers here writes anything into the record.
			if(parentTask.executionControl.BindControls)
			{
				if(((Control)EdittableAMDokOper_SyTyp).Enabled)
				{
					if(!EdittableAMDokOper_SyTyp.ReadOnly)
					{
						// Only an editor flagged IsUserModified is written, so an enabled,
						// writable editor that was not changed leaves the stored value as it is.
						if(EdittableAMDokOper_SyTyp.IsUserModified)
						{
							parentTask.tableAMDokOper.SyTyp = ((Control)EdittableAMDokOper_SyTyp).Text;
						}
					}
				}
			}
			// PreviousControl and CurrentControl are both set before ExecuteFlow, and the record
			// write above happens earlier still, so the flow sees the new value and the updated
			// pair of controls.
			parentTask.executionControl.PreviousControl  = (Control)EdittableAMDokOper_SyTyp;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			// The flow receives the task, the sender cast to Control, and whatever this row's
			// ActiveControl is at validation time.
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		/// <summary>
		/// The sender is stored as CurrentControl before HasControlChanged is asked, so the check
		/// runs against the control just entered. When it reports a change, the status line is
		/// reset to an empty message; otherwise it is left as is.
		/// </summary>
		private void EdittableAMDokOper_SyDostaw_Enter(System.Object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if(parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Numeric counterpart of the SyTyp handler. The three state checks go through TextEditor
		/// casts, and the stored value comes from Value cast to long, not from Text. Example:
		/// entering 12 and leaving the field sets SyDostaw to 12, then runs the flow.
		/// </summary>
		private void EdittableAMDokOper_SyDostaw_Validated(System.Object sender, System.EventArgs e)
		{
			if(parentTask.executionControl.BindControls)
			{
				if(((TextEditor)EdittableAMDokOper_SyDostaw).Enabled)
				{
					if(!((TextEditor)EdittableAMDokOper_SyDostaw).ReadOnly)
					{
						if(((TextEditor)EdittableAMDokOper_SyDostaw).IsUserModified)
						{
							parentTask.tableAMDokOper.SyDostaw = (long)EdittableAMDokOper_SyDostaw.Value;
						}
					}
				}
			}
			// Recorded as the control just left, whether or not the value above was written.
			parentTask.executionControl.PreviousControl  = (Control)EdittableAMDokOper_SyDostaw;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		/// <summary>
		/// Uses the same entry step as every other editor in this row: store the sender as current,
		/// then clear the status line only on a reported control change.
		/// </summary>
		private void EdittableAMDokOper_WskPrzychCa_Enter(System.Object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if(parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Writes through the WskPrzychCa_String setter, which takes the editor's Text. Any
		/// conversion of that text into the stored indicator happens in the setter, not here.
		/// </summary>
		private void EdittableAMDokOper_WskPrzychCa_Validated(System.Object sender, System.EventArgs e)
		{
			if(parentTask.executionControl.BindControls)
			{
				if(EdittableAMDokOper_WskPrzychCa.Enabled)
				{
					if(!EdittableAMDokOper_WskPrzychCa.ReadOnly)
					{
						if(EdittableAMDokOper_WskPrzychCa.IsUserModified)
						{
							// Reached only when binding is on and the editor is enabled, not
							// read-only and modified by the user.
							parentTask.tableAMDokOper.WskPrzychCa_String = ((Control)EdittableAMDokOper_WskPrzychCa).Text;
						}
					}
				}
			}
			// This bookkeeping runs for every validation of this editor, so ExecuteFlow sees the
			// move even when nothing was written.
			parentTask.executionControl.PreviousControl  = (Control)EdittableAMDokOper_WskPrzychCa;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		/// <summary>
		/// Entry step for the WskPrzychCz editor; it does not touch PreviousControl, which only the
		/// Validated handlers set.
		/// </summary>
		private void EdittableAMDokOper_WskPrzychCz_Enter(System.Object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if(parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Stores the WskPrzychCz indicator from Text through its _String setter when the four
		/// checks pass, then records the control change and runs the flow.
		/// </summary>
		private void EdittableAMDokOper_WskPrzychCz_Validated(System.Object sender, System.EventArgs e)
		{
			if(parentTask.executionControl.BindControls)
			{
				if(EdittableAMDokOper_WskPrzychCz.Enabled)
				{
					if(!EdittableAMDokOper_WskPrzychCz.ReadOnly)
					{
						if(EdittableAMDokOper_WskPrzychCz.IsUserModified)
						{
							parentTask.tableAMDokOper.WskPrzychCz_String = ((Control)EdittableAMDokOper_WskPrzychCz).Text;
						}
					}
				}
			}
			parentTask.executionControl.PreviousControl  = (Control)EdittableAMDokOper_WskPrzychCz;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		/// <summary>
		/// Entry step for WskRozchCa: sets CurrentControl to the sender and may clear the status
		/// message.
		/// </summary>
		private void EdittableAMDokOper_WskRozchCa_Enter(System.Object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if(parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Text-to-indicator write for WskRozchCa through the _String setter, followed by the
		/// shared bookkeeping and flow call.
		/// </summary>
		private void EdittableAMDokOper_WskRozchCa_Validated(System.Object sender, System.EventArgs e)
		{
			if(parentTask.executionControl.BindControls)
			{
				if(EdittableAMDokOper_WskRozchCa.Enabled)
				{
					if(!EdittableAMDokOper_WskRozchCa.ReadOnly)
					{
						if(EdittableAMDokOper_WskRozchCa.IsUserModified)
						{
							parentTask.tableAMDokOper.WskRozchCa_String = ((Control)EdittableAMDokOper_WskRozchCa).Text;
						}
					}
				}
			}
			parentTask.executionControl.PreviousControl  = (Control)EdittableAMDokOper_WskRozchCa;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			// The same call closes every Validated handler, so the flow logic runs once per
			// validated editor.
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		/// <summary>
		/// Entry step for WskRozchCz, identical to the other Enter handlers apart from the editor
		/// it belongs to.
		/// </summary>
		private void EdittableAMDokOper_WskRozchCz_Enter(System.Object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if(parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Writes WskRozchCz_String from the editor's Text only when binding is on and the user
		/// changed an enabled, writable editor.
		/// </summary>
		private void EdittableAMDokOper_WskRozchCz_Validated(System.Object sender, System.EventArgs e)
		{
			if(parentTask.executionControl.BindControls)
			{
				if(EdittableAMDokOper_WskRozchCz.Enabled)
				{
					if(!EdittableAMDokOper_WskRozchCz.ReadOnly)
					{
						if(EdittableAMDokOper_WskRozchCz.IsUserModified)
						{
							parentTask.tableAMDokOper.WskRozchCz_String = ((Control)EdittableAMDokOper_WskRozchCz).Text;
						}
					}
				}
			}
			parentTask.executionControl.PreviousControl  = (Control)EdittableAMDokOper_WskRozchCz;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		/// <summary>
		/// Entry step for WskPrzerzutu: CurrentControl is updated first, then the status message is
		/// cleared if a change is reported.
		/// </summary>
		private void EdittableAMDokOper_WskPrzerzutu_Enter(System.Object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if(parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Indicator write for WskPrzerzutu through its _String setter, then the standard
		/// PreviousControl, CurrentControl, ExecuteFlow sequence.
		/// </summary>
		private void EdittableAMDokOper_WskPrzerzutu_Validated(System.Object sender, System.EventArgs e)
		{
			if(parentTask.executionControl.BindControls)
			{
				if(EdittableAMDokOper_WskPrzerzutu.Enabled)
				{
					if(!EdittableAMDokOper_WskPrzerzutu.ReadOnly)
					{
						if(EdittableAMDokOper_WskPrzerzutu.IsUserModified)
						{
							parentTask.tableAMDokOper.WskPrzerzutu_String = ((Control)EdittableAMDokOper_WskPrzerzutu).Text;
						}
					}
				}
			}
			parentTask.executionControl.PreviousControl  = (Control)EdittableAMDokOper_WskPrzerzutu;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		/// <summary>
		/// Entry step for WskLaczenia.
		/// </summary>
		private void EdittableAMDokOper_WskLaczenia_Enter(System.Object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if(parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Stores WskLaczenia_String from Text. Example: leaving an unchanged editor skips the
		/// write because IsUserModified is false, but the flow still runs.
		/// </summary>
		private void EdittableAMDokOper_WskLaczenia_Validated(System.Object sender, System.EventArgs e)
		{
			if(parentTask.executionControl.BindControls)
			{
				if(EdittableAMDokOper_WskLaczenia.Enabled)
				{
					if(!EdittableAMDokOper_WskLaczenia.ReadOnly)
					{
						if(EdittableAMDokOper_WskLaczenia.IsUserModified)
						{
							parentTask.tableAMDokOper.WskLaczenia_String = ((Control)EdittableAMDokOper_WskLaczenia).Text;
						}
					}
				}
			}
			parentTask.executionControl.PreviousControl  = (Control)EdittableAMDokOper_WskLaczenia;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		/// <summary>
		/// Entry step for WskPodzialu.
		/// </summary>
		private void EdittableAMDokOper_WskPodzialu_Enter(System.Object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if(parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Stores WskPodzialu_String from Text under the same four conditions, then hands control
		/// to the flow.
		/// </summary>
		private void EdittableAMDokOper_WskPodzialu_Validated(System.Object sender, System.EventArgs e)
		{
			if(parentTask.executionControl.BindControls)
			{
				if(EdittableAMDokOper_WskPodzialu.Enabled)
				{
					if(!EdittableAMDokOper_WskPodzialu.ReadOnly)
					{
						if(EdittableAMDokOper_WskPodzialu.IsUserModified)
						{
							parentTask.tableAMDokOper.WskPodzialu_String = ((Control)EdittableAMDokOper_WskPodzialu).Text;
						}
					}
				}
			}
			parentTask.executionControl.PreviousControl  = (Control)EdittableAMDokOper_WskPodzialu;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		/// <summary>
		/// Entry step for WskZmianKRST.
		/// </summary>
		private void EdittableAMDokOper_WskZmianKRST_Enter(System.Object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if(parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Stores WskZmianKRST_String from Text. A read-only editor never writes, even if it
		/// reports a user modification, because the ReadOnly check comes first.
		/// </summary>
		private void EdittableAMDokOper_WskZmianKRST_Validated(System.Object sender, System.EventArgs e)
		{
			if(parentTask.executionControl.BindControls)
			{
				if(EdittableAMDokOper_WskZmianKRST.Enabled)
				{
					if(!EdittableAMDokOper_WskZmianKRST.ReadOnly)
					{
						if(EdittableAMDokOper_WskZmianKRST.IsUserModified)
						{
							parentTask.tableAMDokOper.WskZmianKRST_String = ((Control)EdittableAMDokOper_WskZmianKRST).Text;
						}
					}
				}
			}
			parentTask.executionControl.PreviousControl  = (Control)EdittableAMDokOper_WskZmianKRST;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		/// <summary>
		/// Entry step for WskUzywania.
		/// </summary>
		private void EdittableAMDokOper_WskUzywania_Enter(System.Object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if(parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Stores WskUzywania_String from Text, then updates the shared control state and runs the
		/// flow.
		/// </summary>
		private void EdittableAMDokOper_WskUzywania_Validated(System.Object sender, System.EventArgs e)
		{
			if(parentTask.executionControl.BindControls)
			{
				if(EdittableAMDokOper_WskUzywania.Enabled)
				{
					if(!EdittableAMDokOper_WskUzywania.ReadOnly)
					{
						if(EdittableAMDokOper_WskUzywania.IsUserModified)
						{
							parentTask.tableAMDokOper.WskUzywania_String = ((Control)EdittableAMDokOper_WskUzywania).Text;
						}
					}
				}
			}
			parentTask.executionControl.PreviousControl  = (Control)EdittableAMDokOper_WskUzywania;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		/// <summary>
		/// Entry step for WskUlepszania.
		/// </summary>
		private void EdittableAMDokOper_WskUlepszania_Enter(System.Object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if(parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Stores WskUlepszania_String from Text when bound, enabled, writable and user-modified.
		/// </summary>
		private void EdittableAMDokOper_WskUlepszania_Validated(System.Object sender, System.EventArgs e)
		{
			if(parentTask.executionControl.BindControls)
			{
				if(EdittableAMDokOper_WskUlepszania.Enabled)
				{
					if(!EdittableAMDokOper_WskUlepszania.ReadOnly)
					{
						if(EdittableAMDokOper_WskUlepszania.IsUserModified)
						{
							parentTask.tableAMDokOper.WskUlepszania_String = ((Control)EdittableAMDokOper_WskUlepszania).Text;
						}
					}
				}
			}
			parentTask.executionControl.PreviousControl  = (Control)EdittableAMDokOper_WskUlepszania;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		/// <summary>
		/// Entry step for WskWNP.
		/// </summary>
		private void EdittableAMDokOper_WskWNP_Enter(System.Object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if(parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Stores WskWNP_String from Text. A disabled editor skips the write at the Enabled check,
		/// before ReadOnly is tested.
		/// </summary>
		private void EdittableAMDokOper_WskWNP_Validated(System.Object sender, System.EventArgs e)
		{
			if(parentTask.executionControl.BindControls)
			{
				if(EdittableAMDokOper_WskWNP.Enabled)
				{
					if(!EdittableAMDokOper_WskWNP.ReadOnly)
					{
						if(EdittableAMDokOper_WskWNP.IsUserModified)
						{
							parentTask.tableAMDokOper.WskWNP_String = ((Control)EdittableAMDokOper_WskWNP).Text;
						}
					}
				}
			}
			parentTask.executionControl.PreviousControl  = (Control)EdittableAMDokOper_WskWNP;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		/// <summary>
		/// Entry step for WskModOdpisu.
		/// </summary>
		private void EdittableAMDokOper_WskModOdpisu_Enter(System.Object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if(parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Stores WskModOdpisu_String from Text, then follows the shared bookkeeping order before
		/// ExecuteFlow.
		/// </summary>
		private void EdittableAMDokOper_WskModOdpisu_Validated(System.Object sender, System.EventArgs e)
		{
			if(parentTask.executionControl.BindControls)
			{
				if(EdittableAMDokOper_WskModOdpisu.Enabled)
				{
					if(!EdittableAMDokOper_WskModOdpisu.ReadOnly)
					{
						if(EdittableAMDokOper_WskModOdpisu.IsUserModified)
						{
							parentTask.tableAMDokOper.WskModOdpisu_String = ((Control)EdittableAMDokOper_WskModOdpisu).Text;
						}
					}
				}
			}
			parentTask.executionControl.PreviousControl  = (Control)EdittableAMDokOper_WskModOdpisu;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		/// <summary>
		/// Entry step for the RokProd numeric editor; it behaves the same as the text editors'
		/// Enter handlers.
		/// </summary>
		private void EdittableAMDokOper_RokProd_Enter(System.Object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if(parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Numeric write: RokProd receives Value cast to long. Example: a user who types 2015 and
		/// tabs away stores 2015, provided binding is on and the editor is enabled and writable.
		/// </summary>
		private void EdittableAMDokOper_RokProd_Validated(System.Object sender, System.EventArgs e)
		{
			if(parentTask.executionControl.BindControls)
			{
				if(((TextEditor)EdittableAMDokOper_RokProd).Enabled)
				{
					if(!((TextEditor)EdittableAMDokOper_RokProd).ReadOnly)
					{
						if(((TextEditor)EdittableAMDokOper_RokProd).IsUserModified)
						{
							parentTask.tableAMDokOper.RokProd = (long)EdittableAMDokOper_RokProd.Value;
						}
					}
				}
			}
			// PreviousControl is this editor itself rather than the sender, although both normally
			// name the control being validated.
			parentTask.executionControl.PreviousControl  = (Control)EdittableAMDokOper_RokProd;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		/// <summary>
		/// Entry step for MiesProd.
		/// </summary>
		private void EdittableAMDokOper_MiesProd_Enter(System.Object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if(parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Numeric write for MiesProd: Value cast to long, under the same four checks made through
		/// TextEditor casts. Example: entering 7 stores 7, then ExecuteFlow runs with this editor
		/// as the origin.
		/// </summary>
		private void EdittableAMDokOper_MiesProd_Validated(System.Object sender, System.EventArgs e)
		{
			if(parentTask.executionControl.BindControls)
			{
				if(((TextEditor)EdittableAMDokOper_MiesProd).Enabled)
				{
					if(!((TextEditor)EdittableAMDokOper_MiesProd).ReadOnly)
					{
						if(((TextEditor)EdittableAMDokOper_MiesProd).IsUserModified)
						{
							parentTask.tableAMDokOper.MiesProd = (long)EdittableAMDokOper_MiesProd.Value;
						}
					}
				}
			}
			parentTask.executionControl.PreviousControl  = (Control)EdittableAMDokOper_MiesProd;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		/// <summary>
		/// Entry step for NrFabr.
		/// </summary>
		private void EdittableAMDokOper_NrFabr_Enter(System.Object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if(parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Plain text field: NrFabr receives the editor's Text directly, with no _String setter and
		/// no numeric cast.
		/// </summary>
		private void EdittableAMDokOper_NrFabr_Validated(System.Object sender, System.EventArgs e)
		{
			if(parentTask.executionControl.BindControls)
			{
				if(EdittableAMDokOper_NrFabr.Enabled)
				{
					if(!EdittableAMDokOper_NrFabr.ReadOnly)
					{
						if(EdittableAMDokOper_NrFabr.IsUserModified)
						{
							parentTask.tableAMDokOper.NrFabr = ((Control)EdittableAMDokOper_NrFabr).Text;
						}
					}
				}
			}
			parentTask.executionControl.PreviousControl  = (Control)EdittableAMDokOper_NrFabr;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		/// <summary>
		/// Entry step for Tresc1.
		/// </summary>
		private void EdittableAMDokOper_Tresc1_Enter(System.Object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if(parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Stores Tresc1 directly from Text when the four checks pass, then runs the shared flow
		/// sequence.
		/// </summary>
		private void EdittableAMDokOper_Tresc1_Validated(System.Object sender, System.EventArgs e)
		{
			if(parentTask.executionControl.BindControls)
			{
				if(EdittableAMDokOper_Tresc1.Enabled)
				{
					if(!EdittableAMDokOper_Tresc1.ReadOnly)
					{
						if(EdittableAMDokOper_Tresc1.IsUserModified)
						{
							parentTask.tableAMDokOper.Tresc1 = ((Control)EdittableAMDokOper_Tresc1).Text;
						}
					}
				}
			}
			parentTask.executionControl.PreviousControl  = (Control)EdittableAMDokOper_Tresc1;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		/// <summary>
		/// Entry step for Tresc2.
		/// </summary>
		private void EdittableAMDokOper_Tresc2_Enter(System.Object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if(parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Stores Tresc2 directly from Text. Example: with binding off, edits stay in the editor
		/// only, but the flow is still notified.
		/// </summary>
		private void EdittableAMDokOper_Tresc2_Validated(System.Object sender, System.EventArgs e)
		{
			if(parentTask.executionControl.BindControls)
			{
				if(EdittableAMDokOper_Tresc2.Enabled)
				{
					if(!EdittableAMDokOper_Tresc2.ReadOnly)
					{
						if(EdittableAMDokOper_Tresc2.IsUserModified)
						{
							parentTask.tableAMDokOper.Tresc2 = ((Control)EdittableAMDokOper_Tresc2).Text;
						}
					}
				}
			}
			parentTask.executionControl.PreviousControl  = (Control)EdittableAMDokOper_Tresc2;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		/// <summary>
		/// Entry step for LpDz.
		/// </summary>
		private void EdittableAMDokOper_LpDz_Enter(System.Object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if(parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Numeric write for LpDz from Value cast to long, checked through TextEditor casts like
		/// the other numeric editors.
		/// </summary>
		private void EdittableAMDokOper_LpDz_Validated(System.Object sender, System.EventArgs e)
		{
			if(parentTask.executionControl.BindControls)
			{
				if(((TextEditor)EdittableAMDokOper_LpDz).Enabled)
				{
					if(!((TextEditor)EdittableAMDokOper_LpDz).ReadOnly)
					{
						if(((TextEditor)EdittableAMDokOper_LpDz).IsUserModified)
						{
							parentTask.tableAMDokOper.LpDz = (long)EdittableAMDokOper_LpDz.Value;
						}
					}
				}
			}
			parentTask.executionControl.PreviousControl  = (Control)EdittableAMDokOper_LpDz;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		/// <summary>
		/// Entry step for PartKRST.
		/// </summary>
		private void EdittableAMDokOper_PartKRST_Enter(System.Object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if(parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Numeric write for PartKRST from Value cast to long, then the standard control
		/// bookkeeping and flow call.
		/// </summary>
		private void EdittableAMDokOper_PartKRST_Validated(System.Object sender, System.EventArgs e)
		{
			if(parentTask.executionControl.BindControls)
			{
				if(((TextEditor)EdittableAMDokOper_PartKRST).Enabled)
				{
					if(!((TextEditor)EdittableAMDokOper_PartKRST).ReadOnly)
					{
						if(((TextEditor)EdittableAMDokOper_PartKRST).IsUserModified)
						{
							parentTask.tableAMDokOper.PartKRST = (long)EdittableAMDokOper_PartKRST.Value;
						}
					}
				}
			}
			parentTask.executionControl.PreviousControl  = (Control)EdittableAMDokOper_PartKRST;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		/// <summary>
		/// Entry step for PartDSP.
		/// </summary>
		private void EdittableAMDokOper_PartDSP_Enter(System.Object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if(parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// PartDSP is stored as plain Text, unlike its neighbours PartKRST and PartSyZak, which
		/// take a long from Value.
		/// </summary>
		private void EdittableAMDokOper_PartDSP_Validated(System.Object sender, System.EventArgs e)
		{
			if(parentTask.executionControl.BindControls)
			{
				if(EdittableAMDokOper_PartDSP.Enabled)
				{
					if(!EdittableAMDokOper_PartDSP.ReadOnly)
					{
						if(EdittableAMDokOper_PartDSP.IsUserModified)
						{
							parentTask.tableAMDokOper.PartDSP = ((Control)EdittableAMDokOper_PartDSP).Text;
						}
					}
				}
			}
			parentTask.executionControl.PreviousControl  = (Control)EdittableAMDokOper_PartDSP;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		/// <summary>
		/// Entry step for PartNrInw.
		/// </summary>
		private void EdittableAMDokOper_PartNrInw_Enter(System.Object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if(parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Stores PartNrInw directly from Text under the usual four conditions.
		/// </summary>
		private void EdittableAMDokOper_PartNrInw_Validated(System.Object sender, System.EventArgs e)
		{
			if(parentTask.executionControl.BindControls)
			{
				if(EdittableAMDokOper_PartNrInw.Enabled)
				{
					if(!EdittableAMDokOper_PartNrInw.ReadOnly)
					{
						if(EdittableAMDokOper_PartNrInw.IsUserModified)
						{
							parentTask.tableAMDokOper.PartNrInw = ((Control)EdittableAMDokOper_PartNrInw).Text;
						}
					}
				}
			}
			parentTask.executionControl.PreviousControl  = (Control)EdittableAMDokOper_PartNrInw;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		/// <summary>
		/// Entry step for PartSyZak.
		/// </summary>
		private void EdittableAMDokOper_PartSyZak_Enter(System.Object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if(parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Numeric write for PartSyZak from Value cast to long, then the shared PreviousControl,
		/// CurrentControl, ExecuteFlow order.
		/// </summary>
		private void EdittableAMDokOper_PartSyZak_Validated(System.Object sender, System.EventArgs e)
		{
			if(parentTask.executionControl.BindControls)
			{
				if(((TextEditor)EdittableAMDokOper_PartSyZak).Enabled)
				{
					if(!((TextEditor)EdittableAMDokOper_PartSyZak).ReadOnly)
					{
						if(((TextEditor)EdittableAMDokOper_PartSyZak).IsUserModified)
						{
							parentTask.tableAMDokOper.PartSyZak = (long)EdittableAMDokOper_PartSyZak.Value;
						}
					}
				}
			}
			parentTask.executionControl.PreviousControl  = (Control)EdittableAMDokOper_PartSyZak;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		/// <summary>
		/// Entry step for PartSyStan.
		/// </summary>
		private void EdittableAMDokOper_PartSyStan_Enter(System.Object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if(parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Numeric write for PartSyStan from Value cast to long; an unmodified editor leaves the
		/// record field unchanged.
		/// </summary>
		private void EdittableAMDokOper_PartSyStan_Validated(System.Object sender, System.EventArgs e)
		{
			if(parentTask.executionControl.BindControls)
			{
				if(((TextEditor)EdittableAMDokOper_PartSyStan).Enabled)
				{
					if(!((TextEditor)EdittableAMDokOper_PartSyStan).ReadOnly)
					{
						if(((TextEditor)EdittableAMDokOper_PartSyStan).IsUserModified)
						{
							parentTask.tableAMDokOper.PartSyStan = (long)EdittableAMDokOper_PartSyStan.Value;
						}
					}
				}
			}
			parentTask.executionControl.PreviousControl  = (Control)EdittableAMDokOper_PartSyStan;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		/// <summary>
		/// Entry step for PartSyMod.
		/// </summary>
		private void EdittableAMDokOper_PartSyMod_Enter(System.Object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if(parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Numeric write for PartSyMod from Value cast to long, followed by the bookkeeping that
		/// every Validated handler performs before the flow runs.
		/// </summary>
		private void EdittableAMDokOper_PartSyMod_Validated(System.Object sender, System.EventArgs e)
		{
			if(parentTask.executionControl.BindControls)
			{
				if(((TextEditor)EdittableAMDokOper_PartSyMod).Enabled)
				{
					if(!((TextEditor)EdittableAMDokOper_PartSyMod).ReadOnly)
					{
						if(((TextEditor)EdittableAMDokOper_PartSyMod).IsUserModified)
						{
							parentTask.tableAMDokOper.PartSyMod = (long)EdittableAMDokOper_PartSyMod.Value;
						}
					}
				}
			}
			parentTask.executionControl.PreviousControl  = (Control)EdittableAMDokOper_PartSyMod;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}

		/// <summary>
		/// Entry step for IloCzSklad: stores the sender as CurrentControl and clears the status
		/// message when HasControlChanged reports a change.
		/// </summary>
		private void EdittableAMDokOper_IloCzSklad_Enter(System.Object sender, System.EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if(parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
	}
}
