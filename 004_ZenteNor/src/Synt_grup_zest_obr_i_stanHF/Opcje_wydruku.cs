/*
 * Runs a single pass that writes the opening lines of a printout through the shared print line
 * three levels up the parent chain. It prints the trimmed report title, looks up the names of the
 * start and end months, and prints the month/year range. When the plant range is narrowed or the
 * collective flag is set, it prints one more line. Run pushes an ExecutionControl on the form
 * stack, drives RowLoadData and RowInitialize, then terminates the child tasks before removing the
 * control. The two string fields and two month-name records are exposed by name through a
 * FieldStack, and their dirty flags are cleared after each row load.
 */
namespace ZenteNor.Synt_grup_zest_obr_i_stanHF {
	using System;
	using System.Collections.Generic;
	using System.Runtime.CompilerServices;
	using KMPRuntime.Attribute;
	using KMPRuntime.Flow;
	using KMPRuntime.Lang;
	using KMPRuntime.Report;
	using ZenteNor.AllPrograms;
	using RalsaDex;
	public class Opcje_wydruku{

		/// <summary>
		/// Created anew by each Run and kept on FormStack for that run; RowLoadData reads and sets
		/// its CurrentDataRow and DisableKeys.
		/// </summary>
		public ExecutionControl executionControl;
		public FieldStack reflect;
		#region Fields
		private const string format_v_index_pic_1 = "XXXXXXXXXXXXXXXXXXXX";
		private const string format_v_index_pic_2 = "XXXXXXXXXXXXXXXXXXXX";
		[ParentProgram(false, true)]
		public ZakPlusStan parent;
		private DataNazwa_miesiaca data_v_nazwa_miesiaca_od = new DataNazwa_miesiaca();
		private DataNazwa_miesiaca data_v_nazwa_miesiaca_do = new DataNazwa_miesiaca();
		public String field_v_index_pic_1 = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXX");
		public String field_v_index_pic_2 = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXX");
		#endregion Fields

		#region Default constructor
		public Opcje_wydruku() {
			RegisterFields();
		}
		#endregion Default constructor
		#region Parent constructor
		public Opcje_wydruku(ZakPlusStan parentControl) : this() {
			parent = parentControl;
		}
		#endregion Parent constructor

		#region Properties
		public virtual DataNazwa_miesiaca v_nazwa_miesiaca_od {
			get { return data_v_nazwa_miesiaca_od; }
		}

		public virtual DataNazwa_miesiaca v_nazwa_miesiaca_do {
			get { return data_v_nazwa_miesiaca_do; }
		}

		public virtual string Formatv_index_pic_1 {
			get {
				return "XXXXXXXXXXXXXXXXXXXX";
			}
		}

		public virtual string v_index_pic_1 {
			get {
				return field_v_index_pic_1;
			}
			// The incoming value is normalized with ZeroStr before the comparison, so assigning an
			// equivalent value neither marks the field dirty nor raises the update event; only a
			// real change does both.
			set {
				if((!(Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX")).Equals(field_v_index_pic_1))) {
					field_v_index_pic_1 = Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX");
					isDirty_v_index_pic_1 = true;
					if(handlerUpdate_v_index_pic_1!=null) handlerUpdate_v_index_pic_1(this, null);
				}
			}
		}

		public virtual string Formatv_index_pic_2 {
			get {
				return "XXXXXXXXXXXXXXXXXXXX";
			}
		}

		public virtual string v_index_pic_2 {
			get {
				return field_v_index_pic_2;
			}
			set {
				if((!(Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX")).Equals(field_v_index_pic_2))) {
					field_v_index_pic_2 = Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX");
					isDirty_v_index_pic_2 = true;
					if(handlerUpdate_v_index_pic_2!=null) handlerUpdate_v_index_pic_2(this, null);
				}
			}
		}

		public bool isDirty_v_index_pic_1;

		public bool isDirty_v_index_pic_2;

		#endregion Properties

		#region Events
		private EventHandler handlerUpdate_v_index_pic_1;
		/// <summary>
		/// Add and remove are marked Synchronized, so concurrent subscriptions do not lose updates
		/// to the delegate field.
		/// </summary>
		public event EventHandler eventUpdate_v_index_pic_1 {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { handlerUpdate_v_index_pic_1 += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { handlerUpdate_v_index_pic_1 -= value; }
		}
		private EventHandler handlerUpdate_v_index_pic_2;
		public event EventHandler eventUpdate_v_index_pic_2 {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { handlerUpdate_v_index_pic_2 += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { handlerUpdate_v_index_pic_2 -= value; }
		}
		#endregion Events

		#region Register string with reflection
		/// <summary>
		/// Each string is registered with four delegates: a getter, a setter through the property
		/// that keeps the change check, dirty flag and event, a raw setter that writes the backing
		/// field and skips all of those, and a dirty-flag reader.
		/// </summary>
		private void RegisterFields() {
			reflect = new FieldStack(this, false);
			data_v_nazwa_miesiaca_od.Register(reflect, "v-nazwa miesiaca od");
			data_v_nazwa_miesiaca_do.Register(reflect, "v-nazwa miesiaca do");
			reflect.Register("v-index pic 1", null, typeof(string), delegate(){return v_index_pic_1;}, delegate(object val){v_index_pic_1 = (string)val;}, delegate(object val){field_v_index_pic_1 = (string)val;}, delegate(){return isDirty_v_index_pic_1;});
			reflect.Register("v-index pic 2", null, typeof(string), delegate(){return v_index_pic_2;}, delegate(object val){v_index_pic_2 = (string)val;}, delegate(object val){field_v_index_pic_2 = (string)val;}, delegate(){return isDirty_v_index_pic_2;});
		}
		#endregion Register string with reflection




		#region ResetDirty
		/// <summary>
		/// Clears every dirty flag, including both month-name records, so values set during loading
		/// do not count as edits.
		/// </summary>
		void ResetDirty() {
			v_nazwa_miesiaca_od.isDirty_Nazwa_miesiaca = false;
			v_nazwa_miesiaca_do.isDirty_Nazwa_miesiaca = false;

			isDirty_v_index_pic_1 = false;
			isDirty_v_index_pic_2 = false;
		}
		#endregion ResetDirty


		public static Opcje_wydruku Provide(ZakPlusStan parentControl)
		{
			return new Opcje_wydruku(parentControl);
		}


		public Linia_na_wydruk TaskLinia_na_wydruk;
		public IPlusiDaj_nazwe_miesiaca_nr ProgPlusiDaj_nazwe_miesiaca_nr;
		/// <summary>
		/// v_linia.Linia_wydruku is assigned before each Linia_na_wydruk task is provided and run,
		/// so each of the up to three runs sees its own text; only the first run passes true.
		/// </summary>
		private void RowInitialize()
		{
			parent.parent.parent.v_linia.Linia_wydruku = Strings.STrim(parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku);
			TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
			TaskLinia_na_wydruk.Run(true);
			// A fresh month-name program is provided for each lookup, and the name is copied back
			// from RET_nazwa after Run returns.
			ProgPlusiDaj_nazwe_miesiaca_nr = ClassRepository.Repository.Provide<IPlusiDaj_nazwe_miesiaca_nr>(this);
			ProgPlusiDaj_nazwe_miesiaca_nr.Run(parent.parent.parent.P_mc_Od.Miesiac, v_nazwa_miesiaca_od.Nazwa_miesiaca, true);
			v_nazwa_miesiaca_od.Nazwa_miesiaca = ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;
			ProgPlusiDaj_nazwe_miesiaca_nr = ClassRepository.Repository.Provide<IPlusiDaj_nazwe_miesiaca_nr>(this);
			ProgPlusiDaj_nazwe_miesiaca_nr.Run(parent.parent.parent.P_mc_Do.Miesiac, v_nazwa_miesiaca_do.Nazwa_miesiaca, true);
			v_nazwa_miesiaca_do.Nazwa_miesiaca = ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;
			parent.parent.parent.v_linia.Linia_wydruku = "od początku miesiąca " + Language.Str(parent.parent.parent.P_mc_Od.Miesiac, "#2P0Z0") + "/" + Language.Str(parent.parent.parent.P_rok_Od.Rok, "#4P0Z0") + " do końca miesiąca " + Language.Str(parent.parent.parent.P_mc_Do.Miesiac, "#2P0Z0") + "/" + Language.Str(parent.parent.parent.P_rok_Do.Rok, "#4P0Z0");
			TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
			TaskLinia_na_wydruk.Run();
			// Example: plants 5 to 5 take the single-plant branch, giving "Zakład " and the
			// formatted 5; plants 3 to 7 take the "Zakłady od ... do ..." form; plants 0 to 999
			// with the flag off print no extra line.
			if((!(parent.parent.parent.P_zakl_od.SY_zakladu_Z==0)) || !(parent.parent.parent.P_zakl_do.SY_zakladu_Z==999) || parent.parent.parent.P_Zbiorowka.Tak_Nie_P==true) {
				parent.parent.parent.v_linia.Linia_wydruku = "";
				if((!(parent.parent.parent.P_zakl_od.SY_zakladu_Z==0)) || !(parent.parent.parent.P_zakl_do.SY_zakladu_Z==999)) {
					parent.parent.parent.v_linia.Linia_wydruku = (parent.parent.parent.P_zakl_od.SY_zakladu_Z==parent.parent.parent.P_zakl_do.SY_zakladu_Z) ? "Zakład " + Language.Str(parent.parent.parent.P_zakl_od.SY_zakladu_Z, "#3P0Z0") : "Zakłady od " + Language.Str(parent.parent.parent.P_zakl_od.SY_zakladu_Z, "#3P0Z0") + " do " + Language.Str(parent.parent.parent.P_zakl_do.SY_zakladu_Z, "#3P0Z0");
				}
				// With only the collective flag set, the plant text stays empty, so the line
				// becomes a space followed by the label.
				parent.parent.parent.v_linia.Linia_wydruku = Strings.STrim(parent.parent.parent.v_linia.Linia_wydruku) + " " + ((parent.parent.parent.P_Zbiorowka.Tak_Nie_P==true) ? "Z b i o r ó w k a" : "");
				TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
				TaskLinia_na_wydruk.Run();
			}

		}

		/// <summary>
		/// Each row that RowLoadData accepts gets one RowInitialize and one round of application
		/// events.
		/// </summary>
		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			for(int rowNumber=0; RowLoadData(rowNumber); rowNumber++) {
				RowInitialize();
				executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		/// <summary>
		/// Null checks are needed because both children are created only inside RowInitialize.
		/// </summary>
		public virtual void Terminate()
		{
			if(TaskLinia_na_wydruk!=null) TaskLinia_na_wydruk.Terminate();
			if(ProgPlusiDaj_nazwe_miesiaca_nr!=null) ProgPlusiDaj_nazwe_miesiaca_nr.Terminate();
		}
	
		public virtual void CloseForm()
		{
			if(TaskLinia_na_wydruk!=null) TaskLinia_na_wydruk.CloseForm();
			if(ProgPlusiDaj_nazwe_miesiaca_nr!=null) ProgPlusiDaj_nazwe_miesiaca_nr.CloseForm();
		}


		/// <summary>
		/// If CurrentDataRow is not -1 on entry, this returns false and loads nothing. Starting
		/// from -1, the first call loads row 0 and the second call ends Run's loop, so
		/// RowInitialize runs once. Keys are re-enabled on every exit.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber) {
			executionControl.DisableKeys = true;
			bool dataLoadOk;
			bool loadData = true;
			if(executionControl.CurrentDataRow!=-1) {
				if(loadData==true) {
					executionControl.DisableKeys = false;
					return false;
				}
			}
			dataLoadOk = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			if(dataLoadOk) {
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			}
			else {
				ResetDirty();
				executionControl.DisableKeys = false;
				return false;
			}
		}

		private bool DataInitialize(int RowNumber) {
			return true;
		}

		/// <summary>
		/// Forwards the key flag to whichever children exist and always returns false.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if(TaskLinia_na_wydruk!=null) TaskLinia_na_wydruk.ProcessKeys(sendKeyBack);
			if(ProgPlusiDaj_nazwe_miesiaca_nr!=null) ProgPlusiDaj_nazwe_miesiaca_nr.ProcessKeys(sendKeyBack);
			return false;
		}


	}

}
