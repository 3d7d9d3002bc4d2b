/*
 * Maps one row of a SQL table in the INFRA database to in-memory values, tracks which columns
 * changed, and writes them back. Read methods copy columns out of a DataRowView, and ReadIdentity
 * keeps that row and its id_num. Edits made through the setters mark a column dirty and raise its
 * update event. Write inserts every column when no id is held; otherwise Update sends only the
 * dirty columns and copies them into the cached row, and ResetDirty clears the flags. SetSource
 * and ResetSource keep a static list of table names shared by every instance, which redirects all
 * SQL, and the Register methods expose each column to a FieldStack.
 */
namespace RalsaDex
{
	using KMPRuntime.Lang;
	using KMPRuntime.Database;
	
	using System;
	using System.Data;
	using System.Text;
	using System.Collections.Generic;
	
	// Klasa tabeli RozKoszDodZd     KOP
	public class TableRozKoszDodZd_KOP: KMPRuntime.Database.ISqlTable
	{
		/// <summary>
		/// Nineteen of the 25 data columns live in holder objects like this one, created here and
		/// reassigned by no member of the class. The properties below return these same instances,
		/// so callers change values through the holders' own members, for example Rok.Rok. IsDirty,
		/// ResetDirty and Update read each holder's isDirty_ flag.
		/// </summary>
		private DataRok data_Rok = new DataRok();
		private DataMiesiac data_Miesiac = new DataMiesiac();
		private DataKRST data_KRST = new DataKRST();
		private DataS_Indeks data_NrInw = new DataS_Indeks();
		private DataNumer data_NrKol = new DataNumer();
		private DataSY_zakladu_Z data_SyZak = new DataSY_zakladu_Z();
		private DataKonto_anal_ data_SyStan = new DataKonto_anal_();
		/// <summary>
		/// Seven amount columns share the DataS_Kwota type, but each has its own instance, so their
		/// values and dirty flags are independent.
		/// </summary>
		private DataS_Kwota data_AmBil = new DataS_Kwota();
		private DataS_Kwota data_AmPod = new DataS_Kwota();
		private DataS_Kwota data_AmNKUP = new DataS_Kwota();
		private DataS_Kwota data_FKAmPod = new DataS_Kwota();
		private DataS_Kwota data_FKAmNKUP = new DataS_Kwota();
		private DataS_Kwota data_KOP_FK_AmPod = new DataS_Kwota();
		private DataS_Kwota data_KOP_FK_AmNKUP = new DataS_Kwota();
		
		/// <summary>
		/// Only a getter: the holder itself cannot be replaced from outside, only its contents.
		/// Being virtual, a subclass could return a different holder, and every method here that
		/// reads Rok would then use it.
		/// </summary>
		public virtual DataRok Rok
		{
			get
			{
				return data_Rok;
			}
		}
		
		public virtual DataMiesiac Miesiac
		{
			get
			{
				return data_Miesiac;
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
		
		public virtual DataSY_zakladu_Z SyZak
		{
			get
			{
				return data_SyZak;
			}
		}
		
		public virtual DataKonto_anal_ SyStan
		{
			get
			{
				return data_SyStan;
			}
		}
		
		public virtual DataS_Kwota AmBil
		{
			get
			{
				return data_AmBil;
			}
		}
		
		public virtual DataS_Kwota AmPod
		{
			get
			{
				return data_AmPod;
			}
		}
		
		public virtual DataS_Kwota AmNKUP
		{
			get
			{
				return data_AmNKUP;
			}
		}
		
		public virtual DataS_Kwota FKAmPod
		{
			get
			{
				return data_FKAmPod;
			}
		}
		
		public virtual DataS_Kwota FKAmNKUP
		{
			get
			{
				return data_FKAmNKUP;
			}
		}
		
		public virtual DataS_Kwota KOP_FK_AmPod
		{
			get
			{
				return data_KOP_FK_AmPod;
			}
		}
		
		public virtual DataS_Kwota KOP_FK_AmNKUP
		{
			get
			{
				return data_KOP_FK_AmNKUP;
			}
		}
		
		/// <summary>
		/// WEdycji is one of six columns kept directly in this class instead of in a holder.
		/// KontoMPKSKUP, KontoMPKNSKUP, LiczFK, Zestaw_SKUP and Zestaw_NKUP follow the same
		/// pattern: a format string, a private event, a public value field and a public dirty flag.
		/// </summary>
		private string format_WEdycji = "X";
		private event EventHandler handlerUpdate_WEdycji;
		/// <summary>
		/// A public field, so writing it directly skips both the dirty flag and the update event.
		/// The raw setter registered in RegisterWEdycji relies on that.
		/// </summary>
		public bool field_WEdycji = false;
		/// <summary>
		/// Set by the WEdycji setter only when the value really changes, and cleared by ResetDirty.
		/// Update includes the WEdycji column only while this is true.
		/// </summary>
		public bool isDirty_WEdycji;
		
		public virtual string FormatWEdycji
		{
			get
			{
				return format_WEdycji;
			}
		}
		
		public virtual bool WEdycji
		{
			// Assigning the current value does nothing: no flag and no event. On a change, the
			// value is stored before the flag is set and handlers run, so handlers already see the
			// new value. They receive null as EventArgs and run synchronously on the assigning
			// thread.
			set
			{
				if(field_WEdycji != value)
				{
					field_WEdycji = value;
					
					isDirty_WEdycji = true;
					if(handlerUpdate_WEdycji != null)
						handlerUpdate_WEdycji(this, null);
				}
			}
			get
			{
				return field_WEdycji;
			}
		}
		
		public virtual string WEdycji_String
		{
			// Parsing goes through the WEdycji setter, so text that parses to the current value
			// marks nothing dirty. The same format_WEdycji is passed to ValBool here and to Str in
			// the getter.
			set
			{
				WEdycji = Language.ValBool(value, format_WEdycji, null);
			}
			get
			{
				return Language.Str(WEdycji, format_WEdycji);
			}
		}
		
		/// <summary>
		/// Public add and remove over the private handler, so outside code can subscribe but only
		/// this class can raise the event.
		/// </summary>
		public event EventHandler eventUpdate_WEdycji
		{
			add
			{
				handlerUpdate_WEdycji += value;
			}
			remove
			{
				handlerUpdate_WEdycji -= value;
			}
		}
		
		
		private string format_KontoMPKSKUP = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		private event EventHandler handlerUpdate_KontoMPKSKUP;
		/// <summary>
		/// Starts from the ZeroStr form of an empty input under the same format the setter uses. A
		/// fresh object therefore holds the same normalised form that the setter would store.
		/// </summary>
		public string field_KontoMPKSKUP = KMPRuntime.Lang.Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
		public bool isDirty_KontoMPKSKUP;
		
		public virtual string FormatKontoMPKSKUP
		{
			get
			{
				return format_KontoMPKSKUP;
			}
		}
		
		public virtual string KontoMPKSKUP
		{
			set
			{
				// The comparison uses the normalised form, so assigning text that ZeroStr maps to
				// the stored value changes nothing. On a real change ZeroStr runs a second time to
				// produce the stored value.
				if(field_KontoMPKSKUP != KMPRuntime.Lang.Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"))
				{
					field_KontoMPKSKUP = KMPRuntime.Lang.Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
					
					isDirty_KontoMPKSKUP = true;
					if(handlerUpdate_KontoMPKSKUP != null)
						handlerUpdate_KontoMPKSKUP(this, null);
				}
			}
			get
			{
				return field_KontoMPKSKUP;
			}
		}
		
		public event EventHandler eventUpdate_KontoMPKSKUP
		{
			add
			{
				handlerUpdate_KontoMPKSKUP += value;
			}
			remove
			{
				handlerUpdate_KontoMPKSKUP -= value;
			}
		}
		
		/// <summary>
		/// Holders for the account group and event symbol of the SKUP side. Their values and dirty
		/// flags sit in the holder objects, not in this class.
		/// </summary>
		private DataSymb_GRZ data_GrZdSKUP = new DataSymb_GRZ();
		private DataSYMB_Zdarzenia data_SyZdarzSKUP = new DataSYMB_Zdarzenia();
		private string format_KontoMPKNSKUP = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		private event EventHandler handlerUpdate_KontoMPKNSKUP;
		/// <summary>
		/// Initialised like field_KontoMPKSKUP, with the same thirty-character format.
		/// </summary>
		public string field_KontoMPKNSKUP = KMPRuntime.Lang.Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
		public bool isDirty_KontoMPKNSKUP;
		
		public virtual DataSymb_GRZ GrZdSKUP
		{
			get
			{
				return data_GrZdSKUP;
			}
		}
		
		public virtual DataSYMB_Zdarzenia SyZdarzSKUP
		{
			get
			{
				return data_SyZdarzSKUP;
			}
		}
		
		public virtual string FormatKontoMPKNSKUP
		{
			get
			{
				return format_KontoMPKNSKUP;
			}
		}
		
		public virtual string KontoMPKNSKUP
		{
			set
			{
				// Same normalise-then-compare logic as KontoMPKSKUP, applied to the NSKUP account.
				if(field_KontoMPKNSKUP != KMPRuntime.Lang.Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"))
				{
					field_KontoMPKNSKUP = KMPRuntime.Lang.Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
					
					isDirty_KontoMPKNSKUP = true;
					if(handlerUpdate_KontoMPKNSKUP != null)
						handlerUpdate_KontoMPKNSKUP(this, null);
				}
			}
			get
			{
				return field_KontoMPKNSKUP;
			}
		}
		
		public event EventHandler eventUpdate_KontoMPKNSKUP
		{
			add
			{
				handlerUpdate_KontoMPKNSKUP += value;
			}
			remove
			{
				handlerUpdate_KontoMPKNSKUP -= value;
			}
		}
		
		/// <summary>
		/// Holders for the NSKUP side, mirroring GrZdSKUP and SyZdarzSKUP.
		/// </summary>
		private DataSymb_GRZ data_GrZdNSKUP = new DataSymb_GRZ();
		private DataSYMB_Zdarzenia data_SyZdarzNSKUP = new DataSYMB_Zdarzenia();
		
		public virtual DataSymb_GRZ GrZdNSKUP
		{
			get
			{
				return data_GrZdNSKUP;
			}
		}
		
		public virtual DataSYMB_Zdarzenia SyZdarzNSKUP
		{
			get
			{
				return data_SyZdarzNSKUP;
			}
		}
		
		private string format_LiczFK = "##";
		private event EventHandler handlerUpdate_LiczFK;
		public int field_LiczFK = 0;
		public bool isDirty_LiczFK;
		
		public virtual string FormatLiczFK
		{
			get
			{
				return format_LiczFK;
			}
		}
		
		public virtual int LiczFK
		{
			set
			{
				// Same change-only pattern as WEdycji. An equal int leaves isDirty_LiczFK and the
				// event untouched.
				if(field_LiczFK != value)
				{
					field_LiczFK = value;
					
					isDirty_LiczFK = true;
					if(handlerUpdate_LiczFK != null)
						handlerUpdate_LiczFK(this, null);
				}
			}
			get
			{
				return field_LiczFK;
			}
		}
		
		public virtual string LiczFK_String
		{
			set
			{
				// Goes through the LiczFK setter, so parsed text is dirty-tracked like a direct
				// assignment. The same format_LiczFK is used by Language.Str in the getter.
				LiczFK = Language.ValInt(value, format_LiczFK, null);
			}
			get
			{
				return Language.Str(LiczFK, format_LiczFK);
			}
		}
		
		public event EventHandler eventUpdate_LiczFK
		{
			add
			{
				handlerUpdate_LiczFK += value;
			}
			remove
			{
				handlerUpdate_LiczFK -= value;
			}
		}
		
		private DataNr_dokumentu_1 data_NrDowFK = new DataNr_dokumentu_1();
		
		public virtual DataNr_dokumentu_1 NrDowFK
		{
			get
			{
				return data_NrDowFK;
			}
		}
		
		private string format_Zestaw_SKUP = "##########";
		private event EventHandler handlerUpdate_Zestaw_SKUP;
		/// <summary>
		/// A long to match the bigint column ZestawSKUP that CreateTable declares.
		/// </summary>
		public long field_Zestaw_SKUP = 0;
		public bool isDirty_Zestaw_SKUP;
		
		public virtual string FormatZestaw_SKUP
		{
			get
			{
				return format_Zestaw_SKUP;
			}
		}
		
		public virtual long Zestaw_SKUP
		{
			set
			{
				// Same change-only pattern. Assigning an equal long raises no event and sets no
				// flag.
				if(field_Zestaw_SKUP != value)
				{
					field_Zestaw_SKUP = value;
					
					isDirty_Zestaw_SKUP = true;
					if(handlerUpdate_Zestaw_SKUP != null)
						handlerUpdate_Zestaw_SKUP(this, null);
				}
			}
			get
			{
				return field_Zestaw_SKUP;
			}
		}
		
		public virtual string Zestaw_SKUP_String
		{
			set
			{
				// Parses with Language.ValLong and the shared format, then goes through the
				// Zestaw_SKUP setter for dirty tracking.
				Zestaw_SKUP = Language.ValLong(value, format_Zestaw_SKUP, null);
			}
			get
			{
				return Language.Str(Zestaw_SKUP, format_Zestaw_SKUP);
			}
		}
		
		public event EventHandler eventUpdate_Zestaw_SKUP
		{
			add
			{
				handlerUpdate_Zestaw_SKUP += value;
			}
			remove
			{
				handlerUpdate_Zestaw_SKUP -= value;
			}
		}
		
		private string format_Zestaw_NKUP = "##########";
		private event EventHandler handlerUpdate_Zestaw_NKUP;
		/// <summary>
		/// Long counterpart for the bigint column ZestawNKUP.
		/// </summary>
		public long field_Zestaw_NKUP = 0;
		public bool isDirty_Zestaw_NKUP;
		
		public virtual string FormatZestaw_NKUP
		{
			get
			{
				return format_Zestaw_NKUP;
			}
		}
		
		public virtual long Zestaw_NKUP
		{
			set
			{
				// Same change-only pattern as Zestaw_SKUP.
				if(field_Zestaw_NKUP != value)
				{
					field_Zestaw_NKUP = value;
					
					isDirty_Zestaw_NKUP = true;
					if(handlerUpdate_Zestaw_NKUP != null)
						handlerUpdate_Zestaw_NKUP(this, null);
				}
			}
			get
			{
				return field_Zestaw_NKUP;
			}
		}
		
		public virtual string Zestaw_NKUP_String
		{
			set
			{
				Zestaw_NKUP = Language.ValLong(value, format_Zestaw_NKUP, null);
			}
			get
			{
				return Language.Str(Zestaw_NKUP, format_Zestaw_NKUP);
			}
		}
		
		public event EventHandler eventUpdate_Zestaw_NKUP
		{
			add
			{
				handlerUpdate_Zestaw_NKUP += value;
			}
			remove
			{
				handlerUpdate_Zestaw_NKUP -= value;
			}
		}
		
		
		/// <summary>
		/// Drops the cached row and sets identity to 0, so the next Write inserts a new row instead
		/// of updating one. Field values and dirty flags are left as they are.
		/// </summary>
		public virtual void ResetIdentity()
		{
			dataRowView = null;
			identity = 0;
		}
		
		/// <summary>
		/// Column 0 is taken as the id, matching id_num as the first entry in GetStructure. The
		/// unboxing cast throws InvalidCastException if that cell does not hold an int, for example
		/// DBNull. The row is kept so that Update can write changed values back into it.
		/// </summary>
		public virtual void ReadIdentity(DataRowView dataRowView)
		{
			this.dataRowView = dataRowView;
			identity = (int)dataRowView[0];
		}
		
		public virtual void ReadRok(DataRowView dataRowView)
		{
			// Each Read method copies one column by its SQL name through a Storage conversion.
			// Holder columns are assigned through the holder's own member, not through a setter in
			// this class.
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
		
		public virtual void ReadFKAmPod(DataRowView dataRowView)
		{
			FKAmPod.S_Kwota = Storage.DbNumberToDecimal(dataRowView["FKAmPod"]);
		}
		
		public virtual void ReadFKAmNKUP(DataRowView dataRowView)
		{
			FKAmNKUP.S_Kwota = Storage.DbNumberToDecimal(dataRowView["FKAmNKUP"]);
		}
		
		public virtual void ReadKOP_FK_AmPod(DataRowView dataRowView)
		{
			// The SQL column is KOPFKAmPod without the hyphen or space, while the registered field
			// name is "KOP-FK AmPod". The same split applies to KOP_FK_AmNKUP.
			KOP_FK_AmPod.S_Kwota = Storage.DbNumberToDecimal(dataRowView["KOPFKAmPod"]);
		}
		
		public virtual void ReadKOP_FK_AmNKUP(DataRowView dataRowView)
		{
			KOP_FK_AmNKUP.S_Kwota = Storage.DbNumberToDecimal(dataRowView["KOPFKAmNKUP"]);
		}
		
		public virtual void ReadWEdycji(DataRowView dataRowView)
		{
			// Uses the WEdycji setter, so a value read from the row that differs from the current
			// one sets isDirty_WEdycji and raises the event. Call ResetDirty after loading if
			// loaded values should not count as edits for Update.
			WEdycji = Storage.DbBoolToBoolean(dataRowView["WEdycji"]);
		}
		
		public virtual void ReadKontoMPKSKUP(DataRowView dataRowView)
		{
			// Goes through the KontoMPKSKUP setter, so the read text is ZeroStr-normalised and
			// dirty-tracked like any assignment.
			KontoMPKSKUP = Storage.DbStringToString(dataRowView["KontoMPKSKUP"]);
		}
		
		public virtual void ReadGrZdSKUP(DataRowView dataRowView)
		{
			GrZdSKUP.Symb_GRZ = Storage.DbStringToString(dataRowView["GrZdSKUP"]);
		}
		
		public virtual void ReadSyZdarzSKUP(DataRowView dataRowView)
		{
			SyZdarzSKUP.SYMB_Zdarzenia = Storage.DbStringToString(dataRowView["SyZdarzSKUP"]);
		}
		
		public virtual void ReadKontoMPKNSKUP(DataRowView dataRowView)
		{
			KontoMPKNSKUP = Storage.DbStringToString(dataRowView["KontoMPKNSKUP"]);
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
			// Through the LiczFK setter, with the same dirty and event side effects as
			// ReadWEdycji.
			LiczFK = Storage.DbIntegerToInt(dataRowView["LiczFK"]);
		}
		
		public virtual void ReadNrDowFK(DataRowView dataRowView)
		{
			NrDowFK.Nr_dokumentu_1 = Storage.DbStringToString(dataRowView["NrDowFK"]);
		}
		
		public virtual void ReadZestaw_SKUP(DataRowView dataRowView)
		{
			// Reads the bigint column ZestawSKUP with DbIntegerToLong to fit the long property,
			// going through its setter.
			Zestaw_SKUP = Storage.DbIntegerToLong(dataRowView["ZestawSKUP"]);
		}
		
		public virtual void ReadZestaw_NKUP(DataRowView dataRowView)
		{
			Zestaw_NKUP = Storage.DbIntegerToLong(dataRowView["ZestawNKUP"]);
		}
		
		/// <summary>
		/// Casting decimal to int truncates toward zero, so 12.9m gives 12 and -12.9m gives -12.
		/// Values outside the int range throw OverflowException.
		/// </summary>
		public virtual object PrepareRok(decimal val)
		{
			return (int)val;
		}
		
		/// <summary>
		/// The object overload maps null to null; otherwise it converts through
		/// Storage.NumberToDecimal and delegates to the typed overload. A subclass overriding only
		/// the typed overload therefore changes both paths.
		/// </summary>
		public virtual object PrepareRok(object val)
		{
			if(val == null) return null;
			return PrepareRok(Storage.NumberToDecimal(val));
		}
		
		public virtual object PrepareMiesiac(decimal val)
		{
			return (int)val;
		}
		
		public virtual object PrepareMiesiac(object val)
		{
			if(val == null) return null;
			return PrepareMiesiac(Storage.NumberToDecimal(val));
		}
		
		public virtual object PrepareKRST(decimal val)
		{
			return (int)val;
		}
		
		public virtual object PrepareKRST(object val)
		{
			if(val == null) return null;
			return PrepareKRST(Storage.NumberToDecimal(val));
		}
		
		public virtual object PrepareNrInw(string val)
		{
			// Uses the same StringToDbString conversion that Insert and Update apply to NrInw.
			return Storage.StringToDbString(val);
		}
		
		public virtual object PrepareNrInw(object val)
		{
			if(val == null) return null;
			// The (string) cast throws InvalidCastException for a non-null value that is not a
			// string, since strings are not converted here.
			return PrepareNrInw((string)val);
		}
		
		public virtual object PrepareNrKol(decimal val)
		{
			return (int)val;
		}
		
		public virtual object PrepareNrKol(object val)
		{
			if(val == null) return null;
			return PrepareNrKol(Storage.NumberToDecimal(val));
		}
		
		public virtual object PrepareSyZak(decimal val)
		{
			return (int)val;
		}
		
		public virtual object PrepareSyZak(object val)
		{
			if(val == null) return null;
			return PrepareSyZak(Storage.NumberToDecimal(val));
		}
		
		public virtual object PrepareSyStan(decimal val)
		{
			return (int)val;
		}
		
		public virtual object PrepareSyStan(object val)
		{
			if(val == null) return null;
			return PrepareSyStan(Storage.NumberToDecimal(val));
		}
		
		/// <summary>
		/// Amounts pass through unchanged as decimal. No rounding to the two-decimal scale of the
		/// column happens in this method.
		/// </summary>
		public virtual object PrepareAmBil(decimal val)
		{
			return val;
		}
		
		public virtual object PrepareAmBil(object val)
		{
			if(val == null) return null;
			return PrepareAmBil(Storage.NumberToDecimal(val));
		}
		
		public virtual object PrepareAmPod(decimal val)
		{
			return val;
		}
		
		public virtual object PrepareAmPod(object val)
		{
			if(val == null) return null;
			return PrepareAmPod(Storage.NumberToDecimal(val));
		}
		
		public virtual object PrepareAmNKUP(decimal val)
		{
			return val;
		}
		
		public virtual object PrepareAmNKUP(object val)
		{
			if(val == null) return null;
			return PrepareAmNKUP(Storage.NumberToDecimal(val));
		}
		
		public virtual object PrepareFKAmPod(decimal val)
		{
			return val;
		}
		
		public virtual object PrepareFKAmPod(object val)
		{
			if(val == null) return null;
			return PrepareFKAmPod(Storage.NumberToDecimal(val));
		}
		
		public virtual object PrepareFKAmNKUP(decimal val)
		{
			return val;
		}
		
		public virtual object PrepareFKAmNKUP(object val)
		{
			if(val == null) return null;
			return PrepareFKAmNKUP(Storage.NumberToDecimal(val));
		}
		
		public virtual object PrepareKOP_FK_AmPod(decimal val)
		{
			return val;
		}
		
		public virtual object PrepareKOP_FK_AmPod(object val)
		{
			if(val == null) return null;
			return PrepareKOP_FK_AmPod(Storage.NumberToDecimal(val));
		}
		
		public virtual object PrepareKOP_FK_AmNKUP(decimal val)
		{
			return val;
		}
		
		public virtual object PrepareKOP_FK_AmNKUP(object val)
		{
			if(val == null) return null;
			return PrepareKOP_FK_AmNKUP(Storage.NumberToDecimal(val));
		}
		
		public virtual object PrepareWEdycji(bool val)
		{
			// Uses the same BooleanToDbBit conversion that Insert and Update apply to WEdycji.
			return Storage.BooleanToDbBit(val);
		}
		
		public virtual object PrepareWEdycji(object val)
		{
			if(val == null) return null;
			// Unboxing with (bool) throws InvalidCastException for any non-null value that is not
			// a boxed bool.
			return PrepareWEdycji((bool)val);
		}
		
		public virtual object PrepareKontoMPKSKUP(string val)
		{
			return Storage.StringToDbString(val);
		}
		
		public virtual object PrepareKontoMPKSKUP(object val)
		{
			if(val == null) return null;
			return PrepareKontoMPKSKUP((string)val);
		}
		
		public virtual object PrepareGrZdSKUP(string val)
		{
			return Storage.StringToDbString(val);
		}
		
		public virtual object PrepareGrZdSKUP(object val)
		{
			if(val == null) return null;
			return PrepareGrZdSKUP((string)val);
		}
		
		public virtual object PrepareSyZdarzSKUP(string val)
		{
			return Storage.StringToDbString(val);
		}
		
		public virtual object PrepareSyZdarzSKUP(object val)
		{
			if(val == null) return null;
			return PrepareSyZdarzSKUP((string)val);
		}
		
		public virtual object PrepareKontoMPKNSKUP(string val)
		{
			return Storage.StringToDbString(val);
		}
		
		public virtual object PrepareKontoMPKNSKUP(object val)
		{
			if(val == null) return null;
			return PrepareKontoMPKNSKUP((string)val);
		}
		
		public virtual object PrepareGrZdNSKUP(string val)
		{
			return Storage.StringToDbString(val);
		}
		
		public virtual object PrepareGrZdNSKUP(object val)
		{
			if(val == null) return null;
			return PrepareGrZdNSKUP((string)val);
		}
		
		public virtual object PrepareSyZdarzNSKUP(string val)
		{
			return Storage.StringToDbString(val);
		}
		
		public virtual object PrepareSyZdarzNSKUP(object val)
		{
			if(val == null) return null;
			return PrepareSyZdarzNSKUP((string)val);
		}
		
		public virtual object PrepareLiczFK(decimal val)
		{
			// Truncates toward zero like PrepareRok, so 3.99m gives 3.
			return (int)val;
		}
		
		public virtual object PrepareLiczFK(object val)
		{
			if(val == null) return null;
			return PrepareLiczFK(Storage.NumberToDecimal(val));
		}
		
		public virtual object PrepareNrDowFK(string val)
		{
			return Storage.StringToDbString(val);
		}
		
		public virtual object PrepareNrDowFK(object val)
		{
			if(val == null) return null;
			return PrepareNrDowFK((string)val);
		}
		
		public virtual object PrepareZestaw_SKUP(decimal val)
		{
			// Casting decimal to long truncates toward zero and throws OverflowException beyond
			// the long range, matching the bigint column.
			return (long)val;
		}
		
		public virtual object PrepareZestaw_SKUP(object val)
		{
			if(val == null) return null;
			return PrepareZestaw_SKUP(Storage.NumberToDecimal(val));
		}
		
		public virtual object PrepareZestaw_NKUP(decimal val)
		{
			return (long)val;
		}
		
		public virtual object PrepareZestaw_NKUP(object val)
		{
			if(val == null) return null;
			return PrepareZestaw_NKUP(Storage.NumberToDecimal(val));
		}
		
		
		public virtual void RegisterRok(FieldStack reflect)
		{
			// The arguments are: field name, table label, value type, a getter, a setter through
			// the public property (dirty-tracked and event-raising), a raw setter writing the
			// holder's field_ member directly without either, and a reader for the dirty flag.
			reflect.Register("Rok", "RozKoszDodZd     KOP", typeof(int), () => { return Rok.Rok; }, val => { Rok.Rok = (int) val; }, val => { Rok.field_Rok = (int) val; }, () => { return Rok.isDirty_Rok; });
		}
		
		public virtual void RegisterMiesiac(FieldStack reflect)
		{
			reflect.Register("Miesiac", "RozKoszDodZd     KOP", typeof(int), () => { return Miesiac.Miesiac; }, val => { Miesiac.Miesiac = (int) val; }, val => { Miesiac.field_Miesiac = (int) val; }, () => { return Miesiac.isDirty_Miesiac; });
		}
		
		public virtual void RegisterKRST(FieldStack reflect)
		{
			reflect.Register("KRST", "RozKoszDodZd     KOP", typeof(int), () => { return KRST.KRST; }, val => { KRST.KRST = (int) val; }, val => { KRST.field_KRST = (int) val; }, () => { return KRST.isDirty_KRST; });
		}
		
		public virtual void RegisterNrInw(FieldStack reflect)
		{
			reflect.Register("NrInw", "RozKoszDodZd     KOP", typeof(string), () => { return NrInw.S_Indeks; }, val => { NrInw.S_Indeks = (string) val; }, val => { NrInw.field_S_Indeks = (string) val; }, () => { return NrInw.isDirty_S_Indeks; });
		}
		
		public virtual void RegisterNrKol(FieldStack reflect)
		{
			reflect.Register("NrKol", "RozKoszDodZd     KOP", typeof(int), () => { return NrKol.Numer; }, val => { NrKol.Numer = (int) val; }, val => { NrKol.field_Numer = (int) val; }, () => { return NrKol.isDirty_Numer; });
		}
		
		public virtual void RegisterSyZak(FieldStack reflect)
		{
			reflect.Register("SyZak", "RozKoszDodZd     KOP", typeof(int), () => { return SyZak.SY_zakladu_Z; }, val => { SyZak.SY_zakladu_Z = (int) val; }, val => { SyZak.field_SY_zakladu_Z = (int) val; }, () => { return SyZak.isDirty_SY_zakladu_Z; });
		}
		
		public virtual void RegisterSyStan(FieldStack reflect)
		{
			reflect.Register("SyStan", "RozKoszDodZd     KOP", typeof(int), () => { return SyStan.Konto_anal_; }, val => { SyStan.Konto_anal_ = (int) val; }, val => { SyStan.field_Konto_anal_ = (int) val; }, () => { return SyStan.isDirty_Konto_anal_; });
		}
		
		public virtual void RegisterAmBil(FieldStack reflect)
		{
			reflect.Register("AmBil", "RozKoszDodZd     KOP", typeof(decimal), () => { return AmBil.S_Kwota; }, val => { AmBil.S_Kwota = (decimal) val; }, val => { AmBil.field_S_Kwota = (decimal) val; }, () => { return AmBil.isDirty_S_Kwota; });
		}
		
		public virtual void RegisterAmPod(FieldStack reflect)
		{
			reflect.Register("AmPod", "RozKoszDodZd     KOP", typeof(decimal), () => { return AmPod.S_Kwota; }, val => { AmPod.S_Kwota = (decimal) val; }, val => { AmPod.field_S_Kwota = (decimal) val; }, () => { return AmPod.isDirty_S_Kwota; });
		}
		
		public virtual void RegisterAmNKUP(FieldStack reflect)
		{
			reflect.Register("AmNKUP", "RozKoszDodZd     KOP", typeof(decimal), () => { return AmNKUP.S_Kwota; }, val => { AmNKUP.S_Kwota = (decimal) val; }, val => { AmNKUP.field_S_Kwota = (decimal) val; }, () => { return AmNKUP.isDirty_S_Kwota; });
		}
		
		public virtual void RegisterFKAmPod(FieldStack reflect)
		{
			reflect.Register("FKAmPod", "RozKoszDodZd     KOP", typeof(decimal), () => { return FKAmPod.S_Kwota; }, val => { FKAmPod.S_Kwota = (decimal) val; }, val => { FKAmPod.field_S_Kwota = (decimal) val; }, () => { return FKAmPod.isDirty_S_Kwota; });
		}
		
		public virtual void RegisterFKAmNKUP(FieldStack reflect)
		{
			reflect.Register("FKAmNKUP", "RozKoszDodZd     KOP", typeof(decimal), () => { return FKAmNKUP.S_Kwota; }, val => { FKAmNKUP.S_Kwota = (decimal) val; }, val => { FKAmNKUP.field_S_Kwota = (decimal) val; }, () => { return FKAmNKUP.isDirty_S_Kwota; });
		}
		
		public virtual void RegisterKOP_FK_AmPod(FieldStack reflect)
		{
			// Registered as "KOP-FK AmPod", which is the third argument of the KOPFKAmPod entry in
			// GetStructure. That entry links the SQL column to this field name.
			reflect.Register("KOP-FK AmPod", "RozKoszDodZd     KOP", typeof(decimal), () => { return KOP_FK_AmPod.S_Kwota; }, val => { KOP_FK_AmPod.S_Kwota = (decimal) val; }, val => { KOP_FK_AmPod.field_S_Kwota = (decimal) val; }, () => { return KOP_FK_AmPod.isDirty_S_Kwota; });
		}
		
		public virtual void RegisterKOP_FK_AmNKUP(FieldStack reflect)
		{
			reflect.Register("KOP-FK AmNKUP", "RozKoszDodZd     KOP", typeof(decimal), () => { return KOP_FK_AmNKUP.S_Kwota; }, val => { KOP_FK_AmNKUP.S_Kwota = (decimal) val; }, val => { KOP_FK_AmNKUP.field_S_Kwota = (decimal) val; }, () => { return KOP_FK_AmNKUP.isDirty_S_Kwota; });
		}
		
		public virtual void RegisterWEdycji(FieldStack reflect)
		{
			// For the six columns kept in this class, the raw setter writes field_WEdycji
			// directly, so neither isDirty_WEdycji nor the update event is touched.
			reflect.Register("WEdycji", "RozKoszDodZd     KOP", typeof(bool), () => { return WEdycji; }, val => { WEdycji = (bool) val; }, val => { field_WEdycji = (bool) val; }, () => { return isDirty_WEdycji; });
		}
		
		public virtual void RegisterKontoMPKSKUP(FieldStack reflect)
		{
			// The raw setter stores the string without ZeroStr, so a value set that way can differ
			// from what the property setter would store. A later property assignment compares
			// against that raw value.
			reflect.Register("KontoMPKSKUP", "RozKoszDodZd     KOP", typeof(string), () => { return KontoMPKSKUP; }, val => { KontoMPKSKUP = (string) val; }, val => { field_KontoMPKSKUP = (string) val; }, () => { return isDirty_KontoMPKSKUP; });
		}
		
		public virtual void RegisterGrZdSKUP(FieldStack reflect)
		{
			reflect.Register("GrZdSKUP", "RozKoszDodZd     KOP", typeof(string), () => { return GrZdSKUP.Symb_GRZ; }, val => { GrZdSKUP.Symb_GRZ = (string) val; }, val => { GrZdSKUP.field_Symb_GRZ = (string) val; }, () => { return GrZdSKUP.isDirty_Symb_GRZ; });
		}
		
		public virtual void RegisterSyZdarzSKUP(FieldStack reflect)
		{
			reflect.Register("SyZdarzSKUP", "RozKoszDodZd     KOP", typeof(string), () => { return SyZdarzSKUP.SYMB_Zdarzenia; }, val => { SyZdarzSKUP.SYMB_Zdarzenia = (string) val; }, val => { SyZdarzSKUP.field_SYMB_Zdarzenia = (string) val; }, () => { return SyZdarzSKUP.isDirty_SYMB_Zdarzenia; });
		}
		
		public virtual void RegisterKontoMPKNSKUP(FieldStack reflect)
		{
			reflect.Register("KontoMPKNSKUP", "RozKoszDodZd     KOP", typeof(string), () => { return KontoMPKNSKUP; }, val => { KontoMPKNSKUP = (string) val; }, val => { field_KontoMPKNSKUP = (string) val; }, () => { return isDirty_KontoMPKNSKUP; });
		}
		
		public virtual void RegisterGrZdNSKUP(FieldStack reflect)
		{
			reflect.Register("GrZdNSKUP", "RozKoszDodZd     KOP", typeof(string), () => { return GrZdNSKUP.Symb_GRZ; }, val => { GrZdNSKUP.Symb_GRZ = (string) val; }, val => { GrZdNSKUP.field_Symb_GRZ = (string) val; }, () => { return GrZdNSKUP.isDirty_Symb_GRZ; });
		}
		
		public virtual void RegisterSyZdarzNSKUP(FieldStack reflect)
		{
			reflect.Register("SyZdarzNSKUP", "RozKoszDodZd     KOP", typeof(string), () => { return SyZdarzNSKUP.SYMB_Zdarzenia; }, val => { SyZdarzNSKUP.SYMB_Zdarzenia = (string) val; }, val => { SyZdarzNSKUP.field_SYMB_Zdarzenia = (string) val; }, () => { return SyZdarzNSKUP.isDirty_SYMB_Zdarzenia; });
		}
		
		public virtual void RegisterLiczFK(FieldStack reflect)
		{
			reflect.Register("LiczFK", "RozKoszDodZd     KOP", typeof(int), () => { return LiczFK; }, val => { LiczFK = (int) val; }, val => { field_LiczFK = (int) val; }, () => { return isDirty_LiczFK; });
		}
		
		public virtual void RegisterNrDowFK(FieldStack reflect)
		{
			reflect.Register("NrDowFK", "RozKoszDodZd     KOP", typeof(string), () => { return NrDowFK.Nr_dokumentu_1; }, val => { NrDowFK.Nr_dokumentu_1 = (string) val; }, val => { NrDowFK.field_Nr_dokumentu_1 = (string) val; }, () => { return NrDowFK.isDirty_Nr_dokumentu_1; });
		}
		
		public virtual void RegisterZestaw_SKUP(FieldStack reflect)
		{
			// Registered as "Zestaw SKUP" with a space, matching the third argument of the
			// ZestawSKUP entry in GetStructure.
			reflect.Register("Zestaw SKUP", "RozKoszDodZd     KOP", typeof(long), () => { return Zestaw_SKUP; }, val => { Zestaw_SKUP = (long) val; }, val => { field_Zestaw_SKUP = (long) val; }, () => { return isDirty_Zestaw_SKUP; });
		}
		
		public virtual void RegisterZestaw_NKUP(FieldStack reflect)
		{
			reflect.Register("Zestaw NKUP", "RozKoszDodZd     KOP", typeof(long), () => { return Zestaw_NKUP; }, val => { Zestaw_NKUP = (long) val; }, val => { field_Zestaw_NKUP = (long) val; }, () => { return isDirty_Zestaw_NKUP; });
		}
		
		public virtual string GetName()
		{
			// Returns the fixed name even while SetSource has pushed another. The SQL built by
			// this class uses SourceName instead.
			return origSourceName;
		}
		
		public virtual string GetDatabase()
		{
			return databaseName;
		}
		
		/// <summary>
		/// Lists id_num plus the 25 data columns, with the same types and order as CreateTable.
		/// Where a third argument is given, it is the field name used by the matching Register
		/// method, pairing SQL column names with field names.
		/// </summary>
		public virtual List<SqlColumn> GetStructure()
		{
			List<SqlColumn> list = new List<SqlColumn>();
			// id_num has no field name because it is not a data field. Its value is held in
			// identity, and CreateTable declares it IDENTITY(1,1).
			list.Add(new SqlColumn("id_num", 		"int not null"));
			list.Add(new SqlColumn("Rok", 		"int not null", "Rok"));
			list.Add(new SqlColumn("Miesiac", 		"int not null", "Miesiac"));
			list.Add(new SqlColumn("KRST", 		"int not null", "KRST"));
			list.Add(new SqlColumn("NrInw", 		"varchar(10) not null", "NrInw"));
			list.Add(new SqlColumn("NrKol", 		"int not null", "NrKol"));
			list.Add(new SqlColumn("SyZak", 		"int not null", "SyZak"));
			list.Add(new SqlColumn("SyStan", 		"int not null", "SyStan"));
			list.Add(new SqlColumn("AmBil", 		"decimal(11,2) not null", "AmBil"));
			list.Add(new SqlColumn("AmPod", 		"decimal(11,2) not null", "AmPod"));
			list.Add(new SqlColumn("AmNKUP", 		"decimal(11,2) not null", "AmNKUP"));
			list.Add(new SqlColumn("FKAmPod", 		"decimal(11,2) not null", "FKAmPod"));
			list.Add(new SqlColumn("FKAmNKUP", 		"decimal(11,2) not null", "FKAmNKUP"));
			list.Add(new SqlColumn("KOPFKAmPod", 		"decimal(11,2) not null", "KOP-FK AmPod"));
			list.Add(new SqlColumn("KOPFKAmNKUP", 		"decimal(11,2) not null", "KOP-FK AmNKUP"));
			list.Add(new SqlColumn("WEdycji", 		"bit not null", "WEdycji"));
			list.Add(new SqlColumn("KontoMPKSKUP", 		"varchar(30) not null", "KontoMPKSKUP"));
			list.Add(new SqlColumn("GrZdSKUP", 		"varchar(3) not null", "GrZdSKUP"));
			list.Add(new SqlColumn("SyZdarzSKUP", 		"varchar(15) not null", "SyZdarzSKUP"));
			list.Add(new SqlColumn("KontoMPKNSKUP", 		"varchar(30) not null", "KontoMPKNSKUP"));
			list.Add(new SqlColumn("GrZdNSKUP", 		"varchar(3) not null", "GrZdNSKUP"));
			list.Add(new SqlColumn("SyZdarzNSKUP", 		"varchar(15) not null", "SyZdarzNSKUP"));
			list.Add(new SqlColumn("LiczFK", 		"int not null", "LiczFK"));
			list.Add(new SqlColumn("NrDowFK", 		"varchar(15) not null", "NrDowFK"));
			list.Add(new SqlColumn("ZestawSKUP", 		"bigint not null", "Zestaw SKUP"));
			list.Add(new SqlColumn("ZestawNKUP", 		"bigint not null", "Zestaw NKUP"));
			return list;
		}
		
		public virtual bool IsDirty()
		{
			// ORs all 25 dirty flags, so the result is true when any column changed since the last
			// ResetDirty, whether through a setter or a Read method.
			bool result = false;
			result = result || Rok.isDirty_Rok;
			result = result || Miesiac.isDirty_Miesiac;
			result = result || KRST.isDirty_KRST;
			result = result || NrInw.isDirty_S_Indeks;
			result = result || NrKol.isDirty_Numer;
			result = result || SyZak.isDirty_SY_zakladu_Z;
			result = result || SyStan.isDirty_Konto_anal_;
			result = result || AmBil.isDirty_S_Kwota;
			result = result || AmPod.isDirty_S_Kwota;
			result = result || AmNKUP.isDirty_S_Kwota;
			result = result || FKAmPod.isDirty_S_Kwota;
			result = result || FKAmNKUP.isDirty_S_Kwota;
			result = result || KOP_FK_AmPod.isDirty_S_Kwota;
			result = result || KOP_FK_AmNKUP.isDirty_S_Kwota;
			result = result || isDirty_WEdycji;
			result = result || isDirty_KontoMPKSKUP;
			result = result || GrZdSKUP.isDirty_Symb_GRZ;
			result = result || SyZdarzSKUP.isDirty_SYMB_Zdarzenia;
			result = result || isDirty_KontoMPKNSKUP;
			result = result || GrZdNSKUP.isDirty_Symb_GRZ;
			result = result || SyZdarzNSKUP.isDirty_SYMB_Zdarzenia;
			result = result || isDirty_LiczFK;
			result = result || NrDowFK.isDirty_Nr_dokumentu_1;
			result = result || isDirty_Zestaw_SKUP;
			result = result || isDirty_Zestaw_NKUP;
			return result;
		}
		
		public virtual void ResetDirty()
		{
			// Neither Insert nor Update clears these flags. Without a call here after a write, the
			// next Update resends the same columns, and IsDirty keeps reporting true.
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
			KOP_FK_AmPod.isDirty_S_Kwota = false;
			KOP_FK_AmNKUP.isDirty_S_Kwota = false;
			isDirty_WEdycji = false;
			isDirty_KontoMPKSKUP = false;
			GrZdSKUP.isDirty_Symb_GRZ = false;
			SyZdarzSKUP.isDirty_SYMB_Zdarzenia = false;
			isDirty_KontoMPKNSKUP = false;
			GrZdNSKUP.isDirty_Symb_GRZ = false;
			SyZdarzNSKUP.isDirty_SYMB_Zdarzenia = false;
			isDirty_LiczFK = false;
			NrDowFK.isDirty_Nr_dokumentu_1 = false;
			isDirty_Zestaw_SKUP = false;
			isDirty_Zestaw_NKUP = false;
		}
		
		/// <summary>
		/// Static fields are shared by every instance. databaseName is passed to each DataEngine
		/// built here.
		/// </summary>
		private static string databaseName = "INFRA";
		private static string origSourceName = "rozkdodk";
		/// <summary>
		/// Overriding table names, pushed by SetSource and popped by ResetSource. The last entry is
		/// the active one.
		/// </summary>
		private static List<string> tempSourceName = new List<string>();
		
		public static void SetSource(string source)
		{
			// Pushes a name. Until the matching ResetSource, every instance reads, creates,
			// inserts, updates and deletes against it, and nested pushes stack so the latest wins.
			tempSourceName.Add(source);
		}
		
		public static void ResetSource()
		{
			// Pops the latest name. With nothing pushed, RemoveAt(-1) throws
			// ArgumentOutOfRangeException, so each call must pair with an earlier SetSource.
			tempSourceName.RemoveAt(tempSourceName.Count-1);
		}
		
		/// <summary>
		/// While any name is pushed, the latest pushed entry is used. With an empty
		/// list the fixed name rozkdodk applies.
		/// </summary>
		private string SourceName{ get { return tempSourceName.Count > 0 ? tempSourceName[tempSourceName.Count-1] : origSourceName; } }
		private string SQLSafeSourceName{ get { return DataEngine.MakeSafeName(SourceName); } }
		
		/// <summary>
		/// whereFilter, fields and order stay null until their setters run and are passed to
		/// DataEngine unchanged by GetSource.
		/// </summary>
		private string whereFilter;
		private string fields;
		private string order;
		/// <summary>
		/// Set by ReadIdentity and cleared by ResetIdentity. While it is non-null, Update copies
		/// each written value into it so the view matches the database; while null, Update writes
		/// only to the database.
		/// </summary>
		private DataRowView dataRowView;
		/// <summary>
		/// id_num of the current row. 0 means none is known, which makes Write insert; Insert and
		/// ReadIdentity set it, and Update and Delete use it in their WHERE clause.
		/// </summary>
		private int identity;
		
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
		
		public virtual DataEngine GetSource()
		{
			// Builds a new DataEngine on each call from the current fields, source name, filter
			// and order. A SetSource or setter call made in between affects the next call.
			DataEngine de = new DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);
			return de;
		}
		
		public virtual int KeyCount()
		{
			// Must equal the number of keys GetKey defines, which is keys 1 to 5.
			return 5;
		}
		
		/// <summary>
		/// With normalOrder false every column gets DESC. A keyNumber outside 1 to 5, including 0
		/// or a negative number, falls back to key 1's columns without an error.
		/// </summary>
		public virtual string GetKey(int keyNumber, bool normalOrder)
		{
			if(keyNumber == 1)
			{ 
				return normalOrder ? "Rok, Miesiac, KRST, NrInw, NrKol" : 
					"Rok DESC, Miesiac DESC, KRST DESC, NrInw DESC, NrKol DESC";
			}
			if(keyNumber == 2)
			{ 
				return normalOrder ? "Rok, Miesiac, SyZak, SyStan, KRST, NrInw, NrKol" : 
					"Rok DESC, Miesiac DESC, SyZak DESC, SyStan DESC, KRST DESC, NrInw DESC, NrKol DESC";
			}
			if(keyNumber == 3)
			{ 
				return normalOrder ? "Rok, Miesiac, SyZak, KRST, NrInw, NrKol" : 
					"Rok DESC, Miesiac DESC, SyZak DESC, KRST DESC, NrInw DESC, NrKol DESC";
			}
			if(keyNumber == 4)
			{ 
				// Keys 4 and 5 end in the account columns kept in this class, KontoMPKSKUP and
				// KontoMPKNSKUP, rather than in the NrInw and NrKol pair.
				return normalOrder ? "Rok, Miesiac, SyZak, SyStan, KontoMPKSKUP" : 
					"Rok DESC, Miesiac DESC, SyZak DESC, SyStan DESC, KontoMPKSKUP DESC";
			}
			if(keyNumber == 5)
			{ 
				return normalOrder ? "Rok, Miesiac, SyZak, SyStan, KontoMPKNSKUP" : 
					"Rok DESC, Miesiac DESC, SyZak DESC, SyStan DESC, KontoMPKNSKUP DESC";
			}

				// Fallback for unknown key numbers. Its text is the same as key 1, so changing key
				// 1 means changing both places.
				return normalOrder ? "Rok, Miesiac, KRST, NrInw, NrKol" : 
				"Rok DESC, Miesiac DESC, KRST DESC, NrInw DESC, NrKol DESC";
		}
		
		/// <summary>
		/// Creates the table only when INFORMATION_SCHEMA.TABLES has no row whose TABLE_NAME equals
		/// SourceName. The check does not filter by schema, so a same-named table in any schema
		/// also skips creation.
		/// </summary>
		public virtual void CreateTable()
		{
			DataEngine de;
			// IDENTITY(1,1) numbers rows from 1 upward, which leaves 0 free as the no-row marker
			// in identity. This column list must stay in step with GetStructure, Insert, Update
			// and the Read methods.
			de = new DataEngine(databaseName, "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME=@TableName) CREATE TABLE " + SQLSafeSourceName + " (id_num int IDENTITY(1,1), Rok int not null, Miesiac int not null, KRST int not null, NrInw varchar(10) not null, NrKol int not null, SyZak int not null, SyStan int not null, AmBil decimal(11,2) not null, AmPod decimal(11,2) not null, AmNKUP decimal(11,2) not null, FKAmPod decimal(11,2) not null, FKAmNKUP decimal(11,2) not null, KOPFKAmPod decimal(11,2) not null, KOPFKAmNKUP decimal(11,2) not null, WEdycji bit not null, KontoMPKSKUP varchar(30) not null, GrZdSKUP varchar(3) not null, SyZdarzSKUP varchar(15) not null, KontoMPKNSKUP varchar(30) not null, GrZdNSKUP varchar(3) not null, SyZdarzNSKUP varchar(15) not null, LiczFK int not null, NrDowFK varchar(15) not null, ZestawSKUP bigint not null, ZestawNKUP bigint not null)");
			de.Add("TableName", SourceName);
			de.Execute();
		}
		
		public virtual bool HasIdentity()
		{
			// True when identity is 0: before any ReadIdentity or Insert, or after ResetIdentity.
			// Write takes this case to mean the row must be inserted.
			return identity == 0;
		}
		
		public virtual void Write()
		{
			// Insert when identity is 0; otherwise Update sends only the dirty columns of the row
			// with that id.
			if(HasIdentity()) Insert();
			else Update();
		}
		
		public virtual void Insert()
		{
			// Sends all 25 columns regardless of dirty flags, with parameter names matching the
			// VALUES list. SCOPE_IDENTITY in the same batch returns the id_num this INSERT
			// generated.
			DataEngine de = new DataEngine(databaseName, "INSERT INTO " + SQLSafeSourceName + " (Rok, Miesiac, KRST, NrInw, NrKol, SyZak, SyStan, AmBil, AmPod, AmNKUP, FKAmPod, FKAmNKUP, KOPFKAmPod, KOPFKAmNKUP, WEdycji, KontoMPKSKUP, GrZdSKUP, SyZdarzSKUP, KontoMPKNSKUP, GrZdNSKUP, SyZdarzNSKUP, LiczFK, NrDowFK, ZestawSKUP, ZestawNKUP) VALUES (@Rok, @Miesiac, @KRST, @NrInw, @NrKol, @SyZak, @SyStan, @AmBil, @AmPod, @AmNKUP, @FKAmPod, @FKAmNKUP, @KOPFKAmPod, @KOPFKAmNKUP, @WEdycji, @KontoMPKSKUP, @GrZdSKUP, @SyZdarzSKUP, @KontoMPKNSKUP, @GrZdNSKUP, @SyZdarzNSKUP, @LiczFK, @NrDowFK, @ZestawSKUP, @ZestawNKUP); SELECT SCOPE_IDENTITY();");
			de.AddKnown("Rok", Rok.Rok);
			de.AddKnown("Miesiac", Miesiac.Miesiac);
			de.AddKnown("KRST", KRST.KRST);
			// Strings go through StringToDbString and the bool through BooleanToDbBit, as in
			// Update. Numbers are passed as they are.
			de.AddKnown("NrInw", Storage.StringToDbString(NrInw.S_Indeks));
			de.AddKnown("NrKol", NrKol.Numer);
			de.AddKnown("SyZak", SyZak.SY_zakladu_Z);
			de.AddKnown("SyStan", SyStan.Konto_anal_);
			de.AddKnown("AmBil", AmBil.S_Kwota);
			de.AddKnown("AmPod", AmPod.S_Kwota);
			de.AddKnown("AmNKUP", AmNKUP.S_Kwota);
			de.AddKnown("FKAmPod", FKAmPod.S_Kwota);
			de.AddKnown("FKAmNKUP", FKAmNKUP.S_Kwota);
			de.AddKnown("KOPFKAmPod", KOP_FK_AmPod.S_Kwota);
			de.AddKnown("KOPFKAmNKUP", KOP_FK_AmNKUP.S_Kwota);
			de.AddKnown("WEdycji", Storage.BooleanToDbBit(WEdycji));
			de.AddKnown("KontoMPKSKUP", Storage.StringToDbString(KontoMPKSKUP));
			de.AddKnown("GrZdSKUP", Storage.StringToDbString(GrZdSKUP.Symb_GRZ));
			de.AddKnown("SyZdarzSKUP", Storage.StringToDbString(SyZdarzSKUP.SYMB_Zdarzenia));
			de.AddKnown("KontoMPKNSKUP", Storage.StringToDbString(KontoMPKNSKUP));
			de.AddKnown("GrZdNSKUP", Storage.StringToDbString(GrZdNSKUP.Symb_GRZ));
			de.AddKnown("SyZdarzNSKUP", Storage.StringToDbString(SyZdarzNSKUP.SYMB_Zdarzenia));
			de.AddKnown("LiczFK", LiczFK);
			de.AddKnown("NrDowFK", Storage.StringToDbString(NrDowFK.Nr_dokumentu_1));
			de.AddKnown("ZestawSKUP", Zestaw_SKUP);
			de.AddKnown("ZestawNKUP", Zestaw_NKUP);
			de.InitSource();
			// Storing the new id means a second Write on this object takes the Update path against
			// the row just inserted. dataRowView and the dirty flags are left unchanged.
			identity = de.ReadIdentity();
		}
		
		public virtual void Update()
		{
			// The DataEngine starts without SQL. Parameters are added while the SET list is built,
			// and SetSQL is called only once at least one column is dirty.
			DataEngine de = new DataEngine(databaseName);
			StringBuilder update = new StringBuilder();
			// Each block follows the same pattern: a column is included only when its dirty flag
			// is set, with the same value used for the parameter and the cached row. For example,
			// with only AmBil and LiczFK dirty, the statement becomes UPDATE name SET
			// AmBil=@AmBil, LiczFK=@LiczFK WHERE id_num=@KeyIdentity.
			if(Rok.isDirty_Rok)
			{
				object val = Rok.Rok;
				de.AddKnown("Rok", val);
				// A separator is added only before the second and later assignments, so the SET
				// list never starts or ends with a comma.
				if(update.Length > 0) update.Append(", ");
				update.Append("Rok=@Rok");
				// Copying into the cached row keeps the bound view in step with what is sent to
				// the database.
				if(dataRowView != null) dataRowView["Rok"] = val;
			}
			if(Miesiac.isDirty_Miesiac)
			{
				object val = Miesiac.Miesiac;
				de.AddKnown("Miesiac", val);
				if(update.Length > 0) update.Append(", ");
				update.Append("Miesiac=@Miesiac");
				if(dataRowView != null) dataRowView["Miesiac"] = val;
			}
			if(KRST.isDirty_KRST)
			{
				object val = KRST.KRST;
				de.AddKnown("KRST", val);
				if(update.Length > 0) update.Append(", ");
				update.Append("KRST=@KRST");
				if(dataRowView != null) dataRowView["KRST"] = val;
			}
			if(NrInw.isDirty_S_Indeks)
			{
				// String columns are converted once, and the same converted object goes to both
				// the parameter and the row.
				object val = Storage.StringToDbString(NrInw.S_Indeks);
				de.AddKnown("NrInw", val);
				if(update.Length > 0) update.Append(", ");
				update.Append("NrInw=@NrInw");
				if(dataRowView != null) dataRowView["NrInw"] = val;
			}
			if(NrKol.isDirty_Numer)
			{
				object val = NrKol.Numer;
				de.AddKnown("NrKol", val);
				if(update.Length > 0) update.Append(", ");
				update.Append("NrKol=@NrKol");
				if(dataRowView != null) dataRowView["NrKol"] = val;
			}
			if(SyZak.isDirty_SY_zakladu_Z)
			{
				object val = SyZak.SY_zakladu_Z;
				de.AddKnown("SyZak", val);
				if(update.Length > 0) update.Append(", ");
				update.Append("SyZak=@SyZak");
				if(dataRowView != null) dataRowView["SyZak"] = val;
			}
			if(SyStan.isDirty_Konto_anal_)
			{
				object val = SyStan.Konto_anal_;
				de.AddKnown("SyStan", val);
				if(update.Length > 0) update.Append(", ");
				update.Append("SyStan=@SyStan");
				if(dataRowView != null) dataRowView["SyStan"] = val;
			}
			if(AmBil.isDirty_S_Kwota)
			{
				object val = AmBil.S_Kwota;
				de.AddKnown("AmBil", val);
				if(update.Length > 0) update.Append(", ");
				update.Append("AmBil=@AmBil");
				if(dataRowView != null) dataRowView["AmBil"] = val;
			}
			if(AmPod.isDirty_S_Kwota)
			{
				object val = AmPod.S_Kwota;
				de.AddKnown("AmPod", val);
				if(update.Length > 0) update.Append(", ");
				update.Append("AmPod=@AmPod");
				if(dataRowView != null) dataRowView["AmPod"] = val;
			}
			if(AmNKUP.isDirty_S_Kwota)
			{
				object val = AmNKUP.S_Kwota;
				de.AddKnown("AmNKUP", val);
				if(update.Length > 0) update.Append(", ");
				update.Append("AmNKUP=@AmNKUP");
				if(dataRowView != null) dataRowView["AmNKUP"] = val;
			}
			if(FKAmPod.isDirty_S_Kwota)
			{
				object val = FKAmPod.S_Kwota;
				de.AddKnown("FKAmPod", val);
				if(update.Length > 0) update.Append(", ");
				update.Append("FKAmPod=@FKAmPod");
				if(dataRowView != null) dataRowView["FKAmPod"] = val;
			}
			if(FKAmNKUP.isDirty_S_Kwota)
			{
				object val = FKAmNKUP.S_Kwota;
				de.AddKnown("FKAmNKUP", val);
				if(update.Length > 0) update.Append(", ");
				update.Append("FKAmNKUP=@FKAmNKUP");
				if(dataRowView != null) dataRowView["FKAmNKUP"] = val;
			}
			if(KOP_FK_AmPod.isDirty_S_Kwota)
			{
				object val = KOP_FK_AmPod.S_Kwota;
				de.AddKnown("KOPFKAmPod", val);
				if(update.Length > 0) update.Append(", ");
				update.Append("KOPFKAmPod=@KOPFKAmPod");
				if(dataRowView != null) dataRowView["KOPFKAmPod"] = val;
			}
			if(KOP_FK_AmNKUP.isDirty_S_Kwota)
			{
				object val = KOP_FK_AmNKUP.S_Kwota;
				de.AddKnown("KOPFKAmNKUP", val);
				if(update.Length > 0) update.Append(", ");
				update.Append("KOPFKAmNKUP=@KOPFKAmNKUP");
				if(dataRowView != null) dataRowView["KOPFKAmNKUP"] = val;
			}
			if(isDirty_WEdycji)
			{
				// The bit form from BooleanToDbBit is used for both the parameter and the row, not
				// the bool itself.
				object val = Storage.BooleanToDbBit(WEdycji);
				de.AddKnown("WEdycji", val);
				if(update.Length > 0) update.Append(", ");
				update.Append("WEdycji=@WEdycji");
				if(dataRowView != null) dataRowView["WEdycji"] = val;
			}
			if(isDirty_KontoMPKSKUP)
			{
				object val = Storage.StringToDbString(KontoMPKSKUP);
				de.AddKnown("KontoMPKSKUP", val);
				if(update.Length > 0) update.Append(", ");
				update.Append("KontoMPKSKUP=@KontoMPKSKUP");
				if(dataRowView != null) dataRowView["KontoMPKSKUP"] = val;
			}
			if(GrZdSKUP.isDirty_Symb_GRZ)
			{
				object val = Storage.StringToDbString(GrZdSKUP.Symb_GRZ);
				de.AddKnown("GrZdSKUP", val);
				if(update.Length > 0) update.Append(", ");
				update.Append("GrZdSKUP=@GrZdSKUP");
				if(dataRowView != null) dataRowView["GrZdSKUP"] = val;
			}
			if(SyZdarzSKUP.isDirty_SYMB_Zdarzenia)
			{
				object val = Storage.StringToDbString(SyZdarzSKUP.SYMB_Zdarzenia);
				de.AddKnown("SyZdarzSKUP", val);
				if(update.Length > 0) update.Append(", ");
				update.Append("SyZdarzSKUP=@SyZdarzSKUP");
				if(dataRowView != null) dataRowView["SyZdarzSKUP"] = val;
			}
			if(isDirty_KontoMPKNSKUP)
			{
				object val = Storage.StringToDbString(KontoMPKNSKUP);
				de.AddKnown("KontoMPKNSKUP", val);
				if(update.Length > 0) update.Append(", ");
				update.Append("KontoMPKNSKUP=@KontoMPKNSKUP");
				if(dataRowView != null) dataRowView["KontoMPKNSKUP"] = val;
			}
			if(GrZdNSKUP.isDirty_Symb_GRZ)
			{
				object val = Storage.StringToDbString(GrZdNSKUP.Symb_GRZ);
				de.AddKnown("GrZdNSKUP", val);
				if(update.Length > 0) update.Append(", ");
				update.Append("GrZdNSKUP=@GrZdNSKUP");
				if(dataRowView != null) dataRowView["GrZdNSKUP"] = val;
			}
			if(SyZdarzNSKUP.isDirty_SYMB_Zdarzenia)
			{
				object val = Storage.StringToDbString(SyZdarzNSKUP.SYMB_Zdarzenia);
				de.AddKnown("SyZdarzNSKUP", val);
				if(update.Length > 0) update.Append(", ");
				update.Append("SyZdarzNSKUP=@SyZdarzNSKUP");
				if(dataRowView != null) dataRowView["SyZdarzNSKUP"] = val;
			}
			if(isDirty_LiczFK)
			{
				object val = LiczFK;
				de.AddKnown("LiczFK", val);
				if(update.Length > 0) update.Append(", ");
				update.Append("LiczFK=@LiczFK");
				if(dataRowView != null) dataRowView["LiczFK"] = val;
			}
			if(NrDowFK.isDirty_Nr_dokumentu_1)
			{
				object val = Storage.StringToDbString(NrDowFK.Nr_dokumentu_1);
				de.AddKnown("NrDowFK", val);
				if(update.Length > 0) update.Append(", ");
				update.Append("NrDowFK=@NrDowFK");
				if(dataRowView != null) dataRowView["NrDowFK"] = val;
			}
			if(isDirty_Zestaw_SKUP)
			{
				object val = Zestaw_SKUP;
				de.AddKnown("ZestawSKUP", val);
				if(update.Length > 0) update.Append(", ");
				update.Append("ZestawSKUP=@ZestawSKUP");
				if(dataRowView != null) dataRowView["ZestawSKUP"] = val;
			}
			if(isDirty_Zestaw_NKUP)
			{
				object val = Zestaw_NKUP;
				de.AddKnown("ZestawNKUP", val);
				if(update.Length > 0) update.Append(", ");
				update.Append("ZestawNKUP=@ZestawNKUP");
				if(dataRowView != null) dataRowView["ZestawNKUP"] = val;
			}
			// With no dirty columns, no statement is sent at all. The flags are not cleared here,
			// which is left to ResetDirty.
			if(update.Length > 0)
			{
				// The id goes in as a parameter rather than as text. With identity 0, the WHERE
				// clause matches no row numbered from 1 by IDENTITY(1,1).
				de.Add("KeyIdentity", identity);
				de.SetSQL("UPDATE " + SQLSafeSourceName + " SET " + update + " WHERE id_num=@KeyIdentity");
				de.Execute();
			}
		}
		
		/// <summary>
		/// Deletes by id_num only. identity, dataRowView and field values stay as they were, so a
		/// following Write takes the Update path for the deleted id; call ResetIdentity first to
		/// write the values as a new row.
		/// </summary>
		public virtual void Delete()
		{
			DataEngine de = new DataEngine(databaseName);
			de.Add("KeyIdentity", identity);
			de.SetSQL("DELETE FROM " + SQLSafeSourceName + " WHERE id_num=@KeyIdentity");
			de.Execute();
		}
	}
}
