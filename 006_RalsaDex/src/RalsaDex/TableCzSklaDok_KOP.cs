/*
 * Maps one row of the "czskdokk" table in the "AmorSQL" database onto an object and writes it
 * back. Most columns live in small holder objects, while GrNum, Ilo and the four dates are held
 * directly here, and every column keeps its own dirty flag that its setter raises when the value
 * changes. ReadIdentity remembers the seven-column key of a loaded row; Write then calls Insert
 * when that key is incomplete and Update otherwise. Update sends only the dirty columns and finds
 * the row by the remembered key. A static stack of source names lets every instance be pointed at
 * another table for a while.
 */
using System;
using System.Collections.Generic;
using System.Text;
using KMPRuntime.Lang;
using KMPRuntime.Database;

namespace RalsaDex
{
	/// <summary>
	/// Row object for the table; the ISqlTable members (GetName, GetStructure, GetKey, Write,
	/// Delete and so on) let generic code read, create and save the table without knowing its
	/// columns.
	/// </summary>
	public class TableCzSklaDok_KOP: ISqlTable
	{

		/// <summary>
		/// Each data_ field is a holder owned by this row, exposed read-only through a property of
		/// the same name; the holder carries the value, the raw field_ backing value and its own
		/// isDirty_ flag, which IsDirty and ResetDirty inspect one by one.
		/// </summary>
		private DataRok data_Rok = new DataRok();

		private DataMiesiac data_Miesiac = new DataMiesiac();

		private DataKRST data_KRST = new DataKRST();

		private DataDSP data_DSP = new DataDSP();

		private DataS_Indeks data_NrInw = new DataS_Indeks();

		private DataSY_dokumentu_Z data_SyDok = new DataSY_dokumentu_Z();

		/// <summary>
		/// Same holder type as data_Rok but a separate instance, so RokS and Rok change and get
		/// dirty independently; RokProd below works the same way.
		/// </summary>
		private DataRok data_RokS = new DataRok();

		/// <summary>
		/// Held directly rather than in a holder; the initial value is run through the same ZeroStr
		/// normalisation the setter applies, so a fresh object and one assigned "" compare equal.
		/// </summary>
		public string field_GrNum = Language.ZeroStr("", format_GrNum);
		/// <summary>
		/// Passed to ZeroStr on every assignment; the column is varchar(3), matching the
		/// three-character format.
		/// </summary>
		const string format_GrNum = "UUU";

		private DataNR_dokumentu data_NrDok = new DataNR_dokumentu();

		private DataNrCzSkl data_NrCzSkl = new DataNrCzSkl();

		private DataNZ_asortymentu data_Nazwa = new DataNZ_asortymentu();

		/// <summary>
		/// Plain integer column held directly; its format is only used by the Ilo_String text
		/// conversion.
		/// </summary>
		public int field_Ilo = 0;
		const string format_Ilo = "#####";

		private DataCena data_Cena = new DataCena();

		private Datawartosc data_WPBrutto = new Datawartosc();

		private Datawartosc data_UmNarast = new Datawartosc();

		private DataKonto_anal_ data_SDostaw = new DataKonto_anal_();

		private DataTak_Nie_P data_WskRozchCalk = new DataTak_Nie_P();

		/// <summary>
		/// Date columns are DateTime in memory and start at Dates.InitialDate; they are stored as
		/// char(8) text using the format below, in both directions.
		/// </summary>
		public DateTime field_DzZakup = Dates.InitialDate;
		const string format_DzZakup = "YYYY/MM/DDZ";

		public DateTime field_DzPrzych = Dates.InitialDate;
		const string format_DzPrzych = "YYYY/MM/DDZ";

		public DateTime field_DzRozch = Dates.InitialDate;
		const string format_DzRozch = "YYYY/MM/DDZ";

		public DateTime field_DzEkspl = Dates.InitialDate;
		const string format_DzEkspl = "YYYY/MM/DDZ";

		private DataRok data_RokProd = new DataRok();

		private DataMiesiac data_McProd = new DataMiesiac();

		private DataNrFabr data_NrFabr = new DataNrFabr();

		private DataS_Opis data_Opis1 = new DataS_Opis();

		private DataS_Opis data_Opis2 = new DataS_Opis();

		/// <summary>
		/// Query settings for GetSource, each set only through its setter; all three stay null
		/// until set.
		/// </summary>
		private string whereFilter;
		private string fields;
		private string order;

		/// <summary>
		/// Row view this object was loaded from, or null for a new object or after ResetIdentity;
		/// Update writes every changed value back into it so the cached row matches the database.
		/// </summary>
		private System.Data.DataRowView dataRowView;
		/// <summary>
		/// The identity fields hold the primary-key values as they were read or last written, not
		/// the current field values; Update and Delete use them in their WHERE clause, so a row
		/// whose key columns were edited is still found under its old key.
		/// </summary>
		private int? identityRok;
		private int? identityMiesiac;
		private int? identityKRST;
		private string identityNrInw;
		private string identitySyDok;
		private int? identityNrDok;
		private int? identityNrCzSkl;

		/// <summary>
		/// Private delegates behind the eventUpdate_ events; only the six directly held columns
		/// have change events here, the holder types handle their own.
		/// </summary>
		private EventHandler handlerGrNum;
		private EventHandler handlerIlo;
		private EventHandler handlerDzZakup;
		private EventHandler handlerDzPrzych;
		private EventHandler handlerDzRozch;
		private EventHandler handlerDzEkspl;

		/// <summary>
		/// Static, so every instance talks to the same database; CreateTable compares it with
		/// "INFRA_ROB" before adding a primary key.
		/// </summary>
		private static string databaseName = "AmorSQL";
		/// <summary>
		/// Base table name; GetName always returns it, even while SetSource has pushed a different
		/// name.
		/// </summary>
		private static string origSourceName = "czskdokk";
		/// <summary>
		/// Stack of override names shared by all instances; SetSource pushes and ResetSource pops.
		/// Example: after SetSource("a") and SetSource("b") the source is "b", one ResetSource
		/// gives "a", a second gives "czskdokk".
		/// </summary>
		private static List<string> tempSourceName = new List<string>();


		/// <summary>
		/// The most recent name still in the list wins. So with nested SetSource calls, the inner
		/// override is in effect until it is removed. With an empty list the name falls back to
		/// "czskdokk".
		/// </summary>
		private string SourceName 
		{
			get 
			{
				return tempSourceName.Count > 0 ? tempSourceName[tempSourceName.Count - 1] : origSourceName;
			}
		}

		/// <summary>
		/// Source name after DataEngine.MakeSafeName; used wherever the name is spliced into SQL
		/// text as an identifier, while the raw name is used inside quoted string literals.
		/// </summary>
		private string SQLSafeSourceName
		{
			get
			{
				return DataEngine.MakeSafeName(SourceName);
			}
		}

		/// <summary>
		/// Read-only access to the holder; callers change the value through the holder's own
		/// property, which sets its dirty flag.
		/// </summary>
		public virtual DataRok Rok 
		{
			get { return data_Rok; }
		}

		public virtual DataMiesiac Miesiac 
		{
			get { return data_Miesiac; }
		}

		public virtual DataKRST KRST 
		{
			get { return data_KRST; }
		}

		public virtual DataDSP DSP 
		{
			get { return data_DSP; }
		}

		public virtual DataS_Indeks NrInw 
		{
			get { return data_NrInw; }
		}

		public virtual DataSY_dokumentu_Z SyDok 
		{
			get { return data_SyDok; }
		}

		public virtual DataRok RokS 
		{
			get { return data_RokS; }
		}

		/// <summary>
		/// Exposes the normalisation format so UI or generic code can format the value the same way
		/// the setter does.
		/// </summary>
		public virtual string FormatGrNum
		{
			get { return format_GrNum; }
		}
	
		/// <summary>
		/// Assignments are normalised with ZeroStr before being compared and stored.
		/// </summary>
		public virtual string GrNum 
		{
			get { return field_GrNum; }
			set 
			{
				// The comparison uses the normalised value, so assigning text that normalises to
				// what is already stored neither marks the column dirty nor raises
				// eventUpdate_GrNum.
				if (field_GrNum != Language.ZeroStr(value, format_GrNum))
				{
					// Normalises a second time rather than reusing the result of the comparison;
					// the stored value is the same either way.
					field_GrNum = Language.ZeroStr(value, format_GrNum);; 
					isDirty_GrNum = true;
					if (this.handlerGrNum != null)
						this.handlerGrNum(this, null);
				}
			}
		}
		/// <summary>
		/// Set by the setter only; ResetDirty clears it, and the raw setter registered in
		/// RegisterGrNum bypasses it.
		/// </summary>
		public bool isDirty_GrNum;

		public virtual DataNR_dokumentu NrDok 
		{
			get { return data_NrDok; }
		}

		public virtual DataNrCzSkl NrCzSkl 
		{
			get { return data_NrCzSkl; }
		}

		public virtual DataNZ_asortymentu Nazwa 
		{
			get { return data_Nazwa; }
		}

		public virtual string FormatIlo
		{
			get { return format_Ilo; }
		}
	
		/// <summary>
		/// Same change pattern as GrNum without normalisation: only a different value sets
		/// isDirty_Ilo and fires eventUpdate_Ilo, so assigning the current value is a no-op.
		/// </summary>
		public virtual int Ilo
		{
			get { return field_Ilo; }
			set
			{
				if (field_Ilo != value)
				{
					field_Ilo = value;
					isDirty_Ilo = true;
					if (this.handlerIlo != null)
						this.handlerIlo(this, null);
				}
			}
		}
		public bool isDirty_Ilo = false;

		/// <summary>
		/// Text view of Ilo through Language.Str and Language.ValInt with the "#####" format; the
		/// setter goes through Ilo, so dirty tracking and the change event apply to text input too.
		/// </summary>
		public virtual string Ilo_String
		{
			get { return Language.Str(Ilo, format_Ilo); }
			set { Ilo = Language.ValInt(value, format_Ilo, null, 0); }
		}

		public virtual DataCena Cena 
		{
			get { return data_Cena; }
		}

		public virtual Datawartosc WPBrutto 
		{
			get { return data_WPBrutto; }
		}

		public virtual Datawartosc UmNarast 
		{
			get { return data_UmNarast; }
		}

		public virtual DataKonto_anal_ SDostaw 
		{
			get { return data_SDostaw; }
		}

		public virtual DataTak_Nie_P WskRozchCalk 
		{
			get { return data_WskRozchCalk; }
		}

		public virtual string FormatDzZakup
		{
			get { return format_DzZakup; }
		}

		/// <summary>
		/// Only a DateTime that differs from the stored one marks the column dirty and raises
		/// eventUpdate_DzZakup; DzPrzych, DzRozch and DzEkspl below follow the same pattern.
		/// </summary>
		public virtual DateTime DzZakup
		{
			get { return field_DzZakup; }
			set
			{
				if (field_DzZakup != value)
				{
					field_DzZakup = value;
					isDirty_DzZakup = true;
					if (this.handlerDzZakup != null)
						this.handlerDzZakup(this, null);
				}
			}
		}
		public bool isDirty_DzZakup = false;

		/// <summary>
		/// Converts to and from text with the column format; parsing is done by Language.DVal, and
		/// the result passes through the DzZakup setter.
		/// </summary>
		public virtual string DzZakup_String
		{
			get { return Language.Str((object)DzZakup, format_DzZakup); }
			set { DzZakup = Language.DVal(value, format_DzZakup); }
		}

		public virtual string FormatDzPrzych
		{
			get { return format_DzPrzych; }
		}

		/// <summary>
		/// Same change-tracking pattern as DzZakup, with its own flag and event.
		/// </summary>
		public virtual DateTime DzPrzych
		{
			get { return field_DzPrzych; }
			set
			{
				if (field_DzPrzych != value)
				{
					field_DzPrzych = value;
					isDirty_DzPrzych = true;
					if (this.handlerDzPrzych != null)
						this.handlerDzPrzych(this, null);
				}
			}
		}
		public bool isDirty_DzPrzych = false;

		public virtual string DzPrzych_String
		{
			get { return Language.Str((object)DzPrzych, format_DzPrzych); }
			set { DzPrzych = Language.DVal(value, format_DzPrzych); }
		}

		public virtual string FormatDzRozch
		{
			get { return format_DzRozch; }
		}

		/// <summary>
		/// Same change-tracking pattern as DzZakup, with its own flag and event.
		/// </summary>
		public virtual DateTime DzRozch
		{
			get { return field_DzRozch; }
			set
			{
				if (field_DzRozch != value)
				{
					field_DzRozch = value;
					isDirty_DzRozch = true;
					if (this.handlerDzRozch != null)
						this.handlerDzRozch(this, null);
				}
			}
		}
		public bool isDirty_DzRozch = false;

		public virtual string DzRozch_String
		{
			get { return Language.Str((object)DzRozch, format_DzRozch); }
			set { DzRozch = Language.DVal(value, format_DzRozch); }
		}

		public virtual string FormatDzEkspl
		{
			get { return format_DzEkspl; }
		}

		/// <summary>
		/// Same change-tracking pattern as DzZakup, with its own flag and event.
		/// </summary>
		public virtual DateTime DzEkspl
		{
			get { return field_DzEkspl; }
			set
			{
				if (field_DzEkspl != value)
				{
					field_DzEkspl = value;
					isDirty_DzEkspl = true;
					if (this.handlerDzEkspl != null)
						this.handlerDzEkspl(this, null);
				}
			}
		}
		public bool isDirty_DzEkspl = false;

		public virtual string DzEkspl_String
		{
			get { return Language.Str((object)DzEkspl, format_DzEkspl); }
			set { DzEkspl = Language.DVal(value, format_DzEkspl); }
		}

		public virtual DataRok RokProd 
		{
			get { return data_RokProd; }
		}

		public virtual DataMiesiac McProd 
		{
			get { return data_McProd; }
		}

		public virtual DataNrFabr NrFabr 
		{
			get { return data_NrFabr; }
		}

		public virtual DataS_Opis Opis1 
		{
			get { return data_Opis1; }
		}

		public virtual DataS_Opis Opis2 
		{
			get { return data_Opis2; }
		}

		/// <summary>
		/// Custom accessors store subscribers in handlerGrNum; the setter invokes it with a null
		/// EventArgs, so handlers must not read the argument.
		/// </summary>
		public event EventHandler eventUpdate_GrNum
		{
			add { handlerGrNum += value; }
			remove { handlerGrNum -= value; }
		}
		public event EventHandler eventUpdate_Ilo
		{
			add { handlerIlo += value; }
			remove { handlerIlo -= value; }
		}
		public event EventHandler eventUpdate_DzZakup
		{
			add { handlerDzZakup += value; }
			remove { handlerDzZakup -= value; }
		}
		public event EventHandler eventUpdate_DzPrzych
		{
			add { handlerDzPrzych += value; }
			remove { handlerDzPrzych -= value; }
		}
		public event EventHandler eventUpdate_DzRozch
		{
			add { handlerDzRozch += value; }
			remove { handlerDzRozch -= value; }
		}
		public event EventHandler eventUpdate_DzEkspl
		{
			add { handlerDzEkspl += value; }
			remove { handlerDzEkspl -= value; }
		}

		/// <summary>
		/// Forgets the loaded row and its key; afterwards HasIdentity returns true, so the next
		/// Write inserts a new row instead of updating.
		/// </summary>
		public virtual void ResetIdentity()
		{
			this.dataRowView = null;
			this.identityRok = null;
			this.identityMiesiac = null;
			this.identityKRST = null;
			this.identityNrInw = null;
			this.identitySyDok = null;
			this.identityNrDok = null;
			this.identityNrCzSkl = null;
		}

		/// <summary>
		/// Captures the seven key columns of a loaded row and keeps the row view for later
		/// write-back; call it before Update or Delete, which otherwise have no key to search by.
		/// </summary>
		public virtual void ReadIdentity(System.Data.DataRowView dataRowView)
		{
			this.dataRowView = dataRowView;
			this.identityRok = Storage.DbIntegerToInt(dataRowView["Rok"]);
			this.identityMiesiac = Storage.DbIntegerToInt(dataRowView["Miesiac"]);
			this.identityKRST = Storage.DbIntegerToInt(dataRowView["KRST"]);
			this.identityNrInw = Storage.DbStringToString(dataRowView["NrInw"]);
			this.identitySyDok = Storage.DbStringToString(dataRowView["SyDok"]);
			this.identityNrDok = Storage.DbIntegerToInt(dataRowView["NrDok"]);
			this.identityNrCzSkl = Storage.DbIntegerToInt(dataRowView["NrCzSkl"]);
		}

		/// <summary>
		/// Copies the current key values from the holders' raw fields into the identity fields; run
		/// after a successful Insert or Update so the stored key matches what is now in the
		/// database.
		/// </summary>
		private void UpdateIdentity()
		{
			this.identityRok = Rok.field_Rok;
			this.identityMiesiac = Miesiac.field_Miesiac;
			this.identityKRST = KRST.field_KRST;
			this.identityNrInw = NrInw.field_S_Indeks;
			this.identitySyDok = SyDok.field_SY_dokumentu_Z;
			this.identityNrDok = NrDok.field_NR_dokumentu;
			this.identityNrCzSkl = NrCzSkl.field_NrCzSkl;
		}


		/// <summary>
		/// The Read methods assign through the public setters, so a loaded value that differs from
		/// the current one marks the column dirty and fires its event; a caller that wants a clean
		/// freshly read row has to call ResetDirty afterwards.
		/// </summary>
		public virtual void ReadRok(System.Data.DataRowView dataRowView)
			{
				this.Rok.Rok = Storage.DbIntegerToInt(dataRowView["Rok"]);
			}

		public virtual void ReadMiesiac(System.Data.DataRowView dataRowView)
			{
				this.Miesiac.Miesiac = Storage.DbIntegerToInt(dataRowView["Miesiac"]);
			}

		public virtual void ReadKRST(System.Data.DataRowView dataRowView)
			{
				this.KRST.KRST = Storage.DbIntegerToInt(dataRowView["KRST"]);
			}

		public virtual void ReadDSP(System.Data.DataRowView dataRowView)
			{
				this.DSP.DSP = Storage.DbStringToString(dataRowView["DSP"]);
			}

		public virtual void ReadNrInw(System.Data.DataRowView dataRowView)
			{
				this.NrInw.S_Indeks = Storage.DbStringToString(dataRowView["NrInw"]);
			}

		public virtual void ReadSyDok(System.Data.DataRowView dataRowView)
			{
				this.SyDok.SY_dokumentu_Z = Storage.DbStringToString(dataRowView["SyDok"]);
			}

		public virtual void ReadRokS(System.Data.DataRowView dataRowView)
			{
				this.RokS.Rok = Storage.DbIntegerToInt(dataRowView["RokS"]);
			}

		/// <summary>
		/// Goes through the GrNum setter, so the database text is ZeroStr-normalised on the way in.
		/// </summary>
		public virtual void ReadGrNum(System.Data.DataRowView dataRowView)
			{
				this.GrNum = Storage.DbStringToString(dataRowView["GrNum"]);
			}

		public virtual void ReadNrDok(System.Data.DataRowView dataRowView)
			{
				this.NrDok.NR_dokumentu = Storage.DbIntegerToInt(dataRowView["NrDok"]);
			}

		public virtual void ReadNrCzSkl(System.Data.DataRowView dataRowView)
			{
				this.NrCzSkl.NrCzSkl = Storage.DbIntegerToInt(dataRowView["NrCzSkl"]);
			}

		public virtual void ReadNazwa(System.Data.DataRowView dataRowView)
			{
				this.Nazwa.NZ_asortymentu = Storage.DbStringToString(dataRowView["Nazwa"]);
			}

		/// <summary>
		/// Goes through the Ilo setter, so eventUpdate_Ilo fires if the loaded value differs from
		/// the current one.
		/// </summary>
		public virtual void ReadIlo(System.Data.DataRowView dataRowView)
			{
				this.Ilo = Storage.DbIntegerToInt(dataRowView["Ilo"]);
			}

		/// <summary>
		/// Decimal columns are read through DbNumberToDecimal, matching the decimal(11,2) and
		/// decimal(14,2) columns in the schema.
		/// </summary>
		public virtual void ReadCena(System.Data.DataRowView dataRowView)
			{
				this.Cena.Cena = Storage.DbNumberToDecimal(dataRowView["Cena"]);
			}

		public virtual void ReadWPBrutto(System.Data.DataRowView dataRowView)
			{
				this.WPBrutto.wartosc = Storage.DbNumberToDecimal(dataRowView["WPBrutto"]);
			}

		public virtual void ReadUmNarast(System.Data.DataRowView dataRowView)
			{
				this.UmNarast.wartosc = Storage.DbNumberToDecimal(dataRowView["UmNarast"]);
			}

		public virtual void ReadSDostaw(System.Data.DataRowView dataRowView)
			{
				this.SDostaw.Konto_anal_ = Storage.DbIntegerToInt(dataRowView["SDostaw"]);
			}

		/// <summary>
		/// The bit column is turned into a bool by DbBoolToBoolean; writing back uses
		/// BooleanToDbBit.
		/// </summary>
		public virtual void ReadWskRozchCalk(System.Data.DataRowView dataRowView)
			{
				this.WskRozchCalk.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["WskRozchCalk"]);
			}

		/// <summary>
		/// Casts the cell to string before parsing, so the column must hold text; a DBNull cell
		/// makes the cast throw InvalidCastException, which the not-null schema is meant to rule
		/// out.
		/// </summary>
		public virtual void ReadDzZakup(System.Data.DataRowView dataRowView)
			{
				this.DzZakup = Storage.DbStringToDate((string)dataRowView["DzZakup"], format_DzZakup);
			}

		public virtual void ReadDzPrzych(System.Data.DataRowView dataRowView)
			{
				this.DzPrzych = Storage.DbStringToDate((string)dataRowView["DzPrzych"], format_DzPrzych);
			}

		public virtual void ReadDzRozch(System.Data.DataRowView dataRowView)
			{
				this.DzRozch = Storage.DbStringToDate((string)dataRowView["DzRozch"], format_DzRozch);
			}

		public virtual void ReadDzEkspl(System.Data.DataRowView dataRowView)
			{
				this.DzEkspl = Storage.DbStringToDate((string)dataRowView["DzEkspl"], format_DzEkspl);
			}

		public virtual void ReadRokProd(System.Data.DataRowView dataRowView)
			{
				this.RokProd.Rok = Storage.DbIntegerToInt(dataRowView["RokProd"]);
			}

		public virtual void ReadMcProd(System.Data.DataRowView dataRowView)
			{
				this.McProd.Miesiac = Storage.DbIntegerToInt(dataRowView["McProd"]);
			}

		public virtual void ReadNrFabr(System.Data.DataRowView dataRowView)
			{
				this.NrFabr.NrFabr = Storage.DbStringToString(dataRowView["NrFabr"]);
			}

		public virtual void ReadOpis1(System.Data.DataRowView dataRowView)
			{
				this.Opis1.S_Opis = Storage.DbStringToString(dataRowView["Opis1"]);
			}

		public virtual void ReadOpis2(System.Data.DataRowView dataRowView)
			{
				this.Opis2.S_Opis = Storage.DbStringToString(dataRowView["Opis2"]);
			}

		/// <summary>
		/// The Prepare methods turn a value into the form stored in the database, for example for
		/// filters. The cast truncates toward zero: 2019.7m gives 2019 and -3.9m gives -3; a
		/// decimal outside the int range throws OverflowException.
		/// </summary>
		public virtual object PrepareRok(decimal val)
			{
				return (int)(val);
			}

		/// <summary>
		/// Null passes through as null; any other value is converted with Storage.NumberToDecimal
		/// and then goes to the decimal overload above.
		/// </summary>
		public virtual object PrepareRok(object val)
			{
				if (val == null)
					return null;
				return this.PrepareRok(Storage.NumberToDecimal(val));
			}

		public virtual object PrepareMiesiac(decimal val)
			{
				return (int)(val);
			}

		public virtual object PrepareMiesiac(object val)
			{
				if (val == null)
					return null;
				return this.PrepareMiesiac(Storage.NumberToDecimal(val));
			}

		public virtual object PrepareKRST(decimal val)
			{
				return (int)(val);
			}

		public virtual object PrepareKRST(object val)
			{
				if (val == null)
					return null;
				return this.PrepareKRST(Storage.NumberToDecimal(val));
			}

		/// <summary>
		/// String columns go through StringToDbString, the same conversion Insert and Update use
		/// for these columns.
		/// </summary>
		public virtual object PrepareDSP(string val)
			{
				return Storage.StringToDbString(val);
			}

		/// <summary>
		/// The object overload casts directly, so a non-string argument throws InvalidCastException
		/// rather than being converted.
		/// </summary>
		public virtual object PrepareDSP(object val)
			{
				if (val == null)
					return null;
				return this.PrepareDSP((string)(val));
			}

		public virtual object PrepareNrInw(string val)
			{
				return Storage.StringToDbString(val);
			}

		public virtual object PrepareNrInw(object val)
			{
				if (val == null)
					return null;
				return this.PrepareNrInw((string)(val));
			}

		public virtual object PrepareSyDok(string val)
			{
				return Storage.StringToDbString(val);
			}

		public virtual object PrepareSyDok(object val)
			{
				if (val == null)
					return null;
				return this.PrepareSyDok((string)(val));
			}

		public virtual object PrepareRokS(decimal val)
			{
				return (int)(val);
			}

		public virtual object PrepareRokS(object val)
			{
				if (val == null)
					return null;
				return this.PrepareRokS(Storage.NumberToDecimal(val));
			}

		public virtual object PrepareGrNum(string val)
			{
				return Storage.StringToDbString(val);
			}

		public virtual object PrepareGrNum(object val)
			{
				if (val == null)
					return null;
				return this.PrepareGrNum((string)(val));
			}

		public virtual object PrepareNrDok(decimal val)
			{
				return (int)(val);
			}

		public virtual object PrepareNrDok(object val)
			{
				if (val == null)
					return null;
				return this.PrepareNrDok(Storage.NumberToDecimal(val));
			}

		public virtual object PrepareNrCzSkl(decimal val)
			{
				return (int)(val);
			}

		public virtual object PrepareNrCzSkl(object val)
			{
				if (val == null)
					return null;
				return this.PrepareNrCzSkl(Storage.NumberToDecimal(val));
			}

		public virtual object PrepareNazwa(string val)
			{
				return Storage.StringToDbString(val);
			}

		public virtual object PrepareNazwa(object val)
			{
				if (val == null)
					return null;
				return this.PrepareNazwa((string)(val));
			}

		public virtual object PrepareIlo(decimal val)
			{
				return (int)(val);
			}

		public virtual object PrepareIlo(object val)
			{
				if (val == null)
					return null;
				return this.PrepareIlo(Storage.NumberToDecimal(val));
			}

		/// <summary>
		/// Decimal columns are passed on unchanged; scale to two places is left to the database
		/// column.
		/// </summary>
		public virtual object PrepareCena(decimal val)
			{
				return (val);
			}

		public virtual object PrepareCena(object val)
			{
				if (val == null)
					return null;
				return this.PrepareCena(Storage.NumberToDecimal(val));
			}

		public virtual object PrepareWPBrutto(decimal val)
			{
				return (val);
			}

		public virtual object PrepareWPBrutto(object val)
			{
				if (val == null)
					return null;
				return this.PrepareWPBrutto(Storage.NumberToDecimal(val));
			}

		public virtual object PrepareUmNarast(decimal val)
			{
				return (val);
			}

		public virtual object PrepareUmNarast(object val)
			{
				if (val == null)
					return null;
				return this.PrepareUmNarast(Storage.NumberToDecimal(val));
			}

		public virtual object PrepareSDostaw(decimal val)
			{
				return (int)(val);
			}

		public virtual object PrepareSDostaw(object val)
			{
				if (val == null)
					return null;
				return this.PrepareSDostaw(Storage.NumberToDecimal(val));
			}

		/// <summary>
		/// Converts to the database bit form with the same helper Insert and Update use.
		/// </summary>
		public virtual object PrepareWskRozchCalk(bool val)
			{
				return Storage.BooleanToDbBit(val);
			}

		/// <summary>
		/// Unboxing requires a boxed bool; any other type, including a boxed int, throws
		/// InvalidCastException.
		/// </summary>
		public virtual object PrepareWskRozchCalk(object val)
			{
				if (val == null)
					return null;
				return this.PrepareWskRozchCalk((bool)(val));
			}

		/// <summary>
		/// Produces the same char(8) text that Insert and Update store, so a filter value compares
		/// correctly with stored dates.
		/// </summary>
		public virtual object PrepareDzZakup(DateTime val)
			{
				return Storage.DateToDbString(val, format_DzZakup);
			}

		public virtual object PrepareDzZakup(object val)
			{
				if (val == null)
					return null;
				return this.PrepareDzZakup((DateTime)(val));
			}

		public virtual object PrepareDzPrzych(DateTime val)
			{
				return Storage.DateToDbString(val, format_DzPrzych);
			}

		public virtual object PrepareDzPrzych(object val)
			{
				if (val == null)
					return null;
				return this.PrepareDzPrzych((DateTime)(val));
			}

		public virtual object PrepareDzRozch(DateTime val)
			{
				return Storage.DateToDbString(val, format_DzRozch);
			}

		public virtual object PrepareDzRozch(object val)
			{
				if (val == null)
					return null;
				return this.PrepareDzRozch((DateTime)(val));
			}

		public virtual object PrepareDzEkspl(DateTime val)
			{
				return Storage.DateToDbString(val, format_DzEkspl);
			}

		public virtual object PrepareDzEkspl(object val)
			{
				if (val == null)
					return null;
				return this.PrepareDzEkspl((DateTime)(val));
			}

		public virtual object PrepareRokProd(decimal val)
			{
				return (int)(val);
			}

		public virtual object PrepareRokProd(object val)
			{
				if (val == null)
					return null;
				return this.PrepareRokProd(Storage.NumberToDecimal(val));
			}

		public virtual object PrepareMcProd(decimal val)
			{
				return (int)(val);
			}

		public virtual object PrepareMcProd(object val)
			{
				if (val == null)
					return null;
				return this.PrepareMcProd(Storage.NumberToDecimal(val));
			}

		public virtual object PrepareNrFabr(string val)
			{
				return Storage.StringToDbString(val);
			}

		public virtual object PrepareNrFabr(object val)
			{
				if (val == null)
					return null;
				return this.PrepareNrFabr((string)(val));
			}

		public virtual object PrepareOpis1(string val)
			{
				return Storage.StringToDbString(val);
			}

		public virtual object PrepareOpis1(object val)
			{
				if (val == null)
					return null;
				return this.PrepareOpis1((string)(val));
			}

		public virtual object PrepareOpis2(string val)
			{
				return Storage.StringToDbString(val);
			}

		public virtual object PrepareOpis2(object val)
			{
				if (val == null)
					return null;
				return this.PrepareOpis2((string)(val));
			}
	
		/// <summary>
		/// Registers the column with a FieldStack under a fixed label, with four delegates: a
		/// getter, a setter through the property that marks dirty and fires events, a raw setter
		/// that writes the backing field with no dirty flag or event, and a dirty check.
		/// </summary>
		public virtual void RegisterRok(FieldStack reflect)
			{
				reflect.Register("Rok", "CzSklaDok        KOP", typeof(int),
							(FieldStack.GetValue)delegate { return this.Rok.Rok; },
							(FieldStack.SetValue)delegate(object val) { this.Rok.Rok = (int)val; },
							(FieldStack.SetValue)delegate(object val) { this.Rok.field_Rok = (int)val; },
							(FieldStack.IsDirty)delegate { return this.Rok.isDirty_Rok; });
			}    
	    
		public virtual void RegisterMiesiac(FieldStack reflect)
			{
				reflect.Register("Miesiac", "CzSklaDok        KOP", typeof(int),
							(FieldStack.GetValue)delegate { return this.Miesiac.Miesiac; },
							(FieldStack.SetValue)delegate(object val) { this.Miesiac.Miesiac = (int)val; },
							(FieldStack.SetValue)delegate(object val) { this.Miesiac.field_Miesiac = (int)val; },
							(FieldStack.IsDirty)delegate { return this.Miesiac.isDirty_Miesiac; });
			}    
	    
		public virtual void RegisterKRST(FieldStack reflect)
			{
				reflect.Register("KRST", "CzSklaDok        KOP", typeof(int),
							(FieldStack.GetValue)delegate { return this.KRST.KRST; },
							(FieldStack.SetValue)delegate(object val) { this.KRST.KRST = (int)val; },
							(FieldStack.SetValue)delegate(object val) { this.KRST.field_KRST = (int)val; },
							(FieldStack.IsDirty)delegate { return this.KRST.isDirty_KRST; });
			}    
	    
		public virtual void RegisterDSP(FieldStack reflect)
			{
				reflect.Register("DSP", "CzSklaDok        KOP", typeof(string),
							(FieldStack.GetValue)delegate { return this.DSP.DSP; },
							(FieldStack.SetValue)delegate(object val) { this.DSP.DSP = (string)val; },
							(FieldStack.SetValue)delegate(object val) { this.DSP.field_DSP = (string)val; },
							(FieldStack.IsDirty)delegate { return this.DSP.isDirty_DSP; });
			}    
	    
		public virtual void RegisterNrInw(FieldStack reflect)
			{
				reflect.Register("NrInw", "CzSklaDok        KOP", typeof(string),
							(FieldStack.GetValue)delegate { return this.NrInw.S_Indeks; },
							(FieldStack.SetValue)delegate(object val) { this.NrInw.S_Indeks = (string)val; },
							(FieldStack.SetValue)delegate(object val) { this.NrInw.field_S_Indeks = (string)val; },
							(FieldStack.IsDirty)delegate { return this.NrInw.isDirty_S_Indeks; });
			}    
	    
		public virtual void RegisterSyDok(FieldStack reflect)
			{
				reflect.Register("SyDok", "CzSklaDok        KOP", typeof(string),
							(FieldStack.GetValue)delegate { return this.SyDok.SY_dokumentu_Z; },
							(FieldStack.SetValue)delegate(object val) { this.SyDok.SY_dokumentu_Z = (string)val; },
							(FieldStack.SetValue)delegate(object val) { this.SyDok.field_SY_dokumentu_Z = (string)val; },
							(FieldStack.IsDirty)delegate { return this.SyDok.isDirty_SY_dokumentu_Z; });
			}    
	    
		public virtual void RegisterRokS(FieldStack reflect)
			{
				reflect.Register("RokS", "CzSklaDok        KOP", typeof(int),
							(FieldStack.GetValue)delegate { return this.RokS.Rok; },
							(FieldStack.SetValue)delegate(object val) { this.RokS.Rok = (int)val; },
							(FieldStack.SetValue)delegate(object val) { this.RokS.field_Rok = (int)val; },
							(FieldStack.IsDirty)delegate { return this.RokS.isDirty_Rok; });
			}    
	    
		/// <summary>
		/// The raw setter stores the string without ZeroStr normalisation, unlike the property
		/// setter passed alongside it.
		/// </summary>
		public virtual void RegisterGrNum(FieldStack reflect)
			{
				reflect.Register("GrNum", "CzSklaDok        KOP", typeof(string),
							(FieldStack.GetValue)delegate { return this.GrNum; },
							(FieldStack.SetValue)delegate(object val) { this.GrNum = (string)val; },
							(FieldStack.SetValue)delegate(object val) { this.field_GrNum = (string)val; },
							(FieldStack.IsDirty)delegate { return this.isDirty_GrNum; });
			}    
	    
		public virtual void RegisterNrDok(FieldStack reflect)
			{
				reflect.Register("NrDok", "CzSklaDok        KOP", typeof(int),
							(FieldStack.GetValue)delegate { return this.NrDok.NR_dokumentu; },
							(FieldStack.SetValue)delegate(object val) { this.NrDok.NR_dokumentu = (int)val; },
							(FieldStack.SetValue)delegate(object val) { this.NrDok.field_NR_dokumentu = (int)val; },
							(FieldStack.IsDirty)delegate { return this.NrDok.isDirty_NR_dokumentu; });
			}    
	    
		public virtual void RegisterNrCzSkl(FieldStack reflect)
			{
				reflect.Register("NrCzSkl", "CzSklaDok        KOP", typeof(int),
							(FieldStack.GetValue)delegate { return this.NrCzSkl.NrCzSkl; },
							(FieldStack.SetValue)delegate(object val) { this.NrCzSkl.NrCzSkl = (int)val; },
							(FieldStack.SetValue)delegate(object val) { this.NrCzSkl.field_NrCzSkl = (int)val; },
							(FieldStack.IsDirty)delegate { return this.NrCzSkl.isDirty_NrCzSkl; });
			}    
	    
		public virtual void RegisterNazwa(FieldStack reflect)
			{
				reflect.Register("Nazwa", "CzSklaDok        KOP", typeof(string),
							(FieldStack.GetValue)delegate { return this.Nazwa.NZ_asortymentu; },
							(FieldStack.SetValue)delegate(object val) { this.Nazwa.NZ_asortymentu = (string)val; },
							(FieldStack.SetValue)delegate(object val) { this.Nazwa.field_NZ_asortymentu = (string)val; },
							(FieldStack.IsDirty)delegate { return this.Nazwa.isDirty_NZ_asortymentu; });
			}    
	    
		/// <summary>
		/// The raw setter writes field_Ilo directly, so a value restored this way is not sent by
		/// the next Update.
		/// </summary>
		public virtual void RegisterIlo(FieldStack reflect)
			{
				reflect.Register("Ilo", "CzSklaDok        KOP", typeof(int),
							(FieldStack.GetValue)delegate { return this.Ilo; },
							(FieldStack.SetValue)delegate(object val) { this.Ilo = (int)val; },
							(FieldStack.SetValue)delegate(object val) { this.field_Ilo = (int)val; },
							(FieldStack.IsDirty)delegate { return this.isDirty_Ilo; });
			}    
	    
		public virtual void RegisterCena(FieldStack reflect)
			{
				reflect.Register("Cena", "CzSklaDok        KOP", typeof(decimal),
							(FieldStack.GetValue)delegate { return this.Cena.Cena; },
							(FieldStack.SetValue)delegate(object val) { this.Cena.Cena = (decimal)val; },
							(FieldStack.SetValue)delegate(object val) { this.Cena.field_Cena = (decimal)val; },
							(FieldStack.IsDirty)delegate { return this.Cena.isDirty_Cena; });
			}    
	    
		public virtual void RegisterWPBrutto(FieldStack reflect)
			{
				reflect.Register("WPBrutto", "CzSklaDok        KOP", typeof(decimal),
							(FieldStack.GetValue)delegate { return this.WPBrutto.wartosc; },
							(FieldStack.SetValue)delegate(object val) { this.WPBrutto.wartosc = (decimal)val; },
							(FieldStack.SetValue)delegate(object val) { this.WPBrutto.field_wartosc = (decimal)val; },
							(FieldStack.IsDirty)delegate { return this.WPBrutto.isDirty_wartosc; });
			}    
	    
		public virtual void RegisterUmNarast(FieldStack reflect)
			{
				reflect.Register("UmNarast", "CzSklaDok        KOP", typeof(decimal),
							(FieldStack.GetValue)delegate { return this.UmNarast.wartosc; },
							(FieldStack.SetValue)delegate(object val) { this.UmNarast.wartosc = (decimal)val; },
							(FieldStack.SetValue)delegate(object val) { this.UmNarast.field_wartosc = (decimal)val; },
							(FieldStack.IsDirty)delegate { return this.UmNarast.isDirty_wartosc; });
			}    
	    
		public virtual void RegisterSDostaw(FieldStack reflect)
			{
				reflect.Register("SDostaw", "CzSklaDok        KOP", typeof(int),
							(FieldStack.GetValue)delegate { return this.SDostaw.Konto_anal_; },
							(FieldStack.SetValue)delegate(object val) { this.SDostaw.Konto_anal_ = (int)val; },
							(FieldStack.SetValue)delegate(object val) { this.SDostaw.field_Konto_anal_ = (int)val; },
							(FieldStack.IsDirty)delegate { return this.SDostaw.isDirty_Konto_anal_; });
			}    
	    
		public virtual void RegisterWskRozchCalk(FieldStack reflect)
			{
				reflect.Register("WskRozchCalk", "CzSklaDok        KOP", typeof(bool),
							(FieldStack.GetValue)delegate { return this.WskRozchCalk.Tak_Nie_P; },
							(FieldStack.SetValue)delegate(object val) { this.WskRozchCalk.Tak_Nie_P = (bool)val; },
							(FieldStack.SetValue)delegate(object val) { this.WskRozchCalk.field_Tak_Nie_P = (bool)val; },
							(FieldStack.IsDirty)delegate { return this.WskRozchCalk.isDirty_Tak_Nie_P; });
			}    
	    
		public virtual void RegisterDzZakup(FieldStack reflect)
			{
				reflect.Register("DzZakup", "CzSklaDok        KOP", typeof(DateTime),
							(FieldStack.GetValue)delegate { return this.DzZakup;},
							(FieldStack.SetValue)delegate(object val) { this.DzZakup = (DateTime)val; },
							(FieldStack.SetValue)delegate(object val) { this.field_DzZakup = (DateTime)val; },
							(FieldStack.IsDirty)delegate { return this.isDirty_DzZakup; });
			}    
	    
		public virtual void RegisterDzPrzych(FieldStack reflect)
			{
				reflect.Register("DzPrzych", "CzSklaDok        KOP", typeof(DateTime),
							(FieldStack.GetValue)delegate { return this.DzPrzych;},
							(FieldStack.SetValue)delegate(object val) { this.DzPrzych = (DateTime)val; },
							(FieldStack.SetValue)delegate(object val) { this.field_DzPrzych = (DateTime)val; },
							(FieldStack.IsDirty)delegate { return this.isDirty_DzPrzych; });
			}    
	    
		public virtual void RegisterDzRozch(FieldStack reflect)
			{
				reflect.Register("DzRozch", "CzSklaDok        KOP", typeof(DateTime),
							(FieldStack.GetValue)delegate { return this.DzRozch;},
							(FieldStack.SetValue)delegate(object val) { this.DzRozch = (DateTime)val; },
							(FieldStack.SetValue)delegate(object val) { this.field_DzRozch = (DateTime)val; },
							(FieldStack.IsDirty)delegate { return this.isDirty_DzRozch; });
			}    
	    
		public virtual void RegisterDzEkspl(FieldStack reflect)
			{
				reflect.Register("DzEkspl", "CzSklaDok        KOP", typeof(DateTime),
							(FieldStack.GetValue)delegate { return this.DzEkspl;},
							(FieldStack.SetValue)delegate(object val) { this.DzEkspl = (DateTime)val; },
							(FieldStack.SetValue)delegate(object val) { this.field_DzEkspl = (DateTime)val; },
							(FieldStack.IsDirty)delegate { return this.isDirty_DzEkspl; });
			}    
	    
		public virtual void RegisterRokProd(FieldStack reflect)
			{
				reflect.Register("RokProd", "CzSklaDok        KOP", typeof(int),
							(FieldStack.GetValue)delegate { return this.RokProd.Rok; },
							(FieldStack.SetValue)delegate(object val) { this.RokProd.Rok = (int)val; },
							(FieldStack.SetValue)delegate(object val) { this.RokProd.field_Rok = (int)val; },
							(FieldStack.IsDirty)delegate { return this.RokProd.isDirty_Rok; });
			}    
	    
		public virtual void RegisterMcProd(FieldStack reflect)
			{
				reflect.Register("McProd", "CzSklaDok        KOP", typeof(int),
							(FieldStack.GetValue)delegate { return this.McProd.Miesiac; },
							(FieldStack.SetValue)delegate(object val) { this.McProd.Miesiac = (int)val; },
							(FieldStack.SetValue)delegate(object val) { this.McProd.field_Miesiac = (int)val; },
							(FieldStack.IsDirty)delegate { return this.McProd.isDirty_Miesiac; });
			}    
	    
		public virtual void RegisterNrFabr(FieldStack reflect)
			{
				reflect.Register("NrFabr", "CzSklaDok        KOP", typeof(string),
							(FieldStack.GetValue)delegate { return this.NrFabr.NrFabr; },
							(FieldStack.SetValue)delegate(object val) { this.NrFabr.NrFabr = (string)val; },
							(FieldStack.SetValue)delegate(object val) { this.NrFabr.field_NrFabr = (string)val; },
							(FieldStack.IsDirty)delegate { return this.NrFabr.isDirty_NrFabr; });
			}    
	    
		public virtual void RegisterOpis1(FieldStack reflect)
			{
				reflect.Register("Opis1", "CzSklaDok        KOP", typeof(string),
							(FieldStack.GetValue)delegate { return this.Opis1.S_Opis; },
							(FieldStack.SetValue)delegate(object val) { this.Opis1.S_Opis = (string)val; },
							(FieldStack.SetValue)delegate(object val) { this.Opis1.field_S_Opis = (string)val; },
							(FieldStack.IsDirty)delegate { return this.Opis1.isDirty_S_Opis; });
			}    
	    
		public virtual void RegisterOpis2(FieldStack reflect)
			{
				reflect.Register("Opis2", "CzSklaDok        KOP", typeof(string),
							(FieldStack.GetValue)delegate { return this.Opis2.S_Opis; },
							(FieldStack.SetValue)delegate(object val) { this.Opis2.S_Opis = (string)val; },
							(FieldStack.SetValue)delegate(object val) { this.Opis2.field_S_Opis = (string)val; },
							(FieldStack.IsDirty)delegate { return this.Opis2.isDirty_S_Opis; });
			}    
	    
		/// <summary>
		/// Returns the base name even while an override from SetSource is active; GetSource and the
		/// SQL statements use the override instead.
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
		/// Column list with SQL types; it must stay in step with the CREATE TABLE text in
		/// CreateTable, which spells out the same 26 columns separately.
		/// </summary>
		public virtual List<SqlColumn> GetStructure()
			{
				List<SqlColumn> columns = new List<SqlColumn>();
				columns.Add(new SqlColumn("Rok", "int not null", "Rok"));
				columns.Add(new SqlColumn("Miesiac", "int not null", "Miesiac"));
				columns.Add(new SqlColumn("KRST", "int not null", "KRST"));
				columns.Add(new SqlColumn("DSP", "varchar(4) not null", "DSP"));
				columns.Add(new SqlColumn("NrInw", "varchar(10) not null", "NrInw"));
				columns.Add(new SqlColumn("SyDok", "varchar(3) not null", "SyDok"));
				columns.Add(new SqlColumn("RokS", "int not null", "RokS"));
				columns.Add(new SqlColumn("GrNum", "varchar(3) not null", "GrNum"));
				columns.Add(new SqlColumn("NrDok", "int not null", "NrDok"));
				columns.Add(new SqlColumn("NrCzSkl", "int not null", "NrCzSkl"));
				columns.Add(new SqlColumn("Nazwa", "varchar(40) not null", "Nazwa"));
				columns.Add(new SqlColumn("Ilo", "int not null", "Ilo"));
				columns.Add(new SqlColumn("Cena", "decimal(11,2) not null", "Cena"));
				columns.Add(new SqlColumn("WPBrutto", "decimal(14,2) not null", "WPBrutto"));
				columns.Add(new SqlColumn("UmNarast", "decimal(14,2) not null", "UmNarast"));
				columns.Add(new SqlColumn("SDostaw", "int not null", "SDostaw"));
				columns.Add(new SqlColumn("WskRozchCalk", "bit not null", "WskRozchCalk"));
				columns.Add(new SqlColumn("DzZakup", "char(8) not null", "DzZakup"));
				columns.Add(new SqlColumn("DzPrzych", "char(8) not null", "DzPrzych"));
				columns.Add(new SqlColumn("DzRozch", "char(8) not null", "DzRozch"));
				columns.Add(new SqlColumn("DzEkspl", "char(8) not null", "DzEkspl"));
				columns.Add(new SqlColumn("RokProd", "int not null", "RokProd"));
				columns.Add(new SqlColumn("McProd", "int not null", "McProd"));
				columns.Add(new SqlColumn("NrFabr", "varchar(20) not null", "NrFabr"));
				columns.Add(new SqlColumn("Opis1", "varchar(60) not null", "Opis1"));
				columns.Add(new SqlColumn("Opis2", "varchar(60) not null", "Opis2"));
				return columns;
			}

		/// <summary>
		/// ORs the dirty flags of all 26 columns; one changed column makes the whole row dirty.
		/// </summary>
		public virtual bool IsDirty()
			{
				bool dirty = false;
				dirty = dirty || Rok.isDirty_Rok;
				dirty = dirty || Miesiac.isDirty_Miesiac;
				dirty = dirty || KRST.isDirty_KRST;
				dirty = dirty || DSP.isDirty_DSP;
				dirty = dirty || NrInw.isDirty_S_Indeks;
				dirty = dirty || SyDok.isDirty_SY_dokumentu_Z;
				dirty = dirty || RokS.isDirty_Rok;
				dirty = dirty || isDirty_GrNum;
				dirty = dirty || NrDok.isDirty_NR_dokumentu;
				dirty = dirty || NrCzSkl.isDirty_NrCzSkl;
				dirty = dirty || Nazwa.isDirty_NZ_asortymentu;
				dirty = dirty || isDirty_Ilo;
				dirty = dirty || Cena.isDirty_Cena;
				dirty = dirty || WPBrutto.isDirty_wartosc;
				dirty = dirty || UmNarast.isDirty_wartosc;
				dirty = dirty || SDostaw.isDirty_Konto_anal_;
				dirty = dirty || WskRozchCalk.isDirty_Tak_Nie_P;
				dirty = dirty || isDirty_DzZakup;
				dirty = dirty || isDirty_DzPrzych;
				dirty = dirty || isDirty_DzRozch;
				dirty = dirty || isDirty_DzEkspl;
				dirty = dirty || RokProd.isDirty_Rok;
				dirty = dirty || McProd.isDirty_Miesiac;
				dirty = dirty || NrFabr.isDirty_NrFabr;
				dirty = dirty || Opis1.isDirty_S_Opis;
				dirty = dirty || Opis2.isDirty_S_Opis;
				return dirty;
			}

		/// <summary>
		/// Clears all 26 flags; nothing else in this class clears them, including Insert and
		/// Update.
		/// </summary>
		public virtual void ResetDirty()
			{
				Rok.isDirty_Rok = false;
				Miesiac.isDirty_Miesiac = false;
				KRST.isDirty_KRST = false;
				DSP.isDirty_DSP = false;
				NrInw.isDirty_S_Indeks = false;
				SyDok.isDirty_SY_dokumentu_Z = false;
				RokS.isDirty_Rok = false;
				isDirty_GrNum = false;
				NrDok.isDirty_NR_dokumentu = false;
				NrCzSkl.isDirty_NrCzSkl = false;
				Nazwa.isDirty_NZ_asortymentu = false;
				isDirty_Ilo = false;
				Cena.isDirty_Cena = false;
				WPBrutto.isDirty_wartosc = false;
				UmNarast.isDirty_wartosc = false;
				SDostaw.isDirty_Konto_anal_ = false;
				WskRozchCalk.isDirty_Tak_Nie_P = false;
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

		/// <summary>
		/// Pushes an override name that all instances use until the matching ResetSource; calls
		/// should be paired, innermost first.
		/// </summary>
		public static void SetSource(string source)
			{
				tempSourceName.Add(source);
			}

		/// <summary>
		/// Pops the most recent override; calling it with no override pushed makes List.RemoveAt
		/// throw ArgumentOutOfRangeException.
		/// </summary>
		public static void ResetSource()
			{
				tempSourceName.RemoveAt(tempSourceName.Count - 1);
			}

		/// <summary>
		/// Column list handed to GetSource; it is stored as given and passed straight to
		/// DataEngine.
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
		/// Builds a query engine over the current source name, with the column list, filter and
		/// order set earlier; each call creates a new engine.
		/// </summary>
		public virtual DataEngine GetSource()
			{
				DataEngine de = new DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);
				return de;
			}

		/// <summary>
		/// Matches the four key numbers handled in GetKey.
		/// </summary>
		public virtual int KeyCount()
			{
				return 4;
			}

		/// <summary>
		/// Returns an ORDER BY column list; normalOrder false gives the same columns each with
		/// DESC. Example: GetKey(4, false) gives "RokS DESC, GrNum DESC, NrDok DESC, NrCzSkl DESC".
		/// </summary>
		public virtual string GetKey(int keyNumber, bool normalOrder)
			{
				List<SqlColumnView> columns = new List<SqlColumnView>();

				// Key 1 lists the same seven columns that identify a row in Update and Delete, and
				// CreateTable uses it as the primary key.
				if (keyNumber == 1)
				{
					return normalOrder ? "Rok, Miesiac, KRST, NrInw, SyDok, NrDok, NrCzSkl" : "Rok DESC, Miesiac DESC, KRST DESC, NrInw DESC, SyDok DESC, NrDok DESC, NrCzSkl DESC";
				}

				if (keyNumber == 2)
				{
					return normalOrder ? "Rok, Miesiac, KRST, NrInw, NrCzSkl, SyDok, NrDok" : "Rok DESC, Miesiac DESC, KRST DESC, NrInw DESC, NrCzSkl DESC, SyDok DESC, NrDok DESC";
				}

				if (keyNumber == 3)
				{
					return normalOrder ? "Rok, KRST, NrInw, NrCzSkl, SyDok, NrDok" : "Rok DESC, KRST DESC, NrInw DESC, NrCzSkl DESC, SyDok DESC, NrDok DESC";
				}

				// Key 4 orders by RokS and GrNum and does not start with Rok like the other three.
				if (keyNumber == 4)
				{
					return normalOrder ? "RokS, GrNum, NrDok, NrCzSkl" : "RokS DESC, GrNum DESC, NrDok DESC, NrCzSkl DESC";
				}

				// Any other number, including 0 or 5, falls back to the key 1 order.
				return normalOrder ? "Rok, Miesiac, KRST, NrInw, SyDok, NrDok, NrCzSkl" : "Rok DESC, Miesiac DESC, KRST DESC, NrInw DESC, SyDok DESC, NrDok DESC, NrCzSkl DESC";
			}

		/// <summary>
		/// Creates the table under the current source name if it does not exist yet, then adds a
		/// clustered primary key on key 1 unless one is already there.
		/// </summary>
		public virtual void CreateTable()
			{
				string database = databaseName;
				// The name is compared inside a quoted literal, so single quotes are doubled; for
				// example x'y becomes 'x''y'. The column definitions repeat those in GetStructure.
				string sql = "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='" + SourceName.Replace("'", "''") + "') CREATE TABLE " + SQLSafeSourceName + " (Rok int not null, Miesiac int not null, KRST int not null, DSP varchar(4) not null, NrInw varchar(10) not null, SyDok varchar(3) not null, RokS int not null, GrNum varchar(3) not null, NrDok int not null, NrCzSkl int not null, Nazwa varchar(40) not null, Ilo int not null, Cena decimal(11,2) not null, WPBrutto decimal(14,2) not null, UmNarast decimal(14,2) not null, SDostaw int not null, WskRozchCalk bit not null, DzZakup char(8) not null, DzPrzych char(8) not null, DzRozch char(8) not null, DzEkspl char(8) not null, RokProd int not null, McProd int not null, NrFabr varchar(20) not null, Opis1 varchar(60) not null, Opis2 varchar(60) not null)";
				DataEngine de = new DataEngine(database, sql);
				// Runs the CREATE statement; the same engine is reused below with new SQL for the
				// constraint.
				de.Execute();
				bool table_is_view = true;
				// Looks up an instance field literally named "identity" on the runtime type,
				// public or not; this class declares no such field, so here the result is null and
				// the key step runs.
				System.Reflection.FieldInfo identity = this.GetType().GetField("identity", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
				table_is_view = identity != null;
				// The second if has no braces of its own and forms the body of this one, so the
				// key is added only when no "identity" field was found, the database is not
				// "INFRA_ROB" and the table has at least one key.
				if (!table_is_view && databaseName != "INFRA_ROB")
				if (KeyCount() > 0)
				{
					// The constraint name is bracket-quoted, so any "]" in the source name is
					// doubled; for example a]b gives [PK_a]]b]. The existence check makes repeated
					// calls harmless.
					de.SetSQL("IF NOT EXISTS (SELECT 1 CONSTRAINT_NAME from INFORMATION_SCHEMA.TABLE_CONSTRAINTS where TABLE_NAME='" + SourceName.Replace("'", "''") + "' and CONSTRAINT_TYPE='PRIMARY KEY') alter table " + SQLSafeSourceName + " add constraint [PK_" + SourceName.Replace("]", "]]") + "] primary key clustered (" + GetKey(1, true) + ")");
					de.Execute();
				}
			}

		/// <summary>
		/// Returns true when any of the seven stored key parts is missing, which is the case for a
		/// new object or after ResetIdentity; Write reads true as "no row yet" and inserts.
		/// </summary>
		public virtual bool HasIdentity()
			{
				return !this.identityRok.HasValue || 
							!this.identityMiesiac.HasValue || 
							!this.identityKRST.HasValue || 
							this.identityNrInw == null || 
							this.identitySyDok == null || 
							!this.identityNrDok.HasValue || 
							!this.identityNrCzSkl.HasValue;
			}

		/// <summary>
		/// Chooses between Insert and Update by whether a complete stored key exists.
		/// </summary>
		public virtual void Write()
			{
				if (this.HasIdentity())
				{
					this.Insert();
				}
				else
				{
					this.Update();
				}
			}

		/// <summary>
		/// Inserts all 26 columns from the current values, dirty or not, then stores the new key so
		/// a later Write goes to Update.
		/// </summary>
		public virtual void Insert()
			{
				// Values are bound as named parameters, never spliced in; only the safe source
				// name is part of the SQL text.
				DataEngine de = new DataEngine(databaseName, "INSERT INTO " + SQLSafeSourceName + " (Rok, Miesiac, KRST, DSP, NrInw, SyDok, RokS, GrNum, NrDok, NrCzSkl, Nazwa, Ilo, Cena, WPBrutto, UmNarast, SDostaw, WskRozchCalk, DzZakup, DzPrzych, DzRozch, DzEkspl, RokProd, McProd, NrFabr, Opis1, Opis2) VALUES (@Rok, @Miesiac, @KRST, @DSP, @NrInw, @SyDok, @RokS, @GrNum, @NrDok, @NrCzSkl, @Nazwa, @Ilo, @Cena, @WPBrutto, @UmNarast, @SDostaw, @WskRozchCalk, @DzZakup, @DzPrzych, @DzRozch, @DzEkspl, @RokProd, @McProd, @NrFabr, @Opis1, @Opis2); SELECT SCOPE_IDENTITY();");
				de.AddKnown("Rok", Rok.Rok);
				de.AddKnown("Miesiac", Miesiac.Miesiac);
				de.AddKnown("KRST", KRST.KRST);
				// String, bool and date columns use the same Storage conversions as Update and the
				// Prepare methods, so inserted and updated values are stored alike.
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
				// The engine is started with InitSource here, where Update and Delete call
				// Execute.
				de.InitSource();
				// After this, every key part holds a value as long as the key holders returned
				// non-null values, so HasIdentity is false and the next Write updates this row;
				// dirty flags still stay set until ResetDirty.
				this.UpdateIdentity();
			}

		/// <summary>
		/// Sends one UPDATE containing only the dirty columns and finds the row by the key stored
		/// at read or last write time.
		/// </summary>
		public virtual void Update()
			{
				DataEngine de = new DataEngine(databaseName);
				// Without a complete stored key there is no row to address, so the method returns
				// silently and writes nothing.
				if (!identityRok.HasValue || !identityMiesiac.HasValue || !identityKRST.HasValue || identityNrInw == null || identitySyDok == null || !identityNrDok.HasValue || !identityNrCzSkl.HasValue)
				{
					return;
				}
				// Collects the SET list; for example, with only Ilo and Opis1 dirty it becomes
				// "Ilo=@Ilo, Opis1=@Opis1".
				StringBuilder sql = new StringBuilder();
				// Each block follows the same pattern: convert the value to its database form,
				// bind it, append "col=@col", and mirror it into the cached row view.
				if (Rok.isDirty_Rok)
				{
					object dbval = Rok.Rok;
					de.AddKnown("Rok", dbval);
					// A comma goes before every entry except the first, so the list never starts
					// or ends with one.
					if (sql.Length > 0) sql.Append(", ");
					sql.Append("Rok=@Rok");
					// Keeps the loaded row view equal to what is being written; skipped for
					// objects that were never loaded from a row.
					if (dataRowView != null)
						dataRowView["Rok"] = dbval;
				}

				if (Miesiac.isDirty_Miesiac)
				{
					object dbval = Miesiac.Miesiac;
					de.AddKnown("Miesiac", dbval);
					if (sql.Length > 0) sql.Append(", ");
					sql.Append("Miesiac=@Miesiac");
					if (dataRowView != null)
						dataRowView["Miesiac"] = dbval;
				}

				if (KRST.isDirty_KRST)
				{
					object dbval = KRST.KRST;
					de.AddKnown("KRST", dbval);
					if (sql.Length > 0) sql.Append(", ");
					sql.Append("KRST=@KRST");
					if (dataRowView != null)
						dataRowView["KRST"] = dbval;
				}

				// String columns are converted with StringToDbString before binding and before
				// mirroring, so the row view holds the database form.
				if (DSP.isDirty_DSP)
				{
					object dbval = Storage.StringToDbString(DSP.DSP);
					de.AddKnown("DSP", dbval);
					if (sql.Length > 0) sql.Append(", ");
					sql.Append("DSP=@DSP");
					if (dataRowView != null)
						dataRowView["DSP"] = dbval;
				}

				if (NrInw.isDirty_S_Indeks)
				{
					object dbval = Storage.StringToDbString(NrInw.S_Indeks);
					de.AddKnown("NrInw", dbval);
					if (sql.Length > 0) sql.Append(", ");
					sql.Append("NrInw=@NrInw");
					if (dataRowView != null)
						dataRowView["NrInw"] = dbval;
				}

				if (SyDok.isDirty_SY_dokumentu_Z)
				{
					object dbval = Storage.StringToDbString(SyDok.SY_dokumentu_Z);
					de.AddKnown("SyDok", dbval);
					if (sql.Length > 0) sql.Append(", ");
					sql.Append("SyDok=@SyDok");
					if (dataRowView != null)
						dataRowView["SyDok"] = dbval;
				}

				if (RokS.isDirty_Rok)
				{
					object dbval = RokS.Rok;
					de.AddKnown("RokS", dbval);
					if (sql.Length > 0) sql.Append(", ");
					sql.Append("RokS=@RokS");
					if (dataRowView != null)
						dataRowView["RokS"] = dbval;
				}

				if (isDirty_GrNum)
				{
					object dbval = Storage.StringToDbString(GrNum);
					de.AddKnown("GrNum", dbval);
					if (sql.Length > 0) sql.Append(", ");
					sql.Append("GrNum=@GrNum");
					if (dataRowView != null)
						dataRowView["GrNum"] = dbval;
				}

				if (NrDok.isDirty_NR_dokumentu)
				{
					object dbval = NrDok.NR_dokumentu;
					de.AddKnown("NrDok", dbval);
					if (sql.Length > 0) sql.Append(", ");
					sql.Append("NrDok=@NrDok");
					if (dataRowView != null)
						dataRowView["NrDok"] = dbval;
				}

				if (NrCzSkl.isDirty_NrCzSkl)
				{
					object dbval = NrCzSkl.NrCzSkl;
					de.AddKnown("NrCzSkl", dbval);
					if (sql.Length > 0) sql.Append(", ");
					sql.Append("NrCzSkl=@NrCzSkl");
					if (dataRowView != null)
						dataRowView["NrCzSkl"] = dbval;
				}

				if (Nazwa.isDirty_NZ_asortymentu)
				{
					object dbval = Storage.StringToDbString(Nazwa.NZ_asortymentu);
					de.AddKnown("Nazwa", dbval);
					if (sql.Length > 0) sql.Append(", ");
					sql.Append("Nazwa=@Nazwa");
					if (dataRowView != null)
						dataRowView["Nazwa"] = dbval;
				}

				if (isDirty_Ilo)
				{
					object dbval = Ilo;
					de.AddKnown("Ilo", dbval);
					if (sql.Length > 0) sql.Append(", ");
					sql.Append("Ilo=@Ilo");
					if (dataRowView != null)
						dataRowView["Ilo"] = dbval;
				}

				if (Cena.isDirty_Cena)
				{
					object dbval = Cena.Cena;
					de.AddKnown("Cena", dbval);
					if (sql.Length > 0) sql.Append(", ");
					sql.Append("Cena=@Cena");
					if (dataRowView != null)
						dataRowView["Cena"] = dbval;
				}

				if (WPBrutto.isDirty_wartosc)
				{
					object dbval = WPBrutto.wartosc;
					de.AddKnown("WPBrutto", dbval);
					if (sql.Length > 0) sql.Append(", ");
					sql.Append("WPBrutto=@WPBrutto");
					if (dataRowView != null)
						dataRowView["WPBrutto"] = dbval;
				}

				if (UmNarast.isDirty_wartosc)
				{
					object dbval = UmNarast.wartosc;
					de.AddKnown("UmNarast", dbval);
					if (sql.Length > 0) sql.Append(", ");
					sql.Append("UmNarast=@UmNarast");
					if (dataRowView != null)
						dataRowView["UmNarast"] = dbval;
				}

				if (SDostaw.isDirty_Konto_anal_)
				{
					object dbval = SDostaw.Konto_anal_;
					de.AddKnown("SDostaw", dbval);
					if (sql.Length > 0) sql.Append(", ");
					sql.Append("SDostaw=@SDostaw");
					if (dataRowView != null)
						dataRowView["SDostaw"] = dbval;
				}

				// The row view receives the bit form from BooleanToDbBit, not the bool itself.
				if (WskRozchCalk.isDirty_Tak_Nie_P)
				{
					object dbval = Storage.BooleanToDbBit(WskRozchCalk.Tak_Nie_P);
					de.AddKnown("WskRozchCalk", dbval);
					if (sql.Length > 0) sql.Append(", ");
					sql.Append("WskRozchCalk=@WskRozchCalk");
					if (dataRowView != null)
						dataRowView["WskRozchCalk"] = dbval;
				}

				// Date columns are written as text in the column format, and the same text goes
				// into the row view.
				if (isDirty_DzZakup)
				{
					object dbval = Storage.DateToDbString(DzZakup, format_DzZakup);
					de.AddKnown("DzZakup", dbval);
					if (sql.Length > 0) sql.Append(", ");
					sql.Append("DzZakup=@DzZakup");
					if (dataRowView != null)
						dataRowView["DzZakup"] = dbval;
				}

				if (isDirty_DzPrzych)
				{
					object dbval = Storage.DateToDbString(DzPrzych, format_DzPrzych);
					de.AddKnown("DzPrzych", dbval);
					if (sql.Length > 0) sql.Append(", ");
					sql.Append("DzPrzych=@DzPrzych");
					if (dataRowView != null)
						dataRowView["DzPrzych"] = dbval;
				}

				if (isDirty_DzRozch)
				{
					object dbval = Storage.DateToDbString(DzRozch, format_DzRozch);
					de.AddKnown("DzRozch", dbval);
					if (sql.Length > 0) sql.Append(", ");
					sql.Append("DzRozch=@DzRozch");
					if (dataRowView != null)
						dataRowView["DzRozch"] = dbval;
				}

				if (isDirty_DzEkspl)
				{
					object dbval = Storage.DateToDbString(DzEkspl, format_DzEkspl);
					de.AddKnown("DzEkspl", dbval);
					if (sql.Length > 0) sql.Append(", ");
					sql.Append("DzEkspl=@DzEkspl");
					if (dataRowView != null)
						dataRowView["DzEkspl"] = dbval;
				}

				if (RokProd.isDirty_Rok)
				{
					object dbval = RokProd.Rok;
					de.AddKnown("RokProd", dbval);
					if (sql.Length > 0) sql.Append(", ");
					sql.Append("RokProd=@RokProd");
					if (dataRowView != null)
						dataRowView["RokProd"] = dbval;
				}

				if (McProd.isDirty_Miesiac)
				{
					object dbval = McProd.Miesiac;
					de.AddKnown("McProd", dbval);
					if (sql.Length > 0) sql.Append(", ");
					sql.Append("McProd=@McProd");
					if (dataRowView != null)
						dataRowView["McProd"] = dbval;
				}

				if (NrFabr.isDirty_NrFabr)
				{
					object dbval = Storage.StringToDbString(NrFabr.NrFabr);
					de.AddKnown("NrFabr", dbval);
					if (sql.Length > 0) sql.Append(", ");
					sql.Append("NrFabr=@NrFabr");
					if (dataRowView != null)
						dataRowView["NrFabr"] = dbval;
				}

				if (Opis1.isDirty_S_Opis)
				{
					object dbval = Storage.StringToDbString(Opis1.S_Opis);
					de.AddKnown("Opis1", dbval);
					if (sql.Length > 0) sql.Append(", ");
					sql.Append("Opis1=@Opis1");
					if (dataRowView != null)
						dataRowView["Opis1"] = dbval;
				}

				if (Opis2.isDirty_S_Opis)
				{
					object dbval = Storage.StringToDbString(Opis2.S_Opis);
					de.AddKnown("Opis2", dbval);
					if (sql.Length > 0) sql.Append(", ");
					sql.Append("Opis2=@Opis2");
					if (dataRowView != null)
						dataRowView["Opis2"] = dbval;
				}

				// With no dirty column no SQL is sent and the stored key is left as it is.
				if (sql.Length > 0)
				{
					// Key parameters get a "Key" prefix so they cannot clash with SET parameters
					// of the same column, which is needed when a key column itself was changed.
					de.AddKnown("KeyRok", this.identityRok.Value);
					de.AddKnown("KeyMiesiac", this.identityMiesiac.Value);
					de.AddKnown("KeyKRST", this.identityKRST.Value);
					de.AddKnown("KeyNrInw", Storage.StringToDbString(this.identityNrInw));
					de.AddKnown("KeySyDok", Storage.StringToDbString(this.identitySyDok));
					de.AddKnown("KeyNrDok", this.identityNrDok.Value);
					de.AddKnown("KeyNrCzSkl", this.identityNrCzSkl.Value);
					// After a successful update the stored key is refreshed from the fields, so the
					// next Update or Delete looks for the key just written.
					de.SetSQL("UPDATE " + SQLSafeSourceName + " SET " + sql + " WHERE Rok=@KeyRok AND Miesiac=@KeyMiesiac AND KRST=@KeyKRST AND NrInw=@KeyNrInw AND SyDok=@KeySyDok AND NrDok=@KeyNrDok AND NrCzSkl=@KeyNrCzSkl");
					// Runs before UpdateIdentity, so an exception here leaves the old key in place
					// for a retry.
					de.Execute();
					this.UpdateIdentity();
				}
			}

		/// <summary>
		/// Deletes the row with the stored key, whatever the current field values are; the identity
		/// and dirty flags are left untouched afterwards.
		/// </summary>
		public virtual void Delete()
			{
				DataEngine de = new DataEngine(databaseName);
				StringBuilder sql = new StringBuilder();

				// Reading .Value throws InvalidOperationException when no key is stored, so
				// ReadIdentity or a successful Write must come first.
				de.AddKnown("KeyRok", this.identityRok.Value);
				de.AddKnown("KeyMiesiac", this.identityMiesiac.Value);
				de.AddKnown("KeyKRST", this.identityKRST.Value);
				de.AddKnown("KeyNrInw", Storage.StringToDbString(this.identityNrInw));
				de.AddKnown("KeySyDok", Storage.StringToDbString(this.identitySyDok));
				de.AddKnown("KeyNrDok", this.identityNrDok.Value);
				de.AddKnown("KeyNrCzSkl", this.identityNrCzSkl.Value);
				// The WHERE clause names all seven key columns, so at most the one row with this
				// exact key is removed.
				de.SetSQL("DELETE FROM " + SQLSafeSourceName + " WHERE Rok=@KeyRok AND Miesiac=@KeyMiesiac AND KRST=@KeyKRST AND NrInw=@KeyNrInw AND SyDok=@KeySyDok AND NrDok=@KeyNrDok AND NrCzSkl=@KeyNrCzSkl");
				de.Execute();
			}
	}
}
