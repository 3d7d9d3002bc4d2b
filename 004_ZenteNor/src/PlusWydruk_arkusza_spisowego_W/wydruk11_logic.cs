/*
 * Prints the boundary output between report sections: closing one section, breaking the page when
 * needed, and starting the next with headers. ChangeInitialize_field_vs_ArkuszPREFIX closes the
 * previous section when vs_drukuj_koniec is set and then prints the headers for the new one.
 * ChangeFinalize_field_vs_ArkuszSUFIX sets that flag, so the close happens on the following prefix
 * call. Both methods share page state on parent.parent: the line counter v_NR_Lini, the page
 * number v_NR_Strony_wydruku, the page length and the P_ option flags. Output goes to
 * parent.IODrukarkaEkranPlik.Append, and each sub-task is created with Provide(this), run, then
 * followed by ProcessKeys(true).
 */
using System.Data.OleDb;
using System.Data.Sql;
using System.Data.SqlTypes;
using System.Windows.Forms;
using KMPRuntime.Lang;

using RalsaDex;

namespace ZenteNor.PlusWydruk_arkusza_spisowego_W
{
#pragma warning disable
	public partial class Wydruk : System.Windows.Forms.Form
	{
		/// <summary>
		/// First, if a close is pending, it fits the closing block on the page, breaking the page
		/// if needed, and runs Koniec_arkusza. Then it runs the header tasks the flags ask for and
		/// prints the full header.
		/// </summary>
		public virtual void ChangeInitialize_field_vs_ArkuszPREFIX()
		{
			// Because && binds tighter than ||, each P_Klucz/Podmiot pair is its own term. Key "1"
			// always matches, while key "5" matches only with Podmiot "S", so key "5" with "Z"
			// gives false.
			vs_wg_arkuszy = Strings.StrEquals(parent.parent.P_Klucz, "1") || (Strings.StrEquals(parent.parent.P_Klucz, "4") && Strings.StrEquals(tableNagInwLink54.Podmiot, "Z")) || (Strings.StrEquals(parent.parent.P_Klucz, "5") && Strings.StrEquals(tableNagInwLink54.Podmiot, "S")) || Strings.StrEquals(parent.parent.P_Klucz, "6") && Strings.StrEquals(tableNagInwLink54.Podmiot, "M");
			// OR keeps a value already set elsewhere and forces the flag on for key "1".
			vs_drukuj_nag_DALRAFEN = vs_drukuj_nag_DALRAFEN || Strings.StrEquals(parent.parent.P_Klucz, "1");
			// Page numbering restarts at 1 whenever the section header is due, which includes
			// every call with key "1".
			if (vs_drukuj_nag_DALRAFEN)
				parent.parent.v_NR_Strony_wydruku = 1;
			// Set by the suffix method, so the previous section is closed before the new section's
			// headers are printed.
			if (vs_drukuj_koniec)
			{
				if (parent.parent.v_NR_Lini + 5L + (parent.parent.v_druk_sum_str.Tak_Nie_P || parent.parent.v_druk_przenies.Tak_Nie_P ? 2L : 0L) + (parent.parent.v_druk_sum_str.Tak_Nie_P ? 1L : 0L) + (parent.parent.v_druk_przenies.Tak_Nie_P ? 1L : 0L) > parent.parent.P_DL_strony.DL_strony_wydruku)
				{
					// The two separator lines frame the page sum and the carry-over sum, so they
					// print only when at least one of the sums does.
					if (parent.parent.v_druk_sum_str.Tak_Nie_P || parent.parent.v_druk_przenies.Tak_Nie_P)
						parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Plus_), new object[]{Language.Str("-" + Strings.Repeat("-", parent.parent.P_szerokosc_wydruku - 2) + "-", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[]{}, new object[]{});
					// Fourteen spaces are appended when P_DrukWartosc is on, before the closing
					// bar, so the bar lines up with the wider value layout.
					if (parent.parent.v_druk_sum_str.Tak_Nie_P)
						parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Suma_str), new object[]{Language.Str(parent.parent.v_NR_Strony_wydruku, "####"), Language.Str(v_SUMA_STRONY.S_Kwota, "N#########.##C"), Language.Str((parent.parent.P_DrukWartosc.Tak_Nie_P ? Strings.Repeat(" ", 15L) : "") + "|", "XXXXXXXXXXXXXXXX")}, new object[]{}, new object[]{});
					if (parent.parent.v_druk_przenies.Tak_Nie_P)
						parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Do_Przen), new object[]{Language.Str(v_SUMA_ARKUSZAWYDR.S_Kwota, "N#########.##C"), Language.Str((parent.parent.P_DrukWartosc.Tak_Nie_P ? Strings.Repeat(" ", 15L) : "") + "|", "XXXXXXXXXXXXXXXX")}, new object[]{}, new object[]{});
					if (parent.parent.v_druk_sum_str.Tak_Nie_P || parent.parent.v_druk_przenies.Tak_Nie_P)
						parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Plus__1), new object[]{Language.Str("-" + Strings.Repeat("-", parent.parent.P_szerokosc_wydruku - 2) + "-", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[]{}, new object[]{});
					// The footer shows v_NR_Strony_wydruku + 1, the number of the page that
					// follows. The counter itself is raised only at the end of this block, after
					// the new page's headers.
					parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Koniec_STR_17), new object[]{Language.Str(parent.parent.v_NR_Strony_wydruku + 1L, "####"), Language.Str(Language.ToOldChar(12L), "X")}, new object[]{}, new object[]{});
					// Page sum and line counter restart for the new page, and the header line
					// counts are then added on top.
					v_SUMA_STRONY.S_Kwota = new decimal(0);
					parent.parent.v_NR_Lini = 0L;
					// The task runs before the ZSM line is built below, the same order used for
					// the section header further down.
					if (parent.parent.P_Glowka_na_str.Tak_Nie_P && vs_wg_arkuszy)
					{
						TaskNagl_dalrafen = Nagl_dalrafen.Provide(this);

						TaskNagl_dalrafen.Run();

						ProcessKeys(true);
					}
					// Podmiot "M", "S" or "Z" adds the plant part, "M" or "S" adds the cost centre
					// part, and "M" adds the responsible-person part. Example: for "S" the line
					// has the plant and cost centre and ends with an empty third part.
					if (parent.parent.P_Glowka_na_str.Tak_Nie_P && vs_wg_arkuszy)
						v_linia_ZSM.Linia_wydruku = (Strings.StrEquals(tableNagInwLink54.Podmiot, "M") || Strings.StrEquals(tableNagInwLink54.Podmiot, "S") || Strings.StrEquals(tableNagInwLink54.Podmiot, "Z") ? "Zakład " + Language.Str(tableDalrafenInw.SyZak.SY_zakladu_Z, "#3P0Z0") + " " + Strings.STrim(tableAMSZaklLink32.NaZak) : "") + " " + (Strings.StrEquals(tableNagInwLink54.Podmiot, "M") || Strings.StrEquals(tableNagInwLink54.Podmiot, "S") ? "Stanowisko koszt. " + Language.Str(tableDalrafenInw.SyStan.Konto_anal_, "#7P0Z0") + " " + Strings.STrim(tableAMStanKoszLink38.NaStan) : "") + " " + (Strings.StrEquals(tableNagInwLink54.Podmiot, "M") ? "Mater.odpow." + Language.Str(tableDalrafenInw.SyMod.Konto_anal_, "#7P0Z0") + " " + Strings.STrim(tableAMSMOdLink46.NaMOd) : "");
					// The header layouts are paired with P_DrukWartosc: the "_W" layout prints
					// when it is off and "_PlusW" when it is on, for the full headers and the
					// short headers below alike.
					if (parent.parent.P_Nagl_na_str.Tak_Nie_P && !parent.parent.P_DrukWartosc.Tak_Nie_P)
						parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Naglowek_STR_pelny_1_W), new object[]{Language.Str(parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"), Language.Str(parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(v_linia_ZSM.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.P_DrukStanKsieg.Tak_Nie_P ? " księg." : "spisana", "XXXXXXX")}, new object[]{}, new object[]{});
					if (parent.parent.P_Nagl_na_str.Tak_Nie_P && parent.parent.P_DrukWartosc.Tak_Nie_P)
						parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Naglowek_STR_pelny_1_PlusW), new object[]{Language.Str(parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"), Language.Str(parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(v_linia_ZSM.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.P_DrukStanKsieg.Tak_Nie_P ? " księg." : "spisana", "XXXXXXX")}, new object[]{}, new object[]{});
					// The full header counts as 8 lines and the short header as 6. These must
					// match the layouts or the fit test above goes wrong.
					if (parent.parent.P_Nagl_na_str.Tak_Nie_P)
					{
						parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + 8L;
					}
					// The page header line is included only once Czy_byl_NAGL_wydruku is true;
					// otherwise an empty string fills that field.
					if (!parent.parent.P_Nagl_na_str.Tak_Nie_P && !parent.parent.P_DrukWartosc.Tak_Nie_P)
						parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Naglowek_STR_krot_1_W), new object[]{Language.Str(parent.parent.Czy_byl_NAGL_wydruku ? parent.parent.v_Linia_nagl_strony.Linia_wydruku : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"), Language.Str(parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(v_linia_ZSM.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[]{}, new object[]{});
					if (!parent.parent.P_Nagl_na_str.Tak_Nie_P && parent.parent.P_DrukWartosc.Tak_Nie_P)
						parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Naglowek_STR_krot_1_PlusW), new object[]{Language.Str(parent.parent.Czy_byl_NAGL_wydruku ? parent.parent.v_Linia_nagl_strony.Linia_wydruku : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"), Language.Str(parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(v_linia_ZSM.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[]{}, new object[]{});
					if (!parent.parent.P_Nagl_na_str.Tak_Nie_P)
					{
						parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + 6L;
					}
					// Matches the +1 already printed in the footer.
					parent.parent.v_NR_Strony_wydruku = parent.parent.v_NR_Strony_wydruku + 1;
				}
				// Runs whenever a close is pending, whether or not a page break happened.
				TaskKoniec_arkusza = Koniec_arkusza.Provide(this);

				TaskKoniec_arkusza.Run();

				ProcessKeys(true);
				// Cleared so the closing block runs once for each time the suffix sets the flag.
				vs_drukuj_koniec = false;
			}
			// Both blocks share this condition, so Naglowek_wydr_ always runs before
			// Opcje_wydruku. Neither runs when the section header is also due.
			if (vs_drukuj_nag_WYDR && !vs_drukuj_nag_DALRAFEN)
			{
				TaskNaglowek_wydr_ = Naglowek_wydr_.Provide(this);

				TaskNaglowek_wydr_.Run();

				ProcessKeys(true);

			}
			if (vs_drukuj_nag_WYDR && !vs_drukuj_nag_DALRAFEN)
			{
				TaskOpcje_wydruku = Opcje_wydruku.Provide(this);

				TaskOpcje_wydruku.Run();

				ProcessKeys(true);
			}
			// When both header flags are set, only this task runs, not the two above.
			if (vs_drukuj_nag_DALRAFEN)
			{
				TaskNagl_dalrafen = Nagl_dalrafen.Provide(this);

				TaskNagl_dalrafen.Run();

				ProcessKeys(true);

			}
			// Rebuilt after Nagl_dalrafen has run, so the line reflects the current sheet's plant, cost
			// centre and responsible person.
			if (vs_drukuj_nag_DALRAFEN)
				v_linia_ZSM.Linia_wydruku = (Strings.StrEquals(tableNagInwLink54.Podmiot, "M") || Strings.StrEquals(tableNagInwLink54.Podmiot, "S") || Strings.StrEquals(tableNagInwLink54.Podmiot, "Z") ? "Zakład " + Language.Str(tableDalrafenInw.SyZak.SY_zakladu_Z, "#3P0Z0") + " " + Strings.STrim(tableAMSZaklLink32.NaZak) : "") + " " + (Strings.StrEquals(tableNagInwLink54.Podmiot, "M") || Strings.StrEquals(tableNagInwLink54.Podmiot, "S") ? "Stanowisko koszt. " + Language.Str(tableDalrafenInw.SyStan.Konto_anal_, "#7P0Z0") + " " + Strings.STrim(tableAMStanKoszLink38.NaStan) : "") + " " + (Strings.StrEquals(tableNagInwLink54.Podmiot, "M") ? "Mater.odpow." + Language.Str(tableDalrafenInw.SyMod.Konto_anal_, "#7P0Z0") + " " + Strings.STrim(tableAMSMOdLink46.NaMOd) : "");
			// Again && binds first. If vs_drukuj_nag_DALRAFEN is set but vs_wg_arkuszy is false,
			// the task and the ZSM line above still run, but no full header is printed.
			if (vs_drukuj_nag_WYDR || vs_wg_arkuszy && vs_drukuj_nag_DALRAFEN)
			{
				if (!parent.parent.P_DrukWartosc.Tak_Nie_P)
					parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Naglowek_STR_pelny_1_W), new object[]{Language.Str(parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"), Language.Str(parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(v_linia_ZSM.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.P_DrukStanKsieg.Tak_Nie_P ? " księg." : "spisana", "XXXXXXX")}, new object[]{}, new object[]{});
			}
			if (vs_drukuj_nag_WYDR || vs_wg_arkuszy && vs_drukuj_nag_DALRAFEN)
			{
				if (parent.parent.P_DrukWartosc.Tak_Nie_P)
					parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Naglowek_STR_pelny_1_PlusW), new object[]{Language.Str(parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"), Language.Str(parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(v_linia_ZSM.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.P_DrukStanKsieg.Tak_Nie_P ? " księg." : "spisana", "XXXXXXX")}, new object[]{}, new object[]{});
			}
			// Same 8-line count as the full header printed after a page break.
			if (vs_drukuj_nag_WYDR || vs_wg_arkuszy && vs_drukuj_nag_DALRAFEN)
			{
				parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + 8L;
			}
			// Cleared again so the flag is false on return whichever branches ran.
			vs_drukuj_koniec = false;
			ProcessKeys(true);

		}

		/// <summary>
		/// Marks the end of a section by setting vs_drukuj_koniec, which the next prefix call reads
		/// to print the closing block.
		/// </summary>
		public virtual void ChangeFinalize_field_vs_ArkuszSUFIX()
		{
			// OR keeps a pending close that is already set and forces one for key "1".
			vs_drukuj_koniec = vs_drukuj_koniec || Strings.StrEquals(parent.parent.P_Klucz, "1");
			ProcessKeys(true);

		}

	}
#pragma warning restore
}
