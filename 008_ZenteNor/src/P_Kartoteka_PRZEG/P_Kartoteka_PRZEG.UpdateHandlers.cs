/*
 * Builds the text header and four dash rule lines of a columnar layout from up to six
 * column-definition records, tableDefPrzeglLink32 through tableDefPrzeglLink87, each switched on
 * by its own flag, v_1_ through v_6_. Handlers with the (Object, EventArgs) signature recompute
 * these strings from the current flags and from each record's OpisKolumny text and SzerKolumny
 * width. Description handlers rebuild only the header, while width and flag handlers rebuild the
 * header and all four rule lines. LoadTableRow32tableDefPrzegl queries a data source by dictionary
 * base, operator and column number, fills the first record from the result, and sets v_1_
 * according to whether a row came back. All members share these fields, so the strings are only as
 * current as the last handler that ran after the flags and records changed.
 */
using System;
using System.Data;
using System.Windows.Forms;

using KMPRuntime.Lang;

using KMPRuntime.Database;

using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.P_Kartoteka_PRZEG {
	#region App Main Class P_Kartoteka_PRZEG
	public partial class P_Kartoteka_PRZEG : ZenteNor.AllPrograms.IP_Kartoteka_PRZEG {

		/// <summary>
		/// Recomputes the header and all four rule lines from scratch, because switching a flag
		/// adds or removes a whole column segment in each of them. It reads the flags at the moment
		/// it runs, so any flag change must already be in place before the call. The body matches
		/// Update_v_6_ and the width handlers in this file.
		/// </summary>
		private void Update_v_5_(Object sender, EventArgs e) {
			// Each enabled column contributes SSubstring of its description, called with start 1
			// and the column's width, followed by a "|" separator; a disabled column adds nothing,
			// not even the separator. Example: with only v_1_ and v_3_ true the result is the
			// Link32 segment + "|" + the Link54 segment + "|", two separators. With every flag
			// false it is the empty string.
			v_naglowek_TXT = ((v_1_) ? Strings.SSubstring(tableDefPrzeglLink32.OpisKolumny.NazwaTresc_operacji, 1, tableDefPrzeglLink32.SzerKolumny.Nr_kolejny) + "|" : "") +
							((v_2_) ? Strings.SSubstring(tableDefPrzeglLink43.OpisKolumny.NazwaTresc_operacji, 1, tableDefPrzeglLink43.SzerKolumny.Nr_kolejny) + "|" : "") +
							((v_3_) ? Strings.SSubstring(tableDefPrzeglLink54.OpisKolumny.NazwaTresc_operacji, 1, tableDefPrzeglLink54.SzerKolumny.Nr_kolejny) + "|" : "") +
							((v_4_) ? Strings.SSubstring(tableDefPrzeglLink65.OpisKolumny.NazwaTresc_operacji, 1, tableDefPrzeglLink65.SzerKolumny.Nr_kolejny) + "|" : "") +
							((v_5_) ? Strings.SSubstring(tableDefPrzeglLink76.OpisKolumny.NazwaTresc_operacji, 1, tableDefPrzeglLink76.SzerKolumny.Nr_kolejny) + "|" : "") +
							((v_6_) ? Strings.SSubstring(tableDefPrzeglLink87.OpisKolumny.NazwaTresc_operacji, 1, tableDefPrzeglLink87.SzerKolumny.Nr_kolejny) + "|" : "");
			// Each enabled column adds Repeat("-", width) plus one extra dash, which matches the
			// "|" the header puts after that column, and a fixed Repeat("-", 80) always closes the
			// line. Example: v_1_ with width 8 and v_3_ with width 4 give 9 + 5 + 80 = 94 dashes,
			// if Repeat returns width copies. With all flags off only the 80-dash tail remains.
			v_kreska_Top = ((v_1_) ? Strings.Repeat("-", tableDefPrzeglLink32.SzerKolumny.Nr_kolejny) + "-" : "") +
							((v_2_) ? Strings.Repeat("-", tableDefPrzeglLink43.SzerKolumny.Nr_kolejny) + "-" : "") +
							((v_3_) ? Strings.Repeat("-", tableDefPrzeglLink54.SzerKolumny.Nr_kolejny) + "-" : "") +
							((v_4_) ? Strings.Repeat("-", tableDefPrzeglLink65.SzerKolumny.Nr_kolejny) + "-" : "") +
							((v_5_) ? Strings.Repeat("-", tableDefPrzeglLink76.SzerKolumny.Nr_kolejny) + "-" : "") +
							((v_6_) ? Strings.Repeat("-", tableDefPrzeglLink87.SzerKolumny.Nr_kolejny) + "-" : "") +
							Strings.Repeat("-", 80);
			// Built with the same expression as v_kreska_Top, so after a full rebuild the four
			// rule lines hold equal text. A change to the width formula has to be copied into all
			// four lines and into every handler that repeats them.
			v_kreska_Mid = ((v_1_) ? Strings.Repeat("-", tableDefPrzeglLink32.SzerKolumny.Nr_kolejny) + "-" : "") +
							((v_2_) ? Strings.Repeat("-", tableDefPrzeglLink43.SzerKolumny.Nr_kolejny) + "-" : "") +
							((v_3_) ? Strings.Repeat("-", tableDefPrzeglLink54.SzerKolumny.Nr_kolejny) + "-" : "") +
							((v_4_) ? Strings.Repeat("-", tableDefPrzeglLink65.SzerKolumny.Nr_kolejny) + "-" : "") +
							((v_5_) ? Strings.Repeat("-", tableDefPrzeglLink76.SzerKolumny.Nr_kolejny) + "-" : "") +
							((v_6_) ? Strings.Repeat("-", tableDefPrzeglLink87.SzerKolumny.Nr_kolejny) + "-" : "") +
							Strings.Repeat("-", 80);
			v_kreska_Bottom = ((v_1_) ? Strings.Repeat("-", tableDefPrzeglLink32.SzerKolumny.Nr_kolejny) + "-" : "") +
							((v_2_) ? Strings.Repeat("-", tableDefPrzeglLink43.SzerKolumny.Nr_kolejny) + "-" : "") +
							((v_3_) ? Strings.Repeat("-", tableDefPrzeglLink54.SzerKolumny.Nr_kolejny) + "-" : "") +
							((v_4_) ? Strings.Repeat("-", tableDefPrzeglLink65.SzerKolumny.Nr_kolejny) + "-" : "") +
							((v_5_) ? Strings.Repeat("-", tableDefPrzeglLink76.SzerKolumny.Nr_kolejny) + "-" : "") +
							((v_6_) ? Strings.Repeat("-", tableDefPrzeglLink87.SzerKolumny.Nr_kolejny) + "-" : "") +
							Strings.Repeat("-", 80);
			// v_kreski_I is recomputed here as well; without it, this line would keep the widths
			// of an earlier layout while the other three lines change.
			v_kreski_I = ((v_1_) ? Strings.Repeat("-", tableDefPrzeglLink32.SzerKolumny.Nr_kolejny) + "-" : "") +
							((v_2_) ? Strings.Repeat("-", tableDefPrzeglLink43.SzerKolumny.Nr_kolejny) + "-" : "") +
							((v_3_) ? Strings.Repeat("-", tableDefPrzeglLink54.SzerKolumny.Nr_kolejny) + "-" : "") +
							((v_4_) ? Strings.Repeat("-", tableDefPrzeglLink65.SzerKolumny.Nr_kolejny) + "-" : "") +
							((v_5_) ? Strings.Repeat("-", tableDefPrzeglLink76.SzerKolumny.Nr_kolejny) + "-" : "") +
							((v_6_) ? Strings.Repeat("-", tableDefPrzeglLink87.SzerKolumny.Nr_kolejny) + "-" : "") +
							Strings.Repeat("-", 80);
		}

		/// <summary>
		/// Rebuilds only the header, because a new description for the Link76 column changes the
		/// header text but no width, so the rule lines stay valid. The Link76 segment still appears
		/// only when v_5_ is true.
		/// </summary>
		private void Update_OpisKolumnyTableDefPrzeglLink76(Object sender, EventArgs e) {
			// All six header segments are recomputed, not just the Link76 one, using the same
			// expression as the full rebuilds.
			v_naglowek_TXT = ((v_1_) ? Strings.SSubstring(tableDefPrzeglLink32.OpisKolumny.NazwaTresc_operacji, 1, tableDefPrzeglLink32.SzerKolumny.Nr_kolejny) + "|" : "") +
							((v_2_) ? Strings.SSubstring(tableDefPrzeglLink43.OpisKolumny.NazwaTresc_operacji, 1, tableDefPrzeglLink43.SzerKolumny.Nr_kolejny) + "|" : "") +
							((v_3_) ? Strings.SSubstring(tableDefPrzeglLink54.OpisKolumny.NazwaTresc_operacji, 1, tableDefPrzeglLink54.SzerKolumny.Nr_kolejny) + "|" : "") +
							((v_4_) ? Strings.SSubstring(tableDefPrzeglLink65.OpisKolumny.NazwaTresc_operacji, 1, tableDefPrzeglLink65.SzerKolumny.Nr_kolejny) + "|" : "") +
							((v_5_) ? Strings.SSubstring(tableDefPrzeglLink76.OpisKolumny.NazwaTresc_operacji, 1, tableDefPrzeglLink76.SzerKolumny.Nr_kolejny) + "|" : "") +
							((v_6_) ? Strings.SSubstring(tableDefPrzeglLink87.OpisKolumny.NazwaTresc_operacji, 1, tableDefPrzeglLink87.SzerKolumny.Nr_kolejny) + "|" : "");
		}

		/// <summary>
		/// A width change alters both the header segment of that column and its dash count, so the
		/// header and every rule line are recomputed. Example: raising the Link76 width from 6 to
		/// 10 with v_5_ on lengthens each rule line by 4 dashes.
		/// </summary>
		private void Update_SzerKolumnyTableDefPrzeglLink76(Object sender, EventArgs e) {
			v_naglowek_TXT = ((v_1_) ? Strings.SSubstring(tableDefPrzeglLink32.OpisKolumny.NazwaTresc_operacji, 1, tableDefPrzeglLink32.SzerKolumny.Nr_kolejny) + "|" : "") +
							((v_2_) ? Strings.SSubstring(tableDefPrzeglLink43.OpisKolumny.NazwaTresc_operacji, 1, tableDefPrzeglLink43.SzerKolumny.Nr_kolejny) + "|" : "") +
							((v_3_) ? Strings.SSubstring(tableDefPrzeglLink54.OpisKolumny.NazwaTresc_operacji, 1, tableDefPrzeglLink54.SzerKolumny.Nr_kolejny) + "|" : "") +
							((v_4_) ? Strings.SSubstring(tableDefPrzeglLink65.OpisKolumny.NazwaTresc_operacji, 1, tableDefPrzeglLink65.SzerKolumny.Nr_kolejny) + "|" : "") +
							((v_5_) ? Strings.SSubstring(tableDefPrzeglLink76.OpisKolumny.NazwaTresc_operacji, 1, tableDefPrzeglLink76.SzerKolumny.Nr_kolejny) + "|" : "") +
							((v_6_) ? Strings.SSubstring(tableDefPrzeglLink87.OpisKolumny.NazwaTresc_operacji, 1, tableDefPrzeglLink87.SzerKolumny.Nr_kolejny) + "|" : "");
			v_kreska_Top = ((v_1_) ? Strings.Repeat("-", tableDefPrzeglLink32.SzerKolumny.Nr_kolejny) + "-" : "") +
							((v_2_) ? Strings.Repeat("-", tableDefPrzeglLink43.SzerKolumny.Nr_kolejny) + "-" : "") +
							((v_3_) ? Strings.Repeat("-", tableDefPrzeglLink54.SzerKolumny.Nr_kolejny) + "-" : "") +
							((v_4_) ? Strings.Repeat("-", tableDefPrzeglLink65.SzerKolumny.Nr_kolejny) + "-" : "") +
							((v_5_) ? Strings.Repeat("-", tableDefPrzeglLink76.SzerKolumny.Nr_kolejny) + "-" : "") +
							((v_6_) ? Strings.Repeat("-", tableDefPrzeglLink87.SzerKolumny.Nr_kolejny) + "-" : "") +
							Strings.Repeat("-", 80);
			v_kreska_Mid = ((v_1_) ? Strings.Repeat("-", tableDefPrzeglLink32.SzerKolumny.Nr_kolejny) + "-" : "") +
							((v_2_) ? Strings.Repeat("-", tableDefPrzeglLink43.SzerKolumny.Nr_kolejny) + "-" : "") +
							((v_3_) ? Strings.Repeat("-", tableDefPrzeglLink54.SzerKolumny.Nr_kolejny) + "-" : "") +
							((v_4_) ? Strings.Repeat("-", tableDefPrzeglLink65.SzerKolumny.Nr_kolejny) + "-" : "") +
							((v_5_) ? Strings.Repeat("-", tableDefPrzeglLink76.SzerKolumny.Nr_kolejny) + "-" : "") +
							((v_6_) ? Strings.Repeat("-", tableDefPrzeglLink87.SzerKolumny.Nr_kolejny) + "-" : "") +
							Strings.Repeat("-", 80);
			v_kreska_Bottom = ((v_1_) ? Strings.Repeat("-", tableDefPrzeglLink32.SzerKolumny.Nr_kolejny) + "-" : "") +
							((v_2_) ? Strings.Repeat("-", tableDefPrzeglLink43.SzerKolumny.Nr_kolejny) + "-" : "") +
							((v_3_) ? Strings.Repeat("-", tableDefPrzeglLink54.SzerKolumny.Nr_kolejny) + "-" : "") +
							((v_4_) ? Strings.Repeat("-", tableDefPrzeglLink65.SzerKolumny.Nr_kolejny) + "-" : "") +
							((v_5_) ? Strings.Repeat("-", tableDefPrzeglLink76.SzerKolumny.Nr_kolejny) + "-" : "") +
							((v_6_) ? Strings.Repeat("-", tableDefPrzeglLink87.SzerKolumny.Nr_kolejny) + "-" : "") +
							Strings.Repeat("-", 80);
			v_kreski_I = ((v_1_) ? Strings.Repeat("-", tableDefPrzeglLink32.SzerKolumny.Nr_kolejny) + "-" : "") +
							((v_2_) ? Strings.Repeat("-", tableDefPrzeglLink43.SzerKolumny.Nr_kolejny) + "-" : "") +
							((v_3_) ? Strings.Repeat("-", tableDefPrzeglLink54.SzerKolumny.Nr_kolejny) + "-" : "") +
							((v_4_) ? Strings.Repeat("-", tableDefPrzeglLink65.SzerKolumny.Nr_kolejny) + "-" : "") +
							((v_5_) ? Strings.Repeat("-", tableDefPrzeglLink76.SzerKolumny.Nr_kolejny) + "-" : "") +
							((v_6_) ? Strings.Repeat("-", tableDefPrzeglLink87.SzerKolumny.Nr_kolejny) + "-" : "") +
							Strings.Repeat("-", 80);
		}

		/// <summary>
		/// Same body as Update_v_5_; both rebuild everything because the flag values decide which
		/// segments appear. v_6_ controls the Link87 segment, the last in every string, which sits
		/// just before the fixed 80-dash tail.
		/// </summary>
		private void Update_v_6_(Object sender, EventArgs e) {
			v_naglowek_TXT = ((v_1_) ? Strings.SSubstring(tableDefPrzeglLink32.OpisKolumny.NazwaTresc_operacji, 1, tableDefPrzeglLink32.SzerKolumny.Nr_kolejny) + "|" : "") +
							((v_2_) ? Strings.SSubstring(tableDefPrzeglLink43.OpisKolumny.NazwaTresc_operacji, 1, tableDefPrzeglLink43.SzerKolumny.Nr_kolejny) + "|" : "") +
							((v_3_) ? Strings.SSubstring(tableDefPrzeglLink54.OpisKolumny.NazwaTresc_operacji, 1, tableDefPrzeglLink54.SzerKolumny.Nr_kolejny) + "|" : "") +
							((v_4_) ? Strings.SSubstring(tableDefPrzeglLink65.OpisKolumny.NazwaTresc_operacji, 1, tableDefPrzeglLink65.SzerKolumny.Nr_kolejny) + "|" : "") +
							((v_5_) ? Strings.SSubstring(tableDefPrzeglLink76.OpisKolumny.NazwaTresc_operacji, 1, tableDefPrzeglLink76.SzerKolumny.Nr_kolejny) + "|" : "") +
							((v_6_) ? Strings.SSubstring(tableDefPrzeglLink87.OpisKolumny.NazwaTresc_operacji, 1, tableDefPrzeglLink87.SzerKolumny.Nr_kolejny) + "|" : "");
			v_kreska_Top = ((v_1_) ? Strings.Repeat("-", tableDefPrzeglLink32.SzerKolumny.Nr_kolejny) + "-" : "") +
							((v_2_) ? Strings.Repeat("-", tableDefPrzeglLink43.SzerKolumny.Nr_kolejny) + "-" : "") +
							((v_3_) ? Strings.Repeat("-", tableDefPrzeglLink54.SzerKolumny.Nr_kolejny) + "-" : "") +
							((v_4_) ? Strings.Repeat("-", tableDefPrzeglLink65.SzerKolumny.Nr_kolejny) + "-" : "") +
							((v_5_) ? Strings.Repeat("-", tableDefPrzeglLink76.SzerKolumny.Nr_kolejny) + "-" : "") +
							((v_6_) ? Strings.Repeat("-", tableDefPrzeglLink87.SzerKolumny.Nr_kolejny) + "-" : "") +
							Strings.Repeat("-", 80);
			v_kreska_Mid = ((v_1_) ? Strings.Repeat("-", tableDefPrzeglLink32.SzerKolumny.Nr_kolejny) + "-" : "") +
							((v_2_) ? Strings.Repeat("-", tableDefPrzeglLink43.SzerKolumny.Nr_kolejny) + "-" : "") +
							((v_3_) ? Strings.Repeat("-", tableDefPrzeglLink54.SzerKolumny.Nr_kolejny) + "-" : "") +
							((v_4_) ? Strings.Repeat("-", tableDefPrzeglLink65.SzerKolumny.Nr_kolejny) + "-" : "") +
							((v_5_) ? Strings.Repeat("-", tableDefPrzeglLink76.SzerKolumny.Nr_kolejny) + "-" : "") +
							((v_6_) ? Strings.Repeat("-", tableDefPrzeglLink87.SzerKolumny.Nr_kolejny) + "-" : "") +
							Strings.Repeat("-", 80);
			v_kreska_Bottom = ((v_1_) ? Strings.Repeat("-", tableDefPrzeglLink32.SzerKolumny.Nr_kolejny) + "-" : "") +
							((v_2_) ? Strings.Repeat("-", tableDefPrzeglLink43.SzerKolumny.Nr_kolejny) + "-" : "") +
							((v_3_) ? Strings.Repeat("-", tableDefPrzeglLink54.SzerKolumny.Nr_kolejny) + "-" : "") +
							((v_4_) ? Strings.Repeat("-", tableDefPrzeglLink65.SzerKolumny.Nr_kolejny) + "-" : "") +
							((v_5_) ? Strings.Repeat("-", tableDefPrzeglLink76.SzerKolumny.Nr_kolejny) + "-" : "") +
							((v_6_) ? Strings.Repeat("-", tableDefPrzeglLink87.SzerKolumny.Nr_kolejny) + "-" : "") +
							Strings.Repeat("-", 80);
			v_kreski_I = ((v_1_) ? Strings.Repeat("-", tableDefPrzeglLink32.SzerKolumny.Nr_kolejny) + "-" : "") +
							((v_2_) ? Strings.Repeat("-", tableDefPrzeglLink43.SzerKolumny.Nr_kolejny) + "-" : "") +
							((v_3_) ? Strings.Repeat("-", tableDefPrzeglLink54.SzerKolumny.Nr_kolejny) + "-" : "") +
							((v_4_) ? Strings.Repeat("-", tableDefPrzeglLink65.SzerKolumny.Nr_kolejny) + "-" : "") +
							((v_5_) ? Strings.Repeat("-", tableDefPrzeglLink76.SzerKolumny.Nr_kolejny) + "-" : "") +
							((v_6_) ? Strings.Repeat("-", tableDefPrzeglLink87.SzerKolumny.Nr_kolejny) + "-" : "") +
							Strings.Repeat("-", 80);
		}

		/// <summary>
		/// Header-only rebuild after a Link87 description change, the counterpart of
		/// Update_OpisKolumnyTableDefPrzeglLink76.
		/// </summary>
		private void Update_OpisKolumnyTableDefPrzeglLink87(Object sender, EventArgs e) {
			v_naglowek_TXT = ((v_1_) ? Strings.SSubstring(tableDefPrzeglLink32.OpisKolumny.NazwaTresc_operacji, 1, tableDefPrzeglLink32.SzerKolumny.Nr_kolejny) + "|" : "") +
							((v_2_) ? Strings.SSubstring(tableDefPrzeglLink43.OpisKolumny.NazwaTresc_operacji, 1, tableDefPrzeglLink43.SzerKolumny.Nr_kolejny) + "|" : "") +
							((v_3_) ? Strings.SSubstring(tableDefPrzeglLink54.OpisKolumny.NazwaTresc_operacji, 1, tableDefPrzeglLink54.SzerKolumny.Nr_kolejny) + "|" : "") +
							((v_4_) ? Strings.SSubstring(tableDefPrzeglLink65.OpisKolumny.NazwaTresc_operacji, 1, tableDefPrzeglLink65.SzerKolumny.Nr_kolejny) + "|" : "") +
							((v_5_) ? Strings.SSubstring(tableDefPrzeglLink76.OpisKolumny.NazwaTresc_operacji, 1, tableDefPrzeglLink76.SzerKolumny.Nr_kolejny) + "|" : "") +
							((v_6_) ? Strings.SSubstring(tableDefPrzeglLink87.OpisKolumny.NazwaTresc_operacji, 1, tableDefPrzeglLink87.SzerKolumny.Nr_kolejny) + "|" : "");
		}

		/// <summary>
		/// Full rebuild after a Link87 width change, the counterpart of
		/// Update_SzerKolumnyTableDefPrzeglLink76. With v_6_ false the new width has no visible
		/// effect, because the Link87 segment is skipped in all five strings.
		/// </summary>
		private void Update_SzerKolumnyTableDefPrzeglLink87(Object sender, EventArgs e) {
			v_naglowek_TXT = ((v_1_) ? Strings.SSubstring(tableDefPrzeglLink32.OpisKolumny.NazwaTresc_operacji, 1, tableDefPrzeglLink32.SzerKolumny.Nr_kolejny) + "|" : "") +
							((v_2_) ? Strings.SSubstring(tableDefPrzeglLink43.OpisKolumny.NazwaTresc_operacji, 1, tableDefPrzeglLink43.SzerKolumny.Nr_kolejny) + "|" : "") +
							((v_3_) ? Strings.SSubstring(tableDefPrzeglLink54.OpisKolumny.NazwaTresc_operacji, 1, tableDefPrzeglLink54.SzerKolumny.Nr_kolejny) + "|" : "") +
							((v_4_) ? Strings.SSubstring(tableDefPrzeglLink65.OpisKolumny.NazwaTresc_operacji, 1, tableDefPrzeglLink65.SzerKolumny.Nr_kolejny) + "|" : "") +
							((v_5_) ? Strings.SSubstring(tableDefPrzeglLink76.OpisKolumny.NazwaTresc_operacji, 1, tableDefPrzeglLink76.SzerKolumny.Nr_kolejny) + "|" : "") +
							((v_6_) ? Strings.SSubstring(tableDefPrzeglLink87.OpisKolumny.NazwaTresc_operacji, 1, tableDefPrzeglLink87.SzerKolumny.Nr_kolejny) + "|" : "");
			v_kreska_Top = ((v_1_) ? Strings.Repeat("-", tableDefPrzeglLink32.SzerKolumny.Nr_kolejny) + "-" : "") +
							((v_2_) ? Strings.Repeat("-", tableDefPrzeglLink43.SzerKolumny.Nr_kolejny) + "-" : "") +
							((v_3_) ? Strings.Repeat("-", tableDefPrzeglLink54.SzerKolumny.Nr_kolejny) + "-" : "") +
							((v_4_) ? Strings.Repeat("-", tableDefPrzeglLink65.SzerKolumny.Nr_kolejny) + "-" : "") +
							((v_5_) ? Strings.Repeat("-", tableDefPrzeglLink76.SzerKolumny.Nr_kolejny) + "-" : "") +
							((v_6_) ? Strings.Repeat("-", tableDefPrzeglLink87.SzerKolumny.Nr_kolejny) + "-" : "") +
							Strings.Repeat("-", 80);
			v_kreska_Mid = ((v_1_) ? Strings.Repeat("-", tableDefPrzeglLink32.SzerKolumny.Nr_kolejny) + "-" : "") +
							((v_2_) ? Strings.Repeat("-", tableDefPrzeglLink43.SzerKolumny.Nr_kolejny) + "-" : "") +
							((v_3_) ? Strings.Repeat("-", tableDefPrzeglLink54.SzerKolumny.Nr_kolejny) + "-" : "") +
							((v_4_) ? Strings.Repeat("-", tableDefPrzeglLink65.SzerKolumny.Nr_kolejny) + "-" : "") +
							((v_5_) ? Strings.Repeat("-", tableDefPrzeglLink76.SzerKolumny.Nr_kolejny) + "-" : "") +
							((v_6_) ? Strings.Repeat("-", tableDefPrzeglLink87.SzerKolumny.Nr_kolejny) + "-" : "") +
							Strings.Repeat("-", 80);
			v_kreska_Bottom = ((v_1_) ? Strings.Repeat("-", tableDefPrzeglLink32.SzerKolumny.Nr_kolejny) + "-" : "") +
							((v_2_) ? Strings.Repeat("-", tableDefPrzeglLink43.SzerKolumny.Nr_kolejny) + "-" : "") +
							((v_3_) ? Strings.Repeat("-", tableDefPrzeglLink54.SzerKolumny.Nr_kolejny) + "-" : "") +
							((v_4_) ? Strings.Repeat("-", tableDefPrzeglLink65.SzerKolumny.Nr_kolejny) + "-" : "") +
							((v_5_) ? Strings.Repeat("-", tableDefPrzeglLink76.SzerKolumny.Nr_kolejny) + "-" : "") +
							((v_6_) ? Strings.Repeat("-", tableDefPrzeglLink87.SzerKolumny.Nr_kolejny) + "-" : "") +
							Strings.Repeat("-", 80);
			v_kreski_I = ((v_1_) ? Strings.Repeat("-", tableDefPrzeglLink32.SzerKolumny.Nr_kolejny) + "-" : "") +
							((v_2_) ? Strings.Repeat("-", tableDefPrzeglLink43.SzerKolumny.Nr_kolejny) + "-" : "") +
							((v_3_) ? Strings.Repeat("-", tableDefPrzeglLink54.SzerKolumny.Nr_kolejny) + "-" : "") +
							((v_4_) ? Strings.Repeat("-", tableDefPrzeglLink65.SzerKolumny.Nr_kolejny) + "-" : "") +
							((v_5_) ? Strings.Repeat("-", tableDefPrzeglLink76.SzerKolumny.Nr_kolejny) + "-" : "") +
							((v_6_) ? Strings.Repeat("-", tableDefPrzeglLink87.SzerKolumny.Nr_kolejny) + "-" : "") +
							Strings.Repeat("-", 80);
		}

		/// <summary>
		/// Loads the record behind the first column (Link32, flag v_1_) from
		/// DataSource32tableDefPrzegl. It first sets the query parameters and reinitialises the
		/// source, then copies row 0 into tableDefPrzeglLink32 or clears the record. It does not
		/// rebuild the header or the rule lines itself, so those keep their old text until a
		/// rebuild handler runs.
		/// </summary>
		private void LoadTableRow32tableDefPrzegl() {
			// With no data source neither block runs, so tableDefPrzeglLink32 and v_1_ keep
			// whatever values they already had.
			if(DataSource32tableDefPrzegl != null) {
				// Each field gets a Min and a Max parameter with the same prepared value, so every
				// range has equal bounds: BAZA comes from P_Baza.SySlownik and Symbol from
				// P_Ident.Operator.
				DataSource32tableDefPrzegl.AddQuery("BAZAMin", tableDefPrzeglLink32.PrepareBAZA(P_Baza.SySlownik));
				DataSource32tableDefPrzegl.AddQuery("BAZAMax", tableDefPrzeglLink32.PrepareBAZA(P_Baza.SySlownik));
				DataSource32tableDefPrzegl.AddQuery("SymbolMin", tableDefPrzeglLink32.PrepareSymbol(P_Ident.Operator));
				DataSource32tableDefPrzegl.AddQuery("SymbolMax", tableDefPrzeglLink32.PrepareSymbol(P_Ident.Operator));
				// The column number comes from v_kol_od.Nr_kolejny, cast to decimal for
				// PrepareNrKolumny. Example: a value of 3 sets both NrKolumnyMin and NrKolumnyMax
				// to the prepared 3.
				DataSource32tableDefPrzegl.AddQuery("NrKolumnyMin", tableDefPrzeglLink32.PrepareNrKolumny((decimal)v_kol_od.Nr_kolejny));
				DataSource32tableDefPrzegl.AddQuery("NrKolumnyMax", tableDefPrzeglLink32.PrepareNrKolumny((decimal)v_kol_od.Nr_kolejny));
				// ReinitSource comes after all six AddQuery calls, so the source is reinitialised
				// with the full parameter set; the row reads below depend on this step running
				// first.
				DataSource32tableDefPrzegl.ReinitSource();
			}
			if(DataSource32tableDefPrzegl != null) {
				// Only row 0 is read; if the query yields several rows, the others are ignored.
				if(DataSource32tableDefPrzegl.HasRow(0)) {
					DataRowView __Source = DataSource32tableDefPrzegl.ReadRow(0);
					// Copies the identity and seven field values from the row into the record.
					// After this, OpisKolumny and SzerKolumny hold the text and width that the
					// rebuild handlers use for the first column.
					tableDefPrzeglLink32.ReadIdentity(__Source);
					tableDefPrzeglLink32.ReadBAZA(__Source);
					tableDefPrzeglLink32.ReadSymbol(__Source);
					tableDefPrzeglLink32.ReadNrKolumny(__Source);
					tableDefPrzeglLink32.ReadPoleZBazy(__Source);
					tableDefPrzeglLink32.ReadPicturea(__Source);
					tableDefPrzeglLink32.ReadOpisKolumny(__Source);
					tableDefPrzeglLink32.ReadSzerKolumny(__Source);
					// Marks the first column as present, so the next rebuild includes its header
					// segment and its dashes.
					v_1_ = true;
				} else {
					// With no matching row, the record is cleared to empty strings and zero
					// numbers instead of keeping data from a previous load.
					tableDefPrzeglLink32.ResetIdentity();
					tableDefPrzeglLink32.BAZA.SySlownik = "";
					tableDefPrzeglLink32.Symbol.Operator = "";
					tableDefPrzeglLink32.NrKolumny.Nr_kolejny = 0;
					tableDefPrzeglLink32.PoleZBazy.Nr_kolejny = 0;
					tableDefPrzeglLink32.Picturea.Tresc = "";
					tableDefPrzeglLink32.OpisKolumny.NazwaTresc_operacji = "";
					// The width becomes 0 here, but with v_1_ set to false below, the column is
					// skipped anyway and adds neither text nor dashes.
					tableDefPrzeglLink32.SzerKolumny.Nr_kolejny = 0;
					// Clearing the flag drops the first column from the header and the rule lines
					// at the next rebuild.
					v_1_ = false;
				}
			}
		}
	}
	#endregion App Main Class P_Kartoteka_PRZEG
}
