/*
 * Run first asks Daj_parametry_Wpisz_domyslne for the year's AMOR parameter METPREF and keeps the
 * answer in v_metpref. It then deletes matching rows from four tables in turn, and from KaPref
 * only when that flag is set. Every table gets the same equality filter on year, group and number,
 * with its own Prepare calls turning the values into query parameters. Rows go one at a time
 * through ReadIdentity and Delete. The parameterised Run writes the key into the backing fields
 * and then calls the plain Run, which does all the work.
 */
using System;
using System.Data;
using ZenteNor.AllPrograms;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using RalsaDex;

namespace ZenteNor.PlusUsun_bazy_stowarz_DOK {
	/// <summary>
	/// Deletes the base records a full receipt document (year, numbering group, number) brought
	/// with it, before the document's own operation records go (P_Edycja_Milaro_Rozch_DOK when a
	/// new document is not saved or a document is deleted; PlusKawalek_startowego_TRANS when an
	/// interrupted save is rolled back): the card descriptions (KaOpis), the MPK account and event
	/// definitions (DefKontMPK, DefZdarzMPK, DefDodZdarzMPK) and, where the preferential method is on
	/// (parameter METPREF of the year), the preferential rates (KaPref) written under the document.
	/// </summary>
	public class PlusUsun_bazy_stowarz_DOK : IPlusUsun_bazy_stowarz_DOK {
		private DataRok data_PAR_Rok_S = new DataRok();
		public virtual DataRok PAR_Rok_S { get { return data_PAR_Rok_S; } }
		/// <summary>
		/// The setter stores the value through Language.ZeroStr with format "UUU" and sets
		/// isDirty_PAR_GrNum only when that normalised value differs from the stored one, so
		/// assigning the same group twice leaves the flag as it was.
		/// </summary>
		private const string format_PAR_GrNum = "UUU"; public bool isDirty_PAR_GrNum; public string field_PAR_GrNum = Language.ZeroStr("", format_PAR_GrNum); public virtual string FormatPAR_GrNum { get { return format_PAR_GrNum; } } public virtual string PAR_GrNum { get { return field_PAR_GrNum; } set { if (field_PAR_GrNum != Language.ZeroStr(value, format_PAR_GrNum)) { field_PAR_GrNum = Language.ZeroStr(value, format_PAR_GrNum); isDirty_PAR_GrNum = true; } } }
		private DataNR_dokumentu data_PAR_NrDok = new DataNR_dokumentu();
		public virtual DataNR_dokumentu PAR_NrDok { get { return data_PAR_NrDok; } }
		/// <summary>
		/// The string form converts through Language.Str and Language.ValBool with format "X", and
		/// setting it goes through the bool setter, so the same dirty rule applies.
		/// </summary>
		private const string format_v_metpref = "X"; public bool field_v_metpref; public bool isDirty_v_metpref; public virtual string Formatv_metpref { get { return format_v_metpref; } } public virtual bool v_metpref { get { return field_v_metpref; } set { if (field_v_metpref != value) { field_v_metpref = value; isDirty_v_metpref = true; } } } public virtual string v_metpref_String { get { return Language.Str(v_metpref, format_v_metpref); } set { v_metpref = Language.ValBool(value, format_v_metpref); } }
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[ParentProgram(true, true)]
		public object parent;
		public TableKaOpis tableKaOpisLink0 = new TableKaOpis();
		public TableDefKontMPK tableDefKontMPKLink1 = new TableDefKontMPK();
		public TableDefZdarzMPK tableDefZdarzMPKLink2 = new TableDefZdarzMPK();
		public TableDefDodZdarzMPK tableDefDodZdarzMPKLink3 = new TableDefDodZdarzMPK();
		public TableKaPref tableKaPrefLink4 = new TableKaPref();
		/// <summary>
		/// This stays null until Run provides it, which is why Terminate, CloseForm and ProcessKeys
		/// test for null before passing calls on.
		/// </summary>
		public IDaj_parametry_Wpisz_domyslne ProgDaj_parametry_Wpisz_domyslne;

		public PlusUsun_bazy_stowarz_DOK() {
			RegisterFields();
		}

		public PlusUsun_bazy_stowarz_DOK(object parentControl) {
			parent = parentControl;
			RegisterFields();
		}

		private void RegisterFields() {
			reflect = new FieldStack(this, true);
			data_PAR_Rok_S.Register(reflect, "PAR Rok S");
			// The registration hands over a getter, a setter through the property (with dirty
			// tracking), a raw setter that writes the field and bypasses the flag, and a reader
			// for the dirty flag.
			reflect.Register("PAR GrNum", null, typeof(string), () => PAR_GrNum, val => PAR_GrNum = (string)val, val => field_PAR_GrNum = (string)val, () => isDirty_PAR_GrNum);
			data_PAR_NrDok.Register(reflect, "PAR NrDok");
			reflect.Register("v-metpref", null, typeof(bool), () => v_metpref, val => v_metpref = (bool)val, val => field_v_metpref = (bool)val, () => isDirty_v_metpref);
		}

		public static PlusUsun_bazy_stowarz_DOK Provide(object parentControl) {
			return new PlusUsun_bazy_stowarz_DOK(parentControl);
		}

		public virtual void Run() {
			executionControl = new ExecutionControl('D', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			// The program comes from ClassRepository with this object as its parent, and it is
			// provided anew on every Run.
			ProgDaj_parametry_Wpisz_domyslne = ClassRepository.Repository.Provide<IDaj_parametry_Wpisz_domyslne>(this);
			// The call gets the module AMOR, the year, the parameter name and the current flag,
			// and the answer is read back from RET_LOG rather than from the argument.
			ProgDaj_parametry_Wpisz_domyslne.Run("AMOR", PAR_Rok_S.Rok, "METPREF", v_metpref);
			v_metpref = ProgDaj_parametry_Wpisz_domyslne.RET_LOG.Tak_Nie_P;
			// The year and number are read once into locals, so every filter below uses the same
			// key; the group is read from PAR_GrNum each time.
			decimal rokS = PAR_Rok_S.Rok, nrDok = PAR_NrDok.NR_dokumentu;

			tableKaOpisLink0.CreateTable();
			// Despite the Min suffix, each parameter is matched by equality, so only rows of
			// exactly this document are picked.
			tableKaOpisLink0.SetWhereFilter("(RokS = @RokSMin) AND (GrNum = @GrNumMin) AND (NrDok = @NrDokMin)");
			DataEngine source = tableKaOpisLink0.GetSource();
			source.AddQuery("RokSMin", tableKaOpisLink0.PrepareRokS(rokS));
			source.AddQuery("GrNumMin", tableKaOpisLink0.PrepareGrNum(PAR_GrNum));
			source.AddQuery("NrDokMin", tableKaOpisLink0.PrepareNrDok(nrDok));
			// The source is reinitialised only after all three parameters are added, so the query
			// runs with this document's key.
			source.ReinitSource();
			// The loop reads rows by index until HasRow turns false, loads each row's identity
			// into the table and deletes that row.
			for (int row = 0; source.HasRow(row); row++) {
				tableKaOpisLink0.ReadIdentity(source.ReadRow(row));
				tableKaOpisLink0.Delete();
			}

			tableDefKontMPKLink1.CreateTable();
			tableDefKontMPKLink1.SetWhereFilter("(RokS = @RokSMin) AND (GrNum = @GrNumMin) AND (NrDok = @NrDokMin)");
			source = tableDefKontMPKLink1.GetSource();
			source.AddQuery("RokSMin", tableDefKontMPKLink1.PrepareRokS(rokS));
			source.AddQuery("GrNumMin", tableDefKontMPKLink1.PrepareGrNum(PAR_GrNum));
			source.AddQuery("NrDokMin", tableDefKontMPKLink1.PrepareNrDok(nrDok));
			source.ReinitSource();
			for (int row = 0; source.HasRow(row); row++) {
				tableDefKontMPKLink1.ReadIdentity(source.ReadRow(row));
				tableDefKontMPKLink1.Delete();
			}

			tableDefZdarzMPKLink2.CreateTable();
			// This table names its group column GrpNum, so both the filter and its Prepare call
			// use that name.
			tableDefZdarzMPKLink2.SetWhereFilter("(RokS = @RokSMin) AND (GrpNum = @GrpNumMin) AND (NrDok = @NrDokMin)");
			source = tableDefZdarzMPKLink2.GetSource();
			source.AddQuery("RokSMin", tableDefZdarzMPKLink2.PrepareRokS(rokS));
			source.AddQuery("GrpNumMin", tableDefZdarzMPKLink2.PrepareGrpNum(PAR_GrNum));
			source.AddQuery("NrDokMin", tableDefZdarzMPKLink2.PrepareNrDok(nrDok));
			source.ReinitSource();
			for (int row = 0; source.HasRow(row); row++) {
				tableDefZdarzMPKLink2.ReadIdentity(source.ReadRow(row));
				tableDefZdarzMPKLink2.Delete();
			}

			tableDefDodZdarzMPKLink3.CreateTable();
			tableDefDodZdarzMPKLink3.SetWhereFilter("(RokS = @RokSMin) AND (GrNum = @GrNumMin) AND (NrDok = @NrDokMin)");
			source = tableDefDodZdarzMPKLink3.GetSource();
			source.AddQuery("RokSMin", tableDefDodZdarzMPKLink3.PrepareRokS(rokS));
			source.AddQuery("GrNumMin", tableDefDodZdarzMPKLink3.PrepareGrNum(PAR_GrNum));
			source.AddQuery("NrDokMin", tableDefDodZdarzMPKLink3.PrepareNrDok(nrDok));
			source.ReinitSource();
			for (int row = 0; source.HasRow(row); row++) {
				tableDefDodZdarzMPKLink3.ReadIdentity(source.ReadRow(row));
				tableDefDodZdarzMPKLink3.Delete();
			}

			// With the preferential method off, KaPref is not even opened and its rows are left in
			// place.
			if (v_metpref) {
				tableKaPrefLink4.CreateTable();
				tableKaPrefLink4.SetWhereFilter("(RokS = @RokSMin) AND (GrNum = @GrNumMin) AND (NrDok = @NrDokMin)");
				source = tableKaPrefLink4.GetSource();
				source.AddQuery("RokSMin", tableKaPrefLink4.PrepareRokS(rokS));
				source.AddQuery("GrNumMin", tableKaPrefLink4.PrepareGrNum(PAR_GrNum));
				source.AddQuery("NrDokMin", tableKaPrefLink4.PrepareNrDok(nrDok));
				source.ReinitSource();
				for (int row = 0; source.HasRow(row); row++) {
					tableKaPrefLink4.ReadIdentity(source.ReadRow(row));
					tableKaPrefLink4.Delete();
				}
			}
			// Terminate only passes on to the parameter program; the table objects keep their
			// filters and sources.
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		/// <summary>Takes the document's year, group and number, then deletes its base records.</summary>
		public virtual void Run(int? ParamPAR_Rok_S, string ParamPAR_GrNum, int? ParamPAR_NrDok) {
			// A null year or number keeps the value already held, while the group is always
			// replaced. The writes go to the backing fields, so no dirty flag is set.
			if (ParamPAR_Rok_S != null)
				PAR_Rok_S.field_Rok = ParamPAR_Rok_S.Value;
			field_PAR_GrNum = Language.ZeroStr(ParamPAR_GrNum, FormatPAR_GrNum);
			if (ParamPAR_NrDok != null)
				PAR_NrDok.field_NR_dokumentu = ParamPAR_NrDok.Value;
			Run();
		}

		public virtual void Terminate() {
			if (ProgDaj_parametry_Wpisz_domyslne != null)
				ProgDaj_parametry_Wpisz_domyslne.Terminate();
		}

		public virtual void CloseForm() {
			if (ProgDaj_parametry_Wpisz_domyslne != null)
				ProgDaj_parametry_Wpisz_domyslne.CloseForm();
		}

		/// <summary>
		/// The call is passed on, but the child's result is dropped and false is always returned.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack) {
			if (ProgDaj_parametry_Wpisz_domyslne != null)
				ProgDaj_parametry_Wpisz_domyslne.ProcessKeys(sendKeyBack);
			return false;
		}
	}
}
