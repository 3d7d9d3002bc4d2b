/*
 * Holds the state the Wydruk printout form works with: the working and lookup tables with their
 * data engines, and the group keys with dirty flags and change events. It also holds the title
 * lines of the page top, the amount holders of seven total levels, the six text forms, and the
 * tasks and programs it calls. The constructor builds the designer components, links the form to
 * its Selekcja and registers the fields. Amounts, keys and lines are exposed through read-only
 * properties over holders created once, so other code changes their contents but never replaces
 * them.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;

namespace ZenteNor.PlusAnal_zest_WP_Um_Am_wgMatOdpW
{
	/// <summary>
	/// The declarations of the printout: the working file ROB_KASTRA it runs over and the rows it
	/// looks up (description, plant, cost centre, person responsible, seasonal use), the group keys
	/// (group, subgroup, the three pairs of plant/cost centre/person in the order v_klucz picks),
	/// the right-hand title block of the page top, the eleven amounts of each total level, and the
	/// tasks and programs it calls. The pieces of the class hold the logic.
	/// </summary>
	public partial class Wydruk : Form
	{
		public ExecutionControl executionControl; // First member!
		public FieldStack reflect; // Second member!

		/// <summary>
		/// Backing value and dirty flag of vs_Grupa. The setter keeps them in step, so writing the
		/// field directly sets neither the flag nor raises the event.
		/// </summary>
		public long field_vs_Grupa;
		public bool isDirty_vs_Grupa;
		public long field_vs_PodGrp;
		public bool isDirty_vs_PodGrp;
		/// <summary>
		/// vs_byla_NS has the same value, flag and event triple as the two keys above; its update
		/// event is also reachable through kgj.
		/// </summary>
		public bool field_vs_byla_NS;
		public bool isDirty_vs_byla_NS;

		/// <summary>
		/// The header forms go from here two steps further, through parent.parent, to reach the
		/// program.
		/// </summary>
		[ParentProgram(false, true)]
		public Selekcja parent;

		/// <summary>
		/// The header forms' Read writes the plant, cost centre and person-responsible symbols into
		/// this record, and the three names into the lookup tables below.
		/// </summary>
		public TableROB_KASTRA tableROB_KASTRA = new TableROB_KASTRA();
		/// <summary>
		/// The number after Link matches the number in the name of the data engine for the same
		/// table.
		/// </summary>
		public TableKaOpis tableKaOpisLink54 = new TableKaOpis();
		public TableAMSZakl tableAMSZaklLink85 = new TableAMSZakl();
		public TableAMStanKosz tableAMStanKoszLink91 = new TableAMStanKosz();
		public TableAMSMOd tableAMSMOdLink99 = new TableAMSMOd();
		public TableAMSezon tableAMSezonLink107 = new TableAMSezon();
		/// <summary>
		/// The working file's engine is public, while the five lookup engines are private to the
		/// class.
		/// </summary>
		public DataEngine DataSourcetableROB_KASTRA;
		private DataEngine DataSource54tableKaOpis;
		private DataEngine DataSource85tableAMSZakl;
		private DataEngine DataSource91tableAMStanKosz;
		private DataEngine DataSource99tableAMSMOd;
		private DataEngine DataSource107tableAMSezon;

		/// <summary>
		/// Three Konto_anal_ values, exposed read-only through properties that return these same
		/// instances.
		/// </summary>
		private DataKonto_anal_ data_vs_Mat_Stan = new DataKonto_anal_();
		private DataKonto_anal_ data_vs_StanZakl = new DataKonto_anal_();
		private DataKonto_anal_ data_vs_ZaklMat_ = new DataKonto_anal_();
		/// <summary>
		/// Eight print lines. The wide header's Read fills seven of them, all but v_cyferki_2.
		/// </summary>
		private DataLinia_wydruku data_v_podw_gorna = new DataLinia_wydruku();
		private DataLinia_wydruku data_v_tyt_1 = new DataLinia_wydruku();
		private DataLinia_wydruku data_v_tyt_2 = new DataLinia_wydruku();
		private DataLinia_wydruku data_v_tyt_3 = new DataLinia_wydruku();
		private DataLinia_wydruku data_v_pojed_sr_ = new DataLinia_wydruku();
		private DataLinia_wydruku data_v_cyferki_1 = new DataLinia_wydruku();
		private DataLinia_wydruku data_v_cyferki_2 = new DataLinia_wydruku();
		private DataLinia_wydruku data_v_podw_dolna = new DataLinia_wydruku();
		/// <summary>
		/// Eleven amounts per level, with the same names at each: WPBrutto, UmNarast, Netto, and
		/// MM/RR pairs of UmBiez, AmBil, AmPod and AmNKUP. Seven levels follow in this order: KRST,
		/// PodGr, Grp, MatOd, StanK, Zak and Przed, 77 holders in all. Each is created once with
		/// the form.
		/// </summary>
		private DataS_Kwota data_v_KRST_WPBrutto = new DataS_Kwota();
		private DataS_Kwota data_v_KRST_UmNarast = new DataS_Kwota();
		private DataS_Kwota data_v_KRST_Netto = new DataS_Kwota();
		private DataS_Kwota data_v_KRST_UmBiez_MM = new DataS_Kwota();
		private DataS_Kwota data_v_KRST_UmBiez_RR = new DataS_Kwota();
		private DataS_Kwota data_v_KRST_AmBil_MM = new DataS_Kwota();
		private DataS_Kwota data_v_KRST_AmBil_RR = new DataS_Kwota();
		private DataS_Kwota data_v_KRST_AmPod_MM = new DataS_Kwota();
		private DataS_Kwota data_v_KRST_AmPod_RR = new DataS_Kwota();
		private DataS_Kwota data_v_KRST_AmNKUP_MM = new DataS_Kwota();
		private DataS_Kwota data_v_KRST_AmNKUP_RR = new DataS_Kwota();
		private DataS_Kwota data_v_PodGr_WPBrutto = new DataS_Kwota();
		private DataS_Kwota data_v_PodGr_UmNarast = new DataS_Kwota();
		private DataS_Kwota data_v_PodGr_Netto = new DataS_Kwota();
		private DataS_Kwota data_v_PodGr_UmBiez_MM = new DataS_Kwota();
		private DataS_Kwota data_v_PodGr_UmBiez_RR = new DataS_Kwota();
		private DataS_Kwota data_v_PodGr_AmBil_MM = new DataS_Kwota();
		private DataS_Kwota data_v_PodGr_AmBil_RR = new DataS_Kwota();
		private DataS_Kwota data_v_PodGr_AmPod_MM = new DataS_Kwota();
		private DataS_Kwota data_v_PodGr_AmPod_RR = new DataS_Kwota();
		private DataS_Kwota data_v_PodGr_AmNKUP_MM = new DataS_Kwota();
		private DataS_Kwota data_v_PodGr_AmNKUP_RR = new DataS_Kwota();
		private DataS_Kwota data_v_Grp_WPBrutto = new DataS_Kwota();
		private DataS_Kwota data_v_Grp_UmNarast = new DataS_Kwota();
		private DataS_Kwota data_v_Grp_Netto = new DataS_Kwota();
		private DataS_Kwota data_v_Grp_UmBiez_MM = new DataS_Kwota();
		private DataS_Kwota data_v_Grp_UmBiez_RR = new DataS_Kwota();
		private DataS_Kwota data_v_Grp_AmBil_MM = new DataS_Kwota();
		private DataS_Kwota data_v_Grp_AmBil_RR = new DataS_Kwota();
		private DataS_Kwota data_v_Grp_AmPod_MM = new DataS_Kwota();
		private DataS_Kwota data_v_Grp_AmPod_RR = new DataS_Kwota();
		private DataS_Kwota data_v_Grp_AmNKUP_MM = new DataS_Kwota();
		private DataS_Kwota data_v_Grp_AmNKUP_RR = new DataS_Kwota();
		private DataS_Kwota data_v_MatOd_WPBrutto = new DataS_Kwota();
		private DataS_Kwota data_v_MatOd_UmNarast = new DataS_Kwota();
		private DataS_Kwota data_v_MatOd_Netto = new DataS_Kwota();
		private DataS_Kwota data_v_MatOd_UmBiez_MM = new DataS_Kwota();
		private DataS_Kwota data_v_MatOd_UmBiez_RR = new DataS_Kwota();
		private DataS_Kwota data_v_MatOd_AmBil_MM = new DataS_Kwota();
		private DataS_Kwota data_v_MatOd_AmBil_RR = new DataS_Kwota();
		private DataS_Kwota data_v_MatOd_AmPod_MM = new DataS_Kwota();
		private DataS_Kwota data_v_MatOd_AmPod_RR = new DataS_Kwota();
		private DataS_Kwota data_v_MatOd_AmNKUP_MM = new DataS_Kwota();
		private DataS_Kwota data_v_MatOd_AmNKUP_RR = new DataS_Kwota();
		private DataS_Kwota data_v_StanK_WPBrutto = new DataS_Kwota();
		private DataS_Kwota data_v_StanK_UmNarast = new DataS_Kwota();
		private DataS_Kwota data_v_StanK_Netto = new DataS_Kwota();
		private DataS_Kwota data_v_StanK_UmBiez_MM = new DataS_Kwota();
		private DataS_Kwota data_v_StanK_UmBiez_RR = new DataS_Kwota();
		private DataS_Kwota data_v_StanK_AmBil_MM = new DataS_Kwota();
		private DataS_Kwota data_v_StanK_AmBil_RR = new DataS_Kwota();
		private DataS_Kwota data_v_StanK_AmPod_MM = new DataS_Kwota();
		private DataS_Kwota data_v_StanK_AmPod_RR = new DataS_Kwota();
		private DataS_Kwota data_v_StanK_AmNKUP_MM = new DataS_Kwota();
		private DataS_Kwota data_v_StanK_AmNKUP_RR = new DataS_Kwota();
		private DataS_Kwota data_v_Zak_WPBrutto = new DataS_Kwota();
		private DataS_Kwota data_v_Zak_UmNarast = new DataS_Kwota();
		private DataS_Kwota data_v_Zak_Netto = new DataS_Kwota();
		private DataS_Kwota data_v_Zak_UmBiez_MM = new DataS_Kwota();
		private DataS_Kwota data_v_Zak_UmBiez_RR = new DataS_Kwota();
		private DataS_Kwota data_v_Zak_AmBil_MM = new DataS_Kwota();
		private DataS_Kwota data_v_Zak_AmBil_RR = new DataS_Kwota();
		private DataS_Kwota data_v_Zak_AmPod_MM = new DataS_Kwota();
		private DataS_Kwota data_v_Zak_AmPod_RR = new DataS_Kwota();
		private DataS_Kwota data_v_Zak_AmNKUP_MM = new DataS_Kwota();
		private DataS_Kwota data_v_Zak_AmNKUP_RR = new DataS_Kwota();
		private DataS_Kwota data_v_Przed_WPBrutto = new DataS_Kwota();
		private DataS_Kwota data_v_Przed_UmNarast = new DataS_Kwota();
		private DataS_Kwota data_v_Przed_Netto = new DataS_Kwota();
		private DataS_Kwota data_v_Przed_UmBiez_MM = new DataS_Kwota();
		private DataS_Kwota data_v_Przed_UmBiez_RR = new DataS_Kwota();
		private DataS_Kwota data_v_Przed_AmBil_MM = new DataS_Kwota();
		private DataS_Kwota data_v_Przed_AmBil_RR = new DataS_Kwota();
		private DataS_Kwota data_v_Przed_AmPod_MM = new DataS_Kwota();
		private DataS_Kwota data_v_Przed_AmPod_RR = new DataS_Kwota();
		private DataS_Kwota data_v_Przed_AmNKUP_MM = new DataS_Kwota();
		private DataS_Kwota data_v_Przed_AmNKUP_RR = new DataS_Kwota();

		/// <summary>The update events of vs_Grupa, vs_PodGrp and vs_byla_NS under the names the handlers' piece uses.</summary>
		private event EventHandler kgh { add { eventUpdate_vs_Grupa += value; } remove { eventUpdate_vs_Grupa -= value; } }
		private event EventHandler kgi { add { eventUpdate_vs_PodGrp += value; } remove { eventUpdate_vs_PodGrp -= value; } }
		private event EventHandler kgj { add { eventUpdate_vs_byla_NS += value; } remove { eventUpdate_vs_byla_NS -= value; } }

		/// <summary>
		/// Container for the designer components set up by InitializeComponent.
		/// </summary>
		private IContainer components;
		/// <summary>
		/// The six text forms: full and short page headers in wide and narrow layouts, the end of
		/// page and the legend. The full headers reach back into this form through their parent
		/// field.
		/// </summary>
		private Report_Wydruk_Naglowek_STR_pelny_szeroki_13 textDataWydruk_Naglowek_STR_pelny_szeroki_13;
		private Report_Wydruk_Naglowek_STR_pelny_waski_10 textDataWydruk_Naglowek_STR_pelny_waski_10;
		private Report_Wydruk_Koniec_STR_14 textDataWydruk_Koniec_STR_14;
		private Report_Wydruk_Naglowek_STR_krot_szeroki_13 textDataWydruk_Naglowek_STR_krot_szeroki_13;
		private Report_Wydruk_Naglowek_STR_krot_waski_10 textDataWydruk_Naglowek_STR_krot_waski_10;
		private Report_Wydruk_Legenda_7 textDataWydruk_Legenda_7;

		/// <summary>
		/// The printout's tasks and the shared programs it calls through their interfaces. Each
		/// stays null until it is obtained.
		/// </summary>
		public Opcje_wydruku TaskOpcje_wydruku;
		public Pocz_STRONY TaskPocz_STRONY;
		public Ogolem TaskOgolem;
		public Rekord TaskRekord;
		public Suma TaskSuma;
		public ZenteNor.AllPrograms.IPlusiNaglowek_wydruku_WYDRUK ProgPlusiNaglowek_wydruku_WYDRUK;
		public ZenteNor.AllPrograms.IPlusCentruj_tekst_PROC ProgPlusCentruj_tekst_PROC;
		public ZenteNor.AllPrograms.IPlusStopka_wydruku_ZENREREX ProgPlusStopka_wydruku_ZENREREX;
		public ZenteNor.AllPrograms.IiTN_decyzja ProgiTN_decyzja;

		/// <summary>
		/// InitializeComponent comes first, then parent, then RegisterFields, so the fields are
		/// registered with parent already set.
		/// </summary>
		public Wydruk(Selekcja parentControl)
		{
			InitializeComponent();
			parent = parentControl;
			RegisterFields();
		}

		/// <summary>
		/// A change-guarded setter: writing the current value does nothing. A new value is stored,
		/// the dirty flag is set and the update event is raised with null arguments. For example,
		/// starting from 5, setting 5 leaves isDirty_vs_Grupa as it was, while setting 6 stores 6,
		/// sets the flag to true and calls each handler once.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual long vs_Grupa
		{
			get { return field_vs_Grupa; }
			set
			{
				if (field_vs_Grupa != value)
				{
					field_vs_Grupa = value;
					isDirty_vs_Grupa = true;
					// The null check avoids invoking an event that has no handlers, which would
					// throw.
					if (eventUpdate_vs_Grupa != null)
						eventUpdate_vs_Grupa(this, null);
				}
			}
		}

		/// <summary>
		/// Same guard as vs_Grupa: an unchanged value raises no update and leaves isDirty_vs_PodGrp
		/// alone.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual long vs_PodGrp
		{
			get { return field_vs_PodGrp; }
			set
			{
				if (field_vs_PodGrp != value)
				{
					field_vs_PodGrp = value;
					isDirty_vs_PodGrp = true;
					if (eventUpdate_vs_PodGrp != null)
						eventUpdate_vs_PodGrp(this, null);
				}
			}
		}

		/// <summary>
		/// Getter only: callers update the returned instance in place and cannot swap it for
		/// another.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataKonto_anal_ vs_Mat_Stan { get { return data_vs_Mat_Stan; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataKonto_anal_ vs_StanZakl { get { return data_vs_StanZakl; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataKonto_anal_ vs_ZaklMat_ { get { return data_vs_ZaklMat_; } }
		/// <summary>
		/// The title lines of the page top. The wide header's Read writes into these same instances
		/// through its parent field.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataLinia_wydruku v_podw_gorna { get { return data_v_podw_gorna; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataLinia_wydruku v_tyt_1 { get { return data_v_tyt_1; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataLinia_wydruku v_tyt_2 { get { return data_v_tyt_2; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataLinia_wydruku v_tyt_3 { get { return data_v_tyt_3; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataLinia_wydruku v_pojed_sr_ { get { return data_v_pojed_sr_; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataLinia_wydruku v_cyferki_1 { get { return data_v_cyferki_1; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataLinia_wydruku v_cyferki_2 { get { return data_v_cyferki_2; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataLinia_wydruku v_podw_dolna { get { return data_v_podw_dolna; } }
		/// <summary>
		/// The KRST level, first of the seven sets of eleven amounts.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota v_KRST_WPBrutto { get { return data_v_KRST_WPBrutto; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota v_KRST_UmNarast { get { return data_v_KRST_UmNarast; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota v_KRST_Netto { get { return data_v_KRST_Netto; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota v_KRST_UmBiez_MM { get { return data_v_KRST_UmBiez_MM; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota v_KRST_UmBiez_RR { get { return data_v_KRST_UmBiez_RR; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota v_KRST_AmBil_MM { get { return data_v_KRST_AmBil_MM; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota v_KRST_AmBil_RR { get { return data_v_KRST_AmBil_RR; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota v_KRST_AmPod_MM { get { return data_v_KRST_AmPod_MM; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota v_KRST_AmPod_RR { get { return data_v_KRST_AmPod_RR; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota v_KRST_AmNKUP_MM { get { return data_v_KRST_AmNKUP_MM; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota v_KRST_AmNKUP_RR { get { return data_v_KRST_AmNKUP_RR; } }
		/// <summary>
		/// The PodGr level, with the same eleven names as the KRST level.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota v_PodGr_WPBrutto { get { return data_v_PodGr_WPBrutto; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota v_PodGr_UmNarast { get { return data_v_PodGr_UmNarast; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota v_PodGr_Netto { get { return data_v_PodGr_Netto; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota v_PodGr_UmBiez_MM { get { return data_v_PodGr_UmBiez_MM; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota v_PodGr_UmBiez_RR { get { return data_v_PodGr_UmBiez_RR; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota v_PodGr_AmBil_MM { get { return data_v_PodGr_AmBil_MM; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota v_PodGr_AmBil_RR { get { return data_v_PodGr_AmBil_RR; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota v_PodGr_AmPod_MM { get { return data_v_PodGr_AmPod_MM; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota v_PodGr_AmPod_RR { get { return data_v_PodGr_AmPod_RR; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota v_PodGr_AmNKUP_MM { get { return data_v_PodGr_AmNKUP_MM; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota v_PodGr_AmNKUP_RR { get { return data_v_PodGr_AmNKUP_RR; } }
		/// <summary>
		/// The Grp level, again eleven amounts in the same order.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota v_Grp_WPBrutto { get { return data_v_Grp_WPBrutto; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota v_Grp_UmNarast { get { return data_v_Grp_UmNarast; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota v_Grp_Netto { get { return data_v_Grp_Netto; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota v_Grp_UmBiez_MM { get { return data_v_Grp_UmBiez_MM; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota v_Grp_UmBiez_RR { get { return data_v_Grp_UmBiez_RR; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota v_Grp_AmBil_MM { get { return data_v_Grp_AmBil_MM; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota v_Grp_AmBil_RR { get { return data_v_Grp_AmBil_RR; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota v_Grp_AmPod_MM { get { return data_v_Grp_AmPod_MM; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota v_Grp_AmPod_RR { get { return data_v_Grp_AmPod_RR; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota v_Grp_AmNKUP_MM { get { return data_v_Grp_AmNKUP_MM; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota v_Grp_AmNKUP_RR { get { return data_v_Grp_AmNKUP_RR; } }
		/// <summary>
		/// The MatOd level, in the same order as the levels above.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota v_MatOd_WPBrutto { get { return data_v_MatOd_WPBrutto; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota v_MatOd_UmNarast { get { return data_v_MatOd_UmNarast; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota v_MatOd_Netto { get { return data_v_MatOd_Netto; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota v_MatOd_UmBiez_MM { get { return data_v_MatOd_UmBiez_MM; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota v_MatOd_UmBiez_RR { get { return data_v_MatOd_UmBiez_RR; } }
	}
}
