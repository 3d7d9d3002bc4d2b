/*
 * Maps one row of a 46-column SQL table onto an object: a four-column key (Rok, Mc, NrInw, NrKol),
 * forty-one columns held in Data* wrapper objects, and five bool columns held directly with their
 * own dirty flags and change events. Rows come in through ReadIdentity and the per-column Read
 * methods. They are edited through the navigator properties and go back through Write, which picks
 * Insert or Update from the remembered key. Update sends only dirty columns and finds the row by
 * the key captured before the edit. A static stack of table names, shared by all instances, can
 * redirect the SQL elsewhere.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using KMPRuntime.Database;
using KMPRuntime.Lang;

namespace RalsaDex
{
	/// <summary>
	/// One instance holds one row: the column values, their dirty flags, the remembered key and an
	/// optional bound DataRowView. Only the database name, the original table name and the
	/// table-name stack are static. The filter, field list and order set through the setters are
	/// used only when GetSource builds a DataEngine. Insert, Update, Delete and CreateTable build
	/// their own statements and ignore those three values.
	/// </summary>
	public class TableDokPrzerz : ISqlTable
	{
		#region field declarations

		/// <summary>
		/// Each wrapper carries one column. The code below reads and writes it through a value
		/// property such as Rok.Rok or Mc.Miesiac, and a FieldStack restore writes the raw field_
		/// member. IsDirty, ResetDirty and Update test or clear the isDirty_ member. Several
		/// columns share a wrapper type, so the code uses the wrapper's member name rather than the
		/// column name, for example RokS.Rok and PartRokS.Rok.
		/// </summary>
		private DataRok data_Rok = new DataRok();
		private DataMiesiac data_Mc = new DataMiesiac();
		/// <summary>
		/// NrInw is the third part of the row key and the only string part. GetStructure declares
		/// it varchar(10) not null. A null identityNrInw is one of the conditions that make
		/// HasIdentity true and send Write to Insert.
		/// </summary>
		private DataS_Indeks data_NrInw = new DataS_Indeks();
		private DataNr_kolejny data_NrKol = new DataNr_kolejny();
		/// <summary>
		/// SyDok, GrDok and GrNr here, and PartSyDok and PartGrNum further down, all use the same
		/// wrapper type. Their values are reached through SY_dokumentu_Z and their flags through
		/// isDirty_SY_dokumentu_Z.
		/// </summary>
		private DataSY_dokumentu_Z data_SyDok = new DataSY_dokumentu_Z();
		private DataSY_dokumentu_Z data_GrDok = new DataSY_dokumentu_Z();
		private DataSySlownik data_SyOper = new DataSySlownik();
		private DataRok data_RokS = new DataRok();
		private DataNR_dokumentu data_NrDok = new DataNR_dokumentu();
		private DataSY_dokumentu_Z data_GrNr = new DataSY_dokumentu_Z();
		/// <summary>
		/// The three DataData columns, and PartDzWyst below, map to datetime not null columns.
		/// Every write path converts them with Storage.DateToDbDate: Insert, Update and the Prepare
		/// methods.
		/// </summary>
		private DataData data_DzSyst = new DataData();
		private DataData data_DzWyst = new DataData();
		private DataData data_DzReal = new DataData();
		/// <summary>
		/// KRST and PartKRST share a wrapper type whose value member is also named KRST, which is
		/// why the code reads KRST.KRST.
		/// </summary>
		private DataKRST data_KRST = new DataKRST();
		private DataDSP data_DSP = new DataDSP();
		private DataNZ_asortymentu data_Nazwa = new DataNZ_asortymentu();
		private DataSY_zakladu_Z data_SyZak = new DataSY_zakladu_Z();
		/// <summary>
		/// SyStan and SyMod, like PartSyStan and PartSyMod, use the same wrapper type and are int
		/// columns. Together with SyZak and KRST they form the middle of ordering keys 4 and 5
		/// returned by GetKey.
		/// </summary>
		private DataKonto_anal_ data_SyStan = new DataKonto_anal_();
		private DataKonto_anal_ data_SyMod = new DataKonto_anal_();
		/// <summary>
		/// WPBrutto and UmNarast are decimal(14,2) columns. This class passes their values to the
		/// database as decimals and does not round them first.
		/// </summary>
		private DataS_Podsumowanie data_WPBrutto = new DataS_Podsumowanie();
		private DataS_Podsumowanie data_UmNarast = new DataS_Podsumowanie();
		/// <summary>
		/// Tresc1 and Tresc2 are varchar(20) columns held in a DataNrFabr wrapper and are read and
		/// written through its NrFabr member.
		/// </summary>
		private DataNrFabr data_Tresc1 = new DataNrFabr();
		private DataNrFabr data_Tresc2 = new DataNrFabr();
		/// <summary>
		/// The Part* fields use the same wrapper types as the matching main columns (PartKRST like
		/// KRST, PartNrInw like NrInw, and so on). They are separate objects with separate dirty
		/// flags. None of them is part of the row key or of any ordering key.
		/// </summary>
		private DataKRST data_PartKRST = new DataKRST();
		private DataS_Indeks data_PartNrInw = new DataS_Indeks();
		private DataSY_zakladu_Z data_PartSyZak = new DataSY_zakladu_Z();
		private DataKonto_anal_ data_PartSyStan = new DataKonto_anal_();
		private DataKonto_anal_ data_PartSyMod = new DataKonto_anal_();
		private DataRok data_PartRokS = new DataRok();
		private DataSY_dokumentu_Z data_PartSyDok = new DataSY_dokumentu_Z();
		private DataSY_dokumentu_Z data_PartGrNum = new DataSY_dokumentu_Z();
		private DataNR_dokumentu data_PartNrDok = new DataNR_dokumentu();
		private DataData data_PartDzWyst = new DataData();
		/// <summary>
		/// RokDot and McDot reuse the year and month wrapper types of the key columns but are
		/// ordinary data here. Update can change them without affecting its WHERE clause.
		/// </summary>
		private DataRok data_RokDot = new DataRok();
		private DataMiesiac data_McDot = new DataMiesiac();
		/// <summary>
		/// Num1 to Num3 follow the WPBrutto pattern as decimal(14,2) columns. Opis1 to Opis3 are
		/// varchar(60) strings that go through Storage.StringToDbString on every write.
		/// </summary>
		private DataS_Podsumowanie data_Num1 = new DataS_Podsumowanie();
		private DataS_Podsumowanie data_Num2 = new DataS_Podsumowanie();
		private DataS_Podsumowanie data_Num3 = new DataS_Podsumowanie();
		private DataS_Opis data_Opis1 = new DataS_Opis();
		private DataS_Opis data_Opis2 = new DataS_Opis();
		private DataS_Opis data_Opis3 = new DataS_Opis();
		#endregion

		#region navigators

		/// <summary>
		/// Each navigator returns the same wrapper instance for the life of the object. All code in
		/// this class reaches the wrappers through these virtual properties rather than the private
		/// fields, including IsDirty, Insert, Update and UpdateIdentity. A subclass that overrides
		/// a navigator therefore changes which object is read, persisted and checked for changes.
		/// </summary>
		public virtual DataRok Rok { get { return data_Rok; } }
		public virtual DataMiesiac Mc { get { return data_Mc; } }
		public virtual DataS_Indeks NrInw { get { return data_NrInw; } }
		public virtual DataNr_kolejny NrKol { get { return data_NrKol; } }
		public virtual DataSY_dokumentu_Z SyDok { get { return data_SyDok; } }
		public virtual DataSY_dokumentu_Z GrDok { get { return data_GrDok; } }
		public virtual DataSySlownik SyOper { get { return data_SyOper; } }
		public virtual DataRok RokS { get { return data_RokS; } }
		public virtual DataNR_dokumentu NrDok { get { return data_NrDok; } }
		public virtual DataSY_dokumentu_Z GrNr { get { return data_GrNr; } }
		public virtual DataData DzSyst { get { return data_DzSyst; } }
		public virtual DataData DzWyst { get { return data_DzWyst; } }
		public virtual DataData DzReal { get { return data_DzReal; } }
		public virtual DataKRST KRST { get { return data_KRST; } }
		public virtual DataDSP DSP { get { return data_DSP; } }
		public virtual DataNZ_asortymentu Nazwa { get { return data_Nazwa; } }
		public virtual DataSY_zakladu_Z SyZak { get { return data_SyZak; } }
		public virtual DataKonto_anal_ SyStan { get { return data_SyStan; } }
		public virtual DataKonto_anal_ SyMod { get { return data_SyMod; } }
		public virtual DataS_Podsumowanie WPBrutto { get { return data_WPBrutto; } }
		public virtual DataS_Podsumowanie UmNarast { get { return data_UmNarast; } }
		public virtual DataNrFabr Tresc1 { get { return data_Tresc1; } }
		public virtual DataNrFabr Tresc2 { get { return data_Tresc2; } }
		public virtual DataKRST PartKRST { get { return data_PartKRST; } }
		public virtual DataS_Indeks PartNrInw { get { return data_PartNrInw; } }
		public virtual DataSY_zakladu_Z PartSyZak { get { return data_PartSyZak; } }
		public virtual DataKonto_anal_ PartSyStan { get { return data_PartSyStan; } }
		public virtual DataKonto_anal_ PartSyMod { get { return data_PartSyMod; } }
		public virtual DataRok PartRokS { get { return data_PartRokS; } }
		public virtual DataSY_dokumentu_Z PartSyDok { get { return data_PartSyDok; } }
		public virtual DataSY_dokumentu_Z PartGrNum { get { return data_PartGrNum; } }
		public virtual DataNR_dokumentu PartNrDok { get { return data_PartNrDok; } }
		public virtual DataData PartDzWyst { get { return data_PartDzWyst; } }
		public virtual DataRok RokDot { get { return data_RokDot; } }
		public virtual DataMiesiac McDot { get { return data_McDot; } }
		public virtual DataS_Podsumowanie Num1 { get { return data_Num1; } }
		public virtual DataS_Podsumowanie Num2 { get { return data_Num2; } }
		public virtual DataS_Podsumowanie Num3 { get { return data_Num3; } }
		public virtual DataS_Opis Opis1 { get { return data_Opis1; } }
		public virtual DataS_Opis Opis2 { get { return data_Opis2; } }
		public virtual DataS_Opis Opis3 { get { return data_Opis3; } }
		#endregion

		#region properties
		#region properties for WskPrzerz

		/// <summary>
		/// The same format string goes to Language.ValBool when parsing and to Language.Str when
		/// formatting, so WskPrzerz_String uses one format in both directions. FormatWskPrzerz
		/// exposes it to callers.
		/// </summary>
		private const string format_WskPrzerz = "X";

		/// <summary>
		/// The raw-setter delegate in RegisterWskPrzerz writes this field directly. Such a write
		/// skips the dirty flag and the change event that the property setter raises.
		/// </summary>
		public bool field_WskPrzerz;
		/// <summary>
		/// Only the property setter sets this flag, and only when the value actually changes.
		/// IsDirty and Update read it, and only ResetDirty clears it. The flag stays set even if
		/// the value is later changed back.
		/// </summary>
		public bool isDirty_WskPrzerz;

		public virtual string FormatWskPrzerz { get { return format_WskPrzerz; } }
		/// <summary>
		/// Example: with field_WskPrzerz false, setting true stores true, sets isDirty_WskPrzerz
		/// and raises eventUpdate_WskPrzerz. Setting true again does nothing. Setting false
		/// afterwards raises the event again, and the flag stays true.
		/// </summary>
		public virtual bool WskPrzerz
		{
			set
			{
				// Comparing first means that assigning the current value again, such as a bulk
				// read of an unchanged row, neither marks the column dirty nor notifies listeners.
				if (field_WskPrzerz != value)
				{
					field_WskPrzerz = value;
					isDirty_WskPrzerz = true;
						// The handler is null until something subscribes, and becomes null again
						// when the last subscriber is removed, hence the check. Listeners receive
						// this object as sender and null event arguments.
						if (updateHandler_WskPrzerz != null) updateHandler_WskPrzerz(this, null);
				}
			}
			get { return field_WskPrzerz; }
		}

		/// <summary>
		/// String view of WskPrzerz. Both directions go through the bool property, so a parsed
		/// value passes the same change check, sets the same dirty flag and raises the same event.
		/// </summary>
		public virtual string WskPrzerz_String
		{
			set { WskPrzerz = Language.ValBool(value, format_WskPrzerz); }
			get { return Language.Str(WskPrzerz, format_WskPrzerz); }
		}
		#endregion

		#region properties for PrzeTran

		private const string format_PrzeTran = "X";

		public bool field_PrzeTran;
		public bool isDirty_PrzeTran;

		public virtual string FormatPrzeTran { get { return format_PrzeTran; } }
		/// <summary>
		/// PrzeTran, Log1, Log2 and Log3 repeat the WskPrzerz pattern exactly. Each has a bool held
		/// in this class, a public raw field, a public dirty flag, and an event raised only when
		/// the assigned value differs.
		/// </summary>
		public virtual bool PrzeTran
		{
			set
			{
				if (field_PrzeTran != value)
				{
					field_PrzeTran = value;
					// This flag decides whether Update adds PrzeTran=@PrzeTran to its SET list.
					isDirty_PrzeTran = true;
						if (updateHandler_PrzeTran != null) updateHandler_PrzeTran(this, null);
				}
			}
			get { return field_PrzeTran; }
		}

		public virtual string PrzeTran_String
		{
			// Parsing goes through the PrzeTran property, so text that parses to the current value
			// sets no dirty flag and raises no event.
			set { PrzeTran = Language.ValBool(value, format_PrzeTran); }
			get { return Language.Str(PrzeTran, format_PrzeTran); }
		}
		#endregion

		#region properties for Log1

		private const string format_Log1 = "X";

		public bool field_Log1;
		public bool isDirty_Log1;

		public virtual string FormatLog1 { get { return format_Log1; } }
		/// <summary>
		/// Log1 behaves like WskPrzerz. Insert always writes it as a bit column, and Update writes
		/// it only when its flag is set.
		/// </summary>
		public virtual bool Log1
		{
			set
			{
				if (field_Log1 != value)
				{
					field_Log1 = value;
					isDirty_Log1 = true;
						if (updateHandler_Log1 != null) updateHandler_Log1(this, null);
				}
			}
			get { return field_Log1; }
		}

		public virtual string Log1_String
		{
			set { Log1 = Language.ValBool(value, format_Log1); }
			get { return Language.Str(Log1, format_Log1); }
		}
		#endregion

		#region properties for Log2

		private const string format_Log2 = "X";

		public bool field_Log2;
		public bool isDirty_Log2;

		public virtual string FormatLog2 { get { return format_Log2; } }
		public virtual bool Log2
		{
			set
			{
				if (field_Log2 != value)
				{
					field_Log2 = value;
					isDirty_Log2 = true;
						if (updateHandler_Log2 != null) updateHandler_Log2(this, null);
				}
			}
			get { return field_Log2; }
		}

		public virtual string Log2_String
		{
			set { Log2 = Language.ValBool(value, format_Log2); }
			get { return Language.Str(Log2, format_Log2); }
		}
		#endregion

		#region properties for Log3

		private const string format_Log3 = "X";

		public bool field_Log3;
		public bool isDirty_Log3;

		public virtual string FormatLog3 { get { return format_Log3; } }
		public virtual bool Log3
		{
			set
			{
				if (field_Log3 != value)
				{
					field_Log3 = value;
					isDirty_Log3 = true;
						// Listeners run synchronously inside the setter, after the new value and
						// the dirty flag are stored, so a handler that reads Log3 sees the new
						// value.
						if (updateHandler_Log3 != null) updateHandler_Log3(this, null);
				}
			}
			get { return field_Log3; }
		}

		public virtual string Log3_String
		{
			set { Log3 = Language.ValBool(value, format_Log3); }
			get { return Language.Str(Log3, format_Log3); }
		}
		#endregion
		#endregion

		#region change event notifiers

		/// <summary>
		/// Backing delegate for eventUpdate_WskPrzerz, invoked by the WskPrzerz setter. A null
		/// value means there are no subscribers.
		/// </summary>
		private EventHandler updateHandler_WskPrzerz;
		public event EventHandler eventUpdate_WskPrzerz
		{
			// Delegate.Combine appends the handler to the invocation list, so subscribing the same
			// handler twice makes it run twice per change.
			add { updateHandler_WskPrzerz = (EventHandler)Delegate.Combine(updateHandler_WskPrzerz, value); }
			// Delegate.Remove drops the last occurrence of the handler and returns the list
			// unchanged if the handler is absent. Removing the only handler leaves null, which the
			// setter's null check relies on.
			remove { updateHandler_WskPrzerz = (EventHandler)Delegate.Remove(updateHandler_WskPrzerz, value); }
		}

		/// <summary>
		/// The remaining four events follow the same pattern, each tied to the setter of its own
		/// bool column.
		/// </summary>
		private EventHandler updateHandler_PrzeTran;
		public event EventHandler eventUpdate_PrzeTran
		{
			add { updateHandler_PrzeTran = (EventHandler)Delegate.Combine(updateHandler_PrzeTran, value); }
			remove { updateHandler_PrzeTran = (EventHandler)Delegate.Remove(updateHandler_PrzeTran, value); }
		}

		private EventHandler updateHandler_Log1;
		public event EventHandler eventUpdate_Log1
		{
			add { updateHandler_Log1 = (EventHandler)Delegate.Combine(updateHandler_Log1, value); }
			remove { updateHandler_Log1 = (EventHandler)Delegate.Remove(updateHandler_Log1, value); }
		}

		private EventHandler updateHandler_Log2;
		public event EventHandler eventUpdate_Log2
		{
			add { updateHandler_Log2 = (EventHandler)Delegate.Combine(updateHandler_Log2, value); }
			remove { updateHandler_Log2 = (EventHandler)Delegate.Remove(updateHandler_Log2, value); }
		}

		private EventHandler updateHandler_Log3;
		public event EventHandler eventUpdate_Log3
		{
			add { updateHandler_Log3 = (EventHandler)Delegate.Combine(updateHandler_Log3, value); }
			remove { updateHandler_Log3 = (EventHandler)Delegate.Remove(updateHandler_Log3, value); }
		}
		#endregion

		#region identity management

		/// <summary>
		/// Row view bound by ReadIdentity. Update writes each value it sends back into this row
		/// view. ResetIdentity drops it, and Insert leaves it as it was.
		/// </summary>
		private DataRowView dataRowView;
		/// <summary>
		/// The four identity fields remember the key of the stored row, separately from the
		/// editable Rok, Mc, NrInw and NrKol wrappers. Update and Delete use these values in their
		/// WHERE clause, so the key columns themselves can be edited and the original row is still
		/// the one changed. A null in any of them makes HasIdentity true.
		/// </summary>
		private int? identityRok;
		private int? identityMc;
		private string identityNrInw;
		private int? identityNrKol;

		/// <summary>
		/// Forgets the bound row and the stored key, so HasIdentity becomes true and the next Write
		/// inserts a new row instead of updating. Column values and dirty flags are left untouched.
		/// </summary>
		public virtual void ResetIdentity()
		{
			dataRowView = null;
			identityRok = null;
			identityMc = null;
			identityNrInw = null;
			identityNrKol = null;
		}

		/// <summary>
		/// Binds this object to a row view and takes the stored key from its Rok, Mc, NrInw and
		/// NrKol columns. Only the key is read here; the per-column Read methods load the other
		/// columns.
		/// </summary>
		public virtual void ReadIdentity(System.Data.DataRowView dataRowView)
		{
			// Kept for Update, which copies each value it sends back into this row view.
			this.dataRowView = dataRowView;

			// The key columns are converted with the same Storage helpers the Read methods use, so
			// the stored identity and the values loaded into the wrappers are converted the same
			// way.
			identityRok = Storage.DbIntegerToInt(dataRowView["Rok"]);
			identityMc = Storage.DbIntegerToInt(dataRowView["Mc"]);
			identityNrInw = Storage.DbStringToString(dataRowView["NrInw"]);
			identityNrKol = Storage.DbIntegerToInt(dataRowView["NrKol"]);
		}

		/// <summary>
		/// Copies the current key wrappers into the identity fields. Insert calls it after
		/// inserting, and Update calls it after running a statement.
		/// </summary>
		private void UpdateIdentity()
		{
			identityRok = Rok.field_Rok;
			identityMc = Mc.field_Miesiac;
			identityNrInw = NrInw.field_S_Indeks;
			identityNrKol = NrKol.field_Nr_kolejny;
		}
		#endregion

		#region bulk read handling

		/// <summary>
		/// Each Read method copies one column of a row view into its wrapper by column name,
		/// converting with the Storage helper for the column's type: DbIntegerToInt,
		/// DbStringToString, DbDateToDate, DbNumberToDecimal or DbBoolToBoolean. Values are
		/// assigned through the value properties, not the field_ members. The column name must
		/// exist in the row view, or the indexer throws.
		/// </summary>
		public virtual void ReadRok(System.Data.DataRowView dataRowView)
		{ Rok.Rok = Storage.DbIntegerToInt(dataRowView["Rok"]); }

		public virtual void ReadMc(System.Data.DataRowView dataRowView)
		{ Mc.Miesiac = Storage.DbIntegerToInt(dataRowView["Mc"]); }

		public virtual void ReadNrInw(System.Data.DataRowView dataRowView)
		{ NrInw.S_Indeks = Storage.DbStringToString(dataRowView["NrInw"]); }

		public virtual void ReadNrKol(System.Data.DataRowView dataRowView)
		{ NrKol.Nr_kolejny = Storage.DbIntegerToInt(dataRowView["NrKol"]); }

		public virtual void ReadSyDok(System.Data.DataRowView dataRowView)
		{ SyDok.SY_dokumentu_Z = Storage.DbStringToString(dataRowView["SyDok"]); }

		public virtual void ReadGrDok(System.Data.DataRowView dataRowView)
		{ GrDok.SY_dokumentu_Z = Storage.DbStringToString(dataRowView["GrDok"]); }

		public virtual void ReadSyOper(System.Data.DataRowView dataRowView)
		{ SyOper.SySlownik = Storage.DbStringToString(dataRowView["SyOper"]); }

		public virtual void ReadRokS(System.Data.DataRowView dataRowView)
		{ RokS.Rok = Storage.DbIntegerToInt(dataRowView["RokS"]); }

		public virtual void ReadNrDok(System.Data.DataRowView dataRowView)
		{ NrDok.NR_dokumentu = Storage.DbIntegerToInt(dataRowView["NrDok"]); }

		public virtual void ReadGrNr(System.Data.DataRowView dataRowView)
		{ GrNr.SY_dokumentu_Z = Storage.DbStringToString(dataRowView["GrNr"]); }

		/// <summary>
		/// Dates come back through Storage.DbDateToDate; the write paths convert the other way with
		/// Storage.DateToDbDate.
		/// </summary>
		public virtual void ReadDzSyst(System.Data.DataRowView dataRowView)
		{ DzSyst.Data = Storage.DbDateToDate(dataRowView["DzSyst"]); }

		public virtual void ReadDzWyst(System.Data.DataRowView dataRowView)
		{ DzWyst.Data = Storage.DbDateToDate(dataRowView["DzWyst"]); }

		public virtual void ReadDzReal(System.Data.DataRowView dataRowView)
		{ DzReal.Data = Storage.DbDateToDate(dataRowView["DzReal"]); }

		public virtual void ReadKRST(System.Data.DataRowView dataRowView)
		{ KRST.KRST = Storage.DbIntegerToInt(dataRowView["KRST"]); }

		public virtual void ReadDSP(System.Data.DataRowView dataRowView)
		{ DSP.DSP = Storage.DbStringToString(dataRowView["DSP"]); }

		public virtual void ReadNazwa(System.Data.DataRowView dataRowView)
		{ Nazwa.NZ_asortymentu = Storage.DbStringToString(dataRowView["Nazwa"]); }

		public virtual void ReadSyZak(System.Data.DataRowView dataRowView)
		{ SyZak.SY_zakladu_Z = Storage.DbIntegerToInt(dataRowView["SyZak"]); }

		public virtual void ReadSyStan(System.Data.DataRowView dataRowView)
		{ SyStan.Konto_anal_ = Storage.DbIntegerToInt(dataRowView["SyStan"]); }

		public virtual void ReadSyMod(System.Data.DataRowView dataRowView)
		{ SyMod.Konto_anal_ = Storage.DbIntegerToInt(dataRowView["SyMod"]); }

		public virtual void ReadWPBrutto(System.Data.DataRowView dataRowView)
		{ WPBrutto.S_Podsumowanie = Storage.DbNumberToDecimal(dataRowView["WPBrutto"]); }

		public virtual void ReadUmNarast(System.Data.DataRowView dataRowView)
		{ UmNarast.S_Podsumowanie = Storage.DbNumberToDecimal(dataRowView["UmNarast"]); }

		/// <summary>
		/// Unlike the wrapper reads, this assigns this class's own WskPrzerz property. Reading a
		/// value that differs from the current one sets isDirty_WskPrzerz and raises
		/// eventUpdate_WskPrzerz, and the flag stays set until ResetDirty.
		/// </summary>
		public virtual void ReadWskPrzerz(System.Data.DataRowView dataRowView)
		{ WskPrzerz = Storage.DbBoolToBoolean(dataRowView["WskPrzerz"]); }

		public virtual void ReadTresc1(System.Data.DataRowView dataRowView)
		{ Tresc1.NrFabr = Storage.DbStringToString(dataRowView["Tresc1"]); }

		public virtual void ReadTresc2(System.Data.DataRowView dataRowView)
		{ Tresc2.NrFabr = Storage.DbStringToString(dataRowView["Tresc2"]); }

		/// <summary>
		/// The Part* reads use the same converters as the matching main columns, one per column
		/// name prefixed with Part.
		/// </summary>
		public virtual void ReadPartKRST(System.Data.DataRowView dataRowView)
		{ PartKRST.KRST = Storage.DbIntegerToInt(dataRowView["PartKRST"]); }

		public virtual void ReadPartNrInw(System.Data.DataRowView dataRowView)
		{ PartNrInw.S_Indeks = Storage.DbStringToString(dataRowView["PartNrInw"]); }

		public virtual void ReadPartSyZak(System.Data.DataRowView dataRowView)
		{ PartSyZak.SY_zakladu_Z = Storage.DbIntegerToInt(dataRowView["PartSyZak"]); }

		public virtual void ReadPartSyStan(System.Data.DataRowView dataRowView)
		{ PartSyStan.Konto_anal_ = Storage.DbIntegerToInt(dataRowView["PartSyStan"]); }

		public virtual void ReadPartSyMod(System.Data.DataRowView dataRowView)
		{ PartSyMod.Konto_anal_ = Storage.DbIntegerToInt(dataRowView["PartSyMod"]); }

		public virtual void ReadPartRokS(System.Data.DataRowView dataRowView)
		{ PartRokS.Rok = Storage.DbIntegerToInt(dataRowView["PartRokS"]); }

		public virtual void ReadPartSyDok(System.Data.DataRowView dataRowView)
		{ PartSyDok.SY_dokumentu_Z = Storage.DbStringToString(dataRowView["PartSyDok"]); }

		public virtual void ReadPartGrNum(System.Data.DataRowView dataRowView)
		{ PartGrNum.SY_dokumentu_Z = Storage.DbStringToString(dataRowView["PartGrNum"]); }

		public virtual void ReadPartNrDok(System.Data.DataRowView dataRowView)
		{ PartNrDok.NR_dokumentu = Storage.DbIntegerToInt(dataRowView["PartNrDok"]); }

		public virtual void ReadPartDzWyst(System.Data.DataRowView dataRowView)
		{ PartDzWyst.Data = Storage.DbDateToDate(dataRowView["PartDzWyst"]); }

		/// <summary>
		/// RokDot and McDot are read through the year and month wrappers with DbIntegerToInt, like
		/// Rok and Mc.
		/// </summary>
		public virtual void ReadRokDot(System.Data.DataRowView dataRowView)
		{ RokDot.Rok = Storage.DbIntegerToInt(dataRowView["RokDot"]); }

		public virtual void ReadMcDot(System.Data.DataRowView dataRowView)
		{ McDot.Miesiac = Storage.DbIntegerToInt(dataRowView["McDot"]); }

		/// <summary>
		/// PrzeTran and the three Log reads below go through this class's own setters. Like
		/// ReadWskPrzerz, they can set their dirty flags and raise events.
		/// </summary>
		public virtual void ReadPrzeTran(System.Data.DataRowView dataRowView)
		{ PrzeTran = Storage.DbBoolToBoolean(dataRowView["PrzeTran"]); }

		public virtual void ReadLog1(System.Data.DataRowView dataRowView)
		{ Log1 = Storage.DbBoolToBoolean(dataRowView["Log1"]); }

		public virtual void ReadLog2(System.Data.DataRowView dataRowView)
		{ Log2 = Storage.DbBoolToBoolean(dataRowView["Log2"]); }

		public virtual void ReadLog3(System.Data.DataRowView dataRowView)
		{ Log3 = Storage.DbBoolToBoolean(dataRowView["Log3"]); }

		public virtual void ReadNum1(System.Data.DataRowView dataRowView)
		{ Num1.S_Podsumowanie = Storage.DbNumberToDecimal(dataRowView["Num1"]); }

		public virtual void ReadNum2(System.Data.DataRowView dataRowView)
		{ Num2.S_Podsumowanie = Storage.DbNumberToDecimal(dataRowView["Num2"]); }

		public virtual void ReadNum3(System.Data.DataRowView dataRowView)
		{ Num3.S_Podsumowanie = Storage.DbNumberToDecimal(dataRowView["Num3"]); }

		public virtual void ReadOpis1(System.Data.DataRowView dataRowView)
		{ Opis1.S_Opis = Storage.DbStringToString(dataRowView["Opis1"]); }

		public virtual void ReadOpis2(System.Data.DataRowView dataRowView)
		{ Opis2.S_Opis = Storage.DbStringToString(dataRowView["Opis2"]); }

		public virtual void ReadOpis3(System.Data.DataRowView dataRowView)
		{ Opis3.S_Opis = Storage.DbStringToString(dataRowView["Opis3"]); }
		#endregion

		#region conversion between DB and fields

		#region preparation methods for Rok

		/// <summary>
		/// The decimal-to-int cast truncates toward zero and is checked. For example, 2019.9m
		/// becomes 2019, -1.5m becomes -1, and a value outside Int32 such as 3000000000m throws
		/// OverflowException.
		/// </summary>
		public virtual object PrepareRok(decimal val) { return (int)val; }
		/// <summary>
		/// Object entry point. Null stays null; anything else is turned into a decimal by
		/// Storage.NumberToDecimal and passed to the decimal overload, so every numeric input gets
		/// the same truncation.
		/// </summary>
		public virtual object PrepareRok(object val)
		{
			if (val == null) return null;
			return PrepareRok(Storage.NumberToDecimal(val));
		}
		#endregion

		#region preparation methods for Mc

		public virtual object PrepareMc(decimal val) { return (int)val; }
		public virtual object PrepareMc(object val)
		{
			if (val == null) return null;
			return PrepareMc(Storage.NumberToDecimal(val));
		}
		#endregion

		#region preparation methods for NrInw

		/// <summary>
		/// String columns go through Storage.StringToDbString, the same conversion Insert and
		/// Update apply before sending.
		/// </summary>
		public virtual object PrepareNrInw(string val) { return Storage.StringToDbString(val); }
		public virtual object PrepareNrInw(object val)
		{
			if (val == null) return null;
			// The cast requires a string. Any other non-null type, such as a boxed int, throws
			// InvalidCastException instead of being converted.
			return PrepareNrInw((string)val);
		}
		#endregion

		#region preparation methods for NrKol

		public virtual object PrepareNrKol(decimal val) { return (int)val; }
		public virtual object PrepareNrKol(object val)
		{
			if (val == null) return null;
			return PrepareNrKol(Storage.NumberToDecimal(val));
		}
		#endregion

		#region preparation methods for SyDok

		public virtual object PrepareSyDok(string val) { return Storage.StringToDbString(val); }
		public virtual object PrepareSyDok(object val)
		{
			if (val == null) return null;
			return PrepareSyDok((string)val);
		}
		#endregion

		#region preparation methods for GrDok

		public virtual object PrepareGrDok(string val) { return Storage.StringToDbString(val); }
		public virtual object PrepareGrDok(object val)
		{
			if (val == null) return null;
			return PrepareGrDok((string)val);
		}
		#endregion

		#region preparation methods for SyOper

		public virtual object PrepareSyOper(string val) { return Storage.StringToDbString(val); }
		public virtual object PrepareSyOper(object val)
		{
			if (val == null) return null;
			return PrepareSyOper((string)val);
		}
		#endregion

		#region preparation methods for RokS

		public virtual object PrepareRokS(decimal val) { return (int)val; }
		public virtual object PrepareRokS(object val)
		{
			if (val == null) return null;
			return PrepareRokS(Storage.NumberToDecimal(val));
		}
		#endregion

		#region preparation methods for NrDok

		public virtual object PrepareNrDok(decimal val) { return (int)val; }
		public virtual object PrepareNrDok(object val)
		{
			if (val == null) return null;
			return PrepareNrDok(Storage.NumberToDecimal(val));
		}
		#endregion

		#region preparation methods for GrNr

		public virtual object PrepareGrNr(string val) { return Storage.StringToDbString(val); }
		public virtual object PrepareGrNr(object val)
		{
			if (val == null) return null;
			return PrepareGrNr((string)val);
		}
		#endregion

		#region preparation methods for DzSyst

		/// <summary>
		/// Dates go through Storage.DateToDbDate, the same conversion Insert and Update use for
		/// DzSyst.
		/// </summary>
		public virtual object PrepareDzSyst(DateTime val) { return Storage.DateToDbDate(val); }
		public virtual object PrepareDzSyst(object val)
		{
			if (val == null) return null;
			// The unboxing cast accepts only a boxed DateTime; a date given as a string throws
			// InvalidCastException.
			return PrepareDzSyst((DateTime)val);
		}
		#endregion

		#region preparation methods for DzWyst

		public virtual object PrepareDzWyst(DateTime val) { return Storage.DateToDbDate(val); }
		public virtual object PrepareDzWyst(object val)
		{
			if (val == null) return null;
			return PrepareDzWyst((DateTime)val);
		}
		#endregion

		#region preparation methods for DzReal

		public virtual object PrepareDzReal(DateTime val) { return Storage.DateToDbDate(val); }
		public virtual object PrepareDzReal(object val)
		{
			if (val == null) return null;
			return PrepareDzReal((DateTime)val);
		}
		#endregion

		#region preparation methods for KRST

		public virtual object PrepareKRST(decimal val) { return (int)val; }
		public virtual object PrepareKRST(object val)
		{
			if (val == null) return null;
			return PrepareKRST(Storage.NumberToDecimal(val));
		}
		#endregion

		#region preparation methods for DSP

		public virtual object PrepareDSP(string val) { return Storage.StringToDbString(val); }
		public virtual object PrepareDSP(object val)
		{
			if (val == null) return null;
			return PrepareDSP((string)val);
		}
		#endregion

		#region preparation methods for Nazwa

		public virtual object PrepareNazwa(string val) { return Storage.StringToDbString(val); }
		public virtual object PrepareNazwa(object val)
		{
			if (val == null) return null;
			return PrepareNazwa((string)val);
		}
		#endregion

		#region preparation methods for SyZak

		/// <summary>
		/// SyZak is an int column, so a fractional input is truncated as in PrepareRok.
		/// </summary>
		public virtual object PrepareSyZak(decimal val) { return (int)val; }
		public virtual object PrepareSyZak(object val)
		{
			if (val == null) return null;
			return PrepareSyZak(Storage.NumberToDecimal(val));
		}
		#endregion

		#region preparation methods for SyStan

		public virtual object PrepareSyStan(decimal val) { return (int)val; }
		public virtual object PrepareSyStan(object val)
		{
			if (val == null) return null;
			return PrepareSyStan(Storage.NumberToDecimal(val));
		}
		#endregion

		#region preparation methods for SyMod

		public virtual object PrepareSyMod(decimal val) { return (int)val; }
		public virtual object PrepareSyMod(object val)
		{
			if (val == null) return null;
			return PrepareSyMod(Storage.NumberToDecimal(val));
		}
		#endregion

		#region preparation methods for WPBrutto

		/// <summary>
		/// Monetary values are returned unchanged as decimal. Nothing here rounds them to the two
		/// places declared by decimal(14,2).
		/// </summary>
		public virtual object PrepareWPBrutto(decimal val) { return val; }
		public virtual object PrepareWPBrutto(object val)
		{
			if (val == null) return null;
			return PrepareWPBrutto(Storage.NumberToDecimal(val));
		}
		#endregion

		#region preparation methods for UmNarast

		public virtual object PrepareUmNarast(decimal val) { return val; }
		public virtual object PrepareUmNarast(object val)
		{
			if (val == null) return null;
			return PrepareUmNarast(Storage.NumberToDecimal(val));
		}
		#endregion

		#region preparation methods for WskPrzerz

		/// <summary>
		/// Bools become the database bit value through Storage.BooleanToDbBit, the same conversion
		/// Insert and Update use.
		/// </summary>
		public virtual object PrepareWskPrzerz(bool val) { return Storage.BooleanToDbBit(val); }
		public virtual object PrepareWskPrzerz(object val)
		{
			if (val == null) return null;
			// Unboxing requires a boxed bool; an integer 0 or 1 throws InvalidCastException.
			return PrepareWskPrzerz((bool)val);
		}
		#endregion

		#region preparation methods for Tresc1

		public virtual object PrepareTresc1(string val) { return Storage.StringToDbString(val); }
		public virtual object PrepareTresc1(object val)
		{
			if (val == null) return null;
			return PrepareTresc1((string)val);
		}
		#endregion

		#region preparation methods for Tresc2

		public virtual object PrepareTresc2(string val) { return Storage.StringToDbString(val); }
		public virtual object PrepareTresc2(object val)
		{
			if (val == null) return null;
			return PrepareTresc2((string)val);
		}
		#endregion

		#region preparation methods for PartKRST

		/// <summary>
		/// The Part* preparations repeat the conversions of their main columns. PartKRST,
		/// PartSyZak, PartSyStan, PartSyMod, PartRokS and PartNrDok use int casts, the string
		/// columns use StringToDbString, and PartDzWyst uses DateToDbDate.
		/// </summary>
		public virtual object PreparePartKRST(decimal val) { return (int)val; }
		public virtual object PreparePartKRST(object val)
		{
			if (val == null) return null;
			return PreparePartKRST(Storage.NumberToDecimal(val));
		}
		#endregion

		#region preparation methods for PartNrInw

		public virtual object PreparePartNrInw(string val) { return Storage.StringToDbString(val); }
		public virtual object PreparePartNrInw(object val)
		{
			if (val == null) return null;
			return PreparePartNrInw((string)val);
		}
		#endregion

		#region preparation methods for PartSyZak

		public virtual object PreparePartSyZak(decimal val) { return (int)val; }
		public virtual object PreparePartSyZak(object val)
		{
			if (val == null) return null;
			return PreparePartSyZak(Storage.NumberToDecimal(val));
		}
		#endregion

		#region preparation methods for PartSyStan

		public virtual object PreparePartSyStan(decimal val) { return (int)val; }
		public virtual object PreparePartSyStan(object val)
		{
			if (val == null) return null;
			return PreparePartSyStan(Storage.NumberToDecimal(val));
		}
		#endregion

		#region preparation methods for PartSyMod

		public virtual object PreparePartSyMod(decimal val) { return (int)val; }
		public virtual object PreparePartSyMod(object val)
		{
			if (val == null) return null;
			return PreparePartSyMod(Storage.NumberToDecimal(val));
		}
		#endregion

		#region preparation methods for PartRokS

		public virtual object PreparePartRokS(decimal val) { return (int)val; }
		public virtual object PreparePartRokS(object val)
		{
			if (val == null) return null;
			return PreparePartRokS(Storage.NumberToDecimal(val));
		}
		#endregion

		#region preparation methods for PartSyDok

		public virtual object PreparePartSyDok(string val) { return Storage.StringToDbString(val); }
		public virtual object PreparePartSyDok(object val)
		{
			if (val == null) return null;
			return PreparePartSyDok((string)val);
		}
		#endregion

		#region preparation methods for PartGrNum

		public virtual object PreparePartGrNum(string val) { return Storage.StringToDbString(val); }
		public virtual object PreparePartGrNum(object val)
		{
			if (val == null) return null;
			return PreparePartGrNum((string)val);
		}
		#endregion

		#region preparation methods for PartNrDok

		public virtual object PreparePartNrDok(decimal val) { return (int)val; }
		public virtual object PreparePartNrDok(object val)
		{
			if (val == null) return null;
			return PreparePartNrDok(Storage.NumberToDecimal(val));
		}
		#endregion

		#region preparation methods for PartDzWyst

		public virtual object PreparePartDzWyst(DateTime val) { return Storage.DateToDbDate(val); }
		public virtual object PreparePartDzWyst(object val)
		{
			if (val == null) return null;
			return PreparePartDzWyst((DateTime)val);
		}
		#endregion

		#region preparation methods for RokDot

		public virtual object PrepareRokDot(decimal val) { return (int)val; }
		public virtual object PrepareRokDot(object val)
		{
			if (val == null) return null;
			return PrepareRokDot(Storage.NumberToDecimal(val));
		}
		#endregion

		#region preparation methods for McDot

		public virtual object PrepareMcDot(decimal val) { return (int)val; }
		public virtual object PrepareMcDot(object val)
		{
			if (val == null) return null;
			return PrepareMcDot(Storage.NumberToDecimal(val));
		}
		#endregion

		#region preparation methods for PrzeTran

		/// <summary>
		/// PrzeTran and the three Log columns use the same bool conversion as PrepareWskPrzerz.
		/// </summary>
		public virtual object PreparePrzeTran(bool val) { return Storage.BooleanToDbBit(val); }
		public virtual object PreparePrzeTran(object val)
		{
			if (val == null) return null;
			return PreparePrzeTran((bool)val);
		}
		#endregion

		#region preparation methods for Log1

		public virtual object PrepareLog1(bool val) { return Storage.BooleanToDbBit(val); }
		public virtual object PrepareLog1(object val)
		{
			if (val == null) return null;
			return PrepareLog1((bool)val);
		}
		#endregion

		#region preparation methods for Log2

		public virtual object PrepareLog2(bool val) { return Storage.BooleanToDbBit(val); }
		public virtual object PrepareLog2(object val)
		{
			if (val == null) return null;
			return PrepareLog2((bool)val);
		}
		#endregion

		#region preparation methods for Log3

		public virtual object PrepareLog3(bool val) { return Storage.BooleanToDbBit(val); }
		public virtual object PrepareLog3(object val)
		{
			if (val == null) return null;
			return PrepareLog3((bool)val);
		}
		#endregion

		#region preparation methods for Num1

		/// <summary>
		/// Num1 to Num3 pass decimals through unchanged, like WPBrutto.
		/// </summary>
		public virtual object PrepareNum1(decimal val) { return val; }
		public virtual object PrepareNum1(object val)
		{
			if (val == null) return null;
			return PrepareNum1(Storage.NumberToDecimal(val));
		}
		#endregion

		#region preparation methods for Num2

		public virtual object PrepareNum2(decimal val) { return val; }
		public virtual object PrepareNum2(object val)
		{
			if (val == null) return null;
			return PrepareNum2(Storage.NumberToDecimal(val));
		}
		#endregion

		#region preparation methods for Num3

		public virtual object PrepareNum3(decimal val) { return val; }
		public virtual object PrepareNum3(object val)
		{
			if (val == null) return null;
			return PrepareNum3(Storage.NumberToDecimal(val));
		}
		#endregion

		#region preparation methods for Opis1

		public virtual object PrepareOpis1(string val) { return Storage.StringToDbString(val); }
		public virtual object PrepareOpis1(object val)
		{
			if (val == null) return null;
			return PrepareOpis1((string)val);
		}
		#endregion

		#region preparation methods for Opis2

		public virtual object PrepareOpis2(string val) { return Storage.StringToDbString(val); }
		public virtual object PrepareOpis2(object val)
		{
			if (val == null) return null;
			return PrepareOpis2((string)val);
		}
		#endregion

		#region preparation methods for Opis3

		public virtual object PrepareOpis3(string val) { return Storage.StringToDbString(val); }
		public virtual object PrepareOpis3(object val)
		{
			if (val == null) return null;
			return PrepareOpis3((string)val);
		}
		#endregion

		#region binding to field stack for Rok
		/// <summary>
		/// Registers the Rok column with a FieldStack as four delegates: a getter and a setter
		/// through the value property, a raw setter that writes field_Rok directly without touching
		/// the dirty flag, and a reader of isDirty_Rok. The second argument is the same literal for
		/// all 46 registrations.
		/// </summary>
		public virtual void RegisterRok(FieldStack reflect)
		{
			// The casts are unboxing conversions. A value stored as a boxed long or decimal throws
			// InvalidCastException, so the FieldStack must hand back an Int32 for this column.
			reflect.Register("Rok", "DokPrzerz", typeof(Int32),
				delegate() { return Rok.Rok; },
				delegate(object val) { Rok.Rok = (Int32)val; },
				delegate(object val) { Rok.field_Rok = (Int32)val; },
				delegate() { return Rok.isDirty_Rok; }
			);
		}
		#endregion

		#region binding to field stack for Mc
		public virtual void RegisterMc(FieldStack reflect)
		{
			reflect.Register("Mc", "DokPrzerz", typeof(Int32),
				delegate() { return Mc.Miesiac; },
				delegate(object val) { Mc.Miesiac = (Int32)val; },
				delegate(object val) { Mc.field_Miesiac = (Int32)val; },
				delegate() { return Mc.isDirty_Miesiac; }
			);
		}
		#endregion

		#region binding to field stack for NrInw
		public virtual void RegisterNrInw(FieldStack reflect)
		{
			// String columns register typeof(String). A null passes the (String) cast and reaches
			// the wrapper as null.
			reflect.Register("NrInw", "DokPrzerz", typeof(String),
				delegate() { return NrInw.S_Indeks; },
				delegate(object val) { NrInw.S_Indeks = (String)val; },
				delegate(object val) { NrInw.field_S_Indeks = (String)val; },
				delegate() { return NrInw.isDirty_S_Indeks; }
			);
		}
		#endregion

		#region binding to field stack for NrKol
		public virtual void RegisterNrKol(FieldStack reflect)
		{
			reflect.Register("NrKol", "DokPrzerz", typeof(Int32),
				delegate() { return NrKol.Nr_kolejny; },
				delegate(object val) { NrKol.Nr_kolejny = (Int32)val; },
				delegate(object val) { NrKol.field_Nr_kolejny = (Int32)val; },
				delegate() { return NrKol.isDirty_Nr_kolejny; }
			);
		}
		#endregion

		#region binding to field stack for SyDok
		public virtual void RegisterSyDok(FieldStack reflect)
		{
			reflect.Register("SyDok", "DokPrzerz", typeof(String),
				delegate() { return SyDok.SY_dokumentu_Z; },
				delegate(object val) { SyDok.SY_dokumentu_Z = (String)val; },
				delegate(object val) { SyDok.field_SY_dokumentu_Z = (String)val; },
				delegate() { return SyDok.isDirty_SY_dokumentu_Z; }
			);
		}
		#endregion

		#region binding to field stack for GrDok
		public virtual void RegisterGrDok(FieldStack reflect)
		{
			reflect.Register("GrDok", "DokPrzerz", typeof(String),
				delegate() { return GrDok.SY_dokumentu_Z; },
				delegate(object val) { GrDok.SY_dokumentu_Z = (String)val; },
				delegate(object val) { GrDok.field_SY_dokumentu_Z = (String)val; },
				delegate() { return GrDok.isDirty_SY_dokumentu_Z; }
			);
		}
		#endregion

		#region binding to field stack for SyOper
		public virtual void RegisterSyOper(FieldStack reflect)
		{
			reflect.Register("SyOper", "DokPrzerz", typeof(String),
				delegate() { return SyOper.SySlownik; },
				delegate(object val) { SyOper.SySlownik = (String)val; },
				delegate(object val) { SyOper.field_SySlownik = (String)val; },
				delegate() { return SyOper.isDirty_SySlownik; }
			);
		}
		#endregion

		#region binding to field stack for RokS
		public virtual void RegisterRokS(FieldStack reflect)
		{
			reflect.Register("RokS", "DokPrzerz", typeof(Int32),
				delegate() { return RokS.Rok; },
				delegate(object val) { RokS.Rok = (Int32)val; },
				delegate(object val) { RokS.field_Rok = (Int32)val; },
				delegate() { return RokS.isDirty_Rok; }
			);
		}
		#endregion

		#region binding to field stack for NrDok
		public virtual void RegisterNrDok(FieldStack reflect)
		{
			reflect.Register("NrDok", "DokPrzerz", typeof(Int32),
				delegate() { return NrDok.NR_dokumentu; },
				delegate(object val) { NrDok.NR_dokumentu = (Int32)val; },
				delegate(object val) { NrDok.field_NR_dokumentu = (Int32)val; },
				delegate() { return NrDok.isDirty_NR_dokumentu; }
			);
		}
		#endregion

		#region binding to field stack for GrNr
		public virtual void RegisterGrNr(FieldStack reflect)
		{
			reflect.Register("GrNr", "DokPrzerz", typeof(String),
				delegate() { return GrNr.SY_dokumentu_Z; },
				delegate(object val) { GrNr.SY_dokumentu_Z = (String)val; },
				delegate(object val) { GrNr.field_SY_dokumentu_Z = (String)val; },
				delegate() { return GrNr.isDirty_SY_dokumentu_Z; }
			);
		}
		#endregion

		#region binding to field stack for DzSyst
		public virtual void RegisterDzSyst(FieldStack reflect)
		{
			// DateTime columns need a boxed DateTime in both setters.
			reflect.Register("DzSyst", "DokPrzerz", typeof(DateTime),
				delegate() { return DzSyst.Data; },
				delegate(object val) { DzSyst.Data = (DateTime)val; },
				delegate(object val) { DzSyst.field_Data = (DateTime)val; },
				delegate() { return DzSyst.isDirty_Data; }
			);
		}
		#endregion

		#region binding to field stack for DzWyst
		public virtual void RegisterDzWyst(FieldStack reflect)
		{
			reflect.Register("DzWyst", "DokPrzerz", typeof(DateTime),
				delegate() { return DzWyst.Data; },
				delegate(object val) { DzWyst.Data = (DateTime)val; },
				delegate(object val) { DzWyst.field_Data = (DateTime)val; },
				delegate() { return DzWyst.isDirty_Data; }
			);
		}
		#endregion

		#region binding to field stack for DzReal
		public virtual void RegisterDzReal(FieldStack reflect)
		{
			reflect.Register("DzReal", "DokPrzerz", typeof(DateTime),
				delegate() { return DzReal.Data; },
				delegate(object val) { DzReal.Data = (DateTime)val; },
				delegate(object val) { DzReal.field_Data = (DateTime)val; },
				delegate() { return DzReal.isDirty_Data; }
			);
		}
		#endregion

		#region binding to field stack for KRST
		public virtual void RegisterKRST(FieldStack reflect)
		{
			reflect.Register("KRST", "DokPrzerz", typeof(Int32),
				delegate() { return KRST.KRST; },
				delegate(object val) { KRST.KRST = (Int32)val; },
				delegate(object val) { KRST.field_KRST = (Int32)val; },
				delegate() { return KRST.isDirty_KRST; }
			);
		}
		#endregion

		#region binding to field stack for DSP
		public virtual void RegisterDSP(FieldStack reflect)
		{
			reflect.Register("DSP", "DokPrzerz", typeof(String),
				delegate() { return DSP.DSP; },
				delegate(object val) { DSP.DSP = (String)val; },
				delegate(object val) { DSP.field_DSP = (String)val; },
				delegate() { return DSP.isDirty_DSP; }
			);
		}
		#endregion

		#region binding to field stack for Nazwa
		public virtual void RegisterNazwa(FieldStack reflect)
		{
			reflect.Register("Nazwa", "DokPrzerz", typeof(String),
				delegate() { return Nazwa.NZ_asortymentu; },
				delegate(object val) { Nazwa.NZ_asortymentu = (String)val; },
				delegate(object val) { Nazwa.field_NZ_asortymentu = (String)val; },
				delegate() { return Nazwa.isDirty_NZ_asortymentu; }
			);
		}
		#endregion

		#region binding to field stack for SyZak
		public virtual void RegisterSyZak(FieldStack reflect)
		{
			reflect.Register("SyZak", "DokPrzerz", typeof(Int32),
				delegate() { return SyZak.SY_zakladu_Z; },
				delegate(object val) { SyZak.SY_zakladu_Z = (Int32)val; },
				delegate(object val) { SyZak.field_SY_zakladu_Z = (Int32)val; },
				delegate() { return SyZak.isDirty_SY_zakladu_Z; }
			);
		}
		#endregion

		#region binding to field stack for SyStan
		public virtual void RegisterSyStan(FieldStack reflect)
		{
			reflect.Register("SyStan", "DokPrzerz", typeof(Int32),
				delegate() { return SyStan.Konto_anal_; },
				delegate(object val) { SyStan.Konto_anal_ = (Int32)val; },
				delegate(object val) { SyStan.field_Konto_anal_ = (Int32)val; },
				delegate() { return SyStan.isDirty_Konto_anal_; }
			);
		}
		#endregion

		#region binding to field stack for SyMod
		public virtual void RegisterSyMod(FieldStack reflect)
		{
			reflect.Register("SyMod", "DokPrzerz", typeof(Int32),
				delegate() { return SyMod.Konto_anal_; },
				delegate(object val) { SyMod.Konto_anal_ = (Int32)val; },
				delegate(object val) { SyMod.field_Konto_anal_ = (Int32)val; },
				delegate() { return SyMod.isDirty_Konto_anal_; }
			);
		}
		#endregion

		#region binding to field stack for WPBrutto
		public virtual void RegisterWPBrutto(FieldStack reflect)
		{
			// Decimal columns register typeof(Decimal) and need a boxed decimal; a boxed double
			// fails the cast.
			reflect.Register("WPBrutto", "DokPrzerz", typeof(Decimal),
				delegate() { return WPBrutto.S_Podsumowanie; },
				delegate(object val) { WPBrutto.S_Podsumowanie = (Decimal)val; },
				delegate(object val) { WPBrutto.field_S_Podsumowanie = (Decimal)val; },
				delegate() { return WPBrutto.isDirty_S_Podsumowanie; }
			);
		}
		#endregion

		#region binding to field stack for UmNarast
		public virtual void RegisterUmNarast(FieldStack reflect)
		{
			reflect.Register("UmNarast", "DokPrzerz", typeof(Decimal),
				delegate() { return UmNarast.S_Podsumowanie; },
				delegate(object val) { UmNarast.S_Podsumowanie = (Decimal)val; },
				delegate(object val) { UmNarast.field_S_Podsumowanie = (Decimal)val; },
				delegate() { return UmNarast.isDirty_S_Podsumowanie; }
			);
		}
		#endregion

		#region binding to field stack for WskPrzerz
		/// <summary>
		/// The bool columns have no wrapper, so their delegates target this class directly. The
		/// setter goes through WskPrzerz, with its change check, dirty flag and event. The raw
		/// setter writes field_WskPrzerz and raises nothing.
		/// </summary>
		public virtual void RegisterWskPrzerz(FieldStack reflect)
		{
			reflect.Register("WskPrzerz", "DokPrzerz", typeof(Boolean),
				delegate() { return WskPrzerz; },
				delegate(object val) { WskPrzerz = (Boolean)val; },
				delegate(object val) { field_WskPrzerz = (Boolean)val; },
				delegate() { return isDirty_WskPrzerz; }
			);
		}
		#endregion

		#region binding to field stack for Tresc1
		public virtual void RegisterTresc1(FieldStack reflect)
		{
			reflect.Register("Tresc1", "DokPrzerz", typeof(String),
				delegate() { return Tresc1.NrFabr; },
				delegate(object val) { Tresc1.NrFabr = (String)val; },
				delegate(object val) { Tresc1.field_NrFabr = (String)val; },
				delegate() { return Tresc1.isDirty_NrFabr; }
			);
		}
		#endregion

		#region binding to field stack for Tresc2
		public virtual void RegisterTresc2(FieldStack reflect)
		{
			reflect.Register("Tresc2", "DokPrzerz", typeof(String),
				delegate() { return Tresc2.NrFabr; },
				delegate(object val) { Tresc2.NrFabr = (String)val; },
				delegate(object val) { Tresc2.field_NrFabr = (String)val; },
				delegate() { return Tresc2.isDirty_NrFabr; }
			);
		}
		#endregion

		#region binding to field stack for PartKRST
		public virtual void RegisterPartKRST(FieldStack reflect)
		{
			reflect.Register("PartKRST", "DokPrzerz", typeof(Int32),
				delegate() { return PartKRST.KRST; },
				delegate(object val) { PartKRST.KRST = (Int32)val; },
				delegate(object val) { PartKRST.field_KRST = (Int32)val; },
				delegate() { return PartKRST.isDirty_KRST; }
			);
		}
		#endregion

		#region binding to field stack for PartNrInw
		public virtual void RegisterPartNrInw(FieldStack reflect)
		{
			reflect.Register("PartNrInw", "DokPrzerz", typeof(String),
				delegate() { return PartNrInw.S_Indeks; },
				delegate(object val) { PartNrInw.S_Indeks = (String)val; },
				delegate(object val) { PartNrInw.field_S_Indeks = (String)val; },
				delegate() { return PartNrInw.isDirty_S_Indeks; }
			);
		}
		#endregion

		#region binding to field stack for PartSyZak
		public virtual void RegisterPartSyZak(FieldStack reflect)
		{
			reflect.Register("PartSyZak", "DokPrzerz", typeof(Int32),
				delegate() { return PartSyZak.SY_zakladu_Z; },
				delegate(object val) { PartSyZak.SY_zakladu_Z = (Int32)val; },
				delegate(object val) { PartSyZak.field_SY_zakladu_Z = (Int32)val; },
				delegate() { return PartSyZak.isDirty_SY_zakladu_Z; }
			);
		}
		#endregion

		#region binding to field stack for PartSyStan
		public virtual void RegisterPartSyStan(FieldStack reflect)
		{
			reflect.Register("PartSyStan", "DokPrzerz", typeof(Int32),
				delegate() { return PartSyStan.Konto_anal_; },
				delegate(object val) { PartSyStan.Konto_anal_ = (Int32)val; },
				delegate(object val) { PartSyStan.field_Konto_anal_ = (Int32)val; },
				delegate() { return PartSyStan.isDirty_Konto_anal_; }
			);
		}
		#endregion

		#region binding to field stack for PartSyMod
		public virtual void RegisterPartSyMod(FieldStack reflect)
		{
			reflect.Register("PartSyMod", "DokPrzerz", typeof(Int32),
				delegate() { return PartSyMod.Konto_anal_; },
				delegate(object val) { PartSyMod.Konto_anal_ = (Int32)val; },
				delegate(object val) { PartSyMod.field_Konto_anal_ = (Int32)val; },
				delegate() { return PartSyMod.isDirty_Konto_anal_; }
			);
		}
		#endregion

		#region binding to field stack for PartRokS
		public virtual void RegisterPartRokS(FieldStack reflect)
		{
			reflect.Register("PartRokS", "DokPrzerz", typeof(Int32),
				delegate() { return PartRokS.Rok; },
				delegate(object val) { PartRokS.Rok = (Int32)val; },
				delegate(object val) { PartRokS.field_Rok = (Int32)val; },
				delegate() { return PartRokS.isDirty_Rok; }
			);
		}
		#endregion

		#region binding to field stack for PartSyDok
		public virtual void RegisterPartSyDok(FieldStack reflect)
		{
			reflect.Register("PartSyDok", "DokPrzerz", typeof(String),
				delegate() { return PartSyDok.SY_dokumentu_Z; },
				delegate(object val) { PartSyDok.SY_dokumentu_Z = (String)val; },
				delegate(object val) { PartSyDok.field_SY_dokumentu_Z = (String)val; },
				delegate() { return PartSyDok.isDirty_SY_dokumentu_Z; }
			);
		}
		#endregion

		#region binding to field stack for PartGrNum
		public virtual void RegisterPartGrNum(FieldStack reflect)
		{
			reflect.Register("PartGrNum", "DokPrzerz", typeof(String),
				delegate() { return PartGrNum.SY_dokumentu_Z; },
				delegate(object val) { PartGrNum.SY_dokumentu_Z = (String)val; },
				delegate(object val) { PartGrNum.field_SY_dokumentu_Z = (String)val; },
				delegate() { return PartGrNum.isDirty_SY_dokumentu_Z; }
			);
		}
		#endregion

		#region binding to field stack for PartNrDok
		public virtual void RegisterPartNrDok(FieldStack reflect)
		{
			reflect.Register("PartNrDok", "DokPrzerz", typeof(Int32),
				delegate() { return PartNrDok.NR_dokumentu; },
				delegate(object val) { PartNrDok.NR_dokumentu = (Int32)val; },
				delegate(object val) { PartNrDok.field_NR_dokumentu = (Int32)val; },
				delegate() { return PartNrDok.isDirty_NR_dokumentu; }
			);
		}
		#endregion

		#region binding to field stack for PartDzWyst
		public virtual void RegisterPartDzWyst(FieldStack reflect)
		{
			reflect.Register("PartDzWyst", "DokPrzerz", typeof(DateTime),
				delegate() { return PartDzWyst.Data; },
				delegate(object val) { PartDzWyst.Data = (DateTime)val; },
				delegate(object val) { PartDzWyst.field_Data = (DateTime)val; },
				delegate() { return PartDzWyst.isDirty_Data; }
			);
		}
		#endregion

		#region binding to field stack for RokDot
		public virtual void RegisterRokDot(FieldStack reflect)
		{
			reflect.Register("RokDot", "DokPrzerz", typeof(Int32),
				delegate() { return RokDot.Rok; },
				delegate(object val) { RokDot.Rok = (Int32)val; },
				delegate(object val) { RokDot.field_Rok = (Int32)val; },
				delegate() { return RokDot.isDirty_Rok; }
			);
		}
		#endregion

		#region binding to field stack for McDot
		public virtual void RegisterMcDot(FieldStack reflect)
		{
			reflect.Register("McDot", "DokPrzerz", typeof(Int32),
				delegate() { return McDot.Miesiac; },
				delegate(object val) { McDot.Miesiac = (Int32)val; },
				delegate(object val) { McDot.field_Miesiac = (Int32)val; },
				delegate() { return McDot.isDirty_Miesiac; }
			);
		}
		#endregion

		#region binding to field stack for PrzeTran
		public virtual void RegisterPrzeTran(FieldStack reflect)
		{
			reflect.Register("PrzeTran", "DokPrzerz", typeof(Boolean),
				delegate() { return PrzeTran; },
				delegate(object val) { PrzeTran = (Boolean)val; },
				delegate(object val) { field_PrzeTran = (Boolean)val; },
				delegate() { return isDirty_PrzeTran; }
			);
		}
		#endregion

		#region binding to field stack for Log1
		public virtual void RegisterLog1(FieldStack reflect)
		{
			reflect.Register("Log1", "DokPrzerz", typeof(Boolean),
				delegate() { return Log1; },
				delegate(object val) { Log1 = (Boolean)val; },
				delegate(object val) { field_Log1 = (Boolean)val; },
				delegate() { return isDirty_Log1; }
			);
		}
		#endregion

		#region binding to field stack for Log2
		public virtual void RegisterLog2(FieldStack reflect)
		{
			reflect.Register("Log2", "DokPrzerz", typeof(Boolean),
				delegate() { return Log2; },
				delegate(object val) { Log2 = (Boolean)val; },
				delegate(object val) { field_Log2 = (Boolean)val; },
				delegate() { return isDirty_Log2; }
			);
		}
		#endregion

		#region binding to field stack for Log3
		public virtual void RegisterLog3(FieldStack reflect)
		{
			reflect.Register("Log3", "DokPrzerz", typeof(Boolean),
				delegate() { return Log3; },
				delegate(object val) { Log3 = (Boolean)val; },
				delegate(object val) { field_Log3 = (Boolean)val; },
				delegate() { return isDirty_Log3; }
			);
		}
		#endregion

		#region binding to field stack for Num1
		public virtual void RegisterNum1(FieldStack reflect)
		{
			reflect.Register("Num1", "DokPrzerz", typeof(Decimal),
				delegate() { return Num1.S_Podsumowanie; },
				delegate(object val) { Num1.S_Podsumowanie = (Decimal)val; },
				delegate(object val) { Num1.field_S_Podsumowanie = (Decimal)val; },
				delegate() { return Num1.isDirty_S_Podsumowanie; }
			);
		}
		#endregion

		#region binding to field stack for Num2
		public virtual void RegisterNum2(FieldStack reflect)
		{
			reflect.Register("Num2", "DokPrzerz", typeof(Decimal),
				delegate() { return Num2.S_Podsumowanie; },
				delegate(object val) { Num2.S_Podsumowanie = (Decimal)val; },
				delegate(object val) { Num2.field_S_Podsumowanie = (Decimal)val; },
				delegate() { return Num2.isDirty_S_Podsumowanie; }
			);
		}
		#endregion

		#region binding to field stack for Num3
		public virtual void RegisterNum3(FieldStack reflect)
		{
			reflect.Register("Num3", "DokPrzerz", typeof(Decimal),
				delegate() { return Num3.S_Podsumowanie; },
				delegate(object val) { Num3.S_Podsumowanie = (Decimal)val; },
				delegate(object val) { Num3.field_S_Podsumowanie = (Decimal)val; },
				delegate() { return Num3.isDirty_S_Podsumowanie; }
			);
		}
		#endregion

		#region binding to field stack for Opis1
		public virtual void RegisterOpis1(FieldStack reflect)
		{
			reflect.Register("Opis1", "DokPrzerz", typeof(String),
				delegate() { return Opis1.S_Opis; },
				delegate(object val) { Opis1.S_Opis = (String)val; },
				delegate(object val) { Opis1.field_S_Opis = (String)val; },
				delegate() { return Opis1.isDirty_S_Opis; }
			);
		}
		#endregion

		#region binding to field stack for Opis2
		public virtual void RegisterOpis2(FieldStack reflect)
		{
			reflect.Register("Opis2", "DokPrzerz", typeof(String),
				delegate() { return Opis2.S_Opis; },
				delegate(object val) { Opis2.S_Opis = (String)val; },
				delegate(object val) { Opis2.field_S_Opis = (String)val; },
				delegate() { return Opis2.isDirty_S_Opis; }
			);
		}
		#endregion

		#region binding to field stack for Opis3
		public virtual void RegisterOpis3(FieldStack reflect)
		{
			reflect.Register("Opis3", "DokPrzerz", typeof(String),
				delegate() { return Opis3.S_Opis; },
				delegate(object val) { Opis3.S_Opis = (String)val; },
				delegate(object val) { Opis3.field_S_Opis = (String)val; },
				delegate() { return Opis3.isDirty_S_Opis; }
			);
		}
		#endregion
		#endregion

		#region ISqlTable members

		/// <summary>
		/// Always returns the original table name, even while SetSource has a different name on the
		/// stack. The statements built in this class use SourceName instead, so the two can differ.
		/// </summary>
		public virtual string GetName()
		{
			return origSourceName;
		}

		/// <summary>
		/// Returns the static database name that every DataEngine in this class is created with.
		/// </summary>
		public virtual string GetDatabase()
		{
			return databaseName;
		}

		/// <summary>
		/// Builds a new list on each call, with one SqlColumn per column: its name, its SQL type,
		/// and a third argument equal to the name. The order and types match the CREATE TABLE text
		/// and the Insert column list, so a column added to one must be added to all three.
		/// </summary>
		public virtual List<SqlColumn> GetStructure()
		{
			List<SqlColumn> structure = new List<SqlColumn>();
			// The four key columns come first, in the order of ordering key 1 and of the primary
			// key that CreateTable adds.
			structure.Add(new SqlColumn("Rok", "int not null", "Rok"));
			structure.Add(new SqlColumn("Mc", "int not null", "Mc"));
			structure.Add(new SqlColumn("NrInw", "varchar(10) not null", "NrInw"));
			structure.Add(new SqlColumn("NrKol", "int not null", "NrKol"));
			structure.Add(new SqlColumn("SyDok", "varchar(3) not null", "SyDok"));
			structure.Add(new SqlColumn("GrDok", "varchar(3) not null", "GrDok"));
			structure.Add(new SqlColumn("SyOper", "varchar(6) not null", "SyOper"));
			structure.Add(new SqlColumn("RokS", "int not null", "RokS"));
			structure.Add(new SqlColumn("NrDok", "int not null", "NrDok"));
			structure.Add(new SqlColumn("GrNr", "varchar(3) not null", "GrNr"));
			structure.Add(new SqlColumn("DzSyst", "datetime not null", "DzSyst"));
			structure.Add(new SqlColumn("DzWyst", "datetime not null", "DzWyst"));
			structure.Add(new SqlColumn("DzReal", "datetime not null", "DzReal"));
			structure.Add(new SqlColumn("KRST", "int not null", "KRST"));
			structure.Add(new SqlColumn("DSP", "varchar(4) not null", "DSP"));
			structure.Add(new SqlColumn("Nazwa", "varchar(40) not null", "Nazwa"));
			structure.Add(new SqlColumn("SyZak", "int not null", "SyZak"));
			structure.Add(new SqlColumn("SyStan", "int not null", "SyStan"));
			structure.Add(new SqlColumn("SyMod", "int not null", "SyMod"));
			structure.Add(new SqlColumn("WPBrutto", "decimal(14,2) not null", "WPBrutto"));
			structure.Add(new SqlColumn("UmNarast", "decimal(14,2) not null", "UmNarast"));
			// Bool columns are bit not null, and every write path converts them with
			// Storage.BooleanToDbBit.
			structure.Add(new SqlColumn("WskPrzerz", "bit not null", "WskPrzerz"));
			structure.Add(new SqlColumn("Tresc1", "varchar(20) not null", "Tresc1"));
			structure.Add(new SqlColumn("Tresc2", "varchar(20) not null", "Tresc2"));
			structure.Add(new SqlColumn("PartKRST", "int not null", "PartKRST"));
			structure.Add(new SqlColumn("PartNrInw", "varchar(10) not null", "PartNrInw"));
			structure.Add(new SqlColumn("PartSyZak", "int not null", "PartSyZak"));
			structure.Add(new SqlColumn("PartSyStan", "int not null", "PartSyStan"));
			structure.Add(new SqlColumn("PartSyMod", "int not null", "PartSyMod"));
			structure.Add(new SqlColumn("PartRokS", "int not null", "PartRokS"));
			structure.Add(new SqlColumn("PartSyDok", "varchar(3) not null", "PartSyDok"));
			structure.Add(new SqlColumn("PartGrNum", "varchar(3) not null", "PartGrNum"));
			structure.Add(new SqlColumn("PartNrDok", "int not null", "PartNrDok"));
			structure.Add(new SqlColumn("PartDzWyst", "datetime not null", "PartDzWyst"));
			structure.Add(new SqlColumn("RokDot", "int not null", "RokDot"));
			structure.Add(new SqlColumn("McDot", "int not null", "McDot"));
			structure.Add(new SqlColumn("PrzeTran", "bit not null", "PrzeTran"));
			structure.Add(new SqlColumn("Log1", "bit not null", "Log1"));
			structure.Add(new SqlColumn("Log2", "bit not null", "Log2"));
			structure.Add(new SqlColumn("Log3", "bit not null", "Log3"));
			structure.Add(new SqlColumn("Num1", "decimal(14,2) not null", "Num1"));
			structure.Add(new SqlColumn("Num2", "decimal(14,2) not null", "Num2"));
			structure.Add(new SqlColumn("Num3", "decimal(14,2) not null", "Num3"));
			structure.Add(new SqlColumn("Opis1", "varchar(60) not null", "Opis1"));
			structure.Add(new SqlColumn("Opis2", "varchar(60) not null", "Opis2"));
			structure.Add(new SqlColumn("Opis3", "varchar(60) not null", "Opis3"));
			return structure;
		}

		/// <summary>
		/// Reports whether any of the 46 columns has its dirty flag set, combining the wrapper
		/// flags with the five local bool flags. Update uses the same flags to choose which columns
		/// to send. So a true result here means Update will issue a statement, provided the
		/// identity is complete.
		/// </summary>
		public virtual bool IsDirty()
		{
			bool result = false;
			// Uses |= over every flag instead of returning early, so each call reads all 46 flags.
			result |= Rok.isDirty_Rok;
			result |= Mc.isDirty_Miesiac;
			result |= NrInw.isDirty_S_Indeks;
			result |= NrKol.isDirty_Nr_kolejny;
			result |= SyDok.isDirty_SY_dokumentu_Z;
			result |= GrDok.isDirty_SY_dokumentu_Z;
			result |= SyOper.isDirty_SySlownik;
			result |= RokS.isDirty_Rok;
			result |= NrDok.isDirty_NR_dokumentu;
			result |= GrNr.isDirty_SY_dokumentu_Z;
			result |= DzSyst.isDirty_Data;
			result |= DzWyst.isDirty_Data;
			result |= DzReal.isDirty_Data;
			result |= KRST.isDirty_KRST;
			result |= DSP.isDirty_DSP;
			result |= Nazwa.isDirty_NZ_asortymentu;
			result |= SyZak.isDirty_SY_zakladu_Z;
			result |= SyStan.isDirty_Konto_anal_;
			result |= SyMod.isDirty_Konto_anal_;
			result |= WPBrutto.isDirty_S_Podsumowanie;
			result |= UmNarast.isDirty_S_Podsumowanie;
			// The five bool columns keep their flags in this class rather than in a wrapper.
			result |= isDirty_WskPrzerz;
			result |= Tresc1.isDirty_NrFabr;
			result |= Tresc2.isDirty_NrFabr;
			result |= PartKRST.isDirty_KRST;
			result |= PartNrInw.isDirty_S_Indeks;
			result |= PartSyZak.isDirty_SY_zakladu_Z;
			result |= PartSyStan.isDirty_Konto_anal_;
			result |= PartSyMod.isDirty_Konto_anal_;
			result |= PartRokS.isDirty_Rok;
			result |= PartSyDok.isDirty_SY_dokumentu_Z;
			result |= PartGrNum.isDirty_SY_dokumentu_Z;
			result |= PartNrDok.isDirty_NR_dokumentu;
			result |= PartDzWyst.isDirty_Data;
			result |= RokDot.isDirty_Rok;
			result |= McDot.isDirty_Miesiac;
			result |= isDirty_PrzeTran;
			result |= isDirty_Log1;
			result |= isDirty_Log2;
			result |= isDirty_Log3;
			result |= Num1.isDirty_S_Podsumowanie;
			result |= Num2.isDirty_S_Podsumowanie;
			result |= Num3.isDirty_S_Podsumowanie;
			result |= Opis1.isDirty_S_Opis;
			result |= Opis2.isDirty_S_Opis;
			result |= Opis3.isDirty_S_Opis;
			return result;
		}

		/// <summary>
		/// Clears every dirty flag without touching values or identity. Afterwards IsDirty is
		/// false, and Update sends nothing until a column changes again.
		/// </summary>
		public virtual void ResetDirty()
		{
			Rok.isDirty_Rok = false;
			Mc.isDirty_Miesiac = false;
			NrInw.isDirty_S_Indeks = false;
			NrKol.isDirty_Nr_kolejny = false;
			SyDok.isDirty_SY_dokumentu_Z = false;
			GrDok.isDirty_SY_dokumentu_Z = false;
			SyOper.isDirty_SySlownik = false;
			RokS.isDirty_Rok = false;
			NrDok.isDirty_NR_dokumentu = false;
			GrNr.isDirty_SY_dokumentu_Z = false;
			DzSyst.isDirty_Data = false;
			DzWyst.isDirty_Data = false;
			DzReal.isDirty_Data = false;
			KRST.isDirty_KRST = false;
			DSP.isDirty_DSP = false;
			Nazwa.isDirty_NZ_asortymentu = false;
			SyZak.isDirty_SY_zakladu_Z = false;
			SyStan.isDirty_Konto_anal_ = false;
			SyMod.isDirty_Konto_anal_ = false;
			WPBrutto.isDirty_S_Podsumowanie = false;
			UmNarast.isDirty_S_Podsumowanie = false;
			isDirty_WskPrzerz = false;
			Tresc1.isDirty_NrFabr = false;
			Tresc2.isDirty_NrFabr = false;
			PartKRST.isDirty_KRST = false;
			PartNrInw.isDirty_S_Indeks = false;
			PartSyZak.isDirty_SY_zakladu_Z = false;
			PartSyStan.isDirty_Konto_anal_ = false;
			PartSyMod.isDirty_Konto_anal_ = false;
			PartRokS.isDirty_Rok = false;
			PartSyDok.isDirty_SY_dokumentu_Z = false;
			PartGrNum.isDirty_SY_dokumentu_Z = false;
			PartNrDok.isDirty_NR_dokumentu = false;
			PartDzWyst.isDirty_Data = false;
			RokDot.isDirty_Rok = false;
			McDot.isDirty_Miesiac = false;
			isDirty_PrzeTran = false;
			isDirty_Log1 = false;
			isDirty_Log2 = false;
			isDirty_Log3 = false;
			Num1.isDirty_S_Podsumowanie = false;
			Num2.isDirty_S_Podsumowanie = false;
			Num3.isDirty_S_Podsumowanie = false;
			Opis1.isDirty_S_Opis = false;
			Opis2.isDirty_S_Opis = false;
			Opis3.isDirty_S_Opis = false;
		}
		#endregion

		#region temporal source management
		/// <summary>
		/// A temporal source - to query the same undelying table in more than one context
		/// </summary>
		private static string databaseName = "AmorSQL";
		/// <summary>
		/// Name the SQL uses when nothing is pushed, and the value GetName always reports.
		/// </summary>
		private static string origSourceName = "dokprze";
		/// <summary>
		/// The list is static, so one pushed name redirects every instance of this class at once,
		/// not just the caller's.
		/// </summary>
		private static List<string> tempSourceName = new List<string>();

		private string SourceName
		{
			// The latest entry pushed wins. With "a" then "b" pushed, SourceName is "b", and
			// ResetSource removes "b".
			get { if (tempSourceName.Count > 0) return tempSourceName[tempSourceName.Count - 1]; else return origSourceName; }
		}

		/// <summary>
		/// The name goes through DataEngine.MakeSafeName before being placed in SQL text. The
		/// existence checks in CreateTable instead use the raw SourceName inside a quoted literal.
		/// </summary>
		private string SQLSafeSourceName
		{
			get { return DataEngine.MakeSafeName(SourceName); }
		}

		/// <summary>
		/// Pushes a name that SourceName returns from then on. Each call must be paired with one
		/// ResetSource.
		/// </summary>
		public static void SetSource(string source)
		{
			tempSourceName.Add(source);
		}
		/// <summary>
		/// Pops the most recently pushed name. On an empty list, RemoveAt(-1) throws
		/// ArgumentOutOfRangeException, so this must only follow a SetSource. Example: after
		/// SetSource("x") and then ResetSource(), SourceName is the original table name again.
		/// </summary>
		public static void ResetSource()
		{
			tempSourceName.RemoveAt(tempSourceName.Count - 1);
		}
		#endregion

		#region data access abstract wrapper

		/// <summary>
		/// Query parts kept as given until replaced. They start null and only GetSource reads them.
		/// </summary>
		private string whereFilter;
		private string fields;
		private string order;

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
		/// Creates a new DataEngine on each call from the database name, the stored field list, the
		/// current safe table name, the filter and the order. Strings are immutable, so a later
		/// SetSource or setter call does not change an engine already returned.
		/// </summary>
		public virtual DataEngine GetSource()
		{
			DataEngine dt = new DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);
			return dt;
		}

		/// <summary>
		/// Number of orderings GetKey knows. CreateTable also requires it to be positive before
		/// adding the primary key.
		/// </summary>
		public virtual int KeyCount()
		{
			return 6;
		}

		/// <summary>
		/// Returns an ORDER BY style column list for keys 1 to 6: ascending when normalOrder is
		/// true, with DESC on every column otherwise.
		/// </summary>
		public virtual string GetKey(int keyNumber, bool normalOrder)
		{
			if (keyNumber == 1)
			{
				// Key 1 holds the four columns that make up a row's identity. The Update and
				// Delete WHERE clauses use the same columns, and so does the primary key that
				// CreateTable adds.
				if (normalOrder) return "Rok, Mc, NrInw, NrKol";
				else return "Rok DESC, Mc DESC, NrInw DESC, NrKol DESC";
			}
			else if (keyNumber == 2)
			{
				if (normalOrder) return "NrInw, NrKol";
				else return "NrInw DESC, NrKol DESC";
			}
			else if (keyNumber == 3)
			{
				// Key 3 orders by document columns within a year and month: Rok, Mc, SyDok, NrDok.
				if (normalOrder) return "Rok, Mc, SyDok, NrDok";
				else return "Rok DESC, Mc DESC, SyDok DESC, NrDok DESC";
			}
			else if (keyNumber == 4)
			{
				if (normalOrder) return "Rok, SyZak, SyStan, SyMod, NrInw, NrKol";
				else return "Rok DESC, SyZak DESC, SyStan DESC, SyMod DESC, NrInw DESC, NrKol DESC";
			}
			else if (keyNumber == 5)
			{
				// Key 5 is the longest at eight columns, and like key 4 it ends with NrInw and
				// NrKol.
				if (normalOrder) return "Rok, Mc, SyZak, SyStan, SyMod, KRST, NrInw, NrKol";
				else return "Rok DESC, Mc DESC, SyZak DESC, SyStan DESC, SyMod DESC, KRST DESC, NrInw DESC, NrKol DESC";
			}
			else if (keyNumber == 6)
			{
				// Key 6 is the only one that starts from RokS and GrNr instead of Rok.
				if (normalOrder) return "RokS, GrNr, NrDok";
				else return "RokS DESC, GrNr DESC, NrDok DESC";
			}
			// Any other number falls back to key 1, including 0, negatives and values above
			// KeyCount. For example, GetKey(7, false) gives Rok DESC, Mc DESC, NrInw DESC, NrKol
			// DESC.
			if (normalOrder) return "Rok, Mc, NrInw, NrKol";
			else return "Rok DESC, Mc DESC, NrInw DESC, NrKol DESC";
		}
		#endregion

		#region source update

		/// <summary>
		/// Creates the table under the current SourceName if no table of that name exists. Then,
		/// when the runtime type has no field named identity, it adds a clustered primary key on
		/// ordering key 1 unless one is already present. Both statements are guarded by IF NOT
		/// EXISTS, so calling this again on an existing table changes nothing.
		/// </summary>
		public virtual void CreateTable()
		{
			string database = databaseName;
			// The table-name literal in the existence check doubles any single quote, so a name
			// like o'x is matched as 'o''x'. The CREATE TABLE column list must stay in step with
			// GetStructure and the Insert statement.
			DataEngine dt = new DataEngine(database,
				"IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='" + (SourceName ?? string.Empty).Replace("'", "''") + "') " +
				"CREATE TABLE " + SQLSafeSourceName + " (" +
				"Rok int not null, Mc int not null, NrInw varchar(10) not null, NrKol int not null, SyDok varchar(3) not null, GrDok varchar(3) not null, SyOper varchar(6) not null, RokS int not null, NrDok int not null, GrNr varchar(3) not null, DzSyst datetime not null, DzWyst datetime not null, DzReal datetime not null, KRST int not null, DSP varchar(4) not null, Nazwa varchar(40) not null, SyZak int not null, SyStan int not null, SyMod int not null, WPBrutto decimal(14,2) not null, UmNarast decimal(14,2) not null, WskPrzerz bit not null, Tresc1 varchar(20) not null, Tresc2 varchar(20) not null, PartKRST int not null, PartNrInw varchar(10) not null, PartSyZak int not null, PartSyStan int not null, PartSyMod int not null, PartRokS int not null, PartSyDok varchar(3) not null, PartGrNum varchar(3) not null, PartNrDok int not null, PartDzWyst datetime not null, RokDot int not null, McDot int not null, PrzeTran bit not null, Log1 bit not null, Log2 bit not null, Log3 bit not null, Num1 decimal(14,2) not null, Num2 decimal(14,2) not null, Num3 decimal(14,2) not null, Opis1 varchar(60) not null, Opis2 varchar(60) not null, Opis3 varchar(60) not null)"
				);
			// The create statement runs before the primary-key step, so the ALTER TABLE below has
			// a table to act on once this succeeds.
			dt.Execute();

			// try to add a primary key to the table (SqlClient only)
			bool hasPK = true;
			// Looks up an instance field named identity, public or not, on the runtime type. This
			// class declares no such field (its key fields are identityRok, identityMc,
			// identityNrInw and identityNrKol). So for a plain TableDokPrzerz fi is null and hasPK
			// ends up false.
			System.Reflection.FieldInfo fi = GetType().GetField("identity", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
			hasPK = !(fi == null);
			// With databaseName as initialised here and KeyCount returning 6, the condition
			// reduces to the reflection result unless a subclass changes KeyCount.
			if (!hasPK && database != "INFRA_ROB" && KeyCount() > 0)
			{
				// The same DataEngine is reused with new SQL. The constraint is named PK_ followed
				// by the raw SourceName, for example PK_dokprze, and its columns come from
				// GetKey(1, true).
				dt.SetSQL(
					"IF NOT EXISTS (SELECT 1 CONSTRAINT_NAME from INFORMATION_SCHEMA.TABLE_CONSTRAINTS where TABLE_NAME='" + (SourceName ?? string.Empty).Replace("'", "''") + "' and CONSTRAINT_TYPE='PRIMARY KEY') " +
					"alter table " + SQLSafeSourceName + " add constraint PK_" + SourceName + " primary key clustered (" + GetKey(1, true) + ")"
				);
				dt.Execute();
			}
		}

		/// <summary>
		/// Returns true when the stored key is incomplete, that is when any of the four identity
		/// parts is missing. It returns false only when all four are set. Example: after
		/// ResetIdentity every part is null and the result is true.
		/// </summary>
		public virtual bool HasIdentity()
		{
			return
				!identityRok.HasValue ||
				!identityMc.HasValue ||
				identityNrInw == null ||
				!identityNrKol.HasValue;
		}

		/// <summary>
		/// An incomplete key leads to an Insert of every column; a complete key leads to an Update
		/// of the dirty columns only. Neither path clears the dirty flags, so a second Write after
		/// an Update resends the same columns.
		/// </summary>
		public virtual void Write()
		{
			if (HasIdentity())
				Insert();
			else
				Update();
		}

		/// <summary>
		/// Writes all 46 columns regardless of their dirty flags, then records the current key as
		/// the identity. While that key is complete, later Write calls update this row. The target
		/// table is the current SourceName in its safe form, and the values go in as named
		/// parameters.
		/// </summary>
		public virtual void Insert()
		{
			DataEngine dt = new DataEngine(databaseName,
			    "INSERT INTO " + SQLSafeSourceName + 
			    " (Rok, Mc, NrInw, NrKol, SyDok, GrDok, SyOper, RokS, NrDok, GrNr, DzSyst, DzWyst, DzReal, KRST, DSP, Nazwa, SyZak, SyStan, SyMod, WPBrutto, UmNarast, WskPrzerz, Tresc1, Tresc2, PartKRST, PartNrInw, PartSyZak, PartSyStan, PartSyMod, PartRokS, PartSyDok, PartGrNum, PartNrDok, PartDzWyst, RokDot, McDot, PrzeTran, Log1, Log2, Log3, Num1, Num2, Num3, Opis1, Opis2, Opis3) " +
			    "VALUES (" +
				"@Rok, @Mc, @NrInw, @NrKol, @SyDok, @GrDok, @SyOper, @RokS, @NrDok, @GrNr, @DzSyst, @DzWyst, @DzReal, @KRST, @DSP, @Nazwa, @SyZak, @SyStan, @SyMod, @WPBrutto, @UmNarast, @WskPrzerz, @Tresc1, @Tresc2, @PartKRST, @PartNrInw, @PartSyZak, @PartSyStan, @PartSyMod, @PartRokS, @PartSyDok, @PartGrNum, @PartNrDok, @PartDzWyst, @RokDot, @McDot, @PrzeTran, @Log1, @Log2, @Log3, @Num1, @Num2, @Num3, @Opis1, @Opis2, @Opis3); " +
				"SELECT SCOPE_IDENTITY();");

			// Ints and decimals are passed as read from the wrappers. Strings, dates and bools go
			// through Storage.StringToDbString, DateToDbDate and BooleanToDbBit, matching the
			// Prepare methods and Update.
			dt.AddKnown("Rok", Rok.Rok); 
			dt.AddKnown("Mc", Mc.Miesiac); 
			dt.AddKnown("NrInw", Storage.StringToDbString(NrInw.S_Indeks)); 
			dt.AddKnown("NrKol", NrKol.Nr_kolejny); 
			dt.AddKnown("SyDok", Storage.StringToDbString(SyDok.SY_dokumentu_Z)); 
			dt.AddKnown("GrDok", Storage.StringToDbString(GrDok.SY_dokumentu_Z)); 
			dt.AddKnown("SyOper", Storage.StringToDbString(SyOper.SySlownik)); 
			dt.AddKnown("RokS", RokS.Rok); 
			dt.AddKnown("NrDok", NrDok.NR_dokumentu); 
			dt.AddKnown("GrNr", Storage.StringToDbString(GrNr.SY_dokumentu_Z)); 
			dt.AddKnown("DzSyst", Storage.DateToDbDate(DzSyst.Data)); 
			dt.AddKnown("DzWyst", Storage.DateToDbDate(DzWyst.Data)); 
			dt.AddKnown("DzReal", Storage.DateToDbDate(DzReal.Data)); 
			dt.AddKnown("KRST", KRST.KRST); 
			dt.AddKnown("DSP", Storage.StringToDbString(DSP.DSP)); 
			dt.AddKnown("Nazwa", Storage.StringToDbString(Nazwa.NZ_asortymentu)); 
			dt.AddKnown("SyZak", SyZak.SY_zakladu_Z); 
			dt.AddKnown("SyStan", SyStan.Konto_anal_); 
			dt.AddKnown("SyMod", SyMod.Konto_anal_); 
			dt.AddKnown("WPBrutto", WPBrutto.S_Podsumowanie); 
			dt.AddKnown("UmNarast", UmNarast.S_Podsumowanie); 
			dt.AddKnown("WskPrzerz", Storage.BooleanToDbBit(WskPrzerz)); 
			dt.AddKnown("Tresc1", Storage.StringToDbString(Tresc1.NrFabr)); 
			dt.AddKnown("Tresc2", Storage.StringToDbString(Tresc2.NrFabr)); 
			dt.AddKnown("PartKRST", PartKRST.KRST); 
			dt.AddKnown("PartNrInw", Storage.StringToDbString(PartNrInw.S_Indeks)); 
			dt.AddKnown("PartSyZak", PartSyZak.SY_zakladu_Z); 
			dt.AddKnown("PartSyStan", PartSyStan.Konto_anal_); 
			dt.AddKnown("PartSyMod", PartSyMod.Konto_anal_); 
			dt.AddKnown("PartRokS", PartRokS.Rok); 
			dt.AddKnown("PartSyDok", Storage.StringToDbString(PartSyDok.SY_dokumentu_Z)); 
			dt.AddKnown("PartGrNum", Storage.StringToDbString(PartGrNum.SY_dokumentu_Z)); 
			dt.AddKnown("PartNrDok", PartNrDok.NR_dokumentu); 
			dt.AddKnown("PartDzWyst", Storage.DateToDbDate(PartDzWyst.Data)); 
			dt.AddKnown("RokDot", RokDot.Rok); 
			dt.AddKnown("McDot", McDot.Miesiac); 
			dt.AddKnown("PrzeTran", Storage.BooleanToDbBit(PrzeTran)); 
			dt.AddKnown("Log1", Storage.BooleanToDbBit(Log1)); 
			dt.AddKnown("Log2", Storage.BooleanToDbBit(Log2)); 
			dt.AddKnown("Log3", Storage.BooleanToDbBit(Log3)); 
			dt.AddKnown("Num1", Num1.S_Podsumowanie); 
			dt.AddKnown("Num2", Num2.S_Podsumowanie); 
			dt.AddKnown("Num3", Num3.S_Podsumowanie); 
			dt.AddKnown("Opis1", Storage.StringToDbString(Opis1.S_Opis)); 
			dt.AddKnown("Opis2", Storage.StringToDbString(Opis2.S_Opis)); 
			dt.AddKnown("Opis3", Storage.StringToDbString(Opis3.S_Opis)); 
			// UpdateIdentity runs only after InitSource returns. If InitSource throws, the
			// identity fields keep their previous values.
			dt.InitSource();
			UpdateIdentity();
		}

		/// <summary>
		/// Sends an UPDATE containing only the columns whose dirty flags are set. It locates the
		/// row by the stored identity rather than the current key values, and copies each sent
		/// value into the bound row view. Nothing is sent when the identity is incomplete or no
		/// column is dirty.
		/// </summary>
		public virtual void Update()
		{
			// The engine is created without SQL. Parameters are added while the SET list is built,
			// and the statement text is set only at the end.
			DataEngine dt = new DataEngine(databaseName);
			StringBuilder fieldList = new StringBuilder();

			// Without a complete stored key there is no WHERE clause to build, so the method
			// returns with no error and no SQL. Write never reaches this case, because it inserts
			// whenever HasIdentity is true.
			if (identityRok == null) return;
			if (identityMc == null) return;
			if (identityNrInw == null) return;
			if (identityNrKol == null) return;

			// Each block follows the same steps: convert the value the way Insert does, add it as
			// a parameter named after the column, append column=@column, and copy the value into
			// the row view if one is bound. Example: with only Mc and Nazwa dirty, the SET list
			// becomes Mc=@Mc, Nazwa=@Nazwa.
			if (Rok.isDirty_Rok)
			{
				object val = Rok.Rok;
				dt.AddKnown("Rok", val);
				// The separator is added only when the builder already holds text, so the list
				// never starts with a comma.
				if (fieldList.Length > 0) fieldList.Append(", ");
				fieldList.Append("Rok=@Rok");
				// The row view receives the same converted object that is sent to the database. It
				// is updated before Execute, so if Execute throws, the row view already holds the
				// new values.
				if (dataRowView != null) dataRowView["Rok"] = val;
			}
			if (Mc.isDirty_Miesiac)
			{
				object val = Mc.Miesiac;
				dt.AddKnown("Mc", val);
				if (fieldList.Length > 0) fieldList.Append(", ");
				fieldList.Append("Mc=@Mc");
				if (dataRowView != null) dataRowView["Mc"] = val;
			}
			// Editing a key column works here: the new NrInw goes into the SET list, while the
			// WHERE clause still uses identityNrInw.
			if (NrInw.isDirty_S_Indeks)
			{
				object val = Storage.StringToDbString(NrInw.S_Indeks);
				dt.AddKnown("NrInw", val);
				if (fieldList.Length > 0) fieldList.Append(", ");
				fieldList.Append("NrInw=@NrInw");
				if (dataRowView != null) dataRowView["NrInw"] = val;
			}
			if (NrKol.isDirty_Nr_kolejny)
			{
				object val = NrKol.Nr_kolejny;
				dt.AddKnown("NrKol", val);
				if (fieldList.Length > 0) fieldList.Append(", ");
				fieldList.Append("NrKol=@NrKol");
				if (dataRowView != null) dataRowView["NrKol"] = val;
			}
			if (SyDok.isDirty_SY_dokumentu_Z)
			{
				object val = Storage.StringToDbString(SyDok.SY_dokumentu_Z);
				dt.AddKnown("SyDok", val);
				if (fieldList.Length > 0) fieldList.Append(", ");
				fieldList.Append("SyDok=@SyDok");
				if (dataRowView != null) dataRowView["SyDok"] = val;
			}
			if (GrDok.isDirty_SY_dokumentu_Z)
			{
				object val = Storage.StringToDbString(GrDok.SY_dokumentu_Z);
				dt.AddKnown("GrDok", val);
				if (fieldList.Length > 0) fieldList.Append(", ");
				fieldList.Append("GrDok=@GrDok");
				if (dataRowView != null) dataRowView["GrDok"] = val;
			}
			if (SyOper.isDirty_SySlownik)
			{
				object val = Storage.StringToDbString(SyOper.SySlownik);
				dt.AddKnown("SyOper", val);
				if (fieldList.Length > 0) fieldList.Append(", ");
				fieldList.Append("SyOper=@SyOper");
				if (dataRowView != null) dataRowView["SyOper"] = val;
			}
			if (RokS.isDirty_Rok)
			{
				object val = RokS.Rok;
				dt.AddKnown("RokS", val);
				if (fieldList.Length > 0) fieldList.Append(", ");
				fieldList.Append("RokS=@RokS");
				if (dataRowView != null) dataRowView["RokS"] = val;
			}
			if (NrDok.isDirty_NR_dokumentu)
			{
				object val = NrDok.NR_dokumentu;
				dt.AddKnown("NrDok", val);
				if (fieldList.Length > 0) fieldList.Append(", ");
				fieldList.Append("NrDok=@NrDok");
				if (dataRowView != null) dataRowView["NrDok"] = val;
			}
			if (GrNr.isDirty_SY_dokumentu_Z)
			{
				object val = Storage.StringToDbString(GrNr.SY_dokumentu_Z);
				dt.AddKnown("GrNr", val);
				if (fieldList.Length > 0) fieldList.Append(", ");
				fieldList.Append("GrNr=@GrNr");
				if (dataRowView != null) dataRowView["GrNr"] = val;
			}
			if (DzSyst.isDirty_Data)
			{
				object val = Storage.DateToDbDate(DzSyst.Data);
				dt.AddKnown("DzSyst", val);
				if (fieldList.Length > 0) fieldList.Append(", ");
				fieldList.Append("DzSyst=@DzSyst");
				if (dataRowView != null) dataRowView["DzSyst"] = val;
			}
			if (DzWyst.isDirty_Data)
			{
				object val = Storage.DateToDbDate(DzWyst.Data);
				dt.AddKnown("DzWyst", val);
				if (fieldList.Length > 0) fieldList.Append(", ");
				fieldList.Append("DzWyst=@DzWyst");
				if (dataRowView != null) dataRowView["DzWyst"] = val;
			}
			if (DzReal.isDirty_Data)
			{
				object val = Storage.DateToDbDate(DzReal.Data);
				dt.AddKnown("DzReal", val);
				if (fieldList.Length > 0) fieldList.Append(", ");
				fieldList.Append("DzReal=@DzReal");
				if (dataRowView != null) dataRowView["DzReal"] = val;
			}
			if (KRST.isDirty_KRST)
			{
				object val = KRST.KRST;
				dt.AddKnown("KRST", val);
				if (fieldList.Length > 0) fieldList.Append(", ");
				fieldList.Append("KRST=@KRST");
				if (dataRowView != null) dataRowView["KRST"] = val;
			}
			if (DSP.isDirty_DSP)
			{
				object val = Storage.StringToDbString(DSP.DSP);
				dt.AddKnown("DSP", val);
				if (fieldList.Length > 0) fieldList.Append(", ");
				fieldList.Append("DSP=@DSP");
				if (dataRowView != null) dataRowView["DSP"] = val;
			}
			if (Nazwa.isDirty_NZ_asortymentu)
			{
				object val = Storage.StringToDbString(Nazwa.NZ_asortymentu);
				dt.AddKnown("Nazwa", val);
				if (fieldList.Length > 0) fieldList.Append(", ");
				fieldList.Append("Nazwa=@Nazwa");
				if (dataRowView != null) dataRowView["Nazwa"] = val;
			}
			if (SyZak.isDirty_SY_zakladu_Z)
			{
				object val = SyZak.SY_zakladu_Z;
				dt.AddKnown("SyZak", val);
				if (fieldList.Length > 0) fieldList.Append(", ");
				fieldList.Append("SyZak=@SyZak");
				if (dataRowView != null) dataRowView["SyZak"] = val;
			}
			if (SyStan.isDirty_Konto_anal_)
			{
				object val = SyStan.Konto_anal_;
				dt.AddKnown("SyStan", val);
				if (fieldList.Length > 0) fieldList.Append(", ");
				fieldList.Append("SyStan=@SyStan");
				if (dataRowView != null) dataRowView["SyStan"] = val;
			}
			if (SyMod.isDirty_Konto_anal_)
			{
				object val = SyMod.Konto_anal_;
				dt.AddKnown("SyMod", val);
				if (fieldList.Length > 0) fieldList.Append(", ");
				fieldList.Append("SyMod=@SyMod");
				if (dataRowView != null) dataRowView["SyMod"] = val;
			}
			if (WPBrutto.isDirty_S_Podsumowanie)
			{
				object val = WPBrutto.S_Podsumowanie;
				dt.AddKnown("WPBrutto", val);
				if (fieldList.Length > 0) fieldList.Append(", ");
				fieldList.Append("WPBrutto=@WPBrutto");
				if (dataRowView != null) dataRowView["WPBrutto"] = val;
			}
			if (UmNarast.isDirty_S_Podsumowanie)
			{
				object val = UmNarast.S_Podsumowanie;
				dt.AddKnown("UmNarast", val);
				if (fieldList.Length > 0) fieldList.Append(", ");
				fieldList.Append("UmNarast=@UmNarast");
				if (dataRowView != null) dataRowView["UmNarast"] = val;
			}
			// The bool columns read their flag from this class and convert with BooleanToDbBit.
			// The row view also receives the converted value, not the bool.
			if (isDirty_WskPrzerz)
			{
				object val = Storage.BooleanToDbBit(WskPrzerz);
				dt.AddKnown("WskPrzerz", val);
				if (fieldList.Length > 0) fieldList.Append(", ");
				fieldList.Append("WskPrzerz=@WskPrzerz");
				if (dataRowView != null) dataRowView["WskPrzerz"] = val;
			}
			if (Tresc1.isDirty_NrFabr)
			{
				object val = Storage.StringToDbString(Tresc1.NrFabr);
				dt.AddKnown("Tresc1", val);
				if (fieldList.Length > 0) fieldList.Append(", ");
				fieldList.Append("Tresc1=@Tresc1");
				if (dataRowView != null) dataRowView["Tresc1"] = val;
			}
			if (Tresc2.isDirty_NrFabr)
			{
				object val = Storage.StringToDbString(Tresc2.NrFabr);
				dt.AddKnown("Tresc2", val);
				if (fieldList.Length > 0) fieldList.Append(", ");
				fieldList.Append("Tresc2=@Tresc2");
				if (dataRowView != null) dataRowView["Tresc2"] = val;
			}
			// Part* columns are ordinary data columns here and never appear in the WHERE clause.
			if (PartKRST.isDirty_KRST)
			{
				object val = PartKRST.KRST;
				dt.AddKnown("PartKRST", val);
				if (fieldList.Length > 0) fieldList.Append(", ");
				fieldList.Append("PartKRST=@PartKRST");
				if (dataRowView != null) dataRowView["PartKRST"] = val;
			}
			if (PartNrInw.isDirty_S_Indeks)
			{
				object val = Storage.StringToDbString(PartNrInw.S_Indeks);
				dt.AddKnown("PartNrInw", val);
				if (fieldList.Length > 0) fieldList.Append(", ");
				fieldList.Append("PartNrInw=@PartNrInw");
				if (dataRowView != null) dataRowView["PartNrInw"] = val;
			}
			if (PartSyZak.isDirty_SY_zakladu_Z)
			{
				object val = PartSyZak.SY_zakladu_Z;
				dt.AddKnown("PartSyZak", val);
				if (fieldList.Length > 0) fieldList.Append(", ");
				fieldList.Append("PartSyZak=@PartSyZak");
				if (dataRowView != null) dataRowView["PartSyZak"] = val;
			}
			if (PartSyStan.isDirty_Konto_anal_)
			{
				object val = PartSyStan.Konto_anal_;
				dt.AddKnown("PartSyStan", val);
				if (fieldList.Length > 0) fieldList.Append(", ");
				fieldList.Append("PartSyStan=@PartSyStan");
				if (dataRowView != null) dataRowView["PartSyStan"] = val;
			}
			if (PartSyMod.isDirty_Konto_anal_)
			{
				object val = PartSyMod.Konto_anal_;
				dt.AddKnown("PartSyMod", val);
				if (fieldList.Length > 0) fieldList.Append(", ");
				fieldList.Append("PartSyMod=@PartSyMod");
				if (dataRowView != null) dataRowView["PartSyMod"] = val;
			}
			if (PartRokS.isDirty_Rok)
			{
				object val = PartRokS.Rok;
				dt.AddKnown("PartRokS", val);
				if (fieldList.Length > 0) fieldList.Append(", ");
				fieldList.Append("PartRokS=@PartRokS");
				if (dataRowView != null) dataRowView["PartRokS"] = val;
			}
			if (PartSyDok.isDirty_SY_dokumentu_Z)
			{
				object val = Storage.StringToDbString(PartSyDok.SY_dokumentu_Z);
				dt.AddKnown("PartSyDok", val);
				if (fieldList.Length > 0) fieldList.Append(", ");
				fieldList.Append("PartSyDok=@PartSyDok");
				if (dataRowView != null) dataRowView["PartSyDok"] = val;
			}
			if (PartGrNum.isDirty_SY_dokumentu_Z)
			{
				object val = Storage.StringToDbString(PartGrNum.SY_dokumentu_Z);
				dt.AddKnown("PartGrNum", val);
				if (fieldList.Length > 0) fieldList.Append(", ");
				fieldList.Append("PartGrNum=@PartGrNum");
				if (dataRowView != null) dataRowView["PartGrNum"] = val;
			}
			if (PartNrDok.isDirty_NR_dokumentu)
			{
				object val = PartNrDok.NR_dokumentu;
				dt.AddKnown("PartNrDok", val);
				if (fieldList.Length > 0) fieldList.Append(", ");
				fieldList.Append("PartNrDok=@PartNrDok");
				if (dataRowView != null) dataRowView["PartNrDok"] = val;
			}
			if (PartDzWyst.isDirty_Data)
			{
				object val = Storage.DateToDbDate(PartDzWyst.Data);
				dt.AddKnown("PartDzWyst", val);
				if (fieldList.Length > 0) fieldList.Append(", ");
				fieldList.Append("PartDzWyst=@PartDzWyst");
				if (dataRowView != null) dataRowView["PartDzWyst"] = val;
			}
			if (RokDot.isDirty_Rok)
			{
				object val = RokDot.Rok;
				dt.AddKnown("RokDot", val);
				if (fieldList.Length > 0) fieldList.Append(", ");
				fieldList.Append("RokDot=@RokDot");
				if (dataRowView != null) dataRowView["RokDot"] = val;
			}
			if (McDot.isDirty_Miesiac)
			{
				object val = McDot.Miesiac;
				dt.AddKnown("McDot", val);
				if (fieldList.Length > 0) fieldList.Append(", ");
				fieldList.Append("McDot=@McDot");
				if (dataRowView != null) dataRowView["McDot"] = val;
			}
			if (isDirty_PrzeTran)
			{
				object val = Storage.BooleanToDbBit(PrzeTran);
				dt.AddKnown("PrzeTran", val);
				if (fieldList.Length > 0) fieldList.Append(", ");
				fieldList.Append("PrzeTran=@PrzeTran");
				if (dataRowView != null) dataRowView["PrzeTran"] = val;
			}
			if (isDirty_Log1)
			{
				object val = Storage.BooleanToDbBit(Log1);
				dt.AddKnown("Log1", val);
				if (fieldList.Length > 0) fieldList.Append(", ");
				fieldList.Append("Log1=@Log1");
				if (dataRowView != null) dataRowView["Log1"] = val;
			}
			if (isDirty_Log2)
			{
				object val = Storage.BooleanToDbBit(Log2);
				dt.AddKnown("Log2", val);
				if (fieldList.Length > 0) fieldList.Append(", ");
				fieldList.Append("Log2=@Log2");
				if (dataRowView != null) dataRowView["Log2"] = val;
			}
			if (isDirty_Log3)
			{
				object val = Storage.BooleanToDbBit(Log3);
				dt.AddKnown("Log3", val);
				if (fieldList.Length > 0) fieldList.Append(", ");
				fieldList.Append("Log3=@Log3");
				if (dataRowView != null) dataRowView["Log3"] = val;
			}
			if (Num1.isDirty_S_Podsumowanie)
			{
				object val = Num1.S_Podsumowanie;
				dt.AddKnown("Num1", val);
				if (fieldList.Length > 0) fieldList.Append(", ");
				fieldList.Append("Num1=@Num1");
				if (dataRowView != null) dataRowView["Num1"] = val;
			}
			if (Num2.isDirty_S_Podsumowanie)
			{
				object val = Num2.S_Podsumowanie;
				dt.AddKnown("Num2", val);
				if (fieldList.Length > 0) fieldList.Append(", ");
				fieldList.Append("Num2=@Num2");
				if (dataRowView != null) dataRowView["Num2"] = val;
			}
			if (Num3.isDirty_S_Podsumowanie)
			{
				object val = Num3.S_Podsumowanie;
				dt.AddKnown("Num3", val);
				if (fieldList.Length > 0) fieldList.Append(", ");
				fieldList.Append("Num3=@Num3");
				if (dataRowView != null) dataRowView["Num3"] = val;
			}
			if (Opis1.isDirty_S_Opis)
			{
				object val = Storage.StringToDbString(Opis1.S_Opis);
				dt.AddKnown("Opis1", val);
				if (fieldList.Length > 0) fieldList.Append(", ");
				fieldList.Append("Opis1=@Opis1");
				if (dataRowView != null) dataRowView["Opis1"] = val;
			}
			if (Opis2.isDirty_S_Opis)
			{
				object val = Storage.StringToDbString(Opis2.S_Opis);
				dt.AddKnown("Opis2", val);
				if (fieldList.Length > 0) fieldList.Append(", ");
				fieldList.Append("Opis2=@Opis2");
				if (dataRowView != null) dataRowView["Opis2"] = val;
			}
			if (Opis3.isDirty_S_Opis)
			{
				object val = Storage.StringToDbString(Opis3.S_Opis);
				dt.AddKnown("Opis3", val);
				if (fieldList.Length > 0) fieldList.Append(", ");
				fieldList.Append("Opis3=@Opis3");
				if (dataRowView != null) dataRowView["Opis3"] = val;
			}
			// The key parameters are added and the statement run only when at least one column was
			// dirty. With nothing dirty, the identity, the row view and the database all stay
			// unchanged.
			if (fieldList.Length > 0)
			{
				// Key parameters carry a Key prefix so they do not clash with the SET parameters
				// for the same columns. Example: with stored key (2020, 5, A1, 3) and Mc edited to
				// 6, the statement sends SET Mc=@Mc with @Mc = 6 and WHERE Mc=@KeyMc with @KeyMc =
				// 5.
				dt.AddKnown("KeyRok", identityRok.Value);
				dt.AddKnown("KeyMc", identityMc.Value);
				// NrInw goes through StringToDbString here as in the SET list, so the WHERE
				// comparison uses the same conversion as the written value.
				dt.AddKnown("KeyNrInw", Storage.StringToDbString(identityNrInw));
				dt.AddKnown("KeyNrKol", identityNrKol.Value);
				// After a successful UPDATE, the identity is refreshed from the current key fields,
				// so a later Update targets the new key values. The dirty flags are not refreshed.
				dt.SetSQL("UPDATE " + SQLSafeSourceName + " SET " + fieldList.ToString() + " WHERE Rok=@KeyRok AND Mc=@KeyMc AND NrInw=@KeyNrInw AND NrKol=@KeyNrKol");
				// If Execute throws, UpdateIdentity is skipped and the stored key still names the
				// row as it was before the call.
				dt.Execute();
				UpdateIdentity();
			}
		}

		/// <summary>
		/// Deletes the row named by the stored identity, not by the current key wrappers. All four
		/// identity parts must be set; a null part makes its .Value throw InvalidOperationException
		/// before any SQL is built. The identity, the row view and the column values are left as
		/// they were afterwards.
		/// </summary>
		public virtual void Delete()
		{
			DataEngine dt = new DataEngine(databaseName);
			dt.AddKnown("KeyRok", identityRok.Value);
			dt.AddKnown("KeyMc", identityMc.Value);
			dt.AddKnown("KeyNrInw", Storage.StringToDbString(identityNrInw));
			dt.AddKnown("KeyNrKol", identityNrKol.Value);
			// Uses the same Key-prefixed parameters and WHERE clause as Update, on the table
			// currently named by SourceName.
			dt.SetSQL("DELETE FROM " + SQLSafeSourceName + " WHERE Rok=@KeyRok AND Mc=@KeyMc AND NrInw=@KeyNrInw AND NrKol=@KeyNrKol");
			dt.Execute();
		}
		#endregion
	} // class TableDokPrzerz
} // namespace RalsaDex
