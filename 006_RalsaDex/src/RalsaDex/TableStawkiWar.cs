/*
 * Maps one row of the "stawkiwa" table in the "AmorSQL" database onto an object with thirty
 * columns: a three-part key (Rok, KRST, NrInw), DSP, twelve AmBil and twelve AmPod amounts, GrNum
 * and NrDok. Each column lives in a holder with its own dirty flag. The Read methods load holders
 * from a DataRowView, and ReadIdentity snapshots the key and attaches that row view. Write then
 * chooses Insert when the snapshot is incomplete and Update otherwise, and Update sends only dirty
 * columns, matched by the snapshot key. The Register methods publish every column to a FieldStack
 * as delegates, and a static name stack driven by SetSource and ResetSource redirects the table
 * for all instances at once.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Text;
using System.Reflection;
using KMPRuntime.Lang;
using KMPRuntime.Database;


namespace RalsaDex
{
	/// <summary>
	/// One instance stands for one row; the table-name stack below is static, so it is shared by
	/// every instance rather than held per row.
	/// </summary>
	public class TableStawkiWar : ISqlTable
	{
		/// <summary>
		/// Passed to every DataEngine this class builds. CreateTable also compares it with
		/// "INFRA_ROB" when deciding whether to add a primary key, and with this value that test
		/// lets the key be added.
		/// </summary>
		static string databaseName = "AmorSQL";
		/// <summary>
		/// Default table name. GetName always returns it, even while SetSource has pushed a
		/// different name that the SQL in this class uses instead.
		/// </summary>
		static string origSourceName = "stawkiwa";
		/// <summary>
		/// Stack of override table names: SetSource pushes, ResetSource pops and SourceName reads
		/// the top. Being static, a push changes the table for every instance until it is popped.
		/// </summary>
		static List<string> tempSourceName = new List<string>();
		/// <summary>
		/// When SetSource has pushed names, the most recently pushed name wins; with
		/// none pushed the default "stawkiwa" is used.
		/// </summary>
		string SourceName { get { if (tempSourceName.Count > 0)	return tempSourceName[tempSourceName.Count - 1]; return origSourceName; } }
		/// <summary>
		/// The table name after DataEngine.MakeSafeName, used wherever the name goes into SQL as an
		/// identifier; the INFORMATION_SCHEMA lookups in CreateTable compare against the plain
		/// SourceName instead.
		/// </summary>
		string SQLSafeSourceName { get { return DataEngine.MakeSafeName(SourceName); } }

		/// <summary>
		/// Column holders, one per column, each with a value property, a raw field and an isDirty
		/// flag that IsDirty, ResetDirty, Update and the Register delegates read. They are assigned
		/// only here and never replaced, so references handed out by the properties stay valid for
		/// the object's life.
		/// </summary>
		DataRok data_Rok = new DataRok();
		DataKRST data_KRST = new DataKRST();
		DataDSP data_DSP = new DataDSP();
		/// <summary>
		/// NrInw uses an S_Indeks holder and is the third key column with Rok and KRST in
		/// GetKey(1), Update and Delete.
		/// </summary>
		DataS_Indeks data_NrInw = new DataS_Indeks();
		/// <summary>
		/// Twelve AmBil amounts numbered 01 to 12, stored as decimal(11,2) in the table.
		/// </summary>
		DataS_Kwota data_AmBil01 = new DataS_Kwota();
		DataS_Kwota data_AmBil02 = new DataS_Kwota();
		DataS_Kwota data_AmBil03 = new DataS_Kwota();
		DataS_Kwota data_AmBil04 = new DataS_Kwota();
		DataS_Kwota data_AmBil05 = new DataS_Kwota();
		DataS_Kwota data_AmBil06 = new DataS_Kwota();
		DataS_Kwota data_AmBil07 = new DataS_Kwota();
		DataS_Kwota data_AmBil08 = new DataS_Kwota();
		DataS_Kwota data_AmBil09 = new DataS_Kwota();
		DataS_Kwota data_AmBil10 = new DataS_Kwota();
		DataS_Kwota data_AmBil11 = new DataS_Kwota();
		DataS_Kwota data_AmBil12 = new DataS_Kwota();
		/// <summary>
		/// Twelve AmPod amounts numbered 01 to 12, also decimal(11,2).
		/// </summary>
		DataS_Kwota data_AmPod01 = new DataS_Kwota();
		DataS_Kwota data_AmPod02 = new DataS_Kwota();
		DataS_Kwota data_AmPod03 = new DataS_Kwota();
		DataS_Kwota data_AmPod04 = new DataS_Kwota();
		DataS_Kwota data_AmPod05 = new DataS_Kwota();
		DataS_Kwota data_AmPod06 = new DataS_Kwota();
		DataS_Kwota data_AmPod07 = new DataS_Kwota();
		DataS_Kwota data_AmPod08 = new DataS_Kwota();
		DataS_Kwota data_AmPod09 = new DataS_Kwota();
		DataS_Kwota data_AmPod10 = new DataS_Kwota();
		DataS_Kwota data_AmPod11 = new DataS_Kwota();
		DataS_Kwota data_AmPod12 = new DataS_Kwota();
		/// <summary>
		/// NrDok is an int column that, with Rok and GrNum, forms key 2 in GetKey.
		/// </summary>
		DataNR_dokumentu data_NrDok = new DataNR_dokumentu();
		
		/// <summary>
		/// Read-only accessors return the holder itself, so callers change a value on the holder
		/// (for example Rok.Rok) rather than replacing it.
		/// </summary>
		public virtual DataRok Rok { get { return data_Rok; } }
		public virtual DataKRST KRST { get { return data_KRST; } }
		public virtual DataDSP DSP { get { return data_DSP; } }
		public virtual DataS_Indeks NrInw { get { return data_NrInw; } }
		public virtual DataS_Kwota AmBil01 { get { return data_AmBil01; } }
		public virtual DataS_Kwota AmBil02 { get { return data_AmBil02; } }
		public virtual DataS_Kwota AmBil03 { get { return data_AmBil03; } }
		public virtual DataS_Kwota AmBil04 { get { return data_AmBil04; } }
		public virtual DataS_Kwota AmBil05 { get { return data_AmBil05; } }
		public virtual DataS_Kwota AmBil06 { get { return data_AmBil06; } }
		public virtual DataS_Kwota AmBil07 { get { return data_AmBil07; } }
		public virtual DataS_Kwota AmBil08 { get { return data_AmBil08; } }
		public virtual DataS_Kwota AmBil09 { get { return data_AmBil09; } }
		public virtual DataS_Kwota AmBil10 { get { return data_AmBil10; } }
		public virtual DataS_Kwota AmBil11 { get { return data_AmBil11; } }
		public virtual DataS_Kwota AmBil12 { get { return data_AmBil12; } }
		public virtual DataS_Kwota AmPod01 { get { return data_AmPod01; } }
		public virtual DataS_Kwota AmPod02 { get { return data_AmPod02; } }
		public virtual DataS_Kwota AmPod03 { get { return data_AmPod03; } }
		public virtual DataS_Kwota AmPod04 { get { return data_AmPod04; } }
		public virtual DataS_Kwota AmPod05 { get { return data_AmPod05; } }
		public virtual DataS_Kwota AmPod06 { get { return data_AmPod06; } }
		public virtual DataS_Kwota AmPod07 { get { return data_AmPod07; } }
		public virtual DataS_Kwota AmPod08 { get { return data_AmPod08; } }
		public virtual DataS_Kwota AmPod09 { get { return data_AmPod09; } }
		public virtual DataS_Kwota AmPod10 { get { return data_AmPod10; } }
		public virtual DataS_Kwota AmPod11 { get { return data_AmPod11; } }
		public virtual DataS_Kwota AmPod12 { get { return data_AmPod12; } }
		/// <summary>
		/// Format handed to Language.ZeroStr whenever GrNum is stored; the column is varchar(3).
		/// </summary>
		const string format_GrNum = "UUU";
		public virtual string FormatGrNum { get { return format_GrNum; } }
		/// <summary>
		/// Unlike the other columns, GrNum is kept inline in this class rather than in a holder
		/// object.
		/// </summary>
		public virtual string GrNum { get { return field_GrNum; } 
			// The incoming value is run through ZeroStr and compared with the stored one. Only a
			// real change stores it, sets isDirty_GrNum and raises eventUpdate_GrNum with this
			// object and null args; a value that normalizes to the current one changes nothing and
			// raises nothing.
			set { if (field_GrNum != Language.ZeroStr(value, format_GrNum)) { field_GrNum = Language.ZeroStr(value, format_GrNum); isDirty_GrNum = true; if (handlerUpdate_GrNum != null) handlerUpdate_GrNum(this, null); } } }
		/// <summary>
		/// Set only by the GrNum setter and cleared only by ResetDirty; while true, Update includes
		/// GrNum in its SET list.
		/// </summary>
		public bool isDirty_GrNum;
		/// <summary>
		/// Starts as ZeroStr of the empty string, so the first assignment is compared against that
		/// normalized value. Being public, it is also written by the raw-field delegate in
		/// RegisterGrNum, which bypasses normalization, the dirty flag and the event.
		/// </summary>
		public string field_GrNum = Language.ZeroStr("", format_GrNum);
		/// <summary>
		/// NrDok holder, exposed like the others.
		/// </summary>
		public virtual DataNR_dokumentu NrDok { get { return data_NrDok; } }


		
		/// <summary>
		/// Detaches the row view and clears the key snapshot. Afterwards HasIdentity returns true
		/// and Write inserts, Update does nothing, and Delete throws InvalidOperationException from
		/// identityRok.Value.
		/// </summary>
		public virtual void ResetIdentity()
		{
			dataRowView = null;
			identityRok = null;
			identityKRST = null;
			identityNrInw = null;
		}
		
		/// <summary>
		/// Attaches the row view that Update later mirrors changed values into, and takes the key
		/// snapshot straight from its Rok, KRST and NrInw cells. It does not read through the
		/// holders, so it can run before or after the Read methods, and the snapshot keeps the
		/// stored key even when holder values later change.
		/// </summary>
		public virtual void ReadIdentity(DataRowView dataRowView)
		{
			this.dataRowView = dataRowView;
			// Integer cells go through Storage.DbIntegerToInt and NrInw through DbStringToString,
			// the same conversions ReadRok, ReadKRST and ReadNrInw use.
			identityRok = Storage.DbIntegerToInt(dataRowView["Rok"]);
			identityKRST = Storage.DbIntegerToInt(dataRowView["KRST"]);
			identityNrInw = Storage.DbStringToString(dataRowView["NrInw"]);
		}
		/// <summary>
		/// Copies the holders' raw fields into the key snapshot after Insert or a non-empty Update,
		/// so the next Update or Delete targets the row as it is now stored. It leaves dataRowView
		/// untouched.
		/// </summary>
		private void UpdateIdentity()
		{
			identityRok = Rok.field_Rok;
			identityKRST = KRST.field_KRST;
			identityNrInw = NrInw.field_S_Indeks;
		}
		
		/// <summary>
		/// Each Read method converts one cell of the row view with a Storage helper and assigns it
		/// through the holder's property. None of them attaches the row view or sets the key
		/// snapshot; ReadIdentity does that.
		/// </summary>
		public virtual void ReadRok(DataRowView dataRowView)
		{
			Rok.Rok = Storage.DbIntegerToInt(dataRowView["Rok"]);
		}
		
		public virtual void ReadKRST(DataRowView dataRowView)
		{
			KRST.KRST = Storage.DbIntegerToInt(dataRowView["KRST"]);
		}
		
		public virtual void ReadDSP(DataRowView dataRowView)
		{
			DSP.DSP = Storage.DbStringToString(dataRowView["DSP"]);
		}
		
		public virtual void ReadNrInw(DataRowView dataRowView)
		{
			NrInw.S_Indeks = Storage.DbStringToString(dataRowView["NrInw"]);
		}
		
		/// <summary>
		/// Every AmBil and AmPod reader follows this form: DbNumberToDecimal of the same-named cell
		/// into the S_Kwota of the matching holder.
		/// </summary>
		public virtual void ReadAmBil01(DataRowView dataRowView)
		{
			AmBil01.S_Kwota = Storage.DbNumberToDecimal(dataRowView["AmBil01"]);
		}
		
		public virtual void ReadAmBil02(DataRowView dataRowView)
		{
			AmBil02.S_Kwota = Storage.DbNumberToDecimal(dataRowView["AmBil02"]);
		}
		
		public virtual void ReadAmBil03(DataRowView dataRowView)
		{
			AmBil03.S_Kwota = Storage.DbNumberToDecimal(dataRowView["AmBil03"]);
		}
		
		public virtual void ReadAmBil04(DataRowView dataRowView)
		{
			AmBil04.S_Kwota = Storage.DbNumberToDecimal(dataRowView["AmBil04"]);
		}
		
		public virtual void ReadAmBil05(DataRowView dataRowView)
		{
			AmBil05.S_Kwota = Storage.DbNumberToDecimal(dataRowView["AmBil05"]);
		}
		
		public virtual void ReadAmBil06(DataRowView dataRowView)
		{
			AmBil06.S_Kwota = Storage.DbNumberToDecimal(dataRowView["AmBil06"]);
		}
		
		public virtual void ReadAmBil07(DataRowView dataRowView)
		{
			AmBil07.S_Kwota = Storage.DbNumberToDecimal(dataRowView["AmBil07"]);
		}
		
		public virtual void ReadAmBil08(DataRowView dataRowView)
		{
			AmBil08.S_Kwota = Storage.DbNumberToDecimal(dataRowView["AmBil08"]);
		}
		
		public virtual void ReadAmBil09(DataRowView dataRowView)
		{
			AmBil09.S_Kwota = Storage.DbNumberToDecimal(dataRowView["AmBil09"]);
		}
		
		public virtual void ReadAmBil10(DataRowView dataRowView)
		{
			AmBil10.S_Kwota = Storage.DbNumberToDecimal(dataRowView["AmBil10"]);
		}
		
		public virtual void ReadAmBil11(DataRowView dataRowView)
		{
			AmBil11.S_Kwota = Storage.DbNumberToDecimal(dataRowView["AmBil11"]);
		}
		
		public virtual void ReadAmBil12(DataRowView dataRowView)
		{
			AmBil12.S_Kwota = Storage.DbNumberToDecimal(dataRowView["AmBil12"]);
		}
		
		/// <summary>
		/// The AmPod readers mirror the AmBil readers column for column.
		/// </summary>
		public virtual void ReadAmPod01(DataRowView dataRowView)
		{
			AmPod01.S_Kwota = Storage.DbNumberToDecimal(dataRowView["AmPod01"]);
		}
		
		public virtual void ReadAmPod02(DataRowView dataRowView)
		{
			AmPod02.S_Kwota = Storage.DbNumberToDecimal(dataRowView["AmPod02"]);
		}
		
		public virtual void ReadAmPod03(DataRowView dataRowView)
		{
			AmPod03.S_Kwota = Storage.DbNumberToDecimal(dataRowView["AmPod03"]);
		}
		
		public virtual void ReadAmPod04(DataRowView dataRowView)
		{
			AmPod04.S_Kwota = Storage.DbNumberToDecimal(dataRowView["AmPod04"]);
		}
		
		public virtual void ReadAmPod05(DataRowView dataRowView)
		{
			AmPod05.S_Kwota = Storage.DbNumberToDecimal(dataRowView["AmPod05"]);
		}
		
		public virtual void ReadAmPod06(DataRowView dataRowView)
		{
			AmPod06.S_Kwota = Storage.DbNumberToDecimal(dataRowView["AmPod06"]);
		}
		
		public virtual void ReadAmPod07(DataRowView dataRowView)
		{
			AmPod07.S_Kwota = Storage.DbNumberToDecimal(dataRowView["AmPod07"]);
		}
		
		public virtual void ReadAmPod08(DataRowView dataRowView)
		{
			AmPod08.S_Kwota = Storage.DbNumberToDecimal(dataRowView["AmPod08"]);
		}
		
		public virtual void ReadAmPod09(DataRowView dataRowView)
		{
			AmPod09.S_Kwota = Storage.DbNumberToDecimal(dataRowView["AmPod09"]);
		}
		
		public virtual void ReadAmPod10(DataRowView dataRowView)
		{
			AmPod10.S_Kwota = Storage.DbNumberToDecimal(dataRowView["AmPod10"]);
		}
		
		public virtual void ReadAmPod11(DataRowView dataRowView)
		{
			AmPod11.S_Kwota = Storage.DbNumberToDecimal(dataRowView["AmPod11"]);
		}
		
		public virtual void ReadAmPod12(DataRowView dataRowView)
		{
			AmPod12.S_Kwota = Storage.DbNumberToDecimal(dataRowView["AmPod12"]);
		}
		
		/// <summary>
		/// ReadGrNum goes through the GrNum setter, so a loaded value that differs from the current
		/// one marks GrNum dirty and raises eventUpdate_GrNum; getting a clean state after loading
		/// takes a ResetDirty call.
		/// </summary>
		public virtual void ReadGrNum(DataRowView dataRowView)
		{
			GrNum = Storage.DbStringToString(dataRowView["GrNum"]);
		}
		
		/// <summary>
		/// NrDok is read as an integer cell into the NR_dokumentu holder.
		/// </summary>
		public virtual void ReadNrDok(DataRowView dataRowView)
		{
			NrDok.NR_dokumentu = Storage.DbIntegerToInt(dataRowView["NrDok"]);
		}
		
		
		/// <summary>
		/// The explicit decimal-to-int cast drops the fraction toward zero, so 2024.7m gives 2024
		/// and -3.9m gives -3. A value outside the int range throws OverflowException.
		/// </summary>
		public virtual object PrepareRok(decimal val)
		{
			return (int)val;
		}
		/// <summary>
		/// The object overloads pass null through as null. Anything else goes through
		/// Storage.NumberToDecimal and then the decimal overload, so each column's conversion rule
		/// lives in one place.
		/// </summary>
		public virtual object PrepareRok(object val)
		{
			if (val == null) return null;
			return PrepareRok(Storage.NumberToDecimal(val));
		}
		
		/// <summary>
		/// KRST is prepared exactly like Rok: the fraction is truncated and an out-of-range value
		/// throws.
		/// </summary>
		public virtual object PrepareKRST(decimal val)
		{
			return (int)val;
		}
		public virtual object PrepareKRST(object val)
		{
			if (val == null) return null;
			return PrepareKRST(Storage.NumberToDecimal(val));
		}
		
		/// <summary>
		/// String columns pass through Storage.StringToDbString, the same conversion Insert and
		/// Update apply to DSP, NrInw and GrNum.
		/// </summary>
		public virtual object PrepareDSP(string val)
		{
			return Storage.StringToDbString(val);
		}
		/// <summary>
		/// Null returns null before the cast. Any non-string argument makes the (string) cast throw
		/// InvalidCastException.
		/// </summary>
		public virtual object PrepareDSP(object val)
		{
			if (val == null) return null;
			return PrepareDSP((string)val);
		}
		
		public virtual object PrepareNrInw(string val)
		{
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareNrInw(object val)
		{
			if (val == null) return null;
			return PrepareNrInw((string)val);
		}
		
		/// <summary>
		/// Amount columns return the decimal unchanged but boxed. Nothing here rounds to the
		/// column's two decimal places.
		/// </summary>
		public virtual object PrepareAmBil01(decimal val)
		{
			return val;
		}
		/// <summary>
		/// Every AmBil and AmPod object overload uses this same null check followed by
		/// NumberToDecimal.
		/// </summary>
		public virtual object PrepareAmBil01(object val)
		{
			if (val == null) return null;
			return PrepareAmBil01(Storage.NumberToDecimal(val));
		}
		
		public virtual object PrepareAmBil02(decimal val)
		{
			return val;
		}
		public virtual object PrepareAmBil02(object val)
		{
			if (val == null) return null;
			return PrepareAmBil02(Storage.NumberToDecimal(val));
		}
		
		public virtual object PrepareAmBil03(decimal val)
		{
			return val;
		}
		public virtual object PrepareAmBil03(object val)
		{
			if (val == null) return null;
			return PrepareAmBil03(Storage.NumberToDecimal(val));
		}
		
		public virtual object PrepareAmBil04(decimal val)
		{
			return val;
		}
		public virtual object PrepareAmBil04(object val)
		{
			if (val == null) return null;
			return PrepareAmBil04(Storage.NumberToDecimal(val));
		}
		
		public virtual object PrepareAmBil05(decimal val)
		{
			return val;
		}
		public virtual object PrepareAmBil05(object val)
		{
			if (val == null) return null;
			return PrepareAmBil05(Storage.NumberToDecimal(val));
		}
		
		public virtual object PrepareAmBil06(decimal val)
		{
			return val;
		}
		public virtual object PrepareAmBil06(object val)
		{
			if (val == null) return null;
			return PrepareAmBil06(Storage.NumberToDecimal(val));
		}
		
		public virtual object PrepareAmBil07(decimal val)
		{
			return val;
		}
		public virtual object PrepareAmBil07(object val)
		{
			if (val == null) return null;
			return PrepareAmBil07(Storage.NumberToDecimal(val));
		}
		
		public virtual object PrepareAmBil08(decimal val)
		{
			return val;
		}
		public virtual object PrepareAmBil08(object val)
		{
			if (val == null) return null;
			return PrepareAmBil08(Storage.NumberToDecimal(val));
		}
		
		public virtual object PrepareAmBil09(decimal val)
		{
			return val;
		}
		public virtual object PrepareAmBil09(object val)
		{
			if (val == null) return null;
			return PrepareAmBil09(Storage.NumberToDecimal(val));
		}
		
		public virtual object PrepareAmBil10(decimal val)
		{
			return val;
		}
		public virtual object PrepareAmBil10(object val)
		{
			if (val == null) return null;
			return PrepareAmBil10(Storage.NumberToDecimal(val));
		}
		
		public virtual object PrepareAmBil11(decimal val)
		{
			return val;
		}
		public virtual object PrepareAmBil11(object val)
		{
			if (val == null) return null;
			return PrepareAmBil11(Storage.NumberToDecimal(val));
		}
		
		public virtual object PrepareAmBil12(decimal val)
		{
			return val;
		}
		public virtual object PrepareAmBil12(object val)
		{
			if (val == null) return null;
			return PrepareAmBil12(Storage.NumberToDecimal(val));
		}
		
		public virtual object PrepareAmPod01(decimal val)
		{
			return val;
		}
		public virtual object PrepareAmPod01(object val)
		{
			if (val == null) return null;
			return PrepareAmPod01(Storage.NumberToDecimal(val));
		}
		
		public virtual object PrepareAmPod02(decimal val)
		{
			return val;
		}
		public virtual object PrepareAmPod02(object val)
		{
			if (val == null) return null;
			return PrepareAmPod02(Storage.NumberToDecimal(val));
		}
		
		public virtual object PrepareAmPod03(decimal val)
		{
			return val;
		}
		public virtual object PrepareAmPod03(object val)
		{
			if (val == null) return null;
			return PrepareAmPod03(Storage.NumberToDecimal(val));
		}
		
		public virtual object PrepareAmPod04(decimal val)
		{
			return val;
		}
		public virtual object PrepareAmPod04(object val)
		{
			if (val == null) return null;
			return PrepareAmPod04(Storage.NumberToDecimal(val));
		}
		
		public virtual object PrepareAmPod05(decimal val)
		{
			return val;
		}
		public virtual object PrepareAmPod05(object val)
		{
			if (val == null) return null;
			return PrepareAmPod05(Storage.NumberToDecimal(val));
		}
		
		public virtual object PrepareAmPod06(decimal val)
		{
			return val;
		}
		public virtual object PrepareAmPod06(object val)
		{
			if (val == null) return null;
			return PrepareAmPod06(Storage.NumberToDecimal(val));
		}
		
		public virtual object PrepareAmPod07(decimal val)
		{
			return val;
		}
		public virtual object PrepareAmPod07(object val)
		{
			if (val == null) return null;
			return PrepareAmPod07(Storage.NumberToDecimal(val));
		}
		
		public virtual object PrepareAmPod08(decimal val)
		{
			return val;
		}
		public virtual object PrepareAmPod08(object val)
		{
			if (val == null) return null;
			return PrepareAmPod08(Storage.NumberToDecimal(val));
		}
		
		public virtual object PrepareAmPod09(decimal val)
		{
			return val;
		}
		public virtual object PrepareAmPod09(object val)
		{
			if (val == null) return null;
			return PrepareAmPod09(Storage.NumberToDecimal(val));
		}
		
		public virtual object PrepareAmPod10(decimal val)
		{
			return val;
		}
		public virtual object PrepareAmPod10(object val)
		{
			if (val == null) return null;
			return PrepareAmPod10(Storage.NumberToDecimal(val));
		}
		
		public virtual object PrepareAmPod11(decimal val)
		{
			return val;
		}
		public virtual object PrepareAmPod11(object val)
		{
			if (val == null) return null;
			return PrepareAmPod11(Storage.NumberToDecimal(val));
		}
		
		public virtual object PrepareAmPod12(decimal val)
		{
			return val;
		}
		public virtual object PrepareAmPod12(object val)
		{
			if (val == null) return null;
			return PrepareAmPod12(Storage.NumberToDecimal(val));
		}
		
		/// <summary>
		/// GrNum is converted with StringToDbString only. Unlike the GrNum setter, this does not
		/// apply ZeroStr with FormatGrNum.
		/// </summary>
		public virtual object PrepareGrNum(string val)
		{
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareGrNum(object val)
		{
			if (val == null) return null;
			return PrepareGrNum((string)val);
		}
		
		/// <summary>
		/// NrDok is truncated like Rok, so 15.9m becomes 15. The Prepare methods are not called
		/// anywhere inside this class.
		/// </summary>
		public virtual object PrepareNrDok(decimal val)
		{
			return (int)val;
		}
		public virtual object PrepareNrDok(object val)
		{
			if (val == null) return null;
			return PrepareNrDok(Storage.NumberToDecimal(val));
		}
		
		/// <summary>
		/// Each Register method gives FieldStack the column name, the label "StawkiWar", the CLR
		/// type and four delegates: read through the property, write through the property, write
		/// the raw field, and read the dirty flag. The write delegates unbox with (int)val, so a
		/// boxed long or decimal throws InvalidCastException.
		/// </summary>
		public virtual void RegisterRok(FieldStack reflect)
		{
			reflect.Register(
				"Rok", "StawkiWar",
				typeof(int),
				delegate(  ) { return Rok.Rok; },
				delegate(object val) { Rok.Rok = (int)val; },
				delegate(object val) { Rok.field_Rok = (int)val; },
				delegate(  ) { return Rok.isDirty_Rok; } );
		}
		public virtual void RegisterKRST(FieldStack reflect)
		{
			reflect.Register(
				"KRST", "StawkiWar",
				typeof(int),
				delegate(  ) { return KRST.KRST; },
				delegate(object val) { KRST.KRST = (int)val; },
				delegate(object val) { KRST.field_KRST = (int)val; },
				delegate(  ) { return KRST.isDirty_KRST; } );
		}
		/// <summary>
		/// For string columns the casts accept null as well as strings; any other type throws
		/// InvalidCastException.
		/// </summary>
		public virtual void RegisterDSP(FieldStack reflect)
		{
			reflect.Register(
				"DSP", "StawkiWar",
				typeof(string),
				delegate(  ) { return DSP.DSP; },
				delegate(object val) { DSP.DSP = (string)val; },
				delegate(object val) { DSP.field_DSP = (string)val; },
				delegate(  ) { return DSP.isDirty_DSP; } );
		}
		public virtual void RegisterNrInw(FieldStack reflect)
		{
			reflect.Register(
				"NrInw", "StawkiWar",
				typeof(string),
				delegate(  ) { return NrInw.S_Indeks; },
				delegate(object val) { NrInw.S_Indeks = (string)val; },
				delegate(object val) { NrInw.field_S_Indeks = (string)val; },
				delegate(  ) { return NrInw.isDirty_S_Indeks; } );
		}
		/// <summary>
		/// Amount delegates unbox to decimal, so the object must be a boxed decimal; a boxed double
		/// or int fails the cast.
		/// </summary>
		public virtual void RegisterAmBil01(FieldStack reflect)
		{
			reflect.Register(
				"AmBil01", "StawkiWar",
				typeof(decimal),
				delegate(  ) { return AmBil01.S_Kwota; },
				delegate(object val) { AmBil01.S_Kwota = (decimal)val; },
				delegate(object val) { AmBil01.field_S_Kwota = (decimal)val; },
				delegate(  ) { return AmBil01.isDirty_S_Kwota; } );
		}
		public virtual void RegisterAmBil02(FieldStack reflect)
		{
			reflect.Register(
				"AmBil02", "StawkiWar",
				typeof(decimal),
				delegate(  ) { return AmBil02.S_Kwota; },
				delegate(object val) { AmBil02.S_Kwota = (decimal)val; },
				delegate(object val) { AmBil02.field_S_Kwota = (decimal)val; },
				delegate(  ) { return AmBil02.isDirty_S_Kwota; } );
		}
		public virtual void RegisterAmBil03(FieldStack reflect)
		{
			reflect.Register(
				"AmBil03", "StawkiWar",
				typeof(decimal),
				delegate(  ) { return AmBil03.S_Kwota; },
				delegate(object val) { AmBil03.S_Kwota = (decimal)val; },
				delegate(object val) { AmBil03.field_S_Kwota = (decimal)val; },
				delegate(  ) { return AmBil03.isDirty_S_Kwota; } );
		}
		public virtual void RegisterAmBil04(FieldStack reflect)
		{
			reflect.Register(
				"AmBil04", "StawkiWar",
				typeof(decimal),
				delegate(  ) { return AmBil04.S_Kwota; },
				delegate(object val) { AmBil04.S_Kwota = (decimal)val; },
				delegate(object val) { AmBil04.field_S_Kwota = (decimal)val; },
				delegate(  ) { return AmBil04.isDirty_S_Kwota; } );
		}
		public virtual void RegisterAmBil05(FieldStack reflect)
		{
			reflect.Register(
				"AmBil05", "StawkiWar",
				typeof(decimal),
				delegate(  ) { return AmBil05.S_Kwota; },
				delegate(object val) { AmBil05.S_Kwota = (decimal)val; },
				delegate(object val) { AmBil05.field_S_Kwota = (decimal)val; },
				delegate(  ) { return AmBil05.isDirty_S_Kwota; } );
		}
		public virtual void RegisterAmBil06(FieldStack reflect)
		{
			reflect.Register(
				"AmBil06", "StawkiWar",
				typeof(decimal),
				delegate(  ) { return AmBil06.S_Kwota; },
				delegate(object val) { AmBil06.S_Kwota = (decimal)val; },
				delegate(object val) { AmBil06.field_S_Kwota = (decimal)val; },
				delegate(  ) { return AmBil06.isDirty_S_Kwota; } );
		}
		public virtual void RegisterAmBil07(FieldStack reflect)
		{
			reflect.Register(
				"AmBil07", "StawkiWar",
				typeof(decimal),
				delegate(  ) { return AmBil07.S_Kwota; },
				delegate(object val) { AmBil07.S_Kwota = (decimal)val; },
				delegate(object val) { AmBil07.field_S_Kwota = (decimal)val; },
				delegate(  ) { return AmBil07.isDirty_S_Kwota; } );
		}
		public virtual void RegisterAmBil08(FieldStack reflect)
		{
			reflect.Register(
				"AmBil08", "StawkiWar",
				typeof(decimal),
				delegate(  ) { return AmBil08.S_Kwota; },
				delegate(object val) { AmBil08.S_Kwota = (decimal)val; },
				delegate(object val) { AmBil08.field_S_Kwota = (decimal)val; },
				delegate(  ) { return AmBil08.isDirty_S_Kwota; } );
		}
		public virtual void RegisterAmBil09(FieldStack reflect)
		{
			reflect.Register(
				"AmBil09", "StawkiWar",
				typeof(decimal),
				delegate(  ) { return AmBil09.S_Kwota; },
				delegate(object val) { AmBil09.S_Kwota = (decimal)val; },
				delegate(object val) { AmBil09.field_S_Kwota = (decimal)val; },
				delegate(  ) { return AmBil09.isDirty_S_Kwota; } );
		}
		public virtual void RegisterAmBil10(FieldStack reflect)
		{
			reflect.Register(
				"AmBil10", "StawkiWar",
				typeof(decimal),
				delegate(  ) { return AmBil10.S_Kwota; },
				delegate(object val) { AmBil10.S_Kwota = (decimal)val; },
				delegate(object val) { AmBil10.field_S_Kwota = (decimal)val; },
				delegate(  ) { return AmBil10.isDirty_S_Kwota; } );
		}
		public virtual void RegisterAmBil11(FieldStack reflect)
		{
			reflect.Register(
				"AmBil11", "StawkiWar",
				typeof(decimal),
				delegate(  ) { return AmBil11.S_Kwota; },
				delegate(object val) { AmBil11.S_Kwota = (decimal)val; },
				delegate(object val) { AmBil11.field_S_Kwota = (decimal)val; },
				delegate(  ) { return AmBil11.isDirty_S_Kwota; } );
		}
		public virtual void RegisterAmBil12(FieldStack reflect)
		{
			reflect.Register(
				"AmBil12", "StawkiWar",
				typeof(decimal),
				delegate(  ) { return AmBil12.S_Kwota; },
				delegate(object val) { AmBil12.S_Kwota = (decimal)val; },
				delegate(object val) { AmBil12.field_S_Kwota = (decimal)val; },
				delegate(  ) { return AmBil12.isDirty_S_Kwota; } );
		}
		public virtual void RegisterAmPod01(FieldStack reflect)
		{
			reflect.Register(
				"AmPod01", "StawkiWar",
				typeof(decimal),
				delegate(  ) { return AmPod01.S_Kwota; },
				delegate(object val) { AmPod01.S_Kwota = (decimal)val; },
				delegate(object val) { AmPod01.field_S_Kwota = (decimal)val; },
				delegate(  ) { return AmPod01.isDirty_S_Kwota; } );
		}
		public virtual void RegisterAmPod02(FieldStack reflect)
		{
			reflect.Register(
				"AmPod02", "StawkiWar",
				typeof(decimal),
				delegate(  ) { return AmPod02.S_Kwota; },
				delegate(object val) { AmPod02.S_Kwota = (decimal)val; },
				delegate(object val) { AmPod02.field_S_Kwota = (decimal)val; },
				delegate(  ) { return AmPod02.isDirty_S_Kwota; } );
		}
		public virtual void RegisterAmPod03(FieldStack reflect)
		{
			reflect.Register(
				"AmPod03", "StawkiWar",
				typeof(decimal),
				delegate(  ) { return AmPod03.S_Kwota; },
				delegate(object val) { AmPod03.S_Kwota = (decimal)val; },
				delegate(object val) { AmPod03.field_S_Kwota = (decimal)val; },
				delegate(  ) { return AmPod03.isDirty_S_Kwota; } );
		}
		public virtual void RegisterAmPod04(FieldStack reflect)
		{
			reflect.Register(
				"AmPod04", "StawkiWar",
				typeof(decimal),
				delegate(  ) { return AmPod04.S_Kwota; },
				delegate(object val) { AmPod04.S_Kwota = (decimal)val; },
				delegate(object val) { AmPod04.field_S_Kwota = (decimal)val; },
				delegate(  ) { return AmPod04.isDirty_S_Kwota; } );
		}
		public virtual void RegisterAmPod05(FieldStack reflect)
		{
			reflect.Register(
				"AmPod05", "StawkiWar",
				typeof(decimal),
				delegate(  ) { return AmPod05.S_Kwota; },
				delegate(object val) { AmPod05.S_Kwota = (decimal)val; },
				delegate(object val) { AmPod05.field_S_Kwota = (decimal)val; },
				delegate(  ) { return AmPod05.isDirty_S_Kwota; } );
		}
		public virtual void RegisterAmPod06(FieldStack reflect)
		{
			reflect.Register(
				"AmPod06", "StawkiWar",
				typeof(decimal),
				delegate(  ) { return AmPod06.S_Kwota; },
				delegate(object val) { AmPod06.S_Kwota = (decimal)val; },
				delegate(object val) { AmPod06.field_S_Kwota = (decimal)val; },
				delegate(  ) { return AmPod06.isDirty_S_Kwota; } );
		}
		public virtual void RegisterAmPod07(FieldStack reflect)
		{
			reflect.Register(
				"AmPod07", "StawkiWar",
				typeof(decimal),
				delegate(  ) { return AmPod07.S_Kwota; },
				delegate(object val) { AmPod07.S_Kwota = (decimal)val; },
				delegate(object val) { AmPod07.field_S_Kwota = (decimal)val; },
				delegate(  ) { return AmPod07.isDirty_S_Kwota; } );
		}
		public virtual void RegisterAmPod08(FieldStack reflect)
		{
			reflect.Register(
				"AmPod08", "StawkiWar",
				typeof(decimal),
				delegate(  ) { return AmPod08.S_Kwota; },
				delegate(object val) { AmPod08.S_Kwota = (decimal)val; },
				delegate(object val) { AmPod08.field_S_Kwota = (decimal)val; },
				delegate(  ) { return AmPod08.isDirty_S_Kwota; } );
		}
		public virtual void RegisterAmPod09(FieldStack reflect)
		{
			reflect.Register(
				"AmPod09", "StawkiWar",
				typeof(decimal),
				delegate(  ) { return AmPod09.S_Kwota; },
				delegate(object val) { AmPod09.S_Kwota = (decimal)val; },
				delegate(object val) { AmPod09.field_S_Kwota = (decimal)val; },
				delegate(  ) { return AmPod09.isDirty_S_Kwota; } );
		}
		public virtual void RegisterAmPod10(FieldStack reflect)
		{
			reflect.Register(
				"AmPod10", "StawkiWar",
				typeof(decimal),
				delegate(  ) { return AmPod10.S_Kwota; },
				delegate(object val) { AmPod10.S_Kwota = (decimal)val; },
				delegate(object val) { AmPod10.field_S_Kwota = (decimal)val; },
				delegate(  ) { return AmPod10.isDirty_S_Kwota; } );
		}
		public virtual void RegisterAmPod11(FieldStack reflect)
		{
			reflect.Register(
				"AmPod11", "StawkiWar",
				typeof(decimal),
				delegate(  ) { return AmPod11.S_Kwota; },
				delegate(object val) { AmPod11.S_Kwota = (decimal)val; },
				delegate(object val) { AmPod11.field_S_Kwota = (decimal)val; },
				delegate(  ) { return AmPod11.isDirty_S_Kwota; } );
		}
		public virtual void RegisterAmPod12(FieldStack reflect)
		{
			reflect.Register(
				"AmPod12", "StawkiWar",
				typeof(decimal),
				delegate(  ) { return AmPod12.S_Kwota; },
				delegate(object val) { AmPod12.S_Kwota = (decimal)val; },
				delegate(object val) { AmPod12.field_S_Kwota = (decimal)val; },
				delegate(  ) { return AmPod12.isDirty_S_Kwota; } );
		}
		/// <summary>
		/// The second delegate goes through the normalizing GrNum setter. The third stores the
		/// string exactly as given into field_GrNum, skipping ZeroStr, isDirty_GrNum and the update
		/// event.
		/// </summary>
		public virtual void RegisterGrNum(FieldStack reflect)
		{
			reflect.Register(
				"GrNum", "StawkiWar",
				typeof(string),
				delegate(  ) { return GrNum; },
				delegate(object val) { GrNum = (string)val; },
				delegate(object val) { field_GrNum = (string)val; },
				delegate(  ) { return isDirty_GrNum; } );
		}
		/// <summary>
		/// NrDok is registered as int and wired to the NR_dokumentu members of its holder.
		/// </summary>
		public virtual void RegisterNrDok(FieldStack reflect)
		{
			reflect.Register(
				"NrDok", "StawkiWar",
				typeof(int),
				delegate(  ) { return NrDok.NR_dokumentu; },
				delegate(object val) { NrDok.NR_dokumentu = (int)val; },
				delegate(object val) { NrDok.field_NR_dokumentu = (int)val; },
				delegate(  ) { return NrDok.isDirty_NR_dokumentu; } );
		}
		
		/// <summary>
		/// Returns the default name even while a SetSource override is active. Every SQL statement
		/// built in this class uses SourceName instead.
		/// </summary>
		public virtual string GetName()
		{
			return origSourceName;
		}
		
		/// <summary>
		/// Fixed database name; it is the same value every DataEngine in this class is created
		/// with.
		/// </summary>
		public virtual string GetDatabase()
		{
			return databaseName;
		}


		/// <summary>
		/// Exposes the private handlerUpdate_GrNum delegate, which the GrNum setter raises with
		/// this object as sender and null event args.
		/// </summary>
		public event EventHandler eventUpdate_GrNum { add { handlerUpdate_GrNum += value; } remove { handlerUpdate_GrNum -= value; } }

		/// <summary>
		/// Stays null until the first subscriber is added through eventUpdate_GrNum; the setter
		/// checks for null before invoking it.
		/// </summary>
		EventHandler handlerUpdate_GrNum;
		
		/// <summary>
		/// Builds a new list on each call, with one SqlColumn per column, 30 in all. They come in
		/// the same order and with the same SQL types as the CREATE TABLE in CreateTable and the
		/// column list in Insert, so a column change must be made in all three places.
		/// </summary>
		public virtual List<SqlColumn> GetStructure()
		{
			List<SqlColumn> a = new List<SqlColumn>();
			a.Add(new SqlColumn("Rok", "int not null", "Rok"));
			a.Add(new SqlColumn("KRST", "int not null", "KRST"));
			a.Add(new SqlColumn("DSP", "varchar(4) not null", "DSP"));
			a.Add(new SqlColumn("NrInw", "varchar(10) not null", "NrInw"));
			a.Add(new SqlColumn("AmBil01", "decimal(11,2) not null", "AmBil01"));
			a.Add(new SqlColumn("AmBil02", "decimal(11,2) not null", "AmBil02"));
			a.Add(new SqlColumn("AmBil03", "decimal(11,2) not null", "AmBil03"));
			a.Add(new SqlColumn("AmBil04", "decimal(11,2) not null", "AmBil04"));
			a.Add(new SqlColumn("AmBil05", "decimal(11,2) not null", "AmBil05"));
			a.Add(new SqlColumn("AmBil06", "decimal(11,2) not null", "AmBil06"));
			a.Add(new SqlColumn("AmBil07", "decimal(11,2) not null", "AmBil07"));
			a.Add(new SqlColumn("AmBil08", "decimal(11,2) not null", "AmBil08"));
			a.Add(new SqlColumn("AmBil09", "decimal(11,2) not null", "AmBil09"));
			a.Add(new SqlColumn("AmBil10", "decimal(11,2) not null", "AmBil10"));
			a.Add(new SqlColumn("AmBil11", "decimal(11,2) not null", "AmBil11"));
			a.Add(new SqlColumn("AmBil12", "decimal(11,2) not null", "AmBil12"));
			a.Add(new SqlColumn("AmPod01", "decimal(11,2) not null", "AmPod01"));
			a.Add(new SqlColumn("AmPod02", "decimal(11,2) not null", "AmPod02"));
			a.Add(new SqlColumn("AmPod03", "decimal(11,2) not null", "AmPod03"));
			a.Add(new SqlColumn("AmPod04", "decimal(11,2) not null", "AmPod04"));
			a.Add(new SqlColumn("AmPod05", "decimal(11,2) not null", "AmPod05"));
			a.Add(new SqlColumn("AmPod06", "decimal(11,2) not null", "AmPod06"));
			a.Add(new SqlColumn("AmPod07", "decimal(11,2) not null", "AmPod07"));
			a.Add(new SqlColumn("AmPod08", "decimal(11,2) not null", "AmPod08"));
			a.Add(new SqlColumn("AmPod09", "decimal(11,2) not null", "AmPod09"));
			a.Add(new SqlColumn("AmPod10", "decimal(11,2) not null", "AmPod10"));
			a.Add(new SqlColumn("AmPod11", "decimal(11,2) not null", "AmPod11"));
			a.Add(new SqlColumn("AmPod12", "decimal(11,2) not null", "AmPod12"));
			a.Add(new SqlColumn("GrNum", "varchar(3) not null", "GrNum"));
			a.Add(new SqlColumn("NrDok", "int not null", "NrDok"));
			return a;
		}
		
		/// <summary>
		/// Returns true when at least one of the 30 dirty flags is set. Update sends exactly the
		/// columns whose flag is set, so this tells whether an Update would issue any SQL.
		/// </summary>
		public virtual bool IsDirty()
		{
			bool flag = false;
			flag = flag || Rok.isDirty_Rok;
			flag = flag || KRST.isDirty_KRST;
			flag = flag || DSP.isDirty_DSP;
			flag = flag || NrInw.isDirty_S_Indeks;
			flag = flag || AmBil01.isDirty_S_Kwota;
			flag = flag || AmBil02.isDirty_S_Kwota;
			flag = flag || AmBil03.isDirty_S_Kwota;
			flag = flag || AmBil04.isDirty_S_Kwota;
			flag = flag || AmBil05.isDirty_S_Kwota;
			flag = flag || AmBil06.isDirty_S_Kwota;
			flag = flag || AmBil07.isDirty_S_Kwota;
			flag = flag || AmBil08.isDirty_S_Kwota;
			flag = flag || AmBil09.isDirty_S_Kwota;
			flag = flag || AmBil10.isDirty_S_Kwota;
			flag = flag || AmBil11.isDirty_S_Kwota;
			flag = flag || AmBil12.isDirty_S_Kwota;
			flag = flag || AmPod01.isDirty_S_Kwota;
			flag = flag || AmPod02.isDirty_S_Kwota;
			flag = flag || AmPod03.isDirty_S_Kwota;
			flag = flag || AmPod04.isDirty_S_Kwota;
			flag = flag || AmPod05.isDirty_S_Kwota;
			flag = flag || AmPod06.isDirty_S_Kwota;
			flag = flag || AmPod07.isDirty_S_Kwota;
			flag = flag || AmPod08.isDirty_S_Kwota;
			flag = flag || AmPod09.isDirty_S_Kwota;
			flag = flag || AmPod10.isDirty_S_Kwota;
			flag = flag || AmPod11.isDirty_S_Kwota;
			flag = flag || AmPod12.isDirty_S_Kwota;
			flag = flag || isDirty_GrNum;
			flag = flag || NrDok.isDirty_NR_dokumentu;
			return flag;
		}
		
		/// <summary>
		/// Clears all 30 flags; no other method in this class clears them. Insert and Update leave
		/// the flags set, so a second Update without ResetDirty in between resends the same
		/// columns.
		/// </summary>
		public virtual void ResetDirty()
		{
			Rok.isDirty_Rok = false;
			KRST.isDirty_KRST = false;
			DSP.isDirty_DSP = false;
			NrInw.isDirty_S_Indeks = false;
			AmBil01.isDirty_S_Kwota = false;
			AmBil02.isDirty_S_Kwota = false;
			AmBil03.isDirty_S_Kwota = false;
			AmBil04.isDirty_S_Kwota = false;
			AmBil05.isDirty_S_Kwota = false;
			AmBil06.isDirty_S_Kwota = false;
			AmBil07.isDirty_S_Kwota = false;
			AmBil08.isDirty_S_Kwota = false;
			AmBil09.isDirty_S_Kwota = false;
			AmBil10.isDirty_S_Kwota = false;
			AmBil11.isDirty_S_Kwota = false;
			AmBil12.isDirty_S_Kwota = false;
			AmPod01.isDirty_S_Kwota = false;
			AmPod02.isDirty_S_Kwota = false;
			AmPod03.isDirty_S_Kwota = false;
			AmPod04.isDirty_S_Kwota = false;
			AmPod05.isDirty_S_Kwota = false;
			AmPod06.isDirty_S_Kwota = false;
			AmPod07.isDirty_S_Kwota = false;
			AmPod08.isDirty_S_Kwota = false;
			AmPod09.isDirty_S_Kwota = false;
			AmPod10.isDirty_S_Kwota = false;
			AmPod11.isDirty_S_Kwota = false;
			AmPod12.isDirty_S_Kwota = false;
			isDirty_GrNum = false;
			NrDok.isDirty_NR_dokumentu = false;
		}
		
		/// <summary>
		/// Pushes a table name for every instance until the matching ResetSource. Nested pushes
		/// unwind in reverse order: push "a", push "b", then one pop, leaves "a" active.
		/// </summary>
		public static void SetSource(string source)
		{
			tempSourceName.Add(source);
		}
		
		/// <summary>
		/// Pops the latest name. With nothing pushed, RemoveAt(-1) throws
		/// ArgumentOutOfRangeException, so each call must match an earlier SetSource.
		/// </summary>
		public static void ResetSource()
		{
			tempSourceName.RemoveAt(tempSourceName.Count - 1);
		}
		
		/// <summary>
		/// The three query settings are stored per instance and read only by GetSource. Each starts
		/// as null and is passed to DataEngine unchanged.
		/// </summary>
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
		string whereFilter = null;
		string fields = null;
		string order = null;
		
	
		
		/// <summary>
		/// Creates a new DataEngine for reading, aimed at the table SourceName names at call time
		/// and using the columns, filter and order set through SetFields, SetWhereFilter and
		/// SetOrder.
		/// </summary>
		public virtual DataEngine GetSource()
		{
			DataEngine dataEngine = new DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);
			return dataEngine;
		}
		
		/// <summary>
		/// GetKey defines two keys. CreateTable adds a primary key only when this count is above
		/// zero.
		/// </summary>
		public virtual int KeyCount() { return 2; }

		/// <summary>
		/// Key 1 (Rok, KRST, NrInw) is the same column set that identifies a row in Update and
		/// Delete and becomes the primary key in CreateTable; key 2 is (Rok, GrNum, NrDok). With
		/// normalOrder false each column gets DESC.
		/// </summary>
		public virtual string GetKey(int keyNumber, bool normalOrder)
		{
			List<SqlColumnView> list = new List<SqlColumnView>();
			if (keyNumber == 1)
			{
				if (normalOrder) return "Rok, KRST, NrInw";
				else return "Rok DESC, KRST DESC, NrInw DESC";
			}
			if (keyNumber == 2)
			{
				if (normalOrder) return "Rok, GrNum, NrDok";
				else return "Rok DESC, GrNum DESC, NrDok DESC";
			}
			// Any key number other than 1 or 2 falls back to key 1, so GetKey(5, false) returns
			// "Rok DESC, KRST DESC, NrInw DESC".
			if (normalOrder) return "Rok, KRST, NrInw";
			else return "Rok DESC, KRST DESC, NrInw DESC";
		}
		
		/// <summary>
		/// Issues CREATE TABLE only when INFORMATION_SCHEMA.TABLES has no table of that name, so
		/// repeated calls leave an existing table as it is. It then may add the primary key.
		/// </summary>
		public virtual void CreateTable()
		{
			string db = databaseName;
			DataEngine dataEngine;
			{
				// The existence test matches TABLE_NAME against the plain SourceName, while CREATE
				// TABLE uses the MakeSafeName form; the column definitions here must stay in step
				// with GetStructure.
				dataEngine = new DataEngine(db, "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='" + SourceName + "') CREATE TABLE " + SQLSafeSourceName + " (" + "Rok int not null, " + "KRST int not null, " + "DSP varchar(4) not null, " + "NrInw varchar(10) not null, " + "AmBil01 decimal(11,2) not null, " + "AmBil02 decimal(11,2) not null, " + "AmBil03 decimal(11,2) not null, " + "AmBil04 decimal(11,2) not null, " + "AmBil05 decimal(11,2) not null, " + "AmBil06 decimal(11,2) not null, " + "AmBil07 decimal(11,2) not null, " + "AmBil08 decimal(11,2) not null, " + "AmBil09 decimal(11,2) not null, " + "AmBil10 decimal(11,2) not null, " + "AmBil11 decimal(11,2) not null, " + "AmBil12 decimal(11,2) not null, " + "AmPod01 decimal(11,2) not null, " + "AmPod02 decimal(11,2) not null, " + "AmPod03 decimal(11,2) not null, " + "AmPod04 decimal(11,2) not null, " + "AmPod05 decimal(11,2) not null, " + "AmPod06 decimal(11,2) not null, " + "AmPod07 decimal(11,2) not null, " + "AmPod08 decimal(11,2) not null, " + "AmPod09 decimal(11,2) not null, " + "AmPod10 decimal(11,2) not null, " + "AmPod11 decimal(11,2) not null, " + "AmPod12 decimal(11,2) not null, " + "GrNum varchar(3) not null, " + "NrDok int not null" + ")");
				dataEngine.Execute();
			}
			bool flag = true;
			{
				// Looks on the runtime type for a field named exactly "identity". This class
				// declares identityRok, identityKRST and identityNrInw but none with that name, so
				// for this class itself flag ends up false.
				FieldInfo field = GetType().GetField("identity", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				flag = field != null;
			}
			// With no such field, a database name other than "INFRA_ROB" and KeyCount 2, the
			// primary-key step runs. A subclass that declares an "identity" field skips it.
			if (!flag && databaseName != "INFRA_ROB" && KeyCount() > 0)
			{
				// Adds a clustered primary key named PK_ plus SourceName over GetKey(1, true),
				// that is Rok, KRST, NrInw. This is skipped when TABLE_CONSTRAINTS already lists a
				// primary key for the table. The same DataEngine is reused with new SQL.
				dataEngine.SetSQL("IF NOT EXISTS (SELECT 1 CONSTRAINT_NAME from INFORMATION_SCHEMA.TABLE_CONSTRAINTS where TABLE_NAME='" + SourceName + "' and CONSTRAINT_TYPE='PRIMARY KEY') alter table " + SQLSafeSourceName + " add constraint PK_" + SourceName + " primary key clustered (" + GetKey(1, true) + ")");
				dataEngine.Execute();
			}
		}

		
		/// <summary>
		/// Returns true when any part of the key snapshot is missing, as after construction or
		/// ResetIdentity. It returns false once ReadIdentity or a completed Insert has filled all
		/// three parts.
		/// </summary>
		public virtual bool HasIdentity()
		{
			return !identityRok.HasValue || !identityKRST.HasValue || identityNrInw == null;
		}
		
		/// <summary>
		/// A missing snapshot marks the row as new, so it is inserted. Otherwise Update writes the
		/// dirty columns against the snapshot key.
		/// </summary>
		public virtual void Write()
		{
			if (HasIdentity()) Insert();
			else Update();
		}
		
		/// <summary>
		/// Sends all 30 columns as parameters whatever the dirty flags say, converting strings with
		/// StringToDbString as Update does.
		/// </summary>
		public virtual void Insert()
		{
			// The statement ends with SELECT SCOPE_IDENTITY(); its result is not read anywhere in
			// this method.
			DataEngine db = new DataEngine(databaseName, "INSERT INTO " + SQLSafeSourceName + " (Rok, KRST, DSP, NrInw, AmBil01, AmBil02, AmBil03, AmBil04, AmBil05, AmBil06, AmBil07, AmBil08, AmBil09, AmBil10, AmBil11, AmBil12, AmPod01, AmPod02, AmPod03, AmPod04, AmPod05, AmPod06, AmPod07, AmPod08, AmPod09, AmPod10, AmPod11, AmPod12, GrNum, NrDok) VALUES (@Rok, @KRST, @DSP, @NrInw, @AmBil01, @AmBil02, @AmBil03, @AmBil04, @AmBil05, @AmBil06, @AmBil07, @AmBil08, @AmBil09, @AmBil10, @AmBil11, @AmBil12, @AmPod01, @AmPod02, @AmPod03, @AmPod04, @AmPod05, @AmPod06, @AmPod07, @AmPod08, @AmPod09, @AmPod10, @AmPod11, @AmPod12, @GrNum, @NrDok); SELECT SCOPE_IDENTITY();");
			// Values are taken straight from the holders, not through the Prepare methods.
			db.AddKnown("Rok", Rok.Rok);
			db.AddKnown("KRST", KRST.KRST);
			db.AddKnown("DSP", Storage.StringToDbString(DSP.DSP));
			db.AddKnown("NrInw", Storage.StringToDbString(NrInw.S_Indeks));
			db.AddKnown("AmBil01", AmBil01.S_Kwota);
			db.AddKnown("AmBil02", AmBil02.S_Kwota);
			db.AddKnown("AmBil03", AmBil03.S_Kwota);
			db.AddKnown("AmBil04", AmBil04.S_Kwota);
			db.AddKnown("AmBil05", AmBil05.S_Kwota);
			db.AddKnown("AmBil06", AmBil06.S_Kwota);
			db.AddKnown("AmBil07", AmBil07.S_Kwota);
			db.AddKnown("AmBil08", AmBil08.S_Kwota);
			db.AddKnown("AmBil09", AmBil09.S_Kwota);
			db.AddKnown("AmBil10", AmBil10.S_Kwota);
			db.AddKnown("AmBil11", AmBil11.S_Kwota);
			db.AddKnown("AmBil12", AmBil12.S_Kwota);
			db.AddKnown("AmPod01", AmPod01.S_Kwota);
			db.AddKnown("AmPod02", AmPod02.S_Kwota);
			db.AddKnown("AmPod03", AmPod03.S_Kwota);
			db.AddKnown("AmPod04", AmPod04.S_Kwota);
			db.AddKnown("AmPod05", AmPod05.S_Kwota);
			db.AddKnown("AmPod06", AmPod06.S_Kwota);
			db.AddKnown("AmPod07", AmPod07.S_Kwota);
			db.AddKnown("AmPod08", AmPod08.S_Kwota);
			db.AddKnown("AmPod09", AmPod09.S_Kwota);
			db.AddKnown("AmPod10", AmPod10.S_Kwota);
			db.AddKnown("AmPod11", AmPod11.S_Kwota);
			db.AddKnown("AmPod12", AmPod12.S_Kwota);
			// GrNum is already in its ZeroStr form here, unless it was written through the
			// raw-field delegate.
			db.AddKnown("GrNum", Storage.StringToDbString(GrNum));
			db.AddKnown("NrDok", NrDok.NR_dokumentu);
			// After InitSource, UpdateIdentity takes the key from the holders, so the next Write
			// goes to Update. dataRowView stays as it was and the dirty flags stay set.
			db.InitSource();
			this.UpdateIdentity();
		}
		
		/// <summary>
		/// Builds an UPDATE from the dirty columns only and matches the row by the snapshot, not
		/// the current values, so changing Rok, KRST or NrInw rewrites the row that still carries
		/// the old key. If any key part is missing, it does nothing and raises no error.
		/// </summary>
		public virtual void Update()
		{
			DataEngine dataEngine = new DataEngine(databaseName);
			// Comparing with false means this branch runs only when all three snapshot parts are
			// present.
			if ((identityRok == null || identityKRST == null || identityNrInw == null) == false)
			{
				StringBuilder stringBuilder = new StringBuilder();
				// Each dirty column adds a parameter named like the column and appends "col=@col"
				// to the SET list, with ", " before every entry but the first. When a row view is
				// attached, the same converted value is copied into it so the view shows what was
				// sent.
				if (Rok.isDirty_Rok)
				{
					object obj = Rok.Rok;
					dataEngine.AddKnown("Rok", obj);
					if (stringBuilder.Length > 0) stringBuilder.Append(", ");
					stringBuilder.Append("Rok=@Rok");
					if (dataRowView != null) dataRowView["Rok"] = obj;
				}
				if (KRST.isDirty_KRST)
				{
					object obj = KRST.KRST;
					dataEngine.AddKnown("KRST", obj);
					if (stringBuilder.Length > 0) stringBuilder.Append(", ");
					stringBuilder.Append("KRST=@KRST");
					if (dataRowView != null) dataRowView["KRST"] = obj;
				}
				if (DSP.isDirty_DSP)
				{
					object obj = Storage.StringToDbString(DSP.DSP);
					dataEngine.AddKnown("DSP", obj);
					if (stringBuilder.Length > 0) stringBuilder.Append(", ");
					stringBuilder.Append("DSP=@DSP");
					if (dataRowView != null) dataRowView["DSP"] = obj;
				}
				// NrInw is part of the key but can still be changed here; @NrInw carries the new
				// value while @KeyNrInw below keeps the old one.
				if (NrInw.isDirty_S_Indeks)
				{
					object obj = Storage.StringToDbString(NrInw.S_Indeks);
					dataEngine.AddKnown("NrInw", obj);
					if (stringBuilder.Length > 0) stringBuilder.Append(", ");
					stringBuilder.Append("NrInw=@NrInw");
					if (dataRowView != null) dataRowView["NrInw"] = obj;
				}
				if (AmBil01.isDirty_S_Kwota)
				{
					object obj = AmBil01.S_Kwota;
					dataEngine.AddKnown("AmBil01", obj);
					if (stringBuilder.Length > 0) stringBuilder.Append(", ");
					stringBuilder.Append("AmBil01=@AmBil01");
					if (dataRowView != null) dataRowView["AmBil01"] = obj;
				}
				if (AmBil02.isDirty_S_Kwota)
				{
					object obj = AmBil02.S_Kwota;
					dataEngine.AddKnown("AmBil02", obj);
					if (stringBuilder.Length > 0) stringBuilder.Append(", ");
					stringBuilder.Append("AmBil02=@AmBil02");
					if (dataRowView != null) dataRowView["AmBil02"] = obj;
				}
				if (AmBil03.isDirty_S_Kwota)
				{
					object obj = AmBil03.S_Kwota;
					dataEngine.AddKnown("AmBil03", obj);
					if (stringBuilder.Length > 0) stringBuilder.Append(", ");
					stringBuilder.Append("AmBil03=@AmBil03");
					if (dataRowView != null) dataRowView["AmBil03"] = obj;
				}
				if (AmBil04.isDirty_S_Kwota)
				{
					object obj = AmBil04.S_Kwota;
					dataEngine.AddKnown("AmBil04", obj);
					if (stringBuilder.Length > 0) stringBuilder.Append(", ");
					stringBuilder.Append("AmBil04=@AmBil04");
					if (dataRowView != null) dataRowView["AmBil04"] = obj;
				}
				if (AmBil05.isDirty_S_Kwota)
				{
					object obj = AmBil05.S_Kwota;
					dataEngine.AddKnown("AmBil05", obj);
					if (stringBuilder.Length > 0) stringBuilder.Append(", ");
					stringBuilder.Append("AmBil05=@AmBil05");
					if (dataRowView != null) dataRowView["AmBil05"] = obj;
				}
				if (AmBil06.isDirty_S_Kwota)
				{
					object obj = AmBil06.S_Kwota;
					dataEngine.AddKnown("AmBil06", obj);
					if (stringBuilder.Length > 0) stringBuilder.Append(", ");
					stringBuilder.Append("AmBil06=@AmBil06");
					if (dataRowView != null) dataRowView["AmBil06"] = obj;
				}
				if (AmBil07.isDirty_S_Kwota)
				{
					object obj = AmBil07.S_Kwota;
					dataEngine.AddKnown("AmBil07", obj);
					if (stringBuilder.Length > 0) stringBuilder.Append(", ");
					stringBuilder.Append("AmBil07=@AmBil07");
					if (dataRowView != null) dataRowView["AmBil07"] = obj;
				}
				if (AmBil08.isDirty_S_Kwota)
				{
					object obj = AmBil08.S_Kwota;
					dataEngine.AddKnown("AmBil08", obj);
					if (stringBuilder.Length > 0) stringBuilder.Append(", ");
					stringBuilder.Append("AmBil08=@AmBil08");
					if (dataRowView != null) dataRowView["AmBil08"] = obj;
				}
				if (AmBil09.isDirty_S_Kwota)
				{
					object obj = AmBil09.S_Kwota;
					dataEngine.AddKnown("AmBil09", obj);
					if (stringBuilder.Length > 0) stringBuilder.Append(", ");
					stringBuilder.Append("AmBil09=@AmBil09");
					if (dataRowView != null) dataRowView["AmBil09"] = obj;
				}
				if (AmBil10.isDirty_S_Kwota)
				{
					object obj = AmBil10.S_Kwota;
					dataEngine.AddKnown("AmBil10", obj);
					if (stringBuilder.Length > 0) stringBuilder.Append(", ");
					stringBuilder.Append("AmBil10=@AmBil10");
					if (dataRowView != null) dataRowView["AmBil10"] = obj;
				}
				if (AmBil11.isDirty_S_Kwota)
				{
					object obj = AmBil11.S_Kwota;
					dataEngine.AddKnown("AmBil11", obj);
					if (stringBuilder.Length > 0) stringBuilder.Append(", ");
					stringBuilder.Append("AmBil11=@AmBil11");
					if (dataRowView != null) dataRowView["AmBil11"] = obj;
				}
				if (AmBil12.isDirty_S_Kwota)
				{
					object obj = AmBil12.S_Kwota;
					dataEngine.AddKnown("AmBil12", obj);
					if (stringBuilder.Length > 0) stringBuilder.Append(", ");
					stringBuilder.Append("AmBil12=@AmBil12");
					if (dataRowView != null) dataRowView["AmBil12"] = obj;
				}
				if (AmPod01.isDirty_S_Kwota)
				{
					object obj = AmPod01.S_Kwota;
					dataEngine.AddKnown("AmPod01", obj);
					if (stringBuilder.Length > 0) stringBuilder.Append(", ");
					stringBuilder.Append("AmPod01=@AmPod01");
					if (dataRowView != null) dataRowView["AmPod01"] = obj;
				}
				if (AmPod02.isDirty_S_Kwota)
				{
					object obj = AmPod02.S_Kwota;
					dataEngine.AddKnown("AmPod02", obj);
					if (stringBuilder.Length > 0) stringBuilder.Append(", ");
					stringBuilder.Append("AmPod02=@AmPod02");
					if (dataRowView != null) dataRowView["AmPod02"] = obj;
				}
				if (AmPod03.isDirty_S_Kwota)
				{
					object obj = AmPod03.S_Kwota;
					dataEngine.AddKnown("AmPod03", obj);
					if (stringBuilder.Length > 0) stringBuilder.Append(", ");
					stringBuilder.Append("AmPod03=@AmPod03");
					if (dataRowView != null) dataRowView["AmPod03"] = obj;
				}
				if (AmPod04.isDirty_S_Kwota)
				{
					object obj = AmPod04.S_Kwota;
					dataEngine.AddKnown("AmPod04", obj);
					if (stringBuilder.Length > 0) stringBuilder.Append(", ");
					stringBuilder.Append("AmPod04=@AmPod04");
					if (dataRowView != null) dataRowView["AmPod04"] = obj;
				}
				if (AmPod05.isDirty_S_Kwota)
				{
					object obj = AmPod05.S_Kwota;
					dataEngine.AddKnown("AmPod05", obj);
					if (stringBuilder.Length > 0) stringBuilder.Append(", ");
					stringBuilder.Append("AmPod05=@AmPod05");
					if (dataRowView != null) dataRowView["AmPod05"] = obj;
				}
				if (AmPod06.isDirty_S_Kwota)
				{
					object obj = AmPod06.S_Kwota;
					dataEngine.AddKnown("AmPod06", obj);
					if (stringBuilder.Length > 0) stringBuilder.Append(", ");
					stringBuilder.Append("AmPod06=@AmPod06");
					if (dataRowView != null) dataRowView["AmPod06"] = obj;
				}
				if (AmPod07.isDirty_S_Kwota)
				{
					object obj = AmPod07.S_Kwota;
					dataEngine.AddKnown("AmPod07", obj);
					if (stringBuilder.Length > 0) stringBuilder.Append(", ");
					stringBuilder.Append("AmPod07=@AmPod07");
					if (dataRowView != null) dataRowView["AmPod07"] = obj;
				}
				if (AmPod08.isDirty_S_Kwota)
				{
					object obj = AmPod08.S_Kwota;
					dataEngine.AddKnown("AmPod08", obj);
					if (stringBuilder.Length > 0) stringBuilder.Append(", ");
					stringBuilder.Append("AmPod08=@AmPod08");
					if (dataRowView != null) dataRowView["AmPod08"] = obj;
				}
				if (AmPod09.isDirty_S_Kwota)
				{
					object obj = AmPod09.S_Kwota;
					dataEngine.AddKnown("AmPod09", obj);
					if (stringBuilder.Length > 0) stringBuilder.Append(", ");
					stringBuilder.Append("AmPod09=@AmPod09");
					if (dataRowView != null) dataRowView["AmPod09"] = obj;
				}
				if (AmPod10.isDirty_S_Kwota)
				{
					object obj = AmPod10.S_Kwota;
					dataEngine.AddKnown("AmPod10", obj);
					if (stringBuilder.Length > 0) stringBuilder.Append(", ");
					stringBuilder.Append("AmPod10=@AmPod10");
					if (dataRowView != null) dataRowView["AmPod10"] = obj;
				}
				if (AmPod11.isDirty_S_Kwota)
				{
					object obj = AmPod11.S_Kwota;
					dataEngine.AddKnown("AmPod11", obj);
					if (stringBuilder.Length > 0) stringBuilder.Append(", ");
					stringBuilder.Append("AmPod11=@AmPod11");
					if (dataRowView != null) dataRowView["AmPod11"] = obj;
				}
				if (AmPod12.isDirty_S_Kwota)
				{
					object obj = AmPod12.S_Kwota;
					dataEngine.AddKnown("AmPod12", obj);
					if (stringBuilder.Length > 0) stringBuilder.Append(", ");
					stringBuilder.Append("AmPod12=@AmPod12");
					if (dataRowView != null) dataRowView["AmPod12"] = obj;
				}
				// GrNum is sent in the form the setter stored, after StringToDbString.
				if (isDirty_GrNum)
				{
					object obj = Storage.StringToDbString(GrNum);
					dataEngine.AddKnown("GrNum", obj);
					if (stringBuilder.Length > 0) stringBuilder.Append(", ");
					stringBuilder.Append("GrNum=@GrNum");
					if (dataRowView != null) dataRowView["GrNum"] = obj;
				}
				if (NrDok.isDirty_NR_dokumentu)
				{
					object obj = NrDok.NR_dokumentu;
					dataEngine.AddKnown("NrDok", obj);
					if (stringBuilder.Length > 0) stringBuilder.Append(", ");
					stringBuilder.Append("NrDok=@NrDok");
					if (dataRowView != null) dataRowView["NrDok"] = obj;
				}
				// With nothing dirty the SET list is empty, so no SQL runs and the snapshot stays
				// unchanged. Example: if only AmBil03 and GrNum are dirty, the statement is UPDATE
				// <name> SET AmBil03=@AmBil03, GrNum=@GrNum WHERE Rok=@KeyRok AND KRST=@KeyKRST
				// AND NrInw=@KeyNrInw.
				if (stringBuilder.Length > 0)
				{
					// The Key prefix keeps these parameters from colliding with SET parameters of
					// the same columns, so @Rok can carry a new year while @KeyRok carries the
					// stored one.
					dataEngine.AddKnown("KeyRok", identityRok.Value);
					dataEngine.AddKnown("KeyKRST", identityKRST.Value);
					dataEngine.AddKnown("KeyNrInw", Storage.StringToDbString(identityNrInw));
					// The identity is refreshed after this update, so a second Update after a
					// key change looks for the new key values.
					dataEngine.SetSQL("UPDATE " + SQLSafeSourceName + " SET " + stringBuilder + " WHERE Rok=@KeyRok AND KRST=@KeyKRST AND NrInw=@KeyNrInw");
					dataEngine.Execute();
					this.UpdateIdentity();
				}
			}
		}
		
		/// <summary>
		/// Deletes the row matching the key snapshot. Without a snapshot, identityRok.Value throws
		/// InvalidOperationException before any SQL is built. The snapshot and row view stay in
		/// place afterwards, so a later Write on this object takes the Update path.
		/// </summary>
		public virtual void Delete()
		{
			DataEngine dataEngine = new DataEngine(databaseName);
			StringBuilder stringBuilder = new StringBuilder();
			dataEngine.AddKnown("KeyRok", identityRok.Value);
			dataEngine.AddKnown("KeyKRST", identityKRST.Value);
			dataEngine.AddKnown("KeyNrInw", Storage.StringToDbString(identityNrInw));
			dataEngine.SetSQL("DELETE FROM " + SQLSafeSourceName + " WHERE Rok=@KeyRok AND KRST=@KeyKRST AND NrInw=@KeyNrInw");
			dataEngine.Execute();
		}
		/// <summary>
		/// Row view attached by ReadIdentity, into which Update copies every value it sends. It is
		/// null on a fresh instance and after ResetIdentity.
		/// </summary>
		DataRowView dataRowView;
		/// <summary>
		/// Key snapshot: Rok, KRST and NrInw as last read from or written to the database. Any null
		/// part means no stored row is known, and HasIdentity then returns true.
		/// </summary>
		int? identityRok;
		int? identityKRST;
		string identityNrInw;
	}
}
