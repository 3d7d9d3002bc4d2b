/*
 * Keeps the local state of a Windows Forms print form and keeps its lookup rows in step with the
 * current tableDalrafenInw row. Each typed local field pairs a value with a dirty flag and a
 * change event, and has a string twin that formats or parses through Language with a fixed format
 * constant. When a key column of tableDalrafenInw changes, the matching Update_ handler copies
 * that key into a local holder or zeroes it, depending on parent.parent.P_Klucz, then reloads the
 * dependent lookup rows and calls BindControls. The loaders query a data source with equal Min and
 * Max bounds and read row 0 into a link object, or reset the link to empty values when no row
 * comes back.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using KMPRuntime.Attribute;
using RalsaDex;

namespace ZenteNor.PlusWydruk_arkusza_spisowego_W
{
	public partial class Wydruk : System.Windows.Forms.Form
	{
		#region Constant Declaration
		/// <summary>
		/// Format pictures passed to Language.Str and Language.ValInt or ValBool by the matching
		/// _String properties, so the same picture is used both to show and to parse a value; the
		/// int fields use digit pictures and the bool fields use X.
		/// </summary>
		private const string format_vs_Arkusz = "###";
		private const string format_vs_wg_arkuszy = "X";
		private const string format_vs_drukuj_nag_DALRAFEN = "X";
		private const string format_vs_drukuj_koniec = "X";
		private const string format_vs_drukuj_nag_WYDR = "X";
		private const string format_v_sl_rek = "##";
		private const string format_v_SumaIlosciSpis = "######";
		private const string format_v_ma_cz_sklad_ = "X";
		#endregion
		#region Variable Declaration
		public KMPRuntime.Flow.ExecutionControl executionControl;
		public KMPRuntime.Lang.FieldStack reflect;
		/// <summary>
		/// Each local field is stored as a pair: the value and an isDirty flag. The property setter
		/// sets the flag to true on a real change and never resets it.
		/// </summary>
		public int field_vs_Arkusz;
		public bool isDirty_vs_Arkusz;
		public bool field_vs_wg_arkuszy;
		public bool isDirty_vs_wg_arkuszy;
		public bool field_vs_drukuj_nag_DALRAFEN;
		public bool isDirty_vs_drukuj_nag_DALRAFEN;
		public bool field_vs_drukuj_koniec;
		public bool isDirty_vs_drukuj_koniec;
		public bool field_vs_drukuj_nag_WYDR;
		public bool isDirty_vs_drukuj_nag_WYDR;
		public int field_v_sl_rek;
		public bool isDirty_v_sl_rek;
		public int field_v_SumaIlosciSpis;
		public bool isDirty_v_SumaIlosciSpis;
		public bool field_v_ma_cz_sklad_;
		public bool isDirty_v_ma_cz_sklad_;
		/// <summary>
		/// Owning program. The table handlers and the part loader reach two levels up through
		/// parent.parent for P_Klucz, P_rok and P_mc, so it must be set before any of them runs.
		/// </summary>
		[ParentProgram(false, true)]
		public Selekcja parent;
		#endregion
		#region Table Loader Code
			/// <summary>
			/// Main table whose current row drives the rest of the file: its key columns feed the
			/// Update_ handlers and the query bounds of both loaders.
			/// </summary>
			public RalsaDex.TableDalrafenInw tableDalrafenInw = new RalsaDex.TableDalrafenInw();
			public KMPRuntime.Database.DataEngine DataSourcetableDalrafenInw;
			/// <summary>
			/// Each lookup table pairs a public link object, which holds the row that was read,
			/// with a private data source; the number in the names ties a link to its data source
			/// and to its LoadTableRow method.
			/// </summary>
			public RalsaDex.TableAMSZakl tableAMSZaklLink32 = new RalsaDex.TableAMSZakl();
			private KMPRuntime.Database.DataEngine DataSource32tableAMSZakl;
			public RalsaDex.TableAMStanKosz tableAMStanKoszLink38 = new RalsaDex.TableAMStanKosz();
			private KMPRuntime.Database.DataEngine DataSource38tableAMStanKosz;
			public RalsaDex.TableAMSMOd tableAMSMOdLink46 = new RalsaDex.TableAMSMOd();
			private KMPRuntime.Database.DataEngine DataSource46tableAMSMOd;
			public RalsaDex.TableNagInw tableNagInwLink54 = new RalsaDex.TableNagInw();
			private KMPRuntime.Database.DataEngine DataSource54tableNagInw;
			public RalsaDex.TableAMCzSkl tableAMCzSklLink96 = new RalsaDex.TableAMCzSkl();
			private KMPRuntime.Database.DataEngine DataSource96tableAMCzSkl;
		#endregion
		#region Update Declaration
		/// <summary>
		/// Holders for key parts copied from tableDalrafenInw. The Update_ handlers fill them, or
		/// set them to 0 when the parent's key mode does not include that part.
		/// </summary>
		private RalsaDex.DataSY_zakladu_Z data_vs_Zaklad = new RalsaDex.DataSY_zakladu_Z();
		private RalsaDex.DataKonto_anal_ data_vs_StanKoszt = new RalsaDex.DataKonto_anal_();
		private RalsaDex.DataKonto_anal_ data_vs_MatOdp = new RalsaDex.DataKonto_anal_();
		private RalsaDex.DataKRST data_vs_KRST = new RalsaDex.DataKRST();
		/// <summary>
		/// Working objects exposed read-only through properties below. The property always returns
		/// the same instance, so callers change its members rather than replace it.
		/// </summary>
		private RalsaDex.DataLinia_wydruku data_v_linia_ZSM = new RalsaDex.DataLinia_wydruku();
		private RalsaDex.DataS_Kwota data_v_SUMA_STRONY = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_SUMA_ARKUSZAWYDR = new RalsaDex.DataS_Kwota();
		#endregion
		#region Reports Declaration
		private ZenteNor.PlusWydruk_arkusza_spisowego_W.Report_Wydruk_Naglowek_STR_pelny_1_W textDataWydruk_Naglowek_STR_pelny_1_W;
		private ZenteNor.PlusWydruk_arkusza_spisowego_W.Report_Wydruk_Naglowek_STR_pelny_1_PlusW textDataWydruk_Naglowek_STR_pelny_1_PlusW;
		private ZenteNor.PlusWydruk_arkusza_spisowego_W.Report_Wydruk_Plus_ textDataWydruk_Plus_;
		private ZenteNor.PlusWydruk_arkusza_spisowego_W.Report_Wydruk_Suma_str textDataWydruk_Suma_str;
		private ZenteNor.PlusWydruk_arkusza_spisowego_W.Report_Wydruk_Do_Przen textDataWydruk_Do_Przen;
		private ZenteNor.PlusWydruk_arkusza_spisowego_W.Report_Wydruk_Plus__1 textDataWydruk_Plus__1;
		private ZenteNor.PlusWydruk_arkusza_spisowego_W.Report_Wydruk_Koniec_STR_17 textDataWydruk_Koniec_STR_17;
		private ZenteNor.PlusWydruk_arkusza_spisowego_W.Report_Wydruk_Naglowek_STR_krot_1_W textDataWydruk_Naglowek_STR_krot_1_W;
		private ZenteNor.PlusWydruk_arkusza_spisowego_W.Report_Wydruk_Naglowek_STR_krot_1_PlusW textDataWydruk_Naglowek_STR_krot_1_PlusW;
		private ZenteNor.PlusWydruk_arkusza_spisowego_W.Report_Wydruk_Rekordy_W textDataWydruk_Rekordy_W;
		private ZenteNor.PlusWydruk_arkusza_spisowego_W.Report_Wydruk_Rekordy_PlusW textDataWydruk_Rekordy_PlusW;
		private ZenteNor.PlusWydruk_arkusza_spisowego_W.Report_Wydruk_Podkreslenie_1 textDataWydruk_Podkreslenie_1;
		public Opcje_wydruku TaskOpcje_wydruku;
		public Niepotrzebne_Pocz_STRONY TaskNiepotrzebne_Pocz_STRONY;
		public Nagl_dalrafen TaskNagl_dalrafen;
		public Koniec_arkusza TaskKoniec_arkusza;
		public Naglowek_wydr_ TaskNaglowek_wydr_;
		public ZenteNor.AllPrograms.IPlusStopka_wydruku_ZENREREX ProgPlusStopka_wydruku_ZENREREX;
		public ZenteNor.AllPrograms.IiTN_decyzja ProgiTN_decyzja;
		#endregion
		#region Components Declaration
		public KMPRuntime.UI.WideLabel Label_Zak_;
		public KMPRuntime.UI.NumberEditor EdittableDalrafenInw_SyZak_SY_zakladu_Z;
		public KMPRuntime.UI.WideLabel Label_St_;
		public KMPRuntime.UI.NumberEditor EdittableDalrafenInw_SyStan_Konto_anal_;
		public KMPRuntime.UI.WideLabel Label_Mat_;
		public KMPRuntime.UI.NumberEditor EdittableDalrafenInw_SyMod_Konto_anal_;
		public KMPRuntime.UI.WideLabel Label_KRST;
		public KMPRuntime.UI.NumberEditor EdittableDalrafenInw_KRST_KRST;
		public KMPRuntime.UI.WideLabel Label_Nr_inw_;
		public KMPRuntime.UI.TextEditor EdittableDalrafenInw_NrInw_S_Indeks;
		public KMPRuntime.UI.CursorParkControl recordInitControl;
		public KMPRuntime.UI.CursorParkControl recordFinalizeControl;
		/// <summary>
		/// Single delegates behind the eventUpdate_ events. Each setter invokes its delegate with
		/// this and null EventArgs after storing the new value.
		/// </summary>
		private System.EventHandler handlerUpdate_vs_Arkusz;
		private System.EventHandler handlerUpdate_vs_wg_arkuszy;
		private System.EventHandler handlerUpdate_vs_drukuj_nag_DALRAFEN;
		private System.EventHandler handlerUpdate_vs_drukuj_koniec;
		private System.EventHandler handlerUpdate_vs_drukuj_nag_WYDR;
		private System.EventHandler handlerUpdate_v_sl_rek;
		private System.EventHandler handlerUpdate_v_SumaIlosciSpis;
		private System.EventHandler handlerUpdate_v_ma_cz_sklad_;
		private System.ComponentModel.IContainer components;
		#endregion
		#region Windows Form Designer generated code

		/// <summary>
		/// Leaves parent null. The handlers and the part loader that read parent.parent need it
		/// assigned before they run.
		/// </summary>
		public Wydruk()
		{
			InitializeComponent();
			RegisterFields();
		}

		/// <summary>
		/// parent is assigned after InitializeComponent and before RegisterFields, so
		/// RegisterFields runs with the owning program already set.
		/// </summary>
		public Wydruk(Selekcja parentControl)
		{
			InitializeComponent();
			parent = parentControl;
			RegisterFields();
		}
		#endregion
		#region Localfield Storage
		/// <summary>
		/// Read-only access to a key holder. The getter returns the field instance, so updates go
		/// through its members, as with vs_KRST.KRST in the handlers.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataSY_zakladu_Z vs_Zaklad { get { return data_vs_Zaklad; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataKonto_anal_ vs_StanKoszt { get { return data_vs_StanKoszt; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataKonto_anal_ vs_MatOdp { get { return data_vs_MatOdp; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataKRST vs_KRST { get { return data_vs_KRST; } }
		#endregion
		#region Localfield Properties
		public virtual string Formatvs_Arkusz { get { return format_vs_Arkusz; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int vs_Arkusz
		{
			get { return field_vs_Arkusz; }
			set
			{
				// The equality check keeps a repeated assignment of the same value from marking
				// the field dirty or raising the event. For example, setting vs_Arkusz to 5 twice
				// raises eventUpdate_vs_Arkusz only once.
				if(field_vs_Arkusz != value)
				{
					field_vs_Arkusz = value;
					isDirty_vs_Arkusz = true;
					// The handler runs after both the field and the dirty flag are updated, so a
					// listener that reads vs_Arkusz sees the new value.
					if(handlerUpdate_vs_Arkusz != null) handlerUpdate_vs_Arkusz(this,null);
				}
			}
		}
		/// <summary>
		/// String view of vs_Arkusz. The getter formats with format_vs_Arkusz, and the setter
		/// parses with Language.ValInt and then goes through the tracked setter, so a parsed value
		/// equal to the current one raises no event.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vs_Arkusz_String
		{
			get { return Language.Str(vs_Arkusz, format_vs_Arkusz); }
			set { vs_Arkusz = Language.ValInt(value, format_vs_Arkusz); }
		}

		public virtual string Formatvs_wg_arkuszy { get { return format_vs_wg_arkuszy; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool vs_wg_arkuszy
		{
			get { return field_vs_wg_arkuszy; }
			set
			{
				if(field_vs_wg_arkuszy != value)
				{
					field_vs_wg_arkuszy = value;
					isDirty_vs_wg_arkuszy = true;
					if(handlerUpdate_vs_wg_arkuszy != null) handlerUpdate_vs_wg_arkuszy(this,null);
				}
			}
		}
		/// <summary>
		/// Same string pattern for a bool, parsed with Language.ValBool using the X picture.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vs_wg_arkuszy_String
		{
			get { return Language.Str(vs_wg_arkuszy, format_vs_wg_arkuszy); }
			set { vs_wg_arkuszy = Language.ValBool(value, format_vs_wg_arkuszy); }
		}

		public virtual string Formatvs_drukuj_nag_DALRAFEN { get { return format_vs_drukuj_nag_DALRAFEN; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool vs_drukuj_nag_DALRAFEN
		{
			get { return field_vs_drukuj_nag_DALRAFEN; }
			set
			{
				if(field_vs_drukuj_nag_DALRAFEN != value)
				{
					field_vs_drukuj_nag_DALRAFEN = value;
					isDirty_vs_drukuj_nag_DALRAFEN = true;
					if(handlerUpdate_vs_drukuj_nag_DALRAFEN != null) handlerUpdate_vs_drukuj_nag_DALRAFEN(this,null);
				}
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vs_drukuj_nag_DALRAFEN_String
		{
			get { return Language.Str(vs_drukuj_nag_DALRAFEN, format_vs_drukuj_nag_DALRAFEN); }
			set { vs_drukuj_nag_DALRAFEN = Language.ValBool(value, format_vs_drukuj_nag_DALRAFEN); }
		}

		public virtual string Formatvs_drukuj_koniec { get { return format_vs_drukuj_koniec; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool vs_drukuj_koniec
		{
			get { return field_vs_drukuj_koniec; }
			set
			{
				if(field_vs_drukuj_koniec != value)
				{
					field_vs_drukuj_koniec = value;
					isDirty_vs_drukuj_koniec = true;
					if(handlerUpdate_vs_drukuj_koniec != null) handlerUpdate_vs_drukuj_koniec(this,null);
				}
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vs_drukuj_koniec_String
		{
			get { return Language.Str(vs_drukuj_koniec, format_vs_drukuj_koniec); }
			set { vs_drukuj_koniec = Language.ValBool(value, format_vs_drukuj_koniec); }
		}

		public virtual string Formatvs_drukuj_nag_WYDR { get { return format_vs_drukuj_nag_WYDR; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool vs_drukuj_nag_WYDR
		{
			get { return field_vs_drukuj_nag_WYDR; }
			set
			{
				if(field_vs_drukuj_nag_WYDR != value)
				{
					field_vs_drukuj_nag_WYDR = value;
					isDirty_vs_drukuj_nag_WYDR = true;
					if(handlerUpdate_vs_drukuj_nag_WYDR != null) handlerUpdate_vs_drukuj_nag_WYDR(this,null);
				}
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vs_drukuj_nag_WYDR_String
		{
			get { return Language.Str(vs_drukuj_nag_WYDR, format_vs_drukuj_nag_WYDR); }
			set { vs_drukuj_nag_WYDR = Language.ValBool(value, format_vs_drukuj_nag_WYDR); }
		}

		public virtual string Formatv_sl_rek { get { return format_v_sl_rek; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int v_sl_rek
		{
			get { return field_v_sl_rek; }
			set
			{
				if(field_v_sl_rek != value)
				{
					field_v_sl_rek = value;
					isDirty_v_sl_rek = true;
					if(handlerUpdate_v_sl_rek != null) handlerUpdate_v_sl_rek(this,null);
				}
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_sl_rek_String
		{
			get { return Language.Str(v_sl_rek, format_v_sl_rek); }
			set { v_sl_rek = Language.ValInt(value, format_v_sl_rek); }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataLinia_wydruku v_linia_ZSM { get { return data_v_linia_ZSM; } }

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_SUMA_STRONY { get { return data_v_SUMA_STRONY; } }

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_SUMA_ARKUSZAWYDR { get { return data_v_SUMA_ARKUSZAWYDR; } }

		public virtual string Formatv_SumaIlosciSpis { get { return format_v_SumaIlosciSpis; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int v_SumaIlosciSpis
		{
			get { return field_v_SumaIlosciSpis; }
			set
			{
				if(field_v_SumaIlosciSpis != value)
				{
					field_v_SumaIlosciSpis = value;
					isDirty_v_SumaIlosciSpis = true;
					if(handlerUpdate_v_SumaIlosciSpis != null) handlerUpdate_v_SumaIlosciSpis(this,null);
				}
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_SumaIlosciSpis_String
		{
			get { return Language.Str(v_SumaIlosciSpis, format_v_SumaIlosciSpis); }
			set { v_SumaIlosciSpis = Language.ValInt(value, format_v_SumaIlosciSpis); }
		}

		/// <summary>
		/// Set by LoadTableRow96tableAMCzSkl: true when a matching part row was found, false when
		/// none was.
		/// </summary>
		public virtual string Formatv_ma_cz_sklad_ { get { return format_v_ma_cz_sklad_; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool v_ma_cz_sklad_
		{
			get { return field_v_ma_cz_sklad_; }
			set
			{
				if(field_v_ma_cz_sklad_ != value)
				{
					field_v_ma_cz_sklad_ = value;
					isDirty_v_ma_cz_sklad_ = true;
					if(handlerUpdate_v_ma_cz_sklad_ != null) handlerUpdate_v_ma_cz_sklad_(this,null);
				}
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_ma_cz_sklad__String
		{
			get { return Language.Str(v_ma_cz_sklad_, format_v_ma_cz_sklad_); }
			set { v_ma_cz_sklad_ = Language.ValBool(value, format_v_ma_cz_sklad_); }
		}

		#endregion
		#region Localfield Events
		/// <summary>
		/// Custom accessors combine into and remove from the private delegate. Removing a handler
		/// that was never added leaves the delegate unchanged, and removing the last handler sets
		/// it back to null, which the setters check for.
		/// </summary>
		public event System.EventHandler eventUpdate_vs_Arkusz { add { handlerUpdate_vs_Arkusz = (System.EventHandler) System.Delegate.Combine(handlerUpdate_vs_Arkusz, value); } remove { handlerUpdate_vs_Arkusz = (System.EventHandler) System.Delegate.Remove(handlerUpdate_vs_Arkusz, value); } }
		public event System.EventHandler eventUpdate_vs_wg_arkuszy { add { handlerUpdate_vs_wg_arkuszy = (System.EventHandler) System.Delegate.Combine(handlerUpdate_vs_wg_arkuszy, value); } remove { handlerUpdate_vs_wg_arkuszy = (System.EventHandler) System.Delegate.Remove(handlerUpdate_vs_wg_arkuszy, value);  } }
		public event System.EventHandler eventUpdate_vs_drukuj_nag_DALRAFEN { add { handlerUpdate_vs_drukuj_nag_DALRAFEN = (System.EventHandler) System.Delegate.Combine(handlerUpdate_vs_drukuj_nag_DALRAFEN, value); } remove { handlerUpdate_vs_drukuj_nag_DALRAFEN = (System.EventHandler) System.Delegate.Remove(handlerUpdate_vs_drukuj_nag_DALRAFEN, value); } }
		public event System.EventHandler eventUpdate_vs_drukuj_koniec { add { handlerUpdate_vs_drukuj_koniec = (System.EventHandler) System.Delegate.Combine(handlerUpdate_vs_drukuj_koniec, value); } remove { handlerUpdate_vs_drukuj_koniec = (System.EventHandler) System.Delegate.Remove(handlerUpdate_vs_drukuj_koniec, value); } }
		public event System.EventHandler eventUpdate_vs_drukuj_nag_WYDR { add { handlerUpdate_vs_drukuj_nag_WYDR = (System.EventHandler) System.Delegate.Combine(handlerUpdate_vs_drukuj_nag_WYDR, value); } remove { handlerUpdate_vs_drukuj_nag_WYDR = (System.EventHandler) System.Delegate.Remove(handlerUpdate_vs_drukuj_nag_WYDR, value); } }
		public event System.EventHandler eventUpdate_v_sl_rek { add { handlerUpdate_v_sl_rek = (System.EventHandler) System.Delegate.Combine(handlerUpdate_v_sl_rek, value); } remove { handlerUpdate_v_sl_rek = (System.EventHandler) System.Delegate.Remove(handlerUpdate_v_sl_rek, value); } }
		public event System.EventHandler eventUpdate_v_SumaIlosciSpis { add { handlerUpdate_v_SumaIlosciSpis = (System.EventHandler) System.Delegate.Combine(handlerUpdate_v_SumaIlosciSpis, value); } remove { handlerUpdate_v_SumaIlosciSpis = (System.EventHandler) System.Delegate.Remove(handlerUpdate_v_SumaIlosciSpis, value); } }
		public event System.EventHandler eventUpdate_v_ma_cz_sklad_ { add { handlerUpdate_v_ma_cz_sklad_ = (System.EventHandler) System.Delegate.Combine(handlerUpdate_v_ma_cz_sklad_, value); } remove { handlerUpdate_v_ma_cz_sklad_ = (System.EventHandler) System.Delegate.Remove(handlerUpdate_v_ma_cz_sklad_, value); } }

		#endregion
		#region Table Update Handlers
		/// <summary>
		/// A change of year, month or SyPoSpis in the main row changes the NagInw lookup key, so
		/// each of these three handlers reloads that header row and rebinds.
		/// </summary>
		private void Update_RokTableDalrafenInw(System.Object sender, System.EventArgs e) { LoadTableRow54tableNagInw(); BindControls(); }
		private void Update_MiesTableDalrafenInw(System.Object sender, System.EventArgs e) { LoadTableRow54tableNagInw(); BindControls(); }
		private void Update_SyPoSpisTableDalrafenInw(System.Object sender, System.EventArgs e) { LoadTableRow54tableNagInw(); BindControls(); }
		/// <summary>
		/// vs_KRST gets the row's KRST only when P_Klucz is 2, 4, 5 or 6, and 0 otherwise. The part
		/// lookup that follows queries with tableDalrafenInw.KRST directly, so with P_Klucz "1"
		/// vs_KRST.KRST becomes 0 while the lookup still uses the row's KRST.
		/// </summary>
		private void Update_KRSTTableDalrafenInw(System.Object sender, System.EventArgs e) {
			vs_KRST.KRST = (Strings.StrEquals(parent.parent.P_Klucz, "2") || Strings.StrEquals(parent.parent.P_Klucz, "4") || Strings.StrEquals(parent.parent.P_Klucz, "5") || Strings.StrEquals(parent.parent.P_Klucz, "6")) ? tableDalrafenInw.KRST.KRST : 0;
			LoadTableRow96tableAMCzSkl();
			BindControls();
		}
		/// <summary>
		/// A change of inventory number only affects the part lookup, which is keyed on KRST and
		/// NrInw.
		/// </summary>
		private void Update_NrInwTableDalrafenInw(System.Object sender, System.EventArgs e) { LoadTableRow96tableAMCzSkl(); BindControls(); }
		/// <summary>
		/// The key modes nest. Mode 6 keeps zaklad, SyStan and SyMod; mode 5 keeps zaklad and
		/// SyStan; mode 4 keeps zaklad only. For example, with P_Klucz "5" a SyMod change sets
		/// vs_MatOdp.Konto_anal_ to 0.
		/// </summary>
		private void Update_SyZakTableDalrafenInw(System.Object sender, System.EventArgs e) {
			vs_Zaklad.SY_zakladu_Z = (Strings.StrEquals(parent.parent.P_Klucz, "4") || Strings.StrEquals(parent.parent.P_Klucz, "5") || Strings.StrEquals(parent.parent.P_Klucz, "6")) ? tableDalrafenInw.SyZak.SY_zakladu_Z : 0;
			// Reloads lookups 32, 38 and 46. The SyStan handler reloads only 38 and 46, and the
			// SyMod handler only 46, so each key part reloads its own lookup and the ones after
			// it.
			LoadTableRow32tableAMSZakl();
			LoadTableRow38tableAMStanKosz();
			LoadTableRow46tableAMSMOd();
			BindControls();
		}
		private void Update_SyStanTableDalrafenInw(System.Object sender, System.EventArgs e) {
			vs_StanKoszt.Konto_anal_ = (Strings.StrEquals(parent.parent.P_Klucz, "5") || Strings.StrEquals(parent.parent.P_Klucz, "6")) ? tableDalrafenInw.SyStan.Konto_anal_ : 0;
			LoadTableRow38tableAMStanKosz();
			LoadTableRow46tableAMSMOd();
			BindControls();
		}
		private void Update_SyModTableDalrafenInw(System.Object sender, System.EventArgs e) {
			vs_MatOdp.Konto_anal_ = (Strings.StrEquals(parent.parent.P_Klucz, "6")) ? tableDalrafenInw.SyMod.Konto_anal_ : 0;
			LoadTableRow46tableAMSMOd();
			BindControls();
		}
		/// <summary>
		/// NrDalrafen goes to vs_Arkusz only in key mode 1, and 0 otherwise. Through the tracked
		/// setter this marks vs_Arkusz dirty and raises its event only when the number actually
		/// changes; no lookup is reloaded here.
		/// </summary>
		private void Update_NrDalrafenTableDalrafenInw(System.Object sender, System.EventArgs e) {
			vs_Arkusz = (Strings.StrEquals(parent.parent.P_Klucz, "1")) ? tableDalrafenInw.NrDalrafen : 0;
			BindControls();
		}
		#endregion
		#region Load and Bind Functions
		/// <summary>
		/// Loads the NagInw header row that matches the main row's year, month and SyPoSpis.
		/// </summary>
		private void LoadTableRow54tableNagInw()
		{
			if(DataSource54tableNagInw != null)
			{
				// Each key is sent as a Min and a Max bound built from the same value, which
				// narrows the query to that one key. For example, month 3 gives MiesMin and
				// MiesMax both from PrepareMies(3).
				DataSource54tableNagInw.AddQuery("RokMin", tableNagInwLink54.PrepareRok(tableDalrafenInw.Rok.Rok));
				DataSource54tableNagInw.AddQuery("RokMax", tableNagInwLink54.PrepareRok(tableDalrafenInw.Rok.Rok));
				DataSource54tableNagInw.AddQuery("MiesMin", tableNagInwLink54.PrepareMies(tableDalrafenInw.Mies.Miesiac));
				DataSource54tableNagInw.AddQuery("MiesMax", tableNagInwLink54.PrepareMies(tableDalrafenInw.Mies.Miesiac));
				DataSource54tableNagInw.AddQuery("SyPoSpisMin", tableNagInwLink54.PrepareSyPoSpis(tableDalrafenInw.SyPoSpis.SySlownik));
				DataSource54tableNagInw.AddQuery("SyPoSpisMax", tableNagInwLink54.PrepareSyPoSpis(tableDalrafenInw.SyPoSpis.SySlownik));
				// ReinitSource reruns the query with the bounds just added, so the row read below
				// reflects the current key.
				DataSource54tableNagInw.ReinitSource();
			}
			// Only row 0 is read, so any further matching rows are ignored. The else belongs to
			// the inner HasRow test, so with a null data source neither branch runs and the link
			// keeps its earlier values.
			if(DataSource54tableNagInw != null)
			if(DataSource54tableNagInw.HasRow(0))
			{
				System.Data.DataRowView readRow = DataSource54tableNagInw.ReadRow(0);
				tableNagInwLink54.ReadIdentity(readRow);
				tableNagInwLink54.ReadRok(readRow);
				tableNagInwLink54.ReadMies(readRow);
				tableNagInwLink54.ReadSyPoSpis(readRow);
				tableNagInwLink54.ReadPodmiot(readRow);
				tableNagInwLink54.ReadNaPoSpis(readRow);
				tableNagInwLink54.ReadDzSpisu(readRow);
				tableNagInwLink54.ReadSyRoInw(readRow);
				tableNagInwLink54.ReadSposPrzepr(readRow);
				tableNagInwLink54.ReadPrzewod(readRow);
				tableNagInwLink54.ReadCzl1(readRow);
				tableNagInwLink54.ReadCzl2(readRow);
				tableNagInwLink54.ReadCzl3(readRow);
				tableNagInwLink54.ReadCzl4(readRow);
				tableNagInwLink54.ReadCzl5(readRow);
				tableNagInwLink54.ReadCzl6(readRow);
				tableNagInwLink54.ReadDzRozp(readRow);
				tableNagInwLink54.ReadDzZak(readRow);
				tableNagInwLink54.ReadGodzRozp(readRow);
				tableNagInwLink54.ReadGodzZak(readRow);
				tableNagInwLink54.ReadWycenil(readRow);
				tableNagInwLink54.ReadSprawdzil(readRow);
			}
			else
			{
				// No matching header. Every field the read path fills is reset: numbers to 0,
				// strings to "", dates to Dates.InitialDate and times to a zero TimeSpan, so bound
				// controls show blanks rather than the previous record.
				tableNagInwLink54.ResetIdentity();
				tableNagInwLink54.Rok.Rok = 0;
				tableNagInwLink54.Mies.Miesiac = 0;
				tableNagInwLink54.SyPoSpis.SySlownik = "";
				tableNagInwLink54.Podmiot = "";
				tableNagInwLink54.NaPoSpis.Nazwa = "";
				tableNagInwLink54.DzSpisu = Dates.InitialDate;
				tableNagInwLink54.SyRoInw.SySlownik = "";
				tableNagInwLink54.SposPrzepr.Tresc = "";
				tableNagInwLink54.Przewod.nazwa_1 = "";
				tableNagInwLink54.Czl1.nazwa_1 = "";
				tableNagInwLink54.Czl2.nazwa_1 = "";
				tableNagInwLink54.Czl3.nazwa_1 = "";
				tableNagInwLink54.Czl4.nazwa_1 = "";
				tableNagInwLink54.Czl5.nazwa_1 = "";
				tableNagInwLink54.Czl6.nazwa_1 = "";
				tableNagInwLink54.DzRozp = Dates.InitialDate;
				tableNagInwLink54.DzZak.Data = Dates.InitialDate;
				tableNagInwLink54.GodzRozp = new TimeSpan(0L);
				tableNagInwLink54.GodzZak = new TimeSpan(0L);
				tableNagInwLink54.Wycenil.nazwa_1 = "";
				tableNagInwLink54.Sprawdzil.nazwa_1 = "";
			}
		}
		/// <summary>
		/// Loads the part row for the parent's year and month and the main row's KRST and inventory
		/// number, and records whether one was found in v_ma_cz_sklad_.
		/// </summary>
		private void LoadTableRow96tableAMCzSkl()
		{
			if(DataSource96tableAMCzSkl != null)
			{
				// Year and month come from parent.parent rather than from the main row, unlike in
				// the header loader; each bound is again an equal Min and Max pair.
				DataSource96tableAMCzSkl.AddQuery("RokMin", tableAMCzSklLink96.PrepareRok(parent.parent.P_rok.Rok));
				DataSource96tableAMCzSkl.AddQuery("RokMax", tableAMCzSklLink96.PrepareRok(parent.parent.P_rok.Rok));
				DataSource96tableAMCzSkl.AddQuery("MiesiacMin", tableAMCzSklLink96.PrepareMiesiac(parent.parent.P_mc.Miesiac));
				DataSource96tableAMCzSkl.AddQuery("MiesiacMax", tableAMCzSklLink96.PrepareMiesiac(parent.parent.P_mc.Miesiac));
				DataSource96tableAMCzSkl.AddQuery("KRSTMin", tableAMCzSklLink96.PrepareKRST(tableDalrafenInw.KRST.KRST));
				DataSource96tableAMCzSkl.AddQuery("KRSTMax", tableAMCzSklLink96.PrepareKRST(tableDalrafenInw.KRST.KRST));
				DataSource96tableAMCzSkl.AddQuery("NrInwMin", tableAMCzSklLink96.PrepareNrInw(tableDalrafenInw.NrInw.S_Indeks));
				DataSource96tableAMCzSkl.AddQuery("NrInwMax", tableAMCzSklLink96.PrepareNrInw(tableDalrafenInw.NrInw.S_Indeks));
				DataSource96tableAMCzSkl.ReinitSource();
			}
			// As in the header loader, a null data source skips both branches, so v_ma_cz_sklad_
			// keeps its previous value.
			if(DataSource96tableAMCzSkl != null)
			if(DataSource96tableAMCzSkl.HasRow(0))
			{
				System.Data.DataRowView readRow = DataSource96tableAMCzSkl.ReadRow(0);
				tableAMCzSklLink96.ReadIdentity(readRow);
				tableAMCzSklLink96.ReadRok(readRow);
				tableAMCzSklLink96.ReadMiesiac(readRow);
				tableAMCzSklLink96.ReadKRST(readRow);
				tableAMCzSklLink96.ReadNrInw(readRow);
				tableAMCzSklLink96.ReadNrCzSkl(readRow);
				// The flag is set through the tracked setter, so eventUpdate_v_ma_cz_sklad_ fires
				// only when the found or not-found state flips.
				v_ma_cz_sklad_ = true;
			}
			else
			{
				// No part row: the link's keys go back to 0 or "" and the flag is cleared.
				tableAMCzSklLink96.ResetIdentity();
				tableAMCzSklLink96.Rok = 0L;
				tableAMCzSklLink96.Miesiac = 0L;
				tableAMCzSklLink96.KRST = 0L;
				tableAMCzSklLink96.NrInw = "";
				tableAMCzSklLink96.NrCzSkl = 0L;
				v_ma_cz_sklad_ = false;
			}
		}
		#endregion
	}
}
