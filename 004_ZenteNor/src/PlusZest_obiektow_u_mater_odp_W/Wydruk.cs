/*
 * Holds the state of a form built on tableROB_KASTRA: three change-tracked scalar values, sets of
 * account and amount holders, and lookup tables refilled from their data sources. When a key
 * column of the current row changes, the matching Update_ handler reloads only the lookup rows
 * whose queries use that column. It then recomputes the derived account holders from the sort key
 * v_klucz, read through parent.parent, and calls BindControls. Each LoadTableRow method pins the
 * year and its key columns to single values, reinitialises its source and copies row 0 into its
 * link table. When no row comes back, it resets that table to zeros and empty strings instead.
 */
namespace ZenteNor.PlusZest_obiektow_u_mater_odp_W {
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using KMPRuntime;
using KMPRuntime.Attribute;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using RalsaDex;

public partial class Wydruk : Form
{
	public Opcje_wydruku TaskOpcje_wydruku;
	public Pocz_STRONY TaskPocz_STRONY;
	public Ogolem TaskOgolem;
	public Suma TaskSuma;
	public ZenteNor.AllPrograms.IPlusiNaglowek_wydruku_WYDRUK ProgPlusiNaglowek_wydruku_WYDRUK;
	public ZenteNor.AllPrograms.IPlusCentruj_tekst_PROC ProgPlusCentruj_tekst_PROC;
	public ZenteNor.AllPrograms.IPlusStopka_wydruku_ZENREREX ProgPlusStopka_wydruku_ZENREREX;
	public ZenteNor.AllPrograms.IiTN_decyzja ProgiTN_decyzja;
	/// <summary>
	/// tableROB_KASTRA holds the current main row, which the Edit controls are named after. Each
	/// LinkNN table receives the row read by the matching LoadTableRowNN method, or zeros and empty
	/// strings when nothing matches.
	/// </summary>
	public TableROB_KASTRA tableROB_KASTRA = new TableROB_KASTRA();
	public TableKaOpis tableKaOpisLink57 = new TableKaOpis();
	public TableAMSZakl tableAMSZaklLink88 = new TableAMSZakl();
	public TableAMStanKosz tableAMStanKoszLink94 = new TableAMStanKosz();
	public TableAMSMOd tableAMSMOdLink102 = new TableAMSMOd();
	public TableAMSezon tableAMSezonLink110 = new TableAMSezon();

	/// <summary>
	/// The Selekcja form that opened this one. The handlers and loaders reach one level further, to
	/// parent.parent, for the sort key v_klucz and the year v0_rok.Rok, so both levels must be set
	/// before any of them runs.
	/// </summary>
	[ParentProgram(false,true)]
	public ZenteNor.PlusZest_obiektow_u_mater_odp_W.Selekcja parent;

	/// <summary>
	/// Derived account holders: the Update_ handlers fill their Konto_anal_ from the row's SyZak,
	/// SyStan or SyMod, chosen by v_klucz.
	/// </summary>
	DataKonto_anal_ data_vs_Mat_Stan_=new DataKonto_anal_();
	DataKonto_anal_ data_vs_StanZaklZak=new DataKonto_anal_();
	DataKonto_anal_ data_vs_ZaklMat_=new DataKonto_anal_();
	/// <summary>
	/// Amount holders, three kinds (WPBrutto, UmNarast, UmPoczRok) for each of seven levels: KRST,
	/// PodGr, Grp, MatOd, StanK, Zak and Przed.
	/// </summary>
	DataS_Kwota data_v_KRST_WPBrutto=new DataS_Kwota();
	DataS_Kwota data_v_KRST_UmNarast=new DataS_Kwota();
	DataS_Kwota data_v_KRST_UmPoczRok=new DataS_Kwota();
	DataS_Kwota data_v_PodGr_WPBrutto=new DataS_Kwota();
	DataS_Kwota data_v_PodGr_UmNarast=new DataS_Kwota();
	DataS_Kwota data_v_PodGr_UmPoczRok=new DataS_Kwota();
	DataS_Kwota data_v_Grp_WPBrutto=new DataS_Kwota();
	DataS_Kwota data_v_Grp_UmNarast=new DataS_Kwota();
	DataS_Kwota data_v_Grp_UmPoczRok=new DataS_Kwota();
	DataS_Kwota data_v_MatOd_WPBrutto=new DataS_Kwota();
	DataS_Kwota data_v_MatOd_UmNarast=new DataS_Kwota();
	DataS_Kwota data_v_MatOd_UmPoczRok=new DataS_Kwota();
	DataS_Kwota data_v_StanK_WPBrutto=new DataS_Kwota();
	DataS_Kwota data_v_StanK_UmNarast=new DataS_Kwota();
	DataS_Kwota data_v_StanK_UmPoczRok=new DataS_Kwota();
	DataS_Kwota data_v_Zak_WPBrutto=new DataS_Kwota();
	DataS_Kwota data_v_Zak_UmNarast=new DataS_Kwota();
	DataS_Kwota data_v_Zak_UmPoczRok=new DataS_Kwota();
	DataS_Kwota data_v_Przed_WPBrutto=new DataS_Kwota();
	DataS_Kwota data_v_Przed_UmNarast=new DataS_Kwota();
	DataS_Kwota data_v_Przed_UmPoczRok=new DataS_Kwota();
	/// <summary>
	/// Data sources for the main table and each lookup. A loader whose source is null does nothing,
	/// so its link table keeps whatever values it had.
	/// </summary>
	public DataEngine DataSourcetableROB_KASTRA;
	DataEngine DataSource57tableKaOpis;
	DataEngine DataSource88tableAMSZakl;
	DataEngine DataSource94tableAMStanKosz;
	DataEngine DataSource102tableAMSMOd;
	DataEngine DataSource110tableAMSezon;
	private System.ComponentModel.IContainer components;
	/// <summary>
	/// The same format string is used to print vs_Grupa with Language.Str and to parse it back with
	/// Language.ValLong.
	/// </summary>
	private const string format_vs_Grupa="###########";

	public long field_vs_Grupa;

	public bool isDirty_vs_Grupa;

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual long vs_Grupa
	{
		get { return field_vs_Grupa; }
		set
		{
			// Assigning an equal value is a no-op: the dirty flag keeps its state and no update
			// event fires, so listeners see only real changes.
			if(field_vs_Grupa!=value)
			{
				field_vs_Grupa=value;
				isDirty_vs_Grupa=true;
				// The handler is called with null EventArgs, so subscribers must not read e.
				if(handlerUpdate_vs_Grupa!=null)
					handlerUpdate_vs_Grupa(this,null);
			}
		}
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual string vs_Grupa_String
	{
		// The text form goes through the vs_Grupa setter when written, so parsed input still sets
		// the dirty flag and raises the update event.
		get { return Language.Str(vs_Grupa,format_vs_Grupa); }
		set { vs_Grupa=Language.ValLong(value,format_vs_Grupa); }
	}

	public virtual string Formatvs_Grupa
	{
		get { return format_vs_Grupa; }
	}
	private const string format_vs_PodGrp="############";

	public long field_vs_PodGrp;

	public bool isDirty_vs_PodGrp;

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual long vs_PodGrp
	{
		get { return field_vs_PodGrp; }
		set
		{
			// Same change-only rule as vs_Grupa: equal values neither mark the field dirty nor
			// notify.
			if(field_vs_PodGrp!=value)
			{
				field_vs_PodGrp=value;
				isDirty_vs_PodGrp=true;
				if(handlerUpdate_vs_PodGrp!=null)
					handlerUpdate_vs_PodGrp(this,null);
			}
		}
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual string vs_PodGrp_String
	{
		get { return Language.Str(vs_PodGrp,format_vs_PodGrp); }
		set { vs_PodGrp=Language.ValLong(value,format_vs_PodGrp); }
	}

	public virtual string Formatvs_PodGrp
	{
		get { return format_vs_PodGrp; }
	}
	/// <summary>
	/// The account and amount holders are exposed read-only: callers change their contents but
	/// cannot replace the objects.
	/// </summary>
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual DataKonto_anal_ vs_Mat_Stan_
	{
		get { return data_vs_Mat_Stan_; }
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual DataKonto_anal_ vs_StanZaklZak
	{
		get { return data_vs_StanZaklZak; }
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual DataKonto_anal_ vs_ZaklMat_
	{
		get { return data_vs_ZaklMat_; }
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual DataS_Kwota v_KRST_WPBrutto
	{
		get { return data_v_KRST_WPBrutto; }
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual DataS_Kwota v_KRST_UmNarast
	{
		get { return data_v_KRST_UmNarast; }
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual DataS_Kwota v_KRST_UmPoczRok
	{
		get { return data_v_KRST_UmPoczRok; }
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual DataS_Kwota v_PodGr_WPBrutto
	{
		get { return data_v_PodGr_WPBrutto; }
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual DataS_Kwota v_PodGr_UmNarast
	{
		get { return data_v_PodGr_UmNarast; }
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual DataS_Kwota v_PodGr_UmPoczRok
	{
		get { return data_v_PodGr_UmPoczRok; }
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual DataS_Kwota v_Grp_WPBrutto
	{
		get { return data_v_Grp_WPBrutto; }
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual DataS_Kwota v_Grp_UmNarast
	{
		get { return data_v_Grp_UmNarast; }
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual DataS_Kwota v_Grp_UmPoczRok
	{
		get { return data_v_Grp_UmPoczRok; }
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual DataS_Kwota v_MatOd_WPBrutto
	{
		get { return data_v_MatOd_WPBrutto; }
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual DataS_Kwota v_MatOd_UmNarast
	{
		get { return data_v_MatOd_UmNarast; }
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual DataS_Kwota v_MatOd_UmPoczRok
	{
		get { return data_v_MatOd_UmPoczRok; }
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual DataS_Kwota v_StanK_WPBrutto
	{
		get { return data_v_StanK_WPBrutto; }
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual DataS_Kwota v_StanK_UmNarast
	{
		get { return data_v_StanK_UmNarast; }
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual DataS_Kwota v_StanK_UmPoczRok
	{
		get { return data_v_StanK_UmPoczRok; }
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual DataS_Kwota v_Zak_WPBrutto
	{
		get { return data_v_Zak_WPBrutto; }
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual DataS_Kwota v_Zak_UmNarast
	{
		get { return data_v_Zak_UmNarast; }
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual DataS_Kwota v_Zak_UmPoczRok
	{
		get { return data_v_Zak_UmPoczRok; }
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual DataS_Kwota v_Przed_WPBrutto
	{
		get { return data_v_Przed_WPBrutto; }
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual DataS_Kwota v_Przed_UmNarast
	{
		get { return data_v_Przed_UmNarast; }
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual DataS_Kwota v_Przed_UmPoczRok
	{
		get { return data_v_Przed_UmPoczRok; }
	}
	/// <summary>
	/// The boolean uses format "X" both for display through Language.Str and for parsing through
	/// Language.ValBool.
	/// </summary>
	private const string format_vs_byla_NS="X";

	public bool field_vs_byla_NS;

	public bool isDirty_vs_byla_NS;

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual bool vs_byla_NS
	{
		get { return field_vs_byla_NS; }
		set
		{
			if(field_vs_byla_NS!=value)
			{
				field_vs_byla_NS=value;
				isDirty_vs_byla_NS=true;
				if(handlerUpdate_vs_byla_NS!=null)
					handlerUpdate_vs_byla_NS(this,null);
			}
		}
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual string vs_byla_NS_String
	{
		get { return Language.Str(vs_byla_NS,format_vs_byla_NS); }
		set { vs_byla_NS=Language.ValBool(value,format_vs_byla_NS); }
	}

	public virtual string Formatvs_byla_NS
	{
		get { return format_vs_byla_NS; }
	}

	/// <summary>
	/// There is one label and editor pair per tableROB_KASTRA column whose change has its own
	/// Update_ handler: SyZak, SyStan, SyMod, KRST and NrInw.
	/// </summary>
	public KMPRuntime.UI.WideLabel Label_Zakl_;

	public KMPRuntime.UI.NumberEditor EdittableROB_KASTRA_SyZak_SY_zakladu_Z;

	public KMPRuntime.UI.WideLabel Label_Stan_;

	public KMPRuntime.UI.NumberEditor EdittableROB_KASTRA_SyStan_Konto_anal_;

	public KMPRuntime.UI.WideLabel Label_Mat_odp_;

	public KMPRuntime.UI.NumberEditor EdittableROB_KASTRA_SyMod_Konto_anal_;

	public KMPRuntime.UI.WideLabel Label_KRST;

	public KMPRuntime.UI.NumberEditor EdittableROB_KASTRA_KRST_KRST;

	public KMPRuntime.UI.WideLabel Label_Nr_inw_;

	public KMPRuntime.UI.TextEditor EdittableROB_KASTRA_NrInw_S_Indeks;

	public KMPRuntime.Flow.ExecutionControl executionControl;

	public KMPRuntime.Lang.FieldStack reflect;

	public KMPRuntime.UI.CursorParkControl recordInitControl;

	public KMPRuntime.UI.CursorParkControl recordFinalizeControl;
	Report_Wydruk_Naglowek_STR_pelny_szeroki_15 textDataWydruk_Naglowek_STR_pelny_szeroki_15;
	Report_Wydruk_Rekord_szeroki_3 textDataWydruk_Rekord_szeroki_3;
	Report_Wydruk_Rekord_waski_2 textDataWydruk_Rekord_waski_2;
	Report_Wydruk_Naglowek_STR_pelny_waski_12 textDataWydruk_Naglowek_STR_pelny_waski_12;
	Report_Wydruk_Koniec_STR_16 textDataWydruk_Koniec_STR_16;
	Report_Wydruk_Naglowek_STR_krot_szeroki_15 textDataWydruk_Naglowek_STR_krot_szeroki_15;
	Report_Wydruk_Naglowek_STR_krot_waski_12 textDataWydruk_Naglowek_STR_krot_waski_12;

	/// <summary>
	/// Parameterless constructor: parent stays null, so the Update_ handlers and loaders, which
	/// dereference parent.parent, cannot run on such an instance until parent is assigned.
	/// </summary>
	public Wydruk()
	{
		InitializeComponent();
		RegisterFields();
	}
	public Wydruk(ZenteNor.PlusZest_obiektow_u_mater_odp_W.Selekcja parentControl)
	{
		InitializeComponent();

		this.parent=parentControl;

		RegisterFields();
	}

	private EventHandler handlerUpdate_vs_Grupa;
	private EventHandler handlerUpdate_vs_PodGrp;
	private EventHandler handlerUpdate_vs_byla_NS;

	/// <summary>
	/// MethodImplOptions.Synchronized locks on the form instance for add and remove, so concurrent
	/// subscribe and unsubscribe calls cannot lose handlers.
	/// </summary>
	public event EventHandler eventUpdate_vs_Grupa
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		add { handlerUpdate_vs_Grupa+=value; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		remove { handlerUpdate_vs_Grupa-=value; }
	}

	public event EventHandler eventUpdate_vs_PodGrp
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		add { handlerUpdate_vs_PodGrp+=value; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		remove { handlerUpdate_vs_PodGrp-=value; }
	}

	public event EventHandler eventUpdate_vs_byla_NS
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		add { handlerUpdate_vs_byla_NS+=value; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		remove { handlerUpdate_vs_byla_NS-=value; }
	}

	/// <summary>
	/// Handles a SyZak change. AMSZakl, AMStanKosz and AMSMOd all filter on SyZak, so all three
	/// lookups are reloaded before the derived accounts are recomputed and BindControls refreshes
	/// the form.
	/// </summary>
	void Update_SyZakTableROB_KASTRA(object sender,EventArgs e)
	{
		LoadTableRow88tableAMSZakl();
		LoadTableRow94tableAMStanKosz();
		LoadTableRow102tableAMSMOd();

		// Key 2 takes the SyStan account; key 3 and any other key take the SyZak value.
		vs_StanZaklZak.Konto_anal_=parent.parent.v_klucz==2 ? tableROB_KASTRA.SyStan.Konto_anal_ : parent.parent.v_klucz==3 ? tableROB_KASTRA.SyZak.SY_zakladu_Z : tableROB_KASTRA.SyZak.SY_zakladu_Z;

		// Key 2 gives SyZak, key 3 gives SyMod, and any other key gives 0. For example, with key
		// 3, SyZak 5 and SyMod 120, vs_ZaklMat_ becomes 120.
		vs_ZaklMat_.Konto_anal_=parent.parent.v_klucz==2 ? tableROB_KASTRA.SyZak.SY_zakladu_Z : parent.parent.v_klucz==3 ? tableROB_KASTRA.SyMod.Konto_anal_ : 0;

		BindControls();
	}

	/// <summary>
	/// Handles a SyStan change. AMSZakl does not filter on SyStan, so it is left alone; the two
	/// lookups keyed on SyStan are reloaded, and the two holders that can draw on SyStan are
	/// recomputed.
	/// </summary>
	void Update_SyStanTableROB_KASTRA(object sender,EventArgs e)
	{
		LoadTableRow94tableAMStanKosz();
		LoadTableRow102tableAMSMOd();

		// With key 2, the holders vs_StanZaklZak, vs_ZaklMat_ and vs_Mat_Stan_ carry SyStan, SyZak
		// and SyMod; with key 3 they carry SyZak, SyMod and SyStan. With any other key only
		// vs_StanZaklZak is non-zero, holding SyZak.
		vs_Mat_Stan_.Konto_anal_=parent.parent.v_klucz==2 ? tableROB_KASTRA.SyMod.Konto_anal_ : parent.parent.v_klucz==3 ? tableROB_KASTRA.SyStan.Konto_anal_ : 0;

		vs_StanZaklZak.Konto_anal_=parent.parent.v_klucz==2 ? tableROB_KASTRA.SyStan.Konto_anal_ : parent.parent.v_klucz==3 ? tableROB_KASTRA.SyZak.SY_zakladu_Z : tableROB_KASTRA.SyZak.SY_zakladu_Z;

		BindControls();
	}

	/// <summary>
	/// Handles a SyMod change. Only AMSMOd filters on SyMod, so it alone is reloaded, and
	/// vs_StanZaklZak, which never draws on SyMod, is not touched.
	/// </summary>
	void Update_SyModTableROB_KASTRA(object sender,EventArgs e)
	{
		LoadTableRow102tableAMSMOd();

		vs_Mat_Stan_.Konto_anal_=parent.parent.v_klucz==2 ? tableROB_KASTRA.SyMod.Konto_anal_ : parent.parent.v_klucz==3 ? tableROB_KASTRA.SyStan.Konto_anal_ : 0;

		vs_ZaklMat_.Konto_anal_=parent.parent.v_klucz==2 ? tableROB_KASTRA.SyZak.SY_zakladu_Z : parent.parent.v_klucz==3 ? tableROB_KASTRA.SyMod.Konto_anal_ : 0;

		BindControls();
	}

	/// <summary>
	/// Handles a KRST change. It reloads the KaOpis lookup, derives vs_Grupa and vs_PodGrp from the
	/// KRST number, then reloads AMSezon and rebinds.
	/// </summary>
	void Update_KRSTTableROB_KASTRA(object sender,EventArgs e)
	{
		LoadTableRow57tableKaOpis();

		// Drops the last two digits: KRST 487 gives 487 - 87 = 400, and Numbers.div by 100 gives
		// 4.
		vs_Grupa=(long)Numbers.div(tableROB_KASTRA.KRST.KRST-tableROB_KASTRA.KRST.KRST%100,100);

		// Drops the last digit: KRST 487 gives 480, divided by 10 gives 48, so the subgroup keeps
		// the group's digits as its prefix.
		vs_PodGrp=(long)Numbers.div(tableROB_KASTRA.KRST.KRST-tableROB_KASTRA.KRST.KRST%10,10);

		LoadTableRow110tableAMSezon();

		BindControls();
	}

	/// <summary>
	/// An NrInw change reloads only the KaOpis and AMSezon lookups; none of the derived values here
	/// depend on it.
	/// </summary>
	void Update_NrInwTableROB_KASTRA(object sender,EventArgs e)
	{
		LoadTableRow57tableKaOpis();

		LoadTableRow110tableAMSezon();

		BindControls();
	}

	/// <summary>
	/// Looks up the AMSZakl row for the parent's year and the row's SyZak. Each key goes in as a
	/// Min and Max pair with the same value, which narrows the range to that single key.
	/// </summary>
	private void LoadTableRow88tableAMSZakl()
	{
		if(DataSource88tableAMSZakl!=null)
		{
			DataSource88tableAMSZakl.AddQuery("RokMin",tableAMSZaklLink88.PrepareRok((decimal)parent.parent.v0_rok.Rok));
			DataSource88tableAMSZakl.AddQuery("RokMax",tableAMSZaklLink88.PrepareRok((decimal)parent.parent.v0_rok.Rok));
			DataSource88tableAMSZakl.AddQuery("SyZakMin",tableAMSZaklLink88.PrepareSyZak((decimal)tableROB_KASTRA.SyZak.SY_zakladu_Z));
			DataSource88tableAMSZakl.AddQuery("SyZakMax",tableAMSZaklLink88.PrepareSyZak((decimal)tableROB_KASTRA.SyZak.SY_zakladu_Z));
			// All bounds are added before ReinitSource, so the reload runs with the current year
			// and SyZak together.
			DataSource88tableAMSZakl.ReinitSource();
		}

		if(DataSource88tableAMSZakl!=null)
		{
			// Only the first matching row is copied. With no match, the identity is reset and
			// every field is cleared to 0 or an empty string, so values from the previous lookup
			// do not remain.
			if(DataSource88tableAMSZakl.HasRow(0))
			{
				System.Data.DataRowView row=DataSource88tableAMSZakl.ReadRow(0);
				tableAMSZaklLink88.ReadIdentity(row);
				tableAMSZaklLink88.ReadRok(row);
				tableAMSZaklLink88.ReadSyZak(row);
				tableAMSZaklLink88.ReadNaZak(row);
			}
			else
			{
				tableAMSZaklLink88.ResetIdentity();
				tableAMSZaklLink88.Rok=0;
				tableAMSZaklLink88.SyZak=0;
				tableAMSZaklLink88.NaZak="";
			}
		}
	}

	/// <summary>
	/// Same pattern as the AMSZakl loader, with SyStan as a third pinned key. Being keyed on both
	/// SyZak and SyStan is why both of those handlers call it.
	/// </summary>
	private void LoadTableRow94tableAMStanKosz()
	{
		if(DataSource94tableAMStanKosz!=null)
		{
			DataSource94tableAMStanKosz.AddQuery("RokMin",tableAMStanKoszLink94.PrepareRok((decimal)parent.parent.v0_rok.Rok));
			DataSource94tableAMStanKosz.AddQuery("RokMax",tableAMStanKoszLink94.PrepareRok((decimal)parent.parent.v0_rok.Rok));
			DataSource94tableAMStanKosz.AddQuery("SyZakMin",tableAMStanKoszLink94.PrepareSyZak((decimal)tableROB_KASTRA.SyZak.SY_zakladu_Z));
			DataSource94tableAMStanKosz.AddQuery("SyZakMax",tableAMStanKoszLink94.PrepareSyZak((decimal)tableROB_KASTRA.SyZak.SY_zakladu_Z));
			DataSource94tableAMStanKosz.AddQuery("SyStanMin",tableAMStanKoszLink94.PrepareSyStan((decimal)tableROB_KASTRA.SyStan.Konto_anal_));
			DataSource94tableAMStanKosz.AddQuery("SyStanMax",tableAMStanKoszLink94.PrepareSyStan((decimal)tableROB_KASTRA.SyStan.Konto_anal_));
			DataSource94tableAMStanKosz.ReinitSource();
		}

		if(DataSource94tableAMStanKosz!=null)
		{
			// A hit copies identity, keys and the NaStan and AdStan texts; a miss clears them all.
			if(DataSource94tableAMStanKosz.HasRow(0))
			{
				System.Data.DataRowView row=DataSource94tableAMStanKosz.ReadRow(0);
				tableAMStanKoszLink94.ReadIdentity(row);
				tableAMStanKoszLink94.ReadRok(row);
				tableAMStanKoszLink94.ReadSyZak(row);
				tableAMStanKoszLink94.ReadSyStan(row);
				tableAMStanKoszLink94.ReadNaStan(row);
				tableAMStanKoszLink94.ReadAdStan(row);
			}
			else
			{
				tableAMStanKoszLink94.ResetIdentity();
				tableAMStanKoszLink94.Rok=0;
				tableAMStanKoszLink94.SyZak=0;
				tableAMStanKoszLink94.SyStan=0;
				tableAMStanKoszLink94.NaStan="";
				tableAMStanKoszLink94.AdStan="";
			}
		}
	}

	/// <summary>
	/// The narrowest lookup: the year, SyZak, SyStan and SyMod must all match, so a change to any
	/// of the three account columns calls it.
	/// </summary>
	private void LoadTableRow102tableAMSMOd()
	{
		if(DataSource102tableAMSMOd!=null)
		{
			DataSource102tableAMSMOd.AddQuery("RokMin",tableAMSMOdLink102.PrepareRok((decimal)parent.parent.v0_rok.Rok));
			DataSource102tableAMSMOd.AddQuery("RokMax",tableAMSMOdLink102.PrepareRok((decimal)parent.parent.v0_rok.Rok));
			DataSource102tableAMSMOd.AddQuery("SyZakMin",tableAMSMOdLink102.PrepareSyZak((decimal)tableROB_KASTRA.SyZak.SY_zakladu_Z));
			DataSource102tableAMSMOd.AddQuery("SyZakMax",tableAMSMOdLink102.PrepareSyZak((decimal)tableROB_KASTRA.SyZak.SY_zakladu_Z));
			DataSource102tableAMSMOd.AddQuery("SyStanMin",tableAMSMOdLink102.PrepareSyStan((decimal)tableROB_KASTRA.SyStan.Konto_anal_));
			DataSource102tableAMSMOd.AddQuery("SyStanMax",tableAMSMOdLink102.PrepareSyStan((decimal)tableROB_KASTRA.SyStan.Konto_anal_));
			DataSource102tableAMSMOd.AddQuery("SyMOdMin",tableAMSMOdLink102.PrepareSyMOd((decimal)tableROB_KASTRA.SyMod.Konto_anal_));
			DataSource102tableAMSMOd.AddQuery("SyMOdMax",tableAMSMOdLink102.PrepareSyMOd((decimal)tableROB_KASTRA.SyMod.Konto_anal_));
			DataSource102tableAMSMOd.ReinitSource();
		}

		if(DataSource102tableAMSMOd!=null)
		{
			// As in the other loaders, row 0 wins when several rows match, and a miss resets the
			// identity and zeroes every key and text.
			if(DataSource102tableAMSMOd.HasRow(0))
			{
				System.Data.DataRowView row=DataSource102tableAMSMOd.ReadRow(0);
				tableAMSMOdLink102.ReadIdentity(row);
				tableAMSMOdLink102.ReadRok(row);
				tableAMSMOdLink102.ReadSyZak(row);
				tableAMSMOdLink102.ReadSyStan(row);
				tableAMSMOdLink102.ReadSyMOd(row);
				tableAMSMOdLink102.ReadNaMOd(row);
			}
			else
			{
				tableAMSMOdLink102.ResetIdentity();
				tableAMSMOdLink102.Rok=0;
				tableAMSMOdLink102.SyZak=0;
				tableAMSMOdLink102.SyStan=0;
				tableAMSMOdLink102.SyMOd=0;
				tableAMSMOdLink102.NaMOd="";
			}
		}
	}


}
}
