/*
 * Drives the task lifecycle of the Wydruk form and the change hooks of its group fields, writing
 * report lines through parent.IODrukarkaEkranPlik.Append. TaskInitialize sets the start state, the
 * Change hooks run as vs_Zaklad, vs_StanKoszt, vs_MatOdp and vs_KRST change, and TaskFinalize
 * writes the sheet ending while the task is still active. Line counter, page number, page length
 * and print options live on parent.parent and are shared with other tasks, so each header or
 * footer appended here also advances v_NR_Lini by the lines it takes. The prefix hooks latch
 * vs_drukuj_nag_DALRAFEN and the suffix hooks latch vs_drukuj_koniec, which TaskFinalize reads.
 */
using System.Drawing.Printing;
using System.Windows.Forms;
using RalsaDex;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.PlusWydruk_arkusza_spisowego_W
{
	public partial class Wydruk : Form
	{

		/// <summary>
		/// Clears dirty flags on the form's record variables, its scalar variables and the six
		/// linked tables in one pass; a variable added to the form needs its flag reset here as
		/// well.
		/// </summary>
		void ResetDirty()
		{
			this.vs_Zaklad.isDirty_SY_zakladu_Z		 = false;
			this.vs_StanKoszt.isDirty_Konto_anal_		 = false;
			this.vs_MatOdp.isDirty_Konto_anal_			 = false;
			this.vs_KRST.isDirty_KRST				 = false;
			isDirty_vs_Arkusz							 = false;
			isDirty_vs_wg_arkuszy						 = false;
			isDirty_vs_drukuj_nag_DALRAFEN						 = false;
			isDirty_vs_drukuj_koniec						 = false;
			isDirty_vs_drukuj_nag_WYDR						 = false;
			isDirty_v_sl_rek							 = false;
			this.v_linia_ZSM.isDirty_Linia_wydruku		 = false;
			this.v_SUMA_STRONY.isDirty_S_Kwota			 = false;
			this.v_SUMA_ARKUSZAWYDR.isDirty_S_Kwota		 = false;
			isDirty_v_SumaIlosciSpis           			 = false;
			isDirty_v_ma_cz_sklad_						 = false;
			tableDalrafenInw.ResetDirty();
			tableAMSZaklLink32.ResetDirty();
			tableAMStanKoszLink38.ResetDirty();
			tableAMSMOdLink46.ResetDirty();
			tableNagInwLink54.ResetDirty();
			tableAMCzSklLink96.ResetDirty();
		
		}


		/// <summary>
		/// Factory wrapping the constructor; TaskFinalize creates Koniec_arkusza and Nagl_dalrafen
		/// from this form the same way.
		/// </summary>
		public static Wydruk Provide(Selekcja parentControl)
		{
			return new Wydruk(parentControl);
		}


		/// <summary>
		/// Start state for a run: page number 1, quantity sum 0, header request on. BindControls is
		/// switched off for these writes and back on at the end, so an early return placed between
		/// them would leave it off.
		/// </summary>
		void TaskInitialize()
		{
#region [InitialSets] 
			executionControl.BindControls = false;

			this.vs_drukuj_nag_WYDR = true;
			// Page numbering lives on the grandparent, so this restart affects every task that
			// reads v_NR_Strony_wydruku.
			parent.parent.v_NR_Strony_wydruku = 1;
			
			this.v_SumaIlosciSpis = 0;
#endregion
#region [OptionsCode] 
			executionControl.BindControls = true;
#endregion
		}



		public virtual void TaskFinalize()
		{

			// Finalization happens once: the flag is cleared at the end, so a second call returns
			// here without writing anything.
			if (!executionControl.IsActive)
				return;

			// vs_drukuj_koniec is latched by the suffix change hooks below; when it is false no
			// sheet ending is written and only the ESC check runs.
			if (this.vs_drukuj_koniec)
			{
#region [EqualScreen] 

#endregion

#region [EqualDisplay] 
#endregion
				if ((parent.parent.v_NR_Lini + 5 + ((parent.parent.v_druk_sum_str.Tak_Nie_P || parent.parent.v_druk_przenies.Tak_Nie_P) ? 2L : 0L) + (parent.parent.v_druk_sum_str.Tak_Nie_P ? 1L : 0L) + (parent.parent.v_druk_przenies.Tak_Nie_P ? 1L : 0L)) > parent.parent.P_DL_strony.DL_strony_wydruku)
				{
					if (parent.parent.v_druk_sum_str.Tak_Nie_P || parent.parent.v_druk_przenies.Tak_Nie_P)
					{
						 // Separator spans the print width: one dash, width minus 2 dashes, one
						 // dash, so a width of 80 gives 80 dashes.
						 parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Plus_), new object[] { Language.Str("-" + Strings.Repeat("-", parent.parent.P_szerokosc_wydruku-2) + "-", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
					}
					if (parent.parent.v_druk_sum_str.Tak_Nie_P)
					{
						// Page sum line; 15 spaces precede the closing bar when P_DrukWartosc is
						// set.
						parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Suma_str), new object[] { Language.Str(parent.parent.v_NR_Strony_wydruku, "####"), Language.Str( v_SUMA_STRONY.S_Kwota, "N#########.##C"), Language.Str(((parent.parent.P_DrukWartosc.Tak_Nie_P) ? Strings.Repeat(" ", 15) : "") + "|", "XXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
					}
					if (parent.parent.v_druk_przenies.Tak_Nie_P)
					{
						// Carry-over total uses v_SUMA_ARKUSZAWYDR, which, unlike the page sum, is
						// not zeroed in this method.
						parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Do_Przen), new object[] { Language.Str( v_SUMA_ARKUSZAWYDR.S_Kwota, "N#########.##C"), Language.Str(((parent.parent.P_DrukWartosc.Tak_Nie_P) ? Strings.Repeat(" ", 15) : "") + "|", "XXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
					}

					if (parent.parent.v_druk_sum_str.Tak_Nie_P || parent.parent.v_druk_przenies.Tak_Nie_P)
					{
						parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Plus__1), new object[] { Language.Str("-" + Strings.Repeat("-", parent.parent.P_szerokosc_wydruku-2) + "-", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
					}

					// The page sum is zeroed only after it has been printed, so the next page
					// starts from 0.
					this.v_SUMA_STRONY.S_Kwota = 0;
					// Page-end record carries the number of the page about to start (current + 1)
					// and a character built from code 12.
					parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Koniec_STR_17), new object[] { Language.Str(parent.parent.v_NR_Strony_wydruku+1, "####"), Language.Str(Language.ToOldChar(12), "X") }, new object[0], new object[0]);
					// Counter and page number change together; the headers below then add their
					// own height to the reset counter.
					parent.parent.v_NR_Lini = 0;
					parent.parent.v_NR_Strony_wydruku = parent.parent.v_NR_Strony_wydruku + 1;
				 
					// The Nagl_dalrafen subtask runs only when headers per page are requested and
					// grouping by sheet is on; ProcessKeys(true) follows each subtask run, as
					// after every step in this file.
					if ((parent.parent.P_Glowka_na_str.Tak_Nie_P && vs_wg_arkuszy))
					{
						TaskNagl_dalrafen = Nagl_dalrafen.Provide(this);
						TaskNagl_dalrafen.Run();
						ProcessKeys(true);
					}


					if ((parent.parent.P_Nagl_na_str.Tak_Nie_P))
					{
						// Full header; its last field reads " księg." or "spisana" depending on
						// P_DrukStanKsieg, and it is counted as 8 lines.
						parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Naglowek_STR_pelny_1_W), new object[] { Language.Str(parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"), Language.Str(parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str( v_linia_ZSM.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(((parent.parent.P_DrukStanKsieg.Tak_Nie_P)?" księg.":"spisana"), "XXXXXXX") }, new object[0], new object[0]);
						parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + 8;
					}

					if ((!parent.parent.P_Nagl_na_str.Tak_Nie_P && !parent.parent.P_DrukWartosc.Tak_Nie_P))
					{
						// Short header without P_DrukWartosc; its first field is the page header
						// line only when Czy_byl_NAGL_wydruku is set, otherwise empty.
						parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Naglowek_STR_krot_1_W), new object[] { Language.Str((parent.parent.Czy_byl_NAGL_wydruku) ? parent.parent.v_Linia_nagl_strony.Linia_wydruku : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"), Language.Str(parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str( v_linia_ZSM.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
					}

					if ((!parent.parent.P_Nagl_na_str.Tak_Nie_P && parent.parent.P_DrukWartosc.Tak_Nie_P))
					{
						// Same short header in the variant used when P_DrukWartosc is set; exactly
						// one of the three header branches runs for each combination of the two
						// flags.
						parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Naglowek_STR_krot_1_PlusW), new object[] { Language.Str((parent.parent.Czy_byl_NAGL_wydruku) ? parent.parent.v_Linia_nagl_strony.Linia_wydruku : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"), Language.Str(parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str( v_linia_ZSM.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
					}

					if ((!parent.parent.P_Nagl_na_str.Tak_Nie_P))
					{
						// Both short headers count as 6 lines, added here once for either variant.
						parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + 6;
					}
				}
				// The sheet ending runs whether or not a page break happened; its argument is true
				// only when P_Ilosc_poz_pustych is positive.
				TaskKoniec_arkusza = Koniec_arkusza.Provide(this);
				TaskKoniec_arkusza.Run(parent.parent.P_Ilosc_poz_pustych > 0);
				ProcessKeys(true);

			}

			if (parent.parent.v_Czy_nacis_ESC)
			{
				// ESC abort: a banner of "!" across the print width, the centred message, then the
				// same banner again.
				parent.parent.L1.Linia_wydruku = Strings.Repeat("!", parent.parent.P_szerokosc_wydruku);
				parent.parent.L2.Linia_wydruku = "Przewano wydruk";
				// Centring pads with half of the width minus the trimmed message length, cast to
				// int: for a width of 80 and the 15-character message that is 65 / 2, giving 32
				// spaces.
				parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusWydruk_arkusza_spisowego_W_Przerwanie_wydruku), new object[] { Language.Str(parent.parent.L1.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(Strings.Repeat(" ", (int)Numbers.div(parent.parent.P_szerokosc_wydruku - Strings.SLength(Strings.STrim(parent.parent.L2.Linia_wydruku)), 2)) + Strings.STrim(parent.parent.L2.Linia_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.L1.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
			}
			// Set false even when nothing was printed, which ends the task's active state for the
			// guard above.
			executionControl.IsActive = false;
		}

		// DO NOT REMOVE OR MODIFY OF THIS COMMENT: ChangeInitialize_field_vs_ZakladPREFIX
		// PROTECTED REGION ID(ChangeInitialize_field_vs_ZakladPREFIX) ENABLED START
		public virtual void ChangeInitialize_field_vs_ZakladPREFIX()
		{
#region [DisplayCode] 
#endregion

#region [EqualDisplay] 

			// The location line is built only once: while v_linia_ZSM holds non-blank text it is
			// kept as is.
			if ((Strings.StrEquals(Strings.STrim(v_linia_ZSM.Linia_wydruku), "")))
			{
				// Parts nest by Podmiot: "Z", "S" and "M" get the Zakład part, "S" and "M" add the
				// Stanowisko part, and only "M" adds the Mater.odpow. part. Parts are joined by
				// single spaces, so a "Z" row ends in two spaces and any other Podmiot yields just
				// two spaces.
				v_linia_ZSM.Linia_wydruku = (Strings.StrEquals(tableNagInwLink54.Podmiot, "M") || Strings.StrEquals(tableNagInwLink54.Podmiot, "S") || Strings.StrEquals(tableNagInwLink54.Podmiot, "Z") ? "Zakład " + Language.Str(tableDalrafenInw.SyZak.SY_zakladu_Z, "#3P0Z0") + " " + Strings.STrim(tableAMSZaklLink32.NaZak) : "")+" "+(Strings.StrEquals(tableNagInwLink54.Podmiot, "M") || Strings.StrEquals(tableNagInwLink54.Podmiot, "S") ? "Stanowisko koszt. " + Language.Str(tableDalrafenInw.SyStan.Konto_anal_, "#7P0Z0") + " " + Strings.STrim(tableAMStanKoszLink38.NaStan) : "")+" "+(Strings.StrEquals(tableNagInwLink54.Podmiot, "M") ? "Mater.odpow." + Language.Str(tableDalrafenInw.SyMod.Konto_anal_, "#7P0Z0") + " " + Strings.STrim(tableAMSMOdLink46.NaMOd) : "");
			}
			// Sheet grouping: P_Klucz "1" always groups, while "4", "5" and "6" group only for
			// Podmiot "Z", "S" and "M" respectively; && binds tighter than ||, so the
			// unparenthesised last term still pairs "6" with "M". The same expression is repeated
			// in the StanKoszt and MatOdp prefixes.
			this.vs_wg_arkuszy = Strings.StrEquals(parent.parent.P_Klucz, "1") || (Strings.StrEquals(parent.parent.P_Klucz, "4") && Strings.StrEquals(tableNagInwLink54.Podmiot, "Z")) || (Strings.StrEquals(parent.parent.P_Klucz, "5") && Strings.StrEquals(tableNagInwLink54.Podmiot, "S")) || Strings.StrEquals(parent.parent.P_Klucz, "6") && Strings.StrEquals(tableNagInwLink54.Podmiot, "M");
			// Latch: once true it stays true for the run; this hook sets it only for Podmiot "Z"
			// rows, the StanKoszt and MatOdp prefixes for "S" and "M".
			this.vs_drukuj_nag_DALRAFEN = this.vs_drukuj_nag_DALRAFEN || this.vs_wg_arkuszy && Strings.StrEquals(tableNagInwLink54.Podmiot, "Z");
			ProcessKeys(true);
#endregion
		}
		// PROTECTED REGION END
		// DO NOT REMOVE OR MODIFY OF THIS COMMENT: ChangeFinalize_field_vs_ZakladSUFIX
		// PROTECTED REGION ID(ChangeFinalize_field_vs_ZakladSUFIX) ENABLED START
		public virtual void ChangeFinalize_field_vs_ZakladSUFIX()
		{
#region [DisplayCode] 
#endregion

#region [EqualDisplay] 
			// vs_drukuj_koniec latches the same way for "Z" rows; TaskFinalize reads it to decide
			// whether to write the sheet ending.
			this.vs_drukuj_koniec = this.vs_drukuj_koniec || this.vs_wg_arkuszy && Strings.StrEquals(tableNagInwLink54.Podmiot, "Z");
			ProcessKeys(true);
#endregion
		}
		// PROTECTED REGION END
		// DO NOT REMOVE OR MODIFY OF THIS COMMENT: ChangeInitialize_field_vs_StanKosztPREFIX
		// PROTECTED REGION ID(ChangeInitialize_field_vs_StanKosztPREFIX) ENABLED START
		public virtual void ChangeInitialize_field_vs_StanKosztPREFIX()
		{
#region [DisplayCode] 
#endregion

#region [EqualDisplay] 
			this.vs_wg_arkuszy = Strings.StrEquals(parent.parent.P_Klucz, "1") || (Strings.StrEquals(parent.parent.P_Klucz, "4") && Strings.StrEquals(tableNagInwLink54.Podmiot, "Z")) || (Strings.StrEquals(parent.parent.P_Klucz, "5") && Strings.StrEquals(tableNagInwLink54.Podmiot, "S")) || Strings.StrEquals(parent.parent.P_Klucz, "6") && Strings.StrEquals(tableNagInwLink54.Podmiot, "M");
			// Header latch for Podmiot "S" rows; an earlier true value is kept.
			this.vs_drukuj_nag_DALRAFEN = this.vs_drukuj_nag_DALRAFEN || this.vs_wg_arkuszy && Strings.StrEquals(tableNagInwLink54.Podmiot, "S");
			ProcessKeys(true);
#endregion
		}
		// PROTECTED REGION END
		// DO NOT REMOVE OR MODIFY OF THIS COMMENT: ChangeFinalize_field_vs_StanKosztSUFIX
		// PROTECTED REGION ID(ChangeFinalize_field_vs_StanKosztSUFIX) ENABLED START
		public virtual void ChangeFinalize_field_vs_StanKosztSUFIX()
		{
#region [DisplayCode] 
#endregion

#region [EqualDisplay] 
			// Ending latch for "S" rows; nothing here clears it, so one matching row is enough for
			// TaskFinalize to print the ending.
			this.vs_drukuj_koniec = this.vs_drukuj_koniec || this.vs_wg_arkuszy && Strings.StrEquals(tableNagInwLink54.Podmiot, "S");
			ProcessKeys(true);
#endregion
		}
		// PROTECTED REGION END
		// DO NOT REMOVE OR MODIFY OF THIS COMMENT: ChangeInitialize_field_vs_MatOdpPREFIX
		// PROTECTED REGION ID(ChangeInitialize_field_vs_MatOdpPREFIX) ENABLED START
		public virtual void ChangeInitialize_field_vs_MatOdpPREFIX()
		{
#region [DisplayCode] 
#endregion

#region [EqualDisplay] 
			this.vs_wg_arkuszy = Strings.StrEquals(parent.parent.P_Klucz, "1") || (Strings.StrEquals(parent.parent.P_Klucz, "4") && Strings.StrEquals(tableNagInwLink54.Podmiot, "Z")) || (Strings.StrEquals(parent.parent.P_Klucz, "5") && Strings.StrEquals(tableNagInwLink54.Podmiot, "S")) || Strings.StrEquals(parent.parent.P_Klucz, "6") && Strings.StrEquals(tableNagInwLink54.Podmiot, "M");
			// Header latch for Podmiot "M" rows.
			this.vs_drukuj_nag_DALRAFEN = this.vs_drukuj_nag_DALRAFEN || this.vs_wg_arkuszy && Strings.StrEquals(tableNagInwLink54.Podmiot, "M");
			ProcessKeys(true);
#endregion
		}
		// PROTECTED REGION END
		// DO NOT REMOVE OR MODIFY OF THIS COMMENT: ChangeFinalize_field_vs_MatOdpSUFIX
		// PROTECTED REGION ID(ChangeFinalize_field_vs_MatOdpSUFIX) ENABLED START
		public virtual void ChangeFinalize_field_vs_MatOdpSUFIX()
		{
#region [DisplayCode] 
#endregion

#region [EqualDisplay] 
			// Ending latch for Podmiot "M" rows.
			this.vs_drukuj_koniec = this.vs_drukuj_koniec || this.vs_wg_arkuszy && Strings.StrEquals(tableNagInwLink54.Podmiot, "M");
			ProcessKeys(true);
#endregion
		}
		// PROTECTED REGION END
		// DO NOT REMOVE OR MODIFY OF THIS COMMENT: ChangeInitialize_field_vs_KRSTPREFIX
		// PROTECTED REGION ID(ChangeInitialize_field_vs_KRSTPREFIX) ENABLED START
		public virtual void ChangeInitialize_field_vs_KRSTPREFIX()
		{
#region [DisplayCode] 
#endregion

#region [EqualDisplay] 
			// vs_KRST changes only trigger key processing; they change neither grouping nor the
			// latches.
			ProcessKeys(true);
#endregion
		}
		// PROTECTED REGION END
		// DO NOT REMOVE OR MODIFY OF THIS COMMENT: ChangeFinalize_field_vs_KRSTSUFIX
		// PROTECTED REGION ID(ChangeFinalize_field_vs_KRSTSUFIX) ENABLED START
		public virtual void ChangeFinalize_field_vs_KRSTSUFIX()
		{
#region [DisplayCode] 
#endregion

#region [EqualDisplay] 
			// Suffix counterpart of the vs_KRST prefix, likewise leaving all print flags
			// untouched.
			ProcessKeys(true);
#endregion
		}
		// PROTECTED REGION END
	}
}
