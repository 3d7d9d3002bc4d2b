/*
 * Maps one row of the AMCzSkl table in the FKSQL database onto an object with a typed,
 * change-tracked property for each column. Rows come in through ReadIdentity, which keeps a
 * snapshot of the five key columns, and through the Read methods, which pass each column through
 * its property setter. Edits set per-column isDirty flags and raise per-column events. Write
 * inserts when the key snapshot is incomplete and otherwise updates only the dirty columns,
 * finding the row by the snapshot. A static stack shared by all instances can redirect every
 * statement to another table name.
 */
using System;
using System.Text;
using System.Data;
using System.Collections.Generic;
using KMPRuntime.Database;
using KMPRuntime.Lang;

namespace RalsaDex {
public class TableAMCzSkl: ISqlTable {
	/// <summary>
	/// Passed to every DataEngine built here and returned unchanged by GetDatabase.
	/// </summary>
	private static string databaseName="FKSQL";
	/// <summary>
	/// Table name used whenever no override has been pushed. GetName always returns this value,
	/// even while SetSource overrides are active.
	/// </summary>
	private static string origSourceName="AMCzSkl";
	/// <summary>
	/// Static, so it is shared by every instance. SetSource pushes onto it and ResetSource pops
	/// from it. The SourceName property reads the last entry on each access.
	/// </summary>
	private static List<string> tempSourceName=new List<string>();

	/// <summary>
	/// Each column has a format constant. It is handed to the Language helpers for text conversion
	/// and, for the char(8) date columns, to Storage for the stored string.
	/// </summary>
	private const string format_Rok="N##########";
	/// <summary>
	/// Passed to Language.ValLong by the matching _String setter. The single entry spans the int
	/// range, which matches the int column. The array is public and created per instance, so a
	/// change made to it affects only that object's parsing.
	/// </summary>
	public string [] range_Rok=new string[] {
		"-2147483648-2147483647",
	};
	/// <summary>
	/// The backing field and dirty flag are public. Writing them directly skips the change check,
	/// the dirty flag and the update event that the Rok property applies.
	/// </summary>
	public long field_Rok;
	public bool isDirty_Rok;
	private const string format_Miesiac="N##########";
	public string [] range_Miesiac=new string[] {
		"-2147483648-2147483647",
	};
	public long field_Miesiac;
	public bool isDirty_Miesiac;
	private const string format_KRST="N##########";
	public string [] range_KRST=new string[] {
		"-2147483648-2147483647",
	};
	public long field_KRST;
	public bool isDirty_KRST;
	private const string format_DSP="XXXX";
	/// <summary>
	/// Starts from ZeroStr of an empty string with the same format the DSP setter uses. Assigning
	/// "" to DSP on a fresh object therefore compares equal, so it neither marks the column dirty
	/// nor raises the event.
	/// </summary>
	public string field_DSP=Language.ZeroStr("","XXXX");
	public bool isDirty_DSP;
	private const string format_NrInw="XXXXXXXXXX";
	public string field_NrInw=Language.ZeroStr("","XXXXXXXXXX");
	public bool isDirty_NrInw;
	private const string format_NrCzSkl="N##########";
	public string [] range_NrCzSkl=new string[] {
		"-2147483648-2147483647",
	};
	public long field_NrCzSkl;
	public bool isDirty_NrCzSkl;
	private const string format_Nazwa="XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
	public string field_Nazwa=Language.ZeroStr("","XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
	public bool isDirty_Nazwa;
	private const string format_Ilo="N##########";
	public string [] range_Ilo=new string[] {
		"-2147483648-2147483647",
	};
	public long field_Ilo;
	public bool isDirty_Ilo;
	private const string format_Cena="N#########.##";
	/// <summary>
	/// Decimal columns start at 0. They only pass through Numbers.Round when assigned through their
	/// property.
	/// </summary>
	public decimal field_Cena;
	public bool isDirty_Cena;
	private const string format_WPBrutto="N#########.##";
	public decimal field_WPBrutto;
	public bool isDirty_WPBrutto;
	private const string format_UmNarast="N#########.##";
	public decimal field_UmNarast;
	public bool isDirty_UmNarast;
	private const string format_SyDost="N##########";
	public string [] range_SyDost=new string[] {
		"-2147483648-2147483647",
	};
	public long field_SyDost;
	public bool isDirty_SyDost;
	private const string format_WskRozchCa="XXXXX";
	/// <summary>
	/// Stored as a bool. The five-character format is only handed to Language.Str and
	/// Language.ValBool by WskRozchCa_String.
	/// </summary>
	public bool field_WskRozchCa;
	public bool isDirty_WskRozchCa;
	private const string format_DzZakup="YYYY/MM/DD";
	/// <summary>
	/// Date fields are value types that start at Dates.InitialDate, so they are never null. Insert
	/// writes that initial date unless a value was assigned.
	/// </summary>
	public DateTime field_DzZakup=Dates.InitialDate;
	public bool isDirty_DzZakup;
	private const string format_DzPrzych="YYYY/MM/DD";
	public DateTime field_DzPrzych=Dates.InitialDate;
	public bool isDirty_DzPrzych;
	private const string format_DzRozch="YYYY/MM/DD";
	public DateTime field_DzRozch=Dates.InitialDate;
	public bool isDirty_DzRozch;
	private const string format_DzEkspl="YYYY/MM/DD";
	public DateTime field_DzEkspl=Dates.InitialDate;
	public bool isDirty_DzEkspl;
	private const string format_RokProd="N##########";
	public string [] range_RokProd=new string[] {
		"-2147483648-2147483647",
	};
	public long field_RokProd;
	public bool isDirty_RokProd;
	private const string format_McProd="N##########";
	public string [] range_McProd=new string[] {
		"-2147483648-2147483647",
	};
	public long field_McProd;
	public bool isDirty_McProd;
	private const string format_NrFabr="XXXXXXXXXXXXXXXXXXXX";
	public string field_NrFabr=Language.ZeroStr("","XXXXXXXXXXXXXXXXXXXX");
	public bool isDirty_NrFabr;
	private const string format_Opis1="XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
	public string field_Opis1=Language.ZeroStr("","XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
	public bool isDirty_Opis1;
	private const string format_Opis2="XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
	public string field_Opis2=Language.ZeroStr("","XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
	public bool isDirty_Opis2;
	private const string format_Oper="XXXXXXXXXX";
	/// <summary>
	/// Unlike the other string columns, this one starts from a non-empty literal passed through
	/// ZeroStr. A new object therefore inserts that value in Oper unless the property is changed.
	/// </summary>
	public string field_Oper=Language.ZeroStr("AMOR","XXXXXXXXXX");
	public bool isDirty_Oper;
	/// <summary>
	/// The slash pattern is used only for text conversion by DataCzas_String. The column is a
	/// datetime, so storage goes through Storage.DateToDbDate and never through this format.
	/// </summary>
	private const string format_DataCzas="##/##/####";
	public DateTime field_DataCzas=Dates.InitialDate;
	public bool isDirty_DataCzas;
	/// <summary>
	/// Resolved on every access. Queries built after a SetSource call target the pushed name, even
	/// for instances created before the push.
	/// </summary>
	private string SourceName {
		get {
			// The most recently pushed name wins, so nested SetSource calls take effect until
			// they are popped.
			if(tempSourceName.Count > 0){
				return tempSourceName[tempSourceName.Count-1];
			}
			return origSourceName;
		}
	}

	private string SQLSafeSourceName {
		get {
			return DataEngine.MakeSafeName(SourceName);
		}
	}

	/// <summary>
	/// These three query settings are stored per instance and used only by GetSource. A null filter
	/// and a null order are passed to DataEngine as null, and the field list defaults to "*".
	/// </summary>
	private string whereFilter=null;
	private string fields="*";
	private string order=null;
	/// <summary>
	/// Private backing delegate for the Rok change notification. Subscribers attach through the
	/// public eventUpdate_Rok accessor, so only this class can raise it.
	/// </summary>
	private event EventHandler onUpdate_Rok;
	public virtual string FormatRok {
		get { return format_Rok; }
	}
	/// <summary>
	/// The setter acts only on a real change. Assigning 2021 when the field holds 2020 stores 2021,
	/// sets isDirty_Rok and calls the handlers with (this, null). Assigning 2020 again does
	/// nothing. Handlers receive null EventArgs, and they run after the new value is already in
	/// place.
	/// </summary>
	public virtual long Rok {
		get { return field_Rok; }
		set {
			if(field_Rok != value){
				field_Rok = value;
				isDirty_Rok = true;
				if(this.onUpdate_Rok != null){
				this.onUpdate_Rok(this,null);
				}
			}
		}
	}
	/// <summary>
	/// Text access for Rok. The getter formats with Language.Str. The setter parses with
	/// Language.ValLong, passing the format, the range array and 0, then assigns through Rok, so
	/// the normal change check, dirty flag and event all apply.
	/// </summary>
	public virtual string Rok_String {
		get { return Language.Str(Rok,format_Rok); }
		set { Rok = Language.ValLong(value,format_Rok,range_Rok,0); }
	}
	/// <summary>
	/// Custom add and remove accessors expose subscription to the private delegate. Invoking the
	/// event stays inside the setter.
	/// </summary>
	public event EventHandler eventUpdate_Rok {
			add { onUpdate_Rok += value; }
			remove { onUpdate_Rok -= value; }
	}
	private event EventHandler onUpdate_Miesiac;
	public virtual string FormatMiesiac {
		get { return format_Miesiac; }
	}
	public virtual long Miesiac {
		get { return field_Miesiac; }
		set {
			if(field_Miesiac != value){
				field_Miesiac = value;
				isDirty_Miesiac = true;
				if(this.onUpdate_Miesiac != null){
				this.onUpdate_Miesiac(this,null);
				}
			}
		}
	}
	public virtual string Miesiac_String {
		get { return Language.Str(Miesiac,format_Miesiac); }
		set { Miesiac = Language.ValLong(value,format_Miesiac,range_Miesiac,0); }
	}
	public event EventHandler eventUpdate_Miesiac {
			add { onUpdate_Miesiac += value; }
			remove { onUpdate_Miesiac -= value; }
	}
	private event EventHandler onUpdate_KRST;
	public virtual string FormatKRST {
		get { return format_KRST; }
	}
	public virtual long KRST {
		get { return field_KRST; }
		set {
			if(field_KRST != value){
				field_KRST = value;
				isDirty_KRST = true;
				if(this.onUpdate_KRST != null){
				this.onUpdate_KRST(this,null);
				}
			}
		}
	}
	public virtual string KRST_String {
		get { return Language.Str(KRST,format_KRST); }
		set { KRST = Language.ValLong(value,format_KRST,range_KRST,0); }
	}
	public event EventHandler eventUpdate_KRST {
			add { onUpdate_KRST += value; }
			remove { onUpdate_KRST -= value; }
	}
	private event EventHandler onUpdate_DSP;
	public virtual string FormatDSP {
		get { return format_DSP; }
	}
	/// <summary>
	/// The incoming value is normalized with Language.ZeroStr and the column's format, both for the
	/// comparison and for storage. Two inputs that normalize to the same string count as no change.
	/// The getter returns the normalized form, which may differ from the string that was assigned.
	/// </summary>
	public virtual string DSP {
		get { return field_DSP; }
		set {
			if(field_DSP != Language.ZeroStr(value,format_DSP)){
				field_DSP = Language.ZeroStr(value,format_DSP);
				isDirty_DSP = true;
				if(this.onUpdate_DSP != null){
				this.onUpdate_DSP(this,null);
				}
			}
		}
	}
	public event EventHandler eventUpdate_DSP {
			add { onUpdate_DSP += value; }
			remove { onUpdate_DSP -= value; }
	}
	private event EventHandler onUpdate_NrInw;
	public virtual string FormatNrInw {
		get { return format_NrInw; }
	}
	/// <summary>
	/// NrInw is one of the five key columns. Changing it here alters only the field. The snapshot
	/// used to locate the row keeps the old value until a successful Insert or Update refreshes it.
	/// </summary>
	public virtual string NrInw {
		get { return field_NrInw; }
		set {
			if(field_NrInw != Language.ZeroStr(value,format_NrInw)){
				field_NrInw = Language.ZeroStr(value,format_NrInw);
				isDirty_NrInw = true;
				if(this.onUpdate_NrInw != null){
				this.onUpdate_NrInw(this,null);
				}
			}
		}
	}
	public event EventHandler eventUpdate_NrInw {
			add { onUpdate_NrInw += value; }
			remove { onUpdate_NrInw -= value; }
	}
	private event EventHandler onUpdate_NrCzSkl;
	public virtual string FormatNrCzSkl {
		get { return format_NrCzSkl; }
	}
	/// <summary>
	/// Another key column. Like Rok, Miesiac, KRST and NrInw, a change to it is written by Update
	/// under the old key taken from the snapshot.
	/// </summary>
	public virtual long NrCzSkl {
		get { return field_NrCzSkl; }
		set {
			if(field_NrCzSkl != value){
				field_NrCzSkl = value;
				isDirty_NrCzSkl = true;
				if(this.onUpdate_NrCzSkl != null){
				this.onUpdate_NrCzSkl(this,null);
				}
			}
		}
	}
	public virtual string NrCzSkl_String {
		get { return Language.Str(NrCzSkl,format_NrCzSkl); }
		set { NrCzSkl = Language.ValLong(value,format_NrCzSkl,range_NrCzSkl,0); }
	}
	public event EventHandler eventUpdate_NrCzSkl {
			add { onUpdate_NrCzSkl += value; }
			remove { onUpdate_NrCzSkl -= value; }
	}
	private event EventHandler onUpdate_Nazwa;
	public virtual string FormatNazwa {
		get { return format_Nazwa; }
	}
	public virtual string Nazwa {
		get { return field_Nazwa; }
		set {
			if(field_Nazwa != Language.ZeroStr(value,format_Nazwa)){
				field_Nazwa = Language.ZeroStr(value,format_Nazwa);
				isDirty_Nazwa = true;
				if(this.onUpdate_Nazwa != null){
				this.onUpdate_Nazwa(this,null);
				}
			}
		}
	}
	public event EventHandler eventUpdate_Nazwa {
			add { onUpdate_Nazwa += value; }
			remove { onUpdate_Nazwa -= value; }
	}
	private event EventHandler onUpdate_Ilo;
	public virtual string FormatIlo {
		get { return format_Ilo; }
	}
	public virtual long Ilo {
		get { return field_Ilo; }
		set {
			if(field_Ilo != value){
				field_Ilo = value;
				isDirty_Ilo = true;
				if(this.onUpdate_Ilo != null){
				this.onUpdate_Ilo(this,null);
				}
			}
		}
	}
	public virtual string Ilo_String {
		get { return Language.Str(Ilo,format_Ilo); }
		set { Ilo = Language.ValLong(value,format_Ilo,range_Ilo,0); }
	}
	public event EventHandler eventUpdate_Ilo {
			add { onUpdate_Ilo += value; }
			remove { onUpdate_Ilo -= value; }
	}
	private event EventHandler onUpdate_Cena;
	public virtual string FormatCena {
		get { return format_Cena; }
	}
	/// <summary>
	/// The value is passed through Numbers.Round with 2 digits before it is compared and stored,
	/// matching the decimal(11,2) column. An assignment that rounds to the amount already held
	/// leaves the dirty flag and the event untouched.
	/// </summary>
	public virtual decimal Cena {
		get { return field_Cena; }
		set {
			if(field_Cena != Numbers.Round(value,2)){
				field_Cena = Numbers.Round(value,2);
				isDirty_Cena = true;
				if(this.onUpdate_Cena != null){
				this.onUpdate_Cena(this,null);
				}
			}
		}
	}
	/// <summary>
	/// Parsed with Language.ValDec. Unlike the long columns, no range array is passed, only the
	/// format and the 0 argument. The parsed value then goes through the rounding in the Cena
	/// setter.
	/// </summary>
	public virtual string Cena_String {
		get { return Language.Str(Cena,format_Cena); }
		set { Cena = Language.ValDec(value,format_Cena,0); }
	}
	public event EventHandler eventUpdate_Cena {
			add { onUpdate_Cena += value; }
			remove { onUpdate_Cena -= value; }
	}
	private event EventHandler onUpdate_WPBrutto;
	public virtual string FormatWPBrutto {
		get { return format_WPBrutto; }
	}
	public virtual decimal WPBrutto {
		get { return field_WPBrutto; }
		set {
			if(field_WPBrutto != Numbers.Round(value,2)){
				field_WPBrutto = Numbers.Round(value,2);
				isDirty_WPBrutto = true;
				if(this.onUpdate_WPBrutto != null){
				this.onUpdate_WPBrutto(this,null);
				}
			}
		}
	}
	public virtual string WPBrutto_String {
		get { return Language.Str(WPBrutto,format_WPBrutto); }
		set { WPBrutto = Language.ValDec(value,format_WPBrutto,0); }
	}
	public event EventHandler eventUpdate_WPBrutto {
			add { onUpdate_WPBrutto += value; }
			remove { onUpdate_WPBrutto -= value; }
	}
	private event EventHandler onUpdate_UmNarast;
	public virtual string FormatUmNarast {
		get { return format_UmNarast; }
	}
	public virtual decimal UmNarast {
		get { return field_UmNarast; }
		set {
			if(field_UmNarast != Numbers.Round(value,2)){
				field_UmNarast = Numbers.Round(value,2);
				isDirty_UmNarast = true;
				if(this.onUpdate_UmNarast != null){
				this.onUpdate_UmNarast(this,null);
				}
			}
		}
	}
	public virtual string UmNarast_String {
		get { return Language.Str(UmNarast,format_UmNarast); }
		set { UmNarast = Language.ValDec(value,format_UmNarast,0); }
	}
	public event EventHandler eventUpdate_UmNarast {
			add { onUpdate_UmNarast += value; }
			remove { onUpdate_UmNarast -= value; }
	}
	private event EventHandler onUpdate_SyDost;
	public virtual string FormatSyDost {
		get { return format_SyDost; }
	}
	public virtual long SyDost {
		get { return field_SyDost; }
		set {
			if(field_SyDost != value){
				field_SyDost = value;
				isDirty_SyDost = true;
				if(this.onUpdate_SyDost != null){
				this.onUpdate_SyDost(this,null);
				}
			}
		}
	}
	public virtual string SyDost_String {
		get { return Language.Str(SyDost,format_SyDost); }
		set { SyDost = Language.ValLong(value,format_SyDost,range_SyDost,0); }
	}
	public event EventHandler eventUpdate_SyDost {
			add { onUpdate_SyDost += value; }
			remove { onUpdate_SyDost -= value; }
	}
	private event EventHandler onUpdate_WskRozchCa;
	public virtual string FormatWskRozchCa {
		get { return format_WskRozchCa; }
	}
	/// <summary>
	/// A plain bool comparison. Only a flip between true and false marks the column dirty and
	/// raises the event.
	/// </summary>
	public virtual bool WskRozchCa {
		get { return field_WskRozchCa; }
		set {
			if(field_WskRozchCa != value){
				field_WskRozchCa = value;
				isDirty_WskRozchCa = true;
				if(this.onUpdate_WskRozchCa != null){
				this.onUpdate_WskRozchCa(this,null);
				}
			}
		}
	}
	/// <summary>
	/// ValBool receives null where the long parsers receive a range array, plus false as the last
	/// argument.
	/// </summary>
	public virtual string WskRozchCa_String {
		get { return Language.Str(WskRozchCa,format_WskRozchCa); }
		set { WskRozchCa = Language.ValBool(value,format_WskRozchCa,null,false); }
	}
	public event EventHandler eventUpdate_WskRozchCa {
			add { onUpdate_WskRozchCa += value; }
			remove { onUpdate_WskRozchCa -= value; }
	}
	private event EventHandler onUpdate_DzZakup;
	public virtual string FormatDzZakup {
		get { return format_DzZakup; }
	}
	/// <summary>
	/// DateTime values are compared exactly, including the time part. A value that differs only in
	/// time marks the column dirty, even though the stored string carries only the date formatted
	/// by format_DzZakup.
	/// </summary>
	public virtual DateTime DzZakup {
		get { return field_DzZakup; }
		set {
			if(field_DzZakup != value){
				field_DzZakup = value;
				isDirty_DzZakup = true;
				if(this.onUpdate_DzZakup != null){
				this.onUpdate_DzZakup(this,null);
				}
			}
		}
	}
	/// <summary>
	/// Parsed with Language.DVal using the YYYY/MM/DD format. The result then passes through the
	/// DzZakup setter's change check.
	/// </summary>
	public virtual string DzZakup_String {
		get { return Language.Str(DzZakup,format_DzZakup); }
		set { DzZakup = Language.DVal(value,format_DzZakup); }
	}
	public event EventHandler eventUpdate_DzZakup {
			add { onUpdate_DzZakup += value; }
			remove { onUpdate_DzZakup -= value; }
	}
	private event EventHandler onUpdate_DzPrzych;
	public virtual string FormatDzPrzych {
		get { return format_DzPrzych; }
	}
	public virtual DateTime DzPrzych {
		get { return field_DzPrzych; }
		set {
			if(field_DzPrzych != value){
				field_DzPrzych = value;
				isDirty_DzPrzych = true;
				if(this.onUpdate_DzPrzych != null){
				this.onUpdate_DzPrzych(this,null);
				}
			}
		}
	}
	public virtual string DzPrzych_String {
		get { return Language.Str(DzPrzych,format_DzPrzych); }
		set { DzPrzych = Language.DVal(value,format_DzPrzych); }
	}
	public event EventHandler eventUpdate_DzPrzych {
			add { onUpdate_DzPrzych += value; }
			remove { onUpdate_DzPrzych -= value; }
	}
	private event EventHandler onUpdate_DzRozch;
	public virtual string FormatDzRozch {
		get { return format_DzRozch; }
	}
	public virtual DateTime DzRozch {
		get { return field_DzRozch; }
		set {
			if(field_DzRozch != value){
				field_DzRozch = value;
				isDirty_DzRozch = true;
				if(this.onUpdate_DzRozch != null){
				this.onUpdate_DzRozch(this,null);
				}
			}
		}
	}
	public virtual string DzRozch_String {
		get { return Language.Str(DzRozch,format_DzRozch); }
		set { DzRozch = Language.DVal(value,format_DzRozch); }
	}
	public event EventHandler eventUpdate_DzRozch {
			add { onUpdate_DzRozch += value; }
			remove { onUpdate_DzRozch -= value; }
	}
	private event EventHandler onUpdate_DzEkspl;
	public virtual string FormatDzEkspl {
		get { return format_DzEkspl; }
	}
	public virtual DateTime DzEkspl {
		get { return field_DzEkspl; }
		set {
			if(field_DzEkspl != value){
				field_DzEkspl = value;
				isDirty_DzEkspl = true;
				if(this.onUpdate_DzEkspl != null){
				this.onUpdate_DzEkspl(this,null);
				}
			}
		}
	}
	public virtual string DzEkspl_String {
		get { return Language.Str(DzEkspl,format_DzEkspl); }
		set { DzEkspl = Language.DVal(value,format_DzEkspl); }
	}
	public event EventHandler eventUpdate_DzEkspl {
			add { onUpdate_DzEkspl += value; }
			remove { onUpdate_DzEkspl -= value; }
	}
	private event EventHandler onUpdate_RokProd;
	public virtual string FormatRokProd {
		get { return format_RokProd; }
	}
	public virtual long RokProd {
		get { return field_RokProd; }
		set {
			if(field_RokProd != value){
				field_RokProd = value;
				isDirty_RokProd = true;
				if(this.onUpdate_RokProd != null){
				this.onUpdate_RokProd(this,null);
				}
			}
		}
	}
	public virtual string RokProd_String {
		get { return Language.Str(RokProd,format_RokProd); }
		set { RokProd = Language.ValLong(value,format_RokProd,range_RokProd,0); }
	}
	public event EventHandler eventUpdate_RokProd {
			add { onUpdate_RokProd += value; }
			remove { onUpdate_RokProd -= value; }
	}
	private event EventHandler onUpdate_McProd;
	public virtual string FormatMcProd {
		get { return format_McProd; }
	}
	public virtual long McProd {
		get { return field_McProd; }
		set {
			if(field_McProd != value){
				field_McProd = value;
				isDirty_McProd = true;
				if(this.onUpdate_McProd != null){
				this.onUpdate_McProd(this,null);
				}
			}
		}
	}
	public virtual string McProd_String {
		get { return Language.Str(McProd,format_McProd); }
		set { McProd = Language.ValLong(value,format_McProd,range_McProd,0); }
	}
	public event EventHandler eventUpdate_McProd {
			add { onUpdate_McProd += value; }
			remove { onUpdate_McProd -= value; }
	}
	private event EventHandler onUpdate_NrFabr;
	public virtual string FormatNrFabr {
		get { return format_NrFabr; }
	}
	public virtual string NrFabr {
		get { return field_NrFabr; }
		set {
			if(field_NrFabr != Language.ZeroStr(value,format_NrFabr)){
				field_NrFabr = Language.ZeroStr(value,format_NrFabr);
				isDirty_NrFabr = true;
				if(this.onUpdate_NrFabr != null){
				this.onUpdate_NrFabr(this,null);
				}
			}
		}
	}
	public event EventHandler eventUpdate_NrFabr {
			add { onUpdate_NrFabr += value; }
			remove { onUpdate_NrFabr -= value; }
	}
	private event EventHandler onUpdate_Opis1;
	public virtual string FormatOpis1 {
		get { return format_Opis1; }
	}
	public virtual string Opis1 {
		get { return field_Opis1; }
		set {
			if(field_Opis1 != Language.ZeroStr(value,format_Opis1)){
				field_Opis1 = Language.ZeroStr(value,format_Opis1);
				isDirty_Opis1 = true;
				if(this.onUpdate_Opis1 != null){
				this.onUpdate_Opis1(this,null);
				}
			}
		}
	}
	public event EventHandler eventUpdate_Opis1 {
			add { onUpdate_Opis1 += value; }
			remove { onUpdate_Opis1 -= value; }
	}
	private event EventHandler onUpdate_Opis2;
	public virtual string FormatOpis2 {
		get { return format_Opis2; }
	}
	public virtual string Opis2 {
		get { return field_Opis2; }
		set {
			if(field_Opis2 != Language.ZeroStr(value,format_Opis2)){
				field_Opis2 = Language.ZeroStr(value,format_Opis2);
				isDirty_Opis2 = true;
				if(this.onUpdate_Opis2 != null){
				this.onUpdate_Opis2(this,null);
				}
			}
		}
	}
	public event EventHandler eventUpdate_Opis2 {
			add { onUpdate_Opis2 += value; }
			remove { onUpdate_Opis2 -= value; }
	}
	private event EventHandler onUpdate_Oper;
	public virtual string FormatOper {
		get { return format_Oper; }
	}
	public virtual string Oper {
		get { return field_Oper; }
		set {
			if(field_Oper != Language.ZeroStr(value,format_Oper)){
				field_Oper = Language.ZeroStr(value,format_Oper);
				isDirty_Oper = true;
				if(this.onUpdate_Oper != null){
				this.onUpdate_Oper(this,null);
				}
			}
		}
	}
	public event EventHandler eventUpdate_Oper {
			add { onUpdate_Oper += value; }
			remove { onUpdate_Oper -= value; }
	}
	private event EventHandler onUpdate_DataCzas;
	public virtual string FormatDataCzas {
		get { return format_DataCzas; }
	}
	/// <summary>
	/// Compared exactly like the other dates. This column is stored as a datetime, so any time part
	/// is passed to the database through Storage.DateToDbDate.
	/// </summary>
	public virtual DateTime DataCzas {
		get { return field_DataCzas; }
		set {
			if(field_DataCzas != value){
				field_DataCzas = value;
				isDirty_DataCzas = true;
				if(this.onUpdate_DataCzas != null){
				this.onUpdate_DataCzas(this,null);
				}
			}
		}
	}
	public virtual string DataCzas_String {
		get { return Language.Str(DataCzas,format_DataCzas); }
		set { DataCzas = Language.DVal(value,format_DataCzas); }
	}
	public event EventHandler eventUpdate_DataCzas {
			add { onUpdate_DataCzas += value; }
			remove { onUpdate_DataCzas -= value; }
	}
	/// <summary>
	/// The row last handed to ReadIdentity. Update copies each converted dirty value back into it,
	/// so a bound view shows what was sent. When it is null, that copy-back is skipped.
	/// </summary>
	private DataRowView dataRowView=null;
	/// <summary>
	/// Nullable snapshot of the five key columns, taken when a row is read or written. Update and
	/// Delete locate the row with these values rather than with the current properties. While any
	/// part is missing, Write inserts.
	/// </summary>
	private long? identityRok=null;
	private long? identityMiesiac=null;
	private long? identityKRST=null;
	private string identityNrInw=null;
	private long? identityNrCzSkl=null;
	/// <summary>
	/// Clears the snapshot and the row reference but keeps the property values and dirty flags.
	/// Calling ReadIdentity, then ResetIdentity, then Write inserts a copy of the row under its
	/// current key values.
	/// </summary>
	public virtual void ResetIdentity(){
		dataRowView = null;
		identityRok = null;
		identityMiesiac = null;
		identityKRST = null;
		identityNrInw = null;
		identityNrCzSkl = null;
	}
	/// <summary>
	/// Records the row and its key values only. It loads no properties, so the Read methods must
	/// also be called to fill the fields. A DBNull key would go to the Storage converters, whose
	/// result decides whether Write later inserts or updates.
	/// </summary>
	public virtual void ReadIdentity(DataRowView dataRowView){
		this.dataRowView = dataRowView;
		this.identityRok = Storage.DbIntegerToLong(dataRowView["Rok"]);
		this.identityMiesiac = Storage.DbIntegerToLong(dataRowView["Miesiac"]);
		this.identityKRST = Storage.DbIntegerToLong(dataRowView["KRST"]);
		this.identityNrInw = Storage.DbStringToString(dataRowView["NrInw"]);
		this.identityNrCzSkl = Storage.DbIntegerToLong(dataRowView["NrCzSkl"]);
	}
	/// <summary>
	/// Copies the current key fields into the snapshot. For example, if a row is read with NrCzSkl
	/// 3 and the property is set to 4, Update runs WHERE NrCzSkl=3, sets 4, and this call makes
	/// later statements target 4.
	/// </summary>
	private void UpdateIdentity() {
		this.identityRok = this.field_Rok;
		this.identityMiesiac = this.field_Miesiac;
		this.identityKRST = this.field_KRST;
		this.identityNrInw = this.field_NrInw;
		this.identityNrCzSkl = this.field_NrCzSkl;
	}
	/// <summary>
	/// Each Read method assigns through the property. Loading a row therefore raises change events
	/// and sets the dirty flag for every column whose value differs from the object's current one,
	/// starting from the initial defaults. Call ResetDirty after loading, or the next Update
	/// rewrites those columns.
	/// </summary>
	public virtual void ReadRok (DataRowView dataRowView){
		this.Rok = Storage.DbIntegerToLong(dataRowView["Rok"]);
	}
	public virtual void ReadMiesiac (DataRowView dataRowView){
		this.Miesiac = Storage.DbIntegerToLong(dataRowView["Miesiac"]);
	}
	public virtual void ReadKRST (DataRowView dataRowView){
		this.KRST = Storage.DbIntegerToLong(dataRowView["KRST"]);
	}
	public virtual void ReadDSP (DataRowView dataRowView){
		this.DSP = Storage.DbStringToString(dataRowView["DSP"]);
	}
	public virtual void ReadNrInw (DataRowView dataRowView){
		this.NrInw = Storage.DbStringToString(dataRowView["NrInw"]);
	}
	public virtual void ReadNrCzSkl (DataRowView dataRowView){
		this.NrCzSkl = Storage.DbIntegerToLong(dataRowView["NrCzSkl"]);
	}
	public virtual void ReadNazwa (DataRowView dataRowView){
		this.Nazwa = Storage.DbStringToString(dataRowView["Nazwa"]);
	}
	public virtual void ReadIlo (DataRowView dataRowView){
		this.Ilo = Storage.DbIntegerToLong(dataRowView["Ilo"]);
	}
	public virtual void ReadCena (DataRowView dataRowView){
		this.Cena = Storage.DbNumberToDecimal(dataRowView["Cena"]);
	}
	public virtual void ReadWPBrutto (DataRowView dataRowView){
		this.WPBrutto = Storage.DbNumberToDecimal(dataRowView["WPBrutto"]);
	}
	public virtual void ReadUmNarast (DataRowView dataRowView){
		this.UmNarast = Storage.DbNumberToDecimal(dataRowView["UmNarast"]);
	}
	public virtual void ReadSyDost (DataRowView dataRowView){
		this.SyDost = Storage.DbIntegerToLong(dataRowView["SyDost"]);
	}
	public virtual void ReadWskRozchCa (DataRowView dataRowView){
		this.WskRozchCa = Storage.DbBoolToBoolean(dataRowView["WskRozchCa"]);
	}
	public virtual void ReadDzZakup (DataRowView dataRowView){
		// The column value is cast directly to string before Storage.DbStringToDate parses it with
		// the YYYY/MM/DD format. A DBNull value would make that cast throw InvalidCastException;
		// the schema declares the column not null.
		this.DzZakup = Storage.DbStringToDate((string)dataRowView["DzZakup"],format_DzZakup);
	}
	public virtual void ReadDzPrzych (DataRowView dataRowView){
		this.DzPrzych = Storage.DbStringToDate((string)dataRowView["DzPrzych"],format_DzPrzych);
	}
	public virtual void ReadDzRozch (DataRowView dataRowView){
		this.DzRozch = Storage.DbStringToDate((string)dataRowView["DzRozch"],format_DzRozch);
	}
	public virtual void ReadDzEkspl (DataRowView dataRowView){
		this.DzEkspl = Storage.DbStringToDate((string)dataRowView["DzEkspl"],format_DzEkspl);
	}
	public virtual void ReadRokProd (DataRowView dataRowView){
		this.RokProd = Storage.DbIntegerToLong(dataRowView["RokProd"]);
	}
	public virtual void ReadMcProd (DataRowView dataRowView){
		this.McProd = Storage.DbIntegerToLong(dataRowView["McProd"]);
	}
	public virtual void ReadNrFabr (DataRowView dataRowView){
		this.NrFabr = Storage.DbStringToString(dataRowView["NrFabr"]);
	}
	public virtual void ReadOpis1 (DataRowView dataRowView){
		this.Opis1 = Storage.DbStringToString(dataRowView["Opis1"]);
	}
	public virtual void ReadOpis2 (DataRowView dataRowView){
		this.Opis2 = Storage.DbStringToString(dataRowView["Opis2"]);
	}
	public virtual void ReadOper (DataRowView dataRowView){
		this.Oper = Storage.DbStringToString(dataRowView["Oper"]);
	}
	public virtual void ReadDataCzas (DataRowView dataRowView){
		// Read through Storage.DbDateToDate from the datetime column, unlike the char(8) date
		// columns, which are parsed from strings.
		this.DataCzas = Storage.DbDateToDate(dataRowView["DataCzas"]);
	}
	/// <summary>
	/// The explicit decimal-to-int conversion truncates toward zero: 7.9 gives 7 and -7.9 gives -7.
	/// A value outside the int range throws OverflowException. The result is boxed for the int
	/// column.
	/// </summary>
	public virtual object PrepareRok(decimal val){
		return (int)val;
	}
	/// <summary>
	/// A null value passes through as null. Any other value is converted by Storage.NumberToDecimal
	/// and then handled by the decimal overload. Both overloads are virtual, so a subclass can
	/// change either step on its own.
	/// </summary>
	public virtual object PrepareRok(object val){
		if(val == null){
			return null;
		}
		return PrepareRok(Storage.NumberToDecimal(val));
	}
	public virtual object PrepareMiesiac(decimal val){
		return (int)val;
	}
	public virtual object PrepareMiesiac(object val){
		if(val == null){
			return null;
		}
		return PrepareMiesiac(Storage.NumberToDecimal(val));
	}
	public virtual object PrepareKRST(decimal val){
		return (int)val;
	}
	public virtual object PrepareKRST(object val){
		if(val == null){
			return null;
		}
		return PrepareKRST(Storage.NumberToDecimal(val));
	}
	/// <summary>
	/// Converted by Storage.StringToDbString, the same conversion Insert and Update apply to DSP.
	/// </summary>
	public virtual object PrepareDSP(string val){
		return Storage.StringToDbString(val);
	}
	/// <summary>
	/// The direct cast means a non-string argument throws InvalidCastException instead of being
	/// converted.
	/// </summary>
	public virtual object PrepareDSP(object val){
		if(val == null){
			return null;
		}
		return PrepareDSP((string)val);
	}
	public virtual object PrepareNrInw(string val){
		return Storage.StringToDbString(val);
	}
	public virtual object PrepareNrInw(object val){
		if(val == null){
			return null;
		}
		return PrepareNrInw((string)val);
	}
	public virtual object PrepareNrCzSkl(decimal val){
		return (int)val;
	}
	public virtual object PrepareNrCzSkl(object val){
		if(val == null){
			return null;
		}
		return PrepareNrCzSkl(Storage.NumberToDecimal(val));
	}
	public virtual object PrepareNazwa(string val){
		return Storage.StringToDbString(val);
	}
	public virtual object PrepareNazwa(object val){
		if(val == null){
			return null;
		}
		return PrepareNazwa((string)val);
	}
	public virtual object PrepareIlo(decimal val){
		return (int)val;
	}
	public virtual object PrepareIlo(object val){
		if(val == null){
			return null;
		}
		return PrepareIlo(Storage.NumberToDecimal(val));
	}
	/// <summary>
	/// The amount is returned unchanged. Rounding to two digits happens only in the Cena setter, so
	/// a value prepared here can still carry more digits.
	/// </summary>
	public virtual object PrepareCena(decimal val){
		return val;
	}
	public virtual object PrepareCena(object val){
		if(val == null){
			return null;
		}
		return PrepareCena(Storage.NumberToDecimal(val));
	}
	public virtual object PrepareWPBrutto(decimal val){
		return val;
	}
	public virtual object PrepareWPBrutto(object val){
		if(val == null){
			return null;
		}
		return PrepareWPBrutto(Storage.NumberToDecimal(val));
	}
	public virtual object PrepareUmNarast(decimal val){
		return val;
	}
	public virtual object PrepareUmNarast(object val){
		if(val == null){
			return null;
		}
		return PrepareUmNarast(Storage.NumberToDecimal(val));
	}
	public virtual object PrepareSyDost(decimal val){
		return (int)val;
	}
	public virtual object PrepareSyDost(object val){
		if(val == null){
			return null;
		}
		return PrepareSyDost(Storage.NumberToDecimal(val));
	}
	/// <summary>
	/// Converted by Storage.BooleanToDbBit for the bit column, as Insert and Update do. The object
	/// overload below unboxes, so anything but a boxed bool throws.
	/// </summary>
	public virtual object PrepareWskRozchCa(bool val){
		return Storage.BooleanToDbBit(val);
	}
	public virtual object PrepareWskRozchCa(object val){
		if(val == null){
			return null;
		}
		return PrepareWskRozchCa((bool)val);
	}
	/// <summary>
	/// Uses the same format_DzZakup pattern as ReadDzZakup, so a value written through this path is
	/// parsed back with the same pattern from the char(8) column.
	/// </summary>
	public virtual object PrepareDzZakup(DateTime val){
		return Storage.DateToDbString(val,format_DzZakup);
	}
	public virtual object PrepareDzZakup(object val){
		if(val == null){
			return null;
		}
		return PrepareDzZakup((DateTime)val);
	}
	public virtual object PrepareDzPrzych(DateTime val){
		return Storage.DateToDbString(val,format_DzPrzych);
	}
	public virtual object PrepareDzPrzych(object val){
		if(val == null){
			return null;
		}
		return PrepareDzPrzych((DateTime)val);
	}
	public virtual object PrepareDzRozch(DateTime val){
		return Storage.DateToDbString(val,format_DzRozch);
	}
	public virtual object PrepareDzRozch(object val){
		if(val == null){
			return null;
		}
		return PrepareDzRozch((DateTime)val);
	}
	public virtual object PrepareDzEkspl(DateTime val){
		return Storage.DateToDbString(val,format_DzEkspl);
	}
	public virtual object PrepareDzEkspl(object val){
		if(val == null){
			return null;
		}
		return PrepareDzEkspl((DateTime)val);
	}
	public virtual object PrepareRokProd(decimal val){
		return (int)val;
	}
	public virtual object PrepareRokProd(object val){
		if(val == null){
			return null;
		}
		return PrepareRokProd(Storage.NumberToDecimal(val));
	}
	public virtual object PrepareMcProd(decimal val){
		return (int)val;
	}
	public virtual object PrepareMcProd(object val){
		if(val == null){
			return null;
		}
		return PrepareMcProd(Storage.NumberToDecimal(val));
	}
	public virtual object PrepareNrFabr(string val){
		return Storage.StringToDbString(val);
	}
	public virtual object PrepareNrFabr(object val){
		if(val == null){
			return null;
		}
		return PrepareNrFabr((string)val);
	}
	public virtual object PrepareOpis1(string val){
		return Storage.StringToDbString(val);
	}
	public virtual object PrepareOpis1(object val){
		if(val == null){
			return null;
		}
		return PrepareOpis1((string)val);
	}
	public virtual object PrepareOpis2(string val){
		return Storage.StringToDbString(val);
	}
	public virtual object PrepareOpis2(object val){
		if(val == null){
			return null;
		}
		return PrepareOpis2((string)val);
	}
	public virtual object PrepareOper(string val){
		return Storage.StringToDbString(val);
	}
	public virtual object PrepareOper(object val){
		if(val == null){
			return null;
		}
		return PrepareOper((string)val);
	}
	/// <summary>
	/// Converted by Storage.DateToDbDate, the same call Insert and Update use for the datetime
	/// column.
	/// </summary>
	public virtual object PrepareDataCzas(DateTime val){
		return Storage.DateToDbDate(val);
	}
	public virtual object PrepareDataCzas(object val){
		if(val == null){
			return null;
		}
		return PrepareDataCzas((DateTime)val);
	}
	/// <summary>
	/// Registers four delegates under the column name, using the literal table name "AMCzSkl"
	/// rather than SourceName: a getter; a setter through the property, which applies the change
	/// check and event; a raw setter that writes the field directly without dirty flag or event;
	/// and a dirty query. The casts unbox, so the setters need a boxed long. A boxed int throws
	/// InvalidCastException.
	/// </summary>
	public virtual void RegisterRok(FieldStack reflect){
		reflect.Register("Rok","AMCzSkl",typeof(long),delegate{
			return Rok;
			},delegate(object val){
			Rok = (long)val;
			return;
			},delegate(object val){
			field_Rok = (long)val;
			return;
			},delegate{
			return isDirty_Rok;
			});
	}
	public virtual void RegisterMiesiac(FieldStack reflect){
		reflect.Register("Miesiac","AMCzSkl",typeof(long),delegate{
			return Miesiac;
			},delegate(object val){
			Miesiac = (long)val;
			return;
			},delegate(object val){
			field_Miesiac = (long)val;
			return;
			},delegate{
			return isDirty_Miesiac;
			});
	}
	public virtual void RegisterKRST(FieldStack reflect){
		reflect.Register("KRST","AMCzSkl",typeof(long),delegate{
			return KRST;
			},delegate(object val){
			KRST = (long)val;
			return;
			},delegate(object val){
			field_KRST = (long)val;
			return;
			},delegate{
			return isDirty_KRST;
			});
	}
	/// <summary>
	/// The raw setter stores the string exactly as given, without Language.ZeroStr. A value set
	/// this way can differ in form from one set through DSP, and a later DSP assignment compares
	/// against that raw value.
	/// </summary>
	public virtual void RegisterDSP(FieldStack reflect){
		reflect.Register("DSP","AMCzSkl",typeof(string),delegate{
			return DSP;
			},delegate(object val){
			DSP = (string)val;
			return;
			},delegate(object val){
			field_DSP = (string)val;
			return;
			},delegate{
			return isDirty_DSP;
			});
	}
	public virtual void RegisterNrInw(FieldStack reflect){
		reflect.Register("NrInw","AMCzSkl",typeof(string),delegate{
			return NrInw;
			},delegate(object val){
			NrInw = (string)val;
			return;
			},delegate(object val){
			field_NrInw = (string)val;
			return;
			},delegate{
			return isDirty_NrInw;
			});
	}
	public virtual void RegisterNrCzSkl(FieldStack reflect){
		reflect.Register("NrCzSkl","AMCzSkl",typeof(long),delegate{
			return NrCzSkl;
			},delegate(object val){
			NrCzSkl = (long)val;
			return;
			},delegate(object val){
			field_NrCzSkl = (long)val;
			return;
			},delegate{
			return isDirty_NrCzSkl;
			});
	}
	public virtual void RegisterNazwa(FieldStack reflect){
		reflect.Register("Nazwa","AMCzSkl",typeof(string),delegate{
			return Nazwa;
			},delegate(object val){
			Nazwa = (string)val;
			return;
			},delegate(object val){
			field_Nazwa = (string)val;
			return;
			},delegate{
			return isDirty_Nazwa;
			});
	}
	public virtual void RegisterIlo(FieldStack reflect){
		reflect.Register("Ilo","AMCzSkl",typeof(long),delegate{
			return Ilo;
			},delegate(object val){
			Ilo = (long)val;
			return;
			},delegate(object val){
			field_Ilo = (long)val;
			return;
			},delegate{
			return isDirty_Ilo;
			});
	}
	/// <summary>
	/// The raw setter bypasses Numbers.Round, so it can hold more than two decimal places until the
	/// value is reassigned through Cena.
	/// </summary>
	public virtual void RegisterCena(FieldStack reflect){
		reflect.Register("Cena","AMCzSkl",typeof(decimal),delegate{
			return Cena;
			},delegate(object val){
			Cena = (decimal)val;
			return;
			},delegate(object val){
			field_Cena = (decimal)val;
			return;
			},delegate{
			return isDirty_Cena;
			});
	}
	public virtual void RegisterWPBrutto(FieldStack reflect){
		reflect.Register("WPBrutto","AMCzSkl",typeof(decimal),delegate{
			return WPBrutto;
			},delegate(object val){
			WPBrutto = (decimal)val;
			return;
			},delegate(object val){
			field_WPBrutto = (decimal)val;
			return;
			},delegate{
			return isDirty_WPBrutto;
			});
	}
	public virtual void RegisterUmNarast(FieldStack reflect){
		reflect.Register("UmNarast","AMCzSkl",typeof(decimal),delegate{
			return UmNarast;
			},delegate(object val){
			UmNarast = (decimal)val;
			return;
			},delegate(object val){
			field_UmNarast = (decimal)val;
			return;
			},delegate{
			return isDirty_UmNarast;
			});
	}
	public virtual void RegisterSyDost(FieldStack reflect){
		reflect.Register("SyDost","AMCzSkl",typeof(long),delegate{
			return SyDost;
			},delegate(object val){
			SyDost = (long)val;
			return;
			},delegate(object val){
			field_SyDost = (long)val;
			return;
			},delegate{
			return isDirty_SyDost;
			});
	}
	/// <summary>
	/// Both setters unbox to bool. Handing either of them a non-bool throws InvalidCastException.
	/// </summary>
	public virtual void RegisterWskRozchCa(FieldStack reflect){
		reflect.Register("WskRozchCa","AMCzSkl",typeof(bool),delegate{
			return WskRozchCa;
			},delegate(object val){
			WskRozchCa = (bool)val;
			return;
			},delegate(object val){
			field_WskRozchCa = (bool)val;
			return;
			},delegate{
			return isDirty_WskRozchCa;
			});
	}
	/// <summary>
	/// The raw setter keeps any time part of the DateTime. Only the string written by Insert or
	/// Update drops it, through format_DzZakup.
	/// </summary>
	public virtual void RegisterDzZakup(FieldStack reflect){
		reflect.Register("DzZakup","AMCzSkl",typeof(DateTime),delegate{
			return DzZakup;
			},delegate(object val){
			DzZakup = (DateTime)val;
			return;
			},delegate(object val){
			field_DzZakup = (DateTime)val;
			return;
			},delegate{
			return isDirty_DzZakup;
			});
	}
	public virtual void RegisterDzPrzych(FieldStack reflect){
		reflect.Register("DzPrzych","AMCzSkl",typeof(DateTime),delegate{
			return DzPrzych;
			},delegate(object val){
			DzPrzych = (DateTime)val;
			return;
			},delegate(object val){
			field_DzPrzych = (DateTime)val;
			return;
			},delegate{
			return isDirty_DzPrzych;
			});
	}
	public virtual void RegisterDzRozch(FieldStack reflect){
		reflect.Register("DzRozch","AMCzSkl",typeof(DateTime),delegate{
			return DzRozch;
			},delegate(object val){
			DzRozch = (DateTime)val;
			return;
			},delegate(object val){
			field_DzRozch = (DateTime)val;
			return;
			},delegate{
			return isDirty_DzRozch;
			});
	}
	public virtual void RegisterDzEkspl(FieldStack reflect){
		reflect.Register("DzEkspl","AMCzSkl",typeof(DateTime),delegate{
			return DzEkspl;
			},delegate(object val){
			DzEkspl = (DateTime)val;
			return;
			},delegate(object val){
			field_DzEkspl = (DateTime)val;
			return;
			},delegate{
			return isDirty_DzEkspl;
			});
	}
	public virtual void RegisterRokProd(FieldStack reflect){
		reflect.Register("RokProd","AMCzSkl",typeof(long),delegate{
			return RokProd;
			},delegate(object val){
			RokProd = (long)val;
			return;
			},delegate(object val){
			field_RokProd = (long)val;
			return;
			},delegate{
			return isDirty_RokProd;
			});
	}
	public virtual void RegisterMcProd(FieldStack reflect){
		reflect.Register("McProd","AMCzSkl",typeof(long),delegate{
			return McProd;
			},delegate(object val){
			McProd = (long)val;
			return;
			},delegate(object val){
			field_McProd = (long)val;
			return;
			},delegate{
			return isDirty_McProd;
			});
	}
	public virtual void RegisterNrFabr(FieldStack reflect){
		reflect.Register("NrFabr","AMCzSkl",typeof(string),delegate{
			return NrFabr;
			},delegate(object val){
			NrFabr = (string)val;
			return;
			},delegate(object val){
			field_NrFabr = (string)val;
			return;
			},delegate{
			return isDirty_NrFabr;
			});
	}
	public virtual void RegisterOpis1(FieldStack reflect){
		reflect.Register("Opis1","AMCzSkl",typeof(string),delegate{
			return Opis1;
			},delegate(object val){
			Opis1 = (string)val;
			return;
			},delegate(object val){
			field_Opis1 = (string)val;
			return;
			},delegate{
			return isDirty_Opis1;
			});
	}
	public virtual void RegisterOpis2(FieldStack reflect){
		reflect.Register("Opis2","AMCzSkl",typeof(string),delegate{
			return Opis2;
			},delegate(object val){
			Opis2 = (string)val;
			return;
			},delegate(object val){
			field_Opis2 = (string)val;
			return;
			},delegate{
			return isDirty_Opis2;
			});
	}
	public virtual void RegisterOper(FieldStack reflect){
		reflect.Register("Oper","AMCzSkl",typeof(string),delegate{
			return Oper;
			},delegate(object val){
			Oper = (string)val;
			return;
			},delegate(object val){
			field_Oper = (string)val;
			return;
			},delegate{
			return isDirty_Oper;
			});
	}
	/// <summary>
	/// DataCzas is registered like the others. Its raw setter also skips the dirty flag, so a value
	/// placed this way is written only by Insert, or by an Update that finds isDirty_DataCzas
	/// already set.
	/// </summary>
	public virtual void RegisterDataCzas(FieldStack reflect){
		reflect.Register("DataCzas","AMCzSkl",typeof(DateTime),delegate{
			return DataCzas;
			},delegate(object val){
			DataCzas = (DateTime)val;
			return;
			},delegate(object val){
			field_DataCzas = (DateTime)val;
			return;
			},delegate{
			return isDirty_DataCzas;
			});
	}
	/// <summary>
	/// Ignores any name pushed with SetSource.
	/// </summary>
	public virtual string GetName(){
		return origSourceName;
	}
	public virtual string GetDatabase(){
		return databaseName;
	}
	/// <summary>
	/// Builds a new list on each call. The column order and SQL types must stay in step with the
	/// CREATE TABLE text in CreateTable and the column list in Insert; the three are maintained
	/// separately.
	/// </summary>
	public virtual List<SqlColumn> GetStructure(){
		List<SqlColumn> list=new List<SqlColumn>();
		list.Add(new SqlColumn("Rok","int not null","Rok"));
		list.Add(new SqlColumn("Miesiac","int not null","Miesiac"));
		list.Add(new SqlColumn("KRST","int not null","KRST"));
		list.Add(new SqlColumn("DSP","varchar(4) not null","DSP"));
		list.Add(new SqlColumn("NrInw","varchar(10) not null","NrInw"));
		list.Add(new SqlColumn("NrCzSkl","int not null","NrCzSkl"));
		list.Add(new SqlColumn("Nazwa","varchar(40) not null","Nazwa"));
		list.Add(new SqlColumn("Ilo","int not null","Ilo"));
		list.Add(new SqlColumn("Cena","decimal(11,2) not null","Cena"));
		list.Add(new SqlColumn("WPBrutto","decimal(11,2) not null","WPBrutto"));
		list.Add(new SqlColumn("UmNarast","decimal(11,2) not null","UmNarast"));
		list.Add(new SqlColumn("SyDost","int not null","SyDost"));
		list.Add(new SqlColumn("WskRozchCa","bit not null","WskRozchCa"));
		list.Add(new SqlColumn("DzZakup","char(8) not null","DzZakup"));
		list.Add(new SqlColumn("DzPrzych","char(8) not null","DzPrzych"));
		list.Add(new SqlColumn("DzRozch","char(8) not null","DzRozch"));
		list.Add(new SqlColumn("DzEkspl","char(8) not null","DzEkspl"));
		list.Add(new SqlColumn("RokProd","int not null","RokProd"));
		list.Add(new SqlColumn("McProd","int not null","McProd"));
		list.Add(new SqlColumn("NrFabr","varchar(20) not null","NrFabr"));
		list.Add(new SqlColumn("Opis1","varchar(60) not null","Opis1"));
		list.Add(new SqlColumn("Opis2","varchar(60) not null","Opis2"));
		list.Add(new SqlColumn("Oper","varchar(10) not null","Oper"));
		list.Add(new SqlColumn("DataCzas","datetime not null","DataCzas"));
		return list;
	}
	/// <summary>
	/// Combines all 24 flags with OR. A new object reports false until a setter changes a value.
	/// After a Read call, it reports true if any loaded value differed from the one already held.
	/// </summary>
	public virtual bool IsDirty(){
		bool dirty = false;
		dirty = dirty || isDirty_Rok;
		dirty = dirty || isDirty_Miesiac;
		dirty = dirty || isDirty_KRST;
		dirty = dirty || isDirty_DSP;
		dirty = dirty || isDirty_NrInw;
		dirty = dirty || isDirty_NrCzSkl;
		dirty = dirty || isDirty_Nazwa;
		dirty = dirty || isDirty_Ilo;
		dirty = dirty || isDirty_Cena;
		dirty = dirty || isDirty_WPBrutto;
		dirty = dirty || isDirty_UmNarast;
		dirty = dirty || isDirty_SyDost;
		dirty = dirty || isDirty_WskRozchCa;
		dirty = dirty || isDirty_DzZakup;
		dirty = dirty || isDirty_DzPrzych;
		dirty = dirty || isDirty_DzRozch;
		dirty = dirty || isDirty_DzEkspl;
		dirty = dirty || isDirty_RokProd;
		dirty = dirty || isDirty_McProd;
		dirty = dirty || isDirty_NrFabr;
		dirty = dirty || isDirty_Opis1;
		dirty = dirty || isDirty_Opis2;
		dirty = dirty || isDirty_Oper;
		dirty = dirty || isDirty_DataCzas;
		return dirty;
	}
	/// <summary>
	/// Clears every flag. Insert, Update and Delete never call it, so after a successful write the
	/// caller must reset the flags, or the next Update sends the same columns again.
	/// </summary>
	public virtual void ResetDirty(){
		this.isDirty_Rok = false;
		this.isDirty_Miesiac = false;
		this.isDirty_KRST = false;
		this.isDirty_DSP = false;
		this.isDirty_NrInw = false;
		this.isDirty_NrCzSkl = false;
		this.isDirty_Nazwa = false;
		this.isDirty_Ilo = false;
		this.isDirty_Cena = false;
		this.isDirty_WPBrutto = false;
		this.isDirty_UmNarast = false;
		this.isDirty_SyDost = false;
		this.isDirty_WskRozchCa = false;
		this.isDirty_DzZakup = false;
		this.isDirty_DzPrzych = false;
		this.isDirty_DzRozch = false;
		this.isDirty_DzEkspl = false;
		this.isDirty_RokProd = false;
		this.isDirty_McProd = false;
		this.isDirty_NrFabr = false;
		this.isDirty_Opis1 = false;
		this.isDirty_Opis2 = false;
		this.isDirty_Oper = false;
		this.isDirty_DataCzas = false;
	}
	/// <summary>
	/// Static and shared: every instance, including ones created earlier, uses the pushed name from
	/// now on. Pair each call with ResetSource, for example in a finally block, or later statements
	/// keep using the pushed name.
	/// </summary>
	public static void SetSource (string source){
		tempSourceName.Add(source);
	}
	/// <summary>
	/// Removes the most recent name. With nothing pushed, RemoveAt(-1) throws
	/// ArgumentOutOfRangeException.
	/// </summary>
	public static void ResetSource () {
		tempSourceName.RemoveAt(tempSourceName.Count-1);
	}
	/// <summary>
	/// The field list, order and filter are kept as given and only read by GetSource, where they
	/// are handed to DataEngine unchanged.
	/// </summary>
	public virtual void SetFields(string fields){
		this.fields=fields;
	}
	public virtual void SetOrder(string order){
		this.order=order;
	}
	public virtual void SetWhereFilter(string whereFilter){
		this.whereFilter=whereFilter;
	}
	/// <summary>
	/// Builds a new DataEngine on each call from the current settings and the current table name. A
	/// SetSource or SetOrder call takes effect on the next call, not on engines already returned.
	/// </summary>
	public virtual DataEngine GetSource(){
		DataEngine source=new DataEngine(databaseName,fields,SQLSafeSourceName,whereFilter,order);
		return source;
	}
	/// <summary>
	/// Matches the three numbered sort orders that GetKey recognizes.
	/// </summary>
	public virtual int KeyCount(){
		return 3;
	}
	/// <summary>
	/// Returns the ORDER BY column list for keys 1 to 3. When normalOrder is false, DESC is added
	/// to every column, so GetKey(2,false) gives "Rok DESC, Miesiac DESC, KRST DESC, NrInw DESC,
	/// Nazwa DESC". Any other number, including 0 or a negative one, falls back to the key 1 list.
	/// </summary>
	public virtual string GetKey(int keyNumber,bool normalOrder){
		//"Rok,Miesiac,KRST,NrInw,NrCzSkl
		if( keyNumber == 1 ){
			return normalOrder
				? "Rok, Miesiac, KRST, NrInw, NrCzSkl"
				: "Rok DESC, Miesiac DESC, KRST DESC, NrInw DESC, NrCzSkl DESC";
		}
		//"Rok,Miesiac,KRST,NrInw,Nazwa
		if( keyNumber == 2 ){
			return normalOrder
				? "Rok, Miesiac, KRST, NrInw, Nazwa"
				: "Rok DESC, Miesiac DESC, KRST DESC, NrInw DESC, Nazwa DESC";
		}
		//"Rok,KRST,NrInw,NrCzSkl,Miesiac
		if( keyNumber == 3 ){
			return normalOrder
				? "Rok, KRST, NrInw, NrCzSkl, Miesiac"
				: "Rok DESC, KRST DESC, NrInw DESC, NrCzSkl DESC, Miesiac DESC";
		}
		return normalOrder
				? "Rok, Miesiac, KRST, NrInw, NrCzSkl"
				: "Rok DESC, Miesiac DESC, KRST DESC, NrInw DESC, NrCzSkl DESC";
	}
	/// <summary>
	/// Creates the table only when INFORMATION_SCHEMA.TABLES has no row whose TABLE_NAME equals the
	/// current SourceName, so calling it again has no effect. An existing table keeps its columns
	/// even if they differ from this definition. The check compares the name only, in any schema.
	/// </summary>
	public virtual void CreateTable(){
		DataEngine source=new DataEngine(databaseName,"IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME=@TableName) CREATE TABLE "+ SQLSafeSourceName +" (Rok int not null, Miesiac int not null, KRST int not null, DSP varchar(4) not null, NrInw varchar(10) not null, NrCzSkl int not null, Nazwa varchar(40) not null, Ilo int not null, Cena decimal(11,2) not null, WPBrutto decimal(11,2) not null, UmNarast decimal(11,2) not null, SyDost int not null, WskRozchCa bit not null, DzZakup char(8) not null, DzPrzych char(8) not null, DzRozch char(8) not null, DzEkspl char(8) not null, RokProd int not null, McProd int not null, NrFabr varchar(20) not null, Opis1 varchar(60) not null, Opis2 varchar(60) not null, Oper varchar(10) not null, DataCzas datetime not null)");
		source.AddKnown("TableName",SourceName);
		source.Execute();
	}
	/// <summary>
	/// Returns true when at least one part of the key snapshot is missing, and false only once all
	/// five are present. Write relies on exactly this meaning to choose Insert.
	/// </summary>
	public virtual bool HasIdentity(){
		return ( !identityRok.HasValue || !identityMiesiac.HasValue || !identityKRST.HasValue || identityNrInw == null || !identityNrCzSkl.HasValue );
	}
	/// <summary>
	/// A new object, or one after ResetIdentity, has no snapshot and is inserted. An object that
	/// went through ReadIdentity or a previous Insert is updated.
	/// </summary>
	public virtual void Write(){
		if(HasIdentity()){
			Insert();
		}else{
			Update();
		}
	}
	/// <summary>
	/// Binds every column whatever its dirty flags say, using the same conversions as the Prepare
	/// methods. It then refreshes the key snapshot, so the next Write becomes an Update. The dirty
	/// flags stay as they were.
	/// </summary>
	public virtual void Insert(){
		// The parameter names equal the column names, and the column list follows GetStructure.
		// Adding a column means extending this text and the AddKnown calls below together.
		DataEngine key=new DataEngine(databaseName,"INSERT INTO "+ SQLSafeSourceName +" (Rok, Miesiac, KRST, DSP, NrInw, NrCzSkl, Nazwa, Ilo, Cena, WPBrutto, UmNarast, SyDost, WskRozchCa, DzZakup, DzPrzych, DzRozch, DzEkspl, RokProd, McProd, NrFabr, Opis1, Opis2, Oper, DataCzas) VALUES (@Rok, @Miesiac, @KRST, @DSP, @NrInw, @NrCzSkl, @Nazwa, @Ilo, @Cena, @WPBrutto, @UmNarast, @SyDost, @WskRozchCa, @DzZakup, @DzPrzych, @DzRozch, @DzEkspl, @RokProd, @McProd, @NrFabr, @Opis1, @Opis2, @Oper, @DataCzas); SELECT SCOPE_IDENTITY();");
		key.AddKnown("Rok",(int)this.Rok);
		key.AddKnown("Miesiac",(int)this.Miesiac);
		key.AddKnown("KRST",(int)this.KRST);
		key.AddKnown("DSP",Storage.StringToDbString(this.DSP));
		key.AddKnown("NrInw",Storage.StringToDbString(this.NrInw));
		key.AddKnown("NrCzSkl",(int)this.NrCzSkl);
		key.AddKnown("Nazwa",Storage.StringToDbString(this.Nazwa));
		key.AddKnown("Ilo",(int)this.Ilo);
		key.AddKnown("Cena",this.Cena);
		key.AddKnown("WPBrutto",this.WPBrutto);
		key.AddKnown("UmNarast",this.UmNarast);
		key.AddKnown("SyDost",(int)this.SyDost);
		key.AddKnown("WskRozchCa",Storage.BooleanToDbBit(this.WskRozchCa));
		key.AddKnown("DzZakup",Storage.DateToDbString(this.DzZakup,format_DzZakup));
		key.AddKnown("DzPrzych",Storage.DateToDbString(this.DzPrzych,format_DzPrzych));
		key.AddKnown("DzRozch",Storage.DateToDbString(this.DzRozch,format_DzRozch));
		key.AddKnown("DzEkspl",Storage.DateToDbString(this.DzEkspl,format_DzEkspl));
		key.AddKnown("RokProd",(int)this.RokProd);
		key.AddKnown("McProd",(int)this.McProd);
		key.AddKnown("NrFabr",Storage.StringToDbString(this.NrFabr));
		key.AddKnown("Opis1",Storage.StringToDbString(this.Opis1));
		key.AddKnown("Opis2",Storage.StringToDbString(this.Opis2));
		key.AddKnown("Oper",Storage.StringToDbString(this.Oper));
		key.AddKnown("DataCzas",Storage.DateToDbDate(this.DataCzas));
		key.InitSource();
		// Refreshed only after InitSource returns. If the statement throws, the snapshot stays
		// empty and a retry inserts again.
		UpdateIdentity();
	}
	public virtual void Update(){
		DataEngine source = new DataEngine(databaseName);
		// Returns quietly while the snapshot is incomplete, so calling Update directly on an
		// object that was never read or inserted changes nothing.
		if( !identityRok.HasValue || !identityMiesiac.HasValue || !identityKRST.HasValue || identityNrInw == null || !identityNrCzSkl.HasValue ){return;}
		StringBuilder key = new StringBuilder();
		if(this.isDirty_Rok){
			object value=(int)this.Rok;
			source.AddKnown("Rok",value);
			// Adds a separator only before the second and later assignments, so the clause never
			// starts with a comma.
			if(key.Length > 0){
				key.Append(", ");
			}
			key.Append("Rok=@Rok");
				// Puts the converted value into the bound row, the same object that is sent to the
				// database, so the view matches the stored form.
				if(dataRowView != null){
					dataRowView["Rok"] = value;
				}
		}
		if(this.isDirty_Miesiac){
			object value=(int)this.Miesiac;
			source.AddKnown("Miesiac",value);
			if(key.Length > 0){
				key.Append(", ");
			}
			key.Append("Miesiac=@Miesiac");
				if(dataRowView != null){
					dataRowView["Miesiac"] = value;
				}
		}
		if(this.isDirty_KRST){
			object value=(int)this.KRST;
			source.AddKnown("KRST",value);
			if(key.Length > 0){
				key.Append(", ");
			}
			key.Append("KRST=@KRST");
				if(dataRowView != null){
					dataRowView["KRST"] = value;
				}
		}
		if(this.isDirty_DSP){
			object value=Storage.StringToDbString(this.DSP);
			source.AddKnown("DSP",value);
			if(key.Length > 0){
				key.Append(", ");
			}
			key.Append("DSP=@DSP");
				if(dataRowView != null){
					dataRowView["DSP"] = value;
				}
		}
		if(this.isDirty_NrInw){
			object value=Storage.StringToDbString(this.NrInw);
			source.AddKnown("NrInw",value);
			if(key.Length > 0){
				key.Append(", ");
			}
			key.Append("NrInw=@NrInw");
				if(dataRowView != null){
					dataRowView["NrInw"] = value;
				}
		}
		if(this.isDirty_NrCzSkl){
			object value=(int)this.NrCzSkl;
			source.AddKnown("NrCzSkl",value);
			if(key.Length > 0){
				key.Append(", ");
			}
			key.Append("NrCzSkl=@NrCzSkl");
				if(dataRowView != null){
					dataRowView["NrCzSkl"] = value;
				}
		}
		if(this.isDirty_Nazwa){
			object value=Storage.StringToDbString(this.Nazwa);
			source.AddKnown("Nazwa",value);
			if(key.Length > 0){
				key.Append(", ");
			}
			key.Append("Nazwa=@Nazwa");
				if(dataRowView != null){
					dataRowView["Nazwa"] = value;
				}
		}
		if(this.isDirty_Ilo){
			object value=(int)this.Ilo;
			source.AddKnown("Ilo",value);
			if(key.Length > 0){
				key.Append(", ");
			}
			key.Append("Ilo=@Ilo");
				if(dataRowView != null){
					dataRowView["Ilo"] = value;
				}
		}
		if(this.isDirty_Cena){
			object value=this.Cena;
			source.AddKnown("Cena",value);
			if(key.Length > 0){
				key.Append(", ");
			}
			key.Append("Cena=@Cena");
				if(dataRowView != null){
					dataRowView["Cena"] = value;
				}
		}
		if(this.isDirty_WPBrutto){
			object value=this.WPBrutto;
			source.AddKnown("WPBrutto",value);
			if(key.Length > 0){
				key.Append(", ");
			}
			key.Append("WPBrutto=@WPBrutto");
				if(dataRowView != null){
					dataRowView["WPBrutto"] = value;
				}
		}
		if(this.isDirty_UmNarast){
			object value=this.UmNarast;
			source.AddKnown("UmNarast",value);
			if(key.Length > 0){
				key.Append(", ");
			}
			key.Append("UmNarast=@UmNarast");
				if(dataRowView != null){
					dataRowView["UmNarast"] = value;
				}
		}
		if(this.isDirty_SyDost){
			object value=(int)this.SyDost;
			source.AddKnown("SyDost",value);
			if(key.Length > 0){
				key.Append(", ");
			}
			key.Append("SyDost=@SyDost");
				if(dataRowView != null){
					dataRowView["SyDost"] = value;
				}
		}
		if(this.isDirty_WskRozchCa){
			object value=Storage.BooleanToDbBit(this.WskRozchCa);
			source.AddKnown("WskRozchCa",value);
			if(key.Length > 0){
				key.Append(", ");
			}
			key.Append("WskRozchCa=@WskRozchCa");
				if(dataRowView != null){
					dataRowView["WskRozchCa"] = value;
				}
		}
		if(this.isDirty_DzZakup){
			object value=Storage.DateToDbString(this.DzZakup,format_DzZakup);
			source.AddKnown("DzZakup",value);
			if(key.Length > 0){
				key.Append(", ");
			}
			key.Append("DzZakup=@DzZakup");
				if(dataRowView != null){
					dataRowView["DzZakup"] = value;
				}
		}
		if(this.isDirty_DzPrzych){
			object value=Storage.DateToDbString(this.DzPrzych,format_DzPrzych);
			source.AddKnown("DzPrzych",value);
			if(key.Length > 0){
				key.Append(", ");
			}
			key.Append("DzPrzych=@DzPrzych");
				if(dataRowView != null){
					dataRowView["DzPrzych"] = value;
				}
		}
		if(this.isDirty_DzRozch){
			object value=Storage.DateToDbString(this.DzRozch,format_DzRozch);
			source.AddKnown("DzRozch",value);
			if(key.Length > 0){
				key.Append(", ");
			}
			key.Append("DzRozch=@DzRozch");
				if(dataRowView != null){
					dataRowView["DzRozch"] = value;
				}
		}
		if(this.isDirty_DzEkspl){
			object value=Storage.DateToDbString(this.DzEkspl,format_DzEkspl);
			source.AddKnown("DzEkspl",value);
			if(key.Length > 0){
				key.Append(", ");
			}
			key.Append("DzEkspl=@DzEkspl");
				if(dataRowView != null){
					dataRowView["DzEkspl"] = value;
				}
		}
		if(this.isDirty_RokProd){
			object value=(int)this.RokProd;
			source.AddKnown("RokProd",value);
			if(key.Length > 0){
				key.Append(", ");
			}
			key.Append("RokProd=@RokProd");
				if(dataRowView != null){
					dataRowView["RokProd"] = value;
				}
		}
		if(this.isDirty_McProd){
			object value=(int)this.McProd;
			source.AddKnown("McProd",value);
			if(key.Length > 0){
				key.Append(", ");
			}
			key.Append("McProd=@McProd");
				if(dataRowView != null){
					dataRowView["McProd"] = value;
				}
		}
		if(this.isDirty_NrFabr){
			object value=Storage.StringToDbString(this.NrFabr);
			source.AddKnown("NrFabr",value);
			if(key.Length > 0){
				key.Append(", ");
			}
			key.Append("NrFabr=@NrFabr");
				if(dataRowView != null){
					dataRowView["NrFabr"] = value;
				}
		}
		if(this.isDirty_Opis1){
			object value=Storage.StringToDbString(this.Opis1);
			source.AddKnown("Opis1",value);
			if(key.Length > 0){
				key.Append(", ");
			}
			key.Append("Opis1=@Opis1");
				if(dataRowView != null){
					dataRowView["Opis1"] = value;
				}
		}
		if(this.isDirty_Opis2){
			object value=Storage.StringToDbString(this.Opis2);
			source.AddKnown("Opis2",value);
			if(key.Length > 0){
				key.Append(", ");
			}
			key.Append("Opis2=@Opis2");
				if(dataRowView != null){
					dataRowView["Opis2"] = value;
				}
		}
		if(this.isDirty_Oper){
			object value=Storage.StringToDbString(this.Oper);
			source.AddKnown("Oper",value);
			if(key.Length > 0){
				key.Append(", ");
			}
			key.Append("Oper=@Oper");
				if(dataRowView != null){
					dataRowView["Oper"] = value;
				}
		}
		if(this.isDirty_DataCzas){
			object value=Storage.DateToDbDate(this.DataCzas);
			source.AddKnown("DataCzas",value);
			if(key.Length > 0){
				key.Append(", ");
			}
			key.Append("DataCzas=@DataCzas");
				if(dataRowView != null){
					dataRowView["DataCzas"] = value;
				}
		}
		// The WHERE clause uses Key-prefixed parameters that are separate from the SET parameters.
		// A changed key column is therefore found by its old value: Rok=@Rok sets 2021 while
		// Rok=@KeyRok still matches 2020.
		if(key.Length > 0){
			source.AddKnown("KeyRok",(int)identityRok.Value);
			source.AddKnown("KeyMiesiac",(int)identityMiesiac.Value);
			source.AddKnown("KeyKRST",(int)identityKRST.Value);
			source.AddKnown("KeyNrInw", Storage.StringToDbString(identityNrInw));
			source.AddKnown("KeyNrCzSkl",(int)identityNrCzSkl.Value);
			source.SetSQL("UPDATE "+ SQLSafeSourceName +" SET "+ key +" WHERE Rok=@KeyRok AND Miesiac=@KeyMiesiac AND KRST=@KeyKRST AND NrInw=@KeyNrInw AND NrCzSkl=@KeyNrCzSkl");
			source.Execute();
			// Moves the snapshot to the new key values, so the next Update or Delete finds the row
			// that was just written.
			UpdateIdentity();
		}
	}
	/// <summary>
	/// Locates the row by the key snapshot, not by the current properties. Without a snapshot, the
	/// .Value reads throw InvalidOperationException. The snapshot and dirty flags are kept, so a
	/// later Write would send an UPDATE for the deleted key.
	/// </summary>
	public virtual void Delete(){
		DataEngine source = new DataEngine(databaseName);
		source.AddKnown("KeyRok",(int)identityRok.Value);
		source.AddKnown("KeyMiesiac",(int)identityMiesiac.Value);
		source.AddKnown("KeyKRST",(int)identityKRST.Value);
		source.AddKnown("KeyNrInw", Storage.StringToDbString(identityNrInw));
		source.AddKnown("KeyNrCzSkl",(int)identityNrCzSkl.Value);
		source.SetSQL("DELETE FROM "+ SQLSafeSourceName +" WHERE Rok=@KeyRok AND Miesiac=@KeyMiesiac AND KRST=@KeyKRST AND NrInw=@KeyNrInw AND NrCzSkl=@KeyNrCzSkl");
		source.Execute();
	}
}
}
