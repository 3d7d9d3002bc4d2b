/*
 * Holds one row of the a_rob34 table in INFRA_ROB as typed values and moves it to and from the
 * database through DataEngine. Some columns live directly on this class and others inside
 * referenced Data* objects. ReadIdentity records the four-part key (SyZak, SyStan, KRST, NrInw),
 * and Update and Delete later match that key in their WHERE clause. Each of this class's own
 * setters flags its column dirty when the value changes, so Update can send only changed columns,
 * and IsDirty/ResetDirty summarize and clear that state across all sixteen columns. Write picks
 * Insert while any key part is unknown and Update otherwise, and both refresh the stored key
 * afterwards. A static stack lets SetSource/ResetSource redirect every instance to another table
 * name.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;

using KMPRuntime.Lang;
using KMPRuntime.Database;

namespace RalsaDex {
	/// <summary>
	/// One instance carries one row at a time. Before reusing an instance for another row, call
	/// ReadIdentity or ResetIdentity so that Write, Update and Delete work against the intended key
	/// rather than the previous row's key.
	/// </summary>
	public class TableROB_WydrukInw : ISqlTable {
		public TableROB_WydrukInw() {
		}


		#region Constants
		/// <summary>
		/// These patterns are passed to Language.Str, ValInt and ZeroStr to format, parse and
		/// normalize values. The NiedoborNadwyzka pattern is four characters, the same width as its
		/// varchar(4) column.
		/// </summary>
		private const string format_NrDalrafen = "###";
		private const string format_LpDalrafen = "#####";
		private const string format_NiedoborNadwyzka = "XXXX";
		private const string format_IloscSp = "###";
		private const string format_Uwagi = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		private const string format_Uwagi2 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		#endregion

		#region Fields
		/// <summary>
		/// These two are static and shared by every instance. GetName always returns
		/// origSourceName, even while SetSource has pushed an override.
		/// </summary>
		private static string databaseName = "INFRA_ROB";
		private static string origSourceName = "a_rob34";
		/// <summary>
		/// This is a stack of override names kept in a static list, so a push affects every
		/// instance, including ones created earlier. The last entry wins.
		/// </summary>
		private static List<string> tempSourceName = new List<string>();

		private string SourceName {
			get {
				// This returns the name most recently pushed by SetSource, which is the one
				// ResetSource removes.
				if(tempSourceName.Count > 0) return tempSourceName[tempSourceName.Count - 1];
				return origSourceName;
			}
		}
		/// <summary>
		/// This form is used wherever the name is concatenated into SQL text. CreateTable's
		/// existence check passes the raw SourceName as a parameter instead.
		/// </summary>
		private string SQLSafeSourceName {
			get {
				return DataEngine.MakeSafeName(SourceName);
			}
		}

		/// <summary>
		/// These stay null until the matching Set* method runs. Only GetSource reads them, passing
		/// them to DataEngine unchanged.
		/// </summary>
		private string whereFilter = null;
		private string fields = null;
		private string order = null;

		/// <summary>
		/// Each public field_/isDirty_ pair can be written directly. Writing field_ that way skips
		/// the dirty flag and the update event; only the property setter sets both.
		/// </summary>
		public int field_NrDalrafen;
		public bool isDirty_NrDalrafen = false;
		public int field_LpDalrafen;
		public bool isDirty_LpDalrafen = false;
		/// <summary>
		/// The field starts from ZeroStr of an empty string, so it begins in the same normalized
		/// form the setter produces.
		/// </summary>
		public string field_NiedoborNadwyzka = Language.ZeroStr("", format_NiedoborNadwyzka); /* NiedoborNadwyzka */
        /// <summary>
        /// This holds the two labels offered for this column. The setter does not check incoming
        /// values against them.
        /// </summary>
        public string[] range_NiedoborNadwyzka = new string[] {"Niedobór", "Nadwyżka"};
        public bool isDirty_NiedoborNadwyzka = false;
		public int field_IloscSp;
		public bool isDirty_IloscSp = false;
		public string field_Uwagi = Language.ZeroStr("", format_Uwagi); /* Uwagi */
		public bool isDirty_Uwagi = false;
		public string field_Uwagi2 = Language.ZeroStr("", format_Uwagi2);
		public bool isDirty_Uwagi2 = false;

		#region Referenced tables
		/// <summary>
		/// Each referenced object holds its own value, field_ and isDirty_ flag for one column.
		/// WarKs and UmNarast are separate DataS_Kwota instances, and SyPoSpis and RodzWNP are
		/// separate DataSySlownik instances, so their dirty flags are independent.
		/// </summary>
		private DataSySlownik data_SyPoSpis = new DataSySlownik();
		private DataKRST data_KRST = new DataKRST();
		private DataS_Indeks data_NrInw = new DataS_Indeks();
		private DataNZ_asortymentu data_Nazwa = new DataNZ_asortymentu();
		private DataS_Kwota data_WarKs = new DataS_Kwota();
		private DataS_Kwota data_UmNarast = new DataS_Kwota();
		private DataSY_zakladu_Z data_SyZak = new DataSY_zakladu_Z();
		private DataKonto_anal_ data_SyStan = new DataKonto_anal_();
		private DataSySlownik data_RodzWNP = new DataSySlownik();
		private DataTak_Nie_P data_WskWNP = new DataTak_Nie_P();
		#endregion

		#region Update events
		/// <summary>
		/// These fire only from this class's own setters, only when the value actually changes,
		/// with this as sender and null EventArgs. Changes made inside referenced objects or
		/// through field_ writes raise none of them.
		/// </summary>
		public event System.EventHandler eventUpdate_NrDalrafen;
		public event System.EventHandler eventUpdate_LpDalrafen;
		public event System.EventHandler eventUpdate_NiedoborNadwyzka;
		public event System.EventHandler eventUpdate_IloscSp;
		public event System.EventHandler eventUpdate_Uwagi;
		public event System.EventHandler eventUpdate_Uwagi2;
		#endregion
		#endregion

		#region SI Object Fields
		public virtual DataSySlownik SyPoSpis {
			get { return data_SyPoSpis; }
		}
		public virtual string FormatNrDalrafen {
			get { return format_NrDalrafen; }
		}
		public virtual int NrDalrafen {
			get { return field_NrDalrafen; }
			// The compare-before-write step means assigning 5 over an existing 5 leaves
			// isDirty_NrDalrafen false and raises no event.
			set {
				if(field_NrDalrafen != value) {
					field_NrDalrafen = value;
					isDirty_NrDalrafen = true;
					if(eventUpdate_NrDalrafen != null) eventUpdate_NrDalrafen(this, null);
				}
			}
		}
		public virtual string NrDalrafen_String {
			get { return Language.Str(NrDalrafen, format_NrDalrafen); }
			// The parsed value goes through the NrDalrafen setter, so text input gets the same
			// dirty flag and event as a direct int assignment.
			set { NrDalrafen = Language.ValInt(value, format_NrDalrafen); }
		}
		public virtual string FormatLpDalrafen {
			get { return format_LpDalrafen; }
		}
		public virtual int LpDalrafen {
			get { return field_LpDalrafen; }
			set {
				if(field_LpDalrafen != value) {
					field_LpDalrafen = value;
					isDirty_LpDalrafen = true;
					if(eventUpdate_LpDalrafen != null) eventUpdate_LpDalrafen(this, null);
				}
			}
		}
		public virtual string LpDalrafen_String {
			get { return Language.Str(LpDalrafen, format_LpDalrafen); }
			set { LpDalrafen = Language.ValInt(value, format_LpDalrafen); }
		}
		public virtual DataKRST KRST {
			get { return data_KRST; }
		}
		public virtual DataS_Indeks NrInw {
			get { return data_NrInw; }
		}
		public virtual DataNZ_asortymentu Nazwa {
			get { return data_Nazwa; }
		}
		public virtual string FormatNiedoborNadwyzka {
			get { return format_NiedoborNadwyzka; }
		}
		public virtual string NiedoborNadwyzka {
			get { return field_NiedoborNadwyzka; }
			// The incoming text is normalized with ZeroStr before comparing, so two inputs that
			// normalize to the same string count as no change. The normalized form is what gets
			// stored.
			set {
				if(field_NiedoborNadwyzka != Language.ZeroStr(value, format_NiedoborNadwyzka)) {
					field_NiedoborNadwyzka = Language.ZeroStr(value, format_NiedoborNadwyzka);
					isDirty_NiedoborNadwyzka = true;
					if(eventUpdate_NiedoborNadwyzka != null) eventUpdate_NiedoborNadwyzka(this, null);
				}
			}
		}
		public virtual DataS_Kwota WarKs {
			get { return data_WarKs; }
		}
		public virtual DataS_Kwota UmNarast {
			get { return data_UmNarast; }
		}
		public virtual DataSY_zakladu_Z SyZak {
			get { return data_SyZak; }
		}
		public virtual DataKonto_anal_ SyStan {
			get { return data_SyStan; }
		}
		public virtual DataSySlownik RodzWNP {
			get { return data_RodzWNP; }
		}
		public virtual DataTak_Nie_P WskWNP {
			get { return data_WskWNP; }
		}
		public virtual string FormatIloscSp {
			get { return format_IloscSp; }
		}
		public virtual int IloscSp {
			get { return field_IloscSp; }
			set {
				if(field_IloscSp != value) {
					field_IloscSp = value;
					isDirty_IloscSp = true;
					if(eventUpdate_IloscSp != null) eventUpdate_IloscSp(this, null);
				}
			}
		}
		public virtual string IloscSp_String {
			get { return Language.Str(IloscSp, format_IloscSp); }
			set { IloscSp = Language.ValInt(value, format_IloscSp); }
		}
		public virtual string FormatUwagi {
			get { return format_Uwagi; }
		}
		public virtual string Uwagi {
			get { return field_Uwagi; }
			// The same normalize-then-compare rule applies here and to Uwagi2.
			set {
				if(field_Uwagi != Language.ZeroStr(value, format_Uwagi)) {
					field_Uwagi = Language.ZeroStr(value, format_Uwagi);
					isDirty_Uwagi = true;
					if(eventUpdate_Uwagi != null) eventUpdate_Uwagi(this, null);
				}
			}
		}
		public virtual string FormatUwagi2 {
			get { return format_Uwagi2; }
		}
		public virtual string Uwagi2 {
			get { return field_Uwagi2; }
			set {
				if(field_Uwagi2 != Language.ZeroStr(value, format_Uwagi2)) {
					field_Uwagi2 = Language.ZeroStr(value, format_Uwagi2);
					isDirty_Uwagi2 = true;
					if(eventUpdate_Uwagi2 != null) eventUpdate_Uwagi2(this, null);
				}
			}
		}
		#endregion

		#region Identities
		/// <summary>
		/// These hold the key as it was read or last written, kept apart from the current column
		/// values. That way a changed key column can still find the row stored under its old key.
		/// dataRowView is the row that Update mirrors changes into.
		/// </summary>
		private DataRowView dataRowView = null;
		private int? identitySyZak = null;
		private int? identitySyStan = null;
		private int? identityKRST = null;
		private string identityNrInw = null;

		/// <summary>
		/// After this call all key parts are null, so HasIdentity returns true and the next Write
		/// inserts. Update becomes a silent no-op, and Delete throws until a key is set again.
		/// </summary>
		public virtual void ResetIdentity() {
			dataRowView = null;
			identitySyZak = null;
			identitySyStan = null;
			identityKRST = null;
			identityNrInw = null;
		}

		/// <summary>
		/// Only the four key columns are captured and the view is remembered. The other column
		/// values must be loaded through the Read* methods separately.
		/// </summary>
		public virtual void ReadIdentity(DataRowView dataRowView) {
			this.dataRowView = dataRowView;
			identitySyZak = Storage.DbIntegerToInt(dataRowView["SyZak"]);
			identitySyStan = Storage.DbIntegerToInt(dataRowView["SyStan"]);
			identityKRST = Storage.DbIntegerToInt(dataRowView["KRST"]);
			identityNrInw = Storage.DbStringToString(dataRowView["NrInw"]);
		}

		/// <summary>
		/// This reads the referenced objects' field_ values straight into the identity slots.
		/// Called after a successful Insert or Update, it makes later Update/Delete calls target
		/// the row as it is now stored.
		/// </summary>
		private void UpdateIdentity() {
			identitySyZak = SyZak.field_SY_zakladu_Z;
			identitySyStan = SyStan.field_Konto_anal_;
			identityKRST = KRST.field_KRST;
			identityNrInw = NrInw.field_S_Indeks;
		}
		#endregion

		#region Data to/from object convert methods
		/*
		 * Read from row functions read from the database and
		 * automatically convert the value from the Microsoft
		 * based type over to the KMP engine based type.
		 */

		public virtual void ReadSyPoSpis(DataRowView dataRowView) {
			// Each Read* method assigns through a setter. A value that differs from what the
			// object already held therefore marks its column dirty and, for this class's own
			// properties, raises its event. ResetDirty clears the flags if a freshly loaded row
			// should count as unchanged.
			SyPoSpis.SySlownik = Storage.DbStringToString(dataRowView["SyPoSpis"]);
		}
		public virtual void ReadNrDalrafen(DataRowView dataRowView) {
			NrDalrafen = Storage.DbIntegerToInt(dataRowView["NrDalrafen"]);
		}
		public virtual void ReadLpDalrafen(DataRowView dataRowView) {
			LpDalrafen = Storage.DbIntegerToInt(dataRowView["LpDalrafen"]);
		}
		public virtual void ReadKRST(DataRowView dataRowView) {
			KRST.KRST = Storage.DbIntegerToInt(dataRowView["KRST"]);
		}
		public virtual void ReadNrInw(DataRowView dataRowView) {
			NrInw.S_Indeks = Storage.DbStringToString(dataRowView["NrInw"]);
		}
		public virtual void ReadNazwa(DataRowView dataRowView) {
			Nazwa.NZ_asortymentu = Storage.DbStringToString(dataRowView["Nazwa"]);
		}
		public virtual void ReadNiedoborNadwyzka(DataRowView dataRowView) {
			NiedoborNadwyzka = Storage.DbStringToString(dataRowView["NiedoborNadwyzka"]);
		}
		public virtual void ReadWarKs(DataRowView dataRowView) {
			WarKs.S_Kwota = Storage.DbNumberToDecimal(dataRowView["WarKs"]);
		}
		public virtual void ReadUmNarast(DataRowView dataRowView) {
			UmNarast.S_Kwota = Storage.DbNumberToDecimal(dataRowView["UmNarast"]);
		}
		public virtual void ReadSyZak(DataRowView dataRowView) {
			SyZak.SY_zakladu_Z = Storage.DbIntegerToInt(dataRowView["SyZak"]);
		}
		public virtual void ReadSyStan(DataRowView dataRowView) {
			SyStan.Konto_anal_ = Storage.DbIntegerToInt(dataRowView["SyStan"]);
		}
		public virtual void ReadRodzWNP(DataRowView dataRowView) {
			RodzWNP.SySlownik = Storage.DbStringToString(dataRowView["RodzWNP"]);
		}
		public virtual void ReadWskWNP(DataRowView dataRowView) {
			WskWNP.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["WskWNP"]);
		}
		public virtual void ReadIloscSp(DataRowView dataRowView) {
			IloscSp = Storage.DbIntegerToInt(dataRowView["IloscSp"]);
		}
		public virtual void ReadUwagi(DataRowView dataRowView) {
			Uwagi = Storage.DbStringToString(dataRowView["Uwagi"]);
		}
		public virtual void ReadUwagi2(DataRowView dataRowView) {
			Uwagi2 = Storage.DbStringToString(dataRowView["Uwagi2"]);
		}

		/*
		 * These two methods help to make code more readable
		 * by allowing concentration on the actual operation
		 * rather than the data convert issues
		 */
		public virtual object PrepareSyPoSpis(string val) {
			// Each Prepare pair turns a loose value into a parameter value. The object overload
			// maps null to null and otherwise casts or converts before calling the typed overload.
			// The (string) cast throws InvalidCastException for a non-string argument.
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareSyPoSpis(object val) {
			if(val == null) return null;
			return PrepareSyPoSpis((string)val);
		}
		public virtual object PrepareNrDalrafen(decimal val) {
			// The explicit decimal-to-int cast truncates toward zero: 7.8m gives 7 and -7.8m gives
			// -7. A value outside the int range throws OverflowException.
			return (int)val;
		}
		public virtual object PrepareNrDalrafen(object val) {
			if(val == null) return null;
			return PrepareNrDalrafen(Storage.NumberToDecimal(val));
		}
		public virtual object PrepareLpDalrafen(decimal val) {
			return (int)val;
		}
		public virtual object PrepareLpDalrafen(object val) {
			if(val == null) return null;
			return PrepareLpDalrafen(Storage.NumberToDecimal(val));
		}
		public virtual object PrepareKRST(decimal val) {
			return (int)val;
		}
		public virtual object PrepareKRST(object val) {
			if(val == null) return null;
			return PrepareKRST(Storage.NumberToDecimal(val));
		}
		public virtual object PrepareNrInw(string val) {
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareNrInw(object val) {
			if(val == null) return null;
			return PrepareNrInw((string)val);
		}
		public virtual object PrepareNazwa(string val) {
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareNazwa(object val) {
			if(val == null) return null;
			return PrepareNazwa((string)val);
		}
		public virtual object PrepareNiedoborNadwyzka(string val) {
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareNiedoborNadwyzka(object val) {
			if(val == null) return null;
			return PrepareNiedoborNadwyzka((string)val);
		}
		public virtual object PrepareWarKs(decimal val) {
			// The decimal passes through unrounded here; the column itself is declared
			// decimal(11,2).
			return val;
		}
		public virtual object PrepareWarKs(object val) {
			if(val == null) return null;
			return PrepareWarKs(Storage.NumberToDecimal(val));
		}
		public virtual object PrepareUmNarast(decimal val) {
			return val;
		}
		public virtual object PrepareUmNarast(object val) {
			if(val == null) return null;
			return PrepareUmNarast(Storage.NumberToDecimal(val));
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
		public virtual object PrepareRodzWNP(string val) {
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareRodzWNP(object val) {
			if(val == null) return null;
			return PrepareRodzWNP((string)val);
		}
		public virtual object PrepareWskWNP(bool val) {
			return Storage.BooleanToDbBit(val);
		}
		public virtual object PrepareWskWNP(object val) {
			if(val == null) return null;
			// Unboxing with (bool) accepts only a boxed bool; any other boxed type throws
			// InvalidCastException.
			return PrepareWskWNP((bool)val);
		}
		public virtual object PrepareIloscSp(decimal val) {
			return (int)val;
		}
		public virtual object PrepareIloscSp(object val) {
			if(val == null) return null;
			return PrepareIloscSp(Storage.NumberToDecimal(val));
		}
		public virtual object PrepareUwagi(string val) {
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareUwagi(object val) {
			if(val == null) return null;
			return PrepareUwagi((string)val);
		}
		public virtual object PrepareUwagi2(string val) {
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareUwagi2(object val) {
			if(val == null) return null;
			return PrepareUwagi2((string)val);
		}
		#endregion

		#region Reflection
		/*
		 * These delegates and Register method allow runtime access
		 * to the field name, value, and arbitrary setting of a new
		 * value for tools that need that functionality.
		 */
		public virtual void RegisterSyPoSpis(FieldStack reflect) {
			// Register takes the column name, a table label, the CLR type and four delegates. They
			// are, in order: a reader through the property, a writer through the property (which
			// sets the dirty flag and fires events), a raw writer straight to field_ (which does
			// neither), and a dirty-flag query. The casts need an exactly matching boxed type; a
			// boxed long for an int column throws.
			reflect.Register("SyPoSpis", "ROB WydrukInw", typeof(string),
				delegate() {
					return SyPoSpis.SySlownik;
				},
				delegate(object val) {
					SyPoSpis.SySlownik = (string)val;
				},
				delegate(object val) {
					SyPoSpis.field_SySlownik = (string)val;
				},
				delegate() {
					return SyPoSpis.isDirty_SySlownik;
				});
		}
		public virtual void RegisterNrDalrafen(FieldStack reflect) {
			// For this class's own columns the delegates use this class's property, field_ and
			// isDirty_ members.
			reflect.Register("NrDalrafen", "ROB WydrukInw", typeof(int),
				delegate() {
					return NrDalrafen;
				},
				delegate(object val) {
					NrDalrafen = (int)val;
				},
				delegate(object val) {
					field_NrDalrafen = (int)val;
				},
				delegate() {
					return isDirty_NrDalrafen;
				});
		}
		public virtual void RegisterLpDalrafen(FieldStack reflect) {
			reflect.Register("LpDalrafen", "ROB WydrukInw", typeof(int),
				delegate() {
					return LpDalrafen;
				},
				delegate(object val) {
					LpDalrafen = (int)val;
				},
				delegate(object val) {
					field_LpDalrafen = (int)val;
				},
				delegate() {
					return isDirty_LpDalrafen;
				});
		}
		public virtual void RegisterKRST(FieldStack reflect) {
			// For referenced columns the delegates reach into the Data object's property, field_
			// and isDirty_ flag instead.
			reflect.Register("KRST", "ROB WydrukInw", typeof(int),
				delegate() {
					return KRST.KRST;
				},
				delegate(object val) {
					KRST.KRST = (int)val;
				},
				delegate(object val) {
					KRST.field_KRST = (int)val;
				},
				delegate() {
					return KRST.isDirty_KRST;
				});
		}
		public virtual void RegisterNrInw(FieldStack reflect) {
			reflect.Register("NrInw", "ROB WydrukInw", typeof(string),
				delegate() {
					return NrInw.S_Indeks;
				},
				delegate(object val) {
					NrInw.S_Indeks = (string)val;
				},
				delegate(object val) {
					NrInw.field_S_Indeks = (string)val;
				},
				delegate() {
					return NrInw.isDirty_S_Indeks;
				});
		}
		public virtual void RegisterNazwa(FieldStack reflect) {
			reflect.Register("Nazwa", "ROB WydrukInw", typeof(string),
				delegate() {
					return Nazwa.NZ_asortymentu;
				},
				delegate(object val) {
					Nazwa.NZ_asortymentu = (string)val;
				},
				delegate(object val) {
					Nazwa.field_NZ_asortymentu = (string)val;
				},
				delegate() {
					return Nazwa.isDirty_NZ_asortymentu;
				});
		}
		public virtual void RegisterNiedoborNadwyzka(FieldStack reflect) {
			reflect.Register("NiedoborNadwyzka", "ROB WydrukInw", typeof(string),
				delegate() {
					return NiedoborNadwyzka;
				},
				delegate(object val) {
					NiedoborNadwyzka = (string)val;
				},
				delegate(object val) {
					// This raw writer stores the text without ZeroStr normalization, unlike the
					// property setter. The same holds for Uwagi and Uwagi2.
					field_NiedoborNadwyzka = (string)val;
				},
				delegate() {
					return isDirty_NiedoborNadwyzka;
				});
		}
		public virtual void RegisterWarKs(FieldStack reflect) {
			reflect.Register("WarKs", "ROB WydrukInw", typeof(decimal),
				delegate() {
					return WarKs.S_Kwota;
				},
				delegate(object val) {
					WarKs.S_Kwota = (decimal)val;
				},
				delegate(object val) {
					WarKs.field_S_Kwota = (decimal)val;
				},
				delegate() {
					return WarKs.isDirty_S_Kwota;
				});
		}
		public virtual void RegisterUmNarast(FieldStack reflect) {
			reflect.Register("UmNarast", "ROB WydrukInw", typeof(decimal),
				delegate() {
					return UmNarast.S_Kwota;
				},
				delegate(object val) {
					UmNarast.S_Kwota = (decimal)val;
				},
				delegate(object val) {
					UmNarast.field_S_Kwota = (decimal)val;
				},
				delegate() {
					return UmNarast.isDirty_S_Kwota;
				});
		}
		public virtual void RegisterSyZak(FieldStack reflect) {
			reflect.Register("SyZak", "ROB WydrukInw", typeof(int),
				delegate() {
					return SyZak.SY_zakladu_Z;
				},
				delegate(object val) {
					SyZak.SY_zakladu_Z = (int)val;
				},
				delegate(object val) {
					SyZak.field_SY_zakladu_Z = (int)val;
				},
				delegate() {
					return SyZak.isDirty_SY_zakladu_Z;
				});
		}
		public virtual void RegisterSyStan(FieldStack reflect) {
			reflect.Register("SyStan", "ROB WydrukInw", typeof(int),
				delegate() {
					return SyStan.Konto_anal_;
				},
				delegate(object val) {
					SyStan.Konto_anal_ = (int)val;
				},
				delegate(object val) {
					SyStan.field_Konto_anal_ = (int)val;
				},
				delegate() {
					return SyStan.isDirty_Konto_anal_;
				});
		}
		public virtual void RegisterRodzWNP(FieldStack reflect) {
			reflect.Register("RodzWNP", "ROB WydrukInw", typeof(string),
				delegate() {
					return RodzWNP.SySlownik;
				},
				delegate(object val) {
					RodzWNP.SySlownik = (string)val;
				},
				delegate(object val) {
					RodzWNP.field_SySlownik = (string)val;
				},
				delegate() {
					return RodzWNP.isDirty_SySlownik;
				});
		}
		public virtual void RegisterWskWNP(FieldStack reflect) {
			reflect.Register("WskWNP", "ROB WydrukInw", typeof(bool),
				delegate() {
					return WskWNP.Tak_Nie_P;
				},
				delegate(object val) {
					WskWNP.Tak_Nie_P = (bool)val;
				},
				delegate(object val) {
					WskWNP.field_Tak_Nie_P = (bool)val;
				},
				delegate() {
					return WskWNP.isDirty_Tak_Nie_P;
				});
		}
		public virtual void RegisterIloscSp(FieldStack reflect) {
			reflect.Register("IloscSp", "ROB WydrukInw", typeof(int),
				delegate() {
					return IloscSp;
				},
				delegate(object val) {
					IloscSp = (int)val;
				},
				delegate(object val) {
					field_IloscSp = (int)val;
				},
				delegate() {
					return isDirty_IloscSp;
				});
		}
		public virtual void RegisterUwagi(FieldStack reflect) {
			reflect.Register("Uwagi", "ROB WydrukInw", typeof(string),
				delegate() {
					return Uwagi;
				},
				delegate(object val) {
					Uwagi = (string)val;
				},
				delegate(object val) {
					field_Uwagi = (string)val;
				},
				delegate() {
					return isDirty_Uwagi;
				});
		}
		public virtual void RegisterUwagi2(FieldStack reflect) {
			reflect.Register("Uwagi2", "ROB WydrukInw", typeof(string),
				delegate() {
					return Uwagi2;
				},
				delegate(object val) {
					Uwagi2 = (string)val;
				},
				delegate(object val) {
					field_Uwagi2 = (string)val;
				},
				delegate() {
					return isDirty_Uwagi2;
				});
		}
		#endregion

		#region Structure
		/// <summary>
		/// This returns the original name regardless of SetSource. Queries built by this class use
		/// SourceName, which respects the override.
		/// </summary>
		public virtual string GetName() {
			return origSourceName;
		}
		public virtual string GetDatabase() {
			return databaseName;
		}
		/// <summary>
		/// The list has the same sixteen columns, order and SQL types as CreateTable and Insert, so
		/// a column added in one place must be added in all three.
		/// </summary>
		public virtual List<SqlColumn> GetStructure() {
			List<SqlColumn> plist = new List<SqlColumn>();
			plist.Add(new SqlColumn("SyPoSpis", "varchar(6) not null", "SyPoSpis"));
			plist.Add(new SqlColumn("NrDalrafen", "int not null", "NrDalrafen"));
			plist.Add(new SqlColumn("LpDalrafen", "int not null", "LpDalrafen"));
			plist.Add(new SqlColumn("KRST", "int not null", "KRST"));
			plist.Add(new SqlColumn("NrInw", "varchar(10) not null", "NrInw"));
			plist.Add(new SqlColumn("Nazwa", "varchar(40) not null", "Nazwa"));
			plist.Add(new SqlColumn("NiedoborNadwyzka", "varchar(4) not null", "NiedoborNadwyzka"));
			plist.Add(new SqlColumn("WarKs", "decimal(11,2) not null", "WarKs"));
			plist.Add(new SqlColumn("UmNarast", "decimal(11,2) not null", "UmNarast"));
			plist.Add(new SqlColumn("SyZak", "int not null", "SyZak"));
			plist.Add(new SqlColumn("SyStan", "int not null", "SyStan"));
			plist.Add(new SqlColumn("RodzWNP", "varchar(6) not null", "RodzWNP"));
			plist.Add(new SqlColumn("WskWNP", "bit not null", "WskWNP"));
			plist.Add(new SqlColumn("IloscSp", "int not null", "IloscSp"));
			plist.Add(new SqlColumn("Uwagi", "varchar(60) not null", "Uwagi"));
			plist.Add(new SqlColumn("Uwagi2", "varchar(60) not null", "Uwagi2"));
			return plist;
		}
		#endregion

		#region Data modification methods
		/// <summary>
		/// This ORs sixteen flags: ten from referenced objects and six from this class. The |=
		/// operator does not short-circuit, so every flag is read.
		/// </summary>
		public virtual bool IsDirty() {
			bool r = false;
			r |= SyPoSpis.isDirty_SySlownik;
			r |= isDirty_NrDalrafen;
			r |= isDirty_LpDalrafen;
			r |= KRST.isDirty_KRST;
			r |= NrInw.isDirty_S_Indeks;
			r |= Nazwa.isDirty_NZ_asortymentu;
			r |= isDirty_NiedoborNadwyzka;
			r |= WarKs.isDirty_S_Kwota;
			r |= UmNarast.isDirty_S_Kwota;
			r |= SyZak.isDirty_SY_zakladu_Z;
			r |= SyStan.isDirty_Konto_anal_;
			r |= RodzWNP.isDirty_SySlownik;
			r |= WskWNP.isDirty_Tak_Nie_P;
			r |= isDirty_IloscSp;
			r |= isDirty_Uwagi;
			r |= isDirty_Uwagi2;
			return r;
		}

		/// <summary>
		/// This clears the same sixteen flags. Neither Insert nor Update calls it, so flags stay
		/// set after a write until this method runs.
		/// </summary>
		public virtual void ResetDirty() {
			SyPoSpis.isDirty_SySlownik = false;
			isDirty_NrDalrafen = false;
			isDirty_LpDalrafen = false;
			KRST.isDirty_KRST = false;
			NrInw.isDirty_S_Indeks = false;
			Nazwa.isDirty_NZ_asortymentu = false;
			isDirty_NiedoborNadwyzka = false;
			WarKs.isDirty_S_Kwota = false;
			UmNarast.isDirty_S_Kwota = false;
			SyZak.isDirty_SY_zakladu_Z = false;
			SyStan.isDirty_Konto_anal_ = false;
			RodzWNP.isDirty_SySlownik = false;
			WskWNP.isDirty_Tak_Nie_P = false;
			isDirty_IloscSp = false;
			isDirty_Uwagi = false;
			isDirty_Uwagi2 = false;
		}

		/// <summary>
		/// Pushes onto a stack, so nested calls unwind last-in, first-out. For example,
		/// SetSource("A") then SetSource("B") uses B; one ResetSource returns to A and a second
		/// returns to a_rob34.
		/// </summary>
		public static void SetSource(string source) {
			tempSourceName.Add(source);
		}
		/// <summary>
		/// Calling this with nothing pushed makes RemoveAt(-1) throw ArgumentOutOfRangeException,
		/// so each call must pair with an earlier SetSource.
		/// </summary>
		public static void ResetSource() {
			tempSourceName.RemoveAt(tempSourceName.Count-1);
		}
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
		/// The engine is built from the current fields, filter and order (null where unset) and the
		/// SQL-safe name in effect at call time. A later SetSource does not change an engine
		/// already returned.
		/// </summary>
		public virtual DataEngine GetSource() {
			DataEngine d = new DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);
			return d;
		}

		/// <summary>
		/// This count matches the four numbered cases in GetKey.
		/// </summary>
		public virtual int KeyCount() {
			return 4;
		}

		/// <summary>
		/// Each key adds one leading column to the previous one, ending at the full row key.
		/// normalOrder false puts DESC on every column, so GetKey(3, false) yields "SyZak DESC,
		/// KRST DESC, NrInw DESC".
		/// </summary>
		public virtual string GetKey(int keyNumber, bool normalOrder) {
			switch(keyNumber) {
			case 1:
				if(normalOrder) return "NrInw";
				return "NrInw DESC";
			case 2:
				if(normalOrder) return "KRST, NrInw";
				return "KRST DESC, NrInw DESC";
			case 3:
				if(normalOrder) return "SyZak, KRST, NrInw";
				return "SyZak DESC, KRST DESC, NrInw DESC";
			case 4:
				if(normalOrder) return "SyZak, SyStan, KRST, NrInw";
				return "SyZak DESC, SyStan DESC, KRST DESC, NrInw DESC";
			default:
				// Any other number, such as 0 or 5, falls back to the same ordering as key 4.
				if(normalOrder) return "SyZak, SyStan, KRST, NrInw";
				return "SyZak DESC, SyStan DESC, KRST DESC, NrInw DESC";
			}
		}
		
		public virtual void CreateTable() {
			// IF NOT EXISTS makes repeated calls harmless. The check matches TABLE_NAME only,
			// against the raw SourceName parameter, while CREATE uses the SQL-safe name.
			DataEngine e = new DataEngine(databaseName,
				"IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME=@TableName) " +
				"CREATE TABLE " + SQLSafeSourceName + " " +
				"(" +
				"SyPoSpis varchar(6) not null, " +
				"NrDalrafen int not null, " +
				"LpDalrafen int not null, " +
				"KRST int not null, " +
				"NrInw varchar(10) not null, " +
				"Nazwa varchar(40) not null, " +
				"NiedoborNadwyzka varchar(4) not null, " +
				"WarKs decimal(11,2) not null, " +
				"UmNarast decimal(11,2) not null, " +
				"SyZak int not null, " +
				"SyStan int not null, " +
				"RodzWNP varchar(6) not null, " +
				"WskWNP bit not null, " +
				"IloscSp int not null, " +
				"Uwagi varchar(60) not null, " +
				"Uwagi2 varchar(60) not null" +
				")");
			e.AddKnown("TableName", SourceName);
			e.Execute();
		}
		#endregion

		#region SQL Storage methods
		public virtual bool HasIdentity() {
			// This returns true when any key part is missing, meaning no stored key exists yet;
			// Write reads true as "insert". For example, after ResetIdentity all parts are null,
			// giving true and an Insert. After ReadIdentity with four non-null values it gives
			// false and an Update.
			return (!identitySyZak.HasValue || !identitySyStan.HasValue || !identityKRST.HasValue || identityNrInw == null);
		}
		public virtual void Write() {
			if(HasIdentity()) Insert();
			else Update();
		}
		public virtual void Insert() {
			// All sixteen columns are written regardless of dirty flags. Strings and the bit go
			// through Storage conversions, while ints and decimals are passed as they are. The
			// statement runs through InitSource, and the SCOPE_IDENTITY result is not read here.
			// dataRowView is left untouched.
			DataEngine e = new DataEngine(databaseName,
				"INSERT INTO " + SQLSafeSourceName + " (SyPoSpis, NrDalrafen, LpDalrafen, KRST, NrInw, Nazwa, NiedoborNadwyzka, WarKs, UmNarast, SyZak, SyStan, RodzWNP, WskWNP, IloscSp, Uwagi, Uwagi2) VALUES " +
				"(@SyPoSpis, @NrDalrafen, @LpDalrafen, @KRST, @NrInw, @Nazwa, @NiedoborNadwyzka, @WarKs, @UmNarast, @SyZak, @SyStan, @RodzWNP, @WskWNP, @IloscSp, @Uwagi, @Uwagi2); SELECT SCOPE_IDENTITY();");
			e.AddKnown("SyPoSpis", Storage.StringToDbString(SyPoSpis.SySlownik));
			e.AddKnown("NrDalrafen", NrDalrafen);
			e.AddKnown("LpDalrafen", LpDalrafen);
			e.AddKnown("KRST", KRST.KRST);
			e.AddKnown("NrInw", Storage.StringToDbString(NrInw.S_Indeks));
			e.AddKnown("Nazwa", Storage.StringToDbString(Nazwa.NZ_asortymentu));
			e.AddKnown("NiedoborNadwyzka", Storage.StringToDbString(NiedoborNadwyzka));
			e.AddKnown("WarKs", WarKs.S_Kwota);
			e.AddKnown("UmNarast", UmNarast.S_Kwota);
			e.AddKnown("SyZak", SyZak.SY_zakladu_Z);
			e.AddKnown("SyStan", SyStan.Konto_anal_);
			e.AddKnown("RodzWNP", Storage.StringToDbString(RodzWNP.SySlownik));
			e.AddKnown("WskWNP", Storage.BooleanToDbBit(WskWNP.Tak_Nie_P));
			e.AddKnown("IloscSp", IloscSp);
			e.AddKnown("Uwagi", Storage.StringToDbString(Uwagi));
			e.AddKnown("Uwagi2", Storage.StringToDbString(Uwagi2));
			e.InitSource();
			// Storing the just-inserted key here makes the next Write go to Update and makes
			// Delete able to find this row.
			UpdateIdentity();
		}
		public virtual void Update() {
			DataEngine e = new DataEngine(databaseName);
			// Without a complete stored key, this returns without writing anything and without
			// raising an error.
			if(!identitySyZak.HasValue || !identitySyStan.HasValue || !identityKRST.HasValue || identityNrInw == null) return;
			StringBuilder sb = new StringBuilder();
			// Each block converts the value, binds its parameter, appends its SET clause and
			// copies the value into dataRowView. The copy lets a view already read show the change
			// without being queried again.
			if(SyPoSpis.isDirty_SySlownik) {
				object op = Storage.StringToDbString(SyPoSpis.SySlownik);
				e.AddKnown("SyPoSpis", op);
				// A separator is added only after the first assignment, so the SET list never
				// starts with a comma. For example, dirty NrDalrafen and Uwagi give "NrDalrafen=@NrDalrafen,
				// Uwagi=@Uwagi".
				if(sb.Length > 0) sb.Append(", ");
				sb.Append("SyPoSpis=@SyPoSpis");
				if(dataRowView != null) dataRowView["SyPoSpis"] = op;
			}
			if(isDirty_NrDalrafen) {
				object op = NrDalrafen;
				e.AddKnown("NrDalrafen", op);
				if(sb.Length > 0) sb.Append(", ");
				sb.Append("NrDalrafen=@NrDalrafen");
				if(dataRowView != null) dataRowView["NrDalrafen"] = op;
			}
			if(isDirty_LpDalrafen) {
				object op = LpDalrafen;
				e.AddKnown("LpDalrafen", op);
				if(sb.Length > 0) sb.Append(", ");
				sb.Append("LpDalrafen=@LpDalrafen");
				if(dataRowView != null) dataRowView["LpDalrafen"] = op;
			}
			if(KRST.isDirty_KRST) {
				object op = KRST.KRST;
				e.AddKnown("KRST", op);
				if(sb.Length > 0) sb.Append(", ");
				sb.Append("KRST=@KRST");
				if(dataRowView != null) dataRowView["KRST"] = op;
			}
			if(NrInw.isDirty_S_Indeks) {
				object op = Storage.StringToDbString(NrInw.S_Indeks);
				e.AddKnown("NrInw", op);
				if(sb.Length > 0) sb.Append(", ");
				sb.Append("NrInw=@NrInw");
				if(dataRowView != null) dataRowView["NrInw"] = op;
			}
			if(Nazwa.isDirty_NZ_asortymentu) {
				object op = Storage.StringToDbString(Nazwa.NZ_asortymentu);
				e.AddKnown("Nazwa", op);
				if(sb.Length > 0) sb.Append(", ");
				sb.Append("Nazwa=@Nazwa");
				if(dataRowView != null) dataRowView["Nazwa"] = op;
			}
			if(isDirty_NiedoborNadwyzka) {
				object op = Storage.StringToDbString(NiedoborNadwyzka);
				e.AddKnown("NiedoborNadwyzka", op);
				if(sb.Length > 0) sb.Append(", ");
				sb.Append("NiedoborNadwyzka=@NiedoborNadwyzka");
				if(dataRowView != null) dataRowView["NiedoborNadwyzka"] = op;
			}
			if(WarKs.isDirty_S_Kwota) {
				object op = WarKs.S_Kwota;
				e.AddKnown("WarKs", op);
				if(sb.Length > 0) sb.Append(", ");
				sb.Append("WarKs=@WarKs");
				if(dataRowView != null) dataRowView["WarKs"] = op;
			}
			if(UmNarast.isDirty_S_Kwota) {
				object op = UmNarast.S_Kwota;
				e.AddKnown("UmNarast", op);
				if(sb.Length > 0) sb.Append(", ");
				sb.Append("UmNarast=@UmNarast");
				if(dataRowView != null) dataRowView["UmNarast"] = op;
			}
			if(SyZak.isDirty_SY_zakladu_Z) {
				object op = SyZak.SY_zakladu_Z;
				e.AddKnown("SyZak", op);
				if(sb.Length > 0) sb.Append(", ");
				sb.Append("SyZak=@SyZak");
				if(dataRowView != null) dataRowView["SyZak"] = op;
			}
			if(SyStan.isDirty_Konto_anal_) {
				object op = SyStan.Konto_anal_;
				e.AddKnown("SyStan", op);
				if(sb.Length > 0) sb.Append(", ");
				sb.Append("SyStan=@SyStan");
				if(dataRowView != null) dataRowView["SyStan"] = op;
			}
			if(RodzWNP.isDirty_SySlownik) {
				object op = Storage.StringToDbString(RodzWNP.SySlownik);
				e.AddKnown("RodzWNP", op);
				if(sb.Length > 0) sb.Append(", ");
				sb.Append("RodzWNP=@RodzWNP");
				if(dataRowView != null) dataRowView["RodzWNP"] = op;
			}
			if(WskWNP.isDirty_Tak_Nie_P) {
				object op = Storage.BooleanToDbBit(WskWNP.Tak_Nie_P);
				e.AddKnown("WskWNP", op);
				if(sb.Length > 0) sb.Append(", ");
				sb.Append("WskWNP=@WskWNP");
				if(dataRowView != null) dataRowView["WskWNP"] = op;
			}
			if(isDirty_IloscSp) {
				object op = IloscSp;
				e.AddKnown("IloscSp", op);
				if(sb.Length > 0) sb.Append(", ");
				sb.Append("IloscSp=@IloscSp");
				if(dataRowView != null) dataRowView["IloscSp"] = op;
			}
			if(isDirty_Uwagi) {
				object op = Storage.StringToDbString(Uwagi);
				e.AddKnown("Uwagi", op);
				if(sb.Length > 0) sb.Append(", ");
				sb.Append("Uwagi=@Uwagi");
				if(dataRowView != null) dataRowView["Uwagi"] = op;
			}
			if(isDirty_Uwagi2) {
				object op = Storage.StringToDbString(Uwagi2);
				e.AddKnown("Uwagi2", op);
				if(sb.Length > 0) sb.Append(", ");
				sb.Append("Uwagi2=@Uwagi2");
				if(dataRowView != null) dataRowView["Uwagi2"] = op;
			}
			
			// With no dirty column nothing is executed and the identity is unchanged. The WHERE
			// clause uses the old key: if KRST was read as 10 and then set to 12, the SET clause
			// carries 12 while @KeyKRST is still 10. Afterwards UpdateIdentity stores 12 as the
			// key.
			if(sb.Length > 0) {
				e.AddKnown("KeySyZak", identitySyZak.Value);
				e.AddKnown("KeySyStan", identitySyStan.Value);
				e.AddKnown("KeyKRST", identityKRST.Value);
				e.AddKnown("KeyNrInw", Storage.StringToDbString(identityNrInw));
				e.SetSQL("UPDATE " + SQLSafeSourceName + " SET " + sb + " WHERE SyZak=@KeySyZak AND SyStan=@KeySyStan AND KRST=@KeyKRST AND NrInw=@KeyNrInw");
				e.Execute();
				UpdateIdentity();
			}
		}
		/// <summary>
		/// This needs all four identity parts; .Value on a null part throws
		/// InvalidOperationException. Identity and dataRowView are not cleared afterwards, so a
		/// later Write would take the Update path with the deleted key.
		/// </summary>
		public virtual void Delete() {
			DataEngine e = new DataEngine(databaseName);
			e.AddKnown("KeySyZak", identitySyZak.Value);
			e.AddKnown("KeySyStan", identitySyStan.Value);
			e.AddKnown("KeyKRST", identityKRST.Value);
			e.AddKnown("KeyNrInw", Storage.StringToDbString(identityNrInw));
			e.SetSQL("DELETE FROM " + SQLSafeSourceName + " WHERE SyZak=@KeySyZak AND SyStan=@KeySyStan AND KRST=@KeyKRST AND NrInw=@KeyNrInw");
			e.Execute();
		}
		#endregion
	}
}
