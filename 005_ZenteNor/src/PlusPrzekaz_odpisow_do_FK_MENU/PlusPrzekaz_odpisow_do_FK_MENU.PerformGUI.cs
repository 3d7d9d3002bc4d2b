/*
 * Handles this form's field-by-field input flow: it validates fields as the user moves past them,
 * copies edited values into the model fields, and pushes model values back into the edit controls.
 * PerformGUI picks its check by tab index, and most blocks match one position past a given edit
 * field. It returns false to keep the user in place, after setting a status message and often
 * moving focus back. Each field's Enter handler records it as executionControl.CurrentControl.
 * Each Validated handler writes the typed value into its v_ or table field, records
 * PreviousControl/CurrentControl and calls executionControl.ExecuteFlow. Key presses and button
 * clicks go into the Keyboard queue and are run by ProcessKeys, so the Keyboard queue,
 * executionControl and the v_ fields are the state all handlers share.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using CCTL = System.ComponentModel.TypeConverter;
using THIS_FORM = ZenteNor.PlusPrzekaz_odpisow_do_FK_MENU.PlusPrzekaz_odpisow_do_FK_MENU;
using KMPRuntime;
using KMPRuntime.Auth;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using ZenteNor.AllPrograms;
using ZenteNor.Const;
namespace ZenteNor.PlusPrzekaz_odpisow_do_FK_MENU {
	public partial class PlusPrzekaz_odpisow_do_FK_MENU : System.Windows.Forms.Form, IPlusPrzekaz_odpisow_do_FK_MENU {
		
		/// <summary>
		/// Returns false to reject moving on and true otherwise. The keyboard flag gates the
		/// month-name lookups and the repeat-transfer warning. Every rejection except the
		/// empty-field checks is skipped when the last key was Esc, so Esc always lets the user
		/// back out past a failing field.
		/// </summary>
		public virtual bool PerformGUI( int tabIndex, bool direction, bool keyboard ) {
			// Runs on leaving the cost month-name field. The month program gets the current number
			// and name, and both are then overwritten from its results, so whichever one the user
			// typed, the pair ends up consistent.
			if( tabIndex == Editv_nazwa_mc_koszty_Nazwa_miesiaca.TabIndex + 1 ) {
				if( keyboard ) {
					// The program object is fetched anew from ClassRepository on each pass, with
					// this form passed in, and stored in ProgPlusiDaj_nazwe_miesiaca_nr before
					// Run.
					ProgPlusiDaj_nazwe_miesiaca_nr = ClassRepository.Repository.Provide<IPlusiDaj_nazwe_miesiaca_nr>( this );
					ProgPlusiDaj_nazwe_miesiaca_nr.Run( v_m_c_koszty.Miesiac, v_nazwa_mc_koszty.Nazwa_miesiaca, true );
					v_m_c_koszty.Miesiac = ProgPlusiDaj_nazwe_miesiaca_nr.P_Numer_miesiaca;
					v_nazwa_mc_koszty.Nazwa_miesiaca = ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;
					ProcessKeys( true );
				}
				ProcessKeys( true );
			}
			// Runs on leaving the cost year field. The FK target month, name and year are
			// overwritten from the cost period every time this point is passed, so FK values typed
			// earlier are replaced if the user comes back through the year field.
			if( tabIndex == Editv_rok_koszty_Rok.TabIndex + 1 ) {
				v_m_c_FK_do.Miesiac = v_m_c_koszty.Miesiac;
				v_naz_FK_do.Nazwa_miesiaca = v_nazwa_mc_koszty.Nazwa_miesiaca;
				v_rok_FK_do.Rok = v_rok_koszty.Rok;
				// The warning appears only when the count is at least 1 and the field was left with
				// the keyboard. The message still goes on to name the count, so a single earlier
				// transfer also produces a warning.
				if( v_IlePrzekazan >= 1 ) {
					if( keyboard ) {
						ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>( this );
						// The count is formatted with the "###" mask before being joined into the
						// warning text.
						ProgPlusiKomunikat_Plus_zabezp_.Run( "Przekazanie wykonywano już co najmniej " + Language.Str( v_IlePrzekazan, "###" ) + " razy" );
						ProcessKeys( true );
					}
				}
				// Checked first: equal start and end plant codes with v_jest_zaklad false means
				// the single chosen plant is not in the dictionary. Unlike the later checks, no
				// focus is moved here, only the status message and false.
				if( v_zaklad_od.S_Kod == v_zaklad_do.S_Kod && !v_jest_zaklad && !Strings.StrEquals( Keyboard.GetLastKey(), EventDefs.KeyEsc ) ) {
					FormStack.Stack.MainHandlers.SetStatusMessage( "Wybrany zakład nie występuje w słowniku zakładów" );
					return false;
				}
				// A reversed range is rejected. For example, start code 5 and end code 3 fail
				// here, while 3 and 5 pass. Equal codes never reach this failure, since 5 > 5 is
				// false.
				if( v_zaklad_od.S_Kod > v_zaklad_do.S_Kod && !Strings.StrEquals( Keyboard.GetLastKey(), EventDefs.KeyEsc ) ) {
					FormStack.Stack.MainHandlers.SetStatusMessage( "Błędny przedział zakładów" );
					return false;
				}
				ProcessKeys( true );
			}
			// Runs on leaving the FK month-name field. It does the same number/name round trip as
			// the cost month above, but on the FK target fields.
			if( tabIndex == Editv_naz_FK_do_Nazwa_miesiaca.TabIndex + 1 ) {
				if( keyboard ) {
					ProgPlusiDaj_nazwe_miesiaca_nr = ClassRepository.Repository.Provide<IPlusiDaj_nazwe_miesiaca_nr>( this );
					ProgPlusiDaj_nazwe_miesiaca_nr.Run( v_m_c_FK_do.Miesiac, v_naz_FK_do.Nazwa_miesiaca, true );
					v_m_c_FK_do.Miesiac = ProgPlusiDaj_nazwe_miesiaca_nr.P_Numer_miesiaca;
					v_naz_FK_do.Nazwa_miesiaca = ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;
					ProcessKeys( true );
				}
				ProcessKeys( true );
			}
			// The document number is trimmed before the empty test, so a value of only spaces
			// counts as empty. Both rejections put focus back on the document field.
			if( tabIndex == Editv_dowod_Dowod.TabIndex + 1 ) {
				if( Strings.StrEquals( Strings.STrim( v_dowod.Dowod ), "" ) && !Strings.StrEquals( Keyboard.GetLastKey(), EventDefs.KeyEsc ) ) {
					FormStack.Stack.MainHandlers.SetStatusMessage( "Wpisz numer dowodu" );
					Runtime.Focus( Editv_dowod_Dowod );
					return false;
				}
				// Rejects a number already posted, judged only by v_jest_dekret. The same flag
				// also disables the register field in BindControls.
				if( v_jest_dekret && !Strings.StrEquals( Keyboard.GetLastKey(), EventDefs.KeyEsc ) ) {
					FormStack.Stack.MainHandlers.SetStatusMessage( "Dowód o takim numerze już jest zaksięgowany" );
					Runtime.Focus( Editv_dowod_Dowod );
					return false;
				}
				ProcessKeys( true );
			}
			// Rejects a register for which v_jest_rejestr is false. Focus returns to the register
			// field.
			if( tabIndex == Editv_rejest_Rejestr.TabIndex + 1 ) {
				if( !v_jest_rejestr && !Strings.StrEquals( Keyboard.GetLastKey(), EventDefs.KeyEsc ) ) {
					FormStack.Stack.MainHandlers.SetStatusMessage( "Rejestr nie występuje w słowniku" );
					Runtime.Focus( Editv_rejest_Rejestr );
					return false;
				}
				ProcessKeys( true );
			}
			// Runs on leaving the FK document date. It checks that the date falls inside the FK
			// target month (v_m_c_FK_do / v_rok_FK_do), not the cost month.
			if( tabIndex == Editv_data_dok_fk_Data.TabIndex + 1 ) {
				// The lower bound is the 1st of the FK month, built as text "01." + month + "." +
				// year and parsed with the "DD.MM.YYYY" pattern. The upper bound is
				// Dates.EndOfMonth of that same day. The comparisons are strict, so a date on the
				// 1st itself passes the lower bound.
				if( v_data_dok_fk.Data < Language.DVal( "01." + Language.Str( v_m_c_FK_do.Miesiac, "##" ) + "." + Language.Str( v_rok_FK_do.Rok, "####" ), "DD.MM.YYYY" ) || v_data_dok_fk.Data > Dates.EndOfMonth( Language.DVal( "01." + Language.Str( v_m_c_FK_do.Miesiac, "##" ) + "." + Language.Str( v_rok_FK_do.Rok, "####" ), "DD.MM.YYYY" ) ) ) {
					if( !Strings.StrEquals( Keyboard.GetLastKey(), EventDefs.KeyEsc ) ) {
						FormStack.Stack.MainHandlers.SetStatusMessage( "Data nie powinna być spoza miesiąca ustalonego wyżej" );
						Runtime.Focus( Editv_data_dok_fk_Data );
						return false;
					}
				}
				// The description is rebuilt from the cost month, not the FK month, on each pass,
				// even when Esc skipped the date check. Text the user typed earlier into the
				// description field is replaced.
				v_tresc.Tresc = "Z syst.AMOR,M-c " + Language.Str( v_m_c_koszty.Miesiac, "##" ) + ",Odpisy";
				ProcessKeys( true );
			}
			// Matches the finalize control's own tab index, with no + 1. Reaching it ends the
			// current record: the init control is made visible and current, and the next data row
			// is loaded.
			if( tabIndex == recordFinalizeControl.TabIndex ) {
				recordInitControl.Visible = true;
				executionControl.CurrentControl = recordInitControl;
				// Starting from the form itself, forward with tab stops only, nested controls and
				// wrapping, this moves focus to the first selectable tab stop.
				this.SelectNextControl( this, true, true, true, true );
				// Loads row CurrentDataRow + 1. When RowLoadData returns false, the form
				// terminates instead of starting another record.
				if( !RowLoadData( executionControl.CurrentDataRow + 1 ) ) {
					Terminate();
				}
			}
			return true;
		}
		
		
		/// <summary>
		/// Every key press is queued in Keyboard and then processed with ProcessKeys(false),
		/// whereas the flow and button paths call ProcessKeys(true).
		/// </summary>
		private void PlusPrzekaz_odpisow_do_FK_MENU_KeyDown( object sender, KeyEventArgs e ) {
			Keyboard.KeyPut( e.KeyData );
			ProcessKeys( false );
		}
		
		/// <summary>
		/// This event-signature overload lets the method be wired to form events. It only forwards
		/// to the private BindControls.
		/// </summary>
		public virtual void BindControls( object sender, EventArgs e ) {
			BindControls();
		}
		
		
		/// <summary>
		/// Does nothing until executionControl exists and has binding switched on. The
		/// Set…IfDifferent calls only touch a control whose shown value differs from the model, and
		/// most fields become read-only in select mode.
		/// </summary>
		private void BindControls() {
			if( executionControl == null || !executionControl.BindControls ) {
				return;
			}
			// The title-bar control box is turned off on every bind.
			ControlBox = false;
			EdittableAMParAmorLink3_MIES.ReadOnly = executionControl.IsSelectMode;
			decimal b_v_0 = tableAMParAmorLink3.MIES;
			EdittableAMParAmorLink3_MIES.SetValueIfDifferent( b_v_0 );
			Editv_nazwa_mc_AMOR_Nazwa_miesiaca.ReadOnly = executionControl.IsSelectMode;
			string b_v_1 = v_nazwa_mc_AMOR.Nazwa_miesiaca;
			Editv_nazwa_mc_AMOR_Nazwa_miesiaca.SetTextIfDifferent( b_v_1 );
			EdittableAMParAmorLink3_ROK.ReadOnly = executionControl.IsSelectMode;
			decimal b_v_3 = tableAMParAmorLink3.ROK;
			EdittableAMParAmorLink3_ROK.SetValueIfDifferent( b_v_3 );
			// The FK period label and its field are shown only to users holding the ST_NFK right,
			// and both are re-evaluated on each bind.
			LabelAktualny_okres_obrotowy_w_FK.Visible = Users.HasRight( AccessRights.ST_NFK );
			EditvOkresO.Visible = Users.HasRight( AccessRights.ST_NFK );
			EditvOkresO.ReadOnly = executionControl.IsSelectMode;
			decimal b_v_5 = vOkresO;
			EditvOkresO.SetValueIfDifferent( b_v_5 );
			Editv_m_c_koszty_Miesiac.ReadOnly = executionControl.IsSelectMode;
			decimal b_v_6 = v_m_c_koszty.Miesiac;
			Editv_m_c_koszty_Miesiac.SetValueIfDifferent( b_v_6 );
			Editv_nazwa_mc_koszty_Nazwa_miesiaca.ReadOnly = executionControl.IsSelectMode;
			string b_v_7 = v_nazwa_mc_koszty.Nazwa_miesiaca;
			Editv_nazwa_mc_koszty_Nazwa_miesiaca.SetTextIfDifferent( b_v_7 );
			// The cost year field's ReadOnly is not set here, so its read-only state is not tied
			// to select mode as the other fields are.
			decimal b_v_8 = v_rok_koszty.Rok;
			Editv_rok_koszty_Rok.SetValueIfDifferent( b_v_8 );
			Editv_m_c_FK_do_Miesiac.ReadOnly = executionControl.IsSelectMode;
			decimal b_v_9 = v_m_c_FK_do.Miesiac;
			Editv_m_c_FK_do_Miesiac.SetValueIfDifferent( b_v_9 );
			Editv_naz_FK_do_Nazwa_miesiaca.ReadOnly = executionControl.IsSelectMode;
			string b_v_10 = v_naz_FK_do.Nazwa_miesiaca;
			Editv_naz_FK_do_Nazwa_miesiaca.SetTextIfDifferent( b_v_10 );
			Editv_rok_FK_do_Rok.ReadOnly = executionControl.IsSelectMode;
			decimal b_v_11 = v_rok_FK_do.Rok;
			Editv_rok_FK_do_Rok.SetValueIfDifferent( b_v_11 );
			Editv_dowod_Dowod.ReadOnly = executionControl.IsSelectMode;
			string b_v_12 = v_dowod.Dowod;
			Editv_dowod_Dowod.SetTextIfDifferent( b_v_12 );
			// While a posted document exists, the register field is disabled and taken out of the
			// tab order. Because the Validated handler requires Enabled, a disabled register field
			// never writes back.
			Editv_rejest_Rejestr.Enabled = !v_jest_dekret;
			Editv_rejest_Rejestr.TabStop = !v_jest_dekret;
			Editv_rejest_Rejestr.ReadOnly = executionControl.IsSelectMode;
			string b_v_13 = v_rejest.Rejestr;
			Editv_rejest_Rejestr.SetTextIfDifferent( b_v_13 );
			Editv_data_dok_fk_Data.ReadOnly = executionControl.IsSelectMode;
			System.DateTime b_v_14 = v_data_dok_fk.Data;
			Editv_data_dok_fk_Data.SetValueIfDifferent( b_v_14 );
			Editv_tresc_Tresc.ReadOnly = executionControl.IsSelectMode;
			string b_v_15 = v_tresc.Tresc;
			Editv_tresc_Tresc.SetTextIfDifferent( b_v_15 );
			ButtonO_K_.Text = Language.Str( vButtonOK, "&O.K." );
			// Called after all values are pushed, so it works on the final state of the controls.
			Runtime.UpdateActiveControl( this );
		}
		/// <summary>
		/// This is the pattern for every Enter handler: it records the entered control as current
		/// and clears the status line only when HasControlChanged reports true.
		/// </summary>
		private void EdittableAMParAmorLink3_MIES_Enter( object sender, System.EventArgs e ) {
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if( executionControl.HasControlChanged() ) {
				FormStack.Stack.MainHandlers.SetStatusMessage( "" );
			}
		}
		/// <summary>
		/// This is the pattern for every Validated handler: it writes back only when binding is on
		/// and the control is enabled, editable and changed by the user. It then records this
		/// control as previous and the newly focused control as current before ExecuteFlow.
		/// </summary>
		private void EdittableAMParAmorLink3_MIES_Validated( object sender, System.EventArgs e ) {
			if( executionControl.BindControls && EdittableAMParAmorLink3_MIES.Enabled && !EdittableAMParAmorLink3_MIES.ReadOnly && EdittableAMParAmorLink3_MIES.IsUserModified ) {
				// The decimal-to-long cast drops the fraction (3.7 becomes 3) and throws
				// OverflowException for values outside the long range.
				tableAMParAmorLink3.MIES = (long)EdittableAMParAmorLink3_MIES.Value;
			}
			executionControl.PreviousControl = EdittableAMParAmorLink3_MIES;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow( this, (System.Windows.Forms.Control)sender, this.ActiveControl );
		}
		private void Editv_nazwa_mc_AMOR_Nazwa_miesiaca_Enter( object sender, System.EventArgs e ) {
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if( executionControl.HasControlChanged() ) {
				FormStack.Stack.MainHandlers.SetStatusMessage( "" );
			}
		}
		/// <summary>
		/// This name field does not copy raw text into the model.
		/// </summary>
		private void Editv_nazwa_mc_AMOR_Nazwa_miesiaca_Validated( object sender, System.EventArgs e ) {
			if( executionControl.BindControls && Editv_nazwa_mc_AMOR_Nazwa_miesiaca.Enabled && !Editv_nazwa_mc_AMOR_Nazwa_miesiaca.ReadOnly && Editv_nazwa_mc_AMOR_Nazwa_miesiaca.IsUserModified ) {
				// The typed text, the current value and the field's range go through
				// Common.FindRangedText. Its result is written to both the model and the control,
				// so the control shows the value actually stored.
				string text = Common.FindRangedText( Editv_nazwa_mc_AMOR_Nazwa_miesiaca.Text, v_nazwa_mc_AMOR.Nazwa_miesiaca, v_nazwa_mc_AMOR.range_Nazwa_miesiaca );
				v_nazwa_mc_AMOR.Nazwa_miesiaca = text;
				Editv_nazwa_mc_AMOR_Nazwa_miesiaca.Text = text;
			}
			executionControl.PreviousControl = Editv_nazwa_mc_AMOR_Nazwa_miesiaca;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow( this, (System.Windows.Forms.Control)sender, this.ActiveControl );
		}
		private void EdittableAMParAmorLink3_ROK_Enter( object sender, System.EventArgs e ) {
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if( executionControl.HasControlChanged() ) {
				FormStack.Stack.MainHandlers.SetStatusMessage( "" );
			}
		}
		/// <summary>
		/// Same write-back as the month above, with the same truncating long cast, for the year in
		/// tableAMParAmorLink3.
		/// </summary>
		private void EdittableAMParAmorLink3_ROK_Validated( object sender, System.EventArgs e ) {
			if( executionControl.BindControls && EdittableAMParAmorLink3_ROK.Enabled && !EdittableAMParAmorLink3_ROK.ReadOnly && EdittableAMParAmorLink3_ROK.IsUserModified ) {
				tableAMParAmorLink3.ROK = (long)EdittableAMParAmorLink3_ROK.Value;
			}
			executionControl.PreviousControl = EdittableAMParAmorLink3_ROK;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow( this, (System.Windows.Forms.Control)sender, this.ActiveControl );
		}
		private void EditvOkresO_Enter( object sender, System.EventArgs e ) {
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if( executionControl.HasControlChanged() ) {
				FormStack.Stack.MainHandlers.SetStatusMessage( "" );
			}
		}
		/// <summary>
		/// The period field writes back only when it is visible-capable and editable. Its value is
		/// cast to int, which drops any fraction.
		/// </summary>
		private void EditvOkresO_Validated( object sender, System.EventArgs e ) {
			if( executionControl.BindControls && EditvOkresO.Enabled && !EditvOkresO.ReadOnly && EditvOkresO.IsUserModified ) {
				vOkresO = (int)EditvOkresO.Value;
			}
			executionControl.PreviousControl = EditvOkresO;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow( this, (System.Windows.Forms.Control)sender, this.ActiveControl );
		}
		private void Editv_m_c_koszty_Miesiac_Enter( object sender, System.EventArgs e ) {
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if( executionControl.HasControlChanged() ) {
				FormStack.Stack.MainHandlers.SetStatusMessage( "" );
			}
		}
		/// <summary>
		/// The month is stored as an int with no range check here, and nothing in this handler
		/// updates the month name.
		/// </summary>
		private void Editv_m_c_koszty_Miesiac_Validated( object sender, System.EventArgs e ) {
			if( executionControl.BindControls && Editv_m_c_koszty_Miesiac.Enabled && !Editv_m_c_koszty_Miesiac.ReadOnly && Editv_m_c_koszty_Miesiac.IsUserModified ) {
				v_m_c_koszty.Miesiac = (int)Editv_m_c_koszty_Miesiac.Value;
			}
			executionControl.PreviousControl = Editv_m_c_koszty_Miesiac;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow( this, (System.Windows.Forms.Control)sender, this.ActiveControl );
		}
		private void Editv_nazwa_mc_koszty_Nazwa_miesiaca_Enter( object sender, System.EventArgs e ) {
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if( executionControl.HasControlChanged() ) {
				FormStack.Stack.MainHandlers.SetStatusMessage( "" );
			}
		}
		/// <summary>
		/// This field uses the same FindRangedText round trip as the depreciation month name.
		/// </summary>
		private void Editv_nazwa_mc_koszty_Nazwa_miesiaca_Validated( object sender, System.EventArgs e ) {
			if( executionControl.BindControls && Editv_nazwa_mc_koszty_Nazwa_miesiaca.Enabled && !Editv_nazwa_mc_koszty_Nazwa_miesiaca.ReadOnly && Editv_nazwa_mc_koszty_Nazwa_miesiaca.IsUserModified ) {
				string text = Common.FindRangedText( Editv_nazwa_mc_koszty_Nazwa_miesiaca.Text, v_nazwa_mc_koszty.Nazwa_miesiaca, v_nazwa_mc_koszty.range_Nazwa_miesiaca );
				v_nazwa_mc_koszty.Nazwa_miesiaca = text;
				Editv_nazwa_mc_koszty_Nazwa_miesiaca.Text = text;
			}
			executionControl.PreviousControl = Editv_nazwa_mc_koszty_Nazwa_miesiaca;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow( this, (System.Windows.Forms.Control)sender, this.ActiveControl );
		}
		private void Editv_rok_koszty_Rok_Enter( object sender, System.EventArgs e ) {
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if( executionControl.HasControlChanged() ) {
				FormStack.Stack.MainHandlers.SetStatusMessage( "" );
			}
		}
		/// <summary>
		/// Stores the cost year. The FK year is copied from it only later, when PerformGUI passes
		/// the year position.
		/// </summary>
		private void Editv_rok_koszty_Rok_Validated( object sender, System.EventArgs e ) {
			if( executionControl.BindControls && Editv_rok_koszty_Rok.Enabled && !Editv_rok_koszty_Rok.ReadOnly && Editv_rok_koszty_Rok.IsUserModified ) {
				v_rok_koszty.Rok = (int)Editv_rok_koszty_Rok.Value;
			}
			executionControl.PreviousControl = Editv_rok_koszty_Rok;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow( this, (System.Windows.Forms.Control)sender, this.ActiveControl );
		}
		private void Editv_m_c_FK_do_Miesiac_Enter( object sender, System.EventArgs e ) {
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if( executionControl.HasControlChanged() ) {
				FormStack.Stack.MainHandlers.SetStatusMessage( "" );
			}
		}
		/// <summary>
		/// Stores the FK month, which later sets the allowed range for the document date.
		/// </summary>
		private void Editv_m_c_FK_do_Miesiac_Validated( object sender, System.EventArgs e ) {
			if( executionControl.BindControls && Editv_m_c_FK_do_Miesiac.Enabled && !Editv_m_c_FK_do_Miesiac.ReadOnly && Editv_m_c_FK_do_Miesiac.IsUserModified ) {
				v_m_c_FK_do.Miesiac = (int)Editv_m_c_FK_do_Miesiac.Value;
			}
			executionControl.PreviousControl = Editv_m_c_FK_do_Miesiac;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow( this, (System.Windows.Forms.Control)sender, this.ActiveControl );
		}
		private void Editv_naz_FK_do_Nazwa_miesiaca_Enter( object sender, System.EventArgs e ) {
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if( executionControl.HasControlChanged() ) {
				FormStack.Stack.MainHandlers.SetStatusMessage( "" );
			}
		}
		/// <summary>
		/// This field uses the same FindRangedText round trip as the other month-name fields.
		/// </summary>
		private void Editv_naz_FK_do_Nazwa_miesiaca_Validated( object sender, System.EventArgs e ) {
			if( executionControl.BindControls && Editv_naz_FK_do_Nazwa_miesiaca.Enabled && !Editv_naz_FK_do_Nazwa_miesiaca.ReadOnly && Editv_naz_FK_do_Nazwa_miesiaca.IsUserModified ) {
				string text = Common.FindRangedText( Editv_naz_FK_do_Nazwa_miesiaca.Text, v_naz_FK_do.Nazwa_miesiaca, v_naz_FK_do.range_Nazwa_miesiaca );
				v_naz_FK_do.Nazwa_miesiaca = text;
				Editv_naz_FK_do_Nazwa_miesiaca.Text = text;
			}
			executionControl.PreviousControl = Editv_naz_FK_do_Nazwa_miesiaca;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow( this, (System.Windows.Forms.Control)sender, this.ActiveControl );
		}
		private void Editv_rok_FK_do_Rok_Enter( object sender, System.EventArgs e ) {
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if( executionControl.HasControlChanged() ) {
				FormStack.Stack.MainHandlers.SetStatusMessage( "" );
			}
		}
		/// <summary>
		/// Stores the FK year, the other half of the date range check.
		/// </summary>
		private void Editv_rok_FK_do_Rok_Validated( object sender, System.EventArgs e ) {
			if( executionControl.BindControls && Editv_rok_FK_do_Rok.Enabled && !Editv_rok_FK_do_Rok.ReadOnly && Editv_rok_FK_do_Rok.IsUserModified ) {
				v_rok_FK_do.Rok = (int)Editv_rok_FK_do_Rok.Value;
			}
			executionControl.PreviousControl = Editv_rok_FK_do_Rok;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow( this, (System.Windows.Forms.Control)sender, this.ActiveControl );
		}
		private void Editv_dowod_Dowod_Enter( object sender, System.EventArgs e ) {
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if( executionControl.HasControlChanged() ) {
				FormStack.Stack.MainHandlers.SetStatusMessage( "" );
			}
		}
		/// <summary>
		/// The document number is stored untrimmed. Only the emptiness check in PerformGUI trims
		/// it.
		/// </summary>
		private void Editv_dowod_Dowod_Validated( object sender, System.EventArgs e ) {
			if( executionControl.BindControls && Editv_dowod_Dowod.Enabled && !Editv_dowod_Dowod.ReadOnly && Editv_dowod_Dowod.IsUserModified ) {
				v_dowod.Dowod = Editv_dowod_Dowod.Text;
			}
			executionControl.PreviousControl = Editv_dowod_Dowod;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow( this, (System.Windows.Forms.Control)sender, this.ActiveControl );
		}
		private void Editv_rejest_Rejestr_Enter( object sender, System.EventArgs e ) {
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if( executionControl.HasControlChanged() ) {
				FormStack.Stack.MainHandlers.SetStatusMessage( "" );
			}
		}
		/// <summary>
		/// The register is stored as typed. Whether it exists is read from v_jest_rejestr, not from
		/// this text.
		/// </summary>
		private void Editv_rejest_Rejestr_Validated( object sender, System.EventArgs e ) {
			if( executionControl.BindControls && Editv_rejest_Rejestr.Enabled && !Editv_rejest_Rejestr.ReadOnly && Editv_rejest_Rejestr.IsUserModified ) {
				v_rejest.Rejestr = Editv_rejest_Rejestr.Text;
			}
			executionControl.PreviousControl = Editv_rejest_Rejestr;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow( this, (System.Windows.Forms.Control)sender, this.ActiveControl );
		}
		private void Editv_data_dok_fk_Data_Enter( object sender, System.EventArgs e ) {
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if( executionControl.HasControlChanged() ) {
				FormStack.Stack.MainHandlers.SetStatusMessage( "" );
			}
		}
		/// <summary>
		/// The date control's value is assigned directly, with no conversion.
		/// </summary>
		private void Editv_data_dok_fk_Data_Validated( object sender, System.EventArgs e ) {
			if( executionControl.BindControls && Editv_data_dok_fk_Data.Enabled && !Editv_data_dok_fk_Data.ReadOnly && Editv_data_dok_fk_Data.IsUserModified ) {
				v_data_dok_fk.Data = Editv_data_dok_fk_Data.Value;
			}
			executionControl.PreviousControl = Editv_data_dok_fk_Data;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow( this, (System.Windows.Forms.Control)sender, this.ActiveControl );
		}
		private void Editv_tresc_Tresc_Enter( object sender, System.EventArgs e ) {
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if( executionControl.HasControlChanged() ) {
				FormStack.Stack.MainHandlers.SetStatusMessage( "" );
			}
		}
		/// <summary>
		/// A description typed here can be overwritten when PerformGUI next passes the document
		/// date.
		/// </summary>
		private void Editv_tresc_Tresc_Validated( object sender, System.EventArgs e ) {
			if( executionControl.BindControls && Editv_tresc_Tresc.Enabled && !Editv_tresc_Tresc.ReadOnly && Editv_tresc_Tresc.IsUserModified ) {
				v_tresc.Tresc = Editv_tresc_Tresc.Text;
			}
			executionControl.PreviousControl = Editv_tresc_Tresc;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow( this, (System.Windows.Forms.Control)sender, this.ActiveControl );
		}
		private void Button__Enter( object sender, System.EventArgs e ) {
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if( executionControl.HasControlChanged() ) {
				FormStack.Stack.MainHandlers.SetStatusMessage( "" );
			}
		}
		/// <summary>
		/// The button carries no value, so it only updates previous/current control and runs the
		/// flow.
		/// </summary>
		private void Button__Validated( object sender, System.EventArgs e ) {
			executionControl.PreviousControl = Button_;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow( this, (System.Windows.Forms.Control)sender, this.ActiveControl );
		}
		/// <summary>
		/// Focus goes back to the previously recorded field and reentry is set before the zoom
		/// event is queued and processed.
		/// </summary>
		private void Button__Click( object sender, System.EventArgs e ) {
			if( executionControl.PreviousControl != null ) {
				Runtime.Focus( executionControl.PreviousControl );
			}
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut( EventDefs.EventZoom );
			ProcessKeys( true );
		}
		private void ButtonO_K__Enter( object sender, System.EventArgs e ) {
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if( executionControl.HasControlChanged() ) {
				FormStack.Stack.MainHandlers.SetStatusMessage( "" );
			}
		}
		private void ButtonO_K__Validated( object sender, System.EventArgs e ) {
			executionControl.PreviousControl = ButtonO_K_;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow( this, (System.Windows.Forms.Control)sender, this.ActiveControl );
		}
		/// <summary>
		/// A click counts only when this button is the current control, which its Enter handler
		/// sets. Otherwise nothing is queued.
		/// </summary>
		private void ButtonO_K__Click( object sender, System.EventArgs e ) {
			if( executionControl.CurrentControl != (System.Windows.Forms.Control)sender ) {
				return;
			}
			// The OK action is delivered as the queued EventUserAction20 and handled by
			// ProcessKeys(true).
			Keyboard.KeyPut( EventDefs.EventUserAction20 );
			ProcessKeys( true );
		}
	}
}
