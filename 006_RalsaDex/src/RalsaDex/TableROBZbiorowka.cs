/*
 * Maps one row of table a_rob24 in database INFRA_ROB to an object with four key columns and 23
 * decimal(11,2) amounts, each amount held in its own holder object. ReadIdentity remembers the key
 * as loaded, and the Read* methods fill the holders. Later changes set dirty flags that IsDirty,
 * Update and ResetDirty consult. Write calls Insert when any remembered key part is missing and
 * Update otherwise; both then copy the current key values into the remembered key, so later writes
 * find the row under its new key. The table name comes from a static stack shared by every
 * instance, so SetSource and ResetSource redirect all instances at once.
 */
using KMPRuntime.Database;
using KMPRuntime.Lang;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;

namespace RalsaDex
{
	/// <summary>
	/// The row has no single id column: the key is SyZak, StanKosz, WNP and [SyGrp_WNP/ST] taken
	/// together, and every UPDATE and DELETE built here matches on all four at once.
	/// </summary>
	public class TableROBZbiorowka : ISqlTable
	{
		/// <summary>
		/// The WNP_String getter and setter both use this one format string, so text produced by
		/// the getter and text parsed by the setter follow the same format; FormatWNP exposes it to
		/// callers.
		/// </summary>
		private const string format_WNP = "X";

		//-- Definicja przechowywania bazy i nazwy ---
		private static string databaseName = "INFRA_ROB";
		/// <summary>
		/// Base table name. GetName returns this even while a temporary name is pushed, whereas all
		/// SQL built inside the class uses SourceName.
		/// </summary>
		private static string origSourceName = "a_rob24";
		/// <summary>
		/// A stack of override table names, stored as a List with the top element at the end. It is
		/// static, so one push changes the table used by every instance of this class in the
		/// process.
		/// </summary>
		private static List<string> tempSourceName = new List<string>();

		//--- Nazwa tymczasowa (do ewentualnych tymczasowych tabel ---
		private string SourceName
		{
			get
			{
				// The most recently pushed name is at the end of the list, and this reads it.
				// After two SetSource calls the last name pushed is in effect until it is reset.
				if (tempSourceName.Count > 0)
					return tempSourceName[tempSourceName.Count - 1];
				// With the stack empty, the base table name is used.
				return origSourceName;
			}
		}
		/// <summary>
		/// The name passed through DataEngine.MakeSafeName. It is used wherever the table name is
		/// concatenated into SQL text (GetSource, CREATE, INSERT, UPDATE, DELETE), while
		/// CreateTable binds the unmodified SourceName as a parameter for its existence check.
		/// </summary>
		private string SQLSafeSourceName
		{
			get { return DataEngine.MakeSafeName(SourceName); }
		}

		//--- Definicja filtrów ---
		private string whereFilter;
		/// <summary>
		/// fields, order and whereFilter are set only by SetFields, SetOrder and SetWhereFilter and
		/// read only by GetSource. They keep their values across calls, so a filter set for one
		/// query stays in force until it is replaced.
		/// </summary>
		private string fields;
		private string order;

		//--- Klucze ---
		private DataRowView dataRowView;
		/// <summary>
		/// The key as it stood when the row was loaded or last written; a null part means no stored
		/// row is known. Update and Delete match on these values rather than on the current field
		/// values, so the key columns themselves can be changed and still be found. dataRowView,
		/// when set, receives every value Update writes.
		/// </summary>
		private int? identitySyZak;
		private int? identityStanKosz;
		private bool? identityWNP;
		private string identitySyGrpWNPST;

		//--- Definicja pól ---
		//  SyZak int not null
		private DataSY_zakladu_Z data_SyZak = new DataSY_zakladu_Z();
		/// <summary>
		/// Each holder is created together with the instance, and the getter only returns it. Code
		/// that keeps a reference to a holder therefore keeps seeing later changes made through
		/// this object.
		/// </summary>
		public virtual DataSY_zakladu_Z SyZak
		{
			get { return data_SyZak; }
		}
		//  StanKosz int not null
		private DataKonto_anal_ data_StanKosz = new DataKonto_anal_();
		public virtual DataKonto_anal_ StanKosz
		{
			get { return data_StanKosz; }
		}
		//  WNP bit not null
		public bool field_WNP;
		/// <summary>
		/// Set only by the WNP setter when the value actually changes, and cleared here only by
		/// ResetDirty. Insert and Update leave it as it is.
		/// </summary>
		public bool isDirty_WNP;
		public virtual string FormatWNP
		{
			get { return format_WNP; }
		}
		public virtual bool WNP
		{
			get { return field_WNP; }
			set
			{
				// Assigning the same value does nothing: no dirty flag and no event. Example: with
				// WNP false, setting false changes nothing; setting true stores true, sets
				// isDirty_WNP to true and raises eventUpdate_WNP with null EventArgs.
				if (field_WNP != value)
				{
					field_WNP = value;
					isDirty_WNP = true;
					// The handler runs after the field and flag have changed, so subscribers
					// already read the new WNP value and IsDirty() true.
					if (handlerUpdate_WNP != null)
						handlerUpdate_WNP(this, null);
				}
			}
		}
		/// <summary>
		/// A text view of WNP. The setter parses with the same format and assigns through the WNP
		/// property, so a change made through text also marks the field dirty and raises the event.
		/// </summary>
		public virtual string WNP_String
		{
			get { return Language.Str(WNP, format_WNP); }
			set { WNP = Language.ValBool(value, format_WNP, null, false); }
		}
		//  [SyGrp_WNP/ST] varchar(6) not null
		private DataSySlownik data_SyGrpWNPST = new DataSySlownik();
		/// <summary>
		/// Holder for the varchar(6) key column [SyGrp_WNP/ST]. Because the column name contains
		/// '/', the SQL text brackets it and the parameters are named SyGrp_WNPST and
		/// KeySyGrpWNPST.
		/// </summary>
		public virtual DataSySlownik SyGrpWNPST
		{
			get { return data_SyGrpWNPST; }
		}
		//  WPBO decimal(11,2) not null
		private DataS_Kwota data_WPBO = new DataS_Kwota();
		/// <summary>
		/// This and the other 22 amount columns use DataS_Kwota holders. Each holder exposes
		/// S_Kwota, field_S_Kwota and isDirty_S_Kwota, which the Register, Insert, Update, IsDirty
		/// and ResetDirty methods use.
		/// </summary>
		public virtual DataS_Kwota WPBO
		{
			get { return data_WPBO; }
		}
		//  UmBO decimal(11,2) not null
		private DataS_Kwota data_UmBO = new DataS_Kwota();
		public virtual DataS_Kwota UmBO
		{
			get { return data_UmBO; }
		}
		//  WPPrzych decimal(11,2) not null
		private DataS_Kwota data_WPPrzych = new DataS_Kwota();
		public virtual DataS_Kwota WPPrzych
		{
			get { return data_WPPrzych; }
		}
		//  UmPrzych decimal(11,2) not null
		private DataS_Kwota data_UmPrzych = new DataS_Kwota();
		public virtual DataS_Kwota UmPrzych
		{
			get { return data_UmPrzych; }
		}
		//  WPRozch decimal(11,2) not null
		private DataS_Kwota data_WPRozch = new DataS_Kwota();
		public virtual DataS_Kwota WPRozch
		{
			get { return data_WPRozch; }
		}
		//  UmRozch decimal(11,2) not null
		private DataS_Kwota data_UmRozch = new DataS_Kwota();
		public virtual DataS_Kwota UmRozch
		{
			get { return data_UmRozch; }
		}
		//  UmBiezUmKor decimal(11,2) not null
		private DataS_Kwota data_UmBiezUmKor = new DataS_Kwota();
		public virtual DataS_Kwota UmBiezUmKor
		{
			get { return data_UmBiezUmKor; }
		}
		//  Brutto decimal(11,2) not null
		private DataS_Kwota data_Brutto = new DataS_Kwota();
		public virtual DataS_Kwota Brutto
		{
			get { return data_Brutto; }
		}
		//  Netto decimal(11,2) not null
		private DataS_Kwota data_Netto = new DataS_Kwota();
		public virtual DataS_Kwota Netto
		{
			get { return data_Netto; }
		}
		//  Umorzenie decimal(11,2) not null
		private DataS_Kwota data_Umorzenie = new DataS_Kwota();
		public virtual DataS_Kwota Umorzenie
		{
			get { return data_Umorzenie; }
		}
		//  UmBiezmc decimal(11,2) not null
		private DataS_Kwota data_UmBiezmc = new DataS_Kwota();
		public virtual DataS_Kwota UmBiezmc
		{
			get { return data_UmBiezmc; }
		}
		//  UmBiezrok decimal(11,2) not null
		private DataS_Kwota data_UmBiezrok = new DataS_Kwota();
		public virtual DataS_Kwota UmBiezrok
		{
			get { return data_UmBiezrok; }
		}
		//  AmBilmc decimal(11,2) not null
		private DataS_Kwota data_AmBilmc = new DataS_Kwota();
		public virtual DataS_Kwota AmBilmc
		{
			get { return data_AmBilmc; }
		}
		//  AmBilrok decimal(11,2) not null
		private DataS_Kwota data_AmBilrok = new DataS_Kwota();
		public virtual DataS_Kwota AmBilrok
		{
			get { return data_AmBilrok; }
		}
		//  AmPodmc decimal(11,2) not null
		private DataS_Kwota data_AmPodmc = new DataS_Kwota();
		public virtual DataS_Kwota AmPodmc
		{
			get { return data_AmPodmc; }
		}
		//  AmPodrok decimal(11,2) not null
		private DataS_Kwota data_AmPodrok = new DataS_Kwota();
		public virtual DataS_Kwota AmPodrok
		{
			get { return data_AmPodrok; }
		}
		//  AmNKUPmc decimal(11,2) not null
		private DataS_Kwota data_AmNKUPmc = new DataS_Kwota();
		public virtual DataS_Kwota AmNKUPmc
		{
			get { return data_AmNKUPmc; }
		}
		//  AmNKUProk decimal(11,2) not null
		private DataS_Kwota data_AmNKUProk = new DataS_Kwota();
		public virtual DataS_Kwota AmNKUProk
		{
			get { return data_AmNKUProk; }
		}
		//  WPBOMM2 decimal(11,2) not null
		private DataS_Kwota data_WPBOMM2 = new DataS_Kwota();
		/// <summary>
		/// The MM2 amounts are handled exactly like the other amounts in every method below; they
		/// differ only in column and parameter names.
		/// </summary>
		public virtual DataS_Kwota WPBOMM2
		{
			get { return data_WPBOMM2; }
		}
		//  WPPrzychMM2 decimal(11,2) not null
		private DataS_Kwota data_WPPrzychMM2 = new DataS_Kwota();
		public virtual DataS_Kwota WPPrzychMM2
		{
			get { return data_WPPrzychMM2; }
		}
		//  UmBOMM2 decimal(11,2) not null
		private DataS_Kwota data_UmBOMM2 = new DataS_Kwota();
		public virtual DataS_Kwota UmBOMM2
		{
			get { return data_UmBOMM2; }
		}
		//  UmPrzychMM2 decimal(11,2) not null
		private DataS_Kwota data_UmPrzychMM2 = new DataS_Kwota();
		public virtual DataS_Kwota UmPrzychMM2
		{
			get { return data_UmPrzychMM2; }
		}
		//  UmBiezMM2UmKorMM2 decimal(11,2) not null
		private DataS_Kwota data_UmBiezMM2UmKorMM2 = new DataS_Kwota();
		public virtual DataS_Kwota UmBiezMM2UmKorMM2
		{
			get { return data_UmBiezMM2UmKorMM2; }
		}
		//--- Uaktualnienie kluczy ---
		private EventHandler handlerUpdate_WNP;
		/// <summary>
		/// Explicit add and remove accessors route subscriptions into handlerUpdate_WNP, which the
		/// WNP setter invokes. No other field in this class has a change event.
		/// </summary>
		public event EventHandler eventUpdate_WNP { add { handlerUpdate_WNP += value; } remove { handlerUpdate_WNP -= value; } }

		/// <summary>
		/// Forgets the stored row. With every key part null, HasIdentity returns true so Write
		/// inserts, Update returns at once, and Delete throws InvalidOperationException when it
		/// reads identitySyZak.Value. Clearing dataRowView also stops Update from writing into a
		/// row view loaded earlier. Field values and dirty flags are left untouched.
		/// </summary>
		public virtual void ResetIdentity()
		{
			dataRowView = null;
			identitySyZak = null;
			identityStanKosz = null;
			identityWNP = null;
			identitySyGrpWNPST = null;
		}

		//--- Odczyt z kluczy ---
		public virtual void ReadIdentity(DataRowView dataRowView)
		{
			// Keeps the row view so Update can write changed values back into it, then captures
			// the four key values as loaded. Only the key is read here; the Read* methods fill the
			// fields. ReadIdentity must run before Update or Delete for a row that already exists.
			this.dataRowView = dataRowView;
			identitySyZak = Storage.DbIntegerToInt(dataRowView["SyZak"]);
			identityStanKosz = Storage.DbIntegerToInt(dataRowView["StanKosz"]);
			identityWNP = Storage.DbBoolToBoolean(dataRowView["WNP"]);
			// DataRowView indexes by the plain column name, without the brackets the SQL text
			// needs.
			identitySyGrpWNPST = Storage.DbStringToString(dataRowView["SyGrp_WNP/ST"]);
		}

		//--- Zaktualizuj klucze ---
		private void UpdateIdentity()
		{
			// Copies the current raw values into the remembered key after an Insert or an Update
			// that ran. Example: a row loaded with SyZak 3 and changed to 5 is updated WHERE
			// SyZak=3, after which identitySyZak becomes 5 and the next write targets 5.
			identitySyZak = SyZak.field_SY_zakladu_Z;
			identityStanKosz = StanKosz.field_Konto_anal_;
			identityWNP = field_WNP;
			identitySyGrpWNPST = SyGrpWNPST.field_SySlownik;
		}

		//--- Odczyt pól z bazy ---

		//-- SyZak Int --
		public virtual void ReadSyZak(DataRowView dataRowView)
		{
			// Each Read* method reads one column into its holder by the column's name in the row
			// view. They are independent, so any subset can be called.
			SyZak.SY_zakladu_Z = Storage.DbIntegerToInt(dataRowView["SyZak"]);
		}

		//-- StanKosz Int --
		public virtual void ReadStanKosz(DataRowView dataRowView)
		{
			StanKosz.Konto_anal_ = Storage.DbIntegerToInt(dataRowView["StanKosz"]);
		}

		//-- WNP Bit --
		public virtual void ReadWNP(DataRowView dataRowView)
		{
			// Goes through the WNP setter. If the row's value differs from the current one,
			// isDirty_WNP becomes true and eventUpdate_WNP fires, so a freshly read object can
			// report IsDirty(); ResetDirty clears that.
			WNP = Storage.DbBoolToBoolean(dataRowView["WNP"]);
		}

		//-- SyGrpWNPST String --
		public virtual void ReadSyGrpWNPST(DataRowView dataRowView)
		{
			// Uses the unbracketed column name. The cell is converted with DbStringToString before
			// it reaches the holder.
			SyGrpWNPST.SySlownik = Storage.DbStringToString(dataRowView["SyGrp_WNP/ST"]);
		}

		//-- WPBO Numeric --
		public virtual void ReadWPBO(DataRowView dataRowView)
		{
			// Each amount reader converts its cell with DbNumberToDecimal and assigns the result
			// to the holder's S_Kwota property, not to its raw field.
			WPBO.S_Kwota = Storage.DbNumberToDecimal(dataRowView["WPBO"]);
		}

		//-- UmBO Numeric --
		public virtual void ReadUmBO(DataRowView dataRowView)
		{
			UmBO.S_Kwota = Storage.DbNumberToDecimal(dataRowView["UmBO"]);
		}

		//-- WPPrzych Numeric --
		public virtual void ReadWPPrzych(DataRowView dataRowView)
		{
			WPPrzych.S_Kwota = Storage.DbNumberToDecimal(dataRowView["WPPrzych"]);
		}

		//-- UmPrzych Numeric --
		public virtual void ReadUmPrzych(DataRowView dataRowView)
		{
			UmPrzych.S_Kwota = Storage.DbNumberToDecimal(dataRowView["UmPrzych"]);
		}

		//-- WPRozch Numeric --
		public virtual void ReadWPRozch(DataRowView dataRowView)
		{
			WPRozch.S_Kwota = Storage.DbNumberToDecimal(dataRowView["WPRozch"]);
		}

		//-- UmRozch Numeric --
		public virtual void ReadUmRozch(DataRowView dataRowView)
		{
			UmRozch.S_Kwota = Storage.DbNumberToDecimal(dataRowView["UmRozch"]);
		}

		//-- UmBiezUmKor Numeric --
		public virtual void ReadUmBiezUmKor(DataRowView dataRowView)
		{
			UmBiezUmKor.S_Kwota = Storage.DbNumberToDecimal(dataRowView["UmBiezUmKor"]);
		}

		//-- Brutto Numeric --
		public virtual void ReadBrutto(DataRowView dataRowView)
		{
			Brutto.S_Kwota = Storage.DbNumberToDecimal(dataRowView["Brutto"]);
		}

		//-- Netto Numeric --
		public virtual void ReadNetto(DataRowView dataRowView)
		{
			Netto.S_Kwota = Storage.DbNumberToDecimal(dataRowView["Netto"]);
		}

		//-- Umorzenie Numeric --
		public virtual void ReadUmorzenie(DataRowView dataRowView)
		{
			Umorzenie.S_Kwota = Storage.DbNumberToDecimal(dataRowView["Umorzenie"]);
		}

		//-- UmBiezmc Numeric --
		public virtual void ReadUmBiezmc(DataRowView dataRowView)
		{
			UmBiezmc.S_Kwota = Storage.DbNumberToDecimal(dataRowView["UmBiezmc"]);
		}

		//-- UmBiezrok Numeric --
		public virtual void ReadUmBiezrok(DataRowView dataRowView)
		{
			UmBiezrok.S_Kwota = Storage.DbNumberToDecimal(dataRowView["UmBiezrok"]);
		}

		//-- AmBilmc Numeric --
		public virtual void ReadAmBilmc(DataRowView dataRowView)
		{
			AmBilmc.S_Kwota = Storage.DbNumberToDecimal(dataRowView["AmBilmc"]);
		}

		//-- AmBilrok Numeric --
		public virtual void ReadAmBilrok(DataRowView dataRowView)
		{
			AmBilrok.S_Kwota = Storage.DbNumberToDecimal(dataRowView["AmBilrok"]);
		}

		//-- AmPodmc Numeric --
		public virtual void ReadAmPodmc(DataRowView dataRowView)
		{
			AmPodmc.S_Kwota = Storage.DbNumberToDecimal(dataRowView["AmPodmc"]);
		}

		//-- AmPodrok Numeric --
		public virtual void ReadAmPodrok(DataRowView dataRowView)
		{
			AmPodrok.S_Kwota = Storage.DbNumberToDecimal(dataRowView["AmPodrok"]);
		}

		//-- AmNKUPmc Numeric --
		public virtual void ReadAmNKUPmc(DataRowView dataRowView)
		{
			AmNKUPmc.S_Kwota = Storage.DbNumberToDecimal(dataRowView["AmNKUPmc"]);
		}

		//-- AmNKUProk Numeric --
		public virtual void ReadAmNKUProk(DataRowView dataRowView)
		{
			AmNKUProk.S_Kwota = Storage.DbNumberToDecimal(dataRowView["AmNKUProk"]);
		}

		//-- WPBOMM2 Numeric --
		public virtual void ReadWPBOMM2(DataRowView dataRowView)
		{
			WPBOMM2.S_Kwota = Storage.DbNumberToDecimal(dataRowView["WPBOMM2"]);
		}

		//-- WPPrzychMM2 Numeric --
		public virtual void ReadWPPrzychMM2(DataRowView dataRowView)
		{
			WPPrzychMM2.S_Kwota = Storage.DbNumberToDecimal(dataRowView["WPPrzychMM2"]);
		}

		//-- UmBOMM2 Numeric --
		public virtual void ReadUmBOMM2(DataRowView dataRowView)
		{
			UmBOMM2.S_Kwota = Storage.DbNumberToDecimal(dataRowView["UmBOMM2"]);
		}

		//-- UmPrzychMM2 Numeric --
		public virtual void ReadUmPrzychMM2(DataRowView dataRowView)
		{
			UmPrzychMM2.S_Kwota = Storage.DbNumberToDecimal(dataRowView["UmPrzychMM2"]);
		}

		//-- UmBiezMM2UmKorMM2 Numeric --
		public virtual void ReadUmBiezMM2UmKorMM2(DataRowView dataRowView)
		{
			// The last reader. Together the Read* methods cover all 27 columns listed by
			// GetStructure.
			UmBiezMM2UmKorMM2.S_Kwota = Storage.DbNumberToDecimal(dataRowView["UmBiezMM2UmKorMM2"]);
		}

		//--- Przygotowanie wartości do zapisu ---
		// SyZak
		public virtual object PrepareSyZak(decimal val)
		{
			// The explicit decimal-to-int conversion truncates toward zero and throws
			// OverflowException outside the int range. For example, 7.9m gives 7, -7.9m gives -7,
			// and 3000000000m throws.
			return (int)val;
		}
		public virtual object PrepareSyZak(object val)
		{
			// Null passes through as null. Any other value goes through Storage.NumberToDecimal
			// and then the decimal overload, so the truncation and overflow rule, and any override
			// of that overload, apply here too.
			if (val == null)
				return null;
			return PrepareSyZak(Storage.NumberToDecimal(val));
		}
		// StanKosz
		public virtual object PrepareStanKosz(decimal val)
		{
			// The same truncating int conversion as PrepareSyZak.
			return (int)val;
		}
		public virtual object PrepareStanKosz(object val)
		{
			if (val == null)
				return null;
			return PrepareStanKosz(Storage.NumberToDecimal(val));
		}
		// WNP
		public virtual object PrepareWNP(bool val)
		{
			// Converts to the database bit form with the same helper that Insert and Update use
			// for WNP.
			return Storage.BooleanToDbBit(val);
		}
		public virtual object PrepareWNP(object val)
		{
			if (val == null)
				return null;
			// Unboxes directly, so a non-null value that is not a boxed bool throws
			// InvalidCastException.
			return PrepareWNP((bool)val);
		}
		// SyGrpWNPST
		public virtual object PrepareSyGrpWNPST(string val)
		{
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareSyGrpWNPST(object val)
		{
			if (val == null)
				return null;
			// The cast to string throws InvalidCastException for a non-null value that is not a
			// string.
			return PrepareSyGrpWNPST((string)val);
		}
		// WPBO
		public virtual object PrepareWPBO(decimal val)
		{
			// Amounts are returned unchanged. No rounding to the column's two decimal places
			// happens here; that is left to the database.
			return val;
		}
		public virtual object PrepareWPBO(object val)
		{
			if (val == null)
				return null;
			return PrepareWPBO(Storage.NumberToDecimal(val));
		}
		// UmBO
		public virtual object PrepareUmBO(decimal val)
		{
			return val;
		}
		public virtual object PrepareUmBO(object val)
		{
			if (val == null)
				return null;
			return PrepareUmBO(Storage.NumberToDecimal(val));
		}
		// WPPrzych
		public virtual object PrepareWPPrzych(decimal val)
		{
			return val;
		}
		public virtual object PrepareWPPrzych(object val)
		{
			if (val == null)
				return null;
			return PrepareWPPrzych(Storage.NumberToDecimal(val));
		}
		// UmPrzych
		public virtual object PrepareUmPrzych(decimal val)
		{
			return val;
		}
		public virtual object PrepareUmPrzych(object val)
		{
			if (val == null)
				return null;
			return PrepareUmPrzych(Storage.NumberToDecimal(val));
		}
		// WPRozch
		public virtual object PrepareWPRozch(decimal val)
		{
			return val;
		}
		public virtual object PrepareWPRozch(object val)
		{
			if (val == null)
				return null;
			return PrepareWPRozch(Storage.NumberToDecimal(val));
		}
		// UmRozch
		public virtual object PrepareUmRozch(decimal val)
		{
			return val;
		}
		public virtual object PrepareUmRozch(object val)
		{
			if (val == null)
				return null;
			return PrepareUmRozch(Storage.NumberToDecimal(val));
		}
		// UmBiezUmKor
		public virtual object PrepareUmBiezUmKor(decimal val)
		{
			return val;
		}
		public virtual object PrepareUmBiezUmKor(object val)
		{
			if (val == null)
				return null;
			return PrepareUmBiezUmKor(Storage.NumberToDecimal(val));
		}
		// Brutto
		public virtual object PrepareBrutto(decimal val)
		{
			return val;
		}
		public virtual object PrepareBrutto(object val)
		{
			if (val == null)
				return null;
			return PrepareBrutto(Storage.NumberToDecimal(val));
		}
		// Netto
		public virtual object PrepareNetto(decimal val)
		{
			return val;
		}
		public virtual object PrepareNetto(object val)
		{
			if (val == null)
				return null;
			return PrepareNetto(Storage.NumberToDecimal(val));
		}
		// Umorzenie
		public virtual object PrepareUmorzenie(decimal val)
		{
			return val;
		}
		public virtual object PrepareUmorzenie(object val)
		{
			if (val == null)
				return null;
			return PrepareUmorzenie(Storage.NumberToDecimal(val));
		}
		// UmBiezmc
		public virtual object PrepareUmBiezmc(decimal val)
		{
			return val;
		}
		public virtual object PrepareUmBiezmc(object val)
		{
			if (val == null)
				return null;
			return PrepareUmBiezmc(Storage.NumberToDecimal(val));
		}
		// UmBiezrok
		public virtual object PrepareUmBiezrok(decimal val)
		{
			return val;
		}
		public virtual object PrepareUmBiezrok(object val)
		{
			if (val == null)
				return null;
			return PrepareUmBiezrok(Storage.NumberToDecimal(val));
		}
		// AmBilmc
		public virtual object PrepareAmBilmc(decimal val)
		{
			return val;
		}
		public virtual object PrepareAmBilmc(object val)
		{
			if (val == null)
				return null;
			return PrepareAmBilmc(Storage.NumberToDecimal(val));
		}
		// AmBilrok
		public virtual object PrepareAmBilrok(decimal val)
		{
			return val;
		}
		public virtual object PrepareAmBilrok(object val)
		{
			if (val == null)
				return null;
			return PrepareAmBilrok(Storage.NumberToDecimal(val));
		}
		// AmPodmc
		public virtual object PrepareAmPodmc(decimal val)
		{
			return val;
		}
		public virtual object PrepareAmPodmc(object val)
		{
			if (val == null)
				return null;
			return PrepareAmPodmc(Storage.NumberToDecimal(val));
		}
		// AmPodrok
		public virtual object PrepareAmPodrok(decimal val)
		{
			return val;
		}
		public virtual object PrepareAmPodrok(object val)
		{
			if (val == null)
				return null;
			return PrepareAmPodrok(Storage.NumberToDecimal(val));
		}
		// AmNKUPmc
		public virtual object PrepareAmNKUPmc(decimal val)
		{
			return val;
		}
		public virtual object PrepareAmNKUPmc(object val)
		{
			if (val == null)
				return null;
			return PrepareAmNKUPmc(Storage.NumberToDecimal(val));
		}
		// AmNKUProk
		public virtual object PrepareAmNKUProk(decimal val)
		{
			return val;
		}
		public virtual object PrepareAmNKUProk(object val)
		{
			if (val == null)
				return null;
			return PrepareAmNKUProk(Storage.NumberToDecimal(val));
		}
		// WPBOMM2
		public virtual object PrepareWPBOMM2(decimal val)
		{
			return val;
		}
		public virtual object PrepareWPBOMM2(object val)
		{
			if (val == null)
				return null;
			return PrepareWPBOMM2(Storage.NumberToDecimal(val));
		}
		// WPPrzychMM2
		public virtual object PrepareWPPrzychMM2(decimal val)
		{
			return val;
		}
		public virtual object PrepareWPPrzychMM2(object val)
		{
			if (val == null)
				return null;
			return PrepareWPPrzychMM2(Storage.NumberToDecimal(val));
		}
		// UmBOMM2
		public virtual object PrepareUmBOMM2(decimal val)
		{
			return val;
		}
		public virtual object PrepareUmBOMM2(object val)
		{
			if (val == null)
				return null;
			return PrepareUmBOMM2(Storage.NumberToDecimal(val));
		}
		// UmPrzychMM2
		public virtual object PrepareUmPrzychMM2(decimal val)
		{
			return val;
		}
		public virtual object PrepareUmPrzychMM2(object val)
		{
			if (val == null)
				return null;
			return PrepareUmPrzychMM2(Storage.NumberToDecimal(val));
		}
		// UmBiezMM2UmKorMM2
		public virtual object PrepareUmBiezMM2UmKorMM2(decimal val)
		{
			return val;
		}
		public virtual object PrepareUmBiezMM2UmKorMM2(object val)
		{
			if (val == null)
				return null;
			// The same null pass-through and NumberToDecimal step as every other amount overload.
			return PrepareUmBiezMM2UmKorMM2(Storage.NumberToDecimal(val));
		}

		//--- Rejestracja pola i odczyt bieżących danych ---
		public virtual void RegisterSyZak(FieldStack reflect)
		{
			// Registers the field under its property name and the label "ROBZbiorowka" with four
			// delegates: read the value, set it through the property, write the raw field, and
			// report the dirty flag. The setter delegates unbox with a cast, so a value of another
			// boxed type throws InvalidCastException. For example, a boxed long passed for this
			// int field throws.
			reflect.Register("SyZak", "ROBZbiorowka",
				typeof(int),
				delegate
				{
					return SyZak.SY_zakladu_Z;
				},
				delegate(object val)
				{
					SyZak.SY_zakladu_Z = (int)val;
				},
				delegate(object val)
				{
					SyZak.field_SY_zakladu_Z = (int)val;
				},
				delegate
				{
					return SyZak.isDirty_SY_zakladu_Z;
				});
		}
		public virtual void RegisterStanKosz(FieldStack reflect)
		{
			reflect.Register("StanKosz", "ROBZbiorowka",
				typeof(int),
				delegate
				{
					return StanKosz.Konto_anal_;
				},
				delegate(object val)
				{
					StanKosz.Konto_anal_ = (int)val;
				},
				delegate(object val)
				{
					StanKosz.field_Konto_anal_ = (int)val;
				},
				delegate
				{
					return StanKosz.isDirty_Konto_anal_;
				});
		}
		public virtual void RegisterWNP(FieldStack reflect)
		{
			// For WNP the difference between the second and third delegates is visible in this
			// class. The second runs the setter, which marks the field dirty and raises
			// eventUpdate_WNP on a change. The third writes field_WNP and does neither.
			reflect.Register("WNP", "ROBZbiorowka",
				typeof(bool),
				delegate
				{
					return WNP;
				},
				delegate(object val)
				{
					WNP = (bool)val;
				},
				delegate(object val)
				{
					field_WNP = (bool)val;
				},
				delegate
				{
					return isDirty_WNP;
				});
		}
		public virtual void RegisterSyGrpWNPST(FieldStack reflect)
		{
			// The registered name SyGrpWNPST differs from the column name [SyGrp_WNP/ST];
			// FieldStack sees only the registered name.
			reflect.Register("SyGrpWNPST", "ROBZbiorowka",
				typeof(string),
				delegate
				{
					return SyGrpWNPST.SySlownik;
				},
				delegate(object val)
				{
					SyGrpWNPST.SySlownik = (string)val;
				},
				delegate(object val)
				{
					SyGrpWNPST.field_SySlownik = (string)val;
				},
				delegate
				{
					return SyGrpWNPST.isDirty_SySlownik;
				});
		}
		public virtual void RegisterWPBO(FieldStack reflect)
		{
			// Amount registrations follow the same four-delegate shape, with the raw-write
			// delegate targeting the holder's field_S_Kwota and the flag delegate reading
			// isDirty_S_Kwota.
			reflect.Register("WPBO", "ROBZbiorowka",
				typeof(decimal),
				delegate
				{
					return WPBO.S_Kwota;
				},
				delegate(object val)
				{
					WPBO.S_Kwota = (decimal)val;
				},
				delegate(object val)
				{
					WPBO.field_S_Kwota = (decimal)val;
				},
				delegate
				{
					return WPBO.isDirty_S_Kwota;
				});
		}
		public virtual void RegisterUmBO(FieldStack reflect)
		{
			reflect.Register("UmBO", "ROBZbiorowka",
				typeof(decimal),
				delegate
				{
					return UmBO.S_Kwota;
				},
				delegate(object val)
				{
					UmBO.S_Kwota = (decimal)val;
				},
				delegate(object val)
				{
					UmBO.field_S_Kwota = (decimal)val;
				},
				delegate
				{
					return UmBO.isDirty_S_Kwota;
				});
		}
		public virtual void RegisterWPPrzych(FieldStack reflect)
		{
			reflect.Register("WPPrzych", "ROBZbiorowka",
				typeof(decimal),
				delegate
				{
					return WPPrzych.S_Kwota;
				},
				delegate(object val)
				{
					WPPrzych.S_Kwota = (decimal)val;
				},
				delegate(object val)
				{
					WPPrzych.field_S_Kwota = (decimal)val;
				},
				delegate
				{
					return WPPrzych.isDirty_S_Kwota;
				});
		}
		public virtual void RegisterUmPrzych(FieldStack reflect)
		{
			reflect.Register("UmPrzych", "ROBZbiorowka",
				typeof(decimal),
				delegate
				{
					return UmPrzych.S_Kwota;
				},
				delegate(object val)
				{
					UmPrzych.S_Kwota = (decimal)val;
				},
				delegate(object val)
				{
					UmPrzych.field_S_Kwota = (decimal)val;
				},
				delegate
				{
					return UmPrzych.isDirty_S_Kwota;
				});
		}
		public virtual void RegisterWPRozch(FieldStack reflect)
		{
			reflect.Register("WPRozch", "ROBZbiorowka",
				typeof(decimal),
				delegate
				{
					return WPRozch.S_Kwota;
				},
				delegate(object val)
				{
					WPRozch.S_Kwota = (decimal)val;
				},
				delegate(object val)
				{
					WPRozch.field_S_Kwota = (decimal)val;
				},
				delegate
				{
					return WPRozch.isDirty_S_Kwota;
				});
		}
		public virtual void RegisterUmRozch(FieldStack reflect)
		{
			reflect.Register("UmRozch", "ROBZbiorowka",
				typeof(decimal),
				delegate
				{
					return UmRozch.S_Kwota;
				},
				delegate(object val)
				{
					UmRozch.S_Kwota = (decimal)val;
				},
				delegate(object val)
				{
					UmRozch.field_S_Kwota = (decimal)val;
				},
				delegate
				{
					return UmRozch.isDirty_S_Kwota;
				});
		}
		public virtual void RegisterUmBiezUmKor(FieldStack reflect)
		{
			reflect.Register("UmBiezUmKor", "ROBZbiorowka",
				typeof(decimal),
				delegate
				{
					return UmBiezUmKor.S_Kwota;
				},
				delegate(object val)
				{
					UmBiezUmKor.S_Kwota = (decimal)val;
				},
				delegate(object val)
				{
					UmBiezUmKor.field_S_Kwota = (decimal)val;
				},
				delegate
				{
					return UmBiezUmKor.isDirty_S_Kwota;
				});
		}
		public virtual void RegisterBrutto(FieldStack reflect)
		{
			reflect.Register("Brutto", "ROBZbiorowka",
				typeof(decimal),
				delegate
				{
					return Brutto.S_Kwota;
				},
				delegate(object val)
				{
					Brutto.S_Kwota = (decimal)val;
				},
				delegate(object val)
				{
					Brutto.field_S_Kwota = (decimal)val;
				},
				delegate
				{
					return Brutto.isDirty_S_Kwota;
				});
		}
		public virtual void RegisterNetto(FieldStack reflect)
		{
			reflect.Register("Netto", "ROBZbiorowka",
				typeof(decimal),
				delegate
				{
					return Netto.S_Kwota;
				},
				delegate(object val)
				{
					Netto.S_Kwota = (decimal)val;
				},
				delegate(object val)
				{
					Netto.field_S_Kwota = (decimal)val;
				},
				delegate
				{
					return Netto.isDirty_S_Kwota;
				});
		}
		public virtual void RegisterUmorzenie(FieldStack reflect)
		{
			reflect.Register("Umorzenie", "ROBZbiorowka",
				typeof(decimal),
				delegate
				{
					return Umorzenie.S_Kwota;
				},
				delegate(object val)
				{
					Umorzenie.S_Kwota = (decimal)val;
				},
				delegate(object val)
				{
					Umorzenie.field_S_Kwota = (decimal)val;
				},
				delegate
				{
					return Umorzenie.isDirty_S_Kwota;
				});
		}
		public virtual void RegisterUmBiezmc(FieldStack reflect)
		{
			reflect.Register("UmBiezmc", "ROBZbiorowka",
				typeof(decimal),
				delegate
				{
					return UmBiezmc.S_Kwota;
				},
				delegate(object val)
				{
					UmBiezmc.S_Kwota = (decimal)val;
				},
				delegate(object val)
				{
					UmBiezmc.field_S_Kwota = (decimal)val;
				},
				delegate
				{
					return UmBiezmc.isDirty_S_Kwota;
				});
		}
		public virtual void RegisterUmBiezrok(FieldStack reflect)
		{
			reflect.Register("UmBiezrok", "ROBZbiorowka",
				typeof(decimal),
				delegate
				{
					return UmBiezrok.S_Kwota;
				},
				delegate(object val)
				{
					UmBiezrok.S_Kwota = (decimal)val;
				},
				delegate(object val)
				{
					UmBiezrok.field_S_Kwota = (decimal)val;
				},
				delegate
				{
					return UmBiezrok.isDirty_S_Kwota;
				});
		}
		public virtual void RegisterAmBilmc(FieldStack reflect)
		{
			reflect.Register("AmBilmc", "ROBZbiorowka",
				typeof(decimal),
				delegate
				{
					return AmBilmc.S_Kwota;
				},
				delegate(object val)
				{
					AmBilmc.S_Kwota = (decimal)val;
				},
				delegate(object val)
				{
					AmBilmc.field_S_Kwota = (decimal)val;
				},
				delegate
				{
					return AmBilmc.isDirty_S_Kwota;
				});
		}
		public virtual void RegisterAmBilrok(FieldStack reflect)
		{
			reflect.Register("AmBilrok", "ROBZbiorowka",
				typeof(decimal),
				delegate
				{
					return AmBilrok.S_Kwota;
				},
				delegate(object val)
				{
					AmBilrok.S_Kwota = (decimal)val;
				},
				delegate(object val)
				{
					AmBilrok.field_S_Kwota = (decimal)val;
				},
				delegate
				{
					return AmBilrok.isDirty_S_Kwota;
				});
		}
		public virtual void RegisterAmPodmc(FieldStack reflect)
		{
			reflect.Register("AmPodmc", "ROBZbiorowka",
				typeof(decimal),
				delegate
				{
					return AmPodmc.S_Kwota;
				},
				delegate(object val)
				{
					AmPodmc.S_Kwota = (decimal)val;
				},
				delegate(object val)
				{
					AmPodmc.field_S_Kwota = (decimal)val;
				},
				delegate
				{
					return AmPodmc.isDirty_S_Kwota;
				});
		}
		public virtual void RegisterAmPodrok(FieldStack reflect)
		{
			reflect.Register("AmPodrok", "ROBZbiorowka",
				typeof(decimal),
				delegate
				{
					return AmPodrok.S_Kwota;
				},
				delegate(object val)
				{
					AmPodrok.S_Kwota = (decimal)val;
				},
				delegate(object val)
				{
					AmPodrok.field_S_Kwota = (decimal)val;
				},
				delegate
				{
					return AmPodrok.isDirty_S_Kwota;
				});
		}
		public virtual void RegisterAmNKUPmc(FieldStack reflect)
		{
			reflect.Register("AmNKUPmc", "ROBZbiorowka",
				typeof(decimal),
				delegate
				{
					return AmNKUPmc.S_Kwota;
				},
				delegate(object val)
				{
					AmNKUPmc.S_Kwota = (decimal)val;
				},
				delegate(object val)
				{
					AmNKUPmc.field_S_Kwota = (decimal)val;
				},
				delegate
				{
					return AmNKUPmc.isDirty_S_Kwota;
				});
		}
		public virtual void RegisterAmNKUProk(FieldStack reflect)
		{
			reflect.Register("AmNKUProk", "ROBZbiorowka",
				typeof(decimal),
				delegate
				{
					return AmNKUProk.S_Kwota;
				},
				delegate(object val)
				{
					AmNKUProk.S_Kwota = (decimal)val;
				},
				delegate(object val)
				{
					AmNKUProk.field_S_Kwota = (decimal)val;
				},
				delegate
				{
					return AmNKUProk.isDirty_S_Kwota;
				});
		}
		public virtual void RegisterWPBOMM2(FieldStack reflect)
		{
			reflect.Register("WPBOMM2", "ROBZbiorowka",
				typeof(decimal),
				delegate
				{
					return WPBOMM2.S_Kwota;
				},
				delegate(object val)
				{
					WPBOMM2.S_Kwota = (decimal)val;
				},
				delegate(object val)
				{
					WPBOMM2.field_S_Kwota = (decimal)val;
				},
				delegate
				{
					return WPBOMM2.isDirty_S_Kwota;
				});
		}
		public virtual void RegisterWPPrzychMM2(FieldStack reflect)
		{
			reflect.Register("WPPrzychMM2", "ROBZbiorowka",
				typeof(decimal),
				delegate
				{
					return WPPrzychMM2.S_Kwota;
				},
				delegate(object val)
				{
					WPPrzychMM2.S_Kwota = (decimal)val;
				},
				delegate(object val)
				{
					WPPrzychMM2.field_S_Kwota = (decimal)val;
				},
				delegate
				{
					return WPPrzychMM2.isDirty_S_Kwota;
				});
		}
		public virtual void RegisterUmBOMM2(FieldStack reflect)
		{
			reflect.Register("UmBOMM2", "ROBZbiorowka",
				typeof(decimal),
				delegate
				{
					return UmBOMM2.S_Kwota;
				},
				delegate(object val)
				{
					UmBOMM2.S_Kwota = (decimal)val;
				},
				delegate(object val)
				{
					UmBOMM2.field_S_Kwota = (decimal)val;
				},
				delegate
				{
					return UmBOMM2.isDirty_S_Kwota;
				});
		}
		public virtual void RegisterUmPrzychMM2(FieldStack reflect)
		{
			reflect.Register("UmPrzychMM2", "ROBZbiorowka",
				typeof(decimal),
				delegate
				{
					return UmPrzychMM2.S_Kwota;
				},
				delegate(object val)
				{
					UmPrzychMM2.S_Kwota = (decimal)val;
				},
				delegate(object val)
				{
					UmPrzychMM2.field_S_Kwota = (decimal)val;
				},
				delegate
				{
					return UmPrzychMM2.isDirty_S_Kwota;
				});
		}
		public virtual void RegisterUmBiezMM2UmKorMM2(FieldStack reflect)
		{
			// The last of the 27 registrations. A new column needs its own Read, Prepare and
			// Register methods here, plus entries in GetStructure, CreateTable, Insert, Update,
			// IsDirty and ResetDirty.
			reflect.Register("UmBiezMM2UmKorMM2", "ROBZbiorowka",
				typeof(decimal),
				delegate
				{
					return UmBiezMM2UmKorMM2.S_Kwota;
				},
				delegate(object val)
				{
					UmBiezMM2UmKorMM2.S_Kwota = (decimal)val;
				},
				delegate(object val)
				{
					UmBiezMM2UmKorMM2.field_S_Kwota = (decimal)val;
				},
				delegate
				{
					return UmBiezMM2UmKorMM2.isDirty_S_Kwota;
				});
		}

		/// <summary>
		/// Returns the base name even while a temporary name is pushed; only SQL built inside this
		/// class follows SourceName.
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
		/// Lists the columns in table order, each with its SQL name (bracketed for [SyGrp_WNP/ST]),
		/// its type text and its property name. The same types appear again in CreateTable's
		/// literal, so the two must be changed together.
		/// </summary>
		public virtual List<SqlColumn> GetStructure()
		{
			var ret = new List<SqlColumn>();
			ret.Add(new SqlColumn("SyZak", "int not null", "SyZak"));
			ret.Add(new SqlColumn("StanKosz", "int not null", "StanKosz"));
			ret.Add(new SqlColumn("WNP", "bit not null", "WNP"));
			// The third argument is the property name, which drops the '_' and '/' of the column
			// name.
			ret.Add(new SqlColumn("[SyGrp_WNP/ST]", "varchar(6) not null", "SyGrpWNPST"));
			ret.Add(new SqlColumn("WPBO", "decimal(11,2) not null", "WPBO"));
			ret.Add(new SqlColumn("UmBO", "decimal(11,2) not null", "UmBO"));
			ret.Add(new SqlColumn("WPPrzych", "decimal(11,2) not null", "WPPrzych"));
			ret.Add(new SqlColumn("UmPrzych", "decimal(11,2) not null", "UmPrzych"));
			ret.Add(new SqlColumn("WPRozch", "decimal(11,2) not null", "WPRozch"));
			ret.Add(new SqlColumn("UmRozch", "decimal(11,2) not null", "UmRozch"));
			ret.Add(new SqlColumn("UmBiezUmKor", "decimal(11,2) not null", "UmBiezUmKor"));
			ret.Add(new SqlColumn("Brutto", "decimal(11,2) not null", "Brutto"));
			ret.Add(new SqlColumn("Netto", "decimal(11,2) not null", "Netto"));
			ret.Add(new SqlColumn("Umorzenie", "decimal(11,2) not null", "Umorzenie"));
			ret.Add(new SqlColumn("UmBiezmc", "decimal(11,2) not null", "UmBiezmc"));
			ret.Add(new SqlColumn("UmBiezrok", "decimal(11,2) not null", "UmBiezrok"));
			ret.Add(new SqlColumn("AmBilmc", "decimal(11,2) not null", "AmBilmc"));
			ret.Add(new SqlColumn("AmBilrok", "decimal(11,2) not null", "AmBilrok"));
			ret.Add(new SqlColumn("AmPodmc", "decimal(11,2) not null", "AmPodmc"));
			ret.Add(new SqlColumn("AmPodrok", "decimal(11,2) not null", "AmPodrok"));
			ret.Add(new SqlColumn("AmNKUPmc", "decimal(11,2) not null", "AmNKUPmc"));
			ret.Add(new SqlColumn("AmNKUProk", "decimal(11,2) not null", "AmNKUProk"));
			ret.Add(new SqlColumn("WPBOMM2", "decimal(11,2) not null", "WPBOMM2"));
			ret.Add(new SqlColumn("WPPrzychMM2", "decimal(11,2) not null", "WPPrzychMM2"));
			ret.Add(new SqlColumn("UmBOMM2", "decimal(11,2) not null", "UmBOMM2"));
			ret.Add(new SqlColumn("UmPrzychMM2", "decimal(11,2) not null", "UmPrzychMM2"));
			ret.Add(new SqlColumn("UmBiezMM2UmKorMM2", "decimal(11,2) not null", "UmBiezMM2UmKorMM2"));
			return ret;
		}
		/// <summary>
		/// ORs all 27 dirty flags; once one is true, the rest are short-circuited without changing
		/// the result. Example: if only Netto changed, the value stays false through the first 12
		/// checks and is true from Netto on.
		/// </summary>
		public virtual bool IsDirty()
		{
			bool ret = false;
			ret = ret || SyZak.isDirty_SY_zakladu_Z;
			ret = ret || StanKosz.isDirty_Konto_anal_;
			ret = ret || isDirty_WNP;
			ret = ret || SyGrpWNPST.isDirty_SySlownik;
			ret = ret || WPBO.isDirty_S_Kwota;
			ret = ret || UmBO.isDirty_S_Kwota;
			ret = ret || WPPrzych.isDirty_S_Kwota;
			ret = ret || UmPrzych.isDirty_S_Kwota;
			ret = ret || WPRozch.isDirty_S_Kwota;
			ret = ret || UmRozch.isDirty_S_Kwota;
			ret = ret || UmBiezUmKor.isDirty_S_Kwota;
			ret = ret || Brutto.isDirty_S_Kwota;
			ret = ret || Netto.isDirty_S_Kwota;
			ret = ret || Umorzenie.isDirty_S_Kwota;
			ret = ret || UmBiezmc.isDirty_S_Kwota;
			ret = ret || UmBiezrok.isDirty_S_Kwota;
			ret = ret || AmBilmc.isDirty_S_Kwota;
			ret = ret || AmBilrok.isDirty_S_Kwota;
			ret = ret || AmPodmc.isDirty_S_Kwota;
			ret = ret || AmPodrok.isDirty_S_Kwota;
			ret = ret || AmNKUPmc.isDirty_S_Kwota;
			ret = ret || AmNKUProk.isDirty_S_Kwota;
			ret = ret || WPBOMM2.isDirty_S_Kwota;
			ret = ret || WPPrzychMM2.isDirty_S_Kwota;
			ret = ret || UmBOMM2.isDirty_S_Kwota;
			ret = ret || UmPrzychMM2.isDirty_S_Kwota;
			ret = ret || UmBiezMM2UmKorMM2.isDirty_S_Kwota;
			return ret;
		}
		/// <summary>
		/// Clears every flag that IsDirty reads. Neither Insert nor Update does this, so without a
		/// call here a later Update sends the same columns again.
		/// </summary>
		public virtual void ResetDirty()
		{
			SyZak.isDirty_SY_zakladu_Z = false;
			StanKosz.isDirty_Konto_anal_ = false;
			isDirty_WNP = false;
			SyGrpWNPST.isDirty_SySlownik = false;
			WPBO.isDirty_S_Kwota = false;
			UmBO.isDirty_S_Kwota = false;
			WPPrzych.isDirty_S_Kwota = false;
			UmPrzych.isDirty_S_Kwota = false;
			WPRozch.isDirty_S_Kwota = false;
			UmRozch.isDirty_S_Kwota = false;
			UmBiezUmKor.isDirty_S_Kwota = false;
			Brutto.isDirty_S_Kwota = false;
			Netto.isDirty_S_Kwota = false;
			Umorzenie.isDirty_S_Kwota = false;
			UmBiezmc.isDirty_S_Kwota = false;
			UmBiezrok.isDirty_S_Kwota = false;
			AmBilmc.isDirty_S_Kwota = false;
			AmBilrok.isDirty_S_Kwota = false;
			AmPodmc.isDirty_S_Kwota = false;
			AmPodrok.isDirty_S_Kwota = false;
			AmNKUPmc.isDirty_S_Kwota = false;
			AmNKUProk.isDirty_S_Kwota = false;
			WPBOMM2.isDirty_S_Kwota = false;
			WPPrzychMM2.isDirty_S_Kwota = false;
			UmBOMM2.isDirty_S_Kwota = false;
			UmPrzychMM2.isDirty_S_Kwota = false;
			UmBiezMM2UmKorMM2.isDirty_S_Kwota = false;
		}
		/// <summary>
		/// Pushes a name onto the static stack. Every instance then reads, creates, writes and
		/// deletes in that table until the matching ResetSource.
		/// </summary>
		public static void SetSource(string source)
		{
			tempSourceName.Add(source);
		}
		public static void ResetSource()
		{
			// Pops the newest name. With nothing pushed, RemoveAt(-1) throws
			// ArgumentOutOfRangeException, so each call must pair with an earlier SetSource.
			tempSourceName.RemoveAt(tempSourceName.Count - 1);
		}
		/// <summary>
		/// This method and the two after it only store text for the next GetSource call.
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
		/// <summary>
		/// Builds a new DataEngine on each call from the current source name and the stored field
		/// list, filter and order. Nothing is cached, so a SetSource or a filter change made before
		/// the call is picked up.
		/// </summary>
		public virtual DataEngine GetSource()
		{
			DataEngine ret = new DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);
			return ret;
		}
		/// <summary>
		/// One sort key is offered.
		/// </summary>
		public virtual int KeyCount()
		{
			return 1;
		}
		public virtual string GetKey(int keyNumber, bool normalOrder)
		{
			// Returns the four key columns as an ORDER BY list. With normalOrder false every
			// direction flips: WNP DESC becomes WNP, and the other three gain DESC.
			if (keyNumber == 1)
			{
				if (normalOrder)
					return "SyZak, StanKosz, WNP DESC, [SyGrp_WNP/ST]";
				else
					return "SyZak DESC, StanKosz DESC, WNP, [SyGrp_WNP/ST] DESC";
			}
			// Any other keyNumber, including 0 or a negative number, returns the same text as key
			// 1.
			if (normalOrder)
				return "SyZak, StanKosz, WNP DESC, [SyGrp_WNP/ST]";
			else
				return "SyZak DESC, StanKosz DESC, WNP, [SyGrp_WNP/ST] DESC";
		}
		public virtual void CreateTable()
		{
			// Existence is checked by TABLE_NAME alone, across all schemas. If a table of that
			// name exists, nothing is changed, even if its columns differ from this list.
			DataEngine x = new DataEngine(databaseName, "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME=@TableName) CREATE TABLE " + SQLSafeSourceName + " (SyZak int not null, StanKosz int not null, WNP bit not null, [SyGrp_WNP/ST] varchar(6) not null, WPBO decimal(11,2) not null, UmBO decimal(11,2) not null, WPPrzych decimal(11,2) not null, UmPrzych decimal(11,2) not null, WPRozch decimal(11,2) not null, UmRozch decimal(11,2) not null, UmBiezUmKor decimal(11,2) not null, Brutto decimal(11,2) not null, Netto decimal(11,2) not null, Umorzenie decimal(11,2) not null, UmBiezmc decimal(11,2) not null, UmBiezrok decimal(11,2) not null, AmBilmc decimal(11,2) not null, AmBilrok decimal(11,2) not null, AmPodmc decimal(11,2) not null, AmPodrok decimal(11,2) not null, AmNKUPmc decimal(11,2) not null, AmNKUProk decimal(11,2) not null, WPBOMM2 decimal(11,2) not null, WPPrzychMM2 decimal(11,2) not null, UmBOMM2 decimal(11,2) not null, UmPrzychMM2 decimal(11,2) not null, UmBiezMM2UmKorMM2 decimal(11,2) not null)");
			// The value compared to TABLE_NAME is the plain SourceName, not the escaped form used
			// in the CREATE text.
			x.AddKnown("TableName", SourceName);
			x.Execute();
		}
		/// <summary>
		/// Returns true when any remembered key part is missing, meaning no stored row is known;
		/// Write uses this to choose Insert.
		/// </summary>
		public virtual bool HasIdentity()
		{
			return (!identitySyZak.HasValue || !identityStanKosz.HasValue || !identityWNP.HasValue || identitySyGrpWNPST == null);
		}

		/// <summary>
		/// Example: after ResetIdentity every key part is null, so Write calls Insert. After
		/// ReadIdentity of a full row it calls Update, which writes only the dirty columns.
		/// </summary>
		public virtual void Write()
		{
			if (HasIdentity())
				Insert();
			else
				Update();
		}
		public virtual void Insert()
		{
			// Writes every column from the current values, whatever the dirty flags say. The
			// parameter for [SyGrp_WNP/ST] is named SyGrp_WNPST because '/' cannot appear in a SQL
			// parameter name. The batch ends with SELECT SCOPE_IDENTITY() and is handed to
			// InitSource.
			DataEngine db = new DataEngine(databaseName, "INSERT INTO " + SQLSafeSourceName + " (SyZak, StanKosz, WNP, [SyGrp_WNP/ST], WPBO, UmBO, WPPrzych, UmPrzych, WPRozch, UmRozch, UmBiezUmKor, Brutto, Netto, Umorzenie, UmBiezmc, UmBiezrok, AmBilmc, AmBilrok, AmPodmc, AmPodrok, AmNKUPmc, AmNKUProk, WPBOMM2, WPPrzychMM2, UmBOMM2, UmPrzychMM2, UmBiezMM2UmKorMM2) VALUES (@SyZak, @StanKosz, @WNP, @SyGrp_WNPST, @WPBO, @UmBO, @WPPrzych, @UmPrzych, @WPRozch, @UmRozch, @UmBiezUmKor, @Brutto, @Netto, @Umorzenie, @UmBiezmc, @UmBiezrok, @AmBilmc, @AmBilrok, @AmPodmc, @AmPodrok, @AmNKUPmc, @AmNKUProk, @WPBOMM2, @WPPrzychMM2, @UmBOMM2, @UmPrzychMM2, @UmBiezMM2UmKorMM2); SELECT SCOPE_IDENTITY();");
			db.AddKnown("SyZak", SyZak.SY_zakladu_Z);
			db.AddKnown("StanKosz", StanKosz.Konto_anal_);
			db.AddKnown("WNP", Storage.BooleanToDbBit(WNP));
			db.AddKnown("SyGrp_WNPST", Storage.StringToDbString(SyGrpWNPST.SySlownik));
			db.AddKnown("WPBO", WPBO.S_Kwota);
			db.AddKnown("UmBO", UmBO.S_Kwota);
			db.AddKnown("WPPrzych", WPPrzych.S_Kwota);
			db.AddKnown("UmPrzych", UmPrzych.S_Kwota);
			db.AddKnown("WPRozch", WPRozch.S_Kwota);
			db.AddKnown("UmRozch", UmRozch.S_Kwota);
			db.AddKnown("UmBiezUmKor", UmBiezUmKor.S_Kwota);
			db.AddKnown("Brutto", Brutto.S_Kwota);
			db.AddKnown("Netto", Netto.S_Kwota);
			db.AddKnown("Umorzenie", Umorzenie.S_Kwota);
			db.AddKnown("UmBiezmc", UmBiezmc.S_Kwota);
			db.AddKnown("UmBiezrok", UmBiezrok.S_Kwota);
			db.AddKnown("AmBilmc", AmBilmc.S_Kwota);
			db.AddKnown("AmBilrok", AmBilrok.S_Kwota);
			db.AddKnown("AmPodmc", AmPodmc.S_Kwota);
			db.AddKnown("AmPodrok", AmPodrok.S_Kwota);
			db.AddKnown("AmNKUPmc", AmNKUPmc.S_Kwota);
			db.AddKnown("AmNKUProk", AmNKUProk.S_Kwota);
			db.AddKnown("WPBOMM2", WPBOMM2.S_Kwota);
			db.AddKnown("WPPrzychMM2", WPPrzychMM2.S_Kwota);
			db.AddKnown("UmBOMM2", UmBOMM2.S_Kwota);
			db.AddKnown("UmPrzychMM2", UmPrzychMM2.S_Kwota);
			db.AddKnown("UmBiezMM2UmKorMM2", UmBiezMM2UmKorMM2.S_Kwota);
			db.InitSource();
			// Moves the key to the inserted values, so the next Write on this object goes to
			// Update. The row view and the dirty flags are not touched.
			UpdateIdentity();
		}
		public virtual void Update()
		{
			// The engine is created with no SQL; the statement is set only later, once the SET
			// list is known.
			DataEngine db = new DataEngine(databaseName);
			// The same test as HasIdentity. Returning here means an object that was never loaded
			// or inserted cannot be updated by this method.
			if (!identitySyZak.HasValue || !identityStanKosz.HasValue || !identityWNP.HasValue || identitySyGrpWNPST == null)
				return;
			// The SET list is built from dirty fields only. Each dirty value is also bound as a
			// parameter and copied into the loaded row view. Example: if only WPBO and Netto are
			// dirty, the text is SET WPBO=@WPBO, Netto=@Netto.
			StringBuilder updateFields = new StringBuilder();
			if (SyZak.isDirty_SY_zakladu_Z)
			{
				object newValue = SyZak.SY_zakladu_Z;
				db.AddKnown("SyZak", newValue);
				// A comma goes only before the second and later entries.
				if (updateFields.Length > 0) updateFields.Append(", ");
				updateFields.Append("SyZak=@SyZak");
				// Only when a row view was kept by ReadIdentity; it receives the same value that
				// the parameter gets.
				if (dataRowView != null)
					dataRowView["SyZak"] = newValue;
			}
			if (StanKosz.isDirty_Konto_anal_)
			{
				object newValue = StanKosz.Konto_anal_;
				db.AddKnown("StanKosz", newValue);
				if (updateFields.Length > 0) updateFields.Append(", ");
				updateFields.Append("StanKosz=@StanKosz");
				if (dataRowView != null)
					dataRowView["StanKosz"] = newValue;
			}
			if (isDirty_WNP)
			{
				// The bit form from BooleanToDbBit goes into both the parameter and the row view.
				object newValue = Storage.BooleanToDbBit(WNP);
				db.AddKnown("WNP", newValue);
				if (updateFields.Length > 0) updateFields.Append(", ");
				updateFields.Append("WNP=@WNP");
				if (dataRowView != null)
					dataRowView["WNP"] = newValue;
			}
			if (SyGrpWNPST.isDirty_SySlownik)
			{
				// StringToDbString is applied before binding and before copying into the row view,
				// the same conversion Insert uses.
				object newValue = Storage.StringToDbString(SyGrpWNPST.SySlownik);
				db.AddKnown("SyGrp_WNPST", newValue);
				if (updateFields.Length > 0) updateFields.Append(", ");
				updateFields.Append("[SyGrp_WNP/ST]=@SyGrp_WNPST");
				if (dataRowView != null)
					dataRowView["SyGrp_WNP/ST"] = newValue;
			}
			if (WPBO.isDirty_S_Kwota)
			{
				object newValue = WPBO.S_Kwota;
				db.AddKnown("WPBO", newValue);
				if (updateFields.Length > 0) updateFields.Append(", ");
				updateFields.Append("WPBO=@WPBO");
				if (dataRowView != null)
					dataRowView["WPBO"] = newValue;
			}
			if (UmBO.isDirty_S_Kwota)
			{
				object newValue = UmBO.S_Kwota;
				db.AddKnown("UmBO", newValue);
				if (updateFields.Length > 0) updateFields.Append(", ");
				updateFields.Append("UmBO=@UmBO");
				if (dataRowView != null)
					dataRowView["UmBO"] = newValue;
			}
			if (WPPrzych.isDirty_S_Kwota)
			{
				object newValue = WPPrzych.S_Kwota;
				db.AddKnown("WPPrzych", newValue);
				if (updateFields.Length > 0) updateFields.Append(", ");
				updateFields.Append("WPPrzych=@WPPrzych");
				if (dataRowView != null)
					dataRowView["WPPrzych"] = newValue;
			}
			if (UmPrzych.isDirty_S_Kwota)
			{
				object newValue = UmPrzych.S_Kwota;
				db.AddKnown("UmPrzych", newValue);
				if (updateFields.Length > 0) updateFields.Append(", ");
				updateFields.Append("UmPrzych=@UmPrzych");
				if (dataRowView != null)
					dataRowView["UmPrzych"] = newValue;
			}
			if (WPRozch.isDirty_S_Kwota)
			{
				object newValue = WPRozch.S_Kwota;
				db.AddKnown("WPRozch", newValue);
				if (updateFields.Length > 0) updateFields.Append(", ");
				updateFields.Append("WPRozch=@WPRozch");
				if (dataRowView != null)
					dataRowView["WPRozch"] = newValue;
			}
			if (UmRozch.isDirty_S_Kwota)
			{
				object newValue = UmRozch.S_Kwota;
				db.AddKnown("UmRozch", newValue);
				if (updateFields.Length > 0) updateFields.Append(", ");
				updateFields.Append("UmRozch=@UmRozch");
				if (dataRowView != null)
					dataRowView["UmRozch"] = newValue;
			}
			if (UmBiezUmKor.isDirty_S_Kwota)
			{
				object newValue = UmBiezUmKor.S_Kwota;
				db.AddKnown("UmBiezUmKor", newValue);
				if (updateFields.Length > 0) updateFields.Append(", ");
				updateFields.Append("UmBiezUmKor=@UmBiezUmKor");
				if (dataRowView != null)
					dataRowView["UmBiezUmKor"] = newValue;
			}
			if (Brutto.isDirty_S_Kwota)
			{
				object newValue = Brutto.S_Kwota;
				db.AddKnown("Brutto", newValue);
				if (updateFields.Length > 0) updateFields.Append(", ");
				updateFields.Append("Brutto=@Brutto");
				if (dataRowView != null)
					dataRowView["Brutto"] = newValue;
			}
			if (Netto.isDirty_S_Kwota)
			{
				object newValue = Netto.S_Kwota;
				db.AddKnown("Netto", newValue);
				if (updateFields.Length > 0) updateFields.Append(", ");
				updateFields.Append("Netto=@Netto");
				if (dataRowView != null)
					dataRowView["Netto"] = newValue;
			}
			if (Umorzenie.isDirty_S_Kwota)
			{
				object newValue = Umorzenie.S_Kwota;
				db.AddKnown("Umorzenie", newValue);
				if (updateFields.Length > 0) updateFields.Append(", ");
				updateFields.Append("Umorzenie=@Umorzenie");
				if (dataRowView != null)
					dataRowView["Umorzenie"] = newValue;
			}
			if (UmBiezmc.isDirty_S_Kwota)
			{
				object newValue = UmBiezmc.S_Kwota;
				db.AddKnown("UmBiezmc", newValue);
				if (updateFields.Length > 0) updateFields.Append(", ");
				updateFields.Append("UmBiezmc=@UmBiezmc");
				if (dataRowView != null)
					dataRowView["UmBiezmc"] = newValue;
			}
			if (UmBiezrok.isDirty_S_Kwota)
			{
				object newValue = UmBiezrok.S_Kwota;
				db.AddKnown("UmBiezrok", newValue);
				if (updateFields.Length > 0) updateFields.Append(", ");
				updateFields.Append("UmBiezrok=@UmBiezrok");
				if (dataRowView != null)
					dataRowView["UmBiezrok"] = newValue;
			}
			if (AmBilmc.isDirty_S_Kwota)
			{
				object newValue = AmBilmc.S_Kwota;
				db.AddKnown("AmBilmc", newValue);
				if (updateFields.Length > 0) updateFields.Append(", ");
				updateFields.Append("AmBilmc=@AmBilmc");
				if (dataRowView != null)
					dataRowView["AmBilmc"] = newValue;
			}
			if (AmBilrok.isDirty_S_Kwota)
			{
				object newValue = AmBilrok.S_Kwota;
				db.AddKnown("AmBilrok", newValue);
				if (updateFields.Length > 0) updateFields.Append(", ");
				updateFields.Append("AmBilrok=@AmBilrok");
				if (dataRowView != null)
					dataRowView["AmBilrok"] = newValue;
			}
			if (AmPodmc.isDirty_S_Kwota)
			{
				object newValue = AmPodmc.S_Kwota;
				db.AddKnown("AmPodmc", newValue);
				if (updateFields.Length > 0) updateFields.Append(", ");
				updateFields.Append("AmPodmc=@AmPodmc");
				if (dataRowView != null)
					dataRowView["AmPodmc"] = newValue;
			}
			if (AmPodrok.isDirty_S_Kwota)
			{
				object newValue = AmPodrok.S_Kwota;
				db.AddKnown("AmPodrok", newValue);
				if (updateFields.Length > 0) updateFields.Append(", ");
				updateFields.Append("AmPodrok=@AmPodrok");
				if (dataRowView != null)
					dataRowView["AmPodrok"] = newValue;
			}
			if (AmNKUPmc.isDirty_S_Kwota)
			{
				object newValue = AmNKUPmc.S_Kwota;
				db.AddKnown("AmNKUPmc", newValue);
				if (updateFields.Length > 0) updateFields.Append(", ");
				updateFields.Append("AmNKUPmc=@AmNKUPmc");
				if (dataRowView != null)
					dataRowView["AmNKUPmc"] = newValue;
			}
			if (AmNKUProk.isDirty_S_Kwota)
			{
				object newValue = AmNKUProk.S_Kwota;
				db.AddKnown("AmNKUProk", newValue);
				if (updateFields.Length > 0) updateFields.Append(", ");
				updateFields.Append("AmNKUProk=@AmNKUProk");
				if (dataRowView != null)
					dataRowView["AmNKUProk"] = newValue;
			}
			if (WPBOMM2.isDirty_S_Kwota)
			{
				object newValue = WPBOMM2.S_Kwota;
				db.AddKnown("WPBOMM2", newValue);
				if (updateFields.Length > 0) updateFields.Append(", ");
				updateFields.Append("WPBOMM2=@WPBOMM2");
				if (dataRowView != null)
					dataRowView["WPBOMM2"] = newValue;
			}
			if (WPPrzychMM2.isDirty_S_Kwota)
			{
				object newValue = WPPrzychMM2.S_Kwota;
				db.AddKnown("WPPrzychMM2", newValue);
				if (updateFields.Length > 0) updateFields.Append(", ");
				updateFields.Append("WPPrzychMM2=@WPPrzychMM2");
				if (dataRowView != null)
					dataRowView["WPPrzychMM2"] = newValue;
			}
			if (UmBOMM2.isDirty_S_Kwota)
			{
				object newValue = UmBOMM2.S_Kwota;
				db.AddKnown("UmBOMM2", newValue);
				if (updateFields.Length > 0) updateFields.Append(", ");
				updateFields.Append("UmBOMM2=@UmBOMM2");
				if (dataRowView != null)
					dataRowView["UmBOMM2"] = newValue;
			}
			if (UmPrzychMM2.isDirty_S_Kwota)
			{
				object newValue = UmPrzychMM2.S_Kwota;
				db.AddKnown("UmPrzychMM2", newValue);
				if (updateFields.Length > 0) updateFields.Append(", ");
				updateFields.Append("UmPrzychMM2=@UmPrzychMM2");
				if (dataRowView != null)
					dataRowView["UmPrzychMM2"] = newValue;
			}
			if (UmBiezMM2UmKorMM2.isDirty_S_Kwota)
			{
				object newValue = UmBiezMM2UmKorMM2.S_Kwota;
				db.AddKnown("UmBiezMM2UmKorMM2", newValue);
				if (updateFields.Length > 0) updateFields.Append(", ");
				updateFields.Append("UmBiezMM2UmKorMM2=@UmBiezMM2UmKorMM2");
				if (dataRowView != null)
					dataRowView["UmBiezMM2UmKorMM2"] = newValue;
			}
			// With nothing dirty, no SQL runs and the key stays as it was.
			if (updateFields.Length > 0)
			{
				// The WHERE binds the remembered key, so a row whose key columns are being changed
				// is still found under its old values.
				db.AddKnown("KeySyZak", identitySyZak.Value);
				db.AddKnown("KeyStanKosz", identityStanKosz.Value);
				db.AddKnown("KeyWNP", Storage.BooleanToDbBit(identityWNP.Value));
				db.AddKnown("KeySyGrpWNPST", Storage.StringToDbString(identitySyGrpWNPST));
				// The statement matches on all four key columns together, using the bracketed
				// column name where needed.
				db.SetSQL("UPDATE " + SQLSafeSourceName + " SET " + updateFields + " WHERE SyZak=@KeySyZak AND StanKosz=@KeyStanKosz AND WNP=@KeyWNP AND [SyGrp_WNP/ST]=@KeySyGrpWNPST");
				db.Execute();
				// The key advances only after Execute returns. If Execute throws, the remembered
				// key keeps its old values.
				UpdateIdentity();
			}
		}
		/// <summary>
		/// Matches the row by the remembered key. If any key part is missing, the .Value reads
		/// throw InvalidOperationException before any SQL is built. The key, the row view and the
		/// field values are left as they were.
		/// </summary>
		public virtual void Delete()
		{
			DataEngine db = new DataEngine(databaseName);
			db.AddKnown("KeySyZak", identitySyZak.Value);
			db.AddKnown("KeyStanKosz", identityStanKosz.Value);
			db.AddKnown("KeyWNP", Storage.BooleanToDbBit(identityWNP.Value));
			db.AddKnown("KeySyGrpWNPST", Storage.StringToDbString(identitySyGrpWNPST));
			db.SetSQL("DELETE FROM " + SQLSafeSourceName + " WHERE SyZak=@KeySyZak AND StanKosz=@KeyStanKosz AND WNP=@KeyWNP AND [SyGrp_WNP/ST]=@KeySyGrpWNPST");
			db.Execute();
		}
	}
}
