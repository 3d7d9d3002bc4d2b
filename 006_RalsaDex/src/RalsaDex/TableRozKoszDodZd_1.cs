/*
 * Maps one row of the rozkdod table in the AmorSQL database to an object and writes changes back
 * with parameterised SQL. Column values live either in typed wrapper objects reached through
 * read-only properties or, for four columns, in fields of this class, each paired with a dirty
 * flag. Read* methods fill them from a DataRowView, Prepare* methods convert loose values for the
 * database, and Register* methods hand getters, setters and dirty flags to a FieldStack. A
 * seven-column identity, captured by ReadIdentity or after Insert or an Update that wrote
 * something, picks the row that Update and Delete target, and Write chooses Insert or Update from
 * whether that identity is complete. A static stack driven by SetSource and ResetSource can
 * redirect the table name for all instances.
 */
namespace RalsaDex
{
	using KMPRuntime.Database;
	using KMPRuntime.Lang;
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Reflection;
	using System.Text;

	/// <summary>
	/// Row object for the rozkdod table, used through the ISqlTable members at the end of the
	/// class. Twenty-five columns are held in wrapper objects created once per instance, while
	/// WEdycji, LiczFK, ZestawSKUP and ZestawNKUP are stored directly in fields here. The current
	/// column values and the stored identity are kept apart, so a key column can be edited and
	/// Update still finds the old row through the identity.
	/// </summary>
	public class TableRozKoszDodZd_1 : ISqlTable
	{
		// Fields
		public bool field_WEdycji;
		/// <summary>
		/// Set only by the WEdycji setter when the value actually changes, and cleared only by
		/// ResetDirty. Update reads it to decide whether WEdycji goes into the SET clause, and
		/// IsDirty ORs it with the other 28 flags.
		/// </summary>
		public bool isDirty_WEdycji;
		public int field_LiczFK;
		public bool isDirty_LiczFK;
		public long field_ZestawSKUP;
		public bool isDirty_ZestawSKUP;
		public long field_ZestawNKUP;
		public bool isDirty_ZestawNKUP;
		// Fields
		private static string databaseName = "AmorSQL";
		/// <summary>
		/// Real table name. GetName always returns it, while SQL statements use SourceName, which
		/// may be an override pushed with SetSource.
		/// </summary>
		private static string origSourceName = "rozkdod";
		/// <summary>
		/// Stack of table-name overrides shared by every instance of this class; SetSource pushes,
		/// ResetSource pops, and SourceName reads the top entry.
		/// </summary>
		private static List<string> tempSourceName = new List<string>();
		// Identities
		private int? identityRok;
		/// <summary>
		/// With identityRok above, these seven values are the key of the row as last read or
		/// written, not the values being edited. Update and Delete use them in their WHERE clauses,
		/// and any of them being null makes HasIdentity true, which makes Write insert.
		/// </summary>
		private int? identityMiesiac;
		private int? identitySyZak;
		private int? identitySyStan;
		private int? identityKRST;
		private string identityNrInw;
		private int? identityNrKol;
		/// <summary>
		/// Filter, column list and ordering are held per instance and used only when GetSource
		/// builds a DataEngine; nothing here checks or rewrites them.
		/// </summary>
		private string whereFilter;
		private string fields;
		private string order;
		/// <summary>
		/// Format masks passed to Language.Str and the Language.Val* parsers by the *_String
		/// properties, and exposed unchanged through the Format* getters so display and parsing
		/// share one mask per column.
		/// </summary>
		private const string format_WEdycji = "X";
		private const string format_LiczFK = "##";
		private const string format_ZestawSKUP = "##########";
		private const string format_ZestawNKUP = "##########";
		/// <summary>
		/// Change events for the four columns stored directly in this class; each is raised by its
		/// property setter only when the new value differs from the old one.
		/// </summary>
		private event EventHandler updateWEdycji;
		private event EventHandler updateLiczFK;
		private event EventHandler updateZestawSKUP;
		private event EventHandler updateZestawNKUP;
		/// <summary>
		/// The add and remove accessors lock on this instance while changing the handler list.
		/// </summary>
		public event EventHandler eventUpdate_WEdycji
		{add{lock(this){updateWEdycji += value;}}remove{lock(this){updateWEdycji -= value;}}}
		public event EventHandler eventUpdate_LiczFK
		{add{lock(this){updateLiczFK += value;}}remove{lock(this){updateLiczFK -= value;}}}
		public event EventHandler eventUpdate_ZestawSKUP
		{add{lock(this){updateZestawSKUP += value;}}remove{lock(this){updateZestawSKUP -= value;}}}
		public event EventHandler eventUpdate_ZestawNKUP
		{add{lock(this){updateZestawNKUP += value;}}remove{lock(this){updateZestawNKUP -= value;}}}
		/// <summary>
		/// Clears the stored identity and drops the cached row view. Afterwards HasIdentity is
		/// true, so the next Write inserts, and Update no longer writes values back into a view.
		/// </summary>
		public virtual void ResetIdentity() {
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
		/// Remembers the view, so Update can later copy saved values into it, and records the seven
		/// key columns as the identity. It does not load the column values themselves; the Read*
		/// methods do that.
		/// </summary>
		public virtual void ReadIdentity(DataRowView dataRowView) {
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
		/// Copies the current key values into the stored identity. This runs after Insert and Update,
		/// so the row just written becomes the update target.
		/// </summary>
		private void UpdateIdentity() {
			// Copies the raw field_ values of the key wrappers rather than going through their
			// properties, so the identity takes exactly what is stored in them at this point.
			identityRok = Rok.field_Rok;
			identityMiesiac = Miesiac.field_Miesiac;
			identitySyZak = SyZak.field_SY_zakladu_Z;
			identitySyStan = SyStan.field_Konto_anal_;
			identityKRST = KRST.field_KRST;
			identityNrInw = NrInw.field_S_Indeks;
			identityNrKol = NrKol.field_Numer;
		}
		
		// Access
		public virtual DataRok Rok {
			// Each wrapper accessor returns the one instance created in the field initialisers
			// further down and never replaced. Callers change a column by assigning into the
			// returned object, and the Read, Register, IsDirty, ResetDirty and Update code reach
			// both the value and its dirty flag through it.
			get {
				return data_Rok;
			}
			
		}

		public virtual DataMiesiac Miesiac {
			get {
				return data_Miesiac;
			}
			
		}

		public virtual DataKRST KRST {
			get {
				return data_KRST;
			}
			
		}

		public virtual DataS_Indeks NrInw {
			get {
				return data_NrInw;
			}
			
		}

		public virtual DataNumer NrKol {
			get {
				return data_NrKol;
			}
			
		}

		public virtual DataSY_zakladu_Z SyZak {
			get {
				return data_SyZak;
			}
			
		}

		public virtual DataKonto_anal_ SyStan {
			get {
				return data_SyStan;
			}
			
		}

		/// <summary>
		/// The seven amount columns share the DataS_Kwota wrapper type and map to decimal(11,2)
		/// columns; each has its own instance, so their dirty flags are independent.
		/// </summary>
		public virtual DataS_Kwota AmBil {
			get {
				return data_AmBil;
			}
			
		}

		public virtual DataS_Kwota AmPod {
			get {
				return data_AmPod;
			}
			
		}

		public virtual DataS_Kwota AmNKUP {
			get {
				return data_AmNKUP;
			}
			
		}

		public virtual DataS_Kwota FKAmPod {
			get {
				return data_FKAmPod;
			}
			
		}

		public virtual DataS_Kwota FKAmNKUP {
			get {
				return data_FKAmNKUP;
			}
			
		}

		public virtual DataS_Kwota KOPFKAmPod {
			get {
				return data_KOPFKAmPod;
			}
			
		}

		public virtual DataS_Kwota KOPFKAmNKUP {
			get {
				return data_KOPFKAmNKUP;
			}
			
		}

		/// <summary>
		/// Returns the same constant that WEdycji_String uses for formatting and parsing.
		/// </summary>
		public virtual string FormatWEdycji {
			get {
				return format_WEdycji;
			}
			
		}

		/// <summary>
		/// Assigning the value it already holds does nothing: the dirty flag is neither set nor
		/// cleared and no event fires. A real change sets isDirty_WEdycji and raises the event with
		/// null event arguments.
		/// </summary>
		public virtual bool WEdycji {
			get {
				return this.field_WEdycji;
			}
			set {
				if(this.field_WEdycji != value) {
					this.field_WEdycji = value;
					this.isDirty_WEdycji = true;
					if(updateWEdycji != null) updateWEdycji(this, null);
				}
			}
		}
		
		/// <summary>
		/// Text form of WEdycji using the format_WEdycji mask. The setter parses through
		/// Language.ValBool and then assigns through the WEdycji property, so a parsed change also
		/// marks the column dirty and raises the event.
		/// </summary>
		public virtual string WEdycji_String {
			get {
				return Language.Str(WEdycji, format_WEdycji);
			}
			set {
				WEdycji = Language.ValBool(value, format_WEdycji, null, false);
			}
		}

		/// <summary>
		/// MPK1SKUP to SyZdarzSKUP and MPK1NSKUP to SyZdarzNSKUP form two parallel groups with the
		/// same wrapper types. Keys 4 and 5 of GetKey are built from the three MPK columns of each
		/// group.
		/// </summary>
		public virtual DataKonto_synt_ MPK1SKUP {
			get {
				return data_MPK1SKUP;
			}
			
		}

		public virtual DataKonto_subs_ MPK2SKUP {
			get {
				return data_MPK2SKUP;
			}
			
		}

		public virtual DataKonto_anal_ MPK3SKUP {
			get {
				return data_MPK3SKUP;
			}
			
		}

		public virtual DataSymb_GRZ GrZdSKUP {
			get {
				return data_GrZdSKUP;
			}
			
		}

		public virtual DataSYMB_Zdarzenia SyZdarzSKUP {
			get {
				return data_SyZdarzSKUP;
			}
			
		}

		public virtual DataKonto_synt_ MPK1NSKUP {
			get {
				return data_MPK1NSKUP;
			}
			
		}

		public virtual DataKonto_subs_ MPK2NSKUP {
			get {
				return data_MPK2NSKUP;
			}
			
		}

		public virtual DataKonto_anal_ MPK3NSKUP {
			get {
				return data_MPK3NSKUP;
			}
			
		}

		public virtual DataSymb_GRZ GrZdNSKUP {
			get {
				return data_GrZdNSKUP;
			}
			
		}

		public virtual DataSYMB_Zdarzenia SyZdarzNSKUP {
			get {
				return data_SyZdarzNSKUP;
			}
			
		}

		public virtual string FormatLiczFK {
			get {
				return format_LiczFK;
			}
			
		}

		/// <summary>
		/// Behaves like WEdycji: only a different value sets isDirty_LiczFK and raises the event.
		/// </summary>
		public virtual int LiczFK {
			get {
				return this.field_LiczFK;
			}
			set {
				if(this.field_LiczFK != value) {
					this.field_LiczFK = value;
					this.isDirty_LiczFK = true;
					if(updateLiczFK != null) updateLiczFK(this, null);
				}
			}
		}
		
		/// <summary>
		/// Formats with the format_LiczFK mask and parses through Language.ValInt; the parsed value
		/// goes through the LiczFK setter, so dirty tracking applies.
		/// </summary>
		public virtual string LiczFK_String {
			get {
				return Language.Str(LiczFK, format_LiczFK);
			}
			set {
				LiczFK = Language.ValInt(value, format_LiczFK, null, 0);
			}
		}

		/// <summary>
		/// Wrapper for the NrDowFK column, which CreateTable declares as varchar(15).
		/// </summary>
		public virtual DataNr_dokumentu_1 NrDowFK {
			get {
				return data_NrDowFK;
			}
			
		}

		public virtual string FormatZestawSKUP {
			get {
				return format_ZestawSKUP;
			}
			
		}

		/// <summary>
		/// Held as long because the column is bigint; only a changed value sets isDirty_ZestawSKUP
		/// and raises the event.
		/// </summary>
		public virtual long ZestawSKUP {
			get {
				return this.field_ZestawSKUP;
			}
			set {
				if(this.field_ZestawSKUP != value) {
					this.field_ZestawSKUP = value;
					this.isDirty_ZestawSKUP = true;
					if(updateZestawSKUP != null) updateZestawSKUP(this, null);
				}
			}
		}
		
		/// <summary>
		/// Formats and parses with the format_ZestawSKUP mask through Language.ValLong, passing the
		/// result through the ZestawSKUP setter.
		/// </summary>
		public virtual string ZestawSKUP_String {
			get {
				return Language.Str(ZestawSKUP, format_ZestawSKUP);
			}
			set {
				ZestawSKUP = Language.ValLong(value, format_ZestawSKUP, null, 0);
			}
		}

		public virtual string FormatZestawNKUP {
			get {
				return format_ZestawNKUP;
			}
			
		}

		/// <summary>
		/// Same pattern as ZestawSKUP for the second bigint column, with its own dirty flag and
		/// event.
		/// </summary>
		public virtual long ZestawNKUP {
			get {
				return this.field_ZestawNKUP;
			}
			set {
				if(this.field_ZestawNKUP != value) {
					this.field_ZestawNKUP = value;
					this.isDirty_ZestawNKUP = true;
					if(updateZestawNKUP != null) updateZestawNKUP(this, null);
				}
			}
		}
		
		/// <summary>
		/// Formats and parses with the format_ZestawNKUP mask through Language.ValLong, passing the
		/// result through the ZestawNKUP setter.
		/// </summary>
		public virtual string ZestawNKUP_String {
			get {
				return Language.Str(ZestawNKUP, format_ZestawNKUP);
			}
			set {
				ZestawNKUP = Language.ValLong(value, format_ZestawNKUP, null, 0);
			}
		}

		/// <summary>
		/// Each Read* method loads one column from the view by its column name through the matching
		/// Storage converter and assigns it through the wrapper's property. No Read* method touches
		/// the stored identity; ReadIdentity handles that separately.
		/// </summary>
		public virtual void ReadRok(DataRowView dataRowView) {
			Rok.Rok = Storage.DbIntegerToInt(dataRowView["Rok"]);
		}

		public virtual void ReadMiesiac(DataRowView dataRowView) {
			Miesiac.Miesiac = Storage.DbIntegerToInt(dataRowView["Miesiac"]);
		}

		public virtual void ReadKRST(DataRowView dataRowView) {
			KRST.KRST = Storage.DbIntegerToInt(dataRowView["KRST"]);
		}

		public virtual void ReadNrInw(DataRowView dataRowView) {
			NrInw.S_Indeks = Storage.DbStringToString(dataRowView["NrInw"]);
		}

		public virtual void ReadNrKol(DataRowView dataRowView) {
			NrKol.Numer = Storage.DbIntegerToInt(dataRowView["NrKol"]);
		}

		public virtual void ReadSyZak(DataRowView dataRowView) {
			SyZak.SY_zakladu_Z = Storage.DbIntegerToInt(dataRowView["SyZak"]);
		}

		public virtual void ReadSyStan(DataRowView dataRowView) {
			SyStan.Konto_anal_ = Storage.DbIntegerToInt(dataRowView["SyStan"]);
		}

		public virtual void ReadAmBil(DataRowView dataRowView) {
			AmBil.S_Kwota = Storage.DbNumberToDecimal(dataRowView["AmBil"]);
		}

		public virtual void ReadAmPod(DataRowView dataRowView) {
			AmPod.S_Kwota = Storage.DbNumberToDecimal(dataRowView["AmPod"]);
		}

		public virtual void ReadAmNKUP(DataRowView dataRowView) {
			AmNKUP.S_Kwota = Storage.DbNumberToDecimal(dataRowView["AmNKUP"]);
		}

		public virtual void ReadFKAmPod(DataRowView dataRowView) {
			FKAmPod.S_Kwota = Storage.DbNumberToDecimal(dataRowView["FKAmPod"]);
		}

		public virtual void ReadFKAmNKUP(DataRowView dataRowView) {
			FKAmNKUP.S_Kwota = Storage.DbNumberToDecimal(dataRowView["FKAmNKUP"]);
		}

		public virtual void ReadKOPFKAmPod(DataRowView dataRowView) {
			KOPFKAmPod.S_Kwota = Storage.DbNumberToDecimal(dataRowView["KOPFKAmPod"]);
		}

		public virtual void ReadKOPFKAmNKUP(DataRowView dataRowView) {
			KOPFKAmNKUP.S_Kwota = Storage.DbNumberToDecimal(dataRowView["KOPFKAmNKUP"]);
		}

		/// <summary>
		/// Assigns through the WEdycji setter, so reading a value that differs from the current one
		/// marks the column dirty and raises its event. ResetDirty clears that afterwards if the
		/// freshly read state should count as clean.
		/// </summary>
		public virtual void ReadWEdycji(DataRowView dataRowView) {
			WEdycji = Storage.DbBoolToBoolean(dataRowView["WEdycji"]);
		}

		public virtual void ReadMPK1SKUP(DataRowView dataRowView) {
			MPK1SKUP.Konto_synt_ = Storage.DbIntegerToInt(dataRowView["MPK1SKUP"]);
		}

		public virtual void ReadMPK2SKUP(DataRowView dataRowView) {
			MPK2SKUP.Konto_subs_ = Storage.DbIntegerToInt(dataRowView["MPK2SKUP"]);
		}

		public virtual void ReadMPK3SKUP(DataRowView dataRowView) {
			MPK3SKUP.Konto_anal_ = Storage.DbIntegerToInt(dataRowView["MPK3SKUP"]);
		}

		public virtual void ReadGrZdSKUP(DataRowView dataRowView) {
			GrZdSKUP.Symb_GRZ = Storage.DbStringToString(dataRowView["GrZdSKUP"]);
		}

		public virtual void ReadSyZdarzSKUP(DataRowView dataRowView) {
			SyZdarzSKUP.SYMB_Zdarzenia = Storage.DbStringToString(dataRowView["SyZdarzSKUP"]);
		}

		public virtual void ReadMPK1NSKUP(DataRowView dataRowView) {
			MPK1NSKUP.Konto_synt_ = Storage.DbIntegerToInt(dataRowView["MPK1NSKUP"]);
		}

		public virtual void ReadMPK2NSKUP(DataRowView dataRowView) {
			MPK2NSKUP.Konto_subs_ = Storage.DbIntegerToInt(dataRowView["MPK2NSKUP"]);
		}

		public virtual void ReadMPK3NSKUP(DataRowView dataRowView) {
			MPK3NSKUP.Konto_anal_ = Storage.DbIntegerToInt(dataRowView["MPK3NSKUP"]);
		}

		public virtual void ReadGrZdNSKUP(DataRowView dataRowView) {
			GrZdNSKUP.Symb_GRZ = Storage.DbStringToString(dataRowView["GrZdNSKUP"]);
		}

		public virtual void ReadSyZdarzNSKUP(DataRowView dataRowView) {
			SyZdarzNSKUP.SYMB_Zdarzenia = Storage.DbStringToString(dataRowView["SyZdarzNSKUP"]);
		}

		/// <summary>
		/// Like ReadWEdycji, this goes through the LiczFK setter, so dirty tracking and the change
		/// event apply to loaded values.
		/// </summary>
		public virtual void ReadLiczFK(DataRowView dataRowView) {
			LiczFK = Storage.DbIntegerToInt(dataRowView["LiczFK"]);
		}

		public virtual void ReadNrDowFK(DataRowView dataRowView) {
			NrDowFK.Nr_dokumentu_1 = Storage.DbStringToString(dataRowView["NrDowFK"]);
		}

		/// <summary>
		/// Uses DbIntegerToLong so the bigint column fits the long property; assignment goes
		/// through the setter with its dirty tracking.
		/// </summary>
		public virtual void ReadZestawSKUP(DataRowView dataRowView) {
			ZestawSKUP = Storage.DbIntegerToLong(dataRowView["ZestawSKUP"]);
		}

		public virtual void ReadZestawNKUP(DataRowView dataRowView) {
			ZestawNKUP = Storage.DbIntegerToLong(dataRowView["ZestawNKUP"]);
		}

		/// <summary>
		/// An explicit decimal-to-int cast truncates toward zero: 2024.9 becomes 2024 and -3.7
		/// becomes -3. A value outside the int range throws OverflowException. The other int
		/// columns use the same cast.
		/// </summary>
		public virtual object PrepareRok(decimal val) {
			return (int)val;
		}
		
		/// <summary>
		/// A null input gives null; any other input is turned into a decimal by
		/// Storage.NumberToDecimal and then passed to the decimal overload.
		/// </summary>
		public virtual object PrepareRok(object val) {
			if(val == null) return null;
			return PrepareRok(Storage.NumberToDecimal(val));
		}

		public virtual object PrepareMiesiac(decimal val) {
			return (int)val;
		}
		
		public virtual object PrepareMiesiac(object val) {
			if(val == null) return null;
			return PrepareMiesiac(Storage.NumberToDecimal(val));
		}

		public virtual object PrepareKRST(decimal val) {
			return (int)val;
		}
		
		public virtual object PrepareKRST(object val) {
			if(val == null) return null;
			return PrepareKRST(Storage.NumberToDecimal(val));
		}

		/// <summary>
		/// Text columns are passed through Storage.StringToDbString, the same conversion Insert and
		/// Update apply before sending strings.
		/// </summary>
		public virtual object PrepareNrInw(string val) {
			return Storage.StringToDbString(val);
		}
		
		/// <summary>
		/// The cast requires a string; any other non-null type throws InvalidCastException. The
		/// other text Prepare overloads behave the same way.
		/// </summary>
		public virtual object PrepareNrInw(object val) {
			if(val == null) return null;
			return PrepareNrInw((string)val);
		}

		public virtual object PrepareNrKol(decimal val) {
			return (int)val;
		}
		
		public virtual object PrepareNrKol(object val) {
			if(val == null) return null;
			return PrepareNrKol(Storage.NumberToDecimal(val));
		}

		public virtual object PrepareSyZak(decimal val) {
			return (int)val;
		}
		
		public virtual object PrepareSyZak(object val) {
			if(val == null) return null;
			return PrepareSyZak(Storage.NumberToDecimal(val));
		}

		public virtual object PrepareSyStan(decimal val) {
			return (int)val;
		}
		
		public virtual object PrepareSyStan(object val) {
			if(val == null) return null;
			return PrepareSyStan(Storage.NumberToDecimal(val));
		}

		/// <summary>
		/// Amount columns keep the decimal unchanged, so no rounding to the two decimal places of
		/// the column happens here.
		/// </summary>
		public virtual object PrepareAmBil(decimal val) {
			return val;
		}
		
		public virtual object PrepareAmBil(object val) {
			if(val == null) return null;
			return PrepareAmBil(Storage.NumberToDecimal(val));
		}

		public virtual object PrepareAmPod(decimal val) {
			return val;
		}
		
		public virtual object PrepareAmPod(object val) {
			if(val == null) return null;
			return PrepareAmPod(Storage.NumberToDecimal(val));
		}

		public virtual object PrepareAmNKUP(decimal val) {
			return val;
		}
		
		public virtual object PrepareAmNKUP(object val) {
			if(val == null) return null;
			return PrepareAmNKUP(Storage.NumberToDecimal(val));
		}

		public virtual object PrepareFKAmPod(decimal val) {
			return val;
		}
		
		public virtual object PrepareFKAmPod(object val) {
			if(val == null) return null;
			return PrepareFKAmPod(Storage.NumberToDecimal(val));
		}

		public virtual object PrepareFKAmNKUP(decimal val) {
			return val;
		}
		
		public virtual object PrepareFKAmNKUP(object val) {
			if(val == null) return null;
			return PrepareFKAmNKUP(Storage.NumberToDecimal(val));
		}

		public virtual object PrepareKOPFKAmPod(decimal val) {
			return val;
		}
		
		public virtual object PrepareKOPFKAmPod(object val) {
			if(val == null) return null;
			return PrepareKOPFKAmPod(Storage.NumberToDecimal(val));
		}

		public virtual object PrepareKOPFKAmNKUP(decimal val) {
			return val;
		}
		
		public virtual object PrepareKOPFKAmNKUP(object val) {
			if(val == null) return null;
			return PrepareKOPFKAmNKUP(Storage.NumberToDecimal(val));
		}

		/// <summary>
		/// Converts the flag with Storage.BooleanToDbBit, the same conversion Insert and Update use
		/// for WEdycji.
		/// </summary>
		public virtual object PrepareWEdycji(bool val) {
			return Storage.BooleanToDbBit(val);
		}
		
		/// <summary>
		/// The unboxing cast needs a boxed bool; a value of any other type throws
		/// InvalidCastException.
		/// </summary>
		public virtual object PrepareWEdycji(object val) {
			if(val == null) return null;
			return PrepareWEdycji((bool)val);
		}

		public virtual object PrepareMPK1SKUP(decimal val) {
			return (int)val;
		}
		
		public virtual object PrepareMPK1SKUP(object val) {
			if(val == null) return null;
			return PrepareMPK1SKUP(Storage.NumberToDecimal(val));
		}

		public virtual object PrepareMPK2SKUP(decimal val) {
			return (int)val;
		}
		
		public virtual object PrepareMPK2SKUP(object val) {
			if(val == null) return null;
			return PrepareMPK2SKUP(Storage.NumberToDecimal(val));
		}

		public virtual object PrepareMPK3SKUP(decimal val) {
			return (int)val;
		}
		
		public virtual object PrepareMPK3SKUP(object val) {
			if(val == null) return null;
			return PrepareMPK3SKUP(Storage.NumberToDecimal(val));
		}

		public virtual object PrepareGrZdSKUP(string val) {
			return Storage.StringToDbString(val);
		}
		
		public virtual object PrepareGrZdSKUP(object val) {
			if(val == null) return null;
			return PrepareGrZdSKUP((string)val);
		}

		public virtual object PrepareSyZdarzSKUP(string val) {
			return Storage.StringToDbString(val);
		}
		
		public virtual object PrepareSyZdarzSKUP(object val) {
			if(val == null) return null;
			return PrepareSyZdarzSKUP((string)val);
		}

		public virtual object PrepareMPK1NSKUP(decimal val) {
			return (int)val;
		}
		
		public virtual object PrepareMPK1NSKUP(object val) {
			if(val == null) return null;
			return PrepareMPK1NSKUP(Storage.NumberToDecimal(val));
		}

		public virtual object PrepareMPK2NSKUP(decimal val) {
			return (int)val;
		}
		
		public virtual object PrepareMPK2NSKUP(object val) {
			if(val == null) return null;
			return PrepareMPK2NSKUP(Storage.NumberToDecimal(val));
		}

		public virtual object PrepareMPK3NSKUP(decimal val) {
			return (int)val;
		}
		
		public virtual object PrepareMPK3NSKUP(object val) {
			if(val == null) return null;
			return PrepareMPK3NSKUP(Storage.NumberToDecimal(val));
		}

		public virtual object PrepareGrZdNSKUP(string val) {
			return Storage.StringToDbString(val);
		}
		
		public virtual object PrepareGrZdNSKUP(object val) {
			if(val == null) return null;
			return PrepareGrZdNSKUP((string)val);
		}

		public virtual object PrepareSyZdarzNSKUP(string val) {
			return Storage.StringToDbString(val);
		}
		
		public virtual object PrepareSyZdarzNSKUP(object val) {
			if(val == null) return null;
			return PrepareSyZdarzNSKUP((string)val);
		}

		public virtual object PrepareLiczFK(decimal val) {
			return (int)val;
		}
		
		public virtual object PrepareLiczFK(object val) {
			if(val == null) return null;
			return PrepareLiczFK(Storage.NumberToDecimal(val));
		}

		public virtual object PrepareNrDowFK(string val) {
			return Storage.StringToDbString(val);
		}
		
		public virtual object PrepareNrDowFK(object val) {
			if(val == null) return null;
			return PrepareNrDowFK((string)val);
		}

		/// <summary>
		/// Casts to long to match the bigint column, truncating any fraction; values outside the
		/// long range throw OverflowException.
		/// </summary>
		public virtual object PrepareZestawSKUP(decimal val) {
			return (long)val;
		}
		
		public virtual object PrepareZestawSKUP(object val) {
			if(val == null) return null;
			return PrepareZestawSKUP(Storage.NumberToDecimal(val));
		}

		public virtual object PrepareZestawNKUP(decimal val) {
			return (long)val;
		}
		
		public virtual object PrepareZestawNKUP(object val) {
			if(val == null) return null;
			return PrepareZestawNKUP(Storage.NumberToDecimal(val));
		}

		/// <summary>
		/// Registers the column under its name and the group name RozKoszDodZd with four delegates:
		/// a getter, a setter through the property, a setter that writes the raw field directly,
		/// and a reader for the dirty flag. The unboxing casts require a boxed value of exactly the
		/// declared type; a boxed long passed for an int column throws InvalidCastException.
		/// </summary>
		public virtual void RegisterRok(FieldStack reflect) {
			reflect.Register("Rok", "RozKoszDodZd", typeof(int), delegate {
				return Rok.Rok;
			}, delegate(object val) {
				Rok.Rok = (int)val;
			}, delegate(object val) {
				// Writes field_Rok directly instead of going through the Rok property, so whatever
				// the property setter does on assignment is skipped.
				Rok.field_Rok = (int)val;
			}, delegate {
				return Rok.isDirty_Rok;
			});
		}

		public virtual void RegisterMiesiac(FieldStack reflect) {
			reflect.Register("Miesiac", "RozKoszDodZd", typeof(int), delegate {
				return Miesiac.Miesiac;
			}, delegate(object val) {
				Miesiac.Miesiac = (int)val;
			}, delegate(object val) {
				Miesiac.field_Miesiac = (int)val;
			}, delegate {
				return Miesiac.isDirty_Miesiac;
			});
		}

		public virtual void RegisterKRST(FieldStack reflect) {
			reflect.Register("KRST", "RozKoszDodZd", typeof(int), delegate {
				return KRST.KRST;
			}, delegate(object val) {
				KRST.KRST = (int)val;
			}, delegate(object val) {
				KRST.field_KRST = (int)val;
			}, delegate {
				return KRST.isDirty_KRST;
			});
		}

		public virtual void RegisterNrInw(FieldStack reflect) {
			reflect.Register("NrInw", "RozKoszDodZd", typeof(string), delegate {
				return NrInw.S_Indeks;
			}, delegate(object val) {
				NrInw.S_Indeks = (string)val;
			}, delegate(object val) {
				NrInw.field_S_Indeks = (string)val;
			}, delegate {
				return NrInw.isDirty_S_Indeks;
			});
		}

		public virtual void RegisterNrKol(FieldStack reflect) {
			reflect.Register("NrKol", "RozKoszDodZd", typeof(int), delegate {
				return NrKol.Numer;
			}, delegate(object val) {
				NrKol.Numer = (int)val;
			}, delegate(object val) {
				NrKol.field_Numer = (int)val;
			}, delegate {
				return NrKol.isDirty_Numer;
			});
		}

		public virtual void RegisterSyZak(FieldStack reflect) {
			reflect.Register("SyZak", "RozKoszDodZd", typeof(int), delegate {
				return SyZak.SY_zakladu_Z;
			}, delegate(object val) {
				SyZak.SY_zakladu_Z = (int)val;
			}, delegate(object val) {
				SyZak.field_SY_zakladu_Z = (int)val;
			}, delegate {
				return SyZak.isDirty_SY_zakladu_Z;
			});
		}

		public virtual void RegisterSyStan(FieldStack reflect) {
			reflect.Register("SyStan", "RozKoszDodZd", typeof(int), delegate {
				return SyStan.Konto_anal_;
			}, delegate(object val) {
				SyStan.Konto_anal_ = (int)val;
			}, delegate(object val) {
				SyStan.field_Konto_anal_ = (int)val;
			}, delegate {
				return SyStan.isDirty_Konto_anal_;
			});
		}

		/// <summary>
		/// Registered as decimal, so callers must supply a boxed decimal; a boxed double or int
		/// fails the cast.
		/// </summary>
		public virtual void RegisterAmBil(FieldStack reflect) {
			reflect.Register("AmBil", "RozKoszDodZd", typeof(decimal), delegate {
				return AmBil.S_Kwota;
			}, delegate(object val) {
				AmBil.S_Kwota = (decimal)val;
			}, delegate(object val) {
				AmBil.field_S_Kwota = (decimal)val;
			}, delegate {
				return AmBil.isDirty_S_Kwota;
			});
		}

		public virtual void RegisterAmPod(FieldStack reflect) {
			reflect.Register("AmPod", "RozKoszDodZd", typeof(decimal), delegate {
				return AmPod.S_Kwota;
			}, delegate(object val) {
				AmPod.S_Kwota = (decimal)val;
			}, delegate(object val) {
				AmPod.field_S_Kwota = (decimal)val;
			}, delegate {
				return AmPod.isDirty_S_Kwota;
			});
		}

		public virtual void RegisterAmNKUP(FieldStack reflect) {
			reflect.Register("AmNKUP", "RozKoszDodZd", typeof(decimal), delegate {
				return AmNKUP.S_Kwota;
			}, delegate(object val) {
				AmNKUP.S_Kwota = (decimal)val;
			}, delegate(object val) {
				AmNKUP.field_S_Kwota = (decimal)val;
			}, delegate {
				return AmNKUP.isDirty_S_Kwota;
			});
		}

		public virtual void RegisterFKAmPod(FieldStack reflect) {
			reflect.Register("FKAmPod", "RozKoszDodZd", typeof(decimal), delegate {
				return FKAmPod.S_Kwota;
			}, delegate(object val) {
				FKAmPod.S_Kwota = (decimal)val;
			}, delegate(object val) {
				FKAmPod.field_S_Kwota = (decimal)val;
			}, delegate {
				return FKAmPod.isDirty_S_Kwota;
			});
		}

		public virtual void RegisterFKAmNKUP(FieldStack reflect) {
			reflect.Register("FKAmNKUP", "RozKoszDodZd", typeof(decimal), delegate {
				return FKAmNKUP.S_Kwota;
			}, delegate(object val) {
				FKAmNKUP.S_Kwota = (decimal)val;
			}, delegate(object val) {
				FKAmNKUP.field_S_Kwota = (decimal)val;
			}, delegate {
				return FKAmNKUP.isDirty_S_Kwota;
			});
		}

		public virtual void RegisterKOPFKAmPod(FieldStack reflect) {
			reflect.Register("KOPFKAmPod", "RozKoszDodZd", typeof(decimal), delegate {
				return KOPFKAmPod.S_Kwota;
			}, delegate(object val) {
				KOPFKAmPod.S_Kwota = (decimal)val;
			}, delegate(object val) {
				KOPFKAmPod.field_S_Kwota = (decimal)val;
			}, delegate {
				return KOPFKAmPod.isDirty_S_Kwota;
			});
		}

		public virtual void RegisterKOPFKAmNKUP(FieldStack reflect) {
			reflect.Register("KOPFKAmNKUP", "RozKoszDodZd", typeof(decimal), delegate {
				return KOPFKAmNKUP.S_Kwota;
			}, delegate(object val) {
				KOPFKAmNKUP.S_Kwota = (decimal)val;
			}, delegate(object val) {
				KOPFKAmNKUP.field_S_Kwota = (decimal)val;
			}, delegate {
				return KOPFKAmNKUP.isDirty_S_Kwota;
			});
		}

		/// <summary>
		/// For this column all four delegates work on members of this class. The raw setter writes
		/// field_WEdycji, so it neither sets isDirty_WEdycji nor raises the event the way the
		/// property setter does.
		/// </summary>
		public virtual void RegisterWEdycji(FieldStack reflect) {
			reflect.Register("WEdycji", "RozKoszDodZd", typeof(bool), delegate {
				return WEdycji;
			}, delegate(object val) {
				WEdycji = (bool)val;
			}, delegate(object val) {
				field_WEdycji = (bool)val;
			}, delegate {
				return isDirty_WEdycji;
			});
		}

		public virtual void RegisterMPK1SKUP(FieldStack reflect) {
			reflect.Register("MPK1SKUP", "RozKoszDodZd", typeof(int), delegate {
				return MPK1SKUP.Konto_synt_;
			}, delegate(object val) {
				MPK1SKUP.Konto_synt_ = (int)val;
			}, delegate(object val) {
				MPK1SKUP.field_Konto_synt_ = (int)val;
			}, delegate {
				return MPK1SKUP.isDirty_Konto_synt_;
			});
		}

		public virtual void RegisterMPK2SKUP(FieldStack reflect) {
			reflect.Register("MPK2SKUP", "RozKoszDodZd", typeof(int), delegate {
				return MPK2SKUP.Konto_subs_;
			}, delegate(object val) {
				MPK2SKUP.Konto_subs_ = (int)val;
			}, delegate(object val) {
				MPK2SKUP.field_Konto_subs_ = (int)val;
			}, delegate {
				return MPK2SKUP.isDirty_Konto_subs_;
			});
		}

		public virtual void RegisterMPK3SKUP(FieldStack reflect) {
			reflect.Register("MPK3SKUP", "RozKoszDodZd", typeof(int), delegate {
				return MPK3SKUP.Konto_anal_;
			}, delegate(object val) {
				MPK3SKUP.Konto_anal_ = (int)val;
			}, delegate(object val) {
				MPK3SKUP.field_Konto_anal_ = (int)val;
			}, delegate {
				return MPK3SKUP.isDirty_Konto_anal_;
			});
		}

		public virtual void RegisterGrZdSKUP(FieldStack reflect) {
			reflect.Register("GrZdSKUP", "RozKoszDodZd", typeof(string), delegate {
				return GrZdSKUP.Symb_GRZ;
			}, delegate(object val) {
				GrZdSKUP.Symb_GRZ = (string)val;
			}, delegate(object val) {
				GrZdSKUP.field_Symb_GRZ = (string)val;
			}, delegate {
				return GrZdSKUP.isDirty_Symb_GRZ;
			});
		}

		public virtual void RegisterSyZdarzSKUP(FieldStack reflect) {
			reflect.Register("SyZdarzSKUP", "RozKoszDodZd", typeof(string), delegate {
				return SyZdarzSKUP.SYMB_Zdarzenia;
			}, delegate(object val) {
				SyZdarzSKUP.SYMB_Zdarzenia = (string)val;
			}, delegate(object val) {
				SyZdarzSKUP.field_SYMB_Zdarzenia = (string)val;
			}, delegate {
				return SyZdarzSKUP.isDirty_SYMB_Zdarzenia;
			});
		}

		public virtual void RegisterMPK1NSKUP(FieldStack reflect) {
			reflect.Register("MPK1NSKUP", "RozKoszDodZd", typeof(int), delegate {
				return MPK1NSKUP.Konto_synt_;
			}, delegate(object val) {
				MPK1NSKUP.Konto_synt_ = (int)val;
			}, delegate(object val) {
				MPK1NSKUP.field_Konto_synt_ = (int)val;
			}, delegate {
				return MPK1NSKUP.isDirty_Konto_synt_;
			});
		}

		public virtual void RegisterMPK2NSKUP(FieldStack reflect) {
			reflect.Register("MPK2NSKUP", "RozKoszDodZd", typeof(int), delegate {
				return MPK2NSKUP.Konto_subs_;
			}, delegate(object val) {
				MPK2NSKUP.Konto_subs_ = (int)val;
			}, delegate(object val) {
				MPK2NSKUP.field_Konto_subs_ = (int)val;
			}, delegate {
				return MPK2NSKUP.isDirty_Konto_subs_;
			});
		}

		public virtual void RegisterMPK3NSKUP(FieldStack reflect) {
			reflect.Register("MPK3NSKUP", "RozKoszDodZd", typeof(int), delegate {
				return MPK3NSKUP.Konto_anal_;
			}, delegate(object val) {
				MPK3NSKUP.Konto_anal_ = (int)val;
			}, delegate(object val) {
				MPK3NSKUP.field_Konto_anal_ = (int)val;
			}, delegate {
				return MPK3NSKUP.isDirty_Konto_anal_;
			});
		}

		public virtual void RegisterGrZdNSKUP(FieldStack reflect) {
			reflect.Register("GrZdNSKUP", "RozKoszDodZd", typeof(string), delegate {
				return GrZdNSKUP.Symb_GRZ;
			}, delegate(object val) {
				GrZdNSKUP.Symb_GRZ = (string)val;
			}, delegate(object val) {
				GrZdNSKUP.field_Symb_GRZ = (string)val;
			}, delegate {
				return GrZdNSKUP.isDirty_Symb_GRZ;
			});
		}

		public virtual void RegisterSyZdarzNSKUP(FieldStack reflect) {
			reflect.Register("SyZdarzNSKUP", "RozKoszDodZd", typeof(string), delegate {
				return SyZdarzNSKUP.SYMB_Zdarzenia;
			}, delegate(object val) {
				SyZdarzNSKUP.SYMB_Zdarzenia = (string)val;
			}, delegate(object val) {
				SyZdarzNSKUP.field_SYMB_Zdarzenia = (string)val;
			}, delegate {
				return SyZdarzNSKUP.isDirty_SYMB_Zdarzenia;
			});
		}

		/// <summary>
		/// Same arrangement as WEdycji: the third delegate bypasses the dirty flag and the change
		/// event of the LiczFK setter.
		/// </summary>
		public virtual void RegisterLiczFK(FieldStack reflect) {
			reflect.Register("LiczFK", "RozKoszDodZd", typeof(int), delegate {
				return this.LiczFK;
			}, delegate(object val) {
				this.LiczFK = (int)val;
			}, delegate(object val) {
				this.field_LiczFK = (int)val;
			}, delegate {
				return this.isDirty_LiczFK;
			});
		}

		public virtual void RegisterNrDowFK(FieldStack reflect) {
			reflect.Register("NrDowFK", "RozKoszDodZd", typeof(string), delegate {
				return NrDowFK.Nr_dokumentu_1;
			}, delegate(object val) {
				NrDowFK.Nr_dokumentu_1 = (string)val;
			}, delegate(object val) {
				NrDowFK.field_Nr_dokumentu_1 = (string)val;
			}, delegate {
				return NrDowFK.isDirty_Nr_dokumentu_1;
			});
		}

		/// <summary>
		/// Registered as long; a boxed int would fail the (long) unboxing cast even though the
		/// value would fit.
		/// </summary>
		public virtual void RegisterZestawSKUP(FieldStack reflect) {
			reflect.Register("ZestawSKUP", "RozKoszDodZd", typeof(long), delegate {
				return this.ZestawSKUP;
			}, delegate(object val) {
				this.ZestawSKUP = (long)val;
			}, delegate(object val) {
				this.field_ZestawSKUP = (long)val;
			}, delegate {
				return this.isDirty_ZestawSKUP;
			});
		}

		public virtual void RegisterZestawNKUP(FieldStack reflect) {
			reflect.Register("ZestawNKUP", "RozKoszDodZd", typeof(long), delegate {
				return this.ZestawNKUP;
			}, delegate(object val) {
				this.ZestawNKUP = (long)val;
			}, delegate(object val) {
				this.field_ZestawNKUP = (long)val;
			}, delegate {
				return this.isDirty_ZestawNKUP;
			});
		}

		/// <summary>
		/// Returns the original table name even while an override pushed with SetSource is active.
		/// </summary>
		public virtual string GetName() {
			return origSourceName;
		}

		/// <summary>
		/// Always the static AmorSQL name; both GetSource and the write statements open their
		/// DataEngine with it.
		/// </summary>
		public virtual string GetDatabase() {
			return databaseName;
		}

		private string SourceName {
			get {
				// The table name is a static list shared by every instance. While any override is
				// pushed, the most recently pushed entry is the one used. Example: after
				// SetSource("a") then SetSource("b"), SourceName is "b".
				if(tempSourceName.Count > 0) return tempSourceName[tempSourceName.Count-1];
				return origSourceName;
			}
		}
		
		/// <summary>
		/// Every statement built here puts this name into its FROM, INTO, UPDATE or ALTER text, so
		/// a pushed override changes which table all of them touch.
		/// </summary>
		private string SQLSafeSourceName {
			get {
				return DataEngine.MakeSafeName(SourceName);
			}
		}
		
		/// <summary>
		/// Lists all 29 columns in the same order and with the same SQL types as the CREATE TABLE
		/// text, so a change to one must be mirrored in the other. The third argument repeats the
		/// column name.
		/// </summary>
		public virtual List<SqlColumn> GetStructure() {
			List<SqlColumn> columns = new List<SqlColumn>();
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
			columns.Add(new SqlColumn("FKAmPod", "decimal(11,2) not null", "FKAmPod"));
			columns.Add(new SqlColumn("FKAmNKUP", "decimal(11,2) not null", "FKAmNKUP"));
			columns.Add(new SqlColumn("KOPFKAmPod", "decimal(11,2) not null", "KOPFKAmPod"));
			columns.Add(new SqlColumn("KOPFKAmNKUP", "decimal(11,2) not null", "KOPFKAmNKUP"));
			columns.Add(new SqlColumn("WEdycji", "bit not null", "WEdycji"));
			columns.Add(new SqlColumn("MPK1SKUP", "int not null", "MPK1SKUP"));
			columns.Add(new SqlColumn("MPK2SKUP", "int not null", "MPK2SKUP"));
			columns.Add(new SqlColumn("MPK3SKUP", "int not null", "MPK3SKUP"));
			columns.Add(new SqlColumn("GrZdSKUP", "varchar(3) not null", "GrZdSKUP"));
			columns.Add(new SqlColumn("SyZdarzSKUP", "varchar(15) not null", "SyZdarzSKUP"));
			columns.Add(new SqlColumn("MPK1NSKUP", "int not null", "MPK1NSKUP"));
			columns.Add(new SqlColumn("MPK2NSKUP", "int not null", "MPK2NSKUP"));
			columns.Add(new SqlColumn("MPK3NSKUP", "int not null", "MPK3NSKUP"));
			columns.Add(new SqlColumn("GrZdNSKUP", "varchar(3) not null", "GrZdNSKUP"));
			columns.Add(new SqlColumn("SyZdarzNSKUP", "varchar(15) not null", "SyZdarzNSKUP"));
			columns.Add(new SqlColumn("LiczFK", "int not null", "LiczFK"));
			columns.Add(new SqlColumn("NrDowFK", "varchar(15) not null", "NrDowFK"));
			columns.Add(new SqlColumn("ZestawSKUP", "bigint not null", "ZestawSKUP"));
			columns.Add(new SqlColumn("ZestawNKUP", "bigint not null", "ZestawNKUP"));
			return columns;
		}

		/// <summary>
		/// ORs the dirty flags of all 29 columns; 25 of them live in the wrapper objects and four
		/// in this class. One changed column is enough to return true.
		/// </summary>
		public virtual bool IsDirty() {
			bool isDirty = false; 
			isDirty = isDirty || Rok.isDirty_Rok; 
			isDirty = isDirty || Miesiac.isDirty_Miesiac; 
			isDirty = isDirty || KRST.isDirty_KRST; 
			isDirty = isDirty || NrInw.isDirty_S_Indeks; 
			isDirty = isDirty || NrKol.isDirty_Numer; 
			isDirty = isDirty || SyZak.isDirty_SY_zakladu_Z; 
			isDirty = isDirty || SyStan.isDirty_Konto_anal_; 
			isDirty = isDirty || AmBil.isDirty_S_Kwota; 
			isDirty = isDirty || AmPod.isDirty_S_Kwota; 
			isDirty = isDirty || AmNKUP.isDirty_S_Kwota; 
			isDirty = isDirty || FKAmPod.isDirty_S_Kwota; 
			isDirty = isDirty || FKAmNKUP.isDirty_S_Kwota; 
			isDirty = isDirty || KOPFKAmPod.isDirty_S_Kwota; 
			isDirty = isDirty || KOPFKAmNKUP.isDirty_S_Kwota; 
			isDirty = isDirty || isDirty_WEdycji; 
			isDirty = isDirty || MPK1SKUP.isDirty_Konto_synt_; 
			isDirty = isDirty || MPK2SKUP.isDirty_Konto_subs_; 
			isDirty = isDirty || MPK3SKUP.isDirty_Konto_anal_; 
			isDirty = isDirty || GrZdSKUP.isDirty_Symb_GRZ; 
			isDirty = isDirty || SyZdarzSKUP.isDirty_SYMB_Zdarzenia; 
			isDirty = isDirty || MPK1NSKUP.isDirty_Konto_synt_; 
			isDirty = isDirty || MPK2NSKUP.isDirty_Konto_subs_; 
			isDirty = isDirty || MPK3NSKUP.isDirty_Konto_anal_; 
			isDirty = isDirty || GrZdNSKUP.isDirty_Symb_GRZ; 
			isDirty = isDirty || SyZdarzNSKUP.isDirty_SYMB_Zdarzenia; 
			isDirty = isDirty || isDirty_LiczFK; 
			isDirty = isDirty || NrDowFK.isDirty_Nr_dokumentu_1; 
			isDirty = isDirty || isDirty_ZestawSKUP; 
			isDirty = isDirty || isDirty_ZestawNKUP; 
			return isDirty;
		}

		/// <summary>
		/// Clears every flag that IsDirty reads. Neither Insert nor Update calls it, so a caller
		/// that has written the row clears the flags here if later writes should send only new
		/// changes.
		/// </summary>
		public virtual void ResetDirty() {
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
			isDirty_ZestawSKUP = false;
			isDirty_ZestawNKUP = false;
		}
		
		/// <summary>
		/// Pushes a table-name override for every instance of this class. Each push needs a
		/// matching ResetSource, otherwise later work keeps using the pushed name.
		/// </summary>
		public static void SetSource(string source) {
			tempSourceName.Add(source);
		}
		
		/// <summary>
		/// Pops the most recent override. With no override pushed, RemoveAt(-1) throws
		/// ArgumentOutOfRangeException.
		/// </summary>
		public static void ResetSource() {
			tempSourceName.RemoveAt(tempSourceName.Count-1);
		}
		
		/// <summary>
		/// Stored for GetSource only; the value goes into the DataEngine unchanged.
		/// </summary>
		public virtual void SetFields(string fields) {
			this.fields = fields;
		}

		public virtual void SetOrder(string order) {
			this.order = order;
		}

		public virtual void SetWhereFilter(string whereFilter) {
			this.whereFilter = whereFilter;
		}

		/// <summary>
		/// Builds a DataEngine from the database name, the stored column list, the possibly
		/// overridden table name, the filter and the order. Values not set through the setters are
		/// passed as null.
		/// </summary>
		public virtual DataEngine GetSource() {
			DataEngine source = new DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);
			return source;
		}

		/// <summary>
		/// Wrapper objects created once per instance and never reassigned, so references handed out
		/// by the accessors stay valid for the object's lifetime.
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
		private DataS_Kwota data_FKAmPod = new DataS_Kwota();
		private DataS_Kwota data_FKAmNKUP = new DataS_Kwota();
		private DataS_Kwota data_KOPFKAmPod = new DataS_Kwota();
		private DataS_Kwota data_KOPFKAmNKUP = new DataS_Kwota();
		private DataKonto_synt_ data_MPK1SKUP = new DataKonto_synt_();
		private DataKonto_subs_ data_MPK2SKUP = new DataKonto_subs_();
		private DataKonto_anal_ data_MPK3SKUP = new DataKonto_anal_();
		private DataSymb_GRZ data_GrZdSKUP = new DataSymb_GRZ();
		private DataSYMB_Zdarzenia data_SyZdarzSKUP = new DataSYMB_Zdarzenia();
		private DataKonto_synt_ data_MPK1NSKUP = new DataKonto_synt_();
		private DataKonto_subs_ data_MPK2NSKUP = new DataKonto_subs_();
		private DataKonto_anal_ data_MPK3NSKUP = new DataKonto_anal_();
		private DataSymb_GRZ data_GrZdNSKUP = new DataSymb_GRZ();
		private DataSYMB_Zdarzenia data_SyZdarzNSKUP = new DataSYMB_Zdarzenia();
		private DataNr_dokumentu_1 data_NrDowFK = new DataNr_dokumentu_1();

		/// <summary>
		/// Matches the five numbered branches of GetKey.
		/// </summary>
		public virtual int KeyCount() {
			return 5;
		}

		/// <summary>
		/// Returns the column list of key 1 to 5, ascending or with DESC on every column. Example:
		/// GetKey(3, false) gives "Rok DESC, Miesiac DESC, SyZak DESC, KRST DESC, NrInw DESC, NrKol
		/// DESC". CreateTable uses key 1 for the primary key.
		/// </summary>
		public virtual string GetKey(int keyNumber, bool normalOrder) {
			if(keyNumber == 1) {
				if(normalOrder) return "Rok, Miesiac, KRST, NrInw, NrKol";
				else return "Rok DESC, Miesiac DESC, KRST DESC, NrInw DESC, NrKol DESC";
			}
			if(keyNumber == 2) {
				if(normalOrder) return "Rok, Miesiac, SyZak, SyStan, KRST, NrInw, NrKol";
				else return "Rok DESC, Miesiac DESC, SyZak DESC, SyStan DESC, KRST DESC, NrInw DESC, NrKol DESC";
			}
			if(keyNumber == 3) {
				if(normalOrder) return "Rok, Miesiac, SyZak, KRST, NrInw, NrKol";
				else return "Rok DESC, Miesiac DESC, SyZak DESC, KRST DESC, NrInw DESC, NrKol DESC";
			}
			if(keyNumber == 4) {
				if(normalOrder) return "Rok, Miesiac, SyZak, SyStan, MPK1SKUP, MPK2SKUP, MPK3SKUP";
				else return "Rok DESC, Miesiac DESC, SyZak DESC, SyStan DESC, MPK1SKUP DESC, MPK2SKUP DESC, MPK3SKUP DESC";
			}
			if(keyNumber == 5) {
				if(normalOrder) return "Rok, Miesiac, SyZak, SyStan, MPK1NSKUP, MPK2NSKUP, MPK3NSKUP";
				else return "Rok DESC, Miesiac DESC, SyZak DESC, SyStan DESC, MPK1NSKUP DESC, MPK2NSKUP DESC, MPK3NSKUP DESC";
			}
			// Any number outside 1 to 5, such as 0 or 6, falls back to the same seven columns as
			// key 2, which are also the columns Update and Delete compare in their WHERE clauses.
			if(normalOrder) return "Rok, Miesiac, SyZak, SyStan, KRST, NrInw, NrKol";
			else return "Rok DESC, Miesiac DESC, SyZak DESC, SyStan DESC, KRST DESC, NrInw DESC, NrKol DESC";
		}

		/// <summary>
		/// Creates the table only if INFORMATION_SCHEMA has no table of that name, then may add a
		/// clustered primary key on key 1. The existence checks compare against SourceName, while
		/// the DDL itself uses SQLSafeSourceName.
		/// </summary>
		public virtual void CreateTable() {
			string sqlDatabase = databaseName;
			DataEngine sql = new DataEngine(sqlDatabase,
				"IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='"+SourceName+"') CREATE TABLE "+SQLSafeSourceName+" (Rok int not null, Miesiac int not null, KRST int not null, NrInw varchar(10) not null, NrKol int not null, SyZak int not null, SyStan int not null, AmBil decimal(11,2) not null, AmPod decimal(11,2) not null, AmNKUP decimal(11,2) not null, FKAmPod decimal(11,2) not null, FKAmNKUP decimal(11,2) not null, KOPFKAmPod decimal(11,2) not null, KOPFKAmNKUP decimal(11,2) not null, WEdycji bit not null, MPK1SKUP int not null, MPK2SKUP int not null, MPK3SKUP int not null, GrZdSKUP varchar(3) not null, SyZdarzSKUP varchar(15) not null, MPK1NSKUP int not null, MPK2NSKUP int not null, MPK3NSKUP int not null, GrZdNSKUP varchar(3) not null, SyZdarzNSKUP varchar(15) not null, LiczFK int not null, NrDowFK varchar(15) not null, ZestawSKUP bigint not null, ZestawNKUP bigint not null)");
			sql.Execute();
			bool notIdentity = true;
			// Looks for an instance field named exactly "identity" on the runtime type, public or
			// not. This class declares none under that name, so the result depends on the concrete
			// type of the object.
			FieldInfo identityField = this.GetType().GetField("identity", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
			notIdentity = identityField == null;
			// The key is added only when no such field exists, the database is not INFRA_ROB and
			// KeyCount is above zero, and only if the table has no primary key yet. The same
			// DataEngine is reused with new SQL.
			if(notIdentity && databaseName != "INFRA_ROB" && this.KeyCount() > 0) {sql.SetSQL("IF NOT EXISTS (SELECT 1 CONSTRAINT_NAME from INFORMATION_SCHEMA.TABLE_CONSTRAINTS where TABLE_NAME='"+SourceName+"' and CONSTRAINT_TYPE='PRIMARY KEY') alter table "+SQLSafeSourceName+" add constraint PK_"+SourceName+" primary key clustered ("+GetKey(1, true)+")");				sql.Execute();
			}

		}
		/// <summary>
		/// True when any of the seven identity parts is missing, meaning no row has been read or
		/// written for this object yet; Write then inserts instead of updating.
		/// </summary>
		public virtual bool HasIdentity() {
			return identityRok == null || identityMiesiac == null || identitySyZak == null || identitySyStan == null || identityKRST == null || identityNrInw == null || identityNrKol == null;
		}
		
		/// <summary>
		/// View the row was read from, set by ReadIdentity and cleared by ResetIdentity. Update
		/// copies each saved value into it, so a bound view reflects the write.
		/// </summary>
		private DataRowView dataRowView = null;
		
		/// <summary>
		/// Chooses Insert when the identity is incomplete and Update when all seven parts are set.
		/// After Insert the identity is filled, so a second Write on the same object updates.
		/// </summary>
		public virtual void Write() {
			if(HasIdentity()) {
				Insert();
			}
			else {
				Update();
			}
		}

		/// <summary>
		/// Sends every column, dirty or not, as a named parameter, converting strings with
		/// StringToDbString and the flag with BooleanToDbBit. Dirty flags are left as they are.
		/// </summary>
		public virtual void Insert() {
			DataEngine sql = new DataEngine(databaseName,  "INSERT INTO "+SQLSafeSourceName+" (Rok, Miesiac, KRST, NrInw, NrKol, SyZak, SyStan, AmBil, AmPod, AmNKUP, FKAmPod, FKAmNKUP, KOPFKAmPod, KOPFKAmNKUP, WEdycji, MPK1SKUP, MPK2SKUP, MPK3SKUP, GrZdSKUP, SyZdarzSKUP, MPK1NSKUP, MPK2NSKUP, MPK3NSKUP, GrZdNSKUP, SyZdarzNSKUP, LiczFK, NrDowFK, ZestawSKUP, ZestawNKUP) VALUES (@Rok, @Miesiac, @KRST, @NrInw, @NrKol, @SyZak, @SyStan, @AmBil, @AmPod, @AmNKUP, @FKAmPod, @FKAmNKUP, @KOPFKAmPod, @KOPFKAmNKUP, @WEdycji, @MPK1SKUP, @MPK2SKUP, @MPK3SKUP, @GrZdSKUP, @SyZdarzSKUP, @MPK1NSKUP, @MPK2NSKUP, @MPK3NSKUP, @GrZdNSKUP, @SyZdarzNSKUP, @LiczFK, @NrDowFK, @ZestawSKUP, @ZestawNKUP); SELECT SCOPE_IDENTITY();");
			sql.AddKnown("Rok", Rok.Rok);
			sql.AddKnown("Miesiac", Miesiac.Miesiac);
			sql.AddKnown("KRST", KRST.KRST);
			sql.AddKnown("NrInw", Storage.StringToDbString(NrInw.S_Indeks));
			sql.AddKnown("NrKol", NrKol.Numer);
			sql.AddKnown("SyZak", SyZak.SY_zakladu_Z);
			sql.AddKnown("SyStan", SyStan.Konto_anal_);
			sql.AddKnown("AmBil", AmBil.S_Kwota);
			sql.AddKnown("AmPod", AmPod.S_Kwota);
			sql.AddKnown("AmNKUP", AmNKUP.S_Kwota);
			sql.AddKnown("FKAmPod", FKAmPod.S_Kwota);
			sql.AddKnown("FKAmNKUP", FKAmNKUP.S_Kwota);
			sql.AddKnown("KOPFKAmPod", KOPFKAmPod.S_Kwota);
			sql.AddKnown("KOPFKAmNKUP", KOPFKAmNKUP.S_Kwota);
			sql.AddKnown("WEdycji", Storage.BooleanToDbBit(WEdycji));
			sql.AddKnown("MPK1SKUP", MPK1SKUP.Konto_synt_);
			sql.AddKnown("MPK2SKUP", MPK2SKUP.Konto_subs_);
			sql.AddKnown("MPK3SKUP", MPK3SKUP.Konto_anal_);
			sql.AddKnown("GrZdSKUP", Storage.StringToDbString(GrZdSKUP.Symb_GRZ));
			sql.AddKnown("SyZdarzSKUP", Storage.StringToDbString(SyZdarzSKUP.SYMB_Zdarzenia));
			sql.AddKnown("MPK1NSKUP", MPK1NSKUP.Konto_synt_);
			sql.AddKnown("MPK2NSKUP", MPK2NSKUP.Konto_subs_);
			sql.AddKnown("MPK3NSKUP", MPK3NSKUP.Konto_anal_);
			sql.AddKnown("GrZdNSKUP", Storage.StringToDbString(GrZdNSKUP.Symb_GRZ));
			sql.AddKnown("SyZdarzNSKUP", Storage.StringToDbString(SyZdarzNSKUP.SYMB_Zdarzenia));
			sql.AddKnown("LiczFK", LiczFK);
			sql.AddKnown("NrDowFK", Storage.StringToDbString(NrDowFK.Nr_dokumentu_1));
			sql.AddKnown("ZestawSKUP", ZestawSKUP);
			sql.AddKnown("ZestawNKUP", ZestawNKUP);
			// The statement is handed to the engine through InitSource rather than Execute. The
			// identity is then taken from the values just sent, so the row is targeted by later
			// Update and Delete calls.
			sql.InitSource();
			UpdateIdentity();
		}

		public virtual void Update() {
			DataEngine sql = new DataEngine(databaseName);
			// With any identity part missing there is no row to target, so the method returns
			// without running SQL or touching the view.
			if(identityRok == null || identityMiesiac == null || identitySyZak == null || identitySyStan == null || identityKRST == null || identityNrInw == null || identityNrKol == null) return;
			StringBuilder updateFields = new StringBuilder();

			// Each block follows the same pattern: add the parameter, append the assignment with a
			// comma separator from the second entry on, and copy the same value into the cached
			// view.
			if(Rok.isDirty_Rok) {
				Object saveVal = Rok.Rok;
				sql.AddKnown("Rok", saveVal);
				if(updateFields.Length > 0) updateFields.Append(", ");
				updateFields.Append("Rok=@Rok");
				// The view receives the same value that is sent to the database, so the two stay
				// consistent after the statement runs.
				if(dataRowView != null) dataRowView["Rok"] = saveVal;
			}
			if(Miesiac.isDirty_Miesiac) {
				Object saveVal = Miesiac.Miesiac;
				sql.AddKnown("Miesiac", saveVal);
				if(updateFields.Length > 0) updateFields.Append(", ");
				updateFields.Append("Miesiac=@Miesiac");
				if(dataRowView != null) dataRowView["Miesiac"] = saveVal;
			}
			if(KRST.isDirty_KRST) {
				Object saveVal = KRST.KRST;
				sql.AddKnown("KRST", saveVal);
				if(updateFields.Length > 0) updateFields.Append(", ");
				updateFields.Append("KRST=@KRST");
				if(dataRowView != null) dataRowView["KRST"] = saveVal;
			}
			if(NrInw.isDirty_S_Indeks) {
				// Text and flag columns are converted before use, so both the parameter and the
				// view get the database form rather than the raw property value.
				Object saveVal = Storage.StringToDbString(NrInw.S_Indeks);
				sql.AddKnown("NrInw", saveVal);
				if(updateFields.Length > 0) updateFields.Append(", ");
				updateFields.Append("NrInw=@NrInw");
				if(dataRowView != null) dataRowView["NrInw"] = saveVal;
			}
			if(NrKol.isDirty_Numer) {
				Object saveVal = NrKol.Numer;
				sql.AddKnown("NrKol", saveVal);
				if(updateFields.Length > 0) updateFields.Append(", ");
				updateFields.Append("NrKol=@NrKol");
				if(dataRowView != null) dataRowView["NrKol"] = saveVal;
			}
			if(SyZak.isDirty_SY_zakladu_Z) {
				Object saveVal = SyZak.SY_zakladu_Z;
				sql.AddKnown("SyZak", saveVal);
				if(updateFields.Length > 0) updateFields.Append(", ");
				updateFields.Append("SyZak=@SyZak");
				if(dataRowView != null) dataRowView["SyZak"] = saveVal;
			}
			if(SyStan.isDirty_Konto_anal_) {
				Object saveVal = SyStan.Konto_anal_;
				sql.AddKnown("SyStan", saveVal);
				if(updateFields.Length > 0) updateFields.Append(", ");
				updateFields.Append("SyStan=@SyStan");
				if(dataRowView != null) dataRowView["SyStan"] = saveVal;
			}
			if(AmBil.isDirty_S_Kwota) {
				Object saveVal = AmBil.S_Kwota;
				sql.AddKnown("AmBil", saveVal);
				if(updateFields.Length > 0) updateFields.Append(", ");
				updateFields.Append("AmBil=@AmBil");
				if(dataRowView != null) dataRowView["AmBil"] = saveVal;
			}
			if(AmPod.isDirty_S_Kwota) {
				Object saveVal = AmPod.S_Kwota;
				sql.AddKnown("AmPod", saveVal);
				if(updateFields.Length > 0) updateFields.Append(", ");
				updateFields.Append("AmPod=@AmPod");
				if(dataRowView != null) dataRowView["AmPod"] = saveVal;
			}
			if(AmNKUP.isDirty_S_Kwota) {
				Object saveVal = AmNKUP.S_Kwota;
				sql.AddKnown("AmNKUP", saveVal);
				if(updateFields.Length > 0) updateFields.Append(", ");
				updateFields.Append("AmNKUP=@AmNKUP");
				if(dataRowView != null) dataRowView["AmNKUP"] = saveVal;
			}
			if(FKAmPod.isDirty_S_Kwota) {
				Object saveVal = FKAmPod.S_Kwota;
				sql.AddKnown("FKAmPod", saveVal);
				if(updateFields.Length > 0) updateFields.Append(", ");
				updateFields.Append("FKAmPod=@FKAmPod");
				if(dataRowView != null) dataRowView["FKAmPod"] = saveVal;
			}
			if(FKAmNKUP.isDirty_S_Kwota) {
				Object saveVal = FKAmNKUP.S_Kwota;
				sql.AddKnown("FKAmNKUP", saveVal);
				if(updateFields.Length > 0) updateFields.Append(", ");
				updateFields.Append("FKAmNKUP=@FKAmNKUP");
				if(dataRowView != null) dataRowView["FKAmNKUP"] = saveVal;
			}
			if(KOPFKAmPod.isDirty_S_Kwota) {
				Object saveVal = KOPFKAmPod.S_Kwota;
				sql.AddKnown("KOPFKAmPod", saveVal);
				if(updateFields.Length > 0) updateFields.Append(", ");
				updateFields.Append("KOPFKAmPod=@KOPFKAmPod");
				if(dataRowView != null) dataRowView["KOPFKAmPod"] = saveVal;
			}
			if(KOPFKAmNKUP.isDirty_S_Kwota) {
				Object saveVal = KOPFKAmNKUP.S_Kwota;
				sql.AddKnown("KOPFKAmNKUP", saveVal);
				if(updateFields.Length > 0) updateFields.Append(", ");
				updateFields.Append("KOPFKAmNKUP=@KOPFKAmNKUP");
				if(dataRowView != null) dataRowView["KOPFKAmNKUP"] = saveVal;
			}
			if(isDirty_WEdycji) {
				Object saveVal = Storage.BooleanToDbBit(WEdycji);
				sql.AddKnown("WEdycji", saveVal);
				if(updateFields.Length > 0) updateFields.Append(", ");
				updateFields.Append("WEdycji=@WEdycji");
				if(dataRowView != null) dataRowView["WEdycji"] = saveVal;
			}
			if(MPK1SKUP.isDirty_Konto_synt_) {
				Object saveVal = MPK1SKUP.Konto_synt_;
				sql.AddKnown("MPK1SKUP", saveVal);
				if(updateFields.Length > 0) updateFields.Append(", ");
				updateFields.Append("MPK1SKUP=@MPK1SKUP");
				if(dataRowView != null) dataRowView["MPK1SKUP"] = saveVal;
			}
			if(MPK2SKUP.isDirty_Konto_subs_) {
				Object saveVal = MPK2SKUP.Konto_subs_;
				sql.AddKnown("MPK2SKUP", saveVal);
				if(updateFields.Length > 0) updateFields.Append(", ");
				updateFields.Append("MPK2SKUP=@MPK2SKUP");
				if(dataRowView != null) dataRowView["MPK2SKUP"] = saveVal;
			}
			if(MPK3SKUP.isDirty_Konto_anal_) {
				Object saveVal = MPK3SKUP.Konto_anal_;
				sql.AddKnown("MPK3SKUP", saveVal);
				if(updateFields.Length > 0) updateFields.Append(", ");
				updateFields.Append("MPK3SKUP=@MPK3SKUP");
				if(dataRowView != null) dataRowView["MPK3SKUP"] = saveVal;
			}
			if(GrZdSKUP.isDirty_Symb_GRZ) {
				Object saveVal = Storage.StringToDbString(GrZdSKUP.Symb_GRZ);
				sql.AddKnown("GrZdSKUP", saveVal);
				if(updateFields.Length > 0) updateFields.Append(", ");
				updateFields.Append("GrZdSKUP=@GrZdSKUP");
				if(dataRowView != null) dataRowView["GrZdSKUP"] = saveVal;
			}
			if(SyZdarzSKUP.isDirty_SYMB_Zdarzenia) {
				Object saveVal = Storage.StringToDbString(SyZdarzSKUP.SYMB_Zdarzenia);
				sql.AddKnown("SyZdarzSKUP", saveVal);
				if(updateFields.Length > 0) updateFields.Append(", ");
				updateFields.Append("SyZdarzSKUP=@SyZdarzSKUP");
				if(dataRowView != null) dataRowView["SyZdarzSKUP"] = saveVal;
			}
			if(MPK1NSKUP.isDirty_Konto_synt_) {
				Object saveVal = MPK1NSKUP.Konto_synt_;
				sql.AddKnown("MPK1NSKUP", saveVal);
				if(updateFields.Length > 0) updateFields.Append(", ");
				updateFields.Append("MPK1NSKUP=@MPK1NSKUP");
				if(dataRowView != null) dataRowView["MPK1NSKUP"] = saveVal;
			}
			if(MPK2NSKUP.isDirty_Konto_subs_) {
				Object saveVal = MPK2NSKUP.Konto_subs_;
				sql.AddKnown("MPK2NSKUP", saveVal);
				if(updateFields.Length > 0) updateFields.Append(", ");
				updateFields.Append("MPK2NSKUP=@MPK2NSKUP");
				if(dataRowView != null) dataRowView["MPK2NSKUP"] = saveVal;
			}
			if(MPK3NSKUP.isDirty_Konto_anal_) {
				Object saveVal = MPK3NSKUP.Konto_anal_;
				sql.AddKnown("MPK3NSKUP", saveVal);
				if(updateFields.Length > 0) updateFields.Append(", ");
				updateFields.Append("MPK3NSKUP=@MPK3NSKUP");
				if(dataRowView != null) dataRowView["MPK3NSKUP"] = saveVal;
			}
			if(GrZdNSKUP.isDirty_Symb_GRZ) {
				Object saveVal = Storage.StringToDbString(GrZdNSKUP.Symb_GRZ);
				sql.AddKnown("GrZdNSKUP", saveVal);
				if(updateFields.Length > 0) updateFields.Append(", ");
				updateFields.Append("GrZdNSKUP=@GrZdNSKUP");
				if(dataRowView != null) dataRowView["GrZdNSKUP"] = saveVal;
			}
			if(SyZdarzNSKUP.isDirty_SYMB_Zdarzenia) {
				Object saveVal = Storage.StringToDbString(SyZdarzNSKUP.SYMB_Zdarzenia);
				sql.AddKnown("SyZdarzNSKUP", saveVal);
				if(updateFields.Length > 0) updateFields.Append(", ");
				updateFields.Append("SyZdarzNSKUP=@SyZdarzNSKUP");
				if(dataRowView != null) dataRowView["SyZdarzNSKUP"] = saveVal;
			}
			if(isDirty_LiczFK) {
				Object saveVal = LiczFK;
				sql.AddKnown("LiczFK", saveVal);
				if(updateFields.Length > 0) updateFields.Append(", ");
				updateFields.Append("LiczFK=@LiczFK");
				if(dataRowView != null) dataRowView["LiczFK"] = saveVal;
			}
			if(NrDowFK.isDirty_Nr_dokumentu_1) {
				Object saveVal = Storage.StringToDbString(NrDowFK.Nr_dokumentu_1);
				sql.AddKnown("NrDowFK", saveVal);
				if(updateFields.Length > 0) updateFields.Append(", ");
				updateFields.Append("NrDowFK=@NrDowFK");
				if(dataRowView != null) dataRowView["NrDowFK"] = saveVal;
			}
			if(isDirty_ZestawSKUP) {
				Object saveVal = ZestawSKUP;
				sql.AddKnown("ZestawSKUP", saveVal);
				if(updateFields.Length > 0) updateFields.Append(", ");
				updateFields.Append("ZestawSKUP=@ZestawSKUP");
				if(dataRowView != null) dataRowView["ZestawSKUP"] = saveVal;
			}
			if(isDirty_ZestawNKUP) {
				Object saveVal = ZestawNKUP;
				sql.AddKnown("ZestawNKUP", saveVal);
				if(updateFields.Length > 0) updateFields.Append(", ");
				updateFields.Append("ZestawNKUP=@ZestawNKUP");
				if(dataRowView != null) dataRowView["ZestawNKUP"] = saveVal;
			}
			// If no column is dirty, no statement runs and the identity stays as it was.
			if(updateFields.Length > 0) {
				// Key parameters carry a Key prefix so they do not clash with SET parameters of
				// the same column; after a key edit, @Rok holds the new year and @KeyRok the old
				// one.
				sql.AddKnown("KeyRok", identityRok.Value);
				sql.AddKnown("KeyMiesiac", identityMiesiac.Value);
				sql.AddKnown("KeySyZak", identitySyZak.Value);
				sql.AddKnown("KeySyStan", identitySyStan.Value);
				sql.AddKnown("KeyKRST", identityKRST.Value);
				sql.AddKnown("KeyNrInw", Storage.StringToDbString(identityNrInw));
				sql.AddKnown("KeyNrKol", identityNrKol.Value);
				sql.SetSQL("UPDATE "+SQLSafeSourceName+" SET " + updateFields + " WHERE Rok=@KeyRok AND Miesiac=@KeyMiesiac AND SyZak=@KeySyZak AND SyStan=@KeySyStan AND KRST=@KeyKRST AND NrInw=@KeyNrInw AND NrKol=@KeyNrKol");
				// Dirty flags are left untouched after the statement runs; call ResetDirty to clear
				// them. The stored identity takes the key just written, as after Insert.
				sql.Execute();
				UpdateIdentity();
			}

		}

		/// <summary>
		/// Deletes the row matching the stored identity on all seven key columns. Every identity
		/// part must be set first; a missing part makes its .Value throw InvalidOperationException
		/// before any SQL runs.
		/// </summary>
		public virtual void Delete() {
			DataEngine sql = new DataEngine(databaseName);
			sql.AddKnown("KeyRok", identityRok.Value);
			sql.AddKnown("KeyMiesiac", identityMiesiac.Value);
			sql.AddKnown("KeySyZak", identitySyZak.Value);
			sql.AddKnown("KeySyStan", identitySyStan.Value);
			sql.AddKnown("KeyKRST", identityKRST.Value);
			sql.AddKnown("KeyNrInw", Storage.StringToDbString(identityNrInw));
			sql.AddKnown("KeyNrKol", identityNrKol.Value);
			sql.SetSQL("DELETE FROM "+SQLSafeSourceName+" WHERE Rok=@KeyRok AND Miesiac=@KeyMiesiac AND SyZak=@KeySyZak AND SyStan=@KeySyStan AND KRST=@KeyKRST AND NrInw=@KeyNrInw AND NrKol=@KeyNrKol");
			// The stored identity, cached view and dirty flags are left unchanged after the
			// delete, so HasIdentity stays false and a following Write would run Update against
			// the deleted key.
			sql.Execute();
		}

	}

}
