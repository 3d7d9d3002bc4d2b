/*
 * Maps one row of the defdodzd table in the AmorSQL database to an object with fourteen columns,
 * most held in per-column value objects and two, SKUPNKUP and GrNum, in plain string fields. A row
 * is loaded with ReadIdentity, which snapshots the eleven key columns (all except MPK1 to MPK3),
 * plus the per-column Read methods. Edits through the properties set dirty flags. Write then
 * inserts when the snapshot is incomplete and otherwise updates only the dirty columns, matching
 * the row by the snapshot. Delete also matches by the snapshot, and a static name stack shared by
 * all instances can redirect every statement to another table.
 */
using System;
using System.Collections.Generic;
using KMPRuntime.Lang;
using KMPRuntime.Database;

namespace RalsaDex
{
	public class TableDefDodZdarzMPK_1: ISqlTable
	{
		public TableDefDodZdarzMPK_1()
		{
		}
		
		public virtual DataRok Rok
		{
			get
			{
				return data_Rok;
			}
		}
		public virtual DataMiesiac Mies
		{
			get
			{
				return data_Mies;
			}
		}
		public virtual DataKRST KRST
		{
			get
			{
				return data_KRST;
			}
		}
		public virtual DataS_Indeks NrInw
		{
			get
			{
				return data_NrInw;
			}
		}
		public virtual DataNumer NrKol
		{
			get
			{
				return data_NrKol;
			}
		}
		/// <summary>
		/// Format passed to Language.ZeroStr whenever SKUPNKUP is assigned through its property;
		/// the column is char(1).
		/// </summary>
		const string format_SKUPNKUP="X";
		/// <summary>
		/// Raised with null event args only when an assignment actually changes the normalized
		/// value.
		/// </summary>
		public event EventHandler eventUpdate_SKUPNKUP;
		public virtual string FormatSKUPNKUP
		{
			get{
				return format_SKUPNKUP;
			}
		}
		public virtual string SKUPNKUP
		{
			get
			{
				return field_SKUPNKUP;
			}
			set
			{
				// Both sides of the comparison are the normalized value, so assigning a value that
				// normalizes to the current one leaves the dirty flag and the event untouched.
				if (field_SKUPNKUP!=Language.ZeroStr(value, format_SKUPNKUP))
				{
					field_SKUPNKUP=Language.ZeroStr(value, format_SKUPNKUP);
					isDirty_SKUPNKUP=true;
					if (eventUpdate_SKUPNKUP!=null)
					{
						eventUpdate_SKUPNKUP(this, null);
					}
				}
			}
		}
		public virtual DataKonto_synt_ MPK1
		{
			get
			{
				return data_MPK1;
			}
		}
		public virtual DataKonto_subs_ MPK2
		{
			get
			{
				return data_MPK2;
			}
		}
		public virtual DataKonto_anal_ MPK3
		{
			get
			{
				return data_MPK3;
			}
		}
		public virtual DataSymb_GRZ GRZd
		{
			get
			{
				return data_GRZd;
			}
		}
		public virtual DataSYMB_Zdarzenia Zd
		{
			get
			{
				return data_Zd;
			}
		}
		public virtual DataRok RokS
		{
			get
			{
				return data_RokS;
			}
		}
		/// <summary>
		/// Format passed to Language.ZeroStr for every GrNum assignment through the property; the
		/// column is varchar(3).
		/// </summary>
		const string format_GrNum="UUU";
		public event EventHandler eventUpdate_GrNum;
		public virtual string FormatGrNum
		{
			get{
				return format_GrNum;
			}
		}
		public virtual string GrNum
		{
			get
			{
				return field_GrNum;
			}
			set
			{
				// Same change test as SKUPNKUP: only a changed normalized value marks GrNum dirty
				// and raises eventUpdate_GrNum.
				if (field_GrNum!=Language.ZeroStr(value, format_GrNum))
				{
					field_GrNum=Language.ZeroStr(value, format_GrNum);
					isDirty_GrNum=true;
					if (eventUpdate_GrNum!=null)
					{
						eventUpdate_GrNum(this, null);
					}
				}
			}
		}
		public virtual DataNR_dokumentu NrDok
		{
			get
			{
				return data_NrDok;
			}
		}
		/// <summary>
		/// Query settings consumed only by GetSource; a null filter or order is passed to
		/// DataEngine as is, and fields defaults to every column.
		/// </summary>
		string whereFilter=null;
		string fields="*";
		string order=null;
		/// <summary>
		/// Forgets the loaded row: with all key parts null, HasIdentity returns true and the next
		/// Write inserts instead of updating.
		/// </summary>
		public virtual void ResetIdentity()
		{
			dataRowView=null;
			identityRok=null;
			identityMies=null;
			identityKRST=null;
			identityNrInw=null;
			identityNrKol=null;
			identitySKUPNKUP=null;
			identityGRZd=null;
			identityZd=null;
			identityRokS=null;
			identityGrNum=null;
			identityNrDok=null;
		}
		/// <summary>
		/// Snapshots the eleven key columns of the row so Update and Delete can find it again even
		/// after key columns are edited. It also keeps the row view so Update can mirror changed
		/// values into it. Only the key is read here; the column values themselves come from the
		/// separate Read methods.
		/// </summary>
		public virtual void ReadIdentity(System.Data.DataRowView dataRowView)
		{
			this.dataRowView=dataRowView;
			identityRok=Storage.DbIntegerToInt(dataRowView["Rok"]);
			identityMies=Storage.DbIntegerToInt(dataRowView["Mies"]);
			identityKRST=Storage.DbIntegerToInt(dataRowView["KRST"]);
			identityNrInw=Storage.DbStringToString(dataRowView["NrInw"]);
			identityNrKol=Storage.DbIntegerToInt(dataRowView["NrKol"]);
			identitySKUPNKUP=Storage.DbStringToString(dataRowView["SKUPNKUP"]);
			identityGRZd=Storage.DbStringToString(dataRowView["GRZd"]);
			identityZd=Storage.DbStringToString(dataRowView["Zd"]);
			identityRokS=Storage.DbIntegerToInt(dataRowView["RokS"]);
			identityGrNum=Storage.DbStringToString(dataRowView["GrNum"]);
			identityNrDok=Storage.DbIntegerToInt(dataRowView["NrDok"]);
		}
		/// <summary>
		/// Copies the current raw backing values into the key snapshot after a successful Insert or
		/// Update, so the next Update or Delete matches the row as it now stands in the table.
		/// </summary>
		void UpdateIdentity()
		{
			identityRok=Rok.field_Rok;
			identityMies=Mies.field_Miesiac;
			identityKRST=KRST.field_KRST;
			identityNrInw=NrInw.field_S_Indeks;
			identityNrKol=NrKol.field_Numer;
			identitySKUPNKUP=field_SKUPNKUP;
			identityGRZd=GRZd.field_Symb_GRZ;
			identityZd=Zd.field_SYMB_Zdarzenia;
			identityRokS=RokS.field_Rok;
			identityGrNum=field_GrNum;
			identityNrDok=NrDok.field_NR_dokumentu;
		}
		public virtual void ReadRok(System.Data.DataRowView dataRowView)
		{
			Rok.Rok=Storage.DbIntegerToInt(dataRowView["Rok"]);
		}
		public virtual void ReadMies(System.Data.DataRowView dataRowView)
		{
			Mies.Miesiac=Storage.DbIntegerToInt(dataRowView["Mies"]);
		}
		public virtual void ReadKRST(System.Data.DataRowView dataRowView)
		{
			KRST.KRST=Storage.DbIntegerToInt(dataRowView["KRST"]);
		}
		public virtual void ReadNrInw(System.Data.DataRowView dataRowView)
		{
			NrInw.S_Indeks=Storage.DbStringToString(dataRowView["NrInw"]);
		}
		public virtual void ReadNrKol(System.Data.DataRowView dataRowView)
		{
			NrKol.Numer=Storage.DbIntegerToInt(dataRowView["NrKol"]);
		}
		/// <summary>
		/// Goes through the SKUPNKUP property, so a loaded value that differs from the current one
		/// sets isDirty_SKUPNKUP and raises the event; call ResetDirty afterwards if the loaded row
		/// should count as unchanged.
		/// </summary>
		public virtual void ReadSKUPNKUP(System.Data.DataRowView dataRowView)
		{
			SKUPNKUP=Storage.DbStringToString(dataRowView["SKUPNKUP"]);
		}
		public virtual void ReadMPK1(System.Data.DataRowView dataRowView)
		{
			MPK1.Konto_synt_=Storage.DbIntegerToInt(dataRowView["MPK1"]);
		}
		public virtual void ReadMPK2(System.Data.DataRowView dataRowView)
		{
			MPK2.Konto_subs_=Storage.DbIntegerToInt(dataRowView["MPK2"]);
		}
		public virtual void ReadMPK3(System.Data.DataRowView dataRowView)
		{
			MPK3.Konto_anal_=Storage.DbIntegerToInt(dataRowView["MPK3"]);
		}
		public virtual void ReadGRZd(System.Data.DataRowView dataRowView)
		{
			GRZd.Symb_GRZ=Storage.DbStringToString(dataRowView["GRZd"]);
		}
		public virtual void ReadZd(System.Data.DataRowView dataRowView)
		{
			Zd.SYMB_Zdarzenia=Storage.DbStringToString(dataRowView["Zd"]);
		}
		public virtual void ReadRokS(System.Data.DataRowView dataRowView)
		{
			RokS.Rok=Storage.DbIntegerToInt(dataRowView["RokS"]);
		}
		/// <summary>
		/// Like ReadSKUPNKUP, this assigns through the property and can leave isDirty_GrNum set.
		/// </summary>
		public virtual void ReadGrNum(System.Data.DataRowView dataRowView)
		{
			GrNum=Storage.DbStringToString(dataRowView["GrNum"]);
		}
		public virtual void ReadNrDok(System.Data.DataRowView dataRowView)
		{
			NrDok.NR_dokumentu=Storage.DbIntegerToInt(dataRowView["NrDok"]);
		}
		/// <summary>
		/// Converts a numeric value to the int column type; the decimal cast truncates toward zero,
		/// so 2023.9m becomes 2023, and a value outside the int range throws OverflowException.
		/// </summary>
		public virtual object PrepareRok(decimal val)
		{
			return (int)val;
		}
		/// <summary>
		/// Null passes through as null; any other value goes through Storage.NumberToDecimal and
		/// then the decimal overload above.
		/// </summary>
		public virtual object PrepareRok(object val)
		{
			if (val==null)
			{
				return null;
			}
			return PrepareRok(Storage.NumberToDecimal(val));
		}
		public virtual object PrepareMies(decimal val)
		{
			return (int)val;
		}
		public virtual object PrepareMies(object val)
		{
			if (val==null)
			{
				return null;
			}
			return PrepareMies(Storage.NumberToDecimal(val));
		}
		public virtual object PrepareKRST(decimal val)
		{
			return (int)val;
		}
		public virtual object PrepareKRST(object val)
		{
			if (val==null)
			{
				return null;
			}
			return PrepareKRST(Storage.NumberToDecimal(val));
		}
		/// <summary>
		/// String columns are converted with Storage.StringToDbString, the same conversion Insert
		/// and Update apply to parameters.
		/// </summary>
		public virtual object PrepareNrInw(string val)
		{
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareNrInw(object val)
		{
			if (val==null)
			{
				return null;
			}
			// The cast throws InvalidCastException when a non-string object is passed.
			return PrepareNrInw((string)val);
		}
		/// <summary>
		/// Each int column below follows the Rok pattern: the object overload maps null to null and
		/// otherwise converts to decimal and truncates to int.
		/// </summary>
		public virtual object PrepareNrKol(decimal val)
		{
			return (int)val;
		}
		public virtual object PrepareNrKol(object val)
		{
			if (val==null)
			{
				return null;
			}
			return PrepareNrKol(Storage.NumberToDecimal(val));
		}
		/// <summary>
		/// Each string column below follows the NrInw pattern: the object overload maps null to
		/// null and otherwise casts to string.
		/// </summary>
		public virtual object PrepareSKUPNKUP(string val)
		{
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareSKUPNKUP(object val)
		{
			if (val==null)
			{
				return null;
			}
			return PrepareSKUPNKUP((string)val);
		}
		public virtual object PrepareMPK1(decimal val)
		{
			return (int)val;
		}
		public virtual object PrepareMPK1(object val)
		{
			if (val==null)
			{
				return null;
			}
			return PrepareMPK1(Storage.NumberToDecimal(val));
		}
		public virtual object PrepareMPK2(decimal val)
		{
			return (int)val;
		}
		public virtual object PrepareMPK2(object val)
		{
			if (val==null)
			{
				return null;
			}
			return PrepareMPK2(Storage.NumberToDecimal(val));
		}
		public virtual object PrepareMPK3(decimal val)
		{
			return (int)val;
		}
		public virtual object PrepareMPK3(object val)
		{
			if (val==null)
			{
				return null;
			}
			return PrepareMPK3(Storage.NumberToDecimal(val));
		}
		public virtual object PrepareGRZd(string val)
		{
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareGRZd(object val)
		{
			if (val==null)
			{
				return null;
			}
			return PrepareGRZd((string)val);
		}
		public virtual object PrepareZd(string val)
		{
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareZd(object val)
		{
			if (val==null)
			{
				return null;
			}
			return PrepareZd((string)val);
		}
		public virtual object PrepareRokS(decimal val)
		{
			return (int)val;
		}
		public virtual object PrepareRokS(object val)
		{
			if (val==null)
			{
				return null;
			}
			return PrepareRokS(Storage.NumberToDecimal(val));
		}
		public virtual object PrepareGrNum(string val)
		{
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareGrNum(object val)
		{
			if (val==null)
			{
				return null;
			}
			return PrepareGrNum((string)val);
		}
		public virtual object PrepareNrDok(decimal val)
		{
			return (int)val;
		}
		public virtual object PrepareNrDok(object val)
		{
			if (val==null)
			{
				return null;
			}
			return PrepareNrDok(Storage.NumberToDecimal(val));
		}
		/// <summary>
		/// Registers four accessors for the column under the table label DefDodZdarzMPK. In order
		/// they are a getter, a setter through the value object's property, a raw setter that
		/// writes the backing field directly, and a dirty-flag query. The raw setter skips the
		/// property's own logic, so it does not touch the dirty flag.
		/// </summary>
		public virtual void RegisterRok(FieldStack reflect)
		{
			// The object passed to the setters is unboxed with (int), so it must be a boxed int; a
			// boxed long or decimal throws InvalidCastException.
			reflect.Register("Rok", "DefDodZdarzMPK", typeof(int), 
				delegate() {
					return Rok.Rok;
				},
				delegate(object val) {
					Rok.Rok=(int)val;
				},
				delegate(object val) {
					Rok.field_Rok=(int)val;
				},
				delegate() {
					return Rok.isDirty_Rok;
				}
				);
		}
		public virtual void RegisterMies(FieldStack reflect)
		{
			reflect.Register("Mies", "DefDodZdarzMPK", typeof(int), 
				delegate() {
					return Mies.Miesiac;
				},
				delegate(object val) {
					Mies.Miesiac=(int)val;
				},
				delegate(object val) {
					Mies.field_Miesiac=(int)val;
				},
				delegate() {
					return Mies.isDirty_Miesiac;
				}
				);
		}
		public virtual void RegisterKRST(FieldStack reflect)
		{
			reflect.Register("KRST", "DefDodZdarzMPK", typeof(int), 
				delegate() {
					return KRST.KRST;
				},
				delegate(object val) {
					KRST.KRST=(int)val;
				},
				delegate(object val) {
					KRST.field_KRST=(int)val;
				},
				delegate() {
					return KRST.isDirty_KRST;
				}
				);
		}
		public virtual void RegisterNrInw(FieldStack reflect)
		{
			reflect.Register("NrInw", "DefDodZdarzMPK", typeof(string), 
				delegate() {
					return NrInw.S_Indeks;
				},
				delegate(object val) {
					NrInw.S_Indeks=(string)val;
				},
				delegate(object val) {
					NrInw.field_S_Indeks=(string)val;
				},
				delegate() {
					return NrInw.isDirty_S_Indeks;
				}
				);
		}
		public virtual void RegisterNrKol(FieldStack reflect)
		{
			reflect.Register("NrKol", "DefDodZdarzMPK", typeof(int), 
				delegate() {
					return NrKol.Numer;
				},
				delegate(object val) {
					NrKol.Numer=(int)val;
				},
				delegate(object val) {
					NrKol.field_Numer=(int)val;
				},
				delegate() {
					return NrKol.isDirty_Numer;
				}
				);
		}
		/// <summary>
		/// For SKUPNKUP the second delegate normalizes with ZeroStr, sets isDirty_SKUPNKUP and
		/// fires eventUpdate_SKUPNKUP on change, while the third stores the string unnormalized and
		/// silently.
		/// </summary>
		public virtual void RegisterSKUPNKUP(FieldStack reflect)
		{
			reflect.Register("SKUPNKUP", "DefDodZdarzMPK", typeof(string), 
				delegate() {
					return SKUPNKUP;
				},
				delegate(object val) {
					SKUPNKUP=(string)val;
				},
				delegate(object val) {
					field_SKUPNKUP=(string)val;
				},
				delegate() {
					return isDirty_SKUPNKUP;
				}
				);
		}
		public virtual void RegisterMPK1(FieldStack reflect)
		{
			reflect.Register("MPK1", "DefDodZdarzMPK", typeof(int), 
				delegate() {
					return MPK1.Konto_synt_;
				},
				delegate(object val) {
					MPK1.Konto_synt_=(int)val;
				},
				delegate(object val) {
					MPK1.field_Konto_synt_=(int)val;
				},
				delegate() {
					return MPK1.isDirty_Konto_synt_;
				}
				);
		}
		public virtual void RegisterMPK2(FieldStack reflect)
		{
			reflect.Register("MPK2", "DefDodZdarzMPK", typeof(int), 
				delegate() {
					return MPK2.Konto_subs_;
				},
				delegate(object val) {
					MPK2.Konto_subs_=(int)val;
				},
				delegate(object val) {
					MPK2.field_Konto_subs_=(int)val;
				},
				delegate() {
					return MPK2.isDirty_Konto_subs_;
				}
				);
		}
		public virtual void RegisterMPK3(FieldStack reflect)
		{
			reflect.Register("MPK3", "DefDodZdarzMPK", typeof(int), 
				delegate() {
					return MPK3.Konto_anal_;
				},
				delegate(object val) {
					MPK3.Konto_anal_=(int)val;
				},
				delegate(object val) {
					MPK3.field_Konto_anal_=(int)val;
				},
				delegate() {
					return MPK3.isDirty_Konto_anal_;
				}
				);
		}
		public virtual void RegisterGRZd(FieldStack reflect)
		{
			reflect.Register("GRZd", "DefDodZdarzMPK", typeof(string), 
				delegate() {
					return GRZd.Symb_GRZ;
				},
				delegate(object val) {
					GRZd.Symb_GRZ=(string)val;
				},
				delegate(object val) {
					GRZd.field_Symb_GRZ=(string)val;
				},
				delegate() {
					return GRZd.isDirty_Symb_GRZ;
				}
				);
		}
		public virtual void RegisterZd(FieldStack reflect)
		{
			reflect.Register("Zd", "DefDodZdarzMPK", typeof(string), 
				delegate() {
					return Zd.SYMB_Zdarzenia;
				},
				delegate(object val) {
					Zd.SYMB_Zdarzenia=(string)val;
				},
				delegate(object val) {
					Zd.field_SYMB_Zdarzenia=(string)val;
				},
				delegate() {
					return Zd.isDirty_SYMB_Zdarzenia;
				}
				);
		}
		public virtual void RegisterRokS(FieldStack reflect)
		{
			reflect.Register("RokS", "DefDodZdarzMPK", typeof(int), 
				delegate() {
					return RokS.Rok;
				},
				delegate(object val) {
					RokS.Rok=(int)val;
				},
				delegate(object val) {
					RokS.field_Rok=(int)val;
				},
				delegate() {
					return RokS.isDirty_Rok;
				}
				);
		}
		/// <summary>
		/// As with SKUPNKUP, the property setter normalizes and marks dirty, while the raw setter
		/// writes field_GrNum as given.
		/// </summary>
		public virtual void RegisterGrNum(FieldStack reflect)
		{
			reflect.Register("GrNum", "DefDodZdarzMPK", typeof(string), 
				delegate() {
					return GrNum;
				},
				delegate(object val) {
					GrNum=(string)val;
				},
				delegate(object val) {
					field_GrNum=(string)val;
				},
				delegate() {
					return isDirty_GrNum;
				}
				);
		}
		public virtual void RegisterNrDok(FieldStack reflect)
		{
			reflect.Register("NrDok", "DefDodZdarzMPK", typeof(int), 
				delegate() {
					return NrDok.NR_dokumentu;
				},
				delegate(object val) {
					NrDok.NR_dokumentu=(int)val;
				},
				delegate(object val) {
					NrDok.field_NR_dokumentu=(int)val;
				},
				delegate() {
					return NrDok.isDirty_NR_dokumentu;
				}
				);
		}
		public virtual string GetName()
		{
			return origSourceName;
		}
		public virtual string GetDatabase()
		{
			return databaseName;
		}
		/// <summary>
		/// Column names and SQL types here must stay in step with the CREATE TABLE text in
		/// CreateTable and the column lists in Insert and Update.
		/// </summary>
		public virtual List<SqlColumn> GetStructure()
		{
			List<SqlColumn> list=new List<SqlColumn>();
			list.Add(new SqlColumn("Rok", "int not null", "Rok"));
			list.Add(new SqlColumn("Mies", "int not null", "Mies"));
			list.Add(new SqlColumn("KRST", "int not null", "KRST"));
			list.Add(new SqlColumn("NrInw", "varchar(10) not null", "NrInw"));
			list.Add(new SqlColumn("NrKol", "int not null", "NrKol"));
			list.Add(new SqlColumn("SKUPNKUP", "char(1) not null", "SKUPNKUP"));
			list.Add(new SqlColumn("MPK1", "int not null", "MPK1"));
			list.Add(new SqlColumn("MPK2", "int not null", "MPK2"));
			list.Add(new SqlColumn("MPK3", "int not null", "MPK3"));
			list.Add(new SqlColumn("GRZd", "varchar(3) not null", "GRZd"));
			list.Add(new SqlColumn("Zd", "varchar(15) not null", "Zd"));
			list.Add(new SqlColumn("RokS", "int not null", "RokS"));
			list.Add(new SqlColumn("GrNum", "varchar(3) not null", "GrNum"));
			list.Add(new SqlColumn("NrDok", "int not null", "NrDok"));
			return list;
		}
		/// <summary>
		/// Combines the fourteen column flags with OR, so one changed column makes the whole row
		/// dirty.
		/// </summary>
		public virtual bool IsDirty()
		{
			bool returnValue=false;
			returnValue|=Rok.isDirty_Rok;
			returnValue|=Mies.isDirty_Miesiac;
			returnValue|=KRST.isDirty_KRST;
			returnValue|=NrInw.isDirty_S_Indeks;
			returnValue|=NrKol.isDirty_Numer;
			returnValue|=isDirty_SKUPNKUP;
			returnValue|=MPK1.isDirty_Konto_synt_;
			returnValue|=MPK2.isDirty_Konto_subs_;
			returnValue|=MPK3.isDirty_Konto_anal_;
			returnValue|=GRZd.isDirty_Symb_GRZ;
			returnValue|=Zd.isDirty_SYMB_Zdarzenia;
			returnValue|=RokS.isDirty_Rok;
			returnValue|=isDirty_GrNum;
			returnValue|=NrDok.isDirty_NR_dokumentu;
			return returnValue;
		}
		/// <summary>
		/// Nothing else shown here clears these flags, including Insert and Update; callers must
		/// call ResetDirty after a write or a load, or later Updates will resend the same columns.
		/// </summary>
		public virtual void ResetDirty()
		{
			Rok.isDirty_Rok=false;
			Mies.isDirty_Miesiac=false;
			KRST.isDirty_KRST=false;
			NrInw.isDirty_S_Indeks=false;
			NrKol.isDirty_Numer=false;
			isDirty_SKUPNKUP=false;
			MPK1.isDirty_Konto_synt_=false;
			MPK2.isDirty_Konto_subs_=false;
			MPK3.isDirty_Konto_anal_=false;
			GRZd.isDirty_Symb_GRZ=false;
			Zd.isDirty_SYMB_Zdarzenia=false;
			RokS.isDirty_Rok=false;
			isDirty_GrNum=false;
			NrDok.isDirty_NR_dokumentu=false;
		}
		/// <summary>
		/// A stack of table-name overrides that is static and so shared by every instance.
		/// SetSource pushes and ResetSource pops, so calls must be paired. ResetSource on an empty
		/// stack calls RemoveAt(-1) and throws ArgumentOutOfRangeException.
		/// </summary>
		static List<string> tempSourceName= new List<string>();
		public static void SetSource(string source)
		{
			tempSourceName.Add(source);
		}
		public static void ResetSource()
		{
			tempSourceName.RemoveAt(tempSourceName.Count-1);
		}
		/// <summary>
		/// While any override is set, the latest one added wins. Without an override
		/// the default table name is used.
		/// </summary>
		string SourceName
		{
			get
			{
				if (tempSourceName.Count>0)
				{
					return tempSourceName[tempSourceName.Count-1];
				}
				return origSourceName;
			}
		}
		/// <summary>
		/// Every SQL statement built here embeds this escaped form of the current name, so a pushed
		/// override takes effect for statements built after the push.
		/// </summary>
		string SQLSafeSourceName
		{
			get
			{
				return DataEngine.MakeSafeName(SourceName);
			}
		}
		public virtual void SetFields(string fields)
		{
			this.fields=fields;
		}
		public virtual void SetOrder(string order)
		{
			this.order=order;
		}
		public virtual void SetWhereFilter(string whereFilter)
		{
			this.whereFilter=whereFilter;
		}
		/// <summary>
		/// Builds a new DataEngine from the current field list, table name, filter and order, so
		/// settings changed later affect only later calls.
		/// </summary>
		public virtual DataEngine GetSource()
		{
			DataEngine dataEngine=new DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);
			return dataEngine;
		}
		public virtual int KeyCount()
		{
			return 2;
		}
		/// <summary>
		/// Key 1 lists the eleven snapshot columns in table order. Key 2 leads with RokS, GrNum and
		/// NrDok and leaves out KRST, NrInw and Zd. Any other key number falls back to key 1. The
		/// descending forms add DESC to each column for reverse ordering.
		/// </summary>
		public virtual string GetKey(int keyNumber, bool normalOrder)
		{
			if (keyNumber==1)
			{
				if (normalOrder)
				{
					return "Rok, Mies, KRST, NrInw, NrKol, SKUPNKUP, GRZd, Zd, RokS, GrNum, NrDok";
				} else {
					return "Rok DESC, Mies DESC, KRST DESC, NrInw DESC, NrKol DESC, SKUPNKUP DESC, GRZd DESC, Zd DESC, RokS DESC, GrNum DESC, NrDok DESC";
				}
			} else if (keyNumber==2)
			{
				if (normalOrder)
				{
					return "RokS, GrNum, NrDok, Rok, Mies, NrKol, SKUPNKUP, GRZd";
				} else {
					return "RokS DESC, GrNum DESC, NrDok DESC, Rok DESC, Mies DESC, NrKol DESC, SKUPNKUP DESC, GRZd DESC";
				}
			}
			if (normalOrder)
			{
				return "Rok, Mies, KRST, NrInw, NrKol, SKUPNKUP, GRZd, Zd, RokS, GrNum, NrDok";
			} else {
				return "Rok DESC, Mies DESC, KRST DESC, NrInw DESC, NrKol DESC, SKUPNKUP DESC, GRZd DESC, Zd DESC, RokS DESC, GrNum DESC, NrDok DESC";
			}
		}
		public virtual void CreateTable()
		{
			// The existence check binds @TableName to the raw SourceName, while the DDL uses the
			// escaped name. The table is created only if no table of that name exists, and an
			// existing table is left as it is.
			DataEngine dataEngine=new DataEngine(databaseName, "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME=@TableName) CREATE TABLE "+SQLSafeSourceName+" (Rok int not null, Mies int not null, KRST int not null, NrInw varchar(10) not null, NrKol int not null, SKUPNKUP char(1) not null, MPK1 int not null, MPK2 int not null, MPK3 int not null, GRZd varchar(3) not null, Zd varchar(15) not null, RokS int not null, GrNum varchar(3) not null, NrDok int not null)");
			dataEngine.AddKnown("TableName", SourceName);
			dataEngine.Execute();
			bool hasIdentityKeys=true;
			// Looks up an instance field named exactly "identity" on the runtime type, private
			// ones included. The identityRok-style fields declared in this class do not match that
			// name.
			System.Reflection.FieldInfo IdentityField=this.GetType().GetField("identity", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			hasIdentityKeys&=(IdentityField!=null);
			// The clustered primary key is added only when no such field was found, the database
			// is not INFRA_ROB and KeyCount is positive; KeyCount here returns 2. It is built from
			// key 1 and skipped if the table already has a primary key.
			if (!hasIdentityKeys && databaseName!="INFRA_ROB" && KeyCount()>0)
			{
				dataEngine.SetSQL("IF NOT EXISTS (SELECT 1 CONSTRAINT_NAME from INFORMATION_SCHEMA.TABLE_CONSTRAINTS where TABLE_NAME=@TableName and CONSTRAINT_TYPE='PRIMARY KEY') alter table "+SQLSafeSourceName+" add constraint PK_"+SourceName+" primary key clustered (" + GetKey(1, true) +")");
				dataEngine.Execute();
			}
		}
		/// <summary>
		/// Returns true when any of the eleven snapshot parts is unset, meaning no row has been
		/// loaded or written; a fully set snapshot returns false.
		/// </summary>
		public virtual bool HasIdentity()
		{
			return !identityRok.HasValue || !identityMies.HasValue || !identityKRST.HasValue || identityNrInw==null || !identityNrKol.HasValue || identitySKUPNKUP==null || identityGRZd==null || identityZd==null || !identityRokS.HasValue || identityGrNum==null || !identityNrDok.HasValue;
		}
		/// <summary>
		/// For example, a fresh object with all identity fields null makes HasIdentity true, so
		/// Insert runs; after ReadIdentity on a row with all key columns non-null, Update runs
		/// instead.
		/// </summary>
		public virtual void Write()
		{
			if (HasIdentity())
			{
				Insert();
			} else {
				Update();
			}
		}
		public virtual void Insert()
		{
			// All fourteen columns are written, dirty or not. Strings pass through
			// Storage.StringToDbString, while int columns are sent as the value objects' current
			// ints.
			DataEngine dataEngine=new DataEngine(databaseName, "INSERT INTO "+SQLSafeSourceName+" (Rok, Mies, KRST, NrInw, NrKol, SKUPNKUP, MPK1, MPK2, MPK3, GRZd, Zd, RokS, GrNum, NrDok) VALUES (@Rok, @Mies, @KRST, @NrInw, @NrKol, @SKUPNKUP, @MPK1, @MPK2, @MPK3, @GRZd, @Zd, @RokS, @GrNum, @NrDok); SELECT SCOPE_IDENTITY();");
			dataEngine.AddKnown("Rok", Rok.Rok);
			dataEngine.AddKnown("Mies", Mies.Miesiac);
			dataEngine.AddKnown("KRST", KRST.KRST);
			dataEngine.AddKnown("NrInw", Storage.StringToDbString(NrInw.S_Indeks));
			dataEngine.AddKnown("NrKol", NrKol.Numer);
			dataEngine.AddKnown("SKUPNKUP", Storage.StringToDbString(SKUPNKUP));
			dataEngine.AddKnown("MPK1", MPK1.Konto_synt_);
			dataEngine.AddKnown("MPK2", MPK2.Konto_subs_);
			dataEngine.AddKnown("MPK3", MPK3.Konto_anal_);
			dataEngine.AddKnown("GRZd", Storage.StringToDbString(GRZd.Symb_GRZ));
			dataEngine.AddKnown("Zd", Storage.StringToDbString(Zd.SYMB_Zdarzenia));
			dataEngine.AddKnown("RokS", RokS.Rok);
			dataEngine.AddKnown("GrNum", Storage.StringToDbString(GrNum));
			dataEngine.AddKnown("NrDok", NrDok.NR_dokumentu);
			// The statement is run through InitSource rather than Execute, and UpdateIdentity then
			// adopts the inserted values as the key snapshot.
			dataEngine.InitSource();
			UpdateIdentity();
		}
		public virtual void Update()
		{
			DataEngine dataEngine=new DataEngine(databaseName);
			// Without a complete snapshot there is no WHERE clause to build, so the method returns
			// without writing anything.
			if (!identityRok.HasValue || !identityMies.HasValue || !identityKRST.HasValue || identityNrInw==null || !identityNrKol.HasValue || identitySKUPNKUP==null || identityGRZd==null || identityZd==null || !identityRokS.HasValue || identityGrNum==null || !identityNrDok.HasValue)
			{
				return;
			}
			// Collects one assignment for each dirty column, separated by commas. For example,
			// with only Mies and GrNum dirty it becomes "Mies=@Mies, GrNum=@GrNum", and only those
			// two parameters are added.
			System.Text.StringBuilder updateFormula=new System.Text.StringBuilder();
			if (Rok.isDirty_Rok)
			{
				object val=Rok.Rok;
				dataEngine.AddKnown("Rok", val);
				if (updateFormula.Length>0)
				{
					updateFormula.Append(", ");
				}
				updateFormula.Append("Rok=@Rok");
				// When the object was loaded from a row view, the same value is written back into
				// it so bound views show the change without a reload.
				if (dataRowView!=null)
				{
					dataRowView["Rok"]=val;
				}
			}
			if (Mies.isDirty_Miesiac)
			{
				object val=Mies.Miesiac;
				dataEngine.AddKnown("Mies", val);
				if (updateFormula.Length>0)
				{
					updateFormula.Append(", ");
				}
				updateFormula.Append("Mies=@Mies");
				if (dataRowView!=null)
				{
					dataRowView["Mies"]=val;
				}
			}
			if (KRST.isDirty_KRST)
			{
				object val=KRST.KRST;
				dataEngine.AddKnown("KRST", val);
				if (updateFormula.Length>0)
				{
					updateFormula.Append(", ");
				}
				updateFormula.Append("KRST=@KRST");
				if (dataRowView!=null)
				{
					dataRowView["KRST"]=val;
				}
			}
			if (NrInw.isDirty_S_Indeks)
			{
				object val=Storage.StringToDbString(NrInw.S_Indeks);
				dataEngine.AddKnown("NrInw", val);
				if (updateFormula.Length>0)
				{
					updateFormula.Append(", ");
				}
				updateFormula.Append("NrInw=@NrInw");
				if (dataRowView!=null)
				{
					dataRowView["NrInw"]=val;
				}
			}
			if (NrKol.isDirty_Numer)
			{
				object val=NrKol.Numer;
				dataEngine.AddKnown("NrKol", val);
				if (updateFormula.Length>0)
				{
					updateFormula.Append(", ");
				}
				updateFormula.Append("NrKol=@NrKol");
				if (dataRowView!=null)
				{
					dataRowView["NrKol"]=val;
				}
			}
			// SKUPNKUP and GrNum use this class's own flags instead of a value object's flag, but
			// they follow the same steps.
			if (isDirty_SKUPNKUP)
			{
				object val=Storage.StringToDbString(SKUPNKUP);
				dataEngine.AddKnown("SKUPNKUP", val);
				if (updateFormula.Length>0)
				{
					updateFormula.Append(", ");
				}
				updateFormula.Append("SKUPNKUP=@SKUPNKUP");
				if (dataRowView!=null)
				{
					dataRowView["SKUPNKUP"]=val;
				}
			}
			if (MPK1.isDirty_Konto_synt_)
			{
				object val=MPK1.Konto_synt_;
				dataEngine.AddKnown("MPK1", val);
				if (updateFormula.Length>0)
				{
					updateFormula.Append(", ");
				}
				updateFormula.Append("MPK1=@MPK1");
				if (dataRowView!=null)
				{
					dataRowView["MPK1"]=val;
				}
			}
			if (MPK2.isDirty_Konto_subs_)
			{
				object val=MPK2.Konto_subs_;
				dataEngine.AddKnown("MPK2", val);
				if (updateFormula.Length>0)
				{
					updateFormula.Append(", ");
				}
				updateFormula.Append("MPK2=@MPK2");
				if (dataRowView!=null)
				{
					dataRowView["MPK2"]=val;
				}
			}
			if (MPK3.isDirty_Konto_anal_)
			{
				object val=MPK3.Konto_anal_;
				dataEngine.AddKnown("MPK3", val);
				if (updateFormula.Length>0)
				{
					updateFormula.Append(", ");
				}
				updateFormula.Append("MPK3=@MPK3");
				if (dataRowView!=null)
				{
					dataRowView["MPK3"]=val;
				}
			}
			if (GRZd.isDirty_Symb_GRZ)
			{
				object val=Storage.StringToDbString(GRZd.Symb_GRZ);
				dataEngine.AddKnown("GRZd", val);
				if (updateFormula.Length>0)
				{
					updateFormula.Append(", ");
				}
				updateFormula.Append("GRZd=@GRZd");
				if (dataRowView!=null)
				{
					dataRowView["GRZd"]=val;
				}
			}
			if (Zd.isDirty_SYMB_Zdarzenia)
			{
				object val=Storage.StringToDbString(Zd.SYMB_Zdarzenia);
				dataEngine.AddKnown("Zd", val);
				if (updateFormula.Length>0)
				{
					updateFormula.Append(", ");
				}
				updateFormula.Append("Zd=@Zd");
				if (dataRowView!=null)
				{
					dataRowView["Zd"]=val;
				}
			}
			if (RokS.isDirty_Rok)
			{
				object val=RokS.Rok;
				dataEngine.AddKnown("RokS", val);
				if (updateFormula.Length>0)
				{
					updateFormula.Append(", ");
				}
				updateFormula.Append("RokS=@RokS");
				if (dataRowView!=null)
				{
					dataRowView["RokS"]=val;
				}
			}
			if (isDirty_GrNum)
			{
				object val=Storage.StringToDbString(GrNum);
				dataEngine.AddKnown("GrNum", val);
				if (updateFormula.Length>0)
				{
					updateFormula.Append(", ");
				}
				updateFormula.Append("GrNum=@GrNum");
				if (dataRowView!=null)
				{
					dataRowView["GrNum"]=val;
				}
			}
			if (NrDok.isDirty_NR_dokumentu)
			{
				object val=NrDok.NR_dokumentu;
				dataEngine.AddKnown("NrDok", val);
				if (updateFormula.Length>0)
				{
					updateFormula.Append(", ");
				}
				updateFormula.Append("NrDok=@NrDok");
				if (dataRowView!=null)
				{
					dataRowView["NrDok"]=val;
				}
			}
			// With nothing dirty, no SQL runs and the snapshot stays as it is.
			if (updateFormula.Length>0)
			{
				// Key parameters come from the snapshot, not the current values, so a row whose
				// key columns were edited is still found by its old key.
				dataEngine.AddKnown("KeyRok", identityRok.Value);
				dataEngine.AddKnown("KeyMies", identityMies.Value);
				dataEngine.AddKnown("KeyKRST", identityKRST.Value);
				dataEngine.AddKnown("KeyNrInw", Storage.StringToDbString(identityNrInw));
				dataEngine.AddKnown("KeyNrKol", identityNrKol.Value);
				dataEngine.AddKnown("KeySKUPNKUP", Storage.StringToDbString(identitySKUPNKUP));
				dataEngine.AddKnown("KeyGRZd", Storage.StringToDbString(identityGRZd));
				dataEngine.AddKnown("KeyZd", Storage.StringToDbString(identityZd));
				dataEngine.AddKnown("KeyRokS", identityRokS.Value);
				dataEngine.AddKnown("KeyGrNum", Storage.StringToDbString(identityGrNum));
				dataEngine.AddKnown("KeyNrDok", identityNrDok.Value);
				dataEngine.SetSQL("UPDATE "+SQLSafeSourceName+" SET " + updateFormula + " WHERE Rok=@KeyRok AND Mies=@KeyMies AND KRST=@KeyKRST AND NrInw=@KeyNrInw AND NrKol=@KeyNrKol AND SKUPNKUP=@KeySKUPNKUP AND GRZd=@KeyGRZd AND Zd=@KeyZd AND RokS=@KeyRokS AND GrNum=@KeyGrNum AND NrDok=@KeyNrDok");
				dataEngine.Execute();
				// The snapshot now matches the new key values; the dirty flags stay set until
				// ResetDirty is called.
				UpdateIdentity();
			}
		}
		/// <summary>
		/// Requires a complete snapshot from ReadIdentity, Insert or a successful Update; an unset
		/// int? key part makes .Value throw InvalidOperationException before any SQL runs.
		/// </summary>
		public virtual void Delete()
		{
			DataEngine dataEngine=new DataEngine(databaseName);
			dataEngine.AddKnown("KeyRok", identityRok.Value);
			dataEngine.AddKnown("KeyMies", identityMies.Value);
			dataEngine.AddKnown("KeyKRST", identityKRST.Value);
			dataEngine.AddKnown("KeyNrInw", Storage.StringToDbString(identityNrInw));
			dataEngine.AddKnown("KeyNrKol", identityNrKol.Value);
			dataEngine.AddKnown("KeySKUPNKUP", Storage.StringToDbString(identitySKUPNKUP));
			dataEngine.AddKnown("KeyGRZd", Storage.StringToDbString(identityGRZd));
			dataEngine.AddKnown("KeyZd", Storage.StringToDbString(identityZd));
			dataEngine.AddKnown("KeyRokS", identityRokS.Value);
			dataEngine.AddKnown("KeyGrNum", Storage.StringToDbString(identityGrNum));
			dataEngine.AddKnown("KeyNrDok", identityNrDok.Value);
			// The WHERE clause matches all eleven key columns, so it deletes every row that has
			// these key values.
			dataEngine.SetSQL("DELETE FROM "+SQLSafeSourceName+" WHERE Rok=@KeyRok AND Mies=@KeyMies AND KRST=@KeyKRST AND NrInw=@KeyNrInw AND NrKol=@KeyNrKol AND SKUPNKUP=@KeySKUPNKUP AND GRZd=@KeyGRZd AND Zd=@KeyZd AND RokS=@KeyRokS AND GrNum=@KeyGrNum AND NrDok=@KeyNrDok");
			dataEngine.Execute();
		}
		/// <summary>
		/// Default database and table name, shared by every instance; origSourceName is used
		/// whenever the override stack is empty.
		/// </summary>
		static string databaseName="AmorSQL";
		static string origSourceName="defdodzd";
		/// <summary>
		/// Set only by ReadIdentity and cleared by ResetIdentity; Update writes changed values into
		/// it when it is non-null.
		/// </summary>
		System.Data.DataRowView dataRowView;
		/// <summary>
		/// Key snapshot of the row as last read or written; int? and null strings mark parts that
		/// have not been captured.
		/// </summary>
		int? identityRok;
		int? identityMies;
		int? identityKRST;
		string identityNrInw;
		int? identityNrKol;
		string identitySKUPNKUP;
		string identityGRZd;
		string identityZd;
		int? identityRokS;
		string identityGrNum;
		int? identityNrDok;
		DataRok data_Rok=new DataRok();
		DataMiesiac data_Mies=new DataMiesiac();
		DataKRST data_KRST=new DataKRST();
		DataS_Indeks data_NrInw=new DataS_Indeks();
		DataNumer data_NrKol=new DataNumer();
		/// <summary>
		/// Starts from the normalized form of an empty string so the setter's change test compares
		/// like with like. The field is public, so writing it directly bypasses normalization, the
		/// dirty flag and the event.
		/// </summary>
		public string field_SKUPNKUP=Language.ZeroStr("", format_SKUPNKUP);
		public bool isDirty_SKUPNKUP;
		DataKonto_synt_ data_MPK1=new DataKonto_synt_();
		DataKonto_subs_ data_MPK2=new DataKonto_subs_();
		DataKonto_anal_ data_MPK3=new DataKonto_anal_();
		DataSymb_GRZ data_GRZd=new DataSymb_GRZ();
		DataSYMB_Zdarzenia data_Zd=new DataSYMB_Zdarzenia();
		DataRok data_RokS=new DataRok();
		/// <summary>
		/// Initialized and exposed the same way as field_SKUPNKUP, using the GrNum format.
		/// </summary>
		public string field_GrNum=Language.ZeroStr("", format_GrNum);
		public bool isDirty_GrNum;
		DataNR_dokumentu data_NrDok=new DataNR_dokumentu();
	}
}
