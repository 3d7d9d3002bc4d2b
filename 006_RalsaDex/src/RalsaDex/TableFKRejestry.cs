/*
 * Maps one row of the FKRejestry table in the FKSQL database onto an object with a typed property
 * per column, and tracks which columns have changed. Values come in through ReadIdentity and the
 * per-column Read methods, which take a DataRowView, or through the property setters. Each setter
 * normalizes the value, sets a dirty flag and raises that column's event, but only when the value
 * actually changes. Write then chooses between Insert, which sends every column, and Update, which
 * sends only dirty columns and finds the row by the OkresO and SyRejestru values held as its
 * identity. The table name used in SQL comes from a static stack shared by all instances, so
 * SetSource and ResetSource calls must be paired around work on a substitute table.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Text;
using KMPRuntime;
using KMPRuntime.Database;
using KMPRuntime.Lang;
using RalsaDex;
namespace RalsaDex {
	/// <summary>
	/// Each instance holds one record. The composite key is OkresO plus SyRejestru, and the key
	/// values the row was last loaded or saved with are kept apart from the editable fields.
	/// Because of that split, a key column can be edited and the row is still located by its old
	/// key until the next successful Update or Insert.
	/// </summary>
	public class TableFKRejestry : ISqlTable
	{
		/// <summary>
		/// Per-column format masks. Two things read them: the Language string conversions and
		/// setters, and GetStructure, which takes each mask's character count as the SQL width. For
		/// example, "XXXXXX" has six characters and yields varchar(6) for SyRejestru. Changing a
		/// mask's length changes the declared column width in GetStructure, but not the literal DDL
		/// in CreateTable.
		/// </summary>
		private const string format_OkresO = "N#####";
		private const string format_RdRejestru = "XX";
		private const string format_SyRejestru = "XXXXXX";
		private const string format_RdDziennika = "X";
		private const string format_NzRejestru = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		private const string format_CzyRejWgObiektow = "XXXXX";
		private const string format_SySlow = "XXX";
		private const string format_JakWaluta = "X";
		private const string format_SyWaluty = "XXX";
		private const string format_SyFunKwVat = "XXXXXXXXXX";
		private const string format_CzyZakupOpiNie = "XXXXX";
		private const string format_CzySumaZbVat = "XXXXX";
		private const string format_JakKsDokument = "X";
		private const string format_SyAutoDekret = "XXXXXXXXXXXXXXX";
		private const string format_JakNumeracja = "X";
		private const string format_JakOkresNum = "X";
		private const string format_SyFormatuNum = "XXXXXXXXXXXXXXX";
		private const string format_Konto = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		private const string format_GrupaDok = "XXXXXX";
		private const string format_StalaNum = "XXXX";
		private const string format_CzyDokVat = "XXXXX";
		private const string format_JakieDokVat = "X";
		private const string format_SyRejestruVat = "XXXXXX";
		private const string format_TkursuBank = "XXXXXXXX";
		private const string format_PozVat = "XXXXX";
		private const string format_Komentarz512 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		private const string format_OperZaloz = "XXXXXXXXXX";
		/// <summary>
		/// Both date masks are used only by the _String properties for text conversion. The
		/// database columns are declared as datetime no matter what these masks say.
		/// </summary>
		private const string format_DataCzasZaloz = "DD/MM/YYYY";
		private const string format_Oper = "XXXXXXXXXX";
		private const string format_DataCzas = "DD/MM/YYYY";
		
		/// <summary>
		/// Query settings stored by SetWhereFilter, SetFields and SetOrder. They are passed
		/// unchanged into the DataEngine that GetSource builds. Any that were never set are passed
		/// as null.
		/// </summary>
		private string whereFilter;
		private string fields;
		private string order;
		/// <summary>
		/// The bound grid or view row, if there is one. Update writes each value it sends into this
		/// row, so the view matches the database without a reload. ResetIdentity sets it to null,
		/// and then Update stops mirroring values.
		/// </summary>
		private DataRowView dataRowView;
		/// <summary>
		/// The key the stored row is known by. Update and Delete use it in the WHERE clause. A null
		/// in either part means the object has no stored counterpart, and Write then inserts
		/// instead of updating.
		/// </summary>
		private int? identityOkresO;
		private string identitySyRejestru;
		
		/// <summary>
		/// Backing fields are public, so code that writes them directly skips normalization, dirty
		/// tracking and events. The raw-setter delegates passed in the Register methods do exactly
		/// that.
		/// </summary>
		public int field_OkresO;
		/// <summary>
		/// String fields start from the same ZeroStr normalization that the setters apply. The
		/// initial value and every value later assigned are therefore in one form, so a setter
		/// comparison against an untouched field behaves the same as against a set one.
		/// </summary>
		public string field_RdRejestru = Language.ZeroStr("", format_RdRejestru);
		public string field_SyRejestru = Language.ZeroStr("", format_SyRejestru);
		public string field_RdDziennika = Language.ZeroStr("", format_RdDziennika);
		public string field_NzRejestru = Language.ZeroStr("", format_NzRejestru);
		/// <summary>
		/// Boolean columns start as false, the C# default. A setter assigning false to a new object
		/// therefore raises no event and leaves the field clean.
		/// </summary>
		public bool field_CzyRejWgObiektow;
		public string field_SySlow = Language.ZeroStr("", format_SySlow);
		public string field_JakWaluta = Language.ZeroStr("", format_JakWaluta);
		public string field_SyWaluty = Language.ZeroStr("", format_SyWaluty);
		public string field_SyFunKwVat = Language.ZeroStr("", format_SyFunKwVat);
		public bool field_CzyZakupOpiNie;
		public bool field_CzySumaZbVat;
		public string field_JakKsDokument = Language.ZeroStr("", format_JakKsDokument);
		public string field_SyAutoDekret = Language.ZeroStr("", format_SyAutoDekret);
		public string field_JakNumeracja = Language.ZeroStr("", format_JakNumeracja);
		public string field_JakOkresNum = Language.ZeroStr("", format_JakOkresNum);
		public string field_SyFormatuNum = Language.ZeroStr("", format_SyFormatuNum);
		public string field_Konto = Language.ZeroStr("", format_Konto);
		public string field_GrupaDok = Language.ZeroStr("", format_GrupaDok);
		public string field_StalaNum = Language.ZeroStr("", format_StalaNum);
		public bool field_CzyDokVat;
		public string field_JakieDokVat = Language.ZeroStr("", format_JakieDokVat);
		public string field_SyRejestruVat = Language.ZeroStr("", format_SyRejestruVat);
		public string field_TkursuBank = Language.ZeroStr("", format_TkursuBank);
		public string field_PozVat = Language.ZeroStr("", format_PozVat);
		public string field_Komentarz512 = Language.ZeroStr("", format_Komentarz512);
		public string field_OperZaloz = Language.ZeroStr("", format_OperZaloz);
		/// <summary>
		/// Date columns start at Dates.InitialDate rather than default(DateTime). A setter only
		/// sees a change when it is given a value different from that starting value.
		/// </summary>
		public DateTime field_DataCzasZaloz = Dates.InitialDate;
		public string field_Oper = Language.ZeroStr("", format_Oper);
		public DateTime field_DataCzas = Dates.InitialDate;
		
		/// <summary>
		/// One flag per column, 30 in all, matching the 30 columns in GetStructure. A setter turns
		/// a flag on only when the value really changes. Only ResetDirty turns the flags off;
		/// Insert and Update leave them set.
		/// </summary>
		public bool isDirty_OkresO;
		public bool isDirty_RdRejestru;
		public bool isDirty_SyRejestru;
		public bool isDirty_RdDziennika;
		public bool isDirty_NzRejestru;
		public bool isDirty_CzyRejWgObiektow;
		public bool isDirty_SySlow;
		public bool isDirty_JakWaluta;
		public bool isDirty_SyWaluty;
		public bool isDirty_SyFunKwVat;
		public bool isDirty_CzyZakupOpiNie;
		public bool isDirty_CzySumaZbVat;
		public bool isDirty_JakKsDokument;
		public bool isDirty_SyAutoDekret;
		public bool isDirty_JakNumeracja;
		public bool isDirty_JakOkresNum;
		public bool isDirty_SyFormatuNum;
		public bool isDirty_Konto;
		public bool isDirty_GrupaDok;
		public bool isDirty_StalaNum;
		public bool isDirty_CzyDokVat;
		public bool isDirty_JakieDokVat;
		public bool isDirty_SyRejestruVat;
		public bool isDirty_TkursuBank;
		public bool isDirty_PozVat;
		public bool isDirty_Komentarz512;
		public bool isDirty_OperZaloz;
		public bool isDirty_DataCzasZaloz;
		public bool isDirty_Oper;
		public bool isDirty_DataCzas;
		/// <summary>
		/// Private delegate storage for the per-column change events. The matching setter invokes
		/// it with this object as sender and null as the EventArgs, so subscribers must not
		/// dereference the event-args argument.
		/// </summary>
		private EventHandler handler_OkresO;
		private EventHandler handler_RdRejestru;
		private EventHandler handler_SyRejestru;
		private EventHandler handler_RdDziennika;
		private EventHandler handler_NzRejestru;
		private EventHandler handler_CzyRejWgObiektow;
		private EventHandler handler_SySlow;
		private EventHandler handler_JakWaluta;
		private EventHandler handler_SyWaluty;
		private EventHandler handler_SyFunKwVat;
		private EventHandler handler_CzyZakupOpiNie;
		private EventHandler handler_CzySumaZbVat;
		private EventHandler handler_JakKsDokument;
		private EventHandler handler_SyAutoDekret;
		private EventHandler handler_JakNumeracja;
		private EventHandler handler_JakOkresNum;
		private EventHandler handler_SyFormatuNum;
		private EventHandler handler_Konto;
		private EventHandler handler_GrupaDok;
		private EventHandler handler_StalaNum;
		private EventHandler handler_CzyDokVat;
		private EventHandler handler_JakieDokVat;
		private EventHandler handler_SyRejestruVat;
		private EventHandler handler_TkursuBank;
		private EventHandler handler_PozVat;
		private EventHandler handler_Komentarz512;
		private EventHandler handler_OperZaloz;
		private EventHandler handler_DataCzasZaloz;
		private EventHandler handler_Oper;
		private EventHandler handler_DataCzas;
		/// <summary>
		/// The add and remove accessors combine into and remove from the private delegate.
		/// Subscribing the same handler twice makes it run twice per change, and removing it once
		/// leaves one copy in place.
		/// </summary>
		public event EventHandler eventUpdate_OkresO {
			add {
				handler_OkresO += value;
			}
			remove {
				handler_OkresO -= value;
			}
		}
		public event EventHandler eventUpdate_RdRejestru {
			add {
				handler_RdRejestru += value;
			}
			remove {
				handler_RdRejestru -= value;
			}
		}
		public event EventHandler eventUpdate_SyRejestru {
			add {
				handler_SyRejestru += value;
			}
			remove {
				handler_SyRejestru -= value;
			}
		}
		public event EventHandler eventUpdate_RdDziennika {
			add {
				handler_RdDziennika += value;
			}
			remove {
				handler_RdDziennika -= value;
			}
		}
		public event EventHandler eventUpdate_NzRejestru {
			add {
				handler_NzRejestru += value;
			}
			remove {
				handler_NzRejestru -= value;
			}
		}
		public event EventHandler eventUpdate_CzyRejWgObiektow {
			add {
				handler_CzyRejWgObiektow += value;
			}
			remove {
				handler_CzyRejWgObiektow -= value;
			}
		}
		public event EventHandler eventUpdate_SySlow {
			add {
				handler_SySlow += value;
			}
			remove {
				handler_SySlow -= value;
			}
		}
		public event EventHandler eventUpdate_JakWaluta {
			add {
				handler_JakWaluta += value;
			}
			remove {
				handler_JakWaluta -= value;
			}
		}
		public event EventHandler eventUpdate_SyWaluty {
			add {
				handler_SyWaluty += value;
			}
			remove {
				handler_SyWaluty -= value;
			}
		}
		public event EventHandler eventUpdate_SyFunKwVat {
			add {
				handler_SyFunKwVat += value;
			}
			remove {
				handler_SyFunKwVat -= value;
			}
		}
		public event EventHandler eventUpdate_CzyZakupOpiNie {
			add {
				handler_CzyZakupOpiNie += value;
			}
			remove {
				handler_CzyZakupOpiNie -= value;
			}
		}
		public event EventHandler eventUpdate_CzySumaZbVat {
			add {
				handler_CzySumaZbVat += value;
			}
			remove {
				handler_CzySumaZbVat -= value;
			}
		}
		public event EventHandler eventUpdate_JakKsDokument {
			add {
				handler_JakKsDokument += value;
			}
			remove {
				handler_JakKsDokument -= value;
			}
		}
		public event EventHandler eventUpdate_SyAutoDekret {
			add {
				handler_SyAutoDekret += value;
			}
			remove {
				handler_SyAutoDekret -= value;
			}
		}
		public event EventHandler eventUpdate_JakNumeracja {
			add {
				handler_JakNumeracja += value;
			}
			remove {
				handler_JakNumeracja -= value;
			}
		}
		public event EventHandler eventUpdate_JakOkresNum {
			add {
				handler_JakOkresNum += value;
			}
			remove {
				handler_JakOkresNum -= value;
			}
		}
		public event EventHandler eventUpdate_SyFormatuNum {
			add {
				handler_SyFormatuNum += value;
			}
			remove {
				handler_SyFormatuNum -= value;
			}
		}
		public event EventHandler eventUpdate_Konto {
			add {
				handler_Konto += value;
			}
			remove {
				handler_Konto -= value;
			}
		}
		public event EventHandler eventUpdate_GrupaDok {
			add {
				handler_GrupaDok += value;
			}
			remove {
				handler_GrupaDok -= value;
			}
		}
		public event EventHandler eventUpdate_StalaNum {
			add {
				handler_StalaNum += value;
			}
			remove {
				handler_StalaNum -= value;
			}
		}
		public event EventHandler eventUpdate_CzyDokVat {
			add {
				handler_CzyDokVat += value;
			}
			remove {
				handler_CzyDokVat -= value;
			}
		}
		public event EventHandler eventUpdate_JakieDokVat {
			add {
				handler_JakieDokVat += value;
			}
			remove {
				handler_JakieDokVat -= value;
			}
		}
		public event EventHandler eventUpdate_SyRejestruVat {
			add {
				handler_SyRejestruVat += value;
			}
			remove {
				handler_SyRejestruVat -= value;
			}
		}
		public event EventHandler eventUpdate_TkursuBank {
			add {
				handler_TkursuBank += value;
			}
			remove {
				handler_TkursuBank -= value;
			}
		}
		public event EventHandler eventUpdate_PozVat {
			add {
				handler_PozVat += value;
			}
			remove {
				handler_PozVat -= value;
			}
		}
		public event EventHandler eventUpdate_Komentarz512 {
			add {
				handler_Komentarz512 += value;
			}
			remove {
				handler_Komentarz512 -= value;
			}
		}
		public event EventHandler eventUpdate_OperZaloz {
			add {
				handler_OperZaloz += value;
			}
			remove {
				handler_OperZaloz -= value;
			}
		}
		public event EventHandler eventUpdate_DataCzasZaloz {
			add {
				handler_DataCzasZaloz += value;
			}
			remove {
				handler_DataCzasZaloz -= value;
			}
		}
		public event EventHandler eventUpdate_Oper {
			add {
				handler_Oper += value;
			}
			remove {
				handler_Oper -= value;
			}
		}
		public event EventHandler eventUpdate_DataCzas {
			add {
				handler_DataCzas += value;
			}
			remove {
				handler_DataCzas -= value;
			}
		}
		
		/// <summary>
		/// Forgets the bound view row and both key parts. After this, HasIdentity reports true and
		/// the next Write goes to Insert. The field values and dirty flags are left as they were.
		/// </summary>
		public virtual void ResetIdentity() {
			this.dataRowView = null;
			this.identityOkresO = null;
			this.identitySyRejestru = null;
		}
		
		/// <summary>
		/// Captures the stored key from the row without touching the editable fields. Callers pair
		/// it with the Read methods to load values. It also binds the view row, so a later Update
		/// writes its changes back into that row.
		/// </summary>
		public virtual void ReadIdentity(DataRowView dataRowView) {
			this.dataRowView = dataRowView;
			this.identityOkresO = Storage.DbIntegerToInt(dataRowView["OkresO"]);
			this.identitySyRejestru = Storage.DbStringToString(dataRowView["SyRejestru"]);
		}
		
		/// <summary>
		/// Moves the identity to the current key field values after a successful Insert or Update.
		/// For example, if OkresO was edited from 5 to 6 and saved, later updates look for
		/// OkresO=6.
		/// </summary>
		private void UpdateIdentity() {
			this.identityOkresO = this.field_OkresO;
			this.identitySyRejestru = this.field_SyRejestru;
		}
		
		/// <summary>
		/// Goes through the property setter, not the backing field. Loading a value that differs
		/// from the current one therefore marks the column dirty and raises its event. Call
		/// ResetDirty after a full load if the loaded state should count as unchanged.
		/// </summary>
		public virtual void ReadOkresO(DataRowView dataRowView) {
			this.OkresO = Storage.DbIntegerToInt(dataRowView["OkresO"]);
		}
		
		/// <summary>
		/// Like every string Read method, the database value is converted and then normalized by
		/// the RdRejestru setter. The stored text is therefore kept in its normalized form.
		/// </summary>
		public virtual void ReadRdRejestru(DataRowView dataRowView) {
			this.RdRejestru = Storage.DbStringToString(dataRowView["RdRejestru"]);
		}
		
		public virtual void ReadSyRejestru(DataRowView dataRowView) {
			this.SyRejestru = Storage.DbStringToString(dataRowView["SyRejestru"]);
		}
		
		public virtual void ReadRdDziennika(DataRowView dataRowView) {
			this.RdDziennika = Storage.DbStringToString(dataRowView["RdDziennika"]);
		}
		
		public virtual void ReadNzRejestru(DataRowView dataRowView) {
			this.NzRejestru = Storage.DbStringToString(dataRowView["NzRejestru"]);
		}
		
		/// <summary>
		/// Boolean columns are converted from the database bit value with DbBoolToBoolean and then
		/// go through the setter. A value equal to the current one causes no dirty flag and no
		/// event.
		/// </summary>
		public virtual void ReadCzyRejWgObiektow(DataRowView dataRowView) {
			this.CzyRejWgObiektow = Storage.DbBoolToBoolean(dataRowView["CzyRejWgObiektow"]);
		}
		
		public virtual void ReadSySlow(DataRowView dataRowView) {
			this.SySlow = Storage.DbStringToString(dataRowView["SySlow"]);
		}
		
		public virtual void ReadJakWaluta(DataRowView dataRowView) {
			this.JakWaluta = Storage.DbStringToString(dataRowView["JakWaluta"]);
		}
		
		public virtual void ReadSyWaluty(DataRowView dataRowView) {
			this.SyWaluty = Storage.DbStringToString(dataRowView["SyWaluty"]);
		}
		
		public virtual void ReadSyFunKwVat(DataRowView dataRowView) {
			this.SyFunKwVat = Storage.DbStringToString(dataRowView["SyFunKwVat"]);
		}
		
		public virtual void ReadCzyZakupOpiNie(DataRowView dataRowView) {
			this.CzyZakupOpiNie = Storage.DbBoolToBoolean(dataRowView["CzyZakupOpiNie"]);
		}
		
		public virtual void ReadCzySumaZbVat(DataRowView dataRowView) {
			this.CzySumaZbVat = Storage.DbBoolToBoolean(dataRowView["CzySumaZbVat"]);
		}
		
		public virtual void ReadJakKsDokument(DataRowView dataRowView) {
			this.JakKsDokument = Storage.DbStringToString(dataRowView["JakKsDokument"]);
		}
		
		public virtual void ReadSyAutoDekret(DataRowView dataRowView) {
			this.SyAutoDekret = Storage.DbStringToString(dataRowView["SyAutoDekret"]);
		}
		
		public virtual void ReadJakNumeracja(DataRowView dataRowView) {
			this.JakNumeracja = Storage.DbStringToString(dataRowView["JakNumeracja"]);
		}
		
		public virtual void ReadJakOkresNum(DataRowView dataRowView) {
			this.JakOkresNum = Storage.DbStringToString(dataRowView["JakOkresNum"]);
		}
		
		public virtual void ReadSyFormatuNum(DataRowView dataRowView) {
			this.SyFormatuNum = Storage.DbStringToString(dataRowView["SyFormatuNum"]);
		}
		
		public virtual void ReadKonto(DataRowView dataRowView) {
			this.Konto = Storage.DbStringToString(dataRowView["Konto"]);
		}
		
		public virtual void ReadGrupaDok(DataRowView dataRowView) {
			this.GrupaDok = Storage.DbStringToString(dataRowView["GrupaDok"]);
		}
		
		public virtual void ReadStalaNum(DataRowView dataRowView) {
			this.StalaNum = Storage.DbStringToString(dataRowView["StalaNum"]);
		}
		
		public virtual void ReadCzyDokVat(DataRowView dataRowView) {
			this.CzyDokVat = Storage.DbBoolToBoolean(dataRowView["CzyDokVat"]);
		}
		
		public virtual void ReadJakieDokVat(DataRowView dataRowView) {
			this.JakieDokVat = Storage.DbStringToString(dataRowView["JakieDokVat"]);
		}
		
		public virtual void ReadSyRejestruVat(DataRowView dataRowView) {
			this.SyRejestruVat = Storage.DbStringToString(dataRowView["SyRejestruVat"]);
		}
		
		public virtual void ReadTkursuBank(DataRowView dataRowView) {
			this.TkursuBank = Storage.DbStringToString(dataRowView["TkursuBank"]);
		}
		
		public virtual void ReadPozVat(DataRowView dataRowView) {
			this.PozVat = Storage.DbStringToString(dataRowView["PozVat"]);
		}
		
		public virtual void ReadKomentarz512(DataRowView dataRowView) {
			this.Komentarz512 = Storage.DbStringToString(dataRowView["Komentarz512"]);
		}
		
		public virtual void ReadOperZaloz(DataRowView dataRowView) {
			this.OperZaloz = Storage.DbStringToString(dataRowView["OperZaloz"]);
		}
		
		/// <summary>
		/// Date columns go through DbDateToDate and the DataCzasZaloz setter. Dirty marking happens
		/// only when the loaded date differs from the current field value.
		/// </summary>
		public virtual void ReadDataCzasZaloz(DataRowView dataRowView) {
			this.DataCzasZaloz = Storage.DbDateToDate(dataRowView["DataCzasZaloz"]);
		}
		
		public virtual void ReadOper(DataRowView dataRowView) {
			this.Oper = Storage.DbStringToString(dataRowView["Oper"]);
		}
		
		public virtual void ReadDataCzas(DataRowView dataRowView) {
			this.DataCzas = Storage.DbDateToDate(dataRowView["DataCzas"]);
		}
		
		/// <summary>
		/// Exposes the mask so editors and converters can format OkresO the same way OkresO_String
		/// does.
		/// </summary>
		public virtual string FormatOkresO {
			get {
				return TableFKRejestry.format_OkresO;
			}
		}
		
		/// <summary>
		/// Integer key part. The property holds an int, but every path into SQL narrows it to short
		/// to match the smallint column.
		/// </summary>
		public virtual int OkresO {
			get {
				return this.field_OkresO;
			}
			set {
				// The equality guard keeps repeated assignments of the same number from dirtying
				// the row or firing events. For example, loading 3 over 3 changes nothing.
				if (this.field_OkresO != value) {
					this.field_OkresO = value;
					this.isDirty_OkresO = true;
					if (handler_OkresO != null) handler_OkresO(this, null);
				}
			}
		}
		
		/// <summary>
		/// Text view of OkresO formatted with its mask. The setter parses with ValInt and assigns
		/// through OkresO, so text edits get the same dirty tracking and events as numeric ones.
		/// </summary>
		public virtual string OkresO_String {
			get {
				return Language.Str(this.OkresO, TableFKRejestry.format_OkresO);
			}
			set {
				// The last ValInt argument is passed as 0. The parsed result is handed to the
				// OkresO setter, so nothing changes when it equals the current value.
				this.OkresO = Language.ValInt(value, TableFKRejestry.format_OkresO, null, 0);
			}
		}
		
		/// <summary>
		/// Converts a decimal to the short used by the smallint column. The cast drops the
		/// fraction, so 12.7 becomes 12. A decimal outside the short range throws OverflowException
		/// instead of wrapping.
		/// </summary>
		public virtual object PrepareOkresO(decimal val) {
			return (short) val;
		}
		
		/// <summary>
		/// A null input gives null, for a null database parameter. Anything else is turned into a
		/// decimal by NumberToDecimal and then narrowed by the decimal overload.
		/// </summary>
		public virtual object PrepareOkresO(object val) {
			if (val == null) return null;
			return this.PrepareOkresO(Storage.NumberToDecimal(val));
		}
		
		public virtual string FormatRdRejestru {
			get {
				return TableFKRejestry.format_RdRejestru;
			}
		}
		
		/// <summary>
		/// The setter normalizes the incoming value twice with the same two-character mask: once to
		/// compare, once to store. A value that normalizes to the current content is treated as no
		/// change.
		/// </summary>
		public virtual string RdRejestru {
			get {
				return field_RdRejestru;
			}
			set {
				if (field_RdRejestru != Language.ZeroStr(value, TableFKRejestry.format_RdRejestru)) {
					field_RdRejestru = Language.ZeroStr(value, TableFKRejestry.format_RdRejestru);
					isDirty_RdRejestru = true;
					if (handler_RdRejestru != null) handler_RdRejestru(this, null);
				}
			}
		}
		
		/// <summary>
		/// String columns are prepared through StringToDbString, the same conversion Insert and
		/// Update use for their parameters. Values from Prepare therefore match what this class
		/// writes itself.
		/// </summary>
		public virtual object PrepareRdRejestru(string val) {
			return Storage.StringToDbString(val);
		}
		
		/// <summary>
		/// A null input gives null. A non-null input that is not a string throws
		/// InvalidCastException.
		/// </summary>
		public virtual object PrepareRdRejestru(object val) {
			if (val == null) return null;
			return this.PrepareRdRejestru((string) val);
		}
		
		public virtual string FormatSyRejestru {
			get {
				return TableFKRejestry.format_SyRejestru;
			}
		}
		
		/// <summary>
		/// SyRejestru is the second key part. Editing it marks the column dirty, and Update then
		/// writes the new value while still finding the row by the old identitySyRejestru. After
		/// that, UpdateIdentity adopts the new value.
		/// </summary>
		public virtual string SyRejestru {
			get {
				return field_SyRejestru;
			}
			set {
				if (field_SyRejestru != Language.ZeroStr(value, TableFKRejestry.format_SyRejestru)) {
					field_SyRejestru = Language.ZeroStr(value, TableFKRejestry.format_SyRejestru);
					isDirty_SyRejestru = true;
					if (handler_SyRejestru != null) handler_SyRejestru(this, null);
				}
			}
		}
		
		public virtual object PrepareSyRejestru(string val) {
			return Storage.StringToDbString(val);
		}
		
		public virtual object PrepareSyRejestru(object val) {
			if (val == null) return null;
			return this.PrepareSyRejestru((string) val);
		}
		
		public virtual string FormatRdDziennika {
			get {
				return TableFKRejestry.format_RdDziennika;
			}
		}
		
		/// <summary>
		/// One-character code stored as char(1) in CreateTable. Normalization against the
		/// single-character mask happens before the change comparison.
		/// </summary>
		public virtual string RdDziennika {
			get {
				return field_RdDziennika;
			}
			set {
				if (field_RdDziennika != Language.ZeroStr(value, TableFKRejestry.format_RdDziennika)) {
					field_RdDziennika = Language.ZeroStr(value, TableFKRejestry.format_RdDziennika);
					isDirty_RdDziennika = true;
					if (handler_RdDziennika != null) handler_RdDziennika(this, null);
				}
			}
		}
		
		public virtual object PrepareRdDziennika(string val) {
			return Storage.StringToDbString(val);
		}
		
		public virtual object PrepareRdDziennika(object val) {
			if (val == null) return null;
			return this.PrepareRdDziennika((string) val);
		}
		
		public virtual string FormatNzRejestru {
			get {
				return TableFKRejestry.format_NzRejestru;
			}
		}
		
		/// <summary>
		/// Name column, varchar(35) in CreateTable. Its mask has the same 35-character length, so
		/// GetStructure declares the same width.
		/// </summary>
		public virtual string NzRejestru {
			get {
				return field_NzRejestru;
			}
			set {
				if (field_NzRejestru != Language.ZeroStr(value, TableFKRejestry.format_NzRejestru)) {
					field_NzRejestru = Language.ZeroStr(value, TableFKRejestry.format_NzRejestru);
					isDirty_NzRejestru = true;
					if (handler_NzRejestru != null) handler_NzRejestru(this, null);
				}
			}
		}
		
		public virtual object PrepareNzRejestru(string val) {
			return Storage.StringToDbString(val);
		}
		
		public virtual object PrepareNzRejestru(object val) {
			if (val == null) return null;
			return this.PrepareNzRejestru((string) val);
		}
		
		public virtual string FormatCzyRejWgObiektow {
			get {
				return TableFKRejestry.format_CzyRejWgObiektow;
			}
		}
		
		/// <summary>
		/// The boolean setter compares the plain value, with no normalization step, since a bool
		/// has only two states.
		/// </summary>
		public virtual bool CzyRejWgObiektow {
			get {
				return this.field_CzyRejWgObiektow;
			}
			set {
				if (this.field_CzyRejWgObiektow != value) {
					this.field_CzyRejWgObiektow = value;
					this.isDirty_CzyRejWgObiektow = true;
					if (handler_CzyRejWgObiektow != null) handler_CzyRejWgObiektow(this, null);
				}
			}
		}
		
		/// <summary>
		/// The text form uses the five-character mask through Language.Str and Language.ValBool.
		/// ValBool gets null and false as its last arguments, and its result goes through the
		/// CzyRejWgObiektow setter.
		/// </summary>
		public virtual string CzyRejWgObiektow_String {
			get {
				return Language.Str(this.CzyRejWgObiektow, TableFKRejestry.format_CzyRejWgObiektow);
			}
			set {
				this.CzyRejWgObiektow = Language.ValBool(value, TableFKRejestry.format_CzyRejWgObiektow, null, false);
			}
		}
		
		/// <summary>
		/// Booleans reach the database through BooleanToDbBit, the same conversion Insert and
		/// Update apply to this bit column.
		/// </summary>
		public virtual object PrepareCzyRejWgObiektow(bool val) {
			return Storage.BooleanToDbBit(val);
		}
		
		/// <summary>
		/// Unboxes directly to bool, so a boxed value of any other type, such as an int, throws
		/// InvalidCastException.
		/// </summary>
		public virtual object PrepareCzyRejWgObiektow(object val) {
			if (val == null) return null;
			return this.PrepareCzyRejWgObiektow((bool) val);
		}
		
		public virtual string FormatSySlow {
			get {
				return TableFKRejestry.format_SySlow;
			}
		}
		
		public virtual string SySlow {
			get {
				return field_SySlow;
			}
			set {
				if (field_SySlow != Language.ZeroStr(value, TableFKRejestry.format_SySlow)) {
					field_SySlow = Language.ZeroStr(value, TableFKRejestry.format_SySlow);
					isDirty_SySlow = true;
					if (handler_SySlow != null) handler_SySlow(this, null);
				}
			}
		}
		
		public virtual object PrepareSySlow(string val) {
			return Storage.StringToDbString(val);
		}
		
		public virtual object PrepareSySlow(object val) {
			if (val == null) return null;
			return this.PrepareSySlow((string) val);
		}
		
		public virtual string FormatJakWaluta {
			get {
				return TableFKRejestry.format_JakWaluta;
			}
		}
		
		/// <summary>
		/// Single-character column, char(1) in CreateTable. The same normalize, compare, dirty and
		/// event sequence applies as for the other string columns.
		/// </summary>
		public virtual string JakWaluta {
			get {
				return field_JakWaluta;
			}
			set {
				if (field_JakWaluta != Language.ZeroStr(value, TableFKRejestry.format_JakWaluta)) {
					field_JakWaluta = Language.ZeroStr(value, TableFKRejestry.format_JakWaluta);
					isDirty_JakWaluta = true;
					if (handler_JakWaluta != null) handler_JakWaluta(this, null);
				}
			}
		}
		
		public virtual object PrepareJakWaluta(string val) {
			return Storage.StringToDbString(val);
		}
		
		public virtual object PrepareJakWaluta(object val) {
			if (val == null) return null;
			return this.PrepareJakWaluta((string) val);
		}
		
		public virtual string FormatSyWaluty {
			get {
				return TableFKRejestry.format_SyWaluty;
			}
		}
		
		public virtual string SyWaluty {
			get {
				return field_SyWaluty;
			}
			set {
				if (field_SyWaluty != Language.ZeroStr(value, TableFKRejestry.format_SyWaluty)) {
					field_SyWaluty = Language.ZeroStr(value, TableFKRejestry.format_SyWaluty);
					isDirty_SyWaluty = true;
					if (handler_SyWaluty != null) handler_SyWaluty(this, null);
				}
			}
		}
		
		public virtual object PrepareSyWaluty(string val) {
			return Storage.StringToDbString(val);
		}
		
		public virtual object PrepareSyWaluty(object val) {
			if (val == null) return null;
			return this.PrepareSyWaluty((string) val);
		}
		
		public virtual string FormatSyFunKwVat {
			get {
				return TableFKRejestry.format_SyFunKwVat;
			}
		}
		
		public virtual string SyFunKwVat {
			get {
				return field_SyFunKwVat;
			}
			set {
				if (field_SyFunKwVat != Language.ZeroStr(value, TableFKRejestry.format_SyFunKwVat)) {
					field_SyFunKwVat = Language.ZeroStr(value, TableFKRejestry.format_SyFunKwVat);
					isDirty_SyFunKwVat = true;
					if (handler_SyFunKwVat != null) handler_SyFunKwVat(this, null);
				}
			}
		}
		
		public virtual object PrepareSyFunKwVat(string val) {
			return Storage.StringToDbString(val);
		}
		
		public virtual object PrepareSyFunKwVat(object val) {
			if (val == null) return null;
			return this.PrepareSyFunKwVat((string) val);
		}
		
		public virtual string FormatCzyZakupOpiNie {
			get {
				return TableFKRejestry.format_CzyZakupOpiNie;
			}
		}
		
		/// <summary>
		/// Bit column. Only a true/false flip marks it dirty and raises eventUpdate_CzyZakupOpiNie.
		/// </summary>
		public virtual bool CzyZakupOpiNie {
			get {
				return this.field_CzyZakupOpiNie;
			}
			set {
				if (this.field_CzyZakupOpiNie != value) {
					this.field_CzyZakupOpiNie = value;
					this.isDirty_CzyZakupOpiNie = true;
					if (handler_CzyZakupOpiNie != null) handler_CzyZakupOpiNie(this, null);
				}
			}
		}
		
		public virtual string CzyZakupOpiNie_String {
			get {
				return Language.Str(this.CzyZakupOpiNie, TableFKRejestry.format_CzyZakupOpiNie);
			}
			set {
				this.CzyZakupOpiNie = Language.ValBool(value, TableFKRejestry.format_CzyZakupOpiNie, null, false);
			}
		}
		
		public virtual object PrepareCzyZakupOpiNie(bool val) {
			return Storage.BooleanToDbBit(val);
		}
		
		public virtual object PrepareCzyZakupOpiNie(object val) {
			if (val == null) return null;
			return this.PrepareCzyZakupOpiNie((bool) val);
		}
		
		public virtual string FormatCzySumaZbVat {
			get {
				return TableFKRejestry.format_CzySumaZbVat;
			}
		}
		
		public virtual bool CzySumaZbVat {
			get {
				return this.field_CzySumaZbVat;
			}
			set {
				if (this.field_CzySumaZbVat != value) {
					this.field_CzySumaZbVat = value;
					this.isDirty_CzySumaZbVat = true;
					if (handler_CzySumaZbVat != null) handler_CzySumaZbVat(this, null);
				}
			}
		}
		
		public virtual string CzySumaZbVat_String {
			get {
				return Language.Str(this.CzySumaZbVat, TableFKRejestry.format_CzySumaZbVat);
			}
			set {
				this.CzySumaZbVat = Language.ValBool(value, TableFKRejestry.format_CzySumaZbVat, null, false);
			}
		}
		
		public virtual object PrepareCzySumaZbVat(bool val) {
			return Storage.BooleanToDbBit(val);
		}
		
		public virtual object PrepareCzySumaZbVat(object val) {
			if (val == null) return null;
			return this.PrepareCzySumaZbVat((bool) val);
		}
		
		public virtual string FormatJakKsDokument {
			get {
				return TableFKRejestry.format_JakKsDokument;
			}
		}
		
		public virtual string JakKsDokument {
			get {
				return field_JakKsDokument;
			}
			set {
				if (field_JakKsDokument != Language.ZeroStr(value, TableFKRejestry.format_JakKsDokument)) {
					field_JakKsDokument = Language.ZeroStr(value, TableFKRejestry.format_JakKsDokument);
					isDirty_JakKsDokument = true;
					if (handler_JakKsDokument != null) handler_JakKsDokument(this, null);
				}
			}
		}
		
		public virtual object PrepareJakKsDokument(string val) {
			return Storage.StringToDbString(val);
		}
		
		public virtual object PrepareJakKsDokument(object val) {
			if (val == null) return null;
			return this.PrepareJakKsDokument((string) val);
		}
		
		public virtual string FormatSyAutoDekret {
			get {
				return TableFKRejestry.format_SyAutoDekret;
			}
		}
		
		public virtual string SyAutoDekret {
			get {
				return field_SyAutoDekret;
			}
			set {
				if (field_SyAutoDekret != Language.ZeroStr(value, TableFKRejestry.format_SyAutoDekret)) {
					field_SyAutoDekret = Language.ZeroStr(value, TableFKRejestry.format_SyAutoDekret);
					isDirty_SyAutoDekret = true;
					if (handler_SyAutoDekret != null) handler_SyAutoDekret(this, null);
				}
			}
		}
		
		public virtual object PrepareSyAutoDekret(string val) {
			return Storage.StringToDbString(val);
		}
		
		public virtual object PrepareSyAutoDekret(object val) {
			if (val == null) return null;
			return this.PrepareSyAutoDekret((string) val);
		}
		
		public virtual string FormatJakNumeracja {
			get {
				return TableFKRejestry.format_JakNumeracja;
			}
		}
		
		/// <summary>
		/// Single-character code column. Normalization against its one-character mask comes before
		/// the change check, so setting it to its current content is not a change.
		/// </summary>
		public virtual string JakNumeracja {
			get {
				return field_JakNumeracja;
			}
			set {
				if (field_JakNumeracja != Language.ZeroStr(value, TableFKRejestry.format_JakNumeracja)) {
					field_JakNumeracja = Language.ZeroStr(value, TableFKRejestry.format_JakNumeracja);
					isDirty_JakNumeracja = true;
					if (handler_JakNumeracja != null) handler_JakNumeracja(this, null);
				}
			}
		}
		
		public virtual object PrepareJakNumeracja(string val) {
			return Storage.StringToDbString(val);
		}
		
		public virtual object PrepareJakNumeracja(object val) {
			if (val == null) return null;
			return this.PrepareJakNumeracja((string) val);
		}
		
		public virtual string FormatJakOkresNum {
			get {
				return TableFKRejestry.format_JakOkresNum;
			}
		}
		
		public virtual string JakOkresNum {
			get {
				return field_JakOkresNum;
			}
			set {
				if (field_JakOkresNum != Language.ZeroStr(value, TableFKRejestry.format_JakOkresNum)) {
					field_JakOkresNum = Language.ZeroStr(value, TableFKRejestry.format_JakOkresNum);
					isDirty_JakOkresNum = true;
					if (handler_JakOkresNum != null) handler_JakOkresNum(this, null);
				}
			}
		}
		
		public virtual object PrepareJakOkresNum(string val) {
			return Storage.StringToDbString(val);
		}
		
		public virtual object PrepareJakOkresNum(object val) {
			if (val == null) return null;
			return this.PrepareJakOkresNum((string) val);
		}
		
		public virtual string FormatSyFormatuNum {
			get {
				return TableFKRejestry.format_SyFormatuNum;
			}
		}
		
		public virtual string SyFormatuNum {
			get {
				return field_SyFormatuNum;
			}
			set {
				if (field_SyFormatuNum != Language.ZeroStr(value, TableFKRejestry.format_SyFormatuNum)) {
					field_SyFormatuNum = Language.ZeroStr(value, TableFKRejestry.format_SyFormatuNum);
					isDirty_SyFormatuNum = true;
					if (handler_SyFormatuNum != null) handler_SyFormatuNum(this, null);
				}
			}
		}
		
		public virtual object PrepareSyFormatuNum(string val) {
			return Storage.StringToDbString(val);
		}
		
		public virtual object PrepareSyFormatuNum(object val) {
			if (val == null) return null;
			return this.PrepareSyFormatuNum((string) val);
		}
		
		public virtual string FormatKonto {
			get {
				return TableFKRejestry.format_Konto;
			}
		}
		
		/// <summary>
		/// Account column, 30 characters wide in both the mask and the varchar(30) in CreateTable.
		/// </summary>
		public virtual string Konto {
			get {
				return field_Konto;
			}
			set {
				if (field_Konto != Language.ZeroStr(value, TableFKRejestry.format_Konto)) {
					field_Konto = Language.ZeroStr(value, TableFKRejestry.format_Konto);
					isDirty_Konto = true;
					if (handler_Konto != null) handler_Konto(this, null);
				}
			}
		}
		
		public virtual object PrepareKonto(string val) {
			return Storage.StringToDbString(val);
		}
		
		public virtual object PrepareKonto(object val) {
			if (val == null) return null;
			return this.PrepareKonto((string) val);
		}
		
		public virtual string FormatGrupaDok {
			get {
				return TableFKRejestry.format_GrupaDok;
			}
		}
		
		public virtual string GrupaDok {
			get {
				return field_GrupaDok;
			}
			set {
				if (field_GrupaDok != Language.ZeroStr(value, TableFKRejestry.format_GrupaDok)) {
					field_GrupaDok = Language.ZeroStr(value, TableFKRejestry.format_GrupaDok);
					isDirty_GrupaDok = true;
					if (handler_GrupaDok != null) handler_GrupaDok(this, null);
				}
			}
		}
		
		public virtual object PrepareGrupaDok(string val) {
			return Storage.StringToDbString(val);
		}
		
		public virtual object PrepareGrupaDok(object val) {
			if (val == null) return null;
			return this.PrepareGrupaDok((string) val);
		}
		
		public virtual string FormatStalaNum {
			get {
				return TableFKRejestry.format_StalaNum;
			}
		}
		
		public virtual string StalaNum {
			get {
				return field_StalaNum;
			}
			set {
				if (field_StalaNum != Language.ZeroStr(value, TableFKRejestry.format_StalaNum)) {
					field_StalaNum = Language.ZeroStr(value, TableFKRejestry.format_StalaNum);
					isDirty_StalaNum = true;
					if (handler_StalaNum != null) handler_StalaNum(this, null);
				}
			}
		}
		
		public virtual object PrepareStalaNum(string val) {
			return Storage.StringToDbString(val);
		}
		
		public virtual object PrepareStalaNum(object val) {
			if (val == null) return null;
			return this.PrepareStalaNum((string) val);
		}
		
		public virtual string FormatCzyDokVat {
			get {
				return TableFKRejestry.format_CzyDokVat;
			}
		}
		
		/// <summary>
		/// Bit column with the usual boolean path. The value flip sets isDirty_CzyDokVat and
		/// invokes its handler with null EventArgs.
		/// </summary>
		public virtual bool CzyDokVat {
			get {
				return this.field_CzyDokVat;
			}
			set {
				if (this.field_CzyDokVat != value) {
					this.field_CzyDokVat = value;
					this.isDirty_CzyDokVat = true;
					if (handler_CzyDokVat != null) handler_CzyDokVat(this, null);
				}
			}
		}
		
		public virtual string CzyDokVat_String {
			get {
				return Language.Str(this.CzyDokVat, TableFKRejestry.format_CzyDokVat);
			}
			set {
				this.CzyDokVat = Language.ValBool(value, TableFKRejestry.format_CzyDokVat, null, false);
			}
		}
		
		public virtual object PrepareCzyDokVat(bool val) {
			return Storage.BooleanToDbBit(val);
		}
		
		public virtual object PrepareCzyDokVat(object val) {
			if (val == null) return null;
			return this.PrepareCzyDokVat((bool) val);
		}
		
		public virtual string FormatJakieDokVat {
			get {
				return TableFKRejestry.format_JakieDokVat;
			}
		}
		
		public virtual string JakieDokVat {
			get {
				return field_JakieDokVat;
			}
			set {
				if (field_JakieDokVat != Language.ZeroStr(value, TableFKRejestry.format_JakieDokVat)) {
					field_JakieDokVat = Language.ZeroStr(value, TableFKRejestry.format_JakieDokVat);
					isDirty_JakieDokVat = true;
					if (handler_JakieDokVat != null) handler_JakieDokVat(this, null);
				}
			}
		}
		
		public virtual object PrepareJakieDokVat(string val) {
			return Storage.StringToDbString(val);
		}
		
		public virtual object PrepareJakieDokVat(object val) {
			if (val == null) return null;
			return this.PrepareJakieDokVat((string) val);
		}
		
		public virtual string FormatSyRejestruVat {
			get {
				return TableFKRejestry.format_SyRejestruVat;
			}
		}
		
		public virtual string SyRejestruVat {
			get {
				return field_SyRejestruVat;
			}
			set {
				if (field_SyRejestruVat != Language.ZeroStr(value, TableFKRejestry.format_SyRejestruVat)) {
					field_SyRejestruVat = Language.ZeroStr(value, TableFKRejestry.format_SyRejestruVat);
					isDirty_SyRejestruVat = true;
					if (handler_SyRejestruVat != null) handler_SyRejestruVat(this, null);
				}
			}
		}
		
		public virtual object PrepareSyRejestruVat(string val) {
			return Storage.StringToDbString(val);
		}
		
		public virtual object PrepareSyRejestruVat(object val) {
			if (val == null) return null;
			return this.PrepareSyRejestruVat((string) val);
		}
		
		public virtual string FormatTkursuBank {
			get {
				return TableFKRejestry.format_TkursuBank;
			}
		}
		
		public virtual string TkursuBank {
			get {
				return field_TkursuBank;
			}
			set {
				if (field_TkursuBank != Language.ZeroStr(value, TableFKRejestry.format_TkursuBank)) {
					field_TkursuBank = Language.ZeroStr(value, TableFKRejestry.format_TkursuBank);
					isDirty_TkursuBank = true;
					if (handler_TkursuBank != null) handler_TkursuBank(this, null);
				}
			}
		}
		
		public virtual object PrepareTkursuBank(string val) {
			return Storage.StringToDbString(val);
		}
		
		public virtual object PrepareTkursuBank(object val) {
			if (val == null) return null;
			return this.PrepareTkursuBank((string) val);
		}
		
		public virtual string FormatPozVat {
			get {
				return TableFKRejestry.format_PozVat;
			}
		}
		
		public virtual string PozVat {
			get {
				return field_PozVat;
			}
			set {
				if (field_PozVat != Language.ZeroStr(value, TableFKRejestry.format_PozVat)) {
					field_PozVat = Language.ZeroStr(value, TableFKRejestry.format_PozVat);
					isDirty_PozVat = true;
					if (handler_PozVat != null) handler_PozVat(this, null);
				}
			}
		}
		
		public virtual object PreparePozVat(string val) {
			return Storage.StringToDbString(val);
		}
		
		public virtual object PreparePozVat(object val) {
			if (val == null) return null;
			return this.PreparePozVat((string) val);
		}
		
		public virtual string FormatKomentarz512 {
			get {
				return TableFKRejestry.format_Komentarz512;
			}
		}
		
		/// <summary>
		/// The longest column, varchar(512) in CreateTable. Its value is normalized against the
		/// long mask before each comparison, so a large text is processed twice per assignment.
		/// </summary>
		public virtual string Komentarz512 {
			get {
				return field_Komentarz512;
			}
			set {
				if (field_Komentarz512 != Language.ZeroStr(value, TableFKRejestry.format_Komentarz512)) {
					field_Komentarz512 = Language.ZeroStr(value, TableFKRejestry.format_Komentarz512);
					isDirty_Komentarz512 = true;
					if (handler_Komentarz512 != null) handler_Komentarz512(this, null);
				}
			}
		}
		
		public virtual object PrepareKomentarz512(string val) {
			return Storage.StringToDbString(val);
		}
		
		public virtual object PrepareKomentarz512(object val) {
			if (val == null) return null;
			return this.PrepareKomentarz512((string) val);
		}
		
		public virtual string FormatOperZaloz {
			get {
				return TableFKRejestry.format_OperZaloz;
			}
		}
		
		/// <summary>
		/// Ten-character text column. It is written only when it is dirty on Update, but always on
		/// Insert.
		/// </summary>
		public virtual string OperZaloz {
			get {
				return field_OperZaloz;
			}
			set {
				if (field_OperZaloz != Language.ZeroStr(value, TableFKRejestry.format_OperZaloz)) {
					field_OperZaloz = Language.ZeroStr(value, TableFKRejestry.format_OperZaloz);
					isDirty_OperZaloz = true;
					if (handler_OperZaloz != null) handler_OperZaloz(this, null);
				}
			}
		}
		
		public virtual object PrepareOperZaloz(string val) {
			return Storage.StringToDbString(val);
		}
		
		public virtual object PrepareOperZaloz(object val) {
			if (val == null) return null;
			return this.PrepareOperZaloz((string) val);
		}
		
		public virtual string FormatDataCzasZaloz {
			get {
				return TableFKRejestry.format_DataCzasZaloz;
			}
		}
		
		/// <summary>
		/// DateTime setter compares with DateTime inequality, so a value that differs only in its
		/// time part still counts as a change.
		/// </summary>
		public virtual DateTime DataCzasZaloz {
			get {
				return this.field_DataCzasZaloz;
			}
			set {
				if (this.field_DataCzasZaloz != value) {
					this.field_DataCzasZaloz = value;
					this.isDirty_DataCzasZaloz = true;
					if (handler_DataCzasZaloz != null) handler_DataCzasZaloz(this, null);
				}
			}
		}
		
		/// <summary>
		/// Formats and parses through the DD/MM/YYYY mask with Language.Str and Language.DVal. The
		/// parsed result goes through the DataCzasZaloz setter.
		/// </summary>
		public virtual string DataCzasZaloz_String {
			get {
				return Language.Str(this.DataCzasZaloz, TableFKRejestry.format_DataCzasZaloz);
			}
			set {
				this.DataCzasZaloz = Language.DVal(value, TableFKRejestry.format_DataCzasZaloz);
			}
		}
		
		/// <summary>
		/// Converts with DateToDbDate, the same conversion Insert and Update use for the datetime
		/// columns.
		/// </summary>
		public virtual object PrepareDataCzasZaloz(DateTime val) {
			return Storage.DateToDbDate(val);
		}
		
		public virtual object PrepareDataCzasZaloz(object val) {
			if (val == null) return null;
			return this.PrepareDataCzasZaloz((DateTime) val);
		}
		
		public virtual string FormatOper {
			get {
				return TableFKRejestry.format_Oper;
			}
		}
		
		/// <summary>
		/// Ten-character text column that sits next to DataCzas in the column list. Its handling is
		/// the same as OperZaloz.
		/// </summary>
		public virtual string Oper {
			get {
				return field_Oper;
			}
			set {
				if (field_Oper != Language.ZeroStr(value, TableFKRejestry.format_Oper)) {
					field_Oper = Language.ZeroStr(value, TableFKRejestry.format_Oper);
					isDirty_Oper = true;
					if (handler_Oper != null) handler_Oper(this, null);
				}
			}
		}
		
		public virtual object PrepareOper(string val) {
			return Storage.StringToDbString(val);
		}
		
		public virtual object PrepareOper(object val) {
			if (val == null) return null;
			return this.PrepareOper((string) val);
		}
		
		public virtual string FormatDataCzas {
			get {
				return TableFKRejestry.format_DataCzas;
			}
		}
		
		/// <summary>
		/// Same change test as DataCzasZaloz. Any difference in date or time marks the column
		/// dirty.
		/// </summary>
		public virtual DateTime DataCzas {
			get {
				return this.field_DataCzas;
			}
			set {
				if (this.field_DataCzas != value) {
					this.field_DataCzas = value;
					this.isDirty_DataCzas = true;
					if (handler_DataCzas != null) handler_DataCzas(this, null);
				}
			}
		}
		
		/// <summary>
		/// Text form of DataCzas, with the same mask and DVal parsing as DataCzasZaloz_String.
		/// </summary>
		public virtual string DataCzas_String {
			get {
				return Language.Str(this.DataCzas, TableFKRejestry.format_DataCzas);
			}
			set {
				this.DataCzas = Language.DVal(value, TableFKRejestry.format_DataCzas);
			}
		}
		
		public virtual object PrepareDataCzas(DateTime val) {
			return Storage.DateToDbDate(val);
		}
		
		/// <summary>
		/// A null input gives null. Anything else must be a boxed DateTime or the unbox throws
		/// InvalidCastException.
		/// </summary>
		public virtual object PrepareDataCzas(object val) {
			if (val == null) return null;
			return this.PrepareDataCzas((DateTime) val);
		}
		
		/// <summary>
		/// Registers OkresO with the FieldStack under the table name FKRejestry and four delegates.
		/// The getter and setter go through the property, so they normalize, dirty and notify. The
		/// third writes field_OkresO directly with no dirty flag or event. The fourth reports the
		/// dirty flag. Each cast from object throws if the value has the wrong type.
		/// </summary>
		public virtual void RegisterOkresO(FieldStack reflect) {
			reflect.Register("OkresO", "FKRejestry", typeof(int), 
				delegate() { return OkresO; }, 
				delegate(object val) { OkresO = (int) val; }, 
				delegate(object val) { this.field_OkresO = (int) val; }, 
				delegate() { return isDirty_OkresO; });
		}
		
		/// <summary>
		/// Same four-delegate registration. The direct writer stores the string exactly as given,
		/// with no ZeroStr normalization, unlike the property setter.
		/// </summary>
		public virtual void RegisterRdRejestru(FieldStack reflect) {
			reflect.Register("RdRejestru", "FKRejestry", typeof(string), 
				delegate() { return RdRejestru; }, 
				delegate(object val) { RdRejestru = (string) val; }, 
				delegate(object val) { this.field_RdRejestru = (string) val; }, 
				delegate() { return isDirty_RdRejestru; });
		}
		
		public virtual void RegisterSyRejestru(FieldStack reflect) {
			reflect.Register("SyRejestru", "FKRejestry", typeof(string), 
				delegate() { return SyRejestru; }, 
				delegate(object val) { SyRejestru = (string) val; }, 
				delegate(object val) { this.field_SyRejestru = (string) val; }, 
				delegate() { return isDirty_SyRejestru; });
		}
		
		public virtual void RegisterRdDziennika(FieldStack reflect) {
			reflect.Register("RdDziennika", "FKRejestry", typeof(string), 
				delegate() { return RdDziennika; }, 
				delegate(object val) { RdDziennika = (string) val; }, 
				delegate(object val) { this.field_RdDziennika = (string) val; }, 
				delegate() { return isDirty_RdDziennika; });
		}
		
		public virtual void RegisterNzRejestru(FieldStack reflect) {
			reflect.Register("NzRejestru", "FKRejestry", typeof(string), 
				delegate() { return NzRejestru; }, 
				delegate(object val) { NzRejestru = (string) val; }, 
				delegate(object val) { this.field_NzRejestru = (string) val; }, 
				delegate() { return isDirty_NzRejestru; });
		}
		
		/// <summary>
		/// Boolean registration: the values pass through the delegates as boxed bool and are
		/// unboxed with a direct cast.
		/// </summary>
		public virtual void RegisterCzyRejWgObiektow(FieldStack reflect) {
			reflect.Register("CzyRejWgObiektow", "FKRejestry", typeof(bool), 
				delegate() { return CzyRejWgObiektow; }, 
				delegate(object val) { CzyRejWgObiektow = (bool) val; }, 
				delegate(object val) { this.field_CzyRejWgObiektow = (bool) val; }, 
				delegate() { return isDirty_CzyRejWgObiektow; });
		}
		
		public virtual void RegisterSySlow(FieldStack reflect) {
			reflect.Register("SySlow", "FKRejestry", typeof(string), 
				delegate() { return SySlow; }, 
				delegate(object val) { SySlow = (string) val; }, 
				delegate(object val) { this.field_SySlow = (string) val; }, 
				delegate() { return isDirty_SySlow; });
		}
		
		public virtual void RegisterJakWaluta(FieldStack reflect) {
			reflect.Register("JakWaluta", "FKRejestry", typeof(string), 
				delegate() { return JakWaluta; }, 
				delegate(object val) { JakWaluta = (string) val; }, 
				delegate(object val) { this.field_JakWaluta = (string) val; }, 
				delegate() { return isDirty_JakWaluta; });
		}
		
		public virtual void RegisterSyWaluty(FieldStack reflect) {
			reflect.Register("SyWaluty", "FKRejestry", typeof(string), 
				delegate() { return SyWaluty; }, 
				delegate(object val) { SyWaluty = (string) val; }, 
				delegate(object val) { this.field_SyWaluty = (string) val; }, 
				delegate() { return isDirty_SyWaluty; });
		}
		
		public virtual void RegisterSyFunKwVat(FieldStack reflect) {
			reflect.Register("SyFunKwVat", "FKRejestry", typeof(string), 
				delegate() { return SyFunKwVat; }, 
				delegate(object val) { SyFunKwVat = (string) val; }, 
				delegate(object val) { this.field_SyFunKwVat = (string) val; }, 
				delegate() { return isDirty_SyFunKwVat; });
		}
		
		public virtual void RegisterCzyZakupOpiNie(FieldStack reflect) {
			reflect.Register("CzyZakupOpiNie", "FKRejestry", typeof(bool), 
				delegate() { return CzyZakupOpiNie; }, 
				delegate(object val) { CzyZakupOpiNie = (bool) val; }, 
				delegate(object val) { this.field_CzyZakupOpiNie = (bool) val; }, 
				delegate() { return isDirty_CzyZakupOpiNie; });
		}
		
		public virtual void RegisterCzySumaZbVat(FieldStack reflect) {
			reflect.Register("CzySumaZbVat", "FKRejestry", typeof(bool), 
				delegate() { return CzySumaZbVat; }, 
				delegate(object val) { CzySumaZbVat = (bool) val; }, 
				delegate(object val) { this.field_CzySumaZbVat = (bool) val; }, 
				delegate() { return isDirty_CzySumaZbVat; });
		}
		
		public virtual void RegisterJakKsDokument(FieldStack reflect) {
			reflect.Register("JakKsDokument", "FKRejestry", typeof(string), 
				delegate() { return JakKsDokument; }, 
				delegate(object val) { JakKsDokument = (string) val; }, 
				delegate(object val) { this.field_JakKsDokument = (string) val; }, 
				delegate() { return isDirty_JakKsDokument; });
		}
		
		public virtual void RegisterSyAutoDekret(FieldStack reflect) {
			reflect.Register("SyAutoDekret", "FKRejestry", typeof(string), 
				delegate() { return SyAutoDekret; }, 
				delegate(object val) { SyAutoDekret = (string) val; }, 
				delegate(object val) { this.field_SyAutoDekret = (string) val; }, 
				delegate() { return isDirty_SyAutoDekret; });
		}
		
		public virtual void RegisterJakNumeracja(FieldStack reflect) {
			reflect.Register("JakNumeracja", "FKRejestry", typeof(string), 
				delegate() { return JakNumeracja; }, 
				delegate(object val) { JakNumeracja = (string) val; }, 
				delegate(object val) { this.field_JakNumeracja = (string) val; }, 
				delegate() { return isDirty_JakNumeracja; });
		}
		
		public virtual void RegisterJakOkresNum(FieldStack reflect) {
			reflect.Register("JakOkresNum", "FKRejestry", typeof(string), 
				delegate() { return JakOkresNum; }, 
				delegate(object val) { JakOkresNum = (string) val; }, 
				delegate(object val) { this.field_JakOkresNum = (string) val; }, 
				delegate() { return isDirty_JakOkresNum; });
		}
		
		public virtual void RegisterSyFormatuNum(FieldStack reflect) {
			reflect.Register("SyFormatuNum", "FKRejestry", typeof(string), 
				delegate() { return SyFormatuNum; }, 
				delegate(object val) { SyFormatuNum = (string) val; }, 
				delegate(object val) { this.field_SyFormatuNum = (string) val; }, 
				delegate() { return isDirty_SyFormatuNum; });
		}
		
		public virtual void RegisterKonto(FieldStack reflect) {
			reflect.Register("Konto", "FKRejestry", typeof(string), 
				delegate() { return Konto; }, 
				delegate(object val) { Konto = (string) val; }, 
				delegate(object val) { this.field_Konto = (string) val; }, 
				delegate() { return isDirty_Konto; });
		}
		
		public virtual void RegisterGrupaDok(FieldStack reflect) {
			reflect.Register("GrupaDok", "FKRejestry", typeof(string), 
				delegate() { return GrupaDok; }, 
				delegate(object val) { GrupaDok = (string) val; }, 
				delegate(object val) { this.field_GrupaDok = (string) val; }, 
				delegate() { return isDirty_GrupaDok; });
		}
		
		public virtual void RegisterStalaNum(FieldStack reflect) {
			reflect.Register("StalaNum", "FKRejestry", typeof(string), 
				delegate() { return StalaNum; }, 
				delegate(object val) { StalaNum = (string) val; }, 
				delegate(object val) { this.field_StalaNum = (string) val; }, 
				delegate() { return isDirty_StalaNum; });
		}
		
		public virtual void RegisterCzyDokVat(FieldStack reflect) {
			reflect.Register("CzyDokVat", "FKRejestry", typeof(bool), 
				delegate() { return CzyDokVat; }, 
				delegate(object val) { CzyDokVat = (bool) val; }, 
				delegate(object val) { this.field_CzyDokVat = (bool) val; }, 
				delegate() { return isDirty_CzyDokVat; });
		}
		
		public virtual void RegisterJakieDokVat(FieldStack reflect) {
			reflect.Register("JakieDokVat", "FKRejestry", typeof(string), 
				delegate() { return JakieDokVat; }, 
				delegate(object val) { JakieDokVat = (string) val; }, 
				delegate(object val) { this.field_JakieDokVat = (string) val; }, 
				delegate() { return isDirty_JakieDokVat; });
		}
		
		public virtual void RegisterSyRejestruVat(FieldStack reflect) {
			reflect.Register("SyRejestruVat", "FKRejestry", typeof(string), 
				delegate() { return SyRejestruVat; }, 
				delegate(object val) { SyRejestruVat = (string) val; }, 
				delegate(object val) { this.field_SyRejestruVat = (string) val; }, 
				delegate() { return isDirty_SyRejestruVat; });
		}
		
		public virtual void RegisterTkursuBank(FieldStack reflect) {
			reflect.Register("TkursuBank", "FKRejestry", typeof(string), 
				delegate() { return TkursuBank; }, 
				delegate(object val) { TkursuBank = (string) val; }, 
				delegate(object val) { this.field_TkursuBank = (string) val; }, 
				delegate() { return isDirty_TkursuBank; });
		}
		
		public virtual void RegisterPozVat(FieldStack reflect) {
			reflect.Register("PozVat", "FKRejestry", typeof(string), 
				delegate() { return PozVat; }, 
				delegate(object val) { PozVat = (string) val; }, 
				delegate(object val) { this.field_PozVat = (string) val; }, 
				delegate() { return isDirty_PozVat; });
		}
		
		public virtual void RegisterKomentarz512(FieldStack reflect) {
			reflect.Register("Komentarz512", "FKRejestry", typeof(string), 
				delegate() { return Komentarz512; }, 
				delegate(object val) { Komentarz512 = (string) val; }, 
				delegate(object val) { this.field_Komentarz512 = (string) val; }, 
				delegate() { return isDirty_Komentarz512; });
		}
		
		public virtual void RegisterOperZaloz(FieldStack reflect) {
			reflect.Register("OperZaloz", "FKRejestry", typeof(string), 
				delegate() { return OperZaloz; }, 
				delegate(object val) { OperZaloz = (string) val; }, 
				delegate(object val) { this.field_OperZaloz = (string) val; }, 
				delegate() { return isDirty_OperZaloz; });
		}
		
		/// <summary>
		/// DateTime registration. The direct writer skips the change comparison, so it never marks
		/// DataCzasZaloz dirty even when the date changes.
		/// </summary>
		public virtual void RegisterDataCzasZaloz(FieldStack reflect) {
			reflect.Register("DataCzasZaloz", "FKRejestry", typeof(DateTime), 
				delegate() { return DataCzasZaloz; }, 
				delegate(object val) { DataCzasZaloz = (DateTime) val; }, 
				delegate(object val) { this.field_DataCzasZaloz = (DateTime) val; }, 
				delegate() { return isDirty_DataCzasZaloz; });
		}
		
		public virtual void RegisterOper(FieldStack reflect) {
			reflect.Register("Oper", "FKRejestry", typeof(string), 
				delegate() { return Oper; }, 
				delegate(object val) { Oper = (string) val; }, 
				delegate(object val) { this.field_Oper = (string) val; }, 
				delegate() { return isDirty_Oper; });
		}
		
		public virtual void RegisterDataCzas(FieldStack reflect) {
			reflect.Register("DataCzas", "FKRejestry", typeof(DateTime), 
				delegate() { return DataCzas; }, 
				delegate(object val) { DataCzas = (DateTime) val; }, 
				delegate(object val) { this.field_DataCzas = (DateTime) val; }, 
				delegate() { return isDirty_DataCzas; });
		}

		/// <summary>
		/// Logical database name passed to every DataEngine this class creates.
		/// </summary>
		private static string databaseName = "FKSQL";
		private static string origSourceName = "FKRejestry";
		/// <summary>
		/// A stack of substitute table names, static and so shared by every instance. While it has
		/// entries, all SQL built by any instance targets the top entry instead of FKRejestry.
		/// </summary>
		private static List<string> tempSourceName = new List<string>();
		
		private string SourceName {
			get {
				// The last entry is used, so the most recently pushed name wins. Only when the
				// list is empty does the real table name apply.
				if (tempSourceName.Count > 0) return tempSourceName[tempSourceName.Count - 1];
				return TableFKRejestry.origSourceName;
			}
		}

		/// <summary>
		/// Every SQL statement here embeds the table name through MakeSafeName. The one exception
		/// is the quoted literal in CreateTable's INFORMATION_SCHEMA check, which uses the
		/// unwrapped name.
		/// </summary>
		private string SQLSafeSourceName {
			get {
				return DataEngine.MakeSafeName(this.SourceName);
			}
		}

		/// <summary>
		/// Always returns the real table name, even while a substitute is pushed with SetSource.
		/// </summary>
		public virtual string GetName() {
			return TableFKRejestry.origSourceName;
		}

		public virtual string GetDatabase() {
			return TableFKRejestry.databaseName;
		}
		
		/// <summary>
		/// Builds the column list in the same order as the INSERT statement. Text widths come from
		/// each mask's character count, and bit, smallint and datetime types are fixed. All 30
		/// columns are declared not null.
		/// </summary>
		public virtual List<SqlColumn> GetStructure() {
			List<SqlColumn> cols = new List<SqlColumn>();
			cols.Add(new SqlColumn("OkresO", "smallint not null", "OkresO"));
			// Two-character mask, so the declaration is varchar(2), matching CreateTable.
			cols.Add(new SqlColumn("RdRejestru", "varchar(" + TableFKRejestry.format_RdRejestru.Length + ") not null", "RdRejestru"));
			cols.Add(new SqlColumn("SyRejestru", "varchar(" + TableFKRejestry.format_SyRejestru.Length + ") not null", "SyRejestru"));
			// Single-character codes are declared as char, not varchar, with a width of 1 from the
			// mask.
			cols.Add(new SqlColumn("RdDziennika", "char(" + TableFKRejestry.format_RdDziennika.Length + ") not null", "RdDziennika"));
			cols.Add(new SqlColumn("NzRejestru", "varchar(" + TableFKRejestry.format_NzRejestru.Length + ") not null", "NzRejestru"));
			// Boolean columns ignore their five-character text mask and are declared bit.
			cols.Add(new SqlColumn("CzyRejWgObiektow", "bit not null", "CzyRejWgObiektow"));
			cols.Add(new SqlColumn("SySlow", "varchar(" + TableFKRejestry.format_SySlow.Length + ") not null", "SySlow"));
			cols.Add(new SqlColumn("JakWaluta", "char(" + TableFKRejestry.format_JakWaluta.Length + ") not null", "JakWaluta"));
			cols.Add(new SqlColumn("SyWaluty", "varchar(" + TableFKRejestry.format_SyWaluty.Length + ") not null", "SyWaluty"));
			cols.Add(new SqlColumn("SyFunKwVat", "varchar(" + TableFKRejestry.format_SyFunKwVat.Length + ") not null", "SyFunKwVat"));
			cols.Add(new SqlColumn("CzyZakupOpiNie", "bit not null", "CzyZakupOpiNie"));
			cols.Add(new SqlColumn("CzySumaZbVat", "bit not null", "CzySumaZbVat"));
			cols.Add(new SqlColumn("JakKsDokument", "char(" + TableFKRejestry.format_JakKsDokument.Length + ") not null", "JakKsDokument"));
			cols.Add(new SqlColumn("SyAutoDekret", "varchar(" + TableFKRejestry.format_SyAutoDekret.Length + ") not null", "SyAutoDekret"));
			cols.Add(new SqlColumn("JakNumeracja", "char(" + TableFKRejestry.format_JakNumeracja.Length + ") not null", "JakNumeracja"));
			cols.Add(new SqlColumn("JakOkresNum", "char(" + TableFKRejestry.format_JakOkresNum.Length + ") not null", "JakOkresNum"));
			cols.Add(new SqlColumn("SyFormatuNum", "varchar(" + TableFKRejestry.format_SyFormatuNum.Length + ") not null", "SyFormatuNum"));
			cols.Add(new SqlColumn("Konto", "varchar(" + TableFKRejestry.format_Konto.Length + ") not null", "Konto"));
			cols.Add(new SqlColumn("GrupaDok", "varchar(" + TableFKRejestry.format_GrupaDok.Length + ") not null", "GrupaDok"));
			cols.Add(new SqlColumn("StalaNum", "varchar(" + TableFKRejestry.format_StalaNum.Length + ") not null", "StalaNum"));
			cols.Add(new SqlColumn("CzyDokVat", "bit not null", "CzyDokVat"));
			cols.Add(new SqlColumn("JakieDokVat", "char(" + TableFKRejestry.format_JakieDokVat.Length + ") not null", "JakieDokVat"));
			cols.Add(new SqlColumn("SyRejestruVat", "varchar(" + TableFKRejestry.format_SyRejestruVat.Length + ") not null", "SyRejestruVat"));
			cols.Add(new SqlColumn("TkursuBank", "varchar(" + TableFKRejestry.format_TkursuBank.Length + ") not null", "TkursuBank"));
			cols.Add(new SqlColumn("PozVat", "varchar(" + TableFKRejestry.format_PozVat.Length + ") not null", "PozVat"));
			cols.Add(new SqlColumn("Komentarz512", "varchar(" + TableFKRejestry.format_Komentarz512.Length + ") not null", "Komentarz512"));
			cols.Add(new SqlColumn("OperZaloz", "varchar(" + TableFKRejestry.format_OperZaloz.Length + ") not null", "OperZaloz"));
			// Date columns are declared datetime regardless of their DD/MM/YYYY text mask.
			cols.Add(new SqlColumn("DataCzasZaloz", "datetime not null", "DataCzasZaloz"));
			cols.Add(new SqlColumn("Oper", "varchar(" + TableFKRejestry.format_Oper.Length + ") not null", "Oper"));
			cols.Add(new SqlColumn("DataCzas", "datetime not null", "DataCzas"));
			return cols;
		}

		/// <summary>
		/// Combines all 30 flags with OR. The result is true if any single column changed since the
		/// last ResetDirty, including changes made by Read methods during loading.
		/// </summary>
		public virtual bool IsDirty() {
			bool dirty = false;
			dirty = dirty || this.isDirty_OkresO;
			dirty = dirty || this.isDirty_RdRejestru;
			dirty = dirty || this.isDirty_SyRejestru;
			dirty = dirty || this.isDirty_RdDziennika;
			dirty = dirty || this.isDirty_NzRejestru;
			dirty = dirty || this.isDirty_CzyRejWgObiektow;
			dirty = dirty || this.isDirty_SySlow;
			dirty = dirty || this.isDirty_JakWaluta;
			dirty = dirty || this.isDirty_SyWaluty;
			dirty = dirty || this.isDirty_SyFunKwVat;
			dirty = dirty || this.isDirty_CzyZakupOpiNie;
			dirty = dirty || this.isDirty_CzySumaZbVat;
			dirty = dirty || this.isDirty_JakKsDokument;
			dirty = dirty || this.isDirty_SyAutoDekret;
			dirty = dirty || this.isDirty_JakNumeracja;
			dirty = dirty || this.isDirty_JakOkresNum;
			dirty = dirty || this.isDirty_SyFormatuNum;
			dirty = dirty || this.isDirty_Konto;
			dirty = dirty || this.isDirty_GrupaDok;
			dirty = dirty || this.isDirty_StalaNum;
			dirty = dirty || this.isDirty_CzyDokVat;
			dirty = dirty || this.isDirty_JakieDokVat;
			dirty = dirty || this.isDirty_SyRejestruVat;
			dirty = dirty || this.isDirty_TkursuBank;
			dirty = dirty || this.isDirty_PozVat;
			dirty = dirty || this.isDirty_Komentarz512;
			dirty = dirty || this.isDirty_OperZaloz;
			dirty = dirty || this.isDirty_DataCzasZaloz;
			dirty = dirty || this.isDirty_Oper;
			dirty = dirty || this.isDirty_DataCzas;
			return dirty;
		}

		/// <summary>
		/// Clears all 30 flags. It does not touch the field values, the identity or the event
		/// handlers. Call it after loading or saving when the current values should count as
		/// unchanged.
		/// </summary>
		public virtual void ResetDirty() {
			this.isDirty_OkresO = false;
			this.isDirty_RdRejestru = false;
			this.isDirty_SyRejestru = false;
			this.isDirty_RdDziennika = false;
			this.isDirty_NzRejestru = false;
			this.isDirty_CzyRejWgObiektow = false;
			this.isDirty_SySlow = false;
			this.isDirty_JakWaluta = false;
			this.isDirty_SyWaluty = false;
			this.isDirty_SyFunKwVat = false;
			this.isDirty_CzyZakupOpiNie = false;
			this.isDirty_CzySumaZbVat = false;
			this.isDirty_JakKsDokument = false;
			this.isDirty_SyAutoDekret = false;
			this.isDirty_JakNumeracja = false;
			this.isDirty_JakOkresNum = false;
			this.isDirty_SyFormatuNum = false;
			this.isDirty_Konto = false;
			this.isDirty_GrupaDok = false;
			this.isDirty_StalaNum = false;
			this.isDirty_CzyDokVat = false;
			this.isDirty_JakieDokVat = false;
			this.isDirty_SyRejestruVat = false;
			this.isDirty_TkursuBank = false;
			this.isDirty_PozVat = false;
			this.isDirty_Komentarz512 = false;
			this.isDirty_OperZaloz = false;
			this.isDirty_DataCzasZaloz = false;
			this.isDirty_Oper = false;
			this.isDirty_DataCzas = false;
		}

		/// <summary>
		/// Pushes a substitute table name. Every instance uses it until a matching ResetSource pops
		/// it, and nested pushes stack, with the newest winning.
		/// </summary>
		public static void SetSource(string source) {
			TableFKRejestry.tempSourceName.Add(source);
		}
		
		/// <summary>
		/// Pops the most recent substitute. On an empty stack, RemoveAt(-1) throws
		/// ArgumentOutOfRangeException, so each call needs an earlier SetSource.
		/// </summary>
		public static void ResetSource() {
			TableFKRejestry.tempSourceName.RemoveAt(TableFKRejestry.tempSourceName.Count - 1);
		}

		/// <summary>
		/// Stored only. It takes effect the next time GetSource builds a DataEngine, so call it
		/// before GetSource.
		/// </summary>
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
		/// Builds a query engine from the stored field list, the current safe table name, the
		/// filter and the order. The substitute name on top of the stack at this moment is the one
		/// used.
		/// </summary>
		public virtual DataEngine GetSource() {
			DataEngine data = new DataEngine(TableFKRejestry.databaseName, this.fields, this.SQLSafeSourceName, this.whereFilter, this.order);
			return data;
		}

		/// <summary>
		/// Only one key ordering is defined, which GetKey returns.
		/// </summary>
		public virtual int KeyCount() {
			return 1;
		}

		/// <summary>
		/// Every keyNumber, not just 1, returns the OkresO, SyRejestru ordering. normalOrder false
		/// reverses both columns, giving "OkresO DESC, SyRejestru DESC".
		/// </summary>
		public virtual string GetKey(int keyNumber, bool normalOrder) {
			switch (keyNumber) {
				case 1:
					return normalOrder ? "OkresO, SyRejestru" : "OkresO DESC, SyRejestru DESC";
				default:
					return normalOrder ? "OkresO, SyRejestru" : "OkresO DESC, SyRejestru DESC";
			}
		}

		/// <summary>
		/// Creates the table only if INFORMATION_SCHEMA has no table with the current source name.
		/// The existence test compares only TABLE_NAME, so a table of that name in any schema
		/// prevents creation.
		/// </summary>
		public virtual void CreateTable() {
			string database = TableFKRejestry.databaseName;
			// Single quotes in the name are doubled for the string literal, so O'x becomes O''x.
			// The column list is written out literally and does not read the format masks, so
			// widths must be kept in step with them by hand.
			DataEngine data = new DataEngine(database, "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='" + this.SourceName.Replace("'", "''") + "') CREATE TABLE " + this.SQLSafeSourceName + " (OkresO smallint not null, RdRejestru varchar(2) not null, SyRejestru varchar(6) not null, RdDziennika char(1) not null, NzRejestru varchar(35) not null, CzyRejWgObiektow bit not null, SySlow varchar(3) not null, JakWaluta char(1) not null, SyWaluty varchar(3) not null, SyFunKwVat varchar(10) not null, CzyZakupOpiNie bit not null, CzySumaZbVat bit not null, JakKsDokument char(1) not null, SyAutoDekret varchar(15) not null, JakNumeracja char(1) not null, JakOkresNum char(1) not null, SyFormatuNum varchar(15) not null, Konto varchar(30) not null, GrupaDok varchar(6) not null, StalaNum varchar(4) not null, CzyDokVat bit not null, JakieDokVat char(1) not null, SyRejestruVat varchar(6) not null, TkursuBank varchar(8) not null, PozVat varchar(5) not null, Komentarz512 varchar(512) not null, OperZaloz varchar(10) not null, DataCzasZaloz datetime not null, Oper varchar(10) not null, DataCzas datetime not null)");
			// Runs the combined existence check and create as one batch. An existing table is left
			// untouched, including its columns.
			data.Execute();
		}

		/// <summary>
		/// Returns true when either key part is missing, meaning the object is not yet tied to a
		/// stored row. Write relies on this to send such objects to Insert.
		/// </summary>
		public virtual bool HasIdentity() {
			return ((!(this.identityOkresO != null)) || this.identitySyRejestru == null);
		}

		/// <summary>
		/// Chooses by the held identity, not by the dirty flags. A loaded row with no changes still
		/// goes to Update, which then sends nothing.
		/// </summary>
		public virtual void Write() {
			if (this.HasIdentity()) {
				Insert();
			} else {
				Update();
			}
		}
		
		/// <summary>
		/// Inserts every column, dirty or not, using parameters named like the columns.
		/// </summary>
		public virtual void Insert() {
			DataEngine data = new DataEngine(TableFKRejestry.databaseName, "INSERT INTO " + this.SQLSafeSourceName + " (OkresO, RdRejestru, SyRejestru, RdDziennika, NzRejestru, CzyRejWgObiektow, SySlow, JakWaluta, SyWaluty, SyFunKwVat, CzyZakupOpiNie, CzySumaZbVat, JakKsDokument, SyAutoDekret, JakNumeracja, JakOkresNum, SyFormatuNum, Konto, GrupaDok, StalaNum, CzyDokVat, JakieDokVat, SyRejestruVat, TkursuBank, PozVat, Komentarz512, OperZaloz, DataCzasZaloz, Oper, DataCzas) VALUES (@OkresO, @RdRejestru, @SyRejestru, @RdDziennika, @NzRejestru, @CzyRejWgObiektow, @SySlow, @JakWaluta, @SyWaluty, @SyFunKwVat, @CzyZakupOpiNie, @CzySumaZbVat, @JakKsDokument, @SyAutoDekret, @JakNumeracja, @JakOkresNum, @SyFormatuNum, @Konto, @GrupaDok, @StalaNum, @CzyDokVat, @JakieDokVat, @SyRejestruVat, @TkursuBank, @PozVat, @Komentarz512, @OperZaloz, @DataCzasZaloz, @Oper, @DataCzas); SELECT SCOPE_IDENTITY();");
			// The int is narrowed to the smallint parameter. Outside a checked context, values
			// beyond the short range wrap, so 40000 becomes -25536.
			data.AddKnown("OkresO", (short) this.OkresO);
			data.AddKnown("RdRejestru", Storage.StringToDbString(this.RdRejestru));
			data.AddKnown("SyRejestru", Storage.StringToDbString(this.SyRejestru));
			data.AddKnown("RdDziennika", Storage.StringToDbString(this.RdDziennika));
			data.AddKnown("NzRejestru", Storage.StringToDbString(this.NzRejestru));
			data.AddKnown("CzyRejWgObiektow", Storage.BooleanToDbBit(this.CzyRejWgObiektow));
			data.AddKnown("SySlow", Storage.StringToDbString(this.SySlow));
			data.AddKnown("JakWaluta", Storage.StringToDbString(this.JakWaluta));
			data.AddKnown("SyWaluty", Storage.StringToDbString(this.SyWaluty));
			data.AddKnown("SyFunKwVat", Storage.StringToDbString(this.SyFunKwVat));
			data.AddKnown("CzyZakupOpiNie", Storage.BooleanToDbBit(this.CzyZakupOpiNie));
			data.AddKnown("CzySumaZbVat", Storage.BooleanToDbBit(this.CzySumaZbVat));
			data.AddKnown("JakKsDokument", Storage.StringToDbString(this.JakKsDokument));
			data.AddKnown("SyAutoDekret", Storage.StringToDbString(this.SyAutoDekret));
			data.AddKnown("JakNumeracja", Storage.StringToDbString(this.JakNumeracja));
			data.AddKnown("JakOkresNum", Storage.StringToDbString(this.JakOkresNum));
			data.AddKnown("SyFormatuNum", Storage.StringToDbString(this.SyFormatuNum));
			data.AddKnown("Konto", Storage.StringToDbString(this.Konto));
			data.AddKnown("GrupaDok", Storage.StringToDbString(this.GrupaDok));
			data.AddKnown("StalaNum", Storage.StringToDbString(this.StalaNum));
			data.AddKnown("CzyDokVat", Storage.BooleanToDbBit(this.CzyDokVat));
			data.AddKnown("JakieDokVat", Storage.StringToDbString(this.JakieDokVat));
			data.AddKnown("SyRejestruVat", Storage.StringToDbString(this.SyRejestruVat));
			data.AddKnown("TkursuBank", Storage.StringToDbString(this.TkursuBank));
			data.AddKnown("PozVat", Storage.StringToDbString(this.PozVat));
			data.AddKnown("Komentarz512", Storage.StringToDbString(this.Komentarz512));
			data.AddKnown("OperZaloz", Storage.StringToDbString(this.OperZaloz));
			data.AddKnown("DataCzasZaloz", Storage.DateToDbDate(this.DataCzasZaloz));
			data.AddKnown("Oper", Storage.StringToDbString(this.Oper));
			data.AddKnown("DataCzas", Storage.DateToDbDate(this.DataCzas));
			// The statement is handed to InitSource here, not Execute as in Update and Delete.
			data.InitSource();
			// After the insert the current OkresO and SyRejestru become the identity, so the next
			// Write goes to Update. The dirty flags stay set, so that Update resends the changed
			// columns unless ResetDirty is called first.
			this.UpdateIdentity();
		}
		
		public virtual void Update() {
			DataEngine data = new DataEngine(TableFKRejestry.databaseName);
			// Without a full identity there is no row to target, so the method returns quietly and
			// sends nothing.
			if (this.identityOkresO == null || this.identitySyRejestru == null) return;
			StringBuilder sql = new StringBuilder();
			// Each dirty column adds one parameter and one "col=@col" clause, with a comma only
			// after the first clause. The value is also copied into the bound view row when there
			// is one.
			if (this.isDirty_OkresO) {
				object val = (short) this.OkresO;
				data.AddKnown("OkresO", val);
				if (sql.Length > 0) sql.Append(", ");
				sql.Append("OkresO=@OkresO");
				// The view row gets the same database-ready value that goes into the parameter, so
				// the view shows the converted form, such as the short for OkresO.
				if (this.dataRowView != null) this.dataRowView["OkresO"] = val;
			}
			if (this.isDirty_RdRejestru) {
				object val = Storage.StringToDbString(this.RdRejestru);
				data.AddKnown("RdRejestru", val);
				if (sql.Length > 0) sql.Append(", ");
				sql.Append("RdRejestru=@RdRejestru");
				if (this.dataRowView != null) this.dataRowView["RdRejestru"] = val;
			}
			// A dirty key column is written like any other column. The WHERE clause still uses the
			// old identity value, so the stored row moves to the new key.
			if (this.isDirty_SyRejestru) {
				object val = Storage.StringToDbString(this.SyRejestru);
				data.AddKnown("SyRejestru", val);
				if (sql.Length > 0) sql.Append(", ");
				sql.Append("SyRejestru=@SyRejestru");
				if (this.dataRowView != null) this.dataRowView["SyRejestru"] = val;
			}
			if (this.isDirty_RdDziennika) {
				object val = Storage.StringToDbString(this.RdDziennika);
				data.AddKnown("RdDziennika", val);
				if (sql.Length > 0) sql.Append(", ");
				sql.Append("RdDziennika=@RdDziennika");
				if (this.dataRowView != null) this.dataRowView["RdDziennika"] = val;
			}
			if (this.isDirty_NzRejestru) {
				object val = Storage.StringToDbString(this.NzRejestru);
				data.AddKnown("NzRejestru", val);
				if (sql.Length > 0) sql.Append(", ");
				sql.Append("NzRejestru=@NzRejestru");
				if (this.dataRowView != null) this.dataRowView["NzRejestru"] = val;
			}
			if (this.isDirty_CzyRejWgObiektow) {
				object val = Storage.BooleanToDbBit(this.CzyRejWgObiektow);
				data.AddKnown("CzyRejWgObiektow", val);
				if (sql.Length > 0) sql.Append(", ");
				sql.Append("CzyRejWgObiektow=@CzyRejWgObiektow");
				if (this.dataRowView != null) this.dataRowView["CzyRejWgObiektow"] = val;
			}
			if (this.isDirty_SySlow) {
				object val = Storage.StringToDbString(this.SySlow);
				data.AddKnown("SySlow", val);
				if (sql.Length > 0) sql.Append(", ");
				sql.Append("SySlow=@SySlow");
				if (this.dataRowView != null) this.dataRowView["SySlow"] = val;
			}
			if (this.isDirty_JakWaluta) {
				object val = Storage.StringToDbString(this.JakWaluta);
				data.AddKnown("JakWaluta", val);
				if (sql.Length > 0) sql.Append(", ");
				sql.Append("JakWaluta=@JakWaluta");
				if (this.dataRowView != null) this.dataRowView["JakWaluta"] = val;
			}
			if (this.isDirty_SyWaluty) {
				object val = Storage.StringToDbString(this.SyWaluty);
				data.AddKnown("SyWaluty", val);
				if (sql.Length > 0) sql.Append(", ");
				sql.Append("SyWaluty=@SyWaluty");
				if (this.dataRowView != null) this.dataRowView["SyWaluty"] = val;
			}
			if (this.isDirty_SyFunKwVat) {
				object val = Storage.StringToDbString(this.SyFunKwVat);
				data.AddKnown("SyFunKwVat", val);
				if (sql.Length > 0) sql.Append(", ");
				sql.Append("SyFunKwVat=@SyFunKwVat");
				if (this.dataRowView != null) this.dataRowView["SyFunKwVat"] = val;
			}
			if (this.isDirty_CzyZakupOpiNie) {
				object val = Storage.BooleanToDbBit(this.CzyZakupOpiNie);
				data.AddKnown("CzyZakupOpiNie", val);
				if (sql.Length > 0) sql.Append(", ");
				sql.Append("CzyZakupOpiNie=@CzyZakupOpiNie");
				if (this.dataRowView != null) this.dataRowView["CzyZakupOpiNie"] = val;
			}
			if (this.isDirty_CzySumaZbVat) {
				object val = Storage.BooleanToDbBit(this.CzySumaZbVat);
				data.AddKnown("CzySumaZbVat", val);
				if (sql.Length > 0) sql.Append(", ");
				sql.Append("CzySumaZbVat=@CzySumaZbVat");
				if (this.dataRowView != null) this.dataRowView["CzySumaZbVat"] = val;
			}
			if (this.isDirty_JakKsDokument) {
				object val = Storage.StringToDbString(this.JakKsDokument);
				data.AddKnown("JakKsDokument", val);
				if (sql.Length > 0) sql.Append(", ");
				sql.Append("JakKsDokument=@JakKsDokument");
				if (this.dataRowView != null) this.dataRowView["JakKsDokument"] = val;
			}
			if (this.isDirty_SyAutoDekret) {
				object val = Storage.StringToDbString(this.SyAutoDekret);
				data.AddKnown("SyAutoDekret", val);
				if (sql.Length > 0) sql.Append(", ");
				sql.Append("SyAutoDekret=@SyAutoDekret");
				if (this.dataRowView != null) this.dataRowView["SyAutoDekret"] = val;
			}
			if (this.isDirty_JakNumeracja) {
				object val = Storage.StringToDbString(this.JakNumeracja);
				data.AddKnown("JakNumeracja", val);
				if (sql.Length > 0) sql.Append(", ");
				sql.Append("JakNumeracja=@JakNumeracja");
				if (this.dataRowView != null) this.dataRowView["JakNumeracja"] = val;
			}
			if (this.isDirty_JakOkresNum) {
				object val = Storage.StringToDbString(this.JakOkresNum);
				data.AddKnown("JakOkresNum", val);
				if (sql.Length > 0) sql.Append(", ");
				sql.Append("JakOkresNum=@JakOkresNum");
				if (this.dataRowView != null) this.dataRowView["JakOkresNum"] = val;
			}
			if (this.isDirty_SyFormatuNum) {
				object val = Storage.StringToDbString(this.SyFormatuNum);
				data.AddKnown("SyFormatuNum", val);
				if (sql.Length > 0) sql.Append(", ");
				sql.Append("SyFormatuNum=@SyFormatuNum");
				if (this.dataRowView != null) this.dataRowView["SyFormatuNum"] = val;
			}
			if (this.isDirty_Konto) {
				object val = Storage.StringToDbString(this.Konto);
				data.AddKnown("Konto", val);
				if (sql.Length > 0) sql.Append(", ");
				sql.Append("Konto=@Konto");
				if (this.dataRowView != null) this.dataRowView["Konto"] = val;
			}
			if (this.isDirty_GrupaDok) {
				object val = Storage.StringToDbString(this.GrupaDok);
				data.AddKnown("GrupaDok", val);
				if (sql.Length > 0) sql.Append(", ");
				sql.Append("GrupaDok=@GrupaDok");
				if (this.dataRowView != null) this.dataRowView["GrupaDok"] = val;
			}
			if (this.isDirty_StalaNum) {
				object val = Storage.StringToDbString(this.StalaNum);
				data.AddKnown("StalaNum", val);
				if (sql.Length > 0) sql.Append(", ");
				sql.Append("StalaNum=@StalaNum");
				if (this.dataRowView != null) this.dataRowView["StalaNum"] = val;
			}
			if (this.isDirty_CzyDokVat) {
				object val = Storage.BooleanToDbBit(this.CzyDokVat);
				data.AddKnown("CzyDokVat", val);
				if (sql.Length > 0) sql.Append(", ");
				sql.Append("CzyDokVat=@CzyDokVat");
				if (this.dataRowView != null) this.dataRowView["CzyDokVat"] = val;
			}
			if (this.isDirty_JakieDokVat) {
				object val = Storage.StringToDbString(this.JakieDokVat);
				data.AddKnown("JakieDokVat", val);
				if (sql.Length > 0) sql.Append(", ");
				sql.Append("JakieDokVat=@JakieDokVat");
				if (this.dataRowView != null) this.dataRowView["JakieDokVat"] = val;
			}
			if (this.isDirty_SyRejestruVat) {
				object val = Storage.StringToDbString(this.SyRejestruVat);
				data.AddKnown("SyRejestruVat", val);
				if (sql.Length > 0) sql.Append(", ");
				sql.Append("SyRejestruVat=@SyRejestruVat");
				if (this.dataRowView != null) this.dataRowView["SyRejestruVat"] = val;
			}
			if (this.isDirty_TkursuBank) {
				object val = Storage.StringToDbString(this.TkursuBank);
				data.AddKnown("TkursuBank", val);
				if (sql.Length > 0) sql.Append(", ");
				sql.Append("TkursuBank=@TkursuBank");
				if (this.dataRowView != null) this.dataRowView["TkursuBank"] = val;
			}
			if (this.isDirty_PozVat) {
				object val = Storage.StringToDbString(this.PozVat);
				data.AddKnown("PozVat", val);
				if (sql.Length > 0) sql.Append(", ");
				sql.Append("PozVat=@PozVat");
				if (this.dataRowView != null) this.dataRowView["PozVat"] = val;
			}
			if (this.isDirty_Komentarz512) {
				object val = Storage.StringToDbString(this.Komentarz512);
				data.AddKnown("Komentarz512", val);
				if (sql.Length > 0) sql.Append(", ");
				sql.Append("Komentarz512=@Komentarz512");
				if (this.dataRowView != null) this.dataRowView["Komentarz512"] = val;
			}
			if (this.isDirty_OperZaloz) {
				object val = Storage.StringToDbString(this.OperZaloz);
				data.AddKnown("OperZaloz", val);
				if (sql.Length > 0) sql.Append(", ");
				sql.Append("OperZaloz=@OperZaloz");
				if (this.dataRowView != null) this.dataRowView["OperZaloz"] = val;
			}
			if (this.isDirty_DataCzasZaloz) {
				object val = Storage.DateToDbDate(this.DataCzasZaloz);
				data.AddKnown("DataCzasZaloz", val);
				if (sql.Length > 0) sql.Append(", ");
				sql.Append("DataCzasZaloz=@DataCzasZaloz");
				if (this.dataRowView != null) this.dataRowView["DataCzasZaloz"] = val;
			}
			if (this.isDirty_Oper) {
				object val = Storage.StringToDbString(this.Oper);
				data.AddKnown("Oper", val);
				if (sql.Length > 0) sql.Append(", ");
				sql.Append("Oper=@Oper");
				if (this.dataRowView != null) this.dataRowView["Oper"] = val;
			}
			if (this.isDirty_DataCzas) {
				object val = Storage.DateToDbDate(this.DataCzas);
				data.AddKnown("DataCzas", val);
				if (sql.Length > 0) sql.Append(", ");
				sql.Append("DataCzas=@DataCzas");
				if (this.dataRowView != null) this.dataRowView["DataCzas"] = val;
			}
			// If no column is dirty the SQL text stays empty. Nothing runs and the identity is not
			// refreshed.
			if (sql.Length > 0) {
				// The key parameters get their own Key-prefixed names, so they do not clash with
				// OkresO and SyRejestru when those columns are also being set.
				data.AddKnown("KeyOkresO", (short) this.identityOkresO);
				data.AddKnown("KeySyRejestru", Storage.StringToDbString(this.identitySyRejestru));
				data.SetSQL("UPDATE " + this.SQLSafeSourceName + " SET " + sql + " WHERE OkresO=@KeyOkresO AND SyRejestru=@KeySyRejestru");
				data.Execute();
				// Once the statement has run, the identity follows the current key fields, so
				// renamed keys are found on the next Update or Delete. The dirty flags remain set.
				this.UpdateIdentity();
			}
		}

		/// <summary>
		/// Deletes the row matched by the held identity, not by the current field values. The
		/// object keeps its identity and values afterward.
		/// </summary>
		public virtual void Delete() {
			DataEngine data = new DataEngine(TableFKRejestry.databaseName);
			// If identityOkresO is null, casting the nullable to short throws
			// InvalidOperationException before any SQL is built.
			data.AddKnown("KeyOkresO", (short) this.identityOkresO);
			data.AddKnown("KeySyRejestru", Storage.StringToDbString(this.identitySyRejestru));
			data.SetSQL("DELETE FROM " + this.SQLSafeSourceName + " WHERE OkresO=@KeyOkresO AND SyRejestru=@KeySyRejestru");
			data.Execute();
		}
	}
}
