/*
 * Fills the parent program's state from several single-row lookups, then builds a header line and
 * four dash ruler lines from up to six column definitions. Every lookup follows one pattern: reset
 * the link's identity, give the data source equal Min and Max query values so it matches one key,
 * call ReinitSource, then copy row 0 or fill defaults when there is none. The column definitions
 * share the base from P_Baza.SySlownik and the symbol from P_Ident.Operator, and differ only by
 * column number, v_kol_od.Nr_kolejny plus 0 to 5. ProcessKeys passes keys on to whichever subtasks
 * exist. Zapisz_def_ is a task that reads or defaults the browser record for the same base and
 * symbol, stamps it with the current user and a fixed description, and writes it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using KMPRuntime.Attribute;
using KMPRuntime.Auth;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using KMPRuntime.Database;
using ZenteNor.AllPrograms;
using RalsaDex;

namespace ZenteNor.P_DokOper_PRZEG
{
	public partial class P_DokOper_PRZEG: IP_DokOper_PRZEG
	{

		/// <summary>
		/// Always returns true, and RowNumber is not used, so callers only ever see success. The
		/// AMParAmor row is loaded into its link but is not read again in this method; only the six
		/// column links feed the header and ruler strings.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{

			// Update handlers stay detached for the whole load and are attached again only at the
			// end. Any early return added before RegisterUpdateHandlers would leave them detached.
			UnregisterUpdateHandlers();
			// All seven links start with a cleared identity. If a data source is null, its link
			// keeps that cleared identity along with whatever field values it already had, because
			// the else branches below do not run for a null source.
			tableAMParAmorLink21.ResetIdentity();
			tableDefPrzeglLink50.ResetIdentity();
			tableDefPrzeglLink61.ResetIdentity();
			tableDefPrzeglLink72.ResetIdentity();
			tableDefPrzeglLink83.ResetIdentity();
			tableDefPrzeglLink94.ResetIdentity();
			tableDefPrzeglLink105.ResetIdentity();

			if (DataSource21tableAMParAmor != null)
			{
				// Min and Max get the same value, so the source is limited to one Okres_obrot
				// value taken from v0_Rok.Rok.
				DataSource21tableAMParAmor.AddQuery("Okres_obrotMin", tableAMParAmorLink21.PrepareOkres_obrot(v0_Rok.Rok));
				DataSource21tableAMParAmor.AddQuery("Okres_obrotMax", tableAMParAmorLink21.PrepareOkres_obrot(v0_Rok.Rok));
				DataSource21tableAMParAmor.ReinitSource();
			}

			if (DataSource21tableAMParAmor != null)
			if (DataSource21tableAMParAmor.HasRow(0))
			{
				System.Data.DataRowView drow = DataSource21tableAMParAmor.ReadRow(0);
				tableAMParAmorLink21.ReadIdentity(drow);
				tableAMParAmorLink21.ReadOkres_obrot(drow);
				tableAMParAmorLink21.ReadWzorNrInw(drow);
				tableAMParAmorLink21.ReadKRSTwNrInw(drow);
				tableAMParAmorLink21.ReadNrInwUniq(drow);
				tableAMParAmorLink21.ReadROK(drow);
				tableAMParAmorLink21.ReadMIES(drow);
			} else {
				// With no matching row, every field gets a neutral value (0, empty string or
				// false), so later code reading this link does not see values from an earlier
				// call.
				tableAMParAmorLink21.ResetIdentity();
				tableAMParAmorLink21.Okres_obrot = 0;
				tableAMParAmorLink21.WzorNrInw = "";
				tableAMParAmorLink21.KRSTwNrInw = false;
				tableAMParAmorLink21.NrInwUniq = false;
				tableAMParAmorLink21.ROK = 0;
				tableAMParAmorLink21.MIES = 0;
			}
			// Column lookup for offset 0. The key is the base, the operator symbol and column
			// number v_kol_od.Nr_kolejny, each with equal Min and Max bounds. The blocks for links
			// 61, 72, 83, 94 and 105 repeat this with offsets 1 to 5.
			if (DataSource50tableDefPrzegl != null)
			{
				DataSource50tableDefPrzegl.AddQuery("BAZAMin", tableDefPrzeglLink50.PrepareBAZA(P_Baza.SySlownik));
				DataSource50tableDefPrzegl.AddQuery("BAZAMax", tableDefPrzeglLink50.PrepareBAZA(P_Baza.SySlownik));
				DataSource50tableDefPrzegl.AddQuery("SymbolMin", tableDefPrzeglLink50.PrepareSymbol(P_Ident.Operator));
				DataSource50tableDefPrzegl.AddQuery("SymbolMax", tableDefPrzeglLink50.PrepareSymbol(P_Ident.Operator));
				DataSource50tableDefPrzegl.AddQuery("NrKolumnyMin", tableDefPrzeglLink50.PrepareNrKolumny(v_kol_od.Nr_kolejny));
				DataSource50tableDefPrzegl.AddQuery("NrKolumnyMax", tableDefPrzeglLink50.PrepareNrKolumny(v_kol_od.Nr_kolejny));
				DataSource50tableDefPrzegl.ReinitSource();
			}

			if (DataSource50tableDefPrzegl != null)
			if (DataSource50tableDefPrzegl.HasRow(0))
			{
				System.Data.DataRowView drow = DataSource50tableDefPrzegl.ReadRow(0);
				tableDefPrzeglLink50.ReadIdentity(drow);
				tableDefPrzeglLink50.ReadBAZA(drow);
				tableDefPrzeglLink50.ReadSymbol(drow);
				tableDefPrzeglLink50.ReadNrKolumny(drow);
				tableDefPrzeglLink50.ReadPoleZBazy(drow);
				tableDefPrzeglLink50.ReadPicturea(drow);
				tableDefPrzeglLink50.ReadOpisKolumny(drow);
				tableDefPrzeglLink50.ReadSzerKolumny(drow);
				// v_1_ records whether this column exists. The header and ruler strings add a
				// segment for this column only when the flag is true.
				v_1_ = true;
			} else {
				// When the row is missing, all fields are cleared, including the width
				// SzerKolumny. Even so, the string building below skips the column through v_1_,
				// not through a zero width.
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
			if (DataSource61tableDefPrzegl != null)
			{
				DataSource61tableDefPrzegl.AddQuery("BAZAMin", tableDefPrzeglLink61.PrepareBAZA(P_Baza.SySlownik));
				DataSource61tableDefPrzegl.AddQuery("BAZAMax", tableDefPrzeglLink61.PrepareBAZA(P_Baza.SySlownik));
				DataSource61tableDefPrzegl.AddQuery("SymbolMin", tableDefPrzeglLink61.PrepareSymbol(P_Ident.Operator));
				DataSource61tableDefPrzegl.AddQuery("SymbolMax", tableDefPrzeglLink61.PrepareSymbol(P_Ident.Operator));
				// Offset +1 selects the next column after v_kol_od.Nr_kolejny. For example, with
				// Nr_kolejny 3 the six sources look up columns 3, 4, 5, 6, 7 and 8.
				DataSource61tableDefPrzegl.AddQuery("NrKolumnyMin", tableDefPrzeglLink61.PrepareNrKolumny(v_kol_od.Nr_kolejny + 1));
				DataSource61tableDefPrzegl.AddQuery("NrKolumnyMax", tableDefPrzeglLink61.PrepareNrKolumny(v_kol_od.Nr_kolejny + 1));
				DataSource61tableDefPrzegl.ReinitSource();
			}

			if (DataSource61tableDefPrzegl != null)
			if (DataSource61tableDefPrzegl.HasRow(0))
			{
				System.Data.DataRowView drow = DataSource61tableDefPrzegl.ReadRow(0);
				tableDefPrzeglLink61.ReadIdentity(drow);
				tableDefPrzeglLink61.ReadBAZA(drow);
				tableDefPrzeglLink61.ReadSymbol(drow);
				tableDefPrzeglLink61.ReadNrKolumny(drow);
				tableDefPrzeglLink61.ReadPoleZBazy(drow);
				tableDefPrzeglLink61.ReadPicturea(drow);
				tableDefPrzeglLink61.ReadOpisKolumny(drow);
				tableDefPrzeglLink61.ReadSzerKolumny(drow);
				// The v_2_ to v_6_ flags play the same role for columns at offsets 1 to 5 as v_1_
				// does for offset 0.
				v_2_ = true;
			} else {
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
			if (DataSource72tableDefPrzegl != null)
			{
				DataSource72tableDefPrzegl.AddQuery("BAZAMin", tableDefPrzeglLink72.PrepareBAZA(P_Baza.SySlownik));
				DataSource72tableDefPrzegl.AddQuery("BAZAMax", tableDefPrzeglLink72.PrepareBAZA(P_Baza.SySlownik));
				DataSource72tableDefPrzegl.AddQuery("SymbolMin", tableDefPrzeglLink72.PrepareSymbol(P_Ident.Operator));
				DataSource72tableDefPrzegl.AddQuery("SymbolMax", tableDefPrzeglLink72.PrepareSymbol(P_Ident.Operator));
				DataSource72tableDefPrzegl.AddQuery("NrKolumnyMin", tableDefPrzeglLink72.PrepareNrKolumny(v_kol_od.Nr_kolejny + 2));
				DataSource72tableDefPrzegl.AddQuery("NrKolumnyMax", tableDefPrzeglLink72.PrepareNrKolumny(v_kol_od.Nr_kolejny + 2));
				DataSource72tableDefPrzegl.ReinitSource();
			}

			if (DataSource72tableDefPrzegl != null)
			if (DataSource72tableDefPrzegl.HasRow(0))
			{
				System.Data.DataRowView drow = DataSource72tableDefPrzegl.ReadRow(0);
				tableDefPrzeglLink72.ReadIdentity(drow);
				tableDefPrzeglLink72.ReadBAZA(drow);
				tableDefPrzeglLink72.ReadSymbol(drow);
				tableDefPrzeglLink72.ReadNrKolumny(drow);
				tableDefPrzeglLink72.ReadPoleZBazy(drow);
				tableDefPrzeglLink72.ReadPicturea(drow);
				tableDefPrzeglLink72.ReadOpisKolumny(drow);
				tableDefPrzeglLink72.ReadSzerKolumny(drow);
				v_3_ = true;
			} else {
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
			if (DataSource83tableDefPrzegl != null)
			{
				DataSource83tableDefPrzegl.AddQuery("BAZAMin", tableDefPrzeglLink83.PrepareBAZA(P_Baza.SySlownik));
				DataSource83tableDefPrzegl.AddQuery("BAZAMax", tableDefPrzeglLink83.PrepareBAZA(P_Baza.SySlownik));
				DataSource83tableDefPrzegl.AddQuery("SymbolMin", tableDefPrzeglLink83.PrepareSymbol(P_Ident.Operator));
				DataSource83tableDefPrzegl.AddQuery("SymbolMax", tableDefPrzeglLink83.PrepareSymbol(P_Ident.Operator));
				DataSource83tableDefPrzegl.AddQuery("NrKolumnyMin", tableDefPrzeglLink83.PrepareNrKolumny(v_kol_od.Nr_kolejny + 3));
				DataSource83tableDefPrzegl.AddQuery("NrKolumnyMax", tableDefPrzeglLink83.PrepareNrKolumny(v_kol_od.Nr_kolejny + 3));
				DataSource83tableDefPrzegl.ReinitSource();
			}

			if (DataSource83tableDefPrzegl != null)
			if (DataSource83tableDefPrzegl.HasRow(0))
			{
				System.Data.DataRowView drow = DataSource83tableDefPrzegl.ReadRow(0);
				tableDefPrzeglLink83.ReadIdentity(drow);
				tableDefPrzeglLink83.ReadBAZA(drow);
				tableDefPrzeglLink83.ReadSymbol(drow);
				tableDefPrzeglLink83.ReadNrKolumny(drow);
				tableDefPrzeglLink83.ReadPoleZBazy(drow);
				tableDefPrzeglLink83.ReadPicturea(drow);
				tableDefPrzeglLink83.ReadOpisKolumny(drow);
				tableDefPrzeglLink83.ReadSzerKolumny(drow);
				v_4_ = true;
			} else {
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
			if (DataSource94tableDefPrzegl != null)
			{
				DataSource94tableDefPrzegl.AddQuery("BAZAMin", tableDefPrzeglLink94.PrepareBAZA(P_Baza.SySlownik));
				DataSource94tableDefPrzegl.AddQuery("BAZAMax", tableDefPrzeglLink94.PrepareBAZA(P_Baza.SySlownik));
				DataSource94tableDefPrzegl.AddQuery("SymbolMin", tableDefPrzeglLink94.PrepareSymbol(P_Ident.Operator));
				DataSource94tableDefPrzegl.AddQuery("SymbolMax", tableDefPrzeglLink94.PrepareSymbol(P_Ident.Operator));
				DataSource94tableDefPrzegl.AddQuery("NrKolumnyMin", tableDefPrzeglLink94.PrepareNrKolumny(v_kol_od.Nr_kolejny + 4));
				DataSource94tableDefPrzegl.AddQuery("NrKolumnyMax", tableDefPrzeglLink94.PrepareNrKolumny(v_kol_od.Nr_kolejny + 4));
				DataSource94tableDefPrzegl.ReinitSource();
			}

			if (DataSource94tableDefPrzegl != null)
			if (DataSource94tableDefPrzegl.HasRow(0))
			{
				System.Data.DataRowView drow = DataSource94tableDefPrzegl.ReadRow(0);
				tableDefPrzeglLink94.ReadIdentity(drow);
				tableDefPrzeglLink94.ReadBAZA(drow);
				tableDefPrzeglLink94.ReadSymbol(drow);
				tableDefPrzeglLink94.ReadNrKolumny(drow);
				tableDefPrzeglLink94.ReadPoleZBazy(drow);
				tableDefPrzeglLink94.ReadPicturea(drow);
				tableDefPrzeglLink94.ReadOpisKolumny(drow);
				tableDefPrzeglLink94.ReadSzerKolumny(drow);
				v_5_ = true;
			} else {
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
			if (DataSource105tableDefPrzegl != null)
			{
				DataSource105tableDefPrzegl.AddQuery("BAZAMin", tableDefPrzeglLink105.PrepareBAZA(P_Baza.SySlownik));
				DataSource105tableDefPrzegl.AddQuery("BAZAMax", tableDefPrzeglLink105.PrepareBAZA(P_Baza.SySlownik));
				DataSource105tableDefPrzegl.AddQuery("SymbolMin", tableDefPrzeglLink105.PrepareSymbol(P_Ident.Operator));
				DataSource105tableDefPrzegl.AddQuery("SymbolMax", tableDefPrzeglLink105.PrepareSymbol(P_Ident.Operator));
				DataSource105tableDefPrzegl.AddQuery("NrKolumnyMin", tableDefPrzeglLink105.PrepareNrKolumny(v_kol_od.Nr_kolejny + 5));
				DataSource105tableDefPrzegl.AddQuery("NrKolumnyMax", tableDefPrzeglLink105.PrepareNrKolumny(v_kol_od.Nr_kolejny + 5));
				DataSource105tableDefPrzegl.ReinitSource();
			}

			if (DataSource105tableDefPrzegl != null)
			if (DataSource105tableDefPrzegl.HasRow(0))
			{
				System.Data.DataRowView drow = DataSource105tableDefPrzegl.ReadRow(0);
				tableDefPrzeglLink105.ReadIdentity(drow);
				tableDefPrzeglLink105.ReadBAZA(drow);
				tableDefPrzeglLink105.ReadSymbol(drow);
				tableDefPrzeglLink105.ReadNrKolumny(drow);
				tableDefPrzeglLink105.ReadPoleZBazy(drow);
				tableDefPrzeglLink105.ReadPicturea(drow);
				tableDefPrzeglLink105.ReadOpisKolumny(drow);
				tableDefPrzeglLink105.ReadSzerKolumny(drow);
				v_6_ = true;
			} else {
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
			// Each found column adds its OpisKolumny text cut by SSubstring from position 1 with
			// the column's SzerKolumny width, followed by "|". Missing columns add nothing, so
			// later columns close up to the left rather than leaving a gap.
			v_naglowek_TXT = (v_1_ ? Strings.SSubstring(tableDefPrzeglLink50.OpisKolumny.NazwaTresc_operacji, 1, tableDefPrzeglLink50.SzerKolumny.Nr_kolejny) + "|" : "") + (v_2_ ? Strings.SSubstring(tableDefPrzeglLink61.OpisKolumny.NazwaTresc_operacji, 1, tableDefPrzeglLink61.SzerKolumny.Nr_kolejny) + "|" : "") + (v_3_ ? Strings.SSubstring(tableDefPrzeglLink72.OpisKolumny.NazwaTresc_operacji, 1, tableDefPrzeglLink72.SzerKolumny.Nr_kolejny) + "|" : "") + (v_4_ ? Strings.SSubstring(tableDefPrzeglLink83.OpisKolumny.NazwaTresc_operacji, 1, tableDefPrzeglLink83.SzerKolumny.Nr_kolejny) + "|" : "") + (v_5_ ? Strings.SSubstring(tableDefPrzeglLink94.OpisKolumny.NazwaTresc_operacji, 1, tableDefPrzeglLink94.SzerKolumny.Nr_kolejny) + "|" : "") + (v_6_ ? Strings.SSubstring(tableDefPrzeglLink105.OpisKolumny.NazwaTresc_operacji, 1, tableDefPrzeglLink105.SzerKolumny.Nr_kolejny) + "|" : "");
			// Each found column adds SzerKolumny dashes plus one dash for its separator, and 60
			// dashes close the line. For example, if only the first two columns exist with widths
			// 10 and 8, the line is 10+1+8+1+60 = 80 dashes.
			v_kreska_Top = (v_1_ ? Strings.Repeat("-", tableDefPrzeglLink50.SzerKolumny.Nr_kolejny) + "-" : "") + (v_2_ ? Strings.Repeat("-", tableDefPrzeglLink61.SzerKolumny.Nr_kolejny) + "-" : "") + (v_3_ ? Strings.Repeat("-", tableDefPrzeglLink72.SzerKolumny.Nr_kolejny) + "-" : "") + (v_4_ ? Strings.Repeat("-", tableDefPrzeglLink83.SzerKolumny.Nr_kolejny) + "-" : "") + (v_5_ ? Strings.Repeat("-", tableDefPrzeglLink94.SzerKolumny.Nr_kolejny) + "-" : "") + (v_6_ ? Strings.Repeat("-", tableDefPrzeglLink105.SzerKolumny.Nr_kolejny) + "-" : "") + Strings.Repeat("-", 60);
			v_kreska_Mid = (v_1_ ? Strings.Repeat("-", tableDefPrzeglLink50.SzerKolumny.Nr_kolejny) + "-" : "") + (v_2_ ? Strings.Repeat("-", tableDefPrzeglLink61.SzerKolumny.Nr_kolejny) + "-" : "") + (v_3_ ? Strings.Repeat("-", tableDefPrzeglLink72.SzerKolumny.Nr_kolejny) + "-" : "") + (v_4_ ? Strings.Repeat("-", tableDefPrzeglLink83.SzerKolumny.Nr_kolejny) + "-" : "") + (v_5_ ? Strings.Repeat("-", tableDefPrzeglLink94.SzerKolumny.Nr_kolejny) + "-" : "") + (v_6_ ? Strings.Repeat("-", tableDefPrzeglLink105.SzerKolumny.Nr_kolejny) + "-" : "") + Strings.Repeat("-", 60);
			// Built like the other ruler lines, except the fourth column's separator is the
			// character returned by Language.ToOldChar(193) instead of "-".
			v_kreska_Bottom = (v_1_ ? Strings.Repeat("-", tableDefPrzeglLink50.SzerKolumny.Nr_kolejny) + "-" : "") + (v_2_ ? Strings.Repeat("-", tableDefPrzeglLink61.SzerKolumny.Nr_kolejny) + "-" : "") + (v_3_ ? Strings.Repeat("-", tableDefPrzeglLink72.SzerKolumny.Nr_kolejny) + "-" : "") + (v_4_ ? Strings.Repeat("-", tableDefPrzeglLink83.SzerKolumny.Nr_kolejny) + Language.ToOldChar(193) : "") + (v_5_ ? Strings.Repeat("-", tableDefPrzeglLink94.SzerKolumny.Nr_kolejny) + "-" : "") + (v_6_ ? Strings.Repeat("-", tableDefPrzeglLink105.SzerKolumny.Nr_kolejny) + "-" : "") + Strings.Repeat("-", 60);
			// Ends up identical to v_kreska_Top and v_kreska_Mid for the same data, since all
			// three use the same expression.
			v_kreski_I = (v_1_ ? Strings.Repeat("-", tableDefPrzeglLink50.SzerKolumny.Nr_kolejny) + "-" : "") + (v_2_ ? Strings.Repeat("-", tableDefPrzeglLink61.SzerKolumny.Nr_kolejny) + "-" : "") + (v_3_ ? Strings.Repeat("-", tableDefPrzeglLink72.SzerKolumny.Nr_kolejny) + "-" : "") + (v_4_ ? Strings.Repeat("-", tableDefPrzeglLink83.SzerKolumny.Nr_kolejny) + "-" : "") + (v_5_ ? Strings.Repeat("-", tableDefPrzeglLink94.SzerKolumny.Nr_kolejny) + "-" : "") + (v_6_ ? Strings.Repeat("-", tableDefPrzeglLink105.SzerKolumny.Nr_kolejny) + "-" : "") + Strings.Repeat("-", 60);
			// Re-attaches the handlers detached at the start, now that every link field and
			// derived string has its final value.
			RegisterUpdateHandlers();
			return true;
		}


		/// <summary>
		/// Key processing goes to every subtask that currently exists, in a fixed order. The return
		/// value is always false, whatever the subtasks return, since their results are ignored.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if (TaskZapisz_def_ != null) { TaskZapisz_def_.ProcessKeys(sendKeyBack); }
			if (TaskPierwszy_Link != null) { TaskPierwszy_Link.ProcessKeys(sendKeyBack); }
			if (TaskGeneruj_kolumny != null) { TaskGeneruj_kolumny.ProcessKeys(sendKeyBack); }
			if (ProgPlusiZapisz_START_pozycja_menu_PR != null) { ProgPlusiZapisz_START_pozycja_menu_PR.ProcessKeys(sendKeyBack); }
			if (ProgPlusDaj_Rok_ZENREREX != null) { ProgPlusDaj_Rok_ZENREREX.ProcessKeys(sendKeyBack); }
			if (ProgPlusCentruj_tekst_PROC != null) { ProgPlusCentruj_tekst_PROC.ProcessKeys(sendKeyBack); }
			if (ProgPlusCzy_Wydruk_Dokum_AktywPROC != null) { ProgPlusCzy_Wydruk_Dokum_AktywPROC.ProcessKeys(sendKeyBack); }
			if (ProgPlusiZapisz_STOP_pozycja_menu_PR != null) { ProgPlusiZapisz_STOP_pozycja_menu_PR.ProcessKeys(sendKeyBack); }
			if (ProgPlusiKomunikat_Plus_zabezp_ != null) { ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack); }
			if (ProgSlownikPodgrupKRST != null) { ProgSlownikPodgrupKRST.ProcessKeys(sendKeyBack); }

			return false;
		}
	}
}


namespace ZenteNor.P_DokOper_PRZEG
{
	/// <summary>
	/// A task that reads the browser record for the parent's base and symbol, or builds defaults
	/// for it, and then writes it. It needs a parent from the one-argument constructor or Provide,
	/// because DataInitialize reads parent.P_Baza and parent.P_Ident.
	/// </summary>
	public class Zapisz_def_
	{
		public ExecutionControl executionControl;
		/// <summary>
		/// Built in RegisterFields and filled with the four browser fields, so it holds exactly
		/// Baza, Symbol, Operator and Opis.
		/// </summary>
		public FieldStack reflect;
		[ParentProgram(false, true)]
		public P_DokOper_PRZEG parent;

		private DataEngine DataSource0tablePrzegladarki;
		public TablePrzegladarki tablePrzegladarkiLink0 = new TablePrzegladarki();


		/// <summary>
		/// Leaves parent null. Calling Run on an instance built this way fails once DataInitialize
		/// reads parent.P_Baza.
		/// </summary>
		public Zapisz_def_()
		{
			RegisterFields();
		}

		public Zapisz_def_(P_DokOper_PRZEG parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}

		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);

			tablePrzegladarkiLink0.RegisterBaza(reflect);
			tablePrzegladarkiLink0.RegisterSymbol(reflect);
			tablePrzegladarkiLink0.RegisterOperator(reflect);
			tablePrzegladarkiLink0.RegisterOpis(reflect);
		}

		private void ResetDirty()
		{
			tablePrzegladarkiLink0.ResetDirty();
		}

		public static Zapisz_def_ Provide(P_DokOper_PRZEG parentControl)
		{
			return new Zapisz_def_(parentControl);
		}

		private void RowInitialize()
		{
			// Runs after the row has been read or defaulted. It overwrites Operator and Opis
			// whatever the lookup returned, so the written record always carries the current user
			// in upper case and this fixed description.
			tablePrzegladarkiLink0.Operator.Operator = Users.User(0).ToUpper();
			tablePrzegladarkiLink0.Opis.S_Opis = "Przeglądarka domyślna";
		}

		private void InitDatabase()
		{
			// The order matters: the field list and table must exist before the filter and order
			// are set, and GetSource must come last so the source uses them. If InitDatabase is
			// skipped, DataSource0tablePrzegladarki stays null and DataInitialize takes neither of
			// its branches.
			tablePrzegladarkiLink0.SetFields("Baza,Symbol,Operator,Opis");
			tablePrzegladarkiLink0.CreateTable();
			// The parameter names @BazaMin and @SymbolMin must match the query names added in
			// DataInitialize. The BazaMax and SymbolMax values are added as well, but this filter
			// does not refer to them.
			tablePrzegladarkiLink0.SetWhereFilter("(Baza = @BazaMin) AND (Symbol = @SymbolMin)");
			tablePrzegladarkiLink0.SetOrder(tablePrzegladarkiLink0.GetKey(1, true));
			DataSource0tablePrzegladarki = tablePrzegladarkiLink0.GetSource();
		}

		public virtual void Run()
		{
			// The execution control is pushed onto FormStack.Stack for the run and removed after
			// Terminate. An exception inside the loop would leave it on the stack, since there is
			// no try/finally.
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();

			// The loop continues while RowLoadData returns true. Because of how RowLoadData treats
			// CurrentDataRow, this amounts to a single pass: the first call sets the row and the
			// second call ends the loop.
			for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
			{
				RowInitialize();

				// Every mode flag that is set calls Write. If more than one flag is true, the same
				// row is written once for each true flag.
				if (executionControl.IsCreateMode)
				{
					tablePrzegladarkiLink0.Write();
				}

				if (executionControl.IsUpdateMode)
				{
					tablePrzegladarkiLink0.Write();
				}

				if (executionControl.IsSelectMode)
				{
					tablePrzegladarkiLink0.Write();
				}

				if (executionControl.IsDeleteMode)
				{
					tablePrzegladarkiLink0.Write();
				}
				// Lets the application handle pending events between rows.
				executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		public virtual void Terminate()
		{
		}

		public virtual void CloseForm()
		{
		}

		/// <summary>
		/// Keys stay disabled while the row loads, and every exit path turns them back on. eof
		/// starts as true, so once CurrentDataRow is no longer -1 the method returns false. A row
		/// is therefore loaded only while CurrentDataRow is -1.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;

			bool eof = true;
			eof = eof || Keyboard.PoolEscKey();

			if (executionControl.CurrentDataRow != -1)
			{
				if (eof)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}

			// DataInitialize here always returns true, so the false branch below is not reached
			// with this code. Both branches clear the dirty flags, so the freshly loaded values do
			// not count as user changes.
			bool rc = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;

			if (rc)
			{
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			}
			else
			{
				ResetDirty();
				executionControl.DisableKeys = false;
				return false;
			}
		}

		private bool DataInitialize(int RowNumber)
		{
			tablePrzegladarkiLink0.ResetIdentity();

			if (DataSource0tablePrzegladarki != null)
			{
				// Equal Min and Max values pin the lookup to the parent's current base and
				// operator symbol, which the where filter set in InitDatabase compares against.
				DataSource0tablePrzegladarki.AddQuery("BazaMin", tablePrzegladarkiLink0.PrepareBaza(parent.P_Baza.SySlownik));
				DataSource0tablePrzegladarki.AddQuery("BazaMax", tablePrzegladarkiLink0.PrepareBaza(parent.P_Baza.SySlownik));
				DataSource0tablePrzegladarki.AddQuery("SymbolMin", tablePrzegladarkiLink0.PrepareSymbol(parent.P_Ident.Operator));
				DataSource0tablePrzegladarki.AddQuery("SymbolMax", tablePrzegladarkiLink0.PrepareSymbol(parent.P_Ident.Operator));
				DataSource0tablePrzegladarki.ReinitSource();
			}

			if (DataSource0tablePrzegladarki != null)
			if (DataSource0tablePrzegladarki.HasRow(0))
			{
				System.Data.DataRowView drow = DataSource0tablePrzegladarki.ReadRow(0);
				tablePrzegladarkiLink0.ReadIdentity(drow);
				tablePrzegladarkiLink0.ReadBaza(drow);
				tablePrzegladarkiLink0.ReadSymbol(drow);
				tablePrzegladarkiLink0.ReadOperator(drow);
				tablePrzegladarkiLink0.ReadOpis(drow);
			} else {
				// When no record exists yet, the key fields come from the parent, so the record
				// written by Run is created under the same base and symbol that were searched for.
				// Operator and Opis are left empty here and then filled by RowInitialize.
				tablePrzegladarkiLink0.ResetIdentity();
				tablePrzegladarkiLink0.Baza.SySlownik = parent.P_Baza.SySlownik;
				tablePrzegladarkiLink0.Symbol.Operator = parent.P_Ident.Operator;
				tablePrzegladarkiLink0.Operator.Operator = "";
				tablePrzegladarkiLink0.Opis.S_Opis = "";
			}
			return true;
		}


		/// <summary>
		/// This task has no subtasks, so it has nothing to forward and always reports that no key
		/// was handled.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			return false;
		}
	}
}
