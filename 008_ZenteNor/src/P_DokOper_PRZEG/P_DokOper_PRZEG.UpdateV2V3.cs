/*
 * Rebuilds the header and the four horizontal rule strings of a fixed-width listing with up to six
 * columns. Each column is switched on by one of the flags v_1_ to v_6_ and takes its text and
 * width from one of the six tableDefPrzeglLink objects. Every handler recomputes its strings from
 * scratch out of the current flags, widths and texts, so the result does not depend on which
 * handler ran earlier. Handlers tied to a flag or a width rebuild all five strings, while handlers
 * tied only to column text rebuild just the header, because the rules are built from flags and
 * widths alone. Columns are joined in the fixed order 1 to 6.
 */
namespace ZenteNor.P_DokOper_PRZEG
{
	using KMPRuntime.Lang;
	public partial class P_DokOper_PRZEG : ZenteNor.AllPrograms.IP_DokOper_PRZEG
	{
		/// <summary>
		/// Handler for the second column's flag; sender and e are not read. Switching a column on
		/// or off changes both the header and every rule, so all five strings are rebuilt.
		/// </summary>
		private void Update_v_2_(object sender, System.EventArgs e)
		{
			// Each enabled column adds the SSubstring of its text starting at position 1, with the
			// column width as the length, followed by a "|" separator. A disabled column adds
			// nothing, so with every flag false the header is empty. Unlike the rules, the header
			// gets no 60-character tail.
			v_naglowek_TXT = (v_1_ ? Strings.SSubstring(tableDefPrzeglLink50.OpisKolumny.NazwaTresc_operacji, 1, tableDefPrzeglLink50.SzerKolumny.Nr_kolejny) + "|" : "") + (v_2_ ? Strings.SSubstring(tableDefPrzeglLink61.OpisKolumny.NazwaTresc_operacji, 1, tableDefPrzeglLink61.SzerKolumny.Nr_kolejny) + "|" : "") + (v_3_ ? Strings.SSubstring(tableDefPrzeglLink72.OpisKolumny.NazwaTresc_operacji, 1, tableDefPrzeglLink72.SzerKolumny.Nr_kolejny) + "|" : "") + (v_4_ ? Strings.SSubstring(tableDefPrzeglLink83.OpisKolumny.NazwaTresc_operacji, 1, tableDefPrzeglLink83.SzerKolumny.Nr_kolejny) + "|" : "") + (v_5_ ? Strings.SSubstring(tableDefPrzeglLink94.OpisKolumny.NazwaTresc_operacji, 1, tableDefPrzeglLink94.SzerKolumny.Nr_kolejny) + "|" : "") + (v_6_ ? Strings.SSubstring(tableDefPrzeglLink105.OpisKolumny.NazwaTresc_operacji, 1, tableDefPrzeglLink105.SzerKolumny.Nr_kolejny) + "|" : "");
			// Each enabled column adds width dashes plus one more dash under the header's "|", so
			// each column takes width + 1 characters. For example, with only columns 1 and 3 on
			// and widths 5 and 3, this gives 6 + 4 dashes plus the 60-dash tail, 70 characters in
			// all. With every flag false the rule is just the 60-dash tail.
			v_kreska_Top = (v_1_ ? Strings.Repeat("-", tableDefPrzeglLink50.SzerKolumny.Nr_kolejny) + "-" : "") + (v_2_ ? Strings.Repeat("-", tableDefPrzeglLink61.SzerKolumny.Nr_kolejny) + "-" : "") + (v_3_ ? Strings.Repeat("-", tableDefPrzeglLink72.SzerKolumny.Nr_kolejny) + "-" : "") + (v_4_ ? Strings.Repeat("-", tableDefPrzeglLink83.SzerKolumny.Nr_kolejny) + "-" : "") + (v_5_ ? Strings.Repeat("-", tableDefPrzeglLink94.SzerKolumny.Nr_kolejny) + "-" : "") + (v_6_ ? Strings.Repeat("-", tableDefPrzeglLink105.SzerKolumny.Nr_kolejny) + "-" : "") + Strings.Repeat("-", 60);
			// Built from the same per-column pieces and tail as the top rule, so for equal inputs
			// the two strings are equal.
			v_kreska_Mid = (v_1_ ? Strings.Repeat("-", tableDefPrzeglLink50.SzerKolumny.Nr_kolejny) + "-" : "") + (v_2_ ? Strings.Repeat("-", tableDefPrzeglLink61.SzerKolumny.Nr_kolejny) + "-" : "") + (v_3_ ? Strings.Repeat("-", tableDefPrzeglLink72.SzerKolumny.Nr_kolejny) + "-" : "") + (v_4_ ? Strings.Repeat("-", tableDefPrzeglLink83.SzerKolumny.Nr_kolejny) + "-" : "") + (v_5_ ? Strings.Repeat("-", tableDefPrzeglLink94.SzerKolumny.Nr_kolejny) + "-" : "") + (v_6_ ? Strings.Repeat("-", tableDefPrzeglLink105.SzerKolumny.Nr_kolejny) + "-" : "") + Strings.Repeat("-", 60);
			// Uses the same layout as the other rules, except that column 4's separator position
			// holds Language.ToOldChar(193) instead of a dash. When v_4_ is false that character
			// is absent and the line is only dashes. Its length still matches the other rules, one
			// character per position.
			v_kreska_Bottom = (v_1_ ? Strings.Repeat("-", tableDefPrzeglLink50.SzerKolumny.Nr_kolejny) + "-" : "") + (v_2_ ? Strings.Repeat("-", tableDefPrzeglLink61.SzerKolumny.Nr_kolejny) + "-" : "") + (v_3_ ? Strings.Repeat("-", tableDefPrzeglLink72.SzerKolumny.Nr_kolejny) + "-" : "") + (v_4_ ? Strings.Repeat("-", tableDefPrzeglLink83.SzerKolumny.Nr_kolejny) + Language.ToOldChar(193) : "") + (v_5_ ? Strings.Repeat("-", tableDefPrzeglLink94.SzerKolumny.Nr_kolejny) + "-" : "") + (v_6_ ? Strings.Repeat("-", tableDefPrzeglLink105.SzerKolumny.Nr_kolejny) + "-" : "") + Strings.Repeat("-", 60);
			// Built the same way as the top and middle rules, with dashes at every separator
			// position.
			v_kreski_I = (v_1_ ? Strings.Repeat("-", tableDefPrzeglLink50.SzerKolumny.Nr_kolejny) + "-" : "") + (v_2_ ? Strings.Repeat("-", tableDefPrzeglLink61.SzerKolumny.Nr_kolejny) + "-" : "") + (v_3_ ? Strings.Repeat("-", tableDefPrzeglLink72.SzerKolumny.Nr_kolejny) + "-" : "") + (v_4_ ? Strings.Repeat("-", tableDefPrzeglLink83.SzerKolumny.Nr_kolejny) + "-" : "") + (v_5_ ? Strings.Repeat("-", tableDefPrzeglLink94.SzerKolumny.Nr_kolejny) + "-" : "") + (v_6_ ? Strings.Repeat("-", tableDefPrzeglLink105.SzerKolumny.Nr_kolejny) + "-" : "") + Strings.Repeat("-", 60);
		}
		/// <summary>
		/// Handler for the second column's description text. Widths and flags are untouched, so
		/// only the header is rebuilt and the four rules keep their current values.
		/// </summary>
		private void Update_OpisKolumnyTableDefPrzeglLink61(object sender, System.EventArgs e)
		{
			// Same header formula as in every handler here. Only the column 2 slice can differ
			// from the previous value, and only while v_2_ is true.
			v_naglowek_TXT = (v_1_ ? Strings.SSubstring(tableDefPrzeglLink50.OpisKolumny.NazwaTresc_operacji, 1, tableDefPrzeglLink50.SzerKolumny.Nr_kolejny) + "|" : "") + (v_2_ ? Strings.SSubstring(tableDefPrzeglLink61.OpisKolumny.NazwaTresc_operacji, 1, tableDefPrzeglLink61.SzerKolumny.Nr_kolejny) + "|" : "") + (v_3_ ? Strings.SSubstring(tableDefPrzeglLink72.OpisKolumny.NazwaTresc_operacji, 1, tableDefPrzeglLink72.SzerKolumny.Nr_kolejny) + "|" : "") + (v_4_ ? Strings.SSubstring(tableDefPrzeglLink83.OpisKolumny.NazwaTresc_operacji, 1, tableDefPrzeglLink83.SzerKolumny.Nr_kolejny) + "|" : "") + (v_5_ ? Strings.SSubstring(tableDefPrzeglLink94.OpisKolumny.NazwaTresc_operacji, 1, tableDefPrzeglLink94.SzerKolumny.Nr_kolejny) + "|" : "") + (v_6_ ? Strings.SSubstring(tableDefPrzeglLink105.OpisKolumny.NazwaTresc_operacji, 1, tableDefPrzeglLink105.SzerKolumny.Nr_kolejny) + "|" : "");
		}
		/// <summary>
		/// Handler for the second column's width. The width sets both the header slice length and
		/// the dash count, so the header and all four rules are rebuilt together. Skipping any of
		/// them would leave strings built from different widths.
		/// </summary>
		private void Update_SzerKolumnyTableDefPrzeglLink61(object sender, System.EventArgs e)
		{
			// The length passed to SSubstring for column 2 now follows the new width.
			v_naglowek_TXT = (v_1_ ? Strings.SSubstring(tableDefPrzeglLink50.OpisKolumny.NazwaTresc_operacji, 1, tableDefPrzeglLink50.SzerKolumny.Nr_kolejny) + "|" : "") + (v_2_ ? Strings.SSubstring(tableDefPrzeglLink61.OpisKolumny.NazwaTresc_operacji, 1, tableDefPrzeglLink61.SzerKolumny.Nr_kolejny) + "|" : "") + (v_3_ ? Strings.SSubstring(tableDefPrzeglLink72.OpisKolumny.NazwaTresc_operacji, 1, tableDefPrzeglLink72.SzerKolumny.Nr_kolejny) + "|" : "") + (v_4_ ? Strings.SSubstring(tableDefPrzeglLink83.OpisKolumny.NazwaTresc_operacji, 1, tableDefPrzeglLink83.SzerKolumny.Nr_kolejny) + "|" : "") + (v_5_ ? Strings.SSubstring(tableDefPrzeglLink94.OpisKolumny.NazwaTresc_operacji, 1, tableDefPrzeglLink94.SzerKolumny.Nr_kolejny) + "|" : "") + (v_6_ ? Strings.SSubstring(tableDefPrzeglLink105.OpisKolumny.NazwaTresc_operacji, 1, tableDefPrzeglLink105.SzerKolumny.Nr_kolejny) + "|" : "");
			// Column 2 now contributes new width + 1 dashes when v_2_ is true. For example,
			// changing the width from 4 to 7 makes this rule 3 characters longer.
			v_kreska_Top = (v_1_ ? Strings.Repeat("-", tableDefPrzeglLink50.SzerKolumny.Nr_kolejny) + "-" : "") + (v_2_ ? Strings.Repeat("-", tableDefPrzeglLink61.SzerKolumny.Nr_kolejny) + "-" : "") + (v_3_ ? Strings.Repeat("-", tableDefPrzeglLink72.SzerKolumny.Nr_kolejny) + "-" : "") + (v_4_ ? Strings.Repeat("-", tableDefPrzeglLink83.SzerKolumny.Nr_kolejny) + "-" : "") + (v_5_ ? Strings.Repeat("-", tableDefPrzeglLink94.SzerKolumny.Nr_kolejny) + "-" : "") + (v_6_ ? Strings.Repeat("-", tableDefPrzeglLink105.SzerKolumny.Nr_kolejny) + "-" : "") + Strings.Repeat("-", 60);
			// Changes by exactly the same number of characters as the top rule.
			v_kreska_Mid = (v_1_ ? Strings.Repeat("-", tableDefPrzeglLink50.SzerKolumny.Nr_kolejny) + "-" : "") + (v_2_ ? Strings.Repeat("-", tableDefPrzeglLink61.SzerKolumny.Nr_kolejny) + "-" : "") + (v_3_ ? Strings.Repeat("-", tableDefPrzeglLink72.SzerKolumny.Nr_kolejny) + "-" : "") + (v_4_ ? Strings.Repeat("-", tableDefPrzeglLink83.SzerKolumny.Nr_kolejny) + "-" : "") + (v_5_ ? Strings.Repeat("-", tableDefPrzeglLink94.SzerKolumny.Nr_kolejny) + "-" : "") + (v_6_ ? Strings.Repeat("-", tableDefPrzeglLink105.SzerKolumny.Nr_kolejny) + "-" : "") + Strings.Repeat("-", 60);
			// Column 4's special character sits after columns 1 to 3 in the string. It therefore
			// moves by the same amount as column 2's width change, but only while v_2_ and v_4_
			// are both set.
			v_kreska_Bottom = (v_1_ ? Strings.Repeat("-", tableDefPrzeglLink50.SzerKolumny.Nr_kolejny) + "-" : "") + (v_2_ ? Strings.Repeat("-", tableDefPrzeglLink61.SzerKolumny.Nr_kolejny) + "-" : "") + (v_3_ ? Strings.Repeat("-", tableDefPrzeglLink72.SzerKolumny.Nr_kolejny) + "-" : "") + (v_4_ ? Strings.Repeat("-", tableDefPrzeglLink83.SzerKolumny.Nr_kolejny) + Language.ToOldChar(193) : "") + (v_5_ ? Strings.Repeat("-", tableDefPrzeglLink94.SzerKolumny.Nr_kolejny) + "-" : "") + (v_6_ ? Strings.Repeat("-", tableDefPrzeglLink105.SzerKolumny.Nr_kolejny) + "-" : "") + Strings.Repeat("-", 60);
			// Assigned last; the five strings are set one after another with no checks between
			// them.
			v_kreski_I = (v_1_ ? Strings.Repeat("-", tableDefPrzeglLink50.SzerKolumny.Nr_kolejny) + "-" : "") + (v_2_ ? Strings.Repeat("-", tableDefPrzeglLink61.SzerKolumny.Nr_kolejny) + "-" : "") + (v_3_ ? Strings.Repeat("-", tableDefPrzeglLink72.SzerKolumny.Nr_kolejny) + "-" : "") + (v_4_ ? Strings.Repeat("-", tableDefPrzeglLink83.SzerKolumny.Nr_kolejny) + "-" : "") + (v_5_ ? Strings.Repeat("-", tableDefPrzeglLink94.SzerKolumny.Nr_kolejny) + "-" : "") + (v_6_ ? Strings.Repeat("-", tableDefPrzeglLink105.SzerKolumny.Nr_kolejny) + "-" : "") + Strings.Repeat("-", 60);
		}
		/// <summary>
		/// Handler for the third column's flag. It does the same full rebuild as the second
		/// column's flag handler.
		/// </summary>
		private void Update_v_3_(object sender, System.EventArgs e)
		{
			// When v_3_ is true, the column 3 slice and its "|" sit between the column 2 and
			// column 4 pieces.
			v_naglowek_TXT = (v_1_ ? Strings.SSubstring(tableDefPrzeglLink50.OpisKolumny.NazwaTresc_operacji, 1, tableDefPrzeglLink50.SzerKolumny.Nr_kolejny) + "|" : "") + (v_2_ ? Strings.SSubstring(tableDefPrzeglLink61.OpisKolumny.NazwaTresc_operacji, 1, tableDefPrzeglLink61.SzerKolumny.Nr_kolejny) + "|" : "") + (v_3_ ? Strings.SSubstring(tableDefPrzeglLink72.OpisKolumny.NazwaTresc_operacji, 1, tableDefPrzeglLink72.SzerKolumny.Nr_kolejny) + "|" : "") + (v_4_ ? Strings.SSubstring(tableDefPrzeglLink83.OpisKolumny.NazwaTresc_operacji, 1, tableDefPrzeglLink83.SzerKolumny.Nr_kolejny) + "|" : "") + (v_5_ ? Strings.SSubstring(tableDefPrzeglLink94.OpisKolumny.NazwaTresc_operacji, 1, tableDefPrzeglLink94.SzerKolumny.Nr_kolejny) + "|" : "") + (v_6_ ? Strings.SSubstring(tableDefPrzeglLink105.OpisKolumny.NazwaTresc_operacji, 1, tableDefPrzeglLink105.SzerKolumny.Nr_kolejny) + "|" : "");
			// Switching v_3_ adds or removes width + 1 dashes. For example, with width 8 the rule
			// grows or shrinks by 9 characters.
			v_kreska_Top = (v_1_ ? Strings.Repeat("-", tableDefPrzeglLink50.SzerKolumny.Nr_kolejny) + "-" : "") + (v_2_ ? Strings.Repeat("-", tableDefPrzeglLink61.SzerKolumny.Nr_kolejny) + "-" : "") + (v_3_ ? Strings.Repeat("-", tableDefPrzeglLink72.SzerKolumny.Nr_kolejny) + "-" : "") + (v_4_ ? Strings.Repeat("-", tableDefPrzeglLink83.SzerKolumny.Nr_kolejny) + "-" : "") + (v_5_ ? Strings.Repeat("-", tableDefPrzeglLink94.SzerKolumny.Nr_kolejny) + "-" : "") + (v_6_ ? Strings.Repeat("-", tableDefPrzeglLink105.SzerKolumny.Nr_kolejny) + "-" : "") + Strings.Repeat("-", 60);
			// Gains or loses the same column 3 piece as the top rule.
			v_kreska_Mid = (v_1_ ? Strings.Repeat("-", tableDefPrzeglLink50.SzerKolumny.Nr_kolejny) + "-" : "") + (v_2_ ? Strings.Repeat("-", tableDefPrzeglLink61.SzerKolumny.Nr_kolejny) + "-" : "") + (v_3_ ? Strings.Repeat("-", tableDefPrzeglLink72.SzerKolumny.Nr_kolejny) + "-" : "") + (v_4_ ? Strings.Repeat("-", tableDefPrzeglLink83.SzerKolumny.Nr_kolejny) + "-" : "") + (v_5_ ? Strings.Repeat("-", tableDefPrzeglLink94.SzerKolumny.Nr_kolejny) + "-" : "") + (v_6_ ? Strings.Repeat("-", tableDefPrzeglLink105.SzerKolumny.Nr_kolejny) + "-" : "") + Strings.Repeat("-", 60);
			// When v_3_ flips while v_4_ is set, the position of column 4's ToOldChar(193)
			// character shifts by column 3's width + 1.
			v_kreska_Bottom = (v_1_ ? Strings.Repeat("-", tableDefPrzeglLink50.SzerKolumny.Nr_kolejny) + "-" : "") + (v_2_ ? Strings.Repeat("-", tableDefPrzeglLink61.SzerKolumny.Nr_kolejny) + "-" : "") + (v_3_ ? Strings.Repeat("-", tableDefPrzeglLink72.SzerKolumny.Nr_kolejny) + "-" : "") + (v_4_ ? Strings.Repeat("-", tableDefPrzeglLink83.SzerKolumny.Nr_kolejny) + Language.ToOldChar(193) : "") + (v_5_ ? Strings.Repeat("-", tableDefPrzeglLink94.SzerKolumny.Nr_kolejny) + "-" : "") + (v_6_ ? Strings.Repeat("-", tableDefPrzeglLink105.SzerKolumny.Nr_kolejny) + "-" : "") + Strings.Repeat("-", 60);
			// Kept the same length as the other three rules, so all four lines stay equal in width
			// after the flag change.
			v_kreski_I = (v_1_ ? Strings.Repeat("-", tableDefPrzeglLink50.SzerKolumny.Nr_kolejny) + "-" : "") + (v_2_ ? Strings.Repeat("-", tableDefPrzeglLink61.SzerKolumny.Nr_kolejny) + "-" : "") + (v_3_ ? Strings.Repeat("-", tableDefPrzeglLink72.SzerKolumny.Nr_kolejny) + "-" : "") + (v_4_ ? Strings.Repeat("-", tableDefPrzeglLink83.SzerKolumny.Nr_kolejny) + "-" : "") + (v_5_ ? Strings.Repeat("-", tableDefPrzeglLink94.SzerKolumny.Nr_kolejny) + "-" : "") + (v_6_ ? Strings.Repeat("-", tableDefPrzeglLink105.SzerKolumny.Nr_kolejny) + "-" : "") + Strings.Repeat("-", 60);
		}
		/// <summary>
		/// Handler for the third column's description text. As with column 2's text handler, only
		/// the header is rebuilt.
		/// </summary>
		private void Update_OpisKolumnyTableDefPrzeglLink72(object sender, System.EventArgs e)
		{
			// Only the column 3 slice can change here, and only while v_3_ is true; the other five
			// pieces come out as before.
			v_naglowek_TXT = (v_1_ ? Strings.SSubstring(tableDefPrzeglLink50.OpisKolumny.NazwaTresc_operacji, 1, tableDefPrzeglLink50.SzerKolumny.Nr_kolejny) + "|" : "") + (v_2_ ? Strings.SSubstring(tableDefPrzeglLink61.OpisKolumny.NazwaTresc_operacji, 1, tableDefPrzeglLink61.SzerKolumny.Nr_kolejny) + "|" : "") + (v_3_ ? Strings.SSubstring(tableDefPrzeglLink72.OpisKolumny.NazwaTresc_operacji, 1, tableDefPrzeglLink72.SzerKolumny.Nr_kolejny) + "|" : "") + (v_4_ ? Strings.SSubstring(tableDefPrzeglLink83.OpisKolumny.NazwaTresc_operacji, 1, tableDefPrzeglLink83.SzerKolumny.Nr_kolejny) + "|" : "") + (v_5_ ? Strings.SSubstring(tableDefPrzeglLink94.OpisKolumny.NazwaTresc_operacji, 1, tableDefPrzeglLink94.SzerKolumny.Nr_kolejny) + "|" : "") + (v_6_ ? Strings.SSubstring(tableDefPrzeglLink105.OpisKolumny.NazwaTresc_operacji, 1, tableDefPrzeglLink105.SzerKolumny.Nr_kolejny) + "|" : "");
		}
		/// <summary>
		/// Handler for the third column's width. Like the second column's width handler, it
		/// rebuilds the header and all four rules so they reflect the same widths.
		/// </summary>
		private void Update_SzerKolumnyTableDefPrzeglLink72(object sender, System.EventArgs e)
		{
			// Column 3's slice length becomes the new width, so every "|" after it moves with the
			// new width.
			v_naglowek_TXT = (v_1_ ? Strings.SSubstring(tableDefPrzeglLink50.OpisKolumny.NazwaTresc_operacji, 1, tableDefPrzeglLink50.SzerKolumny.Nr_kolejny) + "|" : "") + (v_2_ ? Strings.SSubstring(tableDefPrzeglLink61.OpisKolumny.NazwaTresc_operacji, 1, tableDefPrzeglLink61.SzerKolumny.Nr_kolejny) + "|" : "") + (v_3_ ? Strings.SSubstring(tableDefPrzeglLink72.OpisKolumny.NazwaTresc_operacji, 1, tableDefPrzeglLink72.SzerKolumny.Nr_kolejny) + "|" : "") + (v_4_ ? Strings.SSubstring(tableDefPrzeglLink83.OpisKolumny.NazwaTresc_operacji, 1, tableDefPrzeglLink83.SzerKolumny.Nr_kolejny) + "|" : "") + (v_5_ ? Strings.SSubstring(tableDefPrzeglLink94.OpisKolumny.NazwaTresc_operacji, 1, tableDefPrzeglLink94.SzerKolumny.Nr_kolejny) + "|" : "") + (v_6_ ? Strings.SSubstring(tableDefPrzeglLink105.OpisKolumny.NazwaTresc_operacji, 1, tableDefPrzeglLink105.SzerKolumny.Nr_kolejny) + "|" : "");
			// Column 3 now adds new width + 1 dashes when v_3_ is true. For example, shrinking the
			// width from 10 to 6 shortens the rule by 4.
			v_kreska_Top = (v_1_ ? Strings.Repeat("-", tableDefPrzeglLink50.SzerKolumny.Nr_kolejny) + "-" : "") + (v_2_ ? Strings.Repeat("-", tableDefPrzeglLink61.SzerKolumny.Nr_kolejny) + "-" : "") + (v_3_ ? Strings.Repeat("-", tableDefPrzeglLink72.SzerKolumny.Nr_kolejny) + "-" : "") + (v_4_ ? Strings.Repeat("-", tableDefPrzeglLink83.SzerKolumny.Nr_kolejny) + "-" : "") + (v_5_ ? Strings.Repeat("-", tableDefPrzeglLink94.SzerKolumny.Nr_kolejny) + "-" : "") + (v_6_ ? Strings.Repeat("-", tableDefPrzeglLink105.SzerKolumny.Nr_kolejny) + "-" : "") + Strings.Repeat("-", 60);
			// Uses the same column 3 dash count as the top rule.
			v_kreska_Mid = (v_1_ ? Strings.Repeat("-", tableDefPrzeglLink50.SzerKolumny.Nr_kolejny) + "-" : "") + (v_2_ ? Strings.Repeat("-", tableDefPrzeglLink61.SzerKolumny.Nr_kolejny) + "-" : "") + (v_3_ ? Strings.Repeat("-", tableDefPrzeglLink72.SzerKolumny.Nr_kolejny) + "-" : "") + (v_4_ ? Strings.Repeat("-", tableDefPrzeglLink83.SzerKolumny.Nr_kolejny) + "-" : "") + (v_5_ ? Strings.Repeat("-", tableDefPrzeglLink94.SzerKolumny.Nr_kolejny) + "-" : "") + (v_6_ ? Strings.Repeat("-", tableDefPrzeglLink105.SzerKolumny.Nr_kolejny) + "-" : "") + Strings.Repeat("-", 60);
			// Column 4's ToOldChar(193) character moves with column 3's width change whenever v_3_
			// and v_4_ are both set.
			v_kreska_Bottom = (v_1_ ? Strings.Repeat("-", tableDefPrzeglLink50.SzerKolumny.Nr_kolejny) + "-" : "") + (v_2_ ? Strings.Repeat("-", tableDefPrzeglLink61.SzerKolumny.Nr_kolejny) + "-" : "") + (v_3_ ? Strings.Repeat("-", tableDefPrzeglLink72.SzerKolumny.Nr_kolejny) + "-" : "") + (v_4_ ? Strings.Repeat("-", tableDefPrzeglLink83.SzerKolumny.Nr_kolejny) + Language.ToOldChar(193) : "") + (v_5_ ? Strings.Repeat("-", tableDefPrzeglLink94.SzerKolumny.Nr_kolejny) + "-" : "") + (v_6_ ? Strings.Repeat("-", tableDefPrzeglLink105.SzerKolumny.Nr_kolejny) + "-" : "") + Strings.Repeat("-", 60);
			// Ends with the same 60-dash tail as the other rules; every rule is at least 60
			// characters long.
			v_kreski_I = (v_1_ ? Strings.Repeat("-", tableDefPrzeglLink50.SzerKolumny.Nr_kolejny) + "-" : "") + (v_2_ ? Strings.Repeat("-", tableDefPrzeglLink61.SzerKolumny.Nr_kolejny) + "-" : "") + (v_3_ ? Strings.Repeat("-", tableDefPrzeglLink72.SzerKolumny.Nr_kolejny) + "-" : "") + (v_4_ ? Strings.Repeat("-", tableDefPrzeglLink83.SzerKolumny.Nr_kolejny) + "-" : "") + (v_5_ ? Strings.Repeat("-", tableDefPrzeglLink94.SzerKolumny.Nr_kolejny) + "-" : "") + (v_6_ ? Strings.Repeat("-", tableDefPrzeglLink105.SzerKolumny.Nr_kolejny) + "-" : "") + Strings.Repeat("-", 60);
		}
	}
}
