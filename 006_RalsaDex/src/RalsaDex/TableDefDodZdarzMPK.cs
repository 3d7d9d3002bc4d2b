/*
 * Maps one row of a twelve-column SQL table in database databaseName onto an object and writes it
 * back. Nine columns live in wrapper objects reached through read-only properties, while SKUPNKUP,
 * KontoMPK and GrNum are held here as strings normalized by Language.ZeroStr. A caller loads
 * values with the Read* methods and ReadIdentity, edits them, then calls Write. A snapshot of the
 * eleven key columns decides between Insert and Update and supplies the WHERE values for Update
 * and Delete. Per-column dirty flags pick the columns Update sets, and a static stack of source
 * names lets callers send every instance to another table.
 */
using System;
using System.Data;
using KMPRuntime.Database;
using KMPRuntime.Lang;
namespace RalsaDex
{
	public class TableDefDodZdarzMPK: ISqlTable
	{
		/// <summary>
		/// Format strings passed to Language.ZeroStr whenever the matching property setter assigns
		/// a value, so values stored through the setters are in normalized form.
		/// </summary>
		const string format_SKUPNKUP="X";
		const string format_KontoMPK="XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		const string format_GrNum="UUU";
		/// <summary>
		/// Query options read by GetSource and set through SetWhereFilter, SetFields and SetOrder.
		/// They stay null until set, and each instance has its own, unlike the source name.
		/// </summary>
		string whereFilter;
		string fields;
		string order;
		/// <summary>
		/// Static, so every instance works against the same database. CreateTable compares it with
		/// INFRA_ROB to decide whether to add a primary key.
		/// </summary>
		static string databaseName="AmorSQL";
		/// <summary>
		/// Default table name, used whenever no override is on the stack.
		/// </summary>
		static string origSourceName="AMDefDodZd";
		/// <summary>
		/// Stack of override table names shared by all instances. SetSource pushes, ResetSource
		/// pops and SourceName reads the top.
		/// </summary>
		static System.Collections.Generic.List<string> tempSourceName=new System.Collections.Generic.List<string>();
		/// <summary>
		/// Row the identity was read from. Update writes changed values back into it. Null until
		/// ReadIdentity and again after ResetIdentity.
		/// </summary>
		DataRowView dataRowView=null;
		/// <summary>
		/// Snapshot of the key columns as last read from or written to the database. Update and
		/// Delete match on these, not on the current values, so a key column can be edited and the
		/// old row still found. KontoMPK has no snapshot because it is not a key column.
		/// </summary>
		int? identityRok=null;
		int? identityMies=null;
		int? identityKRST=null;
		string identityNrInw=null;
		int? identityNrKol=null;
		string identitySKUPNKUP=null;
		string identityGRZd=null;
		string identityZd=null;
		int? identityRokS=null;
		string identityGrNum=null;
		int? identityNrDok=null;
		/// <summary>
		/// Wrappers for the nine columns without a local field. Each holds its own value, a raw
		/// field_ member and an isDirty_ flag, which this class reads and clears directly.
		/// </summary>
		DataRok data_Rok=new DataRok();
		DataMiesiac data_Mies=new DataMiesiac();
		DataKRST data_KRST=new DataKRST();
		DataS_Indeks data_NrInw=new DataS_Indeks();
		DataNumer data_NrKol=new DataNumer();
		/// <summary>
		/// Public backing fields of the three directly held columns, started at ZeroStr of an empty
		/// string. The Register raw setters write them with no normalization, no dirty mark and no
		/// event.
		/// </summary>
		public string field_SKUPNKUP=Language.ZeroStr("","X");
		public string field_KontoMPK=Language.ZeroStr("","XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
		DataSymb_GRZ data_GRZd=new DataSymb_GRZ();
		DataSYMB_Zdarzenia data_Zd=new DataSYMB_Zdarzenia();
		DataRok data_RokS=new DataRok();
		public string field_GrNum=Language.ZeroStr("","UUU");
		DataNR_dokumentu data_NrDok=new DataNR_dokumentu();
		string SourceName
		{
			get
			{
				// The list is static, so an override affects every instance. While it holds
				// anything, the most recently pushed name wins, matching ResetSource, which pops the
				// last entry.
				if(tempSourceName.Count>0) return tempSourceName[tempSourceName.Count-1];
				return origSourceName;
			}
		}
		/// <summary>
		/// Form of the table name used wherever it is spliced into SQL text as an identifier. The
		/// raw SourceName is used inside string literals and in the constraint name in CreateTable.
		/// </summary>
		string SQLSafeSourceName
		{
			get
			{
				return DataEngine.MakeSafeName(SourceName);
			}
		}
		/// <summary>
		/// Set by the property setters on an actual change and read by IsDirty and Update. Only
		/// ResetDirty clears them.
		/// </summary>
		public bool isDirty_SKUPNKUP=false;
		public bool isDirty_KontoMPK=false;
		public bool isDirty_GrNum=false;
		/// <summary>
		/// Returns the wrapper itself, so callers change the column through it (Rok.Rok=...), and
		/// the column's dirty flag lives in the wrapper.
		/// </summary>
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
		public virtual string FormatSKUPNKUP
		{
			get
			{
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
				// The incoming value is normalized before the comparison, so an assignment that
				// normalizes to the current value neither marks the column dirty nor raises
				// eventUpdate_SKUPNKUP.
				if(field_SKUPNKUP!=Language.ZeroStr(value,format_SKUPNKUP))
				{
					field_SKUPNKUP=Language.ZeroStr(value,format_SKUPNKUP);
					isDirty_SKUPNKUP=true;
					// Fires after the field and flag are updated, so handlers see the new value.
					// EventArgs is passed as null.
					if(eventUpdate_SKUPNKUP!=null) eventUpdate_SKUPNKUP.Invoke(this,null);
				}
			}
		}
		public virtual string FormatKontoMPK
		{
			get
			{
				return format_KontoMPK;
			}
		}
		public virtual string KontoMPK
		{
			get
			{
				return field_KontoMPK;
			}
			set
			{
				// Same change-only rule as SKUPNKUP: the value is compared and stored in ZeroStr
				// form, and dirty flag and event follow only a real change.
				if(field_KontoMPK!=Language.ZeroStr(value,format_KontoMPK))
				{
					field_KontoMPK=Language.ZeroStr(value,format_KontoMPK);
					isDirty_KontoMPK=true;
					if(eventUpdate_KontoMPK!=null) eventUpdate_KontoMPK.Invoke(this,null);
				}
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
		public virtual string FormatGrNum
		{
			get
			{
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
				// Same change-only rule as SKUPNKUP, using format_GrNum.
				if(field_GrNum!=Language.ZeroStr(value,format_GrNum))
				{
					field_GrNum=Language.ZeroStr(value,format_GrNum);
					isDirty_GrNum=true;
					if(eventUpdate_GrNum!=null) eventUpdate_GrNum.Invoke(this,null);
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
		/// Raised only by the matching property setter. The Read method for each of these columns
		/// assigns through that setter, so loading a different value raises it too.
		/// </summary>
		public event EventHandler eventUpdate_SKUPNKUP;
		public event EventHandler eventUpdate_KontoMPK;
		public event EventHandler eventUpdate_GrNum;
		/// <summary>
		/// Clears the snapshot and the row link. With all snapshot values null, HasIdentity returns
		/// true and the next Write inserts. Column values and dirty flags are left as they are.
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
		/// Snapshots the eleven key columns of the given row and remembers the row for Update. It
		/// does not load column values; the Read* methods do. If the two read different rows,
		/// Update targets the snapshot's row, not the row the values came from.
		/// </summary>
		public virtual void ReadIdentity(DataRowView dataRowView)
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
		/// After Insert or Update has run its statement, copies the current values into the
		/// snapshot through the wrappers' raw field_ members. The next Update or Delete then
		/// targets the row as it now stands.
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
		// Rok
		public virtual void ReadRok(DataRowView dataRowView)
		{
			// Loads one column value and leaves the identity snapshot alone. Nine of these assign
			// through wrapper properties; the three string columns go through this class's own
			// setters.
			Rok.Rok=Storage.DbIntegerToInt(dataRowView["Rok"]);
		}
		// Mies
		public virtual void ReadMies(DataRowView dataRowView)
		{
			Mies.Miesiac=Storage.DbIntegerToInt(dataRowView["Mies"]);
		}
		// KRST
		public virtual void ReadKRST(DataRowView dataRowView)
		{
			KRST.KRST=Storage.DbIntegerToInt(dataRowView["KRST"]);
		}
		// NrInw
		public virtual void ReadNrInw(DataRowView dataRowView)
		{
			NrInw.S_Indeks=Storage.DbStringToString(dataRowView["NrInw"]);
		}
		// NrKol
		public virtual void ReadNrKol(DataRowView dataRowView)
		{
			NrKol.Numer=Storage.DbIntegerToInt(dataRowView["NrKol"]);
		}
		// SKUPNKUP
		public virtual void ReadSKUPNKUP(DataRowView dataRowView)
		{
			// Goes through the SKUPNKUP setter, so loading a different value marks the column
			// dirty and raises its event. Call ResetDirty afterwards if freshly loaded values must
			// count as unchanged.
			SKUPNKUP=Storage.DbStringToString(dataRowView["SKUPNKUP"]);
		}
		// KontoMPK
		public virtual void ReadKontoMPK(DataRowView dataRowView)
		{
			KontoMPK=Storage.DbStringToString(dataRowView["KontoMPK"]);
		}
		// GRZd
		public virtual void ReadGRZd(DataRowView dataRowView)
		{
			GRZd.Symb_GRZ=Storage.DbStringToString(dataRowView["GRZd"]);
		}
		// Zd
		public virtual void ReadZd(DataRowView dataRowView)
		{
			Zd.SYMB_Zdarzenia=Storage.DbStringToString(dataRowView["Zd"]);
		}
		// RokS
		public virtual void ReadRokS(DataRowView dataRowView)
		{
			RokS.Rok=Storage.DbIntegerToInt(dataRowView["RokS"]);
		}
		// GrNum
		public virtual void ReadGrNum(DataRowView dataRowView)
		{
			GrNum=Storage.DbStringToString(dataRowView["GrNum"]);
		}
		// NrDok
		public virtual void ReadNrDok(DataRowView dataRowView)
		{
			NrDok.NR_dokumentu=Storage.DbIntegerToInt(dataRowView["NrDok"]);
		}
		#region Prepare
		/// <summary>
		/// The explicit decimal-to-int conversion truncates toward zero, so 2023.9 gives 2023.
		/// Values outside the int range throw OverflowException.
		/// </summary>
		public virtual object PrepareRok(decimal val)
		{
			return (int)val;
		}

		/// <summary>
		/// Null passes through as null. Any other object is converted by Storage.NumberToDecimal
		/// and then handled by the decimal overload.
		/// </summary>
		public virtual object PrepareRok(object val)
		{
			if(val==null) return null;
			return PrepareRok(Storage.NumberToDecimal(val));
		}
		public virtual object PrepareMies(decimal val)
		{
			return (int)val;
		}

		public virtual object PrepareMies(object val)
		{
			if(val==null) return null;
			return PrepareMies(Storage.NumberToDecimal(val));
		}
		public virtual object PrepareKRST(decimal val)
		{
			return (int)val;
		}

		public virtual object PrepareKRST(object val)
		{
			if(val==null) return null;
			return PrepareKRST(Storage.NumberToDecimal(val));
		}
		/// <summary>
		/// String columns go through Storage.StringToDbString, the same conversion Insert and
		/// Update apply to their parameters.
		/// </summary>
		public virtual object PrepareNrInw(string val)
		{
			return Storage.StringToDbString(val);
		}

		/// <summary>
		/// The cast throws InvalidCastException when a non-string object is passed.
		/// </summary>
		public virtual object PrepareNrInw(object val)
		{
			if(val==null) return null;
			return PrepareNrInw((string)val);
		}
		public virtual object PrepareNrKol(decimal val)
		{
			return (int)val;
		}

		public virtual object PrepareNrKol(object val)
		{
			if(val==null) return null;
			return PrepareNrKol(Storage.NumberToDecimal(val));
		}
		public virtual object PrepareSKUPNKUP(string val)
		{
			return Storage.StringToDbString(val);
		}

		public virtual object PrepareSKUPNKUP(object val)
		{
			if(val==null) return null;
			return PrepareSKUPNKUP((string)val);
		}
		public virtual object PrepareKontoMPK(string val)
		{
			return Storage.StringToDbString(val);
		}

		public virtual object PrepareKontoMPK(object val)
		{
			if(val==null) return null;
			return PrepareKontoMPK((string)val);
		}
		public virtual object PrepareGRZd(string val)
		{
			return Storage.StringToDbString(val);
		}

		public virtual object PrepareGRZd(object val)
		{
			if(val==null) return null;
			return PrepareGRZd((string)val);
		}
		public virtual object PrepareZd(string val)
		{
			return Storage.StringToDbString(val);
		}

		public virtual object PrepareZd(object val)
		{
			if(val==null) return null;
			return PrepareZd((string)val);
		}
		public virtual object PrepareRokS(decimal val)
		{
			return (int)val;
		}

		public virtual object PrepareRokS(object val)
		{
			if(val==null) return null;
			return PrepareRokS(Storage.NumberToDecimal(val));
		}
		public virtual object PrepareGrNum(string val)
		{
			return Storage.StringToDbString(val);
		}

		public virtual object PrepareGrNum(object val)
		{
			if(val==null) return null;
			return PrepareGrNum((string)val);
		}
		public virtual object PrepareNrDok(decimal val)
		{
			return (int)val;
		}

		public virtual object PrepareNrDok(object val)
		{
			if(val==null) return null;
			return PrepareNrDok(Storage.NumberToDecimal(val));
		}
		#endregion
		#region Register
		/// <summary>
		/// Exposes the column to a FieldStack under its column name and the label DefDodZdarzMPK
		/// with four delegates: a getter, a setter through the wrapper property, a raw setter on
		/// field_Rok, and a dirty-flag reader. The (int) unboxing throws InvalidCastException for a
		/// boxed value of any other type, such as long or decimal.
		/// </summary>
		public virtual void RegisterRok(FieldStack reflect)
		{
			reflect.Register(
				"Rok","DefDodZdarzMPK",typeof(int),
				delegate() { return Rok.Rok; },
				delegate(object val) { Rok.Rok=(int)val; },
				delegate(object val) { Rok.field_Rok=(int)val; },
				delegate() { return Rok.isDirty_Rok; }
			);
		}
		public virtual void RegisterMies(FieldStack reflect)
		{
			reflect.Register(
				"Mies","DefDodZdarzMPK",typeof(int),
				delegate() { return Mies.Miesiac; },
				delegate(object val) { Mies.Miesiac=(int)val; },
				delegate(object val) { Mies.field_Miesiac=(int)val; },
				delegate() { return Mies.isDirty_Miesiac; }
			);
		}
		public virtual void RegisterKRST(FieldStack reflect)
		{
			reflect.Register(
				"KRST","DefDodZdarzMPK",typeof(int),
				delegate() { return KRST.KRST; },
				delegate(object val) { KRST.KRST=(int)val; },
				delegate(object val) { KRST.field_KRST=(int)val; },
				delegate() { return KRST.isDirty_KRST; }
			);
		}
		public virtual void RegisterNrInw(FieldStack reflect)
		{
			reflect.Register(
				"NrInw","DefDodZdarzMPK",typeof(string),
				delegate() { return NrInw.S_Indeks; },
				delegate(object val) { NrInw.S_Indeks=(string)val; },
				delegate(object val) { NrInw.field_S_Indeks=(string)val; },
				delegate() { return NrInw.isDirty_S_Indeks; }
			);
		}
		public virtual void RegisterNrKol(FieldStack reflect)
		{
			reflect.Register(
				"NrKol","DefDodZdarzMPK",typeof(int),
				delegate() { return NrKol.Numer; },
				delegate(object val) { NrKol.Numer=(int)val; },
				delegate(object val) { NrKol.field_Numer=(int)val; },
				delegate() { return NrKol.isDirty_Numer; }
			);
		}
		/// <summary>
		/// The raw setter writes field_SKUPNKUP directly, skipping the ZeroStr normalization, dirty
		/// flag and event that the property setter applies.
		/// </summary>
		public virtual void RegisterSKUPNKUP(FieldStack reflect)
		{
			reflect.Register(
				"SKUPNKUP","DefDodZdarzMPK",typeof(string),
				delegate() { return SKUPNKUP; },
				delegate(object val) { SKUPNKUP=(string)val; },
				delegate(object val) { field_SKUPNKUP=(string)val; },
				delegate() { return isDirty_SKUPNKUP; }
			);
		}
		public virtual void RegisterKontoMPK(FieldStack reflect)
		{
			reflect.Register(
				"KontoMPK","DefDodZdarzMPK",typeof(string),
				delegate() { return KontoMPK; },
				delegate(object val) { KontoMPK=(string)val; },
				delegate(object val) { field_KontoMPK=(string)val; },
				delegate() { return isDirty_KontoMPK; }
			);
		}
		public virtual void RegisterGRZd(FieldStack reflect)
		{
			reflect.Register(
				"GRZd","DefDodZdarzMPK",typeof(string),
				delegate() { return GRZd.Symb_GRZ; },
				delegate(object val) { GRZd.Symb_GRZ=(string)val; },
				delegate(object val) { GRZd.field_Symb_GRZ=(string)val; },
				delegate() { return GRZd.isDirty_Symb_GRZ; }
			);
		}
		public virtual void RegisterZd(FieldStack reflect)
		{
			reflect.Register(
				"Zd","DefDodZdarzMPK",typeof(string),
				delegate() { return Zd.SYMB_Zdarzenia; },
				delegate(object val) { Zd.SYMB_Zdarzenia=(string)val; },
				delegate(object val) { Zd.field_SYMB_Zdarzenia=(string)val; },
				delegate() { return Zd.isDirty_SYMB_Zdarzenia; }
			);
		}
		public virtual void RegisterRokS(FieldStack reflect)
		{
			reflect.Register(
				"RokS","DefDodZdarzMPK",typeof(int),
				delegate() { return RokS.Rok; },
				delegate(object val) { RokS.Rok=(int)val; },
				delegate(object val) { RokS.field_Rok=(int)val; },
				delegate() { return RokS.isDirty_Rok; }
			);
		}
		public virtual void RegisterGrNum(FieldStack reflect)
		{
			reflect.Register(
				"GrNum","DefDodZdarzMPK",typeof(string),
				delegate() { return GrNum; },
				delegate(object val) { GrNum=(string)val; },
				delegate(object val) { field_GrNum=(string)val; },
				delegate() { return isDirty_GrNum; }
			);
		}
		public virtual void RegisterNrDok(FieldStack reflect)
		{
			reflect.Register(
				"NrDok","DefDodZdarzMPK",typeof(int),
				delegate() { return NrDok.NR_dokumentu; },
				delegate(object val) { NrDok.NR_dokumentu=(int)val; },
				delegate(object val) { NrDok.field_NR_dokumentu=(int)val; },
				delegate() { return NrDok.isDirty_NR_dokumentu; }
			);
		}
		#endregion
		/// <summary>
		/// Returns the default name even while SetSource has an override on the stack. The SQL this
		/// class builds uses SourceName instead.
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
		/// Describes the twelve columns as name, SQL type and a second name. The types repeat the
		/// CREATE TABLE text in CreateTable, so a column change has to be made in both places.
		/// </summary>
		public virtual System.Collections.Generic.List<SqlColumn> GetStructure()
		{
			System.Collections.Generic.List<SqlColumn> ret=new System.Collections.Generic.List<SqlColumn>();
			ret.Add(new SqlColumn("Rok","int not null","Rok"));
			ret.Add(new SqlColumn("Mies","int not null","Mies"));
			ret.Add(new SqlColumn("KRST","int not null","KRST"));
			ret.Add(new SqlColumn("NrInw","varchar(10) not null","NrInw"));
			ret.Add(new SqlColumn("NrKol","int not null","NrKol"));
			ret.Add(new SqlColumn("SKUPNKUP","char(1) not null","SKUPNKUP"));
			ret.Add(new SqlColumn("KontoMPK","varchar(50) not null","KontoMPK"));
			ret.Add(new SqlColumn("GRZd","varchar(3) not null","GRZd"));
			ret.Add(new SqlColumn("Zd","varchar(15) not null","Zd"));
			ret.Add(new SqlColumn("RokS","int not null","RokS"));
			ret.Add(new SqlColumn("GrNum","varchar(3) not null","GrNum"));
			ret.Add(new SqlColumn("NrDok","int not null","NrDok"));
			return ret;
		}
		/// <summary>
		/// True when any of the twelve columns is dirty, KontoMPK included even though it is not a
		/// key column.
		/// </summary>
		public virtual bool IsDirty()
		{
			bool dirty=false;
			dirty=dirty||Rok.isDirty_Rok;
			dirty=dirty||Mies.isDirty_Miesiac;
			dirty=dirty||KRST.isDirty_KRST;
			dirty=dirty||NrInw.isDirty_S_Indeks;
			dirty=dirty||NrKol.isDirty_Numer;
			dirty=dirty||isDirty_SKUPNKUP;
			dirty=dirty||isDirty_KontoMPK;
			dirty=dirty||GRZd.isDirty_Symb_GRZ;
			dirty=dirty||Zd.isDirty_SYMB_Zdarzenia;
			dirty=dirty||RokS.isDirty_Rok;
			dirty=dirty||isDirty_GrNum;
			dirty=dirty||NrDok.isDirty_NR_dokumentu;
			return dirty;
		}
		/// <summary>
		/// Clears every dirty flag. Insert and Update leave the flags set, so without this call a
		/// later Update sends the same columns again.
		/// </summary>
		public virtual void ResetDirty()
		{
			Rok.isDirty_Rok=false;
			Mies.isDirty_Miesiac=false;
			KRST.isDirty_KRST=false;
			NrInw.isDirty_S_Indeks=false;
			NrKol.isDirty_Numer=false;
			isDirty_SKUPNKUP=false;
			isDirty_KontoMPK=false;
			GRZd.isDirty_Symb_GRZ=false;
			Zd.isDirty_SYMB_Zdarzenia=false;
			RokS.isDirty_Rok=false;
			isDirty_GrNum=false;
			NrDok.isDirty_NR_dokumentu=false;
		}
		#region Source
		/// <summary>
		/// Pushes an override that SourceName returns for all instances until the matching
		/// ResetSource. Nested calls stack, and the override reaches CreateTable, GetSource and all
		/// write methods.
		/// </summary>
		public static void SetSource(string source)
		{
			tempSourceName.Add(source);
		}
		/// <summary>
		/// Pops the most recent override. On an empty list, RemoveAt(-1) throws
		/// ArgumentOutOfRangeException, so each call must pair with an earlier SetSource.
		/// </summary>
		public static void ResetSource()
		{
			tempSourceName.RemoveAt(tempSourceName.Count-1);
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
		/// Builds a read engine from the stored fields, filter and order, which stay null unless
		/// set, and from the source name active at the moment of the call.
		/// </summary>
		public virtual DataEngine GetSource()
		{
			DataEngine ret;
			ret=new DataEngine(databaseName,fields,SQLSafeSourceName,whereFilter,order);
			return ret;
		}
		#endregion
		#region Keys
		/// <summary>
		/// Two keys are defined. GetKey treats any number other than 1 or 2 like key 1.
		/// </summary>
		public virtual int KeyCount()
		{
			return 2;
		}
		/// <summary>
		/// Key 1 lists every column except KontoMPK: the same eleven that the snapshot holds and
		/// that Update and Delete match on. Key 2 reorders eight of them, with RokS, GrNum and
		/// NrDok first, and leaves out KRST, NrInw and Zd. When normalOrder is false, the same
		/// columns come back with DESC on each.
		/// </summary>
		public virtual string GetKey(int keyNumber,bool normalOrder)
		{
			System.Collections.Generic.List<SqlColumnView> columns=new System.Collections.Generic.List<SqlColumnView>();
			if(keyNumber==1)
			{
				if(normalOrder) return "Rok, Mies, KRST, NrInw, NrKol, SKUPNKUP, GRZd, Zd, RokS, GrNum, NrDok";
				return "Rok DESC, Mies DESC, KRST DESC, NrInw DESC, NrKol DESC, SKUPNKUP DESC, GRZd DESC, Zd DESC, RokS DESC, GrNum DESC, NrDok DESC";
			}
			else if(keyNumber==2)
			{
				if(normalOrder) return "RokS, GrNum, NrDok, Rok, Mies, NrKol, SKUPNKUP, GRZd";
				return "RokS DESC, GrNum DESC, NrDok DESC, Rok DESC, Mies DESC, NrKol DESC, SKUPNKUP DESC, GRZd DESC";
			}
			else
			{
				if(normalOrder) return "Rok, Mies, KRST, NrInw, NrKol, SKUPNKUP, GRZd, Zd, RokS, GrNum, NrDok";
				return "Rok DESC, Mies DESC, KRST DESC, NrInw DESC, NrKol DESC, SKUPNKUP DESC, GRZd DESC, Zd DESC, RokS DESC, GrNum DESC, NrDok DESC";
			}
		}
		#endregion
		/// <summary>
		/// Creates the table under the current source name if INFORMATION_SCHEMA has no table of
		/// that name. It then adds a clustered primary key on key 1 unless the table already has
		/// one.
		/// </summary>
		public virtual void CreateTable()
		{
			DataEngine data=new DataEngine(databaseName,"IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='"+SourceName+"') CREATE TABLE "+SQLSafeSourceName+" (Rok int not null, Mies int not null, KRST int not null, NrInw varchar(10) not null, NrKol int not null, SKUPNKUP char(1) not null, KontoMPK varchar(50) not null, GRZd varchar(3) not null, Zd varchar(15) not null, RokS int not null, GrNum varchar(3) not null, NrDok int not null)");
			data.Execute();
			bool ok=true;
			// Looks on the runtime type for an instance field named exactly identity. This class
			// declares none, since its snapshot fields have longer names, so ok becomes false here
			// unless a subclass adds such a field.
			System.Reflection.FieldInfo fieldId=this.GetType().GetField("identity",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.NonPublic);
			ok=(fieldId!=null);
			// With databaseName set to AmorSQL and KeyCount returning 2, the other two conditions
			// hold as well, so the key step runs.
			if((!ok)&&(databaseName!="INFRA_ROB")&&KeyCount()>0)
			{
				// The existence check looks for any primary key on the table, so a table that
				// already has a key under another name is left alone. A new key is named PK_
				// followed by the raw source name.
				data.SetSQL("IF NOT EXISTS (SELECT 1 CONSTRAINT_NAME from INFORMATION_SCHEMA.TABLE_CONSTRAINTS where TABLE_NAME='"+SourceName+"' and CONSTRAINT_TYPE='PRIMARY KEY') alter table "+SQLSafeSourceName+" add constraint PK_"+SourceName+" primary key clustered ("+GetKey(1,true)+")");
				data.Execute();
			}
		}
		/// <summary>
		/// Returns true when at least one snapshot value is null, meaning no complete identity is
		/// held. After ReadIdentity on a row with every key column set, or after Insert, it returns
		/// false.
		/// </summary>
		public virtual bool HasIdentity()
		{
			return ((identityRok==null)||(identityMies==null)||(identityKRST==null)||(identityNrInw==null)||(identityNrKol==null)||(identitySKUPNKUP==null)||(identityGRZd==null)||(identityZd==null)||(identityRokS==null)||(identityGrNum==null)||(identityNrDok==null));
		}
		/// <summary>
		/// Takes the Insert path when no complete snapshot is held and the Update path otherwise. A
		/// fresh object, or one after ResetIdentity, therefore inserts.
		/// </summary>
		public virtual void Write()
		{
			if(HasIdentity()) Insert();
			else Update();
		}
		public virtual void Insert()
		{
			// Every column is sent, dirty or not. The table built by CreateTable has no identity
			// column, and this class takes its key from UpdateIdentity rather than from any result
			// of the trailing SELECT SCOPE_IDENTITY().
			DataEngine data=new DataEngine(databaseName,"INSERT INTO "+SQLSafeSourceName+" (Rok, Mies, KRST, NrInw, NrKol, SKUPNKUP, KontoMPK, GRZd, Zd, RokS, GrNum, NrDok) VALUES (@Rok, @Mies, @KRST, @NrInw, @NrKol, @SKUPNKUP, @KontoMPK, @GRZd, @Zd, @RokS, @GrNum, @NrDok); SELECT SCOPE_IDENTITY();");
			data.AddKnown("Rok",Rok.Rok);
			data.AddKnown("Mies",Mies.Miesiac);
			data.AddKnown("KRST",KRST.KRST);
			data.AddKnown("NrInw",Storage.StringToDbString(NrInw.S_Indeks));
			data.AddKnown("NrKol",NrKol.Numer);
			data.AddKnown("SKUPNKUP",Storage.StringToDbString(SKUPNKUP));
			data.AddKnown("KontoMPK",Storage.StringToDbString(KontoMPK));
			data.AddKnown("GRZd",Storage.StringToDbString(GRZd.Symb_GRZ));
			data.AddKnown("Zd",Storage.StringToDbString(Zd.SYMB_Zdarzenia));
			data.AddKnown("RokS",RokS.Rok);
			data.AddKnown("GrNum",Storage.StringToDbString(GrNum));
			data.AddKnown("NrDok",NrDok.NR_dokumentu);
			data.InitSource();
			// Refreshing the snapshot makes a following Write update this row instead of inserting
			// it again. Dirty flags and the row link are left untouched.
			UpdateIdentity();
		}
		public virtual void Update()
		{
			DataEngine data=new DataEngine(databaseName);
			// Without a complete snapshot there is no row to target, so nothing is sent. Write
			// never reaches this case, but a direct call can.
			if(((identityRok==null)||(identityMies==null)||(identityKRST==null)||(identityNrInw==null)||(identityNrKol==null)||(identitySKUPNKUP==null)||(identityGRZd==null)||(identityZd==null)||(identityRokS==null)||(identityGrNum==null)||(identityNrDok==null))) return;
			// SET items are joined with a comma added only before the second and later ones. For
			// example, with only KontoMPK and GrNum dirty, the clause is KontoMPK=@KontoMPK,
			// GrNum=@GrNum.
			System.Text.StringBuilder sb=new System.Text.StringBuilder();
			if(Rok.isDirty_Rok)
			{
				object newval=Rok.Rok;
				data.AddKnown("Rok",newval);
				if((sb.Length>0)) sb.Append(", ");
				sb.Append("Rok=@Rok");
				// Mirrors the new value into the source row, if one was read, in the same database
				// form sent as the parameter. This pattern repeats for every column below.
				if(dataRowView!=null) dataRowView["Rok"]=newval;
			}
			if(Mies.isDirty_Miesiac)
			{
				object newval=Mies.Miesiac;
				data.AddKnown("Mies",newval);
				if((sb.Length>0)) sb.Append(", ");
				sb.Append("Mies=@Mies");
				if(dataRowView!=null) dataRowView["Mies"]=newval;
			}
			if(KRST.isDirty_KRST)
			{
				object newval=KRST.KRST;
				data.AddKnown("KRST",newval);
				if((sb.Length>0)) sb.Append(", ");
				sb.Append("KRST=@KRST");
				if(dataRowView!=null) dataRowView["KRST"]=newval;
			}
			if(NrInw.isDirty_S_Indeks)
			{
				object newval=Storage.StringToDbString(NrInw.S_Indeks);
				data.AddKnown("NrInw",newval);
				if((sb.Length>0)) sb.Append(", ");
				sb.Append("NrInw=@NrInw");
				if(dataRowView!=null) dataRowView["NrInw"]=newval;
			}
			if(NrKol.isDirty_Numer)
			{
				object newval=NrKol.Numer;
				data.AddKnown("NrKol",newval);
				if((sb.Length>0)) sb.Append(", ");
				sb.Append("NrKol=@NrKol");
				if(dataRowView!=null) dataRowView["NrKol"]=newval;
			}
			if(isDirty_SKUPNKUP)
			{
				object newval=Storage.StringToDbString(SKUPNKUP);
				data.AddKnown("SKUPNKUP",newval);
				if((sb.Length>0)) sb.Append(", ");
				sb.Append("SKUPNKUP=@SKUPNKUP");
				if(dataRowView!=null) dataRowView["SKUPNKUP"]=newval;
			}
			if(isDirty_KontoMPK)
			{
				object newval=Storage.StringToDbString(KontoMPK);
				data.AddKnown("KontoMPK",newval);
				if((sb.Length>0)) sb.Append(", ");
				sb.Append("KontoMPK=@KontoMPK");
				if(dataRowView!=null) dataRowView["KontoMPK"]=newval;
			}
			if(GRZd.isDirty_Symb_GRZ)
			{
				object newval=Storage.StringToDbString(GRZd.Symb_GRZ);
				data.AddKnown("GRZd",newval);
				if((sb.Length>0)) sb.Append(", ");
				sb.Append("GRZd=@GRZd");
				if(dataRowView!=null) dataRowView["GRZd"]=newval;
			}
			if(Zd.isDirty_SYMB_Zdarzenia)
			{
				object newval=Storage.StringToDbString(Zd.SYMB_Zdarzenia);
				data.AddKnown("Zd",newval);
				if((sb.Length>0)) sb.Append(", ");
				sb.Append("Zd=@Zd");
				if(dataRowView!=null) dataRowView["Zd"]=newval;
			}
			if(RokS.isDirty_Rok)
			{
				object newval=RokS.Rok;
				data.AddKnown("RokS",newval);
				if((sb.Length>0)) sb.Append(", ");
				sb.Append("RokS=@RokS");
				if(dataRowView!=null) dataRowView["RokS"]=newval;
			}
			if(isDirty_GrNum)
			{
				object newval=Storage.StringToDbString(GrNum);
				data.AddKnown("GrNum",newval);
				if((sb.Length>0)) sb.Append(", ");
				sb.Append("GrNum=@GrNum");
				if(dataRowView!=null) dataRowView["GrNum"]=newval;
			}
			if(NrDok.isDirty_NR_dokumentu)
			{
				object newval=NrDok.NR_dokumentu;
				data.AddKnown("NrDok",newval);
				if((sb.Length>0)) sb.Append(", ");
				sb.Append("NrDok=@NrDok");
				if(dataRowView!=null) dataRowView["NrDok"]=newval;
			}
			// When no column is dirty, no statement runs and the snapshot stays as it was.
			if(sb.Length>0)
			{
				// The WHERE clause uses the snapshot. Changing a key column, for instance NrDok
				// from 5 to 6, updates the row still stored with 5, and UpdateIdentity then moves
				// the snapshot to 6.
				data.AddKnown("KeyRok",identityRok.Value);
				data.AddKnown("KeyMies",identityMies.Value);
				data.AddKnown("KeyKRST",identityKRST.Value);
				data.AddKnown("KeyNrInw",Storage.StringToDbString(identityNrInw));
				data.AddKnown("KeyNrKol",identityNrKol.Value);
				data.AddKnown("KeySKUPNKUP",Storage.StringToDbString(identitySKUPNKUP));
				data.AddKnown("KeyGRZd",Storage.StringToDbString(identityGRZd));
				data.AddKnown("KeyZd",Storage.StringToDbString(identityZd));
				data.AddKnown("KeyRokS",identityRokS.Value);
				data.AddKnown("KeyGrNum",Storage.StringToDbString(identityGrNum));
				data.AddKnown("KeyNrDok",identityNrDok.Value);
				data.SetSQL("UPDATE "+SQLSafeSourceName+" SET "+sb.ToString()+" WHERE Rok=@KeyRok AND Mies=@KeyMies AND KRST=@KeyKRST AND NrInw=@KeyNrInw AND NrKol=@KeyNrKol AND SKUPNKUP=@KeySKUPNKUP AND GRZd=@KeyGRZd AND Zd=@KeyZd AND RokS=@KeyRokS AND GrNum=@KeyGrNum AND NrDok=@KeyNrDok");
				data.Execute();
				UpdateIdentity();
			}
		}
		/// <summary>
		/// Deletes the row matching the snapshot and ignores the current values. Calling .Value on
		/// a null int snapshot throws InvalidOperationException before any SQL runs. The snapshot
		/// and row link are kept afterwards, so a later Write still takes the Update path.
		/// </summary>
		public virtual void Delete()
		{
			DataEngine data=new DataEngine(databaseName);
			System.Text.StringBuilder sb=new System.Text.StringBuilder();
			data.AddKnown("KeyRok",identityRok.Value);
			data.AddKnown("KeyMies",identityMies.Value);
			data.AddKnown("KeyKRST",identityKRST.Value);
			data.AddKnown("KeyNrInw",Storage.StringToDbString(identityNrInw));
			data.AddKnown("KeyNrKol",identityNrKol.Value);
			data.AddKnown("KeySKUPNKUP",Storage.StringToDbString(identitySKUPNKUP));
			data.AddKnown("KeyGRZd",Storage.StringToDbString(identityGRZd));
			data.AddKnown("KeyZd",Storage.StringToDbString(identityZd));
			data.AddKnown("KeyRokS",identityRokS.Value);
			data.AddKnown("KeyGrNum",Storage.StringToDbString(identityGrNum));
			data.AddKnown("KeyNrDok",identityNrDok.Value);
			data.SetSQL("DELETE FROM "+SQLSafeSourceName+" WHERE Rok=@KeyRok AND Mies=@KeyMies AND KRST=@KeyKRST AND NrInw=@KeyNrInw AND NrKol=@KeyNrKol AND SKUPNKUP=@KeySKUPNKUP AND GRZd=@KeyGRZd AND Zd=@KeyZd AND RokS=@KeyRokS AND GrNum=@KeyGrNum AND NrDok=@KeyNrDok");
			data.Execute();
		}
	}
}
