/*
 * Shows a modal dialog where the user picks a range of plants (SY_zakladu_Z) and a range of cost
 * positions (Konto_anal_), confirms with O.K., and a printout is then produced. Run points the
 * ExecutionControl at PerformGUI, InitializeForm and Terminate. InitializeForm takes defaults from
 * parent.parent and loads the only row, 0, and every data update re-runs BindControls to refresh
 * the editors. Keys pass through the shared Keyboard buffer into ProcessKeys, which opens lookups,
 * stores the O.K. answer in vBylOK and closes the form. Closing runs RowFinalize once, and it
 * prints only when O.K. was confirmed and Esc was not the last key.
 */
namespace ZenteNor.P_Mater_odpowiedzialni {
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Diagnostics;
	using System.Runtime.CompilerServices;
	using System.Windows.Forms;
	using System.Drawing;
	using KMPRuntime.Lang;
	using KMPRuntime.Flow;
	using KMPRuntime.UI;
	using KMPRuntime.Attribute;
	using RalsaDex;
	using ZenteNor.AllPrograms;
	
	#line 1 "Wydruk.kmu"
	/// <summary>
	/// Form that holds the range fields, their editors and references to the child programs it
	/// starts. Each scalar field has a backing field, a dirty flag and an update event. Composite
	/// values live in Data* objects that raise their own update events.
	/// </summary>
	public class Wydruk : Form
	{
		#line hidden
		/// <summary>
		/// Format masks passed to Language.ZeroStr, Language.Str and Language.ValInt, so a stored
		/// value goes through the same mask on every read and write.
		/// </summary>
		private const string format_v_Sumbol_wydr = "XXXXXXXXXX";
		private const string format_v_szer_wydruku = "###";
		private const string format_v_dl_nagl_ = "###";
		private const string format_v_operator = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		private const string format_v_nr_linii = "###";
		private const string format_v_nr_strony = "###";
		private const string format_vKlawiszOK = "XXXXXXX";
		/// <summary>
		/// Created in Run. Holds the flags (BindControls, DisableKeys, IsActive, IsTerminating,
		/// FinalizeRecord, IsOnClosed) and the focus tracking that the methods below read to guard
		/// re-entry. Most handlers dereference it, so they must not run before Run.
		/// </summary>
		public ExecutionControl executionControl; // KMPRuntime.Flow.ExecutionControl
		/// <summary>
		/// Built by RegisterFields from both constructors. Maps each field's display name to its
		/// getter, notifying setter, raw setter and dirty check.
		/// </summary>
		public FieldStack reflect; // KMPRuntime.Lang.FieldStack
		/// <summary>
		/// Set by a property setter when the stored value changes and cleared by ResetDirty after
		/// each row load, so true means changed since the last load.
		/// </summary>
		public bool isDirty_v_Sumbol_wydr; // Bool
		public int field_v_szer_wydruku; // Int
		public bool isDirty_v_szer_wydruku; // Bool
		public int field_v_dl_nagl_; // Int
		public bool isDirty_v_dl_nagl_; // Bool
		public bool isDirty_v_operator; // Bool
		public int field_v_nr_linii; // Int
		public bool isDirty_v_nr_linii; // Bool
		public int field_v_nr_strony; // Int
		public bool isDirty_v_nr_strony; // Bool
		public bool isDirty_vKlawiszOK; // Bool
		
		#line 30 "Wydruk.kmu"
		/// <summary>
		/// Owner program. This form reads parent.parent for the single-plant flag, the range
		/// defaults, the year and an update event, so both parent levels must be non-null before
		/// Run.
		/// </summary>
		[ParentProgram(false, true)]
		public Obsluga_wykazu parent; // Obsluga_wykazu

		#line 35 "Wydruk.kmu"
		/// <summary>
		/// Created anew in RowFinalize each time printing goes ahead. Terminate, CloseForm and
		/// ProcessKeys forward to it only when it is set.
		/// </summary>
		public Drukuj TaskDrukuj;

		#line hidden
		/// <summary>
		/// Child programs obtained from ClassRepository. They stay null until first used, which is
		/// why every call site checks for null, and a new instance is provided on each lookup or
		/// print step instead of reusing the old one.
		/// </summary>
		public IP_Zaklady ProgP_Zaklady;
		public IP_Stanowiska_kosztow ProgP_Stanowiska_kosztow;
		public IiPobr_PAR_Wydr_WYDRUK ProgiPobr_PAR_Wydr_WYDRUK;
		public IPlusiCentr ProgPlusiCentr;
		public IiObsluga_wydrukow_WYDRUK ProgiObsluga_wydrukow_WYDRUK;
		public INacisnietoButtonOK ProgNacisnietoButtonOK;
		/// <summary>
		/// Backing delegates for the update events below. A property setter invokes its delegate
		/// only after a real change, passing this form as sender and null arguments.
		/// </summary>
		EventHandler updateHandler_v_Sumbol_wydr;
		EventHandler updateHandler_v_szer_wydruku;
		EventHandler updateHandler_v_dl_nagl_;
		EventHandler updateHandler_v_operator;
		EventHandler updateHandler_v_nr_linii;
		EventHandler updateHandler_v_nr_strony;
		EventHandler updateHandler_vKlawiszOK;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Composite value holders exposed through read-only properties. The objects are never
		/// replaced, so the subscriptions made in RegisterUpdateHandlers stay on the same instances
		/// for the form's lifetime.
		/// </summary>
		private DataSY_zakladu_Z data_v_SyZak_od = new DataSY_zakladu_Z();
		private DataSY_zakladu_Z data_v_SyZak_do = new DataSY_zakladu_Z();
		private DataKonto_anal_ data_v_SyStan_od = new DataKonto_anal_();
		private DataKonto_anal_ data_v_SyStan_do = new DataKonto_anal_();
		/// <summary>
		/// Starts as the empty string passed through the same mask the setter uses, so the setter's
		/// first comparison sees a value in the same form as new input.
		/// </summary>
		public string field_v_Sumbol_wydr = Language.ZeroStr("", format_v_Sumbol_wydr);
		private DataPelny_plik data_v_plik = new DataPelny_plik();
		private DataGestosc_wydruku data_v_gest_wydr_ = new DataGestosc_wydruku();
		private DataDL_strony_wydruku data_v_dl_strony = new DataDL_strony_wydruku();
		private DataEkrPrnPlikView data_v_EkrPrnPlikView = new DataEkrPrnPlikView();
		private DataKody_ster_drukarki data_v_kody_druk_ = new DataKody_ster_drukarki();
		private DataTak_Nie_P data_v_esc = new DataTak_Nie_P();
		private DataLinia_wydruku data_v_N1 = new DataLinia_wydruku();
		private DataLinia_wydruku data_v_N2 = new DataLinia_wydruku();
		private DataLinia_wydruku data_v_N3 = new DataLinia_wydruku();
		private DataLinia_wydruku data_v_N4 = new DataLinia_wydruku();
		private DataLinia_wydruku data_v_N5 = new DataLinia_wydruku();
		private DataLinia_wydruku data_v_N6 = new DataLinia_wydruku();
		private DataCzasData_wydruk data_v_czasdata = new DataCzasData_wydruk();
		public string field_v_operator = Language.ZeroStr("", format_v_operator);
		private DataLinia_wydruku data_v_tytul = new DataLinia_wydruku();
		private DataLinia_wydruku data_v_tytul_2 = new DataLinia_wydruku();
		private DataTak_Nie_P data_vBylOK = new DataTak_Nie_P();
		public string field_vKlawiszOK = Language.ZeroStr("", format_vKlawiszOK);
		/// <summary>
		/// Leaves parent null, so only the field map is set up. Run, TaskInitialize and
		/// BindControls dereference parent.parent and need the other constructor.
		/// </summary>
		public Wydruk() {
			InitializeComponent();
			RegisterFields();
		}
		#line 32 "Wydruk.kmu"
		/// <summary>
		/// InitializeComponent runs first because the control fields must exist before anything
		/// binds to them. RegisterFields then builds the field map.
		/// </summary>
		public Wydruk(Obsluga_wykazu parentControl) {
			InitializeComponent();
			parent=parentControl;

			#line 32 "Wydruk.kmu"
			RegisterFields();
		}

		#line 35 "Wydruk.kmu"
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataSY_zakladu_Z v_SyZak_od { get {return data_v_SyZak_od;} }
	
		#line 36 "Wydruk.kmu"
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataSY_zakladu_Z v_SyZak_do { get {return data_v_SyZak_do;} }
	
		#line 37 "Wydruk.kmu"
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataKonto_anal_ v_SyStan_od { get {return data_v_SyStan_od;} }
	
		#line 38 "Wydruk.kmu"
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataKonto_anal_ v_SyStan_do { get {return data_v_SyStan_do;} }

		#line 40 "Wydruk.kmu"
		public virtual string Formatv_Sumbol_wydr { get	{ return format_v_Sumbol_wydr; } }
		#line 40 "Wydruk.kmu"
		/// <summary>
		/// The setter stores the masked value and fires the update only when it differs from the
		/// stored one. Assigning an equal string leaves the dirty flag unchanged and triggers no
		/// BindControls.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_Sumbol_wydr {
			get	{ return field_v_Sumbol_wydr; }
			set
			{
				// Compares against the masked form of the input, not the raw input, so two inputs
				// that mask to the same text count as unchanged.
				if (field_v_Sumbol_wydr != Language.ZeroStr(value, format_v_Sumbol_wydr))
				{
					field_v_Sumbol_wydr = Language.ZeroStr(value, format_v_Sumbol_wydr);

					isDirty_v_Sumbol_wydr = true;

					if (updateHandler_v_Sumbol_wydr != null)
						updateHandler_v_Sumbol_wydr(this, null);
				}
			}
		}
	
		#line 41 "Wydruk.kmu"
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataPelny_plik v_plik { get {return data_v_plik;} }
	
		#line 42 "Wydruk.kmu"
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataGestosc_wydruku v_gest_wydr_ { get {return data_v_gest_wydr_;} }
	
		#line 43 "Wydruk.kmu"
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataDL_strony_wydruku v_dl_strony { get {return data_v_dl_strony;} }
	
		#line 44 "Wydruk.kmu"
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataEkrPrnPlikView v_EkrPrnPlikView { get {return data_v_EkrPrnPlikView;} }
	
		#line 45 "Wydruk.kmu"
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataKody_ster_drukarki v_kody_druk_ { get {return data_v_kody_druk_;} }

		#line 47 "Wydruk.kmu"
		public virtual string Formatv_szer_wydruku { get	{ return format_v_szer_wydruku; } }
		#line 47 "Wydruk.kmu"
		/// <summary>
		/// Integer fields compare raw values. For example, setting 85 twice in a row marks the
		/// field dirty and fires the event only once.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int v_szer_wydruku {
			get	{ return field_v_szer_wydruku; }
			set
			{
				if (field_v_szer_wydruku != value)
				{
					field_v_szer_wydruku = value;

					isDirty_v_szer_wydruku = true;

					if (updateHandler_v_szer_wydruku != null)
						updateHandler_v_szer_wydruku(this, null);
				}
			}
		}

		#line 47 "Wydruk.kmu"
		/// <summary>
		/// Text view of v_szer_wydruku through the "###" mask. The setter parses with
		/// Language.ValInt and goes through the int setter, so it also marks the field dirty and
		/// notifies.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_szer_wydruku_String {
			get { return Language.Str(v_szer_wydruku, format_v_szer_wydruku); }
			set { v_szer_wydruku = Language.ValInt(value, format_v_szer_wydruku); }
		}
	
		#line 48 "Wydruk.kmu"
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataTak_Nie_P v_esc { get {return data_v_esc;} }
	
		#line 49 "Wydruk.kmu"
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataLinia_wydruku v_N1 { get {return data_v_N1;} }
	
		#line 50 "Wydruk.kmu"
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataLinia_wydruku v_N2 { get {return data_v_N2;} }
	
		#line 51 "Wydruk.kmu"
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataLinia_wydruku v_N3 { get {return data_v_N3;} }
	
		#line 52 "Wydruk.kmu"
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataLinia_wydruku v_N4 { get {return data_v_N4;} }
	
		#line 53 "Wydruk.kmu"
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataLinia_wydruku v_N5 { get {return data_v_N5;} }
	
		#line 54 "Wydruk.kmu"
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataLinia_wydruku v_N6 { get {return data_v_N6;} }

		#line 57 "Wydruk.kmu"
		public virtual string Formatv_dl_nagl_ { get	{ return format_v_dl_nagl_; } }
		#line 57 "Wydruk.kmu"
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int v_dl_nagl_ {
			get	{ return field_v_dl_nagl_; }
			set
			{
				if (field_v_dl_nagl_ != value)
				{
					field_v_dl_nagl_ = value;

					isDirty_v_dl_nagl_ = true;

					if (updateHandler_v_dl_nagl_ != null)
						updateHandler_v_dl_nagl_(this, null);
				}
			}
		}

		#line 57 "Wydruk.kmu"
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_dl_nagl__String {
			get { return Language.Str(v_dl_nagl_, format_v_dl_nagl_); }
			set { v_dl_nagl_ = Language.ValInt(value, format_v_dl_nagl_); }
		}
	
		#line 58 "Wydruk.kmu"
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataCzasData_wydruk v_czasdata { get {return data_v_czasdata;} }

		#line 59 "Wydruk.kmu"
		public virtual string Formatv_operator { get	{ return format_v_operator; } }
		#line 59 "Wydruk.kmu"
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_operator {
			get	{ return field_v_operator; }
			set
			{
				if (field_v_operator != Language.ZeroStr(value, format_v_operator))
				{
					field_v_operator = Language.ZeroStr(value, format_v_operator);

					isDirty_v_operator = true;

					if (updateHandler_v_operator != null)
						updateHandler_v_operator(this, null);
				}
			}
		}

		#line 63 "Wydruk.kmu"
		public virtual string Formatv_nr_linii { get	{ return format_v_nr_linii; } }
		#line 63 "Wydruk.kmu"
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int v_nr_linii {
			get	{ return field_v_nr_linii; }
			set
			{
				if (field_v_nr_linii != value)
				{
					field_v_nr_linii = value;

					isDirty_v_nr_linii = true;

					if (updateHandler_v_nr_linii != null)
						updateHandler_v_nr_linii(this, null);
				}
			}
		}

		#line 63 "Wydruk.kmu"
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_nr_linii_String {
			get { return Language.Str(v_nr_linii, format_v_nr_linii); }
			set { v_nr_linii = Language.ValInt(value, format_v_nr_linii); }
		}

		#line 64 "Wydruk.kmu"
		public virtual string Formatv_nr_strony { get	{ return format_v_nr_strony; } }
		#line 64 "Wydruk.kmu"
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int v_nr_strony {
			get	{ return field_v_nr_strony; }
			set
			{
				if (field_v_nr_strony != value)
				{
					field_v_nr_strony = value;

					isDirty_v_nr_strony = true;

					if (updateHandler_v_nr_strony != null)
						updateHandler_v_nr_strony(this, null);
				}
			}
		}

		#line 64 "Wydruk.kmu"
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_nr_strony_String {
			get { return Language.Str(v_nr_strony, format_v_nr_strony); }
			set { v_nr_strony = Language.ValInt(value, format_v_nr_strony); }
		}
	
		#line 65 "Wydruk.kmu"
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataLinia_wydruku v_tytul { get {return data_v_tytul;} }
	
		#line 66 "Wydruk.kmu"
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataLinia_wydruku v_tytul_2 { get {return data_v_tytul_2;} }
	
		#line 68 "Wydruk.kmu"
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataTak_Nie_P vBylOK { get {return data_vBylOK;} }

		#line 70 "Wydruk.kmu"
		public virtual string FormatvKlawiszOK { get	{ return format_vKlawiszOK; } }
		#line 70 "Wydruk.kmu"
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vKlawiszOK {
			get	{ return field_vKlawiszOK; }
			set
			{
				if (field_vKlawiszOK != Language.ZeroStr(value, format_vKlawiszOK))
				{
					field_vKlawiszOK = Language.ZeroStr(value, format_vKlawiszOK);

					isDirty_vKlawiszOK = true;

					if (updateHandler_vKlawiszOK != null)
						updateHandler_vKlawiszOK(this, null);
				}
			}
		}

		
		#line 1 "Wydruk.kmu"
		public event EventHandler eventUpdate_v_Sumbol_wydr
		{
			// Synchronized locks on the form instance, so concurrent add and remove calls cannot
			// lose a subscription. The same applies to every event below.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				updateHandler_v_Sumbol_wydr += value;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				updateHandler_v_Sumbol_wydr -= value;
			}
		}

		#line 47 "Wydruk.kmu"
		public event EventHandler eventUpdate_v_szer_wydruku
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				updateHandler_v_szer_wydruku += value;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				updateHandler_v_szer_wydruku -= value;
			}
		}

		#line 57 "Wydruk.kmu"
		public event EventHandler eventUpdate_v_dl_nagl_
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				updateHandler_v_dl_nagl_ += value;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				updateHandler_v_dl_nagl_ -= value;
			}
		}

		#line 59 "Wydruk.kmu"
		public event EventHandler eventUpdate_v_operator
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				updateHandler_v_operator += value;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				updateHandler_v_operator -= value;
			}
		}

		#line 63 "Wydruk.kmu"
		public event EventHandler eventUpdate_v_nr_linii
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				updateHandler_v_nr_linii += value;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				updateHandler_v_nr_linii -= value;
			}
		}

		#line 64 "Wydruk.kmu"
		public event EventHandler eventUpdate_v_nr_strony
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				updateHandler_v_nr_strony += value;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				updateHandler_v_nr_strony -= value;
			}
		}

		#line 70 "Wydruk.kmu"
		public event EventHandler eventUpdate_vKlawiszOK
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				updateHandler_vKlawiszOK += value;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				updateHandler_vKlawiszOK -= value;
			}
		}

		#line 30 "Wydruk.kmu"
		/// <summary>
		/// Subscribes BindControls to the update event of every field and to the parent's
		/// single-plant flag, so any change refreshes the editors. Each line needs a matching
		/// removal in UnregisterUpdateHandlers, or repeated loads would stack duplicate handlers.
		/// </summary>
		void RegisterUpdateHandlers()
		{
			
			#line 30 "Wydruk.kmu"
			v_SyZak_od.eventUpdate_SY_zakladu_Z += BindControls;

			
			#line 31 "Wydruk.kmu"
			v_SyZak_do.eventUpdate_SY_zakladu_Z += BindControls;

			
			#line 32 "Wydruk.kmu"
			v_SyStan_od.eventUpdate_Konto_anal_ += BindControls;

			
			#line 33 "Wydruk.kmu"
			v_SyStan_do.eventUpdate_Konto_anal_ += BindControls;

			
			#line 34 "Wydruk.kmu"
			 eventUpdate_v_Sumbol_wydr += BindControls;

			
			#line 35 "Wydruk.kmu"
			v_plik.eventUpdate_Pelny_plik += BindControls;

			
			#line 36 "Wydruk.kmu"
			v_gest_wydr_.eventUpdate_Gestosc_wydruku += BindControls;

			
			#line 37 "Wydruk.kmu"
			v_dl_strony.eventUpdate_DL_strony_wydruku += BindControls;

			
			#line 38 "Wydruk.kmu"
			v_EkrPrnPlikView.eventUpdate_EkrPrnPlikView += BindControls;

			
			#line 39 "Wydruk.kmu"
			v_kody_druk_.eventUpdate_Kody_ster_drukarki += BindControls;

			
			#line 40 "Wydruk.kmu"
			 eventUpdate_v_szer_wydruku += BindControls;

			
			#line 41 "Wydruk.kmu"
			v_esc.eventUpdate_Tak_Nie_P += BindControls;

			
			#line 42 "Wydruk.kmu"
			v_N1.eventUpdate_Linia_wydruku += BindControls;

			
			#line 43 "Wydruk.kmu"
			v_N2.eventUpdate_Linia_wydruku += BindControls;

			
			#line 44 "Wydruk.kmu"
			v_N3.eventUpdate_Linia_wydruku += BindControls;

			
			#line 45 "Wydruk.kmu"
			v_N4.eventUpdate_Linia_wydruku += BindControls;

			
			#line 46 "Wydruk.kmu"
			v_N5.eventUpdate_Linia_wydruku += BindControls;

			
			#line 47 "Wydruk.kmu"
			v_N6.eventUpdate_Linia_wydruku += BindControls;

			
			#line 48 "Wydruk.kmu"
			 eventUpdate_v_dl_nagl_ += BindControls;

			
			#line 49 "Wydruk.kmu"
			v_czasdata.eventUpdate_CzasData_wydruk += BindControls;

			
			#line 50 "Wydruk.kmu"
			 eventUpdate_v_operator += BindControls;

			
			#line 52 "Wydruk.kmu"
			 eventUpdate_v_nr_linii += BindControls;

			
			#line 53 "Wydruk.kmu"
			 eventUpdate_v_nr_strony += BindControls;

			
			#line 54 "Wydruk.kmu"
			v_tytul.eventUpdate_Linia_wydruku += BindControls;

			
			#line 55 "Wydruk.kmu"
			v_tytul_2.eventUpdate_Linia_wydruku += BindControls;

			
			#line 56 "Wydruk.kmu"
			vBylOK.eventUpdate_Tak_Nie_P += BindControls;

			
			#line 57 "Wydruk.kmu"
			 eventUpdate_vKlawiszOK += BindControls;

			
			#line 58 "Wydruk.kmu"
			// This event belongs to an object that outlives the form. Without the removal at
			// termination, the parent would keep a reference to this form and keep calling its
			// BindControls.
			parent.parent.eventUpdate_v0_jeden_zaklad += BindControls;
		}

		#line 63 "Wydruk.kmu"
		/// <summary>
		/// Mirrors RegisterUpdateHandlers line for line. DataInitialize calls it just before
		/// re-registering, so each event keeps exactly one BindControls handler.
		/// </summary>
		void UnregisterUpdateHandlers()
		{
			
			#line 63 "Wydruk.kmu"
			v_SyZak_od.eventUpdate_SY_zakladu_Z -= BindControls;

			
			#line 64 "Wydruk.kmu"
			v_SyZak_do.eventUpdate_SY_zakladu_Z -= BindControls;

			
			#line 65 "Wydruk.kmu"
			v_SyStan_od.eventUpdate_Konto_anal_ -= BindControls;

			
			#line 66 "Wydruk.kmu"
			v_SyStan_do.eventUpdate_Konto_anal_ -= BindControls;

			
			#line 67 "Wydruk.kmu"
			 eventUpdate_v_Sumbol_wydr -= BindControls;

			
			#line 68 "Wydruk.kmu"
			v_plik.eventUpdate_Pelny_plik -= BindControls;

			
			#line 69 "Wydruk.kmu"
			v_gest_wydr_.eventUpdate_Gestosc_wydruku -= BindControls;

			
			#line 70 "Wydruk.kmu"
			v_dl_strony.eventUpdate_DL_strony_wydruku -= BindControls;

			
			#line 71 "Wydruk.kmu"
			v_EkrPrnPlikView.eventUpdate_EkrPrnPlikView -= BindControls;

			
			#line 72 "Wydruk.kmu"
			v_kody_druk_.eventUpdate_Kody_ster_drukarki -= BindControls;

			
			#line 73 "Wydruk.kmu"
			 eventUpdate_v_szer_wydruku -= BindControls;

			
			#line 74 "Wydruk.kmu"
			v_esc.eventUpdate_Tak_Nie_P -= BindControls;

			
			#line 75 "Wydruk.kmu"
			v_N1.eventUpdate_Linia_wydruku -= BindControls;

			
			#line 76 "Wydruk.kmu"
			v_N2.eventUpdate_Linia_wydruku -= BindControls;

			
			#line 77 "Wydruk.kmu"
			v_N3.eventUpdate_Linia_wydruku -= BindControls;

			
			#line 78 "Wydruk.kmu"
			v_N4.eventUpdate_Linia_wydruku -= BindControls;

			
			#line 79 "Wydruk.kmu"
			v_N5.eventUpdate_Linia_wydruku -= BindControls;

			
			#line 80 "Wydruk.kmu"
			v_N6.eventUpdate_Linia_wydruku -= BindControls;

			
			#line 81 "Wydruk.kmu"
			 eventUpdate_v_dl_nagl_ -= BindControls;

			
			#line 82 "Wydruk.kmu"
			v_czasdata.eventUpdate_CzasData_wydruk -= BindControls;

			
			#line 83 "Wydruk.kmu"
			 eventUpdate_v_operator -= BindControls;

			
			#line 85 "Wydruk.kmu"
			 eventUpdate_v_nr_linii -= BindControls;

			
			#line 86 "Wydruk.kmu"
			 eventUpdate_v_nr_strony -= BindControls;

			
			#line 87 "Wydruk.kmu"
			v_tytul.eventUpdate_Linia_wydruku -= BindControls;

			
			#line 88 "Wydruk.kmu"
			v_tytul_2.eventUpdate_Linia_wydruku -= BindControls;

			
			#line 89 "Wydruk.kmu"
			vBylOK.eventUpdate_Tak_Nie_P -= BindControls;

			
			#line 90 "Wydruk.kmu"
			 eventUpdate_vKlawiszOK -= BindControls;

			
			#line 91 "Wydruk.kmu"
			parent.parent.eventUpdate_v0_jeden_zaklad -= BindControls;
		}
		
		#line 1 "Wydruk.kmu"
		/// <summary>
		/// Registers every field under its display name in declaration order. Composite holders
		/// register their inner values themselves; scalar fields pass four delegates.
		/// </summary>
		void RegisterFields()
		{
			// A new FieldStack on each call, so a second call starts from an empty map instead of
			// adding to the earlier registrations.
			reflect = new FieldStack(this, false);
		
			#line 30 "Wydruk.kmu"
			data_v_SyZak_od.Register(reflect, "v-SyZak od");
		
			#line 31 "Wydruk.kmu"
			data_v_SyZak_do.Register(reflect, "v-SyZak do");
		
			#line 32 "Wydruk.kmu"
			data_v_SyStan_od.Register(reflect, "v-SyStan od");
		
			#line 33 "Wydruk.kmu"
			data_v_SyStan_do.Register(reflect, "v-SyStan do");
		
			#line 34 "Wydruk.kmu"
			// The second delegate goes through the property, so it marks the field dirty and
			// notifies. The third writes the backing field directly and bypasses both. The fourth
			// reports the dirty flag.
			reflect.Register("v-Sumbol wydr", null, typeof(string), delegate() { return v_Sumbol_wydr; }, delegate(object val) { v_Sumbol_wydr = (string) val;}, delegate(object val) { field_v_Sumbol_wydr = (string) val;}, delegate() { return isDirty_v_Sumbol_wydr; });

		
			#line 35 "Wydruk.kmu"
			data_v_plik.Register(reflect, "v-plik");
		
			#line 36 "Wydruk.kmu"
			data_v_gest_wydr_.Register(reflect, "v-gest.wydr.");
		
			#line 37 "Wydruk.kmu"
			data_v_dl_strony.Register(reflect, "v-dl.strony");
		
			#line 38 "Wydruk.kmu"
			data_v_EkrPrnPlikView.Register(reflect, "v-Ekr/Prn/Plik/View");
		
			#line 39 "Wydruk.kmu"
			data_v_kody_druk_.Register(reflect, "v-kody druk.");
		
			#line 40 "Wydruk.kmu"
			reflect.Register("v-szer. wydruku", null, typeof(int), delegate() { return v_szer_wydruku; }, delegate(object val) { v_szer_wydruku = (int) val;}, delegate(object val) { field_v_szer_wydruku = (int) val;}, delegate() { return isDirty_v_szer_wydruku; });

		
			#line 41 "Wydruk.kmu"
			data_v_esc.Register(reflect, "v-esc");
		
			#line 42 "Wydruk.kmu"
			data_v_N1.Register(reflect, "v-N1");
		
			#line 43 "Wydruk.kmu"
			data_v_N2.Register(reflect, "v-N2");
		
			#line 44 "Wydruk.kmu"
			data_v_N3.Register(reflect, "v-N3");
		
			#line 45 "Wydruk.kmu"
			data_v_N4.Register(reflect, "v-N4");
		
			#line 46 "Wydruk.kmu"
			data_v_N5.Register(reflect, "v-N5");
		
			#line 47 "Wydruk.kmu"
			data_v_N6.Register(reflect, "v-N6");
		
			#line 48 "Wydruk.kmu"
			reflect.Register("v-dl.nagl.", null, typeof(int), delegate() { return v_dl_nagl_; }, delegate(object val) { v_dl_nagl_ = (int) val;}, delegate(object val) { field_v_dl_nagl_ = (int) val;}, delegate() { return isDirty_v_dl_nagl_; });

		
			#line 49 "Wydruk.kmu"
			data_v_czasdata.Register(reflect, "v-czas/data");
		
			#line 50 "Wydruk.kmu"
			reflect.Register("v-operator", null, typeof(string), delegate() { return v_operator; }, delegate(object val) { v_operator = (string) val;}, delegate(object val) { field_v_operator = (string) val;}, delegate() { return isDirty_v_operator; });

		
			#line 52 "Wydruk.kmu"
			reflect.Register("v-nr linii", null, typeof(int), delegate() { return v_nr_linii; }, delegate(object val) { v_nr_linii = (int) val;}, delegate(object val) { field_v_nr_linii = (int) val;}, delegate() { return isDirty_v_nr_linii; });

		
			#line 53 "Wydruk.kmu"
			reflect.Register("v-nr strony", null, typeof(int), delegate() { return v_nr_strony; }, delegate(object val) { v_nr_strony = (int) val;}, delegate(object val) { field_v_nr_strony = (int) val;}, delegate() { return isDirty_v_nr_strony; });

		
			#line 54 "Wydruk.kmu"
			data_v_tytul.Register(reflect, "v-tytul");
		
			#line 55 "Wydruk.kmu"
			data_v_tytul_2.Register(reflect, "v-tytul 2");
		
			#line 56 "Wydruk.kmu"
			data_vBylOK.Register(reflect, "vBylOK");
		
			#line 57 "Wydruk.kmu"
			reflect.Register("vKlawiszOK", null, typeof(string), delegate() { return vKlawiszOK; }, delegate(object val) { vKlawiszOK = (string) val;}, delegate(object val) { field_vKlawiszOK = (string) val;}, delegate() { return isDirty_vKlawiszOK; });

		}
		
		#line 1 "Wydruk.kmu"
		/// <summary>
		/// Clears the dirty flag of every field, both own and composite, so after a load only later
		/// edits read as dirty.
		/// </summary>
		void ResetDirty()
		{
			
			#line 35 "Wydruk.kmu"
			v_SyZak_od.isDirty_SY_zakladu_Z = false;

			
			#line 36 "Wydruk.kmu"
			v_SyZak_do.isDirty_SY_zakladu_Z = false;

			
			#line 37 "Wydruk.kmu"
			v_SyStan_od.isDirty_Konto_anal_ = false;

			
			#line 38 "Wydruk.kmu"
			v_SyStan_do.isDirty_Konto_anal_ = false;

			
			#line 39 "Wydruk.kmu"
			isDirty_v_Sumbol_wydr = false;

			
			#line 40 "Wydruk.kmu"
			v_plik.isDirty_Pelny_plik = false;

			
			#line 41 "Wydruk.kmu"
			v_gest_wydr_.isDirty_Gestosc_wydruku = false;

			
			#line 42 "Wydruk.kmu"
			v_dl_strony.isDirty_DL_strony_wydruku = false;

			
			#line 43 "Wydruk.kmu"
			v_EkrPrnPlikView.isDirty_EkrPrnPlikView = false;

			
			#line 44 "Wydruk.kmu"
			v_kody_druk_.isDirty_Kody_ster_drukarki = false;

			
			#line 45 "Wydruk.kmu"
			isDirty_v_szer_wydruku = false;

			
			#line 46 "Wydruk.kmu"
			v_esc.isDirty_Tak_Nie_P = false;

			
			#line 47 "Wydruk.kmu"
			v_N1.isDirty_Linia_wydruku = false;

			
			#line 48 "Wydruk.kmu"
			v_N2.isDirty_Linia_wydruku = false;

			
			#line 49 "Wydruk.kmu"
			v_N3.isDirty_Linia_wydruku = false;

			
			#line 50 "Wydruk.kmu"
			v_N4.isDirty_Linia_wydruku = false;

			
			#line 51 "Wydruk.kmu"
			v_N5.isDirty_Linia_wydruku = false;

			
			#line 52 "Wydruk.kmu"
			v_N6.isDirty_Linia_wydruku = false;

			
			#line 53 "Wydruk.kmu"
			isDirty_v_dl_nagl_ = false;

			
			#line 54 "Wydruk.kmu"
			v_czasdata.isDirty_CzasData_wydruk = false;

			
			#line 55 "Wydruk.kmu"
			isDirty_v_operator = false;

			
			#line 57 "Wydruk.kmu"
			isDirty_v_nr_linii = false;

			
			#line 58 "Wydruk.kmu"
			isDirty_v_nr_strony = false;

			
			#line 59 "Wydruk.kmu"
			v_tytul.isDirty_Linia_wydruku = false;

			
			#line 60 "Wydruk.kmu"
			v_tytul_2.isDirty_Linia_wydruku = false;

			
			#line 61 "Wydruk.kmu"
			vBylOK.isDirty_Tak_Nie_P = false;

			
			#line 62 "Wydruk.kmu"
			isDirty_vKlawiszOK = false;

		}

		#region "Task start"
		
		#line 1 "Wydruk.kmu"
		/// <summary>
		/// Factory that always supplies the parent, which Run and TaskInitialize require.
		/// </summary>
		public static Wydruk Provide(Obsluga_wykazu parentControl)
		{
			return new Wydruk(parentControl);
		}

		#line 1 "Wydruk.kmu"
		/// <summary>
		/// Entry point: configures the execution control, subscribes to updates, then shows the
		/// form.
		/// </summary>
		public virtual void Run()
		{
			// A new control on each Run, so flags left over from an earlier run are not carried
			// into this one.
			executionControl = new ExecutionControl('M', true, true, true, true);
			// PerformGUI becomes the flow callback that ExecuteFlow drives after focus changes.
			// InitializeForm and Terminate become the start and end hooks.
			executionControl.Flow = new GUIFlowControl(PerformGUI);
			executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(InitializeForm);
			executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(Terminate);

			// Subscriptions exist before the form appears, so later updates reach BindControls.
			// BindControls still returns early while binding is switched off.
			RegisterUpdateHandlers();

			executionControl.ShowDialog(this);
		}
		
		#endregion

		#region "Task Methods"

		#region "Screen flow"
		#line 100 "Wydruk.kmu"
		/// <summary>
		/// Runs when the O.K. action key is processed. The confirmation program receives the
		/// current vBylOK, and its returned value replaces it; RowFinalize later tests that value
		/// before printing.
		/// </summary>
		public virtual void EventCustomActivationUser_Action_20()
		{
			
			#line 100 "Wydruk.kmu"
			ProgNacisnietoButtonOK = ClassRepository.Repository.Provide<INacisnietoButtonOK>(this);
			ProgNacisnietoButtonOK.Run(vBylOK.Tak_Nie_P);

			
			#line 101 "Wydruk.kmu"
			vBylOK.Tak_Nie_P = ProgNacisnietoButtonOK.RET_BylOK.Tak_Nie_P;

			
			#line 102 "Wydruk.kmu"
			// Processes keys left in the buffer after the child program ran. Each call drains the
			// buffer through the recursive second pass of ProcessKeys.
			ProcessKeys(true);

			
			#line 103 "Wydruk.kmu"
			ProcessKeys(true);

		}
		#endregion

		#region "Task flow"

		#region "Task initialize"
		#line 93 "Wydruk.kmu"
		/// <summary>
		/// Sets defaults before the first row loads. Binding is off during this method so the many
		/// update events do not each refresh the editors; the last line turns binding back on.
		/// </summary>
		void TaskInitialize()
		{
			executionControl.BindControls = false;
			
			#line 94 "Wydruk.kmu"
			// With several plants, the upper plant bound defaults to 999 and the upper position to
			// 9999999. These equal the editors' Maximum values, so the default range reaches those
			// limits.
			if (! parent.parent.v0_jeden_zaklad) v_SyZak_do.SY_zakladu_Z = 999;

			
			#line 95 "Wydruk.kmu"
			v_SyStan_do.Konto_anal_ = 9999999;

			
			#line 97 "Wydruk.kmu"
			// Single-plant case: both bounds become the parent's one plant, so the range covers
			// only that plant. BindControls also disables these editors in this case.
			if (parent.parent.v0_jeden_zaklad) v_SyZak_od.SY_zakladu_Z = parent.parent.v0_SyZak_gdy_1.SY_zakladu_Z;

			
			#line 98 "Wydruk.kmu"
			if (parent.parent.v0_jeden_zaklad) v_SyZak_do.SY_zakladu_Z = parent.parent.v0_SyZak_gdy_1.SY_zakladu_Z;

			
			#line 99 "Wydruk.kmu"
			// Ranges supplied by the parent override the defaults: the plant range only when not
			// single-plant, the position range whenever P_Range is set. For example, P_Range true
			// with a single plant keeps that plant but takes both position bounds from the parent.
			if (! parent.parent.v0_jeden_zaklad && parent.parent.P_Range) v_SyZak_od.SY_zakladu_Z = parent.parent.P_Range_Od_SyZak.SY_zakladu_Z;

			
			#line 100 "Wydruk.kmu"
			if (! parent.parent.v0_jeden_zaklad && parent.parent.P_Range) v_SyZak_do.SY_zakladu_Z = parent.parent.P_Range_Do_SyZak.SY_zakladu_Z;

			
			#line 102 "Wydruk.kmu"
			if (parent.parent.P_Range) v_SyStan_od.Konto_anal_ = parent.parent.P_Range_Od_SyStan.Konto_anal_;

			
			#line 103 "Wydruk.kmu"
			if (parent.parent.P_Range) v_SyStan_do.Konto_anal_ = parent.parent.P_Range_Do_SyStan.Konto_anal_;

			
			#line 106 "Wydruk.kmu"
			// Density and width defaults. RowFinalize replaces both with values from the
			// print-parameter program before printing.
			v_gest_wydr_.Gestosc_wydruku = "2";

			
			#line 110 "Wydruk.kmu"
			v_szer_wydruku = 85;

			
			#line 111 "Wydruk.kmu"
			v_Sumbol_wydr = "AMWK-008";

			
			#line 112 "Wydruk.kmu"
			// The indent is (width - 43) halved. With the default width of 85 that is 42 / 2 = 21
			// spaces.
			v_tytul.Linia_wydruku = Strings.Repeat(" ", (int) Numbers.div(v_szer_wydruku - 43, 2)) + "Wydruk kontrolny słownika mater.odpow.";

			
			#line 114 "Wydruk.kmu"
			// The indent is 85 - 56 = 29, halved and cast to int, giving 14 spaces. The line is
			// built once here, so it holds the bounds as they stand at this point.
			v_tytul_2.Linia_wydruku = Strings.Repeat(" ", (int) Numbers.div(v_szer_wydruku - 56, 2)) + "Zakłady od " + Language.Str(v_SyZak_od.SY_zakladu_Z, "###P0Z0") + " do " + Language.Str(v_SyZak_do.SY_zakladu_Z, "###P0Z0") + " stan.kosztów od " + Language.Str(v_SyStan_od.Konto_anal_, "#7P0Z0") + " do " + Language.Str(v_SyStan_do.Konto_anal_, "#7P0Z0");

			
			#line 116 "Wydruk.kmu"
			// Starts unconfirmed, so RowFinalize prints nothing unless the O.K. program later sets
			// vBylOK to true.
			vBylOK.Tak_Nie_P = false;
			executionControl.BindControls = true;

		}
		#endregion
		
		#line 136 "Wydruk.kmu"
		/// <summary>
		/// Guarded by IsActive, so a second call does nothing.
		/// </summary>
		public virtual void TaskFinalize()
		{
			if (!executionControl.IsActive)
				return;
			executionControl.IsActive = false;
		}
		#endregion

		#region "Row flow"

		#region "Row initialize"
		#line 125 "Wydruk.kmu"
		/// <summary>
		/// Runs after each successful row load. Resetting FinalizeRecord re-arms RowFinalize for
		/// the new row.
		/// </summary>
		public virtual void RowInitialize()
		{
			// The parking control stays hidden while the row is being edited; PerformGUI shows it
			// again when the row ends.
			recordInitControl.Visible = false;

			executionControl.FinalizeRecord = false;
			
			#line 127 "Wydruk.kmu"
			ProcessKeys(true);

		}
		#endregion
		
		#line 139 "Wydruk.kmu"
		/// <summary>
		/// Ends the row and, when the user confirmed, drives printing: fetch the parameters, print
		/// if allowed, then hand the result to the printout handler. FinalizeRecord limits it to
		/// one run per row, whether it is reached through RowLoadData (including from the
		/// end-of-row control) or through Terminate.
		/// </summary>
		public virtual void RowFinalize()
		{
			if (executionControl.FinalizeRecord)
				return;
			executionControl.FinalizeRecord = true;
			
			#line 141 "Wydruk.kmu"
			// Example: vBylOK true with Enter as the last key prints. The same state with Esc as
			// the last key skips the whole block, and so does vBylOK false.
			if (! Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc) && vBylOK.Tak_Nie_P)
			{
				
				#line 142 "Wydruk.kmu"
				// Terminates any earlier instance before providing a new one, so only one
				// parameter program is live.
				if (ProgiPobr_PAR_Wydr_WYDRUK != null) ProgiPobr_PAR_Wydr_WYDRUK.Terminate();
				ProgiPobr_PAR_Wydr_WYDRUK = ClassRepository.Repository.Provide<IiPobr_PAR_Wydr_WYDRUK>(this);
				// Passes the current file, density, page length, destination, control codes, width
				// and Esc flag. The seven results are copied back one by one below, replacing the
				// defaults.
				ProgiPobr_PAR_Wydr_WYDRUK.Run(v_plik.Pelny_plik, v_gest_wydr_.Gestosc_wydruku, v_dl_strony.DL_strony_wydruku, v_EkrPrnPlikView.EkrPrnPlikView, v_kody_druk_.Kody_ster_drukarki, v_szer_wydruku, v_esc.Tak_Nie_P);

				
				#line 143 "Wydruk.kmu"
				v_plik.Pelny_plik = ProgiPobr_PAR_Wydr_WYDRUK.RET_Plik_LOS.Pelny_plik;

				
				#line 144 "Wydruk.kmu"
				v_gest_wydr_.Gestosc_wydruku = ProgiPobr_PAR_Wydr_WYDRUK.RET_gestosc_wydruku.Gestosc_wydruku;

				
				#line 145 "Wydruk.kmu"
				v_dl_strony.DL_strony_wydruku = ProgiPobr_PAR_Wydr_WYDRUK.RET_dlugosc_strony.DL_strony_wydruku;

				
				#line 146 "Wydruk.kmu"
				v_EkrPrnPlikView.EkrPrnPlikView = ProgiPobr_PAR_Wydr_WYDRUK.RET_gdzie_druk_EDP.EkrPrnPlikView;

				
				#line 147 "Wydruk.kmu"
				v_kody_druk_.Kody_ster_drukarki = ProgiPobr_PAR_Wydr_WYDRUK.R_kody_dla_drukarki.Kody_ster_drukarki;

				
				#line 148 "Wydruk.kmu"
				// The width returned here replaces the default 85, but the titles built in
				// TaskInitialize keep their 85-based indent.
				v_szer_wydruku = ProgiPobr_PAR_Wydr_WYDRUK.R_szerokosc_wydruku;

				
				#line 149 "Wydruk.kmu"
				v_esc.Tak_Nie_P = ProgiPobr_PAR_Wydr_WYDRUK.R_Czy_naci_ESC;

				
				#line 151 "Wydruk.kmu"
				ProcessKeys(true);

				
				#line 153 "Wydruk.kmu"
				// v_esc as returned by the parameter program. When it is true, both the wait
				// message and Drukuj are skipped.
				if (! v_esc.Tak_Nie_P)
				{
					
					#line 155 "Wydruk.kmu"
					if (ProgPlusiCentr != null) ProgPlusiCentr.Terminate();
					ProgPlusiCentr = ClassRepository.Repository.Provide<IPlusiCentr>(this);
					// The wait message appears only when printing goes ahead.
					ProgPlusiCentr.Run("Proszę czekać - drukuję");

					
					#line 157 "Wydruk.kmu"
					ProcessKeys(true);
				}

				
				#line 160 "Wydruk.kmu"
				if (! v_esc.Tak_Nie_P)
				{
					// Drukuj is given this form as its parent. The parameter copies above run
					// first, so their values are in place when it runs.
					TaskDrukuj = Drukuj.Provide(this);
					TaskDrukuj.Run();

					
					#line 163 "Wydruk.kmu"
					ProcessKeys(true);
				}

				
				#line 166 "Wydruk.kmu"
				// Runs whenever the confirmed branch is taken, even when the parameter program
				// returned with Esc. Its file, destination and density then replace the local
				// values.
				ProgiObsluga_wydrukow_WYDRUK = ClassRepository.Repository.Provide<IiObsluga_wydrukow_WYDRUK>(this);
				ProgiObsluga_wydrukow_WYDRUK.Run(v_plik.Pelny_plik, v_EkrPrnPlikView.EkrPrnPlikView, v_gest_wydr_.Gestosc_wydruku);

				
				#line 168 "Wydruk.kmu"
				v_plik.Pelny_plik = ProgiObsluga_wydrukow_WYDRUK.P_plik_los.Pelny_plik;

				
				#line 169 "Wydruk.kmu"
				v_EkrPrnPlikView.EkrPrnPlikView = ProgiObsluga_wydrukow_WYDRUK.P_gdzie_wydruk.EkrPrnPlikView;

				
				#line 170 "Wydruk.kmu"
				v_gest_wydr_.Gestosc_wydruku = ProgiObsluga_wydrukow_WYDRUK.P_gestosc_wydruku.Gestosc_wydruku;

				
				#line 172 "Wydruk.kmu"
				ProcessKeys(true);

			}

			
			#line 175 "Wydruk.kmu"
			ProcessKeys(true);

		}
		#endregion

		#region "Control and data block jobs"

		#region "Task termination"
		#line 198 "Wydruk.kmu"
		/// <summary>
		/// Shuts down in a fixed order: finish the row (which may print), finalize the task, stop
		/// the children, mark inactive, drop subscriptions, close windows. IsTerminating turns
		/// re-entry into a no-op, which matters because CloseForm and OnClosed can lead back here.
		/// </summary>
		public virtual void Terminate()
		{
			if (executionControl.IsTerminating)
				return;
			executionControl.IsTerminating = true;
			
			#line 200 "Wydruk.kmu"
			// Closing the form is one way the row ends, so a confirmed O.K. still prints when the
			// user closes the form instead of tabbing past the last field.
			RowFinalize();

			
			#line 201 "Wydruk.kmu"
			TaskFinalize();

			
			#line 203 "Wydruk.kmu"
			if (TaskDrukuj != null) TaskDrukuj.Terminate();

			
			#line 204 "Wydruk.kmu"
			if (ProgP_Zaklady != null) ProgP_Zaklady.Terminate();

			
			#line 205 "Wydruk.kmu"
			if (ProgP_Stanowiska_kosztow != null) ProgP_Stanowiska_kosztow.Terminate();

			
			#line 206 "Wydruk.kmu"
			if (ProgiPobr_PAR_Wydr_WYDRUK != null) ProgiPobr_PAR_Wydr_WYDRUK.Terminate();

			
			#line 207 "Wydruk.kmu"
			if (ProgPlusiCentr != null) ProgPlusiCentr.Terminate();

			
			#line 208 "Wydruk.kmu"
			if (ProgiObsluga_wydrukow_WYDRUK != null) ProgiObsluga_wydrukow_WYDRUK.Terminate();

			
			#line 209 "Wydruk.kmu"
			if (ProgNacisnietoButtonOK != null) ProgNacisnietoButtonOK.Terminate();

			executionControl.IsActive = false;
			
			#line 211 "Wydruk.kmu"
			// Runs after the children stop and before CloseForm, so no update event reaches
			// BindControls on a closing form and the parent's event stops referring to this form.
			UnregisterUpdateHandlers();

			
			#line 212 "Wydruk.kmu"
			CloseForm();

		}

		#region "Task termination upon closing by user"
		#line 192 "Wydruk.kmu"
		/// <summary>
		/// Handles a close started by the user. IsOnClosed is set first, so CloseForm does not call
		/// Close again on a form that is already closing.
		/// </summary>
		protected override void OnClosed(System.EventArgs e)
		{
			executionControl.IsOnClosed = true;

			Terminate();
			
			#line 194 "Wydruk.kmu"
			// Returns focus to the parent window once this dialog has gone.
			Runtime.FocusParent(this);


			base.OnClosed(e);
		}


		#endregion

		#endregion

		#region "Closing windows"
		#line 228 "Wydruk.kmu"
		/// <summary>
		/// Closes the child windows first, then this one. Close runs only if the form is visible
		/// and not already inside OnClosed.
		/// </summary>
		public virtual void CloseForm()
		{
			
			#line 230 "Wydruk.kmu"
			if (TaskDrukuj != null) TaskDrukuj.CloseForm();

			
			#line 231 "Wydruk.kmu"
			if (ProgP_Zaklady != null) ProgP_Zaklady.CloseForm();

			
			#line 232 "Wydruk.kmu"
			if (ProgP_Stanowiska_kosztow != null) ProgP_Stanowiska_kosztow.CloseForm();

			
			#line 233 "Wydruk.kmu"
			if (ProgiPobr_PAR_Wydr_WYDRUK != null) ProgiPobr_PAR_Wydr_WYDRUK.CloseForm();

			
			#line 234 "Wydruk.kmu"
			if (ProgPlusiCentr != null) ProgPlusiCentr.CloseForm();

			
			#line 235 "Wydruk.kmu"
			if (ProgiObsluga_wydrukow_WYDRUK != null) ProgiObsluga_wydrukow_WYDRUK.CloseForm();

			
			#line 236 "Wydruk.kmu"
			if (ProgNacisnietoButtonOK != null) ProgNacisnietoButtonOK.CloseForm();

			
			#line 238 "Wydruk.kmu"
			if (Visible && !executionControl.IsOnClosed)
				Close();


		}
		#endregion
		#region "Child activation - executed when mouse focus is given"
		#line 244 "Wydruk.kmu"
		/// <summary>
		/// While the task is active, clicking the form background sends focus back to the control
		/// the execution control is tracking.
		/// </summary>
		private void Wydruk_Click(object sender, System.EventArgs e)
		{
			
			#line 245 "Wydruk.kmu"
			if (executionControl.IsActive)
				executionControl.FocusCurrent();


		}


		#endregion

		#region "Data loading"
		#line 274 "Wydruk.kmu"
		/// <summary>
		/// Loads a row and starts it; returns true on success. Only a call made while
		/// CurrentDataRow is -1 loads anything. Once a row is current, the call finalizes that row
		/// and returns false, and every caller answers false with Terminate. Example:
		/// RowLoadData(0) at start returns true and sets CurrentDataRow to 0; a later
		/// RowLoadData(1) runs RowFinalize and returns false.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			// Keys stay blocked for the whole load, and every return path below sets DisableKeys
			// back to false.
			executionControl.DisableKeys = true;
			if (executionControl.CurrentDataRow != -1)
				RowFinalize();
			bool success;
			bool newRowRequired = true;
			if (executionControl.CurrentDataRow != -1)
			{
				
				#line 278 "Wydruk.kmu"
				if (newRowRequired) {
					executionControl.DisableKeys = false; return false;}
			}
			// Binding is off during DataInitialize, so re-registering handlers and any field
			// updates do not refresh the controls mid-load.
			executionControl.BindControls = false;
			
			#line 281 "Wydruk.kmu"
			success = DataInitialize(RowNumber);

			
			#line 283 "Wydruk.kmu"
			executionControl.CurrentDataRow = RowNumber;
			executionControl.BindControls = true;
			
			#line 284 "Wydruk.kmu"
			if (success)
			{
				// Refreshes before ResetDirty and RowInitialize and again after them, because
				// RowInitialize processes keys that can change fields.
				BindControls();

				
				#line 285 "Wydruk.kmu"
				// Clears the dirty flags left by defaults and loading, so only user edits count
				// afterwards.
				ResetDirty();

				
				#line 286 "Wydruk.kmu"
				executionControl.DisableKeys = false;

				
				#line 287 "Wydruk.kmu"
				RowInitialize();
				
				#line 288 "Wydruk.kmu"
				BindControls();

				
				#line 289 "Wydruk.kmu"
				return true;
			}
			
			#line 292 "Wydruk.kmu"
			// The failure path still clears the dirty flags and unblocks keys; the caller decides
			// whether to terminate.
			ResetDirty();

			
			#line 294 "Wydruk.kmu"
			executionControl.DisableKeys = false;
			
			#line 296 "Wydruk.kmu"
			return false;


		}
		#endregion

		#region "Data initialization"
		#line 305 "Wydruk.kmu"
		/// <summary>
		/// Reads no data. It only refreshes the subscriptions and always reports success.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			
			#line 307 "Wydruk.kmu"
			// Removing before adding leaves exactly one BindControls handler per event, however
			// many times this runs.
			UnregisterUpdateHandlers();
			RegisterUpdateHandlers();
			
			#line 314 "Wydruk.kmu"
			return true;
		}
		#endregion

		#region "Update all child programs"
		#line 1 "Wydruk.kmu"
		/// <summary>
		/// Handles one buffered key per pass, then calls itself until the buffer is empty. Each
		/// branch sets key to null once it has handled it, so later branches skip it. With
		/// sendKeyBack false (from ProcessCmdKey or KeyDown), an unhandled key is not re-sent, and
		/// a true result tells ProcessCmdKey the key was consumed.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			try
			{
			// Child programs see the keys first.
			if (TaskDrukuj != null) TaskDrukuj.ProcessKeys(sendKeyBack);
			if (ProgP_Zaklady != null) ProgP_Zaklady.ProcessKeys(sendKeyBack);
			if (ProgP_Stanowiska_kosztow != null) ProgP_Stanowiska_kosztow.ProcessKeys(sendKeyBack);
			if (ProgiObsluga_wydrukow_WYDRUK != null) ProgiObsluga_wydrukow_WYDRUK.ProcessKeys(sendKeyBack);
			if (ProgNacisnietoButtonOK != null) ProgNacisnietoButtonOK.ProcessKeys(sendKeyBack);

			// If the control cannot take keys now, pending keys are discarded instead of being
			// kept for later.
			if (!executionControl.CanAcceptKeys(this, recordInitControl))
			{
				Keyboard.KeyClear();
				return false;
			}

			executionControl.DisableKeys = true;
			#region "Check if keyboard has any data..."
			#line 334 "Wydruk.kmu"
			// Peeking first lets an empty buffer return without consuming anything; PoolKeyBuffer
			// then takes the key off the buffer. The empty return happens inside try, so finally
			// unblocks keys and the second pass is never reached, which ends the recursion.
			string key = Keyboard.PeekKeyBuffer();
			if (string.IsNullOrEmpty(key))
				return false;

			key = Keyboard.PoolKeyBuffer();

			#endregion

			#region "User actions"
			#line 339 "Wydruk.kmu"
			if (Keyboard.IsEventKey(key, EventDefs.EventUserAction20))
			{
				EventCustomActivationUser_Action_20();
				key = null;
			}
			#endregion
			#line 345 "Wydruk.kmu"
			// The main program may claim the key first. If it does, none of this form's branches
			// run for that key.
			if (Main_Program.Main_Program.This.ProcessKeys(key, this)) key = null;
			if (Keyboard.IsEventKey(key, EventDefs.EventClose))
			{
				Terminate();
				key = null;
			}

			// Cancel and refresh both call RowLoadData(0). Row 0 is already current after start,
			// so the call finalizes the row and returns false, and the form terminates.
			if (Keyboard.IsEventKey(key, EventDefs.EventCancel))
			{
				if (RowLoadData(0))
					BindControls();
				else
					Terminate();
				key = null;
			}

			if (Keyboard.IsEventKey(key, EventDefs.EventExit))
			{
				Terminate();
				key = null;
			}

			if (Keyboard.IsEventKey(key, EventDefs.EventZoom))
			{
				// Zoom opens a lookup for whichever range editor has focus. The typed value is
				// first committed to the field, so the lookup opens at that value.
				if (Editv_SyZak_od_SY_zakladu_Z.ContainsFocus || ActiveControl == Editv_SyZak_od_SY_zakladu_Z)
				{
					if (key != null)
					{
						
						#line 366 "Wydruk.kmu"
						if (executionControl.BindControls && Editv_SyZak_od_SY_zakladu_Z.Enabled && !Editv_SyZak_od_SY_zakladu_Z.ReadOnly && Editv_SyZak_od_SY_zakladu_Z.IsUserModified)
							v_SyZak_od.SY_zakladu_Z = (int) Editv_SyZak_od_SY_zakladu_Z.Value;

						
						#line 367 "Wydruk.kmu"
						ProgP_Zaklady = ClassRepository.Repository.Provide<IP_Zaklady>(this);
						// The plant lookup gets the parent's year, the current value and true. Its
						// RET_Symbol becomes the new lower plant bound, and the resulting update
						// event runs BindControls to refresh the editor.
						ProgP_Zaklady.Run(parent.parent.PAR_Rok.Rok, v_SyZak_od.SY_zakladu_Z, true);

						
						#line 368 "Wydruk.kmu"
						v_SyZak_od.SY_zakladu_Z = ProgP_Zaklady.RET_Symbol.SY_zakladu_Z;

						
						#line 369 "Wydruk.kmu"
						ProcessKeys(true);

						
						#line 370 "Wydruk.kmu"
						ProcessKeys(true);

						key = null;
					}
				}
				if (Editv_SyZak_do_SY_zakladu_Z.ContainsFocus || ActiveControl == Editv_SyZak_do_SY_zakladu_Z)
				{
					if (key != null)
					{
						
						#line 372 "Wydruk.kmu"
						if (executionControl.BindControls && Editv_SyZak_do_SY_zakladu_Z.Enabled && !Editv_SyZak_do_SY_zakladu_Z.ReadOnly && Editv_SyZak_do_SY_zakladu_Z.IsUserModified)
							v_SyZak_do.SY_zakladu_Z = (int) Editv_SyZak_do_SY_zakladu_Z.Value;

						
						#line 373 "Wydruk.kmu"
						ProgP_Zaklady = ClassRepository.Repository.Provide<IP_Zaklady>(this);
						ProgP_Zaklady.Run(parent.parent.PAR_Rok.Rok, v_SyZak_do.SY_zakladu_Z, true);

						
						#line 374 "Wydruk.kmu"
						v_SyZak_do.SY_zakladu_Z = ProgP_Zaklady.RET_Symbol.SY_zakladu_Z;

						
						#line 375 "Wydruk.kmu"
						ProcessKeys(true);

						
						#line 376 "Wydruk.kmu"
						ProcessKeys(true);

						key = null;
					}
				}
				if (Editv_SyStan_od_Konto_anal_.ContainsFocus || ActiveControl == Editv_SyStan_od_Konto_anal_)
				{
					if (key != null)
					{
						
						#line 378 "Wydruk.kmu"
						if (executionControl.BindControls && Editv_SyStan_od_Konto_anal_.Enabled && !Editv_SyStan_od_Konto_anal_.ReadOnly && Editv_SyStan_od_Konto_anal_.IsUserModified)
							v_SyStan_od.Konto_anal_ = (int) Editv_SyStan_od_Konto_anal_.Value;

						
						#line 379 "Wydruk.kmu"
						ProgP_Stanowiska_kosztow = ClassRepository.Repository.Provide<IP_Stanowiska_kosztow>(this);
						// The position lookup is limited by the matching plant bound: the lower
						// position uses the lower plant, and the upper position uses the upper
						// plant.
						ProgP_Stanowiska_kosztow.Run(parent.parent.PAR_Rok.Rok, v_SyZak_od.SY_zakladu_Z, v_SyStan_od.Konto_anal_, true);

						
						#line 380 "Wydruk.kmu"
						v_SyStan_od.Konto_anal_ = ProgP_Stanowiska_kosztow.RET_SyStan.Konto_anal_;

						
						#line 381 "Wydruk.kmu"
						ProcessKeys(true);

						
						#line 382 "Wydruk.kmu"
						ProcessKeys(true);

						key = null;
					}
				}
				if (Editv_SyStan_do_Konto_anal_.ContainsFocus || ActiveControl == Editv_SyStan_do_Konto_anal_)
				{
					if (key != null)
					{
						
						#line 384 "Wydruk.kmu"
						if (executionControl.BindControls && Editv_SyStan_do_Konto_anal_.Enabled && !Editv_SyStan_do_Konto_anal_.ReadOnly && Editv_SyStan_do_Konto_anal_.IsUserModified)
							v_SyStan_do.Konto_anal_ = (int) Editv_SyStan_do_Konto_anal_.Value;

						
						#line 385 "Wydruk.kmu"
						ProgP_Stanowiska_kosztow = ClassRepository.Repository.Provide<IP_Stanowiska_kosztow>(this);
						ProgP_Stanowiska_kosztow.Run(parent.parent.PAR_Rok.Rok, v_SyZak_do.SY_zakladu_Z, v_SyStan_do.Konto_anal_, true);

						
						#line 386 "Wydruk.kmu"
						v_SyStan_do.Konto_anal_ = ProgP_Stanowiska_kosztow.RET_SyStan.Konto_anal_;

						
						#line 387 "Wydruk.kmu"
						ProcessKeys(true);

						
						#line 388 "Wydruk.kmu"
						ProcessKeys(true);

						key = null;
					}
				}
				// Zoom is consumed even when no range editor had focus.
				key = null;
			}
			if (Keyboard.IsEventKey(key, EventDefs.EventViewRefresh))
			{
				if (RowLoadData(0))
					BindControls();
				else
					Terminate();
				key = null;
			}

			if (Keyboard.IsEventKey(key, EventDefs.EventPreviousField))
			{
				
				#line 396 "Wydruk.kmu"
				// A navigation key goes to the active control when that control accepts it;
				// otherwise Shift+Tab is sent to move focus back.
				if (! Keyboard.AcceptsKey(key, ActiveControl))
				{
					
					#line 399 "Wydruk.kmu"
					Keyboard.SendShiftTabKey();

				}
				key = null;
			}

			if (Keyboard.IsEventKey(key, EventDefs.EventNextField))
			{
				
				#line 403 "Wydruk.kmu"
				if (! Keyboard.AcceptsKey(key, ActiveControl))
				{
					
					#line 406 "Wydruk.kmu"
					// Moving forward succeeded and the caller was ProcessCmdKey or KeyDown, so
					// return true at once so the key counts as handled. This also skips the second
					// pass.
					if (SelectNextControl(ActiveControl, true, true, true, true) && ! sendKeyBack)
					{
						
						#line 408 "Wydruk.kmu"
						return true;
					}

				}
				key = null;
			}

			// Switching mode changes IsSelectMode, which BindControls copies into each editor's
			// ReadOnly.
			if (Keyboard.IsEventKey(key, EventDefs.EventModifyRecords))
			{
				executionControl.SwitchToUpdate();
				
				#line 415 "Wydruk.kmu"
				BindControls();

				key = null;
			}

			if (Keyboard.IsEventKey(key, EventDefs.EventQueryRecords))
			{
				executionControl.SwitchToSelect();
				
				#line 419 "Wydruk.kmu"
				BindControls();

				key = null;
			}

			#region "MainProgram"
			#line 422 "Wydruk.kmu"
			// Keys that are still unhandled go to the global handler. Whatever it returns is
			// re-sent only when sendKeyBack is true.
			key = GlobalEventHandler.HandleGlobalEvents(key);
			if (sendKeyBack && key != null) Keyboard.SendKeys(key);
			#endregion
			}
			finally
			{
				executionControl.DisableKeys = false;
			}

			#region "Second pass"
			#line 427 "Wydruk.kmu"
			// Once keys are re-enabled, handles the next buffered key. The result of this pass is
			// discarded, and the method reports false.
			ProcessKeys(sendKeyBack);
			return false;
			#endregion

		}
		#endregion

		#region "Init of form event"
		#line 440 "Wydruk.kmu"
		/// <summary>
		/// Start hook set in Run: defaults, first row, initial flow, then a refresh. A failed load
		/// ends the task straight away.
		/// </summary>
		void InitializeForm()
		{
			
			#line 443 "Wydruk.kmu"
			TaskInitialize();
			bool success = true;


			
			#line 444 "Wydruk.kmu"
			success = RowLoadData(0);


			
			#line 449 "Wydruk.kmu"
			// Runs the flow with no previous control, so PerformGUI is evaluated for the starting
			// focus.
			executionControl.ExecuteFlow(this, null, ActiveControl);

			
			#line 451 "Wydruk.kmu"
			BindControls();

			
			#line 454 "Wydruk.kmu"
			if (!success)
				Terminate();


		}
		#endregion
		#region "Post InitForm event - form is visible"
		#line 472 "Wydruk.kmu"
		private void Wydruk_Shown(object sender, System.EventArgs e)
		{


		}
		#endregion

		#region "GUI control flow"
		#line 456 "Wydruk.kmu"
		/// <summary>
		/// Flow callback run as focus moves between tab indexes. It checks each range when focus
		/// moves past that range's upper editor, and it ends the row when focus reaches the
		/// end-of-row control. Returning false keeps focus where it is.
		/// </summary>
		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
		{
			
			#line 457 "Wydruk.kmu"
			// The upper plant editor has TabIndex 4, so this check fires at tabIndex 5. Example:
			// lower 12 and upper 7 gives the status message, returns focus to the upper editor and
			// returns false. With Esc as the last key the check is skipped.
			if (tabIndex == Editv_SyZak_do_SY_zakladu_Z.TabIndex + 1)
			{
				
				#line 459 "Wydruk.kmu"
				if (v_SyZak_od.SY_zakladu_Z > v_SyZak_do.SY_zakladu_Z && ! Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
				{
					
					#line 461 "Wydruk.kmu"
					FormStack.Stack.MainHandlers.SetStatusMessage("Błędny przedział");

					
					#line 462 "Wydruk.kmu"
					Runtime.Focus(Editv_SyZak_do_SY_zakladu_Z);

					
					#line 464 "Wydruk.kmu"
					return false;
				}
				
				#line 466 "Wydruk.kmu"
				ProcessKeys(true);
			}

			
			#line 467 "Wydruk.kmu"
			// The same rule for positions: the upper position editor has TabIndex 10, so this
			// check fires at 11.
			if (tabIndex == Editv_SyStan_do_Konto_anal_.TabIndex + 1)
			{
				
				#line 469 "Wydruk.kmu"
				if (v_SyStan_od.Konto_anal_ > v_SyStan_do.Konto_anal_ && ! Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
				{
					
					#line 471 "Wydruk.kmu"
					FormStack.Stack.MainHandlers.SetStatusMessage("Błędny przedział");
					
					#line 472 "Wydruk.kmu"
					Runtime.Focus(Editv_SyStan_do_Konto_anal_);
					
					#line 474 "Wydruk.kmu"
					return false;
				}
				
				#line 476 "Wydruk.kmu"
				ProcessKeys(true);
			}

			
			#line 478 "Wydruk.kmu"
			// The end-of-row control has TabIndex 37, after the O.K. button at 35, so tabbing past
			// O.K. lands here.
			if (tabIndex == recordFinalizeControl.TabIndex)
			{
				recordInitControl.Visible = true;
				executionControl.CurrentControl = recordInitControl;
				
				#line 479 "Wydruk.kmu"
				this.SelectNextControl(this, true, true, true, true);

				
				#line 480 "Wydruk.kmu"
				// Row 0 is current, so this RowLoadData runs RowFinalize (printing if confirmed)
				// and returns false, and the form terminates.
				if (!RowLoadData(executionControl.CurrentDataRow + 1))
					Terminate();

			}
			
			#line 485 "Wydruk.kmu"
			return true;

		}
		#endregion

		#region "Preprocessing key and errors block"
		#line 258 "Wydruk.kmu"
		/// <summary>
		/// KeyPreview is set, so the form sees each key first. The key is queued and processed
		/// without being re-sent.
		/// </summary>
		private void Wydruk_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			
			#line 263 "Wydruk.kmu"
			Keyboard.KeyPut(e.KeyData);
			
			#line 264 "Wydruk.kmu"
			ProcessKeys(false);


		}
		#endregion

		#region "Data bind to form controls"
		#line 497 "Wydruk.kmu"
		/// <summary>
		/// Has the EventHandler signature so it can subscribe to every update event; the arguments
		/// are ignored.
		/// </summary>
		public virtual void BindControls(object sender, System.EventArgs e)
		{
			
			#line 497 "Wydruk.kmu"
			BindControls();

		}
		#line 498 "Wydruk.kmu"
		/// <summary>
		/// Pushes field values into the editors and sets which controls are usable. It returns
		/// early before Run and while binding is off, which lets TaskInitialize and RowLoadData
		/// batch their changes.
		/// </summary>
		void BindControls()
		{
			
			#line 500 "Wydruk.kmu"
			if (executionControl == null || !executionControl.BindControls)
				return;

			
			#line 502 "Wydruk.kmu"
			// In single-plant mode both plant editors are disabled and skipped by Tab, and
			// EnabledLook follows the same flag.
			Editv_SyZak_od_SY_zakladu_Z.Enabled = !(parent.parent.v0_jeden_zaklad || parent.parent.v0_jeden_zaklad);
			Editv_SyZak_od_SY_zakladu_Z.TabStop = !(parent.parent.v0_jeden_zaklad || parent.parent.v0_jeden_zaklad);
			Editv_SyZak_od_SY_zakladu_Z.EnabledLook = !(parent.parent.v0_jeden_zaklad);

			
			#line 503 "Wydruk.kmu"
			// In select mode the editors are read-only, and the Validated handlers then skip
			// copying values back.
			Editv_SyZak_od_SY_zakladu_Z.ReadOnly = executionControl.IsSelectMode;

			
			#line 504 "Wydruk.kmu"
			// The editors hold decimals. SetValueIfDifferent changes the editor only when the
			// value differs.
			decimal xval_sec_Editv_SyZak_od_SY_zakladu_Z_0 = (decimal)v_SyZak_od.SY_zakladu_Z;
			Editv_SyZak_od_SY_zakladu_Z.SetValueIfDifferent(xval_sec_Editv_SyZak_od_SY_zakladu_Z_0);
			
			#line 505 "Wydruk.kmu"
			Editv_SyZak_do_SY_zakladu_Z.Enabled = !(parent.parent.v0_jeden_zaklad || parent.parent.v0_jeden_zaklad);
			Editv_SyZak_do_SY_zakladu_Z.TabStop = !(parent.parent.v0_jeden_zaklad || parent.parent.v0_jeden_zaklad);
			Editv_SyZak_do_SY_zakladu_Z.EnabledLook = !(parent.parent.v0_jeden_zaklad);

			
			#line 506 "Wydruk.kmu"
			Editv_SyZak_do_SY_zakladu_Z.ReadOnly = executionControl.IsSelectMode;

			
			#line 507 "Wydruk.kmu"
			decimal xval_sec_Editv_SyZak_do_SY_zakladu_Z_0 = (decimal)v_SyZak_do.SY_zakladu_Z;
			Editv_SyZak_do_SY_zakladu_Z.SetValueIfDifferent(xval_sec_Editv_SyZak_do_SY_zakladu_Z_0);
			
			#line 508 "Wydruk.kmu"
			Editv_SyStan_od_Konto_anal_.ReadOnly = executionControl.IsSelectMode;

			
			#line 509 "Wydruk.kmu"
			decimal xval_sec_Editv_SyStan_od_Konto_anal__0 = (decimal)v_SyStan_od.Konto_anal_;
			Editv_SyStan_od_Konto_anal_.SetValueIfDifferent(xval_sec_Editv_SyStan_od_Konto_anal__0);
			
			#line 510 "Wydruk.kmu"
			Editv_SyStan_do_Konto_anal_.ReadOnly = executionControl.IsSelectMode;

			
			#line 511 "Wydruk.kmu"
			decimal xval_sec_Editv_SyStan_do_Konto_anal__0 = (decimal)v_SyStan_do.Konto_anal_;
			Editv_SyStan_do_Konto_anal_.SetValueIfDifferent(xval_sec_Editv_SyStan_do_Konto_anal__0);
			
			#line 516 "Wydruk.kmu"
			// These two buttons are disabled together with the plant editors in single-plant mode.
			Button_.Enabled = !(parent.parent.v0_jeden_zaklad);

			
			#line 517 "Wydruk.kmu"
			Button__1.Enabled = !(parent.parent.v0_jeden_zaklad);

			
			#line 521 "Wydruk.kmu"
			ButtonO_K_.Text = Language.Str(vKlawiszOK, "&O.K.");

			
			#line 598 "Wydruk.kmu"
			Runtime.UpdateActiveControl(this);

		}
		#endregion
		#region "Control focus"
		#line 529 "Wydruk.kmu"
		/// <summary>
		/// Entering a control records it as current. When the control has changed, the status line
		/// is cleared, which removes a range error message once the user moves on.
		/// </summary>
		private void Editv_SyZak_od_SY_zakladu_Z_Enter(object sender, System.EventArgs e)
		{
			
			#line 531 "Wydruk.kmu"
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");

		}

		#endregion
		#line 540 "Wydruk.kmu"
		/// <summary>
		/// Copies the editor value into the field only when binding is on and the editor is
		/// enabled, writable and edited by the user. It then records focus and runs the flow so
		/// PerformGUI can check the ranges. The other three editors follow the same pattern.
		/// </summary>
		private void Editv_SyZak_od_SY_zakladu_Z_Validated(object sender, System.EventArgs e)
		{
			
			#line 542 "Wydruk.kmu"
			if (executionControl.BindControls && Editv_SyZak_od_SY_zakladu_Z.Enabled && !Editv_SyZak_od_SY_zakladu_Z.ReadOnly && Editv_SyZak_od_SY_zakladu_Z.IsUserModified)
				v_SyZak_od.SY_zakladu_Z = (int) Editv_SyZak_od_SY_zakladu_Z.Value;

			
			#line 544 "Wydruk.kmu"
			executionControl.PreviousControl = Editv_SyZak_od_SY_zakladu_Z;
			executionControl.CurrentControl = ActiveControl;

			
			#line 548 "Wydruk.kmu"
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);



		}

		#region "Control focus"
		#line 529 "Wydruk.kmu"
		/// <summary>
		/// Same behaviour as the lower plant editor's Enter handler.
		/// </summary>
		private void Editv_SyZak_do_SY_zakladu_Z_Enter(object sender, System.EventArgs e)
		{
			
			#line 531 "Wydruk.kmu"
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");

		}

		#endregion
		#line 540 "Wydruk.kmu"
		/// <summary>
		/// Same as the lower plant editor's handler, but writes the upper plant bound.
		/// </summary>
		private void Editv_SyZak_do_SY_zakladu_Z_Validated(object sender, System.EventArgs e)
		{
			
			#line 542 "Wydruk.kmu"
			if (executionControl.BindControls && Editv_SyZak_do_SY_zakladu_Z.Enabled && !Editv_SyZak_do_SY_zakladu_Z.ReadOnly && Editv_SyZak_do_SY_zakladu_Z.IsUserModified)
				v_SyZak_do.SY_zakladu_Z = (int) Editv_SyZak_do_SY_zakladu_Z.Value;

			
			#line 544 "Wydruk.kmu"
			executionControl.PreviousControl = Editv_SyZak_do_SY_zakladu_Z;
			executionControl.CurrentControl = ActiveControl;

			
			#line 548 "Wydruk.kmu"
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);



		}

		#region "Control focus"
		#line 529 "Wydruk.kmu"
		private void Editv_SyStan_od_Konto_anal__Enter(object sender, System.EventArgs e)
		{
			
			#line 531 "Wydruk.kmu"
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");

		}

		#endregion
		#line 540 "Wydruk.kmu"
		/// <summary>
		/// Same pattern, writing the lower position bound.
		/// </summary>
		private void Editv_SyStan_od_Konto_anal__Validated(object sender, System.EventArgs e)
		{
			
			#line 542 "Wydruk.kmu"
			if (executionControl.BindControls && Editv_SyStan_od_Konto_anal_.Enabled && !Editv_SyStan_od_Konto_anal_.ReadOnly && Editv_SyStan_od_Konto_anal_.IsUserModified)
				v_SyStan_od.Konto_anal_ = (int) Editv_SyStan_od_Konto_anal_.Value;

			
			#line 544 "Wydruk.kmu"
			executionControl.PreviousControl = Editv_SyStan_od_Konto_anal_;
			executionControl.CurrentControl = ActiveControl;

			
			#line 548 "Wydruk.kmu"
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);



		}

		#region "Control focus"
		#line 529 "Wydruk.kmu"
		private void Editv_SyStan_do_Konto_anal__Enter(object sender, System.EventArgs e)
		{
			
			#line 531 "Wydruk.kmu"
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");

		}

		#endregion
		#line 540 "Wydruk.kmu"
		/// <summary>
		/// Same pattern, writing the upper position bound; leaving this editor reaches the position
		/// range check in PerformGUI.
		/// </summary>
		private void Editv_SyStan_do_Konto_anal__Validated(object sender, System.EventArgs e)
		{
			
			#line 542 "Wydruk.kmu"
			if (executionControl.BindControls && Editv_SyStan_do_Konto_anal_.Enabled && !Editv_SyStan_do_Konto_anal_.ReadOnly && Editv_SyStan_do_Konto_anal_.IsUserModified)
				v_SyStan_do.Konto_anal_ = (int) Editv_SyStan_do_Konto_anal_.Value;

			
			#line 544 "Wydruk.kmu"
			executionControl.PreviousControl = Editv_SyStan_do_Konto_anal_;
			executionControl.CurrentControl = ActiveControl;

			
			#line 548 "Wydruk.kmu"
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);



		}

		#region "Control focus"
		#line 529 "Wydruk.kmu"
		private void Button__Enter(object sender, System.EventArgs e)
		{
			
			#line 531 "Wydruk.kmu"
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");

		}

		#endregion
		#line 540 "Wydruk.kmu"
		private void Button__Validated(object sender, System.EventArgs e)
		{
			
			#line 544 "Wydruk.kmu"
			executionControl.PreviousControl = Button_;
			executionControl.CurrentControl = ActiveControl;

			
			#line 548 "Wydruk.kmu"
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);



		}
		#line 564 "Wydruk.kmu"
		/// <summary>
		/// Lookup button: focus returns to the editor that had it before the click, re-entry is set
		/// there, and a Zoom key is queued, so ProcessKeys opens the lookup for that editor.
		/// Without the refocus, the zoom branch would find no range editor focused and open
		/// nothing.
		/// </summary>
		void Button__Click(object sender, System.EventArgs e)
		{
			
			#line 565 "Wydruk.kmu"
			if (executionControl.PreviousControl != null) Runtime.Focus(executionControl.PreviousControl);

			
			#line 566 "Wydruk.kmu"
			executionControl.SetReentryToPreviousControl();


			
			#line 579 "Wydruk.kmu"
			Keyboard.KeyPut(EventDefs.EventZoom);


			
			#line 583 "Wydruk.kmu"
			ProcessKeys(true);

		}

		#region "Control focus"
		#line 529 "Wydruk.kmu"
		private void Button__1_Enter(object sender, System.EventArgs e)
		{
			
			#line 531 "Wydruk.kmu"
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");

		}

		#endregion
		#line 540 "Wydruk.kmu"
		private void Button__1_Validated(object sender, System.EventArgs e)
		{
			
			#line 544 "Wydruk.kmu"
			executionControl.PreviousControl = Button__1;
			executionControl.CurrentControl = ActiveControl;

			
			#line 548 "Wydruk.kmu"
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);



		}
		#line 564 "Wydruk.kmu"
		/// <summary>
		/// Same flow as Button__Click.
		/// </summary>
		void Button__1_Click(object sender, System.EventArgs e)
		{
			
			#line 565 "Wydruk.kmu"
			if (executionControl.PreviousControl != null) Runtime.Focus(executionControl.PreviousControl);

			
			#line 566 "Wydruk.kmu"
			executionControl.SetReentryToPreviousControl();


			
			#line 579 "Wydruk.kmu"
			Keyboard.KeyPut(EventDefs.EventZoom);


			
			#line 583 "Wydruk.kmu"
			ProcessKeys(true);

		}

		#region "Control focus"
		#line 529 "Wydruk.kmu"
		private void Button__2_Enter(object sender, System.EventArgs e)
		{
			
			#line 531 "Wydruk.kmu"
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");

		}

		#endregion
		#line 540 "Wydruk.kmu"
		private void Button__2_Validated(object sender, System.EventArgs e)
		{
			
			#line 544 "Wydruk.kmu"
			executionControl.PreviousControl = Button__2;
			executionControl.CurrentControl = ActiveControl;

			
			#line 548 "Wydruk.kmu"
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);



		}
		#line 564 "Wydruk.kmu"
		/// <summary>
		/// Same flow as Button__Click.
		/// </summary>
		void Button__2_Click(object sender, System.EventArgs e)
		{
			
			#line 565 "Wydruk.kmu"
			if (executionControl.PreviousControl != null) Runtime.Focus(executionControl.PreviousControl);

			
			#line 566 "Wydruk.kmu"
			executionControl.SetReentryToPreviousControl();


			
			#line 579 "Wydruk.kmu"
			Keyboard.KeyPut(EventDefs.EventZoom);


			
			#line 583 "Wydruk.kmu"
			ProcessKeys(true);

		}

		#region "Control focus"
		#line 529 "Wydruk.kmu"
		private void Button__3_Enter(object sender, System.EventArgs e)
		{
			
			#line 531 "Wydruk.kmu"
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");

		}

		#endregion
		#line 540 "Wydruk.kmu"
		private void Button__3_Validated(object sender, System.EventArgs e)
		{
			
			#line 544 "Wydruk.kmu"
			executionControl.PreviousControl = Button__3;
			executionControl.CurrentControl = ActiveControl;

			
			#line 548 "Wydruk.kmu"
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);



		}
		#line 564 "Wydruk.kmu"
		/// <summary>
		/// Same flow as Button__Click.
		/// </summary>
		void Button__3_Click(object sender, System.EventArgs e)
		{
			
			#line 565 "Wydruk.kmu"
			if (executionControl.PreviousControl != null) Runtime.Focus(executionControl.PreviousControl);

			
			#line 566 "Wydruk.kmu"
			executionControl.SetReentryToPreviousControl();


			
			#line 579 "Wydruk.kmu"
			Keyboard.KeyPut(EventDefs.EventZoom);


			
			#line 583 "Wydruk.kmu"
			ProcessKeys(true);

		}

		#region "Control focus"
		#line 529 "Wydruk.kmu"
		private void ButtonO_K__Enter(object sender, System.EventArgs e)
		{
			
			#line 531 "Wydruk.kmu"
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");

		}

		#endregion
		#line 540 "Wydruk.kmu"
		private void ButtonO_K__Validated(object sender, System.EventArgs e)
		{
			
			#line 544 "Wydruk.kmu"
			executionControl.PreviousControl = ButtonO_K_;
			executionControl.CurrentControl = ActiveControl;

			
			#line 548 "Wydruk.kmu"
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);



		}
		#line 583 "Wydruk.kmu"
		/// <summary>
		/// Acts only when the button is the current control, which its Enter handler sets. The O.K.
		/// user action is then queued and processed, which runs
		/// EventCustomActivationUser_Action_20.
		/// </summary>
		void ButtonO_K__Click(object sender, System.EventArgs e)
		{
			if (executionControl.CurrentControl != sender) return;
			
			#line 584 "Wydruk.kmu"
			Keyboard.KeyPut(EventDefs.EventUserAction20);

			
			#line 585 "Wydruk.kmu"
			ProcessKeys(true);

		}
		private void recordInitControl_Validated(object sender, System.EventArgs e)
		{
			if (executionControl.PreviousControl != sender)
			{
				executionControl.PreviousControl = (Control) sender;
				executionControl.CurrentControl = ActiveControl;
				
				#line 548 "Wydruk.kmu"
				executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);



			}
		}

		#region "Control focus"
		#line 592 "Wydruk.kmu"
		private void recordFinalizeControl_Enter(object sender, System.EventArgs e)
		{
		
		#line 596 "Wydruk.kmu"
		}

		#endregion
		#region "Preprocessing key and errors block #2"
		#line 266 "Wydruk.kmu"
		/// <summary>
		/// Each command key is queued and processed. If ProcessKeys reports it handled, returning
		/// true stops further handling; otherwise Windows Forms processes the key as usual. Keys
		/// marked to be ignored bypass the queue.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			
			#line 271 "Wydruk.kmu"
			if (Keyboard.IgnoreNextKey(keyData))
				return base.ProcessCmdKey(ref msg, keyData);

			
			#line 272 "Wydruk.kmu"
			Keyboard.KeyPress(keyData);

			
			#line 273 "Wydruk.kmu"
			if (ProcessKeys(false))
				return true;
			return base.ProcessCmdKey(ref msg, keyData);
		}
		#endregion

		#endregion
		#endregion
		
		/// <summary>
		/// Disposes the component container before the base form.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		// NOTE: The following procedure is required by the Windows Form Designer
		// It can be modified using the Windows Form Designer.  
		// Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent() {
			this.LabelZaklady_od = new KMPRuntime.UI.WideLabel();
			this.Editv_SyZak_od_SY_zakladu_Z = new KMPRuntime.UI.NumberEditor();
			this.Labeldo = new KMPRuntime.UI.WideLabel();
			this.Editv_SyZak_do_SY_zakladu_Z = new KMPRuntime.UI.NumberEditor();
			this.LabelStanowiska_od = new KMPRuntime.UI.WideLabel();
			this.Editv_SyStan_od_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
			this.Labeldo_1 = new KMPRuntime.UI.WideLabel();
			this.Editv_SyStan_do_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
			this.Button_ = new KMPRuntime.UI.WideButton();
			this.Button__1 = new KMPRuntime.UI.WideButton();
			this.Button__2 = new KMPRuntime.UI.WideButton();
			this.Button__3 = new KMPRuntime.UI.WideButton();
			this.ButtonO_K_ = new KMPRuntime.UI.WideButton();
			this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
			this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
			this.SuspendLayout();
			//
			//LabelZaklady_od
			//
			this.LabelZaklady_od.AllowBreak = true;
			this.LabelZaklady_od.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelZaklady_od.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(177));
			this.LabelZaklady_od.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelZaklady_od.Location = new System.Drawing.Point(10, 26);
			this.LabelZaklady_od.Name = "LabelZaklady_od";
			this.LabelZaklady_od.Size = new System.Drawing.Size(62, 13);
			this.LabelZaklady_od.TabIndex = 0;
			this.LabelZaklady_od.TabStop = false;
			this.LabelZaklady_od.Text = "Zakłady od:";
			//
			//Editv_SyZak_od_SY_zakladu_Z
			//
			this.Editv_SyZak_od_SY_zakladu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Editv_SyZak_od_SY_zakladu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.Editv_SyZak_od_SY_zakladu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(177));
			this.Editv_SyZak_od_SY_zakladu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Editv_SyZak_od_SY_zakladu_Z.HasPadding = true;
			this.Editv_SyZak_od_SY_zakladu_Z.Location = new System.Drawing.Point(100, 26);
			this.Editv_SyZak_od_SY_zakladu_Z.Maximum = new Decimal(new Int32[] {999, 0, 0, 0});
			this.Editv_SyZak_od_SY_zakladu_Z.Minimum = new Decimal(new Int32[] {0, 0, 0, 0});
			this.Editv_SyZak_od_SY_zakladu_Z.Name = "Editv_SyZak_od_SY_zakladu_Z";
			this.Editv_SyZak_od_SY_zakladu_Z.Size = new System.Drawing.Size(30, 16);
			this.Editv_SyZak_od_SY_zakladu_Z.TabIndex = 2;
			this.Editv_SyZak_od_SY_zakladu_Z.TabStop = true;
			this.Editv_SyZak_od_SY_zakladu_Z.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Editv_SyZak_od_SY_zakladu_Z.Enter += new System.EventHandler(Editv_SyZak_od_SY_zakladu_Z_Enter);
			this.Editv_SyZak_od_SY_zakladu_Z.Validated += new System.EventHandler(Editv_SyZak_od_SY_zakladu_Z_Validated);
			//
			//Labeldo
			//
			this.Labeldo.AllowBreak = true;
			this.Labeldo.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Labeldo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
			this.Labeldo.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Labeldo.Location = new System.Drawing.Point(180, 26);
			this.Labeldo.Name = "Labeldo";
			this.Labeldo.Size = new System.Drawing.Size(20, 13);
			this.Labeldo.TabIndex = 0;
			this.Labeldo.TabStop = false;
			this.Labeldo.Text = "do:";
			//
			//Editv_SyZak_do_SY_zakladu_Z
			//
			this.Editv_SyZak_do_SY_zakladu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Editv_SyZak_do_SY_zakladu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.Editv_SyZak_do_SY_zakladu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(177));
			this.Editv_SyZak_do_SY_zakladu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Editv_SyZak_do_SY_zakladu_Z.HasPadding = true;
			this.Editv_SyZak_do_SY_zakladu_Z.Location = new System.Drawing.Point(205, 26);
			this.Editv_SyZak_do_SY_zakladu_Z.Maximum = new Decimal(new Int32[] {999, 0, 0, 0});
			this.Editv_SyZak_do_SY_zakladu_Z.Minimum = new Decimal(new Int32[] {0, 0, 0, 0});
			this.Editv_SyZak_do_SY_zakladu_Z.Name = "Editv_SyZak_do_SY_zakladu_Z";
			this.Editv_SyZak_do_SY_zakladu_Z.Size = new System.Drawing.Size(30, 16);
			this.Editv_SyZak_do_SY_zakladu_Z.TabIndex = 4;
			this.Editv_SyZak_do_SY_zakladu_Z.TabStop = true;
			this.Editv_SyZak_do_SY_zakladu_Z.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Editv_SyZak_do_SY_zakladu_Z.Enter += new System.EventHandler(Editv_SyZak_do_SY_zakladu_Z_Enter);
			this.Editv_SyZak_do_SY_zakladu_Z.Validated += new System.EventHandler(Editv_SyZak_do_SY_zakladu_Z_Validated);
			//
			//LabelStanowiska_od
			//
			this.LabelStanowiska_od.AllowBreak = true;
			this.LabelStanowiska_od.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelStanowiska_od.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(177));
			this.LabelStanowiska_od.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelStanowiska_od.Location = new System.Drawing.Point(10, 52);
			this.LabelStanowiska_od.Name = "LabelStanowiska_od";
			this.LabelStanowiska_od.Size = new System.Drawing.Size(78, 13);
			this.LabelStanowiska_od.TabIndex = 0;
			this.LabelStanowiska_od.TabStop = false;
			this.LabelStanowiska_od.Text = "Stanowiska od:";
			//
			//Editv_SyStan_od_Konto_anal_
			//
			this.Editv_SyStan_od_Konto_anal_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Editv_SyStan_od_Konto_anal_.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.Editv_SyStan_od_Konto_anal_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(177));
			this.Editv_SyStan_od_Konto_anal_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Editv_SyStan_od_Konto_anal_.HasPadding = true;
			this.Editv_SyStan_od_Konto_anal_.Location = new System.Drawing.Point(100, 52);
			this.Editv_SyStan_od_Konto_anal_.Maximum = new Decimal(new Int32[] {9999999, 0, 0, 0});
			this.Editv_SyStan_od_Konto_anal_.Minimum = new Decimal(new Int32[] {0, 0, 0, 0});
			this.Editv_SyStan_od_Konto_anal_.Name = "Editv_SyStan_od_Konto_anal_";
			this.Editv_SyStan_od_Konto_anal_.Size = new System.Drawing.Size(58, 16);
			this.Editv_SyStan_od_Konto_anal_.TabIndex = 8;
			this.Editv_SyStan_od_Konto_anal_.TabStop = true;
			this.Editv_SyStan_od_Konto_anal_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Editv_SyStan_od_Konto_anal_.Enter += new System.EventHandler(Editv_SyStan_od_Konto_anal__Enter);
			this.Editv_SyStan_od_Konto_anal_.Validated += new System.EventHandler(Editv_SyStan_od_Konto_anal__Validated);
			//
			//Labeldo_1
			//
			this.Labeldo_1.AllowBreak = true;
			this.Labeldo_1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Labeldo_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
			this.Labeldo_1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Labeldo_1.Location = new System.Drawing.Point(181, 52);
			this.Labeldo_1.Name = "Labeldo_1";
			this.Labeldo_1.Size = new System.Drawing.Size(20, 13);
			this.Labeldo_1.TabIndex = 0;
			this.Labeldo_1.TabStop = false;
			this.Labeldo_1.Text = "do:";
			//
			//Editv_SyStan_do_Konto_anal_
			//
			this.Editv_SyStan_do_Konto_anal_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Editv_SyStan_do_Konto_anal_.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.Editv_SyStan_do_Konto_anal_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(177));
			this.Editv_SyStan_do_Konto_anal_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Editv_SyStan_do_Konto_anal_.HasPadding = true;
			this.Editv_SyStan_do_Konto_anal_.Location = new System.Drawing.Point(205, 52);
			this.Editv_SyStan_do_Konto_anal_.Maximum = new Decimal(new Int32[] {9999999, 0, 0, 0});
			this.Editv_SyStan_do_Konto_anal_.Minimum = new Decimal(new Int32[] {0, 0, 0, 0});
			this.Editv_SyStan_do_Konto_anal_.Name = "Editv_SyStan_do_Konto_anal_";
			this.Editv_SyStan_do_Konto_anal_.Size = new System.Drawing.Size(58, 16);
			this.Editv_SyStan_do_Konto_anal_.TabIndex = 10;
			this.Editv_SyStan_do_Konto_anal_.TabStop = true;
			this.Editv_SyStan_do_Konto_anal_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Editv_SyStan_do_Konto_anal_.Enter += new System.EventHandler(Editv_SyStan_do_Konto_anal__Enter);
			this.Editv_SyStan_do_Konto_anal_.Validated += new System.EventHandler(Editv_SyStan_do_Konto_anal__Validated);
			//
			//Button_
			//
			this.Button_.BackColor = System.Drawing.SystemColors.Control;
			this.Button_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(177));
			this.Button_.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Button_.Location = new System.Drawing.Point(232, 24);
			this.Button_.Name = "Button_";
			this.Button_.Size = new System.Drawing.Size(20, 16);
			this.Button_.TabIndex = 0;
			this.Button_.TabStop = false;
			this.Button_.Text = "...";
			this.Button_.Click += new System.EventHandler(Button__Click);
			//
			//Button__1
			//
			this.Button__1.BackColor = System.Drawing.SystemColors.Control;
			this.Button__1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(177));
			this.Button__1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Button__1.Location = new System.Drawing.Point(128, 26);
			this.Button__1.Name = "Button__1";
			this.Button__1.Size = new System.Drawing.Size(20, 16);
			this.Button__1.TabIndex = 0;
			this.Button__1.TabStop = false;
			this.Button__1.Text = "...";
			this.Button__1.Click += new System.EventHandler(Button__1_Click);
			//
			//Button__2
			//
			this.Button__2.BackColor = System.Drawing.SystemColors.Control;
			this.Button__2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(177));
			this.Button__2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Button__2.Location = new System.Drawing.Point(156, 52);
			this.Button__2.Name = "Button__2";
			this.Button__2.Size = new System.Drawing.Size(20, 16);
			this.Button__2.TabIndex = 0;
			this.Button__2.TabStop = false;
			this.Button__2.Text = "...";
			this.Button__2.Click += new System.EventHandler(Button__2_Click);
			//
			//Button__3
			//
			this.Button__3.BackColor = System.Drawing.SystemColors.Control;
			this.Button__3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(177));
			this.Button__3.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Button__3.Location = new System.Drawing.Point(261, 52);
			this.Button__3.Name = "Button__3";
			this.Button__3.Size = new System.Drawing.Size(20, 16);
			this.Button__3.TabIndex = 0;
			this.Button__3.TabStop = false;
			this.Button__3.Text = "...";
			this.Button__3.Click += new System.EventHandler(Button__3_Click);
			//
			//ButtonO_K_
			//
			this.ButtonO_K_.BackColor = System.Drawing.SystemColors.Control;
			this.ButtonO_K_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(177));
			this.ButtonO_K_.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ButtonO_K_.Location = new System.Drawing.Point(205, 91);
			this.ButtonO_K_.Name = "ButtonO_K_";
			this.ButtonO_K_.Size = new System.Drawing.Size(96, 23);
			this.ButtonO_K_.TabIndex = 35;
			this.ButtonO_K_.Text = "&O.K.";
			this.ButtonO_K_.Click += new System.EventHandler(ButtonO_K__Click);
			this.ButtonO_K_.Enter += new System.EventHandler(ButtonO_K__Enter);
			this.ButtonO_K_.Validated += new System.EventHandler(ButtonO_K__Validated);
			//
			//recordFinalizeControl
			//
			this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
			this.recordFinalizeControl.Name = "recordFinalizeControl";
			this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
			this.recordFinalizeControl.TabIndex = 37;
			this.recordFinalizeControl.Enter += new System.EventHandler(recordFinalizeControl_Enter);
			//
			//recordInitControl
			//
			this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
			this.recordInitControl.Name = "recordInitControl";
			this.recordInitControl.Size = new System.Drawing.Size(10, 20);
			this.recordInitControl.TabIndex = 0;
			//
			//Wydruk
			//
			this.AutoScroll = true;
			this.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.ClientSize = new System.Drawing.Size(339, 130);
			this.Controls.Add(this.ButtonO_K_);
			this.Controls.Add(this.Button__3);
			this.Controls.Add(this.Button__2);
			this.Controls.Add(this.Button__1);
			this.Controls.Add(this.Button_);
			this.Controls.Add(this.Editv_SyStan_do_Konto_anal_);
			this.Controls.Add(this.Labeldo_1);
			this.Controls.Add(this.Editv_SyStan_od_Konto_anal_);
			this.Controls.Add(this.LabelStanowiska_od);
			this.Controls.Add(this.Editv_SyZak_do_SY_zakladu_Z);
			this.Controls.Add(this.Labeldo);
			this.Controls.Add(this.Editv_SyZak_od_SY_zakladu_Z);
			this.Controls.Add(this.LabelZaklady_od);
			this.Controls.Add(this.recordFinalizeControl);
			this.Controls.Add(this.recordInitControl);
			this.ForeColor = System.Drawing.SystemColors.WindowText;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.KeyPreview = true;
			this.Location = new System.Drawing.Point(100, 169);
			this.MinimumSize = new System.Drawing.Size(1, 1);
			this.Name = "Wydruk";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Wydruk";
			this.Click += new System.EventHandler(Wydruk_Click);
			this.Shown += new System.EventHandler(Wydruk_Shown);
			this.ResumeLayout(false);
			this.PerformLayout();
		
		}
		
		public WideLabel LabelZaklady_od;
		public NumberEditor Editv_SyZak_od_SY_zakladu_Z;
		public WideLabel Labeldo;
		public NumberEditor Editv_SyZak_do_SY_zakladu_Z;
		public WideLabel LabelStanowiska_od;
		public NumberEditor Editv_SyStan_od_Konto_anal_;
		public WideLabel Labeldo_1;
		public NumberEditor Editv_SyStan_do_Konto_anal_;
		public WideButton Button_;
		public WideButton Button__1;
		public WideButton Button__2;
		public WideButton Button__3;
		public WideButton ButtonO_K_;
		/// <summary>
		/// Placed off-screen at -500,-500. Hidden in RowInitialize, then shown and made current by
		/// PerformGUI when the row ends.
		/// </summary>
		public CursorParkControl recordInitControl;
		/// <summary>
		/// Placed off-screen and given the highest TabIndex, 37, so tabbing forward from O.K. ends
		/// the row in PerformGUI.
		/// </summary>
		public CursorParkControl recordFinalizeControl;
	}
}
