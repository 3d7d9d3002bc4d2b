/*
 * Loads the year's parameter record and a window of six column definitions, then builds a header
 * text and four equal dash lines from them. The parameter key comes from v0_Rok.Rok, and every
 * definition key combines P_Baza.SySlownik, P_Ident.Operator and one column number offset from
 * v_kol_od.Nr_kolejny. Each of the six lookups runs the same sequence: add bounds, ReinitSource,
 * then read row 0 or clear the link. Each also sets a v_N_ flag that the string steps read
 * afterwards. ProcessKeys is separate from the load and passes a key to every child task or
 * program that is currently set.
 */
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

using ZenteNor.AllPrograms;

namespace ZenteNor.P_Kartoteka_PRZEG
{
   public partial class P_Kartoteka_PRZEG : IP_Kartoteka_PRZEG
   {
      /// <summary>
      /// Builds one browser row: loads the year's parameters, then up to six column definitions,
      /// and derives the header and separator lines from them. Always returns true, so the caller's
      /// row loop sees a loaded row even when nothing was found. Update handlers stay off for the
      /// whole load, so the field assignments below raise no change events.
      /// </summary>
      private bool DataInitialize(int RowNumber)
      {
         // This call is paired with the RegisterUpdateHandlers call just before the single return.
         // Any early return added between them would leave the handlers switched off.
         UnregisterUpdateHandlers();
         // Every link's identity is cleared before any query runs. A source that is null then
         // leaves its link blank rather than holding the previous row's record.
         tableAMParAmorLink10.ResetIdentity();
         tableDefPrzeglLink32.ResetIdentity();
         tableDefPrzeglLink43.ResetIdentity();
         tableDefPrzeglLink54.ResetIdentity();
         tableDefPrzeglLink65.ResetIdentity();
         tableDefPrzeglLink76.ResetIdentity();
         tableDefPrzeglLink87.ResetIdentity();
         // The parameter lookup runs first, but nothing later in this method reads its fields. The
         // column lookups depend only on v_kol_od, P_Baza and P_Ident.
         if (DataSource10tableAMParAmor != null)
            {
            // Min and Max get the same value, so the query matches exactly one period, the year in
            // v0_Rok.Rok.
            DataSource10tableAMParAmor.AddQuery("Okres_obrotMin", tableAMParAmorLink10.PrepareOkres_obrot(v0_Rok.Rok));
            DataSource10tableAMParAmor.AddQuery("Okres_obrotMax", tableAMParAmorLink10.PrepareOkres_obrot(v0_Rok.Rok));
            // ReinitSource is called only after both bounds are added, so the reload is keyed on
            // the current v0_Rok.Rok.
            DataSource10tableAMParAmor.ReinitSource();
            }
         // With no parameter row for the year, the fields fall back to zero, empty and false, so
         // the later code never reads a stale record.
         if (DataSource10tableAMParAmor != null) if (DataSource10tableAMParAmor.HasRow(0))
            {
            // Only row 0 is read. Any further rows the exact-match query returns are ignored.
            System.Data.DataRowView dr1 = DataSource10tableAMParAmor.ReadRow(0);
            tableAMParAmorLink10.ReadIdentity(dr1);
            tableAMParAmorLink10.ReadOkres_obrot(dr1);
            // WzorNrInw, KRSTwNrInw and NrInwUniq are loaded into the link but are not read
            // anywhere in this method.
            tableAMParAmorLink10.ReadWzorNrInw(dr1);
            tableAMParAmorLink10.ReadKRSTwNrInw(dr1);
            tableAMParAmorLink10.ReadNrInwUniq(dr1);
            }
         else
            {
            // This else belongs to the inner HasRow test. It runs only when
            // DataSource10tableAMParAmor exists and has no row 0. A null source skips both
            // branches, so the fields keep whatever the previous call left in them.
            tableAMParAmorLink10.ResetIdentity();
            // The link object is reused across calls, so these defaults overwrite values loaded
            // for an earlier row.
            tableAMParAmorLink10.Okres_obrot = 0;
            tableAMParAmorLink10.WzorNrInw = "";
            tableAMParAmorLink10.KRSTwNrInw = false;
            tableAMParAmorLink10.NrInwUniq = false;
            }
         if (DataSource32tableDefPrzegl != null)
            {
            // Each column query is keyed by database, user and one column number. Min equal to Max
            // makes it an exact match on all three.
            DataSource32tableDefPrzegl.AddQuery("BAZAMin", tableDefPrzeglLink32.PrepareBAZA(P_Baza.SySlownik));
            // The database key is the value in P_Baza.SySlownik. Definitions stored under any
            // other value are never matched here.
            DataSource32tableDefPrzegl.AddQuery("BAZAMax", tableDefPrzeglLink32.PrepareBAZA(P_Baza.SySlownik));
            // The symbol key is P_Ident.Operator, with Min and Max set equal. Only definitions
            // stored under that exact value can be matched.
            DataSource32tableDefPrzegl.AddQuery("SymbolMin", tableDefPrzeglLink32.PrepareSymbol(P_Ident.Operator));
            DataSource32tableDefPrzegl.AddQuery("SymbolMax", tableDefPrzeglLink32.PrepareSymbol(P_Ident.Operator));
            // Column slot 1 reads number v_kol_od.Nr_kolejny+0. The next five slots read +1 to +5,
            // so the window always covers six consecutive column numbers starting at v_kol_od.
            DataSource32tableDefPrzegl.AddQuery("NrKolumnyMin", tableDefPrzeglLink32.PrepareNrKolumny(v_kol_od.Nr_kolejny+0));
            // With Min equal to Max at the start number, a v_kol_od.Nr_kolejny of 7 makes slot 1
            // read exactly column 7.
            DataSource32tableDefPrzegl.AddQuery("NrKolumnyMax", tableDefPrzeglLink32.PrepareNrKolumny(v_kol_od.Nr_kolejny+0));
            // ReinitSource is called once all six bounds are added, so the reload uses the full
            // key of database, symbol and column.
            DataSource32tableDefPrzegl.ReinitSource();
            }
         // The else below pairs with this inner HasRow test. When DataSource32tableDefPrzegl is
         // null, neither branch runs and v_1_ keeps the value from the previous call.
         if (DataSource32tableDefPrzegl != null) if (DataSource32tableDefPrzegl.HasRow(0))
            {
            // Only row 0 is used. Any extra rows matching the three-part key are ignored.
            System.Data.DataRowView dr2 = DataSource32tableDefPrzegl.ReadRow(0);
            tableDefPrzeglLink32.ReadIdentity(dr2);
            tableDefPrzeglLink32.ReadBAZA(dr2);
            tableDefPrzeglLink32.ReadSymbol(dr2);
            tableDefPrzeglLink32.ReadNrKolumny(dr2);
            tableDefPrzeglLink32.ReadPoleZBazy(dr2);
            tableDefPrzeglLink32.ReadPicturea(dr2);
            tableDefPrzeglLink32.ReadOpisKolumny(dr2);
            // SzerKolumny.Nr_kolejny is the width that the header and all four dash lines use for
            // this slot. It must be loaded before those strings are built at the end.
            tableDefPrzeglLink32.ReadSzerKolumny(dr2);
            // v_1_ records whether slot 1 exists. The header and separator lines below include the
            // slot only when its flag is true.
            v_1_ = true;
            }
         else
            {
            // This clears every field the success branch reads, so a missing column leaves no
            // value from an earlier row in the link.
            tableDefPrzeglLink32.ResetIdentity();
            tableDefPrzeglLink32.BAZA.SySlownik = "";
            tableDefPrzeglLink32.Symbol.Operator = "";
            tableDefPrzeglLink32.NrKolumny.Nr_kolejny = 0;
            tableDefPrzeglLink32.PoleZBazy.Nr_kolejny = 0;
            // Picturea, PoleZBazy and the key fields are not read in this method, but they are
            // cleared together with the rest.
            tableDefPrzeglLink32.Picturea.Tresc  = "";
            tableDefPrzeglLink32.OpisKolumny.NazwaTresc_operacji = "";
            tableDefPrzeglLink32.SzerKolumny.Nr_kolejny = 0;
            // The width is also reset to 0 here, but the flag is what keeps a missing column out
            // of the output.
            v_1_ = false;
            }
         // Slot 2 repeats slot 1 with its own source, link and flag. A change to one slot's keys,
         // reads or reset list has to be made in all six slots.
         if (DataSource43tableDefPrzegl != null)
            {
            // The database and symbol keys are the same for all six slots. Only the column number
            // differs.
            DataSource43tableDefPrzegl.AddQuery("BAZAMin", tableDefPrzeglLink43.PrepareBAZA(P_Baza.SySlownik));
            DataSource43tableDefPrzegl.AddQuery("BAZAMax", tableDefPrzeglLink43.PrepareBAZA(P_Baza.SySlownik));
            DataSource43tableDefPrzegl.AddQuery("SymbolMin", tableDefPrzeglLink43.PrepareSymbol(P_Ident.Operator));
            DataSource43tableDefPrzegl.AddQuery("SymbolMax", tableDefPrzeglLink43.PrepareSymbol(P_Ident.Operator));
            // Slot 2 is the column right after the starting number.
            DataSource43tableDefPrzegl.AddQuery("NrKolumnyMin", tableDefPrzeglLink43.PrepareNrKolumny(v_kol_od.Nr_kolejny+1));
            DataSource43tableDefPrzegl.AddQuery("NrKolumnyMax", tableDefPrzeglLink43.PrepareNrKolumny(v_kol_od.Nr_kolejny+1));
            DataSource43tableDefPrzegl.ReinitSource();
            }
         // As with slot 1, a null DataSource43tableDefPrzegl leaves v_2_ unassigned, so it keeps
         // its previous value.
         if (DataSource43tableDefPrzegl != null) if (DataSource43tableDefPrzegl.HasRow(0))
            {
            System.Data.DataRowView dr3 = DataSource43tableDefPrzegl.ReadRow(0);
            tableDefPrzeglLink43.ReadIdentity(dr3);
            tableDefPrzeglLink43.ReadBAZA(dr3);
            tableDefPrzeglLink43.ReadSymbol(dr3);
            tableDefPrzeglLink43.ReadNrKolumny(dr3);
            tableDefPrzeglLink43.ReadPoleZBazy(dr3);
            tableDefPrzeglLink43.ReadPicturea(dr3);
            tableDefPrzeglLink43.ReadOpisKolumny(dr3);
            tableDefPrzeglLink43.ReadSzerKolumny(dr3);
            // The flag is set only after all eight reads, so true means the link holds the whole
            // definition.
            v_2_ = true;
            }
         else
            {
            tableDefPrzeglLink43.ResetIdentity();
            tableDefPrzeglLink43.BAZA.SySlownik = "";
            tableDefPrzeglLink43.Symbol.Operator = "";
            tableDefPrzeglLink43.NrKolumny.Nr_kolejny = 0;
            tableDefPrzeglLink43.PoleZBazy.Nr_kolejny = 0;
            tableDefPrzeglLink43.Picturea.Tresc  = "";
            tableDefPrzeglLink43.OpisKolumny.NazwaTresc_operacji = "";
            // When v_2_ is false, this slot's width is skipped, so it adds nothing to the header
            // or the dash lines.
            tableDefPrzeglLink43.SzerKolumny.Nr_kolejny = 0;
            v_2_ = false;
            }
         // Slot 3 uses the same keys with column v_kol_od.Nr_kolejny+2. For example, a start of 7
         // queries column 9.
         if (DataSource54tableDefPrzegl != null)
            {
            DataSource54tableDefPrzegl.AddQuery("BAZAMin", tableDefPrzeglLink54.PrepareBAZA(P_Baza.SySlownik));
            DataSource54tableDefPrzegl.AddQuery("BAZAMax", tableDefPrzeglLink54.PrepareBAZA(P_Baza.SySlownik));
            DataSource54tableDefPrzegl.AddQuery("SymbolMin", tableDefPrzeglLink54.PrepareSymbol(P_Ident.Operator));
            DataSource54tableDefPrzegl.AddQuery("SymbolMax", tableDefPrzeglLink54.PrepareSymbol(P_Ident.Operator));
            // Slot 3 is the starting column +2.
            DataSource54tableDefPrzegl.AddQuery("NrKolumnyMin", tableDefPrzeglLink54.PrepareNrKolumny(v_kol_od.Nr_kolejny+2));
            DataSource54tableDefPrzegl.AddQuery("NrKolumnyMax", tableDefPrzeglLink54.PrepareNrKolumny(v_kol_od.Nr_kolejny+2));
            DataSource54tableDefPrzegl.ReinitSource();
            }
         // v_3_ is left unchanged when DataSource54tableDefPrzegl is null.
         if (DataSource54tableDefPrzegl != null) if (DataSource54tableDefPrzegl.HasRow(0))
            {
            System.Data.DataRowView dr4 = DataSource54tableDefPrzegl.ReadRow(0);
            tableDefPrzeglLink54.ReadIdentity(dr4);
            tableDefPrzeglLink54.ReadBAZA(dr4);
            tableDefPrzeglLink54.ReadSymbol(dr4);
            tableDefPrzeglLink54.ReadNrKolumny(dr4);
            tableDefPrzeglLink54.ReadPoleZBazy(dr4);
            tableDefPrzeglLink54.ReadPicturea(dr4);
            tableDefPrzeglLink54.ReadOpisKolumny(dr4);
            tableDefPrzeglLink54.ReadSzerKolumny(dr4);
            v_3_ = true;
            }
         else
            {
            tableDefPrzeglLink54.ResetIdentity();
            tableDefPrzeglLink54.BAZA.SySlownik = "";
            tableDefPrzeglLink54.Symbol.Operator = "";
            tableDefPrzeglLink54.NrKolumny.Nr_kolejny = 0;
            tableDefPrzeglLink54.PoleZBazy.Nr_kolejny = 0;
            tableDefPrzeglLink54.Picturea.Tresc  = "";
            tableDefPrzeglLink54.OpisKolumny.NazwaTresc_operacji = "";
            tableDefPrzeglLink54.SzerKolumny.Nr_kolejny = 0;
            v_3_ = false;
            }
         // With a start of 7, slot 4 reads column 10. Across all six slots the window covers
         // columns 7 to 12.
         if (DataSource65tableDefPrzegl != null)
            {
            DataSource65tableDefPrzegl.AddQuery("BAZAMin", tableDefPrzeglLink65.PrepareBAZA(P_Baza.SySlownik));
            DataSource65tableDefPrzegl.AddQuery("BAZAMax", tableDefPrzeglLink65.PrepareBAZA(P_Baza.SySlownik));
            DataSource65tableDefPrzegl.AddQuery("SymbolMin", tableDefPrzeglLink65.PrepareSymbol(P_Ident.Operator));
            DataSource65tableDefPrzegl.AddQuery("SymbolMax", tableDefPrzeglLink65.PrepareSymbol(P_Ident.Operator));
            // Slot 4 is the starting column +3.
            DataSource65tableDefPrzegl.AddQuery("NrKolumnyMin", tableDefPrzeglLink65.PrepareNrKolumny(v_kol_od.Nr_kolejny+3));
            DataSource65tableDefPrzegl.AddQuery("NrKolumnyMax", tableDefPrzeglLink65.PrepareNrKolumny(v_kol_od.Nr_kolejny+3));
            DataSource65tableDefPrzegl.ReinitSource();
            }
         // v_4_ is left unchanged when DataSource65tableDefPrzegl is null.
         if (DataSource65tableDefPrzegl != null) if (DataSource65tableDefPrzegl.HasRow(0))
            {
            System.Data.DataRowView dr5 = DataSource65tableDefPrzegl.ReadRow(0);
            tableDefPrzeglLink65.ReadIdentity(dr5);
            tableDefPrzeglLink65.ReadBAZA(dr5);
            tableDefPrzeglLink65.ReadSymbol(dr5);
            tableDefPrzeglLink65.ReadNrKolumny(dr5);
            tableDefPrzeglLink65.ReadPoleZBazy(dr5);
            tableDefPrzeglLink65.ReadPicturea(dr5);
            tableDefPrzeglLink65.ReadOpisKolumny(dr5);
            tableDefPrzeglLink65.ReadSzerKolumny(dr5);
            v_4_ = true;
            }
         else
            {
            tableDefPrzeglLink65.ResetIdentity();
            tableDefPrzeglLink65.BAZA.SySlownik = "";
            tableDefPrzeglLink65.Symbol.Operator = "";
            tableDefPrzeglLink65.NrKolumny.Nr_kolejny = 0;
            tableDefPrzeglLink65.PoleZBazy.Nr_kolejny = 0;
            tableDefPrzeglLink65.Picturea.Tresc  = "";
            tableDefPrzeglLink65.OpisKolumny.NazwaTresc_operacji = "";
            tableDefPrzeglLink65.SzerKolumny.Nr_kolejny = 0;
            v_4_ = false;
            }
         // With a start of 7, slot 5 reads column 11.
         if (DataSource76tableDefPrzegl != null)
            {
            DataSource76tableDefPrzegl.AddQuery("BAZAMin", tableDefPrzeglLink76.PrepareBAZA(P_Baza.SySlownik));
            DataSource76tableDefPrzegl.AddQuery("BAZAMax", tableDefPrzeglLink76.PrepareBAZA(P_Baza.SySlownik));
            DataSource76tableDefPrzegl.AddQuery("SymbolMin", tableDefPrzeglLink76.PrepareSymbol(P_Ident.Operator));
            DataSource76tableDefPrzegl.AddQuery("SymbolMax", tableDefPrzeglLink76.PrepareSymbol(P_Ident.Operator));
            // Slot 5 is the starting column +4.
            DataSource76tableDefPrzegl.AddQuery("NrKolumnyMin", tableDefPrzeglLink76.PrepareNrKolumny(v_kol_od.Nr_kolejny+4));
            DataSource76tableDefPrzegl.AddQuery("NrKolumnyMax", tableDefPrzeglLink76.PrepareNrKolumny(v_kol_od.Nr_kolejny+4));
            DataSource76tableDefPrzegl.ReinitSource();
            }
         // v_5_ is left unchanged when DataSource76tableDefPrzegl is null.
         if (DataSource76tableDefPrzegl != null) if (DataSource76tableDefPrzegl.HasRow(0))
            {
            System.Data.DataRowView dr6 = DataSource76tableDefPrzegl.ReadRow(0);
            tableDefPrzeglLink76.ReadIdentity(dr6);
            tableDefPrzeglLink76.ReadBAZA(dr6);
            tableDefPrzeglLink76.ReadSymbol(dr6);
            tableDefPrzeglLink76.ReadNrKolumny(dr6);
            tableDefPrzeglLink76.ReadPoleZBazy(dr6);
            tableDefPrzeglLink76.ReadPicturea(dr6);
            tableDefPrzeglLink76.ReadOpisKolumny(dr6);
            tableDefPrzeglLink76.ReadSzerKolumny(dr6);
            v_5_ = true;
            }
         else
            {
            tableDefPrzeglLink76.ResetIdentity();
            tableDefPrzeglLink76.BAZA.SySlownik = "";
            tableDefPrzeglLink76.Symbol.Operator = "";
            tableDefPrzeglLink76.NrKolumny.Nr_kolejny = 0;
            tableDefPrzeglLink76.PoleZBazy.Nr_kolejny = 0;
            tableDefPrzeglLink76.Picturea.Tresc  = "";
            tableDefPrzeglLink76.OpisKolumny.NazwaTresc_operacji = "";
            tableDefPrzeglLink76.SzerKolumny.Nr_kolejny = 0;
            v_5_ = false;
            }
         // Slot 6 closes the window. Column numbers beyond v_kol_od.Nr_kolejny+5 are never loaded
         // by this method, so moving v_kol_od is the only way to reach them.
         if (DataSource87tableDefPrzegl != null)
            {
            DataSource87tableDefPrzegl.AddQuery("BAZAMin", tableDefPrzeglLink87.PrepareBAZA(P_Baza.SySlownik));
            DataSource87tableDefPrzegl.AddQuery("BAZAMax", tableDefPrzeglLink87.PrepareBAZA(P_Baza.SySlownik));
            DataSource87tableDefPrzegl.AddQuery("SymbolMin", tableDefPrzeglLink87.PrepareSymbol(P_Ident.Operator));
            DataSource87tableDefPrzegl.AddQuery("SymbolMax", tableDefPrzeglLink87.PrepareSymbol(P_Ident.Operator));
            // Slot 6 is the starting column +5, the last one this screen shows.
            DataSource87tableDefPrzegl.AddQuery("NrKolumnyMin", tableDefPrzeglLink87.PrepareNrKolumny(v_kol_od.Nr_kolejny+5));
            DataSource87tableDefPrzegl.AddQuery("NrKolumnyMax", tableDefPrzeglLink87.PrepareNrKolumny(v_kol_od.Nr_kolejny+5));
            DataSource87tableDefPrzegl.ReinitSource();
            }
         // v_6_ is left unchanged when DataSource87tableDefPrzegl is null.
         if (DataSource87tableDefPrzegl != null) if (DataSource87tableDefPrzegl.HasRow(0))
            {
            System.Data.DataRowView dr7 = DataSource87tableDefPrzegl.ReadRow(0);
            tableDefPrzeglLink87.ReadIdentity(dr7);
            tableDefPrzeglLink87.ReadBAZA(dr7);
            tableDefPrzeglLink87.ReadSymbol(dr7);
            tableDefPrzeglLink87.ReadNrKolumny(dr7);
            tableDefPrzeglLink87.ReadPoleZBazy(dr7);
            tableDefPrzeglLink87.ReadPicturea(dr7);
            tableDefPrzeglLink87.ReadOpisKolumny(dr7);
            tableDefPrzeglLink87.ReadSzerKolumny(dr7);
            v_6_ = true;
            }
         else
            {
            tableDefPrzeglLink87.ResetIdentity();
            tableDefPrzeglLink87.BAZA.SySlownik = "";
            tableDefPrzeglLink87.Symbol.Operator = "";
            tableDefPrzeglLink87.NrKolumny.Nr_kolejny = 0;
            tableDefPrzeglLink87.PoleZBazy.Nr_kolejny = 0;
            tableDefPrzeglLink87.Picturea.Tresc  = "";
            tableDefPrzeglLink87.OpisKolumny.NazwaTresc_operacji = "";
            tableDefPrzeglLink87.SzerKolumny.Nr_kolejny = 0;
            // All six flags are final from here on. The string steps below read only these flags
            // and the six SzerKolumny widths.
            v_6_ = false;
            }
         // Each present column adds its description, cut to the saved width from position 1,
         // followed by a "|" divider. For example, description "Wartość", width 4 gives "Wart|". A
         // column whose description is shorter than its width is not padded here.
         v_naglowek_TXT = (v_1_ ? Strings.SSubstring(tableDefPrzeglLink32.OpisKolumny.NazwaTresc_operacji, 1, tableDefPrzeglLink32.SzerKolumny.Nr_kolejny)+"|" : "")
         +(v_2_ ? Strings.SSubstring(tableDefPrzeglLink43.OpisKolumny.NazwaTresc_operacji, 1, tableDefPrzeglLink43.SzerKolumny.Nr_kolejny)+"|" : "")
         +(v_3_ ? Strings.SSubstring(tableDefPrzeglLink54.OpisKolumny.NazwaTresc_operacji, 1, tableDefPrzeglLink54.SzerKolumny.Nr_kolejny)+"|" : "")
         +(v_4_ ? Strings.SSubstring(tableDefPrzeglLink65.OpisKolumny.NazwaTresc_operacji, 1, tableDefPrzeglLink65.SzerKolumny.Nr_kolejny)+"|" : "")
         +(v_5_ ? Strings.SSubstring(tableDefPrzeglLink76.OpisKolumny.NazwaTresc_operacji, 1, tableDefPrzeglLink76.SzerKolumny.Nr_kolejny)+"|" : "")
         +(v_6_ ? Strings.SSubstring(tableDefPrzeglLink87.OpisKolumny.NazwaTresc_operacji, 1, tableDefPrzeglLink87.SzerKolumny.Nr_kolejny)+"|" : "");
         // Each present column adds width+1 dashes, which covers the column plus its "|". A fixed
         // run of 80 dashes follows. For example, widths 10 and 6 give 11+7+80 = 98 dashes.
         v_kreska_Top = (v_1_ ? Strings.Repeat("-", tableDefPrzeglLink32.SzerKolumny.Nr_kolejny)+"-" : "")
         +(v_2_ ? Strings.Repeat("-", tableDefPrzeglLink43.SzerKolumny.Nr_kolejny)+"-" : "")
         +(v_3_ ? Strings.Repeat("-", tableDefPrzeglLink54.SzerKolumny.Nr_kolejny)+"-" : "")
         +(v_4_ ? Strings.Repeat("-", tableDefPrzeglLink65.SzerKolumny.Nr_kolejny)+"-" : "")
         +(v_5_ ? Strings.Repeat("-", tableDefPrzeglLink76.SzerKolumny.Nr_kolejny)+"-" : "")
         +(v_6_ ? Strings.Repeat("-", tableDefPrzeglLink87.SzerKolumny.Nr_kolejny)+"-" : "")
         +Strings.Repeat("-", 80);
         // Built the same way as the top line, so all three rules have equal length.
         v_kreska_Mid = (v_1_ ? Strings.Repeat("-", tableDefPrzeglLink32.SzerKolumny.Nr_kolejny)+"-" : "")
         +(v_2_ ? Strings.Repeat("-", tableDefPrzeglLink43.SzerKolumny.Nr_kolejny)+"-" : "")
         +(v_3_ ? Strings.Repeat("-", tableDefPrzeglLink54.SzerKolumny.Nr_kolejny)+"-" : "")
         +(v_4_ ? Strings.Repeat("-", tableDefPrzeglLink65.SzerKolumny.Nr_kolejny)+"-" : "")
         +(v_5_ ? Strings.Repeat("-", tableDefPrzeglLink76.SzerKolumny.Nr_kolejny)+"-" : "")
         +(v_6_ ? Strings.Repeat("-", tableDefPrzeglLink87.SzerKolumny.Nr_kolejny)+"-" : "")
         +Strings.Repeat("-", 80);
         // All four lines are rebuilt from scratch on each call, so no earlier row's text carries
         // over. For example, if only slots 2 and 5 are present with widths 12 and 3, each line is
         // 13+4+80 = 97 dashes. If no slot is present, v_naglowek_TXT is empty and each line is
         // just the 80 fixed dashes.
         v_kreska_Bottom = (v_1_ ? Strings.Repeat("-", tableDefPrzeglLink32.SzerKolumny.Nr_kolejny)+"-" : "")
         +(v_2_ ? Strings.Repeat("-", tableDefPrzeglLink43.SzerKolumny.Nr_kolejny)+"-" : "")
         +(v_3_ ? Strings.Repeat("-", tableDefPrzeglLink54.SzerKolumny.Nr_kolejny)+"-" : "")
         +(v_4_ ? Strings.Repeat("-", tableDefPrzeglLink65.SzerKolumny.Nr_kolejny)+"-" : "")
         +(v_5_ ? Strings.Repeat("-", tableDefPrzeglLink76.SzerKolumny.Nr_kolejny)+"-" : "")
         +(v_6_ ? Strings.Repeat("-", tableDefPrzeglLink87.SzerKolumny.Nr_kolejny)+"-" : "")
         +Strings.Repeat("-", 80);
         // Same length as the other separator lines.
         v_kreski_I = (v_1_ ? Strings.Repeat("-", tableDefPrzeglLink32.SzerKolumny.Nr_kolejny)+"-" : "")
         +(v_2_ ? Strings.Repeat("-", tableDefPrzeglLink43.SzerKolumny.Nr_kolejny)+"-" : "")
         +(v_3_ ? Strings.Repeat("-", tableDefPrzeglLink54.SzerKolumny.Nr_kolejny)+"-" : "")
         +(v_4_ ? Strings.Repeat("-", tableDefPrzeglLink65.SzerKolumny.Nr_kolejny)+"-" : "")
         +(v_5_ ? Strings.Repeat("-", tableDefPrzeglLink76.SzerKolumny.Nr_kolejny)+"-" : "")
         +(v_6_ ? Strings.Repeat("-", tableDefPrzeglLink87.SzerKolumny.Nr_kolejny)+"-" : "")
         +Strings.Repeat("-", 80);
         // Handlers are re-enabled only after every field and line is set, so listeners see a
         // finished state.
         RegisterUpdateHandlers();
         // The result says nothing about which columns loaded. Code that needs to know must test
         // v_1_ to v_6_.
         return true;
      }
      
	     /// <summary>
	     /// Passes the key to each child task or program that currently exists. Always returns
	     /// false, whatever the children do.
	     /// </summary>
	     public virtual bool ProcessKeys(bool sendKeyBack)
      {
         // Children are visited in a fixed order, each only if its reference is set. All of them
         // get the same sendKeyBack value, unchanged.
         if (TaskZapisz_def_ != null)
         {
            // Nothing the child does is checked, so every later child still receives the key
            // whether or not this one acted on it.
            TaskZapisz_def_.ProcessKeys(sendKeyBack);
         }
         if (TaskPierwszy_Link != null)
         {
            // A null TaskPierwszy_Link is skipped without affecting the children after it.
            TaskPierwszy_Link.ProcessKeys(sendKeyBack);
         }
         if (TaskGeneruj_kolumny != null)
         {
            TaskGeneruj_kolumny.ProcessKeys(sendKeyBack);
         }
         if (ProgPlusiZapisz_START_pozycja_menu_PR != null)
         {
            // If both the START and STOP programs exist, the START one always receives the key
            // first.
            ProgPlusiZapisz_START_pozycja_menu_PR.ProcessKeys(sendKeyBack);
         }
         if (ProgPlusCentruj_tekst_PROC != null)
         {
            ProgPlusCentruj_tekst_PROC.ProcessKeys(sendKeyBack);
         }
         if (ProgPlusDaj_Rok_ZENREREX != null)
         {
            // ProgPlusDaj_Rok_ZENREREX is forwarded to like the others, with no special handling.
            ProgPlusDaj_Rok_ZENREREX.ProcessKeys(sendKeyBack);
         }
         if (ProgDaj_parametry_Wpisz_domyslne != null)
         {
            ProgDaj_parametry_Wpisz_domyslne.ProcessKeys(sendKeyBack);
         }
         if (ProgPlusiZapisz_STOP_pozycja_menu_PR != null)
         {
            ProgPlusiZapisz_STOP_pozycja_menu_PR.ProcessKeys(sendKeyBack);
         }
         if (ProgPlusiKomunikat_Plus_zabezp_ != null)
         {
            // This is the last child visited. No child is called after it.
            ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
         }
         // A caller testing this result sees false in every case, so it cannot use it to stop
         // further key routing.
         return false;
      }
   }
}
