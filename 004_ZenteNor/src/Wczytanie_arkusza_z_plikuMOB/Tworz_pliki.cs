/*
 * Runs a batch pass over rows of the shared inventory table inside a small dialog. Run builds an
 * ExecutionControl and shows the form. InitializeForm opens a filtered source, then loads each
 * row, applies RowInitialize, RowContent and RowFinalize, and saves the row by insert, update or
 * delete according to the current mode. Loading a row also looks up one record in each of two
 * linked tables, one keyed by the parent's year and the row's ZakNew, the other by the row's KRST
 * and NrInw, and sets a yes/no flag for whether each lookup found a row. Field-change events on
 * the three table objects call BindControls or rerun a lookup, so DataInitialize detaches the
 * handlers while it reads a row and attaches them again afterwards. Keys go through ProcessKeys,
 * which drains the shared keyboard buffer, and Terminate tears everything down, guarded by
 * IsTerminating.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.Data;
using ZenteNor.AllPrograms;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using RalsaDex;

namespace ZenteNor.Wczytanie_arkusza_z_plikuMOB
{
	/// <summary>
	/// Fixed-layout dialog whose three number editors show the linked inventory record's SyZak,
	/// SyStan and SyMod values for the row being processed.
	/// </summary>
	public class Tworz_pliki : Form
	{
		/// <summary>
		/// Created in Run and null before it; BindControls checks for null, but the other handlers
		/// assume Run has already executed. It carries the current mode (create, update, delete,
		/// select), the key and binding switches, and the terminate flags.
		/// </summary>
		public ExecutionControl executionControl;

		/// <summary>
		/// Built in RegisterFields over this form; holds every registered field of the three tables
		/// and both flags, each flag under its own name.
		/// </summary>
		public FieldStack reflect;

		/// <summary>
		/// Calling program. InitDatabase and the year lookup read parent.parent.P_rok.Rok and
		/// parent.parent.vKobInwMob, so parent must be set before InitializeForm runs; the
		/// parameterless constructor leaves it null.
		/// </summary>
		[ParentProgram(false, true)]
		public Selekcja parent;

		/// <summary>
		/// Cursor over the main table rows selected for this pass; RowLoadData reads rows from it
		/// by index, and Terminate sets it to null.
		/// </summary>
		public DataEngine DataSourcetableDalrafenInwWspolny;

		/// <summary>
		/// Lookup source for tableSZaklDodILink17, queried again for every row by year and ZakNew;
		/// only its row 0 is ever read.
		/// </summary>
		private DataEngine DataSource17tableSZaklDodI;

		/// <summary>
		/// Lookup source for tableDalrafenInwLink24, queried again for every row by KRST and NrInw;
		/// only its row 0 is ever read.
		/// </summary>
		private DataEngine DataSource24tableDalrafenInw;

		/// <summary>
		/// Holds the current row of the main source; change events on its KRST, NrInw and ZakNew
		/// fields rerun the lookups.
		/// </summary>
		public TableDalrafenInwWspolny tableDalrafenInwWspolny = new TableDalrafenInwWspolny();

		/// <summary>
		/// Holds the row found by the year and ZakNew lookup, or zeros when nothing matched.
		/// </summary>
		public TableSZaklDodI tableSZaklDodILink17 = new TableSZaklDodI();

		/// <summary>
		/// Holds the record found by the KRST and NrInw lookup, or zeros and empty strings when
		/// nothing matched; RowInitialize edits it, and the three editors display and write back
		/// its SyZak, SyStan and SyMod.
		/// </summary>
		public TableDalrafenInw tableDalrafenInwLink24 = new TableDalrafenInw();

		/// <summary>
		/// Set to true when the tableSZaklDodILink17 lookup returns a row and to false otherwise;
		/// exposed through vJestSZakDodInf.
		/// </summary>
		private DataTak_Nie_P data_vJestSZakDodInf = new DataTak_Nie_P();

		/// <summary>
		/// Set to true when the KRST and NrInw lookup returns a row; RowInitialize rewrites
		/// quantity, value and remarks only while it is true.
		/// </summary>
		private DataTak_Nie_P data_vJestNrInwNaArkuszu = new DataTak_Nie_P();

		/// <summary>
		/// Optional child program; when non-null it receives ProcessKeys, Terminate and CloseForm
		/// before this form handles them itself.
		/// </summary>
		public IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;

		private IContainer components;

		public WideLabel Label_Zak_;

		public NumberEditor EdittableDalrafenInwLink24_SyZak_SY_zakladu_Z;

		public WideLabel Label_St_;

		public NumberEditor EdittableDalrafenInwLink24_SyStan_Konto_anal_;

		public WideLabel Label_Mat_;

		public NumberEditor EdittableDalrafenInwLink24_SyMod_Konto_anal_;

		public WideLabel Label_KRST;

		public WideLabel Label_Nr_inw_;

		/// <summary>
		/// Parking control placed off-screen at tab index 0; RowInitialize hides it, and
		/// ProcessKeys passes it to CanAcceptKeys.
		/// </summary>
		public CursorParkControl recordInitControl;

		/// <summary>
		/// Parking control placed off-screen at tab index 54; when PerformGUI reaches its tab
		/// index, focus wraps back to the first tab stop.
		/// </summary>
		public CursorParkControl recordFinalizeControl;

		/// <summary>
		/// Read-only views of the two lookup flags, hidden from designer serialization.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataTak_Nie_P vJestSZakDodInf => data_vJestSZakDodInf;

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataTak_Nie_P vJestNrInwNaArkuszu => data_vJestNrInwNaArkuszu;

		/// <summary>
		/// Leaves parent null, so this instance cannot run InitDatabase or the lookups until parent
		/// is assigned.
		/// </summary>
		public Tworz_pliki()
		{
			InitializeComponent();
			RegisterFields();
		}

		/// <summary>
		/// Stores the caller before RegisterFields; change handlers are attached later, in Run, not
		/// here.
		/// </summary>
		public Tworz_pliki(Selekcja parentControl)
		{
			InitializeComponent();
			parent = parentControl;
			RegisterFields();
		}

		/// <summary>
		/// Runs when the current row's KRST changes: queries the linked inventory record again with
		/// the new key, then refreshes the editors.
		/// </summary>
		private void Update_KRSTTableDalrafenInwWspolny(object sender, EventArgs e)
		{
			LoadTableRow24tableDalrafenInw();
			BindControls();
		}

		/// <summary>
		/// Same as the KRST handler, for NrInw, the second half of the lookup key.
		/// </summary>
		private void Update_NrInwTableDalrafenInwWspolny(object sender, EventArgs e)
		{
			LoadTableRow24tableDalrafenInw();
			BindControls();
		}

		/// <summary>
		/// Runs when ZakNew changes: queries tableSZaklDodILink17 again for the new value and the
		/// parent's year, then refreshes the editors.
		/// </summary>
		private void Update_ZakNewTableDalrafenInwWspolny(object sender, EventArgs e)
		{
			LoadTableRow17tableSZaklDodI();
			BindControls();
		}

		/// <summary>
		/// Refreshes tableDalrafenInwLink24 from the current row. It sets both the Min and Max
		/// parameters of KRST and NrInw to the row's values, reinitialises the source, and then
		/// either copies row 0 or resets every field. It does nothing while the source is null,
		/// which is the case before InitDatabase and after Terminate.
		/// </summary>
		private void LoadTableRow24tableDalrafenInw()
		{
			if (DataSource24tableDalrafenInw != null)
			{
				DataSource24tableDalrafenInw.AddQuery("KRSTMin", tableDalrafenInwLink24.PrepareKRST(tableDalrafenInwWspolny.KRST.KRST));
				DataSource24tableDalrafenInw.AddQuery("KRSTMax", tableDalrafenInwLink24.PrepareKRST(tableDalrafenInwWspolny.KRST.KRST));
				DataSource24tableDalrafenInw.AddQuery("NrInwMin", tableDalrafenInwLink24.PrepareNrInw(tableDalrafenInwWspolny.NrInw.S_Indeks));
				DataSource24tableDalrafenInw.AddQuery("NrInwMax", tableDalrafenInwLink24.PrepareNrInw(tableDalrafenInwWspolny.NrInw.S_Indeks));
				DataSource24tableDalrafenInw.ReinitSource();
			}
			// A null source leaves the previous values and the flag as they were.
			if (DataSource24tableDalrafenInw == null)
			{
				return;
			}
			// Only the first match is used, in the key 2 order set by InitDatabase.
			if (DataSource24tableDalrafenInw.HasRow(0))
			{
				DataRowView dr = DataSource24tableDalrafenInw.ReadRow(0);
				tableDalrafenInwLink24.ReadIdentity(dr);
				tableDalrafenInwLink24.ReadRok(dr);
				tableDalrafenInwLink24.ReadMies(dr);
				tableDalrafenInwLink24.ReadKRST(dr);
				tableDalrafenInwLink24.ReadNrInw(dr);
				tableDalrafenInwLink24.ReadSyPoSpis(dr);
				tableDalrafenInwLink24.ReadSyRoInw(dr);
				tableDalrafenInwLink24.ReadDSP(dr);
				tableDalrafenInwLink24.ReadNazwa(dr);
				tableDalrafenInwLink24.ReadSyZak(dr);
				tableDalrafenInwLink24.ReadSyStan(dr);
				tableDalrafenInwLink24.ReadSyMod(dr);
				tableDalrafenInwLink24.ReadNrDalrafen(dr);
				tableDalrafenInwLink24.ReadLpDalrafen(dr);
				tableDalrafenInwLink24.ReadIloKs(dr);
				tableDalrafenInwLink24.ReadIloSp(dr);
				tableDalrafenInwLink24.ReadWarKs(dr);
				tableDalrafenInwLink24.ReadWarSp(dr);
				tableDalrafenInwLink24.ReadIloCzSklKs(dr);
				tableDalrafenInwLink24.ReadIloCzSklSp(dr);
				tableDalrafenInwLink24.ReadUwagiKom1(dr);
				tableDalrafenInwLink24.ReadUwagiKom2(dr);
				tableDalrafenInwLink24.ReadPrzeTran(dr);
				tableDalrafenInwLink24.ReadKom1(dr);
				tableDalrafenInwLink24.ReadRokProd(dr);
				tableDalrafenInwLink24.ReadNrFabr(dr);
				// Marks the inventory number as found, which lets RowInitialize rewrite the
				// quantity and value.
				vJestNrInwNaArkuszu.Tak_Nie_P = true;
				return;
			}
			// No match: clear the identity and reset every field, so that no values from the
			// previous row remain.
			tableDalrafenInwLink24.ResetIdentity();
			tableDalrafenInwLink24.Rok.Rok = 0;
			tableDalrafenInwLink24.Mies.Miesiac = 0;
			tableDalrafenInwLink24.KRST.KRST = 0;
			tableDalrafenInwLink24.NrInw.S_Indeks = "";
			tableDalrafenInwLink24.SyPoSpis.SySlownik = "";
			tableDalrafenInwLink24.SyRoInw.SySlownik = "";
			tableDalrafenInwLink24.DSP.DSP = "";
			tableDalrafenInwLink24.Nazwa.NZ_asortymentu = "";
			tableDalrafenInwLink24.SyZak.SY_zakladu_Z = 0;
			tableDalrafenInwLink24.SyStan.Konto_anal_ = 0;
			tableDalrafenInwLink24.SyMod.Konto_anal_ = 0;
			tableDalrafenInwLink24.NrDalrafen = 0;
			tableDalrafenInwLink24.LpDalrafen = 0;
			tableDalrafenInwLink24.IloKs = 0;
			tableDalrafenInwLink24.IloSp = 0;
			tableDalrafenInwLink24.WarKs.S_Kwota = 0.0m;
			tableDalrafenInwLink24.WarSp.S_Kwota = 0.0m;
			tableDalrafenInwLink24.IloCzSklKs.NrCzSkl = 0;
			tableDalrafenInwLink24.IloCzSklSp.NrCzSkl = 0;
			tableDalrafenInwLink24.UwagiKom1.S_Opis = "";
			tableDalrafenInwLink24.UwagiKom2.S_Opis = "";
			tableDalrafenInwLink24.PrzeTran.Tak_Nie_P = false;
			tableDalrafenInwLink24.Kom1.S_Opis = "";
			tableDalrafenInwLink24.RokProd.Rok = 0;
			tableDalrafenInwLink24.NrFabr.NrFabr = "";
			vJestNrInwNaArkuszu.Tak_Nie_P = false;
		}

		/// <summary>
		/// Same pattern as LoadTableRow24tableDalrafenInw, applied to tableSZaklDodILink17. It is
		/// keyed by the parent's year and the current row's ZakNew, and it sets vJestSZakDodInf.
		/// </summary>
		private void LoadTableRow17tableSZaklDodI()
		{
			if (DataSource17tableSZaklDodI != null)
			{
				// Dereferences parent.parent, so parent must be set whenever this source exists.
				DataSource17tableSZaklDodI.AddQuery("RokMin", tableSZaklDodILink17.PrepareRok(parent.parent.P_rok.Rok));
				DataSource17tableSZaklDodI.AddQuery("RokMax", tableSZaklDodILink17.PrepareRok(parent.parent.P_rok.Rok));
				DataSource17tableSZaklDodI.AddQuery("SyZakWspolnyMin", tableSZaklDodILink17.PrepareSyZakWspolny(tableDalrafenInwWspolny.ZakNew.SY_zakladu_Z));
				DataSource17tableSZaklDodI.AddQuery("SyZakWspolnyMax", tableSZaklDodILink17.PrepareSyZakWspolny(tableDalrafenInwWspolny.ZakNew.SY_zakladu_Z));
				DataSource17tableSZaklDodI.ReinitSource();
			}
			if (DataSource17tableSZaklDodI == null)
			{
				return;
			}
			if (DataSource17tableSZaklDodI.HasRow(0))
			{
				DataRowView dr = DataSource17tableSZaklDodI.ReadRow(0);
				tableSZaklDodILink17.ReadIdentity(dr);
				tableSZaklDodILink17.ReadRok(dr);
				tableSZaklDodILink17.ReadSyZak(dr);
				tableSZaklDodILink17.ReadSyZakWspolny(dr);
				vJestSZakDodInf.Tak_Nie_P = true;
				return;
			}
			tableSZaklDodILink17.ResetIdentity();
			tableSZaklDodILink17.Rok.Rok = 0;
			tableSZaklDodILink17.SyZak.SY_zakladu_Z = 0;
			tableSZaklDodILink17.SyZakWspolny.SY_zakladu_Z = 0;
			vJestSZakDodInf.Tak_Nie_P = false;
		}

		/// <summary>
		/// Attaches the change handlers. KRST and NrInw of the main row rerun the inventory lookup,
		/// ZakNew reruns the other lookup, and every other listed field or flag only refreshes the
		/// editors. This list must stay the exact mirror of UnregisterUpdateHandlers, because
		/// DataInitialize pairs the two calls on every row. Any unmatched add would leave a handler
		/// subscribed more than once.
		/// </summary>
		private void RegisterUpdateHandlers()
		{
			tableDalrafenInwWspolny.Rok.eventUpdate_Rok += BindControls;
			tableDalrafenInwWspolny.eventUpdate_KodInwMob += BindControls;
			tableDalrafenInwWspolny.KRST.eventUpdate_KRST += Update_KRSTTableDalrafenInwWspolny;
			tableDalrafenInwWspolny.NrInw.eventUpdate_S_Indeks += Update_NrInwTableDalrafenInwWspolny;
			tableDalrafenInwWspolny.eventUpdate_KodKreskowy += BindControls;
			tableDalrafenInwWspolny.Nazwa.eventUpdate_NZ_asortymentu += BindControls;
			tableDalrafenInwWspolny.eventUpdate_Ilosc += BindControls;
			tableDalrafenInwWspolny.ZakOld.eventUpdate_SY_zakladu_Z += BindControls;
			tableDalrafenInwWspolny.ZakNew.eventUpdate_SY_zakladu_Z += Update_ZakNewTableDalrafenInwWspolny;
			tableDalrafenInwWspolny.eventUpdate_Uwagi += BindControls;
			tableDalrafenInwWspolny.eventUpdate_WskEdycji += BindControls;
			tableDalrafenInwWspolny.SyMod.eventUpdate_Konto_anal_ += BindControls;
			tableDalrafenInwWspolny.Lokalizacja.eventUpdate_SY_zakladu_Z += BindControls;
			tableDalrafenInwWspolny.LokalizacjaOld.eventUpdate_SY_zakladu_Z += BindControls;
			vJestSZakDodInf.eventUpdate_Tak_Nie_P += BindControls;
			tableSZaklDodILink17.Rok.eventUpdate_Rok += BindControls;
			tableSZaklDodILink17.SyZak.eventUpdate_SY_zakladu_Z += BindControls;
			tableSZaklDodILink17.SyZakWspolny.eventUpdate_SY_zakladu_Z += BindControls;
			vJestNrInwNaArkuszu.eventUpdate_Tak_Nie_P += BindControls;
			tableDalrafenInwLink24.Rok.eventUpdate_Rok += BindControls;
			tableDalrafenInwLink24.Mies.eventUpdate_Miesiac += BindControls;
			tableDalrafenInwLink24.KRST.eventUpdate_KRST += BindControls;
			tableDalrafenInwLink24.NrInw.eventUpdate_S_Indeks += BindControls;
			tableDalrafenInwLink24.SyPoSpis.eventUpdate_SySlownik += BindControls;
			tableDalrafenInwLink24.SyRoInw.eventUpdate_SySlownik += BindControls;
			tableDalrafenInwLink24.DSP.eventUpdate_DSP += BindControls;
			tableDalrafenInwLink24.Nazwa.eventUpdate_NZ_asortymentu += BindControls;
			tableDalrafenInwLink24.SyZak.eventUpdate_SY_zakladu_Z += BindControls;
			tableDalrafenInwLink24.SyStan.eventUpdate_Konto_anal_ += BindControls;
			tableDalrafenInwLink24.SyMod.eventUpdate_Konto_anal_ += BindControls;
			tableDalrafenInwLink24.eventUpdate_NrDalrafen += BindControls;
			tableDalrafenInwLink24.eventUpdate_LpDalrafen += BindControls;
			tableDalrafenInwLink24.eventUpdate_IloKs += BindControls;
			tableDalrafenInwLink24.eventUpdate_IloSp += BindControls;
			tableDalrafenInwLink24.WarKs.eventUpdate_S_Kwota += BindControls;
			tableDalrafenInwLink24.WarSp.eventUpdate_S_Kwota += BindControls;
			tableDalrafenInwLink24.IloCzSklKs.eventUpdate_NrCzSkl += BindControls;
			tableDalrafenInwLink24.IloCzSklSp.eventUpdate_NrCzSkl += BindControls;
			tableDalrafenInwLink24.UwagiKom1.eventUpdate_S_Opis += BindControls;
			tableDalrafenInwLink24.UwagiKom2.eventUpdate_S_Opis += BindControls;
			tableDalrafenInwLink24.PrzeTran.eventUpdate_Tak_Nie_P += BindControls;
			tableDalrafenInwLink24.Kom1.eventUpdate_S_Opis += BindControls;
			tableDalrafenInwLink24.RokProd.eventUpdate_Rok += BindControls;
			tableDalrafenInwLink24.NrFabr.eventUpdate_NrFabr += BindControls;
		}

		/// <summary>
		/// Detaches the same handlers RegisterUpdateHandlers attaches. It is called before each row
		/// is read, so the field assignments in DataInitialize trigger no lookups or refreshes, and
		/// it is called again in Terminate.
		/// </summary>
		private void UnregisterUpdateHandlers()
		{
			tableDalrafenInwWspolny.Rok.eventUpdate_Rok -= BindControls;
			tableDalrafenInwWspolny.eventUpdate_KodInwMob -= BindControls;
			tableDalrafenInwWspolny.KRST.eventUpdate_KRST -= Update_KRSTTableDalrafenInwWspolny;
			tableDalrafenInwWspolny.NrInw.eventUpdate_S_Indeks -= Update_NrInwTableDalrafenInwWspolny;
			tableDalrafenInwWspolny.eventUpdate_KodKreskowy -= BindControls;
			tableDalrafenInwWspolny.Nazwa.eventUpdate_NZ_asortymentu -= BindControls;
			tableDalrafenInwWspolny.eventUpdate_Ilosc -= BindControls;
			tableDalrafenInwWspolny.ZakOld.eventUpdate_SY_zakladu_Z -= BindControls;
			tableDalrafenInwWspolny.ZakNew.eventUpdate_SY_zakladu_Z -= Update_ZakNewTableDalrafenInwWspolny;
			tableDalrafenInwWspolny.eventUpdate_Uwagi -= BindControls;
			tableDalrafenInwWspolny.eventUpdate_WskEdycji -= BindControls;
			tableDalrafenInwWspolny.SyMod.eventUpdate_Konto_anal_ -= BindControls;
			tableDalrafenInwWspolny.Lokalizacja.eventUpdate_SY_zakladu_Z -= BindControls;
			tableDalrafenInwWspolny.LokalizacjaOld.eventUpdate_SY_zakladu_Z -= BindControls;
			vJestSZakDodInf.eventUpdate_Tak_Nie_P -= BindControls;
			tableSZaklDodILink17.Rok.eventUpdate_Rok -= BindControls;
			tableSZaklDodILink17.SyZak.eventUpdate_SY_zakladu_Z -= BindControls;
			tableSZaklDodILink17.SyZakWspolny.eventUpdate_SY_zakladu_Z -= BindControls;
			vJestNrInwNaArkuszu.eventUpdate_Tak_Nie_P -= BindControls;
			tableDalrafenInwLink24.Rok.eventUpdate_Rok -= BindControls;
			tableDalrafenInwLink24.Mies.eventUpdate_Miesiac -= BindControls;
			tableDalrafenInwLink24.KRST.eventUpdate_KRST -= BindControls;
			tableDalrafenInwLink24.NrInw.eventUpdate_S_Indeks -= BindControls;
			tableDalrafenInwLink24.SyPoSpis.eventUpdate_SySlownik -= BindControls;
			tableDalrafenInwLink24.SyRoInw.eventUpdate_SySlownik -= BindControls;
			tableDalrafenInwLink24.DSP.eventUpdate_DSP -= BindControls;
			tableDalrafenInwLink24.Nazwa.eventUpdate_NZ_asortymentu -= BindControls;
			tableDalrafenInwLink24.SyZak.eventUpdate_SY_zakladu_Z -= BindControls;
			tableDalrafenInwLink24.SyStan.eventUpdate_Konto_anal_ -= BindControls;
			tableDalrafenInwLink24.SyMod.eventUpdate_Konto_anal_ -= BindControls;
			tableDalrafenInwLink24.eventUpdate_NrDalrafen -= BindControls;
			tableDalrafenInwLink24.eventUpdate_LpDalrafen -= BindControls;
			tableDalrafenInwLink24.eventUpdate_IloKs -= BindControls;
			tableDalrafenInwLink24.eventUpdate_IloSp -= BindControls;
			tableDalrafenInwLink24.WarKs.eventUpdate_S_Kwota -= BindControls;
			tableDalrafenInwLink24.WarSp.eventUpdate_S_Kwota -= BindControls;
			tableDalrafenInwLink24.IloCzSklKs.eventUpdate_NrCzSkl -= BindControls;
			tableDalrafenInwLink24.IloCzSklSp.eventUpdate_NrCzSkl -= BindControls;
			tableDalrafenInwLink24.UwagiKom1.eventUpdate_S_Opis -= BindControls;
			tableDalrafenInwLink24.UwagiKom2.eventUpdate_S_Opis -= BindControls;
			tableDalrafenInwLink24.PrzeTran.eventUpdate_Tak_Nie_P -= BindControls;
			tableDalrafenInwLink24.Kom1.eventUpdate_S_Opis -= BindControls;
			tableDalrafenInwLink24.RokProd.eventUpdate_Rok -= BindControls;
			tableDalrafenInwLink24.NrFabr.eventUpdate_NrFabr -= BindControls;
		}

		/// <summary>
		/// Registers every field of the three tables and both flags in a new FieldStack; both
		/// constructors run it before Run attaches any handlers.
		/// </summary>
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			tableDalrafenInwWspolny.RegisterRok(reflect);
			tableDalrafenInwWspolny.RegisterKodInwMob(reflect);
			tableDalrafenInwWspolny.RegisterKRST(reflect);
			tableDalrafenInwWspolny.RegisterNrInw(reflect);
			tableDalrafenInwWspolny.RegisterKodKreskowy(reflect);
			tableDalrafenInwWspolny.RegisterNazwa(reflect);
			tableDalrafenInwWspolny.RegisterIlosc(reflect);
			tableDalrafenInwWspolny.RegisterZakOld(reflect);
			tableDalrafenInwWspolny.RegisterZakNew(reflect);
			tableDalrafenInwWspolny.RegisterUwagi(reflect);
			tableDalrafenInwWspolny.RegisterWskEdycji(reflect);
			tableDalrafenInwWspolny.RegisterSyMod(reflect);
			tableDalrafenInwWspolny.RegisterLokalizacja(reflect);
			tableDalrafenInwWspolny.RegisterLokalizacjaOld(reflect);
			data_vJestSZakDodInf.Register(reflect, "vJestSZakDodInf");
			tableSZaklDodILink17.RegisterRok(reflect);
			tableSZaklDodILink17.RegisterSyZak(reflect);
			tableSZaklDodILink17.RegisterSyZakWspolny(reflect);
			data_vJestNrInwNaArkuszu.Register(reflect, "vJestNrInwNaArkuszu");
			tableDalrafenInwLink24.RegisterRok(reflect);
			tableDalrafenInwLink24.RegisterMies(reflect);
			tableDalrafenInwLink24.RegisterKRST(reflect);
			tableDalrafenInwLink24.RegisterNrInw(reflect);
			tableDalrafenInwLink24.RegisterSyPoSpis(reflect);
			tableDalrafenInwLink24.RegisterSyRoInw(reflect);
			tableDalrafenInwLink24.RegisterDSP(reflect);
			tableDalrafenInwLink24.RegisterNazwa(reflect);
			tableDalrafenInwLink24.RegisterSyZak(reflect);
			tableDalrafenInwLink24.RegisterSyStan(reflect);
			tableDalrafenInwLink24.RegisterSyMod(reflect);
			tableDalrafenInwLink24.RegisterNrDalrafen(reflect);
			tableDalrafenInwLink24.RegisterLpDalrafen(reflect);
			tableDalrafenInwLink24.RegisterIloKs(reflect);
			tableDalrafenInwLink24.RegisterIloSp(reflect);
			tableDalrafenInwLink24.RegisterWarKs(reflect);
			tableDalrafenInwLink24.RegisterWarSp(reflect);
			tableDalrafenInwLink24.RegisterIloCzSklKs(reflect);
			tableDalrafenInwLink24.RegisterIloCzSklSp(reflect);
			tableDalrafenInwLink24.RegisterUwagiKom1(reflect);
			tableDalrafenInwLink24.RegisterUwagiKom2(reflect);
			tableDalrafenInwLink24.RegisterPrzeTran(reflect);
			tableDalrafenInwLink24.RegisterKom1(reflect);
			tableDalrafenInwLink24.RegisterRokProd(reflect);
			tableDalrafenInwLink24.RegisterNrFabr(reflect);
		}

		/// <summary>
		/// Clears the modified markers on both flags and all three tables after a row load, so the
		/// values just read count as unchanged.
		/// </summary>
		private void ResetDirty()
		{
			vJestSZakDodInf.isDirty_Tak_Nie_P = false;
			vJestNrInwNaArkuszu.isDirty_Tak_Nie_P = false;
			tableDalrafenInwWspolny.ResetDirty();
			tableSZaklDodILink17.ResetDirty();
			tableDalrafenInwLink24.ResetDirty();
		}

		/// <summary>
		/// Factory equivalent to the Selekcja constructor.
		/// </summary>
		public static Tworz_pliki Provide(Selekcja parentControl)
		{
			return new Tworz_pliki(parentControl);
		}

		/// <summary>
		/// Deactivates the execution control if it is still active; called from Terminate.
		/// </summary>
		public virtual void TaskFinalize()
		{
			if (executionControl.IsActive)
			{
				executionControl.IsActive = false;
			}
		}

		/// <summary>
		/// Row step, called only from InitializeForm's loop. When the inventory record was found,
		/// IloSp becomes 1 if the row's Ilosc is at least 1 and keeps its read value otherwise.
		/// WarSp becomes that count times WarKs, UwagiKom1 takes the row's Uwagi, and UwagiKom2 is
		/// cleared.
		/// </summary>
		public virtual void RowInitialize()
		{
			// Reset here so that RowFinalize runs its body once for this row.
			executionControl.FinalizeRecord = false;
			recordInitControl.Visible = false;
			if (vJestNrInwNaArkuszu.Tak_Nie_P)
			{
				// Example: an Ilosc of 3 gives an IloSp of 1, whatever the linked record held.
				// Because the main filter admits only rows with Ilosc greater than 0, the branch
				// that keeps IloSp needs a positive Ilosc below 1.
				tableDalrafenInwLink24.IloSp = ((tableDalrafenInwWspolny.Ilosc < 1) ? tableDalrafenInwLink24.IloSp : 1);
				// The condition mirrors the line above, so the multiplier is always the IloSp just
				// set; with IloSp 1 and WarKs 12.50, WarSp becomes 12.50.
				tableDalrafenInwLink24.WarSp.S_Kwota = (decimal)((tableDalrafenInwWspolny.Ilosc < 1) ? tableDalrafenInwLink24.IloSp : 1) * tableDalrafenInwLink24.WarKs.S_Kwota;
				tableDalrafenInwLink24.UwagiKom1.S_Opis = tableDalrafenInwWspolny.Uwagi;
				tableDalrafenInwLink24.UwagiKom2.S_Opis = "";
			}
			// Handles any keys buffered while the row was prepared and sends unhandled ones back.
			ProcessKeys(sendKeyBack: true);
		}

		/// <summary>
		/// Content step; its only work is draining buffered keys.
		/// </summary>
		public virtual void RowContent()
		{
			ProcessKeys(sendKeyBack: true);
		}

		/// <summary>
		/// Guarded by FinalizeRecord, so it runs once per row; the call from Terminate is skipped
		/// when the loop has already finalized the current row.
		/// </summary>
		public virtual void RowFinalize()
		{
			if (!executionControl.FinalizeRecord)
			{
				executionControl.FinalizeRecord = true;
				ProcessKeys(sendKeyBack: true);
			}
		}

		/// <summary>
		/// Restores the mode and builds the three sources. The main source filters by the parent's
		/// year, by the mobile inventory code unless the parameter KodInwMobMinOption equals 1, and
		/// by Ilosc greater than 0. It is sorted by the custom sort when one is set, otherwise by
		/// key 1, and opened at once. The two lookup sources are only built here and get their
		/// parameters per row. Cancel and refresh call this again.
		/// </summary>
		private void InitDatabase()
		{
			executionControl.RestoreCurrentMode();
			tableDalrafenInwWspolny.SetFields("Rok,KodInwMob,KRST,NrInw,KodKreskowy,Nazwa,Ilosc,ZakOld,ZakNew,Uwagi,WskEdycji,SyMod,Lokalizacja,LokalizacjaOld");
			tableDalrafenInwWspolny.CreateTable();
			tableDalrafenInwWspolny.SetWhereFilter("(Rok = @RokMin) AND ((@KodInwMobMinOption = 1) OR ((KodInwMob = @KodInwMobMin))) AND (Ilosc > 0)");
			tableDalrafenInwWspolny.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableDalrafenInwWspolny.GetKey(1, true));
			DataSourcetableDalrafenInwWspolny = tableDalrafenInwWspolny.GetSource();
			if (DataSourcetableDalrafenInwWspolny != null)
			{
				DataSourcetableDalrafenInwWspolny.AddQuery("RokMin", tableDalrafenInwWspolny.PrepareRok(parent.parent.P_rok.Rok));
				DataSourcetableDalrafenInwWspolny.AddQuery("RokMax", tableDalrafenInwWspolny.PrepareRok(parent.parent.P_rok.Rok));
				DataSourcetableDalrafenInwWspolny.AddOption("KodInwMobMin", tableDalrafenInwWspolny.PrepareKodInwMob(parent.parent.vKobInwMob));
				DataSourcetableDalrafenInwWspolny.AddOption("KodInwMobMax", tableDalrafenInwWspolny.PrepareKodInwMob(parent.parent.vKobInwMob));
				DataSourcetableDalrafenInwWspolny.InitSource();
			}
			tableSZaklDodILink17.SetFields("Rok,SyZak,SyZakWspolny");
			tableSZaklDodILink17.CreateTable();
			tableSZaklDodILink17.SetWhereFilter("(Rok = @RokMin) AND (SyZakWspolny = @SyZakWspolnyMin)");
			tableSZaklDodILink17.SetOrder(tableSZaklDodILink17.GetKey(1, true));
			DataSource17tableSZaklDodI = tableSZaklDodILink17.GetSource();
			tableDalrafenInwLink24.SetFields("Rok,Mies,KRST,NrInw,SyPoSpis,SyRoInw,DSP,Nazwa,SyZak,SyStan,SyMod,NrDalrafen,LpDalrafen,IloKs,IloSp,WarKs,WarSp,IloCzSklKs,IloCzSklSp,UwagiKom1,UwagiKom2,PrzeTran,Kom1,RokProd,NrFabr");
			tableDalrafenInwLink24.CreateTable();
			tableDalrafenInwLink24.SetWhereFilter("(KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
			tableDalrafenInwLink24.SetOrder(tableDalrafenInwLink24.GetKey(2, true));
			DataSource24tableDalrafenInw = tableDalrafenInwLink24.GetSource();
		}

		/// <summary>
		/// Entry point. It creates the ExecutionControl and installs PerformGUI as the flow,
		/// InitializeForm as the form-init method and Terminate as the terminate method. It then
		/// attaches the change handlers and shows the form as a dialog.
		/// </summary>
		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			executionControl.Flow = PerformGUI;
			executionControl.FormInitMethod = InitializeForm;
			executionControl.TerminateMethod = Terminate;
			RegisterUpdateHandlers();
			executionControl.ShowDialog(this);
		}

		/// <summary>
		/// Tears everything down once: the IsTerminating flag makes repeat calls return at once,
		/// such as the one from OnClosed after CloseForm or the one at the end of InitializeForm.
		/// The current row is finalized while the handlers and sources still exist. The child
		/// program then stops and the handlers detach before the form closes. Only after that are
		/// the sources dropped and the identities reset.
		/// </summary>
		public virtual void Terminate()
		{
			if (executionControl.IsTerminating)
			{
				return;
			}
			executionControl.IsTerminating = true;
			RowFinalize();
			TaskFinalize();
			if (ProgPlusiKomunikat_Plus_zabezp_ != null)
			{
				ProgPlusiKomunikat_Plus_zabezp_.Terminate();
			}
			executionControl.IsActive = false;
			UnregisterUpdateHandlers();
			CloseForm();
			DataSourcetableDalrafenInwWspolny = null;
			tableDalrafenInwWspolny.ResetIdentity();
			DataSource17tableSZaklDodI = null;
			tableSZaklDodILink17.ResetIdentity();
			DataSource24tableDalrafenInw = null;
			tableDalrafenInwLink24.ResetIdentity();
		}

		/// <summary>
		/// Marks the close as already under way, so CloseForm, reached through Terminate, does not
		/// call Close a second time; focus then returns to the parent.
		/// </summary>
		protected override void OnClosed(EventArgs e)
		{
			executionControl.IsOnClosed = true;
			Terminate();
			Runtime.FocusParent(this);
			base.OnClosed(e);
		}

		/// <summary>
		/// Closes the child program's form first, then closes this form only when it is visible and
		/// not already closing.
		/// </summary>
		public virtual void CloseForm()
		{
			if (ProgPlusiKomunikat_Plus_zabezp_ != null)
			{
				ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
			}
			if (Visible && !executionControl.IsOnClosed)
			{
				Close();
			}
		}

		/// <summary>
		/// Clicking the form while it is active returns focus to the current control.
		/// </summary>
		private void Tworz_pliki_Click(object sender, EventArgs e)
		{
			if (executionControl.IsActive)
			{
				executionControl.FocusCurrent();
			}
		}

		/// <summary>
		/// Loads row RowNumber into the table objects with keys and binding switched off, then
		/// records it as the current row. On success it binds, clears the dirty flags, re-enables
		/// keys and binds again. On failure it clears the flags and re-enables keys without
		/// binding. InitializeForm's loop ends when this returns false.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			// Keeps BindControls from touching the editors while fields are being read.
			executionControl.BindControls = false;
			bool result = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			executionControl.BindControls = true;
			if (result)
			{
				BindControls();
				ResetDirty();
				executionControl.DisableKeys = false;
				BindControls();
				return true;
			}
			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}

		/// <summary>
		/// Reads one row and its two lookups with the change handlers detached, so the field
		/// assignments start no extra lookups or refreshes; the handlers are reattached on every
		/// exit. Outside create mode it returns false when the source is null or has no such row.
		/// In create mode it never reads the source: it empties the main row, runs both lookups
		/// with those empty keys and returns true.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			UnregisterUpdateHandlers();
			if (!executionControl.IsCreateMode)
			{
				tableDalrafenInwWspolny.ResetIdentity();
				tableSZaklDodILink17.ResetIdentity();
				tableDalrafenInwLink24.ResetIdentity();
				// No row: the identities stay reset, and the handlers are restored before the
				// method returns false.
				if (DataSourcetableDalrafenInwWspolny == null || !DataSourcetableDalrafenInwWspolny.HasRow(RowNumber))
				{
					RegisterUpdateHandlers();
					return false;
				}
				DataRowView dr = DataSourcetableDalrafenInwWspolny.ReadRow(RowNumber);
				tableDalrafenInwWspolny.ReadIdentity(dr);
				tableDalrafenInwWspolny.ReadRok(dr);
				tableDalrafenInwWspolny.ReadKodInwMob(dr);
				tableDalrafenInwWspolny.ReadKRST(dr);
				tableDalrafenInwWspolny.ReadNrInw(dr);
				tableDalrafenInwWspolny.ReadKodKreskowy(dr);
				tableDalrafenInwWspolny.ReadNazwa(dr);
				tableDalrafenInwWspolny.ReadIlosc(dr);
				tableDalrafenInwWspolny.ReadZakOld(dr);
				tableDalrafenInwWspolny.ReadZakNew(dr);
				tableDalrafenInwWspolny.ReadUwagi(dr);
				tableDalrafenInwWspolny.ReadWskEdycji(dr);
				tableDalrafenInwWspolny.ReadSyMod(dr);
				tableDalrafenInwWspolny.ReadLokalizacja(dr);
				tableDalrafenInwWspolny.ReadLokalizacjaOld(dr);
				// Looks up the year and the ZakNew value just read. These steps repeat
				// LoadTableRow17tableSZaklDodI inline, so a change to one copy must be made to the
				// other as well.
				if ((DataSource17tableSZaklDodI != null))
				{
					DataSource17tableSZaklDodI.AddQuery("RokMin", tableSZaklDodILink17.PrepareRok(parent.parent.P_rok.Rok));
					DataSource17tableSZaklDodI.AddQuery("RokMax", tableSZaklDodILink17.PrepareRok(parent.parent.P_rok.Rok));
					DataSource17tableSZaklDodI.AddQuery("SyZakWspolnyMin", tableSZaklDodILink17.PrepareSyZakWspolny(tableDalrafenInwWspolny.ZakNew.SY_zakladu_Z));
					DataSource17tableSZaklDodI.AddQuery("SyZakWspolnyMax", tableSZaklDodILink17.PrepareSyZakWspolny(tableDalrafenInwWspolny.ZakNew.SY_zakladu_Z));
					DataSource17tableSZaklDodI.ReinitSource();
				}
				if (DataSource17tableSZaklDodI != null)
				{
					if (DataSource17tableSZaklDodI.HasRow(0))
					{
						DataRowView dr2 = DataSource17tableSZaklDodI.ReadRow(0);
						tableSZaklDodILink17.ReadIdentity(dr2);
						tableSZaklDodILink17.ReadRok(dr2);
						tableSZaklDodILink17.ReadSyZak(dr2);
						tableSZaklDodILink17.ReadSyZakWspolny(dr2);
						vJestSZakDodInf.Tak_Nie_P = true;
					}
					else
					{
						tableSZaklDodILink17.ResetIdentity();
						tableSZaklDodILink17.Rok.Rok = 0;
						tableSZaklDodILink17.SyZak.SY_zakladu_Z = 0;
						tableSZaklDodILink17.SyZakWspolny.SY_zakladu_Z = 0;
						vJestSZakDodInf.Tak_Nie_P = false;
					}
				}
				// Looks up the linked inventory record by the row's KRST and NrInw, with the same
				// steps as LoadTableRow24tableDalrafenInw.
				if ((DataSource24tableDalrafenInw != null))
				{
					DataSource24tableDalrafenInw.AddQuery("KRSTMin", tableDalrafenInwLink24.PrepareKRST(tableDalrafenInwWspolny.KRST.KRST));
					DataSource24tableDalrafenInw.AddQuery("KRSTMax", tableDalrafenInwLink24.PrepareKRST(tableDalrafenInwWspolny.KRST.KRST));
					DataSource24tableDalrafenInw.AddQuery("NrInwMin", tableDalrafenInwLink24.PrepareNrInw(tableDalrafenInwWspolny.NrInw.S_Indeks));
					DataSource24tableDalrafenInw.AddQuery("NrInwMax", tableDalrafenInwLink24.PrepareNrInw(tableDalrafenInwWspolny.NrInw.S_Indeks));
					DataSource24tableDalrafenInw.ReinitSource();
				}
				if (DataSource24tableDalrafenInw != null)
				{
					if (DataSource24tableDalrafenInw.HasRow(0))
					{
						DataRowView dr3 = DataSource24tableDalrafenInw.ReadRow(0);
						tableDalrafenInwLink24.ReadIdentity(dr3);
						tableDalrafenInwLink24.ReadRok(dr3);
						tableDalrafenInwLink24.ReadMies(dr3);
						tableDalrafenInwLink24.ReadKRST(dr3);
						tableDalrafenInwLink24.ReadNrInw(dr3);
						tableDalrafenInwLink24.ReadSyPoSpis(dr3);
						tableDalrafenInwLink24.ReadSyRoInw(dr3);
						tableDalrafenInwLink24.ReadDSP(dr3);
						tableDalrafenInwLink24.ReadNazwa(dr3);
						tableDalrafenInwLink24.ReadSyZak(dr3);
						tableDalrafenInwLink24.ReadSyStan(dr3);
						tableDalrafenInwLink24.ReadSyMod(dr3);
						tableDalrafenInwLink24.ReadNrDalrafen(dr3);
						tableDalrafenInwLink24.ReadLpDalrafen(dr3);
						tableDalrafenInwLink24.ReadIloKs(dr3);
						tableDalrafenInwLink24.ReadIloSp(dr3);
						tableDalrafenInwLink24.ReadWarKs(dr3);
						tableDalrafenInwLink24.ReadWarSp(dr3);
						tableDalrafenInwLink24.ReadIloCzSklKs(dr3);
						tableDalrafenInwLink24.ReadIloCzSklSp(dr3);
						tableDalrafenInwLink24.ReadUwagiKom1(dr3);
						tableDalrafenInwLink24.ReadUwagiKom2(dr3);
						tableDalrafenInwLink24.ReadPrzeTran(dr3);
						tableDalrafenInwLink24.ReadKom1(dr3);
						tableDalrafenInwLink24.ReadRokProd(dr3);
						tableDalrafenInwLink24.ReadNrFabr(dr3);
						vJestNrInwNaArkuszu.Tak_Nie_P = true;
					}
					else
					{
						// No matching record: clear every field and the flag, so that nothing from
						// the previous row is left.
						tableDalrafenInwLink24.ResetIdentity();
						tableDalrafenInwLink24.Rok.Rok = 0;
						tableDalrafenInwLink24.Mies.Miesiac = 0;
						tableDalrafenInwLink24.KRST.KRST = 0;
						tableDalrafenInwLink24.NrInw.S_Indeks = "";
						tableDalrafenInwLink24.SyPoSpis.SySlownik = "";
						tableDalrafenInwLink24.SyRoInw.SySlownik = "";
						tableDalrafenInwLink24.DSP.DSP = "";
						tableDalrafenInwLink24.Nazwa.NZ_asortymentu = "";
						tableDalrafenInwLink24.SyZak.SY_zakladu_Z = 0;
						tableDalrafenInwLink24.SyStan.Konto_anal_ = 0;
						tableDalrafenInwLink24.SyMod.Konto_anal_ = 0;
						tableDalrafenInwLink24.NrDalrafen = 0;
						tableDalrafenInwLink24.LpDalrafen = 0;
						tableDalrafenInwLink24.IloKs = 0;
						tableDalrafenInwLink24.IloSp = 0;
						tableDalrafenInwLink24.WarKs.S_Kwota = 0m;
						tableDalrafenInwLink24.WarSp.S_Kwota = 0m;
						tableDalrafenInwLink24.IloCzSklKs.NrCzSkl = 0;
						tableDalrafenInwLink24.IloCzSklSp.NrCzSkl = 0;
						tableDalrafenInwLink24.UwagiKom1.S_Opis = "";
						tableDalrafenInwLink24.UwagiKom2.S_Opis = "";
						tableDalrafenInwLink24.PrzeTran.Tak_Nie_P = false;
						tableDalrafenInwLink24.Kom1.S_Opis = "";
						tableDalrafenInwLink24.RokProd.Rok = 0;
						tableDalrafenInwLink24.NrFabr.NrFabr = "";
						vJestNrInwNaArkuszu.Tak_Nie_P = false;
					}
				}
			}
			else
			{
				// Create mode: start from an empty main row.
				tableDalrafenInwWspolny.ResetIdentity();
				tableSZaklDodILink17.ResetIdentity();
				tableDalrafenInwLink24.ResetIdentity();
				tableDalrafenInwWspolny.Rok.Rok = 0;
				tableDalrafenInwWspolny.KodInwMob = "";
				tableDalrafenInwWspolny.KRST.KRST = 0;
				tableDalrafenInwWspolny.NrInw.S_Indeks = "";
				tableDalrafenInwWspolny.KodKreskowy = "";
				tableDalrafenInwWspolny.Nazwa.NZ_asortymentu = "";
				tableDalrafenInwWspolny.Ilosc = 0;
				tableDalrafenInwWspolny.ZakOld.SY_zakladu_Z = 0;
				tableDalrafenInwWspolny.ZakNew.SY_zakladu_Z = 0;
				tableDalrafenInwWspolny.Uwagi = "";
				tableDalrafenInwWspolny.WskEdycji = false;
				tableDalrafenInwWspolny.SyMod.Konto_anal_ = 0;
				tableDalrafenInwWspolny.Lokalizacja.SY_zakladu_Z = 0;
				tableDalrafenInwWspolny.LokalizacjaOld.SY_zakladu_Z = 0;
				// The lookup runs with the just-cleared ZakNew of 0 as its key, together with the
				// parent's year.
				if (DataSource17tableSZaklDodI != null)
				{
					DataSource17tableSZaklDodI.AddQuery("RokMin", tableSZaklDodILink17.PrepareRok(parent.parent.P_rok.Rok));
					DataSource17tableSZaklDodI.AddQuery("RokMax", tableSZaklDodILink17.PrepareRok(parent.parent.P_rok.Rok));
					DataSource17tableSZaklDodI.AddQuery("SyZakWspolnyMin", tableSZaklDodILink17.PrepareSyZakWspolny(tableDalrafenInwWspolny.ZakNew.SY_zakladu_Z));
					DataSource17tableSZaklDodI.AddQuery("SyZakWspolnyMax", tableSZaklDodILink17.PrepareSyZakWspolny(tableDalrafenInwWspolny.ZakNew.SY_zakladu_Z));
					DataSource17tableSZaklDodI.ReinitSource();
				}
				if (DataSource17tableSZaklDodI != null)
				{
					if (DataSource17tableSZaklDodI.HasRow(0))
					{
						DataRowView dr = DataSource17tableSZaklDodI.ReadRow(0);
						tableSZaklDodILink17.ReadIdentity(dr);
						tableSZaklDodILink17.ReadRok(dr);
						tableSZaklDodILink17.ReadSyZak(dr);
						tableSZaklDodILink17.ReadSyZakWspolny(dr);
						vJestSZakDodInf.Tak_Nie_P = true;
					}
					else
					{
						tableSZaklDodILink17.ResetIdentity();
						tableSZaklDodILink17.Rok.Rok = 0;
						tableSZaklDodILink17.SyZak.SY_zakladu_Z = 0;
						tableSZaklDodILink17.SyZakWspolny.SY_zakladu_Z = 0;
						vJestSZakDodInf.Tak_Nie_P = false;
					}
				}
				// Likewise keyed by KRST 0 and an empty NrInw.
				if (DataSource24tableDalrafenInw != null)
				{
					DataSource24tableDalrafenInw.AddQuery("KRSTMin", tableDalrafenInwLink24.PrepareKRST(tableDalrafenInwWspolny.KRST.KRST));
					DataSource24tableDalrafenInw.AddQuery("KRSTMax", tableDalrafenInwLink24.PrepareKRST(tableDalrafenInwWspolny.KRST.KRST));
					DataSource24tableDalrafenInw.AddQuery("NrInwMin", tableDalrafenInwLink24.PrepareNrInw(tableDalrafenInwWspolny.NrInw.S_Indeks));
					DataSource24tableDalrafenInw.AddQuery("NrInwMax", tableDalrafenInwLink24.PrepareNrInw(tableDalrafenInwWspolny.NrInw.S_Indeks));
					DataSource24tableDalrafenInw.ReinitSource();
				}
				if (DataSource24tableDalrafenInw != null)
				{
					if (DataSource24tableDalrafenInw.HasRow(0))
					{
						DataRowView dr = DataSource24tableDalrafenInw.ReadRow(0);
						tableDalrafenInwLink24.ReadIdentity(dr);
						tableDalrafenInwLink24.ReadRok(dr);
						tableDalrafenInwLink24.ReadMies(dr);
						tableDalrafenInwLink24.ReadKRST(dr);
						tableDalrafenInwLink24.ReadNrInw(dr);
						tableDalrafenInwLink24.ReadSyPoSpis(dr);
						tableDalrafenInwLink24.ReadSyRoInw(dr);
						tableDalrafenInwLink24.ReadDSP(dr);
						tableDalrafenInwLink24.ReadNazwa(dr);
						tableDalrafenInwLink24.ReadSyZak(dr);
						tableDalrafenInwLink24.ReadSyStan(dr);
						tableDalrafenInwLink24.ReadSyMod(dr);
						tableDalrafenInwLink24.ReadNrDalrafen(dr);
						tableDalrafenInwLink24.ReadLpDalrafen(dr);
						tableDalrafenInwLink24.ReadIloKs(dr);
						tableDalrafenInwLink24.ReadIloSp(dr);
						tableDalrafenInwLink24.ReadWarKs(dr);
						tableDalrafenInwLink24.ReadWarSp(dr);
						tableDalrafenInwLink24.ReadIloCzSklKs(dr);
						tableDalrafenInwLink24.ReadIloCzSklSp(dr);
						tableDalrafenInwLink24.ReadUwagiKom1(dr);
						tableDalrafenInwLink24.ReadUwagiKom2(dr);
						tableDalrafenInwLink24.ReadPrzeTran(dr);
						tableDalrafenInwLink24.ReadKom1(dr);
						tableDalrafenInwLink24.ReadRokProd(dr);
						tableDalrafenInwLink24.ReadNrFabr(dr);
						vJestNrInwNaArkuszu.Tak_Nie_P = true;
					}
					else
					{
						tableDalrafenInwLink24.ResetIdentity();
						tableDalrafenInwLink24.Rok.Rok = 0;
						tableDalrafenInwLink24.Mies.Miesiac = 0;
						tableDalrafenInwLink24.KRST.KRST = 0;
						tableDalrafenInwLink24.NrInw.S_Indeks = "";
						tableDalrafenInwLink24.SyPoSpis.SySlownik = "";
						tableDalrafenInwLink24.SyRoInw.SySlownik = "";
						tableDalrafenInwLink24.DSP.DSP = "";
						tableDalrafenInwLink24.Nazwa.NZ_asortymentu = "";
						tableDalrafenInwLink24.SyZak.SY_zakladu_Z = 0;
						tableDalrafenInwLink24.SyStan.Konto_anal_ = 0;
						tableDalrafenInwLink24.SyMod.Konto_anal_ = 0;
						tableDalrafenInwLink24.NrDalrafen = 0;
						tableDalrafenInwLink24.LpDalrafen = 0;
						tableDalrafenInwLink24.IloKs = 0;
						tableDalrafenInwLink24.IloSp = 0;
						tableDalrafenInwLink24.WarKs.S_Kwota = 0m;
						tableDalrafenInwLink24.WarSp.S_Kwota = 0m;
						tableDalrafenInwLink24.IloCzSklKs.NrCzSkl = 0;
						tableDalrafenInwLink24.IloCzSklSp.NrCzSkl = 0;
						tableDalrafenInwLink24.UwagiKom1.S_Opis = "";
						tableDalrafenInwLink24.UwagiKom2.S_Opis = "";
						tableDalrafenInwLink24.PrzeTran.Tak_Nie_P = false;
						tableDalrafenInwLink24.Kom1.S_Opis = "";
						tableDalrafenInwLink24.RokProd.Rok = 0;
						tableDalrafenInwLink24.NrFabr.NrFabr = "";
						vJestNrInwNaArkuszu.Tak_Nie_P = false;
					}
				}
			}
			RegisterUpdateHandlers();
			return true;
		}

		/// <summary>
		/// Takes at most one key from the shared buffer per call and then calls itself, so a single
		/// call drains the whole buffer. It stops when the buffer is empty or keys cannot be
		/// accepted, and the child program sees each call first. Keys handled by the main program
		/// or matched here become null; the rest go to GlobalEventHandler and are sent back when
		/// sendKeyBack is true. It returns true only when NextField moved focus with sendKeyBack
		/// false.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			try
			{
				if (ProgPlusiKomunikat_Plus_zabezp_ != null)
				{
					ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
				}
				// When the form cannot take keys, the buffer is emptied so that stale keys are not
				// replayed later.
				if (!executionControl.CanAcceptKeys(this, recordInitControl))
				{
					Keyboard.KeyClear();
					return false;
				}
				executionControl.DisableKeys = true;
				string key = Keyboard.PeekKeyBuffer();
				// Peeking first means an empty buffer ends the recursion without removing
				// anything.
				if (string.IsNullOrEmpty(key))
				{
					return false;
				}
				key = Keyboard.PoolKeyBuffer();
				if (Main_Program.Main_Program.This.ProcessKeys(key, this))
				{
					key = null;
				}
				if (Keyboard.IsEventKey(key, EventDefs.EventClose))
				{
					Terminate();
					key = null;
				}
				// Cancel reopens the sources and reloads the first row; it terminates when no row
				// is left.
				if (Keyboard.IsEventKey(key, EventDefs.EventCancel))
				{
					InitDatabase();
					if (RowLoadData(0))
					{
						BindControls();
					}
					else
					{
						Terminate();
					}
					key = null;
				}
				if (Keyboard.IsEventKey(key, EventDefs.EventExit))
				{
					Terminate();
					key = null;
				}
				// Same as cancel.
				if (Keyboard.IsEventKey(key, EventDefs.EventViewRefresh))
				{
					InitDatabase();
					if (RowLoadData(0))
					{
						BindControls();
					}
					else
					{
						Terminate();
					}
					key = null;
				}
				// The key becomes Shift+Tab only when the active control does not use the key
				// itself.
				if (Keyboard.IsEventKey(key, EventDefs.EventPreviousField))
				{
					if (!Keyboard.AcceptsKey(key, ActiveControl))
					{
						Keyboard.SendShiftTabKey();
					}
					key = null;
				}
				if (Keyboard.IsEventKey(key, EventDefs.EventNextField))
				{
					// Moves to the next tab stop, wrapping at the end. When sendKeyBack is false,
					// a successful move returns true at once and skips the recursive drain.
					if (!Keyboard.AcceptsKey(key, ActiveControl) && SelectNextControl(ActiveControl, forward: true, tabStopOnly: true, nested: true, wrap: true) && !sendKeyBack)
					{
						return true;
					}
					key = null;
				}
				key = GlobalEventHandler.HandleGlobalEvents(key);
				// Unhandled keys are resent only on request: the row steps request it, while the
				// key paths from ProcessCmdKey and KeyDown pass false.
				if (sendKeyBack && key != null)
				{
					Keyboard.SendKeys(key);
				}
			}
			finally
			{
				// Runs on the early returns too, so keys are re-enabled on every path.
				executionControl.DisableKeys = false;
			}
			// Reached only when the try block finished without returning; handles the next
			// buffered key.
			ProcessKeys(sendKeyBack);
			return false;
		}

		/// <summary>
		/// Installed by Run as the form-init method. It pushes the control onto FormStack and opens
		/// the sources, then for i = 0, 1, 2 and so on loads row i and runs the three row steps
		/// until RowLoadData returns false. After the steps, each row is saved according to the
		/// current mode, and ApplicationEvents is called between rows.
		/// </summary>
		private void InitializeForm()
		{
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			for (int i = 0; RowLoadData(i); i++)
			{
				RowInitialize();
				RowContent();
				RowFinalize();
				// Both linked tables are updated in every mode, so RowInitialize's edits to the
				// inventory record are saved even when the main row is deleted.
				if (executionControl.IsCreateMode)
				{
					tableDalrafenInwWspolny.Insert();
					tableSZaklDodILink17.Update();
					tableDalrafenInwLink24.Update();
				}
				if (executionControl.IsUpdateMode)
				{
					tableDalrafenInwWspolny.Update();
					tableSZaklDodILink17.Update();
					tableDalrafenInwLink24.Update();
				}
				if (executionControl.IsDeleteMode)
				{
					tableDalrafenInwWspolny.Delete();
					tableSZaklDodILink17.Update();
					tableDalrafenInwLink24.Update();
				}
				executionControl.ApplicationEvents();
			}
			// Terminate may already have run from a key; its guard makes this second call return
			// at once.
			Terminate();
			FormStack.Stack.Remove(executionControl);
			executionControl.IsActive = false;
			if (Visible)
			{
				Close();
			}
		}

		private void Tworz_pliki_Shown(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Installed by Run as the flow. Reaching the finalize parking control's tab index (54)
		/// wraps focus to the first tab stop. The nested call with index 0 matches only if that
		/// control's index were 0, so it returns without further effect. Every other index is left
		/// alone, and the method always returns true.
		/// </summary>
		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
		{
			if (tabIndex == recordFinalizeControl.TabIndex)
			{
				PerformGUI(0, direction: true, keyboard: true);
				SelectNextControl(this, forward: true, tabStopOnly: true, nested: true, wrap: true);
			}
			return true;
		}

		/// <summary>
		/// Buffers the key and processes it without sending it back.
		/// </summary>
		private void Tworz_pliki_KeyDown(object sender, KeyEventArgs e)
		{
			Keyboard.KeyPut(e.KeyData);
			ProcessKeys(sendKeyBack: false);
		}

		/// <summary>
		/// Update-event signature that ignores its arguments.
		/// </summary>
		public virtual void BindControls(object sender, EventArgs e)
		{
			BindControls();
		}

		/// <summary>
		/// Copies the linked inventory record's SyZak, SyStan and SyMod into the three editors,
		/// which are read-only in select mode. It returns without effect before Run creates
		/// executionControl and while RowLoadData has binding switched off.
		/// </summary>
		private void BindControls()
		{
			if (executionControl == null || !executionControl.BindControls)
			{
				return;
			}
			// Removes the title bar's control box on every refresh.
			ControlBox = false;
			EdittableDalrafenInwLink24_SyZak_SY_zakladu_Z.ReadOnly = executionControl.IsSelectMode;
			decimal syZakladu = tableDalrafenInwLink24.SyZak.SY_zakladu_Z;
			EdittableDalrafenInwLink24_SyZak_SY_zakladu_Z.SetValueIfDifferent(syZakladu);
			EdittableDalrafenInwLink24_SyStan_Konto_anal_.ReadOnly = executionControl.IsSelectMode;
			decimal konto_anal_ = tableDalrafenInwLink24.SyStan.Konto_anal_;
			EdittableDalrafenInwLink24_SyStan_Konto_anal_.SetValueIfDifferent(konto_anal_);
			EdittableDalrafenInwLink24_SyMod_Konto_anal_.ReadOnly = executionControl.IsSelectMode;
			decimal konto_anal_2 = tableDalrafenInwLink24.SyMod.Konto_anal_;
			EdittableDalrafenInwLink24_SyMod_Konto_anal_.SetValueIfDifferent(konto_anal_2);
			Runtime.UpdateActiveControl(this);
		}

		/// <summary>
		/// Records the editor as the current control and clears the status message when
		/// HasControlChanged reports a change.
		/// </summary>
		private void EdittableDalrafenInwLink24_SyZak_SY_zakladu_Z_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Writes the editor's value back to SyZak only when binding is on and the user changed an
		/// enabled, editable editor; the editor's range of 0 to 999 fits the int cast. It then
		/// records the focus move and runs the flow from this editor to the newly active control.
		/// </summary>
		private void EdittableDalrafenInwLink24_SyZak_SY_zakladu_Z_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && EdittableDalrafenInwLink24_SyZak_SY_zakladu_Z.Enabled && !EdittableDalrafenInwLink24_SyZak_SY_zakladu_Z.ReadOnly && EdittableDalrafenInwLink24_SyZak_SY_zakladu_Z.IsUserModified)
			{
				tableDalrafenInwLink24.SyZak.SY_zakladu_Z = (int)EdittableDalrafenInwLink24_SyZak_SY_zakladu_Z.Value;
			}
			executionControl.PreviousControl = EdittableDalrafenInwLink24_SyZak_SY_zakladu_Z;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		/// <summary>
		/// Same as the SyZak editor's Enter handler.
		/// </summary>
		private void EdittableDalrafenInwLink24_SyStan_Konto_anal__Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Same as the SyZak handler, for SyStan, whose editor ranges from 0 to 9999999.
		/// </summary>
		private void EdittableDalrafenInwLink24_SyStan_Konto_anal__Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && EdittableDalrafenInwLink24_SyStan_Konto_anal_.Enabled && !EdittableDalrafenInwLink24_SyStan_Konto_anal_.ReadOnly && EdittableDalrafenInwLink24_SyStan_Konto_anal_.IsUserModified)
			{
				tableDalrafenInwLink24.SyStan.Konto_anal_ = (int)EdittableDalrafenInwLink24_SyStan_Konto_anal_.Value;
			}
			executionControl.PreviousControl = EdittableDalrafenInwLink24_SyStan_Konto_anal_;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		/// <summary>
		/// Same as the SyZak editor's Enter handler.
		/// </summary>
		private void EdittableDalrafenInwLink24_SyMod_Konto_anal__Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Same as the SyZak handler, for SyMod, whose editor ranges from 0 to 9999999.
		/// </summary>
		private void EdittableDalrafenInwLink24_SyMod_Konto_anal__Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && EdittableDalrafenInwLink24_SyMod_Konto_anal_.Enabled && !EdittableDalrafenInwLink24_SyMod_Konto_anal_.ReadOnly && EdittableDalrafenInwLink24_SyMod_Konto_anal_.IsUserModified)
			{
				tableDalrafenInwLink24.SyMod.Konto_anal_ = (int)EdittableDalrafenInwLink24_SyMod_Konto_anal_.Value;
			}
			executionControl.PreviousControl = EdittableDalrafenInwLink24_SyMod_Konto_anal_;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		/// <summary>
		/// Runs the flow from the record-start parking control only when it is not already the
		/// previous control; a repeat validation is ignored.
		/// </summary>
		private void recordInitControl_Validated(object sender, EventArgs e)
		{
			if (executionControl.PreviousControl != sender)
			{
				executionControl.PreviousControl = (Control)sender;
				executionControl.CurrentControl = ActiveControl;
				executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
			}
		}

		private void recordFinalizeControl_Enter(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Keys flagged by IgnoreNextKey go straight to the base handling. All others are buffered
		/// and processed, and a key counts as handled when ProcessKeys returns true.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			if (Keyboard.IgnoreNextKey(keyData))
			{
				return base.ProcessCmdKey(ref msg, keyData);
			}
			Keyboard.KeyPress(keyData);
			if (ProcessKeys(sendKeyBack: false))
			{
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout. It holds five labels and three number editors at tab indexes 35 to
		/// 37: SyZak is limited to 0 through 999, and SyStan and SyMod to 0 through 9999999. The
		/// two parking controls sit off-screen at -500,-500 with tab indexes 0 and 54. KeyPreview
		/// is on, and the form has no maximize or minimize box.
		/// </summary>
		private void InitializeComponent()
		{
			Label_Zak_ = new KMPRuntime.UI.WideLabel();
			EdittableDalrafenInwLink24_SyZak_SY_zakladu_Z = new KMPRuntime.UI.NumberEditor();
			Label_St_ = new KMPRuntime.UI.WideLabel();
			EdittableDalrafenInwLink24_SyStan_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
			Label_Mat_ = new KMPRuntime.UI.WideLabel();
			EdittableDalrafenInwLink24_SyMod_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
			Label_KRST = new KMPRuntime.UI.WideLabel();
			Label_Nr_inw_ = new KMPRuntime.UI.WideLabel();
			recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
			recordInitControl = new KMPRuntime.UI.CursorParkControl();
			base.SuspendLayout();
			Label_Zak_.AllowBreak = true;
			Label_Zak_.BackColor = System.Drawing.SystemColors.ButtonFace;
			Label_Zak_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
			Label_Zak_.ForeColor = System.Drawing.SystemColors.WindowText;
			Label_Zak_.Location = new System.Drawing.Point(5, 13);
			Label_Zak_.Name = "Label_Zak_";
			Label_Zak_.Size = new System.Drawing.Size(30, 13);
			Label_Zak_.TabIndex = 0;
			Label_Zak_.TabStop = false;
			Label_Zak_.Text = " Zak.";
			EdittableDalrafenInwLink24_SyZak_SY_zakladu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableDalrafenInwLink24_SyZak_SY_zakladu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			EdittableDalrafenInwLink24_SyZak_SY_zakladu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
			EdittableDalrafenInwLink24_SyZak_SY_zakladu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableDalrafenInwLink24_SyZak_SY_zakladu_Z.HasPadding = true;
			EdittableDalrafenInwLink24_SyZak_SY_zakladu_Z.Location = new System.Drawing.Point(35, 13);
			NumberEditor syZakMaxEditor = EdittableDalrafenInwLink24_SyZak_SY_zakladu_Z;
			int[] bits = new int[4];
			bits[0] = 999;
			syZakMaxEditor.Maximum = new decimal(bits);
			NumberEditor syZakMinEditor = EdittableDalrafenInwLink24_SyZak_SY_zakladu_Z;
			int[] bits2 = new int[4];
			syZakMinEditor.Minimum = new decimal(bits2);
			EdittableDalrafenInwLink24_SyZak_SY_zakladu_Z.Name = "EdittableDalrafenInwLink24_SyZak_SY_zakladu_Z";
			EdittableDalrafenInwLink24_SyZak_SY_zakladu_Z.Size = new System.Drawing.Size(28, 15);
			EdittableDalrafenInwLink24_SyZak_SY_zakladu_Z.TabIndex = 35;
			EdittableDalrafenInwLink24_SyZak_SY_zakladu_Z.TabStop = true;
			EdittableDalrafenInwLink24_SyZak_SY_zakladu_Z.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			EdittableDalrafenInwLink24_SyZak_SY_zakladu_Z.Enter += EdittableDalrafenInwLink24_SyZak_SY_zakladu_Z_Enter;
			EdittableDalrafenInwLink24_SyZak_SY_zakladu_Z.Validated += EdittableDalrafenInwLink24_SyZak_SY_zakladu_Z_Validated;
			Label_St_.AllowBreak = true;
			Label_St_.BackColor = System.Drawing.SystemColors.ButtonFace;
			Label_St_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
			Label_St_.ForeColor = System.Drawing.SystemColors.WindowText;
			Label_St_.Location = new System.Drawing.Point(90, 13);
			Label_St_.Name = "Label_St_";
			Label_St_.Size = new System.Drawing.Size(21, 13);
			Label_St_.TabIndex = 0;
			Label_St_.TabStop = false;
			Label_St_.Text = " St.";
			EdittableDalrafenInwLink24_SyStan_Konto_anal_.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableDalrafenInwLink24_SyStan_Konto_anal_.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			EdittableDalrafenInwLink24_SyStan_Konto_anal_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
			EdittableDalrafenInwLink24_SyStan_Konto_anal_.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableDalrafenInwLink24_SyStan_Konto_anal_.HasPadding = true;
			EdittableDalrafenInwLink24_SyStan_Konto_anal_.Location = new System.Drawing.Point(115, 13);
			NumberEditor syStanMaxEditor = EdittableDalrafenInwLink24_SyStan_Konto_anal_;
			int[] bits3 = new int[4];
			bits3[0] = 9999999;
			syStanMaxEditor.Maximum = new decimal(bits3);
			NumberEditor syStanMinEditor = EdittableDalrafenInwLink24_SyStan_Konto_anal_;
			int[] bits4 = new int[4];
			syStanMinEditor.Minimum = new decimal(bits4);
			EdittableDalrafenInwLink24_SyStan_Konto_anal_.Name = "EdittableDalrafenInwLink24_SyStan_Konto_anal_";
			EdittableDalrafenInwLink24_SyStan_Konto_anal_.Size = new System.Drawing.Size(56, 15);
			EdittableDalrafenInwLink24_SyStan_Konto_anal_.TabIndex = 36;
			EdittableDalrafenInwLink24_SyStan_Konto_anal_.TabStop = true;
			EdittableDalrafenInwLink24_SyStan_Konto_anal_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			EdittableDalrafenInwLink24_SyStan_Konto_anal_.Enter += EdittableDalrafenInwLink24_SyStan_Konto_anal__Enter;
			EdittableDalrafenInwLink24_SyStan_Konto_anal_.Validated += EdittableDalrafenInwLink24_SyStan_Konto_anal__Validated;
			Label_Mat_.AllowBreak = true;
			Label_Mat_.BackColor = System.Drawing.SystemColors.ButtonFace;
			Label_Mat_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
			Label_Mat_.ForeColor = System.Drawing.SystemColors.WindowText;
			Label_Mat_.Location = new System.Drawing.Point(180, 13);
			Label_Mat_.Name = "Label_Mat_";
			Label_Mat_.Size = new System.Drawing.Size(29, 13);
			Label_Mat_.TabIndex = 0;
			Label_Mat_.TabStop = false;
			Label_Mat_.Text = " Mat.";
			EdittableDalrafenInwLink24_SyMod_Konto_anal_.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableDalrafenInwLink24_SyMod_Konto_anal_.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			EdittableDalrafenInwLink24_SyMod_Konto_anal_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
			EdittableDalrafenInwLink24_SyMod_Konto_anal_.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableDalrafenInwLink24_SyMod_Konto_anal_.HasPadding = true;
			EdittableDalrafenInwLink24_SyMod_Konto_anal_.Location = new System.Drawing.Point(215, 13);
			NumberEditor syModMaxEditor = EdittableDalrafenInwLink24_SyMod_Konto_anal_;
			int[] bits5 = new int[4];
			bits5[0] = 9999999;
			syModMaxEditor.Maximum = new decimal(bits5);
			NumberEditor syModMinEditor = EdittableDalrafenInwLink24_SyMod_Konto_anal_;
			int[] bits6 = new int[4];
			syModMinEditor.Minimum = new decimal(bits6);
			EdittableDalrafenInwLink24_SyMod_Konto_anal_.Name = "EdittableDalrafenInwLink24_SyMod_Konto_anal_";
			EdittableDalrafenInwLink24_SyMod_Konto_anal_.Size = new System.Drawing.Size(56, 15);
			EdittableDalrafenInwLink24_SyMod_Konto_anal_.TabIndex = 37;
			EdittableDalrafenInwLink24_SyMod_Konto_anal_.TabStop = true;
			EdittableDalrafenInwLink24_SyMod_Konto_anal_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			EdittableDalrafenInwLink24_SyMod_Konto_anal_.Enter += EdittableDalrafenInwLink24_SyMod_Konto_anal__Enter;
			EdittableDalrafenInwLink24_SyMod_Konto_anal_.Validated += EdittableDalrafenInwLink24_SyMod_Konto_anal__Validated;
			Label_KRST.AllowBreak = true;
			Label_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
			Label_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
			Label_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
			Label_KRST.Location = new System.Drawing.Point(285, 13);
			Label_KRST.Name = "Label_KRST";
			Label_KRST.Size = new System.Drawing.Size(38, 13);
			Label_KRST.TabIndex = 0;
			Label_KRST.TabStop = false;
			Label_KRST.Text = " KRŚT";
			Label_Nr_inw_.AllowBreak = true;
			Label_Nr_inw_.BackColor = System.Drawing.SystemColors.ButtonFace;
			Label_Nr_inw_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
			Label_Nr_inw_.ForeColor = System.Drawing.SystemColors.WindowText;
			Label_Nr_inw_.Location = new System.Drawing.Point(380, 13);
			Label_Nr_inw_.Name = "Label_Nr_inw_";
			Label_Nr_inw_.Size = new System.Drawing.Size(41, 13);
			Label_Nr_inw_.TabIndex = 0;
			Label_Nr_inw_.TabStop = false;
			Label_Nr_inw_.Text = " Nr inw.";
			recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
			recordFinalizeControl.Name = "recordFinalizeControl";
			recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
			recordFinalizeControl.TabIndex = 54;
			recordFinalizeControl.Enter += recordFinalizeControl_Enter;
			recordInitControl.Location = new System.Drawing.Point(-500, -500);
			recordInitControl.Name = "recordInitControl";
			recordInitControl.Size = new System.Drawing.Size(10, 20);
			recordInitControl.TabIndex = 0;
			AutoScroll = true;
			BackColor = System.Drawing.SystemColors.ButtonFace;
			base.ClientSize = new System.Drawing.Size(541, 39);
			base.Controls.Add(Label_Nr_inw_);
			base.Controls.Add(Label_KRST);
			base.Controls.Add(EdittableDalrafenInwLink24_SyMod_Konto_anal_);
			base.Controls.Add(Label_Mat_);
			base.Controls.Add(EdittableDalrafenInwLink24_SyStan_Konto_anal_);
			base.Controls.Add(Label_St_);
			base.Controls.Add(EdittableDalrafenInwLink24_SyZak_SY_zakladu_Z);
			base.Controls.Add(Label_Zak_);
			base.Controls.Add(recordFinalizeControl);
			base.Controls.Add(recordInitControl);
			ForeColor = System.Drawing.SystemColors.WindowText;
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			base.KeyPreview = true;
			base.Location = new System.Drawing.Point(168, 187);
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			MinimumSize = new System.Drawing.Size(1, 1);
			base.Name = "Tworz_pliki";
			base.ShowInTaskbar = false;
			base.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			Text = "Przetwarzam";
			base.Click += Tworz_pliki_Click;
			base.Shown += Tworz_pliki_Shown;
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
