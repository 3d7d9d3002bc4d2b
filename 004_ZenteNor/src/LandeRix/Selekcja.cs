/*
 * Runs a batch step for the LandeRix parent that optionally builds a selection range, fills a
 * temporary working file and prints from it. Run binds TableROB_Opcje to the parent's option file,
 * then calls TaskInitialize, which may run the range-building program and copy its results back
 * into the parent. It then loops through RowLoadData and RowInitialize, which creates the working
 * file name, builds the file with Buduj_ROB, prints with Wydruk unless ESC was pressed, and
 * deletes the file. Three boolean flags with dirty tracking and change events are exposed through
 * a FieldStack, so child tasks that receive this instance can read and set them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Auth;
using ZenteNor.AllPrograms;
using ZenteNor.LandeRix;
using RalsaDex;
namespace ZenteNor.LandeRix
{
	public class Selekcja
	{
		/// <summary>
		/// Format strings passed to Language.Str and Language.ValBool whenever a flag is converted
		/// to or from text.
		/// </summary>
		private const string format_v_sa_bledy = "X";
		private const string format_v_sa_AnNKUP0 = "X";
		private const string format_vSaPolisy = "X";
		public KMPRuntime.Flow.ExecutionControl executionControl;
		public KMPRuntime.Lang.FieldStack reflect;
		/// <summary>
		/// Each flag has a backing value and a dirty marker. The marker is set only by the property
		/// setter when the value really changes, and ResetDirty clears it after each row load.
		/// </summary>
		public bool field_v_sa_bledy;
		public bool isDirty_v_sa_bledy;
		public bool field_v_sa_AnNKUP0;
		public bool isDirty_v_sa_AnNKUP0;
		public bool field_vSaPolisy;
		public bool isDirty_vSaPolisy;
		[ParentProgram(false, true)]
		public LandeRix parent;
		/// <summary>
		/// References to child tasks and programs. Each is created on demand, and Terminate and
		/// CloseForm shut down whichever ones are non-null.
		/// </summary>
		public Wydruk TaskWydruk;
		public Buduj_ROB TaskBuduj_ROB;
		public IPlusBudowanie_zakresu_PROC ProgPlusBudowanie_zakresu_PROC;
		public IPlusiCentr ProgPlusiCentr;
		public IPlusiNazwa_ROB_losowy ProgPlusiNazwa_ROB_losowy;
		public IPlusiKasuj_ROB ProgPlusiKasuj_ROB;
		/// <summary>
		/// A parent is required before Run, because TaskInitialize and RowInitialize read parent
		/// fields.
		/// </summary>
		public Selekcja()
		{
			RegisterFields();
		}
		public Selekcja(LandeRix parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}
		public virtual string Formatv_sa_bledy {
			get { return format_v_sa_bledy; }
		}
		/// <summary>
		/// Assigning the current value again does nothing, so the dirty marker stays unchanged and
		/// no event is raised. A real change sets the dirty marker and fires eventUpdate_v_sa_bledy
		/// with null event args.
		/// </summary>
		public virtual bool v_sa_bledy {
			get { return field_v_sa_bledy; }
			set {
				if (field_v_sa_bledy != value) {
					field_v_sa_bledy = value;
					isDirty_v_sa_bledy = true;
					if (eventUpdate_v_sa_bledy != null)
						eventUpdate_v_sa_bledy(this, null);
				}
			}
		}
		/// <summary>
		/// Gives a text view of the flag. Both directions use the flag's own format constant, so
		/// the two conversions match each other.
		/// </summary>
		public virtual string v_sa_bledy_String {
			get { return Language.Str(v_sa_bledy, format_v_sa_bledy); }
			set { v_sa_bledy = Language.ValBool(value, format_v_sa_bledy); }
		}
		public virtual string Formatv_sa_AnNKUP0 {
			get { return format_v_sa_AnNKUP0; }
		}
		public virtual bool v_sa_AnNKUP0 {
			get { return field_v_sa_AnNKUP0; }
			set {
				if (field_v_sa_AnNKUP0 != value) {
					field_v_sa_AnNKUP0 = value;
					isDirty_v_sa_AnNKUP0 = true;
					if (eventUpdate_v_sa_AnNKUP0 != null)
						eventUpdate_v_sa_AnNKUP0(this, null);
				}
			}
		}
		public virtual string v_sa_AnNKUP0_String {
			get { return Language.Str(v_sa_AnNKUP0, format_v_sa_AnNKUP0); }
			set { v_sa_AnNKUP0 = Language.ValBool(value, format_v_sa_AnNKUP0); }
		}
		public virtual string FormatvSaPolisy {
			get { return format_vSaPolisy; }
		}
		public virtual bool vSaPolisy {
			get { return field_vSaPolisy; }
			set {
				if (field_vSaPolisy != value) {
					field_vSaPolisy = value;
					isDirty_vSaPolisy = true;
					if (eventUpdate_vSaPolisy != null)
						eventUpdate_vSaPolisy(this, null);
				}
			}
		}
		public virtual string vSaPolisy_String {
			get { return Language.Str(vSaPolisy, format_vSaPolisy); }
			set { vSaPolisy = Language.ValBool(value, format_vSaPolisy); }
		}
		public event EventHandler eventUpdate_v_sa_bledy;
		public event EventHandler eventUpdate_v_sa_AnNKUP0;
		public event EventHandler eventUpdate_vSaPolisy;
		/// <summary>
		/// Each Register call supplies four delegates: a getter, a setter that goes through the
		/// property (so it marks the field dirty and raises the event), a raw setter that writes
		/// only the backing field, and a dirty query. The quoted names are the keys the FieldStack
		/// uses for lookup.
		/// </summary>
		void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			reflect.Register(/* v-sa bledy */ "v-sa bledy", null, typeof(bool),
				delegate { return v_sa_bledy; },
				delegate(object val) { v_sa_bledy = (bool)val; },
				delegate(object val) { field_v_sa_bledy = (bool)val; },
				delegate { return isDirty_v_sa_bledy; });
			reflect.Register(/* v-sa AnNKUP<>0 */ "v-sa AnNKUP<>0", null, typeof(bool),
				delegate { return v_sa_AnNKUP0; },
				delegate(object val) { v_sa_AnNKUP0 = (bool)val; },
				delegate(object val) { field_v_sa_AnNKUP0 = (bool)val; },
				delegate { return isDirty_v_sa_AnNKUP0; });
			reflect.Register(/* vSaPolisy */ "vSaPolisy", null, typeof(bool),
				delegate { return vSaPolisy; },
				delegate(object val) { vSaPolisy = (bool)val; },
				delegate(object val) { field_vSaPolisy = (bool)val; },
				delegate { return isDirty_vSaPolisy; });
		}
		/// <summary>
		/// Called after every RowLoadData attempt, so a dirty marker only shows changes made since
		/// the last row was loaded.
		/// </summary>
		void ResetDirty()
		{
			isDirty_v_sa_bledy = false;
			isDirty_v_sa_AnNKUP0 = false;
			isDirty_vSaPolisy = false;
		}
		public static Selekcja Provide(LandeRix parentControl)
		{
			return new Selekcja(parentControl);
		}
		void TaskInitialize()
		{
			// The range-building program runs only when the parent enables options. Its outputs,
			// including the range file name, the chosen option and the ESC state, overwrite the
			// parent's fields. Those values later decide whether Wydruk runs.
			if (parent.v_Czy_Opcja)
			{
				ProgPlusBudowanie_zakresu_PROC = ClassRepository.Repository.Provide<IPlusBudowanie_zakresu_PROC>(this);
				ProgPlusBudowanie_zakresu_PROC.Run(
					parent.v_Plik_Opcja.Pelny_plik,//PAR_Nazwa_pliku
					parent.v0_rok.Rok,//PAR_v0_rok
					parent.P_mc.Miesiac,//PAR_P_mc
					parent.P_rok.Rok,//PAR_P_rok
					parent.P_ST.Tak_Nie_P,//PAR_P_ST
					parent.P_WNP.Tak_Nie_P,//PAR_P_WNP
					parent.P_zakl_od.SY_zakladu_Z,//PAR_P_zakl_od
					parent.P_zakl_do.SY_zakladu_Z,//PAR_P_zakl_do
					parent.P_StanKosz_od.Konto_anal_,//PAR_P_StanKosz_od
					parent.P_StanKosz_do.Konto_anal_,//PAR_P_StanKosz_do
					parent.P_KRST_od,//PAR_P_KRST_od
					parent.P_KRST_do,//PAR_P_KRST_do
					"", Strings.Repeat("z", 10),//PAR_P_STD_OD_1 PAR_P_STD_DO_1
					"", Strings.Repeat("z", 10),//PAR_P_STD_OD_2 PAR_P_STD_DO_2
					parent.P_RoMaj_Od.SySlownik,//PAR_P_SRODKI_OD
					parent.P_RoMaj_Do.SySlownik,//PAR_P_SRODKI_DO
					"", Strings.Repeat("z", 10),//PAR_P_SREJEST_OD PAR_P_SREJEST_DO
					"", Strings.Repeat("z", 10),//PAR_P_DOSTAWCY_OD PAR_P_DOSTAWCY_DO
					"", Strings.Repeat("z", 10), //PAR_P_DATAZERW_OD PAR_P_DATAZERW_DO
					new DateTime(0),//PAR_P_DATAOKR_OD
					new DateTime(9999, 12, 31),//PAR_P_DATAOKR_DO
					KMPRuntime.Auth.Users.User(0).ToUpper(),//PAR_P_User
					parent.v_wybr_Opcja,//PAR_Opcja
					parent.v_Czy_nacis_ESC,
					"M");
				parent.v_Plik_Opcja.Pelny_plik = ProgPlusBudowanie_zakresu_PROC.P_Plik.Pelny_plik;//P_Plik_zakres
				parent.v0_rok.Rok = ProgPlusBudowanie_zakresu_PROC.v0_rok.Rok;//P_rok
				parent.P_mc.Miesiac = ProgPlusBudowanie_zakresu_PROC.P_mc.Miesiac;//P_mc
				parent.P_rok.Rok = ProgPlusBudowanie_zakresu_PROC.P_rok.Rok;//P_rok_2
				parent.P_ST.Tak_Nie_P = ProgPlusBudowanie_zakresu_PROC.P_ST.Tak_Nie_P;//P_ST
				parent.P_WNP.Tak_Nie_P = ProgPlusBudowanie_zakresu_PROC.P_WNP.Tak_Nie_P;//P_WNP
				parent.P_zakl_od.SY_zakladu_Z = ProgPlusBudowanie_zakresu_PROC.P_zakl_od.SY_zakladu_Z;//P_zakl_od
				parent.P_zakl_do.SY_zakladu_Z = ProgPlusBudowanie_zakresu_PROC.P_zakl_do.SY_zakladu_Z;//P_zakl_do
				parent.P_StanKosz_od.Konto_anal_ = ProgPlusBudowanie_zakresu_PROC.P_StanKosz_od.Konto_anal_;//P_StanKosz_od
				parent.P_StanKosz_do.Konto_anal_ = ProgPlusBudowanie_zakresu_PROC.P_StanKosz_do.Konto_anal_;//P_StanKosz_do
				parent.P_KRST_od = ProgPlusBudowanie_zakresu_PROC.P_KRST_od;//P_KRST_od
				parent.P_KRST_do = ProgPlusBudowanie_zakresu_PROC.P_KRST_do;//P_KRST_do
				parent.P_RoMaj_Od.SySlownik = ProgPlusBudowanie_zakresu_PROC.P_RoMaj_od.SySlownik;//P_RoMaj_1
				parent.P_RoMaj_Do.SySlownik = ProgPlusBudowanie_zakresu_PROC.P_RoMaj_do.SySlownik;//P_RoMaj_2
				parent.v_wybr_Opcja = ProgPlusBudowanie_zakresu_PROC.PAR_Opcja;//P_wybrana_opcja
				parent.v_Czy_nacis_ESC = ProgPlusBudowanie_zakresu_PROC.P_Esc;//P_Esc
			}
			// The previous message program is terminated before a new one is started, so only one
			// message instance is active at a time.
			if (ProgPlusiCentr != null)
				ProgPlusiCentr.Terminate();
			ProgPlusiCentr = ClassRepository.Repository.Provide<IPlusiCentr>(this);
			ProgPlusiCentr.Run(
			/*PAR_Text*/"Proszę czekać");
		}
		void RowInitialize()
		{
			// The randomizing program returns a working file name. This name is written into
			// parent.v_plik_ROB before Buduj_ROB runs, because both Buduj_ROB and the delete step
			// use it.
			ProgPlusiNazwa_ROB_losowy = ClassRepository.Repository.Provide<IPlusiNazwa_ROB_losowy>(this);
			ProgPlusiNazwa_ROB_losowy.Run(
				parent.v_plik_ROB.Pelny_plik);//PAR_Plik_roboczy_
			parent.v_plik_ROB.Pelny_plik = ProgPlusiNazwa_ROB_losowy.RET_Plik_roboczy.Pelny_plik;//v_plik_ROB
			if (ProgPlusiCentr != null)
				ProgPlusiCentr.Terminate();
			ProgPlusiCentr = ClassRepository.Repository.Provide<IPlusiCentr>(this);
			ProgPlusiCentr.Run(
			/*PAR_Text*/"Proszę czekać przygotowuję wydruk");
			// The flag is reset before each build, so Buduj_ROB starts from false and can set it.
			vSaPolisy = false;//v_sa_polisy
			if (TaskBuduj_ROB != null)
				TaskBuduj_ROB.Terminate();
			TaskBuduj_ROB = Buduj_ROB.Provide(this);
			TaskBuduj_ROB.Run();
			// Printing is skipped when ESC was recorded, either by the range program or during the
			// build. The working file is still deleted afterwards.
			if (parent.v_Czy_nacis_ESC == false)
			{
				if (TaskWydruk != null)
					TaskWydruk.Terminate();
				TaskWydruk = Wydruk.Provide(this);
				TaskWydruk.Run();
			}
			ProgPlusiKasuj_ROB = ClassRepository.Repository.Provide<IPlusiKasuj_ROB>(this);
			ProgPlusiKasuj_ROB.Run(
				parent.v_plik_ROB.Pelny_plik);//PAR_Plik_roboczy_
			parent.v_plik_ROB.Pelny_plik = ProgPlusiKasuj_ROB.P_Plik_roboczy;
		}
		void InitDatabaseNames()
		{
			// Must run before TaskInitialize, because it takes the table source from the option
			// file name as it is before the range program can replace that name.
			TableROB_Opcje.SetSource(Strings.STrim(parent.v_Plik_Opcja.Pelny_plik));
		}
		public virtual void Run()
		{
			// The control is pushed onto FormStack for the duration of the run. After the loop,
			// Terminate runs first, then the control is removed and the table source is reset.
			executionControl = new ExecutionControl('Q', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			InitDatabaseNames();
			TaskInitialize();
			// Each pass loads a row and then handles it. ApplicationEvents lets pending UI events
			// be processed between rows.
			for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
			{
				RowInitialize();
				executionControl.ApplicationEvents();
			} // main loop.
			Terminate();
			FormStack.Stack.Remove(executionControl);
			TableROB_Opcje.ResetSource();
		}
		/// <summary>
		/// Child tasks are terminated first. CloseForm then closes their forms, checking each
		/// reference for null again.
		/// </summary>
		public virtual void Terminate()
		{
			if (TaskWydruk != null)
				TaskWydruk.Terminate();
			if (TaskBuduj_ROB != null)
				TaskBuduj_ROB.Terminate();
			if (ProgPlusBudowanie_zakresu_PROC != null)
				ProgPlusBudowanie_zakresu_PROC.Terminate();
			if (ProgPlusiCentr != null)
				ProgPlusiCentr.Terminate();
			if (ProgPlusiNazwa_ROB_losowy != null)
				ProgPlusiNazwa_ROB_losowy.Terminate();
			if (ProgPlusiKasuj_ROB != null)
				ProgPlusiKasuj_ROB.Terminate();
			CloseForm();
		}
		public virtual void CloseForm()
		{
			if (TaskWydruk != null)
				TaskWydruk.CloseForm();
			if (TaskBuduj_ROB != null)
				TaskBuduj_ROB.CloseForm();
			if (ProgPlusBudowanie_zakresu_PROC != null)
				ProgPlusBudowanie_zakresu_PROC.CloseForm();
			if (ProgPlusiCentr != null)
				ProgPlusiCentr.CloseForm();
			if (ProgPlusiNazwa_ROB_losowy != null)
				ProgPlusiNazwa_ROB_losowy.CloseForm();
			if (ProgPlusiKasuj_ROB != null)
				ProgPlusiKasuj_ROB.CloseForm();
		}
		/// <summary>
		/// Next is always true, so any call made while CurrentDataRow is not -1 returns false. A
		/// call that continues sets CurrentDataRow to RowNumber, for example 0, so the following
		/// call ends the loop. As a result, the loop body runs at most once. DisableKeys is cleared
		/// on every exit path.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			bool Next = true;
			Next = Next || Keyboard.PoolEscKey();
			if (executionControl.CurrentDataRow != -1)
			{
				if (Next)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}
			bool RetVal = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			if (RetVal == true)
			{
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			}
			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}
		/// <summary>
		/// Always reports that a row exists. This means the only stopping condition is the
		/// CurrentDataRow check in RowLoadData.
		/// </summary>
		bool DataInitialize(int RowNumber)
		{
			return true;
		}
		/// <summary>
		/// Key handling is forwarded only to the three external programs; Wydruk, Buduj_ROB and the
		/// message program are not included. The return value is always false.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if (ProgPlusBudowanie_zakresu_PROC != null)
				ProgPlusBudowanie_zakresu_PROC.ProcessKeys(sendKeyBack);
			if (ProgPlusiNazwa_ROB_losowy != null)
				ProgPlusiNazwa_ROB_losowy.ProcessKeys(sendKeyBack);
			if (ProgPlusiKasuj_ROB != null)
				ProgPlusiKasuj_ROB.ProcessKeys(sendKeyBack);
			return false;
		}
	} // Selekcja
} // ZenteNor.LandeRix
