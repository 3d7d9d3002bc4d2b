namespace ZenteNor.PlusWydruk_kartotek_def_MENU
{
	public partial class DopiszMod_ : global::System.Windows.Forms.Form
	{
        private void EditVE_Dokum_roku_biez_Tak_Nie_P_Enter(object sender, global::System.EventArgs e)
        {
            executionControl.CurrentControl = (global::System.Windows.Forms.Control)sender;
            if (executionControl.HasControlChanged())
            {
                global::KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void EditVE_Dokum_roku_biez_Tak_Nie_P_Validated(object sender, global::System.EventArgs e)
        {
            if (executionControl.BindControls && EditVE_Dokum_roku_biez_Tak_Nie_P.Enabled && !EditVE_Dokum_roku_biez_Tak_Nie_P.ReadOnly && EditVE_Dokum_roku_biez_Tak_Nie_P.IsUserModified)
            {
                string @as = KMPRuntime.Lang.Common.FindRangedText(((global::System.Windows.Forms.Control)EditVE_Dokum_roku_biez_Tak_Nie_P).Text, VE_Dokum_roku_biez.Tak_Nie_P_String, VE_Dokum_roku_biez.range_Tak_Nie_P);
                VE_Dokum_roku_biez.Tak_Nie_P_String = @as;
                ((global::System.Windows.Forms.Control)EditVE_Dokum_roku_biez_Tak_Nie_P).Text = @as;
            }
            executionControl.PreviousControl = (global::System.Windows.Forms.Control)EditVE_Dokum_roku_biez_Tak_Nie_P;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow((global::System.Windows.Forms.Control)this, (global::System.Windows.Forms.Control)sender, this.ActiveControl);
        }

        private void EditVE_Nazwa_mater_odp_Tak_Nie_P_Enter(object sender, global::System.EventArgs e)
        {
            executionControl.CurrentControl = (global::System.Windows.Forms.Control)sender;
            if (executionControl.HasControlChanged())
            {
                global::KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void EditVE_Nazwa_mater_odp_Tak_Nie_P_Validated(object sender, global::System.EventArgs e)
        {
            if (executionControl.BindControls && EditVE_Nazwa_mater_odp_Tak_Nie_P.Enabled && !EditVE_Nazwa_mater_odp_Tak_Nie_P.ReadOnly && EditVE_Nazwa_mater_odp_Tak_Nie_P.IsUserModified)
            {
                string @as = KMPRuntime.Lang.Common.FindRangedText(((global::System.Windows.Forms.Control)EditVE_Nazwa_mater_odp_Tak_Nie_P).Text, VE_Nazwa_mater_odp.Tak_Nie_P_String, VE_Nazwa_mater_odp.range_Tak_Nie_P);
                VE_Nazwa_mater_odp.Tak_Nie_P_String = @as;
                ((global::System.Windows.Forms.Control)EditVE_Nazwa_mater_odp_Tak_Nie_P).Text = @as;
            }
            executionControl.PreviousControl = (global::System.Windows.Forms.Control)EditVE_Nazwa_mater_odp_Tak_Nie_P;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow((global::System.Windows.Forms.Control)this, (global::System.Windows.Forms.Control)sender, this.ActiveControl);
        }

        private void EditVE_Data_przeceny_Tak_Nie_P_Enter(object sender, global::System.EventArgs e)
        {
            executionControl.CurrentControl = (global::System.Windows.Forms.Control)sender;
            if (executionControl.HasControlChanged())
            {
                global::KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void EditVE_Data_przeceny_Tak_Nie_P_Validated(object sender, global::System.EventArgs e)
        {
            if (executionControl.BindControls && EditVE_Data_przeceny_Tak_Nie_P.Enabled && !EditVE_Data_przeceny_Tak_Nie_P.ReadOnly && EditVE_Data_przeceny_Tak_Nie_P.IsUserModified)
            {
                string @as = KMPRuntime.Lang.Common.FindRangedText(((global::System.Windows.Forms.Control)EditVE_Data_przeceny_Tak_Nie_P).Text, VE_Data_przeceny.Tak_Nie_P_String, VE_Data_przeceny.range_Tak_Nie_P);
                VE_Data_przeceny.Tak_Nie_P_String = @as;
                ((global::System.Windows.Forms.Control)EditVE_Data_przeceny_Tak_Nie_P).Text = @as;
            }
            executionControl.PreviousControl = (global::System.Windows.Forms.Control)EditVE_Data_przeceny_Tak_Nie_P;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow((global::System.Windows.Forms.Control)this, (global::System.Windows.Forms.Control)sender, this.ActiveControl);
        }

        private void EditVE_Notatnik_Tak_Nie_P_Enter(object sender, global::System.EventArgs e)
        {
            executionControl.CurrentControl = (global::System.Windows.Forms.Control)sender;
            if (executionControl.HasControlChanged())
            {
                global::KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void EditVE_Notatnik_Tak_Nie_P_Validated(object sender, global::System.EventArgs e)
        {
            if (executionControl.BindControls && EditVE_Notatnik_Tak_Nie_P.Enabled && !EditVE_Notatnik_Tak_Nie_P.ReadOnly && EditVE_Notatnik_Tak_Nie_P.IsUserModified)
            {
                string @as = KMPRuntime.Lang.Common.FindRangedText(((global::System.Windows.Forms.Control)EditVE_Notatnik_Tak_Nie_P).Text, VE_Notatnik.Tak_Nie_P_String, VE_Notatnik.range_Tak_Nie_P);
                VE_Notatnik.Tak_Nie_P_String = @as;
                ((global::System.Windows.Forms.Control)EditVE_Notatnik_Tak_Nie_P).Text = @as;
            }
            executionControl.PreviousControl = (global::System.Windows.Forms.Control)EditVE_Notatnik_Tak_Nie_P;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow((global::System.Windows.Forms.Control)this, (global::System.Windows.Forms.Control)sender, this.ActiveControl);
        }

        private void EditVE_Dostawca_Tak_Nie_P_Enter(object sender, global::System.EventArgs e)
        {
            executionControl.CurrentControl = (global::System.Windows.Forms.Control)sender;
            if (executionControl.HasControlChanged())
            {
                global::KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void EditVE_Dostawca_Tak_Nie_P_Validated(object sender, global::System.EventArgs e)
        {
            if (executionControl.BindControls && EditVE_Dostawca_Tak_Nie_P.Enabled && !EditVE_Dostawca_Tak_Nie_P.ReadOnly && EditVE_Dostawca_Tak_Nie_P.IsUserModified)
            {
                string @as = KMPRuntime.Lang.Common.FindRangedText(((global::System.Windows.Forms.Control)EditVE_Dostawca_Tak_Nie_P).Text, VE_Dostawca.Tak_Nie_P_String, VE_Dostawca.range_Tak_Nie_P);
                VE_Dostawca.Tak_Nie_P_String = @as;
                ((global::System.Windows.Forms.Control)EditVE_Dostawca_Tak_Nie_P).Text = @as;
            }
            executionControl.PreviousControl = (global::System.Windows.Forms.Control)EditVE_Dostawca_Tak_Nie_P;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow((global::System.Windows.Forms.Control)this, (global::System.Windows.Forms.Control)sender, this.ActiveControl);
        }

        private void EditVE_Wartosci_i_umorze_Tak_Nie_P_Enter(object sender, global::System.EventArgs e)
        {
            executionControl.CurrentControl = (global::System.Windows.Forms.Control)sender;
            if (executionControl.HasControlChanged())
            {
                global::KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void EditVE_Wartosci_i_umorze_Tak_Nie_P_Validated(object sender, global::System.EventArgs e)
        {
            if (executionControl.BindControls && EditVE_Wartosci_i_umorze_Tak_Nie_P.Enabled && !EditVE_Wartosci_i_umorze_Tak_Nie_P.ReadOnly && EditVE_Wartosci_i_umorze_Tak_Nie_P.IsUserModified)
            {
                string @as = KMPRuntime.Lang.Common.FindRangedText(((global::System.Windows.Forms.Control)EditVE_Wartosci_i_umorze_Tak_Nie_P).Text, VE_Wartosci_i_umorze.Tak_Nie_P_String, VE_Wartosci_i_umorze.range_Tak_Nie_P);
                VE_Wartosci_i_umorze.Tak_Nie_P_String = @as;
                ((global::System.Windows.Forms.Control)EditVE_Wartosci_i_umorze_Tak_Nie_P).Text = @as;
            }
            executionControl.PreviousControl = (global::System.Windows.Forms.Control)EditVE_Wartosci_i_umorze_Tak_Nie_P;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow((global::System.Windows.Forms.Control)this, (global::System.Windows.Forms.Control)sender, this.ActiveControl);
        }

        private void EditVE_Opis_pojazdu_Tak_Nie_P_Enter(object sender, global::System.EventArgs e)
        {
            executionControl.CurrentControl = (global::System.Windows.Forms.Control)sender;
            if (executionControl.HasControlChanged())
            {
                global::KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void EditVE_Opis_pojazdu_Tak_Nie_P_Validated(object sender, global::System.EventArgs e)
        {
            if (executionControl.BindControls && EditVE_Opis_pojazdu_Tak_Nie_P.Enabled && !EditVE_Opis_pojazdu_Tak_Nie_P.ReadOnly && EditVE_Opis_pojazdu_Tak_Nie_P.IsUserModified)
            {
                string @as = KMPRuntime.Lang.Common.FindRangedText(((global::System.Windows.Forms.Control)EditVE_Opis_pojazdu_Tak_Nie_P).Text, VE_Opis_pojazdu.Tak_Nie_P_String, VE_Opis_pojazdu.range_Tak_Nie_P);
                VE_Opis_pojazdu.Tak_Nie_P_String = @as;
                ((global::System.Windows.Forms.Control)EditVE_Opis_pojazdu_Tak_Nie_P).Text = @as;
            }
            executionControl.PreviousControl = (global::System.Windows.Forms.Control)EditVE_Opis_pojazdu_Tak_Nie_P;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow((global::System.Windows.Forms.Control)this, (global::System.Windows.Forms.Control)sender, this.ActiveControl);
        }

        private void EditVE_Rodzaj_maj_Tak_Nie_P_Enter(object sender, global::System.EventArgs e)
        {
            executionControl.CurrentControl = (global::System.Windows.Forms.Control)sender;
            if (executionControl.HasControlChanged())
            {
                global::KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void EditVE_Rodzaj_maj_Tak_Nie_P_Validated(object sender, global::System.EventArgs e)
        {
            if (executionControl.BindControls && EditVE_Rodzaj_maj_Tak_Nie_P.Enabled && !EditVE_Rodzaj_maj_Tak_Nie_P.ReadOnly && EditVE_Rodzaj_maj_Tak_Nie_P.IsUserModified)
            {
                string @as = KMPRuntime.Lang.Common.FindRangedText(((global::System.Windows.Forms.Control)EditVE_Rodzaj_maj_Tak_Nie_P).Text, VE_Rodzaj_maj_.Tak_Nie_P_String, VE_Rodzaj_maj_.range_Tak_Nie_P);
                VE_Rodzaj_maj_.Tak_Nie_P_String = @as;
                ((global::System.Windows.Forms.Control)EditVE_Rodzaj_maj_Tak_Nie_P).Text = @as;
            }
            executionControl.PreviousControl = (global::System.Windows.Forms.Control)EditVE_Rodzaj_maj_Tak_Nie_P;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow((global::System.Windows.Forms.Control)this, (global::System.Windows.Forms.Control)sender, this.ActiveControl);
        }

        private void EditVE_Odpisy_fak_ogolne_Tak_Nie_P_Enter(object sender, global::System.EventArgs e)
        {
            executionControl.CurrentControl = (global::System.Windows.Forms.Control)sender;
            if (executionControl.HasControlChanged())
            {
                global::KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void EditVE_Odpisy_fak_ogolne_Tak_Nie_P_Validated(object sender, global::System.EventArgs e)
        {
            if (executionControl.BindControls && EditVE_Odpisy_fak_ogolne_Tak_Nie_P.Enabled && !EditVE_Odpisy_fak_ogolne_Tak_Nie_P.ReadOnly && EditVE_Odpisy_fak_ogolne_Tak_Nie_P.IsUserModified)
            {
                string @as = KMPRuntime.Lang.Common.FindRangedText(((global::System.Windows.Forms.Control)EditVE_Odpisy_fak_ogolne_Tak_Nie_P).Text, VE_Odpisy_fak_ogolne.Tak_Nie_P_String, VE_Odpisy_fak_ogolne.range_Tak_Nie_P);
                VE_Odpisy_fak_ogolne.Tak_Nie_P_String = @as;
                ((global::System.Windows.Forms.Control)EditVE_Odpisy_fak_ogolne_Tak_Nie_P).Text = @as;
            }
            executionControl.PreviousControl = (global::System.Windows.Forms.Control)EditVE_Odpisy_fak_ogolne_Tak_Nie_P;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow((global::System.Windows.Forms.Control)this, (global::System.Windows.Forms.Control)sender, this.ActiveControl);
        }

        private void EditVE_Opis_ubezpiecz_Tak_Nie_P_Enter(object sender, global::System.EventArgs e)
        {
            executionControl.CurrentControl = (global::System.Windows.Forms.Control)sender;
            if (executionControl.HasControlChanged())
            {
                global::KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void EditVE_Opis_ubezpiecz_Tak_Nie_P_Validated(object sender, global::System.EventArgs e)
        {
            if (executionControl.BindControls && EditVE_Opis_ubezpiecz_Tak_Nie_P.Enabled && !EditVE_Opis_ubezpiecz_Tak_Nie_P.ReadOnly && EditVE_Opis_ubezpiecz_Tak_Nie_P.IsUserModified)
            {
                string @as = KMPRuntime.Lang.Common.FindRangedText(((global::System.Windows.Forms.Control)EditVE_Opis_ubezpiecz_Tak_Nie_P).Text, VE_Opis_ubezpiecz_.Tak_Nie_P_String, VE_Opis_ubezpiecz_.range_Tak_Nie_P);
                VE_Opis_ubezpiecz_.Tak_Nie_P_String = @as;
                ((global::System.Windows.Forms.Control)EditVE_Opis_ubezpiecz_Tak_Nie_P).Text = @as;
            }
            executionControl.PreviousControl = (global::System.Windows.Forms.Control)EditVE_Opis_ubezpiecz_Tak_Nie_P;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow((global::System.Windows.Forms.Control)this, (global::System.Windows.Forms.Control)sender, this.ActiveControl);
        }

        private void ButtonO_K__Enter(object sender, global::System.EventArgs e)
        {
            executionControl.CurrentControl = (global::System.Windows.Forms.Control)sender;
            if (executionControl.HasControlChanged())
            {
                global::KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void ButtonO_K__Validated(object sender, global::System.EventArgs e)
        {
            executionControl.PreviousControl = (global::System.Windows.Forms.Control)ButtonO_K_;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow((global::System.Windows.Forms.Control)this, (global::System.Windows.Forms.Control)sender, this.ActiveControl);
        }

        private void ButtonO_K__Click(object sender, global::System.EventArgs e)
        {
            if ((object)executionControl.CurrentControl == sender)
            {
                KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.EventNextField);
                ProcessKeys(true);
            }
        }

        private void recordInitControl_Validated(object sender, global::System.EventArgs e)
        {
            if ((object)executionControl.PreviousControl != sender)
            {
                executionControl.PreviousControl = (global::System.Windows.Forms.Control)sender;
                executionControl.CurrentControl = this.ActiveControl;
                executionControl.ExecuteFlow((global::System.Windows.Forms.Control)this, null, executionControl.CurrentControl);
            }
        }

        private void recordFinalizeControl_Enter(object sender, global::System.EventArgs e)
        {
        }

		protected override bool ProcessCmdKey(ref global::System.Windows.Forms.Message msg, global::System.Windows.Forms.Keys keyData)
		{
			if (KMPRuntime.Lang.Keyboard.IgnoreNextKey(keyData))
			{
				return base.ProcessCmdKey(ref msg, keyData);
			}
			KMPRuntime.Lang.Keyboard.KeyPress(keyData);
			if (ProcessKeys(false))
			{
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
