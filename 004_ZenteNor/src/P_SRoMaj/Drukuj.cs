/*
 * Drives one print of the list of the kinds of assets. Run pushes a new execution control onto the
 * form stack, calls TaskInitialize, makes one pass of the row loop, then terminates and pops the
 * control. TaskInitialize fills the title and an order subtitle, hands width 80 and density "2" to
 * the print-settings program, and copies back every setting it returns, including the cancel flag
 * v_ESC. Only while v_ESC stays false does it run Wydruk and then the output handler, which can
 * again change the file, destination and density. Wydruk is given this instance, and the v_ fields
 * are registered by name in the FieldStack.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using KMPRuntime.Flow;
using static KMPRuntime.Flow.ClassRepository;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using ZenteNor.AllPrograms;
using RalsaDex;
//#support{modules, Expr, Action, Prog}
namespace ZenteNor.P_SRoMaj
{     //>Drukuj
	/// <summary>
	/// Print task (F6) of the list of the kinds of assets, in the shape of the other dictionaries'
	/// Drukuj. It has no data rows: initialization sets the title, the subtitle of the list's order,
	/// width and density, asks for print settings, then runs the print (Wydruk) and the output
	/// handler unless the user cancelled.
	/// </summary>
	public class Drukuj
	{
		//-----------------   global structures
		#region Class structures
		//$Symbol_wydawnictwa
		private DataSymbol_wydawnictwa data_v_symbol = new DataSymbol_wydawnictwa();
		//$Pelny_plik
		private DataPelny_plik data_v_plik_wydr_ = new DataPelny_plik();
		//$Gestosc_wydruku
		private DataGestosc_wydruku data_v_gestosc = new DataGestosc_wydruku();
		//$DL_strony_wydruku
		private DataDL_strony_wydruku data_v_dl_str = new DataDL_strony_wydruku();
		//$EkrPrnPlikView
		private DataEkrPrnPlikView data_v_ekrdrukplik = new DataEkrPrnPlikView();
		//$Kody_ster_drukarki
		private DataKody_ster_drukarki data_v_kody = new DataKody_ster_drukarki();
		//$szer_wydr int
		private const string format_v_szer_wydr = "###";
		/// <summary>
		/// Backing field of the print width; v_szer_wydr reads it. Writing it directly skips the
		/// dirty flag and the update event, which only the property setter raises.
		/// </summary>
		public int field_v_szer_wydr;
		public bool isDirty_v_szer_wydr;
		//$Tak_Nie_P
		private DataTak_Nie_P data_v_ESC = new DataTak_Nie_P();
		//$Linia_wydruku
		private DataLinia_wydruku data_v_N1 = new DataLinia_wydruku();
		//$Linia_wydruku
		private DataLinia_wydruku data_V_N2 = new DataLinia_wydruku();
		//$Linia_wydruku
		private DataLinia_wydruku data_v_N3 = new DataLinia_wydruku();
		//$Linia_wydruku
		private DataLinia_wydruku data_v_N4 = new DataLinia_wydruku();
		//$Linia_wydruku
		private DataLinia_wydruku data_v_N5 = new DataLinia_wydruku();
		//$Linia_wydruku
		private DataLinia_wydruku data_v_N6 = new DataLinia_wydruku();
		//$dl_nagl int
		private const string format_v_dl_nagl = "###";
		/// <summary>
		/// Backing field of v_dl_nagl, kept in the same way as the other int fields: only the
		/// setter marks it dirty and raises eventUpdate_v_dl_nagl.
		/// </summary>
		public int field_v_dl_nagl;
		public bool isDirty_v_dl_nagl;
		//$CzasData_wydruk
		private DataCzasData_wydruk data_v_czasdata = new DataCzasData_wydruk();
		//$operator string
		private const string format_v_operator = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		/// <summary>
		/// Starts as Language.ZeroStr applied to an empty value with the operator format, the same
		/// shaping the setter applies, so the first compare in the setter works on like-shaped
		/// strings.
		/// </summary>
		public string field_v_operator = Language.ZeroStr("", format_v_operator);
		public bool isDirty_v_operator;
		//$Linia_wydruku
		private DataLinia_wydruku data_v_tytul = new DataLinia_wydruku();
		//$Linia_wydruku
		private DataLinia_wydruku data_v_tytul_2 = new DataLinia_wydruku();
		//$nr_linii int
		private const string format_v_nr_linii = "###";
		public int field_v_nr_linii;
		public bool isDirty_v_nr_linii;
		//$nr_strony int
		private const string format_v_nr_strony = "###";
		public int field_v_nr_strony;
		public bool isDirty_v_nr_strony;
		#endregion
		/// <summary>
		/// Created anew by each Run and held on FormStack only between Add and Remove; RowLoadData
		/// reads and sets its CurrentDataRow and DisableKeys.
		/// </summary>
		public ExecutionControl executionControl;
		//Reflect stack
		public FieldStack reflect;
		#region Class control section
		/// <summary>
		/// The list window that opened this print. Its own parent holds v0_klucz, which
		/// TaskInitialize reads two levels up.
		/// </summary>
		[ParentProgram(false, true)]
		public Obsluga_wykazu parent;
		#endregion
		#region Action class declarations
		/// <summary>
		/// Set only when the settings step was not cancelled; Terminate, CloseForm and ProcessKeys
		/// skip it while it is null.
		/// </summary>
		public Wydruk TaskWydruk;
		#endregion
		#region Expression class call declarations
		/// <summary>
		/// Replaced on each TaskInitialize. The old instance is terminated first when it implements
		/// Terminatable.
		/// </summary>
		public IiPobr_PAR_Wydr_WYDRUK ProgiPobr_PAR_Wydr_WYDRUK;
		public IiObsluga_wydrukow_WYDRUK ProgiObsluga_wydrukow_WYDRUK;
		#endregion
		#region Class constructors
		/// <summary>
		/// Leaves parent null, and TaskInitialize dereferences parent.parent, so Run needs an
		/// instance built with a parent.
		/// </summary>
		public Drukuj()
		{
			RegisterFields();
		}
		public Drukuj(Obsluga_wykazu parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}
		#endregion
		#region Class data access methods
		//$v_symbol
		public virtual DataSymbol_wydawnictwa v_symbol
		{
			get
			{
				return data_v_symbol;
			}
		}
		//$v_plik_wydr_
		public virtual DataPelny_plik v_plik_wydr_
		{
			get
			{
				return data_v_plik_wydr_;
			}
		}
		//$v_gestosc
		public virtual DataGestosc_wydruku v_gestosc
		{
			get
			{
				return data_v_gestosc;
			}
		}
		//$v_dl_str
		public virtual DataDL_strony_wydruku v_dl_str
		{
			get
			{
				return data_v_dl_str;
			}
		}
		//$v_ekrdrukplik
		public virtual DataEkrPrnPlikView v_ekrdrukplik
		{
			get
			{
				return data_v_ekrdrukplik;
			}
		}
		//$v_kody
		public virtual DataKody_ster_drukarki v_kody
		{
			get
			{
				return data_v_kody;
			}
		}
		//$v_szer_wydr
		public virtual string Formatv_szer_wydr
		{
			get
			{
				return format_v_szer_wydr;
			}
		}
		/// <summary>
		/// Assigning the value it already holds changes nothing: no dirty flag, no event.
		/// </summary>
		public virtual int v_szer_wydr
		{
			get {
				return field_v_szer_wydr;
			}
			set
			{
				if (field_v_szer_wydr != value) { 
					field_v_szer_wydr = value;
					isDirty_v_szer_wydr = true;
					if (eventUpdate_v_szer_wydr != null) eventUpdate_v_szer_wydr(this, null);
				}
			}
		}
		public event EventHandler eventUpdate_v_szer_wydr;
		/// <summary>
		/// Text form with the "###" format. The setter parses through Language.ValInt and then goes
		/// through the int setter, so the dirty and event rules stay the same.
		/// </summary>
		public virtual string v_szer_wydr_String
		{
			get
			{
				return Language.Str(v_szer_wydr, format_v_szer_wydr);
			}
			set
			{
				v_szer_wydr = Language.ValInt(value, format_v_szer_wydr, null, 0);
			}
		}
		//$v_ESC
		public virtual DataTak_Nie_P v_ESC
		{
			get
			{
				return data_v_ESC;
			}
		}
		//$v_N1
		public virtual DataLinia_wydruku v_N1
		{
			get
			{
				return data_v_N1;
			}
		}
		//$V_N2
		public virtual DataLinia_wydruku V_N2
		{
			get
			{
				return data_V_N2;
			}
		}
		//$v_N3
		public virtual DataLinia_wydruku v_N3
		{
			get
			{
				return data_v_N3;
			}
		}
		//$v_N4
		public virtual DataLinia_wydruku v_N4
		{
			get
			{
				return data_v_N4;
			}
		}
		//$v_N5
		public virtual DataLinia_wydruku v_N5
		{
			get
			{
				return data_v_N5;
			}
		}
		//$v_N6
		public virtual DataLinia_wydruku v_N6
		{
			get
			{
				return data_v_N6;
			}
		}
		//$v_dl_nagl
		public virtual string Formatv_dl_nagl
		{
			get
			{
				return format_v_dl_nagl;
			}
		}
		public virtual int v_dl_nagl
		{
			get {
				return field_v_dl_nagl;
			}
			set
			{
				if (field_v_dl_nagl != value) { 
					field_v_dl_nagl = value;
					isDirty_v_dl_nagl = true;
					if (eventUpdate_v_dl_nagl != null) eventUpdate_v_dl_nagl(this, null);
				}
			}
		}
		public event EventHandler eventUpdate_v_dl_nagl;
		public virtual string v_dl_nagl_String
		{
			get
			{
				return Language.Str(v_dl_nagl, format_v_dl_nagl);
			}
			set
			{
				v_dl_nagl = Language.ValInt(value, format_v_dl_nagl, null, 0);
			}
		}
		//$v_czasdata
		public virtual DataCzasData_wydruk v_czasdata
		{
			get
			{
				return data_v_czasdata;
			}
		}
		//$v_operator
		public virtual string Formatv_operator
		{
			get
			{
				return format_v_operator;
			}
		}
		public virtual string v_operator
		{
			get {
				return field_v_operator;
			}
			set
			{
				// Compares against the shaped value, not the raw one, so an input that shapes to
				// the current value neither marks dirty nor raises the event.
				if (field_v_operator != Language.ZeroStr(value, format_v_operator)) { 
					field_v_operator = Language.ZeroStr(value, format_v_operator);
					isDirty_v_operator = true;
					if (eventUpdate_v_operator != null) eventUpdate_v_operator(this, null);
				}
			}
		}
		public event EventHandler eventUpdate_v_operator;
		//$v_tytul
		public virtual DataLinia_wydruku v_tytul
		{
			get
			{
				return data_v_tytul;
			}
		}
		//$v_tytul_2
		public virtual DataLinia_wydruku v_tytul_2
		{
			get
			{
				return data_v_tytul_2;
			}
		}
		//$v_nr_linii
		public virtual string Formatv_nr_linii
		{
			get
			{
				return format_v_nr_linii;
			}
		}
		public virtual int v_nr_linii
		{
			get {
				return field_v_nr_linii;
			}
			set
			{
				if (field_v_nr_linii != value) { 
					field_v_nr_linii = value;
					isDirty_v_nr_linii = true;
					if (eventUpdate_v_nr_linii != null) eventUpdate_v_nr_linii(this, null);
				}
			}
		}
		public event EventHandler eventUpdate_v_nr_linii;
		public virtual string v_nr_linii_String
		{
			get
			{
				return Language.Str(v_nr_linii, format_v_nr_linii);
			}
			set
			{
				v_nr_linii = Language.ValInt(value, format_v_nr_linii, null, 0);
			}
		}
		//$v_nr_strony
		public virtual string Formatv_nr_strony
		{
			get
			{
				return format_v_nr_strony;
			}
		}
		public virtual int v_nr_strony
		{
			get {
				return field_v_nr_strony;
			}
			set
			{
				if (field_v_nr_strony != value) { 
					field_v_nr_strony = value;
					isDirty_v_nr_strony = true;
					if (eventUpdate_v_nr_strony != null) eventUpdate_v_nr_strony(this, null);
				}
			}
		}
		public event EventHandler eventUpdate_v_nr_strony;
		public virtual string v_nr_strony_String
		{
			get
			{
				return Language.Str(v_nr_strony, format_v_nr_strony);
			}
			set
			{
				v_nr_strony = Language.ValInt(value, format_v_nr_strony, null, 0);
			}
		}
		#endregion
		#region Reflect
		/// <summary>
		/// Each int or string field is registered with four delegates: a getter, a setter through
		/// the property (dirty flag and event), a raw setter on the backing field (neither), and a
		/// dirty test. The Data objects register themselves under the given names.
		/// </summary>
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			//$v_symbol
			data_v_symbol.Register(reflect, "v-symbol");
			//$v_plik_wydr_
			data_v_plik_wydr_.Register(reflect, "v-plik wydr.");
			//$v_gestosc
			data_v_gestosc.Register(reflect, "v-gestosc");
			//$v_dl_str
			data_v_dl_str.Register(reflect, "v-dl.str");
			//$v_ekrdrukplik
			data_v_ekrdrukplik.Register(reflect, "v-ekr/druk/plik");
			//$v_kody
			data_v_kody.Register(reflect, "v-kody");
			//$v_szer_wydr
			reflect.Register("v-szer.wydr", null, typeof(int), 
				new FieldStack.GetValue(() => { return v_szer_wydr; }),
				new FieldStack.SetValue((object val) => { v_szer_wydr = (int)val; }),
				new FieldStack.SetValue((object val) => { field_v_szer_wydr = (int)val; }), 
				new FieldStack.IsDirty(() => { return isDirty_v_szer_wydr; }));
			//$v_ESC
			data_v_ESC.Register(reflect, "v-ESC");
			//$v_N1
			data_v_N1.Register(reflect, "v-N1");
			//$V_N2
			data_V_N2.Register(reflect, "V-N2");
			//$v_N3
			data_v_N3.Register(reflect, "v-N3");
			//$v_N4
			data_v_N4.Register(reflect, "v-N4");
			//$v_N5
			data_v_N5.Register(reflect, "v-N5");
			//$v_N6
			data_v_N6.Register(reflect, "v-N6");
			//$v_dl_nagl
			reflect.Register("v-dl nagl", null, typeof(int), 
				new FieldStack.GetValue(() => { return v_dl_nagl; }),
				new FieldStack.SetValue((object val) => { v_dl_nagl = (int)val; }),
				new FieldStack.SetValue((object val) => { field_v_dl_nagl = (int)val; }), 
				new FieldStack.IsDirty(() => { return isDirty_v_dl_nagl; }));
			//$v_czasdata
			data_v_czasdata.Register(reflect, "v-czas/data");
			//$v_operator
			reflect.Register("v-operator", null, typeof(string), 
				new FieldStack.GetValue(() => { return v_operator; }),
				new FieldStack.SetValue((object val) => { v_operator = (string)val; }),
				new FieldStack.SetValue((object val) => { field_v_operator = (string)val; }), 
				new FieldStack.IsDirty(() => { return isDirty_v_operator; }));
			//$v_tytul
			data_v_tytul.Register(reflect, "v-tytul");
			//$v_tytul_2
			data_v_tytul_2.Register(reflect, "v-tytul 2");
			//$v_nr_linii
			reflect.Register("v-nr linii", null, typeof(int), 
				new FieldStack.GetValue(() => { return v_nr_linii; }),
				new FieldStack.SetValue((object val) => { v_nr_linii = (int)val; }),
				new FieldStack.SetValue((object val) => { field_v_nr_linii = (int)val; }), 
				new FieldStack.IsDirty(() => { return isDirty_v_nr_linii; }));
			//$v_nr_strony
			reflect.Register("v-nr strony", null, typeof(int), 
				new FieldStack.GetValue(() => { return v_nr_strony; }),
				new FieldStack.SetValue((object val) => { v_nr_strony = (int)val; }),
				new FieldStack.SetValue((object val) => { field_v_nr_strony = (int)val; }), 
				new FieldStack.IsDirty(() => { return isDirty_v_nr_strony; }));
		}
		/// <summary>
		/// Clears every field's dirty flag, both the plain bools and the ones inside the Data
		/// objects. RowLoadData calls it after each load, whether the load succeeded or not.
		/// </summary>
		private void ResetDirty()
		{
			v_symbol.isDirty_Symbol_wydawnictwa = false;
			v_plik_wydr_.isDirty_Pelny_plik = false;
			v_gestosc.isDirty_Gestosc_wydruku = false;
			v_dl_str.isDirty_DL_strony_wydruku = false;
			v_ekrdrukplik.isDirty_EkrPrnPlikView = false;
			v_kody.isDirty_Kody_ster_drukarki = false;
			isDirty_v_szer_wydr = false;
			v_ESC.isDirty_Tak_Nie_P = false;
			v_N1.isDirty_Linia_wydruku = false;
			V_N2.isDirty_Linia_wydruku = false;
			v_N3.isDirty_Linia_wydruku = false;
			v_N4.isDirty_Linia_wydruku = false;
			v_N5.isDirty_Linia_wydruku = false;
			v_N6.isDirty_Linia_wydruku = false;
			isDirty_v_dl_nagl = false;
			v_czasdata.isDirty_CzasData_wydruk = false;
			isDirty_v_operator = false;
			v_tytul.isDirty_Linia_wydruku = false;
			v_tytul_2.isDirty_Linia_wydruku = false;
			isDirty_v_nr_linii = false;
			isDirty_v_nr_strony = false;
		}
		#endregion
		//THook
		public static Drukuj Provide(Obsluga_wykazu parentControl)
		{
			return new Drukuj(parentControl);
		}
		#region Task code
		//TaskStart
		private void TaskInitialize()
		{
			//#sn
			v_tytul.Linia_wydruku = "Słownik rodzajów majątku";
			// The subtitle names the list's order (v0_klucz two levels up): symbol, name or group.
			v_tytul_2.Linia_wydruku = parent.parent.v0_klucz == 1 ? "wg symboli" : parent.parent.v0_klucz == 2 ? "wg nazw" : "wg grup";
			// Defaults only: they go into the settings program as start values, and its returned
			// width and density overwrite them a few lines below.
			v_szer_wydr = 80;
			v_gestosc.Gestosc_wydruku = "2";
			//try
			if (ProgiPobr_PAR_Wydr_WYDRUK is Terminatable) ((Terminatable)ProgiPobr_PAR_Wydr_WYDRUK).Terminate();
			// Terminating the earlier instance first means a repeated TaskInitialize does not
			// leave two settings programs alive.
			ProgiPobr_PAR_Wydr_WYDRUK = Repository.Provide<IiPobr_PAR_Wydr_WYDRUK>(this);
			// Takes the current values as inputs. The results come back only through its RET_ and
			// R_ members, which the next lines copy over every setting.
			ProgiPobr_PAR_Wydr_WYDRUK.Run(
				v_plik_wydr_.Pelny_plik, 
				v_gestosc.Gestosc_wydruku, 
				v_dl_str.DL_strony_wydruku, 
				v_ekrdrukplik.EkrPrnPlikView, 
				v_kody.Kody_ster_drukarki, 
				v_szer_wydr, 
				v_ESC.Tak_Nie_P);//#pgm
			// From here on, every print setting is the one the settings program returned,
			// including v_ESC, which gates the two steps that follow.
			v_plik_wydr_.Pelny_plik = ProgiPobr_PAR_Wydr_WYDRUK.RET_Plik_LOS.Pelny_plik;
			v_gestosc.Gestosc_wydruku = ProgiPobr_PAR_Wydr_WYDRUK.RET_gestosc_wydruku.Gestosc_wydruku;
			v_dl_str.DL_strony_wydruku = ProgiPobr_PAR_Wydr_WYDRUK.RET_dlugosc_strony.DL_strony_wydruku;
			v_ekrdrukplik.EkrPrnPlikView = ProgiPobr_PAR_Wydr_WYDRUK.RET_gdzie_druk_EDP.EkrPrnPlikView;
			v_kody.Kody_ster_drukarki = ProgiPobr_PAR_Wydr_WYDRUK.R_kody_dla_drukarki.Kody_ster_drukarki;
			v_szer_wydr = ProgiPobr_PAR_Wydr_WYDRUK.R_szerokosc_wydruku;
			v_ESC.Tak_Nie_P = ProgiPobr_PAR_Wydr_WYDRUK.R_Czy_naci_ESC;
			//if (not v_ESC)
			if (!v_ESC.Tak_Nie_P) { 
				//group
				TaskWydruk = Wydruk.Provide(this);
				// Runs the print body, which has this task as its parent.
				TaskWydruk.Run();
			}
			//if (not v_ESC)
			if (!v_ESC.Tak_Nie_P) { 
				//try
				ProgiObsluga_wydrukow_WYDRUK = Repository.Provide<IiObsluga_wydrukow_WYDRUK>(this);
				// v_ESC is read again here, as it stands after Wydruk, not as the first test left
				// it. The output handler gets the file, destination and density, and its P_
				// members overwrite those three fields.
				ProgiObsluga_wydrukow_WYDRUK.Run(v_plik_wydr_.Pelny_plik, v_ekrdrukplik.EkrPrnPlikView, v_gestosc.Gestosc_wydruku);//#pgm
				v_plik_wydr_.Pelny_plik = ProgiObsluga_wydrukow_WYDRUK.P_plik_los.Pelny_plik;
				v_ekrdrukplik.EkrPrnPlikView = ProgiObsluga_wydrukow_WYDRUK.P_gdzie_wydruk.EkrPrnPlikView;
				v_gestosc.Gestosc_wydruku = ProgiObsluga_wydrukow_WYDRUK.P_gestosc_wydruku.Gestosc_wydruku;
			}//#sn-
		}//#sn
		//TaskRun
		public virtual void Run()
		{
			// A fresh control for this run only; it goes onto FormStack before any work and comes
			// off after Terminate.
			executionControl = new ExecutionControl('M', true, true, true, false);
			FormStack.Stack.Add(executionControl);
			//##section Run_start
			TaskInitialize();
			//##section Run_rows
			for (int CurrentRecord = 0; RowLoadData(CurrentRecord); CurrentRecord++)
			{
				// The loop allows at most one pass, because RowLoadData refuses every row once
				// CurrentDataRow is no longer -1. This call is the only event pumping between
				// TaskInitialize and Terminate.
				executionControl.ApplicationEvents();
			}
			//##section Run_end
			Terminate();
			// Popped after Terminate, so the called programs are ended while this control is still
			// on the stack.
			FormStack.Stack.Remove(executionControl);
		}
		//TaskTerminate
		public virtual void Terminate()
		{
			// Ends Wydruk and both called programs, each only when it exists or implements
			// Terminatable.
			if (TaskWydruk != null) TaskWydruk.Terminate();
			if (ProgiPobr_PAR_Wydr_WYDRUK is Terminatable) ((Terminatable)ProgiPobr_PAR_Wydr_WYDRUK).Terminate();
			if (ProgiObsluga_wydrukow_WYDRUK is Terminatable) ((Terminatable)ProgiObsluga_wydrukow_WYDRUK).Terminate();
		}
		//TaskCloseForm
		public virtual void CloseForm()
		{
			if (TaskWydruk != null) TaskWydruk.CloseForm();
			if (ProgiPobr_PAR_Wydr_WYDRUK is Terminatable) ((Terminatable)ProgiPobr_PAR_Wydr_WYDRUK).CloseForm();
			if (ProgiObsluga_wydrukow_WYDRUK is Terminatable) ((Terminatable)ProgiObsluga_wydrukow_WYDRUK).CloseForm();
		}
		//TaskRowLoadData
		public virtual bool RowLoadData(int RowNumber)
		{
			//##section RowLoadData_start
			executionControl.DisableKeys = true;
			// Keys stay disabled for the whole load, and each return path enables them again.
			bool returnValue;
			//##section RowLoadData_middle
			bool applyBreak = true;
			// Break rule: a row loads only while CurrentDataRow is -1. Trace: row 0 loads and sets
			// it to 0, so row 1 returns false and Run's loop ends.
			if (executionControl.CurrentDataRow != -1) 
				if (applyBreak) 
				{
					//##section RowLoadData_applybreak
					executionControl.DisableKeys = false;
					return false;
				}
			//##section RowLoadData_load
			returnValue = DataInitialize(RowNumber);
			//##section RowLoadData_end
			executionControl.CurrentDataRow = RowNumber;
			// Both branches reset the dirty flags and enable keys; they differ only in the value
			// returned.
			if (returnValue)
			{
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			}
			else
			{
				ResetDirty();
				executionControl.DisableKeys = false;
				return false;
			}
		}
		//TaskDataInitialize
		private bool DataInitialize(int RowNumber)
		{
				// No table is read, so the single pass only sets CurrentDataRow. The printed
				// content comes from Wydruk, not from this row step.
				return true;
		}
		//TaskProcessKeys
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			// Keys go to Wydruk and the output handler only; the settings program is not given
			// them here.
			if (TaskWydruk != null) TaskWydruk.ProcessKeys(sendKeyBack);
			if (ProgiObsluga_wydrukow_WYDRUK is Terminatable) ((Terminatable)ProgiObsluga_wydrukow_WYDRUK).ProcessKeys(sendKeyBack);
			return false;
		}
		#endregion
	}
}
