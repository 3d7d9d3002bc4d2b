/*
 * Builds or updates one bookkeeping document header row and its first decree line for the document
 * identified by the parent program's period, year, month and document number. It then adds the
 * amount parameter to the debit and/or credit totals of both rows and writes them. Run sets up the
 * execution control, pushes it onto the form stack, binds both tables, and makes one pass of the
 * row loop. In that pass DataInitialize loads or defaults both rows, RowInitialize adds the
 * amount, and RowFinalize advances the parent's sequential decree counter before both tables are
 * written. Which account column receives PAR_Konto, and which totals grow, depends on whether the
 * parent's account side is "W", "M" or "O".
 */
using System;
using System.Data;
using System.Windows.Forms;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using RalsaDex;
namespace ZenteNor.PlusPotwierdzenie_NFK_ODP
{
	/// <summary>
	/// A parent program creates this through the constructor or Provide, optionally fills the
	/// parameters, and calls Run; parent must be set first, because every data load reads values
	/// from it.
	/// </summary>
	public class Utworz_fkDowNag_i_Dekrety
	{
		/// <summary>
		/// Created anew on each Run and added to FormStack.Stack for the run's duration; its
		/// CurrentDataRow is what stops the row loop.
		/// </summary>
		public ExecutionControl executionControl;
		/// <summary>
		/// Field registry filled by RegisterFields, so each parameter, flag and table column can be
		/// read and written by name.
		/// </summary>
		public FieldStack reflect;
		//----------------------------------------------------------------------
		private const string format_PAR_Konto = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		/// <summary>
		/// Account number that feeds the KontoWN/KontoMA lookup of the decree row. The stored value
		/// is always passed through Language.ZeroStr against a 50-character format, both here and
		/// in the setter.
		/// </summary>
		public string field_PAR_Konto = Language.ZeroStr("", format_PAR_Konto); public bool isDirty_PAR_Konto;
		// PAR
			private DataSymb_GRZ data_PAR_GRZD = new DataSymb_GRZ();
		// PAR
			private DataSYMB_Zdarzenia data_PAR_ZD = new DataSYMB_Zdarzenia();
		// PAR
			private DataStrona_Ksiegowa data_PAR_STR = new DataStrona_Ksiegowa();
		// PAR
			private DataS_Kwota data_PAR_Kwota = new DataS_Kwota();
		// PAR
			private DataRD_analityk_P data_PAR_RDAnal = new DataRD_analityk_P();
		//----------------------------------------------------------------------
		private const string format_vJestDekret = "X";
		/// <summary>
		/// Set by each decree lookup: true when a matching decree row was found and read, false
		/// when the row was filled with defaults for a new decree.
		/// </summary>
		public bool field_vJestDekret; public bool isDirty_vJestDekret;
		//Table link instances
		public TableFKDowNagPom tableFKDowNagPomLink7 = new TableFKDowNagPom();
		/// <summary>
		/// Link 7 holds the document header row and link 50 holds the decree row; the two are
		/// loaded, changed and written together.
		/// </summary>
		public TableFKDekretyPom tableFKDekretyPomLink50 = new TableFKDekretyPom();
		//----------------------------------------------------------------------
		private DataEngine DataSource7tableFKDowNagPom;
		/// <summary>
		/// Both stay null until InitDatabase runs. Every load method checks for null and skips the
		/// query, so nothing is read before binding.
		/// </summary>
		private DataEngine DataSource50tableFKDekretyPom;
		[ParentProgram(false, true)]
		public PlusPotwierdzenie_NFK_ODP parent;

		//----------------------------------------------------------------------
		
		public Utworz_fkDowNag_i_Dekrety(PlusPotwierdzenie_NFK_ODP parentControl)
		{
			// Stores the owner before registering fields; all later loads take period, year,
			// month, document number, date, text and counter from it.
			parent = parentControl;
			RegisterFields();
		}
		

		/// <summary>
		/// Leaves parent null; parent has to be assigned before Run, or the data loads fail on
		/// their first read of it.
		/// </summary>
		public Utworz_fkDowNag_i_Dekrety()
		{
			RegisterFields();
		}
		

		//----------------------------------------------------------------------
		public virtual string FormatPAR_Konto
		{get {return format_PAR_Konto;}}
		/// <summary>
		/// Setter normalizes the incoming value with ZeroStr and compares the result with the
		/// stored one. Only a real change sets the dirty flag and raises eventUpdate_PAR_Konto,
		/// which while handlers are registered reloads the decree row for the new account.
		/// </summary>
		public virtual string PAR_Konto
		{get {
			return field_PAR_Konto;
			} set {
			if (field_PAR_Konto != Language.ZeroStr(value, format_PAR_Konto))
			{
			field_PAR_Konto = Language.ZeroStr(value, format_PAR_Konto); 
isDirty_PAR_Konto = true;
//var event
if (eventUpdate_PAR_Konto != null)
eventUpdate_PAR_Konto(this, null);
}}}

//Par access
		public virtual DataSymb_GRZ PAR_GRZD
		{get {
			return data_PAR_GRZD;
			}}

//Par access
		public virtual DataSYMB_Zdarzenia PAR_ZD
		{get {
			return data_PAR_ZD;
			}}

//Par access
		public virtual DataStrona_Ksiegowa PAR_STR
		{get {
			return data_PAR_STR;
			}}

//Par access
		public virtual DataS_Kwota PAR_Kwota
		{get {
			return data_PAR_Kwota;
			}}

//Par access
		public virtual DataRD_analityk_P PAR_RDAnal
		{get {
			return data_PAR_RDAnal;
			}}
		public virtual string FormatvJestDekret
		{get {return format_vJestDekret;}}
		/// <summary>
		/// Same change-detection pattern as PAR_Konto: assigning the current value neither marks
		/// the flag dirty nor raises eventUpdate_vJestDekret.
		/// </summary>
		public virtual bool vJestDekret
		{get {
			return field_vJestDekret;
			} set {
			if (field_vJestDekret != value)
			{
			field_vJestDekret = value; 
isDirty_vJestDekret = true;
//var event
if (eventUpdate_vJestDekret != null)
eventUpdate_vJestDekret(this, null);
}}}

		/// <summary>
		/// Text view of the flag, converted both ways with the "X" format; the setter falls back to
		/// false per the last ValBool argument and goes through the vJestDekret setter, so dirty
		/// marking and the event still apply.
		/// </summary>
		public virtual string vJestDekret_String
		{get {return Language.Str(vJestDekret, format_vJestDekret);} set {
			vJestDekret = Language.ValBool(value, format_vJestDekret, null, false);}}

		//EventHandlers
		public event EventHandler eventUpdate_PAR_Konto;
		/// <summary>
		/// Nothing in this class subscribes to this event; only eventUpdate_PAR_Konto has a handler
		/// here.
		/// </summary>
		public event EventHandler eventUpdate_vJestDekret;

		//----------------------------------------------------------------------
		void Update_PAR_Konto(
				Object sender, EventArgs e)
		{
			// Handler for account changes: re-queries the decree row so that the bound decree
			// always matches the current PAR_Konto.
			LoadTableRow50tableFKDekretyPom();
		}

		
		/// <summary>
		/// Repeats the decree part of DataInitialize, but without resetting identities or toggling
		/// handlers, for use when only the account changed.
		/// </summary>
		private void LoadTableRow50tableFKDekretyPom()
		{
			// Load values into defined variables:
			if (DataSource50tableFKDekretyPom != null)
			{
				// Each key is added as a Min/Max pair with the same value; the WHERE filter set in
				// InitDatabase refers only to the Min names, so the lookup is an exact match on
				// every key.
				DataSource50tableFKDekretyPom.AddQuery("OkresOMin", tableFKDekretyPomLink50.PrepareOkresO(parent.PAR_OkresO));
				DataSource50tableFKDekretyPom.AddQuery("OkresOMax", tableFKDekretyPomLink50.PrepareOkresO(parent.PAR_OkresO));
				DataSource50tableFKDekretyPom.AddQuery("RokMin", tableFKDekretyPomLink50.PrepareRok(parent.PAR_Rok_FK.Rok));
				DataSource50tableFKDekretyPom.AddQuery("RokMax", tableFKDekretyPomLink50.PrepareRok(parent.PAR_Rok_FK.Rok));
				DataSource50tableFKDekretyPom.AddQuery("MiesMin", tableFKDekretyPomLink50.PrepareMies(parent.PAR_Mc_FK.Miesiac));
				DataSource50tableFKDekretyPom.AddQuery("MiesMax", tableFKDekretyPomLink50.PrepareMies(parent.PAR_Mc_FK.Miesiac));
				DataSource50tableFKDekretyPom.AddQuery("DowodNrMin", tableFKDekretyPomLink50.PrepareDowodNr(parent.PAR_Nr_Dow.Dowod));
				DataSource50tableFKDekretyPom.AddQuery("DowodNrMax", tableFKDekretyPomLink50.PrepareDowodNr(parent.PAR_Nr_Dow.Dowod));
				DataSource50tableFKDekretyPom.AddQuery("NrPozycjiKsMin", tableFKDekretyPomLink50.PrepareNrPozycjiKs(1));
				DataSource50tableFKDekretyPom.AddQuery("NrPozycjiKsMax", tableFKDekretyPomLink50.PrepareNrPozycjiKs(1));
				// The account goes into the debit (WN) key only when the side is "W" or "O",
				// otherwise the key is an empty string. Example: side "M" with PAR_Konto "200"
				// queries KontoWN = "" and KontoMA = "200".
				DataSource50tableFKDekretyPom.AddQuery("KontoWNMin", tableFKDekretyPomLink50.PrepareKontoWN(Strings.StrEquals(parent.tablePK_OdpisWart.StrKonta.Strona_Ksiegowa, "W")||Strings.StrEquals(parent.tablePK_OdpisWart.StrKonta.Strona_Ksiegowa, "O")?PAR_Konto:""));
				DataSource50tableFKDekretyPom.AddQuery("KontoWNMax", tableFKDekretyPomLink50.PrepareKontoWN(Strings.StrEquals(parent.tablePK_OdpisWart.StrKonta.Strona_Ksiegowa, "W")||Strings.StrEquals(parent.tablePK_OdpisWart.StrKonta.Strona_Ksiegowa, "O")?PAR_Konto:""));
				DataSource50tableFKDekretyPom.AddQuery("KontoMAMin", tableFKDekretyPomLink50.PrepareKontoMA(Strings.StrEquals(parent.tablePK_OdpisWart.StrKonta.Strona_Ksiegowa, "M")||Strings.StrEquals(parent.tablePK_OdpisWart.StrKonta.Strona_Ksiegowa, "O")?PAR_Konto:""));
				DataSource50tableFKDekretyPom.AddQuery("KontoMAMax", tableFKDekretyPomLink50.PrepareKontoMA(Strings.StrEquals(parent.tablePK_OdpisWart.StrKonta.Strona_Ksiegowa, "M")||Strings.StrEquals(parent.tablePK_OdpisWart.StrKonta.Strona_Ksiegowa, "O")?PAR_Konto:""));
				// Re-runs the source with the parameters just added; HasRow/ReadRow below see only
				// the result of this query.
				DataSource50tableFKDekretyPom.ReinitSource();
			}
			if (DataSource50tableFKDekretyPom != null)
			{
				
				// Only the first row of the result is used; the key includes NrPozycjiKs = 1, so
				// this always addresses the first decree line of the document.
				if (DataSource50tableFKDekretyPom.HasRow(0))
				{
					DataRowView drv = DataSource50tableFKDekretyPom.ReadRow(0);
					tableFKDekretyPomLink50.ReadIdentity(drv);
					tableFKDekretyPomLink50.ReadOkresO(drv);
					tableFKDekretyPomLink50.ReadRok(drv);
					tableFKDekretyPomLink50.ReadMies(drv);
					tableFKDekretyPomLink50.ReadDowodNr(drv);
					tableFKDekretyPomLink50.ReadNrPozycjiKs(drv);
					tableFKDekretyPomLink50.ReadKontoWN(drv);
					tableFKDekretyPomLink50.ReadKontoMA(drv);
					tableFKDekretyPomLink50.ReadNrDekretu(drv);
					tableFKDekretyPomLink50.ReadDokLp(drv);
					tableFKDekretyPomLink50.ReadDekretLpDz(drv);
					tableFKDekretyPomLink50.ReadDekretDokNr(drv);
					tableFKDekretyPomLink50.ReadDekretDokDtWys(drv);
					tableFKDekretyPomLink50.ReadDekretTresc(drv);
					tableFKDekretyPomLink50.ReadDekretOpis(drv);
					tableFKDekretyPomLink50.ReadDekretySySchematu(drv);
					tableFKDekretyPomLink50.ReadPodatekWN(drv);
					tableFKDekretyPomLink50.ReadDataZobPodWN(drv);
					tableFKDekretyPomLink50.ReadPodatekMA(drv);
					tableFKDekretyPomLink50.ReadDataZobPodMA(drv);
					tableFKDekretyPomLink50.ReadRKursowaWN(drv);
					tableFKDekretyPomLink50.ReadRKursowaMA(drv);
					tableFKDekretyPomLink50.ReadOperZaloz(drv);
					tableFKDekretyPomLink50.ReadDataCzasZaloz(drv);
					tableFKDekretyPomLink50.ReadOper(drv);
					tableFKDekretyPomLink50.ReadDataCzas(drv);
					tableFKDekretyPomLink50.ReadDekretKwotaWN(drv);
					tableFKDekretyPomLink50.ReadDekretKwotaMA(drv);
					// Marks that the decree already exists, so amounts added later accumulate onto
					// its stored totals.
					vJestDekret = true;
				}
				else
				{
					// No match: the identity is cleared so the later Write creates a new row, and
					// every column gets a default built from the parent's values.
					tableFKDekretyPomLink50.ResetIdentity();
					//Link fields:
					tableFKDekretyPomLink50.OkresO = parent.PAR_OkresO;
					tableFKDekretyPomLink50.Rok = parent.PAR_Rok_FK.Rok;
					tableFKDekretyPomLink50.Mies = parent.PAR_Mc_FK.Miesiac;
					tableFKDekretyPomLink50.DowodNr = parent.PAR_Nr_Dow.Dowod;
					tableFKDekretyPomLink50.NrPozycjiKs = 1;
					tableFKDekretyPomLink50.KontoWN = Strings.StrEquals(parent.tablePK_OdpisWart.StrKonta.Strona_Ksiegowa, "W")||Strings.StrEquals(parent.tablePK_OdpisWart.StrKonta.Strona_Ksiegowa, "O")?PAR_Konto:"";
					tableFKDekretyPomLink50.KontoMA = Strings.StrEquals(parent.tablePK_OdpisWart.StrKonta.Strona_Ksiegowa, "M")||Strings.StrEquals(parent.tablePK_OdpisWart.StrKonta.Strona_Ksiegowa, "O")?PAR_Konto:"";
					// A new decree takes the parent's current sequential number; RowFinalize later
					// advances that counter when this value is kept.
					tableFKDekretyPomLink50.NrDekretu = parent.v_nr_kol.Nr_kolejny;
					tableFKDekretyPomLink50.DokLp = 0;
					tableFKDekretyPomLink50.DekretLpDz = 0;
					tableFKDekretyPomLink50.DekretDokNr = "";
					tableFKDekretyPomLink50.DekretDokDtWys = parent.PAR_Data_Ks.Data;
					tableFKDekretyPomLink50.DekretTresc = parent.PAR_Tresc.Tresc;
					tableFKDekretyPomLink50.DekretOpis = parent.PAR_Tresc.Tresc;
					tableFKDekretyPomLink50.DekretySySchematu = "";
					tableFKDekretyPomLink50.PodatekWN = "";
					tableFKDekretyPomLink50.DataZobPodWN = new DateTime(0);
					tableFKDekretyPomLink50.PodatekMA = "";
					tableFKDekretyPomLink50.DataZobPodMA = new DateTime(0);
					tableFKDekretyPomLink50.RKursowaWN = "";
					tableFKDekretyPomLink50.RKursowaMA = "";
					tableFKDekretyPomLink50.OperZaloz = "AMOR";
					tableFKDekretyPomLink50.DataCzasZaloz = DateTime.Now;
					tableFKDekretyPomLink50.Oper = "AMOR";
					tableFKDekretyPomLink50.DataCzas = DateTime.Now;
					tableFKDekretyPomLink50.DekretKwotaWN = 0;
					tableFKDekretyPomLink50.DekretKwotaMA = 0;
					// Setting the flag here raises eventUpdate_vJestDekret if anyone subscribed,
					// but not Update_PAR_Konto, so there is no re-entry.
					vJestDekret = false;
				}
			}
		}
		
		/// <summary>
		/// Subscribes the account-change handler. DataInitialize unregisters before loading and
		/// re-registers afterwards, so the handler never fires in the middle of a load.
		/// </summary>
		void RegisterUpdateHandlers()
		{
			this.eventUpdate_PAR_Konto += new EventHandler(this.Update_PAR_Konto);
		}
		
		/// <summary>
		/// Removes the same handler; a delegate built from the same method and target matches, so
		/// the pair leaves at most one subscription per matching register call.
		/// </summary>
		void UnregisterUpdateHandlers()
		{
			this.eventUpdate_PAR_Konto -= new EventHandler(this.Update_PAR_Konto);
		}
		
		void RegisterFields()
		{
			// Registration order decides the order of names in the registry: parameters, header
			// columns, the flag, then decree columns.
			reflect = new FieldStack(this, false);
			// Four delegates per entry: a getter, a setter that goes through the property (dirty
			// flag plus event), a raw setter that writes only the field, and a dirty-flag reader.
			reflect.Register("PAR Konto", null, typeof(string),
				delegate { return PAR_Konto; },
				delegate(object val) { PAR_Konto = (string)val; },
				delegate(object val) { field_PAR_Konto = (string)val; },
				delegate { return isDirty_PAR_Konto; });
			// The grouped parameter objects register their own values under the given names.
			data_PAR_GRZD.Register(reflect, "PAR GRZD");
			data_PAR_ZD.Register(reflect, "PAR ZD");
			data_PAR_STR.Register(reflect, "PAR STR");
			data_PAR_Kwota.Register(reflect, "PAR Kwota");
			data_PAR_RDAnal.Register(reflect, "PAR RDAnal");
			// Exposes every header column by name; the list mirrors the field list given to
			// SetFields in InitDatabase.
			tableFKDowNagPomLink7.RegisterOkresO(reflect);
			tableFKDowNagPomLink7.RegisterRok(reflect);
			tableFKDowNagPomLink7.RegisterMies(reflect);
			tableFKDowNagPomLink7.RegisterDowodNr(reflect);
			tableFKDowNagPomLink7.RegisterSyDanych(reflect);
			tableFKDowNagPomLink7.RegisterOkresStatusRej(reflect);
			tableFKDowNagPomLink7.RegisterDowodStatus(reflect);
			tableFKDowNagPomLink7.RegisterSyRejestru(reflect);
			tableFKDowNagPomLink7.RegisterSyDokumentu(reflect);
			tableFKDowNagPomLink7.RegisterDowodLpDz(reflect);
			tableFKDowNagPomLink7.RegisterDowodLpDzKolWpr(reflect);
			tableFKDowNagPomLink7.RegisterDowodDtSporzadzenia(reflect);
			tableFKDowNagPomLink7.RegisterDowodDtOperacji(reflect);
			tableFKDowNagPomLink7.RegisterDowodDtWpisuWKsiegach(reflect);
			tableFKDowNagPomLink7.RegisterDowodTresc(reflect);
			tableFKDowNagPomLink7.RegisterDowodOpis(reflect);
			tableFKDowNagPomLink7.RegisterDowodObWN(reflect);
			tableFKDowNagPomLink7.RegisterDowodObMA(reflect);
			tableFKDowNagPomLink7.RegisterOperRejestrujacy(reflect);
			tableFKDowNagPomLink7.RegisterDowodDtrejestracji(reflect);
			tableFKDowNagPomLink7.RegisterOperZatwierdzajacy(reflect);
			tableFKDowNagPomLink7.RegisterDowodDtZatwierdzenia(reflect);
			tableFKDowNagPomLink7.RegisterOperKsiegujacy(reflect);
			tableFKDowNagPomLink7.RegisterDowodDtKsiegowania(reflect);
			tableFKDowNagPomLink7.RegisterTrybEdycji(reflect);
			tableFKDowNagPomLink7.RegisterOperEdycji(reflect);
			tableFKDowNagPomLink7.RegisterDowodDtEdycji(reflect);
			tableFKDowNagPomLink7.RegisterKorekta(reflect);
			tableFKDowNagPomLink7.RegisterDowKorOkresO(reflect);
			tableFKDowNagPomLink7.RegisterDowKorMies(reflect);
			tableFKDowNagPomLink7.RegisterDowKorRok(reflect);
			tableFKDowNagPomLink7.RegisterDowKorDowodNr(reflect);
			tableFKDowNagPomLink7.RegisterDowodNrStos(reflect);
			tableFKDowNagPomLink7.RegisterBzBo(reflect);
			tableFKDowNagPomLink7.RegisterOper(reflect);
			tableFKDowNagPomLink7.RegisterDataCzas(reflect);
			// The flag is registered with the same four-delegate pattern as PAR_Konto.
			reflect.Register("vJestDekret", null, typeof(bool),
				delegate { return vJestDekret; },
				delegate(object val) { vJestDekret = (bool)val; },
				delegate(object val) { field_vJestDekret = (bool)val; },
				delegate { return isDirty_vJestDekret; });
			// Exposes every decree column, again matching the decree SetFields list.
			tableFKDekretyPomLink50.RegisterOkresO(reflect);
			tableFKDekretyPomLink50.RegisterRok(reflect);
			tableFKDekretyPomLink50.RegisterMies(reflect);
			tableFKDekretyPomLink50.RegisterDowodNr(reflect);
			tableFKDekretyPomLink50.RegisterNrPozycjiKs(reflect);
			tableFKDekretyPomLink50.RegisterKontoWN(reflect);
			tableFKDekretyPomLink50.RegisterKontoMA(reflect);
			tableFKDekretyPomLink50.RegisterNrDekretu(reflect);
			tableFKDekretyPomLink50.RegisterDokLp(reflect);
			tableFKDekretyPomLink50.RegisterDekretLpDz(reflect);
			tableFKDekretyPomLink50.RegisterDekretDokNr(reflect);
			tableFKDekretyPomLink50.RegisterDekretDokDtWys(reflect);
			tableFKDekretyPomLink50.RegisterDekretTresc(reflect);
			tableFKDekretyPomLink50.RegisterDekretOpis(reflect);
			tableFKDekretyPomLink50.RegisterDekretySySchematu(reflect);
			tableFKDekretyPomLink50.RegisterPodatekWN(reflect);
			tableFKDekretyPomLink50.RegisterDataZobPodWN(reflect);
			tableFKDekretyPomLink50.RegisterPodatekMA(reflect);
			tableFKDekretyPomLink50.RegisterDataZobPodMA(reflect);
			tableFKDekretyPomLink50.RegisterRKursowaWN(reflect);
			tableFKDekretyPomLink50.RegisterRKursowaMA(reflect);
			tableFKDekretyPomLink50.RegisterOperZaloz(reflect);
			tableFKDekretyPomLink50.RegisterDataCzasZaloz(reflect);
			tableFKDekretyPomLink50.RegisterOper(reflect);
			tableFKDekretyPomLink50.RegisterDataCzas(reflect);
			tableFKDekretyPomLink50.RegisterDekretKwotaWN(reflect);
			tableFKDekretyPomLink50.RegisterDekretKwotaMA(reflect);
		}
		
		/// <summary>
		/// Called after each load so values set while loading (defaults, vJestDekret) do not count
		/// as changes; clears the parameter flags directly and delegates the table columns to each
		/// link.
		/// </summary>
		private void ResetDirty()
		{
			isDirty_PAR_Konto = false;
			PAR_GRZD.isDirty_Symb_GRZ = false;
			PAR_ZD.isDirty_SYMB_Zdarzenia = false;
			PAR_STR.isDirty_Strona_Ksiegowa = false;
			PAR_Kwota.isDirty_S_Kwota = false;
			PAR_RDAnal.isDirty_RD_analityk_P = false;
			isDirty_vJestDekret = false;
			tableFKDowNagPomLink7.ResetDirty();
			tableFKDekretyPomLink50.ResetDirty();
		}
		
		
		//----------------------------------------------------------------------
		public static Utworz_fkDowNag_i_Dekrety Provide(PlusPotwierdzenie_NFK_ODP parentControl) {
			// Factory that only forwards to the parenting constructor.
			return new Utworz_fkDowNag_i_Dekrety(parentControl);
		}
		
		/// <summary>
		/// Adds the amount parameter to the totals chosen by the parent's account side: "W" adds to
		/// debit, "M" to credit, "O" to both. Example: header DowodObWN 100, decree DekretKwotaWN
		/// 40, S_Kwota 25, side "W" gives 125 and 65, and the credit totals stay as they are.
		/// </summary>
		private void RowInitialize()
		{
			// Totals were either read from the stored row or defaulted to 0 in DataInitialize, so
			// the amount always builds on the loaded value.
			if(Strings.StrEquals(parent.tablePK_OdpisWart.StrKonta.Strona_Ksiegowa, "W")||Strings.StrEquals(parent.tablePK_OdpisWart.StrKonta.Strona_Ksiegowa, "O"))
			tableFKDowNagPomLink7.DowodObWN = tableFKDowNagPomLink7.DowodObWN + PAR_Kwota.S_Kwota;
			if(Strings.StrEquals(parent.tablePK_OdpisWart.StrKonta.Strona_Ksiegowa, "M")||Strings.StrEquals(parent.tablePK_OdpisWart.StrKonta.Strona_Ksiegowa, "O"))
			tableFKDowNagPomLink7.DowodObMA = tableFKDowNagPomLink7.DowodObMA + PAR_Kwota.S_Kwota;
			if(Strings.StrEquals(parent.tablePK_OdpisWart.StrKonta.Strona_Ksiegowa, "W")||Strings.StrEquals(parent.tablePK_OdpisWart.StrKonta.Strona_Ksiegowa, "O"))
			tableFKDekretyPomLink50.DekretKwotaWN = tableFKDekretyPomLink50.DekretKwotaWN + PAR_Kwota.S_Kwota;
			if(Strings.StrEquals(parent.tablePK_OdpisWart.StrKonta.Strona_Ksiegowa, "M")||Strings.StrEquals(parent.tablePK_OdpisWart.StrKonta.Strona_Ksiegowa, "O"))
			tableFKDekretyPomLink50.DekretKwotaMA = tableFKDekretyPomLink50.DekretKwotaMA + PAR_Kwota.S_Kwota;
		}

		private void RowFinalize()
		{
			// Advances the parent's decree counter only when this decree took the current counter
			// value, which happens when a new decree was defaulted. Example: counter 7, new decree
			// numbered 7, counter becomes 8; an existing decree numbered 3 leaves it at 7.
			if(tableFKDekretyPomLink50.NrDekretu==parent.v_nr_kol.Nr_kolejny)
			parent.v_nr_kol.Nr_kolejny = tableFKDekretyPomLink50.NrDekretu + 1;
		}
		
		/// <summary>
		/// Must run before the first DataInitialize; until GetSource is called here, both data
		/// sources are null and no rows are queried.
		/// </summary>
		void InitDatabase()
		{
			// Column list for the header table; every name here has a matching Register and Read
			// call elsewhere in this class.
			tableFKDowNagPomLink7.SetFields("OkresO,Rok,Mies,DowodNr,SyDanych,OkresStatusRej,DowodStatus,SyRejestru,SyDokumentu,DowodLpDz,DowodLpDzKolWpr,DowodDtSporzadzenia,DowodDtOperacji,DowodDtWpisuWKsiegach,DowodTresc,DowodOpis,DowodObWN,DowodObMA,OperRejestrujacy,DowodDtrejestracji,OperZatwierdzajacy,DowodDtZatwierdzenia,OperKsiegujacy,DowodDtKsiegowania,TrybEdycji,OperEdycji,DowodDtEdycji,Korekta,DowKorOkresO,DowKorMies,DowKorRok,DowKorDowodNr,DowodNrStos,BzBo,Oper,DataCzas");
			tableFKDowNagPomLink7.CreateTable();
			// Header rows are identified by period, year, month and document number; the Min
			// parameter names used here are the ones supplied by AddQuery.
			tableFKDowNagPomLink7.SetWhereFilter("(OkresO = @OkresOMin) AND (Rok = @RokMin) AND (Mies = @MiesMin) AND (DowodNr = @DowodNrMin)");
			tableFKDowNagPomLink7.SetOrder(tableFKDowNagPomLink7.GetKey(1,true));
			DataSource7tableFKDowNagPom = tableFKDowNagPomLink7.GetSource();
			tableFKDekretyPomLink50.SetFields("OkresO,Rok,Mies,DowodNr,NrPozycjiKs,KontoWN,KontoMA,NrDekretu,DokLp,DekretLpDz,DekretDokNr,DekretDokDtWys,DekretTresc,DekretOpis,DekretySySchematu,PodatekWN,DataZobPodWN,PodatekMA,DataZobPodMA,RKursowaWN,RKursowaMA,OperZaloz,DataCzasZaloz,Oper,DataCzas,DekretKwotaWN,DekretKwotaMA");
			tableFKDekretyPomLink50.CreateTable();
			// The decree key adds the line number and both account columns to the header key, so
			// the debit/credit account split chosen from the side is part of the lookup.
			tableFKDekretyPomLink50.SetWhereFilter("(OkresO = @OkresOMin) AND (Rok = @RokMin) AND (Mies = @MiesMin) AND (DowodNr = @DowodNrMin) AND (NrPozycjiKs = @NrPozycjiKsMin) AND (KontoWN = @KontoWNMin) AND (KontoMA = @KontoMAMin)");
			// Ordered by key 1 ascending; this decides which row is "row 0" if more than one
			// matches.
			tableFKDekretyPomLink50.SetOrder(tableFKDekretyPomLink50.GetKey(1,true));
			DataSource50tableFKDekretyPom = tableFKDekretyPomLink50.GetSource();
		}

		public virtual void Run()
		{
			// Initialize the form and do any initial data loads:
			executionControl = new ExecutionControl('M', true, true, true, true);
			// Registered before the first load, but DataInitialize unregisters and re-registers
			// around each load.
			RegisterUpdateHandlers();
			// Add executionControl into the stack:
			FormStack.Stack.Add(executionControl);
			// Table binding happens after the control is on the stack and before the loop, whose
			// first call to RowLoadData queries through the sources bound here.
			InitDatabase();
			// RowLoadData sets CurrentDataRow on its first call, and a later call finding it not
			// -1 returns false. Unless something resets it to -1, the body runs at most once per
			// Run.
			for (var row = 0; RowLoadData(row); row++)
			{
				// The amount is added before the counter check and before writing, so the written
				// rows carry the new totals.
				RowInitialize();
				RowFinalize();
				// Each mode test writes both rows, header first and then decree; which tests are
				// true depends on the ExecutionControl built above.
				if (executionControl.IsCreateMode)
				{
					tableFKDowNagPomLink7.Write();
					tableFKDekretyPomLink50.Write();
				}
				if (executionControl.IsUpdateMode)
				{
					tableFKDowNagPomLink7.Write();
					tableFKDekretyPomLink50.Write();
				}
				if (executionControl.IsSelectMode)
				{
					tableFKDowNagPomLink7.Write();
					tableFKDekretyPomLink50.Write();
				}
				if (executionControl.IsDeleteMode)
				{
					tableFKDowNagPomLink7.Write();
					tableFKDekretyPomLink50.Write();
				}
				// Gives the execution control a chance to process pending application events
				// between rows.
				executionControl.ApplicationEvents();
			}
			// Handlers are removed before the control leaves the stack, so no later account change
			// reloads data for a finished run.
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}
		public virtual void Run(
			string ParamPAR_Konto,
			string ParamPAR_GRZD,
			string ParamPAR_ZD,
			string ParamPAR_STR,
			decimal? ParamPAR_Kwota,
			string ParamPAR_RDAnal
		)
		{
			// Parameters are stored straight into the fields, bypassing the setters, so no dirty
			// flag is set and no update event fires before Run starts.
			field_PAR_Konto = Language.ZeroStr(ParamPAR_Konto, FormatPAR_Konto);
			PAR_GRZD.field_Symb_GRZ = Language.ZeroStr(ParamPAR_GRZD, PAR_GRZD.FormatSymb_GRZ);
			PAR_ZD.field_SYMB_Zdarzenia = Language.ZeroStr(ParamPAR_ZD, PAR_ZD.FormatSYMB_Zdarzenia);
			PAR_STR.field_Strona_Ksiegowa = Language.ZeroStr(ParamPAR_STR, PAR_STR.FormatStrona_Ksiegowa);
			// A null amount keeps whatever S_Kwota held before, rather than resetting it to zero.
			if (ParamPAR_Kwota != null)
			{
				PAR_Kwota.field_S_Kwota = ParamPAR_Kwota.Value;
			}
			PAR_RDAnal.field_RD_analityk_P = Language.ZeroStr(ParamPAR_RDAnal, PAR_RDAnal.FormatRD_analityk_P);

			// Hands over to the parameterless Run, which uses the values just stored.
			Run();
		}

		/// <summary>
		/// Counterpart of RegisterUpdateHandlers, called at the end of Run; callers overriding it
		/// should keep the unregistration.
		/// </summary>
		public virtual void Terminate()
		{
			// Delete event handlers before terminating:
			UnregisterUpdateHandlers();
		}
		public virtual void CloseForm()
		{
		}


		/// <summary>
		/// Keys are disabled during the load and re-enabled on every exit path. The method returns
		/// true only when a row was loaded, and DataInitialize as written always reports true.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			// A row has already been handled in this run, so the loop ends here without loading
			// again.
			if (executionControl.CurrentDataRow != -1)
			{
				executionControl.DisableKeys = false;
				return false;
			}
			// CurrentDataRow is recorded after the load whether or not it succeeded, which makes
			// the next call end the loop.
			bool loaded = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			if (loaded)
			{ ResetDirty(); executionControl.DisableKeys = false; return true; }
		
			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}
		
		/// <summary>
		/// Loads the header row and then the decree row for the parent's document keys, filling
		/// defaults where no row exists. Handlers are off during the load so setting values cannot
		/// trigger a reload of the decree.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			// Delete event handlers during the data load:
			UnregisterUpdateHandlers();
			// Clearing both identities first means a row that is not found is written as a new
			// one, even if an earlier row had been bound.
			tableFKDowNagPomLink7.ResetIdentity();
			tableFKDekretyPomLink50.ResetIdentity();
			// Load values into defined variables:
			if (DataSource7tableFKDowNagPom != null)
			{
				// Header lookup uses only the four document keys taken from the parent; Min and
				// Max get the same value.
				DataSource7tableFKDowNagPom.AddQuery("OkresOMin", tableFKDowNagPomLink7.PrepareOkresO(parent.PAR_OkresO));
				DataSource7tableFKDowNagPom.AddQuery("OkresOMax", tableFKDowNagPomLink7.PrepareOkresO(parent.PAR_OkresO));
				DataSource7tableFKDowNagPom.AddQuery("RokMin", tableFKDowNagPomLink7.PrepareRok(parent.PAR_Rok_FK.Rok));
				DataSource7tableFKDowNagPom.AddQuery("RokMax", tableFKDowNagPomLink7.PrepareRok(parent.PAR_Rok_FK.Rok));
				DataSource7tableFKDowNagPom.AddQuery("MiesMin", tableFKDowNagPomLink7.PrepareMies(parent.PAR_Mc_FK.Miesiac));
				DataSource7tableFKDowNagPom.AddQuery("MiesMax", tableFKDowNagPomLink7.PrepareMies(parent.PAR_Mc_FK.Miesiac));
				DataSource7tableFKDowNagPom.AddQuery("DowodNrMin", tableFKDowNagPomLink7.PrepareDowodNr(parent.PAR_Nr_Dow.Dowod));
				DataSource7tableFKDowNagPom.AddQuery("DowodNrMax", tableFKDowNagPomLink7.PrepareDowodNr(parent.PAR_Nr_Dow.Dowod));
				// Re-runs the header query with the parameters just added before HasRow is
				// checked.
				DataSource7tableFKDowNagPom.ReinitSource();
			}
			if (DataSource7tableFKDowNagPom != null)
			{
				
				// A found header is read column by column, including its stored debit and credit
				// totals, which RowInitialize then increases.
				if (DataSource7tableFKDowNagPom.HasRow(0))
				{
					DataRowView drv = DataSource7tableFKDowNagPom.ReadRow(0);
					tableFKDowNagPomLink7.ReadIdentity(drv);
					tableFKDowNagPomLink7.ReadOkresO(drv);
					tableFKDowNagPomLink7.ReadRok(drv);
					tableFKDowNagPomLink7.ReadMies(drv);
					tableFKDowNagPomLink7.ReadDowodNr(drv);
					tableFKDowNagPomLink7.ReadSyDanych(drv);
					tableFKDowNagPomLink7.ReadOkresStatusRej(drv);
					tableFKDowNagPomLink7.ReadDowodStatus(drv);
					tableFKDowNagPomLink7.ReadSyRejestru(drv);
					tableFKDowNagPomLink7.ReadSyDokumentu(drv);
					tableFKDowNagPomLink7.ReadDowodLpDz(drv);
					tableFKDowNagPomLink7.ReadDowodLpDzKolWpr(drv);
					tableFKDowNagPomLink7.ReadDowodDtSporzadzenia(drv);
					tableFKDowNagPomLink7.ReadDowodDtOperacji(drv);
					tableFKDowNagPomLink7.ReadDowodDtWpisuWKsiegach(drv);
					tableFKDowNagPomLink7.ReadDowodTresc(drv);
					tableFKDowNagPomLink7.ReadDowodOpis(drv);
					tableFKDowNagPomLink7.ReadDowodObWN(drv);
					tableFKDowNagPomLink7.ReadDowodObMA(drv);
					tableFKDowNagPomLink7.ReadOperRejestrujacy(drv);
					tableFKDowNagPomLink7.ReadDowodDtrejestracji(drv);
					tableFKDowNagPomLink7.ReadOperZatwierdzajacy(drv);
					tableFKDowNagPomLink7.ReadDowodDtZatwierdzenia(drv);
					tableFKDowNagPomLink7.ReadOperKsiegujacy(drv);
					tableFKDowNagPomLink7.ReadDowodDtKsiegowania(drv);
					tableFKDowNagPomLink7.ReadTrybEdycji(drv);
					tableFKDowNagPomLink7.ReadOperEdycji(drv);
					tableFKDowNagPomLink7.ReadDowodDtEdycji(drv);
					tableFKDowNagPomLink7.ReadKorekta(drv);
					tableFKDowNagPomLink7.ReadDowKorOkresO(drv);
					tableFKDowNagPomLink7.ReadDowKorMies(drv);
					tableFKDowNagPomLink7.ReadDowKorRok(drv);
					tableFKDowNagPomLink7.ReadDowKorDowodNr(drv);
					tableFKDowNagPomLink7.ReadDowodNrStos(drv);
					tableFKDowNagPomLink7.ReadBzBo(drv);
					tableFKDowNagPomLink7.ReadOper(drv);
					tableFKDowNagPomLink7.ReadDataCzas(drv);
				}
				else
				{
					// New header: the keys come from the parent, totals start at 0, and unset
					// dates use new DateTime(0), i.e. DateTime.MinValue.
					tableFKDowNagPomLink7.ResetIdentity();
					//Link fields:
					tableFKDowNagPomLink7.OkresO = parent.PAR_OkresO;
					tableFKDowNagPomLink7.Rok = parent.PAR_Rok_FK.Rok;
					tableFKDowNagPomLink7.Mies = parent.PAR_Mc_FK.Miesiac;
					tableFKDowNagPomLink7.DowodNr = parent.PAR_Nr_Dow.Dowod;
					tableFKDowNagPomLink7.SyDanych = "AMOR";
					tableFKDowNagPomLink7.OkresStatusRej = 1;
					tableFKDowNagPomLink7.DowodStatus = "";
					tableFKDowNagPomLink7.SyRejestru = parent.PAR_Rejestr.Rejestr;
					tableFKDowNagPomLink7.SyDokumentu = "";
					tableFKDowNagPomLink7.DowodLpDz = 0;
					tableFKDowNagPomLink7.DowodLpDzKolWpr = 0;
					tableFKDowNagPomLink7.DowodDtSporzadzenia = DateTime.Now;
					tableFKDowNagPomLink7.DowodDtOperacji = parent.PAR_Data_Ks.Data;
					tableFKDowNagPomLink7.DowodDtWpisuWKsiegach = DateTime.Now;
					tableFKDowNagPomLink7.DowodTresc = parent.PAR_Tresc.Tresc;
					tableFKDowNagPomLink7.DowodOpis = parent.PAR_Tresc.Tresc;
					tableFKDowNagPomLink7.DowodObWN = 0;
					tableFKDowNagPomLink7.DowodObMA = 0;
					tableFKDowNagPomLink7.OperRejestrujacy = "AMOR";
					tableFKDowNagPomLink7.DowodDtrejestracji = DateTime.Now;
					tableFKDowNagPomLink7.OperZatwierdzajacy = "";
					tableFKDowNagPomLink7.DowodDtZatwierdzenia = new DateTime(0);
					tableFKDowNagPomLink7.OperKsiegujacy = "";
					tableFKDowNagPomLink7.DowodDtKsiegowania = new DateTime(0);
					tableFKDowNagPomLink7.TrybEdycji = false;
					tableFKDowNagPomLink7.OperEdycji = "";
					tableFKDowNagPomLink7.DowodDtEdycji = new DateTime(0);
					tableFKDowNagPomLink7.Korekta = false;
					tableFKDowNagPomLink7.DowKorOkresO = 0;
					tableFKDowNagPomLink7.DowKorMies = 0;
					tableFKDowNagPomLink7.DowKorRok = 0;
					tableFKDowNagPomLink7.DowKorDowodNr = "";
					tableFKDowNagPomLink7.DowodNrStos = 0;
					tableFKDowNagPomLink7.BzBo = false;
					tableFKDowNagPomLink7.Oper = "AMOR";
					tableFKDowNagPomLink7.DataCzas = DateTime.Now;
				}
			}
			// Decree lookup is the same as in LoadTableRow50tableFKDekretyPom, rebuilt with the
			// current PAR_Konto and account side.
			if (DataSource50tableFKDekretyPom != null)
			{
				DataSource50tableFKDekretyPom.AddQuery("OkresOMin", tableFKDekretyPomLink50.PrepareOkresO(parent.PAR_OkresO));
				DataSource50tableFKDekretyPom.AddQuery("OkresOMax", tableFKDekretyPomLink50.PrepareOkresO(parent.PAR_OkresO));
				DataSource50tableFKDekretyPom.AddQuery("RokMin", tableFKDekretyPomLink50.PrepareRok(parent.PAR_Rok_FK.Rok));
				DataSource50tableFKDekretyPom.AddQuery("RokMax", tableFKDekretyPomLink50.PrepareRok(parent.PAR_Rok_FK.Rok));
				DataSource50tableFKDekretyPom.AddQuery("MiesMin", tableFKDekretyPomLink50.PrepareMies(parent.PAR_Mc_FK.Miesiac));
				DataSource50tableFKDekretyPom.AddQuery("MiesMax", tableFKDekretyPomLink50.PrepareMies(parent.PAR_Mc_FK.Miesiac));
				DataSource50tableFKDekretyPom.AddQuery("DowodNrMin", tableFKDekretyPomLink50.PrepareDowodNr(parent.PAR_Nr_Dow.Dowod));
				DataSource50tableFKDekretyPom.AddQuery("DowodNrMax", tableFKDekretyPomLink50.PrepareDowodNr(parent.PAR_Nr_Dow.Dowod));
				DataSource50tableFKDekretyPom.AddQuery("NrPozycjiKsMin", tableFKDekretyPomLink50.PrepareNrPozycjiKs(1));
				DataSource50tableFKDekretyPom.AddQuery("NrPozycjiKsMax", tableFKDekretyPomLink50.PrepareNrPozycjiKs(1));
				// Example: side "O" with PAR_Konto "300" puts "300" into both KontoWN and KontoMA
				// keys, so the match needs the same account on both sides.
				DataSource50tableFKDekretyPom.AddQuery("KontoWNMin", tableFKDekretyPomLink50.PrepareKontoWN(Strings.StrEquals(parent.tablePK_OdpisWart.StrKonta.Strona_Ksiegowa, "W")||Strings.StrEquals(parent.tablePK_OdpisWart.StrKonta.Strona_Ksiegowa, "O")?PAR_Konto:""));
				DataSource50tableFKDekretyPom.AddQuery("KontoWNMax", tableFKDekretyPomLink50.PrepareKontoWN(Strings.StrEquals(parent.tablePK_OdpisWart.StrKonta.Strona_Ksiegowa, "W")||Strings.StrEquals(parent.tablePK_OdpisWart.StrKonta.Strona_Ksiegowa, "O")?PAR_Konto:""));
				DataSource50tableFKDekretyPom.AddQuery("KontoMAMin", tableFKDekretyPomLink50.PrepareKontoMA(Strings.StrEquals(parent.tablePK_OdpisWart.StrKonta.Strona_Ksiegowa, "M")||Strings.StrEquals(parent.tablePK_OdpisWart.StrKonta.Strona_Ksiegowa, "O")?PAR_Konto:""));
				DataSource50tableFKDekretyPom.AddQuery("KontoMAMax", tableFKDekretyPomLink50.PrepareKontoMA(Strings.StrEquals(parent.tablePK_OdpisWart.StrKonta.Strona_Ksiegowa, "M")||Strings.StrEquals(parent.tablePK_OdpisWart.StrKonta.Strona_Ksiegowa, "O")?PAR_Konto:""));
				DataSource50tableFKDekretyPom.ReinitSource();
			}
			if (DataSource50tableFKDekretyPom != null)
			{
				
				// As in the header load, only the first row of the ordered result is read.
				if (DataSource50tableFKDekretyPom.HasRow(0))
				{
					DataRowView drv = DataSource50tableFKDekretyPom.ReadRow(0);
					tableFKDekretyPomLink50.ReadIdentity(drv);
					tableFKDekretyPomLink50.ReadOkresO(drv);
					tableFKDekretyPomLink50.ReadRok(drv);
					tableFKDekretyPomLink50.ReadMies(drv);
					tableFKDekretyPomLink50.ReadDowodNr(drv);
					tableFKDekretyPomLink50.ReadNrPozycjiKs(drv);
					tableFKDekretyPomLink50.ReadKontoWN(drv);
					tableFKDekretyPomLink50.ReadKontoMA(drv);
					tableFKDekretyPomLink50.ReadNrDekretu(drv);
					tableFKDekretyPomLink50.ReadDokLp(drv);
					tableFKDekretyPomLink50.ReadDekretLpDz(drv);
					tableFKDekretyPomLink50.ReadDekretDokNr(drv);
					tableFKDekretyPomLink50.ReadDekretDokDtWys(drv);
					tableFKDekretyPomLink50.ReadDekretTresc(drv);
					tableFKDekretyPomLink50.ReadDekretOpis(drv);
					tableFKDekretyPomLink50.ReadDekretySySchematu(drv);
					tableFKDekretyPomLink50.ReadPodatekWN(drv);
					tableFKDekretyPomLink50.ReadDataZobPodWN(drv);
					tableFKDekretyPomLink50.ReadPodatekMA(drv);
					tableFKDekretyPomLink50.ReadDataZobPodMA(drv);
					tableFKDekretyPomLink50.ReadRKursowaWN(drv);
					tableFKDekretyPomLink50.ReadRKursowaMA(drv);
					tableFKDekretyPomLink50.ReadOperZaloz(drv);
					tableFKDekretyPomLink50.ReadDataCzasZaloz(drv);
					tableFKDekretyPomLink50.ReadOper(drv);
					tableFKDekretyPomLink50.ReadDataCzas(drv);
					tableFKDekretyPomLink50.ReadDekretKwotaWN(drv);
					tableFKDekretyPomLink50.ReadDekretKwotaMA(drv);
					// Flag set while handlers are unregistered; ResetDirty in RowLoadData then
					// clears its dirty mark.
					vJestDekret = true;
				}
				else
				{
					tableFKDekretyPomLink50.ResetIdentity();
					//Link fields:
					tableFKDekretyPomLink50.OkresO = parent.PAR_OkresO;
					tableFKDekretyPomLink50.Rok = parent.PAR_Rok_FK.Rok;
					tableFKDekretyPomLink50.Mies = parent.PAR_Mc_FK.Miesiac;
					tableFKDekretyPomLink50.DowodNr = parent.PAR_Nr_Dow.Dowod;
					tableFKDekretyPomLink50.NrPozycjiKs = 1;
					tableFKDekretyPomLink50.KontoWN = Strings.StrEquals(parent.tablePK_OdpisWart.StrKonta.Strona_Ksiegowa, "W")||Strings.StrEquals(parent.tablePK_OdpisWart.StrKonta.Strona_Ksiegowa, "O")?PAR_Konto:"";
					tableFKDekretyPomLink50.KontoMA = Strings.StrEquals(parent.tablePK_OdpisWart.StrKonta.Strona_Ksiegowa, "M")||Strings.StrEquals(parent.tablePK_OdpisWart.StrKonta.Strona_Ksiegowa, "O")?PAR_Konto:"";
					// New decree number taken from the parent counter; RowFinalize compares
					// against this to decide whether the counter moves on.
					tableFKDekretyPomLink50.NrDekretu = parent.v_nr_kol.Nr_kolejny;
					tableFKDekretyPomLink50.DokLp = 0;
					tableFKDekretyPomLink50.DekretLpDz = 0;
					tableFKDekretyPomLink50.DekretDokNr = "";
					tableFKDekretyPomLink50.DekretDokDtWys = parent.PAR_Data_Ks.Data;
					tableFKDekretyPomLink50.DekretTresc = parent.PAR_Tresc.Tresc;
					tableFKDekretyPomLink50.DekretOpis = parent.PAR_Tresc.Tresc;
					tableFKDekretyPomLink50.DekretySySchematu = "";
					tableFKDekretyPomLink50.PodatekWN = "";
					tableFKDekretyPomLink50.DataZobPodWN = new DateTime(0);
					tableFKDekretyPomLink50.PodatekMA = "";
					tableFKDekretyPomLink50.DataZobPodMA = new DateTime(0);
					tableFKDekretyPomLink50.RKursowaWN = "";
					tableFKDekretyPomLink50.RKursowaMA = "";
					tableFKDekretyPomLink50.OperZaloz = "AMOR";
					tableFKDekretyPomLink50.DataCzasZaloz = DateTime.Now;
					tableFKDekretyPomLink50.Oper = "AMOR";
					tableFKDekretyPomLink50.DataCzas = DateTime.Now;
					tableFKDekretyPomLink50.DekretKwotaWN = 0;
					tableFKDekretyPomLink50.DekretKwotaMA = 0;
					vJestDekret = false;
				}
			}
			// Reload event handlers after data load:
			RegisterUpdateHandlers();
			// Handlers are back on before returning, and the result is true even when neither data
			// source was bound.
			return true;
		}
		
		/// <summary>
		/// Key handling is not used by this program; it always reports that no key was processed.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
	{
		return false;
	}


	}
}
