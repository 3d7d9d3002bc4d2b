/*
 * Drives a browse form over document-operation rows (tableAMDokOper), with two linked tables and a
 * set of form-level variables. Provide either reuses a visible singleton form or builds a new one.
 * ResetData recreates the table objects, gives every variable its starting value and then calls
 * RegisterFields, which binds the tables and variables by name into a fresh FieldStack.
 * RowInitialize, RowFinalize and TaskFinalize form the record lifecycle, sharing the
 * executionControl flags and vs_sa_rekordy. The event handlers, mostly in pairs of menu action and
 * key, start sub-tasks or external programs for the current row and then call ProcessKeys(true)
 * twice.
 */
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.Flow;

namespace ZenteNor.P_DokOper_PRZEG {
  public partial class Browse : Form{
		
		/// <summary>
		/// Creates a new FieldStack bound to this form and registers table columns and variables in
		/// a fixed order. It is called at the end of ResetData, after the table objects have been
		/// replaced, so each table's Register call receives the current instances.
		/// </summary>
		private void RegisterFields(){
			reflect = new FieldStack(this,false);
			tableAMDokOper.RegisterKRST(reflect);
			tableAMDokOper.RegisterNrInw(reflect);
			// The four delegates are a getter, a setter through the v_ member, a setter that
			// writes the field_ backing value directly, and a reader for the dirty flag. A null
			// value becomes a null string, and any value that is not a string throws
			// InvalidCastException.
			reflect.Register("v-ZMIENNE START",null,typeof(string)
				,delegate { return v_ZMIENNE_START;},delegate(object val) { v_ZMIENNE_START=(string)val;},delegate(object val) { field_v_ZMIENNE_START=(string)val;},delegate { return isDirty_v_ZMIENNE_START;}
				);
			tableAMDokOper.RegisterNazwa(reflect);
			tableAMDokOper.RegisterRok(reflect);
			tableAMDokOper.RegisterMies(reflect);
			tableAMDokOper.RegisterSyDok(reflect);
			tableAMDokOper.RegisterNR_dokumentu(reflect);
			tableAMDokOper.RegisterGrDok(reflect);
			tableAMDokOper.RegisterSyOper(reflect);
			tableAMDokOper.RegisterGrpNum(reflect);
			tableAMDokOper.RegisterSyZak(reflect);
			tableAMDokOper.RegisterSyStan(reflect);
			tableAMDokOper.RegisterSyMod(reflect);
			tableAMDokOper.RegisterDSP(reflect);
			tableAMDokOper.RegisterDzWyst(reflect);
			tableAMDokOper.RegisterDzReal(reflect);
			tableAMDokOper.RegisterDzEksl(reflect);
			tableAMDokOper.RegisterDzZakup(reflect);
			tableAMDokOper.RegisterWPBrutto(reflect);
			tableAMDokOper.RegisterUmNarast(reflect);
			tableAMDokOper.RegisterUmPrzych(reflect);
			tableAMDokOper.RegisterUmRozch(reflect);
			tableAMDokOper.RegisterUmBiez(reflect);
			tableAMDokOper.RegisterUmKor(reflect);
			tableAMDokOper.RegisterDotacjaNKUP(reflect);
			tableAMDokOper.RegisterUlgaInw(reflect);
			tableAMDokOper.RegisterWarUlepsz(reflect);
			tableAMDokOper.RegisterLiczUmAm(reflect);
			tableAMDokOper.RegisterRachBilPod(reflect);
			tableAMDokOper.RegisterMetodaBil(reflect);
			tableAMDokOper.RegisterMetodaPod(reflect);
			tableAMDokOper.RegisterStopaUstBil(reflect);
			tableAMDokOper.RegisterStopaUstPod(reflect);
			tableAMDokOper.RegisterStopaBil(reflect);
			tableAMDokOper.RegisterStopaPod(reflect);
			tableAMDokOper.RegisterWspPodwBil(reflect);
			tableAMDokOper.RegisterWspPodwPod(reflect);
			tableAMDokOper.RegisterWspSkupNkup(reflect);
			tableAMDokOper.RegisterOdpisBmcBil(reflect);
			tableAMDokOper.RegisterOdpisBpcPod(reflect);
			tableAMDokOper.RegisterBlokadaBil(reflect);
			tableAMDokOper.RegisterBlokadaPod(reflect);
			tableAMDokOper.RegisterSezon(reflect);
			tableAMDokOper.RegisterMiesSezon(reflect);
			tableAMDokOper.RegisterOdpisBil(reflect);
			tableAMDokOper.RegisterOdpisPod(reflect);
			tableAMDokOper.RegisterSyRoMaj(reflect);
			tableAMDokOper.RegisterSyGrRoMaj(reflect);
			tableAMDokOper.RegisterSyGoWy(reflect);
			tableAMDokOper.RegisterSyDotac(reflect);
			tableAMDokOper.RegisterSyRodzDz(reflect);
			tableAMDokOper.RegisterSyRodzWNP(reflect);
			tableAMDokOper.RegisterSyGrWNP(reflect);
			tableAMDokOper.RegisterSyTyp(reflect);
			tableAMDokOper.RegisterSyDostaw(reflect);
			tableAMDokOper.RegisterRokProd(reflect);
			tableAMDokOper.RegisterMiesProd(reflect);
			tableAMDokOper.RegisterNrFabr(reflect);
			tableAMDokOper.RegisterTresc1(reflect);
			tableAMDokOper.RegisterTresc2(reflect);
			tableAMDokOper.RegisterIloCzSklad(reflect);
			tableAMDokOper.RegisterPartSyZak(reflect);
			tableAMDokOper.RegisterPartSyStan(reflect);
			tableAMDokOper.RegisterPartSyMod(reflect);
			tableAMDokOper.RegisterPartKRST(reflect);
			tableAMDokOper.RegisterPartDSP(reflect);
			tableAMDokOper.RegisterPartNrInw(reflect);
			tableAMDokOper.RegisterPrzeTran(reflect);
			tableAMDokOper.RegisterWskPrzychCa(reflect);
			tableAMDokOper.RegisterWskPrzychCz(reflect);
			tableAMDokOper.RegisterWskRozchCa(reflect);
			tableAMDokOper.RegisterWskRozchCz(reflect);
			tableAMDokOper.RegisterWskPrzerzutu(reflect);
			tableAMDokOper.RegisterWskLaczenia(reflect);
			tableAMDokOper.RegisterWskPodzialu(reflect);
			tableAMDokOper.RegisterWskZmianKRST(reflect);
			tableAMDokOper.RegisterWskUzywania(reflect);
			tableAMDokOper.RegisterWskUlepszania(reflect);
			tableAMDokOper.RegisterWskWNP(reflect);
			tableAMDokOper.RegisterWskModOdpisu(reflect);
			tableAMDokOper.RegisterRokDot(reflect);
			tableAMDokOper.RegisterMcDot(reflect);
			tableAMDokOper.RegisterAmBilBiez(reflect);
			tableAMDokOper.RegisterAmBilKor(reflect);
			// Composite variables register themselves under the given name, so their inner members
			// are reached through the same FieldStack.
			data_v_AmBil_Narast.Register(reflect,"v-AmBil Narast");
			tableAMDokOper.RegisterAmPodBiez(reflect);
			tableAMDokOper.RegisterAmPodKor(reflect);
			data_v_AmPod_Narast.Register(reflect,"v-AmPod Narast");
			tableAMDokOper.RegisterAmNKUP(reflect);
			tableAMDokOper.RegisterRokS(reflect);
			tableAMNKaSTraLink93.RegisterRok(reflect);
			tableAMNKaSTraLink93.RegisterMiesiac(reflect);
			tableAMNKaSTraLink93.RegisterKRST(reflect);
			tableAMNKaSTraLink93.RegisterNrInw(reflect);
			tableAMNKaSTraLink93.RegisterWPBrutto(reflect);
			tableAMNKaSTraLink93.RegisterUmNarast(reflect);
			tableAMNKaSTraLink93.RegisterAmPodNarast(reflect);
			tableAMNKaSTraLink93.RegisterWskRozchCa(reflect);
			reflect.Register("v-ZMIENNE STOP",null,typeof(string)
				,delegate { return v_ZMIENNE_STOP;},delegate(object val) { v_ZMIENNE_STOP=(string)val;},delegate(object val) { field_v_ZMIENNE_STOP=(string)val;},delegate { return isDirty_v_ZMIENNE_STOP;}
				);
			tableAMSlDokLink105.RegisterRok(reflect);
			tableAMSlDokLink105.RegisterSyDok(reflect);
			tableAMSlDokLink105.RegisterRoOper(reflect);
			tableAMSlDokLink105.RegisterSyOper(reflect);
			// For the bool variables, unboxing with (bool)val throws NullReferenceException when
			// val is null, so setters here need a real boolean.
			reflect.Register("v-warunek",null,typeof(bool)
				,delegate { return v_warunek;},delegate(object val) { v_warunek=(bool)val;},delegate(object val) { field_v_warunek=(bool)val;},delegate { return isDirty_v_warunek;}
				);
			reflect.Register("v-war.1",null,typeof(bool)
				,delegate { return v_war_1;},delegate(object val) { v_war_1=(bool)val;},delegate(object val) { field_v_war_1=(bool)val;},delegate { return isDirty_v_war_1;}
				);
			data_v_kolumna_1.Register(reflect,"v-kolumna 1");
			data_v_kolumna_2.Register(reflect,"v-kolumna 2");
			data_v_kolumna_3.Register(reflect,"v-kolumna 3");
			data_v_kolumna_4.Register(reflect,"v-kolumna 4");
			data_v_kolumna_5.Register(reflect,"v-kolumna 5");
			data_v_kolumna_6.Register(reflect,"v-kolumna 6");
			data_v_linia.Register(reflect,"v-linia");
			reflect.Register("v-KL F5 Definicja",null,typeof(string)
				,delegate { return v_KL_F5_Definicja;},delegate(object val) { v_KL_F5_Definicja=(string)val;},delegate(object val) { field_v_KL_F5_Definicja=(string)val;},delegate { return isDirty_v_KL_F5_Definicja;}
				);
			reflect.Register("v-KL F6 Druk",null,typeof(string)
				,delegate { return v_KL_F6_Druk;},delegate(object val) { v_KL_F6_Druk=(string)val;},delegate(object val) { field_v_KL_F6_Druk=(string)val;},delegate { return isDirty_v_KL_F6_Druk;}
				);
			reflect.Register("v-kl SF6",null,typeof(string)
				,delegate { return v_kl_SF6;},delegate(object val) { v_kl_SF6=(string)val;},delegate(object val) { field_v_kl_SF6=(string)val;},delegate { return isDirty_v_kl_SF6;}
				);
			reflect.Register("v-KL F7 Opis",null,typeof(string)
				,delegate { return v_KL_F7_Opis;},delegate(object val) { v_KL_F7_Opis=(string)val;},delegate(object val) { field_v_KL_F7_Opis=(string)val;},delegate { return isDirty_v_KL_F7_Opis;}
				);
			reflect.Register("v-KL F8 Konta",null,typeof(string)
				,delegate { return v_KL_F8_Konta;},delegate(object val) { v_KL_F8_Konta=(string)val;},delegate(object val) { field_v_KL_F8_Konta=(string)val;},delegate { return isDirty_v_KL_F8_Konta;}
				);
			reflect.Register("v-KL F9 Klucz",null,typeof(string)
				,delegate { return v_KL_F9_Klucz;},delegate(object val) { v_KL_F9_Klucz=(string)val;},delegate(object val) { field_v_KL_F9_Klucz=(string)val;},delegate { return isDirty_v_KL_F9_Klucz;}
				);
			reflect.Register("v-KL SF7 Szuk",null,typeof(string)
				,delegate { return v_KL_SF7_Szuk;},delegate(object val) { v_KL_SF7_Szuk=(string)val;},delegate(object val) { field_v_KL_SF7_Szuk=(string)val;},delegate { return isDirty_v_KL_SF7_Szuk;}
				);
			// The names "v-->" and "v-<-" map to v_ and v__1. Any code that looks these up by name
			// must use the exact strings.
			reflect.Register("v-->",null,typeof(string)
				,delegate { return v_;},delegate(object val) { v_=(string)val;},delegate(object val) { field_v_=(string)val;},delegate { return isDirty_v_;}
				);
			reflect.Register("v-<-",null,typeof(string)
				,delegate { return v__1;},delegate(object val) { v__1=(string)val;},delegate(object val) { field_v__1=(string)val;},delegate { return isDirty_v__1;}
				);
			reflect.Register("v-TAB",null,typeof(string)
				,delegate { return v_TAB;},delegate(object val) { v_TAB=(string)val;},delegate(object val) { field_v_TAB=(string)val;},delegate { return isDirty_v_TAB;}
				);
			reflect.Register("vs -sa rekordy",null,typeof(bool)
				,delegate { return vs_sa_rekordy;},delegate(object val) { vs_sa_rekordy=(bool)val;},delegate(object val) { field_vs_sa_rekordy=(bool)val;},delegate { return isDirty_vs_sa_rekordy;}
				);
		}
		/// <summary>
		/// Clears the dirty flags of the standalone variables, the S_Kwota or S_Opis flag of each
		/// composite variable, and each table's own flags. It covers the same set that IsDirty
		/// reads, so a new variable needs an entry here, in IsDirty, in ResetData and in
		/// RegisterFields.
		/// </summary>
		private void ResetDirty(){
			isDirty_v_ZMIENNE_START=false;
			v_AmBil_Narast.isDirty_S_Kwota=false;
			v_AmPod_Narast.isDirty_S_Kwota=false;
			isDirty_v_ZMIENNE_STOP=false;
			isDirty_v_warunek=false;
			isDirty_v_war_1=false;
			v_kolumna_1.isDirty_S_Opis=false;
			v_kolumna_2.isDirty_S_Opis=false;
			v_kolumna_3.isDirty_S_Opis=false;
			v_kolumna_4.isDirty_S_Opis=false;
			v_kolumna_5.isDirty_S_Opis=false;
			v_kolumna_6.isDirty_S_Opis=false;
			v_linia.isDirty_S_Opis=false;
			isDirty_v_KL_F5_Definicja=false;
			isDirty_v_KL_F6_Druk=false;
			isDirty_v_kl_SF6=false;
			isDirty_v_KL_F7_Opis=false;
			isDirty_v_KL_F8_Konta=false;
			isDirty_v_KL_F9_Klucz=false;
			isDirty_v_KL_SF7_Szuk=false;
			isDirty_v_=false;
			isDirty_v__1=false;
			isDirty_v_TAB=false;
			isDirty_vs_sa_rekordy=false;
			tableAMDokOper.ResetDirty();
			tableAMNKaSTraLink93.ResetDirty();
			tableAMSlDokLink105.ResetDirty();
		}
		/// <summary>
		/// ORs every dirty flag together. Because || short-circuits, once e is true the later table
		/// IsDirty() calls are skipped. For example, if isDirty_v_warunek is set, none of the three
		/// table checks run.
		/// </summary>
		private bool IsDirty(){
			bool e = false;
			e=e||isDirty_v_ZMIENNE_START;
			e=e||v_AmBil_Narast.isDirty_S_Kwota;
			e=e||v_AmPod_Narast.isDirty_S_Kwota;
			e=e||isDirty_v_ZMIENNE_STOP;
			e=e||isDirty_v_warunek;
			e=e||isDirty_v_war_1;
			e=e||v_kolumna_1.isDirty_S_Opis;
			e=e||v_kolumna_2.isDirty_S_Opis;
			e=e||v_kolumna_3.isDirty_S_Opis;
			e=e||v_kolumna_4.isDirty_S_Opis;
			e=e||v_kolumna_5.isDirty_S_Opis;
			e=e||v_kolumna_6.isDirty_S_Opis;
			e=e||v_linia.isDirty_S_Opis;
			e=e||isDirty_v_KL_F5_Definicja;
			e=e||isDirty_v_KL_F6_Druk;
			e=e||isDirty_v_kl_SF6;
			e=e||isDirty_v_KL_F7_Opis;
			e=e||isDirty_v_KL_F8_Konta;
			e=e||isDirty_v_KL_F9_Klucz;
			e=e||isDirty_v_KL_SF7_Szuk;
			e=e||isDirty_v_;
			e=e||isDirty_v__1;
			e=e||isDirty_v_TAB;
			e=e||isDirty_vs_sa_rekordy;
			e=e||tableAMDokOper.IsDirty();
			e=e||tableAMNKaSTraLink93.IsDirty();
			e=e||tableAMSlDokLink105.IsDirty();
			return e;
		}
		/// <summary>
		/// Returns the shared form. A new Browse is built when there is no singleton, when
		/// Runtime.CheckParent returns true, or when the existing form is hidden. The else branch
		/// therefore only runs for a visible form whose parent check returned false; it re-enables
		/// that form, repoints parent and clears its data.
		/// </summary>
		public static Browse Provide(P_DokOper_PRZEG parentControl){
			if (singleton==null || Runtime.CheckParent(singleton,singleton.parent,parentControl) || !singleton.Visible) {
				// This is reached only for a visible form whose parent check returned true. That
				// form is closed before being replaced, while a hidden one is replaced without
				// Close.
				if (singleton != null && singleton.Visible) { singleton.Close(); }
				singleton=new Browse(parentControl);
			} else {
				singleton.Enabled=true;
				singleton.parent=parentControl;
				singleton.ResetData();
			}
			return singleton;
		}
		/// <summary>
		/// Order matters here. Update handlers are unregistered before the table objects are
		/// replaced, and re-registered only after all values are reset and TableBrowse is
		/// re-pointed. RegisterFields comes last so the new FieldStack captures the new tables.
		/// </summary>
		private void ResetData(){
			// RowInitialize hides this control again, so it stays visible only until the first row
			// is initialized.
			recordInitControl.Visible=true;
			UnregisterUpdateHandlers();
			tableAMDokOper=new RalsaDex.TableAMDokOper();
			tableAMNKaSTraLink93=new RalsaDex.TableAMNKaSTra();
			tableAMSlDokLink105=new RalsaDex.TableAMSlDok();
			// Starting values are written to the field_ backing members rather than through the v_
			// members. ResetDirty is still called afterwards to clear all flags.
			field_v_ZMIENNE_START=Language.ZeroStr("","X");
			v_AmBil_Narast.Reset();
			v_AmPod_Narast.Reset();
			field_v_ZMIENNE_STOP=Language.ZeroStr("","X");
			field_v_warunek=false;
			field_v_war_1=false;
			v_kolumna_1.Reset();
			v_kolumna_2.Reset();
			v_kolumna_3.Reset();
			v_kolumna_4.Reset();
			v_kolumna_5.Reset();
			v_kolumna_6.Reset();
			v_linia.Reset();
			// Two variables take their format from the format_ fields instead of a literal string.
			field_v_KL_F5_Definicja=Language.ZeroStr("",format_v_KL_F5_Definicja);
			field_v_KL_F6_Druk=Language.ZeroStr("","XXXXXXX");
			field_v_kl_SF6=Language.ZeroStr("","XXXXXXXX");
			field_v_KL_F7_Opis=Language.ZeroStr("","XXXXXXX");
			field_v_KL_F8_Konta=Language.ZeroStr("","XXXXXXXX");
			field_v_KL_F9_Klucz=Language.ZeroStr("",format_v_KL_F9_Klucz);
			field_v_KL_SF7_Szuk=Language.ZeroStr("","XXXXXXXX");
			field_v_=Language.ZeroStr("","X");
			field_v__1=Language.ZeroStr("","X");
			field_v_TAB=Language.ZeroStr("","XXXXXXXX");
			field_vs_sa_rekordy=false;
			// The three data sources are cleared, so nothing from the previous parent stays
			// attached.
			DataSourcetableAMDokOper=null;
			DataSource93tableAMNKaSTra=null;
			DataSource105tableAMSlDok=null;
			ResetDirty();
			TableBrowse.parentTask=this;
			TableBrowse.ResetData();
			RegisterUpdateHandlers();
			RegisterFields();
		}
		/// <summary>
		/// Runs at most once per activation: the IsActive guard returns early, and the flag is
		/// cleared at the end. vs_sa_rekordy is false after ResetData and set true only by
		/// RowInitialize, so the branches below fire only when no row was ever initialized.
		/// </summary>
		public virtual void TaskFinalize(){
			if(!executionControl.IsActive){ return; }
			// With no rows, the message program is always run with the fixed text.
			if( !vs_sa_rekordy){
				ProgPlusiKomunikat_Plus_zabezp_=ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
				ProgPlusiKomunikat_Plus_zabezp_.Run("Brak rekordów w wybranym miesiącu");
				ProcessKeys(true);
			}
			// When there are no rows and the parent is not in dictionary mode (P_Czy_slownik
			// false), any earlier Rok_Mies task is terminated and a new one is run after the
			// message. In dictionary mode only the message appears.
			if( !vs_sa_rekordy && !parent.P_Czy_slownik){
				if (TaskRok_Mies!=null){TaskRok_Mies.Terminate();}
				TaskRok_Mies=Rok_Mies.Provide(this);
				TaskRok_Mies.Run();
				ProcessKeys(true);
			}
			executionControl.IsActive=false;
		}
		/// <summary>
		/// Clearing FinalizeRecord lets RowFinalize do its work for this row. Setting vs_sa_rekordy
		/// tells TaskFinalize that at least one record existed.
		/// </summary>
		public virtual void RowInitialize(){
			executionControl.FinalizeRecord=false;
			recordInitControl.Visible=false;
			vs_sa_rekordy=true;
			ProcessKeys(true);
		}
		/// <summary>
		/// The FinalizeRecord guard stops a second call for the same row from copying keys or
		/// saving twice, until RowInitialize clears it again.
		/// </summary>
		public virtual void RowFinalize(){
			if(executionControl.FinalizeRecord){ return; }
			executionControl.FinalizeRecord=true;
			// The current row's key (year, group number, document type and document number) is
			// copied into the parent's RET_ members. RokS and NR_dokumentu are cast to int on the
			// way.
			parent.RET_Rok_S.Rok=(int)tableAMDokOper.RokS;
			parent.RET_GrNum=tableAMDokOper.GrpNum;
			parent.RET_SyDok=tableAMDokOper.SyDok;
			parent.RET_NrDok.NR_dokumentu=(int)tableAMDokOper.NR_dokumentu;
			ProcessKeys(true);
			// Saving depends on the mode. In update mode all three tables are updated; in create
			// mode only tableAMDokOper is inserted and the two linked tables are still updated.
			if (executionControl.IsUpdateMode) {
				tableAMDokOper.Update();
				tableAMNKaSTraLink93.Update();
				tableAMSlDokLink105.Update();
			}
			if (executionControl.IsCreateMode) {
				tableAMDokOper.Insert();
				tableAMNKaSTraLink93.Update();
				tableAMSlDokLink105.Update();
			}
		}
		/// <summary>
		/// Any earlier Rok task is terminated before a new one is provided and run. The Klucz and
		/// Szukaj handlers follow the same pattern.
		/// </summary>
		public virtual void EventCustomActivationUser_Action_18(){
			if (TaskRok!=null){TaskRok.Terminate();}
			TaskRok=Rok.Provide(this);
			TaskRok.Run();
			ProcessKeys(true);
			ProcessKeys(true);
		}
		/// <summary>
		/// Opens the descriptive-record program for the current row, passing the parent's year and
		/// the row's KRST, NrInw, Nazwa and three status codes, followed by literal empty, zero and
		/// false arguments. EventCustomKeyF7 is identical, so a change must be made in both.
		/// </summary>
		public virtual void EventCustomActivationUser_Action_7(){
			ProgKartotekaOpisowa=ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IKartotekaOpisowa>(this);
			ProgKartotekaOpisowa.Run(parent.v0_Rok.Rok,(int)tableAMDokOper.KRST,tableAMDokOper.NrInw,tableAMDokOper.Nazwa,(int)tableAMDokOper.SyZak,(int)tableAMDokOper.SyStan,(int)tableAMDokOper.SyMod,"",0,false);
			ProcessKeys(true);
			ProcessKeys(true);
		}
		public virtual void EventCustomKeyF7(){
			ProgKartotekaOpisowa=ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IKartotekaOpisowa>(this);
			ProgKartotekaOpisowa.Run(parent.v0_Rok.Rok,(int)tableAMDokOper.KRST,tableAMDokOper.NrInw,tableAMDokOper.Nazwa,(int)tableAMDokOper.SyZak,(int)tableAMDokOper.SyStan,(int)tableAMDokOper.SyMod,"",0,false);
			ProcessKeys(true);
			ProcessKeys(true);
		}
		/// <summary>
		/// The menu action and the Left key run the `_` task with no argument. The Right key and
		/// Action_12 pass true instead.
		/// </summary>
		public virtual void EventCustomActivationUser_Action_13(){
			Task_= _.Provide(this);
			Task_.Run();
			ProcessKeys(true);
			ProcessKeys(true);
		}
		public virtual void EventCustomKeyLeft(){
			Task_= _.Provide(this);
			Task_.Run();
			ProcessKeys(true);
			ProcessKeys(true);
		}
		public virtual void EventCustomActivationUser_Action_12(){
			Task_= _.Provide(this);
			Task_.Run(true);
			ProcessKeys(true);
			ProcessKeys(true);
		}
		public virtual void EventCustomKeyRight(){
			Task_= _.Provide(this);
			Task_.Run(true);
			ProcessKeys(true);
			ProcessKeys(true);
		}
		public virtual void EventCustomActivationUser_Action_17(){
			if (TaskSzukaj!=null){TaskSzukaj.Terminate();}
			TaskSzukaj=Szukaj.Provide(this);
			TaskSzukaj.Run();
			ProcessKeys(true);
			ProcessKeys(true);
		}
		/// <summary>
		/// The same body as Action_17, reached through Shift+F7.
		/// </summary>
		public virtual void EventCustomKeyF7Shift(){
			if (TaskSzukaj!=null){TaskSzukaj.Terminate();}
			TaskSzukaj=Szukaj.Provide(this);
			TaskSzukaj.Run();
			ProcessKeys(true);
			ProcessKeys(true);
		}
		/// <summary>
		/// The parent's SySlownik and Operator are passed in and then overwritten with the
		/// program's PAR_ values after Run, so the program can change them. EventCustomKeyF6
		/// repeats this exactly.
		/// </summary>
		public virtual void EventCustomActivationUser_Action_6(){
			ProgPlusDokOper_WYDR=ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusDokOper_WYDR>(this);
			ProgPlusDokOper_WYDR.Run(parent.P_Baza.SySlownik,parent.P_Ident.Operator);
			parent.P_Baza.SySlownik=ProgPlusDokOper_WYDR.PAR_Baza.SySlownik;
			parent.P_Ident.Operator=ProgPlusDokOper_WYDR.PAR_Ident_.Operator;
			ProcessKeys(true);
			ProcessKeys(true);
		}
		public virtual void EventCustomKeyF6(){
			ProgPlusDokOper_WYDR=ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusDokOper_WYDR>(this);
			ProgPlusDokOper_WYDR.Run(parent.P_Baza.SySlownik,parent.P_Ident.Operator);
			parent.P_Baza.SySlownik=ProgPlusDokOper_WYDR.PAR_Baza.SySlownik;
			parent.P_Ident.Operator=ProgPlusDokOper_WYDR.PAR_Ident_.Operator;
			ProcessKeys(true);
			ProcessKeys(true);
		}
		/// <summary>
		/// Acts only when the parent's v_Aktywny_wydruk_dok is set, and then returns true.
		/// Otherwise it returns false without touching anything.
		/// </summary>
		public virtual bool EventCustomActivationUser_Action_16_65(){
			if(parent.v_Aktywny_wydruk_dok){
				ProgDrukujDokument=ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IDrukujDokument>(this);
				// The print program gets the row's year, group and document number. Its PAR_
				// results are then written back into the current row, with GrpNum taken from
				// PAR_GrNum.SY_dokumentu_Z.
				ProgDrukujDokument.Run((int)tableAMDokOper.RokS,tableAMDokOper.GrpNum,(int)tableAMDokOper.NR_dokumentu);
				tableAMDokOper.RokS=ProgDrukujDokument.PAR_Rok_S.Rok;
				tableAMDokOper.GrpNum=ProgDrukujDokument.PAR_GrNum.SY_dokumentu_Z;
				tableAMDokOper.NR_dokumentu=ProgDrukujDokument.PAR_NrDok.NR_dokumentu;
				ProcessKeys(true);
				ProcessKeys(true);
				return true;
			}
			return false;
		}
		/// <summary>
		/// The Shift+F6 twin of Action_16_65, with the same condition, write-back and return
		/// values.
		/// </summary>
		public virtual bool EventCustomKeyF6Shift_65(){
			if(parent.v_Aktywny_wydruk_dok){
				ProgDrukujDokument=ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IDrukujDokument>(this);
				ProgDrukujDokument.Run((int)tableAMDokOper.RokS,tableAMDokOper.GrpNum,(int)tableAMDokOper.NR_dokumentu);
				tableAMDokOper.RokS=ProgDrukujDokument.PAR_Rok_S.Rok;
				tableAMDokOper.GrpNum=ProgDrukujDokument.PAR_GrNum.SY_dokumentu_Z;
				tableAMDokOper.NR_dokumentu=ProgDrukujDokument.PAR_NrDok.NR_dokumentu;
				ProcessKeys(true);
				ProcessKeys(true);
				return true;
			}
			return false;
		}
		/// <summary>
		/// Nazwy_definicja is provided and run directly, with no Terminate of a previous instance,
		/// unlike the Rok, Klucz and Szukaj handlers.
		/// </summary>
		public virtual void EventCustomActivationUser_Action_5(){
			TaskNazwy_definicja=Nazwy_definicja.Provide(this);
			TaskNazwy_definicja.Run();
			ProcessKeys(true);
			ProcessKeys(true);
		}
		public virtual void EventCustomKeyF5(){
			TaskNazwy_definicja=Nazwy_definicja.Provide(this);
			TaskNazwy_definicja.Run();
			ProcessKeys(true);
			ProcessKeys(true);
		}
		/// <summary>
		/// Terminates any earlier Klucz task before running a new one. F9 does the same.
		/// </summary>
		public virtual void EventCustomActivationUser_Action_9(){
			if (TaskKlucz!=null){TaskKlucz.Terminate();}
			TaskKlucz=Klucz.Provide(this);
			TaskKlucz.Run();
			ProcessKeys(true);
			ProcessKeys(true);
		}
		public virtual void EventCustomKeyF9(){
			if (TaskKlucz!=null){TaskKlucz.Terminate();}
			TaskKlucz=Klucz.Provide(this);
			TaskKlucz.Run();
			ProcessKeys(true);
			ProcessKeys(true);
		}
		/// <summary>
		/// Opens the accounts program with the parent's year and literal empty, zero and false
		/// arguments, followed by the current row's KRST, NrInw, Nazwa, LiczUmAm and RachBilPod.
		/// </summary>
		public virtual void EventCustomActivationUser_Action_8(){
			ProgP_F8_Konta_MPK=ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_F8_Konta_MPK>(this);
			ProgP_F8_Konta_MPK.Run(parent.v0_Rok.Rok,"",0,"",false,(int)tableAMDokOper.KRST,tableAMDokOper.NrInw,tableAMDokOper.Nazwa,tableAMDokOper.LiczUmAm,tableAMDokOper.RachBilPod);
			ProcessKeys(true);
			ProcessKeys(true);
		}
  }
}
