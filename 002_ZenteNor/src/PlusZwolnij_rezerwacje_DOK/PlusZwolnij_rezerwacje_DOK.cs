/*
 * Releases a document number in three steps: the parameterised Run stores the year, group and
 * number, and the parameterless Run builds a DokOper query on those keys plus the signed-in user's
 * upper-cased name. Each matched row is loaded, its Koment emptied and written back one row at a
 * time. Terminate then drops the data source and the table identity, so every Run starts from a
 * fresh InitDatabase.
 */
using System;
using System.Data;
using ZenteNor.AllPrograms;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Auth;
using RalsaDex;

namespace ZenteNor.PlusZwolnij_rezerwacje_DOK {
	/// <summary>
	/// Releases the reservation of a document number (year, numbering group, number). The
	/// reservation is the signed-in user's name that P_Rezerwacja_numeru_DOK writes into Koment of
	/// the document's DokOper records (and that it hands back as the one who holds the number);
	/// releasing clears it on the records this user holds, so the number is no longer locked. The
	/// records themselves stay.
	/// </summary>
	public class PlusZwolnij_rezerwacje_DOK : IPlusZwolnij_rezerwacje_DOK {
		private DataRok data_PAR_Rok = new DataRok();
		public virtual DataRok PAR_Rok { get { return data_PAR_Rok; } }
		/// <summary>
		/// The setter normalises through Language.ZeroStr with the three-character format and
		/// raises isDirty_PAR_GrNum only when the normalised value changes, so assigning the same
		/// group twice does not mark it dirty.
		/// </summary>
		private const string format_PAR_GrNum = "UUU"; public bool isDirty_PAR_GrNum; public string field_PAR_GrNum = Language.ZeroStr("", format_PAR_GrNum); public virtual string FormatPAR_GrNum { get { return format_PAR_GrNum; } } public virtual string PAR_GrNum { get { return field_PAR_GrNum; } set { if (field_PAR_GrNum != Language.ZeroStr(value, format_PAR_GrNum)) { field_PAR_GrNum = Language.ZeroStr(value, format_PAR_GrNum); isDirty_PAR_GrNum = true; } } }
		private DataNR_dokumentu data_PAR_Nr = new DataNR_dokumentu();
		public virtual DataNR_dokumentu PAR_Nr { get { return data_PAR_Nr; } }
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[ParentProgram(true, true)]
		public object parent;
		private DataEngine DataSource0tableAMDokOper;
		public TableAMDokOper tableAMDokOperLink0 = new TableAMDokOper();

		public PlusZwolnij_rezerwacje_DOK() {
			RegisterFields();
		}

		public PlusZwolnij_rezerwacje_DOK(object parentControl) {
			parent = parentControl;
			RegisterFields();
		}

		private void RegisterFields() {
			reflect = new FieldStack(this, true);
			data_PAR_Rok.Register(reflect, "PAR Rok");
			// Registers a getter, the normal setter, a raw setter that bypasses normalisation and
			// dirty tracking, and the dirty check under the name "PAR GrNum".
			reflect.Register("PAR GrNum", null, typeof(string), () => PAR_GrNum, val => PAR_GrNum = (string)val, val => field_PAR_GrNum = (string)val, () => isDirty_PAR_GrNum);
			data_PAR_Nr.Register(reflect, "PAR Nr");
			// Only Koment is registered from the table because it is the one column this program
			// changes.
			tableAMDokOperLink0.RegisterKoment(reflect);
		}

		public static PlusZwolnij_rezerwacje_DOK Provide(object parentControl) {
			return new PlusZwolnij_rezerwacje_DOK(parentControl);
		}

		private void InitDatabase() {
			tableAMDokOperLink0.SetFields("RokS,GrpNum,NR_dokumentu,SyDok,Rok,Mies,KRST,NrInw,Koment");
			tableAMDokOperLink0.CreateTable();
			// Only the records the signed-in user holds: P_Rezerwacja_numeru_DOK writes the name
			// upper-cased.
			tableAMDokOperLink0.SetWhereFilter("(RokS = @RokSMin) AND (GrpNum = @GrpNumMin) AND (NR_dokumentu = @NR_dokumentuMin) AND (Koment = @KomentMin)");
			tableAMDokOperLink0.SetOrder(tableAMDokOperLink0.GetKey(4, true));
			DataSource0tableAMDokOper = tableAMDokOperLink0.GetSource();
		}

		public virtual void Run() {
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			// Year and number are cast to decimal before being prepared as query parameters.
			DataSource0tableAMDokOper.AddQuery("RokSMin", tableAMDokOperLink0.PrepareRokS((decimal)PAR_Rok.Rok));
			DataSource0tableAMDokOper.AddQuery("GrpNumMin", tableAMDokOperLink0.PrepareGrpNum(PAR_GrNum));
			DataSource0tableAMDokOper.AddQuery("NR_dokumentuMin", tableAMDokOperLink0.PrepareNR_dokumentu((decimal)PAR_Nr.NR_dokumentu));
			// Matching on the upper-cased current user name leaves records held by any other user
			// untouched.
			DataSource0tableAMDokOper.AddQuery("KomentMin", tableAMDokOperLink0.PrepareKoment(Users.User(0).ToUpper()));
			// ReinitSource runs after all four parameters are added; the loop reads nothing until
			// it does.
			DataSource0tableAMDokOper.ReinitSource();
			for (int row = 0; DataSource0tableAMDokOper.HasRow(row); row++) {
				DataRowView rec = DataSource0tableAMDokOper.ReadRow(row);
				// Identity and Koment are loaded and the change flags reset before Koment is
				// cleared, so Update is aimed at this row with Koment as the changed value.
				tableAMDokOperLink0.ReadIdentity(rec);
				tableAMDokOperLink0.ReadKoment(rec);
				tableAMDokOperLink0.ResetDirty();
				tableAMDokOperLink0.Koment = "";
				tableAMDokOperLink0.Update();
				// Lets the runtime process pending events between row updates.
				executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		/// <summary>Takes the document's year, group and number, then releases it.</summary>
		public virtual void Run(int? ParamPAR_Rok, string ParamPAR_GrNum, int? ParamPAR_Nr) {
			// A null year or number keeps the value already held.
			if (ParamPAR_Rok != null)
				PAR_Rok.field_Rok = ParamPAR_Rok.Value;
			// The group is always assigned, through the raw field, so isDirty_PAR_GrNum is not
			// raised.
			field_PAR_GrNum = Language.ZeroStr(ParamPAR_GrNum, FormatPAR_GrNum);
			if (ParamPAR_Nr != null)
				PAR_Nr.field_NR_dokumentu = ParamPAR_Nr.Value;
			Run();
		}

		public virtual void Terminate() {
			DataSource0tableAMDokOper = null;
			tableAMDokOperLink0.ResetIdentity();
		}

		public virtual void CloseForm() {
		}

		public virtual bool ProcessKeys(bool sendKeyBack) {
			return false;
		}
	}
}
