/*
 * Holds the state of a report-printing form. It keeps six long selection values and one bool, each
 * with a display mask, a dirty flag and a change handler. The long values are also exposed as
 * strings that are formatted and parsed through their masks. It also holds data engines and record
 * buffers for five tables, report section objects, subtask and program references, and money
 * accumulators for single-record values and for seven subtotal levels. Every accumulator is
 * created once in a field initializer and handed out by reference through a getter-only property,
 * so callers change its contents in place instead of replacing it. Both constructors run
 * InitializeComponent before RegisterFields.
 */
namespace ZenteNor.PlusAnalit_zest_obr_i_stan_mat_W
{
	using ZenteNor;
	using ZenteNor.AllPrograms;
	using RalsaDex;
	using System.Windows.Forms;
	using System;
	using System.Drawing.Printing;
	using System.Runtime.Remoting;
	using KMPRuntime.Database;
	using KMPRuntime.Flow;
	using KMPRuntime.Lang;
	using KMPRuntime.UI;

	public partial class Wydruk : System.Windows.Forms.Form
	{
		#region translated fields
		public KMPRuntime.Flow.ExecutionControl executionControl;
		public KMPRuntime.Lang.FieldStack reflect;
		/// <summary>
		/// Each long selection value is paired with a constant mask, and its string property
		/// formats and parses through that mask. The masks are not all the same width: MaterStan,
		/// Stan_Zakl_ and Zakl_Mater use ten characters, Grupa eleven, PodGrp twelve and KRST
		/// thirteen.
		/// </summary>
		private const string format_vs_MaterStan = "##########";
		/// <summary>
		/// The backing field is public. Writing to it directly skips the property setter, so the
		/// dirty flag is not set and the change handler is not invoked.
		/// </summary>
		public long field_vs_MaterStan;
		/// <summary>
		/// Only the setter of vs_MaterStan sets this, and only when the value really changes.
		/// Nothing here resets it to false, so once it is set it stays set until other code clears
		/// it.
		/// </summary>
		public bool isDirty_vs_MaterStan;
		private const string format_vs_Stan_Zakl_ = "##########";
		public long field_vs_Stan_Zakl_;
		public bool isDirty_vs_Stan_Zakl_;
		private const string format_vs_Zakl_Mater = "##########";
		public long field_vs_Zakl_Mater;
		public bool isDirty_vs_Zakl_Mater;
		private const string format_vs_Grupa = "###########";
		public long field_vs_Grupa;
		public bool isDirty_vs_Grupa;
		private const string format_vs_PodGrp = "############";
		public long field_vs_PodGrp;
		public bool isDirty_vs_PodGrp;
		private const string format_vs_KRST = "#############";
		public long field_vs_KRST;
		public bool isDirty_vs_KRST;
		/// <summary>
		/// The bool value follows the same pattern as the long values: a one-character mask, a
		/// public backing field, a dirty flag and a change handler field.
		/// </summary>
		private const string format_vs_byla_ns = "X";
		public bool field_vs_byla_ns;
		public bool isDirty_vs_byla_ns;
		/// <summary>
		/// Only the constructor that takes a Selekcja sets this. A form built with the
		/// parameterless constructor leaves it null, so code that reads parent must allow for that.
		/// </summary>
		[KMPRuntime.Attribute.ParentProgram(false, true)]
		public Selekcja parent;
		/// <summary>
		/// This engine is public while the other four are private. The numbers in the private
		/// engine names (67, 73, 81, 89) match the numbered Link record buffers declared further
		/// down, which pairs each engine with its buffer.
		/// </summary>
		public KMPRuntime.Database.DataEngine DataSourcetableROB_KASTRA;
		private KMPRuntime.Database.DataEngine DataSource67tableAMSZakl;
		private KMPRuntime.Database.DataEngine DataSource73tableAMStanKosz;
		private KMPRuntime.Database.DataEngine DataSource81tableAMSMOd;
		private KMPRuntime.Database.DataEngine DataSource89tableAMSezon;
		/// <summary>
		/// Report section objects. Most sections come in two variants whose names differ only in
		/// their suffix, so a change to one section's layout usually has to be made in both
		/// variants.
		/// </summary>
		private Report_Wydruk_Naglowek_STR_pelny_szeroki_14 textDataWydruk_Naglowek_STR_pelny_szeroki_14;
		private Report_Wydruk_Naglowek_STR_pelny_waski_11 textDataWydruk_Naglowek_STR_pelny_waski_11;
		private Report_Wydruk_Koniec_STR_15 textDataWydruk_Koniec_STR_15;
		private Report_Wydruk_Naglowek_STR_krot_szeroki_14 textDataWydruk_Naglowek_STR_krot_szeroki_14;
		private Report_Wydruk_Naglowek_STR_krot_waski_11 textDataWydruk_Naglowek_STR_krot_waski_11;
		private Report_Wydruk_MatOdp_szeroki textDataWydruk_MatOdp_szeroki;
		private Report_Wydruk_MatOdp_waski textDataWydruk_MatOdp_waski;
		private Report_Wydruk_Rekordy_szeroki_4 textDataWydruk_Rekordy_szeroki_4;
		private Report_Wydruk_Rekordy_waski_2 textDataWydruk_Rekordy_waski_2;
		/// <summary>
		/// Subtask objects are public fields. They are not created in this code, so they are null
		/// until something assigns them.
		/// </summary>
		public Opcje_wydruku TaskOpcje_wydruku;
		public Pocz_STRONY TaskPocz_STRONY;
		public Ogolem TaskOgolem;
		public Sumuj_Op TaskSumuj_Op;
		/// <summary>
		/// External programs are held through interfaces, so this class depends only on the
		/// interface members and not on any concrete type.
		/// </summary>
		public ZenteNor.AllPrograms.IPlusiNaglowek_wydruku_WYDRUK ProgPlusiNaglowek_wydruku_WYDRUK;
		public ZenteNor.AllPrograms.IPlusCentruj_tekst_PROC ProgPlusCentruj_tekst_PROC;
		public ZenteNor.AllPrograms.IPlusStopka_wydruku_ZENREREX ProgPlusStopka_wydruku_ZENREREX;
		public ZenteNor.AllPrograms.IiTN_decyzja ProgiTN_decyzja;
		/// <summary>
		/// Private handlers, one for each selection value. The matching property setter invokes a
		/// handler only after it has stored the new value and set the dirty flag, so a handler that
		/// reads the property sees the updated value.
		/// </summary>
		private System.EventHandler changed_vs_MaterStan;
		private System.EventHandler changed_vs_Stan_Zakl_;
		private System.EventHandler changed_vs_Zakl_Mater;
		private System.EventHandler changed_vs_Grupa;
		private System.EventHandler changed_vs_PodGrp;
		private System.EventHandler changed_vs_KRST;
		private System.EventHandler changed_vs_byla_ns;
		/// <summary>
		/// Designer container for components that need disposal, in line with the usual Windows
		/// Forms pattern.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Labels and editors for the main table. Each editor name carries the table name and a
		/// column name, which ties the control to the field it edits.
		/// </summary>
		public KMPRuntime.UI.WideLabel Label_Zakl_;
		public KMPRuntime.UI.NumberEditor EdittableROB_KASTRA_SyZak_SY_zakladu_Z;
		public KMPRuntime.UI.WideLabel Label_Stan_;
		public KMPRuntime.UI.NumberEditor EdittableROB_KASTRA_SyStan_Konto_anal_;
		public KMPRuntime.UI.WideLabel Label_KRST;
		public KMPRuntime.UI.NumberEditor EdittableROB_KASTRA_KRST_KRST;
		public KMPRuntime.UI.WideLabel Label_Nr_inw_;
		public KMPRuntime.UI.TextEditor EdittableROB_KASTRA_NrInw_S_Indeks;
		public KMPRuntime.UI.CursorParkControl recordInitControl;
		public KMPRuntime.UI.CursorParkControl recordFinalizeControl;
		/// <summary>
		/// Record buffers are created by field initializers. Those run before any constructor body,
		/// so the buffers already exist when InitializeComponent and RegisterFields run.
		/// </summary>
		public RalsaDex.TableROB_KASTRA tableROB_KASTRA = new RalsaDex.TableROB_KASTRA();
		public RalsaDex.TableAMSZakl tableAMSZaklLink67 = new RalsaDex.TableAMSZakl();
		public RalsaDex.TableAMStanKosz tableAMStanKoszLink73 = new RalsaDex.TableAMStanKosz();
		public RalsaDex.TableAMSMOd tableAMSMOdLink81 = new RalsaDex.TableAMSMOd();
		public RalsaDex.TableAMSezon tableAMSezonLink89 = new RalsaDex.TableAMSezon();
		/// <summary>
		/// Per-record money values. Each one is allocated once, is never reassigned in this class
		/// and is exposed by a getter-only property, so every reader and writer shares the same
		/// instance.
		/// </summary>
		private RalsaDex.DataS_Kwota data_v_WP_BO = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_Um_BO = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_WP_Przych = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_Um_Przych = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_WP_Rozch = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_Um_Rozch = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_Um_Biez = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_Um_Kor = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_Wartosc_na_wydr = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_UmBiezZaOkres = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_WB_BZ = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_Um_BZ = new RalsaDex.DataS_Kwota();
		/// <summary>
		/// Two further money values, exposed the same way as the others through v_Kontrola_1 and
		/// v_Kontrola_2.
		/// </summary>
		private RalsaDex.DataS_Kwota data_v_Kontrola_1 = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_Kontrola_2 = new RalsaDex.DataS_Kwota();
		/// <summary>
		/// Subtotals are kept in nine fields per level, always in the same column order: WP_BO,
		/// Um_BO, WP_Milaro, Um_Milaro, WP_Roz, Um_Roz, UB_Okr, WP_BZ, Um_BZ. The levels are KRST,
		/// PodGrp, Grp, Mat, Stan, Zakl and Przeds. A new column needs one field at every level to
		/// keep the blocks parallel.
		/// </summary>
		private RalsaDex.DataS_Kwota data_v_S_WP_BO_KRST = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_Um_BO_KRST = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_WP_Milaro_KRST = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_Um_Milaro_KRST = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_WP_Roz_KRST = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_Um_Roz_KRST = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_UB_Okr_KRST = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_WP_BZ_KRST = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_Um_BZ_KRST = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_WP_BO_PodGrp = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_Um_BO_PodGrp = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_WP_Milaro_PodGrp = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_Um_Milaro_PodGrp = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_WP_Roz_PodGrp = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_Um_Roz_PodGrp = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_UB_Okr_PodGrp = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_WP_BZ_PodGrp = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_Um_BZ_PodGrp = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_WP_BO_Grp = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_Um_BO_Grp = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_WP_Milaro_Grp = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_Um_Milaro_Grp = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_WP_Roz_Grp = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_Um_Roz_Grp = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_UB_Okr_Grp = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_WP_BZ_Grp = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_Um_BZ_Grp = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_WP_BO_Mat = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_Um_BO_Mat = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_WP_Milaro_Mat = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_Um_Milaro_Mat = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_WP_Roz_Mat = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_Um_Roz_Mat = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_UB_Okr_Mat = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_WP_BZ_Mat = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_Um_BZ_Mat = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_WP_BO_Stan = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_Um_BO_Stan = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_WP_Milaro_Stan = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_Um_Milaro_Stan = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_WP_Roz_Stan = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_Um_Roz_Stan = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_UB_Okr_Stan = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_WP_BZ_Stan = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_Um_BZ_Stan = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_WP_BO_Zakl = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_Um_BO_Zakl = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_WP_Milaro_Zakl = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_Um_Milaro_Zakl = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_WP_Roz_Zakl = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_Um_Roz_Zakl = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_UB_Okr_Zakl = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_WP_BZ_Zakl = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_Um_BZ_Zakl = new RalsaDex.DataS_Kwota();
		/// <summary>
		/// The last of the parallel subtotal blocks. It has the same nine columns in the same order
		/// as every level above it.
		/// </summary>
		private RalsaDex.DataS_Kwota data_v_S_WP_BO_Przeds = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_Um_BO_Przeds = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_WP_Milaro_Przeds = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_Um_Milaro_Przeds = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_WP_Roz_Przeds = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_Um_Roz_Przeds = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_UB_Okr_Przeds = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_WP_BZ_Przeds = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_S_Um_BZ_Przeds = new RalsaDex.DataS_Kwota();
		#endregion translated fields
		#region translated methods
		/// <summary>
		/// Builds the form with no parent, so parent stays null. Controls are created by
		/// InitializeComponent before RegisterFields runs.
		/// </summary>
		public Wydruk()
		{
			InitializeComponent();
			RegisterFields();
		}

		/// <summary>
		/// Stores the parent between InitializeComponent and RegisterFields. This means parent is
		/// already set when RegisterFields runs, unlike the parameterless constructor, where it
		/// stays null.
		/// </summary>
		public Wydruk(Selekcja parentControl)
		{			
			InitializeComponent();
			parent = parentControl;
			RegisterFields();
		}

		/// <summary>
		/// Hidden visibility stops the Windows Forms designer from writing this property into
		/// generated initialization code. That matters because the property has no setter and its
		/// value is a live, mutable object.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_WP_BO
		{
			// Returns the same instance on every call. Callers that keep the reference see later
			// changes, and there is no way to swap in a new object.
			get {
				return data_v_WP_BO;
			}
		}

		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_Um_BO
		{
			get {
				return data_v_Um_BO;
			}
		}

		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_WP_Przych
		{
			get {
				return data_v_WP_Przych;
			}
		}

		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_Um_Przych
		{
			get {
				return data_v_Um_Przych;
			}
		}

		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_WP_Rozch
		{
			get {
				return data_v_WP_Rozch;
			}
		}

		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_Um_Rozch
		{
			get {
				return data_v_Um_Rozch;
			}
		}

		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_Um_Biez
		{
			get {
				return data_v_Um_Biez;
			}
		}

		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_Um_Kor
		{
			get {
				return data_v_Um_Kor;
			}
		}

		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_Wartosc_na_wydr
		{
			get {
				return data_v_Wartosc_na_wydr;
			}
		}

		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_UmBiezZaOkres
		{
			get {
				return data_v_UmBiezZaOkres;
			}
		}

		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_WB_BZ
		{
			get {
				return data_v_WB_BZ;
			}
		}

		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_Um_BZ
		{
			get {
				return data_v_Um_BZ;
			}
		}

		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_Kontrola_1
		{
			get {
				return data_v_Kontrola_1;
			}
		}

		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_Kontrola_2
		{
			get {
				return data_v_Kontrola_2;
			}
		}

		/// <summary>
		/// Exposes the constant mask, so callers can format or parse with the same mask the string
		/// property uses.
		/// </summary>
		public virtual string Formatvs_MaterStan
		{
			get {
				return format_vs_MaterStan;
			}
		}

		/// <summary>
		/// Hidden from designer serialization, so the designer does not write it into generated
		/// initialization code.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual long vs_MaterStan
		{
			get {
				return field_vs_MaterStan;
			}
			set {
				// The equality check makes repeated assignment a no-op. For example, setting 5 on
				// a field holding 0 stores 5, sets the dirty flag and invokes the handler, while
				// setting 5 again does nothing at all.
				if (field_vs_MaterStan != value)
				{
					field_vs_MaterStan = value;
					// The dirty flag is set before the handler is invoked, so a handler that
					// checks the flag already sees true.
					isDirty_vs_MaterStan = true;
					// The handler field is null until something subscribes, and this check avoids
					// calling through a null delegate.
					if (changed_vs_MaterStan != null)
					{
						// The sender is the form and the event arguments are null, so a handler
						// must not read members of its second parameter.
						changed_vs_MaterStan((object) this, null);
					}
				}
			}
		}

		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual string vs_MaterStan_String
		{
			get {
				// Formats the current value with the ten-character mask through the runtime's
				// language helper.
				return Language.Str(vs_MaterStan, format_vs_MaterStan);
			}
			set {
				// Parses through the mask and then assigns through the vs_MaterStan property
				// rather than the field. Because of that, the equality check, the dirty flag and
				// the handler all apply, and text that parses to the current value changes
				// nothing.
				vs_MaterStan = Language.ValLong(value, format_vs_MaterStan, null, 0);
			}
		}

		/// <summary>
		/// Same mask accessor pattern as Formatvs_MaterStan, for the Stan_Zakl_ value.
		/// </summary>
		public virtual string Formatvs_Stan_Zakl_
		{
			get {
				return format_vs_Stan_Zakl_;
			}
		}

		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual long vs_Stan_Zakl_
		{
			get {
				return field_vs_Stan_Zakl_;
			}
			set {
				// A change is recorded and announced only when the new value differs from the
				// stored one.
				if (field_vs_Stan_Zakl_ != value)
				{
					field_vs_Stan_Zakl_ = value;
					isDirty_vs_Stan_Zakl_ = true;
					if (changed_vs_Stan_Zakl_ != null)
					{
						// Invoked with this form as sender and null event arguments, after the
						// field and dirty flag have been updated.
						changed_vs_Stan_Zakl_((object) this, null);
					}
				}
			}
		}

		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual string vs_Stan_Zakl__String
		{
			get {
				return Language.Str(vs_Stan_Zakl_, format_vs_Stan_Zakl_);
			}
			set {
				// Assigns through the property, so the change check, dirty flag and handler take
				// effect for parsed input as well.
				vs_Stan_Zakl_ = Language.ValLong(value, format_vs_Stan_Zakl_, null, 0);
			}
		}

		public virtual string Formatvs_Zakl_Mater
		{
			get {
				return format_vs_Zakl_Mater;
			}
		}

		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual long vs_Zakl_Mater
		{
			get {
				return field_vs_Zakl_Mater;
			}
			set {
				// Same guard as the other setters: an unchanged value leaves isDirty_vs_Zakl_Mater
				// and the handler untouched.
				if (field_vs_Zakl_Mater != value)
				{
					field_vs_Zakl_Mater = value;
					isDirty_vs_Zakl_Mater = true;
					if (changed_vs_Zakl_Mater != null)
					{
						changed_vs_Zakl_Mater((object) this, null);
					}
				}
			}
		}

		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual string vs_Zakl_Mater_String
		{
			get {
				return Language.Str(vs_Zakl_Mater, format_vs_Zakl_Mater);
			}
			set {
				// Parsed text goes through the vs_Zakl_Mater setter, so it is tracked like a
				// direct assignment.
				vs_Zakl_Mater = Language.ValLong(value, format_vs_Zakl_Mater, null, 0);
			}
		}

		/// <summary>
		/// The Grupa mask is eleven characters, one wider than the first three masks, so formatted
		/// Grupa text can be one character longer.
		/// </summary>
		public virtual string Formatvs_Grupa
		{
			get {
				return format_vs_Grupa;
			}
		}

		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual long vs_Grupa
		{
			get {
				return field_vs_Grupa;
			}
			set {
				// Assigning the current Grupa value again neither marks it dirty nor invokes
				// changed_vs_Grupa.
				if (field_vs_Grupa != value)
				{
					field_vs_Grupa = value;
					isDirty_vs_Grupa = true;
					if (changed_vs_Grupa != null)
					{
						changed_vs_Grupa((object) this, null);
					}
				}
			}
		}

		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual string vs_Grupa_String
		{
			get {
				// Formatting uses the eleven-character Grupa mask, not the ten-character one used
				// by the other values.
				return Language.Str(vs_Grupa, format_vs_Grupa);
			}
			set {
				vs_Grupa = Language.ValLong(value, format_vs_Grupa, null, 0);
			}
		}

		/// <summary>
		/// The PodGrp mask is twelve characters.
		/// </summary>
		public virtual string Formatvs_PodGrp
		{
			get {
				return format_vs_PodGrp;
			}
		}

		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual long vs_PodGrp
		{
			get {
				return field_vs_PodGrp;
			}
			set {
				// Only a real change to the PodGrp value sets isDirty_vs_PodGrp and invokes
				// changed_vs_PodGrp.
				if (field_vs_PodGrp != value)
				{
					field_vs_PodGrp = value;
					isDirty_vs_PodGrp = true;
					if (changed_vs_PodGrp != null)
					{
						changed_vs_PodGrp((object) this, null);
					}
				}
			}
		}

		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual string vs_PodGrp_String
		{
			get {
				return Language.Str(vs_PodGrp, format_vs_PodGrp);
			}
			set {
				// Parses with the twelve-character mask and stores through the setter.
				vs_PodGrp = Language.ValLong(value, format_vs_PodGrp, null, 0);
			}
		}

		/// <summary>
		/// The KRST mask is thirteen characters, the widest of the six long values.
		/// </summary>
		public virtual string Formatvs_KRST
		{
			get {
				return format_vs_KRST;
			}
		}

		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual long vs_KRST
		{
			get {
				return field_vs_KRST;
			}
			set {
				// The same change-only guard applies to KRST: an unchanged value is a no-op.
				if (field_vs_KRST != value)
				{
					field_vs_KRST = value;
					isDirty_vs_KRST = true;
					if (changed_vs_KRST != null)
					{
						changed_vs_KRST((object) this, null);
					}
				}
			}
		}

		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual string vs_KRST_String
		{
			get {
				return Language.Str(vs_KRST, format_vs_KRST);
			}
			set {
				// Text is parsed with the thirteen-character mask and assigned through vs_KRST, so
				// it is tracked like any other change.
				vs_KRST = Language.ValLong(value, format_vs_KRST, null, 0);
			}
		}

		/// <summary>
		/// Subtotal accessors start here. Like the per-record values, each one returns its single
		/// shared instance, so totals gathered through one reference are visible through every
		/// other reference to it.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_WP_BO_KRST
		{
			get {
				return data_v_S_WP_BO_KRST;
			}
		}

		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_Um_BO_KRST
		{
			get {
				return data_v_S_Um_BO_KRST;
			}
		}

		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_WP_Milaro_KRST
		{
			get {
				return data_v_S_WP_Milaro_KRST;
			}
		}

		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_Um_Milaro_KRST
		{
			get {
				return data_v_S_Um_Milaro_KRST;
			}
		}

		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_WP_Roz_KRST
		{
			get {
				return data_v_S_WP_Roz_KRST;
			}
		}

		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_Um_Roz_KRST
		{
			get {
				return data_v_S_Um_Roz_KRST;
			}
		}

		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_UB_Okr_KRST
		{
			get {
				return data_v_S_UB_Okr_KRST;
			}
		}

		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_WP_BZ_KRST
		{
			get {
				return data_v_S_WP_BZ_KRST;
			}
		}

		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_Um_BZ_KRST
		{
			get {
				return data_v_S_Um_BZ_KRST;
			}
		}

		/// <summary>
		/// Accessors for the PodGrp level follow the same column order as the KRST accessors above.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_WP_BO_PodGrp
		{
			get {
				return data_v_S_WP_BO_PodGrp;
			}
		}

		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_Um_BO_PodGrp
		{
			get {
				return data_v_S_Um_BO_PodGrp;
			}
		}

		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_WP_Milaro_PodGrp
		{
			get {
				return data_v_S_WP_Milaro_PodGrp;
			}
		}

		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_Um_Milaro_PodGrp
		{
			get {
				return data_v_S_Um_Milaro_PodGrp;
			}
		}

		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_WP_Roz_PodGrp
		{
			get {
				return data_v_S_WP_Roz_PodGrp;
			}
		}

		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_Um_Roz_PodGrp
		{
			get {
				return data_v_S_Um_Roz_PodGrp;
			}
		}

		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_UB_Okr_PodGrp
		{
			get {
				return data_v_S_UB_Okr_PodGrp;
			}
		}

		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_WP_BZ_PodGrp
		{
			get {
				return data_v_S_WP_BZ_PodGrp;
			}
		}

		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_Um_BZ_PodGrp
		{
			get {
				return data_v_S_Um_BZ_PodGrp;
			}
		}

		/// <summary>
		/// Accessors for the Grp level, again in the same column order.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_WP_BO_Grp
		{
			get {
				return data_v_S_WP_BO_Grp;
			}
		}

		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_Um_BO_Grp
		{
			get {
				return data_v_S_Um_BO_Grp;
			}
		}

		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_WP_Milaro_Grp
		{
			get {
				return data_v_S_WP_Milaro_Grp;
			}
		}

		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_Um_Milaro_Grp
		{
			get {
				return data_v_S_Um_Milaro_Grp;
			}
		}

		/// <summary>
		/// Returns the shared Grp-level instance for the WP_Roz column, which callers change in
		/// place.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Kwota v_S_WP_Roz_Grp
		{
			get {
				return data_v_S_WP_Roz_Grp;
			}
		}
		#endregion translated methods
	}
}
