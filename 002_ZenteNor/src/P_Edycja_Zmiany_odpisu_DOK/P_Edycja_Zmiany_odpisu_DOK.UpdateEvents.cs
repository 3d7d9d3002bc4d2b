/*
 * Exposes a set of public events for this editing form and holds the private handlers that react
 * to changed values. Each event's add and remove accessors forward to an onChange_ delegate field
 * with the same suffix and are marked Synchronized. The Update_PAR_ handlers respond to parameter
 * changes by reloading the lookup rows that depend on that parameter through LoadTableRow methods.
 * The Update_ handlers for fields of tableDokOper_KOP compare the edited operation row with the
 * stored row tableINFODOKLink116 and set the vs_zm_odp_Bil_ and vs_zm_odp_Pod_ flags. Every
 * handler does its loading or flag setting first and calls BindControls last.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

using KMPRuntime;
using KMPRuntime.Lang;

using ZenteNor;
using RalsaDex;
using ZenteNor.AllPrograms;
namespace ZenteNor.P_Edycja_Zmiany_odpisu_DOK
{
	public partial class P_Edycja_Zmiany_odpisu_DOK : Form, IP_Edycja_Zmiany_odpisu_DOK
	{
		/// <summary>
		/// Every event below uses a synchronized add and remove. This locks on the form instance,
		/// so subscribing from another thread cannot lose a handler during the read-modify-write of
		/// the delegate field.
		/// </summary>
		public event EventHandler eventUpdate_v_jest_KASTRA_Nuniq
		{
			// Subscribing combines the handler into onChange_v_jest_KASTRA_Nuniq. Adding the same
			// handler twice leaves two entries, so it runs twice each time the delegate is
			// invoked.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { onChange_v_jest_KASTRA_Nuniq += value; }
			// Removal drops only the last matching entry. Removing a handler that was never added
			// leaves the field unchanged, and removing the only remaining handler sets the field
			// to null.
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { onChange_v_jest_KASTRA_Nuniq -= value; }
		}
		
		/// <summary>
		/// Each event in this block forwards to the onChange_ field whose suffix matches its own
		/// name. A new event needs the same shape, with both accessors marked Synchronized, or its
		/// subscriptions would not take the form's lock.
		/// </summary>
		public event EventHandler eventUpdate_v_jest_KASTRA_uniq
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { onChange_v_jest_KASTRA_uniq += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { onChange_v_jest_KASTRA_uniq -= value; }
		}
		
		public event EventHandler eventUpdate_v_jest_DOKOPER_Nuniq
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { onChange_v_jest_DOKOPER_Nuniq += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { onChange_v_jest_DOKOPER_Nuniq -= value; }
		}
		
		/// <summary>
		/// Same pattern as the events above: the add accessor combines into onChange_vs_zapisz and
		/// the remove accessor takes the handler out.
		/// </summary>
		public event EventHandler eventUpdate_vs_zapisz
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { onChange_vs_zapisz += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { onChange_vs_zapisz -= value; }
		}
		
		public event EventHandler eventUpdate_vs_usun
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { onChange_vs_usun += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { onChange_vs_usun -= value; }
		}
		
		public event EventHandler eventUpdate_vs_jeden_zaklad
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { onChange_vs_jeden_zaklad += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { onChange_vs_jeden_zaklad -= value; }
		}
		
		public event EventHandler eventUpdate_vs_jedno_stanowisko
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { onChange_vs_jedno_stanowisko += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { onChange_vs_jedno_stanowisko -= value; }
		}
		
		public event EventHandler eventUpdate_vs_czytac_dotacje
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { onChange_vs_czytac_dotacje += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { onChange_vs_czytac_dotacje -= value; }
		}
		
		public event EventHandler eventUpdate_vs_recz_mod_sezonu
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { onChange_vs_recz_mod_sezonu += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { onChange_vs_recz_mod_sezonu -= value; }
		}
		
		public event EventHandler eventUpdate_vs_bylo_czytanie
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { onChange_vs_bylo_czytanie += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { onChange_vs_bylo_czytanie -= value; }
		}
		
		public event EventHandler eventUpdate_vs_zablokowany
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { onChange_vs_zablokowany += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { onChange_vs_zablokowany -= value; }
		}
		
		/// <summary>
		/// The KL_ events follow the identical locking pattern as the vs_ and v_ events. Only the
		/// name of the backing onChange_ field differs.
		/// </summary>
		public event EventHandler eventUpdate_KL_F3_Usun
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { onChange_KL_F3_Usun += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { onChange_KL_F3_Usun -= value; }
		}
		
		public event EventHandler eventUpdate_KL_F4_WartosciOdpis
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { onChange_KL_F4_WartosciOdpis += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { onChange_KL_F4_WartosciOdpis -= value; }
		}
		
		public event EventHandler eventUpdate_KL_F6
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { onChange_KL_F6 += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { onChange_KL_F6 -= value; }
		}
		
		public event EventHandler eventUpdate_KL_F7_Opis
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { onChange_KL_F7_Opis += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { onChange_KL_F7_Opis -= value; }
		}
		
		public event EventHandler eventUpdate_KL_F8_Konta_MPK
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { onChange_KL_F8_Konta_MPK += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { onChange_KL_F8_Konta_MPK -= value; }
		}
		
		public event EventHandler eventUpdate_vs_czytac_odpis_BMC
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { onChange_vs_czytac_odpis_BMC += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { onChange_vs_czytac_odpis_BMC -= value; }
		}
		
		public event EventHandler eventUpdate_vs_czytac_mpk
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { onChange_vs_czytac_mpk += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { onChange_vs_czytac_mpk -= value; }
		}
		
		/// <summary>
		/// The comparison handlers near the end of this class assign vs_zm_odp_Bil_, and this event
		/// carries the same name.
		/// </summary>
		public event EventHandler eventUpdate_vs_zm_odp_Bil_
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { onChange_vs_zm_odp_Bil_ += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { onChange_vs_zm_odp_Bil_ -= value; }
		}

		/// <summary>
		/// This is the counterpart for vs_zm_odp_Pod_, the tax-side flag that the comparison
		/// handlers set alongside the book flag.
		/// </summary>
		public event EventHandler eventUpdate_vs_zm_odp_Pod_
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { onChange_vs_zm_odp_Pod_ += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { onChange_vs_zm_odp_Pod_ -= value; }
		}
		
		public event EventHandler eventUpdate_v_Aktywny_wydruk
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { onChange_v_Aktywny_wydruk += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { onChange_v_Aktywny_wydruk -= value; }
		}
		
		public event EventHandler eventUpdate_v_drukuj
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { onChange_v_drukuj += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { onChange_v_drukuj -= value; }
		}
		
		public event EventHandler eventUpdate_v_odpbranz
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { onChange_v_odpbranz += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { onChange_v_odpbranz -= value; }
		}
		
		public event EventHandler eventUpdate_v_metpref
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { onChange_v_metpref += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { onChange_v_metpref -= value; }
		}
		
		public event EventHandler eventUpdate_v_wczytalem_pref
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { onChange_v_wczytalem_pref += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { onChange_v_wczytalem_pref -= value; }
		}
		
		public event EventHandler eventUpdate_v_jest_pref
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { onChange_v_jest_pref += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { onChange_v_jest_pref -= value; }
		}
		
		public event EventHandler eventUpdate_v_PnB
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { onChange_v_PnB += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { onChange_v_PnB -= value; }
		}
		
		public event EventHandler eventUpdate_v_zerowy
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { onChange_v_zerowy += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { onChange_v_zerowy -= value; }
		}
		
		/// <summary>
		/// The lock is the form object itself. Any other code that locks on the form therefore
		/// blocks subscription and unsubscription here for as long as it holds that lock.
		/// </summary>
		public event EventHandler eventUpdate_vKlawiszDruk
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { onChange_vKlawiszDruk += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { onChange_vKlawiszDruk -= value; }
		}
		
		public event EventHandler eventUpdate_vKlawiszOK
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { onChange_vKlawiszOK += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { onChange_vKlawiszOK -= value; }
		}

		/// <summary>
		/// A year change affects almost every lookup, so ten tables are reloaded before one rebind.
		/// BindControls must come last, or the controls would show rows from the previous year.
		/// </summary>
		private void Update_PAR_Rok_S(object sender, EventArgs e)
		{
			// This loads the parameter row before the other lookups.
			LoadTableRow12tableAMParAmor();
			// Update_KRSTTableDokOper_KOP also reloads this classification row, and it reloads
			// that row alone.
			LoadTableRow45tableAMSKRST();
			// This document info row is the stored copy that the flag handlers compare against.
			// Reloading it for a new year changes what later comparisons see, but this handler
			// does not recompute vs_zm_odp_Bil_ or vs_zm_odp_Pod_ itself.
			LoadTableRow116tableINFODOK();
			// This is a second AMSKRST load, separate from LoadTableRow45tableAMSKRST. Both run on
			// a year change.
			LoadTableRow523tableAMSKRST();
			LoadTableRow529tableAMSDSP();
			// Update_PAR_SyDok also reloads this dictionary row, and it reloads only this one.
			LoadTableRow568tableAMSlDok();
			LoadTableRow576tableSOperacji();
			LoadTableRow582tableStAmor();
			// Update_SyRodzWNPTableDokOper_KOP also reloads this kind lookup row, without any of
			// the others.
			LoadTableRow591tableAMRodzWNP();
			LoadTableRow636tableKaPref();
			
			// A single rebind after all the loads avoids repainting the controls while the data is
			// half updated.
			BindControls();
		}

		/// <summary>
		/// The group number is part of the document key, so only the document info row is reloaded.
		/// </summary>
		private void Update_PAR_GrNum(object sender, EventArgs e)
		{
			// The year handler loads this same row. The flags compare against this row, so after a
			// new group number they keep their old values until a field handler recomputes them.
			LoadTableRow116tableINFODOK();
			
			BindControls();
		}

		/// <summary>
		/// The document number is part of the document key, so only the document info row is
		/// reloaded.
		/// </summary>
		private void Update_PAR_Nr(object sender, EventArgs e)
		{
			// This mirrors Update_PAR_GrNum. The two handlers differ only in which key part
			// triggers them.
			LoadTableRow116tableINFODOK();
			
			BindControls();
		}

		/// <summary>
		/// Only the dictionary row keyed by the document symbol depends on this value.
		/// </summary>
		private void Update_PAR_SyDok(object sender, EventArgs e)
		{
			// This dictionary row is also reloaded as part of the ten-table year refresh.
			LoadTableRow568tableAMSlDok();
			
			BindControls();
		}

		/// <summary>
		/// The input year and month select the asset card and operation rows, so both handlers
		/// reload the same three tables.
		/// </summary>
		private void Update_PAR_Rok_Wpr(object sender, EventArgs e)
		{
			// The two card rows and the operation row are the tables tied to the input period. The
			// ten-table list in Update_PAR_Rok_S contains none of them, so a change of the
			// settlement year does not refresh them.
			LoadTableRow535tableAMNKaSTra();
			LoadTableRow551tableAMNKaSTra();
			LoadTableRow560tableAMDokOper();
			
			BindControls();
		}

		/// <summary>
		/// This body is the same as Update_PAR_Rok_Wpr. A change to the reload list for one input
		/// period field should be made in both handlers.
		/// </summary>
		private void Update_PAR_M_c_Wpr(object sender, EventArgs e)
		{
			LoadTableRow535tableAMNKaSTra();
			LoadTableRow551tableAMNKaSTra();
			LoadTableRow560tableAMDokOper();
			
			BindControls();
		}

		/// <summary>
		/// A change of classification code on the operation reloads only its lookup row.
		/// </summary>
		private void Update_KRSTTableDokOper_KOP(object sender, EventArgs e)
		{
			// This is the same table as the second load in the year handler. Here it is reloaded
			// without the other nine.
			LoadTableRow45tableAMSKRST();
			
			BindControls();
		}

		/// <summary>
		/// A change of kind on the operation reloads only its lookup row.
		/// </summary>
		private void Update_SyRodzWNPTableDokOper_KOP(object sender, EventArgs e)
		{
			// Only the kind lookup is refreshed. The change flags are left untouched by this
			// handler.
			LoadTableRow591tableAMRodzWNP();
			
			BindControls();
		}

		/// <summary>
		/// Recomputes both change flags against the stored document row: vs_zm_odp_Bil_ for the
		/// book side, vs_zm_odp_Pod_ for the tax side. Each is false only when every listed field
		/// matches, so one differing field sets it to true.
		/// </summary>
		private void Update_LiczUmAmTableDokOper_KOP(object sender, EventArgs e)
		{
		
			// Book comparison. LiczUmAm, RachBilPod, WspSkupNkup, Sezon and MiesSezon are shared
			// by both sides, so a change to any of them sets both flags at once.
			if (tableDokOper_KOP.OdpisBil == tableINFODOKLink116.OdpisBil
			    && Strings.StrEquals(tableDokOper_KOP.LiczUmAm, tableINFODOKLink116.LiczUmAm)
			    && Strings.StrEquals(tableDokOper_KOP.RachBilPod, tableINFODOKLink116.RachBilPod)
			    && tableDokOper_KOP.WspSkupNkup == tableINFODOKLink116.WspSkupNkup
			    && Strings.StrEquals(tableDokOper_KOP.MetodaBil, tableINFODOKLink116.MetodaBil)
			    && (tableDokOper_KOP.StopaUstBil.Tak_Nie_P == tableINFODOKLink116.StopaUstBil.Tak_Nie_P)
			    && (tableDokOper_KOP.StopaBil == tableINFODOKLink116.StopaBil)
			    && (tableDokOper_KOP.WspPodwBil == tableINFODOKLink116.WspPodwBil)
			    && (tableDokOper_KOP.Sezon.Tak_Nie_P == tableINFODOKLink116.Sezon.Tak_Nie_P)
			    && Strings.StrEquals(tableDokOper_KOP.MiesSezon, tableINFODOKLink116.MiesSezon)
			    && (tableDokOper_KOP.BlokadaBil.Tak_Nie_P == tableINFODOKLink116.BlokadaBil.Tak_Nie_P))
			vs_zm_odp_Bil_ = false;
			else
			vs_zm_odp_Bil_ = true;
		

		
			// Tax comparison. It mirrors the book test field for field, using the Pod variants of
			// the write-off, method, rate, rate flag, multiplier and block fields.
			if (tableDokOper_KOP.OdpisPod == tableINFODOKLink116.OdpisPod
			    && Strings.StrEquals(tableDokOper_KOP.LiczUmAm, tableINFODOKLink116.LiczUmAm)
			    && Strings.StrEquals(tableDokOper_KOP.RachBilPod, tableINFODOKLink116.RachBilPod)
			    && tableDokOper_KOP.WspSkupNkup == tableINFODOKLink116.WspSkupNkup
			    && Strings.StrEquals(tableDokOper_KOP.MetodaPod, tableINFODOKLink116.MetodaPod)
			    && (tableDokOper_KOP.StopaUstPod.Tak_Nie_P == tableINFODOKLink116.StopaUstPod.Tak_Nie_P)
			    && (tableDokOper_KOP.StopaPod == tableINFODOKLink116.StopaPod)
			    && (tableDokOper_KOP.WspPodwPod == tableINFODOKLink116.WspPodwPod)
			    && (tableDokOper_KOP.Sezon.Tak_Nie_P == tableINFODOKLink116.Sezon.Tak_Nie_P)
			    && Strings.StrEquals(tableDokOper_KOP.MiesSezon, tableINFODOKLink116.MiesSezon)
			    && (tableDokOper_KOP.BlokadaPod.Tak_Nie_P == tableINFODOKLink116.BlokadaPod.Tak_Nie_P))
			vs_zm_odp_Pod_ = false;
			else
			vs_zm_odp_Pod_ = true;
		
			// The binding runs after both flags are set, so controls driven by them see the new
			// values together.
			BindControls();
		}

		/// <summary>
		/// RachBilPod is shared by both tests, so both flags are recomputed.
		/// </summary>
		private void Update_RachBilPodTableDokOper_KOP(object sender, EventArgs e)
		{
		
			// This is the book test. All eleven terms must hold for the flag to clear. For
			// example, if only StopaBil differs, with the stored value 10 and the edited value 20,
			// the chain fails at that term and vs_zm_odp_Bil_ becomes true.
			if (tableDokOper_KOP.OdpisBil == tableINFODOKLink116.OdpisBil
			    && Strings.StrEquals(tableDokOper_KOP.LiczUmAm, tableINFODOKLink116.LiczUmAm)
			    && Strings.StrEquals(tableDokOper_KOP.RachBilPod, tableINFODOKLink116.RachBilPod)
			    && tableDokOper_KOP.WspSkupNkup == tableINFODOKLink116.WspSkupNkup
			    && Strings.StrEquals(tableDokOper_KOP.MetodaBil, tableINFODOKLink116.MetodaBil)
			    && (tableDokOper_KOP.StopaUstBil.Tak_Nie_P == tableINFODOKLink116.StopaUstBil.Tak_Nie_P)
			    && (tableDokOper_KOP.StopaBil == tableINFODOKLink116.StopaBil)
			    && (tableDokOper_KOP.WspPodwBil == tableINFODOKLink116.WspPodwBil)
			    && (tableDokOper_KOP.Sezon.Tak_Nie_P == tableINFODOKLink116.Sezon.Tak_Nie_P)
			    && Strings.StrEquals(tableDokOper_KOP.MiesSezon, tableINFODOKLink116.MiesSezon)
			    && (tableDokOper_KOP.BlokadaBil.Tak_Nie_P == tableINFODOKLink116.BlokadaBil.Tak_Nie_P))
			vs_zm_odp_Bil_ = false;
			else
			vs_zm_odp_Bil_ = true;
		

		
			// The tax test also has eleven terms. Continuing the example, StopaBil is not among
			// them, so a lone StopaBil difference leaves vs_zm_odp_Pod_ false while the book flag
			// is true.
			if (tableDokOper_KOP.OdpisPod == tableINFODOKLink116.OdpisPod
			    && Strings.StrEquals(tableDokOper_KOP.LiczUmAm, tableINFODOKLink116.LiczUmAm)
			    && Strings.StrEquals(tableDokOper_KOP.RachBilPod, tableINFODOKLink116.RachBilPod)
			    && tableDokOper_KOP.WspSkupNkup == tableINFODOKLink116.WspSkupNkup
			    && Strings.StrEquals(tableDokOper_KOP.MetodaPod, tableINFODOKLink116.MetodaPod)
			    && (tableDokOper_KOP.StopaUstPod.Tak_Nie_P == tableINFODOKLink116.StopaUstPod.Tak_Nie_P)
			    && (tableDokOper_KOP.StopaPod == tableINFODOKLink116.StopaPod)
			    && (tableDokOper_KOP.WspPodwPod == tableINFODOKLink116.WspPodwPod)
			    && (tableDokOper_KOP.Sezon.Tak_Nie_P == tableINFODOKLink116.Sezon.Tak_Nie_P)
			    && Strings.StrEquals(tableDokOper_KOP.MiesSezon, tableINFODOKLink116.MiesSezon)
			    && (tableDokOper_KOP.BlokadaPod.Tak_Nie_P == tableINFODOKLink116.BlokadaPod.Tak_Nie_P))
			vs_zm_odp_Pod_ = false;
			else
			vs_zm_odp_Pod_ = true;
		
			// The rebind happens once, after both flags have their new values.
			BindControls();
		}

		/// <summary>
		/// WspSkupNkup is shared by both tests, so both flags are recomputed.
		/// </summary>
		private void Update_WspSkupNkupTableDokOper_KOP(object sender, EventArgs e)
		{
		
			// Because && stops at the first mismatch, an earlier differing term such as OdpisBil
			// means the WspSkupNkup comparison is never evaluated. The flag comes out true either
			// way.
			if (tableDokOper_KOP.OdpisBil == tableINFODOKLink116.OdpisBil
			    && Strings.StrEquals(tableDokOper_KOP.LiczUmAm, tableINFODOKLink116.LiczUmAm)
			    && Strings.StrEquals(tableDokOper_KOP.RachBilPod, tableINFODOKLink116.RachBilPod)
			    && tableDokOper_KOP.WspSkupNkup == tableINFODOKLink116.WspSkupNkup
			    && Strings.StrEquals(tableDokOper_KOP.MetodaBil, tableINFODOKLink116.MetodaBil)
			    && (tableDokOper_KOP.StopaUstBil.Tak_Nie_P == tableINFODOKLink116.StopaUstBil.Tak_Nie_P)
			    && (tableDokOper_KOP.StopaBil == tableINFODOKLink116.StopaBil)
			    && (tableDokOper_KOP.WspPodwBil == tableINFODOKLink116.WspPodwBil)
			    && (tableDokOper_KOP.Sezon.Tak_Nie_P == tableINFODOKLink116.Sezon.Tak_Nie_P)
			    && Strings.StrEquals(tableDokOper_KOP.MiesSezon, tableINFODOKLink116.MiesSezon)
			    && (tableDokOper_KOP.BlokadaBil.Tak_Nie_P == tableINFODOKLink116.BlokadaBil.Tak_Nie_P))
			vs_zm_odp_Bil_ = false;
			else
			vs_zm_odp_Bil_ = true;
		

		
			// WspSkupNkup, the rates and the multipliers are compared with ==. The fields tested
			// through Strings.StrEquals use that helper instead. The Tak_Nie_P terms compare only
			// that member of each object.
			if (tableDokOper_KOP.OdpisPod == tableINFODOKLink116.OdpisPod
			    && Strings.StrEquals(tableDokOper_KOP.LiczUmAm, tableINFODOKLink116.LiczUmAm)
			    && Strings.StrEquals(tableDokOper_KOP.RachBilPod, tableINFODOKLink116.RachBilPod)
			    && tableDokOper_KOP.WspSkupNkup == tableINFODOKLink116.WspSkupNkup
			    && Strings.StrEquals(tableDokOper_KOP.MetodaPod, tableINFODOKLink116.MetodaPod)
			    && (tableDokOper_KOP.StopaUstPod.Tak_Nie_P == tableINFODOKLink116.StopaUstPod.Tak_Nie_P)
			    && (tableDokOper_KOP.StopaPod == tableINFODOKLink116.StopaPod)
			    && (tableDokOper_KOP.WspPodwPod == tableINFODOKLink116.WspPodwPod)
			    && (tableDokOper_KOP.Sezon.Tak_Nie_P == tableINFODOKLink116.Sezon.Tak_Nie_P)
			    && Strings.StrEquals(tableDokOper_KOP.MiesSezon, tableINFODOKLink116.MiesSezon)
			    && (tableDokOper_KOP.BlokadaPod.Tak_Nie_P == tableINFODOKLink116.BlokadaPod.Tak_Nie_P))
			vs_zm_odp_Pod_ = false;
			else
			vs_zm_odp_Pod_ = true;
		
			BindControls();
		}

		/// <summary>
		/// Only the book flag is recomputed here, because MetodaBil appears only in the book test.
		/// The tax flag keeps its last value.
		/// </summary>
		private void Update_MetodaBilTableDokOper_KOP(object sender, EventArgs e)
		{
		
			// Setting MetodaBil back to its stored value clears the book flag only if every other
			// book term also matches. The flag reflects the whole row, not just this field.
			if (tableDokOper_KOP.OdpisBil == tableINFODOKLink116.OdpisBil
			    && Strings.StrEquals(tableDokOper_KOP.LiczUmAm, tableINFODOKLink116.LiczUmAm)
			    && Strings.StrEquals(tableDokOper_KOP.RachBilPod, tableINFODOKLink116.RachBilPod)
			    && tableDokOper_KOP.WspSkupNkup == tableINFODOKLink116.WspSkupNkup
			    && Strings.StrEquals(tableDokOper_KOP.MetodaBil, tableINFODOKLink116.MetodaBil)
			    && (tableDokOper_KOP.StopaUstBil.Tak_Nie_P == tableINFODOKLink116.StopaUstBil.Tak_Nie_P)
			    && (tableDokOper_KOP.StopaBil == tableINFODOKLink116.StopaBil)
			    && (tableDokOper_KOP.WspPodwBil == tableINFODOKLink116.WspPodwBil)
			    && (tableDokOper_KOP.Sezon.Tak_Nie_P == tableINFODOKLink116.Sezon.Tak_Nie_P)
			    && Strings.StrEquals(tableDokOper_KOP.MiesSezon, tableINFODOKLink116.MiesSezon)
			    && (tableDokOper_KOP.BlokadaBil.Tak_Nie_P == tableINFODOKLink116.BlokadaBil.Tak_Nie_P))
			vs_zm_odp_Bil_ = false;
			else
			vs_zm_odp_Bil_ = true;
		
			// The rebind runs unconditionally, even when the recomputed flag equals its previous
			// value.
			BindControls();
		}

		/// <summary>
		/// Only the tax flag is recomputed here, because MetodaPod appears only in the tax test.
		/// The book flag keeps its last value.
		/// </summary>
		private void Update_MetodaPodTableDokOper_KOP(object sender, EventArgs e)
		{
		
			// The test rereads every tax term, not only MetodaPod. If the shared Sezon flag was
			// edited earlier and this handler then runs, the tax flag also picks up that Sezon
			// difference.
			if (tableDokOper_KOP.OdpisPod == tableINFODOKLink116.OdpisPod
			    && Strings.StrEquals(tableDokOper_KOP.LiczUmAm, tableINFODOKLink116.LiczUmAm)
			    && Strings.StrEquals(tableDokOper_KOP.RachBilPod, tableINFODOKLink116.RachBilPod)
			    && tableDokOper_KOP.WspSkupNkup == tableINFODOKLink116.WspSkupNkup
			    && Strings.StrEquals(tableDokOper_KOP.MetodaPod, tableINFODOKLink116.MetodaPod)
			    && (tableDokOper_KOP.StopaUstPod.Tak_Nie_P == tableINFODOKLink116.StopaUstPod.Tak_Nie_P)
			    && (tableDokOper_KOP.StopaPod == tableINFODOKLink116.StopaPod)
			    && (tableDokOper_KOP.WspPodwPod == tableINFODOKLink116.WspPodwPod)
			    && (tableDokOper_KOP.Sezon.Tak_Nie_P == tableINFODOKLink116.Sezon.Tak_Nie_P)
			    && Strings.StrEquals(tableDokOper_KOP.MiesSezon, tableINFODOKLink116.MiesSezon)
			    && (tableDokOper_KOP.BlokadaPod.Tak_Nie_P == tableINFODOKLink116.BlokadaPod.Tak_Nie_P))
			vs_zm_odp_Pod_ = false;
			else
			vs_zm_odp_Pod_ = true;
		
			BindControls();
		}

		/// <summary>
		/// Only the book flag is recomputed, since StopaUstBil enters only the book test.
		/// </summary>
		private void Update_StopaUstBilTableDokOper_KOP(object sender, EventArgs e)
		{
		
			// Two StopaUstBil objects that differ in other members but share Tak_Nie_P count as
			// equal here, because only that member enters the comparison.
			if (tableDokOper_KOP.OdpisBil == tableINFODOKLink116.OdpisBil
			    && Strings.StrEquals(tableDokOper_KOP.LiczUmAm, tableINFODOKLink116.LiczUmAm)
			    && Strings.StrEquals(tableDokOper_KOP.RachBilPod, tableINFODOKLink116.RachBilPod)
			    && tableDokOper_KOP.WspSkupNkup == tableINFODOKLink116.WspSkupNkup
			    && Strings.StrEquals(tableDokOper_KOP.MetodaBil, tableINFODOKLink116.MetodaBil)
			    && (tableDokOper_KOP.StopaUstBil.Tak_Nie_P == tableINFODOKLink116.StopaUstBil.Tak_Nie_P)
			    && (tableDokOper_KOP.StopaBil == tableINFODOKLink116.StopaBil)
			    && (tableDokOper_KOP.WspPodwBil == tableINFODOKLink116.WspPodwBil)
			    && (tableDokOper_KOP.Sezon.Tak_Nie_P == tableINFODOKLink116.Sezon.Tak_Nie_P)
			    && Strings.StrEquals(tableDokOper_KOP.MiesSezon, tableINFODOKLink116.MiesSezon)
			    && (tableDokOper_KOP.BlokadaBil.Tak_Nie_P == tableINFODOKLink116.BlokadaBil.Tak_Nie_P))
			vs_zm_odp_Bil_ = false;
			else
			vs_zm_odp_Bil_ = true;
		
			// Controls bound to vs_zm_odp_Bil_ see the new value after this call. The tax flag
			// shown with it may come from an older comparison.
			BindControls();
		}

		/// <summary>
		/// Only the tax flag is recomputed, since StopaUstPod enters only the tax test.
		/// </summary>
		private void Update_StopaUstPodTableDokOper_KOP(object sender, EventArgs e)
		{
		
			// This is the same eleven-term tax test as in Update_MetodaPodTableDokOper_KOP. The
			// tax test appears in five handlers in this class, and so does the book test. A field
			// added to either comparison has to be added to each of its copies, or the flags will
			// depend on which handler ran last.
			if (tableDokOper_KOP.OdpisPod == tableINFODOKLink116.OdpisPod
			    && Strings.StrEquals(tableDokOper_KOP.LiczUmAm, tableINFODOKLink116.LiczUmAm)
			    && Strings.StrEquals(tableDokOper_KOP.RachBilPod, tableINFODOKLink116.RachBilPod)
			    && tableDokOper_KOP.WspSkupNkup == tableINFODOKLink116.WspSkupNkup
			    && Strings.StrEquals(tableDokOper_KOP.MetodaPod, tableINFODOKLink116.MetodaPod)
			    && (tableDokOper_KOP.StopaUstPod.Tak_Nie_P == tableINFODOKLink116.StopaUstPod.Tak_Nie_P)
			    && (tableDokOper_KOP.StopaPod == tableINFODOKLink116.StopaPod)
			    && (tableDokOper_KOP.WspPodwPod == tableINFODOKLink116.WspPodwPod)
			    && (tableDokOper_KOP.Sezon.Tak_Nie_P == tableINFODOKLink116.Sezon.Tak_Nie_P)
			    && Strings.StrEquals(tableDokOper_KOP.MiesSezon, tableINFODOKLink116.MiesSezon)
			    && (tableDokOper_KOP.BlokadaPod.Tak_Nie_P == tableINFODOKLink116.BlokadaPod.Tak_Nie_P))
			vs_zm_odp_Pod_ = false;
			else
			vs_zm_odp_Pod_ = true;
		
			// Every handler in this file ends with BindControls. Field edits and parameter changes
			// alike finish with a full rebind of the form's controls.
			BindControls();
		}
	}
}
