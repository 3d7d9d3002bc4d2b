/*
 * Proposes and reserves a document number for the parent Arkusze. Each pass asks
 * IPlusPropozycja_numeru_DOK for a proposal from year, group number and current number, then
 * copies the proposed values back into the parent chain. It passes them to
 * IP_Rezerwacja_numeru_DOK and stores that program's RET_ok in v_Nr_ok. RowLoadData ends the loop
 * only once a row was loaded and v_Nr_ok is true, so proposal and reservation repeat while the
 * reservation reports false.
 */
using System;
using KMPRuntime;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Lang;
using System.Collections;
using System.Windows.Forms;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusKsieguj_INW {
	public class Numer {
		/// <summary>
		/// Mask used to format and parse v_Nr_ok_String.
		/// </summary>
		private const string format_v_Nr_ok = "X";
		public ExecutionControl executionControl;
		public FieldStack reflect;
		public bool field_v_Nr_ok;
		/// <summary>
		/// Set by the v_Nr_ok setter on a real change; cleared by ResetDirty after each load.
		/// </summary>
		public bool isDirty_v_Nr_ok;
		[ParentProgram(false,true)] public Arkusze parent;

		// Program Declarations
		public IPlusPropozycja_numeru_DOK ProgPlusPropozycja_numeru_DOK;
		/// <summary>
		/// Both program fields are resolved anew from ClassRepository on every pass, so they hold
		/// the latest instances.
		/// </summary>
		public IP_Rezerwacja_numeru_DOK ProgP_Rezerwacja_numeru_DOK;

		// START UNTOUCHED SECTION 1
		// END UNTOUCHED SECTION 1

		public event EventHandler eventUpdate_v_Nr_ok;
		public Numer() {
			RegisterFields();
		}
		public Numer( Arkusze parentControl) {
			parent = parentControl;
			RegisterFields();
		}

		#region  v_Nr_ok

		private void RegisterFields() {

			// Database Definitions
			reflect = new FieldStack(this, false);

			// Registers v_Nr_ok with getter, property setter (dirty flag and event), raw setter on
			// the backing field and dirty-flag getter.
			reflect.Register("v-Nr ok", null
				, typeof(System.Boolean)
				, delegate() {
					return v_Nr_ok;
				}
				, delegate(object val) {
					v_Nr_ok = (System.Boolean) val;
				}
				, delegate(object val) {
					field_v_Nr_ok = (System.Boolean) val;
				}
				, delegate() {
					return isDirty_v_Nr_ok;
				}
			);
		}

		private void ResetDirty() {
			isDirty_v_Nr_ok = false;
		}

		public virtual string Formatv_Nr_ok {
			get {
				return format_v_Nr_ok;
			}
		}
		public virtual bool v_Nr_ok {
			get {
				return field_v_Nr_ok;
			}
			set {
				if (field_v_Nr_ok != value) {
					field_v_Nr_ok = value;
					isDirty_v_Nr_ok = true;
					if (eventUpdate_v_Nr_ok != null) {
						eventUpdate_v_Nr_ok(this, null);
					}
				}
			}
		}
		public virtual string v_Nr_ok_String {
			get {
				return Language.Str(v_Nr_ok, format_v_Nr_ok);
			}
			set {
				v_Nr_ok = Language.ValBool(value, format_v_Nr_ok, null, false);
			}
		}
		#endregion
		public static Numer Provide( Arkusze parentControl) {
			return new Numer(parentControl);
		}

		private void RowInitialize() {
			// START UNTOUCHED SECTION 2
			ProgPlusPropozycja_numeru_DOK = ClassRepository.Repository.Provide<IPlusPropozycja_numeru_DOK>(this);
			// Runs with the current year, group and number; the next three lines overwrite those
			// with the proposal so the reservation sees them.
			ProgPlusPropozycja_numeru_DOK.Run(parent.parent.PAR_Rok_S.Rok, parent.parent.tableAMSlDokLink9.GrNr, parent.v_NR_DOK.NR_dokumentu);
			this.parent.parent.PAR_Rok_S.Rok = ProgPlusPropozycja_numeru_DOK.PAR_ROK_Slownikowy.Rok;
			this.parent.parent.tableAMSlDokLink9.GrNr = ProgPlusPropozycja_numeru_DOK.PAR_GrNr;
			this.parent.v_NR_DOK.NR_dokumentu = ProgPlusPropozycja_numeru_DOK.RET_Nr.NR_dokumentu;
			// END UNTOUCHED SECTION 2

			ProgP_Rezerwacja_numeru_DOK = ClassRepository.Repository.Provide<IP_Rezerwacja_numeru_DOK>(this);
			// Must follow the proposal, since it reads NR_dokumentu written just above. The last
			// argument joins "IND", trimmed PAR_String, GrNr, the number masked "#6", KRST masked
			// "#3" and NrInw.
			ProgP_Rezerwacja_numeru_DOK.Run(this.parent.parent.PAR_Rok_S.Rok, this.parent.parent.tableAMSlDokLink9.GrNr, this.parent.parent.PAR_SyDok.SY_dokumentu_Z, this.parent.parent.PAR_Rok.Rok, this.parent.parent.PAR_Mc.Miesiac, this.parent.parent.PAR_Rok.Rok, this.parent.parent.PAR_Mc.Miesiac, false, true, this.parent.v_NR_DOK.NR_dokumentu, this.v_Nr_ok, false, "", "", true, "IND" + KMPRuntime.Lang.Strings.STrim(parent.PAR_String) + this.parent.parent.tableAMSlDokLink9.GrNr + KMPRuntime.Lang.Language.Str(this.parent.v_NR_DOK.NR_dokumentu, "#6") + KMPRuntime.Lang.Language.Str(this.parent.tableAMNKaSTraLink28.KRST, "#3") + this.parent.tableAMNKaSTraLink28.NrInw);
			// This result is what RowLoadData's repeat check reads to decide whether to try again.
			this.v_Nr_ok = ProgP_Rezerwacja_numeru_DOK.RET_ok;
			// START UNTOUCHED SECTION 3
			// END UNTOUCHED SECTION 3
		}

		public virtual void Run() {
			// START UNTOUCHED SECTION 4
			// END UNTOUCHED SECTION 4

			// Establish form control arrangement
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);

			// The counter only feeds DataInitialize, which ignores it; termination depends on
			// v_Nr_ok.
			for (int i = 0; RowLoadData(i); i++) {
				// START UNTOUCHED SECTION 5
				// END UNTOUCHED SECTION 5
				RowInitialize();

				executionControl.ApplicationEvents();
			}

			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		/// <summary>
		/// Only the most recently provided instances are terminated.
		/// </summary>
		public virtual void Terminate() {
			if (ProgPlusPropozycja_numeru_DOK != null) {
				ProgPlusPropozycja_numeru_DOK.Terminate();
			}
			if (ProgP_Rezerwacja_numeru_DOK != null) {
				ProgP_Rezerwacja_numeru_DOK.Terminate();
			}
		}

		public virtual void CloseForm() {
			if (ProgPlusPropozycja_numeru_DOK != null) {
				ProgPlusPropozycja_numeru_DOK.CloseForm();
			}
			if (ProgP_Rezerwacja_numeru_DOK != null) {
				ProgP_Rezerwacja_numeru_DOK.CloseForm();
			}
		}


		public virtual bool RowLoadData(int RowNumber) {
			executionControl.DisableKeys = true;

			// Check for repeat
			if (executionControl.CurrentDataRow != -1 && this.v_Nr_ok) {
					executionControl.DisableKeys = false;
					return false;
			}

			bool result = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			if (!result) {
				ResetDirty();
				executionControl.DisableKeys = false;
				return false;
			}

 			ResetDirty();
			executionControl.DisableKeys = false;
			return true;
		}
		private bool DataInitialize(int RowNumber) {
			// Nothing to load, so this always succeeds.
			return true;
		}
		/// <summary>
		/// Forwards keys to both programs in order and always reports them as unhandled.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack) {
			if (ProgPlusPropozycja_numeru_DOK != null) {
				ProgPlusPropozycja_numeru_DOK.ProcessKeys(sendKeyBack);
			}
			if (ProgP_Rezerwacja_numeru_DOK != null) {
				ProgP_Rezerwacja_numeru_DOK.ProcessKeys(sendKeyBack);
			}

			// START UNTOUCHED SECTION 6
			// END UNTOUCHED SECTION 6

			return false;
		}
	}
}
