/*
 * Maps one row of the AMRozKoszK table in the AmorSQL database to typed in-memory fields and
 * writes them back with parameterised SQL. Read* methods copy columns from a DataRowView into the
 * fields, and ReadIdentity snapshots the seven columns that the UPDATE and DELETE statements match
 * on. Write then inserts when that snapshot is incomplete and otherwise updates only the fields
 * whose dirty flags are set. After each insert or update the snapshot is refreshed from the
 * current values. A static stack of override names, shared by every instance, can redirect all SQL
 * to another table name.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using KMPRuntime;
using KMPRuntime.Database;
using KMPRuntime.Lang;

namespace RalsaDex
{
	#region Class-level documentation

	/// <summary>
	/// <para>Wraps the source table AMRozKoszK,
	/// it provides data reading, modifying and updating capabilities.</para>
	/// </summary>

	#endregion

	public class TableRozKosz_KOP : ISqlTable
	{

		#region Member variables
		/// <summary>
		/// Format strings handed to the Language helpers for the four fields this class stores
		/// itself. MPKSKUP and MPKNSKUP get their initial values from their format through
		/// Language.ZeroStr, and their setters normalise every new value through it as well.
		/// </summary>
		private const string
			format_WEdycji = "X",
			format_MPKSKUP = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX",
			format_MPKNSKUP = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX",
			format_LiczFK = "##";

		/// <summary>
		/// Query parts that GetSource passes to DataEngine as they are. Each is null until its Set*
		/// method is called.
		/// </summary>
		private string whereFilter, fields, order;
		/// <summary>
		/// Row the current record came from. Update writes each changed value back into it so a
		/// bound view shows the new value without a reload. It is null after ResetIdentity or when
		/// the record was never read from a row.
		/// </summary>
		private DataRowView dataRowView;

		/// <summary>
		/// Holder objects for the columns this class does not store itself. Each one keeps its own
		/// value and dirty flag, and IsDirty, ResetDirty and Update read those flags directly.
		/// </summary>
		private DataRok data_Rok = new DataRok();
		private DataMiesiac data_Miesiac = new DataMiesiac();
		private DataKRST data_KRST = new DataKRST();
		private DataS_Indeks data_NrInw = new DataS_Indeks();
		private DataNumer data_NrKol = new DataNumer();
		private DataSY_zakladu_Z data_SyZak = new DataSY_zakladu_Z();
		private DataKonto_anal_ data_SyStan = new DataKonto_anal_();
		private DataS_Kwota data_AmBil = new DataS_Kwota();
		private DataS_Kwota data_AmPod = new DataS_Kwota();
		private DataS_Kwota data_AmNKUP = new DataS_Kwota();
		private DataS_Kwota data_FKAmPOd = new DataS_Kwota();
		private DataS_Kwota data_FKAmNKUP = new DataS_Kwota();
		private DataS_Kwota data_KOPFKAmPod = new DataS_Kwota();
		private DataS_Kwota data_KOPFKAmNKUP = new DataS_Kwota();
		/// <summary>
		/// Public backing fields and dirty flags. The Register* methods use them to set a value
		/// without going through the property, which skips the change check, the dirty flag and the
		/// event.
		/// </summary>
		public bool field_WEdycji;
		public bool isDirty_WEdycji;
		public string field_MPKSKUP = Language.ZeroStr("", format_MPKSKUP);
		public bool isDirty_MPKSKUP;
		private DataSymb_GRZ data_GrZdSKUP = new DataSymb_GRZ();
		private DataSYMB_Zdarzenia data_SyZdarzSKUP = new DataSYMB_Zdarzenia();
		public string field_MPKNSKUP = Language.ZeroStr("", format_MPKNSKUP);
		public bool isDirty_MPKNSKUP;
		private DataSymb_GRZ data_GrZdNSKUP = new DataSymb_GRZ();
		private DataSYMB_Zdarzenia data_SyZdarzNSKUP = new DataSYMB_Zdarzenia();
		public int field_LiczFK;
		public bool isDirty_LiczFK;
		private DataNr_dokumentu_1 data_NrDowFK = new DataNr_dokumentu_1();


		/// <summary>
		/// databaseName is used for every DataEngine this class creates. origSourceName is the
		/// table name used when no override has been pushed.
		/// </summary>
		private static string databaseName = "AmorSQL", origSourceName = "AMRozKoszK";
		/// <summary>
		/// Static, so one stack is shared by all instances and threads. The last name pushed wins
		/// for every instance until it is popped.
		/// </summary>
		private static List<string> tempSourceName = new List<string>();
		/// <summary>
		/// The name is worked out again on every call, so a SetSource made after construction still
		/// affects later SQL from existing instances.
		/// </summary>
		private string SourceName { get { if (tempSourceName.Count > 0) return tempSourceName[tempSourceName.Count - 1]; else return origSourceName; } }
		/// <summary>
		/// This form goes into SQL text. The plain SourceName is only bound as a parameter value or
		/// used to build the constraint name.
		/// </summary>
		private string SQLSafeSourceName { get { return DataEngine.MakeSafeName(SourceName); } }

		#endregion

		#region Fields

		/// <summary>
		/// Each column property returns the same holder object for the life of the instance.
		/// Callers change the value through the holder and never replace it.
		/// </summary>
		public virtual DataRok Rok { get { return data_Rok; } }
		public virtual DataMiesiac Miesiac { get { return data_Miesiac; } }
		public virtual DataKRST KRST { get { return data_KRST; } }
		public virtual DataS_Indeks NrInw { get { return data_NrInw; } }
		public virtual DataNumer NrKol { get { return data_NrKol; } }
		public virtual DataSY_zakladu_Z SyZak { get { return data_SyZak; } }
		public virtual DataKonto_anal_ SyStan { get { return data_SyStan; } }
		public virtual DataS_Kwota AmBil { get { return data_AmBil; } }
		public virtual DataS_Kwota AmPod { get { return data_AmPod; } }
		public virtual DataS_Kwota AmNKUP { get { return data_AmNKUP; } }
		public virtual DataS_Kwota FKAmPOd { get { return data_FKAmPOd; } }
		public virtual DataS_Kwota FKAmNKUP { get { return data_FKAmNKUP; } }
		public virtual DataS_Kwota KOPFKAmPod { get { return data_KOPFKAmPod; } }
		public virtual DataS_Kwota KOPFKAmNKUP { get { return data_KOPFKAmNKUP; } }
		public virtual string FormatWEdycji { get { return format_WEdycji; } }
		/// <summary>
		/// The flag and the event fire only when the value really changes. Setting the same value
		/// again leaves an earlier dirty flag as it was and raises nothing.
		/// </summary>
		public virtual bool WEdycji
		{
			get { return field_WEdycji; }
			set
			{
				if (field_WEdycji != value)
				{
					field_WEdycji = value;
					isDirty_WEdycji = true;
					if (eventUpdate_WEdycji != null)
						eventUpdate_WEdycji(this, null);
				}
			}
		}
		/// <summary>
		/// Text form of WEdycji. Both directions go through the Language helpers with
		/// format_WEdycji, and the setter goes through WEdycji, so its change check and event
		/// apply.
		/// </summary>
		public virtual string WEdycji_String
		{
			get { return Language.Str(WEdycji, format_WEdycji); }
			set { WEdycji = Language.ValBool(value, format_WEdycji); }
		}
		public virtual string FormatMPKSKUP { get { return format_MPKSKUP; } }
		/// <summary>
		/// The incoming value is normalised with Language.ZeroStr before it is compared. A value
		/// that normalises to the stored string counts as no change, so no dirty flag is set and no
		/// event is raised.
		/// </summary>
		public virtual string MPKSKUP
		{
			get { return field_MPKSKUP; }
			set
			{
				if (field_MPKSKUP != Language.ZeroStr(value, format_MPKSKUP))
				{
					field_MPKSKUP = Language.ZeroStr(value, format_MPKSKUP);
					isDirty_MPKSKUP = true;
					if (eventUpdate_MPKSKUP != null)
						eventUpdate_MPKSKUP(this, null);
				}
			}
		}
		public virtual DataSymb_GRZ GrZdSKUP { get { return data_GrZdSKUP; } }
		public virtual DataSYMB_Zdarzenia SyZdarzSKUP { get { return data_SyZdarzSKUP; } }
		public virtual string FormatMPKNSKUP { get { return format_MPKNSKUP; } }
		/// <summary>
		/// Works like MPKSKUP: the value is normalised before the comparison and before it is
		/// stored, and a change marks the field dirty and raises eventUpdate_MPKNSKUP.
		/// </summary>
		public virtual string MPKNSKUP
		{
			get { return field_MPKNSKUP; }
			set
			{
				if (field_MPKNSKUP != Language.ZeroStr(value, format_MPKSKUP))
				{
					field_MPKNSKUP = Language.ZeroStr(value, format_MPKSKUP);
					isDirty_MPKNSKUP = true;
					if (eventUpdate_MPKNSKUP != null)
						eventUpdate_MPKNSKUP(this, null);
				}
			}
		}
		public virtual DataSymb_GRZ GrZdNSKUP { get { return data_GrZdNSKUP; } }
		public virtual DataSYMB_Zdarzenia SyZdarzNSKUP { get { return data_SyZdarzNSKUP; } }
		public virtual string FormatLiczFK { get { return format_LiczFK; } }
		/// <summary>
		/// Plain int comparison. For example, setting 3 when the field already holds 3 does
		/// nothing, while setting 4 marks the field dirty and raises eventUpdate_LiczFK.
		/// </summary>
		public virtual int LiczFK
		{
			get { return field_LiczFK; }
			set
			{
				if (field_LiczFK != value)
				{
					field_LiczFK = value;
					isDirty_LiczFK = true;
					if (eventUpdate_LiczFK != null)
						eventUpdate_LiczFK(this, null);
				}
			}
		}
		/// <summary>
		/// The setter parses through Language.ValInt with the "##" format and then goes through
		/// LiczFK, so a parsed value equal to the current one changes nothing.
		/// </summary>
		public virtual string LiczFK_String
		{
			get { return Language.Str(LiczFK, format_LiczFK); }
			set { LiczFK = Language.ValInt(value, format_LiczFK); }
		}
		public virtual DataNr_dokumentu_1 NrDowFK { get { return data_NrDowFK; } }

		#endregion

		#region Events

		/// <summary>
		/// These are raised only by the four properties this class stores itself, always with this
		/// instance as sender and null event arguments. The holder-backed columns raise no event
		/// here.
		/// </summary>
		public event EventHandler eventUpdate_WEdycji;
		public event EventHandler eventUpdate_MPKSKUP;
		public event EventHandler eventUpdate_MPKNSKUP;
		public event EventHandler eventUpdate_LiczFK;

		#endregion

		#region Identify methods

		/// <summary>
		/// Snapshot of the seven columns that the UPDATE and DELETE WHERE clauses match on. A null
		/// member means the record has no known stored row yet.
		/// </summary>
		private int? identityRok, identityMiesiac, identitySyZak, identitySyStan, identityKRST, identityNrKol;
		private string identityNrInw;

		/// <summary>
		/// Clears the row link and every key part. HasIdentity then returns true, so the next Write
		/// inserts a new row instead of updating.
		/// </summary>
		public virtual void ResetIdentity()
		{
			dataRowView = null;

			identityRok = null;
			identityMiesiac = null;
			identitySyZak = null;
			identitySyStan = null;
			identityKRST = null;
			identityNrInw = null;
			identityNrKol = null;
		}

		/// <summary>
		/// Takes only the key columns and keeps the row for Update to write back into. It does not
		/// load the other values, so the Read* methods must still be called to fill the fields.
		/// </summary>
		public virtual void ReadIdentity(DataRowView dataRowView)
		{
			this.dataRowView = dataRowView;

			identityRok = Storage.DbIntegerToInt(dataRowView["Rok"]);
			identityMiesiac = Storage.DbIntegerToInt(dataRowView["Miesiac"]);
			identitySyZak = Storage.DbIntegerToInt(dataRowView["SyZak"]);
			identitySyStan = Storage.DbIntegerToInt(dataRowView["SyStan"]);
			identityKRST = Storage.DbIntegerToInt(dataRowView["KRST"]);
			identityNrInw = Storage.DbStringToString(dataRowView["NrInw"]);
			identityNrKol = Storage.DbIntegerToInt(dataRowView["NrKol"]);
		}

		/// <summary>
		/// Copies the current field values into the snapshot. Insert and Update call it after their
		/// SQL so that later statements match the row as it now stands.
		/// </summary>
		private void UpdateIdentity()
		{
			identityRok = Rok.field_Rok;
			identityMiesiac = Miesiac.field_Miesiac;
			identitySyZak = SyZak.field_SY_zakladu_Z;
			identitySyStan = SyStan.field_Konto_anal_;
			identityKRST = KRST.field_KRST;
			identityNrInw = NrInw.field_S_Indeks;
			identityNrKol = NrKol.field_Numer;
		}

		#endregion

		#region Read methods

		/// <summary>
		/// Each Read* method converts one column through a Storage helper and assigns it to its
		/// field or holder. None of them touches the key snapshot.
		/// </summary>
		public virtual void ReadRok(DataRowView dataRowView)
		{
			Rok.Rok = Storage.DbIntegerToInt(dataRowView["Rok"]);
		}

		public virtual void ReadMiesiac(DataRowView dataRowView)
		{
			Miesiac.Miesiac = Storage.DbIntegerToInt(dataRowView["Miesiac"]);
		}

		public virtual void ReadKRST(DataRowView dataRowView)
		{
			KRST.KRST = Storage.DbIntegerToInt(dataRowView["KRST"]);
		}

		public virtual void ReadNrInw(DataRowView dataRowView)
		{
			NrInw.S_Indeks = Storage.DbStringToString(dataRowView["NrInw"]);
		}

		public virtual void ReadNrKol(DataRowView dataRowView)
		{
			NrKol.Numer = Storage.DbIntegerToInt(dataRowView["NrKol"]);
		}

		public virtual void ReadSyZak(DataRowView dataRowView)
		{
			SyZak.SY_zakladu_Z = Storage.DbIntegerToInt(dataRowView["SyZak"]);
		}

		public virtual void ReadSyStan(DataRowView dataRowView)
		{
			SyStan.Konto_anal_ = Storage.DbIntegerToInt(dataRowView["SyStan"]);
		}

		public virtual void ReadAmBil(DataRowView dataRowView)
		{
			AmBil.S_Kwota = Storage.DbNumberToDecimal(dataRowView["AmBil"]);
		}

		public virtual void ReadAmPod(DataRowView dataRowView)
		{
			AmPod.S_Kwota = Storage.DbNumberToDecimal(dataRowView["AmPod"]);
		}

		public virtual void ReadAmNKUP(DataRowView dataRowView)
		{
			AmNKUP.S_Kwota = Storage.DbNumberToDecimal(dataRowView["AmNKUP"]);
		}

		public virtual void ReadFKAmPOd(DataRowView dataRowView)
		{
			FKAmPOd.S_Kwota = Storage.DbNumberToDecimal(dataRowView["FKAmPOd"]);
		}

		public virtual void ReadFKAmNKUP(DataRowView dataRowView)
		{
			FKAmNKUP.S_Kwota = Storage.DbNumberToDecimal(dataRowView["FKAmNKUP"]);
		}

		public virtual void ReadKOPFKAmPod(DataRowView dataRowView)
		{
			KOPFKAmPod.S_Kwota = Storage.DbNumberToDecimal(dataRowView["KOPFKAmPod"]);
		}

		public virtual void ReadKOPFKAmNKUP(DataRowView dataRowView)
		{
			KOPFKAmNKUP.S_Kwota = Storage.DbNumberToDecimal(dataRowView["KOPFKAmNKUP"]);
		}

		/// <summary>
		/// WEdycji, MPKSKUP, MPKNSKUP and LiczFK are assigned through this class's own properties.
		/// A loaded value that differs from the current one therefore sets the dirty flag and
		/// raises the event, and only ResetDirty clears that flag again.
		/// </summary>
		public virtual void ReadWEdycji(DataRowView dataRowView)
		{
			WEdycji = Storage.DbBoolToBoolean(dataRowView["WEdycji"]);
		}

		public virtual void ReadMPKSKUP(DataRowView dataRowView)
		{
			MPKSKUP = Storage.DbStringToString(dataRowView["MPKSKUP"]);
		}

		public virtual void ReadGrZdSKUP(DataRowView dataRowView)
		{
			GrZdSKUP.Symb_GRZ = Storage.DbStringToString(dataRowView["GrZdSKUP"]);
		}

		public virtual void ReadSyZdarzSKUP(DataRowView dataRowView)
		{
			SyZdarzSKUP.SYMB_Zdarzenia = Storage.DbStringToString(dataRowView["SyZdarzSKUP"]);
		}

		public virtual void ReadMPKNSKUP(DataRowView dataRowView)
		{
			MPKNSKUP = Storage.DbStringToString(dataRowView["MPKNSKUP"]);
		}

		public virtual void ReadGrZdNSKUP(DataRowView dataRowView)
		{
			GrZdNSKUP.Symb_GRZ = Storage.DbStringToString(dataRowView["GrZdNSKUP"]);
		}

		public virtual void ReadSyZdarzNSKUP(DataRowView dataRowView)
		{
			SyZdarzNSKUP.SYMB_Zdarzenia = Storage.DbStringToString(dataRowView["SyZdarzNSKUP"]);
		}

		public virtual void ReadLiczFK(DataRowView dataRowView)
		{
			LiczFK = Storage.DbIntegerToInt(dataRowView["LiczFK"]);
		}

		public virtual void ReadNrDowFK(DataRowView dataRowView)
		{
			NrDowFK.Nr_dokumentu_1 = Storage.DbStringToString(dataRowView["NrDowFK"]);
		}

		#endregion

		#region Prepare methods

		/// <summary>
		/// The decimal-to-int cast drops the fraction, so 12.7 becomes 12 and -1.9 becomes -1. A
		/// value outside the int range throws OverflowException.
		/// </summary>
		public virtual object PrepareRok(decimal val)
		{
			return (int)val;
		}

		/// <summary>
		/// Null passes through as null. Any other value goes through Storage.NumberToDecimal and
		/// then through the typed overload above.
		/// </summary>
		public virtual object PrepareRok(object val)
		{
			if (val == null)
				return null;

			return PrepareRok(Storage.NumberToDecimal(val));
		}

		public virtual object PrepareMiesiac(decimal val)
		{
			return (int)val;
		}

		public virtual object PrepareMiesiac(object val)
		{
			if (val == null)
				return null;

			return PrepareMiesiac(Storage.NumberToDecimal(val));
		}

		public virtual object PrepareKRST(decimal val)
		{
			return (int)val;
		}

		public virtual object PrepareKRST(object val)
		{
			if (val == null)
				return null;

			return PrepareKRST(Storage.NumberToDecimal(val));
		}

		/// <summary>
		/// String columns are passed through Storage.StringToDbString, the same helper that Insert
		/// and Update use for these columns.
		/// </summary>
		public virtual object PrepareNrInw(string val)
		{
			return Storage.StringToDbString(val);
		}

		public virtual object PrepareNrInw(object val)
		{
			if (val == null)
				return null;

			// This is a direct cast, so a non-string argument throws InvalidCastException rather
			// than being converted.
			return PrepareNrInw((string)val);
		}

		public virtual object PrepareNrKol(decimal val)
		{
			return (int)val;
		}

		public virtual object PrepareNrKol(object val)
		{
			if (val == null)
				return null;

			return PrepareNrKol(Storage.NumberToDecimal(val));
		}

		public virtual object PrepareSyZak(decimal val)
		{
			return (int)val;
		}

		public virtual object PrepareSyZak(object val)
		{
			if (val == null)
				return null;

			return PrepareSyZak(Storage.NumberToDecimal(val));
		}

		public virtual object PrepareSyStan(decimal val)
		{
			return (int)val;
		}

		public virtual object PrepareSyStan(object val)
		{
			if (val == null)
				return null;

			return PrepareSyStan(Storage.NumberToDecimal(val));
		}

		/// <summary>
		/// The amount columns are decimal(11,2) in SQL, and these methods return the decimal
		/// unchanged. Rounding and range checks are left to the database.
		/// </summary>
		public virtual object PrepareAmBil(decimal val)
		{
			return val;
		}

		public virtual object PrepareAmBil(object val)
		{
			if (val == null)
				return null;

			return PrepareAmBil(Storage.NumberToDecimal(val));
		}

		public virtual object PrepareAmPod(decimal val)
		{
			return val;
		}

		public virtual object PrepareAmPod(object val)
		{
			if (val == null)
				return null;

			return PrepareAmPod(Storage.NumberToDecimal(val));
		}

		public virtual object PrepareAmNKUP(decimal val)
		{
			return val;
		}

		public virtual object PrepareAmNKUP(object val)
		{
			if (val == null)
				return null;

			return PrepareAmNKUP(Storage.NumberToDecimal(val));
		}

		public virtual object PrepareFKAmPOd(decimal val)
		{
			return val;
		}

		public virtual object PrepareFKAmPOd(object val)
		{
			if (val == null)
				return null;

			return PrepareFKAmPOd(Storage.NumberToDecimal(val));
		}

		public virtual object PrepareFKAmNKUP(decimal val)
		{
			return val;
		}

		public virtual object PrepareFKAmNKUP(object val)
		{
			if (val == null)
				return null;

			return PrepareFKAmNKUP(Storage.NumberToDecimal(val));
		}

		public virtual object PrepareKOPFKAmPod(decimal val)
		{
			return val;
		}

		public virtual object PrepareKOPFKAmPod(object val)
		{
			if (val == null)
				return null;

			return PrepareKOPFKAmPod(Storage.NumberToDecimal(val));
		}

		public virtual object PrepareKOPFKAmNKUP(decimal val)
		{
			return val;
		}

		public virtual object PrepareKOPFKAmNKUP(object val)
		{
			if (val == null)
				return null;

			return PrepareKOPFKAmNKUP(Storage.NumberToDecimal(val));
		}

		/// <summary>
		/// The bool is turned into its stored form with Storage.BooleanToDbBit, the same helper
		/// that Insert and Update use for WEdycji.
		/// </summary>
		public virtual object PrepareWEdycji(bool val)
		{
			return Storage.BooleanToDbBit(val);
		}

		public virtual object PrepareWEdycji(object val)
		{
			if (val == null)
				return null;

			// The argument is unboxed to bool, so only a boxed bool is accepted. Any other type
			// throws InvalidCastException.
			return PrepareWEdycji((bool)val);
		}

		public virtual object PrepareMPKSKUP(string val)
		{
			return Storage.StringToDbString(val);
		}

		public virtual object PrepareMPKSKUP(object val)
		{
			if (val == null)
				return null;

			return PrepareMPKSKUP((string)val);
		}

		public virtual object PrepareGrZdSKUP(string val)
		{
			return Storage.StringToDbString(val);
		}

		public virtual object PrepareGrZdSKUP(object val)
		{
			if (val == null)
				return null;

			return PrepareGrZdSKUP((string)val);
		}

		public virtual object PrepareSyZdarzSKUP(string val)
		{
			return Storage.StringToDbString(val);
		}

		public virtual object PrepareSyZdarzSKUP(object val)
		{
			if (val == null)
				return null;

			return PrepareSyZdarzSKUP((string)val);
		}

		public virtual object PrepareMPKNSKUP(string val)
		{
			return Storage.StringToDbString(val);
		}

		public virtual object PrepareMPKNSKUP(object val)
		{
			if (val == null)
				return null;

			return PrepareMPKNSKUP((string)val);
		}

		public virtual object PrepareGrZdNSKUP(string val)
		{
			return Storage.StringToDbString(val);
		}

		public virtual object PrepareGrZdNSKUP(object val)
		{
			if (val == null)
				return null;

			return PrepareGrZdNSKUP((string)val);
		}

		public virtual object PrepareSyZdarzNSKUP(string val)
		{
			return Storage.StringToDbString(val);
		}

		public virtual object PrepareSyZdarzNSKUP(object val)
		{
			if (val == null)
				return null;

			return PrepareSyZdarzNSKUP((string)val);
		}

		/// <summary>
		/// Truncates like the other int columns, so 2.9 becomes 2.
		/// </summary>
		public virtual object PrepareLiczFK(decimal val)
		{
			return (int)val;
		}

		public virtual object PrepareLiczFK(object val)
		{
			if (val == null)
				return null;

			return PrepareLiczFK(Storage.NumberToDecimal(val));
		}

		public virtual object PrepareNrDowFK(string val)
		{
			return Storage.StringToDbString(val);
		}

		public virtual object PrepareNrDowFK(object val)
		{
			if (val == null)
				return null;

			return PrepareNrDowFK((string)val);
		}

		#endregion

		#region Field registration

		/// <summary>
		/// Each registration gives FieldStack the column name, a shared label, the CLR type, a
		/// getter, a setter that goes through the property, a setter that writes the raw backing
		/// field, and a reader for the dirty flag. The casts inside the lambdas throw if the value
		/// is not of the registered type.
		/// </summary>
		public virtual void RegisterRok(FieldStack reflect)
		{
			reflect.Register("Rok", "RozKosz          KOP", typeof(int), () => Rok.Rok, val => Rok.Rok = (int)val, val => Rok.field_Rok = (int)val, () => Rok.isDirty_Rok);
		}

		public virtual void RegisterMiesiac(FieldStack reflect)
		{
			reflect.Register("Miesiac", "RozKosz          KOP", typeof(int), () => Miesiac.Miesiac, val => Miesiac.Miesiac = (int)val, val => Miesiac.field_Miesiac = (int)val, () => Miesiac.isDirty_Miesiac);
		}

		public virtual void RegisterKRST(FieldStack reflect)
		{
			reflect.Register("KRST", "RozKosz          KOP", typeof(int), () => KRST.KRST, val => KRST.KRST = (int)val, val => KRST.field_KRST = (int)val, () => KRST.isDirty_KRST);
		}

		public virtual void RegisterNrInw(FieldStack reflect)
		{
			reflect.Register("NrInw", "RozKosz          KOP", typeof(string), () => NrInw.S_Indeks, val => NrInw.S_Indeks = (string)val, val => NrInw.field_S_Indeks = (string)val, () => NrInw.isDirty_S_Indeks);
		}

		public virtual void RegisterNrKol(FieldStack reflect)
		{
			reflect.Register("NrKol", "RozKosz          KOP", typeof(int), () => NrKol.Numer, val => NrKol.Numer = (int)val, val => NrKol.field_Numer = (int)val, () => NrKol.isDirty_Numer);
		}

		public virtual void RegisterSyZak(FieldStack reflect)
		{
			reflect.Register("SyZak", "RozKosz          KOP", typeof(int), () => SyZak.SY_zakladu_Z, val => SyZak.SY_zakladu_Z = (int)val, val => SyZak.field_SY_zakladu_Z = (int)val, () => SyZak.isDirty_SY_zakladu_Z);
		}

		public virtual void RegisterSyStan(FieldStack reflect)
		{
			reflect.Register("SyStan", "RozKosz          KOP", typeof(int), () => SyStan.Konto_anal_, val => SyStan.Konto_anal_ = (int)val, val => SyStan.field_Konto_anal_ = (int)val, () => SyStan.isDirty_Konto_anal_);
		}

		public virtual void RegisterAmBil(FieldStack reflect)
		{
			reflect.Register("AmBil", "RozKosz          KOP", typeof(decimal), () => AmBil.S_Kwota, val => AmBil.S_Kwota = (decimal)val, val => AmBil.field_S_Kwota = (decimal)val, () => AmBil.isDirty_S_Kwota);
		}

		public virtual void RegisterAmPod(FieldStack reflect)
		{
			reflect.Register("AmPod", "RozKosz          KOP", typeof(decimal), () => AmPod.S_Kwota, val => AmPod.S_Kwota = (decimal)val, val => AmPod.field_S_Kwota = (decimal)val, () => AmPod.isDirty_S_Kwota);
		}

		public virtual void RegisterAmNKUP(FieldStack reflect)
		{
			reflect.Register("AmNKUP", "RozKosz          KOP", typeof(decimal), () => AmNKUP.S_Kwota, val => AmNKUP.S_Kwota = (decimal)val, val => AmNKUP.field_S_Kwota = (decimal)val, () => AmNKUP.isDirty_S_Kwota);
		}

		public virtual void RegisterFKAmPOd(FieldStack reflect)
		{
			reflect.Register("FKAmPOd", "RozKosz          KOP", typeof(decimal), () => FKAmPOd.S_Kwota, val => FKAmPOd.S_Kwota = (decimal)val, val => FKAmPOd.field_S_Kwota = (decimal)val, () => FKAmPOd.isDirty_S_Kwota);
		}

		public virtual void RegisterFKAmNKUP(FieldStack reflect)
		{
			reflect.Register("FKAmNKUP", "RozKosz          KOP", typeof(decimal), () => FKAmNKUP.S_Kwota, val => FKAmNKUP.S_Kwota = (decimal)val, val => FKAmNKUP.field_S_Kwota = (decimal)val, () => FKAmNKUP.isDirty_S_Kwota);
		}

		public virtual void RegisterKOPFKAmPod(FieldStack reflect)
		{
			reflect.Register("KOPFKAmPod", "RozKosz          KOP", typeof(decimal), () => KOPFKAmPod.S_Kwota, val => KOPFKAmPod.S_Kwota = (decimal)val, val => KOPFKAmPod.field_S_Kwota = (decimal)val, () => KOPFKAmPod.isDirty_S_Kwota);
		}

		public virtual void RegisterKOPFKAmNKUP(FieldStack reflect)
		{
			reflect.Register("KOPFKAmNKUP", "RozKosz          KOP", typeof(decimal), () => KOPFKAmNKUP.S_Kwota, val => KOPFKAmNKUP.S_Kwota = (decimal)val, val => KOPFKAmNKUP.field_S_Kwota = (decimal)val, () => KOPFKAmNKUP.isDirty_S_Kwota);
		}

		public virtual void RegisterWEdycji(FieldStack reflect)
		{
			// The raw setter writes field_WEdycji directly, so values set that way skip the change
			// check and the event and are not marked dirty.
			reflect.Register("WEdycji", "RozKosz          KOP", typeof(bool), () => WEdycji, val => WEdycji = (bool)val, val => field_WEdycji = (bool)val, () => isDirty_WEdycji);
		}

		public virtual void RegisterMPKSKUP(FieldStack reflect)
		{
			reflect.Register("MPKSKUP", "RozKosz          KOP", typeof(string), () => MPKSKUP, val => MPKSKUP = (string)val, val => field_MPKSKUP = (string)val, () => isDirty_MPKSKUP);
		}

		public virtual void RegisterGrZdSKUP(FieldStack reflect)
		{
			reflect.Register("GrZdSKUP", "RozKosz          KOP", typeof(string), () => GrZdSKUP.Symb_GRZ, val => GrZdSKUP.Symb_GRZ = (string)val, val => GrZdSKUP.field_Symb_GRZ = (string)val, () => GrZdSKUP.isDirty_Symb_GRZ);
		}

		public virtual void RegisterSyZdarzSKUP(FieldStack reflect)
		{
			reflect.Register("SyZdarzSKUP", "RozKosz          KOP", typeof(string), () => SyZdarzSKUP.SYMB_Zdarzenia, val => SyZdarzSKUP.SYMB_Zdarzenia = (string)val, val => SyZdarzSKUP.field_SYMB_Zdarzenia = (string)val, () => SyZdarzSKUP.isDirty_SYMB_Zdarzenia);
		}

		public virtual void RegisterMPKNSKUP(FieldStack reflect)
		{
			reflect.Register("MPKNSKUP", "RozKosz          KOP", typeof(string), () => MPKNSKUP, val => MPKNSKUP = (string)val, val => field_MPKNSKUP = (string)val, () => isDirty_MPKNSKUP);
		}

		public virtual void RegisterGrZdNSKUP(FieldStack reflect)
		{
			reflect.Register("GrZdNSKUP", "RozKosz          KOP", typeof(string), () => GrZdNSKUP.Symb_GRZ, val => GrZdNSKUP.Symb_GRZ = (string)val, val => GrZdNSKUP.field_Symb_GRZ = (string)val, () => GrZdNSKUP.isDirty_Symb_GRZ);
		}

		public virtual void RegisterSyZdarzNSKUP(FieldStack reflect)
		{
			reflect.Register("SyZdarzNSKUP", "RozKosz          KOP", typeof(string), () => SyZdarzNSKUP.SYMB_Zdarzenia, val => SyZdarzNSKUP.SYMB_Zdarzenia = (string)val, val => SyZdarzNSKUP.field_SYMB_Zdarzenia = (string)val, () => SyZdarzNSKUP.isDirty_SYMB_Zdarzenia);
		}

		public virtual void RegisterLiczFK(FieldStack reflect)
		{
			reflect.Register("LiczFK", "RozKosz          KOP", typeof(int), () => LiczFK, val => LiczFK = (int)val, val => field_LiczFK = (int)val, () => isDirty_LiczFK);
		}

		public virtual void RegisterNrDowFK(FieldStack reflect)
		{
			reflect.Register("NrDowFK", "RozKosz          KOP", typeof(string), () => NrDowFK.Nr_dokumentu_1, val => NrDowFK.Nr_dokumentu_1 = (string)val, val => NrDowFK.field_Nr_dokumentu_1 = (string)val, () => NrDowFK.isDirty_Nr_dokumentu_1);
		}

		#endregion

		#region Source methods

		/// <summary>
		/// Returns the fixed table name and ignores any override pushed with SetSource.
		/// </summary>
		public virtual string GetName()
		{
			return origSourceName;
		}

		public virtual string GetDatabase()
		{
			return databaseName;
		}

		/// <summary>
		/// Lists the same 23 columns, types and nullability as the CREATE TABLE text in CreateTable
		/// and the column list in Insert. Adding or changing a column means editing all three
		/// places the same way.
		/// </summary>
		public virtual List<SqlColumn> GetStructure()
		{
			var columns = new List<SqlColumn>();

			columns.Add(new SqlColumn("Rok", "int not null", "Rok"));
			columns.Add(new SqlColumn("Miesiac", "int not null", "Miesiac"));
			columns.Add(new SqlColumn("KRST", "int not null", "KRST"));
			columns.Add(new SqlColumn("NrInw", "varchar(10) not null", "NrInw"));
			columns.Add(new SqlColumn("NrKol", "int not null", "NrKol"));
			columns.Add(new SqlColumn("SyZak", "int not null", "SyZak"));
			columns.Add(new SqlColumn("SyStan", "int not null", "SyStan"));
			columns.Add(new SqlColumn("AmBil", "decimal(11,2) not null", "AmBil"));
			columns.Add(new SqlColumn("AmPod", "decimal(11,2) not null", "AmPod"));
			columns.Add(new SqlColumn("AmNKUP", "decimal(11,2) not null", "AmNKUP"));
			columns.Add(new SqlColumn("FKAmPOd", "decimal(11,2) not null", "FKAmPOd"));
			columns.Add(new SqlColumn("FKAmNKUP", "decimal(11,2) not null", "FKAmNKUP"));
			columns.Add(new SqlColumn("KOPFKAmPod", "decimal(11,2) not null", "KOPFKAmPod"));
			columns.Add(new SqlColumn("KOPFKAmNKUP", "decimal(11,2) not null", "KOPFKAmNKUP"));
			columns.Add(new SqlColumn("WEdycji", "bit not null", "WEdycji"));
			columns.Add(new SqlColumn("MPKSKUP", "varchar(50) not null", "MPKSKUP"));
			columns.Add(new SqlColumn("GrZdSKUP", "varchar(3) not null", "GrZdSKUP"));
			columns.Add(new SqlColumn("SyZdarzSKUP", "varchar(15) not null", "SyZdarzSKUP"));
			columns.Add(new SqlColumn("MPKNSKUP", "varchar(50) not null", "MPKNSKUP"));
			columns.Add(new SqlColumn("GrZdNSKUP", "varchar(3) not null", "GrZdNSKUP"));
			columns.Add(new SqlColumn("SyZdarzNSKUP", "varchar(15) not null", "SyZdarzNSKUP"));
			columns.Add(new SqlColumn("LiczFK", "int not null", "LiczFK"));
			columns.Add(new SqlColumn("NrDowFK", "varchar(15) not null", "NrDowFK"));

			return columns;
		}

		/// <summary>
		/// Returns true if at least one of the 23 column dirty flags is set. Write itself never
		/// checks this; Update looks at each flag on its own.
		/// </summary>
		public virtual bool IsDirty()
		{
			bool dirty = false;

			dirty = dirty || Rok.isDirty_Rok;
			dirty = dirty || Miesiac.isDirty_Miesiac;
			dirty = dirty || KRST.isDirty_KRST;
			dirty = dirty || NrInw.isDirty_S_Indeks;
			dirty = dirty || NrKol.isDirty_Numer;
			dirty = dirty || SyZak.isDirty_SY_zakladu_Z;
			dirty = dirty || SyStan.isDirty_Konto_anal_;
			dirty = dirty || AmBil.isDirty_S_Kwota;
			dirty = dirty || AmPod.isDirty_S_Kwota;
			dirty = dirty || AmNKUP.isDirty_S_Kwota;
			dirty = dirty || FKAmPOd.isDirty_S_Kwota;
			dirty = dirty || FKAmNKUP.isDirty_S_Kwota;
			dirty = dirty || KOPFKAmPod.isDirty_S_Kwota;
			dirty = dirty || KOPFKAmNKUP.isDirty_S_Kwota;
			dirty = dirty || isDirty_WEdycji;
			dirty = dirty || isDirty_MPKSKUP;
			dirty = dirty || GrZdSKUP.isDirty_Symb_GRZ;
			dirty = dirty || SyZdarzSKUP.isDirty_SYMB_Zdarzenia;
			dirty = dirty || isDirty_MPKNSKUP;
			dirty = dirty || GrZdNSKUP.isDirty_Symb_GRZ;
			dirty = dirty || SyZdarzNSKUP.isDirty_SYMB_Zdarzenia;
			dirty = dirty || isDirty_LiczFK;
			dirty = dirty || NrDowFK.isDirty_Nr_dokumentu_1;

			return dirty;
		}

		/// <summary>
		/// Clears all 23 dirty flags without touching any values or the key snapshot. Neither
		/// Insert nor Update calls it, so the flags stay set after a write until this method runs.
		/// </summary>
		public virtual void ResetDirty()
		{
			Rok.isDirty_Rok = false;
			Miesiac.isDirty_Miesiac = false;
			KRST.isDirty_KRST = false;
			NrInw.isDirty_S_Indeks = false;
			NrKol.isDirty_Numer = false;
			SyZak.isDirty_SY_zakladu_Z = false;
			SyStan.isDirty_Konto_anal_ = false;
			AmBil.isDirty_S_Kwota = false;
			AmPod.isDirty_S_Kwota = false;
			AmNKUP.isDirty_S_Kwota = false;
			FKAmPOd.isDirty_S_Kwota = false;
			FKAmNKUP.isDirty_S_Kwota = false;
			KOPFKAmPod.isDirty_S_Kwota = false;
			KOPFKAmNKUP.isDirty_S_Kwota = false;
			isDirty_WEdycji = false;
			isDirty_MPKSKUP = false;
			GrZdSKUP.isDirty_Symb_GRZ = false;
			SyZdarzSKUP.isDirty_SYMB_Zdarzenia = false;
			isDirty_MPKNSKUP = false;
			GrZdNSKUP.isDirty_Symb_GRZ = false;
			SyZdarzNSKUP.isDirty_SYMB_Zdarzenia = false;
			isDirty_LiczFK = false;
			NrDowFK.isDirty_Nr_dokumentu_1 = false;
		}

		#endregion

		#region Access methods

		/// <summary>
		/// Pushes a name that every instance will use for SQL until the matching ResetSource call.
		/// Calls must be paired, because a missing ResetSource leaves the override active for the
		/// whole process.
		/// </summary>
		public static void SetSource(string source)
		{
			tempSourceName.Add(source);
		}

		/// <summary>
		/// Pops the latest override. Calling it with an empty stack throws
		/// ArgumentOutOfRangeException, since the index becomes -1.
		/// </summary>
		public static void ResetSource()
		{
			tempSourceName.RemoveAt(tempSourceName.Count - 1);
		}

		public virtual void SetFields(string fields)
		{
			this.fields = fields;
		}

		public virtual void SetOrder(string order)
		{
			this.order = order;
		}

		public virtual void SetWhereFilter(string whereFilter)
		{
			this.whereFilter = whereFilter;
		}

		/// <summary>
		/// Builds a new DataEngine from whatever fields, filter and order are set right now and
		/// from the current source name. Nothing is cached between calls.
		/// </summary>
		public virtual DataEngine GetSource()
		{
			var prog = new DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);
			return prog;
		}

		#endregion

		#region Modification methods

		/// <summary>
		/// Matches the five numbered branches in GetKey. CreateTable adds the primary key only when
		/// this count is above zero.
		/// </summary>
		public virtual int KeyCount() { return 5; }
		/// <summary>
		/// Names of the keys that callers pass to GetKey. The copy has the keys of TableAMRozKosz, so Widok
		/// is key 1 (Rok, Miesiac, KRST, NrInw, NrKol) here too.
		/// </summary>
		public enum e_keys
		{
			Widok = 1
		}

		/// <summary>
		/// Returns an ORDER BY column list. Passing false appends DESC to every column. For
		/// example, GetKey(4, false) gives "Rok DESC, Miesiac DESC, SyZak DESC, SyStan DESC,
		/// MPKSKUP DESC".
		/// </summary>
		public virtual string GetKey(int keyNumber, bool normalOrder)
		{
			if (keyNumber == 1)
			{
				if (normalOrder)
					return "Rok, Miesiac, KRST, NrInw, NrKol";
				else
					return "Rok DESC, Miesiac DESC, KRST DESC, NrInw DESC, NrKol DESC";
			}
			if (keyNumber == 2)
			{
				if (normalOrder)
					return "Rok, Miesiac, SyZak, SyStan, KRST, NrInw, NrKol";
				else
					return "Rok DESC, Miesiac DESC, SyZak DESC, SyStan DESC, KRST DESC, NrInw DESC, NrKol DESC";
			}
			if (keyNumber == 3)
			{
				if (normalOrder)
					return "Rok, Miesiac, SyZak, KRST, NrInw, NrKol";
				else
					return "Rok DESC, Miesiac DESC, SyZak DESC, KRST DESC, NrInw DESC, NrKol DESC";
			}
			if (keyNumber == 4)
			{
				if (normalOrder)
					return "Rok, Miesiac, SyZak, SyStan, MPKSKUP";
				else
					return "Rok DESC, Miesiac DESC, SyZak DESC, SyStan DESC, MPKSKUP DESC";
			}
			if (keyNumber == 5)
			{
				if (normalOrder)
					return "Rok, Miesiac, SyZak, SyStan, MPKNSKUP";
				else
					return "Rok DESC, Miesiac DESC, SyZak DESC, SyStan DESC, MPKNSKUP DESC";
			}
			// Any key number other than 1 to 5, including 0 or a negative number, falls back to
			// the same seven-column list as key 2.
			if (normalOrder)
				return "Rok, Miesiac, SyZak, SyStan, KRST, NrInw, NrKol";
			else
				return "Rok DESC, Miesiac DESC, SyZak DESC, SyStan DESC, KRST DESC, NrInw DESC, NrKol DESC";
		}

		/// <summary>
		/// Creates the table only if no table with the current source name exists, then adds a
		/// clustered primary key on key 1 if the table has none yet. Running it on an existing
		/// table changes neither its columns nor its constraints.
		/// </summary>
		public virtual void CreateTable()
		{
			string database = databaseName;
			DataEngine ex;

			// The existence test binds the plain source name as @TableName and compares it with
			// TABLE_NAME, while the CREATE text uses the name from DataEngine.MakeSafeName.
			ex = new DataEngine(database, "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME=@TableName) CREATE TABLE " + SQLSafeSourceName + " (Rok int not null, Miesiac int not null, KRST int not null, NrInw varchar(10) not null, NrKol int not null, SyZak int not null, SyStan int not null, AmBil decimal(11,2) not null, AmPod decimal(11,2) not null, AmNKUP decimal(11,2) not null, FKAmPOd decimal(11,2) not null, FKAmNKUP decimal(11,2) not null, KOPFKAmPod decimal(11,2) not null, KOPFKAmNKUP decimal(11,2) not null, WEdycji bit not null, MPKSKUP varchar(50) not null, GrZdSKUP varchar(3) not null, SyZdarzSKUP varchar(15) not null, MPKNSKUP varchar(50) not null, GrZdNSKUP varchar(3) not null, SyZdarzNSKUP varchar(15) not null, LiczFK int not null, NrDowFK varchar(15) not null)");
			ex.AddKnown("TableName", SourceName);
			ex.Execute();

			// Adds primary key clustered if the table doesn't have an identity
			bool foundIdentity = true;
			// Looks for an instance field named exactly "identity". This class declares only
			// identityRok and the other identity fields, so for an instance of this class itself
			// the lookup returns null and foundIdentity is false.
			foundIdentity = GetType().GetField("identity", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public) != null;
			// With databaseName set to "AmorSQL" and KeyCount returning 5, the primary-key step
			// runs whenever no "identity" field is found.
			if (!foundIdentity && databaseName != "INFRA_ROB" && KeyCount() > 0)
			{
				// The same DataEngine is reused with new SQL. The constraint name is "PK_"
				// followed by the plain source name, for example PK_AMRozKoszK when no override is
				// active, and its columns come from GetKey(1, true).
				ex.SetSQL("IF NOT EXISTS (SELECT 1 CONSTRAINT_NAME from INFORMATION_SCHEMA.TABLE_CONSTRAINTS where TABLE_NAME=@TableName and CONSTRAINT_TYPE='PRIMARY KEY') alter table "
					+ SQLSafeSourceName + " add constraint PK_" + SourceName
					+ " primary key clustered (" + GetKey(1, true) + ")");
				ex.Execute();
			}
		}

		/// <summary>
		/// Returns true when any of the seven key parts is missing, meaning no stored row is known.
		/// Write uses that result to choose Insert.
		/// </summary>
		public virtual bool HasIdentity()
		{
			return !(identityRok.HasValue && identityMiesiac.HasValue && identitySyZak.HasValue && identitySyStan.HasValue && identityKRST.HasValue && identityNrInw != null && identityNrKol.HasValue);
		}

		/// <summary>
		/// Chooses between insert and update from the key snapshot only. Dirty flags and the actual
		/// database contents play no part in the choice.
		/// </summary>
		public virtual void Write()
		{
			if (HasIdentity())
				Insert();
			else
				Update();
		}

		/// <summary>
		/// Sends every column from the current values, dirty or not, and then takes the key
		/// snapshot from those same values.
		/// </summary>
		public virtual void Insert()
		{
			// The statement lists columns and parameters in the order of GetStructure. Every
			// parameter added below must match a name in this text.
			var exec = new DataEngine(databaseName, "INSERT INTO " + SQLSafeSourceName + " (Rok, Miesiac, KRST, NrInw, NrKol, SyZak, SyStan, AmBil, AmPod, AmNKUP, FKAmPOd, FKAmNKUP, KOPFKAmPod, KOPFKAmNKUP, WEdycji, MPKSKUP, GrZdSKUP, SyZdarzSKUP, MPKNSKUP, GrZdNSKUP, SyZdarzNSKUP, LiczFK, NrDowFK) VALUES (@Rok, @Miesiac, @KRST, @NrInw, @NrKol, @SyZak, @SyStan, @AmBil, @AmPod, @AmNKUP, @FKAmPOd, @FKAmNKUP, @KOPFKAmPod, @KOPFKAmNKUP, @WEdycji, @MPKSKUP, @GrZdSKUP, @SyZdarzSKUP, @MPKNSKUP, @GrZdNSKUP, @SyZdarzNSKUP, @LiczFK, @NrDowFK); SELECT SCOPE_IDENTITY();");
			exec.AddKnown("Rok", Rok.Rok);
			exec.AddKnown("Miesiac", Miesiac.Miesiac);
			exec.AddKnown("KRST", KRST.KRST);
			exec.AddKnown("NrInw", Storage.StringToDbString(NrInw.S_Indeks));
			exec.AddKnown("NrKol", NrKol.Numer);
			exec.AddKnown("SyZak", SyZak.SY_zakladu_Z);
			exec.AddKnown("SyStan", SyStan.Konto_anal_);
			exec.AddKnown("AmBil", AmBil.S_Kwota);
			exec.AddKnown("AmPod", AmPod.S_Kwota);
			exec.AddKnown("AmNKUP", AmNKUP.S_Kwota);
			exec.AddKnown("FKAmPOd", FKAmPOd.S_Kwota);
			exec.AddKnown("FKAmNKUP", FKAmNKUP.S_Kwota);
			exec.AddKnown("KOPFKAmPod", KOPFKAmPod.S_Kwota);
			exec.AddKnown("KOPFKAmNKUP", KOPFKAmNKUP.S_Kwota);
			exec.AddKnown("WEdycji", Storage.BooleanToDbBit(WEdycji));
			exec.AddKnown("MPKSKUP", Storage.StringToDbString(MPKSKUP));
			exec.AddKnown("GrZdSKUP", Storage.StringToDbString(GrZdSKUP.Symb_GRZ));
			exec.AddKnown("SyZdarzSKUP", Storage.StringToDbString(SyZdarzSKUP.SYMB_Zdarzenia));
			exec.AddKnown("MPKNSKUP", Storage.StringToDbString(MPKNSKUP));
			exec.AddKnown("GrZdNSKUP", Storage.StringToDbString(GrZdNSKUP.Symb_GRZ));
			exec.AddKnown("SyZdarzNSKUP", Storage.StringToDbString(SyZdarzNSKUP.SYMB_Zdarzenia));
			exec.AddKnown("LiczFK", LiczFK);
			exec.AddKnown("NrDowFK", Storage.StringToDbString(NrDowFK.Nr_dokumentu_1));
			// Runs the statement through InitSource rather than Execute. The SCOPE_IDENTITY result
			// is not read back anywhere in this method.
			exec.InitSource();

			// Without this step the snapshot would stay empty, and a second Write on the same
			// object would insert again instead of updating.
			UpdateIdentity();
		}

		/// <summary>
		/// Builds a SET list from the dirty fields only, mirrors each changed value into the bound
		/// row, and runs one UPDATE keyed on the snapshot. Nothing is sent when no flag is set.
		/// </summary>
		public virtual void Update()
		{
			// Parameters are added to this engine as the dirty fields are found. The SQL text is
			// set only at the end, once the SET list is complete.
			var exec = new DataEngine(databaseName);

			// Returns quietly when any key part is missing. This is the same test HasIdentity
			// makes, inverted.
			if (!(identityRok.HasValue && identityMiesiac.HasValue && identitySyZak.HasValue && identitySyStan.HasValue && identityKRST.HasValue && identityNrInw != null && identityNrKol.HasValue))
				return;

			// Collects "Column=@Column" pairs. For example, with only AmBil and LiczFK dirty it
			// ends as "AmBil=@AmBil, LiczFK=@LiczFK".
			StringBuilder intro = new StringBuilder();

			// Change values in the actual table
			if (Rok.isDirty_Rok)
			{
				// The value is boxed once, so the SQL parameter and the row write-back receive the
				// same object.
				object tempVal = Rok.Rok;
				exec.AddKnown("Rok", tempVal);
				// Parse intro
				if (intro.Length > 0)                                       // Add comma on new entry
					intro.Append(", ");
				intro.Append("Rok=@Rok");
				// If possible, change dataset
				if (dataRowView != null)
					dataRowView["Rok"] = tempVal;
			}
			// Change values in the actual table
			if (Miesiac.isDirty_Miesiac)
			{
				object tempVal = Miesiac.Miesiac;
				exec.AddKnown("Miesiac", tempVal);
				// Parse intro
				if (intro.Length > 0)                                       // Add comma on new entry
					intro.Append(", ");
				intro.Append("Miesiac=@Miesiac");
				// If possible, change dataset
				if (dataRowView != null)
					dataRowView["Miesiac"] = tempVal;
			}
			// Change values in the actual table
			if (KRST.isDirty_KRST)
			{
				object tempVal = KRST.KRST;
				exec.AddKnown("KRST", tempVal);
				// Parse intro
				if (intro.Length > 0)                                       // Add comma on new entry
					intro.Append(", ");
				intro.Append("KRST=@KRST");
				// If possible, change dataset
				if (dataRowView != null)
					dataRowView["KRST"] = tempVal;
			}
			// Change values in the actual table
			if (NrInw.isDirty_S_Indeks)
			{
				// String and bool columns are converted with the Storage helpers before use, so
				// the bound row receives the converted value, the same one sent to the database.
				object tempVal = Storage.StringToDbString(NrInw.S_Indeks);
				exec.AddKnown("NrInw", tempVal);
				// Parse intro
				if (intro.Length > 0)                                       // Add comma on new entry
					intro.Append(", ");
				intro.Append("NrInw=@NrInw");
				// If possible, change dataset
				if (dataRowView != null)
					dataRowView["NrInw"] = tempVal;
			}
			// Change values in the actual table
			if (NrKol.isDirty_Numer)
			{
				object tempVal = NrKol.Numer;
				exec.AddKnown("NrKol", tempVal);
				// Parse intro
				if (intro.Length > 0)                                       // Add comma on new entry
					intro.Append(", ");
				intro.Append("NrKol=@NrKol");
				// If possible, change dataset
				if (dataRowView != null)
					dataRowView["NrKol"] = tempVal;
			}
			// Change values in the actual table
			if (SyZak.isDirty_SY_zakladu_Z)
			{
				object tempVal = SyZak.SY_zakladu_Z;
				exec.AddKnown("SyZak", tempVal);
				// Parse intro
				if (intro.Length > 0)                                       // Add comma on new entry
					intro.Append(", ");
				intro.Append("SyZak=@SyZak");
				// If possible, change dataset
				if (dataRowView != null)
					dataRowView["SyZak"] = tempVal;
			}
			// Change values in the actual table
			if (SyStan.isDirty_Konto_anal_)
			{
				object tempVal = SyStan.Konto_anal_;
				exec.AddKnown("SyStan", tempVal);
				// Parse intro
				if (intro.Length > 0)                                       // Add comma on new entry
					intro.Append(", ");
				intro.Append("SyStan=@SyStan");
				// If possible, change dataset
				if (dataRowView != null)
					dataRowView["SyStan"] = tempVal;
			}
			// Change values in the actual table
			if (AmBil.isDirty_S_Kwota)
			{
				object tempVal = AmBil.S_Kwota;
				exec.AddKnown("AmBil", tempVal);
				// Parse intro
				if (intro.Length > 0)                                       // Add comma on new entry
					intro.Append(", ");
				intro.Append("AmBil=@AmBil");
				// If possible, change dataset
				if (dataRowView != null)
					dataRowView["AmBil"] = tempVal;
			}
			// Change values in the actual table
			if (AmPod.isDirty_S_Kwota)
			{
				object tempVal = AmPod.S_Kwota;
				exec.AddKnown("AmPod", tempVal);
				// Parse intro
				if (intro.Length > 0)                                       // Add comma on new entry
					intro.Append(", ");
				intro.Append("AmPod=@AmPod");
				// If possible, change dataset
				if (dataRowView != null)
					dataRowView["AmPod"] = tempVal;
			}
			// Change values in the actual table
			if (AmNKUP.isDirty_S_Kwota)
			{
				object tempVal = AmNKUP.S_Kwota;
				exec.AddKnown("AmNKUP", tempVal);
				// Parse intro
				if (intro.Length > 0)                                       // Add comma on new entry
					intro.Append(", ");
				intro.Append("AmNKUP=@AmNKUP");
				// If possible, change dataset
				if (dataRowView != null)
					dataRowView["AmNKUP"] = tempVal;
			}
			// Change values in the actual table
			if (FKAmPOd.isDirty_S_Kwota)
			{
				object tempVal = FKAmPOd.S_Kwota;
				exec.AddKnown("FKAmPOd", tempVal);
				// Parse intro
				if (intro.Length > 0)                                       // Add comma on new entry
					intro.Append(", ");
				intro.Append("FKAmPOd=@FKAmPOd");
				// If possible, change dataset
				if (dataRowView != null)
					dataRowView["FKAmPOd"] = tempVal;
			}
			// Change values in the actual table
			if (FKAmNKUP.isDirty_S_Kwota)
			{
				object tempVal = FKAmNKUP.S_Kwota;
				exec.AddKnown("FKAmNKUP", tempVal);
				// Parse intro
				if (intro.Length > 0)                                       // Add comma on new entry
					intro.Append(", ");
				intro.Append("FKAmNKUP=@FKAmNKUP");
				// If possible, change dataset
				if (dataRowView != null)
					dataRowView["FKAmNKUP"] = tempVal;
			}
			// Change values in the actual table
			if (KOPFKAmPod.isDirty_S_Kwota)
			{
				object tempVal = KOPFKAmPod.S_Kwota;
				exec.AddKnown("KOPFKAmPod", tempVal);
				// Parse intro
				if (intro.Length > 0)                                       // Add comma on new entry
					intro.Append(", ");
				intro.Append("KOPFKAmPod=@KOPFKAmPod");
				// If possible, change dataset
				if (dataRowView != null)
					dataRowView["KOPFKAmPod"] = tempVal;
			}
			// Change values in the actual table
			if (KOPFKAmNKUP.isDirty_S_Kwota)
			{
				object tempVal = KOPFKAmNKUP.S_Kwota;
				exec.AddKnown("KOPFKAmNKUP", tempVal);
				// Parse intro
				if (intro.Length > 0)                                       // Add comma on new entry
					intro.Append(", ");
				intro.Append("KOPFKAmNKUP=@KOPFKAmNKUP");
				// If possible, change dataset
				if (dataRowView != null)
					dataRowView["KOPFKAmNKUP"] = tempVal;
			}
			// Change values in the actual table
			if (isDirty_WEdycji)
			{
				object tempVal = Storage.BooleanToDbBit(WEdycji);
				exec.AddKnown("WEdycji", tempVal);
				// Parse intro
				if (intro.Length > 0)                                       // Add comma on new entry
					intro.Append(", ");
				intro.Append("WEdycji=@WEdycji");
				// If possible, change dataset
				if (dataRowView != null)
					dataRowView["WEdycji"] = tempVal;
			}
			// Change values in the actual table
			if (isDirty_MPKSKUP)
			{
				object tempVal = Storage.StringToDbString(MPKSKUP);
				exec.AddKnown("MPKSKUP", tempVal);
				// Parse intro
				if (intro.Length > 0)                                       // Add comma on new entry
					intro.Append(", ");
				intro.Append("MPKSKUP=@MPKSKUP");
				// If possible, change dataset
				if (dataRowView != null)
					dataRowView["MPKSKUP"] = tempVal;
			}
			// Change values in the actual table
			if (GrZdSKUP.isDirty_Symb_GRZ)
			{
				object tempVal = Storage.StringToDbString(GrZdSKUP.Symb_GRZ);
				exec.AddKnown("GrZdSKUP", tempVal);
				// Parse intro
				if (intro.Length > 0)                                       // Add comma on new entry
					intro.Append(", ");
				intro.Append("GrZdSKUP=@GrZdSKUP");
				// If possible, change dataset
				if (dataRowView != null)
					dataRowView["GrZdSKUP"] = tempVal;
			}
			// Change values in the actual table
			if (SyZdarzSKUP.isDirty_SYMB_Zdarzenia)
			{
				object tempVal = Storage.StringToDbString(SyZdarzSKUP.SYMB_Zdarzenia);
				exec.AddKnown("SyZdarzSKUP", tempVal);
				// Parse intro
				if (intro.Length > 0)                                       // Add comma on new entry
					intro.Append(", ");
				intro.Append("SyZdarzSKUP=@SyZdarzSKUP");
				// If possible, change dataset
				if (dataRowView != null)
					dataRowView["SyZdarzSKUP"] = tempVal;
			}
			// Change values in the actual table
			if (isDirty_MPKNSKUP)
			{
				object tempVal = Storage.StringToDbString(MPKNSKUP);
				exec.AddKnown("MPKNSKUP", tempVal);
				// Parse intro
				if (intro.Length > 0)                                       // Add comma on new entry
					intro.Append(", ");
				intro.Append("MPKNSKUP=@MPKNSKUP");
				// If possible, change dataset
				if (dataRowView != null)
					dataRowView["MPKNSKUP"] = tempVal;
			}
			// Change values in the actual table
			if (GrZdNSKUP.isDirty_Symb_GRZ)
			{
				object tempVal = Storage.StringToDbString(GrZdNSKUP.Symb_GRZ);
				exec.AddKnown("GrZdNSKUP", tempVal);
				// Parse intro
				if (intro.Length > 0)                                       // Add comma on new entry
					intro.Append(", ");
				intro.Append("GrZdNSKUP=@GrZdNSKUP");
				// If possible, change dataset
				if (dataRowView != null)
					dataRowView["GrZdNSKUP"] = tempVal;
			}
			// Change values in the actual table
			if (SyZdarzNSKUP.isDirty_SYMB_Zdarzenia)
			{
				object tempVal = Storage.StringToDbString(SyZdarzNSKUP.SYMB_Zdarzenia);
				exec.AddKnown("SyZdarzNSKUP", tempVal);
				// Parse intro
				if (intro.Length > 0)                                       // Add comma on new entry
					intro.Append(", ");
				intro.Append("SyZdarzNSKUP=@SyZdarzNSKUP");
				// If possible, change dataset
				if (dataRowView != null)
					dataRowView["SyZdarzNSKUP"] = tempVal;
			}
			// Change values in the actual table
			if (isDirty_LiczFK)
			{
				object tempVal = LiczFK;
				exec.AddKnown("LiczFK", tempVal);
				// Parse intro
				if (intro.Length > 0)                                       // Add comma on new entry
					intro.Append(", ");
				intro.Append("LiczFK=@LiczFK");
				// If possible, change dataset
				if (dataRowView != null)
					dataRowView["LiczFK"] = tempVal;
			}
			// Change values in the actual table
			if (NrDowFK.isDirty_Nr_dokumentu_1)
			{
				object tempVal = Storage.StringToDbString(NrDowFK.Nr_dokumentu_1);
				exec.AddKnown("NrDowFK", tempVal);
				// Parse intro
				if (intro.Length > 0)                                       // Add comma on new entry
					intro.Append(", ");
				intro.Append("NrDowFK=@NrDowFK");
				// If possible, change dataset
				if (dataRowView != null)
					dataRowView["NrDowFK"] = tempVal;
			}

			// Execute update if there is anything changed row
			if (intro.Length > 0)
			{
				// The Key-prefixed parameters come from the snapshot and use different names from
				// the SET parameters. A key column can therefore appear on both sides of one
				// statement without a name clash.
				exec.AddKnown("KeyRok", identityRok.Value);
				exec.AddKnown("KeyMiesiac", identityMiesiac.Value);
				exec.AddKnown("KeySyZak", identitySyZak.Value);
				exec.AddKnown("KeySyStan", identitySyStan.Value);
				exec.AddKnown("KeyKRST", identityKRST.Value);
				exec.AddKnown("KeyNrInw", Storage.StringToDbString(identityNrInw));
				exec.AddKnown("KeyNrKol", identityNrKol.Value);
				// The WHERE clause uses the key captured at read, insert or the last update, not the
				// current field values, so a changed Rok, NrInw or other key part moves the existing
				// row instead of creating a new one.
				exec.SetSQL("UPDATE " + SQLSafeSourceName + " SET " + intro + " WHERE Rok=@KeyRok AND Miesiac=@KeyMiesiac AND SyZak=@KeySyZak AND SyStan=@KeySyStan AND KRST=@KeyKRST AND NrInw=@KeyNrInw AND NrKol=@KeyNrKol");
				exec.Execute();
				// Refreshes the snapshot so the next Update or Delete matches the row under its
				// new key values.
				UpdateIdentity();
			}
		}

		/// <summary>
		/// Deletes by the key snapshot alone. If any integer key part is null, calling .Value
		/// throws InvalidOperationException before any SQL runs. The snapshot and the bound row
		/// stay as they are afterwards.
		/// </summary>
		public virtual void Delete()
		{
			var exec = new DataEngine(databaseName);

			exec.AddKnown("KeyRok", identityRok.Value);
			exec.AddKnown("KeyMiesiac", identityMiesiac.Value);
			exec.AddKnown("KeySyZak", identitySyZak.Value);
			exec.AddKnown("KeySyStan", identitySyStan.Value);
			exec.AddKnown("KeyKRST", identityKRST.Value);
			exec.AddKnown("KeyNrInw", Storage.StringToDbString(identityNrInw));
			exec.AddKnown("KeyNrKol", identityNrKol.Value);
			// Uses the same seven-column WHERE clause as Update, so it removes the row stored
			// under the key last read, inserted or updated, even if the key fields have been
			// edited since.
			exec.SetSQL("DELETE FROM " + SQLSafeSourceName + " WHERE Rok=@KeyRok AND Miesiac=@KeyMiesiac AND SyZak=@KeySyZak AND SyStan=@KeySyStan AND KRST=@KeyKRST AND NrInw=@KeyNrInw AND NrKol=@KeyNrKol");
			exec.Execute();
		}

		#endregion


	}
}
