/*
 * Maps rows of one SQL table, by default "rozkoszk" in connection "AmorSQL", onto an object with
 * one holder per column, and builds the CREATE, INSERT, UPDATE and DELETE statements for that
 * table. A caller loads a row with ReadIdentity plus the Read methods, changes values through the
 * properties, then calls Write. Write inserts when any of the seven remembered key values is
 * missing; otherwise it updates only the columns whose dirty flags are set. The remembered keys,
 * not the current values, pick the row for Update and Delete, and UpdateIdentity refreshes them
 * after Insert and after any Update that wrote columns. A static stack of table names sends every
 * statement to another table while an override pushed by SetSource is active.
 */
using System;
using System.Collections.Generic;

using System.Text;
using System.Data;
using System.Data.SqlTypes;
using System.Reflection;

using KMPRuntime;
using KMPRuntime.Database;
using KMPRuntime.Lang;

namespace RalsaDex { 
	/// <summary>
	/// Each column holder is created with the instance and never replaced, because the properties
	/// are get-only. WEdycji and LiczFK are the exceptions: they are stored directly in this class,
	/// each with its own dirty flag and change event.
	/// </summary>
	public class TableRozKosz_KOP_1 : ISqlTable {
		#region Data source fields

		/// <summary>
		/// The getter hands out the same holder object every time. A caller changes the column by
		/// setting a member on the holder, such as Rok.Rok, and never replaces the holder itself.
		/// </summary>
		public virtual DataRok Rok {
			get {
				return data_Rok;
			}
		}
		/// <summary>
		/// Rok is one of the seven key columns that ReadIdentity, UpdateIdentity, Update and Delete
		/// work with, together with Miesiac, KRST, NrInw, NrKol, SyZak and SyStan.
		/// </summary>
		private DataRok data_Rok = new DataRok();
	
		public virtual DataMiesiac Miesiac {
			get {
				return data_Miesiac;
			}
		}
		private DataMiesiac data_Miesiac = new DataMiesiac();
	
		public virtual DataKRST KRST {
			get {
				return data_KRST;
			}
		}
		private DataKRST data_KRST = new DataKRST();
	
		/// <summary>
		/// NrInw is the only key column held as a string; it is varchar(10) in the table, and its
		/// remembered key is a string rather than an int?.
		/// </summary>
		public virtual DataS_Indeks NrInw {
			get {
				return data_NrInw;
			}
		}
		private DataS_Indeks data_NrInw = new DataS_Indeks();
	
		public virtual DataNumer NrKol {
			get {
				return data_NrKol;
			}
		}
		private DataNumer data_NrKol = new DataNumer();
	
		/// <summary>
		/// SyZak and SyStan are part of the seven-column match in Update and Delete and of keys 2
		/// to 5 in GetKey. They are not part of key 1, which CreateTable uses for the primary key.
		/// </summary>
		public virtual DataSY_zakladu_Z SyZak {
			get {
				return data_SyZak;
			}
		}
		private DataSY_zakladu_Z data_SyZak = new DataSY_zakladu_Z();
	
		/// <summary>
		/// SyStan uses the same holder type as MPK3SKUP and MPK3NSKUP, so its value lives in
		/// Konto_anal_, which is the member UpdateIdentity copies from.
		/// </summary>
		public virtual DataKonto_anal_ SyStan {
			get {
				return data_SyStan;
			}
		}
		private DataKonto_anal_ data_SyStan = new DataKonto_anal_();
	
		/// <summary>
		/// The seven amount columns share one holder type and are decimal(11,2) in the table. That
		/// allows at most nine digits before the point and two after, for example 123456789.99.
		/// </summary>
		public virtual DataS_Kwota AmBil {
			get {
				return data_AmBil;
			}
		}
		private DataS_Kwota data_AmBil = new DataS_Kwota();
	
		public virtual DataS_Kwota AmPod {
			get {
				return data_AmPod;
			}
		}
		private DataS_Kwota data_AmPod = new DataS_Kwota();
	
		public virtual DataS_Kwota AmNKUP {
			get {
				return data_AmNKUP;
			}
		}
		private DataS_Kwota data_AmNKUP = new DataS_Kwota();
	
		public virtual DataS_Kwota FKAmPOd {
			get {
				return data_FKAmPOd;
			}
		}
		private DataS_Kwota data_FKAmPOd = new DataS_Kwota();
	
		public virtual DataS_Kwota FKAmNKUP {
			get {
				return data_FKAmNKUP;
			}
		}
		private DataS_Kwota data_FKAmNKUP = new DataS_Kwota();
	
		public virtual DataS_Kwota KOPFKAmPod {
			get {
				return data_KOPFKAmPod;
			}
		}
		private DataS_Kwota data_KOPFKAmPod = new DataS_Kwota();
	
		public virtual DataS_Kwota KOPFKAmNKUP {
			get {
				return data_KOPFKAmNKUP;
			}
		}
		private DataS_Kwota data_KOPFKAmNKUP = new DataS_Kwota();
	
		/// <summary>
		/// This is a public backing field. Writing it directly, as the raw setter registered in
		/// RegisterWEdycji does, changes the value without setting isDirty_WEdycji and without
		/// raising eventUpdate_WEdycji.
		/// </summary>
		public bool field_WEdycji;	
		/// <summary>
		/// The WEdycji setter sets this on a real change, and only ResetDirty clears it. Update
		/// reads it to decide whether WEdycji goes into the SET list, and IsDirty includes it.
		/// </summary>
		public bool isDirty_WEdycji;
		/// <summary>
		/// This format string is passed to Language.Str and Language.ValBool whenever the value is
		/// turned into text or parsed back.
		/// </summary>
		private const string format_WEdycji = "X";
		public virtual string FormatWEdycji {
			get {
				return format_WEdycji;
			}
		}
		/// <summary>
		/// Raised after the new value is stored and the dirty flag is set, with null as the event
		/// arguments, so handlers must not read the arguments.
		/// </summary>
		public event EventHandler eventUpdate_WEdycji;
		public virtual bool WEdycji {
			get {
				return field_WEdycji;
			}
			set {
				// Assigning the current value again does nothing: no dirty flag and no event.
				// Re-reading an unchanged row therefore does not put this column into the next
				// UPDATE.
				if(field_WEdycji != value) {
					field_WEdycji = value;
					isDirty_WEdycji = true;
					// The null check is needed because invoking an event that has no subscribers
					// would throw NullReferenceException.
					if(eventUpdate_WEdycji != null) {
						eventUpdate_WEdycji(this, null);
					}
				}
			}
		}
		/// <summary>
		/// The text form goes through the WEdycji property in both directions. Parsing a string
		/// that yields a different value therefore also marks the column dirty and raises the
		/// event.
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
		/// MPK1SKUP, MPK2SKUP and MPK3SKUP are the last three columns of key 4 in GetKey.
		/// MPK1NSKUP, MPK2NSKUP and MPK3NSKUP play the same part in key 5, using the same three
		/// holder types.
		/// </summary>
		public virtual DataKonto_synt_ MPK1SKUP {
			get {
				return data_MPK1SKUP;
			}
		}
		private DataKonto_synt_ data_MPK1SKUP = new DataKonto_synt_();
	
		public virtual DataKonto_subs_ MPK2SKUP {
			get {
				return data_MPK2SKUP;
			}
		}
		private DataKonto_subs_ data_MPK2SKUP = new DataKonto_subs_();
	
		public virtual DataKonto_anal_ MPK3SKUP {
			get {
				return data_MPK3SKUP;
			}
		}
		private DataKonto_anal_ data_MPK3SKUP = new DataKonto_anal_();
	
		/// <summary>
		/// GrZdSKUP is varchar(3) and SyZdarzSKUP varchar(15) in the table; both are strings
		/// converted by StringToDbString on every write.
		/// </summary>
		public virtual DataSymb_GRZ GrZdSKUP {
			get {
				return data_GrZdSKUP;
			}
		}
		private DataSymb_GRZ data_GrZdSKUP = new DataSymb_GRZ();
	
		public virtual DataSYMB_Zdarzenia SyZdarzSKUP {
			get {
				return data_SyZdarzSKUP;
			}
		}
		private DataSYMB_Zdarzenia data_SyZdarzSKUP = new DataSYMB_Zdarzenia();
	
		/// <summary>
		/// The NS group repeats the S group's column types one for one: three int columns, a
		/// varchar(3) and a varchar(15).
		/// </summary>
		public virtual DataKonto_synt_ MPK1NSKUP {
			get {
				return data_MPK1NSKUP;
			}
		}
		private DataKonto_synt_ data_MPK1NSKUP = new DataKonto_synt_();
	
		public virtual DataKonto_subs_ MPK2NSKUP {
			get {
				return data_MPK2NSKUP;
			}
		}
		private DataKonto_subs_ data_MPK2NSKUP = new DataKonto_subs_();
	
		public virtual DataKonto_anal_ MPK3NSKUP {
			get {
				return data_MPK3NSKUP;
			}
		}
		private DataKonto_anal_ data_MPK3NSKUP = new DataKonto_anal_();
	
		public virtual DataSymb_GRZ GrZdNSKUP {
			get {
				return data_GrZdNSKUP;
			}
		}
		private DataSymb_GRZ data_GrZdNSKUP = new DataSymb_GRZ();
	
		public virtual DataSYMB_Zdarzenia SyZdarzNSKUP {
			get {
				return data_SyZdarzNSKUP;
			}
		}
		private DataSYMB_Zdarzenia data_SyZdarzNSKUP = new DataSYMB_Zdarzenia();
	
		/// <summary>
		/// This is a public backing field, like field_WEdycji. The raw setter in RegisterLiczFK
		/// writes it directly, bypassing isDirty_LiczFK and eventUpdate_LiczFK.
		/// </summary>
		public int field_LiczFK;	
		public bool isDirty_LiczFK;
		/// <summary>
		/// This format string is used by Language.Str and Language.ValInt for the text form of
		/// LiczFK.
		/// </summary>
		private const string format_LiczFK = "##";
		public virtual string FormatLiczFK {
			get {
				return format_LiczFK;
			}
		}
		public event EventHandler eventUpdate_LiczFK;
		public virtual int LiczFK {
			get {
				return field_LiczFK;
			}
			set {
				// Only a different value counts as a change. Setting LiczFK to the number it
				// already holds leaves isDirty_LiczFK and the event untouched.
				if(field_LiczFK != value) {
					field_LiczFK = value;
					isDirty_LiczFK = true;
					// The check avoids a NullReferenceException when nobody subscribes.
					if(eventUpdate_LiczFK != null) {
						eventUpdate_LiczFK(this, null);
					}
				}
			}
		}
		public virtual string LiczFK_String {
			get {
				return Language.Str(LiczFK, format_LiczFK);
			}
			set {
				// Parsed text is assigned through the LiczFK property, so a number that differs
				// from the current one marks the column dirty and raises the event.
				LiczFK = Language.ValInt(value, format_LiczFK, null, 0);
			}

		}
	
		/// <summary>
		/// NrDowFK is varchar(15) in the table and is written through StringToDbString like the
		/// other string columns.
		/// </summary>
		public virtual DataNr_dokumentu_1 NrDowFK {
			get {
				return data_NrDowFK;
			}
		}
		private DataNr_dokumentu_1 data_NrDowFK = new DataNr_dokumentu_1();

		#endregion
		#region Identity
		/// <summary>
		/// This is the row last passed to ReadIdentity. Update mirrors each column it writes into
		/// it, so the in-memory view matches the table. It is null after ResetIdentity, or when
		/// ReadIdentity was never called, and then only the database is changed.
		/// </summary>
		private DataRowView dataRowView;
		/// <summary>
		/// These are the key values as last read or written. Update and Delete locate the stored
		/// row with them, so they must keep the old key values even after the matching properties
		/// have been edited.
		/// </summary>
		private int? identityRok;
		private int? identityMiesiac;
		private int? identitySyZak;
		private int? identitySyStan;
		private int? identityKRST;
		private string identityNrInw;
		private int? identityNrKol;

		// Reset the current keys.
		public virtual void ResetIdentity() {
			// Clearing every key makes HasIdentity return true, so the next Write inserts a new
			// row instead of updating one.
			dataRowView = null;
			identityRok = null;
			identityMiesiac = null;
			identitySyZak = null;
			identitySyStan = null;
			identityKRST = null;
			identityNrInw = null;
			identityNrKol = null;
		}

		// Keep the row and read its keys.
		public virtual void ReadIdentity(DataRowView dataRowView) {
			// The seven key columns are read straight from the row here, separately from the Read
			// methods. The keys therefore reflect the stored row no matter which properties are
			// loaded or edited afterwards.
			this.dataRowView = dataRowView;
			identityRok = Storage.DbIntegerToInt(dataRowView["Rok"]);
			identityMiesiac = Storage.DbIntegerToInt(dataRowView["Miesiac"]);
			identitySyZak = Storage.DbIntegerToInt(dataRowView["SyZak"]);
			identitySyStan = Storage.DbIntegerToInt(dataRowView["SyStan"]);
			identityKRST = Storage.DbIntegerToInt(dataRowView["KRST"]);
			identityNrInw = Storage.DbStringToString(dataRowView["NrInw"]);
			identityNrKol = Storage.DbIntegerToInt(dataRowView["NrKol"]);
		}

		// Copy current data fields to the keys.
		private void UpdateIdentity() {
			// Reads the raw field_ member of each holder, so the keys match the values just sent
			// to the table. It is called only after an INSERT or after an UPDATE that actually
			// ran.
			identityRok = Rok.field_Rok;
			identityMiesiac = Miesiac.field_Miesiac;
			identitySyZak = SyZak.field_SY_zakladu_Z;
			identitySyStan = SyStan.field_Konto_anal_;
			identityKRST = KRST.field_KRST;
			identityNrInw = NrInw.field_S_Indeks;
			identityNrKol = NrKol.field_Numer;
		}
		#endregion
		#region Fields IO
	
		/// <summary>
		/// Each Read method converts one named column of the given row with a Storage helper and
		/// assigns it through the holder's property. Callers can load any subset of columns; the
		/// names match GetStructure.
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
	
		/// <summary>
		/// Amount columns go through DbNumberToDecimal, so the holder always receives a decimal
		/// whatever numeric type the row delivers.
		/// </summary>
		public virtual void ReadAmBil(DataRowView dataRowView) {
			AmBil.S_Kwota = Storage.DbNumberToDecimal(dataRowView["AmBil"]);
		}
	
		public virtual void ReadAmPod(DataRowView dataRowView) {
			AmPod.S_Kwota = Storage.DbNumberToDecimal(dataRowView["AmPod"]);
		}
	
		public virtual void ReadAmNKUP(DataRowView dataRowView) {
			AmNKUP.S_Kwota = Storage.DbNumberToDecimal(dataRowView["AmNKUP"]);
		}
	
		public virtual void ReadFKAmPOd(DataRowView dataRowView) {
			FKAmPOd.S_Kwota = Storage.DbNumberToDecimal(dataRowView["FKAmPOd"]);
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
		/// Goes through the WEdycji setter, so a stored value that differs from the current one
		/// marks the column dirty and raises eventUpdate_WEdycji. A ResetDirty after loading clears
		/// the flag again.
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
	
		/// <summary>
		/// String columns of the row are converted by DbStringToString before they reach the
		/// holder.
		/// </summary>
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
		/// Like ReadWEdycji, this assigns through the property, so loading a number different from
		/// the current LiczFK sets isDirty_LiczFK and raises eventUpdate_LiczFK.
		/// </summary>
		public virtual void ReadLiczFK(DataRowView dataRowView) {
			LiczFK = Storage.DbIntegerToInt(dataRowView["LiczFK"]);
		}
	
		public virtual void ReadNrDowFK(DataRowView dataRowView) {
			NrDowFK.Nr_dokumentu_1 = Storage.DbStringToString(dataRowView["NrDowFK"]);
		}

	
		/// <summary>
		/// The cast truncates toward zero, so 2024.9 becomes 2024 and -3.7 becomes -3. A value
		/// outside the int range throws OverflowException.
		/// </summary>
		public virtual object PrepareRok(decimal val) {
			return (int)val;
		}
	
		/// <summary>
		/// Returns null for null input. Otherwise it brings any numeric object to decimal through
		/// Storage.NumberToDecimal and then applies the int conversion above, so a double 5.8 ends
		/// up as int 5.
		/// </summary>
		public virtual object PrepareRok(object val) {
			if(val == null) {
				return null;
			}
			return PrepareRok(Storage.NumberToDecimal(val));
		}	

	
		public virtual object PrepareMiesiac(decimal val) {
			return (int)val;
		}
	
		public virtual object PrepareMiesiac(object val) {
			if(val == null) {
				return null;
			}
			return PrepareMiesiac(Storage.NumberToDecimal(val));
		}	

	
		/// <summary>
		/// Same truncating conversion as PrepareRok; each int column has its own pair so that a
		/// subclass can override the conversion for a single column.
		/// </summary>
		public virtual object PrepareKRST(decimal val) {
			return (int)val;
		}
	
		public virtual object PrepareKRST(object val) {
			if(val == null) {
				return null;
			}
			return PrepareKRST(Storage.NumberToDecimal(val));
		}	

	
		/// <summary>
		/// Uses Storage.StringToDbString, the same helper Insert and Update apply to this column,
		/// so prepared values match what the table receives.
		/// </summary>
		public virtual object PrepareNrInw(string val) {
			return Storage.StringToDbString(val);
		}
	
		/// <summary>
		/// The (string) cast accepts only strings; any other object, for example a boxed number,
		/// throws InvalidCastException.
		/// </summary>
		public virtual object PrepareNrInw(object val) {
			if(val == null) {
				return null;
			}
			return PrepareNrInw((string) val);
		}	

	
		public virtual object PrepareNrKol(decimal val) {
			return (int)val;
		}
	
		public virtual object PrepareNrKol(object val) {
			if(val == null) {
				return null;
			}
			return PrepareNrKol(Storage.NumberToDecimal(val));
		}	

	
		public virtual object PrepareSyZak(decimal val) {
			return (int)val;
		}
	
		public virtual object PrepareSyZak(object val) {
			if(val == null) {
				return null;
			}
			return PrepareSyZak(Storage.NumberToDecimal(val));
		}	

	
		public virtual object PrepareSyStan(decimal val) {
			return (int)val;
		}
	
		public virtual object PrepareSyStan(object val) {
			if(val == null) {
				return null;
			}
			return PrepareSyStan(Storage.NumberToDecimal(val));
		}	

	
		/// <summary>
		/// Amounts pass through unchanged as decimal; no rounding to the column's two decimal
		/// places is done here.
		/// </summary>
		public virtual object PrepareAmBil(decimal val) {
			return val;
		}
	
		/// <summary>
		/// Any numeric input is normalised with NumberToDecimal first, so an int 7 comes back as
		/// decimal 7.
		/// </summary>
		public virtual object PrepareAmBil(object val) {
			if(val == null) {
				return null;
			}
			return PrepareAmBil(Storage.NumberToDecimal(val));
		}	

	
		public virtual object PrepareAmPod(decimal val) {
			return val;
		}
	
		public virtual object PrepareAmPod(object val) {
			if(val == null) {
				return null;
			}
			return PrepareAmPod(Storage.NumberToDecimal(val));
		}	

	
		public virtual object PrepareAmNKUP(decimal val) {
			return val;
		}
	
		public virtual object PrepareAmNKUP(object val) {
			if(val == null) {
				return null;
			}
			return PrepareAmNKUP(Storage.NumberToDecimal(val));
		}	

	
		public virtual object PrepareFKAmPOd(decimal val) {
			return val;
		}
	
		public virtual object PrepareFKAmPOd(object val) {
			if(val == null) {
				return null;
			}
			return PrepareFKAmPOd(Storage.NumberToDecimal(val));
		}	

	
		public virtual object PrepareFKAmNKUP(decimal val) {
			return val;
		}
	
		public virtual object PrepareFKAmNKUP(object val) {
			if(val == null) {
				return null;
			}
			return PrepareFKAmNKUP(Storage.NumberToDecimal(val));
		}	

	
		public virtual object PrepareKOPFKAmPod(decimal val) {
			return val;
		}
	
		public virtual object PrepareKOPFKAmPod(object val) {
			if(val == null) {
				return null;
			}
			return PrepareKOPFKAmPod(Storage.NumberToDecimal(val));
		}	

	
		public virtual object PrepareKOPFKAmNKUP(decimal val) {
			return val;
		}
	
		public virtual object PrepareKOPFKAmNKUP(object val) {
			if(val == null) {
				return null;
			}
			return PrepareKOPFKAmNKUP(Storage.NumberToDecimal(val));
		}	

	
		/// <summary>
		/// Converts with Storage.BooleanToDbBit, the same conversion Insert and Update use for this
		/// column.
		/// </summary>
		public virtual object PrepareWEdycji(bool val) {
			return Storage.BooleanToDbBit(val);
		}
	
		/// <summary>
		/// The (bool) unboxing needs a boxed bool; a boxed int such as 0 or 1 throws
		/// InvalidCastException.
		/// </summary>
		public virtual object PrepareWEdycji(object val) {
			if(val == null) {
				return null;
			}
			return PrepareWEdycji((bool) val);
		}	

	
		/// <summary>
		/// The account-part columns truncate to int like the key columns, so 12.0 and 12.9 both
		/// become 12.
		/// </summary>
		public virtual object PrepareMPK1SKUP(decimal val) {
			return (int)val;
		}
	
		public virtual object PrepareMPK1SKUP(object val) {
			if(val == null) {
				return null;
			}
			return PrepareMPK1SKUP(Storage.NumberToDecimal(val));
		}	

	
		public virtual object PrepareMPK2SKUP(decimal val) {
			return (int)val;
		}
	
		public virtual object PrepareMPK2SKUP(object val) {
			if(val == null) {
				return null;
			}
			return PrepareMPK2SKUP(Storage.NumberToDecimal(val));
		}	

	
		public virtual object PrepareMPK3SKUP(decimal val) {
			return (int)val;
		}
	
		public virtual object PrepareMPK3SKUP(object val) {
			if(val == null) {
				return null;
			}
			return PrepareMPK3SKUP(Storage.NumberToDecimal(val));
		}	

	
		/// <summary>
		/// Each string column passes through StringToDbString exactly as its write in Insert and
		/// Update does.
		/// </summary>
		public virtual object PrepareGrZdSKUP(string val) {
			return Storage.StringToDbString(val);
		}
	
		public virtual object PrepareGrZdSKUP(object val) {
			if(val == null) {
				return null;
			}
			return PrepareGrZdSKUP((string) val);
		}	

	
		public virtual object PrepareSyZdarzSKUP(string val) {
			return Storage.StringToDbString(val);
		}
	
		public virtual object PrepareSyZdarzSKUP(object val) {
			if(val == null) {
				return null;
			}
			return PrepareSyZdarzSKUP((string) val);
		}	

	
		public virtual object PrepareMPK1NSKUP(decimal val) {
			return (int)val;
		}
	
		public virtual object PrepareMPK1NSKUP(object val) {
			if(val == null) {
				return null;
			}
			return PrepareMPK1NSKUP(Storage.NumberToDecimal(val));
		}	

	
		public virtual object PrepareMPK2NSKUP(decimal val) {
			return (int)val;
		}
	
		public virtual object PrepareMPK2NSKUP(object val) {
			if(val == null) {
				return null;
			}
			return PrepareMPK2NSKUP(Storage.NumberToDecimal(val));
		}	

	
		public virtual object PrepareMPK3NSKUP(decimal val) {
			return (int)val;
		}
	
		public virtual object PrepareMPK3NSKUP(object val) {
			if(val == null) {
				return null;
			}
			return PrepareMPK3NSKUP(Storage.NumberToDecimal(val));
		}	

	
		public virtual object PrepareGrZdNSKUP(string val) {
			return Storage.StringToDbString(val);
		}
	
		public virtual object PrepareGrZdNSKUP(object val) {
			if(val == null) {
				return null;
			}
			return PrepareGrZdNSKUP((string) val);
		}	

	
		public virtual object PrepareSyZdarzNSKUP(string val) {
			return Storage.StringToDbString(val);
		}
	
		public virtual object PrepareSyZdarzNSKUP(object val) {
			if(val == null) {
				return null;
			}
			return PrepareSyZdarzNSKUP((string) val);
		}	

	
		/// <summary>
		/// LiczFK is truncated like the other int columns: 3.99 gives 3.
		/// </summary>
		public virtual object PrepareLiczFK(decimal val) {
			return (int)val;
		}
	
		public virtual object PrepareLiczFK(object val) {
			if(val == null) {
				return null;
			}
			return PrepareLiczFK(Storage.NumberToDecimal(val));
		}	

	
		/// <summary>
		/// NrDowFK is prepared the same way Insert binds it, through StringToDbString.
		/// </summary>
		public virtual object PrepareNrDowFK(string val) {
			return Storage.StringToDbString(val);
		}
	
		public virtual object PrepareNrDowFK(object val) {
			if(val == null) {
				return null;
			}
			return PrepareNrDowFK((string) val);
		}	

		#endregion
		#region Register fields
	
		/// <summary>
		/// Registers the column with the FieldStack under its name, a table label and its CLR type,
		/// plus four delegates: a getter, a setter through the holder's property, a setter that
		/// writes field_Rok directly, and a query of the dirty flag.
		/// </summary>
		public virtual void RegisterRok(FieldStack reflect) {
			reflect.Register("Rok", "RozKosz          KOP", typeof(int)
					, delegate() { return Rok.Rok; }
					, delegate(object val) { Rok.Rok = (int) val; }
					, delegate(object val) { Rok.field_Rok = (int) val; }
					, delegate() { return Rok.isDirty_Rok; });
		}

	
		public virtual void RegisterMiesiac(FieldStack reflect) {
			reflect.Register("Miesiac", "RozKosz          KOP", typeof(int)
					, delegate() { return Miesiac.Miesiac; }
					, delegate(object val) { Miesiac.Miesiac = (int) val; }
					, delegate(object val) { Miesiac.field_Miesiac = (int) val; }
					, delegate() { return Miesiac.isDirty_Miesiac; });
		}

	
		public virtual void RegisterKRST(FieldStack reflect) {
			reflect.Register("KRST", "RozKosz          KOP", typeof(int)
					, delegate() { return KRST.KRST; }
					, delegate(object val) { KRST.KRST = (int) val; }
					, delegate(object val) { KRST.field_KRST = (int) val; }
					, delegate() { return KRST.isDirty_KRST; });
		}

	
		/// <summary>
		/// String columns register typeof(string) and cast with (string), so a null value passes
		/// through both setters unchanged.
		/// </summary>
		public virtual void RegisterNrInw(FieldStack reflect) {
			reflect.Register("NrInw", "RozKosz          KOP", typeof(string)
					, delegate() { return NrInw.S_Indeks; }
					, delegate(object val) { NrInw.S_Indeks = (string) val; }
					, delegate(object val) { NrInw.field_S_Indeks = (string) val; }
					, delegate() { return NrInw.isDirty_S_Indeks; });
		}

	
		public virtual void RegisterNrKol(FieldStack reflect) {
			reflect.Register("NrKol", "RozKosz          KOP", typeof(int)
					, delegate() { return NrKol.Numer; }
					, delegate(object val) { NrKol.Numer = (int) val; }
					, delegate(object val) { NrKol.field_Numer = (int) val; }
					, delegate() { return NrKol.isDirty_Numer; });
		}

	
		public virtual void RegisterSyZak(FieldStack reflect) {
			reflect.Register("SyZak", "RozKosz          KOP", typeof(int)
					, delegate() { return SyZak.SY_zakladu_Z; }
					, delegate(object val) { SyZak.SY_zakladu_Z = (int) val; }
					, delegate(object val) { SyZak.field_SY_zakladu_Z = (int) val; }
					, delegate() { return SyZak.isDirty_SY_zakladu_Z; });
		}

	
		public virtual void RegisterSyStan(FieldStack reflect) {
			reflect.Register("SyStan", "RozKosz          KOP", typeof(int)
					, delegate() { return SyStan.Konto_anal_; }
					, delegate(object val) { SyStan.Konto_anal_ = (int) val; }
					, delegate(object val) { SyStan.field_Konto_anal_ = (int) val; }
					, delegate() { return SyStan.isDirty_Konto_anal_; });
		}

	
		/// <summary>
		/// Amount columns register typeof(decimal), and their setters unbox with (decimal), so a
		/// boxed double throws InvalidCastException.
		/// </summary>
		public virtual void RegisterAmBil(FieldStack reflect) {
			reflect.Register("AmBil", "RozKosz          KOP", typeof(decimal)
					, delegate() { return AmBil.S_Kwota; }
					, delegate(object val) { AmBil.S_Kwota = (decimal) val; }
					, delegate(object val) { AmBil.field_S_Kwota = (decimal) val; }
					, delegate() { return AmBil.isDirty_S_Kwota; });
		}

	
		public virtual void RegisterAmPod(FieldStack reflect) {
			reflect.Register("AmPod", "RozKosz          KOP", typeof(decimal)
					, delegate() { return AmPod.S_Kwota; }
					, delegate(object val) { AmPod.S_Kwota = (decimal) val; }
					, delegate(object val) { AmPod.field_S_Kwota = (decimal) val; }
					, delegate() { return AmPod.isDirty_S_Kwota; });
		}

	
		public virtual void RegisterAmNKUP(FieldStack reflect) {
			reflect.Register("AmNKUP", "RozKosz          KOP", typeof(decimal)
					, delegate() { return AmNKUP.S_Kwota; }
					, delegate(object val) { AmNKUP.S_Kwota = (decimal) val; }
					, delegate(object val) { AmNKUP.field_S_Kwota = (decimal) val; }
					, delegate() { return AmNKUP.isDirty_S_Kwota; });
		}

	
		public virtual void RegisterFKAmPOd(FieldStack reflect) {
			reflect.Register("FKAmPOd", "RozKosz          KOP", typeof(decimal)
					, delegate() { return FKAmPOd.S_Kwota; }
					, delegate(object val) { FKAmPOd.S_Kwota = (decimal) val; }
					, delegate(object val) { FKAmPOd.field_S_Kwota = (decimal) val; }
					, delegate() { return FKAmPOd.isDirty_S_Kwota; });
		}

	
		public virtual void RegisterFKAmNKUP(FieldStack reflect) {
			reflect.Register("FKAmNKUP", "RozKosz          KOP", typeof(decimal)
					, delegate() { return FKAmNKUP.S_Kwota; }
					, delegate(object val) { FKAmNKUP.S_Kwota = (decimal) val; }
					, delegate(object val) { FKAmNKUP.field_S_Kwota = (decimal) val; }
					, delegate() { return FKAmNKUP.isDirty_S_Kwota; });
		}

	
		public virtual void RegisterKOPFKAmPod(FieldStack reflect) {
			reflect.Register("KOPFKAmPod", "RozKosz          KOP", typeof(decimal)
					, delegate() { return KOPFKAmPod.S_Kwota; }
					, delegate(object val) { KOPFKAmPod.S_Kwota = (decimal) val; }
					, delegate(object val) { KOPFKAmPod.field_S_Kwota = (decimal) val; }
					, delegate() { return KOPFKAmPod.isDirty_S_Kwota; });
		}

	
		public virtual void RegisterKOPFKAmNKUP(FieldStack reflect) {
			reflect.Register("KOPFKAmNKUP", "RozKosz          KOP", typeof(decimal)
					, delegate() { return KOPFKAmNKUP.S_Kwota; }
					, delegate(object val) { KOPFKAmNKUP.S_Kwota = (decimal) val; }
					, delegate(object val) { KOPFKAmNKUP.field_S_Kwota = (decimal) val; }
					, delegate() { return KOPFKAmNKUP.isDirty_S_Kwota; });
		}

	
		/// <summary>
		/// Here the raw setter writes field_WEdycji in this class, skipping isDirty_WEdycji and
		/// eventUpdate_WEdycji. The ordinary setter goes through the WEdycji property and does
		/// both.
		/// </summary>
		public virtual void RegisterWEdycji(FieldStack reflect) {
			reflect.Register("WEdycji", "RozKosz          KOP", typeof(bool)
					, delegate() { return WEdycji; }
					, delegate(object val) { WEdycji = (bool) val; }
					, delegate(object val) { field_WEdycji = (bool) val; }
					, delegate() { return isDirty_WEdycji; });
		}

	
		public virtual void RegisterMPK1SKUP(FieldStack reflect) {
			reflect.Register("MPK1SKUP", "RozKosz          KOP", typeof(int)
					, delegate() { return MPK1SKUP.Konto_synt_; }
					, delegate(object val) { MPK1SKUP.Konto_synt_ = (int) val; }
					, delegate(object val) { MPK1SKUP.field_Konto_synt_ = (int) val; }
					, delegate() { return MPK1SKUP.isDirty_Konto_synt_; });
		}

	
		public virtual void RegisterMPK2SKUP(FieldStack reflect) {
			reflect.Register("MPK2SKUP", "RozKosz          KOP", typeof(int)
					, delegate() { return MPK2SKUP.Konto_subs_; }
					, delegate(object val) { MPK2SKUP.Konto_subs_ = (int) val; }
					, delegate(object val) { MPK2SKUP.field_Konto_subs_ = (int) val; }
					, delegate() { return MPK2SKUP.isDirty_Konto_subs_; });
		}

	
		public virtual void RegisterMPK3SKUP(FieldStack reflect) {
			reflect.Register("MPK3SKUP", "RozKosz          KOP", typeof(int)
					, delegate() { return MPK3SKUP.Konto_anal_; }
					, delegate(object val) { MPK3SKUP.Konto_anal_ = (int) val; }
					, delegate(object val) { MPK3SKUP.field_Konto_anal_ = (int) val; }
					, delegate() { return MPK3SKUP.isDirty_Konto_anal_; });
		}

	
		public virtual void RegisterGrZdSKUP(FieldStack reflect) {
			reflect.Register("GrZdSKUP", "RozKosz          KOP", typeof(string)
					, delegate() { return GrZdSKUP.Symb_GRZ; }
					, delegate(object val) { GrZdSKUP.Symb_GRZ = (string) val; }
					, delegate(object val) { GrZdSKUP.field_Symb_GRZ = (string) val; }
					, delegate() { return GrZdSKUP.isDirty_Symb_GRZ; });
		}

	
		public virtual void RegisterSyZdarzSKUP(FieldStack reflect) {
			reflect.Register("SyZdarzSKUP", "RozKosz          KOP", typeof(string)
					, delegate() { return SyZdarzSKUP.SYMB_Zdarzenia; }
					, delegate(object val) { SyZdarzSKUP.SYMB_Zdarzenia = (string) val; }
					, delegate(object val) { SyZdarzSKUP.field_SYMB_Zdarzenia = (string) val; }
					, delegate() { return SyZdarzSKUP.isDirty_SYMB_Zdarzenia; });
		}

	
		public virtual void RegisterMPK1NSKUP(FieldStack reflect) {
			reflect.Register("MPK1NSKUP", "RozKosz          KOP", typeof(int)
					, delegate() { return MPK1NSKUP.Konto_synt_; }
					, delegate(object val) { MPK1NSKUP.Konto_synt_ = (int) val; }
					, delegate(object val) { MPK1NSKUP.field_Konto_synt_ = (int) val; }
					, delegate() { return MPK1NSKUP.isDirty_Konto_synt_; });
		}

	
		public virtual void RegisterMPK2NSKUP(FieldStack reflect) {
			reflect.Register("MPK2NSKUP", "RozKosz          KOP", typeof(int)
					, delegate() { return MPK2NSKUP.Konto_subs_; }
					, delegate(object val) { MPK2NSKUP.Konto_subs_ = (int) val; }
					, delegate(object val) { MPK2NSKUP.field_Konto_subs_ = (int) val; }
					, delegate() { return MPK2NSKUP.isDirty_Konto_subs_; });
		}

	
		public virtual void RegisterMPK3NSKUP(FieldStack reflect) {
			reflect.Register("MPK3NSKUP", "RozKosz          KOP", typeof(int)
					, delegate() { return MPK3NSKUP.Konto_anal_; }
					, delegate(object val) { MPK3NSKUP.Konto_anal_ = (int) val; }
					, delegate(object val) { MPK3NSKUP.field_Konto_anal_ = (int) val; }
					, delegate() { return MPK3NSKUP.isDirty_Konto_anal_; });
		}

	
		public virtual void RegisterGrZdNSKUP(FieldStack reflect) {
			reflect.Register("GrZdNSKUP", "RozKosz          KOP", typeof(string)
					, delegate() { return GrZdNSKUP.Symb_GRZ; }
					, delegate(object val) { GrZdNSKUP.Symb_GRZ = (string) val; }
					, delegate(object val) { GrZdNSKUP.field_Symb_GRZ = (string) val; }
					, delegate() { return GrZdNSKUP.isDirty_Symb_GRZ; });
		}

	
		public virtual void RegisterSyZdarzNSKUP(FieldStack reflect) {
			reflect.Register("SyZdarzNSKUP", "RozKosz          KOP", typeof(string)
					, delegate() { return SyZdarzNSKUP.SYMB_Zdarzenia; }
					, delegate(object val) { SyZdarzNSKUP.SYMB_Zdarzenia = (string) val; }
					, delegate(object val) { SyZdarzNSKUP.field_SYMB_Zdarzenia = (string) val; }
					, delegate() { return SyZdarzNSKUP.isDirty_SYMB_Zdarzenia; });
		}

	
		/// <summary>
		/// LiczFK, like WEdycji, registers this class's own members rather than a holder's: the
		/// property, field_LiczFK and isDirty_LiczFK.
		/// </summary>
		public virtual void RegisterLiczFK(FieldStack reflect) {
			reflect.Register("LiczFK", "RozKosz          KOP", typeof(int)
					, delegate() { return LiczFK; }
					, delegate(object val) { LiczFK = (int) val; }
					, delegate(object val) { field_LiczFK = (int) val; }
					, delegate() { return isDirty_LiczFK; });
		}

	
		public virtual void RegisterNrDowFK(FieldStack reflect) {
			reflect.Register("NrDowFK", "RozKosz          KOP", typeof(string)
					, delegate() { return NrDowFK.Nr_dokumentu_1; }
					, delegate(object val) { NrDowFK.Nr_dokumentu_1 = (string) val; }
					, delegate(object val) { NrDowFK.field_Nr_dokumentu_1 = (string) val; }
					, delegate() { return NrDowFK.isDirty_Nr_dokumentu_1; });
		}

		#endregion
		#region Table layout
	
		/// <summary>
		/// Always returns the original table name, even while a SetSource override is active; the
		/// SQL statements use the override instead.
		/// </summary>
		public virtual string GetName() {
			return origSourceName;
		}
	
		/// <summary>
		/// Returns the connection name, which is shared by every instance because databaseName is
		/// static.
		/// </summary>
		public virtual string GetDatabase() {
			return databaseName;
		}
	
		/// <summary>
		/// Builds a fresh list on each call, in the same column order as CreateTable and Insert,
		/// and declares every column not null. A column change has to be made here, in those
		/// statements and in the Read, Prepare, Register, dirty and Update code alike.
		/// </summary>
		public virtual List<SqlColumn> GetStructure() {
			List<SqlColumn> tmpStructure = new List<SqlColumn>();
			tmpStructure.Add(new SqlColumn("Rok", "int not null", "Rok"));
			tmpStructure.Add(new SqlColumn("Miesiac", "int not null", "Miesiac"));
			tmpStructure.Add(new SqlColumn("KRST", "int not null", "KRST"));
			tmpStructure.Add(new SqlColumn("NrInw", "varchar(10) not null", "NrInw"));
			tmpStructure.Add(new SqlColumn("NrKol", "int not null", "NrKol"));
			tmpStructure.Add(new SqlColumn("SyZak", "int not null", "SyZak"));
			tmpStructure.Add(new SqlColumn("SyStan", "int not null", "SyStan"));
			tmpStructure.Add(new SqlColumn("AmBil", "decimal(11,2) not null", "AmBil"));
			tmpStructure.Add(new SqlColumn("AmPod", "decimal(11,2) not null", "AmPod"));
			tmpStructure.Add(new SqlColumn("AmNKUP", "decimal(11,2) not null", "AmNKUP"));
			tmpStructure.Add(new SqlColumn("FKAmPOd", "decimal(11,2) not null", "FKAmPOd"));
			tmpStructure.Add(new SqlColumn("FKAmNKUP", "decimal(11,2) not null", "FKAmNKUP"));
			tmpStructure.Add(new SqlColumn("KOPFKAmPod", "decimal(11,2) not null", "KOPFKAmPod"));
			tmpStructure.Add(new SqlColumn("KOPFKAmNKUP", "decimal(11,2) not null", "KOPFKAmNKUP"));
			tmpStructure.Add(new SqlColumn("WEdycji", "bit not null", "WEdycji"));
			tmpStructure.Add(new SqlColumn("MPK1SKUP", "int not null", "MPK1SKUP"));
			tmpStructure.Add(new SqlColumn("MPK2SKUP", "int not null", "MPK2SKUP"));
			tmpStructure.Add(new SqlColumn("MPK3SKUP", "int not null", "MPK3SKUP"));
			tmpStructure.Add(new SqlColumn("GrZdSKUP", "varchar(3) not null", "GrZdSKUP"));
			tmpStructure.Add(new SqlColumn("SyZdarzSKUP", "varchar(15) not null", "SyZdarzSKUP"));
			tmpStructure.Add(new SqlColumn("MPK1NSKUP", "int not null", "MPK1NSKUP"));
			tmpStructure.Add(new SqlColumn("MPK2NSKUP", "int not null", "MPK2NSKUP"));
			tmpStructure.Add(new SqlColumn("MPK3NSKUP", "int not null", "MPK3NSKUP"));
			tmpStructure.Add(new SqlColumn("GrZdNSKUP", "varchar(3) not null", "GrZdNSKUP"));
			tmpStructure.Add(new SqlColumn("SyZdarzNSKUP", "varchar(15) not null", "SyZdarzNSKUP"));
			tmpStructure.Add(new SqlColumn("LiczFK", "int not null", "LiczFK"));
			tmpStructure.Add(new SqlColumn("NrDowFK", "varchar(15) not null", "NrDowFK"));
			return tmpStructure;
		}
	
		/// <summary>
		/// ORs all 27 dirty flags. It is true as soon as any single column has changed since the
		/// last ResetDirty, and false right after ResetDirty.
		/// </summary>
		public virtual bool IsDirty() {
			bool tmpIsDirty = false;
			tmpIsDirty = tmpIsDirty || Rok.isDirty_Rok;
			tmpIsDirty = tmpIsDirty || Miesiac.isDirty_Miesiac;
			tmpIsDirty = tmpIsDirty || KRST.isDirty_KRST;
			tmpIsDirty = tmpIsDirty || NrInw.isDirty_S_Indeks;
			tmpIsDirty = tmpIsDirty || NrKol.isDirty_Numer;
			tmpIsDirty = tmpIsDirty || SyZak.isDirty_SY_zakladu_Z;
			tmpIsDirty = tmpIsDirty || SyStan.isDirty_Konto_anal_;
			tmpIsDirty = tmpIsDirty || AmBil.isDirty_S_Kwota;
			tmpIsDirty = tmpIsDirty || AmPod.isDirty_S_Kwota;
			tmpIsDirty = tmpIsDirty || AmNKUP.isDirty_S_Kwota;
			tmpIsDirty = tmpIsDirty || FKAmPOd.isDirty_S_Kwota;
			tmpIsDirty = tmpIsDirty || FKAmNKUP.isDirty_S_Kwota;
			tmpIsDirty = tmpIsDirty || KOPFKAmPod.isDirty_S_Kwota;
			tmpIsDirty = tmpIsDirty || KOPFKAmNKUP.isDirty_S_Kwota;
			tmpIsDirty = tmpIsDirty || isDirty_WEdycji;
			tmpIsDirty = tmpIsDirty || MPK1SKUP.isDirty_Konto_synt_;
			tmpIsDirty = tmpIsDirty || MPK2SKUP.isDirty_Konto_subs_;
			tmpIsDirty = tmpIsDirty || MPK3SKUP.isDirty_Konto_anal_;
			tmpIsDirty = tmpIsDirty || GrZdSKUP.isDirty_Symb_GRZ;
			tmpIsDirty = tmpIsDirty || SyZdarzSKUP.isDirty_SYMB_Zdarzenia;
			tmpIsDirty = tmpIsDirty || MPK1NSKUP.isDirty_Konto_synt_;
			tmpIsDirty = tmpIsDirty || MPK2NSKUP.isDirty_Konto_subs_;
			tmpIsDirty = tmpIsDirty || MPK3NSKUP.isDirty_Konto_anal_;
			tmpIsDirty = tmpIsDirty || GrZdNSKUP.isDirty_Symb_GRZ;
			tmpIsDirty = tmpIsDirty || SyZdarzNSKUP.isDirty_SYMB_Zdarzenia;
			tmpIsDirty = tmpIsDirty || isDirty_LiczFK;
			tmpIsDirty = tmpIsDirty || NrDowFK.isDirty_Nr_dokumentu_1;
			return tmpIsDirty;
		}

		/// <summary>
		/// Neither Insert nor Update clears these flags. Without a ResetDirty, a later Update would
		/// send the same columns again.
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
			FKAmPOd.isDirty_S_Kwota = false;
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
		#endregion
		#region Multiple tables
		/// <summary>
		/// The stack is static, so one list is shared by every instance: an override pushed for one
		/// operation affects all objects of this class until it is popped.
		/// </summary>
		private static List<string> tempSourceName = new List<string>();
		/// <summary>
		/// Pushes a name; every statement built afterwards by any instance targets it. Nested
		/// pushes stack, for example A then B gives B until one ResetSource returns to A.
		/// </summary>
		public static void SetSource(string source) {
			tempSourceName.Add(source);
		}

		/// <summary>
		/// Pops the newest name. Calls must pair with SetSource, because on an empty list
		/// RemoveAt(-1) throws ArgumentOutOfRangeException.
		/// </summary>
		public static void ResetSource() {
			tempSourceName.RemoveAt(tempSourceName.Count - 1);
		}
		
		/// <summary>
		/// Returns the newest pushed name. With nested SetSource calls the innermost override is
		/// used until it is popped by ResetSource.
		/// </summary>
		private string SourceName {
			get {
				if(tempSourceName.Count > 0) {
					return tempSourceName[tempSourceName.Count - 1];
				}
				return origSourceName;
			}
		}
		private string SQLSafeSourceName {
			get {
				return DataEngine.MakeSafeName(SourceName);
			}
		}
		#endregion
		#region Fetch
		/// <summary>
		/// These three strings are stored exactly as given and passed unchanged to DataEngine by
		/// GetSource. They stay null when the setters are never called.
		/// </summary>
		private string whereFilter;
		private string fields;
		private string order;
		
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
		/// Creates a new DataEngine on every call from the current fields, filter, order and table
		/// name. A SetSource override active at the moment of the call is therefore picked up, and
		/// later changes do not alter an engine already returned.
		/// </summary>
		public virtual DataEngine GetSource() {
			DataEngine tmpSource = new DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);
			return tmpSource;
		}

		/// <summary>
		/// Matches the five numbered branches in GetKey. CreateTable adds a primary key only when
		/// this is above zero.
		/// </summary>
		public virtual int KeyCount() {
			return 5;
		}

		/// <summary>
		/// Returns a comma-separated column list. With normalOrder false, DESC is added to every
		/// column, so key 1 becomes "Rok DESC, Miesiac DESC, …". CreateTable uses key 1 ascending
		/// as the primary key columns.
		/// </summary>
		public virtual string GetKey(int keyNumber, bool normalOrder) {
			if(keyNumber == 1) {
				if(normalOrder) return "Rok, Miesiac, KRST, NrInw, NrKol";
				else return "Rok DESC, Miesiac DESC, KRST DESC, NrInw DESC, NrKol DESC";
			}
			// Key 2 lists the same seven columns that Update and Delete match on.
			if(keyNumber == 2) {
				if(normalOrder) return "Rok, Miesiac, SyZak, SyStan, KRST, NrInw, NrKol";
				else return "Rok DESC, Miesiac DESC, SyZak DESC, SyStan DESC, KRST DESC, NrInw DESC, NrKol DESC";
			}
			if(keyNumber == 3) {
				if(normalOrder) return "Rok, Miesiac, SyZak, KRST, NrInw, NrKol";
				else return "Rok DESC, Miesiac DESC, SyZak DESC, KRST DESC, NrInw DESC, NrKol DESC";
			}
			// Keys 4 and 5 end in the three S or the three NS columns, in place of KRST, NrInw and
			// NrKol.
			if(keyNumber == 4) {
				if(normalOrder) return "Rok, Miesiac, SyZak, SyStan, MPK1SKUP, MPK2SKUP, MPK3SKUP";
				else return "Rok DESC, Miesiac DESC, SyZak DESC, SyStan DESC, MPK1SKUP DESC, MPK2SKUP DESC, MPK3SKUP DESC";
			}
			if(keyNumber == 5) {
				if(normalOrder) return "Rok, Miesiac, SyZak, SyStan, MPK1NSKUP, MPK2NSKUP, MPK3NSKUP";
				else return "Rok DESC, Miesiac DESC, SyZak DESC, SyStan DESC, MPK1NSKUP DESC, MPK2NSKUP DESC, MPK3NSKUP DESC";
			}
			// Any number outside 1 to 5, such as 0 or 9, falls through to the same list as key 2.
			if(normalOrder) return "Rok, Miesiac, SyZak, SyStan, KRST, NrInw, NrKol";
			else return "Rok DESC, Miesiac DESC, SyZak DESC, SyStan DESC, KRST DESC, NrInw DESC, NrKol DESC";
		
		}
		#endregion
		#region Create
		/// <summary>
		/// Creates the table only when INFORMATION_SCHEMA has no table of that name, then adds a
		/// primary key on key 1 unless the table already has one. Repeated calls therefore do not
		/// fail on an existing table or key.
		/// </summary>
		public virtual void CreateTable() {
			string tmpConnName = databaseName;
			DataEngine database;
			
			// data fields
			database = new DataEngine(tmpConnName, "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME=@TableName) CREATE TABLE "+SQLSafeSourceName+" (Rok int not null, Miesiac int not null, KRST int not null, NrInw varchar(10) not null, NrKol int not null, SyZak int not null, SyStan int not null, AmBil decimal(11,2) not null, AmPod decimal(11,2) not null, AmNKUP decimal(11,2) not null, FKAmPOd decimal(11,2) not null, FKAmNKUP decimal(11,2) not null, KOPFKAmPod decimal(11,2) not null, KOPFKAmNKUP decimal(11,2) not null, WEdycji bit not null, MPK1SKUP int not null, MPK2SKUP int not null, MPK3SKUP int not null, GrZdSKUP varchar(3) not null, SyZdarzSKUP varchar(15) not null, MPK1NSKUP int not null, MPK2NSKUP int not null, MPK3NSKUP int not null, GrZdNSKUP varchar(3) not null, SyZdarzNSKUP varchar(15) not null, LiczFK int not null, NrDowFK varchar(15) not null)");
			// @TableName receives the unescaped name because it is compared as a value with
			// TABLE_NAME. The second statement also refers to @TableName and adds no binding of
			// its own.
			database.AddKnown("TableName", SourceName);
			database.Execute();
			// create primary key if no identity field is defined
			bool hasKey = true;
			// Looks on the runtime type for an instance field named identity, public or not. This
			// class declares none, so the key step runs unless a derived class declares such a
			// field.
			FieldInfo field = this.GetType().GetField("identity", BindingFlags.Instance|BindingFlags.Public|BindingFlags.NonPublic);
			hasKey = (field != null);
			if(hasKey == false) {
				// The key step is skipped only for the connection named INFRA_ROB; with
				// databaseName set to AmorSQL here, the check passes.
				if(databaseName != "INFRA_ROB") {
					if(KeyCount() > 0) {
						// Adds a clustered primary key named PK_ plus the table name over Rok,
						// Miesiac, KRST, NrInw and NrKol. The existence check skips this when the
						// table already has any primary key.
						database.SetSQL("IF NOT EXISTS (SELECT 1 CONSTRAINT_NAME from INFORMATION_SCHEMA.TABLE_CONSTRAINTS where TABLE_NAME=@TableName and CONSTRAINT_TYPE='PRIMARY KEY') alter table "+SQLSafeSourceName+" add constraint "+DataEngine.MakeSafeName("PK_"+SourceName)+" primary key clustered ("+GetKey(1, true)+")");
						database.Execute();
					}
				}
			}
		}
		#endregion
		#region Update
		/// <summary>
		/// Returns true when at least one remembered key is null, meaning no stored row is known,
		/// and Write treats true as the signal to insert. For example, right after ResetIdentity it
		/// returns true.
		/// </summary>
		public virtual bool HasIdentity() {
			return identityRok == null || identityMiesiac == null || identitySyZak == null || identitySyStan == null || identityKRST == null || identityNrInw == null || identityNrKol == null;
		}

		/// <summary>
		/// Chooses between the two write paths only by the remembered keys, not by the dirty flags.
		/// </summary>
		public virtual void Write() {
			if(HasIdentity()) {
				Insert();
			} else {
				Update();
			}
		}

		/// <summary>
		/// Sends every column regardless of the dirty flags, with strings and the bit converted by
		/// Storage helpers as in Update. It leaves the dirty flags set and does not touch
		/// dataRowView.
		/// </summary>
		public virtual void Insert() {
			DataEngine database = new DataEngine(databaseName, "INSERT INTO "+SQLSafeSourceName+" (Rok, Miesiac, KRST, NrInw, NrKol, SyZak, SyStan, AmBil, AmPod, AmNKUP, FKAmPOd, FKAmNKUP, KOPFKAmPod, KOPFKAmNKUP, WEdycji, MPK1SKUP, MPK2SKUP, MPK3SKUP, GrZdSKUP, SyZdarzSKUP, MPK1NSKUP, MPK2NSKUP, MPK3NSKUP, GrZdNSKUP, SyZdarzNSKUP, LiczFK, NrDowFK) VALUES (@Rok, @Miesiac, @KRST, @NrInw, @NrKol, @SyZak, @SyStan, @AmBil, @AmPod, @AmNKUP, @FKAmPOd, @FKAmNKUP, @KOPFKAmPod, @KOPFKAmNKUP, @WEdycji, @MPK1SKUP, @MPK2SKUP, @MPK3SKUP, @GrZdSKUP, @SyZdarzSKUP, @MPK1NSKUP, @MPK2NSKUP, @MPK3NSKUP, @GrZdNSKUP, @SyZdarzNSKUP, @LiczFK, @NrDowFK); SELECT SCOPE_IDENTITY();");
			database.AddKnown("Rok", Rok.Rok);
			database.AddKnown("Miesiac", Miesiac.Miesiac);
			database.AddKnown("KRST", KRST.KRST);
			database.AddKnown("NrInw", Storage.StringToDbString(NrInw.S_Indeks));
			database.AddKnown("NrKol", NrKol.Numer);
			database.AddKnown("SyZak", SyZak.SY_zakladu_Z);
			database.AddKnown("SyStan", SyStan.Konto_anal_);
			database.AddKnown("AmBil", AmBil.S_Kwota);
			database.AddKnown("AmPod", AmPod.S_Kwota);
			database.AddKnown("AmNKUP", AmNKUP.S_Kwota);
			database.AddKnown("FKAmPOd", FKAmPOd.S_Kwota);
			database.AddKnown("FKAmNKUP", FKAmNKUP.S_Kwota);
			database.AddKnown("KOPFKAmPod", KOPFKAmPod.S_Kwota);
			database.AddKnown("KOPFKAmNKUP", KOPFKAmNKUP.S_Kwota);
			database.AddKnown("WEdycji", Storage.BooleanToDbBit(WEdycji));
			database.AddKnown("MPK1SKUP", MPK1SKUP.Konto_synt_);
			database.AddKnown("MPK2SKUP", MPK2SKUP.Konto_subs_);
			database.AddKnown("MPK3SKUP", MPK3SKUP.Konto_anal_);
			database.AddKnown("GrZdSKUP", Storage.StringToDbString(GrZdSKUP.Symb_GRZ));
			database.AddKnown("SyZdarzSKUP", Storage.StringToDbString(SyZdarzSKUP.SYMB_Zdarzenia));
			database.AddKnown("MPK1NSKUP", MPK1NSKUP.Konto_synt_);
			database.AddKnown("MPK2NSKUP", MPK2NSKUP.Konto_subs_);
			database.AddKnown("MPK3NSKUP", MPK3NSKUP.Konto_anal_);
			database.AddKnown("GrZdNSKUP", Storage.StringToDbString(GrZdNSKUP.Symb_GRZ));
			database.AddKnown("SyZdarzNSKUP", Storage.StringToDbString(SyZdarzNSKUP.SYMB_Zdarzenia));
			database.AddKnown("LiczFK", LiczFK);
			database.AddKnown("NrDowFK", Storage.StringToDbString(NrDowFK.Nr_dokumentu_1));
			// The statement is handed to InitSource, not to Execute as in Update and Delete.
			database.InitSource();
			// The keys are taken from the values just sent, so a later Update or Delete finds this
			// row. HasIdentity turns false once all seven are non-null.
			UpdateIdentity();
		}

		// Update an existing row.
		public virtual void Update() {
			// Each dirty column adds one col=@col item to the SET list, binds its parameter and
			// copies its value into the cached row; clean columns are left out entirely. With only
			// AmPod and LiczFK dirty, the statement is SET AmPod=@AmPod, LiczFK=@LiczFK, followed
			// by the seven-key WHERE.
			DataEngine database = new DataEngine(databaseName);
			// Unlike Write, this does not fall back to Insert: with any key missing, nothing is
			// bound, sent or mirrored.
			if(identityRok == null || identityMiesiac == null || identitySyZak == null || identitySyStan == null || identityKRST == null || identityNrInw == null || identityNrKol == null) {
				// we cannot match a row without a key
				return;
			}
			// format collects the SET items. Its length decides both whether a separating comma is
			// needed and whether any SQL runs at the end.
			StringBuilder format = new StringBuilder();
			// Key columns are updated like any other column. The WHERE clause still uses the old
			// values from the identity fields, so a changed Rok is written to the row found under
			// its old Rok.
			if(Rok.isDirty_Rok) {
				object val = Rok.Rok;
				database.AddKnown("Rok", val);
				if(format.Length > 0) format.Append(", ");
				format.Append("Rok=@Rok");
				// The cached row gets the same converted object that was bound as the parameter,
				// keeping the view and the table equal.
				if(dataRowView != null) {
					dataRowView["Rok"] = val;
				}
			}
			if(Miesiac.isDirty_Miesiac) {
				object val = Miesiac.Miesiac;
				database.AddKnown("Miesiac", val);
				if(format.Length > 0) format.Append(", ");
				format.Append("Miesiac=@Miesiac");
				if(dataRowView != null) {
					dataRowView["Miesiac"] = val;
				}
			}
			if(KRST.isDirty_KRST) {
				object val = KRST.KRST;
				database.AddKnown("KRST", val);
				if(format.Length > 0) format.Append(", ");
				format.Append("KRST=@KRST");
				if(dataRowView != null) {
					dataRowView["KRST"] = val;
				}
			}
			if(NrInw.isDirty_S_Indeks) {
				// String columns pass through StringToDbString before being used for both the
				// parameter and the cached row.
				object val = Storage.StringToDbString(NrInw.S_Indeks);
				database.AddKnown("NrInw", val);
				if(format.Length > 0) format.Append(", ");
				format.Append("NrInw=@NrInw");
				if(dataRowView != null) {
					dataRowView["NrInw"] = val;
				}
			}
			if(NrKol.isDirty_Numer) {
				object val = NrKol.Numer;
				database.AddKnown("NrKol", val);
				if(format.Length > 0) format.Append(", ");
				format.Append("NrKol=@NrKol");
				if(dataRowView != null) {
					dataRowView["NrKol"] = val;
				}
			}
			if(SyZak.isDirty_SY_zakladu_Z) {
				object val = SyZak.SY_zakladu_Z;
				database.AddKnown("SyZak", val);
				if(format.Length > 0) format.Append(", ");
				format.Append("SyZak=@SyZak");
				if(dataRowView != null) {
					dataRowView["SyZak"] = val;
				}
			}
			if(SyStan.isDirty_Konto_anal_) {
				object val = SyStan.Konto_anal_;
				database.AddKnown("SyStan", val);
				if(format.Length > 0) format.Append(", ");
				format.Append("SyStan=@SyStan");
				if(dataRowView != null) {
					dataRowView["SyStan"] = val;
				}
			}
			if(AmBil.isDirty_S_Kwota) {
				object val = AmBil.S_Kwota;
				database.AddKnown("AmBil", val);
				if(format.Length > 0) format.Append(", ");
				format.Append("AmBil=@AmBil");
				if(dataRowView != null) {
					dataRowView["AmBil"] = val;
				}
			}
			if(AmPod.isDirty_S_Kwota) {
				object val = AmPod.S_Kwota;
				database.AddKnown("AmPod", val);
				if(format.Length > 0) format.Append(", ");
				format.Append("AmPod=@AmPod");
				if(dataRowView != null) {
					dataRowView["AmPod"] = val;
				}
			}
			if(AmNKUP.isDirty_S_Kwota) {
				object val = AmNKUP.S_Kwota;
				database.AddKnown("AmNKUP", val);
				if(format.Length > 0) format.Append(", ");
				format.Append("AmNKUP=@AmNKUP");
				if(dataRowView != null) {
					dataRowView["AmNKUP"] = val;
				}
			}
			if(FKAmPOd.isDirty_S_Kwota) {
				object val = FKAmPOd.S_Kwota;
				database.AddKnown("FKAmPOd", val);
				if(format.Length > 0) format.Append(", ");
				format.Append("FKAmPOd=@FKAmPOd");
				if(dataRowView != null) {
					dataRowView["FKAmPOd"] = val;
				}
			}
			if(FKAmNKUP.isDirty_S_Kwota) {
				object val = FKAmNKUP.S_Kwota;
				database.AddKnown("FKAmNKUP", val);
				if(format.Length > 0) format.Append(", ");
				format.Append("FKAmNKUP=@FKAmNKUP");
				if(dataRowView != null) {
					dataRowView["FKAmNKUP"] = val;
				}
			}
			if(KOPFKAmPod.isDirty_S_Kwota) {
				object val = KOPFKAmPod.S_Kwota;
				database.AddKnown("KOPFKAmPod", val);
				if(format.Length > 0) format.Append(", ");
				format.Append("KOPFKAmPod=@KOPFKAmPod");
				if(dataRowView != null) {
					dataRowView["KOPFKAmPod"] = val;
				}
			}
			if(KOPFKAmNKUP.isDirty_S_Kwota) {
				object val = KOPFKAmNKUP.S_Kwota;
				database.AddKnown("KOPFKAmNKUP", val);
				if(format.Length > 0) format.Append(", ");
				format.Append("KOPFKAmNKUP=@KOPFKAmNKUP");
				if(dataRowView != null) {
					dataRowView["KOPFKAmNKUP"] = val;
				}
			}
			if(isDirty_WEdycji) {
				// The bit column is converted with BooleanToDbBit, so the cached row holds the
				// database form rather than the bool.
				object val = Storage.BooleanToDbBit(WEdycji);
				database.AddKnown("WEdycji", val);
				if(format.Length > 0) format.Append(", ");
				format.Append("WEdycji=@WEdycji");
				if(dataRowView != null) {
					dataRowView["WEdycji"] = val;
				}
			}
			if(MPK1SKUP.isDirty_Konto_synt_) {
				object val = MPK1SKUP.Konto_synt_;
				database.AddKnown("MPK1SKUP", val);
				if(format.Length > 0) format.Append(", ");
				format.Append("MPK1SKUP=@MPK1SKUP");
				if(dataRowView != null) {
					dataRowView["MPK1SKUP"] = val;
				}
			}
			if(MPK2SKUP.isDirty_Konto_subs_) {
				object val = MPK2SKUP.Konto_subs_;
				database.AddKnown("MPK2SKUP", val);
				if(format.Length > 0) format.Append(", ");
				format.Append("MPK2SKUP=@MPK2SKUP");
				if(dataRowView != null) {
					dataRowView["MPK2SKUP"] = val;
				}
			}
			if(MPK3SKUP.isDirty_Konto_anal_) {
				object val = MPK3SKUP.Konto_anal_;
				database.AddKnown("MPK3SKUP", val);
				if(format.Length > 0) format.Append(", ");
				format.Append("MPK3SKUP=@MPK3SKUP");
				if(dataRowView != null) {
					dataRowView["MPK3SKUP"] = val;
				}
			}
			if(GrZdSKUP.isDirty_Symb_GRZ) {
				object val = Storage.StringToDbString(GrZdSKUP.Symb_GRZ);
				database.AddKnown("GrZdSKUP", val);
				if(format.Length > 0) format.Append(", ");
				format.Append("GrZdSKUP=@GrZdSKUP");
				if(dataRowView != null) {
					dataRowView["GrZdSKUP"] = val;
				}
			}
			if(SyZdarzSKUP.isDirty_SYMB_Zdarzenia) {
				object val = Storage.StringToDbString(SyZdarzSKUP.SYMB_Zdarzenia);
				database.AddKnown("SyZdarzSKUP", val);
				if(format.Length > 0) format.Append(", ");
				format.Append("SyZdarzSKUP=@SyZdarzSKUP");
				if(dataRowView != null) {
					dataRowView["SyZdarzSKUP"] = val;
				}
			}
			if(MPK1NSKUP.isDirty_Konto_synt_) {
				object val = MPK1NSKUP.Konto_synt_;
				database.AddKnown("MPK1NSKUP", val);
				if(format.Length > 0) format.Append(", ");
				format.Append("MPK1NSKUP=@MPK1NSKUP");
				if(dataRowView != null) {
					dataRowView["MPK1NSKUP"] = val;
				}
			}
			if(MPK2NSKUP.isDirty_Konto_subs_) {
				object val = MPK2NSKUP.Konto_subs_;
				database.AddKnown("MPK2NSKUP", val);
				if(format.Length > 0) format.Append(", ");
				format.Append("MPK2NSKUP=@MPK2NSKUP");
				if(dataRowView != null) {
					dataRowView["MPK2NSKUP"] = val;
				}
			}
			if(MPK3NSKUP.isDirty_Konto_anal_) {
				object val = MPK3NSKUP.Konto_anal_;
				database.AddKnown("MPK3NSKUP", val);
				if(format.Length > 0) format.Append(", ");
				format.Append("MPK3NSKUP=@MPK3NSKUP");
				if(dataRowView != null) {
					dataRowView["MPK3NSKUP"] = val;
				}
			}
			if(GrZdNSKUP.isDirty_Symb_GRZ) {
				object val = Storage.StringToDbString(GrZdNSKUP.Symb_GRZ);
				database.AddKnown("GrZdNSKUP", val);
				if(format.Length > 0) format.Append(", ");
				format.Append("GrZdNSKUP=@GrZdNSKUP");
				if(dataRowView != null) {
					dataRowView["GrZdNSKUP"] = val;
				}
			}
			if(SyZdarzNSKUP.isDirty_SYMB_Zdarzenia) {
				object val = Storage.StringToDbString(SyZdarzNSKUP.SYMB_Zdarzenia);
				database.AddKnown("SyZdarzNSKUP", val);
				if(format.Length > 0) format.Append(", ");
				format.Append("SyZdarzNSKUP=@SyZdarzNSKUP");
				if(dataRowView != null) {
					dataRowView["SyZdarzNSKUP"] = val;
				}
			}
			if(isDirty_LiczFK) {
				object val = LiczFK;
				database.AddKnown("LiczFK", val);
				if(format.Length > 0) format.Append(", ");
				format.Append("LiczFK=@LiczFK");
				if(dataRowView != null) {
					dataRowView["LiczFK"] = val;
				}
			}
			if(NrDowFK.isDirty_Nr_dokumentu_1) {
				object val = Storage.StringToDbString(NrDowFK.Nr_dokumentu_1);
				database.AddKnown("NrDowFK", val);
				if(format.Length > 0) format.Append(", ");
				format.Append("NrDowFK=@NrDowFK");
				if(dataRowView != null) {
					dataRowView["NrDowFK"] = val;
				}
			}
			// Nothing is sent when no column was dirty, and the keys then stay as they were.
			if(format.Length > 0) {
				database.AddKnown("KeyRok", identityRok.Value);
				database.AddKnown("KeyMiesiac", identityMiesiac.Value);
				database.AddKnown("KeySyZak", identitySyZak.Value);
				database.AddKnown("KeySyStan", identitySyStan.Value);
				database.AddKnown("KeyKRST", identityKRST.Value);
				// The NrInw key is converted the same way as the column value, so the comparison
				// uses the same representation that was stored.
				database.AddKnown("KeyNrInw", Storage.StringToDbString(identityNrInw));
				database.AddKnown("KeyNrKol", identityNrKol.Value);
				// The WHERE clause matches on all seven key columns, two more than the five-column
				// primary key built from key 1.
				database.SetSQL("UPDATE "+SQLSafeSourceName+" SET "+format+" WHERE Rok=@KeyRok AND Miesiac=@KeyMiesiac AND SyZak=@KeySyZak AND SyStan=@KeySyStan AND KRST=@KeyKRST AND NrInw=@KeyNrInw AND NrKol=@KeyNrKol");
				database.Execute();
				// Refreshes the keys, so a second Update after changing key columns finds the row
				// under its new values.
				UpdateIdentity();
			}
		}
		#endregion
		#region Delete
		/// <summary>
		/// Requires all seven keys: .Value on a null key throws InvalidOperationException before
		/// any SQL runs, for example right after ResetIdentity. The keys and dataRowView are left
		/// unchanged afterwards, so HasIdentity still returns false.
		/// </summary>
		public virtual void Delete() {
			DataEngine database = new DataEngine(databaseName);
			database.AddKnown("KeyRok", identityRok.Value);
			database.AddKnown("KeyMiesiac", identityMiesiac.Value);
			database.AddKnown("KeySyZak", identitySyZak.Value);
			database.AddKnown("KeySyStan", identitySyStan.Value);
			database.AddKnown("KeyKRST", identityKRST.Value);
			database.AddKnown("KeyNrInw", Storage.StringToDbString(identityNrInw));
			database.AddKnown("KeyNrKol", identityNrKol.Value);
			// Uses the same seven-column match and the same table name resolution as Update, so an
			// active SetSource override applies here too.
			database.SetSQL("DELETE FROM "+SQLSafeSourceName+" WHERE Rok=@KeyRok AND Miesiac=@KeyMiesiac AND SyZak=@KeySyZak AND SyStan=@KeySyStan AND KRST=@KeyKRST AND NrInw=@KeyNrInw AND NrKol=@KeyNrKol");
			database.Execute();
		}
		#endregion
		#region Constructor
		/// <summary>
		/// Private and static, so every instance shares one connection name. CreateTable compares
		/// it with INFRA_ROB.
		/// </summary>
		private static string databaseName = "AmorSQL";
		/// <summary>
		/// The default table name, used whenever no SetSource override is on the stack, and the
		/// name GetName returns.
		/// </summary>
		private static string origSourceName = "rozkoszk";
		#endregion
	}
}
