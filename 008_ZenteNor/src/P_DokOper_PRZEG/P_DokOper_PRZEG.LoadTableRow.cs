/*
 * Looks up to six column definitions for one base and one operator, keyed by consecutive column
 * numbers starting at v_kol_od.Nr_kolejny, and turns them into a header line and four horizontal
 * rule lines. Each tableDefPrzegl loader limits its data source to one key and reads row 0 into
 * its link, setting the matching v_1_ to v_6_ flag; when no row matches, it clears the link and
 * the flag. The Update handlers then read those flags together with each link's OpisKolumny and
 * SzerKolumny to rebuild v_naglowek_TXT, v_kreska_Top, v_kreska_Mid, v_kreska_Bottom and
 * v_kreski_I. The built strings reflect whatever the links held when a handler last ran, so the
 * loaders must run first for the text to match the current column range. A separate loader fills
 * the tableAMParAmor link for the year held in v0_Rok.Rok.
 */
using System;
using KMPRuntime.Database;
using KMPRuntime.Lang;

namespace ZenteNor.P_DokOper_PRZEG
{
    public partial class P_DokOper_PRZEG : ZenteNor.AllPrograms.IP_DokOper_PRZEG
    {
        /// <summary>
        /// Rebuilds the header and all four rule lines from the six column links and the v_1_ to
        /// v_6_ flags. A column whose flag is false adds nothing at all, so a missing definition
        /// closes up the gap instead of leaving an empty slot. For example, with only flags 1, 2
        /// and 5 set, three segments appear side by side.
        /// </summary>
        private void Update_v_6_(object sender, EventArgs e)
        {
            // Each present column adds its OpisKolumny text, passed to SSubstring with start 1 and
            // length SzerKolumny, followed by a "|" separator, so the header cut follows the
            // stored width. The header has no trailing 60-dash tail like the rule lines. With
            // flags 1 and 3 true, it is the cut first description, "|", the cut third description,
            // "|".
            v_naglowek_TXT = ((v_1_) ? (Strings.SSubstring(tableDefPrzeglLink50.OpisKolumny.NazwaTresc_operacji, 1, tableDefPrzeglLink50.SzerKolumny.Nr_kolejny) + "|") : ("")) + ((v_2_) ? (Strings.SSubstring(tableDefPrzeglLink61.OpisKolumny.NazwaTresc_operacji, 1, tableDefPrzeglLink61.SzerKolumny.Nr_kolejny) + "|") : ("")) + ((v_3_) ? (Strings.SSubstring(tableDefPrzeglLink72.OpisKolumny.NazwaTresc_operacji, 1, tableDefPrzeglLink72.SzerKolumny.Nr_kolejny) + "|") : ("")) + ((v_4_) ? (Strings.SSubstring(tableDefPrzeglLink83.OpisKolumny.NazwaTresc_operacji, 1, tableDefPrzeglLink83.SzerKolumny.Nr_kolejny) + "|") : ("")) + ((v_5_) ? (Strings.SSubstring(tableDefPrzeglLink94.OpisKolumny.NazwaTresc_operacji, 1, tableDefPrzeglLink94.SzerKolumny.Nr_kolejny) + "|") : ("")) + ((v_6_) ? (Strings.SSubstring(tableDefPrzeglLink105.OpisKolumny.NazwaTresc_operacji, 1, tableDefPrzeglLink105.SzerKolumny.Nr_kolejny) + "|") : (""));
            // Each present column adds Repeat("-", SzerKolumny) plus one extra "-" where the
            // header has its "|", and the line ends with Repeat("-", 60). With flags 1 and 3 true
            // and widths 10 and 8, the pieces are Repeat of 10 and "-", Repeat of 8 and "-", then
            // Repeat of 60.
            v_kreska_Top = ((v_1_) ? (Strings.Repeat("-", tableDefPrzeglLink50.SzerKolumny.Nr_kolejny) + "-") : ("")) + ((v_2_) ? (Strings.Repeat("-", tableDefPrzeglLink61.SzerKolumny.Nr_kolejny) + "-") : ("")) + ((v_3_) ? (Strings.Repeat("-", tableDefPrzeglLink72.SzerKolumny.Nr_kolejny) + "-") : ("")) + ((v_4_) ? (Strings.Repeat("-", tableDefPrzeglLink83.SzerKolumny.Nr_kolejny) + "-") : ("")) + ((v_5_) ? (Strings.Repeat("-", tableDefPrzeglLink94.SzerKolumny.Nr_kolejny) + "-") : ("")) + ((v_6_) ? (Strings.Repeat("-", tableDefPrzeglLink105.SzerKolumny.Nr_kolejny) + "-") : ("")) + Strings.Repeat("-", 60);
            // Built exactly like the top line, from the same flags and widths.
            v_kreska_Mid = ((v_1_) ? (Strings.Repeat("-", tableDefPrzeglLink50.SzerKolumny.Nr_kolejny) + "-") : ("")) + ((v_2_) ? (Strings.Repeat("-", tableDefPrzeglLink61.SzerKolumny.Nr_kolejny) + "-") : ("")) + ((v_3_) ? (Strings.Repeat("-", tableDefPrzeglLink72.SzerKolumny.Nr_kolejny) + "-") : ("")) + ((v_4_) ? (Strings.Repeat("-", tableDefPrzeglLink83.SzerKolumny.Nr_kolejny) + "-") : ("")) + ((v_5_) ? (Strings.Repeat("-", tableDefPrzeglLink94.SzerKolumny.Nr_kolejny) + "-") : ("")) + ((v_6_) ? (Strings.Repeat("-", tableDefPrzeglLink105.SzerKolumny.Nr_kolejny) + "-") : ("")) + Strings.Repeat("-", 60);
            // Same as the top line except after column 4, where the separator is the character
            // from Language.ToOldChar(193) instead of "-". That character belongs to column 4's
            // segment, so it disappears together with the column when v_4_ is false.
            v_kreska_Bottom = ((v_1_) ? (Strings.Repeat("-", tableDefPrzeglLink50.SzerKolumny.Nr_kolejny) + "-") : ("")) + ((v_2_) ? (Strings.Repeat("-", tableDefPrzeglLink61.SzerKolumny.Nr_kolejny) + "-") : ("")) + ((v_3_) ? (Strings.Repeat("-", tableDefPrzeglLink72.SzerKolumny.Nr_kolejny) + "-") : ("")) + ((v_4_) ? (Strings.Repeat("-", tableDefPrzeglLink83.SzerKolumny.Nr_kolejny) + Language.ToOldChar(193)) : ("")) + ((v_5_) ? (Strings.Repeat("-", tableDefPrzeglLink94.SzerKolumny.Nr_kolejny) + "-") : ("")) + ((v_6_) ? (Strings.Repeat("-", tableDefPrzeglLink105.SzerKolumny.Nr_kolejny) + "-") : ("")) + Strings.Repeat("-", 60);
            // Built like the top and mid lines. Of the four rule lines, only the bottom one
            // differs, and only in its column-4 separator.
            v_kreski_I = ((v_1_) ? (Strings.Repeat("-", tableDefPrzeglLink50.SzerKolumny.Nr_kolejny) + "-") : ("")) + ((v_2_) ? (Strings.Repeat("-", tableDefPrzeglLink61.SzerKolumny.Nr_kolejny) + "-") : ("")) + ((v_3_) ? (Strings.Repeat("-", tableDefPrzeglLink72.SzerKolumny.Nr_kolejny) + "-") : ("")) + ((v_4_) ? (Strings.Repeat("-", tableDefPrzeglLink83.SzerKolumny.Nr_kolejny) + "-") : ("")) + ((v_5_) ? (Strings.Repeat("-", tableDefPrzeglLink94.SzerKolumny.Nr_kolejny) + "-") : ("")) + ((v_6_) ? (Strings.Repeat("-", tableDefPrzeglLink105.SzerKolumny.Nr_kolejny) + "-") : ("")) + Strings.Repeat("-", 60);
        }

        /// <summary>
        /// Rebuilds only the header. The rule lines read nothing but the flags and the SzerKolumny
        /// values, never any OpisKolumny text, so a change confined to a description cannot alter
        /// them.
        /// </summary>
        private void Update_OpisKolumnyTableDefPrzeglLink105(object sender, EventArgs e)
        {
            v_naglowek_TXT = ((v_1_) ? (Strings.SSubstring(tableDefPrzeglLink50.OpisKolumny.NazwaTresc_operacji, 1, tableDefPrzeglLink50.SzerKolumny.Nr_kolejny) + "|") : ("")) + ((v_2_) ? (Strings.SSubstring(tableDefPrzeglLink61.OpisKolumny.NazwaTresc_operacji, 1, tableDefPrzeglLink61.SzerKolumny.Nr_kolejny) + "|") : ("")) + ((v_3_) ? (Strings.SSubstring(tableDefPrzeglLink72.OpisKolumny.NazwaTresc_operacji, 1, tableDefPrzeglLink72.SzerKolumny.Nr_kolejny) + "|") : ("")) + ((v_4_) ? (Strings.SSubstring(tableDefPrzeglLink83.OpisKolumny.NazwaTresc_operacji, 1, tableDefPrzeglLink83.SzerKolumny.Nr_kolejny) + "|") : ("")) + ((v_5_) ? (Strings.SSubstring(tableDefPrzeglLink94.OpisKolumny.NazwaTresc_operacji, 1, tableDefPrzeglLink94.SzerKolumny.Nr_kolejny) + "|") : ("")) + ((v_6_) ? (Strings.SSubstring(tableDefPrzeglLink105.OpisKolumny.NazwaTresc_operacji, 1, tableDefPrzeglLink105.SzerKolumny.Nr_kolejny) + "|") : (""));
        }

        /// <summary>
        /// Does the same work as Update_v_6_. A width feeds both the header's SSubstring length and
        /// the dash count of every rule line, so all five strings are recomputed.
        /// </summary>
        private void Update_SzerKolumnyTableDefPrzeglLink105(object sender, EventArgs e)
        {
            v_naglowek_TXT = ((v_1_) ? (Strings.SSubstring(tableDefPrzeglLink50.OpisKolumny.NazwaTresc_operacji, 1, tableDefPrzeglLink50.SzerKolumny.Nr_kolejny) + "|") : ("")) + ((v_2_) ? (Strings.SSubstring(tableDefPrzeglLink61.OpisKolumny.NazwaTresc_operacji, 1, tableDefPrzeglLink61.SzerKolumny.Nr_kolejny) + "|") : ("")) + ((v_3_) ? (Strings.SSubstring(tableDefPrzeglLink72.OpisKolumny.NazwaTresc_operacji, 1, tableDefPrzeglLink72.SzerKolumny.Nr_kolejny) + "|") : ("")) + ((v_4_) ? (Strings.SSubstring(tableDefPrzeglLink83.OpisKolumny.NazwaTresc_operacji, 1, tableDefPrzeglLink83.SzerKolumny.Nr_kolejny) + "|") : ("")) + ((v_5_) ? (Strings.SSubstring(tableDefPrzeglLink94.OpisKolumny.NazwaTresc_operacji, 1, tableDefPrzeglLink94.SzerKolumny.Nr_kolejny) + "|") : ("")) + ((v_6_) ? (Strings.SSubstring(tableDefPrzeglLink105.OpisKolumny.NazwaTresc_operacji, 1, tableDefPrzeglLink105.SzerKolumny.Nr_kolejny) + "|") : (""));
            v_kreska_Top = ((v_1_) ? (Strings.Repeat("-", tableDefPrzeglLink50.SzerKolumny.Nr_kolejny) + "-") : ("")) + ((v_2_) ? (Strings.Repeat("-", tableDefPrzeglLink61.SzerKolumny.Nr_kolejny) + "-") : ("")) + ((v_3_) ? (Strings.Repeat("-", tableDefPrzeglLink72.SzerKolumny.Nr_kolejny) + "-") : ("")) + ((v_4_) ? (Strings.Repeat("-", tableDefPrzeglLink83.SzerKolumny.Nr_kolejny) + "-") : ("")) + ((v_5_) ? (Strings.Repeat("-", tableDefPrzeglLink94.SzerKolumny.Nr_kolejny) + "-") : ("")) + ((v_6_) ? (Strings.Repeat("-", tableDefPrzeglLink105.SzerKolumny.Nr_kolejny) + "-") : ("")) + Strings.Repeat("-", 60);
            v_kreska_Mid = ((v_1_) ? (Strings.Repeat("-", tableDefPrzeglLink50.SzerKolumny.Nr_kolejny) + "-") : ("")) + ((v_2_) ? (Strings.Repeat("-", tableDefPrzeglLink61.SzerKolumny.Nr_kolejny) + "-") : ("")) + ((v_3_) ? (Strings.Repeat("-", tableDefPrzeglLink72.SzerKolumny.Nr_kolejny) + "-") : ("")) + ((v_4_) ? (Strings.Repeat("-", tableDefPrzeglLink83.SzerKolumny.Nr_kolejny) + "-") : ("")) + ((v_5_) ? (Strings.Repeat("-", tableDefPrzeglLink94.SzerKolumny.Nr_kolejny) + "-") : ("")) + ((v_6_) ? (Strings.Repeat("-", tableDefPrzeglLink105.SzerKolumny.Nr_kolejny) + "-") : ("")) + Strings.Repeat("-", 60);
            v_kreska_Bottom = ((v_1_) ? (Strings.Repeat("-", tableDefPrzeglLink50.SzerKolumny.Nr_kolejny) + "-") : ("")) + ((v_2_) ? (Strings.Repeat("-", tableDefPrzeglLink61.SzerKolumny.Nr_kolejny) + "-") : ("")) + ((v_3_) ? (Strings.Repeat("-", tableDefPrzeglLink72.SzerKolumny.Nr_kolejny) + "-") : ("")) + ((v_4_) ? (Strings.Repeat("-", tableDefPrzeglLink83.SzerKolumny.Nr_kolejny) + Language.ToOldChar(193)) : ("")) + ((v_5_) ? (Strings.Repeat("-", tableDefPrzeglLink94.SzerKolumny.Nr_kolejny) + "-") : ("")) + ((v_6_) ? (Strings.Repeat("-", tableDefPrzeglLink105.SzerKolumny.Nr_kolejny) + "-") : ("")) + Strings.Repeat("-", 60);
            v_kreski_I = ((v_1_) ? (Strings.Repeat("-", tableDefPrzeglLink50.SzerKolumny.Nr_kolejny) + "-") : ("")) + ((v_2_) ? (Strings.Repeat("-", tableDefPrzeglLink61.SzerKolumny.Nr_kolejny) + "-") : ("")) + ((v_3_) ? (Strings.Repeat("-", tableDefPrzeglLink72.SzerKolumny.Nr_kolejny) + "-") : ("")) + ((v_4_) ? (Strings.Repeat("-", tableDefPrzeglLink83.SzerKolumny.Nr_kolejny) + "-") : ("")) + ((v_5_) ? (Strings.Repeat("-", tableDefPrzeglLink94.SzerKolumny.Nr_kolejny) + "-") : ("")) + ((v_6_) ? (Strings.Repeat("-", tableDefPrzeglLink105.SzerKolumny.Nr_kolejny) + "-") : ("")) + Strings.Repeat("-", 60);
        }

        /// <summary>
        /// Loads the definition for the first column, whose number is v_kol_od.Nr_kolejny itself.
        /// The other five column loaders differ only in their link, data source, flag and the
        /// offset added to that number. With v_kol_od.Nr_kolejny = 7, the six loaders look up
        /// columns 7, 8, 9, 10, 11 and 12 in turn.
        /// </summary>
        private void LoadTableRow50tableDefPrzegl()
        {
            // When the data source is null, neither block runs, so the link and v_1_ keep the
            // values from the previous call and the header may still show an older column.
            if (DataSource50tableDefPrzegl != null)
            {
                // Each key gets one value as both its Min and its Max bound, narrowing the lookup
                // to a single BAZA taken from P_Baza.SySlownik, a single Symbol from
                // P_Ident.Operator and a single column number. Every value first goes through the
                // link's matching Prepare method.
                DataSource50tableDefPrzegl.AddQuery("BAZAMin", tableDefPrzeglLink50.PrepareBAZA(P_Baza.SySlownik));
                DataSource50tableDefPrzegl.AddQuery("BAZAMax", tableDefPrzeglLink50.PrepareBAZA(P_Baza.SySlownik));
                DataSource50tableDefPrzegl.AddQuery("SymbolMin", tableDefPrzeglLink50.PrepareSymbol(P_Ident.Operator));
                DataSource50tableDefPrzegl.AddQuery("SymbolMax", tableDefPrzeglLink50.PrepareSymbol(P_Ident.Operator));
                DataSource50tableDefPrzegl.AddQuery("NrKolumnyMin", tableDefPrzeglLink50.PrepareNrKolumny(v_kol_od.Nr_kolejny));
                DataSource50tableDefPrzegl.AddQuery("NrKolumnyMax", tableDefPrzeglLink50.PrepareNrKolumny(v_kol_od.Nr_kolejny));
                // ReinitSource is called only after all six bounds are added, and the row check
                // below follows it. The read therefore runs against the bounds just set, not the
                // ones from the previous column range.
                DataSource50tableDefPrzegl.ReinitSource();
            }
            if (DataSource50tableDefPrzegl != null)
            {
                // Only row 0 is examined; if more than one row fitted the bounds, the others are
                // ignored.
                if (DataSource50tableDefPrzegl.HasRow(0))
                {
                    // All eight fields are read from the same row. OpisKolumny and SzerKolumny are
                    // the two that the Update handlers later use for the header text, the cut
                    // length and the dash counts.
                    var row = DataSource50tableDefPrzegl.ReadRow(0);
                    tableDefPrzeglLink50.ReadIdentity(row);
                    tableDefPrzeglLink50.ReadBAZA(row);
                    tableDefPrzeglLink50.ReadSymbol(row);
                    tableDefPrzeglLink50.ReadNrKolumny(row);
                    tableDefPrzeglLink50.ReadPoleZBazy(row);
                    tableDefPrzeglLink50.ReadPicturea(row);
                    tableDefPrzeglLink50.ReadOpisKolumny(row);
                    tableDefPrzeglLink50.ReadSzerKolumny(row);

                    // Marks column 1 as present; the Update handlers include its header and dash
                    // segments only while this is true.
                    v_1_ = true;
                }
                else
                {
                    // With no matching row, every field is set to an empty string or zero so that
                    // stale values from an earlier lookup cannot leak into the header. The zero
                    // width and the false flag together drop the column from every built string.
                    tableDefPrzeglLink50.ResetIdentity();
                    tableDefPrzeglLink50.BAZA.SySlownik = "";
                    tableDefPrzeglLink50.Symbol.Operator = "";
                    tableDefPrzeglLink50.NrKolumny.Nr_kolejny = 0;
                    tableDefPrzeglLink50.PoleZBazy.Nr_kolejny = 0;
                    tableDefPrzeglLink50.Picturea.Tresc = "";
                    tableDefPrzeglLink50.OpisKolumny.NazwaTresc_operacji = "";
                    tableDefPrzeglLink50.SzerKolumny.Nr_kolejny = 0;

                    v_1_ = false;
                }
            }
        }

        /// <summary>
        /// Same steps as the first loader, for the column right after v_kol_od.Nr_kolejny, and it
        /// drives v_2_.
        /// </summary>
        private void LoadTableRow61tableDefPrzegl()
        {
            if (DataSource61tableDefPrzegl != null)
            {
                DataSource61tableDefPrzegl.AddQuery("BAZAMin", tableDefPrzeglLink61.PrepareBAZA(P_Baza.SySlownik));
                DataSource61tableDefPrzegl.AddQuery("BAZAMax", tableDefPrzeglLink61.PrepareBAZA(P_Baza.SySlownik));
                DataSource61tableDefPrzegl.AddQuery("SymbolMin", tableDefPrzeglLink61.PrepareSymbol(P_Ident.Operator));
                DataSource61tableDefPrzegl.AddQuery("SymbolMax", tableDefPrzeglLink61.PrepareSymbol(P_Ident.Operator));
                // The +1 offset makes this link hold the column that follows the one in link 50.
                // Both bounds carry the same number, so exactly one column number qualifies.
                DataSource61tableDefPrzegl.AddQuery("NrKolumnyMin", tableDefPrzeglLink61.PrepareNrKolumny(v_kol_od.Nr_kolejny + 1));
                DataSource61tableDefPrzegl.AddQuery("NrKolumnyMax", tableDefPrzeglLink61.PrepareNrKolumny(v_kol_od.Nr_kolejny + 1));
                DataSource61tableDefPrzegl.ReinitSource();
            }
            if (DataSource61tableDefPrzegl != null)
            {
                if (DataSource61tableDefPrzegl.HasRow(0))
                {
                    var row = DataSource61tableDefPrzegl.ReadRow(0);
                    tableDefPrzeglLink61.ReadIdentity(row);
                    tableDefPrzeglLink61.ReadBAZA(row);
                    tableDefPrzeglLink61.ReadSymbol(row);
                    tableDefPrzeglLink61.ReadNrKolumny(row);
                    tableDefPrzeglLink61.ReadPoleZBazy(row);
                    tableDefPrzeglLink61.ReadPicturea(row);
                    tableDefPrzeglLink61.ReadOpisKolumny(row);
                    tableDefPrzeglLink61.ReadSzerKolumny(row);

                    // Sets the second column's flag, which gates the second segment in all five
                    // built strings.
                    v_2_ = true;
                }
                else
                {
                    // Clearing to empty and zero keeps a missing second column out of the header
                    // and rule lines, just as for the first.
                    tableDefPrzeglLink61.ResetIdentity();
                    tableDefPrzeglLink61.BAZA.SySlownik = "";
                    tableDefPrzeglLink61.Symbol.Operator = "";
                    tableDefPrzeglLink61.NrKolumny.Nr_kolejny = 0;
                    tableDefPrzeglLink61.PoleZBazy.Nr_kolejny = 0;
                    tableDefPrzeglLink61.Picturea.Tresc = "";
                    tableDefPrzeglLink61.OpisKolumny.NazwaTresc_operacji = "";
                    tableDefPrzeglLink61.SzerKolumny.Nr_kolejny = 0;

                    v_2_ = false;
                }
            }
        }

        /// <summary>
        /// Third-column loader; identical in steps to the first, with its result recorded in v_3_.
        /// </summary>
        private void LoadTableRow72tableDefPrzegl()
        {
            if (DataSource72tableDefPrzegl != null)
            {
                DataSource72tableDefPrzegl.AddQuery("BAZAMin", tableDefPrzeglLink72.PrepareBAZA(P_Baza.SySlownik));
                DataSource72tableDefPrzegl.AddQuery("BAZAMax", tableDefPrzeglLink72.PrepareBAZA(P_Baza.SySlownik));
                DataSource72tableDefPrzegl.AddQuery("SymbolMin", tableDefPrzeglLink72.PrepareSymbol(P_Ident.Operator));
                DataSource72tableDefPrzegl.AddQuery("SymbolMax", tableDefPrzeglLink72.PrepareSymbol(P_Ident.Operator));
                // Offset +2 selects the third consecutive column; with v_kol_od.Nr_kolejny = 7
                // this looks up column 9.
                DataSource72tableDefPrzegl.AddQuery("NrKolumnyMin", tableDefPrzeglLink72.PrepareNrKolumny(v_kol_od.Nr_kolejny + 2));
                DataSource72tableDefPrzegl.AddQuery("NrKolumnyMax", tableDefPrzeglLink72.PrepareNrKolumny(v_kol_od.Nr_kolejny + 2));
                DataSource72tableDefPrzegl.ReinitSource();
            }
            if (DataSource72tableDefPrzegl != null)
            {
                if (DataSource72tableDefPrzegl.HasRow(0))
                {
                    var row = DataSource72tableDefPrzegl.ReadRow(0);
                    tableDefPrzeglLink72.ReadIdentity(row);
                    tableDefPrzeglLink72.ReadBAZA(row);
                    tableDefPrzeglLink72.ReadSymbol(row);
                    tableDefPrzeglLink72.ReadNrKolumny(row);
                    tableDefPrzeglLink72.ReadPoleZBazy(row);
                    tableDefPrzeglLink72.ReadPicturea(row);
                    tableDefPrzeglLink72.ReadOpisKolumny(row);
                    tableDefPrzeglLink72.ReadSzerKolumny(row);

                    v_3_ = true;
                }
                else
                {
                    tableDefPrzeglLink72.ResetIdentity();
                    tableDefPrzeglLink72.BAZA.SySlownik = "";
                    tableDefPrzeglLink72.Symbol.Operator = "";
                    tableDefPrzeglLink72.NrKolumny.Nr_kolejny = 0;
                    tableDefPrzeglLink72.PoleZBazy.Nr_kolejny = 0;
                    tableDefPrzeglLink72.Picturea.Tresc = "";
                    tableDefPrzeglLink72.OpisKolumny.NazwaTresc_operacji = "";
                    tableDefPrzeglLink72.SzerKolumny.Nr_kolejny = 0;

                    v_3_ = false;
                }
            }
        }

        /// <summary>
        /// Fourth-column loader. Besides gating its own segments, v_4_ decides whether the separate
        /// separator character from Language.ToOldChar(193) appears in the bottom line.
        /// </summary>
        private void LoadTableRow83tableDefPrzegl()
        {
            if (DataSource83tableDefPrzegl != null)
            {
                DataSource83tableDefPrzegl.AddQuery("BAZAMin", tableDefPrzeglLink83.PrepareBAZA(P_Baza.SySlownik));
                DataSource83tableDefPrzegl.AddQuery("BAZAMax", tableDefPrzeglLink83.PrepareBAZA(P_Baza.SySlownik));
                DataSource83tableDefPrzegl.AddQuery("SymbolMin", tableDefPrzeglLink83.PrepareSymbol(P_Ident.Operator));
                DataSource83tableDefPrzegl.AddQuery("SymbolMax", tableDefPrzeglLink83.PrepareSymbol(P_Ident.Operator));
                // Offset +3 selects the fourth consecutive column.
                DataSource83tableDefPrzegl.AddQuery("NrKolumnyMin", tableDefPrzeglLink83.PrepareNrKolumny(v_kol_od.Nr_kolejny + 3));
                DataSource83tableDefPrzegl.AddQuery("NrKolumnyMax", tableDefPrzeglLink83.PrepareNrKolumny(v_kol_od.Nr_kolejny + 3));
                DataSource83tableDefPrzegl.ReinitSource();
            }
            if (DataSource83tableDefPrzegl != null)
            {
                if (DataSource83tableDefPrzegl.HasRow(0))
                {
                    var row = DataSource83tableDefPrzegl.ReadRow(0);
                    tableDefPrzeglLink83.ReadIdentity(row);
                    tableDefPrzeglLink83.ReadBAZA(row);
                    tableDefPrzeglLink83.ReadSymbol(row);
                    tableDefPrzeglLink83.ReadNrKolumny(row);
                    tableDefPrzeglLink83.ReadPoleZBazy(row);
                    tableDefPrzeglLink83.ReadPicturea(row);
                    tableDefPrzeglLink83.ReadOpisKolumny(row);
                    tableDefPrzeglLink83.ReadSzerKolumny(row);

                    // Setting v_4_ true brings the column-4 segment, with its distinct bottom
                    // separator, into the built lines.
                    v_4_ = true;
                }
                else
                {
                    tableDefPrzeglLink83.ResetIdentity();
                    tableDefPrzeglLink83.BAZA.SySlownik = "";
                    tableDefPrzeglLink83.Symbol.Operator = "";
                    tableDefPrzeglLink83.NrKolumny.Nr_kolejny = 0;
                    tableDefPrzeglLink83.PoleZBazy.Nr_kolejny = 0;
                    tableDefPrzeglLink83.Picturea.Tresc = "";
                    tableDefPrzeglLink83.OpisKolumny.NazwaTresc_operacji = "";
                    tableDefPrzeglLink83.SzerKolumny.Nr_kolejny = 0;

                    v_4_ = false;
                }
            }
        }

        /// <summary>
        /// Fifth-column loader, same steps, recorded in v_5_.
        /// </summary>
        private void LoadTableRow94tableDefPrzegl()
        {
            if (DataSource94tableDefPrzegl != null)
            {
                DataSource94tableDefPrzegl.AddQuery("BAZAMin", tableDefPrzeglLink94.PrepareBAZA(P_Baza.SySlownik));
                DataSource94tableDefPrzegl.AddQuery("BAZAMax", tableDefPrzeglLink94.PrepareBAZA(P_Baza.SySlownik));
                DataSource94tableDefPrzegl.AddQuery("SymbolMin", tableDefPrzeglLink94.PrepareSymbol(P_Ident.Operator));
                DataSource94tableDefPrzegl.AddQuery("SymbolMax", tableDefPrzeglLink94.PrepareSymbol(P_Ident.Operator));
                // Offset +4 selects the fifth consecutive column.
                DataSource94tableDefPrzegl.AddQuery("NrKolumnyMin", tableDefPrzeglLink94.PrepareNrKolumny(v_kol_od.Nr_kolejny + 4));
                DataSource94tableDefPrzegl.AddQuery("NrKolumnyMax", tableDefPrzeglLink94.PrepareNrKolumny(v_kol_od.Nr_kolejny + 4));
                DataSource94tableDefPrzegl.ReinitSource();
            }
            if (DataSource94tableDefPrzegl != null)
            {
                if (DataSource94tableDefPrzegl.HasRow(0))
                {
                    var row = DataSource94tableDefPrzegl.ReadRow(0);
                    tableDefPrzeglLink94.ReadIdentity(row);
                    tableDefPrzeglLink94.ReadBAZA(row);
                    tableDefPrzeglLink94.ReadSymbol(row);
                    tableDefPrzeglLink94.ReadNrKolumny(row);
                    tableDefPrzeglLink94.ReadPoleZBazy(row);
                    tableDefPrzeglLink94.ReadPicturea(row);
                    tableDefPrzeglLink94.ReadOpisKolumny(row);
                    tableDefPrzeglLink94.ReadSzerKolumny(row);

                    v_5_ = true;
                }
                else
                {
                    tableDefPrzeglLink94.ResetIdentity();
                    tableDefPrzeglLink94.BAZA.SySlownik = "";
                    tableDefPrzeglLink94.Symbol.Operator = "";
                    tableDefPrzeglLink94.NrKolumny.Nr_kolejny = 0;
                    tableDefPrzeglLink94.PoleZBazy.Nr_kolejny = 0;
                    tableDefPrzeglLink94.Picturea.Tresc = "";
                    tableDefPrzeglLink94.OpisKolumny.NazwaTresc_operacji = "";
                    tableDefPrzeglLink94.SzerKolumny.Nr_kolejny = 0;

                    v_5_ = false;
                }
            }
        }

        /// <summary>
        /// Sixth and last column loader, recorded in v_6_. The sixth flag is the one read by
        /// Update_v_6_.
        /// </summary>
        private void LoadTableRow105tableDefPrzegl()
        {
            if (DataSource105tableDefPrzegl != null)
            {
                DataSource105tableDefPrzegl.AddQuery("BAZAMin", tableDefPrzeglLink105.PrepareBAZA(P_Baza.SySlownik));
                DataSource105tableDefPrzegl.AddQuery("BAZAMax", tableDefPrzeglLink105.PrepareBAZA(P_Baza.SySlownik));
                DataSource105tableDefPrzegl.AddQuery("SymbolMin", tableDefPrzeglLink105.PrepareSymbol(P_Ident.Operator));
                DataSource105tableDefPrzegl.AddQuery("SymbolMax", tableDefPrzeglLink105.PrepareSymbol(P_Ident.Operator));
                // Offset +5 is the last of the six, so one pass of the loaders covers
                // v_kol_od.Nr_kolejny through v_kol_od.Nr_kolejny + 5. A change to v_kol_od needs
                // all six to reload before the strings are rebuilt.
                DataSource105tableDefPrzegl.AddQuery("NrKolumnyMin", tableDefPrzeglLink105.PrepareNrKolumny(v_kol_od.Nr_kolejny + 5));
                DataSource105tableDefPrzegl.AddQuery("NrKolumnyMax", tableDefPrzeglLink105.PrepareNrKolumny(v_kol_od.Nr_kolejny + 5));
                DataSource105tableDefPrzegl.ReinitSource();
            }
            // A null data source skips this block as well, leaving v_6_ and link 105 as they were.
            if (DataSource105tableDefPrzegl != null)
            {
                if (DataSource105tableDefPrzegl.HasRow(0))
                {
                    var row = DataSource105tableDefPrzegl.ReadRow(0);
                    tableDefPrzeglLink105.ReadIdentity(row);
                    tableDefPrzeglLink105.ReadBAZA(row);
                    tableDefPrzeglLink105.ReadSymbol(row);
                    tableDefPrzeglLink105.ReadNrKolumny(row);
                    tableDefPrzeglLink105.ReadPoleZBazy(row);
                    tableDefPrzeglLink105.ReadPicturea(row);
                    tableDefPrzeglLink105.ReadOpisKolumny(row);
                    tableDefPrzeglLink105.ReadSzerKolumny(row);

                    v_6_ = true;
                }
                else
                {
                    // The zero width set here makes any later header or dash computation for
                    // column 6 empty, even though v_6_ being false already excludes it.
                    tableDefPrzeglLink105.ResetIdentity();
                    tableDefPrzeglLink105.BAZA.SySlownik = "";
                    tableDefPrzeglLink105.Symbol.Operator = "";
                    tableDefPrzeglLink105.NrKolumny.Nr_kolejny = 0;
                    tableDefPrzeglLink105.PoleZBazy.Nr_kolejny = 0;
                    tableDefPrzeglLink105.Picturea.Tresc = "";
                    tableDefPrzeglLink105.OpisKolumny.NazwaTresc_operacji = "";
                    tableDefPrzeglLink105.SzerKolumny.Nr_kolejny = 0;

                    v_6_ = false;
                }
            }
        }

        /// <summary>
        /// Loads the tableAMParAmor row for the year in v0_Rok.Rok. It reads the WzorNrInw text,
        /// the KRSTwNrInw and NrInwUniq switches and the ROK and MIES numbers. Unlike the column
        /// loaders, it sets no presence flag.
        /// </summary>
        private void LoadTableRow21tableAMParAmor()
        {
            if (DataSource21tableAMParAmor != null)
            {
                // Okres_obrot gets the same year as its Min and Max bound, so only rows for that
                // one year qualify.
                DataSource21tableAMParAmor.AddQuery("Okres_obrotMin", tableAMParAmorLink21.PrepareOkres_obrot(v0_Rok.Rok));
                DataSource21tableAMParAmor.AddQuery("Okres_obrotMax", tableAMParAmorLink21.PrepareOkres_obrot(v0_Rok.Rok));
                // Reinitialised after both bounds are in place, before the row check, as in the
                // column loaders.
                DataSource21tableAMParAmor.ReinitSource();
            }
            // A null data source leaves the link holding its previous values.
            if (DataSource21tableAMParAmor != null)
            {
                // As elsewhere, only the first matching row is used.
                if (DataSource21tableAMParAmor.HasRow(0))
                {
                    var row = DataSource21tableAMParAmor.ReadRow(0);
                    tableAMParAmorLink21.ReadIdentity(row);
                    tableAMParAmorLink21.ReadOkres_obrot(row);
                    tableAMParAmorLink21.ReadWzorNrInw(row);
                    tableAMParAmorLink21.ReadKRSTwNrInw(row);
                    tableAMParAmorLink21.ReadNrInwUniq(row);
                    tableAMParAmorLink21.ReadROK(row);
                    tableAMParAmorLink21.ReadMIES(row);

                }
                else
                {
                    // Without a row, the link falls back to zero numbers, an empty WzorNrInw and
                    // both switches false. Code reading it afterwards sees these defaults rather
                    // than values left from a previously loaded year.
                    tableAMParAmorLink21.ResetIdentity();
                    tableAMParAmorLink21.Okres_obrot = 0;
                    tableAMParAmorLink21.WzorNrInw = "";
                    tableAMParAmorLink21.KRSTwNrInw = false;
                    tableAMParAmorLink21.NrInwUniq = false;
                    tableAMParAmorLink21.ROK = 0;
                    tableAMParAmorLink21.MIES = 0;

                }
            }
        }
    }
}
