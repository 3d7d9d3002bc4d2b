/*
 * Keeps three running-total rows in the ROBZbiorowka table and one row in ROB_Ster_Zbiorowki, all
 * keyed from the parent's tableAMNKaSTra record. Run pushes an ExecutionControl onto FormStack and
 * binds the four tables in InitDatabase. It then loops on RowLoadData, which calls DataInitialize
 * to fetch each keyed row or build a zeroed default, and then clears the dirty flags.
 * RowInitialize adds the parent's amounts onto the three ROBZbiorowka rows, and each mode flag
 * that is set writes all four rows. The three ROBZbiorowka rows differ only in key: Link1 uses
 * SyZak and SyStan, Link20 puts 0 in place of SyStan, and Link39 puts 0 in place of both.
 */
using System;
using System.Collections;
using System.Data;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Database;
using KMPRuntime.Lang;
using RalsaDex;
namespace ZenteNor.PlusSyntet_grup_zest_WP_UM_AM_W {
	/// <summary>
	/// Table component: ROBZbiorowka (ROBZbiorowka)
	/// </summary>
	public class Zapis {
		/// <summary>
		/// Format strings passed to Language.ZeroStr for both the field initialisers and every
		/// property setter, so a stored value and a newly assigned value are normalised the same
		/// way before they are compared.
		/// </summary>
		private const string format_ZAKLADPlusSTANOWISKO = "X";
		private const string format_ZBIOROWKA_ZAKLADPlus0 = "X";
		private const string format_ZBIOROWKA_0Plus0 = "X";
		/// <summary>
		/// Standard program interoperability.
		/// </summary>
		public ExecutionControl executionControl;
		/// <summary>
		/// Dynamic field manipulation.
		/// </summary>
		public FieldStack reflect;
		/// <summary>
		/// Set only by the matching property setter when the normalised value actually changes,
		/// cleared by ResetDirty, and reported to FieldStack through the IsDirty delegate in
		/// RegisterFields.
		/// </summary>
		public bool isDirty_ZAKLADPlusSTANOWISKO;
		public bool isDirty_ZBIOROWKA_ZAKLADPlus0;
		public bool isDirty_ZBIOROWKA_0Plus0;
		/// <summary>
		/// Object parent.
		/// </summary>
		[ParentProgram(false, true)]
		public RobROB parent;
		/// <summary>
		/// Wiersz w tabeli - zbiorówka
		/// </summary>
		public TableROBZbiorowka tableROBZbiorowkaLink1 = new TableROBZbiorowka();
		/// <summary>
		/// Link20 and Link39 have the same columns as Link1 but are looked up with zeroed key parts
		/// in DataInitialize, so each holds a wider total than Link1 over the same parent record.
		/// </summary>
		public TableROBZbiorowka tableROBZbiorowkaLink20 = new TableROBZbiorowka();
		public TableROBZbiorowka tableROBZbiorowkaLink39 = new TableROBZbiorowka();
		/// <summary>
		/// Wiersz w tabeli
		/// </summary>
		public TableROB_Ster_Zbiorowki tableROB_Ster_ZbiorowkiLink57 = new TableROB_Ster_Zbiorowki();
		/// <summary>
		/// Filled by InitDatabase from each table's GetSource. They stay null until Run calls
		/// InitDatabase, and while null, DataInitialize skips both the query and the read for that
		/// table.
		/// </summary>
		private DataEngine DataSource1tableROBZbiorowka;
		private DataEngine DataSource20tableROBZbiorowka;
		private DataEngine DataSource39tableROBZbiorowka;
		private DataEngine DataSource57tableROB_Ster_Zbiorowki;
		/// <summary>
		/// Field variable.
		/// </summary>
		public string field_ZAKLADPlusSTANOWISKO = Language.ZeroStr("", format_ZAKLADPlusSTANOWISKO);
		/// <summary>
		/// Field variable.
		/// </summary>
		public string field_ZBIOROWKA_ZAKLADPlus0 = Language.ZeroStr("", format_ZBIOROWKA_ZAKLADPlus0);
		/// <summary>
		/// Field variable.
		/// </summary>
		public string field_ZBIOROWKA_0Plus0 = Language.ZeroStr("", format_ZBIOROWKA_0Plus0);
		/// <summary>
		/// Leaves parent null, so RowInitialize and DataInitialize, which both dereference parent,
		/// need it assigned before Run is called.
		/// </summary>
		public Zapis() {
			this.RegisterFields();
		}
		/// <summary>
		/// The parent is stored before RegisterFields runs. The registration delegates only read
		/// this instance's own members, so this order matters only to code outside this class.
		/// </summary>
		public Zapis(RobROB parentControl) {
			this.parent = parentControl;
			this.RegisterFields();
		}
		/// <summary>
		/// Field property.
		/// </summary>
		public virtual string FormatZAKLADPlusSTANOWISKO {
			get {
				return format_ZAKLADPlusSTANOWISKO;
			}
		}
		/// <summary>
		/// Field property.
		/// </summary>
		public virtual string ZAKLADPlusSTANOWISKO {
			get {
				return this.field_ZAKLADPlusSTANOWISKO;
			}
			set {
				// The incoming value is normalised with ZeroStr before the compare, so assigning a
				// string that normalises to the current value changes nothing: no dirty flag is
				// set and no event is raised. The event fires after the field and the flag are
				// updated, so a handler sees the new value.
				if (this.field_ZAKLADPlusSTANOWISKO != Language.ZeroStr(value, this.FormatZAKLADPlusSTANOWISKO)) {
					this.field_ZAKLADPlusSTANOWISKO = Language.ZeroStr(value, this.FormatZAKLADPlusSTANOWISKO);
					this.isDirty_ZAKLADPlusSTANOWISKO = true;
					if (this.eventUpdate_ZAKLADPlusSTANOWISKO != null) {
						this.eventUpdate_ZAKLADPlusSTANOWISKO(this, null);
					}
				}
			}
		}
		/// <summary>
		/// Field property.
		/// </summary>
		public virtual string FormatZBIOROWKA_ZAKLADPlus0 {
			get {
				return format_ZBIOROWKA_ZAKLADPlus0;
			}
		}
		/// <summary>
		/// Field property.
		/// </summary>
		public virtual string ZBIOROWKA_ZAKLADPlus0 {
			get {
				return this.field_ZBIOROWKA_ZAKLADPlus0;
			}
			set {
				if (this.field_ZBIOROWKA_ZAKLADPlus0 != Language.ZeroStr(value, this.FormatZBIOROWKA_ZAKLADPlus0)) {
					this.field_ZBIOROWKA_ZAKLADPlus0 = Language.ZeroStr(value, this.FormatZBIOROWKA_ZAKLADPlus0);
					this.isDirty_ZBIOROWKA_ZAKLADPlus0 = true;
					if (this.eventUpdate_ZBIOROWKA_ZAKLADPlus0 != null) {
						this.eventUpdate_ZBIOROWKA_ZAKLADPlus0(this, null);
					}
				}
			}
		}
		/// <summary>
		/// Field property.
		/// </summary>
		public virtual string FormatZBIOROWKA_0Plus0 {
			get {
				return format_ZBIOROWKA_0Plus0;
			}
		}
		/// <summary>
		/// Field property.
		/// </summary>
		public virtual string ZBIOROWKA_0Plus0 {
			get {
				return this.field_ZBIOROWKA_0Plus0;
			}
			set {
				if (this.field_ZBIOROWKA_0Plus0 != Language.ZeroStr(value, this.FormatZBIOROWKA_0Plus0)) {
					this.field_ZBIOROWKA_0Plus0 = Language.ZeroStr(value, this.FormatZBIOROWKA_0Plus0);
					this.isDirty_ZBIOROWKA_0Plus0 = true;
					if (this.eventUpdate_ZBIOROWKA_0Plus0 != null) {
						this.eventUpdate_ZBIOROWKA_0Plus0(this, null);
					}
				}
			}
		}
		/// <summary>
		/// Raised with this object as sender and null event args, only when a setter actually
		/// changes its field. They are not raised by the raw setters registered in FieldStack.
		/// </summary>
		public event EventHandler eventUpdate_ZAKLADPlusSTANOWISKO;
		public event EventHandler eventUpdate_ZBIOROWKA_ZAKLADPlus0;
		public event EventHandler eventUpdate_ZBIOROWKA_0Plus0;
		/// <summary>
		/// Builds a new FieldStack over this object and registers each local field, followed by the
		/// columns of the table row named after it. Each local field gets two setters: the first
		/// goes through the property, so it marks the field dirty and raises its event; the second
		/// writes the backing field directly and does neither. Link57's columns are registered
		/// last.
		/// </summary>
		private void RegisterFields() {
			this.reflect = new FieldStack(this, false);
			this.reflect.Register("ZAKLAD+STANOWISKO", null, typeof(string), new FieldStack.GetValue(delegate() { return this.ZAKLADPlusSTANOWISKO; }), new FieldStack.SetValue(delegate(object val) { this.ZAKLADPlusSTANOWISKO = (string)val; } ), new FieldStack.SetValue(delegate(object val) { this.field_ZAKLADPlusSTANOWISKO = (string)val; } ), new FieldStack.IsDirty(delegate() { return isDirty_ZAKLADPlusSTANOWISKO; } ));
			// Link1 registers all fifteen columns it selects in InitDatabase, in the same order as
			// its SetFields list. Link20 and Link39 repeat the same sequence below.
			this.tableROBZbiorowkaLink1.RegisterSyZak(this.reflect);
			this.tableROBZbiorowkaLink1.RegisterStanKosz(this.reflect);
			this.tableROBZbiorowkaLink1.RegisterWNP(this.reflect);
			this.tableROBZbiorowkaLink1.RegisterSyGrpWNPST(this.reflect);
			this.tableROBZbiorowkaLink1.RegisterBrutto(this.reflect);
			this.tableROBZbiorowkaLink1.RegisterNetto(this.reflect);
			this.tableROBZbiorowkaLink1.RegisterUmorzenie(this.reflect);
			this.tableROBZbiorowkaLink1.RegisterUmBiezmc(this.reflect);
			this.tableROBZbiorowkaLink1.RegisterUmBiezrok(this.reflect);
			this.tableROBZbiorowkaLink1.RegisterAmBilmc(this.reflect);
			this.tableROBZbiorowkaLink1.RegisterAmBilrok(this.reflect);
			this.tableROBZbiorowkaLink1.RegisterAmPodmc(this.reflect);
			this.tableROBZbiorowkaLink1.RegisterAmPodrok(this.reflect);
			this.tableROBZbiorowkaLink1.RegisterAmNKUPmc(this.reflect);
			this.tableROBZbiorowkaLink1.RegisterAmNKUProk(this.reflect);
			this.reflect.Register("ZBIOROWKA ZAKLAD+0", null, typeof(string), new FieldStack.GetValue(delegate() { return this.ZBIOROWKA_ZAKLADPlus0; }), new FieldStack.SetValue(delegate(object val) { this.ZBIOROWKA_ZAKLADPlus0 = (string)val; } ), new FieldStack.SetValue(delegate(object val) { this.field_ZBIOROWKA_ZAKLADPlus0 = (string)val; } ), new FieldStack.IsDirty(delegate() { return isDirty_ZBIOROWKA_ZAKLADPlus0; } ));
			this.tableROBZbiorowkaLink20.RegisterSyZak(this.reflect);
			this.tableROBZbiorowkaLink20.RegisterStanKosz(this.reflect);
			this.tableROBZbiorowkaLink20.RegisterWNP(this.reflect);
			this.tableROBZbiorowkaLink20.RegisterSyGrpWNPST(this.reflect);
			this.tableROBZbiorowkaLink20.RegisterBrutto(this.reflect);
			this.tableROBZbiorowkaLink20.RegisterNetto(this.reflect);
			this.tableROBZbiorowkaLink20.RegisterUmorzenie(this.reflect);
			this.tableROBZbiorowkaLink20.RegisterUmBiezmc(this.reflect);
			this.tableROBZbiorowkaLink20.RegisterUmBiezrok(this.reflect);
			this.tableROBZbiorowkaLink20.RegisterAmBilmc(this.reflect);
			this.tableROBZbiorowkaLink20.RegisterAmBilrok(this.reflect);
			this.tableROBZbiorowkaLink20.RegisterAmPodmc(this.reflect);
			this.tableROBZbiorowkaLink20.RegisterAmPodrok(this.reflect);
			this.tableROBZbiorowkaLink20.RegisterAmNKUPmc(this.reflect);
			this.tableROBZbiorowkaLink20.RegisterAmNKUProk(this.reflect);
			this.reflect.Register("ZBIOROWKA 0+0", null, typeof(string), new FieldStack.GetValue(delegate() { return this.ZBIOROWKA_0Plus0; }), new FieldStack.SetValue(delegate(object val) { this.ZBIOROWKA_0Plus0 = (string)val; } ), new FieldStack.SetValue(delegate(object val) { this.field_ZBIOROWKA_0Plus0 = (string)val; } ), new FieldStack.IsDirty(delegate() { return isDirty_ZBIOROWKA_0Plus0; } ));
			this.tableROBZbiorowkaLink39.RegisterSyZak(this.reflect);
			this.tableROBZbiorowkaLink39.RegisterStanKosz(this.reflect);
			this.tableROBZbiorowkaLink39.RegisterWNP(this.reflect);
			this.tableROBZbiorowkaLink39.RegisterSyGrpWNPST(this.reflect);
			this.tableROBZbiorowkaLink39.RegisterBrutto(this.reflect);
			this.tableROBZbiorowkaLink39.RegisterNetto(this.reflect);
			this.tableROBZbiorowkaLink39.RegisterUmorzenie(this.reflect);
			this.tableROBZbiorowkaLink39.RegisterUmBiezmc(this.reflect);
			this.tableROBZbiorowkaLink39.RegisterUmBiezrok(this.reflect);
			this.tableROBZbiorowkaLink39.RegisterAmBilmc(this.reflect);
			this.tableROBZbiorowkaLink39.RegisterAmBilrok(this.reflect);
			this.tableROBZbiorowkaLink39.RegisterAmPodmc(this.reflect);
			this.tableROBZbiorowkaLink39.RegisterAmPodrok(this.reflect);
			this.tableROBZbiorowkaLink39.RegisterAmNKUPmc(this.reflect);
			this.tableROBZbiorowkaLink39.RegisterAmNKUProk(this.reflect);
			// Link57 registers only its two key columns, Zakl and StanKosz, which are the same two
			// it selects in InitDatabase.
			this.tableROB_Ster_ZbiorowkiLink57.RegisterZakl(this.reflect);
			this.tableROB_Ster_ZbiorowkiLink57.RegisterStanKosz(this.reflect);
		}
		/// <summary>
		/// Clears the three local flags and asks each of the four table rows to clear its own.
		/// RowLoadData calls this after DataInitialize, so whatever the loading or defaulting set
		/// is cleared before RowInitialize changes any amount.
		/// </summary>
		private void ResetDirty() {
			this.isDirty_ZAKLADPlusSTANOWISKO = false;
			this.isDirty_ZBIOROWKA_ZAKLADPlus0 = false;
			this.isDirty_ZBIOROWKA_0Plus0 = false;
			this.tableROBZbiorowkaLink1.ResetDirty();
			this.tableROBZbiorowkaLink20.ResetDirty();
			this.tableROBZbiorowkaLink39.ResetDirty();
			this.tableROB_Ster_ZbiorowkiLink57.ResetDirty();
		}
		/// <summary>
		/// Static factory equivalent to the one-argument constructor. The new instance is not run.
		/// </summary>
		public static Zapis Provide(RobROB parentControl) {
			return new Zapis(parentControl);
		}
		/// <summary>
		/// Adds the parent's current amounts onto whatever each ROBZbiorowka row already holds,
		/// which is either the stored row read in DataInitialize or a zeroed default. For example,
		/// a stored UmBiezmc of 100 with parent.v_UmBiezMM.S_Kwota of 25 becomes 125. The same
		/// amount goes into all three rows, and Link57 is not changed.
		/// </summary>
		private void RowInitialize() {
			// When WskRozchCa is true, Brutto, Netto and Umorzenie keep their loaded values, and
			// only the amounts from UmBiezmc onward are added.
			if (!parent.tableAMNKaSTra.WskRozchCa) {
				// Brutto and Umorzenie come straight from tableAMNKaSTra, while Netto comes from
				// the parent's v_netto, so the three amounts in this block are taken from
				// different parent members.
				this.tableROBZbiorowkaLink1.Brutto.S_Kwota = this.tableROBZbiorowkaLink1.Brutto.S_Kwota + parent.tableAMNKaSTra.WPBrutto;
				this.tableROBZbiorowkaLink20.Brutto.S_Kwota = this.tableROBZbiorowkaLink20.Brutto.S_Kwota + parent.tableAMNKaSTra.WPBrutto;
				this.tableROBZbiorowkaLink39.Brutto.S_Kwota = this.tableROBZbiorowkaLink39.Brutto.S_Kwota + parent.tableAMNKaSTra.WPBrutto;
				this.tableROBZbiorowkaLink1.Netto.S_Kwota = this.tableROBZbiorowkaLink1.Netto.S_Kwota + parent.v_netto.S_Kwota;
				this.tableROBZbiorowkaLink20.Netto.S_Kwota = this.tableROBZbiorowkaLink20.Netto.S_Kwota + parent.v_netto.S_Kwota;
				this.tableROBZbiorowkaLink39.Netto.S_Kwota = this.tableROBZbiorowkaLink39.Netto.S_Kwota + parent.v_netto.S_Kwota;
				this.tableROBZbiorowkaLink1.Umorzenie.S_Kwota = this.tableROBZbiorowkaLink1.Umorzenie.S_Kwota + parent.tableAMNKaSTra.UmNarast;
				this.tableROBZbiorowkaLink20.Umorzenie.S_Kwota = this.tableROBZbiorowkaLink20.Umorzenie.S_Kwota + parent.tableAMNKaSTra.UmNarast;
				this.tableROBZbiorowkaLink39.Umorzenie.S_Kwota = this.tableROBZbiorowkaLink39.Umorzenie.S_Kwota + parent.tableAMNKaSTra.UmNarast;
			}
			// These eight additions run whatever WskRozchCa holds. The first six take their
			// amounts from the parent's v_ members, and the last two from tableAMNKaSTra.
			this.tableROBZbiorowkaLink1.UmBiezmc.S_Kwota = this.tableROBZbiorowkaLink1.UmBiezmc.S_Kwota + parent.v_UmBiezMM.S_Kwota;
			this.tableROBZbiorowkaLink20.UmBiezmc.S_Kwota = this.tableROBZbiorowkaLink20.UmBiezmc.S_Kwota + parent.v_UmBiezMM.S_Kwota;
			this.tableROBZbiorowkaLink39.UmBiezmc.S_Kwota = this.tableROBZbiorowkaLink39.UmBiezmc.S_Kwota + parent.v_UmBiezMM.S_Kwota;
			this.tableROBZbiorowkaLink1.UmBiezrok.S_Kwota = this.tableROBZbiorowkaLink1.UmBiezrok.S_Kwota + parent.v_UmBiezRR.S_Kwota;
			this.tableROBZbiorowkaLink20.UmBiezrok.S_Kwota = this.tableROBZbiorowkaLink20.UmBiezrok.S_Kwota + parent.v_UmBiezRR.S_Kwota;
			this.tableROBZbiorowkaLink39.UmBiezrok.S_Kwota = this.tableROBZbiorowkaLink39.UmBiezrok.S_Kwota + parent.v_UmBiezRR.S_Kwota;
			this.tableROBZbiorowkaLink1.AmBilmc.S_Kwota = this.tableROBZbiorowkaLink1.AmBilmc.S_Kwota + parent.v_AmBilMM.S_Kwota;
			this.tableROBZbiorowkaLink20.AmBilmc.S_Kwota = this.tableROBZbiorowkaLink20.AmBilmc.S_Kwota + parent.v_AmBilMM.S_Kwota;
			this.tableROBZbiorowkaLink39.AmBilmc.S_Kwota = this.tableROBZbiorowkaLink39.AmBilmc.S_Kwota + parent.v_AmBilMM.S_Kwota;
			this.tableROBZbiorowkaLink1.AmBilrok.S_Kwota = this.tableROBZbiorowkaLink1.AmBilrok.S_Kwota + parent.v_AmBilRR.S_Kwota;
			this.tableROBZbiorowkaLink20.AmBilrok.S_Kwota = this.tableROBZbiorowkaLink20.AmBilrok.S_Kwota + parent.v_AmBilRR.S_Kwota;
			this.tableROBZbiorowkaLink39.AmBilrok.S_Kwota = this.tableROBZbiorowkaLink39.AmBilrok.S_Kwota + parent.v_AmBilRR.S_Kwota;
			this.tableROBZbiorowkaLink1.AmPodmc.S_Kwota = this.tableROBZbiorowkaLink1.AmPodmc.S_Kwota + parent.v_AmPodMM.S_Kwota;
			this.tableROBZbiorowkaLink20.AmPodmc.S_Kwota = this.tableROBZbiorowkaLink20.AmPodmc.S_Kwota + parent.v_AmPodMM.S_Kwota;
			this.tableROBZbiorowkaLink39.AmPodmc.S_Kwota = this.tableROBZbiorowkaLink39.AmPodmc.S_Kwota + parent.v_AmPodMM.S_Kwota;
			this.tableROBZbiorowkaLink1.AmPodrok.S_Kwota = this.tableROBZbiorowkaLink1.AmPodrok.S_Kwota + parent.v_AmPodRR.S_Kwota;
			this.tableROBZbiorowkaLink20.AmPodrok.S_Kwota = this.tableROBZbiorowkaLink20.AmPodrok.S_Kwota + parent.v_AmPodRR.S_Kwota;
			this.tableROBZbiorowkaLink39.AmPodrok.S_Kwota = this.tableROBZbiorowkaLink39.AmPodrok.S_Kwota + parent.v_AmPodRR.S_Kwota;
			this.tableROBZbiorowkaLink1.AmNKUPmc.S_Kwota = this.tableROBZbiorowkaLink1.AmNKUPmc.S_Kwota + parent.tableAMNKaSTra.AmNKUPMM;
			this.tableROBZbiorowkaLink20.AmNKUPmc.S_Kwota = this.tableROBZbiorowkaLink20.AmNKUPmc.S_Kwota + parent.tableAMNKaSTra.AmNKUPMM;
			this.tableROBZbiorowkaLink39.AmNKUPmc.S_Kwota = this.tableROBZbiorowkaLink39.AmNKUPmc.S_Kwota + parent.tableAMNKaSTra.AmNKUPMM;
			this.tableROBZbiorowkaLink1.AmNKUProk.S_Kwota = this.tableROBZbiorowkaLink1.AmNKUProk.S_Kwota + parent.tableAMNKaSTra.AmNKUPRR;
			this.tableROBZbiorowkaLink20.AmNKUProk.S_Kwota = this.tableROBZbiorowkaLink20.AmNKUProk.S_Kwota + parent.tableAMNKaSTra.AmNKUPRR;
			this.tableROBZbiorowkaLink39.AmNKUProk.S_Kwota = this.tableROBZbiorowkaLink39.AmNKUProk.S_Kwota + parent.tableAMNKaSTra.AmNKUPRR;
		}
		/// <summary>
		/// Must run before DataInitialize, since it creates the data sources that DataInitialize
		/// checks for null. Each table gets its column list, CreateTable, a parameterised equality
		/// filter, an order taken from key 1, and then a source.
		/// </summary>
		private void InitDatabase() {
			// Column names match the Read and Register calls made on the same row. SyGrp_WNP/ST is
			// bracketed because of the slash, and its query parameter is spelled SyGrp_WNPSTMin
			// without the slash.
			this.tableROBZbiorowkaLink1.SetFields("SyZak,StanKosz,WNP,[SyGrp_WNP/ST],Brutto,Netto,Umorzenie,UmBiezmc,UmBiezrok,AmBilmc,AmBilrok,AmPodmc,AmPodrok,AmNKUPmc,AmNKUProk");
			this.tableROBZbiorowkaLink1.CreateTable();
			// The filter uses only the ...Min parameters. DataInitialize also supplies ...Max
			// parameters with the same values, but this filter text does not refer to them.
			this.tableROBZbiorowkaLink1.SetWhereFilter("(SyZak = @SyZakMin) AND (StanKosz = @StanKoszMin) AND (WNP = @WNPMin) AND ([SyGrp_WNP/ST] = @SyGrp_WNPSTMin)");
			// SetOrder is given key 1 from GetKey with the flag true. DataInitialize reads only
			// row 0 of the result, so this order decides which row is used if the filter matches
			// more than one.
			this.tableROBZbiorowkaLink1.SetOrder(this.tableROBZbiorowkaLink1.GetKey(1, true));
			this.DataSource1tableROBZbiorowka = this.tableROBZbiorowkaLink1.GetSource();
			this.tableROBZbiorowkaLink20.SetFields("SyZak,StanKosz,WNP,[SyGrp_WNP/ST],Brutto,Netto,Umorzenie,UmBiezmc,UmBiezrok,AmBilmc,AmBilrok,AmPodmc,AmPodrok,AmNKUPmc,AmNKUProk");
			this.tableROBZbiorowkaLink20.CreateTable();
			this.tableROBZbiorowkaLink20.SetWhereFilter("(SyZak = @SyZakMin) AND (StanKosz = @StanKoszMin) AND (WNP = @WNPMin) AND ([SyGrp_WNP/ST] = @SyGrp_WNPSTMin)");
			this.tableROBZbiorowkaLink20.SetOrder(this.tableROBZbiorowkaLink20.GetKey(1, true));
			this.DataSource20tableROBZbiorowka = this.tableROBZbiorowkaLink20.GetSource();
			this.tableROBZbiorowkaLink39.SetFields("SyZak,StanKosz,WNP,[SyGrp_WNP/ST],Brutto,Netto,Umorzenie,UmBiezmc,UmBiezrok,AmBilmc,AmBilrok,AmPodmc,AmPodrok,AmNKUPmc,AmNKUProk");
			this.tableROBZbiorowkaLink39.CreateTable();
			this.tableROBZbiorowkaLink39.SetWhereFilter("(SyZak = @SyZakMin) AND (StanKosz = @StanKoszMin) AND (WNP = @WNPMin) AND ([SyGrp_WNP/ST] = @SyGrp_WNPSTMin)");
			this.tableROBZbiorowkaLink39.SetOrder(this.tableROBZbiorowkaLink39.GetKey(1, true));
			this.DataSource39tableROBZbiorowka = this.tableROBZbiorowkaLink39.GetSource();
			this.tableROB_Ster_ZbiorowkiLink57.SetFields("Zakl,StanKosz");
			this.tableROB_Ster_ZbiorowkiLink57.CreateTable();
			this.tableROB_Ster_ZbiorowkiLink57.SetWhereFilter("(Zakl = @ZaklMin) AND (StanKosz = @StanKoszMin)");
			this.tableROB_Ster_ZbiorowkiLink57.SetOrder(this.tableROB_Ster_ZbiorowkiLink57.GetKey(1, true));
			this.DataSource57tableROB_Ster_Zbiorowki = this.tableROB_Ster_ZbiorowkiLink57.GetSource();
		}
		/// <summary>
		/// Interface method for main program.
		/// </summary>
		public virtual void Run() {
			// The ExecutionControl is created here, so Run must come before any direct call to
			// RowLoadData or ProcessKeys, which dereference it.
			this.executionControl = new ExecutionControl('M', true, true, true, true);
			// The control is pushed onto the shared FormStack for the whole run and removed after
			// Terminate at the end of Run. An exception thrown between the two leaves it on the
			// stack, since there is no try/finally.
			FormStack.Stack.Add(this.executionControl);
			this.InitDatabase();
			// rowCount is passed to RowLoadData, which returns false as soon as CurrentDataRow is
			// not -1. If the control starts at -1, the first call loads the rows, sets
			// CurrentDataRow to 0 and returns true, and the second call returns false, so the body
			// runs exactly once.
			for (int rowCount = 0; this.RowLoadData(rowCount); rowCount++) {
				// The sums are added after the rows are loaded and their dirty flags are cleared,
				// and before any Write, so the stored totals include this parent record.
				this.RowInitialize();
				// All four mode blocks write the same four rows in the same order. A row is
				// written once for every mode flag that is true, so two true flags write it twice.
				if (this.executionControl.IsCreateMode) {
					this.tableROBZbiorowkaLink1.Write();
					this.tableROBZbiorowkaLink20.Write();
					this.tableROBZbiorowkaLink39.Write();
					this.tableROB_Ster_ZbiorowkiLink57.Write();
				}
				if (this.executionControl.IsUpdateMode) {
					this.tableROBZbiorowkaLink1.Write();
					this.tableROBZbiorowkaLink20.Write();
					this.tableROBZbiorowkaLink39.Write();
					this.tableROB_Ster_ZbiorowkiLink57.Write();
				}
				if (this.executionControl.IsSelectMode) {
					this.tableROBZbiorowkaLink1.Write();
					this.tableROBZbiorowkaLink20.Write();
					this.tableROBZbiorowkaLink39.Write();
					this.tableROB_Ster_ZbiorowkiLink57.Write();
				}
				if (this.executionControl.IsDeleteMode) {
					this.tableROBZbiorowkaLink1.Write();
					this.tableROBZbiorowkaLink20.Write();
					this.tableROBZbiorowkaLink39.Write();
					this.tableROB_Ster_ZbiorowkiLink57.Write();
				}
				// Runs once per pass of the loop, after any writes for that pass.
				this.executionControl.ApplicationEvents();
			}
			// Terminate and CloseForm have empty bodies and are virtual, so any cleanup comes from
			// a subclass. Terminate is called before the control leaves FormStack.
			this.Terminate();
			FormStack.Stack.Remove(this.executionControl);
		}
		public virtual void Terminate() {
		}
		public virtual void CloseForm() {
		}
		/// <summary>
		/// Interface method for main program.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber) {
			// Keys are disabled while rows load and re-enabled before each of the three returns
			// below.
			this.executionControl.DisableKeys = true;
			bool RowValid = false;
			bool ContinueReadFile = true;
			// ContinueReadFile is set to true just above and not changed, so any CurrentDataRow
			// other than -1 ends the read here with false.
			if (this.executionControl.CurrentDataRow != -1) {
				if (ContinueReadFile) {
					this.executionControl.DisableKeys = false;
					return false;
				}
			}
			// DataInitialize returns true on every path it has, so with the data sources set the
			// RowValid branch is the one taken. The false branch below still re-enables keys and
			// resets the dirty flags.
			RowValid = this.DataInitialize(RowNumber);
			// Storing the row number here is what makes the next RowLoadData call stop at the
			// check above.
			this.executionControl.CurrentDataRow = RowNumber;
			if (RowValid) {
				this.ResetDirty();
				this.executionControl.DisableKeys = false;
				return true;
			}
			this.ResetDirty();
			this.executionControl.DisableKeys = false;
			return false;
		}
		/// <summary>
		/// Each table is handled in two steps. First, if its source exists, its query parameters
		/// are set from the parent record and ReinitSource is called. Then, if row 0 exists, all
		/// columns are read into the row object, or else a default is built with the key columns
		/// set and every amount at 0. The method returns true in all cases.
		/// </summary>
		private bool DataInitialize(int RowNumber) {
			// Clears the identity of all four rows first. Then a row whose source is null, or
			// whose query finds nothing, does not keep the identity from an earlier load.
			this.tableROBZbiorowkaLink1.ResetIdentity();
			this.tableROBZbiorowkaLink20.ResetIdentity();
			this.tableROBZbiorowkaLink39.ResetIdentity();
			this.tableROB_Ster_ZbiorowkiLink57.ResetIdentity();
			// Each Min and Max pair gets the same prepared value, so every filter tests for an
			// exact match.
			if (this.DataSource1tableROBZbiorowka != null) {
				this.DataSource1tableROBZbiorowka.AddQuery("SyZakMin", this.tableROBZbiorowkaLink1.PrepareSyZak(parent.tableAMNKaSTra.SyZak));
				this.DataSource1tableROBZbiorowka.AddQuery("SyZakMax", this.tableROBZbiorowkaLink1.PrepareSyZak(parent.tableAMNKaSTra.SyZak));
				this.DataSource1tableROBZbiorowka.AddQuery("StanKoszMin", this.tableROBZbiorowkaLink1.PrepareStanKosz(parent.tableAMNKaSTra.SyStan));
				this.DataSource1tableROBZbiorowka.AddQuery("StanKoszMax", this.tableROBZbiorowkaLink1.PrepareStanKosz(parent.tableAMNKaSTra.SyStan));
				this.DataSource1tableROBZbiorowka.AddQuery("WNPMin", this.tableROBZbiorowkaLink1.PrepareWNP(parent.tableAMNKaSTra.WskWNP));
				this.DataSource1tableROBZbiorowka.AddQuery("WNPMax", this.tableROBZbiorowkaLink1.PrepareWNP(parent.tableAMNKaSTra.WskWNP));
				// The group key is SyGrWNP when WskWNP is true; otherwise it is built from KRST.
				// For example, with KRST 1234, KRST % 100 is 34, the difference is 1200, and
				// dividing by 100 gives 12, which Language.Str then formats with "#". The same
				// expression is repeated for every ROBZbiorowka row, both in the query and in the
				// default.
				this.DataSource1tableROBZbiorowka.AddQuery("SyGrp_WNPSTMin", this.tableROBZbiorowkaLink1.PrepareSyGrpWNPST((parent.tableAMNKaSTra.WskWNP ? parent.tableAMNKaSTra.SyGrWNP : Language.Str(Numbers.div(parent.tableAMNKaSTra.KRST - parent.tableAMNKaSTra.KRST % 100, 100), "#"))));
				this.DataSource1tableROBZbiorowka.AddQuery("SyGrp_WNPSTMax", this.tableROBZbiorowkaLink1.PrepareSyGrpWNPST((parent.tableAMNKaSTra.WskWNP ? parent.tableAMNKaSTra.SyGrWNP : Language.Str(Numbers.div(parent.tableAMNKaSTra.KRST - parent.tableAMNKaSTra.KRST % 100, 100), "#"))));
				// ReinitSource runs after all eight parameters are added, so HasRow and ReadRow
				// below see the result filtered by this parent record.
				this.DataSource1tableROBZbiorowka.ReinitSource();
			}
			if (this.DataSource1tableROBZbiorowka != null) {
				// Only row 0 is read. A match loads the stored amounts, and RowInitialize later
				// adds onto them.
				if (DataSource1tableROBZbiorowka.HasRow(0)) {
					DataRowView row = this.DataSource1tableROBZbiorowka.ReadRow(0);
					this.tableROBZbiorowkaLink1.ReadIdentity(row);
					this.tableROBZbiorowkaLink1.ReadSyZak(row);
					this.tableROBZbiorowkaLink1.ReadStanKosz(row);
					this.tableROBZbiorowkaLink1.ReadWNP(row);
					this.tableROBZbiorowkaLink1.ReadSyGrpWNPST(row);
					this.tableROBZbiorowkaLink1.ReadBrutto(row);
					this.tableROBZbiorowkaLink1.ReadNetto(row);
					this.tableROBZbiorowkaLink1.ReadUmorzenie(row);
					this.tableROBZbiorowkaLink1.ReadUmBiezmc(row);
					this.tableROBZbiorowkaLink1.ReadUmBiezrok(row);
					this.tableROBZbiorowkaLink1.ReadAmBilmc(row);
					this.tableROBZbiorowkaLink1.ReadAmBilrok(row);
					this.tableROBZbiorowkaLink1.ReadAmPodmc(row);
					this.tableROBZbiorowkaLink1.ReadAmPodrok(row);
					this.tableROBZbiorowkaLink1.ReadAmNKUPmc(row);
					this.tableROBZbiorowkaLink1.ReadAmNKUProk(row);
				}
				else {
					// No stored row matches, so the key columns are filled with the values that
					// were queried. The amounts start at 0, and after RowInitialize the row holds
					// only this parent's amounts.
					this.tableROBZbiorowkaLink1.ResetIdentity();
					// SyZak and SyStan are cast to int for these key columns, while the query
					// above passed them uncast to the Prepare methods.
					tableROBZbiorowkaLink1.SyZak.SY_zakladu_Z = (int)parent.tableAMNKaSTra.SyZak;
					tableROBZbiorowkaLink1.StanKosz.Konto_anal_ = (int)parent.tableAMNKaSTra.SyStan;
					tableROBZbiorowkaLink1.WNP = parent.tableAMNKaSTra.WskWNP;
					tableROBZbiorowkaLink1.SyGrpWNPST.SySlownik = (parent.tableAMNKaSTra.WskWNP ? parent.tableAMNKaSTra.SyGrWNP : Language.Str(Numbers.div(parent.tableAMNKaSTra.KRST - parent.tableAMNKaSTra.KRST % 100, 100), "#"));
					tableROBZbiorowkaLink1.Brutto.S_Kwota=0m;
					tableROBZbiorowkaLink1.Netto.S_Kwota=0m;
					tableROBZbiorowkaLink1.Umorzenie.S_Kwota=0m;
					tableROBZbiorowkaLink1.UmBiezmc.S_Kwota=0m;
					tableROBZbiorowkaLink1.UmBiezrok.S_Kwota=0m;
					tableROBZbiorowkaLink1.AmBilmc.S_Kwota=0m;
					tableROBZbiorowkaLink1.AmBilrok.S_Kwota=0m;
					tableROBZbiorowkaLink1.AmPodmc.S_Kwota=0m;
					tableROBZbiorowkaLink1.AmPodrok.S_Kwota=0m;
					tableROBZbiorowkaLink1.AmNKUPmc.S_Kwota=0m;
					tableROBZbiorowkaLink1.AmNKUProk.S_Kwota=0m;
				}
			}
			if (this.DataSource20tableROBZbiorowka != null) {
				this.DataSource20tableROBZbiorowka.AddQuery("SyZakMin", this.tableROBZbiorowkaLink20.PrepareSyZak(parent.tableAMNKaSTra.SyZak));
				this.DataSource20tableROBZbiorowka.AddQuery("SyZakMax", this.tableROBZbiorowkaLink20.PrepareSyZak(parent.tableAMNKaSTra.SyZak));
				// Link20 queries StanKosz 0 rather than SyStan, while keeping SyZak, WNP and the
				// group key, so this row sums over the parent's SyZak regardless of SyStan.
				this.DataSource20tableROBZbiorowka.AddQuery("StanKoszMin", this.tableROBZbiorowkaLink20.PrepareStanKosz(0m));
				this.DataSource20tableROBZbiorowka.AddQuery("StanKoszMax", this.tableROBZbiorowkaLink20.PrepareStanKosz(0m));
				this.DataSource20tableROBZbiorowka.AddQuery("WNPMin", this.tableROBZbiorowkaLink20.PrepareWNP(parent.tableAMNKaSTra.WskWNP));
				this.DataSource20tableROBZbiorowka.AddQuery("WNPMax", this.tableROBZbiorowkaLink20.PrepareWNP(parent.tableAMNKaSTra.WskWNP));
				this.DataSource20tableROBZbiorowka.AddQuery("SyGrp_WNPSTMin", this.tableROBZbiorowkaLink20.PrepareSyGrpWNPST((parent.tableAMNKaSTra.WskWNP ? parent.tableAMNKaSTra.SyGrWNP : Language.Str(Numbers.div(parent.tableAMNKaSTra.KRST - parent.tableAMNKaSTra.KRST % 100, 100), "#"))));
				this.DataSource20tableROBZbiorowka.AddQuery("SyGrp_WNPSTMax", this.tableROBZbiorowkaLink20.PrepareSyGrpWNPST((parent.tableAMNKaSTra.WskWNP ? parent.tableAMNKaSTra.SyGrWNP : Language.Str(Numbers.div(parent.tableAMNKaSTra.KRST - parent.tableAMNKaSTra.KRST % 100, 100), "#"))));
				this.DataSource20tableROBZbiorowka.ReinitSource();
			}
			if (this.DataSource20tableROBZbiorowka != null) {
				if (DataSource20tableROBZbiorowka.HasRow(0)) {
					DataRowView row = this.DataSource20tableROBZbiorowka.ReadRow(0);
					this.tableROBZbiorowkaLink20.ReadIdentity(row);
					this.tableROBZbiorowkaLink20.ReadSyZak(row);
					this.tableROBZbiorowkaLink20.ReadStanKosz(row);
					this.tableROBZbiorowkaLink20.ReadWNP(row);
					this.tableROBZbiorowkaLink20.ReadSyGrpWNPST(row);
					this.tableROBZbiorowkaLink20.ReadBrutto(row);
					this.tableROBZbiorowkaLink20.ReadNetto(row);
					this.tableROBZbiorowkaLink20.ReadUmorzenie(row);
					this.tableROBZbiorowkaLink20.ReadUmBiezmc(row);
					this.tableROBZbiorowkaLink20.ReadUmBiezrok(row);
					this.tableROBZbiorowkaLink20.ReadAmBilmc(row);
					this.tableROBZbiorowkaLink20.ReadAmBilrok(row);
					this.tableROBZbiorowkaLink20.ReadAmPodmc(row);
					this.tableROBZbiorowkaLink20.ReadAmPodrok(row);
					this.tableROBZbiorowkaLink20.ReadAmNKUPmc(row);
					this.tableROBZbiorowkaLink20.ReadAmNKUProk(row);
				}
				else {
					this.tableROBZbiorowkaLink20.ResetIdentity();
					tableROBZbiorowkaLink20.SyZak.SY_zakladu_Z = (int)parent.tableAMNKaSTra.SyZak;
					tableROBZbiorowkaLink20.StanKosz.Konto_anal_ = 0;
					tableROBZbiorowkaLink20.WNP = parent.tableAMNKaSTra.WskWNP;
					tableROBZbiorowkaLink20.SyGrpWNPST.SySlownik = (parent.tableAMNKaSTra.WskWNP ? parent.tableAMNKaSTra.SyGrWNP : Language.Str(Numbers.div(parent.tableAMNKaSTra.KRST - parent.tableAMNKaSTra.KRST % 100, 100), "#"));
					tableROBZbiorowkaLink20.Brutto.S_Kwota=0m;
					tableROBZbiorowkaLink20.Netto.S_Kwota=0m;
					tableROBZbiorowkaLink20.Umorzenie.S_Kwota=0m;
					tableROBZbiorowkaLink20.UmBiezmc.S_Kwota=0m;
					tableROBZbiorowkaLink20.UmBiezrok.S_Kwota=0m;
					tableROBZbiorowkaLink20.AmBilmc.S_Kwota=0m;
					tableROBZbiorowkaLink20.AmBilrok.S_Kwota=0m;
					tableROBZbiorowkaLink20.AmPodmc.S_Kwota=0m;
					tableROBZbiorowkaLink20.AmPodrok.S_Kwota=0m;
					tableROBZbiorowkaLink20.AmNKUPmc.S_Kwota=0m;
					tableROBZbiorowkaLink20.AmNKUProk.S_Kwota=0m;
				}
			}
			// Link39 queries both SyZak and StanKosz as 0, so only WNP and the group key come from
			// the parent.
			if (this.DataSource39tableROBZbiorowka != null) {
				this.DataSource39tableROBZbiorowka.AddQuery("SyZakMin", this.tableROBZbiorowkaLink39.PrepareSyZak(0m));
				this.DataSource39tableROBZbiorowka.AddQuery("SyZakMax", this.tableROBZbiorowkaLink39.PrepareSyZak(0m));
				this.DataSource39tableROBZbiorowka.AddQuery("StanKoszMin", this.tableROBZbiorowkaLink39.PrepareStanKosz(0m));
				this.DataSource39tableROBZbiorowka.AddQuery("StanKoszMax", this.tableROBZbiorowkaLink39.PrepareStanKosz(0m));
				this.DataSource39tableROBZbiorowka.AddQuery("WNPMin", this.tableROBZbiorowkaLink39.PrepareWNP(parent.tableAMNKaSTra.WskWNP));
				this.DataSource39tableROBZbiorowka.AddQuery("WNPMax", this.tableROBZbiorowkaLink39.PrepareWNP(parent.tableAMNKaSTra.WskWNP));
				this.DataSource39tableROBZbiorowka.AddQuery("SyGrp_WNPSTMin", this.tableROBZbiorowkaLink39.PrepareSyGrpWNPST((parent.tableAMNKaSTra.WskWNP ? parent.tableAMNKaSTra.SyGrWNP : Language.Str(Numbers.div(parent.tableAMNKaSTra.KRST - parent.tableAMNKaSTra.KRST % 100, 100), "#"))));
				this.DataSource39tableROBZbiorowka.AddQuery("SyGrp_WNPSTMax", this.tableROBZbiorowkaLink39.PrepareSyGrpWNPST((parent.tableAMNKaSTra.WskWNP ? parent.tableAMNKaSTra.SyGrWNP : Language.Str(Numbers.div(parent.tableAMNKaSTra.KRST - parent.tableAMNKaSTra.KRST % 100, 100), "#"))));
				this.DataSource39tableROBZbiorowka.ReinitSource();
			}
			if (this.DataSource39tableROBZbiorowka != null) {
				if (DataSource39tableROBZbiorowka.HasRow(0)) {
					DataRowView row = this.DataSource39tableROBZbiorowka.ReadRow(0);
					this.tableROBZbiorowkaLink39.ReadIdentity(row);
					this.tableROBZbiorowkaLink39.ReadSyZak(row);
					this.tableROBZbiorowkaLink39.ReadStanKosz(row);
					this.tableROBZbiorowkaLink39.ReadWNP(row);
					this.tableROBZbiorowkaLink39.ReadSyGrpWNPST(row);
					this.tableROBZbiorowkaLink39.ReadBrutto(row);
					this.tableROBZbiorowkaLink39.ReadNetto(row);
					this.tableROBZbiorowkaLink39.ReadUmorzenie(row);
					this.tableROBZbiorowkaLink39.ReadUmBiezmc(row);
					this.tableROBZbiorowkaLink39.ReadUmBiezrok(row);
					this.tableROBZbiorowkaLink39.ReadAmBilmc(row);
					this.tableROBZbiorowkaLink39.ReadAmBilrok(row);
					this.tableROBZbiorowkaLink39.ReadAmPodmc(row);
					this.tableROBZbiorowkaLink39.ReadAmPodrok(row);
					this.tableROBZbiorowkaLink39.ReadAmNKUPmc(row);
					this.tableROBZbiorowkaLink39.ReadAmNKUProk(row);
				}
				else {
					this.tableROBZbiorowkaLink39.ResetIdentity();
					// Matches the zero keys used in the query above, so a row created here is
					// found by the same query next time.
					tableROBZbiorowkaLink39.SyZak.SY_zakladu_Z = 0;
					tableROBZbiorowkaLink39.StanKosz.Konto_anal_ = 0;
					tableROBZbiorowkaLink39.WNP = parent.tableAMNKaSTra.WskWNP;
					tableROBZbiorowkaLink39.SyGrpWNPST.SySlownik = (parent.tableAMNKaSTra.WskWNP ? parent.tableAMNKaSTra.SyGrWNP : Language.Str(Numbers.div(parent.tableAMNKaSTra.KRST - parent.tableAMNKaSTra.KRST % 100, 100), "#"));
					tableROBZbiorowkaLink39.Brutto.S_Kwota=0m;
					tableROBZbiorowkaLink39.Netto.S_Kwota=0m;
					tableROBZbiorowkaLink39.Umorzenie.S_Kwota=0m;
					tableROBZbiorowkaLink39.UmBiezmc.S_Kwota=0m;
					tableROBZbiorowkaLink39.UmBiezrok.S_Kwota=0m;
					tableROBZbiorowkaLink39.AmBilmc.S_Kwota=0m;
					tableROBZbiorowkaLink39.AmBilrok.S_Kwota=0m;
					tableROBZbiorowkaLink39.AmPodmc.S_Kwota=0m;
					tableROBZbiorowkaLink39.AmPodrok.S_Kwota=0m;
					tableROBZbiorowkaLink39.AmNKUPmc.S_Kwota=0m;
					tableROBZbiorowkaLink39.AmNKUProk.S_Kwota=0m;
				}
			}
			// Link57 is keyed on the same SyZak and SyStan pair as Link1, but its columns are Zakl
			// and StanKosz, and there is no WNP or group key.
			if (this.DataSource57tableROB_Ster_Zbiorowki != null) {
				this.DataSource57tableROB_Ster_Zbiorowki.AddQuery("ZaklMin", this.tableROB_Ster_ZbiorowkiLink57.PrepareZakl(parent.tableAMNKaSTra.SyZak));
				this.DataSource57tableROB_Ster_Zbiorowki.AddQuery("ZaklMax", this.tableROB_Ster_ZbiorowkiLink57.PrepareZakl(parent.tableAMNKaSTra.SyZak));
				this.DataSource57tableROB_Ster_Zbiorowki.AddQuery("StanKoszMin", this.tableROB_Ster_ZbiorowkiLink57.PrepareStanKosz(parent.tableAMNKaSTra.SyStan));
				this.DataSource57tableROB_Ster_Zbiorowki.AddQuery("StanKoszMax", this.tableROB_Ster_ZbiorowkiLink57.PrepareStanKosz(parent.tableAMNKaSTra.SyStan));
				this.DataSource57tableROB_Ster_Zbiorowki.ReinitSource();
			}
			if (this.DataSource57tableROB_Ster_Zbiorowki != null) {
				if (DataSource57tableROB_Ster_Zbiorowki.HasRow(0)) {
					DataRowView row = this.DataSource57tableROB_Ster_Zbiorowki.ReadRow(0);
					this.tableROB_Ster_ZbiorowkiLink57.ReadIdentity(row);
					this.tableROB_Ster_ZbiorowkiLink57.ReadZakl(row);
					this.tableROB_Ster_ZbiorowkiLink57.ReadStanKosz(row);
				}
				else {
					// Only the two key columns are set, because Link57 has no amount columns.
					// RowInitialize does not touch it, so its Write stores just these keys or the
					// row as read.
					this.tableROB_Ster_ZbiorowkiLink57.ResetIdentity();
					tableROB_Ster_ZbiorowkiLink57.Zakl.SY_zakladu_Z = (int)parent.tableAMNKaSTra.SyZak;
					tableROB_Ster_ZbiorowkiLink57.StanKosz.Konto_anal_ = (int)parent.tableAMNKaSTra.SyStan;
				}
			}
			// The result does not depend on whether any row was found or any source was missing.
			return true;
		}
		/// <summary>
		/// Interface method for main program.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack) {
			// Always reports false, whatever is passed in sendKeyBack.
			return false;
		}
	}
}
