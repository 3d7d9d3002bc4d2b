/*
 * A Windows Forms edit dialog for one component-part entry, linked to a parent `Obsluga_wykazu`.
 * Its values live in two forms. Plain bool, int and string fields each have a format constant, a
 * dirty flag and a change event. Composite values are held in typed data objects that are created
 * once per form. Three table links, each paired with its own data engine, supply record rows. Two
 * handler-shaped methods react to a change of the part number or the supplier by reloading the
 * matching table rows and then rebinding the controls. Both constructors build the controls before
 * registering the fields.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using ZenteNor.AllPrograms;
using RalsaDex;
namespace ZenteNor.PlusF5_Czesci_skladowe_DOK
{
	public partial class Edycja: Form
	{
		/// <summary>
		/// Execution-flow object for this form; nothing in this file assigns or reads it.
		/// </summary>
		public ExecutionControl executionControl;
		public FieldStack reflect;

		/// <summary>
		/// Each scalar value follows the same triple: a private format constant, a public backing
		/// field and a public isDirty flag. The flag is set only by the property setter when the
		/// value really changes, and nothing in this file clears it. Writing field_ directly skips
		/// both the flag and the change event.
		/// </summary>
		private const string format_P_Modyfikacja = "X";
		public bool field_P_Modyfikacja;
		public bool isDirty_P_Modyfikacja;
		private const string format_v_jest_cz_skl_KASTRA = "X";
		public bool field_v_jest_cz_skl_KASTRA;
		public bool isDirty_v_jest_cz_skl_KASTRA;
		private const string format_v_jest_juz_w_dok = "X";
		public bool field_v_jest_juz_w_dok;
		public bool isDirty_v_jest_juz_w_dok;
		/// <summary>
		/// Used both to print v_ilosc and to parse it back in v_ilosc_String.
		/// </summary>
		private const string format_v_ilosc = "#####";
		public int field_v_ilosc;
		public bool isDirty_v_ilosc;
		private const string format_v_odp_TN = "X";
		public bool field_v_odp_TN;
		public bool isDirty_v_odp_TN;
		private const string format_v_jest_DOSTAWCA = "X";
		public bool field_v_jest_DOSTAWCA;
		public bool isDirty_v_jest_DOSTAWCA;
		private const string format_v_pytac = "X";
		public bool field_v_pytac;
		public bool isDirty_v_pytac;
		private const string format_v_odp = "X";
		public bool field_v_odp;
		public bool isDirty_v_odp;
		private const string format_v_byl_update = "X";
		public bool field_v_byl_update;
		public bool isDirty_v_byl_update;
		private const string format_v_MilaroCz_do_CZESCI = "X";
		public bool field_v_MilaroCz_do_CZESCI;
		public bool isDirty_v_MilaroCz_do_CZESCI;
		/// <summary>
		/// The backing value starts out passed through Language.ZeroStr with this format, the same
		/// normalisation the setter applies. The comparison in the setter therefore works on
		/// like-for-like strings from the first assignment.
		/// </summary>
		private const string format_vButtonOK = "XXXXXXX";
		public string field_vButtonOK = Language.ZeroStr("", "XXXXXXX");
		public bool isDirty_vButtonOK;

		/// <summary>
		/// The parent program is assigned only by the one-argument constructor. After the
		/// parameterless constructor it stays null.
		/// </summary>
		[KMPRuntime.Attribute.ParentProgram(false, true)]
		public Obsluga_wykazu parent;
		/// <summary>
		/// Each table link keeps its row buffer here, next to its own DataEngine. The number in
		/// each name (17, 42, 113) matches the LoadTableRow method that refills it, so a link, its
		/// engine and its loader must be renamed together.
		/// </summary>
		public RalsaDex.TableAMCzSkl tableAMCzSklLink17 = new RalsaDex.TableAMCzSkl();
		private DataEngine DataSource17tableAMCzSkl;
		public RalsaDex.TableCzSklaDok_KOP tableCzSklaDok_KOPLink42 = new RalsaDex.TableCzSklaDok_KOP();
		private DataEngine DataSource42tableCzSklaDok_KOP;
		public RalsaDex.TableAMSlDost tableAMSlDostLink113 = new RalsaDex.TableAMSlDost();
		private DataEngine DataSource113tableAMSlDost;

		/// <summary>
		/// Sub-task objects of this form; they are declared but not created in this file.
		/// </summary>
		public Zapisz TaskZapisz;
		public Wolny_numer TaskWolny_numer;
		public Wolny_nr_czkastra TaskWolny_nr_czkastra;
		public Wczytaj_cz_skl TaskWczytaj_cz_skl;
		public Test_CZSKL TaskTest_CZSKL;
		public Anuluj TaskAnuluj;

		/// <summary>
		/// References to other programs, typed by interface; this file neither assigns nor calls
		/// them.
		/// </summary>
		public ZenteNor.AllPrograms.ICzesci_skladowe ProgCzesci_skladowe;
		public ZenteNor.AllPrograms.IiTN_decyzja ProgiTN_decyzja;
		public ZenteNor.AllPrograms.IP_Dostawcy ProgP_Dostawcy;
		public ZenteNor.AllPrograms.INacisnietoButtonOK ProgNacisnietoButtonOK;

		private System.ComponentModel.IContainer components;
		public WideLabel LabelNr_kol_;
		public NumberEditor Editv_NrKolCzSklad_NrCzSkl;
		public WideLabel LabelEmpty_Name;
		public WideLabel LabelIlosc;
		public NumberEditor Editv_ilosc;
		public WideLabel LabelCena;
		public NumberEditor Editv_cena_Cena;
		public WideLabel LabelWartosc_brutto;
		public NumberEditor Editv_wartosc_Cena;
		public WideLabel LabelUmorzenie_dotychczasowe;
		public NumberEditor Editv_umorzenie_Cena;
		public WideLabel LabelRokMiesiac_produkcji;
		public NumberEditor Editv_Rok_Rok;
		public WideLabel LabelEmpty_Name_1;
		public NumberEditor Editv_M_c_Miesiac;
		public WideLabel LabelDostawca;
		public NumberEditor Editv_dostawca_Konto_anal_;
		public WideLabel LabelNazwa;
		public TextEditor Editv_nazwa_NZ_asortymentu;
		public WideLabel LabelNr_fabryczny;
		public TextEditor Editv_nr_fabr_NrFabr;
		public WideLabel LabelOpis;
		public TextEditor Editv_opis_1_S_Opis;
		public TextEditor Editv_opis_2_S_Opis;
		public WideLabel LabelData_zakupu;
		public DateEditor Editv_DzZak_Data;
		public WideLabel LabelData_przychodu;
		public DateEditor Editv_DzPrzych_Data;
		public WideLabel LabelData_przyj_do_ekspl_;
		public DateEditor Editv_DzEkspl_Data;
		public WideLabel LabelData_rozchodu;
		public DateEditor Editv_Dz_Rozch_Data;
		public WideButton ButtonO_K_;
		public WideButton ButtonAnuluj;
		/// <summary>
		/// Cursor-park controls named for record start and record end; this file only declares
		/// them.
		/// </summary>
		public CursorParkControl recordInitControl;
		public CursorParkControl recordFinalizeControl;

		/// <summary>
		/// Designer-style constructor: the controls are created first, then the fields are
		/// registered, and parent stays null.
		/// </summary>
		public Edycja()
		{
			InitializeComponent();
			RegisterFields();
		}

		/// <summary>
		/// parent is stored before RegisterFields runs, so anything done during registration
		/// already sees the parent program.
		/// </summary>
		public Edycja(Obsluga_wykazu parentControl)
		{
			InitializeComponent();
			parent = parentControl;
			RegisterFields();
		}

		/// <summary>
		/// The Format accessors are virtual and return the constant. Most string wrappers read the
		/// format through this virtual property, so an override changes how they print and parse.
		/// </summary>
		public virtual string FormatP_Modyfikacja
		{
			get { return format_P_Modyfikacja; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool P_Modyfikacja
		{
			get { return field_P_Modyfikacja; }
			set
			{
				if (field_P_Modyfikacja!=value)
				{
					field_P_Modyfikacja = value;
					isDirty_P_Modyfikacja = true;
					if (eventUpdate_P_Modyfikacja!=null) { eventUpdate_P_Modyfikacja(this, null); }
				}
			}
		}

		/// <summary>
		/// Text view of the flag. The getter formats it with FormatP_Modyfikacja. The setter parses
		/// with Language.ValBool, passing false as the fallback argument. The result goes through
		/// the bool setter, so the dirty flag and the event follow the usual rule.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string P_Modyfikacja_String
		{
			get { return Language.Str((object) P_Modyfikacja, FormatP_Modyfikacja); }
			set { P_Modyfikacja = Language.ValBool(value, FormatP_Modyfikacja, null, false); }
		}

		/// <summary>
		/// Composite values like this one are read-only references. Each instance is created once
		/// with the form, so callers change its contents rather than replace it, and no dirty flag
		/// or event is kept for it here.
		/// </summary>
		private DataNrCzSkl data_v_NrKolCzSklad = new DataNrCzSkl();

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataNrCzSkl v_NrKolCzSklad
		{
			get { return data_v_NrKolCzSklad; }
		}
		public virtual string Formatv_jest_cz_skl_KASTRA
		{
			get { return format_v_jest_cz_skl_KASTRA; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool v_jest_cz_skl_KASTRA
		{
			get { return field_v_jest_cz_skl_KASTRA; }
			set
			{
				if (field_v_jest_cz_skl_KASTRA!=value)
				{
					field_v_jest_cz_skl_KASTRA = value;
					isDirty_v_jest_cz_skl_KASTRA = true;
					if (eventUpdate_v_jest_cz_skl_KASTRA!=null) { eventUpdate_v_jest_cz_skl_KASTRA(this, null); }
				}
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_jest_cz_skl_KASTRA_String
		{
			get { return Language.Str((object) v_jest_cz_skl_KASTRA, Formatv_jest_cz_skl_KASTRA); }
			set { v_jest_cz_skl_KASTRA = Language.ValBool(value, Formatv_jest_cz_skl_KASTRA, null, false); }
		}
		public virtual string Formatv_jest_juz_w_dok
		{
			get { return format_v_jest_juz_w_dok; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool v_jest_juz_w_dok
		{
			get { return field_v_jest_juz_w_dok; }
			set
			{
				if (field_v_jest_juz_w_dok!=value)
				{
					field_v_jest_juz_w_dok = value;
					isDirty_v_jest_juz_w_dok = true;
					if (eventUpdate_v_jest_juz_w_dok!=null) { eventUpdate_v_jest_juz_w_dok(this, null); }
				}
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_jest_juz_w_dok_String
		{
			get { return Language.Str((object) v_jest_juz_w_dok, Formatv_jest_juz_w_dok); }
			set { v_jest_juz_w_dok = Language.ValBool(value, Formatv_jest_juz_w_dok, null, false); }
		}
		public virtual string Formatv_ilosc
		{
			get { return format_v_ilosc; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int v_ilosc
		{
			get { return field_v_ilosc; }
			set
			{
				if (field_v_ilosc!=value)
				{
					field_v_ilosc = value;
					isDirty_v_ilosc = true;
					if (eventUpdate_v_ilosc!=null) { eventUpdate_v_ilosc(this, null); }
				}
			}
		}

		/// <summary>
		/// Unlike the bool wrappers, this one reads the private constant format_v_ilosc directly
		/// rather than the virtual Formatv_ilosc. An override of Formatv_ilosc therefore does not
		/// change this text view. Parsing passes 0 as the fallback argument to Language.ValInt. For
		/// example, setting the text to "12" stores 12, and it marks the value dirty only if 12
		/// differs from the current quantity.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_ilosc_String
		{
			get { return Language.Str(v_ilosc, format_v_ilosc); }
			set { v_ilosc = Language.ValInt(value, format_v_ilosc, null, 0); }
		}

		/// <summary>
		/// Price, gross value and write-off all use DataCena, but each is a separate instance, so
		/// they never share state.
		/// </summary>
		private DataCena data_v_cena = new DataCena();

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataCena v_cena
		{
			get { return data_v_cena; }
		}

		private DataCena data_v_wartosc = new DataCena();

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataCena v_wartosc
		{
			get { return data_v_wartosc; }
		}
		public virtual string Formatv_odp_TN
		{
			get { return format_v_odp_TN; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool v_odp_TN
		{
			get { return field_v_odp_TN; }
			set
			{
				if (field_v_odp_TN!=value)
				{
					field_v_odp_TN = value;
					isDirty_v_odp_TN = true;
					if (eventUpdate_v_odp_TN!=null) { eventUpdate_v_odp_TN(this, null); }
				}
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_odp_TN_String
		{
			get { return Language.Str((object) v_odp_TN, Formatv_odp_TN); }
			set { v_odp_TN = Language.ValBool(value, Formatv_odp_TN, null, false); }
		}

		private DataCena data_v_umorzenie = new DataCena();

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataCena v_umorzenie
		{
			get { return data_v_umorzenie; }
		}

		/// <summary>
		/// Year and month of production are kept as two separate holders, matching the two editors
		/// Editv_Rok_Rok and Editv_M_c_Miesiac.
		/// </summary>
		private DataRok data_v_Rok = new DataRok();

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataRok v_Rok
		{
			get { return data_v_Rok; }
		}

		private DataMiesiac data_v_M_c = new DataMiesiac();

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataMiesiac v_M_c
		{
			get { return data_v_M_c; }
		}

		/// <summary>
		/// A supplier account holder whose change is handled by Update_v_dostawca, which reloads
		/// the supplier table row.
		/// </summary>
		private DataKonto_anal_ data_v_dostawca = new DataKonto_anal_();

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataKonto_anal_ v_dostawca
		{
			get { return data_v_dostawca; }
		}
		public virtual string Formatv_jest_DOSTAWCA
		{
			get { return format_v_jest_DOSTAWCA; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool v_jest_DOSTAWCA
		{
			get { return field_v_jest_DOSTAWCA; }
			set
			{
				if (field_v_jest_DOSTAWCA!=value)
				{
					field_v_jest_DOSTAWCA = value;
					isDirty_v_jest_DOSTAWCA = true;
					if (eventUpdate_v_jest_DOSTAWCA!=null) { eventUpdate_v_jest_DOSTAWCA(this, null); }
				}
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_jest_DOSTAWCA_String
		{
			get { return Language.Str((object) v_jest_DOSTAWCA, Formatv_jest_DOSTAWCA); }
			set { v_jest_DOSTAWCA = Language.ValBool(value, Formatv_jest_DOSTAWCA, null, false); }
		}

		private DataNZ_asortymentu data_v_nazwa = new DataNZ_asortymentu();

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataNZ_asortymentu v_nazwa
		{
			get { return data_v_nazwa; }
		}

		private DataNrFabr data_v_nr_fabr = new DataNrFabr();

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataNrFabr v_nr_fabr
		{
			get { return data_v_nr_fabr; }
		}

		private DataS_Opis data_v_opis_1 = new DataS_Opis();

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Opis v_opis_1
		{
			get { return data_v_opis_1; }
		}

		private DataS_Opis data_v_opis_2 = new DataS_Opis();

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Opis v_opis_2
		{
			get { return data_v_opis_2; }
		}

		/// <summary>
		/// Four independent date holders: purchase, receipt, start of use and disposal, one per
		/// DateEditor.
		/// </summary>
		private DataData data_v_DzZak = new DataData();

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataData v_DzZak
		{
			get { return data_v_DzZak; }
		}

		private DataData data_v_DzPrzych = new DataData();

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataData v_DzPrzych
		{
			get { return data_v_DzPrzych; }
		}

		private DataData data_v_DzEkspl = new DataData();

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataData v_DzEkspl
		{
			get { return data_v_DzEkspl; }
		}

		private DataData data_v_Dz_Rozch = new DataData();

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataData v_Dz_Rozch
		{
			get { return data_v_Dz_Rozch; }
		}
		public virtual string Formatv_pytac
		{
			get { return format_v_pytac; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool v_pytac
		{
			get { return field_v_pytac; }
			set
			{
				if (field_v_pytac!=value)
				{
					field_v_pytac = value;
					isDirty_v_pytac = true;
					if (eventUpdate_v_pytac!=null) { eventUpdate_v_pytac(this, null); }
				}
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_pytac_String
		{
			get { return Language.Str((object) v_pytac, Formatv_pytac); }
			set { v_pytac = Language.ValBool(value, Formatv_pytac, null, false); }
		}
		public virtual string Formatv_odp
		{
			get { return format_v_odp; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool v_odp
		{
			get { return field_v_odp; }
			set
			{
				if (field_v_odp!=value)
				{
					field_v_odp = value;
					isDirty_v_odp = true;
					if (eventUpdate_v_odp!=null) { eventUpdate_v_odp(this, null); }
				}
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_odp_String
		{
			get { return Language.Str((object) v_odp, Formatv_odp); }
			set { v_odp = Language.ValBool(value, Formatv_odp, null, false); }
		}
		public virtual string Formatv_byl_update
		{
			get { return format_v_byl_update; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool v_byl_update
		{
			get { return field_v_byl_update; }
			set
			{
				if (field_v_byl_update!=value)
				{
					field_v_byl_update = value;
					isDirty_v_byl_update = true;
					if (eventUpdate_v_byl_update!=null) { eventUpdate_v_byl_update(this, null); }
				}
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_byl_update_String
		{
			get { return Language.Str((object) v_byl_update, Formatv_byl_update); }
			set { v_byl_update = Language.ValBool(value, Formatv_byl_update, null, false); }
		}
		public virtual string Formatv_MilaroCz_do_CZESCI
		{
			get { return format_v_MilaroCz_do_CZESCI; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool v_MilaroCz_do_CZESCI
		{
			get { return field_v_MilaroCz_do_CZESCI; }
			set
			{
				if (field_v_MilaroCz_do_CZESCI!=value)
				{
					field_v_MilaroCz_do_CZESCI = value;
					isDirty_v_MilaroCz_do_CZESCI = true;
					if (eventUpdate_v_MilaroCz_do_CZESCI!=null) { eventUpdate_v_MilaroCz_do_CZESCI(this, null); }
				}
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_MilaroCz_do_CZESCI_String
		{
			get { return Language.Str((object) v_MilaroCz_do_CZESCI, Formatv_MilaroCz_do_CZESCI); }
			set { v_MilaroCz_do_CZESCI = Language.ValBool(value, Formatv_MilaroCz_do_CZESCI, null, false); }
		}
		public virtual string FormatvButtonOK
		{
			get { return format_vButtonOK; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vButtonOK
		{
			get { return field_vButtonOK; }
			set
			{
				if (field_vButtonOK!=Language.ZeroStr(value, format_vButtonOK))
				{
					field_vButtonOK = Language.ZeroStr(value, format_vButtonOK);
					isDirty_vButtonOK = true;
					if (eventUpdate_vButtonOK!=null) { eventUpdate_vButtonOK(this, null); }
				}
			}
		}

		/// <summary>
		/// Yes/no holder, kept apart from the vButtonOK text field.
		/// </summary>
		private DataTak_Nie_P data_vOK = new DataTak_Nie_P();

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataTak_Nie_P vOK
		{
			get { return data_vOK; }
		}

		/// <summary>
		/// One change event per scalar field. Each is raised only from its setter, and only on a
		/// real change, with sender this and null EventArgs.
		/// </summary>
		public event System.EventHandler eventUpdate_P_Modyfikacja;
		public event System.EventHandler eventUpdate_v_jest_cz_skl_KASTRA;
		public event System.EventHandler eventUpdate_v_jest_juz_w_dok;
		public event System.EventHandler eventUpdate_v_ilosc;
		public event System.EventHandler eventUpdate_v_odp_TN;
		public event System.EventHandler eventUpdate_v_jest_DOSTAWCA;
		public event System.EventHandler eventUpdate_v_pytac;
		public event System.EventHandler eventUpdate_v_odp;
		public event System.EventHandler eventUpdate_v_byl_update;
		public event System.EventHandler eventUpdate_v_MilaroCz_do_CZESCI;
		public event System.EventHandler eventUpdate_vButtonOK;

		/// <summary>
		/// Runs when the part number changes. The part row (link 17) and the document-copy row
		/// (link 42) are both reloaded before BindControls, so the controls show data for the new
		/// number and never a mix of old and new rows.
		/// </summary>
		private void Update_v_NrKolCzSklad(object sender, System.EventArgs e)
		{
			LoadTableRow17tableAMCzSkl();
			LoadTableRow42tableCzSklaDok_KOP();
			BindControls();
		}

		/// <summary>
		/// Runs when the supplier changes. Only the supplier row (link 113) is reloaded, then the
		/// controls are rebound so the editors reflect the new supplier.
		/// </summary>
		private void Update_v_dostawca(object sender, System.EventArgs e)
		{
			LoadTableRow113tableAMSlDost();
			BindControls();
		}
	}
}
