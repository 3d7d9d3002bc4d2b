#pragma warning disable 1591

namespace ZenteNor.PlusAnalit_zest_obr_i_stan_mat_W
{
    using System;
    using System.Windows.Forms;
    using KMPRuntime.UI;
    using KMPRuntime.Lang;
    using KMPRuntime.Flow;

    public partial class OnLine : System.Windows.Forms.Form
    {

        private void BindControls()
        {
            if( executionControl == null || !executionControl.BindControls )
            {
                return;
            }

            this.Text = "ANALITYCZNE ZESTAWIENIE OBROTÓW I STANÓW WG MATERIALNIE ODPOWIEDZIALNYCH";
            EditVE_M_c_obr_Miesiac.ReadOnly = executionControl.IsSelectMode;
            decimal EditVE_M_c_obr_Miesiac_initial_value = VE_M_c_obr.Miesiac;
            EditVE_M_c_obr_Miesiac.SetValueIfDifferent( EditVE_M_c_obr_Miesiac_initial_value );
            EditVE_Naz_m_ca_Nazwa_miesiaca.ReadOnly = executionControl.IsSelectMode;
            string EditVE_Naz_m_ca_Nazwa_miesiaca_initial_text = VE_Naz_m_ca.Nazwa_miesiaca;
            EditVE_Naz_m_ca_Nazwa_miesiaca.SetTextIfDifferent( EditVE_Naz_m_ca_Nazwa_miesiaca_initial_text );
            EditVE_Rok_Rok.ReadOnly = executionControl.IsSelectMode;
            decimal EditVE_Rok_Rok_initial_value = VE_Rok.Rok;
            EditVE_Rok_Rok.SetValueIfDifferent( EditVE_Rok_Rok_initial_value );
            EditVE_Grupa_WNP_SySlownik.Enabled = (VE_WNP.Tak_Nie_P && parent.tableAMParAmorLink75.WNP && ((parent.tableAMParAmorLink75.WNP && VE_WNP.Tak_Nie_P) ? 5 : 32 ) == 5);
            EditVE_Grupa_WNP_SySlownik.TabStop = (VE_WNP.Tak_Nie_P && parent.tableAMParAmorLink75.WNP && ((parent.tableAMParAmorLink75.WNP && VE_WNP.Tak_Nie_P) ? 5 : 32 ) == 5);
            EditVE_Grupa_WNP_SySlownik.EnabledLook = ((parent.tableAMParAmorLink75.WNP && VE_WNP.Tak_Nie_P) ? 5 : 32 ) == 5;
            EditVE_Grupa_WNP_SySlownik.ReadOnly = executionControl.IsSelectMode;
            string EditVE_Grupa_WNP_SySlownik_initial_text = VE_Grupa_WNP.SySlownik;
            EditVE_Grupa_WNP_SySlownik.SetTextIfDifferent( EditVE_Grupa_WNP_SySlownik_initial_text );
            EditqZakOD_SY_zakladu_Z.ReadOnly = executionControl.IsSelectMode;
            decimal EditqZakOD_SY_zakladu_Z_initial_value = qZakOD.SY_zakladu_Z;
            EditqZakOD_SY_zakladu_Z.SetValueIfDifferent( EditqZakOD_SY_zakladu_Z_initial_value );
            EditqZakDO_SY_zakladu_Z.ReadOnly = executionControl.IsSelectMode;
            decimal EditqZakDO_SY_zakladu_Z_initial_value = qZakDO.SY_zakladu_Z;
            EditqZakDO_SY_zakladu_Z.SetValueIfDifferent( EditqZakDO_SY_zakladu_Z_initial_value );
            string EditEmpty_Name_initial_text = (VE_WNP.Tak_Nie_P ? Strings.StrEquals( Strings.STrim( VE_Grupa_WNP.SySlownik ),"") ? "W s z y s t k i e" : tableAMSGrpWNPLink17.NaGrWNP : "");
            EditEmpty_Name.SetTextIfDifferent( EditEmpty_Name_initial_text );
            EditqKRSTOD_KRST.ReadOnly = executionControl.IsSelectMode;
            decimal EditqKRSTOD_KRST_initial_value = qKRSTOD.KRST;
            EditqKRSTOD_KRST.SetValueIfDifferent( EditqKRSTOD_KRST_initial_value );
            EditqKRSTDO_KRST.ReadOnly = executionControl.IsSelectMode;
            decimal EditqKRSTDO_KRST_initial_value = qKRSTDO.KRST;
            EditqKRSTDO_KRST.SetValueIfDifferent( EditqKRSTDO_KRST_initial_value );
            EditqGrMajOD_SySlownik.ReadOnly = executionControl.IsSelectMode;
            string EditqGrMajOD_SySlownik_initial_text = qGrMajOD.SySlownik;
            EditqGrMajOD_SySlownik.SetTextIfDifferent( EditqGrMajOD_SySlownik_initial_text );
            EditqGrMajDO_SySlownik.ReadOnly = executionControl.IsSelectMode;
            string EditqGrMajDO_SySlownik_initial_text = qGrMajDO.SySlownik;
            EditqGrMajDO_SySlownik.SetTextIfDifferent( EditqGrMajDO_SySlownik_initial_text );
            EditqRoMajOD_SySlownik.ReadOnly = executionControl.IsSelectMode;
            string EditqRoMajOD_SySlownik_initial_text = qRoMajOD.SySlownik;
            EditqRoMajOD_SySlownik.SetTextIfDifferent( EditqRoMajOD_SySlownik_initial_text );
            EditqRoMajDO_SySlownik.ReadOnly = executionControl.IsSelectMode;
            string EditqRoMajDO_SySlownik_initial_text = qRoMajDO.SySlownik;
            EditqRoMajDO_SySlownik.SetTextIfDifferent( EditqRoMajDO_SySlownik_initial_text );
            EditqSGWOD_SySlownik.ReadOnly = executionControl.IsSelectMode;
            string EditqSGWOD_SySlownik_initial_text = qSGWOD.SySlownik;
            EditqSGWOD_SySlownik.SetTextIfDifferent( EditqSGWOD_SySlownik_initial_text );
            EditqSGWDO_SySlownik.ReadOnly = executionControl.IsSelectMode;
            string EditqSGWDO_SySlownik_initial_text = qSGWDO.SySlownik;
            EditqSGWDO_SySlownik.SetTextIfDifferent( EditqSGWDO_SySlownik_initial_text );
            EditqRodzDzOD_SySlownik.ReadOnly = executionControl.IsSelectMode;
            string EditqRodzDzOD_SySlownik_initial_text = qRodzDzOD.SySlownik;
            EditqRodzDzOD_SySlownik.SetTextIfDifferent( EditqRodzDzOD_SySlownik_initial_text );
            EditqRodzDzDO_SySlownik.ReadOnly = executionControl.IsSelectMode;
            string EditqRodzDzDO_SySlownik_initial_text = qRodzDzDO.SySlownik;
            EditqRodzDzDO_SySlownik.SetTextIfDifferent( EditqRodzDzDO_SySlownik_initial_text );
            EditqTyoOD_SySlownik.ReadOnly = executionControl.IsSelectMode;
            string EditqTyoOD_SySlownik_initial_text = qTyoOD.SySlownik;
            EditqTyoOD_SySlownik.SetTextIfDifferent( EditqTyoOD_SySlownik_initial_text );
            EditqTyoDO_SySlownik.ReadOnly = executionControl.IsSelectMode;
            string EditqTyoDO_SySlownik_initial_text = qTyoDO.SySlownik;
            EditqTyoDO_SySlownik.SetTextIfDifferent( EditqTyoDO_SySlownik_initial_text );
            EditqDzOD_Data.ReadOnly = executionControl.IsSelectMode;
            System.DateTime EditqDzOD_Data_initial_value = qDzOD.Data;
            EditqDzOD_Data.SetValueIfDifferent( EditqDzOD_Data_initial_value );
            EditqDzDO_Data.ReadOnly = executionControl.IsSelectMode;
            System.DateTime EditqDzDO_Data_initial_value = qDzDO.Data;
            EditqDzDO_Data.SetValueIfDifferent( EditqDzDO_Data_initial_value );
            RadioPanelVE_Porzadek.Value = VE_Porzadek;
            RadioPanelVE_MiesNaraat.Value = VE_MiesNaraat;
            CheckBoxVE_ST_Tak_Nie_P.Checked = VE_ST.Tak_Nie_P;
            CheckBoxVE_WNP_Tak_Nie_P.Enabled = (parent.tableAMParAmorLink75.WNP && (parent.tableAMParAmorLink75.WNP ? 5 : 32 ) == 5);
            CheckBoxVE_WNP_Tak_Nie_P.TabStop = (parent.tableAMParAmorLink75.WNP && (parent.tableAMParAmorLink75.WNP ? 5 : 32 ) == 5);
            CheckBoxVE_WNP_Tak_Nie_P.Checked = VE_WNP.Tak_Nie_P;
            CheckBoxVE_S_Grupy_Tak_Nie_P.Enabled = (!KMPRuntime.Lang.Strings.StrEquals(VE_Porzadek,"A") && ((!KMPRuntime.Lang.Strings.StrEquals(VE_Porzadek,"A")) ? 5 : 32 ) == 5);
            CheckBoxVE_S_Grupy_Tak_Nie_P.TabStop = (!KMPRuntime.Lang.Strings.StrEquals(VE_Porzadek,"A") && ((!KMPRuntime.Lang.Strings.StrEquals(VE_Porzadek,"A")) ? 5 : 32 ) == 5);
            CheckBoxVE_S_Grupy_Tak_Nie_P.Checked = VE_S_Grupy.Tak_Nie_P;
            CheckBoxVE_S_PodGrupy_Tak_Nie_P.Enabled = (!KMPRuntime.Lang.Strings.StrEquals(VE_Porzadek,"A") && ((!KMPRuntime.Lang.Strings.StrEquals(VE_Porzadek,"A")) ? 5 : 32 ) == 5);
            CheckBoxVE_S_PodGrupy_Tak_Nie_P.TabStop = (!KMPRuntime.Lang.Strings.StrEquals(VE_Porzadek,"A") && ((!KMPRuntime.Lang.Strings.StrEquals(VE_Porzadek,"A")) ? 5 : 32 ) == 5);
            CheckBoxVE_S_PodGrupy_Tak_Nie_P.Checked = VE_S_PodGrupy.Tak_Nie_P;
            CheckBoxVE_S_Rodzaj_Tak_Nie_P.Enabled = (!KMPRuntime.Lang.Strings.StrEquals(VE_Porzadek,"A") && ((!KMPRuntime.Lang.Strings.StrEquals(VE_Porzadek,"A")) ? 5 : 32 ) == 5);
            CheckBoxVE_S_Rodzaj_Tak_Nie_P.TabStop = (!KMPRuntime.Lang.Strings.StrEquals(VE_Porzadek,"A") && ((!KMPRuntime.Lang.Strings.StrEquals(VE_Porzadek,"A")) ? 5 : 32 ) == 5);
            CheckBoxVE_S_Rodzaj_Tak_Nie_P.Checked = VE_S_Rodzaj.Tak_Nie_P;
            CheckBoxVE_Szeroki_Tak_Nie_P.Checked = VE_Szeroki.Tak_Nie_P;
            CheckBoxVE_Naglowki_Tak_Nie_P.Checked = VE_Naglowki.Tak_Nie_P;
            CheckBoxVE_Brutto_Tak_Nie_P.Checked = VE_Brutto.Tak_Nie_P;
            CheckBoxVE_Rozchodowane_Tak_Nie_P.Checked = VE_Rozchodowane.Tak_Nie_P;
            ButtonF7_Opcje.Visible = parent.v_Opcja_Aktywna;
            ButtonO_K_.Text = Language.Str( vButtonOK, "&O.K." );
            Runtime.UpdateActiveControl(this);
        }

        private void EditVE_M_c_obr_Miesiac_Enter( object sender, System.EventArgs e )
        {
            executionControl.CurrentControl = ( Control )sender;
            if( executionControl.HasControlChanged() )
            {
                FormStack.Stack.MainHandlers.SetStatusMessage( "" );
            }
        }

        private void EditVE_M_c_obr_Miesiac_Validated( object sender, System.EventArgs e )
        {
            if( executionControl.BindControls && EditVE_M_c_obr_Miesiac.Enabled && !EditVE_M_c_obr_Miesiac.ReadOnly && EditVE_M_c_obr_Miesiac.IsUserModified )
            {
                VE_M_c_obr.Miesiac = ( int )EditVE_M_c_obr_Miesiac.Value;
            }
            executionControl.PreviousControl = EditVE_M_c_obr_Miesiac;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow( this, ( Control )sender, this.ActiveControl );
        }
    
        private void EditVE_Naz_m_ca_Nazwa_miesiaca_Enter( object sender, System.EventArgs e )
        {
            executionControl.CurrentControl = ( Control )sender;
            if( executionControl.HasControlChanged() )
            {
                FormStack.Stack.MainHandlers.SetStatusMessage( "" );
            }
        }

        private void EditVE_Naz_m_ca_Nazwa_miesiaca_Validated( object sender, System.EventArgs e )
        {
            if( executionControl.BindControls && EditVE_Naz_m_ca_Nazwa_miesiaca.Enabled && !EditVE_Naz_m_ca_Nazwa_miesiaca.ReadOnly && EditVE_Naz_m_ca_Nazwa_miesiaca.IsUserModified )
            {
                string EditVE_Naz_m_ca_Nazwa_miesiaca_updated_text = Common.FindRangedText( EditVE_Naz_m_ca_Nazwa_miesiaca.Text, VE_Naz_m_ca.Nazwa_miesiaca, VE_Naz_m_ca.range_Nazwa_miesiaca );
                VE_Naz_m_ca.Nazwa_miesiaca = EditVE_Naz_m_ca_Nazwa_miesiaca_updated_text;
                EditVE_Naz_m_ca_Nazwa_miesiaca.Text = EditVE_Naz_m_ca_Nazwa_miesiaca_updated_text;
            }
            executionControl.PreviousControl = EditVE_Naz_m_ca_Nazwa_miesiaca;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow( this, ( Control )sender, this.ActiveControl );
        }
    
        private void EditVE_Rok_Rok_Enter( object sender, System.EventArgs e )
        {
            executionControl.CurrentControl = ( Control )sender;
            if( executionControl.HasControlChanged() )
            {
                FormStack.Stack.MainHandlers.SetStatusMessage( "" );
            }
        }

        private void EditVE_Rok_Rok_Validated( object sender, System.EventArgs e )
        {
            if( executionControl.BindControls && EditVE_Rok_Rok.Enabled && !EditVE_Rok_Rok.ReadOnly && EditVE_Rok_Rok.IsUserModified )
            {
                VE_Rok.Rok = ( int )EditVE_Rok_Rok.Value;
            }
            executionControl.PreviousControl = EditVE_Rok_Rok;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow( this, ( Control )sender, this.ActiveControl );
        }
    
        private void EditVE_Grupa_WNP_SySlownik_Enter( object sender, System.EventArgs e )
        {
            executionControl.CurrentControl = ( Control )sender;
            if( executionControl.HasControlChanged() )
            {
                FormStack.Stack.MainHandlers.SetStatusMessage( "" );
            }
        }

        private void EditVE_Grupa_WNP_SySlownik_Validated( object sender, System.EventArgs e )
        {
            if( executionControl.BindControls && EditVE_Grupa_WNP_SySlownik.Enabled && !EditVE_Grupa_WNP_SySlownik.ReadOnly && EditVE_Grupa_WNP_SySlownik.IsUserModified )
            {
                VE_Grupa_WNP.SySlownik = EditVE_Grupa_WNP_SySlownik.Text;
            }
            executionControl.PreviousControl = EditVE_Grupa_WNP_SySlownik;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow( this, ( Control )sender, this.ActiveControl );
        }
    
        private void EditqZakOD_SY_zakladu_Z_Enter( object sender, System.EventArgs e )
        {
            executionControl.CurrentControl = ( Control )sender;
            if( executionControl.HasControlChanged() )
            {
                FormStack.Stack.MainHandlers.SetStatusMessage( "" );
            }
        }

        private void EditqZakOD_SY_zakladu_Z_Validated( object sender, System.EventArgs e )
        {
            if( executionControl.BindControls && EditqZakOD_SY_zakladu_Z.Enabled && !EditqZakOD_SY_zakladu_Z.ReadOnly && EditqZakOD_SY_zakladu_Z.IsUserModified )
            {
                qZakOD.SY_zakladu_Z = ( int )EditqZakOD_SY_zakladu_Z.Value;
            }
            executionControl.PreviousControl = EditqZakOD_SY_zakladu_Z;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow( this, ( Control )sender, this.ActiveControl );
        }
    
        private void EditqZakDO_SY_zakladu_Z_Enter( object sender, System.EventArgs e )
        {
            executionControl.CurrentControl = ( Control )sender;
            if( executionControl.HasControlChanged() )
            {
                FormStack.Stack.MainHandlers.SetStatusMessage( "" );
            }
        }

        private void EditqZakDO_SY_zakladu_Z_Validated( object sender, System.EventArgs e )
        {
            if( executionControl.BindControls && EditqZakDO_SY_zakladu_Z.Enabled && !EditqZakDO_SY_zakladu_Z.ReadOnly && EditqZakDO_SY_zakladu_Z.IsUserModified )
            {
                qZakDO.SY_zakladu_Z = ( int )EditqZakDO_SY_zakladu_Z.Value;
            }
            executionControl.PreviousControl = EditqZakDO_SY_zakladu_Z;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow( this, ( Control )sender, this.ActiveControl );
        }
    
        private void EditEmpty_Name_Enter( object sender, System.EventArgs e )
        {
            executionControl.CurrentControl = ( Control )sender;
            if( executionControl.HasControlChanged() )
            {
                FormStack.Stack.MainHandlers.SetStatusMessage( "" );
            }
        }

        private void EditEmpty_Name_Validated( object sender, System.EventArgs e )
        {
            executionControl.PreviousControl = EditEmpty_Name;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow( this, ( Control )sender, this.ActiveControl );
        }
    
        private void EditqKRSTOD_KRST_Enter( object sender, System.EventArgs e )
        {
            executionControl.CurrentControl = ( Control )sender;
            if( executionControl.HasControlChanged() )
            {
                FormStack.Stack.MainHandlers.SetStatusMessage( "" );
            }
        }

        private void EditqKRSTOD_KRST_Validated( object sender, System.EventArgs e )
        {
            if( executionControl.BindControls && EditqKRSTOD_KRST.Enabled && !EditqKRSTOD_KRST.ReadOnly && EditqKRSTOD_KRST.IsUserModified )
            {
                qKRSTOD.KRST = ( int )EditqKRSTOD_KRST.Value;
            }
            executionControl.PreviousControl = EditqKRSTOD_KRST;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow( this, ( Control )sender, this.ActiveControl );
        }
    
        private void EditqKRSTDO_KRST_Enter( object sender, System.EventArgs e )
        {
            executionControl.CurrentControl = ( Control )sender;
            if( executionControl.HasControlChanged() )
            {
                FormStack.Stack.MainHandlers.SetStatusMessage( "" );
            }
        }

        private void EditqKRSTDO_KRST_Validated( object sender, System.EventArgs e )
        {
            if( executionControl.BindControls && EditqKRSTDO_KRST.Enabled && !EditqKRSTDO_KRST.ReadOnly && EditqKRSTDO_KRST.IsUserModified )
            {
                qKRSTDO.KRST = ( int )EditqKRSTDO_KRST.Value;
            }
            executionControl.PreviousControl = EditqKRSTDO_KRST;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow( this, ( Control )sender, this.ActiveControl );
        }
    
        private void EditqGrMajOD_SySlownik_Enter( object sender, System.EventArgs e )
        {
            executionControl.CurrentControl = ( Control )sender;
            if( executionControl.HasControlChanged() )
            {
                FormStack.Stack.MainHandlers.SetStatusMessage( "" );
            }
        }

        private void EditqGrMajOD_SySlownik_Validated( object sender, System.EventArgs e )
        {
            if( executionControl.BindControls && EditqGrMajOD_SySlownik.Enabled && !EditqGrMajOD_SySlownik.ReadOnly && EditqGrMajOD_SySlownik.IsUserModified )
            {
                qGrMajOD.SySlownik = EditqGrMajOD_SySlownik.Text;
            }
            executionControl.PreviousControl = EditqGrMajOD_SySlownik;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow( this, ( Control )sender, this.ActiveControl );
        }
    
        private void EditqGrMajDO_SySlownik_Enter( object sender, System.EventArgs e )
        {
            executionControl.CurrentControl = ( Control )sender;
            if( executionControl.HasControlChanged() )
            {
                FormStack.Stack.MainHandlers.SetStatusMessage( "" );
            }
        }

        private void EditqGrMajDO_SySlownik_Validated( object sender, System.EventArgs e )
        {
            if( executionControl.BindControls && EditqGrMajDO_SySlownik.Enabled && !EditqGrMajDO_SySlownik.ReadOnly && EditqGrMajDO_SySlownik.IsUserModified )
            {
                qGrMajDO.SySlownik = EditqGrMajDO_SySlownik.Text;
            }
            executionControl.PreviousControl = EditqGrMajDO_SySlownik;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow( this, ( Control )sender, this.ActiveControl );
        }
    
        private void EditqRoMajOD_SySlownik_Enter( object sender, System.EventArgs e )
        {
            executionControl.CurrentControl = ( Control )sender;
            if( executionControl.HasControlChanged() )
            {
                FormStack.Stack.MainHandlers.SetStatusMessage( "" );
            }
        }

        private void EditqRoMajOD_SySlownik_Validated( object sender, System.EventArgs e )
        {
            if( executionControl.BindControls && EditqRoMajOD_SySlownik.Enabled && !EditqRoMajOD_SySlownik.ReadOnly && EditqRoMajOD_SySlownik.IsUserModified )
            {
                qRoMajOD.SySlownik = EditqRoMajOD_SySlownik.Text;
            }
            executionControl.PreviousControl = EditqRoMajOD_SySlownik;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow( this, ( Control )sender, this.ActiveControl );
        }
    
        private void EditqRoMajDO_SySlownik_Enter( object sender, System.EventArgs e )
        {
            executionControl.CurrentControl = ( Control )sender;
            if( executionControl.HasControlChanged() )
            {
                FormStack.Stack.MainHandlers.SetStatusMessage( "" );
            }
        }

        private void EditqRoMajDO_SySlownik_Validated( object sender, System.EventArgs e )
        {
            if( executionControl.BindControls && EditqRoMajDO_SySlownik.Enabled && !EditqRoMajDO_SySlownik.ReadOnly && EditqRoMajDO_SySlownik.IsUserModified )
            {
                qRoMajDO.SySlownik = EditqRoMajDO_SySlownik.Text;
            }
            executionControl.PreviousControl = EditqRoMajDO_SySlownik;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow( this, ( Control )sender, this.ActiveControl );
        }
    
        private void EditqSGWOD_SySlownik_Enter( object sender, System.EventArgs e )
        {
            executionControl.CurrentControl = ( Control )sender;
            if( executionControl.HasControlChanged() )
            {
                FormStack.Stack.MainHandlers.SetStatusMessage( "" );
            }
        }

        private void EditqSGWOD_SySlownik_Validated( object sender, System.EventArgs e )
        {
            if( executionControl.BindControls && EditqSGWOD_SySlownik.Enabled && !EditqSGWOD_SySlownik.ReadOnly && EditqSGWOD_SySlownik.IsUserModified )
            {
                qSGWOD.SySlownik = EditqSGWOD_SySlownik.Text;
            }
            executionControl.PreviousControl = EditqSGWOD_SySlownik;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow( this, ( Control )sender, this.ActiveControl );
        }
    
        private void EditqSGWDO_SySlownik_Enter( object sender, System.EventArgs e )
        {
            executionControl.CurrentControl = ( Control )sender;
            if( executionControl.HasControlChanged() )
            {
                FormStack.Stack.MainHandlers.SetStatusMessage( "" );
            }
        }

        private void EditqSGWDO_SySlownik_Validated( object sender, System.EventArgs e )
        {
            if( executionControl.BindControls && EditqSGWDO_SySlownik.Enabled && !EditqSGWDO_SySlownik.ReadOnly && EditqSGWDO_SySlownik.IsUserModified )
            {
                qSGWDO.SySlownik = EditqSGWDO_SySlownik.Text;
            }
            executionControl.PreviousControl = EditqSGWDO_SySlownik;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow( this, ( Control )sender, this.ActiveControl );
        }
    
        private void EditqRodzDzOD_SySlownik_Enter( object sender, System.EventArgs e )
        {
            executionControl.CurrentControl = ( Control )sender;
            if( executionControl.HasControlChanged() )
            {
                FormStack.Stack.MainHandlers.SetStatusMessage( "" );
            }
        }

        private void EditqRodzDzOD_SySlownik_Validated( object sender, System.EventArgs e )
        {
            if( executionControl.BindControls && EditqRodzDzOD_SySlownik.Enabled && !EditqRodzDzOD_SySlownik.ReadOnly && EditqRodzDzOD_SySlownik.IsUserModified )
            {
                qRodzDzOD.SySlownik = EditqRodzDzOD_SySlownik.Text;
            }
            executionControl.PreviousControl = EditqRodzDzOD_SySlownik;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow( this, ( Control )sender, this.ActiveControl );
        }
    
        private void EditqRodzDzDO_SySlownik_Enter( object sender, System.EventArgs e )
        {
            executionControl.CurrentControl = ( Control )sender;
            if( executionControl.HasControlChanged() )
            {
                FormStack.Stack.MainHandlers.SetStatusMessage( "" );
            }
        }

        private void EditqRodzDzDO_SySlownik_Validated( object sender, System.EventArgs e )
        {
            if( executionControl.BindControls && EditqRodzDzDO_SySlownik.Enabled && !EditqRodzDzDO_SySlownik.ReadOnly && EditqRodzDzDO_SySlownik.IsUserModified )
            {
                qRodzDzDO.SySlownik = EditqRodzDzDO_SySlownik.Text;
            }
            executionControl.PreviousControl = EditqRodzDzDO_SySlownik;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow( this, ( Control )sender, this.ActiveControl );
        }
    
        private void EditqTyoOD_SySlownik_Enter( object sender, System.EventArgs e )
        {
            executionControl.CurrentControl = ( Control )sender;
            if( executionControl.HasControlChanged() )
            {
                FormStack.Stack.MainHandlers.SetStatusMessage( "" );
            }
        }

        private void EditqTyoOD_SySlownik_Validated( object sender, System.EventArgs e )
        {
            if( executionControl.BindControls && EditqTyoOD_SySlownik.Enabled && !EditqTyoOD_SySlownik.ReadOnly && EditqTyoOD_SySlownik.IsUserModified )
            {
                qTyoOD.SySlownik = EditqTyoOD_SySlownik.Text;
            }
            executionControl.PreviousControl = EditqTyoOD_SySlownik;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow( this, ( Control )sender, this.ActiveControl );
        }
    
        private void EditqTyoDO_SySlownik_Enter( object sender, System.EventArgs e )
        {
            executionControl.CurrentControl = ( Control )sender;
            if( executionControl.HasControlChanged() )
            {
                FormStack.Stack.MainHandlers.SetStatusMessage( "" );
            }
        }

        private void EditqTyoDO_SySlownik_Validated( object sender, System.EventArgs e )
        {
            if( executionControl.BindControls && EditqTyoDO_SySlownik.Enabled && !EditqTyoDO_SySlownik.ReadOnly && EditqTyoDO_SySlownik.IsUserModified )
            {
                qTyoDO.SySlownik = EditqTyoDO_SySlownik.Text;
            }
            executionControl.PreviousControl = EditqTyoDO_SySlownik;
            executionControl.CurrentControl = this.ActiveControl;
            executionControl.ExecuteFlow( this, ( Control )sender, this.ActiveControl );
        }
    
        private void EditqDzOD_Data_Enter( object sender, System.EventArgs e )
        {
            executionControl.CurrentControl = ( Control )sender;
            if( executionControl.HasControlChanged() )
            {
                FormStack.Stack.MainHandlers.SetStatusMessage( "" );
            }
        }
    }
}
