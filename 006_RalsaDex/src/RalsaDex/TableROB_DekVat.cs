/*
 * Maps one row of a 27-column table in the INFRA_ROB database onto an object. The row lives in
 * a_rob10 unless a temporary source has been pushed. Twenty-four columns live in holder objects,
 * and three (Czy_przekazane_, Licznik_zmian, poziom) are plain fields with their own dirty flag
 * and change event. A row is loaded through ReadIdentity, which remembers the five key columns
 * Rok, Miesiac, Nrdowodu, POLEDodatkowe and Czyprzekazane as stored, plus the per-column Read
 * methods. Write inserts when any remembered key is missing and updates otherwise. Update and
 * Delete match the row by the remembered keys, not the current values, and Insert and Update
 * refresh those keys afterwards.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Runtime.CompilerServices;
using KMPLang=KMPRuntime.Lang.Language;
using KMPRuntime.Database;
using KMPRuntime.Lang;

namespace RalsaDex
{
/// <summary>
/// Each instance carries one row's values, identity, dirty flags and query settings (fields, order,
/// filter). The temporary source override is static, so it is shared by every instance at once.
/// </summary>
public class TableROB_DekVat : ISqlTable
{



// Static table




private static string databaseName = "INFRA_ROB";
/// <summary>
/// Default table name. GetName returns it even while a temporary source is pushed, whereas every
/// SQL statement built here uses SourceName and so follows the override.
/// </summary>
private static string origSourceName = "a_rob10";


	/// <summary>
	/// Name of data source
	/// </summary>
	private string SourceName
	{
		get
		{
			// While a temporary source is set, the most recent entry pushed is used. The list is
			// static, so the override applies to every instance of this class
			// at once.
			if (tempSourceName.Count>0) return tempSourceName[tempSourceName.Count-1];
			return origSourceName;
		}
	}
	
	/// <summary>
	/// SQL safe name of data source
	/// </summary>
	private string SQLSafeSourceName
	{
		get
		{
			// SQL text here is built by concatenating the table name, so Insert, Update, Delete,
			// GetSource and the CREATE TABLE text all take the name through
			// DataEngine.MakeSafeName. CreateTable's existence check is the one place that passes
			// SourceName unprocessed, and it does so as a parameter.
			return DataEngine.MakeSafeName(SourceName);
		}
	}
	
	/// <summary>
	/// Used as a stack: SetSource pushes, ResetSource pops the last entry, and SourceName reads the
	/// top. Nested overrides therefore unwind in reverse order.
	/// </summary>
	private static List<string> tempSourceName = new List<string>();
	
	// Fields






	
				private DataDowod data_Nr_dowodu = new DataDowod();

	/// <summary>
	/// Holder objects are created once per instance and exposed only through get-only properties,
	/// so the reference never changes. Callers change the value through the holder's own members,
	/// for example Nr_dowodu.Dowod, and Nrdowodu is one of the five key columns.
	/// </summary>
	public virtual DataDowod Nr_dowodu
	{
		get
		{
			return data_Nr_dowodu;
		}
	}
			
		
	




	
				/// <summary>
				/// Data_wystawienia, Data_sprzeddostawy, Data_wplywu, Termin_zaplaty and
				/// data_robocza all use DataData. Each is stored as an int column through
				/// Storage.DateToDbInt and read back with Storage.DbIntToDate.
				/// </summary>
				private DataData data_Data_wystawienia = new DataData();

	public virtual DataData Data_wystawienia
	{
		get
		{
			return data_Data_wystawienia;
		}
	}
			
		
	




	
				private DataData data_Data_sprzeddostawy = new DataData();

	/// <summary>
	/// Column Datasprzeddostawy; it is also the second column of key 3 in GetKey.
	/// </summary>
	public virtual DataData Data_sprzeddostawy
	{
		get
		{
			return data_Data_sprzeddostawy;
		}
	}
			
		
	




	
				private DataData data_Data_wplywu = new DataData();

	/// <summary>
	/// Column Datawplywu, stored as int like the other dates.
	/// </summary>
	public virtual DataData Data_wplywu
	{
		get
		{
			return data_Data_wplywu;
		}
	}
			
		
	




	
				/// <summary>
				/// Miesiac and Rok are key columns. When changed, Update writes the new values but
				/// still locates the row by the values held in identityMiesiac and identityRok.
				/// </summary>
				private DataMiesiac data_Miesiac = new DataMiesiac();

	public virtual DataMiesiac Miesiac
	{
		get
		{
			return data_Miesiac;
		}
	}
			
		
	




	
				private DataRok data_Rok = new DataRok();

	/// <summary>
	/// Rok leads keys 2 and 6 in GetKey and is part of the WHERE clause in Update and Delete.
	/// </summary>
	public virtual DataRok Rok
	{
		get
		{
			return data_Rok;
		}
	}
			
		
	




	
				private DataRejestr data_Rejestr = new DataRejestr();

	/// <summary>
	/// Rejestr and Rejestr_VAT share the DataRejestr type but map to separate varchar(4) columns,
	/// Rejestr and RejestrVAT.
	/// </summary>
	public virtual DataRejestr Rejestr
	{
		get
		{
			return data_Rejestr;
		}
	}
			
		
	




	
				private DataRejestr data_Rejestr_VAT = new DataRejestr();

	/// <summary>
	/// Column RejestrVAT; it leads keys 3 and 5 and follows poziom in keys 7 and 8.
	/// </summary>
	public virtual DataRejestr Rejestr_VAT
	{
		get
		{
			return data_Rejestr_VAT;
		}
	}
			
		
	




	
				private DataOperator data_Operator = new DataOperator();

	/// <summary>
	/// Column Operator, varchar(10); it is the second column of key 1.
	/// </summary>
	public virtual DataOperator Operator
	{
		get
		{
			return data_Operator;
		}
	}
			
		
	




	
				private DataRD_analityk_P data_RD_Analityk = new DataRD_analityk_P();

	/// <summary>
	/// Column RDAnalityk, declared varchar(1) in the table structure.
	/// </summary>
	public virtual DataRD_analityk_P RD_Analityk
	{
		get
		{
			return data_RD_Analityk;
		}
	}
			
		
	




	
				private DataKonto_anal_ data_Anal = new DataKonto_anal_();

	/// <summary>
	/// Column Anal, an int column; its holder value is read and written as Konto_anal_.
	/// </summary>
	public virtual DataKonto_anal_ Anal
	{
		get
		{
			return data_Anal;
		}
	}
			
		
	




	
				private DataNazwa data_NZ_Kontrahenta = new DataNazwa();

	/// <summary>
	/// Column NZKontrahenta, varchar(30), held through the DataNazwa holder's Nazwa member.
	/// </summary>
	public virtual DataNazwa NZ_Kontrahenta
	{
		get
		{
			return data_NZ_Kontrahenta;
		}
	}
			
		
	




	
				private DataNip data_Nip = new DataNip();

	/// <summary>
	/// Column Nip, varchar(13).
	/// </summary>
	public virtual DataNip Nip
	{
		get
		{
			return data_Nip;
		}
	}
			
		
	




	
				private DataNr_dokumentu_1 data_Nr_dokumentu = new DataNr_dokumentu_1();

	/// <summary>
	/// Column Nrdokumentu, varchar(15); it is part of key 3 with RejestrVAT and Datasprzeddostawy.
	/// </summary>
	public virtual DataNr_dokumentu_1 Nr_dokumentu
	{
		get
		{
			return data_Nr_dokumentu;
		}
	}
			
		
	




	
				/// <summary>
				/// Zaokraglenie and Brutto are decimal(18,2) columns held in DataObroty. Unlike the
				/// int columns, their Prepare methods return the decimal unchanged, with no cast.
				/// </summary>
				private DataObroty data_Zaokraglenie = new DataObroty();

	public virtual DataObroty Zaokraglenie
	{
		get
		{
			return data_Zaokraglenie;
		}
	}
			
		
	




	
				/// <summary>
				/// Column Brutto; Insert and Update pass Brutto.Obroty to the database without any
				/// Storage conversion.
				/// </summary>
				private DataObroty data_Brutto = new DataObroty();

	public virtual DataObroty Brutto
	{
		get
		{
			return data_Brutto;
		}
	}
			
		
	




	
				private DataPOLE_Dodat_DekVat data_POLE_Dodatkowe = new DataPOLE_Dodat_DekVat();

	/// <summary>
	/// POLEDodatkowe is a key column and ends keys 1 to 5. Changing it goes through the same
	/// identity mechanism as Rok and Miesiac.
	/// </summary>
	public virtual DataPOLE_Dodat_DekVat POLE_Dodatkowe
	{
		get
		{
			return data_POLE_Dodatkowe;
		}
	}
			
		
	




	
				private DataTresc data_Tresc = new DataTresc();

	/// <summary>
	/// Column Tresc, varchar(30).
	/// </summary>
	public virtual DataTresc Tresc
	{
		get
		{
			return data_Tresc;
		}
	}
			
		
	




	
				private DataData data_Termin_zaplaty = new DataData();

	/// <summary>
	/// Column Terminzaplaty, stored as an int date like the other DataData columns.
	/// </summary>
	public virtual DataData Termin_zaplaty
	{
		get
		{
			return data_Termin_zaplaty;
		}
	}
			
		
	



						/// <summary>
						/// Format string used both to format and to parse in
						/// Czy_przekazane__String, so text produced by the getter is read back with
						/// the same format by the setter.
						/// </summary>
						private const string
format_Czy_przekazane_ = "X";

	public virtual string FormatCzy_przekazane_
	{
		get { return format_Czy_przekazane_; }
	}

				

		/// <summary>
		/// Public backing field. Writing it directly skips the dirty flag and the event;
		/// UpdateIdentity reads it this way and the raw-write delegate in RegisterCzy_przekazane_
		/// sets it this way.
		/// </summary>
		public bool field_Czy_przekazane_;
	
		/// <summary>
		/// Set by the property setter on an actual change. Within this class only ResetDirty clears
		/// it, and IsDirty and Update read it.
		/// </summary>
		public bool isDirty_Czy_przekazane_;

			public virtual bool Czy_przekazane_
	{
		get { return field_Czy_przekazane_; }
		set
		{
			// Assigning the value already held does nothing: no dirty mark, no event. Only a real
			// change makes Update send the Czyprzekazane column.
			if (field_Czy_przekazane_ != value)
			{
				field_Czy_przekazane_ = value;
				isDirty_Czy_przekazane_ = true;
				// The handler runs after the field and dirty flag are set, so it sees the new
				// value; it receives null as its EventArgs.
				if (eventUpdate_Czy_przekazane_!=null)
					eventUpdate_Czy_przekazane_(this, null);
			}
		}
	}
	




	/// <summary>
	/// Raised only from the Czy_przekazane_ setter on a real change, including changes made through
	/// ReadCzy_przekazane_ and Czy_przekazane__String.
	/// </summary>
	public event EventHandler eventUpdate_Czy_przekazane_;

			
		/// <summary>
		/// Text view of the flag. The getter formats with KMPLang.Str, and the setter parses with
		/// KMPLang.ValBool and assigns through the property, so a parsed change marks the field
		/// dirty and raises the event like a direct assignment.
		/// </summary>
		public virtual string Czy_przekazane__String
	{
		get
		{ 
			return KMPLang.Str(Czy_przekazane_, format_Czy_przekazane_);
		}
		set
		{ 
			Czy_przekazane_ = KMPLang.ValBool(value, format_Czy_przekazane_); 
		}
	}
					
	




	
				private DataNr_pary data_Nr_Pary = new DataNr_pary();

	public virtual DataNr_pary Nr_Pary
	{
		get
		{
			return data_Nr_Pary;
		}
	}
			
		
	



						/// <summary>
						/// Format passed to KMPLang.Str and KMPLang.ValInt by Licznik_zmian_String
						/// in both directions.
						/// </summary>
						private const string
format_Licznik_zmian = "####";

	public virtual string FormatLicznik_zmian
	{
		get { return format_Licznik_zmian; }
	}

				

		/// <summary>
		/// Public backing field for Licznik_zmian; direct writes skip the dirty flag and
		/// eventUpdate_Licznik_zmian.
		/// </summary>
		public int field_Licznik_zmian;
	
		public bool isDirty_Licznik_zmian;

			public virtual int Licznik_zmian
	{
		get { return field_Licznik_zmian; }
		set
		{
			// Same change check as Czy_przekazane_: an equal value leaves the dirty flag and event
			// untouched.
			if (field_Licznik_zmian != value)
			{
				field_Licznik_zmian = value;
				isDirty_Licznik_zmian = true;
				if (eventUpdate_Licznik_zmian!=null)
					eventUpdate_Licznik_zmian(this, null);
			}
		}
	}
	




	public event EventHandler eventUpdate_Licznik_zmian;

			
		/// <summary>
		/// The setter parses with KMPLang.ValInt and goes through Licznik_zmian, so it takes part
		/// in dirty tracking.
		/// </summary>
		public virtual string Licznik_zmian_String
	{
		get
		{ 
			return KMPLang.Str(Licznik_zmian, format_Licznik_zmian);
		}
		set
		{ 
			Licznik_zmian = KMPLang.ValInt(value, format_Licznik_zmian); 
		}
	}
					
	




	
				private DataMiesiac data_Miesiac_podatkowy = new DataMiesiac();

	/// <summary>
	/// Column Miesiacpodatkowy uses the same DataMiesiac type as Miesiac, but it is not a key
	/// column.
	/// </summary>
	public virtual DataMiesiac Miesiac_podatkowy
	{
		get
		{
			return data_Miesiac_podatkowy;
		}
	}
			
		
	




	
				private DataRok data_Rok_podatkowy = new DataRok();

	/// <summary>
	/// Column Rokpodatkowy, held in DataRok like Rok but outside the key.
	/// </summary>
	public virtual DataRok Rok_podatkowy
	{
		get
		{
			return data_Rok_podatkowy;
		}
	}
			
		
	




	
				private DataData data_data_robocza = new DataData();

	/// <summary>
	/// Column datarobocza, an int date. It is the last column of key 7 in GetKey.
	/// </summary>
	public virtual DataData data_robocza
	{
		get
		{
			return data_data_robocza;
		}
	}
			
		
	



						/// <summary>
						/// Format used by poziom_String for both formatting and parsing.
						/// </summary>
						private const string
format_poziom = "#";

	public virtual string Formatpoziom
	{
		get { return format_poziom; }
	}

				

		public int field_poziom;
	
		public bool isDirty_poziom;

			/// <summary>
			/// poziom leads keys 7 and 8 in GetKey; changes are tracked through isDirty_poziom and
			/// eventUpdate_poziom.
			/// </summary>
			public virtual int poziom
	{
		get { return field_poziom; }
		set
		{
			// An equal value is ignored, so reading a row whose poziom matches the current value
			// leaves the field clean.
			if (field_poziom != value)
			{
				field_poziom = value;
				isDirty_poziom = true;
				if (eventUpdate_poziom!=null)
					eventUpdate_poziom(this, null);
			}
		}
	}
	




	public event EventHandler eventUpdate_poziom;

			
		/// <summary>
		/// The string setter parses with KMPLang.ValInt and then assigns through poziom, so a
		/// parsed change is tracked like any other.
		/// </summary>
		public virtual string poziom_String
	{
		get
		{ 
			return KMPLang.Str(poziom, format_poziom);
		}
		set
		{ 
			poziom = KMPLang.ValInt(value, format_poziom); 
		}
	}
					
	




	
				private DataTak_Nie_P data_Do_m_ca_Plus_2 = new DataTak_Nie_P();

	/// <summary>
	/// Column DomcaPlus2 is a bit column. Insert and Update convert its holder value with
	/// Storage.BooleanToDbBit.
	/// </summary>
	public virtual DataTak_Nie_P Do_m_ca_Plus_2
	{
		get
		{
			return data_Do_m_ca_Plus_2;
		}
	}
			
		









  /// <summary>
  /// Row view passed to ReadIdentity. While it is set, Update writes each value it sends back into
  /// this view, so the view holds the same converted values as the database. It is null before any
  /// read and after ResetIdentity; Update then writes only to the database.
  /// </summary>
  private DataRowView dataRowView;
  /// <summary>
  /// identityRok and the four fields after it hold the key values as last stored. ReadIdentity
  /// fills them from a row, UpdateIdentity fills them after Insert or Update, and ResetIdentity
  /// clears them. A null in any of the five sends Write to Insert and makes Update return without
  /// writing.
  /// </summary>
  private int? identityRok;
  private int? identityMiesiac;
  private string identityNr_dowodu;
  private int? identityPOLE_Dodatkowe;
  private bool? identityCzy_przekazane_;
	
  /// <summary>
  /// Forgets the stored row so the next Write inserts. Column values and dirty flags are left as
  /// they are, so the same data can be written out as a new row.
  /// </summary>
  public virtual void ResetIdentity()
  {
    dataRowView = null;
    identityRok = null;
    identityMiesiac = null;
    identityNr_dowodu = null;
    identityPOLE_Dodatkowe = null;
    identityCzy_przekazane_ = null;
  }

  /// <summary>
  /// Takes only the view and the five key columns; column values come from the separate Read
  /// methods. Loading a row therefore needs this call plus the Read methods for the columns wanted.
  /// </summary>
  public virtual void ReadIdentity(DataRowView dataRowView)
  {
    this.dataRowView = dataRowView;
    identityRok = Storage.DbIntegerToInt(dataRowView["Rok"]);
    identityMiesiac = Storage.DbIntegerToInt(dataRowView["Miesiac"]);
    identityNr_dowodu = Storage.DbStringToString(dataRowView["Nrdowodu"]);
    identityPOLE_Dodatkowe = Storage.DbIntegerToInt(dataRowView["POLEDodatkowe"]);
    identityCzy_przekazane_ = Storage.DbBoolToBoolean(dataRowView["Czyprzekazane"]);
  }

  /// <summary>
  /// Copies the current key values into identity through the raw field_ members. Example: a row
  /// read with Rok 2020 is changed to 2021; Update matches WHERE Rok=2020, then this sets
  /// identityRok to 2021 so a following Delete or Update targets the changed row.
  /// </summary>
  private void UpdateIdentity()
  {
    identityRok = Rok.field_Rok;
    identityMiesiac = Miesiac.field_Miesiac;
    identityNr_dowodu = Nr_dowodu.field_Dowod;
    identityPOLE_Dodatkowe = POLE_Dodatkowe.field_POLE_Dodat_DekVat;
    identityCzy_przekazane_ = field_Czy_przekazane_;
  }


	/// <summary>
	/// Each Read method copies one column from the view with the Storage conversion matching its
	/// type. Being separate and virtual, any one can be called alone or overridden.
	/// </summary>
	public virtual void ReadNr_dowodu(DataRowView dataRowView)
	{
					Nr_dowodu.Dowod = Storage.DbStringToString(dataRowView["Nrdowodu"]);
			}
	
	public virtual void ReadData_wystawienia(DataRowView dataRowView)
	{
					// The (int) cast unboxes the raw cell, so it must hold a boxed int. A DBNull
					// or another numeric type throws InvalidCastException before DbIntToDate runs.
					Data_wystawienia.Data = Storage.DbIntToDate((int)dataRowView["Datawystawienia"]);
			}
	
	public virtual void ReadData_sprzeddostawy(DataRowView dataRowView)
	{
					// Same unboxing rule as Data_wystawienia: only a boxed int converts.
					Data_sprzeddostawy.Data = Storage.DbIntToDate((int)dataRowView["Datasprzeddostawy"]);
			}
	
	public virtual void ReadData_wplywu(DataRowView dataRowView)
	{
					Data_wplywu.Data = Storage.DbIntToDate((int)dataRowView["Datawplywu"]);
			}
	
	public virtual void ReadMiesiac(DataRowView dataRowView)
	{
					// Integer columns go through Storage.DbIntegerToInt instead of the direct
					// (int) unbox used for the date columns.
					Miesiac.Miesiac = Storage.DbIntegerToInt(dataRowView["Miesiac"]);
			}
	
	public virtual void ReadRok(DataRowView dataRowView)
	{
					Rok.Rok = Storage.DbIntegerToInt(dataRowView["Rok"]);
			}
	
	public virtual void ReadRejestr(DataRowView dataRowView)
	{
					// String columns are converted with Storage.DbStringToString, the counterpart
					// of the StringToDbString used when writing.
					Rejestr.Rejestr = Storage.DbStringToString(dataRowView["Rejestr"]);
			}
	
	public virtual void ReadRejestr_VAT(DataRowView dataRowView)
	{
					Rejestr_VAT.Rejestr = Storage.DbStringToString(dataRowView["RejestrVAT"]);
			}
	
	public virtual void ReadOperator(DataRowView dataRowView)
	{
					Operator.Operator = Storage.DbStringToString(dataRowView["Operator"]);
			}
	
	public virtual void ReadRD_Analityk(DataRowView dataRowView)
	{
					RD_Analityk.RD_analityk_P = Storage.DbStringToString(dataRowView["RDAnalityk"]);
			}
	
	public virtual void ReadAnal(DataRowView dataRowView)
	{
					Anal.Konto_anal_ = Storage.DbIntegerToInt(dataRowView["Anal"]);
			}
	
	public virtual void ReadNZ_Kontrahenta(DataRowView dataRowView)
	{
					NZ_Kontrahenta.Nazwa = Storage.DbStringToString(dataRowView["NZKontrahenta"]);
			}
	
	public virtual void ReadNip(DataRowView dataRowView)
	{
					Nip.Nip = Storage.DbStringToString(dataRowView["Nip"]);
			}
	
	public virtual void ReadNr_dokumentu(DataRowView dataRowView)
	{
					Nr_dokumentu.Nr_dokumentu_1 = Storage.DbStringToString(dataRowView["Nrdokumentu"]);
			}
	
	public virtual void ReadZaokraglenie(DataRowView dataRowView)
	{
					// The (decimal) cast unboxes directly. A decimal(18,2) column gives a boxed
					// decimal, and a DBNull cell would throw InvalidCastException.
					Zaokraglenie.Obroty = (decimal)dataRowView["Zaokraglenie"];
			}
	
	public virtual void ReadBrutto(DataRowView dataRowView)
	{
					// Same direct decimal unbox as Zaokraglenie.
					Brutto.Obroty = (decimal)dataRowView["Brutto"];
			}
	
	public virtual void ReadPOLE_Dodatkowe(DataRowView dataRowView)
	{
					// Loads the key column value; identityPOLE_Dodatkowe is set separately, by
					// ReadIdentity.
					POLE_Dodatkowe.POLE_Dodat_DekVat = Storage.DbIntegerToInt(dataRowView["POLEDodatkowe"]);
			}
	
	public virtual void ReadTresc(DataRowView dataRowView)
	{
					Tresc.Tresc = Storage.DbStringToString(dataRowView["Tresc"]);
			}
	
	public virtual void ReadTermin_zaplaty(DataRowView dataRowView)
	{
					Termin_zaplaty.Data = Storage.DbIntToDate((int)dataRowView["Terminzaplaty"]);
			}
	
	public virtual void ReadCzy_przekazane_(DataRowView dataRowView)
	{
					// Goes through the Czy_przekazane_ property, so a value different from the one
					// held marks the column dirty and raises eventUpdate_Czy_przekazane_. Unless
					// ResetDirty is called after loading, a later Update resends it.
					Czy_przekazane_ = Storage.DbBoolToBoolean(dataRowView["Czyprzekazane"]);
			}
	
	public virtual void ReadNr_Pary(DataRowView dataRowView)
	{
					Nr_Pary.Nr_pary = Storage.DbStringToString(dataRowView["NrPary"]);
			}
	
	public virtual void ReadLicznik_zmian(DataRowView dataRowView)
	{
					// Assigns through Licznik_zmian, so a value that differs from the current one
					// leaves isDirty_Licznik_zmian set after the read.
					Licznik_zmian = Storage.DbIntegerToInt(dataRowView["Licznikzmian"]);
			}
	
	public virtual void ReadMiesiac_podatkowy(DataRowView dataRowView)
	{
					Miesiac_podatkowy.Miesiac = Storage.DbIntegerToInt(dataRowView["Miesiacpodatkowy"]);
			}
	
	public virtual void ReadRok_podatkowy(DataRowView dataRowView)
	{
					Rok_podatkowy.Rok = Storage.DbIntegerToInt(dataRowView["Rokpodatkowy"]);
			}
	
	public virtual void Readdata_robocza(DataRowView dataRowView)
	{
					data_robocza.Data = Storage.DbIntToDate((int)dataRowView["datarobocza"]);
			}
	
	public virtual void Readpoziom(DataRowView dataRowView)
	{
					// Assigns through poziom, with the same dirty and event effect as the other
					// plain fields.
					poziom = Storage.DbIntegerToInt(dataRowView["poziom"]);
			}
	
	public virtual void ReadDo_m_ca_Plus_2(DataRowView dataRowView)
	{
					// The bit column is converted with Storage.DbBoolToBoolean before reaching the
					// holder.
					Do_m_ca_Plus_2.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["DomcaPlus2"]);
			}
	



					/// <summary>
	/// Prepare parameter for sql
	/// </summary>
	/// <param name="val"></param>
	public virtual object PrepareNr_dowodu(string val)
	{
		// Each column has two Prepare overloads. The typed one uses the same Storage conversion
		// that Insert and Update use. The object one returns null for null and otherwise casts or
		// converts before calling the typed one.
		return Storage.StringToDbString(val);
	}	

public virtual object PrepareNr_dowodu(object val)
{
   // The null check comes first, so StringToDbString is never handed null from this overload.
   if (val==null) return null;
   return PrepareNr_dowodu((string) val);
}


	




					/// <summary>
	/// Prepare parameter for sql
	/// </summary>
	/// <param name="val"></param>
	public virtual object PrepareData_wystawienia(DateTime val)
	{
		// Dates become the int form stored in the table, the same conversion Insert uses for
		// Datawystawienia.
		return Storage.DateToDbInt(val);
	}	

public virtual object PrepareData_wystawienia(object val)
{
   if (val==null) return null;
   // (DateTime) unboxes, so a non-null value that is not a DateTime throws InvalidCastException.
   return PrepareData_wystawienia((DateTime) val);
}


	




					/// <summary>
	/// Prepare parameter for sql
	/// </summary>
	/// <param name="val"></param>
	public virtual object PrepareData_sprzeddostawy(DateTime val)
	{
		return Storage.DateToDbInt(val);
	}	

public virtual object PrepareData_sprzeddostawy(object val)
{
   if (val==null) return null;
   return PrepareData_sprzeddostawy((DateTime) val);
}


	




					/// <summary>
	/// Prepare parameter for sql
	/// </summary>
	/// <param name="val"></param>
	public virtual object PrepareData_wplywu(DateTime val)
	{
		return Storage.DateToDbInt(val);
	}	

public virtual object PrepareData_wplywu(object val)
{
   if (val==null) return null;
   return PrepareData_wplywu((DateTime) val);
}


	




					/// <summary>
	/// Prepare parameter for sql
	/// </summary>
	/// <param name="val"></param>
	public virtual object PrepareMiesiac(decimal val)
	{
		// The decimal-to-int cast truncates toward zero and throws OverflowException outside the
		// int range. For example, 7.9m gives 7 and -7.9m gives -7.
		return (int)val;
	}	

public virtual object PrepareMiesiac(object val)
{
   if (val==null) return null;
   // Numeric columns go through Storage.NumberToDecimal and then the decimal overload, rather than
   // the direct cast used for string, date and bool columns.
   return PrepareMiesiac(Storage.NumberToDecimal(val));
}


	




					/// <summary>
	/// Prepare parameter for sql
	/// </summary>
	/// <param name="val"></param>
	public virtual object PrepareRok(decimal val)
	{
		// Same truncating cast as PrepareMiesiac; 2021.0m gives 2021.
		return (int)val;
	}	

public virtual object PrepareRok(object val)
{
   if (val==null) return null;
   return PrepareRok(Storage.NumberToDecimal(val));
}


	




					/// <summary>
	/// Prepare parameter for sql
	/// </summary>
	/// <param name="val"></param>
	public virtual object PrepareRejestr(string val)
	{
		return Storage.StringToDbString(val);
	}	

public virtual object PrepareRejestr(object val)
{
   if (val==null) return null;
   return PrepareRejestr((string) val);
}


	




					/// <summary>
	/// Prepare parameter for sql
	/// </summary>
	/// <param name="val"></param>
	public virtual object PrepareRejestr_VAT(string val)
	{
		return Storage.StringToDbString(val);
	}	

public virtual object PrepareRejestr_VAT(object val)
{
   if (val==null) return null;
   return PrepareRejestr_VAT((string) val);
}


	




					/// <summary>
	/// Prepare parameter for sql
	/// </summary>
	/// <param name="val"></param>
	public virtual object PrepareOperator(string val)
	{
		return Storage.StringToDbString(val);
	}	

public virtual object PrepareOperator(object val)
{
   if (val==null) return null;
   return PrepareOperator((string) val);
}


	




					/// <summary>
	/// Prepare parameter for sql
	/// </summary>
	/// <param name="val"></param>
	public virtual object PrepareRD_Analityk(string val)
	{
		return Storage.StringToDbString(val);
	}	

public virtual object PrepareRD_Analityk(object val)
{
   if (val==null) return null;
   return PrepareRD_Analityk((string) val);
}


	




					/// <summary>
	/// Prepare parameter for sql
	/// </summary>
	/// <param name="val"></param>
	public virtual object PrepareAnal(decimal val)
	{
		// Anal is an int column, so its decimal input is truncated to int like the other integer
		// columns.
		return (int)val;
	}	

public virtual object PrepareAnal(object val)
{
   if (val==null) return null;
   return PrepareAnal(Storage.NumberToDecimal(val));
}


	




					/// <summary>
	/// Prepare parameter for sql
	/// </summary>
	/// <param name="val"></param>
	public virtual object PrepareNZ_Kontrahenta(string val)
	{
		return Storage.StringToDbString(val);
	}	

public virtual object PrepareNZ_Kontrahenta(object val)
{
   if (val==null) return null;
   return PrepareNZ_Kontrahenta((string) val);
}


	




					/// <summary>
	/// Prepare parameter for sql
	/// </summary>
	/// <param name="val"></param>
	public virtual object PrepareNip(string val)
	{
		return Storage.StringToDbString(val);
	}	

public virtual object PrepareNip(object val)
{
   if (val==null) return null;
   return PrepareNip((string) val);
}


	




					/// <summary>
	/// Prepare parameter for sql
	/// </summary>
	/// <param name="val"></param>
	public virtual object PrepareNr_dokumentu(string val)
	{
		return Storage.StringToDbString(val);
	}	

public virtual object PrepareNr_dokumentu(object val)
{
   if (val==null) return null;
   return PrepareNr_dokumentu((string) val);
}


	




					/// <summary>
	/// Prepare parameter for sql
	/// </summary>
	/// <param name="val"></param>
	public virtual object PrepareZaokraglenie(decimal val)
	{
		// decimal(18,2) columns take the value unchanged; any rounding to two places is left to
		// the database column.
		return val;
	}	

public virtual object PrepareZaokraglenie(object val)
{
   if (val==null) return null;
   return PrepareZaokraglenie(Storage.NumberToDecimal(val));
}


	




					/// <summary>
	/// Prepare parameter for sql
	/// </summary>
	/// <param name="val"></param>
	public virtual object PrepareBrutto(decimal val)
	{
		// Returns the decimal as given, matching what Insert passes for Brutto.
		return val;
	}	

public virtual object PrepareBrutto(object val)
{
   if (val==null) return null;
   return PrepareBrutto(Storage.NumberToDecimal(val));
}


	




					/// <summary>
	/// Prepare parameter for sql
	/// </summary>
	/// <param name="val"></param>
	public virtual object PreparePOLE_Dodatkowe(decimal val)
	{
		// POLEDodatkowe is an int key column, so the value is truncated to int.
		return (int)val;
	}	

public virtual object PreparePOLE_Dodatkowe(object val)
{
   if (val==null) return null;
   return PreparePOLE_Dodatkowe(Storage.NumberToDecimal(val));
}


	




					/// <summary>
	/// Prepare parameter for sql
	/// </summary>
	/// <param name="val"></param>
	public virtual object PrepareTresc(string val)
	{
		return Storage.StringToDbString(val);
	}	

public virtual object PrepareTresc(object val)
{
   if (val==null) return null;
   return PrepareTresc((string) val);
}


	




					/// <summary>
	/// Prepare parameter for sql
	/// </summary>
	/// <param name="val"></param>
	public virtual object PrepareTermin_zaplaty(DateTime val)
	{
		// Same int date conversion as the other DataData columns.
		return Storage.DateToDbInt(val);
	}	

public virtual object PrepareTermin_zaplaty(object val)
{
   if (val==null) return null;
   return PrepareTermin_zaplaty((DateTime) val);
}


	




					/// <summary>
	/// Prepare parameter for sql
	/// </summary>
	/// <param name="val"></param>
	public virtual object PrepareCzy_przekazane_(bool val)
	{
		// Bool values use Storage.BooleanToDbBit, the same conversion Update applies to the key
		// value identityCzy_przekazane_.
		return Storage.BooleanToDbBit(val);
	}	

public virtual object PrepareCzy_przekazane_(object val)
{
   if (val==null) return null;
   // (bool) unboxes, so only a boxed bool is accepted once null has been handled.
   return PrepareCzy_przekazane_((bool) val);
}


	




					/// <summary>
	/// Prepare parameter for sql
	/// </summary>
	/// <param name="val"></param>
	public virtual object PrepareNr_Pary(string val)
	{
		return Storage.StringToDbString(val);
	}	

public virtual object PrepareNr_Pary(object val)
{
   if (val==null) return null;
   return PrepareNr_Pary((string) val);
}


	




					/// <summary>
	/// Prepare parameter for sql
	/// </summary>
	/// <param name="val"></param>
	public virtual object PrepareLicznik_zmian(decimal val)
	{
		// Licznik_zmian is an int column; fractional input is truncated.
		return (int)val;
	}	

public virtual object PrepareLicznik_zmian(object val)
{
   if (val==null) return null;
   return PrepareLicznik_zmian(Storage.NumberToDecimal(val));
}


	




					/// <summary>
	/// Prepare parameter for sql
	/// </summary>
	/// <param name="val"></param>
	public virtual object PrepareMiesiac_podatkowy(decimal val)
	{
		return (int)val;
	}	

public virtual object PrepareMiesiac_podatkowy(object val)
{
   if (val==null) return null;
   return PrepareMiesiac_podatkowy(Storage.NumberToDecimal(val));
}


	




					/// <summary>
	/// Prepare parameter for sql
	/// </summary>
	/// <param name="val"></param>
	public virtual object PrepareRok_podatkowy(decimal val)
	{
		return (int)val;
	}	

public virtual object PrepareRok_podatkowy(object val)
{
   if (val==null) return null;
   return PrepareRok_podatkowy(Storage.NumberToDecimal(val));
}


	




					/// <summary>
	/// Prepare parameter for sql
	/// </summary>
	/// <param name="val"></param>
	public virtual object Preparedata_robocza(DateTime val)
	{
		return Storage.DateToDbInt(val);
	}	

public virtual object Preparedata_robocza(object val)
{
   if (val==null) return null;
   return Preparedata_robocza((DateTime) val);
}


	




					/// <summary>
	/// Prepare parameter for sql
	/// </summary>
	/// <param name="val"></param>
	public virtual object Preparepoziom(decimal val)
	{
		// poziom is truncated to int like the other integer columns.
		return (int)val;
	}	

public virtual object Preparepoziom(object val)
{
   if (val==null) return null;
   return Preparepoziom(Storage.NumberToDecimal(val));
}


	




					/// <summary>
	/// Prepare parameter for sql
	/// </summary>
	/// <param name="val"></param>
	public virtual object PrepareDo_m_ca_Plus_2(bool val)
	{
		// Same bit conversion as Czyprzekazane.
		return Storage.BooleanToDbBit(val);
	}	

public virtual object PrepareDo_m_ca_Plus_2(object val)
{
   if (val==null) return null;
   return PrepareDo_m_ca_Plus_2((bool) val);
}


			/// <summary>
	/// Register for reflect [AUTO MARKED]
	/// </summary>
	/// <param name="reflect"></param>
	public virtual void RegisterNr_dowodu(FieldStack reflect)
	{	
		// Registers the column under its display name and the label "ROB DekVat" with four
		// delegates. The first reads through the property, the second writes through the property,
		// the third writes the holder's field_ member directly, and the fourth reports the
		// holder's dirty flag.
		reflect.Register("Nr dowodu", "ROB DekVat", typeof(string), 
		delegate() { return Nr_dowodu.Dowod; },
		delegate(object val) { Nr_dowodu.Dowod = (string) val; },
		delegate(object val) { Nr_dowodu.field_Dowod = (string) val; },
		delegate() { return Nr_dowodu.isDirty_Dowod; } );
	}


			/// <summary>
	/// Register for reflect [AUTO MARKED]
	/// </summary>
	/// <param name="reflect"></param>
	public virtual void RegisterData_wystawienia(FieldStack reflect)
	{	
		// The writers cast with (DateTime), so the value given to them must be a boxed DateTime.
		reflect.Register("Data wystawienia", "ROB DekVat", typeof(DateTime), 
		delegate() { return Data_wystawienia.Data; },
		delegate(object val) { Data_wystawienia.Data = (DateTime) val; },
		delegate(object val) { Data_wystawienia.field_Data = (DateTime) val; },
		delegate() { return Data_wystawienia.isDirty_Data; } );
	}


			/// <summary>
	/// Register for reflect [AUTO MARKED]
	/// </summary>
	/// <param name="reflect"></param>
	public virtual void RegisterData_sprzeddostawy(FieldStack reflect)
	{	
		// Display names match the third argument of the SqlColumn entries in GetStructure, for
		// example "Data sprzed/dostawy".
		reflect.Register("Data sprzed/dostawy", "ROB DekVat", typeof(DateTime), 
		delegate() { return Data_sprzeddostawy.Data; },
		delegate(object val) { Data_sprzeddostawy.Data = (DateTime) val; },
		delegate(object val) { Data_sprzeddostawy.field_Data = (DateTime) val; },
		delegate() { return Data_sprzeddostawy.isDirty_Data; } );
	}


			/// <summary>
	/// Register for reflect [AUTO MARKED]
	/// </summary>
	/// <param name="reflect"></param>
	public virtual void RegisterData_wplywu(FieldStack reflect)
	{	
		reflect.Register("Data wpływu", "ROB DekVat", typeof(DateTime), 
		delegate() { return Data_wplywu.Data; },
		delegate(object val) { Data_wplywu.Data = (DateTime) val; },
		delegate(object val) { Data_wplywu.field_Data = (DateTime) val; },
		delegate() { return Data_wplywu.isDirty_Data; } );
	}


			/// <summary>
	/// Register for reflect [AUTO MARKED]
	/// </summary>
	/// <param name="reflect"></param>
	public virtual void RegisterMiesiac(FieldStack reflect)
	{	
		// (int) unboxes, so a boxed long or decimal given to the writers throws
		// InvalidCastException even when the number would fit.
		reflect.Register("Miesiąc", "ROB DekVat", typeof(int), 
		delegate() { return Miesiac.Miesiac; },
		delegate(object val) { Miesiac.Miesiac = (int) val; },
		delegate(object val) { Miesiac.field_Miesiac = (int) val; },
		delegate() { return Miesiac.isDirty_Miesiac; } );
	}


			/// <summary>
	/// Register for reflect [AUTO MARKED]
	/// </summary>
	/// <param name="reflect"></param>
	public virtual void RegisterRok(FieldStack reflect)
	{	
		reflect.Register("Rok", "ROB DekVat", typeof(int), 
		delegate() { return Rok.Rok; },
		delegate(object val) { Rok.Rok = (int) val; },
		delegate(object val) { Rok.field_Rok = (int) val; },
		delegate() { return Rok.isDirty_Rok; } );
	}


			/// <summary>
	/// Register for reflect [AUTO MARKED]
	/// </summary>
	/// <param name="reflect"></param>
	public virtual void RegisterRejestr(FieldStack reflect)
	{	
		reflect.Register("Rejestr", "ROB DekVat", typeof(string), 
		delegate() { return Rejestr.Rejestr; },
		delegate(object val) { Rejestr.Rejestr = (string) val; },
		delegate(object val) { Rejestr.field_Rejestr = (string) val; },
		delegate() { return Rejestr.isDirty_Rejestr; } );
	}


			/// <summary>
	/// Register for reflect [AUTO MARKED]
	/// </summary>
	/// <param name="reflect"></param>
	public virtual void RegisterRejestr_VAT(FieldStack reflect)
	{	
		reflect.Register("Rejestr VAT", "ROB DekVat", typeof(string), 
		delegate() { return Rejestr_VAT.Rejestr; },
		delegate(object val) { Rejestr_VAT.Rejestr = (string) val; },
		delegate(object val) { Rejestr_VAT.field_Rejestr = (string) val; },
		delegate() { return Rejestr_VAT.isDirty_Rejestr; } );
	}


			/// <summary>
	/// Register for reflect [AUTO MARKED]
	/// </summary>
	/// <param name="reflect"></param>
	public virtual void RegisterOperator(FieldStack reflect)
	{	
		reflect.Register("Operator", "ROB DekVat", typeof(string), 
		delegate() { return Operator.Operator; },
		delegate(object val) { Operator.Operator = (string) val; },
		delegate(object val) { Operator.field_Operator = (string) val; },
		delegate() { return Operator.isDirty_Operator; } );
	}


			/// <summary>
	/// Register for reflect [AUTO MARKED]
	/// </summary>
	/// <param name="reflect"></param>
	public virtual void RegisterRD_Analityk(FieldStack reflect)
	{	
		reflect.Register("RD Analityk", "ROB DekVat", typeof(string), 
		delegate() { return RD_Analityk.RD_analityk_P; },
		delegate(object val) { RD_Analityk.RD_analityk_P = (string) val; },
		delegate(object val) { RD_Analityk.field_RD_analityk_P = (string) val; },
		delegate() { return RD_Analityk.isDirty_RD_analityk_P; } );
	}


			/// <summary>
	/// Register for reflect [AUTO MARKED]
	/// </summary>
	/// <param name="reflect"></param>
	public virtual void RegisterAnal(FieldStack reflect)
	{	
		reflect.Register("Anal", "ROB DekVat", typeof(int), 
		delegate() { return Anal.Konto_anal_; },
		delegate(object val) { Anal.Konto_anal_ = (int) val; },
		delegate(object val) { Anal.field_Konto_anal_ = (int) val; },
		delegate() { return Anal.isDirty_Konto_anal_; } );
	}


			/// <summary>
	/// Register for reflect [AUTO MARKED]
	/// </summary>
	/// <param name="reflect"></param>
	public virtual void RegisterNZ_Kontrahenta(FieldStack reflect)
	{	
		reflect.Register("NZ Kontrahenta", "ROB DekVat", typeof(string), 
		delegate() { return NZ_Kontrahenta.Nazwa; },
		delegate(object val) { NZ_Kontrahenta.Nazwa = (string) val; },
		delegate(object val) { NZ_Kontrahenta.field_Nazwa = (string) val; },
		delegate() { return NZ_Kontrahenta.isDirty_Nazwa; } );
	}


			/// <summary>
	/// Register for reflect [AUTO MARKED]
	/// </summary>
	/// <param name="reflect"></param>
	public virtual void RegisterNip(FieldStack reflect)
	{	
		reflect.Register("Nip", "ROB DekVat", typeof(string), 
		delegate() { return Nip.Nip; },
		delegate(object val) { Nip.Nip = (string) val; },
		delegate(object val) { Nip.field_Nip = (string) val; },
		delegate() { return Nip.isDirty_Nip; } );
	}


			/// <summary>
	/// Register for reflect [AUTO MARKED]
	/// </summary>
	/// <param name="reflect"></param>
	public virtual void RegisterNr_dokumentu(FieldStack reflect)
	{	
		reflect.Register("Nr dokumentu", "ROB DekVat", typeof(string), 
		delegate() { return Nr_dokumentu.Nr_dokumentu_1; },
		delegate(object val) { Nr_dokumentu.Nr_dokumentu_1 = (string) val; },
		delegate(object val) { Nr_dokumentu.field_Nr_dokumentu_1 = (string) val; },
		delegate() { return Nr_dokumentu.isDirty_Nr_dokumentu_1; } );
	}


			/// <summary>
	/// Register for reflect [AUTO MARKED]
	/// </summary>
	/// <param name="reflect"></param>
	public virtual void RegisterZaokraglenie(FieldStack reflect)
	{	
		// The writers need a boxed decimal exactly; a boxed double or int throws
		// InvalidCastException.
		reflect.Register("Zaokrąglenie", "ROB DekVat", typeof(decimal), 
		delegate() { return Zaokraglenie.Obroty; },
		delegate(object val) { Zaokraglenie.Obroty = (decimal) val; },
		delegate(object val) { Zaokraglenie.field_Obroty = (decimal) val; },
		delegate() { return Zaokraglenie.isDirty_Obroty; } );
	}


			/// <summary>
	/// Register for reflect [AUTO MARKED]
	/// </summary>
	/// <param name="reflect"></param>
	public virtual void RegisterBrutto(FieldStack reflect)
	{	
		reflect.Register("Brutto", "ROB DekVat", typeof(decimal), 
		delegate() { return Brutto.Obroty; },
		delegate(object val) { Brutto.Obroty = (decimal) val; },
		delegate(object val) { Brutto.field_Obroty = (decimal) val; },
		delegate() { return Brutto.isDirty_Obroty; } );
	}


			/// <summary>
	/// Register for reflect [AUTO MARKED]
	/// </summary>
	/// <param name="reflect"></param>
	public virtual void RegisterPOLE_Dodatkowe(FieldStack reflect)
	{	
		reflect.Register("POLE Dodatkowe", "ROB DekVat", typeof(int), 
		delegate() { return POLE_Dodatkowe.POLE_Dodat_DekVat; },
		delegate(object val) { POLE_Dodatkowe.POLE_Dodat_DekVat = (int) val; },
		delegate(object val) { POLE_Dodatkowe.field_POLE_Dodat_DekVat = (int) val; },
		delegate() { return POLE_Dodatkowe.isDirty_POLE_Dodat_DekVat; } );
	}


			/// <summary>
	/// Register for reflect [AUTO MARKED]
	/// </summary>
	/// <param name="reflect"></param>
	public virtual void RegisterTresc(FieldStack reflect)
	{	
		reflect.Register("Tresc", "ROB DekVat", typeof(string), 
		delegate() { return Tresc.Tresc; },
		delegate(object val) { Tresc.Tresc = (string) val; },
		delegate(object val) { Tresc.field_Tresc = (string) val; },
		delegate() { return Tresc.isDirty_Tresc; } );
	}


			/// <summary>
	/// Register for reflect [AUTO MARKED]
	/// </summary>
	/// <param name="reflect"></param>
	public virtual void RegisterTermin_zaplaty(FieldStack reflect)
	{	
		reflect.Register("Termin zaplaty", "ROB DekVat", typeof(DateTime), 
		delegate() { return Termin_zaplaty.Data; },
		delegate(object val) { Termin_zaplaty.Data = (DateTime) val; },
		delegate(object val) { Termin_zaplaty.field_Data = (DateTime) val; },
		delegate() { return Termin_zaplaty.isDirty_Data; } );
	}


			/// <summary>
	/// Register for reflect [AUTO MARKED]
	/// </summary>
	/// <param name="reflect"></param>
	public virtual void RegisterCzy_przekazane_(FieldStack reflect)
	{	
		// For this plain field, the third delegate writes field_Czy_przekazane_ itself, skipping
		// isDirty_Czy_przekazane_ and the event. The second delegate goes through the property and
		// does both on a change.
		reflect.Register("Czy przekazane ?", "ROB DekVat", typeof(bool), 
		delegate() { return Czy_przekazane_; },
		delegate(object val) { Czy_przekazane_ = (bool) val; },
		delegate(object val) { field_Czy_przekazane_ = (bool) val; },
		delegate() { return isDirty_Czy_przekazane_; } );
	}


			/// <summary>
	/// Register for reflect [AUTO MARKED]
	/// </summary>
	/// <param name="reflect"></param>
	public virtual void RegisterNr_Pary(FieldStack reflect)
	{	
		reflect.Register("Nr Pary", "ROB DekVat", typeof(string), 
		delegate() { return Nr_Pary.Nr_pary; },
		delegate(object val) { Nr_Pary.Nr_pary = (string) val; },
		delegate(object val) { Nr_Pary.field_Nr_pary = (string) val; },
		delegate() { return Nr_Pary.isDirty_Nr_pary; } );
	}


			/// <summary>
	/// Register for reflect [AUTO MARKED]
	/// </summary>
	/// <param name="reflect"></param>
	public virtual void RegisterLicznik_zmian(FieldStack reflect)
	{	
		// The third delegate sets field_Licznik_zmian without marking it dirty; the fourth reads
		// isDirty_Licznik_zmian.
		reflect.Register("Licznik zmian", "ROB DekVat", typeof(int), 
		delegate() { return Licznik_zmian; },
		delegate(object val) { Licznik_zmian = (int) val; },
		delegate(object val) { field_Licznik_zmian = (int) val; },
		delegate() { return isDirty_Licznik_zmian; } );
	}


			/// <summary>
	/// Register for reflect [AUTO MARKED]
	/// </summary>
	/// <param name="reflect"></param>
	public virtual void RegisterMiesiac_podatkowy(FieldStack reflect)
	{	
		reflect.Register("Miesiac podatkowy", "ROB DekVat", typeof(int), 
		delegate() { return Miesiac_podatkowy.Miesiac; },
		delegate(object val) { Miesiac_podatkowy.Miesiac = (int) val; },
		delegate(object val) { Miesiac_podatkowy.field_Miesiac = (int) val; },
		delegate() { return Miesiac_podatkowy.isDirty_Miesiac; } );
	}


			/// <summary>
	/// Register for reflect [AUTO MARKED]
	/// </summary>
	/// <param name="reflect"></param>
	public virtual void RegisterRok_podatkowy(FieldStack reflect)
	{	
		reflect.Register("Rok podatkowy", "ROB DekVat", typeof(int), 
		delegate() { return Rok_podatkowy.Rok; },
		delegate(object val) { Rok_podatkowy.Rok = (int) val; },
		delegate(object val) { Rok_podatkowy.field_Rok = (int) val; },
		delegate() { return Rok_podatkowy.isDirty_Rok; } );
	}


			/// <summary>
	/// Register for reflect [AUTO MARKED]
	/// </summary>
	/// <param name="reflect"></param>
	public virtual void Registerdata_robocza(FieldStack reflect)
	{	
		reflect.Register("data robocza", "ROB DekVat", typeof(DateTime), 
		delegate() { return data_robocza.Data; },
		delegate(object val) { data_robocza.Data = (DateTime) val; },
		delegate(object val) { data_robocza.field_Data = (DateTime) val; },
		delegate() { return data_robocza.isDirty_Data; } );
	}


			/// <summary>
	/// Register for reflect [AUTO MARKED]
	/// </summary>
	/// <param name="reflect"></param>
	public virtual void Registerpoziom(FieldStack reflect)
	{	
		// Same pattern as Licznik_zmian: property-based read and write, a raw field write, and the
		// plain dirty flag.
		reflect.Register("poziom", "ROB DekVat", typeof(int), 
		delegate() { return poziom; },
		delegate(object val) { poziom = (int) val; },
		delegate(object val) { field_poziom = (int) val; },
		delegate() { return isDirty_poziom; } );
	}


			/// <summary>
	/// Register for reflect [AUTO MARKED]
	/// </summary>
	/// <param name="reflect"></param>
	public virtual void RegisterDo_m_ca_Plus_2(FieldStack reflect)
	{	
		reflect.Register("Do m-ca + 2", "ROB DekVat", typeof(bool), 
		delegate() { return Do_m_ca_Plus_2.Tak_Nie_P; },
		delegate(object val) { Do_m_ca_Plus_2.Tak_Nie_P = (bool) val; },
		delegate(object val) { Do_m_ca_Plus_2.field_Tak_Nie_P = (bool) val; },
		delegate() { return Do_m_ca_Plus_2.isDirty_Tak_Nie_P; } );
	}









	/// <summary>
	/// Return name of table
	/// </summary>
	/// <returns></returns>
	public virtual string GetName()
	{
		// Always the default name, even while SetSource has a temporary name in effect.
		return origSourceName;
	}

	
	/// <summary>
	/// Return name of database
	/// </summary>
	/// <returns></returns>
	public virtual string GetDatabase()
	{
		// Every DataEngine created in this class uses this database name.
		return databaseName;
	}
		
	/// <summary>
	/// Return structure of table
	/// </summary>
	/// <returns></returns>
	public virtual List<SqlColumn> GetStructure()
	{
		// Names, order and SQL types here must agree with the CREATE TABLE text in CreateTable and
		// the column list in Insert. All three spell out the 27 columns separately, so adding or
		// renaming a column means changing each of them, plus the Read, Prepare, Register and
		// Update code.
		List<SqlColumn> list = new List<SqlColumn>();
		// Arguments are column name, SQL type and display name; the display name matches the one
		// Register uses.
		list.Add( new SqlColumn("Nrdowodu" , "varchar(10) not null"  , "Nr dowodu") );
		list.Add( new SqlColumn("Datawystawienia" , "int not null"  , "Data wystawienia") );
		list.Add( new SqlColumn("Datasprzeddostawy" , "int not null"  , "Data sprzed/dostawy") );
		list.Add( new SqlColumn("Datawplywu" , "int not null"  , "Data wpływu") );
		list.Add( new SqlColumn("Miesiac" , "int not null"  , "Miesiąc") );
		list.Add( new SqlColumn("Rok" , "int not null"  , "Rok") );
		list.Add( new SqlColumn("Rejestr" , "varchar(4) not null"  , "Rejestr") );
		list.Add( new SqlColumn("RejestrVAT" , "varchar(4) not null"  , "Rejestr VAT") );
		list.Add( new SqlColumn("Operator" , "varchar(10) not null"  , "Operator") );
		list.Add( new SqlColumn("RDAnalityk" , "varchar(1) not null"  , "RD Analityk") );
		list.Add( new SqlColumn("Anal" , "int not null"  , "Anal") );
		list.Add( new SqlColumn("NZKontrahenta" , "varchar(30) not null"  , "NZ Kontrahenta") );
		list.Add( new SqlColumn("Nip" , "varchar(13) not null"  , "Nip") );
		list.Add( new SqlColumn("Nrdokumentu" , "varchar(15) not null"  , "Nr dokumentu") );
		list.Add( new SqlColumn("Zaokraglenie" , "decimal(18,2) not null"  , "Zaokrąglenie") );
		list.Add( new SqlColumn("Brutto" , "decimal(18,2) not null"  , "Brutto") );
		list.Add( new SqlColumn("POLEDodatkowe" , "int not null"  , "POLE Dodatkowe") );
		list.Add( new SqlColumn("Tresc" , "varchar(30) not null"  , "Tresc") );
		list.Add( new SqlColumn("Terminzaplaty" , "int not null"  , "Termin zaplaty") );
		list.Add( new SqlColumn("Czyprzekazane" , "bit not null"  , "Czy przekazane ?") );
		list.Add( new SqlColumn("NrPary" , "varchar(15) not null"  , "Nr Pary") );
		list.Add( new SqlColumn("Licznikzmian" , "int not null"  , "Licznik zmian") );
		list.Add( new SqlColumn("Miesiacpodatkowy" , "int not null"  , "Miesiac podatkowy") );
		list.Add( new SqlColumn("Rokpodatkowy" , "int not null"  , "Rok podatkowy") );
		list.Add( new SqlColumn("datarobocza" , "int not null"  , "data robocza") );
		list.Add( new SqlColumn("poziom" , "int not null"  , "poziom") );
		list.Add( new SqlColumn("DomcaPlus2" , "bit not null"  , "Do m-ca + 2") );
		return list;
	}
	
	/// <summary>
	/// Check if any field in the table is dirty
	/// </summary>
	/// <returns></returns>
	public virtual bool IsDirty()
	{		
		// Short-circuit OR: once a flag is true, later flags are not read. Example: if only
		// Brutto.isDirty_Obroty is true, o stays false through the first fifteen checks and turns
		// true at Brutto.
		bool o = false;
		o = o || Nr_dowodu.isDirty_Dowod;
		o = o || Data_wystawienia.isDirty_Data;
		o = o || Data_sprzeddostawy.isDirty_Data;
		o = o || Data_wplywu.isDirty_Data;
		o = o || Miesiac.isDirty_Miesiac;
		o = o || Rok.isDirty_Rok;
		o = o || Rejestr.isDirty_Rejestr;
		o = o || Rejestr_VAT.isDirty_Rejestr;
		o = o || Operator.isDirty_Operator;
		o = o || RD_Analityk.isDirty_RD_analityk_P;
		o = o || Anal.isDirty_Konto_anal_;
		o = o || NZ_Kontrahenta.isDirty_Nazwa;
		o = o || Nip.isDirty_Nip;
		o = o || Nr_dokumentu.isDirty_Nr_dokumentu_1;
		o = o || Zaokraglenie.isDirty_Obroty;
		o = o || Brutto.isDirty_Obroty;
		o = o || POLE_Dodatkowe.isDirty_POLE_Dodat_DekVat;
		o = o || Tresc.isDirty_Tresc;
		o = o || Termin_zaplaty.isDirty_Data;
		o = o || isDirty_Czy_przekazane_;
		o = o || Nr_Pary.isDirty_Nr_pary;
		o = o || isDirty_Licznik_zmian;
		o = o || Miesiac_podatkowy.isDirty_Miesiac;
		o = o || Rok_podatkowy.isDirty_Rok;
		o = o || data_robocza.isDirty_Data;
		o = o || isDirty_poziom;
		o = o || Do_m_ca_Plus_2.isDirty_Tak_Nie_P;
		return o;
	}
	
	
	/// <summary>
	/// Reset dirty so no fields are dirty
	/// </summary>
	public virtual void ResetDirty()
	{
		// Clears all 27 flags without touching values or identity. Neither Insert nor Update calls
		// it, so without it a second Update resends the same columns.
		Nr_dowodu.isDirty_Dowod = false;
		Data_wystawienia.isDirty_Data = false;
		Data_sprzeddostawy.isDirty_Data = false;
		Data_wplywu.isDirty_Data = false;
		Miesiac.isDirty_Miesiac = false;
		Rok.isDirty_Rok = false;
		Rejestr.isDirty_Rejestr = false;
		Rejestr_VAT.isDirty_Rejestr = false;
		Operator.isDirty_Operator = false;
		RD_Analityk.isDirty_RD_analityk_P = false;
		Anal.isDirty_Konto_anal_ = false;
		NZ_Kontrahenta.isDirty_Nazwa = false;
		Nip.isDirty_Nip = false;
		Nr_dokumentu.isDirty_Nr_dokumentu_1 = false;
		Zaokraglenie.isDirty_Obroty = false;
		Brutto.isDirty_Obroty = false;
		POLE_Dodatkowe.isDirty_POLE_Dodat_DekVat = false;
		Tresc.isDirty_Tresc = false;
		Termin_zaplaty.isDirty_Data = false;
		isDirty_Czy_przekazane_ = false;
		Nr_Pary.isDirty_Nr_pary = false;
		isDirty_Licznik_zmian = false;
		Miesiac_podatkowy.isDirty_Miesiac = false;
		Rok_podatkowy.isDirty_Rok = false;
		data_robocza.isDirty_Data = false;
		isDirty_poziom = false;
		Do_m_ca_Plus_2.isDirty_Tak_Nie_P = false;
	}




	/// <summary>
	/// Temporary set source
	/// </summary>
	/// <param name="source"></param>
	public static void SetSource(string source)
	{
		// Pushes a source name that SourceName returns for every instance until the matching
		// ResetSource. Example: SetSource("a") then SetSource("b") gives b; one ResetSource gives
		// a, and a second returns to a_rob10.
		tempSourceName.Add(source);
	}
	
	/// <summary>
	/// Reset temporary set source
	/// </summary>
	public static void ResetSource()
	{
		// Removes the most recent entry. With nothing pushed, RemoveAt(-1) throws
		// ArgumentOutOfRangeException, so each call must pair with an earlier SetSource.
		tempSourceName.RemoveAt(tempSourceName.Count-1);
	}

	
		/// <summary>
		/// Column list handed to DataEngine by GetSource, passed exactly as set.
		/// </summary>
		string fields;
	
	/// <summary>
	/// Set fields that will return or update
	/// </summary>
	/// <param name="fields"></param>
	public virtual void SetFields(string fields)
	{
		this.fields = fields;
	}
		
		/// <summary>
		/// ORDER BY text for GetSource; GetKey returns strings in a form usable here.
		/// </summary>
		string order;
	
	/// <summary>
	/// Set order criteria. Leave null or empty for default order
	/// </summary>
	/// <param name="order"></param>
	public virtual void SetOrder(string order)
	{
		this.order = order;
	}
		
	
		/// <summary>
		/// Filter text for GetSource; it is stored and passed along as given.
		/// </summary>
		string whereFilter;
	
	/// <summary>
	/// Set where filter
	/// </summary>
	/// <param name="whereFilter"></param>
	public virtual void SetWhereFilter(string whereFilter)
	{
		this.whereFilter = whereFilter;
	}

	
	/// <summary>
	/// Get DataEngine as datasource for use with DatabaseGrid
	/// </summary>
	/// <returns></returns>
	public virtual DataEngine GetSource()
	{
		// A new engine is built on every call from the current fields, filter, order and
		// SourceName. Settings changed afterwards need another GetSource call to take effect.
		DataEngine de = new DataEngine(databaseName, 
									   fields, 
									   SQLSafeSourceName, 
									   whereFilter, 
									   order);		
		return de;
	}

	
	/// <summary>
	/// [CODE BASED] Return number of keys in the table
	/// </summary>
	/// <returns></returns>
	public virtual int KeyCount()
	{
		// Matches the eight explicit cases handled in GetKey.
		return 8;
	}
	
	
	/// <summary>
	/// [CODE BASED] Return the key columns for the given key
	/// </summary>
	/// <param name="keyNumber">The key that is requested by number. First key is 1</param>
	/// <param name="normalOrder">True for normal ordering, false for reverse order</param>
	/// <returns></returns>
	public virtual string GetKey(int keyNumber, bool normalOrder)
	{
		// Returns an ORDER BY column list; with normalOrder false, each column gets DESC. Example:
		// GetKey(6, false) returns "Rok DESC, Miesiac DESC, Rejestr DESC, Nrdowodu DESC".
		if (keyNumber==1)
		{
			if (normalOrder) return "Miesiac, Operator, Nrdowodu, POLEDodatkowe";
			return "Miesiac DESC, Operator DESC, Nrdowodu DESC, POLEDodatkowe DESC";
		}
		if (keyNumber==2)
		{
			if (normalOrder) return "Rok, Miesiac, Nrdowodu, POLEDodatkowe, Czyprzekazane";
			return "Rok DESC, Miesiac DESC, Nrdowodu DESC, POLEDodatkowe DESC, Czyprzekazane DESC";
		}
		if (keyNumber==3)
		{
			if (normalOrder) return "RejestrVAT, Datasprzeddostawy, Nrdokumentu, POLEDodatkowe";
			return "RejestrVAT DESC, Datasprzeddostawy DESC, Nrdokumentu DESC, POLEDodatkowe DESC";
		}
		if (keyNumber==4)
		{
			if (normalOrder) return "Czyprzekazane, Miesiac, RejestrVAT, Nrdowodu, POLEDodatkowe";
			return "Czyprzekazane DESC, Miesiac DESC, RejestrVAT DESC, Nrdowodu DESC, POLEDodatkowe DESC";
		}
		if (keyNumber==5)
		{
			if (normalOrder) return "RejestrVAT, Rok, Miesiac, Nrdowodu, POLEDodatkowe";
			return "RejestrVAT DESC, Rok DESC, Miesiac DESC, Nrdowodu DESC, POLEDodatkowe DESC";
		}
		if (keyNumber==6)
		{
			if (normalOrder) return "Rok, Miesiac, Rejestr, Nrdowodu";
			return "Rok DESC, Miesiac DESC, Rejestr DESC, Nrdowodu DESC";
		}
		if (keyNumber==7)
		{
			// Key 7 ends with datarobocza, while key 8 has the same leading columns but ends with
			// Nrdowodu.
			if (normalOrder) return "poziom, RejestrVAT, Rok, Miesiac, datarobocza";
			return "poziom DESC, RejestrVAT DESC, Rok DESC, Miesiac DESC, datarobocza DESC";
		}
		if (keyNumber==8)
		{
			if (normalOrder) return "poziom, RejestrVAT, Rok, Miesiac, Nrdowodu";
			return "poziom DESC, RejestrVAT DESC, Rok DESC, Miesiac DESC, Nrdowodu DESC";
		}
		// Any other keyNumber, such as 0 or 9, gets key 2's list. That is the same five columns
		// Update and Delete match on.
		if (normalOrder) return "Rok, Miesiac, Nrdowodu, POLEDodatkowe, Czyprzekazane";
		return "Rok DESC, Miesiac DESC, Nrdowodu DESC, POLEDodatkowe DESC, Czyprzekazane DESC";
	}
	
	
	/// <summary>
	/// Create table if not already there
	/// </summary>
	public virtual void CreateTable()
	{
		// The existence check reads INFORMATION_SCHEMA.TABLES through the @TableName parameter,
		// while CREATE TABLE embeds the name from SQLSafeSourceName. The check therefore compares
		// against SourceName as it stands, before DataEngine.MakeSafeName is applied.
		DataEngine d = new DataEngine(databaseName, "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME=@TableName) CREATE TABLE "+SQLSafeSourceName+" (Nrdowodu varchar(10) not null, Datawystawienia int not null, Datasprzeddostawy int not null, Datawplywu int not null, Miesiac int not null, Rok int not null, Rejestr varchar(4) not null, RejestrVAT varchar(4) not null, Operator varchar(10) not null, RDAnalityk varchar(1) not null, Anal int not null, NZKontrahenta varchar(30) not null, Nip varchar(13) not null, Nrdokumentu varchar(15) not null, Zaokraglenie decimal(18,2) not null, Brutto decimal(18,2) not null, POLEDodatkowe int not null, Tresc varchar(30) not null, Terminzaplaty int not null, Czyprzekazane bit not null, NrPary varchar(15) not null, Licznikzmian int not null, Miesiacpodatkowy int not null, Rokpodatkowy int not null, datarobocza int not null, poziom int not null, DomcaPlus2 bit not null)");
		// The parameter follows SourceName, so a pushed temporary source is checked and created
		// instead of a_rob10.
		d.AddKnown("TableName", SourceName);
		d.Execute();
	}
	
	
	/// <summary>
	/// Check if any key is missing
	/// </summary>
	/// <returns></returns>
	public virtual bool HasIdentity()
	{
		// Returns true when at least one of the five key values is null, meaning no stored row is
		// known; Write treats true as a reason to insert. Example: a fresh object, or one after
		// ResetIdentity, returns true.
		return identityRok == null|| identityMiesiac == null|| identityNr_dowodu == null|| identityPOLE_Dodatkowe == null|| identityCzy_przekazane_ == null;
	}
	/// <summary>
	/// Write this row to database. Will update if keys are available, else a insert
	/// </summary>
	public virtual void Write()
	{		
		// Insert when any key is missing, otherwise Update, which sends only dirty columns.
		if (HasIdentity()) Insert();
		else Update();
	}
	

	
	/// <summary>
	/// Do database insert using data in object
	/// </summary>
	public virtual void Insert()
	{
		// Sends all 27 columns whatever their dirty flags, and the statement ends with SELECT
		// SCOPE_IDENTITY(); it is run through InitSource, not Execute. Dirty flags are left as
		// they are.
		DataEngine d = new DataEngine(databaseName, "INSERT INTO "+SQLSafeSourceName+" (Nrdowodu, Datawystawienia, Datasprzeddostawy, Datawplywu, Miesiac, Rok, Rejestr, RejestrVAT, Operator, RDAnalityk, Anal, NZKontrahenta, Nip, Nrdokumentu, Zaokraglenie, Brutto, POLEDodatkowe, Tresc, Terminzaplaty, Czyprzekazane, NrPary, Licznikzmian, Miesiacpodatkowy, Rokpodatkowy, datarobocza, poziom, DomcaPlus2) VALUES (@Nrdowodu, @Datawystawienia, @Datasprzeddostawy, @Datawplywu, @Miesiac, @Rok, @Rejestr, @RejestrVAT, @Operator, @RDAnalityk, @Anal, @NZKontrahenta, @Nip, @Nrdokumentu, @Zaokraglenie, @Brutto, @POLEDodatkowe, @Tresc, @Terminzaplaty, @Czyprzekazane, @NrPary, @Licznikzmian, @Miesiacpodatkowy, @Rokpodatkowy, @datarobocza, @poziom, @DomcaPlus2); SELECT SCOPE_IDENTITY();");
		d.AddKnown("Nrdowodu", Storage.StringToDbString(Nr_dowodu.Dowod));
		
		d.AddKnown("Datawystawienia", Storage.DateToDbInt(Data_wystawienia.Data));
		
		d.AddKnown("Datasprzeddostawy", Storage.DateToDbInt(Data_sprzeddostawy.Data));
		
		d.AddKnown("Datawplywu", Storage.DateToDbInt(Data_wplywu.Data));
		
		// Int and decimal columns are passed as plain values. Strings, dates and bools go through
		// the same Storage conversions that the Prepare methods use.
		d.AddKnown("Miesiac", Miesiac.Miesiac);
		
		d.AddKnown("Rok", Rok.Rok);
		
		d.AddKnown("Rejestr", Storage.StringToDbString(Rejestr.Rejestr));
		
		d.AddKnown("RejestrVAT", Storage.StringToDbString(Rejestr_VAT.Rejestr));
		
		d.AddKnown("Operator", Storage.StringToDbString(Operator.Operator));
		
		d.AddKnown("RDAnalityk", Storage.StringToDbString(RD_Analityk.RD_analityk_P));
		
		d.AddKnown("Anal", Anal.Konto_anal_);
		
		d.AddKnown("NZKontrahenta", Storage.StringToDbString(NZ_Kontrahenta.Nazwa));
		
		d.AddKnown("Nip", Storage.StringToDbString(Nip.Nip));
		
		d.AddKnown("Nrdokumentu", Storage.StringToDbString(Nr_dokumentu.Nr_dokumentu_1));
		
		d.AddKnown("Zaokraglenie", Zaokraglenie.Obroty);
		
		d.AddKnown("Brutto", Brutto.Obroty);
		
		d.AddKnown("POLEDodatkowe", POLE_Dodatkowe.POLE_Dodat_DekVat);
		
		d.AddKnown("Tresc", Storage.StringToDbString(Tresc.Tresc));
		
		d.AddKnown("Terminzaplaty", Storage.DateToDbInt(Termin_zaplaty.Data));
		
		// The plain field goes through the Czy_przekazane_ getter and BooleanToDbBit, like the bit
		// columns held in holders.
		d.AddKnown("Czyprzekazane", Storage.BooleanToDbBit(Czy_przekazane_));
		
		d.AddKnown("NrPary", Storage.StringToDbString(Nr_Pary.Nr_pary));
		
		d.AddKnown("Licznikzmian", Licznik_zmian);
		
		d.AddKnown("Miesiacpodatkowy", Miesiac_podatkowy.Miesiac);
		
		d.AddKnown("Rokpodatkowy", Rok_podatkowy.Rok);
		
		d.AddKnown("datarobocza", Storage.DateToDbInt(data_robocza.Data));
		
		d.AddKnown("poziom", poziom);
		
		d.AddKnown("DomcaPlus2", Storage.BooleanToDbBit(Do_m_ca_Plus_2.Tak_Nie_P));
		
		d.InitSource();
		// Records the keys just written, so a following Write goes to Update and targets this row.
		UpdateIdentity();
	}

	
	/// <summary>
	/// Do database update using data in object
	/// </summary>
	public virtual void Update()
	{
		// The engine is created without SQL; SetSQL supplies the statement only once at least one
		// column is known to be dirty.
		DataEngine d = new DataEngine(databaseName);
		// With any key unknown there is no row to match, so nothing is written and dirty flags and
		// the row view stay as they are.
		if (identityRok == null|| identityMiesiac == null|| identityNr_dowodu == null|| identityPOLE_Dodatkowe == null|| identityCzy_przekazane_ == null) return;
		// Collects "column=@column" pairs separated by commas. Its length decides whether a
		// separator is needed, and later whether there is anything to write.
		StringBuilder sb = new StringBuilder();
		#region Update statement
		// Each dirty column is converted once into a local, added as a parameter, appended to SET
		// and, when a view is held, stored in the view. The view and the database therefore
		// receive the same converted value.
		if (Nr_dowodu.isDirty_Dowod)
		{
			object paramNrdowodu = Storage.StringToDbString(Nr_dowodu.Dowod);
			d.AddKnown("Nrdowodu", paramNrdowodu);
			if (sb.Length>0) sb.Append(", ");
			sb.Append("Nrdowodu=@Nrdowodu");
			if (dataRowView!=null) dataRowView["Nrdowodu"] = paramNrdowodu;
		}
        
		if (Data_wystawienia.isDirty_Data)
		{
			object paramDatawystawienia = Storage.DateToDbInt(Data_wystawienia.Data);
			d.AddKnown("Datawystawienia", paramDatawystawienia);
			if (sb.Length>0) sb.Append(", ");
			sb.Append("Datawystawienia=@Datawystawienia");
			if (dataRowView!=null) dataRowView["Datawystawienia"] = paramDatawystawienia;
		}
        
		if (Data_sprzeddostawy.isDirty_Data)
		{
			object paramDatasprzeddostawy = Storage.DateToDbInt(Data_sprzeddostawy.Data);
			d.AddKnown("Datasprzeddostawy", paramDatasprzeddostawy);
			if (sb.Length>0) sb.Append(", ");
			sb.Append("Datasprzeddostawy=@Datasprzeddostawy");
			if (dataRowView!=null) dataRowView["Datasprzeddostawy"] = paramDatasprzeddostawy;
		}
        
		if (Data_wplywu.isDirty_Data)
		{
			object paramDatawplywu = Storage.DateToDbInt(Data_wplywu.Data);
			d.AddKnown("Datawplywu", paramDatawplywu);
			if (sb.Length>0) sb.Append(", ");
			sb.Append("Datawplywu=@Datawplywu");
			if (dataRowView!=null) dataRowView["Datawplywu"] = paramDatawplywu;
		}
        
		// Key columns can be set here too; the WHERE clause still uses the identity values, so the
		// row matched is the one as last stored.
		if (Miesiac.isDirty_Miesiac)
		{
			object paramMiesiac = Miesiac.Miesiac;
			d.AddKnown("Miesiac", paramMiesiac);
			if (sb.Length>0) sb.Append(", ");
			sb.Append("Miesiac=@Miesiac");
			if (dataRowView!=null) dataRowView["Miesiac"] = paramMiesiac;
		}
        
		if (Rok.isDirty_Rok)
		{
			object paramRok = Rok.Rok;
			d.AddKnown("Rok", paramRok);
			if (sb.Length>0) sb.Append(", ");
			sb.Append("Rok=@Rok");
			if (dataRowView!=null) dataRowView["Rok"] = paramRok;
		}
        
		if (Rejestr.isDirty_Rejestr)
		{
			object paramRejestr = Storage.StringToDbString(Rejestr.Rejestr);
			d.AddKnown("Rejestr", paramRejestr);
			if (sb.Length>0) sb.Append(", ");
			sb.Append("Rejestr=@Rejestr");
			if (dataRowView!=null) dataRowView["Rejestr"] = paramRejestr;
		}
        
		if (Rejestr_VAT.isDirty_Rejestr)
		{
			object paramRejestrVAT = Storage.StringToDbString(Rejestr_VAT.Rejestr);
			d.AddKnown("RejestrVAT", paramRejestrVAT);
			if (sb.Length>0) sb.Append(", ");
			sb.Append("RejestrVAT=@RejestrVAT");
			if (dataRowView!=null) dataRowView["RejestrVAT"] = paramRejestrVAT;
		}
        
		if (Operator.isDirty_Operator)
		{
			object paramOperator = Storage.StringToDbString(Operator.Operator);
			d.AddKnown("Operator", paramOperator);
			if (sb.Length>0) sb.Append(", ");
			sb.Append("Operator=@Operator");
			if (dataRowView!=null) dataRowView["Operator"] = paramOperator;
		}
        
		if (RD_Analityk.isDirty_RD_analityk_P)
		{
			object paramRDAnalityk = Storage.StringToDbString(RD_Analityk.RD_analityk_P);
			d.AddKnown("RDAnalityk", paramRDAnalityk);
			if (sb.Length>0) sb.Append(", ");
			sb.Append("RDAnalityk=@RDAnalityk");
			if (dataRowView!=null) dataRowView["RDAnalityk"] = paramRDAnalityk;
		}
        
		if (Anal.isDirty_Konto_anal_)
		{
			object paramAnal = Anal.Konto_anal_;
			d.AddKnown("Anal", paramAnal);
			if (sb.Length>0) sb.Append(", ");
			sb.Append("Anal=@Anal");
			if (dataRowView!=null) dataRowView["Anal"] = paramAnal;
		}
        
		if (NZ_Kontrahenta.isDirty_Nazwa)
		{
			object paramNZKontrahenta = Storage.StringToDbString(NZ_Kontrahenta.Nazwa);
			d.AddKnown("NZKontrahenta", paramNZKontrahenta);
			if (sb.Length>0) sb.Append(", ");
			sb.Append("NZKontrahenta=@NZKontrahenta");
			if (dataRowView!=null) dataRowView["NZKontrahenta"] = paramNZKontrahenta;
		}
        
		if (Nip.isDirty_Nip)
		{
			object paramNip = Storage.StringToDbString(Nip.Nip);
			d.AddKnown("Nip", paramNip);
			if (sb.Length>0) sb.Append(", ");
			sb.Append("Nip=@Nip");
			if (dataRowView!=null) dataRowView["Nip"] = paramNip;
		}
        
		if (Nr_dokumentu.isDirty_Nr_dokumentu_1)
		{
			object paramNrdokumentu = Storage.StringToDbString(Nr_dokumentu.Nr_dokumentu_1);
			d.AddKnown("Nrdokumentu", paramNrdokumentu);
			if (sb.Length>0) sb.Append(", ");
			sb.Append("Nrdokumentu=@Nrdokumentu");
			if (dataRowView!=null) dataRowView["Nrdokumentu"] = paramNrdokumentu;
		}
        
		if (Zaokraglenie.isDirty_Obroty)
		{
			object paramZaokraglenie = Zaokraglenie.Obroty;
			d.AddKnown("Zaokraglenie", paramZaokraglenie);
			if (sb.Length>0) sb.Append(", ");
			sb.Append("Zaokraglenie=@Zaokraglenie");
			if (dataRowView!=null) dataRowView["Zaokraglenie"] = paramZaokraglenie;
		}
        
		if (Brutto.isDirty_Obroty)
		{
			object paramBrutto = Brutto.Obroty;
			d.AddKnown("Brutto", paramBrutto);
			if (sb.Length>0) sb.Append(", ");
			sb.Append("Brutto=@Brutto");
			if (dataRowView!=null) dataRowView["Brutto"] = paramBrutto;
		}
        
		if (POLE_Dodatkowe.isDirty_POLE_Dodat_DekVat)
		{
			object paramPOLEDodatkowe = POLE_Dodatkowe.POLE_Dodat_DekVat;
			d.AddKnown("POLEDodatkowe", paramPOLEDodatkowe);
			if (sb.Length>0) sb.Append(", ");
			sb.Append("POLEDodatkowe=@POLEDodatkowe");
			if (dataRowView!=null) dataRowView["POLEDodatkowe"] = paramPOLEDodatkowe;
		}
        
		if (Tresc.isDirty_Tresc)
		{
			object paramTresc = Storage.StringToDbString(Tresc.Tresc);
			d.AddKnown("Tresc", paramTresc);
			if (sb.Length>0) sb.Append(", ");
			sb.Append("Tresc=@Tresc");
			if (dataRowView!=null) dataRowView["Tresc"] = paramTresc;
		}
        
		if (Termin_zaplaty.isDirty_Data)
		{
			object paramTerminzaplaty = Storage.DateToDbInt(Termin_zaplaty.Data);
			d.AddKnown("Terminzaplaty", paramTerminzaplaty);
			if (sb.Length>0) sb.Append(", ");
			sb.Append("Terminzaplaty=@Terminzaplaty");
			if (dataRowView!=null) dataRowView["Terminzaplaty"] = paramTerminzaplaty;
		}
        
		// Czyprzekazane is both settable and a key column, so flipping it updates the stored bit
		// while the row is matched by identityCzy_przekazane_.
		if (isDirty_Czy_przekazane_)
		{
			object paramCzyprzekazane = Storage.BooleanToDbBit(Czy_przekazane_);
			d.AddKnown("Czyprzekazane", paramCzyprzekazane);
			if (sb.Length>0) sb.Append(", ");
			sb.Append("Czyprzekazane=@Czyprzekazane");
			if (dataRowView!=null) dataRowView["Czyprzekazane"] = paramCzyprzekazane;
		}
        
		if (Nr_Pary.isDirty_Nr_pary)
		{
			object paramNrPary = Storage.StringToDbString(Nr_Pary.Nr_pary);
			d.AddKnown("NrPary", paramNrPary);
			if (sb.Length>0) sb.Append(", ");
			sb.Append("NrPary=@NrPary");
			if (dataRowView!=null) dataRowView["NrPary"] = paramNrPary;
		}
        
		if (isDirty_Licznik_zmian)
		{
			object paramLicznikzmian = Licznik_zmian;
			d.AddKnown("Licznikzmian", paramLicznikzmian);
			if (sb.Length>0) sb.Append(", ");
			sb.Append("Licznikzmian=@Licznikzmian");
			if (dataRowView!=null) dataRowView["Licznikzmian"] = paramLicznikzmian;
		}
        
		if (Miesiac_podatkowy.isDirty_Miesiac)
		{
			object paramMiesiacpodatkowy = Miesiac_podatkowy.Miesiac;
			d.AddKnown("Miesiacpodatkowy", paramMiesiacpodatkowy);
			if (sb.Length>0) sb.Append(", ");
			sb.Append("Miesiacpodatkowy=@Miesiacpodatkowy");
			if (dataRowView!=null) dataRowView["Miesiacpodatkowy"] = paramMiesiacpodatkowy;
		}
        
		if (Rok_podatkowy.isDirty_Rok)
		{
			object paramRokpodatkowy = Rok_podatkowy.Rok;
			d.AddKnown("Rokpodatkowy", paramRokpodatkowy);
			if (sb.Length>0) sb.Append(", ");
			sb.Append("Rokpodatkowy=@Rokpodatkowy");
			if (dataRowView!=null) dataRowView["Rokpodatkowy"] = paramRokpodatkowy;
		}
        
		if (data_robocza.isDirty_Data)
		{
			object paramdatarobocza = Storage.DateToDbInt(data_robocza.Data);
			d.AddKnown("datarobocza", paramdatarobocza);
			if (sb.Length>0) sb.Append(", ");
			sb.Append("datarobocza=@datarobocza");
			if (dataRowView!=null) dataRowView["datarobocza"] = paramdatarobocza;
		}
        
		// poziom is a plain int field, so its value goes to the database and view without
		// conversion.
		if (isDirty_poziom)
		{
			object paramporiom = poziom;
			d.AddKnown("poziom", paramporiom);
			if (sb.Length>0) sb.Append(", ");
			sb.Append("poziom=@poziom");
			if (dataRowView!=null) dataRowView["poziom"] = paramporiom;
		}
        
		if (Do_m_ca_Plus_2.isDirty_Tak_Nie_P)
		{
			object paramDomcaPlus2 = Storage.BooleanToDbBit(Do_m_ca_Plus_2.Tak_Nie_P);
			d.AddKnown("DomcaPlus2", paramDomcaPlus2);
			if (sb.Length>0) sb.Append(", ");
			sb.Append("DomcaPlus2=@DomcaPlus2");
			if (dataRowView!=null) dataRowView["DomcaPlus2"] = paramDomcaPlus2;
		}
        
		#endregion		
		// With nothing dirty, no statement runs and identity is not refreshed.
		if (sb.Length>0)
		{
			// The WHERE clause uses the identity captured at read, insert or last update, not the current
			// field values. This lets a change to Rok, Miesiac, Nr_dowodu, POLE_Dodatkowe or
			// Czy_przekazane_ still find the row as it was stored.
			d.AddKnown("KeyRok", identityRok.Value);
			d.AddKnown("KeyMiesiac", identityMiesiac.Value);
			d.AddKnown("KeyNr_dowodu", Storage.StringToDbString(identityNr_dowodu));
			d.AddKnown("KeyPOLE_Dodatkowe", identityPOLE_Dodatkowe.Value);
			// Each key value is converted the same way as its column, here with BooleanToDbBit, so
			// the comparison matches the stored form.
			d.AddKnown("KeyCzy_przekazane_", Storage.BooleanToDbBit(identityCzy_przekazane_.Value));
			// SET lists only the dirty columns. Example: with just Brutto and Tresc dirty, the
			// statement reads SET Brutto=@Brutto, Tresc=@Tresc followed by the five-column WHERE.
			d.SetSQL("UPDATE "+SQLSafeSourceName+" SET "+sb+" WHERE Rok=@KeyRok AND Miesiac=@KeyMiesiac AND Nrdowodu=@KeyNr_dowodu AND POLEDodatkowe=@KeyPOLE_Dodatkowe AND Czyprzekazane=@KeyCzy_przekazane_");
			d.Execute();
			// Refreshes identity from the current values so a changed key is followed; dirty flags
			// are not cleared here.
			UpdateIdentity();
		}
	}
	
	/// <summary>
	/// Do database delete using data in object
	/// </summary>
	public virtual void Delete()
	{
		// Unlike Update, there is no null check: .Value on an unset key throws
		// InvalidOperationException. ReadIdentity, Insert or Update must have supplied the keys
		// first.
		DataEngine d = new DataEngine(databaseName);
		d.AddKnown("KeyRok", identityRok.Value);
		d.AddKnown("KeyMiesiac", identityMiesiac.Value);
		d.AddKnown("KeyNr_dowodu", Storage.StringToDbString(identityNr_dowodu));
		d.AddKnown("KeyPOLE_Dodatkowe", identityPOLE_Dodatkowe.Value);
		d.AddKnown("KeyCzy_przekazane_", Storage.BooleanToDbBit(identityCzy_przekazane_.Value));
		// Matches on the stored identity, not the current values. Values and identity are left
		// untouched, so a later Write would still choose Update.
		d.SetSQL("DELETE FROM "+SQLSafeSourceName+" WHERE Rok=@KeyRok AND Miesiac=@KeyMiesiac AND Nrdowodu=@KeyNr_dowodu AND POLEDodatkowe=@KeyPOLE_Dodatkowe AND Czyprzekazane=@KeyCzy_przekazane_");
		d.Execute();
	}
	
	}
}
