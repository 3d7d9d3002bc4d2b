/*
 * Validates and fills in the fields of the form that edits one component part on a document, one
 * field at a time as focus leaves it. PerformGUI gets the tab index one past the field being left.
 * Input checks show a status message, put focus back and return false to hold the user there.
 * Other branches work out price, value and depreciation from each other. The rules split on the
 * grandparent form's PAR_Przychod flag: when it is false, part data is read from
 * tableAMCzSklLink17 and the quantity is capped by it; when it is true, the grandparent's totals
 * for the whole object are the limits. Most checks are skipped when Esc was the last key, and
 * reaching the finalize control loads the next row or ends the form.
 */
using System;
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using System.Windows.Forms;
using RalsaDex;
using ZenteNor.AllPrograms;
using KMPRuntime.Flow;
using KMPRuntime.UI;

namespace ZenteNor.PlusF5_Czesci_skladowe_DOK
{   
	public partial class Edycja : Form
	{
		/// <summary>
		/// Each block matches tabIndex against a field's TabIndex+1, so it runs for the field just
		/// left. Errors only block when keyboard is true, and derived values are only filled in
		/// when direction is true; returning true lets focus move on.
		/// </summary>
		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
		{
			if (tabIndex == Editv_NrKolCzSklad_NrCzSkl.TabIndex+1)
			{
				// In the mode where PAR_Przychod is false, the part must already exist. A false
				// v_jest_cz_skl_KASTRA blocks leaving the number field.
				if (v_jest_cz_skl_KASTRA == false && Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc) == false && parent.parent.PAR_Przychod == false)
				{
					if (keyboard == true)
					{
						FormStack.Stack.MainHandlers.SetStatusMessage("Numer cz.składowej nie występuje");
						Runtime.Focus(Editv_NrKolCzSklad_NrCzSkl);
						return false;
					}
				}
				// Only new rows (P_Modyfikacja false) are refused when the part number is already
				// on this document.
				if (parent.parent.PAR_Przychod == false && v_jest_juz_w_dok == true && Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc) == false && P_Modyfikacja == false)
				{
					if (keyboard == true)
					{
						FormStack.Stack.MainHandlers.SetStatusMessage("Numer części składowej już występuje na tym dokumencie");
						Runtime.Focus(Editv_NrKolCzSklad_NrCzSkl);
						return false;
					}
				}
				// Set again on every exit from the number field. The quantity check and the
				// unit-price formula further down both depend on it.
				v_MilaroCz_do_CZESCI = parent.parent.PAR_Przychod == true && parent.parent.PAR_Calkowity == false && v_jest_cz_skl_KASTRA == true;
				if (parent.parent.PAR_Przychod == true && parent.parent.PAR_Calkowity == false && v_jest_cz_skl_KASTRA == false && P_Modyfikacja == false)
				{
					if (direction == true)
					{
						TaskWolny_nr_czkastra = Wolny_nr_czkastra.Provide(this);
						TaskWolny_nr_czkastra.Run();
						ProcessKeys(true);
					}
				}
				// Loads the found part's data; runs for new rows only.
				if (v_MilaroCz_do_CZESCI == true && P_Modyfikacja == false)
				{
					if (keyboard == true)
					{
						TaskWczytaj_cz_skl = Wczytaj_cz_skl.Provide(this);
						TaskWczytaj_cz_skl.Run();
						ProcessKeys(true);
					}
				}
				// v_byl_update lets the stored part values be copied in only once, so edits made
				// afterwards are not overwritten when the user comes back to this field.
				if (parent.parent.PAR_Przychod == false && P_Modyfikacja == false && v_byl_update == false)
				{
					v_byl_update = true;
					v_ilosc = (int)tableAMCzSklLink17.Ilo;
					v_cena.Cena = tableAMCzSklLink17.Cena;
					v_umorzenie.Cena = tableAMCzSklLink17.UmNarast;
					v_wartosc.Cena = tableAMCzSklLink17.WPBrutto;
					v_Rok.Rok = (int)tableAMCzSklLink17.RokProd;
					v_M_c.Miesiac = (int)tableAMCzSklLink17.McProd;
					v_dostawca.Konto_anal_ = (int)tableAMCzSklLink17.SyDost;
					v_nazwa.NZ_asortymentu = tableAMCzSklLink17.Nazwa;
					v_nr_fabr.NrFabr = tableAMCzSklLink17.NrFabr;
					v_opis_1.S_Opis = tableAMCzSklLink17.Opis1;
					v_opis_2.S_Opis = tableAMCzSklLink17.Opis2;
					v_DzZak.Data = tableAMCzSklLink17.DzZakup;
					v_DzPrzych.Data = tableAMCzSklLink17.DzPrzych;
					v_DzEkspl.Data = tableAMCzSklLink17.DzEkspl;
					v_Dz_Rozch.Data = tableAMCzSklLink17.DzRozch;
				}
				ProcessKeys(true);
			}
			if (tabIndex == Editv_ilosc.TabIndex+1)
			{
				// Zero is accepted only when v_MilaroCz_do_CZESCI is true, and negative values
				// never are. Esc skips only that second test.
				if ((v_ilosc <= 0 && v_MilaroCz_do_CZESCI == false) || (v_ilosc < 0 && v_MilaroCz_do_CZESCI == true && Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc) == false))
				{
					if (keyboard == true)
					{
						FormStack.Stack.MainHandlers.SetStatusMessage("Ilość musi być większa od 0");
						Runtime.Focus(Editv_ilosc);
						return false;
					}
				}
				// The quantity can't exceed the stored quantity of the part, e.g. a part stored
				// with Ilo 5 refuses 6.
				if (parent.parent.PAR_Przychod == false && v_ilosc > (int)tableAMCzSklLink17.Ilo && Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc) == false)
				{
					if (keyboard == true)
					{
						FormStack.Stack.MainHandlers.SetStatusMessage("Ta część nie występuje w takiej ilości");
						Runtime.Focus(Editv_ilosc);
						return false;
					}
				}
				if (P_Modyfikacja == false && v_cena.Cena == 0 && parent.parent.PAR_Przychod == true)
				{
					if (direction == true)
					{
						// Default price is the object's gross value not yet given to parts, spread
						// over the quantity: Brutto 1000, parts 400, quantity 3 gives 600/3 = 200.
						v_cena.Cena = Numbers.div(parent.parent.PAR_Brutto.Cena - parent.parent.v0_wartosc_w_czskld.Cena, v_ilosc);
					}
				}
				if (parent.parent.PAR_Brutto.Cena <= 0 && parent.parent.PAR_Przychod == true)
				{
					if (direction == true)
					{
						v_umorzenie.Cena = 0;
					}
				}
				// Default depreciation is the object's depreciation not yet given to parts, e.g.
				// 500 - 300 = 200. It runs after the zeroing above, so it can replace that zero.
				if (parent.parent.PAR_Umorzenie.Cena > 0 && v_umorzenie.Cena == 0 && P_Modyfikacja == false && parent.parent.PAR_Przychod == true)
				{
					if (direction == true)
					{
						v_umorzenie.Cena = parent.parent.PAR_Umorzenie.Cena-parent.parent.v0_UmPrzych_w_czskla.Cena;
					}
				}
				ProcessKeys(true);
			}
			if (tabIndex == Editv_cena_Cena.TabIndex+1)
			{
				// Value is filled as quantity times price, e.g. 3*200 = 600. In the other mode
				// this happens only when the quantity differs from the stored one.
				if ((P_Modyfikacja == false && v_wartosc.Cena == 0 && parent.parent.PAR_Przychod == true) || (parent.parent.PAR_Przychod == false && v_ilosc != (int)tableAMCzSklLink17.Ilo))
				{
					v_wartosc.Cena = v_ilosc*v_cena.Cena;
				}
				ProcessKeys(true);
			}
			if (tabIndex == Editv_wartosc_Cena.TabIndex+1)
			{
				// A zero value is accepted only when the grandparent's vs_Brutto0 is true.
				if (v_wartosc.Cena < 0 || (v_wartosc.Cena == 0 && parent.parent.vs_Brutto0 == false))
				{
					if (Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc) == false)
					{
						if (keyboard == true)
						{
							FormStack.Stack.MainHandlers.SetStatusMessage("Wartość musi być większa od 0");
							Runtime.Focus(Editv_wartosc_Cena);
							return false;
						}
					}
				}
				// When a row is being modified, its old value from tableCzSklaDok_KOP is
				// subtracted so it isn't counted twice. Example: parts 900 + new 300 - old 200 =
				// 1000, which exceeds a gross of 950.
				if (parent.parent.v0_wartosc_w_czskld.Cena+v_wartosc.Cena-(P_Modyfikacja==true?parent.tableCzSklaDok_KOP.WPBrutto.wartosc:0) > parent.parent.PAR_Brutto.Cena && parent.parent.PAR_Przychod == true && Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc) == false)
				{
					if (direction == true)
					{
						if (direction == true)
						{
							ProgiTN_decyzja = KMPRuntime.Flow.ClassRepository.Repository.Provide<IiTN_decyzja>(this);
							// A yes answer raises the object's gross value to the parts' total, so
							// the check that follows passes. A no answer leaves it unchanged, and
							// the check then blocks.
							ProgiTN_decyzja.Run("Wartość początkowa części składowych przekracza&wartość początkową całego obiektu.&Zmienić wartość początkową obiektu?", v_odp_TN, true, true);
							v_odp_TN = ProgiTN_decyzja.Odpowiedz;
							ProcessKeys(true);
							if (v_odp_TN == true)
								parent.parent.PAR_Brutto.Cena = parent.parent.v0_wartosc_w_czskld.Cena+v_wartosc.Cena-(P_Modyfikacja==true?parent.tableCzSklaDok_KOP.WPBrutto.wartosc:0);
							if (parent.parent.v0_wartosc_w_czskld.Cena+v_wartosc.Cena-(P_Modyfikacja==true?parent.tableCzSklaDok_KOP.WPBrutto.wartosc:0) > parent.parent.PAR_Brutto.Cena && parent.parent.PAR_Przychod == true && Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc) == false)
							{
								FormStack.Stack.MainHandlers.SetStatusMessage("Wartość początkowa części składowych przekracza wartość początkową całego obiektu");
								Runtime.Focus(Editv_wartosc_Cena);
								return false;
							}
						}
					}
				}
				// Unit price is recomputed from the value. When v_MilaroCz_do_CZESCI is true, the
				// price is averaged with the stored part: (1000 + 200)/(4 + 1) = 240.
				v_cena.Cena = v_MilaroCz_do_CZESCI == false? Numbers.div(v_wartosc.Cena, v_ilosc): Numbers.div(tableAMCzSklLink17.WPBrutto+v_wartosc.Cena, tableAMCzSklLink17.Ilo+v_ilosc);
				if (parent.parent.PAR_Przychod == false)
				{
					if (direction == true)
					{
						// Depreciation is taken in proportion to the share of the stored value:
						// 300*400/1200 = 100.
						v_umorzenie.Cena = Numbers.div(v_wartosc.Cena*tableAMCzSklLink17.UmNarast, tableAMCzSklLink17.WPBrutto);
					}
				}
				ProcessKeys(true);
			}
			if (tabIndex == Editv_umorzenie_Cena.TabIndex+1)
			{
				// Same total check and yes/no prompt as for value, here against the object's
				// depreciation.
				if (parent.parent.v0_UmPrzych_w_czskla.Cena+v_umorzenie.Cena-(P_Modyfikacja==true?parent.tableCzSklaDok_KOP.UmNarast.wartosc:0) > parent.parent.PAR_Umorzenie.Cena && parent.parent.PAR_Przychod == true && Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc) == false)
				{
					if (direction == true)
					{
						if (direction == true)
						{
							ProgiTN_decyzja = KMPRuntime.Flow.ClassRepository.Repository.Provide<IiTN_decyzja>(this);
							ProgiTN_decyzja.Run("Umorzenie dotychcz.cz skład. przekracza&umorz.dotychcz. całego obiektu.Zmienić umorzenie obiektu?", v_odp_TN, true, true);
							v_odp_TN = ProgiTN_decyzja.Odpowiedz;
							ProcessKeys(true);
							if (v_odp_TN == true)
								parent.parent.PAR_Umorzenie.Cena = parent.parent.v0_UmPrzych_w_czskla.Cena+v_umorzenie.Cena-(P_Modyfikacja==true?parent.tableCzSklaDok_KOP.UmNarast.wartosc:0);
							if (parent.parent.v0_UmPrzych_w_czskla.Cena+v_umorzenie.Cena-(P_Modyfikacja==true?parent.tableCzSklaDok_KOP.UmNarast.wartosc:0) > parent.parent.PAR_Umorzenie.Cena && parent.parent.PAR_Przychod == true && Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc) == false)
							{
								FormStack.Stack.MainHandlers.SetStatusMessage("Umorzenie dotychcz.cz skład. przekracza umorz.dotychcz. całego obiektu");
								Runtime.Focus(Editv_umorzenie_Cena);
								return false;
							}
						}
					}
				}
				ProcessKeys(true);
			}
			if (tabIndex == Editv_M_c_Miesiac.TabIndex+1)
			{
				if ((parent.parent.PAR_Przychod == true && parent.parent.PAR_Calkowity == true) || (parent.parent.PAR_Przychod == true && v_MilaroCz_do_CZESCI == false))
				{
					// Month and year are compared as dates built as "01.MM.YYYY". An object month
					// of 03.2020 against a part month of 01.2020 gives a warning, but leaving the
					// field is not blocked.
					if (Language.DVal("01."+Language.Str(parent.parent.PAR_Mc_prod.Miesiac, "##")+"."+Language.Str(parent.parent.PAR_Rok_prod.Rok, "####"), "DD.MM.YYYY") > Language.DVal("01."+Language.Str(v_M_c.Miesiac, "##")+"."+Language.Str(v_Rok.Rok, "####"), "DD.MM.YYYY") && Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc) == false)
					{
						if (keyboard == true)
						{
							FormStack.Stack.MainHandlers.SetStatusMessage("Rok i miesiąc produkcji wcześniejszy niż podano przy całym obiekcie");
						}
					}
				}
				ProcessKeys(true);
			}
			if (tabIndex == Editv_dostawca_Konto_anal_.TabIndex+1)
			{
				if ((parent.parent.PAR_Przychod == true && parent.parent.PAR_Calkowity == true) || (parent.parent.PAR_Przychod == true && v_MilaroCz_do_CZESCI == false))
				{
					// An unknown supplier blocks leaving the field, unlike the date checks around
					// it.
					if (v_jest_DOSTAWCA == false && Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc) == false)
					{
						if (keyboard == true)
						{
							FormStack.Stack.MainHandlers.SetStatusMessage("Dostawca nie występuje w słowniku");
							Runtime.Focus(Editv_dostawca_Konto_anal_);
							return false;
						}
					}
				}
				ProcessKeys(true);
			}
			if (tabIndex == Editv_DzZak_Data.TabIndex+1)
			{
				if ((parent.parent.PAR_Przychod == true && parent.parent.PAR_Calkowity == true) || (parent.parent.PAR_Przychod == true && v_MilaroCz_do_CZESCI == false))
				{
					// Purchase, receipt and commissioning dates earlier than the object's only
					// give a status message and still return true.
					if (v_DzZak.Data < parent.parent.PAR_Dz_Zakup.Data && Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc) == false)
					{
						if (keyboard == true)
						{
							FormStack.Stack.MainHandlers.SetStatusMessage("Data zakupu wcześniejsza niż podano przy obiekcie");
						}
					}
				}
				ProcessKeys(true);
			}
			if (tabIndex == Editv_DzPrzych_Data.TabIndex+1)
			{
				if ((parent.parent.PAR_Przychod == true && parent.parent.PAR_Calkowity == true) || (parent.parent.PAR_Przychod == true && v_MilaroCz_do_CZESCI == false))
				{
					if (v_DzPrzych.Data < parent.parent.PAR_Dz_Przych.Data && Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc) == false)
					{
						if (keyboard == true)
						{
							FormStack.Stack.MainHandlers.SetStatusMessage("Data przychodu wcześniejsza niż podano przy całym obiekcie");
						}
					}
				}
				ProcessKeys(true);
			}
			if (tabIndex == Editv_DzEkspl_Data.TabIndex+1)
			{
				if ((parent.parent.PAR_Przychod == true && parent.parent.PAR_Calkowity == true) || (parent.parent.PAR_Przychod == true && v_MilaroCz_do_CZESCI == false))
				{
					if (v_DzEkspl.Data < parent.parent.PAR_Dz_Ekspl.Data && Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc) == false)
					{
						if (keyboard == true)
						{
							FormStack.Stack.MainHandlers.SetStatusMessage("Data przyjęcia do esploatacji wcześniejsza niż podano przy całym obiekcie");
						}
					}
				}
				ProcessKeys(true);
			}
			// Reached after the last field. Focus moves to the init control and the next row is
			// loaded; when RowLoadData returns false, the form terminates.
			if (tabIndex == recordFinalizeControl.TabIndex)
			{
				recordInitControl.Visible = true;
				executionControl.CurrentControl = recordInitControl;
				this.SelectNextControl(this, true,  true,  true,  true);
				if (RowLoadData(executionControl.CurrentDataRow+1) == false)
					Terminate();
			}
			return true;
		}

		private void Edycja_KeyDown(object sender, KeyEventArgs e)
		{
			// Stores the key so Keyboard.GetLastKey can see it, which the Esc checks in PerformGUI
			// rely on; ProcessKeys(false) then handles it.
			Keyboard.KeyPut(e.KeyData);
			ProcessKeys(false);
		}

		/// <summary>
		/// Event-handler signature that only calls the parameterless BindControls.
		/// </summary>
		public virtual void BindControls(object sender, EventArgs e)
		{
			BindControls();
		}

	}
}
