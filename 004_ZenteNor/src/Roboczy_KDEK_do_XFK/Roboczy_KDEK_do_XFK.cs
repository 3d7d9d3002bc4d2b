/*
 * Loads three parameter values, keyed INFRAEXE, INFRAUSER and INFRAPASS, through the
 * Daj_parametry_Wpisz_domyslne program and then shows a closing message through
 * PlusiKomunikat_Plus_zabezp_. Run drives the whole sequence: it pushes an ExecutionControl onto
 * the shared FormStack, calls TaskInitialize, runs the row loop through RowLoadData, then calls
 * TaskFinalize and Terminate before removing the control again. The string properties store each
 * value through ZeroStr against a fixed format, and they set a dirty flag and raise an update
 * event only on a real change. RegisterFields exposes the same fields to the FieldStack in
 * reflect, and ResetDirty clears the flags after each row pass.
 */
using System;
using System.Collections;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data.Odbc;

namespace ZenteNor.Roboczy_KDEK_do_XFK {
public class Roboczy_KDEK_do_XFK : ZenteNor.AllPrograms.IRoboczy_KDEK_do_XFK {
	/// <summary>
	/// Created anew on each Run. RowLoadData dereferences it, so RowLoadData must not be called
	/// before Run has set it.
	/// </summary>
	public KMPRuntime.Flow.ExecutionControl executionControl;
	public KMPRuntime.Lang.FieldStack reflect;
	private const string format_vInfraUser = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
	private const string format_vInfraUserPass = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
	private const string format_vPom = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";

	/// <summary>
	/// Set only by the property setters when the stored value changes. The raw setters registered
	/// in RegisterFields leave these flags alone, and ResetDirty clears them.
	/// </summary>
	public bool isDirty_vInfraUser;
	public bool isDirty_vInfraUserPass;
	public bool isDirty_vPom;

	/// <summary>
	/// Registered in reflect under "vInfraEXE" and carries its own flag, isDirty_Pelny_plik, which
	/// ResetDirty clears together with the flags here.
	/// </summary>
	private RalsaDex.DataPelny_plik data_vInfraEXE = new RalsaDex.DataPelny_plik();


	[KMPRuntime.Attribute.ParentProgram(true,true)]
	public object parent;

	public ZenteNor.AllPrograms.IDaj_parametry_Wpisz_domyslne ProgDaj_parametry_Wpisz_domyslne;
	public ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;

	public string field_vInfraUser = KMPRuntime.Lang.Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
	public virtual string vInfraUser { 
		get { return field_vInfraUser; }
		set { 
			// The comparison uses the ZeroStr result, not the raw value. Assigning a value that
			// gives the same result as the stored one sets no flag and raises no event.
			if (field_vInfraUser != KMPRuntime.Lang.Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")) {
				field_vInfraUser = KMPRuntime.Lang.Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
				isDirty_vInfraUser = true;
				// Fires after the field and flag are updated, so handlers read the new value. The
				// sender is this and the event args are null.
				if (eventUpdate_vInfraUser!=null) { eventUpdate_vInfraUser(this, null); }
			} 
		} 
	}

	public string field_vInfraUserPass = KMPRuntime.Lang.Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
	public virtual string vInfraUserPass { 
		get { return field_vInfraUserPass; }
		set { 
			if (field_vInfraUserPass != KMPRuntime.Lang.Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")) {
				field_vInfraUserPass = KMPRuntime.Lang.Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
				isDirty_vInfraUserPass = true;
				if (eventUpdate_vInfraUserPass!=null) { eventUpdate_vInfraUserPass(this, null); }
			} 
		} 
	}

	public string field_vPom = KMPRuntime.Lang.Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
	public virtual string vPom { 
		get { return field_vPom; }
		set { 
			if (field_vPom != KMPRuntime.Lang.Language.ZeroStr(value, format_vPom)) {
				field_vPom = KMPRuntime.Lang.Language.ZeroStr(value, format_vPom);
				isDirty_vPom = true;
				if (eventUpdate_vPom!=null) { eventUpdate_vPom(this, null); }
			} 
		} 
	}




	/// <summary>
	/// Both constructors call RegisterFields, because reflect is only created there.
	/// </summary>
	public Roboczy_KDEK_do_XFK() {
		RegisterFields();
	}
	public Roboczy_KDEK_do_XFK(object parentControl) {
		parent = parentControl;
		RegisterFields();
	}

	public virtual RalsaDex.DataPelny_plik vInfraEXE {
		get { return data_vInfraEXE; }
	}

	public virtual string FormatvInfraUser {
		get { return "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"; }
	}

	public event System.EventHandler eventUpdate_vInfraUser;

	public virtual string FormatvInfraUserPass {
		get { return "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"; }
	}

	public event System.EventHandler eventUpdate_vInfraUserPass;

	public virtual string FormatvPom {
		get { return format_vPom; }
	}

	public event System.EventHandler eventUpdate_vPom;

	private void RegisterFields() {
		reflect = new KMPRuntime.Lang.FieldStack(this, true);
		data_vInfraEXE.Register(reflect, "vInfraEXE");
		// Each field gets a getter, a property setter that runs ZeroStr, the dirty flag and the
		// event, a raw setter that writes the field directly with none of these, and a dirty
		// query.
		reflect.Register("vInfraUser", null, typeof(string),
		    delegate() { return vInfraUser; },
		    delegate(object val) { vInfraUser = (string)val; },
		    delegate(object val) { field_vInfraUser = (string)val; },
		    delegate() { return isDirty_vInfraUser; }
		);
		reflect.Register("vInfraUserPass", null, typeof(string),
		    delegate() { return vInfraUserPass; },
		    delegate(object val) { vInfraUserPass = (string)val; },
		    delegate(object val) { field_vInfraUserPass = (string)val; },
		    delegate() { return isDirty_vInfraUserPass; }
		);
		reflect.Register("vPom", null, typeof(string),
		    delegate() { return vPom; },
		    delegate(object val) { vPom = (string)val; },
		    delegate(object val) { field_vPom = (string)val; },
		    delegate() { return isDirty_vPom; }
		);
	}



	/// <summary>
	/// Called on both return paths of RowLoadData, so flags set during TaskInitialize are cleared
	/// after the first row pass.
	/// </summary>
	private void ResetDirty() {
		vInfraEXE.isDirty_Pelny_plik = false;
		isDirty_vInfraUser = false;
		isDirty_vInfraUserPass = false;
		isDirty_vPom = false;
	}



	public static Roboczy_KDEK_do_XFK Provide(object parentControl) {
		return new Roboczy_KDEK_do_XFK(parentControl);
	}

	private void TaskInitialize() {
		// Each call passes the current value in and reads the result back from
		// RET_ALFA.NazwaTresc_operacji. The field keeps the instance from the last Provide, and
		// that is the one Terminate and CloseForm reach.
		ProgDaj_parametry_Wpisz_domyslne = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IDaj_parametry_Wpisz_domyslne>(this);
		ProgDaj_parametry_Wpisz_domyslne.Run("AMOR", 0, "INFRAEXE", true, 0M, vInfraEXE.Pelny_plik, "AMOR", "AMOR");
			vInfraEXE.Pelny_plik = ProgDaj_parametry_Wpisz_domyslne.RET_ALFA.NazwaTresc_operacji;
		ProgDaj_parametry_Wpisz_domyslne = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IDaj_parametry_Wpisz_domyslne>(this);
		ProgDaj_parametry_Wpisz_domyslne.Run("AMOR", 0, "INFRAUSER", true, 0M, vInfraUser, "AMOR", "AMOR");
			vInfraUser = ProgDaj_parametry_Wpisz_domyslne.RET_ALFA.NazwaTresc_operacji;
		ProgDaj_parametry_Wpisz_domyslne = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IDaj_parametry_Wpisz_domyslne>(this);
		ProgDaj_parametry_Wpisz_domyslne.Run("AMOR", 0, "INFRAPASS", true, 0M, vInfraUserPass, "AMOR", "AMOR");
			vInfraUserPass = ProgDaj_parametry_Wpisz_domyslne.RET_ALFA.NazwaTresc_operacji;
	}
	private void TaskFinalize() {
		ProgPlusiKomunikat_Plus_zabezp_ = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
		// Shows a fixed message telling the user the document is ready for posting in the FK
		// system.
		ProgPlusiKomunikat_Plus_zabezp_.Run("Dowód jest przygotowany i gotowy do zaksięgowania.&&Proszę wykonać \"Księguj z Amora\" w systemie FK");
	}



	public virtual void Run() {
		executionControl = new KMPRuntime.Flow.ExecutionControl('Q', true, true, true, true);
		KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
		TaskInitialize();
		// The loop goes on only while RowLoadData returns true. ApplicationEvents runs between
		// rows.
		for (int i=0; RowLoadData(i); i++) {
			executionControl.ApplicationEvents();
		}
		TaskFinalize();
		Terminate();
		KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
	}


	/// <summary>
	/// The child programs are null-checked because they are only assigned in TaskInitialize and
	/// TaskFinalize. CloseForm then forwards CloseForm to the same children.
	/// </summary>
	public virtual void Terminate() {	//Helper function
		if (ProgDaj_parametry_Wpisz_domyslne!=null) {
			ProgDaj_parametry_Wpisz_domyslne.Terminate();
		}	
		if (ProgPlusiKomunikat_Plus_zabezp_!=null) {
			ProgPlusiKomunikat_Plus_zabezp_.Terminate();
		}	
		CloseForm();
	}

	public virtual void CloseForm() {	//Helper function
		if (ProgDaj_parametry_Wpisz_domyslne!=null) {
			ProgDaj_parametry_Wpisz_domyslne.CloseForm();
		}	
		if (ProgPlusiKomunikat_Plus_zabezp_!=null) {
			ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
		}	
	}

	public virtual bool RowLoadData(int RowNumber) {
		// Keys stay disabled while the row loads and are re-enabled on both return paths.
		executionControl.DisableKeys = true;
		bool initializeFlag = DataInitialize(RowNumber);
		executionControl.CurrentDataRow = RowNumber;
		bool loopFlag = true;
		// loopFlag is already true, so the || short-circuits and PoolEscKey is not called.
		loopFlag = loopFlag || KMPRuntime.Lang.Keyboard.PoolEscKey();
		// With loopFlag true, !loopFlag is false, so the else branch runs and the method returns
		// false. The loop in Run therefore ends at row 0.
		if (initializeFlag && !loopFlag) {
			ResetDirty();
			executionControl.DisableKeys = false;
			return true;
		} else {
			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}
	}

	/// <summary>
	/// Returns true for every row number.
	/// </summary>
	private bool DataInitialize(int RowNumber) {
		bool returnCode = true;
		return returnCode;
	}


	/// <summary>
	/// Forwards the key handling to whichever child programs exist. The method itself always
	/// returns false.
	/// </summary>
	public virtual bool ProcessKeys(bool sendKeyBack) {	//Helper function
		if (ProgDaj_parametry_Wpisz_domyslne!=null) {
			ProgDaj_parametry_Wpisz_domyslne.ProcessKeys(sendKeyBack);
		}
		if (ProgPlusiKomunikat_Plus_zabezp_!=null) {
			ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
		}
		return false;
	}

}
}
