using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using KMPRuntime.Database;
using KMPRuntime.Lang;

namespace RalsaDex {

	public partial class TableKastra_USBO : ISqlTable {
		private static string databaseName = "INFRA";
		private static string origSourceName = "usbo";
		/// <summary>
		/// This is a static, per-class source list. It is separate from the list of TableSTOSNRINW
		/// but follows the same first-entry rule.
		/// </summary>
		private static List<string> tempSourceName = new List<string>();
		//(int) - Rok
		private DataRok data_Rok = new DataRok();
		//(int) - Miesiac
		private DataMiesiac data_Miesiac = new DataMiesiac();
		//(string) - KRST
		private DataKRST data_KRST = new DataKRST();
		//(string) - DSP
		private DataDSP data_DSP = new DataDSP();
		//(string) - SyRodzWNP
		private DataSySlownik data_SyRodzWNP = new DataSySlownik();
		//(long) - NrInw
		private DataS_Indeks data_NrInw = new DataS_Indeks();
		//(string) - Nazwa
		private DataNZ_asortymentu data_Nazwa = new DataNZ_asortymentu();
		//(int) - SyZak
		private DataSY_zakladu_Z data_SyZak = new DataSY_zakladu_Z();
		//(string) - SyStan
		private DataKonto_anal_ data_SyStan = new DataKonto_anal_();
		//(string) - SyMod
		private DataKonto_anal_ data_SyMod = new DataKonto_anal_();
		//(string) - LiczUmAm
		private DataS_Wsk_nalicz_amort_ data_LiczUmAm = new DataS_Wsk_nalicz_amort_();
		//(string) - RachBilPod
		private DataS_Amort_podat_bilan_ data_RachBilPod = new DataS_Amort_podat_bilan_();
		//(string) - MetodaBil
		private DataS_Metoda_amortyzacji data_MetodaBil = new DataS_Metoda_amortyzacji();
		//(string) - MetodaPod
		private DataS_Metoda_amortyzacji data_MetodaPod = new DataS_Metoda_amortyzacji();
		//(string) - StopaUstBil
		private DataTak_Nie_P data_StopaUstBil = new DataTak_Nie_P();
		//(string) - StopaUstPod
		private DataTak_Nie_P data_StopaUstPod = new DataTak_Nie_P();
		//(decimal) - StopaBil
		private DataS_Procent data_StopaBil = new DataS_Procent();
		//(decimal) - StopaPod
		private DataS_Procent data_StopaPod = new DataS_Procent();
		//(string) - WspPodwBil
		private DataS_Wspolczynnik_podw_ data_WspPodwBil = new DataS_Wspolczynnik_podw_();
		//(string) - WspPodwPod
		private DataS_Wspolczynnik_podw_ data_WspPodwPod = new DataS_Wspolczynnik_podw_();
		//(decimal) - WspSkupNskup
		private DataS_Procent data_WspSkupNskup = new DataS_Procent();
		//(string) - BlokadaBil
		private DataTak_Nie_P data_BlokadaBil = new DataTak_Nie_P();
		//(string) - BlokadaPod
		private DataTak_Nie_P data_BlokadaPod = new DataTak_Nie_P();
		//(string) - Sezon
		private DataTak_Nie_P data_Sezon = new DataTak_Nie_P();
		//(decimal) - OdpisBil
		private DataS_Kwota data_OdpisBil = new DataS_Kwota();
		//(decimal) - OdpisPod
		private DataS_Kwota data_OdpisPod = new DataS_Kwota();
		//(decimal) - WPBORR
		private DataS_Kwota data_WPBORR = new DataS_Kwota();
		//(decimal) - WPPrzychRR
		private DataS_Kwota data_WPPrzychRR = new DataS_Kwota();
		//(decimal) - WPRozOgRR
		private DataS_Kwota data_WPRozOgRR = new DataS_Kwota();
		//(decimal) - WPRozCzRR
		private DataS_Kwota data_WPRozCzRR = new DataS_Kwota();
		//(decimal) - WPBrutto
		private DataS_Kwota data_WPBrutto = new DataS_Kwota();
		//(decimal) - UmBORR
		private DataS_Kwota data_UmBORR = new DataS_Kwota();
		//(decimal) - UmPrzychRR
		private DataS_Kwota data_UmPrzychRR = new DataS_Kwota();
		//(decimal) - UmRozOgRR
		private DataS_Kwota data_UmRozOgRR = new DataS_Kwota();
		//(decimal) - UmRozCzRR
		private DataS_Kwota data_UmRozCzRR = new DataS_Kwota();
		//(decimal) - UmBiezRR
		private DataS_Kwota data_UmBiezRR = new DataS_Kwota();
		//(decimal) - UmKorRR
		private DataS_Kwota data_UmKorRR = new DataS_Kwota();
		//(decimal) - UmNarast
		private DataS_Kwota data_UmNarast = new DataS_Kwota();
		//(decimal) - WPBOMM
		private DataS_Kwota data_WPBOMM = new DataS_Kwota();
		//(decimal) - WPPrzychMM
		private DataS_Kwota data_WPPrzychMM = new DataS_Kwota();
		//(decimal) - WPRozOgMM
		private DataS_Kwota data_WPRozOgMM = new DataS_Kwota();
		//(decimal) - WPRozCzMM
		private DataS_Kwota data_WPRozCzMM = new DataS_Kwota();
		//(decimal) - UmBOMM
		private DataS_Kwota data_UmBOMM = new DataS_Kwota();
		//(decimal) - UmPrzychMM
		private DataS_Kwota data_UmPrzychMM = new DataS_Kwota();
		//(decimal) - UmRozOgMM
		private DataS_Kwota data_UmRozOgMM = new DataS_Kwota();
		//(decimal) - UmRozCzMM
		private DataS_Kwota data_UmRozCzMM = new DataS_Kwota();
		//(decimal) - UmBiezMM
		private DataS_Kwota data_UmBiezMM = new DataS_Kwota();
		//(decimal) - UmKorMM
		private DataS_Kwota data_UmKorMM = new DataS_Kwota();
		//(decimal) - AmBilBORR
		private DataS_Kwota data_AmBilBORR = new DataS_Kwota();
		//(decimal) - AmBilBiezRR
		private DataS_Kwota data_AmBilBiezRR = new DataS_Kwota();
		//(decimal) - AmBilKorRR
		private DataS_Kwota data_AmBilKorRR = new DataS_Kwota();
		//(decimal) - AmBilRozCzRR
		private DataS_Kwota data_AmBilRozCzRR = new DataS_Kwota();
		//(decimal) - AmPodBORR
		private DataS_Kwota data_AmPodBORR = new DataS_Kwota();
		//(decimal) - AmPodBiezRR
		private DataS_Kwota data_AmPodBiezRR = new DataS_Kwota();
		//(decimal) - AmPodKorRR
		private DataS_Kwota data_AmPodKorRR = new DataS_Kwota();
		//(decimal) - AmPodRozCzRR
		private DataS_Kwota data_AmPodRozCzRR = new DataS_Kwota();
		//(decimal) - AmBilBOMM
		private DataS_Kwota data_AmBilBOMM = new DataS_Kwota();
		//(decimal) - AmBilBiezMM
		private DataS_Kwota data_AmBilBiezMM = new DataS_Kwota();
		//(decimal) - AmBilKorMM
		private DataS_Kwota data_AmBilKorMM = new DataS_Kwota();
		//(decimal) - AmBilRozCzMM
		private DataS_Kwota data_AmBilRozCzMM = new DataS_Kwota();
		//(decimal) - AmPodBOMM
		private DataS_Kwota data_AmPodBOMM = new DataS_Kwota();
		//(decimal) - AmPodBiezMM
		private DataS_Kwota data_AmPodBiezMM = new DataS_Kwota();
		//(decimal) - AmPodKorMM
		private DataS_Kwota data_AmPodKorMM = new DataS_Kwota();
		//(decimal) - AmPodRozCzMM
		private DataS_Kwota data_AmPodRozCzMM = new DataS_Kwota();
		//(decimal) - AmNKUPRR
		private DataS_Kwota data_AmNKUPRR = new DataS_Kwota();
		//(decimal) - AmNKUPMM
		private DataS_Kwota data_AmNKUPMM = new DataS_Kwota();
		//(decimal) - AmBilNarast
		private DataS_Kwota data_AmBilNarast = new DataS_Kwota();
		//(decimal) - AmPodNarast
		private DataS_Kwota data_AmPodNarast = new DataS_Kwota();
		//(decimal) - DotacNKUPNarast
		private DataS_Kwota data_DotacNKUPNarast = new DataS_Kwota();
		//(decimal) - DotacNKUPRR
		private DataS_Kwota data_DotacNKUPRR = new DataS_Kwota();
		//(decimal) - DotacNKUPMM
		private DataS_Kwota data_DotacNKUPMM = new DataS_Kwota();
		//(decimal) - DotacNRozCzRR
		private DataS_Kwota data_DotacNRozCzRR = new DataS_Kwota();
		//(decimal) - DotacNRozCzMM
		private DataS_Kwota data_DotacNRozCzMM = new DataS_Kwota();
		//(decimal) - UlgaInwNarast
		private DataS_Kwota data_UlgaInwNarast = new DataS_Kwota();
		//(decimal) - UlgaInwRR
		private DataS_Kwota data_UlgaInwRR = new DataS_Kwota();
		//(decimal) - UlgaInwMM
		private DataS_Kwota data_UlgaInwMM = new DataS_Kwota();
		//(decimal) - UlgaInwRozCzRR
		private DataS_Kwota data_UlgaInwRozCzRR = new DataS_Kwota();
		//(decimal) - UlgaInwRozCzMM
		private DataS_Kwota data_UlgaInwRozCzMM = new DataS_Kwota();
		//(string) - SyRoMaj
		private DataSySlownik data_SyRoMaj = new DataSySlownik();
		//(string) - SyGrRoMaj
		private DataSySlownik data_SyGrRoMaj = new DataSySlownik();
		//(string) - SyGoWy
		private DataSySlownik data_SyGoWy = new DataSySlownik();
		//(string) - SyRodzDz
		private DataSySlownik data_SyRodzDz = new DataSySlownik();
		//(string) - SumaIloCzSkl
		private DataSySlownik data_SumaIloCzSkl = new DataSySlownik();
		//(int) - SyGrWNP
		private DataSySlownik data_SyGrWNP = new DataSySlownik();
		//(string) - SyDost
		private DataKonto_anal_ data_SyDost = new DataKonto_anal_();
		//(string) - SyDotacji
		private DataSySlownik data_SyDotacji = new DataSySlownik();
		//(string) - WskRozchCa
		private DataTak_Nie_P data_WskRozchCa = new DataTak_Nie_P();
		//(string) - WskPrzerzutu
		private DataTak_Nie_P data_WskPrzerzutu = new DataTak_Nie_P();
		//(string) - WskLaczenia
		private DataTak_Nie_P data_WskLaczenia = new DataTak_Nie_P();
		//(string) - WskPodzialu
		private DataTak_Nie_P data_WskPodzialu = new DataTak_Nie_P();
		//(string) - WspPrzeceny
		private DataTak_Nie_P data_WspPrzeceny = new DataTak_Nie_P();
		//(string) - WskZmianKRST
		private DataTak_Nie_P data_WskZmianKRST = new DataTak_Nie_P();
		//(string) - WskModerniz
		private DataTak_Nie_P data_WskModerniz = new DataTak_Nie_P();
		//(string) - WskDokOper
		private DataTak_Nie_P data_WskDokOper = new DataTak_Nie_P();
		//(string) - WskWNP
		private DataTak_Nie_P data_WskWNP = new DataTak_Nie_P();
		//(string) - WskModOpis
		private DataTak_Nie_P data_WskModOpis = new DataTak_Nie_P();
		//(DateTime) - DzZakup
		private DataData data_DzZakup = new DataData();
		//(DateTime) - DzPrzych
		private DataData data_DzPrzych = new DataData();
		//(DateTime) - DzRozch
		private DataData data_DzRozch = new DataData();
		//(DateTime) - DzEkspl
		private DataData data_DzEkspl = new DataData();
		//(int) - RokProd
		private DataRok data_RokProd = new DataRok();
		//(int) - MiesProd
		private DataMiesiac data_MiesProd = new DataMiesiac();
		//(string) - NrFabr
		private DataNrFabr data_NrFabr = new DataNrFabr();
		//(int) - IloCzSkl
		private DataNrCzSkl data_IloCzSkl = new DataNrCzSkl();
		//(string) - SyTyp
		private DataSySlownik data_SyTyp = new DataSySlownik();
		//(string) - Komentarz
		private DataKomentarz data_Komentarz = new DataKomentarz();

		// Void Delete
		public virtual void Delete() {
			DataEngine dataEngine = new DataEngine(databaseName);
			StringBuilder write = new StringBuilder();
			dataEngine.Add("KeyIdentity", identity);
			// The row is matched only by id_num, using the instance's identity value. No other
			// column is compared.
			dataEngine.SetSQL("DELETE FROM " + SQLSafeSourceName + " WHERE id_num=@KeyIdentity");
			dataEngine.Execute();
		}
	}

	// table STOSNRINW has wzrowky 'Rok', 'Klucz', 'NrInw' & 1 keys
	public class TableSTOSNRINW: ISqlTable {
		/// <summary>
		/// The database name is shared by every statement this class builds. GetDatabase returns it
		/// unchanged.
		/// </summary>
		private static string databaseName = "INFRA";
		private static string origSourceName = "test";
		private static List<string> tempSourceName = new List<string>();

		//(int) - Rok
		private DataRok data_Rok = new DataRok();

		//(string) - Klucz
		private DataS_Indeks data_Klucz = new DataS_Indeks();

		/// <summary>
		/// While any temporary source is registered, the latest one pushed wins. SetSource appends
		/// and ResetSource removes the last entry, so a nested SetSource call changes the name
		/// until its ResetSource. The list is static, so it applies to every
		/// instance of this class at once.
		/// </summary>
		private string SourceName { get { if (tempSourceName.Count > 0) { return tempSourceName[tempSourceName.Count - 1]; } return origSourceName; } }
		private string SQLSafeSourceName { get { return KMPRuntime.Database.DataEngine.MakeSafeName(SourceName); } }

		// Wrapper Rok
		public virtual DataRok Rok { get { return data_Rok; } }

		// Wrapper Klucz
		public virtual DataS_Indeks Klucz { get { return data_Klucz; } }

		private string whereFilter;
		private string fields;
		private string order;
		System.Data.DataRowView dataRowView;
		/// <summary>
		/// The same pattern is used in both directions by NrInw_String, so text produced by the
		/// getter can be parsed back by the setter.
		/// </summary>
		private const string format_NrInw = "##########";
		public long field_NrInw;
		public bool isDirty_NrInw;

		// string FormatNrInw
		public virtual string FormatNrInw { get { return format_NrInw; } }

		// int Rok accessor
		private int? identityRok;
		// string Klucz accessor
		private string identityKlucz;
		// long NrInw accessor
		private long? identityNrInw;

		// long NrInw accessor forwarded from field value
		public virtual long NrInw { get { return field_NrInw; } set { if (field_NrInw != value) { field_NrInw = value; isDirty_NrInw = true; if (eventUpdate_NrInw != null) eventUpdate_NrInw(this, null); } } }
		/// <summary>
		/// Raised only by the NrInw property setter, and only when the value actually changes; the
		/// event arguments are null. Direct writes to field_NrInw raise nothing and set no flag.
		/// </summary>
		public event EventHandler eventUpdate_NrInw;

		// string NrInw_String forwarded from field value to String
		public virtual string NrInw_String { get { return Language.Str(NrInw, format_NrInw); } set { NrInw = Language.ValLong(value, format_NrInw); } }

		/* \kmpdoc
		 * \brief Removes identity from the current Dataset
		 * \ingroup DatabaseTool-sql
		 * \help
		 * Removes identity from main table (Identity is nesessary for update and
		 * delete records in database).\n\n
		 * See more: DataBase/Statements/Delete/
		 */
		public virtual void ResetIdentity() {
			// Clearing all three key parts and the row link makes the next Write insert a new row
			// instead of updating the one previously read.
			dataRowView = null;
			identityRok = null;
			identityKlucz = null;
			identityNrInw = null;
		}

		/* \kmpdoc
		 * \brief Reads primary key of the current Dataset
		 * \ingroup DatabaseTool-sql
		 * \param dataRowView Identity data row view
		 * \help
		 * Base function to generate database read functions. Only to be used
		 * with current Dataset - results after read function in other dataset 
		 * will be desynchronised.
		 */
		public virtual void ReadIdentity(DataRowView dataRowView) {
			// The row view is kept so that Update can mirror written values back into it. Key
			// values come from the row, not from the wrappers, so ReadIdentity can run before or
			// after the Read* field calls.
			this.dataRowView = dataRowView;
			identityRok = Storage.DbIntegerToInt(dataRowView["Rok"]);
			identityKlucz = Storage.DbStringToString(dataRowView["Klucz"]);
			identityNrInw = Storage.DbIntegerToLong(dataRowView["NrInw"]);
		}

		// Internal void UpdateIdentity
		private void UpdateIdentity() {
			// This takes the raw field values as they are now, so it must run after the values
			// have been written. ReadIdentity takes them from the row instead.
			identityRok = this.Rok.field_Rok;
			identityKlucz = this.Klucz.field_S_Indeks;
			identityNrInw = this.field_NrInw;
		}

		/* \kmpdoc
		 * \brief Generated function to read database Rok field to wrapper in current Dataset
		 * \ingroup DatabaseTool-sql
		 * \param dataRowView Identity data row view
		 * \help
		 * Base function to generate database read functions. Only to be used
		 * with current Dataset - results after read function in other dataset 
		 * will be desynchronised.
		 */
		public virtual void ReadRok(DataRowView dataRowView) {
			 // This assigns through the Rok wrapper property, so any change tracking that property
			 // does applies to values loaded here too.
			 this.Rok.Rok = Storage.DbIntegerToInt(dataRowView["Rok"]);
		}

		/* \kmpdoc
		 * \brief Generated function to read database Klucz field to wrapper in current Dataset
		 * \ingroup DatabaseTool-sql
		 * \param dataRowView Identity data row view
		 * \help
		 * Base function to generate database read functions. Only to be used
		 * with current Dataset - results after read function in other dataset 
		 * will be desynchronised.
		 */
		public virtual void ReadKlucz(DataRowView dataRowView) {
			 this.Klucz.S_Indeks = Storage.DbStringToString(dataRowView["Klucz"]);
		}
		
		/* \kmpdoc
		 * \brief Generated function to read database NrInw field to wrapper in current Dataset
		 * \ingroup DatabaseTool-sql
		 * \param dataRowView Identity data row view
		 * \help
		 * Base function to generate database read functions. Only to be used
		 * with current Dataset - results after read function in other dataset 
		 * will be desynchronised.
		 */
		public virtual void ReadNrInw(DataRowView dataRowView) {
			 // This goes through the NrInw property, so a value that differs from the current one
			 // sets isDirty_NrInw and raises eventUpdate_NrInw. After loading a row, call
			 // ResetDirty if the loaded values should not count as changes.
			 this.NrInw = Storage.DbIntegerToLong(dataRowView["NrInw"]);
		}

		/* \kmpdoc
		 * \brief Generated function to convert Rok from decimal to database's datatype
		 * \ingroup DatabaseTool-sql
		 * \param val Rok value as decimal
		 * \return database's Datatype
		 * \help
		 * Base function to generate database write functions. This function only
		 * converts value to the database format, to write you need to get the 
		 * correct TableX (ISQLTable instance) and execute Write function. The 
		 * TableX instance may differ between databases\n
		 */
		public virtual object PrepareRok(decimal val) {
			 // An explicit decimal-to-Int32 conversion drops the fraction toward zero, so 2024.9
			 // becomes 2024. A value outside the int range throws OverflowException.
			 return (Int32)val;
		}

		/* \kmpdoc
		 * \brief Generated function to convert Rok from object to database's datatype
		 * \ingroup DatabaseTool-sql
		 * \param val Rok value as object
		 * \return database's Datatype
		 * \help
		 * Base function to generate database write functions. This function only
		 * converts value to the database format, to write you need to get the 
		 * correct TableX (ISQLTable instance) and execute Write function. The 
		 * TableX instance may differ between databases\n
		 */
		public virtual object PrepareRok(object val) {
			 // A null value is passed through as null instead of being converted, so callers can
			 // still write a database null.
			 if (val == null) return null; else return PrepareRok(Storage.NumberToDecimal(val));
		}

		/* \kmpdoc
		 * \brief Generated function to convert Klucz from string to database's datatype
		 * \ingroup DatabaseTool-sql
		 * \param val Klucz value as string
		 * \return database's Datatype
		 * \help
		 * Base function to generate database write functions. This function only
		 * converts value to the database format, to write you need to get the 
		 * correct TableX (ISQLTable instance) and execute Write function. The 
		 * TableX instance may differ between databases\n
		 */
		public virtual object PrepareKlucz(string val) {
			 return Storage.StringToDbString(val);
		}

		/* \kmpdoc
		 * \brief Generated function to convert Klucz from object to database's datatype
		 * \ingroup DatabaseTool-sql
		 * \param val Klucz value as object
		 * \return database's Datatype
		 * \help
		 * Base function to generate database write functions. This function only
		 * converts value to the database format, to write you need to get the 
		 * correct TableX (ISQLTable instance) and execute Write function. The 
		 * TableX instance may differ between databases\n
		 */
		public virtual object PrepareKlucz(object val) {
			 // A non-null value that is not a string throws InvalidCastException. No conversion to
			 // text is attempted.
			 if (val == null) return null; else return PrepareKlucz((string)val);
		}

		/* \kmpdoc
		 * \brief Generated function to convert NrInw from decimal to database's datatype
		 * \ingroup DatabaseTool-sql
		 * \param val NrInw value as decimal
		 * \return database's Datatype
		 * \help
		 * Base function to generate database write functions. This function only
		 * converts value to the database format, to write you need to get the 
		 * correct TableX (ISQLTable instance) and execute Write function. The 
		 * TableX instance may differ between databases\n
		 */
		public virtual object PrepareNrInw(decimal val) {
			 // This drops the fraction toward zero in the same way, so 12345.7 becomes 12345. A
			 // value outside the long range throws OverflowException.
			 return (Int64)val;
		}

		/* \kmpdoc
		 * \brief Generated function to convert NrInw from object to database's datatype
		 * \ingroup DatabaseTool-sql
		 * \param val NrInw value as object
		 * \return database's Datatype
		 * \help
		 * Base function to generate database write functions. This function only
		 * converts value to the database format, to write you need to get the 
		 * correct TableX (ISQLTable instance) and execute Write function. The 
		 * TableX instance may differ between databases\n
		 */
		public virtual object PrepareNrInw(object val) {
			 if (val == null) return null; else return PrepareNrInw(Storage.NumberToDecimal(val));
		}

		/* \kmpdoc
		 * \brief Register Rok fields with FieldsStack
		 * \ingroup DatabaseTool-sql
		 * \param reflect FieldStack instance
		 * \help
		 * This function creates connection beetween wrapper and FieldStack instance. By writing
		 * this connection you can access or modify data (currently selected Dataset) by 
		 * FieildStack instance in dynamic script language.\n
		 * See also: REF::DataBase::Data::GetField and REF::DataBase::Data::SetField
		 */
		public virtual void RegisterRok(FieldStack reflect) {
			 // The first setter goes through the wrapper property, which tracks changes. The
			 // second writes the raw field and bypasses tracking. (int)val is an unboxing cast, so
			 // the script must supply a boxed int; a boxed long or decimal throws
			 // InvalidCastException.
			 reflect.Register("Rok", "STOSNRINW", typeof(int), 
				new FieldStack.GetValue(delegate() { return this.Rok.Rok; }),
				new FieldStack.SetValue(delegate(object val) { this.Rok.Rok = (int)val; }), 
				new FieldStack.SetValue(delegate(object val) { this.Rok.field_Rok = (int)val; }), 
				new FieldStack.IsDirty(delegate() { return this.Rok.isDirty_Rok; }) );
		}

		/* \kmpdoc
		 * \brief Register Klucz fields with FieldsStack
		 * \ingroup DatabaseTool-sql
		 * \param reflect FieldStack instance
		 * \help
		 * This function creates connection beetween wrapper and FieldStack instance. By writing
		 * this connection you can access or modify data (currently selected Dataset) by 
		 * FieildStack instance in dynamic script language.\n
		 * See also: REF::DataBase::Data::GetField and REF::DataBase::Data::SetField
		 */
		public virtual void RegisterKlucz(FieldStack reflect) {
			 // As for Rok: the first setter tracks changes, the raw one does not. The value must
			 // be a string or null.
			 reflect.Register("Klucz", "STOSNRINW", typeof(string), 
				new FieldStack.GetValue(delegate() { return this.Klucz.S_Indeks; }),
				new FieldStack.SetValue(delegate(object val) { this.Klucz.S_Indeks = (string)val; }), 
				new FieldStack.SetValue(delegate(object val) { this.Klucz.field_S_Indeks = (string)val; }), 
				new FieldStack.IsDirty(delegate() { return this.Klucz.isDirty_S_Indeks; }) );
		}

		/* \kmpdoc
		 * \brief Register NrInw fields with FieldsStack
		 * \ingroup DatabaseTool-sql
		 * \param reflect FieldStack instance
		 * \help
		 * This function creates connection beetween wrapper and FieldStack instance. By writing
		 * this connection you can access or modify data (currently selected Dataset) by 
		 * FieildStack instance in dynamic script language.\n
		 * See also: REF::DataBase::Data::GetField and REF::DataBase::Data::SetField
		 */
		public virtual void RegisterNrInw(FieldStack reflect) {
			 // Setting through NrInw marks the field dirty and raises eventUpdate_NrInw. The raw
			 // setter does neither. The value must be a boxed long, not an int.
			 reflect.Register("NrInw", "STOSNRINW", typeof(long), 
				new FieldStack.GetValue(delegate() { return this.NrInw; }),
				new FieldStack.SetValue(delegate(object val) { this.NrInw = (long)val; }), 
				new FieldStack.SetValue(delegate(object val) { this.field_NrInw = (long)val; }), 
				new FieldStack.IsDirty(delegate() { return this.isDirty_NrInw; }) );
		}

		/* \kmpdoc
		 * \brief Gets source name to SQLTable
		 * \ingroup DatabaseTool-sql
		 * \return SQL object sourceName
		 * \help
		 * Source name in TableX is unnecessary, but if is exist, you can 
		 * create any instance SQL for many databases (like Clipper) if 
		 * datasource is mapping in database (name + source name).\n
		 * Source Name depends of the database "equivalent of source" (or
		 * unique database connection will be created and executed) to access 
		 * to data from that source in that database.
		 */
		public virtual string GetName() 
		{
			// This always returns the table's own name, even while a temporary source set with
			// SetSource is active.
			return origSourceName;
		}

		/* \kmpdoc
		 * \brief Gets current inited database
		 * \ingroup DatabaseTool-sql
		 * \return SQL object databaseName
		 * \help
		 * Database name in TableX is unnecessary, but if is exist, you can 
		 * create any instance SQL for many databases (like Clipper) if 
		 * datasource is mapping in database (name + source name).\n
		 * Database Name depends of the database (pre-inited before) to access
		 * to source in that database.
		 */
		public virtual string GetDatabase()
		{
			return databaseName;
		}

		/// <summary>
		/// The types here must match the column definitions in CreateTable, because both describe
		/// the same table.
		/// </summary>
		public virtual List<SqlColumn> GetStructure() {
			List<SqlColumn> structure = new List<SqlColumn>();
			structure.Add(new SqlColumn( "Rok", "int not null", "Rok" ));
			structure.Add(new SqlColumn( "Klucz", "varchar(10) not null", "Klucz" ));
			structure.Add(new SqlColumn( "NrInw", "bigint not null", "NrInw" ));
			return structure;
		}

		/* \kmpdoc
		 * \brief Gets is current Dataset has modified any fields in Dataset.
		 * \ingroup DatabaseTool-sql
		 * \return true, if any field was modified, otherwise false
		 * \help
		 * If you modify field directly from wrapper or TableX subfunctions, then TableX
		 * subfunction internal flag recognize the action. You can then read all dirty flags
		 * to get information about any wrapper's field modification.
		 */
		public virtual bool IsDirty() {
			// The result is true if any of the three columns has changed since the last
			// ResetDirty. Key columns count too, so a changed key alone makes an Update.
			bool isDirty = false;
			isDirty = isDirty || this.Rok.isDirty_Rok;
			isDirty = isDirty || this.Klucz.isDirty_S_Indeks;
			isDirty = isDirty || this.isDirty_NrInw;
			return isDirty;
		}

		/* \kmpdoc
		 * \brief Sets is current Dataset has not any modified fields in Dataset.
		 * \ingroup DatabaseTool-sql
		 * \help
		 * If you modify field directly from wrapper or TableX subfunctions, then TableX
		 * subfunction internal flag recognize the action. You can then read all dirty flags
		 * to get information about any wrapper's field modification.
		 */
		public virtual void ResetDirty() {
			this.Rok.isDirty_Rok = false;
			this.Klucz.isDirty_S_Indeks = false;
			this.isDirty_NrInw = false;
		}

		/* \kmpdoc
		 * \brief Set temporary source function for next Dataset
		 * \param source Source Name
		 * \ingroup DatabaseTool-sql
		 */
		public static void SetSource(string source)
		{
			// The list is static, so the source set here is seen by all TableSTOSNRINW instances
			// until it is reset, not only by the next query of this instance.
			tempSourceName.Add(source);
		}

		/* \kmpdoc
		 * \brief Reset temporary source
		 * \ingroup DatabaseTool-sql
		 */
		public static void ResetSource()
		{
			// This removes the most recently added source. Calling it with no source registered
			// makes RemoveAt(-1) throw ArgumentOutOfRangeException, so every SetSource needs
			// exactly one matching ResetSource.
			tempSourceName.RemoveAt(tempSourceName.Count - 1);
		}

		/* \kmpdoc
		 * \brief Set Extended query functions to SQLTable
		 * \param fields Extended SQL fields words
		 * \ingroup DatabaseTool-sql
		 * \help
		 * To run SELECT query, which specify column results, call this function, 
		 * generating ProcessList. Enter a few space-separated words you need in 
		 * Select area of SQL queries, e.g. "1" OR "TOP 8".\n
		 * This words are not deleted when query was executed.
		 */
		public virtual void SetFields(string fields)
		{
			this.fields = fields;
		}

		/* \kmpdoc
		 * \brief Set Order functions to SQLTable
		 * \param order SQL order words
		 * \ingroup DatabaseTool-sql
		 * \help
		 * To run SELECT query, which specify order results, call this function, 
		 * generating ProcessList. Enter a few space-separated columns you need in 
		 * Order results to specify the sort order of the columns, e.g. "NR_INW DESC".\n
		 * This words are not deleted when query was executed.
		 */
		public virtual void SetOrder(string order)
		{
			this.order = order;
		}
		
		/* \kmpdoc
		 * \brief Set where filter functions to SQLTable
		 * \ingroup DatabaseTool-sql
		 * \param whereFilter Filter condition for R values
		 * \help
		 * Filters R-value by specified SQL program condition. Valid expression returns 
		 * value for which the condition evaluates to TRUE.This filter remains active after
		 * the script returns from this function.\n
		 * See also @firstdoc("Data","SQL filters")
		 */
		public virtual void SetWhereFilter(string whereFilter)
		{
			this.whereFilter = whereFilter;
		}

		/* \kmpdoc
		 * \brief Gets connected DataEngine to Source
		 * \return DataEngine to Source
		 * \ingroup DatabaseTool-sql
		 * \sa @def(TABLEX,GetSource)
		 * \help
		 * Return instance of DataEngine connected with source @val(SourceName), activated in 
		 * last query. Source must be inited in database. If database is not connected (and 
		 * database file doesn't exists) or doesn't access to source, database will be get by
		 * name and database script (\*.kmp file) will be executed.\n
		 * This instance is different from ProcessList in the fact that is not a common instance.
		 * Source Name depends of the database - in "virtual source" or "file" database connected
		 * unique database connection will be created and executed on this database on each 
		 * next DataEngine instance and between any DataEngine instances database connection 
		 * object will be shared as singleton. Programmer must solve this on his own.
		 *
		 * You can create DataEngine only by this function, to get data from any source.
		 */
		public virtual DataEngine GetSource()
		{
			// Fields, filter and order stay as last set and are reused by every later GetSource
			// until they are changed. The filter text is passed to the engine as given.
			DataEngine dataEngine = new DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);
			return dataEngine;
		}

		/* \kmpdoc
		 * \brief KeyCount function to SQLTable
		 * \return Key count value
		 * \ingroup DatabaseTool-sql
		 * \sa @def(TABLEX,KeyCount)
		 * \help
		 * Get source keys count from XDP script. Each keys equals order with 
		 * different key, from most important to less important key (first key 
		 * first, second key is used when first key is equal). In each key, 
		 * important is the ascending order ot the fields, e.g. to iterate over 
		 * the columns in alphabetical order (Klasyfikacja STALAKRST) in which
		 * WrapperIdentity = STALAKRST::KRST::Konta_KT::Konto, main key is Konta_KT.
		 */
		public virtual int KeyCount() {
			return 1;
		}

		/* \kmpdoc
		 * \brief GetKey function to SQLTable
		 * \param keyNumber Key number
		 * \param normalOrder true - returns String version of normal ordered column names, false - augmenting/descending order column names
		 * \return String with SQL select special words
		 * \ingroup DatabaseTool-sql
		 * \sa @def(TABLEX,GetKey)
		 * \sa @def(Data,Key)
		 * \help
		 * A key variable type depends on database and implements in specified
		 * databases in different ways, e.g. For vFox database, key is data type 
		 * of Index (means <> pointer/container). For MS SQL requires database 
		 * key object. String version of normal ordered column names are 
		 * SQL valid keys to use in ORDER BY.\n
		 * Get current string keys in @par(normalOrder) string version from 
		 * xdf for key number @par(keyNumber), but if you need normal order keys
		 * and descending/ascending version - specify it.
		 */
		public virtual string GetKey(int keyNumber, bool normalOrder) {
			// There is only one key (KeyCount returns 1), so every key number gets the same column
			// list. The DESC form reverses all three columns.
			if (keyNumber == 1) {
				if (normalOrder) return "Rok, Klucz, NrInw"; else return "Rok DESC, Klucz DESC, NrInw DESC";
			}
			if (normalOrder) return "Rok, Klucz, NrInw"; else return "Rok DESC, Klucz DESC, NrInw DESC";
		}

		public virtual void CreateTable() {
			 DataEngine engine = new DataEngine(databaseName);
			 engine.AddKnown("TableName", SourceName);
			 // The existence check uses the plain source name as a parameter, while CREATE uses
			 // the escaped name. The check looks only at TABLE_NAME, so a table with the same name
			 // in any schema stops the create. The column list must match GetStructure.
			 engine.SetSQL("IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME=@TableName) CREATE TABLE " + SQLSafeSourceName + " (Rok int not null, Klucz varchar(10) not null, NrInw bigint not null)");
			 engine.Execute();
		}

		/* \kmpdoc   
		 * \brief HasIdentity returns true, if instance is a 'new record' (never wrote)
		 * \return True, if Identity is unset.
		 * \ingroup DatabaseTool-sql
		 * \help 
		 * Since identity is a primary key, structure cannot be inserted if 
		 * identity is unset. This is helper to determine if record should be 
		 * inserted or updated.
		 */
		public virtual bool HasIdentity() {
			// The result is true when any part of the stored key (Rok, Klucz, NrInw) is missing,
			// meaning no row has been read or written yet. Write relies on true to choose Insert,
			// so the sense must stay this way round.
			return !identityRok.HasValue || identityKlucz == null || !identityNrInw.HasValue;
		}

		/* \kmpdoc
		 * \brief Write record to database - inserts if no identity set, else updates.
		 * \ingroup DatabaseTool-sql
		 */
		public virtual void Write() {
			// A record with a complete key from ReadIdentity or a previous Insert is updated.
			// Anything else is inserted, including a record whose identity was cleared by
			// ResetIdentity.
			if (HasIdentity()) Insert(); else Update();
		}

		/* \kmpdoc
		 * \brief Insert record to database
		 * \ingroup DatabaseTool-sql
		 */
		public virtual void Insert() {
			DataEngine engine = new DataEngine(databaseName, "INSERT INTO " + SQLSafeSourceName + " (Rok, Klucz, NrInw) VALUES (@Rok, @Klucz, @NrInw); SELECT SCOPE_IDENTITY();");
			engine.AddKnown("Rok", this.Rok.Rok);
			engine.AddKnown("Klucz", Storage.StringToDbString(this.Klucz.S_Indeks));
			engine.AddKnown("NrInw", this.NrInw);
			engine.InitSource();
			// The key is copied only after the insert statement has run. If InitSource throws, the
			// identity stays unset and the next Write tries the insert again instead of updating a
			// row that does not exist.
			UpdateIdentity();
		}

		/* \kmpdoc
		 * \brief Update record to database
		 * \ingroup DatabaseTool-sql
		 */
		public virtual void Update() {
			DataEngine engine = new DataEngine( databaseName );
			// Without a complete stored key there is no row to match, so the method returns
			// without touching the database and without any error.
			if ( identityRok == null || identityKlucz == null || identityNrInw == null )
				 return;

			StringBuilder write = new StringBuilder();

			if (this.Rok.isDirty_Rok) {
				object val = this.Rok.Rok;
				engine.AddKnown("Rok", val);
				if (write.Length > 0) write.Append(", ");
				write.Append("Rok=@Rok");
				// The new value is mirrored into the bound row so that views built on the Dataset
				// show it without a re-read. The value is the same object that was passed as the
				// parameter.
				if (dataRowView != null) dataRowView["Rok"] = val;
			}
			if (this.Klucz.isDirty_S_Indeks) {
				object val = Storage.StringToDbString(this.Klucz.S_Indeks);
				engine.AddKnown("Klucz", val);
				if (write.Length > 0) write.Append(", ");
				write.Append("Klucz=@Klucz");
				if (dataRowView != null) dataRowView["Klucz"] = val;
			}
			if (this.isDirty_NrInw) {
				object val = this.NrInw;
				engine.AddKnown("NrInw", val);
				if (write.Length > 0) write.Append(", ");
				write.Append("NrInw=@NrInw");
				if (dataRowView != null) dataRowView["NrInw"] = val;
			}

			// If no field is dirty, no statement is sent at all. Dirty flags are not cleared here,
			// so the caller must use ResetDirty after a successful write.
			if (write.Length > 0) {
				// The WHERE clause uses the stored identity, not the current field values, so a
				// changed key column is still matched by its old value. For example, after Rok
				// changes from 2023 to 2024, the statement is SET Rok=@Rok (2024) WHERE
				// Rok=@KeyRok (2023). The "Key" prefix keeps these parameters apart from the SET
				// parameters of the same column.
				engine.AddKnown("KeyRok", identityRok.Value);
				engine.AddKnown("KeyKlucz", Storage.StringToDbString(identityKlucz));
				engine.AddKnown("KeyNrInw", identityNrInw.Value);
				engine.SetSQL("UPDATE " + SQLSafeSourceName + " SET " + write + " WHERE Rok=@KeyRok AND Klucz=@KeyKlucz AND NrInw=@KeyNrInw");
				engine.Execute();
				UpdateIdentity();
			}
		}

		/* \kmpdoc
		 * \brief Delete record
		 * \ingroup DatabaseTool-sql
		 */
		public virtual void Delete() {
			DataEngine engine = new DataEngine( databaseName );
			StringBuilder write = new StringBuilder();
			// Delete needs a complete identity. If ReadIdentity or Insert has not run, .Value on
			// the empty nullable throws InvalidOperationException before any SQL is built.
			engine.AddKnown("KeyRok", identityRok.Value);
			engine.AddKnown("KeyKlucz", Storage.StringToDbString(identityKlucz));
			engine.AddKnown("KeyNrInw", identityNrInw.Value);
			engine.SetSQL("DELETE FROM " + SQLSafeSourceName + " WHERE Rok=@KeyRok AND Klucz=@KeyKlucz AND NrInw=@KeyNrInw");
			engine.Execute();
		}

	}
} // end of namespace RalsaDex
