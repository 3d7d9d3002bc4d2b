/*
 * Reads the source record from parent.tablePK_OdpisWart, finds or builds the matching record in
 * the ROB_PK_Odpis table, adds the parent's amounts onto it and writes it back. Run drives the
 * flow: it sets up the execution control, names and opens the table, then loops through
 * RowLoadData, which calls DataInitialize to look up the row by five key values taken from the
 * parent. RowInitialize and RowFinalize then adjust the loaded record before Write. The
 * vRokPierwszy and vMiesPierwszy values and the tableROB_PK_OdpisLink1 buffer are shared state.
 * Changes to either value re-run the same lookup through LoadTableRow1tableROB_PK_Odpis while the
 * update handlers are registered.
 */
namespace ZenteNor.P_Bravedor_ksg_odpis_amortBELNOREX {
	public class Link {

		/// <summary>
		/// Three-digit numeric mask used by PAR_Konto_String for text conversion, and also when the
		/// first characters of the chosen account are parsed into SyZak.
		/// </summary>
		private const string format_PAR_Konto = "###";

		public KMPRuntime.Flow.ExecutionControl executionControl;
		public KMPRuntime.Lang.FieldStack reflect;

		public int field_PAR_Konto;
		/// <summary>
		/// Set by the PAR_Konto setter on a real change; cleared by ResetDirty after each row load,
		/// so it only reports changes made since then.
		/// </summary>
		public bool isDirty_PAR_Konto;

		[KMPRuntime.Attribute.ParentProgram(false, true)]
		public Przepisz_do_roba parent;

		/// <summary>
		/// Stays null until InitDatabase runs, and every lookup checks it for null before querying,
		/// so a lookup made earlier leaves the buffer untouched.
		/// </summary>
		private KMPRuntime.Database.DataEngine DataSource1tableROB_PK_Odpis;
		private System.EventHandler handlerUpdate_PAR_Konto;
		/// <summary>
		/// Single record buffer: it is filled from the found row or built from the parent, then
		/// accumulated in RowFinalize and written in Run.
		/// </summary>
		public RalsaDex.TableROB_PK_Odpis tableROB_PK_OdpisLink1 = new RalsaDex.TableROB_PK_Odpis();
		/// <summary>
		/// A year of 0 means "not chosen", and the lookups then take both year and month from the
		/// parent record instead of these two values.
		/// </summary>
		private RalsaDex.DataRok data_vRokPierwszy = new RalsaDex.DataRok();
		private RalsaDex.DataMiesiac data_vMiesPierwszy = new RalsaDex.DataMiesiac();

		/// <summary>
		/// Leaves parent null; Run and the lookups read parent, so it must be assigned before they
		/// are called.
		/// </summary>
		public Link()
		{
			RegisterFields();
		}

		public Link(Przepisz_do_roba parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}

		public virtual string FormatPAR_Konto
		{
			get {
				return format_PAR_Konto;
			}
		}

		/// <summary>
		/// Only a different value counts as a change: it marks the field dirty and raises the
		/// update event with null event args, so setting the same value twice fires nothing.
		/// </summary>
		public virtual int PAR_Konto
		{
			get {
				return field_PAR_Konto;
			}
			set {
				if (field_PAR_Konto != value)
				{
					field_PAR_Konto = value;
					isDirty_PAR_Konto = true;
					if (handlerUpdate_PAR_Konto != null)
					{
						handlerUpdate_PAR_Konto(this, null);
					}
				}
			}
		}

		/// <summary>
		/// Converts through the "###" mask in both directions, so reads and writes of the text form
		/// go through the same format.
		/// </summary>
		public virtual string PAR_Konto_String
		{
			get {
				return KMPRuntime.Lang.Language.Str(PAR_Konto, format_PAR_Konto);
			}
			set {
				PAR_Konto = KMPRuntime.Lang.Language.ValInt(value, format_PAR_Konto);
			}
		}

		public virtual RalsaDex.DataRok vRokPierwszy
		{
			get {
				return data_vRokPierwszy;
			}
		}

		public virtual RalsaDex.DataMiesiac vMiesPierwszy
		{
			get {
				return data_vMiesPierwszy;
			}
		}

		/// <summary>
		/// Synchronized accessors lock on this instance, so concurrent subscribe and unsubscribe
		/// calls on one Link do not lose handlers.
		/// </summary>
		public event System.EventHandler eventUpdate_PAR_Konto
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				handlerUpdate_PAR_Konto += value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				handlerUpdate_PAR_Konto -= value;
			}
		}

		/// <summary>
		/// Both update handlers re-run the table lookup, so a new year or month immediately
		/// replaces the buffer with the record for the new key.
		/// </summary>
		private void Update_vRokPierwszy(object sender, System.EventArgs e)
		{
			LoadTableRow1tableROB_PK_Odpis();
		}

		private void Update_vMiesPierwszy(object sender, System.EventArgs e)
		{
			LoadTableRow1tableROB_PK_Odpis();
		}

		/// <summary>
		/// Same lookup as DataInitialize but without detaching handlers or resetting the identity
		/// first; it runs whenever vRokPierwszy or vMiesPierwszy raises its update event.
		/// </summary>
		private void LoadTableRow1tableROB_PK_Odpis()
		{
			if (DataSource1tableROB_PK_Odpis != null)
			{
				// Year key: with vRokPierwszy.Rok at 0 the parent's year is used, otherwise
				// vRokPierwszy.Rok. Min and Max receive the same value.
				DataSource1tableROB_PK_Odpis.AddQuery("RokMin", tableROB_PK_OdpisLink1.PrepareRok(vRokPierwszy.Rok == 0 ? parent.tablePK_OdpisWart.Rok.Rok : vRokPierwszy.Rok));
				DataSource1tableROB_PK_Odpis.AddQuery("RokMax", tableROB_PK_OdpisLink1.PrepareRok(vRokPierwszy.Rok == 0 ? parent.tablePK_OdpisWart.Rok.Rok : vRokPierwszy.Rok));
				// The month choice is also tied to vRokPierwszy.Rok, not to the month: with Rok at
				// 0 and vMiesPierwszy.Miesiac at 5, the parent's month is still used.
				DataSource1tableROB_PK_Odpis.AddQuery("MiesMin", tableROB_PK_OdpisLink1.PrepareMies(vRokPierwszy.Rok == 0 ? parent.tablePK_OdpisWart.Mies.Miesiac : vMiesPierwszy.Miesiac));
				DataSource1tableROB_PK_Odpis.AddQuery("MiesMax", tableROB_PK_OdpisLink1.PrepareMies(vRokPierwszy.Rok == 0 ? parent.tablePK_OdpisWart.Mies.Miesiac : vMiesPierwszy.Miesiac));
				// The subject key is always the empty string, so only records with an empty
				// Przedmiot can match.
				DataSource1tableROB_PK_Odpis.AddQuery("PrzedmiotMin", tableROB_PK_OdpisLink1.PreparePrzedmiot(""));
				DataSource1tableROB_PK_Odpis.AddQuery("PrzedmiotMax", tableROB_PK_OdpisLink1.PreparePrzedmiot(""));
				DataSource1tableROB_PK_Odpis.AddQuery("StrKontaMin", tableROB_PK_OdpisLink1.PrepareStrKonta(parent.tablePK_OdpisWart.StrKonta.Strona_Ksiegowa));
				DataSource1tableROB_PK_Odpis.AddQuery("StrKontaMax", tableROB_PK_OdpisLink1.PrepareStrKonta(parent.tablePK_OdpisWart.StrKonta.Strona_Ksiegowa));
				// Account key: for side "W" it is AmNKUPWn when AmPod.S_Kwota is 0 and AmPodWn
				// otherwise; any other side gives AmBilMa. For example, side "W" with AmPod 12.5
				// gives AmPodWn.
				DataSource1tableROB_PK_Odpis.AddQuery("DodKluczMin", tableROB_PK_OdpisLink1.PrepareDodKlucz(KMPRuntime.Lang.Strings.StrEquals(parent.tablePK_OdpisWart.StrKonta.Strona_Ksiegowa, "W") ? !(parent.tablePK_OdpisWart.AmPod.S_Kwota != 0) ? parent.tablePK_OdpisWart.AmNKUPWn : parent.tablePK_OdpisWart.AmPodWn : parent.tablePK_OdpisWart.AmBilMa));
				DataSource1tableROB_PK_Odpis.AddQuery("DodKluczMax", tableROB_PK_OdpisLink1.PrepareDodKlucz(KMPRuntime.Lang.Strings.StrEquals(parent.tablePK_OdpisWart.StrKonta.Strona_Ksiegowa, "W") ? !(parent.tablePK_OdpisWart.AmPod.S_Kwota != 0) ? parent.tablePK_OdpisWart.AmNKUPWn : parent.tablePK_OdpisWart.AmPodWn : parent.tablePK_OdpisWart.AmBilMa));
				// Parameters are all set before ReinitSource, so the source re-queries with the
				// complete key.
				DataSource1tableROB_PK_Odpis.ReinitSource();
			}
			if (DataSource1tableROB_PK_Odpis != null)
			{
				// The WHERE filter compares all five key columns for equality, so row 0 is the
				// first record with exactly this key; any further matches are ignored.
				if (DataSource1tableROB_PK_Odpis.HasRow(0))
				{
					var row1 = DataSource1tableROB_PK_Odpis.ReadRow(0);
					tableROB_PK_OdpisLink1.ReadIdentity(row1);
					tableROB_PK_OdpisLink1.ReadRok(row1);
					tableROB_PK_OdpisLink1.ReadMies(row1);
					tableROB_PK_OdpisLink1.ReadPrzedmiot(row1);
					tableROB_PK_OdpisLink1.ReadStrKonta(row1);
					tableROB_PK_OdpisLink1.ReadDodKlucz(row1);
					tableROB_PK_OdpisLink1.ReadSyZak(row1);
					tableROB_PK_OdpisLink1.ReadSyStan(row1);
					tableROB_PK_OdpisLink1.ReadSySlow(row1);
					tableROB_PK_OdpisLink1.ReadNrInw(row1);
					tableROB_PK_OdpisLink1.ReadAmBil(row1);
					tableROB_PK_OdpisLink1.ReadAmPod(row1);
					tableROB_PK_OdpisLink1.ReadAmNKUP(row1);
					tableROB_PK_OdpisLink1.ReadSumKontr(row1);
					tableROB_PK_OdpisLink1.ReadFKAmBil(row1);
					tableROB_PK_OdpisLink1.ReadFKAmPod(row1);
					tableROB_PK_OdpisLink1.ReadFKAmNKUP(row1);
					tableROB_PK_OdpisLink1.ReadPOMFKAmBil(row1);
					tableROB_PK_OdpisLink1.ReadPOMFKAmPod(row1);
					tableROB_PK_OdpisLink1.ReadPOMFKAmNKUP(row1);
					tableROB_PK_OdpisLink1.ReadSTAN(row1);
					tableROB_PK_OdpisLink1.ReadKontoAmBilMa(row1);
					tableROB_PK_OdpisLink1.ReadKontoAmPodWn(row1);
					tableROB_PK_OdpisLink1.ReadKontoAmNKUPWn(row1);
					tableROB_PK_OdpisLink1.ReadGrZdAmBilMa(row1);
					tableROB_PK_OdpisLink1.ReadSyZdAmBilMa(row1);
					tableROB_PK_OdpisLink1.ReadGrZdAmPodWn(row1);
					tableROB_PK_OdpisLink1.ReadSyZdAmPodWn(row1);
					tableROB_PK_OdpisLink1.ReadGrZdAmNKUPWn(row1);
					tableROB_PK_OdpisLink1.ReadSyZdAmNKUPWn(row1);
					tableROB_PK_OdpisLink1.ReadRDAnalBil(row1);
					tableROB_PK_OdpisLink1.ReadRDAnalPod(row1);
					tableROB_PK_OdpisLink1.ReadRDAnalNKUP(row1);
					tableROB_PK_OdpisLink1.ReadLiczFK(row1);
					tableROB_PK_OdpisLink1.ReadNrDowFK(row1);
					tableROB_PK_OdpisLink1.ReadKoment(row1);
				}
				else
				{
					// No match: a new record is built with the same five key values used in the
					// query, so a later lookup with the same key will find it once written.
					tableROB_PK_OdpisLink1.ResetIdentity();
					tableROB_PK_OdpisLink1.Rok.Rok = vRokPierwszy.Rok == 0 ? parent.tablePK_OdpisWart.Rok.Rok : vRokPierwszy.Rok;
					tableROB_PK_OdpisLink1.Mies.Miesiac = vRokPierwszy.Rok == 0 ? parent.tablePK_OdpisWart.Mies.Miesiac : vMiesPierwszy.Miesiac;
					tableROB_PK_OdpisLink1.Przedmiot = "";
					tableROB_PK_OdpisLink1.StrKonta.Strona_Ksiegowa = parent.tablePK_OdpisWart.StrKonta.Strona_Ksiegowa;
					tableROB_PK_OdpisLink1.DodKlucz = KMPRuntime.Lang.Strings.StrEquals(parent.tablePK_OdpisWart.StrKonta.Strona_Ksiegowa, "W") ? !(parent.tablePK_OdpisWart.AmPod.S_Kwota != 0) ? parent.tablePK_OdpisWart.AmNKUPWn : parent.tablePK_OdpisWart.AmPodWn : parent.tablePK_OdpisWart.AmBilMa;
					// SyZak is taken from the chosen account text via SSubstring(…, 1, 3) and
					// parsed as a number with the "###" mask.
					tableROB_PK_OdpisLink1.SyZak.SY_zakladu_Z = (int)KMPRuntime.Lang.Language.Val(KMPRuntime.Lang.Strings.SSubstring(KMPRuntime.Lang.Strings.StrEquals(parent.tablePK_OdpisWart.StrKonta.Strona_Ksiegowa, "W") ? !(parent.tablePK_OdpisWart.AmPod.S_Kwota != 0) ? parent.tablePK_OdpisWart.AmNKUPWn : parent.tablePK_OdpisWart.AmPodWn : parent.tablePK_OdpisWart.AmBilMa, 1, 3), format_PAR_Konto);
					tableROB_PK_OdpisLink1.SyStan.Konto_anal_ = parent.tablePK_OdpisWart.SyStan.Konto_anal_;
					tableROB_PK_OdpisLink1.SySlow.SySlownik = parent.tablePK_OdpisWart.SySlow.SySlownik;
					tableROB_PK_OdpisLink1.NrInw.S_Indeks = parent.tablePK_OdpisWart.NrInw.S_Indeks;
					// Amounts start at zero so that RowFinalize's additions make the new record's
					// totals equal to the parent's amounts.
					tableROB_PK_OdpisLink1.AmBil.S_Kwota = 0;
					tableROB_PK_OdpisLink1.AmPod.S_Kwota = 0;
					tableROB_PK_OdpisLink1.AmNKUP.S_Kwota = 0;
					tableROB_PK_OdpisLink1.SumKontr.S_Kwota = 0;
					tableROB_PK_OdpisLink1.FKAmBil.S_Kwota = 0;
					tableROB_PK_OdpisLink1.FKAmPod.S_Kwota = 0;
					tableROB_PK_OdpisLink1.FKAmNKUP.S_Kwota = 0;
					// Unlike the amounts above, the POMFK values are copied from the parent rather
					// than zeroed, and RowFinalize does not add to them.
					tableROB_PK_OdpisLink1.POMFKAmBil.S_Kwota = parent.tablePK_OdpisWart.POMFKAmBil.S_Kwota;
					tableROB_PK_OdpisLink1.POMFKAmPod.S_Kwota = parent.tablePK_OdpisWart.POMFKAmPod.S_Kwota;
					tableROB_PK_OdpisLink1.POMFKAmNKUP.S_Kwota = parent.tablePK_OdpisWart.POMFKAmNKUP.S_Kwota;
					tableROB_PK_OdpisLink1.STAN = parent.tablePK_OdpisWart.STAN;
					tableROB_PK_OdpisLink1.KontoAmBilMa = parent.tablePK_OdpisWart.AmBilMa;
					tableROB_PK_OdpisLink1.KontoAmPodWn = parent.tablePK_OdpisWart.AmPodWn;
					tableROB_PK_OdpisLink1.KontoAmNKUPWn = parent.tablePK_OdpisWart.AmNKUPWn;
					tableROB_PK_OdpisLink1.GrZdAmBilMa.Symb_GRZ = parent.tablePK_OdpisWart.GrZdAmBilMa.Symb_GRZ;
					tableROB_PK_OdpisLink1.SyZdAmBilMa.SYMB_Zdarzenia = parent.tablePK_OdpisWart.SyZdAmBilMa.SYMB_Zdarzenia;
					tableROB_PK_OdpisLink1.GrZdAmPodWn.Symb_GRZ = parent.tablePK_OdpisWart.GrZdAmPodWn.Symb_GRZ;
					tableROB_PK_OdpisLink1.SyZdAmPodWn.SYMB_Zdarzenia = parent.tablePK_OdpisWart.SyZdAmPodWn.SYMB_Zdarzenia;
					tableROB_PK_OdpisLink1.GrZdAmNKUPWn.Symb_GRZ = parent.tablePK_OdpisWart.GrZdAmNKUPWn.Symb_GRZ;
					tableROB_PK_OdpisLink1.SyZdAmNKUPWn.SYMB_Zdarzenia = parent.tablePK_OdpisWart.SyZdAmNKUPWn.SYMB_Zdarzenia;
					tableROB_PK_OdpisLink1.RDAnalBil.RD_analityk_P = parent.tablePK_OdpisWart.RDAnalBil.RD_analityk_P;
					tableROB_PK_OdpisLink1.RDAnalPod.RD_analityk_P = parent.tablePK_OdpisWart.RDAnalPod.RD_analityk_P;
					tableROB_PK_OdpisLink1.RDAnalNKUP.RD_analityk_P = parent.tablePK_OdpisWart.RDAnalNKUP.RD_analityk_P;
					tableROB_PK_OdpisLink1.LiczFK = parent.tablePK_OdpisWart.LiczFK;
					tableROB_PK_OdpisLink1.NrDowFK.Nr_dokumentu_1 = parent.tablePK_OdpisWart.NrDowFK.Nr_dokumentu_1;
					tableROB_PK_OdpisLink1.Koment.Komentarz = "";

				}
			}

		}

		/// <summary>
		/// Subscribes the lookup to year and month changes; DataInitialize and Terminate detach
		/// these handlers again.
		/// </summary>
		private void RegisterUpdateHandlers()
		{
			vRokPierwszy.eventUpdate_Rok += new System.EventHandler(Update_vRokPierwszy);
			vMiesPierwszy.eventUpdate_Miesiac += new System.EventHandler(Update_vMiesPierwszy);
		}

		private void UnregisterUpdateHandlers()
		{
			// Removing a freshly created delegate works because delegates compare equal by target
			// and method, so this undoes the matching += in RegisterUpdateHandlers.
			vRokPierwszy.eventUpdate_Rok -= new System.EventHandler(Update_vRokPierwszy);
			vMiesPierwszy.eventUpdate_Miesiac -= new System.EventHandler(Update_vMiesPierwszy);
		}

		/// <summary>
		/// Builds the field registry: PAR_Konto first, then every table column, then the two period
		/// values under their own names.
		/// </summary>
		private void RegisterFields()
		{
			reflect = new KMPRuntime.Lang.FieldStack(this, false);
			// The entry gets a getter, a setter that goes through PAR_Konto (dirty flag and
			// event), a raw setter that writes field_PAR_Konto directly without either, and a
			// dirty check.
			reflect.Register("PAR Konto", null, typeof(int), () => PAR_Konto, (object val) => { PAR_Konto = (int)val; }, (object val) => { field_PAR_Konto = (int)val; }, () => isDirty_PAR_Konto);
			tableROB_PK_OdpisLink1.RegisterRok(reflect);
			tableROB_PK_OdpisLink1.RegisterMies(reflect);
			tableROB_PK_OdpisLink1.RegisterPrzedmiot(reflect);
			tableROB_PK_OdpisLink1.RegisterStrKonta(reflect);
			tableROB_PK_OdpisLink1.RegisterDodKlucz(reflect);
			tableROB_PK_OdpisLink1.RegisterSyZak(reflect);
			tableROB_PK_OdpisLink1.RegisterSyStan(reflect);
			tableROB_PK_OdpisLink1.RegisterSySlow(reflect);
			tableROB_PK_OdpisLink1.RegisterNrInw(reflect);
			tableROB_PK_OdpisLink1.RegisterAmBil(reflect);
			tableROB_PK_OdpisLink1.RegisterAmPod(reflect);
			tableROB_PK_OdpisLink1.RegisterAmNKUP(reflect);
			tableROB_PK_OdpisLink1.RegisterSumKontr(reflect);
			tableROB_PK_OdpisLink1.RegisterFKAmBil(reflect);
			tableROB_PK_OdpisLink1.RegisterFKAmPod(reflect);
			tableROB_PK_OdpisLink1.RegisterFKAmNKUP(reflect);
			tableROB_PK_OdpisLink1.RegisterPOMFKAmBil(reflect);
			tableROB_PK_OdpisLink1.RegisterPOMFKAmPod(reflect);
			tableROB_PK_OdpisLink1.RegisterPOMFKAmNKUP(reflect);
			tableROB_PK_OdpisLink1.RegisterSTAN(reflect);
			tableROB_PK_OdpisLink1.RegisterKontoAmBilMa(reflect);
			tableROB_PK_OdpisLink1.RegisterKontoAmPodWn(reflect);
			tableROB_PK_OdpisLink1.RegisterKontoAmNKUPWn(reflect);
			tableROB_PK_OdpisLink1.RegisterGrZdAmBilMa(reflect);
			tableROB_PK_OdpisLink1.RegisterSyZdAmBilMa(reflect);
			tableROB_PK_OdpisLink1.RegisterGrZdAmPodWn(reflect);
			tableROB_PK_OdpisLink1.RegisterSyZdAmPodWn(reflect);
			tableROB_PK_OdpisLink1.RegisterGrZdAmNKUPWn(reflect);
			tableROB_PK_OdpisLink1.RegisterSyZdAmNKUPWn(reflect);
			tableROB_PK_OdpisLink1.RegisterRDAnalBil(reflect);
			tableROB_PK_OdpisLink1.RegisterRDAnalPod(reflect);
			tableROB_PK_OdpisLink1.RegisterRDAnalNKUP(reflect);
			tableROB_PK_OdpisLink1.RegisterLiczFK(reflect);
			tableROB_PK_OdpisLink1.RegisterNrDowFK(reflect);
			tableROB_PK_OdpisLink1.RegisterKoment(reflect);
			data_vRokPierwszy.Register(reflect, "vRokPierwszy");
			data_vMiesPierwszy.Register(reflect, "vMiesPierwszy");
		}

		/// <summary>
		/// Clears every dirty flag after a row is loaded, so values read from the table are not
		/// reported as changes.
		/// </summary>
		private void ResetDirty()
		{
			isDirty_PAR_Konto = false;
			vRokPierwszy.isDirty_Rok = false;
			vMiesPierwszy.isDirty_Miesiac = false;
			tableROB_PK_OdpisLink1.ResetDirty();
		}

		public static Link Provide(Przepisz_do_roba parentControl)
		{
			return new Link(parentControl);
		}

		/// <summary>
		/// Fills an unset year with the parent's year and month. The lookup keys stay the same,
		/// because with Rok at 0 the parent's values were already used.
		/// </summary>
		private void RowInitialize()
		{
			if (vRokPierwszy.Rok == 0)
			{
				vRokPierwszy.Rok = parent.tablePK_OdpisWart.Rok.Rok;
				vMiesPierwszy.Miesiac = parent.tablePK_OdpisWart.Mies.Miesiac;
			}
		}

		/// <summary>
		/// Adds the parent's amounts onto the record: an existing AmBil of 100 plus a parent AmBil
		/// of 25 becomes 125, while a new record ends at 25.
		/// </summary>
		private void RowFinalize()
		{
			tableROB_PK_OdpisLink1.AmBil.S_Kwota = tableROB_PK_OdpisLink1.AmBil.S_Kwota + parent.tablePK_OdpisWart.AmBil.S_Kwota;
			tableROB_PK_OdpisLink1.AmPod.S_Kwota = tableROB_PK_OdpisLink1.AmPod.S_Kwota + parent.tablePK_OdpisWart.AmPod.S_Kwota;
			tableROB_PK_OdpisLink1.AmNKUP.S_Kwota = tableROB_PK_OdpisLink1.AmNKUP.S_Kwota + parent.tablePK_OdpisWart.AmNKUP.S_Kwota;
			tableROB_PK_OdpisLink1.SumKontr.S_Kwota = tableROB_PK_OdpisLink1.SumKontr.S_Kwota + parent.tablePK_OdpisWart.SumKontr.S_Kwota;
			tableROB_PK_OdpisLink1.FKAmBil.S_Kwota = tableROB_PK_OdpisLink1.FKAmBil.S_Kwota + parent.tablePK_OdpisWart.FKAmBil.S_Kwota;
			tableROB_PK_OdpisLink1.FKAmPod.S_Kwota = tableROB_PK_OdpisLink1.FKAmPod.S_Kwota + parent.tablePK_OdpisWart.FKAmPod.S_Kwota;
			tableROB_PK_OdpisLink1.FKAmNKUP.S_Kwota = tableROB_PK_OdpisLink1.FKAmNKUP.S_Kwota + parent.tablePK_OdpisWart.FKAmNKUP.S_Kwota;
		}

		/// <summary>
		/// The table's source name comes from Pelny_plik three parent levels up, trimmed; it is set
		/// statically on the table type, and Run resets it at the end.
		/// </summary>
		private void InitDatabaseNames()
		{
			RalsaDex.TableROB_PK_Odpis.SetSource(KMPRuntime.Lang.Strings.STrim(parent.parent.parent.vRobPKOdpis.Pelny_plik));
		}

		private void InitDatabase()
		{
			tableROB_PK_OdpisLink1.SetFields("Rok,Mies,Przedmiot,StrKonta,DodKlucz,SyZak,SyStan,SySlow,NrInw,AmBil,AmPod,AmNKUP,SumKontr,FKAmBil,FKAmPod,FKAmNKUP,POMFKAmBil,POMFKAmPod,POMFKAmNKUP,STAN,AmBilMa1,AmPodWn1,AmNKUPWn1,GrZdAmBilMa,SyZdAmBilMa,GrZdAmPodWn,SyZdAmPodWn,GrZdAmNKUPWn,SyZdAmNKUPWn,RDAnalBil,RDAnalPod,RDAnalNKUP,LiczFK,NrDowFK,Koment");
			tableROB_PK_OdpisLink1.CreateTable();
			// The filter only references the Min parameters, so the Max values added in the
			// lookups do not narrow the result.
			tableROB_PK_OdpisLink1.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (Przedmiot = @PrzedmiotMin) AND (StrKonta = @StrKontaMin) AND (DodKlucz = @DodKluczMin)");
			tableROB_PK_OdpisLink1.SetOrder(tableROB_PK_OdpisLink1.GetKey(1, true));
			// The data source is taken only after fields, filter and order are set, so its queries
			// use all three.
			DataSource1tableROB_PK_Odpis = tableROB_PK_OdpisLink1.GetSource();
		}

		public virtual void Run()
		{
			// The execution control must exist before RowLoadData, which reads and writes its
			// CurrentDataRow and DisableKeys.
			executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
			// Handlers are registered before the loop; DataInitialize detaches them during its
			// lookup and registers them again before returning.
			RegisterUpdateHandlers();
			// Pushed onto the shared form stack for the whole run and removed after Terminate, so
			// the pair must stay balanced.
			KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
			InitDatabaseNames();
			InitDatabase();
			// RowLoadData returns false once CurrentDataRow is no longer -1, and the first
			// successful call sets it to 0, so the body runs at most once.
			for (int n = 0; RowLoadData(n); n++)
			{
				RowInitialize();
				RowFinalize();
				// The mode checks are independent, so if more than one mode flag is set, the same
				// record is written once per set flag.
				if (executionControl.IsCreateMode)
				{
					tableROB_PK_OdpisLink1.Write();
				}
				if (executionControl.IsUpdateMode)
				{
					tableROB_PK_OdpisLink1.Write();
				}
				if (executionControl.IsSelectMode)
				{
					tableROB_PK_OdpisLink1.Write();
				}
				if (executionControl.IsDeleteMode)
				{
					tableROB_PK_OdpisLink1.Write();
				}
				// ApplicationEvents
				executionControl.ApplicationEvents();
			}
			// Detaches the update handlers before the control leaves the stack and the table's
			// source name is reset.
			Terminate();
			KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
			RalsaDex.TableROB_PK_Odpis.ResetSource();
		}

		public virtual void Terminate()
		{
			UnregisterUpdateHandlers();
		}

		public virtual void CloseForm()
		{
		}

		/// <summary>
		/// Returns true only for the first row: DataInitialize always succeeds, so the result
		/// depends solely on whether CurrentDataRow was still -1.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			// R1 starts true, so the || short-circuits: the Esc-key poll is not evaluated and R1
			// stays true.
			bool r, R1 = true;
			R1 = R1 || KMPRuntime.Lang.Keyboard.PoolEscKey();
			// With R1 always true, any row already loaded ends the loop here, and keys are
			// re-enabled before returning.
			if (executionControl.CurrentDataRow != -1 && R1)
			{
				executionControl.DisableKeys = false;
				return false;
			}
			r = DataInitialize(RowNumber);
			// CurrentDataRow is set even when loading fails, so the next call stops at the check
			// above.
			executionControl.CurrentDataRow = RowNumber;
			if (r)
			{
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			}
			// Dirty flags and key handling are restored the same way on both outcomes, so the
			// caller never sees keys left disabled.
			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}

		/// <summary>
		/// Loads or builds the record for the current key and always reports success; the row
		/// number is not used in the lookup.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			// Handlers are detached during the lookup so that a change to the year or month does
			// not start a nested LoadTableRow1tableROB_PK_Odpis in the middle of this one.
			UnregisterUpdateHandlers();
			// Clearing the identity first means the buffer does not keep a previous record's
			// identity when no data source exists yet.
			tableROB_PK_OdpisLink1.ResetIdentity();
			if (DataSource1tableROB_PK_Odpis != null)
			{
				DataSource1tableROB_PK_Odpis.AddQuery("RokMin", tableROB_PK_OdpisLink1.PrepareRok(vRokPierwszy.Rok == 0 ? parent.tablePK_OdpisWart.Rok.Rok : vRokPierwszy.Rok));
				DataSource1tableROB_PK_Odpis.AddQuery("RokMax", tableROB_PK_OdpisLink1.PrepareRok(vRokPierwszy.Rok == 0 ? parent.tablePK_OdpisWart.Rok.Rok : vRokPierwszy.Rok));
				DataSource1tableROB_PK_Odpis.AddQuery("MiesMin", tableROB_PK_OdpisLink1.PrepareMies(vRokPierwszy.Rok == 0 ? parent.tablePK_OdpisWart.Mies.Miesiac : vMiesPierwszy.Miesiac));
				DataSource1tableROB_PK_Odpis.AddQuery("MiesMax", tableROB_PK_OdpisLink1.PrepareMies(vRokPierwszy.Rok == 0 ? parent.tablePK_OdpisWart.Mies.Miesiac : vMiesPierwszy.Miesiac));
				DataSource1tableROB_PK_Odpis.AddQuery("PrzedmiotMin", tableROB_PK_OdpisLink1.PreparePrzedmiot(""));
				DataSource1tableROB_PK_Odpis.AddQuery("PrzedmiotMax", tableROB_PK_OdpisLink1.PreparePrzedmiot(""));
				DataSource1tableROB_PK_Odpis.AddQuery("StrKontaMin", tableROB_PK_OdpisLink1.PrepareStrKonta(parent.tablePK_OdpisWart.StrKonta.Strona_Ksiegowa));
				DataSource1tableROB_PK_Odpis.AddQuery("StrKontaMax", tableROB_PK_OdpisLink1.PrepareStrKonta(parent.tablePK_OdpisWart.StrKonta.Strona_Ksiegowa));
				DataSource1tableROB_PK_Odpis.AddQuery("DodKluczMin", tableROB_PK_OdpisLink1.PrepareDodKlucz(KMPRuntime.Lang.Strings.StrEquals(parent.tablePK_OdpisWart.StrKonta.Strona_Ksiegowa, "W") ? !(parent.tablePK_OdpisWart.AmPod.S_Kwota != 0) ? parent.tablePK_OdpisWart.AmNKUPWn : parent.tablePK_OdpisWart.AmPodWn : parent.tablePK_OdpisWart.AmBilMa));
				DataSource1tableROB_PK_Odpis.AddQuery("DodKluczMax", tableROB_PK_OdpisLink1.PrepareDodKlucz(KMPRuntime.Lang.Strings.StrEquals(parent.tablePK_OdpisWart.StrKonta.Strona_Ksiegowa, "W") ? !(parent.tablePK_OdpisWart.AmPod.S_Kwota != 0) ? parent.tablePK_OdpisWart.AmNKUPWn : parent.tablePK_OdpisWart.AmPodWn : parent.tablePK_OdpisWart.AmBilMa));
				DataSource1tableROB_PK_Odpis.ReinitSource();
			}
			if (DataSource1tableROB_PK_Odpis != null)
			{
				if (DataSource1tableROB_PK_Odpis.HasRow(0))
				{
					var row1 = DataSource1tableROB_PK_Odpis.ReadRow(0);
					tableROB_PK_OdpisLink1.ReadIdentity(row1);
					tableROB_PK_OdpisLink1.ReadRok(row1);
					tableROB_PK_OdpisLink1.ReadMies(row1);
					tableROB_PK_OdpisLink1.ReadPrzedmiot(row1);
					tableROB_PK_OdpisLink1.ReadStrKonta(row1);
					tableROB_PK_OdpisLink1.ReadDodKlucz(row1);
					tableROB_PK_OdpisLink1.ReadSyZak(row1);
					tableROB_PK_OdpisLink1.ReadSyStan(row1);
					tableROB_PK_OdpisLink1.ReadSySlow(row1);
					tableROB_PK_OdpisLink1.ReadNrInw(row1);
					tableROB_PK_OdpisLink1.ReadAmBil(row1);
					tableROB_PK_OdpisLink1.ReadAmPod(row1);
					tableROB_PK_OdpisLink1.ReadAmNKUP(row1);
					tableROB_PK_OdpisLink1.ReadSumKontr(row1);
					tableROB_PK_OdpisLink1.ReadFKAmBil(row1);
					tableROB_PK_OdpisLink1.ReadFKAmPod(row1);
					tableROB_PK_OdpisLink1.ReadFKAmNKUP(row1);
					tableROB_PK_OdpisLink1.ReadPOMFKAmBil(row1);
					tableROB_PK_OdpisLink1.ReadPOMFKAmPod(row1);
					tableROB_PK_OdpisLink1.ReadPOMFKAmNKUP(row1);
					tableROB_PK_OdpisLink1.ReadSTAN(row1);
					tableROB_PK_OdpisLink1.ReadKontoAmBilMa(row1);
					tableROB_PK_OdpisLink1.ReadKontoAmPodWn(row1);
					tableROB_PK_OdpisLink1.ReadKontoAmNKUPWn(row1);
					tableROB_PK_OdpisLink1.ReadGrZdAmBilMa(row1);
					tableROB_PK_OdpisLink1.ReadSyZdAmBilMa(row1);
					tableROB_PK_OdpisLink1.ReadGrZdAmPodWn(row1);
					tableROB_PK_OdpisLink1.ReadSyZdAmPodWn(row1);
					tableROB_PK_OdpisLink1.ReadGrZdAmNKUPWn(row1);
					tableROB_PK_OdpisLink1.ReadSyZdAmNKUPWn(row1);
					tableROB_PK_OdpisLink1.ReadRDAnalBil(row1);
					tableROB_PK_OdpisLink1.ReadRDAnalPod(row1);
					tableROB_PK_OdpisLink1.ReadRDAnalNKUP(row1);
					tableROB_PK_OdpisLink1.ReadLiczFK(row1);
					tableROB_PK_OdpisLink1.ReadNrDowFK(row1);
					tableROB_PK_OdpisLink1.ReadKoment(row1);
				}
				else
				{
					tableROB_PK_OdpisLink1.ResetIdentity();
					tableROB_PK_OdpisLink1.Rok.Rok = vRokPierwszy.Rok == 0 ? parent.tablePK_OdpisWart.Rok.Rok : vRokPierwszy.Rok;
					tableROB_PK_OdpisLink1.Mies.Miesiac = vRokPierwszy.Rok == 0 ? parent.tablePK_OdpisWart.Mies.Miesiac : vMiesPierwszy.Miesiac;
					tableROB_PK_OdpisLink1.Przedmiot = "";
					tableROB_PK_OdpisLink1.StrKonta.Strona_Ksiegowa = parent.tablePK_OdpisWart.StrKonta.Strona_Ksiegowa;
					tableROB_PK_OdpisLink1.DodKlucz = KMPRuntime.Lang.Strings.StrEquals(parent.tablePK_OdpisWart.StrKonta.Strona_Ksiegowa, "W") ? !(parent.tablePK_OdpisWart.AmPod.S_Kwota != 0) ? parent.tablePK_OdpisWart.AmNKUPWn : parent.tablePK_OdpisWart.AmPodWn : parent.tablePK_OdpisWart.AmBilMa;
					tableROB_PK_OdpisLink1.SyZak.SY_zakladu_Z = (int)KMPRuntime.Lang.Language.Val(KMPRuntime.Lang.Strings.SSubstring(KMPRuntime.Lang.Strings.StrEquals(parent.tablePK_OdpisWart.StrKonta.Strona_Ksiegowa, "W") ? !(parent.tablePK_OdpisWart.AmPod.S_Kwota != 0) ? parent.tablePK_OdpisWart.AmNKUPWn : parent.tablePK_OdpisWart.AmPodWn : parent.tablePK_OdpisWart.AmBilMa, 1, 3), format_PAR_Konto);
					tableROB_PK_OdpisLink1.SyStan.Konto_anal_ = parent.tablePK_OdpisWart.SyStan.Konto_anal_;
					tableROB_PK_OdpisLink1.SySlow.SySlownik = parent.tablePK_OdpisWart.SySlow.SySlownik;
					tableROB_PK_OdpisLink1.NrInw.S_Indeks = parent.tablePK_OdpisWart.NrInw.S_Indeks;
					tableROB_PK_OdpisLink1.AmBil.S_Kwota = 0;
					tableROB_PK_OdpisLink1.AmPod.S_Kwota = 0;
					tableROB_PK_OdpisLink1.AmNKUP.S_Kwota = 0;
					tableROB_PK_OdpisLink1.SumKontr.S_Kwota = 0;
					tableROB_PK_OdpisLink1.FKAmBil.S_Kwota = 0;
					tableROB_PK_OdpisLink1.FKAmPod.S_Kwota = 0;
					tableROB_PK_OdpisLink1.FKAmNKUP.S_Kwota = 0;
					tableROB_PK_OdpisLink1.POMFKAmBil.S_Kwota = parent.tablePK_OdpisWart.POMFKAmBil.S_Kwota;
					tableROB_PK_OdpisLink1.POMFKAmPod.S_Kwota = parent.tablePK_OdpisWart.POMFKAmPod.S_Kwota;
					tableROB_PK_OdpisLink1.POMFKAmNKUP.S_Kwota = parent.tablePK_OdpisWart.POMFKAmNKUP.S_Kwota;
					tableROB_PK_OdpisLink1.STAN = parent.tablePK_OdpisWart.STAN;
					tableROB_PK_OdpisLink1.KontoAmBilMa = parent.tablePK_OdpisWart.AmBilMa;
					tableROB_PK_OdpisLink1.KontoAmPodWn = parent.tablePK_OdpisWart.AmPodWn;
					tableROB_PK_OdpisLink1.KontoAmNKUPWn = parent.tablePK_OdpisWart.AmNKUPWn;
					tableROB_PK_OdpisLink1.GrZdAmBilMa.Symb_GRZ = parent.tablePK_OdpisWart.GrZdAmBilMa.Symb_GRZ;
					tableROB_PK_OdpisLink1.SyZdAmBilMa.SYMB_Zdarzenia = parent.tablePK_OdpisWart.SyZdAmBilMa.SYMB_Zdarzenia;
					tableROB_PK_OdpisLink1.GrZdAmPodWn.Symb_GRZ = parent.tablePK_OdpisWart.GrZdAmPodWn.Symb_GRZ;
					tableROB_PK_OdpisLink1.SyZdAmPodWn.SYMB_Zdarzenia = parent.tablePK_OdpisWart.SyZdAmPodWn.SYMB_Zdarzenia;
					tableROB_PK_OdpisLink1.GrZdAmNKUPWn.Symb_GRZ = parent.tablePK_OdpisWart.GrZdAmNKUPWn.Symb_GRZ;
					tableROB_PK_OdpisLink1.SyZdAmNKUPWn.SYMB_Zdarzenia = parent.tablePK_OdpisWart.SyZdAmNKUPWn.SYMB_Zdarzenia;
					tableROB_PK_OdpisLink1.RDAnalBil.RD_analityk_P = parent.tablePK_OdpisWart.RDAnalBil.RD_analityk_P;
					tableROB_PK_OdpisLink1.RDAnalPod.RD_analityk_P = parent.tablePK_OdpisWart.RDAnalPod.RD_analityk_P;
					tableROB_PK_OdpisLink1.RDAnalNKUP.RD_analityk_P = parent.tablePK_OdpisWart.RDAnalNKUP.RD_analityk_P;
					tableROB_PK_OdpisLink1.LiczFK = parent.tablePK_OdpisWart.LiczFK;
					tableROB_PK_OdpisLink1.NrDowFK.Nr_dokumentu_1 = parent.tablePK_OdpisWart.NrDowFK.Nr_dokumentu_1;
					tableROB_PK_OdpisLink1.Koment.Komentarz = "";

				}
			}
			// Handlers are registered again before RowInitialize runs, so from then on its changes
			// to the year or month go through the update events.
			RegisterUpdateHandlers();
			return true;
		}

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			return false;
		}
	}
}
