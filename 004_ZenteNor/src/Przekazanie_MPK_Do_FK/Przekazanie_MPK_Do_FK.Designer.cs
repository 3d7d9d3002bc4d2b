namespace ZenteNor.Przekazanie_MPK_Do_FK
{
    partial class Przekazanie_MPK_Do_FK
    {
        private void BindControls()
        {
            if ( executionControl == null || !executionControl.BindControls )
                return;
            EdittableAMParAmorLink2_MIES.ReadOnly = executionControl.IsSelectMode;
            decimal val_1 = tableAMParAmorLink2.MIES;
            EdittableAMParAmorLink2_MIES.SetValueIfDifferent( val_1 );
            Editv_nazwa_mc_AMOR_Nazwa_miesiaca.ReadOnly = executionControl.IsSelectMode;
            string val_2 = v_nazwa_mc_AMOR.Nazwa_miesiaca;
            Editv_nazwa_mc_AMOR_Nazwa_miesiaca.SetTextIfDifferent( val_2 );
            EdittableAMParAmorLink2_ROK.ReadOnly = executionControl.IsSelectMode;
            decimal val_3 = tableAMParAmorLink2.ROK;
            EdittableAMParAmorLink2_ROK.SetValueIfDifferent( val_3 );
            Editv_m_c_koszty_Miesiac.ReadOnly = executionControl.IsSelectMode;
            decimal val_4 = v_m_c_koszty.Miesiac;
            Editv_m_c_koszty_Miesiac.SetValueIfDifferent( val_4 );
            Editv_nazwa_mc_koszty_Nazwa_miesiaca.ReadOnly = executionControl.IsSelectMode;
            string val_5 = v_nazwa_mc_koszty.Nazwa_miesiaca;
            Editv_nazwa_mc_koszty_Nazwa_miesiaca.SetTextIfDifferent( val_5 );
            decimal val_6 = v_rok_koszty.Rok;
            Editv_rok_koszty_Rok.SetValueIfDifferent( val_6 );
            Editv_zaklad_od_S_Kod.Enabled = ( !v_1_zaklad ) && ( !v_1_zaklad );
            Editv_zaklad_od_S_Kod.TabStop = ( !v_1_zaklad ) && ( !v_1_zaklad );
            Editv_zaklad_od_S_Kod.EnabledLook = !v_1_zaklad;
            Editv_zaklad_od_S_Kod.ReadOnly = executionControl.IsSelectMode;
            decimal val_7 = v_zaklad_od.S_Kod;
            Editv_zaklad_od_S_Kod.SetValueIfDifferent( val_7 );
            Editv_zaklad_do_S_Kod.Enabled = ( !v_1_zaklad ) && ( !v_1_zaklad );
            Editv_zaklad_do_S_Kod.TabStop = ( !v_1_zaklad ) && ( !v_1_zaklad );
            Editv_zaklad_do_S_Kod.EnabledLook = !v_1_zaklad;
            Editv_zaklad_do_S_Kod.ReadOnly = executionControl.IsSelectMode;
            decimal val_8 = v_zaklad_do.S_Kod;
            Editv_zaklad_do_S_Kod.SetValueIfDifferent( val_8 );
            string val_9 = v_zaklad_od.S_Kod == 0 && ( v_zaklad_do.S_Kod == 999 ) ? ( "Wszystkie" ) : ( v_zaklad_od.S_Kod == v_zaklad_do.S_Kod ) ? ( ( tableAMSZaklLink24.NaZak ) ) : ( "Przedział" );
            EditEmpty_Name.SetTextIfDifferent( val_9 );
            Editv_m_c_FK_do_Miesiac.ReadOnly = executionControl.IsSelectMode;
            decimal val_10 = v_m_c_FK_do.Miesiac;
            Editv_m_c_FK_do_Miesiac.SetValueIfDifferent( val_10 );
            Editv_naz_FK_do_Nazwa_miesiaca.ReadOnly = executionControl.IsSelectMode;
            string val_11 = v_naz_FK_do.Nazwa_miesiaca;
            Editv_naz_FK_do_Nazwa_miesiaca.SetTextIfDifferent( val_11 );
            Editv_rok_FK_do_Rok.ReadOnly = executionControl.IsSelectMode;
            decimal val_12 = v_rok_FK_do.Rok;
            Editv_rok_FK_do_Rok.SetValueIfDifferent( val_12 );
            EditvOkresO.ReadOnly = executionControl.IsSelectMode;
            decimal val_13 = vOkresO;
            EditvOkresO.SetValueIfDifferent( val_13 );
            Editv_dowod_Dowod.ReadOnly = executionControl.IsSelectMode;
            string val_14 = v_dowod.Dowod;
            Editv_dowod_Dowod.SetTextIfDifferent( val_14 );
            Editv_rejestr.Enabled = !vJestwFKDowNag.Tak_Nie_P;
            Editv_rejestr.TabStop = !vJestwFKDowNag.Tak_Nie_P;
            Editv_rejestr.ReadOnly = executionControl.IsSelectMode;
            string val_15 = v_rejestr;
            Editv_rejestr.SetTextIfDifferent( val_15 );
            Editv_data_dok_fk_Data.ReadOnly = executionControl.IsSelectMode;
            System.DateTime val_16 = v_data_dok_fk.Data;
            Editv_data_dok_fk_Data.SetValueIfDifferent( val_16 );
            Editv_tresc_Tresc.ReadOnly = executionControl.IsSelectMode;
            string val_17 = v_tresc.Tresc;
            Editv_tresc_Tresc.SetTextIfDifferent( val_17 );
            Editv_SKUP.ReadOnly = executionControl.IsSelectMode;
            string val_18 = v_SKUP;
            Editv_SKUP.SetTextIfDifferent( val_18 );
            Editv_NKUP.ReadOnly = executionControl.IsSelectMode;
            string val_19 = v_NKUP;
            Editv_NKUP.SetTextIfDifferent( val_19 );
            Button_.Enabled = ( !v_1_zaklad );
            Button__1.Enabled = ( !v_1_zaklad );
            ButtonO_K_.Text = KMPRuntime.Lang.Language.Str( vButtonOK, "&O.K." );
            KMPRuntime.Lang.Runtime.UpdateActiveControl( this );
        }

        private void EdittableAMParAmorLink2_MIES_Enter( object sender, System.EventArgs e )
        {
            executionControl.CurrentControl = ( System.Windows.Forms.Control )sender;
            if ( executionControl.HasControlChanged() )
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage( "" );
            }
        }

        private void EdittableAMParAmorLink2_MIES_Validated( object sender, System.EventArgs e )
        {
            if ( executionControl.BindControls && EdittableAMParAmorLink2_MIES.Enabled && !EdittableAMParAmorLink2_MIES.ReadOnly && EdittableAMParAmorLink2_MIES.IsUserModified )
            {
                tableAMParAmorLink2.MIES = (long)EdittableAMParAmorLink2_MIES.Value;
            }
      executionControl.PreviousControl = EdittableAMParAmorLink2_MIES;
      executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow( this, ( System.Windows.Forms.Control )sender, ActiveControl );
        }

        private void Editv_nazwa_mc_AMOR_Nazwa_miesiaca_Enter( object sender, System.EventArgs e )
        {
            executionControl.CurrentControl = ( System.Windows.Forms.Control )sender;
            if ( executionControl.HasControlChanged() )
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage( "" );
            }
        }

        private void Editv_nazwa_mc_AMOR_Nazwa_miesiaca_Validated( object sender, System.EventArgs e )
        {
            if ( executionControl.BindControls && Editv_nazwa_mc_AMOR_Nazwa_miesiaca.Enabled && !Editv_nazwa_mc_AMOR_Nazwa_miesiaca.ReadOnly && Editv_nazwa_mc_AMOR_Nazwa_miesiaca.IsUserModified )
            {
                string val_1 = KMPRuntime.Lang.Common.FindRangedText( Editv_nazwa_mc_AMOR_Nazwa_miesiaca.Text, v_nazwa_mc_AMOR.Nazwa_miesiaca, v_nazwa_mc_AMOR.range_Nazwa_miesiaca );
                v_nazwa_mc_AMOR.Nazwa_miesiaca = val_1;
                Editv_nazwa_mc_AMOR_Nazwa_miesiaca.Text = val_1;
            }
      executionControl.PreviousControl = Editv_nazwa_mc_AMOR_Nazwa_miesiaca;
      executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow( this, ( System.Windows.Forms.Control )sender, ActiveControl );
        }

        private void EdittableAMParAmorLink2_ROK_Enter( object sender, System.EventArgs e )
        {
            executionControl.CurrentControl = ( System.Windows.Forms.Control )sender;
            if ( executionControl.HasControlChanged() )
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage( "" );
            }
        }

        private void EdittableAMParAmorLink2_ROK_Validated( object sender, System.EventArgs e )
        {
            if ( executionControl.BindControls && EdittableAMParAmorLink2_ROK.Enabled && !EdittableAMParAmorLink2_ROK.ReadOnly && EdittableAMParAmorLink2_ROK.IsUserModified )
            {
                tableAMParAmorLink2.ROK = (long)EdittableAMParAmorLink2_ROK.Value;
            }
      executionControl.PreviousControl = EdittableAMParAmorLink2_ROK;
      executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow( this, ( System.Windows.Forms.Control )sender, ActiveControl );
        }

        private void Editv_m_c_koszty_Miesiac_Enter( object sender, System.EventArgs e )
        {
            executionControl.CurrentControl = ( System.Windows.Forms.Control )sender;
            if ( executionControl.HasControlChanged() )
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage( "" );
            }
        }

        private void Editv_m_c_koszty_Miesiac_Validated( object sender, System.EventArgs e )
        {
            if ( executionControl.BindControls && Editv_m_c_koszty_Miesiac.Enabled && !Editv_m_c_koszty_Miesiac.ReadOnly && Editv_m_c_koszty_Miesiac.IsUserModified )
            {
                v_m_c_koszty.Miesiac = (int)Editv_m_c_koszty_Miesiac.Value;
            }
      executionControl.PreviousControl = Editv_m_c_koszty_Miesiac;
      executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow( this, ( System.Windows.Forms.Control )sender, ActiveControl );
        }

        private void Editv_nazwa_mc_koszty_Nazwa_miesiaca_Enter( object sender, System.EventArgs e )
        {
            executionControl.CurrentControl = ( System.Windows.Forms.Control )sender;
            if ( executionControl.HasControlChanged() )
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage( "" );
            }
        }

        private void Editv_nazwa_mc_koszty_Nazwa_miesiaca_Validated( object sender, System.EventArgs e )
        {
            if ( executionControl.BindControls && Editv_nazwa_mc_koszty_Nazwa_miesiaca.Enabled && !Editv_nazwa_mc_koszty_Nazwa_miesiaca.ReadOnly && Editv_nazwa_mc_koszty_Nazwa_miesiaca.IsUserModified )
            {
                string val_1 = KMPRuntime.Lang.Common.FindRangedText( Editv_nazwa_mc_koszty_Nazwa_miesiaca.Text, v_nazwa_mc_koszty.Nazwa_miesiaca, v_nazwa_mc_koszty.range_Nazwa_miesiaca );
                v_nazwa_mc_koszty.Nazwa_miesiaca = val_1;
                Editv_nazwa_mc_koszty_Nazwa_miesiaca.Text = val_1;
            }
      executionControl.PreviousControl = Editv_nazwa_mc_koszty_Nazwa_miesiaca;
      executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow( this, ( System.Windows.Forms.Control )sender, ActiveControl );
        }

        private void Editv_rok_koszty_Rok_Enter( object sender, System.EventArgs e )
        {
            executionControl.CurrentControl = ( System.Windows.Forms.Control )sender;
            if ( executionControl.HasControlChanged() )
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage( "" );
            }
        }

        private void Editv_rok_koszty_Rok_Validated( object sender, System.EventArgs e )
        {
            if ( executionControl.BindControls && Editv_rok_koszty_Rok.Enabled && !Editv_rok_koszty_Rok.ReadOnly && Editv_rok_koszty_Rok.IsUserModified )
            {
                v_rok_koszty.Rok = (int)Editv_rok_koszty_Rok.Value;
            }
      executionControl.PreviousControl = Editv_rok_koszty_Rok;
      executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow( this, ( System.Windows.Forms.Control )sender, ActiveControl );
        }

        private void Editv_zaklad_od_S_Kod_Enter( object sender, System.EventArgs e )
        {
            executionControl.CurrentControl = ( System.Windows.Forms.Control )sender;
            if ( executionControl.HasControlChanged() )
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage( "" );
            }
        }

        private void Editv_zaklad_od_S_Kod_Validated( object sender, System.EventArgs e )
        {
            if ( executionControl.BindControls && Editv_zaklad_od_S_Kod.Enabled && !Editv_zaklad_od_S_Kod.ReadOnly && Editv_zaklad_od_S_Kod.IsUserModified )
            {
                v_zaklad_od.S_Kod = (int)Editv_zaklad_od_S_Kod.Value;
            }
      executionControl.PreviousControl = Editv_zaklad_od_S_Kod;
      executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow( this, ( System.Windows.Forms.Control )sender, ActiveControl );
        }

        private void Editv_zaklad_do_S_Kod_Enter( object sender, System.EventArgs e )
        {
            executionControl.CurrentControl = ( System.Windows.Forms.Control )sender;
            if ( executionControl.HasControlChanged() )
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage( "" );
            }
        }

        private void Editv_zaklad_do_S_Kod_Validated( object sender, System.EventArgs e )
        {
            if ( executionControl.BindControls && Editv_zaklad_do_S_Kod.Enabled && !Editv_zaklad_do_S_Kod.ReadOnly && Editv_zaklad_do_S_Kod.IsUserModified )
            {
                v_zaklad_do.S_Kod = (int)Editv_zaklad_do_S_Kod.Value;
            }
      executionControl.PreviousControl = Editv_zaklad_do_S_Kod;
      executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow( this, ( System.Windows.Forms.Control )sender, ActiveControl );
        }

        private void EditEmpty_Name_Enter( object sender, System.EventArgs e )
        {
            executionControl.CurrentControl = ( System.Windows.Forms.Control )sender;
            if ( executionControl.HasControlChanged() )
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage( "" );
            }
        }

        private void EditEmpty_Name_Validated( object sender, System.EventArgs e )
        {
      executionControl.PreviousControl = EditEmpty_Name;
      executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow( this, ( System.Windows.Forms.Control )sender, ActiveControl );
        }

        private void Editv_m_c_FK_do_Miesiac_Enter( object sender, System.EventArgs e )
        {
            executionControl.CurrentControl = ( System.Windows.Forms.Control )sender;
            if ( executionControl.HasControlChanged() )
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage( "" );
            }
        }

        private void Editv_m_c_FK_do_Miesiac_Validated( object sender, System.EventArgs e )
        {
            if ( executionControl.BindControls && Editv_m_c_FK_do_Miesiac.Enabled && !Editv_m_c_FK_do_Miesiac.ReadOnly && Editv_m_c_FK_do_Miesiac.IsUserModified )
            {
                v_m_c_FK_do.Miesiac = (int)Editv_m_c_FK_do_Miesiac.Value;
            }
      executionControl.PreviousControl = Editv_m_c_FK_do_Miesiac;
      executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow( this, ( System.Windows.Forms.Control )sender, ActiveControl );
        }

        private void Editv_naz_FK_do_Nazwa_miesiaca_Enter( object sender, System.EventArgs e )
        {
            executionControl.CurrentControl = ( System.Windows.Forms.Control )sender;
            if ( executionControl.HasControlChanged() )
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage( "" );
            }
        }

        private void Editv_naz_FK_do_Nazwa_miesiaca_Validated( object sender, System.EventArgs e )
        {
            if ( executionControl.BindControls && Editv_naz_FK_do_Nazwa_miesiaca.Enabled && !Editv_naz_FK_do_Nazwa_miesiaca.ReadOnly && Editv_naz_FK_do_Nazwa_miesiaca.IsUserModified )
            {
                string val_1 = KMPRuntime.Lang.Common.FindRangedText( Editv_naz_FK_do_Nazwa_miesiaca.Text, v_naz_FK_do.Nazwa_miesiaca, v_naz_FK_do.range_Nazwa_miesiaca );
                v_naz_FK_do.Nazwa_miesiaca = val_1;
                Editv_naz_FK_do_Nazwa_miesiaca.Text = val_1;
            }
      executionControl.PreviousControl = Editv_naz_FK_do_Nazwa_miesiaca;
      executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow( this, ( System.Windows.Forms.Control )sender, ActiveControl );
        }

        private void Editv_rok_FK_do_Rok_Enter( object sender, System.EventArgs e )
        {
            executionControl.CurrentControl = ( System.Windows.Forms.Control )sender;
            if ( executionControl.HasControlChanged() )
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage( "" );
            }
        }

        private void Editv_rok_FK_do_Rok_Validated( object sender, System.EventArgs e )
        {
            if ( executionControl.BindControls && Editv_rok_FK_do_Rok.Enabled && !Editv_rok_FK_do_Rok.ReadOnly && Editv_rok_FK_do_Rok.IsUserModified )
            {
                v_rok_FK_do.Rok = (int)Editv_rok_FK_do_Rok.Value;
            }
      executionControl.PreviousControl = Editv_rok_FK_do_Rok;
      executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow( this, ( System.Windows.Forms.Control )sender, ActiveControl );
        }

        private void EditvOkresO_Enter( object sender, System.EventArgs e )
        {
            executionControl.CurrentControl = ( System.Windows.Forms.Control )sender;
            if ( executionControl.HasControlChanged() )
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage( "" );
            }
        }

        private void EditvOkresO_Validated( object sender, System.EventArgs e )
        {
            if ( executionControl.BindControls && EditvOkresO.Enabled && !EditvOkresO.ReadOnly && EditvOkresO.IsUserModified )
            {
                vOkresO = (int)EditvOkresO.Value;
            }
      executionControl.PreviousControl = EditvOkresO;
      executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow( this, ( System.Windows.Forms.Control )sender, ActiveControl );
        }

        private void Editv_dowod_Dowod_Enter( object sender, System.EventArgs e )
        {
            executionControl.CurrentControl = ( System.Windows.Forms.Control )sender;
            if ( executionControl.HasControlChanged() )
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage( "" );
            }
        }

        private void Editv_dowod_Dowod_Validated( object sender, System.EventArgs e )
        {
            if ( executionControl.BindControls && Editv_dowod_Dowod.Enabled && !Editv_dowod_Dowod.ReadOnly && Editv_dowod_Dowod.IsUserModified )
            {
                v_dowod.Dowod = Editv_dowod_Dowod.Text;
            }
      executionControl.PreviousControl = Editv_dowod_Dowod;
      executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow( this, ( System.Windows.Forms.Control )sender, ActiveControl );
        }

        private void Editv_rejestr_Enter( object sender, System.EventArgs e )
        {
            executionControl.CurrentControl = ( System.Windows.Forms.Control )sender;
            if ( executionControl.HasControlChanged() )
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage( "" );
            }
        }

        private void Editv_rejestr_Validated( object sender, System.EventArgs e )
        {
            if ( executionControl.BindControls && Editv_rejestr.Enabled && !Editv_rejestr.ReadOnly && Editv_rejestr.IsUserModified )
            {
                v_rejestr = Editv_rejestr.Text;
            }
      executionControl.PreviousControl = Editv_rejestr;
      executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow( this, ( System.Windows.Forms.Control )sender, ActiveControl );
        }

        private void Editv_data_dok_fk_Data_Enter( object sender, System.EventArgs e )
        {
            executionControl.CurrentControl = ( System.Windows.Forms.Control )sender;
            if ( executionControl.HasControlChanged() )
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage( "" );
            }
        }

        private void Editv_data_dok_fk_Data_Validated( object sender, System.EventArgs e )
        {
            if ( executionControl.BindControls && Editv_data_dok_fk_Data.Enabled && !Editv_data_dok_fk_Data.ReadOnly && Editv_data_dok_fk_Data.IsUserModified )
            {
                v_data_dok_fk.Data = Editv_data_dok_fk_Data.Value;
            }
      executionControl.PreviousControl = Editv_data_dok_fk_Data;
      executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow( this, ( System.Windows.Forms.Control )sender, ActiveControl );
        }

        private void Editv_tresc_Tresc_Enter( object sender, System.EventArgs e )
        {
            executionControl.CurrentControl = ( System.Windows.Forms.Control )sender;
            if ( executionControl.HasControlChanged() )
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage( "" );
            }
        }

        private void Editv_tresc_Tresc_Validated( object sender, System.EventArgs e )
        {
            if ( executionControl.BindControls && Editv_tresc_Tresc.Enabled && !Editv_tresc_Tresc.ReadOnly && Editv_tresc_Tresc.IsUserModified )
            {
                v_tresc.Tresc = Editv_tresc_Tresc.Text;
            }
      executionControl.PreviousControl = Editv_tresc_Tresc;
      executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow( this, ( System.Windows.Forms.Control )sender, ActiveControl );
        }

        private void Editv_SKUP_Enter( object sender, System.EventArgs e )
        {
            executionControl.CurrentControl = ( System.Windows.Forms.Control )sender;
            if ( executionControl.HasControlChanged() )
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage( "" );
            }
        }

        private void Editv_SKUP_Validated( object sender, System.EventArgs e )
        {
            if ( executionControl.BindControls && Editv_SKUP.Enabled && !Editv_SKUP.ReadOnly && Editv_SKUP.IsUserModified )
            {
                v_SKUP = Editv_SKUP.Text;
            }
      executionControl.PreviousControl = Editv_SKUP;
      executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow( this, ( System.Windows.Forms.Control )sender, ActiveControl );
        }

        private void Editv_NKUP_Enter( object sender, System.EventArgs e )
        {
            executionControl.CurrentControl = ( System.Windows.Forms.Control )sender;
            if ( executionControl.HasControlChanged() )
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage( "" );
            }
        }

        private void Editv_NKUP_Validated( object sender, System.EventArgs e )
        {
            if ( executionControl.BindControls && Editv_NKUP.Enabled && !Editv_NKUP.ReadOnly && Editv_NKUP.IsUserModified )
            {
                v_NKUP = Editv_NKUP.Text;
            }
      executionControl.PreviousControl = Editv_NKUP;
      executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow( this, ( System.Windows.Forms.Control )sender, ActiveControl );
        }

        private void Button__Enter( object sender, System.EventArgs e )
        {
            executionControl.CurrentControl = ( System.Windows.Forms.Control )sender;
            if ( executionControl.HasControlChanged() )
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage( "" );
            }
        }

        private void Button__Validated( object sender, System.EventArgs e )
        {
      executionControl.PreviousControl = Button_;
      executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow( this, ( System.Windows.Forms.Control )sender, ActiveControl );
        }

        private void Button__Click( object sender, System.EventArgs e )
        {
            if ( executionControl.PreviousControl != null )
            {
                KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();
            KMPRuntime.Lang.Keyboard.KeyPut( KMPRuntime.Lang.EventDefs.EventZoom );
            ProcessKeys( true );
        }

        private void Button__1_Enter( object sender, System.EventArgs e )
        {
            executionControl.CurrentControl = ( System.Windows.Forms.Control )sender;
            if ( executionControl.HasControlChanged() )
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage( "" );
            }
        }

        private void Button__1_Validated( object sender, System.EventArgs e )
        {
      executionControl.PreviousControl = Button__1;
      executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow( this, ( System.Windows.Forms.Control )sender, ActiveControl );
        }

        private void Button__1_Click( object sender, System.EventArgs e )
        {
            if ( executionControl.PreviousControl != null )
            {
                KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();
            KMPRuntime.Lang.Keyboard.KeyPut( KMPRuntime.Lang.EventDefs.EventZoom );
            ProcessKeys( true );
        }

        private void Button__2_Enter( object sender, System.EventArgs e )
        {
            executionControl.CurrentControl = ( System.Windows.Forms.Control )sender;
            if ( executionControl.HasControlChanged() )
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage( "" );
            }
        }

        private void Button__2_Validated( object sender, System.EventArgs e )
        {
      executionControl.PreviousControl = Button__2;
      executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow( this, ( System.Windows.Forms.Control )sender, ActiveControl );
        }

        private void Button__2_Click( object sender, System.EventArgs e )
        {
            if ( executionControl.PreviousControl != null )
            {
                KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
            }
            executionControl.SetReentryToPreviousControl();
            KMPRuntime.Lang.Keyboard.KeyPut( KMPRuntime.Lang.EventDefs.EventZoom );
            ProcessKeys( true );
        }

        private void Button__3_Enter( object sender, System.EventArgs e )
        {
            executionControl.CurrentControl = ( System.Windows.Forms.Control )sender;
            if ( executionControl.HasControlChanged() )
            {
                KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage( "" );
            }
        }
    }
}
