/*
 * Keeps a print form's derived text parts and looked-up reference rows in step with the current
 * row of tableROB_DokOper_Dzienik. RegisterUpdateHandlers subscribes to change events on that
 * row's fields and on several link objects. Most events go straight to BindControls, while KRST,
 * NrInw, SyDok, SyZak, SyStan and the four amortisation amounts go to Update_ handlers first.
 * Those handlers rebuild the v_Czlon_ text parts from parent.parent.P_Klucz, reload dependent
 * lookups through the LoadTableRow methods, recompute running totals and end with BindControls.
 */
using System;
using System.Data;
using KMPRuntime.Database;
using KMPRuntime.Lang;
using System.Windows.Forms;
using ZenteNor;

namespace ZenteNor.PlusDokOper_WYDR
{
	public partial class Wydruk_ : Form
	{
		/// <summary>
		/// Runs when the row's KRST changes. KRST is a key of the AMNKaSTra, AMSezon and ROB_Opcje
		/// lookups, so all three are reloaded. It feeds v_Czlon_1 only in the fallback key branch,
		/// and v_Czlon_2 and v_Czlon_3 do not use it, so they are left as they are.
		/// </summary>
		void  Update_KRSTTableROB_DokOper_Dzienik(System.Object  sender,System.EventArgs  e)
		 {
			LoadTableRow92tableAMNKaSTra();
			// Picks the first text part by P_Klucz: empty for A and B, the plant symbol for C, and
			// for any other key the hundreds part of KRST. Worked case: KRST 491 gives 491 - 491 %
			// 100 = 400, and dividing by 100 gives 4, which is then formatted with the same format
			// string used for the plant symbol.
			v_Czlon_1.Tresc = Strings.StrEquals(parent.parent.P_Klucz, "A") ? "" : Strings.StrEquals(parent.parent.P_Klucz, "B") ? "" : Strings.StrEquals(parent.parent.P_Klucz, "C") ? Language.Str(tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z, "#3P0Z0") : Language.Str(Numbers.div(tableROB_DokOper_Dzienik.KRST.KRST - tableROB_DokOper_Dzienik.KRST.KRST % 100, 100), "#3P0Z0");
			LoadTableRow122tableAMSezon();
			LoadTableRow138tableROB_Opcje();
			// BindControls runs last so the form shows the lookup rows and text part set above.
			BindControls();
			}
		/// <summary>
		/// Runs when the inventory number changes. NrInw is a key of the AMNKaSTra, AMSezon and
		/// ROB_Opcje lookups, so they are reloaded. Of the text parts, only v_Czlon_2 uses NrInw,
		/// in its fallback branch.
		/// </summary>
		void  Update_NrInwTableROB_DokOper_Dzienik(System.Object  sender,System.EventArgs  e)
		 {
			LoadTableRow92tableAMNKaSTra();
			// Picks the second text part by P_Klucz: empty for A, the plant symbol for B, the
			// Konto_anal_ of SyStan for C, and the raw inventory index for any other key. The same
			// expression appears in Update_SyZak and Update_SyStan, so a change to the rule must
			// be made in all three places.
			v_Czlon_2.Tresc = Strings.StrEquals(parent.parent.P_Klucz, "A") ? "" : Strings.StrEquals(parent.parent.P_Klucz, "B") ? Language.Str(tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z, "#3P0Z0") : Strings.StrEquals(parent.parent.P_Klucz, "C") ? Language.Str(tableROB_DokOper_Dzienik.SyStan.Konto_anal_, "#7P0Z0") : tableROB_DokOper_Dzienik.NrInw.S_Indeks;
			LoadTableRow122tableAMSezon();
			LoadTableRow138tableROB_Opcje();
			BindControls();
			}
		/// <summary>
		/// Runs when the document symbol changes. v_Czlon_3 copies it for every key, so no lookup
		/// is reloaded.
		/// </summary>
		void  Update_SyDokTableROB_DokOper_Dzienik(System.Object  sender,System.EventArgs  e)
		 {
			v_Czlon_3.Tresc = tableROB_DokOper_Dzienik.SyDok.SY_dokumentu_Z;
			BindControls();
			}
		/// <summary>
		/// Runs when the plant symbol changes. SyZak appears in v_Czlon_1 under key C and in
		/// v_Czlon_2 under key B, so both parts are rebuilt. It is also a key of the AMSZakl and
		/// AMStanKosz lookups, which are reloaded.
		/// </summary>
		void  Update_SyZakTableROB_DokOper_Dzienik(System.Object  sender,System.EventArgs  e)
		 {
			// Same rule as in Update_KRST, kept identical so both handlers give the same first
			// part for the same row.
			v_Czlon_1.Tresc = Strings.StrEquals(parent.parent.P_Klucz, "A") ? "" : Strings.StrEquals(parent.parent.P_Klucz, "B") ? "" : Strings.StrEquals(parent.parent.P_Klucz, "C") ? Language.Str(tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z, "#3P0Z0") : Language.Str(Numbers.div(tableROB_DokOper_Dzienik.KRST.KRST - tableROB_DokOper_Dzienik.KRST.KRST % 100, 100), "#3P0Z0");
			v_Czlon_2.Tresc = Strings.StrEquals(parent.parent.P_Klucz, "A") ? "" : Strings.StrEquals(parent.parent.P_Klucz, "B") ? Language.Str(tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z, "#3P0Z0") : Strings.StrEquals(parent.parent.P_Klucz, "C") ? Language.Str(tableROB_DokOper_Dzienik.SyStan.Konto_anal_, "#7P0Z0") : tableROB_DokOper_Dzienik.NrInw.S_Indeks;
			// AMSZakl is queried by year and plant, and AMStanKosz by year, plant and SyStan, so
			// both can change with the new plant symbol.
			LoadTableRow108tableAMSZakl();
			LoadTableRow114tableAMStanKosz();
			BindControls();
			}
		/// <summary>
		/// Runs when SyStan changes. It is used only by v_Czlon_2 under key C and by the AMStanKosz
		/// lookup, so v_Czlon_1 and the AMSZakl row stay as they are.
		/// </summary>
		void  Update_SyStanTableROB_DokOper_Dzienik(System.Object  sender,System.EventArgs  e)
		 {
			v_Czlon_2.Tresc = Strings.StrEquals(parent.parent.P_Klucz, "A") ? "" : Strings.StrEquals(parent.parent.P_Klucz, "B") ? Language.Str(tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z, "#3P0Z0") : Strings.StrEquals(parent.parent.P_Klucz, "C") ? Language.Str(tableROB_DokOper_Dzienik.SyStan.Konto_anal_, "#7P0Z0") : tableROB_DokOper_Dzienik.NrInw.S_Indeks;
			LoadTableRow114tableAMStanKosz();
			BindControls();
			}
		/// <summary>
		/// The four amount handlers keep two running totals: v_AmBil_Narast is AmBilBiez plus
		/// AmBilKor, and v_AmPod_Narast is AmPodBiez plus AmPodKor. A change to either addend
		/// recomputes the whole sum from both current values; for example, 120.00 and -20.00 give
		/// 100.00.
		/// </summary>
		void  Update_AmBilBiezTableROB_DokOper_Dzienik(System.Object  sender,System.EventArgs  e)
		 {
			v_AmBil_Narast.S_Kwota = tableROB_DokOper_Dzienik.AmBilBiez.S_Kwota + tableROB_DokOper_Dzienik.AmBilKor.S_Kwota;
			BindControls();
			}
		/// <summary>
		/// Identical to the handler above, so the sum stays right whichever of the two amounts
		/// changes.
		/// </summary>
		void  Update_AmBilKorTableROB_DokOper_Dzienik(System.Object  sender,System.EventArgs  e)
		 {
			v_AmBil_Narast.S_Kwota = tableROB_DokOper_Dzienik.AmBilBiez.S_Kwota + tableROB_DokOper_Dzienik.AmBilKor.S_Kwota;
			BindControls();
			}
		/// <summary>
		/// Same pattern for the second total, triggered by AmPodBiez.
		/// </summary>
		void  Update_AmPodBiezTableROB_DokOper_Dzienik(System.Object  sender,System.EventArgs  e)
		 {
			v_AmPod_Narast.S_Kwota = tableROB_DokOper_Dzienik.AmPodBiez.S_Kwota + tableROB_DokOper_Dzienik.AmPodKor.S_Kwota;
			BindControls();
			}
		/// <summary>
		/// Mirror of the handler above, triggered by AmPodKor.
		/// </summary>
		void  Update_AmPodKorTableROB_DokOper_Dzienik(System.Object  sender,System.EventArgs  e)
		 {
			v_AmPod_Narast.S_Kwota = tableROB_DokOper_Dzienik.AmPodBiez.S_Kwota + tableROB_DokOper_Dzienik.AmPodKor.S_Kwota;
			BindControls();
			}
		/// <summary>
		/// Fetches the AMNKaSTra row for the shown period and asset. Year and month come from
		/// parent.parent.tableAMParAmorLink79, unlike the other lookups here, which take the year
		/// from parent.parent.v0_rok. KRST and NrInw come from the current row. If the data source
		/// is null, nothing is queried and tableAMNKaSTraLink92 keeps whatever it held before.
		/// </summary>
		void  LoadTableRow92tableAMNKaSTra()
		 {
			if (DataSource92tableAMNKaSTra != null)
				{
				// Each filter is sent as a Min and a Max entry holding the same prepared value
				// from the current period or row.
				DataSource92tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink92.PrepareRok(parent.parent.tableAMParAmorLink79.ROK));
				DataSource92tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink92.PrepareRok(parent.parent.tableAMParAmorLink79.ROK));
				DataSource92tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink92.PrepareMiesiac(parent.parent.tableAMParAmorLink79.MIES));
				DataSource92tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink92.PrepareMiesiac(parent.parent.tableAMParAmorLink79.MIES));
				DataSource92tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink92.PrepareKRST(tableROB_DokOper_Dzienik.KRST.KRST));
				DataSource92tableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTraLink92.PrepareKRST(tableROB_DokOper_Dzienik.KRST.KRST));
				DataSource92tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink92.PrepareNrInw(tableROB_DokOper_Dzienik.NrInw.S_Indeks));
				DataSource92tableAMNKaSTra.AddQuery("NrInwMax", tableAMNKaSTraLink92.PrepareNrInw(tableROB_DokOper_Dzienik.NrInw.S_Indeks));
				// ReinitSource runs after all parameters are added and before HasRow and ReadRow
				// below.
				DataSource92tableAMNKaSTra.ReinitSource();
				}
			if (DataSource92tableAMNKaSTra != null)
				{
				// Only the first row is used; any further rows the query returns are ignored.
				if (DataSource92tableAMNKaSTra.HasRow(0))
					{
					DataRowView  buffer;
					buffer = DataSource92tableAMNKaSTra.ReadRow(0);
					// The Read calls copy the buffered row into the link object, whose field
					// update events are wired to BindControls in RegisterUpdateHandlers.
					tableAMNKaSTraLink92.ReadIdentity(buffer);
					tableAMNKaSTraLink92.ReadRok(buffer);
					tableAMNKaSTraLink92.ReadMiesiac(buffer);
					tableAMNKaSTraLink92.ReadKRST(buffer);
					tableAMNKaSTraLink92.ReadNrInw(buffer);
					tableAMNKaSTraLink92.ReadWPBrutto(buffer);
					tableAMNKaSTraLink92.ReadUmNarast(buffer);
					tableAMNKaSTraLink92.ReadAmPodNarast(buffer);
					tableAMNKaSTraLink92.ReadWskRozchCa(buffer);
					}
				 else 
					{
					// When no row matches, the identity is reset and every field is set to zero,
					// an empty string or false, so values from an earlier asset do not remain on
					// the printout.
					tableAMNKaSTraLink92.ResetIdentity();
					tableAMNKaSTraLink92.Rok = 0;
					tableAMNKaSTraLink92.Miesiac = 0;
					tableAMNKaSTraLink92.KRST = 0;
					tableAMNKaSTraLink92.NrInw = "";
					tableAMNKaSTraLink92.WPBrutto = 0.0M;
					tableAMNKaSTraLink92.UmNarast = 0.0M;
					tableAMNKaSTraLink92.AmPodNarast = 0.0M;
					tableAMNKaSTraLink92.WskRozchCa = false;
					}
				 
				 }
			}
		/// <summary>
		/// Loads the AMSezon row for the year in parent.parent.v0_rok and the current KRST and
		/// inventory number. It follows the same pattern as LoadTableRow92tableAMNKaSTra: set
		/// parameters, reinitialise, then read the first row.
		/// </summary>
		void  LoadTableRow122tableAMSezon()
		 {
			if (DataSource122tableAMSezon != null)
				{
				DataSource122tableAMSezon.AddQuery("RokMin", tableAMSezonLink122.PrepareRok(parent.parent.v0_rok.Rok));
				DataSource122tableAMSezon.AddQuery("RokMax", tableAMSezonLink122.PrepareRok(parent.parent.v0_rok.Rok));
				DataSource122tableAMSezon.AddQuery("KRSTMin", tableAMSezonLink122.PrepareKRST(tableROB_DokOper_Dzienik.KRST.KRST));
				DataSource122tableAMSezon.AddQuery("KRSTMax", tableAMSezonLink122.PrepareKRST(tableROB_DokOper_Dzienik.KRST.KRST));
				DataSource122tableAMSezon.AddQuery("NrInwMin", tableAMSezonLink122.PrepareNrInw(tableROB_DokOper_Dzienik.NrInw.S_Indeks));
				DataSource122tableAMSezon.AddQuery("NrInwMax", tableAMSezonLink122.PrepareNrInw(tableROB_DokOper_Dzienik.NrInw.S_Indeks));
				DataSource122tableAMSezon.ReinitSource();
				}
			if (DataSource122tableAMSezon != null)
				{
				if (DataSource122tableAMSezon.HasRow(0))
					{
					DataRowView  buffer;
					buffer = DataSource122tableAMSezon.ReadRow(0);
					tableAMSezonLink122.ReadIdentity(buffer);
					tableAMSezonLink122.ReadRok(buffer);
					tableAMSezonLink122.ReadKRST(buffer);
					tableAMSezonLink122.ReadNrInw(buffer);
					tableAMSezonLink122.ReadIloMies(buffer);
					}
				 else 
					{
					// With no row, IloMies is set to 0 along with the key fields.
					tableAMSezonLink122.ResetIdentity();
					tableAMSezonLink122.Rok = 0;
					tableAMSezonLink122.KRST = 0;
					tableAMSezonLink122.NrInw = "";
					tableAMSezonLink122.IloMies = 0;
					}
				 
				 }
			}
		/// <summary>
		/// Loads the ROB_Opcje row for the current KRST and inventory number. Besides filling
		/// tableROB_OpcjeLink138, it sets v_jest_w_opcji to true when a row exists and false when
		/// none does. When the data source is null, the flag is left unchanged.
		/// </summary>
		void  LoadTableRow138tableROB_Opcje()
		 {
			if (DataSource138tableROB_Opcje != null)
				{
				DataSource138tableROB_Opcje.AddQuery("KRSTMin", tableROB_OpcjeLink138.PrepareKRST(tableROB_DokOper_Dzienik.KRST.KRST));
				DataSource138tableROB_Opcje.AddQuery("KRSTMax", tableROB_OpcjeLink138.PrepareKRST(tableROB_DokOper_Dzienik.KRST.KRST));
				DataSource138tableROB_Opcje.AddQuery("NrInwMin", tableROB_OpcjeLink138.PrepareNrInw(tableROB_DokOper_Dzienik.NrInw.S_Indeks));
				DataSource138tableROB_Opcje.AddQuery("NrInwMax", tableROB_OpcjeLink138.PrepareNrInw(tableROB_DokOper_Dzienik.NrInw.S_Indeks));
				DataSource138tableROB_Opcje.ReinitSource();
				}
			if (DataSource138tableROB_Opcje != null)
				{
				if (DataSource138tableROB_Opcje.HasRow(0))
					{
					DataRowView  buffer;
					buffer = DataSource138tableROB_Opcje.ReadRow(0);
					tableROB_OpcjeLink138.ReadIdentity(buffer);
					tableROB_OpcjeLink138.ReadKRST(buffer);
					tableROB_OpcjeLink138.ReadNrInw(buffer);
					v_jest_w_opcji = true;
					}
				 else 
					{
					// Unlike the other links, this one holds KRST and NrInw as nested objects, so
					// the reset writes their inner KRST and S_Indeks values.
					tableROB_OpcjeLink138.ResetIdentity();
					tableROB_OpcjeLink138.KRST.KRST = 0;
					tableROB_OpcjeLink138.NrInw.S_Indeks = "";
					v_jest_w_opcji = false;
					}
				 
				 }
			}
		/// <summary>
		/// Loads the AMSZakl row for the v0_rok year and the current plant symbol. It is called
		/// only from Update_SyZak and falls back to zeroed fields when no row comes back.
		/// </summary>
		void  LoadTableRow108tableAMSZakl()
		 {
			if (DataSource108tableAMSZakl != null)
				{
				DataSource108tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink108.PrepareRok(parent.parent.v0_rok.Rok));
				DataSource108tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink108.PrepareRok(parent.parent.v0_rok.Rok));
				DataSource108tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink108.PrepareSyZak(tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z));
				DataSource108tableAMSZakl.AddQuery("SyZakMax", tableAMSZaklLink108.PrepareSyZak(tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z));
				DataSource108tableAMSZakl.ReinitSource();
				}
			if (DataSource108tableAMSZakl != null)
				{
				if (DataSource108tableAMSZakl.HasRow(0))
					{
					DataRowView  buffer;
					buffer = DataSource108tableAMSZakl.ReadRow(0);
					tableAMSZaklLink108.ReadIdentity(buffer);
					tableAMSZaklLink108.ReadRok(buffer);
					tableAMSZaklLink108.ReadSyZak(buffer);
					tableAMSZaklLink108.ReadNaZak(buffer);
					}
				 else 
					{
					tableAMSZaklLink108.ResetIdentity();
					tableAMSZaklLink108.Rok = 0;
					tableAMSZaklLink108.SyZak = 0;
					tableAMSZaklLink108.NaZak = "";
					}
				 
				 }
			}
		/// <summary>
		/// Loads the AMStanKosz row keyed by the v0_rok year, the plant symbol and SyStan. Both
		/// Update_SyZak and Update_SyStan call it, since a change to either key can select a
		/// different row.
		/// </summary>
		void  LoadTableRow114tableAMStanKosz()
		 {
			if (DataSource114tableAMStanKosz != null)
				{
				DataSource114tableAMStanKosz.AddQuery("RokMin", tableAMStanKoszLink114.PrepareRok(parent.parent.v0_rok.Rok));
				DataSource114tableAMStanKosz.AddQuery("RokMax", tableAMStanKoszLink114.PrepareRok(parent.parent.v0_rok.Rok));
				DataSource114tableAMStanKosz.AddQuery("SyZakMin", tableAMStanKoszLink114.PrepareSyZak(tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z));
				DataSource114tableAMStanKosz.AddQuery("SyZakMax", tableAMStanKoszLink114.PrepareSyZak(tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z));
				DataSource114tableAMStanKosz.AddQuery("SyStanMin", tableAMStanKoszLink114.PrepareSyStan(tableROB_DokOper_Dzienik.SyStan.Konto_anal_));
				DataSource114tableAMStanKosz.AddQuery("SyStanMax", tableAMStanKoszLink114.PrepareSyStan(tableROB_DokOper_Dzienik.SyStan.Konto_anal_));
				DataSource114tableAMStanKosz.ReinitSource();
				}
			if (DataSource114tableAMStanKosz != null)
				{
				if (DataSource114tableAMStanKosz.HasRow(0))
					{
					DataRowView  buffer;
					buffer = DataSource114tableAMStanKosz.ReadRow(0);
					tableAMStanKoszLink114.ReadIdentity(buffer);
					tableAMStanKoszLink114.ReadRok(buffer);
					tableAMStanKoszLink114.ReadSyZak(buffer);
					tableAMStanKoszLink114.ReadSyStan(buffer);
					tableAMStanKoszLink114.ReadNaStan(buffer);
					tableAMStanKoszLink114.ReadAdStan(buffer);
					}
				 else 
					{
					// With no row, the codes return to 0 and both NaStan and AdStan become empty
					// strings.
					tableAMStanKoszLink114.ResetIdentity();
					tableAMStanKoszLink114.Rok = 0;
					tableAMStanKoszLink114.SyZak = 0;
					tableAMStanKoszLink114.SyStan = 0;
					tableAMStanKoszLink114.NaStan = "";
					tableAMStanKoszLink114.AdStan = "";
					}
				 
				 }
			}
		/// <summary>
		/// Subscribes this form to change events. Each += adds a further delegate, so calling this
		/// method more than once makes every handler run once per call for each event. Fields that
		/// need no derived value go straight to BindControls, while the key and amount fields go
		/// through Update_ handlers that end with BindControls.
		/// </summary>
		void  RegisterUpdateHandlers()
		 {
			// KRST and NrInw drive lookups and text parts, so they get dedicated handlers instead
			// of BindControls.
			tableROB_DokOper_Dzienik.KRST.eventUpdate_KRST += new System.EventHandler(Update_KRSTTableROB_DokOper_Dzienik);
			tableROB_DokOper_Dzienik.NrInw.eventUpdate_S_Indeks += new System.EventHandler(Update_NrInwTableROB_DokOper_Dzienik);
			eventUpdate_Local01 += new System.EventHandler(BindControls);
			tableROB_DokOper_Dzienik.Nazwa.eventUpdate_NZ_asortymentu += new System.EventHandler(BindControls);
			tableROB_DokOper_Dzienik.Rok.eventUpdate_Rok += new System.EventHandler(BindControls);
			tableROB_DokOper_Dzienik.Mies.eventUpdate_Miesiac += new System.EventHandler(BindControls);
			// SyDok feeds only v_Czlon_3.
			tableROB_DokOper_Dzienik.SyDok.eventUpdate_SY_dokumentu_Z += new System.EventHandler(Update_SyDokTableROB_DokOper_Dzienik);
			tableROB_DokOper_Dzienik.NRDokumentu.eventUpdate_NR_dokumentu += new System.EventHandler(BindControls);
			tableROB_DokOper_Dzienik.eventUpdate_GrDok += new System.EventHandler(BindControls);
			tableROB_DokOper_Dzienik.SyOper.eventUpdate_SySlownik += new System.EventHandler(BindControls);
			tableROB_DokOper_Dzienik.eventUpdate_GrpNum += new System.EventHandler(BindControls);
			// SyZak and SyStan rebuild text parts and reload the AMSZakl and AMStanKosz lookups.
			tableROB_DokOper_Dzienik.SyZak.eventUpdate_SY_zakladu_Z += new System.EventHandler(Update_SyZakTableROB_DokOper_Dzienik);
			tableROB_DokOper_Dzienik.SyStan.eventUpdate_Konto_anal_ += new System.EventHandler(Update_SyStanTableROB_DokOper_Dzienik);
			// SyMod shares the Konto_anal_ event name with SyStan but only refreshes the display.
			tableROB_DokOper_Dzienik.SyMod.eventUpdate_Konto_anal_ += new System.EventHandler(BindControls);
			tableROB_DokOper_Dzienik.DSP.eventUpdate_DSP += new System.EventHandler(BindControls);
			tableROB_DokOper_Dzienik.eventUpdate_DzWyst += new System.EventHandler(BindControls);
			tableROB_DokOper_Dzienik.eventUpdate_DzReal += new System.EventHandler(BindControls);
			tableROB_DokOper_Dzienik.eventUpdate_DzEksl += new System.EventHandler(BindControls);
			tableROB_DokOper_Dzienik.eventUpdate_DzZakup += new System.EventHandler(BindControls);
			tableROB_DokOper_Dzienik.WPBrutto.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
			tableROB_DokOper_Dzienik.UmNarast.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
			tableROB_DokOper_Dzienik.UmPrzych.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
			tableROB_DokOper_Dzienik.UmRozch.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
			tableROB_DokOper_Dzienik.UmBiez.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
			tableROB_DokOper_Dzienik.UmKor.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
			tableROB_DokOper_Dzienik.DotacjaNKUP.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
			tableROB_DokOper_Dzienik.UlgaInw.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
			tableROB_DokOper_Dzienik.WarUlepsz.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
			tableROB_DokOper_Dzienik.LiczUmAm.eventUpdate_S_Wsk_nalicz_amort_ += new System.EventHandler(BindControls);
			tableROB_DokOper_Dzienik.RachBilPod.eventUpdate_S_Amort_podat_bilan_ += new System.EventHandler(BindControls);
			tableROB_DokOper_Dzienik.MetodaBil.eventUpdate_S_Metoda_amortyzacji += new System.EventHandler(BindControls);
			tableROB_DokOper_Dzienik.MetodaPod.eventUpdate_S_Metoda_amortyzacji += new System.EventHandler(BindControls);
			tableROB_DokOper_Dzienik.StopaUstBil.eventUpdate_Tak_Nie_P += new System.EventHandler(BindControls);
			tableROB_DokOper_Dzienik.StopaUstPod.eventUpdate_Tak_Nie_P += new System.EventHandler(BindControls);
			tableROB_DokOper_Dzienik.StopaBil.eventUpdate_S_Procent += new System.EventHandler(BindControls);
			tableROB_DokOper_Dzienik.StopaPod.eventUpdate_S_Procent += new System.EventHandler(BindControls);
			tableROB_DokOper_Dzienik.WspPodwBil.eventUpdate_S_Procent += new System.EventHandler(BindControls);
			tableROB_DokOper_Dzienik.WspPodwPod.eventUpdate_S_Procent += new System.EventHandler(BindControls);
			tableROB_DokOper_Dzienik.WspSkupNkup.eventUpdate_S_Procent += new System.EventHandler(BindControls);
			tableROB_DokOper_Dzienik.OdpisBmcBil.eventUpdate_Tak_Nie_P += new System.EventHandler(BindControls);
			tableROB_DokOper_Dzienik.OdpisBpcPod.eventUpdate_Tak_Nie_P += new System.EventHandler(BindControls);
			tableROB_DokOper_Dzienik.BlokadaBil.eventUpdate_Tak_Nie_P += new System.EventHandler(BindControls);
			tableROB_DokOper_Dzienik.BlokadaPod.eventUpdate_Tak_Nie_P += new System.EventHandler(BindControls);
			tableROB_DokOper_Dzienik.Sezon.eventUpdate_Tak_Nie_P += new System.EventHandler(BindControls);
			tableROB_DokOper_Dzienik.eventUpdate_MiesSezon += new System.EventHandler(BindControls);
			tableROB_DokOper_Dzienik.OdpisBil.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
			tableROB_DokOper_Dzienik.OdpisPod.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
			tableROB_DokOper_Dzienik.SyRoMaj.eventUpdate_SySlownik += new System.EventHandler(BindControls);
			tableROB_DokOper_Dzienik.SyGrRoMaj.eventUpdate_SySlownik += new System.EventHandler(BindControls);
			tableROB_DokOper_Dzienik.SyGoWy.eventUpdate_SySlownik += new System.EventHandler(BindControls);
			tableROB_DokOper_Dzienik.SyDotac.eventUpdate_SySlownik += new System.EventHandler(BindControls);
			tableROB_DokOper_Dzienik.SyRodzDz.eventUpdate_SySlownik += new System.EventHandler(BindControls);
			tableROB_DokOper_Dzienik.SyRodzWNP.eventUpdate_SySlownik += new System.EventHandler(BindControls);
			tableROB_DokOper_Dzienik.SyGrWNP.eventUpdate_SySlownik += new System.EventHandler(BindControls);
			tableROB_DokOper_Dzienik.SyTyp.eventUpdate_SySlownik += new System.EventHandler(BindControls);
			tableROB_DokOper_Dzienik.SyDostaw.eventUpdate_Konto_anal_ += new System.EventHandler(BindControls);
			tableROB_DokOper_Dzienik.RokProd.eventUpdate_Rok += new System.EventHandler(BindControls);
			tableROB_DokOper_Dzienik.MiesProd.eventUpdate_Miesiac += new System.EventHandler(BindControls);
			tableROB_DokOper_Dzienik.NrFabr.eventUpdate_NrFabr += new System.EventHandler(BindControls);
			tableROB_DokOper_Dzienik.Tresc1.eventUpdate_NrFabr += new System.EventHandler(BindControls);
			tableROB_DokOper_Dzienik.Tresc2.eventUpdate_NrFabr += new System.EventHandler(BindControls);
			tableROB_DokOper_Dzienik.IloCzSklad.eventUpdate_NrCzSkl += new System.EventHandler(BindControls);
			// Nothing in this file derives from the Part fields, so their changes only refresh the
			// display.
			tableROB_DokOper_Dzienik.PartSyZak.eventUpdate_SY_zakladu_Z += new System.EventHandler(BindControls);
			tableROB_DokOper_Dzienik.PartSyStan.eventUpdate_Konto_anal_ += new System.EventHandler(BindControls);
			tableROB_DokOper_Dzienik.PartSyMod.eventUpdate_Konto_anal_ += new System.EventHandler(BindControls);
			tableROB_DokOper_Dzienik.PartKRST.eventUpdate_KRST += new System.EventHandler(BindControls);
			tableROB_DokOper_Dzienik.PartDSP.eventUpdate_DSP += new System.EventHandler(BindControls);
			tableROB_DokOper_Dzienik.PartNrInw.eventUpdate_S_Indeks += new System.EventHandler(BindControls);
			tableROB_DokOper_Dzienik.PrzeTran.eventUpdate_Tak_Nie_P += new System.EventHandler(BindControls);
			tableROB_DokOper_Dzienik.WskPrzychCa.eventUpdate_Tak_Nie_P += new System.EventHandler(BindControls);
			tableROB_DokOper_Dzienik.WskPrzychCz.eventUpdate_Tak_Nie_P += new System.EventHandler(BindControls);
			tableROB_DokOper_Dzienik.WskRozchCa.eventUpdate_Tak_Nie_P += new System.EventHandler(BindControls);
			tableROB_DokOper_Dzienik.WskRozchCz.eventUpdate_Tak_Nie_P += new System.EventHandler(BindControls);
			tableROB_DokOper_Dzienik.WskPrzerzutu.eventUpdate_Tak_Nie_P += new System.EventHandler(BindControls);
			tableROB_DokOper_Dzienik.WskLaczenia.eventUpdate_Tak_Nie_P += new System.EventHandler(BindControls);
			tableROB_DokOper_Dzienik.WskPodzialu.eventUpdate_Tak_Nie_P += new System.EventHandler(BindControls);
			tableROB_DokOper_Dzienik.WskZmianKRST.eventUpdate_Tak_Nie_P += new System.EventHandler(BindControls);
			tableROB_DokOper_Dzienik.WskUzywania.eventUpdate_Tak_Nie_P += new System.EventHandler(BindControls);
			tableROB_DokOper_Dzienik.WskUlepszania.eventUpdate_Tak_Nie_P += new System.EventHandler(BindControls);
			tableROB_DokOper_Dzienik.WskWNP.eventUpdate_Tak_Nie_P += new System.EventHandler(BindControls);
			tableROB_DokOper_Dzienik.WskModOdpisu.eventUpdate_Tak_Nie_P += new System.EventHandler(BindControls);
			tableROB_DokOper_Dzienik.RokDot.eventUpdate_Rok += new System.EventHandler(BindControls);
			tableROB_DokOper_Dzienik.McDot.eventUpdate_Miesiac += new System.EventHandler(BindControls);
			// Each amount addend goes to its own handler, which recomputes the matching total.
			tableROB_DokOper_Dzienik.AmBilBiez.eventUpdate_S_Kwota += new System.EventHandler(Update_AmBilBiezTableROB_DokOper_Dzienik);
			tableROB_DokOper_Dzienik.AmBilKor.eventUpdate_S_Kwota += new System.EventHandler(Update_AmBilKorTableROB_DokOper_Dzienik);
			// The running total is subscribed as well, so a change to v_AmBil_Narast itself also
			// reaches BindControls.
			v_AmBil_Narast.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
			tableROB_DokOper_Dzienik.AmPodBiez.eventUpdate_S_Kwota += new System.EventHandler(Update_AmPodBiezTableROB_DokOper_Dzienik);
			tableROB_DokOper_Dzienik.AmPodKor.eventUpdate_S_Kwota += new System.EventHandler(Update_AmPodKorTableROB_DokOper_Dzienik);
			v_AmPod_Narast.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
			tableROB_DokOper_Dzienik.AmNKUP.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
			tableROB_DokOper_Dzienik.RokS.eventUpdate_Rok += new System.EventHandler(BindControls);
			// The link objects filled by the LoadTableRow methods are subscribed field by field,
			// so changes to their fields reach the form through BindControls.
			tableAMNKaSTraLink92.eventUpdate_Rok += new System.EventHandler(BindControls);
			tableAMNKaSTraLink92.eventUpdate_Miesiac += new System.EventHandler(BindControls);
			tableAMNKaSTraLink92.eventUpdate_KRST += new System.EventHandler(BindControls);
			tableAMNKaSTraLink92.eventUpdate_NrInw += new System.EventHandler(BindControls);
			tableAMNKaSTraLink92.eventUpdate_WPBrutto += new System.EventHandler(BindControls);
			tableAMNKaSTraLink92.eventUpdate_UmNarast += new System.EventHandler(BindControls);
			tableAMNKaSTraLink92.eventUpdate_AmPodNarast += new System.EventHandler(BindControls);
			tableAMNKaSTraLink92.eventUpdate_WskRozchCa += new System.EventHandler(BindControls);
			eventUpdate_Local02 += new System.EventHandler(BindControls);
			// The three text parts set in the Update_ handlers are subscribed too.
			v_Czlon_1.eventUpdate_Tresc += new System.EventHandler(BindControls);
			v_Czlon_2.eventUpdate_Tresc += new System.EventHandler(BindControls);
			v_Czlon_3.eventUpdate_Tresc += new System.EventHandler(BindControls);
			tableAMSZaklLink108.eventUpdate_Rok += new System.EventHandler(BindControls);
			tableAMSZaklLink108.eventUpdate_SyZak += new System.EventHandler(BindControls);
			tableAMSZaklLink108.eventUpdate_NaZak += new System.EventHandler(BindControls);
			tableAMStanKoszLink114.eventUpdate_Rok += new System.EventHandler(BindControls);
			tableAMStanKoszLink114.eventUpdate_SyZak += new System.EventHandler(BindControls);
			tableAMStanKoszLink114.eventUpdate_SyStan += new System.EventHandler(BindControls);
			tableAMStanKoszLink114.eventUpdate_NaStan += new System.EventHandler(BindControls);
			tableAMStanKoszLink114.eventUpdate_AdStan += new System.EventHandler(BindControls);
			tableAMSezonLink122.eventUpdate_Rok += new System.EventHandler(BindControls);
			tableAMSezonLink122.eventUpdate_KRST += new System.EventHandler(BindControls);
			tableAMSezonLink122.eventUpdate_NrInw += new System.EventHandler(BindControls);
			tableAMSezonLink122.eventUpdate_IloMies += new System.EventHandler(BindControls);
			// The numbered local events are all routed straight to BindControls.
			eventUpdate_Local03 += new System.EventHandler(BindControls);
			eventUpdate_Local04 += new System.EventHandler(BindControls);
			eventUpdate_Local05 += new System.EventHandler(BindControls);
			eventUpdate_Local06 += new System.EventHandler(BindControls);
			eventUpdate_Local07 += new System.EventHandler(BindControls);
			eventUpdate_Local08 += new System.EventHandler(BindControls);
			eventUpdate_Local09 += new System.EventHandler(BindControls);
			// Only the nested KRST and NrInw of the ROB_Opcje link are subscribed. v_jest_w_opcji
			// is not, so a change to that flag alone reaches the form only through the
			// BindControls call that ends the calling Update_ handler.
			tableROB_OpcjeLink138.KRST.eventUpdate_KRST += new System.EventHandler(BindControls);
			tableROB_OpcjeLink138.NrInw.eventUpdate_S_Indeks += new System.EventHandler(BindControls);
			eventUpdate_Local10 += new System.EventHandler(BindControls);
			eventUpdate_Local11 += new System.EventHandler(BindControls);
			eventUpdate_Local12 += new System.EventHandler(BindControls);
			eventUpdate_Local13 += new System.EventHandler(BindControls);
			}
		}
	}
