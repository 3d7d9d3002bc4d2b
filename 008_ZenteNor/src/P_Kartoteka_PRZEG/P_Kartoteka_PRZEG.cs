/*
 * Builds the header row and dashed separator lines for a browse view of up to six columns, each
 * included only when its visibility flag is set. Change handlers rebuild these strings: a
 * description change refreshes only the header, while a width or visibility change refreshes the
 * header and all four separator lines.
 */
namespace ZenteNor.P_Kartoteka_PRZEG
{
	public partial class P_Kartoteka_PRZEG : ZenteNor.AllPrograms.IP_Kartoteka_PRZEG
	{
		private static string NaglowekKolumny(bool widoczna, RalsaDex.TableDefPrzegl kolumna) {
			if (!widoczna) {
				return "";
			}
			// Header cell is the description passed through SSubstring with start 1 and the column
			// width as length, then a bar.
			return KMPRuntime.Lang.Strings.SSubstring(kolumna.OpisKolumny.NazwaTresc_operacji, 1, kolumna.SzerKolumny.Nr_kolejny) + "|";
		}
		private static string KreskaKolumny(bool widoczna, RalsaDex.TableDefPrzegl kolumna) {
			if (!widoczna) {
				return "";
			}
			// Column width plus one dash spans the cell and its bar; width 5 gives 6 dashes.
			return KMPRuntime.Lang.Strings.Repeat("-", kolumna.SzerKolumny.Nr_kolejny) + "-";
		}
		private string Naglowek() {
			return NaglowekKolumny(v_1_, tableDefPrzeglLink32)
				+ NaglowekKolumny(v_2_, tableDefPrzeglLink43)
				+ NaglowekKolumny(v_3_, tableDefPrzeglLink54)
				+ NaglowekKolumny(v_4_, tableDefPrzeglLink65)
				+ NaglowekKolumny(v_5_, tableDefPrzeglLink76)
				+ NaglowekKolumny(v_6_, tableDefPrzeglLink87);
		}
		private string Kreska() {
			return KreskaKolumny(v_1_, tableDefPrzeglLink32)
				+ KreskaKolumny(v_2_, tableDefPrzeglLink43)
				+ KreskaKolumny(v_3_, tableDefPrzeglLink54)
				+ KreskaKolumny(v_4_, tableDefPrzeglLink65)
				+ KreskaKolumny(v_5_, tableDefPrzeglLink76)
				+ KreskaKolumny(v_6_, tableDefPrzeglLink87)
				+ KMPRuntime.Lang.Strings.Repeat("-", 80);
		}

		/// <summary>
		/// Visibility changes both header and dash lengths, so every separator is rebuilt.
		/// </summary>
		private void Update_v_3_(object sender, System.EventArgs e) {
			v_naglowek_TXT = Naglowek();
			v_kreska_Top = Kreska();
			v_kreska_Mid = Kreska();
			v_kreska_Bottom = Kreska();
			v_kreski_I = Kreska();
		}
		/// <summary>
		/// Only header text depends on the description, so separators are left as they are.
		/// </summary>
		private void Update_OpisKolumnyTableDefPrzeglLink54(object sender, System.EventArgs e) {
			v_naglowek_TXT = Naglowek();
		}
		private void Update_SzerKolumnyTableDefPrzeglLink54(object sender, System.EventArgs e) {
			v_naglowek_TXT = Naglowek();
			v_kreska_Top = Kreska();
			v_kreska_Mid = Kreska();
			v_kreska_Bottom = Kreska();
			v_kreski_I = Kreska();
		}
		private void Update_v_4_(object sender, System.EventArgs e) {
			v_naglowek_TXT = Naglowek();
			v_kreska_Top = Kreska();
			v_kreska_Mid = Kreska();
			v_kreska_Bottom = Kreska();
			v_kreski_I = Kreska();
		}
		private void Update_OpisKolumnyTableDefPrzeglLink65(object sender, System.EventArgs e) {
			v_naglowek_TXT = Naglowek();
		}
		private void Update_SzerKolumnyTableDefPrzeglLink65(object sender, System.EventArgs e) {
			v_naglowek_TXT = Naglowek();
			v_kreska_Top = Kreska();
			v_kreska_Mid = Kreska();
			v_kreska_Bottom = Kreska();
			v_kreski_I = Kreska();
		}
	}
}
