namespace ZenteNor.P_Analit_zest_obr_i_stBELNOREX
{
	public partial class Online
	{
		private void BindControls()
		{
			if ( executionControl == null || !executionControl.BindControls )
				return;

			// form
			this.Text = "ANALITYCZNE  ZESTAWIENIE OBROTÓW I STANÓW";

			// EditVE_M_c_obr_Miesiac
			EditVE_M_c_obr_Miesiac.ReadOnly = executionControl.IsSelectMode;
			var valEditVE_M_c_obr_Miesiac = VE_M_c_obr.Miesiac;
			EditVE_M_c_obr_Miesiac.SetValueIfDifferent(valEditVE_M_c_obr_Miesiac);

			// EditVE_Naz_m_ca_Nazwa_miesiaca
			EditVE_Naz_m_ca_Nazwa_miesiaca.ReadOnly = executionControl.IsSelectMode;
			var valEditVE_Naz_m_ca_Nazwa_miesiaca = VE_Naz_m_ca.Nazwa_miesiaca;
			EditVE_Naz_m_ca_Nazwa_miesiaca.SetTextIfDifferent(valEditVE_Naz_m_ca_Nazwa_miesiaca);

			// EditVE_Rok_Rok
			EditVE_Rok_Rok.ReadOnly = executionControl.IsSelectMode;
			var valEditVE_Rok_Rok = VE_Rok.Rok;
			EditVE_Rok_Rok.SetValueIfDifferent(valEditVE_Rok_Rok);

			// EditVE_Grupa_WNP_SySlownik
			EditVE_Grupa_WNP_SySlownik.Enabled = (VE_WNP.Tak_Nie_P && parent.tableAMParAmorLink75.WNP && (parent.tableAMParAmorLink75.WNP && VE_WNP.Tak_Nie_P ? 5 : 32) == 5);
			EditVE_Grupa_WNP_SySlownik.TabStop = (VE_WNP.Tak_Nie_P && parent.tableAMParAmorLink75.WNP && (parent.tableAMParAmorLink75.WNP && VE_WNP.Tak_Nie_P ? 5 : 32) == 5);
			EditVE_Grupa_WNP_SySlownik.EnabledLook = ((parent.tableAMParAmorLink75.WNP && VE_WNP.Tak_Nie_P ? 5 : 32) == 5);
			EditVE_Grupa_WNP_SySlownik.ReadOnly = executionControl.IsSelectMode;
			var valEditVE_Grupa_WNP_SySlownik = VE_Grupa_WNP.SySlownik;
			EditVE_Grupa_WNP_SySlownik.SetTextIfDifferent(valEditVE_Grupa_WNP_SySlownik);

			// EditEmpty_Name
			var valEditEmpty_Name = ((VE_WNP.Tak_Nie_P ? ((KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(VE_Grupa_WNP.SySlownik), ("")) ? ("W s z y s t k i e") : (tableAMSGrpWNPLink19.NaGrWNP))) : ("")));
			EditEmpty_Name.SetTextIfDifferent(valEditEmpty_Name);

			// EditqZakOD_SY_zakladu_Z
			EditqZakOD_SY_zakladu_Z.ReadOnly = executionControl.IsSelectMode;
			var valEditqZakOD_SY_zakladu_Z = qZakOD.SY_zakladu_Z;
			EditqZakOD_SY_zakladu_Z.SetValueIfDifferent(valEditqZakOD_SY_zakladu_Z);

			// EditqZakDO_SY_zakladu_Z
			EditqZakDO_SY_zakladu_Z.ReadOnly = executionControl.IsSelectMode;
			var valEditqZakDO_SY_zakladu_Z = qZakDO.SY_zakladu_Z;
			EditqZakDO_SY_zakladu_Z.SetValueIfDifferent(valEditqZakDO_SY_zakladu_Z);

			// EditqKRSTOD_KRST
			EditqKRSTOD_KRST.ReadOnly = executionControl.IsSelectMode;
			var valEditqKRSTOD_KRST = qKRSTOD.KRST;
			EditqKRSTOD_KRST.SetValueIfDifferent(valEditqKRSTOD_KRST);

			// EditqKRSTDO_KRST
			EditqKRSTDO_KRST.ReadOnly = executionControl.IsSelectMode;
			var valEditqKRSTDO_KRST = qKRSTDO.KRST;
			EditqKRSTDO_KRST.SetValueIfDifferent(valEditqKRSTDO_KRST);

			// EditqNrInwOD
			EditqNrInwOD.ReadOnly = executionControl.IsSelectMode;
			var valEditqNrInwOD = qNrInwOD;
			EditqNrInwOD.SetTextIfDifferent(valEditqNrInwOD);

			// EditqNrInwDO
			EditqNrInwDO.ReadOnly = executionControl.IsSelectMode;
			var valEditqNrInwDO = qNrInwDO;
			EditqNrInwDO.SetTextIfDifferent(valEditqNrInwDO);

			// EditqGrMajOD_SySlownik
			EditqGrMajOD_SySlownik.ReadOnly = executionControl.IsSelectMode;
			var valEditqGrMajOD_SySlownik = qGrMajOD.SySlownik;
			EditqGrMajOD_SySlownik.SetTextIfDifferent(valEditqGrMajOD_SySlownik);

			// EditqGrMajDO_SySlownik
			EditqGrMajDO_SySlownik.ReadOnly = executionControl.IsSelectMode;
			var valEditqGrMajDO_SySlownik = qGrMajDO.SySlownik;
			EditqGrMajDO_SySlownik.SetTextIfDifferent(valEditqGrMajDO_SySlownik);

			// EditqRoMajOD_SySlownik
			EditqRoMajOD_SySlownik.ReadOnly = executionControl.IsSelectMode;
			var valEditqRoMajOD_SySlownik = qRoMajOD.SySlownik;
			EditqRoMajOD_SySlownik.SetTextIfDifferent(valEditqRoMajOD_SySlownik);

			// EditqRoMajDO_SySlownik
			EditqRoMajDO_SySlownik.ReadOnly = executionControl.IsSelectMode;
			var valEditqRoMajDO_SySlownik = qRoMajDO.SySlownik;
			EditqRoMajDO_SySlownik.SetTextIfDifferent(valEditqRoMajDO_SySlownik);

			// EditqSGWOD_SySlownik
			EditqSGWOD_SySlownik.ReadOnly = executionControl.IsSelectMode;
			var valEditqSGWOD_SySlownik = qSGWOD.SySlownik;
			EditqSGWOD_SySlownik.SetTextIfDifferent(valEditqSGWOD_SySlownik);

			// EditqSGWDO_SySlownik
			EditqSGWDO_SySlownik.ReadOnly = executionControl.IsSelectMode;
			var valEditqSGWDO_SySlownik = qSGWDO.SySlownik;
			EditqSGWDO_SySlownik.SetTextIfDifferent(valEditqSGWDO_SySlownik);

			// EditqRodzDzOD_SySlownik
			EditqRodzDzOD_SySlownik.ReadOnly = executionControl.IsSelectMode;
			var valEditqRodzDzOD_SySlownik = qRodzDzOD.SySlownik;
			EditqRodzDzOD_SySlownik.SetTextIfDifferent(valEditqRodzDzOD_SySlownik);

			// EditqRodzDzDO_SySlownik
			EditqRodzDzDO_SySlownik.ReadOnly = executionControl.IsSelectMode;
			var valEditqRodzDzDO_SySlownik = qRodzDzDO.SySlownik;
			EditqRodzDzDO_SySlownik.SetTextIfDifferent(valEditqRodzDzDO_SySlownik);

			// EditqTypOD_SySlownik
			EditqTypOD_SySlownik.ReadOnly = executionControl.IsSelectMode;
			var valEditqTypOD_SySlownik = qTypOD.SySlownik;
			EditqTypOD_SySlownik.SetTextIfDifferent(valEditqTypOD_SySlownik);

			// EditqTypDO_SySlownik
			EditqTypDO_SySlownik.ReadOnly = executionControl.IsSelectMode;
			var valEditqTypDO_SySlownik = qTypDO.SySlownik;
			EditqTypDO_SySlownik.SetTextIfDifferent(valEditqTypDO_SySlownik);

			// EditqDzOD_Data
			EditqDzOD_Data.ReadOnly = executionControl.IsSelectMode;
			var valEditqDzOD_Data = qDzOD.Data;
			EditqDzOD_Data.SetValueIfDifferent(valEditqDzOD_Data);

			// EditqDzDO_Data
			EditqDzDO_Data.ReadOnly = executionControl.IsSelectMode;
			var valEditqDzDO_Data = qDzDO.Data;
			EditqDzDO_Data.SetValueIfDifferent(valEditqDzDO_Data);

			// RadioPanelVE_Porzadek
			var valRadioPanelVE_Porzadek = VE_Porzadek;
			RadioPanelVE_Porzadek.Value = valRadioPanelVE_Porzadek;

			// RadioPanelVE_MiesNaraat
			var valRadioPanelVE_MiesNaraat = VE_MiesNaraat;
			RadioPanelVE_MiesNaraat.Value = valRadioPanelVE_MiesNaraat;

			// CheckBoxVE_ST_Tak_Nie_P
			var valCheckBoxVE_ST_Tak_Nie_P = VE_ST.Tak_Nie_P;
			CheckBoxVE_ST_Tak_Nie_P.Checked = valCheckBoxVE_ST_Tak_Nie_P;

			// CheckBoxVE_WNP_Tak_Nie_P
			CheckBoxVE_WNP_Tak_Nie_P.Enabled = (parent.tableAMParAmorLink75.WNP && (parent.tableAMParAmorLink75.WNP ? 5 : 32) == 5);
			CheckBoxVE_WNP_Tak_Nie_P.TabStop = (parent.tableAMParAmorLink75.WNP && (parent.tableAMParAmorLink75.WNP ? 5 : 32) == 5);
			var valCheckBoxVE_WNP_Tak_Nie_P = VE_WNP.Tak_Nie_P;
			CheckBoxVE_WNP_Tak_Nie_P.Checked = valCheckBoxVE_WNP_Tak_Nie_P;

			// CheckBoxVE_S_Grupy_Tak_Nie_P
			CheckBoxVE_S_Grupy_Tak_Nie_P.Enabled = ((!KMPRuntime.Lang.Strings.StrEquals(VE_Porzadek, ("A"))) && (!KMPRuntime.Lang.Strings.StrEquals(VE_Porzadek, ("A")) ? 5 : 32) == 5);
			CheckBoxVE_S_Grupy_Tak_Nie_P.TabStop = ((!KMPRuntime.Lang.Strings.StrEquals(VE_Porzadek, ("A"))) && (!KMPRuntime.Lang.Strings.StrEquals(VE_Porzadek, ("A")) ? 5 : 32) == 5);
			var valCheckBoxVE_S_Grupy_Tak_Nie_P = VE_S_Grupy.Tak_Nie_P;
			CheckBoxVE_S_Grupy_Tak_Nie_P.Checked = valCheckBoxVE_S_Grupy_Tak_Nie_P;

			// CheckBoxVE_S_PodGrupy_Tak_Nie_P
			CheckBoxVE_S_PodGrupy_Tak_Nie_P.Enabled = ((!KMPRuntime.Lang.Strings.StrEquals(VE_Porzadek, ("A"))) && (!KMPRuntime.Lang.Strings.StrEquals(VE_Porzadek, ("A")) ? 5 : 32) == 5);
			CheckBoxVE_S_PodGrupy_Tak_Nie_P.TabStop = ((!KMPRuntime.Lang.Strings.StrEquals(VE_Porzadek, ("A"))) && (!KMPRuntime.Lang.Strings.StrEquals(VE_Porzadek, ("A")) ? 5 : 32) == 5);
			var valCheckBoxVE_S_PodGrupy_Tak_Nie_P = VE_S_PodGrupy.Tak_Nie_P;
			CheckBoxVE_S_PodGrupy_Tak_Nie_P.Checked = valCheckBoxVE_S_PodGrupy_Tak_Nie_P;

			// CheckBoxVE_S_Rodzaj_Tak_Nie_P
			CheckBoxVE_S_Rodzaj_Tak_Nie_P.Enabled = ((!KMPRuntime.Lang.Strings.StrEquals(VE_Porzadek, ("A"))) && (!KMPRuntime.Lang.Strings.StrEquals(VE_Porzadek, ("A")) ? 5 : 32) == 5);
			CheckBoxVE_S_Rodzaj_Tak_Nie_P.TabStop = ((!KMPRuntime.Lang.Strings.StrEquals(VE_Porzadek, ("A"))) && (!KMPRuntime.Lang.Strings.StrEquals(VE_Porzadek, ("A")) ? 5 : 32) == 5);
			var valCheckBoxVE_S_Rodzaj_Tak_Nie_P = VE_S_Rodzaj.Tak_Nie_P;
			CheckBoxVE_S_Rodzaj_Tak_Nie_P.Checked = valCheckBoxVE_S_Rodzaj_Tak_Nie_P;

			// CheckBoxVE_Naglowki_Tak_Nie_P
			var valCheckBoxVE_Naglowki_Tak_Nie_P = VE_Naglowki.Tak_Nie_P;
			CheckBoxVE_Naglowki_Tak_Nie_P.Checked = valCheckBoxVE_Naglowki_Tak_Nie_P;

			// CheckBoxVE_Brutto_Tak_Nie_P
			var valCheckBoxVE_Brutto_Tak_Nie_P = VE_Brutto.Tak_Nie_P;
			CheckBoxVE_Brutto_Tak_Nie_P.Checked = valCheckBoxVE_Brutto_Tak_Nie_P;

			// CheckBoxVE_Rozchodowane_Tak_Nie_P
			var valCheckBoxVE_Rozchodowane_Tak_Nie_P = VE_Rozchodowane.Tak_Nie_P;
			CheckBoxVE_Rozchodowane_Tak_Nie_P.Checked = valCheckBoxVE_Rozchodowane_Tak_Nie_P;

			// CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P
			var valCheckBoxVE_Tylko_calk_umorz_Tak_Nie_P = VE_Tylko_calk_umorz_.Tak_Nie_P;
			CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P.Checked = valCheckBoxVE_Tylko_calk_umorz_Tak_Nie_P;

			// CheckBoxVE_InfOPrzerz_Tak_Nie_P
			CheckBoxVE_InfOPrzerz_Tak_Nie_P.Enabled = ((parent.v_wiele_przerz ? 5 : 95) == 5);
			CheckBoxVE_InfOPrzerz_Tak_Nie_P.TabStop = ((parent.v_wiele_przerz ? 5 : 95) == 5);
			var valCheckBoxVE_InfOPrzerz_Tak_Nie_P = VE_InfOPrzerz.Tak_Nie_P;
			CheckBoxVE_InfOPrzerz_Tak_Nie_P.Checked = valCheckBoxVE_InfOPrzerz_Tak_Nie_P;

			KMPRuntime.Lang.Runtime.UpdateActiveControl(this);
		}

		private void EditVE_M_c_obr_Miesiac_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = sender as System.Windows.Forms.Control;

			if ( executionControl.HasControlChanged() )
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void EditVE_M_c_obr_Miesiac_Validated(System.Object sender, System.EventArgs e)
		{
			if ( executionControl.BindControls &&
				 EditVE_M_c_obr_Miesiac.Enabled && !EditVE_M_c_obr_Miesiac.ReadOnly
				 && EditVE_M_c_obr_Miesiac.IsUserModified )
			{
				VE_M_c_obr.Miesiac = ((int)(EditVE_M_c_obr_Miesiac.Value));
			}

			executionControl.PreviousControl = EditVE_M_c_obr_Miesiac;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, sender as System.Windows.Forms.Control, this.ActiveControl);
		}

		private void EditVE_Naz_m_ca_Nazwa_miesiaca_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = sender as System.Windows.Forms.Control;

			if ( executionControl.HasControlChanged() )
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void EditVE_Naz_m_ca_Nazwa_miesiaca_Validated(System.Object sender, System.EventArgs e)
		{
			if ( executionControl.BindControls &&
				 EditVE_Naz_m_ca_Nazwa_miesiaca.Enabled && !EditVE_Naz_m_ca_Nazwa_miesiaca.ReadOnly
				 && EditVE_Naz_m_ca_Nazwa_miesiaca.IsUserModified )
			{
				var text = KMPRuntime.Lang.Common.FindRangedText(EditVE_Naz_m_ca_Nazwa_miesiaca.Text, VE_Naz_m_ca.Nazwa_miesiaca, VE_Naz_m_ca.range_Nazwa_miesiaca);
				VE_Naz_m_ca.Nazwa_miesiaca = text;
				EditVE_Naz_m_ca_Nazwa_miesiaca.Text = (text);
			}

			executionControl.PreviousControl = EditVE_Naz_m_ca_Nazwa_miesiaca;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, sender as System.Windows.Forms.Control, this.ActiveControl);
		}

		private void EditVE_Rok_Rok_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = sender as System.Windows.Forms.Control;

			if ( executionControl.HasControlChanged() )
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void EditVE_Rok_Rok_Validated(System.Object sender, System.EventArgs e)
		{
			if ( executionControl.BindControls &&
				 EditVE_Rok_Rok.Enabled && !EditVE_Rok_Rok.ReadOnly
				 && EditVE_Rok_Rok.IsUserModified )
			{
				VE_Rok.Rok = ((int)(EditVE_Rok_Rok.Value));
			}

			executionControl.PreviousControl = EditVE_Rok_Rok;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, sender as System.Windows.Forms.Control, this.ActiveControl);
		}

		private void EditVE_Grupa_WNP_SySlownik_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = sender as System.Windows.Forms.Control;

			if ( executionControl.HasControlChanged() )
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void EditVE_Grupa_WNP_SySlownik_Validated(System.Object sender, System.EventArgs e)
		{
			if ( executionControl.BindControls &&
				 EditVE_Grupa_WNP_SySlownik.Enabled && !EditVE_Grupa_WNP_SySlownik.ReadOnly
				 && EditVE_Grupa_WNP_SySlownik.IsUserModified )
			{
				VE_Grupa_WNP.SySlownik = (EditVE_Grupa_WNP_SySlownik.Text);
			}

			executionControl.PreviousControl = EditVE_Grupa_WNP_SySlownik;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, sender as System.Windows.Forms.Control, this.ActiveControl);
		}

		private void EditEmpty_Name_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = sender as System.Windows.Forms.Control;

			if ( executionControl.HasControlChanged() )
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void EditEmpty_Name_Validated(System.Object sender, System.EventArgs e)
		{

			executionControl.PreviousControl = EditEmpty_Name;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, sender as System.Windows.Forms.Control, this.ActiveControl);
		}

		private void EditqZakOD_SY_zakladu_Z_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = sender as System.Windows.Forms.Control;

			if ( executionControl.HasControlChanged() )
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void EditqZakOD_SY_zakladu_Z_Validated(System.Object sender, System.EventArgs e)
		{
			if ( executionControl.BindControls &&
				 EditqZakOD_SY_zakladu_Z.Enabled && !EditqZakOD_SY_zakladu_Z.ReadOnly
				 && EditqZakOD_SY_zakladu_Z.IsUserModified )
			{
				qZakOD.SY_zakladu_Z = ((int)(EditqZakOD_SY_zakladu_Z.Value));
			}

			executionControl.PreviousControl = EditqZakOD_SY_zakladu_Z;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, sender as System.Windows.Forms.Control, this.ActiveControl);
		}

		private void EditqZakDO_SY_zakladu_Z_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = sender as System.Windows.Forms.Control;

			if ( executionControl.HasControlChanged() )
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void EditqZakDO_SY_zakladu_Z_Validated(System.Object sender, System.EventArgs e)
		{
			if ( executionControl.BindControls &&
				 EditqZakDO_SY_zakladu_Z.Enabled && !EditqZakDO_SY_zakladu_Z.ReadOnly
				 && EditqZakDO_SY_zakladu_Z.IsUserModified )
			{
				qZakDO.SY_zakladu_Z = ((int)(EditqZakDO_SY_zakladu_Z.Value));
			}

			executionControl.PreviousControl = EditqZakDO_SY_zakladu_Z;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, sender as System.Windows.Forms.Control, this.ActiveControl);
		}

		private void EditqKRSTOD_KRST_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = sender as System.Windows.Forms.Control;

			if ( executionControl.HasControlChanged() )
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void EditqKRSTOD_KRST_Validated(System.Object sender, System.EventArgs e)
		{
			if ( executionControl.BindControls &&
				 EditqKRSTOD_KRST.Enabled && !EditqKRSTOD_KRST.ReadOnly
				 && EditqKRSTOD_KRST.IsUserModified )
			{
				qKRSTOD.KRST = ((int)(EditqKRSTOD_KRST.Value));
			}

			executionControl.PreviousControl = EditqKRSTOD_KRST;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, sender as System.Windows.Forms.Control, this.ActiveControl);
		}

		private void EditqKRSTDO_KRST_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = sender as System.Windows.Forms.Control;

			if ( executionControl.HasControlChanged() )
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void EditqKRSTDO_KRST_Validated(System.Object sender, System.EventArgs e)
		{
			if ( executionControl.BindControls &&
				 EditqKRSTDO_KRST.Enabled && !EditqKRSTDO_KRST.ReadOnly
				 && EditqKRSTDO_KRST.IsUserModified )
			{
				qKRSTDO.KRST = ((int)(EditqKRSTDO_KRST.Value));
			}

			executionControl.PreviousControl = EditqKRSTDO_KRST;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, sender as System.Windows.Forms.Control, this.ActiveControl);
		}

		private void EditqNrInwOD_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = sender as System.Windows.Forms.Control;

			if ( executionControl.HasControlChanged() )
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void EditqNrInwOD_Validated(System.Object sender, System.EventArgs e)
		{
			if ( executionControl.BindControls &&
				 EditqNrInwOD.Enabled && !EditqNrInwOD.ReadOnly
				 && EditqNrInwOD.IsUserModified )
			{
				qNrInwOD = (EditqNrInwOD.Text);
			}

			executionControl.PreviousControl = EditqNrInwOD;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, sender as System.Windows.Forms.Control, this.ActiveControl);
		}

		private void EditqNrInwDO_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = sender as System.Windows.Forms.Control;

			if ( executionControl.HasControlChanged() )
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void EditqNrInwDO_Validated(System.Object sender, System.EventArgs e)
		{
			if ( executionControl.BindControls &&
				 EditqNrInwDO.Enabled && !EditqNrInwDO.ReadOnly
				 && EditqNrInwDO.IsUserModified )
			{
				qNrInwDO = (EditqNrInwDO.Text);
			}

			executionControl.PreviousControl = EditqNrInwDO;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, sender as System.Windows.Forms.Control, this.ActiveControl);
		}

		private void EditqGrMajOD_SySlownik_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = sender as System.Windows.Forms.Control;

			if ( executionControl.HasControlChanged() )
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void EditqGrMajOD_SySlownik_Validated(System.Object sender, System.EventArgs e)
		{
			if ( executionControl.BindControls &&
				 EditqGrMajOD_SySlownik.Enabled && !EditqGrMajOD_SySlownik.ReadOnly
				 && EditqGrMajOD_SySlownik.IsUserModified )
			{
				qGrMajOD.SySlownik = (EditqGrMajOD_SySlownik.Text);
			}

			executionControl.PreviousControl = EditqGrMajOD_SySlownik;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, sender as System.Windows.Forms.Control, this.ActiveControl);
		}

		private void EditqGrMajDO_SySlownik_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = sender as System.Windows.Forms.Control;

			if ( executionControl.HasControlChanged() )
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void EditqGrMajDO_SySlownik_Validated(System.Object sender, System.EventArgs e)
		{
			if ( executionControl.BindControls &&
				 EditqGrMajDO_SySlownik.Enabled && !EditqGrMajDO_SySlownik.ReadOnly
				 && EditqGrMajDO_SySlownik.IsUserModified )
			{
				qGrMajDO.SySlownik = (EditqGrMajDO_SySlownik.Text);
			}

			executionControl.PreviousControl = EditqGrMajDO_SySlownik;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, sender as System.Windows.Forms.Control, this.ActiveControl);
		}

		private void EditqRoMajOD_SySlownik_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = sender as System.Windows.Forms.Control;

			if ( executionControl.HasControlChanged() )
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void EditqRoMajOD_SySlownik_Validated(System.Object sender, System.EventArgs e)
		{
			if ( executionControl.BindControls &&
				 EditqRoMajOD_SySlownik.Enabled && !EditqRoMajOD_SySlownik.ReadOnly
				 && EditqRoMajOD_SySlownik.IsUserModified )
			{
				qRoMajOD.SySlownik = (EditqRoMajOD_SySlownik.Text);
			}

			executionControl.PreviousControl = EditqRoMajOD_SySlownik;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, sender as System.Windows.Forms.Control, this.ActiveControl);
		}

		private void EditqRoMajDO_SySlownik_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = sender as System.Windows.Forms.Control;

			if ( executionControl.HasControlChanged() )
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void EditqRoMajDO_SySlownik_Validated(System.Object sender, System.EventArgs e)
		{
			if ( executionControl.BindControls &&
				 EditqRoMajDO_SySlownik.Enabled && !EditqRoMajDO_SySlownik.ReadOnly
				 && EditqRoMajDO_SySlownik.IsUserModified )
			{
				qRoMajDO.SySlownik = (EditqRoMajDO_SySlownik.Text);
			}

			executionControl.PreviousControl = EditqRoMajDO_SySlownik;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, sender as System.Windows.Forms.Control, this.ActiveControl);
		}

		private void EditqSGWOD_SySlownik_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = sender as System.Windows.Forms.Control;

			if ( executionControl.HasControlChanged() )
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void EditqSGWOD_SySlownik_Validated(System.Object sender, System.EventArgs e)
		{
			if ( executionControl.BindControls &&
				 EditqSGWOD_SySlownik.Enabled && !EditqSGWOD_SySlownik.ReadOnly
				 && EditqSGWOD_SySlownik.IsUserModified )
			{
				qSGWOD.SySlownik = (EditqSGWOD_SySlownik.Text);
			}

			executionControl.PreviousControl = EditqSGWOD_SySlownik;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, sender as System.Windows.Forms.Control, this.ActiveControl);
		}

		private void EditqSGWDO_SySlownik_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = sender as System.Windows.Forms.Control;

			if ( executionControl.HasControlChanged() )
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void EditqSGWDO_SySlownik_Validated(System.Object sender, System.EventArgs e)
		{
			if ( executionControl.BindControls &&
				 EditqSGWDO_SySlownik.Enabled && !EditqSGWDO_SySlownik.ReadOnly
				 && EditqSGWDO_SySlownik.IsUserModified )
			{
				qSGWDO.SySlownik = (EditqSGWDO_SySlownik.Text);
			}

			executionControl.PreviousControl = EditqSGWDO_SySlownik;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, sender as System.Windows.Forms.Control, this.ActiveControl);
		}

		private void EditqRodzDzOD_SySlownik_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = sender as System.Windows.Forms.Control;

			if ( executionControl.HasControlChanged() )
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void EditqRodzDzOD_SySlownik_Validated(System.Object sender, System.EventArgs e)
		{
			if ( executionControl.BindControls &&
				 EditqRodzDzOD_SySlownik.Enabled && !EditqRodzDzOD_SySlownik.ReadOnly
				 && EditqRodzDzOD_SySlownik.IsUserModified )
			{
				qRodzDzOD.SySlownik = (EditqRodzDzOD_SySlownik.Text);
			}

			executionControl.PreviousControl = EditqRodzDzOD_SySlownik;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, sender as System.Windows.Forms.Control, this.ActiveControl);
		}

		private void EditqRodzDzDO_SySlownik_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = sender as System.Windows.Forms.Control;

			if ( executionControl.HasControlChanged() )
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void EditqRodzDzDO_SySlownik_Validated(System.Object sender, System.EventArgs e)
		{
			if ( executionControl.BindControls &&
				 EditqRodzDzDO_SySlownik.Enabled && !EditqRodzDzDO_SySlownik.ReadOnly
				 && EditqRodzDzDO_SySlownik.IsUserModified )
			{
				qRodzDzDO.SySlownik = (EditqRodzDzDO_SySlownik.Text);
			}

			executionControl.PreviousControl = EditqRodzDzDO_SySlownik;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, sender as System.Windows.Forms.Control, this.ActiveControl);
		}
	}
}
