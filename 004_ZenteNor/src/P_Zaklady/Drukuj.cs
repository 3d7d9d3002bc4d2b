/*
 * Drives a single control printout. It holds the print parameters and the header and line state as
 * observable fields, and asks a parameter program for the output target, density, page length,
 * printer codes and width. Unless ESC was pressed, it then runs the Wydruk report and passes the
 * result to a print-handling program. Run registers an ExecutionControl on FormStack, calls
 * TaskInitialize, loops on RowLoadData until it returns false, then terminates the child programs
 * and unregisters. Every field is also registered by name in a FieldStack for generic access, and
 * ResetDirty clears all dirty flags after each row load.
 */
using System;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.P_Zaklady
{
	/// <summary>
	/// Scalar values live in field_ members behind properties that normalize input, set a dirty
	/// flag and raise an update event only on a real change. Composite values are Data* objects
	/// that keep their own dirty flags.
	/// </summary>
	public class Drukuj
	{
		/// <summary>
		/// Created fresh in Run and pushed onto FormStack for the duration of the run. RowLoadData
		/// reads and writes its CurrentDataRow and DisableKeys.
		/// </summary>
		public ExecutionControl executionControl;
		/// <summary>
		/// Name-based registry of every field, filled by RegisterFields. Both constructors build
		/// it, so it is never null after construction.
		/// </summary>
		public FieldStack reflect;
		private const string format_v_Symbol_wydr_ = "XXXXXXXXXX";
		/// <summary>
		/// Initialized through ZeroStr with the same mask the setter uses, so the first assignment
		/// compares against an already normalized value.
		/// </summary>
		public string field_v_Symbol_wydr_ = Language.ZeroStr("", format_v_Symbol_wydr_);
		private DataPelny_plik data_VS_Plik_ROB_wydr_ = new DataPelny_plik();
		private DataGestosc_wydruku data_VS_Gest_wydruku = new DataGestosc_wydruku();
		private DataDL_strony_wydruku data_VS_Dl_strony = new DataDL_strony_wydruku();
		private DataEkrPrnPlikView data_VS_Ekrdrukplik = new DataEkrPrnPlikView();
		private DataKody_ster_drukarki data_VS_Kody_drukarki = new DataKody_ster_drukarki();
		private const string format_VS_Szer_wydr = "###";
		public int field_VS_Szer_wydr;
		private DataTak_Nie_P data_VS_Nacisnieto_ESC = new DataTak_Nie_P();
		private DataLinia_wydruku data_v_N1 = new DataLinia_wydruku();
		private DataLinia_wydruku data_v_N2 = new DataLinia_wydruku();
		private DataLinia_wydruku data_v_N3 = new DataLinia_wydruku();
		private DataLinia_wydruku data_v_N4 = new DataLinia_wydruku();
		private DataLinia_wydruku data_v_N5 = new DataLinia_wydruku();
		private DataLinia_wydruku data_v_N6 = new DataLinia_wydruku();
		private const string format_v_dl_nagl = "###";
		public int field_v_dl_nagl;
		private DataCzasData_wydruk data_v_czasdata = new DataCzasData_wydruk();
		private const string format_v_operator = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		public string field_v_operator = Language.ZeroStr("", format_v_operator);
		private DataLinia_wydruku data_v_tytul = new DataLinia_wydruku();
		private const string format_v_nr_linii = "####";
		public int field_v_nr_linii;
		private const string format_v_nr_strony = "####";
		public int field_v_nr_strony;
		[ParentProgram (false, true)]
		public Obsluga_wykazu parent;
		/// <summary>
		/// Child programs. They stay null until TaskInitialize creates them, which is why
		/// Terminate, CloseForm and ProcessKeys check each one for null.
		/// </summary>
		public Wydruk TaskWydruk;
		public IiPobr_PAR_Wydr_WYDRUK ProgiPobr_PAR_Wydr_WYDRUK;
		public IiObsluga_wydrukow_WYDRUK ProgiObsluga_wydrukow_WYDRUK;

		public Drukuj(): base()
		{
			RegisterFields();
		}

		public Drukuj(Obsluga_wykazu parentControl): base()
		{
			parent = parentControl;
			RegisterFields();
		}

		#region " Records wsk13 "

		public virtual string Formatv_Symbol_wydr_ { 
			get { 
				return format_v_Symbol_wydr_; 
			}
		}

		public virtual string v_Symbol_wydr_ { 
			get { 
				return field_v_Symbol_wydr_; 
			}
			set {
				// The incoming value is normalized with the format mask before comparing.
				// Assigning text that normalizes to the current value changes nothing and raises
				// no event.
				if (field_v_Symbol_wydr_ != Language.ZeroStr(value, format_v_Symbol_wydr_))
				{
					field_v_Symbol_wydr_ = Language.ZeroStr(value, format_v_Symbol_wydr_);
					isDirty_v_Symbol_wydr_ = true;
					// The dirty flag is set before the event fires, so handlers already see the
					// field as modified.
					if (eventUpdate_v_Symbol_wydr_ != null) eventUpdate_v_Symbol_wydr_(this, null);
				}
			}
		}
		public event EventHandler eventUpdate_v_Symbol_wydr_;
		public bool isDirty_v_Symbol_wydr_;

		public virtual DataPelny_plik VS_Plik_ROB_wydr_ { 
			get { 
				return data_VS_Plik_ROB_wydr_; 
			}
		}

		public virtual DataGestosc_wydruku VS_Gest_wydruku { 
			get { 
				return data_VS_Gest_wydruku; 
			}
		}

		public virtual DataDL_strony_wydruku VS_Dl_strony { 
			get { 
				return data_VS_Dl_strony; 
			}
		}

		public virtual DataEkrPrnPlikView VS_Ekrdrukplik { 
			get { 
				return data_VS_Ekrdrukplik; 
			}
		}

		public virtual DataKody_ster_drukarki VS_Kody_drukarki { 
			get { 
				return data_VS_Kody_drukarki; 
			}
		}

		public virtual string FormatVS_Szer_wydr { 
			get { 
				return format_VS_Szer_wydr; 
			}
		}

		public virtual int VS_Szer_wydr { 
			get { 
				return field_VS_Szer_wydr; 
			}
			set {
				// Integers are compared as is, with no mask applied. The "###" mask is used only
				// by the string accessor below.
				if (field_VS_Szer_wydr != value)
				{
					field_VS_Szer_wydr = value;
					isDirty_VS_Szer_wydr = true;
					if (eventUpdate_VS_Szer_wydr != null) eventUpdate_VS_Szer_wydr(this, null);
				}
			}
		}
		public event EventHandler eventUpdate_VS_Szer_wydr;
		public bool isDirty_VS_Szer_wydr;

		public virtual string VS_Szer_wydr_String
		{
			get { 
				// Text view of the width through the "###" mask. The setter parses text with the
				// same mask via Language.ValInt and then goes through VS_Szer_wydr, so dirty
				// tracking and the event still apply.
				return Language.Str(VS_Szer_wydr, FormatVS_Szer_wydr); 
			}
			set { 
				VS_Szer_wydr = Language.ValInt(value, FormatVS_Szer_wydr); 
			}
		}

		public virtual DataTak_Nie_P VS_Nacisnieto_ESC { 
			get { 
				return data_VS_Nacisnieto_ESC; 
			}
		}

		public virtual DataLinia_wydruku v_N1 { 
			get { 
				return data_v_N1; 
			}
		}

		public virtual DataLinia_wydruku v_N2 { 
			get { 
				return data_v_N2; 
			}
		}

		public virtual DataLinia_wydruku v_N3 { 
			get { 
				return data_v_N3; 
			}
		}

		public virtual DataLinia_wydruku v_N4 { 
			get { 
				return data_v_N4; 
			}
		}

		public virtual DataLinia_wydruku v_N5 { 
			get { 
				return data_v_N5; 
			}
		}

		public virtual DataLinia_wydruku v_N6 { 
			get { 
				return data_v_N6; 
			}
		}

		public virtual string Formatv_dl_nagl { 
			get { 
				return format_v_dl_nagl; 
			}
		}

		public virtual int v_dl_nagl { 
			get { 
				return field_v_dl_nagl; 
			}
			set {
				if (field_v_dl_nagl != value)
				{
					field_v_dl_nagl = value;
					isDirty_v_dl_nagl = true;
					if (eventUpdate_v_dl_nagl != null) eventUpdate_v_dl_nagl(this, null);
				}
			}
		}
		public event EventHandler eventUpdate_v_dl_nagl;
		public bool isDirty_v_dl_nagl;

		public virtual string v_dl_nagl_String
		{
			get { 
				return Language.Str(v_dl_nagl, Formatv_dl_nagl); 
			}
			set { 
				v_dl_nagl = Language.ValInt(value, Formatv_dl_nagl); 
			}
		}

		public virtual DataCzasData_wydruk v_czasdata { 
			get { 
				return data_v_czasdata; 
			}
		}

		public virtual string Formatv_operator { 
			get { 
				return format_v_operator; 
			}
		}

		public virtual string v_operator { 
			get { 
				return field_v_operator; 
			}
			set {
				if (field_v_operator != Language.ZeroStr(value, format_v_operator))
				{
					field_v_operator = Language.ZeroStr(value, format_v_operator);
					isDirty_v_operator = true;
					if (eventUpdate_v_operator != null) eventUpdate_v_operator(this, null);
				}
			}
		}
		public event EventHandler eventUpdate_v_operator;
		public bool isDirty_v_operator;

		public virtual DataLinia_wydruku v_tytul { 
			get { 
				return data_v_tytul; 
			}
		}

		public virtual string Formatv_nr_linii { 
			get { 
				return format_v_nr_linii; 
			}
		}

		public virtual int v_nr_linii { 
			get { 
				return field_v_nr_linii; 
			}
			set {
				if (field_v_nr_linii != value)
				{
					field_v_nr_linii = value;
					isDirty_v_nr_linii = true;
					if (eventUpdate_v_nr_linii != null) eventUpdate_v_nr_linii(this, null);
				}
			}
		}
		public event EventHandler eventUpdate_v_nr_linii;
		public bool isDirty_v_nr_linii;

		public virtual string v_nr_linii_String
		{
			get { 
				return Language.Str(v_nr_linii, Formatv_nr_linii); 
			}
			set { 
				v_nr_linii = Language.ValInt(value, Formatv_nr_linii); 
			}
		}

		public virtual string Formatv_nr_strony { 
			get { 
				return format_v_nr_strony; 
			}
		}

		public virtual int v_nr_strony { 
			get { 
				return field_v_nr_strony; 
			}
			set {
				if (field_v_nr_strony != value)
				{
					field_v_nr_strony = value;
					isDirty_v_nr_strony = true;
					if (eventUpdate_v_nr_strony != null) eventUpdate_v_nr_strony(this, null);
				}
			}
		}
		public event EventHandler eventUpdate_v_nr_strony;
		public bool isDirty_v_nr_strony;

		public virtual string v_nr_strony_String
		{
			get { 
				return Language.Str(v_nr_strony, Formatv_nr_strony); 
			}
			set { 
				v_nr_strony = Language.ValInt(value, Formatv_nr_strony); 
			}
		}

		private void RegisterFields()
		{
			// Each Register call gives a display name, the type, a getter, a setter through the
			// property (dirty flag and event), a raw setter that writes the backing field directly
			// without either, and a dirty-flag reader. Composite Data* fields register themselves
			// under the given name.
			reflect = new FieldStack(this, false);
			reflect.Register("v-Symbol wydr." 
				, null 
				, typeof(string)  
				, () => { return v_Symbol_wydr_; }
				, val => { v_Symbol_wydr_ = (string)val; }
				, val => { field_v_Symbol_wydr_ = (string)val; }
				, () => { return isDirty_v_Symbol_wydr_; }
			);
			data_VS_Plik_ROB_wydr_.Register(reflect, "VS Plik ROB wydr.");
			data_VS_Gest_wydruku.Register(reflect, "VS Gęst. wydruku");
			data_VS_Dl_strony.Register(reflect, "VS Dl. strony");
			data_VS_Ekrdrukplik.Register(reflect, "VS Ekr/druk/plik");
			data_VS_Kody_drukarki.Register(reflect, "VS Kody drukarki");
			reflect.Register("VS Szer. wydr" 
				, null 
				, typeof(int)  
				, () => { return VS_Szer_wydr; }
				, val => { VS_Szer_wydr = (int)val; }
				, val => { field_VS_Szer_wydr = (int)val; }
				, () => { return isDirty_VS_Szer_wydr; }
			);
			data_VS_Nacisnieto_ESC.Register(reflect, "VS Naciśnieto ESC");
			data_v_N1.Register(reflect, "v-N1");
			data_v_N2.Register(reflect, "v-N2");
			data_v_N3.Register(reflect, "v-N3");
			data_v_N4.Register(reflect, "v-N4");
			data_v_N5.Register(reflect, "v-N5");
			data_v_N6.Register(reflect, "v-N6");
			reflect.Register("v-dl.nagl" 
				, null 
				, typeof(int)  
				, () => { return v_dl_nagl; }
				, val => { v_dl_nagl = (int)val; }
				, val => { field_v_dl_nagl = (int)val; }
				, () => { return isDirty_v_dl_nagl; }
			);
			data_v_czasdata.Register(reflect, "v-czas/data");
			reflect.Register("v-operator" 
				, null 
				, typeof(string)  
				, () => { return v_operator; }
				, val => { v_operator = (string)val; }
				, val => { field_v_operator = (string)val; }
				, () => { return isDirty_v_operator; }
			);
			data_v_tytul.Register(reflect, "v-tytul");
			reflect.Register("v-nr linii" 
				, null 
				, typeof(int)  
				, () => { return v_nr_linii; }
				, val => { v_nr_linii = (int)val; }
				, val => { field_v_nr_linii = (int)val; }
				, () => { return isDirty_v_nr_linii; }
			);
			reflect.Register("v-nr strony" 
				, null 
				, typeof(int)  
				, () => { return v_nr_strony; }
				, val => { v_nr_strony = (int)val; }
				, val => { field_v_nr_strony = (int)val; }
				, () => { return isDirty_v_nr_strony; }
			);
		}

		/// <summary>
		/// Called by RowLoadData after every DataInitialize. Values assigned while loading a row,
		/// such as v_Symbol_wydr_, therefore do not count as user changes. Any field added to the
		/// class must also be cleared here, or it will stay dirty across rows.
		/// </summary>
		private void ResetDirty()
		{
			isDirty_v_Symbol_wydr_ = false;
			VS_Plik_ROB_wydr_.isDirty_Pelny_plik = false;
			VS_Gest_wydruku.isDirty_Gestosc_wydruku = false;
			VS_Dl_strony.isDirty_DL_strony_wydruku = false;
			VS_Ekrdrukplik.isDirty_EkrPrnPlikView = false;
			VS_Kody_drukarki.isDirty_Kody_ster_drukarki = false;
			isDirty_VS_Szer_wydr = false;
			VS_Nacisnieto_ESC.isDirty_Tak_Nie_P = false;
			v_N1.isDirty_Linia_wydruku = false;
			v_N2.isDirty_Linia_wydruku = false;
			v_N3.isDirty_Linia_wydruku = false;
			v_N4.isDirty_Linia_wydruku = false;
			v_N5.isDirty_Linia_wydruku = false;
			v_N6.isDirty_Linia_wydruku = false;
			isDirty_v_dl_nagl = false;
			v_czasdata.isDirty_CzasData_wydruk = false;
			isDirty_v_operator = false;
			v_tytul.isDirty_Linia_wydruku = false;
			isDirty_v_nr_linii = false;
			isDirty_v_nr_strony = false;
		}

		#endregion
		/// <summary>
		/// Factory used in place of the constructor. It always binds the given parent.
		/// </summary>
		public static Drukuj Provide(Obsluga_wykazu parentControl)
		{  
			return new Drukuj(parentControl);
		}

		/// <summary>
		/// Order matters here. The defaults (symbol, title, width 77, density "2") are set first,
		/// so the parameter program receives them as its starting input.
		/// </summary>
		private void TaskInitialize()
		{  
			v_Symbol_wydr_ = "AMWK-001";
			v_tytul.Linia_wydruku = "Wydruk kontrolny słownika zakładów";
			VS_Szer_wydr = 77;
			VS_Gest_wydruku.Gestosc_wydruku = "2";
			// Any parameter program left from an earlier run is terminated before a new one is
			// obtained from the repository.
			if (ProgiPobr_PAR_Wydr_WYDRUK != null) ProgiPobr_PAR_Wydr_WYDRUK.Terminate();
			ProgiPobr_PAR_Wydr_WYDRUK = ClassRepository.Repository.Provide<IiPobr_PAR_Wydr_WYDRUK>(this);
			ProgiPobr_PAR_Wydr_WYDRUK.Run(VS_Plik_ROB_wydr_.Pelny_plik, VS_Gest_wydruku.Gestosc_wydruku, VS_Dl_strony.DL_strony_wydruku, VS_Ekrdrukplik.EkrPrnPlikView, VS_Kody_drukarki.Kody_ster_drukarki, VS_Szer_wydr, VS_Nacisnieto_ESC.Tak_Nie_P);
			// Results come back through the child's RET_/R_ members and are copied into this
			// object's fields, overwriting the defaults set above.
			VS_Plik_ROB_wydr_.Pelny_plik = ProgiPobr_PAR_Wydr_WYDRUK.RET_Plik_LOS.Pelny_plik;
			VS_Gest_wydruku.Gestosc_wydruku = ProgiPobr_PAR_Wydr_WYDRUK.RET_gestosc_wydruku.Gestosc_wydruku;
			VS_Dl_strony.DL_strony_wydruku = ProgiPobr_PAR_Wydr_WYDRUK.RET_dlugosc_strony.DL_strony_wydruku;
			VS_Ekrdrukplik.EkrPrnPlikView = ProgiPobr_PAR_Wydr_WYDRUK.RET_gdzie_druk_EDP.EkrPrnPlikView;
			VS_Kody_drukarki.Kody_ster_drukarki = ProgiPobr_PAR_Wydr_WYDRUK.R_kody_dla_drukarki.Kody_ster_drukarki;
			VS_Szer_wydr = ProgiPobr_PAR_Wydr_WYDRUK.R_szerokosc_wydruku;
			VS_Nacisnieto_ESC.Tak_Nie_P = ProgiPobr_PAR_Wydr_WYDRUK.R_Czy_naci_ESC;
			// The ESC answer from the parameter program gates both later steps. When it is true,
			// neither the report nor the print handling runs, and both fields stay null.
			if (!VS_Nacisnieto_ESC.Tak_Nie_P)
			{
				// Wydruk.Provide receives this object, so it can reach the parameters just copied
				// back.
				TaskWydruk = Wydruk.Provide(this);
				TaskWydruk.Run();
			}
			if (!VS_Nacisnieto_ESC.Tak_Nie_P)
			{
				// Runs after the report with the file, target and density. The possibly changed
				// values are copied back into the fields.
				ProgiObsluga_wydrukow_WYDRUK = ClassRepository.Repository.Provide<IiObsluga_wydrukow_WYDRUK>(this);
				ProgiObsluga_wydrukow_WYDRUK.Run(VS_Plik_ROB_wydr_.Pelny_plik, VS_Ekrdrukplik.EkrPrnPlikView, VS_Gest_wydruku.Gestosc_wydruku);
				VS_Plik_ROB_wydr_.Pelny_plik = ProgiObsluga_wydrukow_WYDRUK.P_plik_los.Pelny_plik;
				VS_Ekrdrukplik.EkrPrnPlikView = ProgiObsluga_wydrukow_WYDRUK.P_gdzie_wydruk.EkrPrnPlikView;
				VS_Gest_wydruku.Gestosc_wydruku = ProgiObsluga_wydrukow_WYDRUK.P_gestosc_wydruku.Gestosc_wydruku;
			}
		}

		public virtual void Run()
		{  
			// The ExecutionControl is added to FormStack before TaskInitialize, so child programs
			// started there run while it is on the stack. It is removed only after Terminate.
			executionControl = new ExecutionControl('M', true, true, true, false);
			FormStack.Stack.Add(executionControl);
			TaskInitialize();
			int a = 0;
			// Row numbers start at 0 and increase by one. Each time RowLoadData returns true,
			// pending application events are processed before the next call.
			while (RowLoadData(a))
			{
				executionControl.ApplicationEvents();
				a = a + 1;
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		public virtual void Terminate()
		{  
			// Each child is terminated in order, then CloseForm closes their forms. A null child,
			// such as one skipped after ESC, is ignored.
			if (TaskWydruk != null) TaskWydruk.Terminate();
			if (ProgiPobr_PAR_Wydr_WYDRUK != null) ProgiPobr_PAR_Wydr_WYDRUK.Terminate();
			if (ProgiObsluga_wydrukow_WYDRUK != null) ProgiObsluga_wydrukow_WYDRUK.Terminate();
			CloseForm();
		}

		public virtual void CloseForm()
		{  
			if (TaskWydruk != null) TaskWydruk.CloseForm();
			if (ProgiPobr_PAR_Wydr_WYDRUK != null) ProgiPobr_PAR_Wydr_WYDRUK.CloseForm();
			if (ProgiObsluga_wydrukow_WYDRUK != null) ProgiObsluga_wydrukow_WYDRUK.CloseForm();
		}

		public virtual bool RowLoadData(int RowNumber)
		{  
			bool ret;
			// Keys stay disabled while a row loads. Every return path below re-enables them.
			executionControl.DisableKeys = true;
			bool datarow = true;
			// datarow starts as true, so this expression is always true.
			datarow = datarow || Keyboard.PoolEscKey();
			// On the first call, if CurrentDataRow starts at -1, execution falls through and loads
			// row 0. The row number is then stored, so the next call sees 0 and returns false. In
			// Run this ends the loop after one pass: a=0 gives true, a=1 gives false.
			if (executionControl.CurrentDataRow != -1)
				if (datarow == true)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			ret = DataInitialize(RowNumber);
			// The row number is recorded whether or not loading succeeded, so the guard above
			// stops the following call either way.
			executionControl.CurrentDataRow = RowNumber;
			if (ret)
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

		/// <summary>
		/// Reassigns the default symbol and reports success for any row number.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{  
			v_Symbol_wydr_ = "AMWK-001";
			return true;
		}

		/// <summary>
		/// Key handling is forwarded to whichever child programs exist. The result is always false,
		/// whatever the children do.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{  
			if (TaskWydruk != null)
				TaskWydruk.ProcessKeys(sendKeyBack);
			if (ProgiObsluga_wydrukow_WYDRUK != null)
				ProgiObsluga_wydrukow_WYDRUK.ProcessKeys(sendKeyBack);
			return false;
		}
	}
}
