/*
 * Maps one row of a SQL table in the AmorSQL database to an object, and reads, inserts, updates
 * and deletes that row. The thirty columns are held in two ways: as int or string fields in this
 * class, each with a dirty flag and a change event, or inside Data* wrapper objects that carry
 * their own dirty flags. Values come in through ReadIdentity and the per-column Read* methods.
 * Changes go out through Write, which picks Insert or Update from the stored key, and Update sends
 * only the dirty columns. The table name comes from a static stack shared by every instance, and
 * the Register* methods expose each column to a FieldStack by name.
 */
using KMPRuntime.Lang;
using KMPRuntime.Database;
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
namespace RalsaDex
{
	/// <summary>
	/// Record for one row of the stocktaking-sheet table. Its ten-column key is Rok, Mies,
	/// SyPoSpis, NrDalrafen, LpDalrafen, KRST, NrInw, SyZak, SyStan and SyMod. The identity* fields hold that
	/// key as last loaded or written. Write chooses INSERT or UPDATE from them, and Update and
	/// Delete use them in the WHERE clause.
	/// </summary>
	public class TableDalrafenInw : ISqlTable
	{

		/// <summary>
		/// Every DataEngine built by this class opens against this database name. CreateTable also
		/// compares it with another name before it adds a primary key.
		/// </summary>
		private static string databaseName = "AmorSQL";
		/// <summary>
		/// Default table name, used whenever the static override list is empty. GetName returns it
		/// even while an override is active.
		/// </summary>
		private static string origSourceName = "arkinw";
		/// <summary>
		/// Static, so one SetSource call redirects every instance of this class, on every thread,
		/// until the matching ResetSource removes it again.
		/// </summary>
		private static List<string> tempSourceName = new List<string>();


		/// <summary>
		/// This returns the last entry, which is the one pushed most recently. ResetSource removes
		/// the last one, so the previous entry takes effect again.
		/// </summary>
		private string SourceName
		{
			get
			{
				if (tempSourceName.Count > 0)
				{
					return tempSourceName[tempSourceName.Count - 1];
				}
				else
					return origSourceName;
			}
		}

		private string SQLSafeSourceName
		{
			get
			{
				// Statements splice the table name into SQL text, and each statement built here
				// uses this escaped form. The unescaped SourceName appears only in CreateTable, as
				// the @TableName parameter and inside the constraint name.
				return DataEngine.MakeSafeName(SourceName);
			}
		}

		/// <summary>
		/// Query parts held per instance and passed to the DataEngine that GetSource creates. Each
		/// stays null until its Set* method is called.
		/// </summary>
		private string whereFilter;
		private string fields;
		private string order;
		/// <summary>
		/// Row the stored key was read from. Update writes each changed value back into it so the
		/// loaded row matches the record, and ResetIdentity drops it.
		/// </summary>
		private DataRowView dataRowView;

		// Rok
		private DataRok data_Rok = new DataRok();
		/// <summary>
		/// Key column. The wrapper object is created once in the field initializer and not
		/// reassigned anywhere in this class, so callers change the value through it rather than
		/// through this read-only property.
		/// </summary>
		public virtual DataRok Rok { get { return this.data_Rok; } }



		// Mies
		private DataMiesiac data_Mies = new DataMiesiac();
		/// <summary>
		/// Key column like Rok. The wrapper's value property is named Miesiac, and ReadMies, Insert
		/// and Update use that name.
		/// </summary>
		public virtual DataMiesiac Mies { get { return this.data_Mies; } }



		// SyPoSpis
		private DataSySlownik data_SyPoSpis = new DataSySlownik();
		/// <summary>
		/// String key column. identitySyPoSpis keeps its stored value, and a null there marks the
		/// key as not yet known.
		/// </summary>
		public virtual DataSySlownik SyPoSpis { get { return this.data_SyPoSpis; } }



		// SyRoInw
		private DataSySlownik data_SyRoInw = new DataSySlownik();
		/// <summary>
		/// Uses the same wrapper type as SyPoSpis but is not part of the stored key or of any
		/// column list returned by GetKey.
		/// </summary>
		public virtual DataSySlownik SyRoInw { get { return this.data_SyRoInw; } }



		// KRST
		private DataKRST data_KRST = new DataKRST();
		/// <summary>
		/// Key column that appears in GetKey lists 1 to 3 and 5 to 7, but not in lists 4 and 8.
		/// </summary>
		public virtual DataKRST KRST { get { return this.data_KRST; } }



		// DSP
		private DataDSP data_DSP = new DataDSP();
		public virtual DataDSP DSP { get { return this.data_DSP; } }



		// NrInw
		private DataS_Indeks data_NrInw = new DataS_Indeks();
		/// <summary>
		/// NrInw appears in all eight GetKey lists, as do Rok and Mies.
		/// </summary>
		public virtual DataS_Indeks NrInw { get { return this.data_NrInw; } }



		// Nazwa
		private DataNZ_asortymentu data_Nazwa = new DataNZ_asortymentu();
		public virtual DataNZ_asortymentu Nazwa { get { return this.data_Nazwa; } }



		// SyZak
		private DataSY_zakladu_Z data_SyZak = new DataSY_zakladu_Z();
		public virtual DataSY_zakladu_Z SyZak { get { return this.data_SyZak; } }



		// SyStan
		private DataKonto_anal_ data_SyStan = new DataKonto_anal_();
		/// <summary>
		/// SyStan and SyMod share the DataKonto_anal_ type but are separate objects with separate
		/// dirty flags, and both are parts of the ten-column key.
		/// </summary>
		public virtual DataKonto_anal_ SyStan { get { return this.data_SyStan; } }



		// SyMod
		private DataKonto_anal_ data_SyMod = new DataKonto_anal_();
		public virtual DataKonto_anal_ SyMod { get { return this.data_SyMod; } }



		// NrDalrafen
		private const String format_NrDalrafen = "###";
		/// <summary>
		/// Format string that NrDalrafen_String hands to Language.Str and Language.ValInt. It is
		/// exposed so callers can format the value the same way.
		/// </summary>
		public virtual string FormatNrDalrafen { get { return format_NrDalrafen; } }
		/// <summary>
		/// Backing value, public so the raw-setter lambda in RegisterNrDalrafen and UpdateIdentity
		/// can read or write it directly. Writing it directly sets no dirty flag and raises no
		/// event.
		/// </summary>
		public int field_NrDalrafen;
		/// <summary>
		/// Set by the property setter on a real change and cleared only by ResetDirty. Update reads
		/// it to decide whether NrDalrafen joins the SET list.
		/// </summary>
		public bool isDirty_NrDalrafen;
		public virtual int NrDalrafen
		{
			get
			{
				return this.field_NrDalrafen;
			}
			set
			{
				// Assigning the current value again does nothing: the flag stays as it was and no
				// event fires. Example: with the value 5, setting 5 changes nothing, while setting
				// 6 marks the field dirty and notifies listeners once.
				if (this.field_NrDalrafen != value)
				{
					this.field_NrDalrafen = value;
					this.isDirty_NrDalrafen = true;
					// Handlers receive this record as sender and null as event args, so they must
					// read the new value from the record itself.
					if (this.eventUpdate_NrDalrafen != null)
						this.eventUpdate_NrDalrafen(this, null);
				}
			}

		}

		/// <summary>
		/// This reads and writes the value as text using format_NrDalrafen. Language.Str and
		/// Language.ValInt apply the format. Other *_String members follow the same pattern with
		/// their own formats.
		/// </summary>
		public virtual string NrDalrafen_String
		{
			get
			{
				return Language.Str(this.NrDalrafen, format_NrDalrafen);
			}
			set
			{
				// The parsed result goes through the property, so text that parses to the current
				// value leaves the dirty flag alone.
				this.NrDalrafen = Language.ValInt(value, format_NrDalrafen);
			}

		}


		// LpDalrafen
		private const String format_LpDalrafen = "#####";
		public virtual string FormatLpDalrafen { get { return format_LpDalrafen; } }
		public int field_LpDalrafen;
		public bool isDirty_LpDalrafen;
		/// <summary>
		/// Same change-detection pattern as NrDalrafen. LpDalrafen is one of the ten columns of the
		/// stored key, so changing it alters which key UpdateIdentity records after a write.
		/// </summary>
		public virtual int LpDalrafen
		{
			get
			{
				return this.field_LpDalrafen;
			}
			set
			{
				if (this.field_LpDalrafen != value)
				{
					this.field_LpDalrafen = value;
					this.isDirty_LpDalrafen = true;
					if (this.eventUpdate_LpDalrafen != null)
						this.eventUpdate_LpDalrafen(this, null);
				}
			}

		}

		public virtual string LpDalrafen_String
		{
			get
			{
				return Language.Str(this.LpDalrafen, format_LpDalrafen);
			}
			set
			{
				this.LpDalrafen = Language.ValInt(value, format_LpDalrafen);
			}

		}


		// IloKs
		private const String format_IloKs = "#";
		public virtual string FormatIloKs { get { return format_IloKs; } }
		public int field_IloKs;
		public bool isDirty_IloKs;
		/// <summary>
		/// Not a key column. Changes are tracked by isDirty_IloKs and reported through
		/// eventUpdate_IloKs with the same no-change shortcut as NrDalrafen.
		/// </summary>
		public virtual int IloKs
		{
			get
			{
				return this.field_IloKs;
			}
			set
			{
				if (this.field_IloKs != value)
				{
					this.field_IloKs = value;
					this.isDirty_IloKs = true;
					if (this.eventUpdate_IloKs != null)
						this.eventUpdate_IloKs(this, null);
				}
			}

		}

		public virtual string IloKs_String
		{
			get
			{
				return Language.Str(this.IloKs, format_IloKs);
			}
			set
			{
				this.IloKs = Language.ValInt(value, format_IloKs);
			}

		}


		// IloSp
		private const String format_IloSp = "#";
		public virtual string FormatIloSp { get { return format_IloSp; } }
		public int field_IloSp;
		public bool isDirty_IloSp;
		/// <summary>
		/// Same pattern as IloKs, with its own flag and event.
		/// </summary>
		public virtual int IloSp
		{
			get
			{
				return this.field_IloSp;
			}
			set
			{
				if (this.field_IloSp != value)
				{
					this.field_IloSp = value;
					this.isDirty_IloSp = true;
					if (this.eventUpdate_IloSp != null)
						this.eventUpdate_IloSp(this, null);
				}
			}

		}

		public virtual string IloSp_String
		{
			get
			{
				return Language.Str(this.IloSp, format_IloSp);
			}
			set
			{
				this.IloSp = Language.ValInt(value, format_IloSp);
			}

		}


		// WarKs
		private DataS_Kwota data_WarKs = new DataS_Kwota();
		/// <summary>
		/// Amount wrapper. GetStructure and CreateTable give the column decimal(11,2), and
		/// PrepareWarKs passes the decimal through without an Int32 cast.
		/// </summary>
		public virtual DataS_Kwota WarKs { get { return this.data_WarKs; } }



		// WarSp
		private DataS_Kwota data_WarSp = new DataS_Kwota();
		public virtual DataS_Kwota WarSp { get { return this.data_WarSp; } }



		// IloRoznica
		private const String format_IloRoznica = "#";
		public virtual string FormatIloRoznica { get { return format_IloRoznica; } }
		public int field_IloRoznica;
		public bool isDirty_IloRoznica;
		/// <summary>
		/// Stored as a column of its own. Nothing in this class computes it from other fields; it
		/// is read and written like any other column.
		/// </summary>
		public virtual int IloRoznica
		{
			get
			{
				return this.field_IloRoznica;
			}
			set
			{
				if (this.field_IloRoznica != value)
				{
					this.field_IloRoznica = value;
					this.isDirty_IloRoznica = true;
					if (this.eventUpdate_IloRoznica != null)
						this.eventUpdate_IloRoznica(this, null);
				}
			}

		}

		public virtual string IloRoznica_String
		{
			get
			{
				return Language.Str(this.IloRoznica, format_IloRoznica);
			}
			set
			{
				this.IloRoznica = Language.ValInt(value, format_IloRoznica);
			}

		}


		// WarRoznica
		private DataS_Kwota data_WarRoznica = new DataS_Kwota();
		public virtual DataS_Kwota WarRoznica { get { return this.data_WarRoznica; } }



		// IloCzSklKs
		private DataNrCzSkl data_IloCzSklKs = new DataNrCzSkl();
		public virtual DataNrCzSkl IloCzSklKs { get { return this.data_IloCzSklKs; } }



		// IloCzSklSp
		private DataNrCzSkl data_IloCzSklSp = new DataNrCzSkl();
		public virtual DataNrCzSkl IloCzSklSp { get { return this.data_IloCzSklSp; } }



		// UwagiKom1
		private DataS_Opis data_UwagiKom1 = new DataS_Opis();
		public virtual DataS_Opis UwagiKom1 { get { return this.data_UwagiKom1; } }



		// UwagiKom2
		private DataS_Opis data_UwagiKom2 = new DataS_Opis();
		public virtual DataS_Opis UwagiKom2 { get { return this.data_UwagiKom2; } }



		// PrzeTran
		private DataTak_Nie_P data_PrzeTran = new DataTak_Nie_P();
		/// <summary>
		/// Boolean wrapper. Its value reaches SQL through Storage.BooleanToDbBit because the column
		/// is declared as bit.
		/// </summary>
		public virtual DataTak_Nie_P PrzeTran { get { return this.data_PrzeTran; } }



		// Kom1
		private DataS_Opis data_Kom1 = new DataS_Opis();
		public virtual DataS_Opis Kom1 { get { return this.data_Kom1; } }



		// RokProd
		private DataRok data_RokProd = new DataRok();
		public virtual DataRok RokProd { get { return this.data_RokProd; } }



		// NrFabr
		private DataNrFabr data_NrFabr = new DataNrFabr();
		public virtual DataNrFabr NrFabr { get { return this.data_NrFabr; } }



		// RokS
		private DataRok data_RokS = new DataRok();
		public virtual DataRok RokS { get { return this.data_RokS; } }



		// GrpNr
		private const String format_GrpNr = "UUU";
		public virtual string FormatGrpNr { get { return format_GrpNr; } }
		/// <summary>
		/// Starts as the value ZeroStr yields for an empty string, the same form the setter stores,
		/// and not as null.
		/// </summary>
		public String field_GrpNr = Language.ZeroStr("", format_GrpNr);
		public bool isDirty_GrpNr;
		public virtual string GrpNr
		{
			get
			{
				return this.field_GrpNr;
			}
			set
			{
				// The incoming value goes through ZeroStr before the comparison, so two inputs
				// that ZeroStr maps to the same string count as no change. The raw-setter lambda
				// in RegisterGrpNr skips this step and stores the string as given.
				if (this.field_GrpNr != Language.ZeroStr(value, format_GrpNr))
				{
					this.field_GrpNr = Language.ZeroStr(value, format_GrpNr);
					this.isDirty_GrpNr = true;
					if (this.eventUpdate_GrpNr != null)
						this.eventUpdate_GrpNr(this, null);
				}
			}
		}

		// NrDok
		private DataNR_dokumentu data_NrDok = new DataNR_dokumentu();
		public virtual DataNR_dokumentu NrDok { get { return this.data_NrDok; } }


		/// <summary>
		/// Only the six columns held directly in this class have change events. Changes made
		/// through the Data* wrapper columns are not reported by these events.
		/// </summary>
		public event EventHandler eventUpdate_NrDalrafen;
		public event EventHandler eventUpdate_LpDalrafen;
		public event EventHandler eventUpdate_IloKs;
		public event EventHandler eventUpdate_IloSp;
		public event EventHandler eventUpdate_IloRoznica;
		public event EventHandler eventUpdate_GrpNr;



		/// <summary>
		/// Key of the row as last read, inserted or updated. It is kept apart from the editable
		/// properties so that a changed key column can still find its old row. An empty int? or a
		/// null string means that part is unknown, which makes HasIdentity return true and Update
		/// do nothing.
		/// </summary>
		private int? identityRok = new int?();
		private int? identityMies = new int?();
		private string identitySyPoSpis = null;
		private int? identityNrDalrafen = new int?();
		private int? identityLpDalrafen = new int?();
		private int? identityKRST = new int?();
		private string identityNrInw = null;
		private int? identitySyZak = new int?();
		private int? identitySyStan = new int?();
		private int? identitySyMod = new int?();
		/// <summary>
		/// Forgets the stored key and the cached row, so the next Write inserts a new row instead
		/// of updating one. Property values and dirty flags are left as they are.
		/// </summary>
		public virtual void ResetIdentity()
		{
			this.dataRowView = null;
			this.identityRok = new int?();
			this.identityMies = new int?();
			this.identitySyPoSpis = null;
			this.identityNrDalrafen = new int?();
			this.identityLpDalrafen = new int?();
			this.identityKRST = new int?();
			this.identityNrInw = null;
			this.identitySyZak = new int?();
			this.identitySyStan = new int?();
			this.identitySyMod = new int?();
		}


		/// <summary>
		/// Captures the key of a loaded row, so that Write takes the Update path and Update and
		/// Delete target this row. It also keeps the view for Update's write-back. Column values
		/// themselves are filled by the per-column Read* methods.
		/// </summary>
		public virtual void ReadIdentity(DataRowView dataRowView)
		{
			this.dataRowView = dataRowView;
			// Key parts are read straight from the row, not from the properties, so they do not
			// depend on whether the Read* methods ran first.
			this.identityRok = Storage.DbIntegerToInt(dataRowView["Rok"]);
			this.identityMies = Storage.DbIntegerToInt(dataRowView["Mies"]);
			this.identitySyPoSpis = Storage.DbStringToString(dataRowView["SyPoSpis"]);
			this.identityNrDalrafen = Storage.DbIntegerToInt(dataRowView["NrDalrafen"]);
			this.identityLpDalrafen = Storage.DbIntegerToInt(dataRowView["LpDalrafen"]);
			this.identityKRST = Storage.DbIntegerToInt(dataRowView["KRST"]);
			this.identityNrInw = Storage.DbStringToString(dataRowView["NrInw"]);
			this.identitySyZak = Storage.DbIntegerToInt(dataRowView["SyZak"]);
			this.identitySyStan = Storage.DbIntegerToInt(dataRowView["SyStan"]);
			this.identitySyMod = Storage.DbIntegerToInt(dataRowView["SyMod"]);
		}

		/// <summary>
		/// Copies the current key from the backing fields after a successful Insert or Update, so
		/// the next Update's WHERE clause uses the key now in the table. Example: if LpDalrafen
		/// changed from 3 to 4 and Update matched the row by 3, identityLpDalrafen becomes 4
		/// afterwards.
		/// </summary>
		private void UpdateIdentity()
		{
			this.identityRok = new int?(this.Rok.field_Rok);
			this.identityMies = new int?(this.Mies.field_Miesiac);
			this.identitySyPoSpis = this.SyPoSpis.field_SySlownik;
			this.identityNrDalrafen = new int?(this.field_NrDalrafen);
			this.identityLpDalrafen = new int?(this.field_LpDalrafen);
			this.identityKRST = new int?(this.KRST.field_KRST);
			this.identityNrInw = this.NrInw.field_S_Indeks;
			this.identitySyZak = new int?(this.SyZak.field_SY_zakladu_Z);
			this.identitySyStan = new int?(this.SyStan.field_Konto_anal_);
			this.identitySyMod = new int?(this.SyMod.field_Konto_anal_);
		}


		/// <summary>
		/// Each Read* method reads one named column of the view, converts it with the Storage
		/// helper for its SQL type, and assigns it through a property, not the backing field. The
		/// column name must match GetStructure, or the DataRowView indexer throws.
		/// </summary>
		public virtual void ReadRok(DataRowView dataRowView)
		{
			this.Rok.Rok = Storage.DbIntegerToInt(dataRowView["Rok"]);
		}
		public virtual void ReadMies(DataRowView dataRowView)
		{
			this.Mies.Miesiac = Storage.DbIntegerToInt(dataRowView["Mies"]);
		}
		public virtual void ReadSyPoSpis(DataRowView dataRowView)
		{
			this.SyPoSpis.SySlownik = Storage.DbStringToString(dataRowView["SyPoSpis"]);
		}
		public virtual void ReadSyRoInw(DataRowView dataRowView)
		{
			this.SyRoInw.SySlownik = Storage.DbStringToString(dataRowView["SyRoInw"]);
		}
		public virtual void ReadKRST(DataRowView dataRowView)
		{
			this.KRST.KRST = Storage.DbIntegerToInt(dataRowView["KRST"]);
		}
		public virtual void ReadDSP(DataRowView dataRowView)
		{
			this.DSP.DSP = Storage.DbStringToString(dataRowView["DSP"]);
		}
		public virtual void ReadNrInw(DataRowView dataRowView)
		{
			this.NrInw.S_Indeks = Storage.DbStringToString(dataRowView["NrInw"]);
		}
		public virtual void ReadNazwa(DataRowView dataRowView)
		{
			this.Nazwa.NZ_asortymentu = Storage.DbStringToString(dataRowView["Nazwa"]);
		}
		public virtual void ReadSyZak(DataRowView dataRowView)
		{
			this.SyZak.SY_zakladu_Z = Storage.DbIntegerToInt(dataRowView["SyZak"]);
		}
		public virtual void ReadSyStan(DataRowView dataRowView)
		{
			this.SyStan.Konto_anal_ = Storage.DbIntegerToInt(dataRowView["SyStan"]);
		}
		public virtual void ReadSyMod(DataRowView dataRowView)
		{
			this.SyMod.Konto_anal_ = Storage.DbIntegerToInt(dataRowView["SyMod"]);
		}
		/// <summary>
		/// For the columns held directly (NrDalrafen, LpDalrafen, IloKs, IloSp, IloRoznica, GrpNr),
		/// a read value that differs from the current one sets the dirty flag and raises the change
		/// event. A freshly loaded record therefore reports IsDirty until ResetDirty is called.
		/// </summary>
		public virtual void ReadNrDalrafen(DataRowView dataRowView)
		{
			this.NrDalrafen = Storage.DbIntegerToInt(dataRowView["NrDalrafen"]);
		}
		public virtual void ReadLpDalrafen(DataRowView dataRowView)
		{
			this.LpDalrafen = Storage.DbIntegerToInt(dataRowView["LpDalrafen"]);
		}
		public virtual void ReadIloKs(DataRowView dataRowView)
		{
			this.IloKs = Storage.DbIntegerToInt(dataRowView["IloKs"]);
		}
		public virtual void ReadIloSp(DataRowView dataRowView)
		{
			this.IloSp = Storage.DbIntegerToInt(dataRowView["IloSp"]);
		}
		public virtual void ReadWarKs(DataRowView dataRowView)
		{
			// Amounts are read with DbNumberToDecimal, which keeps the fraction; integer columns
			// use DbIntegerToInt instead.
			this.WarKs.S_Kwota = Storage.DbNumberToDecimal(dataRowView["WarKs"]);
		}
		public virtual void ReadWarSp(DataRowView dataRowView)
		{
			this.WarSp.S_Kwota = Storage.DbNumberToDecimal(dataRowView["WarSp"]);
		}
		public virtual void ReadIloRoznica(DataRowView dataRowView)
		{
			this.IloRoznica = Storage.DbIntegerToInt(dataRowView["IloRoznica"]);
		}
		public virtual void ReadWarRoznica(DataRowView dataRowView)
		{
			this.WarRoznica.S_Kwota = Storage.DbNumberToDecimal(dataRowView["WarRoznica"]);
		}
		public virtual void ReadIloCzSklKs(DataRowView dataRowView)
		{
			this.IloCzSklKs.NrCzSkl = Storage.DbIntegerToInt(dataRowView["IloCzSklKs"]);
		}
		public virtual void ReadIloCzSklSp(DataRowView dataRowView)
		{
			this.IloCzSklSp.NrCzSkl = Storage.DbIntegerToInt(dataRowView["IloCzSklSp"]);
		}
		public virtual void ReadUwagiKom1(DataRowView dataRowView)
		{
			this.UwagiKom1.S_Opis = Storage.DbStringToString(dataRowView["UwagiKom1"]);
		}
		public virtual void ReadUwagiKom2(DataRowView dataRowView)
		{
			this.UwagiKom2.S_Opis = Storage.DbStringToString(dataRowView["UwagiKom2"]);
		}
		public virtual void ReadPrzeTran(DataRowView dataRowView)
		{
			// The bit column is converted with DbBoolToBoolean, the reverse of the BooleanToDbBit
			// call used when writing.
			this.PrzeTran.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["PrzeTran"]);
		}
		public virtual void ReadKom1(DataRowView dataRowView)
		{
			this.Kom1.S_Opis = Storage.DbStringToString(dataRowView["Kom1"]);
		}
		public virtual void ReadRokProd(DataRowView dataRowView)
		{
			this.RokProd.Rok = Storage.DbIntegerToInt(dataRowView["RokProd"]);
		}
		public virtual void ReadNrFabr(DataRowView dataRowView)
		{
			this.NrFabr.NrFabr = Storage.DbStringToString(dataRowView["NrFabr"]);
		}
		public virtual void ReadRokS(DataRowView dataRowView)
		{
			this.RokS.Rok = Storage.DbIntegerToInt(dataRowView["RokS"]);
		}
		public virtual void ReadGrpNr(DataRowView dataRowView)
		{
			// Goes through the GrpNr setter, so the read string passes through ZeroStr before it
			// is stored.
			this.GrpNr = Storage.DbStringToString(dataRowView["GrpNr"]);
		}
		public virtual void ReadNrDok(DataRowView dataRowView)
		{
			this.NrDok.NR_dokumentu = Storage.DbIntegerToInt(dataRowView["NrDok"]);
		}
		/// <summary>
		/// Prepare* methods come in pairs. The object overload maps null to null and otherwise
		/// converts, and the typed overload produces the value for SQL. For int columns the decimal
		/// is cast to Int32, which truncates toward zero (12.7 becomes 12, -3.9 becomes -3) and
		/// throws OverflowException outside the Int32 range.
		/// </summary>
		public virtual Object PrepareRok(decimal val)
		{
			return (Int32)val;
		}
		/// <summary>
		/// The input goes through Storage.NumberToDecimal before the typed overload, so the
		/// truncation and range rules of the Int32 cast apply to whatever that call returns.
		/// </summary>
		public virtual object PrepareRok(object val)
		{
			if (val == null)
			{
				return null;
			}
			else
				return this.PrepareRok(Storage.NumberToDecimal(val));
		}
		public virtual Object PrepareMies(decimal val)
		{
			return (Int32)val;
		}
		public virtual object PrepareMies(object val)
		{
			if (val == null)
			{
				return null;
			}
			else
				return this.PrepareMies(Storage.NumberToDecimal(val));
		}
		/// <summary>
		/// String columns go through StringToDbString, the same conversion that Insert and Update
		/// apply.
		/// </summary>
		public virtual Object PrepareSyPoSpis(string val)
		{
			return Storage.StringToDbString(val);
		}
		/// <summary>
		/// A non-null value that is not a string makes the (string) cast throw
		/// InvalidCastException.
		/// </summary>
		public virtual object PrepareSyPoSpis(object val)
		{
			if (val == null)
			{
				return null;
			}
			else
				return this.PrepareSyPoSpis((string)val);
		}
		public virtual Object PrepareSyRoInw(string val)
		{
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareSyRoInw(object val)
		{
			if (val == null)
			{
				return null;
			}
			else
				return this.PrepareSyRoInw((string)val);
		}
		public virtual Object PrepareKRST(decimal val)
		{
			return (Int32)val;
		}
		public virtual object PrepareKRST(object val)
		{
			if (val == null)
			{
				return null;
			}
			else
				return this.PrepareKRST(Storage.NumberToDecimal(val));
		}
		public virtual Object PrepareDSP(string val)
		{
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareDSP(object val)
		{
			if (val == null)
			{
				return null;
			}
			else
				return this.PrepareDSP((string)val);
		}
		public virtual Object PrepareNrInw(string val)
		{
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareNrInw(object val)
		{
			if (val == null)
			{
				return null;
			}
			else
				return this.PrepareNrInw((string)val);
		}
		public virtual Object PrepareNazwa(string val)
		{
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareNazwa(object val)
		{
			if (val == null)
			{
				return null;
			}
			else
				return this.PrepareNazwa((string)val);
		}
		public virtual Object PrepareSyZak(decimal val)
		{
			return (Int32)val;
		}
		public virtual object PrepareSyZak(object val)
		{
			if (val == null)
			{
				return null;
			}
			else
				return this.PrepareSyZak(Storage.NumberToDecimal(val));
		}
		public virtual Object PrepareSyStan(decimal val)
		{
			return (Int32)val;
		}
		public virtual object PrepareSyStan(object val)
		{
			if (val == null)
			{
				return null;
			}
			else
				return this.PrepareSyStan(Storage.NumberToDecimal(val));
		}
		public virtual Object PrepareSyMod(decimal val)
		{
			return (Int32)val;
		}
		public virtual object PrepareSyMod(object val)
		{
			if (val == null)
			{
				return null;
			}
			else
				return this.PrepareSyMod(Storage.NumberToDecimal(val));
		}
		public virtual Object PrepareNrDalrafen(decimal val)
		{
			return (Int32)val;
		}
		public virtual object PrepareNrDalrafen(object val)
		{
			if (val == null)
			{
				return null;
			}
			else
				return this.PrepareNrDalrafen(Storage.NumberToDecimal(val));
		}
		public virtual Object PrepareLpDalrafen(decimal val)
		{
			return (Int32)val;
		}
		public virtual object PrepareLpDalrafen(object val)
		{
			if (val == null)
			{
				return null;
			}
			else
				return this.PrepareLpDalrafen(Storage.NumberToDecimal(val));
		}
		public virtual Object PrepareIloKs(decimal val)
		{
			return (Int32)val;
		}
		public virtual object PrepareIloKs(object val)
		{
			if (val == null)
			{
				return null;
			}
			else
				return this.PrepareIloKs(Storage.NumberToDecimal(val));
		}
		public virtual Object PrepareIloSp(decimal val)
		{
			return (Int32)val;
		}
		public virtual object PrepareIloSp(object val)
		{
			if (val == null)
			{
				return null;
			}
			else
				return this.PrepareIloSp(Storage.NumberToDecimal(val));
		}
		/// <summary>
		/// Amount columns keep the decimal as it is, with no Int32 cast, so a value such as 10.25
		/// is not truncated here.
		/// </summary>
		public virtual Object PrepareWarKs(decimal val)
		{
			return val;
		}
		public virtual object PrepareWarKs(object val)
		{
			if (val == null)
			{
				return null;
			}
			else
				return this.PrepareWarKs(Storage.NumberToDecimal(val));
		}
		public virtual Object PrepareWarSp(decimal val)
		{
			return val;
		}
		public virtual object PrepareWarSp(object val)
		{
			if (val == null)
			{
				return null;
			}
			else
				return this.PrepareWarSp(Storage.NumberToDecimal(val));
		}
		public virtual Object PrepareIloRoznica(decimal val)
		{
			return (Int32)val;
		}
		public virtual object PrepareIloRoznica(object val)
		{
			if (val == null)
			{
				return null;
			}
			else
				return this.PrepareIloRoznica(Storage.NumberToDecimal(val));
		}
		public virtual Object PrepareWarRoznica(decimal val)
		{
			return val;
		}
		public virtual object PrepareWarRoznica(object val)
		{
			if (val == null)
			{
				return null;
			}
			else
				return this.PrepareWarRoznica(Storage.NumberToDecimal(val));
		}
		public virtual Object PrepareIloCzSklKs(decimal val)
		{
			return (Int32)val;
		}
		public virtual object PrepareIloCzSklKs(object val)
		{
			if (val == null)
			{
				return null;
			}
			else
				return this.PrepareIloCzSklKs(Storage.NumberToDecimal(val));
		}
		public virtual Object PrepareIloCzSklSp(decimal val)
		{
			return (Int32)val;
		}
		public virtual object PrepareIloCzSklSp(object val)
		{
			if (val == null)
			{
				return null;
			}
			else
				return this.PrepareIloCzSklSp(Storage.NumberToDecimal(val));
		}
		public virtual Object PrepareUwagiKom1(string val)
		{
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareUwagiKom1(object val)
		{
			if (val == null)
			{
				return null;
			}
			else
				return this.PrepareUwagiKom1((string)val);
		}
		public virtual Object PrepareUwagiKom2(string val)
		{
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareUwagiKom2(object val)
		{
			if (val == null)
			{
				return null;
			}
			else
				return this.PrepareUwagiKom2((string)val);
		}
		/// <summary>
		/// The bool goes through BooleanToDbBit for the bit column.
		/// </summary>
		public virtual Object PreparePrzeTran(bool val)
		{
			return Storage.BooleanToDbBit(val);
		}
		/// <summary>
		/// The (bool) unbox needs a boxed bool; any other non-null type throws
		/// InvalidCastException.
		/// </summary>
		public virtual object PreparePrzeTran(object val)
		{
			if (val == null)
			{
				return null;
			}
			else
				return this.PreparePrzeTran((bool)val);
		}
		public virtual Object PrepareKom1(string val)
		{
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareKom1(object val)
		{
			if (val == null)
			{
				return null;
			}
			else
				return this.PrepareKom1((string)val);
		}
		public virtual Object PrepareRokProd(decimal val)
		{
			return (Int32)val;
		}
		public virtual object PrepareRokProd(object val)
		{
			if (val == null)
			{
				return null;
			}
			else
				return this.PrepareRokProd(Storage.NumberToDecimal(val));
		}
		public virtual Object PrepareNrFabr(string val)
		{
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareNrFabr(object val)
		{
			if (val == null)
			{
				return null;
			}
			else
				return this.PrepareNrFabr((string)val);
		}
		public virtual Object PrepareRokS(decimal val)
		{
			return (Int32)val;
		}
		public virtual object PrepareRokS(object val)
		{
			if (val == null)
			{
				return null;
			}
			else
				return this.PrepareRokS(Storage.NumberToDecimal(val));
		}
		public virtual Object PrepareGrpNr(string val)
		{
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareGrpNr(object val)
		{
			if (val == null)
			{
				return null;
			}
			else
				return this.PrepareGrpNr((string)val);
		}
		public virtual Object PrepareNrDok(decimal val)
		{
			return (Int32)val;
		}
		public virtual object PrepareNrDok(object val)
		{
			if (val == null)
			{
				return null;
			}
			else
				return this.PrepareNrDok(Storage.NumberToDecimal(val));
		}
		/// <summary>
		/// Each Register* call gives the FieldStack four delegates for one column, under its column
		/// name and the label "DalrafenInw": a getter, a setter through the property, a setter that
		/// writes the backing field directly, and a query of the dirty flag. The (int) casts unbox,
		/// so the object passed in must be a boxed int, not a long or a decimal.
		/// </summary>
		public virtual void RegisterRok(FieldStack reflect)
		{
			reflect.Register
			(
				"Rok",
				"DalrafenInw",
				typeof(int),
				() =>
				{
					return this.Rok.Rok;
				},
				(object val) =>
				{
					this.Rok.Rok = (int)val;
				},
				(object val) =>
				{
					// Writes the wrapper's backing field, skipping the Rok property.
					this.Rok.field_Rok = (int)val;
				},
				() =>
				{
					return this.Rok.isDirty_Rok;
				}
			);
		}
		public virtual void RegisterMies(FieldStack reflect)
		{
			reflect.Register
			(
				"Mies",
				"DalrafenInw",
				typeof(int),
				() =>
				{
					return this.Mies.Miesiac;
				},
				(object val) =>
				{
					this.Mies.Miesiac = (int)val;
				},
				(object val) =>
				{
					this.Mies.field_Miesiac = (int)val;
				},
				() =>
				{
					return this.Mies.isDirty_Miesiac;
				}
			);
		}
		public virtual void RegisterSyPoSpis(FieldStack reflect)
		{
			reflect.Register
			(
				"SyPoSpis",
				"DalrafenInw",
				typeof(string),
				() =>
				{
					return this.SyPoSpis.SySlownik;
				},
				(object val) =>
				{
					// A (string) cast accepts null, so a null value passes through to the wrapper
					// unchanged.
					this.SyPoSpis.SySlownik = (string)val;
				},
				(object val) =>
				{
					this.SyPoSpis.field_SySlownik = (string)val;
				},
				() =>
				{
					return this.SyPoSpis.isDirty_SySlownik;
				}
			);
		}
		public virtual void RegisterSyRoInw(FieldStack reflect)
		{
			reflect.Register
			(
				"SyRoInw",
				"DalrafenInw",
				typeof(string),
				() =>
				{
					return this.SyRoInw.SySlownik;
				},
				(object val) =>
				{
					this.SyRoInw.SySlownik = (string)val;
				},
				(object val) =>
				{
					this.SyRoInw.field_SySlownik = (string)val;
				},
				() =>
				{
					return this.SyRoInw.isDirty_SySlownik;
				}
			);
		}
		public virtual void RegisterKRST(FieldStack reflect)
		{
			reflect.Register
			(
				"KRST",
				"DalrafenInw",
				typeof(int),
				() =>
				{
					return this.KRST.KRST;
				},
				(object val) =>
				{
					this.KRST.KRST = (int)val;
				},
				(object val) =>
				{
					this.KRST.field_KRST = (int)val;
				},
				() =>
				{
					return this.KRST.isDirty_KRST;
				}
			);
		}
		public virtual void RegisterDSP(FieldStack reflect)
		{
			reflect.Register
			(
				"DSP",
				"DalrafenInw",
				typeof(string),
				() =>
				{
					return this.DSP.DSP;
				},
				(object val) =>
				{
					this.DSP.DSP = (string)val;
				},
				(object val) =>
				{
					this.DSP.field_DSP = (string)val;
				},
				() =>
				{
					return this.DSP.isDirty_DSP;
				}
			);
		}
		public virtual void RegisterNrInw(FieldStack reflect)
		{
			reflect.Register
			(
				"NrInw",
				"DalrafenInw",
				typeof(string),
				() =>
				{
					return this.NrInw.S_Indeks;
				},
				(object val) =>
				{
					this.NrInw.S_Indeks = (string)val;
				},
				(object val) =>
				{
					this.NrInw.field_S_Indeks = (string)val;
				},
				() =>
				{
					return this.NrInw.isDirty_S_Indeks;
				}
			);
		}
		public virtual void RegisterNazwa(FieldStack reflect)
		{
			reflect.Register
			(
				"Nazwa",
				"DalrafenInw",
				typeof(string),
				() =>
				{
					return this.Nazwa.NZ_asortymentu;
				},
				(object val) =>
				{
					this.Nazwa.NZ_asortymentu = (string)val;
				},
				(object val) =>
				{
					this.Nazwa.field_NZ_asortymentu = (string)val;
				},
				() =>
				{
					return this.Nazwa.isDirty_NZ_asortymentu;
				}
			);
		}
		public virtual void RegisterSyZak(FieldStack reflect)
		{
			reflect.Register
			(
				"SyZak",
				"DalrafenInw",
				typeof(int),
				() =>
				{
					return this.SyZak.SY_zakladu_Z;
				},
				(object val) =>
				{
					this.SyZak.SY_zakladu_Z = (int)val;
				},
				(object val) =>
				{
					this.SyZak.field_SY_zakladu_Z = (int)val;
				},
				() =>
				{
					return this.SyZak.isDirty_SY_zakladu_Z;
				}
			);
		}
		public virtual void RegisterSyStan(FieldStack reflect)
		{
			reflect.Register
			(
				"SyStan",
				"DalrafenInw",
				typeof(int),
				() =>
				{
					return this.SyStan.Konto_anal_;
				},
				(object val) =>
				{
					this.SyStan.Konto_anal_ = (int)val;
				},
				(object val) =>
				{
					this.SyStan.field_Konto_anal_ = (int)val;
				},
				() =>
				{
					return this.SyStan.isDirty_Konto_anal_;
				}
			);
		}
		public virtual void RegisterSyMod(FieldStack reflect)
		{
			reflect.Register
			(
				"SyMod",
				"DalrafenInw",
				typeof(int),
				() =>
				{
					return this.SyMod.Konto_anal_;
				},
				(object val) =>
				{
					this.SyMod.Konto_anal_ = (int)val;
				},
				(object val) =>
				{
					this.SyMod.field_Konto_anal_ = (int)val;
				},
				() =>
				{
					return this.SyMod.isDirty_Konto_anal_;
				}
			);
		}
		public virtual void RegisterNrDalrafen(FieldStack reflect)
		{
			reflect.Register
			(
				"NrDalrafen",
				"DalrafenInw",
				typeof(int),
				() =>
				{
					return this.NrDalrafen;
				},
				(object val) =>
				{
					this.NrDalrafen = (int)val;
				},
				(object val) =>
				{
					// Skips NrDalrafen's setter: no change check, no dirty flag and no
					// eventUpdate_NrDalrafen.
					this.field_NrDalrafen = (int)val;
				},
				() =>
				{
					return this.isDirty_NrDalrafen;
				}
			);
		}
		public virtual void RegisterLpDalrafen(FieldStack reflect)
		{
			reflect.Register
			(
				"LpDalrafen",
				"DalrafenInw",
				typeof(int),
				() =>
				{
					return this.LpDalrafen;
				},
				(object val) =>
				{
					this.LpDalrafen = (int)val;
				},
				(object val) =>
				{
					this.field_LpDalrafen = (int)val;
				},
				() =>
				{
					return this.isDirty_LpDalrafen;
				}
			);
		}
		public virtual void RegisterIloKs(FieldStack reflect)
		{
			reflect.Register
			(
				"IloKs",
				"DalrafenInw",
				typeof(int),
				() =>
				{
					return this.IloKs;
				},
				(object val) =>
				{
					this.IloKs = (int)val;
				},
				(object val) =>
				{
					this.field_IloKs = (int)val;
				},
				() =>
				{
					return this.isDirty_IloKs;
				}
			);
		}
		public virtual void RegisterIloSp(FieldStack reflect)
		{
			reflect.Register
			(
				"IloSp",
				"DalrafenInw",
				typeof(int),
				() =>
				{
					return this.IloSp;
				},
				(object val) =>
				{
					this.IloSp = (int)val;
				},
				(object val) =>
				{
					this.field_IloSp = (int)val;
				},
				() =>
				{
					return this.isDirty_IloSp;
				}
			);
		}
		/// <summary>
		/// Registered as decimal, so the boxed value must be a decimal; the (decimal) unbox rejects
		/// a boxed double or int.
		/// </summary>
		public virtual void RegisterWarKs(FieldStack reflect)
		{
			reflect.Register
			(
				"WarKs",
				"DalrafenInw",
				typeof(decimal),
				() =>
				{
					return this.WarKs.S_Kwota;
				},
				(object val) =>
				{
					this.WarKs.S_Kwota = (decimal)val;
				},
				(object val) =>
				{
					this.WarKs.field_S_Kwota = (decimal)val;
				},
				() =>
				{
					return this.WarKs.isDirty_S_Kwota;
				}
			);
		}
		public virtual void RegisterWarSp(FieldStack reflect)
		{
			reflect.Register
			(
				"WarSp",
				"DalrafenInw",
				typeof(decimal),
				() =>
				{
					return this.WarSp.S_Kwota;
				},
				(object val) =>
				{
					this.WarSp.S_Kwota = (decimal)val;
				},
				(object val) =>
				{
					this.WarSp.field_S_Kwota = (decimal)val;
				},
				() =>
				{
					return this.WarSp.isDirty_S_Kwota;
				}
			);
		}
		public virtual void RegisterIloRoznica(FieldStack reflect)
		{
			reflect.Register
			(
				"IloRoznica",
				"DalrafenInw",
				typeof(int),
				() =>
				{
					return this.IloRoznica;
				},
				(object val) =>
				{
					this.IloRoznica = (int)val;
				},
				(object val) =>
				{
					this.field_IloRoznica = (int)val;
				},
				() =>
				{
					return this.isDirty_IloRoznica;
				}
			);
		}
		public virtual void RegisterWarRoznica(FieldStack reflect)
		{
			reflect.Register
			(
				"WarRoznica",
				"DalrafenInw",
				typeof(decimal),
				() =>
				{
					return this.WarRoznica.S_Kwota;
				},
				(object val) =>
				{
					this.WarRoznica.S_Kwota = (decimal)val;
				},
				(object val) =>
				{
					this.WarRoznica.field_S_Kwota = (decimal)val;
				},
				() =>
				{
					return this.WarRoznica.isDirty_S_Kwota;
				}
			);
		}
		public virtual void RegisterIloCzSklKs(FieldStack reflect)
		{
			reflect.Register
			(
				"IloCzSklKs",
				"DalrafenInw",
				typeof(int),
				() =>
				{
					return this.IloCzSklKs.NrCzSkl;
				},
				(object val) =>
				{
					this.IloCzSklKs.NrCzSkl = (int)val;
				},
				(object val) =>
				{
					this.IloCzSklKs.field_NrCzSkl = (int)val;
				},
				() =>
				{
					return this.IloCzSklKs.isDirty_NrCzSkl;
				}
			);
		}
		public virtual void RegisterIloCzSklSp(FieldStack reflect)
		{
			reflect.Register
			(
				"IloCzSklSp",
				"DalrafenInw",
				typeof(int),
				() =>
				{
					return this.IloCzSklSp.NrCzSkl;
				},
				(object val) =>
				{
					this.IloCzSklSp.NrCzSkl = (int)val;
				},
				(object val) =>
				{
					this.IloCzSklSp.field_NrCzSkl = (int)val;
				},
				() =>
				{
					return this.IloCzSklSp.isDirty_NrCzSkl;
				}
			);
		}
		public virtual void RegisterUwagiKom1(FieldStack reflect)
		{
			reflect.Register
			(
				"UwagiKom1",
				"DalrafenInw",
				typeof(string),
				() =>
				{
					return this.UwagiKom1.S_Opis;
				},
				(object val) =>
				{
					this.UwagiKom1.S_Opis = (string)val;
				},
				(object val) =>
				{
					this.UwagiKom1.field_S_Opis = (string)val;
				},
				() =>
				{
					return this.UwagiKom1.isDirty_S_Opis;
				}
			);
		}
		public virtual void RegisterUwagiKom2(FieldStack reflect)
		{
			reflect.Register
			(
				"UwagiKom2",
				"DalrafenInw",
				typeof(string),
				() =>
				{
					return this.UwagiKom2.S_Opis;
				},
				(object val) =>
				{
					this.UwagiKom2.S_Opis = (string)val;
				},
				(object val) =>
				{
					this.UwagiKom2.field_S_Opis = (string)val;
				},
				() =>
				{
					return this.UwagiKom2.isDirty_S_Opis;
				}
			);
		}
		public virtual void RegisterPrzeTran(FieldStack reflect)
		{
			reflect.Register
			(
				"PrzeTran",
				"DalrafenInw",
				typeof(bool),
				() =>
				{
					return this.PrzeTran.Tak_Nie_P;
				},
				(object val) =>
				{
					// Unboxing null to bool throws, unlike the string columns, where null passes
					// through.
					this.PrzeTran.Tak_Nie_P = (bool)val;
				},
				(object val) =>
				{
					this.PrzeTran.field_Tak_Nie_P = (bool)val;
				},
				() =>
				{
					return this.PrzeTran.isDirty_Tak_Nie_P;
				}
			);
		}
		public virtual void RegisterKom1(FieldStack reflect)
		{
			reflect.Register
			(
				"Kom1",
				"DalrafenInw",
				typeof(string),
				() =>
				{
					return this.Kom1.S_Opis;
				},
				(object val) =>
				{
					this.Kom1.S_Opis = (string)val;
				},
				(object val) =>
				{
					this.Kom1.field_S_Opis = (string)val;
				},
				() =>
				{
					return this.Kom1.isDirty_S_Opis;
				}
			);
		}
		public virtual void RegisterRokProd(FieldStack reflect)
		{
			reflect.Register
			(
				"RokProd",
				"DalrafenInw",
				typeof(int),
				() =>
				{
					return this.RokProd.Rok;
				},
				(object val) =>
				{
					this.RokProd.Rok = (int)val;
				},
				(object val) =>
				{
					this.RokProd.field_Rok = (int)val;
				},
				() =>
				{
					return this.RokProd.isDirty_Rok;
				}
			);
		}
		public virtual void RegisterNrFabr(FieldStack reflect)
		{
			reflect.Register
			(
				"NrFabr",
				"DalrafenInw",
				typeof(string),
				() =>
				{
					return this.NrFabr.NrFabr;
				},
				(object val) =>
				{
					this.NrFabr.NrFabr = (string)val;
				},
				(object val) =>
				{
					this.NrFabr.field_NrFabr = (string)val;
				},
				() =>
				{
					return this.NrFabr.isDirty_NrFabr;
				}
			);
		}
		public virtual void RegisterRokS(FieldStack reflect)
		{
			reflect.Register
			(
				"RokS",
				"DalrafenInw",
				typeof(int),
				() =>
				{
					return this.RokS.Rok;
				},
				(object val) =>
				{
					this.RokS.Rok = (int)val;
				},
				(object val) =>
				{
					this.RokS.field_Rok = (int)val;
				},
				() =>
				{
					return this.RokS.isDirty_Rok;
				}
			);
		}
		public virtual void RegisterGrpNr(FieldStack reflect)
		{
			reflect.Register
			(
				"GrpNr",
				"DalrafenInw",
				typeof(string),
				() =>
				{
					return this.GrpNr;
				},
				(object val) =>
				{
					this.GrpNr = (string)val;
				},
				(object val) =>
				{
					// Stores the string as given, without the ZeroStr step that the GrpNr setter
					// applies.
					this.field_GrpNr = (string)val;
				},
				() =>
				{
					return this.isDirty_GrpNr;
				}
			);
		}
		public virtual void RegisterNrDok(FieldStack reflect)
		{
			reflect.Register
			(
				"NrDok",
				"DalrafenInw",
				typeof(int),
				() =>
				{
					return this.NrDok.NR_dokumentu;
				},
				(object val) =>
				{
					this.NrDok.NR_dokumentu = (int)val;
				},
				(object val) =>
				{
					this.NrDok.field_NR_dokumentu = (int)val;
				},
				() =>
				{
					return this.NrDok.isDirty_NR_dokumentu;
				}
			);
		}
		/// <summary>
		/// Returns the default name even while SetSource has pushed an override. The SQL built by
		/// GetSource, Insert, Update, Delete and CreateTable uses the override instead.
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
		/// Lists the thirty columns with the same SQL types, and in the same order, as the CREATE
		/// TABLE text in CreateTable; Insert's column list follows that order too. Adding a column
		/// means touching those places, a Read*, Prepare* and Register* method, IsDirty, ResetDirty
		/// and Update.
		/// </summary>
		public virtual List<SqlColumn> GetStructure()
		{
			List<SqlColumn> ret = new List<SqlColumn>();
			ret.Add(new SqlColumn("Rok", "int not null", "Rok"));
			ret.Add(new SqlColumn("Mies", "int not null", "Mies"));
			ret.Add(new SqlColumn("SyPoSpis", "varchar(6) not null", "SyPoSpis"));
			ret.Add(new SqlColumn("SyRoInw", "varchar(6) not null", "SyRoInw"));
			ret.Add(new SqlColumn("KRST", "int not null", "KRST"));
			ret.Add(new SqlColumn("DSP", "varchar(4) not null", "DSP"));
			ret.Add(new SqlColumn("NrInw", "varchar(10) not null", "NrInw"));
			ret.Add(new SqlColumn("Nazwa", "varchar(40) not null", "Nazwa"));
			ret.Add(new SqlColumn("SyZak", "int not null", "SyZak"));
			ret.Add(new SqlColumn("SyStan", "int not null", "SyStan"));
			ret.Add(new SqlColumn("SyMod", "int not null", "SyMod"));
			ret.Add(new SqlColumn("NrDalrafen", "int not null", "NrDalrafen"));
			ret.Add(new SqlColumn("LpDalrafen", "int not null", "LpDalrafen"));
			ret.Add(new SqlColumn("IloKs", "int not null", "IloKs"));
			ret.Add(new SqlColumn("IloSp", "int not null", "IloSp"));
			ret.Add(new SqlColumn("WarKs", "decimal(11,2) not null", "WarKs"));
			ret.Add(new SqlColumn("WarSp", "decimal(11,2) not null", "WarSp"));
			ret.Add(new SqlColumn("IloRoznica", "int not null", "IloRoznica"));
			ret.Add(new SqlColumn("WarRoznica", "decimal(11,2) not null", "WarRoznica"));
			ret.Add(new SqlColumn("IloCzSklKs", "int not null", "IloCzSklKs"));
			ret.Add(new SqlColumn("IloCzSklSp", "int not null", "IloCzSklSp"));
			ret.Add(new SqlColumn("UwagiKom1", "varchar(60) not null", "UwagiKom1"));
			ret.Add(new SqlColumn("UwagiKom2", "varchar(60) not null", "UwagiKom2"));
			ret.Add(new SqlColumn("PrzeTran", "bit not null", "PrzeTran"));
			ret.Add(new SqlColumn("Kom1", "varchar(60) not null", "Kom1"));
			ret.Add(new SqlColumn("RokProd", "int not null", "RokProd"));
			ret.Add(new SqlColumn("NrFabr", "varchar(20) not null", "NrFabr"));
			ret.Add(new SqlColumn("RokS", "int not null", "RokS"));
			ret.Add(new SqlColumn("GrpNr", "varchar(3) not null", "GrpNr"));
			ret.Add(new SqlColumn("NrDok", "int not null", "NrDok"));
			return ret;
		}
		/// <summary>
		/// True when at least one of the thirty dirty flags is set, whether the flag is held in
		/// this class or inside a wrapper. The || stops reading flags once one is true, which
		/// leaves the result the same.
		/// </summary>
		public virtual bool IsDirty()
		{

			bool b = false;
			b = b || this.Rok.isDirty_Rok;
			b = b || this.Mies.isDirty_Miesiac;
			b = b || this.SyPoSpis.isDirty_SySlownik;
			b = b || this.SyRoInw.isDirty_SySlownik;
			b = b || this.KRST.isDirty_KRST;
			b = b || this.DSP.isDirty_DSP;
			b = b || this.NrInw.isDirty_S_Indeks;
			b = b || this.Nazwa.isDirty_NZ_asortymentu;
			b = b || this.SyZak.isDirty_SY_zakladu_Z;
			b = b || this.SyStan.isDirty_Konto_anal_;
			b = b || this.SyMod.isDirty_Konto_anal_;
			b = b || this.isDirty_NrDalrafen;
			b = b || this.isDirty_LpDalrafen;
			b = b || this.isDirty_IloKs;
			b = b || this.isDirty_IloSp;
			b = b || this.WarKs.isDirty_S_Kwota;
			b = b || this.WarSp.isDirty_S_Kwota;
			b = b || this.isDirty_IloRoznica;
			b = b || this.WarRoznica.isDirty_S_Kwota;
			b = b || this.IloCzSklKs.isDirty_NrCzSkl;
			b = b || this.IloCzSklSp.isDirty_NrCzSkl;
			b = b || this.UwagiKom1.isDirty_S_Opis;
			b = b || this.UwagiKom2.isDirty_S_Opis;
			b = b || this.PrzeTran.isDirty_Tak_Nie_P;
			b = b || this.Kom1.isDirty_S_Opis;
			b = b || this.RokProd.isDirty_Rok;
			b = b || this.NrFabr.isDirty_NrFabr;
			b = b || this.RokS.isDirty_Rok;
			b = b || this.isDirty_GrpNr;
			b = b || this.NrDok.isDirty_NR_dokumentu;
			return b;
		}
		/// <summary>
		/// Clears all thirty flags without touching values or the stored key. Neither Insert nor
		/// Update calls it, so after a write the flags stay set until this runs, and a later Update
		/// sends those columns again.
		/// </summary>
		public virtual void ResetDirty()
		{

			this.Rok.isDirty_Rok = false;
			this.Mies.isDirty_Miesiac = false;
			this.SyPoSpis.isDirty_SySlownik = false;
			this.SyRoInw.isDirty_SySlownik = false;
			this.KRST.isDirty_KRST = false;
			this.DSP.isDirty_DSP = false;
			this.NrInw.isDirty_S_Indeks = false;
			this.Nazwa.isDirty_NZ_asortymentu = false;
			this.SyZak.isDirty_SY_zakladu_Z = false;
			this.SyStan.isDirty_Konto_anal_ = false;
			this.SyMod.isDirty_Konto_anal_ = false;
			this.isDirty_NrDalrafen = false;
			this.isDirty_LpDalrafen = false;
			this.isDirty_IloKs = false;
			this.isDirty_IloSp = false;
			this.WarKs.isDirty_S_Kwota = false;
			this.WarSp.isDirty_S_Kwota = false;
			this.isDirty_IloRoznica = false;
			this.WarRoznica.isDirty_S_Kwota = false;
			this.IloCzSklKs.isDirty_NrCzSkl = false;
			this.IloCzSklSp.isDirty_NrCzSkl = false;
			this.UwagiKom1.isDirty_S_Opis = false;
			this.UwagiKom2.isDirty_S_Opis = false;
			this.PrzeTran.isDirty_Tak_Nie_P = false;
			this.Kom1.isDirty_S_Opis = false;
			this.RokProd.isDirty_Rok = false;
			this.NrFabr.isDirty_NrFabr = false;
			this.RokS.isDirty_Rok = false;
			this.isDirty_GrpNr = false;
			this.NrDok.isDirty_NR_dokumentu = false;

		}
		/// <summary>
		/// Each pushed name stays in effect until a matching ResetSource removes it. Nested pushes
		/// unwind in reverse order.
		/// </summary>
		public static void SetSource(string source)
		{
			TableDalrafenInw.tempSourceName.Add(source);
		}
		/// <summary>
		/// Removes the newest name. With no pushed names, Count - 1 is -1 and RemoveAt throws
		/// ArgumentOutOfRangeException.
		/// </summary>
		public static void ResetSource()
		{
			TableDalrafenInw.tempSourceName.RemoveAt(TableDalrafenInw.tempSourceName.Count - 1);
		}
		/// <summary>
		/// Column list for GetSource, stored as given and passed on unchanged to DataEngine.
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
		/// Builds a new DataEngine on every call from the current fields, escaped table name,
		/// filter and order. The table name is resolved here as a string, so a SetSource pushed
		/// later does not change an engine already returned.
		/// </summary>
		public virtual DataEngine GetSource()
		{
			DataEngine source = new DataEngine(databaseName, fields, this.SQLSafeSourceName, this.whereFilter, this.order);
			return source;
		}
		/// <summary>
		/// Matches the eight column lists GetKey knows. CreateTable adds a primary key only when
		/// this value is above zero.
		/// </summary>
		public virtual int KeyCount()
		{
			return 8;
		}
		/// <summary>
		/// Returns comma-separated column lists. List 1 is the full ten-column row key, which
		/// CreateTable uses as the primary key. Lists 2 to 8 are shorter lists that all begin with
		/// Rok and Mies. With normalOrder false, DESC follows every column.
		/// </summary>
		public virtual string GetKey(int keyNumber, bool normalOrder)
		{
			List<SqlColumnView> ret = new List<SqlColumnView>();


			if (keyNumber == 1)
			{
				if (normalOrder)
				{
					// Same ten columns, in the same order, as the WHERE clauses of Update and
					// Delete.
					return "Rok, Mies, SyPoSpis, NrDalrafen, LpDalrafen, KRST, NrInw, SyZak, SyStan, SyMod";
				}
				else
				{
					return "Rok DESC, Mies DESC, SyPoSpis DESC, NrDalrafen DESC, LpDalrafen DESC, KRST DESC, NrInw DESC, SyZak DESC, SyStan DESC, SyMod DESC";
				}
			}
			else if (keyNumber == 2)
			{
				if (normalOrder)
				{
					return "Rok, Mies, KRST, NrInw";
				}
				else
				{
					return "Rok DESC, Mies DESC, KRST DESC, NrInw DESC";
				}
			}
			else if (keyNumber == 3)
			{
				if (normalOrder)
				{
					return "Rok, Mies, SyPoSpis, KRST, NrInw";
				}
				else
				{
					return "Rok DESC, Mies DESC, SyPoSpis DESC, KRST DESC, NrInw DESC";
				}
			}
			else if (keyNumber == 4)
			{
				if (normalOrder)
				{
					return "Rok, Mies, SyPoSpis, NrInw";
				}
				else
				{
					return "Rok DESC, Mies DESC, SyPoSpis DESC, NrInw DESC";
				}
			}
			else if (keyNumber == 5)
			{
				if (normalOrder)
				{
					return "Rok, Mies, SyPoSpis, SyZak, KRST, NrInw";
				}
				else
				{
					return "Rok DESC, Mies DESC, SyPoSpis DESC, SyZak DESC, KRST DESC, NrInw DESC";
				}
			}
			else if (keyNumber == 6)
			{
				if (normalOrder)
				{
					return "Rok, Mies, SyPoSpis, SyZak, SyStan, KRST, NrInw";
				}
				else
				{
					return "Rok DESC, Mies DESC, SyPoSpis DESC, SyZak DESC, SyStan DESC, KRST DESC, NrInw DESC";
				}
			}
			else if (keyNumber == 7)
			{
				if (normalOrder)
				{
					return "Rok, Mies, SyPoSpis, SyZak, SyStan, SyMod, KRST, NrInw";
				}
				else
				{
					return "Rok DESC, Mies DESC, SyPoSpis DESC, SyZak DESC, SyStan DESC, SyMod DESC, KRST DESC, NrInw DESC";
				}
			}
			else if (keyNumber == 8)
			{
				if (normalOrder)
				{
					return "Rok, Mies, SyPoSpis, SyZak, SyStan, SyMod, NrInw";
				}
				else
				{
					return "Rok DESC, Mies DESC, SyPoSpis DESC, SyZak DESC, SyStan DESC, SyMod DESC, NrInw DESC";
				}
			}
			// Fallback for any number outside 1 to 8, including 0 and negatives; it is identical
			// to list 1. Example: GetKey(9, false) returns the ten key columns, each followed by
			// DESC.
			if (normalOrder)
			{
				return "Rok, Mies, SyPoSpis, NrDalrafen, LpDalrafen, KRST, NrInw, SyZak, SyStan, SyMod";
			}
			else
			{
				return "Rok DESC, Mies DESC, SyPoSpis DESC, NrDalrafen DESC, LpDalrafen DESC, KRST DESC, NrInw DESC, SyZak DESC, SyStan DESC, SyMod DESC";
			}
		}
		public virtual void CreateTable()
		{

			String dbName = databaseName;
			// Creates the table only when INFORMATION_SCHEMA has no table of that name. The check
			// compares TABLE_NAME with the raw SourceName bound as @TableName, while CREATE TABLE
			// uses the escaped name. The column list must agree with GetStructure.
			DataEngine dbConn = new DataEngine(dbName, "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME=@TableName) CREATE TABLE " + this.SQLSafeSourceName + " (Rok int not null, Mies int not null, SyPoSpis varchar(6) not null, SyRoInw varchar(6) not null, KRST int not null, DSP varchar(4) not null, NrInw varchar(10) not null, Nazwa varchar(40) not null, SyZak int not null, SyStan int not null, SyMod int not null, NrDalrafen int not null, LpDalrafen int not null, IloKs int not null, IloSp int not null, WarKs decimal(11,2) not null, WarSp decimal(11,2) not null, IloRoznica int not null, WarRoznica decimal(11,2) not null, IloCzSklKs int not null, IloCzSklSp int not null, UwagiKom1 varchar(60) not null, UwagiKom2 varchar(60) not null, PrzeTran bit not null, Kom1 varchar(60) not null, RokProd int not null, NrFabr varchar(20) not null, RokS int not null, GrpNr varchar(3) not null, NrDok int not null)");
			dbConn.AddKnown("TableName", this.SourceName);
			dbConn.Execute();

			bool newIdentity = true;
			// Looks up an instance field named exactly "identity" on the runtime type, public or
			// not. The identity* key fields of this class have longer names and do not match, so
			// newIdentity is false here unless a derived type declares such a field.
			System.Reflection.FieldInfo identity = this.GetType().GetField("identity", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
			newIdentity = identity != null;
			// The primary key is added only when there is no "identity" field, the database is not
			// the one named in the test, and KeyCount is positive. With databaseName fixed to
			// "AmorSQL" and KeyCount returning 8, only the reflection check decides the outcome
			// here.
			if ((!newIdentity) && (databaseName != "INFRA_ROB") && (KeyCount() > 0))
			{
				// Skips the ALTER when the table already has a primary key constraint. The
				// constraint is named "PK_" followed by the unescaped SourceName, and the
				// clustered key uses the ten columns of GetKey(1, true).
				dbConn.SetSQL("IF NOT EXISTS (SELECT 1 CONSTRAINT_NAME from INFORMATION_SCHEMA.TABLE_CONSTRAINTS where TABLE_NAME=@TableName and CONSTRAINT_TYPE='PRIMARY KEY') alter table " + this.SQLSafeSourceName + " add constraint PK_" + this.SourceName + " primary key clustered (" + GetKey(1, true) + ")");
				dbConn.Execute();
			}


		}
		/// <summary>
		/// Returns true when any of the ten stored key parts is unset, and false only when all ten
		/// are known; Write treats true as a new row. Example: after ResetIdentity every part is
		/// unset, so this returns true and Write inserts.
		/// </summary>
		public virtual bool HasIdentity()
		{
			if (!this.identityRok.HasValue) return true;
			if (!this.identityMies.HasValue) return true;
			if (this.identitySyPoSpis == null) return true;
			if (!this.identityNrDalrafen.HasValue) return true;
			if (!this.identityLpDalrafen.HasValue) return true;
			if (!this.identityKRST.HasValue) return true;
			if (this.identityNrInw == null) return true;
			if (!this.identitySyZak.HasValue) return true;
			if (!this.identitySyStan.HasValue) return true;
			if (!this.identitySyMod.HasValue) return true;
			return false;
		}
		/// <summary>
		/// Chooses the statement from the stored key, not from the dirty flags. An unknown key
		/// means an INSERT of every column; a known key means an UPDATE of the dirty columns only.
		/// </summary>
		public virtual void Write()
		{
			if (HasIdentity())
			{
				Insert();
			}
			else
			{
				Update();
			}
		}

		public virtual void Insert()
		{
			// Sends all thirty columns from the current property values, whatever the dirty flags
			// say. The trailing SELECT SCOPE_IDENTITY() runs in the same batch.
			DataEngine dbConn = new DataEngine(databaseName, "INSERT INTO " + this.SQLSafeSourceName + " (Rok, Mies, SyPoSpis, SyRoInw, KRST, DSP, NrInw, Nazwa, SyZak, SyStan, SyMod, NrDalrafen, LpDalrafen, IloKs, IloSp, WarKs, WarSp, IloRoznica, WarRoznica, IloCzSklKs, IloCzSklSp, UwagiKom1, UwagiKom2, PrzeTran, Kom1, RokProd, NrFabr, RokS, GrpNr, NrDok) VALUES (@Rok, @Mies, @SyPoSpis, @SyRoInw, @KRST, @DSP, @NrInw, @Nazwa, @SyZak, @SyStan, @SyMod, @NrDalrafen, @LpDalrafen, @IloKs, @IloSp, @WarKs, @WarSp, @IloRoznica, @WarRoznica, @IloCzSklKs, @IloCzSklSp, @UwagiKom1, @UwagiKom2, @PrzeTran, @Kom1, @RokProd, @NrFabr, @RokS, @GrpNr, @NrDok); SELECT SCOPE_IDENTITY();");

			dbConn.AddKnown("Rok", this.Rok.Rok);

			dbConn.AddKnown("Mies", this.Mies.Miesiac);

			// Strings go through StringToDbString and PrzeTran through BooleanToDbBit; ints and
			// decimals are passed as they are.
			dbConn.AddKnown("SyPoSpis", Storage.StringToDbString(this.SyPoSpis.SySlownik));

			dbConn.AddKnown("SyRoInw", Storage.StringToDbString(this.SyRoInw.SySlownik));

			dbConn.AddKnown("KRST", this.KRST.KRST);

			dbConn.AddKnown("DSP", Storage.StringToDbString(this.DSP.DSP));

			dbConn.AddKnown("NrInw", Storage.StringToDbString(this.NrInw.S_Indeks));

			dbConn.AddKnown("Nazwa", Storage.StringToDbString(this.Nazwa.NZ_asortymentu));

			dbConn.AddKnown("SyZak", this.SyZak.SY_zakladu_Z);

			dbConn.AddKnown("SyStan", this.SyStan.Konto_anal_);

			dbConn.AddKnown("SyMod", this.SyMod.Konto_anal_);

			dbConn.AddKnown("NrDalrafen", this.NrDalrafen);

			dbConn.AddKnown("LpDalrafen", this.LpDalrafen);

			dbConn.AddKnown("IloKs", this.IloKs);

			dbConn.AddKnown("IloSp", this.IloSp);

			dbConn.AddKnown("WarKs", this.WarKs.S_Kwota);

			dbConn.AddKnown("WarSp", this.WarSp.S_Kwota);

			dbConn.AddKnown("IloRoznica", this.IloRoznica);

			dbConn.AddKnown("WarRoznica", this.WarRoznica.S_Kwota);

			dbConn.AddKnown("IloCzSklKs", this.IloCzSklKs.NrCzSkl);

			dbConn.AddKnown("IloCzSklSp", this.IloCzSklSp.NrCzSkl);

			dbConn.AddKnown("UwagiKom1", Storage.StringToDbString(this.UwagiKom1.S_Opis));

			dbConn.AddKnown("UwagiKom2", Storage.StringToDbString(this.UwagiKom2.S_Opis));

			dbConn.AddKnown("PrzeTran", Storage.BooleanToDbBit(this.PrzeTran.Tak_Nie_P));

			dbConn.AddKnown("Kom1", Storage.StringToDbString(this.Kom1.S_Opis));

			dbConn.AddKnown("RokProd", this.RokProd.Rok);

			dbConn.AddKnown("NrFabr", Storage.StringToDbString(this.NrFabr.NrFabr));

			dbConn.AddKnown("RokS", this.RokS.Rok);

			dbConn.AddKnown("GrpNr", Storage.StringToDbString(this.GrpNr));

			dbConn.AddKnown("NrDok", this.NrDok.NR_dokumentu);

			// The batch runs through InitSource rather than Execute.
			dbConn.InitSource();

			// Records the inserted key so the next Write takes the Update path. If InitSource
			// throws, this line is not reached and the stored key stays unknown, so a retry
			// inserts again.
			UpdateIdentity();
		}

		public virtual void Update()
		{
			// The connection is created before the key check. When any key part is unknown the
			// method returns without running SQL, so Update on a record that was never read or
			// inserted does nothing.
			DataEngine dbConn = new DataEngine(databaseName);
			if (!this.identityRok.HasValue) return;
			if (!this.identityMies.HasValue) return;
			if (this.identitySyPoSpis == null) return;
			if (!this.identityNrDalrafen.HasValue) return;
			if (!this.identityLpDalrafen.HasValue) return;
			if (!this.identityKRST.HasValue) return;
			if (this.identityNrInw == null) return;
			if (!this.identitySyZak.HasValue) return;
			if (!this.identitySyStan.HasValue) return;
			if (!this.identitySyMod.HasValue) return;

			// The SET clause is built only from dirty columns, in GetStructure order, with a comma
			// before each entry after the first. Example: with only IloKs and WarKs dirty it
			// becomes "IloKs=@IloKs, WarKs=@WarKs".
			StringBuilder sql = new StringBuilder();
			if (this.Rok.isDirty_Rok)
			{
				Object val = this.Rok.Rok;
				dbConn.AddKnown("Rok", val);
				if (sql.Length > 0) sql.Append(", ");
				sql.Append("Rok=@Rok");
				// Copies the new value into the cached row view, when there is one, so the loaded
				// row matches the record.
				if (this.dataRowView != null) this.dataRowView["Rok"] = val;
			}
			if (this.Mies.isDirty_Miesiac)
			{
				Object val = this.Mies.Miesiac;
				dbConn.AddKnown("Mies", val);
				if (sql.Length > 0) sql.Append(", ");
				sql.Append("Mies=@Mies");
				if (this.dataRowView != null) this.dataRowView["Mies"] = val;
			}
			if (this.SyPoSpis.isDirty_SySlownik)
			{
				// The same converted value goes into the parameter and into the row view, so both
				// receive the StringToDbString result rather than the raw string.
				Object val = Storage.StringToDbString(this.SyPoSpis.SySlownik);
				dbConn.AddKnown("SyPoSpis", val);
				if (sql.Length > 0) sql.Append(", ");
				sql.Append("SyPoSpis=@SyPoSpis");
				if (this.dataRowView != null) this.dataRowView["SyPoSpis"] = val;
			}
			if (this.SyRoInw.isDirty_SySlownik)
			{
				Object val = Storage.StringToDbString(this.SyRoInw.SySlownik);
				dbConn.AddKnown("SyRoInw", val);
				if (sql.Length > 0) sql.Append(", ");
				sql.Append("SyRoInw=@SyRoInw");
				if (this.dataRowView != null) this.dataRowView["SyRoInw"] = val;
			}
			if (this.KRST.isDirty_KRST)
			{
				Object val = this.KRST.KRST;
				dbConn.AddKnown("KRST", val);
				if (sql.Length > 0) sql.Append(", ");
				sql.Append("KRST=@KRST");
				if (this.dataRowView != null) this.dataRowView["KRST"] = val;
			}
			if (this.DSP.isDirty_DSP)
			{
				Object val = Storage.StringToDbString(this.DSP.DSP);
				dbConn.AddKnown("DSP", val);
				if (sql.Length > 0) sql.Append(", ");
				sql.Append("DSP=@DSP");
				if (this.dataRowView != null) this.dataRowView["DSP"] = val;
			}
			if (this.NrInw.isDirty_S_Indeks)
			{
				Object val = Storage.StringToDbString(this.NrInw.S_Indeks);
				dbConn.AddKnown("NrInw", val);
				if (sql.Length > 0) sql.Append(", ");
				sql.Append("NrInw=@NrInw");
				if (this.dataRowView != null) this.dataRowView["NrInw"] = val;
			}
			if (this.Nazwa.isDirty_NZ_asortymentu)
			{
				Object val = Storage.StringToDbString(this.Nazwa.NZ_asortymentu);
				dbConn.AddKnown("Nazwa", val);
				if (sql.Length > 0) sql.Append(", ");
				sql.Append("Nazwa=@Nazwa");
				if (this.dataRowView != null) this.dataRowView["Nazwa"] = val;
			}
			if (this.SyZak.isDirty_SY_zakladu_Z)
			{
				Object val = this.SyZak.SY_zakladu_Z;
				dbConn.AddKnown("SyZak", val);
				if (sql.Length > 0) sql.Append(", ");
				sql.Append("SyZak=@SyZak");
				if (this.dataRowView != null) this.dataRowView["SyZak"] = val;
			}
			if (this.SyStan.isDirty_Konto_anal_)
			{
				Object val = this.SyStan.Konto_anal_;
				dbConn.AddKnown("SyStan", val);
				if (sql.Length > 0) sql.Append(", ");
				sql.Append("SyStan=@SyStan");
				if (this.dataRowView != null) this.dataRowView["SyStan"] = val;
			}
			if (this.SyMod.isDirty_Konto_anal_)
			{
				Object val = this.SyMod.Konto_anal_;
				dbConn.AddKnown("SyMod", val);
				if (sql.Length > 0) sql.Append(", ");
				sql.Append("SyMod=@SyMod");
				if (this.dataRowView != null) this.dataRowView["SyMod"] = val;
			}
			if (this.isDirty_NrDalrafen)
			{
				Object val = this.NrDalrafen;
				dbConn.AddKnown("NrDalrafen", val);
				if (sql.Length > 0) sql.Append(", ");
				sql.Append("NrDalrafen=@NrDalrafen");
				if (this.dataRowView != null) this.dataRowView["NrDalrafen"] = val;
			}
			if (this.isDirty_LpDalrafen)
			{
				Object val = this.LpDalrafen;
				dbConn.AddKnown("LpDalrafen", val);
				if (sql.Length > 0) sql.Append(", ");
				sql.Append("LpDalrafen=@LpDalrafen");
				if (this.dataRowView != null) this.dataRowView["LpDalrafen"] = val;
			}
			if (this.isDirty_IloKs)
			{
				Object val = this.IloKs;
				dbConn.AddKnown("IloKs", val);
				if (sql.Length > 0) sql.Append(", ");
				sql.Append("IloKs=@IloKs");
				if (this.dataRowView != null) this.dataRowView["IloKs"] = val;
			}
			if (this.isDirty_IloSp)
			{
				Object val = this.IloSp;
				dbConn.AddKnown("IloSp", val);
				if (sql.Length > 0) sql.Append(", ");
				sql.Append("IloSp=@IloSp");
				if (this.dataRowView != null) this.dataRowView["IloSp"] = val;
			}
			if (this.WarKs.isDirty_S_Kwota)
			{
				Object val = this.WarKs.S_Kwota;
				dbConn.AddKnown("WarKs", val);
				if (sql.Length > 0) sql.Append(", ");
				sql.Append("WarKs=@WarKs");
				if (this.dataRowView != null) this.dataRowView["WarKs"] = val;
			}
			if (this.WarSp.isDirty_S_Kwota)
			{
				Object val = this.WarSp.S_Kwota;
				dbConn.AddKnown("WarSp", val);
				if (sql.Length > 0) sql.Append(", ");
				sql.Append("WarSp=@WarSp");
				if (this.dataRowView != null) this.dataRowView["WarSp"] = val;
			}
			if (this.isDirty_IloRoznica)
			{
				Object val = this.IloRoznica;
				dbConn.AddKnown("IloRoznica", val);
				if (sql.Length > 0) sql.Append(", ");
				sql.Append("IloRoznica=@IloRoznica");
				if (this.dataRowView != null) this.dataRowView["IloRoznica"] = val;
			}
			if (this.WarRoznica.isDirty_S_Kwota)
			{
				Object val = this.WarRoznica.S_Kwota;
				dbConn.AddKnown("WarRoznica", val);
				if (sql.Length > 0) sql.Append(", ");
				sql.Append("WarRoznica=@WarRoznica");
				if (this.dataRowView != null) this.dataRowView["WarRoznica"] = val;
			}
			if (this.IloCzSklKs.isDirty_NrCzSkl)
			{
				Object val = this.IloCzSklKs.NrCzSkl;
				dbConn.AddKnown("IloCzSklKs", val);
				if (sql.Length > 0) sql.Append(", ");
				sql.Append("IloCzSklKs=@IloCzSklKs");
				if (this.dataRowView != null) this.dataRowView["IloCzSklKs"] = val;
			}
			if (this.IloCzSklSp.isDirty_NrCzSkl)
			{
				Object val = this.IloCzSklSp.NrCzSkl;
				dbConn.AddKnown("IloCzSklSp", val);
				if (sql.Length > 0) sql.Append(", ");
				sql.Append("IloCzSklSp=@IloCzSklSp");
				if (this.dataRowView != null) this.dataRowView["IloCzSklSp"] = val;
			}
			if (this.UwagiKom1.isDirty_S_Opis)
			{
				Object val = Storage.StringToDbString(this.UwagiKom1.S_Opis);
				dbConn.AddKnown("UwagiKom1", val);
				if (sql.Length > 0) sql.Append(", ");
				sql.Append("UwagiKom1=@UwagiKom1");
				if (this.dataRowView != null) this.dataRowView["UwagiKom1"] = val;
			}
			if (this.UwagiKom2.isDirty_S_Opis)
			{
				Object val = Storage.StringToDbString(this.UwagiKom2.S_Opis);
				dbConn.AddKnown("UwagiKom2", val);
				if (sql.Length > 0) sql.Append(", ");
				sql.Append("UwagiKom2=@UwagiKom2");
				if (this.dataRowView != null) this.dataRowView["UwagiKom2"] = val;
			}
			if (this.PrzeTran.isDirty_Tak_Nie_P)
			{
				Object val = Storage.BooleanToDbBit(this.PrzeTran.Tak_Nie_P);
				dbConn.AddKnown("PrzeTran", val);
				if (sql.Length > 0) sql.Append(", ");
				sql.Append("PrzeTran=@PrzeTran");
				if (this.dataRowView != null) this.dataRowView["PrzeTran"] = val;
			}
			if (this.Kom1.isDirty_S_Opis)
			{
				Object val = Storage.StringToDbString(this.Kom1.S_Opis);
				dbConn.AddKnown("Kom1", val);
				if (sql.Length > 0) sql.Append(", ");
				sql.Append("Kom1=@Kom1");
				if (this.dataRowView != null) this.dataRowView["Kom1"] = val;
			}
			if (this.RokProd.isDirty_Rok)
			{
				Object val = this.RokProd.Rok;
				dbConn.AddKnown("RokProd", val);
				if (sql.Length > 0) sql.Append(", ");
				sql.Append("RokProd=@RokProd");
				if (this.dataRowView != null) this.dataRowView["RokProd"] = val;
			}
			if (this.NrFabr.isDirty_NrFabr)
			{
				Object val = Storage.StringToDbString(this.NrFabr.NrFabr);
				dbConn.AddKnown("NrFabr", val);
				if (sql.Length > 0) sql.Append(", ");
				sql.Append("NrFabr=@NrFabr");
				if (this.dataRowView != null) this.dataRowView["NrFabr"] = val;
			}
			if (this.RokS.isDirty_Rok)
			{
				Object val = this.RokS.Rok;
				dbConn.AddKnown("RokS", val);
				if (sql.Length > 0) sql.Append(", ");
				sql.Append("RokS=@RokS");
				if (this.dataRowView != null) this.dataRowView["RokS"] = val;
			}
			if (this.isDirty_GrpNr)
			{
				Object val = Storage.StringToDbString(this.GrpNr);
				dbConn.AddKnown("GrpNr", val);
				if (sql.Length > 0) sql.Append(", ");
				sql.Append("GrpNr=@GrpNr");
				if (this.dataRowView != null) this.dataRowView["GrpNr"] = val;
			}
			if (this.NrDok.isDirty_NR_dokumentu)
			{
				Object val = this.NrDok.NR_dokumentu;
				dbConn.AddKnown("NrDok", val);
				if (sql.Length > 0) sql.Append(", ");
				sql.Append("NrDok=@NrDok");
				if (this.dataRowView != null) this.dataRowView["NrDok"] = val;
			}

			// With no dirty column the UPDATE is skipped entirely and the stored key is left
			// unchanged.
			if (sql.Length > 0)
			{
				// WHERE parameters come from the stored key, not the current properties, so key
				// columns changed since loading are still matched by their old values. The Key
				// prefix keeps these names apart from the SET parameters of the same column.
				dbConn.AddKnown("KeyRok", this.identityRok.Value);
				dbConn.AddKnown("KeyMies", this.identityMies.Value);
				dbConn.AddKnown("KeySyPoSpis", Storage.StringToDbString(this.identitySyPoSpis));
				dbConn.AddKnown("KeyNrDalrafen", this.identityNrDalrafen.Value);
				dbConn.AddKnown("KeyLpDalrafen", this.identityLpDalrafen.Value);
				dbConn.AddKnown("KeyKRST", this.identityKRST.Value);
				dbConn.AddKnown("KeyNrInw", Storage.StringToDbString(this.identityNrInw));
				dbConn.AddKnown("KeySyZak", this.identitySyZak.Value);
				dbConn.AddKnown("KeySyStan", this.identitySyStan.Value);
				dbConn.AddKnown("KeySyMod", this.identitySyMod.Value);
				dbConn.SetSQL("UPDATE " + this.SQLSafeSourceName + " SET " + sql + " WHERE Rok=@KeyRok AND Mies=@KeyMies AND SyPoSpis=@KeySyPoSpis AND NrDalrafen=@KeyNrDalrafen AND LpDalrafen=@KeyLpDalrafen AND KRST=@KeyKRST AND NrInw=@KeyNrInw AND SyZak=@KeySyZak AND SyStan=@KeySyStan AND SyMod=@KeySyMod");

				dbConn.Execute();
				// Runs only after Execute returns, so a failing UPDATE leaves the old key in
				// place.
				UpdateIdentity();
			}

		}

		/// <summary>
		/// Deletes the row matched by the stored key, not by the current property values. Every key
		/// part must be known: .Value on an empty int? throws InvalidOperationException before any
		/// SQL is set. The stored key, cached view and dirty flags are not cleared afterwards.
		/// </summary>
		public virtual void Delete()
		{
			DataEngine dbConn = new DataEngine(databaseName);
			StringBuilder whereSQL = new StringBuilder();
			dbConn.AddKnown("KeyRok", this.identityRok.Value);
			dbConn.AddKnown("KeyMies", this.identityMies.Value);
			dbConn.AddKnown("KeySyPoSpis", Storage.StringToDbString(this.identitySyPoSpis));
			dbConn.AddKnown("KeyNrDalrafen", this.identityNrDalrafen.Value);
			dbConn.AddKnown("KeyLpDalrafen", this.identityLpDalrafen.Value);
			dbConn.AddKnown("KeyKRST", this.identityKRST.Value);
			dbConn.AddKnown("KeyNrInw", Storage.StringToDbString(this.identityNrInw));
			dbConn.AddKnown("KeySyZak", this.identitySyZak.Value);
			dbConn.AddKnown("KeySyStan", this.identitySyStan.Value);
			dbConn.AddKnown("KeySyMod", this.identitySyMod.Value);
			// Every key column is compared with =, so only a row matching all ten parameters is
			// removed.
			dbConn.SetSQL("DELETE FROM " + this.SQLSafeSourceName + " WHERE Rok=@KeyRok AND Mies=@KeyMies AND SyPoSpis=@KeySyPoSpis AND NrDalrafen=@KeyNrDalrafen AND LpDalrafen=@KeyLpDalrafen AND KRST=@KeyKRST AND NrInw=@KeyNrInw AND SyZak=@KeySyZak AND SyStan=@KeySyStan AND SyMod=@KeySyMod");

			dbConn.Execute();
		}

	}
}
