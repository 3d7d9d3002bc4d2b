/*
 * Drives a record-editing form: it copies the fields of the current record into edit controls,
 * copies user edits back into the record, and decides whether focus may move on. BindControls
 * fills the controls from the VE_ values and sets read-only state from select mode. Each control's
 * Enter handler records it as executionControl's current control. Each Validated handler writes an
 * edited value back, then sets the previous and current controls and calls ExecuteFlow. PerformGUI
 * checks tab moves: it blocks leaving an empty name field, and when the finalize control is
 * reached it wraps to the next record. All of these handlers share the executionControl state.
 */
namespace ZenteNor.PlusWydruk_kartotek_def_MENU {
    using System;
    using System.Collections;
    using System.Windows.Forms;
    using KMPRuntime.Lang;
    using KMPRuntime.Flow;

    using KAuth = KMPRuntime.Auth.Users;

    public partial class DopiszMod_ : Form {
        /// <summary>
        /// Gatekeeper for a tab move to position tabIndex. A check fires when tabIndex is one past
        /// a field's own TabIndex, so it runs as focus moves forward off that field; for example,
        /// if EditVE_Opcja_Operator.TabIndex is 3, a move to 4 triggers its check. Returning false
        /// tells the caller to stop the move, and returning true lets it proceed.
        /// </summary>
        public virtual bool PerformGUI( int tabIndex, bool direction, bool keyboard ) {
            if ( tabIndex == EditVE_Opcja_Operator.TabIndex + 1 ) {
                // Esc is exempt so the user can back out without filling the field. Otherwise a
                // value that is empty after STrim is rejected, so a value of only spaces also
                // counts as empty. The value is read from VE_Opcja.Operator, which
                // EditVE_Opcja_Operator_Validated updates from the control.
                if ( !Strings.StrEquals( Keyboard.GetLastKey(), EventDefs.KeyEsc ) && Strings.StrEquals( Strings.STrim( VE_Opcja.Operator ), "" ) ) {
                    FormStack.Stack.MainHandlers.SetStatusMessage( "Wpisz nazwę wydruku" );
                    // Focus goes back to the offending field before returning false, so the user
                    // stays on it and sees the status message.
                    Runtime.Focus( EditVE_Opcja_Operator );
                    return false;
                }

                // Reached only when the check passes or Esc was the last key. ProcessKeys is
                // called with true here, while the KeyDown handler calls it with false.
                ProcessKeys( true );
            }

            if ( tabIndex == EditVE_Nazwa_Nazwa.TabIndex + 1 ) {
                // Same rule as for the operator field, applied to VE_Nazwa.Nazwa, which
                // EditVE_Nazwa_Nazwa_Validated keeps in sync.
                if ( !Strings.StrEquals( Keyboard.GetLastKey(), EventDefs.KeyEsc ) && Strings.StrEquals( Strings.STrim( VE_Nazwa.Nazwa ), "" ) ) {
                    FormStack.Stack.MainHandlers.SetStatusMessage( "Wpisz nazwę wydruku" );
                    Runtime.Focus( EditVE_Nazwa_Nazwa );
                    return false;
                }

                ProcessKeys( true );
            }

            // Reaching the finalize control's tab position ends the current record. Focus wraps to
            // recordInitControl, and the next data row is loaded.
            if ( tabIndex == recordFinalizeControl.TabIndex ) {
                // The control is made visible first, because SelectNextControl with tabStopOnly
                // skips controls that are not visible. Setting CurrentControl beforehand lets
                // executionControl treat the init control as the active step.
                recordInitControl.Visible = true;
                executionControl.CurrentControl = recordInitControl;

                // Starting from the form itself with wrap enabled, this selects the first tab-stop
                // control in tab order, searching nested containers too.
                this.SelectNextControl( this, true, true, true, true );

                // Asks for the row after the current one; for example, CurrentDataRow 4 requests
                // row 5. If RowLoadData reports failure, the form is terminated instead of showing
                // a record. The method still returns true in that case.
                if ( !RowLoadData( executionControl.CurrentDataRow + 1 ) ) {
                    Terminate();
                }
            }

            return true;
        }

        /// <summary>
        /// Every key press is pushed into the Keyboard buffer before ProcessKeys runs. This is what
        /// lets PerformGUI later read the key through Keyboard.GetLastKey to detect Esc.
        /// </summary>
        private void DopiszMod__KeyDown( object sender, KeyEventArgs e ) {
            Keyboard.KeyPut( e.KeyData );
            ProcessKeys( false );
        }

        /// <summary>
        /// Event-handler signature so the binding pass can be hooked to a form event; the arguments
        /// are ignored and the work is done by the private overload.
        /// </summary>
        public virtual void BindControls( object sender, EventArgs e ) {
            BindControls();
        }

        private void BindControls() {
            // Binding is skipped entirely when there is no executionControl or when its
            // BindControls flag is off. The Validated handlers check the same flag before copying
            // text back, so controls and record stay untouched together.
            if ( ( object )executionControl == null || !executionControl.BindControls ) {
                return;
            }

            // EditEmpty_Name is display-only and has no write-back in its Validated handler.
            EditEmpty_Name.EnabledLook = false;

            // In modification mode it shows the operator stored in parent.tableWydrKart. Otherwise
            // it shows KAuth.User(0) in upper case.
            EditEmpty_Name.SetTextIfDifferent( PAR_Modyfikacja ? parent.tableWydrKart.Operator.Operator : KAuth.User( 0 ).ToUpper() );

            // The operator field can be edited and reached by Tab only when PAR_Modyfikacja is
            // false, so an existing entry keeps its operator. Its Validated handler also requires
            // Enabled, so a disabled field is never written back.
            EditVE_Opcja_Operator.Enabled = !PAR_Modyfikacja && !PAR_Modyfikacja;
            EditVE_Opcja_Operator.TabStop = !PAR_Modyfikacja && !PAR_Modyfikacja;
            EditVE_Opcja_Operator.EnabledLook = !PAR_Modyfikacja;

            // From here on, every edit control is made read-only in select mode, and each one's
            // Validated handler skips write-back when ReadOnly is set. Each control is then filled
            // from its record value.
            EditVE_Opcja_Operator.ReadOnly = executionControl.IsSelectMode;
            string tmpEditVE_Opcja_Operator = VE_Opcja.Operator;
            EditVE_Opcja_Operator.SetTextIfDifferent( tmpEditVE_Opcja_Operator );

            EditVE_Nazwa_Nazwa.ReadOnly = executionControl.IsSelectMode;
            EditVE_Nazwa_Nazwa.SetTextIfDifferent( VE_Nazwa.Nazwa );

            EditVE_Domyslny_Tak_Nie_P.ReadOnly = executionControl.IsSelectMode;
            // The Tak_Nie_P fields are bound through their Tak_Nie_P_String text form. Their
            // Validated handlers pass the typed text through Common.FindRangedText with
            // range_Tak_Nie_P before storing it. The same read-only-then-fill pair repeats for
            // every field down to VE_Opis_ubezpiecz_.
            EditVE_Domyslny_Tak_Nie_P.SetTextIfDifferent( VE_Domyslny.Tak_Nie_P_String );

            EditVE_Opis_Tak_Nie_P.ReadOnly = executionControl.IsSelectMode;
            EditVE_Opis_Tak_Nie_P.SetTextIfDifferent( VE_Opis.Tak_Nie_P_String );

            EditVE_Gosp_wykorz_Tak_Nie_P.ReadOnly = executionControl.IsSelectMode;
            EditVE_Gosp_wykorz_Tak_Nie_P.SetTextIfDifferent( VE_Gosp_wykorz.Tak_Nie_P_String );

            EditVE_Odpisy_fakt_mies_Tak_Nie_P.ReadOnly = executionControl.IsSelectMode;
            EditVE_Odpisy_fakt_mies_Tak_Nie_P.SetTextIfDifferent( VE_Odpisy_fakt_mies.Tak_Nie_P_String );

            EditVE_Wymiar_Tak_Nie_P.ReadOnly = executionControl.IsSelectMode;
            EditVE_Wymiar_Tak_Nie_P.SetTextIfDifferent( VE_Wymiar.Tak_Nie_P_String );

            EditVE_Typ_Tak_Nie_P.ReadOnly = executionControl.IsSelectMode;
            EditVE_Typ_Tak_Nie_P.SetTextIfDifferent( VE_Typ.Tak_Nie_P_String );

            EditVE_Parametry_odpis_Tak_Nie_P.ReadOnly = executionControl.IsSelectMode;
            // Some record members carry a trailing underscore (VE_Parametry_odpis_, VE_Konstr_,
            // VE_Rodzaj_maj_, VE_Opis_ubezpiecz_) while their controls do not; any new pair must
            // match the record member name exactly.
            EditVE_Parametry_odpis_Tak_Nie_P.SetTextIfDifferent( VE_Parametry_odpis_.Tak_Nie_P_String );

            EditVE_Konstr_Tak_Nie_P.ReadOnly = executionControl.IsSelectMode;
            EditVE_Konstr_Tak_Nie_P.SetTextIfDifferent( VE_Konstr_.Tak_Nie_P_String );

            EditVE_Rodzaj_i_grp_WNP_Tak_Nie_P.ReadOnly = executionControl.IsSelectMode;
            EditVE_Rodzaj_i_grp_WNP_Tak_Nie_P.SetTextIfDifferent( VE_Rodzaj_i_grp_WNP.Tak_Nie_P_String );

            EditVE_Potencjalne_stawk_Tak_Nie_P.ReadOnly = executionControl.IsSelectMode;
            EditVE_Potencjalne_stawk_Tak_Nie_P.SetTextIfDifferent( VE_Potencjalne_stawk.Tak_Nie_P_String );

            EditVE_Wyposazenie_Tak_Nie_P.ReadOnly = executionControl.IsSelectMode;
            EditVE_Wyposazenie_Tak_Nie_P.SetTextIfDifferent( VE_Wyposazenie.Tak_Nie_P_String );

            EditVE_Zezonowosc_Tak_Nie_P.ReadOnly = executionControl.IsSelectMode;
            EditVE_Zezonowosc_Tak_Nie_P.SetTextIfDifferent( VE_Zezonowosc.Tak_Nie_P_String );

            EditVE_Dekretacja_kont_Tak_Nie_P.ReadOnly = executionControl.IsSelectMode;
            EditVE_Dekretacja_kont_Tak_Nie_P.SetTextIfDifferent( VE_Dekretacja_kont.Tak_Nie_P_String );

            EditVE_Inwenatr_Tak_Nie_P.ReadOnly = executionControl.IsSelectMode;
            EditVE_Inwenatr_Tak_Nie_P.SetTextIfDifferent( VE_Inwenatr.Tak_Nie_P_String );

            EditVE_Ilosc_kont_MPK_Tak_Nie_P.ReadOnly = executionControl.IsSelectMode;
            EditVE_Ilosc_kont_MPK_Tak_Nie_P.SetTextIfDifferent( VE_Ilosc_kont_MPK.Tak_Nie_P_String );

            EditVE_Czesci_skladowe_Tak_Nie_P.ReadOnly = executionControl.IsSelectMode;
            EditVE_Czesci_skladowe_Tak_Nie_P.SetTextIfDifferent( VE_Czesci_skladowe.Tak_Nie_P_String );

            EditVE_Powierchnia_Tak_Nie_P.ReadOnly = executionControl.IsSelectMode;
            EditVE_Powierchnia_Tak_Nie_P.SetTextIfDifferent( VE_Powierchnia.Tak_Nie_P_String );

            EditVE_Data_zakupu_Tak_Nie_P.ReadOnly = executionControl.IsSelectMode;
            EditVE_Data_zakupu_Tak_Nie_P.SetTextIfDifferent( VE_Data_zakupu.Tak_Nie_P_String );

            EditVE_Opis_cz_sklad_Tak_Nie_P.ReadOnly = executionControl.IsSelectMode;
            EditVE_Opis_cz_sklad_Tak_Nie_P.SetTextIfDifferent( VE_Opis_cz_sklad.Tak_Nie_P_String );

            EditVE_Kubatura_Tak_Nie_P.ReadOnly = executionControl.IsSelectMode;
            EditVE_Kubatura_Tak_Nie_P.SetTextIfDifferent( VE_Kubatura.Tak_Nie_P_String );

            EditVE_Data_przychodu_Tak_Nie_P.ReadOnly = executionControl.IsSelectMode;
            EditVE_Data_przychodu_Tak_Nie_P.SetTextIfDifferent( VE_Data_przychodu.Tak_Nie_P_String );

            EditVE_Daty_cz_sklad_Tak_Nie_P.ReadOnly = executionControl.IsSelectMode;
            EditVE_Daty_cz_sklad_Tak_Nie_P.SetTextIfDifferent( VE_Daty_cz_sklad.Tak_Nie_P_String );

            EditVE_Pojemnosc_Tak_Nie_P.ReadOnly = executionControl.IsSelectMode;
            EditVE_Pojemnosc_Tak_Nie_P.SetTextIfDifferent( VE_Pojemnosc.Tak_Nie_P_String );

            EditVE_Data_rozchodu_Tak_Nie_P.ReadOnly = executionControl.IsSelectMode;
            EditVE_Data_rozchodu_Tak_Nie_P.SetTextIfDifferent( VE_Data_rozchodu.Tak_Nie_P_String );

            EditVE_Dokumenty_arch_Tak_Nie_P.ReadOnly = executionControl.IsSelectMode;
            EditVE_Dokumenty_arch_Tak_Nie_P.SetTextIfDifferent( VE_Dokumenty_arch.Tak_Nie_P_String );

            EditVE_Nazwa_zakladu_Tak_Nie_P.ReadOnly = executionControl.IsSelectMode;
            EditVE_Nazwa_zakladu_Tak_Nie_P.SetTextIfDifferent( VE_Nazwa_zakladu.Tak_Nie_P_String );

            EditVE_Data_przyj_do_ekp_Tak_Nie_P.ReadOnly = executionControl.IsSelectMode;
            EditVE_Data_przyj_do_ekp_Tak_Nie_P.SetTextIfDifferent( VE_Data_przyj_do_ekp.Tak_Nie_P_String );

            EditVE_Dokum_roku_ubiegl_Tak_Nie_P.ReadOnly = executionControl.IsSelectMode;
            EditVE_Dokum_roku_ubiegl_Tak_Nie_P.SetTextIfDifferent( VE_Dokum_roku_ubiegl.Tak_Nie_P_String );

            EditVE_Nazwa_stanowiska_Tak_Nie_P.ReadOnly = executionControl.IsSelectMode;
            EditVE_Nazwa_stanowiska_Tak_Nie_P.SetTextIfDifferent( VE_Nazwa_stanowiska.Tak_Nie_P_String );

            EditVE_Data_inwent_Tak_Nie_P.ReadOnly = executionControl.IsSelectMode;
            EditVE_Data_inwent_Tak_Nie_P.SetTextIfDifferent( VE_Data_inwent.Tak_Nie_P_String );

            EditVE_Dokum_roku_biez_Tak_Nie_P.ReadOnly = executionControl.IsSelectMode;
            EditVE_Dokum_roku_biez_Tak_Nie_P.SetTextIfDifferent( VE_Dokum_roku_biez.Tak_Nie_P_String );

            EditVE_Nazwa_mater_odp_Tak_Nie_P.ReadOnly = executionControl.IsSelectMode;
            EditVE_Nazwa_mater_odp_Tak_Nie_P.SetTextIfDifferent( VE_Nazwa_mater_odp.Tak_Nie_P_String );

            EditVE_Data_przeceny_Tak_Nie_P.ReadOnly = executionControl.IsSelectMode;
            EditVE_Data_przeceny_Tak_Nie_P.SetTextIfDifferent( VE_Data_przeceny.Tak_Nie_P_String );

            EditVE_Notatnik_Tak_Nie_P.ReadOnly = executionControl.IsSelectMode;
            EditVE_Notatnik_Tak_Nie_P.SetTextIfDifferent( VE_Notatnik.Tak_Nie_P_String );

            EditVE_Dostawca_Tak_Nie_P.ReadOnly = executionControl.IsSelectMode;
            EditVE_Dostawca_Tak_Nie_P.SetTextIfDifferent( VE_Dostawca.Tak_Nie_P_String );

            EditVE_Wartosci_i_umorze_Tak_Nie_P.ReadOnly = executionControl.IsSelectMode;
            EditVE_Wartosci_i_umorze_Tak_Nie_P.SetTextIfDifferent( VE_Wartosci_i_umorze.Tak_Nie_P_String );

            EditVE_Opis_pojazdu_Tak_Nie_P.ReadOnly = executionControl.IsSelectMode;
            EditVE_Opis_pojazdu_Tak_Nie_P.SetTextIfDifferent( VE_Opis_pojazdu.Tak_Nie_P_String );

            EditVE_Rodzaj_maj_Tak_Nie_P.ReadOnly = executionControl.IsSelectMode;
            EditVE_Rodzaj_maj_Tak_Nie_P.SetTextIfDifferent( VE_Rodzaj_maj_.Tak_Nie_P_String );

            EditVE_Odpisy_fak_ogolne_Tak_Nie_P.ReadOnly = executionControl.IsSelectMode;
            EditVE_Odpisy_fak_ogolne_Tak_Nie_P.SetTextIfDifferent( VE_Odpisy_fak_ogolne.Tak_Nie_P_String );

            EditVE_Opis_ubezpiecz_Tak_Nie_P.ReadOnly = executionControl.IsSelectMode;
            EditVE_Opis_ubezpiecz_Tak_Nie_P.SetTextIfDifferent( VE_Opis_ubezpiecz_.Tak_Nie_P_String );

            // The button caption comes from Language.Str, given vOK and the literal "O.K.".
            ButtonO_K_.Text = Language.Str( vOK, "O.K." );

            // Called after all controls are filled, so the runtime works on the final bound state.
            Runtime.UpdateActiveControl( this );
        }

        /// <summary>
        /// Each Enter handler follows this pattern: it records the control as
        /// executionControl.CurrentControl. It clears the status line only when HasControlChanged
        /// reports true; otherwise any message is left, such as the one PerformGUI sets just before
        /// refocusing a field.
        /// </summary>
        private void EditEmpty_Name_Enter( object sender, EventArgs e ) {
            executionControl.CurrentControl = ( Control )sender;

            if ( executionControl.HasControlChanged() ) {
                FormStack.Stack.MainHandlers.SetStatusMessage( "" );
            }
        }

        /// <summary>
        /// Each Validated handler follows this pattern. When Validated fires, ActiveControl is
        /// already the control receiving focus, so PreviousControl is set to this control and
        /// CurrentControl to the new one before ExecuteFlow runs with the source and destination.
        /// EditEmpty_Name copies nothing back, because it has no record field.
        /// </summary>
        private void EditEmpty_Name_Validated( object sender, EventArgs e ) {
            executionControl.PreviousControl = EditEmpty_Name;
            executionControl.CurrentControl = this.ActiveControl;

            executionControl.ExecuteFlow( this, ( Control ) sender, this.ActiveControl );
        }

        private void EditVE_Opcja_Operator_Enter( object sender, EventArgs e ) {
            executionControl.CurrentControl = ( Control )sender;

            if ( executionControl.HasControlChanged() ) {
                FormStack.Stack.MainHandlers.SetStatusMessage( "" );
            }
        }

        private void EditVE_Opcja_Operator_Validated( object sender, EventArgs e ) {
            // Text is copied into the record only under four conditions together: binding is
            // active, the field is enabled, it is not read-only, and IsUserModified is set.
            // Without the last condition, the text placed by SetTextIfDifferent during binding
            // would be written back as if the user had typed it.
            if ( executionControl.BindControls && EditVE_Opcja_Operator.Enabled && !EditVE_Opcja_Operator.ReadOnly && EditVE_Opcja_Operator.IsUserModified ) {
                // The record is updated before ExecuteFlow, so the flow, and PerformGUI's
                // empty-name check, see the value the user just typed.
                VE_Opcja.Operator = EditVE_Opcja_Operator.Text;
            }

            executionControl.PreviousControl = EditVE_Opcja_Operator;
            executionControl.CurrentControl = this.ActiveControl;

            executionControl.ExecuteFlow( this, ( Control ) sender, this.ActiveControl );
        }

        private void EditVE_Nazwa_Nazwa_Enter( object sender, EventArgs e ) {
            executionControl.CurrentControl = ( Control )sender;

            if ( executionControl.HasControlChanged() ) {
                FormStack.Stack.MainHandlers.SetStatusMessage( "" );
            }
        }

        private void EditVE_Nazwa_Nazwa_Validated( object sender, EventArgs e ) {
            // Plain text field like the operator: the raw control text is stored without range
            // formatting.
            if ( executionControl.BindControls && EditVE_Nazwa_Nazwa.Enabled && !EditVE_Nazwa_Nazwa.ReadOnly && EditVE_Nazwa_Nazwa.IsUserModified ) {
                // This update must happen before ExecuteFlow, because PerformGUI's check for the
                // Nazwa field reads VE_Nazwa.Nazwa rather than the control.
                VE_Nazwa.Nazwa = EditVE_Nazwa_Nazwa.Text;
            }

            executionControl.PreviousControl = EditVE_Nazwa_Nazwa;
            executionControl.CurrentControl = this.ActiveControl;

            executionControl.ExecuteFlow( this, ( Control ) sender, this.ActiveControl );
        }

        private void EditVE_Domyslny_Tak_Nie_P_Enter( object sender, EventArgs e ) {
            executionControl.CurrentControl = ( Control )sender;

            if ( executionControl.HasControlChanged() ) {
                FormStack.Stack.MainHandlers.SetStatusMessage( "" );
            }
        }

        /// <summary>
        /// Yes/no style field: the typed text is resolved against the field's allowed values in
        /// range_Tak_Nie_P, with the current Tak_Nie_P_String also passed in. The result is stored
        /// in both the record and the control, so the control shows exactly what was saved.
        /// </summary>
        private void EditVE_Domyslny_Tak_Nie_P_Validated( object sender, EventArgs e ) {
            if ( executionControl.BindControls && EditVE_Domyslny_Tak_Nie_P.Enabled && !EditVE_Domyslny_Tak_Nie_P.ReadOnly && EditVE_Domyslny_Tak_Nie_P.IsUserModified ) {
                string formatText = Common.FindRangedText( EditVE_Domyslny_Tak_Nie_P.Text, VE_Domyslny.Tak_Nie_P_String, VE_Domyslny.range_Tak_Nie_P );
                VE_Domyslny.Tak_Nie_P_String = formatText;
                // Writing the resolved text back replaces what the user typed with the value
                // FindRangedText chose, keeping the control and the record identical.
                EditVE_Domyslny_Tak_Nie_P.Text = formatText;
            }

            executionControl.PreviousControl = EditVE_Domyslny_Tak_Nie_P;
            executionControl.CurrentControl = this.ActiveControl;

            executionControl.ExecuteFlow( this, ( Control ) sender, this.ActiveControl );
        }

        private void EditVE_Opis_Tak_Nie_P_Enter( object sender, EventArgs e ) {
            executionControl.CurrentControl = ( Control )sender;

            if ( executionControl.HasControlChanged() ) {
                FormStack.Stack.MainHandlers.SetStatusMessage( "" );
            }
        }

        /// <summary>
        /// Same range-resolving write-back as the Domyslny field, applied to VE_Opis.
        /// </summary>
        private void EditVE_Opis_Tak_Nie_P_Validated( object sender, EventArgs e ) {
            if ( executionControl.BindControls && EditVE_Opis_Tak_Nie_P.Enabled && !EditVE_Opis_Tak_Nie_P.ReadOnly && EditVE_Opis_Tak_Nie_P.IsUserModified ) {
                string formatText = Common.FindRangedText( EditVE_Opis_Tak_Nie_P.Text, VE_Opis.Tak_Nie_P_String, VE_Opis.range_Tak_Nie_P );
                VE_Opis.Tak_Nie_P_String = formatText;
                EditVE_Opis_Tak_Nie_P.Text = formatText;
            }

            executionControl.PreviousControl = EditVE_Opis_Tak_Nie_P;
            executionControl.CurrentControl = this.ActiveControl;

            executionControl.ExecuteFlow( this, ( Control ) sender, this.ActiveControl );
        }

        private void EditVE_Gosp_wykorz_Tak_Nie_P_Enter( object sender, EventArgs e ) {
            executionControl.CurrentControl = ( Control )sender;

            if ( executionControl.HasControlChanged() ) {
                FormStack.Stack.MainHandlers.SetStatusMessage( "" );
            }
        }

        /// <summary>
        /// Same pattern for VE_Gosp_wykorz: resolve through range_Tak_Nie_P, store it, then mirror
        /// it into the control.
        /// </summary>
        private void EditVE_Gosp_wykorz_Tak_Nie_P_Validated( object sender, EventArgs e ) {
            if ( executionControl.BindControls && EditVE_Gosp_wykorz_Tak_Nie_P.Enabled && !EditVE_Gosp_wykorz_Tak_Nie_P.ReadOnly && EditVE_Gosp_wykorz_Tak_Nie_P.IsUserModified ) {
                string formatText = Common.FindRangedText( EditVE_Gosp_wykorz_Tak_Nie_P.Text, VE_Gosp_wykorz.Tak_Nie_P_String, VE_Gosp_wykorz.range_Tak_Nie_P );
                VE_Gosp_wykorz.Tak_Nie_P_String = formatText;
                EditVE_Gosp_wykorz_Tak_Nie_P.Text = formatText;
            }

            executionControl.PreviousControl = EditVE_Gosp_wykorz_Tak_Nie_P;
            executionControl.CurrentControl = this.ActiveControl;

            executionControl.ExecuteFlow( this, ( Control ) sender, this.ActiveControl );
        }

        private void EditVE_Odpisy_fakt_mies_Tak_Nie_P_Enter( object sender, EventArgs e ) {
            executionControl.CurrentControl = ( Control )sender;

            if ( executionControl.HasControlChanged() ) {
                FormStack.Stack.MainHandlers.SetStatusMessage( "" );
            }
        }

        /// <summary>
        /// Same pattern for VE_Odpisy_fakt_mies; PreviousControl must name this control so the flow
        /// knows which field was just left.
        /// </summary>
        private void EditVE_Odpisy_fakt_mies_Tak_Nie_P_Validated( object sender, EventArgs e ) {
            if ( executionControl.BindControls && EditVE_Odpisy_fakt_mies_Tak_Nie_P.Enabled && !EditVE_Odpisy_fakt_mies_Tak_Nie_P.ReadOnly && EditVE_Odpisy_fakt_mies_Tak_Nie_P.IsUserModified ) {
                string formatText = Common.FindRangedText( EditVE_Odpisy_fakt_mies_Tak_Nie_P.Text, VE_Odpisy_fakt_mies.Tak_Nie_P_String, VE_Odpisy_fakt_mies.range_Tak_Nie_P );
                VE_Odpisy_fakt_mies.Tak_Nie_P_String = formatText;
                EditVE_Odpisy_fakt_mies_Tak_Nie_P.Text = formatText;
            }

            executionControl.PreviousControl = EditVE_Odpisy_fakt_mies_Tak_Nie_P;
            executionControl.CurrentControl = this.ActiveControl;

            executionControl.ExecuteFlow( this, ( Control ) sender, this.ActiveControl );
        }

        private void EditVE_Wymiar_Tak_Nie_P_Enter( object sender, EventArgs e ) {
            executionControl.CurrentControl = ( Control )sender;

            if ( executionControl.HasControlChanged() ) {
                FormStack.Stack.MainHandlers.SetStatusMessage( "" );
            }
        }

        /// <summary>
        /// Same pattern for VE_Wymiar.
        /// </summary>
        private void EditVE_Wymiar_Tak_Nie_P_Validated( object sender, EventArgs e ) {
            if ( executionControl.BindControls && EditVE_Wymiar_Tak_Nie_P.Enabled && !EditVE_Wymiar_Tak_Nie_P.ReadOnly && EditVE_Wymiar_Tak_Nie_P.IsUserModified ) {
                string formatText = Common.FindRangedText( EditVE_Wymiar_Tak_Nie_P.Text, VE_Wymiar.Tak_Nie_P_String, VE_Wymiar.range_Tak_Nie_P );
                VE_Wymiar.Tak_Nie_P_String = formatText;
                EditVE_Wymiar_Tak_Nie_P.Text = formatText;
            }

            executionControl.PreviousControl = EditVE_Wymiar_Tak_Nie_P;
            executionControl.CurrentControl = this.ActiveControl;

            executionControl.ExecuteFlow( this, ( Control ) sender, this.ActiveControl );
        }

        private void EditVE_Typ_Tak_Nie_P_Enter( object sender, EventArgs e ) {
            executionControl.CurrentControl = ( Control )sender;

            if ( executionControl.HasControlChanged() ) {
                FormStack.Stack.MainHandlers.SetStatusMessage( "" );
            }
        }

        /// <summary>
        /// Same pattern for VE_Typ.
        /// </summary>
        private void EditVE_Typ_Tak_Nie_P_Validated( object sender, EventArgs e ) {
            if ( executionControl.BindControls && EditVE_Typ_Tak_Nie_P.Enabled && !EditVE_Typ_Tak_Nie_P.ReadOnly && EditVE_Typ_Tak_Nie_P.IsUserModified ) {
                string formatText = Common.FindRangedText( EditVE_Typ_Tak_Nie_P.Text, VE_Typ.Tak_Nie_P_String, VE_Typ.range_Tak_Nie_P );
                VE_Typ.Tak_Nie_P_String = formatText;
                EditVE_Typ_Tak_Nie_P.Text = formatText;
            }

            executionControl.PreviousControl = EditVE_Typ_Tak_Nie_P;
            executionControl.CurrentControl = this.ActiveControl;

            executionControl.ExecuteFlow( this, ( Control ) sender, this.ActiveControl );
        }

        private void EditVE_Parametry_odpis_Tak_Nie_P_Enter( object sender, EventArgs e ) {
            executionControl.CurrentControl = ( Control )sender;

            if ( executionControl.HasControlChanged() ) {
                FormStack.Stack.MainHandlers.SetStatusMessage( "" );
            }
        }

        /// <summary>
        /// Same pattern; the record member is VE_Parametry_odpis_ with a trailing underscore while
        /// the control name has none.
        /// </summary>
        private void EditVE_Parametry_odpis_Tak_Nie_P_Validated( object sender, EventArgs e ) {
            if ( executionControl.BindControls && EditVE_Parametry_odpis_Tak_Nie_P.Enabled && !EditVE_Parametry_odpis_Tak_Nie_P.ReadOnly && EditVE_Parametry_odpis_Tak_Nie_P.IsUserModified ) {
                string formatText = Common.FindRangedText( EditVE_Parametry_odpis_Tak_Nie_P.Text, VE_Parametry_odpis_.Tak_Nie_P_String, VE_Parametry_odpis_.range_Tak_Nie_P );
                VE_Parametry_odpis_.Tak_Nie_P_String = formatText;
                EditVE_Parametry_odpis_Tak_Nie_P.Text = formatText;
            }

            executionControl.PreviousControl = EditVE_Parametry_odpis_Tak_Nie_P;
            executionControl.CurrentControl = this.ActiveControl;

            executionControl.ExecuteFlow( this, ( Control ) sender, this.ActiveControl );
        }

        private void EditVE_Konstr_Tak_Nie_P_Enter( object sender, EventArgs e ) {
            executionControl.CurrentControl = ( Control )sender;

            if ( executionControl.HasControlChanged() ) {
                FormStack.Stack.MainHandlers.SetStatusMessage( "" );
            }
        }

        /// <summary>
        /// Same pattern for VE_Konstr_, with the trailing underscore on the record member only.
        /// </summary>
        private void EditVE_Konstr_Tak_Nie_P_Validated( object sender, EventArgs e ) {
            if ( executionControl.BindControls && EditVE_Konstr_Tak_Nie_P.Enabled && !EditVE_Konstr_Tak_Nie_P.ReadOnly && EditVE_Konstr_Tak_Nie_P.IsUserModified ) {
                string formatText = Common.FindRangedText( EditVE_Konstr_Tak_Nie_P.Text, VE_Konstr_.Tak_Nie_P_String, VE_Konstr_.range_Tak_Nie_P );
                VE_Konstr_.Tak_Nie_P_String = formatText;
                EditVE_Konstr_Tak_Nie_P.Text = formatText;
            }

            executionControl.PreviousControl = EditVE_Konstr_Tak_Nie_P;
            executionControl.CurrentControl = this.ActiveControl;

            executionControl.ExecuteFlow( this, ( Control ) sender, this.ActiveControl );
        }

        private void EditVE_Rodzaj_i_grp_WNP_Tak_Nie_P_Enter( object sender, EventArgs e ) {
            executionControl.CurrentControl = ( Control )sender;

            if ( executionControl.HasControlChanged() ) {
                FormStack.Stack.MainHandlers.SetStatusMessage( "" );
            }
        }

        /// <summary>
        /// Same pattern for VE_Rodzaj_i_grp_WNP.
        /// </summary>
        private void EditVE_Rodzaj_i_grp_WNP_Tak_Nie_P_Validated( object sender, EventArgs e ) {
            if ( executionControl.BindControls && EditVE_Rodzaj_i_grp_WNP_Tak_Nie_P.Enabled && !EditVE_Rodzaj_i_grp_WNP_Tak_Nie_P.ReadOnly && EditVE_Rodzaj_i_grp_WNP_Tak_Nie_P.IsUserModified ) {
                string formatText = Common.FindRangedText( EditVE_Rodzaj_i_grp_WNP_Tak_Nie_P.Text, VE_Rodzaj_i_grp_WNP.Tak_Nie_P_String, VE_Rodzaj_i_grp_WNP.range_Tak_Nie_P );
                VE_Rodzaj_i_grp_WNP.Tak_Nie_P_String = formatText;
                EditVE_Rodzaj_i_grp_WNP_Tak_Nie_P.Text = formatText;
            }

            executionControl.PreviousControl = EditVE_Rodzaj_i_grp_WNP_Tak_Nie_P;
            executionControl.CurrentControl = this.ActiveControl;

            executionControl.ExecuteFlow( this, ( Control ) sender, this.ActiveControl );
        }

        /// <summary>
        /// Enter handler for the Potencjalne_stawk field, following the same record-and-clear rule
        /// as the other Enter handlers.
        /// </summary>
        private void EditVE_Potencjalne_stawk_Tak_Nie_P_Enter( object sender, EventArgs e ) {
            executionControl.CurrentControl = ( Control )sender;

            if ( executionControl.HasControlChanged() ) {
                FormStack.Stack.MainHandlers.SetStatusMessage( "" );
            }
        }
    }
}
