/*
 * Holds one row of the a_rob44 table in the INFRA_ROB database as an editable object, and reads,
 * inserts, updates and deletes that row. Each column is kept either in a plain typed field of this
 * class with its own isDirty flag and change event, or inside a separate data object such as Rok
 * or SyZak whose own field and flag are used. Read* methods copy column values from a DataRowView,
 * Prepare* methods turn loose values into the form sent to the database, and Register* methods
 * hand each column to a FieldStack as get, set, reset and is-dirty callbacks. Write inserts when
 * no row id is held and otherwise sends an UPDATE naming only the dirty columns, copying those
 * values into the bound DataRowView as well. The table name used in every statement can be
 * replaced for all instances by a static stack of names, pushed by SetSource and popped by
 * ResetSource.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using KMPRuntime.Lang;
using KMPRuntime.Database;

namespace RalsaDex
{
	/// <summary>
	/// An instance is bound to at most one stored row at a time, through the identity and
	/// dataRowView fields below. Column values live in instance members, while the table name
	/// override lives in static state shared by every instance.
	/// </summary>
	public class TableROB_KarDok_II : ISqlTable
	{
		#region " Source properties "
		/// <summary>
		/// Every DataEngine built in this class, whether for reading, creating the table,
		/// inserting, updating or deleting, is given this database name, and GetDatabase returns it
		/// unchanged.
		/// </summary>
		new private static string databaseName    = "INFRA_ROB";

		/// <summary>
		/// Fallback table name, used whenever no override has been pushed. GetName returns this
		/// value directly, so it reports this name even while SetSource has pushed another one.
		/// </summary>
		new private static string origSourceName = "a_rob44";

		/// <summary>
		/// Static, so one list is shared by every instance in the process. It acts as a stack:
		/// SetSource appends, ResetSource removes the last entry, and SourceName reads the last
		/// entry.
		/// </summary>
		private static List<string> tempSourceName = new List<string>();

                /// <summary>
                /// Temporary source name for this object.
                /// This will override the default name.
                /// </summary>

		private string SourceName
		{
			get
			{
				// The Count check keeps the index from becoming -1 on an empty list. Example:
				// after SetSource("x") and SetSource("y") this returns "y"; after one ResetSource
				// it returns "x"; after a second it falls back to origSourceName.
				if (tempSourceName.Count > 0)
				{
					return tempSourceName[tempSourceName.Count - 1];
				}
				else
				{
					return origSourceName;
				}
			}
		}

                /// <summary>
                /// SQL safe name for the original table.
                /// </summary>

		private string SQLSafeSourceName
		{
			get
			{
				// Every table name spliced into SQL text in this class comes through here, after
				// DataEngine.MakeSafeName. Only CreateTable's @TableName parameter gets the raw
				// SourceName, because it is compared as data against catalog names.
				return DataEngine.MakeSafeName(SourceName);
			}
		}
		#endregion

		#region " Field definitions "
		/// <summary>
		/// Created once per instance and never replaced, so the Rok property always hands out the
		/// same object and callers change the value through its members. IsDirty, ResetDirty and
		/// Update read or clear its isDirty_Rok flag.
		/// </summary>
		private DataRok                data_Rok = new DataRok();

                /// <summary>
                /// public data object for Rok.
                /// This is the master field for the object.
                /// </summary>

		public virtual DataRok Rok
		{
			// Virtual, so a subclass can return another object; every method here reads through
			// the property rather than the field, so such an override is what Read, Insert and
			// Update will use.
			get
			{
				return data_Rok;
			}
		}

		/// <summary>
		/// Value maps to the SyZak column and is read and written through the SY_zakladu_Z member
		/// of this object.
		/// </summary>
		private DataSY_zakladu_Z                data_SyZak = new DataSY_zakladu_Z();

                /// <summary>
                /// public data object for SyZak.
                /// This is the master field for the object.
                /// </summary>

		public virtual DataSY_zakladu_Z SyZak
		{
			get
			{
				return data_SyZak;
			}
		}

		/// <summary>
		/// Maps to the column MiesPR even though the property is named Mies_PR; all SQL and
		/// DataRowView keys use the column spelling, and the FieldStack label is "Mies P/R".
		/// </summary>
		private DataMiesiac                data_Mies_PR = new DataMiesiac();

                /// <summary>
                /// public data object for Mies_PR.
                /// This is the master field for the object.
                /// </summary>

		public virtual DataMiesiac Mies_PR
		{
			get
			{
				return data_Mies_PR;
			}
		}

		/// <summary>
		/// Six placeholders; the same constant is used both to print and to parse
		/// RokPlusmiec_String, so the two directions stay consistent.
		/// </summary>
		private const string format_RokPlusmiec	= "######";

		public virtual string FormatRokPlusmiec
		{
			get
			{
				return format_RokPlusmiec;
			}
		}

		/// <summary>
		/// Public so the reflection reset callback can assign it directly, skipping the dirty flag
		/// and the update event that the property setter applies.
		/// </summary>
		public int field_RokPlusmiec;
		public bool isDirty_RokPlusmiec;
		public virtual int RokPlusmiec
		{
			get
			{
				return field_RokPlusmiec;
			}
			set
			{
				// Only a real change counts. Example: with the field at 5, assigning 5 leaves the
				// flag and event untouched; assigning 6 stores it, sets isDirty_RokPlusmiec and
				// raises the event once.
				if (field_RokPlusmiec != value)
				{
					field_RokPlusmiec = value;
					isDirty_RokPlusmiec = true;
					// The event is raised only when something is subscribed; handlers receive this
					// instance as sender and null in place of event arguments.
					if (eventUpdate_RokPlusmiec != null)
					{
						eventUpdate_RokPlusmiec(this, null);
					}
				}
			}
		}

                /// <summary>
                /// String accessor for the peg RokPlusmiec.
                /// </summary>

		public virtual string RokPlusmiec_String
		{
			get
			{
				// Formats the current value with the six-placeholder mask through Language.Str.
				return Language.Str(RokPlusmiec, format_RokPlusmiec);
			}
			set
			{
				// Parsing goes through the RokPlusmiec property, so a parsed value marks the field
				// dirty and raises the event exactly as a direct assignment would.
				RokPlusmiec = Language.ValInt(value, format_RokPlusmiec);
			}
		}

		/// <summary>
		/// Maps to the KRST column; the value is read and written through this object's KRST
		/// member.
		/// </summary>
		private DataKRST                data_KRST = new DataKRST();

		/// <summary>
                /// public data object for KRST.
                /// This is joined to the master field 'KRST'
                /// </summary>

		public virtual DataKRST KRST
		{
			get
			{
				return data_KRST;
			}
		}

		/// <summary>
		/// Maps to the NrInw column, a varchar(10), through the S_Indeks member; no mask is applied
		/// to it in this class.
		/// </summary>
		private DataS_Indeks                data_NrInw = new DataS_Indeks();

		/// <summary>
                /// public data object for NrInw.
                /// This is joined to the master field 'NrInw'
                /// </summary>

		public virtual DataS_Indeks NrInw
		{
			get
			{
				return data_NrInw;
			}
		}

		/// <summary>
		/// Thirteen placeholders, matching the varchar(13) width of the KRSTPlusNrInw column.
		/// </summary>
		private const string format_KRSTPlusNrInw	= "XXXXXXXXXXXXX";

		public virtual string FormatKRSTPlusNrInw
		{
			get
			{
				return format_KRSTPlusNrInw;
			}
		}

		/// <summary>
		/// The initial value is produced by the same Language.ZeroStr call and mask that the setter
		/// uses, so an untouched object and one assigned later hold values normalized the same way.
		/// </summary>
		public string field_KRSTPlusNrInw	= Language.ZeroStr("","XXXXXXXXXXXXX");
		public bool isDirty_KRSTPlusNrInw;
		public virtual string KRSTPlusNrInw
		{
			get
			{
				return field_KRSTPlusNrInw;
			}
			set
			{
				// The incoming value is normalized before it is compared, so two inputs that
				// normalize alike count as no change. The same call is repeated for the store, so
				// the stored value is the one just compared.
				if (field_KRSTPlusNrInw != Language.ZeroStr(value,format_KRSTPlusNrInw))
				{
					field_KRSTPlusNrInw = Language.ZeroStr(value,format_KRSTPlusNrInw);
					isDirty_KRSTPlusNrInw = true;
					if (eventUpdate_KRSTPlusNrInw != null)
					{
						eventUpdate_KRSTPlusNrInw(this, null);
					}
				}
			}
		}

		/// <summary>
		/// SyDok_P and SyDok_R share the type DataSY_dokumentu_Z but are separate instances; this
		/// one maps to column SyDokP, a varchar(3).
		/// </summary>
		private DataSY_dokumentu_Z                data_SyDok_P = new DataSY_dokumentu_Z();

		/// <summary>
                /// public data object for SyDok_P.
                /// This is the master field for the object.
                /// </summary>

		public virtual DataSY_dokumentu_Z SyDok_P
		{
			get
			{
				return data_SyDok_P;
			}
		}

		/// <summary>
		/// Maps to the int column NrDokP through the NR_dokumentu member; NrDok_R below is a
		/// separate instance of the same type.
		/// </summary>
		private DataNR_dokumentu                data_NrDok_P = new DataNR_dokumentu();

		/// <summary>
                /// public data object for NrDok_P.
                /// This is the master field for the object.
                /// </summary>

		public virtual DataNR_dokumentu NrDok_P
		{
			get
			{
				return data_NrDok_P;
			}
		}

		/// <summary>
		/// Second document-code object, mapped to column SyDokR; changing one of SyDok_P and
		/// SyDok_R never touches the other.
		/// </summary>
		private DataSY_dokumentu_Z                data_SyDok_R = new DataSY_dokumentu_Z();

		/// <summary>
                /// public data object for SyDok_R.
                /// This is the master field for the object.
                /// </summary>

		public virtual DataSY_dokumentu_Z SyDok_R
		{
			get
			{
				return data_SyDok_R;
			}
		}

		/// <summary>
		/// Maps to the int column NrDokR.
		/// </summary>
		private DataNR_dokumentu                data_NrDok_R = new DataNR_dokumentu();

		/// <summary>
                /// public data object for NrDok_R.
                /// This is the master field for the object.
                /// </summary>

		public virtual DataNR_dokumentu NrDok_R
		{
			get
			{
				return data_NrDok_R;
			}
		}

		/// <summary>
		/// Held as a bool in Tak_Nie_P and stored in the bit column WNP through
		/// Storage.BooleanToDbBit; PierwszyRekord, BloBil and Sezon use separate instances of the
		/// same type.
		/// </summary>
		private DataTak_Nie_P                data_WNP = new DataTak_Nie_P();

		/// <summary>
                /// public data object for WNP.
                /// This is the master field for the object.
                /// </summary>

		public virtual DataTak_Nie_P WNP
		{
			get
			{
				return data_WNP;
			}
		}

		/// <summary>
		/// Maps to the varchar(6) column SyGrWNP through the SySlownik member; key 2 sorts on it
		/// right after SyZak and WNP.
		/// </summary>
		private DataSySlownik                data_SyGrWNP = new DataSySlownik();

		/// <summary>
                /// public data object for SyGrWNP.
                /// This is joined to the master field 'SyGrWNP'
                /// </summary>

		public virtual DataSySlownik SyGrWNP
		{
			get
			{
				return data_SyGrWNP;
			}
		}

		/// <summary>
		/// Held as a DateTime in the Data member but stored in an int column: Storage.DbIntToDate
		/// converts on read and Storage.DateToDbInt on insert, update and prepare.
		/// </summary>
		private DataData                data_DzWyst = new DataData();

		/// <summary>
                /// public data object for DzWyst.
                /// This is the master field for the object.
                /// </summary>

		public virtual DataData DzWyst
		{
			get
			{
				return data_DzWyst;
			}
		}

		/// <summary>
		/// First of eight separate DataS_Kwota instances, each mapped to its own decimal(11,2)
		/// column; none of them shares state with another.
		/// </summary>
		private DataS_Kwota                data_WPBOMM = new DataS_Kwota();

		/// <summary>
                /// public data object for WPBOMM.
                /// This is the master field for the object.
                /// </summary>

		public virtual DataS_Kwota WPBOMM
		{
			get
			{
				return data_WPBOMM;
			}
		}

		private DataS_Kwota                data_WPPrzych = new DataS_Kwota();

		/// <summary>
                /// public data object for WPPrzych.
                /// This is the master field for the object.
                /// </summary>

		public virtual DataS_Kwota WPPrzych
		{
			get
			{
				return data_WPPrzych;
			}
		}

		private DataS_Kwota                data_WPRozch = new DataS_Kwota();

		/// <summary>
                /// public data object for WPRozch.
                /// This is the master field for the object.
                /// </summary>

		public virtual DataS_Kwota WPRozch
		{
			get
			{
				return data_WPRozch;
			}
		}

		private DataS_Kwota                data_UmBOMM = new DataS_Kwota();

		/// <summary>
                /// public data object for UmBOMM.
                /// This is the master field for the object.
                /// </summary>

		public virtual DataS_Kwota UmBOMM
		{
			get
			{
				return data_UmBOMM;
			}
		}

		private DataS_Kwota                data_UmPrzych = new DataS_Kwota();

		/// <summary>
                /// public data object for UmPrzych.
                /// This is the master field for the object.
                /// </summary>

		public virtual DataS_Kwota UmPrzych
		{
			get
			{
				return data_UmPrzych;
			}
		}

		private DataS_Kwota                data_UmRozch = new DataS_Kwota();

		/// <summary>
                /// public data object for UmRozch.
                /// This is the master field for the object.
                /// </summary>

		public virtual DataS_Kwota UmRozch
		{
			get
			{
				return data_UmRozch;
			}
		}

		private DataS_Kwota                data_UmBiez = new DataS_Kwota();

		/// <summary>
                /// public data object for UmBiez.
                /// This is the master field for the object.
                /// </summary>

		public virtual DataS_Kwota UmBiez
		{
			get
			{
				return data_UmBiez;
			}
		}

		private DataS_Kwota                data_UmKor = new DataS_Kwota();

		/// <summary>
                /// public data object for UmKor.
                /// This is the master field for the object.
                /// </summary>

		public virtual DataS_Kwota UmKor
		{
			get
			{
				return data_UmKor;
			}
		}

		/// <summary>
		/// Maps to the int column NrKolejny, the last column of key 2.
		/// </summary>
		private DataNr_kolejny                data_NrKolejny = new DataNr_kolejny();

		/// <summary>
                /// public data object for NrKolejny.
                /// This is the master field for the object.
                /// </summary>

		public virtual DataNr_kolejny NrKolejny
		{
			get
			{
				return data_NrKolejny;
			}
		}

		/// <summary>
		/// Maps to the bit column PierwszyRekord, the last column of key 3.
		/// </summary>
		private DataTak_Nie_P                data_PierwszyRekord = new DataTak_Nie_P();

		/// <summary>
                /// public data object for PierwszyRekord.
                /// This is the master field for the object.
                /// </summary>

		public virtual DataTak_Nie_P PierwszyRekord
		{
			get
			{
				return data_PierwszyRekord;
			}
		}

		/// <summary>
		/// Six placeholders, matching the varchar(6) width of the SyRoWNP column.
		/// </summary>
		private const string format_SyRoWNP	= "UUUUUU";

		public virtual string FormatSyRoWNP
		{
			get
			{
				return format_SyRoWNP;
			}
		}

		/// <summary>
		/// Built by the same normalization the setter applies, so the untouched value and later
		/// assigned values have the same form.
		/// </summary>
		public string field_SyRoWNP	= Language.ZeroStr("","UUUUUU");
		public bool isDirty_SyRoWNP;
		public virtual string SyRoWNP
		{
			get
			{
				return field_SyRoWNP;
			}
			set
			{
				// Same compare-then-store rule as KRSTPlusNrInw: a value that normalizes to what
				// is already held sets no flag and raises no event.
				if (field_SyRoWNP != Language.ZeroStr(value,format_SyRoWNP))
				{
					field_SyRoWNP = Language.ZeroStr(value,format_SyRoWNP);
					isDirty_SyRoWNP = true;
					if (eventUpdate_SyRoWNP != null)
					{
						eventUpdate_SyRoWNP(this, null);
					}
				}
			}
		}

		/// <summary>
		/// Four placeholders, matching the varchar(4) width of the DSP column.
		/// </summary>
		private const string format_DSP	= "UUUU";

		public virtual string FormatDSP
		{
			get
			{
				return format_DSP;
			}
		}

		public string field_DSP	= Language.ZeroStr("","UUUU");
		public bool isDirty_DSP;
		public virtual string DSP
		{
			get
			{
				return field_DSP;
			}
			set
			{
				// Normalizes with the four-character mask before comparing, so only a different
				// normalized value marks DSP dirty.
				if (field_DSP != Language.ZeroStr(value,format_DSP))
				{
					field_DSP = Language.ZeroStr(value,format_DSP);
					isDirty_DSP = true;
					if (eventUpdate_DSP != null)
					{
						eventUpdate_DSP(this, null);
					}
				}
			}
		}

		/// <summary>
		/// Maps to the varchar(40) column Nazwa; no mask is applied in this class, so length is not
		/// checked here.
		/// </summary>
		private DataNZ_asortymentu                data_Nazwa = new DataNZ_asortymentu();

		/// <summary>
                /// public data object for Nazwa.
                /// This is the master field for the object.
                /// </summary>

		public virtual DataNZ_asortymentu Nazwa
		{
			get
			{
				return data_Nazwa;
			}
		}

		/// <summary>
		/// Three places before the point and two after, matching the decimal(5,2) column StBil.
		/// </summary>
		private const string format_StBil	= "###.##";

		public virtual string FormatStBil
		{
			get
			{
				return format_StBil;
			}
		}

		public decimal field_StBil;
		public bool isDirty_StBil;
		public virtual decimal StBil
		{
			get
			{
				return field_StBil;
			}
			set
			{
				// Both the comparison and the store use Numbers.Round(value, 2), so values that
				// differ only past the second decimal place do not count as a change. Example:
				// with 1.50 held, any value that rounds to 1.50 leaves the flag and event
				// untouched.
				if (field_StBil != Numbers.Round(value, 2))
				{
					field_StBil = Numbers.Round(value, 2);
					isDirty_StBil = true;
					if (eventUpdate_StBil != null)
					{
						eventUpdate_StBil(this, null);
					}
				}
			}
		}

                /// <summary>
                /// String accessor for the peg StBil.
                /// </summary>

		public virtual string StBil_String
		{
			get
			{
				// Formats the rounded value with the ###.## mask through Language.Str.
				return Language.Str(StBil, format_StBil);
			}
			set
			{
				// The parsed decimal passes through the setter, so it is rounded and dirty-tracked
				// like a direct assignment.
				StBil = Language.ValDec(value, format_StBil);
			}
		}

		/// <summary>
		/// Two places before the point and two after, matching the decimal(4,2) column WspPodwBil.
		/// </summary>
		private const string format_WspPodwBil	= "##.##";

		public virtual string FormatWspPodwBil
		{
			get
			{
				return format_WspPodwBil;
			}
		}

		public decimal field_WspPodwBil;
		public bool isDirty_WspPodwBil;
		public virtual decimal WspPodwBil
		{
			get
			{
				return field_WspPodwBil;
			}
			set
			{
				// Same rounding rule as StBil: compared and stored after Numbers.Round to two
				// places.
				if (field_WspPodwBil != Numbers.Round(value, 2))
				{
					field_WspPodwBil = Numbers.Round(value, 2);
					isDirty_WspPodwBil = true;
					if (eventUpdate_WspPodwBil != null)
					{
						eventUpdate_WspPodwBil(this, null);
					}
				}
			}
		}

                /// <summary>
                /// String accessor for the peg WspPodwBil.
                /// </summary>

		public virtual string WspPodwBil_String
		{
			get
			{
				return Language.Str(WspPodwBil, format_WspPodwBil);
			}
			set
			{
				// Parsed with the ##.## mask, then rounded and dirty-tracked by the setter.
				WspPodwBil = Language.ValDec(value, format_WspPodwBil);
			}
		}

		/// <summary>
		/// Two placeholders, matching the varchar(2) column LiczUmAm.
		/// </summary>
		private const string format_LiczUmAm	= "XX";

		public virtual string FormatLiczUmAm
		{
			get
			{
				return format_LiczUmAm;
			}
		}

		public string field_LiczUmAm	= Language.ZeroStr("","XX");
		public bool isDirty_LiczUmAm;
		public virtual string LiczUmAm
		{
			get
			{
				return field_LiczUmAm;
			}
			set
			{
				// Normalized with the two-character mask before the comparison, so only a
				// different normalized value counts.
				if (field_LiczUmAm != Language.ZeroStr(value,format_LiczUmAm))
				{
					field_LiczUmAm = Language.ZeroStr(value,format_LiczUmAm);
					isDirty_LiczUmAm = true;
					if (eventUpdate_LiczUmAm != null)
					{
						eventUpdate_LiczUmAm(this, null);
					}
				}
			}
		}

		/// <summary>
		/// Two placeholders, matching the varchar(2) column MetBil.
		/// </summary>
		private const string format_MetBil	= "XX";

		public virtual string FormatMetBil
		{
			get
			{
				return format_MetBil;
			}
		}

		public string field_MetBil	= Language.ZeroStr("","XX");
		public bool isDirty_MetBil;
		public virtual string MetBil
		{
			get
			{
				return field_MetBil;
			}
			set
			{
				// Same normalize-compare-store sequence as LiczUmAm, with its own flag and event.
				if (field_MetBil != Language.ZeroStr(value,format_MetBil))
				{
					field_MetBil = Language.ZeroStr(value,format_MetBil);
					isDirty_MetBil = true;
					if (eventUpdate_MetBil != null)
					{
						eventUpdate_MetBil(this, null);
					}
				}
			}
		}

		/// <summary>
		/// Maps to the bit column BloBil, converted through Storage.BooleanToDbBit on insert and
		/// update.
		/// </summary>
		private DataTak_Nie_P                data_BloBil = new DataTak_Nie_P();

		/// <summary>
                /// public data object for BloBil.
                /// This is the master field for the object.
                /// </summary>

		public virtual DataTak_Nie_P BloBil
		{
			get
			{
				return data_BloBil;
			}
		}

		/// <summary>
		/// Maps to the bit column Sezon, the last column in every column list of this class.
		/// </summary>
		private DataTak_Nie_P                data_Sezon = new DataTak_Nie_P();

		/// <summary>
                /// public data object for Sezon.
                /// This is the master field for the object.
                /// </summary>

		public virtual DataTak_Nie_P Sezon
		{
			get
			{
				return data_Sezon;
			}
		}
		#endregion

		#region " Events "

                /// <summary>
                /// RokPlusmiec update event.
                /// </summary>

		public event EventHandler eventUpdate_RokPlusmiec;

                /// <summary>
                /// KRSTPlusNrInw update event.
                /// </summary>

		public event EventHandler eventUpdate_KRSTPlusNrInw;

                /// <summary>
                /// SyRoWNP update event.
                /// </summary>

		public event EventHandler eventUpdate_SyRoWNP;

                /// <summary>
                /// DSP update event.
                /// </summary>

		public event EventHandler eventUpdate_DSP;

                /// <summary>
                /// StBil update event.
                /// </summary>

		public event EventHandler eventUpdate_StBil;

                /// <summary>
                /// WspPodwBil update event.
                /// </summary>

		public event EventHandler eventUpdate_WspPodwBil;

                /// <summary>
                /// LiczUmAm update event.
                /// </summary>

		public event EventHandler eventUpdate_LiczUmAm;

                /// <summary>
                /// MetBil update event.
                /// </summary>

		public event EventHandler eventUpdate_MetBil;
		#endregion

		#region " Row identity "
		/// <summary>
		/// Set only by ReadIdentity and cleared by ResetIdentity. While it is set, Update also
		/// writes each changed value into this row view, so a view over the loaded data shows what
		/// was saved.
		/// </summary>
		private DataRowView dataRowView = null;
		/// <summary>
		/// The id_num of the bound row, with 0 meaning none. CreateTable declares id_num as
		/// IDENTITY(1,1), so ids it hands out start at 1 and 0 can mark an unbound object.
		/// </summary>
		private int identity = 0;

                /// <summary>
                /// Reset the object to a new empty row.
                /// </summary>

		public virtual void ResetIdentity()
		{
			// Clears the binding only; field values and dirty flags stay, so a following Write
			// inserts the current values as a new row.
			dataRowView = null;
			identity = 0;
		}

                /// <summary>
                /// Reads the unique identifier of the row.
                /// </summary>

		public virtual void ReadIdentity(DataRowView dataRowView)
		{
			// Keeping the row view lets Update copy saved values back into it.
			this.dataRowView = dataRowView;
			// Column 0 is id_num in the order GetStructure lists. The value is unboxed straight to
			// int, so that column must hold an int; anything else throws InvalidCastException. No
			// other column is read here, so the Read* methods must be called for the field values.
			identity = (int)dataRowView[0];
		}
		#endregion

		#region " Field reading routines "

                /// <summary>
                /// Rok read from database.
                /// </summary>

		public virtual void ReadRok(DataRowView dataRowView)
		{
			// Stores into the Rok object's member, so any dirty tracking is that type's; after
			// loading a full row, ResetDirty clears every flag so a later Update sends only real
			// edits.
			Rok.Rok		= Storage.DbIntegerToInt(dataRowView["Rok"]);
			
		}

                /// <summary>
                /// SyZak read from database.
                /// </summary>

		public virtual void ReadSyZak(DataRowView dataRowView)
		{
			// Column key must match the spelling used in GetStructure, Insert and Update, here
			// "SyZak".
			SyZak.SY_zakladu_Z		= Storage.DbIntegerToInt(dataRowView["SyZak"]);
			
		}

                /// <summary>
                /// Mies_PR read from database.
                /// </summary>

		public virtual void ReadMies_PR(DataRowView dataRowView)
		{
			// The row view is indexed by the column name MiesPR, not the property name Mies_PR.
			Mies_PR.Miesiac		= Storage.DbIntegerToInt(dataRowView["MiesPR"]);
			
		}

                /// <summary>
                /// RokPlusmiec read from database.
                /// </summary>

		public virtual void ReadRokPlusmiec(DataRowView dataRowView)
		{
			// Assignment goes through the RokPlusmiec setter, so loading a value that differs from
			// the current one sets isDirty_RokPlusmiec and raises its event; call ResetDirty after
			// a full read.
			RokPlusmiec		= Storage.DbIntegerToInt(dataRowView["RokPlusmiec"]);
			
		}

                /// <summary>
                /// KRST read from database.
                /// </summary>

		public virtual void ReadKRST(DataRowView dataRowView)
		{
			// Converted with Storage.DbIntegerToInt, the same helper used for the other int
			// columns.
			KRST.KRST		= Storage.DbIntegerToInt(dataRowView["KRST"]);
			
		}

                /// <summary>
                /// NrInw read from database.
                /// </summary>

		public virtual void ReadNrInw(DataRowView dataRowView)
		{
			// NrInw is a string column, so it goes through Storage.DbStringToString rather than an
			// integer helper.
			NrInw.S_Indeks		= Storage.DbStringToString(dataRowView["NrInw"]);
			
		}

                /// <summary>
                /// KRSTPlusNrInw read from database.
                /// </summary>

		public virtual void ReadKRSTPlusNrInw(DataRowView dataRowView)
		{
			// Goes through the KRSTPlusNrInw setter, so the database value is normalized with the
			// 13-character mask and marks the field dirty when it differs.
			KRSTPlusNrInw		= Storage.DbStringToString(dataRowView["KRSTPlusNrInw"]);
			
		}

                /// <summary>
                /// SyDok_P read from database.
                /// </summary>

		public virtual void ReadSyDok_P(DataRowView dataRowView)
		{
			// SyDokP is varchar(3); the converted string is stored in SyDok_P.
			SyDok_P.SY_dokumentu_Z		= Storage.DbStringToString(dataRowView["SyDokP"]);
			
		}

                /// <summary>
                /// NrDok_P read from database.
                /// </summary>

		public virtual void ReadNrDok_P(DataRowView dataRowView)
		{
			NrDok_P.NR_dokumentu		= Storage.DbIntegerToInt(dataRowView["NrDokP"]);
			
		}

                /// <summary>
                /// SyDok_R read from database.
                /// </summary>

		public virtual void ReadSyDok_R(DataRowView dataRowView)
		{
			// Reads the SyDokR column into the separate SyDok_R object.
			SyDok_R.SY_dokumentu_Z		= Storage.DbStringToString(dataRowView["SyDokR"]);
			
		}

                /// <summary>
                /// NrDok_R read from database.
                /// </summary>

		public virtual void ReadNrDok_R(DataRowView dataRowView)
		{
			NrDok_R.NR_dokumentu		= Storage.DbIntegerToInt(dataRowView["NrDokR"]);
			
		}

                /// <summary>
                /// WNP read from database.
                /// </summary>

		public virtual void ReadWNP(DataRowView dataRowView)
		{
			// Bit columns are turned into bool through Storage.DbBoolToBoolean.
			WNP.Tak_Nie_P		= Storage.DbBoolToBoolean(dataRowView["WNP"]);
			
		}

                /// <summary>
                /// SyGrWNP read from database.
                /// </summary>

		public virtual void ReadSyGrWNP(DataRowView dataRowView)
		{
			SyGrWNP.SySlownik		= Storage.DbStringToString(dataRowView["SyGrWNP"]);
			
		}

                /// <summary>
                /// DzWyst read from database.
                /// </summary>

		public virtual void ReadDzWyst(DataRowView dataRowView)
		{
			// Unlike the other readers, the value is unboxed with a direct int cast before
			// Storage.DbIntToDate, so the column must hold a boxed int; a DBNull there throws
			// InvalidCastException.
			DzWyst.Data		= Storage.DbIntToDate((int)dataRowView["DzWyst"]);
			
		}

                /// <summary>
                /// WPBOMM read from database.
                /// </summary>

		public virtual void ReadWPBOMM(DataRowView dataRowView)
		{
			// Decimal columns pass through Storage.DbNumberToDecimal; the same helper serves all
			// eight amount columns.
			WPBOMM.S_Kwota		= Storage.DbNumberToDecimal(dataRowView["WPBOMM"]);
			
		}

                /// <summary>
                /// WPPrzych read from database.
                /// </summary>

		public virtual void ReadWPPrzych(DataRowView dataRowView)
		{
			WPPrzych.S_Kwota		= Storage.DbNumberToDecimal(dataRowView["WPPrzych"]);
			
		}

                /// <summary>
                /// WPRozch read from database.
                /// </summary>

		public virtual void ReadWPRozch(DataRowView dataRowView)
		{
			WPRozch.S_Kwota		= Storage.DbNumberToDecimal(dataRowView["WPRozch"]);
			
		}

                /// <summary>
                /// UmBOMM read from database.
                /// </summary>

		public virtual void ReadUmBOMM(DataRowView dataRowView)
		{
			UmBOMM.S_Kwota		= Storage.DbNumberToDecimal(dataRowView["UmBOMM"]);
			
		}

                /// <summary>
                /// UmPrzych read from database.
                /// </summary>

		public virtual void ReadUmPrzych(DataRowView dataRowView)
		{
			UmPrzych.S_Kwota		= Storage.DbNumberToDecimal(dataRowView["UmPrzych"]);
			
		}

                /// <summary>
                /// UmRozch read from database.
                /// </summary>

		public virtual void ReadUmRozch(DataRowView dataRowView)
		{
			UmRozch.S_Kwota		= Storage.DbNumberToDecimal(dataRowView["UmRozch"]);
			
		}

                /// <summary>
                /// UmBiez read from database.
                /// </summary>

		public virtual void ReadUmBiez(DataRowView dataRowView)
		{
			UmBiez.S_Kwota		= Storage.DbNumberToDecimal(dataRowView["UmBiez"]);
			
		}

                /// <summary>
                /// UmKor read from database.
                /// </summary>

		public virtual void ReadUmKor(DataRowView dataRowView)
		{
			UmKor.S_Kwota		= Storage.DbNumberToDecimal(dataRowView["UmKor"]);
			
		}

                /// <summary>
                /// NrKolejny read from database.
                /// </summary>

		public virtual void ReadNrKolejny(DataRowView dataRowView)
		{
			// Integer column read through Storage.DbIntegerToInt like Rok and SyZak.
			NrKolejny.Nr_kolejny		= Storage.DbIntegerToInt(dataRowView["NrKolejny"]);
			
		}

                /// <summary>
                /// PierwszyRekord read from database.
                /// </summary>

		public virtual void ReadPierwszyRekord(DataRowView dataRowView)
		{
			// Bit column read into the PierwszyRekord object.
			PierwszyRekord.Tak_Nie_P		= Storage.DbBoolToBoolean(dataRowView["PierwszyRekord"]);
			
		}

                /// <summary>
                /// SyRoWNP read from database.
                /// </summary>

		public virtual void ReadSyRoWNP(DataRowView dataRowView)
		{
			// Goes through the SyRoWNP setter, so the value is normalized with the six-character
			// mask and may mark the field dirty.
			SyRoWNP	= Storage.DbStringToString(dataRowView["SyRoWNP"]);
			
		}

                /// <summary>
                /// DSP read from database.
                /// </summary>

		public virtual void ReadDSP(DataRowView dataRowView)
		{
			// Goes through the DSP setter with its four-character mask, with the same dirty side
			// effect.
			DSP	= Storage.DbStringToString(dataRowView["DSP"]);
			
		}

                /// <summary>
                /// Nazwa read from database.
                /// </summary>

		public virtual void ReadNazwa(DataRowView dataRowView)
		{
			Nazwa.NZ_asortymentu		= Storage.DbStringToString(dataRowView["Nazwa"]);
			
		}

                /// <summary>
                /// StBil read from database.
                /// </summary>

		public virtual void ReadStBil(DataRowView dataRowView)
		{
			// The StBil setter rounds to two places, so a database value with more decimals would
			// be held rounded and flagged dirty.
			StBil	= Storage.DbNumberToDecimal(dataRowView["StBil"]);
			
		}

                /// <summary>
                /// WspPodwBil read from database.
                /// </summary>

		public virtual void ReadWspPodwBil(DataRowView dataRowView)
		{
			// Rounded to two places by the WspPodwBil setter, like StBil.
			WspPodwBil	= Storage.DbNumberToDecimal(dataRowView["WspPodwBil"]);
			
		}

                /// <summary>
                /// LiczUmAm read from database.
                /// </summary>

		public virtual void ReadLiczUmAm(DataRowView dataRowView)
		{
			// Normalized with the two-character mask by the LiczUmAm setter.
			LiczUmAm	= Storage.DbStringToString(dataRowView["LiczUmAm"]);
			
		}

                /// <summary>
                /// MetBil read from database.
                /// </summary>

		public virtual void ReadMetBil(DataRowView dataRowView)
		{
			// Normalized with the two-character mask by the MetBil setter.
			MetBil	= Storage.DbStringToString(dataRowView["MetBil"]);
			
		}

                /// <summary>
                /// BloBil read from database.
                /// </summary>

		public virtual void ReadBloBil(DataRowView dataRowView)
		{
			BloBil.Tak_Nie_P		= Storage.DbBoolToBoolean(dataRowView["BloBil"]);
			
		}

                /// <summary>
                /// Sezon read from database.
                /// </summary>

		public virtual void ReadSezon(DataRowView dataRowView)
		{
			// Last of the readers; the four bit columns all use Storage.DbBoolToBoolean.
			Sezon.Tak_Nie_P		= Storage.DbBoolToBoolean(dataRowView["Sezon"]);
			
		}
		#endregion

		#region " Field preparations "

                /// <summary>
                /// Typed preparation for Rok
                /// var type int 
                /// SqlType int not null
                /// </summary>

		public virtual object PrepareRok(decimal val)
		{
			// The explicit decimal-to-int cast drops the fraction toward zero: 7.9 gives 7 and
			// -7.9 gives -7. A value outside the int range throws OverflowException.
			return (int)val;
			
		}

		public virtual object PrepareRok(object val)
		{
			// A null input yields null instead of a converted value; any other value is first
			// turned into a decimal by Storage.NumberToDecimal, so both overloads share one cast.
			if (val == null)
			{
				return null;
			}
			else
			{
				// Chains to the decimal overload, so the result is a boxed int.
				return PrepareRok(Storage.NumberToDecimal(val));
			}
		}

                /// <summary>
                /// Typed preparation for SyZak
                /// var type int 
                /// SqlType int not null
                /// </summary>

		public virtual object PrepareSyZak(decimal val)
		{
			// Same truncating cast as PrepareRok.
			return (int)val;
			
		}

		public virtual object PrepareSyZak(object val)
		{
			if (val == null)
			{
				return null;
			}
			else
			{
				// Converts through Storage.NumberToDecimal before the truncating decimal overload.
				return PrepareSyZak(Storage.NumberToDecimal(val));
			}
		}

                /// <summary>
                /// Typed preparation for Mies_PR
                /// var type int 
                /// SqlType int not null
                /// </summary>

		public virtual object PrepareMies_PR(decimal val)
		{
			return (int)val;
			
		}

		public virtual object PrepareMies_PR(object val)
		{
			if (val == null)
			{
				return null;
			}
			else
			{
				return PrepareMies_PR(Storage.NumberToDecimal(val));
			}
		}

                /// <summary>
                /// Typed preparation for RokPlusmiec
                /// var type int 
                /// SqlType int not null
                /// </summary>

		public virtual object PrepareRokPlusmiec(decimal val)
		{
			// RokPlusmiec is an int column, so any fraction is dropped here the same way.
			return (int)val;
			
		}

		public virtual object PrepareRokPlusmiec(object val)
		{
			if (val == null)
			{
				return null;
			}
			else
			{
				return PrepareRokPlusmiec(Storage.NumberToDecimal(val));
			}
		}

                /// <summary>
                /// Typed preparation for KRST
                /// var type int 
                /// SqlType int not null
                /// </summary>

		public virtual object PrepareKRST(decimal val)
		{
			// Truncating cast for the KRST int column.
			return (int)val;
			
		}

		public virtual object PrepareKRST(object val)
		{
			if (val == null)
			{
				return null;
			}
			else
			{
				return PrepareKRST(Storage.NumberToDecimal(val));
			}
		}

		#region " NrInw - varchar(10) not null "

                /// <summary>
                /// Typed preparation for NrInw
                /// var type string 
                /// SqlType varchar(10) not null
                /// </summary>

		public virtual object PrepareNrInw(string val)
		{
			// Uses Storage.StringToDbString, the same conversion Insert and Update apply to NrInw,
			// so a prepared value matches what a write sends.
			return Storage.StringToDbString(val);
			
		}

		public virtual object PrepareNrInw(object val)
		{
			if (val == null)
			{
				return null;
			}
			else
			{
				// The (string) cast throws InvalidCastException for a non-null value that is not a
				// string; null has already been returned above.
				return PrepareNrInw((string)val);
			}
		}

		#endregion

		#region " KRSTPlusNrInw - varchar(13) not null "

                /// <summary>
                /// Typed preparation for KRSTPlusNrInw
                /// var type string 
                /// SqlType varchar(13) not null
                /// </summary>

		public virtual object PrepareKRSTPlusNrInw(string val)
		{
			// Converted like NrInw; the 13-character mask of the KRSTPlusNrInw property is not
			// applied here.
			return Storage.StringToDbString(val);
			
		}

		public virtual object PrepareKRSTPlusNrInw(object val)
		{
			if (val == null)
			{
				return null;
			}
			else
			{
				// Non-string inputs fail at this cast rather than being converted.
				return PrepareKRSTPlusNrInw((string)val);
			}
		}

		#endregion

		#region " SyDok_P - varchar(3) not null "

                /// <summary>
                /// Typed preparation for SyDok_P
                /// var type string 
                /// SqlType varchar(3) not null
                /// </summary>

		public virtual object PrepareSyDok_P(string val)
		{
			// Same string conversion as Insert and Update use for SyDokP.
			return Storage.StringToDbString(val);
			
		}

		public virtual object PrepareSyDok_P(object val)
		{
			if (val == null)
			{
				return null;
			}
			else
			{
				return PrepareSyDok_P((string)val);
			}
		}

		#endregion

                /// <summary>
                /// Typed preparation for NrDok_P
                /// var type int 
                /// SqlType int not null
                /// </summary>

		public virtual object PrepareNrDok_P(decimal val)
		{
			// Truncating cast for the NrDokP int column.
			return (int)val;
			
		}

		public virtual object PrepareNrDok_P(object val)
		{
			if (val == null)
			{
				return null;
			}
			else
			{
				return PrepareNrDok_P(Storage.NumberToDecimal(val));
			}
		}

		#region " SyDok_R - varchar(3) not null "

                /// <summary>
                /// Typed preparation for SyDok_R
                /// var type string 
                /// SqlType varchar(3) not null
                /// </summary>

		public virtual object PrepareSyDok_R(string val)
		{
			// Same string conversion as Insert and Update use for SyDokR.
			return Storage.StringToDbString(val);
			
		}

		public virtual object PrepareSyDok_R(object val)
		{
			if (val == null)
			{
				return null;
			}
			else
			{
				return PrepareSyDok_R((string)val);
			}
		}

		#endregion

                /// <summary>
                /// Typed preparation for NrDok_R
                /// var type int 
                /// SqlType int not null
                /// </summary>

		public virtual object PrepareNrDok_R(decimal val)
		{
			// Truncating cast for the NrDokR int column.
			return (int)val;
			
		}

		public virtual object PrepareNrDok_R(object val)
		{
			if (val == null)
			{
				return null;
			}
			else
			{
				return PrepareNrDok_R(Storage.NumberToDecimal(val));
			}
		}

                /// <summary>
                /// Typed preparation for WNP
                /// var type bool 
                /// SqlType bit not null
                /// </summary>

		public virtual object PrepareWNP(bool val)
		{
			// Storage.BooleanToDbBit is the conversion Insert and Update use for the bit columns.
			return Storage.BooleanToDbBit(val);
			
		}

		public virtual object PrepareWNP(object val)
		{
			if (val == null)
			{
				return null;
			}
			else
			{
				// Unboxing with (bool) throws InvalidCastException unless the value is a boxed
				// bool.
				return PrepareWNP((bool)val);
			}
		}

		#region " SyGrWNP - varchar(6) not null "

                /// <summary>
                /// Typed preparation for SyGrWNP
                /// var type string 
                /// SqlType varchar(6) not null
                /// </summary>

		public virtual object PrepareSyGrWNP(string val)
		{
			// Same string conversion Insert and Update use for SyGrWNP.
			return Storage.StringToDbString(val);
			
		}

		public virtual object PrepareSyGrWNP(object val)
		{
			if (val == null)
			{
				return null;
			}
			else
			{
				return PrepareSyGrWNP((string)val);
			}
		}

		#endregion

                /// <summary>
                /// Typed preparation for DzWyst
                /// var type DateTime 
                /// SqlType int not null
                /// </summary>

		public virtual object PrepareDzWyst(DateTime val)
		{
			// Turns the date into the int form the DzWyst column holds, through
			// Storage.DateToDbInt as Insert and Update do.
			return Storage.DateToDbInt(val);
			
		}

		public virtual object PrepareDzWyst(object val)
		{
			if (val == null)
			{
				return null;
			}
			else
			{
				// The value must be a boxed DateTime; any other type throws InvalidCastException
				// at this unboxing.
				return PrepareDzWyst((DateTime)val);
			}
		}

                /// <summary>
                /// Typed preparation for WPBOMM
                /// var type decimal 
                /// SqlType decimal(11,2) not null
                /// </summary>

		public virtual object PrepareWPBOMM(decimal val)
		{
			// Amounts are returned unchanged, with no rounding or range check in this method; the
			// same holds for the other decimal(11,2) columns.
			return val;
			
		}

		public virtual object PrepareWPBOMM(object val)
		{
			if (val == null)
			{
				return null;
			}
			else
			{
				// Non-null values are turned into a decimal by Storage.NumberToDecimal before the
				// pass-through overload.
				return PrepareWPBOMM(Storage.NumberToDecimal(val));
			}
		}

                /// <summary>
                /// Typed preparation for WPPrzych
                /// var type decimal 
                /// SqlType decimal(11,2) not null
                /// </summary>

		public virtual object PrepareWPPrzych(decimal val)
		{
			return val;
			
		}

		public virtual object PrepareWPPrzych(object val)
		{
			if (val == null)
			{
				return null;
			}
			else
			{
				return PrepareWPPrzych(Storage.NumberToDecimal(val));
			}
		}

                /// <summary>
                /// Typed preparation for WPRozch
                /// var type decimal 
                /// SqlType decimal(11,2) not null
                /// </summary>

		public virtual object PrepareWPRozch(decimal val)
		{
			return val;
			
		}

		public virtual object PrepareWPRozch(object val)
		{
			if (val == null)
			{
				return null;
			}
			else
			{
				return PrepareWPRozch(Storage.NumberToDecimal(val));
			}
		}

                /// <summary>
                /// Typed preparation for UmBOMM
                /// var type decimal 
                /// SqlType decimal(11,2) not null
                /// </summary>

		public virtual object PrepareUmBOMM(decimal val)
		{
			return val;
			
		}

		public virtual object PrepareUmBOMM(object val)
		{
			if (val == null)
			{
				return null;
			}
			else
			{
				return PrepareUmBOMM(Storage.NumberToDecimal(val));
			}
		}

                /// <summary>
                /// Typed preparation for UmPrzych
                /// var type decimal 
                /// SqlType decimal(11,2) not null
                /// </summary>

		public virtual object PrepareUmPrzych(decimal val)
		{
			return val;
			
		}

		public virtual object PrepareUmPrzych(object val)
		{
			if (val == null)
			{
				return null;
			}
			else
			{
				return PrepareUmPrzych(Storage.NumberToDecimal(val));
			}
		}

                /// <summary>
                /// Typed preparation for UmRozch
                /// var type decimal 
                /// SqlType decimal(11,2) not null
                /// </summary>

		public virtual object PrepareUmRozch(decimal val)
		{
			return val;
			
		}

		public virtual object PrepareUmRozch(object val)
		{
			if (val == null)
			{
				return null;
			}
			else
			{
				return PrepareUmRozch(Storage.NumberToDecimal(val));
			}
		}

                /// <summary>
                /// Typed preparation for UmBiez
                /// var type decimal 
                /// SqlType decimal(11,2) not null
                /// </summary>

		public virtual object PrepareUmBiez(decimal val)
		{
			return val;
			
		}

		public virtual object PrepareUmBiez(object val)
		{
			if (val == null)
			{
				return null;
			}
			else
			{
				return PrepareUmBiez(Storage.NumberToDecimal(val));
			}
		}

                /// <summary>
                /// Typed preparation for UmKor
                /// var type decimal 
                /// SqlType decimal(11,2) not null
                /// </summary>

		public virtual object PrepareUmKor(decimal val)
		{
			return val;
			
		}

		public virtual object PrepareUmKor(object val)
		{
			if (val == null)
			{
				return null;
			}
			else
			{
				return PrepareUmKor(Storage.NumberToDecimal(val));
			}
		}

                /// <summary>
                /// Typed preparation for NrKolejny
                /// var type int 
                /// SqlType int not null
                /// </summary>

		public virtual object PrepareNrKolejny(decimal val)
		{
			// Truncating cast for the NrKolejny int column.
			return (int)val;
			
		}

		public virtual object PrepareNrKolejny(object val)
		{
			if (val == null)
			{
				return null;
			}
			else
			{
				return PrepareNrKolejny(Storage.NumberToDecimal(val));
			}
		}

                /// <summary>
                /// Typed preparation for PierwszyRekord
                /// var type bool 
                /// SqlType bit not null
                /// </summary>

		public virtual object PreparePierwszyRekord(bool val)
		{
			// Bit conversion for PierwszyRekord, matching Insert and Update.
			return Storage.BooleanToDbBit(val);
			
		}

		public virtual object PreparePierwszyRekord(object val)
		{
			if (val == null)
			{
				return null;
			}
			else
			{
				return PreparePierwszyRekord((bool)val);
			}
		}

		#region " SyRoWNP - varchar(6) not null "

                /// <summary>
                /// Typed preparation for SyRoWNP
                /// var type string 
                /// SqlType varchar(6) not null
                /// </summary>

		public virtual object PrepareSyRoWNP(string val)
		{
			// Converted through Storage.StringToDbString only; the six-character mask of the
			// SyRoWNP property is not applied here.
			return Storage.StringToDbString(val);
			
		}

		public virtual object PrepareSyRoWNP(object val)
		{
			if (val == null)
			{
				return null;
			}
			else
			{
				return PrepareSyRoWNP((string)val);
			}
		}

		#endregion

		#region " DSP - varchar(4) not null "

                /// <summary>
                /// Typed preparation for DSP
                /// var type string 
                /// SqlType varchar(4) not null
                /// </summary>

		public virtual object PrepareDSP(string val)
		{
			// Converted through Storage.StringToDbString only; the DSP mask is not applied here.
			return Storage.StringToDbString(val);
			
		}

		public virtual object PrepareDSP(object val)
		{
			if (val == null)
			{
				return null;
			}
			else
			{
				return PrepareDSP((string)val);
			}
		}

		#endregion

		#region " Nazwa - varchar(40) not null "

                /// <summary>
                /// Typed preparation for Nazwa
                /// var type string 
                /// SqlType varchar(40) not null
                /// </summary>

		public virtual object PrepareNazwa(string val)
		{
			// Nazwa has no mask; only the string conversion is applied.
			return Storage.StringToDbString(val);
			
		}

		public virtual object PrepareNazwa(object val)
		{
			if (val == null)
			{
				return null;
			}
			else
			{
				return PrepareNazwa((string)val);
			}
		}

		#endregion

                /// <summary>
                /// Typed preparation for StBil
                /// var type decimal 
                /// SqlType decimal(5,2) not null
                /// </summary>

		public virtual object PrepareStBil(decimal val)
		{
			// Returned without rounding, even though the StBil property setter rounds to two
			// places.
			return val;
			
		}

		public virtual object PrepareStBil(object val)
		{
			if (val == null)
			{
				return null;
			}
			else
			{
				return PrepareStBil(Storage.NumberToDecimal(val));
			}
		}

                /// <summary>
                /// Typed preparation for WspPodwBil
                /// var type decimal 
                /// SqlType decimal(4,2) not null
                /// </summary>

		public virtual object PrepareWspPodwBil(decimal val)
		{
			// Returned without rounding, even though the WspPodwBil property setter rounds to two
			// places.
			return val;
			
		}

		public virtual object PrepareWspPodwBil(object val)
		{
			if (val == null)
			{
				return null;
			}
			else
			{
				return PrepareWspPodwBil(Storage.NumberToDecimal(val));
			}
		}

		#region " LiczUmAm - varchar(2) not null "

                /// <summary>
                /// Typed preparation for LiczUmAm
                /// var type string 
                /// SqlType varchar(2) not null
                /// </summary>

		public virtual object PrepareLiczUmAm(string val)
		{
			// String conversion only; the two-character mask of LiczUmAm is not applied.
			return Storage.StringToDbString(val);
			
		}

		public virtual object PrepareLiczUmAm(object val)
		{
			if (val == null)
			{
				return null;
			}
			else
			{
				return PrepareLiczUmAm((string)val);
			}
		}

		#endregion

		#region " MetBil - varchar(2) not null "

                /// <summary>
                /// Typed preparation for MetBil
                /// var type string 
                /// SqlType varchar(2) not null
                /// </summary>

		public virtual object PrepareMetBil(string val)
		{
			// String conversion only; the two-character mask of MetBil is not applied.
			return Storage.StringToDbString(val);
			
		}

		public virtual object PrepareMetBil(object val)
		{
			if (val == null)
			{
				return null;
			}
			else
			{
				return PrepareMetBil((string)val);
			}
		}

		#endregion

                /// <summary>
                /// Typed preparation for BloBil
                /// var type bool 
                /// SqlType bit not null
                /// </summary>

		public virtual object PrepareBloBil(bool val)
		{
			// Bit conversion for BloBil, matching Insert and Update.
			return Storage.BooleanToDbBit(val);
			
		}

		public virtual object PrepareBloBil(object val)
		{
			if (val == null)
			{
				return null;
			}
			else
			{
				return PrepareBloBil((bool)val);
			}
		}

                /// <summary>
                /// Typed preparation for Sezon
                /// var type bool 
                /// SqlType bit not null
                /// </summary>

		public virtual object PrepareSezon(bool val)
		{
			// Bit conversion for Sezon, matching Insert and Update.
			return Storage.BooleanToDbBit(val);
			
		}

		public virtual object PrepareSezon(object val)
		{
			if (val == null)
			{
				return null;
			}
			else
			{
				return PrepareSezon((bool)val);
			}
		}
		#endregion

		#region " Reflection "

                /// <summary>
                /// Register reflection for the field Rok.
                /// </summary>

		public virtual void RegisterRok(FieldStack reflect)
		{
			// Registers four callbacks under the label "Rok" in group "ROB KarDok II". Set goes
			// through the member's property, while reset writes the backing field field_Rok
			// directly, so a reset value skips the dirty flag. The is-dirty callback reads the
			// same flag IsDirty uses.
			reflect.Register("Rok", "ROB KarDok II", typeof(int),
				() =>
				{
					return /* get */ Rok.Rok;
				},
				val =>
				{
					/* set */ Rok.Rok = (int)val;
				},
				val =>
				{
					/* reset */ Rok.field_Rok = (int)val;
				},
				() =>
				{
					/* is-dirty */ return Rok.isDirty_Rok;
				}
			);
		}

                /// <summary>
                /// Register reflection for the field SyZak.
                /// </summary>

		public virtual void RegisterSyZak(FieldStack reflect)
		{
			// Same pattern for SyZak: set through SY_zakladu_Z, reset straight into
			// field_SY_zakladu_Z.
			reflect.Register("SyZak", "ROB KarDok II", typeof(int),
				() =>
				{
					return /* get */ SyZak.SY_zakladu_Z;
				},
				val =>
				{
					/* set */ SyZak.SY_zakladu_Z = (int)val;
				},
				val =>
				{
					/* reset */ SyZak.field_SY_zakladu_Z = (int)val;
				},
				() =>
				{
					/* is-dirty */ return SyZak.isDirty_SY_zakladu_Z;
				}
			);
		}

                /// <summary>
                /// Register reflection for the field Mies_PR.
                /// </summary>

		public virtual void RegisterMies_PR(FieldStack reflect)
		{
			// The label "Mies P/R" is the display name given to the MiesPR column in GetStructure.
			reflect.Register("Mies P/R", "ROB KarDok II", typeof(int),
				() =>
				{
					return /* get */ Mies_PR.Miesiac;
				},
				val =>
				{
					/* set */ Mies_PR.Miesiac = (int)val;
				},
				val =>
				{
					/* reset */ Mies_PR.field_Miesiac = (int)val;
				},
				() =>
				{
					/* is-dirty */ return Mies_PR.isDirty_Miesiac;
				}
			);
		}

                /// <summary>
                /// Register reflection for the field RokPlusmiec.
                /// </summary>

		public virtual void RegisterRokPlusmiec(FieldStack reflect)
		{
			// For a column kept in this class, set goes through the RokPlusmiec property and so
			// raises eventUpdate_RokPlusmiec, while reset writes field_RokPlusmiec and raises
			// nothing.
			reflect.Register("Rok+miec", "ROB KarDok II", typeof(int),
				() =>
				{
					return /* get */ RokPlusmiec;
				},
				val =>
				{
					/* set */ RokPlusmiec = (int)val;
				},
				val =>
				{
					/* reset */ field_RokPlusmiec = (int)val;
				},
				() =>
				{
					/* is-dirty */ return isDirty_RokPlusmiec;
				}
			);
		}

                /// <summary>
                /// Register reflection for the field KRST.
                /// </summary>

		public virtual void RegisterKRST(FieldStack reflect)
		{
			// Set through KRST.KRST, reset into KRST.field_KRST.
			reflect.Register("KRST", "ROB KarDok II", typeof(int),
				() =>
				{
					return /* get */ KRST.KRST;
				},
				val =>
				{
					/* set */ KRST.KRST = (int)val;
				},
				val =>
				{
					/* reset */ KRST.field_KRST = (int)val;
				},
				() =>
				{
					/* is-dirty */ return KRST.isDirty_KRST;
				}
			);
		}

                /// <summary>
                /// Register reflection for the field NrInw.
                /// </summary>

		public virtual void RegisterNrInw(FieldStack reflect)
		{
			// The (string) cast in the set and reset callbacks throws for a non-string value.
			reflect.Register("NrInw", "ROB KarDok II", typeof(string),
				() =>
				{
					return /* get */ NrInw.S_Indeks;
				},
				val =>
				{
					/* set */ NrInw.S_Indeks = (string)val;
				},
				val =>
				{
					/* reset */ NrInw.field_S_Indeks = (string)val;
				},
				() =>
				{
					/* is-dirty */ return NrInw.isDirty_S_Indeks;
				}
			);
		}

                /// <summary>
                /// Register reflection for the field KRSTPlusNrInw.
                /// </summary>

		public virtual void RegisterKRSTPlusNrInw(FieldStack reflect)
		{
			// Set goes through the KRSTPlusNrInw setter and so is normalized with the 13-character
			// mask; reset stores the given string as is, with no normalization and no dirty flag.
			reflect.Register("KRST+NrInw", "ROB KarDok II", typeof(string),
				() =>
				{
					return /* get */ KRSTPlusNrInw;
				},
				val =>
				{
					/* set */ KRSTPlusNrInw = (string)val;
				},
				val =>
				{
					/* reset */ field_KRSTPlusNrInw = (string)val;
				},
				() =>
				{
					/* is-dirty */ return isDirty_KRSTPlusNrInw;
				}
			);
		}

                /// <summary>
                /// Register reflection for the field SyDok_P.
                /// </summary>

		public virtual void RegisterSyDok_P(FieldStack reflect)
		{
			// Label "SyDok P" is the display name of the SyDokP column.
			reflect.Register("SyDok P", "ROB KarDok II", typeof(string),
				() =>
				{
					return /* get */ SyDok_P.SY_dokumentu_Z;
				},
				val =>
				{
					/* set */ SyDok_P.SY_dokumentu_Z = (string)val;
				},
				val =>
				{
					/* reset */ SyDok_P.field_SY_dokumentu_Z = (string)val;
				},
				() =>
				{
					/* is-dirty */ return SyDok_P.isDirty_SY_dokumentu_Z;
				}
			);
		}

                /// <summary>
                /// Register reflection for the field NrDok_P.
                /// </summary>

		public virtual void RegisterNrDok_P(FieldStack reflect)
		{
			// Label "NrDok P" is the display name of the NrDokP column.
			reflect.Register("NrDok P", "ROB KarDok II", typeof(int),
				() =>
				{
					return /* get */ NrDok_P.NR_dokumentu;
				},
				val =>
				{
					/* set */ NrDok_P.NR_dokumentu = (int)val;
				},
				val =>
				{
					/* reset */ NrDok_P.field_NR_dokumentu = (int)val;
				},
				() =>
				{
					/* is-dirty */ return NrDok_P.isDirty_NR_dokumentu;
				}
			);
		}

                /// <summary>
                /// Register reflection for the field SyDok_R.
                /// </summary>

		public virtual void RegisterSyDok_R(FieldStack reflect)
		{
			// Registers the separate SyDok_R object under the label "SyDok R".
			reflect.Register("SyDok R", "ROB KarDok II", typeof(string),
				() =>
				{
					return /* get */ SyDok_R.SY_dokumentu_Z;
				},
				val =>
				{
					/* set */ SyDok_R.SY_dokumentu_Z = (string)val;
				},
				val =>
				{
					/* reset */ SyDok_R.field_SY_dokumentu_Z = (string)val;
				},
				() =>
				{
					/* is-dirty */ return SyDok_R.isDirty_SY_dokumentu_Z;
				}
			);
		}

                /// <summary>
                /// Register reflection for the field NrDok_R.
                /// </summary>

		public virtual void RegisterNrDok_R(FieldStack reflect)
		{
			// Registers NrDok_R under the label "NrDok R".
			reflect.Register("NrDok R", "ROB KarDok II", typeof(int),
				() =>
				{
					return /* get */ NrDok_R.NR_dokumentu;
				},
				val =>
				{
					/* set */ NrDok_R.NR_dokumentu = (int)val;
				},
				val =>
				{
					/* reset */ NrDok_R.field_NR_dokumentu = (int)val;
				},
				() =>
				{
					/* is-dirty */ return NrDok_R.isDirty_NR_dokumentu;
				}
			);
		}

                /// <summary>
                /// Register reflection for the field WNP.
                /// </summary>

		public virtual void RegisterWNP(FieldStack reflect)
		{
			// The label "WNP?" is the display name given to the WNP column in GetStructure.
			reflect.Register("WNP?", "ROB KarDok II", typeof(bool),
				() =>
				{
					return /* get */ WNP.Tak_Nie_P;
				},
				val =>
				{
					/* set */ WNP.Tak_Nie_P = (bool)val;
				},
				val =>
				{
					/* reset */ WNP.field_Tak_Nie_P = (bool)val;
				},
				() =>
				{
					/* is-dirty */ return WNP.isDirty_Tak_Nie_P;
				}
			);
		}

                /// <summary>
                /// Register reflection for the field SyGrWNP.
                /// </summary>

		public virtual void RegisterSyGrWNP(FieldStack reflect)
		{
			// Set through SyGrWNP.SySlownik, reset into field_SySlownik.
			reflect.Register("SyGrWNP", "ROB KarDok II", typeof(string),
				() =>
				{
					return /* get */ SyGrWNP.SySlownik;
				},
				val =>
				{
					/* set */ SyGrWNP.SySlownik = (string)val;
				},
				val =>
				{
					/* reset */ SyGrWNP.field_SySlownik = (string)val;
				},
				() =>
				{
					/* is-dirty */ return SyGrWNP.isDirty_SySlownik;
				}
			);
		}

                /// <summary>
                /// Register reflection for the field DzWyst.
                /// </summary>

		public virtual void RegisterDzWyst(FieldStack reflect)
		{
			// Registered as DateTime; the int form used in the database never passes through these
			// callbacks.
			reflect.Register("DzWyst", "ROB KarDok II", typeof(DateTime),
				() =>
				{
					return /* get */ DzWyst.Data;
				},
				val =>
				{
					/* set */ DzWyst.Data = (DateTime)val;
				},
				val =>
				{
					/* reset */ DzWyst.field_Data = (DateTime)val;
				},
				() =>
				{
					/* is-dirty */ return DzWyst.isDirty_Data;
				}
			);
		}

                /// <summary>
                /// Register reflection for the field WPBOMM.
                /// </summary>

		public virtual void RegisterWPBOMM(FieldStack reflect)
		{
			// First of eight amount registrations, each bound to its own DataS_Kwota instance.
			reflect.Register("WPBOMM", "ROB KarDok II", typeof(decimal),
				() =>
				{
					return /* get */ WPBOMM.S_Kwota;
				},
				val =>
				{
					/* set */ WPBOMM.S_Kwota = (decimal)val;
				},
				val =>
				{
					/* reset */ WPBOMM.field_S_Kwota = (decimal)val;
				},
				() =>
				{
					/* is-dirty */ return WPBOMM.isDirty_S_Kwota;
				}
			);
		}

                /// <summary>
                /// Register reflection for the field WPPrzych.
                /// </summary>

		public virtual void RegisterWPPrzych(FieldStack reflect)
		{
			reflect.Register("WPPrzych", "ROB KarDok II", typeof(decimal),
				() =>
				{
					return /* get */ WPPrzych.S_Kwota;
				},
				val =>
				{
					/* set */ WPPrzych.S_Kwota = (decimal)val;
				},
				val =>
				{
					/* reset */ WPPrzych.field_S_Kwota = (decimal)val;
				},
				() =>
				{
					/* is-dirty */ return WPPrzych.isDirty_S_Kwota;
				}
			);
		}

                /// <summary>
                /// Register reflection for the field WPRozch.
                /// </summary>

		public virtual void RegisterWPRozch(FieldStack reflect)
		{
			reflect.Register("WPRozch", "ROB KarDok II", typeof(decimal),
				() =>
				{
					return /* get */ WPRozch.S_Kwota;
				},
				val =>
				{
					/* set */ WPRozch.S_Kwota = (decimal)val;
				},
				val =>
				{
					/* reset */ WPRozch.field_S_Kwota = (decimal)val;
				},
				() =>
				{
					/* is-dirty */ return WPRozch.isDirty_S_Kwota;
				}
			);
		}

                /// <summary>
                /// Register reflection for the field UmBOMM.
                /// </summary>

		public virtual void RegisterUmBOMM(FieldStack reflect)
		{
			reflect.Register("UmBOMM", "ROB KarDok II", typeof(decimal),
				() =>
				{
					return /* get */ UmBOMM.S_Kwota;
				},
				val =>
				{
					/* set */ UmBOMM.S_Kwota = (decimal)val;
				},
				val =>
				{
					/* reset */ UmBOMM.field_S_Kwota = (decimal)val;
				},
				() =>
				{
					/* is-dirty */ return UmBOMM.isDirty_S_Kwota;
				}
			);
		}

                /// <summary>
                /// Register reflection for the field UmPrzych.
                /// </summary>

		public virtual void RegisterUmPrzych(FieldStack reflect)
		{
			reflect.Register("UmPrzych", "ROB KarDok II", typeof(decimal),
				() =>
				{
					return /* get */ UmPrzych.S_Kwota;
				},
				val =>
				{
					/* set */ UmPrzych.S_Kwota = (decimal)val;
				},
				val =>
				{
					/* reset */ UmPrzych.field_S_Kwota = (decimal)val;
				},
				() =>
				{
					/* is-dirty */ return UmPrzych.isDirty_S_Kwota;
				}
			);
		}

                /// <summary>
                /// Register reflection for the field UmRozch.
                /// </summary>

		public virtual void RegisterUmRozch(FieldStack reflect)
		{
			reflect.Register("UmRozch", "ROB KarDok II", typeof(decimal),
				() =>
				{
					return /* get */ UmRozch.S_Kwota;
				},
				val =>
				{
					/* set */ UmRozch.S_Kwota = (decimal)val;
				},
				val =>
				{
					/* reset */ UmRozch.field_S_Kwota = (decimal)val;
				},
				() =>
				{
					/* is-dirty */ return UmRozch.isDirty_S_Kwota;
				}
			);
		}

                /// <summary>
                /// Register reflection for the field UmBiez.
                /// </summary>

		public virtual void RegisterUmBiez(FieldStack reflect)
		{
			reflect.Register("UmBiez", "ROB KarDok II", typeof(decimal),
				() =>
				{
					return /* get */ UmBiez.S_Kwota;
				},
				val =>
				{
					/* set */ UmBiez.S_Kwota = (decimal)val;
				},
				val =>
				{
					/* reset */ UmBiez.field_S_Kwota = (decimal)val;
				},
				() =>
				{
					/* is-dirty */ return UmBiez.isDirty_S_Kwota;
				}
			);
		}

                /// <summary>
                /// Register reflection for the field UmKor.
                /// </summary>

		public virtual void RegisterUmKor(FieldStack reflect)
		{
			reflect.Register("UmKor", "ROB KarDok II", typeof(decimal),
				() =>
				{
					return /* get */ UmKor.S_Kwota;
				},
				val =>
				{
					/* set */ UmKor.S_Kwota = (decimal)val;
				},
				val =>
				{
					/* reset */ UmKor.field_S_Kwota = (decimal)val;
				},
				() =>
				{
					/* is-dirty */ return UmKor.isDirty_S_Kwota;
				}
			);
		}

                /// <summary>
                /// Register reflection for the field NrKolejny.
                /// </summary>

		public virtual void RegisterNrKolejny(FieldStack reflect)
		{
			// Registered as int, set through Nr_kolejny and reset into field_Nr_kolejny.
			reflect.Register("NrKolejny", "ROB KarDok II", typeof(int),
				() =>
				{
					return /* get */ NrKolejny.Nr_kolejny;
				},
				val =>
				{
					/* set */ NrKolejny.Nr_kolejny = (int)val;
				},
				val =>
				{
					/* reset */ NrKolejny.field_Nr_kolejny = (int)val;
				},
				() =>
				{
					/* is-dirty */ return NrKolejny.isDirty_Nr_kolejny;
				}
			);
		}

                /// <summary>
                /// Register reflection for the field PierwszyRekord.
                /// </summary>

		public virtual void RegisterPierwszyRekord(FieldStack reflect)
		{
			reflect.Register("PierwszyRekord", "ROB KarDok II", typeof(bool),
				() =>
				{
					return /* get */ PierwszyRekord.Tak_Nie_P;
				},
				val =>
				{
					/* set */ PierwszyRekord.Tak_Nie_P = (bool)val;
				},
				val =>
				{
					/* reset */ PierwszyRekord.field_Tak_Nie_P = (bool)val;
				},
				() =>
				{
					/* is-dirty */ return PierwszyRekord.isDirty_Tak_Nie_P;
				}
			);
		}

                /// <summary>
                /// Register reflection for the field SyRoWNP.
                /// </summary>

		public virtual void RegisterSyRoWNP(FieldStack reflect)
		{
			// Set passes through the SyRoWNP setter and its six-character mask; reset stores the
			// raw string.
			reflect.Register("SyRoWNP", "ROB KarDok II", typeof(string),
				() =>
				{
					return /* get */ SyRoWNP;
				},
				val =>
				{
					/* set */ SyRoWNP = (string)val;
				},
				val =>
				{
					/* reset */ field_SyRoWNP = (string)val;
				},
				() =>
				{
					/* is-dirty */ return isDirty_SyRoWNP;
				}
			);
		}

                /// <summary>
                /// Register reflection for the field DSP.
                /// </summary>

		public virtual void RegisterDSP(FieldStack reflect)
		{
			// Set passes through the DSP setter and its four-character mask; reset stores the raw
			// string.
			reflect.Register("DSP", "ROB KarDok II", typeof(string),
				() =>
				{
					return /* get */ DSP;
				},
				val =>
				{
					/* set */ DSP = (string)val;
				},
				val =>
				{
					/* reset */ field_DSP = (string)val;
				},
				() =>
				{
					/* is-dirty */ return isDirty_DSP;
				}
			);
		}

                /// <summary>
                /// Register reflection for the field Nazwa.
                /// </summary>

		public virtual void RegisterNazwa(FieldStack reflect)
		{
			reflect.Register("Nazwa", "ROB KarDok II", typeof(string),
				() =>
				{
					return /* get */ Nazwa.NZ_asortymentu;
				},
				val =>
				{
					/* set */ Nazwa.NZ_asortymentu = (string)val;
				},
				val =>
				{
					/* reset */ Nazwa.field_NZ_asortymentu = (string)val;
				},
				() =>
				{
					/* is-dirty */ return Nazwa.isDirty_NZ_asortymentu;
				}
			);
		}

                /// <summary>
                /// Register reflection for the field StBil.
                /// </summary>

		public virtual void RegisterStBil(FieldStack reflect)
		{
			// Set rounds through the StBil setter, while reset stores the given decimal unrounded
			// in field_StBil.
			reflect.Register("StBil", "ROB KarDok II", typeof(decimal),
				() =>
				{
					return /* get */ StBil;
				},
				val =>
				{
					/* set */ StBil = (decimal)val;
				},
				val =>
				{
					/* reset */ field_StBil = (decimal)val;
				},
				() =>
				{
					/* is-dirty */ return isDirty_StBil;
				}
			);
		}

                /// <summary>
                /// Register reflection for the field WspPodwBil.
                /// </summary>

		public virtual void RegisterWspPodwBil(FieldStack reflect)
		{
			// Set rounds through the WspPodwBil setter, while reset stores the value unrounded.
			reflect.Register("WspPodwBil", "ROB KarDok II", typeof(decimal),
				() =>
				{
					return /* get */ WspPodwBil;
				},
				val =>
				{
					/* set */ WspPodwBil = (decimal)val;
				},
				val =>
				{
					/* reset */ field_WspPodwBil = (decimal)val;
				},
				() =>
				{
					/* is-dirty */ return isDirty_WspPodwBil;
				}
			);
		}

                /// <summary>
                /// Register reflection for the field LiczUmAm.
                /// </summary>

		public virtual void RegisterLiczUmAm(FieldStack reflect)
		{
			// Set normalizes through the LiczUmAm setter; reset stores the raw string.
			reflect.Register("LiczUmAm", "ROB KarDok II", typeof(string),
				() =>
				{
					return /* get */ LiczUmAm;
				},
				val =>
				{
					/* set */ LiczUmAm = (string)val;
				},
				val =>
				{
					/* reset */ field_LiczUmAm = (string)val;
				},
				() =>
				{
					/* is-dirty */ return isDirty_LiczUmAm;
				}
			);
		}

                /// <summary>
                /// Register reflection for the field MetBil.
                /// </summary>

		public virtual void RegisterMetBil(FieldStack reflect)
		{
			// Set normalizes through the MetBil setter; reset stores the raw string.
			reflect.Register("MetBil", "ROB KarDok II", typeof(string),
				() =>
				{
					return /* get */ MetBil;
				},
				val =>
				{
					/* set */ MetBil = (string)val;
				},
				val =>
				{
					/* reset */ field_MetBil = (string)val;
				},
				() =>
				{
					/* is-dirty */ return isDirty_MetBil;
				}
			);
		}

                /// <summary>
                /// Register reflection for the field BloBil.
                /// </summary>

		public virtual void RegisterBloBil(FieldStack reflect)
		{
			reflect.Register("BloBil", "ROB KarDok II", typeof(bool),
				() =>
				{
					return /* get */ BloBil.Tak_Nie_P;
				},
				val =>
				{
					/* set */ BloBil.Tak_Nie_P = (bool)val;
				},
				val =>
				{
					/* reset */ BloBil.field_Tak_Nie_P = (bool)val;
				},
				() =>
				{
					/* is-dirty */ return BloBil.isDirty_Tak_Nie_P;
				}
			);
		}

                /// <summary>
                /// Register reflection for the field Sezon.
                /// </summary>

		public virtual void RegisterSezon(FieldStack reflect)
		{
			// Last registration; a caller registering all columns must call each Register* method,
			// as none calls another.
			reflect.Register("Sezon", "ROB KarDok II", typeof(bool),
				() =>
				{
					return /* get */ Sezon.Tak_Nie_P;
				},
				val =>
				{
					/* set */ Sezon.Tak_Nie_P = (bool)val;
				},
				val =>
				{
					/* reset */ Sezon.field_Tak_Nie_P = (bool)val;
				},
				() =>
				{
					/* is-dirty */ return Sezon.isDirty_Tak_Nie_P;
				}
			);
		}
		#endregion

		#region " Structure routines "

                /// <summary>
                /// Gets the name of the table.
                /// </summary>

		public virtual string GetName()
		{
			// Returns the fixed table name; a name pushed with SetSource does not change this
			// result.
			return origSourceName;
		}

                /// <summary>
                /// Gets the database of the object.
                /// </summary>

		public virtual string GetDatabase()
		{
			// Returns the database name used by every statement in this class.
			return databaseName;
		}

                /// <summary>
                /// Gets structure of the table.
                /// </summary>

		public virtual List<SqlColumn> GetStructure()
		{
			// Columns are listed in stored order, with id_num first so that index 0 is the id
			// ReadIdentity takes. The third argument is the display label that the matching
			// Register* call also uses; id_num has none.
			List<SqlColumn> v = new List<SqlColumn>();
			v.Add(new SqlColumn("id_num", "int not null"));
			v.Add(new SqlColumn("Rok", "int not null", "Rok"));
			v.Add(new SqlColumn("SyZak", "int not null", "SyZak"));
			v.Add(new SqlColumn("MiesPR", "int not null", "Mies P/R"));
			v.Add(new SqlColumn("RokPlusmiec", "int not null", "Rok+miec"));
			v.Add(new SqlColumn("KRST", "int not null", "KRST"));
			v.Add(new SqlColumn("NrInw", "varchar(10) not null", "NrInw"));
			v.Add(new SqlColumn("KRSTPlusNrInw", "varchar(13) not null", "KRST+NrInw"));
			v.Add(new SqlColumn("SyDokP", "varchar(3) not null", "SyDok P"));
			v.Add(new SqlColumn("NrDokP", "int not null", "NrDok P"));
			v.Add(new SqlColumn("SyDokR", "varchar(3) not null", "SyDok R"));
			v.Add(new SqlColumn("NrDokR", "int not null", "NrDok R"));
			v.Add(new SqlColumn("WNP", "bit not null", "WNP?"));
			v.Add(new SqlColumn("SyGrWNP", "varchar(6) not null", "SyGrWNP"));
			v.Add(new SqlColumn("DzWyst", "int not null", "DzWyst"));
			v.Add(new SqlColumn("WPBOMM", "decimal(11,2) not null", "WPBOMM"));
			v.Add(new SqlColumn("WPPrzych", "decimal(11,2) not null", "WPPrzych"));
			v.Add(new SqlColumn("WPRozch", "decimal(11,2) not null", "WPRozch"));
			v.Add(new SqlColumn("UmBOMM", "decimal(11,2) not null", "UmBOMM"));
			v.Add(new SqlColumn("UmPrzych", "decimal(11,2) not null", "UmPrzych"));
			v.Add(new SqlColumn("UmRozch", "decimal(11,2) not null", "UmRozch"));
			v.Add(new SqlColumn("UmBiez", "decimal(11,2) not null", "UmBiez"));
			v.Add(new SqlColumn("UmKor", "decimal(11,2) not null", "UmKor"));
			v.Add(new SqlColumn("NrKolejny", "int not null", "NrKolejny"));
			v.Add(new SqlColumn("PierwszyRekord", "bit not null", "PierwszyRekord"));
			v.Add(new SqlColumn("SyRoWNP", "varchar(6) not null", "SyRoWNP"));
			v.Add(new SqlColumn("DSP", "varchar(4) not null", "DSP"));
			v.Add(new SqlColumn("Nazwa", "varchar(40) not null", "Nazwa"));
			v.Add(new SqlColumn("StBil", "decimal(5,2) not null", "StBil"));
			v.Add(new SqlColumn("WspPodwBil", "decimal(4,2) not null", "WspPodwBil"));
			v.Add(new SqlColumn("LiczUmAm", "varchar(2) not null", "LiczUmAm"));
			v.Add(new SqlColumn("MetBil", "varchar(2) not null", "MetBil"));
			v.Add(new SqlColumn("BloBil", "bit not null", "BloBil"));
			v.Add(new SqlColumn("Sezon", "bit not null", "Sezon"));
			return v;
		}

                /// <summary>
                /// Checks if an object has changed.
                /// </summary>

		public virtual bool IsDirty()
		{
			// Ors the flags of all 33 data columns; id_num is not tracked. Once any flag is true
			// the result stays true.
			bool dirty = false;
			dirty = dirty || Rok.isDirty_Rok;
			dirty = dirty || SyZak.isDirty_SY_zakladu_Z;
			dirty = dirty || Mies_PR.isDirty_Miesiac;
			dirty = dirty || isDirty_RokPlusmiec;
			dirty = dirty || KRST.isDirty_KRST;
			dirty = dirty || NrInw.isDirty_S_Indeks;
			dirty = dirty || isDirty_KRSTPlusNrInw;
			dirty = dirty || SyDok_P.isDirty_SY_dokumentu_Z;
			dirty = dirty || NrDok_P.isDirty_NR_dokumentu;
			dirty = dirty || SyDok_R.isDirty_SY_dokumentu_Z;
			dirty = dirty || NrDok_R.isDirty_NR_dokumentu;
			dirty = dirty || WNP.isDirty_Tak_Nie_P;
			dirty = dirty || SyGrWNP.isDirty_SySlownik;
			dirty = dirty || DzWyst.isDirty_Data;
			dirty = dirty || WPBOMM.isDirty_S_Kwota;
			dirty = dirty || WPPrzych.isDirty_S_Kwota;
			dirty = dirty || WPRozch.isDirty_S_Kwota;
			dirty = dirty || UmBOMM.isDirty_S_Kwota;
			dirty = dirty || UmPrzych.isDirty_S_Kwota;
			dirty = dirty || UmRozch.isDirty_S_Kwota;
			dirty = dirty || UmBiez.isDirty_S_Kwota;
			dirty = dirty || UmKor.isDirty_S_Kwota;
			dirty = dirty || NrKolejny.isDirty_Nr_kolejny;
			dirty = dirty || PierwszyRekord.isDirty_Tak_Nie_P;
			dirty = dirty || isDirty_SyRoWNP;
			dirty = dirty || isDirty_DSP;
			dirty = dirty || Nazwa.isDirty_NZ_asortymentu;
			dirty = dirty || isDirty_StBil;
			dirty = dirty || isDirty_WspPodwBil;
			dirty = dirty || isDirty_LiczUmAm;
			dirty = dirty || isDirty_MetBil;
			dirty = dirty || BloBil.isDirty_Tak_Nie_P;
			dirty = dirty || Sezon.isDirty_Tak_Nie_P;
			return dirty;
		}

                /// <summary>
                /// Resets the dirty flags on the table.
                /// </summary>

		public virtual void ResetDirty()
		{
			// Clears every flag but leaves the values, so after this an Update with no further
			// edits sends no statement.
			Rok.isDirty_Rok = false;
			SyZak.isDirty_SY_zakladu_Z = false;
			Mies_PR.isDirty_Miesiac = false;
			isDirty_RokPlusmiec = false;
			KRST.isDirty_KRST = false;
			NrInw.isDirty_S_Indeks = false;
			isDirty_KRSTPlusNrInw = false;
			SyDok_P.isDirty_SY_dokumentu_Z = false;
			NrDok_P.isDirty_NR_dokumentu = false;
			SyDok_R.isDirty_SY_dokumentu_Z = false;
			NrDok_R.isDirty_NR_dokumentu = false;
			WNP.isDirty_Tak_Nie_P = false;
			SyGrWNP.isDirty_SySlownik = false;
			DzWyst.isDirty_Data = false;
			WPBOMM.isDirty_S_Kwota = false;
			WPPrzych.isDirty_S_Kwota = false;
			WPRozch.isDirty_S_Kwota = false;
			UmBOMM.isDirty_S_Kwota = false;
			UmPrzych.isDirty_S_Kwota = false;
			UmRozch.isDirty_S_Kwota = false;
			UmBiez.isDirty_S_Kwota = false;
			UmKor.isDirty_S_Kwota = false;
			NrKolejny.isDirty_Nr_kolejny = false;
			PierwszyRekord.isDirty_Tak_Nie_P = false;
			isDirty_SyRoWNP = false;
			isDirty_DSP = false;
			Nazwa.isDirty_NZ_asortymentu = false;
			isDirty_StBil = false;
			isDirty_WspPodwBil = false;
			isDirty_LiczUmAm = false;
			isDirty_MetBil = false;
			BloBil.isDirty_Tak_Nie_P = false;
			Sezon.isDirty_Tak_Nie_P = false;
		}

                /// <summary>
                /// Sets the temporary source name for this object.
                /// This will override the default name.
                /// </summary>

		public static void SetSource(string source)
		{
			// Static, so the pushed name applies to every instance and every statement until a
			// matching ResetSource.
			tempSourceName.Add(source);
		}

                /// <summary>
                /// Resets the temporary source name for this object.
                /// This will fall back to the default name.
                /// </summary>

		public static void ResetSource()
		{
			// On an empty list this is RemoveAt(-1), which throws ArgumentOutOfRangeException, so
			// each call must follow a SetSource.
			tempSourceName.RemoveAt(tempSourceName.Count - 1);
		}
		#endregion

		#region " Data control "

                /// <summary>
                /// Saved fields specification
                /// </summary>

		private string fields;

                /// <summary>
                /// Set the fields to be used in read.
                /// </summary>

		public virtual void SetFields(string fields)
		{
			// Stored only for GetSource; it stays in effect for later reads until set again.
			this.fields = fields;
		}

                /// <summary>
                /// Saved order specification
                /// </summary>

		private string order;

                /// <summary>
                /// Set the fields to be used in sort.
                /// </summary>

		public virtual void SetOrder(string order)
		{
			// Stored only for GetSource and kept until set again.
			this.order = order;
		}

                /// <summary>
                /// Set the where filter to be used in read.
                /// </summary>

		public virtual void SetWhereFilter(string whereFilter)
		{
			// Stored only for GetSource and kept until set again.
			this.whereFilter = whereFilter;
		}

                /// <summary>
                /// Saved where filter specification
                /// </summary>

		private string whereFilter;

                /// <summary>
                /// Get the data engine for this object.
                /// </summary>

		public virtual DataEngine GetSource()
		{
			// A new DataEngine is built on each call with the current fields, filter and order
			// plus the effective table name; any setting never assigned is passed as null.
			DataEngine data = new DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);
			return data;
		}

                /// <summary>
                /// Return the number of keys available for the table.
                /// </summary>

		public virtual int KeyCount()
		{
			// Three keys, matching the three numbered branches of GetKey.
			return 3;
		}

                /// <summary>
                /// Returns list of fields which can act as a key.
                /// </summary>

		public virtual string GetKey(int keyNumber, bool normalOrder)
		{
			// Each key is a comma-separated column list; when normalOrder is false, DESC is added
			// after every column rather than only the first.
			if (keyNumber == 1)
			{
				if (normalOrder)
				{
					return "Rok, MiesPR, SyZak, KRST, NrInw, SyDokP, NrDokP";
				}
				else
				{
					return "Rok DESC, MiesPR DESC, SyZak DESC, KRST DESC, NrInw DESC, SyDokP DESC, NrDokP DESC";
				}
			}
			// Key 2 orders by SyZak, WNP, SyGrWNP, KRSTPlusNrInw, RokPlusmiec and NrKolejny.
			if (keyNumber == 2)
			{
				if (normalOrder)
				{
					return "SyZak, WNP, SyGrWNP, KRSTPlusNrInw, RokPlusmiec, NrKolejny";
				}
				else
				{
					return "SyZak DESC, WNP DESC, SyGrWNP DESC, KRSTPlusNrInw DESC, RokPlusmiec DESC, NrKolejny DESC";
				}
			}
			// Key 3 orders by SyZak, KRST, NrInw and PierwszyRekord.
			if (keyNumber == 3)
			{
				if (normalOrder)
				{
					return "SyZak, KRST, NrInw, PierwszyRekord";
				}
				else
				{
					return "SyZak DESC, KRST DESC, NrInw DESC, PierwszyRekord DESC";
				}
			}
			// Any other number, such as 0, 4 or a negative value, falls back to the column lists
			// of key 1.
			if (normalOrder)
			{
				return "Rok, MiesPR, SyZak, KRST, NrInw, SyDokP, NrDokP";
			}
			else
			{
				return "Rok DESC, MiesPR DESC, SyZak DESC, KRST DESC, NrInw DESC, SyDokP DESC, NrDokP DESC";
			}
		}

                /// <summary>
                /// Creates the database table (if needed).
                /// </summary>

		public virtual void CreateTable()
		{
			// The existence test matches TABLE_NAME only, through @TableName. The created table
			// has id_num as IDENTITY(1,1), and its other columns and types are those GetStructure
			// lists.
			DataEngine data = new DataEngine(databaseName, "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME=@TableName) CREATE TABLE " + SQLSafeSourceName + " (id_num int IDENTITY(1,1), Rok int not null, SyZak int not null, MiesPR int not null, RokPlusmiec int not null, KRST int not null, NrInw varchar(10) not null, KRSTPlusNrInw varchar(13) not null, SyDokP varchar(3) not null, NrDokP int not null, SyDokR varchar(3) not null, NrDokR int not null, WNP bit not null, SyGrWNP varchar(6) not null, DzWyst int not null, WPBOMM decimal(11,2) not null, WPPrzych decimal(11,2) not null, WPRozch decimal(11,2) not null, UmBOMM decimal(11,2) not null, UmPrzych decimal(11,2) not null, UmRozch decimal(11,2) not null, UmBiez decimal(11,2) not null, UmKor decimal(11,2) not null, NrKolejny int not null, PierwszyRekord bit not null, SyRoWNP varchar(6) not null, DSP varchar(4) not null, Nazwa varchar(40) not null, StBil decimal(5,2) not null, WspPodwBil decimal(4,2) not null, LiczUmAm varchar(2) not null, MetBil varchar(2) not null, BloBil bit not null, Sezon bit not null)");
			// Binds the raw SourceName for the catalog comparison; the CREATE text itself uses
			// SQLSafeSourceName.
			data.Add("TableName", SourceName);
			data.Execute();
		}

                /// <summary>
                /// Test for if the object is not yet bound to a stored row.
                /// </summary>

		public virtual bool HasIdentity()
		{
			// True when identity is 0, meaning no stored row is bound; Write uses this to choose
			// Insert.
			return identity == 0;
		}

                /// <summary>
                /// Write data to the database source.
                /// </summary>

		public virtual void Write()
		{
			// A fresh object or one after ResetIdentity inserts; one after ReadIdentity or a
			// successful Insert updates its row.
			if (HasIdentity())
			{
				Insert();
			}
			else
			{
				Update();
			}
		}

                /// <summary>
                /// Insert data into the database.
                /// </summary>

		public virtual void Insert()
		{
			// Lists all 33 data columns regardless of dirty flags. The SELECT SCOPE_IDENTITY() in
			// the same batch returns the id_num generated for this insert, and the values list
			// follows the same column order.
			DataEngine sqldata = new DataEngine(databaseName,
				"INSERT INTO " + SQLSafeSourceName + " (Rok, SyZak, MiesPR, RokPlusmiec, KRST, NrInw, KRSTPlusNrInw, SyDokP, NrDokP, SyDokR, NrDokR, WNP, SyGrWNP, DzWyst, WPBOMM, WPPrzych, WPRozch, UmBOMM, UmPrzych, UmRozch, UmBiez, UmKor, NrKolejny, PierwszyRekord, SyRoWNP, DSP, Nazwa, StBil, WspPodwBil, LiczUmAm, MetBil, BloBil, Sezon) VALUES " + "(@" + "Rok" + ", @" + "SyZak" + ", @" + "MiesPR" + ", @" + "RokPlusmiec" + ", @" + "KRST" + ", @" + "NrInw" + ", @" + "KRSTPlusNrInw" + ", @" + "SyDokP" + ", @" + "NrDokP" + ", @" + "SyDokR" + ", @" + "NrDokR" + ", @" + "WNP" + ", @" + "SyGrWNP" + ", @" + "DzWyst" + ", @" + "WPBOMM" + ", @" + "WPPrzych" + ", @" + "WPRozch" + ", @" + "UmBOMM" + ", @" + "UmPrzych" + ", @" + "UmRozch" + ", @" + "UmBiez" + ", @" + "UmKor" + ", @" + "NrKolejny" + ", @" + "PierwszyRekord" + ", @" + "SyRoWNP" + ", @" + "DSP" + ", @" + "Nazwa" + ", @" + "StBil" + ", @" + "WspPodwBil" + ", @" + "LiczUmAm" + ", @" + "MetBil" + ", @" + "BloBil" + ", @" + "Sezon" + "); SELECT SCOPE_IDENTITY();"
			);
			// Parameter names equal the column names, such as MiesPR and SyDokP, not the property
			// names, and each must match a placeholder in the text above.
			sqldata.AddKnown("Rok", Rok.Rok);
			sqldata.AddKnown("SyZak", SyZak.SY_zakladu_Z);
			sqldata.AddKnown("MiesPR", Mies_PR.Miesiac);
			sqldata.AddKnown("RokPlusmiec", RokPlusmiec);
			sqldata.AddKnown("KRST", KRST.KRST);
			// Strings go through Storage.StringToDbString, bits through Storage.BooleanToDbBit and
			// the date through Storage.DateToDbInt, the same conversions Update and the Prepare
			// methods use.
			sqldata.AddKnown("NrInw", Storage.StringToDbString(NrInw.S_Indeks));
			sqldata.AddKnown("KRSTPlusNrInw", Storage.StringToDbString(KRSTPlusNrInw));
			sqldata.AddKnown("SyDokP", Storage.StringToDbString(SyDok_P.SY_dokumentu_Z));
			sqldata.AddKnown("NrDokP", NrDok_P.NR_dokumentu);
			sqldata.AddKnown("SyDokR", Storage.StringToDbString(SyDok_R.SY_dokumentu_Z));
			sqldata.AddKnown("NrDokR", NrDok_R.NR_dokumentu);
			sqldata.AddKnown("WNP", Storage.BooleanToDbBit(WNP.Tak_Nie_P));
			sqldata.AddKnown("SyGrWNP", Storage.StringToDbString(SyGrWNP.SySlownik));
			// DzWyst is sent in its int form to match the int column.
			sqldata.AddKnown("DzWyst", Storage.DateToDbInt(DzWyst.Data));
			sqldata.AddKnown("WPBOMM", WPBOMM.S_Kwota);
			sqldata.AddKnown("WPPrzych", WPPrzych.S_Kwota);
			sqldata.AddKnown("WPRozch", WPRozch.S_Kwota);
			sqldata.AddKnown("UmBOMM", UmBOMM.S_Kwota);
			sqldata.AddKnown("UmPrzych", UmPrzych.S_Kwota);
			sqldata.AddKnown("UmRozch", UmRozch.S_Kwota);
			sqldata.AddKnown("UmBiez", UmBiez.S_Kwota);
			sqldata.AddKnown("UmKor", UmKor.S_Kwota);
			sqldata.AddKnown("NrKolejny", NrKolejny.Nr_kolejny);
			sqldata.AddKnown("PierwszyRekord", Storage.BooleanToDbBit(PierwszyRekord.Tak_Nie_P));
			sqldata.AddKnown("SyRoWNP", Storage.StringToDbString(SyRoWNP));
			sqldata.AddKnown("DSP", Storage.StringToDbString(DSP));
			sqldata.AddKnown("Nazwa", Storage.StringToDbString(Nazwa.NZ_asortymentu));
			sqldata.AddKnown("StBil", StBil);
			sqldata.AddKnown("WspPodwBil", WspPodwBil);
			sqldata.AddKnown("LiczUmAm", Storage.StringToDbString(LiczUmAm));
			sqldata.AddKnown("MetBil", Storage.StringToDbString(MetBil));
			sqldata.AddKnown("BloBil", Storage.BooleanToDbBit(BloBil.Tak_Nie_P));
			sqldata.AddKnown("Sezon", Storage.BooleanToDbBit(Sezon.Tak_Nie_P));
			// Runs the batch through the DataEngine set up above.
			sqldata.InitSource();
			// Keeping the new id means a second Write updates this row instead of inserting a
			// copy. Insert neither clears dirty flags nor binds a DataRowView.
			identity = sqldata.ReadIdentity();
		}

                /// <summary>
                /// Update data inside the database.
                /// </summary>

		public virtual void Update()
		{
			// Built without SQL text; the statement is set later through SetSQL, once the SET list
			// is known.
			DataEngine sqldata = new DataEngine(databaseName);
			StringBuilder updateSql = new StringBuilder();
			// Each block below follows one pattern: when the flag is set, add a parameter named
			// after the column, append "Column=@Column" to the SET list, and copy the value into
			// the bound row view.
			if (Rok.isDirty_Rok)
			{
				object dataVal = Rok.Rok;
				sqldata.AddKnown("Rok", dataVal);
				// A separator is added only when something is already listed. Example: with only
				// Rok and KRST dirty the list becomes "Rok=@Rok, KRST=@KRST".
				if (updateSql.Length > 0)
				{
					updateSql.Append(", ");
				}
				updateSql.Append("Rok=@" + "Rok");
				// Writes into the row view only when one is bound, which happens only through
				// ReadIdentity.
				if (dataRowView != null)
				{
					dataRowView["Rok"] = dataVal;
				}
			}
			if (SyZak.isDirty_SY_zakladu_Z)
			{
				object dataVal = SyZak.SY_zakladu_Z;
				sqldata.AddKnown("SyZak", dataVal);
				if (updateSql.Length > 0)
				{
					updateSql.Append(", ");
				}
				updateSql.Append("SyZak=@" + "SyZak");
				if (dataRowView != null)
				{
					dataRowView["SyZak"] = dataVal;
				}
			}
			if (Mies_PR.isDirty_Miesiac)
			{
				object dataVal = Mies_PR.Miesiac;
				sqldata.AddKnown("MiesPR", dataVal);
				if (updateSql.Length > 0)
				{
					updateSql.Append(", ");
				}
				updateSql.Append("MiesPR=@" + "MiesPR");
				if (dataRowView != null)
				{
					dataRowView["MiesPR"] = dataVal;
				}
			}
			if (isDirty_RokPlusmiec)
			{
				object dataVal = RokPlusmiec;
				sqldata.AddKnown("RokPlusmiec", dataVal);
				if (updateSql.Length > 0)
				{
					updateSql.Append(", ");
				}
				updateSql.Append("RokPlusmiec=@" + "RokPlusmiec");
				if (dataRowView != null)
				{
					dataRowView["RokPlusmiec"] = dataVal;
				}
			}
			if (KRST.isDirty_KRST)
			{
				object dataVal = KRST.KRST;
				sqldata.AddKnown("KRST", dataVal);
				if (updateSql.Length > 0)
				{
					updateSql.Append(", ");
				}
				updateSql.Append("KRST=@" + "KRST");
				if (dataRowView != null)
				{
					dataRowView["KRST"] = dataVal;
				}
			}
			if (NrInw.isDirty_S_Indeks)
			{
				// The converted value is used for both the parameter and the row view, so both
				// hold the same form.
				object dataVal = Storage.StringToDbString(NrInw.S_Indeks);
				sqldata.AddKnown("NrInw", dataVal);
				if (updateSql.Length > 0)
				{
					updateSql.Append(", ");
				}
				updateSql.Append("NrInw=@" + "NrInw");
				if (dataRowView != null)
				{
					dataRowView["NrInw"] = dataVal;
				}
			}
			// Uses the normalized value already held by the KRSTPlusNrInw property.
			if (isDirty_KRSTPlusNrInw)
			{
				object dataVal = Storage.StringToDbString(KRSTPlusNrInw);
				sqldata.AddKnown("KRSTPlusNrInw", dataVal);
				if (updateSql.Length > 0)
				{
					updateSql.Append(", ");
				}
				updateSql.Append("KRSTPlusNrInw=@" + "KRSTPlusNrInw");
				if (dataRowView != null)
				{
					dataRowView["KRSTPlusNrInw"] = dataVal;
				}
			}
			if (SyDok_P.isDirty_SY_dokumentu_Z)
			{
				object dataVal = Storage.StringToDbString(SyDok_P.SY_dokumentu_Z);
				sqldata.AddKnown("SyDokP", dataVal);
				if (updateSql.Length > 0)
				{
					updateSql.Append(", ");
				}
				updateSql.Append("SyDokP=@" + "SyDokP");
				if (dataRowView != null)
				{
					dataRowView["SyDokP"] = dataVal;
				}
			}
			if (NrDok_P.isDirty_NR_dokumentu)
			{
				object dataVal = NrDok_P.NR_dokumentu;
				sqldata.AddKnown("NrDokP", dataVal);
				if (updateSql.Length > 0)
				{
					updateSql.Append(", ");
				}
				updateSql.Append("NrDokP=@" + "NrDokP");
				if (dataRowView != null)
				{
					dataRowView["NrDokP"] = dataVal;
				}
			}
			if (SyDok_R.isDirty_SY_dokumentu_Z)
			{
				object dataVal = Storage.StringToDbString(SyDok_R.SY_dokumentu_Z);
				sqldata.AddKnown("SyDokR", dataVal);
				if (updateSql.Length > 0)
				{
					updateSql.Append(", ");
				}
				updateSql.Append("SyDokR=@" + "SyDokR");
				if (dataRowView != null)
				{
					dataRowView["SyDokR"] = dataVal;
				}
			}
			if (NrDok_R.isDirty_NR_dokumentu)
			{
				object dataVal = NrDok_R.NR_dokumentu;
				sqldata.AddKnown("NrDokR", dataVal);
				if (updateSql.Length > 0)
				{
					updateSql.Append(", ");
				}
				updateSql.Append("NrDokR=@" + "NrDokR");
				if (dataRowView != null)
				{
					dataRowView["NrDokR"] = dataVal;
				}
			}
			if (WNP.isDirty_Tak_Nie_P)
			{
				// The row view receives the converted bit value, not the bool.
				object dataVal = Storage.BooleanToDbBit(WNP.Tak_Nie_P);
				sqldata.AddKnown("WNP", dataVal);
				if (updateSql.Length > 0)
				{
					updateSql.Append(", ");
				}
				updateSql.Append("WNP=@" + "WNP");
				if (dataRowView != null)
				{
					dataRowView["WNP"] = dataVal;
				}
			}
			if (SyGrWNP.isDirty_SySlownik)
			{
				object dataVal = Storage.StringToDbString(SyGrWNP.SySlownik);
				sqldata.AddKnown("SyGrWNP", dataVal);
				if (updateSql.Length > 0)
				{
					updateSql.Append(", ");
				}
				updateSql.Append("SyGrWNP=@" + "SyGrWNP");
				if (dataRowView != null)
				{
					dataRowView["SyGrWNP"] = dataVal;
				}
			}
			if (DzWyst.isDirty_Data)
			{
				// The row view receives the int form of the date, which is what ReadDzWyst expects
				// to unbox.
				object dataVal = Storage.DateToDbInt(DzWyst.Data);
				sqldata.AddKnown("DzWyst", dataVal);
				if (updateSql.Length > 0)
				{
					updateSql.Append(", ");
				}
				updateSql.Append("DzWyst=@" + "DzWyst");
				if (dataRowView != null)
				{
					dataRowView["DzWyst"] = dataVal;
				}
			}
			if (WPBOMM.isDirty_S_Kwota)
			{
				object dataVal = WPBOMM.S_Kwota;
				sqldata.AddKnown("WPBOMM", dataVal);
				if (updateSql.Length > 0)
				{
					updateSql.Append(", ");
				}
				updateSql.Append("WPBOMM=@" + "WPBOMM");
				if (dataRowView != null)
				{
					dataRowView["WPBOMM"] = dataVal;
				}
			}
			if (WPPrzych.isDirty_S_Kwota)
			{
				object dataVal = WPPrzych.S_Kwota;
				sqldata.AddKnown("WPPrzych", dataVal);
				if (updateSql.Length > 0)
				{
					updateSql.Append(", ");
				}
				updateSql.Append("WPPrzych=@" + "WPPrzych");
				if (dataRowView != null)
				{
					dataRowView["WPPrzych"] = dataVal;
				}
			}
			if (WPRozch.isDirty_S_Kwota)
			{
				object dataVal = WPRozch.S_Kwota;
				sqldata.AddKnown("WPRozch", dataVal);
				if (updateSql.Length > 0)
				{
					updateSql.Append(", ");
				}
				updateSql.Append("WPRozch=@" + "WPRozch");
				if (dataRowView != null)
				{
					dataRowView["WPRozch"] = dataVal;
				}
			}
			if (UmBOMM.isDirty_S_Kwota)
			{
				object dataVal = UmBOMM.S_Kwota;
				sqldata.AddKnown("UmBOMM", dataVal);
				if (updateSql.Length > 0)
				{
					updateSql.Append(", ");
				}
				updateSql.Append("UmBOMM=@" + "UmBOMM");
				if (dataRowView != null)
				{
					dataRowView["UmBOMM"] = dataVal;
				}
			}
			if (UmPrzych.isDirty_S_Kwota)
			{
				object dataVal = UmPrzych.S_Kwota;
				sqldata.AddKnown("UmPrzych", dataVal);
				if (updateSql.Length > 0)
				{
					updateSql.Append(", ");
				}
				updateSql.Append("UmPrzych=@" + "UmPrzych");
				if (dataRowView != null)
				{
					dataRowView["UmPrzych"] = dataVal;
				}
			}
			if (UmRozch.isDirty_S_Kwota)
			{
				object dataVal = UmRozch.S_Kwota;
				sqldata.AddKnown("UmRozch", dataVal);
				if (updateSql.Length > 0)
				{
					updateSql.Append(", ");
				}
				updateSql.Append("UmRozch=@" + "UmRozch");
				if (dataRowView != null)
				{
					dataRowView["UmRozch"] = dataVal;
				}
			}
			if (UmBiez.isDirty_S_Kwota)
			{
				object dataVal = UmBiez.S_Kwota;
				sqldata.AddKnown("UmBiez", dataVal);
				if (updateSql.Length > 0)
				{
					updateSql.Append(", ");
				}
				updateSql.Append("UmBiez=@" + "UmBiez");
				if (dataRowView != null)
				{
					dataRowView["UmBiez"] = dataVal;
				}
			}
			if (UmKor.isDirty_S_Kwota)
			{
				object dataVal = UmKor.S_Kwota;
				sqldata.AddKnown("UmKor", dataVal);
				if (updateSql.Length > 0)
				{
					updateSql.Append(", ");
				}
				updateSql.Append("UmKor=@" + "UmKor");
				if (dataRowView != null)
				{
					dataRowView["UmKor"] = dataVal;
				}
			}
			if (NrKolejny.isDirty_Nr_kolejny)
			{
				object dataVal = NrKolejny.Nr_kolejny;
				sqldata.AddKnown("NrKolejny", dataVal);
				if (updateSql.Length > 0)
				{
					updateSql.Append(", ");
				}
				updateSql.Append("NrKolejny=@" + "NrKolejny");
				if (dataRowView != null)
				{
					dataRowView["NrKolejny"] = dataVal;
				}
			}
			if (PierwszyRekord.isDirty_Tak_Nie_P)
			{
				object dataVal = Storage.BooleanToDbBit(PierwszyRekord.Tak_Nie_P);
				sqldata.AddKnown("PierwszyRekord", dataVal);
				if (updateSql.Length > 0)
				{
					updateSql.Append(", ");
				}
				updateSql.Append("PierwszyRekord=@" + "PierwszyRekord");
				if (dataRowView != null)
				{
					dataRowView["PierwszyRekord"] = dataVal;
				}
			}
			// Own-field columns such as SyRoWNP are checked through this class's flags rather than
			// a data object's.
			if (isDirty_SyRoWNP)
			{
				object dataVal = Storage.StringToDbString(SyRoWNP);
				sqldata.AddKnown("SyRoWNP", dataVal);
				if (updateSql.Length > 0)
				{
					updateSql.Append(", ");
				}
				updateSql.Append("SyRoWNP=@" + "SyRoWNP");
				if (dataRowView != null)
				{
					dataRowView["SyRoWNP"] = dataVal;
				}
			}
			if (isDirty_DSP)
			{
				object dataVal = Storage.StringToDbString(DSP);
				sqldata.AddKnown("DSP", dataVal);
				if (updateSql.Length > 0)
				{
					updateSql.Append(", ");
				}
				updateSql.Append("DSP=@" + "DSP");
				if (dataRowView != null)
				{
					dataRowView["DSP"] = dataVal;
				}
			}
			if (Nazwa.isDirty_NZ_asortymentu)
			{
				object dataVal = Storage.StringToDbString(Nazwa.NZ_asortymentu);
				sqldata.AddKnown("Nazwa", dataVal);
				if (updateSql.Length > 0)
				{
					updateSql.Append(", ");
				}
				updateSql.Append("Nazwa=@" + "Nazwa");
				if (dataRowView != null)
				{
					dataRowView["Nazwa"] = dataVal;
				}
			}
			// StBil was rounded by its setter, so the rounded value is both sent and copied into
			// the row view.
			if (isDirty_StBil)
			{
				object dataVal = StBil;
				sqldata.AddKnown("StBil", dataVal);
				if (updateSql.Length > 0)
				{
					updateSql.Append(", ");
				}
				updateSql.Append("StBil=@" + "StBil");
				if (dataRowView != null)
				{
					dataRowView["StBil"] = dataVal;
				}
			}
			if (isDirty_WspPodwBil)
			{
				object dataVal = WspPodwBil;
				sqldata.AddKnown("WspPodwBil", dataVal);
				if (updateSql.Length > 0)
				{
					updateSql.Append(", ");
				}
				updateSql.Append("WspPodwBil=@" + "WspPodwBil");
				if (dataRowView != null)
				{
					dataRowView["WspPodwBil"] = dataVal;
				}
			}
			if (isDirty_LiczUmAm)
			{
				object dataVal = Storage.StringToDbString(LiczUmAm);
				sqldata.AddKnown("LiczUmAm", dataVal);
				if (updateSql.Length > 0)
				{
					updateSql.Append(", ");
				}
				updateSql.Append("LiczUmAm=@" + "LiczUmAm");
				if (dataRowView != null)
				{
					dataRowView["LiczUmAm"] = dataVal;
				}
			}
			if (isDirty_MetBil)
			{
				object dataVal = Storage.StringToDbString(MetBil);
				sqldata.AddKnown("MetBil", dataVal);
				if (updateSql.Length > 0)
				{
					updateSql.Append(", ");
				}
				updateSql.Append("MetBil=@" + "MetBil");
				if (dataRowView != null)
				{
					dataRowView["MetBil"] = dataVal;
				}
			}
			if (BloBil.isDirty_Tak_Nie_P)
			{
				object dataVal = Storage.BooleanToDbBit(BloBil.Tak_Nie_P);
				sqldata.AddKnown("BloBil", dataVal);
				if (updateSql.Length > 0)
				{
					updateSql.Append(", ");
				}
				updateSql.Append("BloBil=@" + "BloBil");
				if (dataRowView != null)
				{
					dataRowView["BloBil"] = dataVal;
				}
			}
			if (Sezon.isDirty_Tak_Nie_P)
			{
				object dataVal = Storage.BooleanToDbBit(Sezon.Tak_Nie_P);
				sqldata.AddKnown("Sezon", dataVal);
				if (updateSql.Length > 0)
				{
					updateSql.Append(", ");
				}
				updateSql.Append("Sezon=@" + "Sezon");
				if (dataRowView != null)
				{
					dataRowView["Sezon"] = dataVal;
				}
			}
			// With no flag set nothing runs and no KeyIdentity parameter is added.
			if (updateSql.Length > 0)
			{
				// identity comes from ReadIdentity or Insert; if Update is called with identity 0,
				// the WHERE clause compares id_num with 0.
				sqldata.Add("KeyIdentity", identity);
				// Only the dirty columns collected above appear in the SET clause.
				sqldata.SetSQL("UPDATE " + SQLSafeSourceName + " SET " + updateSql + " WHERE id_num=@KeyIdentity");
				// Dirty flags are not cleared here, so without ResetDirty the same columns are
				// sent again on the next Update.
				sqldata.Execute();
			}
		}

                /// <summary>
                /// Delete row inside the database.
                /// </summary>

		public virtual void Delete()
		{
			// A new DataEngine is built for the delete, like Update.
			DataEngine sqldata = new DataEngine(databaseName);
			// Uses the bound id; identity and dataRowView are left as they were, so a later Write
			// would run an Update against the deleted id.
			sqldata.Add("KeyIdentity", identity);
			// Deletes only the row whose id_num equals the bound identity.
			sqldata.SetSQL("DELETE FROM " + SQLSafeSourceName + " WHERE id_num=@KeyIdentity");
			sqldata.Execute();
		}
		#endregion
	}
}
