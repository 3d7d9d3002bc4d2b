/*
 * Maps one row of a 26-column SQL table to an object whose columns are held either in wrapper
 * objects (Rok, NrInw, Cena and others) or in plain fields with change events (GrNum, Ilo and the
 * four dates). Rows are loaded with ReadIdentity plus the ReadX methods. They are edited through
 * the properties, which raise dirty flags, and saved by Write, which inserts when any of the seven
 * identity keys is unset and otherwise updates only the dirty columns, matching the row by the
 * stored keys. The table name is static, and SetSource and ResetSource can temporarily replace it
 * for every instance at once. CreateTable, GetStructure and GetKey describe the same columns and
 * key orders for schema creation and queries.
 */
using KMPRuntime.Lang;
using KMPRuntime.Database;
using System.Collections.Generic;
using System.Data;
using System;
using System.Text;
using RalsaDex;
using System.Reflection;
namespace RalsaDex
{
	/// <summary>
	/// One instance stands for one row at a time; the save paths convert strings, the bool column
	/// and dates through the same Storage helpers, so Insert, Update and the PrepareX methods give
	/// the same database form for a given field value.
	/// </summary>
	public class TableCzSklaDok: ISqlTable
	{
		/// <summary>
		/// Filter, column list and ordering text are handed unchanged to the DataEngine that
		/// GetSource builds; each stays null until its setter is called.
		/// </summary>
		private string whereFilter;
		private string fields;
		private string order;
		/// <summary>
		/// Row the object was read from: ReadIdentity sets it, ResetIdentity clears it, and Update
		/// copies each written value into it so the in-memory row matches the table after a save.
		/// </summary>
		private DataRowView dataRowView;
		#region SourceName
		/// <summary>
		/// The last temporary name wins, so after several nested SetSource calls the innermost one
		/// is in effect until it is removed by ResetSource.
		/// </summary>
		private string SourceName
		{
			get
			{
				if (tempSourceName.Count>0)
					return tempSourceName[tempSourceName.Count-1];
				return origSourceName;
			}
		}
		#endregion
		#region SQLSafeSourceName
		/// <summary>
		/// Every SQL statement built here uses this form of the current name, while the
		/// INFORMATION_SCHEMA lookups in CreateTable use the raw SourceName with its quotes doubled
		/// instead.
		/// </summary>
		private string SQLSafeSourceName
		{
			get
			{
				return DataEngine.MakeSafeName(SourceName);
			}
		}
		#endregion
		#region Rok
		/// <summary>
		/// Each column without its own field lives in a wrapper created with the instance and never
		/// reassigned in this class; its value, raw field and dirty flag are read directly by
		/// IsDirty, ResetDirty, Update, UpdateIdentity and the Register delegates.
		/// </summary>
		private DataRok data_Rok = new DataRok();
		public virtual DataRok Rok
		{
			get
			{
				return data_Rok;
			}
		}
		#endregion
		#region Miesiac
		private DataMiesiac data_Miesiac = new DataMiesiac();
		public virtual DataMiesiac Miesiac
		{
			get
			{
				return data_Miesiac;
			}
		}
		#endregion
		#region KRST
		private DataKRST data_KRST = new DataKRST();
		public virtual DataKRST KRST
		{
			get
			{
				return data_KRST;
			}
		}
		#endregion
		#region DSP
		private DataDSP data_DSP = new DataDSP();
		public virtual DataDSP DSP
		{
			get
			{
				return data_DSP;
			}
		}
		#endregion
		#region NrInw
		private DataS_Indeks data_NrInw = new DataS_Indeks();
		public virtual DataS_Indeks NrInw
		{
			get
			{
				return data_NrInw;
			}
		}
		#endregion
		#region SyDok
		private DataSY_dokumentu_Z data_SyDok = new DataSY_dokumentu_Z();
		public virtual DataSY_dokumentu_Z SyDok
		{
			get
			{
				return data_SyDok;
			}
		}
		#endregion
		#region RokS
		/// <summary>
		/// A second year wrapper, separate from Rok, with its own dirty flag; it is the first
		/// column of key 4 in GetKey.
		/// </summary>
		private DataRok data_RokS = new DataRok();
		public virtual DataRok RokS
		{
			get
			{
				return data_RokS;
			}
		}
		#endregion
		#region GrNum
		private const string format_GrNum = "UUU";
		public virtual string FormatGrNum
		{
			get
			{
				return format_GrNum;
			}
		}

		/// <summary>
		/// Starts as Language.ZeroStr of an empty string under the format, the same value the
		/// setter would store for an empty input, so assigning an empty string to a new object
		/// neither marks it dirty nor raises the event.
		/// </summary>
		public string field_GrNum = Language.ZeroStr("", format_GrNum);
			
		public event EventHandler eventUpdate_GrNum;
		public virtual string GrNum
		{
			get
			{
				return field_GrNum;
			}
			set
			{
				// The comparison is made against the formatted input, not the raw one, so any
				// input whose formatted form equals the stored value leaves the field, the dirty
				// flag and the event untouched.
				if (field_GrNum!=Language.ZeroStr(value, format_GrNum))
				{
					field_GrNum=Language.ZeroStr(value, format_GrNum);
					// The flag is set before the event fires, so a handler that calls IsDirty
					// already sees this change.
					isDirty_GrNum=true;
					
					// Update event
					if (eventUpdate_GrNum!=null)
						eventUpdate_GrNum(this, null);
				}
			}
		}
		/// <summary>
		/// isDirty is a flag that is set when a field was modified and needs an update. 
		/// </summary>
		public bool isDirty_GrNum;
		#endregion
		#region NrDok
		private DataNR_dokumentu data_NrDok = new DataNR_dokumentu();
		public virtual DataNR_dokumentu NrDok
		{
			get
			{
				return data_NrDok;
			}
		}
		#endregion
		#region NrCzSkl
		private DataNrCzSkl data_NrCzSkl = new DataNrCzSkl();
		public virtual DataNrCzSkl NrCzSkl
		{
			get
			{
				return data_NrCzSkl;
			}
		}
		#endregion
		#region Nazwa
		private DataNZ_asortymentu data_Nazwa = new DataNZ_asortymentu();
		public virtual DataNZ_asortymentu Nazwa
		{
			get
			{
				return data_Nazwa;
			}
		}
		#endregion
		#region Ilo
		private const string format_Ilo = "#####";
		public virtual string FormatIlo
		{
			get
			{
				return format_Ilo;
			}
		}

		public int field_Ilo = 0;
			
		public event EventHandler eventUpdate_Ilo;
		public virtual int Ilo
		{
			get
			{
				return field_Ilo;
			}
			set
			{
				// Assigning the same count again does nothing; only a real change sets isDirty_Ilo
				// and raises eventUpdate_Ilo.
				if (field_Ilo!=value)
				{
					field_Ilo=value;
					isDirty_Ilo=true;
					
					// Update event
					if (eventUpdate_Ilo!=null)
						eventUpdate_Ilo(this, null);
				}
			}
		}
		/// <summary>
		/// isDirty is a flag that is set when a field was modified and needs an update. 
		/// </summary>
		public bool isDirty_Ilo;
		#region Ilo_String
		/// <summary>
		/// Text view of Ilo through format_Ilo; the setter parses with Language.ValInt and assigns
		/// through the Ilo property, so text that parses to the current count changes nothing.
		/// </summary>
		public virtual string Ilo_String
		{
			get
			{
				return Language.Str(Ilo, format_Ilo);
			}
			set
			{
				Ilo=Language.ValInt(value, format_Ilo);
			}
		}
		#endregion
		#endregion
		#region Cena
		private DataCena data_Cena = new DataCena();
		public virtual DataCena Cena
		{
			get
			{
				return data_Cena;
			}
		}
		#endregion
		#region WPBrutto
		private Datawartosc data_WPBrutto = new Datawartosc();
		public virtual Datawartosc WPBrutto
		{
			get
			{
				return data_WPBrutto;
			}
		}
		#endregion
		#region UmNarast
		private Datawartosc data_UmNarast = new Datawartosc();
		public virtual Datawartosc UmNarast
		{
			get
			{
				return data_UmNarast;
			}
		}
		#endregion
		#region SDostaw
		private DataKonto_anal_ data_SDostaw = new DataKonto_anal_();
		public virtual DataKonto_anal_ SDostaw
		{
			get
			{
				return data_SDostaw;
			}
		}
		#endregion
		#region WskRozchCalk
		/// <summary>
		/// Read and written as a bool; Insert, Update and PrepareWskRozchCalk turn it into the bit
		/// column value with Storage.BooleanToDbBit.
		/// </summary>
		private DataTak_Nie_P data_WskRozchCalk = new DataTak_Nie_P();
		public virtual DataTak_Nie_P WskRozchCalk
		{
			get
			{
				return data_WskRozchCalk;
			}
		}
		#endregion
		#region DzZakup
		private const string format_DzZakup = "YYYY/MM/DDZ";
		public virtual string FormatDzZakup
		{
			get
			{
				return format_DzZakup;
			}
		}

		/// <summary>
		/// All four date fields start at Dates.InitialDate, and Insert writes that value for any
		/// date that was never assigned, since every column is declared not null.
		/// </summary>
		public DateTime field_DzZakup = Dates.InitialDate;
			
		public event EventHandler eventUpdate_DzZakup;
		public virtual DateTime DzZakup
		{
			get
			{
				return field_DzZakup;
			}
			set
			{
				if (field_DzZakup!=value)
				{
					field_DzZakup=value;
					isDirty_DzZakup=true;
					
					// Update event
					if (eventUpdate_DzZakup!=null)
						eventUpdate_DzZakup(this, null);
				}
			}
		}
		/// <summary>
		/// isDirty is a flag that is set when a field was modified and needs an update. 
		/// </summary>
		public bool isDirty_DzZakup;
		#region DzZakup_String
		/// <summary>
		/// Text form of DzZakup in format_DzZakup; assigned text is parsed with Language.DVal and
		/// stored through the DzZakup setter, so dirty tracking and the event apply as for a direct
		/// assignment.
		/// </summary>
		public virtual string DzZakup_String
		{
			get
			{
				return Language.Str(DzZakup, format_DzZakup);
			}
			set
			{
				DzZakup=Language.DVal(value, format_DzZakup);
			}
		}
		#endregion
		#endregion
		#region DzPrzych
		private const string format_DzPrzych = "YYYY/MM/DDZ";
		public virtual string FormatDzPrzych
		{
			get
			{
				return format_DzPrzych;
			}
		}

		public DateTime field_DzPrzych = Dates.InitialDate;
			
		public event EventHandler eventUpdate_DzPrzych;
		public virtual DateTime DzPrzych
		{
			get
			{
				return field_DzPrzych;
			}
			set
			{
				if (field_DzPrzych!=value)
				{
					field_DzPrzych=value;
					isDirty_DzPrzych=true;
					
					// Update event
					if (eventUpdate_DzPrzych!=null)
						eventUpdate_DzPrzych(this, null);
				}
			}
		}
		/// <summary>
		/// isDirty is a flag that is set when a field was modified and needs an update. 
		/// </summary>
		public bool isDirty_DzPrzych;
		#region DzPrzych_String
		public virtual string DzPrzych_String
		{
			get
			{
				return Language.Str(DzPrzych, format_DzPrzych);
			}
			set
			{
				DzPrzych=Language.DVal(value, format_DzPrzych);
			}
		}
		#endregion
		#endregion
		#region DzRozch
		private const string format_DzRozch = "YYYY/MM/DDZ";
		public virtual string FormatDzRozch
		{
			get
			{
				return format_DzRozch;
			}
		}

		public DateTime field_DzRozch = Dates.InitialDate;
			
		public event EventHandler eventUpdate_DzRozch;
		public virtual DateTime DzRozch
		{
			get
			{
				return field_DzRozch;
			}
			set
			{
				if (field_DzRozch!=value)
				{
					field_DzRozch=value;
					isDirty_DzRozch=true;
					
					// Update event
					if (eventUpdate_DzRozch!=null)
						eventUpdate_DzRozch(this, null);
				}
			}
		}
		/// <summary>
		/// isDirty is a flag that is set when a field was modified and needs an update. 
		/// </summary>
		public bool isDirty_DzRozch;
		#region DzRozch_String
		public virtual string DzRozch_String
		{
			get
			{
				return Language.Str(DzRozch, format_DzRozch);
			}
			set
			{
				DzRozch=Language.DVal(value, format_DzRozch);
			}
		}
		#endregion
		#endregion
		#region DzEkspl
		private const string format_DzEkspl = "YYYY/MM/DDZ";
		public virtual string FormatDzEkspl
		{
			get
			{
				return format_DzEkspl;
			}
		}

		public DateTime field_DzEkspl = Dates.InitialDate;
			
		public event EventHandler eventUpdate_DzEkspl;
		public virtual DateTime DzEkspl
		{
			get
			{
				return field_DzEkspl;
			}
			set
			{
				if (field_DzEkspl!=value)
				{
					field_DzEkspl=value;
					isDirty_DzEkspl=true;
					
					// Update event
					if (eventUpdate_DzEkspl!=null)
						eventUpdate_DzEkspl(this, null);
				}
			}
		}
		/// <summary>
		/// isDirty is a flag that is set when a field was modified and needs an update. 
		/// </summary>
		public bool isDirty_DzEkspl;
		#region DzEkspl_String
		public virtual string DzEkspl_String
		{
			get
			{
				return Language.Str(DzEkspl, format_DzEkspl);
			}
			set
			{
				DzEkspl=Language.DVal(value, format_DzEkspl);
			}
		}
		#endregion
		#endregion
		#region RokProd
		private DataRok data_RokProd = new DataRok();
		public virtual DataRok RokProd
		{
			get
			{
				return data_RokProd;
			}
		}
		#endregion
		#region McProd
		private DataMiesiac data_McProd = new DataMiesiac();
		public virtual DataMiesiac McProd
		{
			get
			{
				return data_McProd;
			}
		}
		#endregion
		#region NrFabr
		private DataNrFabr data_NrFabr = new DataNrFabr();
		public virtual DataNrFabr NrFabr
		{
			get
			{
				return data_NrFabr;
			}
		}
		#endregion
		#region Opis1
		private DataS_Opis data_Opis1 = new DataS_Opis();
		public virtual DataS_Opis Opis1
		{
			get
			{
				return data_Opis1;
			}
		}
		#endregion
		#region Opis2
		private DataS_Opis data_Opis2 = new DataS_Opis();
		public virtual DataS_Opis Opis2
		{
			get
			{
				return data_Opis2;
			}
		}
		#endregion
		#region AssignIdentity_CzSklaDok
		/// <summary>
		/// Detaches the object from any row: with every identity key null, HasIdentity returns true
		/// and the next Write inserts a new row; field values and dirty flags are kept.
		/// </summary>
		public virtual void ResetIdentity()
		{
			dataRowView=null;
			identityRok=null;
			identityMiesiac=null;
			identityKRST=null;
			identityNrInw=null;
			identitySyDok=null;
			identityNrDok=null;
			identityNrCzSkl=null;
		}
		/// <summary>
		/// Records which row this object stands for: the row itself, for Update to write changed
		/// values back into, and its seven key columns as the identity. Field values are not loaded
		/// here; the ReadX methods do that.
		/// </summary>
		public virtual void ReadIdentity(DataRowView dataRowView)
		{
			this.dataRowView=dataRowView;
			identityRok=Storage.DbIntegerToInt(dataRowView["Rok"]);
			identityMiesiac=Storage.DbIntegerToInt(dataRowView["Miesiac"]);
			identityKRST=Storage.DbIntegerToInt(dataRowView["KRST"]);
			identityNrInw=Storage.DbStringToString(dataRowView["NrInw"]);
			identitySyDok=Storage.DbStringToString(dataRowView["SyDok"]);
			identityNrDok=Storage.DbIntegerToInt(dataRowView["NrDok"]);
			identityNrCzSkl=Storage.DbIntegerToInt(dataRowView["NrCzSkl"]);
		}
		/// <summary>
		/// Copies the current raw values of the seven key columns into the identity, so after
		/// Insert, or after an Update that changed a key, later Update and Delete calls match the
		/// row by its new key.
		/// </summary>
		private void UpdateIdentity()
		{
			identityRok=Rok.field_Rok;
			identityMiesiac=Miesiac.field_Miesiac;
			identityKRST=KRST.field_KRST;
			identityNrInw=NrInw.field_S_Indeks;
			identitySyDok=SyDok.field_SY_dokumentu_Z;
			identityNrDok=NrDok.field_NR_dokumentu;
			identityNrCzSkl=NrCzSkl.field_NrCzSkl;
		}
		#endregion
		#region ReadEvent_CzSklaDok
		/// <summary>
		/// Each ReadX assigns one column through a property setter rather than the raw field; for
		/// GrNum, Ilo and the dates this sets the dirty flag and raises the event whenever the
		/// loaded value differs, so ResetDirty is needed after loading if those values should not
		/// count as edits.
		/// </summary>
		public virtual void ReadRok(DataRowView dataRowView) {Rok.Rok=Storage.DbIntegerToInt(dataRowView["Rok"]); }
		public virtual void ReadMiesiac(DataRowView dataRowView) {Miesiac.Miesiac=Storage.DbIntegerToInt(dataRowView["Miesiac"]); }
		public virtual void ReadKRST(DataRowView dataRowView) {KRST.KRST=Storage.DbIntegerToInt(dataRowView["KRST"]); }
		public virtual void ReadDSP(DataRowView dataRowView) {DSP.DSP=Storage.DbStringToString(dataRowView["DSP"]); }
		public virtual void ReadNrInw(DataRowView dataRowView) {NrInw.S_Indeks=Storage.DbStringToString(dataRowView["NrInw"]); }
		public virtual void ReadSyDok(DataRowView dataRowView) {SyDok.SY_dokumentu_Z=Storage.DbStringToString(dataRowView["SyDok"]); }
		public virtual void ReadRokS(DataRowView dataRowView) {RokS.Rok=Storage.DbIntegerToInt(dataRowView["RokS"]); }
		public virtual void ReadGrNum(DataRowView dataRowView) {GrNum=Storage.DbStringToString(dataRowView["GrNum"]); }
		public virtual void ReadNrDok(DataRowView dataRowView) {NrDok.NR_dokumentu=Storage.DbIntegerToInt(dataRowView["NrDok"]); }
		public virtual void ReadNrCzSkl(DataRowView dataRowView) {NrCzSkl.NrCzSkl=Storage.DbIntegerToInt(dataRowView["NrCzSkl"]); }
		public virtual void ReadNazwa(DataRowView dataRowView) {Nazwa.NZ_asortymentu=Storage.DbStringToString(dataRowView["Nazwa"]); }
		public virtual void ReadIlo(DataRowView dataRowView) {Ilo=Storage.DbIntegerToInt(dataRowView["Ilo"]); }
		public virtual void ReadCena(DataRowView dataRowView) {Cena.Cena=Storage.DbNumberToDecimal(dataRowView["Cena"]); }
		public virtual void ReadWPBrutto(DataRowView dataRowView) {WPBrutto.wartosc=Storage.DbNumberToDecimal(dataRowView["WPBrutto"]); }
		public virtual void ReadUmNarast(DataRowView dataRowView) {UmNarast.wartosc=Storage.DbNumberToDecimal(dataRowView["UmNarast"]); }
		public virtual void ReadSDostaw(DataRowView dataRowView) {SDostaw.Konto_anal_=Storage.DbIntegerToInt(dataRowView["SDostaw"]); }
		public virtual void ReadWskRozchCalk(DataRowView dataRowView) {WskRozchCalk.Tak_Nie_P=Storage.DbBoolToBoolean(dataRowView["WskRozchCalk"]); }
		/// <summary>
		/// The explicit cast requires the column to hold a string; a DBNull value in the row makes
		/// it throw InvalidCastException before the date is parsed.
		/// </summary>
		public virtual void ReadDzZakup(DataRowView dataRowView) {DzZakup=Storage.DbStringToDate((string)dataRowView["DzZakup"], format_DzZakup); }
		public virtual void ReadDzPrzych(DataRowView dataRowView) {DzPrzych=Storage.DbStringToDate((string)dataRowView["DzPrzych"], format_DzPrzych); }
		public virtual void ReadDzRozch(DataRowView dataRowView) {DzRozch=Storage.DbStringToDate((string)dataRowView["DzRozch"], format_DzRozch); }
		public virtual void ReadDzEkspl(DataRowView dataRowView) {DzEkspl=Storage.DbStringToDate((string)dataRowView["DzEkspl"], format_DzEkspl); }
		public virtual void ReadRokProd(DataRowView dataRowView) {RokProd.Rok=Storage.DbIntegerToInt(dataRowView["RokProd"]); }
		public virtual void ReadMcProd(DataRowView dataRowView) {McProd.Miesiac=Storage.DbIntegerToInt(dataRowView["McProd"]); }
		public virtual void ReadNrFabr(DataRowView dataRowView) {NrFabr.NrFabr=Storage.DbStringToString(dataRowView["NrFabr"]); }
		public virtual void ReadOpis1(DataRowView dataRowView) {Opis1.S_Opis=Storage.DbStringToString(dataRowView["Opis1"]); }
		public virtual void ReadOpis2(DataRowView dataRowView) {Opis2.S_Opis=Storage.DbStringToString(dataRowView["Opis2"]); }
		#endregion
		#region Prepare_To_Db
			/// <summary>
			/// The decimal overload truncates toward zero when converting to int, so 12.9m becomes
			/// 12, and throws OverflowException for a value outside the int range.
			/// </summary>
			public virtual object PrepareRok(decimal val) { return (int)val; }
			/// <summary>
			/// The object overload maps null to null and otherwise converts through
			/// Storage.NumberToDecimal before delegating, so the value always passes through the
			/// int cast above.
			/// </summary>
			public virtual object PrepareRok(object val) 
			{ 
				if (val==null) 
					return null; 
				return PrepareRok(Storage.NumberToDecimal(val)); 
			}
			public virtual object PrepareMiesiac(decimal val) { return (int)val; }
			public virtual object PrepareMiesiac(object val) 
			{ 
				if (val==null) 
					return null; 
				return PrepareMiesiac(Storage.NumberToDecimal(val)); 
			}
			public virtual object PrepareKRST(decimal val) { return (int)val; }
			public virtual object PrepareKRST(object val) 
			{ 
				if (val==null) 
					return null; 
				return PrepareKRST(Storage.NumberToDecimal(val)); 
			}
			/// <summary>
			/// String columns go through Storage.StringToDbString, the conversion Insert and Update
			/// also use; the object overload casts with (string), so a non-string argument throws
			/// InvalidCastException.
			/// </summary>
			public virtual object PrepareDSP(string val) { return Storage.StringToDbString(val); }
			public virtual object PrepareDSP(object val) 
			{ 
				if (val==null) 
					return null; 
				return PrepareDSP((string)val); 
			}
			public virtual object PrepareNrInw(string val) { return Storage.StringToDbString(val); }
			public virtual object PrepareNrInw(object val) 
			{ 
				if (val==null) 
					return null; 
				return PrepareNrInw((string)val); 
			}
			public virtual object PrepareSyDok(string val) { return Storage.StringToDbString(val); }
			public virtual object PrepareSyDok(object val) 
			{ 
				if (val==null) 
					return null; 
				return PrepareSyDok((string)val); 
			}
			public virtual object PrepareRokS(decimal val) { return (int)val; }
			public virtual object PrepareRokS(object val) 
			{ 
				if (val==null) 
					return null; 
				return PrepareRokS(Storage.NumberToDecimal(val)); 
			}
			public virtual object PrepareGrNum(string val) { return Storage.StringToDbString(val); }
			public virtual object PrepareGrNum(object val) 
			{ 
				if (val==null) 
					return null; 
				return PrepareGrNum((string)val); 
			}
			public virtual object PrepareNrDok(decimal val) { return (int)val; }
			public virtual object PrepareNrDok(object val) 
			{ 
				if (val==null) 
					return null; 
				return PrepareNrDok(Storage.NumberToDecimal(val)); 
			}
			public virtual object PrepareNrCzSkl(decimal val) { return (int)val; }
			public virtual object PrepareNrCzSkl(object val) 
			{ 
				if (val==null) 
					return null; 
				return PrepareNrCzSkl(Storage.NumberToDecimal(val)); 
			}
			public virtual object PrepareNazwa(string val) { return Storage.StringToDbString(val); }
			public virtual object PrepareNazwa(object val) 
			{ 
				if (val==null) 
					return null; 
				return PrepareNazwa((string)val); 
			}
			public virtual object PrepareIlo(decimal val) { return (int)val; }
			public virtual object PrepareIlo(object val) 
			{ 
				if (val==null) 
					return null; 
				return PrepareIlo(Storage.NumberToDecimal(val)); 
			}
			/// <summary>
			/// Decimal columns return the value unchanged, with no int cast, unlike the integer
			/// columns above.
			/// </summary>
			public virtual object PrepareCena(decimal val) { return val; }
			public virtual object PrepareCena(object val) 
			{ 
				if (val==null) 
					return null; 
				return PrepareCena(Storage.NumberToDecimal(val)); 
			}
			public virtual object PrepareWPBrutto(decimal val) { return val; }
			public virtual object PrepareWPBrutto(object val) 
			{ 
				if (val==null) 
					return null; 
				return PrepareWPBrutto(Storage.NumberToDecimal(val)); 
			}
			public virtual object PrepareUmNarast(decimal val) { return val; }
			public virtual object PrepareUmNarast(object val) 
			{ 
				if (val==null) 
					return null; 
				return PrepareUmNarast(Storage.NumberToDecimal(val)); 
			}
			public virtual object PrepareSDostaw(decimal val) { return (int)val; }
			public virtual object PrepareSDostaw(object val) 
			{ 
				if (val==null) 
					return null; 
				return PrepareSDostaw(Storage.NumberToDecimal(val)); 
			}
			/// <summary>
			/// The object overload unboxes with (bool), so only a boxed bool is accepted; any other
			/// type throws InvalidCastException.
			/// </summary>
			public virtual object PrepareWskRozchCalk(bool val) { return Storage.BooleanToDbBit(val); }
			public virtual object PrepareWskRozchCalk(object val) 
			{ 
				if (val==null) 
					return null; 
				return PrepareWskRozchCalk((bool)val); 
			}
			/// <summary>
			/// Dates are converted with the same format constant that the matching ReadX method
			/// parses with, keeping written and read text consistent.
			/// </summary>
			public virtual object PrepareDzZakup(DateTime val) { return Storage.DateToDbString(val, format_DzZakup); }
			public virtual object PrepareDzZakup(object val) 
			{ 
				if (val==null) 
					return null; 
				return PrepareDzZakup((DateTime)val); 
			}
			public virtual object PrepareDzPrzych(DateTime val) { return Storage.DateToDbString(val, format_DzPrzych); }
			public virtual object PrepareDzPrzych(object val) 
			{ 
				if (val==null) 
					return null; 
				return PrepareDzPrzych((DateTime)val); 
			}
			public virtual object PrepareDzRozch(DateTime val) { return Storage.DateToDbString(val, format_DzRozch); }
			public virtual object PrepareDzRozch(object val) 
			{ 
				if (val==null) 
					return null; 
				return PrepareDzRozch((DateTime)val); 
			}
			public virtual object PrepareDzEkspl(DateTime val) { return Storage.DateToDbString(val, format_DzEkspl); }
			public virtual object PrepareDzEkspl(object val) 
			{ 
				if (val==null) 
					return null; 
				return PrepareDzEkspl((DateTime)val); 
			}
			public virtual object PrepareRokProd(decimal val) { return (int)val; }
			public virtual object PrepareRokProd(object val) 
			{ 
				if (val==null) 
					return null; 
				return PrepareRokProd(Storage.NumberToDecimal(val)); 
			}
			public virtual object PrepareMcProd(decimal val) { return (int)val; }
			public virtual object PrepareMcProd(object val) 
			{ 
				if (val==null) 
					return null; 
				return PrepareMcProd(Storage.NumberToDecimal(val)); 
			}
			public virtual object PrepareNrFabr(string val) { return Storage.StringToDbString(val); }
			public virtual object PrepareNrFabr(object val) 
			{ 
				if (val==null) 
					return null; 
				return PrepareNrFabr((string)val); 
			}
			public virtual object PrepareOpis1(string val) { return Storage.StringToDbString(val); }
			public virtual object PrepareOpis1(object val) 
			{ 
				if (val==null) 
					return null; 
				return PrepareOpis1((string)val); 
			}
			public virtual object PrepareOpis2(string val) { return Storage.StringToDbString(val); }
			public virtual object PrepareOpis2(object val) 
			{ 
				if (val==null) 
					return null; 
				return PrepareOpis2((string)val); 
			}
		#endregion
		#region Register_Reflection
		/// <summary>
		/// Registers the column with a FieldStack under its name and the label CzSklaDok, with four
		/// delegates: a getter, a setter through the property, a setter that writes the raw field
		/// and so skips dirty tracking, and a reader of the dirty flag. The (int)val unboxing needs
		/// a boxed int exactly; a boxed long or decimal throws InvalidCastException.
		/// </summary>
		public virtual void RegisterRok(FieldStack reflect)
		{
			reflect.Register("Rok", "CzSklaDok", typeof(int), delegate{return Rok.Rok;}, delegate(object val){Rok.Rok=(int)val;}, delegate(object val){Rok.field_Rok=(int)val;}, delegate(){return Rok.isDirty_Rok;});
		}
		
		public virtual void RegisterMiesiac(FieldStack reflect)
		{
			reflect.Register("Miesiac", "CzSklaDok", typeof(int), delegate{return Miesiac.Miesiac;}, delegate(object val){Miesiac.Miesiac=(int)val;}, delegate(object val){Miesiac.field_Miesiac=(int)val;}, delegate(){return Miesiac.isDirty_Miesiac;});
		}
		
		public virtual void RegisterKRST(FieldStack reflect)
		{
			reflect.Register("KRST", "CzSklaDok", typeof(int), delegate{return KRST.KRST;}, delegate(object val){KRST.KRST=(int)val;}, delegate(object val){KRST.field_KRST=(int)val;}, delegate(){return KRST.isDirty_KRST;});
		}
		
		public virtual void RegisterDSP(FieldStack reflect)
		{
			reflect.Register("DSP", "CzSklaDok", typeof(string), delegate{return DSP.DSP;}, delegate(object val){DSP.DSP=(string)val;}, delegate(object val){DSP.field_DSP=(string)val;}, delegate(){return DSP.isDirty_DSP;});
		}
		
		public virtual void RegisterNrInw(FieldStack reflect)
		{
			reflect.Register("NrInw", "CzSklaDok", typeof(string), delegate{return NrInw.S_Indeks;}, delegate(object val){NrInw.S_Indeks=(string)val;}, delegate(object val){NrInw.field_S_Indeks=(string)val;}, delegate(){return NrInw.isDirty_S_Indeks;});
		}
		
		public virtual void RegisterSyDok(FieldStack reflect)
		{
			reflect.Register("SyDok", "CzSklaDok", typeof(string), delegate{return SyDok.SY_dokumentu_Z;}, delegate(object val){SyDok.SY_dokumentu_Z=(string)val;}, delegate(object val){SyDok.field_SY_dokumentu_Z=(string)val;}, delegate(){return SyDok.isDirty_SY_dokumentu_Z;});
		}
		
		public virtual void RegisterRokS(FieldStack reflect)
		{
			reflect.Register("RokS", "CzSklaDok", typeof(int), delegate{return RokS.Rok;}, delegate(object val){RokS.Rok=(int)val;}, delegate(object val){RokS.field_Rok=(int)val;}, delegate(){return RokS.isDirty_Rok;});
		}
		
		public virtual void RegisterGrNum(FieldStack reflect)
		{
			// The raw setter stores the string as given, without Language.ZeroStr, so a value set
			// this way may differ from what the GrNum setter would have stored for the same input.
			reflect.Register("GrNum", "CzSklaDok", typeof(string), delegate{return GrNum;}, delegate(object val){GrNum=(string)val;}, delegate(object val){field_GrNum=(string)val;}, delegate(){return isDirty_GrNum;});
		}
		
		public virtual void RegisterNrDok(FieldStack reflect)
		{
			reflect.Register("NrDok", "CzSklaDok", typeof(int), delegate{return NrDok.NR_dokumentu;}, delegate(object val){NrDok.NR_dokumentu=(int)val;}, delegate(object val){NrDok.field_NR_dokumentu=(int)val;}, delegate(){return NrDok.isDirty_NR_dokumentu;});
		}
		
		public virtual void RegisterNrCzSkl(FieldStack reflect)
		{
			reflect.Register("NrCzSkl", "CzSklaDok", typeof(int), delegate{return NrCzSkl.NrCzSkl;}, delegate(object val){NrCzSkl.NrCzSkl=(int)val;}, delegate(object val){NrCzSkl.field_NrCzSkl=(int)val;}, delegate(){return NrCzSkl.isDirty_NrCzSkl;});
		}
		
		public virtual void RegisterNazwa(FieldStack reflect)
		{
			reflect.Register("Nazwa", "CzSklaDok", typeof(string), delegate{return Nazwa.NZ_asortymentu;}, delegate(object val){Nazwa.NZ_asortymentu=(string)val;}, delegate(object val){Nazwa.field_NZ_asortymentu=(string)val;}, delegate(){return Nazwa.isDirty_NZ_asortymentu;});
		}
		
		public virtual void RegisterIlo(FieldStack reflect)
		{
			reflect.Register("Ilo", "CzSklaDok", typeof(int), delegate{return Ilo;}, delegate(object val){Ilo=(int)val;}, delegate(object val){field_Ilo=(int)val;}, delegate(){return isDirty_Ilo;});
		}
		
		public virtual void RegisterCena(FieldStack reflect)
		{
			reflect.Register("Cena", "CzSklaDok", typeof(decimal), delegate{return Cena.Cena;}, delegate(object val){Cena.Cena=(decimal)val;}, delegate(object val){Cena.field_Cena=(decimal)val;}, delegate(){return Cena.isDirty_Cena;});
		}
		
		public virtual void RegisterWPBrutto(FieldStack reflect)
		{
			reflect.Register("WPBrutto", "CzSklaDok", typeof(decimal), delegate{return WPBrutto.wartosc;}, delegate(object val){WPBrutto.wartosc=(decimal)val;}, delegate(object val){WPBrutto.field_wartosc=(decimal)val;}, delegate(){return WPBrutto.isDirty_wartosc;});
		}
		
		public virtual void RegisterUmNarast(FieldStack reflect)
		{
			reflect.Register("UmNarast", "CzSklaDok", typeof(decimal), delegate{return UmNarast.wartosc;}, delegate(object val){UmNarast.wartosc=(decimal)val;}, delegate(object val){UmNarast.field_wartosc=(decimal)val;}, delegate(){return UmNarast.isDirty_wartosc;});
		}
		
		public virtual void RegisterSDostaw(FieldStack reflect)
		{
			reflect.Register("SDostaw", "CzSklaDok", typeof(int), delegate{return SDostaw.Konto_anal_;}, delegate(object val){SDostaw.Konto_anal_=(int)val;}, delegate(object val){SDostaw.field_Konto_anal_=(int)val;}, delegate(){return SDostaw.isDirty_Konto_anal_;});
		}
		
		public virtual void RegisterWskRozchCalk(FieldStack reflect)
		{
			reflect.Register("WskRozchCalk", "CzSklaDok", typeof(bool), delegate{return WskRozchCalk.Tak_Nie_P;}, delegate(object val){WskRozchCalk.Tak_Nie_P=(bool)val;}, delegate(object val){WskRozchCalk.field_Tak_Nie_P=(bool)val;}, delegate(){return WskRozchCalk.isDirty_Tak_Nie_P;});
		}
		
		public virtual void RegisterDzZakup(FieldStack reflect)
		{
			reflect.Register("DzZakup", "CzSklaDok", typeof(DateTime), delegate{return DzZakup;}, delegate(object val){DzZakup=(DateTime)val;}, delegate(object val){field_DzZakup=(DateTime)val;}, delegate(){return isDirty_DzZakup;});
		}
		
		public virtual void RegisterDzPrzych(FieldStack reflect)
		{
			reflect.Register("DzPrzych", "CzSklaDok", typeof(DateTime), delegate{return DzPrzych;}, delegate(object val){DzPrzych=(DateTime)val;}, delegate(object val){field_DzPrzych=(DateTime)val;}, delegate(){return isDirty_DzPrzych;});
		}
		
		public virtual void RegisterDzRozch(FieldStack reflect)
		{
			reflect.Register("DzRozch", "CzSklaDok", typeof(DateTime), delegate{return DzRozch;}, delegate(object val){DzRozch=(DateTime)val;}, delegate(object val){field_DzRozch=(DateTime)val;}, delegate(){return isDirty_DzRozch;});
		}
		
		public virtual void RegisterDzEkspl(FieldStack reflect)
		{
			reflect.Register("DzEkspl", "CzSklaDok", typeof(DateTime), delegate{return DzEkspl;}, delegate(object val){DzEkspl=(DateTime)val;}, delegate(object val){field_DzEkspl=(DateTime)val;}, delegate(){return isDirty_DzEkspl;});
		}
		
		public virtual void RegisterRokProd(FieldStack reflect)
		{
			reflect.Register("RokProd", "CzSklaDok", typeof(int), delegate{return RokProd.Rok;}, delegate(object val){RokProd.Rok=(int)val;}, delegate(object val){RokProd.field_Rok=(int)val;}, delegate(){return RokProd.isDirty_Rok;});
		}
		
		public virtual void RegisterMcProd(FieldStack reflect)
		{
			reflect.Register("McProd", "CzSklaDok", typeof(int), delegate{return McProd.Miesiac;}, delegate(object val){McProd.Miesiac=(int)val;}, delegate(object val){McProd.field_Miesiac=(int)val;}, delegate(){return McProd.isDirty_Miesiac;});
		}
		
		public virtual void RegisterNrFabr(FieldStack reflect)
		{
			reflect.Register("NrFabr", "CzSklaDok", typeof(string), delegate{return NrFabr.NrFabr;}, delegate(object val){NrFabr.NrFabr=(string)val;}, delegate(object val){NrFabr.field_NrFabr=(string)val;}, delegate(){return NrFabr.isDirty_NrFabr;});
		}
		
		public virtual void RegisterOpis1(FieldStack reflect)
		{
			reflect.Register("Opis1", "CzSklaDok", typeof(string), delegate{return Opis1.S_Opis;}, delegate(object val){Opis1.S_Opis=(string)val;}, delegate(object val){Opis1.field_S_Opis=(string)val;}, delegate(){return Opis1.isDirty_S_Opis;});
		}
		
		public virtual void RegisterOpis2(FieldStack reflect)
		{
			reflect.Register("Opis2", "CzSklaDok", typeof(string), delegate{return Opis2.S_Opis;}, delegate(object val){Opis2.S_Opis=(string)val;}, delegate(object val){Opis2.field_S_Opis=(string)val;}, delegate(){return Opis2.isDirty_S_Opis;});
		}
		#endregion
		#region GetName
		/// <summary>
		/// Returns the permanent table name and ignores any name pushed by SetSource, whereas all
		/// SQL built in this class uses the current SourceName.
		/// </summary>
		public virtual string GetName()
		{
			return origSourceName;
		}
		#endregion
		#region GetDatabase
		public virtual string GetDatabase()
		{
			return databaseName;
		}
		#endregion
		#region GetStructure_CzSklaDok
		/// <summary>
		/// Lists the 26 columns in the same order and with the same SQL types as the CREATE TABLE
		/// text and the Insert column list; a column change has to be made in all of these, and in
		/// IsDirty, ResetDirty, Update and the Read, Prepare and Register groups.
		/// </summary>
		public virtual List<SqlColumn> GetStructure()
		{
			List<SqlColumn> structure=new List<SqlColumn>();
			structure.Add(new SqlColumn("Rok", "int not null", "Rok"));
			structure.Add(new SqlColumn("Miesiac", "int not null", "Miesiac"));
			structure.Add(new SqlColumn("KRST", "int not null", "KRST"));
			structure.Add(new SqlColumn("DSP", "varchar(4) not null", "DSP"));
			structure.Add(new SqlColumn("NrInw", "varchar(10) not null", "NrInw"));
			structure.Add(new SqlColumn("SyDok", "varchar(3) not null", "SyDok"));
			structure.Add(new SqlColumn("RokS", "int not null", "RokS"));
			structure.Add(new SqlColumn("GrNum", "varchar(3) not null", "GrNum"));
			structure.Add(new SqlColumn("NrDok", "int not null", "NrDok"));
			structure.Add(new SqlColumn("NrCzSkl", "int not null", "NrCzSkl"));
			structure.Add(new SqlColumn("Nazwa", "varchar(40) not null", "Nazwa"));
			structure.Add(new SqlColumn("Ilo", "int not null", "Ilo"));
			structure.Add(new SqlColumn("Cena", "decimal(11,2) not null", "Cena"));
			structure.Add(new SqlColumn("WPBrutto", "decimal(14,2) not null", "WPBrutto"));
			structure.Add(new SqlColumn("UmNarast", "decimal(14,2) not null", "UmNarast"));
			structure.Add(new SqlColumn("SDostaw", "int not null", "SDostaw"));
			structure.Add(new SqlColumn("WskRozchCalk", "bit not null", "WskRozchCalk"));
			// The four dates are stored as char(8) text produced by Storage.DateToDbString, not as
			// SQL date values, so comparisons on these columns in SQL are textual.
			structure.Add(new SqlColumn("DzZakup", "char(8) not null", "DzZakup"));
			structure.Add(new SqlColumn("DzPrzych", "char(8) not null", "DzPrzych"));
			structure.Add(new SqlColumn("DzRozch", "char(8) not null", "DzRozch"));
			structure.Add(new SqlColumn("DzEkspl", "char(8) not null", "DzEkspl"));
			structure.Add(new SqlColumn("RokProd", "int not null", "RokProd"));
			structure.Add(new SqlColumn("McProd", "int not null", "McProd"));
			structure.Add(new SqlColumn("NrFabr", "varchar(20) not null", "NrFabr"));
			structure.Add(new SqlColumn("Opis1", "varchar(60) not null", "Opis1"));
			structure.Add(new SqlColumn("Opis2", "varchar(60) not null", "Opis2"));
			return structure;
		}
		#endregion
		#region IsDirty_CzSklaDok
		/// <summary>
		/// Returns true when at least one of the 26 column flags is set; the flags are fields, so
		/// evaluation order has no side effects.
		/// </summary>
		public virtual bool IsDirty()
		{
			bool isDirty=false;
			isDirty=isDirty || Rok.isDirty_Rok;
			isDirty=isDirty || Miesiac.isDirty_Miesiac;
			isDirty=isDirty || KRST.isDirty_KRST;
			isDirty=isDirty || DSP.isDirty_DSP;
			isDirty=isDirty || NrInw.isDirty_S_Indeks;
			isDirty=isDirty || SyDok.isDirty_SY_dokumentu_Z;
			isDirty=isDirty || RokS.isDirty_Rok;
			isDirty=isDirty || isDirty_GrNum;
			isDirty=isDirty || NrDok.isDirty_NR_dokumentu;
			isDirty=isDirty || NrCzSkl.isDirty_NrCzSkl;
			isDirty=isDirty || Nazwa.isDirty_NZ_asortymentu;
			isDirty=isDirty || isDirty_Ilo;
			isDirty=isDirty || Cena.isDirty_Cena;
			isDirty=isDirty || WPBrutto.isDirty_wartosc;
			isDirty=isDirty || UmNarast.isDirty_wartosc;
			isDirty=isDirty || SDostaw.isDirty_Konto_anal_;
			isDirty=isDirty || WskRozchCalk.isDirty_Tak_Nie_P;
			isDirty=isDirty || isDirty_DzZakup;
			isDirty=isDirty || isDirty_DzPrzych;
			isDirty=isDirty || isDirty_DzRozch;
			isDirty=isDirty || isDirty_DzEkspl;
			isDirty=isDirty || RokProd.isDirty_Rok;
			isDirty=isDirty || McProd.isDirty_Miesiac;
			isDirty=isDirty || NrFabr.isDirty_NrFabr;
			isDirty=isDirty || Opis1.isDirty_S_Opis;
			isDirty=isDirty || Opis2.isDirty_S_Opis;
			return isDirty;
		}
		#endregion
		#region ResetDirty_CzSklaDok
		/// <summary>
		/// Clears every flag that IsDirty reads and leaves values and identity untouched; neither
		/// Insert nor Update calls it, so the caller decides when edits count as saved.
		/// </summary>
		public virtual void ResetDirty()
		{
			Rok.isDirty_Rok=false;
			Miesiac.isDirty_Miesiac=false;
			KRST.isDirty_KRST=false;
			DSP.isDirty_DSP=false;
			NrInw.isDirty_S_Indeks=false;
			SyDok.isDirty_SY_dokumentu_Z=false;
			RokS.isDirty_Rok=false;
			isDirty_GrNum=false;
			NrDok.isDirty_NR_dokumentu=false;
			NrCzSkl.isDirty_NrCzSkl=false;
			Nazwa.isDirty_NZ_asortymentu=false;
			isDirty_Ilo=false;
			Cena.isDirty_Cena=false;
			WPBrutto.isDirty_wartosc=false;
			UmNarast.isDirty_wartosc=false;
			SDostaw.isDirty_Konto_anal_=false;
			WskRozchCalk.isDirty_Tak_Nie_P=false;
			isDirty_DzZakup=false;
			isDirty_DzPrzych=false;
			isDirty_DzRozch=false;
			isDirty_DzEkspl=false;
			RokProd.isDirty_Rok=false;
			McProd.isDirty_Miesiac=false;
			NrFabr.isDirty_NrFabr=false;
			Opis1.isDirty_S_Opis=false;
			Opis2.isDirty_S_Opis=false;
		}
		#endregion
		#region SetSource_CzSklaDok
		/// <summary>
		/// Pushes a temporary table name onto a static list shared by every instance, so all
		/// objects of this class use it until the matching ResetSource; nested calls must be undone
		/// in reverse order.
		/// </summary>
		public static void SetSource(string source)
		{
			tempSourceName.Add(source);
		}			
		public static void ResetSource()
		{
			// ResetSource removes the last name added, which is the one SourceName reads, so each
			// call restores the previous name; calling it on an empty list throws.
			tempSourceName.RemoveAt(tempSourceName.Count-1);
		}
		#endregion
		#region SetFields_CzSklaDok
		public virtual void SetFields(string fields)
		{
			this.fields=fields;
		}
		#endregion
		#region SetOrder_CzSklaDok
		public virtual void SetOrder(string order)
		{
			this.order=order;
		}
		#endregion
		#region SetWhereFilter_CzSklaDok
		public virtual void SetWhereFilter(string whereFilter)
		{
			this.whereFilter=whereFilter;
		}
		#endregion
		#region GetSource_CzSklaDok
		/// <summary>
		/// Builds a new DataEngine on each call from the database name, the stored fields, filter
		/// and order strings and the safe form of the current table name, so the SetSource in
		/// effect at this moment decides which table is read.
		/// </summary>
		public virtual DataEngine GetSource()
		{
			DataEngine de=new DataEngine(databaseName,
				fields,
				SQLSafeSourceName,
				whereFilter,
				order);
			return de;
		}
		#endregion
		#region KeyCount
		/// <summary>
		/// Matches the four numbered branches of GetKey; CreateTable adds a primary key only when
		/// this is above zero.
		/// </summary>
		public virtual int KeyCount()
		{
			// Return the number of available keys
			return 4;
		}
		#endregion
		#region GetKey_CzSklaDok
		/// <summary>
		/// Returns a comma-separated column list; normalOrder false adds DESC after every column.
		/// Keys 1 and 2 hold the seven identity columns in different orders, and any number other
		/// than 1 to 4, such as 0 or 5, falls back to key 1, which is also the primary key
		/// CreateTable adds.
		/// </summary>
		public virtual string GetKey(int keyNumber, bool normalOrder)
		{
			// Return the selected key.
			if (keyNumber==1)
			{
				if (normalOrder)
					return "Rok, Miesiac, KRST, NrInw, SyDok, NrDok, NrCzSkl";
				else
					return "Rok DESC, Miesiac DESC, KRST DESC, NrInw DESC, SyDok DESC, NrDok DESC, NrCzSkl DESC";
			}
			if (keyNumber==2)
			{
				if (normalOrder)
					return "Rok, Miesiac, KRST, NrInw, NrCzSkl, SyDok, NrDok";
				else
					return "Rok DESC, Miesiac DESC, KRST DESC, NrInw DESC, NrCzSkl DESC, SyDok DESC, NrDok DESC";
			}
			// Key 3 leaves out Miesiac, so it orders rows across all months of a year.
			if (keyNumber==3)
			{
				if (normalOrder)
					return "Rok, KRST, NrInw, NrCzSkl, SyDok, NrDok";
				else
					return "Rok DESC, KRST DESC, NrInw DESC, NrCzSkl DESC, SyDok DESC, NrDok DESC";
			}
			if (keyNumber==4)
			{
				// Key 4 is the only key built on RokS and GrNum instead of Rok, Miesiac, KRST and
				// NrInw.
				if (normalOrder)
					return "RokS, GrNum, NrDok, NrCzSkl";
				else
					return "RokS DESC, GrNum DESC, NrDok DESC, NrCzSkl DESC";
			}
			// Default is primary key
			if (normalOrder)
				return "Rok, Miesiac, KRST, NrInw, SyDok, NrDok, NrCzSkl";
			else
				return "Rok DESC, Miesiac DESC, KRST DESC, NrInw DESC, SyDok DESC, NrDok DESC, NrCzSkl DESC";
		}
		/// <summary>
		/// Static, so the database and table names are shared by every instance; tempSourceName is
		/// the stack that SetSource and ResetSource change and that SourceName reads.
		/// </summary>
		private static string databaseName="AmorSQL";
		private static string origSourceName="czskdok";
		private static List<string> tempSourceName=new List<string>();
		#endregion
		#region CreateTable_CzSklaDok
		/// <summary>
		/// Runs two guarded statements on one DataEngine: the first creates the table only when
		/// INFORMATION_SCHEMA lists no table of that name, the second adds a clustered primary key
		/// over key 1 only when the table has none, so calling it on an existing table changes
		/// nothing.
		/// </summary>
		public virtual void CreateTable()
		{
			// Create the table.
			string databaseNameLocal=databaseName;
			DataEngine de=new DataEngine(databaseNameLocal,
				"IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='"+SourceName.Replace("'", "''")+"') "+
				"CREATE TABLE "+SQLSafeSourceName+" (Rok int not null, Miesiac int not null, KRST int not null, DSP varchar(4) not null, NrInw varchar(10) not null, SyDok varchar(3) not null, RokS int not null, GrNum varchar(3) not null, NrDok int not null, NrCzSkl int not null, Nazwa varchar(40) not null, Ilo int not null, Cena decimal(11,2) not null, WPBrutto decimal(14,2) not null, UmNarast decimal(14,2) not null, SDostaw int not null, WskRozchCalk bit not null, DzZakup char(8) not null, DzPrzych char(8) not null, DzRozch char(8) not null, DzEkspl char(8) not null, RokProd int not null, McProd int not null, NrFabr varchar(20) not null, Opis1 varchar(60) not null, Opis2 varchar(60) not null)");
			de.Execute();

			// Set primary key, if the table has no identity field.
			bool addPK=true;
			// GetType() gives the runtime type, and this class declares no field named exactly
			// identity, so for an instance of this class fi is null and addPK is true; with
			// databaseName AmorSQL and KeyCount returning 4, the key is added.
			FieldInfo fi=this.GetType().GetField("identity", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			addPK=fi==null;
			if (addPK && databaseName!="INFRA_ROB" && KeyCount()>0)
			{
				// The existence check uses SourceName with single quotes doubled inside a string
				// literal; the constraint is named PK_ followed by the same name, giving
				// PK_czskdok for the default name.
				de.SetSQL("IF NOT EXISTS (SELECT 1 CONSTRAINT_NAME from INFORMATION_SCHEMA.TABLE_CONSTRAINTS where TABLE_NAME='"+SourceName.Replace("'", "''")+"' and CONSTRAINT_TYPE='PRIMARY KEY') "+
					"alter table "+SQLSafeSourceName+" add constraint PK_"+SourceName+" primary key clustered ("+GetKey(1, true)+")");
				de.Execute();
			}
		}
		#endregion
		#region Identity
		/// <summary>
		/// Key values of the row this object stands for, kept apart from the editable fields so
		/// that Update and Delete still find the row after its key fields were edited; null means
		/// not yet known.
		/// </summary>
		private int? identityRok;
		private int? identityMiesiac;
		private int? identityKRST;
		private string identityNrInw;
		private string identitySyDok;
		private int? identityNrDok;
		private int? identityNrCzSkl;
		/// <summary>
		/// Returns true when any of the seven identity values is missing and false only when all
		/// are set; Write takes true as the signal to insert.
		/// </summary>
		public virtual bool HasIdentity()
		{
			return (!identityRok.HasValue || !identityMiesiac.HasValue || !identityKRST.HasValue || identityNrInw==null || identitySyDok==null || !identityNrDok.HasValue || !identityNrCzSkl.HasValue);
		}
		#endregion
		#region Write_CzSklaDok
		/// <summary>
		/// After ReadIdentity or an Insert all keys are set, so Write goes to Update; on a fresh
		/// object or after ResetIdentity it goes to Insert.
		/// </summary>
		public virtual void Write()
		{
			// Decide if we need insert/update
			if (HasIdentity())
				Insert();
			else
				Update();
		}
		#endregion
		#region Insert_CzSklaDok
		/// <summary>
		/// Writes all 26 columns whatever their dirty flags, converting strings, the bool and dates
		/// with the same Storage helpers as Update, runs the statement through InitSource and
		/// records the inserted key values with UpdateIdentity; dirty flags and dataRowView are
		/// left as they were.
		/// </summary>
		public virtual void Insert()
		{
			// Create datasource.
			DataEngine de=new DataEngine(databaseName,
				"INSERT INTO "+SQLSafeSourceName+" (Rok, Miesiac, KRST, DSP, NrInw, SyDok, RokS, GrNum, NrDok, NrCzSkl, Nazwa, Ilo, Cena, WPBrutto, UmNarast, SDostaw, WskRozchCalk, DzZakup, DzPrzych, DzRozch, DzEkspl, RokProd, McProd, NrFabr, Opis1, Opis2) VALUES (@Rok, @Miesiac, @KRST, @DSP, @NrInw, @SyDok, @RokS, @GrNum, @NrDok, @NrCzSkl, @Nazwa, @Ilo, @Cena, @WPBrutto, @UmNarast, @SDostaw, @WskRozchCalk, @DzZakup, @DzPrzych, @DzRozch, @DzEkspl, @RokProd, @McProd, @NrFabr, @Opis1, @Opis2); SELECT SCOPE_IDENTITY();");
			
			// Add all fields
			de.AddKnown("Rok", Rok.Rok);
			// Parameters are matched to the @ placeholders by name, so each AddKnown name must
			// equal the placeholder text in the INSERT statement.
			de.AddKnown("Miesiac", Miesiac.Miesiac);
			de.AddKnown("KRST", KRST.KRST);
			de.AddKnown("DSP", Storage.StringToDbString(DSP.DSP));
			de.AddKnown("NrInw", Storage.StringToDbString(NrInw.S_Indeks));
			de.AddKnown("SyDok", Storage.StringToDbString(SyDok.SY_dokumentu_Z));
			de.AddKnown("RokS", RokS.Rok);
			de.AddKnown("GrNum", Storage.StringToDbString(GrNum));
			de.AddKnown("NrDok", NrDok.NR_dokumentu);
			de.AddKnown("NrCzSkl", NrCzSkl.NrCzSkl);
			de.AddKnown("Nazwa", Storage.StringToDbString(Nazwa.NZ_asortymentu));
			de.AddKnown("Ilo", Ilo);
			de.AddKnown("Cena", Cena.Cena);
			de.AddKnown("WPBrutto", WPBrutto.wartosc);
			de.AddKnown("UmNarast", UmNarast.wartosc);
			de.AddKnown("SDostaw", SDostaw.Konto_anal_);
			de.AddKnown("WskRozchCalk", Storage.BooleanToDbBit(WskRozchCalk.Tak_Nie_P));
			de.AddKnown("DzZakup", Storage.DateToDbString(DzZakup, format_DzZakup));
			de.AddKnown("DzPrzych", Storage.DateToDbString(DzPrzych, format_DzPrzych));
			de.AddKnown("DzRozch", Storage.DateToDbString(DzRozch, format_DzRozch));
			de.AddKnown("DzEkspl", Storage.DateToDbString(DzEkspl, format_DzEkspl));
			de.AddKnown("RokProd", RokProd.Rok);
			de.AddKnown("McProd", McProd.Miesiac);
			de.AddKnown("NrFabr", Storage.StringToDbString(NrFabr.NrFabr));
			de.AddKnown("Opis1", Storage.StringToDbString(Opis1.S_Opis));
			de.AddKnown("Opis2", Storage.StringToDbString(Opis2.S_Opis));
			de.InitSource();
			UpdateIdentity();
		}
		#endregion
		#region Update_CzSklaDok
		/// <summary>
		/// Runs nothing unless all seven identity values are set; otherwise builds the SET clause
		/// from dirty columns only and mirrors each written value into dataRowView when a row is
		/// bound.
		/// </summary>
		public virtual void Update()
		{
			// Only update if IDs.
			DataEngine de=new DataEngine(databaseName);
			if (!identityRok.HasValue || !identityMiesiac.HasValue || !identityKRST.HasValue || identityNrInw==null || identitySyDok==null || !identityNrDok.HasValue || !identityNrCzSkl.HasValue) 
				return;

			// Create set
			StringBuilder sqlSet=new StringBuilder();
			if (Rok.isDirty_Rok)
			{
				// The local shadows the property, hence this.Rok; the same boxed value goes to the
				// parameter and to the row view.
				object Rok=this.Rok.Rok;
				de.AddKnown("Rok", Rok);
				if (sqlSet.Length>0)
					sqlSet.Append(", ");
				// The first dirty column gets no leading comma: with only Rok and Ilo dirty, the
				// clause becomes Rok=@Rok, Ilo=@Ilo.
				sqlSet.Append("Rok=@Rok");
				if (dataRowView!=null)
					dataRowView["Rok"]=Rok;
			}
			if (Miesiac.isDirty_Miesiac)
			{
				object Miesiac=this.Miesiac.Miesiac;
				de.AddKnown("Miesiac", Miesiac);
				if (sqlSet.Length>0)
					sqlSet.Append(", ");
				sqlSet.Append("Miesiac=@Miesiac");
				if (dataRowView!=null)
					dataRowView["Miesiac"]=Miesiac;
			}
			if (KRST.isDirty_KRST)
			{
				object KRST=this.KRST.KRST;
				de.AddKnown("KRST", KRST);
				if (sqlSet.Length>0)
					sqlSet.Append(", ");
				sqlSet.Append("KRST=@KRST");
				if (dataRowView!=null)
					dataRowView["KRST"]=KRST;
			}
			if (DSP.isDirty_DSP)
			{
				// String values are converted before both uses, so the row view receives the
				// database form, not the raw property value.
				object DSP=Storage.StringToDbString(this.DSP.DSP);
				de.AddKnown("DSP", DSP);
				if (sqlSet.Length>0)
					sqlSet.Append(", ");
				sqlSet.Append("DSP=@DSP");
				if (dataRowView!=null)
					dataRowView["DSP"]=DSP;
			}
			if (NrInw.isDirty_S_Indeks)
			{
				object NrInw=Storage.StringToDbString(this.NrInw.S_Indeks);
				de.AddKnown("NrInw", NrInw);
				if (sqlSet.Length>0)
					sqlSet.Append(", ");
				sqlSet.Append("NrInw=@NrInw");
				if (dataRowView!=null)
					dataRowView["NrInw"]=NrInw;
			}
			if (SyDok.isDirty_SY_dokumentu_Z)
			{
				object SyDok=Storage.StringToDbString(this.SyDok.SY_dokumentu_Z);
				de.AddKnown("SyDok", SyDok);
				if (sqlSet.Length>0)
					sqlSet.Append(", ");
				sqlSet.Append("SyDok=@SyDok");
				if (dataRowView!=null)
					dataRowView["SyDok"]=SyDok;
			}
			if (RokS.isDirty_Rok)
			{
				object RokS=this.RokS.Rok;
				de.AddKnown("RokS", RokS);
				if (sqlSet.Length>0)
					sqlSet.Append(", ");
				sqlSet.Append("RokS=@RokS");
				if (dataRowView!=null)
					dataRowView["RokS"]=RokS;
			}
			if (isDirty_GrNum)
			{
				object GrNum=Storage.StringToDbString(this.GrNum);
				de.AddKnown("GrNum", GrNum);
				if (sqlSet.Length>0)
					sqlSet.Append(", ");
				sqlSet.Append("GrNum=@GrNum");
				if (dataRowView!=null)
					dataRowView["GrNum"]=GrNum;
			}
			if (NrDok.isDirty_NR_dokumentu)
			{
				object NrDok=this.NrDok.NR_dokumentu;
				de.AddKnown("NrDok", NrDok);
				if (sqlSet.Length>0)
					sqlSet.Append(", ");
				sqlSet.Append("NrDok=@NrDok");
				if (dataRowView!=null)
					dataRowView["NrDok"]=NrDok;
			}
			if (NrCzSkl.isDirty_NrCzSkl)
			{
				object NrCzSkl=this.NrCzSkl.NrCzSkl;
				de.AddKnown("NrCzSkl", NrCzSkl);
				if (sqlSet.Length>0)
					sqlSet.Append(", ");
				sqlSet.Append("NrCzSkl=@NrCzSkl");
				if (dataRowView!=null)
					dataRowView["NrCzSkl"]=NrCzSkl;
			}
			if (Nazwa.isDirty_NZ_asortymentu)
			{
				object Nazwa=Storage.StringToDbString(this.Nazwa.NZ_asortymentu);
				de.AddKnown("Nazwa", Nazwa);
				if (sqlSet.Length>0)
					sqlSet.Append(", ");
				sqlSet.Append("Nazwa=@Nazwa");
				if (dataRowView!=null)
					dataRowView["Nazwa"]=Nazwa;
			}
			if (isDirty_Ilo)
			{
				object Ilo=this.Ilo;
				de.AddKnown("Ilo", Ilo);
				if (sqlSet.Length>0)
					sqlSet.Append(", ");
				sqlSet.Append("Ilo=@Ilo");
				if (dataRowView!=null)
					dataRowView["Ilo"]=Ilo;
			}
			if (Cena.isDirty_Cena)
			{
				object Cena=this.Cena.Cena;
				de.AddKnown("Cena", Cena);
				if (sqlSet.Length>0)
					sqlSet.Append(", ");
				sqlSet.Append("Cena=@Cena");
				if (dataRowView!=null)
					dataRowView["Cena"]=Cena;
			}
			if (WPBrutto.isDirty_wartosc)
			{
				object WPBrutto=this.WPBrutto.wartosc;
				de.AddKnown("WPBrutto", WPBrutto);
				if (sqlSet.Length>0)
					sqlSet.Append(", ");
				sqlSet.Append("WPBrutto=@WPBrutto");
				if (dataRowView!=null)
					dataRowView["WPBrutto"]=WPBrutto;
			}
			if (UmNarast.isDirty_wartosc)
			{
				object UmNarast=this.UmNarast.wartosc;
				de.AddKnown("UmNarast", UmNarast);
				if (sqlSet.Length>0)
					sqlSet.Append(", ");
				sqlSet.Append("UmNarast=@UmNarast");
				if (dataRowView!=null)
					dataRowView["UmNarast"]=UmNarast;
			}
			if (SDostaw.isDirty_Konto_anal_)
			{
				object SDostaw=this.SDostaw.Konto_anal_;
				de.AddKnown("SDostaw", SDostaw);
				if (sqlSet.Length>0)
					sqlSet.Append(", ");
				sqlSet.Append("SDostaw=@SDostaw");
				if (dataRowView!=null)
					dataRowView["SDostaw"]=SDostaw;
			}
			if (WskRozchCalk.isDirty_Tak_Nie_P)
			{
				// The row view gets the converted bit value, the same object sent as the
				// parameter.
				object WskRozchCalk=Storage.BooleanToDbBit(this.WskRozchCalk.Tak_Nie_P);
				de.AddKnown("WskRozchCalk", WskRozchCalk);
				if (sqlSet.Length>0)
					sqlSet.Append(", ");
				sqlSet.Append("WskRozchCalk=@WskRozchCalk");
				if (dataRowView!=null)
					dataRowView["WskRozchCalk"]=WskRozchCalk;
			}
			if (isDirty_DzZakup)
			{
				// The row view receives the date as the formatted text stored in the char(8)
				// column, not as a DateTime.
				object DzZakup=Storage.DateToDbString(this.DzZakup, format_DzZakup);
				de.AddKnown("DzZakup", DzZakup);
				if (sqlSet.Length>0)
					sqlSet.Append(", ");
				sqlSet.Append("DzZakup=@DzZakup");
				if (dataRowView!=null)
					dataRowView["DzZakup"]=DzZakup;
			}
			if (isDirty_DzPrzych)
			{
				object DzPrzych=Storage.DateToDbString(this.DzPrzych, format_DzPrzych);
				de.AddKnown("DzPrzych", DzPrzych);
				if (sqlSet.Length>0)
					sqlSet.Append(", ");
				sqlSet.Append("DzPrzych=@DzPrzych");
				if (dataRowView!=null)
					dataRowView["DzPrzych"]=DzPrzych;
			}
			if (isDirty_DzRozch)
			{
				object DzRozch=Storage.DateToDbString(this.DzRozch, format_DzRozch);
				de.AddKnown("DzRozch", DzRozch);
				if (sqlSet.Length>0)
					sqlSet.Append(", ");
				sqlSet.Append("DzRozch=@DzRozch");
				if (dataRowView!=null)
					dataRowView["DzRozch"]=DzRozch;
			}
			if (isDirty_DzEkspl)
			{
				object DzEkspl=Storage.DateToDbString(this.DzEkspl, format_DzEkspl);
				de.AddKnown("DzEkspl", DzEkspl);
				if (sqlSet.Length>0)
					sqlSet.Append(", ");
				sqlSet.Append("DzEkspl=@DzEkspl");
				if (dataRowView!=null)
					dataRowView["DzEkspl"]=DzEkspl;
			}
			if (RokProd.isDirty_Rok)
			{
				object RokProd=this.RokProd.Rok;
				de.AddKnown("RokProd", RokProd);
				if (sqlSet.Length>0)
					sqlSet.Append(", ");
				sqlSet.Append("RokProd=@RokProd");
				if (dataRowView!=null)
					dataRowView["RokProd"]=RokProd;
			}
			if (McProd.isDirty_Miesiac)
			{
				object McProd=this.McProd.Miesiac;
				de.AddKnown("McProd", McProd);
				if (sqlSet.Length>0)
					sqlSet.Append(", ");
				sqlSet.Append("McProd=@McProd");
				if (dataRowView!=null)
					dataRowView["McProd"]=McProd;
			}
			if (NrFabr.isDirty_NrFabr)
			{
				object NrFabr=Storage.StringToDbString(this.NrFabr.NrFabr);
				de.AddKnown("NrFabr", NrFabr);
				if (sqlSet.Length>0)
					sqlSet.Append(", ");
				sqlSet.Append("NrFabr=@NrFabr");
				if (dataRowView!=null)
					dataRowView["NrFabr"]=NrFabr;
			}
			if (Opis1.isDirty_S_Opis)
			{
				object Opis1=Storage.StringToDbString(this.Opis1.S_Opis);
				de.AddKnown("Opis1", Opis1);
				if (sqlSet.Length>0)
					sqlSet.Append(", ");
				sqlSet.Append("Opis1=@Opis1");
				if (dataRowView!=null)
					dataRowView["Opis1"]=Opis1;
			}
			if (Opis2.isDirty_S_Opis)
			{
				object Opis2=Storage.StringToDbString(this.Opis2.S_Opis);
				de.AddKnown("Opis2", Opis2);
				if (sqlSet.Length>0)
					sqlSet.Append(", ");
				sqlSet.Append("Opis2=@Opis2");
				if (dataRowView!=null)
					dataRowView["Opis2"]=Opis2;
			}
			// Run the update if there is anything to set.
			if (sqlSet.Length>0)
			{
				// Add the identity keys
				de.AddKnown("KeyRok", identityRok.Value);
				// The WHERE clause uses the identity, not the fields, so a changed key still
				// matches the old row: with identityRok 2020 and Rok set to 2021, SET Rok=@Rok
				// sends 2021, WHERE Rok=@KeyRok sends 2020, and UpdateIdentity then moves
				// identityRok to 2021.
				de.AddKnown("KeyMiesiac", identityMiesiac.Value);
				de.AddKnown("KeyKRST", identityKRST.Value);
				de.AddKnown("KeyNrInw", Storage.StringToDbString(identityNrInw));
				de.AddKnown("KeySyDok", Storage.StringToDbString(identitySyDok));
				de.AddKnown("KeyNrDok", identityNrDok.Value);
				de.AddKnown("KeyNrCzSkl", identityNrCzSkl.Value);

				// SQL update
				de.SetSQL("UPDATE "+SQLSafeSourceName+" SET "+sqlSet.ToString()+" WHERE Rok=@KeyRok AND Miesiac=@KeyMiesiac AND KRST=@KeyKRST AND NrInw=@KeyNrInw AND SyDok=@KeySyDok AND NrDok=@KeyNrDok AND NrCzSkl=@KeyNrCzSkl");
				de.Execute();
				// Runs only when a column was written; dirty flags stay set here, so a second
				// Update without ResetDirty sends the same SET again.
				UpdateIdentity();
			}
		}
		#endregion
		#region Delete_CzSklaDok
		/// <summary>
		/// Deletes by the seven identity values; each .Value throws InvalidOperationException when
		/// its identity is unset, so ReadIdentity or Insert must come first. Field values, identity
		/// and dataRowView are not changed afterwards.
		/// </summary>
		public virtual void Delete()
		{
			// Delete row in the table.
			DataEngine de=new DataEngine(databaseName);
			de.AddKnown("KeyRok", identityRok.Value);
			de.AddKnown("KeyMiesiac", identityMiesiac.Value);
			de.AddKnown("KeyKRST", identityKRST.Value);
			de.AddKnown("KeyNrInw", Storage.StringToDbString(identityNrInw));
			de.AddKnown("KeySyDok", Storage.StringToDbString(identitySyDok));
			de.AddKnown("KeyNrDok", identityNrDok.Value);
			de.AddKnown("KeyNrCzSkl", identityNrCzSkl.Value);
			de.SetSQL("DELETE FROM "+SQLSafeSourceName+" WHERE Rok=@KeyRok AND Miesiac=@KeyMiesiac AND KRST=@KeyKRST AND NrInw=@KeyNrInw AND SyDok=@KeySyDok AND NrDok=@KeyNrDok AND NrCzSkl=@KeyNrCzSkl");
			de.Execute();
		}
		#endregion


	}
}
