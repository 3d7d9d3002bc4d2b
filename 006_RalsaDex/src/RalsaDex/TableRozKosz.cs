/*
 * Maps one row of the rozkosz table in the AmorSQL database to an object, loads it from a
 * DataRowView and writes it back with parameterized SQL built here. WEdycji and LiczFK keep their
 * values in local fields with dirty flags and change events, and the other columns keep theirs in
 * per-column wrapper objects. Read* methods fill these values, Prepare* methods convert raw values
 * to database form, and Register* methods expose each column to a FieldStack. A seven-part key
 * snapshot, taken by ReadIdentity or after a write, decides whether Write inserts or updates, and
 * Update and Delete use it as their WHERE target. A static stack can swap the table name for every
 * instance in the process.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Reflection;
using System.Text;
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Database;
namespace RalsaDex
{
	/// <summary>
	/// Every column appears in parallel member sets that must stay in step: a typed property, a
	/// Read method, a pair of Prepare overloads, a Register method, an entry in GetStructure,
	/// IsDirty and ResetDirty, and a slot in the CREATE TABLE, INSERT and UPDATE statements. All of
	/// them list the 27 columns in the same order. Adding or renaming a column means touching each
	/// set, or that column is silently skipped on load, on save or in change tracking.
	/// </summary>
	public class TableRozKosz : ISqlTable
	{
		/// <summary>
		/// All wrapper fields are built by their initializers, and no key snapshot exists yet. A
		/// fresh instance therefore reports HasIdentity as true, and its first Write performs an
		/// Insert.
		/// </summary>
		public TableRozKosz( )
		{
		}
		private string SourceName
		{
			get
			{
				// The last name pushed by SetSource takes effect, and ResetSource removes that
				// same one. With no pushed names, the fixed table name is used. The list is
				// static, so this applies to every instance in the process.
				return ( tempSourceName.Count > 0 ? tempSourceName[ tempSourceName.Count - 1 ] : origSourceName );
			}
		}
		
		private string SQLSafeSourceName
		{
			get
			{
				return DataEngine.MakeSafeName(SourceName);
			}
		}
		/// <summary>
		/// Every statement this class builds, including the DataEngine returned by GetSource,
		/// targets this database. CreateTable also compares it with "INFRA_ROB" when it decides
		/// whether to add a primary key.
		/// </summary>
		private static string databaseName = "AmorSQL";
		private static string origSourceName = "rozkosz";
		/// <summary>
		/// Acts as a stack of overriding table names, shared by all instances and all threads in
		/// the process. SetSource pushes a name, ResetSource pops it, and SourceName reads the top.
		/// </summary>
		private static List<string> tempSourceName = new List<string>();


		/// <summary>
		/// The three query options below are stored as given and are used only by GetSource. Any of
		/// them that was never set is passed to DataEngine as null.
		/// </summary>
		private string whereFilter;
		private string fields;
		private string order;

		/// <summary>
		/// The row last passed to ReadIdentity. Update writes each changed value back into it, so a
		/// view bound to the same data shows the saved values without a reload. ResetIdentity
		/// clears it, and Insert never sets it.
		/// </summary>
		private DataRowView dataRowView;
		/// <summary>
		/// Key snapshot of the stored row: Rok, Miesiac, SyZak, SyStan, KRST, NrInw and NrKol. It
		/// keeps the values that were current when the row was read or last written, so Update and
		/// Delete can find the row even after a key property has been edited. It is empty until
		/// ReadIdentity, Insert or a successful Update fills it.
		/// </summary>
		private int? identityRok;
		private int? identityMiesiac;
		private int? identitySyZak;
		private int? identitySyStan;
		private int? identityKRST;
		private string identityNrInw;
		private int? identityNrKol;
		public virtual DataRok Rok
		{
			get
			{
				return rok;
			}
		}
		
		public virtual DataMiesiac Miesiac
		{
			get
			{
				return miesiac;
			}
		}
		
		public virtual DataKRST KRST
		{
			get
			{
				return krst;
			}
		}
		
		public virtual DataS_Indeks NrInw
		{
			get
			{
				return nrinw;
			}
		}
		
		public virtual DataNumer NrKol
		{
			get
			{
				return nrkol;
			}
		}
		
		public virtual DataSY_zakladu_Z SyZak
		{
			get
			{
				return syzak;
			}
		}
		
		public virtual DataKonto_anal_ SyStan
		{
			get
			{
				return systan;
			}
		}
		
		public virtual DataS_Kwota AmBil
		{
			get
			{
				return ambil;
			}
		}
		
		public virtual DataS_Kwota AmPod
		{
			get
			{
				return ampod;
			}
		}
		
		public virtual DataS_Kwota AmNKUP
		{
			get
			{
				return amnkup;
			}
		}
		
		public virtual DataS_Kwota FKAmPod
		{
			get
			{
				return fkampod;
			}
		}
		
		public virtual DataS_Kwota FKAmNKUP
		{
			get
			{
				return fkamnkup;
			}
		}
		
		public virtual DataS_Kwota KOPFKAmPod
		{
			get
			{
				return kopfkampod;
			}
		}
		
		public virtual DataS_Kwota KOPFKAmNKUP
		{
			get
			{
				return kopfkamnkup;
			}
		}
		
		/// <summary>
		/// Format string shared by FormatWEdycji and WEdycji_String. A bit column shown to the user
		/// as text goes through this single character.
		/// </summary>
		private const string format_WEdycji = "X";
		public virtual string FormatWEdycji
		{
			get
			{
				return format_WEdycji;
			}
		}
		
		/// <summary>
		/// Public backing field and dirty flag. Register*'s raw setter and UpdateIdentity-style
		/// code can write field_WEdycji directly, bypassing the dirty flag and the event.
		/// </summary>
		public bool field_WEdycji;
		public bool isDirty_WEdycji;
		/// <summary>
		/// The setter acts only when the value actually changes. In that case it stores the value,
		/// marks the field dirty and raises eventUpdate_WEdycji with null event args. Assigning the
		/// current value again changes nothing, so it neither marks the field dirty nor raises the
		/// event.
		/// </summary>
		public virtual bool WEdycji
		{
			set
			{
				if( field_WEdycji != value )
				{
					field_WEdycji = value;
					isDirty_WEdycji = true;
					if( eventUpdate_WEdycji != null )
					{
						eventUpdate_WEdycji(this, null);
					}
				} // otherwise silence
			}
			get
			{
				return field_WEdycji;
			}
		}
		
		/// <summary>
		/// Text form of WEdycji. Both directions go through the Language helpers with the same "X"
		/// format. Setting it goes through the WEdycji property, so the change rules above apply
		/// here too.
		/// </summary>
		public virtual string WEdycji_String
		{
			set
			{
				WEdycji = Language.ValBool(value, "X", null, false);
			}
			get
			{
				return Language.Str(WEdycji, "X");
			}
		}
		
		public virtual DataKonto_synt_ MPK1SKUP
		{
			get
			{
				return mpk1skup;
			}
		}
		
		public virtual DataKonto_subs_ MPK2SKUP
		{
			get
			{
				return mpk2skup;
			}
		}
		
		public virtual DataKonto_anal_ MPK3SKUP
		{
			get
			{
				return mpk3skup;
			}
		}
		
		public virtual DataSymb_GRZ GrZdSKUP
		{
			get
			{
				return grzdskup;
			}
		}
		
		public virtual DataSYMB_Zdarzenia SyZdarzSKUP
		{
			get
			{
				return syzdarzskup;
			}
		}
		
		public virtual DataKonto_synt_ MPK1NSKUP
		{
			get
			{
				return mpk1nskup;
			}
		}
		
		public virtual DataKonto_subs_ MPK2NSKUP
		{
			get
			{
				return mpk2nskup;
			}
		}
		
		public virtual DataKonto_anal_ MPK3NSKUP
		{
			get
			{
				return mpk3nskup;
			}
		}
		
		public virtual DataSymb_GRZ GrZdNSKUP
		{
			get
			{
				return grzdnskup;
			}
		}
		
		public virtual DataSYMB_Zdarzenia SyZdarzNSKUP
		{
			get
			{
				return syzdarznskup;
			}
		}
		
		/// <summary>
		/// Display format for LiczFK, shared by FormatLiczFK and by both directions of
		/// LiczFK_String.
		/// </summary>
		private const string format_LiczFK = "##";
		public virtual string FormatLiczFK
		{
			get
			{
				return format_LiczFK;
			}
		}
		
		public int field_LiczFK;
		public bool isDirty_LiczFK;
		/// <summary>
		/// Same change rule as WEdycji: the field is marked dirty and eventUpdate_LiczFK is raised
		/// only when the new value differs. For example, with the field at 3, assigning 3 does
		/// nothing, and assigning 4 stores 4, sets isDirty_LiczFK and raises the event.
		/// </summary>
		public virtual int LiczFK
		{
			set
			{
				if( field_LiczFK != value )
				{
					field_LiczFK = value;
					isDirty_LiczFK = true;
					if( eventUpdate_LiczFK != null )
					{
						eventUpdate_LiczFK(this, null);
					}
				} // otherwise silence
			}
			get
			{
				return field_LiczFK;
			}
		}
		
		/// <summary>
		/// Parses and formats LiczFK with the "##" format, with 0 passed to ValInt alongside it.
		/// The setter routes through LiczFK, so the dirty flag and event fire only on a real
		/// change.
		/// </summary>
		public virtual string LiczFK_String
		{
			set
			{
				LiczFK = Language.ValInt(value, format_LiczFK, null, 0);
			}
			get
			{
				return Language.Str(LiczFK, format_LiczFK);
			}
		}
		
		public virtual DataNr_dokumentu_1 NrDowFK
		{
			get
			{
				return nrdowfk;
			}
		}
		
		/// <summary>
		/// The wrappers are created once and never reassigned. This means the public properties
		/// above never return null, and the change tracking for a column lives inside its wrapper
		/// for the whole life of this object.
		/// </summary>
		private DataRok rok = new DataRok();
		private DataMiesiac miesiac = new DataMiesiac();
		private DataKRST krst = new DataKRST();
		private DataS_Indeks nrinw = new DataS_Indeks();
		private DataNumer nrkol = new DataNumer();
		private DataSY_zakladu_Z syzak = new DataSY_zakladu_Z();
		private DataKonto_anal_ systan = new DataKonto_anal_();
		private DataS_Kwota ambil = new DataS_Kwota();
		private DataS_Kwota ampod = new DataS_Kwota();
		private DataS_Kwota amnkup = new DataS_Kwota();
		private DataS_Kwota fkampod = new DataS_Kwota();
		private DataS_Kwota fkamnkup = new DataS_Kwota();
		private DataS_Kwota kopfkampod = new DataS_Kwota();
		private DataS_Kwota kopfkamnkup = new DataS_Kwota();
		private DataKonto_synt_ mpk1skup = new DataKonto_synt_();
		private DataKonto_subs_ mpk2skup = new DataKonto_subs_();
		private DataKonto_anal_ mpk3skup = new DataKonto_anal_();
		private DataSymb_GRZ grzdskup = new DataSymb_GRZ();
		private DataSYMB_Zdarzenia syzdarzskup = new DataSYMB_Zdarzenia();
		private DataKonto_synt_ mpk1nskup = new DataKonto_synt_();
		private DataKonto_subs_ mpk2nskup = new DataKonto_subs_();
		private DataKonto_anal_ mpk3nskup = new DataKonto_anal_();
		private DataSymb_GRZ grzdnskup = new DataSymb_GRZ();
		private DataSYMB_Zdarzenia syzdarznskup = new DataSYMB_Zdarzenia();
		private DataNr_dokumentu_1 nrdowfk = new DataNr_dokumentu_1();

		/// <summary>
		/// Raised only by the WEdycji and LiczFK setters, after the new value is stored. Handlers
		/// see the updated value and receive null EventArgs.
		/// </summary>
		public event EventHandler eventUpdate_WEdycji;
		public event EventHandler eventUpdate_LiczFK;
		/// <summary>
		/// Clears the key snapshot and the linked row. After this call HasIdentity is true, so the
		/// next Write inserts a new row instead of updating the old one. The column values
		/// themselves are left untouched, which allows the current data to be saved as a copy.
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
		/// Call this with the row being edited before relying on Write to update it. The snapshot
		/// comes from the row's key columns, not from the properties. For this reason it stays
		/// valid after the key properties are changed, until the next successful Update refreshes
		/// it.
		/// </summary>
		public virtual void ReadIdentity(DataRowView dataRowView)
		{
			this.dataRowView = dataRowView;
			identityRok = Storage.DbIntegerToInt( dataRowView[ "Rok" ] );
			identityMiesiac = Storage.DbIntegerToInt( dataRowView[ "Miesiac" ] );
			identitySyZak = Storage.DbIntegerToInt( dataRowView[ "SyZak" ] );
			identitySyStan = Storage.DbIntegerToInt( dataRowView[ "SyStan" ] );
			identityKRST = Storage.DbIntegerToInt( dataRowView[ "KRST" ] );
			identityNrInw = Storage.DbStringToString( dataRowView[ "NrInw" ] );
			identityNrKol = Storage.DbIntegerToInt( dataRowView[ "NrKol" ] );
		}
		
		/// <summary>
		/// Takes the key snapshot from the raw backing fields, i.e. the values just inserted or
		/// updated.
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
		
		/// <summary>
		/// Each Read method copies one column from the row into its wrapper through the wrapper's
		/// public setter, not its raw field. A loaded value can therefore mark the column dirty, as
		/// WEdycji and LiczFK do here on a real change, so callers normally follow a full load with
		/// ResetDirty.
		/// </summary>
		public virtual void ReadRok(DataRowView dataRowView)
		{
			Rok.Rok = Storage.DbIntegerToInt( dataRowView[ "Rok" ] );
		}
		
		public virtual void ReadMiesiac(DataRowView dataRowView)
		{
			Miesiac.Miesiac = Storage.DbIntegerToInt( dataRowView[ "Miesiac" ] );
		}
		
		public virtual void ReadKRST(DataRowView dataRowView)
		{
			KRST.KRST = Storage.DbIntegerToInt( dataRowView[ "KRST" ] );
		}
		
		public virtual void ReadNrInw(DataRowView dataRowView)
		{
			NrInw.S_Indeks = Storage.DbStringToString( dataRowView[ "NrInw" ] );
		}
		
		public virtual void ReadNrKol(DataRowView dataRowView)
		{
			NrKol.Numer = Storage.DbIntegerToInt( dataRowView[ "NrKol" ] );
		}
		
		public virtual void ReadSyZak(DataRowView dataRowView)
		{
			SyZak.SY_zakladu_Z = Storage.DbIntegerToInt( dataRowView[ "SyZak" ] );
		}
		
		public virtual void ReadSyStan(DataRowView dataRowView)
		{
			SyStan.Konto_anal_ = Storage.DbIntegerToInt( dataRowView[ "SyStan" ] );
		}
		
		public virtual void ReadAmBil(DataRowView dataRowView)
		{
			AmBil.S_Kwota = Storage.DbNumberToDecimal( dataRowView[ "AmBil" ] );
		}
		
		public virtual void ReadAmPod(DataRowView dataRowView)
		{
			AmPod.S_Kwota = Storage.DbNumberToDecimal( dataRowView[ "AmPod" ] );
		}
		
		public virtual void ReadAmNKUP(DataRowView dataRowView)
		{
			AmNKUP.S_Kwota = Storage.DbNumberToDecimal( dataRowView[ "AmNKUP" ] );
		}
		
		public virtual void ReadFKAmPod(DataRowView dataRowView)
		{
			FKAmPod.S_Kwota = Storage.DbNumberToDecimal( dataRowView[ "FKAmPod" ] );
		}
		
		public virtual void ReadFKAmNKUP(DataRowView dataRowView)
		{
			FKAmNKUP.S_Kwota = Storage.DbNumberToDecimal( dataRowView[ "FKAmNKUP" ] );
		}
		
		public virtual void ReadKOPFKAmPod(DataRowView dataRowView)
		{
			KOPFKAmPod.S_Kwota = Storage.DbNumberToDecimal( dataRowView[ "KOPFKAmPod" ] );
		}
		
		public virtual void ReadKOPFKAmNKUP(DataRowView dataRowView)
		{
			KOPFKAmNKUP.S_Kwota = Storage.DbNumberToDecimal( dataRowView[ "KOPFKAmNKUP" ] );
		}
		
		/// <summary>
		/// Goes through the WEdycji property. If the stored bit differs from the current value,
		/// this marks the field dirty and raises eventUpdate_WEdycji during loading.
		/// </summary>
		public virtual void ReadWEdycji(DataRowView dataRowView)
		{
			WEdycji = Storage.DbBoolToBoolean( dataRowView[ "WEdycji" ] );
		}
		
		public virtual void ReadMPK1SKUP(DataRowView dataRowView)
		{
			MPK1SKUP.Konto_synt_ = Storage.DbIntegerToInt( dataRowView[ "MPK1SKUP" ] );
		}
		
		public virtual void ReadMPK2SKUP(DataRowView dataRowView)
		{
			MPK2SKUP.Konto_subs_ = Storage.DbIntegerToInt( dataRowView[ "MPK2SKUP" ] );
		}
		
		public virtual void ReadMPK3SKUP(DataRowView dataRowView)
		{
			MPK3SKUP.Konto_anal_ = Storage.DbIntegerToInt( dataRowView[ "MPK3SKUP" ] );
		}
		
		public virtual void ReadGrZdSKUP(DataRowView dataRowView)
		{
			GrZdSKUP.Symb_GRZ = Storage.DbStringToString( dataRowView[ "GrZdSKUP" ] );
		}
		
		public virtual void ReadSyZdarzSKUP(DataRowView dataRowView)
		{
			SyZdarzSKUP.SYMB_Zdarzenia = Storage.DbStringToString( dataRowView[ "SyZdarzSKUP" ] );
		}
		
		public virtual void ReadMPK1NSKUP(DataRowView dataRowView)
		{
			MPK1NSKUP.Konto_synt_ = Storage.DbIntegerToInt( dataRowView[ "MPK1NSKUP" ] );
		}
		
		public virtual void ReadMPK2NSKUP(DataRowView dataRowView)
		{
			MPK2NSKUP.Konto_subs_ = Storage.DbIntegerToInt( dataRowView[ "MPK2NSKUP" ] );
		}
		
		public virtual void ReadMPK3NSKUP(DataRowView dataRowView)
		{
			MPK3NSKUP.Konto_anal_ = Storage.DbIntegerToInt( dataRowView[ "MPK3NSKUP" ] );
		}
		
		public virtual void ReadGrZdNSKUP(DataRowView dataRowView)
		{
			GrZdNSKUP.Symb_GRZ = Storage.DbStringToString( dataRowView[ "GrZdNSKUP" ] );
		}
		
		public virtual void ReadSyZdarzNSKUP(DataRowView dataRowView)
		{
			SyZdarzNSKUP.SYMB_Zdarzenia = Storage.DbStringToString( dataRowView[ "SyZdarzNSKUP" ] );
		}
		
		/// <summary>
		/// Goes through the LiczFK property, so loading a different count marks it dirty and raises
		/// eventUpdate_LiczFK.
		/// </summary>
		public virtual void ReadLiczFK(DataRowView dataRowView)
		{
			LiczFK = Storage.DbIntegerToInt( dataRowView[ "LiczFK" ] );
		}
		
		public virtual void ReadNrDowFK(DataRowView dataRowView)
		{
			NrDowFK.Nr_dokumentu_1 = Storage.DbStringToString( dataRowView[ "NrDowFK" ] );
		}
		
		/// <summary>
		/// The decimal overloads for integer columns use an explicit decimal-to-int conversion. It
		/// truncates toward zero, so 2024.7 becomes 2024 and -3.9 becomes -3. It throws
		/// OverflowException for values outside the int range.
		/// </summary>
		public virtual object PrepareRok( decimal val )
		{
			return (int) val;
		}
		/// <summary>
		/// Each object overload passes null straight through as null. Any other value is first
		/// turned into a decimal by Storage.NumberToDecimal and then handed to the typed overload,
		/// so an integer column receives an int and a decimal column receives a decimal.
		/// </summary>
		public virtual object PrepareRok( object val )
		{
			return ( val == null ? null : PrepareRok( Storage.NumberToDecimal( val ) ) );
		}
		public virtual object PrepareMiesiac( decimal val )
		{
			return (int) val;
		}
		public virtual object PrepareMiesiac( object val )
		{
			return ( val == null ? null : PrepareMiesiac( Storage.NumberToDecimal( val ) ) );
		}
		public virtual object PrepareKRST( decimal val )
		{
			return (int) val;
		}
		public virtual object PrepareKRST( object val )
		{
			return ( val == null ? null : PrepareKRST( Storage.NumberToDecimal( val ) ) );
		}
		/// <summary>
		/// String columns are converted with StringToDbString, the same conversion Insert and
		/// Update apply before sending text to the database.
		/// </summary>
		public virtual object PrepareNrInw( string val )
		{
			return Storage.StringToDbString( val );
		}
		/// <summary>
		/// The string object overloads use a direct cast. A non-null value that is not a string
		/// throws InvalidCastException instead of being converted.
		/// </summary>
		public virtual object PrepareNrInw( object val )
		{
			return ( val == null ? null : PrepareNrInw( (string) val ) );
		}
		public virtual object PrepareNrKol( decimal val )
		{
			return (int) val;
		}
		public virtual object PrepareNrKol( object val )
		{
			return ( val == null ? null : PrepareNrKol( Storage.NumberToDecimal( val ) ) );
		}
		public virtual object PrepareSyZak( decimal val )
		{
			return (int) val;
		}
		public virtual object PrepareSyZak( object val )
		{
			return ( val == null ? null : PrepareSyZak( Storage.NumberToDecimal( val ) ) );
		}
		public virtual object PrepareSyStan( decimal val )
		{
			return (int) val;
		}
		public virtual object PrepareSyStan( object val )
		{
			return ( val == null ? null : PrepareSyStan( Storage.NumberToDecimal( val ) ) );
		}
		/// <summary>
		/// Amounts are returned unchanged as decimal. Rounding to the two places of decimal(11,2)
		/// is left to the database.
		/// </summary>
		public virtual object PrepareAmBil( decimal val )
		{
			return val;
		}
		public virtual object PrepareAmBil( object val )
		{
			return ( val == null ? null : PrepareAmBil( Storage.NumberToDecimal( val ) ) );
		}
		public virtual object PrepareAmPod( decimal val )
		{
			return val;
		}
		public virtual object PrepareAmPod( object val )
		{
			return ( val == null ? null : PrepareAmPod( Storage.NumberToDecimal( val ) ) );
		}
		public virtual object PrepareAmNKUP( decimal val )
		{
			return val;
		}
		public virtual object PrepareAmNKUP( object val )
		{
			return ( val == null ? null : PrepareAmNKUP( Storage.NumberToDecimal( val ) ) );
		}
		public virtual object PrepareFKAmPod( decimal val )
		{
			return val;
		}
		public virtual object PrepareFKAmPod( object val )
		{
			return ( val == null ? null : PrepareFKAmPod( Storage.NumberToDecimal( val ) ) );
		}
		public virtual object PrepareFKAmNKUP( decimal val )
		{
			return val;
		}
		public virtual object PrepareFKAmNKUP( object val )
		{
			return ( val == null ? null : PrepareFKAmNKUP( Storage.NumberToDecimal( val ) ) );
		}
		public virtual object PrepareKOPFKAmPod( decimal val )
		{
			return val;
		}
		public virtual object PrepareKOPFKAmPod( object val )
		{
			return ( val == null ? null : PrepareKOPFKAmPod( Storage.NumberToDecimal( val ) ) );
		}
		public virtual object PrepareKOPFKAmNKUP( decimal val )
		{
			return val;
		}
		public virtual object PrepareKOPFKAmNKUP( object val )
		{
			return ( val == null ? null : PrepareKOPFKAmNKUP( Storage.NumberToDecimal( val ) ) );
		}
		/// <summary>
		/// Booleans are converted with BooleanToDbBit, matching what Insert and Update send for the
		/// WEdycji bit column.
		/// </summary>
		public virtual object PrepareWEdycji( bool val )
		{
			return Storage.BooleanToDbBit( val );
		}
		/// <summary>
		/// Unboxes with a (bool) cast, so only a boxed bool or null is accepted.
		/// </summary>
		public virtual object PrepareWEdycji( object val )
		{
			return ( val == null ? null : PrepareWEdycji( (bool) val ) );
		}
		public virtual object PrepareMPK1SKUP( decimal val )
		{
			return (int) val;
		}
		public virtual object PrepareMPK1SKUP( object val )
		{
			return ( val == null ? null : PrepareMPK1SKUP( Storage.NumberToDecimal( val ) ) );
		}
		public virtual object PrepareMPK2SKUP( decimal val )
		{
			return (int) val;
		}
		public virtual object PrepareMPK2SKUP( object val )
		{
			return ( val == null ? null : PrepareMPK2SKUP( Storage.NumberToDecimal( val ) ) );
		}
		public virtual object PrepareMPK3SKUP( decimal val )
		{
			return (int) val;
		}
		public virtual object PrepareMPK3SKUP( object val )
		{
			return ( val == null ? null : PrepareMPK3SKUP( Storage.NumberToDecimal( val ) ) );
		}
		public virtual object PrepareGrZdSKUP( string val )
		{
			return Storage.StringToDbString( val );
		}
		public virtual object PrepareGrZdSKUP( object val )
		{
			return ( val == null ? null : PrepareGrZdSKUP( (string) val ) );
		}
		public virtual object PrepareSyZdarzSKUP( string val )
		{
			return Storage.StringToDbString( val );
		}
		public virtual object PrepareSyZdarzSKUP( object val )
		{
			return ( val == null ? null : PrepareSyZdarzSKUP( (string) val ) );
		}
		public virtual object PrepareMPK1NSKUP( decimal val )
		{
			return (int) val;
		}
		public virtual object PrepareMPK1NSKUP( object val )
		{
			return ( val == null ? null : PrepareMPK1NSKUP( Storage.NumberToDecimal( val ) ) );
		}
		public virtual object PrepareMPK2NSKUP( decimal val )
		{
			return (int) val;
		}
		public virtual object PrepareMPK2NSKUP( object val )
		{
			return ( val == null ? null : PrepareMPK2NSKUP( Storage.NumberToDecimal( val ) ) );
		}
		public virtual object PrepareMPK3NSKUP( decimal val )
		{
			return (int) val;
		}
		public virtual object PrepareMPK3NSKUP( object val )
		{
			return ( val == null ? null : PrepareMPK3NSKUP( Storage.NumberToDecimal( val ) ) );
		}
		public virtual object PrepareGrZdNSKUP( string val )
		{
			return Storage.StringToDbString( val );
		}
		public virtual object PrepareGrZdNSKUP( object val )
		{
			return ( val == null ? null : PrepareGrZdNSKUP( (string) val ) );
		}
		public virtual object PrepareSyZdarzNSKUP( string val )
		{
			return Storage.StringToDbString( val );
		}
		public virtual object PrepareSyZdarzNSKUP( object val )
		{
			return ( val == null ? null : PrepareSyZdarzNSKUP( (string) val ) );
		}
		public virtual object PrepareLiczFK( decimal val )
		{
			return (int) val;
		}
		public virtual object PrepareLiczFK( object val )
		{
			return ( val == null ? null : PrepareLiczFK( Storage.NumberToDecimal( val ) ) );
		}
		public virtual object PrepareNrDowFK( string val )
		{
			return Storage.StringToDbString( val );
		}
		public virtual object PrepareNrDowFK( object val )
		{
			return ( val == null ? null : PrepareNrDowFK( (string) val ) );
		}
		/// <summary>
		/// Every Register method passes four delegates. The first reads the value. The second sets
		/// it through the public property, which runs the change tracking. The third writes the raw
		/// backing field, skipping the property setter. The fourth reports the dirty flag. The
		/// second argument is the fixed label "RozKosz". Setters cast with (int), (decimal), (bool)
		/// or (string), so a boxed value of another type throws InvalidCastException.
		/// </summary>
		public virtual void RegisterRok( FieldStack reflect )
		{
			reflect.Register(
				"Rok",
				"RozKosz",
				typeof(int),
				delegate() { return Rok.Rok; },
				delegate( object val ) { Rok.Rok = (int) val; },
				delegate( object val ) { Rok.field_Rok = (int) val; },
				delegate() { return Rok.isDirty_Rok; }
			);
		}
		public virtual void RegisterMiesiac( FieldStack reflect )
		{
			reflect.Register(
				"Miesiac",
				"RozKosz",
				typeof(int),
				delegate() { return Miesiac.Miesiac; },
				delegate( object val ) { Miesiac.Miesiac = (int) val; },
				delegate( object val ) { Miesiac.field_Miesiac = (int) val; },
				delegate() { return Miesiac.isDirty_Miesiac; }
			);
		}
		public virtual void RegisterKRST( FieldStack reflect )
		{
			reflect.Register(
				"KRST",
				"RozKosz",
				typeof(int),
				delegate() { return KRST.KRST; },
				delegate( object val ) { KRST.KRST = (int) val; },
				delegate( object val ) { KRST.field_KRST = (int) val; },
				delegate() { return KRST.isDirty_KRST; }
			);
		}
		public virtual void RegisterNrInw( FieldStack reflect )
		{
			reflect.Register(
				"NrInw",
				"RozKosz",
				typeof(string),
				delegate() { return NrInw.S_Indeks; },
				delegate( object val ) { NrInw.S_Indeks = (string) val; },
				delegate( object val ) { NrInw.field_S_Indeks = (string) val; },
				delegate() { return NrInw.isDirty_S_Indeks; }
			);
		}
		public virtual void RegisterNrKol( FieldStack reflect )
		{
			reflect.Register(
				"NrKol",
				"RozKosz",
				typeof(int),
				delegate() { return NrKol.Numer; },
				delegate( object val ) { NrKol.Numer = (int) val; },
				delegate( object val ) { NrKol.field_Numer = (int) val; },
				delegate() { return NrKol.isDirty_Numer; }
			);
		}
		public virtual void RegisterSyZak( FieldStack reflect )
		{
			reflect.Register(
				"SyZak",
				"RozKosz",
				typeof(int),
				delegate() { return SyZak.SY_zakladu_Z; },
				delegate( object val ) { SyZak.SY_zakladu_Z = (int) val; },
				delegate( object val ) { SyZak.field_SY_zakladu_Z = (int) val; },
				delegate() { return SyZak.isDirty_SY_zakladu_Z; }
			);
		}
		public virtual void RegisterSyStan( FieldStack reflect )
		{
			reflect.Register(
				"SyStan",
				"RozKosz",
				typeof(int),
				delegate() { return SyStan.Konto_anal_; },
				delegate( object val ) { SyStan.Konto_anal_ = (int) val; },
				delegate( object val ) { SyStan.field_Konto_anal_ = (int) val; },
				delegate() { return SyStan.isDirty_Konto_anal_; }
			);
		}
		public virtual void RegisterAmBil( FieldStack reflect )
		{
			reflect.Register(
				"AmBil",
				"RozKosz",
				typeof(decimal),
				delegate() { return AmBil.S_Kwota; },
				delegate( object val ) { AmBil.S_Kwota = (decimal) val; },
				delegate( object val ) { AmBil.field_S_Kwota = (decimal) val; },
				delegate() { return AmBil.isDirty_S_Kwota; }
			);
		}
		public virtual void RegisterAmPod( FieldStack reflect )
		{
			reflect.Register(
				"AmPod",
				"RozKosz",
				typeof(decimal),
				delegate() { return AmPod.S_Kwota; },
				delegate( object val ) { AmPod.S_Kwota = (decimal) val; },
				delegate( object val ) { AmPod.field_S_Kwota = (decimal) val; },
				delegate() { return AmPod.isDirty_S_Kwota; }
			);
		}
		public virtual void RegisterAmNKUP( FieldStack reflect )
		{
			reflect.Register(
				"AmNKUP",
				"RozKosz",
				typeof(decimal),
				delegate() { return AmNKUP.S_Kwota; },
				delegate( object val ) { AmNKUP.S_Kwota = (decimal) val; },
				delegate( object val ) { AmNKUP.field_S_Kwota = (decimal) val; },
				delegate() { return AmNKUP.isDirty_S_Kwota; }
			);
		}
		public virtual void RegisterFKAmPod( FieldStack reflect )
		{
			reflect.Register(
				"FKAmPod",
				"RozKosz",
				typeof(decimal),
				delegate() { return FKAmPod.S_Kwota; },
				delegate( object val ) { FKAmPod.S_Kwota = (decimal) val; },
				delegate( object val ) { FKAmPod.field_S_Kwota = (decimal) val; },
				delegate() { return FKAmPod.isDirty_S_Kwota; }
			);
		}
		public virtual void RegisterFKAmNKUP( FieldStack reflect )
		{
			reflect.Register(
				"FKAmNKUP",
				"RozKosz",
				typeof(decimal),
				delegate() { return FKAmNKUP.S_Kwota; },
				delegate( object val ) { FKAmNKUP.S_Kwota = (decimal) val; },
				delegate( object val ) { FKAmNKUP.field_S_Kwota = (decimal) val; },
				delegate() { return FKAmNKUP.isDirty_S_Kwota; }
			);
		}
		public virtual void RegisterKOPFKAmPod( FieldStack reflect )
		{
			reflect.Register(
				"KOPFKAmPod",
				"RozKosz",
				typeof(decimal),
				delegate() { return KOPFKAmPod.S_Kwota; },
				delegate( object val ) { KOPFKAmPod.S_Kwota = (decimal) val; },
				delegate( object val ) { KOPFKAmPod.field_S_Kwota = (decimal) val; },
				delegate() { return KOPFKAmPod.isDirty_S_Kwota; }
			);
		}
		public virtual void RegisterKOPFKAmNKUP( FieldStack reflect )
		{
			reflect.Register(
				"KOPFKAmNKUP",
				"RozKosz",
				typeof(decimal),
				delegate() { return KOPFKAmNKUP.S_Kwota; },
				delegate( object val ) { KOPFKAmNKUP.S_Kwota = (decimal) val; },
				delegate( object val ) { KOPFKAmNKUP.field_S_Kwota = (decimal) val; },
				delegate() { return KOPFKAmNKUP.isDirty_S_Kwota; }
			);
		}
		/// <summary>
		/// WEdycji and LiczFK are the two columns whose delegates address this object's own field
		/// and flag instead of a wrapper's. Only these two raise an event from the second delegate.
		/// </summary>
		public virtual void RegisterWEdycji( FieldStack reflect )
		{
			reflect.Register(
				"WEdycji",
				"RozKosz",
				typeof(bool),
				delegate() { return WEdycji; },
				delegate( object val ) { WEdycji = (bool) val; },
				delegate( object val ) { field_WEdycji = (bool) val; },
				delegate() { return isDirty_WEdycji; }
			);
		}
		public virtual void RegisterMPK1SKUP( FieldStack reflect )
		{
			reflect.Register(
				"MPK1SKUP",
				"RozKosz",
				typeof(int),
				delegate() { return MPK1SKUP.Konto_synt_; },
				delegate( object val ) { MPK1SKUP.Konto_synt_ = (int) val; },
				delegate( object val ) { MPK1SKUP.field_Konto_synt_ = (int) val; },
				delegate() { return MPK1SKUP.isDirty_Konto_synt_; }
			);
		}
		public virtual void RegisterMPK2SKUP( FieldStack reflect )
		{
			reflect.Register(
				"MPK2SKUP",
				"RozKosz",
				typeof(int),
				delegate() { return MPK2SKUP.Konto_subs_; },
				delegate( object val ) { MPK2SKUP.Konto_subs_ = (int) val; },
				delegate( object val ) { MPK2SKUP.field_Konto_subs_ = (int) val; },
				delegate() { return MPK2SKUP.isDirty_Konto_subs_; }
			);
		}
		public virtual void RegisterMPK3SKUP( FieldStack reflect )
		{
			reflect.Register(
				"MPK3SKUP",
				"RozKosz",
				typeof(int),
				delegate() { return MPK3SKUP.Konto_anal_; },
				delegate( object val ) { MPK3SKUP.Konto_anal_ = (int) val; },
				delegate( object val ) { MPK3SKUP.field_Konto_anal_ = (int) val; },
				delegate() { return MPK3SKUP.isDirty_Konto_anal_; }
			);
		}
		public virtual void RegisterGrZdSKUP( FieldStack reflect )
		{
			reflect.Register(
				"GrZdSKUP",
				"RozKosz",
				typeof(string),
				delegate() { return GrZdSKUP.Symb_GRZ; },
				delegate( object val ) { GrZdSKUP.Symb_GRZ = (string) val; },
				delegate( object val ) { GrZdSKUP.field_Symb_GRZ = (string) val; },
				delegate() { return GrZdSKUP.isDirty_Symb_GRZ; }
			);
		}
		public virtual void RegisterSyZdarzSKUP( FieldStack reflect )
		{
			reflect.Register(
				"SyZdarzSKUP",
				"RozKosz",
				typeof(string),
				delegate() { return SyZdarzSKUP.SYMB_Zdarzenia; },
				delegate( object val ) { SyZdarzSKUP.SYMB_Zdarzenia = (string) val; },
				delegate( object val ) { SyZdarzSKUP.field_SYMB_Zdarzenia = (string) val; },
				delegate() { return SyZdarzSKUP.isDirty_SYMB_Zdarzenia; }
			);
		}
		public virtual void RegisterMPK1NSKUP( FieldStack reflect )
		{
			reflect.Register(
				"MPK1NSKUP",
				"RozKosz",
				typeof(int),
				delegate() { return MPK1NSKUP.Konto_synt_; },
				delegate( object val ) { MPK1NSKUP.Konto_synt_ = (int) val; },
				delegate( object val ) { MPK1NSKUP.field_Konto_synt_ = (int) val; },
				delegate() { return MPK1NSKUP.isDirty_Konto_synt_; }
			);
		}
		public virtual void RegisterMPK2NSKUP( FieldStack reflect )
		{
			reflect.Register(
				"MPK2NSKUP",
				"RozKosz",
				typeof(int),
				delegate() { return MPK2NSKUP.Konto_subs_; },
				delegate( object val ) { MPK2NSKUP.Konto_subs_ = (int) val; },
				delegate( object val ) { MPK2NSKUP.field_Konto_subs_ = (int) val; },
				delegate() { return MPK2NSKUP.isDirty_Konto_subs_; }
			);
		}
		public virtual void RegisterMPK3NSKUP( FieldStack reflect )
		{
			reflect.Register(
				"MPK3NSKUP",
				"RozKosz",
				typeof(int),
				delegate() { return MPK3NSKUP.Konto_anal_; },
				delegate( object val ) { MPK3NSKUP.Konto_anal_ = (int) val; },
				delegate( object val ) { MPK3NSKUP.field_Konto_anal_ = (int) val; },
				delegate() { return MPK3NSKUP.isDirty_Konto_anal_; }
			);
		}
		public virtual void RegisterGrZdNSKUP( FieldStack reflect )
		{
			reflect.Register(
				"GrZdNSKUP",
				"RozKosz",
				typeof(string),
				delegate() { return GrZdNSKUP.Symb_GRZ; },
				delegate( object val ) { GrZdNSKUP.Symb_GRZ = (string) val; },
				delegate( object val ) { GrZdNSKUP.field_Symb_GRZ = (string) val; },
				delegate() { return GrZdNSKUP.isDirty_Symb_GRZ; }
			);
		}
		public virtual void RegisterSyZdarzNSKUP( FieldStack reflect )
		{
			reflect.Register(
				"SyZdarzNSKUP",
				"RozKosz",
				typeof(string),
				delegate() { return SyZdarzNSKUP.SYMB_Zdarzenia; },
				delegate( object val ) { SyZdarzNSKUP.SYMB_Zdarzenia = (string) val; },
				delegate( object val ) { SyZdarzNSKUP.field_SYMB_Zdarzenia = (string) val; },
				delegate() { return SyZdarzNSKUP.isDirty_SYMB_Zdarzenia; }
			);
		}
		public virtual void RegisterLiczFK( FieldStack reflect )
		{
			reflect.Register(
				"LiczFK",
				"RozKosz",
				typeof(int),
				delegate() { return LiczFK; },
				delegate( object val ) { LiczFK = (int) val; },
				delegate( object val ) { field_LiczFK = (int) val; },
				delegate() { return isDirty_LiczFK; }
			);
		}
		public virtual void RegisterNrDowFK( FieldStack reflect )
		{
			reflect.Register(
				"NrDowFK",
				"RozKosz",
				typeof(string),
				delegate() { return NrDowFK.Nr_dokumentu_1; },
				delegate( object val ) { NrDowFK.Nr_dokumentu_1 = (string) val; },
				delegate( object val ) { NrDowFK.field_Nr_dokumentu_1 = (string) val; },
				delegate() { return NrDowFK.isDirty_Nr_dokumentu_1; }
			);
		}
		/// <summary>
		/// Always returns the fixed name "rozkosz", even while SetSource has pushed an override.
		/// Code that needs the table actually queried must use SourceName.
		/// </summary>
		public virtual string GetName()
		{
			return TableRozKosz.origSourceName;
		}
		
		public virtual string GetDatabase()
		{
			return databaseName;
		}
		
		/// <summary>
		/// Describes the 27 columns in the same order and with the same SQL types as the CREATE
		/// TABLE text in CreateTable. Keep the two in agreement when a column changes.
		/// </summary>
		public virtual List<SqlColumn> GetStructure()
		{
			List<SqlColumn> columnList = new List<SqlColumn>();
			columnList.Add(new SqlColumn("Rok", "int not null", "Rok"));
			columnList.Add(new SqlColumn("Miesiac", "int not null", "Miesiac"));
			columnList.Add(new SqlColumn("KRST", "int not null", "KRST"));
			columnList.Add(new SqlColumn("NrInw", "varchar(10) not null", "NrInw"));
			columnList.Add(new SqlColumn("NrKol", "int not null", "NrKol"));
			columnList.Add(new SqlColumn("SyZak", "int not null", "SyZak"));
			columnList.Add(new SqlColumn("SyStan", "int not null", "SyStan"));
			columnList.Add(new SqlColumn("AmBil", "decimal(11,2) not null", "AmBil"));
			columnList.Add(new SqlColumn("AmPod", "decimal(11,2) not null", "AmPod"));
			columnList.Add(new SqlColumn("AmNKUP", "decimal(11,2) not null", "AmNKUP"));
			columnList.Add(new SqlColumn("FKAmPod", "decimal(11,2) not null", "FKAmPod"));
			columnList.Add(new SqlColumn("FKAmNKUP", "decimal(11,2) not null", "FKAmNKUP"));
			columnList.Add(new SqlColumn("KOPFKAmPod", "decimal(11,2) not null", "KOPFKAmPod"));
			columnList.Add(new SqlColumn("KOPFKAmNKUP", "decimal(11,2) not null", "KOPFKAmNKUP"));
			columnList.Add(new SqlColumn("WEdycji", "bit not null", "WEdycji"));
			columnList.Add(new SqlColumn("MPK1SKUP", "int not null", "MPK1SKUP"));
			columnList.Add(new SqlColumn("MPK2SKUP", "int not null", "MPK2SKUP"));
			columnList.Add(new SqlColumn("MPK3SKUP", "int not null", "MPK3SKUP"));
			columnList.Add(new SqlColumn("GrZdSKUP", "varchar(3) not null", "GrZdSKUP"));
			columnList.Add(new SqlColumn("SyZdarzSKUP", "varchar(15) not null", "SyZdarzSKUP"));
			columnList.Add(new SqlColumn("MPK1NSKUP", "int not null", "MPK1NSKUP"));
			columnList.Add(new SqlColumn("MPK2NSKUP", "int not null", "MPK2NSKUP"));
			columnList.Add(new SqlColumn("MPK3NSKUP", "int not null", "MPK3NSKUP"));
			columnList.Add(new SqlColumn("GrZdNSKUP", "varchar(3) not null", "GrZdNSKUP"));
			columnList.Add(new SqlColumn("SyZdarzNSKUP", "varchar(15) not null", "SyZdarzNSKUP"));
			columnList.Add(new SqlColumn("LiczFK", "int not null", "LiczFK"));
			columnList.Add(new SqlColumn("NrDowFK", "varchar(15) not null", "NrDowFK"));
			return columnList;
		}
		
		/// <summary>
		/// Uses the non-short-circuit |= so every flag is read. The result is true as soon as any
		/// single column is dirty, and false only when all 27 flags are clear.
		/// </summary>
		public virtual bool IsDirty()
		{
			bool dirty = false;
			dirty |= Rok.isDirty_Rok;
			dirty |= Miesiac.isDirty_Miesiac;
			dirty |= KRST.isDirty_KRST;
			dirty |= NrInw.isDirty_S_Indeks;
			dirty |= NrKol.isDirty_Numer;
			dirty |= SyZak.isDirty_SY_zakladu_Z;
			dirty |= SyStan.isDirty_Konto_anal_;
			dirty |= AmBil.isDirty_S_Kwota;
			dirty |= AmPod.isDirty_S_Kwota;
			dirty |= AmNKUP.isDirty_S_Kwota;
			dirty |= FKAmPod.isDirty_S_Kwota;
			dirty |= FKAmNKUP.isDirty_S_Kwota;
			dirty |= KOPFKAmPod.isDirty_S_Kwota;
			dirty |= KOPFKAmNKUP.isDirty_S_Kwota;
			dirty |= isDirty_WEdycji;
			dirty |= MPK1SKUP.isDirty_Konto_synt_;
			dirty |= MPK2SKUP.isDirty_Konto_subs_;
			dirty |= MPK3SKUP.isDirty_Konto_anal_;
			dirty |= GrZdSKUP.isDirty_Symb_GRZ;
			dirty |= SyZdarzSKUP.isDirty_SYMB_Zdarzenia;
			dirty |= MPK1NSKUP.isDirty_Konto_synt_;
			dirty |= MPK2NSKUP.isDirty_Konto_subs_;
			dirty |= MPK3NSKUP.isDirty_Konto_anal_;
			dirty |= GrZdNSKUP.isDirty_Symb_GRZ;
			dirty |= SyZdarzNSKUP.isDirty_SYMB_Zdarzenia;
			dirty |= isDirty_LiczFK;
			dirty |= NrDowFK.isDirty_Nr_dokumentu_1;
			return dirty;
		}
		
		/// <summary>
		/// Clears every flag that IsDirty reads. Neither Insert nor Update calls this, so callers
		/// must call it after a successful save or after loading. Otherwise the next Update resends
		/// the same columns.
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
			FKAmPod.isDirty_S_Kwota = false;
			FKAmNKUP.isDirty_S_Kwota = false;
			KOPFKAmPod.isDirty_S_Kwota = false;
			KOPFKAmNKUP.isDirty_S_Kwota = false;
			isDirty_WEdycji = false;
			MPK1SKUP.isDirty_Konto_synt_ = false;
			MPK2SKUP.isDirty_Konto_subs_ = false;
			MPK3SKUP.isDirty_Konto_anal_ = false;
			GrZdSKUP.isDirty_Symb_GRZ = false;
			SyZdarzSKUP.isDirty_SYMB_Zdarzenia = false;
			MPK1NSKUP.isDirty_Konto_synt_ = false;
			MPK2NSKUP.isDirty_Konto_subs_ = false;
			MPK3NSKUP.isDirty_Konto_anal_ = false;
			GrZdNSKUP.isDirty_Symb_GRZ = false;
			SyZdarzNSKUP.isDirty_SYMB_Zdarzenia = false;
			isDirty_LiczFK = false;
			NrDowFK.isDirty_Nr_dokumentu_1 = false;
		}
		
		/// <summary>
		/// Pushes an override table name. Because the stack is static, the override applies to
		/// every instance until it is popped, and nested overrides restore the earlier one when
		/// popped.
		/// </summary>
		public static void SetSource( string source )
		{
			TableRozKosz.tempSourceName.Add(source);
		}
		
		/// <summary>
		/// Pops the most recent SetSource name. Each call must follow a matching SetSource: on an
		/// empty stack, RemoveAt(-1) throws ArgumentOutOfRangeException.
		/// </summary>
		public static void ResetSource()
		{
			//Remove last
			TableRozKosz.tempSourceName.RemoveAt(TableRozKosz.tempSourceName.Count - 1);
		}

		
		/// <summary>
		/// A comma-separated column list for GetSource. Left unset, it reaches DataEngine as null.
		/// </summary>
		public virtual void SetFields( string fields ) //Optional. Not required unless you need to control sql-fields.
		{
			this.fields = fields;
		}
		
		public virtual void SetOrder( string order ) //Optional. Not required unless you need to control sort order.
		{
			this.order = order;
		}
		
		/// <summary>
		/// Inserted into the query as raw SQL by GetSource, unlike the values written by Insert,
		/// Update and Delete, which are passed as parameters.
		/// </summary>
		public virtual void SetWhereFilter( string whereFilter ) //Optional. A raw SQL-clause.
		{
			this.whereFilter = whereFilter;
		}
		
		/// <summary>
		/// Builds a fresh query object on every call from the current database, the optional field
		/// list, the current possibly overridden table name, the filter and the sort order. Later
		/// calls to SetFields, SetOrder or SetWhereFilter do not affect an engine already returned.
		/// </summary>
		public virtual DataEngine GetSource()
		{
			DataEngine source = new DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);
			return source;
		}
		
		/// <summary>
		/// Must match the number of key numbers GetKey answers. CreateTable adds a primary key only
		/// while this stays above zero.
		/// </summary>
		public virtual int KeyCount()
		{
			return 5;
		}
		
		/// <summary>
		/// Returns a column list usable as an ORDER BY or index column list. Passing normalOrder as
		/// false appends DESC to every column. Keys 1 to 5 each have their own list. Any other
		/// number, including 0, gets the same seven-column list as key 2. CreateTable uses key 1
		/// for the primary key.
		/// </summary>
		public virtual string GetKey( int keyNumber, bool normalOrder )
		{
			new List<SqlColumnView>();
			if( keyNumber == 1 ) {
				if ( normalOrder) {
					return ("Rok, Miesiac, KRST, NrInw, NrKol");
				} else {
					return ("Rok DESC, Miesiac DESC, KRST DESC, NrInw DESC, NrKol DESC");
				}
			}
			if( keyNumber == 2 ) {
				if ( normalOrder) {
					return ("Rok, Miesiac, SyZak, SyStan, KRST, NrInw, NrKol");
				} else {
					return ("Rok DESC, Miesiac DESC, SyZak DESC, SyStan DESC, KRST DESC, NrInw DESC, NrKol DESC");
				}
			}
			if( keyNumber == 3 ) {
				if ( normalOrder) {
					return ("Rok, Miesiac, SyZak, KRST, NrInw, NrKol");
				} else {
					return ("Rok DESC, Miesiac DESC, SyZak DESC, KRST DESC, NrInw DESC, NrKol DESC");
				}
			}
			if( keyNumber == 4 ) {
				if ( normalOrder) {
					return ("Rok, Miesiac, SyZak, SyStan, MPK1SKUP, MPK2SKUP, MPK3SKUP");
				} else {
					return ("Rok DESC, Miesiac DESC, SyZak DESC, SyStan DESC, MPK1SKUP DESC, MPK2SKUP DESC, MPK3SKUP DESC");
				}
			}
			if( keyNumber == 5 ) {
				if ( normalOrder) {
					return ("Rok, Miesiac, SyZak, SyStan, MPK1NSKUP, MPK2NSKUP, MPK3NSKUP");
				} else {
					return ("Rok DESC, Miesiac DESC, SyZak DESC, SyStan DESC, MPK1NSKUP DESC, MPK2NSKUP DESC, MPK3NSKUP DESC");
				}
			}


			// This fallback matches the seven columns that Update and Delete put in their WHERE
			// clause.
			if ( normalOrder) {
				return ("Rok, Miesiac, SyZak, SyStan, KRST, NrInw, NrKol");
			} else {
				return ("Rok DESC, Miesiac DESC, SyZak DESC, SyStan DESC, KRST DESC, NrInw DESC, NrKol DESC");
			}
		}
		
		/// <summary>
		/// Creates the table only if INFORMATION_SCHEMA has no table with the current name. An
		/// existing table is left as it is, even if its columns differ from GetStructure.
		/// </summary>
		public virtual void CreateTable()
		{
			string database = databaseName;

			// The table name in the CREATE statement is the safe form. The existence check
			// compares TABLE_NAME with the plain SourceName, passed as the @TableName parameter
			// that the next line adds before the statement runs.
			DataEngine source = new DataEngine(database, "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME=@TableName) CREATE TABLE " + SQLSafeSourceName + " (Rok int not null, Miesiac int not null, KRST int not null, NrInw varchar(10) not null, NrKol int not null, SyZak int not null, SyStan int not null, AmBil decimal(11,2) not null, AmPod decimal(11,2) not null, AmNKUP decimal(11,2) not null, FKAmPod decimal(11,2) not null, FKAmNKUP decimal(11,2) not null, KOPFKAmPod decimal(11,2) not null, KOPFKAmNKUP decimal(11,2) not null, WEdycji bit not null, MPK1SKUP int not null, MPK2SKUP int not null, MPK3SKUP int not null, GrZdSKUP varchar(3) not null, SyZdarzSKUP varchar(15) not null, MPK1NSKUP int not null, MPK2NSKUP int not null, MPK3NSKUP int not null, GrZdNSKUP varchar(3) not null, SyZdarzNSKUP varchar(15) not null, LiczFK int not null, NrDowFK varchar(15) not null)");
			source.AddKnown("TableName", SourceName);
			source.Execute();
			bool requireIdentity = true;
			// Looks for a field named exactly "identity" on the runtime type, which may be a
			// subclass. The fields declared here are named identityRok and so on, none of them
			// exactly "identity". For this class itself the lookup therefore returns null,
			// requireIdentity becomes false, and the primary-key step below runs.
			FieldInfo identityField = this.GetType().GetField( "identity", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance );
			requireIdentity = identityField != null;

			// Reuses the same engine, so the @TableName parameter added above still applies. The
			// key is added only if the table has no PRIMARY KEY constraint yet. It is clustered on
			// the five columns of GetKey(1, true): Rok, Miesiac, KRST, NrInw and NrKol. Its name
			// is "PK_" followed by the plain SourceName, so the default table gives PK_rozkosz.
			if( requireIdentity == false && database != "INFRA_ROB" && KeyCount() > 0 ) {
					source.SetSQL("IF NOT EXISTS (SELECT 1 CONSTRAINT_NAME from INFORMATION_SCHEMA.TABLE_CONSTRAINTS where TABLE_NAME=@TableName and CONSTRAINT_TYPE='PRIMARY KEY') alter table " + SQLSafeSourceName + " add constraint PK_" + SourceName + " primary key clustered (" + GetKey(1, true) + ")");
					source.Execute();
			}

		}
		
		/// <summary>
		/// Returns true when the key snapshot is incomplete, that is, when any of the seven parts
		/// is null. This happens for a new object or after ResetIdentity. It returns false only
		/// when all seven are present. Write reads true as "insert".
		/// </summary>
		public virtual bool HasIdentity()
		{
		return !identityRok.HasValue || !identityMiesiac.HasValue || !identitySyZak.HasValue || !identitySyStan.HasValue || !identityKRST.HasValue || identityNrInw == null || !identityNrKol.HasValue;
		}
		
		/// <summary>
		/// With an incomplete snapshot this inserts all columns. Otherwise it updates only the
		/// dirty columns of the row found through the snapshot. Both paths leave the dirty flags
		/// set.
		/// </summary>
		public virtual void Write()
		{
			if( HasIdentity() ) {
				Insert();
			} else {
				Update();
			}
		}
		
		/// <summary>
		/// Sends all 27 current values whatever their dirty state. Strings and the bit pass through
		/// the Storage conversions, and numbers go as they are. The SQL ends with SELECT
		/// SCOPE_IDENTITY(), and no value is read back here. dataRowView is not updated by an
		/// insert.
		/// </summary>
		public virtual void Insert()
		{
			DataEngine source = new DataEngine(databaseName, "INSERT INTO " + SQLSafeSourceName + " (Rok, Miesiac, KRST, NrInw, NrKol, SyZak, SyStan, AmBil, AmPod, AmNKUP, FKAmPod, FKAmNKUP, KOPFKAmPod, KOPFKAmNKUP, WEdycji, MPK1SKUP, MPK2SKUP, MPK3SKUP, GrZdSKUP, SyZdarzSKUP, MPK1NSKUP, MPK2NSKUP, MPK3NSKUP, GrZdNSKUP, SyZdarzNSKUP, LiczFK, NrDowFK) VALUES (@Rok, @Miesiac, @KRST, @NrInw, @NrKol, @SyZak, @SyStan, @AmBil, @AmPod, @AmNKUP, @FKAmPod, @FKAmNKUP, @KOPFKAmPod, @KOPFKAmNKUP, @WEdycji, @MPK1SKUP, @MPK2SKUP, @MPK3SKUP, @GrZdSKUP, @SyZdarzSKUP, @MPK1NSKUP, @MPK2NSKUP, @MPK3NSKUP, @GrZdNSKUP, @SyZdarzNSKUP, @LiczFK, @NrDowFK); SELECT SCOPE_IDENTITY();");
			source.AddKnown("Rok", Rok.Rok);
			source.AddKnown("Miesiac", Miesiac.Miesiac);
			source.AddKnown("KRST", KRST.KRST);
			source.AddKnown("NrInw", Storage.StringToDbString( NrInw.S_Indeks ));
			source.AddKnown("NrKol", NrKol.Numer);
			source.AddKnown("SyZak", SyZak.SY_zakladu_Z);
			source.AddKnown("SyStan", SyStan.Konto_anal_);
			source.AddKnown("AmBil", AmBil.S_Kwota);
			source.AddKnown("AmPod", AmPod.S_Kwota);
			source.AddKnown("AmNKUP", AmNKUP.S_Kwota);
			source.AddKnown("FKAmPod", FKAmPod.S_Kwota);
			source.AddKnown("FKAmNKUP", FKAmNKUP.S_Kwota);
			source.AddKnown("KOPFKAmPod", KOPFKAmPod.S_Kwota);
			source.AddKnown("KOPFKAmNKUP", KOPFKAmNKUP.S_Kwota);
			source.AddKnown("WEdycji", Storage.BooleanToDbBit( WEdycji ));
			source.AddKnown("MPK1SKUP", MPK1SKUP.Konto_synt_);
			source.AddKnown("MPK2SKUP", MPK2SKUP.Konto_subs_);
			source.AddKnown("MPK3SKUP", MPK3SKUP.Konto_anal_);
			source.AddKnown("GrZdSKUP", Storage.StringToDbString( GrZdSKUP.Symb_GRZ ));
			source.AddKnown("SyZdarzSKUP", Storage.StringToDbString( SyZdarzSKUP.SYMB_Zdarzenia ));
			source.AddKnown("MPK1NSKUP", MPK1NSKUP.Konto_synt_);
			source.AddKnown("MPK2NSKUP", MPK2NSKUP.Konto_subs_);
			source.AddKnown("MPK3NSKUP", MPK3NSKUP.Konto_anal_);
			source.AddKnown("GrZdNSKUP", Storage.StringToDbString( GrZdNSKUP.Symb_GRZ ));
			source.AddKnown("SyZdarzNSKUP", Storage.StringToDbString( SyZdarzNSKUP.SYMB_Zdarzenia ));
			source.AddKnown("LiczFK", LiczFK);
			source.AddKnown("NrDowFK", Storage.StringToDbString( NrDowFK.Nr_dokumentu_1 ));
			// Runs the INSERT through InitSource, not Execute, which the other statements use.
			source.InitSource();
			// Taking the snapshot from the values just inserted means the next Write on this
			// object becomes an Update of this same row instead of a second insert.
			UpdateIdentity();
		}
		
		/// <summary>
		/// Builds a SET clause only from dirty columns, then updates the row identified by the
		/// stored snapshot. A record without a complete snapshot is refused without any error, and
		/// so is a record with no dirty columns, for which no SQL runs and the snapshot is kept.
		/// </summary>
		public virtual void Update()
		{
			DataEngine source = new DataEngine(databaseName);
			// Same test as HasIdentity. Returning early here means an Update call on an unsaved
			// object does nothing and writes nothing.
			if( !identityRok.HasValue || !identityMiesiac.HasValue || !identitySyZak.HasValue || !identitySyStan.HasValue || !identityKRST.HasValue || identityNrInw == null || !identityNrKol.HasValue ) {
				return; // Silently refuse to update a non-identified record
			}
			// Each dirty column adds "Name=@Name" and its parameter, with ", " before every entry
			// except the first. For example, if only AmPod and LiczFK are dirty, the clause
			// becomes "AmPod=@AmPod, LiczFK=@LiczFK".
			StringBuilder setClause = new StringBuilder();
			if( Rok.isDirty_Rok ) {
				object val = Rok.Rok;
				source.AddKnown("Rok", val);
				if( setClause.Length > 0 ) {
					setClause.Append( ", " );
				}
				setClause.Append( "Rok=@Rok" );
				// Mirrors the new value into the linked row, when there is one, so a bound view
				// shows it. The row is changed even though the database write happens only after
				// all columns are processed.
				if( dataRowView != null ) {
					dataRowView["Rok"] = val;
				}
			}
			if( Miesiac.isDirty_Miesiac ) {
				object val = Miesiac.Miesiac;
				source.AddKnown("Miesiac", val);
				if( setClause.Length > 0 ) {
					setClause.Append( ", " );
				}
				setClause.Append( "Miesiac=@Miesiac" );
				if( dataRowView != null ) {
					dataRowView["Miesiac"] = val;
				}
			}
			if( KRST.isDirty_KRST ) {
				object val = KRST.KRST;
				source.AddKnown("KRST", val);
				if( setClause.Length > 0 ) {
					setClause.Append( ", " );
				}
				setClause.Append( "KRST=@KRST" );
				if( dataRowView != null ) {
					dataRowView["KRST"] = val;
				}
			}
			// NrInw and the other string columns go through StringToDbString, and the same
			// converted value is also written into the row.
			if( NrInw.isDirty_S_Indeks ) {
				object val = Storage.StringToDbString( NrInw.S_Indeks );
				source.AddKnown("NrInw", val);
				if( setClause.Length > 0 ) {
					setClause.Append( ", " );
				}
				setClause.Append( "NrInw=@NrInw" );
				if( dataRowView != null ) {
					dataRowView["NrInw"] = val;
				}
			}
			if( NrKol.isDirty_Numer ) {
				object val = NrKol.Numer;
				source.AddKnown("NrKol", val);
				if( setClause.Length > 0 ) {
					setClause.Append( ", " );
				}
				setClause.Append( "NrKol=@NrKol" );
				if( dataRowView != null ) {
					dataRowView["NrKol"] = val;
				}
			}
			if( SyZak.isDirty_SY_zakladu_Z ) {
				object val = SyZak.SY_zakladu_Z;
				source.AddKnown("SyZak", val);
				if( setClause.Length > 0 ) {
					setClause.Append( ", " );
				}
				setClause.Append( "SyZak=@SyZak" );
				if( dataRowView != null ) {
					dataRowView["SyZak"] = val;
				}
			}
			if( SyStan.isDirty_Konto_anal_ ) {
				object val = SyStan.Konto_anal_;
				source.AddKnown("SyStan", val);
				if( setClause.Length > 0 ) {
					setClause.Append( ", " );
				}
				setClause.Append( "SyStan=@SyStan" );
				if( dataRowView != null ) {
					dataRowView["SyStan"] = val;
				}
			}
			if( AmBil.isDirty_S_Kwota ) {
				object val = AmBil.S_Kwota;
				source.AddKnown("AmBil", val);
				if( setClause.Length > 0 ) {
					setClause.Append( ", " );
				}
				setClause.Append( "AmBil=@AmBil" );
				if( dataRowView != null ) {
					dataRowView["AmBil"] = val;
				}
			}
			if( AmPod.isDirty_S_Kwota ) {
				object val = AmPod.S_Kwota;
				source.AddKnown("AmPod", val);
				if( setClause.Length > 0 ) {
					setClause.Append( ", " );
				}
				setClause.Append( "AmPod=@AmPod" );
				if( dataRowView != null ) {
					dataRowView["AmPod"] = val;
				}
			}
			if( AmNKUP.isDirty_S_Kwota ) {
				object val = AmNKUP.S_Kwota;
				source.AddKnown("AmNKUP", val);
				if( setClause.Length > 0 ) {
					setClause.Append( ", " );
				}
				setClause.Append( "AmNKUP=@AmNKUP" );
				if( dataRowView != null ) {
					dataRowView["AmNKUP"] = val;
				}
			}
			if( FKAmPod.isDirty_S_Kwota ) {
				object val = FKAmPod.S_Kwota;
				source.AddKnown("FKAmPod", val);
				if( setClause.Length > 0 ) {
					setClause.Append( ", " );
				}
				setClause.Append( "FKAmPod=@FKAmPod" );
				if( dataRowView != null ) {
					dataRowView["FKAmPod"] = val;
				}
			}
			if( FKAmNKUP.isDirty_S_Kwota ) {
				object val = FKAmNKUP.S_Kwota;
				source.AddKnown("FKAmNKUP", val);
				if( setClause.Length > 0 ) {
					setClause.Append( ", " );
				}
				setClause.Append( "FKAmNKUP=@FKAmNKUP" );
				if( dataRowView != null ) {
					dataRowView["FKAmNKUP"] = val;
				}
			}
			if( KOPFKAmPod.isDirty_S_Kwota ) {
				object val = KOPFKAmPod.S_Kwota;
				source.AddKnown("KOPFKAmPod", val);
				if( setClause.Length > 0 ) {
					setClause.Append( ", " );
				}
				setClause.Append( "KOPFKAmPod=@KOPFKAmPod" );
				if( dataRowView != null ) {
					dataRowView["KOPFKAmPod"] = val;
				}
			}
			if( KOPFKAmNKUP.isDirty_S_Kwota ) {
				object val = KOPFKAmNKUP.S_Kwota;
				source.AddKnown("KOPFKAmNKUP", val);
				if( setClause.Length > 0 ) {
					setClause.Append( ", " );
				}
				setClause.Append( "KOPFKAmNKUP=@KOPFKAmNKUP" );
				if( dataRowView != null ) {
					dataRowView["KOPFKAmNKUP"] = val;
				}
			}
			if( isDirty_WEdycji ) {
				// WEdycji is sent as a converted bit value, and that converted value is what the
				// row receives.
				object val = Storage.BooleanToDbBit( WEdycji );
				source.AddKnown("WEdycji", val);
				if( setClause.Length > 0 ) {
					setClause.Append( ", " );
				}
				setClause.Append( "WEdycji=@WEdycji" );
				if( dataRowView != null ) {
					dataRowView["WEdycji"] = val;
				}
			}
			if( MPK1SKUP.isDirty_Konto_synt_ ) {
				object val = MPK1SKUP.Konto_synt_;
				source.AddKnown("MPK1SKUP", val);
				if( setClause.Length > 0 ) {
					setClause.Append( ", " );
				}
				setClause.Append( "MPK1SKUP=@MPK1SKUP" );
				if( dataRowView != null ) {
					dataRowView["MPK1SKUP"] = val;
				}
			}
			if( MPK2SKUP.isDirty_Konto_subs_ ) {
				object val = MPK2SKUP.Konto_subs_;
				source.AddKnown("MPK2SKUP", val);
				if( setClause.Length > 0 ) {
					setClause.Append( ", " );
				}
				setClause.Append( "MPK2SKUP=@MPK2SKUP" );
				if( dataRowView != null ) {
					dataRowView["MPK2SKUP"] = val;
				}
			}
			if( MPK3SKUP.isDirty_Konto_anal_ ) {
				object val = MPK3SKUP.Konto_anal_;
				source.AddKnown("MPK3SKUP", val);
				if( setClause.Length > 0 ) {
					setClause.Append( ", " );
				}
				setClause.Append( "MPK3SKUP=@MPK3SKUP" );
				if( dataRowView != null ) {
					dataRowView["MPK3SKUP"] = val;
				}
			}
			if( GrZdSKUP.isDirty_Symb_GRZ ) {
				object val = Storage.StringToDbString( GrZdSKUP.Symb_GRZ );
				source.AddKnown("GrZdSKUP", val);
				if( setClause.Length > 0 ) {
					setClause.Append( ", " );
				}
				setClause.Append( "GrZdSKUP=@GrZdSKUP" );
				if( dataRowView != null ) {
					dataRowView["GrZdSKUP"] = val;
				}
			}
			if( SyZdarzSKUP.isDirty_SYMB_Zdarzenia ) {
				object val = Storage.StringToDbString( SyZdarzSKUP.SYMB_Zdarzenia );
				source.AddKnown("SyZdarzSKUP", val);
				if( setClause.Length > 0 ) {
					setClause.Append( ", " );
				}
				setClause.Append( "SyZdarzSKUP=@SyZdarzSKUP" );
				if( dataRowView != null ) {
					dataRowView["SyZdarzSKUP"] = val;
				}
			}
			if( MPK1NSKUP.isDirty_Konto_synt_ ) {
				object val = MPK1NSKUP.Konto_synt_;
				source.AddKnown("MPK1NSKUP", val);
				if( setClause.Length > 0 ) {
					setClause.Append( ", " );
				}
				setClause.Append( "MPK1NSKUP=@MPK1NSKUP" );
				if( dataRowView != null ) {
					dataRowView["MPK1NSKUP"] = val;
				}
			}
			if( MPK2NSKUP.isDirty_Konto_subs_ ) {
				object val = MPK2NSKUP.Konto_subs_;
				source.AddKnown("MPK2NSKUP", val);
				if( setClause.Length > 0 ) {
					setClause.Append( ", " );
				}
				setClause.Append( "MPK2NSKUP=@MPK2NSKUP" );
				if( dataRowView != null ) {
					dataRowView["MPK2NSKUP"] = val;
				}
			}
			if( MPK3NSKUP.isDirty_Konto_anal_ ) {
				object val = MPK3NSKUP.Konto_anal_;
				source.AddKnown("MPK3NSKUP", val);
				if( setClause.Length > 0 ) {
					setClause.Append( ", " );
				}
				setClause.Append( "MPK3NSKUP=@MPK3NSKUP" );
				if( dataRowView != null ) {
					dataRowView["MPK3NSKUP"] = val;
				}
			}
			if( GrZdNSKUP.isDirty_Symb_GRZ ) {
				object val = Storage.StringToDbString( GrZdNSKUP.Symb_GRZ );
				source.AddKnown("GrZdNSKUP", val);
				if( setClause.Length > 0 ) {
					setClause.Append( ", " );
				}
				setClause.Append( "GrZdNSKUP=@GrZdNSKUP" );
				if( dataRowView != null ) {
					dataRowView["GrZdNSKUP"] = val;
				}
			}
			if( SyZdarzNSKUP.isDirty_SYMB_Zdarzenia ) {
				object val = Storage.StringToDbString( SyZdarzNSKUP.SYMB_Zdarzenia );
				source.AddKnown("SyZdarzNSKUP", val);
				if( setClause.Length > 0 ) {
					setClause.Append( ", " );
				}
				setClause.Append( "SyZdarzNSKUP=@SyZdarzNSKUP" );
				if( dataRowView != null ) {
					dataRowView["SyZdarzNSKUP"] = val;
				}
			}
			if( isDirty_LiczFK ) {
				object val = LiczFK;
				source.AddKnown("LiczFK", val);
				if( setClause.Length > 0 ) {
					setClause.Append( ", " );
				}
				setClause.Append( "LiczFK=@LiczFK" );
				if( dataRowView != null ) {
					dataRowView["LiczFK"] = val;
				}
			}
			if( NrDowFK.isDirty_Nr_dokumentu_1 ) {
				object val = Storage.StringToDbString( NrDowFK.Nr_dokumentu_1 );
				source.AddKnown("NrDowFK", val);
				if( setClause.Length > 0 ) {
					setClause.Append( ", " );
				}
				setClause.Append( "NrDowFK=@NrDowFK" );
				if( dataRowView != null ) {
					dataRowView["NrDowFK"] = val;
				}
			}
			// Key parameters use a Key prefix so they do not clash with SET parameters of the same
			// column. Because of this, a key column can itself be changed. For example, with NrKol
			// edited from 3 to 4, @NrKol is 4 and @KeyNrKol is 3, so the row stored with 3 is
			// renumbered to 4.
			if( setClause.Length > 0 ) {
				source.AddKnown("KeyRok", identityRok.Value);
				source.AddKnown("KeyMiesiac", identityMiesiac.Value);
				source.AddKnown("KeySyZak", identitySyZak.Value);
				source.AddKnown("KeySyStan", identitySyStan.Value);
				source.AddKnown("KeyKRST", identityKRST.Value);
				source.AddKnown("KeyNrInw", Storage.StringToDbString( identityNrInw ));
				source.AddKnown("KeyNrKol", identityNrKol.Value);
				// The WHERE clause matches all seven snapshot parts. This includes SyZak and
				// SyStan, which the primary key built by CreateTable from key 1 does not contain.
				source.SetSQL("UPDATE " + SQLSafeSourceName + " SET " + setClause + " WHERE Rok=@KeyRok AND Miesiac=@KeyMiesiac AND SyZak=@KeySyZak AND SyStan=@KeySyStan AND KRST=@KeyKRST AND NrInw=@KeyNrInw AND NrKol=@KeyNrKol");
				source.Execute();
				// Moves the snapshot to the values just written. In the NrKol example it now holds
				// 4, so a later Update or Delete finds the renumbered row.
				UpdateIdentity();
			}

		}
		
		/// <summary>
		/// Deletes the row matched by all seven snapshot parts, ignoring the current property
		/// values. The object keeps its values and snapshot afterwards, and only ResetIdentity
		/// clears the snapshot.
		/// </summary>
		public virtual void Delete()
		{
			DataEngine source = new DataEngine(databaseName);
			StringBuilder setClause = new StringBuilder();
			// Reading .Value on a null snapshot part throws InvalidOperationException. The
			// deletion therefore needs a complete snapshot from ReadIdentity, Insert or Update,
			// and without one it stops before any SQL runs.
			source.AddKnown("KeyRok", identityRok.Value);
			source.AddKnown("KeyMiesiac", identityMiesiac.Value);
			source.AddKnown("KeySyZak", identitySyZak.Value);
			source.AddKnown("KeySyStan", identitySyStan.Value);
			source.AddKnown("KeyKRST", identityKRST.Value);
			source.AddKnown("KeyNrInw", Storage.StringToDbString( identityNrInw ));
			source.AddKnown("KeyNrKol", identityNrKol.Value);
			source.SetSQL("DELETE FROM " + SQLSafeSourceName + " WHERE Rok=@KeyRok AND Miesiac=@KeyMiesiac AND SyZak=@KeySyZak AND SyStan=@KeySyStan AND KRST=@KeyKRST AND NrInw=@KeyNrInw AND NrKol=@KeyNrKol");
			source.Execute();
		}

		
	}
}
