/*
 * Checks and fills in fields of the tableKastra_KOP record on a data-entry form as focus leaves
 * each field, one block per field. PerformGUI receives a tab index, and each block runs when that
 * index is one past a given control's TabIndex. A block either accepts the field or puts a status
 * message, refocuses the offending control and returns false. Most blocks do nothing unless
 * PAR_Tryb equals "B". Blocks share the record, the PAR_* parameters, the tableAMParAmorLink38 and
 * tableStAmorLink202 rows and the v_/vs_/VE_ flags, so values written by earlier fields (Metoda*,
 * Stopa*, WspPodw*) feed the checks of later ones. Reaching recordFinalizeControl starts the next
 * row or ends the run.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using ZenteNor.AllPrograms;

namespace ZenteNor.P_F4_Wartosci_B
{
	public partial class P_F4_Wartosci_B: System.Windows.Forms.Form, IP_F4_Wartosci_B
	{
		/// <summary>
		/// Returns false to keep the user on a field whose value fails a check, and true otherwise,
		/// including when no block matches tabIndex. Every block is a separate if rather than
		/// else-if, so the comparisons run in order from top to bottom. The keyboard flag gates
		/// every dialog box, task run and most field overwrites, but not the checks themselves. The
		/// direction flag is read only in the WPBrutto block, where together with keyboard it
		/// decides whether the mismatch dialogs are shown.
		/// </summary>
		public virtual bool PerformGUI( int tabIndex, bool direction, bool keyboard )
		{
			// Runs after the WPBrutto field is left, because the tab index passed in is that
			// control's TabIndex plus one. The checks below read WPBrutto; later blocks also
			// compare UmNarast, DotacNKUPNarast, UlgaInwNarast and the computed OdpisBil/OdpisPod
			// against it.
			if ( ( tabIndex == ( @EdittableKastra_KOP_WPBrutto.TabIndex + 1 ) ) )
			{
				// PAR_Tryb equal to "B" enables all validation in this block; in any other mode
				// the block only reaches ProcessKeys(true) and the method goes on to the next
				// comparison.
				if ( KMPRuntime.Lang.Strings.StrEquals( @PAR_Tryb, "B" ) )
				{
					// A negative WPBrutto is always refused, while zero is refused only when
					// vs_brutto0 is false. For example, WPBrutto 0 with vs_brutto0 true passes,
					// and -5 fails whatever the flag.
					if ( ( @tableKastra_KOP.WPBrutto < 0 ) || ( ( @tableKastra_KOP.WPBrutto == 0 ) && !@vs_brutto0 ) )
					{
						// Every refusal in this block is skipped when the last key was Esc, so the
						// user can leave the field with an invalid value instead of being trapped.
						if ( !KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Keyboard.GetLastKey(), KMPRuntime.Lang.EventDefs.KeyEsc ) )
						{
							KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage( @"Wprowadź wartość brutto >0" );
							// Putting focus back on the WPBrutto editor and returning false keeps
							// the cursor on the field with the status message showing.
							KMPRuntime.Lang.Runtime.Focus( @EdittableKastra_KOP_WPBrutto );
							return false;
						}
					}
					// S_CZ_SKLADOWE is provided and run only for keyboard entry; the comparisons
					// that follow read v_S_Ile_cz_skl_ and v_S_Wart_brutt_czskl.Cena, which
					// without keyboard keep whatever values they already hold.
					if ( keyboard )
					{
						TaskS_CZ_SKLADOWE = @S_CZ_SKLADOWE.Provide(this);
						@TaskS_CZ_SKLADOWE.Run();
						ProcessKeys( true );
					}
					// When v_S_Ile_cz_skl_ is above zero, WPBrutto must equal
					// v_S_Wart_brutt_czskl.Cena. This first copy of the test only shows a dialog
					// with the formatted total when both direction and keyboard are true; it never
					// returns.
					if ( ( v_S_Ile_cz_skl_ > 0 ) && ( v_S_Wart_brutt_czskl.Cena != tableKastra_KOP.WPBrutto ) && !KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Keyboard.GetLastKey(), KMPRuntime.Lang.EventDefs.KeyEsc ) )
					{
						if ( direction )
						{
							if ( keyboard )
							{
								ProgPlusiKomunikat_Plus_zabezp_ = KMPRuntime.Flow.ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>((object)this);

								// The total is formatted with "#########.##" and trimmed before it
								// is concatenated into the message text.
								@ProgPlusiKomunikat_Plus_zabezp_.Run( @"Suma wartości brutto części skład.&równa " + KMPRuntime.Lang.Strings.STrim( KMPRuntime.Lang.Language.Str(v_S_Wart_brutt_czskl.Cena, "#########.##") ) + @"&jest niezgodna z wprowadzoną wartością" );
								ProcessKeys( true );
							}
						}
					}
					// Repeats the condition above so that, even when no dialog was shown, a
					// mismatch clears the status line, refocuses WPBrutto and returns false. For
					// example, with two parts summing to 900 and WPBrutto 1000, the field is
					// refused whatever direction is.
					if ( ( v_S_Ile_cz_skl_ > 0 ) && ( v_S_Wart_brutt_czskl.Cena != tableKastra_KOP.WPBrutto ) && !KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Keyboard.GetLastKey(), KMPRuntime.Lang.EventDefs.KeyEsc ) )
					{
						KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage( @"" );
						KMPRuntime.Lang.Runtime.Focus( @EdittableKastra_KOP_WPBrutto );
						return false;
					}
					// A WPBrutto below tableAMParAmorLink38.Granica_WP gives only a dialog,
					// formatted with "5.2", for forward keyboard movement; it does not return
					// false, so the value is accepted.
					if ( KMPRuntime.Lang.Strings.StrEquals( @PAR_Tryb, "B" ) && ( @tableKastra_KOP.WPBrutto < @tableAMParAmorLink38.Granica_WP ) && !KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Keyboard.GetLastKey(), KMPRuntime.Lang.EventDefs.KeyEsc ) )
					{
						if ( direction )
						{
							if ( keyboard )
							{
								ProgPlusiKomunikat_Plus_zabezp_ = KMPRuntime.Flow.ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>((object)this);

								@ProgPlusiKomunikat_Plus_zabezp_.Run( @"Wartość brutto jest mniejsza&niż" + KMPRuntime.Lang.Language.Str( @tableAMParAmorLink38.Granica_WP, "5.2" ) + @". Można ten obiekt&ewidencjonować w innym urządzeniu." );
								ProcessKeys( true );
							}
						}
					}
				}
				// ProcessKeys(true) is called at the end of every matched block, whether or not
				// PAR_Tryb enabled the checks.
				ProcessKeys( true );
			}
			if ( ( tabIndex == ( @EdittableKastra_KOP_UmNarast.TabIndex + 1 ) ) )
			{
				if ( KMPRuntime.Lang.Strings.StrEquals( @PAR_Tryb, "B" ) )
				{
					// UmNarast must not be negative. It also may not exceed WPBrutto unless v_PnB
					// is set, which lifts that upper bound.
					if ( ( @tableKastra_KOP.UmNarast < 0 ) && !KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Keyboard.GetLastKey(), KMPRuntime.Lang.EventDefs.KeyEsc ) )
					{
						KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage( @"Umorzenie dotychczasowe jest mniejsze od 0?" );
						KMPRuntime.Lang.Runtime.Focus( @EdittableKastra_KOP_UmNarast );
						return false;
					}
					if ( ( tableKastra_KOP.UmNarast > tableKastra_KOP.WPBrutto ) && !KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Keyboard.GetLastKey(), KMPRuntime.Lang.EventDefs.KeyEsc ) && !v_PnB )
					{
						KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage( @"Umorzenie dotychczasowe przekracza wartość brutto" );
						KMPRuntime.Lang.Runtime.Focus( @EdittableKastra_KOP_UmNarast );
						return false;
					}
					// As in the WPBrutto block, the S_CZ_SKLADOWE task runs only for keyboard
					// entry before the part sums are read.
					if ( keyboard )
					{
						TaskS_CZ_SKLADOWE = @S_CZ_SKLADOWE.Provide(this);
						@TaskS_CZ_SKLADOWE.Run();
						ProcessKeys( true );
					}
					// When v_S_Ile_cz_skl_ is above zero, UmNarast must equal
					// v_S_Umorz_dot_czskl.Cena. The dialog here needs only keyboard, not
					// direction; the second copy of the condition clears the status and returns
					// false.
					if ( ( v_S_Ile_cz_skl_ > 0 ) && ( tableKastra_KOP.UmNarast != @v_S_Umorz_dot_czskl.Cena ) && !KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Keyboard.GetLastKey(), KMPRuntime.Lang.EventDefs.KeyEsc ) )
					{
						if ( keyboard )
						{
							ProgPlusiKomunikat_Plus_zabezp_ = KMPRuntime.Flow.ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>((object)this);

							@ProgPlusiKomunikat_Plus_zabezp_.Run( @"Suma umorzenia dotychczasowego części skład.&równa " + KMPRuntime.Lang.Strings.STrim( KMPRuntime.Lang.Language.Str(v_S_Umorz_dot_czskl.Cena, "#########.##") ) + @"&jest niezgodna z wprowadzoną wartością" );
							ProcessKeys( true );
						}
					}
					if ( ( v_S_Ile_cz_skl_ > 0 ) && ( tableKastra_KOP.UmNarast != @v_S_Umorz_dot_czskl.Cena ) && !KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Keyboard.GetLastKey(), KMPRuntime.Lang.EventDefs.KeyEsc ) )
					{
						KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage( @"" );
						KMPRuntime.Lang.Runtime.Focus( @EdittableKastra_KOP_UmNarast );
						return false;
					}
				}
				ProcessKeys( true );
			}
			if ( ( tabIndex == ( @EdittableKastra_KOP_LiczUmAm.TabIndex + 1 ) ) )
			{
				if ( KMPRuntime.Lang.Strings.StrEquals( @PAR_Tryb, "B" ) )
				{
					// LiczUmAm is uppercased and trimmed, then must be one of "U", "UA" or "NN"; "
					// ua " is accepted as "UA", while "X" or an empty value is refused.
					if ( !KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.LiczUmAm.ToUpper()), "U" ) && !KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.LiczUmAm.ToUpper()), "UA" ) && !KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.LiczUmAm.ToUpper()), "NN" ) && !KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Keyboard.GetLastKey(), KMPRuntime.Lang.EventDefs.KeyEsc ) )
					{
						KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage( @"Wpisz U, UA lub NN" );
						KMPRuntime.Lang.Runtime.Focus( @EdittableKastra_KOP_LiczUmAm );
						return false;
					}
					// With PAR_WNP set, "U" or "NN" only puts a status message; the method goes on
					// and may still accept the field.
					if ( PAR_WNP )
					{
						if ( ( KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.LiczUmAm.ToUpper()), "U" ) || KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.LiczUmAm.ToUpper()), "NN" ) ) && !KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Keyboard.GetLastKey(), KMPRuntime.Lang.EventDefs.KeyEsc ) )
						{
							KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage( @"Dla WNP powinno się też liczyć amortyzację" );
						}
					}
					// This refusal does not test for Esc, and it compares LiczUmAm to "UA" without
					// trimming or uppercasing. It applies only when v_PnB is true and WPBrutto is
					// below AmBilNarast.
					if ( v_PnB && KMPRuntime.Lang.Strings.StrEquals( @tableKastra_KOP.LiczUmAm, "UA" ) && ( @tableKastra_KOP.WPBrutto < @tableKastra_KOP.AmBilNarast ) )
					{
						KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage( @"Wartość brutto<Amortyzacji Bilansowej narastającej" );
						KMPRuntime.Lang.Runtime.Focus( @EdittableKastra_KOP_LiczUmAm );
						return false;
					}
					// For "U" or "NN" and keyboard entry, the next three blocks reset
					// UlgaInwNarast to 0, RachBilPod to "B" and WspSkupNskup to 1. Later blocks
					// read these defaults, for example the RachBilPod "B" copy rules.
					if ( KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.LiczUmAm.ToUpper()), "U" ) || KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.LiczUmAm.ToUpper()), "NN" ) )
					{
						if ( keyboard )
						{
							tableKastra_KOP.UlgaInwNarast = 0;
						}
					}
					if ( KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.LiczUmAm.ToUpper()), "U" ) || KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.LiczUmAm.ToUpper()), "NN" ) )
					{
						if ( keyboard )
						{
							tableKastra_KOP.RachBilPod = "B";
						}
					}
					if ( KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.LiczUmAm.ToUpper()), "U" ) || KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.LiczUmAm.ToUpper()), "NN" ) )
					{
						if ( keyboard )
						{
							tableKastra_KOP.WspSkupNskup = 1;
						}
					}
					if ( KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.LiczUmAm.ToUpper()), "NN" ) )
					{
						if ( keyboard )
						{
							tableKastra_KOP.MetodaBil = "L";
						}
					}
					if ( KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.LiczUmAm.ToUpper()), "NN" ) )
					{
						if ( keyboard )
						{
							tableKastra_KOP.MetodaPod = "L";
						}
					}
					// For "U", only MetodaBil is forced to "L"; MetodaPod is left as it is.
					if ( KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.LiczUmAm.ToUpper()), "U" ) )
					{
						if ( keyboard )
						{
							tableKastra_KOP.MetodaBil = "L";
						}
					}
					if ( KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.LiczUmAm.ToUpper()), "NN" ) )
					{
						if ( keyboard )
						{
							tableKastra_KOP.StopaUstBil.Tak_Nie_P = true;
						}
					}
					if ( KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.LiczUmAm.ToUpper()), "NN" ) )
					{
						if ( keyboard )
						{
							tableKastra_KOP.StopaUstPod.Tak_Nie_P = true;
						}
					}
					if ( KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.LiczUmAm.ToUpper()), "NN" ) )
					{
						if ( keyboard )
						{
							tableKastra_KOP.StopaBil = 0;
						}
					}
					if ( KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.LiczUmAm.ToUpper()), "NN" ) )
					{
						if ( keyboard )
						{
							tableKastra_KOP.StopaPod = 0;
						}
					}
					if ( KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.LiczUmAm.ToUpper()), "NN" ) )
					{
						if ( keyboard )
						{
							tableKastra_KOP.WspPodwBil = 1;
						}
					}
					if ( KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.LiczUmAm.ToUpper()), "NN" ) )
					{
						if ( keyboard )
						{
							tableKastra_KOP.WspPodwPod = 1;
						}
					}
					if ( KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.LiczUmAm.ToUpper()), "NN" ) )
					{
						if ( keyboard )
						{
							tableKastra_KOP.BlokadaBil.Tak_Nie_P = true;
						}
					}
					if ( KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.LiczUmAm.ToUpper()), "NN" ) )
					{
						if ( keyboard )
						{
							tableKastra_KOP.BlokadaPod.Tak_Nie_P = true;
						}
					}
					if ( KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.LiczUmAm.ToUpper()), "NN" ) )
					{
						if ( keyboard )
						{
							VE_ODPIS_BIL_BMC.Tak_Nie_P = false;
						}
					}
					if ( KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.LiczUmAm.ToUpper()), "NN" ) )
					{
						if ( keyboard )
						{
							VE_ODPIS_POD_BMC.Tak_Nie_P = false;
						}
					}
					if ( KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.LiczUmAm.ToUpper()), "NN" ) )
					{
						if ( keyboard )
						{
							tableKastra_KOP.OdpisBil = 0;
						}
					}
					if ( KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.LiczUmAm.ToUpper()), "NN" ) )
					{
						if ( keyboard )
						{
							tableKastra_KOP.OdpisPod = 0;
						}
					}
					if ( KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.LiczUmAm.ToUpper()), "NN" ) )
					{
						if ( keyboard )
						{
							tableKastra_KOP.AmBilKorRR = 0;
						}
					}
					if ( KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.LiczUmAm.ToUpper()), "NN" ) )
					{
						if ( keyboard )
						{
							tableKastra_KOP.AmPodKorRR = 0;
						}
					}
				}
				ProcessKeys( true );
			}
			if ( ( tabIndex == ( @EdittableKastra_KOP_DotacNKUPNarast.TabIndex + 1 ) ) )
			{
				// This block is active only when PAR_SyDotac.SySlownik, trimmed, is not empty;
				// otherwise DotacNKUPNarast is not checked at all.
				if ( KMPRuntime.Lang.Strings.StrEquals( @PAR_Tryb, "B" ) && !KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim( @PAR_SyDotac.SySlownik ), "" ) )
				{
					// Zero is refused along with negatives here, so DotacNKUPNarast must be
					// strictly positive and not above WPBrutto; 0 fails, and with WPBrutto 1000
					// any value from just above 0 to 1000 passes.
					if ( ( tableKastra_KOP.DotacNKUPNarast <= 0 ) && !KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Keyboard.GetLastKey(), KMPRuntime.Lang.EventDefs.KeyEsc ) )
					{
						KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage( @"Wpisz dofinansowanie" );
						KMPRuntime.Lang.Runtime.Focus( @EdittableKastra_KOP_DotacNKUPNarast );
						return false;
					}
					if ( ( tableKastra_KOP.DotacNKUPNarast > tableKastra_KOP.WPBrutto ) && !KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Keyboard.GetLastKey(), KMPRuntime.Lang.EventDefs.KeyEsc ) )
					{
						KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage( @"Dofinansowanie NKUP przekracza wartość brutto" );
						KMPRuntime.Lang.Runtime.Focus( @EdittableKastra_KOP_DotacNKUPNarast );
						return false;
					}
					// A positive DotacNKUPNarast clears UlgaInwNarast on keyboard entry; the
					// UlgaInwNarast block also skips its checks unless DotacNKUPNarast is 0.
					if ( tableKastra_KOP.DotacNKUPNarast > 0 )
					{
						if ( keyboard )
						{
							tableKastra_KOP.UlgaInwNarast = 0;
						}
					}
				}
				ProcessKeys( true );
			}
			if ( ( tabIndex == ( @EdittableKastra_KOP_RachBilPod.TabIndex + 1 ) ) )
			{
				if ( KMPRuntime.Lang.Strings.StrEquals( @PAR_Tryb, "B" ) )
				{
					if ( !KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.RachBilPod.ToUpper()), "B" ) && !KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.RachBilPod.ToUpper()), "P" ) && !KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.RachBilPod.ToUpper()), "O" ) && !KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Keyboard.GetLastKey(), KMPRuntime.Lang.EventDefs.KeyEsc ) )
					{
						KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage( @"Wpisz B, P lub O" );
						KMPRuntime.Lang.Runtime.Focus( @EdittableKastra_KOP_RachBilPod );
						return false;
					}
					// Unless LiczUmAm is "U" or "NN", any RachBilPod other than exactly "O" clears
					// UlgaInwNarast. This comparison does not trim or uppercase RachBilPod.
					if ( KMPRuntime.Lang.Strings.StrEquals(@PAR_Tryb, "B") && !KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.LiczUmAm.ToUpper()), "U" ) && !KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.LiczUmAm.ToUpper()), "NN" ) && !KMPRuntime.Lang.Strings.StrEquals( tableKastra_KOP.RachBilPod, "O" ) )
					{
						if ( keyboard )
						{
							tableKastra_KOP.UlgaInwNarast = 0;
						}
					}
				}
				ProcessKeys( true );
			}
			if ( ( tabIndex == ( @EdittableKastra_KOP_UlgaInwNarast.TabIndex + 1 ) ) )
			{
				if ( KMPRuntime.Lang.Strings.StrEquals( @PAR_Tryb, "B" ) )
				{
					// All three UlgaInwNarast checks need LiczUmAm other than "U"/"NN",
					// DotacNKUPNarast equal to 0 and vs_czytac_UlgeInw. They also need UmNarast 0
					// or tableAMParAmorLink38.WprowBO; the first two checks apply only when
					// RachBilPod is exactly "O".
					if ( KMPRuntime.Lang.Strings.StrEquals( tableKastra_KOP.RachBilPod, "O" ) && !KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.LiczUmAm.ToUpper()), "U" ) && !KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.LiczUmAm.ToUpper()), "NN" ) && ( tableKastra_KOP.DotacNKUPNarast == 0 ) && vs_czytac_UlgeInw )
					{
						if ( ( tableKastra_KOP.UmNarast == 0 ) || tableAMParAmorLink38.WprowBO )
						{
							if ( ( tableKastra_KOP.UlgaInwNarast < 0 ) && !KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Keyboard.GetLastKey(), KMPRuntime.Lang.EventDefs.KeyEsc ) )
							{
								KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage( @"Ulga inwestycyjna jest mniejsza od 0" );
								KMPRuntime.Lang.Runtime.Focus( @EdittableKastra_KOP_UlgaInwNarast );
								return false;
							}
						}
					}
					if ( KMPRuntime.Lang.Strings.StrEquals( tableKastra_KOP.RachBilPod, "O" ) && !KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.LiczUmAm.ToUpper()), "U" ) && !KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.LiczUmAm.ToUpper()), "NN" ) && ( tableKastra_KOP.DotacNKUPNarast == 0 ) && vs_czytac_UlgeInw )
					{
						if ( ( tableKastra_KOP.UmNarast == 0 ) || tableAMParAmorLink38.WprowBO )
						{
							// The comparison uses absolute values, so UlgaInwNarast -1200 against
							// WPBrutto 1000 fails because 1200 > 1000. A negative value would
							// already have been refused by the check above.
							if ( ( System.Math.Abs(tableKastra_KOP.UlgaInwNarast) > System.Math.Abs(tableKastra_KOP.WPBrutto) ) && !KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Keyboard.GetLastKey(), KMPRuntime.Lang.EventDefs.KeyEsc ) )
							{
								KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage( @"Ulga inwestycyjna jest większa od wartości brutto" );
								KMPRuntime.Lang.Runtime.Focus( @EdittableKastra_KOP_UlgaInwNarast );
								return false;
							}
						}
					}
					// Outside RachBilPod "O", any non-zero UlgaInwNarast is refused; only 0 is
					// allowed.
					if ( !KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.LiczUmAm.ToUpper()), "U" ) && !KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.LiczUmAm.ToUpper()), "NN" ) && ( tableKastra_KOP.DotacNKUPNarast == 0 ) && vs_czytac_UlgeInw )
					{
						if ( ( tableKastra_KOP.UmNarast == 0 ) || tableAMParAmorLink38.WprowBO )
						{
							if ( ( tableKastra_KOP.UlgaInwNarast != 0 ) && !KMPRuntime.Lang.Strings.StrEquals( tableKastra_KOP.RachBilPod, "O" ) && !KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Keyboard.GetLastKey(), KMPRuntime.Lang.EventDefs.KeyEsc ) )
							{
								KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage( @"Aby wprowadzić ulgę inwestycyjną należy wybrać oba rachunki amortyzacji" );
								KMPRuntime.Lang.Runtime.Focus( @EdittableKastra_KOP_UlgaInwNarast );
								return false;
							}
						}
					}
				}
				ProcessKeys( true );
			}
			if ( ( tabIndex == ( @EdittableKastra_KOP_WspSkupNskup.TabIndex + 1 ) ) )
			{
				if ( KMPRuntime.Lang.Strings.StrEquals( @PAR_Tryb, "B" ) )
				{
					// WspSkupNskup must lie from 0 to 1 inclusive; 0.5 and 1 pass, 1.01 and -0.1
					// fail, unless Esc was pressed.
					if ( ( tableKastra_KOP.WspSkupNskup < 0 ) || ( tableKastra_KOP.WspSkupNskup > 1 ) )
					{
						if ( !KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Keyboard.GetLastKey(), KMPRuntime.Lang.EventDefs.KeyEsc ) )
						{
							KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage( @"Wskaźnik musi być większy równy 0 i mniejszy równy 1" );
							KMPRuntime.Lang.Runtime.Focus( @EdittableKastra_KOP_WspSkupNskup );
							return false;
						}
					}
					// UlgaInwNarast is cleared when UmNarast is positive and WprowBO is false,
					// which matches the UmNarast==0 || WprowBO gate on the UlgaInwNarast checks.
					if ( ( @tableKastra_KOP.UmNarast > 0 ) && !@tableAMParAmorLink38.WprowBO )
					{
						if ( keyboard )
						{
							tableKastra_KOP.UlgaInwNarast = 0;
						}
					}
					// When WPBrutto equals UmNarast, both AmBilKorRR and AmPodKorRR are zeroed on
					// keyboard entry.
					if ( @tableKastra_KOP.WPBrutto == @tableKastra_KOP.UmNarast )
					{
						if ( keyboard )
						{
							tableKastra_KOP.AmBilKorRR = 0;
						}
					}
					if ( @tableKastra_KOP.WPBrutto == @tableKastra_KOP.UmNarast )
					{
						if ( keyboard )
						{
							tableKastra_KOP.AmPodKorRR = 0;
						}
					}
					// This switch is not gated by keyboard: when PAR_WskUzywania is false,
					// UmNarast is non-zero and WprowBO is false, it sets the flag to true and
					// shows a dialog every time.
					if ( @PAR_WskUzywania.Tak_Nie_P == false && @tableKastra_KOP.UmNarast != 0 && !@tableAMParAmorLink38.WprowBO )
					{
						@PAR_WskUzywania.Tak_Nie_P = true;
						ProgPlusiKomunikat_Plus_zabezp_ = KMPRuntime.Flow.ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>((object)this);

						@ProgPlusiKomunikat_Plus_zabezp_.Run( @"Wskaźnik używania zamieniam na TAK" );
						ProcessKeys( true );
					}
					// WPBrutto below AmPodNarast is refused with a status message, but focus is
					// not moved here, unlike the other refusals.
					if ( !KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Keyboard.GetLastKey(), KMPRuntime.Lang.EventDefs.KeyEsc ) && ( @tableKastra_KOP.WPBrutto < @tableKastra_KOP.AmPodNarast ) )
					{
						KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage( @"Wartość brutto < Amortyzacji podatkowej narastającej" );
						return false;
					}
				}
				ProcessKeys( true );
			}
			if ( ( tabIndex == ( @EditVE_WAR_ULEPSZ_S_Kwota.TabIndex + 1 ) ) )
			{
				if ( KMPRuntime.Lang.Strings.StrEquals( @PAR_Tryb, "B" ) )
				{
					// The improvement amount in VE_WAR_ULEPSZ is checked only when PAR_WNP is
					// false. It must not be negative, and a non-zero amount may not exceed
					// |WPBrutto| - |UmNarast|.
					if ( !@PAR_WNP )
					{
						if ( ( @VE_WAR_ULEPSZ.S_Kwota < 0 ) && !KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Keyboard.GetLastKey(), KMPRuntime.Lang.EventDefs.KeyEsc ) )
						{
							KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage( @"Wartość ulepszenia nie może być mniejsza od 0" );
							KMPRuntime.Lang.Runtime.Focus( @EditVE_WAR_ULEPSZ_S_Kwota );
							return false;
						}
						// Example: WPBrutto 10000 and UmNarast 4000 leave 6000, so an S_Kwota of
						// 7000 is refused and 6000 passes. Zero is never refused by this test.
						if ( ( @VE_WAR_ULEPSZ.S_Kwota != 0 ) && ( System.Math.Abs(@VE_WAR_ULEPSZ.S_Kwota) > ( System.Math.Abs(tableKastra_KOP.WPBrutto) - System.Math.Abs(tableKastra_KOP.UmNarast) ) ) && !KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Keyboard.GetLastKey(), KMPRuntime.Lang.EventDefs.KeyEsc ) )
						{
							KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage( @"Wartość ulepszenia większa od wartości netto przychodu" );
							KMPRuntime.Lang.Runtime.Focus( @EditVE_WAR_ULEPSZ_S_Kwota );
							return false;
						}
					}
				}
				ProcessKeys( true );
			}
			if ( ( tabIndex == ( @EdittableKastra_KOP_MetodaBil.TabIndex + 1 ) ) )
			{
				// MetodaBil is checked only with PAR_Tryb "B", PAR_WNP false and RachBilPod
				// exactly "B" or "O". The outer test compares RachBilPod as stored, and the inner
				// one after trimming and uppercasing.
				if ( KMPRuntime.Lang.Strings.StrEquals( @PAR_Tryb, "B" ) && ( @PAR_WNP == false ) )
				{
					if ( KMPRuntime.Lang.Strings.StrEquals( @tableKastra_KOP.RachBilPod, "B" ) || KMPRuntime.Lang.Strings.StrEquals( @tableKastra_KOP.RachBilPod, "O" ) )
					{
						if ( !KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.LiczUmAm.ToUpper()), "NN" ) )
						{
							if ( KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.RachBilPod.ToUpper()), "B" ) || KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.RachBilPod.ToUpper()), "O" ) )
							{
								if ( KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.LiczUmAm.ToUpper()), "U" ) )
								{
									// With LiczUmAm "U", "D" and "LD" get their own message first;
									// any other value outside "L", "S", "K" is refused by the next
									// test.
									if ( ( KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.MetodaBil.ToUpper()), "D" ) || KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.MetodaBil.ToUpper()), "LD" ) ) && !KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Keyboard.GetLastKey(), KMPRuntime.Lang.EventDefs.KeyEsc ) )
									{
										KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage( @"Metoda degresywna stosowana jest tylko do liczenia amortyzacji" );
										KMPRuntime.Lang.Runtime.Focus( @EdittableKastra_KOP_MetodaBil );
										return false;
									}
								}
								if ( ( KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.LiczUmAm.ToUpper()), "U" ) && ( !KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.MetodaBil.ToUpper()), "L" ) && !KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.MetodaBil.ToUpper()), "S" ) && !KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.MetodaBil.ToUpper()), "K" ) ) && !KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Keyboard.GetLastKey(), KMPRuntime.Lang.EventDefs.KeyEsc ) ) )
								{
									KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage( @"Dopuszczalne wartości to L, S, K" );
									KMPRuntime.Lang.Runtime.Focus( @EdittableKastra_KOP_MetodaBil );
									return false;
								}
								// With LiczUmAm "UA", "LD" is refused with its own message, and
								// the rest must be "L", "D", "S" or "K". "NN" skips these method
								// checks entirely.
								if ( KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.LiczUmAm.ToUpper()), "UA" ) )
								{
									if ( KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.MetodaBil.ToUpper()), "LD" ) && !KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Keyboard.GetLastKey(), KMPRuntime.Lang.EventDefs.KeyEsc ) )
									{
										KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage( @"Metoda degresywna w fazie liniowej  stosowana jest w drugim roku liczenia amortyzacji" );
										KMPRuntime.Lang.Runtime.Focus( @EdittableKastra_KOP_MetodaBil );
										return false;
									}
									if ( ( !KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.MetodaBil.ToUpper()), "L" ) && !KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.MetodaBil.ToUpper()), "D" ) && !KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.MetodaBil.ToUpper()), "S" ) && !KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.MetodaBil.ToUpper()), "K" ) ) && !KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Keyboard.GetLastKey(), KMPRuntime.Lang.EventDefs.KeyEsc ) )
									{
										KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage( @"Dopuszczalne wartości to L, D, S, K" );
										KMPRuntime.Lang.Runtime.Focus( @EdittableKastra_KOP_MetodaBil );
										return false;
									}
								}
							}
						}
						// For RachBilPod "B", MetodaBil is copied into MetodaPod even when
						// keyboard is false, so the MetodaPod checks below see the same method.
						if ( KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(@tableKastra_KOP.RachBilPod), "B" ) )
						{
							tableKastra_KOP.MetodaPod = tableKastra_KOP.MetodaBil;
						}
					}
				}
				ProcessKeys( true );
			}
			if ( ( tabIndex == ( @EdittableKastra_KOP_MetodaPod.TabIndex + 1 ) ) )
			{
				if ( KMPRuntime.Lang.Strings.StrEquals( @PAR_Tryb, "B" ) && ( @PAR_WNP == false ) )
				{
					// MetodaPod is checked only for RachBilPod "P" or "O". The "UA" rules mirror
					// those for MetodaBil, and "U" has no MetodaPod rule here.
					if ( KMPRuntime.Lang.Strings.StrEquals( @tableKastra_KOP.RachBilPod, "P" ) || KMPRuntime.Lang.Strings.StrEquals( @tableKastra_KOP.RachBilPod, "O" ) )
					{
						if ( KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.LiczUmAm.ToUpper()), "UA" ) )
						{
							if ( KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.MetodaPod.ToUpper()), "LD" ) && !KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Keyboard.GetLastKey(), KMPRuntime.Lang.EventDefs.KeyEsc ) )
							{
								KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage( @"Metoda degresywna w fazie liniowej  stosowana jest w drugim roku liczenia amortyzacji" );
								KMPRuntime.Lang.Runtime.Focus( @EdittableKastra_KOP_MetodaPod );
								return false;
							}
							if ( ( !KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.MetodaPod.ToUpper()), "L" ) && !KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.MetodaPod.ToUpper()), "D" ) && !KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.MetodaPod.ToUpper()), "S" ) && !KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.MetodaPod.ToUpper()), "K" ) ) && !KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Keyboard.GetLastKey(), KMPRuntime.Lang.EventDefs.KeyEsc ) )
							{
								KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage( @"Dopuszczalne wartości to L, D, S, K" );
								KMPRuntime.Lang.Runtime.Focus( @EdittableKastra_KOP_MetodaPod );
								return false;
							}
							// With RachBilPod "O" and v_PnB false, both methods must match after
							// trimming and uppercasing; "L" against " l" passes, "L" against "D"
							// fails.
							if ( !KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.MetodaBil.ToUpper()), KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.MetodaPod.ToUpper()) ) && KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.RachBilPod.ToUpper()), "O" ) && !KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Keyboard.GetLastKey(), KMPRuntime.Lang.EventDefs.KeyEsc ) && !v_PnB )
							{
								KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage( @"Metody dla rachunku podatkowego i bilansowego muszą być zgodne" );
								KMPRuntime.Lang.Runtime.Focus( @EdittableKastra_KOP_MetodaPod );
								return false;
							}
						}
						// For RachBilPod "P", MetodaPod is copied back into MetodaBil on keyboard
						// entry; this is the reverse of the copy done for "B".
						if ( KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.RachBilPod.ToUpper()), "P" ) )
						{
							if ( keyboard )
							{
								tableKastra_KOP.MetodaBil = tableKastra_KOP.MetodaPod;
							}
						}
					}
					// When tableAMParAmorLink38.MetodaDeg is false, "D" is refused on either
					// method. When MetodaInd is false, "K" is refused the same way. Both refusals
					// focus the MetodaPod editor even when the offending value is in MetodaBil.
					if ( !tableAMParAmorLink38.MetodaDeg )
					{
						if ( KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.MetodaBil.ToUpper()), "D" ) || KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.MetodaPod.ToUpper()), "D" ) )
						{
							if ( !KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Keyboard.GetLastKey(), KMPRuntime.Lang.EventDefs.KeyEsc ) )
							{
								KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage( @"Parametry nie pozwalają na użycie metody degresywnej" );
								KMPRuntime.Lang.Runtime.Focus( @EdittableKastra_KOP_MetodaPod );
								return false;
							}
						}
					}
					if ( !tableAMParAmorLink38.MetodaInd )
					{
						if ( KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.MetodaBil.ToUpper()), "K" ) || KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.MetodaPod.ToUpper()), "K" ) )
						{
							if ( !KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Keyboard.GetLastKey(), KMPRuntime.Lang.EventDefs.KeyEsc ) )
							{
								KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage( @"Parametry nie pozwalają na użycie metody indywidualnej" );
								KMPRuntime.Lang.Runtime.Focus( @EdittableKastra_KOP_MetodaPod );
								return false;
							}
						}
					}
					// On a non-modifying run (PAR_MODYFIKACJA false), a WspPodwBil of 0 is filled
					// from WspPodwDeg for method "D", or from WspPodwLin otherwise. A non-zero
					// value is kept, and the three blocks below do the same for the other values.
					if ( KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.MetodaBil.ToUpper()), "D" ) && ( @PAR_MODYFIKACJA == false ) && ( @tableKastra_KOP.WspPodwBil == 0 ) )
					{
						if ( keyboard )
						{
							tableKastra_KOP.WspPodwBil = tableStAmorLink202.WspPodwDeg.S_Wspolczynnik_podw_;
						}
					}
					if ( !KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.MetodaBil.ToUpper()), "D" ) && ( @PAR_MODYFIKACJA == false ) && ( @tableKastra_KOP.WspPodwBil == 0 ) )
					{
						if ( keyboard )
						{
							tableKastra_KOP.WspPodwBil = tableStAmorLink202.WspPodwLin.S_Wspolczynnik_podw_;
						}
					}
					if ( KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.MetodaPod.ToUpper()), "D" ) && ( @PAR_MODYFIKACJA == false ) && ( @tableKastra_KOP.WspPodwPod == 0 ) )
					{
						if ( keyboard )
						{
							tableKastra_KOP.WspPodwPod = tableStAmorLink202.WspPodwDeg.S_Wspolczynnik_podw_;
						}
					}
					if ( !KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.MetodaPod.ToUpper()), "D" ) && ( @PAR_MODYFIKACJA == false ) && ( @tableKastra_KOP.WspPodwPod == 0 ) )
					{
						if ( keyboard )
						{
							tableKastra_KOP.WspPodwPod = tableStAmorLink202.WspPodwLin.S_Wspolczynnik_podw_;
						}
					}
					// Method "S" zeroes the matching *KorRR amount on keyboard entry, bilans side
					// from MetodaBil and podatkowy side from MetodaPod.
					if ( KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.MetodaBil.ToUpper()), "S" ) )
					{
						if ( keyboard )
						{
							tableKastra_KOP.AmBilKorRR = 0;
						}
					}
					if ( KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.MetodaPod.ToUpper()), "S" ) )
					{
						if ( keyboard )
						{
							tableKastra_KOP.AmPodKorRR = 0;
						}
					}
					// The second part reduces to vs_czytac_odpisBMC false with trimmed MetodaBil
					// "L", since (!a || !b) && b equals !a && b. Either that or LiczUmAm "NN"
					// clears VE_ODPIS_BIL_BMC.
					if ( KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.LiczUmAm.ToUpper()), "NN" ) || ( ( !vs_czytac_odpisBMC || !KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.MetodaBil), "L" ) ) && KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.MetodaBil), "L" ) ) )
					{
						if ( keyboard )
						{
							VE_ODPIS_BIL_BMC.Tak_Nie_P = false;
						}
					}
					// This clears VE_ODPIS_POD_BMC under the same condition as above, which also
					// tests MetodaBil rather than MetodaPod.
					if ( KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.LiczUmAm.ToUpper()), "NN" ) || ( ( !vs_czytac_odpisBMC || !KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.MetodaBil), "L" ) ) && KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.MetodaBil), "L" ) ) )
					{
						if ( keyboard )
						{
							VE_ODPIS_POD_BMC.Tak_Nie_P = false;
						}
					}
				}
				ProcessKeys( true );
			}
			if ( ( tabIndex == ( @EdittableKastra_KOP_StopaBil.TabIndex + 1 ) ) )
			{
				// StopaBil is checked only for RachBilPod "B" or "O" and LiczUmAm other than "NN".
				if ( KMPRuntime.Lang.Strings.StrEquals( @PAR_Tryb, "B" ) && !KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.LiczUmAm.ToUpper()), "NN" ) )
				{
					if ( KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.RachBilPod.ToUpper()), "B" ) || KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.RachBilPod.ToUpper()), "O" ) )
					{
						// Without PAR_WNP, when StopaUstBil is set, StopaBil must pass
						// Numbers.IsInRange between StopaOdd._Odsetek and StopaDoo._Odsetek. When
						// StopaUstBil is false, any rate is accepted.
						if ( ( @PAR_WNP == false ) && !KMPRuntime.Lang.Numbers.IsInRange(@tableKastra_KOP.StopaBil, @tableStAmorLink202.StopaOdd._Odsetek, @tableStAmorLink202.StopaDoo._Odsetek) && @tableKastra_KOP.StopaUstBil.Tak_Nie_P && !KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Keyboard.GetLastKey(), KMPRuntime.Lang.EventDefs.KeyEsc ) )
						{
							KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage( @"Stopa % spoza przedziału ustalonego w Rozp.Min.Fin." );
							KMPRuntime.Lang.Runtime.Focus( @EdittableKastra_KOP_StopaBil );
							return false;
						}
						// With PAR_WNP, StopaBil is compared for exact equality with
						// tableAMRodzWNPLink213.IloMies. The same field is later used as a divisor
						// in the PAR_WNP write-off formula.
						if ( @PAR_WNP && @tableKastra_KOP.StopaUstBil.Tak_Nie_P && ( @tableKastra_KOP.StopaBil != @tableAMRodzWNPLink213.IloMies ) && !KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Keyboard.GetLastKey(), KMPRuntime.Lang.EventDefs.KeyEsc ) )
						{
							// Ilość miesięcy umarzania niezgodna z Rozp.Min.Fin.
							KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage( @"Ilość miesięcy umarzania niezgodna z Rozp.Min.Fin." );
							KMPRuntime.Lang.Runtime.Focus( @EdittableKastra_KOP_StopaBil );
							return false;
						}
						// For RachBilPod "B", StopaBil is copied into StopaPod on keyboard entry,
						// so the StopaPod block, which needs "P" or "O", then has nothing to
						// check.
						if ( !KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.LiczUmAm.ToUpper()), "NN" ) && KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.RachBilPod.ToUpper()), "B" ) )
						{
							if ( keyboard )
							{
								tableKastra_KOP.StopaPod = tableKastra_KOP.StopaBil;
							}
						}
					}
				}
				ProcessKeys( true );
			}
			if ( ( tabIndex == ( @EdittableKastra_KOP_StopaPod.TabIndex + 1 ) ) )
			{
				if ( KMPRuntime.Lang.Strings.StrEquals( @PAR_Tryb, "B" ) )
				{
					if ( !KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.LiczUmAm.ToUpper()), "NN" ) )
					{
						// StopaPod gets the same range and IloMies rules as StopaBil when
						// RachBilPod is "P" or "O". With "O" it must also not exceed StopaBil
						// unless v_PnB is set.
						if ( KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.RachBilPod.ToUpper()), "P" ) || KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.RachBilPod.ToUpper()), "O" ) )
						{
							if ( ( @PAR_WNP == false ) && !KMPRuntime.Lang.Numbers.IsInRange(@tableKastra_KOP.StopaPod, @tableStAmorLink202.StopaOdd._Odsetek, @tableStAmorLink202.StopaDoo._Odsetek) && @tableKastra_KOP.StopaUstPod.Tak_Nie_P && !KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Keyboard.GetLastKey(), KMPRuntime.Lang.EventDefs.KeyEsc ) )
							{
								KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage( @"Stopa % spoza przedziału ustalonego w Rozp.Min.Fin." );
								KMPRuntime.Lang.Runtime.Focus( @EdittableKastra_KOP_StopaPod );
								return false;
							}
							if ( ( @PAR_WNP == true ) && @tableKastra_KOP.StopaUstPod.Tak_Nie_P && ( @tableKastra_KOP.StopaPod != @tableAMRodzWNPLink213.IloMies ) && !KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Keyboard.GetLastKey(), KMPRuntime.Lang.EventDefs.KeyEsc ) )
							{
								// Ilość miesięcy umarzania niezgodna z Rozp.Min.Fin.
								KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage( @"Ilość miesięcy umarzania niezgodna z Rozp.Min.Fin." );
								KMPRuntime.Lang.Runtime.Focus( @EdittableKastra_KOP_StopaPod );
								return false;
							}
							// Example: RachBilPod "O", StopaBil 10 and StopaPod 14 fail because 10
							// < 14; StopaPod 10 passes. v_PnB true skips this test.
							if ( ( @PAR_WNP == false ) && KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(@tableKastra_KOP.RachBilPod.ToUpper()), "O" ) && ( @tableKastra_KOP.StopaBil < @tableKastra_KOP.StopaPod ) && !KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Keyboard.GetLastKey(), KMPRuntime.Lang.EventDefs.KeyEsc ) && @v_PnB == false )
							{
								// Stopa % dla rach.bilans.nie może być mniejsza niż dla podatkowego
								KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage( @"Stopa % dla rach.bilans.nie może być mniejsza niż dla podatkowego" );
								KMPRuntime.Lang.Runtime.Focus( @EdittableKastra_KOP_StopaPod );
								return false;
							}
							// Under PAR_WNP the same ordering applies without needing RachBilPod
							// "O"; any "P" or "O" record with StopaBil below StopaPod is refused.
							if ( ( @PAR_WNP == true ) && ( @tableKastra_KOP.StopaBil < @tableKastra_KOP.StopaPod ) && !KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Keyboard.GetLastKey(), KMPRuntime.Lang.EventDefs.KeyEsc ) && @v_PnB == false )
							{
								// Ilość miesięcy umarzania dla rach.bilans.nie może być mniejsza niż dla podatkowego
								KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage( @"Ilość miesięcy umarzania dla rach.bilans.nie może być mniejsza niż dla podatkowego" );
								KMPRuntime.Lang.Runtime.Focus( @EdittableKastra_KOP_StopaPod );
								return false;
							}
							// For RachBilPod "P", StopaPod is copied into StopaBil on keyboard
							// entry, so the two rates stay equal for single-ledger records.
							if ( !KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.LiczUmAm.ToUpper()), "NN" ) && KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.RachBilPod.ToUpper()), "P" ) )
							{
								if ( keyboard )
								{
									tableKastra_KOP.StopaBil = tableKastra_KOP.StopaPod;
								}
							}
						}
					}
				}
				ProcessKeys( true );
			}
			if ( ( tabIndex == ( @EdittableKastra_KOP_WspPodwBil.TabIndex + 1 ) ) )
			{
				// WspPodwBil is checked only without PAR_WNP, with LiczUmAm other than "NN" and
				// RachBilPod "B" or "O".
				if ( KMPRuntime.Lang.Strings.StrEquals( @PAR_Tryb, "B" ) && ( @PAR_WNP == false ) && !KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.LiczUmAm.ToUpper()), "NN" ) )
				{
					if ( KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.RachBilPod.ToUpper()), "B" ) || KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.RachBilPod.ToUpper()), "O" ) )
					{
						// For method "L" with StopaUstBil set, WspPodwBil must equal WspPodwLin or
						// be 1. The inner not-"D"/"LD" tests are already implied by the "L" test.
						if ( ( KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.MetodaBil.ToUpper()), "L" ) && @tableKastra_KOP.StopaUstBil.Tak_Nie_P && @tableStAmorLink202.WspPodwLin.S_Wspolczynnik_podw_ != tableKastra_KOP.WspPodwBil && ( !KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.MetodaBil), "D" ) && !KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.MetodaBil), "LD" ) ) && ( @tableKastra_KOP.WspPodwBil != 1 ) && !KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Keyboard.GetLastKey(), KMPRuntime.Lang.EventDefs.KeyEsc ) ) )
						{
							KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage( @"Wsp.podwyższenia stopy niezgodny z Rozp.Min.Fin." );
							KMPRuntime.Lang.Runtime.Focus( @EdittableKastra_KOP_WspPodwBil );
							return false;
						}
						// For method "D" the three tests run in order. Example: WspPodwDeg 2,
						// WspPodwSpec 1.4 and a value of 1 pass the first test, since Deg is not
						// 1, and fail the second, since 1 is neither 2 nor 1.4. The third,
						// warning-only test is reached only when the value equals Deg or Spec, so
						// 1 gets a warning only when one of those is itself 1.
						if ( ( KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.MetodaBil.ToUpper()), "D" ) && @tableStAmorLink202.WspPodwDeg.S_Wspolczynnik_podw_ == 1 ) && ( @tableKastra_KOP.WspPodwBil != 1 ) && !KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Keyboard.GetLastKey(), KMPRuntime.Lang.EventDefs.KeyEsc ) )
						{
							KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage( @"Dla tego obiektu nie można stosować metody degresywnej" );
							KMPRuntime.Lang.Runtime.Focus( @EdittableKastra_KOP_WspPodwBil );
							return false;
						}
						if ( ( KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.MetodaBil.ToUpper()), "D" ) && ( @tableKastra_KOP.WspPodwBil != @tableStAmorLink202.WspPodwDeg.S_Wspolczynnik_podw_ ) && ( @tableKastra_KOP.WspPodwBil != @tableAMParAmorLink38.WspPodwSpec ) ) && !KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Keyboard.GetLastKey(), KMPRuntime.Lang.EventDefs.KeyEsc ) )
						{
							KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage( @"Wsp.podw.stopy dla met.degresywnej powinien wynosić " + KMPRuntime.Lang.Language.Str( @tableStAmorLink202.WspPodwDeg.S_Wspolczynnik_podw_, "##.##" ) + @" lub " + KMPRuntime.Lang.Language.Str( @tableAMParAmorLink38.WspPodwSpec, "##.##" ) );
							KMPRuntime.Lang.Runtime.Focus( @EdittableKastra_KOP_WspPodwBil );
							return false;
						}
						if ( KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.MetodaBil.ToUpper()), "D" ) && @tableKastra_KOP.WspPodwBil == 1 && !KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Keyboard.GetLastKey(), KMPRuntime.Lang.EventDefs.KeyEsc ) )
						{
							KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage( @"Dla metody degresywnej powinno się stosować współczynnik >1" );
						}
						// For RachBilPod "B", WspPodwBil is copied into WspPodwPod on keyboard
						// entry.
						if ( !KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.LiczUmAm.ToUpper()), "NN" ) && KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.RachBilPod.ToUpper()), "B" ) )
						{
							if ( keyboard )
							{
								tableKastra_KOP.WspPodwPod = tableKastra_KOP.WspPodwBil;
							}
						}
					}
				}
				ProcessKeys( true );
			}
			if ( ( tabIndex == ( @EdittableKastra_KOP_WspPodwPod.TabIndex + 1 ) ) )
			{
				if ( KMPRuntime.Lang.Strings.StrEquals( @PAR_Tryb, "B" ) )
				{
					// All WspPodwPod rules, the copy into WspPodwBil for "P" and the two
					// bilans-versus-podatkowy comparisons below need PAR_WNP false.
					if ( !@PAR_WNP )
					{
						if ( !KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.LiczUmAm.ToUpper()), "NN" ) )
						{
							if ( KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.RachBilPod.ToUpper()), "P" ) || KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.RachBilPod.ToUpper()), "O" ) )
							{
								if ( ( KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.MetodaPod.ToUpper()), "L" ) && @tableKastra_KOP.StopaUstPod.Tak_Nie_P && @tableStAmorLink202.WspPodwLin.S_Wspolczynnik_podw_ != tableKastra_KOP.WspPodwPod && ( !KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.MetodaPod), "D" ) && !KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.MetodaPod), "LD" ) ) && ( @tableKastra_KOP.WspPodwPod != 1 ) && !KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Keyboard.GetLastKey(), KMPRuntime.Lang.EventDefs.KeyEsc ) ) )
								{
									KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage( @"Wsp.podwyższenia stopy niezgodny z Rozp.Min.Fin." );
									KMPRuntime.Lang.Runtime.Focus( @EdittableKastra_KOP_WspPodwPod );
									return false;
								}
								if ( ( KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.MetodaPod.ToUpper()), "D" ) && @tableStAmorLink202.WspPodwDeg.S_Wspolczynnik_podw_ == 1 ) && ( @tableKastra_KOP.WspPodwPod != 1 ) && !KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Keyboard.GetLastKey(), KMPRuntime.Lang.EventDefs.KeyEsc ) )
								{
									KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage( @"Dla tego obiektu nie można stosować metody degresywnej" );
									KMPRuntime.Lang.Runtime.Focus( @EdittableKastra_KOP_WspPodwPod );
									return false;
								}
								if ( ( KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.MetodaPod.ToUpper()), "D" ) && ( @tableKastra_KOP.WspPodwPod != @tableStAmorLink202.WspPodwDeg.S_Wspolczynnik_podw_ ) && ( @tableKastra_KOP.WspPodwPod != @tableAMParAmorLink38.WspPodwSpec ) ) && !KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Keyboard.GetLastKey(), KMPRuntime.Lang.EventDefs.KeyEsc ) )
								{
									KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage( @"Wsp.podw.stopy dla met.degresywnej powinien wynosić " + KMPRuntime.Lang.Language.Str( @tableStAmorLink202.WspPodwDeg.S_Wspolczynnik_podw_, "##.##" ) + @" lub " + KMPRuntime.Lang.Language.Str( @tableAMParAmorLink38.WspPodwSpec, "##.##" ) );
									KMPRuntime.Lang.Runtime.Focus( @EdittableKastra_KOP_WspPodwPod );
									return false;
								}
								if ( KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.MetodaPod.ToUpper()), "D" ) && @tableKastra_KOP.WspPodwPod == 1 && !KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Keyboard.GetLastKey(), KMPRuntime.Lang.EventDefs.KeyEsc ) )
								{
									KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage( @"Dla metody degresywnej powinno się stosować współczynnik >1" );
								}
								if ( !KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.LiczUmAm.ToUpper()), "NN" ) && KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.RachBilPod.ToUpper()), "P" ) )
								{
									if ( keyboard )
									{
										tableKastra_KOP.WspPodwBil = tableKastra_KOP.WspPodwPod;
									}
								}
							}
						}
						// Both comparisons here apply for any RachBilPod unless v_PnB is set:
						// WspPodwBil may not be lower than WspPodwPod, and the effective rate
						// products must keep the same order.
						if ( !KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.LiczUmAm.ToUpper()), "NN" ) && ( @tableKastra_KOP.WspPodwBil < @tableKastra_KOP.WspPodwPod ) && !KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Keyboard.GetLastKey(), KMPRuntime.Lang.EventDefs.KeyEsc ) && !v_PnB )
						{
							KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage( @"Współczynnik podw.dla rach.bilans.nie może być mniejszy niż dla podatk." );
							KMPRuntime.Lang.Runtime.Focus( @EdittableKastra_KOP_WspPodwPod );
							return false;
						}
						// Example: StopaBil 10 × WspPodwBil 1 = 10 against StopaPod 5 × WspPodwPod
						// 2.5 = 12.5 fails, although each single comparison above would pass.
						if ( ( @tableKastra_KOP.StopaBil * @tableKastra_KOP.WspPodwBil < @tableKastra_KOP.StopaPod * @tableKastra_KOP.WspPodwPod ) && !KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Keyboard.GetLastKey(), KMPRuntime.Lang.EventDefs.KeyEsc ) && !v_PnB )
						{
							KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage( @"Stopa % faktyczna dla rach.bilans. nie może być mniejsza niż dla podatkowego" );
							KMPRuntime.Lang.Runtime.Focus( @EdittableKastra_KOP_WspPodwPod );
							return false;
						}
					}
					// When neither method is "K", OdpisBil is recomputed on keyboard entry. Here
					// LiczUmAm is compared to "NN" without trimming or uppercasing.
					if ( ( @PAR_WNP == false ) && !KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.MetodaBil), "K" ) && !KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.MetodaPod), "K" ) )
					{
						if ( keyboard )
						{
							// "L" and "LD" give WPBrutto·WspPodwBil·StopaBil / (100·v_Ile_czynny).
							// "D" takes the larger of that on WPBrutto-UmNarast and the same
							// without WspPodwBil on WPBrutto. "S" gives WPBrutto, and anything
							// else gives 0. Example for "D": WPBrutto 12000, UmNarast 4000, Wsp 2,
							// Stopa 10 and v_Ile_czynny 12 give max(8000·20/1200 = 133.33,
							// 12000·10/1200 = 100) = 133.33.
							tableKastra_KOP.OdpisBil = KMPRuntime.Lang.Strings.StrEquals( tableKastra_KOP.LiczUmAm, "NN" ) ? 0 : KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.MetodaBil), "L" ) ? KMPRuntime.Lang.Numbers.div( tableKastra_KOP.WPBrutto * tableKastra_KOP.WspPodwBil * tableKastra_KOP.StopaBil, (decimal)(100 * v_Ile_czynny) ) : KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.MetodaBil), "D" ) ? KMPRuntime.Lang.Numbers.Max( KMPRuntime.Lang.Numbers.div( ( tableKastra_KOP.WPBrutto - tableKastra_KOP.UmNarast ) * tableKastra_KOP.WspPodwBil * tableKastra_KOP.StopaBil, (decimal)(100 * v_Ile_czynny) ), KMPRuntime.Lang.Numbers.div( tableKastra_KOP.WPBrutto * tableKastra_KOP.StopaBil, (decimal)(100 * v_Ile_czynny) ) ) : KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.MetodaBil), "LD" ) ? KMPRuntime.Lang.Numbers.div( tableKastra_KOP.WPBrutto * tableKastra_KOP.WspPodwBil * tableKastra_KOP.StopaBil, (decimal)(100 * v_Ile_czynny) ) : KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.MetodaBil), "S" ) ? tableKastra_KOP.WPBrutto : 0;
						}
					}
					if ( ( @PAR_WNP == false ) && !KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.MetodaBil), "K" ) && !KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.MetodaPod), "K" ) )
					{
						if ( keyboard )
						{
							// OdpisPod uses the same rules on the base WPBrutto minus
							// DotacNKUPNarast. With "L", WPBrutto 12000, DotacNKUPNarast 2000, Wsp
							// 1, Stopa 10 and v_Ile_czynny 12, it gives 10000·10/1200 = 8.33 per
							// unit; "S" gives the whole 10000.
							tableKastra_KOP.OdpisPod = KMPRuntime.Lang.Strings.StrEquals( tableKastra_KOP.LiczUmAm, "NN" ) ? 0 : KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.MetodaPod), "L" ) ? KMPRuntime.Lang.Numbers.div( ( tableKastra_KOP.WPBrutto - tableKastra_KOP.DotacNKUPNarast ) * tableKastra_KOP.WspPodwPod * tableKastra_KOP.StopaPod, (decimal)(100 * v_Ile_czynny) ) : KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.MetodaPod), "D" ) ? KMPRuntime.Lang.Numbers.Max( KMPRuntime.Lang.Numbers.div( ( tableKastra_KOP.WPBrutto - tableKastra_KOP.DotacNKUPNarast - tableKastra_KOP.UmNarast ) * tableKastra_KOP.WspPodwPod * tableKastra_KOP.StopaPod, (decimal)(100 * v_Ile_czynny) ), KMPRuntime.Lang.Numbers.div( ( tableKastra_KOP.WPBrutto - tableKastra_KOP.DotacNKUPNarast ) * tableKastra_KOP.StopaPod, (decimal)(100 * v_Ile_czynny) ) ) : KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.MetodaPod), "LD" ) ? KMPRuntime.Lang.Numbers.div( ( tableKastra_KOP.WPBrutto - tableKastra_KOP.DotacNKUPNarast ) * tableKastra_KOP.WspPodwPod * tableKastra_KOP.StopaPod, (decimal)(100 * v_Ile_czynny) ) : KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.MetodaPod), "S" ) ? tableKastra_KOP.WPBrutto - tableKastra_KOP.DotacNKUPNarast : 0;
						}
					}
					if ( !@PAR_WNP )
					{
						// When either method is "K", no formula is applied here; the
						// Odpisy_ze_STAWKI_WAR task is run instead on keyboard entry.
						if ( KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.MetodaBil), "K" ) || KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.MetodaPod), "K" ) )
						{
							if ( keyboard )
							{
								TaskOdpisy_ze_STAWKI_WAR = @Odpisy_ze_STAWKI_WAR.Provide(this);
								@TaskOdpisy_ze_STAWKI_WAR.Run();
								ProcessKeys( true );
							}
						}
					}
					// With PAR_WNP, OdpisBil is WPBrutto divided by StopaBil, which is compared
					// with IloMies above. For example, 12000 / 60 = 200. OdpisPod divides WPBrutto
					// minus DotacNKUPNarast by StopaPod the same way.
					if ( @PAR_WNP )
					{
						if ( keyboard )
						{
							tableKastra_KOP.OdpisBil = KMPRuntime.Lang.Numbers.div( tableKastra_KOP.WPBrutto, tableKastra_KOP.StopaBil );
						}
					}
					if ( @PAR_WNP )
					{
						if ( keyboard )
						{
							tableKastra_KOP.OdpisPod = KMPRuntime.Lang.Numbers.div( tableKastra_KOP.WPBrutto - tableKastra_KOP.DotacNKUPNarast, tableKastra_KOP.StopaPod );
						}
					}
				}
				ProcessKeys( true );
			}
			if ( ( tabIndex == ( @EdittableKastra_KOP_OdpisBil.TabIndex + 1 ) ) )
			{
				if ( KMPRuntime.Lang.Strings.StrEquals( @PAR_Tryb, "B" ) )
				{
					// With method "K", RachBilPod exactly "B" and no PAR_WNP, OdpisBil is copied
					// into OdpisPod even when keyboard is false.
					if ( KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(@tableKastra_KOP.MetodaBil), "K" ) && KMPRuntime.Lang.Strings.StrEquals( tableKastra_KOP.RachBilPod, "B" ) && @PAR_WNP == false )
					{
						tableKastra_KOP.OdpisPod = tableKastra_KOP.OdpisBil;
					}
				}
				ProcessKeys( true );
			}
			if ( ( tabIndex == ( @EdittableKastra_KOP_OdpisPod.TabIndex + 1 ) ) )
			{
				if ( KMPRuntime.Lang.Strings.StrEquals( @PAR_Tryb, "B" ) )
				{
					// The reverse copy for "K" with RachBilPod "P" needs keyboard. After it,
					// OdpisBil may not be lower than OdpisPod unless v_PnB is set; for example 90
					// against 100 is refused.
					if ( KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim( @tableKastra_KOP.MetodaPod ), "K" ) && KMPRuntime.Lang.Strings.StrEquals( tableKastra_KOP.RachBilPod, "P" ) && @PAR_WNP == false )
					{
						if ( keyboard )
						{
							tableKastra_KOP.OdpisBil = tableKastra_KOP.OdpisPod;
						}
					}
					if ( ( @tableKastra_KOP.OdpisBil < @tableKastra_KOP.OdpisPod ) && !KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Keyboard.GetLastKey(), KMPRuntime.Lang.EventDefs.KeyEsc ) && !v_PnB )
					{
						KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage( @"Odpis bilansowy < odpis podatkowy. Ustal odpisy ponownie" );
						KMPRuntime.Lang.Runtime.Focus( @EdittableKastra_KOP_OdpisPod );
						return false;
					}
				}
				ProcessKeys( true );
			}
			if ( ( tabIndex == ( @EdittableKastra_KOP_AmPodKorRR.TabIndex + 1 ) ) )
			{
				// Leaving AmPodKorRR sets VE_P2_OK on keyboard entry, with no PAR_Tryb test.
				if ( keyboard )
				{
					VE_P2_OK.Tak_Nie_P = true;
				}
				ProcessKeys( true );
			}
			if ( ( tabIndex == ( @CheckBoxtableKastra_KOP_StopaUstBil_Tak_Nie_P.TabIndex + 1 ) ) )
			{
				// For RachBilPod "B", StopaUstBil is copied into StopaUstPod. The next block
				// copies StopaUstPod into StopaUstBil for "P". This keeps the two flags equal for
				// single-ledger records, the same pattern used for the Blokada and ODPIS_BMC flags
				// below.
				if ( KMPRuntime.Lang.Strings.StrEquals( @PAR_Tryb, "B" ) && !KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.LiczUmAm.ToUpper()), "NN" ) && KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.RachBilPod.ToUpper()), "B" ) )
				{
					if ( keyboard )
					{
						tableKastra_KOP.StopaUstPod.Tak_Nie_P = tableKastra_KOP.StopaUstBil.Tak_Nie_P;
					}
				}
				ProcessKeys( true );
			}
			if ( ( tabIndex == ( @CheckBoxtableKastra_KOP_StopaUstPod_Tak_Nie_P.TabIndex + 1 ) ) )
			{
				if ( KMPRuntime.Lang.Strings.StrEquals( @PAR_Tryb, "B" ) && !KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.LiczUmAm.ToUpper()), "NN" ) && KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.RachBilPod.ToUpper()), "P" ) )
				{
					if ( keyboard )
					{
						tableKastra_KOP.StopaUstBil.Tak_Nie_P = tableKastra_KOP.StopaUstPod.Tak_Nie_P;
					}
				}
				ProcessKeys( true );
			}
			if ( ( tabIndex == ( @CheckBoxtableKastra_KOP_BlokadaBil_Tak_Nie_P.TabIndex + 1 ) ) )
			{
				// BlokadaBil is copied into BlokadaPod for RachBilPod "B"; the block for
				// BlokadaPod does the reverse for "P".
				if ( KMPRuntime.Lang.Strings.StrEquals( @PAR_Tryb, "B" ) && !KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.LiczUmAm.ToUpper()), "NN" ) && KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.RachBilPod.ToUpper()), "B" ) )
				{
					if ( keyboard )
					{
						tableKastra_KOP.BlokadaPod.Tak_Nie_P = tableKastra_KOP.BlokadaBil.Tak_Nie_P;
					}
				}
				ProcessKeys( true );
			}
			if ( ( tabIndex == ( @CheckBoxtableKastra_KOP_BlokadaPod_Tak_Nie_P.TabIndex + 1 ) ) )
			{
				if ( KMPRuntime.Lang.Strings.StrEquals( @PAR_Tryb, "B" ) )
				{
					if ( !KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.LiczUmAm.ToUpper()), "NN" ) && KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.RachBilPod.ToUpper()), "P" ) )
					{
						if ( keyboard )
						{
							tableKastra_KOP.BlokadaBil.Tak_Nie_P = tableKastra_KOP.BlokadaPod.Tak_Nie_P;
						}
					}
					// BlokadaBil true with BlokadaPod false is refused unless v_PnB is set; the
					// other three combinations pass.
					if ( @tableKastra_KOP.BlokadaBil.Tak_Nie_P && !@tableKastra_KOP.BlokadaPod.Tak_Nie_P && !KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Keyboard.GetLastKey(), KMPRuntime.Lang.EventDefs.KeyEsc ) && !v_PnB )
					{
						KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage( @"Nie można blokować liczenia odpisów bilans. gdy liczymy odpisy podatk." );
						KMPRuntime.Lang.Runtime.Focus( @CheckBoxtableKastra_KOP_BlokadaPod_Tak_Nie_P );
						return false;
					}
				}
				ProcessKeys( true );
			}
			if ( ( tabIndex == ( @CheckBoxVE_ODPIS_BIL_BMC_Tak_Nie_P.TabIndex + 1 ) ) )
			{
				if ( KMPRuntime.Lang.Strings.StrEquals( @PAR_Tryb, "B" ) && !KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.LiczUmAm.ToUpper()), "NN" ) )
				{
					if ( KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.RachBilPod.ToUpper()), "B" ) || KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.RachBilPod.ToUpper()), "O" ) )
					{
						// By operator precedence this reads (vs_czytac_odpisBMC && MetodaBil is
						// "L") || MetodaBil is not "L". It fails only for method "L" with
						// vs_czytac_odpisBMC false, and then VE_ODPIS_BIL_BMC is not copied.
						if ( vs_czytac_odpisBMC && KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.MetodaBil), "L" ) || !KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.MetodaBil), "L" ) )
						{
							if ( !KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(@tableKastra_KOP.LiczUmAm.ToUpper()), "NN" ) && KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(@tableKastra_KOP.RachBilPod.ToUpper()), "B" ) )
							{
								if ( keyboard )
								{
									VE_ODPIS_POD_BMC.Tak_Nie_P = VE_ODPIS_BIL_BMC.Tak_Nie_P;
								}
							}
						}
					}
				}
				ProcessKeys( true );
			}
			if ( ( tabIndex == ( @CheckBoxVE_ODPIS_POD_BMC_Tak_Nie_P.TabIndex + 1 ) ) )
			{
				if ( KMPRuntime.Lang.Strings.StrEquals( @PAR_Tryb, "B" ) )
				{
					if ( !KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.LiczUmAm.ToUpper()), "NN" ) )
					{
						if ( KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.RachBilPod.ToUpper()), "P" ) || KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.RachBilPod.ToUpper()), "O" ) )
						{
							// The same test for MetodaPod compares it untrimmed; if it passes,
							// RachBilPod "P" copies VE_ODPIS_POD_BMC into VE_ODPIS_BIL_BMC.
							if ( vs_czytac_odpisBMC && KMPRuntime.Lang.Strings.StrEquals( tableKastra_KOP.MetodaPod, "L" ) || !KMPRuntime.Lang.Strings.StrEquals( tableKastra_KOP.MetodaPod, "L" ) )
							{
								if ( !KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.LiczUmAm.ToUpper()), "NN" ) && KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.RachBilPod.ToUpper()), "P" ) )
								{
									if ( keyboard )
									{
										VE_ODPIS_BIL_BMC.Tak_Nie_P = VE_ODPIS_POD_BMC.Tak_Nie_P;
									}
								}
							}
						}
					}
					// VE_ODPIS_POD_BMC true with VE_ODPIS_BIL_BMC false is refused unless v_PnB is
					// set, matching the Blokada rule above.
					if ( !VE_ODPIS_BIL_BMC.Tak_Nie_P && VE_ODPIS_POD_BMC.Tak_Nie_P && !KMPRuntime.Lang.Strings.StrEquals( KMPRuntime.Lang.Keyboard.GetLastKey(), KMPRuntime.Lang.EventDefs.KeyEsc ) && !v_PnB )
					{
						KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage( @"Nie można dokonywać odpisu w bieżącym mies.dla rach.podatk., bez odpisu dla rach.bilans." );
						KMPRuntime.Lang.Runtime.Focus( @CheckBoxVE_ODPIS_POD_BMC_Tak_Nie_P );
						return false;
					}
					// A blocked ledger or a cleared ODPIS_BMC flag zeroes that ledger's *KorRR
					// amount on keyboard entry; bilans and podatkowy are handled separately.
					if ( tableKastra_KOP.BlokadaBil.Tak_Nie_P || !VE_ODPIS_BIL_BMC.Tak_Nie_P )
					{
						if ( keyboard )
						{
							tableKastra_KOP.AmBilKorRR = 0;
						}
					}
					if ( tableKastra_KOP.BlokadaPod.Tak_Nie_P || !VE_ODPIS_POD_BMC.Tak_Nie_P )
					{
						if ( keyboard )
						{
							tableKastra_KOP.AmPodKorRR = 0;
						}
					}
				}
				ProcessKeys( true );
			}
			if ( tabIndex == recordFinalizeControl.TabIndex ) // If the Control is the record finalize control, do record finalize
			{
				recordInitControl.Visible = true;

				// Move focus to the record init control, this is needed so that the rest of the forms know that end of the previosly processed record has been reached
				executionControl.CurrentControl = recordInitControl;
				// Control.SelectNextControl is called with the form itself as start, moving
				// forward over tab-stop controls only, including nested ones and wrapping at the
				// end.
				this.SelectNextControl(this, true, true, true, true);

				// Exit loop if this is last record
				if ( !RowLoadData( executionControl.CurrentDataRow + 1 ) )
					Terminate();
			}
			
			// True is returned both when the matched field passed its checks and when tabIndex
			// matched no block.
			return true;
		}
	}
}
