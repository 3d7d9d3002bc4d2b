/*
 * Derives display amounts, composite keys and lookup rows from the fields of tableAMNKaSTra. Each
 * Update_ handler is tied by name to one column of that row. It recomputes only the values that
 * use that column, reloads the lookup rows filtered by it, and ends with BindControls so the form
 * shows the new state. The keys depend on the mode string parent.parent.P_Klucz, and every lookup
 * except the option one also filters on the year in parent.parent.v0_rok. The events at the top
 * store subscribers in handler fields of this form.
 */
using KMPRuntime;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Lang;
using RalsaDex;
using System;
using System.Data;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace ZenteNor.PlusAnalitytczn_zest_WP_UM_AM_W
{
	public partial class Wydruk : Form
	{
		/// <summary>
		/// Custom accessors keep subscribers in handlerUpdate_v_N_1. Synchronized makes add and
		/// remove lock on the form instance, so two threads subscribing at once cannot drop a
		/// delegate. The eight events below follow the same pattern, each with its own field.
		/// </summary>
		public event EventHandler eventUpdate_v_N_1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				handlerUpdate_v_N_1 += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				handlerUpdate_v_N_1 -= value;
			}
		}

		public event EventHandler eventUpdate_v_N_2
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				handlerUpdate_v_N_2 += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				handlerUpdate_v_N_2 -= value;
			}
		}

		public event EventHandler eventUpdate_v_N_3
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				handlerUpdate_v_N_3 += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				handlerUpdate_v_N_3 -= value;
			}
		}

		public event EventHandler eventUpdate_v_N_4
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				handlerUpdate_v_N_4 += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				handlerUpdate_v_N_4 -= value;
			}
		}

		public event EventHandler eventUpdate_v_N_Ramka_srodek
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				handlerUpdate_v_N_Ramka_srodek += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				handlerUpdate_v_N_Ramka_srodek -= value;
			}
		}

		public event EventHandler eventUpdate_v_N_Ramka_gora_cyfer
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				handlerUpdate_v_N_Ramka_gora_cyfer += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				handlerUpdate_v_N_Ramka_gora_cyfer -= value;
			}
		}

		public event EventHandler eventUpdate_v_N_Cyferki
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				handlerUpdate_v_N_Cyferki += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				handlerUpdate_v_N_Cyferki -= value;
			}
		}

		public event EventHandler eventUpdate_v_N_Ramka_dol
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				handlerUpdate_v_N_Ramka_dol += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				handlerUpdate_v_N_Ramka_dol -= value;
			}
		}

		/// <summary>
		/// Subscribers for the flag that LoadTableRow174tableROB_Opcje sets to show whether an
		/// option row matched.
		/// </summary>
		public event EventHandler eventUpdate_v_jest_w_opcji
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				handlerUpdate_v_jest_w_opcji += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				handlerUpdate_v_jest_w_opcji -= value;
			}
		}

		private void Update_SyZakTableAMNKaSTra(object sender, EventArgs e)
		{
			// Only modes C and D carry the plant number; B or any other mode gives 0. SyZak is a
			// long narrowed to int here, so it must fit the int range.
			vs_Zaklad.SY_zakladu_Z = (int)((!Strings.StrEquals(parent.parent.P_Klucz, "C") && !Strings.StrEquals(parent.parent.P_Klucz, "D")) ? 0L : tableAMNKaSTra.SyZak);
			// A cost-centre key exists only in mode D: SyZak shifted left by seven decimal digits
			// plus SyStan. For example, SyZak 3 and SyStan 12 give 30000012.
			vs_StanKoszt = ((!Strings.StrEquals(parent.parent.P_Klucz, "D")) ? 0 : (tableAMNKaSTra.SyZak * 10000000 + tableAMNKaSTra.SyStan));
			// Subtracting KRST % 100 drops the last two digits, so the division by 100 leaves no
			// remainder. With KRST 12345: 12345 - 45 = 12300, and 12300 / 100 = 123. Mode B uses
			// 123 alone, C prefixes SyZak times 100000000, and D also adds SyStan times 10. Any
			// other mode gives 0.
			vs_Grupa = ((!Strings.StrEquals(parent.parent.P_Klucz, "B")) ? ((!Strings.StrEquals(parent.parent.P_Klucz, "C")) ? ((!Strings.StrEquals(parent.parent.P_Klucz, "D")) ? 0 : (tableAMNKaSTra.SyZak * 100000000 + tableAMNKaSTra.SyStan * 10 + (long)Numbers.div(tableAMNKaSTra.KRST - tableAMNKaSTra.KRST % 100, 100L))) : (tableAMNKaSTra.SyZak * 100000000 + (long)Numbers.div(tableAMNKaSTra.KRST - tableAMNKaSTra.KRST % 100, 100L))) : (long)Numbers.div(tableAMNKaSTra.KRST - tableAMNKaSTra.KRST % 100, 100L));
			// The subgroup works the same way but drops one digit: KRST 12345 gives 1234. C adds
			// SyZak times 1000000000, and D also adds SyStan times 100.
			vs_PodGrp = (Strings.StrEquals(parent.parent.P_Klucz, "B") ? ((long)Numbers.div(tableAMNKaSTra.KRST - tableAMNKaSTra.KRST % 10, 10L)) : (Strings.StrEquals(parent.parent.P_Klucz, "C") ? (tableAMNKaSTra.SyZak * 1000000000 + (long)Numbers.div(tableAMNKaSTra.KRST - tableAMNKaSTra.KRST % 10, 10L)) : (Strings.StrEquals(parent.parent.P_Klucz, "D") ? (tableAMNKaSTra.SyZak * 1000000000 + tableAMNKaSTra.SyStan * 100 + (long)Numbers.div(tableAMNKaSTra.KRST - tableAMNKaSTra.KRST % 10, 10L)) : 0L)));
			// The full key keeps KRST whole. C adds SyZak times 10000000000 (a long literal, so it
			// does not overflow int), and D also adds SyStan times 1000.
			vs_KRST = (Strings.StrEquals(parent.parent.P_Klucz, "B") ? tableAMNKaSTra.KRST : (Strings.StrEquals(parent.parent.P_Klucz, "C") ? (tableAMNKaSTra.SyZak * 10000000000L + tableAMNKaSTra.KRST) : (Strings.StrEquals(parent.parent.P_Klucz, "D") ? (tableAMNKaSTra.SyZak * 10000000000L + tableAMNKaSTra.SyStan * 1000 + tableAMNKaSTra.KRST) : 0L)));
			// Both lookups filter on SyZak, so both are rerun before BindControls, which then
			// shows the refreshed lookup values.
			LoadTableRow68tableAMSZakl();
			LoadTableRow74tableAMStanKosz();
			BindControls();
		}

		private void Update_SyStanTableAMNKaSTra(object sender, EventArgs e)
		{
			// SyStan is not part of the plant number or the plant lookup, so vs_Zaklad and
			// LoadTableRow68tableAMSZakl are left alone. Every key that embeds SyStan in mode D is
			// rebuilt. These expressions copy those in Update_SyZakTableAMNKaSTra and must change
			// together.
			vs_StanKoszt = ((!Strings.StrEquals(parent.parent.P_Klucz, "D")) ? 0 : (tableAMNKaSTra.SyZak * 10000000 + tableAMNKaSTra.SyStan));
			vs_Grupa = ((!Strings.StrEquals(parent.parent.P_Klucz, "B")) ? ((!Strings.StrEquals(parent.parent.P_Klucz, "C")) ? ((!Strings.StrEquals(parent.parent.P_Klucz, "D")) ? 0 : (tableAMNKaSTra.SyZak * 100000000 + tableAMNKaSTra.SyStan * 10 + (long)Numbers.div(tableAMNKaSTra.KRST - tableAMNKaSTra.KRST % 100, 100L))) : (tableAMNKaSTra.SyZak * 100000000 + (long)Numbers.div(tableAMNKaSTra.KRST - tableAMNKaSTra.KRST % 100, 100L))) : (long)Numbers.div(tableAMNKaSTra.KRST - tableAMNKaSTra.KRST % 100, 100L));
			vs_PodGrp = (Strings.StrEquals(parent.parent.P_Klucz, "B") ? ((long)Numbers.div(tableAMNKaSTra.KRST - tableAMNKaSTra.KRST % 10, 10L)) : (Strings.StrEquals(parent.parent.P_Klucz, "C") ? (tableAMNKaSTra.SyZak * 1000000000 + (long)Numbers.div(tableAMNKaSTra.KRST - tableAMNKaSTra.KRST % 10, 10L)) : (Strings.StrEquals(parent.parent.P_Klucz, "D") ? (tableAMNKaSTra.SyZak * 1000000000 + tableAMNKaSTra.SyStan * 100 + (long)Numbers.div(tableAMNKaSTra.KRST - tableAMNKaSTra.KRST % 10, 10L)) : 0L)));
			vs_KRST = (Strings.StrEquals(parent.parent.P_Klucz, "B") ? tableAMNKaSTra.KRST : (Strings.StrEquals(parent.parent.P_Klucz, "C") ? (tableAMNKaSTra.SyZak * 10000000000L + tableAMNKaSTra.KRST) : (Strings.StrEquals(parent.parent.P_Klucz, "D") ? (tableAMNKaSTra.SyZak * 10000000000L + tableAMNKaSTra.SyStan * 1000 + tableAMNKaSTra.KRST) : 0L)));
			LoadTableRow74tableAMStanKosz();
			BindControls();
		}

		private void Update_KRSTTableAMNKaSTra(object sender, EventArgs e)
		{
			// KRST feeds only the group, subgroup and full keys, not the plant or cost-centre
			// keys.
			vs_Grupa = ((!Strings.StrEquals(parent.parent.P_Klucz, "B")) ? ((!Strings.StrEquals(parent.parent.P_Klucz, "C")) ? ((!Strings.StrEquals(parent.parent.P_Klucz, "D")) ? 0 : (tableAMNKaSTra.SyZak * 100000000 + tableAMNKaSTra.SyStan * 10 + (long)Numbers.div(tableAMNKaSTra.KRST - tableAMNKaSTra.KRST % 100, 100L))) : (tableAMNKaSTra.SyZak * 100000000 + (long)Numbers.div(tableAMNKaSTra.KRST - tableAMNKaSTra.KRST % 100, 100L))) : (long)Numbers.div(tableAMNKaSTra.KRST - tableAMNKaSTra.KRST % 100, 100L));
			vs_PodGrp = (Strings.StrEquals(parent.parent.P_Klucz, "B") ? ((long)Numbers.div(tableAMNKaSTra.KRST - tableAMNKaSTra.KRST % 10, 10L)) : (Strings.StrEquals(parent.parent.P_Klucz, "C") ? (tableAMNKaSTra.SyZak * 1000000000 + (long)Numbers.div(tableAMNKaSTra.KRST - tableAMNKaSTra.KRST % 10, 10L)) : (Strings.StrEquals(parent.parent.P_Klucz, "D") ? (tableAMNKaSTra.SyZak * 1000000000 + tableAMNKaSTra.SyStan * 100 + (long)Numbers.div(tableAMNKaSTra.KRST - tableAMNKaSTra.KRST % 10, 10L)) : 0L)));
			vs_KRST = (Strings.StrEquals(parent.parent.P_Klucz, "B") ? tableAMNKaSTra.KRST : (Strings.StrEquals(parent.parent.P_Klucz, "C") ? (tableAMNKaSTra.SyZak * 10000000000L + tableAMNKaSTra.KRST) : (Strings.StrEquals(parent.parent.P_Klucz, "D") ? (tableAMNKaSTra.SyZak * 10000000000L + tableAMNKaSTra.SyStan * 1000 + tableAMNKaSTra.KRST) : 0L)));
			// The season and option lookups both filter on KRST and NrInw, so a change to either
			// column reloads both.
			LoadTableRow82tableAMSezon();
			LoadTableRow174tableROB_Opcje();
			BindControls();
		}

		private void Update_NrInwTableAMNKaSTra(object sender, EventArgs e)
		{
			// NrInw is part of no key, so only the two lookups that filter on it are rerun.
			LoadTableRow82tableAMSezon();
			LoadTableRow174tableROB_Opcje();
			BindControls();
		}

		private void Update_WPBruttoTableAMNKaSTra(object sender, EventArgs e)
		{
			// When WskRozchCa is true the gross amount shows as 0 instead of WPBrutto.
			// Update_WskRozchCaTableAMNKaSTra repeats this expression, so toggling the flag also
			// refreshes the figure.
			v_WP_Brutto.S_Kwota = (tableAMNKaSTra.WskRozchCa ? 0 : tableAMNKaSTra.WPBrutto);
			BindControls();
		}

		private void Update_UmNarastTableAMNKaSTra(object sender, EventArgs e)
		{
			v_UmNarast.S_Kwota = (tableAMNKaSTra.WskRozchCa ? 0 : tableAMNKaSTra.UmNarast);
			BindControls();
		}

		private void Update_UmBiezMMTableAMNKaSTra(object sender, EventArgs e)
		{
			// The shown amount is UmBiezMM plus UmKorMM. The same sum is rebuilt in
			// Update_UmKorMMTableAMNKaSTra, so a change to either part updates it. The yearly pair
			// and the AmBil and AmPod pairs below follow the same pattern.
			v_UmBiez_mc.S_Kwota = tableAMNKaSTra.UmBiezMM + tableAMNKaSTra.UmKorMM;
			BindControls();
		}

		private void Update_UmKorMMTableAMNKaSTra(object sender, EventArgs e)
		{
			v_UmBiez_mc.S_Kwota = tableAMNKaSTra.UmBiezMM + tableAMNKaSTra.UmKorMM;
			BindControls();
		}

		private void Update_UmBiezRRTableAMNKaSTra(object sender, EventArgs e)
		{
			v_UmBiez_rok.S_Kwota = tableAMNKaSTra.UmBiezRR + tableAMNKaSTra.UmKorRR;
			BindControls();
		}

		private void Update_UmKorRRTableAMNKaSTra(object sender, EventArgs e)
		{
			v_UmBiez_rok.S_Kwota = tableAMNKaSTra.UmBiezRR + tableAMNKaSTra.UmKorRR;
			BindControls();
		}

		private void Update_AmBilBiezMMTableAMNKaSTra(object sender, EventArgs e)
		{
			v_AmBil_mc.S_Kwota = tableAMNKaSTra.AmBilBiezMM + tableAMNKaSTra.AmBilKorMM;
			BindControls();
		}

		private void Update_AmBilKorMMTableAMNKaSTra(object sender, EventArgs e)
		{
			v_AmBil_mc.S_Kwota = tableAMNKaSTra.AmBilBiezMM + tableAMNKaSTra.AmBilKorMM;
			BindControls();
		}

		private void Update_AmBilBiezRRTableAMNKaSTra(object sender, EventArgs e)
		{
			v_AmBil_rok.S_Kwota = tableAMNKaSTra.AmBilBiezRR + tableAMNKaSTra.AmBilKorRR;
			BindControls();
		}

		private void Update_AmBilKorRRTableAMNKaSTra(object sender, EventArgs e)
		{
			v_AmBil_rok.S_Kwota = tableAMNKaSTra.AmBilBiezRR + tableAMNKaSTra.AmBilKorRR;
			BindControls();
		}

		private void Update_AmPodBiezMMTableAMNKaSTra(object sender, EventArgs e)
		{
			v_AmPod_mc.S_Kwota = tableAMNKaSTra.AmPodBiezMM + tableAMNKaSTra.AmPodKorMM;
			BindControls();
		}

		private void Update_AmPodKorMMTableAMNKaSTra(object sender, EventArgs e)
		{
			v_AmPod_mc.S_Kwota = tableAMNKaSTra.AmPodBiezMM + tableAMNKaSTra.AmPodKorMM;
			BindControls();
		}

		private void Update_AmPodBiezRRTableAMNKaSTra(object sender, EventArgs e)
		{
			v_AmPod_rok.S_Kwota = tableAMNKaSTra.AmPodBiezRR + tableAMNKaSTra.AmPodKorRR;
			BindControls();
		}

		private void Update_AmPodKorRRTableAMNKaSTra(object sender, EventArgs e)
		{
			v_AmPod_rok.S_Kwota = tableAMNKaSTra.AmPodBiezRR + tableAMNKaSTra.AmPodKorRR;
			BindControls();
		}

		private void Update_AmNKUPMMTableAMNKaSTra(object sender, EventArgs e)
		{
			// AmNKUP has no correction column, so the monthly and yearly values are copied as they
			// are.
			v_AmNKUP_mc.S_Kwota = tableAMNKaSTra.AmNKUPMM;
			BindControls();
		}

		private void Update_AmNKUPRRTableAMNKaSTra(object sender, EventArgs e)
		{
			v_AmNKUP_rok.S_Kwota = tableAMNKaSTra.AmNKUPRR;
			BindControls();
		}

		private void Update_WskRozchCaTableAMNKaSTra(object sender, EventArgs e)
		{
			// The flag gates two amounts, so both are recomputed from their stored columns.
			// Setting it back to false shows WPBrutto and UmNarast again.
			v_WP_Brutto.S_Kwota = (tableAMNKaSTra.WskRozchCa ? 0 : tableAMNKaSTra.WPBrutto);
			v_UmNarast.S_Kwota = (tableAMNKaSTra.WskRozchCa ? 0 : tableAMNKaSTra.UmNarast);
			BindControls();
		}

		/// <summary>
		/// Each filter gets the same Min and Max value, which turns the range query into an exact
		/// match on year and SyZak. ReinitSource then reruns it, and only the first row is read. If
		/// the data source is null, the link fields keep whatever they held.
		/// </summary>
		private void LoadTableRow68tableAMSZakl()
		{
			if (DataSource68tableAMSZakl != null)
			{
				DataSource68tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink68.PrepareRok(parent.parent.v0_rok.Rok));
				DataSource68tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink68.PrepareRok(parent.parent.v0_rok.Rok));
				DataSource68tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink68.PrepareSyZak(tableAMNKaSTra.SyZak));
				DataSource68tableAMSZakl.AddQuery("SyZakMax", tableAMSZaklLink68.PrepareSyZak(tableAMNKaSTra.SyZak));
				DataSource68tableAMSZakl.ReinitSource();
			}
			if (DataSource68tableAMSZakl != null)
			{
				if (DataSource68tableAMSZakl.HasRow(0))
				{
					DataRowView dataRow = DataSource68tableAMSZakl.ReadRow(0);
					tableAMSZaklLink68.ReadIdentity(dataRow);
					tableAMSZaklLink68.ReadRok(dataRow);
					tableAMSZaklLink68.ReadSyZak(dataRow);
					tableAMSZaklLink68.ReadNaZak(dataRow);
				}
				else
				{
					// With no matching row, the link is set to zero and empty values, so data from
					// an earlier lookup does not stay on screen.
					tableAMSZaklLink68.ResetIdentity();
					tableAMSZaklLink68.Rok = 0L;
					tableAMSZaklLink68.SyZak = 0L;
					tableAMSZaklLink68.NaZak = "";
				}
			}
		}

		/// <summary>
		/// Same pattern as LoadTableRow68tableAMSZakl, with SyStan as a third exact filter. The row
		/// therefore depends on both SyZak and SyStan, which is why both handlers call this.
		/// </summary>
		private void LoadTableRow74tableAMStanKosz()
		{
			if (DataSource74tableAMStanKosz != null)
			{
				DataSource74tableAMStanKosz.AddQuery("RokMin", tableAMStanKoszLink74.PrepareRok(parent.parent.v0_rok.Rok));
				DataSource74tableAMStanKosz.AddQuery("RokMax", tableAMStanKoszLink74.PrepareRok(parent.parent.v0_rok.Rok));
				DataSource74tableAMStanKosz.AddQuery("SyZakMin", tableAMStanKoszLink74.PrepareSyZak(tableAMNKaSTra.SyZak));
				DataSource74tableAMStanKosz.AddQuery("SyZakMax", tableAMStanKoszLink74.PrepareSyZak(tableAMNKaSTra.SyZak));
				DataSource74tableAMStanKosz.AddQuery("SyStanMin", tableAMStanKoszLink74.PrepareSyStan(tableAMNKaSTra.SyStan));
				DataSource74tableAMStanKosz.AddQuery("SyStanMax", tableAMStanKoszLink74.PrepareSyStan(tableAMNKaSTra.SyStan));
				DataSource74tableAMStanKosz.ReinitSource();
			}
			if (DataSource74tableAMStanKosz != null)
			{
				if (DataSource74tableAMStanKosz.HasRow(0))
				{
					DataRowView dataRow = DataSource74tableAMStanKosz.ReadRow(0);
					tableAMStanKoszLink74.ReadIdentity(dataRow);
					tableAMStanKoszLink74.ReadRok(dataRow);
					tableAMStanKoszLink74.ReadSyZak(dataRow);
					tableAMStanKoszLink74.ReadSyStan(dataRow);
					tableAMStanKoszLink74.ReadNaStan(dataRow);
					tableAMStanKoszLink74.ReadAdStan(dataRow);
				}
				else
				{
					tableAMStanKoszLink74.ResetIdentity();
					tableAMStanKoszLink74.Rok = 0L;
					tableAMStanKoszLink74.SyZak = 0L;
					tableAMStanKoszLink74.SyStan = 0L;
					tableAMStanKoszLink74.NaStan = "";
					tableAMStanKoszLink74.AdStan = "";
				}
			}
		}

		/// <summary>
		/// Matches year, KRST and NrInw exactly. When nothing matches, IloMies is reset to 0 along
		/// with the key fields.
		/// </summary>
		private void LoadTableRow82tableAMSezon()
		{
			if (DataSource82tableAMSezon != null)
			{
				DataSource82tableAMSezon.AddQuery("RokMin", tableAMSezonLink82.PrepareRok(parent.parent.v0_rok.Rok));
				DataSource82tableAMSezon.AddQuery("RokMax", tableAMSezonLink82.PrepareRok(parent.parent.v0_rok.Rok));
				DataSource82tableAMSezon.AddQuery("KRSTMin", tableAMSezonLink82.PrepareKRST(tableAMNKaSTra.KRST));
				DataSource82tableAMSezon.AddQuery("KRSTMax", tableAMSezonLink82.PrepareKRST(tableAMNKaSTra.KRST));
				DataSource82tableAMSezon.AddQuery("NrInwMin", tableAMSezonLink82.PrepareNrInw(tableAMNKaSTra.NrInw));
				DataSource82tableAMSezon.AddQuery("NrInwMax", tableAMSezonLink82.PrepareNrInw(tableAMNKaSTra.NrInw));
				DataSource82tableAMSezon.ReinitSource();
			}
			if (DataSource82tableAMSezon != null)
			{
				if (DataSource82tableAMSezon.HasRow(0))
				{
					DataRowView dataRow = DataSource82tableAMSezon.ReadRow(0);
					tableAMSezonLink82.ReadIdentity(dataRow);
					tableAMSezonLink82.ReadRok(dataRow);
					tableAMSezonLink82.ReadKRST(dataRow);
					tableAMSezonLink82.ReadNrInw(dataRow);
					tableAMSezonLink82.ReadIloMies(dataRow);
				}
				else
				{
					tableAMSezonLink82.ResetIdentity();
					tableAMSezonLink82.Rok = 0L;
					tableAMSezonLink82.KRST = 0L;
					tableAMSezonLink82.NrInw = "";
					tableAMSezonLink82.IloMies = 0L;
				}
			}
		}

		/// <summary>
		/// Has no year filter, so it matches on KRST and NrInw only. Besides filling
		/// tableROB_OpcjeLink174, it records in v_jest_w_opcji whether any row matched.
		/// </summary>
		private void LoadTableRow174tableROB_Opcje()
		{
			if (DataSource174tableROB_Opcje != null)
			{
				DataSource174tableROB_Opcje.AddQuery("KRSTMin", tableROB_OpcjeLink174.PrepareKRST(tableAMNKaSTra.KRST));
				DataSource174tableROB_Opcje.AddQuery("KRSTMax", tableROB_OpcjeLink174.PrepareKRST(tableAMNKaSTra.KRST));
				DataSource174tableROB_Opcje.AddQuery("NrInwMin", tableROB_OpcjeLink174.PrepareNrInw(tableAMNKaSTra.NrInw));
				DataSource174tableROB_Opcje.AddQuery("NrInwMax", tableROB_OpcjeLink174.PrepareNrInw(tableAMNKaSTra.NrInw));
				DataSource174tableROB_Opcje.ReinitSource();
			}
			if (DataSource174tableROB_Opcje != null)
			{
				if (DataSource174tableROB_Opcje.HasRow(0))
				{
					DataRowView dataRow = DataSource174tableROB_Opcje.ReadRow(0);
					tableROB_OpcjeLink174.ReadIdentity(dataRow);
					tableROB_OpcjeLink174.ReadKRST(dataRow);
					tableROB_OpcjeLink174.ReadNrInw(dataRow);
					v_jest_w_opcji = true;
				}
				else
				{
					tableROB_OpcjeLink174.ResetIdentity();
					// Unlike the other lookups, the reset writes into the nested members KRST.KRST
					// and NrInw.S_Indeks instead of assigning the link's fields directly.
					tableROB_OpcjeLink174.KRST.KRST = 0;
					tableROB_OpcjeLink174.NrInw.S_Indeks = "";
					// When DataSource174tableROB_Opcje is null, neither branch runs and the flag
					// keeps its previous value.
					v_jest_w_opcji = false;
				}
			}
		}
	}
}
