/*
 * Walks the rows of the AMDokOper table chosen by the range parameters held on parent.parent, and
 * starts the ROB task for each row that passes a further set of checks. Run builds an
 * ExecutionControl and shows the form as a dialog. Its InitializeForm callback opens the sources,
 * then repeats RowLoadData, RowInitialize, RowContent and RowFinalize row by row until no row is
 * left or an ESC is confirmed, and finally calls Terminate. For each row, two lookups fill side
 * records: ROB_Opcje matched on KRST and NrInw, which sets v_jest_w_opcji, and AMSlDok matched on
 * the starting year and SyDok, which feeds v_CzyPozostSpec. Field change events rebind the four
 * display editors, and DataInitialize detaches them while it loads a row so the loads do not
 * cascade.
 */
using ZenteNor.AllPrograms;
using RalsaDex;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using System;
using System.ComponentModel;
using System.Data;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
#pragma warning disable 0162
#pragma warning disable 0219
#pragma warning disable 1591

namespace ZenteNor.PlusDziennik_infor_o_dok_zrodl_W
{
    public partial class Dokoper_ROB
    {
		#region Variable declarations

		/// <summary>
		/// Mask passed to Language.Str and Language.ValBool when v_jest_w_opcji is converted to and
		/// from text; Formatv_jest_w_opcji returns the same string.
		/// </summary>
		private const string format_v_jest_w_opcji = "XXXXXXXXXXXXXXX";

		/// <summary>
		/// Field for v_jest_w_opcji
		/// </summary>
		public bool field_v_jest_w_opcji;
		/// <summary>
		/// Dirty bit for v_jest_w_opcji
		/// </summary>
		public bool isDirty_v_jest_w_opcji;

		/// <summary>
		/// Holds the run state shared by every method here: mode, active and terminating flags, key
		/// blocking, current row and current control. Run creates it, and most methods dereference
		/// it without a null check, so they assume Run has already been called.
		/// </summary>
		public ExecutionControl executionControl;

		/// <summary>
		/// Registry built by RegisterFields from both constructors; each table column and the two
		/// form variables are added to it with getter, setter and dirty-bit callbacks.
		/// </summary>
		public FieldStack reflect;

		/// <summary>
		/// Main record. DataInitialize refills its fields from the current source row, and
		/// InitializeForm writes it back with Insert, Update or Delete depending on the mode.
		/// </summary>
		public TableAMDokOper tableAMDokOper = new TableAMDokOper();
		/// <summary>
		/// Row source for the main loop, opened in InitDatabase and cleared in Terminate; while it
		/// is null, DataInitialize reports no row and the loop ends.
		/// </summary>
		public DataEngine DataSourcetableAMDokOper;

		/// <summary>
		/// Lookup record keyed on the current main row's KRST and NrInw; whether a row is found
		/// decides v_jest_w_opcji.
		/// </summary>
		public TableROB_Opcje tableROB_OpcjeLink62 = new TableROB_Opcje();
		/// <summary>
		/// Source for that lookup; its parameters are set again and the query re-run for every main
		/// row and on every KRST or NrInw change.
		/// </summary>
		private DataEngine DataSource62tableROB_Opcje;

		/// <summary>
		/// Lookup record found by the starting year parameter and the row's SyDok; its RoOper and
		/// SyOper feed v_CzyPozostSpec and the ODPISY test in RowInitialize.
		/// </summary>
		public TableAMSlDok tableAMSlDokLink67 = new TableAMSlDok();
		/// <summary>
		/// Source for that lookup, re-run for every row and on every SyDok change.
		/// </summary>
		private DataEngine DataSource67tableAMSlDok;

		/// <summary>
		/// The task ROB.
		/// </summary>
		public ROB TaskROB;

		/// <summary>
		/// The task browse.
		/// </summary>
		public browse Taskbrowse;

		/// <summary>
		/// The Program <see cref="IiTN_decyzja" />.
		/// </summary>
		public IiTN_decyzja ProgiTN_decyzja;

		/// <summary>
		/// Delegate behind eventUpdate_v_jest_w_opcji; it stays null until a handler is added,
		/// which the setter's null-conditional call allows for.
		/// </summary>
		private EventHandler handlerUpdate_v_jest_w_opcji = null;

		/// <summary>
		/// Holder for the flag computed in RowInitialize. It is exposed read-only as
		/// v_CzyPozostSpec, registered with reflect under "v-CzyPozostSpec", and its update event
		/// rebinds the controls.
		/// </summary>
		private DataTak_Nie_P data_v_CzyPozostSpec = new DataTak_Nie_P();
		#endregion


		#region Constructor, destructor and Dispose
		#endregion

		#region Properties

		/// <summary>
		/// Gets Format Mask for v_jest_w_opcji
		/// </summary>
		public virtual string Formatv_jest_w_opcji {
			get {
				return format_v_jest_w_opcji;
			}
		}

		/// <summary>
		/// Get/set the value of v_jest_w_opcji
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool v_jest_w_opcji {
			get {
                return field_v_jest_w_opcji;
			}
			set {
				// The comparison keeps a repeated assignment of the same value from marking the
				// field dirty or raising the event. For example, when two rows in a row both find
				// a ROB_Opcje match, the second assignment of true raises nothing, and the bit
				// that ResetDirty cleared stays false.
				if (field_v_jest_w_opcji != value)
                {
                    field_v_jest_w_opcji = value;
					isDirty_v_jest_w_opcji = true;
                    // handlerUpdate_v_jest_w_opcji backs eventUpdate_v_jest_w_opcji, and
                    // RegisterUpdateHandlers hooks BindControls to it.
                    handlerUpdate_v_jest_w_opcji?.Invoke(this, null);
                }
			}
		}

		/// <summary>
		/// Get/set the value of v_jest_w_opcji as a String
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_jest_w_opcji_String {
			get {
				return Language.Str(v_jest_w_opcji, format_v_jest_w_opcji);
			}
			set {
				// Setting from text goes through the v_jest_w_opcji property, so a parsed value
				// that differs marks the field dirty and raises the change event.
				v_jest_w_opcji = Language.ValBool(value, format_v_jest_w_opcji);
			}
		}

		/// <summary>
		/// Get the value of v_CzyPozostSpec as a DataTak_Nie_P
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataTak_Nie_P v_CzyPozostSpec {
			// Only a getter is offered: callers change the flag through the returned object's
			// Tak_Nie_P, whose own update event is hooked in RegisterUpdateHandlers.
			get {
				return this.data_v_CzyPozostSpec;
			}
		}
		#endregion

		#region Events
        /// <summary>
        /// Custom accessors store subscribers in handlerUpdate_v_jest_w_opcji;
        /// MethodImplOptions.Synchronized locks the instance while a handler is added or removed,
        /// so concurrent subscriptions cannot overwrite each other.
        /// </summary>
        public event System.EventHandler eventUpdate_v_jest_w_opcji {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.handlerUpdate_v_jest_w_opcji += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.handlerUpdate_v_jest_w_opcji -= value;
            }
        }
		#endregion

		#region Form event handlers

		//Methods
		private void Update_SyDokTableAMDokOper(object sender, EventArgs e)
		{
			// A new SyDok selects a different AMSlDok row, so that lookup is re-run before the
			// controls are refreshed.
			LoadTableRow67tableAMSlDok();
			BindControls();
		}

		private void Update_KRSTTableAMDokOper(object sender, EventArgs e)
		{
			// KRST and NrInw together key the ROB_Opcje lookup, so a change to either re-runs it
			// and may flip v_jest_w_opcji before the rebind.
			LoadTableRow62tableROB_Opcje();
			BindControls();
		}

		private void Update_NrInwTableAMDokOper(object sender, EventArgs e)
		{
			// Same steps as the KRST handler, because NrInw is the second key of the same lookup.
			LoadTableRow62tableROB_Opcje();
			BindControls();
		}

		/// <summary>
		/// Re-queries AMSlDok for the starting year parameter and the current SyDok and copies the
		/// first match into tableAMSlDokLink67. With no match, the record is reset to year 0 and
		/// empty strings, so RowInitialize sees an empty RoOper and v_CzyPozostSpec comes out
		/// false.
		/// </summary>
		private void LoadTableRow67tableAMSlDok()
		{
			if (DataSource67tableAMSlDok != null) {
				// The year comes from parent.parent.P_rok_od rather than from the main row's Rok,
				// so each row is matched against the starting year of the requested range.
				DataSource67tableAMSlDok.AddQuery("RokMin", tableAMSlDokLink67.PrepareRok(parent.parent.P_rok_od.Rok));
				DataSource67tableAMSlDok.AddQuery("RokMax", tableAMSlDokLink67.PrepareRok(parent.parent.P_rok_od.Rok));
				// SyDok goes in through AddOption, which pairs with the "@SyDokMinOption = 1"
				// branch of the filter set in InitDatabase.
				DataSource67tableAMSlDok.AddOption("SyDokMin", tableAMSlDokLink67.PrepareSyDok(tableAMDokOper.SyDok));
				DataSource67tableAMSlDok.AddOption("SyDokMax", tableAMSlDokLink67.PrepareSyDok(tableAMDokOper.SyDok));
				// ReinitSource re-executes the query with the parameters just added; the HasRow(0)
				// test below reads its result.
				DataSource67tableAMSlDok.ReinitSource();
			}

			if (DataSource67tableAMSlDok != null) {
				// Only the match at index 0 is used; any further rows are ignored.
				if (DataSource67tableAMSlDok.HasRow(0)) {
					DataRowView row = DataSource67tableAMSlDok.ReadRow(0);
					tableAMSlDokLink67.ReadIdentity(row);
					tableAMSlDokLink67.ReadRok(row);
					tableAMSlDokLink67.ReadSyDok(row);
					tableAMSlDokLink67.ReadRoOper(row);
					tableAMSlDokLink67.ReadSyOper(row);
				} else {
					tableAMSlDokLink67.ResetIdentity();
					tableAMSlDokLink67.Rok = 0L;
					tableAMSlDokLink67.SyDok = "";
					tableAMSlDokLink67.RoOper = "";
					tableAMSlDokLink67.SyOper = "";
				}
			}
		}

		/// <summary>
		/// Same pattern for ROB_Opcje, keyed on the main row's KRST and NrInw. A hit copies the key
		/// fields and sets v_jest_w_opcji true; a miss zeroes KRST, empties S_Indeks and sets it
		/// false. Because that goes through the property setter, a change of the flag raises its
		/// own rebind as well.
		/// </summary>
		private void LoadTableRow62tableROB_Opcje()
		{
			if (DataSource62tableROB_Opcje != null) {
				DataSource62tableROB_Opcje.AddQuery("KRSTMin", tableROB_OpcjeLink62.PrepareKRST(tableAMDokOper.KRST));
				DataSource62tableROB_Opcje.AddQuery("KRSTMax", tableROB_OpcjeLink62.PrepareKRST(tableAMDokOper.KRST));
				DataSource62tableROB_Opcje.AddQuery("NrInwMin", tableROB_OpcjeLink62.PrepareNrInw(tableAMDokOper.NrInw));
				DataSource62tableROB_Opcje.AddQuery("NrInwMax", tableROB_OpcjeLink62.PrepareNrInw(tableAMDokOper.NrInw));
				DataSource62tableROB_Opcje.ReinitSource();
			}

			if (DataSource62tableROB_Opcje != null) {
				if (DataSource62tableROB_Opcje.HasRow(0)) {
					DataRowView row = DataSource62tableROB_Opcje.ReadRow(0);
					tableROB_OpcjeLink62.ReadIdentity(row);
					tableROB_OpcjeLink62.ReadKRST(row);
					tableROB_OpcjeLink62.ReadNrInw(row);
					v_jest_w_opcji = true;
				} else {
					tableROB_OpcjeLink62.ResetIdentity();
					tableROB_OpcjeLink62.KRST.KRST = 0;
					tableROB_OpcjeLink62.NrInw.S_Indeks = "";
					v_jest_w_opcji = false;
				}
			}
		}
		#endregion

		#region Form code
		/// <summary>
		/// Registers event handlers for database updates.
		/// </summary>
		private void RegisterUpdateHandlers()
		{
			// Most main-record fields only need the display refreshed. SyDok, KRST and NrInw are
			// lookup keys, so they get handlers that re-query before rebinding.
			tableAMDokOper.eventUpdate_Rok += this.BindControls;
			tableAMDokOper.eventUpdate_Mies += this.BindControls;
			tableAMDokOper.eventUpdate_SyDok += this.Update_SyDokTableAMDokOper;
			tableAMDokOper.eventUpdate_NR_dokumentu += this.BindControls;
			tableAMDokOper.eventUpdate_DzWyst += this.BindControls;
			tableAMDokOper.eventUpdate_DzEksl += this.BindControls;
			tableAMDokOper.eventUpdate_KRST += this.Update_KRSTTableAMDokOper;
			tableAMDokOper.eventUpdate_NrInw += this.Update_NrInwTableAMDokOper;
			tableAMDokOper.eventUpdate_Nazwa += this.BindControls;
			tableAMDokOper.eventUpdate_SyZak += this.BindControls;
			tableAMDokOper.eventUpdate_SyStan += this.BindControls;
			tableAMDokOper.eventUpdate_SyMod += this.BindControls;
			tableAMDokOper.eventUpdate_LiczUmAm += this.BindControls;
			tableAMDokOper.eventUpdate_MetodaBil += this.BindControls;
			tableAMDokOper.eventUpdate_MetodaPod += this.BindControls;
			tableAMDokOper.eventUpdate_StopaBil += this.BindControls;
			tableAMDokOper.eventUpdate_StopaPod += this.BindControls;
			tableAMDokOper.eventUpdate_WspPodwBil += this.BindControls;
			tableAMDokOper.eventUpdate_WspPodwPod += this.BindControls;
			tableAMDokOper.eventUpdate_WspSkupNkup += this.BindControls;
			tableAMDokOper.eventUpdate_OdpisBmcBil += this.BindControls;
			tableAMDokOper.eventUpdate_OdpisBpcPod += this.BindControls;
			tableAMDokOper.eventUpdate_BlokadaBil += this.BindControls;
			tableAMDokOper.eventUpdate_BlokadaPod += this.BindControls;
			tableAMDokOper.eventUpdate_Sezon += this.BindControls;
			tableAMDokOper.eventUpdate_MiesSezon += this.BindControls;
			tableAMDokOper.eventUpdate_WPBrutto += this.BindControls;
			tableAMDokOper.eventUpdate_UmPrzych += this.BindControls;
			tableAMDokOper.eventUpdate_UmRozch += this.BindControls;
			tableAMDokOper.eventUpdate_UmBiez += this.BindControls;
			tableAMDokOper.eventUpdate_UmKor += this.BindControls;
			tableAMDokOper.eventUpdate_UmNarast += this.BindControls;
			tableAMDokOper.eventUpdate_DotacjaNKUP += this.BindControls;
			tableAMDokOper.eventUpdate_UlgaInw += this.BindControls;
			tableAMDokOper.eventUpdate_WarUlepsz += this.BindControls;
			tableAMDokOper.eventUpdate_SyRoMaj += this.BindControls;
			tableAMDokOper.eventUpdate_SyGoWy += this.BindControls;
			tableAMDokOper.eventUpdate_SyTyp += this.BindControls;
			tableAMDokOper.eventUpdate_SyRodzWNP += this.BindControls;
			tableAMDokOper.eventUpdate_SyRodzDz += this.BindControls;
			tableAMDokOper.eventUpdate_WskPrzychCa += this.BindControls;
			tableAMDokOper.eventUpdate_WskPrzychCz += this.BindControls;
			tableAMDokOper.eventUpdate_WskRozchCa += this.BindControls;
			tableAMDokOper.eventUpdate_WskRozchCz += this.BindControls;
			tableAMDokOper.eventUpdate_WskPrzerzutu += this.BindControls;
			tableAMDokOper.eventUpdate_MiesProd += this.BindControls;
			tableAMDokOper.eventUpdate_RokProd += this.BindControls;
			tableAMDokOper.eventUpdate_NrFabr += this.BindControls;
			tableAMDokOper.eventUpdate_PartSyZak += this.BindControls;
			tableAMDokOper.eventUpdate_PartSyStan += this.BindControls;
			tableAMDokOper.eventUpdate_PartSyMod += this.BindControls;
			tableAMDokOper.eventUpdate_IloCzSklad += this.BindControls;
			tableAMDokOper.eventUpdate_WskWNP += this.BindControls;
			tableAMDokOper.eventUpdate_SyDostaw += this.BindControls;
			tableAMDokOper.eventUpdate_Tresc1 += this.BindControls;
			tableAMDokOper.eventUpdate_Tresc2 += this.BindControls;
			tableAMDokOper.eventUpdate_GrpNum += this.BindControls;
			tableAMDokOper.eventUpdate_RokS += this.BindControls;
			tableAMDokOper.eventUpdate_RokDot += this.BindControls;
			tableAMDokOper.eventUpdate_McDot += this.BindControls;
			// Fires when a lookup or a reflect setter flips v_jest_w_opcji.
			this.eventUpdate_v_jest_w_opcji += this.BindControls;
			// KRST and NrInw on the ROB_Opcje record are nested objects with their own update
			// events, so the events are taken from those objects.
			this.tableROB_OpcjeLink62.KRST.eventUpdate_KRST += this.BindControls;
			this.tableROB_OpcjeLink62.NrInw.eventUpdate_S_Indeks += this.BindControls;
			this.tableAMSlDokLink67.eventUpdate_Rok += this.BindControls;
			this.tableAMSlDokLink67.eventUpdate_SyDok += this.BindControls;
			this.tableAMSlDokLink67.eventUpdate_RoOper += this.BindControls;
			this.tableAMSlDokLink67.eventUpdate_SyOper += this.BindControls;
			this.v_CzyPozostSpec.eventUpdate_Tak_Nie_P+= this.BindControls;
		}

		/// <summary>
		/// Unregisters event handlers for database updates.
		/// </summary>
		private void UnregisterUpdateHandlers()
		{
			// Must mirror RegisterUpdateHandlers entry for entry. DataInitialize registers again
			// after every row load, so a handler that is not removed here would be added a second
			// time and run twice per change.
			tableAMDokOper.eventUpdate_Rok -= this.BindControls;
			tableAMDokOper.eventUpdate_Mies -= this.BindControls;
			tableAMDokOper.eventUpdate_SyDok -= this.Update_SyDokTableAMDokOper;
			tableAMDokOper.eventUpdate_NR_dokumentu -= this.BindControls;
			tableAMDokOper.eventUpdate_DzWyst -= this.BindControls;
			tableAMDokOper.eventUpdate_DzEksl -= this.BindControls;
			tableAMDokOper.eventUpdate_KRST -= this.Update_KRSTTableAMDokOper;
			tableAMDokOper.eventUpdate_NrInw -= this.Update_NrInwTableAMDokOper;
			tableAMDokOper.eventUpdate_Nazwa -= this.BindControls;
			tableAMDokOper.eventUpdate_SyZak -= this.BindControls;
			tableAMDokOper.eventUpdate_SyStan -= this.BindControls;
			tableAMDokOper.eventUpdate_SyMod -= this.BindControls;
			tableAMDokOper.eventUpdate_LiczUmAm -= this.BindControls;
			tableAMDokOper.eventUpdate_MetodaBil -= this.BindControls;
			tableAMDokOper.eventUpdate_MetodaPod -= this.BindControls;
			tableAMDokOper.eventUpdate_StopaBil -= this.BindControls;
			tableAMDokOper.eventUpdate_StopaPod -= this.BindControls;
			tableAMDokOper.eventUpdate_WspPodwBil -= this.BindControls;
			tableAMDokOper.eventUpdate_WspPodwPod -= this.BindControls;
			tableAMDokOper.eventUpdate_WspSkupNkup -= this.BindControls;
			tableAMDokOper.eventUpdate_OdpisBmcBil -= this.BindControls;
			tableAMDokOper.eventUpdate_OdpisBpcPod -= this.BindControls;
			tableAMDokOper.eventUpdate_BlokadaBil -= this.BindControls;
			tableAMDokOper.eventUpdate_BlokadaPod -= this.BindControls;
			tableAMDokOper.eventUpdate_Sezon -= this.BindControls;
			tableAMDokOper.eventUpdate_MiesSezon -= this.BindControls;
			tableAMDokOper.eventUpdate_WPBrutto -= this.BindControls;
			tableAMDokOper.eventUpdate_UmPrzych -= this.BindControls;
			tableAMDokOper.eventUpdate_UmRozch -= this.BindControls;
			tableAMDokOper.eventUpdate_UmBiez -= this.BindControls;
			tableAMDokOper.eventUpdate_UmKor -= this.BindControls;
			tableAMDokOper.eventUpdate_UmNarast -= this.BindControls;
			tableAMDokOper.eventUpdate_DotacjaNKUP -= this.BindControls;
			tableAMDokOper.eventUpdate_UlgaInw -= this.BindControls;
			tableAMDokOper.eventUpdate_WarUlepsz -= this.BindControls;
			tableAMDokOper.eventUpdate_SyRoMaj -= this.BindControls;
			tableAMDokOper.eventUpdate_SyGoWy -= this.BindControls;
			tableAMDokOper.eventUpdate_SyTyp -= this.BindControls;
			tableAMDokOper.eventUpdate_SyRodzWNP -= this.BindControls;
			tableAMDokOper.eventUpdate_SyRodzDz -= this.BindControls;
			tableAMDokOper.eventUpdate_WskPrzychCa -= this.BindControls;
			tableAMDokOper.eventUpdate_WskPrzychCz -= this.BindControls;
			tableAMDokOper.eventUpdate_WskRozchCa -= this.BindControls;
			tableAMDokOper.eventUpdate_WskRozchCz -= this.BindControls;
			tableAMDokOper.eventUpdate_WskPrzerzutu -= this.BindControls;
			tableAMDokOper.eventUpdate_MiesProd -= this.BindControls;
			tableAMDokOper.eventUpdate_RokProd -= this.BindControls;
			tableAMDokOper.eventUpdate_NrFabr -= this.BindControls;
			tableAMDokOper.eventUpdate_PartSyZak -= this.BindControls;
			tableAMDokOper.eventUpdate_PartSyStan -= this.BindControls;
			tableAMDokOper.eventUpdate_PartSyMod -= this.BindControls;
			tableAMDokOper.eventUpdate_IloCzSklad -= this.BindControls;
			tableAMDokOper.eventUpdate_WskWNP -= this.BindControls;
			tableAMDokOper.eventUpdate_SyDostaw -= this.BindControls;
			tableAMDokOper.eventUpdate_Tresc1 -= this.BindControls;
			tableAMDokOper.eventUpdate_Tresc2 -= this.BindControls;
			tableAMDokOper.eventUpdate_GrpNum -= this.BindControls;
			tableAMDokOper.eventUpdate_RokS -= this.BindControls;
			tableAMDokOper.eventUpdate_RokDot -= this.BindControls;
			tableAMDokOper.eventUpdate_McDot -= this.BindControls;
			this.eventUpdate_v_jest_w_opcji -= this.BindControls;
			this.tableROB_OpcjeLink62.KRST.eventUpdate_KRST -= this.BindControls;
			this.tableROB_OpcjeLink62.NrInw.eventUpdate_S_Indeks -= this.BindControls;
			this.tableAMSlDokLink67.eventUpdate_Rok -= this.BindControls;
			this.tableAMSlDokLink67.eventUpdate_SyDok -= this.BindControls;
			this.tableAMSlDokLink67.eventUpdate_RoOper -= this.BindControls;
			this.tableAMSlDokLink67.eventUpdate_SyOper -= this.BindControls;
			this.v_CzyPozostSpec.eventUpdate_Tak_Nie_P-= this.BindControls;
		}

		private void RegisterFields()
		{
			// The registry is created first because every Register call below adds to it; both
			// constructors call this only after InitializeComponent.
			reflect = new FieldStack(this, false);
			tableAMDokOper.RegisterRok(reflect);
			tableAMDokOper.RegisterMies(reflect);
			tableAMDokOper.RegisterSyDok(reflect);
			tableAMDokOper.RegisterNR_dokumentu(reflect);
			tableAMDokOper.RegisterDzWyst(reflect);
			tableAMDokOper.RegisterDzEksl(reflect);
			tableAMDokOper.RegisterKRST(reflect);
			tableAMDokOper.RegisterNrInw(reflect);
			tableAMDokOper.RegisterNazwa(reflect);
			tableAMDokOper.RegisterSyZak(reflect);
			tableAMDokOper.RegisterSyStan(reflect);
			tableAMDokOper.RegisterSyMod(reflect);
			tableAMDokOper.RegisterLiczUmAm(reflect);
			tableAMDokOper.RegisterMetodaBil(reflect);
			tableAMDokOper.RegisterMetodaPod(reflect);
			tableAMDokOper.RegisterStopaBil(reflect);
			tableAMDokOper.RegisterStopaPod(reflect);
			tableAMDokOper.RegisterWspPodwBil(reflect);
			tableAMDokOper.RegisterWspPodwPod(reflect);
			tableAMDokOper.RegisterWspSkupNkup(reflect);
			tableAMDokOper.RegisterOdpisBmcBil(reflect);
			tableAMDokOper.RegisterOdpisBpcPod(reflect);
			tableAMDokOper.RegisterBlokadaBil(reflect);
			tableAMDokOper.RegisterBlokadaPod(reflect);
			tableAMDokOper.RegisterSezon(reflect);
			tableAMDokOper.RegisterMiesSezon(reflect);
			tableAMDokOper.RegisterWPBrutto(reflect);
			tableAMDokOper.RegisterUmPrzych(reflect);
			tableAMDokOper.RegisterUmRozch(reflect);
			tableAMDokOper.RegisterUmBiez(reflect);
			tableAMDokOper.RegisterUmKor(reflect);
			tableAMDokOper.RegisterUmNarast(reflect);
			tableAMDokOper.RegisterDotacjaNKUP(reflect);
			tableAMDokOper.RegisterUlgaInw(reflect);
			tableAMDokOper.RegisterWarUlepsz(reflect);
			tableAMDokOper.RegisterSyRoMaj(reflect);
			tableAMDokOper.RegisterSyGoWy(reflect);
			tableAMDokOper.RegisterSyTyp(reflect);
			tableAMDokOper.RegisterSyRodzWNP(reflect);
			tableAMDokOper.RegisterSyRodzDz(reflect);
			tableAMDokOper.RegisterWskPrzychCa(reflect);
			tableAMDokOper.RegisterWskPrzychCz(reflect);
			tableAMDokOper.RegisterWskRozchCa(reflect);
			tableAMDokOper.RegisterWskRozchCz(reflect);
			tableAMDokOper.RegisterWskPrzerzutu(reflect);
			tableAMDokOper.RegisterMiesProd(reflect);
			tableAMDokOper.RegisterRokProd(reflect);
			tableAMDokOper.RegisterNrFabr(reflect);
			tableAMDokOper.RegisterPartSyZak(reflect);
			tableAMDokOper.RegisterPartSyStan(reflect);
			tableAMDokOper.RegisterPartSyMod(reflect);
			tableAMDokOper.RegisterIloCzSklad(reflect);
			tableAMDokOper.RegisterWskWNP(reflect);
			tableAMDokOper.RegisterSyDostaw(reflect);
			tableAMDokOper.RegisterTresc1(reflect);
			tableAMDokOper.RegisterTresc2(reflect);
			tableAMDokOper.RegisterGrpNum(reflect);
			tableAMDokOper.RegisterRokS(reflect);
			tableAMDokOper.RegisterRokDot(reflect);
			tableAMDokOper.RegisterMcDot(reflect);
			// Registers the form variable under "v-jest w opcji" with four callbacks: read the
			// value, set it through the property (dirty bit and event), set the backing field
			// directly without either, and read the dirty bit.
			reflect.Register("v-jest w opcji", null, typeof(bool), delegate
			{
				return v_jest_w_opcji;
			}, delegate(object val)
			{
				v_jest_w_opcji = (bool) val;
			}, delegate(object val)
			{
				field_v_jest_w_opcji = (bool) val;
			}, delegate
			{
				return isDirty_v_jest_w_opcji;
			});
			// Lookup record columns are registered after the main record's columns and the form
			// variable, followed by the computed flag.
			tableROB_OpcjeLink62.RegisterKRST(reflect);
			tableROB_OpcjeLink62.RegisterNrInw(reflect);
			tableAMSlDokLink67.RegisterRok(reflect);
			tableAMSlDokLink67.RegisterSyDok(reflect);
			tableAMSlDokLink67.RegisterRoOper(reflect);
			tableAMSlDokLink67.RegisterSyOper(reflect);
			this.data_v_CzyPozostSpec.Register(reflect, "v-CzyPozostSpec");
		}

		private void ResetDirty()
		{
			// Called by RowLoadData after each row load, so values read from the database or
			// written by the lookups start out as unchanged.
			isDirty_v_jest_w_opcji = false;
			this.v_CzyPozostSpec.isDirty_Tak_Nie_P=false;
			tableAMDokOper.ResetDirty();
			tableROB_OpcjeLink62.ResetDirty();
			tableAMSlDokLink67.ResetDirty();
		}

		public static Dokoper_ROB Provide(Selekcja parentControl)
		{
			// Factory that passes the parent, which the parent.parent chains throughout this form
			// dereference; the parameterless constructor leaves parent null.
			return new Dokoper_ROB(parentControl);
		}

		public virtual void TaskFinalize()
		{
			// Once IsActive is false a second call returns at once.
			if (!executionControl.IsActive)
				return;
			executionControl.IsActive = false;
		}

		public virtual void RowInitialize()
		{
			// Clears the guard so RowFinalize runs once for this row.
			executionControl.FinalizeRecord = false;
			// The flag is true only for RoOper "S" whose trimmed SyOper is neither ODPISY nor
			// PRZERZ. For example, RoOper "S" with SyOper "X1" gives true, while RoOper "S" with
			// SyOper "ODPISY" gives false, as does any other RoOper.
			v_CzyPozostSpec.Tak_Nie_P = Strings.StrEquals(tableAMSlDokLink67.RoOper, "S") && !Strings.StrEquals(Strings.STrim(tableAMSlDokLink67.SyOper), "ODPISY") && !Strings.StrEquals(Strings.STrim(tableAMSlDokLink67.SyOper), "PRZERZ");
			recordInitControl.Visible = false;
			// The shape "A || (!A && B)" reduces to "A || B": the row passes when P_Odpisy is set
			// or its SyOper is not ODPISY. The next two tests follow the same shape, for
			// P_PozostSpec with v_CzyPozostSpec and for v_Czy_Opcja with v_jest_w_opcji.
			if (parent.parent.P_Odpisy.Tak_Nie_P || (! parent.parent.P_Odpisy.Tak_Nie_P && ! Strings.StrEquals(Strings.STrim(tableAMSlDokLink67.SyOper), "ODPISY"))) {
				if (parent.parent.P_PozostSpec.Tak_Nie_P || (! parent.parent.P_PozostSpec.Tak_Nie_P && ! v_CzyPozostSpec.Tak_Nie_P)) {
					if (! parent.parent.v_Czy_Opcja || (parent.parent.v_Czy_Opcja && v_jest_w_opcji)) {
						// Month and year are built into "01.MM.YYYY" strings, with "#2" padding
						// the month to two digits (3 becomes "03") and "#4" the year to four, and
						// then parsed with DVal. The comparison therefore works on whole months
						// and keeps the row only between the from and to month/year inclusive.
						// SyDok and NR_dokumentu must also lie inside their parameter ranges.
						if (Language.DVal("01." + Language.Str(tableAMDokOper.Mies, "#2") + "." + Language.Str(tableAMDokOper.Rok, "#4"), "DD.MM.YYYY") >= Language.DVal("01." + Language.Str(parent.parent.P_mc_od.Miesiac, "#2") + "." + Language.Str(parent.parent.P_rok_od.Rok, "#4"), "DD.MM.YYYY") && Language.DVal("01." + Language.Str(tableAMDokOper.Mies, "#2") + "." + Language.Str(tableAMDokOper.Rok, "#4"), "DD.MM.YYYY") <= Language.DVal("01." + Language.Str(parent.parent.P_mc_do.Miesiac, "#2") + "." + Language.Str(parent.parent.P_rok_do.Rok, "#4"), "DD.MM.YYYY") && Numbers.IsInRange(tableAMDokOper.SyDok, parent.parent.P_SyDok_Od.SY_dokumentu_Z, parent.parent.P_SyDok_Do.SY_dokumentu_Z) && Numbers.IsInRange(tableAMDokOper.NR_dokumentu, parent.parent.P_NrDok_Od.NR_dokumentu, parent.parent.P_NrDok_Do.NR_dokumentu)) {
							// With both P_ST and P_WNP set, every row passes; with only P_ST, rows
							// whose WskWNP is false pass; with only P_WNP, rows whose WskWNP is
							// true pass; with neither, no row reaches ROB.
							if ((parent.parent.P_ST.Tak_Nie_P && parent.parent.P_WNP.Tak_Nie_P) || (parent.parent.P_ST.Tak_Nie_P && !tableAMDokOper.WskWNP) || (parent.parent.P_WNP.Tak_Nie_P && tableAMDokOper.WskWNP)) {
								// ROB receives this form as its parent and runs for this one row.
								// The reference is kept so that ProcessKeys, Terminate and
								// CloseForm can reach it.
								TaskROB = ROB.Provide(this);
								TaskROB.Run();
								ProcessKeys(true);
							}
						}
					}
				}
			}
			// Services the key buffer whether or not ROB ran for this row.
			ProcessKeys(true);
        }

		public virtual void RowContent()
		{
			// Nothing is done here for a row beyond servicing the key buffer.
			ProcessKeys(true);
		}

		public virtual void RowFinalize()
		{
			// FinalizeRecord, which RowInitialize clears, keeps this step from running twice for
			// one row, as when Terminate calls it after the loop has already finalized the row.
			if (executionControl.FinalizeRecord)
				return;
			executionControl.FinalizeRecord = true;
			// Only an ESC as the last key triggers the question. The answer is stored in
			// v_Czy_nacis_ESC, which RowLoadData checks before loading the next row, so a true
			// answer ends the loop.
			if (Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)) {
				// The dialog comes from ClassRepository with this form as owner and is kept in
				// ProgiTN_decyzja, so that ProcessKeys, Terminate and CloseForm reach it while it
				// exists.
				ProgiTN_decyzja = ClassRepository.Repository.Provide<IiTN_decyzja>(this);
				ProgiTN_decyzja.Run("Naciśnięto ESC."+"&"+"Przerwać wydruk?", parent.parent.v_Czy_nacis_ESC, false, true);
				parent.parent.v_Czy_nacis_ESC = ProgiTN_decyzja.Odpowiedz;
				ProcessKeys(true);
			}
			ProcessKeys(true);
		}

		private void InitDatabaseNames()
		{
			// Points TableROB_DokOper_Dzienik at the trimmed path in
			// parent.parent.v_plik_rob.Pelny_plik; Run resets this source after the dialog closes.
			TableROB_DokOper_Dzienik.SetSource(Strings.STrim(parent.parent.v_plik_rob.Pelny_plik));
        }

		private void InitDatabase()
		{
			executionControl.RestoreCurrentMode();
			// This column list matches the columns DataInitialize reads from each row, in the same
			// order.
			tableAMDokOper.SetFields("Rok,Mies,SyDok,NR_dokumentu,DzWyst,DzEksl,KRST,NrInw,Nazwa,SyZak,SyStan,SyMod,LiczUmAm,MetodaBil,MetodaPod,StopaBil,StopaPod,WspPodwBil,WspPodwPod,WspSkupNkup,OdpisBmcBil,OdpisBpcPod,BlokadaBil,BlokadaPod,Sezon,MiesSezon,WPBrutto,UmPrzych,UmRozch,UmBiez,UmKor,UmNarast,DotacjaNKUP,UlgaInw,WarUlepsz,SyRoMaj,SyGoWy,SyTyp,SyRodzWNP,SyRodzDz,WskPrzychCa,WskPrzychCz,WskRozchCa,WskRozchCz,WskPrzerzutu,MiesProd,RokProd,NrFabr,PartSyZak,PartSyStan,PartSyMod,IloCzSklad,WskWNP,SyDostaw,Tresc1,Tresc2,GrpNum,RokS,RokDot,McDot");
			tableAMDokOper.CreateTable();
			// A bound paired with an Option flag is skipped when that flag equals 1, and every
			// other bound applies as written. Rok has only a lower bound, and DzEksl has an
			// optional lower bound but a fixed upper one.
			tableAMDokOper.SetWhereFilter("(Rok >= @RokMin) AND ((@DzEkslMinOption = 1) OR ((DzEksl >= @DzEkslMin))) AND (DzEksl <= @DzEkslMax) AND (KRST >= @KRSTMin) AND (KRST <= @KRSTMax) AND ((@NrInwMinOption = 1) OR ((NrInw >= @NrInwMin))) AND ((@NrInwMaxOption = 1) OR ((NrInw <= @NrInwMax))) AND (SyZak >= @SyZakMin) AND (SyZak <= @SyZakMax) AND ((@SyRoMajMinOption = 1) OR ((SyRoMaj >= @SyRoMajMin))) AND ((@SyRoMajMaxOption = 1) OR ((SyRoMaj <= @SyRoMajMax))) AND ((@SyGoWyMinOption = 1) OR ((SyGoWy >= @SyGoWyMin))) AND ((@SyGoWyMaxOption = 1) OR ((SyGoWy <= @SyGoWyMax))) AND ((@SyTypMinOption = 1) OR ((SyTyp >= @SyTypMin))) AND ((@SyTypMaxOption = 1) OR ((SyTyp <= @SyTypMax))) AND ((@SyRodzDzMinOption = 1) OR ((SyRodzDz >= @SyRodzDzMin))) AND ((@SyRodzDzMaxOption = 1) OR ((SyRodzDz <= @SyRodzDzMax))) AND (WskPrzychCa >= @WskPrzychCaMin) AND (WskPrzychCa <= @WskPrzychCaMax) AND (WskPrzychCz >= @WskPrzychCzMin) AND (WskPrzychCz <= @WskPrzychCzMax) AND (WskRozchCa >= @WskRozchCaMin) AND (WskRozchCa <= @WskRozchCaMax) AND (WskRozchCz >= @WskRozchCzMin) AND (WskRozchCz <= @WskRozchCzMax) AND (WskPrzerzutu >= @WskPrzerzutuMin) AND (WskPrzerzutu <= @WskPrzerzutuMax)");
			// A custom sort held by the execution control takes precedence over GetKey(1, true).
			tableAMDokOper.SetOrder(executionControl.IsCustomSort? executionControl.CustomSort : tableAMDokOper.GetKey(1, true));
			DataSourcetableAMDokOper = tableAMDokOper.GetSource();
			if (DataSourcetableAMDokOper != null) {
				DataSourcetableAMDokOper.AddQuery("RokMin", tableAMDokOper.PrepareRok(parent.parent.P_rok_od.Rok));
				// The lower bounds for DzEksl, NrInw and the four dictionary codes are wrapped in
				// CondValue, tested on a non-zero date or a non-empty start value, and passed
				// through AddOption to match the Option branches of the filter. The matching upper
				// bounds go through AddOption without a test, except DzEkslMax, which is a plain
				// query parameter.
				DataSourcetableAMDokOper.AddOption("DzEkslMin", tableAMDokOper.PrepareDzEksl(Language.CondValue(parent.parent.P_DzEkspl_od.Data != new DateTime(0L), parent.parent.P_DzEkspl_od.Data)));
				DataSourcetableAMDokOper.AddQuery("DzEkslMax", tableAMDokOper.PrepareDzEksl(parent.parent.P_DzEkspl_do.Data));
				DataSourcetableAMDokOper.AddQuery("KRSTMin", tableAMDokOper.PrepareKRST(parent.parent.P_KRST_od));
				DataSourcetableAMDokOper.AddQuery("KRSTMax", tableAMDokOper.PrepareKRST(parent.parent.P_KRST_do));
				DataSourcetableAMDokOper.AddOption("NrInwMin", tableAMDokOper.PrepareNrInw(Language.CondValue(!Strings.StrEquals(parent.parent.P_NrInw_od.S_Indeks, ""), parent.parent.P_NrInw_od.S_Indeks)));
				DataSourcetableAMDokOper.AddOption("NrInwMax", tableAMDokOper.PrepareNrInw(parent.parent.P_NrInw_do.S_Indeks));
				DataSourcetableAMDokOper.AddQuery("SyZakMin", tableAMDokOper.PrepareSyZak(parent.parent.P_zakl_od.SY_zakladu_Z));
				DataSourcetableAMDokOper.AddQuery("SyZakMax", tableAMDokOper.PrepareSyZak(parent.parent.P_zakl_do.SY_zakladu_Z));
				DataSourcetableAMDokOper.AddOption("SyRoMajMin", tableAMDokOper.PrepareSyRoMaj(Language.CondValue(!Strings.StrEquals(parent.parent.P_RoMaj_od.SySlownik, ""), parent.parent.P_RoMaj_od.SySlownik)));
				DataSourcetableAMDokOper.AddOption("SyRoMajMax", tableAMDokOper.PrepareSyRoMaj(parent.parent.P_RoMaj_do.SySlownik));
				DataSourcetableAMDokOper.AddOption("SyGoWyMin", tableAMDokOper.PrepareSyGoWy(Language.CondValue(!Strings.StrEquals(parent.parent.P_SSGW_od.SySlownik, ""), parent.parent.P_SSGW_od.SySlownik)));
				DataSourcetableAMDokOper.AddOption("SyGoWyMax", tableAMDokOper.PrepareSyGoWy(parent.parent.P_SSGW_do.SySlownik));
				DataSourcetableAMDokOper.AddOption("SyTypMin", tableAMDokOper.PrepareSyTyp(Language.CondValue(!Strings.StrEquals(parent.parent.P_Typ_od.SySlownik, ""), parent.parent.P_Typ_od.SySlownik)));
				DataSourcetableAMDokOper.AddOption("SyTypMax", tableAMDokOper.PrepareSyTyp(parent.parent.P_Typ_do.SySlownik));
				DataSourcetableAMDokOper.AddOption("SyRodzDzMin", tableAMDokOper.PrepareSyRodzDz(Language.CondValue(!Strings.StrEquals(parent.parent.P_RodzDz_od.SySlownik, ""), parent.parent.P_RodzDz_od.SySlownik)));
				DataSourcetableAMDokOper.AddOption("SyRodzDzMax", tableAMDokOper.PrepareSyRodzDz(parent.parent.P_RodzDz_do.SySlownik));
				// Each indicator is bounded from false up to its parameter. With P_MilaroCal
				// false, the range is false..false and only rows with WskPrzychCa false pass; with
				// it true, the range is false..true and both values pass. The other four
				// indicators follow the same rule.
				DataSourcetableAMDokOper.AddQuery("WskPrzychCaMin", tableAMDokOper.PrepareWskPrzychCa(false));
				DataSourcetableAMDokOper.AddQuery("WskPrzychCaMax", tableAMDokOper.PrepareWskPrzychCa(parent.parent.P_MilaroCal.Tak_Nie_P));
				DataSourcetableAMDokOper.AddQuery("WskPrzychCzMin", tableAMDokOper.PrepareWskPrzychCz(false));
				DataSourcetableAMDokOper.AddQuery("WskPrzychCzMax", tableAMDokOper.PrepareWskPrzychCz(parent.parent.P_MilaroCz.Tak_Nie_P));
				DataSourcetableAMDokOper.AddQuery("WskRozchCaMin", tableAMDokOper.PrepareWskRozchCa(false));
				DataSourcetableAMDokOper.AddQuery("WskRozchCaMax", tableAMDokOper.PrepareWskRozchCa(parent.parent.P_RozCal.Tak_Nie_P));
				DataSourcetableAMDokOper.AddQuery("WskRozchCzMin", tableAMDokOper.PrepareWskRozchCz(false));
				DataSourcetableAMDokOper.AddQuery("WskRozchCzMax", tableAMDokOper.PrepareWskRozchCz(parent.parent.P_RozCz.Tak_Nie_P));
				DataSourcetableAMDokOper.AddQuery("WskPrzerzutuMin", tableAMDokOper.PrepareWskPrzerzutu(false));
				DataSourcetableAMDokOper.AddQuery("WskPrzerzutuMax", tableAMDokOper.PrepareWskPrzerzutu(parent.parent.P_Przes.Tak_Nie_P));
				// Only the main source is initialised here; the two lookup sources below are
				// configured now and queried later through ReinitSource.
				DataSourcetableAMDokOper.InitSource();
			}

			tableROB_OpcjeLink62.SetFields("KRST,NrInw");
			tableROB_OpcjeLink62.CreateTable();
			// Exact match on both keys, which only reads the KRSTMin and NrInwMin parameters.
			tableROB_OpcjeLink62.SetWhereFilter("(KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
			tableROB_OpcjeLink62.SetOrder(tableROB_OpcjeLink62.GetKey(1, true));
			DataSource62tableROB_Opcje = tableROB_OpcjeLink62.GetSource();

			tableAMSlDokLink67.SetFields("Rok,SyDok,RoOper,SyOper");
			tableAMSlDokLink67.CreateTable();
			// Rok must equal RokMin, and SyDok is compared only when its option flag is not 1.
			tableAMSlDokLink67.SetWhereFilter("(Rok = @RokMin) AND ((@SyDokMinOption = 1) OR ((SyDok = @SyDokMin)))");
			tableAMSlDokLink67.SetOrder(tableAMSlDokLink67.GetKey(1, true));
			DataSource67tableAMSlDok = tableAMSlDokLink67.GetSource();
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			// PerformGUI, InitializeForm and Terminate are handed to the execution control as its
			// flow, form-init and terminate callbacks.
			executionControl.Flow = PerformGUI;
			executionControl.FormInitMethod = InitializeForm;
			executionControl.TerminateMethod = Terminate;
			// Handlers go on before the dialog opens; DataInitialize removes and re-adds them
			// around each row load, and Terminate removes them.
			RegisterUpdateHandlers();

			// Blocks while the dialog is open, and the row loop is started through the
			// FormInitMethod callback.
			executionControl.ShowDialog(this);

			// Undoes the source set by InitDatabaseNames once the dialog has closed.
			TableROB_DokOper_Dzienik.ResetSource();
		}

		public virtual void Terminate()
		{
			// IsTerminating makes the body run once. InitializeForm, ProcessKeys and OnClosed can
			// all reach this method, and the Close call made through CloseForm raises OnClosed,
			// which calls it again.
			if (executionControl.IsTerminating)
				return;
			executionControl.IsTerminating = true;
			// The current row and the task are finalized before child tasks are stopped;
			// RowFinalize's own guard skips it when the loop has already finalized this row.
			RowFinalize();
			TaskFinalize();
			if (TaskROB != null)
				TaskROB.Terminate();
			if (Taskbrowse != null)
				Taskbrowse.Terminate();
			if (ProgiTN_decyzja != null)
				ProgiTN_decyzja.Terminate();
			executionControl.IsActive = false;
			// Handlers are removed before the records are cleared, so events raised while they are
			// reset reach no handler on this form.
			UnregisterUpdateHandlers();

			// Children close first, then this form unless it is already closing.
			CloseForm();

			// With the main source nulled, any later DataInitialize returns false, which ends the
			// row loop.
			DataSourcetableAMDokOper = null;
			tableAMDokOper.ResetIdentity();

			DataSource62tableROB_Opcje = null;
			tableROB_OpcjeLink62.ResetIdentity();

			DataSource67tableAMSlDok = null;
			tableAMSlDokLink67.ResetIdentity();
		}

		protected override void OnClosed(EventArgs e)
		{
			// The flag tells CloseForm not to call Close on a form that is already closing.
			// Terminate then runs, and focus returns to the parent form before the base handler.
			executionControl.IsOnClosed = true;
			Terminate();
			Runtime.FocusParent(this);
			base.OnClosed(e);
		}

		public virtual void CloseForm()
		{
			if (TaskROB != null)
				TaskROB.CloseForm();
			if (Taskbrowse != null)
				Taskbrowse.CloseForm();
			if (ProgiTN_decyzja != null)
				ProgiTN_decyzja.CloseForm();
			// A hidden form is not closed, and the IsOnClosed check keeps Close from being
			// re-entered from OnClosed.
			if (this.Visible && !executionControl.IsOnClosed)
				this.Close();
		}

		private void Dokoper_ROB_Click(object eventSender, EventArgs eventArgs)
		{
			// Clicking the form body returns focus to the control the execution control tracks as
			// current, but only while it is active.
			if (executionControl.IsActive) {
				executionControl.FocusCurrent();
			}
		}

		/// <summary>
		/// Rebind controls when a registered field changes
		/// </summary>
		/// <param name="sender">object that raised the change</param>
		/// <param name="e">event arguments, not used</param>
		public virtual void BindControls(object sender, EventArgs e)
		{
			// EventHandler-shaped overload so that field update events can refresh the form; the
			// guards are in the parameterless version.
			BindControls();
		}
		#endregion

		#region Rules

		public virtual bool RowLoadData(int RowNumber)
		{
			// Keys stay blocked while a row loads and are unblocked on every return path below.
			executionControl.DisableKeys = true;

			// While CurrentDataRow is still -1 the ESC flag is not checked; after that, a set flag
			// ends the loop before the next row is read.
			if (executionControl.CurrentDataRow != -1)	// not first loop
				if (parent.parent.v_Czy_nacis_ESC)	// stop when printing was cancelled with ESC
				{
					executionControl.DisableKeys = false;
					return false;
				}

			// Binding is off during the load, so the guarded BindControls returns at once for
			// every field assignment instead of repainting the editors.
			executionControl.BindControls = false;

			bool result = DataInitialize(RowNumber);
			// The row number is recorded even when the load fails.
			executionControl.CurrentDataRow = RowNumber;

			executionControl.BindControls = true;

			if (result)
			{
				// Binds once, clears the dirty bits so the loaded values count as unchanged, then
				// binds again after keys are re-enabled.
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

		private bool DataInitialize(int RowNumber)
		{

			// Handlers are detached first so that assigning SyDok, KRST and NrInw does not launch
			// the lookup handlers mid-read. The lookups run below in a fixed order, and every
			// return path attaches the handlers again.
			UnregisterUpdateHandlers();
			// Outside create mode the row comes from the source; in create mode every field is set
			// to an empty default instead.
			if (!executionControl.IsCreateMode)
            {
				tableAMDokOper.ResetIdentity();
				tableROB_OpcjeLink62.ResetIdentity();
				tableAMSlDokLink67.ResetIdentity();

				// A null source or a missing row index returns false, which ends the loop in
				// InitializeForm.
				if (DataSourcetableAMDokOper == null)
				{
					RegisterUpdateHandlers();
					return false;
				}

				if (!DataSourcetableAMDokOper.HasRow(RowNumber))
				{
					RegisterUpdateHandlers();
					return false;
				}

				DataRowView rowtableAMDokOper = DataSourcetableAMDokOper.ReadRow(RowNumber);
				tableAMDokOper.ReadIdentity(rowtableAMDokOper);
				tableAMDokOper.ReadRok(rowtableAMDokOper);
				tableAMDokOper.ReadMies(rowtableAMDokOper);
				tableAMDokOper.ReadSyDok(rowtableAMDokOper);
				tableAMDokOper.ReadNR_dokumentu(rowtableAMDokOper);
				tableAMDokOper.ReadDzWyst(rowtableAMDokOper);
				tableAMDokOper.ReadDzEksl(rowtableAMDokOper);
				tableAMDokOper.ReadKRST(rowtableAMDokOper);
				tableAMDokOper.ReadNrInw(rowtableAMDokOper);
				tableAMDokOper.ReadNazwa(rowtableAMDokOper);
				tableAMDokOper.ReadSyZak(rowtableAMDokOper);
				tableAMDokOper.ReadSyStan(rowtableAMDokOper);
				tableAMDokOper.ReadSyMod(rowtableAMDokOper);
				tableAMDokOper.ReadLiczUmAm(rowtableAMDokOper);
				tableAMDokOper.ReadMetodaBil(rowtableAMDokOper);
				tableAMDokOper.ReadMetodaPod(rowtableAMDokOper);
				tableAMDokOper.ReadStopaBil(rowtableAMDokOper);
				tableAMDokOper.ReadStopaPod(rowtableAMDokOper);
				tableAMDokOper.ReadWspPodwBil(rowtableAMDokOper);
				tableAMDokOper.ReadWspPodwPod(rowtableAMDokOper);
				tableAMDokOper.ReadWspSkupNkup(rowtableAMDokOper);
				tableAMDokOper.ReadOdpisBmcBil(rowtableAMDokOper);
				tableAMDokOper.ReadOdpisBpcPod(rowtableAMDokOper);
				tableAMDokOper.ReadBlokadaBil(rowtableAMDokOper);
				tableAMDokOper.ReadBlokadaPod(rowtableAMDokOper);
				tableAMDokOper.ReadSezon(rowtableAMDokOper);
				tableAMDokOper.ReadMiesSezon(rowtableAMDokOper);
				tableAMDokOper.ReadWPBrutto(rowtableAMDokOper);
				tableAMDokOper.ReadUmPrzych(rowtableAMDokOper);
				tableAMDokOper.ReadUmRozch(rowtableAMDokOper);
				tableAMDokOper.ReadUmBiez(rowtableAMDokOper);
				tableAMDokOper.ReadUmKor(rowtableAMDokOper);
				tableAMDokOper.ReadUmNarast(rowtableAMDokOper);
				tableAMDokOper.ReadDotacjaNKUP(rowtableAMDokOper);
				tableAMDokOper.ReadUlgaInw(rowtableAMDokOper);
				tableAMDokOper.ReadWarUlepsz(rowtableAMDokOper);
				tableAMDokOper.ReadSyRoMaj(rowtableAMDokOper);
				tableAMDokOper.ReadSyGoWy(rowtableAMDokOper);
				tableAMDokOper.ReadSyTyp(rowtableAMDokOper);
				tableAMDokOper.ReadSyRodzWNP(rowtableAMDokOper);
				tableAMDokOper.ReadSyRodzDz(rowtableAMDokOper);
				tableAMDokOper.ReadWskPrzychCa(rowtableAMDokOper);
				tableAMDokOper.ReadWskPrzychCz(rowtableAMDokOper);
				tableAMDokOper.ReadWskRozchCa(rowtableAMDokOper);
				tableAMDokOper.ReadWskRozchCz(rowtableAMDokOper);
				tableAMDokOper.ReadWskPrzerzutu(rowtableAMDokOper);
				tableAMDokOper.ReadMiesProd(rowtableAMDokOper);
				tableAMDokOper.ReadRokProd(rowtableAMDokOper);
				tableAMDokOper.ReadNrFabr(rowtableAMDokOper);
				tableAMDokOper.ReadPartSyZak(rowtableAMDokOper);
				tableAMDokOper.ReadPartSyStan(rowtableAMDokOper);
				tableAMDokOper.ReadPartSyMod(rowtableAMDokOper);
				tableAMDokOper.ReadIloCzSklad(rowtableAMDokOper);
				tableAMDokOper.ReadWskWNP(rowtableAMDokOper);
				tableAMDokOper.ReadSyDostaw(rowtableAMDokOper);
				tableAMDokOper.ReadTresc1(rowtableAMDokOper);
				tableAMDokOper.ReadTresc2(rowtableAMDokOper);
				tableAMDokOper.ReadGrpNum(rowtableAMDokOper);
				tableAMDokOper.ReadRokS(rowtableAMDokOper);
				tableAMDokOper.ReadRokDot(rowtableAMDokOper);
				tableAMDokOper.ReadMcDot(rowtableAMDokOper);
				// Lookup by the KRST and NrInw just read, with the same steps as
				// LoadTableRow62tableROB_Opcje.
				if (DataSource62tableROB_Opcje != null) {
					DataSource62tableROB_Opcje.AddQuery("KRSTMin", tableROB_OpcjeLink62.PrepareKRST(tableAMDokOper.KRST));
					DataSource62tableROB_Opcje.AddQuery("KRSTMax", tableROB_OpcjeLink62.PrepareKRST(tableAMDokOper.KRST));
					DataSource62tableROB_Opcje.AddQuery("NrInwMin", tableROB_OpcjeLink62.PrepareNrInw(tableAMDokOper.NrInw));
					DataSource62tableROB_Opcje.AddQuery("NrInwMax", tableROB_OpcjeLink62.PrepareNrInw(tableAMDokOper.NrInw));
					DataSource62tableROB_Opcje.ReinitSource();
				}

				if (DataSource62tableROB_Opcje != null) {
					if (DataSource62tableROB_Opcje.HasRow(0)) {
						DataRowView rowtableROB_OpcjeLink62 = DataSource62tableROB_Opcje.ReadRow(0);
						tableROB_OpcjeLink62.ReadIdentity(rowtableROB_OpcjeLink62);
						tableROB_OpcjeLink62.ReadKRST(rowtableROB_OpcjeLink62);
						tableROB_OpcjeLink62.ReadNrInw(rowtableROB_OpcjeLink62);
						// The BindControls handler for this flag is detached at this point too, so
						// only the value and dirty bit change, and ResetDirty in RowLoadData then
						// clears the bit.
						v_jest_w_opcji = true;
					} else {
						tableROB_OpcjeLink62.ResetIdentity();
						tableROB_OpcjeLink62.KRST.KRST = 0;
						tableROB_OpcjeLink62.NrInw.S_Indeks = "";
						v_jest_w_opcji = false;
					}
				}

				// AMSlDok lookup by the starting year and the SyDok just read, as in
				// LoadTableRow67tableAMSlDok.
				if (DataSource67tableAMSlDok != null) {
					DataSource67tableAMSlDok.AddQuery("RokMin", tableAMSlDokLink67.PrepareRok(parent.parent.P_rok_od.Rok));
					DataSource67tableAMSlDok.AddQuery("RokMax", tableAMSlDokLink67.PrepareRok(parent.parent.P_rok_od.Rok));
					DataSource67tableAMSlDok.AddOption("SyDokMin", tableAMSlDokLink67.PrepareSyDok(tableAMDokOper.SyDok));
					DataSource67tableAMSlDok.AddOption("SyDokMax", tableAMSlDokLink67.PrepareSyDok(tableAMDokOper.SyDok));
					DataSource67tableAMSlDok.ReinitSource();
				}

				if (DataSource67tableAMSlDok != null) {
					if (DataSource67tableAMSlDok.HasRow(0)) {
						DataRowView rowtableAMSlDokLink67 = DataSource67tableAMSlDok.ReadRow(0);
						tableAMSlDokLink67.ReadIdentity(rowtableAMSlDokLink67);
						tableAMSlDokLink67.ReadRok(rowtableAMSlDokLink67);
						tableAMSlDokLink67.ReadSyDok(rowtableAMSlDokLink67);
						tableAMSlDokLink67.ReadRoOper(rowtableAMSlDokLink67);
						tableAMSlDokLink67.ReadSyOper(rowtableAMSlDokLink67);
					} else {
						tableAMSlDokLink67.ResetIdentity();
						tableAMSlDokLink67.Rok = 0L;
						tableAMSlDokLink67.SyDok = "";
						tableAMSlDokLink67.RoOper = "";
						tableAMSlDokLink67.SyOper = "";
					}
				}
			} else {
				// Create mode clears the identities and gives each column its type's empty value:
				// 0 for numbers, empty strings, false for flags and Dates.InitialDate for dates.
				tableAMDokOper.ResetIdentity();
				tableROB_OpcjeLink62.ResetIdentity();
				tableAMSlDokLink67.ResetIdentity();
				tableAMDokOper.Rok = 0L;
				tableAMDokOper.Mies = 0L;
				tableAMDokOper.SyDok = "";
				tableAMDokOper.NR_dokumentu = 0L;
				tableAMDokOper.DzWyst = Dates.InitialDate;
				tableAMDokOper.DzEksl = Dates.InitialDate;
				tableAMDokOper.KRST = 0L;
				tableAMDokOper.NrInw = "";
				tableAMDokOper.Nazwa = "";
				tableAMDokOper.SyZak = 0L;
				tableAMDokOper.SyStan = 0L;
				tableAMDokOper.SyMod = 0L;
				tableAMDokOper.LiczUmAm = "";
				tableAMDokOper.MetodaBil = "";
				tableAMDokOper.MetodaPod = "";
				tableAMDokOper.StopaBil = 0.ToDecimal();
				tableAMDokOper.StopaPod = 0.ToDecimal();
				tableAMDokOper.WspPodwBil = 0.ToDecimal();
				tableAMDokOper.WspPodwPod = 0.ToDecimal();
				tableAMDokOper.WspSkupNkup = 0.ToDecimal();
				tableAMDokOper.OdpisBmcBil = false;
				tableAMDokOper.OdpisBpcPod = false;
				tableAMDokOper.BlokadaBil = false;
				tableAMDokOper.BlokadaPod = false;
				tableAMDokOper.Sezon = false;
				tableAMDokOper.MiesSezon = "";
				tableAMDokOper.WPBrutto = 0.ToDecimal();
				tableAMDokOper.UmPrzych = 0.ToDecimal();
				tableAMDokOper.UmRozch = 0.ToDecimal();
				tableAMDokOper.UmBiez = 0.ToDecimal();
				tableAMDokOper.UmKor = 0.ToDecimal();
				tableAMDokOper.UmNarast = 0.ToDecimal();
				tableAMDokOper.DotacjaNKUP = 0.ToDecimal();
				tableAMDokOper.UlgaInw = 0.ToDecimal();
				tableAMDokOper.WarUlepsz = 0.ToDecimal();
				tableAMDokOper.SyRoMaj = "";
				tableAMDokOper.SyGoWy = "";
				tableAMDokOper.SyTyp = "";
				tableAMDokOper.SyRodzWNP = "";
				tableAMDokOper.SyRodzDz = "";
				tableAMDokOper.WskPrzychCa = false;
				tableAMDokOper.WskPrzychCz = false;
				tableAMDokOper.WskRozchCa = false;
				tableAMDokOper.WskRozchCz = false;
				tableAMDokOper.WskPrzerzutu = false;
				tableAMDokOper.MiesProd = 0L;
				tableAMDokOper.RokProd = 0L;
				tableAMDokOper.NrFabr = "";
				tableAMDokOper.PartSyZak = 0L;
				tableAMDokOper.PartSyStan = 0L;
				tableAMDokOper.PartSyMod = 0L;
				tableAMDokOper.IloCzSklad = 0L;
				tableAMDokOper.WskWNP = false;
				tableAMDokOper.SyDostaw = 0L;
				tableAMDokOper.Tresc1 = "";
				tableAMDokOper.Tresc2 = "";
				tableAMDokOper.GrpNum = "";
				tableAMDokOper.RokS = 0L;
				tableAMDokOper.RokDot = 0L;
				tableAMDokOper.McDot = 0L;
				// The lookups then run on those defaults, KRST 0 and NrInw "", so v_jest_w_opcji
				// is true only if ROB_Opcje holds a row with exactly those keys.
				if (DataSource62tableROB_Opcje != null) {
					DataSource62tableROB_Opcje.AddQuery("KRSTMin", tableROB_OpcjeLink62.PrepareKRST(tableAMDokOper.KRST));
					DataSource62tableROB_Opcje.AddQuery("KRSTMax", tableROB_OpcjeLink62.PrepareKRST(tableAMDokOper.KRST));
					DataSource62tableROB_Opcje.AddQuery("NrInwMin", tableROB_OpcjeLink62.PrepareNrInw(tableAMDokOper.NrInw));
					DataSource62tableROB_Opcje.AddQuery("NrInwMax", tableROB_OpcjeLink62.PrepareNrInw(tableAMDokOper.NrInw));
					DataSource62tableROB_Opcje.ReinitSource();
				}

				if (DataSource62tableROB_Opcje != null) {
					if (DataSource62tableROB_Opcje.HasRow(0)) {
						DataRowView rowtableROB_OpcjeLink62 = DataSource62tableROB_Opcje.ReadRow(0);
						tableROB_OpcjeLink62.ReadIdentity(rowtableROB_OpcjeLink62);
						tableROB_OpcjeLink62.ReadKRST(rowtableROB_OpcjeLink62);
						tableROB_OpcjeLink62.ReadNrInw(rowtableROB_OpcjeLink62);
						v_jest_w_opcji = true;
					} else {
						tableROB_OpcjeLink62.ResetIdentity();
						tableROB_OpcjeLink62.KRST.KRST = 0;
						tableROB_OpcjeLink62.NrInw.S_Indeks = "";
						v_jest_w_opcji = false;
					}
				}

				if (DataSource67tableAMSlDok != null) {
					DataSource67tableAMSlDok.AddQuery("RokMin", tableAMSlDokLink67.PrepareRok(parent.parent.P_rok_od.Rok));
					DataSource67tableAMSlDok.AddQuery("RokMax", tableAMSlDokLink67.PrepareRok(parent.parent.P_rok_od.Rok));
					DataSource67tableAMSlDok.AddOption("SyDokMin", tableAMSlDokLink67.PrepareSyDok(tableAMDokOper.SyDok));
					DataSource67tableAMSlDok.AddOption("SyDokMax", tableAMSlDokLink67.PrepareSyDok(tableAMDokOper.SyDok));
					DataSource67tableAMSlDok.ReinitSource();
				}

				if (DataSource67tableAMSlDok != null) {
					if (DataSource67tableAMSlDok.HasRow(0)) {
						DataRowView rowtableAMSlDokLink67 = DataSource67tableAMSlDok.ReadRow(0);
						tableAMSlDokLink67.ReadIdentity(rowtableAMSlDokLink67);
						tableAMSlDokLink67.ReadRok(rowtableAMSlDokLink67);
						tableAMSlDokLink67.ReadSyDok(rowtableAMSlDokLink67);
						tableAMSlDokLink67.ReadRoOper(rowtableAMSlDokLink67);
						tableAMSlDokLink67.ReadSyOper(rowtableAMSlDokLink67);
					} else {
						tableAMSlDokLink67.ResetIdentity();
						tableAMSlDokLink67.Rok = 0L;
						tableAMSlDokLink67.SyDok = "";
						tableAMSlDokLink67.RoOper = "";
						tableAMSlDokLink67.SyOper = "";
					}
				}
			}
			// Handlers are re-attached only after both lookups, so the values the lookups wrote do
			// not trigger them again.
			RegisterUpdateHandlers();
			return true;
		}

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			try
			{
				// The child task and the dialog get the keys before this form.
				if (TaskROB != null)
					TaskROB.ProcessKeys(sendKeyBack);
				if (ProgiTN_decyzja != null)
					ProgiTN_decyzja.ProcessKeys(sendKeyBack);
				// When the execution control refuses input for this form, pending keys are
				// discarded rather than kept.
				if (!executionControl.CanAcceptKeys(this, recordInitControl))
				{
					Keyboard.KeyClear();
					return false;
				}

				executionControl.DisableKeys = true;

				// Peeking first lets an empty buffer return without consuming anything;
				// PoolKeyBuffer then takes the key.
				string currentKey = Keyboard.PeekKeyBuffer();
				if (string.IsNullOrEmpty(currentKey))
					return false;
				currentKey = Keyboard.PoolKeyBuffer();

				// If the main program handles the key, currentKey becomes null and the tests below
				// receive null.
				if (Main_Program.Main_Program.This.ProcessKeys(currentKey, this))
				{
					currentKey = null;
				}

				// Close and Exit both end the form. Cancel and refresh both rebuild the sources
				// and reload from row 0, and they terminate when that first row cannot be loaded.
				if (Keyboard.IsEventKey(currentKey, EventDefs.EventClose))
				{
					Terminate();

					// dispose of event key
					currentKey = null;
				}

				if (Keyboard.IsEventKey(currentKey, EventDefs.EventCancel))
				{
					// The reload starts again at row 0 but does not run the per-row steps; only
					// the loop in InitializeForm runs those.
					InitDatabase();
					if (RowLoadData(0)) {
						BindControls();
					} else {
						Terminate();
					}

					// dispose of event key
					currentKey = null;
				}

				if (Keyboard.IsEventKey(currentKey, EventDefs.EventExit))
				{
					Terminate();

					// dispose of event key
					currentKey = null;
				}

				if (Keyboard.IsEventKey(currentKey, EventDefs.EventViewRefresh))
				{
					InitDatabase();
					if (RowLoadData(0)) {
						BindControls();
					} else {
						Terminate();
					}
				
					// dispose of event key
					currentKey = null;
				}

				// Focus has been moved to previous control
				if (Keyboard.IsEventKey(currentKey, EventDefs.EventPreviousField))
				{
					// If the active control does not take the key itself, a Shift+Tab is sent to
					// move focus back.
					if (!Keyboard.AcceptsKey(currentKey, this.ActiveControl))
						Keyboard.SendShiftTabKey();
					// dispose of event key
					currentKey = null;
				}

				// Focus has been moved to next control
				if (Keyboard.IsEventKey(currentKey, EventDefs.EventNextField))
				{
					// Focus moves directly. When called from ProcessCmdKey (sendKeyBack false), a
					// successful move returns true, which marks the key as handled and skips the
					// drain below.
					if (!Keyboard.AcceptsKey(currentKey, this.ActiveControl))
						if (this.SelectNextControl(this.ActiveControl, true, true, true, true) && !sendKeyBack)
							return true;
					// dispose of event key
					currentKey = null;
				}

				// Any key not consumed above goes to the global handler, whose return value
				// replaces it.
				currentKey = GlobalEventHandler.HandleGlobalEvents(currentKey);

				// send key back for normal server processing
				if (sendKeyBack && currentKey != null)
					Keyboard.SendKeys(currentKey);
			}
			finally
			{
				// Keys are re-enabled on every exit from the try block, including the early
				// returns.
				executionControl.DisableKeys = false;
			}

			// Handles the next queued key, so the buffer is drained one key per nested call. The
			// recursion ends when the buffer is empty or input is refused, and its depth grows
			// with the number of waiting keys.
			ProcessKeys(sendKeyBack);
			return false;
		}

		private void InitializeForm()
		{
			// The execution control stays on the form stack for the run and is removed once the
			// loop ends.
			FormStack.Stack.Add(executionControl);
			this.InitDatabaseNames();
			InitDatabase();

			// RowLoadData returns false when no row is left, when the source is missing, or after
			// v_Czy_nacis_ESC was set, and each of these ends the loop.
			for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
			{
				RowInitialize();
				RowContent();
				RowFinalize();
				// The mode picks the write for the main record (insert, update or delete); the
				// lookup records get Update in each of these modes.
				if (executionControl.IsCreateMode)
					{
						tableAMDokOper.Insert();
						tableROB_OpcjeLink62.Update();
						tableAMSlDokLink67.Update();
					}
				if (executionControl.IsUpdateMode)
					{
						tableAMDokOper.Update();
						tableROB_OpcjeLink62.Update();
						tableAMSlDokLink67.Update();
					}
				if (executionControl.IsDeleteMode)
					{
						tableAMDokOper.Delete();
						tableROB_OpcjeLink62.Update();
						tableAMSlDokLink67.Update();
					}
				// Lets pending application events run between rows.
				executionControl.ApplicationEvents();
			}
			// After the loop the form ends on its own: Terminate, removal from the stack and
			// Close.
			Terminate();
			FormStack.Stack.Remove(executionControl);
			executionControl.IsActive = false;
			if (this.Visible)
				this.Close();
		}

		private void Dokoper_ROB_Shown(object sender, EventArgs e)
		{
		}
		#endregion

		#region Form Events

		/// <summary>
		/// 
		/// </summary>
		/// <param name="tabIndex">Internal control index</param>
		/// <param name="direction">Focus is moving forward</param>
		/// <param name="keyboard">Focus is moving by user keyboard input</param>
		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
		{
			// Reaching the off-screen finalize control (tab index 76 in the designer) restarts at
			// index 0 and moves focus to the next control, so tabbing past the last editor wraps
			// around. The inner call with 0 goes no further, since 0 is not 76.
			if (tabIndex == recordFinalizeControl.TabIndex)
			{
				PerformGUI(0, true, true);
				SelectNextControl(this, true, true, true, true);
			}
			return true;
		}

		private void Dokoper_ROB_KeyDown(object sender, KeyEventArgs e)
		{
			// Queues the key and processes it with sendKeyBack false, so unconsumed keys are not
			// sent again.
			Keyboard.KeyPut(e.KeyData);
			ProcessKeys(false);
		}

		/// <summary>
		/// Bind controls to fields
		/// </summary>
		private void BindControls()
		{
			// Returns early before Run has created the execution control and while RowLoadData has
			// binding switched off.
			if (executionControl == null)
				return;
			if (!executionControl.BindControls)
				return;

			this.ControlBox = false;

			// Each of the four editors is read-only in select mode and writable otherwise.
			EdittableAMDokOper_KRST.ReadOnly = executionControl.IsSelectMode;

			decimal newValEdittableAMDokOper_KRST = 0.ToDecimal();

			// KRST is a long on the record and a decimal in the editor, whose designer range is 0
			// to 999; the Validated handler converts it back with ToLong.
			newValEdittableAMDokOper_KRST = tableAMDokOper.KRST;
			EdittableAMDokOper_KRST.SetValueIfDifferent(newValEdittableAMDokOper_KRST);

			// The NrInw mask is read from parent.parent's WzorNrInw and trimmed on each bind,
			// replacing the twelve-character mask set in the designer.
			EdittableAMDokOper_NrInw.Mask = Strings.STrim(parent.parent.tableAMParAmorLink81.WzorNrInw);
			EdittableAMDokOper_NrInw.ReadOnly = executionControl.IsSelectMode;

			string newValEdittableAMDokOper_NrInw = "";

			newValEdittableAMDokOper_NrInw = tableAMDokOper.NrInw;
			EdittableAMDokOper_NrInw.SetTextIfDifferent(newValEdittableAMDokOper_NrInw);

			EdittableAMDokOper_SyDok.ReadOnly = executionControl.IsSelectMode;

			string newValEdittableAMDokOper_SyDok = "";

			newValEdittableAMDokOper_SyDok = tableAMDokOper.SyDok;
			EdittableAMDokOper_SyDok.SetTextIfDifferent(newValEdittableAMDokOper_SyDok);

			EdittableAMDokOper_NR_dokumentu.ReadOnly = executionControl.IsSelectMode;

			decimal newValEdittableAMDokOper_NR_dokumentu = 0.ToDecimal();

			// The designer limits this editor to 0 to 999999.
			newValEdittableAMDokOper_NR_dokumentu = tableAMDokOper.NR_dokumentu;
			EdittableAMDokOper_NR_dokumentu.SetValueIfDifferent(newValEdittableAMDokOper_NR_dokumentu);
			// Called once, after all four editors have been set.
			Runtime.UpdateActiveControl(this);
		}
		#endregion

		#region Event Handlers

		/// <summary>
		/// Called when the current control has changed
		/// </summary>
		/// <param name="sender">control gaining the focus</param>
		/// <param name="e"></param>
		private void EdittableAMDokOper_KRST_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			// The status line is cleared only when focus has really moved to a different control.
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Called from the Validated event
		/// </summary>
		private void EdittableAMDokOper_KRST_Validated(object sender, EventArgs e)
		{
			// The value is written back only when binding is on, the editor is enabled and
			// writable, and the user changed it. The write raises the main record's KRST event,
			// which re-queries ROB_Opcje through Update_KRSTTableAMDokOper.
			if (executionControl.BindControls && EdittableAMDokOper_KRST.Enabled && !EdittableAMDokOper_KRST.ReadOnly && EdittableAMDokOper_KRST.IsUserModified)
			{
				tableAMDokOper.KRST = EdittableAMDokOper_KRST.Value.ToLong();
			}
			// Previous and current controls are recorded and the flow step runs whether or not a
			// value was written.
			executionControl.PreviousControl = EdittableAMDokOper_KRST;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, sender, this.ActiveControl);
		}

		/// <summary>
		/// Called when the current control has changed
		/// </summary>
		/// <param name="sender">control gaining the focus</param>
		/// <param name="e"></param>
		private void EdittableAMDokOper_NrInw_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			// Same focus bookkeeping as the KRST editor.
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Called from the Validated event
		/// </summary>
		private void EdittableAMDokOper_NrInw_Validated(object sender, EventArgs e)
		{
			// Same write conditions; a change of NrInw re-runs the ROB_Opcje lookup through its
			// update handler.
			if (executionControl.BindControls && EdittableAMDokOper_NrInw.Enabled && !EdittableAMDokOper_NrInw.ReadOnly && EdittableAMDokOper_NrInw.IsUserModified)
			{
				tableAMDokOper.NrInw = EdittableAMDokOper_NrInw.Text;
			}
			executionControl.PreviousControl = EdittableAMDokOper_NrInw;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, sender, this.ActiveControl);
		}

		/// <summary>
		/// Called when the current control has changed
		/// </summary>
		/// <param name="sender">control gaining the focus</param>
		/// <param name="e"></param>
		private void EdittableAMDokOper_SyDok_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			// Same focus bookkeeping as the KRST editor.
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Called from the Validated event
		/// </summary>
		private void EdittableAMDokOper_SyDok_Validated(object sender, EventArgs e)
		{
			// Same write conditions; a change of SyDok re-runs the AMSlDok lookup through
			// Update_SyDokTableAMDokOper.
			if (executionControl.BindControls && EdittableAMDokOper_SyDok.Enabled && !EdittableAMDokOper_SyDok.ReadOnly && EdittableAMDokOper_SyDok.IsUserModified)
			{
				tableAMDokOper.SyDok = EdittableAMDokOper_SyDok.Text;
			}
			executionControl.PreviousControl = EdittableAMDokOper_SyDok;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, sender, this.ActiveControl);
		}

		/// <summary>
		/// Called when the current control has changed
		/// </summary>
		/// <param name="sender">control gaining the focus</param>
		/// <param name="e"></param>
		private void EdittableAMDokOper_NR_dokumentu_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			// Same focus bookkeeping as the KRST editor.
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Called from the Validated event
		/// </summary>
		private void EdittableAMDokOper_NR_dokumentu_Validated(object sender, EventArgs e)
		{
			// Same write conditions; NR_dokumentu is handled by BindControls only, so no lookup
			// follows the write.
			if (executionControl.BindControls && EdittableAMDokOper_NR_dokumentu.Enabled && !EdittableAMDokOper_NR_dokumentu.ReadOnly && EdittableAMDokOper_NR_dokumentu.IsUserModified)
			{
				tableAMDokOper.NR_dokumentu = EdittableAMDokOper_NR_dokumentu.Value.ToLong();
			}
			executionControl.PreviousControl = EdittableAMDokOper_NR_dokumentu;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, sender, this.ActiveControl);
		}

		/// <summary>
		/// Called when the current control has changed
		/// </summary>
		/// <param name="sender">control gaining the focus</param>
		/// <param name="e"></param>
		private void recordInitControl_Validated(object sender, EventArgs e)
		{
			// The flow runs only on the first validation from this control; repeated validations
			// while it is still the previous control are skipped.
			if (executionControl.PreviousControl != sender) {
				executionControl.PreviousControl = (Control)sender;
				executionControl.CurrentControl = ActiveControl;
				executionControl.ExecuteFlow(this, null, this.executionControl.CurrentControl);
			}
		}

		/// <summary>
		/// Called when the current control has changed
		/// </summary>
		/// <param name="sender">control gaining the focus</param>
		/// <param name="e"></param>
		private void recordFinalizeControl_Enter(object sender, EventArgs e)
		{
		}
		#endregion

		#region Key Events

		protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
		{
			// Keys marked to be ignored bypass the form's own processing.
			if (Keyboard.IgnoreNextKey(keyData))
				return base.ProcessCmdKey(ref msg, keyData);

			// Queues the key and processes it; true from ProcessKeys means the key was handled, so
			// default Windows Forms processing is skipped.
			Keyboard.KeyPress(keyData);
			if (ProcessKeys(false))
				return true;
			return base.ProcessCmdKey(ref msg, keyData);
		}
		#endregion
	}
}
