/*
 * Walks a filtered set of rows from tableDalrafenInw and, for each row, looks up the matching
 * tableSZaklDodI row for the parent's year and the row's SyZak. If no row is found, or the found
 * row has SyZakWspolny 0, it sets RET_BrakZakladu to true and shows a message through a child
 * program. Run creates the ExecutionControl, hooks BindControls to every field's update event and
 * hands InitializeForm over as the form-init method. InitializeForm calls InitDatabase, then
 * RowLoadData and RowInitialize, RowContent and RowFinalize for each row until no row is left, and
 * then Terminate. Update handlers are detached while a row loads, so the lookup is repeated inline
 * there rather than fired by the SyZak update event.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ZenteNor.Wysylka_arkuszy_do_plikuMOB
{
	/// <summary>
	/// RET_BrakZakladu is set to false in TaskInitialize and is otherwise only ever set to true, in
	/// RowInitialize. So once any row fails the check, it stays true for the rest of the run.
	/// </summary>
	public class SprawdzCzySaZaklady : Form
	{
		/// <summary>
		/// Created only in Run. Before that it is null, which BindControls checks for and most
		/// other methods do not.
		/// </summary>
		public KMPRuntime.Flow.ExecutionControl executionControl;
		/// <summary>
		/// Rebuilt by every RegisterFields call. Each data field and table column is registered
		/// into it under its name.
		/// </summary>
		public KMPRuntime.Lang.FieldStack reflect;
		[KMPRuntime.Attribute.ParentProgram(false, true)]
		public Selekcja parent;
		/// <summary>
		/// Assigned in InitDatabase and set to null in Terminate. While it is null, DataInitialize
		/// returns false and the row loop does not run.
		/// </summary>
		public KMPRuntime.Database.DataEngine DataSourcetableDalrafenInw;
		/// <summary>
		/// Lookup source created in InitDatabase with no parameters. Each row adds the year and
		/// SyZak parameters and calls ReinitSource before reading row 0.
		/// </summary>
		private KMPRuntime.Database.DataEngine DataSource29tableSZaklDodI;
		/// <summary>
		/// Created in Run with this form as its argument and cleared in both Terminate and
		/// InitializeForm.
		/// </summary>
		private Report_SprawdzCzySaZaklady_Linia textDataSprawdzCzySaZaklady_Linia;
		/// <summary>
		/// Stays null until a row fails the check in RowInitialize. Once set, ProcessKeys forwards
		/// keys to it, and Terminate and CloseForm also pass their calls on to it.
		/// </summary>
		public ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;
		private global::System.ComponentModel.IContainer components;
		public KMPRuntime.UI.WideLabel Label_Zak_;
		public KMPRuntime.UI.NumberEditor EdittableDalrafenInw_SyZak_SY_zakladu_Z;
		public KMPRuntime.UI.WideLabel Label_St_;
		public KMPRuntime.UI.NumberEditor EdittableDalrafenInw_SyStan_Konto_anal_;
		public KMPRuntime.UI.WideLabel Label_Mat_;
		public KMPRuntime.UI.NumberEditor EdittableDalrafenInw_SyMod_Konto_anal_;
		public KMPRuntime.UI.WideLabel Label_KRST;
		public KMPRuntime.UI.NumberEditor EdittableDalrafenInw_KRST_KRST;
		public KMPRuntime.UI.WideLabel Label_Nr_inw_;
		public KMPRuntime.UI.TextEditor EdittableDalrafenInw_NrInw_S_Indeks;
		/// <summary>
		/// Parked off-screen at (-500, -500). It is passed to CanAcceptKeys and hidden in
		/// RowInitialize.
		/// </summary>
		public KMPRuntime.UI.CursorParkControl recordInitControl;
		/// <summary>
		/// Also off-screen. PerformGUI compares its TabIndex (36) to detect that tabbing has gone
		/// past the last field.
		/// </summary>
		public KMPRuntime.UI.CursorParkControl recordFinalizeControl;
		/// <summary>
		/// Holds the current row's columns, filled by DataInitialize and read by BindControls and
		/// the lookup.
		/// </summary>
		public RalsaDex.TableDalrafenInw tableDalrafenInw = new RalsaDex.TableDalrafenInw();
		/// <summary>
		/// Holds the lookup row for the current SyZak. When no match exists, Rok, SyZak and
		/// SyZakWspolny are all zero.
		/// </summary>
		public RalsaDex.TableSZaklDodI tableSZaklDodILink29 = new RalsaDex.TableSZaklDodI();
		private RalsaDex.DataTak_Nie_P data_RET_BrakZakladu = new RalsaDex.DataTak_Nie_P();
		/// <summary>
		/// True only while the last lookup found a row.
		/// </summary>
		private RalsaDex.DataTak_Nie_P data_vJestWspolny = new RalsaDex.DataTak_Nie_P();
		public SprawdzCzySaZaklady()
		{
			// Fields are registered after the controls exist.
			this.InitializeComponent();
			this.RegisterFields();
		}
		public SprawdzCzySaZaklady(Selekcja parentControl)
		{
			this.InitializeComponent();
			// parent is assigned before RegisterFields, so anything that registration touches can
			// already reach it.
			this.parent = parentControl;
			this.RegisterFields();
		}
		/// <summary>
		/// Returns the same instance every time, so handlers attached in RegisterUpdateHandlers
		/// stay attached to the value the caller reads.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P RET_BrakZakladu
		{
			get
			{
				return this.data_RET_BrakZakladu;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P vJestWspolny
		{
			get
			{
				return this.data_vJestWspolny;
			}
		}
		/// <summary>
		/// Only SyZak changes re-run the lookup; every other field update just rebinds. Example:
		/// the user validates SyZak 12, the lookup reruns for SyZak 12, and vJestWspolny and
		/// SyZakWspolny change before the editors are rebound.
		/// </summary>
		private void Update_SyZakTableDalrafenInw(object sender, EventArgs e)
		{
			this.LoadTableRow29tableSZaklDodI();
			this.BindControls();
		}
		/// <summary>
		/// Same steps as the inline lookup blocks in DataInitialize. The filter set in InitDatabase
		/// names only RokMin and SyZakMin, so the Max parameters do not narrow the match. Example:
		/// year Y and SyZak 12 select rows with Rok = Y and SyZak = 12.
		/// </summary>
		private void LoadTableRow29tableSZaklDodI()
		{
			if (this.DataSource29tableSZaklDodI != null)
			{
				// The year comes from parent.parent.P_rok, not from the row's own Rok column.
				this.DataSource29tableSZaklDodI.AddQuery("RokMin", this.tableSZaklDodILink29.PrepareRok((decimal)this.parent.parent.P_rok.Rok));
				this.DataSource29tableSZaklDodI.AddQuery("RokMax", this.tableSZaklDodILink29.PrepareRok((decimal)this.parent.parent.P_rok.Rok));
				this.DataSource29tableSZaklDodI.AddQuery("SyZakMin", this.tableSZaklDodILink29.PrepareSyZak((decimal)this.tableDalrafenInw.SyZak.SY_zakladu_Z));
				this.DataSource29tableSZaklDodI.AddQuery("SyZakMax", this.tableSZaklDodILink29.PrepareSyZak((decimal)this.tableDalrafenInw.SyZak.SY_zakladu_Z));
				this.DataSource29tableSZaklDodI.ReinitSource();
			}
			// While the source is null (before InitDatabase or after Terminate), neither branch
			// runs. tableSZaklDodILink29 and vJestWspolny then keep their previous values.
			if (this.DataSource29tableSZaklDodI != null)
			{
				// Only row 0 is read. If several rows match, the key order set in InitDatabase
				// decides which one wins.
				if (this.DataSource29tableSZaklDodI.HasRow(0))
				{
					System.Data.DataRowView dataRow = this.DataSource29tableSZaklDodI.ReadRow(0);
					this.tableSZaklDodILink29.ReadIdentity(dataRow);
					this.tableSZaklDodILink29.ReadRok(dataRow);
					this.tableSZaklDodILink29.ReadSyZak(dataRow);
					this.tableSZaklDodILink29.ReadSyZakWspolny(dataRow);
					// With handlers attached, this assignment fires BindControls through the
					// vJestWspolny update event.
					this.vJestWspolny.Tak_Nie_P = true;
					return;
				}
				// Zeroing SyZakWspolny as well as clearing vJestWspolny means either condition in
				// RowInitialize flags the row.
				this.tableSZaklDodILink29.ResetIdentity();
				this.tableSZaklDodILink29.Rok.Rok = 0;
				this.tableSZaklDodILink29.SyZak.SY_zakladu_Z = 0;
				this.tableSZaklDodILink29.SyZakWspolny.SY_zakladu_Z = 0;
				this.vJestWspolny.Tak_Nie_P = false;
			}
		}
		/// <summary>
		/// Each call adds one more subscription, so it must stay paired with
		/// UnregisterUpdateHandlers. Two calls in a row would run BindControls twice per change.
		/// DataInitialize detaches at its start and reattaches on every return path to keep that
		/// balance.
		/// </summary>
		private void RegisterUpdateHandlers()
		{
			this.RET_BrakZakladu.eventUpdate_Tak_Nie_P += new System.EventHandler(this.BindControls);
			this.tableDalrafenInw.Rok.eventUpdate_Rok += new System.EventHandler(this.BindControls);
			this.tableDalrafenInw.Mies.eventUpdate_Miesiac += new System.EventHandler(this.BindControls);
			this.tableDalrafenInw.SyPoSpis.eventUpdate_SySlownik += new System.EventHandler(this.BindControls);
			this.tableDalrafenInw.SyRoInw.eventUpdate_SySlownik += new System.EventHandler(this.BindControls);
			this.tableDalrafenInw.KRST.eventUpdate_KRST += new System.EventHandler(this.BindControls);
			this.tableDalrafenInw.DSP.eventUpdate_DSP += new System.EventHandler(this.BindControls);
			this.tableDalrafenInw.NrInw.eventUpdate_S_Indeks += new System.EventHandler(this.BindControls);
			this.tableDalrafenInw.Nazwa.eventUpdate_NZ_asortymentu += new System.EventHandler(this.BindControls);
			// The single subscription that is not BindControls: SyZak changes go through the
			// lookup first.
			this.tableDalrafenInw.SyZak.eventUpdate_SY_zakladu_Z += new System.EventHandler(this.Update_SyZakTableDalrafenInw);
			this.tableDalrafenInw.SyStan.eventUpdate_Konto_anal_ += new System.EventHandler(this.BindControls);
			this.tableDalrafenInw.SyMod.eventUpdate_Konto_anal_ += new System.EventHandler(this.BindControls);
			this.tableDalrafenInw.eventUpdate_NrDalrafen += new System.EventHandler(this.BindControls);
			this.tableDalrafenInw.eventUpdate_LpDalrafen += new System.EventHandler(this.BindControls);
			this.tableDalrafenInw.eventUpdate_IloKs += new System.EventHandler(this.BindControls);
			this.tableDalrafenInw.eventUpdate_IloSp += new System.EventHandler(this.BindControls);
			this.tableDalrafenInw.WarKs.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
			this.tableDalrafenInw.WarSp.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
			this.tableDalrafenInw.IloCzSklKs.eventUpdate_NrCzSkl += new System.EventHandler(this.BindControls);
			this.tableDalrafenInw.IloCzSklSp.eventUpdate_NrCzSkl += new System.EventHandler(this.BindControls);
			this.tableDalrafenInw.UwagiKom1.eventUpdate_S_Opis += new System.EventHandler(this.BindControls);
			this.tableDalrafenInw.UwagiKom2.eventUpdate_S_Opis += new System.EventHandler(this.BindControls);
			this.tableDalrafenInw.PrzeTran.eventUpdate_Tak_Nie_P += new System.EventHandler(this.BindControls);
			this.tableDalrafenInw.Kom1.eventUpdate_S_Opis += new System.EventHandler(this.BindControls);
			this.tableDalrafenInw.RokProd.eventUpdate_Rok += new System.EventHandler(this.BindControls);
			this.tableDalrafenInw.NrFabr.eventUpdate_NrFabr += new System.EventHandler(this.BindControls);
			this.vJestWspolny.eventUpdate_Tak_Nie_P += new System.EventHandler(this.BindControls);
			this.tableSZaklDodILink29.Rok.eventUpdate_Rok += new System.EventHandler(this.BindControls);
			this.tableSZaklDodILink29.SyZak.eventUpdate_SY_zakladu_Z += new System.EventHandler(this.BindControls);
			this.tableSZaklDodILink29.SyZakWspolny.eventUpdate_SY_zakladu_Z += new System.EventHandler(this.BindControls);
		}
		/// <summary>
		/// Removal matches delegates by target and method, so each line here must name the same
		/// handler as its counterpart in RegisterUpdateHandlers. SyZak is the case to watch, since
		/// it uses Update_SyZakTableDalrafenInw.
		/// </summary>
		private void UnregisterUpdateHandlers()
		{
			this.RET_BrakZakladu.eventUpdate_Tak_Nie_P -= new System.EventHandler(this.BindControls);
			this.tableDalrafenInw.Rok.eventUpdate_Rok -= new System.EventHandler(this.BindControls);
			this.tableDalrafenInw.Mies.eventUpdate_Miesiac -= new System.EventHandler(this.BindControls);
			this.tableDalrafenInw.SyPoSpis.eventUpdate_SySlownik -= new System.EventHandler(this.BindControls);
			this.tableDalrafenInw.SyRoInw.eventUpdate_SySlownik -= new System.EventHandler(this.BindControls);
			this.tableDalrafenInw.KRST.eventUpdate_KRST -= new System.EventHandler(this.BindControls);
			this.tableDalrafenInw.DSP.eventUpdate_DSP -= new System.EventHandler(this.BindControls);
			this.tableDalrafenInw.NrInw.eventUpdate_S_Indeks -= new System.EventHandler(this.BindControls);
			this.tableDalrafenInw.Nazwa.eventUpdate_NZ_asortymentu -= new System.EventHandler(this.BindControls);
			this.tableDalrafenInw.SyZak.eventUpdate_SY_zakladu_Z -= new System.EventHandler(this.Update_SyZakTableDalrafenInw);
			this.tableDalrafenInw.SyStan.eventUpdate_Konto_anal_ -= new System.EventHandler(this.BindControls);
			this.tableDalrafenInw.SyMod.eventUpdate_Konto_anal_ -= new System.EventHandler(this.BindControls);
			this.tableDalrafenInw.eventUpdate_NrDalrafen -= new System.EventHandler(this.BindControls);
			this.tableDalrafenInw.eventUpdate_LpDalrafen -= new System.EventHandler(this.BindControls);
			this.tableDalrafenInw.eventUpdate_IloKs -= new System.EventHandler(this.BindControls);
			this.tableDalrafenInw.eventUpdate_IloSp -= new System.EventHandler(this.BindControls);
			this.tableDalrafenInw.WarKs.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
			this.tableDalrafenInw.WarSp.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
			this.tableDalrafenInw.IloCzSklKs.eventUpdate_NrCzSkl -= new System.EventHandler(this.BindControls);
			this.tableDalrafenInw.IloCzSklSp.eventUpdate_NrCzSkl -= new System.EventHandler(this.BindControls);
			this.tableDalrafenInw.UwagiKom1.eventUpdate_S_Opis -= new System.EventHandler(this.BindControls);
			this.tableDalrafenInw.UwagiKom2.eventUpdate_S_Opis -= new System.EventHandler(this.BindControls);
			this.tableDalrafenInw.PrzeTran.eventUpdate_Tak_Nie_P -= new System.EventHandler(this.BindControls);
			this.tableDalrafenInw.Kom1.eventUpdate_S_Opis -= new System.EventHandler(this.BindControls);
			this.tableDalrafenInw.RokProd.eventUpdate_Rok -= new System.EventHandler(this.BindControls);
			this.tableDalrafenInw.NrFabr.eventUpdate_NrFabr -= new System.EventHandler(this.BindControls);
			this.vJestWspolny.eventUpdate_Tak_Nie_P -= new System.EventHandler(this.BindControls);
			this.tableSZaklDodILink29.Rok.eventUpdate_Rok -= new System.EventHandler(this.BindControls);
			this.tableSZaklDodILink29.SyZak.eventUpdate_SY_zakladu_Z -= new System.EventHandler(this.BindControls);
			this.tableSZaklDodILink29.SyZakWspolny.eventUpdate_SY_zakladu_Z -= new System.EventHandler(this.BindControls);
		}
		/// <summary>
		/// Builds a new FieldStack for this form and registers every value the form holds. The two
		/// standalone values are named by the strings passed in, the table columns by their
		/// Register methods.
		/// </summary>
		private void RegisterFields()
		{
			this.reflect = new KMPRuntime.Lang.FieldStack(this, false);
			this.data_RET_BrakZakladu.Register(this.reflect, "RET BrakZakladu");
			this.tableDalrafenInw.RegisterRok(this.reflect);
			this.tableDalrafenInw.RegisterMies(this.reflect);
			this.tableDalrafenInw.RegisterSyPoSpis(this.reflect);
			this.tableDalrafenInw.RegisterSyRoInw(this.reflect);
			this.tableDalrafenInw.RegisterKRST(this.reflect);
			this.tableDalrafenInw.RegisterDSP(this.reflect);
			this.tableDalrafenInw.RegisterNrInw(this.reflect);
			this.tableDalrafenInw.RegisterNazwa(this.reflect);
			this.tableDalrafenInw.RegisterSyZak(this.reflect);
			this.tableDalrafenInw.RegisterSyStan(this.reflect);
			this.tableDalrafenInw.RegisterSyMod(this.reflect);
			this.tableDalrafenInw.RegisterNrDalrafen(this.reflect);
			this.tableDalrafenInw.RegisterLpDalrafen(this.reflect);
			this.tableDalrafenInw.RegisterIloKs(this.reflect);
			this.tableDalrafenInw.RegisterIloSp(this.reflect);
			this.tableDalrafenInw.RegisterWarKs(this.reflect);
			this.tableDalrafenInw.RegisterWarSp(this.reflect);
			this.tableDalrafenInw.RegisterIloCzSklKs(this.reflect);
			this.tableDalrafenInw.RegisterIloCzSklSp(this.reflect);
			this.tableDalrafenInw.RegisterUwagiKom1(this.reflect);
			this.tableDalrafenInw.RegisterUwagiKom2(this.reflect);
			this.tableDalrafenInw.RegisterPrzeTran(this.reflect);
			this.tableDalrafenInw.RegisterKom1(this.reflect);
			this.tableDalrafenInw.RegisterRokProd(this.reflect);
			this.tableDalrafenInw.RegisterNrFabr(this.reflect);
			this.data_vJestWspolny.Register(this.reflect, "vJestWspolny");
			this.tableSZaklDodILink29.RegisterRok(this.reflect);
			this.tableSZaklDodILink29.RegisterSyZak(this.reflect);
			this.tableSZaklDodILink29.RegisterSyZakWspolny(this.reflect);
		}
		/// <summary>
		/// Clears the dirty flags after a row load, so values just read from the source are not
		/// treated as edits.
		/// </summary>
		private void ResetDirty()
		{
			this.RET_BrakZakladu.isDirty_Tak_Nie_P = false;
			this.vJestWspolny.isDirty_Tak_Nie_P = false;
			this.tableDalrafenInw.ResetDirty();
			this.tableSZaklDodILink29.ResetDirty();
		}
		/// <summary>
		/// Factory used in place of calling the constructor directly. It always passes the parent.
		/// </summary>
		public static SprawdzCzySaZaklady Provide(Selekcja parentControl)
		{
			return new SprawdzCzySaZaklady(parentControl);
		}
		private void TaskInitialize()
		{
			// With BindControls off, the update event raised by the next line reaches BindControls
			// and returns at once.
			this.executionControl.BindControls = false;
			this.RET_BrakZakladu.Tak_Nie_P = false;
			this.executionControl.BindControls = true;
		}
		/// <summary>
		/// The IsActive check makes repeat calls harmless. Terminate runs this on every
		/// termination.
		/// </summary>
		public virtual void TaskFinalize()
		{
			if (!this.executionControl.IsActive)
			{
				return;
			}
			this.executionControl.IsActive = false;
		}
		public virtual void RowInitialize()
		{
			// Clearing the flag lets RowFinalize run once for this row.
			this.executionControl.FinalizeRecord = false;
			// True when the lookup found nothing, or found a row whose SyZakWspolny is 0. Example:
			// SyZak 12 with a lookup row holding SyZakWspolny 0 sets RET_BrakZakladu.
			if (!this.vJestWspolny.Tak_Nie_P || this.tableSZaklDodILink29.SyZakWspolny.SY_zakladu_Z == 0)
			{
				this.RET_BrakZakladu.Tak_Nie_P = true;
			}
			this.recordInitControl.Visible = false;
			// The same test as above, repeated after the park control is hidden. Only failing rows
			// show the message.
			if (!this.vJestWspolny.Tak_Nie_P || this.tableSZaklDodILink29.SyZakWspolny.SY_zakladu_Z == 0)
			{
				// Resolved again on every failing row, so the field holds the most recent
				// instance.
				this.ProgPlusiKomunikat_Plus_zabezp_ = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
				// The SyZak number is formatted with the mask "###" into the message text.
				this.ProgPlusiKomunikat_Plus_zabezp_.Run("Dla zakładu nr " + KMPRuntime.Lang.Language.Str(this.tableDalrafenInw.SyZak.SY_zakladu_Z, "###") + " brak symbolu wspólnego!");
				this.ProcessKeys(true);
			}
			this.ProcessKeys(true);
		}
		/// <summary>
		/// Nothing happens per row here except draining the key buffer.
		/// </summary>
		public virtual void RowContent()
		{
			this.ProcessKeys(true);
		}
		public virtual void RowFinalize()
		{
			// Terminate also calls RowFinalize. This guard keeps the call after the last row from
			// repeating the work.
			if (this.executionControl.FinalizeRecord)
			{
				return;
			}
			this.executionControl.FinalizeRecord = true;
			this.ProcessKeys(true);
		}
		/// <summary>
		/// Builds the sheet-row query from the parent's parameters. Year and month are matched on
		/// RokMin and MiesMin only. The sheet range is inclusive at both ends: 5 to 8 gives sheets
		/// 5, 6, 7 and 8. If P_NrDalrafen_od is greater than P_NrDalrafen_do, nothing matches and the row
		/// loop ends at once.
		/// </summary>
		private void InitDatabase()
		{
			// Rebuilds both queries from scratch. ProcessKeys calls it again on Cancel and
			// ViewRefresh, so it must stay repeatable.
			this.executionControl.RestoreCurrentMode();
			this.tableDalrafenInw.SetFields("Rok,Mies,SyPoSpis,SyRoInw,KRST,DSP,NrInw,Nazwa,SyZak,SyStan,SyMod,NrDalrafen,LpDalrafen,IloKs,IloSp,WarKs,WarSp,IloCzSklKs,IloCzSklSp,UwagiKom1,UwagiKom2,PrzeTran,Kom1,RokProd,NrFabr");
			this.tableDalrafenInw.CreateTable();
			this.tableDalrafenInw.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (NrDalrafen >= @NrDalrafenMin) AND (NrDalrafen <= @NrDalrafenMax)");
			// A custom sort from the ExecutionControl overrides the table's key order.
			this.tableDalrafenInw.SetOrder(this.executionControl.IsCustomSort ? this.executionControl.CustomSort : this.tableDalrafenInw.GetKey(1, true));
			this.DataSourcetableDalrafenInw = this.tableDalrafenInw.GetSource();
			// When GetSource returns null, no parameters are added, and DataInitialize later
			// reports no rows.
			if (this.DataSourcetableDalrafenInw != null)
			{
				this.DataSourcetableDalrafenInw.AddQuery("RokMin", this.tableDalrafenInw.PrepareRok((decimal)this.parent.parent.P_rok.Rok));
				this.DataSourcetableDalrafenInw.AddQuery("RokMax", this.tableDalrafenInw.PrepareRok((decimal)this.parent.parent.P_rok.Rok));
				this.DataSourcetableDalrafenInw.AddQuery("MiesMin", this.tableDalrafenInw.PrepareMies((decimal)this.parent.parent.P_mc.Miesiac));
				this.DataSourcetableDalrafenInw.AddQuery("MiesMax", this.tableDalrafenInw.PrepareMies((decimal)this.parent.parent.P_mc.Miesiac));
				this.DataSourcetableDalrafenInw.AddQuery("NrDalrafenMin", this.tableDalrafenInw.PrepareNrDalrafen((decimal)this.parent.parent.P_NrDalrafen_od));
				this.DataSourcetableDalrafenInw.AddQuery("NrDalrafenMax", this.tableDalrafenInw.PrepareNrDalrafen((decimal)this.parent.parent.P_NrDalrafen_do));
				// The main source is opened once here. The lookup source below is only prepared,
				// and gets its parameters per row.
				this.DataSourcetableDalrafenInw.InitSource();
			}
			this.tableSZaklDodILink29.SetFields("Rok,SyZak,SyZakWspolny");
			this.tableSZaklDodILink29.CreateTable();
			// Only RokMin and SyZakMin are referenced, so the Max values added per row do not
			// affect the match.
			this.tableSZaklDodILink29.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin)");
			this.tableSZaklDodILink29.SetOrder(this.tableSZaklDodILink29.GetKey(1, true));
			this.DataSource29tableSZaklDodI = this.tableSZaklDodILink29.GetSource();
		}
		/// <summary>
		/// Handlers are attached before ShowDialog, so field changes made while the form
		/// initializes rebind the editors. PerformGUI, InitializeForm and Terminate are handed to
		/// the ExecutionControl, which calls them back.
		/// </summary>
		public virtual void Run()
		{
			this.executionControl = new KMPRuntime.Flow.ExecutionControl('Q', true, true, true, true);
			this.executionControl.Flow = new KMPRuntime.Flow.GUIFlowControl(this.PerformGUI);
			this.executionControl.FormInitMethod = new KMPRuntime.Flow.ExecutionControl.NonparametricMethod(this.InitializeForm);
			this.executionControl.TerminateMethod = new KMPRuntime.Flow.ExecutionControl.NonparametricMethod(this.Terminate);
			this.RegisterUpdateHandlers();
			this.textDataSprawdzCzySaZaklady_Linia = new Report_SprawdzCzySaZaklady_Linia(this);
			this.executionControl.ShowDialog(this);
		}
		/// <summary>
		/// A null argument leaves RET_BrakZakladu as it is. A value is written straight into the
		/// backing field before Run starts.
		/// </summary>
		public virtual void Run(bool? ParamRET_BrakZakladu)
		{
			if (ParamRET_BrakZakladu.HasValue)
			{
				this.RET_BrakZakladu.field_Tak_Nie_P = ParamRET_BrakZakladu.Value;
			}
			this.Run();
		}
		/// <summary>
		/// Re-entry is a no-op once IsTerminating is set. That matters because CloseForm can raise
		/// OnClosed, which calls Terminate again. Handlers are detached before the sources are
		/// cleared and identities reset, so those resets do not trigger BindControls.
		/// </summary>
		public virtual void Terminate()
		{
			if (this.executionControl.IsTerminating)
			{
				return;
			}
			this.executionControl.IsTerminating = true;
			this.RowFinalize();
			this.TaskFinalize();
			if (this.ProgPlusiKomunikat_Plus_zabezp_ != null)
			{
				this.ProgPlusiKomunikat_Plus_zabezp_.Terminate();
			}
			this.executionControl.IsActive = false;
			this.UnregisterUpdateHandlers();
			this.CloseForm();
			this.DataSourcetableDalrafenInw = null;
			this.tableDalrafenInw.ResetIdentity();
			this.DataSource29tableSZaklDodI = null;
			this.tableSZaklDodILink29.ResetIdentity();
			this.textDataSprawdzCzySaZaklady_Linia = null;
		}
		/// <summary>
		/// IsOnClosed is set first, so the CloseForm reached through Terminate does not call Close
		/// on a form that is already closing.
		/// </summary>
		protected override void OnClosed(EventArgs e)
		{
			this.executionControl.IsOnClosed = true;
			this.Terminate();
			KMPRuntime.Lang.Runtime.FocusParent(this);
			base.OnClosed(e);
		}
		/// <summary>
		/// The child program is closed before this form. The Visible and IsOnClosed checks keep
		/// Close from being called on a hidden or closing form.
		/// </summary>
		public virtual void CloseForm()
		{
			if (this.ProgPlusiKomunikat_Plus_zabezp_ != null)
			{
				this.ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
			}
			if (this.Visible && !this.executionControl.IsOnClosed)
			{
				this.Close();
			}
		}
		/// <summary>
		/// Clicking the form body returns focus to the current field while the task is still
		/// active.
		/// </summary>
		private void SprawdzCzySaZaklady_Click(object sender, EventArgs e)
		{
			if (this.executionControl.IsActive)
			{
				this.executionControl.FocusCurrent();
			}
		}
		/// <summary>
		/// Returns false when there is no row at RowNumber, which ends the loop in InitializeForm.
		/// Keys stay disabled and binding stays off during the load, so field writes neither rebind
		/// nor react to input. CurrentDataRow is updated even when the load fails.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			this.executionControl.DisableKeys = true;
			bool result;
			this.executionControl.BindControls = false;
			bool flag = this.DataInitialize(RowNumber);
			this.executionControl.CurrentDataRow = RowNumber;
			this.executionControl.BindControls = true;
			if (flag)
			{
				// Binding and then clearing the dirty flags leaves editors showing the loaded
				// values with nothing marked as changed.
				this.BindControls();
				this.ResetDirty();
				this.executionControl.DisableKeys = false;
				this.BindControls();
				result = true;
				return result;
			}
			this.ResetDirty();
			this.executionControl.DisableKeys = false;
			result = false;
			return result;
		}
		/// <summary>
		/// Three outcomes. Outside create mode, a missing source or row returns false. A present
		/// row is read, the lookup runs, and the method returns true. In create mode every column
		/// is cleared to 0 or empty, the lookup runs for SyZak 0, and the method returns true.
		/// Handlers are reattached on each path.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			this.UnregisterUpdateHandlers();
			bool result;
			if (!this.executionControl.IsCreateMode)
			{
				// Identities are reset before reading, so a failed load does not leave the
				// previous row's identity behind.
				this.tableDalrafenInw.ResetIdentity();
				this.tableSZaklDodILink29.ResetIdentity();
				if (this.DataSourcetableDalrafenInw == null)
				{
					this.RegisterUpdateHandlers();
					result = false;
				}
				else
				{
					if (!this.DataSourcetableDalrafenInw.HasRow(RowNumber))
					{
						this.RegisterUpdateHandlers();
						result = false;
					}
					else
					{
						System.Data.DataRowView dataRow = this.DataSourcetableDalrafenInw.ReadRow(RowNumber);
						this.tableDalrafenInw.ReadIdentity(dataRow);
						this.tableDalrafenInw.ReadRok(dataRow);
						this.tableDalrafenInw.ReadMies(dataRow);
						this.tableDalrafenInw.ReadSyPoSpis(dataRow);
						this.tableDalrafenInw.ReadSyRoInw(dataRow);
						this.tableDalrafenInw.ReadKRST(dataRow);
						this.tableDalrafenInw.ReadDSP(dataRow);
						this.tableDalrafenInw.ReadNrInw(dataRow);
						this.tableDalrafenInw.ReadNazwa(dataRow);
						this.tableDalrafenInw.ReadSyZak(dataRow);
						this.tableDalrafenInw.ReadSyStan(dataRow);
						this.tableDalrafenInw.ReadSyMod(dataRow);
						this.tableDalrafenInw.ReadNrDalrafen(dataRow);
						this.tableDalrafenInw.ReadLpDalrafen(dataRow);
						this.tableDalrafenInw.ReadIloKs(dataRow);
						this.tableDalrafenInw.ReadIloSp(dataRow);
						this.tableDalrafenInw.ReadWarKs(dataRow);
						this.tableDalrafenInw.ReadWarSp(dataRow);
						this.tableDalrafenInw.ReadIloCzSklKs(dataRow);
						this.tableDalrafenInw.ReadIloCzSklSp(dataRow);
						this.tableDalrafenInw.ReadUwagiKom1(dataRow);
						this.tableDalrafenInw.ReadUwagiKom2(dataRow);
						this.tableDalrafenInw.ReadPrzeTran(dataRow);
						this.tableDalrafenInw.ReadKom1(dataRow);
						this.tableDalrafenInw.ReadRokProd(dataRow);
						this.tableDalrafenInw.ReadNrFabr(dataRow);
						// Handlers are detached here, so reading SyZak does not trigger
						// Update_SyZakTableDalrafenInw. The lookup is repeated inline instead.
						if (this.DataSource29tableSZaklDodI != null)
						{
							this.DataSource29tableSZaklDodI.AddQuery("RokMin", this.tableSZaklDodILink29.PrepareRok((decimal)this.parent.parent.P_rok.Rok));
							this.DataSource29tableSZaklDodI.AddQuery("RokMax", this.tableSZaklDodILink29.PrepareRok((decimal)this.parent.parent.P_rok.Rok));
							this.DataSource29tableSZaklDodI.AddQuery("SyZakMin", this.tableSZaklDodILink29.PrepareSyZak((decimal)this.tableDalrafenInw.SyZak.SY_zakladu_Z));
							this.DataSource29tableSZaklDodI.AddQuery("SyZakMax", this.tableSZaklDodILink29.PrepareSyZak((decimal)this.tableDalrafenInw.SyZak.SY_zakladu_Z));
							this.DataSource29tableSZaklDodI.ReinitSource();
						}
						if (this.DataSource29tableSZaklDodI != null)
						{
							if (this.DataSource29tableSZaklDodI.HasRow(0))
							{
								System.Data.DataRowView dataRow2 = this.DataSource29tableSZaklDodI.ReadRow(0);
								this.tableSZaklDodILink29.ReadIdentity(dataRow2);
								this.tableSZaklDodILink29.ReadRok(dataRow2);
								this.tableSZaklDodILink29.ReadSyZak(dataRow2);
								this.tableSZaklDodILink29.ReadSyZakWspolny(dataRow2);
								this.vJestWspolny.Tak_Nie_P = true;
							}
							else
							{
								this.tableSZaklDodILink29.ResetIdentity();
								this.tableSZaklDodILink29.Rok.Rok = 0;
								this.tableSZaklDodILink29.SyZak.SY_zakladu_Z = 0;
								this.tableSZaklDodILink29.SyZakWspolny.SY_zakladu_Z = 0;
								this.vJestWspolny.Tak_Nie_P = false;
							}
						}
						this.RegisterUpdateHandlers();
						result = true;
					}
				}
				return result;
			}
			else
			{
				// Create mode starts from an empty row rather than reading the source.
				this.tableDalrafenInw.ResetIdentity();
				this.tableSZaklDodILink29.ResetIdentity();
				this.tableDalrafenInw.Rok.Rok = 0;
				this.tableDalrafenInw.Mies.Miesiac = 0;
				this.tableDalrafenInw.SyPoSpis.SySlownik = "";
				this.tableDalrafenInw.SyRoInw.SySlownik = "";
				this.tableDalrafenInw.KRST.KRST = 0;
				this.tableDalrafenInw.DSP.DSP = "";
				this.tableDalrafenInw.NrInw.S_Indeks = "";
				this.tableDalrafenInw.Nazwa.NZ_asortymentu = "";
				this.tableDalrafenInw.SyZak.SY_zakladu_Z = 0;
				this.tableDalrafenInw.SyStan.Konto_anal_ = 0;
				this.tableDalrafenInw.SyMod.Konto_anal_ = 0;
				this.tableDalrafenInw.NrDalrafen = 0;
				this.tableDalrafenInw.LpDalrafen = 0;
				this.tableDalrafenInw.IloKs = 0;
				this.tableDalrafenInw.IloSp = 0;
				this.tableDalrafenInw.WarKs.S_Kwota = new decimal(0);
				this.tableDalrafenInw.WarSp.S_Kwota = new decimal(0);
				this.tableDalrafenInw.IloCzSklKs.NrCzSkl = 0;
				this.tableDalrafenInw.IloCzSklSp.NrCzSkl = 0;
				this.tableDalrafenInw.UwagiKom1.S_Opis = "";
				this.tableDalrafenInw.UwagiKom2.S_Opis = "";
				this.tableDalrafenInw.PrzeTran.Tak_Nie_P = false;
				this.tableDalrafenInw.Kom1.S_Opis = "";
				this.tableDalrafenInw.RokProd.Rok = 0;
				this.tableDalrafenInw.NrFabr.NrFabr = "";
				// SyZak was just set to 0, so this lookup asks for year P_rok and SyZak 0.
				if (this.DataSource29tableSZaklDodI != null)
				{
					this.DataSource29tableSZaklDodI.AddQuery("RokMin", this.tableSZaklDodILink29.PrepareRok((decimal)this.parent.parent.P_rok.Rok));
					this.DataSource29tableSZaklDodI.AddQuery("RokMax", this.tableSZaklDodILink29.PrepareRok((decimal)this.parent.parent.P_rok.Rok));
					this.DataSource29tableSZaklDodI.AddQuery("SyZakMin", this.tableSZaklDodILink29.PrepareSyZak((decimal)this.tableDalrafenInw.SyZak.SY_zakladu_Z));
					this.DataSource29tableSZaklDodI.AddQuery("SyZakMax", this.tableSZaklDodILink29.PrepareSyZak((decimal)this.tableDalrafenInw.SyZak.SY_zakladu_Z));
					this.DataSource29tableSZaklDodI.ReinitSource();
				}
				if (this.DataSource29tableSZaklDodI != null)
				{
					if (this.DataSource29tableSZaklDodI.HasRow(0))
					{
						System.Data.DataRowView dataRow3 = this.DataSource29tableSZaklDodI.ReadRow(0);
						this.tableSZaklDodILink29.ReadIdentity(dataRow3);
						this.tableSZaklDodILink29.ReadRok(dataRow3);
						this.tableSZaklDodILink29.ReadSyZak(dataRow3);
						this.tableSZaklDodILink29.ReadSyZakWspolny(dataRow3);
						this.vJestWspolny.Tak_Nie_P = true;
					}
					else
					{
						this.tableSZaklDodILink29.ResetIdentity();
						this.tableSZaklDodILink29.Rok.Rok = 0;
						this.tableSZaklDodILink29.SyZak.SY_zakladu_Z = 0;
						this.tableSZaklDodILink29.SyZakWspolny.SY_zakladu_Z = 0;
						this.vJestWspolny.Tak_Nie_P = false;
					}
				}
			}
			this.RegisterUpdateHandlers();
			result = true;
			return result;
		}
		/// <summary>
		/// Drains the key buffer one key per call, calling itself again after each key. It stops
		/// when the buffer is empty, when CanAcceptKeys fails, or when a next-field move succeeds
		/// with sendKeyBack false; only that last case returns true. Keys go to the child program
		/// first, then to the main program, then to the local events, and finally to the global
		/// handler.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			try
			{
				if (this.ProgPlusiKomunikat_Plus_zabezp_ != null)
				{
					this.ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
				}
				// When keys cannot be accepted, the whole buffer is cleared, dropping every
				// pending key, not just this one.
				if (!this.executionControl.CanAcceptKeys(this, this.recordInitControl))
				{
					KMPRuntime.Lang.Keyboard.KeyClear();
					bool result = false;
					return result;
				}
				this.executionControl.DisableKeys = true;
				// Peeking first lets an empty buffer end the recursion without consuming anything.
				string eventKey = KMPRuntime.Lang.Keyboard.PeekKeyBuffer();
				if (string.IsNullOrEmpty(eventKey))
				{
					bool result = false;
					return result;
				}
				eventKey = KMPRuntime.Lang.Keyboard.PoolKeyBuffer();
				// When the main program handles the key, eventKey becomes null and each later
				// branch is passed null.
				if (ZenteNor.Main_Program.Main_Program.This.ProcessKeys(eventKey, this))
				{
					eventKey = null;
				}
				if (KMPRuntime.Lang.Keyboard.IsEventKey(eventKey, KMPRuntime.Lang.EventDefs.EventClose))
				{
					this.Terminate();
					eventKey = null;
				}
				if (KMPRuntime.Lang.Keyboard.IsEventKey(eventKey, KMPRuntime.Lang.EventDefs.EventCancel))
				{
					// Cancel rebuilds the query and reloads row 0. If that row no longer exists,
					// the form terminates.
					this.InitDatabase();
					if (this.RowLoadData(0))
					{
						this.BindControls();
					}
					else
					{
						this.Terminate();
					}
					eventKey = null;
				}
				if (KMPRuntime.Lang.Keyboard.IsEventKey(eventKey, KMPRuntime.Lang.EventDefs.EventExit))
				{
					this.Terminate();
					eventKey = null;
				}
				if (KMPRuntime.Lang.Keyboard.IsEventKey(eventKey, KMPRuntime.Lang.EventDefs.EventViewRefresh))
				{
					this.InitDatabase();
					if (this.RowLoadData(0))
					{
						this.BindControls();
					}
					else
					{
						this.Terminate();
					}
					eventKey = null;
				}
				if (KMPRuntime.Lang.Keyboard.IsEventKey(eventKey, KMPRuntime.Lang.EventDefs.EventPreviousField))
				{
					// Shift+Tab is sent only if the active control does not take the key itself.
					if (!KMPRuntime.Lang.Keyboard.AcceptsKey(eventKey, this.ActiveControl))
					{
						KMPRuntime.Lang.Keyboard.SendShiftTabKey();
					}
					eventKey = null;
				}
				if (KMPRuntime.Lang.Keyboard.IsEventKey(eventKey, KMPRuntime.Lang.EventDefs.EventNextField))
				{
					// Returns true only when sendKeyBack is false and focus moved. ProcessCmdKey
					// uses that to skip default key handling.
					if (!KMPRuntime.Lang.Keyboard.AcceptsKey(eventKey, this.ActiveControl) && this.SelectNextControl(this.ActiveControl, true, true, true, true) && !sendKeyBack)
					{
						bool result = true;
						return result;
					}
					eventKey = null;
				}
				// Whatever is still unhandled goes to the global handler. Its result is re-sent to
				// the form only when sendKeyBack is true.
				eventKey = KMPRuntime.Flow.GlobalEventHandler.HandleGlobalEvents(eventKey);
				if (sendKeyBack && eventKey != null)
				{
					KMPRuntime.Lang.Keyboard.SendKeys(eventKey);
				}
			}
			finally
			{
				// Runs on every exit, including the early returns and exceptions, so keys are
				// never left disabled.
				this.executionControl.DisableKeys = false;
			}
			// Reached only after a key was consumed without an early return. The next call takes
			// the following key.
			this.ProcessKeys(sendKeyBack);
			return false;
		}
		/// <summary>
		/// The ExecutionControl is on the FormStack for exactly the span of the row loop. Each row
		/// runs the three Row* steps and is then written back according to the current mode:
		/// insert, update or delete for the main table, and Update for the lookup table in all
		/// three modes.
		/// </summary>
		private void InitializeForm()
		{
			KMPRuntime.Flow.FormStack.Stack.Add(this.executionControl);
			this.TaskInitialize();
			this.InitDatabase();
			int rowNumber;
			// The loop starts at row 0 and stops at the first index RowLoadData rejects. With no
			// matching rows, only Terminate runs.
			for (rowNumber = 0; this.RowLoadData(rowNumber); rowNumber++)
			{
				this.RowInitialize();
				this.RowContent();
				this.RowFinalize();
				if (this.executionControl.IsCreateMode)
				{
					this.tableDalrafenInw.Insert();
					this.tableSZaklDodILink29.Update();
				}
				if (this.executionControl.IsUpdateMode)
				{
					this.tableDalrafenInw.Update();
					this.tableSZaklDodILink29.Update();
				}
				if (this.executionControl.IsDeleteMode)
				{
					this.tableDalrafenInw.Delete();
					this.tableSZaklDodILink29.Update();
				}
				this.executionControl.ApplicationEvents();
			}
			// By the time the loop ends, RowFinalize has already run for the last row, so the call
			// from Terminate returns early.
			this.Terminate();
			KMPRuntime.Flow.FormStack.Stack.Remove(this.executionControl);
			this.textDataSprawdzCzySaZaklady_Linia = null;
			this.executionControl.IsActive = false;
			if (this.Visible)
			{
				this.Close();
			}
		}
		private void SprawdzCzySaZaklady_Shown(object sender, EventArgs e)
		{
		}
		/// <summary>
		/// When tabbing reaches recordFinalizeControl, focus wraps to the first control in tab
		/// order. The inner call with 0 does not match TabIndex 36, so it only returns true. Every
		/// path returns true.
		/// </summary>
		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
		{
			if (tabIndex == this.recordFinalizeControl.TabIndex)
			{
				this.PerformGUI(0, true, true);
				this.SelectNextControl(this, true, true, true, true);
			}
			return true;
		}
		/// <summary>
		/// The key is added to the buffer and processed with sendKeyBack false, so unhandled keys
		/// are not re-sent.
		/// </summary>
		private void SprawdzCzySaZaklady_KeyDown(object sender, KeyEventArgs e)
		{
			KMPRuntime.Lang.Keyboard.KeyPut(e.KeyData);
			this.ProcessKeys(false);
		}
		/// <summary>
		/// EventHandler-shaped wrapper so the update events can subscribe to BindControls.
		/// </summary>
		public virtual void BindControls(object sender, EventArgs e)
		{
			this.BindControls();
		}
		/// <summary>
		/// Returns at once before Run and whenever binding is off (row loads, TaskInitialize).
		/// Otherwise each editor becomes read-only in select mode and receives its field value
		/// through the IfDifferent setters.
		/// </summary>
		private void BindControls()
		{
			if (this.executionControl == null || !this.executionControl.BindControls)
			{
				return;
			}
			this.ControlBox = false;
			((KMPRuntime.UI.TextEditor)this.EdittableDalrafenInw_SyZak_SY_zakladu_Z).ReadOnly = this.executionControl.IsSelectMode;
			decimal value = this.tableDalrafenInw.SyZak.SY_zakladu_Z;
			this.EdittableDalrafenInw_SyZak_SY_zakladu_Z.SetValueIfDifferent(value);
			((KMPRuntime.UI.TextEditor)this.EdittableDalrafenInw_SyStan_Konto_anal_).ReadOnly = this.executionControl.IsSelectMode;
			decimal value2 = this.tableDalrafenInw.SyStan.Konto_anal_;
			this.EdittableDalrafenInw_SyStan_Konto_anal_.SetValueIfDifferent(value2);
			((KMPRuntime.UI.TextEditor)this.EdittableDalrafenInw_SyMod_Konto_anal_).ReadOnly = this.executionControl.IsSelectMode;
			decimal value3 = this.tableDalrafenInw.SyMod.Konto_anal_;
			this.EdittableDalrafenInw_SyMod_Konto_anal_.SetValueIfDifferent(value3);
			((KMPRuntime.UI.TextEditor)this.EdittableDalrafenInw_KRST_KRST).ReadOnly = this.executionControl.IsSelectMode;
			decimal value4 = this.tableDalrafenInw.KRST.KRST;
			this.EdittableDalrafenInw_KRST_KRST.SetValueIfDifferent(value4);
			// The mask comes from the parent's WzorNrInw, trimmed, on every bind. It replaces the
			// twelve-character mask set in InitializeComponent.
			this.EdittableDalrafenInw_NrInw_S_Indeks.Mask = KMPRuntime.Lang.Strings.STrim(this.parent.parent.tableAMParAmorLink6.WzorNrInw);
			this.EdittableDalrafenInw_NrInw_S_Indeks.ReadOnly = this.executionControl.IsSelectMode;
			string value5 = this.tableDalrafenInw.NrInw.S_Indeks;
			this.EdittableDalrafenInw_NrInw_S_Indeks.SetTextIfDifferent(value5);
			KMPRuntime.Lang.Runtime.UpdateActiveControl(this);
		}
		/// <summary>
		/// Records the entered control. The status message is cleared only when focus actually
		/// moved to a different control.
		/// </summary>
		private void EdittableDalrafenInw_SyZak_SY_zakladu_Z_Enter(object sender, EventArgs e)
		{
			this.executionControl.CurrentControl = (Control)sender;
			if (this.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// The value is written back only when binding is on, the editor is enabled and writable,
		/// and the user changed it, so values set by BindControls never flow back. The Maximum of
		/// 999 fits the int cast. Writing SyZak fires Update_SyZakTableDalrafenInw, which re-runs
		/// the lookup.
		/// </summary>
		private void EdittableDalrafenInw_SyZak_SY_zakladu_Z_Validated(object sender, EventArgs e)
		{
			if (this.executionControl.BindControls && this.EdittableDalrafenInw_SyZak_SY_zakladu_Z.Enabled && !((KMPRuntime.UI.TextEditor)this.EdittableDalrafenInw_SyZak_SY_zakladu_Z).ReadOnly && ((KMPRuntime.UI.TextEditor)this.EdittableDalrafenInw_SyZak_SY_zakladu_Z).IsUserModified)
			{
				this.tableDalrafenInw.SyZak.SY_zakladu_Z = (int)this.EdittableDalrafenInw_SyZak_SY_zakladu_Z.Value;
			}
			this.executionControl.PreviousControl = this.EdittableDalrafenInw_SyZak_SY_zakladu_Z;
			this.executionControl.CurrentControl = this.ActiveControl;
			this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		private void EdittableDalrafenInw_SyStan_Konto_anal__Enter(object sender, EventArgs e)
		{
			this.executionControl.CurrentControl = (Control)sender;
			if (this.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Same write-back rule as SyZak. The Maximum of 9999999 fits the int cast, and the change
		/// only triggers BindControls.
		/// </summary>
		private void EdittableDalrafenInw_SyStan_Konto_anal__Validated(object sender, EventArgs e)
		{
			if (this.executionControl.BindControls && this.EdittableDalrafenInw_SyStan_Konto_anal_.Enabled && !((KMPRuntime.UI.TextEditor)this.EdittableDalrafenInw_SyStan_Konto_anal_).ReadOnly && ((KMPRuntime.UI.TextEditor)this.EdittableDalrafenInw_SyStan_Konto_anal_).IsUserModified)
			{
				this.tableDalrafenInw.SyStan.Konto_anal_ = (int)this.EdittableDalrafenInw_SyStan_Konto_anal_.Value;
			}
			this.executionControl.PreviousControl = this.EdittableDalrafenInw_SyStan_Konto_anal_;
			this.executionControl.CurrentControl = this.ActiveControl;
			this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		private void EdittableDalrafenInw_SyMod_Konto_anal__Enter(object sender, EventArgs e)
		{
			this.executionControl.CurrentControl = (Control)sender;
			if (this.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Same write-back rule, with the same 9999999 range as SyStan.
		/// </summary>
		private void EdittableDalrafenInw_SyMod_Konto_anal__Validated(object sender, EventArgs e)
		{
			if (this.executionControl.BindControls && this.EdittableDalrafenInw_SyMod_Konto_anal_.Enabled && !((KMPRuntime.UI.TextEditor)this.EdittableDalrafenInw_SyMod_Konto_anal_).ReadOnly && ((KMPRuntime.UI.TextEditor)this.EdittableDalrafenInw_SyMod_Konto_anal_).IsUserModified)
			{
				this.tableDalrafenInw.SyMod.Konto_anal_ = (int)this.EdittableDalrafenInw_SyMod_Konto_anal_.Value;
			}
			this.executionControl.PreviousControl = this.EdittableDalrafenInw_SyMod_Konto_anal_;
			this.executionControl.CurrentControl = this.ActiveControl;
			this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		private void EdittableDalrafenInw_KRST_KRST_Enter(object sender, EventArgs e)
		{
			this.executionControl.CurrentControl = (Control)sender;
			if (this.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Same write-back rule. KRST allows 0 to 999.
		/// </summary>
		private void EdittableDalrafenInw_KRST_KRST_Validated(object sender, EventArgs e)
		{
			if (this.executionControl.BindControls && this.EdittableDalrafenInw_KRST_KRST.Enabled && !((KMPRuntime.UI.TextEditor)this.EdittableDalrafenInw_KRST_KRST).ReadOnly && ((KMPRuntime.UI.TextEditor)this.EdittableDalrafenInw_KRST_KRST).IsUserModified)
			{
				this.tableDalrafenInw.KRST.KRST = (int)this.EdittableDalrafenInw_KRST_KRST.Value;
			}
			this.executionControl.PreviousControl = this.EdittableDalrafenInw_KRST_KRST;
			this.executionControl.CurrentControl = this.ActiveControl;
			this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		private void EdittableDalrafenInw_NrInw_S_Indeks_Enter(object sender, EventArgs e)
		{
			this.executionControl.CurrentControl = (Control)sender;
			if (this.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		/// <summary>
		/// Text editor variant: the editor's Text is copied as is into S_Indeks.
		/// </summary>
		private void EdittableDalrafenInw_NrInw_S_Indeks_Validated(object sender, EventArgs e)
		{
			if (this.executionControl.BindControls && this.EdittableDalrafenInw_NrInw_S_Indeks.Enabled && !this.EdittableDalrafenInw_NrInw_S_Indeks.ReadOnly && this.EdittableDalrafenInw_NrInw_S_Indeks.IsUserModified)
			{
				this.tableDalrafenInw.NrInw.S_Indeks = this.EdittableDalrafenInw_NrInw_S_Indeks.Text;
			}
			this.executionControl.PreviousControl = this.EdittableDalrafenInw_NrInw_S_Indeks;
			this.executionControl.CurrentControl = this.ActiveControl;
			this.executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
		}
		/// <summary>
		/// The flow runs only the first time this control is validated after another control.
		/// Repeated validations from it are ignored, and no source control is passed.
		/// </summary>
		private void recordInitControl_Validated(object sender, EventArgs e)
		{
			if (this.executionControl.PreviousControl != sender)
			{
				this.executionControl.PreviousControl = (Control)sender;
				this.executionControl.CurrentControl = this.ActiveControl;
				this.executionControl.ExecuteFlow(this, null, this.executionControl.CurrentControl);
			}
		}
		private void recordFinalizeControl_Enter(object sender, EventArgs e)
		{
		}
		/// <summary>
		/// Keys flagged by IgnoreNextKey skip the buffer and get default handling. Others are
		/// buffered and processed, and default handling runs only when ProcessKeys returns false.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			if (KMPRuntime.Lang.Keyboard.IgnoreNextKey(keyData))
			{
				return base.ProcessCmdKey(ref msg, keyData);
			}
			KMPRuntime.Lang.Keyboard.KeyPress(keyData);
			bool result;
			if (this.ProcessKeys(false))
			{
				result = true;
				return result;
			}
			result = base.ProcessCmdKey(ref msg, keyData);
			return result;
		}
		/// <summary>
		/// Disposes the designer container, if one exists, before the base form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Lays out one row of labels and number or text editors. Every editor starts read-only
		/// until BindControls applies IsSelectMode. Tab order among the editors is KRST 7, NrInw 9,
		/// SyZak 11, SyStan 12 and SyMod 13, with the two park controls at 0 and 36 placed
		/// off-screen.
		/// </summary>
		private void InitializeComponent()
		{
			Label_Zak_ = new KMPRuntime.UI.WideLabel();
			EdittableDalrafenInw_SyZak_SY_zakladu_Z = new KMPRuntime.UI.NumberEditor();
			Label_St_ = new KMPRuntime.UI.WideLabel();
			EdittableDalrafenInw_SyStan_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
			Label_Mat_ = new KMPRuntime.UI.WideLabel();
			EdittableDalrafenInw_SyMod_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
			Label_KRST = new KMPRuntime.UI.WideLabel();
			EdittableDalrafenInw_KRST_KRST = new KMPRuntime.UI.NumberEditor();
			Label_Nr_inw_ = new KMPRuntime.UI.WideLabel();
			EdittableDalrafenInw_NrInw_S_Indeks = new KMPRuntime.UI.TextEditor();
			recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
			recordInitControl = new KMPRuntime.UI.CursorParkControl();
			this.SuspendLayout();
			Label_Zak_.AllowBreak = true;
			this.Label_Zak_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Label_Zak_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Label_Zak_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Label_Zak_.Location = new System.Drawing.Point(5, 13);
			this.Label_Zak_.Name = "Label_Zak_";
			this.Label_Zak_.Size = new System.Drawing.Size(30, 13);
			this.Label_Zak_.TabIndex = 0;
			this.Label_Zak_.TabStop = false;
			this.Label_Zak_.Text = " Zak.";
			(EdittableDalrafenInw_SyZak_SY_zakladu_Z).BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableDalrafenInw_SyZak_SY_zakladu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			(EdittableDalrafenInw_SyZak_SY_zakladu_Z).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			(EdittableDalrafenInw_SyZak_SY_zakladu_Z).ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableDalrafenInw_SyZak_SY_zakladu_Z.HasPadding = true;
			EdittableDalrafenInw_SyZak_SY_zakladu_Z.Location = new System.Drawing.Point(35, 13);
			EdittableDalrafenInw_SyZak_SY_zakladu_Z.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
			EdittableDalrafenInw_SyZak_SY_zakladu_Z.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			EdittableDalrafenInw_SyZak_SY_zakladu_Z.Name = "EdittableDalrafenInw_SyZak_SY_zakladu_Z";
			(EdittableDalrafenInw_SyZak_SY_zakladu_Z).ReadOnly = true;
			EdittableDalrafenInw_SyZak_SY_zakladu_Z.Size = new System.Drawing.Size(28, 15);
			EdittableDalrafenInw_SyZak_SY_zakladu_Z.TabIndex = 11;
			(EdittableDalrafenInw_SyZak_SY_zakladu_Z).TabStop = true;
			(EdittableDalrafenInw_SyZak_SY_zakladu_Z).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			EdittableDalrafenInw_SyZak_SY_zakladu_Z.Enter += new System.EventHandler(EdittableDalrafenInw_SyZak_SY_zakladu_Z_Enter);
			EdittableDalrafenInw_SyZak_SY_zakladu_Z.Validated += new System.EventHandler(EdittableDalrafenInw_SyZak_SY_zakladu_Z_Validated);
			Label_St_.AllowBreak = true;
			this.Label_St_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Label_St_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Label_St_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Label_St_.Location = new System.Drawing.Point(90, 13);
			this.Label_St_.Name = "Label_St_";
			this.Label_St_.Size = new System.Drawing.Size(21, 13);
			this.Label_St_.TabIndex = 0;
			this.Label_St_.TabStop = false;
			this.Label_St_.Text = " St.";
			(EdittableDalrafenInw_SyStan_Konto_anal_).BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableDalrafenInw_SyStan_Konto_anal_.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			(EdittableDalrafenInw_SyStan_Konto_anal_).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			(EdittableDalrafenInw_SyStan_Konto_anal_).ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableDalrafenInw_SyStan_Konto_anal_.HasPadding = true;
			EdittableDalrafenInw_SyStan_Konto_anal_.Location = new System.Drawing.Point(115, 13);
			EdittableDalrafenInw_SyStan_Konto_anal_.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
			EdittableDalrafenInw_SyStan_Konto_anal_.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			EdittableDalrafenInw_SyStan_Konto_anal_.Name = "EdittableDalrafenInw_SyStan_Konto_anal_";
			(EdittableDalrafenInw_SyStan_Konto_anal_).ReadOnly = true;
			EdittableDalrafenInw_SyStan_Konto_anal_.Size = new System.Drawing.Size(56, 15);
			EdittableDalrafenInw_SyStan_Konto_anal_.TabIndex = 12;
			(EdittableDalrafenInw_SyStan_Konto_anal_).TabStop = true;
			(EdittableDalrafenInw_SyStan_Konto_anal_).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			EdittableDalrafenInw_SyStan_Konto_anal_.Enter += new System.EventHandler(EdittableDalrafenInw_SyStan_Konto_anal__Enter);
			EdittableDalrafenInw_SyStan_Konto_anal_.Validated += new System.EventHandler(EdittableDalrafenInw_SyStan_Konto_anal__Validated);
			Label_Mat_.AllowBreak = true;
			this.Label_Mat_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Label_Mat_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Label_Mat_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Label_Mat_.Location = new System.Drawing.Point(180, 13);
			this.Label_Mat_.Name = "Label_Mat_";
			this.Label_Mat_.Size = new System.Drawing.Size(29, 13);
			this.Label_Mat_.TabIndex = 0;
			this.Label_Mat_.TabStop = false;
			this.Label_Mat_.Text = " Mat.";
			(EdittableDalrafenInw_SyMod_Konto_anal_).BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableDalrafenInw_SyMod_Konto_anal_.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			(EdittableDalrafenInw_SyMod_Konto_anal_).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			(EdittableDalrafenInw_SyMod_Konto_anal_).ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableDalrafenInw_SyMod_Konto_anal_.HasPadding = true;
			EdittableDalrafenInw_SyMod_Konto_anal_.Location = new System.Drawing.Point(215, 13);
			EdittableDalrafenInw_SyMod_Konto_anal_.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
			EdittableDalrafenInw_SyMod_Konto_anal_.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			EdittableDalrafenInw_SyMod_Konto_anal_.Name = "EdittableDalrafenInw_SyMod_Konto_anal_";
			(EdittableDalrafenInw_SyMod_Konto_anal_).ReadOnly = true;
			EdittableDalrafenInw_SyMod_Konto_anal_.Size = new System.Drawing.Size(56, 15);
			EdittableDalrafenInw_SyMod_Konto_anal_.TabIndex = 13;
			(EdittableDalrafenInw_SyMod_Konto_anal_).TabStop = true;
			(EdittableDalrafenInw_SyMod_Konto_anal_).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			EdittableDalrafenInw_SyMod_Konto_anal_.Enter += new System.EventHandler(EdittableDalrafenInw_SyMod_Konto_anal__Enter);
			EdittableDalrafenInw_SyMod_Konto_anal_.Validated += new System.EventHandler(EdittableDalrafenInw_SyMod_Konto_anal__Validated);
			Label_KRST.AllowBreak = true;
			this.Label_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Label_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Label_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Label_KRST.Location = new System.Drawing.Point(285, 13);
			this.Label_KRST.Name = "Label_KRST";
			this.Label_KRST.Size = new System.Drawing.Size(38, 13);
			this.Label_KRST.TabIndex = 0;
			this.Label_KRST.TabStop = false;
			this.Label_KRST.Text = " KRŚT";
			(EdittableDalrafenInw_KRST_KRST).BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableDalrafenInw_KRST_KRST.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			(EdittableDalrafenInw_KRST_KRST).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			(EdittableDalrafenInw_KRST_KRST).ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableDalrafenInw_KRST_KRST.Location = new System.Drawing.Point(335, 13);
			EdittableDalrafenInw_KRST_KRST.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
			EdittableDalrafenInw_KRST_KRST.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			EdittableDalrafenInw_KRST_KRST.Name = "EdittableDalrafenInw_KRST_KRST";
			(EdittableDalrafenInw_KRST_KRST).ReadOnly = true;
			EdittableDalrafenInw_KRST_KRST.Size = new System.Drawing.Size(28, 15);
			EdittableDalrafenInw_KRST_KRST.TabIndex = 7;
			(EdittableDalrafenInw_KRST_KRST).TabStop = true;
			(EdittableDalrafenInw_KRST_KRST).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			EdittableDalrafenInw_KRST_KRST.Enter += new System.EventHandler(EdittableDalrafenInw_KRST_KRST_Enter);
			EdittableDalrafenInw_KRST_KRST.Validated += new System.EventHandler(EdittableDalrafenInw_KRST_KRST_Validated);
			Label_Nr_inw_.AllowBreak = true;
			this.Label_Nr_inw_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Label_Nr_inw_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Label_Nr_inw_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Label_Nr_inw_.Location = new System.Drawing.Point(380, 13);
			this.Label_Nr_inw_.Name = "Label_Nr_inw_";
			this.Label_Nr_inw_.Size = new System.Drawing.Size(41, 13);
			this.Label_Nr_inw_.TabIndex = 0;
			this.Label_Nr_inw_.TabStop = false;
			this.Label_Nr_inw_.Text = " Nr inw.";
			EdittableDalrafenInw_NrInw_S_Indeks.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableDalrafenInw_NrInw_S_Indeks.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			EdittableDalrafenInw_NrInw_S_Indeks.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			EdittableDalrafenInw_NrInw_S_Indeks.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableDalrafenInw_NrInw_S_Indeks.Location = new System.Drawing.Point(435, 13);
			EdittableDalrafenInw_NrInw_S_Indeks.Mask = "UUUUUUUUUUUU";
			EdittableDalrafenInw_NrInw_S_Indeks.Name = "EdittableDalrafenInw_NrInw_S_Indeks";
			EdittableDalrafenInw_NrInw_S_Indeks.ReadOnly = true;
			EdittableDalrafenInw_NrInw_S_Indeks.Size = new System.Drawing.Size(91, 15);
			EdittableDalrafenInw_NrInw_S_Indeks.TabIndex = 9;
			EdittableDalrafenInw_NrInw_S_Indeks.TabStop = true;
			EdittableDalrafenInw_NrInw_S_Indeks.Enter += new System.EventHandler(EdittableDalrafenInw_NrInw_S_Indeks_Enter);
			EdittableDalrafenInw_NrInw_S_Indeks.Validated += new System.EventHandler(EdittableDalrafenInw_NrInw_S_Indeks_Validated);
			recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
			recordFinalizeControl.Name = "recordFinalizeControl";
			recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
			recordFinalizeControl.TabIndex = 36;
			recordFinalizeControl.Enter += new System.EventHandler(recordFinalizeControl_Enter);
			recordInitControl.Location = new System.Drawing.Point(-500, -500);
			recordInitControl.Name = "recordInitControl";
			recordInitControl.Size = new System.Drawing.Size(10, 20);
			recordInitControl.TabIndex = 0;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.ClientSize = new System.Drawing.Size(541, 39);
			this.Controls.Add(EdittableDalrafenInw_NrInw_S_Indeks);
			this.Controls.Add(this.Label_Nr_inw_);
			this.Controls.Add(EdittableDalrafenInw_KRST_KRST);
			this.Controls.Add(this.Label_KRST);
			this.Controls.Add(EdittableDalrafenInw_SyMod_Konto_anal_);
			this.Controls.Add(this.Label_Mat_);
			this.Controls.Add(EdittableDalrafenInw_SyStan_Konto_anal_);
			this.Controls.Add(this.Label_St_);
			this.Controls.Add(EdittableDalrafenInw_SyZak_SY_zakladu_Z);
			this.Controls.Add(this.Label_Zak_);
			this.Controls.Add(recordFinalizeControl);
			this.Controls.Add(recordInitControl);
			this.ForeColor = System.Drawing.SystemColors.WindowText;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.KeyPreview = true;
			this.Location = new System.Drawing.Point(168, 187);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(1, 1);
			this.Name = "SprawdzCzySaZaklady";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Przetwarzam";
			this.Click += new System.EventHandler(this.SprawdzCzySaZaklady_Click);
			this.Shown += new System.EventHandler(this.SprawdzCzySaZaklady_Shown);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
