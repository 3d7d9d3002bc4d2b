/*
 * Event handlers for the range form. Each range is a pair of from and to fields: the Enter handler
 * records the control entered, and the Validated handler copies a user edit into the matching PAR_
 * parameter and then runs the runtime screen flow. executionControl holds the shared
 * CurrentControl and PreviousControl that every handler sets before HasControlChanged or
 * ExecuteFlow reads them. Keys reach the runtime through ProcessCmdKey, which queues them with
 * Keyboard and asks ProcessKeys to act on them. The tab button instead queues a user action after
 * moving focus back.
 */
using System;
using System.Windows.Forms;

using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.UI;

using ZenteNor.AllPrograms;

namespace ZenteNor.PlusZakres_na_wydruk_8_PROC
{
	public partial class PlusZakres_na_wydruk_8_PROC : System.Windows.Forms.Form, ZenteNor.AllPrograms.IPlusZakres_na_wydruk_8_PROC
	{
		// Define event handlers.
		private void EditPAR_Zakl_od_SY_zakladu_Z_Enter(object sender, System.EventArgs e)
		{
			// Every Enter handler records the entered control before HasControlChanged is asked.
			// The status line is cleared only when that check reports a change; otherwise the
			// current message stays.
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged())
			{
				// The message is cleared through the static FormStack.Stack, not through this
				// form.
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Every Validated handler follows this pattern. The value is written back only when
		/// binding is on and the field is enabled, writable and edited by the user; in any other
		/// case the stored parameter keeps its value. The screen flow below runs every time, even
		/// with no write-back.
		/// </summary>
		private void EditPAR_Zakl_od_SY_zakladu_Z_Validated(object sender, System.EventArgs e)
		{
			// Example: the user types 5 in this field and focus moves to the To field. With
			// binding on and the field editable, PAR_Zakl_od.SY_zakladu_Z becomes 5,
			// PreviousControl becomes this field and CurrentControl the To field, and ExecuteFlow
			// receives this field and the To field. With IsUserModified false, the same
			// bookkeeping runs but the parameter keeps its old value.
			if (executionControl.BindControls && EditPAR_Zakl_od_SY_zakladu_Z.Enabled && !EditPAR_Zakl_od_SY_zakladu_Z.ReadOnly && EditPAR_Zakl_od_SY_zakladu_Z.IsUserModified)
			{
				// The write-back comes before ExecuteFlow, so the flow already sees the value just
				// entered.
				PAR_Zakl_od.SY_zakladu_Z = (int)EditPAR_Zakl_od_SY_zakladu_Z.Value;
			}
			// PreviousControl must name this field and CurrentControl the control now holding
			// focus before ExecuteFlow runs. ExecuteFlow gets sender as the control left and
			// ActiveControl as the one entered.
			executionControl.PreviousControl = (System.Windows.Forms.Control)EditPAR_Zakl_od_SY_zakladu_Z;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}

		/// <summary>
		/// Every Enter handler below has this same body, and every Validated handler follows the
		/// pattern above. They differ only in the control and the parameter they name.
		/// </summary>
		private void EditPAR_Zakl_do_SY_zakladu_Z_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EditPAR_Zakl_do_SY_zakladu_Z_Validated(object sender, System.EventArgs e)
		{
			// Nothing here compares the To value with PAR_Zakl_od. Each bound is written on its
			// own, so this handler accepts a To below the From.
			if (executionControl.BindControls && EditPAR_Zakl_do_SY_zakladu_Z.Enabled && !EditPAR_Zakl_do_SY_zakladu_Z.ReadOnly && EditPAR_Zakl_do_SY_zakladu_Z.IsUserModified)
			{
				PAR_Zakl_do.SY_zakladu_Z = (int)EditPAR_Zakl_do_SY_zakladu_Z.Value;
			}
			executionControl.PreviousControl = (System.Windows.Forms.Control)EditPAR_Zakl_do_SY_zakladu_Z;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}

		private void EditPAR_StanKosz_od_Konto_anal__Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EditPAR_StanKosz_od_Konto_anal__Validated(object sender, System.EventArgs e)
		{
			// The PAR_StanKosz_ pair writes its Konto_anal_ member with the same int cast as the
			// site pair. The cast runs only inside the guarded block, so Value is never converted
			// for an untouched field.
			if (executionControl.BindControls && EditPAR_StanKosz_od_Konto_anal_.Enabled && !EditPAR_StanKosz_od_Konto_anal_.ReadOnly && EditPAR_StanKosz_od_Konto_anal_.IsUserModified)
			{
				PAR_StanKosz_od.Konto_anal_ = (int)EditPAR_StanKosz_od_Konto_anal_.Value;
			}
			executionControl.PreviousControl = (System.Windows.Forms.Control)EditPAR_StanKosz_od_Konto_anal_;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}

		private void EditPAR_StanKosz_do_Konto_anal__Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EditPAR_StanKosz_do_Konto_anal__Validated(object sender, System.EventArgs e)
		{
			if (executionControl.BindControls && EditPAR_StanKosz_do_Konto_anal_.Enabled && !EditPAR_StanKosz_do_Konto_anal_.ReadOnly && EditPAR_StanKosz_do_Konto_anal_.IsUserModified)
			{
				// Validated fires only after focus has left the field, so a number typed here
				// reaches PAR_StanKosz_do only once the user moves on.
				PAR_StanKosz_do.Konto_anal_ = (int)EditPAR_StanKosz_do_Konto_anal_.Value;
			}
			executionControl.PreviousControl = (System.Windows.Forms.Control)EditPAR_StanKosz_do_Konto_anal_;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}

		private void EditPAR_Mat_odp_od_Konto_anal__Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EditPAR_Mat_odp_od_Konto_anal__Validated(object sender, System.EventArgs e)
		{
			// PAR_Mat_odp_od and PAR_Mat_odp_do form a further account pair on the same
			// Konto_anal_ member. The account pairs differ only in which parameter object receives
			// the number.
			if (executionControl.BindControls && EditPAR_Mat_odp_od_Konto_anal_.Enabled && !EditPAR_Mat_odp_od_Konto_anal_.ReadOnly && EditPAR_Mat_odp_od_Konto_anal_.IsUserModified)
			{
				PAR_Mat_odp_od.Konto_anal_ = (int)EditPAR_Mat_odp_od_Konto_anal_.Value;
			}
			executionControl.PreviousControl = (System.Windows.Forms.Control)EditPAR_Mat_odp_od_Konto_anal_;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}

		private void EditPAR_Mat_odp_do_Konto_anal__Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EditPAR_Mat_odp_do_Konto_anal__Validated(object sender, System.EventArgs e)
		{
			if (executionControl.BindControls && EditPAR_Mat_odp_do_Konto_anal_.Enabled && !EditPAR_Mat_odp_do_Konto_anal_.ReadOnly && EditPAR_Mat_odp_do_Konto_anal_.IsUserModified)
			{
				PAR_Mat_odp_do.Konto_anal_ = (int)EditPAR_Mat_odp_do_Konto_anal_.Value;
			}
			executionControl.PreviousControl = (System.Windows.Forms.Control)EditPAR_Mat_odp_do_Konto_anal_;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}

		private void EditPAR_KRST_od_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EditPAR_KRST_od_Validated(object sender, System.EventArgs e)
		{
			if (executionControl.BindControls && EditPAR_KRST_od.Enabled && !EditPAR_KRST_od.ReadOnly && EditPAR_KRST_od.IsUserModified)
			{
				// Unlike the other ranges, PAR_KRST_od and PAR_KRST_do are assigned directly
				// rather than through a member.
				PAR_KRST_od = (int)EditPAR_KRST_od.Value;
			}
			executionControl.PreviousControl = (System.Windows.Forms.Control)EditPAR_KRST_od;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}

		private void EditPAR_KRST_do_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EditPAR_KRST_do_Validated(object sender, System.EventArgs e)
		{
			if (executionControl.BindControls && EditPAR_KRST_do.Enabled && !EditPAR_KRST_do.ReadOnly && EditPAR_KRST_do.IsUserModified)
			{
				// Same write-back as the From field above; only the target differs.
				PAR_KRST_do = (int)EditPAR_KRST_do.Value;
			}
			executionControl.PreviousControl = (System.Windows.Forms.Control)EditPAR_KRST_do;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}

		private void EditPAR_NrInw_od_S_Indeks_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EditPAR_NrInw_od_S_Indeks_Validated(object sender, System.EventArgs e)
		{
			if (executionControl.BindControls && EditPAR_NrInw_od_S_Indeks.Enabled && !EditPAR_NrInw_od_S_Indeks.ReadOnly && EditPAR_NrInw_od_S_Indeks.IsUserModified)
			{
				// Inventory numbers, asset groups, types and the other dictionary ranges are
				// stored from Text as typed, with no conversion.
				PAR_NrInw_od.S_Indeks = EditPAR_NrInw_od_S_Indeks.Text;
			}
			executionControl.PreviousControl = (System.Windows.Forms.Control)EditPAR_NrInw_od_S_Indeks;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}

		private void EditPAR_NrInw_do_S_Indeks_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EditPAR_NrInw_do_S_Indeks_Validated(object sender, System.EventArgs e)
		{
			if (executionControl.BindControls && EditPAR_NrInw_do_S_Indeks.Enabled && !EditPAR_NrInw_do_S_Indeks.ReadOnly && EditPAR_NrInw_do_S_Indeks.IsUserModified)
			{
				PAR_NrInw_do.S_Indeks = EditPAR_NrInw_do_S_Indeks.Text;
			}
			executionControl.PreviousControl = (System.Windows.Forms.Control)EditPAR_NrInw_do_S_Indeks;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}

		/// <summary>
		/// The next five pairs (GrpMaj, RoMaj, SSGW, RodzDz, Typ) each write Text into the
		/// SySlownik member of their own PAR_ object. Only the parameter names differ between them.
		/// </summary>
		private void EditPAR_GrpMaj_od_SySlownik_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EditPAR_GrpMaj_od_SySlownik_Validated(object sender, System.EventArgs e)
		{
			if (executionControl.BindControls && EditPAR_GrpMaj_od_SySlownik.Enabled && !EditPAR_GrpMaj_od_SySlownik.ReadOnly && EditPAR_GrpMaj_od_SySlownik.IsUserModified)
			{
				PAR_GrpMaj_od.SySlownik = EditPAR_GrpMaj_od_SySlownik.Text;
			}
			executionControl.PreviousControl = (System.Windows.Forms.Control)EditPAR_GrpMaj_od_SySlownik;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}

		private void EditPAR_GrpMaj_do_SySlownik_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EditPAR_GrpMaj_do_SySlownik_Validated(object sender, System.EventArgs e)
		{
			if (executionControl.BindControls && EditPAR_GrpMaj_do_SySlownik.Enabled && !EditPAR_GrpMaj_do_SySlownik.ReadOnly && EditPAR_GrpMaj_do_SySlownik.IsUserModified)
			{
				PAR_GrpMaj_do.SySlownik = EditPAR_GrpMaj_do_SySlownik.Text;
			}
			executionControl.PreviousControl = (System.Windows.Forms.Control)EditPAR_GrpMaj_do_SySlownik;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}

		private void EditPAR_RoMaj_od_SySlownik_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EditPAR_RoMaj_od_SySlownik_Validated(object sender, System.EventArgs e)
		{
			if (executionControl.BindControls && EditPAR_RoMaj_od_SySlownik.Enabled && !EditPAR_RoMaj_od_SySlownik.ReadOnly && EditPAR_RoMaj_od_SySlownik.IsUserModified)
			{
				// PAR_RoMaj_od and PAR_RoMaj_do are separate objects, so saving one bound never
				// changes the other.
				PAR_RoMaj_od.SySlownik = EditPAR_RoMaj_od_SySlownik.Text;
			}
			executionControl.PreviousControl = (System.Windows.Forms.Control)EditPAR_RoMaj_od_SySlownik;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}

		private void EditPAR_RoMaj_do_SySlownik_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EditPAR_RoMaj_do_SySlownik_Validated(object sender, System.EventArgs e)
		{
			if (executionControl.BindControls && EditPAR_RoMaj_do_SySlownik.Enabled && !EditPAR_RoMaj_do_SySlownik.ReadOnly && EditPAR_RoMaj_do_SySlownik.IsUserModified)
			{
				PAR_RoMaj_do.SySlownik = EditPAR_RoMaj_do_SySlownik.Text;
			}
			executionControl.PreviousControl = (System.Windows.Forms.Control)EditPAR_RoMaj_do_SySlownik;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}

		private void EditPAR_SSGW_od_SySlownik_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EditPAR_SSGW_od_SySlownik_Validated(object sender, System.EventArgs e)
		{
			if (executionControl.BindControls && EditPAR_SSGW_od_SySlownik.Enabled && !EditPAR_SSGW_od_SySlownik.ReadOnly && EditPAR_SSGW_od_SySlownik.IsUserModified)
			{
				PAR_SSGW_od.SySlownik = EditPAR_SSGW_od_SySlownik.Text;
			}
			executionControl.PreviousControl = (System.Windows.Forms.Control)EditPAR_SSGW_od_SySlownik;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}

		private void EditPAR_SSGW_do_SySlownik_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EditPAR_SSGW_do_SySlownik_Validated(object sender, System.EventArgs e)
		{
			if (executionControl.BindControls && EditPAR_SSGW_do_SySlownik.Enabled && !EditPAR_SSGW_do_SySlownik.ReadOnly && EditPAR_SSGW_do_SySlownik.IsUserModified)
			{
				PAR_SSGW_do.SySlownik = EditPAR_SSGW_do_SySlownik.Text;
			}
			executionControl.PreviousControl = (System.Windows.Forms.Control)EditPAR_SSGW_do_SySlownik;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}

		private void EditPAR_RodzDz_od_SySlownik_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EditPAR_RodzDz_od_SySlownik_Validated(object sender, System.EventArgs e)
		{
			if (executionControl.BindControls && EditPAR_RodzDz_od_SySlownik.Enabled && !EditPAR_RodzDz_od_SySlownik.ReadOnly && EditPAR_RodzDz_od_SySlownik.IsUserModified)
			{
				PAR_RodzDz_od.SySlownik = EditPAR_RodzDz_od_SySlownik.Text;
			}
			executionControl.PreviousControl = (System.Windows.Forms.Control)EditPAR_RodzDz_od_SySlownik;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}

		private void EditPAR_RodzDz_do_SySlownik_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EditPAR_RodzDz_do_SySlownik_Validated(object sender, System.EventArgs e)
		{
			if (executionControl.BindControls && EditPAR_RodzDz_do_SySlownik.Enabled && !EditPAR_RodzDz_do_SySlownik.ReadOnly && EditPAR_RodzDz_do_SySlownik.IsUserModified)
			{
				PAR_RodzDz_do.SySlownik = EditPAR_RodzDz_do_SySlownik.Text;
			}
			executionControl.PreviousControl = (System.Windows.Forms.Control)EditPAR_RodzDz_do_SySlownik;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}

		private void EditPAR_Typ_od_SySlownik_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EditPAR_Typ_od_SySlownik_Validated(object sender, System.EventArgs e)
		{
			if (executionControl.BindControls && EditPAR_Typ_od_SySlownik.Enabled && !EditPAR_Typ_od_SySlownik.ReadOnly && EditPAR_Typ_od_SySlownik.IsUserModified)
			{
				PAR_Typ_od.SySlownik = EditPAR_Typ_od_SySlownik.Text;
			}
			executionControl.PreviousControl = (System.Windows.Forms.Control)EditPAR_Typ_od_SySlownik;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}

		private void EditPAR_Typ_do_SySlownik_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EditPAR_Typ_do_SySlownik_Validated(object sender, System.EventArgs e)
		{
			if (executionControl.BindControls && EditPAR_Typ_do_SySlownik.Enabled && !EditPAR_Typ_do_SySlownik.ReadOnly && EditPAR_Typ_do_SySlownik.IsUserModified)
			{
				PAR_Typ_do.SySlownik = EditPAR_Typ_do_SySlownik.Text;
			}
			executionControl.PreviousControl = (System.Windows.Forms.Control)EditPAR_Typ_do_SySlownik;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}

		/// <summary>
		/// PAR_DzEkspl_od and PAR_DzEkspl_do hold the date range in their Data member. A date the
		/// user does not edit is never copied, even if the box shows one.
		/// </summary>
		private void EditPAR_DzEkspl_od_Data_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EditPAR_DzEkspl_od_Data_Validated(object sender, System.EventArgs e)
		{
			if (executionControl.BindControls && EditPAR_DzEkspl_od_Data.Enabled && !EditPAR_DzEkspl_od_Data.ReadOnly && EditPAR_DzEkspl_od_Data.IsUserModified)
			{
				// Date and amount fields store Value without a cast, unlike the site, account and
				// KRST fields.
				PAR_DzEkspl_od.Data = EditPAR_DzEkspl_od_Data.Value;
			}
			executionControl.PreviousControl = (System.Windows.Forms.Control)EditPAR_DzEkspl_od_Data;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}

		private void EditPAR_DzEkspl_do_Data_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EditPAR_DzEkspl_do_Data_Validated(object sender, System.EventArgs e)
		{
			if (executionControl.BindControls && EditPAR_DzEkspl_do_Data.Enabled && !EditPAR_DzEkspl_do_Data.ReadOnly && EditPAR_DzEkspl_do_Data.IsUserModified)
			{
				PAR_DzEkspl_do.Data = EditPAR_DzEkspl_do_Data.Value;
			}
			executionControl.PreviousControl = (System.Windows.Forms.Control)EditPAR_DzEkspl_do_Data;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}

		/// <summary>
		/// The amount pair spells Od and Do with capitals, unlike the od and do of the other
		/// fields. Handler, control and parameter names are case-sensitive and must keep that
		/// spelling.
		/// </summary>
		private void EditPAR_Wartosc_Od_S_Kwota_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EditPAR_Wartosc_Od_S_Kwota_Validated(object sender, System.EventArgs e)
		{
			if (executionControl.BindControls && EditPAR_Wartosc_Od_S_Kwota.Enabled && !EditPAR_Wartosc_Od_S_Kwota.ReadOnly && EditPAR_Wartosc_Od_S_Kwota.IsUserModified)
			{
				// The amount range is written the same way as the dates: Value goes straight into
				// S_Kwota.
				PAR_Wartosc_Od.S_Kwota = EditPAR_Wartosc_Od_S_Kwota.Value;
			}
			executionControl.PreviousControl = (System.Windows.Forms.Control)EditPAR_Wartosc_Od_S_Kwota;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}

		private void EditPAR_Wartosc_Do_S_Kwota_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EditPAR_Wartosc_Do_S_Kwota_Validated(object sender, System.EventArgs e)
		{
			if (executionControl.BindControls && EditPAR_Wartosc_Do_S_Kwota.Enabled && !EditPAR_Wartosc_Do_S_Kwota.ReadOnly && EditPAR_Wartosc_Do_S_Kwota.IsUserModified)
			{
				PAR_Wartosc_Do.S_Kwota = EditPAR_Wartosc_Do_S_Kwota.Value;
			}
			executionControl.PreviousControl = (System.Windows.Forms.Control)EditPAR_Wartosc_Do_S_Kwota;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}

		private void ButtonTAB_Zmiana_okna_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// The button holds no value, so only the flow bookkeeping runs here.
		/// </summary>
		private void ButtonTAB_Zmiana_okna_Validated(object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = (System.Windows.Forms.Control)ButtonTAB_Zmiana_okna;
			executionControl.CurrentControl = this.ActiveControl;
			// The button writes no PAR_ value, so the flow started here sees the parameters
			// exactly as the fields last saved them.
			executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, this.ActiveControl);
		}

		/// <summary>
		/// Switches windows by replaying a user action through the runtime's keyboard queue instead
		/// of acting on forms directly.
		/// </summary>
		private void ButtonTAB_Zmiana_okna_Click(object sender, System.EventArgs e)
		{
			// PreviousControl is null until some field or the record-init control has been
			// validated. The focus call is skipped then, but the re-entry and the user action
			// below still run.
			if (executionControl.PreviousControl != null)
			{
				// When the button is pressed, the field being left is validated first and becomes
				// PreviousControl. Focus therefore returns to the field the user was in before
				// pressing the button.
				Runtime.Focus(executionControl.PreviousControl);
			}
			// The order here is kept on purpose: focus goes back to the previous control, then
			// re-entry is set, then EventUserAction11 is queued. ProcessKeys is then called with
			// true, while ProcessCmdKey always passes false.
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventUserAction11);
			ProcessKeys(true);
		}

		private void recordInitControl_Validated(object sender, System.EventArgs e)
		{
			// The guard keeps the flow from running again when this control is validated twice in
			// a row with no other control in between. The flow starts with null as the control
			// left, whereas the field handlers pass their sender.
			if (executionControl.PreviousControl != (System.Windows.Forms.Control)sender)
			{
				// Setting PreviousControl to this control is what makes the guard false on an
				// immediate second call. A field handler in between sets PreviousControl to that
				// field and lets the flow run again.
				executionControl.PreviousControl = (System.Windows.Forms.Control)sender;
				executionControl.CurrentControl = this.ActiveControl;
				executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
			}
		}

		/// <summary>
		/// Entering the record-finalize control does nothing. Unlike the field Enter handlers, it
		/// does not update CurrentControl or the status line.
		/// </summary>
		private void recordFinalizeControl_Enter(object sender, System.EventArgs e)
		{
		}

		// Override ProcessCmdKey to route keys through the runtime keyboard handling.
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// A key the runtime has marked to skip goes straight to the default Windows Forms
			// handling and is not passed to Keyboard.KeyPress.
			if (Keyboard.IgnoreNextKey(keyData))
			{
				return base.ProcessCmdKey(ref msg, keyData);
			}
			// Tab is handed to the runtime by name, and the method returns true whatever
			// ProcessKeys reports. Windows Forms therefore never moves focus on Tab by itself; the
			// next field is chosen only by the runtime's screen flow.
			if (keyData == Keys.Tab)
			{
				Keyboard.KeyPress("<Tab>");
				ProcessKeys(false);
				return true;
			}
			// Any other key is queued first. If ProcessKeys returns true, the key counts as
			// handled and stops here; otherwise the default handling still receives it.
			Keyboard.KeyPress(keyData);
			if (ProcessKeys(false))
			{
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		// Clean up any resources being used.
		protected override void Dispose(bool disposing)
		{
			// Designer components are released only when disposing is true; base.Dispose runs in
			// both cases.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}


}
