/*
 * Holds the per-record state of a report form over the table held in tableAMNKaSTra and reacts
 * when that table's columns change. Each column-change handler does some of three things: it
 * rebuilds a grouping key string from options on parent.parent and fields of the current row,
 * recomputes the v_warunek_1 row filter, or reloads dependent linked rows through the LoadTableRow
 * methods. Each handler then calls BindControls. Typed properties share one pattern: the setter
 * stores only a changed value, sets the matching isDirty flag and raises the matching eventUpdate
 * event. Every handler dereferences parent.parent, so both must be set before any handler runs.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using KMPRuntime.Database;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;
using KMPRuntime.UI;
using RalsaDex;
using ZenteNor.AllPrograms;
namespace ZenteNor.PlusInformacje_o_obiekcie_W
{
	public partial class Wydruk: System.Windows.Forms.Form
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		/// <summary>
		/// Format passed to Language.ZeroStr each time the grouping key is stored or compared, so
		/// every stored key string has been through the same normalisation.
		/// </summary>
		private const string format_vs_OnChange_Nowa_str = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		/// <summary>
		/// Each isDirty flag is set to true by its property setter when the stored value changes,
		/// and only then.
		/// </summary>
		public bool isDirty_vs_OnChange_Nowa_str;
		/// <summary>
		/// The one-character formats for the boolean variables are passed to Language.Str and
		/// Language.ValBool by the matching _String properties.
		/// </summary>
		private const string format_v_warunek_1 = "X";
		public bool isDirty_v_warunek_1;
		private const string format_v_warunek_2 = "X";
		public bool isDirty_v_warunek_2;
		private const string format_v_warunek_1Plus2 = "X";
		public bool isDirty_v_warunek_1Plus2;
		private const string format_v_byl_przerz_w_tym_m = "X";
		public bool isDirty_v_byl_przerz_w_tym_m;
		private const string format_v_jest_w_opcji = "XXXXXXXXXXXXXXX";
		public bool isDirty_v_jest_w_opcji;
		
		/// <summary>
		/// The column-change handlers read report options through parent.parent, so this reference
		/// and its own parent must be non-null before any of them fires.
		/// </summary>
		[ParentProgram(false, true)]
		public Selekcja parent;
		
		public DataEngine DataSourcetableAMNKaSTra;
		private DataEngine DataSource92tableKaOpis;
		private DataEngine DataSource116tableAMSZakl;
		private DataEngine DataSource122tableAMStanKosz;
		private DataEngine DataSource130tableAMSMOd;
		private DataEngine DataSource138tableAMSlDost;
		private DataEngine DataSource149tableDokPrzerz;
		private DataEngine DataSource160tableROB_Opcje;
		
		public WideLabel Label_Zakl_;
		public NumberEditor EdittableAMNKaSTra_SyZak;
		public WideLabel Label_Stan_;
		public NumberEditor EdittableAMNKaSTra_SyStan;
		public WideLabel Label_KRST;
		public NumberEditor EdittableAMNKaSTra_KRST;
		public WideLabel Label_Nr_inw_;
		public TextEditor EdittableAMNKaSTra_NrInw;
		private Report_Wydruk_Rekord_szeroki_1 textDataWydruk_Rekord_szeroki_1;
		private Report_Wydruk_Rekord_waski textDataWydruk_Rekord_waski;
		private Report_Wydruk_Rekord_szerokiPlusPrzerzut textDataWydruk_Rekord_szerokiPlusPrzerzut;
		private Report_Wydruk_Rekord_waskiPlusPrzerzut textDataWydruk_Rekord_waskiPlusPrzerzut;
		private Report_Wydruk_Naglowek_STR_szeroki textDataWydruk_Naglowek_STR_szeroki;
		private Report_Wydruk_Naglowek_STR_waski textDataWydruk_Naglowek_STR_waski;
		private Report_Wydruk_Koniec_STR_7 textDataWydruk_Koniec_STR_7;
		private Report_Wydruk_Podkreslenie textDataWydruk_Podkreslenie;
		public Opcje_wydruku TaskOpcje_wydruku;
		public Pocz_STRONY TaskPocz_STRONY;
		public Cz_1 TaskCz_1;
		public Cz_2 TaskCz_2;
		public Wartosci TaskWartosci;
		public Parametry_odp TaskParametry_odp;
		public Odpisy_faktyczne TaskOdpisy_faktyczne;
		public Dekretacja TaskDekretacja;
		public Czesci_skladowe TaskCzesci_skladowe;
		public Opisy_Czesci_skladowe TaskOpisy_Czesci_skladowe;
		public Dokumenty TaskDokumenty;
		public Cz_3 TaskCz_3;
		public Cz_3_Notes TaskCz_3_Notes;
		
		public IPlusiNaglowek_wydruku_WYDRUK ProgPlusiNaglowek_wydruku_WYDRUK;
		public IPlusCentruj_tekst_PROC ProgPlusCentruj_tekst_PROC;
		public IPlusStopka_wydruku_ZENREREX ProgPlusStopka_wydruku_ZENREREX;
		private System.ComponentModel.IContainer components;
		public CursorParkControl recordInitControl;
		public CursorParkControl recordFinalizeControl;
		/// <summary>
		/// The handlers read the current row's column values from this instance, and the other
		/// table instances receive the linked rows.
		/// </summary>
		public TableAMNKaSTra tableAMNKaSTra = new TableAMNKaSTra();
		public TableKaOpis tableKaOpisLink92 = new TableKaOpis();
		public TableAMSZakl tableAMSZaklLink116 = new TableAMSZakl();
		public TableAMStanKosz tableAMStanKoszLink122 = new TableAMStanKosz();
		public TableAMSMOd tableAMSMOdLink130 = new TableAMSMOd();
		public TableAMSlDost tableAMSlDostLink138 = new TableAMSlDost();
		public TableDokPrzerz tableDokPrzerzLink149 = new TableDokPrzerz();
		public TableROB_Opcje tableROB_OpcjeLink160 = new TableROB_Opcje();
		public IiTN_decyzja ProgiTN_decyzja;
		/// <summary>
		/// Initialised through the same ZeroStr call and format as the setter, so the first
		/// comparison in the setter compares values in the same form.
		/// </summary>
		public string field_vs_OnChange_Nowa_str = Language.ZeroStr("", format_vs_OnChange_Nowa_str);
		/// <summary>
		/// Leaves parent null, so none of the column-change handlers can run until parent is
		/// assigned.
		/// </summary>
		public Wydruk()
		{
			InitializeComponent();
			RegisterFields();
		}
		/// <summary>
		/// parent is assigned after InitializeComponent and before RegisterFields, so parent is
		/// already set when RegisterFields runs.
		/// </summary>
		public Wydruk(Selekcja parentControl)
		{
			InitializeComponent();
			this.parent = parentControl;
			RegisterFields();
		}
		/// <summary>
		/// Exposes the key format read-only, so other code can use the same format that the setter
		/// uses.
		/// </summary>
		public virtual string Formatvs_OnChange_Nowa_str
		{
			get
			{
				return format_vs_OnChange_Nowa_str;
			}
		}
		
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vs_OnChange_Nowa_str
		{
			get
			{
				return field_vs_OnChange_Nowa_str;
			}
			set
			{
				// The incoming value is normalised before the comparison. A value that normalises
				// to the stored string changes nothing, does not set the dirty flag and does not
				// raise the event.
				if (field_vs_OnChange_Nowa_str != Language.ZeroStr(value, format_vs_OnChange_Nowa_str))
				{
					field_vs_OnChange_Nowa_str = Language.ZeroStr(value, format_vs_OnChange_Nowa_str);
					isDirty_vs_OnChange_Nowa_str = true;
					// Raised with null EventArgs, so subscribers must not read the second
					// argument. This runs inside the setter, so subscribers see the new value at
					// once.
					if (eventUpdate_vs_OnChange_Nowa_str != null)
						eventUpdate_vs_OnChange_Nowa_str(this, null);;
				}
			}
		}
		
		public event System.EventHandler eventUpdate_vs_OnChange_Nowa_str;
		/// <summary>
		/// Public backing field. Writing it directly bypasses the setter, so isDirty_v_warunek_1
		/// stays unset and eventUpdate_v_warunek_1 is not raised.
		/// </summary>
		public bool field_v_warunek_1;
		public virtual string Formatv_warunek_1
		{
			get
			{
				return format_v_warunek_1;
			}
		}
		
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool v_warunek_1
		{
			get
			{
				return field_v_warunek_1;
			}
			set
			{
				// Assigning the value it already holds is a no-op, so repeated recomputation by
				// the handlers raises the event only on a real transition.
				if (field_v_warunek_1 != value)
				{
					field_v_warunek_1 = value;
					isDirty_v_warunek_1 = true;
					if (eventUpdate_v_warunek_1 != null)
						eventUpdate_v_warunek_1(this, null);;
				}
			}
		}
		
		/// <summary>
		/// String view of v_warunek_1. The getter formats the bool with the one-character format.
		/// The setter parses through Language.ValBool and goes through the bool setter, so dirty
		/// tracking and the event still apply.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_warunek_1_String
		{
			get
			{
				return Language.Str(v_warunek_1, format_v_warunek_1);
			}
			set
			{
				v_warunek_1 = Language.ValBool(value, format_v_warunek_1);
			}
		}
		
		public event System.EventHandler eventUpdate_v_warunek_1;
		/// <summary>
		/// Backing field for v_warunek_2. It follows the same pattern as v_warunek_1, and writing
		/// it directly bypasses dirty tracking and the event.
		/// </summary>
		public bool field_v_warunek_2;
		public virtual string Formatv_warunek_2
		{
			get
			{
				return format_v_warunek_2;
			}
		}
		
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool v_warunek_2
		{
			get
			{
				return field_v_warunek_2;
			}
			set
			{
				if (field_v_warunek_2 != value)
				{
					field_v_warunek_2 = value;
					isDirty_v_warunek_2 = true;
					if (eventUpdate_v_warunek_2 != null)
						eventUpdate_v_warunek_2(this, null);;
				}
			}
		}
		
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_warunek_2_String
		{
			get
			{
				return Language.Str(v_warunek_2, format_v_warunek_2);
			}
			set
			{
				v_warunek_2 = Language.ValBool(value, format_v_warunek_2);
			}
		}
		
		public event System.EventHandler eventUpdate_v_warunek_2;
		/// <summary>
		/// Backing field for v_warunek_1Plus2, with the same setter pattern and the same bypass
		/// rule as the other boolean variables.
		/// </summary>
		public bool field_v_warunek_1Plus2;
		public virtual string Formatv_warunek_1Plus2
		{
			get
			{
				return format_v_warunek_1Plus2;
			}
		}
		
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool v_warunek_1Plus2
		{
			get
			{
				return field_v_warunek_1Plus2;
			}
			set
			{
				if (field_v_warunek_1Plus2 != value)
				{
					field_v_warunek_1Plus2 = value;
					isDirty_v_warunek_1Plus2 = true;
					if (eventUpdate_v_warunek_1Plus2 != null)
						eventUpdate_v_warunek_1Plus2(this, null);;
				}
			}
		}
		
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_warunek_1Plus2_String
		{
			get
			{
				return Language.Str(v_warunek_1Plus2, format_v_warunek_1Plus2);
			}
			set
			{
				v_warunek_1Plus2 = Language.ValBool(value, format_v_warunek_1Plus2);
			}
		}
		
		public event System.EventHandler eventUpdate_v_warunek_1Plus2;
		/// <summary>
		/// Backing field for v_byl_przerz_w_tym_m, with the same setter pattern and the same bypass
		/// rule.
		/// </summary>
		public bool field_v_byl_przerz_w_tym_m;
		public virtual string Formatv_byl_przerz_w_tym_m
		{
			get
			{
				return format_v_byl_przerz_w_tym_m;
			}
		}
		
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool v_byl_przerz_w_tym_m
		{
			get
			{
				return field_v_byl_przerz_w_tym_m;
			}
			set
			{
				if (field_v_byl_przerz_w_tym_m != value)
				{
					field_v_byl_przerz_w_tym_m = value;
					isDirty_v_byl_przerz_w_tym_m = true;
					if (eventUpdate_v_byl_przerz_w_tym_m != null)
						eventUpdate_v_byl_przerz_w_tym_m(this, null);;
				}
			}
		}
		
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_byl_przerz_w_tym_m_String
		{
			get
			{
				return Language.Str(v_byl_przerz_w_tym_m, format_v_byl_przerz_w_tym_m);
			}
			set
			{
				v_byl_przerz_w_tym_m = Language.ValBool(value, format_v_byl_przerz_w_tym_m);
			}
		}
		
		public event System.EventHandler eventUpdate_v_byl_przerz_w_tym_m;
		/// <summary>
		/// Backing field for v_jest_w_opcji. Its format constant is longer than the other boolean
		/// formats, and only Language.Str and Language.ValBool use it, through the _String
		/// property.
		/// </summary>
		public bool field_v_jest_w_opcji;
		public virtual string Formatv_jest_w_opcji
		{
			get
			{
				return format_v_jest_w_opcji;
			}
		}
		
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool v_jest_w_opcji
		{
			get
			{
				return field_v_jest_w_opcji;
			}
			set
			{
				if (field_v_jest_w_opcji != value)
				{
					field_v_jest_w_opcji = value;
					isDirty_v_jest_w_opcji = true;
					if (eventUpdate_v_jest_w_opcji != null)
						eventUpdate_v_jest_w_opcji(this, null);;
				}
			}
		}
		
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_jest_w_opcji_String
		{
			get
			{
				return Language.Str(v_jest_w_opcji, format_v_jest_w_opcji);
			}
			set
			{
				v_jest_w_opcji = Language.ValBool(value, format_v_jest_w_opcji);
			}
		}
		
		public event System.EventHandler eventUpdate_v_jest_w_opcji;
		
		/// <summary>
		/// A change of Rok reloads the tableDokPrzerz link and then rebinds. It does not rebuild
		/// the key or the filter.
		/// </summary>
		private void Update_RokTableAMNKaSTra(object sender, System.EventArgs e)
		{
			LoadTableRow149tableDokPrzerz();
			BindControls();
		}
		
		/// <summary>
		/// Identical to the Rok handler: a change of Miesiac also reloads only the tableDokPrzerz
		/// link before rebinding.
		/// </summary>
		private void Update_MiesiacTableAMNKaSTra(object sender, System.EventArgs e)
		{
			LoadTableRow149tableDokPrzerz();
			BindControls();
		}
		
		/// <summary>
		/// Builds the key by the first matching case. If P_Obiekt_nowa_stron is set, it uses
		/// formatted KRST followed by NrInw. Otherwise it follows P_Klucz: "C" gives SyZak alone,
		/// "D" gives SyZak then SyStan, "E" gives SyZak, SyStan and SyMod, and any other value
		/// gives an empty string. For example, with the option off and P_Klucz "D", the key is the
		/// SyZak text followed by the SyStan text. The key is assigned before the reloads, so any
		/// eventUpdate_vs_OnChange_Nowa_str subscriber runs while the linked rows are still the old
		/// ones.
		/// </summary>
		private void Update_SyZakTableAMNKaSTra(object sender, System.EventArgs e)
		{
			vs_OnChange_Nowa_str = (parent.parent.P_Obiekt_nowa_stron.Tak_Nie_P) ? Language.Str(tableAMNKaSTra.KRST, "#3P0Z0") + tableAMNKaSTra.NrInw : (Strings.StrEquals(parent.parent.P_Klucz, "C")) ? Language.Str(tableAMNKaSTra.SyZak, "#3P0Z0") : (Strings.StrEquals(parent.parent.P_Klucz, "D")) ? Language.Str(tableAMNKaSTra.SyZak, "#3P0Z0") + Language.Str(tableAMNKaSTra.SyStan, "#7P0Z0") : (Strings.StrEquals(parent.parent.P_Klucz, "E")) ? Language.Str(tableAMNKaSTra.SyZak, "#3P0Z0") + Language.Str(tableAMNKaSTra.SyStan, "#7P0Z0") + Language.Str(tableAMNKaSTra.SyMod, "#7P0Z0") : "";
			LoadTableRow116tableAMSZakl();
			LoadTableRow122tableAMStanKosz();
			LoadTableRow130tableAMSMOd();
			BindControls();
		}
		
		/// <summary>
		/// Same key expression as the SyZak handler. It reloads the AMStanKosz and AMSMOd links but
		/// not AMSZakl, so a SyStan change leaves the AMSZakl link untouched.
		/// </summary>
		private void Update_SyStanTableAMNKaSTra(object sender, System.EventArgs e)
		{
			vs_OnChange_Nowa_str = (parent.parent.P_Obiekt_nowa_stron.Tak_Nie_P) ? Language.Str(tableAMNKaSTra.KRST, "#3P0Z0") + tableAMNKaSTra.NrInw : (Strings.StrEquals(parent.parent.P_Klucz, "C")) ? Language.Str(tableAMNKaSTra.SyZak, "#3P0Z0") : (Strings.StrEquals(parent.parent.P_Klucz, "D")) ? Language.Str(tableAMNKaSTra.SyZak, "#3P0Z0") + Language.Str(tableAMNKaSTra.SyStan, "#7P0Z0") : (Strings.StrEquals(parent.parent.P_Klucz, "E")) ? Language.Str(tableAMNKaSTra.SyZak, "#3P0Z0") + Language.Str(tableAMNKaSTra.SyStan, "#7P0Z0") + Language.Str(tableAMNKaSTra.SyMod, "#7P0Z0") : "";
			LoadTableRow122tableAMStanKosz();
			LoadTableRow130tableAMSMOd();
			BindControls();
		}
		
		/// <summary>
		/// Same key expression again, followed by a reload of only the AMSMOd link.
		/// </summary>
		private void Update_SyModTableAMNKaSTra(object sender, System.EventArgs e)
		{
			vs_OnChange_Nowa_str = (parent.parent.P_Obiekt_nowa_stron.Tak_Nie_P) ? Language.Str(tableAMNKaSTra.KRST, "#3P0Z0") + tableAMNKaSTra.NrInw : (Strings.StrEquals(parent.parent.P_Klucz, "C")) ? Language.Str(tableAMNKaSTra.SyZak, "#3P0Z0") : (Strings.StrEquals(parent.parent.P_Klucz, "D")) ? Language.Str(tableAMNKaSTra.SyZak, "#3P0Z0") + Language.Str(tableAMNKaSTra.SyStan, "#7P0Z0") : (Strings.StrEquals(parent.parent.P_Klucz, "E")) ? Language.Str(tableAMNKaSTra.SyZak, "#3P0Z0") + Language.Str(tableAMNKaSTra.SyStan, "#7P0Z0") + Language.Str(tableAMNKaSTra.SyMod, "#7P0Z0") : "";
			LoadTableRow130tableAMSMOd();
			BindControls();
		}
		
		/// <summary>
		/// Here the KaOpis link is reloaded before the key is rebuilt, unlike the SyZak, SyStan and
		/// SyMod handlers. The ROB_Opcje link is reloaded after the key is rebuilt. Under
		/// P_Obiekt_nowa_stron, KRST is part of the key, so a KRST change can raise the key event.
		/// </summary>
		private void Update_KRSTTableAMNKaSTra(object sender, System.EventArgs e)
		{
			LoadTableRow92tableKaOpis();
			vs_OnChange_Nowa_str = (parent.parent.P_Obiekt_nowa_stron.Tak_Nie_P) ? Language.Str(tableAMNKaSTra.KRST, "#3P0Z0") + tableAMNKaSTra.NrInw : (Strings.StrEquals(parent.parent.P_Klucz, "C")) ? Language.Str(tableAMNKaSTra.SyZak, "#3P0Z0") : (Strings.StrEquals(parent.parent.P_Klucz, "D")) ? Language.Str(tableAMNKaSTra.SyZak, "#3P0Z0") + Language.Str(tableAMNKaSTra.SyStan, "#7P0Z0") : (Strings.StrEquals(parent.parent.P_Klucz, "E")) ? Language.Str(tableAMNKaSTra.SyZak, "#3P0Z0") + Language.Str(tableAMNKaSTra.SyStan, "#7P0Z0") + Language.Str(tableAMNKaSTra.SyMod, "#7P0Z0") : "";
			LoadTableRow160tableROB_Opcje();
			BindControls();
		}
		
		/// <summary>
		/// The order matches the KRST handler, with the DokPrzerz link also reloaded between the
		/// key and ROB_Opcje. NrInw enters the key only when P_Obiekt_nowa_stron is set.
		/// </summary>
		private void Update_NrInwTableAMNKaSTra(object sender, System.EventArgs e)
		{
			LoadTableRow92tableKaOpis();
			vs_OnChange_Nowa_str = (parent.parent.P_Obiekt_nowa_stron.Tak_Nie_P) ? Language.Str(tableAMNKaSTra.KRST, "#3P0Z0") + tableAMNKaSTra.NrInw : (Strings.StrEquals(parent.parent.P_Klucz, "C")) ? Language.Str(tableAMNKaSTra.SyZak, "#3P0Z0") : (Strings.StrEquals(parent.parent.P_Klucz, "D")) ? Language.Str(tableAMNKaSTra.SyZak, "#3P0Z0") + Language.Str(tableAMNKaSTra.SyStan, "#7P0Z0") : (Strings.StrEquals(parent.parent.P_Klucz, "E")) ? Language.Str(tableAMNKaSTra.SyZak, "#3P0Z0") + Language.Str(tableAMNKaSTra.SyStan, "#7P0Z0") + Language.Str(tableAMNKaSTra.SyMod, "#7P0Z0") : "";
			LoadTableRow149tableDokPrzerz();
			LoadTableRow160tableROB_Opcje();
			BindControls();
		}
		
		/// <summary>
		/// The filter is an AND of four clauses. Each clause is true when its option is off. When
		/// its option is on, each clause needs at least one of the bilans or podatek columns to
		/// qualify. For example, with P_Tylko_wsp_podw_1 on and both WspPodwBil and WspPodwPod
		/// equal to 1, the result is false whatever the other columns hold. With only P_Tylko_degr_
		/// on and MetodaPod "D" after Strings.STrim, the result is true.
		/// </summary>
		private void Update_StopaUstBilTableAMNKaSTra(object sender, System.EventArgs e)
		{
			v_warunek_1 = ((parent.parent.P_Tylko_wsp_podw_1.Tak_Nie_P) ? tableAMNKaSTra.WspPodwBil != 1m || tableAMNKaSTra.WspPodwPod != 1m : true) && ((parent.parent.P_Tylko_stopa_ind.Tak_Nie_P) ? !tableAMNKaSTra.StopaUstBil || !tableAMNKaSTra.StopaUstPod : true) && ((parent.parent.P_Tylko_stawka_kwot.Tak_Nie_P) ? Strings.StrEquals(Strings.STrim(tableAMNKaSTra.MetodaBil), "K") || Strings.StrEquals(Strings.STrim(tableAMNKaSTra.MetodaPod), "K") : true) && ((parent.parent.P_Tylko_degr_.Tak_Nie_P) ? Strings.StrEquals(Strings.STrim(tableAMNKaSTra.MetodaBil), "D") || Strings.StrEquals(Strings.STrim(tableAMNKaSTra.MetodaPod), "D") : true);
			BindControls();
		}
		
		/// <summary>
		/// Same filter expression as the StopaUstBil handler. Each of the filter's input columns
		/// has its own handler with this identical body, so the filter is recomputed whichever
		/// input changes.
		/// </summary>
		private void Update_StopaUstPodTableAMNKaSTra(object sender, System.EventArgs e)
		{
			v_warunek_1 = ((parent.parent.P_Tylko_wsp_podw_1.Tak_Nie_P) ? tableAMNKaSTra.WspPodwBil != 1m || tableAMNKaSTra.WspPodwPod != 1m : true) && ((parent.parent.P_Tylko_stopa_ind.Tak_Nie_P) ? !tableAMNKaSTra.StopaUstBil || !tableAMNKaSTra.StopaUstPod : true) && ((parent.parent.P_Tylko_stawka_kwot.Tak_Nie_P) ? Strings.StrEquals(Strings.STrim(tableAMNKaSTra.MetodaBil), "K") || Strings.StrEquals(Strings.STrim(tableAMNKaSTra.MetodaPod), "K") : true) && ((parent.parent.P_Tylko_degr_.Tak_Nie_P) ? Strings.StrEquals(Strings.STrim(tableAMNKaSTra.MetodaBil), "D") || Strings.StrEquals(Strings.STrim(tableAMNKaSTra.MetodaPod), "D") : true);
			BindControls();
		}
		
		/// <summary>
		/// Same filter recomputation. The WspPodw clause compares against exactly 1m, so any other
		/// decimal value, such as 1.5m, satisfies it.
		/// </summary>
		private void Update_WspPodwBilTableAMNKaSTra(object sender, System.EventArgs e)
		{
			v_warunek_1 = ((parent.parent.P_Tylko_wsp_podw_1.Tak_Nie_P) ? tableAMNKaSTra.WspPodwBil != 1m || tableAMNKaSTra.WspPodwPod != 1m : true) && ((parent.parent.P_Tylko_stopa_ind.Tak_Nie_P) ? !tableAMNKaSTra.StopaUstBil || !tableAMNKaSTra.StopaUstPod : true) && ((parent.parent.P_Tylko_stawka_kwot.Tak_Nie_P) ? Strings.StrEquals(Strings.STrim(tableAMNKaSTra.MetodaBil), "K") || Strings.StrEquals(Strings.STrim(tableAMNKaSTra.MetodaPod), "K") : true) && ((parent.parent.P_Tylko_degr_.Tak_Nie_P) ? Strings.StrEquals(Strings.STrim(tableAMNKaSTra.MetodaBil), "D") || Strings.StrEquals(Strings.STrim(tableAMNKaSTra.MetodaPod), "D") : true);
			BindControls();
		}
		
		/// <summary>
		/// Same filter recomputation, triggered by WspPodwPod.
		/// </summary>
		private void Update_WspPodwPodTableAMNKaSTra(object sender, System.EventArgs e)
		{
			v_warunek_1 = ((parent.parent.P_Tylko_wsp_podw_1.Tak_Nie_P) ? tableAMNKaSTra.WspPodwBil != 1m || tableAMNKaSTra.WspPodwPod != 1m : true) && ((parent.parent.P_Tylko_stopa_ind.Tak_Nie_P) ? !tableAMNKaSTra.StopaUstBil || !tableAMNKaSTra.StopaUstPod : true) && ((parent.parent.P_Tylko_stawka_kwot.Tak_Nie_P) ? Strings.StrEquals(Strings.STrim(tableAMNKaSTra.MetodaBil), "K") || Strings.StrEquals(Strings.STrim(tableAMNKaSTra.MetodaPod), "K") : true) && ((parent.parent.P_Tylko_degr_.Tak_Nie_P) ? Strings.StrEquals(Strings.STrim(tableAMNKaSTra.MetodaBil), "D") || Strings.StrEquals(Strings.STrim(tableAMNKaSTra.MetodaPod), "D") : true);
			BindControls();
		}
		
		/// <summary>
		/// Same filter recomputation. MetodaBil is trimmed before it is compared with "K" and "D",
		/// so it feeds two of the four clauses.
		/// </summary>
		private void Update_MetodaBilTableAMNKaSTra(object sender, System.EventArgs e)
		{
			v_warunek_1 = ((parent.parent.P_Tylko_wsp_podw_1.Tak_Nie_P) ? tableAMNKaSTra.WspPodwBil != 1m || tableAMNKaSTra.WspPodwPod != 1m : true) && ((parent.parent.P_Tylko_stopa_ind.Tak_Nie_P) ? !tableAMNKaSTra.StopaUstBil || !tableAMNKaSTra.StopaUstPod : true) && ((parent.parent.P_Tylko_stawka_kwot.Tak_Nie_P) ? Strings.StrEquals(Strings.STrim(tableAMNKaSTra.MetodaBil), "K") || Strings.StrEquals(Strings.STrim(tableAMNKaSTra.MetodaPod), "K") : true) && ((parent.parent.P_Tylko_degr_.Tak_Nie_P) ? Strings.StrEquals(Strings.STrim(tableAMNKaSTra.MetodaBil), "D") || Strings.StrEquals(Strings.STrim(tableAMNKaSTra.MetodaPod), "D") : true);
			BindControls();
		}
		
		/// <summary>
		/// Same filter recomputation, triggered by MetodaPod. The v_warunek_1 setter raises its
		/// event before BindControls runs.
		/// </summary>
		private void Update_MetodaPodTableAMNKaSTra(object sender, System.EventArgs e)
		{
			v_warunek_1 = ((parent.parent.P_Tylko_wsp_podw_1.Tak_Nie_P) ? tableAMNKaSTra.WspPodwBil != 1m || tableAMNKaSTra.WspPodwPod != 1m : true) && ((parent.parent.P_Tylko_stopa_ind.Tak_Nie_P) ? !tableAMNKaSTra.StopaUstBil || !tableAMNKaSTra.StopaUstPod : true) && ((parent.parent.P_Tylko_stawka_kwot.Tak_Nie_P) ? Strings.StrEquals(Strings.STrim(tableAMNKaSTra.MetodaBil), "K") || Strings.StrEquals(Strings.STrim(tableAMNKaSTra.MetodaPod), "K") : true) && ((parent.parent.P_Tylko_degr_.Tak_Nie_P) ? Strings.StrEquals(Strings.STrim(tableAMNKaSTra.MetodaBil), "D") || Strings.StrEquals(Strings.STrim(tableAMNKaSTra.MetodaPod), "D") : true);
			BindControls();
		}
	}
}
