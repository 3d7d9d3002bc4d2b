using System.Text;
using System;
using System.Collections.Generic;
using System.Data;
using KMPRuntime.Database;
using KMPRuntime.Lang;

namespace RalsaDex {
/// <summary>
/// XSlAnal
/// 
/// XSlAnal
/// </summary>
public class TableXSlAnal : ISqlTable {
	private string whereFilter;  // if not null, this is appended to each SQL statement when Read() is used
	private string fields;  // this is appended to each SQL statement
	private string order;  // this is appended to each SQL statement when Read() is used
	private DataRowView	dataRowView;  // preserved if ReadIdentity is used

	// sql identity, values prior to making changes to actual fields
	private int? identityOkresO;
	private string identitySySlow;
	private string identitySyAnal;

	/// <summary>
	/// The range matches smallint, although the field is an int. Only OkresO_String checks it.
	/// </summary>
	public string[] range_OkresO = new string[] {"-32768-32767"};
	public int field_OkresO;
	public bool isDirty_OkresO;
	private const string format_OkresO = "N#####";
	/// <summary>
	/// EventHandler OkresO_Update.
	/// </summary>
	private EventHandler OkresO_Update;
	/// <summary>
	/// A public event triggered on changes to: OkresO.
	/// </summary>
	public event EventHandler eventUpdate_OkresO {
		add {
			OkresO_Update += value;
		}
		remove {
			OkresO_Update -= value;
		}
	}

	public string field_SySlow = Language.ZeroStr("", "XXX");
	public bool isDirty_SySlow;
	private const string format_SySlow = "XXX";
	/// <summary>
	/// EventHandler SySlow_Update.
	/// </summary>
	private EventHandler SySlow_Update;
	/// <summary>
	/// A public event triggered on changes to: SySlow.
	/// </summary>
	public event EventHandler eventUpdate_SySlow {
		add {
			SySlow_Update += value;
		}
		remove {
			SySlow_Update -= value;
		}
	}

	public string field_SyAnal = Language.ZeroStr("", "XXXXXXXXXXXXXXX");
	public bool isDirty_SyAnal;
	private const string format_SyAnal = "XXXXXXXXXXXXXXX";
	/// <summary>
	/// EventHandler SyAnal_Update.
	/// </summary>
	private EventHandler SyAnal_Update;
	/// <summary>
	/// A public event triggered on changes to: SyAnal.
	/// </summary>
	public event EventHandler eventUpdate_SyAnal {
		add {
			SyAnal_Update += value;
		}
		remove {
			SyAnal_Update -= value;
		}
	}

	public string field_NazwaSkr = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
	public bool isDirty_NazwaSkr;
	private const string format_NazwaSkr = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
	/// <summary>
	/// EventHandler NazwaSkr_Update.
	/// </summary>
	private EventHandler NazwaSkr_Update;
	/// <summary>
	/// A public event triggered on changes to: NazwaSkr.
	/// </summary>
	public event EventHandler eventUpdate_NazwaSkr {
		add {
			NazwaSkr_Update += value;
		}
		remove {
			NazwaSkr_Update -= value;
		}
	}

	/// <summary>
	/// A const can be used before its declaration, so this initializer sees the full 120-character
	/// format.
	/// </summary>
	public string field_NzPelna = Language.ZeroStr("", format_NzPelna);
	public bool isDirty_NzPelna;
	/// <summary>
	/// Three blocks of 40 give 120 characters, the same as varchar(120) for NzPelna.
	/// </summary>
	private const string format_NzPelna = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX" + "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX" + "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
	/// <summary>
	/// EventHandler NzPelna_Update.
	/// </summary>
	private EventHandler NzPelna_Update;
	/// <summary>
	/// A public event triggered on changes to: NzPelna.
	/// </summary>
	public event EventHandler eventUpdate_NzPelna {
		add {
			NzPelna_Update += value;
		}
		remove {
			NzPelna_Update -= value;
		}
	}

	/// <summary>
	/// Same smallint range as OkresO, checked only by Poziom_String.
	/// </summary>
	public string[] range_Poziom = new string[] {"-32768-32767"};
	public int field_Poziom;
	public bool isDirty_Poziom;
	private const string format_Poziom = "N#####";
	/// <summary>
	/// EventHandler Poziom_Update.
	/// </summary>
	private EventHandler Poziom_Update;
	/// <summary>
	/// A public event triggered on changes to: Poziom.
	/// </summary>
	public event EventHandler eventUpdate_Poziom {
		add {
			Poziom_Update += value;
		}
		remove {
			Poziom_Update -= value;
		}
	}

	public string field_Konto = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
	public bool isDirty_Konto;
	private const string format_Konto = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
	/// <summary>
	/// EventHandler Konto_Update.
	/// </summary>
	private EventHandler Konto_Update;
	/// <summary>
	/// A public event triggered on changes to: Konto.
	/// </summary>
	public event EventHandler eventUpdate_Konto {
		add {
			Konto_Update += value;
		}
		remove {
			Konto_Update -= value;
		}
	}

	public string field_StatusDopisania = Language.ZeroStr("", "X");
	public bool isDirty_StatusDopisania;
	private const string format_StatusDopisania = "X";
	/// <summary>
	/// EventHandler StatusDopisania_Update.
	/// </summary>
	private EventHandler StatusDopisania_Update;
	/// <summary>
	/// A public event triggered on changes to: StatusDopisania.
	/// </summary>
	public event EventHandler eventUpdate_StatusDopisania {
		add {
			StatusDopisania_Update += value;
		}
		remove {
			StatusDopisania_Update -= value;
		}
	}

	public string field_Komentarz512 = Language.ZeroStr("", format_Komentarz512);
	public bool isDirty_Komentarz512;
	/// <summary>
	/// Five blocks of 100 plus 12 give 512 characters, the same as varchar(512) for Komentarz512.
	/// </summary>
	private const string format_Komentarz512 =
		"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX" +
		"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX" +
		"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX" +
		"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX" +
		"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX" +
		"XXXXXXXXXXXX";
	/// <summary>
	/// EventHandler Komentarz512_Update.
	/// </summary>
	private EventHandler Komentarz512_Update;
	/// <summary>
	/// A public event triggered on changes to: Komentarz512.
	/// </summary>
	public event EventHandler eventUpdate_Komentarz512 {
		add {
			Komentarz512_Update += value;
		}
		remove {
			Komentarz512_Update -= value;
		}
	}

	public bool field_Blokada;
	public bool isDirty_Blokada;
	private const string format_Blokada = "XXXXX";
	/// <summary>
	/// EventHandler Blokada_Update.
	/// </summary>
	private EventHandler Blokada_Update;
	/// <summary>
	/// A public event triggered on changes to: Blokada.
	/// </summary>
	public event EventHandler eventUpdate_Blokada {
		add {
			Blokada_Update += value;
		}
		remove {
			Blokada_Update -= value;
		}
	}

	public string field_OperZaloz = Language.ZeroStr("", "XXXXXXXXXX");
	public bool isDirty_OperZaloz;
	private const string format_OperZaloz = "XXXXXXXXXX";
	/// <summary>
	/// EventHandler OperZaloz_Update.
	/// </summary>
	private EventHandler OperZaloz_Update;
	/// <summary>
	/// A public event triggered on changes to: OperZaloz.
	/// </summary>
	public event EventHandler eventUpdate_OperZaloz {
		add {
			OperZaloz_Update += value;
		}
		remove {
			OperZaloz_Update -= value;
		}
	}

	/// <summary>
	/// Both date columns are datetime not null, so Insert always sends this default when no date
	/// has been set.
	/// </summary>
	public DateTime field_DataCzasZaloz = Dates.InitialDate;
	public bool isDirty_DataCzasZaloz;
	private const string format_DataCzasZaloz = "DD/MM/YYYY";
	/// <summary>
	/// EventHandler DataCzasZaloz_Update.
	/// </summary>
	private EventHandler DataCzasZaloz_Update;
	/// <summary>
	/// A public event triggered on changes to: DataCzasZaloz.
	/// </summary>
	public event EventHandler eventUpdate_DataCzasZaloz {
		add {
			DataCzasZaloz_Update += value;
		}
		remove {
			DataCzasZaloz_Update -= value;
		}
	}

	public string field_Oper = Language.ZeroStr("", "XXXXXXXXXX");
	public bool isDirty_Oper;
	private const string format_Oper = "XXXXXXXXXX";
	/// <summary>
	/// EventHandler Oper_Update.
	/// </summary>
	private EventHandler Oper_Update;
	/// <summary>
	/// A public event triggered on changes to: Oper.
	/// </summary>
	public event EventHandler eventUpdate_Oper {
		add {
			Oper_Update += value;
		}
		remove {
			Oper_Update -= value;
		}
	}

	public DateTime field_DataCzas = Dates.InitialDate;
	public bool isDirty_DataCzas;
	private const string format_DataCzas = "DD/MM/YYYY";
	/// <summary>
	/// EventHandler DataCzas_Update.
	/// </summary>
	private EventHandler DataCzas_Update;
	/// <summary>
	/// A public event triggered on changes to: DataCzas.
	/// </summary>
	public event EventHandler eventUpdate_DataCzas {
		add {
			DataCzas_Update += value;
		}
		remove {
			DataCzas_Update -= value;
		}
	}

	/// <summary>
	/// Resets the identity.
	/// </summary>
	public virtual void ResetIdentity() {
		// After this, the next Write inserts. Dropping the row view stops later Updates from
		// changing a row that belongs to an earlier read.
		dataRowView = null;
		identityOkresO = null;
		identitySySlow = null;
		identitySyAnal = null;
	}

	/// <summary>
	/// Reads the identity from fields and preserves the dataRowView so it can be overwritten later with new results.
	/// </summary>
	/// <param name="dataRowView">Data row view.</param>
	public virtual void ReadIdentity(DataRowView dataRowView) {
		// Captures only the key columns and keeps the row view, so Update can copy changed values
		// back into it. The other fields keep their current values until the Read methods are
		// called.
		this.dataRowView = dataRowView;
		identityOkresO = Storage.DbIntegerToInt(dataRowView["OkresO"]);
		identitySySlow = Storage.DbStringToString(dataRowView["SySlow"]);
		identitySyAnal = Storage.DbStringToString(dataRowView["SyAnal"]);
	}

	/// <summary>
	/// Once fields are written to the database, this transfers them to the identity values.
	/// </summary>
	void UpdateIdentity() {
		identityOkresO = field_OkresO;
		identitySySlow = field_SySlow;
		identitySyAnal = field_SyAnal;
	}

	/// <summary>
	/// Reads the field OkresO from the row view.
	/// </summary>
	/// <param name="dataRowView">Data row view.</param>
	public virtual void ReadOkresO(DataRowView dataRowView) {
		// Each Read method assigns through the property. Loading a row whose values differ from
		// the defaults therefore marks those fields dirty and raises their events. Call ResetDirty
		// after loading if only later edits should be written by Update.
		this.OkresO = Storage.DbIntegerToInt(dataRowView["OkresO"]);
	}

	/// <summary>
	/// Reads the field SySlow from the row view.
	/// </summary>
	/// <param name="dataRowView">Data row view.</param>
	public virtual void ReadSySlow(DataRowView dataRowView) {
		this.SySlow = Storage.DbStringToString(dataRowView["SySlow"]);
	}

	/// <summary>
	/// Reads the field SyAnal from the row view.
	/// </summary>
	/// <param name="dataRowView">Data row view.</param>
	public virtual void ReadSyAnal(DataRowView dataRowView) {
		this.SyAnal = Storage.DbStringToString(dataRowView["SyAnal"]);
	}

	/// <summary>
	/// Reads the field NazwaSkr from the row view.
	/// </summary>
	/// <param name="dataRowView">Data row view.</param>
	public virtual void ReadNazwaSkr(DataRowView dataRowView) {
		this.NazwaSkr = Storage.DbStringToString(dataRowView["NazwaSkr"]);
	}

	/// <summary>
	/// Reads the field NzPelna from the row view.
	/// </summary>
	/// <param name="dataRowView">Data row view.</param>
	public virtual void ReadNzPelna(DataRowView dataRowView) {
		this.NzPelna = Storage.DbStringToString(dataRowView["NzPelna"]);
	}

	/// <summary>
	/// Reads the field Poziom from the row view.
	/// </summary>
	/// <param name="dataRowView">Data row view.</param>
	public virtual void ReadPoziom(DataRowView dataRowView) {
		this.Poziom = Storage.DbIntegerToInt(dataRowView["Poziom"]);
	}

	/// <summary>
	/// Reads the field Konto from the row view.
	/// </summary>
	/// <param name="dataRowView">Data row view.</param>
	public virtual void ReadKonto(DataRowView dataRowView) {
		this.Konto = Storage.DbStringToString(dataRowView["Konto"]);
	}

	/// <summary>
	/// Reads the field StatusDopisania from the row view.
	/// </summary>
	/// <param name="dataRowView">Data row view.</param>
	public virtual void ReadStatusDopisania(DataRowView dataRowView) {
		this.StatusDopisania = Storage.DbStringToString(dataRowView["StatusDopisania"]);
	}

	/// <summary>
	/// Reads the field Komentarz512 from the row view.
	/// </summary>
	/// <param name="dataRowView">Data row view.</param>
	public virtual void ReadKomentarz512(DataRowView dataRowView) {
		this.Komentarz512 = Storage.DbStringToString(dataRowView["Komentarz512"]);
	}

	/// <summary>
	/// Reads the field Blokada from the row view.
	/// </summary>
	/// <param name="dataRowView">Data row view.</param>
	public virtual void ReadBlokada(DataRowView dataRowView) {
		this.Blokada = Storage.DbBoolToBoolean(dataRowView["Blokada"]);
	}

	/// <summary>
	/// Reads the field OperZaloz from the row view.
	/// </summary>
	/// <param name="dataRowView">Data row view.</param>
	public virtual void ReadOperZaloz(DataRowView dataRowView) {
		this.OperZaloz = Storage.DbStringToString(dataRowView["OperZaloz"]);
	}

	/// <summary>
	/// Reads the field DataCzasZaloz from the row view.
	/// </summary>
	/// <param name="dataRowView">Data row view.</param>
	public virtual void ReadDataCzasZaloz(DataRowView dataRowView) {
		this.DataCzasZaloz = Storage.DbDateToDate(dataRowView["DataCzasZaloz"]);
	}

	/// <summary>
	/// Reads the field Oper from the row view.
	/// </summary>
	/// <param name="dataRowView">Data row view.</param>
	public virtual void ReadOper(DataRowView dataRowView) {
		this.Oper = Storage.DbStringToString(dataRowView["Oper"]);
	}

	/// <summary>
	/// Reads the field DataCzas from the row view.
	/// </summary>
	/// <param name="dataRowView">Data row view.</param>
	public virtual void ReadDataCzas(DataRowView dataRowView) {
		this.DataCzas = Storage.DbDateToDate(dataRowView["DataCzas"]);
	}

	/// <summary>
	/// Prepare the number for the sql database access.
	/// </summary>
	/// <param name="val">Value.</param>
	public virtual object PrepareOkresO(decimal val) {
		// The conversion from decimal to short is always checked. Values outside -32768..32767
		// throw OverflowException, and fractions are cut toward zero; for example, 12.7 gives 12
		// and -12.7 gives -12.
		return (short)(val);
	}
	/// <summary>
	/// Prepare the object for the sql database access.
	/// </summary>
	/// <param name="val">Value.</param>
	public virtual object PrepareOkresO(object val) {
		// A null argument returns null itself, not a database null value. NumberToDecimal does the
		// conversion before the checked cast.
		if (val == null) return null;
		return this.PrepareOkresO(Storage.NumberToDecimal(val));
	}

	/// <summary>
	/// Prepare the string for the sql database access.
	/// </summary>
	/// <param name="val">Value.</param>
	public virtual object PrepareSySlow(string val) {
		return Storage.StringToDbString(val);
	}
	/// <summary>
	/// Prepare the object for the sql database access.
	/// </summary>
	/// <param name="val">Value.</param>
	public virtual object PrepareSySlow(object val) {
		if (val == null) return null;
		// The cast accepts only a string. Any other non-null object throws InvalidCastException.
		return this.PrepareSySlow((string)val);
	}

	/// <summary>
	/// Prepare the string for the sql database access.
	/// </summary>
	/// <param name="val">Value.</param>
	public virtual object PrepareSyAnal(string val) {
		return Storage.StringToDbString(val);
	}
	/// <summary>
	/// Prepare the object for the sql database access.
	/// </summary>
	/// <param name="val">Value.</param>
	public virtual object PrepareSyAnal(object val) {
		if (val == null) return null;
		return this.PrepareSyAnal((string)val);
	}

	/// <summary>
	/// Prepare the string for the sql database access.
	/// </summary>
	/// <param name="val">Value.</param>
	public virtual object PrepareNazwaSkr(string val) {
		return Storage.StringToDbString(val);
	}
	/// <summary>
	/// Prepare the object for the sql database access.
	/// </summary>
	/// <param name="val">Value.</param>
	public virtual object PrepareNazwaSkr(object val) {
		if (val == null) return null;
		return this.PrepareNazwaSkr((string)val);
	}

	/// <summary>
	/// Prepare the string for the sql database access.
	/// </summary>
	/// <param name="val">Value.</param>
	public virtual object PrepareNzPelna(string val) {
		return Storage.StringToDbString(val);
	}
	/// <summary>
	/// Prepare the object for the sql database access.
	/// </summary>
	/// <param name="val">Value.</param>
	public virtual object PrepareNzPelna(object val) {
		if (val == null) return null;
		return this.PrepareNzPelna((string)val);
	}

	/// <summary>
	/// Prepare the number for the sql database access.
	/// </summary>
	/// <param name="val">Value.</param>
	public virtual object PreparePoziom(decimal val) {
		return (short)(val);
	}
	/// <summary>
	/// Prepare the object for the sql database access.
	/// </summary>
	/// <param name="val">Value.</param>
	public virtual object PreparePoziom(object val) {
		if (val == null) return null;
		return this.PreparePoziom(Storage.NumberToDecimal(val));
	}

	/// <summary>
	/// Prepare the string for the sql database access.
	/// </summary>
	/// <param name="val">Value.</param>
	public virtual object PrepareKonto(string val) {
		return Storage.StringToDbString(val);
	}
	/// <summary>
	/// Prepare the object for the sql database access.
	/// </summary>
	/// <param name="val">Value.</param>
	public virtual object PrepareKonto(object val) {
		if (val == null) return null;
		return this.PrepareKonto((string)val);
	}

	/// <summary>
	/// Prepare the string for the sql database access.
	/// </summary>
	/// <param name="val">Value.</param>
	public virtual object PrepareStatusDopisania(string val) {
		return Storage.StringToDbString(val);
	}
	/// <summary>
	/// Prepare the object for the sql database access.
	/// </summary>
	/// <param name="val">Value.</param>
	public virtual object PrepareStatusDopisania(object val) {
		if (val == null) return null;
		return this.PrepareStatusDopisania((string)val);
	}

	/// <summary>
	/// Prepare the string for the sql database access.
	/// </summary>
	/// <param name="val">Value.</param>
	public virtual object PrepareKomentarz512(string val) {
		return Storage.StringToDbString(val);
	}
	/// <summary>
	/// Prepare the object for the sql database access.
	/// </summary>
	/// <param name="val">Value.</param>
	public virtual object PrepareKomentarz512(object val) {
		if (val == null) return null;
		return this.PrepareKomentarz512((string)val);
	}

	/// <summary>
	/// Prepare the boolean for the sql database access.
	/// </summary>
	/// <param name="val">Value.</param>
	public virtual object PrepareBlokada(bool val) {
		return Storage.BooleanToDbBit(val);
	}
	/// <summary>
	/// Prepare the boolean for the sql database access.
	/// </summary>
	/// <param name="val">Value.</param>
	public virtual object PrepareBlokada(object val) {
		if (val == null) return null;
		// Unboxing accepts only a boxed bool. A boxed int such as 1 throws InvalidCastException.
		return this.PrepareBlokada((bool)val);
	}

	/// <summary>
	/// Prepare the string for the sql database access.
	/// </summary>
	/// <param name="val">Value.</param>
	public virtual object PrepareOperZaloz(string val) {
		return Storage.StringToDbString(val);
	}
	/// <summary>
	/// Prepare the object for the sql database access.
	/// </summary>
	/// <param name="val">Value.</param>
	public virtual object PrepareOperZaloz(object val) {
		if (val == null) return null;
		return this.PrepareOperZaloz((string)val);
	}

	/// <summary>
	/// Prepare the date for the sql database access.
	/// </summary>
	/// <param name="val">Value.</param>
	public virtual object PrepareDataCzasZaloz(DateTime val) {
		return Storage.DateToDbDate(val);
	}
	/// <summary>
	/// Prepare the object for the sql database access.
	/// </summary>
	/// <param name="val">Value.</param>
	public virtual object PrepareDataCzasZaloz(object val) {
		if (val == null) return null;
		// Unboxing accepts only a boxed DateTime, not a date string.
		return this.PrepareDataCzasZaloz((DateTime)val);
	}

	/// <summary>
	/// Prepare the string for the sql database access.
	/// </summary>
	/// <param name="val">Value.</param>
	public virtual object PrepareOper(string val) {
		return Storage.StringToDbString(val);
	}
	/// <summary>
	/// Prepare the object for the sql database access.
	/// </summary>
	/// <param name="val">Value.</param>
	public virtual object PrepareOper(object val) {
		if (val == null) return null;
		return this.PrepareOper((string)val);
	}

	/// <summary>
	/// Prepare the date for the sql database access.
	/// </summary>
	/// <param name="val">Value.</param>
	public virtual object PrepareDataCzas(DateTime val) {
		return Storage.DateToDbDate(val);
	}
	/// <summary>
	/// Prepare the object for the sql database access.
	/// </summary>
	/// <param name="val">Value.</param>
	public virtual object PrepareDataCzas(object val) {
		if (val == null) return null;
		return this.PrepareDataCzas((DateTime)val);
	}

	public virtual string FormatOkresO {
		get { return "N#####"; }
	}
	
	/// <summary>
	/// The property OkresO gets/sets field_OkresO and triggers update events.
	/// </summary>
	public virtual int OkresO {
		get { return field_OkresO; }
		set {
			// Numeric, bool and date setters compare the raw value. Assigning the same value
			// raises no event and leaves the flag as it was. Handlers always receive null
			// EventArgs.
			if(field_OkresO != value) {
				field_OkresO = value;
				isDirty_OkresO = true;
				//raise update event
				if (OkresO_Update != null)
					OkresO_Update(this, null);
			}
		}
	}

	/// <summary>
	/// The property OkresO gets/sets field_OkresO as a formatted string and triggers update events.
	/// </summary>
	public virtual string OkresO_String {
		get { return Language.Str(OkresO, format_OkresO); }
		// Parses with the field's format and range, then assigns through OkresO, so the dirty flag
		// and event apply exactly as for a direct assignment.
		set { OkresO = Language.ValInt(value, format_OkresO, range_OkresO); }
	}

	public virtual string FormatSySlow {
		get { return "XXX"; }
	}
	
	/// <summary>
	/// The property SySlow gets/sets field_SySlow and triggers update events.
	/// </summary>
	public virtual string SySlow {
		get { return field_SySlow; }
		set {
			// The incoming value is normalized with ZeroStr before the comparison. Assigning text
			// that normalizes to the current content neither marks the field dirty nor raises the
			// event. The normalization runs twice on a change.
			if(field_SySlow != Language.ZeroStr(value, format_SySlow)) {
				field_SySlow = Language.ZeroStr(value, format_SySlow);
				isDirty_SySlow = true;
				//raise update event
				if (SySlow_Update != null)
					SySlow_Update(this, null);
			}
		}
	}

	public virtual string FormatSyAnal {
		get { return "XXXXXXXXXXXXXXX"; }
	}
	
	/// <summary>
	/// The property SyAnal gets/sets field_SyAnal and triggers update events.
	/// </summary>
	public virtual string SyAnal {
		get { return field_SyAnal; }
		set {
			if(field_SyAnal != Language.ZeroStr(value, format_SyAnal)) {
				field_SyAnal = Language.ZeroStr(value, format_SyAnal);
				isDirty_SyAnal = true;
				//raise update event
				if (SyAnal_Update != null)
					SyAnal_Update(this, null);
			}
		}
	}

	public virtual string FormatNazwaSkr {
		get { return "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"; }
	}
	
	/// <summary>
	/// The property NazwaSkr gets/sets field_NazwaSkr and triggers update events.
	/// </summary>
	public virtual string NazwaSkr {
		get { return field_NazwaSkr; }
		set {
			if(field_NazwaSkr != Language.ZeroStr(value, format_NazwaSkr)) {
				field_NazwaSkr = Language.ZeroStr(value, format_NazwaSkr);
				isDirty_NazwaSkr = true;
				//raise update event
				if (NazwaSkr_Update != null)
					NazwaSkr_Update(this, null);
			}
		}
	}

	public virtual string FormatNzPelna {
		get { return format_NzPelna; }
	}
	
	/// <summary>
	/// The property NzPelna gets/sets field_NzPelna and triggers update events.
	/// </summary>
	public virtual string NzPelna {
		get { return field_NzPelna; }
		set {
			if(field_NzPelna != Language.ZeroStr(value, format_NzPelna)) {
				field_NzPelna = Language.ZeroStr(value, format_NzPelna);
				isDirty_NzPelna = true;
				//raise update event
				if (NzPelna_Update != null)
					NzPelna_Update(this, null);
			}
		}
	}

	public virtual string FormatPoziom {
		get { return "N#####"; }
	}
	
	/// <summary>
	/// The property Poziom gets/sets field_Poziom and triggers update events.
	/// </summary>
	public virtual int Poziom {
		get { return field_Poziom; }
		set {
			if(field_Poziom != value) {
				field_Poziom = value;
				isDirty_Poziom = true;
				//raise update event
				if (Poziom_Update != null)
					Poziom_Update(this, null);
			}
		}
	}

	/// <summary>
	/// The property Poziom gets/sets field_Poziom as a formatted string and triggers update events.
	/// </summary>
	public virtual string Poziom_String {
		get { return Language.Str(Poziom, format_Poziom); }
		set { Poziom = Language.ValInt(value, format_Poziom, range_Poziom); }
	}

	public virtual string FormatKonto {
		get { return "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"; }
	}
	
	/// <summary>
	/// The property Konto gets/sets field_Konto and triggers update events.
	/// </summary>
	public virtual string Konto {
		get { return field_Konto; }
		set {
			if(field_Konto != Language.ZeroStr(value, format_Konto)) {
				field_Konto = Language.ZeroStr(value, format_Konto);
				isDirty_Konto = true;
				//raise update event
				if (Konto_Update != null)
					Konto_Update(this, null);
			}
		}
	}

	public virtual string FormatStatusDopisania {
		get { return "X"; }
	}
	
	/// <summary>
	/// The property StatusDopisania gets/sets field_StatusDopisania and triggers update events.
	/// </summary>
	public virtual string StatusDopisania {
		get { return field_StatusDopisania; }
		set {
			if(field_StatusDopisania != Language.ZeroStr(value, format_StatusDopisania)) {
				field_StatusDopisania = Language.ZeroStr(value, format_StatusDopisania);
				isDirty_StatusDopisania = true;
				//raise update event
				if (StatusDopisania_Update != null)
					StatusDopisania_Update(this, null);
			}
		}
	}

	public virtual string FormatKomentarz512 {
		get { return format_Komentarz512; }
	}
	
	/// <summary>
	/// The property Komentarz512 gets/sets field_Komentarz512 and triggers update events.
	/// </summary>
	public virtual string Komentarz512 {
		get { return field_Komentarz512; }
		set {
			if(field_Komentarz512 != Language.ZeroStr(value, format_Komentarz512)) {
				field_Komentarz512 = Language.ZeroStr(value, format_Komentarz512);
				isDirty_Komentarz512 = true;
				//raise update event
				if (Komentarz512_Update != null)
					Komentarz512_Update(this, null);
			}
		}
	}

	public virtual string FormatBlokada {
		get { return "XXXXX"; }
	}
	
	/// <summary>
	/// The property Blokada gets/sets field_Blokada and triggers update events.
	/// </summary>
	public virtual bool Blokada {
		get { return field_Blokada; }
		set {
			if(field_Blokada != value) {
				field_Blokada = value;
				isDirty_Blokada = true;
				//raise update event
				if (Blokada_Update != null)
					Blokada_Update(this, null);
			}
		}
	}

	/// <summary>
	/// The property Blokada gets/sets field_Blokada as a formatted string and triggers update events.
	/// </summary>
	public virtual string Blokada_String {
		get { return Language.Str(Blokada, format_Blokada); }
		// Goes through Blokada, so a parsed value equal to the current one raises no event.
		set { Blokada = Language.ValBool(value, format_Blokada); }
	}

	public virtual string FormatOperZaloz {
		get { return "XXXXXXXXXX"; }
	}
	
	/// <summary>
	/// The property OperZaloz gets/sets field_OperZaloz and triggers update events.
	/// </summary>
	public virtual string OperZaloz {
		get { return field_OperZaloz; }
		set {
			if(field_OperZaloz != Language.ZeroStr(value, format_OperZaloz)) {
				field_OperZaloz = Language.ZeroStr(value, format_OperZaloz);
				isDirty_OperZaloz = true;
				//raise update event
				if (OperZaloz_Update != null)
					OperZaloz_Update(this, null);
			}
		}
	}

	public virtual string FormatDataCzasZaloz {
		get { return "DD/MM/YYYY"; }
	}
	
	/// <summary>
	/// The property DataCzasZaloz gets/sets field_DataCzasZaloz and triggers update events.
	/// </summary>
	public virtual DateTime DataCzasZaloz {
		get { return field_DataCzasZaloz; }
		set {
			if(field_DataCzasZaloz != value) {
				field_DataCzasZaloz = value;
				isDirty_DataCzasZaloz = true;
				//raise update event
				if (DataCzasZaloz_Update != null)
					DataCzasZaloz_Update(this, null);
			}
		}
	}

	/// <summary>
	/// The property DataCzasZaloz gets/sets field_DataCzasZaloz as a formatted string and triggers update events.
	/// </summary>
	public virtual string DataCzasZaloz_String {
		get { return Language.Str(DataCzasZaloz, format_DataCzasZaloz); }
		// Parsed with the date-only format DD/MM/YYYY. Any time of day already in the field is
		// replaced by what DVal returns.
		set { DataCzasZaloz = Language.DVal(value, format_DataCzasZaloz); }
	}

	public virtual string FormatOper {
		get { return "XXXXXXXXXX"; }
	}
	
	/// <summary>
	/// The property Oper gets/sets field_Oper and triggers update events.
	/// </summary>
	public virtual string Oper {
		get { return field_Oper; }
		set {
			if(field_Oper != Language.ZeroStr(value, format_Oper)) {
				field_Oper = Language.ZeroStr(value, format_Oper);
				isDirty_Oper = true;
				//raise update event
				if (Oper_Update != null)
					Oper_Update(this, null);
			}
		}
	}

	public virtual string FormatDataCzas {
		get { return "DD/MM/YYYY"; }
	}
	
	/// <summary>
	/// The property DataCzas gets/sets field_DataCzas and triggers update events.
	/// </summary>
	public virtual DateTime DataCzas {
		get { return field_DataCzas; }
		set {
			if(field_DataCzas != value) {
				field_DataCzas = value;
				isDirty_DataCzas = true;
				//raise update event
				if (DataCzas_Update != null)
					DataCzas_Update(this, null);
			}
		}
	}

	/// <summary>
	/// The property DataCzas gets/sets field_DataCzas as a formatted string and triggers update events.
	/// </summary>
	public virtual string DataCzas_String {
		get { return Language.Str(DataCzas, format_DataCzas); }
		set { DataCzas = Language.DVal(value, format_DataCzas); }
	}

	/// <summary>
	/// Register reflection for the fields in the table.
	/// </summary>
	/// <param name="reflect">Reflect.</param>
	public virtual void RegisterOkresO(FieldStack reflect) {
		// Registers four delegates. The first reads through the property. The second writes
		// through the property, so it normalizes strings, sets the dirty flag and raises the
		// event. The third writes the field directly with none of those effects. The fourth
		// reports the dirty flag. The name passed is origSourceName, so registration ignores any
		// temporary source.
		reflect.Register("OkresO", origSourceName, typeof(int),
			() => OkresO,
			val => OkresO = (int)val,
			val => field_OkresO = (int)val,
			() => isDirty_OkresO);
	}

	/// <summary>
	/// Register reflection for the fields in the table.
	/// </summary>
	/// <param name="reflect">Reflect.</param>
	public virtual void RegisterSySlow(FieldStack reflect) {
		// The raw field setter stores the string as given, without ZeroStr padding. A value
		// written this way can later compare unequal to the same text assigned through SySlow.
		reflect.Register("SySlow", origSourceName, typeof(string),
			() => SySlow,
			val => SySlow = (string)val,
			val => field_SySlow = (string)val,
			() => isDirty_SySlow);
	}

	/// <summary>
	/// Register reflection for the fields in the table.
	/// </summary>
	/// <param name="reflect">Reflect.</param>
	public virtual void RegisterSyAnal(FieldStack reflect) {
		reflect.Register("SyAnal", origSourceName, typeof(string),
			() => SyAnal,
			val => SyAnal = (string)val,
			val => field_SyAnal = (string)val,
			() => isDirty_SyAnal);
	}

	/// <summary>
	/// Register reflection for the fields in the table.
	/// </summary>
	/// <param name="reflect">Reflect.</param>
	public virtual void RegisterNazwaSkr(FieldStack reflect) {
		reflect.Register("NazwaSkr", origSourceName, typeof(string),
			() => NazwaSkr,
			val => NazwaSkr = (string)val,
			val => field_NazwaSkr = (string)val,
			() => isDirty_NazwaSkr);
	}

	/// <summary>
	/// Register reflection for the fields in the table.
	/// </summary>
	/// <param name="reflect">Reflect.</param>
	public virtual void RegisterNzPelna(FieldStack reflect) {
		reflect.Register("NzPelna", origSourceName, typeof(string),
			() => NzPelna,
			val => NzPelna = (string)val,
			val => field_NzPelna = (string)val,
			() => isDirty_NzPelna);
	}

	/// <summary>
	/// Register reflection for the fields in the table.
	/// </summary>
	/// <param name="reflect">Reflect.</param>
	public virtual void RegisterPoziom(FieldStack reflect) {
		reflect.Register("Poziom", origSourceName, typeof(int),
			() => Poziom,
			val => Poziom = (int)val,
			val => field_Poziom = (int)val,
			() => isDirty_Poziom);
	}

	/// <summary>
	/// Register reflection for the fields in the table.
	/// </summary>
	/// <param name="reflect">Reflect.</param>
	public virtual void RegisterKonto(FieldStack reflect) {
		reflect.Register("Konto", origSourceName, typeof(string),
			() => Konto,
			val => Konto = (string)val,
			val => field_Konto = (string)val,
			() => isDirty_Konto);
	}

	/// <summary>
	/// Register reflection for the fields in the table.
	/// </summary>
	/// <param name="reflect">Reflect.</param>
	public virtual void RegisterStatusDopisania(FieldStack reflect) {
		reflect.Register("StatusDopisania", origSourceName, typeof(string),
			() => StatusDopisania,
			val => StatusDopisania = (string)val,
			val => field_StatusDopisania = (string)val,
			() => isDirty_StatusDopisania);
	}

	/// <summary>
	/// Register reflection for the fields in the table.
	/// </summary>
	/// <param name="reflect">Reflect.</param>
	public virtual void RegisterKomentarz512(FieldStack reflect) {
		reflect.Register("Komentarz512", origSourceName, typeof(string),
			() => Komentarz512,
			val => Komentarz512 = (string)val,
			val => field_Komentarz512 = (string)val,
			() => isDirty_Komentarz512);
	}

	/// <summary>
	/// Register reflection for the fields in the table.
	/// </summary>
	/// <param name="reflect">Reflect.</param>
	public virtual void RegisterBlokada(FieldStack reflect) {
		reflect.Register("Blokada", origSourceName, typeof(bool),
			() => Blokada,
			val => Blokada = (bool)val,
			val => field_Blokada = (bool)val,
			() => isDirty_Blokada);
	}

	/// <summary>
	/// Register reflection for the fields in the table.
	/// </summary>
	/// <param name="reflect">Reflect.</param>
	public virtual void RegisterOperZaloz(FieldStack reflect) {
		reflect.Register("OperZaloz", origSourceName, typeof(string),
			() => OperZaloz,
			val => OperZaloz = (string)val,
			val => field_OperZaloz = (string)val,
			() => isDirty_OperZaloz);
	}

	/// <summary>
	/// Register reflection for the fields in the table.
	/// </summary>
	/// <param name="reflect">Reflect.</param>
	public virtual void RegisterDataCzasZaloz(FieldStack reflect) {
		reflect.Register("DataCzasZaloz", origSourceName, typeof(DateTime),
			() => DataCzasZaloz,
			val => DataCzasZaloz = (DateTime)val,
			val => field_DataCzasZaloz = (DateTime)val,
			() => isDirty_DataCzasZaloz);
	}

	/// <summary>
	/// Register reflection for the fields in the table.
	/// </summary>
	/// <param name="reflect">Reflect.</param>
	public virtual void RegisterOper(FieldStack reflect) {
		reflect.Register("Oper", origSourceName, typeof(string),
			() => Oper,
			val => Oper = (string)val,
			val => field_Oper = (string)val,
			() => isDirty_Oper);
	}

	/// <summary>
	/// Register reflection for the fields in the table.
	/// </summary>
	/// <param name="reflect">Reflect.</param>
	public virtual void RegisterDataCzas(FieldStack reflect) {
		reflect.Register("DataCzas", origSourceName, typeof(DateTime),
			() => DataCzas,
			val => DataCzas = (DateTime)val,
			val => field_DataCzas = (DateTime)val,
			() => isDirty_DataCzas);
	}

	/// <summary>
	/// Returns the source database table name.
	/// </summary>
	public virtual string GetName() {
		// Returns the original name even while SetSource is active, whereas the SQL built by this
		// class uses SourceName.
		return origSourceName;
	}
	/// <summary>
	/// Every DataEngine created by this class uses this connection name, including the one built
	/// for a temporary source.
	/// </summary>
	const string databaseName = "FKSQL";
	/// <summary>
	/// Returns the database source name.
	/// </summary>
	public virtual string GetDatabase() {
		return databaseName;
	}

	/// <summary>
	/// Returns the table structure.
	/// </summary>
	public virtual List<SqlColumn> GetStructure() {
		List<SqlColumn> list = new List<SqlColumn>();
		// The varchar lengths match the X counts of the format constants: 3, 15, 35, 120, 30, 1,
		// 512, 10 and 10.
		list.Add(new SqlColumn("OkresO", "smallint not null", "OkresO"));
		list.Add(new SqlColumn("SySlow", "varchar(3) not null", "SySlow"));
		list.Add(new SqlColumn("SyAnal", "varchar(15) not null", "SyAnal"));
		list.Add(new SqlColumn("NazwaSkr", "varchar(35) not null", "NazwaSkr"));
		list.Add(new SqlColumn("NzPelna", "varchar(120) not null", "NzPelna"));
		list.Add(new SqlColumn("Poziom", "smallint not null", "Poziom"));
		list.Add(new SqlColumn("Konto", "varchar(30) not null", "Konto"));
		list.Add(new SqlColumn("StatusDopisania", "char(1) not null", "StatusDopisania"));
		list.Add(new SqlColumn("Komentarz512", "varchar(512) not null", "Komentarz512"));
		list.Add(new SqlColumn("Blokada", "bit not null", "Blokada"));
		list.Add(new SqlColumn("OperZaloz", "varchar(10) not null", "OperZaloz"));
		list.Add(new SqlColumn("DataCzasZaloz", "datetime not null", "DataCzasZaloz"));
		list.Add(new SqlColumn("Oper", "varchar(10) not null", "Oper"));
		list.Add(new SqlColumn("DataCzas", "datetime not null", "DataCzas"));
		return list;
	}

	/// <summary>
	/// Determines whether this instance is dirty.
	/// </summary>
	public virtual bool IsDirty() {
		// True when any field has been changed through its property since the last ResetDirty.
		// Writes to field_ members or through the raw Register setter do not count.
		bool result = false;
		result = result || isDirty_OkresO;
		result = result || isDirty_SySlow;
		result = result || isDirty_SyAnal;
		result = result || isDirty_NazwaSkr;
		result = result || isDirty_NzPelna;
		result = result || isDirty_Poziom;
		result = result || isDirty_Konto;
		result = result || isDirty_StatusDopisania;
		result = result || isDirty_Komentarz512;
		result = result || isDirty_Blokada;
		result = result || isDirty_OperZaloz;
		result = result || isDirty_DataCzasZaloz;
		result = result || isDirty_Oper;
		result = result || isDirty_DataCzas;
		return result;
	}

	/// <summary>
	/// Update reads these flags but leaves them as they are, so without this call a later Update
	/// sends the same fields again.
	/// </summary>
	public virtual void ResetDirty() {
		isDirty_OkresO = false;
		isDirty_SySlow = false;
		isDirty_SyAnal = false;
		isDirty_NazwaSkr = false;
		isDirty_NzPelna = false;
		isDirty_Poziom = false;
		isDirty_Konto = false;
		isDirty_StatusDopisania = false;
		isDirty_Komentarz512 = false;
		isDirty_Blokada = false;
		isDirty_OperZaloz = false;
		isDirty_DataCzasZaloz = false;
		isDirty_Oper = false;
		isDirty_DataCzas = false;
	}

	static string origSourceName = "XSlAnal";
	static List<string> tempSourceName = new List<string>();

	string SourceName {
		get {
			// tempSourceName is static, so every instance and thread sees the same override.
			// SetSource appends and ResetSource removes the last entry, which this getter reads.
			// With nested SetSource calls, the last pushed name is in effect until it is undone.
			if(tempSourceName.Count > 0) {
				return tempSourceName[tempSourceName.Count - 1];
			}
			return origSourceName;
		}
	}

	/// <summary>
	/// Used to temporarily change the data source.
	/// </summary>
	/// <param name="source">Source.</param>
	public static void SetSource(string source) {
		// Each call must be paired with exactly one ResetSource, or the override stays active for
		// all instances.
		tempSourceName.Add(source);
	}

	/// <summary>
	/// Resets the source.
	/// </summary>
	public static void ResetSource() {
		// Removes the most recently pushed name. On an empty list, RemoveAt(-1) throws
		// ArgumentOutOfRangeException.
		tempSourceName.RemoveAt(tempSourceName.Count - 1);
	}

	/// <summary>
	/// Internal safe source name.
	/// </summary>
	string SQLSafeSourceName {
		get {
			// Table names cannot be passed as SQL parameters, so the name is concatenated into the
			// statements. MakeSafeName is applied every time the name is read, so a temporary
			// source also goes through it.
			return DataEngine.MakeSafeName(SourceName);
		}
	}

	/// <summary>
	/// Sets the fields string.
	/// </summary>
	public virtual void SetFields(string fields) {
		this.fields = fields;
	}

	/// <summary>
	/// Sets the sorting order.
	/// </summary>
	public virtual void SetOrder(string order) {
		this.order = order;
	}

	/// <summary>
	/// Sets the where filter.
	/// </summary>
	public virtual void SetWhereFilter(string whereFilter) {
		this.whereFilter = whereFilter;
	}

	/// <summary>
	/// Gets the query for this object and the supplied fields. The query is of the form: "SELECT fields FROM sourcename".
	/// </summary>
	public virtual DataEngine GetSource() {
		// The field list, filter and order are taken from whatever SetFields, SetWhereFilter and
		// SetOrder last stored on this instance. They remain in effect for every later GetSource
		// call.
		DataEngine source = new DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);
		return source;
	}

	/// <summary>
	/// Returns the number of keys.
	/// </summary>
	public virtual int KeyCount() {
		return 1;
	}

	/// <summary>
	/// Gets a sorting key containing field names. normalOrder=false means the key is inverted to a descending order.
	/// </summary>
	public virtual string GetKey(int keyNumber, bool normalOrder) {
		// KeyCount returns 1, and every keyNumber yields the same three-column key in the key's
		// column order. The DESC form reverses each column, not just the first.
		if(keyNumber == 1) {
			if(normalOrder) {
				return "OkresO, SySlow, SyAnal";
			}
			else {
				return "OkresO DESC, SySlow DESC, SyAnal DESC";
			}
		}
		else {
			if(normalOrder) {
				return "OkresO, SySlow, SyAnal";
			}
			else {
				return "OkresO DESC, SySlow DESC, SyAnal DESC";
			}
		}
	}

	/// <summary>
	/// Creates the current table if it does not exist yet.
	/// </summary>
	public virtual void CreateTable() {
		string database = databaseName;
		DataEngine createEngine;
		// The column list here must stay in step with GetStructure, the Insert column list and the
		// format lengths. A column added in only one place gives a table that Insert or Read
		// cannot match.
		createEngine = new DataEngine(database, "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME=@TableName) CREATE TABLE " + SQLSafeSourceName + " (OkresO smallint not null, SySlow varchar(3) not null, SyAnal varchar(15) not null, NazwaSkr varchar(35) not null, NzPelna varchar(120) not null, Poziom smallint not null, Konto varchar(30) not null, StatusDopisania char(1) not null, Komentarz512 varchar(512) not null, Blokada bit not null, OperZaloz varchar(10) not null, DataCzasZaloz datetime not null, Oper varchar(10) not null, DataCzas datetime not null)");
		// The existence check compares against the plain SourceName passed as a parameter, while
		// the CREATE statement uses the version returned by MakeSafeName.
		createEngine.AddKnown("TableName", SourceName);
		createEngine.Execute();
	}

	/// <summary>
	/// Is this object new (has no database identity yet).
	/// </summary>
	public virtual bool HasIdentity() {
		// Returns true when any of the three key parts has not been captured yet, so the object
		// counts as new. Write relies on this meaning: true sends the object to Insert and false
		// sends it to Update.
		return identityOkresO == null || identitySySlow == null || identitySyAnal == null;
	}

	/// <summary>
	/// Inserts a new object or updates an existing.
	/// </summary>
	public virtual void Write() {
		// After ReadIdentity or a completed Insert, all three key parts are set, so every later
		// Write on the same instance goes to Update until ResetIdentity clears them.
		if(HasIdentity()) {
			Insert();
		}
		else {
			Update();
		}
	}

	/// <summary>
	/// Inserts a new row.
	/// </summary>
	public virtual void Insert() {
		DataEngine updateEngine = new DataEngine(databaseName, "INSERT INTO " + SQLSafeSourceName + " (OkresO, SySlow, SyAnal, NazwaSkr, NzPelna, Poziom, Konto, StatusDopisania, Komentarz512, Blokada, OperZaloz, DataCzasZaloz, Oper, DataCzas) VALUES (@OkresO, @SySlow, @SyAnal, @NazwaSkr, @NzPelna, @Poziom, @Konto, @StatusDopisania, @Komentarz512, @Blokada, @OperZaloz, @DataCzasZaloz, @Oper, @DataCzas); SELECT SCOPE_IDENTITY();");
		// Same narrowing cast as in Update. Only setting the value through OkresO_String checks it
		// against range_OkresO; direct assignment to OkresO does not.
		updateEngine.AddKnown("OkresO", (short)(OkresO));
		updateEngine.AddKnown("SySlow", Storage.StringToDbString(SySlow));
		updateEngine.AddKnown("SyAnal", Storage.StringToDbString(SyAnal));
		updateEngine.AddKnown("NazwaSkr", Storage.StringToDbString(NazwaSkr));
		updateEngine.AddKnown("NzPelna", Storage.StringToDbString(NzPelna));
		// Poziom is narrowed the same way as OkresO, with the same smallint limits.
		updateEngine.AddKnown("Poziom", (short)(Poziom));
		updateEngine.AddKnown("Konto", Storage.StringToDbString(Konto));
		updateEngine.AddKnown("StatusDopisania", Storage.StringToDbString(StatusDopisania));
		updateEngine.AddKnown("Komentarz512", Storage.StringToDbString(Komentarz512));
		updateEngine.AddKnown("Blokada", Storage.BooleanToDbBit(Blokada));
		updateEngine.AddKnown("OperZaloz", Storage.StringToDbString(OperZaloz));
		updateEngine.AddKnown("DataCzasZaloz", Storage.DateToDbDate(DataCzasZaloz));
		updateEngine.AddKnown("Oper", Storage.StringToDbString(Oper));
		updateEngine.AddKnown("DataCzas", Storage.DateToDbDate(DataCzas));
		updateEngine.InitSource();
		// The identity is copied only after the insert statement has run. If InitSource throws,
		// the key parts stay unset and the next Write tries an insert again.
		UpdateIdentity();
	}

	/// <summary>
	/// Updates the current row.
	/// </summary>
	public virtual void Update() {
		DataEngine updateEngine = new DataEngine(databaseName);
		// Without a full identity, Update sends no SQL and leaves the row view untouched. Only the
		// three key parts are checked; the field values are not.
		if(!identityOkresO.HasValue || identitySySlow == null || identitySyAnal == null) return;
		StringBuilder updateFields = new StringBuilder();
		// Each dirty field adds one parameter, one "name=@name" pair to the SET list and one value
		// copied into the cached row view. A comma goes in only when the builder already holds
		// text, so any set of dirty fields gives a valid list. For example, with only Poziom and
		// Konto dirty the list is "Poziom=@Poziom, Konto=@Konto".
		if(isDirty_OkresO) {
			object updateValue = (short)(OkresO);
			updateEngine.AddKnown("OkresO", updateValue);
			if(updateFields.Length > 0) {
				updateFields.Append(", ");
			}
			updateFields.Append("OkresO=@OkresO");
			if(dataRowView != null) {
				// The row view is changed before the statement executes. If Execute throws, the
				// view already shows the new values while the database row still has the old ones.
				dataRowView["OkresO"] = updateValue;
			}
		}
		if(isDirty_SySlow) {
			object updateValue = Storage.StringToDbString(SySlow);
			updateEngine.AddKnown("SySlow", updateValue);
			if(updateFields.Length > 0) {
				updateFields.Append(", ");
			}
			updateFields.Append("SySlow=@SySlow");
			if(dataRowView != null) {
				dataRowView["SySlow"] = updateValue;
			}
		}
		if(isDirty_SyAnal) {
			object updateValue = Storage.StringToDbString(SyAnal);
			updateEngine.AddKnown("SyAnal", updateValue);
			if(updateFields.Length > 0) {
				updateFields.Append(", ");
			}
			updateFields.Append("SyAnal=@SyAnal");
			if(dataRowView != null) {
				dataRowView["SyAnal"] = updateValue;
			}
		}
		if(isDirty_NazwaSkr) {
			object updateValue = Storage.StringToDbString(NazwaSkr);
			updateEngine.AddKnown("NazwaSkr", updateValue);
			if(updateFields.Length > 0) {
				updateFields.Append(", ");
			}
			updateFields.Append("NazwaSkr=@NazwaSkr");
			if(dataRowView != null) {
				dataRowView["NazwaSkr"] = updateValue;
			}
		}
		if(isDirty_NzPelna) {
			object updateValue = Storage.StringToDbString(NzPelna);
			updateEngine.AddKnown("NzPelna", updateValue);
			if(updateFields.Length > 0) {
				updateFields.Append(", ");
			}
			updateFields.Append("NzPelna=@NzPelna");
			if(dataRowView != null) {
				dataRowView["NzPelna"] = updateValue;
			}
		}
		if(isDirty_Poziom) {
			object updateValue = (short)(Poziom);
			updateEngine.AddKnown("Poziom", updateValue);
			if(updateFields.Length > 0) {
				updateFields.Append(", ");
			}
			updateFields.Append("Poziom=@Poziom");
			if(dataRowView != null) {
				dataRowView["Poziom"] = updateValue;
			}
		}
		if(isDirty_Konto) {
			object updateValue = Storage.StringToDbString(Konto);
			updateEngine.AddKnown("Konto", updateValue);
			if(updateFields.Length > 0) {
				updateFields.Append(", ");
			}
			updateFields.Append("Konto=@Konto");
			if(dataRowView != null) {
				dataRowView["Konto"] = updateValue;
			}
		}
		if(isDirty_StatusDopisania) {
			object updateValue = Storage.StringToDbString(StatusDopisania);
			updateEngine.AddKnown("StatusDopisania", updateValue);
			if(updateFields.Length > 0) {
				updateFields.Append(", ");
			}
			updateFields.Append("StatusDopisania=@StatusDopisania");
			if(dataRowView != null) {
				dataRowView["StatusDopisania"] = updateValue;
			}
		}
		if(isDirty_Komentarz512) {
			object updateValue = Storage.StringToDbString(Komentarz512);
			updateEngine.AddKnown("Komentarz512", updateValue);
			if(updateFields.Length > 0) {
				updateFields.Append(", ");
			}
			updateFields.Append("Komentarz512=@Komentarz512");
			if(dataRowView != null) {
				dataRowView["Komentarz512"] = updateValue;
			}
		}
		if(isDirty_Blokada) {
			object updateValue = Storage.BooleanToDbBit(Blokada);
			updateEngine.AddKnown("Blokada", updateValue);
			if(updateFields.Length > 0) {
				updateFields.Append(", ");
			}
			updateFields.Append("Blokada=@Blokada");
			if(dataRowView != null) {
				dataRowView["Blokada"] = updateValue;
			}
		}
		if(isDirty_OperZaloz) {
			object updateValue = Storage.StringToDbString(OperZaloz);
			updateEngine.AddKnown("OperZaloz", updateValue);
			if(updateFields.Length > 0) {
				updateFields.Append(", ");
			}
			updateFields.Append("OperZaloz=@OperZaloz");
			if(dataRowView != null) {
				dataRowView["OperZaloz"] = updateValue;
			}
		}
		if(isDirty_DataCzasZaloz) {
			object updateValue = Storage.DateToDbDate(DataCzasZaloz);
			updateEngine.AddKnown("DataCzasZaloz", updateValue);
			if(updateFields.Length > 0) {
				updateFields.Append(", ");
			}
			updateFields.Append("DataCzasZaloz=@DataCzasZaloz");
			if(dataRowView != null) {
				dataRowView["DataCzasZaloz"] = updateValue;
			}
		}
		if(isDirty_Oper) {
			object updateValue = Storage.StringToDbString(Oper);
			updateEngine.AddKnown("Oper", updateValue);
			if(updateFields.Length > 0) {
				updateFields.Append(", ");
			}
			updateFields.Append("Oper=@Oper");
			if(dataRowView != null) {
				dataRowView["Oper"] = updateValue;
			}
		}
		if(isDirty_DataCzas) {
			object updateValue = Storage.DateToDbDate(DataCzas);
			updateEngine.AddKnown("DataCzas", updateValue);
			if(updateFields.Length > 0) {
				updateFields.Append(", ");
			}
			updateFields.Append("DataCzas=@DataCzas");
			if(dataRowView != null) {
				dataRowView["DataCzas"] = updateValue;
			}
		}
		// When no flag is set, no statement is built at all. The WHERE part uses the identity
		// captured before the changes, so changing OkresO, SySlow or SyAnal moves the row: the old
		// key finds it and SET writes the new key.
		if(updateFields.Length > 0) {
			// OkresO is held as an int, but the column is smallint. The cast to short happens in
			// an unchecked context, so values outside -32768..32767 wrap instead of failing; for
			// example, 40000 becomes 40000 - 65536 = -25536.
			updateEngine.AddKnown("KeyOkresO", (short)(identityOkresO.Value));
			updateEngine.AddKnown("KeySySlow", Storage.StringToDbString(identitySySlow));
			updateEngine.AddKnown("KeySyAnal", Storage.StringToDbString(identitySyAnal));
			updateEngine.SetSQL("UPDATE " + SQLSafeSourceName + " SET " + updateFields + " WHERE OkresO=@KeyOkresO AND SySlow=@KeySySlow AND SyAnal=@KeySyAnal");
			updateEngine.Execute();
			UpdateIdentity();
		}
	}

	/// <summary>
	/// Deletes the current row.
	/// </summary>
	public virtual void Delete() {
		DataEngine source = new DataEngine(databaseName);
		// Delete expects a captured identity. When identityOkresO is null, reading .Value throws
		// InvalidOperationException before any SQL is built.
		source.AddKnown("KeyOkresO", (short)(identityOkresO.Value));
		source.AddKnown("KeySySlow", Storage.StringToDbString(identitySySlow));
		source.AddKnown("KeySyAnal", Storage.StringToDbString(identitySyAnal));
		// Like Update, this targets the row by its captured key, not by the current field values.
		source.SetSQL("DELETE FROM " + SQLSafeSourceName + " WHERE OkresO=@KeyOkresO AND SySlow=@KeySySlow AND SyAnal=@KeySyAnal");
		source.Execute();
	}
}
}
