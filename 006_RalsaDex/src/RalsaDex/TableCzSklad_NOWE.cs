/*
 * Maps rows of the czskl table in the AmorSQL database onto an object with typed column members,
 * change flags, and helpers for reading, writing and schema creation. Read methods copy columns
 * from a DataRowView into the members. ReadIdentity stores the five key columns separately, so
 * Update and Delete still find the row after the key members change. Write calls Insert when any
 * stored key part is missing and Update otherwise; Update sends only columns whose dirty flag is
 * set and mirrors them into the bound row view. A static list of table-name overrides, shared by
 * all instances, redirects every query to another table until it is popped. Register methods
 * expose each column to a FieldStack as a getter, a setter, a raw setter and a dirty reader.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using KMPRuntime.Database;
using KMPRuntime.Lang;

namespace RalsaDex
{
	/// <summary>
	/// Holds one row of the table as typed members. Ilo and the four dates are plain fields on this
	/// class with their own dirty flags and events. The other columns live inside wrapper objects,
	/// and this class reads their values and flags by name. The five key columns are also kept in
	/// separate identity fields that record the row as it was last read or written.
	/// </summary>
	public class TableCzSklad_NOWE : ISqlTable
	{
		#region Db names

		/// <summary>
		/// Every DataEngine this class builds targets this database name. CreateTable also compares
		/// it with "INFRA_ROB" to decide whether to add a primary key.
		/// </summary>
		private static string databaseName = "AmorSQL";
		/// <summary>
		/// Default table name. GetName returns it even while an override is pushed, and SourceName
		/// falls back to it whenever the override list is empty.
		/// </summary>
		private static string origSourceName = "czskl";
		/// <summary>
		/// Shared by all instances as a stack of table-name overrides. SetSource pushes,
		/// ResetSource pops, and SourceName reads the last entry, which is the most recent
		/// override pushed. With the list empty, every instance uses "czskl".
		/// </summary>
		private static List<string> tempSourceName = new List<string> ();

		private string SourceName {
			// The last entry is read. After SetSource("a") then SetSource("b"), queries go to
			// "b" until that entry is removed.
			get { return tempSourceName.Count > 0 ? tempSourceName [tempSourceName.Count - 1] : origSourceName; }
		}
		/// <summary>
		/// Passes the current source name through DataEngine.MakeSafeName before it is spliced into
		/// SQL text. CreateTable's INFORMATION_SCHEMA lookups and the constraint name use the raw
		/// SourceName instead.
		/// </summary>
		private string SQLSafeSourceName {
			get { return DataEngine.MakeSafeName (SourceName); }
		}

		#endregion

		#region Class members

		/// <summary>
		/// Column list, filter and ordering handed to DataEngine by GetSource. Each is null until
		/// its setter is called, and each is kept per instance.
		/// </summary>
		private string whereFilter;
		private string fields;
		private string order;
		/// <summary>
		/// Row view this object was read from. ReadIdentity sets it, ResetIdentity clears it, and
		/// Update writes each changed value back into it so the view matches what was sent.
		/// </summary>
		private DataRowView dataRowView;

		#endregion

		#region Public properties

		/// <summary>
		/// The wrapper objects are created once per instance and these getters return those same
		/// objects, so callers change values through them rather than replacing them.
		/// </summary>
		public virtual DataRok Rok { get { return data_Rok; } }
		public virtual DataMiesiac Miesiac { get { return data_Miesiac; } }
		public virtual DataKRST KRST { get { return data_KRST; } }
		public virtual DataDSP DSP { get { return data_DSP; } }
		/// <summary>
		/// Wrapper member names follow the wrapper type, not the column. NrInw's value is
		/// NrInw.S_Indeks, Nazwa's is Nazwa.NZ_asortymentu and SyDost's is SyDost.Konto_anal_.
		/// </summary>
		public virtual DataS_Indeks NrInw { get { return data_NrInw; } }
		public virtual DataNrCzSkl NrCzSkl { get { return data_NrCzSkl; } }
		public virtual DataNZ_asortymentu Nazwa { get { return data_Nazwa; } }
		public virtual string FormatIlo { get { return format_Ilo; } }
		/// <summary>
		/// Setting an equal value does nothing. A different value is stored, sets isDirty_Ilo and
		/// raises eventUpdate_Ilo with null EventArgs. For example, starting from 0, Ilo = 5 marks
		/// the field dirty and fires once; setting 5 again fires nothing.
		/// </summary>
		public virtual Int32 Ilo { get { return field_Ilo; } set { if (field_Ilo != value) { field_Ilo = value; isDirty_Ilo = true; if (eventUpdate_Ilo != null) { eventUpdate_Ilo (this, null); } } } }
		/// <summary>
		/// Text form of Ilo, formatted and parsed with format_Ilo through Language. The setter goes
		/// through Ilo, so it marks the field dirty only when the parsed number differs from the
		/// current value.
		/// </summary>
		public virtual string Ilo_String { get { return Language.Str (Ilo, format_Ilo); } set { Ilo = Language.ValInt (value, format_Ilo); } }
		public virtual DataS_Kwota Cena { get { return data_Cena; } }
		public virtual DataS_Kwota WPBrutto { get { return data_WPBrutto; } }
		public virtual DataS_Kwota UmNarast { get { return data_UmNarast; } }
		public virtual DataKonto_anal_ SyDost { get { return data_SyDost; } }
		public virtual DataTak_Nie_P WskRozchCa { get { return data_WskRozchCa; } }
		public virtual string FormatDzZakup { get { return format_DzZakup; } }
		/// <summary>
		/// Uses the same change rule as Ilo: only a different DateTime is stored, flagged dirty and
		/// announced through eventUpdate_DzZakup. The other three date properties below follow this
		/// pattern with their own flag and event.
		/// </summary>
		public virtual DateTime DzZakup { get { return field_DzZakup; } set { if (field_DzZakup != value) { field_DzZakup = value; isDirty_DzZakup = true; if (eventUpdate_DzZakup != null) { eventUpdate_DzZakup (this, null); } } } }
		/// <summary>
		/// Text form of DzZakup using format_DzZakup. Parsing goes through Language.DVal and then
		/// the DzZakup setter.
		/// </summary>
		public virtual string DzZakup_String { get { return Language.Str (DzZakup, format_DzZakup); } set { DzZakup = Language.DVal (value, format_DzZakup); } }
		public virtual string FormatDzPrzych { get { return format_DzPrzych; } }
		public virtual DateTime DzPrzych { get { return field_DzPrzych; } set { if (field_DzPrzych != value) { field_DzPrzych = value; isDirty_DzPrzych = true; if (eventUpdate_DzPrzych != null) { eventUpdate_DzPrzych (this, null); } } } }
		public virtual string DzPrzych_String { get { return Language.Str (DzPrzych, format_DzPrzych); } set { DzPrzych = Language.DVal (value, format_DzPrzych); } }
		public virtual string FormatDzRozch { get { return format_DzRozch; } }
		public virtual DateTime DzRozch { get { return field_DzRozch; } set { if (field_DzRozch != value) { field_DzRozch = value; isDirty_DzRozch = true; if (eventUpdate_DzRozch != null) { eventUpdate_DzRozch (this, null); } } } }
		public virtual string DzRozch_String { get { return Language.Str (DzRozch, format_DzRozch); } set { DzRozch = Language.DVal (value, format_DzRozch); } }
		public virtual string FormatDzEkspl { get { return format_DzEkspl; } }
		public virtual DateTime DzEkspl { get { return field_DzEkspl; } set { if (field_DzEkspl != value) { field_DzEkspl = value; isDirty_DzEkspl = true; if (eventUpdate_DzEkspl != null) { eventUpdate_DzEkspl (this, null); } } } }
		public virtual string DzEkspl_String { get { return Language.Str (DzEkspl, format_DzEkspl); } set { DzEkspl = Language.DVal (value, format_DzEkspl); } }
		public virtual DataRok RokProd { get { return data_RokProd; } }
		public virtual DataMiesiac McProd { get { return data_McProd; } }
		public virtual DataNrFabr NrFabr { get { return data_NrFabr; } }
		public virtual DataS_Opis Opis1 { get { return data_Opis1; } }
		public virtual DataS_Opis Opis2 { get { return data_Opis2; } }

		#endregion

		#region Events

		/// <summary>
		/// Raised only from the setters of Ilo and the four date properties, after the new value
		/// and dirty flag are stored. The wrapped columns have no event on this class.
		/// </summary>
		public event EventHandler eventUpdate_Ilo;
		public event EventHandler eventUpdate_DzZakup;
		public event EventHandler eventUpdate_DzPrzych;
		public event EventHandler eventUpdate_DzRozch;
		public event EventHandler eventUpdate_DzEkspl;

		#endregion

		#region DataReader fields

		/// <summary>
		/// One wrapper exists per column except Ilo and the dates, each a separate instance. Rok
		/// and RokProd share the DataRok type, Miesiac and McProd share DataMiesiac, the three
		/// amounts share DataS_Kwota, and both Opis columns share DataS_Opis.
		/// </summary>
		private DataRok data_Rok = new DataRok ();
		private DataMiesiac data_Miesiac = new DataMiesiac ();
		private DataKRST data_KRST = new DataKRST ();
		private DataDSP data_DSP = new DataDSP ();
		private DataS_Indeks data_NrInw = new DataS_Indeks ();
		private DataNrCzSkl data_NrCzSkl = new DataNrCzSkl ();
		private DataNZ_asortymentu data_Nazwa = new DataNZ_asortymentu ();
		private DataS_Kwota data_Cena = new DataS_Kwota ();
		private DataS_Kwota data_WPBrutto = new DataS_Kwota ();
		private DataS_Kwota data_UmNarast = new DataS_Kwota ();
		private DataKonto_anal_ data_SyDost = new DataKonto_anal_ ();
		private DataTak_Nie_P data_WskRozchCa = new DataTak_Nie_P ();
		private DataRok data_RokProd = new DataRok ();
		private DataMiesiac data_McProd = new DataMiesiac ();
		private DataNrFabr data_NrFabr = new DataNrFabr ();
		private DataS_Opis data_Opis1 = new DataS_Opis ();
		private DataS_Opis data_Opis2 = new DataS_Opis ();

		#endregion

		#region Coordinated formatting strings

		/// <summary>
		/// These formats serve both the display strings and the database. The date formats convert
		/// DateTime values to and from the char(8) columns in the Read, Prepare, Insert and Update
		/// methods.
		/// </summary>
		private const string format_Ilo = @"#####";
		private const string format_DzZakup = @"YYYY/MM/DDZ";
		private const string format_DzPrzych = @"YYYY/MM/DDZ";
		private const string format_DzRozch = @"YYYY/MM/DDZ";
		private const string format_DzEkspl = @"YYYY/MM/DDZ";

		#endregion

		#region Interface fields

		/// <summary>
		/// Public backing fields. Writing them directly skips the dirty flag and event that the
		/// property setters apply, and the raw-setter delegate in each Register method takes that
		/// path. Dates start at Dates.InitialDate.
		/// </summary>
		public Int32 field_Ilo = 0;
		public bool isDirty_Ilo = false;
		public DateTime field_DzZakup = Dates.InitialDate;
		public bool isDirty_DzZakup = false;
		public DateTime field_DzPrzych = Dates.InitialDate;
		public bool isDirty_DzPrzych = false;
		public DateTime field_DzRozch = Dates.InitialDate;
		public bool isDirty_DzRozch = false;
		public DateTime field_DzEkspl = Dates.InitialDate;
		public bool isDirty_DzEkspl = false;

		#endregion

		#region Identity description

		/// <summary>
		/// Key of the row as it exists in the table: Rok, Miesiac, KRST, NrInw and NrCzSkl,
		/// matching key 1 and the primary key. HasIdentity treats any null part as having no stored
		/// row.
		/// </summary>
		private Int32? identityRok = null;
		private Int32? identityMiesiac = null;
		private Int32? identityKRST = null;
		private string identityNrInw = null;
		private Int32? identityNrCzSkl = null;

		/// <summary>
		/// Forgets the stored key and row view, so the next Write inserts instead of updating.
		/// Field values and dirty flags are left as they are.
		/// </summary>
		public virtual void ResetIdentity ()
		{
			dataRowView = null;
			identityRok = null;
			identityMiesiac = null;
			identityKRST = null;
			identityNrInw = null;
			identityNrCzSkl = null;
		}

		/// <summary>
		/// Records the key columns from the given row and keeps the row view for Update to write
		/// into. Field values are not read here; the Read methods load them separately.
		/// </summary>
		public virtual void ReadIdentity (DataRowView dataRowView)
		{
			this.dataRowView = dataRowView;
			identityRok = Storage.DbIntegerToInt (dataRowView ["Rok"]);
			identityMiesiac = Storage.DbIntegerToInt (dataRowView ["Miesiac"]);
			identityKRST = Storage.DbIntegerToInt (dataRowView ["KRST"]);
			identityNrInw = Storage.DbStringToString (dataRowView ["NrInw"]);
			identityNrCzSkl = Storage.DbIntegerToInt (dataRowView ["NrCzSkl"]);
		}

		/// <summary>
		/// Copies the key from the current field values, reading the wrappers' backing fields
		/// directly. Insert and a successful Update call it so that later Update and Delete calls
		/// match the row's new key.
		/// </summary>
		private void UpdateIdentity ()
		{
			identityRok = Rok.field_Rok;
			identityMiesiac = Miesiac.field_Miesiac;
			identityKRST = KRST.field_KRST;
			identityNrInw = NrInw.field_S_Indeks;
			identityNrCzSkl = NrCzSkl.field_NrCzSkl;
		}

		#endregion

		#region Read methods

		/// <summary>
		/// Each Read method copies one column through Storage into its wrapper or property. For Ilo
		/// and the dates this goes through the setter, so a value that differs from the current one
		/// marks the field dirty and fires its event.
		/// </summary>
		public virtual void ReadRok (DataRowView dataRowView)
		{
			Rok.Rok = Storage.DbIntegerToInt (dataRowView ["Rok"]);
		}

		public virtual void ReadMiesiac (DataRowView dataRowView)
		{
			Miesiac.Miesiac = Storage.DbIntegerToInt (dataRowView ["Miesiac"]);
		}

		public virtual void ReadKRST (DataRowView dataRowView)
		{
			KRST.KRST = Storage.DbIntegerToInt (dataRowView ["KRST"]);
		}

		public virtual void ReadDSP (DataRowView dataRowView)
		{
			DSP.DSP = Storage.DbStringToString (dataRowView ["DSP"]);
		}

		public virtual void ReadNrInw (DataRowView dataRowView)
		{
			NrInw.S_Indeks = Storage.DbStringToString (dataRowView ["NrInw"]);
		}

		public virtual void ReadNrCzSkl (DataRowView dataRowView)
		{
			NrCzSkl.NrCzSkl = Storage.DbIntegerToInt (dataRowView ["NrCzSkl"]);
		}

		public virtual void ReadNazwa (DataRowView dataRowView)
		{
			Nazwa.NZ_asortymentu = Storage.DbStringToString (dataRowView ["Nazwa"]);
		}

		public virtual void ReadIlo (DataRowView dataRowView)
		{
			// Goes through the Ilo setter. Loading a row with Ilo 12 into an instance holding 0
			// sets isDirty_Ilo and raises eventUpdate_Ilo; ResetDirty after loading clears such
			// flags.
			Ilo = Storage.DbIntegerToInt (dataRowView ["Ilo"]);
		}

		public virtual void ReadCena (DataRowView dataRowView)
		{
			Cena.S_Kwota = Storage.DbNumberToDecimal (dataRowView ["Cena"]);
		}

		public virtual void ReadWPBrutto (DataRowView dataRowView)
		{
			WPBrutto.S_Kwota = Storage.DbNumberToDecimal (dataRowView ["WPBrutto"]);
		}

		public virtual void ReadUmNarast (DataRowView dataRowView)
		{
			UmNarast.S_Kwota = Storage.DbNumberToDecimal (dataRowView ["UmNarast"]);
		}

		public virtual void ReadSyDost (DataRowView dataRowView)
		{
			SyDost.Konto_anal_ = Storage.DbIntegerToInt (dataRowView ["SyDost"]);
		}

		public virtual void ReadWskRozchCa (DataRowView dataRowView)
		{
			WskRozchCa.Tak_Nie_P = Storage.DbBoolToBoolean (dataRowView ["WskRozchCa"]);
		}

		public virtual void ReadDzZakup (DataRowView dataRowView)
		{
			// The value is cast to string before parsing, so the column must hold text. A DBNull
			// would throw InvalidCastException, which the not null column definition rules out for
			// tables created by this schema.
			DzZakup = Storage.DbStringToDate ((string)dataRowView ["DzZakup"], format_DzZakup);
		}

		public virtual void ReadDzPrzych (DataRowView dataRowView)
		{
			DzPrzych = Storage.DbStringToDate ((string)dataRowView ["DzPrzych"], format_DzPrzych);
		}

		public virtual void ReadDzRozch (DataRowView dataRowView)
		{
			DzRozch = Storage.DbStringToDate ((string)dataRowView ["DzRozch"], format_DzRozch);
		}

		public virtual void ReadDzEkspl (DataRowView dataRowView)
		{
			DzEkspl = Storage.DbStringToDate ((string)dataRowView ["DzEkspl"], format_DzEkspl);
		}

		public virtual void ReadRokProd (DataRowView dataRowView)
		{
			RokProd.Rok = Storage.DbIntegerToInt (dataRowView ["RokProd"]);
		}

		public virtual void ReadMcProd (DataRowView dataRowView)
		{
			McProd.Miesiac = Storage.DbIntegerToInt (dataRowView ["McProd"]);
		}

		public virtual void ReadNrFabr (DataRowView dataRowView)
		{
			NrFabr.NrFabr = Storage.DbStringToString (dataRowView ["NrFabr"]);
		}

		public virtual void ReadOpis1 (DataRowView dataRowView)
		{
			Opis1.S_Opis = Storage.DbStringToString (dataRowView ["Opis1"]);
		}

		public virtual void ReadOpis2 (DataRowView dataRowView)
		{
			Opis2.S_Opis = Storage.DbStringToString (dataRowView ["Opis2"]);
		}

		#endregion

		#region Prepare methods

		/// <summary>
		/// Prepare methods convert a value into the form stored in its column. The decimal
		/// overloads for integer columns cast with truncation toward zero, so 7.9m becomes 7, and a
		/// value outside the Int32 range throws OverflowException.
		/// </summary>
		public virtual object PrepareRok (decimal val)
		{
			return (Int32)val;
		}
		/// <summary>
		/// The object overloads pass null through as null. Any other value goes through
		/// Storage.NumberToDecimal and then the decimal overload, so PrepareRok(12.0) yields the
		/// Int32 12.
		/// </summary>
		public virtual object PrepareRok (object val)
		{
			return (val == null) ? null : PrepareRok (Storage.NumberToDecimal (val));
		}

		public virtual object PrepareMiesiac (decimal val)
		{
			return (Int32)val;
		}
		public virtual object PrepareMiesiac (object val)
		{
			return (val == null) ? null : PrepareMiesiac (Storage.NumberToDecimal (val));
		}

		public virtual object PrepareKRST (decimal val)
		{
			return (Int32)val;
		}
		public virtual object PrepareKRST (object val)
		{
			return (val == null) ? null : PrepareKRST (Storage.NumberToDecimal (val));
		}

		/// <summary>
		/// String columns are converted with Storage.StringToDbString, the same conversion Insert
		/// and Update use.
		/// </summary>
		public virtual object PrepareDSP (string val)
		{
			return Storage.StringToDbString (val);
		}
		public virtual object PrepareDSP (object val)
		{
			// The cast requires a string; a non-null value of any other type throws
			// InvalidCastException.
			return (val == null) ? null : PrepareDSP ((string)val);
		}

		public virtual object PrepareNrInw (string val)
		{
			return Storage.StringToDbString (val);
		}
		public virtual object PrepareNrInw (object val)
		{
			return (val == null) ? null : PrepareNrInw ((string)val);
		}

		public virtual object PrepareNrCzSkl (decimal val)
		{
			return (Int32)val;
		}
		public virtual object PrepareNrCzSkl (object val)
		{
			return (val == null) ? null : PrepareNrCzSkl (Storage.NumberToDecimal (val));
		}

		public virtual object PrepareNazwa (string val)
		{
			return Storage.StringToDbString (val);
		}
		public virtual object PrepareNazwa (object val)
		{
			return (val == null) ? null : PrepareNazwa ((string)val);
		}

		public virtual object PrepareIlo (decimal val)
		{
			return (Int32)val;
		}
		public virtual object PrepareIlo (object val)
		{
			return (val == null) ? null : PrepareIlo (Storage.NumberToDecimal (val));
		}

		/// <summary>
		/// Amount columns keep the decimal unchanged; rounding to two places is left to the
		/// decimal(11,2) column.
		/// </summary>
		public virtual object PrepareCena (decimal val)
		{
			return val;
		}
		public virtual object PrepareCena (object val)
		{
			return (val == null) ? null : PrepareCena (Storage.NumberToDecimal (val));
		}

		public virtual object PrepareWPBrutto (decimal val)
		{
			return val;
		}
		public virtual object PrepareWPBrutto (object val)
		{
			return (val == null) ? null : PrepareWPBrutto (Storage.NumberToDecimal (val));
		}

		public virtual object PrepareUmNarast (decimal val)
		{
			return val;
		}
		public virtual object PrepareUmNarast (object val)
		{
			return (val == null) ? null : PrepareUmNarast (Storage.NumberToDecimal (val));
		}

		public virtual object PrepareSyDost (decimal val)
		{
			return (Int32)val;
		}
		public virtual object PrepareSyDost (object val)
		{
			return (val == null) ? null : PrepareSyDost (Storage.NumberToDecimal (val));
		}

		/// <summary>
		/// The flag is converted with Storage.BooleanToDbBit, matching the bit column and the value
		/// Insert and Update send.
		/// </summary>
		public virtual object PrepareWskRozchCa (bool val)
		{
			return Storage.BooleanToDbBit (val);
		}
		public virtual object PrepareWskRozchCa (object val)
		{
			// Unboxing requires a bool; a non-null value of another type throws
			// InvalidCastException.
			return (val == null) ? null : PrepareWskRozchCa ((bool)val);
		}

		/// <summary>
		/// Dates become text in format_DzZakup via Storage.DateToDbString, the same text written to
		/// the char(8) column.
		/// </summary>
		public virtual object PrepareDzZakup (DateTime val)
		{
			return Storage.DateToDbString (val, format_DzZakup);
		}
		public virtual object PrepareDzZakup (object val)
		{
			return (val == null) ? null : PrepareDzZakup ((DateTime)val);
		}

		public virtual object PrepareDzPrzych (DateTime val)
		{
			return Storage.DateToDbString (val, format_DzPrzych);
		}
		public virtual object PrepareDzPrzych (object val)
		{
			return (val == null) ? null : PrepareDzPrzych ((DateTime)val);
		}

		public virtual object PrepareDzRozch (DateTime val)
		{
			return Storage.DateToDbString (val, format_DzRozch);
		}
		public virtual object PrepareDzRozch (object val)
		{
			return (val == null) ? null : PrepareDzRozch ((DateTime)val);
		}

		public virtual object PrepareDzEkspl (DateTime val)
		{
			return Storage.DateToDbString (val, format_DzEkspl);
		}
		public virtual object PrepareDzEkspl (object val)
		{
			return (val == null) ? null : PrepareDzEkspl ((DateTime)val);
		}

		public virtual object PrepareRokProd (decimal val)
		{
			return (Int32)val;
		}
		public virtual object PrepareRokProd (object val)
		{
			return (val == null) ? null : PrepareRokProd (Storage.NumberToDecimal (val));
		}

		public virtual object PrepareMcProd (decimal val)
		{
			return (Int32)val;
		}
		public virtual object PrepareMcProd (object val)
		{
			return (val == null) ? null : PrepareMcProd (Storage.NumberToDecimal (val));
		}

		public virtual object PrepareNrFabr (string val)
		{
			return Storage.StringToDbString (val);
		}
		public virtual object PrepareNrFabr (object val)
		{
			return (val == null) ? null : PrepareNrFabr ((string)val);
		}

		public virtual object PrepareOpis1 (string val)
		{
			return Storage.StringToDbString (val);
		}
		public virtual object PrepareOpis1 (object val)
		{
			return (val == null) ? null : PrepareOpis1 ((string)val);
		}

		public virtual object PrepareOpis2 (string val)
		{
			return Storage.StringToDbString (val);
		}
		public virtual object PrepareOpis2 (object val)
		{
			return (val == null) ? null : PrepareOpis2 ((string)val);
		}

		#endregion

		#region Register methods

		/// <summary>
		/// Each Register method hands the FieldStack four delegates for one column: a getter, a
		/// setter through the property, a raw setter that writes the backing field, and a reader
		/// for the dirty flag. The column name and the label "CzSklad       NOWE" are passed along
		/// with them unchanged.
		/// </summary>
		public virtual void RegisterRok (FieldStack reflect)
		{
			reflect.Register("Rok", "CzSklad       NOWE", typeof(Int32),
				() => { return Rok.Rok; },
				val => { Rok.Rok = (Int32)val; },
				val => { Rok.field_Rok = (Int32)val; },
				() => { return Rok.isDirty_Rok; }
			);
		}

		public virtual void RegisterMiesiac (FieldStack reflect)
		{
			reflect.Register("Miesiac", "CzSklad       NOWE", typeof(Int32),
				() => { return Miesiac.Miesiac; },
				val => { Miesiac.Miesiac = (Int32)val; },
				val => { Miesiac.field_Miesiac = (Int32)val; },
				() => { return Miesiac.isDirty_Miesiac; }
			);
		}

		public virtual void RegisterKRST (FieldStack reflect)
		{
			reflect.Register("KRST", "CzSklad       NOWE", typeof(Int32),
				() => { return KRST.KRST; },
				val => { KRST.KRST = (Int32)val; },
				val => { KRST.field_KRST = (Int32)val; },
				() => { return KRST.isDirty_KRST; }
			);
		}

		public virtual void RegisterDSP (FieldStack reflect)
		{
			reflect.Register("DSP", "CzSklad       NOWE", typeof(string),
				() => { return DSP.DSP; },
				val => { DSP.DSP = (string)val; },
				val => { DSP.field_DSP = (string)val; },
				() => { return DSP.isDirty_DSP; }
			);
		}

		public virtual void RegisterNrInw (FieldStack reflect)
		{
			reflect.Register("NrInw", "CzSklad       NOWE", typeof(string),
				() => { return NrInw.S_Indeks; },
				val => { NrInw.S_Indeks = (string)val; },
				val => { NrInw.field_S_Indeks = (string)val; },
				() => { return NrInw.isDirty_S_Indeks; }
			);
		}

		public virtual void RegisterNrCzSkl (FieldStack reflect)
		{
			reflect.Register("NrCzSkl", "CzSklad       NOWE", typeof(Int32),
				() => { return NrCzSkl.NrCzSkl; },
				val => { NrCzSkl.NrCzSkl = (Int32)val; },
				val => { NrCzSkl.field_NrCzSkl = (Int32)val; },
				() => { return NrCzSkl.isDirty_NrCzSkl; }
			);
		}

		public virtual void RegisterNazwa (FieldStack reflect)
		{
			reflect.Register("Nazwa", "CzSklad       NOWE", typeof(string),
				() => { return Nazwa.NZ_asortymentu; },
				val => { Nazwa.NZ_asortymentu = (string)val; },
				val => { Nazwa.field_NZ_asortymentu = (string)val; },
				() => { return Nazwa.isDirty_NZ_asortymentu; }
			);
		}

		/// <summary>
		/// The setter delegate goes through Ilo, so it sets isDirty_Ilo and raises the event; the
		/// raw delegate writes field_Ilo and does neither. The cast requires a boxed Int32, so a
		/// boxed long or decimal throws InvalidCastException.
		/// </summary>
		public virtual void RegisterIlo (FieldStack reflect)
		{
			reflect.Register("Ilo", "CzSklad       NOWE", typeof(Int32),
				() => { return Ilo; },
				val => { Ilo = (Int32)val; },
				val => { field_Ilo = (Int32)val; },
				() => { return isDirty_Ilo; }
			);
		}

		public virtual void RegisterCena (FieldStack reflect)
		{
			reflect.Register("Cena", "CzSklad       NOWE", typeof(decimal),
				() => { return Cena.S_Kwota; },
				val => { Cena.S_Kwota = (decimal)val; },
				val => { Cena.field_S_Kwota = (decimal)val; },
				() => { return Cena.isDirty_S_Kwota; }
			);
		}

		public virtual void RegisterWPBrutto (FieldStack reflect)
		{
			reflect.Register("WPBrutto", "CzSklad       NOWE", typeof(decimal),
				() => { return WPBrutto.S_Kwota; },
				val => { WPBrutto.S_Kwota = (decimal)val; },
				val => { WPBrutto.field_S_Kwota = (decimal)val; },
				() => { return WPBrutto.isDirty_S_Kwota; }
			);
		}

		public virtual void RegisterUmNarast (FieldStack reflect)
		{
			reflect.Register("UmNarast", "CzSklad       NOWE", typeof(decimal),
				() => { return UmNarast.S_Kwota; },
				val => { UmNarast.S_Kwota = (decimal)val; },
				val => { UmNarast.field_S_Kwota = (decimal)val; },
				() => { return UmNarast.isDirty_S_Kwota; }
			);
		}

		public virtual void RegisterSyDost (FieldStack reflect)
		{
			reflect.Register("SyDost", "CzSklad       NOWE", typeof(Int32),
				() => { return SyDost.Konto_anal_; },
				val => { SyDost.Konto_anal_ = (Int32)val; },
				val => { SyDost.field_Konto_anal_ = (Int32)val; },
				() => { return SyDost.isDirty_Konto_anal_; }
			);
		}

		public virtual void RegisterWskRozchCa (FieldStack reflect)
		{
			reflect.Register("WskRozchCa", "CzSklad       NOWE", typeof(bool),
				() => { return WskRozchCa.Tak_Nie_P; },
				val => { WskRozchCa.Tak_Nie_P = (bool)val; },
				val => { WskRozchCa.field_Tak_Nie_P = (bool)val; },
				() => { return WskRozchCa.isDirty_Tak_Nie_P; }
			);
		}

		/// <summary>
		/// Uses the same split as Ilo: the setter delegate flags and announces the change, while
		/// the raw delegate only stores the DateTime.
		/// </summary>
		public virtual void RegisterDzZakup (FieldStack reflect)
		{
			reflect.Register("DzZakup", "CzSklad       NOWE", typeof(DateTime),
				() => { return DzZakup; },
				val => { DzZakup = (DateTime)val; },
				val => { field_DzZakup = (DateTime)val; },
				() => { return isDirty_DzZakup; }
			);
		}

		public virtual void RegisterDzPrzych (FieldStack reflect)
		{
			reflect.Register("DzPrzych", "CzSklad       NOWE", typeof(DateTime),
				() => { return DzPrzych; },
				val => { DzPrzych = (DateTime)val; },
				val => { field_DzPrzych = (DateTime)val; },
				() => { return isDirty_DzPrzych; }
			);
		}

		public virtual void RegisterDzRozch (FieldStack reflect)
		{
			reflect.Register("DzRozch", "CzSklad       NOWE", typeof(DateTime),
				() => { return DzRozch; },
				val => { DzRozch = (DateTime)val; },
				val => { field_DzRozch = (DateTime)val; },
				() => { return isDirty_DzRozch; }
			);
		}

		public virtual void RegisterDzEkspl (FieldStack reflect)
		{
			reflect.Register("DzEkspl", "CzSklad       NOWE", typeof(DateTime),
				() => { return DzEkspl; },
				val => { DzEkspl = (DateTime)val; },
				val => { field_DzEkspl = (DateTime)val; },
				() => { return isDirty_DzEkspl; }
			);
		}

		public virtual void RegisterRokProd (FieldStack reflect)
		{
			reflect.Register("RokProd", "CzSklad       NOWE", typeof(Int32),
				() => { return RokProd.Rok; },
				val => { RokProd.Rok = (Int32)val; },
				val => { RokProd.field_Rok = (Int32)val; },
				() => { return RokProd.isDirty_Rok; }
			);
		}

		public virtual void RegisterMcProd (FieldStack reflect)
		{
			reflect.Register("McProd", "CzSklad       NOWE", typeof(Int32),
				() => { return McProd.Miesiac; },
				val => { McProd.Miesiac = (Int32)val; },
				val => { McProd.field_Miesiac = (Int32)val; },
				() => { return McProd.isDirty_Miesiac; }
			);
		}

		public virtual void RegisterNrFabr (FieldStack reflect)
		{
			reflect.Register("NrFabr", "CzSklad       NOWE", typeof(string),
				() => { return NrFabr.NrFabr; },
				val => { NrFabr.NrFabr = (string)val; },
				val => { NrFabr.field_NrFabr = (string)val; },
				() => { return NrFabr.isDirty_NrFabr; }
			);
		}

		public virtual void RegisterOpis1 (FieldStack reflect)
		{
			reflect.Register("Opis1", "CzSklad       NOWE", typeof(string),
				() => { return Opis1.S_Opis; },
				val => { Opis1.S_Opis = (string)val; },
				val => { Opis1.field_S_Opis = (string)val; },
				() => { return Opis1.isDirty_S_Opis; }
			);
		}

		public virtual void RegisterOpis2 (FieldStack reflect)
		{
			reflect.Register("Opis2", "CzSklad       NOWE", typeof(string),
				() => { return Opis2.S_Opis; },
				val => { Opis2.S_Opis = (string)val; },
				val => { Opis2.field_S_Opis = (string)val; },
				() => { return Opis2.isDirty_S_Opis; }
			);
		}

		#endregion

		#region Schema manipulation

		/// <summary>
		/// Returns the default table name even while SetSource has pushed an override. Queries
		/// built by this class use SourceName instead.
		/// </summary>
		public virtual string GetName ()
		{
			return origSourceName;
		}

		public virtual string GetDatabase ()
		{
			return databaseName;
		}

		/// <summary>
		/// Lists the same 22 columns, with the same types and order, as the CREATE TABLE text in
		/// CreateTable and the column list in Insert. A column added in one place needs the same
		/// change in the others.
		/// </summary>
		public virtual List<SqlColumn> GetStructure ()
		{
			List<SqlColumn> structure = new List<SqlColumn> ();

			structure.Add (new SqlColumn ("Rok", "int not null", "Rok"));
			structure.Add (new SqlColumn ("Miesiac", "int not null", "Miesiac"));
			structure.Add (new SqlColumn ("KRST", "int not null", "KRST"));
			structure.Add (new SqlColumn ("DSP", "varchar(4) not null", "DSP"));
			structure.Add (new SqlColumn ("NrInw", "varchar(10) not null", "NrInw"));
			structure.Add (new SqlColumn ("NrCzSkl", "int not null", "NrCzSkl"));
			structure.Add (new SqlColumn ("Nazwa", "varchar(40) not null", "Nazwa"));
			structure.Add (new SqlColumn ("Ilo", "int not null", "Ilo"));
			structure.Add (new SqlColumn ("Cena", "decimal(11,2) not null", "Cena"));
			structure.Add (new SqlColumn ("WPBrutto", "decimal(11,2) not null", "WPBrutto"));
			structure.Add (new SqlColumn ("UmNarast", "decimal(11,2) not null", "UmNarast"));
			structure.Add (new SqlColumn ("SyDost", "int not null", "SyDost"));
			structure.Add (new SqlColumn ("WskRozchCa", "bit not null", "WskRozchCa"));
			structure.Add (new SqlColumn ("DzZakup", "char(8) not null", "DzZakup"));
			structure.Add (new SqlColumn ("DzPrzych", "char(8) not null", "DzPrzych"));
			structure.Add (new SqlColumn ("DzRozch", "char(8) not null", "DzRozch"));
			structure.Add (new SqlColumn ("DzEkspl", "char(8) not null", "DzEkspl"));
			structure.Add (new SqlColumn ("RokProd", "int not null", "RokProd"));
			structure.Add (new SqlColumn ("McProd", "int not null", "McProd"));
			structure.Add (new SqlColumn ("NrFabr", "varchar(20) not null", "NrFabr"));
			structure.Add (new SqlColumn ("Opis1", "varchar(60) not null", "Opis1"));
			structure.Add (new SqlColumn ("Opis2", "varchar(60) not null", "Opis2"));

			return structure;
		}

		#endregion

		#region Change tracking

		/// <summary>
		/// ORs all 22 dirty flags, both the wrappers' flags and the class's own. Any single set
		/// flag makes the row dirty.
		/// </summary>
		public virtual bool IsDirty ()
		{
			bool dirty = false;
			dirty |= Rok.isDirty_Rok;
			dirty |= Miesiac.isDirty_Miesiac;
			dirty |= KRST.isDirty_KRST;
			dirty |= DSP.isDirty_DSP;
			dirty |= NrInw.isDirty_S_Indeks;
			dirty |= NrCzSkl.isDirty_NrCzSkl;
			dirty |= Nazwa.isDirty_NZ_asortymentu;
			dirty |= isDirty_Ilo;
			dirty |= Cena.isDirty_S_Kwota;
			dirty |= WPBrutto.isDirty_S_Kwota;
			dirty |= UmNarast.isDirty_S_Kwota;
			dirty |= SyDost.isDirty_Konto_anal_;
			dirty |= WskRozchCa.isDirty_Tak_Nie_P;
			dirty |= isDirty_DzZakup;
			dirty |= isDirty_DzPrzych;
			dirty |= isDirty_DzRozch;
			dirty |= isDirty_DzEkspl;
			dirty |= RokProd.isDirty_Rok;
			dirty |= McProd.isDirty_Miesiac;
			dirty |= NrFabr.isDirty_NrFabr;
			dirty |= Opis1.isDirty_S_Opis;
			dirty |= Opis2.isDirty_S_Opis;
			return dirty;
		}

		/// <summary>
		/// Clears every flag that IsDirty reads. Neither Insert nor Update clears them; this method
		/// does.
		/// </summary>
		public virtual void ResetDirty ()
		{
			Rok.isDirty_Rok = false;
			Miesiac.isDirty_Miesiac = false;
			KRST.isDirty_KRST = false;
			DSP.isDirty_DSP = false;
			NrInw.isDirty_S_Indeks = false;
			NrCzSkl.isDirty_NrCzSkl = false;
			Nazwa.isDirty_NZ_asortymentu = false;
			isDirty_Ilo = false;
			Cena.isDirty_S_Kwota = false;
			WPBrutto.isDirty_S_Kwota = false;
			UmNarast.isDirty_S_Kwota = false;
			SyDost.isDirty_Konto_anal_ = false;
			WskRozchCa.isDirty_Tak_Nie_P = false;
			isDirty_DzZakup = false;
			isDirty_DzPrzych = false;
			isDirty_DzRozch = false;
			isDirty_DzEkspl = false;
			RokProd.isDirty_Rok = false;
			McProd.isDirty_Miesiac = false;
			NrFabr.isDirty_NrFabr = false;
			Opis1.isDirty_S_Opis = false;
			Opis2.isDirty_S_Opis = false;
		}

		#endregion

		#region Data access methods

		/// <summary>
		/// Pushes a table-name override for all instances at once, since the list is static. Pushes
		/// nest, so each one needs a matching ResetSource to return to the previous name.
		/// </summary>
		public static void SetSource (string source)
		{
			tempSourceName.Add (source);
		}

		public static void ResetSource ()
		{
			// Removes the last entry, which SourceName reads. Calling this with no
			// override pushed throws ArgumentOutOfRangeException.
			tempSourceName.RemoveAt (tempSourceName.Count - 1);
		}

		/// <summary>
		/// Stored for GetSource only. Insert uses the full column list and Update uses the dirty
		/// columns.
		/// </summary>
		public virtual void SetFields (string fields)
		{
			this.fields = fields;
		}

		public virtual void SetOrder (string order)
		{
			this.order = order;
		}

		public virtual void SetWhereFilter (string whereFilter)
		{
			this.whereFilter = whereFilter;
		}

		/// <summary>
		/// Builds a new DataEngine for reading from the current source with the stored column list,
		/// filter and ordering. Nothing is cached, so a SetSource between calls changes the table
		/// used by the next engine.
		/// </summary>
		public virtual DataEngine GetSource ()
		{
			DataEngine source = new DataEngine (databaseName, fields, SQLSafeSourceName, whereFilter, order);
			return source;
		}

		/// <summary>
		/// Matches the number of orderings GetKey describes. CreateTable adds a primary key only
		/// when this is above zero.
		/// </summary>
		public virtual int KeyCount ()
		{
			return 3;
		}

		/// <summary>
		/// Returns an ORDER BY style column list. Key 1 is the five key columns, key 2 replaces
		/// NrCzSkl with Nazwa, and key 3 moves Miesiac to the end; normalOrder false adds DESC to
		/// each column. For example, GetKey(3, false) gives "Rok DESC, KRST DESC, NrInw DESC,
		/// NrCzSkl DESC, Miesiac DESC".
		/// </summary>
		public virtual string GetKey (int keyNumber, bool normalOrder)
		{
			List<SqlColumnView> list = new List<SqlColumnView> ();
			if (keyNumber == 1) {
				if (normalOrder) {
					return @"Rok, Miesiac, KRST, NrInw, NrCzSkl";
				} else {
					return @"Rok DESC, Miesiac DESC, KRST DESC, NrInw DESC, NrCzSkl DESC";
				}
			} else if (keyNumber == 2) {
				if (normalOrder) {
					return @"Rok, Miesiac, KRST, NrInw, Nazwa";
				} else {
					return @"Rok DESC, Miesiac DESC, KRST DESC, NrInw DESC, Nazwa DESC";
				}
			} else if (keyNumber == 3) {
				if (normalOrder) {
					return @"Rok, KRST, NrInw, NrCzSkl, Miesiac";
				} else {
					return @"Rok DESC, KRST DESC, NrInw DESC, NrCzSkl DESC, Miesiac DESC";
				}
			} else {
				if (normalOrder) {
					return @"Rok, Miesiac, KRST, NrInw, NrCzSkl";
				} else {
					return @"Rok DESC, Miesiac DESC, KRST DESC, NrInw DESC, NrCzSkl DESC";
				}
			}
		}

		/// <summary>
		/// Creates the table under the current source name only if no table of that name exists, so
		/// repeated calls leave an existing table untouched. The primary key is added in a second
		/// statement run on the same engine.
		/// </summary>
		public virtual void CreateTable ()
		{
			string source = databaseName;
			DataEngine create = new DataEngine (source, @"IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='" + SourceName + @"') CREATE TABLE " + SQLSafeSourceName + @" (Rok int not null, Miesiac int not null, KRST int not null, DSP varchar(4) not null, NrInw varchar(10) not null, NrCzSkl int not null, Nazwa varchar(40) not null, Ilo int not null, Cena decimal(11,2) not null, WPBrutto decimal(11,2) not null, UmNarast decimal(11,2) not null, SyDost int not null, WskRozchCa bit not null, DzZakup char(8) not null, DzPrzych char(8) not null, DzRozch char(8) not null, DzEkspl char(8) not null, RokProd int not null, McProd int not null, NrFabr varchar(20) not null, Opis1 varchar(60) not null, Opis2 varchar(60) not null)");
			// Runs the conditional CREATE before the key step, because the ALTER TABLE needs the
			// table to exist.
			create.Execute ();
			bool hasIdentity = true;
			// Looks up an instance field named "identity", public or not, on the runtime type,
			// which may be a subclass. The primary key is added only when no such field exists.
			FieldInfo identity = GetType ().GetField ("identity", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
			if (identity == null) {
				hasIdentity = false;
			}
			if (hasIdentity == false) {
				// With databaseName "AmorSQL" and KeyCount 3, this condition holds. With no
				// override, the statement adds PK_czskl, a clustered key on the key 1 columns,
				// unless a primary key constraint already exists for the table.
				if (databaseName != "INFRA_ROB" && this.KeyCount () > 0) {
					create.SetSQL (@"IF NOT EXISTS (SELECT 1 CONSTRAINT_NAME from INFORMATION_SCHEMA.TABLE_CONSTRAINTS where TABLE_NAME='" + this.SourceName + @"' and CONSTRAINT_TYPE='PRIMARY KEY') alter table " + this.SQLSafeSourceName + @" add constraint PK_" + this.SourceName + @" primary key clustered (" + this.GetKey (1, true) + @")");
					create.Execute ();
				}
			}
		}

		/// <summary>
		/// Returns true when any of the five stored key parts is null, which Write reads as having
		/// no stored row. A fresh instance, or one after ResetIdentity, returns true; after five
		/// non-null parts are stored, it returns false.
		/// </summary>
		public virtual bool HasIdentity ()
		{
			return identityRok == null || identityMiesiac == null || identityKRST == null || identityNrInw == null || identityNrCzSkl == null;
		}

		/// <summary>
		/// Inserts when no key is stored and updates otherwise. After an Insert the key is stored,
		/// so a second Write on the same object becomes an Update.
		/// </summary>
		public virtual void Write ()
		{
			if (this.HasIdentity ()) {
				this.Insert ();
			} else {
				this.Update ();
			}
		}

		/// <summary>
		/// Sends all 22 columns regardless of dirty flags. Strings, the bit and the dates are
		/// converted exactly as the Prepare methods convert them.
		/// </summary>
		public virtual void Insert ()
		{
			DataEngine insert = new DataEngine (databaseName, @"INSERT INTO " + SQLSafeSourceName + @" (Rok, Miesiac, KRST, DSP, NrInw, NrCzSkl, Nazwa, Ilo, Cena, WPBrutto, UmNarast, SyDost, WskRozchCa, DzZakup, DzPrzych, DzRozch, DzEkspl, RokProd, McProd, NrFabr, Opis1, Opis2) VALUES (@Rok, @Miesiac, @KRST, @DSP, @NrInw, @NrCzSkl, @Nazwa, @Ilo, @Cena, @WPBrutto, @UmNarast, @SyDost, @WskRozchCa, @DzZakup, @DzPrzych, @DzRozch, @DzEkspl, @RokProd, @McProd, @NrFabr, @Opis1, @Opis2); SELECT SCOPE_IDENTITY();");
			insert.AddKnown ("Rok", Rok.Rok);
			insert.AddKnown ("Miesiac", Miesiac.Miesiac);
			insert.AddKnown ("KRST", KRST.KRST);
			insert.AddKnown ("DSP", Storage.StringToDbString (DSP.DSP));
			insert.AddKnown ("NrInw", Storage.StringToDbString (NrInw.S_Indeks));
			insert.AddKnown ("NrCzSkl", NrCzSkl.NrCzSkl);
			insert.AddKnown ("Nazwa", Storage.StringToDbString (Nazwa.NZ_asortymentu));
			insert.AddKnown ("Ilo", Ilo);
			insert.AddKnown ("Cena", Cena.S_Kwota);
			insert.AddKnown ("WPBrutto", WPBrutto.S_Kwota);
			insert.AddKnown ("UmNarast", UmNarast.S_Kwota);
			insert.AddKnown ("SyDost", SyDost.Konto_anal_);
			insert.AddKnown ("WskRozchCa", Storage.BooleanToDbBit (WskRozchCa.Tak_Nie_P));
			insert.AddKnown ("DzZakup", Storage.DateToDbString (DzZakup, format_DzZakup));
			insert.AddKnown ("DzPrzych", Storage.DateToDbString (DzPrzych, format_DzPrzych));
			insert.AddKnown ("DzRozch", Storage.DateToDbString (DzRozch, format_DzRozch));
			insert.AddKnown ("DzEkspl", Storage.DateToDbString (DzEkspl, format_DzEkspl));
			insert.AddKnown ("RokProd", RokProd.Rok);
			insert.AddKnown ("McProd", McProd.Miesiac);
			insert.AddKnown ("NrFabr", Storage.StringToDbString (NrFabr.NrFabr));
			insert.AddKnown ("Opis1", Storage.StringToDbString (Opis1.S_Opis));
			insert.AddKnown ("Opis2", Storage.StringToDbString (Opis2.S_Opis));
			// After the insert, the current key fields become the stored identity, so Update and
			// Delete target the inserted row.
			insert.InitSource ();
			this.UpdateIdentity ();
		}

		/// <summary>
		/// Writes only the columns whose dirty flag is set. The row is found by the identity stored
		/// at read or write time, not by the current key fields.
		/// </summary>
		public virtual void Update ()
		{
			DataEngine update = new DataEngine (databaseName);
			// Without a complete stored key there is no row to address, so nothing is sent and the
			// row view is not touched.
			if (identityRok == null || identityMiesiac == null || identityKRST == null || identityNrInw == null || identityNrCzSkl == null) {
				return;
			}
			// Each dirty column adds "Name=@Name" to the clause, with ", " between entries, plus
			// one parameter. With only Ilo and Cena dirty, the clause is "Ilo=@Ilo, Cena=@Cena".
			StringBuilder fields = new StringBuilder ();
			if (Rok.isDirty_Rok) {
				object val = Rok.Rok;
				update.AddKnown ("Rok", val);
				if (fields.Length > 0) {
					fields.Append (", ");
				}
				fields.Append ("Rok=@Rok");
				// The same converted value is written into the bound row view, if any, so the view
				// matches what is being sent. This happens before the UPDATE runs.
				if (dataRowView != null) {
					dataRowView ["Rok"] = val;
				}
			}
			if (Miesiac.isDirty_Miesiac) {
				object val = Miesiac.Miesiac;
				update.AddKnown ("Miesiac", val);
				if (fields.Length > 0) {
					fields.Append (", ");
				}
				fields.Append ("Miesiac=@Miesiac");
				if (dataRowView != null) {
					dataRowView ["Miesiac"] = val;
				}
			}
			if (KRST.isDirty_KRST) {
				object val = KRST.KRST;
				update.AddKnown ("KRST", val);
				if (fields.Length > 0) {
					fields.Append (", ");
				}
				fields.Append ("KRST=@KRST");
				if (dataRowView != null) {
					dataRowView ["KRST"] = val;
				}
			}
			if (DSP.isDirty_DSP) {
				object val = Storage.StringToDbString (DSP.DSP);
				update.AddKnown ("DSP", val);
				if (fields.Length > 0) {
					fields.Append (", ");
				}
				fields.Append ("DSP=@DSP");
				if (dataRowView != null) {
					dataRowView ["DSP"] = val;
				}
			}
			if (NrInw.isDirty_S_Indeks) {
				object val = Storage.StringToDbString (NrInw.S_Indeks);
				update.AddKnown ("NrInw", val);
				if (fields.Length > 0) {
					fields.Append (", ");
				}
				fields.Append ("NrInw=@NrInw");
				if (dataRowView != null) {
					dataRowView ["NrInw"] = val;
				}
			}
			if (NrCzSkl.isDirty_NrCzSkl) {
				object val = NrCzSkl.NrCzSkl;
				update.AddKnown ("NrCzSkl", val);
				if (fields.Length > 0) {
					fields.Append (", ");
				}
				fields.Append ("NrCzSkl=@NrCzSkl");
				if (dataRowView != null) {
					dataRowView ["NrCzSkl"] = val;
				}
			}
			if (Nazwa.isDirty_NZ_asortymentu) {
				object val = Storage.StringToDbString (Nazwa.NZ_asortymentu);
				update.AddKnown ("Nazwa", val);
				if (fields.Length > 0) {
					fields.Append (", ");
				}
				fields.Append ("Nazwa=@Nazwa");
				if (dataRowView != null) {
					dataRowView ["Nazwa"] = val;
				}
			}
			if (isDirty_Ilo) {
				object val = Ilo;
				update.AddKnown ("Ilo", val);
				if (fields.Length > 0) {
					fields.Append (", ");
				}
				fields.Append ("Ilo=@Ilo");
				if (dataRowView != null) {
					dataRowView ["Ilo"] = val;
				}
			}
			if (Cena.isDirty_S_Kwota) {
				object val = Cena.S_Kwota;
				update.AddKnown ("Cena", val);
				if (fields.Length > 0) {
					fields.Append (", ");
				}
				fields.Append ("Cena=@Cena");
				if (dataRowView != null) {
					dataRowView ["Cena"] = val;
				}
			}
			if (WPBrutto.isDirty_S_Kwota) {
				object val = WPBrutto.S_Kwota;
				update.AddKnown ("WPBrutto", val);
				if (fields.Length > 0) {
					fields.Append (", ");
				}
				fields.Append ("WPBrutto=@WPBrutto");
				if (dataRowView != null) {
					dataRowView ["WPBrutto"] = val;
				}
			}
			if (UmNarast.isDirty_S_Kwota) {
				object val = UmNarast.S_Kwota;
				update.AddKnown ("UmNarast", val);
				if (fields.Length > 0) {
					fields.Append (", ");
				}
				fields.Append ("UmNarast=@UmNarast");
				if (dataRowView != null) {
					dataRowView ["UmNarast"] = val;
				}
			}
			if (SyDost.isDirty_Konto_anal_) {
				object val = SyDost.Konto_anal_;
				update.AddKnown ("SyDost", val);
				if (fields.Length > 0) {
					fields.Append (", ");
				}
				fields.Append ("SyDost=@SyDost");
				if (dataRowView != null) {
					dataRowView ["SyDost"] = val;
				}
			}
			if (WskRozchCa.isDirty_Tak_Nie_P) {
				// The bit value, not the bool, is both sent and stored in the row view.
				object val = Storage.BooleanToDbBit (WskRozchCa.Tak_Nie_P);
				update.AddKnown ("WskRozchCa", val);
				if (fields.Length > 0) {
					fields.Append (", ");
				}
				fields.Append ("WskRozchCa=@WskRozchCa");
				if (dataRowView != null) {
					dataRowView ["WskRozchCa"] = val;
				}
			}
			if (isDirty_DzZakup) {
				// Dates are sent and mirrored as text in the column format, not as DateTime.
				object val = Storage.DateToDbString (DzZakup, format_DzZakup);
				update.AddKnown ("DzZakup", val);
				if (fields.Length > 0) {
					fields.Append (", ");
				}
				fields.Append ("DzZakup=@DzZakup");
				if (dataRowView != null) {
					dataRowView ["DzZakup"] = val;
				}
			}
			if (isDirty_DzPrzych) {
				object val = Storage.DateToDbString (DzPrzych, format_DzPrzych);
				update.AddKnown ("DzPrzych", val);
				if (fields.Length > 0) {
					fields.Append (", ");
				}
				fields.Append ("DzPrzych=@DzPrzych");
				if (dataRowView != null) {
					dataRowView ["DzPrzych"] = val;
				}
			}
			if (isDirty_DzRozch) {
				object val = Storage.DateToDbString (DzRozch, format_DzRozch);
				update.AddKnown ("DzRozch", val);
				if (fields.Length > 0) {
					fields.Append (", ");
				}
				fields.Append ("DzRozch=@DzRozch");
				if (dataRowView != null) {
					dataRowView ["DzRozch"] = val;
				}
			}
			if (isDirty_DzEkspl) {
				object val = Storage.DateToDbString (DzEkspl, format_DzEkspl);
				update.AddKnown ("DzEkspl", val);
				if (fields.Length > 0) {
					fields.Append (", ");
				}
				fields.Append ("DzEkspl=@DzEkspl");
				if (dataRowView != null) {
					dataRowView ["DzEkspl"] = val;
				}
			}
			if (RokProd.isDirty_Rok) {
				object val = RokProd.Rok;
				update.AddKnown ("RokProd", val);
				if (fields.Length > 0) {
					fields.Append (", ");
				}
				fields.Append ("RokProd=@RokProd");
				if (dataRowView != null) {
					dataRowView ["RokProd"] = val;
				}
			}
			if (McProd.isDirty_Miesiac) {
				object val = McProd.Miesiac;
				update.AddKnown ("McProd", val);
				if (fields.Length > 0) {
					fields.Append (", ");
				}
				fields.Append ("McProd=@McProd");
				if (dataRowView != null) {
					dataRowView ["McProd"] = val;
				}
			}
			if (NrFabr.isDirty_NrFabr) {
				object val = Storage.StringToDbString (NrFabr.NrFabr);
				update.AddKnown ("NrFabr", val);
				if (fields.Length > 0) {
					fields.Append (", ");
				}
				fields.Append ("NrFabr=@NrFabr");
				if (dataRowView != null) {
					dataRowView ["NrFabr"] = val;
				}
			}
			if (Opis1.isDirty_S_Opis) {
				object val = Storage.StringToDbString (Opis1.S_Opis);
				update.AddKnown ("Opis1", val);
				if (fields.Length > 0) {
					fields.Append (", ");
				}
				fields.Append ("Opis1=@Opis1");
				if (dataRowView != null) {
					dataRowView ["Opis1"] = val;
				}
			}
			if (Opis2.isDirty_S_Opis) {
				object val = Storage.StringToDbString (Opis2.S_Opis);
				update.AddKnown ("Opis2", val);
				if (fields.Length > 0) {
					fields.Append (", ");
				}
				fields.Append ("Opis2=@Opis2");
				if (dataRowView != null) {
					dataRowView ["Opis2"] = val;
				}
			}
			// With no dirty column, nothing is executed and the identity is kept. The key
			// parameters use a Key prefix so they cannot collide with SET parameters: if Rok
			// changed, @Rok carries the new value and @KeyRok carries the old one that finds the
			// row.
			if (fields.Length > 0) {
				update.AddKnown ("KeyRok", (int)identityRok);
				update.AddKnown ("KeyMiesiac", (int)identityMiesiac);
				update.AddKnown ("KeyKRST", (int)identityKRST);
				update.AddKnown ("KeyNrInw", (string)Storage.StringToDbString (identityNrInw));
				update.AddKnown ("KeyNrCzSkl", (int)identityNrCzSkl);
				// The stored identity is refreshed after Execute, so the next Update or Delete
				// looks for the current key.
				update.SetSQL (@"UPDATE " + SQLSafeSourceName + @" SET " + fields + @" WHERE Rok=@KeyRok AND Miesiac=@KeyMiesiac AND KRST=@KeyKRST AND NrInw=@KeyNrInw AND NrCzSkl=@KeyNrCzSkl");
				// If Execute throws, UpdateIdentity is skipped and the previous key stays stored.
				update.Execute ();
				this.UpdateIdentity ();
			}
		}

		/// <summary>
		/// Deletes the row matching the stored identity, not the current key fields. Casting a null
		/// key part throws InvalidOperationException, so ReadIdentity or a Write must come first.
		/// The identity and row view are left unchanged afterwards.
		/// </summary>
		public virtual void Delete ()
		{
			DataEngine delete = new DataEngine (databaseName);
			StringBuilder fields = new StringBuilder ();
			delete.AddKnown ("KeyRok", (int)identityRok);
			delete.AddKnown ("KeyMiesiac", (int)identityMiesiac);
			delete.AddKnown ("KeyKRST", (int)identityKRST);
			delete.AddKnown ("KeyNrInw", (string)Storage.StringToDbString (identityNrInw));
			delete.AddKnown ("KeyNrCzSkl", (int)identityNrCzSkl);
			delete.SetSQL (@"DELETE FROM " + SQLSafeSourceName + @" WHERE Rok=@KeyRok AND Miesiac=@KeyMiesiac AND KRST=@KeyKRST AND NrInw=@KeyNrInw AND NrCzSkl=@KeyNrCzSkl");
			delete.Execute ();
		}

		#endregion

	}

}
