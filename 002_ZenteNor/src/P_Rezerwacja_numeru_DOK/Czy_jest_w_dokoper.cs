using System;
using System.Data;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Auth;
using RalsaDex;

namespace ZenteNor.P_Rezerwacja_numeru_DOK {
	/// <summary>
	/// Check step of P_Rezerwacja_numeru_DOK: is the requested number (year, group, number) already
	/// held by a DokOper record? When it is not, Wpisz_w_DokOper writes the reservation record and
	/// reports success. When it is, the record's user is handed back as the one who holds it; unless
	/// the caller said not to take it for modification, the document is taken for modification
	/// (RET_mod) and its symbol, entry and subsidy periods are handed back. RET_ok is false when
	/// another user holds it; otherwise the document is held for the user as a new number is, so
	/// the same release frees it.
	/// </summary>
	public class Czy_jest_w_dokoper {
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[ParentProgram(false, true)]
		public P_Rezerwacja_numeru_DOK parent;
		private DataEngine DataSource0tableAMDokOper;
		public TableAMDokOper tableAMDokOperLink0 = new TableAMDokOper();
		private const string format_v_jest = "X";
		public bool field_v_jest; public bool isDirty_v_jest;
		public Wpisz_w_DokOper TaskWpisz_w_DokOper;

		public Czy_jest_w_dokoper() {
			RegisterFields();
		}

		public Czy_jest_w_dokoper(P_Rezerwacja_numeru_DOK parentControl) {
			parent = parentControl;
			RegisterFields();
		}

		public virtual string Formatv_jest { get { return format_v_jest; } }
		/// <summary>True when a DokOper record stands under the requested number.</summary>
		public virtual bool v_jest { get { return field_v_jest; } set { if (field_v_jest != value) { field_v_jest = value; isDirty_v_jest = true; } } }

		private void RegisterFields() {
			reflect = new FieldStack(this, false);
			tableAMDokOperLink0.RegisterRokS(reflect);
			tableAMDokOperLink0.RegisterGrpNum(reflect);
			tableAMDokOperLink0.RegisterNR_dokumentu(reflect);
			tableAMDokOperLink0.RegisterSyDok(reflect);
			tableAMDokOperLink0.RegisterRok(reflect);
			tableAMDokOperLink0.RegisterMies(reflect);
			tableAMDokOperLink0.RegisterKoment(reflect);
			tableAMDokOperLink0.RegisterRokDot(reflect);
			tableAMDokOperLink0.RegisterMcDot(reflect);
			reflect.Register("v_jest", null, typeof(bool), delegate() { return v_jest; }, delegate(object val) { v_jest = (bool) val; }, delegate(object val) { field_v_jest = (bool) val; }, delegate() { return isDirty_v_jest; });
		}

		private void ResetDirty() {
			tableAMDokOperLink0.ResetDirty();
			isDirty_v_jest = false;
		}

		public static Czy_jest_w_dokoper Provide(P_Rezerwacja_numeru_DOK parentControl) {
			return new Czy_jest_w_dokoper(parentControl);
		}

		private void RowInitialize() {
			if (!v_jest) {
				TaskWpisz_w_DokOper = Wpisz_w_DokOper.Provide(this);
				TaskWpisz_w_DokOper.Run();
				return;
			}
			parent.RET_kto_blokuje.Operator = tableAMDokOperLink0.Koment;
			if (parent.PAR_Nie_bierz_do_mod) {
				parent.RET_ok = false;
				return;
			}
			parent.RET_ok = Strings.StrEquals(tableAMDokOperLink0.Koment, "") || Strings.StrEquals(tableAMDokOperLink0.Koment, Users.User(0).ToUpper());
			parent.RET_mod = true;
			if (parent.RET_ok) {
				tableAMDokOperLink0.Koment = Users.User(0).ToUpper();
				tableAMDokOperLink0.Update();
			}
			parent.RET_SyDok.SY_dokumentu_Z = tableAMDokOperLink0.SyDok;
			parent.RET_Rok_Wpr.Rok = (int)tableAMDokOperLink0.Rok;
			parent.RET_Mc_Wpr.Miesiac = (int)tableAMDokOperLink0.Mies;
			parent.RET_Rok_Dot_.Rok = (int)tableAMDokOperLink0.RokDot;
			parent.RET_Mc_Dot.Miesiac = (int)tableAMDokOperLink0.McDot;
		}

		private void InitDatabase() {
			tableAMDokOperLink0.SetFields("RokS,GrpNum,NR_dokumentu,SyDok,Rok,Mies,KRST,NrInw,Koment,RokDot,McDot");
			tableAMDokOperLink0.CreateTable();
			tableAMDokOperLink0.SetWhereFilter("(RokS = @RokSMin) AND (GrpNum = @GrpNumMin) AND (NR_dokumentu = @NR_dokumentuMin)");
			tableAMDokOperLink0.SetOrder(tableAMDokOperLink0.GetKey(4, true));
			DataSource0tableAMDokOper = tableAMDokOperLink0.GetSource();
		}

		public virtual void Run() {
			executionControl = new ExecutionControl('Q', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			for (int rowNumber = 0; RowLoadData(rowNumber); rowNumber++) {
				RowInitialize();
				executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		public virtual void Terminate() {
			if (TaskWpisz_w_DokOper != null) TaskWpisz_w_DokOper.Terminate();
			DataSource0tableAMDokOper = null;
			tableAMDokOperLink0.ResetIdentity();
		}

		public virtual void CloseForm() {
			if (TaskWpisz_w_DokOper != null) TaskWpisz_w_DokOper.CloseForm();
		}

		/// <summary>One pass: the look-up of the requested number.</summary>
		public virtual bool RowLoadData(int RowNumber) {
			executionControl.DisableKeys = true;
			if (executionControl.CurrentDataRow != -1) {
				executionControl.DisableKeys = false;
				return false;
			}
			bool isLoaded = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			ResetDirty();
			executionControl.DisableKeys = false;
			return isLoaded;
		}

		private bool DataInitialize(int RowNumber) {
			tableAMDokOperLink0.ResetIdentity();
			v_jest = false;
			if (DataSource0tableAMDokOper == null) {
				return false;
			}
			DataSource0tableAMDokOper.AddQuery("RokSMin", tableAMDokOperLink0.PrepareRokS((decimal)parent.PAR_ROK_S.Rok));
			DataSource0tableAMDokOper.AddQuery("GrpNumMin", tableAMDokOperLink0.PrepareGrpNum(parent.PAR_GrNr));
			DataSource0tableAMDokOper.AddQuery("NR_dokumentuMin", tableAMDokOperLink0.PrepareNR_dokumentu((decimal)parent.PAR_Nr.NR_dokumentu));
			DataSource0tableAMDokOper.ReinitSource();
			if (DataSource0tableAMDokOper.HasRow(0)) {
				DataRowView rec = DataSource0tableAMDokOper.ReadRow(0);
				tableAMDokOperLink0.ReadIdentity(rec);
				tableAMDokOperLink0.ReadSyDok(rec);
				tableAMDokOperLink0.ReadRok(rec);
				tableAMDokOperLink0.ReadMies(rec);
				tableAMDokOperLink0.ReadKoment(rec);
				tableAMDokOperLink0.ReadRokDot(rec);
				tableAMDokOperLink0.ReadMcDot(rec);
				v_jest = true;
			}
			return true;
		}

		public virtual bool ProcessKeys(bool sendKeyBack) {
			if (TaskWpisz_w_DokOper != null) TaskWpisz_w_DokOper.ProcessKeys(sendKeyBack);
			return false;
		}
	}
}
